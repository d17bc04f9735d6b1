namespace BRITETO.ProvideBase
{
    /// <summary>
    /// Tells where the program may write its own files.
    /// </summary>
    public class BaseLogger
    {
        /// <summary>
        /// A folder of the user's application data that the user can write, ending with a separator.
        /// </summary>
        public static string GetWriteableAppDataPath()
        {
            string path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "BRITETO");
            System.IO.Directory.CreateDirectory(path);
            return path + System.IO.Path.DirectorySeparatorChar;
        }
    }
}
