/*
 * Declares delegate types matching stdcall entry points of a native language library, covering
 * list initialization, setting the language ID, fetching text for a key, reading an item from a
 * language file, and clearing the list. Text parameters are StringBuilder with the Unicode
 * charset, so they are marshalled as UTF-16 buffers. Output parameters receive the native text in
 * place, limited by the builder's capacity, and an accompanying int carries a size. Init and
 * UnInit take no strings and so set no charset.
 */
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace BRITETO.Printer
{
    public partial class GlobalLangVar
    {
        #region LanguageLibrary Var
        /// <summary>
        /// 表示指向DLL中獲取當前指定語言的文本函數的指針
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public delegate bool Delegate_LangGet(StringBuilder tmpfP_LangKey, StringBuilder tmpfP_LangValue, int tmpfLangValueSize);
        /// <summary>
        /// 表示指向DLL中執行語言清單初始化的函數指針
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void Delegate_LangInit();
        /// <summary>
        /// 表示指向DLL中執行讀取語言文件當前指定項目，並返回字符串值的函數指針
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public delegate void Delegate_LangReadIni(StringBuilder tmpfP_strFN,
            StringBuilder tmpfP_strSection, StringBuilder tmpfP_strKey, StringBuilder tmpfP_LangValue, int tmpf_LangValueSize);
        /// <summary>
        /// 表示指向DLL中執行設置語言ID的函數指針
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        public delegate void Delegate_LangSetLanguageID(
            StringBuilder tmpfLangId);

        /// <summary>
        /// 表示指向DLL中執行語言清單清除的函數指針
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void Delegate_LangUnInit();

        #endregion



    }

    /// <summary>
    /// Has no members and no access modifier, so it is internal to its assembly.
    /// </summary>
    class GlobalVar_Remarks
    {
        
      
    }
}
