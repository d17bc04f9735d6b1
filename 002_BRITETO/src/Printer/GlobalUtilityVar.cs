namespace BRITETO.Printer
{
    /// <summary>
    /// Paths and switches of the running program.
    /// </summary>
    public partial class GlobalUtilityVar
    {
        /// <summary>
        /// The program's folder, ending with a separator.
        /// </summary>
        public static string GBasePath = System.AppDomain.CurrentDomain.BaseDirectory;
        public static string GDirectorySeparator = System.IO.Path.DirectorySeparatorChar.ToString();
    }
}
