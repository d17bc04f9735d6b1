namespace BRITETO.Printer.Settings
{
    /// <summary>
    /// Font download through the printer's port; fileType is kept as the FileType.
    /// </summary>
    public class FormDownloadFonts : FormDownloadBase
    {
        public FormDownloadFonts(BasePrinter print, string fileType)
            : base(print)
        {
            this.Text = GlobalLangVar.SLang_All_00240900_02;
            FileType = fileType;
        }
    }
}
