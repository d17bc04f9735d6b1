using System.Collections.Generic;
using System.Threading;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    partial class FormSetting_Mobile_Wifi
    {
        /// <summary>
        ///Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private BasePrinter printer;
        private PrinterGDS P_GDS;
        private Command_Key P_Key;
        /// <summary>
        /// Parameter area of the P_Key calls: 1 for customers, 0 (the zone is unlocked first) for
        /// factory builds whose model is in SetParam_Level.
        /// </summary>
        private byte byteSetParamLevel = 1;
        /// <summary>
        /// The scan's lines; the worker threads of button1_Click set the panels from bEn.
        /// </summary>
        private string[] SSIDList;
        private Thread downloadThread;
        private bool bEn = true;
        // Value -> caption lists; the profile has none for Wi-Fi, so they stay empty.
        private Dictionary<string, string> M_DictWifiStaWifiAuth = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictWifiApWifiAuth = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictWifiApWifiNeedPwd = new Dictionary<string, string>();
        private bool M_ToSet_WifiStaWifiAuth = true;
        private bool M_ToSet_WifiApWifiAuth = true;

        private System.Windows.Forms.Panel pnlWifiStateOrOther;
        private System.Windows.Forms.Label lblWifiState;
        private System.Windows.Forms.ComboBox cmbWifiState;
        private System.Windows.Forms.Label lblWifiMod;
        private System.Windows.Forms.ComboBox cmbWifiMod;
        private System.Windows.Forms.GroupBox grpSta;
        private System.Windows.Forms.Panel pnlSta;
        private System.Windows.Forms.Label lblWifiStaWifiName;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblWifiStaWifiAuth;
        private System.Windows.Forms.ComboBox cmbWifiStaWifiAuth;
        private System.Windows.Forms.Label lblWifiStaWifiPwd;
        private System.Windows.Forms.TextBox txtWifiStaWifiPwd;
        private System.Windows.Forms.Button btnGetWifiStaWifiPwd;
        private System.Windows.Forms.CheckBox chkWifiStaWifiPwdShowIs;
        private System.Windows.Forms.CheckBox chkWifiStaWifiIpAddr;
        private System.Windows.Forms.TextBox txtWifiStaWifiIpAddr;
        private System.Windows.Forms.GroupBox grpAp;
        private System.Windows.Forms.Label lblWifiApWifiIpAddr;
        private System.Windows.Forms.TextBox txtWifiApWifiIpAddr;
        private System.Windows.Forms.Label lblWifiApWifiAuth;
        private System.Windows.Forms.ComboBox cmbWifiApWifiAuth;
        private System.Windows.Forms.Label lblWifiApWifiNeedPwd;
        private System.Windows.Forms.ComboBox cmbWifiApWifiNeedPwd;
        private System.Windows.Forms.Label lblWifiApWifiPwd;
        private System.Windows.Forms.TextBox txtWifiApWifiPwd;
        private System.Windows.Forms.Button btnGetWifiApWifiPwd;
        private System.Windows.Forms.CheckBox chkWifiApWifiPwdShowIs;
        private System.Windows.Forms.Panel pnlGetOrOther;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnClose;

        public FormSetting_Mobile_Wifi(BasePrinter print)
        {
            InitializeComponent();
            printer = print;
            P_GDS = new PrinterGDS(print);
            P_Key = new Command_Key(print);
            if (GlobalConst.IsFactory && GlobalConst.SetParam_Level.Contains("," + print.ModelName + ","))
            {
                byteSetParamLevel = 0;
            }
        }

        /// <summary>
        /// The wifi_mode value of a cmbWifiMod item: AP 1, STA 2 (0 is off). bChk is true when the
        /// index is an item.
        /// </summary>
        private int WifiMod_Index2Value(int iIndex, ref bool bChk)
        {
            bChk = iIndex >= 0 && iIndex < cmbWifiMod.Items.Count;
            return bChk ? iIndex + 1 : 0;
        }

        #region 

        /// <summary>
        ///Required method for supporting the designer. Editing is not recommended.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlWifiStateOrOther = new System.Windows.Forms.Panel();
            this.lblWifiState = new System.Windows.Forms.Label();
            this.cmbWifiState = new System.Windows.Forms.ComboBox();
            this.lblWifiMod = new System.Windows.Forms.Label();
            this.cmbWifiMod = new System.Windows.Forms.ComboBox();
            this.grpSta = new System.Windows.Forms.GroupBox();
            this.pnlSta = new System.Windows.Forms.Panel();
            this.lblWifiStaWifiName = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.lblWifiStaWifiAuth = new System.Windows.Forms.Label();
            this.cmbWifiStaWifiAuth = new System.Windows.Forms.ComboBox();
            this.lblWifiStaWifiPwd = new System.Windows.Forms.Label();
            this.txtWifiStaWifiPwd = new System.Windows.Forms.TextBox();
            this.btnGetWifiStaWifiPwd = new System.Windows.Forms.Button();
            this.chkWifiStaWifiPwdShowIs = new System.Windows.Forms.CheckBox();
            this.chkWifiStaWifiIpAddr = new System.Windows.Forms.CheckBox();
            this.txtWifiStaWifiIpAddr = new System.Windows.Forms.TextBox();
            this.grpAp = new System.Windows.Forms.GroupBox();
            this.lblWifiApWifiIpAddr = new System.Windows.Forms.Label();
            this.txtWifiApWifiIpAddr = new System.Windows.Forms.TextBox();
            this.lblWifiApWifiAuth = new System.Windows.Forms.Label();
            this.cmbWifiApWifiAuth = new System.Windows.Forms.ComboBox();
            this.lblWifiApWifiNeedPwd = new System.Windows.Forms.Label();
            this.cmbWifiApWifiNeedPwd = new System.Windows.Forms.ComboBox();
            this.lblWifiApWifiPwd = new System.Windows.Forms.Label();
            this.txtWifiApWifiPwd = new System.Windows.Forms.TextBox();
            this.btnGetWifiApWifiPwd = new System.Windows.Forms.Button();
            this.chkWifiApWifiPwdShowIs = new System.Windows.Forms.CheckBox();
            this.pnlGetOrOther = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlWifiStateOrOther.SuspendLayout();
            this.grpSta.SuspendLayout();
            this.pnlSta.SuspendLayout();
            this.grpAp.SuspendLayout();
            this.pnlGetOrOther.SuspendLayout();
            this.SuspendLayout();
            //
            //pnlWifiStateOrOther
            //
            this.pnlWifiStateOrOther.Controls.Add(this.lblWifiState);
            this.pnlWifiStateOrOther.Controls.Add(this.cmbWifiState);
            this.pnlWifiStateOrOther.Controls.Add(this.lblWifiMod);
            this.pnlWifiStateOrOther.Controls.Add(this.cmbWifiMod);
            this.pnlWifiStateOrOther.Location = new System.Drawing.Point(12, 12);
            this.pnlWifiStateOrOther.Name = "pnlWifiStateOrOther";
            this.pnlWifiStateOrOther.Size = new System.Drawing.Size(430, 62);
            //
            //lblWifiState
            //
            this.lblWifiState.AutoSize = true;
            this.lblWifiState.Location = new System.Drawing.Point(7, 9);
            this.lblWifiState.Name = "lblWifiState";
            this.lblWifiState.Text = GlobalLangVar.SLang_Pos_00010038_11;
            //
            //cmbWifiState
            //
            this.cmbWifiState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWifiState.Items.AddRange(new object[] {
            GlobalLangVar.SLang_Pos_00010041_11,
            GlobalCmnDalnerixVar.CurrBriteto.GetWifiSwitchTitle_02_Off()});
            this.cmbWifiState.Location = new System.Drawing.Point(124, 6);
            this.cmbWifiState.Name = "cmbWifiState";
            this.cmbWifiState.Size = new System.Drawing.Size(200, 21);
            //
            //lblWifiMod
            //
            this.lblWifiMod.AutoSize = true;
            this.lblWifiMod.Location = new System.Drawing.Point(7, 37);
            this.lblWifiMod.Name = "lblWifiMod";
            this.lblWifiMod.Text = GlobalLangVar.SLang_Pos_00010037_11;
            //
            //cmbWifiMod
            //
            this.cmbWifiMod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWifiMod.Items.AddRange(new object[] {
            GlobalLangVar.SLang_Pos_00010045_11,
            GlobalLangVar.SLang_Pos_00010046_11});
            this.cmbWifiMod.Location = new System.Drawing.Point(124, 34);
            this.cmbWifiMod.Name = "cmbWifiMod";
            this.cmbWifiMod.Size = new System.Drawing.Size(200, 21);
            //
            //grpSta
            //
            this.grpSta.Controls.Add(this.pnlSta);
            this.grpSta.Location = new System.Drawing.Point(12, 80);
            this.grpSta.Name = "grpSta";
            this.grpSta.Size = new System.Drawing.Size(430, 162);
            this.grpSta.TabStop = false;
            this.grpSta.Text = GlobalLangVar.SLang_Pos_00010046_11;
            //
            //pnlSta
            //
            this.pnlSta.Controls.Add(this.lblWifiStaWifiName);
            this.pnlSta.Controls.Add(this.comboBox1);
            this.pnlSta.Controls.Add(this.button1);
            this.pnlSta.Controls.Add(this.lblWifiStaWifiAuth);
            this.pnlSta.Controls.Add(this.cmbWifiStaWifiAuth);
            this.pnlSta.Controls.Add(this.lblWifiStaWifiPwd);
            this.pnlSta.Controls.Add(this.txtWifiStaWifiPwd);
            this.pnlSta.Controls.Add(this.btnGetWifiStaWifiPwd);
            this.pnlSta.Controls.Add(this.chkWifiStaWifiPwdShowIs);
            this.pnlSta.Controls.Add(this.chkWifiStaWifiIpAddr);
            this.pnlSta.Controls.Add(this.txtWifiStaWifiIpAddr);
            this.pnlSta.Location = new System.Drawing.Point(3, 16);
            this.pnlSta.Name = "pnlSta";
            this.pnlSta.Size = new System.Drawing.Size(424, 140);
            this.pnlSta.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSta_Paint);
            //
            //lblWifiStaWifiName
            //
            this.lblWifiStaWifiName.AutoSize = true;
            this.lblWifiStaWifiName.Location = new System.Drawing.Point(4, 8);
            this.lblWifiStaWifiName.Name = "lblWifiStaWifiName";
            this.lblWifiStaWifiName.Text = GlobalLangVar.SLang_Pos_00010047_11;
            //
            //comboBox1
            //
            this.comboBox1.Location = new System.Drawing.Point(118, 5);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(200, 21);
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            //
            //button1
            //
            this.button1.Location = new System.Drawing.Point(326, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 23);
            this.button1.Text = "Scan";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            //
            //lblWifiStaWifiAuth
            //
            this.lblWifiStaWifiAuth.AutoSize = true;
            this.lblWifiStaWifiAuth.Location = new System.Drawing.Point(4, 37);
            this.lblWifiStaWifiAuth.Name = "lblWifiStaWifiAuth";
            this.lblWifiStaWifiAuth.Text = "Auth:";
            //
            //cmbWifiStaWifiAuth
            //
            this.cmbWifiStaWifiAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWifiStaWifiAuth.Location = new System.Drawing.Point(118, 34);
            this.cmbWifiStaWifiAuth.Name = "cmbWifiStaWifiAuth";
            this.cmbWifiStaWifiAuth.Size = new System.Drawing.Size(200, 21);
            this.cmbWifiStaWifiAuth.SelectedIndexChanged += new System.EventHandler(this.cmbWifiStaWifiAuth_SelectedIndexChanged);
            //
            //lblWifiStaWifiPwd
            //
            this.lblWifiStaWifiPwd.AutoSize = true;
            this.lblWifiStaWifiPwd.Location = new System.Drawing.Point(4, 66);
            this.lblWifiStaWifiPwd.Name = "lblWifiStaWifiPwd";
            this.lblWifiStaWifiPwd.Text = GlobalLangVar.SLang_Pos_00010064_11;
            //
            //txtWifiStaWifiPwd
            //
            this.txtWifiStaWifiPwd.Location = new System.Drawing.Point(118, 63);
            this.txtWifiStaWifiPwd.Name = "txtWifiStaWifiPwd";
            this.txtWifiStaWifiPwd.Size = new System.Drawing.Size(200, 20);
            //
            //btnGetWifiStaWifiPwd
            //
            this.btnGetWifiStaWifiPwd.Location = new System.Drawing.Point(326, 61);
            this.btnGetWifiStaWifiPwd.Name = "btnGetWifiStaWifiPwd";
            this.btnGetWifiStaWifiPwd.Size = new System.Drawing.Size(90, 23);
            this.btnGetWifiStaWifiPwd.Text = GlobalLangVar.SLang_Pos_00010048_11;
            this.btnGetWifiStaWifiPwd.UseVisualStyleBackColor = true;
            //
            //chkWifiStaWifiPwdShowIs
            //
            this.chkWifiStaWifiPwdShowIs.AutoSize = true;
            this.chkWifiStaWifiPwdShowIs.Location = new System.Drawing.Point(118, 88);
            this.chkWifiStaWifiPwdShowIs.Name = "chkWifiStaWifiPwdShowIs";
            this.chkWifiStaWifiPwdShowIs.Text = "Show";
            this.chkWifiStaWifiPwdShowIs.UseVisualStyleBackColor = true;
            //
            //chkWifiStaWifiIpAddr
            //
            this.chkWifiStaWifiIpAddr.AutoSize = true;
            this.chkWifiStaWifiIpAddr.Location = new System.Drawing.Point(4, 115);
            this.chkWifiStaWifiIpAddr.Name = "chkWifiStaWifiIpAddr";
            this.chkWifiStaWifiIpAddr.Text = GlobalLangVar.SLang_Pos_00010079_11;
            this.chkWifiStaWifiIpAddr.UseVisualStyleBackColor = true;
            this.chkWifiStaWifiIpAddr.CheckedChanged += new System.EventHandler(this.chkWifiStaWifiIpAddr_CheckedChanged);
            //
            //txtWifiStaWifiIpAddr
            //
            this.txtWifiStaWifiIpAddr.Location = new System.Drawing.Point(118, 113);
            this.txtWifiStaWifiIpAddr.Name = "txtWifiStaWifiIpAddr";
            this.txtWifiStaWifiIpAddr.ReadOnly = true;
            this.txtWifiStaWifiIpAddr.Size = new System.Drawing.Size(200, 20);
            //
            //grpAp
            //
            this.grpAp.Controls.Add(this.lblWifiApWifiIpAddr);
            this.grpAp.Controls.Add(this.txtWifiApWifiIpAddr);
            this.grpAp.Controls.Add(this.lblWifiApWifiAuth);
            this.grpAp.Controls.Add(this.cmbWifiApWifiAuth);
            this.grpAp.Controls.Add(this.lblWifiApWifiNeedPwd);
            this.grpAp.Controls.Add(this.cmbWifiApWifiNeedPwd);
            this.grpAp.Controls.Add(this.lblWifiApWifiPwd);
            this.grpAp.Controls.Add(this.txtWifiApWifiPwd);
            this.grpAp.Controls.Add(this.btnGetWifiApWifiPwd);
            this.grpAp.Controls.Add(this.chkWifiApWifiPwdShowIs);
            this.grpAp.Location = new System.Drawing.Point(12, 248);
            this.grpAp.Name = "grpAp";
            this.grpAp.Size = new System.Drawing.Size(430, 158);
            this.grpAp.TabStop = false;
            this.grpAp.Text = GlobalLangVar.SLang_Pos_00010045_11;
            //
            //lblWifiApWifiIpAddr
            //
            this.lblWifiApWifiIpAddr.AutoSize = true;
            this.lblWifiApWifiIpAddr.Location = new System.Drawing.Point(7, 22);
            this.lblWifiApWifiIpAddr.Name = "lblWifiApWifiIpAddr";
            this.lblWifiApWifiIpAddr.Text = GlobalLangVar.SLang_Pos_00010079_11;
            //
            //txtWifiApWifiIpAddr
            //
            this.txtWifiApWifiIpAddr.Location = new System.Drawing.Point(121, 19);
            this.txtWifiApWifiIpAddr.Name = "txtWifiApWifiIpAddr";
            this.txtWifiApWifiIpAddr.Size = new System.Drawing.Size(200, 20);
            this.txtWifiApWifiIpAddr.TextChanged += new System.EventHandler(this.txtWifiApWifiIpAddr_TextChanged);
            //
            //lblWifiApWifiAuth
            //
            this.lblWifiApWifiAuth.AutoSize = true;
            this.lblWifiApWifiAuth.Location = new System.Drawing.Point(7, 51);
            this.lblWifiApWifiAuth.Name = "lblWifiApWifiAuth";
            this.lblWifiApWifiAuth.Text = "Auth:";
            //
            //cmbWifiApWifiAuth
            //
            this.cmbWifiApWifiAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWifiApWifiAuth.Location = new System.Drawing.Point(121, 48);
            this.cmbWifiApWifiAuth.Name = "cmbWifiApWifiAuth";
            this.cmbWifiApWifiAuth.Size = new System.Drawing.Size(200, 21);
            this.cmbWifiApWifiAuth.SelectedIndexChanged += new System.EventHandler(this.cmbWifiApWifiAuth_SelectedIndexChanged);
            //
            //lblWifiApWifiNeedPwd
            //
            this.lblWifiApWifiNeedPwd.AutoSize = true;
            this.lblWifiApWifiNeedPwd.Location = new System.Drawing.Point(7, 80);
            this.lblWifiApWifiNeedPwd.Name = "lblWifiApWifiNeedPwd";
            this.lblWifiApWifiNeedPwd.Text = "Password:";
            //
            //cmbWifiApWifiNeedPwd
            //
            this.cmbWifiApWifiNeedPwd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWifiApWifiNeedPwd.Location = new System.Drawing.Point(121, 77);
            this.cmbWifiApWifiNeedPwd.Name = "cmbWifiApWifiNeedPwd";
            this.cmbWifiApWifiNeedPwd.Size = new System.Drawing.Size(200, 21);
            this.cmbWifiApWifiNeedPwd.SelectedIndexChanged += new System.EventHandler(this.cmbWifiApWifiNeedPwd_SelectedIndexChanged);
            //
            //lblWifiApWifiPwd
            //
            this.lblWifiApWifiPwd.AutoSize = true;
            this.lblWifiApWifiPwd.Location = new System.Drawing.Point(7, 109);
            this.lblWifiApWifiPwd.Name = "lblWifiApWifiPwd";
            this.lblWifiApWifiPwd.Text = GlobalLangVar.SLang_Pos_00010064_11;
            //
            //txtWifiApWifiPwd
            //
            this.txtWifiApWifiPwd.Location = new System.Drawing.Point(121, 106);
            this.txtWifiApWifiPwd.Name = "txtWifiApWifiPwd";
            this.txtWifiApWifiPwd.Size = new System.Drawing.Size(200, 20);
            //
            //btnGetWifiApWifiPwd
            //
            this.btnGetWifiApWifiPwd.Location = new System.Drawing.Point(329, 104);
            this.btnGetWifiApWifiPwd.Name = "btnGetWifiApWifiPwd";
            this.btnGetWifiApWifiPwd.Size = new System.Drawing.Size(90, 23);
            this.btnGetWifiApWifiPwd.Text = GlobalLangVar.SLang_Pos_00010048_11;
            this.btnGetWifiApWifiPwd.UseVisualStyleBackColor = true;
            //
            //chkWifiApWifiPwdShowIs
            //
            this.chkWifiApWifiPwdShowIs.AutoSize = true;
            this.chkWifiApWifiPwdShowIs.Location = new System.Drawing.Point(121, 131);
            this.chkWifiApWifiPwdShowIs.Name = "chkWifiApWifiPwdShowIs";
            this.chkWifiApWifiPwdShowIs.Text = "Show";
            this.chkWifiApWifiPwdShowIs.UseVisualStyleBackColor = true;
            //
            //pnlGetOrOther
            //
            this.pnlGetOrOther.Controls.Add(this.button2);
            this.pnlGetOrOther.Controls.Add(this.btnClose);
            this.pnlGetOrOther.Location = new System.Drawing.Point(12, 412);
            this.pnlGetOrOther.Name = "pnlGetOrOther";
            this.pnlGetOrOther.Size = new System.Drawing.Size(430, 32);
            //
            //button2
            //
            this.button2.Location = new System.Drawing.Point(238, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(90, 23);
            this.button2.Text = GlobalLangVar.SLang_Pos_00010049_11;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            //
            //btnClose
            //
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(336, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 23);
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            //
            //FormSetting_Mobile_Wifi
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(454, 452);
            this.Controls.Add(this.pnlWifiStateOrOther);
            this.Controls.Add(this.grpSta);
            this.Controls.Add(this.grpAp);
            this.Controls.Add(this.pnlGetOrOther);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_Mobile_Wifi";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = GlobalLangVar.SLang_Pos_00010036_11;
            this.pnlWifiStateOrOther.ResumeLayout(false);
            this.pnlWifiStateOrOther.PerformLayout();
            this.grpSta.ResumeLayout(false);
            this.pnlSta.ResumeLayout(false);
            this.pnlSta.PerformLayout();
            this.grpAp.ResumeLayout(false);
            this.grpAp.PerformLayout();
            this.pnlGetOrOther.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
