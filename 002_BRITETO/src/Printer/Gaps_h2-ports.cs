namespace BRITETO.Printer
{
    // Shared-class members Standard needs (for the lead to move).
    public partial class GlobalConstVar
    {
        /// <summary>
        /// Standard.BRITETOSupportPrinterList_Style_Type: the factory list style.
        /// </summary>
        public const int CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory = 1;
    }

    public partial class GlobalUtilityVar
    {
        /// <summary>
        /// True only in a debug build of the program: adds test entries to lists.
        /// </summary>
        public static bool GIsDebug = false;
    }
}
