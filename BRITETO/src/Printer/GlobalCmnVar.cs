using System;
using System.Runtime.InteropServices;

namespace BRITETO.Printer
{
    /// <summary>
    /// Helpers shared by the program and the library.
    /// </summary>
    public partial class GlobalCmnVar
    {
        /// <summary>
        /// A line break inside message texts.
        /// </summary>
        public static string MyNewLine = System.Environment.NewLine;

        /// <summary>
        /// When set, SetCursorStop restores Cursor_OfTemp_OfOld_Value instead of the default cursor.
        /// </summary>
        public static bool Cursor_OfTemp_OfOld_UseIsY = false;
        public static System.Windows.Forms.Cursor Cursor_OfTemp_OfOld_Value = null;

        public static void SetCursorStart(System.Windows.Forms.Control tmpfCtl)
        {
            tmpfCtl.Cursor = System.Windows.Forms.Cursors.WaitCursor;
        }

        public static void SetCursorStop(System.Windows.Forms.Control tmpfCtl)
        {
            tmpfCtl.Cursor = Cursor_OfTemp_OfOld_UseIsY ? Cursor_OfTemp_OfOld_Value : System.Windows.Forms.Cursors.Default;
        }

        public static void ShowDefMsg(string tmpfMsg)
        {
            System.Windows.Forms.MessageBox.Show(tmpfMsg);
        }

        /// <summary>
        /// Asks a yes/no question; true for yes.
        /// </summary>
        public static bool ShowDefQry(string tmpfMsg)
        {
            return System.Windows.Forms.MessageBox.Show(tmpfMsg, "", System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes;
        }

        /// <summary>
        /// Appends the error number to a message, as "(ERRNO:...)" after the error text.
        /// </summary>
        public static string GetErrNoStr(string tmpfErrNo, string tmpfErrMsg)
        {
            return MyNewLine + tmpfErrMsg + MyNewLine + "(ERRNO:" + tmpfErrNo + ")";
        }

        /// <summary>
        /// The text of a language key from the language library; the key itself without the library.
        /// </summary>
        public static string GetLangStr(string tmpfKey)
        {
            string tmpfStr = GlobalLangVar.LangGet(tmpfKey);
            return tmpfStr != "" ? tmpfStr : tmpfKey;
        }

        /// <summary>
        /// True when the model name, wrapped in commas unless it already is, stands in the list.
        /// </summary>
        public static bool ContainsBritetoName(string tmpfBritetoName, string tmpfList)
        {
            if (!tmpfBritetoName.StartsWith(","))
            {
                tmpfBritetoName = "," + tmpfBritetoName + ",";
            }
            return tmpfList.Contains(tmpfBritetoName);
        }

        /// <summary>
        /// Milliseconds between two Environment.TickCount values, across the wrap of the counter.
        /// </summary>
        public static int GetTickDiff(int tmpfStart, int tmpfEnd)
        {
            return unchecked(tmpfEnd - tmpfStart);
        }

        public static double GetDateTimeSpanSeconds(System.DateTime tmpfD1, System.DateTime tmpfD2)
        {
            return (tmpfD2 - tmpfD1).TotalSeconds;
        }

        public static void TempLog(string tmpfMsg)
        {
            GlobalUtilityVar.TempLog(tmpfMsg);
        }

        /// <summary>
        /// Shows or hides a tab page; a hidden page is taken out of the tab control and kept to be put back.
        /// </summary>
        public static void SetTabControlPageVisible(System.Windows.Forms.TabControl tmpfTabc, System.Windows.Forms.TabPage tmpfPage, bool tmpfVisible)
        {
            if (tmpfVisible && !tmpfTabc.TabPages.Contains(tmpfPage))
            {
                tmpfTabc.TabPages.Add(tmpfPage);
            }
            else if (!tmpfVisible && tmpfTabc.TabPages.Contains(tmpfPage))
            {
                tmpfTabc.TabPages.Remove(tmpfPage);
            }
        }

        public static void SetEditEnabledToY(System.Windows.Forms.TextBox tmpfEdit)
        {
            tmpfEdit.ReadOnly = false;
            tmpfEdit.Enabled = true;
        }

        public static void SetEditEnabledToN(System.Windows.Forms.TextBox tmpfEdit)
        {
            tmpfEdit.ReadOnly = true;
        }

        /// <summary>
        /// Replaces every occurrence of oldValue in s.
        /// </summary>
        public static string StringFullReplace(string s, string oldValue, string newValue)
        {
            return s.Replace(oldValue, newValue);
        }

        #region 动态库 (the loader of this OS)
        [DllImport("libdl.so.2")]
        private static extern IntPtr dlopen(string fileName, int flags);
        [DllImport("libdl.so.2")]
        private static extern IntPtr dlsym(IntPtr handle, string symbol);
        [DllImport("libdl.so.2")]
        private static extern int dlclose(IntPtr handle);

        public static IntPtr LoadLibrary(string fileName)
        {
            return dlopen(fileName, 2);
        }

        public static IntPtr GetProcAddress(IntPtr hModule, string procName)
        {
            return dlsym(hModule, procName);
        }

        public static bool FreeLibrary(IntPtr hModule)
        {
            return dlclose(hModule) == 0;
        }
        #endregion
    }
}
