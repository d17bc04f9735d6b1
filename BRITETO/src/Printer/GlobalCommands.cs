namespace BRITETO.Printer
{
    /// <summary>
    /// The text of printer commands, for callers that send them themselves.
    /// </summary>
    public class GlobalCommands
    {
        /// <summary>
        /// The "do" command of PrinterGDS.DoActive, e.g. for PrinterGDS.DO_ip_set_unlock.
        /// </summary>
        public static string GetCommandStr_DoActive(string sActive)
        {
            return System.Text.Encoding.ASCII.GetString(PrinterGDS.GetDoActiveCMD(sActive));
        }
    }
}
