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
