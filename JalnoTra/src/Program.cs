using System;
using System.Windows.Forms;
using BRITETO.Printer;

namespace JalnoTra
{
    public static class Program
    {
        /// <summary>
        /// The role the program was started with: "-Factory", "-Technical", "-RAD", "-DQA",
        /// "-Dealer", or "" when no argument is given.
        /// </summary>
        public static string ProgramType = "";

        [STAThread]
        public static void Main(string[] args)
        {
            Init(args);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += (sender, e) => BRITETO.Printer.CurrentError.ExceptionHandler.ProcessException(sender, e.Exception);
            Application.Run(new FormFunctionTest());
            GlobalLangVar.DoDestory();
        }

        /// <summary>
        /// Takes the role argument and sets the language texts of the current UI culture.
        /// </summary>
        public static void Init(string[] args)
        {
            ProgramType = args.Length > 0 ? args[0] : "";
            GlobalLangVar.MY_CurCulture = System.Globalization.CultureInfo.CurrentUICulture.Name;
            GlobalLangVar.DoCreate();
            GlobalLangVar.InitLanguage();
        }
    }
}
