/*
 * Reads printer parameters through Command_Key when the form loads, shows them in combo boxes and
 * text boxes, and writes them back when the write button is pressed, then sends a reset to the
 * printer. On Load, InitLanguage runs first: it sets the captions, fills the option lists from
 * dictionaries supplied by the current printer object, and sets the M_ToRead_/M_ToWrite_ flags and
 * enabled states for each optional setting. Action_DoRead then runs and relies on those flags and
 * on the dictionary fields, so it must come after InitLanguage. btnWrite_Click validates the
 * entries with CheckData, writes each value, saves the parameter zone on listed models, resets the
 * printer through PrinterGDS and closes the form. Both the read path and the write path open the
 * port only if it is closed, and close it only in that case.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_R42P : System.Windows.Forms.Form
    {
        /// <summary>
        /// The device whose port is opened and closed around reads and writes; its ModelName is
        /// matched against the comma-separated model lists that decide cutter, unlock, save and
        /// reply handling.
        /// </summary>
        BasePrinter printer;
        /// <summary>
        /// Carries every GetVal, SetVal, DoActive and reply read in this form; it is built on the
        /// same printer as pg.
        /// </summary>
        Command_Key commandKey;
        /// <summary>
        /// In this form it is used only to send the reset at the end of btnWrite_Click.
        /// </summary>
        PrinterGDS pg;

        #region - 页面初始化类变量 -

        private string M_ModelName = "";

        /// <summary>
        /// Inclusive bounds for the minimum study paper length, checked in CheckData and put into
        /// its error text as {1} and {2}; for example 7 and 1000 are rejected and 8 and 999 pass.
        /// Both bounds fit in an Int16, which is the type the write path parses to.
        /// </summary>
        private Int32 M_MinStudyPaperLength_MinValue = 8;
        private Int32 M_MinStudyPaperLength_MaxValue = 999;

        /// <summary>
        /// Inclusive bounds for the cutter offset, used both for the range hint built in
        /// InitLanguage and for the check in CheckData; for example -81 and 81 are rejected and -80
        /// is accepted.
        /// </summary>
        private Int32 M_CutterDisOffset_Min = -80;
        private Int32 M_CutterDisOffset_Max = 80;

        /// <summary>
        /// Filled by InitLanguage and then used to map a printer value to a caption in
        /// Action_DoRead and a caption to a value in the index-changed handler; the write path
        /// fetches its own copy instead.
        /// </summary>
        private Dictionary<String, String> M_DictReleasePaper = new Dictionary<string, string>();

        /// <summary>
        /// Filled by InitLanguage and used for lookups in both directions, value to caption when
        /// reading and caption to value when writing.
        /// </summary>
        private Dictionary<String, String> M_DictCodepage = new Dictionary<string, string>();

        #endregion

        /// <summary>
        /// Each setting's read and write flags are reset to false and then decided again in
        /// InitLanguage; Action_DoRead checks the read flag and CheckData and btnWrite_Click check
        /// the write flag, so a setting that is turned off is neither read, validated nor written.
        /// </summary>
        private Boolean M_ToRead_BLPhotoelectricPair;
        private Boolean M_ToWrite_BLPhotoelectricPair;

        private Boolean M_ToRead_MinStudyPaperLength;
        private Boolean M_ToWrite_MinStudyPaperLength;

        private Boolean M_ToRead_Codepage;
        private Boolean M_ToWrite_Codepage;

        private Boolean M_ToRead_CutterDisOffset;
        private Boolean M_ToWrite_CutterDisOffset;

        /// <summary>
        /// InitializeComponent has to run first so the designer controls exist; nothing is read
        /// from the printer here, as reading waits for the Load event.
        /// </summary>
        public FormSetting_R42P(BasePrinter briteto)
        {
            InitializeComponent();
            printer = briteto;
            commandKey = new Command_Key(briteto);
            pg = new PrinterGDS(briteto);
            M_ModelName = briteto.ModelName;
        }

        /// <summary>
        /// Callers cast the result to byte, which in the default unchecked context keeps only the
        /// low 8 bits, so only values from 0 to 255 reach the printer unchanged.
        /// </summary>
        private Int32 Action_GetArea()
        {
            return GlobalDalnerixVar.Area;
        }

        /// <summary>
        /// 初始化文本。
        /// </summary>
        public void InitLanguage()
        {
            // Reused in sections ⑤ and ⑥ to build each support hint as a base text plus a status
            // in parentheses.
            String tmpStrLang = "";

            // Becomes true in factory mode when the permission allows it, or always in debug; the
            // factory tab is hidden only when it is still false and R42P_ParameterSetting does not
            // contain FormSetting_R42P_C.
            Boolean tmpDispFactoryParaB = false;
            #region - ① -
            // Both tab pages receive the same caption text.
            this.tabpA.Text = GlobalLangVar.SLang_All_00210091_11;
            this.tabpFactoryParaB.Text = GlobalLangVar.SLang_All_00210091_11;
            if ( GlobalDalnerixVar.IsFactory 
                && GlobalCmnDalnerixVar.CurrBriteto.Permission_9902010001_FormSetting_FactoryParaBVisible_Type == GlobalConstVar.CV_PmsRes_FormSetting_TabFactoryVisible_01_IsY
                )
                tmpDispFactoryParaB = true;

            // 测试其它功能时，有可能会用到。
            if (GlobalUtilityVar.GIsDebug)
                tmpDispFactoryParaB = true;

            // 兼容以前的code。
            if (tmpDispFactoryParaB == false
                && !GlobalConst.R42P_ParameterSetting.Contains(GlobalConst.FormSetting_R42P_C)
                )
                GlobalCmnVar.SetTabControlPageVisible( this.tabcA, this.tabpFactoryParaB, false);
            #endregion

            #region - ② -
            // 该控件的tab页，始终显示。综合设置 > 纸张使用
            this.lblReleasePaper.Text = GlobalLangVar.SLang_All_00210024_11;
            // The list is cleared before it is refilled, so calling InitLanguage again does not
            // add the items twice; it is filled from the same dictionary that the read path and
            // the index-changed handler later use for lookups.
            this.cmbReleasePaper.Items.Clear();
            GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref M_DictReleasePaper);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict( M_DictReleasePaper, this.cmbReleasePaper);
            // The box is enabled when the permission allows it; otherwise it is disabled and
            // emptied only when R42P_ParameterSetting lacks FormSetting_R42P_C. The read and write
            // paths use the same two conditions, so a disabled box is never filled from or written
            // to the printer.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0135000001__ReleasePaper_SupportStyle == GlobalConstVar.CV_PmsRes_0135000001__ReleasePaper_SupportStyle__01_IsY)
            {
                this.txtSupport_ReleasePaper.Text = GlobalLangVar.SLang_Pos_00010004_11;
                this.cmbReleasePaper.Enabled = true;
            }
            else
            {
                // 兼容以前的code。
                if (!GlobalConst.R42P_ParameterSetting.Contains(GlobalConst.FormSetting_R42P_C))
                {
                    this.txtSupport_ReleasePaper.Text = GlobalLangVar.SLang_Pos_00010003_11;
                    this.cmbReleasePaper.Enabled = false;
                    // An index of -1 leaves the box with no selection and empty text.
                    this.cmbReleasePaper.SelectedIndex = -1;
                }
                else
                {
                    this.txtSupport_ReleasePaper.Text = GlobalLangVar.SLang_Pos_00010004_11;//此行为资源后加。原来没有。
                    this.cmbReleasePaper.Enabled = true;
                }
            }

            // Cleared here and filled again by Action_cmbReleasePaper_SelectedIndexChanged
            // whenever the selection changes.
            this.txtTip_ReleasePaper.Text = "";

            this.lblRePrintSwitch.Text = GlobalLangVar.SLang_Pos_00010068_11;
            // A local dictionary, so Action_DoRead and btnWrite_Click each fetch it again with
            // GetRePrintSwitchInfo.
            Dictionary<String, String> tmpDictRePrintSwitch = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetRePrintSwitchInfo(ref tmpDictRePrintSwitch);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(tmpDictRePrintSwitch, this.cmbRePrintSwitch);
            // 兼容以前的code。
            if (!GlobalConst.R42P_ParameterSetting.Contains(GlobalConst.FormSetting_R42P_C))
            {
                // This sets the permission on the shared current printer object, not on the form,
                // so it stays true after this form closes; here the case where
                // R42P_ParameterSetting lacks FormSetting_R42P_C turns the setting on instead of
                // off, the reverse of the other sections.
                GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_RePrintSwitch_GetAndSetIsY = true;
            }
            // The same property gates the read in Action_DoRead and the write in btnWrite_Click.
            if (!GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_RePrintSwitch_GetAndSetIsY)
            {
                this.txtTip_RePrintSwitch.Text = GlobalLangVar.SLang_Pos_00010003_11;
                this.cmbRePrintSwitch.Enabled = false;
                this.cmbRePrintSwitch.SelectedIndex = -1;
            }
            else
            {
                this.txtTip_RePrintSwitch.Text = GlobalLangVar.SLang_Pos_00010004_11;
                this.cmbRePrintSwitch.Enabled = true;
            }

            this.lblPaperMode.Text = GlobalLangVar.SLang_Pos_00010069_11;
            Dictionary<String, String> tmpDictPaperMode = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetPaperModeInfo(ref tmpDictPaperMode);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(tmpDictPaperMode, this.cmbPaperMode);
            // Paper mode depends only on this permission; there is no R42P_ParameterSetting
            // override for it.
            if (!GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_PaperMode_GetAndSetIsY)
            {
                this.txtTip_PaperMode.Text = GlobalLangVar.SLang_Pos_00010003_11;
                this.cmbPaperMode.Enabled = false;
                this.cmbPaperMode.SelectedIndex = -1;
            }
            else
            {
                this.txtTip_PaperMode.Text = GlobalLangVar.SLang_Pos_00010004_11;
                this.cmbPaperMode.Enabled = true;
            }
            #endregion

            #region - ④ -
            // Both flags start false so that a repeated call does not keep the previous decision.
            M_ToRead_BLPhotoelectricPair = false;
            M_ToWrite_BLPhotoelectricPair = false;
            // Three outcomes: supported and in factory mode gives an enabled box that is read and
            // written; supported but not in factory mode gives a disabled box with its own hint
            // text; unsupported gives a disabled box with the not-supported hint.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_BlackLabelPhotoelectricPair_GetAndSet_Type == GlobalConstVar.CV_BlackLabelPhotoelectricPair_GetAndSet_01_IsY)
            {
                if (GlobalDalnerixVar.IsFactory)
                {
                    this.cmbBLPhotoelectricPair.Enabled = true;
                    M_ToRead_BLPhotoelectricPair = true;
                    M_ToWrite_BLPhotoelectricPair = true;
                    this.txtSupport_BLPhotoelectricPair.Text = GlobalLangVar.SLang_Pos_00010004_11;
                }
                else
                {
                    this.cmbBLPhotoelectricPair.Enabled = false;
                    this.cmbBLPhotoelectricPair.SelectedIndex = -1;
                    this.txtSupport_BLPhotoelectricPair.Text = GlobalLangVar.SLang_All_00010026_33;
                }
            }
            else
            {
                this.txtSupport_BLPhotoelectricPair.Text = GlobalLangVar.SLang_Pos_00010003_11;
                this.cmbBLPhotoelectricPair.Enabled = false;
                this.cmbBLPhotoelectricPair.SelectedIndex = -1;
            }

            this.lblBLPhotoelectricPair.Text = GlobalLangVar.SLang_All_00210064_11;
            Dictionary<String, String> tmpDict_BLPhotoelectricPair = new Dictionary<string, string>();
            // The items are added after the enabled state is set, so a disabled box still lists
            // the choices but has no selection.
            GlobalCmnDalnerixVar.CurrBriteto.GetBLPhotoelectricPairInfo(ref tmpDict_BLPhotoelectricPair);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(tmpDict_BLPhotoelectricPair, this.cmbBLPhotoelectricPair);
            #endregion

            #region - ⑤ -
            this.lblMinStudyPaperLength.Text = GlobalLangVar.SLang_All_00210139_11;

            M_ToRead_MinStudyPaperLength = false;
            M_ToWrite_MinStudyPaperLength = false;
            tmpStrLang = GlobalLangVar.SLang_All_00210105_11;
            // When the permission is not granted, R42P_ParameterSetting containing
            // FormSetting_R42P_C still enables reading and writing; only when neither holds is the
            // box disabled.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0140000001__MinStudyPaperLength_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0140000001__MinStudyPaperLength_SupportStyle__01_IsY)
            {
                GlobalCmnVar.SetEditEnabledToY(this.txtMinStudyPaperLength);
                M_ToRead_MinStudyPaperLength = true;
                M_ToWrite_MinStudyPaperLength = true;
                tmpStrLang = tmpStrLang + " (" + GlobalLangVar.SLang_Pos_00010004_11 + ")";
            }
            else
            {
                // 兼容以前的code。
                if (!GlobalConst.R42P_ParameterSetting.Contains(GlobalConst.FormSetting_R42P_C))
                {
                    GlobalCmnVar.SetEditEnabledToN(this.txtMinStudyPaperLength);
                    // Emptied so no stale value shows; with both flags false, Action_DoRead will
                    // not fill it and CheckData will not check it.
                    this.txtMinStudyPaperLength.Text = "";
                    tmpStrLang = tmpStrLang + " (" + GlobalLangVar.SLang_Pos_00010003_11 + ")";
                }
                else
                {
                    GlobalCmnVar.SetEditEnabledToY(this.txtMinStudyPaperLength);
                    M_ToRead_MinStudyPaperLength = true;
                    M_ToWrite_MinStudyPaperLength = true;
                    tmpStrLang = tmpStrLang + " (" + GlobalLangVar.SLang_Pos_00010004_11 + ")";
                }
            }
            // For example the base text followed by a space and the supported status in
            // parentheses.
            this.txtSupport_MinStudyPaperLength.Text = tmpStrLang;
            #endregion

            #region - ⑥ -
            // The caption is two language strings joined together.
            this.lblCutterDisOffset.Text = GlobalLangVar.SLang_All_00210106_11 + GlobalLangVar.SLang_All_00010002_11;

            tmpStrLang = GlobalLangVar.SLang_All_00210105_13;
            // The {0} and {1} placeholders are replaced with the range bounds, so the hint shows
            // -80 and 80.
            tmpStrLang = GlobalCmnVar.StringFullReplace(tmpStrLang, "{0}", this.M_CutterDisOffset_Min.ToString());
            tmpStrLang = GlobalCmnVar.StringFullReplace(tmpStrLang, "{1}", this.M_CutterDisOffset_Max.ToString());

            M_ToRead_CutterDisOffset = false;
            M_ToWrite_CutterDisOffset = false;
            // Both the permission and factory mode are needed here; otherwise
            // R42P_ParameterSetting decides, as in section ⑤.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0124000001_CutterDisOffset_Type == GlobalConstVar.CV_PmsRes_CutterDisOffset_GetAndSet_01_IsY
                && GlobalDalnerixVar.IsFactory)
            {
                M_ToRead_CutterDisOffset = true;
                M_ToWrite_CutterDisOffset = true;
                tmpStrLang = tmpStrLang + " (" + GlobalLangVar.SLang_All_00010024_11 + ")";
                GlobalCmnVar.SetEditEnabledToY(this.txtCutterDisOffset);
            }
            else
            {
                // 兼容以前的code。
                if (!GlobalConst.R42P_ParameterSetting.Contains(GlobalConst.FormSetting_R42P_C))
                {
                    M_ToRead_CutterDisOffset = false;
                    M_ToWrite_CutterDisOffset = false;
                    tmpStrLang = tmpStrLang + " (" + GlobalLangVar.SLang_All_00010023_11 + ")";
                    GlobalCmnVar.SetEditEnabledToN(this.txtCutterDisOffset);
                }
                else
                {
                    M_ToRead_CutterDisOffset = true;
                    M_ToWrite_CutterDisOffset = true;
                    tmpStrLang = tmpStrLang + " (" + GlobalLangVar.SLang_All_00010024_11 + ")";
                    GlobalCmnVar.SetEditEnabledToY(this.txtCutterDisOffset);
                }
            }
            this.txtSupport_CutterDisOffset.Text = tmpStrLang;
            #endregion

            #region - ⑦ -
            this.txtLbl_Codepage.Text = GlobalLangVar.SLang_All_00210218_11;
            this.cmbCodepage.Items.Clear();
            // The items are filled from M_DictCodepage, the same dictionary used for lookups when
            // reading and writing, so a caption picked here maps back to a value.
            GlobalCmnDalnerixVar.CurrBriteto.GetCodepageInfo(ref M_DictCodepage);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictCodepage, this.cmbCodepage);

            M_ToRead_Codepage = false;
            M_ToWrite_Codepage = false;
            // The granted value enables both reading and writing; failing that,
            // R42P_ParameterSetting can still enable both.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0142020002__Codepage_GetAndSetStyle__Type == GlobalConstVar.CV_PmsRes_0142020002__Codepage_GetAndSetStyle__01_RIsY_WIsY)
            {
                M_ToRead_Codepage = true;
                M_ToWrite_Codepage = true;
                this.txtSupport_Codepage.Text = GlobalLangVar.SLang_Pos_00010004_11;
                this.cmbCodepage.Enabled = true;
            }
            else
            {
                // 兼容以前的code。
                if (!GlobalConst.R42P_ParameterSetting.Contains(GlobalConst.FormSetting_R42P_C))
                {
                    M_ToRead_Codepage = false;
                    M_ToWrite_Codepage = false;
                    this.txtSupport_Codepage.Text = GlobalLangVar.SLang_Pos_00010003_11;
                    this.cmbCodepage.Enabled = false;
                    this.cmbCodepage.SelectedIndex = -1;
                }
                else
                {
                    M_ToRead_Codepage = true;
                    M_ToWrite_Codepage = true;
                    this.txtSupport_Codepage.Text = GlobalLangVar.SLang_Pos_00010004_11;
                    this.cmbCodepage.Enabled = true;
                }
            }
            #endregion

            // For matching printer names the speed list is replaced by the eight strings "5" to
            // "12"; otherwise the six items loaded from resources remain. The read path sets this
            // box's Text to the printer value in decimal and the write path parses its Text with
            // byte.Parse, so the items are plain numbers.
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.CurrBriteto.GetPrinterDefNameForDifferenceFunction(), GlobalConst.FTN_PrintSpeed_ValueDoStyle__From0005To0012))
            {
                this.cmbPrintSpeed.Items.Clear();
                for (int i = 5; i <= 12; i++)
                {
                    this.cmbPrintSpeed.Items.Add(i.ToString());
                }
            }
        }
        /// <summary>
        /// Its body is empty; Load calls it between InitLanguage and Action_DoRead.
        /// </summary>
        public void Init1()
        {
        }

        /// <summary>
        /// The order matters: InitLanguage sets the flags and dictionaries that Action_DoRead
        /// checks.
        /// </summary>
        private void FormSetting_R42P_Load(object sender, EventArgs e)
        {
            InitLanguage();
            Init1();

            Action_DoRead();
        }

        /// <summary>
        /// Reads each parameter with GetVal and shows it. One outer try covers all reads, so the
        /// first exception ends every read after it and shows its message; only the release paper
        /// read has its own try and carries on after a failure.
        /// </summary>
        private void Action_DoRead()
        {
            Int16 tmpInt16 = 0;
            Byte tmpU8 = 0;

            // The same area value is passed with every GetVal so all reads come from one parameter
            // area.
            Byte area = (byte)Action_GetArea();

            string tmpErrMsg = "";

            int tmpInt = 0;

            string tmpStr = "";
            string tmpStr1 = "";

            string tmpStr_ReleasePaper = "";
            string tmpStr_RePrintSwitch = "";
            string tmpStr_PaperMode = "";
            string tmpStr_BLPhotoelectricPair = "";
            string tmpStr_Codepage = "";

            // Remembered so the finally block closes the port only if this method opened it.
            Boolean tmpCurrPtrOpened = this.printer.IsPortOpen;
            try
            {
                if (!tmpCurrPtrOpened)
                    this.printer.OpenPort();

                #region - 打印密度及打印速度 -
                // tmpU8 is reused for every byte read, so each value must be used before the next
                // GetVal overwrites it.
                commandKey.GetVal(area, Command_Key.PARA_print_density, ref tmpU8);
                this.cmbPrintDensity.Text = tmpU8.ToString();

                commandKey.GetVal(area, Command_Key.PARA_print_speed, ref tmpU8);
                this.cmbPrintSpeed.Text = tmpU8.ToString();

                // The model list is comma-separated and the name is wrapped in commas so only
                // whole names match; for example ",A1," is not found inside ",A12,".
                if (GlobalConst.FormSetting_R42P_C.Contains( "," + this.printer.ModelName + ","))
                {
                    this.comCutter.Visible = true;
                    this.cutterlabel.Visible = true;
                    commandKey.GetVal(area, Command_Key.PARA_cut_enable, ref tmpU8);
                    // A value of 0 is shown as "否" and any other value as "是"; btnWrite_Click
                    // turns "是" back into 1 and anything else into 0.
                    this.comCutter.Text = tmpU8.ToString() == "0" ? "否" : "是";
                }
                else
                {
                    // For other models the cutter controls are hidden and emptied; btnWrite_Click
                    // uses the same model check and skips the write.
                    this.comCutter.Visible = false;
                    this.cutterlabel.Visible = false;
                    this.comCutter.Text = "";
                }

                #endregion

                #region - 波特率 -
                commandKey.GetVal(area, Command_Key.PARA_uart_baudrate, ref tmpU8);
                // The byte is used directly as the item index, so a value of 2 selects the third
                // item; a value at or beyond the item count makes SelectedIndex throw
                // ArgumentOutOfRangeException, which the outer catch reports and which stops the
                // remaining reads.
                this.cmbBaudRate.SelectedIndex = tmpU8;
                #endregion

                #region - 蜂鸣器音量 -
                commandKey.GetVal(area, Command_Key.PARA_buzzer_volum, ref tmpU8);
                this.cmbBuzzerFrequency.SelectedIndex = tmpU8;
                #endregion

                #region - 背光亮度 -
                commandKey.GetVal(area, Command_Key.PARA_back_light, ref tmpU8);
                this.cmbBackLight.SelectedIndex = tmpU8;
                #endregion

                #region - 综合设置 > 纸张使用 -
                // The same condition that enabled the box in InitLanguage, so a disabled box is
                // not read.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0135000001__ReleasePaper_SupportStyle == GlobalConstVar.CV_PmsRes_0135000001__ReleasePaper_SupportStyle__01_IsY
                    || GlobalConst.R42P_ParameterSetting.Contains(GlobalConst.FormSetting_R42P_C)  // 兼容以前的code。
                    )
                {
                    try
                    {
                        // A failure here is caught just below, where a message naming this setting
                        // is shown and the remaining reads continue.
                        commandKey.GetVal(area, Command_Key.PARA_release_paper, ref tmpU8);
                        tmpStr_ReleasePaper = tmpU8.ToString();

                        // The selection changes only when tmpInt comes back as 1; otherwise the
                        // box keeps its previous state.
                        tmpStr = GlobalCmnDalnerixVar.DictValue2Caption(tmpStr_ReleasePaper, this.M_DictReleasePaper, ref tmpInt);
                        if (tmpInt == 1)
                            GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbReleasePaper, tmpStr);
                    }
                    catch (Exception ex)
                    {
                        tmpErrMsg = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010011_11, "{0}", GlobalLangVar.SLang_All_00210024_11) + GlobalCmnVar.MyNewLine + GlobalCmnVar.MyNewLine + ex.Message;
                        GlobalCmnVar.ShowDefMsg(tmpErrMsg);
                    }
                }
                #endregion

                #region - 综合设置 > 打印切换 -
                // The dictionary is fetched again because InitLanguage kept it in a local
                // variable.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_RePrintSwitch_GetAndSetIsY)
                {
                    commandKey.GetVal(area, Command_Key.PARA_RePrintSwitch, ref tmpU8);
                    tmpStr_RePrintSwitch = tmpU8.ToString();

                    Dictionary<String, String> tmpDictRePrintSwitch = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetRePrintSwitchInfo(ref tmpDictRePrintSwitch);
                    tmpStr = GlobalCmnDalnerixVar.DictValue2Caption(tmpStr_RePrintSwitch, tmpDictRePrintSwitch, ref tmpInt);

                    if (tmpInt == 1)
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbRePrintSwitch, tmpStr);
                }
                #endregion

                #region - 综合设置 > 打印方式 -
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_PaperMode_GetAndSetIsY)
                {
                    commandKey.GetVal(area, Command_Key.PARA_paper_mode, ref tmpU8);
                    tmpStr_PaperMode = tmpU8.ToString();

                    Dictionary<String, String> tmpDictPaperMode = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetPaperModeInfo(ref tmpDictPaperMode);
                    tmpStr = GlobalCmnDalnerixVar.DictValue2Caption(tmpStr_PaperMode, tmpDictPaperMode, ref tmpInt);

                    if (tmpInt == 1)
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbPaperMode, tmpStr);
                }
                #endregion

                #region - 高级设置 > 打印判黑方式 -
                // True only when the setting is supported and the form is in factory mode, as
                // decided in section ④ of InitLanguage.
                if (M_ToRead_BLPhotoelectricPair)
                {
                    commandKey.GetVal(area, Command_Key.PARA_media_sensor, ref tmpU8);
                    tmpStr_BLPhotoelectricPair = tmpU8.ToString();

                    Dictionary<String, String> tmpDict_BLPhotoelectricPair = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetBLPhotoelectricPairInfo(ref tmpDict_BLPhotoelectricPair);
                    tmpStr1 = GlobalCmnDalnerixVar.DictValue2Caption(tmpStr_BLPhotoelectricPair, tmpDict_BLPhotoelectricPair, ref tmpInt);

                    if (tmpInt == 1)
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbBLPhotoelectricPair, tmpStr1);
                }
                #endregion

                #region - 工厂择项B - (START) -
                if (M_ToRead_MinStudyPaperLength)
                {
                    // This setting and the cutter offset are read as Int16, not as a byte.
                    commandKey.GetVal(area, Command_Key.PARA_min_study_paper_length, ref tmpInt16);
                    this.txtMinStudyPaperLength.Text = tmpInt16.ToString();
                }

                if (M_ToRead_CutterDisOffset)
                {
                    commandKey.GetVal(area, Command_Key.PARA_cutter_dis_offset, ref tmpInt16);
                    this.txtCutterDisOffset.Text = tmpInt16.ToString();
                }

                if (M_ToRead_Codepage)
                {
                    commandKey.GetVal(area, Command_Key.PARA_character_code_page, ref tmpU8);
                    tmpStr_Codepage = tmpU8.ToString();

                    // Unlike the other mapped settings, the codepage lookup uses the field filled
                    // by InitLanguage.
                    tmpStr1 = GlobalCmnDalnerixVar.DictValue2Caption(tmpStr_Codepage, this.M_DictCodepage, ref tmpInt);

                    if (tmpInt == 1)
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbCodepage, tmpStr1);

                }
                #endregion - 工厂择项B - (END) -
            }
            catch (Exception exc)
            {
                // Shows the message of the first failing read; reads after it are not done.
                MessageBox.Show(exc.Message);
            }
            finally
            {
                // The port is still open here only if it was opened above and not already closed.
                if (!tmpCurrPtrOpened && this.printer.IsPortOpen)
                    this.printer.ClosePort();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtPrintToStop_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, backspace (char 8) and '-' are accepted and every other key is swallowed.
            // '-' is allowed at any position, so text such as "5-" can be typed; the Leave handler
            // then resets it to "0".
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != (char)8 //backspace
                   && e.KeyChar != '-')
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Normalises the box when focus leaves: empty or unparsable text becomes "0", and a value
        /// is clamped to the range -99 to 99, so "150" becomes "99" and "-120" becomes "-99"; a
        /// value within range is left as typed.
        /// </summary>
        private void txtPrintToStop_Leave(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }

            int tmpValue;
            if (!int.TryParse(this.txtPrintToStop.Text.Trim(), out tmpValue))
            {
                this.txtPrintToStop.Text = "0";
                return;
            }

            if (tmpValue > 99)
            {
                this.txtPrintToStop.Text = "99";
                return;
            }

            if (tmpValue < -99)
            {
                this.txtPrintToStop.Text = "-99";
                return;
            }
        }

        /// <summary>
        /// 检查页面数据的合法性。
        /// </summary>
        /// <param name="tmpfTip">出错时，返回出错信息。</param>
        /// <returns></returns>
        private Boolean CheckData(ref string tmpfTip)
        {
            string tmpDenote = "";
            bool tmpIs;

            Boolean tmpResult = false;
            Int32 tmpInt = 0;

            // For this field a parse failure and an out-of-range value give the same message,
            // which is returned through tmpfTip for the caller to show.
            if (M_ToWrite_MinStudyPaperLength)
            {
                tmpIs = Int32.TryParse(this.txtMinStudyPaperLength.Text, out tmpInt);

                if (!tmpIs)
                {
                    tmpDenote = GlobalLangVar.SLang_All_00010021_11;
                    tmpDenote = GlobalCmnVar.StringFullReplace(tmpDenote, "{0}", GlobalLangVar.SLang_All_00210139_11);
                    tmpDenote = GlobalCmnVar.StringFullReplace(tmpDenote, "{1}", M_MinStudyPaperLength_MinValue.ToString());
                    tmpDenote = GlobalCmnVar.StringFullReplace(tmpDenote, "{2}", M_MinStudyPaperLength_MaxValue.ToString());

                    tmpfTip = tmpDenote;
                    return tmpResult;
                }

                // For example "5" parses but is below 8, and "1000" is above 999; both are
                // rejected.
                if (tmpInt < this.M_MinStudyPaperLength_MinValue
                    || tmpInt > this.M_MinStudyPaperLength_MaxValue)
                {
                    tmpDenote = GlobalLangVar.SLang_All_00010021_11;
                    tmpDenote = GlobalCmnVar.StringFullReplace(tmpDenote, "{0}", GlobalLangVar.SLang_All_00210139_11);
                    tmpDenote = GlobalCmnVar.StringFullReplace(tmpDenote, "{1}", M_MinStudyPaperLength_MinValue.ToString());
                    tmpDenote = GlobalCmnVar.StringFullReplace(tmpDenote, "{2}", M_MinStudyPaperLength_MaxValue.ToString());

                    tmpfTip = tmpDenote;
                    return tmpResult;
                }
            }

            // Unlike the field above, errors here are shown directly with MessageBox and tmpfTip
            // stays as it was, so btnWrite_Click then finds it empty and also shows its generic
            // message.
            if (M_ToWrite_CutterDisOffset)
            {
                // The text is trimmed first, so " 40 " is accepted as 40.
                string tmpStr = this.txtCutterDisOffset.Text.Trim();

                if (int.TryParse(tmpStr, out tmpInt))
                {
                    if (tmpInt > M_CutterDisOffset_Max || tmpInt < M_CutterDisOffset_Min)
                    {
                        tmpDenote = GlobalLangVar.SLang_All_00010021_11;
                        tmpDenote = GlobalCmnVar.StringFullReplace(tmpDenote, "{0}", GlobalLangVar.SLang_All_00210106_11);
                        tmpDenote = GlobalCmnVar.StringFullReplace(tmpDenote, "{1}", M_CutterDisOffset_Min.ToString());
                        tmpDenote = GlobalCmnVar.StringFullReplace(tmpDenote, "{2}", M_CutterDisOffset_Max.ToString());
                        MessageBox.Show(tmpDenote);
                        return false;
                    }
                }
                else
                {
                    tmpDenote = GlobalLangVar.SLang_All_00010021_11;
                    tmpDenote = GlobalCmnVar.StringFullReplace(tmpDenote, "{0}", GlobalLangVar.SLang_All_00210106_11);
                    tmpDenote = GlobalCmnVar.StringFullReplace(tmpDenote, "{1}", M_CutterDisOffset_Min.ToString());
                    tmpDenote = GlobalCmnVar.StringFullReplace(tmpDenote, "{2}", M_CutterDisOffset_Max.ToString());
                    MessageBox.Show(tmpDenote);
                    return false;
                }
            }

            // Reached only when every enabled check passed; fields whose write flag is false are
            // not checked.
            tmpResult = true;
            return tmpResult;
        }

        /// <summary>
        /// Validates, then writes each setting in a fixed order inside one try: unlock, plain
        /// settings, permission-gated settings, factory settings, the parameter-zone save, the
        /// cutter flag and finally the reset. A failure outside the release paper section skips
        /// every later step, including the reset.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            #region -- 数据校验 --
            Boolean tmpCheckData = false;
            string tmpErr = "";
            tmpCheckData = this.CheckData(ref tmpErr);
            if (!tmpCheckData)
            {
                // An empty tip means CheckData has already shown its own message, so a generic one
                // with the "[{0}]" placeholder removed is shown.
                if (string.IsNullOrEmpty(tmpErr))
                {
                    tmpErr = GlobalLangVar.SLang_All_00010022_13;
                    tmpErr = GlobalCmnVar.StringFullReplace(tmpErr, "[{0}]", "");
                    GlobalCmnVar.ShowDefMsg(tmpErr);
                }
                else
                {
                    GlobalCmnVar.ShowDefMsg(tmpErr);
                }
                // A failed check returns before the port is touched and leaves the form open.
                return;
            }
            #endregion

            Byte area = (byte)this.Action_GetArea();    // area转到输入参数进行GetVal，SetVal。

            // Remembered so the finally block closes the port only if this method opened it.
            Boolean tmpCurrPtrOpened = this.printer.IsPortOpen;
            try
            {
                // IsNormal stays true and is passed to every DevReadSetKeyRes call; each call
                // writes its result into OutIsRight through ref.
                Boolean IsNormal = true;
                Boolean PrinterIsArabic = false;
                int OutIsRight = GlobalConstVar.CSKRState_Fail;
                Boolean PrinterIsDevice = false;
                Boolean PrinterIsDevice2 = false;
                int tmpInt = 0;
                int tmpInt2 = 0;

                string tmpStr = "";
                string tmpStr1 = "";
                string tmpStr_RePrintSwitch = "";
                string tmpStr_PaperMode = "";
                string tmpStr_BLPhotoelectricPair = "";
                string tmpStr_Codepage = "";

                if (!tmpCurrPtrOpened)
                    this.printer.OpenPort();

                #region - 解锁 -
                // The unlock is sent before any SetVal, and only in the factory area for models in
                // FTN_DOUnlockPara.
                if (GlobalDalnerixVar.Area == GlobalConstVar.Area_0_Factory
                    && GlobalConst.FTN_DOUnlockPara.Contains("," + printer.ModelName + ",")
                  )
                {
                    commandKey.DoActive(PrinterGDS.PARA_unlock_para);
                }
                #endregion

                #region - R630/Z4 读写设置反回参数 -

                // For listed models each write below is followed by a DevReadSetKeyRes call;
                // PrinterIsDevice2 does the same for the save step.
                if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + printer.ModelName + ",")
                  )
                {
                    PrinterIsDevice = true;
                }

                if (GlobalConst.FTN_DevReadDoActiveRes.Contains("," + printer.ModelName + ",")
                  )
                {
                    PrinterIsDevice2 = true;
                }
                #endregion

                #region - 打印密度 -
                // byte.Parse throws on an empty or non-numeric Text, and the outer catch then ends
                // all later writes, including the reset.
                commandKey.SetVal(area, Command_Key.PARA_print_density, byte.Parse(this.cmbPrintDensity.Text));
                if (PrinterIsDevice)
                {
                    commandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, IsNormal, ref OutIsRight);
                }
                #endregion

                #region - 打印速度 -
                commandKey.SetVal(area, Command_Key.PARA_print_speed, byte.Parse(this.cmbPrintSpeed.Text));
                if (PrinterIsDevice)
                {
                    commandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, IsNormal, ref OutIsRight);
                }
                #endregion

                #region - 波特率 -
                // Baud rate, buzzer and backlight are stored as the combo index, so item order in
                // the designer list must match the printer's value order. An index of -1 (nothing
                // selected) is not written.
                if (this.cmbBaudRate.SelectedIndex >= 0)
                    commandKey.SetVal(area, Command_Key.PARA_uart_baudrate, (byte)this.cmbBaudRate.SelectedIndex);
                if (PrinterIsDevice && this.cmbBaudRate.SelectedIndex >= 0)
                {
                    commandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, IsNormal, ref OutIsRight);
                }
                #endregion

                #region - 蜂鸣器音量 -
                if (this.cmbBuzzerFrequency.SelectedIndex >= 0)
                    commandKey.SetVal(area, Command_Key.PARA_buzzer_volum, (byte)this.cmbBuzzerFrequency.SelectedIndex);
                if (PrinterIsDevice && this.cmbBuzzerFrequency.SelectedIndex >= 0)
                {
                    commandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, IsNormal, ref OutIsRight);
                }
                #endregion

                #region - 背光亮度 -
                if (this.cmbBackLight.SelectedIndex >= 0)
                    commandKey.SetVal(area, Command_Key.PARA_back_light, (byte)this.cmbBackLight.SelectedIndex);
                if (PrinterIsDevice && this.cmbBackLight.SelectedIndex >= 0)
                {
                    commandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, IsNormal, ref OutIsRight);
                }
                #endregion

                #region - 综合设置 > 纸张使用 -
                // The same condition the read path and InitLanguage use, with its own try so a
                // failure shows a message naming this setting and the later writes continue.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0135000001__ReleasePaper_SupportStyle == GlobalConstVar.CV_PmsRes_0135000001__ReleasePaper_SupportStyle__01_IsY
                    || GlobalConst.R42P_ParameterSetting.Contains(GlobalConst.FormSetting_R42P_C)  // 兼容以前的code。
                    )
                {
                    try
                    {
                        Dictionary<String, String> tmpDictReleasePaper = new Dictionary<string, string>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetReleasePaperInfo(ref tmpDictReleasePaper);
                        tmpStr1 = cmbReleasePaper.Text;
                        // The caption is mapped back to the printer value, and the value is
                        // written only when tmpInt comes back as 1.
                        tmpStr = GlobalCmnDalnerixVar.DictCaption2Value(cmbReleasePaper.Text, tmpDictReleasePaper, ref tmpInt);

                        if (tmpInt == 1)
                        {
                            commandKey.SetVal(area, Command_Key.PARA_release_paper, byte.Parse(tmpStr));
                            if (PrinterIsDevice)
                            {
                                commandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, IsNormal, ref OutIsRight);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        tmpErr = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00010013_11, "{0}", GlobalLangVar.SLang_All_00210024_11) + GlobalCmnVar.MyNewLine + GlobalCmnVar.MyNewLine + ex.Message;
                        GlobalCmnVar.ShowDefMsg(tmpErr);
                    }
                }
                #endregion

                #region - 综合设置 > 打印切换 -
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_RePrintSwitch_GetAndSetIsY)
                {

                    // A fresh dictionary is fetched because none is kept from InitLanguage for
                    // this setting.
                    Dictionary<String, String> tmpDictRePrintSwitch = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetRePrintSwitchInfo(ref tmpDictRePrintSwitch);
                    tmpStr1 =  this.cmbRePrintSwitch.Text;
                    tmpStr_RePrintSwitch = GlobalCmnDalnerixVar.DictCaption2Value(this.cmbRePrintSwitch.Text, tmpDictRePrintSwitch, ref tmpInt);

                    if (tmpInt == 1)
                    {
                        commandKey.SetVal(area, Command_Key.PARA_RePrintSwitch, byte.Parse(tmpStr_RePrintSwitch));
                        if (PrinterIsDevice)
                        {
                            commandKey.DevReadSetKeyRes(Command_Key.PARA_RePrintSwitch, IsNormal, ref OutIsRight);
                        }
                    }
                }
                #endregion

                #region - 综合设置 > 打印方式 -
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_PaperMode_GetAndSetIsY)
                {

                    Dictionary<String, String> tmpDictPaperMode = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetPaperModeInfo(ref tmpDictPaperMode);
                    tmpStr1 = this.cmbPaperMode.Text;
                    tmpStr_PaperMode = GlobalCmnDalnerixVar.DictCaption2Value(this.cmbPaperMode.Text, tmpDictPaperMode, ref tmpInt);
                    if (tmpInt == 1)
                    {
                        commandKey.SetVal(area, Command_Key.PARA_paper_mode, byte.Parse(tmpStr_PaperMode));
                        if (PrinterIsDevice)
                        {
                            commandKey.DevReadSetKeyRes(Command_Key.PARA_paper_mode, IsNormal, ref OutIsRight);
                        }
                    }
                }
                #endregion

                #region - 高级设置 > 打印判黑方式 -
                // True only when supported and in factory mode, as decided in InitLanguage.
                if (M_ToWrite_BLPhotoelectricPair)
                {
                    Dictionary<String, String> tmpDict_BLPhotoelectricPair = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetBLPhotoelectricPairInfo(ref tmpDict_BLPhotoelectricPair);
                    tmpStr1 = this.cmbBLPhotoelectricPair.Text;
                    tmpStr_BLPhotoelectricPair = GlobalCmnDalnerixVar.DictCaption2Value(this.cmbBLPhotoelectricPair.Text, tmpDict_BLPhotoelectricPair, ref tmpInt);
                    if (tmpInt == 1)
                    {
                        commandKey.SetVal(area, Command_Key.PARA_media_sensor, byte.Parse(tmpStr_BLPhotoelectricPair));
                        if (PrinterIsDevice)
                        {
                            commandKey.DevReadSetKeyRes(Command_Key.PARA_paper_mode, IsNormal, ref OutIsRight);
                        }
                    }
                }
                #endregion

                #region - 工厂择项B - (START) -
                if (M_ToWrite_MinStudyPaperLength)
                {
                    // CheckData has already limited this value to 8 to 999, which fits in an
                    // Int16.
                    commandKey.SetVal(area, Command_Key.PARA_min_study_paper_length, Int16.Parse(this.txtMinStudyPaperLength.Text));
                    if (PrinterIsDevice)
                    {
                        commandKey.DevReadSetKeyRes(Command_Key.PARA_paper_mode, IsNormal, ref OutIsRight);
                    }
                }

                if (M_ToWrite_CutterDisOffset)
                {
                    // CheckData has already limited this value to -80 to 80, which fits in an
                    // Int16.
                    commandKey.SetVal(area, Command_Key.PARA_cutter_dis_offset, Int16.Parse(this.txtCutterDisOffset.Text));
                    if (PrinterIsDevice)
                    {
                        commandKey.DevReadSetKeyRes(Command_Key.PARA_paper_mode, IsNormal, ref OutIsRight);
                    }
                }

                if (M_ToWrite_Codepage)
                {
                    tmpStr1 = this.cmbCodepage.Text;
                    // Mapped through the same field dictionary that filled the box in
                    // InitLanguage.
                    tmpStr_Codepage = GlobalCmnDalnerixVar.DictCaption2Value(this.cmbCodepage.Text, this.M_DictCodepage, ref tmpInt);

                    if (tmpInt == 1)
                    {
                        commandKey.SetVal(area, Command_Key.PARA_character_code_page, byte.Parse(tmpStr_Codepage));                    
                        if (PrinterIsDevice)
                        {
                            commandKey.DevReadSetKeyRes(Command_Key.PARA_character_code_page, IsNormal, ref OutIsRight);
                        }
                    }
                }
                #endregion - 工厂择项B - (END) -

                #region - 保存 -

                // For models in FTN_DevDOSaveParamZone the read buffer is cleared, the save
                // command is sent and then, for models in FTN_DevReadDoActiveRes, the reply is
                // read.
                if (GlobalConst.FTN_DevDOSaveParamZone.Contains("," + printer.ModelName + ",")
                  )
                {
                    BRITETO.Printer.GlobalDalnerixVar.ClearReadBuffer(printer);
                    commandKey.DoActive(PrinterGDS.DO_save_param_zone);
                    if (PrinterIsDevice2)
                    {
                        PrinterIsArabic = commandKey.DevReadDoActiveRes_DoSaveParamZone(ref tmpInt2);
                    }
                }
                #endregion

                // The cutter flag is written after the save step and just before the reset, using
                // the same whole-name model check as the read path.
                if (GlobalConst.FormSetting_R42P_C.Contains("," + this.printer.ModelName + ","))
                {
                    string tmpStr2 = this.comCutter.Text == "是" ? "1" : "0";
                    commandKey.SetVal(area, Command_Key.PARA_cut_enable, Int16.Parse(tmpStr2));
                }

                // The reset is sent through pg rather than commandKey. It restarts the printer, so every
                // write must come before it; anything sent after this line goes to a printer that
                // is rebooting.
                pg.DoActive(PrinterGDS.DO_reset_printer);

                // Shown only when every step above ran without an exception.
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SetOKRestaring);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The port is still open here only if it was opened above and not already closed.
                if (!tmpCurrPtrOpened && this.printer.IsPortOpen)
                    this.printer.ClosePort();
            }

            // Reached after both success and failure, so the form closes in either case once the
            // port is dealt with.
            this.Close();
        }

        #region - 纸张支持控制 -
        /// <summary>
        /// The index treated as the close choice; the tip text differs when the selection is at
        /// this index.
        /// </summary>
        int cmbReleasePaper_SelectedIndex_Close = 0;

        /// <summary>
        /// Rebuilds the release paper tip: it is emptied first, and is set again only when the
        /// current caption maps to a value (tmpInt 1); index 0 gets one fixed text, and any other
        /// index gets a text with the caption put in place of {0}.
        /// </summary>
        private void Action_cmbReleasePaper_SelectedIndexChanged()
        {
            Int32 tmpInt = 0;

            this.txtTip_ReleasePaper.Text = "";
            GlobalCmnDalnerixVar.DictCaption2Value(cmbReleasePaper.Text, M_DictReleasePaper, ref tmpInt);

            if (tmpInt == 1)
            {
                if (this.cmbReleasePaper.SelectedIndex == cmbReleasePaper_SelectedIndex_Close)
                {
                    this.txtTip_ReleasePaper.Text = GlobalLangVar.SLang_All_00210024_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalLangVar.SLang_All_00210026_11;
                    return;
                }
                else
                {
                    this.txtTip_ReleasePaper.Text = GlobalLangVar.SLang_All_00210024_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210027_11, "{0}", cmbReleasePaper.Text);
                    return;
                }
            }
        }

        /// <summary>
        /// Nothing in this form sets it to false; programmatic changes to SelectedIndex also raise
        /// the event, so the tip is refreshed when the read path selects an item, not only when the
        /// user picks one.
        /// </summary>
        bool cmbReleasePaper_SelectedIndexChanged_Flag = true;

        /// <summary>
        /// Wired to the release paper box in the designer code; it only passes the call on while
        /// the flag is true.
        /// </summary>
        private void cmbReleasePaper_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbReleasePaper_SelectedIndexChanged_Flag == true)
                Action_cmbReleasePaper_SelectedIndexChanged();
        }
        #endregion
    }
}
