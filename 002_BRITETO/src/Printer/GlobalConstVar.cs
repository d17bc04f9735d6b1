namespace BRITETO.Printer
{
    /// <summary>
    /// Constant values shared by the program and the library.
    /// </summary>
    public partial class GlobalConstVar
    {
        #region 语言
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
    }
}
