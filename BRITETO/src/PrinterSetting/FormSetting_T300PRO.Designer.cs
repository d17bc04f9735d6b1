namespace BRITETO.PrinterSetting
{
    partial class FormSetting_T300PRO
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_T300PRO));
            this.cbxPowerDown = new System.Windows.Forms.ComboBox();
            this.cbxFeed = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxBeginPrintPosition = new System.Windows.Forms.TextBox();
            this.lblPowerDown = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblStandBy = new System.Windows.Forms.Label();
            this.cmbStandBy = new System.Windows.Forms.ComboBox();
            this.cmbPaperType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnWrite = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtFeedAfterLocation = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbxBlackLabel = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbxPrintSpeed = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbxFeedAfterPowerOn = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbProtocolType = new System.Windows.Forms.ComboBox();
            this.lblProtocolType = new System.Windows.Forms.Label();
            this.cmbDisplayLang = new System.Windows.Forms.ComboBox();
            this.lblDisplayLang = new System.Windows.Forms.Label();
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpUserParaA = new System.Windows.Forms.TabPage();
            this.pnlUserParaA = new System.Windows.Forms.Panel();
            this.btnSetCodepage = new System.Windows.Forms.Button();
            this.btnGetCodepage = new System.Windows.Forms.Button();
            this.txtSupport_Codepage = new System.Windows.Forms.TextBox();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.txtLbl_Codepage = new System.Windows.Forms.TextBox();
            this.tabpUserParaB = new System.Windows.Forms.TabPage();
            this.pnlUserParaB = new System.Windows.Forms.Panel();
            this.tabcA.SuspendLayout();
            this.tabpUserParaA.SuspendLayout();
            this.pnlUserParaA.SuspendLayout();
            this.tabpUserParaB.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxPowerDown
            // 
            this.cbxPowerDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPowerDown.FormattingEnabled = true;
            this.cbxPowerDown.Items.AddRange(new object[] {
            resources.GetString("cbxPowerDown.Items"),
            resources.GetString("cbxPowerDown.Items1"),
            resources.GetString("cbxPowerDown.Items2"),
            resources.GetString("cbxPowerDown.Items3"),
            resources.GetString("cbxPowerDown.Items4"),
            resources.GetString("cbxPowerDown.Items5"),
            resources.GetString("cbxPowerDown.Items6"),
            resources.GetString("cbxPowerDown.Items7"),
            resources.GetString("cbxPowerDown.Items8"),
            resources.GetString("cbxPowerDown.Items9"),
            resources.GetString("cbxPowerDown.Items10"),
            resources.GetString("cbxPowerDown.Items11"),
            resources.GetString("cbxPowerDown.Items12")});
            resources.ApplyResources(this.cbxPowerDown, "cbxPowerDown");
            this.cbxPowerDown.Name = "cbxPowerDown";
            // 
            // cbxFeed
            // 
            this.cbxFeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFeed.FormattingEnabled = true;
            this.cbxFeed.Items.AddRange(new object[] {
            resources.GetString("cbxFeed.Items"),
            resources.GetString("cbxFeed.Items1")});
            resources.ApplyResources(this.cbxFeed, "cbxFeed");
            this.cbxFeed.Name = "cbxFeed";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tbxBeginPrintPosition
            // 
            resources.ApplyResources(this.tbxBeginPrintPosition, "tbxBeginPrintPosition");
            this.tbxBeginPrintPosition.Name = "tbxBeginPrintPosition";
            this.tbxBeginPrintPosition.TextChanged += new System.EventHandler(this.CheckValue);
            this.tbxBeginPrintPosition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // lblPowerDown
            // 
            resources.ApplyResources(this.lblPowerDown, "lblPowerDown");
            this.lblPowerDown.Name = "lblPowerDown";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // lblStandBy
            // 
            resources.ApplyResources(this.lblStandBy, "lblStandBy");
            this.lblStandBy.Name = "lblStandBy";
            // 
            // cmbStandBy
            // 
            this.cmbStandBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStandBy.FormattingEnabled = true;
            this.cmbStandBy.Items.AddRange(new object[] {
            resources.GetString("cmbStandBy.Items"),
            resources.GetString("cmbStandBy.Items1"),
            resources.GetString("cmbStandBy.Items2"),
            resources.GetString("cmbStandBy.Items3"),
            resources.GetString("cmbStandBy.Items4"),
            resources.GetString("cmbStandBy.Items5"),
            resources.GetString("cmbStandBy.Items6")});
            resources.ApplyResources(this.cmbStandBy, "cmbStandBy");
            this.cmbStandBy.Name = "cmbStandBy";
            // 
            // cmbPaperType
            // 
            this.cmbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperType.FormattingEnabled = true;
            this.cmbPaperType.Items.AddRange(new object[] {
            resources.GetString("cmbPaperType.Items"),
            resources.GetString("cmbPaperType.Items1"),
            resources.GetString("cmbPaperType.Items2")});
            resources.ApplyResources(this.cmbPaperType, "cmbPaperType");
            this.cmbPaperType.Name = "cmbPaperType";
            this.cmbPaperType.SelectedIndexChanged += new System.EventHandler(this.cmbPaperType_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtFeedAfterLocation
            // 
            resources.ApplyResources(this.txtFeedAfterLocation, "txtFeedAfterLocation");
            this.txtFeedAfterLocation.Name = "txtFeedAfterLocation";
            this.txtFeedAfterLocation.TextChanged += new System.EventHandler(this.CheckValue);
            this.txtFeedAfterLocation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // cmbPrintDensity
            // 
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Items.AddRange(new object[] {
            resources.GetString("cmbPrintDensity.Items"),
            resources.GetString("cmbPrintDensity.Items1"),
            resources.GetString("cmbPrintDensity.Items2"),
            resources.GetString("cmbPrintDensity.Items3")});
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // cbxBlackLabel
            // 
            this.cbxBlackLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBlackLabel.FormattingEnabled = true;
            this.cbxBlackLabel.Items.AddRange(new object[] {
            resources.GetString("cbxBlackLabel.Items"),
            resources.GetString("cbxBlackLabel.Items1")});
            resources.ApplyResources(this.cbxBlackLabel, "cbxBlackLabel");
            this.cbxBlackLabel.Name = "cbxBlackLabel";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // cbxPrintSpeed
            // 
            this.cbxPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPrintSpeed.FormattingEnabled = true;
            this.cbxPrintSpeed.Items.AddRange(new object[] {
            resources.GetString("cbxPrintSpeed.Items"),
            resources.GetString("cbxPrintSpeed.Items1")});
            resources.ApplyResources(this.cbxPrintSpeed, "cbxPrintSpeed");
            this.cbxPrintSpeed.Name = "cbxPrintSpeed";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // cbxFeedAfterPowerOn
            // 
            this.cbxFeedAfterPowerOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFeedAfterPowerOn.FormattingEnabled = true;
            this.cbxFeedAfterPowerOn.Items.AddRange(new object[] {
            resources.GetString("cbxFeedAfterPowerOn.Items"),
            resources.GetString("cbxFeedAfterPowerOn.Items1")});
            resources.ApplyResources(this.cbxFeedAfterPowerOn, "cbxFeedAfterPowerOn");
            this.cbxFeedAfterPowerOn.Name = "cbxFeedAfterPowerOn";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // cmbProtocolType
            // 
            this.cmbProtocolType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProtocolType.FormattingEnabled = true;
            resources.ApplyResources(this.cmbProtocolType, "cmbProtocolType");
            this.cmbProtocolType.Name = "cmbProtocolType";
            // 
            // lblProtocolType
            // 
            resources.ApplyResources(this.lblProtocolType, "lblProtocolType");
            this.lblProtocolType.Name = "lblProtocolType";
            // 
            // cmbDisplayLang
            // 
            this.cmbDisplayLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisplayLang.FormattingEnabled = true;
            resources.ApplyResources(this.cmbDisplayLang, "cmbDisplayLang");
            this.cmbDisplayLang.Name = "cmbDisplayLang";
            // 
            // lblDisplayLang
            // 
            resources.ApplyResources(this.lblDisplayLang, "lblDisplayLang");
            this.lblDisplayLang.Name = "lblDisplayLang";
            // 
            // tabcA
            // 
            this.tabcA.Controls.Add(this.tabpUserParaA);
            this.tabcA.Controls.Add(this.tabpUserParaB);
            resources.ApplyResources(this.tabcA, "tabcA");
            this.tabcA.Name = "tabcA";
            this.tabcA.SelectedIndex = 0;
            // 
            // tabpUserParaA
            // 
            this.tabpUserParaA.Controls.Add(this.pnlUserParaA);
            resources.ApplyResources(this.tabpUserParaA, "tabpUserParaA");
            this.tabpUserParaA.Name = "tabpUserParaA";
            this.tabpUserParaA.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaA
            // 
            this.pnlUserParaA.Controls.Add(this.btnSetCodepage);
            this.pnlUserParaA.Controls.Add(this.btnGetCodepage);
            this.pnlUserParaA.Controls.Add(this.txtSupport_Codepage);
            this.pnlUserParaA.Controls.Add(this.cmbCodepage);
            this.pnlUserParaA.Controls.Add(this.txtLbl_Codepage);
            this.pnlUserParaA.Controls.Add(this.cmbPaperType);
            this.pnlUserParaA.Controls.Add(this.cmbDisplayLang);
            this.pnlUserParaA.Controls.Add(this.label20);
            this.pnlUserParaA.Controls.Add(this.lblDisplayLang);
            this.pnlUserParaA.Controls.Add(this.cmbPrintDensity);
            this.pnlUserParaA.Controls.Add(this.cmbProtocolType);
            this.pnlUserParaA.Controls.Add(this.label24);
            this.pnlUserParaA.Controls.Add(this.lblProtocolType);
            this.pnlUserParaA.Controls.Add(this.label10);
            this.pnlUserParaA.Controls.Add(this.cbxFeedAfterPowerOn);
            this.pnlUserParaA.Controls.Add(this.txtFeedAfterLocation);
            this.pnlUserParaA.Controls.Add(this.label8);
            this.pnlUserParaA.Controls.Add(this.btnClose);
            this.pnlUserParaA.Controls.Add(this.label5);
            this.pnlUserParaA.Controls.Add(this.label23);
            this.pnlUserParaA.Controls.Add(this.cbxPrintSpeed);
            this.pnlUserParaA.Controls.Add(this.btnWrite);
            this.pnlUserParaA.Controls.Add(this.label7);
            this.pnlUserParaA.Controls.Add(this.label1);
            this.pnlUserParaA.Controls.Add(this.cbxBlackLabel);
            this.pnlUserParaA.Controls.Add(this.cmbStandBy);
            this.pnlUserParaA.Controls.Add(this.label3);
            this.pnlUserParaA.Controls.Add(this.lblStandBy);
            this.pnlUserParaA.Controls.Add(this.cbxPowerDown);
            this.pnlUserParaA.Controls.Add(this.label6);
            this.pnlUserParaA.Controls.Add(this.cbxFeed);
            this.pnlUserParaA.Controls.Add(this.label22);
            this.pnlUserParaA.Controls.Add(this.label9);
            this.pnlUserParaA.Controls.Add(this.lblPowerDown);
            this.pnlUserParaA.Controls.Add(this.label4);
            this.pnlUserParaA.Controls.Add(this.tbxBeginPrintPosition);
            resources.ApplyResources(this.pnlUserParaA, "pnlUserParaA");
            this.pnlUserParaA.Name = "pnlUserParaA";
            // 
            // btnSetCodepage
            // 
            resources.ApplyResources(this.btnSetCodepage, "btnSetCodepage");
            this.btnSetCodepage.Name = "btnSetCodepage";
            this.btnSetCodepage.UseVisualStyleBackColor = true;
            this.btnSetCodepage.Click += new System.EventHandler(this.btnSetCodepage_Click);
            // 
            // btnGetCodepage
            // 
            resources.ApplyResources(this.btnGetCodepage, "btnGetCodepage");
            this.btnGetCodepage.Name = "btnGetCodepage";
            this.btnGetCodepage.UseVisualStyleBackColor = true;
            this.btnGetCodepage.Click += new System.EventHandler(this.btnGetCodepage_Click);
            // 
            // txtSupport_Codepage
            // 
            this.txtSupport_Codepage.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtSupport_Codepage, "txtSupport_Codepage");
            this.txtSupport_Codepage.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.txtSupport_Codepage.Name = "txtSupport_Codepage";
            this.txtSupport_Codepage.ReadOnly = true;
            // 
            // cmbCodepage
            // 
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
            resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
            this.cmbCodepage.Name = "cmbCodepage";
            // 
            // txtLbl_Codepage
            // 
            this.txtLbl_Codepage.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtLbl_Codepage, "txtLbl_Codepage");
            this.txtLbl_Codepage.Name = "txtLbl_Codepage";
            // 
            // tabpUserParaB
            // 
            this.tabpUserParaB.Controls.Add(this.pnlUserParaB);
            resources.ApplyResources(this.tabpUserParaB, "tabpUserParaB");
            this.tabpUserParaB.Name = "tabpUserParaB";
            this.tabpUserParaB.UseVisualStyleBackColor = true;
            // 
            // pnlUserParaB
            // 
            resources.ApplyResources(this.pnlUserParaB, "pnlUserParaB");
            this.pnlUserParaB.Name = "pnlUserParaB";
            // 
            // FormSetting_T300PRO
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabcA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_T300PRO";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_T300PRO_Load);
            this.tabcA.ResumeLayout(false);
            this.tabpUserParaA.ResumeLayout(false);
            this.pnlUserParaA.ResumeLayout(false);
            this.pnlUserParaA.PerformLayout();
            this.tabpUserParaB.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox cbxPowerDown;
        private System.Windows.Forms.ComboBox cbxFeed;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbxBeginPrintPosition;
        private System.Windows.Forms.Label lblPowerDown;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblStandBy;
        private System.Windows.Forms.ComboBox cmbStandBy;
        private System.Windows.Forms.ComboBox cmbPaperType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txtFeedAfterLocation;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cbxBlackLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbxPrintSpeed;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbxFeedAfterPowerOn;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbProtocolType;
        private System.Windows.Forms.Label lblProtocolType;
        private System.Windows.Forms.ComboBox cmbDisplayLang;
        private System.Windows.Forms.Label lblDisplayLang;
        private System.Windows.Forms.TabControl tabcA;
        private System.Windows.Forms.TabPage tabpUserParaA;
        private System.Windows.Forms.Panel pnlUserParaA;
        private System.Windows.Forms.TabPage tabpUserParaB;
        private System.Windows.Forms.TextBox txtSupport_Codepage;
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.TextBox txtLbl_Codepage;
        private System.Windows.Forms.Panel pnlUserParaB;
        private System.Windows.Forms.Button btnSetCodepage;
        private System.Windows.Forms.Button btnGetCodepage;
    }
}
