namespace BRITETO.Printer.Settings
{
    /// <summary>
    /// Firmware download of the UpdateFirmwareMiaoBao models through the printer's port.
    /// </summary>
    public class FormDownloadMiaoBao : FormDownloadBase
    {
        public FormDownloadMiaoBao(BasePrinter print)
            : base(print)
        {
        }
    }
}
