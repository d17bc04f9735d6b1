/*
 * Keeps one array of printer model names for each OEM variant in OemCompany, and the
 * SupportPrinterList property hands out the array that matches the static company field. Most
 * arrays are static readonly initializers built once with the type. Others stay null until a
 * GetPrts_ method fills them on first call. A few GetPrts_ methods build a fresh array each call
 * by counting their sources, allocating once and copying the sources in order. When
 * GlobalUtilityVar.GIsDebug is set, several paths add a separator string and test names.
 * BRITETOSupportPrinterList_Style_Type picks which of two base lists the shared base getter
 * returns, and all of this state is static, so every instance and caller shares it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Linq;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Drawing.Printing;
using System.Drawing.Design;
using Microsoft.VisualBasic;

namespace BRITETO.Printer
{
    /// <summary>
    /// 标准厂
    /// </summary>
    public class Standard : BasePrinter
    {

        /// <summary>
        /// 类型选择
        /// </summary>
        public static BRITETO.OemCompany company = BRITETO.OemCompany.BRITETO;

        /// <summary>
        /// BRITETOSupportPrinterList获取哪一个/类型01
        /// </summary>
        public static int BRITETOSupportPrinterList_Style_Type = GlobalConstVar.CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory;

        /// <summary>
        /// BRITETO_G
        /// </summary>
        internal static readonly System.String[] BRITETOSupportPrinterList_DalnerixFactory = { 
                                                                            "TP582", "TP582G", "TP583"
                                                                         , "TP80A", "TP80AB", "TP80B", "TP80BE", "AG80L", "TP80K", "TP80K-L", "POS80K", "TP80C", "TP80CL"
                                                                         , "TP585", "TP585L", GlobalPrintConst.GetMNBas_CModelName_1088()
                                                                         , "TP801", "TP805", "TP805L"
                                                                         , "TP806", "TP806BM", "TP806L"
                                                                         , "TP808", "T3180", "DPT201-URE-BK", "TP808-H", "TP808S", "TP808-i", "TP808-Si", "TP585i"
                                                                         , "TP809"
                                                                         , "TS-300M", "TS-300"
                                                                         , "KP806", "KP806PLUS", GlobalPrintConst.GetMNBas_CModelName_1018(), GlobalPrintConst.GetMNBas_CModelName_1092()
                                                                         , "PPD3", "PPTII-A(ETH)", "PPTII-A(LPT)", "PPTII-A(COM)"
                                                                         , "D21", "D31", "D31S", "D31L", "D31X", "D45", "D45BT", "HD58"
                                                                         , "HD80", "LPQ58", "HY58"
                                                                         , "Q21", "Q21BT", "LPQ80", "HY80"
                                                                         , "Q31", "Q31BT", "EW300B", "LPQ118", "HY118"
                                                                         , "Q41", "YT102"
                                                                         , "LPG4", "HD100"
                                                                         , "HD300", "HT100", "HT130", "HT300", "HT300R", "HT330"
                                                                         , "HY880", "JT888"
                                                                         , "MLP2", "MPD2", "MPT-II", "MPT-III", "MPS3", "MPT-II(BT4.0)", "MPTEII", "MPTII-LV", "HT3000", "HY980"
                                                                         , "HLP106A", "HLP106B", "HLP106D", "HLP106E", "HLP106S", "HLP106S-UE", "HLP106S-PBU"
                                                                         , "AR5C"
                                                                         , "MPT8", "MT800", "FT800", "M81"
                                                                         , "PT561", "PT562", "PT566", "PT567", "PT72A", "PT723C", "MPT58-LV"
                                                                         , "N31", "N41", "HC-190", "N41BT", "N42S", "N51", "R42", "R42D", "R42P", "R42P-C"
                                                                         , GlobalPrintConst.GetDef__CModelName_2075()
                                                                         , "HD2000", "HY3000"
                                                                         , "HM-C400", "HM-Z3", "HM-A300", "HM-A300S", "HM-A300Q", "HM-A300U", "HM-A300E", "CBX-A30E", "HM-A300C", GlobalPrintConst.GetDef__CModelName_HM_A400(), "HM-R300"
                                                                         , "bang-S1", "HM-T300", "HM-T300PRO", "HM-T3PRO"
                                                                         , "HM-E200", "HM-E300"
                                                                         , "HM-T220", "HM-T260", "HM 260", "HM-T320", "P35"
                                                                         , "E210_C"
                                                                         , "WT567", "OS486", "MPT725", "R9", "SL43"
                                                                         , "HM-C120(M11)", GlobalConst.Briteto_Printer1400, "PM281-K", "PM382-K", "N31BT", "N31R", "A3", "TP80BL", "HM-T220C", GlobalPrintConst.GetDef__CModelName_TP809__EC_T8080E(), "D35", GlobalPrintConst.GetDef__CModelName_N31BT__D35BT(), GlobalPrintConst.PMN_HM_A300Z, GlobalPrintConst.PMN_HM_T230, GlobalPrintConst.PMN_HM_T360
                                                                         , GlobalPrintConst.GetDef__CModelName_L5(), GlobalPrintConst.GetDef__CModelName_1049(), GlobalPrintConst.GetDef__CModelName_1051(), GlobalPrintConst.GetMNDef_CModelName_1102(), GlobalPrintConst.GetDef__CModelName_1057(), GlobalPrintConst.GetDef__CModelName_2078()
                                                                         , GlobalPrintConst.GetDef__CModelName_HT100__XTX101(), GlobalPrintConst.GetDef__CModelName_HT100__XTX301(), GlobalPrintConst.GetDef__CModelName_PPTII_A_COM__TP57(), GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U(), GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E()
                                                                         , GlobalPrintConst.GetDef__CModelName_N31__X7(), GlobalPrintConst.GetDef__CModelName_2051(), GlobalPrintConst.GetDef__CModelName_N31__DL_730CII(), GlobalPrintConst.GetDef__CModelName_TP808__TP808_CJ(), GlobalPrintConst.GetDef__CModelName_FC24F_LCD(), GlobalPrintConst.GetDef__CModelName_1078()
                                                                         , "N31C", "HC-D310", GlobalPrintConst.GetDef__CModelName_1073(), "P1A1", "P2Z1", "MT810", "LM31", "PM231", "HM-C220", "HM-C221", "PT568"
                                                                         , "TP80N-M", "TP80NC-M", "HC-D410", "SL43W", "D25BT", "TP80NB-M", "KT350", "KT351", "TP80N-H", "TP80NC-H", "TP80NS", "D35X", "HM-A200U", "TP582L"
                                                                         , "TP80N-L", "TP80NB-L", "HM-A300X", "TP808 Plus", "TP807", "S1", "TP586W", "N31D", "HM-T300EPRT", "PT565", "TP80N-PS", "TL31"
                                                                         , "TP80R", "TP80RL", "TP80G", "TP80GL", "D25E", "PM362", "TP586L", "HM-C221S", "TP80NY", "SEP3101", "KTP350 Plus", "HM-C223", "D35P", "HCUBE-102S", "TP900-i", "GCPS-01"
                                                                          };

        /// <summary>
        /// Second base list. GetPrts_BRITETOSupportPrinterList returns it only when
        /// BRITETOSupportPrinterList_Style_Type holds a value other than the factory style
        /// constant. That constant is also the field's starting value, so with the initial setting
        /// the factory list above is used instead. The GlobalPrintConst calls inside the
        /// initializer run once, during static initialization, and the array keeps the strings they
        /// returned at that moment.
        /// </summary>
        internal static readonly System.String[] BRITETOSupportPrinterList = { "TP582", "TP582G", "TP583", "TP585", GlobalPrintConst.GetDef__CModelName_L5(), "TP585L", "TP585i", "TP80A", "TP80AB", "TP80B", "TP80BE", "TP80C"
                                                                         , "TP801", "TP805", "TP805L", "TP806", "TP806BM", "TP806L", "TP808", "T3180", "DPT201-URE-BK", "TP808S", "TP808-i", "TP808-Si", "TP809"
                                                                         , "KP806", "KP806PLUS", "PPD3", "PPTII-A(ETH)", "PPTII-A(LPT)", "PPTII-A(COM)"
                                                                         , GlobalPrintConst.GetDef__CModelName_HT100__XTX101(), GlobalPrintConst.GetDef__CModelName_HM_A300S__BMA3S(), GlobalPrintConst.GetDef__CModelName_2070()
                                                                         , "TP80K", "TP80K-L", "POS80K", "TP80V", GlobalPrintConst.GetDef__CModelName_2099(), "TP80BL", "SP900", "LP809", "J60", "J70", "TP808 Plus"
                                                                         , "TP80N-M", "TP80NC-M", "TP80NB-M", "TP585W", "TP80N-H", "TP80NC-H", "TP80N-L", "TP80NB-L", "P808", "TP80NB-H", "TP807", "TL31", "TP80NB-H"
                                                                         , "P3SR-U", "P3HN-U", "P3SR-L", "P3HN-L", "P3SR", "TP80R", "TP80RL", "TP80G", "TP80GL", "FFSPNU01+", "TP586"
                                                                         };

        /// <summary>
        /// DALNERIXForPOS_Company.SupportPrinterList
        /// </summary>
        internal static System.String[] DALNERIXForPOS_SupportPrinterList;

        /// <summary>
        /// DALNERIXPrinter_Company.SupportPrinterList
        /// </summary>
        internal static string[] DALNERIXPrinter_SupportPrinterList;

        /// <summary>
        /// MKT_Company.SupportPrinterList
        /// </summary>
        internal static readonly System.String[] MKTSupportPrinterList = { "POS58A(ETH)", "POS58A(LPT)", "POS58A(COM)", "POS58C", GlobalPrintConst.GetDef__CModelName_2085(), "POS80A", "POS80AB", "POS80B", "POS80BL", "POS80C", "POS80CL", GlobalPrintConst.GetDef__CModelName_2109(), "POS80E", "POS80F", GlobalPrintConst.GetMNDef_CModelName_1016(), "POS80FE", "POS80G", "POS80GL", "POS80H", "POS80K"
                                                                      , "POS585-i", "PT561", "LP809", "POS80NB-M", "POS80N-M", "POS80NC-M", "POS80N-H", "POS80NC-H", "POS80N-L", "POS80NB-L", "P808", "R58L", "TS800", "TP100L", "T23"
                                                                      };

        /// <summary>
        /// DALNERIX_LPQ
        /// </summary>
        internal static readonly System.String[] DALNERIX_LPQSupportPrinterList = { "LPQ80", "LPQ58", "LPQ118" };

        /// <summary>
        /// DALNERIX_FFSP(H60).SupportPrinterList
        /// </summary>
        internal static readonly System.String[] DALNERIX_FFSPSupportPrinterList = { "FFSPB000", "FFSP1000+", "FFSP1U01+", "FFSP1U02+"
                                                                                , "FFSP5000+", "FFSP5U01+", "FFSP6U01+", "FFSP6U02+", "FFSP6X03+", "FFKP6E01+"
                                                                                , "FFSP8U01+", "FFSP8U01+BM", "FFSP9U01+", "FFSP5000L+"
                                                                              };

        /// <summary>
        /// One-name list returned as is when company is OemCompany.DALNERIX_TP806BM.
        /// </summary>
        internal static readonly System.String[] DALNERIX_TP806BMSupportPrinterList = { "TP806BM" };

        /// <summary>
        /// Returned as is for OemCompany.PRINTER and holds a single name.
        /// </summary>
        internal static readonly System.String[] PRINTERSupportPrinterList = { "TP801" };

        /// <summary>
        /// Returned for OemCompany.PR7120. Its first entry is read from GlobalConst when the
        /// class's static fields are initialized, not on each call.
        /// </summary>
        internal static readonly System.String[] PR7120SupportPrinterList = { GlobalConst.Briteto_TP808__PR_7120, "PR-7120C" };

        /// <summary>
        /// 格网特例
        /// </summary>
        internal static readonly System.String[] BRITETO_GSupportPrinterList = { "MPT725", "MPT725-V", "PT723C", "KT312" };

        /// <summary>
        /// 格网特例
        /// </summary>
        internal static readonly System.String[] BRITETO_TP805LSupportPrinterList = { "TP805L" };

        /// <summary>
        /// Returned as is for OemCompany.BRITETO_HC.
        /// </summary>
        internal static readonly System.String[] BRITETO_HCSupportPrinterList = { "HC-L388" };

        /// <summary>
        /// Returned for OemCompany.ADLER. The OemCompany.DEBUG branch of SupportPrinterList also
        /// copies it into its combined list.
        /// </summary>
        internal static readonly System.String[] ADLERSupportPrinterList = { "TP-100", "TP-400", "TP700", "TP-800", "TP-900", "TP-450E" };

        /// <summary>
        /// Returned as is for OemCompany.ADPOS.
        /// </summary>
        internal static readonly System.String[] ADPOSSupportPrinterList = { "TM-58L", "SPRINT" };

        /// <summary>
        /// Returned as is for OemCompany.AG.
        /// </summary>
        internal static readonly System.String[] AGSupportPrinterList = { "AG85L", "AG80L", "AG90L" };

        /// <summary>
        /// Returned for OemCompany.AIBAO and also copied into the combined list of the DEBUG
        /// branch.
        /// </summary>
        internal static readonly System.String[] AIBAOSupportPrinterList = { "12080", "12086" };

        /// <summary>
        /// Returned as is for OemCompany.Aisino.
        /// </summary>
        internal static readonly System.String[] AisinoSupportPrinterList = { "WT-810", "WT-820" };

        /// <summary>
        /// Returned for OemCompany.AOKIA and also copied into the DEBUG branch's combined list.
        /// </summary>
        internal static readonly System.String[] AOKIASupportPrinterList = { "AK760" };

        /// <summary>
        /// Returned for OemCompany.BAYAMAX. Its fourth entry comes from a GlobalPrintConst call
        /// evaluated during static initialization.
        /// </summary>
        internal static readonly System.String[] BAYAMAXSupportPrinterList = { "BP-250", "BP-206", "BP-260", GlobalPrintConst.GetDef__CModelName_2054(), "BP-210", "BP-212" };

        /// <summary>
        /// Returned as is for OemCompany.BEST.
        /// </summary>
        internal static readonly System.String[] BESTSupportPrinterList = { "BEST G42D" };

        /// <summary>
        /// Returned as is for OemCompany.CAS.
        /// </summary>
        internal static readonly System.String[] CASSupportPrinterList = { "BTP-300", "BTP-301" };

        /// <summary>
        /// Returned as is for OemCompany.CB5V.
        /// </summary>
        internal static readonly System.String[] CB5VSupportPrinterList = { "CB5V" };

        /// <summary>
        /// Never returned directly. GetPrts_CBX_SupportPrinterList copies its 8 entries into a new
        /// array, and adds debug entries after them when GIsDebug is set.
        /// </summary>
        internal static readonly System.String[] CBXSupportPrinterList = { GlobalPrintConst.GetDef__CModelName_2063(), GlobalPrintConst.GetDef__CModelName_2062(), "CBX-ME31", "CBX-A30E", "CBX-T30", "CBX-POS805L", "CBX-POS808V", "CBX-POS87" };

        /// <summary>
        /// Returned as is for OemCompany.Clientron.
        /// </summary>
        internal static readonly System.String[] ClientronSupportPrinterList = { "BRITETO650", "Printer1400" };

        /// <summary>
        /// Returned as is for OemCompany.COASTLINE.
        /// </summary>
        internal static readonly System.String[] COASTLINESupportPrinterList = { "HTP-108K" };

        /// <summary>
        /// Returned for OemCompany.CST106. Its only name is also the last entry of
        /// CSTSupportPrinterList, so the two cases overlap on that model.
        /// </summary>
        internal static readonly System.String[] CST106SupportPrinterList = { "TP-44" };

        /// <summary>
        /// Returned as is for OemCompany.CST.
        /// </summary>
        internal static readonly System.String[] CSTSupportPrinterList = { "DP-24", "DP-34", "TP-44" };

        /// <summary>
        /// Returned as is for OemCompany.Datavan.
        /// </summary>
        internal static readonly System.String[] DatavanSupportPrinterList = { "TP805" };

        /// <summary>
        /// Returned as is for OemCompany.Deli outside debug mode. In debug mode,
        /// GetPrts_Deli_SupportPrinterList places its 35 entries first in a larger merged array,
        /// and the DEBUG branch copies it as well. Six entries come from GlobalPrintConst calls
        /// made during static initialization.
        /// </summary>
        internal static readonly System.String[] DeliSupportPrinterList = { "DL-730C", "DL-740C", "DL-886A", "DL-886AW", "DL-886B", "DL-886BW", "DL-820T", "DL-888B", "DL-888C", "DL-888D", "DL-888E", "DL-888F", "DL-888T", "DL-825T", "DL-920T", "DL-925T", "DL-999D", "DL-999T", "DL-X1", "DL-X2", "DL-X3", "DL-X4", GlobalPrintConst.GetDef__CModelName_1061(), GlobalPrintConst.GetDef__CModelName_1057(), GlobalPrintConst.GetDef__CModelName_2051(), GlobalPrintConst.GetDef__CModelName_N31__DL_730CII(), GlobalPrintConst.GetDef__CModelName_2052(), GlobalPrintConst.GetDef__CModelName_2053(), "GE730-C", "GE888-B", "GE740-C", "GE888-F", "GE750-W", "GE490", "GE150T" };

        /// <summary>
        /// Returned for OemCompany.DeliPOS and also copied into the DEBUG branch's combined list.
        /// </summary>
        internal static readonly System.String[] DeliPOSSupportPrinterList = { "DL-581P", "DL-581PW", "DL-801P", "DL-801P(NEW)", "DL-801PN" };

        /// <summary>
        /// Returned for OemCompany.DASCOM, an enum member whose name differs from this field's, and
        /// copied into the DEBUG list.
        /// </summary>
        internal static readonly System.String[] DTSupportPrinterList = { "DT-230", "DT-210" };

        /// <summary>
        /// Returned as is for OemCompany.Bpoint.
        /// </summary>
        internal static readonly System.String[] BPointPrinterList = { "RPH-230" };

        /// <summary>
        /// Returned as is for OemCompany.CODEPAGE.
        /// </summary>
        internal static readonly System.String[] CODEPAGEPrinterList = { "TP80K-L" };

        /// <summary>
        /// Returned as is for OemCompany.Essae.
        /// </summary>
        internal static readonly System.String[] EssaePrinterList = { "PR-55" };

        /// <summary>
        /// Returned as is for OemCompany.ATICS.
        /// </summary>
        internal static readonly System.String[] ATICSPrinterList = { "ATRP-80BL" };

        /// <summary>
        /// Returned as is for OemCompany.M_MARK.
        /// </summary>
        internal static readonly System.String[] M_MARKPrinterList = { "MV-350" };

        /// <summary>
        /// Returned as is for OemCompany.shishu.
        /// </summary>
        internal static readonly System.String[] shishuPrinterList = { "SEP3101" };

        /// <summary>
        /// Returned as is for OemCompany.EmPower.
        /// </summary>
        internal static readonly System.String[] EmPowerPrinterList = { "P230H-BW", "P230L-UE", "P230H-USE", "K260USLBW" };

        /// <summary>
        /// Returned as is for OemCompany.PCD.
        /// </summary>
        internal static readonly System.String[] PCDPrinterList = { "TP900-i" };

        /// <summary>
        /// Returned for OemCompany._M_BRITETO_PD. Its names are written out here rather than taken
        /// from the base lists, so editing those lists does not change this one.
        /// </summary>
        internal static readonly System.String[] _M_BRITETO_PDPrinterList = { "TP582", "TP582G", "TP583", "TP80A", "TP80AB", "TP80B", "TP80BE", "TP80C", "TP801"
                                                                     , "TP805", "TP805L", "TP806", "TP806L", "TP808", "TP808-Si", "TP809", "KP806"
                                                                     , "KP806PLUS", "PPD3", "PPTII-A(ETH)", "PPTII-A(LPT)", "PPTII-A(COM)", "i9 FULL 2" };

        /// <summary>
        /// Returned as is for OemCompany.DuraPos.
        /// </summary>
        internal static readonly System.String[] DuraPosSupportPrinterList = { "DPT200-URE-BK", "DPT201-URE-BK", "DPT300-URE-BK" };

        /// <summary>
        /// Returned for OemCompany.Element. Four of its entries come from GlobalPrintConst calls
        /// made during static initialization.
        /// </summary>
        internal static readonly System.String[] ElementSupportPrinterList = { "RW873", "RW973", "RW80L", GlobalPrintConst.GetDef__CModelName_TP808__RW60(), GlobalPrintConst.GetDef__CModelName_TP808__RW60_BT(), GlobalPrintConst.GetDef__CModelName_TP806__RW973_MKII(), "RW80L MKII" };

        /// <summary>
        /// Returned for OemCompany.Elgin and also copied into the DEBUG branch's combined list.
        /// </summary>
        internal static readonly System.String[] ElginSupportPrinterList = { "ELGIN i9", "MP4200", "i9 FULL 2" };

        /// <summary>
        /// Returned for OemCompany.ELGIN_106 and also copied into the DEBUG list.
        /// </summary>
        internal static readonly System.String[] ELGIN_106SupportPrinterList = { "ELGIN L42 PRO" };

        /// <summary>
        /// Returned as is for OemCompany.Elitepos.
        /// </summary>
        internal static readonly System.String[] EliteposSupportPrinterList = { "TP30C" };

        /// <summary>
        /// Returned as is for OemCompany.FEC.
        /// </summary>
        internal static readonly System.String[] FECSupportPrinterList = { "TP-6030" };

        /// <summary>
        /// Returned for OemCompany.FFKP6E01. The same name also appears in
        /// DALNERIX_FFSPSupportPrinterList.
        /// </summary>
        internal static readonly System.String[] FFKP6E01SupportPrinterList = { "FFKP6E01+" };

        /// <summary>
        /// Returned for OemCompany.Fiscat and also copied into the DEBUG list.
        /// </summary>
        internal static readonly System.String[] FiscatSupportPrinterList = { "MAX 58", "MAX80X", "MAX805", "MAX806" };

        /// <summary>
        /// Returned as is for OemCompany.Flash.
        /// </summary>
        internal static readonly System.String[] FlashSupportPrinterList = { "OS486" };

        /// <summary>
        /// Returned for OemCompany.Flytech and also copied into the DEBUG list.
        /// </summary>
        internal static readonly System.String[] FlytechSupportPrinterList = { "K144HS0" };

        /// <summary>
        /// Returned for OemCompany.HKA and also copied into the DEBUG list.
        /// </summary>
        internal static readonly System.String[] HKASupportPrinterList = { "HKA57", "HKA80" };

        /// <summary>
        /// Returned for OemCompany.HS. The middle entry is read from GlobalConst at static
        /// initialization.
        /// </summary>
        internal static readonly System.String[] HSSupportPrinterList = { "TP806", GlobalConst.Briteto_TP808, "TP808-H" };

        /// <summary>
        /// Returned as is for OemCompany.HS_B.
        /// </summary>
        internal static readonly System.String[] HS_BSupportPrinterList = { "PM251", "PM271", "PM381", "PM281-K", "PM382-K", "PM361", "PM362" };

        /// <summary>
        /// Returned as is for OemCompany.JANZ.
        /// </summary>
        internal static readonly System.String[] JANZSupportPrinterList = { "JZ-PT250", "JZ-PT350", "LPQ58", "JZ-PT250-L", "JZ-PT260", "JZ-PT351" };

        /// <summary>
        /// Returned as is for OemCompany.Jensen.
        /// </summary>
        internal static readonly System.String[] JensenSupportPrinterList = { "JPOS873" };

        /// <summary>
        /// Returned for OemCompany.KM and also copied into the DEBUG list.
        /// </summary>
        internal static readonly System.String[] KMSupportPrinterList = { "KM-100", "KM-1100", "KM-100S", "KM-100HD", "KM-108", "KM-108BT", "KM-118", "KM-118BT", "KM-118C", "KM-118HD", "KM-200", "KM-200SP", "KM-218", "KM-218M", "KM-218BT", "KM-218PRE", "KM-300BU", "KM-300S", "KM-218ME" };

        /// <summary>
        /// Returned for OemCompany.KM_A and also copied into the DEBUG list.
        /// </summary>
        internal static readonly System.String[] KM_ASupportPrinterList = { "KM-118Q", "KM-118A", "KM-118Z", "KM-118N", "KM-118K" };

        /// <summary>
        /// Returned for OemCompany.KM_COMER. Three of its four entries come from GlobalPrintConst
        /// calls made during static initialization.
        /// </summary>
        internal static readonly System.String[] KM_COMER__SupportPrinterList = { GlobalPrintConst.GetDef__CModelName_1069(), GlobalPrintConst.GetDef__CModelName_2071(), GlobalPrintConst.GetDef__CModelName_1074(), "CX418" };

        /// <summary>
        /// Returned as is for OemCompany.Kores.
        /// </summary>
        internal static readonly System.String[] KoresSupportPrinterList = { "Endura RP32USE" };

        /// <summary>
        /// Returned as is for OemCompany.Kpos.
        /// </summary>
        internal static readonly System.String[] KposSupportPrinterList = { "KPOS HY80" };

        /// <summary>
        /// Returned as is for OemCompany.DALNERIX_TP80CL_1_Company.
        /// </summary>
        internal static readonly System.String[] DALNERIX_TP80CL_1_SupportPrinterList = { "TP80CL" };

        /// <summary>
        /// Returned as is for OemCompany.LANDI.
        /// </summary>
        internal static readonly System.String[] LANDISupportPrinterList = { "KP806" };

        /// <summary>
        /// Returned as is for OemCompany.LW.
        /// </summary>
        internal static readonly System.String[] LWSupportPrinterList = { "LW-888" };

        /// <summary>
        /// Returned for OemCompany.LWQR. It holds the name from LWSupportPrinterList together with
        /// the one from QRSupportPrinterList.
        /// </summary>
        internal static readonly System.String[] LWQRSupportPrinterList = { "LW-888", "QR-580" };

        /// <summary>
        /// Returned for OemCompany.MPRINT. The last three entries come from GlobalPrintConst during
        /// static initialization.
        /// </summary>
        internal static readonly System.String[] MPRINTSupportPrinterList = { "G58", "G80", "G80i", "G91", "Q80", GlobalPrintConst.GetDef__CModelName_TP80BE__F80(), GlobalPrintConst.GetDef__CModelName_TP80BL__F80U(), GlobalPrintConst.GetDef__CModelName_TP80C__F91() };

        /// <summary>
        /// Returned as is for OemCompany.MERTECH.
        /// </summary>
        internal static readonly System.String[] MERTECHSupportPrinterList = { "G58", "G80", "G80i", "Q80" };

        /// <summary>
        /// Returned as is for OemCompany.MIR.
        /// </summary>
        internal static readonly System.String[] MIRSupportPrinterList = { "RPMB" };

        /// <summary>
        /// Returned as is for OemCompany.MITSU.
        /// </summary>
        internal static readonly System.String[] MITSUSupportPrinterList = { "TP80V-F", "RP-809F", "TP80V" };

        /// <summary>
        /// Returned for OemCompany.MKT_HLP. It is also the last array the DEBUG branch copies into
        /// its combined list.
        /// </summary>
        internal static readonly System.String[] MKTHLPSupportPrinterList = { "HLP106A", "HLP106B", "HLP106D", "HLP106E", "HLP106S", "LPG4", "YT102", "JT888", "G42", "G42S", "G42D" };

        /// <summary>
        /// Returned for OemCompany.TY, whose member name differs from this field's.
        /// </summary>
        internal static readonly System.String[] MultipurposeSupportPrinterList = { "Multipurpose Printer" };

        /// <summary>
        /// Returned for OemCompany.ONIX. Two entries come from GlobalPrintConst calls made during
        /// static initialization.
        /// </summary>
        internal static readonly System.String[] ONIXSupportPrinterList = { GlobalPrintConst.GetDef__CModelName_2094(), "TP70", GlobalPrintConst.GetDef__CModelName_2096() };

        /// <summary>
        /// Returned as is for OemCompany.OXHOO.
        /// </summary>
        internal static readonly System.String[] OXHOOSupportPrinterList = { "TP85", "TP90", "TP85H" };

        /// <summary>
        /// Returned for OemCompany.Pakinda and also copied into the DEBUG list.
        /// </summary>
        internal static readonly System.String[] PakindaSupportPrinterList = { "KD-100", "HLP106E" };

        /// <summary>
        /// Returned as is for OemCompany.PANACHE.
        /// </summary>
        internal static readonly System.String[] PANACHESupportPrinterList = { "VT400" };

        /// <summary>
        /// Returned as is for OemCompany.PAT.
        /// </summary>
        internal static readonly System.String[] PATSupportPrinterList = { "PAT-120" };

        /// <summary>
        /// Returned as is for OemCompany.PICCO.
        /// </summary>
        internal static readonly System.String[] PICCOSupportPrinterList = { "PICCO" };

        /// <summary>
        /// Returned for OemCompany.PPOS and also copied into the DEBUG list.
        /// </summary>
        internal static readonly System.String[] PPOSSupportPrinterList = { "STEP-5e" };

        /// <summary>
        /// Returned as is for OemCompany.POS_D.
        /// </summary>
        internal static readonly System.String[] POS_DSupportPrinterList = { "BASIC 230", "BASIC 230 STYLE", "PRO 260 STYLE", "TP300 PRO", "Basic 200" };

        /// <summary>
        /// Returned as is for OemCompany.POSLAB.
        /// </summary>
        internal static readonly System.String[] POSLABSupportPrinterList = { "TP805" };

        /// <summary>
        /// Returned as is for OemCompany.Protech.
        /// </summary>
        internal static readonly System.String[] ProtechSupportPrinterList = { "PDAC-9100" };

        /// <summary>
        /// Returned as is for OemCompany.PRTPRT.
        /// </summary>
        internal static readonly System.String[] PRTPRTSupportPrinterList = { "KT312" };

        /// <summary>
        /// Returned as is for OemCompany.QR.
        /// </summary>
        internal static readonly System.String[] QRSupportPrinterList = { "QR-580" };

        /// <summary>
        /// Returned for OemCompany.RAISER. Its second entry comes from GlobalPrintConst at static
        /// initialization.
        /// </summary>
        internal static readonly System.String[] RAISERSupportPrinterList = { "TP 3260", GlobalPrintConst.GetDef__CModelName_2073() };

        /// <summary>
        /// Returned as is for OemCompany.RCH.
        /// </summary>
        internal static readonly System.String[] RCHSupportPrinterList = { "PRP 100", "PRP 110", "PRP 60", "PRP 60 Wifi" };

        /// <summary>
        /// No single case returns this list. Only the OemCompany.DEBUG branch adds it to its
        /// combined array, where it is copied right after ZUMASupportPrinterList.
        /// </summary>
        internal static readonly System.String[] ReferencePrinterList = { "TM-T88IV", "TM-T88V", "EasyCoder PX4i" };

        /// <summary>
        /// Returned for OemCompany.RETSOL and also copied into the DEBUG list.
        /// </summary>
        internal static readonly System.String[] RETSOLSupportPrinterList = { "RTP-80", "TP806", "TP806L", "TP806A", "RTP-81" };

        /// <summary>
        /// Returned as is for OemCompany.SAT.
        /// </summary>
        internal static readonly System.String[] SATSupportPrinterList = { "SAT15TUS", "SAT15T2U", "SAT23TUS", "SAT23TUSE", "SAT38TUSE", "SATQ10BT", "SATQ10USE", "SAT Q15 U", "SAT Q78T USEBW", "SAT Q38T UEBW", "SAT DTL58 UE", "SAT Q23T UE" };

        /// <summary>
        /// Returned as is for OemCompany.SF.
        /// </summary>
        internal static readonly System.String[] SFSupportPrinterList = { "HM-R300" };

        /// <summary>
        /// Returned for OemCompany.SICAR. Its second entry comes from GlobalPrintConst at static
        /// initialization.
        /// </summary>
        internal static readonly System.String[] SICARSupportPrinterList = { "WL88S", GlobalPrintConst.GetDef__CModelName_KP806PLUS__Forky88() };

        /// <summary>
        /// Returned for OemCompany.SM and also copied into the DEBUG list.
        /// </summary>
        internal static readonly System.String[] SMSupportPrinterList = { "LTP04347", "PT483CB1" };

        /// <summary>
        /// Returned as is for OemCompany.SP.
        /// </summary>
        internal static readonly System.String[] SPSupportPrinterList = { "SP2430" };

        /// <summary>
        /// Returned for OemCompany.STAR and also copied into the DEBUG list.
        /// </summary>
        internal static readonly System.String[] StarSupportPrinterList = { "SM-L200", "SM-L204", "SM-L300", "SM-L304" };

        /// <summary>
        /// Returned as is for OemCompany.SUNSO.
        /// </summary>
        internal static readonly System.String[] SUNSOSupportPrinterList = { "WTP-800", GlobalPrintConst.GetDef__CModelName_2089(), "WTP-802", "WTP-805W" };

        /// <summary>
        /// Returned for OemCompany.Syncrown and also copied into the DEBUG list.
        /// </summary>
        internal static readonly System.String[] SyncrownSupportPrinterList = { "SMP-R381", "SMP-R385", "SMP-R386", "SMP-M240", "SMP-M240L", "SMP-M250", "SMP-L258", "SMP-L380" };

        /// <summary>
        /// Returned for OemCompany.Tengen and also copied into the DEBUG list.
        /// </summary>
        internal static readonly System.String[] TengenSupportPrinterList = { "ELP-168ES", "ELP-108ES", "ELP-188SS", "ELP-M601" };

        /// <summary>
        /// Returned for OemCompany.TP582S. Its single entry is fetched from GlobalPrintConst once,
        /// during static initialization.
        /// </summary>
        internal static readonly System.String[] TP582SSupportPrinterList = { GlobalPrintConst.GetDef__CModelName_TP582S__TP201C() };

        /// <summary>
        /// Returned as is for OemCompany.TP80X_TOOL.
        /// </summary>
        internal static readonly System.String[] TP80X_TOOLSupportPrinterList = { "TP801", "TP805", "TP806", "HTP80A", "HTP80B", "POS80A", "POS80B", "POS80C", "POS58A", "DT-210", "DT-230", "WT-810", "WT-820", "SMP-R381", "SMP-R385"
                                                                               , "SMP-R386", "MAX80I", "MAX80II", "MAX80III", "TM-80", "TM-90", "POS-801", "POS-805", "SGPR-300", "PR-7100", "PR-7110", "P80-A", "MPRINT G80", "HKA80"
                                                                                };

        /// <summary>
        /// Returned as is for OemCompany.Tysso.
        /// </summary>
        internal static readonly System.String[] TyssoSupportPrinterList = { "MP-3310" };

        /// <summary>
        /// Returned for OemCompany.Unnion_T and also copied into the DEBUG list.
        /// </summary>
        internal static readonly System.String[] Unnion_TSupportPrinterList = { "UNTP18" };

        /// <summary>
        /// Returned for OemCompany.UT, an enum member whose name differs from this field's.
        /// </summary>
        internal static readonly System.String[] UtmostTestSupportPrinterList = { "TP801", "TP805", "TP806" };

        /// <summary>
        /// Returned as is for OemCompany.VENUS.
        /// </summary>
        internal static readonly System.String[] VENUSSupportPrinterList = { "XPRT-085H", "XPRT-085HF" };

        /// <summary>
        /// Returned for OemCompany.Verifone. Its only entry is the same GlobalPrintConst call that
        /// MKTSupportPrinterList uses.
        /// </summary>
        internal static readonly System.String[] VerifoneSupportPrinterList = { GlobalPrintConst.GetDef__CModelName_2109() };

        /// <summary>
        /// Returned for OemCompany.VL and also copied into the DEBUG list.
        /// </summary>
        internal static readonly System.String[] VLSupportPrinterList = { "RIPACPRINT" };

        /// <summary>
        /// Returned as is for OemCompany.Vline80.
        /// </summary>
        internal static readonly System.String[] Vline80SupportPrinterList = { "Vline80", "Vline80L", "VLINE-3SX" };

        /// <summary>
        /// Returned for OemCompany.WINTEC. The separate member OemCompany.Wintec, which differs
        /// only in letter case, gets WintecSupportPrinterList below.
        /// </summary>
        internal static readonly System.String[] WINTECSupportPrinterList = { "WIN92PT" };

        /// <summary>
        /// Returned for OemCompany.Wintec. This field and the one above differ only in letter case,
        /// and C# treats them as distinct members.
        /// </summary>
        internal static readonly System.String[] WintecSupportPrinterList = { "PP-82" };

        /// <summary>
        /// Returned as is for OemCompany.WT567.
        /// </summary>
        internal static readonly System.String[] WT567SupportPrinterList = { "WT567" };

        /// <summary>
        /// Returned for OemCompany.YUNSUN and also copied into the DEBUG list.
        /// </summary>
        internal static readonly System.String[] YUNSUNSupportPrinterList = { "Q56C" };

        /// <summary>
        /// Returned for OemCompany.YiBao and also copied into the DEBUG list.
        /// </summary>
        internal static readonly System.String[] YiBaoSupportPrinterList = { "DK888", "DK888Pro", "DK800", "DK800Pro", "SK888", "SK888Plus", "SK800", "S2", "京麦S2" };

        /// <summary>
        /// Returned for OemCompany.ZUMA and also copied into the DEBUG list.
        /// </summary>
        internal static readonly System.String[] ZUMASupportPrinterList = { "ZUMA 310D" };

        /// <summary>
        /// Returned as is for OemCompany.UNICOPOS_Company.
        /// </summary>
        internal static readonly System.String[] UNICOPOS_Printers = { "TP80BE(UNICOPOS)", "TP80N" };

        /// <summary>
        /// An empty array returned for OemCompany.BRITETO_Label, so that case gives zero names
        /// rather than null.
        /// </summary>
        internal static readonly System.String[] BRITETOLabelSupportPrinterList = { };

        /// <summary>
        /// Returned for OemCompany.MKT_A5. Its second entry is the same GlobalPrintConst call used
        /// in Neutral_OfPOSBANK_SupportPrinterList.
        /// </summary>
        internal static readonly System.String[] MKT_A5_SupportPrinterList = { "A5", GlobalPrintConst.GetDef__CModelName_2077() };

        /// <summary>
        /// Neutral_OfPOSBANK_Company 支持的打印机
        /// </summary>
        internal static readonly System.String[] Neutral_OfPOSBANK_SupportPrinterList = { GlobalPrintConst.GetMNDef_CModelName_1080(), GlobalPrintConst.GetDef__CModelName_2077() };

        /// <summary>
        /// IT_2022 SupportPrinterList
        /// </summary>
        internal static readonly System.String[] IT_Print_SupportPrinterList = { "IT-102" };

        /// <summary>
        /// BRITETO_120_Company SupportPrinterList
        /// </summary>
        internal static readonly System.String[] BRITETO_120_SupportPrinterList = { "BRITETO 120" };

        /// <summary>
        /// Performax SupportPrinterList
        /// </summary>
        internal static System.String[] Performax_Printers;

        /// <summary>
        /// Quatronic SupportPrinterList
        /// </summary>
        internal static System.String[] Quatronic_Printers;

        /// <summary>
        /// A static scratch array that the getter reassigns. In debug mode it is set to four null
        /// slots and may then be replaced by the lines of a text file. The OemCompany.DEBUG branch
        /// replaces it with the combined list it returns.
        /// </summary>
        private static System.String[] DemoSupportPrinterList;

        private static System.String[] TempSupportPrinterList;

        /// <summary>
        /// Stays null until GetPrts_EC_T8080E_SupportPrinterList fills it on the first call. After
        /// that the same array is handed out.
        /// </summary>
        internal static System.String[] EC_T8080E_SupportPrinterList;

        /// <summary>
        /// Null until GetPrts_SERFORCE_SupportPrinterList builds it on first use.
        /// </summary>
        internal static System.String[] SERFORCE_SupportPrinterList;

        /// <summary>
        /// Null until GetPrts_NPOS_SupportPrinterList fills it on first use.
        /// </summary>
        internal static System.String[] NPOS_SupportPrinterList;

        /// <summary>
        /// Null until GetPrts_CCL_SupportPrinterList fills it with two names on first use.
        /// </summary>
        internal static System.String[] CCL_SupportPrinterList;

        /// <summary>
        /// Null until GetPrts_MerchantMate_SupportPrinterList fills it on first use.
        /// </summary>
        internal static System.String[] MerchantMate_SupportPrinterList;

        /// <summary>
        /// Null until GetPrts_Hisense_SupportPrinterList fills it with three names on first use.
        /// </summary>
        internal static System.String[] Hisense_SupportPrinterList;

        /// <summary>
        /// Returned as is for OemCompany.Histone. Unlike the lazily filled lists around it, it is
        /// built during static initialization.
        /// </summary>
        internal static readonly System.String[] HistoneSupportPrinterList = { "HI-TP808-BT", "HI-TP808-ESUBW", "HI-TP808-ESU", "HI-TP808-WF", "HI-TP808J-ESU", "HI-TP808J-BT" };

        /// <summary>
        /// Null until GetPrts_MILTECH_SupportPrinterList fills it on first use.
        /// </summary>
        internal static System.String[] MILTECH_SupportPrinterList;

        /// <summary>
        /// Null until GetPrts_GLB_SupportPrinterList fills it on first use.
        /// </summary>
        internal static System.String[] GLB_SupportPrinterList;

        /// <summary>
        /// Null until GetPrts_DeliOverseas_SupportPrinterList fills it on first use.
        /// </summary>
        internal static System.String[] DeliOverseas_SupportPrinterList;

        /// <summary>
        /// Null until GetPrts_Neutral_SupportPrinterList sets it to an empty array. From then on
        /// the Neutral_Company case gets zero names.
        /// </summary>
        internal static System.String[] Neutral_SupportPrinterList;

        /// <summary>
        /// Null until GetPrts_SENOR_SupportPrinterList fills it with three names on first use.
        /// </summary>
        internal static System.String[] SENOR_SupportPrinterList;

        /// <summary>
        /// Null until GetPrts_ADVANTECH_SupportPrinterList fills it on first use.
        /// </summary>
        internal static System.String[] ADVANTECH_SupportPrinterList;

        /// <summary>
        /// Null until GetPrts_ProtocolTestingToolA_SupportPrinterList fills it on first use.
        /// </summary>
        internal static System.String[] ProtocolTestingToolA_SupportPrinterList;

        /// <summary>
        /// Null until GetPrts_UpDataSpeedTest_SupportPrinterList fills it on first use.
        /// </summary>
        internal static System.String[] UpDataSpeedTest_SupportPrinterList;

        /// <summary>
        /// Returned as is for OemCompany.iDPRT.
        /// </summary>
        internal static readonly System.String[] iDPRTSupportPrinterList = { "SP900" };

        /// <summary>
        /// Returned as is for OemCompany.Tusson.
        /// </summary>
        internal static readonly System.String[] TussonSupportPrinterList = { "Optima RP801" };

        /// <summary>
        /// Returned as is for OemCompany.iPOS_VN.
        /// </summary>
        internal static readonly System.String[] iPOS_VN_SupportPrinterList = { "iTP80", "iTP85", "iTP9" };

        /// <summary>
        /// Returned as is for OemCompany.XVC.
        /// </summary>
        internal static readonly System.String[] XVCSupportPrinterList = { "MX-55 ENTPlus" };

        /// <summary>
        /// Returned as is for OemCompany.AXON.
        /// </summary>
        internal static readonly System.String[] AXONSupportPrinterList = { "POS80K" };

        /// <summary>
        /// Returned as is for OemCompany.PAX.
        /// </summary>
        internal static readonly System.String[] PAXSupportPrinterList = { "T3180" };

        /// <summary>
        /// Returned as is for OemCompany.SPARK.
        /// </summary>
        internal static readonly System.String[] SPARKSupportPrinterList = { "SPARK-PP-9000", "SPARK-PP-9100" };

        /// <summary>
        /// Returned as is for OemCompany.TVS_E.
        /// </summary>
        internal static readonly System.String[] TVS_ESupportPrinterList = { "RP 3230", "RP 3230 ABW", "RP 3350" };

        /// <summary>
        /// Returned as is for OemCompany.Posky.
        /// </summary>
        internal static readonly System.String[] PoskySupportPrinterList = { "P1", "PSC-E1" };

        /// <summary>
        /// Returned as is for OemCompany.SPENTA.
        /// </summary>
        internal static readonly System.String[] SPENTASupportPrinterList = { "SPR-180P", "SPR-160P" };

        /// <summary>
        /// Returned as is for OemCompany.Blueprint.
        /// </summary>
        internal static readonly System.String[] BlueprintSupportPrinterList = { "BP-T80P", "BP-Q58D", "BP-R80WD" };

        /// <summary>
        /// Returned as is for OemCompany.PICCO1, separate from PICCOSupportPrinterList.
        /// </summary>
        internal static readonly System.String[] PICCO1SupportPrinterList = { "PICCO II" };

        /// <summary>
        /// Returned as is for OemCompany.SAM4S.
        /// </summary>
        internal static readonly System.String[] SAM4SSupportPrinterList = { "HCUBE-102S", "HCUBE-102D", "HCUBE-102W" };

        /// <summary>
        /// Returned as is for OemCompany.HCUBE.
        /// </summary>
        internal static readonly System.String[] HCUBESupportPrinterList = { "HCUBE" };

        /// <summary>
        /// Returned as is for OemCompany.POSITIVO.
        /// </summary>
        internal static readonly System.String[] POSITIVOSupportPrinterList = { "TP80L" };

        /// <summary>
        /// Returned as is for OemCompany.Concord.
        /// </summary>
        internal static readonly System.String[] ConcordSupportPrinterList = { "CP-650" };

        /// <summary>
        /// Returned for OemCompany.SENOR_TW, which is separate from the lazily filled SENOR_Company
        /// list.
        /// </summary>
        internal static readonly System.String[] SENOR_TWSupportPrinterList = { "GTP-186" };

        /// <summary>
        /// Returned as is for OemCompany.FTX.
        /// </summary>
        internal static readonly System.String[] FTXSupportPrinterList = { "TDR080UE", "TDR058U" };

        /// <summary>
        /// Returned as is for OemCompany.KASSEN.
        /// </summary>
        internal static readonly System.String[] KASSENSupportPrinterList = { "KP3250" };

        /// <summary>
        /// Returned as is for OemCompany.wixtar.
        /// </summary>
        internal static readonly System.String[] wixtarSupportPrinterList = { "TP808S" };

        /// <summary>
        /// Returned as is for OemCompany.CODESOFT.
        /// </summary>
        internal static readonly System.String[] CODESOFTSupportPrinterList = { "PL-80H" };

        /// <summary>
        /// BRITETO_G
        /// </summary>
        internal static System.String[] GetPrts_BRITETOSupportPrinterList()
        {
            // The style field starts equal to the factory constant, and the AfterSales branch of
            // SupportPrinterList sets it back to that value. So the factory list is returned
            // unless some other code stores a different number. Both branches return the shared
            // static array itself, not a copy.
            if (BRITETOSupportPrinterList_Style_Type == GlobalConstVar.CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory)
            {
                return BRITETOSupportPrinterList_DalnerixFactory;
            }
            else
            {
                return BRITETOSupportPrinterList;
            }
        }

        /// <summary>
        /// DALNERIXForPOS_Company
        /// </summary>
        internal static System.String[] GetPrts_DALNERIXForPOS_SupportPrinterList()
        {
            // On the first call this stores an empty array, so OemCompany.DALNERIXForPOS_Company
            // gets zero names rather than null. Later calls skip the branch and return the same
            // instance.
            if (DALNERIXForPOS_SupportPrinterList == null)
            {
                DALNERIXForPOS_SupportPrinterList = new String[] { };
            }

            return DALNERIXForPOS_SupportPrinterList;
        }

        /// <summary>
        /// DALNERIXPrinter_Company
        /// </summary>
        internal static System.String[] GetPrts_DALNERIXPrinter_SupportPrinterList()
        {
            // The GlobalPrintConst call runs on the first call here, not during static
            // initialization as it does for the readonly lists.
            if (DALNERIXPrinter_SupportPrinterList == null)
            {
                DALNERIXPrinter_SupportPrinterList = new String[] { GlobalPrintConst.GetDef__CModelName_2070() };
            }

            return DALNERIXPrinter_SupportPrinterList;
        }

        /// <summary>
        /// CBX_Company
        /// </summary>
        internal static System.String[] GetPrts_CBX_SupportPrinterList()
        {
            // Builds a new array in two passes. The first pass adds up the lengths of the non-null
            // sources to size the result. The second pass copies the sources in the same order
            // into consecutive slots.
            System.String[] ret = null;

            System.String[] PRintersDebug = null;
            // In debug mode a separator string and one test name are appended after the regular
            // names.
            if (GlobalUtilityVar.GIsDebug)
            {//调试时添加一些
                PRintersDebug = new String[]{"----test(from code____x)----"
                                                    ,"TP808"
                                                        };
            }

            // Example: CBXSupportPrinterList has 8 entries, so reti ends at 8 normally and at 10
            // in debug mode.
            int reti = 0;

            if (CBXSupportPrinterList != null)
            {
                reti += CBXSupportPrinterList.Length;
            }
            if (PRintersDebug != null)
            {
                reti += PRintersDebug.Length;
            }

            // The size must equal exactly what the copy steps below write. If a source is added to
            // only one of the two passes, slots are left null or the copying runs past the end.
            ret = new String[reti];

            // i is the next free slot. Both copy loops share it, so the debug entries land right
            // after index 7 (indexes 8 and 9 in the example).
            int i = 0;
            if (CBXSupportPrinterList != null)
            {
                for (int i2 = 0; i2 < CBXSupportPrinterList.Length; i2++)
                {
                    ret[i++] = CBXSupportPrinterList[i2];
                }
            }
            if (PRintersDebug != null)
            {
                for (int i2 = 0; i2 < PRintersDebug.Length; i2++)
                {
                    ret[i++] = PRintersDebug[i2];
                }
            }
            // A fresh array on every call, so a caller that edits it leaves CBXSupportPrinterList
            // unchanged.
            return ret;
        }

        /// <summary>
        /// Deli_Company 获取打印机类型
        /// </summary>
        internal static System.String[] GetPrts_Deli_SupportPrinterList()
        {
            // Uses the same count-then-copy pattern as the CBX builder, but has three sources: the
            // Deli list, the base list behind a separator string, and the debug entries.
            System.String[] ret = null;

            System.String[] PRintersDebug = null;
            // Fifteen debug entries: a separator followed by fourteen test and model names.
            if (GlobalUtilityVar.GIsDebug)
            {//调试时添加一些
                PRintersDebug = new String[]{"----test(from code____x)----"
                                                    ,"HM-C120(M11) TestBriteto01"
                                                    ,"testprt01"
                                                    ,"testprt02"
                                                    ,"testprt03"
                                                    ,"BRITETO650"
                                                    ,"ELGIN i9"
                                                    ,"ELGIN i7"
                                                    ,"ELGIN i8"
                                                    ,"TP582S"
                                                    ,GlobalPrintConst.GetDef__CModelName_TP582S__TP201C()
                                                    ,GlobalPrintConst.GetDef__CModelName_KP806PLUS__Forky88()
                                                    ,"N31"
                                                    ,"HM-A300S"
                                                    ,GlobalPrintConst.GetDef__CModelName_1051()
                                                        };
            }

            // Debug mode is checked separately at each step. The sizing and the copying test the
            // same conditions in the same order, so the count always matches what gets written.
            int reti = 0;

            if (DeliSupportPrinterList != null)
            {
                reti += DeliSupportPrinterList.Length;
            }
            if (GlobalUtilityVar.GIsDebug && GetPrts_BRITETOSupportPrinterList() != null)
            {
                // One slot for the separator string written just before the base list names, plus
                // one slot for each of those names.
                reti++;
                reti += GetPrts_BRITETOSupportPrinterList().Length;
            }
            if (PRintersDebug != null)
            {
                reti += PRintersDebug.Length;
            }

            // Example in debug mode: 35 Deli names + 1 separator + every base list name + 15 debug
            // entries. Outside debug mode the size is 35 and the result is a plain copy of
            // DeliSupportPrinterList.
            ret = new String[reti];

            int i = 0;
            if (DeliSupportPrinterList != null)
            {
                for (int i2 = 0; i2 < DeliSupportPrinterList.Length; i2++)
                {
                    ret[i++] = DeliSupportPrinterList[i2];
                }
            }
            // Repeats the sizing condition exactly, so the separator and the base list are written
            // only when their slots were counted.
            if (GlobalUtilityVar.GIsDebug && GetPrts_BRITETOSupportPrinterList() != null)
            {
                ret[i++] = "----test(from BRITETOSupportPrinterList____x)----";
                // GetPrts_BRITETOSupportPrinterList is called for the bound and again for each
                // element. It returns the same static array unless the style field changes during
                // the loop.
                for (int i2 = 0; i2 < GetPrts_BRITETOSupportPrinterList().Length; i2++)
                {
                    ret[i++] = GetPrts_BRITETOSupportPrinterList()[i2];
                }
            }
            if (PRintersDebug != null)
            {
                for (int i2 = 0; i2 < PRintersDebug.Length; i2++)
                {
                    ret[i++] = PRintersDebug[i2];
                }
            }
            // Names found in more than one source are not merged, so such a model appears once for
            // each source it is in.
            return ret;
        }

        /// <summary>
        /// EC_T8080E
        /// </summary>
        internal static System.String[] GetPrts_EC_T8080E_SupportPrinterList()
        {
            // Builds the one-name array on the first call. The GlobalPrintConst call is made then
            // and not again afterwards.
            if (EC_T8080E_SupportPrinterList == null)
            {
                EC_T8080E_SupportPrinterList = new String[] { GlobalPrintConst.GetDef__CModelName_TP809__EC_T8080E() };
            }

            return EC_T8080E_SupportPrinterList;
        }

        /// <summary>
        /// SERFORCE_Company
        /// </summary>
        internal static System.String[] GetPrts_SERFORCE_SupportPrinterList()
        {
            // The first call stores five names, three of them from GlobalPrintConst. Every later
            // call returns that same array.
            if (SERFORCE_SupportPrinterList == null)
            {
                SERFORCE_SupportPrinterList = new String[] { GlobalPrintConst.GetDef__CModelName_PPTII_A_COM__TP57(), GlobalPrintConst.GetDef__CModelName_TP80BL__TP85U(), GlobalPrintConst.GetDef__CModelName_TP80BE__TP85E(), "TP58 BT", "TP85K" };
            }

            return SERFORCE_SupportPrinterList;
        }

        /// <summary>
        /// NPOS_Company
        /// </summary>
        internal static System.String[] GetPrts_NPOS_SupportPrinterList()
        {
            // Filled once with the name GlobalPrintConst returns on the first call.
            if (NPOS_SupportPrinterList == null)
            {
                NPOS_SupportPrinterList = new String[] { GlobalPrintConst.GetDef__CModelName_TP808__T800N() };
            }

            return NPOS_SupportPrinterList;
        }

        /// <summary>
        /// CCL_Company
        /// </summary>
        internal static System.String[] GetPrts_CCL_SupportPrinterList()
        {
            // Two GlobalPrintConst names are stored on the first call and kept for all later
            // calls.
            if (CCL_SupportPrinterList == null)
            {
                CCL_SupportPrinterList = new String[] { GlobalPrintConst.GetDef__CModelName_TP808__CCL_TC861(), GlobalPrintConst.GetDef__CModelName_TP808__CCL_TC862() };
            }

            return CCL_SupportPrinterList;
        }

        /// <summary>
        /// MerchantMate_Company
        /// </summary>
        internal static System.String[] GetPrts_MerchantMate_SupportPrinterList()
        {
            // Filled once on the first call. Later calls see a non-null field and return it
            // directly.
            if (MerchantMate_SupportPrinterList == null)
            {
                MerchantMate_SupportPrinterList = new String[] { GlobalPrintConst.GetDef__CModelName_TP808__MM8080() };
            }

            return MerchantMate_SupportPrinterList;
        }

        /// <summary>
        /// Hisense_Company
        /// </summary>
        internal static System.String[] GetPrts_Hisense_SupportPrinterList()
        {
            // Stores three GlobalPrintConst names on the first call only.
            if (Hisense_SupportPrinterList == null)
            {
                Hisense_SupportPrinterList = new String[] { GlobalPrintConst.GetDef__CModelName_TP808S__HI_TP808_BT(), GlobalPrintConst.GetDef__CModelName_HI_TP808_ESUBW(), GlobalPrintConst.GetDef__CModelName_TP808S__HI_TP808_ESU() };
            }

            return Hisense_SupportPrinterList;
        }

        /// <summary>
        /// MILTECH_Company
        /// </summary>
        internal static System.String[] GetPrts_MILTECH_SupportPrinterList()
        {
            // Filled once on the first call with a single GlobalPrintConst name.
            if (MILTECH_SupportPrinterList == null)
            {
                MILTECH_SupportPrinterList = new String[] { GlobalPrintConst.GetDef__CModelName_2056() };
            }

            return MILTECH_SupportPrinterList;
        }

        /// <summary>
        /// GLB_Company
        /// </summary>
        internal static System.String[] GetPrts_GLB_SupportPrinterList()
        {
            // Stores two GlobalPrintConst names on the first call, then keeps returning that
            // array.
            if (GLB_SupportPrinterList == null)
            {
                GLB_SupportPrinterList = new String[] { GlobalPrintConst.GetDef__CModelName_2058(), GlobalPrintConst.GetDef__CModelName_2064() };
            }
            return GLB_SupportPrinterList;
        }

        /// <summary>
        /// DeliOverseas_Company
        /// </summary>
        internal static System.String[] GetPrts_DeliOverseas_SupportPrinterList()
        {
            // Filled on the first call with two names read through GlobalPrintConst.
            if (DeliOverseas_SupportPrinterList == null)
            {
                DeliOverseas_SupportPrinterList = new String[] { GlobalPrintConst.GetMNDef_CModelName_1090(), GlobalPrintConst.GetDef__CModelName_2115() };
            }

            return DeliOverseas_SupportPrinterList;
        }

        /// <summary>
        /// Neutral_Company
        /// </summary>
        internal static System.String[] GetPrts_Neutral_SupportPrinterList()
        {
            // Stores an empty array, so the Neutral_Company case returns zero names instead of
            // null.
            if (Neutral_SupportPrinterList == null)
            {
                Neutral_SupportPrinterList = new String[] { };
            }

            return Neutral_SupportPrinterList;
        }

        /// <summary>
        /// SENOR_Company
        /// </summary>
        internal static System.String[] GetPrts_SENOR_SupportPrinterList()
        {
            // On the first call stores two GlobalPrintConst names and one fixed name.
            if (SENOR_SupportPrinterList == null)
            {
                SENOR_SupportPrinterList = new String[] { GlobalPrintConst.GetDef__CModelName_2121(), GlobalPrintConst.GetDef__CModelName_2122(), "TP-228USEBW" };
            }

            return SENOR_SupportPrinterList;
        }

        /// <summary>
        /// ADVANTECH_Company
        /// </summary>
        internal static System.String[] GetPrts_ADVANTECH_SupportPrinterList()
        {
            // Filled on the first call with one GlobalPrintConst name and two fixed names.
            if (ADVANTECH_SupportPrinterList == null)
            {
                ADVANTECH_SupportPrinterList = new String[] { GlobalPrintConst.GetDef__CModelName_2123(), "TP 3260", "TP 3250L" };
            }
            return ADVANTECH_SupportPrinterList;
        }

        /// <summary>
        /// ProtocolTestingToolA_Company
        /// </summary>
        internal static System.String[] GetPrts_ProtocolTestingToolA_SupportPrinterList()
        {
            // Filled once with a single GlobalPrintConst name.
            if (ProtocolTestingToolA_SupportPrinterList == null)
            {
                ProtocolTestingToolA_SupportPrinterList = new String[] { GlobalPrintConst.GetDef__CModelName_1064() };
            }

            return ProtocolTestingToolA_SupportPrinterList;
        }

        /// <summary>
        /// UpDataSpeedTest_Company
        /// </summary>
        internal static System.String[] GetPrts_UpDataSpeedTest_SupportPrinterList()
        {
            // Filled once with a single GlobalPrintConst name on the first call.
            if (UpDataSpeedTest_SupportPrinterList == null)
            {
                UpDataSpeedTest_SupportPrinterList = new String[] { GlobalPrintConst.GetDef__CModelName_1075() };
            }
            return UpDataSpeedTest_SupportPrinterList;
        }

        /// <summary>
        /// 获取打印机类型
        /// </summary>
        internal static System.String[] GetPrts_BRITETO_SupportPrinterList()
        {
            // Merges the selected base list with, in debug mode, 24 extra entries (a separator and
            // 23 names), using the same count-then-copy steps as the CBX and Deli builders.
            System.String[] ret = null;

            System.String[] PRintersDebug = null;
            if (GlobalUtilityVar.GIsDebug)
            {//调试时添加一些
                PRintersDebug = new String[]{"----test----"
                                                    ,"HM-C120(M11) TestBriteto01"
                                                    ,"testprt01"
                                                    ,"testprt02"
                                                    ,"testprt03"
                                                    ,"BRITETO650"
                                                    ,"ELGIN i9"
                                                    ,"ELGIN i7"
                                                    ,"TP582S"
                                                    ,"DL-X1"
                                                    ,"DL-X2"
                                                    ,"DL-X3"
                                                    ,"DL-X4"
                                                    ,GlobalPrintConst.GetDef__CModelName_TP582S__TP201C()
                                                    ,GlobalPrintConst.GetDef__CModelName_KP806PLUS__Forky88()
                                                    ,GlobalPrintConst.GetDef__CModelName_TP808__MM8080()
                                                    ,GlobalPrintConst.GetDef__CModelName_2063()
                                                    ,GlobalPrintConst.GetDef__CModelName_2062()
                                                    ,"A5"
                                                    ,GlobalPrintConst.GetDef__CModelName_2077()
                                                    ,GlobalPrintConst.GetDef__CModelName_1074()
                                                    ,GlobalPrintConst.GetMNDef_CModelName_1080()
                                                    ,GlobalPrintConst.GetDef__CModelName_2077()
                                                    ,GlobalPrintConst.GetMNDef_CModelName_1090()
                                                        };
            }

            int reti = 0;

            // Both the sizing pass and the copy pass read the list through the same getter, so
            // they agree as long as the style field does not change in between.
            if (GetPrts_BRITETOSupportPrinterList() != null)
            {
                reti += GetPrts_BRITETOSupportPrinterList().Length;
            }
            if (PRintersDebug != null)
            {
                reti += PRintersDebug.Length;
            }

            // Example: if the selected base list holds N names, the result has N entries normally
            // and N + 24 in debug mode. The base names fill indexes 0 to N-1, and the debug
            // entries follow.
            ret = new String[reti];

            int i = 0;
            if (GetPrts_BRITETOSupportPrinterList() != null)
            {
                for (int i2 = 0; i2 < GetPrts_BRITETOSupportPrinterList().Length; i2++)
                {
                    ret[i++] = GetPrts_BRITETOSupportPrinterList()[i2];
                }
            }
            if (PRintersDebug != null)
            {
                for (int i2 = 0; i2 < PRintersDebug.Length; i2++)
                {
                    ret[i++] = PRintersDebug[i2];
                }
            }
            // This is the fallback result of SupportPrinterList. Companies with no case of their
            // own get it, and so does the AfterSales branch after its break.
            return ret;
        }

        /// <summary>
        /// 可用打印机
        /// </summary>
        internal static System.String[] SupportPrinterList
        {
            get
            {
                // Runs before the company switch on every read of the property, but only in debug
                // mode.
                if (GlobalUtilityVar.GIsDebug)
                {  //调试时从文件获取
                    // Four null slots are kept unless the file check below finds the file and
                    // replaces the array.
                    DemoSupportPrinterList = new String[4];
                    #region
                    // Repeats the GIsDebug test of the outer branch. The file is read only if
                    // File.Exists finds it at the fixed path.
                    if (GlobalUtilityVar.GIsDebug && System.IO.File.Exists("C:\\xx20190807083000\\briteto20190807083000_txt"))
                    {
                        String dllname = "C:\\xx20190807083000\\briteto20190807083000_txt";
                        // The using block closes the reader even if a read throws.
                        using (StreamReader sr = new StreamReader(dllname))
                        {
                            System.String line;
                            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
                            // ReadLine returns null at the end of the file, which ends the loop.
                            while ((line = sr.ReadLine()) != null)
                            {
                                // IndexOf returns 0 only when the line begins with a semicolon, so
                                // only those lines are skipped. Example: ";x" is dropped, while
                                // "a;b" is kept. An empty line gives -1 and is kept as an empty
                                // name.
                                if (line.IndexOf(";") != 0)
                                {
                                    list.Add(line);
                                }
                            }
                            // Copies the kept lines into an array sized to their count. A file
                            // holding only semicolon lines gives an empty array.
                            DemoSupportPrinterList = new String[list.Count];
                            for (int i_getkeys = 0; i_getkeys < list.Count; i_getkeys++)
                            {
                                DemoSupportPrinterList[i_getkeys] = list[i_getkeys];
                            }
                        }
                    }
                    #endregion
                }

                // Picks the list by the static company field. Most cases return a shared static
                // array. The others call a GetPrts_ method that either fills a shared array lazily
                // or builds a merged one. Companies with no case, including the field's starting
                // value OemCompany.BRITETO, leave the switch and reach the fallback at the end.
                switch (company)
                {
                    // Dealer gets the selected base array itself, with no debug entries, unlike
                    // the fallback at the end of the getter.
                    case OemCompany.Dealer: return GetPrts_BRITETOSupportPrinterList();
                    case OemCompany.DASCOM: return DTSupportPrinterList;
                    case OemCompany.Aisino: return AisinoSupportPrinterList;
                    case OemCompany.AG: return AGSupportPrinterList;
                    case OemCompany.ZUMA: return ZUMASupportPrinterList;
                    // MKT has an empty case label, so it falls into the DIGI case and both get
                    // MKTSupportPrinterList.
                    case OemCompany.MKT:
                    case OemCompany.DIGI: return MKTSupportPrinterList;
                    case OemCompany.Elgin: return ElginSupportPrinterList;
                    case OemCompany.Bpoint: return BPointPrinterList;
                    case OemCompany.CODEPAGE: return CODEPAGEPrinterList;
                    case OemCompany.Essae: return EssaePrinterList;
                    case OemCompany.ATICS: return ATICSPrinterList;
                    case OemCompany.M_MARK: return M_MARKPrinterList;
                    case OemCompany._M_BRITETO_PD: return _M_BRITETO_PDPrinterList;
                    case OemCompany.shishu: return shishuPrinterList;
                    case OemCompany.EmPower: return EmPowerPrinterList;
                    case OemCompany.PCD: return PCDPrinterList;
                    case OemCompany.Syncrown: return SyncrownSupportPrinterList;
                    case OemCompany.Clientron: return ClientronSupportPrinterList;
                    case OemCompany.STAR: return StarSupportPrinterList;
                    case OemCompany.MPRINT: return MPRINTSupportPrinterList;
                    case OemCompany.PANACHE: return PANACHESupportPrinterList;
                    case OemCompany.Fiscat: return FiscatSupportPrinterList;
                    case OemCompany.KM: return KMSupportPrinterList;
                    case OemCompany.KM_A: return KM_ASupportPrinterList;
                    case OemCompany.KM_COMER: return KM_COMER__SupportPrinterList;
                    case OemCompany.LW: return LWSupportPrinterList;
                    case OemCompany.SF: return SFSupportPrinterList;
                    case OemCompany.QR: return QRSupportPrinterList;
                    case OemCompany.RCH: return RCHSupportPrinterList;
                    case OemCompany.LWQR: return LWQRSupportPrinterList;
                    case OemCompany.CAS: return CASSupportPrinterList;
                    case OemCompany.CST: return CSTSupportPrinterList;
                    case OemCompany.Jensen: return JensenSupportPrinterList;
                    case OemCompany.CST106: return CST106SupportPrinterList;
                    case OemCompany.DALNERIX_LPQ: return DALNERIX_LPQSupportPrinterList;
                    case OemCompany.DALNERIX_FFSP: return DALNERIX_FFSPSupportPrinterList;
                    case OemCompany.MKT_HLP: return MKTHLPSupportPrinterList;
                    case OemCompany.SP: return SPSupportPrinterList;
                    case OemCompany.Kores: return KoresSupportPrinterList;
                    case OemCompany.Kpos: return KposSupportPrinterList;
                    case OemCompany.DALNERIX_TP80CL_1_Company: return DALNERIX_TP80CL_1_SupportPrinterList;
                    case OemCompany.CB5V: return CB5VSupportPrinterList;
                    case OemCompany.VL: return VLSupportPrinterList;
                    case OemCompany.POS_D: return POS_DSupportPrinterList;
                    case OemCompany.Flash: return FlashSupportPrinterList;
                    case OemCompany.PAT: return PATSupportPrinterList;
                    case OemCompany.SM: return SMSupportPrinterList;
                    case OemCompany.HKA: return HKASupportPrinterList;
                    case OemCompany.PPOS: return PPOSSupportPrinterList;
                    case OemCompany.Datavan: return DatavanSupportPrinterList;
                    case OemCompany.HS: return HSSupportPrinterList;
                    case OemCompany.HS_B: return HS_BSupportPrinterList;
                    case OemCompany.DALNERIX_TP806BM: return DALNERIX_TP806BMSupportPrinterList;
                    case OemCompany.TY: return MultipurposeSupportPrinterList;
                    // CBX goes through its builder, so every read gets a new array, with the debug
                    // entries appended when GIsDebug is set.
                    case OemCompany.CBX: return GetPrts_CBX_SupportPrinterList();
                    case OemCompany.POSLAB: return POSLABSupportPrinterList;
                    case OemCompany.Protech: return ProtechSupportPrinterList;
                    case OemCompany.TP80X_TOOL: return TP80X_TOOLSupportPrinterList;
                    case OemCompany.UT: return UtmostTestSupportPrinterList;
                    case OemCompany.Tengen: return TengenSupportPrinterList;
                    case OemCompany.LANDI: return LANDISupportPrinterList;
                    case OemCompany.COASTLINE: return COASTLINESupportPrinterList;
                    case OemCompany.PICCO: return PICCOSupportPrinterList;
                    case OemCompany.AOKIA: return AOKIASupportPrinterList;
                    case OemCompany.ADLER: return ADLERSupportPrinterList;
                    case OemCompany.ADPOS: return ADPOSSupportPrinterList;
                    case OemCompany.ONIX: return ONIXSupportPrinterList;
                    case OemCompany.OXHOO: return OXHOOSupportPrinterList;
                    case OemCompany.JANZ: return JANZSupportPrinterList;
                    case OemCompany.YUNSUN: return YUNSUNSupportPrinterList;
                    // In debug mode Deli gets a newly merged array that includes the base list and
                    // the test names. Otherwise it gets the shared Deli array itself.
                    case OemCompany.Deli: return GlobalUtilityVar.GIsDebug ? GetPrts_Deli_SupportPrinterList() : DeliSupportPrinterList;
                    case OemCompany.DeliPOS: return DeliPOSSupportPrinterList;
                    case OemCompany.DuraPos: return DuraPosSupportPrinterList;
                    case OemCompany.YiBao: return YiBaoSupportPrinterList;
                    case OemCompany.AIBAO: return AIBAOSupportPrinterList;
                    case OemCompany.Flytech: return FlytechSupportPrinterList;
                    case OemCompany.PRTPRT: return PRTPRTSupportPrinterList;
                    case OemCompany.Pakinda: return PakindaSupportPrinterList;
                    case OemCompany.BEST: return BESTSupportPrinterList;
                    case OemCompany.ELGIN_106: return ELGIN_106SupportPrinterList;
                    case OemCompany.Elitepos: return EliteposSupportPrinterList;
                    case OemCompany.Unnion_T: return Unnion_TSupportPrinterList;
                    case OemCompany.RAISER: return RAISERSupportPrinterList;
                    case OemCompany.RETSOL: return RETSOLSupportPrinterList;
                    case OemCompany.Element: return ElementSupportPrinterList;
                    case OemCompany.BRITETO_G: return BRITETO_GSupportPrinterList;
                    case OemCompany.BRITETO_HC: return BRITETO_HCSupportPrinterList;
                    case OemCompany.BRITETO_TP805L: return BRITETO_TP805LSupportPrinterList;
                    case OemCompany.FEC: return FECSupportPrinterList;
                    case OemCompany.SAT: return SATSupportPrinterList;
                    case OemCompany.MIR: return MIRSupportPrinterList;
                    case OemCompany.MITSU: return MITSUSupportPrinterList;
                    case OemCompany.SICAR: return SICARSupportPrinterList;
                    case OemCompany.SUNSO: return SUNSOSupportPrinterList;
                    case OemCompany.BAYAMAX: return BAYAMAXSupportPrinterList;
                    case OemCompany.Tysso: return TyssoSupportPrinterList;
                    case OemCompany.VENUS: return VENUSSupportPrinterList;
                    case OemCompany.Verifone: return VerifoneSupportPrinterList;
                    case OemCompany.Vline80: return Vline80SupportPrinterList;
                    case OemCompany.PR7120: return PR7120SupportPrinterList;
                    case OemCompany.FFKP6E01: return FFKP6E01SupportPrinterList;
                    case OemCompany.WINTEC: return WINTECSupportPrinterList;
                    case OemCompany.Wintec: return WintecSupportPrinterList;
                    case OemCompany.WT567: return WT567SupportPrinterList;
                    case OemCompany.TP582S: return TP582SSupportPrinterList;
                    case OemCompany.PRINTER: return PRINTERSupportPrinterList;
                    case OemCompany.UNICOPOS_Company: return UNICOPOS_Printers;
                    // The list is filled inline on the first read that reaches this case and
                    // reused on later reads.
                    case OemCompany.Performax_Company:
                        if (Performax_Printers == null)
                        {
                            Performax_Printers = new String[]{"RP1000"};
                        }
                        return Performax_Printers;
                    // Uses the same inline lazy fill as Performax_Company, with its own field.
                    case OemCompany.Quatronic_Company:
                        if (Quatronic_Printers == null)
                        {
                            Quatronic_Printers = new String[]{"RP950"};
                        }
                        return Quatronic_Printers;
                    // The empty array means this case gives zero names.
                    case OemCompany.BRITETO_Label: return BRITETOLabelSupportPrinterList;
                    case OemCompany.MKT_A5: return MKT_A5_SupportPrinterList;
                    case OemCompany.Neutral_OfPOSBANK_Company: return Neutral_OfPOSBANK_SupportPrinterList;
                    case OemCompany.IT_Print_Company: return IT_Print_SupportPrinterList;
                    case OemCompany.BRITETO_120_Company: return BRITETO_120_SupportPrinterList;
                    case OemCompany.EC_T8080E_Company: return GetPrts_EC_T8080E_SupportPrinterList();
                    case OemCompany.SERFORCE_Company: return GetPrts_SERFORCE_SupportPrinterList();
                    case OemCompany.NPOS_Company: return GetPrts_NPOS_SupportPrinterList();
                    case OemCompany.CCL_Company: return GetPrts_CCL_SupportPrinterList();
                    case OemCompany.MerchantMate_Company: return GetPrts_MerchantMate_SupportPrinterList();
                    case OemCompany.Hisense_Company: return GetPrts_Hisense_SupportPrinterList();
                    case OemCompany.Histone: return HistoneSupportPrinterList;
                    case OemCompany.MILTECH_Company: return GetPrts_MILTECH_SupportPrinterList();
                    case OemCompany.GLB_Company: return GetPrts_GLB_SupportPrinterList();
                    case OemCompany.DeliOverseas_Company: return GetPrts_DeliOverseas_SupportPrinterList();
                    case OemCompany.Neutral_Company: return GetPrts_Neutral_SupportPrinterList();
                    case OemCompany.SENOR_Company: return GetPrts_SENOR_SupportPrinterList();
                    case OemCompany.SENOR_TW: return SENOR_TWSupportPrinterList;
                    case OemCompany.FTX: return FTXSupportPrinterList;
                    case OemCompany.KASSEN: return KASSENSupportPrinterList;
                    case OemCompany.wixtar: return wixtarSupportPrinterList;
                    case OemCompany.CODESOFT: return CODESOFTSupportPrinterList;
                    case OemCompany.ADVANTECH_Company: return GetPrts_ADVANTECH_SupportPrinterList();
                    case OemCompany.DALNERIXForPOS_Company: return GetPrts_DALNERIXForPOS_SupportPrinterList();
                    case OemCompany.DALNERIXPrinter_Company: return GetPrts_DALNERIXPrinter_SupportPrinterList();
                    case OemCompany.ProtocolTestingToolA_Company: return GetPrts_ProtocolTestingToolA_SupportPrinterList();
                    case OemCompany.UpDataSpeedTest_Company: return GetPrts_UpDataSpeedTest_SupportPrinterList();
                    // A new one-element array is created on every read, so two reads never return
                    // the same instance.
                    case OemCompany.FT800_Special_Company: return new String[] { "FT800" };
                    case OemCompany.iDPRT: return iDPRTSupportPrinterList;
                    case OemCompany.Tusson: return TussonSupportPrinterList;
                    case OemCompany.iPOS_VN: return iPOS_VN_SupportPrinterList;
                    case OemCompany.XVC: return XVCSupportPrinterList;
                    case OemCompany.AXON: return AXONSupportPrinterList;
                    case OemCompany.PAX: return PAXSupportPrinterList;
                    case OemCompany.SPARK: return SPARKSupportPrinterList;
                    case OemCompany.TVS_E: return TVS_ESupportPrinterList;
                    case OemCompany.Posky: return PoskySupportPrinterList;
                    case OemCompany.MERTECH: return MERTECHSupportPrinterList;
                    case OemCompany.SPENTA: return SPENTASupportPrinterList;
                    case OemCompany.Blueprint: return BlueprintSupportPrinterList;
                    case OemCompany.PICCO1: return PICCO1SupportPrinterList;
                    case OemCompany.Concord: return ConcordSupportPrinterList;
                    case OemCompany.HCUBE: return HCUBESupportPrinterList;
                    case OemCompany.SAM4S: return SAM4SSupportPrinterList;
                    case OemCompany.POSITIVO: return POSITIVOSupportPrinterList;
                    case OemCompany.DEBUG:
                        {
                            #region
                            // Adds up the lengths of 29 arrays, the selected base list among them,
                            // to size the combined list. The loops below copy each of those arrays
                            // exactly once, in a different order, so every slot gets filled.
                            int newnum = ReferencePrinterList.Length
                                        + GetPrts_BRITETOSupportPrinterList().Length
                                        + DTSupportPrinterList.Length
                                        + VLSupportPrinterList.Length
                                        + SMSupportPrinterList.Length
                                        + ZUMASupportPrinterList.Length
                                        + FiscatSupportPrinterList.Length
                                        + ElginSupportPrinterList.Length
                                        + HKASupportPrinterList.Length
                                        + KMSupportPrinterList.Length
                                        + KM_ASupportPrinterList.Length
                                        + SyncrownSupportPrinterList.Length
                                        + PPOSSupportPrinterList.Length
                                        + DeliSupportPrinterList.Length
                                        + DeliPOSSupportPrinterList.Length
                                        + ELGIN_106SupportPrinterList.Length
                                        + YUNSUNSupportPrinterList.Length
                                        + YiBaoSupportPrinterList.Length
                                        + AIBAOSupportPrinterList.Length
                                        + FlytechSupportPrinterList.Length
                                        + TengenSupportPrinterList.Length
                                        + AOKIASupportPrinterList.Length
                                        + ADLERSupportPrinterList.Length
                                        + PakindaSupportPrinterList.Length
                                        + Unnion_TSupportPrinterList.Length
                                        + RETSOLSupportPrinterList.Length
                                        + MKTHLPSupportPrinterList.Length
                                        + BRITETO_GSupportPrinterList.Length
                                        + StarSupportPrinterList.Length
                                        ;
                            // Overwrites the shared scratch field, so whatever the debug file
                            // loading above stored there is replaced by this combined list.
                            DemoSupportPrinterList = new String[newnum];
                            // i is the running write index across all the loops. After the last
                            // loop it equals newnum.
                            int i = 0;
                            // The base list is copied first, so its contents depend on the style
                            // field at the moment of the read.
                            for (int i_sp = 0; i_sp < GetPrts_BRITETOSupportPrinterList().Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = GetPrts_BRITETOSupportPrinterList()[i_sp];
                            }
                            for (int i_sp = 0; i_sp < DTSupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = DTSupportPrinterList[i_sp];
                            }
                            for (int i_sp = 0; i_sp < VLSupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = VLSupportPrinterList[i_sp];
                            }
                            for (int i_sp = 0; i_sp < SMSupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = SMSupportPrinterList[i_sp];
                            }
                            for (int i_sp = 0; i_sp < FiscatSupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = FiscatSupportPrinterList[i_sp];
                            }
                            for (int i_sp = 0; i_sp < ZUMASupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = ZUMASupportPrinterList[i_sp];
                            }
                            // This branch is the only path by which ReferencePrinterList reaches a
                            // caller.
                            for (int i_sp = 0; i_sp < ReferencePrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = ReferencePrinterList[i_sp];
                            }
                            for (int i_sp = 0; i_sp < ElginSupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = ElginSupportPrinterList[i_sp];
                            }
                            for (int i_sp = 0; i_sp < HKASupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = HKASupportPrinterList[i_sp];
                            }
                            for (int i_sp = 0; i_sp < KMSupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = KMSupportPrinterList[i_sp];
                            }
                            for (int i_sp = 0; i_sp < KM_ASupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = KM_ASupportPrinterList[i_sp];
                            }
                            for (int i_sp = 0; i_sp < SyncrownSupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = SyncrownSupportPrinterList[i_sp];
                            }
                            for (int i_sp = 0; i_sp < PPOSSupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = PPOSSupportPrinterList[i_sp];
                            }
                            for (int i_sp = 0; i_sp < DeliSupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = DeliSupportPrinterList[i_sp];
                            }
                            for (int i_sp = 0; i_sp < DeliPOSSupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = DeliPOSSupportPrinterList[i_sp];
                            }
                            for (int i_sp = 0; i_sp < ELGIN_106SupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = ELGIN_106SupportPrinterList[i_sp];
                            }
                            for (int i_sp = 0; i_sp < YUNSUNSupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = YUNSUNSupportPrinterList[i_sp];
                            }
                            for (int i_sp = 0; i_sp < YiBaoSupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = YiBaoSupportPrinterList[i_sp];
                            }
                            for (int i_sp = 0; i_sp < AIBAOSupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = AIBAOSupportPrinterList[i_sp];
                            }
                            for (int i_sp = 0; i_sp < FlytechSupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = FlytechSupportPrinterList[i_sp];
                            }
                            for (int i_sp = 0; i_sp < TengenSupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = TengenSupportPrinterList[i_sp];
                            }
                            for (int i_sp = 0; i_sp < AOKIASupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = AOKIASupportPrinterList[i_sp];
                            }
                            for (int i_sp = 0; i_sp < ADLERSupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = ADLERSupportPrinterList[i_sp];
                            }
                            for (int i_sp = 0; i_sp < PakindaSupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = PakindaSupportPrinterList[i_sp];
                            }
                            for (int i_sp = 0; i_sp < Unnion_TSupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = Unnion_TSupportPrinterList[i_sp];
                            }
                            for (int i_sp = 0; i_sp < RETSOLSupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = RETSOLSupportPrinterList[i_sp];
                            }
                            for (int i_sp = 0; i_sp < BRITETO_GSupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = BRITETO_GSupportPrinterList[i_sp];
                            }
                            for (int i_sp = 0; i_sp < StarSupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = StarSupportPrinterList[i_sp];
                            }
                            // MKTHLPSupportPrinterList is copied last even though the sum counts
                            // it before BRITETO_G and Star. Only the total matters for sizing, so
                            // the order of the sum terms can differ from the copy order.
                            for (int i_sp = 0; i_sp < MKTHLPSupportPrinterList.Length; i_sp++)
                            {
                                DemoSupportPrinterList[i++] = MKTHLPSupportPrinterList[i_sp];
                            }
                            // Returns the shared field itself. A later read that rebuilds the
                            // field points it at a new array, and the array already handed out is
                            // left unchanged.
                            return DemoSupportPrinterList;
                            #endregion
                        }
                    case OemCompany.AfterSales:
                        {
                            // Puts the style field back to the factory constant. The change is
                            // static, so it also affects later reads for Dealer and the fallback.
                            // The break then leads to the fallback below.
                            BRITETOSupportPrinterList_Style_Type = GlobalConstVar.CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory;
                        }; break;
                }

                // Fallback for every company without a return of its own: the base list, merged
                // with the test entries when GIsDebug is set.
                return GetPrts_BRITETO_SupportPrinterList();
            }
        }

        /// <summary>
        /// Passes an empty string as the model name to BasePrinter. None of the static lists here
        /// depend on either constructor.
        /// </summary>
        public Standard()
            : base("")
        {}

        /// <summary>
        /// Forwards strModelName to BasePrinter without checking it here.
        /// </summary>
        public Standard(string strModelName)
            : base(strModelName)
        { }
    }
}
