namespace BRITETO.Printer
{
    /// <summary>
    /// Firmware download of the P1_A style models through the printer's port.
    /// </summary>
    public class Form_BritetoFirmware_DownStyle__01_P1_A : FormDownloadBase
    {
        public Form_BritetoFirmware_DownStyle__01_P1_A(BasePrinter print, string fileType)
            : base(print)
        {
            FileType = fileType;
        }
    }
}
