using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BRITETO.Printer
{
    /// <summary>
    /// The current printer's profile (GlobalCmnDalnerixVar.CurrBriteto): its model name, the
    /// permissions the GlobalConst model lists give that model, and the value/caption lists the
    /// settings dialogs show. A list is a dictionary of value (as sent to the printer) to caption.
    /// </summary>
    public class Obj_CurrBriteto
    {
        /// <summary>
        /// Set by the main window when it corrects the model; DoAfterInitPara_TheModelName must
        /// follow.
        /// </summary>
        public string TheModelName = "";

        /// <summary>
        /// USB "idVendor:idProduct" (lower-case hex, as in sysfs) of the printer DevInfo_TempVpid
        /// looks for.
        /// </summary>
        public string TempVidPid = "";

        #region 功能权限: 1 yes, 2 no, 3 read only
        public int Permission_0124000001_CutterDisOffset_Type;
        public int Permission_0131000001__StartPageprtPosition_SupportStyle__Type;
        public int Permission_0132000001__SavePaperBack_GetAndSet__Type;
        public int Permission_0133000001__ArabicCharacterDistortion_SupportType;
        public int Permission_0134000001__VietnameseDistortion_SupportType;
        public int Permission_0135000001__ReleasePaper_SupportStyle;
        public int Permission_0136000001__FeedAfterPrint_SupportStyle__Type;
        public int Permission_0138000002__BootVersionNo_GetAndSetStyle__Type;
        public int Permission_0139000001__AdThreshold_SupportStyle__Type;
        /// <summary>
        /// 0 (unknown) for the models of its list.
        /// </summary>
        public int Permission_0140000001__MinStudyPaperLength_SupportStyle__Type;
        public int Permission_0141000001__AdValue_SupportStyle__Type;
        /// <summary>
        /// 4 (neither read nor written) for the models of its list.
        /// </summary>
        public int Permission_0142020002__Codepage_GetAndSetStyle__Type;
        public int Permission_9902010001_FormSetting_FactoryParaBVisible_Type;
        public int Permission_9902010002__FormSetting_UserParaBVisible__Type;
        public int Permission_9999020101__MasterSwitch_Cut__Type;
        /// <summary>
        /// The express state (GlobalConstVar.CV_ExpressState_*); unknown for most models.
        /// </summary>
        public int Permission_ExpressState;
        public int Permission_ExpressState_GetAndSet_Type;
        public int Permission_Set_BlackLabelPhotoelectricPair_GetAndSet_Type;
        public bool Permission_Set_Codepage_GetAndSetIsN;
        public bool Permission_Set_CommPort_SetIsN;
        public bool Permission_Set_InternatCharSet_GetAndSetIsN;
        public bool Permission_Set_KoreanLanguage_GetAndSetIsN;
        public bool Permission_Set_PaperMode_GetAndSetIsY;
        /// <summary>
        /// A field: FormSetting_R42P sets it itself.
        /// </summary>
        public bool Permission_Set_RePrintSwitch_GetAndSetIsY;
        public bool Permission_Set_WifiSwitch_GetAndSetIsY;
        #endregion

        public Obj_CurrBriteto()
        {
            DoAfterInitPara_TheModelName();
        }

        /// <summary>
        /// The model name the feature lists are compared with.
        /// </summary>
        public string GetPrinterDefNameForDifferenceFunction()
        {
            return TheModelName;
        }

        /// <summary>
        /// Sets every permission from the GlobalConst model lists for TheModelName. A permission
        /// without a list allows reading and writing.
        /// </summary>
        public void DoAfterInitPara_TheModelName()
        {
            Permission_0124000001_CutterDisOffset_Type = Pms(GlobalConst.FTN_CutterDisOffset_GetAndSet_02_IsN, 2, GlobalConstVar.CV_PmsRes_CutterDisOffset_GetAndSet_01_IsY);
            Permission_0131000001__StartPageprtPosition_SupportStyle__Type = Pms(GlobalConst.FTN_0131000001__StartPageprtPosition_SupportStyle__01_IsY, GlobalConstVar.CV_PmsRes_0131000001__StartPageprtPosition_SupportStyle__01_IsY, 2);
            Permission_0132000001__SavePaperBack_GetAndSet__Type = GlobalConstVar.CV_PmsRes_0132000001__SavePaperBack_GetAndSet__01_RIsY_WIsY;
            Permission_0133000001__ArabicCharacterDistortion_SupportType = Pms(GlobalConst.FTN_ArabicCharacterDistortion_SupportType__02_IsN, GlobalConstVar.CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__02_IsN, 1);
            Permission_0134000001__VietnameseDistortion_SupportType = Pms(GlobalConst.FTN_VietnameseDistortion_SupportType__02_IsN, GlobalConstVar.CV_PmsRes_0134000001__VietnameseDistortion_SupportType__02_IsN, 1);
            Permission_0135000001__ReleasePaper_SupportStyle = Pms(GlobalConst.FTN_Set_ReleasePaper_GetAndSetIsY, GlobalConstVar.CV_PmsRes_0135000001__ReleasePaper_SupportStyle__01_IsY, 2);
            Permission_0136000001__FeedAfterPrint_SupportStyle__Type = GlobalConstVar.CV_PmsRes_0136000001__FeedAfterPrint_SupportStyle__01_IsY;
            Permission_0138000002__BootVersionNo_GetAndSetStyle__Type = Pms(GlobalConst.FTN_0138000002__BootVersionNo_GetAndSetStyle__03_RIsY_WIsN, GlobalConstVar.CV_PmsRes_0138000002__BootVersionNo_GetAndSetStyle__03_RIsY_WIsN, 2);
            Permission_0139000001__AdThreshold_SupportStyle__Type = Pms(GlobalConst.AdThreshold, GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY, 2);
            Permission_0140000001__MinStudyPaperLength_SupportStyle__Type = Pms(GlobalConst.FTN_MinStudyPaperLength_SupportStyle__00_Unknown, 0, GlobalConstVar.CV_PmsRes_0140000001__MinStudyPaperLength_SupportStyle__01_IsY);
            Permission_0141000001__AdValue_SupportStyle__Type = Pms(GlobalConst.AdValue, GlobalConstVar.CV_PmsRes_0141000001__AdValue_SupportStyle__01_IsY, 2);
            Permission_0142020002__Codepage_GetAndSetStyle__Type = Pms(GlobalConst.FTN_Codepage_GetAndSetStyle__04_RIsN_WIsN_SupportIsN, 4, GlobalConstVar.CV_PmsRes_0142020002__Codepage_GetAndSetStyle__01_RIsY_WIsY);
            Permission_9902010001_FormSetting_FactoryParaBVisible_Type = Pms(GlobalConst.FTN_FormSetting_TabFactoryVisible_02_IsN, 2, GlobalConstVar.CV_PmsRes_FormSetting_TabFactoryVisible_01_IsY);
            Permission_9902010002__FormSetting_UserParaBVisible__Type = Pms(GlobalConst.FTN_FormSetting_UserParaBVisible__01_IsY, GlobalConstVar.CV_PmsRes_9902010002__FormSetting_TabBVisible__01_IsY, 2);
            Permission_9999020101__MasterSwitch_Cut__Type = Pms(GlobalConst.FTN_MasterSwitch_Cut__02_IsN, GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN, 1);
            Permission_ExpressState = Pms(GlobalConst.FTN_ExpressState_04_IsY, 4, Pms(GlobalConst.FTN_ExpressState_05_IsY, 5, GlobalConstVar.CV_ExpressState_00_Unknown));
            Permission_ExpressState_GetAndSet_Type = Pms(GlobalConst.FTN_Permission_ExpressState_GetAndSet__03_RIsY_WIsN, GlobalConstVar.CV_Permission_ExpressState_GetAndSet__03_RIsY_WIsN, 1);
            Permission_Set_BlackLabelPhotoelectricPair_GetAndSet_Type = Pms(GlobalConst.FTN_BlackLabelPhotoelectricPair_GetAndSet_01_IsY, GlobalConstVar.CV_BlackLabelPhotoelectricPair_GetAndSet_01_IsY, 2);
            Permission_Set_Codepage_GetAndSetIsN = InList(GlobalConst.FTN_Codepage_GetAndSetIsN);
            Permission_Set_CommPort_SetIsN = InList(GlobalConst.FTN_Permission_Set_CommPort_SetIsN);
            Permission_Set_InternatCharSet_GetAndSetIsN = InList(GlobalConst.FTN_InternatCharSet_SetIsN);
            Permission_Set_KoreanLanguage_GetAndSetIsN = InList(GlobalConst.FTN_KoreanLanguage_GetAndSetIsN);
            Permission_Set_PaperMode_GetAndSetIsY = InList(GlobalConst.FTN_PaperMode_GetAndSetIsY);
            Permission_Set_RePrintSwitch_GetAndSetIsY = InList(GlobalConst.FTN_RePrintSwitch_GetAndSetIsY);
            Permission_Set_WifiSwitch_GetAndSetIsY = InList(GlobalConst.FTN_WifiSwitch_GetAndSetIsY);
        }

        private bool InList(string tmpfList)
        {
            return GlobalCmnVar.ContainsBritetoName(GetPrinterDefNameForDifferenceFunction(), tmpfList);
        }

        private int Pms(string tmpfList, int tmpfInList, int tmpfNotInList)
        {
            return InList(tmpfList) ? tmpfInList : tmpfNotInList;
        }

        public bool GetFTN_btnWifiFwUpdate_VisibleIsY(string tmpfBritetoName, bool tmpfUseTheModelName)
        {
            return GlobalCmnVar.ContainsBritetoName(tmpfUseTheModelName ? GetPrinterDefNameForDifferenceFunction() : tmpfBritetoName, GlobalConst.FTN_btnWifiFwUpdate_VisibleIsY);
        }

        #region 值/标题清单
        /// <summary>
        /// A new list of the value, caption, value, caption, ... pairs.
        /// </summary>
        private static void SetDict(ref Dictionary<string, string> tmpfDict, params string[] tmpfValueCaption)
        {
            tmpfDict = new Dictionary<string, string>();
            for (int i = 0; i < tmpfValueCaption.Length; i += 2)
            {
                tmpfDict.Add(tmpfValueCaption[i], tmpfValueCaption[i + 1]);
            }
        }

        /// <summary>
        /// 0 off, 1 on.
        /// </summary>
        private static void SetDictOffOn(ref Dictionary<string, string> tmpfDict)
        {
            SetDict(ref tmpfDict, "0", GlobalLangVar.SLang_Pos_00010042_11, "1", GlobalLangVar.SLang_Pos_00010041_11);
        }

        /// <summary>
        /// Density 1 to 4: very low, low, standard, high.
        /// </summary>
        public void GetPrintDensityInfo(ref Dictionary<string, string> tmpfDict)
        {
            SetDict(ref tmpfDict, "1", GlobalLangVar.SLang_Pos_00020008_11, "2", GlobalLangVar.SLang_Pos_00020009_11,
                "3", GlobalLangVar.SLang_Pos_00020010_11, "4", GlobalLangVar.SLang_Pos_00020011_11);
        }

        /// <summary>
        /// Code pages by their ESC/POS number.
        /// </summary>
        public void GetCodepageInfo(ref Dictionary<string, string> tmpfDict)
        {
            SetDict(ref tmpfDict, "0", "PC437", "1", "Katakana", "2", "PC850", "3", "PC860", "4", "PC863", "5", "PC865",
                "16", "WPC1252", "17", "PC866", "18", "PC852", "19", "PC858");
        }

        /// <summary>
        /// The baud rate is sent as the number the caption shows.
        /// </summary>
        public void GetComBaudRateInfo(ref Dictionary<string, string> tmpfDict)
        {
            SetDict(ref tmpfDict, "9600", "9600", "19200", "19200", "38400", "38400", "57600", "57600", "115200", "115200");
        }

        public void GetPaperModeInfo(ref Dictionary<string, string> tmpfDict)
        {
            SetDict(ref tmpfDict, "0", GlobalLangVar.SLang_Pos_00010070_11, "1", GlobalLangVar.SLang_Pos_00010071_11, "2", GlobalLangVar.SLang_Pos_00010072_11);
        }

        /// <summary>
        /// Numbered as the protocol lists of GlobalConst: 1 TSPL, 2 CPCL, 3 ZPL, 4 ESC.
        /// </summary>
        public void GetProtocolTypeInfo(ref Dictionary<string, string> tmpfDict)
        {
            SetDict(ref tmpfDict, "1", "TSPL", "2", "CPCL", "3", "ZPL", "4", "ESC");
        }

        public void GetDisplayLangInfo(ref Dictionary<string, string> tmpfDict)
        {
            SetDict(ref tmpfDict, "0", GlobalLangVar.SLang_All_00230307_01, "1", GlobalLangVar.SLang_All_00230307_02);
        }

        /// <summary>
        /// The encoding of the Chinese mode: 0 simplified, 1 traditional.
        /// </summary>
        public void GetChineseModeInfo(ref Dictionary<string, string> tmpfDict)
        {
            SetDict(ref tmpfDict, "0", GetChineseModeTitle_SimplifiedChinese(), "1", GlobalLangVar.SLang_All_00210092_16);
        }

        public string GetChineseModeTitle_SimplifiedChinese()
        {
            return GlobalLangVar.SLang_All_00210092_15;
        }

        public void GetReleasePaperInfo(ref Dictionary<string, string> tmpfDict)
        {
            SetDictOffOn(ref tmpfDict);
        }

        public void GetSavePaperBackInfo(ref Dictionary<string, string> tmpfDict)
        {
            SetDictOffOn(ref tmpfDict);
        }

        public void GetRePrintSwitchInfo(ref Dictionary<string, string> tmpfDict)
        {
            SetDictOffOn(ref tmpfDict);
        }

        /// <summary>
        /// Where the black label sensor sits: 0 bottom left, 1 center.
        /// </summary>
        public void GetBLPhotoelectricPairInfo(ref Dictionary<string, string> tmpfDict)
        {
            SetDict(ref tmpfDict, "0", GlobalLangVar.SLang_All_00240321_02, "1", GlobalLangVar.SLang_All_00240321_03);
        }

        /// <summary>
        /// 1 built-in buzzer, 2 and 3 the external buzzer on cash box port 1 or 2.
        /// </summary>
        public void GetBuzzerTypeInfo(ref Dictionary<string, string> tmpfDict)
        {
            SetDict(ref tmpfDict, "1", GlobalLangVar.SLang_Pos_00010011_11, "2", GlobalLangVar.SLang_Pos_00010012_11, "3", GlobalLangVar.SLang_Pos_00010013_11);
        }

        /// <summary>
        /// The external buzzer types only (2 and 3; 1 is the built-in buzzer).
        /// </summary>
        public void GetBuzzerC_BuzzerOutBuzzerTypeInfo(ref Dictionary<string, string> tmpfDict)
        {
            SetDict(ref tmpfDict, "2", GlobalLangVar.SLang_Pos_00010012_11, "3", GlobalLangVar.SLang_Pos_00010013_11);
        }

        /// <summary>
        /// The express companies; the dialog sends the item index. Every express state has the
        /// same list.
        /// </summary>
        public void GetExpressInfo(ref Dictionary<string, string> tmpfDict, int tmpfExpressState)
        {
            SetDict(ref tmpfDict, "0", GlobalLangVar.SLang_Pos_00020013_11, "1", GlobalLangVar.SLang_Pos_00020014_11,
                "2", GlobalLangVar.SLang_Pos_00020015_11, "3", GlobalLangVar.SLang_Pos_00020016_11,
                "4", GlobalLangVar.SLang_Pos_00020017_11, "5", GlobalLangVar.SLang_Pos_00020018_11,
                "6", GlobalLangVar.SLang_Pos_00020019_11, "7", GlobalLangVar.SLang_Pos_00020020_11,
                "8", GlobalLangVar.SLang_Pos_00020021_11, "9", GlobalLangVar.SLang_Pos_00020022_11,
                "10", GlobalLangVar.SLang_Pos_00020023_11, "11", GlobalLangVar.SLang_Pos_00020024_11);
        }
        #endregion

        #region Wi-Fi
        public string GetWifiSwitchValue_01_On()
        {
            return "1";
        }

        public string GetWifiSwitchValue_02_Off()
        {
            return "0";
        }

        public string GetWifiSwitchTitle_02_Off()
        {
            return GlobalLangVar.SLang_Pos_00010042_11;
        }

        public string GetWifiApWifiNeedPwdValueOn()
        {
            return "1";
        }

        public string GetWifiStaWifiAuthValue_OPEN()
        {
            return "0";
        }

        public string GetWifiApWifiAuthValue_OPEN()
        {
            return "0";
        }
        #endregion

        #region USB
        /// <summary>
        /// The product name of the connected USB device whose "idVendor:idProduct" is tmpfVidPid.
        /// OutProductID is false when none is.
        /// </summary>
        public void DevInfo_TempVpid(string tmpfBritetoName, string tmpfVidPid, ref string toid, ref bool OutProductID, ref bool is_generatingISO20223, ref string tv)
        {
            OutProductID = GetUsbProduct(tmpfVidPid, ref toid);
        }

        /// <summary>
        /// The product name of the connected USB printer (a device with an interface of class 07).
        /// OutProductID is false when there is none.
        /// </summary>
        public void DevInfo_UsbDevInfo_VidPid(string tmpfBritetoName, ref string toid, ref bool OutProductID, ref bool is_generatingISO20223, ref string tv)
        {
            OutProductID = GetUsbProduct(null, ref toid);
        }

        private const string UsbDevicesDir = "/sys/bus/usb/devices/";

        private static string ReadUsbAttr(string tmpfDir, string tmpfName)
        {
            string tmpfFile = Path.Combine(tmpfDir, tmpfName);
            return File.Exists(tmpfFile) ? File.ReadAllText(tmpfFile).Trim() : "";
        }

        /// <summary>
        /// Finds the device by tmpfVidPid, or the first printer when tmpfVidPid is null.
        /// </summary>
        private static bool GetUsbProduct(string tmpfVidPid, ref string tmpfProduct)
        {
            if (!Directory.Exists(UsbDevicesDir))
            {
                return false;
            }
            foreach (string d in Directory.GetDirectories(UsbDevicesDir))
            {
                bool tmpfFits = tmpfVidPid == null
                    ? Directory.GetDirectories(UsbDevicesDir, Path.GetFileName(d) + ":*").Any(i => ReadUsbAttr(i, "bInterfaceClass") == "07")
                    : ReadUsbAttr(d, "idVendor") + ":" + ReadUsbAttr(d, "idProduct") == tmpfVidPid;
                string tmpfName = ReadUsbAttr(d, "product");
                if (tmpfFits && tmpfName != "")
                {
                    tmpfProduct = tmpfName;
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}
