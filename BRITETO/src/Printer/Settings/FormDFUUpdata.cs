using System.Windows.Forms;

namespace BRITETO.Printer.Settings
{
    /// <summary>
    /// Firmware download through the printer's port; FileType says how the file is sent.
    /// </summary>
    public class FormDFUUpdata : FormDownloadBase
    {
        public FormDFUUpdata(BasePrinter print)
            : base(print)
        {
        }

        protected override bool SendFile(DownloadNoticeEventArgs e, byte[] data)
        {
            // D310 sets FileType to the text its firmware file names start with; such a file is
            // sent as a bin file, each packet answered by the printer.
            if (FileType == "eicgh8c")
            {
                if (!e.CurrentFileName.StartsWith(FileType))
                {
                    MessageBox.Show(string.Format(GlobalLangVar.SLang_All_00240305_05, FileType));
                    return false;
                }
                return SendPackets(e, data, true);
            }
            return base.SendFile(e, data);
        }
    }
}
