/*
 * Gives typed, read-only access to the named strings of the
 * BRITETO.Printer.PrinterConfigure.ResourceMine resource set. Every property asks one shared
 * ResourceManager, created on first use, for its key in the culture held by Culture. The class in
 * BRITETO.PrinterConfigure only inherits these static members, so code in either namespace reads
 * through the same manager and the same Culture. Setting Culture through one name changes the
 * texts both see.
 */
namespace BRITETO.Printer.PrinterConfigure
{
    /// <summary>
    /// Strongly typed access to ResourceMine.resx, the texts the printer dialogs and lists show.
    /// </summary>
    public class ResourceMine
    {
        /// <summary>
        /// Cached manager; it stays null until the ResourceManager getter first runs, and every
        /// property reuses it after that.
        /// </summary>
        private static System.Resources.ResourceManager resourceMan;

        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Created on the first read only; each later read returns the same instance, so
                // all lookups share its loaded resource sets.
                if (resourceMan == null)
                {
                    // The base name must equal the namespace-qualified name of the embedded
                    // .resources file; if it differs, every GetString below throws
                    // MissingManifestResourceException instead of returning text.
                    resourceMan = new System.Resources.ResourceManager("BRITETO.Printer.PrinterConfigure.ResourceMine", typeof(ResourceMine).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// When left null, GetString uses the thread's CurrentUICulture; set it to force one
        /// language for all properties, with lookups falling back through parent cultures to the
        /// neutral resources.
        /// </summary>
        public static System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>
        /// Each getter looks up the key spelled exactly as its property name; a key absent from the
        /// resources yields null rather than an exception.
        /// </summary>
        public static string BTClassError { get { return ResourceManager.GetString("BTClassError", Culture); } }
        public static string BTNameError { get { return ResourceManager.GetString("BTNameError", Culture); } }
        public static string BTPWD4Len { get { return ResourceManager.GetString("BTPWD4Len", Culture); } }
        public static string BTPWDeError { get { return ResourceManager.GetString("BTPWDeError", Culture); } }
        public static string BtTitle { get { return ResourceManager.GetString("BtTitle", Culture); } }
        public static string COMSettingError { get { return ResourceManager.GetString("COMSettingError", Culture); } }
        public static string CheckCodeMismatched { get { return ResourceManager.GetString("CheckCodeMismatched", Culture); } }
        public static string ClosePort { get { return ResourceManager.GetString("ClosePort", Culture); } }
        public static string ComTitle { get { return ResourceManager.GetString("ComTitle", Culture); } }
        public static string DelXmlFileErr { get { return ResourceManager.GetString("DelXmlFileErr", Culture); } }
        public static string DownloadFile { get { return ResourceManager.GetString("DownloadFile", Culture); } }
        public static string Failed { get { return ResourceManager.GetString("Failed", Culture); } }
        public static string FileError_ASCIIFileName { get { return ResourceManager.GetString("FileError_ASCIIFileName", Culture); } }
        public static string FileError_InvalidLength { get { return ResourceManager.GetString("FileError_InvalidLength", Culture); } }
        public static string FontDownloadSuccess { get { return ResourceManager.GetString("FontDownloadSuccess", Culture); } }
        public static string InvalidGateway { get { return ResourceManager.GetString("InvalidGateway", Culture); } }
        public static string InvalidIP { get { return ResourceManager.GetString("InvalidIP", Culture); } }
        public static string InvalidSubnet { get { return ResourceManager.GetString("InvalidSubnet", Culture); } }
        public static string IsSureDelete { get { return ResourceManager.GetString("IsSureDelete", Culture); } }
        /// <summary>
        /// Key names can mix digits and case; the string passed to GetString must stay identical to
        /// the resx entry name.
        /// </summary>
        public static string LPG4SeagullDensity15 { get { return ResourceManager.GetString("LPG4SeagullDensity15", Culture); } }
        public static string OpenPort { get { return ResourceManager.GetString("OpenPort", Culture); } }
        public static string PWDLenErr { get { return ResourceManager.GetString("PWDLenErr", Culture); } }
        public static string PrintConfigureError { get { return ResourceManager.GetString("PrintConfigureError", Culture); } }
        public static string PrinterConfigNotFoundItem { get { return ResourceManager.GetString("PrinterConfigNotFoundItem", Culture); } }
        /// <summary>
        /// Misspelled key names such as this one must be kept as they are, since the resource entry
        /// carries the same spelling.
        /// </summary>
        public static string ReadDataNotSucess { get { return ResourceManager.GetString("ReadDataNotSucess", Culture); } }
        public static string RestoreFactorySetting { get { return ResourceManager.GetString("RestoreFactorySetting", Culture); } }
        public static string RestoreOKRestaring { get { return ResourceManager.GetString("RestoreOKRestaring", Culture); } }
        public static string SavingSettingOK { get { return ResourceManager.GetString("SavingSettingOK", Culture); } }
        public static string SetOKRestaring { get { return ResourceManager.GetString("SetOKRestaring", Culture); } }
        public static string SettingsFailure { get { return ResourceManager.GetString("SettingsFailure", Culture); } }
        public static string SettingsSuccess { get { return ResourceManager.GetString("SettingsSuccess", Culture); } }
        /// <summary>
        /// String1 and TotalFileCount1 are looked up as written; renaming a property alone leaves
        /// the lookup unchanged, but renaming only its key string breaks it.
        /// </summary>
        public static string String1 { get { return ResourceManager.GetString("String1", Culture); } }
        public static string Success { get { return ResourceManager.GetString("Success", Culture); } }
        public static string TotalFileCount { get { return ResourceManager.GetString("TotalFileCount", Culture); } }
        public static string TotalFileCount1 { get { return ResourceManager.GetString("TotalFileCount1", Culture); } }
        public static string TotalSize { get { return ResourceManager.GetString("TotalSize", Culture); } }
        public static string USBLenErr { get { return ResourceManager.GetString("USBLenErr", Culture); } }
        public static string UnknowError { get { return ResourceManager.GetString("UnknowError", Culture); } }
        public static string WaitForRestaring { get { return ResourceManager.GetString("WaitForRestaring", Culture); } }
        /// <summary>
        /// The lower-case keys from here on are matched case-sensitively, because IgnoreCase is not
        /// set on this manager; a key differing only in case returns null.
        /// </summary>
        public static string communicationfailure { get { return ResourceManager.GetString("communicationfailure", Culture); } }
        public static string connectFailure { get { return ResourceManager.GetString("connectFailure", Culture); } }
        public static string connectSuccess { get { return ResourceManager.GetString("connectSuccess", Culture); } }
        public static string errorMessage { get { return ResourceManager.GetString("errorMessage", Culture); } }
        public static string hasNoChoicePrinter { get { return ResourceManager.GetString("hasNoChoicePrinter", Culture); } }
        public static string justSupplyComTest { get { return ResourceManager.GetString("justSupplyComTest", Culture); } }
        public static string msgPNR { get { return ResourceManager.GetString("msgPNR", Culture); } }
        public static string msgPR { get { return ResourceManager.GetString("msgPR", Culture); } }
        public static string parameterError { get { return ResourceManager.GetString("parameterError", Culture); } }
        /// <summary>
        /// Like every getter, this one reads the resource again on each access, so a change to
        /// Culture takes effect on the next read without restarting.
        /// </summary>
        public static string printerListIsNull { get { return ResourceManager.GetString("printerListIsNull", Culture); } }
    }
}

namespace BRITETO.PrinterConfigure
{
    /// <summary>
    /// The files of BRITETO.PrinterSetting and BRITETO.ControlsInfo read the same texts as PrinterConfigure.ResourceMine.
    /// </summary>
    public class ResourceMine : BRITETO.Printer.PrinterConfigure.ResourceMine
    {
    }
}
