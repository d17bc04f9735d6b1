/*
 * Named values shared by the program and the library, grouped by region: culture names and
 * language IDs, printer-list switches, function tags, firmware update types, parameter areas and
 * wait times, permission results, download file types and firmware type choices. Every field is a
 * const, so its value is compiled into each caller, and a caller in another assembly keeps the old
 * value until it is rebuilt. Several groups encode their value in the field name, so a changed
 * value should keep its name in step.
 */
namespace BRITETO.Printer
{
    /// <summary>
    /// Constant values shared by the program and the library.
    /// </summary>
    public partial class GlobalConstVar
    {
        #region 语言
        /// <summary>
        /// Culture names in language-region form, as System.Globalization.CultureInfo accepts them.
        /// </summary>
        public const string Culture_zh_CN = "zh-CN";
        public const string Culture_zh_TW = "zh-TW";
        public const string Culture_es_VE = "es-VE";
        public const string Culture_pt_BR = "pt-BR";
        public const string Culture_ko_KR = "ko-KR";
        public const string Culture_en_US = "en-US";

        /// <summary>
        /// Language IDs handed to the native language library.
        /// </summary>
        public const string CV_LangID_Jtzw = "Jtzw";
        public const string CV_LangID_Ftzw = "Ftzw";
        public const string CV_LangID_Xbyy = "Xbyy";
        public const string CV_LangID_Ptyy = "Ptyy";
        public const string CV_LangID_Hy = "Hy";
        public const string CV_LangID_Yy = "Yy";
        #endregion

        #region 打印机清单
        public const int CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory = 1;
        public const int CV_Permission_PrinterLt_Type01 = 1;
        /// <summary>
        /// Obj_OemTC.Permission_PrinterLt_Type starts with this value; Type01 is the other choice
        /// here.
        /// </summary>
        public const int CV_Permission_PrinterLt_Type02 = 2;
        public const int CV_Permission_PrinterLt_btnDelPrinter_Type02 = 2;
        /// <summary>
        /// Obj_OemTC.Dev_SetOkTipType starts at this value. GlobalDevBriteto.ShowDevSetOkTip does
        /// not read it and picks its text from Dev_IsNotSendRestartWhenSetPara instead.
        /// </summary>
        public const int DevSetOkTipType_UnKnownOrOld = 0;
        public const int CV_TransBritetoNType_001 = 1;
        #endregion

        #region 功能支援标记号 (GlobalDalnerixFuncFTN)
        /// <summary>
        /// Each tag's value is its field name without the CFTNNo_ prefix; for example,
        /// CFTNNo_BlockTestPrint is "BlockTestPrint".
        /// </summary>
        public const string CFTNNo_IsbtnHardwareInfo_NotFactory = "IsbtnHardwareInfo_NotFactory";
        public const string CFTNNo_PrintText_TP80BE = "PrintText_TP80BE";
        public const string CFTNNo_PrintText_N31BT = "PrintText_N31BT";
        public const string CFTNNo_IsbtnPrintConfigInfo_Type01 = "IsbtnPrintConfigInfo_Type01";
        public const string CFTNNo_IsbtnPrintConfigInfo_Type02 = "IsbtnPrintConfigInfo_Type02";
        public const string CFTNNo_BlockPrint_CmdType01 = "BlockPrint_CmdType01";
        public const string CFTNNo_BlockPrint_CmdType02_Do_block_2 = "BlockPrint_CmdType02_Do_block_2";
        public const string CFTNNo_BlockTestPrint = "BlockTestPrint";
        public const string CFTNNo_DFU_Type1_DfuFile = "DFU_Type1_DfuFile";
        public const string CFTNNo_SelectProgramLanguage_HM_E300 = "SelectProgramLanguage_HM_E300";
        #endregion

        #region 固件升级类型 (FormFunctionTest.Action_FWUpdate)
        /// <summary>
        /// Each value equals its field suffix: 000 to 016 run from 0 to 16 in steps of one, and 101
        /// stands apart from that run.
        /// </summary>
        public const int FirmwareUpdateType_000 = 0;
        public const int FirmwareUpdateType_001 = 1;
        public const int FirmwareUpdateType_002 = 2;
        public const int FirmwareUpdateType_003 = 3;
        public const int FirmwareUpdateType_004 = 4;
        public const int FirmwareUpdateType_005 = 5;
        public const int FirmwareUpdateType_006 = 6;
        public const int FirmwareUpdateType_007 = 7;
        public const int FirmwareUpdateType_008 = 8;
        public const int FirmwareUpdateType_009 = 9;
        public const int FirmwareUpdateType_010 = 10;
        public const int FirmwareUpdateType_011 = 11;
        public const int FirmwareUpdateType_012 = 12;
        public const int FirmwareUpdateType_013 = 13;
        public const int FirmwareUpdateType_014 = 14;
        public const int FirmwareUpdateType_015 = 15;
        public const int FirmwareUpdateType_016 = 16;
        public const int FirmwareUpdateType_101 = 101;
        #endregion

        #region 参数设定
        /// <summary>
        /// Parameter area of the factory settings (GlobalDalnerixVar.Area).
        /// </summary>
        public const int Area_0_Factory = 0;
        /// <summary>
        /// The state a DevReadSetKeyRes answer starts with: no answer read yet.
        /// </summary>
        public const int CSKRState_Fail = -1;
        /// <summary>
        /// Ok is 0 and Fail is -1, so a state that is still at its starting Fail value can never
        /// pass a check for 0.
        /// </summary>
        public const int CSKRState_Ok = 0;
        public const int CV_NumKey_Int08 = 8;
        /// <summary>
        /// Milliseconds to wait before reading an answer.
        /// </summary>
        public const int CWaitTimeBeforeRead02 = 200;
        /// <summary>
        /// Height of a tab page's title row, in pixels.
        /// </summary>
        public const int C_Pagec_TabTitleHeight = 26;
        public const int CV_ExpressState_00_Unknown = 0;
        public const int CV_ExpressState_06_Old02 = 6;
        #endregion

        #region 功能权限 (CurrBriteto.Permission_*): 01 yes, 02 no, 03 read only
        /// <summary>
        /// The field suffix repeats the value: a name ending __01_IsY holds 1, __02_IsN holds 2,
        /// and __03_RIsY_WIsN (read yes, write no) holds 3.
        /// </summary>
        public const int CV_BlackLabelPhotoelectricPair_GetAndSet_01_IsY = 1;
        public const int CV_Permission_ExpressState_GetAndSet__03_RIsY_WIsN = 3;
        public const int CV_PmsRes_0131000001__StartPageprtPosition_SupportStyle__01_IsY = 1;
        public const int CV_PmsRes_0132000001__SavePaperBack_GetAndSet__01_RIsY_WIsY = 1;
        /// <summary>
        /// The two distortion fields hold 2, the no value, while the support-style fields around
        /// them hold 1.
        /// </summary>
        public const int CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__02_IsN = 2;
        public const int CV_PmsRes_0134000001__VietnameseDistortion_SupportType__02_IsN = 2;
        public const int CV_PmsRes_0135000001__ReleasePaper_SupportStyle__01_IsY = 1;
        public const int CV_PmsRes_0136000001__FeedAfterPrint_SupportStyle__01_IsY = 1;
        public const int CV_PmsRes_0138000002__BootVersionNo_GetAndSetStyle__03_RIsY_WIsN = 3;
        public const int CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY = 1;
        public const int CV_PmsRes_0140000001__MinStudyPaperLength_SupportStyle__01_IsY = 1;
        public const int CV_PmsRes_0141000001__AdValue_SupportStyle__01_IsY = 1;
        public const int CV_PmsRes_0142020002__Codepage_GetAndSetStyle__01_RIsY_WIsY = 1;
        public const int CV_PmsRes_9902010002__FormSetting_TabBVisible__01_IsY = 1;
        /// <summary>
        /// Holds 2, the no value of the region, for the master cut switch.
        /// </summary>
        public const int CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN = 2;
        public const int CV_PmsRes_CutterDisOffset_GetAndSet_01_IsY = 1;
        public const int CV_PmsRes_FormSetting_TabFactoryVisible_01_IsY = 1;
        #endregion

        #region 下载文件类型 (FileType of the download dialogs)
        /// <summary>
        /// The file is sent with the YModem protocol.
        /// </summary>
        public const string CV_DownFileType__01_YMode = "01_YMode";
        public const string CV_DownFileType__02_Update_X1 = "02_Update_X1";
        /// <summary>
        /// The firmware download form for P1_A styles starts with the file type its caller hands
        /// in. It switches to CV_DownFileType_Dfu_WithDoOtaInPacket only when the model stands in
        /// both of its GlobalConst lists.
        /// </summary>
        public const string CV_DownFileType__03_P1_A = "03_P1_A";
        /// <summary>
        /// The printer answers each packet.
        /// </summary>
        public const string CV_DownFileType_Dfu_WithDoOtaInPacket = "Dfu_WithDoOtaInPacket";
        /// <summary>
        /// The printer answers the head packet and each packet after it.
        /// </summary>
        public const string CV_DownFileType_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket = "Bin_WithDoEnterOtaInHead_WithDoOtaInPacket";
        #endregion

        #region 固件类型选择 (FormDownFirmwareSelType)
        /// <summary>
        /// Values follow the 001 and 002 in the field names: 1 for a DFU file and 2 for a BIN file.
        /// </summary>
        public const int CV_DownFirmware_001_DFU01 = 1;
        public const int CV_DownFirmware_002_BIN01 = 2;
        #endregion
    }
}
