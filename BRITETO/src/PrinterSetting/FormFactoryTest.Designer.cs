namespace BRITETO.PrinterSetting
{
    partial class FormFactoryTest
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFactoryTest));
            this.gbxUSB = new System.Windows.Forms.GroupBox();
            this.rtbxPrinterInfo = new System.Windows.Forms.RichTextBox();
            this.btnUSBRead = new System.Windows.Forms.Button();
            this.cbxCutterTest = new System.Windows.Forms.CheckBox();
            this.cbxPrintModule = new System.Windows.Forms.CheckBox();
            this.cbxBoxTest = new System.Windows.Forms.CheckBox();
            this.cbxBuzzer = new System.Windows.Forms.CheckBox();
            this.cbxPrintSelfPage = new System.Windows.Forms.CheckBox();
            this.btnUSBTest = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCOMPrintSelfPage = new System.Windows.Forms.Button();
            this.cbxBaudrate = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbxCOMPort = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbxIPPort = new System.Windows.Forms.TextBox();
            this.tbxIPAddress = new System.Windows.Forms.TextBox();
            this.btnNetPrintSelfPage = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnRestartPrinter = new System.Windows.Forms.Button();
            this.btnReadAll = new System.Windows.Forms.Button();
            this.btnSettingAll = new System.Windows.Forms.Button();
            this.gpbNet = new System.Windows.Forms.GroupBox();
            this.cbxDHCP = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbxNet = new System.Windows.Forms.CheckBox();
            this.cbxMAC = new System.Windows.Forms.CheckBox();
            this.gpbMAC = new System.Windows.Forms.GroupBox();
            this.btnSelectMACFile = new System.Windows.Forms.Button();
            this.tbxReadMAC = new System.Windows.Forms.TextBox();
            this.cbxPrintMAC = new System.Windows.Forms.CheckBox();
            this.tbxMAC = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cbxSN = new System.Windows.Forms.CheckBox();
            this.gpbSN = new System.Windows.Forms.GroupBox();
            this.cbxClearSN = new System.Windows.Forms.CheckBox();
            this.tbxReadSN = new System.Windows.Forms.TextBox();
            this.cbxPrintSN = new System.Windows.Forms.CheckBox();
            this.tbxSN = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.gbxUSB.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gpbNet.SuspendLayout();
            this.gpbMAC.SuspendLayout();
            this.gpbSN.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxUSB
            // 
            resources.ApplyResources(this.gbxUSB, "gbxUSB");
            this.gbxUSB.Controls.Add(this.rtbxPrinterInfo);
            this.gbxUSB.Controls.Add(this.btnUSBRead);
            this.gbxUSB.Controls.Add(this.cbxCutterTest);
            this.gbxUSB.Controls.Add(this.cbxPrintModule);
            this.gbxUSB.Controls.Add(this.cbxBoxTest);
            this.gbxUSB.Controls.Add(this.cbxBuzzer);
            this.gbxUSB.Controls.Add(this.cbxPrintSelfPage);
            this.gbxUSB.Controls.Add(this.btnUSBTest);
            this.gbxUSB.Name = "gbxUSB";
            this.gbxUSB.TabStop = false;
            // 
            // rtbxPrinterInfo
            // 
            resources.ApplyResources(this.rtbxPrinterInfo, "rtbxPrinterInfo");
            this.rtbxPrinterInfo.Name = "rtbxPrinterInfo";
            // 
            // btnUSBRead
            // 
            resources.ApplyResources(this.btnUSBRead, "btnUSBRead");
            this.btnUSBRead.Name = "btnUSBRead";
            this.btnUSBRead.UseVisualStyleBackColor = true;
            this.btnUSBRead.Click += new System.EventHandler(this.btnUSBRead_Click);
            // 
            // cbxCutterTest
            // 
            resources.ApplyResources(this.cbxCutterTest, "cbxCutterTest");
            this.cbxCutterTest.Name = "cbxCutterTest";
            this.cbxCutterTest.UseVisualStyleBackColor = true;
            // 
            // cbxPrintModule
            // 
            resources.ApplyResources(this.cbxPrintModule, "cbxPrintModule");
            this.cbxPrintModule.Name = "cbxPrintModule";
            this.cbxPrintModule.UseVisualStyleBackColor = true;
            // 
            // cbxBoxTest
            // 
            resources.ApplyResources(this.cbxBoxTest, "cbxBoxTest");
            this.cbxBoxTest.Name = "cbxBoxTest";
            this.cbxBoxTest.UseVisualStyleBackColor = true;
            // 
            // cbxBuzzer
            // 
            resources.ApplyResources(this.cbxBuzzer, "cbxBuzzer");
            this.cbxBuzzer.Name = "cbxBuzzer";
            this.cbxBuzzer.UseVisualStyleBackColor = true;
            // 
            // cbxPrintSelfPage
            // 
            resources.ApplyResources(this.cbxPrintSelfPage, "cbxPrintSelfPage");
            this.cbxPrintSelfPage.Name = "cbxPrintSelfPage";
            this.cbxPrintSelfPage.UseVisualStyleBackColor = true;
            // 
            // btnUSBTest
            // 
            resources.ApplyResources(this.btnUSBTest, "btnUSBTest");
            this.btnUSBTest.Name = "btnUSBTest";
            this.btnUSBTest.UseVisualStyleBackColor = true;
            this.btnUSBTest.Click += new System.EventHandler(this.btnUSBTest_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.btnCOMPrintSelfPage);
            this.groupBox1.Controls.Add(this.cbxBaudrate);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbxCOMPort);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnCOMPrintSelfPage
            // 
            resources.ApplyResources(this.btnCOMPrintSelfPage, "btnCOMPrintSelfPage");
            this.btnCOMPrintSelfPage.Name = "btnCOMPrintSelfPage";
            this.btnCOMPrintSelfPage.UseVisualStyleBackColor = true;
            this.btnCOMPrintSelfPage.Click += new System.EventHandler(this.btnCOMPrintSelfPage_Click);
            // 
            // cbxBaudrate
            // 
            resources.ApplyResources(this.cbxBaudrate, "cbxBaudrate");
            this.cbxBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBaudrate.FormattingEnabled = true;
            this.cbxBaudrate.Items.AddRange(new object[] {
            resources.GetString("cbxBaudrate.Items"),
            resources.GetString("cbxBaudrate.Items1"),
            resources.GetString("cbxBaudrate.Items2"),
            resources.GetString("cbxBaudrate.Items3"),
            resources.GetString("cbxBaudrate.Items4")});
            this.cbxBaudrate.Name = "cbxBaudrate";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cbxCOMPort
            // 
            resources.ApplyResources(this.cbxCOMPort, "cbxCOMPort");
            this.cbxCOMPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCOMPort.FormattingEnabled = true;
            this.cbxCOMPort.Name = "cbxCOMPort";
            this.cbxCOMPort.DropDown += new System.EventHandler(this.cbxCOMPort_DropDown);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.tbxIPPort);
            this.groupBox2.Controls.Add(this.tbxIPAddress);
            this.groupBox2.Controls.Add(this.btnNetPrintSelfPage);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // tbxIPPort
            // 
            resources.ApplyResources(this.tbxIPPort, "tbxIPPort");
            this.tbxIPPort.Name = "tbxIPPort";
            // 
            // tbxIPAddress
            // 
            resources.ApplyResources(this.tbxIPAddress, "tbxIPAddress");
            this.tbxIPAddress.Name = "tbxIPAddress";
            // 
            // btnNetPrintSelfPage
            // 
            resources.ApplyResources(this.btnNetPrintSelfPage, "btnNetPrintSelfPage");
            this.btnNetPrintSelfPage.Name = "btnNetPrintSelfPage";
            this.btnNetPrintSelfPage.UseVisualStyleBackColor = true;
            this.btnNetPrintSelfPage.Click += new System.EventHandler(this.btnNetPrintSelfPage_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.btnRestartPrinter);
            this.groupBox3.Controls.Add(this.btnReadAll);
            this.groupBox3.Controls.Add(this.btnSettingAll);
            this.groupBox3.Controls.Add(this.gpbNet);
            this.groupBox3.Controls.Add(this.cbxNet);
            this.groupBox3.Controls.Add(this.cbxMAC);
            this.groupBox3.Controls.Add(this.gpbMAC);
            this.groupBox3.Controls.Add(this.cbxSN);
            this.groupBox3.Controls.Add(this.gpbSN);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // btnRestartPrinter
            // 
            resources.ApplyResources(this.btnRestartPrinter, "btnRestartPrinter");
            this.btnRestartPrinter.Name = "btnRestartPrinter";
            this.btnRestartPrinter.UseVisualStyleBackColor = true;
            this.btnRestartPrinter.Click += new System.EventHandler(this.btnRestartPrinter_Click);
            // 
            // btnReadAll
            // 
            resources.ApplyResources(this.btnReadAll, "btnReadAll");
            this.btnReadAll.Name = "btnReadAll";
            this.btnReadAll.UseVisualStyleBackColor = true;
            this.btnReadAll.Click += new System.EventHandler(this.btnReadAll_Click);
            // 
            // btnSettingAll
            // 
            resources.ApplyResources(this.btnSettingAll, "btnSettingAll");
            this.btnSettingAll.Name = "btnSettingAll";
            this.btnSettingAll.UseVisualStyleBackColor = true;
            this.btnSettingAll.Click += new System.EventHandler(this.btnSettingAll_Click);
            // 
            // gpbNet
            // 
            resources.ApplyResources(this.gpbNet, "gpbNet");
            this.gpbNet.Controls.Add(this.cbxDHCP);
            this.gpbNet.Controls.Add(this.label10);
            this.gpbNet.Name = "gpbNet";
            this.gpbNet.TabStop = false;
            // 
            // cbxDHCP
            // 
            resources.ApplyResources(this.cbxDHCP, "cbxDHCP");
            this.cbxDHCP.FormattingEnabled = true;
            this.cbxDHCP.Items.AddRange(new object[] {
            resources.GetString("cbxDHCP.Items"),
            resources.GetString("cbxDHCP.Items1")});
            this.cbxDHCP.Name = "cbxDHCP";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // cbxNet
            // 
            resources.ApplyResources(this.cbxNet, "cbxNet");
            this.cbxNet.Name = "cbxNet";
            this.cbxNet.UseVisualStyleBackColor = true;
            this.cbxNet.Click += new System.EventHandler(this.cbxNet_Click);
            // 
            // cbxMAC
            // 
            resources.ApplyResources(this.cbxMAC, "cbxMAC");
            this.cbxMAC.Name = "cbxMAC";
            this.cbxMAC.UseVisualStyleBackColor = true;
            this.cbxMAC.Click += new System.EventHandler(this.cbxMAC_Click);
            // 
            // gpbMAC
            // 
            resources.ApplyResources(this.gpbMAC, "gpbMAC");
            this.gpbMAC.Controls.Add(this.btnSelectMACFile);
            this.gpbMAC.Controls.Add(this.tbxReadMAC);
            this.gpbMAC.Controls.Add(this.cbxPrintMAC);
            this.gpbMAC.Controls.Add(this.tbxMAC);
            this.gpbMAC.Controls.Add(this.label7);
            this.gpbMAC.Controls.Add(this.label8);
            this.gpbMAC.Name = "gpbMAC";
            this.gpbMAC.TabStop = false;
            // 
            // btnSelectMACFile
            // 
            resources.ApplyResources(this.btnSelectMACFile, "btnSelectMACFile");
            this.btnSelectMACFile.Name = "btnSelectMACFile";
            this.btnSelectMACFile.UseVisualStyleBackColor = true;
            this.btnSelectMACFile.Click += new System.EventHandler(this.btnSelectMACFile_Click);
            // 
            // tbxReadMAC
            // 
            resources.ApplyResources(this.tbxReadMAC, "tbxReadMAC");
            this.tbxReadMAC.Name = "tbxReadMAC";
            // 
            // cbxPrintMAC
            // 
            resources.ApplyResources(this.cbxPrintMAC, "cbxPrintMAC");
            this.cbxPrintMAC.Name = "cbxPrintMAC";
            this.cbxPrintMAC.UseVisualStyleBackColor = true;
            // 
            // tbxMAC
            // 
            resources.ApplyResources(this.tbxMAC, "tbxMAC");
            this.tbxMAC.Name = "tbxMAC";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // cbxSN
            // 
            resources.ApplyResources(this.cbxSN, "cbxSN");
            this.cbxSN.Name = "cbxSN";
            this.cbxSN.UseVisualStyleBackColor = true;
            this.cbxSN.CheckedChanged += new System.EventHandler(this.cbxSN_CheckedChanged);
            // 
            // gpbSN
            // 
            resources.ApplyResources(this.gpbSN, "gpbSN");
            this.gpbSN.Controls.Add(this.cbxClearSN);
            this.gpbSN.Controls.Add(this.tbxReadSN);
            this.gpbSN.Controls.Add(this.cbxPrintSN);
            this.gpbSN.Controls.Add(this.tbxSN);
            this.gpbSN.Controls.Add(this.label6);
            this.gpbSN.Controls.Add(this.label5);
            this.gpbSN.Name = "gpbSN";
            this.gpbSN.TabStop = false;
            // 
            // cbxClearSN
            // 
            resources.ApplyResources(this.cbxClearSN, "cbxClearSN");
            this.cbxClearSN.Name = "cbxClearSN";
            this.cbxClearSN.UseVisualStyleBackColor = true;
            // 
            // tbxReadSN
            // 
            resources.ApplyResources(this.tbxReadSN, "tbxReadSN");
            this.tbxReadSN.Name = "tbxReadSN";
            // 
            // cbxPrintSN
            // 
            resources.ApplyResources(this.cbxPrintSN, "cbxPrintSN");
            this.cbxPrintSN.Name = "cbxPrintSN";
            this.cbxPrintSN.UseVisualStyleBackColor = true;
            // 
            // tbxSN
            // 
            resources.ApplyResources(this.tbxSN, "tbxSN");
            this.tbxSN.Name = "tbxSN";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // FormFactoryTest
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbxUSB);
            this.Name = "FormFactoryTest";
            this.Load += new System.EventHandler(this.FormFactoryTest_Load);
            this.gbxUSB.ResumeLayout(false);
            this.gbxUSB.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gpbNet.ResumeLayout(false);
            this.gpbNet.PerformLayout();
            this.gpbMAC.ResumeLayout(false);
            this.gpbMAC.PerformLayout();
            this.gpbSN.ResumeLayout(false);
            this.gpbSN.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxUSB;
        private System.Windows.Forms.CheckBox cbxCutterTest;
        private System.Windows.Forms.CheckBox cbxPrintModule;
        private System.Windows.Forms.CheckBox cbxBoxTest;
        private System.Windows.Forms.CheckBox cbxBuzzer;
        private System.Windows.Forms.CheckBox cbxPrintSelfPage;
        private System.Windows.Forms.Button btnUSBTest;
        private System.Windows.Forms.RichTextBox rtbxPrinterInfo;
        private System.Windows.Forms.Button btnUSBRead;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbxBaudrate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbxCOMPort;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCOMPrintSelfPage;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnNetPrintSelfPage;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox cbxSN;
        private System.Windows.Forms.GroupBox gpbSN;
        private System.Windows.Forms.CheckBox cbxPrintSN;
        private System.Windows.Forms.TextBox tbxSN;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnRestartPrinter;
        private System.Windows.Forms.Button btnReadAll;
        private System.Windows.Forms.Button btnSettingAll;
        private System.Windows.Forms.GroupBox gpbNet;
        private System.Windows.Forms.ComboBox cbxDHCP;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox cbxNet;
        private System.Windows.Forms.CheckBox cbxMAC;
        private System.Windows.Forms.GroupBox gpbMAC;
        private System.Windows.Forms.Button btnSelectMACFile;
        private System.Windows.Forms.TextBox tbxReadMAC;
        private System.Windows.Forms.CheckBox cbxPrintMAC;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbxReadSN;
        private System.Windows.Forms.CheckBox cbxClearSN;
        private System.Windows.Forms.TextBox tbxIPPort;
        private System.Windows.Forms.TextBox tbxIPAddress;
        private System.Windows.Forms.TextBox tbxMAC;
    }
}
