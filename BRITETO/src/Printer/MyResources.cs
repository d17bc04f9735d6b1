/*
 * Gives typed access to two strings of the BRITETO.Printer.MyResources resource set through one
 * ResourceManager created on first use.
 */
namespace BRITETO.Printer
{
    /// <summary>
    /// Strongly typed access to MyResources.resx, the texts the main window shows.
    /// </summary>
    public class MyResources
    {
        private static System.Resources.ResourceManager resourceMan;

        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("BRITETO.Printer.MyResources", typeof(MyResources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// No culture is passed, so both texts follow the current thread's CurrentUICulture; a key
        /// absent from the resources yields null.
        /// </summary>
        public static string ms1 { get { return ResourceManager.GetString("ms1"); } }
        public static string ms2 { get { return ResourceManager.GetString("ms2"); } }
    }
}
