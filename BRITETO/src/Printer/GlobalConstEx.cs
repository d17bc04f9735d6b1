/*
 * Model names kept as static string fields: some are written out, and some are copied from
 * cls_PrinterList when GlobalConst is initialized. They are plain static fields rather than
 * consts, so they can be assigned at run time like any other static field. Most values are bare
 * names, and a few already carry the commas that ContainsBritetoName adds around a bare name.
 */
namespace BRITETO.Printer
{
    /// <summary>
    /// Model fields that the initializers of GlobalConst.cs read; this part is compiled before
    /// GlobalConst.cs (see BRITETO.csproj) so they are set first.
    /// </summary>
    public partial class GlobalConst
    {
        public static string DL_881B1_ParameterSetting = "DL881B1";
        /// <summary>
        /// This value already starts with a comma, so ContainsBritetoName searches a list for
        /// ",DL886W2," unchanged. A bare value such as "DL881B1" is wrapped as ",DL881B1," before
        /// the search.
        /// </summary>
        public static string DL_886W2_ParameterSetting = ",DL886W2,";
        /// <summary>
        /// The hyphen is part of the value. ContainsBritetoName uses string.Contains, so
        /// ",DL-888TW," does not match a list entry written ",DL888TW,".
        /// </summary>
        public static string DL_888TW = "DL-888TW";
        public static string DL_EV_ParameterSetting = "DL-EV";
        public static string HD_100 = "HD100";
        public static string HM_E_ParameterSetting = "HM-E";
        public static string HM_I_ParameterSetting = "HM-I";
        /// <summary>
        /// Takes the value cls_PrinterList.HM_P holds when this initializer runs, so the text lives
        /// in cls_PrinterList. The other fields here that read cls_PrinterList work the same way.
        /// </summary>
        public static string HM_P_ParameterSetting = cls_PrinterList.HM_P;
        public static string HM_i481AB_ParameterSetting = "HM-i481AB";
        public static string HTHD_ParameterSetting = "HTHD";
        public static string PM281_K_ParameterSetting = cls_PrinterList.PM281_K;
        /// <summary>
        /// Read by FTN_DownloadFonts_Before_ClearReadBuffer__01_IsY and the FTN_PrinterStatus01 flags.
        /// </summary>
        public static string PPTII_A_COM_ParameterSetting = "PPTIIA";
        public static string PT562_Serial = cls_PrinterList.PT562;
        public static string PT582S_ParameterSetting = "PT582S";
        public static string TL31_ParameterSetting = cls_PrinterList.TL31;
        public static string TP3600P_ParameterSetting = "TP3600P";
        public static string TP532_ParameterSetting = "TP532";
        public static string TP580_ParameterSetting = "TP580";
        public static string TP585LW_ParameterSetting = "TP585LW";
        public static string TP607i_ParameterSetting = cls_PrinterList.TP607i;
        public static string TP800S_ParameterSetting = cls_PrinterList.TP800S;
        public static string TP801_ParameterSetting = cls_PrinterList.TP801;
        /// <summary>
        /// Like DL_886W2_ParameterSetting, this value is already comma-wrapped, so it is passed to
        /// a list search as it stands.
        /// </summary>
        public static string TP805 = ",TP805,";
        public static string TP805LW_ParameterSetting = "TP805LW";
        public static string TP806_ParameterSetting = cls_PrinterList.TP806;
        public static string TP807_ParameterSetting = cls_PrinterList.TP807;
        public static string TP808_ParameterSetting = cls_PrinterList.TP808;
        public static string TP809F_ParameterSetting = cls_PrinterList.TP809F;
        public static string TP809_ParameterSetting = "TP809";
        public static string TP80BL_ParameterSetting = "TP80BL";
        public static string TPCLHeadLineOneProt_ParameterSetting = "TPCLHeadLineOneProt";
        public static string TPCLHeadOneProt_ParameterSetting = "TPCLHeadOneProt";
        public static string VES300_ParameterSetting = "VES300";
        public static string VES301_ParameterSetting = cls_PrinterList.VES301;
        public static string UpdateFirmwareMiaoBao = "MiaoBao";
    }
}
