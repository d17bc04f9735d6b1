using System.Windows.Forms;

//多语言所有处理函数

namespace BRITETO.Printer {
    /// <summary>
    /// 多语言MyResources下面的资源参数。
    /// </summary>
    public class GlobalLang_MyResources {
        //MyResources
        /// <summary>
        /// 头部错误。
        /// </summary>
        public static string HeadLength="";//MyResources.HeadLength
        /// <summary>
        /// 接收数据失败。
        /// </summary>
        public static string ReciveDataError="";//MyResources.ReciveDataError

        //====================================

        /// <summary>
        /// 初始化MyResources多语言资源参数。
        /// </summary>
        public static void InitLanguage_MyResources() {
        }
    }
}
