namespace BRITETO.Printer
{
    public static class PrinterUtility
    {
        /// <summary>
        /// The printer models the program offers: Standard's list for Standard.company.
        /// </summary>
        public static string[] GetSupportPrinterList()
        {
            return Standard.SupportPrinterList;
        }
    }
}
