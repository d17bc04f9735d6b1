/*
 * A settings dialog for one printer model family that reads configuration keys from the connected
 * printer into its controls and writes them back. The constructor sets the parameter area and
 * permission flags, then builds an ordered list of parameter rows whose visibility depends on the
 * model name and sizes the form to the visible rows. SetPrinter must be called before the form
 * loads, because FormSetting_Load uses the printer's model name and then calls Action_DoRead. The
 * flags M_ToGet_* and M_ToSet_* decide which keys Action_DoRead reads and which keys
 * btnWrite_Click sends. A MAC address typed in the group box is written to the printer, can be
 * checked against the printer's MAC with button1, and is saved to a local file after every write.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_A300S : Form
    {
        /// <summary>
        /// Connection used by every read and write. It is null until SetPrinter runs, so Load,
        /// Write and the MAC check all depend on SetPrinter having been called first.
        /// </summary>
        private BasePrinter printer;
        /// <summary>
        /// Reads and writes keyed parameters over the printer, always with M_ParaArea as the area
        /// argument. It is created in SetPrinter.
        /// </summary>
        private Command_Key M_CommandKey;
        /// <summary>
        /// Used only to read the boot version number when M_ToGet_BootVersionNo is set. It is
        /// created in SetPrinter.
        /// </summary>
        private PrinterGDS M_PrinterGDS;
        /// <summary>
        /// Set in InitLanguage from a permission value and the model list. Getting is enabled only
        /// in the read-only permission case, and setting is never enabled here.
        /// </summary>
        private bool M_ToGet_BootVersionNo;
        private bool M_ToSet_BootVersionNo;
        /// <summary>
        /// Set in InitLanguage_SetShow from the BtApplet support list. They gate both the read in
        /// Action_DoRead and the write in btnWrite_Click.
        /// </summary>
        private bool M_ToGet_BtApplet;
        private bool M_ToSet_BtApplet;
        /// <summary>
        /// MAC地址储存路径
        /// </summary>
        string strMACFilePath = BRITETO.ProvideBase.BaseLogger.GetWriteableAppDataPath() + "\\BTMACAddress.briteto";
        /// <summary>
        /// Parameter area passed to every GetVal and SetVal call. The constructor sets it to 0 in
        /// factory mode and to 1 otherwise, so this initial 1 only matters before that assignment.
        /// </summary>
        private byte M_ParaArea = 1;
        /// <summary>
        /// Model name given to the constructor. The paper-type branches in reading and writing test
        /// it against the model lists.
        /// </summary>
        string BritetoName = "";
        private Dictionary<string, string> M_DictExpress = new Dictionary<string, string>();//Key为值，Value为描述。
        /// <summary>
        /// Express permission level passed to GetExpressInfo. Init1 replaces it with the printer's
        /// own value unless that value is the Unknown constant.
        /// </summary>
        int M_Permission_ExpressState = GlobalConstVar.CV_ExpressState_06_Old02;
        /// <summary>
        /// Both default to true. Init1 clears only the set flag when the printer reports read-only
        /// express permission.
        /// </summary>
        bool M_ToGet_ExpressState = true;
        bool M_ToSet_ExpressState = true;

        /// <summary>
        /// Holds the ordered rows of the first tab. Rows are rebuilt on each call to
        /// InitLanguage_SetShow and laid out by SetShow_FormWidthOrOther_ParaSetDynamicA.
        /// </summary>
        Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaA = new Obj_Ult_BritetoParaManage();

        public FormSetting_A300S(string tmpfBritetoName)
        {
            // The order of the calls below matters. Init1 must run before InitLanguage because
            // InitLanguage uses M_Permission_ExpressState and M_ToSet_ExpressState. Init1 also
            // runs before InitLanguage_SetShow assigns the BtApplet flags, so its check of those
            // flags sees their default values.
            InitializeComponent();
            // 0 in factory mode, 1 otherwise.
            M_ParaArea = Convert.ToByte(GlobalConst.IsFactory ? 0 : 1);
            BritetoName = tmpfBritetoName;

            Init1(tmpfBritetoName);
            this.InitLanguage_SetShow(tmpfBritetoName);
            this.InitLanguage(tmpfBritetoName);
        }


        /// <summary>
        /// Resizes the tab control, the buttons and the form to fit the visible parameter rows. It
        /// does nothing in debug mode, so the designer layout stays as it is there.
        /// </summary>
        private void SetShow_FormWidthOrOther_ParaSetDynamicA(string tmpfBritetoName)
        {
            int tmpiFormWidthAdjust = 0;
            int tmpiFormHeightAdjust = 0;
            int tmpCtlSpace = 6;

            int tmpPnlHeightAhead = 0;

            if (!GlobalUtilityVar.GIsDebug)
            {
                // The row manager is given txtPassword.Top as the starting position and fills
                // tmpPnlHeightAhead by ref. That height then sizes the tab control below.
                this.M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_DoCtlVisible(this.txtPassword.Top, ref tmpPnlHeightAhead);

                // The tab height is its top offset plus the tab title height plus the row height.
                // The buttons are placed under it using this value.
                this.tabcA.Height = this.tabcA.Top + GlobalConstVar.C_Pagec_TabTitleHeight + tmpPnlHeightAhead;

                // Both buttons share one row, 6 pixels below the tab control.
                this.btnWrite.Top = this.tabcA.Top + this.tabcA.Height + tmpCtlSpace;
                this.btnClose.Top = btnWrite.Top;

                // The width adds the left margin on both sides. For example, a tab control at Left
                // 12 and Width 400 gives a client width of 424. The height ends 6 pixels below the
                // buttons.
                tmpiFormWidthAdjust = this.tabcA.Left * 2 + this.tabcA.Width;
                tmpiFormHeightAdjust = this.btnWrite.Top + this.btnWrite.Height + tmpCtlSpace;
                
                this.ClientSize = new Size(tmpiFormWidthAdjust, tmpiFormHeightAdjust);


                // Sets centring on the parent form after the size has been computed.
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;


            }

        }

        /// <summary>
        /// Builds the first tab's parameter rows in display order. Each row has a title, a height
        /// taken from its main control, a visibility flag and the controls that move or hide
        /// together. Some rows are hidden, and some combo item lists are replaced, according to
        /// which comma-delimited model list contains the model name. The lists are matched with
        /// commas on both sides so that only a whole name matches.
        /// </summary>
        public void InitLanguage_SetShow(string tmpfBritetoName)
        {
            Obj_Ult_BritetoPara tmpObjPP;

            // The row list is cleared first, so calling this again does not duplicate rows.
            this.M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Clear();

            //Obj_Ult_BritetoPara
            tmpObjPP = new Obj_Ult_BritetoPara();
            // A row is added to the manager before its properties are filled in, so the same
            // object is set up after it is already in the list.
            this.M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjPP);
            tmpObjPP.VisibleIsY = true;
            tmpObjPP.TheTitle = GlobalLangVar.SLang_All_00210129_23;// "BT pair password";//"蓝牙配对密码
            tmpObjPP.TheHeight = this.txtPassword.Height;
            tmpObjPP.LtCtl_Clear();
            tmpObjPP.LtCtl_Add(this.label7);
            tmpObjPP.LtCtl_Add(this.txtPassword);
            tmpObjPP.LtCtl_Add(this.label5);

            //Obj_Ult_BritetoPara
            tmpObjPP = new Obj_Ult_BritetoPara();
            this.M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjPP);
            tmpObjPP.VisibleIsY = true;
            tmpObjPP.TheTitle = GlobalLangVar.SLang_All_00210129_14;// "Avoid BT pair password";//"蓝牙简易配对";
            tmpObjPP.TheHeight = this.chkSimplePairing.Height;
            tmpObjPP.LtCtl_Clear();
            tmpObjPP.LtCtl_Add(this.chkSimplePairing);


            //Obj_Ult_BritetoPara
            tmpObjPP = new Obj_Ult_BritetoPara();
            this.M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjPP);
            tmpObjPP.VisibleIsY = true;
            tmpObjPP.TheTitle = GlobalLangVar.SLang_All_00210129_17;// "蓝牙小程序";
            tmpObjPP.TheHeight = this.cmBtApplet.Height;
            tmpObjPP.LtCtl_Clear();
            tmpObjPP.LtCtl_Add(this.lblBtApplet);
            tmpObjPP.LtCtl_Add(this.cmBtApplet);

            #region 防止打印机配置工具闪退

            // The BtApplet flags are reset on every call and are decided only by the support list
            // below.
            this.M_ToGet_BtApplet = false;
            this.M_ToSet_BtApplet = false;
            if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName, GlobalConst.FTN_BtApplets_SupportStyle__01_IsY))
            {
                this.M_ToGet_BtApplet = true;
                this.M_ToSet_BtApplet = true;
            }
            else
            {
                this.M_ToGet_BtApplet = false;
                this.M_ToSet_BtApplet = false;
                // tmpObjPP still refers to the BtApplet row here, so only that row is hidden for
                // models without support.
                tmpObjPP.VisibleIsY = false;
            }

            #endregion 防止打印机配置工具闪退
            // Only one of the two paper-type combos is used. The matching row is added, and the
            // other combo and its label are hidden directly. Action_DoRead and btnWrite_Click
            // apply the same model test to choose which combo they read and write.
            if (GlobalConst.FormSetting_CBX_A30E_Setting.Contains("," + tmpfBritetoName + ","))
            {
                tmpObjPP = new Obj_Ult_BritetoPara();
                this.M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjPP);
                tmpObjPP.VisibleIsY = true;
                tmpObjPP.TheTitle = GlobalLangVar.SLang_All_00210093_11;// "纸张类型";
                tmpObjPP.TheHeight = this.A300EcmbPaperType.Height;
                tmpObjPP.LtCtl_Clear();
                tmpObjPP.LtCtl_Add(this.label3);
                tmpObjPP.LtCtl_Add(this.A300EcmbPaperType);
                // These controls belong to no row, so they are hidden directly.
                this.label1.Visible = false;
                this.cmbPaperType.Visible = false;
            }
            else
            {
                tmpObjPP = new Obj_Ult_BritetoPara();
                this.M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjPP);
                tmpObjPP.VisibleIsY = true;
                tmpObjPP.TheTitle = GlobalLangVar.SLang_All_00210093_11;// "纸张类型";
                tmpObjPP.TheHeight = this.cmbPaperType.Height;
                tmpObjPP.LtCtl_Clear();
                tmpObjPP.LtCtl_Add(this.label1);
                tmpObjPP.LtCtl_Add(this.cmbPaperType);
                this.label3.Visible = false;
                this.A300EcmbPaperType.Visible = false;
            }


            // For these models the paper combo gets seven entries in place of the designer's two.
            // Indexes 0 and 1 are the plain modes, and indexes 2 and above hold black-label
            // positions 0 to 4, which the read and write paths convert with an offset of 2.
            if (GlobalConst.HM_E300_F_PaperType.Contains("," + tmpfBritetoName + ","))
            {
                this.cmbPaperType.Items.Clear();
                this.cmbPaperType.Items.Add(GlobalLangVar.SLang_All_00250219_00);//"定位纸"   
                this.cmbPaperType.Items.Add(GlobalLangVar.SLang_All_00250219_01);//"连续纸"
                this.cmbPaperType.Items.Add(GlobalLangVar.SLang_All_00250219_03);//"定位15"
                this.cmbPaperType.Items.Add(GlobalLangVar.SLang_All_00250219_02);//"定位20          
                this.cmbPaperType.Items.Add(GlobalLangVar.SLang_All_00250219_04);//"定位25"
                this.cmbPaperType.Items.Add(GlobalLangVar.SLang_All_00250219_05);//"定位35" 
                this.cmbPaperType.Items.Add(GlobalLangVar.SLang_All_00250219_06);//"定位45" 
            }
            // This row holds the print density combo. Its items may be replaced below for some
            // models.
            tmpObjPP = new Obj_Ult_BritetoPara();
            this.M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjPP);
            tmpObjPP.VisibleIsY = true;
            tmpObjPP.TheTitle = GlobalLangVar.SLang_All_00210095_11;// "打印黑度"
            tmpObjPP.TheHeight = this.cmbPrintDensity.Height;
            tmpObjPP.LtCtl_Clear();
            tmpObjPP.LtCtl_Add(this.label10);
            tmpObjPP.LtCtl_Add(this.cmbPrintDensity);

            tmpObjPP = new Obj_Ult_BritetoPara();
            this.M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjPP);
            tmpObjPP.VisibleIsY = true;
            tmpObjPP.TheTitle = GlobalLangVar.SLang_All_00210137_11;// "温度保护模式";
            tmpObjPP.TheHeight = this.comboBox1.Height;
            tmpObjPP.LtCtl_Clear();
            tmpObjPP.LtCtl_Add(this.label9);
            tmpObjPP.LtCtl_Add(this.comboBox1);

            // For models in this list the density combo gets the values 0 to 3. tmpObjPP at this
            // point is the temperature-protection row (comboBox1), so that row is hidden, not the
            // density row.
            if (GlobalConst.hasFeedAfterHeadClose.Contains("," + tmpfBritetoName + ","))
            {
                this.cmbPrintDensity.Items.Clear();
                this.cmbPrintDensity.Items.Add("0");
                this.cmbPrintDensity.Items.Add("1");
                this.cmbPrintDensity.Items.Add("2");
                this.cmbPrintDensity.Items.Add("3");
                tmpObjPP.VisibleIsY = false;
            }

            //Obj_Ult_BritetoPara
            tmpObjPP = new Obj_Ult_BritetoPara();
            // The standby row also carries its unit label, label2.
            tmpObjPP.VisibleIsY = true;
            this.M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjPP);
            tmpObjPP.VisibleIsY = true;
            tmpObjPP.TheTitle = GlobalLangVar.SLang_All_00210132_11;//"待机时间";
            tmpObjPP.TheHeight = this.cmbStandBy.Height;
            tmpObjPP.LtCtl_Clear();
            tmpObjPP.LtCtl_Add(this.label20);
            tmpObjPP.LtCtl_Add(this.cmbStandBy);
            tmpObjPP.LtCtl_Add(this.label2);

            tmpObjPP = new Obj_Ult_BritetoPara();
            this.M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjPP);
            tmpObjPP.VisibleIsY = true; 
            tmpObjPP.TheTitle = GlobalLangVar.SLang_All_00210119_11; // "关机时间";
            tmpObjPP.TheHeight = this.cmbPowerDown.Height;
            tmpObjPP.LtCtl_Clear();
            tmpObjPP.LtCtl_Add(this.lblPowerDown);
            tmpObjPP.LtCtl_Add(this.cmbPowerDown);
            tmpObjPP.LtCtl_Add(this.label8); 

            tmpObjPP = new Obj_Ult_BritetoPara();
            this.M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjPP);
            tmpObjPP.VisibleIsY = true;
            tmpObjPP.TheTitle = GlobalLangVar.SLang_All_00210185_11;// "切纸后定位";
            tmpObjPP.TheHeight = this.txtFeedAfterLocation.Height;
            tmpObjPP.LtCtl_Clear();
            tmpObjPP.LtCtl_Add(this.label24);
            tmpObjPP.LtCtl_Add(this.txtFeedAfterLocation);
            tmpObjPP.LtCtl_Add(this.label23);

            tmpObjPP = new Obj_Ult_BritetoPara();
            this.M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjPP);
            tmpObjPP.VisibleIsY = true;
            tmpObjPP.TheTitle = GlobalLangVar.SLang_All_00210124_11;// "打印后定位";
            tmpObjPP.TheHeight = this.textBox1.Height;
            tmpObjPP.LtCtl_Clear();
            tmpObjPP.LtCtl_Add(this.label6);
            tmpObjPP.LtCtl_Add(this.textBox1);
            tmpObjPP.LtCtl_Add(this.label4);

            tmpObjPP = new Obj_Ult_BritetoPara();
            this.M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjPP);
            tmpObjPP.VisibleIsY = true;
            tmpObjPP.TheTitle = GlobalLangVar.SLang_All_00210088_12;//"快速标签定位");
            tmpObjPP.TheHeight = this.cmbExpress.Height;
            tmpObjPP.LtCtl_Clear();
            tmpObjPP.LtCtl_Add(this.lblExpress);
            tmpObjPP.LtCtl_Add(this.cmbExpress);

            // Hides the express row for models in this list. tmpObjPP is the express row at this
            // point.
            if (GlobalConst.hasExpress.Contains("," + tmpfBritetoName + ","))
            {
                tmpObjPP.VisibleIsY = false;
            }

            // The MAC group box is placed as one row, so its text box, check box and button move
            // together.
            tmpObjPP = new Obj_Ult_BritetoPara();
            this.M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjPP);
            tmpObjPP.VisibleIsY = true;
            tmpObjPP.TheTitle = GlobalLangVar.SLang_All_00210129_11;// "MAC地址";
            tmpObjPP.TheHeight = this.groupBox1.Height;
            tmpObjPP.LtCtl_Clear();
            tmpObjPP.LtCtl_Add(this.groupBox1);




            // Layout is applied only outside debug mode, and the called method checks the same
            // flag again.
            if (!GlobalUtilityVar.GIsDebug)
            {
                this.SetShow_FormWidthOrOther_ParaSetDynamicA(tmpfBritetoName);
            }
        }


        /// <summary>
        /// TabB:内码版本
        /// </summary>
        public void InitLanguage(string tmpfBritetoName)
        {
            // Both tab pages get the same title string.
            this.tabpUserParaA.Text = GlobalLangVar.SLang_All_00210091_11;
            this.tabpUserParaB.Text = GlobalLangVar.SLang_All_00210091_11;

            // Fills M_DictExpress for the permission level chosen in Init1 and loads the combo
            // from it. The position of an entry in the combo is the value written as the customer
            // id.
            GlobalCmnDalnerixVar.CurrBriteto.GetExpressInfo(ref M_DictExpress, M_Permission_ExpressState);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictExpress, this.cmbExpress);

            // With read-only permission the combo is disabled and has no selection. btnWrite_Click
            // then skips the customer id because M_ToSet_ExpressState is false.
            if (M_ToSet_ExpressState)
            {
                this.cmbExpress.Enabled = true;
            }
            else
            {
                // A SelectedIndex of -1 clears any selection.
                this.cmbExpress.Enabled = false;
                this.cmbExpress.SelectedIndex = -1;
            }

            this.txtlbl_BootVersionNo.Text = GlobalLangVar.SLang_All_00210179_12;// "Boot版本/80mm";
            // The boot version is fetched only when the permission type is read-only and the model
            // is in the RemovePage list. FormSetting_Load removes tab B for models in that same
            // list. In both branches the text box is made non-editable.
            if ((GlobalCmnDalnerixVar.CurrBriteto.Permission_0138000002__BootVersionNo_GetAndSetStyle__Type == GlobalConstVar.CV_PmsRes_0138000002__BootVersionNo_GetAndSetStyle__03_RIsY_WIsN) && (GlobalConst.PrinterSetting_RemovePage.Contains("," + tmpfBritetoName + ",")))
            {
                this.txtSupport_BootVersionNo.Text = GlobalLangVar.SLang_All_00010024_11;
                GlobalCmnVar.SetEditEnabledToN(this.txtBootVersionNo);
                this.M_ToGet_BootVersionNo = true;
                this.M_ToSet_BootVersionNo = false;
            }
            else
            {
                this.txtSupport_BootVersionNo.Text = GlobalLangVar.SLang_Pos_00010003_11;
                GlobalCmnVar.SetEditEnabledToN(this.txtBootVersionNo);
                this.M_ToGet_BootVersionNo = false;
                this.M_ToSet_BootVersionNo = false;
            }

            // Item index 0 is off and index 1 is on. Action_DoRead and btnWrite_Click use the
            // index directly as the stored byte.
            lblBtApplet.Text = GlobalLangVar.SLang_All_00210129_17;//"蓝牙小程序";
            cmBtApplet.Items.Clear();
            cmBtApplet.Items.Add(GlobalLangVar.SLang_All_00010005_11);//"关闭";
            cmBtApplet.Items.Add(GlobalLangVar.SLang_All_00010004_11);//"开启";
        }

        /// <summary>
        /// Derives the express flags and the permission level from the current printer's permission
        /// fields. It must run before InitLanguage, which reads them.
        /// </summary>
        public void Init1(string tmpfBritetoName)
        {
            // The defaults allow both reading and writing. Only the read-only permission type
            // removes writing.
            M_ToGet_ExpressState = true;
            M_ToSet_ExpressState = true;

            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_ExpressState_GetAndSet_Type == GlobalConstVar.CV_Permission_ExpressState_GetAndSet__03_RIsY_WIsN)
            {
                M_ToGet_ExpressState = true;
                M_ToSet_ExpressState = false;
            }

            // An Unknown express state falls back to the Old02 level, so GetExpressInfo always
            // receives a known level.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_ExpressState == GlobalConstVar.CV_ExpressState_00_Unknown)
            {
                M_Permission_ExpressState = GlobalConstVar.CV_ExpressState_06_Old02;
            }
            else
            {
                M_Permission_ExpressState = GlobalCmnDalnerixVar.CurrBriteto.Permission_ExpressState;
            }

            // At construction time both flags still hold their defaults here, because
            // InitLanguage_SetShow assigns them afterwards.
            if ((this.M_ToGet_BtApplet) || (this.M_ToSet_BtApplet))
            {
                this.cmBtApplet.Enabled = true;
            }

        }

        /// <summary>
        /// Must be called before the form is shown. FormSetting_Load and all button handlers
        /// dereference the printer and the helpers created here.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            this.printer = print;
            // Both helpers wrap the same printer object, so they share its port state.
            this.M_CommandKey = new Command_Key(print);

            M_PrinterGDS = new PrinterGDS(print);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Adjusts controls by model and then reads the current settings. The standby items are
        /// added before Action_DoRead, so a stored value that maps to one of the new indexes can be
        /// selected.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {

            // Removes tab B, which holds the boot version fields, for models in this list.
            if (GlobalConst.PrinterSetting_RemovePage.Contains("," + this.printer.ModelName + ","))
            {
                this.tabcA.Controls.Remove(this.tabpUserParaB);
            }
            // The three extra items extend the standby combo. Each raises the highest index that
            // Action_DoRead can select from the stored suspend time.
            if (GlobalConst.PrinterSetting_cmbStandBy90.Contains("," + this.printer.ModelName + ","))
            {
                this.cmbStandBy.Items.Add("70");
                this.cmbStandBy.Items.Add("80");
                this.cmbStandBy.Items.Add("90");
            }
            // Reading happens only after the item lists are final. SelectedIndex values outside
            // the current item range throw.
            this.Action_DoRead();
        }

        /// <summary>
        ///  '读取并显示打印机当前设置.
        /// </summary>
        private void Action_DoRead()//= "读取"
        {
            // Only the first error is kept, in strExp, and shown once after the port is handled.
            // Later errors are ignored.
            bool blExp = false;
            string strExp = "";
            //---------------------
            bool bl_IsPortOpenOld = this.printer.IsPortOpen;
            // The port is opened only if it was closed. The finally block closes it only in that
            // case, so a port that was already open stays open.
            try
            {
                if (!bl_IsPortOpenOld)
                {
                    this.printer.OpenPort();
                }

                int i = 0;
                Int16 iOffSetH = 0;
                byte bttmp = 0;
                byte[] b = new byte[256];

                // Reads and discards 256-byte blocks before any query. The loop stops at the first
                // block whose last byte is 0, and each pass starts from a new zero-filled array.
                printer.ReadDataS(ref b, 0, 256);
                do
                {
                    b = new byte[256];
                    printer.ReadDataS(ref b, 0, 256);
                }
                while (b[255] != (byte)0);

                // The pairing password is read as a 4-byte value.
                this.txtPassword.Text = this.M_CommandKey.GetVal(this.M_ParaArea, Command_Key.PARA_bt_pwd, 4);
                this.M_CommandKey.GetVal(this.M_ParaArea, Command_Key.PARA_bt_need_pwd, ref bttmp);
                // The check box is checked when the stored flag is anything other than 1. For
                // example, 0 gives checked and 1 gives unchecked. btnWrite_Click writes 0 when
                // checked and 1 when not, so a read followed by a write keeps the value.
                this.chkSimplePairing.Checked = ((bttmp == 1) ? 0 : 1) != 0;

                // One paper-mode byte feeds three mappings, chosen by model list.
                this.M_CommandKey.GetVal(this.M_ParaArea, Command_Key.PARA_paper_mode, ref bttmp);

                // Stored mode values 0, 2, 7, 13, 8 and 14 map to indexes 0 to 5 in that order.
                // For example, a stored 13 selects index 3. Any other value leaves the selection
                // unchanged.
                if (GlobalConst.FormSetting_CBX_A30E_Setting.Contains("," + BritetoName + ","))
                {
                    switch (bttmp)
                    {
                        case 0:
                            //定位纸
                            A300EcmbPaperType.SelectedIndex = 0;
                            break;
                        case 2:
                            A300EcmbPaperType.SelectedIndex = 1;
                            break;
                        case 7:
                            A300EcmbPaperType.SelectedIndex = 2;
                            break;
                        case 13:
                            A300EcmbPaperType.SelectedIndex = 3;
                            break;
                        case 8:
                            A300EcmbPaperType.SelectedIndex = 4;
                            break;
                        case 14:
                            A300EcmbPaperType.SelectedIndex = 5;
                            break;
                    }
                }
                else
                {
                    // Mode 1 means black-label paper. The position key is then read into the same
                    // variable and offset by 2. For example, position 3 selects index 5.
                    if (GlobalConst.HM_E300_F_PaperType.Contains("," + BritetoName + ","))
                    {
                        // A position above 4 gives an index past the seven items and throws. The
                        // outer catch then stops the remaining reads.
                        if (bttmp == 1)//黑标纸
                        {
                            this.M_CommandKey.GetVal(this.M_ParaArea, Command_Key.PARA_blacklabel_position, ref bttmp);
                            this.cmbPaperType.SelectedIndex = 2 + bttmp;
                        }
                        else
                        {
                            //定位或连续
                            this.cmbPaperType.SelectedIndex = ((bttmp == 0) ? 0 : 1);
                        }
                    }
                    else
                    {
                        // Mode 0 selects index 0, and any other mode selects index 1.
                        this.cmbPaperType.SelectedIndex = ((bttmp == 0) ? 0 : 1);
                    }

                }





                // The stored density byte is used directly as the index. An out-of-range value
                // throws and is caught by the outer handler, which skips every read after it.
                this.M_CommandKey.GetVal(this.M_ParaArea, Command_Key.PARA_print_density, ref bttmp);
                this.cmbPrintDensity.SelectedIndex = bttmp;
                // The standby index is the stored value divided by 600. For example, 1200 gives
                // index 2. This read has its own try block, so a bad value is recorded and reading
                // continues.
                this.M_CommandKey.GetVal(this.M_ParaArea, Command_Key.PARA_suspend_time, ref i);
                try
                {
                    this.cmbStandBy.SelectedIndex = i / 600;
                }
                catch (Exception ex)
                {
                    if (!blExp)
                    {
                        blExp = true;
                        strExp = ex.Message;
                    }
                }

                // The power-off index is the stored value divided by 60, the reverse of the write,
                // which stores index times 60. For example, 180 selects index 3.
                this.M_CommandKey.GetVal(this.M_ParaArea, Command_Key.PARA_power_off_time, ref i);
                try
                {
                    this.cmbPowerDown.SelectedIndex = i / 60;
                }
                catch (Exception ex)
                {
                    if (!blExp)
                    {
                        blExp = true;
                        strExp = ex.Message + "(ERRNO:20200628_182002,PowerDown)";
                    }
                }
                // Both positions are stored in units eight times finer than the number shown. For
                // example, a stored 40 shows as 5. Integer division drops any remainder.
                this.M_CommandKey.GetVal(this.M_ParaArea, Command_Key.PARA_position_to_cut, ref iOffSetH);
                this.txtFeedAfterLocation.Text = Convert.ToString(Convert.ToInt32(iOffSetH / 8));
                this.M_CommandKey.GetVal(this.M_ParaArea, Command_Key.PARA_position_to_print, ref iOffSetH);
                this.textBox1.Text = Convert.ToString(Convert.ToInt32(iOffSetH / 8));

                // The customer id is applied only when it is a valid index of the express combo.
                // Otherwise the combo keeps its current state.
                if (M_ToGet_ExpressState)
                {
                    try
                    {
                        this.M_CommandKey.GetVal(this.M_ParaArea, Command_Key.PARA_customer_id, ref bttmp);
                        if ((bttmp >= 0) && (bttmp <= this.cmbExpress.Items.Count - 1))
                        {
                            this.cmbExpress.SelectedIndex = Convert.ToInt32(bttmp);
                        }
                    }
                    catch (Exception ex)
                    {
                        if (!blExp)
                        {
                            blExp = true;
                            strExp = ex.Message + "(ERRNO:20200628_182001,Photoelectric)";
                        }
                    }
                }

                // The temperature-protection combo takes the stored byte as its index.
                this.M_CommandKey.GetVal(this.M_ParaArea, Command_Key.PARA_feed_after_cover_in, ref bttmp);
                this.comboBox1.SelectedIndex = bttmp;

                // The boot version is fetched only when InitLanguage allowed it.
                if (M_ToGet_BootVersionNo)
                {
                    this.txtBootVersionNo.Text = this.M_PrinterGDS.GetVal(PrinterGDS.PARA_BootVersionNo);
                }

                // The BtApplet byte is 0 for off and 1 for on, as the item order set in
                // InitLanguage.
                if (this.M_ToGet_BtApplet)
                {
                    this.M_CommandKey.GetVal(this.M_ParaArea, Command_Key.PARA_bt_small_app, ref bttmp);
                    this.cmBtApplet.SelectedIndex = bttmp;
                }
            }
            catch (Exception ex)
            {
                if (!blExp)
                {
                    blExp = true;
                    strExp = ex.Message + "(ERRNO:20200628_182003)";
                }
            }
            finally
            {
                // Closes the port only if this method opened it.
                if ((!bl_IsPortOpenOld) && (this.printer.IsPortOpen))
                {
                    this.printer.ClosePort();
                }
            }


            // The message is shown after the port is released, so the dialog does not keep the
            // port open.
            if (blExp)
            {
                MessageBox.Show(strExp);
            }
        }

        /// <summary>
        /// Shows only the exception's message.
        /// </summary>
        private void Action_DoException_1(Exception tmpfEx)
        {
            MessageBox.Show(tmpfEx.Message);
        }

        /// <summary>
        /// Converts the password with the default ANSI encoding and rejects it if any byte is above
        /// 128. Characters outside ASCII usually produce such bytes under this encoding.
        /// </summary>
        private bool CheckValid()
        {
            string strPwd = this.txtPassword.Text;
            byte[] tmplt2Bt = Encoding.Default.GetBytes(strPwd);
            for (int i = 0; i < tmplt2Bt.Length; i++)
            {
                // On the first bad byte an error message is shown and false is returned.
                if ((tmplt2Bt[i] < 0) || (tmplt2Bt[i] > 128))
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.BTPWDeError);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Accepts only uppercase hex digits and backspace. The outer range '0' to 'F' also
        /// contains ':' to '@', and the inner test rejects those because they are neither at least
        /// 'A' nor at most '9'.
        /// </summary>
        private void CheckMAC(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar >= '0') && (e.KeyChar <= 'F')) || (e.KeyChar == '\b'))
            {
                if ((e.KeyChar >= 'A') || (e.KeyChar <= '9'))
                {
                    return;
                }
            }
            e.Handled = true;
        }

        /// <summary>
        /// Validates the password, opens the port if needed and sends each setting in a fixed
        /// order. When the model requires it, the device's response is read after each write. The
        /// method then saves the parameter zone for listed models, resets the printer, and stores
        /// the MAC text in a local file. An exception at any step shows its message, and the writes
        /// already sent stay sent.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // The password must be exactly 4 characters after trimming. The designer only allows
            // digits to be typed in it.
            if (this.txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.BTPWD4Len);
                return;
            }
            // The encoding check also covers text that was pasted and not typed.
            if (!this.CheckValid())
            {
                return;
            }



            // The port is opened here only if it was closed. The finally block below closes the
            // port whenever it is open, including when it was already open beforehand.
            bool bl_IsPortOpenOld = this.printer.IsPortOpen;
            try
            {
                if (!bl_IsPortOpenOld)
                {
                    this.printer.OpenPort();
                }




                // Each response read overwrites tmpblEffectSuccess and tmpCSKRState.
                const bool FSV_CP_EffectSuccess = true;
                bool tmpblEffectSuccess = FSV_CP_EffectSuccess;
                int tmpCSKRState = GlobalConstVar.CSKRState_Fail;// -1;
                bool blisNeedResponse = false;
                bool blisNeedSaveParamZoneResponse = false;
                bool blSaveParamZoneSuccess = false;
                int blSaveParamZoneGetReturnCode = 0;
                //------
                if (GlobalDalnerixVar.Area == GlobalConstVar.Area_0_Factory)
                {
                    // In the factory area, listed models receive an unlock command before any
                    // parameter is written.
                    if (GlobalConst.FTN_DOUnlockPara.Contains("," + this.printer.ModelName + ","))
                    {
                        this.M_CommandKey.DoActive(PrinterGDS.PARA_unlock_para);
                    }
                }
                // For listed models, a set-key response is read after each SetVal below.
                if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + this.printer.ModelName + ","))
                {
                    blisNeedResponse = true;
                }
                //------ 
                if (GlobalConst.FTN_DevReadDoActiveRes.Contains("," + this.printer.ModelName + ","))
                {
                    // For these models, the result of saving the parameter zone is read back as
                    // well.
                    blisNeedSaveParamZoneResponse = true;
                }

                // The trimmed password is sent as a 4-byte value, matching the length used when it
                // is read.
                this.M_CommandKey.SetVal(this.M_ParaArea, Command_Key.PARA_bt_pwd, this.txtPassword.Text.Trim(), false, 4);

                if (blisNeedResponse)
                {
                    tmpblEffectSuccess = this.M_CommandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, FSV_CP_EffectSuccess, ref tmpCSKRState);
                }

                // Writes 0 when simple pairing is checked and 1 otherwise, the inverse of the
                // mapping used when reading.
                this.M_CommandKey.SetVal(this.M_ParaArea, Command_Key.PARA_bt_need_pwd, Convert.ToByte(this.chkSimplePairing.Checked ? 0 : 1));

                if (blisNeedResponse)
                {
                    tmpblEffectSuccess = this.M_CommandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, FSV_CP_EffectSuccess, ref tmpCSKRState);
                }

                int _bttmp;
                // This is the inverse of the read mapping. Indexes 0 to 5 become 0, 2, 7, 13, 8
                // and 14. An index of -1 leaves _bttmp at 0.
                if (GlobalConst.FormSetting_CBX_A30E_Setting.Contains("," + BritetoName + ","))
                {
                    _bttmp = 0;
                    // For example, index 4 writes mode 8.
                    switch (this.A300EcmbPaperType.SelectedIndex)
                    {
                        case 0:
                            _bttmp = 0;
                            //定位纸
                            break;
                        case 1:
                            _bttmp = 2;
                            break;
                        case 2:
                            _bttmp = 7;
                            break;
                        case 3:
                            _bttmp = 13;
                            break;
                        case 4:
                            _bttmp = 8;
                            break;
                        case 5:
                            _bttmp = 14;
                            break;
                    }
                    this.M_CommandKey.SetVal(this.M_ParaArea, Command_Key.PARA_paper_mode,
                        (byte)_bttmp
                        );
                }
                else
                {
                    // Black-label entries (index 2 and above) write mode 1 and then the position
                    // as the index minus 2. For example, index 5 writes position 3. Index 0 writes
                    // mode 0, and every other index writes mode 2.
                    if (GlobalConst.HM_E300_F_PaperType.Contains("," + BritetoName + ","))
                    {
                        if (GlobalConst.HM_E300_F_PaperType.Contains("," + BritetoName + ","))
                        {
                            // The outer test repeats this condition, so it always holds inside.
                            if (this.cmbPaperType.SelectedIndex > 1)//黑标纸
                            {
                                this.M_CommandKey.SetVal(this.M_ParaArea, Command_Key.PARA_paper_mode, (byte)1);
                                this.M_CommandKey.SetVal(this.M_ParaArea, Command_Key.PARA_blacklabel_position, (byte)(this.cmbPaperType.SelectedIndex - 2));
                            }
                            else
                            {
                                //1、定位：0，连续：2
                                this.M_CommandKey.SetVal(this.M_ParaArea, Command_Key.PARA_paper_mode, (byte)(this.cmbPaperType.SelectedIndex == 0 ? 0 : 2));
                            }
                        }

                    }
                    else
                    {
                        //1、定位：0，连续：2
                        this.M_CommandKey.SetVal(this.M_ParaArea, Command_Key.PARA_paper_mode, (byte)(this.cmbPaperType.SelectedIndex == 0 ? 0 : 2));
                    }
                }

                if (blisNeedResponse)
                {
                    tmpblEffectSuccess = this.M_CommandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, FSV_CP_EffectSuccess, ref tmpCSKRState);
                }



                // The density index is written as the byte value. A SelectedIndex of -1 cast to
                // byte becomes 255.
                this.M_CommandKey.SetVal(this.M_ParaArea, Command_Key.PARA_print_density, (byte)this.cmbPrintDensity.SelectedIndex);
                if (blisNeedResponse)
                {
                    tmpblEffectSuccess = this.M_CommandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, FSV_CP_EffectSuccess, ref tmpCSKRState);
                }



                // The standby value is the selected item's text times 60. For example, "10" writes
                // 600. int.Parse throws if the combo has no selection, which skips every later
                // write.
                this.M_CommandKey.SetVal(this.M_ParaArea, Command_Key.PARA_suspend_time, int.Parse(this.cmbStandBy.Text) * 60);
                if (blisNeedResponse)
                {
                    tmpblEffectSuccess = this.M_CommandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, FSV_CP_EffectSuccess, ref tmpCSKRState);
                }

                // Power-off is the index times 60. For example, index 3 writes 180.
                this.M_CommandKey.SetVal(this.M_ParaArea, Command_Key.PARA_power_off_time, this.cmbPowerDown.SelectedIndex * 60);
                if (blisNeedResponse)
                {
                    tmpblEffectSuccess = this.M_CommandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, FSV_CP_EffectSuccess, ref tmpCSKRState);
                }

                // The shown number is multiplied by 8 before it is written. For example, 5 writes
                // 40. Empty text makes short.Parse throw, and the remaining writes are skipped.
                this.M_CommandKey.SetVal(this.M_ParaArea, Command_Key.PARA_position_to_cut, (short)(short.Parse(this.txtFeedAfterLocation.Text) * 8));
                if (blisNeedResponse)
                {
                    tmpblEffectSuccess = this.M_CommandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, FSV_CP_EffectSuccess, ref tmpCSKRState);
                }

                // Same scaling by 8 as the cut position. CheckValue limits the shown number to 0
                // to 10.
                this.M_CommandKey.SetVal(this.M_ParaArea, Command_Key.PARA_position_to_print, (short)(short.Parse(this.textBox1.Text) * 8));
                if (blisNeedResponse)
                {
                    tmpblEffectSuccess = this.M_CommandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, FSV_CP_EffectSuccess, ref tmpCSKRState);
                }

                // The customer id is written only when writing is allowed and an entry is
                // selected.
                if (this.M_ToSet_ExpressState)
                {
                    if (this.cmbExpress.SelectedIndex >= 0)
                    {
                        this.M_CommandKey.SetVal(this.M_ParaArea, Command_Key.PARA_customer_id, Convert.ToByte(this.cmbExpress.SelectedIndex));
                        if (blisNeedResponse)
                        {
                            tmpblEffectSuccess = this.M_CommandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, FSV_CP_EffectSuccess, ref tmpCSKRState);
                        }
                    }
                }

                // The temperature-protection index is written directly as a byte.
                this.M_CommandKey.SetVal(this.M_ParaArea, Command_Key.PARA_feed_after_cover_in, (byte)this.comboBox1.SelectedIndex);
                if (blisNeedResponse)
                {
                    tmpblEffectSuccess = this.M_CommandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, FSV_CP_EffectSuccess, ref tmpCSKRState);
                }

                // The MAC is sent only when the check box is ticked, which it is by default, and
                // the box has at least 12 characters. Only the first 12 are used.
                if (this.checkBox1.Checked)
                {
                    if (this.txtMAC1.Text.Length >= 12)
                    {
                        byte[] bttmpMAC = new byte[6];
                        // The text pairs are stored in reverse order. For example, "001122334455"
                        // gives bytes 55 44 33 22 11 00. button1_Click reverses them again when it
                        // reads, so both show the same string. A pair that is not hex makes
                        // byte.Parse throw.
                        bttmpMAC[0] = byte.Parse(this.txtMAC1.Text.Substring(10, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                        bttmpMAC[1] = byte.Parse(this.txtMAC1.Text.Substring(8, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                        bttmpMAC[2] = byte.Parse(this.txtMAC1.Text.Substring(6, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                        bttmpMAC[3] = byte.Parse(this.txtMAC1.Text.Substring(4, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                        bttmpMAC[4] = byte.Parse(this.txtMAC1.Text.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                        bttmpMAC[5] = byte.Parse(this.txtMAC1.Text.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                        // This response read passes the MAC key. The other response reads all pass
                        // the arabic print mode key.
                        this.M_CommandKey.SetVal(this.M_ParaArea, Command_Key.PARA_bt_mac, bttmpMAC);
                        if (blisNeedResponse)
                        {
                            tmpblEffectSuccess = this.M_CommandKey.DevReadSetKeyRes(Command_Key.PARA_bt_mac, FSV_CP_EffectSuccess, ref tmpCSKRState);
                        }
                    }
                }

                // BtApplet is written only if the model supports it and an entry is selected.
                if (this.M_ToSet_BtApplet && this.cmBtApplet.SelectedIndex != -1)
                {
                    this.M_CommandKey.SetVal(this.M_ParaArea, Command_Key.PARA_bt_small_app, (byte)this.cmBtApplet.SelectedIndex);
                    if (blisNeedResponse)
                    {
                        tmpblEffectSuccess = this.M_CommandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, FSV_CP_EffectSuccess, ref tmpCSKRState);
                    }
                }




                // Clears the read buffer before asking to save, so the save response read next is
                // not mixed with earlier bytes.
                if (GlobalConst.FTN_DevDOSaveParamZone.Contains("," + this.printer.ModelName + ","))
                {
                    GlobalDalnerixVar.ClearReadBuffer(printer);
                    this.M_CommandKey.DoActive(PrinterGDS.DO_save_param_zone);
                    if (blisNeedSaveParamZoneResponse)
                    {
                        blSaveParamZoneSuccess = this.M_CommandKey.DevReadDoActiveRes_DoSaveParamZone(ref blSaveParamZoneGetReturnCode);
                    }
                }

                // The reset is sent after all writes and the optional save.
                this.M_CommandKey.DoActive(Command_Key.DO_reset_printer);
                // The MAC text is written to the local file even when the check box is unchecked.
                // A failure here is caught as well, after the printer has already been reset.
                FileStream fs1 = new FileStream(strMACFilePath, FileMode.OpenOrCreate);
                StreamWriter sw1 = new StreamWriter(fs1);//写入
                sw1.WriteLine(this.txtMAC1.Text);//写入
                sw1.Close();

                // The success message appears only if every step above completed without an
                // exception.
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes the port whenever it is open, whether or not this method opened it.
                if (this.printer.IsPortOpen)
                {
                    this.printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Wired to both position text boxes.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Allows digits and backspace only; the boxes are parsed as whole numbers.
            if (((e.KeyChar < '0') || (e.KeyChar > '9')) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps each position box between 0 and 10. Setting Text raises TextChanged again, and
        /// that nested call finds the value already in range. Empty or unparsable text throws
        /// inside int.Parse, and the exception is swallowed, so the box can stay empty until a
        /// write is tried.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            try
            {
                // The sender decides which box is checked. Other senders change nothing.
                if (sender == this.txtFeedAfterLocation)
                {
                    // For example, typing "12" replaces the text with "10".
                    if (int.Parse(this.txtFeedAfterLocation.Text.Trim()) > 10)
                    {
                        this.txtFeedAfterLocation.Text = "10";
                        return;
                    }
                    if (int.Parse(this.txtFeedAfterLocation.Text.Trim()) < 0)
                    {
                        this.txtFeedAfterLocation.Text = "0";
                    }
                }
                else if (sender == this.textBox1)
                {
                    if (int.Parse(this.textBox1.Text.Trim()) > 10)
                    {
                        this.textBox1.Text = "10";
                        return;
                    }
                    if (int.Parse(this.textBox1.Text.Trim()) < 0)
                    {
                        this.textBox1.Text = "0";
                    }
                }
            }
            catch (Exception exception1)
            {
                // The exception is ignored, so partial input such as an empty box is allowed while
                // typing.
                exception1.ToString();
            }
        }

        /// <summary>
        /// Reads the printer's MAC and formats it as 12 uppercase hex digits in reverse byte order.
        /// If the text box is empty, the value is filled in. Otherwise the two are compared and a
        /// match or mismatch message is shown.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            bool bl_IsPortOpenOld = this.printer.IsPortOpen;
            try
            {
                if (!bl_IsPortOpenOld)
                {
                    this.printer.OpenPort();
                }


                byte[] bttmpMAC = new byte[6];
                // The length argument asks for all 6 bytes of the MAC key.
                this.M_CommandKey.GetVal(this.M_ParaArea, Command_Key.PARA_bt_mac, ref bttmpMAC, (byte)bttmpMAC.Length);
                // Byte 5 comes first, matching the reversed order btnWrite_Click uses. "X2" pads
                // each byte to two uppercase digits. For example, 0x0A becomes "0A".
                string str1 = bttmpMAC[5].ToString("X2") + bttmpMAC[4].ToString("X2") + bttmpMAC[3].ToString("X2") + bttmpMAC[2].ToString("X2") + bttmpMAC[1].ToString("X2") + bttmpMAC[0].ToString("X2");

                // An empty or whitespace-only box is filled from the printer and no comparison is
                // made. The return still runs the finally block.
                if (this.txtMAC1.Text.Trim() == "")
                {
                    this.txtMAC1.Text = str1;
                    return;
                }

                // The comparison is exact, so lowercase hex digits or surrounding spaces in the
                // box count as a mismatch.
                if (str1 == this.txtMAC1.Text)
                {
                    MessageBox.Show("MAC验证通过！", "提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                MessageBox.Show("打印机内的MAC地址与工具界面上的不一致！", "错误！", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes the port whenever it is open, as in btnWrite_Click.
                if (this.printer.IsPortOpen)
                {
                    this.printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Wired to the password box, so only digits and backspace can be typed there.
        /// </summary>
        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar < '0') || (e.KeyChar > '9')) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }
    }
}
