using System;
using BRITETO.ProvideBase;

namespace BRITETO.Printer.CurrentError
{
    /// <summary>
    /// Shows an error to the user; an ExceptionData with ExceptionAction.All is logged too.
    /// </summary>
    public class ExceptionHandler
    {
        public static void ProcessException(object sender, Exception ex)
        {
            ExceptionData data = ex as ExceptionData;
            if (data != null && data.Action == ExceptionAction.All)
            {
                PublicFunction.WriteLog(ex.ToString());
            }
            System.Windows.Forms.MessageBox.Show(ex.Message);
        }
    }
}
