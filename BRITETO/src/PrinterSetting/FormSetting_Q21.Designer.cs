namespace BRITETO.PrinterSetting
{
    partial class FormSetting_Q21
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_Q21));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtBluetoothName = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.grpAutoFeedLabel = new System.Windows.Forms.GroupBox();
            this.rdoAutoFeedLabelDisable = new System.Windows.Forms.RadioButton();
            this.rdoAutoFeedLabelEnable = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cmbProtocolType = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblPrintSpeed = new System.Windows.Forms.Label();
            this.cmbPrintSpeed = new System.Windows.Forms.ComboBox();
            this.lblHeatAdjust = new System.Windows.Forms.Label();
            this.cmbHeatAdjust = new System.Windows.Forms.ComboBox();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbJudgePaperMode = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtTip_KoreanLanguage = new System.Windows.Forms.TextBox();
            this.txtTip_Codepage = new System.Windows.Forms.TextBox();
            this.txtTip_InternatCharSet = new System.Windows.Forms.TextBox();
            this.cmbKoreanLanguage = new System.Windows.Forms.ComboBox();
            this.lblKoreanLanguage = new System.Windows.Forms.Label();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.lblCodepage = new System.Windows.Forms.Label();
            this.cmbInternatCharSet = new System.Windows.Forms.ComboBox();
            this.lblInternatCharSet = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.grpAutoFeedLabel.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // btnWrite
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // btnClose
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // groupBox2
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtPassword);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txtBluetoothName);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // label5
            resources.ApplyResources(this.label5, "label5");
            this.label5.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label5.Name = "label5";
            // txtPassword
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber1);
            // label3
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label3.Name = "label3";
            // label11
            resources.ApplyResources(this.label11, "label11");
            this.label11.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label11.Name = "label11";
            // txtBluetoothName
            resources.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.Name = "txtBluetoothName";
            // label12
            resources.ApplyResources(this.label12, "label12");
            this.label12.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label12.Name = "label12";
            // grpAutoFeedLabel
            resources.ApplyResources(this.grpAutoFeedLabel, "grpAutoFeedLabel");
            this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelDisable);
            this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelEnable);
            this.grpAutoFeedLabel.Name = "grpAutoFeedLabel";
            this.grpAutoFeedLabel.TabStop = false;
            // rdoAutoFeedLabelDisable
            resources.ApplyResources(this.rdoAutoFeedLabelDisable, "rdoAutoFeedLabelDisable");
            this.rdoAutoFeedLabelDisable.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoAutoFeedLabelDisable.Name = "rdoAutoFeedLabelDisable";
            this.rdoAutoFeedLabelDisable.UseVisualStyleBackColor = true;
            // rdoAutoFeedLabelEnable
            resources.ApplyResources(this.rdoAutoFeedLabelEnable, "rdoAutoFeedLabelEnable");
            this.rdoAutoFeedLabelEnable.Checked = true;
            this.rdoAutoFeedLabelEnable.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.rdoAutoFeedLabelEnable.Name = "rdoAutoFeedLabelEnable";
            this.rdoAutoFeedLabelEnable.TabStop = true;
            this.rdoAutoFeedLabelEnable.UseVisualStyleBackColor = true;
            // groupBox7
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.cmbProtocolType);
            this.groupBox7.Controls.Add(this.label7);
            this.groupBox7.Controls.Add(this.lblPrintSpeed);
            this.groupBox7.Controls.Add(this.cmbPrintSpeed);
            this.groupBox7.Controls.Add(this.lblHeatAdjust);
            this.groupBox7.Controls.Add(this.cmbHeatAdjust);
            this.groupBox7.Controls.Add(this.cmbPrintDensity);
            this.groupBox7.Controls.Add(this.label10);
            this.groupBox7.Controls.Add(this.cmbJudgePaperMode);
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // cmbProtocolType
            resources.ApplyResources(this.cmbProtocolType, "cmbProtocolType");
            this.cmbProtocolType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProtocolType.FormattingEnabled = true;
            this.cmbProtocolType.Items.AddRange(new object[] {
            resources.GetString("cmbProtocolType.Items"),
            resources.GetString("cmbProtocolType.Items1")});
            this.cmbProtocolType.Name = "cmbProtocolType";
            // label7
            resources.ApplyResources(this.label7, "label7");
            this.label7.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label7.Name = "label7";
            // lblPrintSpeed
            resources.ApplyResources(this.lblPrintSpeed, "lblPrintSpeed");
            this.lblPrintSpeed.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.lblPrintSpeed.Name = "lblPrintSpeed";
            // cmbPrintSpeed
            resources.ApplyResources(this.cmbPrintSpeed, "cmbPrintSpeed");
            this.cmbPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintSpeed.FormattingEnabled = true;
            this.cmbPrintSpeed.Items.AddRange(new object[] {
            resources.GetString("cmbPrintSpeed.Items"),
            resources.GetString("cmbPrintSpeed.Items1"),
            resources.GetString("cmbPrintSpeed.Items2")});
            this.cmbPrintSpeed.Name = "cmbPrintSpeed";
            // lblHeatAdjust
            resources.ApplyResources(this.lblHeatAdjust, "lblHeatAdjust");
            this.lblHeatAdjust.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.lblHeatAdjust.Name = "lblHeatAdjust";
            // cmbHeatAdjust
            resources.ApplyResources(this.cmbHeatAdjust, "cmbHeatAdjust");
            this.cmbHeatAdjust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHeatAdjust.FormattingEnabled = true;
            this.cmbHeatAdjust.Items.AddRange(new object[] {
            resources.GetString("cmbHeatAdjust.Items"),
            resources.GetString("cmbHeatAdjust.Items1"),
            resources.GetString("cmbHeatAdjust.Items2"),
            resources.GetString("cmbHeatAdjust.Items3"),
            resources.GetString("cmbHeatAdjust.Items4"),
            resources.GetString("cmbHeatAdjust.Items5"),
            resources.GetString("cmbHeatAdjust.Items6"),
            resources.GetString("cmbHeatAdjust.Items7"),
            resources.GetString("cmbHeatAdjust.Items8"),
            resources.GetString("cmbHeatAdjust.Items9"),
            resources.GetString("cmbHeatAdjust.Items10"),
            resources.GetString("cmbHeatAdjust.Items11"),
            resources.GetString("cmbHeatAdjust.Items12"),
            resources.GetString("cmbHeatAdjust.Items13"),
            resources.GetString("cmbHeatAdjust.Items14"),
            resources.GetString("cmbHeatAdjust.Items15"),
            resources.GetString("cmbHeatAdjust.Items16"),
            resources.GetString("cmbHeatAdjust.Items17"),
            resources.GetString("cmbHeatAdjust.Items18"),
            resources.GetString("cmbHeatAdjust.Items19"),
            resources.GetString("cmbHeatAdjust.Items20")});
            this.cmbHeatAdjust.Name = "cmbHeatAdjust";
            // cmbPrintDensity
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Items.AddRange(new object[] {
            resources.GetString("cmbPrintDensity.Items"),
            resources.GetString("cmbPrintDensity.Items1"),
            resources.GetString("cmbPrintDensity.Items2"),
            resources.GetString("cmbPrintDensity.Items3"),
            resources.GetString("cmbPrintDensity.Items4"),
            resources.GetString("cmbPrintDensity.Items5"),
            resources.GetString("cmbPrintDensity.Items6"),
            resources.GetString("cmbPrintDensity.Items7"),
            resources.GetString("cmbPrintDensity.Items8"),
            resources.GetString("cmbPrintDensity.Items9"),
            resources.GetString("cmbPrintDensity.Items10"),
            resources.GetString("cmbPrintDensity.Items11"),
            resources.GetString("cmbPrintDensity.Items12"),
            resources.GetString("cmbPrintDensity.Items13"),
            resources.GetString("cmbPrintDensity.Items14"),
            resources.GetString("cmbPrintDensity.Items15")});
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // label10
            resources.ApplyResources(this.label10, "label10");
            this.label10.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label10.Name = "label10";
            // cmbJudgePaperMode
            resources.ApplyResources(this.cmbJudgePaperMode, "cmbJudgePaperMode");
            this.cmbJudgePaperMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJudgePaperMode.FormattingEnabled = true;
            this.cmbJudgePaperMode.Items.AddRange(new object[] {
            resources.GetString("cmbJudgePaperMode.Items"),
            resources.GetString("cmbJudgePaperMode.Items1"),
            resources.GetString("cmbJudgePaperMode.Items2")});
            this.cmbJudgePaperMode.Name = "cmbJudgePaperMode";
            // label4
            resources.ApplyResources(this.label4, "label4");
            this.label4.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.label4.Name = "label4";
            // groupBox1
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.txtTip_KoreanLanguage);
            this.groupBox1.Controls.Add(this.txtTip_Codepage);
            this.groupBox1.Controls.Add(this.txtTip_InternatCharSet);
            this.groupBox1.Controls.Add(this.cmbKoreanLanguage);
            this.groupBox1.Controls.Add(this.lblKoreanLanguage);
            this.groupBox1.Controls.Add(this.cmbCodepage);
            this.groupBox1.Controls.Add(this.lblCodepage);
            this.groupBox1.Controls.Add(this.cmbInternatCharSet);
            this.groupBox1.Controls.Add(this.lblInternatCharSet);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // txtTip_KoreanLanguage
            resources.ApplyResources(this.txtTip_KoreanLanguage, "txtTip_KoreanLanguage");
            this.txtTip_KoreanLanguage.BackColor = System.Drawing.SystemColors.Control;
            this.txtTip_KoreanLanguage.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip_KoreanLanguage.Name = "txtTip_KoreanLanguage";
            this.txtTip_KoreanLanguage.ReadOnly = true;
            // txtTip_Codepage
            resources.ApplyResources(this.txtTip_Codepage, "txtTip_Codepage");
            this.txtTip_Codepage.BackColor = System.Drawing.SystemColors.Control;
            this.txtTip_Codepage.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip_Codepage.Name = "txtTip_Codepage";
            this.txtTip_Codepage.ReadOnly = true;
            // txtTip_InternatCharSet
            resources.ApplyResources(this.txtTip_InternatCharSet, "txtTip_InternatCharSet");
            this.txtTip_InternatCharSet.BackColor = System.Drawing.SystemColors.Control;
            this.txtTip_InternatCharSet.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtTip_InternatCharSet.Name = "txtTip_InternatCharSet";
            this.txtTip_InternatCharSet.ReadOnly = true;
            // cmbKoreanLanguage
            resources.ApplyResources(this.cmbKoreanLanguage, "cmbKoreanLanguage");
            this.cmbKoreanLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKoreanLanguage.FormattingEnabled = true;
            this.cmbKoreanLanguage.Items.AddRange(new object[] {
            resources.GetString("cmbKoreanLanguage.Items"),
            resources.GetString("cmbKoreanLanguage.Items1")});
            this.cmbKoreanLanguage.Name = "cmbKoreanLanguage";
            // lblKoreanLanguage
            resources.ApplyResources(this.lblKoreanLanguage, "lblKoreanLanguage");
            this.lblKoreanLanguage.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.lblKoreanLanguage.Name = "lblKoreanLanguage";
            // cmbCodepage
            resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
            this.cmbCodepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodepage.FormattingEnabled = true;
            this.cmbCodepage.Items.AddRange(new object[] {
            resources.GetString("cmbCodepage.Items"),
            resources.GetString("cmbCodepage.Items1"),
            resources.GetString("cmbCodepage.Items2"),
            resources.GetString("cmbCodepage.Items3"),
            resources.GetString("cmbCodepage.Items4"),
            resources.GetString("cmbCodepage.Items5"),
            resources.GetString("cmbCodepage.Items6"),
            resources.GetString("cmbCodepage.Items7"),
            resources.GetString("cmbCodepage.Items8"),
            resources.GetString("cmbCodepage.Items9"),
            resources.GetString("cmbCodepage.Items10"),
            resources.GetString("cmbCodepage.Items11"),
            resources.GetString("cmbCodepage.Items12"),
            resources.GetString("cmbCodepage.Items13"),
            resources.GetString("cmbCodepage.Items14"),
            resources.GetString("cmbCodepage.Items15"),
            resources.GetString("cmbCodepage.Items16"),
            resources.GetString("cmbCodepage.Items17"),
            resources.GetString("cmbCodepage.Items18"),
            resources.GetString("cmbCodepage.Items19"),
            resources.GetString("cmbCodepage.Items20"),
            resources.GetString("cmbCodepage.Items21"),
            resources.GetString("cmbCodepage.Items22"),
            resources.GetString("cmbCodepage.Items23"),
            resources.GetString("cmbCodepage.Items24"),
            resources.GetString("cmbCodepage.Items25"),
            resources.GetString("cmbCodepage.Items26"),
            resources.GetString("cmbCodepage.Items27"),
            resources.GetString("cmbCodepage.Items28"),
            resources.GetString("cmbCodepage.Items29"),
            resources.GetString("cmbCodepage.Items30"),
            resources.GetString("cmbCodepage.Items31"),
            resources.GetString("cmbCodepage.Items32"),
            resources.GetString("cmbCodepage.Items33"),
            resources.GetString("cmbCodepage.Items34"),
            resources.GetString("cmbCodepage.Items35"),
            resources.GetString("cmbCodepage.Items36"),
            resources.GetString("cmbCodepage.Items37"),
            resources.GetString("cmbCodepage.Items38"),
            resources.GetString("cmbCodepage.Items39"),
            resources.GetString("cmbCodepage.Items40"),
            resources.GetString("cmbCodepage.Items41"),
            resources.GetString("cmbCodepage.Items42"),
            resources.GetString("cmbCodepage.Items43"),
            resources.GetString("cmbCodepage.Items44"),
            resources.GetString("cmbCodepage.Items45")});
            this.cmbCodepage.Name = "cmbCodepage";
            // lblCodepage
            resources.ApplyResources(this.lblCodepage, "lblCodepage");
            this.lblCodepage.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.lblCodepage.Name = "lblCodepage";
            // cmbInternatCharSet
            resources.ApplyResources(this.cmbInternatCharSet, "cmbInternatCharSet");
            this.cmbInternatCharSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInternatCharSet.FormattingEnabled = true;
            this.cmbInternatCharSet.Items.AddRange(new object[] {
            resources.GetString("cmbInternatCharSet.Items"),
            resources.GetString("cmbInternatCharSet.Items1"),
            resources.GetString("cmbInternatCharSet.Items2"),
            resources.GetString("cmbInternatCharSet.Items3"),
            resources.GetString("cmbInternatCharSet.Items4"),
            resources.GetString("cmbInternatCharSet.Items5"),
            resources.GetString("cmbInternatCharSet.Items6"),
            resources.GetString("cmbInternatCharSet.Items7"),
            resources.GetString("cmbInternatCharSet.Items8"),
            resources.GetString("cmbInternatCharSet.Items9"),
            resources.GetString("cmbInternatCharSet.Items10"),
            resources.GetString("cmbInternatCharSet.Items11"),
            resources.GetString("cmbInternatCharSet.Items12"),
            resources.GetString("cmbInternatCharSet.Items13"),
            resources.GetString("cmbInternatCharSet.Items14"),
            resources.GetString("cmbInternatCharSet.Items15")});
            this.cmbInternatCharSet.Name = "cmbInternatCharSet";
            // lblInternatCharSet
            resources.ApplyResources(this.lblInternatCharSet, "lblInternatCharSet");
            this.lblInternatCharSet.ImageKey = BRITETO.Printer.PrinterConfigure.ResourceMine.String1;
            this.lblInternatCharSet.Name = "lblInternatCharSet";
            // FormSetting_Q21
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.grpAutoFeedLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_Q21";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpAutoFeedLabel.ResumeLayout(false);
            this.grpAutoFeedLabel.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ComboBox cmbJudgePaperMode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox grpAutoFeedLabel;
        private System.Windows.Forms.RadioButton rdoAutoFeedLabelDisable;
        private System.Windows.Forms.RadioButton rdoAutoFeedLabelEnable;
        private System.Windows.Forms.Label lblPrintSpeed;
        private System.Windows.Forms.ComboBox cmbPrintSpeed;
        private System.Windows.Forms.Label lblHeatAdjust;
        private System.Windows.Forms.ComboBox cmbHeatAdjust;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtBluetoothName;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.Label lblCodepage;
        private System.Windows.Forms.ComboBox cmbInternatCharSet;
        private System.Windows.Forms.Label lblInternatCharSet;
        private System.Windows.Forms.ComboBox cmbKoreanLanguage;
        private System.Windows.Forms.Label lblKoreanLanguage;
        private System.Windows.Forms.ComboBox cmbProtocolType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtTip_InternatCharSet;
        private System.Windows.Forms.TextBox txtTip_KoreanLanguage;
        private System.Windows.Forms.TextBox txtTip_Codepage;
    }
}
