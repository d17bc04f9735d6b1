namespace BRITETO.Printer.Settings
{
    partial class FormSetting_TP80BE
    {
        /// <summary>
        /// Creates the controls declared in FormSetting_TP80BE.cs. Texts are set here in code (no
        /// .resx); InitLanguage replaces most of them, and the rows and groups are placed again at
        /// run time by the Obj_Ult_BritetoParaManage lists.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabcA = new System.Windows.Forms.TabControl();
            this.tabpUserParaA = new System.Windows.Forms.TabPage();
            this.pnlUserParaA = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbDataLength = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbParitySelecttion = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbHandshaking = new System.Windows.Forms.ComboBox();
            this.tabpUserParaOther = new System.Windows.Forms.TabPage();
            this.pnlUserParaOther = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbPaperWidth = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.comboBox16 = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.comboBox17 = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.comboBox18 = new System.Windows.Forms.ComboBox();
            this.lblPaperMode = new System.Windows.Forms.Label();
            this.cmbPaperMode = new System.Windows.Forms.ComboBox();
            this.lblSetEps = new System.Windows.Forms.Label();
            this.cbxSetEps = new System.Windows.Forms.ComboBox();
            this.tabpUserParaLangAndCharConfig = new System.Windows.Forms.TabPage();
            this.pnlUserParaLangAndCharConfig = new System.Windows.Forms.Panel();
            this.grpLangAndCharConfig = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.lblCodepage = new System.Windows.Forms.Label();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.lblInternatCharSet = new System.Windows.Forms.Label();
            this.cmbInternatCharSet = new System.Windows.Forms.ComboBox();
            this.tabpUserParaCutter = new System.Windows.Forms.TabPage();
            this.pnlUserParaCutter = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton16 = new System.Windows.Forms.RadioButton();
            this.radioButton19 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton20 = new System.Windows.Forms.RadioButton();
            this.radioButton21 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton15 = new System.Windows.Forms.RadioButton();
            this.radioButton22 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.radioButton23 = new System.Windows.Forms.RadioButton();
            this.radioButton24 = new System.Windows.Forms.RadioButton();
            this.radioButton17 = new System.Windows.Forms.RadioButton();
            this.radioButton18 = new System.Windows.Forms.RadioButton();
            this.tabpUserParaBuzzer = new System.Windows.Forms.TabPage();
            this.pnlUserParaBuzzer = new System.Windows.Forms.Panel();
            this.grpBuzzer = new System.Windows.Forms.GroupBox();
            this.lblBuzzerState = new System.Windows.Forms.Label();
            this.chkBuzzerState = new System.Windows.Forms.CheckBox();
            this.lblBuzzerSoundVolume = new System.Windows.Forms.Label();
            this.cmbBuzzerSoundVolume = new System.Windows.Forms.ComboBox();
            this.grpBuzzerInBuzzerState = new System.Windows.Forms.GroupBox();
            this.lblBuzzerInBuzzerState = new System.Windows.Forms.Label();
            this.chkBuzzerInBuzzerState = new System.Windows.Forms.CheckBox();
            this.lblBuzzerInBuzzerBeepTimes = new System.Windows.Forms.Label();
            this.txtBuzzerInBuzzerBeepTimes = new System.Windows.Forms.TextBox();
            this.lblTip_BuzzerInBuzzerBeepTimes = new System.Windows.Forms.Label();
            this.lblBuzzerInBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.txtBuzzerInBuzzerBeepingTime = new System.Windows.Forms.TextBox();
            this.lblTip1_BuzzerInBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.lblTip2_BuzzerInBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.lblBuzzerInBuzzerTimeForStopBeeping = new System.Windows.Forms.Label();
            this.txtBuzzerInBuzzerTimeForStopBeeping = new System.Windows.Forms.TextBox();
            this.lblTip1_BuzzerInBuzzerTimeForStopBeeping = new System.Windows.Forms.Label();
            this.lblTip2_BuzzerInBuzzerTimeForStopBeeping = new System.Windows.Forms.Label();
            this.grpBuzzerOutBuzzer = new System.Windows.Forms.GroupBox();
            this.lblBuzzerOutBuzzerState = new System.Windows.Forms.Label();
            this.chkBuzzerOutBuzzerState = new System.Windows.Forms.CheckBox();
            this.lblBuzzerOutBuzzerBeepTimes = new System.Windows.Forms.Label();
            this.txtBuzzerOutBuzzerBeepTimes = new System.Windows.Forms.TextBox();
            this.lblTip_BuzzerOutBuzzerBeepTimes = new System.Windows.Forms.Label();
            this.tabpUserParaB = new System.Windows.Forms.TabPage();
            this.pnlUserParaB = new System.Windows.Forms.Panel();
            this.txtlbl_AdValue = new System.Windows.Forms.TextBox();
            this.txtAdValue = new System.Windows.Forms.TextBox();
            this.txtSupport_AdValue = new System.Windows.Forms.TextBox();
            this.txtlbl_AdThreshold = new System.Windows.Forms.TextBox();
            this.txtAdThreshold = new System.Windows.Forms.TextBox();
            this.txtSupport_AdThreshold = new System.Windows.Forms.TextBox();
            this.btnGetAdA = new System.Windows.Forms.Button();
            this.btnSetAdA = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabpUserParaA_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaA_2 = new System.Windows.Forms.Panel();
            this.lblLang1 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.tabpUserParaB_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaB_2 = new System.Windows.Forms.Panel();
            this.BuzzerB_groupBox9 = new System.Windows.Forms.GroupBox();
            this.BuzzerB_lblBuzzerBuzzerState = new System.Windows.Forms.Label();
            this.BuzzerB_chkBuzzerBuzzerState_checkBox2 = new System.Windows.Forms.CheckBox();
            this.BuzzerB_lblBuzzerType = new System.Windows.Forms.Label();
            this.BuzzerB_cmbBuzzerType = new System.Windows.Forms.ComboBox();
            this.BuzzerB_lblBuzzerBuzzerBeepingTime_label23 = new System.Windows.Forms.Label();
            this.BuzzerB_txtBeepingTime = new System.Windows.Forms.TextBox();
            this.BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25 = new System.Windows.Forms.Label();
            this.BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20 = new System.Windows.Forms.Label();
            this.tabpUserParaC_2 = new System.Windows.Forms.TabPage();
            this.pnlUserParaC_2 = new System.Windows.Forms.Panel();
            this.BuzzerC_grpBuzzerInBuzzerState = new System.Windows.Forms.GroupBox();
            this.BuzzerC_lblBuzzerInBuzzerState = new System.Windows.Forms.Label();
            this.BuzzerC_chkBuzzerInBuzzerState = new System.Windows.Forms.CheckBox();
            this.BuzzerC_lblBuzzerInBuzzerBeepTimes = new System.Windows.Forms.Label();
            this.BuzzerC_txtBuzzerInBuzzerBeepTimes = new System.Windows.Forms.TextBox();
            this.BuzzerC_lblTip_BuzzerInBuzzerBeepTimes = new System.Windows.Forms.Label();
            this.BuzzerC_lblBuzzerInBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.BuzzerC_txtBuzzerInBuzzerBeepingTime = new System.Windows.Forms.TextBox();
            this.BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping = new System.Windows.Forms.Label();
            this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping = new System.Windows.Forms.TextBox();
            this.BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping = new System.Windows.Forms.Label();
            this.BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping = new System.Windows.Forms.Label();
            this.BuzzerC_grpBuzzerOutBuzzer = new System.Windows.Forms.GroupBox();
            this.BuzzerC_lblBuzzerOutBuzzerState = new System.Windows.Forms.Label();
            this.BuzzerC_chkBuzzerOutBuzzerState = new System.Windows.Forms.CheckBox();
            this.BuzzerC_lblBuzzerOutBuzzerType = new System.Windows.Forms.Label();
            this.BuzzerC_cmbBuzzerOutBuzzerType = new System.Windows.Forms.ComboBox();
            this.BuzzerC_lblBuzzerOutBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.BuzzerC_txtBuzzerOutBuzzerBeepingTime = new System.Windows.Forms.TextBox();
            this.BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime = new System.Windows.Forms.Label();
            this.btnRemark = new System.Windows.Forms.Button();
            this.btnGet = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.statusStripA = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelA = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabcA.SuspendLayout();
            this.tabpUserParaA.SuspendLayout();
            this.pnlUserParaA.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabpUserParaOther.SuspendLayout();
            this.pnlUserParaOther.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabpUserParaLangAndCharConfig.SuspendLayout();
            this.pnlUserParaLangAndCharConfig.SuspendLayout();
            this.grpLangAndCharConfig.SuspendLayout();
            this.tabpUserParaCutter.SuspendLayout();
            this.pnlUserParaCutter.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabpUserParaBuzzer.SuspendLayout();
            this.pnlUserParaBuzzer.SuspendLayout();
            this.grpBuzzer.SuspendLayout();
            this.grpBuzzerInBuzzerState.SuspendLayout();
            this.grpBuzzerOutBuzzer.SuspendLayout();
            this.tabpUserParaB.SuspendLayout();
            this.pnlUserParaB.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabpUserParaA_2.SuspendLayout();
            this.pnlUserParaA_2.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabpUserParaB_2.SuspendLayout();
            this.pnlUserParaB_2.SuspendLayout();
            this.BuzzerB_groupBox9.SuspendLayout();
            this.tabpUserParaC_2.SuspendLayout();
            this.pnlUserParaC_2.SuspendLayout();
            this.BuzzerC_grpBuzzerInBuzzerState.SuspendLayout();
            this.BuzzerC_grpBuzzerOutBuzzer.SuspendLayout();
            this.statusStripA.SuspendLayout();
            this.SuspendLayout();
            // tabcA
            this.tabcA.Controls.Add(this.tabpUserParaA);
            this.tabcA.Controls.Add(this.tabpUserParaOther);
            this.tabcA.Controls.Add(this.tabpUserParaLangAndCharConfig);
            this.tabcA.Controls.Add(this.tabpUserParaCutter);
            this.tabcA.Controls.Add(this.tabpUserParaBuzzer);
            this.tabcA.Controls.Add(this.tabpUserParaB);
            this.tabcA.Location = new System.Drawing.Point(8, 8);
            this.tabcA.Name = "tabcA";
            this.tabcA.Size = new System.Drawing.Size(640, 382);
            this.tabcA.SelectedIndex = 0;
            // tabpUserParaA
            this.tabpUserParaA.Controls.Add(this.pnlUserParaA);
            this.tabpUserParaA.Name = "tabpUserParaA";
            this.tabpUserParaA.Text = "Serial port";
            this.tabpUserParaA.UseVisualStyleBackColor = true;
            // pnlUserParaA
            this.pnlUserParaA.Controls.Add(this.groupBox5);
            this.pnlUserParaA.Location = new System.Drawing.Point(0, 0);
            this.pnlUserParaA.Name = "pnlUserParaA";
            this.pnlUserParaA.Size = new System.Drawing.Size(632, 356);
            // groupBox5
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.cmbBaudRate);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.cmbDataLength);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.comboBox6);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.cmbParitySelecttion);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.cmbHandshaking);
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(620, 160);
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Serial port";
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 23);
            this.label8.Name = "label8";
            this.label8.Text = "Baud rate:";
            // cmbBaudRate
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.Items.AddRange(new object[] {
            "2400", "4800", "9600", "19200", "38400", "57600", "115200"});
            this.cmbBaudRate.Location = new System.Drawing.Point(200, 20);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(160, 21);
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 50);
            this.label9.Name = "label9";
            this.label9.Text = "Data bits:";
            // cmbDataLength
            this.cmbDataLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataLength.Items.AddRange(new object[] {
            "7", "8"});
            this.cmbDataLength.Location = new System.Drawing.Point(200, 47);
            this.cmbDataLength.Name = "cmbDataLength";
            this.cmbDataLength.Size = new System.Drawing.Size(160, 21);
            // label12
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 77);
            this.label12.Name = "label12";
            this.label12.Text = "Stop bits:";
            // comboBox6
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.Items.AddRange(new object[] {
            "1", "1.5", "2", "2.5"});
            this.comboBox6.Location = new System.Drawing.Point(200, 74);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(160, 21);
            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 104);
            this.label10.Name = "label10";
            this.label10.Text = "Parity:";
            // cmbParitySelecttion
            this.cmbParitySelecttion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParitySelecttion.Items.AddRange(new object[] {
            "None", "Odd", "Even"});
            this.cmbParitySelecttion.Location = new System.Drawing.Point(200, 101);
            this.cmbParitySelecttion.Name = "cmbParitySelecttion";
            this.cmbParitySelecttion.Size = new System.Drawing.Size(160, 21);
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 131);
            this.label11.Name = "label11";
            this.label11.Text = "Handshaking:";
            // cmbHandshaking
            this.cmbHandshaking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHandshaking.Location = new System.Drawing.Point(200, 128);
            this.cmbHandshaking.Name = "cmbHandshaking";
            this.cmbHandshaking.Size = new System.Drawing.Size(160, 21);
            // tabpUserParaOther
            this.tabpUserParaOther.Controls.Add(this.pnlUserParaOther);
            this.tabpUserParaOther.Name = "tabpUserParaOther";
            this.tabpUserParaOther.Text = "Print";
            this.tabpUserParaOther.UseVisualStyleBackColor = true;
            // pnlUserParaOther
            this.pnlUserParaOther.Controls.Add(this.groupBox6);
            this.pnlUserParaOther.Name = "pnlUserParaOther";
            this.pnlUserParaOther.Dock = System.Windows.Forms.DockStyle.Fill;
            // groupBox6
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Controls.Add(this.comboBox1);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.cmbPaperWidth);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.comboBox7);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.comboBox9);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.comboBox10);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.comboBox4);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.comboBox5);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.comboBox8);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.comboBox13);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.comboBox14);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.comboBox15);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.comboBox16);
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.comboBox17);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Controls.Add(this.comboBox18);
            this.groupBox6.Controls.Add(this.lblPaperMode);
            this.groupBox6.Controls.Add(this.cmbPaperMode);
            this.groupBox6.Controls.Add(this.lblSetEps);
            this.groupBox6.Controls.Add(this.cbxSetEps);
            this.groupBox6.Location = new System.Drawing.Point(6, 12);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(620, 450);
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Print";
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Print density:";
            // comboBox1
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            "1", "2", "3", "4"});
            this.comboBox1.Location = new System.Drawing.Point(200, 12);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(220, 21);
            // label13
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 42);
            this.label13.Name = "label13";
            this.label13.Text = "Paper width:";
            // cmbPaperWidth
            this.cmbPaperWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperWidth.Items.AddRange(new object[] {
            "58mm(384dot)", "80mm(512dot)", "80mm(576dot)", "80mm(832dot)"});
            this.cmbPaperWidth.Location = new System.Drawing.Point(200, 39);
            this.cmbPaperWidth.Name = "cmbPaperWidth";
            this.cmbPaperWidth.Size = new System.Drawing.Size(220, 21);
            // label14
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 69);
            this.label14.Name = "label14";
            this.label14.Text = "Auto line feed:";
            // comboBox7
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.Items.AddRange(new object[] {
            "Disable", "Enable"});
            this.comboBox7.Location = new System.Drawing.Point(200, 66);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(220, 21);
            // label16
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 96);
            this.label16.Name = "label16";
            this.label16.Text = "Resolution:";
            // comboBox9
            this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox9.Items.AddRange(new object[] {
            "203 dpi", "300 dpi"});
            this.comboBox9.Location = new System.Drawing.Point(200, 93);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(220, 21);
            this.comboBox9.SelectedIndexChanged += new System.EventHandler(this.comboBox9_SelectedIndexChanged);
            // label17
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 123);
            this.label17.Name = "label17";
            this.label17.Text = "USB mode:";
            // comboBox10
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.Location = new System.Drawing.Point(200, 120);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(220, 21);
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 150);
            this.label4.Name = "label4";
            this.label4.Text = "Decode:";
            // comboBox4
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.Items.AddRange(new object[] {
            "Enable", "Disable"});
            this.comboBox4.Location = new System.Drawing.Point(200, 147);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(220, 21);
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 177);
            this.label5.Name = "label5";
            this.label5.Text = "Network:";
            // comboBox5
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.Location = new System.Drawing.Point(200, 174);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(220, 21);
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 204);
            this.label6.Name = "label6";
            this.label6.Text = "Protocol:";
            // comboBox8
            this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox8.Location = new System.Drawing.Point(200, 201);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(220, 21);
            this.comboBox8.SelectedIndexChanged += new System.EventHandler(this.comboBox8_SelectedIndexChanged);
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 231);
            this.label7.Name = "label7";
            this.label7.Text = "Wi-Fi light flashing:";
            // comboBox13
            this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox13.Items.AddRange(new object[] {
            "Disable", "Enable"});
            this.comboBox13.Location = new System.Drawing.Point(200, 228);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new System.Drawing.Size(220, 21);
            // label15
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 258);
            this.label15.Name = "label15";
            this.label15.Text = "Feed button:";
            // comboBox14
            this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox14.Location = new System.Drawing.Point(200, 255);
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.Size = new System.Drawing.Size(220, 21);
            // label20
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 285);
            this.label20.Name = "label20";
            this.label20.Text = "QR code size:";
            // comboBox15
            this.comboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox15.Location = new System.Drawing.Point(200, 282);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Size = new System.Drawing.Size(220, 21);
            // label21
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 312);
            this.label21.Name = "label21";
            this.label21.Text = "Paper retrieval detection:";
            // comboBox16
            this.comboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox16.Items.AddRange(new object[] {
            "Disable", "Enable"});
            this.comboBox16.Location = new System.Drawing.Point(200, 309);
            this.comboBox16.Name = "comboBox16";
            this.comboBox16.Size = new System.Drawing.Size(220, 21);
            // label22
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(12, 339);
            this.label22.Name = "label22";
            this.label22.Text = "Paper taken detection:";
            // comboBox17
            this.comboBox17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox17.Items.AddRange(new object[] {
            "Disable", "Enable"});
            this.comboBox17.Location = new System.Drawing.Point(200, 336);
            this.comboBox17.Name = "comboBox17";
            this.comboBox17.Size = new System.Drawing.Size(220, 21);
            // label23
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 366);
            this.label23.Name = "label23";
            this.label23.Text = "Buzzer:";
            // comboBox18
            this.comboBox18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox18.Items.AddRange(new object[] {
            "Disable", "Enable"});
            this.comboBox18.Location = new System.Drawing.Point(200, 363);
            this.comboBox18.Name = "comboBox18";
            this.comboBox18.Size = new System.Drawing.Size(220, 21);
            // lblPaperMode
            this.lblPaperMode.AutoSize = true;
            this.lblPaperMode.Location = new System.Drawing.Point(12, 393);
            this.lblPaperMode.Name = "lblPaperMode";
            this.lblPaperMode.Text = "Paper mode:";
            // cmbPaperMode
            this.cmbPaperMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperMode.Location = new System.Drawing.Point(200, 390);
            this.cmbPaperMode.Name = "cmbPaperMode";
            this.cmbPaperMode.Size = new System.Drawing.Size(220, 21);
            // lblSetEps
            this.lblSetEps.AutoSize = true;
            this.lblSetEps.Location = new System.Drawing.Point(12, 420);
            this.lblSetEps.Name = "lblSetEps";
            this.lblSetEps.Text = "Epson OPOS:";
            // cbxSetEps
            this.cbxSetEps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSetEps.Items.AddRange(new object[] {
            "Disable", "Enable"});
            this.cbxSetEps.Location = new System.Drawing.Point(200, 417);
            this.cbxSetEps.Name = "cbxSetEps";
            this.cbxSetEps.Size = new System.Drawing.Size(220, 21);
            // tabpUserParaLangAndCharConfig
            this.tabpUserParaLangAndCharConfig.Controls.Add(this.pnlUserParaLangAndCharConfig);
            this.tabpUserParaLangAndCharConfig.Name = "tabpUserParaLangAndCharConfig";
            this.tabpUserParaLangAndCharConfig.Text = "Language";
            this.tabpUserParaLangAndCharConfig.UseVisualStyleBackColor = true;
            // pnlUserParaLangAndCharConfig
            this.pnlUserParaLangAndCharConfig.Controls.Add(this.grpLangAndCharConfig);
            this.pnlUserParaLangAndCharConfig.Name = "pnlUserParaLangAndCharConfig";
            this.pnlUserParaLangAndCharConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            // grpLangAndCharConfig
            this.grpLangAndCharConfig.Controls.Add(this.label2);
            this.grpLangAndCharConfig.Controls.Add(this.comboBox2);
            this.grpLangAndCharConfig.Controls.Add(this.label18);
            this.grpLangAndCharConfig.Controls.Add(this.comboBox11);
            this.grpLangAndCharConfig.Controls.Add(this.label3);
            this.grpLangAndCharConfig.Controls.Add(this.comboBox3);
            this.grpLangAndCharConfig.Controls.Add(this.label19);
            this.grpLangAndCharConfig.Controls.Add(this.comboBox12);
            this.grpLangAndCharConfig.Controls.Add(this.lblCodepage);
            this.grpLangAndCharConfig.Controls.Add(this.cmbCodepage);
            this.grpLangAndCharConfig.Controls.Add(this.lblInternatCharSet);
            this.grpLangAndCharConfig.Controls.Add(this.cmbInternatCharSet);
            this.grpLangAndCharConfig.Location = new System.Drawing.Point(6, 6);
            this.grpLangAndCharConfig.Name = "grpLangAndCharConfig";
            this.grpLangAndCharConfig.Size = new System.Drawing.Size(620, 190);
            this.grpLangAndCharConfig.TabStop = false;
            this.grpLangAndCharConfig.Text = "Language and characters";
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 23);
            this.label2.Name = "label2";
            this.label2.Text = "Arabic print mode:";
            // comboBox2
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Items.AddRange(new object[] {
            "Mode 0", "Mode 1", "Mode 2", "Mode 3"});
            this.comboBox2.Location = new System.Drawing.Point(200, 20);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(220, 21);
            // label18
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 50);
            this.label18.Name = "label18";
            this.label18.Text = "Vietnamese:";
            // comboBox11
            this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox11.Items.AddRange(new object[] {
            "Off", "Mode 1", "Mode 2"});
            this.comboBox11.Location = new System.Drawing.Point(200, 47);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(220, 21);
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 77);
            this.label3.Name = "label3";
            this.label3.Text = "Chinese mode:";
            // comboBox3
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Items.AddRange(new object[] {
            "Enable", "Disable"});
            this.comboBox3.Location = new System.Drawing.Point(200, 74);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(220, 21);
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // label19
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 104);
            this.label19.Name = "label19";
            this.label19.Text = "Chinese encoding:";
            // comboBox12
            this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox12.Location = new System.Drawing.Point(200, 101);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(220, 21);
            // lblCodepage
            this.lblCodepage.AutoSize = true;
            this.lblCodepage.Location = new System.Drawing.Point(12, 131);
            this.lblCodepage.Name = "lblCodepage";
            this.lblCodepage.Text = "Code page:";
            // cmbCodepage
            this.cmbCodepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodepage.Items.AddRange(new object[] {
            "PC437", "Katakana", "PC850", "PC860", "PC863", "PC865", "PC851", "PC853", "PC857", "PC737",
            "ISO8859-7", "WPC1252", "PC866", "PC852", "PC858", "Thai42", "Thai11", "Thai13", "Thai14", "Thai16",
            "Thai17", "Thai18", "TCVN-3", "TCVN-3 Capital", "PC720", "WPC775", "PC855", "PC861", "PC862",
            "PC864", "PC869", "ISO8859-2", "ISO8859-15", "PC1098", "PC1118", "PC1119", "PC1125", "WPC1250",
            "WPC1251", "WPC1253", "WPC1254", "WPC1255", "WPC1256", "WPC1257", "WPC1258", "KZ-1048"});
            this.cmbCodepage.Location = new System.Drawing.Point(200, 128);
            this.cmbCodepage.Name = "cmbCodepage";
            this.cmbCodepage.Size = new System.Drawing.Size(220, 21);
            // lblInternatCharSet
            this.lblInternatCharSet.AutoSize = true;
            this.lblInternatCharSet.Location = new System.Drawing.Point(12, 158);
            this.lblInternatCharSet.Name = "lblInternatCharSet";
            this.lblInternatCharSet.Text = "International character set:";
            // cmbInternatCharSet
            this.cmbInternatCharSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInternatCharSet.Items.AddRange(new object[] {
            "U.S.A.", "France", "Germany", "U.K.", "Denmark I", "Sweden", "Italy", "Spain I", "Japan", "Norway",
            "Denmark II", "Spain II", "Latin America", "Korea", "Slovenia/Croatia", "China"});
            this.cmbInternatCharSet.Location = new System.Drawing.Point(200, 155);
            this.cmbInternatCharSet.Name = "cmbInternatCharSet";
            this.cmbInternatCharSet.Size = new System.Drawing.Size(220, 21);
            // tabpUserParaCutter
            this.tabpUserParaCutter.Controls.Add(this.pnlUserParaCutter);
            this.tabpUserParaCutter.Name = "tabpUserParaCutter";
            this.tabpUserParaCutter.Text = "Cutter";
            this.tabpUserParaCutter.UseVisualStyleBackColor = true;
            // pnlUserParaCutter
            this.pnlUserParaCutter.Controls.Add(this.checkBox1);
            this.pnlUserParaCutter.Controls.Add(this.groupBox1);
            this.pnlUserParaCutter.Name = "pnlUserParaCutter";
            this.pnlUserParaCutter.Dock = System.Windows.Forms.DockStyle.Fill;
            // checkBox1
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(12, 8);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Text = "Enable cutter";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // groupBox1
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Location = new System.Drawing.Point(6, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(510, 318);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cutter";
            // groupBox2
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Controls.Add(this.radioButton16);
            this.groupBox2.Controls.Add(this.radioButton19);
            this.groupBox2.Controls.Add(this.radioButton7);
            this.groupBox2.Controls.Add(this.radioButton8);
            this.groupBox2.Controls.Add(this.radioButton9);
            this.groupBox2.Controls.Add(this.radioButton10);
            this.groupBox2.Controls.Add(this.radioButton20);
            this.groupBox2.Controls.Add(this.radioButton21);
            this.groupBox2.Location = new System.Drawing.Point(9, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(453, 107);
            this.groupBox2.Enabled = false;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "After cover closed";
            // groupBox3
            this.groupBox3.Controls.Add(this.radioButton3);
            this.groupBox3.Controls.Add(this.radioButton4);
            this.groupBox3.Controls.Add(this.radioButton15);
            this.groupBox3.Controls.Add(this.radioButton22);
            this.groupBox3.Controls.Add(this.radioButton11);
            this.groupBox3.Controls.Add(this.radioButton12);
            this.groupBox3.Controls.Add(this.radioButton13);
            this.groupBox3.Controls.Add(this.radioButton14);
            this.groupBox3.Controls.Add(this.radioButton23);
            this.groupBox3.Controls.Add(this.radioButton24);
            this.groupBox3.Location = new System.Drawing.Point(9, 136);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(453, 107);
            this.groupBox3.Enabled = false;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "At power on";
            // groupBox4
            this.groupBox4.Controls.Add(this.radioButton17);
            this.groupBox4.Controls.Add(this.radioButton18);
            this.groupBox4.Location = new System.Drawing.Point(9, 260);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(485, 48);
            this.groupBox4.Visible = false;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Cutter button";
            // radioButton2
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(12, 20);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Text = "No action";
            // radioButton1
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(122, 20);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Text = "Cut";
            // radioButton16
            this.radioButton16.AutoSize = true;
            this.radioButton16.Location = new System.Drawing.Point(232, 20);
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.Visible = false;
            this.radioButton16.Text = "Mode 1";
            // radioButton19
            this.radioButton19.AutoSize = true;
            this.radioButton19.Location = new System.Drawing.Point(342, 20);
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.Visible = false;
            this.radioButton19.Text = "Mode 2";
            // radioButton7
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(12, 46);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Visible = false;
            this.radioButton7.Text = "Mode 4";
            // radioButton8
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(122, 46);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Visible = false;
            this.radioButton8.Text = "Mode 5";
            // radioButton9
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(232, 46);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Visible = false;
            this.radioButton9.Text = "Mode 6";
            // radioButton10
            this.radioButton10.AutoSize = true;
            this.radioButton10.Location = new System.Drawing.Point(342, 46);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Visible = false;
            this.radioButton10.Text = "Mode 7";
            // radioButton20
            this.radioButton20.AutoSize = true;
            this.radioButton20.Location = new System.Drawing.Point(12, 72);
            this.radioButton20.Name = "radioButton20";
            this.radioButton20.Visible = false;
            this.radioButton20.Text = "Mode 8";
            // radioButton21
            this.radioButton21.AutoSize = true;
            this.radioButton21.Location = new System.Drawing.Point(122, 72);
            this.radioButton21.Name = "radioButton21";
            this.radioButton21.Visible = false;
            this.radioButton21.Text = "Mode 11";
            // radioButton3
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(12, 20);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Text = "No action";
            // radioButton4
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(122, 20);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Text = "Cut";
            // radioButton15
            this.radioButton15.AutoSize = true;
            this.radioButton15.Location = new System.Drawing.Point(232, 20);
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.Visible = false;
            this.radioButton15.Text = "Mode 1";
            // radioButton22
            this.radioButton22.AutoSize = true;
            this.radioButton22.Location = new System.Drawing.Point(342, 20);
            this.radioButton22.Name = "radioButton22";
            this.radioButton22.Visible = false;
            this.radioButton22.Text = "Mode 2";
            // radioButton11
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new System.Drawing.Point(12, 46);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Visible = false;
            this.radioButton11.Text = "Mode 4";
            // radioButton12
            this.radioButton12.AutoSize = true;
            this.radioButton12.Location = new System.Drawing.Point(122, 46);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Visible = false;
            this.radioButton12.Text = "Mode 5";
            // radioButton13
            this.radioButton13.AutoSize = true;
            this.radioButton13.Location = new System.Drawing.Point(232, 46);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.Visible = false;
            this.radioButton13.Text = "Mode 6";
            // radioButton14
            this.radioButton14.AutoSize = true;
            this.radioButton14.Location = new System.Drawing.Point(342, 46);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.Visible = false;
            this.radioButton14.Text = "Mode 7";
            // radioButton23
            this.radioButton23.AutoSize = true;
            this.radioButton23.Location = new System.Drawing.Point(12, 72);
            this.radioButton23.Name = "radioButton23";
            this.radioButton23.Visible = false;
            this.radioButton23.Text = "Mode 8";
            // radioButton24
            this.radioButton24.AutoSize = true;
            this.radioButton24.Location = new System.Drawing.Point(122, 72);
            this.radioButton24.Name = "radioButton24";
            this.radioButton24.Visible = false;
            this.radioButton24.Text = "Mode 11";
            // radioButton17
            this.radioButton17.AutoSize = true;
            this.radioButton17.Location = new System.Drawing.Point(12, 20);
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.Text = "Mode 0";
            // radioButton18
            this.radioButton18.AutoSize = true;
            this.radioButton18.Location = new System.Drawing.Point(122, 20);
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.Text = "Mode 1";
            // tabpUserParaBuzzer
            this.tabpUserParaBuzzer.Controls.Add(this.pnlUserParaBuzzer);
            this.tabpUserParaBuzzer.Name = "tabpUserParaBuzzer";
            this.tabpUserParaBuzzer.Text = "Buzzer";
            this.tabpUserParaBuzzer.UseVisualStyleBackColor = true;
            // pnlUserParaBuzzer
            this.pnlUserParaBuzzer.Controls.Add(this.grpBuzzer);
            this.pnlUserParaBuzzer.Controls.Add(this.grpBuzzerInBuzzerState);
            this.pnlUserParaBuzzer.Controls.Add(this.grpBuzzerOutBuzzer);
            this.pnlUserParaBuzzer.Name = "pnlUserParaBuzzer";
            this.pnlUserParaBuzzer.Dock = System.Windows.Forms.DockStyle.Fill;
            // grpBuzzer
            this.grpBuzzer.Controls.Add(this.lblBuzzerState);
            this.grpBuzzer.Controls.Add(this.chkBuzzerState);
            this.grpBuzzer.Controls.Add(this.lblBuzzerSoundVolume);
            this.grpBuzzer.Controls.Add(this.cmbBuzzerSoundVolume);
            this.grpBuzzer.Location = new System.Drawing.Point(6, 6);
            this.grpBuzzer.Name = "grpBuzzer";
            this.grpBuzzer.Size = new System.Drawing.Size(620, 80);
            this.grpBuzzer.TabStop = false;
            this.grpBuzzer.Text = "Buzzer";
            // lblBuzzerState
            this.lblBuzzerState.AutoSize = true;
            this.lblBuzzerState.Location = new System.Drawing.Point(12, 23);
            this.lblBuzzerState.Name = "lblBuzzerState";
            this.lblBuzzerState.Text = "Buzzer:";
            // chkBuzzerState
            this.chkBuzzerState.AutoSize = true;
            this.chkBuzzerState.Location = new System.Drawing.Point(200, 22);
            this.chkBuzzerState.Name = "chkBuzzerState";
            this.chkBuzzerState.Text = "";
            // lblBuzzerSoundVolume
            this.lblBuzzerSoundVolume.AutoSize = true;
            this.lblBuzzerSoundVolume.Location = new System.Drawing.Point(12, 50);
            this.lblBuzzerSoundVolume.Name = "lblBuzzerSoundVolume";
            this.lblBuzzerSoundVolume.Text = "Volume:";
            // cmbBuzzerSoundVolume
            this.cmbBuzzerSoundVolume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBuzzerSoundVolume.Location = new System.Drawing.Point(200, 47);
            this.cmbBuzzerSoundVolume.Name = "cmbBuzzerSoundVolume";
            this.cmbBuzzerSoundVolume.Size = new System.Drawing.Size(100, 21);
            // grpBuzzerInBuzzerState
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblBuzzerInBuzzerState);
            this.grpBuzzerInBuzzerState.Controls.Add(this.chkBuzzerInBuzzerState);
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblBuzzerInBuzzerBeepTimes);
            this.grpBuzzerInBuzzerState.Controls.Add(this.txtBuzzerInBuzzerBeepTimes);
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblTip_BuzzerInBuzzerBeepTimes);
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblBuzzerInBuzzerBeepingTime);
            this.grpBuzzerInBuzzerState.Controls.Add(this.txtBuzzerInBuzzerBeepingTime);
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblTip1_BuzzerInBuzzerBeepingTime);
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblTip2_BuzzerInBuzzerBeepingTime);
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblBuzzerInBuzzerTimeForStopBeeping);
            this.grpBuzzerInBuzzerState.Controls.Add(this.txtBuzzerInBuzzerTimeForStopBeeping);
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblTip1_BuzzerInBuzzerTimeForStopBeeping);
            this.grpBuzzerInBuzzerState.Controls.Add(this.lblTip2_BuzzerInBuzzerTimeForStopBeeping);
            this.grpBuzzerInBuzzerState.Location = new System.Drawing.Point(6, 92);
            this.grpBuzzerInBuzzerState.Name = "grpBuzzerInBuzzerState";
            this.grpBuzzerInBuzzerState.Size = new System.Drawing.Size(620, 130);
            this.grpBuzzerInBuzzerState.TabStop = false;
            this.grpBuzzerInBuzzerState.Text = "Internal buzzer";
            // lblBuzzerInBuzzerState
            this.lblBuzzerInBuzzerState.AutoSize = true;
            this.lblBuzzerInBuzzerState.Location = new System.Drawing.Point(12, 23);
            this.lblBuzzerInBuzzerState.Name = "lblBuzzerInBuzzerState";
            this.lblBuzzerInBuzzerState.Text = "Buzzer:";
            // chkBuzzerInBuzzerState
            this.chkBuzzerInBuzzerState.AutoSize = true;
            this.chkBuzzerInBuzzerState.Location = new System.Drawing.Point(200, 22);
            this.chkBuzzerInBuzzerState.Name = "chkBuzzerInBuzzerState";
            this.chkBuzzerInBuzzerState.Text = "";
            // lblBuzzerInBuzzerBeepTimes
            this.lblBuzzerInBuzzerBeepTimes.AutoSize = true;
            this.lblBuzzerInBuzzerBeepTimes.Location = new System.Drawing.Point(12, 50);
            this.lblBuzzerInBuzzerBeepTimes.Name = "lblBuzzerInBuzzerBeepTimes";
            this.lblBuzzerInBuzzerBeepTimes.Text = "Beep times:";
            // txtBuzzerInBuzzerBeepTimes
            this.txtBuzzerInBuzzerBeepTimes.Location = new System.Drawing.Point(200, 47);
            this.txtBuzzerInBuzzerBeepTimes.Name = "txtBuzzerInBuzzerBeepTimes";
            this.txtBuzzerInBuzzerBeepTimes.Size = new System.Drawing.Size(100, 20);
            this.txtBuzzerInBuzzerBeepTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtBuzzerInBuzzerBeepTimes.Leave += new System.EventHandler(this.CheckValue);
            // lblTip_BuzzerInBuzzerBeepTimes
            this.lblTip_BuzzerInBuzzerBeepTimes.AutoSize = true;
            this.lblTip_BuzzerInBuzzerBeepTimes.Location = new System.Drawing.Point(310, 50);
            this.lblTip_BuzzerInBuzzerBeepTimes.Name = "lblTip_BuzzerInBuzzerBeepTimes";
            this.lblTip_BuzzerInBuzzerBeepTimes.Text = "(1-255)";
            // lblBuzzerInBuzzerBeepingTime
            this.lblBuzzerInBuzzerBeepingTime.AutoSize = true;
            this.lblBuzzerInBuzzerBeepingTime.Location = new System.Drawing.Point(12, 77);
            this.lblBuzzerInBuzzerBeepingTime.Name = "lblBuzzerInBuzzerBeepingTime";
            this.lblBuzzerInBuzzerBeepingTime.Text = "Beep time:";
            // txtBuzzerInBuzzerBeepingTime
            this.txtBuzzerInBuzzerBeepingTime.Location = new System.Drawing.Point(200, 74);
            this.txtBuzzerInBuzzerBeepingTime.Name = "txtBuzzerInBuzzerBeepingTime";
            this.txtBuzzerInBuzzerBeepingTime.Size = new System.Drawing.Size(100, 20);
            this.txtBuzzerInBuzzerBeepingTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtBuzzerInBuzzerBeepingTime.Leave += new System.EventHandler(this.CheckValue);
            // lblTip1_BuzzerInBuzzerBeepingTime
            this.lblTip1_BuzzerInBuzzerBeepingTime.AutoSize = true;
            this.lblTip1_BuzzerInBuzzerBeepingTime.Location = new System.Drawing.Point(310, 77);
            this.lblTip1_BuzzerInBuzzerBeepingTime.Name = "lblTip1_BuzzerInBuzzerBeepingTime";
            this.lblTip1_BuzzerInBuzzerBeepingTime.Text = "(1-64)";
            // lblTip2_BuzzerInBuzzerBeepingTime
            this.lblTip2_BuzzerInBuzzerBeepingTime.AutoSize = true;
            this.lblTip2_BuzzerInBuzzerBeepingTime.Location = new System.Drawing.Point(400, 77);
            this.lblTip2_BuzzerInBuzzerBeepingTime.Name = "lblTip2_BuzzerInBuzzerBeepingTime";
            this.lblTip2_BuzzerInBuzzerBeepingTime.Text = "";
            // lblBuzzerInBuzzerTimeForStopBeeping
            this.lblBuzzerInBuzzerTimeForStopBeeping.AutoSize = true;
            this.lblBuzzerInBuzzerTimeForStopBeeping.Location = new System.Drawing.Point(12, 104);
            this.lblBuzzerInBuzzerTimeForStopBeeping.Name = "lblBuzzerInBuzzerTimeForStopBeeping";
            this.lblBuzzerInBuzzerTimeForStopBeeping.Text = "Stop after:";
            // txtBuzzerInBuzzerTimeForStopBeeping
            this.txtBuzzerInBuzzerTimeForStopBeeping.Location = new System.Drawing.Point(200, 101);
            this.txtBuzzerInBuzzerTimeForStopBeeping.Name = "txtBuzzerInBuzzerTimeForStopBeeping";
            this.txtBuzzerInBuzzerTimeForStopBeeping.Size = new System.Drawing.Size(100, 20);
            this.txtBuzzerInBuzzerTimeForStopBeeping.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtBuzzerInBuzzerTimeForStopBeeping.Leave += new System.EventHandler(this.CheckValue);
            // lblTip1_BuzzerInBuzzerTimeForStopBeeping
            this.lblTip1_BuzzerInBuzzerTimeForStopBeeping.AutoSize = true;
            this.lblTip1_BuzzerInBuzzerTimeForStopBeeping.Location = new System.Drawing.Point(310, 104);
            this.lblTip1_BuzzerInBuzzerTimeForStopBeeping.Name = "lblTip1_BuzzerInBuzzerTimeForStopBeeping";
            this.lblTip1_BuzzerInBuzzerTimeForStopBeeping.Text = "(1-64)";
            // lblTip2_BuzzerInBuzzerTimeForStopBeeping
            this.lblTip2_BuzzerInBuzzerTimeForStopBeeping.AutoSize = true;
            this.lblTip2_BuzzerInBuzzerTimeForStopBeeping.Location = new System.Drawing.Point(400, 104);
            this.lblTip2_BuzzerInBuzzerTimeForStopBeeping.Name = "lblTip2_BuzzerInBuzzerTimeForStopBeeping";
            this.lblTip2_BuzzerInBuzzerTimeForStopBeeping.Text = "";
            // grpBuzzerOutBuzzer
            this.grpBuzzerOutBuzzer.Controls.Add(this.lblBuzzerOutBuzzerState);
            this.grpBuzzerOutBuzzer.Controls.Add(this.chkBuzzerOutBuzzerState);
            this.grpBuzzerOutBuzzer.Controls.Add(this.lblBuzzerOutBuzzerBeepTimes);
            this.grpBuzzerOutBuzzer.Controls.Add(this.txtBuzzerOutBuzzerBeepTimes);
            this.grpBuzzerOutBuzzer.Controls.Add(this.lblTip_BuzzerOutBuzzerBeepTimes);
            this.grpBuzzerOutBuzzer.Location = new System.Drawing.Point(6, 228);
            this.grpBuzzerOutBuzzer.Name = "grpBuzzerOutBuzzer";
            this.grpBuzzerOutBuzzer.Size = new System.Drawing.Size(620, 72);
            this.grpBuzzerOutBuzzer.TabStop = false;
            this.grpBuzzerOutBuzzer.Text = "External buzzer";
            // lblBuzzerOutBuzzerState
            this.lblBuzzerOutBuzzerState.AutoSize = true;
            this.lblBuzzerOutBuzzerState.Location = new System.Drawing.Point(12, 18);
            this.lblBuzzerOutBuzzerState.Name = "lblBuzzerOutBuzzerState";
            this.lblBuzzerOutBuzzerState.Text = "Buzzer:";
            // chkBuzzerOutBuzzerState
            this.chkBuzzerOutBuzzerState.AutoSize = true;
            this.chkBuzzerOutBuzzerState.Location = new System.Drawing.Point(200, 17);
            this.chkBuzzerOutBuzzerState.Name = "chkBuzzerOutBuzzerState";
            this.chkBuzzerOutBuzzerState.Text = "";
            // lblBuzzerOutBuzzerBeepTimes
            this.lblBuzzerOutBuzzerBeepTimes.AutoSize = true;
            this.lblBuzzerOutBuzzerBeepTimes.Location = new System.Drawing.Point(12, 45);
            this.lblBuzzerOutBuzzerBeepTimes.Name = "lblBuzzerOutBuzzerBeepTimes";
            this.lblBuzzerOutBuzzerBeepTimes.Text = "Beep times:";
            // txtBuzzerOutBuzzerBeepTimes
            this.txtBuzzerOutBuzzerBeepTimes.Location = new System.Drawing.Point(200, 42);
            this.txtBuzzerOutBuzzerBeepTimes.Name = "txtBuzzerOutBuzzerBeepTimes";
            this.txtBuzzerOutBuzzerBeepTimes.Size = new System.Drawing.Size(100, 20);
            this.txtBuzzerOutBuzzerBeepTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtBuzzerOutBuzzerBeepTimes.Leave += new System.EventHandler(this.CheckValue);
            // lblTip_BuzzerOutBuzzerBeepTimes
            this.lblTip_BuzzerOutBuzzerBeepTimes.AutoSize = true;
            this.lblTip_BuzzerOutBuzzerBeepTimes.Location = new System.Drawing.Point(310, 45);
            this.lblTip_BuzzerOutBuzzerBeepTimes.Name = "lblTip_BuzzerOutBuzzerBeepTimes";
            this.lblTip_BuzzerOutBuzzerBeepTimes.Text = "(1-255)";
            // tabpUserParaB
            this.tabpUserParaB.Controls.Add(this.pnlUserParaB);
            this.tabpUserParaB.Name = "tabpUserParaB";
            this.tabpUserParaB.Text = "AD";
            this.tabpUserParaB.UseVisualStyleBackColor = true;
            // pnlUserParaB
            this.pnlUserParaB.Controls.Add(this.txtlbl_AdValue);
            this.pnlUserParaB.Controls.Add(this.txtAdValue);
            this.pnlUserParaB.Controls.Add(this.txtSupport_AdValue);
            this.pnlUserParaB.Controls.Add(this.txtlbl_AdThreshold);
            this.pnlUserParaB.Controls.Add(this.txtAdThreshold);
            this.pnlUserParaB.Controls.Add(this.txtSupport_AdThreshold);
            this.pnlUserParaB.Controls.Add(this.btnGetAdA);
            this.pnlUserParaB.Controls.Add(this.btnSetAdA);
            this.pnlUserParaB.Name = "pnlUserParaB";
            this.pnlUserParaB.Dock = System.Windows.Forms.DockStyle.Fill;
            // txtlbl_AdValue
            this.txtlbl_AdValue.Location = new System.Drawing.Point(12, 23);
            this.txtlbl_AdValue.Name = "txtlbl_AdValue";
            this.txtlbl_AdValue.Size = new System.Drawing.Size(180, 14);
            this.txtlbl_AdValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtlbl_AdValue.ReadOnly = true;
            this.txtlbl_AdValue.TabStop = false;
            this.txtlbl_AdValue.Text = "AD value:";
            // txtAdValue
            this.txtAdValue.Location = new System.Drawing.Point(200, 20);
            this.txtAdValue.Name = "txtAdValue";
            this.txtAdValue.Size = new System.Drawing.Size(100, 20);
            this.txtAdValue.ReadOnly = true;
            // txtSupport_AdValue
            this.txtSupport_AdValue.Location = new System.Drawing.Point(310, 23);
            this.txtSupport_AdValue.Name = "txtSupport_AdValue";
            this.txtSupport_AdValue.Size = new System.Drawing.Size(200, 14);
            this.txtSupport_AdValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSupport_AdValue.ReadOnly = true;
            this.txtSupport_AdValue.TabStop = false;
            // txtlbl_AdThreshold
            this.txtlbl_AdThreshold.Location = new System.Drawing.Point(12, 50);
            this.txtlbl_AdThreshold.Name = "txtlbl_AdThreshold";
            this.txtlbl_AdThreshold.Size = new System.Drawing.Size(180, 14);
            this.txtlbl_AdThreshold.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtlbl_AdThreshold.ReadOnly = true;
            this.txtlbl_AdThreshold.TabStop = false;
            this.txtlbl_AdThreshold.Text = "AD threshold:";
            // txtAdThreshold
            this.txtAdThreshold.Location = new System.Drawing.Point(200, 47);
            this.txtAdThreshold.Name = "txtAdThreshold";
            this.txtAdThreshold.Size = new System.Drawing.Size(100, 20);
            this.txtAdThreshold.Enabled = false;
            // txtSupport_AdThreshold
            this.txtSupport_AdThreshold.Location = new System.Drawing.Point(310, 50);
            this.txtSupport_AdThreshold.Name = "txtSupport_AdThreshold";
            this.txtSupport_AdThreshold.Size = new System.Drawing.Size(200, 14);
            this.txtSupport_AdThreshold.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSupport_AdThreshold.ReadOnly = true;
            this.txtSupport_AdThreshold.TabStop = false;
            // btnGetAdA
            this.btnGetAdA.Location = new System.Drawing.Point(200, 80);
            this.btnGetAdA.Name = "btnGetAdA";
            this.btnGetAdA.Size = new System.Drawing.Size(90, 25);
            this.btnGetAdA.Enabled = false;
            this.btnGetAdA.Text = "Read";
            this.btnGetAdA.Click += new System.EventHandler(this.btnGetAdA_Click);
            // btnSetAdA
            this.btnSetAdA.Location = new System.Drawing.Point(300, 80);
            this.btnSetAdA.Name = "btnSetAdA";
            this.btnSetAdA.Size = new System.Drawing.Size(90, 25);
            this.btnSetAdA.Enabled = false;
            this.btnSetAdA.Text = "Write";
            this.btnSetAdA.Click += new System.EventHandler(this.btnSetAdA_Click);
            // tabControl1
            this.tabControl1.Controls.Add(this.tabpUserParaA_2);
            this.tabControl1.Controls.Add(this.tabpUserParaB_2);
            this.tabControl1.Controls.Add(this.tabpUserParaC_2);
            this.tabControl1.Location = new System.Drawing.Point(8, 8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(520, 300);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Visible = false;
            // tabpUserParaA_2
            this.tabpUserParaA_2.Controls.Add(this.pnlUserParaA_2);
            this.tabpUserParaA_2.Name = "tabpUserParaA_2";
            this.tabpUserParaA_2.Text = "A";
            this.tabpUserParaA_2.UseVisualStyleBackColor = true;
            // pnlUserParaA_2
            this.pnlUserParaA_2.Controls.Add(this.lblLang1);
            this.pnlUserParaA_2.Controls.Add(this.groupBox8);
            this.pnlUserParaA_2.Name = "pnlUserParaA_2";
            this.pnlUserParaA_2.Dock = System.Windows.Forms.DockStyle.Fill;
            // lblLang1
            this.lblLang1.AutoSize = true;
            this.lblLang1.Location = new System.Drawing.Point(12, 12);
            this.lblLang1.Name = "lblLang1";
            this.lblLang1.Text = "";
            // groupBox8
            this.groupBox8.Controls.Add(this.radioButton5);
            this.groupBox8.Controls.Add(this.radioButton6);
            this.groupBox8.Location = new System.Drawing.Point(6, 36);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(300, 50);
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "";
            // radioButton5
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(12, 20);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Text = "";
            // radioButton6
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(122, 20);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Text = "";
            // tabpUserParaB_2
            this.tabpUserParaB_2.Controls.Add(this.pnlUserParaB_2);
            this.tabpUserParaB_2.Name = "tabpUserParaB_2";
            this.tabpUserParaB_2.Text = "B";
            this.tabpUserParaB_2.UseVisualStyleBackColor = true;
            // pnlUserParaB_2
            this.pnlUserParaB_2.Controls.Add(this.BuzzerB_groupBox9);
            this.pnlUserParaB_2.Name = "pnlUserParaB_2";
            this.pnlUserParaB_2.Dock = System.Windows.Forms.DockStyle.Fill;
            // BuzzerB_groupBox9
            this.BuzzerB_groupBox9.Controls.Add(this.BuzzerB_lblBuzzerBuzzerState);
            this.BuzzerB_groupBox9.Controls.Add(this.BuzzerB_chkBuzzerBuzzerState_checkBox2);
            this.BuzzerB_groupBox9.Controls.Add(this.BuzzerB_lblBuzzerType);
            this.BuzzerB_groupBox9.Controls.Add(this.BuzzerB_cmbBuzzerType);
            this.BuzzerB_groupBox9.Controls.Add(this.BuzzerB_lblBuzzerBuzzerBeepingTime_label23);
            this.BuzzerB_groupBox9.Controls.Add(this.BuzzerB_txtBeepingTime);
            this.BuzzerB_groupBox9.Controls.Add(this.BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25);
            this.BuzzerB_groupBox9.Controls.Add(this.BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20);
            this.BuzzerB_groupBox9.Location = new System.Drawing.Point(6, 6);
            this.BuzzerB_groupBox9.Name = "BuzzerB_groupBox9";
            this.BuzzerB_groupBox9.Size = new System.Drawing.Size(620, 103);
            this.BuzzerB_groupBox9.TabStop = false;
            this.BuzzerB_groupBox9.Text = "Buzzer";
            // BuzzerB_lblBuzzerBuzzerState
            this.BuzzerB_lblBuzzerBuzzerState.AutoSize = true;
            this.BuzzerB_lblBuzzerBuzzerState.Location = new System.Drawing.Point(12, 23);
            this.BuzzerB_lblBuzzerBuzzerState.Name = "BuzzerB_lblBuzzerBuzzerState";
            this.BuzzerB_lblBuzzerBuzzerState.Text = "Buzzer:";
            // BuzzerB_chkBuzzerBuzzerState_checkBox2
            this.BuzzerB_chkBuzzerBuzzerState_checkBox2.AutoSize = true;
            this.BuzzerB_chkBuzzerBuzzerState_checkBox2.Location = new System.Drawing.Point(200, 22);
            this.BuzzerB_chkBuzzerBuzzerState_checkBox2.Name = "BuzzerB_chkBuzzerBuzzerState_checkBox2";
            this.BuzzerB_chkBuzzerBuzzerState_checkBox2.Text = "";
            // BuzzerB_lblBuzzerType
            this.BuzzerB_lblBuzzerType.AutoSize = true;
            this.BuzzerB_lblBuzzerType.Location = new System.Drawing.Point(12, 50);
            this.BuzzerB_lblBuzzerType.Name = "BuzzerB_lblBuzzerType";
            this.BuzzerB_lblBuzzerType.Text = "Buzzer type:";
            // BuzzerB_cmbBuzzerType
            this.BuzzerB_cmbBuzzerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BuzzerB_cmbBuzzerType.Location = new System.Drawing.Point(200, 47);
            this.BuzzerB_cmbBuzzerType.Name = "BuzzerB_cmbBuzzerType";
            this.BuzzerB_cmbBuzzerType.Size = new System.Drawing.Size(100, 21);
            // BuzzerB_lblBuzzerBuzzerBeepingTime_label23
            this.BuzzerB_lblBuzzerBuzzerBeepingTime_label23.AutoSize = true;
            this.BuzzerB_lblBuzzerBuzzerBeepingTime_label23.Location = new System.Drawing.Point(12, 77);
            this.BuzzerB_lblBuzzerBuzzerBeepingTime_label23.Name = "BuzzerB_lblBuzzerBuzzerBeepingTime_label23";
            this.BuzzerB_lblBuzzerBuzzerBeepingTime_label23.Text = "Beep time:";
            // BuzzerB_txtBeepingTime
            this.BuzzerB_txtBeepingTime.Location = new System.Drawing.Point(200, 74);
            this.BuzzerB_txtBeepingTime.Name = "BuzzerB_txtBeepingTime";
            this.BuzzerB_txtBeepingTime.Size = new System.Drawing.Size(100, 20);
            this.BuzzerB_txtBeepingTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.BuzzerB_txtBeepingTime.Leave += new System.EventHandler(this.CheckValue);
            // BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25
            this.BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25.AutoSize = true;
            this.BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25.Location = new System.Drawing.Point(310, 77);
            this.BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25.Name = "BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25";
            this.BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25.Text = "(1-26000)";
            // BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20
            this.BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20.AutoSize = true;
            this.BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20.Location = new System.Drawing.Point(400, 77);
            this.BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20.Name = "BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20";
            this.BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20.Text = "";
            // tabpUserParaC_2
            this.tabpUserParaC_2.Controls.Add(this.pnlUserParaC_2);
            this.tabpUserParaC_2.Name = "tabpUserParaC_2";
            this.tabpUserParaC_2.Text = "C";
            this.tabpUserParaC_2.UseVisualStyleBackColor = true;
            // pnlUserParaC_2
            this.pnlUserParaC_2.Controls.Add(this.BuzzerC_grpBuzzerInBuzzerState);
            this.pnlUserParaC_2.Controls.Add(this.BuzzerC_grpBuzzerOutBuzzer);
            this.pnlUserParaC_2.Name = "pnlUserParaC_2";
            this.pnlUserParaC_2.Dock = System.Windows.Forms.DockStyle.Fill;
            // BuzzerC_grpBuzzerInBuzzerState
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblBuzzerInBuzzerState);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_chkBuzzerInBuzzerState);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblBuzzerInBuzzerBeepTimes);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_txtBuzzerInBuzzerBeepTimes);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblTip_BuzzerInBuzzerBeepTimes);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblBuzzerInBuzzerBeepingTime);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_txtBuzzerInBuzzerBeepingTime);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping);
            this.BuzzerC_grpBuzzerInBuzzerState.Controls.Add(this.BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping);
            this.BuzzerC_grpBuzzerInBuzzerState.Location = new System.Drawing.Point(6, 6);
            this.BuzzerC_grpBuzzerInBuzzerState.Name = "BuzzerC_grpBuzzerInBuzzerState";
            this.BuzzerC_grpBuzzerInBuzzerState.Size = new System.Drawing.Size(620, 130);
            this.BuzzerC_grpBuzzerInBuzzerState.TabStop = false;
            this.BuzzerC_grpBuzzerInBuzzerState.Text = "Internal buzzer";
            // BuzzerC_lblBuzzerInBuzzerState
            this.BuzzerC_lblBuzzerInBuzzerState.AutoSize = true;
            this.BuzzerC_lblBuzzerInBuzzerState.Location = new System.Drawing.Point(12, 23);
            this.BuzzerC_lblBuzzerInBuzzerState.Name = "BuzzerC_lblBuzzerInBuzzerState";
            this.BuzzerC_lblBuzzerInBuzzerState.Text = "Buzzer:";
            // BuzzerC_chkBuzzerInBuzzerState
            this.BuzzerC_chkBuzzerInBuzzerState.AutoSize = true;
            this.BuzzerC_chkBuzzerInBuzzerState.Location = new System.Drawing.Point(200, 22);
            this.BuzzerC_chkBuzzerInBuzzerState.Name = "BuzzerC_chkBuzzerInBuzzerState";
            this.BuzzerC_chkBuzzerInBuzzerState.Text = "";
            // BuzzerC_lblBuzzerInBuzzerBeepTimes
            this.BuzzerC_lblBuzzerInBuzzerBeepTimes.AutoSize = true;
            this.BuzzerC_lblBuzzerInBuzzerBeepTimes.Location = new System.Drawing.Point(12, 50);
            this.BuzzerC_lblBuzzerInBuzzerBeepTimes.Name = "BuzzerC_lblBuzzerInBuzzerBeepTimes";
            this.BuzzerC_lblBuzzerInBuzzerBeepTimes.Text = "Beep times:";
            // BuzzerC_txtBuzzerInBuzzerBeepTimes
            this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Location = new System.Drawing.Point(200, 47);
            this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Name = "BuzzerC_txtBuzzerInBuzzerBeepTimes";
            this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Size = new System.Drawing.Size(100, 20);
            this.BuzzerC_txtBuzzerInBuzzerBeepTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Leave += new System.EventHandler(this.CheckValue);
            // BuzzerC_lblTip_BuzzerInBuzzerBeepTimes
            this.BuzzerC_lblTip_BuzzerInBuzzerBeepTimes.AutoSize = true;
            this.BuzzerC_lblTip_BuzzerInBuzzerBeepTimes.Location = new System.Drawing.Point(310, 50);
            this.BuzzerC_lblTip_BuzzerInBuzzerBeepTimes.Name = "BuzzerC_lblTip_BuzzerInBuzzerBeepTimes";
            this.BuzzerC_lblTip_BuzzerInBuzzerBeepTimes.Text = "(1-255)";
            // BuzzerC_lblBuzzerInBuzzerBeepingTime
            this.BuzzerC_lblBuzzerInBuzzerBeepingTime.AutoSize = true;
            this.BuzzerC_lblBuzzerInBuzzerBeepingTime.Location = new System.Drawing.Point(12, 77);
            this.BuzzerC_lblBuzzerInBuzzerBeepingTime.Name = "BuzzerC_lblBuzzerInBuzzerBeepingTime";
            this.BuzzerC_lblBuzzerInBuzzerBeepingTime.Text = "Beep time:";
            // BuzzerC_txtBuzzerInBuzzerBeepingTime
            this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Location = new System.Drawing.Point(200, 74);
            this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Name = "BuzzerC_txtBuzzerInBuzzerBeepingTime";
            this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Size = new System.Drawing.Size(100, 20);
            this.BuzzerC_txtBuzzerInBuzzerBeepingTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Leave += new System.EventHandler(this.CheckValue);
            // BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime
            this.BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime.AutoSize = true;
            this.BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime.Location = new System.Drawing.Point(310, 77);
            this.BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime.Name = "BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime";
            this.BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime.Text = "(1-64)";
            // BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime
            this.BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime.AutoSize = true;
            this.BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime.Location = new System.Drawing.Point(400, 77);
            this.BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime.Name = "BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime";
            this.BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime.Text = "";
            // BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping
            this.BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping.AutoSize = true;
            this.BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping.Location = new System.Drawing.Point(12, 104);
            this.BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping.Name = "BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping";
            this.BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping.Text = "Stop after:";
            // BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping
            this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Location = new System.Drawing.Point(200, 101);
            this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Name = "BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping";
            this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Size = new System.Drawing.Size(100, 20);
            this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Leave += new System.EventHandler(this.CheckValue);
            // BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping
            this.BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping.AutoSize = true;
            this.BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping.Location = new System.Drawing.Point(310, 104);
            this.BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping.Name = "BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping";
            this.BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping.Text = "(1-64)";
            // BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping
            this.BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping.AutoSize = true;
            this.BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping.Location = new System.Drawing.Point(400, 104);
            this.BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping.Name = "BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping";
            this.BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping.Text = "";
            // BuzzerC_grpBuzzerOutBuzzer
            this.BuzzerC_grpBuzzerOutBuzzer.Controls.Add(this.BuzzerC_lblBuzzerOutBuzzerState);
            this.BuzzerC_grpBuzzerOutBuzzer.Controls.Add(this.BuzzerC_chkBuzzerOutBuzzerState);
            this.BuzzerC_grpBuzzerOutBuzzer.Controls.Add(this.BuzzerC_lblBuzzerOutBuzzerType);
            this.BuzzerC_grpBuzzerOutBuzzer.Controls.Add(this.BuzzerC_cmbBuzzerOutBuzzerType);
            this.BuzzerC_grpBuzzerOutBuzzer.Controls.Add(this.BuzzerC_lblBuzzerOutBuzzerBeepingTime);
            this.BuzzerC_grpBuzzerOutBuzzer.Controls.Add(this.BuzzerC_txtBuzzerOutBuzzerBeepingTime);
            this.BuzzerC_grpBuzzerOutBuzzer.Controls.Add(this.BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime);
            this.BuzzerC_grpBuzzerOutBuzzer.Controls.Add(this.BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime);
            this.BuzzerC_grpBuzzerOutBuzzer.Location = new System.Drawing.Point(6, 142);
            this.BuzzerC_grpBuzzerOutBuzzer.Name = "BuzzerC_grpBuzzerOutBuzzer";
            this.BuzzerC_grpBuzzerOutBuzzer.Size = new System.Drawing.Size(620, 103);
            this.BuzzerC_grpBuzzerOutBuzzer.TabStop = false;
            this.BuzzerC_grpBuzzerOutBuzzer.Text = "External buzzer";
            // BuzzerC_lblBuzzerOutBuzzerState
            this.BuzzerC_lblBuzzerOutBuzzerState.AutoSize = true;
            this.BuzzerC_lblBuzzerOutBuzzerState.Location = new System.Drawing.Point(12, 23);
            this.BuzzerC_lblBuzzerOutBuzzerState.Name = "BuzzerC_lblBuzzerOutBuzzerState";
            this.BuzzerC_lblBuzzerOutBuzzerState.Text = "Buzzer:";
            // BuzzerC_chkBuzzerOutBuzzerState
            this.BuzzerC_chkBuzzerOutBuzzerState.AutoSize = true;
            this.BuzzerC_chkBuzzerOutBuzzerState.Location = new System.Drawing.Point(200, 22);
            this.BuzzerC_chkBuzzerOutBuzzerState.Name = "BuzzerC_chkBuzzerOutBuzzerState";
            this.BuzzerC_chkBuzzerOutBuzzerState.Text = "";
            // BuzzerC_lblBuzzerOutBuzzerType
            this.BuzzerC_lblBuzzerOutBuzzerType.AutoSize = true;
            this.BuzzerC_lblBuzzerOutBuzzerType.Location = new System.Drawing.Point(12, 50);
            this.BuzzerC_lblBuzzerOutBuzzerType.Name = "BuzzerC_lblBuzzerOutBuzzerType";
            this.BuzzerC_lblBuzzerOutBuzzerType.Text = "Buzzer type:";
            // BuzzerC_cmbBuzzerOutBuzzerType
            this.BuzzerC_cmbBuzzerOutBuzzerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BuzzerC_cmbBuzzerOutBuzzerType.Location = new System.Drawing.Point(200, 47);
            this.BuzzerC_cmbBuzzerOutBuzzerType.Name = "BuzzerC_cmbBuzzerOutBuzzerType";
            this.BuzzerC_cmbBuzzerOutBuzzerType.Size = new System.Drawing.Size(100, 21);
            // BuzzerC_lblBuzzerOutBuzzerBeepingTime
            this.BuzzerC_lblBuzzerOutBuzzerBeepingTime.AutoSize = true;
            this.BuzzerC_lblBuzzerOutBuzzerBeepingTime.Location = new System.Drawing.Point(12, 77);
            this.BuzzerC_lblBuzzerOutBuzzerBeepingTime.Name = "BuzzerC_lblBuzzerOutBuzzerBeepingTime";
            this.BuzzerC_lblBuzzerOutBuzzerBeepingTime.Text = "Beep time:";
            // BuzzerC_txtBuzzerOutBuzzerBeepingTime
            this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Location = new System.Drawing.Point(200, 74);
            this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Name = "BuzzerC_txtBuzzerOutBuzzerBeepingTime";
            this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Size = new System.Drawing.Size(100, 20);
            this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Leave += new System.EventHandler(this.CheckValue);
            // BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime
            this.BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime.AutoSize = true;
            this.BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime.Location = new System.Drawing.Point(310, 77);
            this.BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime.Name = "BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime";
            this.BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime.Text = "(1-26000)";
            // BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime
            this.BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime.AutoSize = true;
            this.BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime.Location = new System.Drawing.Point(400, 77);
            this.BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime.Name = "BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime";
            this.BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime.Text = "";
            // btnRemark
            this.btnRemark.Location = new System.Drawing.Point(8, 396);
            this.btnRemark.Name = "btnRemark";
            this.btnRemark.Size = new System.Drawing.Size(80, 25);
            this.btnRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRemark.Visible = false;
            this.btnRemark.Text = "Remark";
            // btnGet
            this.btnGet.Location = new System.Drawing.Point(388, 396);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(80, 25);
            this.btnGet.Text = "Read";
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // btnSet
            this.btnSet.Location = new System.Drawing.Point(478, 396);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(80, 25);
            this.btnSet.Text = "Write";
            this.btnSet.Click += new System.EventHandler(this.btnOK_Click);
            // button2
            this.button2.Location = new System.Drawing.Point(568, 396);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 25);
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button2.Text = "Close";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // statusStripA
            this.statusStripA.AutoSize = false;
            this.statusStripA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelA});
            this.statusStripA.Location = new System.Drawing.Point(0, 427);
            this.statusStripA.Name = "statusStripA";
            this.statusStripA.Size = new System.Drawing.Size(656, 22);
            this.statusStripA.SizingGrip = false;
            // toolStripStatusLabelA
            this.toolStripStatusLabelA.Name = "toolStripStatusLabelA";
            this.toolStripStatusLabelA.Size = new System.Drawing.Size(0, 17);
            // FormSetting_TP80BE
            this.ClientSize = new System.Drawing.Size(656, 449);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tabcA);
            this.Controls.Add(this.btnRemark);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.statusStripA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_TP80BE";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parameter settings";
            this.Load += new System.EventHandler(this.FormSetting_Deli_801_Load);
            this.tabcA.ResumeLayout(false);
            this.tabpUserParaA.ResumeLayout(false);
            this.pnlUserParaA.ResumeLayout(false);
            this.pnlUserParaA.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabpUserParaOther.ResumeLayout(false);
            this.pnlUserParaOther.ResumeLayout(false);
            this.pnlUserParaOther.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabpUserParaLangAndCharConfig.ResumeLayout(false);
            this.pnlUserParaLangAndCharConfig.ResumeLayout(false);
            this.pnlUserParaLangAndCharConfig.PerformLayout();
            this.grpLangAndCharConfig.ResumeLayout(false);
            this.grpLangAndCharConfig.PerformLayout();
            this.tabpUserParaCutter.ResumeLayout(false);
            this.pnlUserParaCutter.ResumeLayout(false);
            this.pnlUserParaCutter.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabpUserParaBuzzer.ResumeLayout(false);
            this.pnlUserParaBuzzer.ResumeLayout(false);
            this.pnlUserParaBuzzer.PerformLayout();
            this.grpBuzzer.ResumeLayout(false);
            this.grpBuzzer.PerformLayout();
            this.grpBuzzerInBuzzerState.ResumeLayout(false);
            this.grpBuzzerInBuzzerState.PerformLayout();
            this.grpBuzzerOutBuzzer.ResumeLayout(false);
            this.grpBuzzerOutBuzzer.PerformLayout();
            this.tabpUserParaB.ResumeLayout(false);
            this.pnlUserParaB.ResumeLayout(false);
            this.pnlUserParaB.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabpUserParaA_2.ResumeLayout(false);
            this.pnlUserParaA_2.ResumeLayout(false);
            this.pnlUserParaA_2.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabpUserParaB_2.ResumeLayout(false);
            this.pnlUserParaB_2.ResumeLayout(false);
            this.pnlUserParaB_2.PerformLayout();
            this.BuzzerB_groupBox9.ResumeLayout(false);
            this.BuzzerB_groupBox9.PerformLayout();
            this.tabpUserParaC_2.ResumeLayout(false);
            this.pnlUserParaC_2.ResumeLayout(false);
            this.pnlUserParaC_2.PerformLayout();
            this.BuzzerC_grpBuzzerInBuzzerState.ResumeLayout(false);
            this.BuzzerC_grpBuzzerInBuzzerState.PerformLayout();
            this.BuzzerC_grpBuzzerOutBuzzer.ResumeLayout(false);
            this.BuzzerC_grpBuzzerOutBuzzer.PerformLayout();
            this.statusStripA.ResumeLayout(false);
            this.statusStripA.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
