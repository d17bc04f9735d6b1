namespace BRITETO.Printer
{
    /// <summary>
    /// Firmware download for the models that take the update command: the command first (unless
    /// bSendCMD is false), then the file in packets as FileType says.
    /// </summary>
    public class FormDFU : FormDownloadBase
    {
        /// <summary>
        /// Puts the printer into its update mode (the bytes the main window writes for type 007).
        /// </summary>
        private static readonly byte[] Command_EnterDFU = { 0x1d, 0x75, (byte)'U', 170 };

        public bool bSendCMD = true;

        public FormDFU(BasePrinter print)
            : base(print)
        {
        }

        protected override bool SendFile(DownloadNoticeEventArgs e, byte[] data)
        {
            if (bSendCMD)
            {
                if (!WriteData(Command_EnterDFU, Command_EnterDFU.Length))
                {
                    return false;
                }
                System.Threading.Thread.Sleep(500); //必需延时500, as before the generic dialog
            }
            return base.SendFile(e, data);
        }
    }
}
