namespace BRITETO.Printer.Settings
{
    /// <summary>
    /// General download (firmware, fonts, web files) through the printer's port.
    /// </summary>
    public class FormGDL : FormDownloadBase
    {
        public FormGDL(BasePrinter print)
            : base(print)
        {
            this.Text = GlobalLangVar.SLang_All_00240900_06;
        }
    }
}
