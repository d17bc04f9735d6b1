namespace BRITETO.Printer
{
    /// <summary>
    /// Simple ESC/POS commands sent with BasePrinter.SendSimpleCommand: the real-time status
    /// requests DLE EOT n, each answered with one status byte.
    /// </summary>
    public class Command
    {
        public static readonly byte[] PRINTER_STATUS = new byte[] { 0x10, 0x04, 0x01 };
        public static readonly byte[] PRINTER_OFFLINE_STATUS = new byte[] { 0x10, 0x04, 0x02 };
        public static readonly byte[] PRINTER_ERROR_STATUS = new byte[] { 0x10, 0x04, 0x03 };
        public static readonly byte[] GET_PRINTER_PAPER_STATUS = new byte[] { 0x10, 0x04, 0x04 };
    }
}
