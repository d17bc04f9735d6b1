namespace BRITETO.Printer
{
    /// <summary>
    /// Paths and switches of the running program.
    /// </summary>
    public partial class GlobalUtilityVar
    {
        /// <summary>
        /// The program's folder, ending with a separator.
        /// </summary>
        public static string GBasePath = System.AppDomain.CurrentDomain.BaseDirectory;
        public static string GDirectorySeparator = System.IO.Path.DirectorySeparatorChar.ToString();

        /// <summary>
        /// Debug switches: off in the shipped program.
        /// </summary>
        public static bool GIsDebug = false;
        public static bool GSwitchProgrammer = false;
        public static bool IsDbgF1OfReal = false;

        public static bool IsDbgF1OfRealIsY()
        {
            return IsDbgF1OfReal;
        }

        public static bool IsDbgF1OfReal_GetSwitchOfAll_IsY()
        {
            return IsDbgF1OfReal;
        }

        public static bool IsDbgF1OfReal_SetSwitchOfAll_IsY()
        {
            return IsDbgF1OfReal;
        }

        /// <summary>
        /// Whether a USB printer's saved position columns (PortSettingsPos, PortSettingsPosIs) are used.
        /// </summary>
        public static bool PortSettingsPosIs = false;

        /// <summary>
        /// Writes a line to the debug log when debugging.
        /// </summary>
        public static void TempLog(string tmpfMsg)
        {
            if (GIsDebug)
            {
                PublicFunction.WriteLog(tmpfMsg);
            }
        }

        /// <summary>
        /// Asks the tester for a number; the default when the answer is not one.
        /// </summary>
        public static int Test_MyInputBox_GetTypeAsInt(string tmpfPrompt, string tmpfTitle, string tmpfDefault)
        {
            int tmpfRes;
            if (!int.TryParse(Microsoft.VisualBasic.Interaction.InputBox(tmpfPrompt, tmpfTitle, tmpfDefault), out tmpfRes))
            {
                tmpfRes = int.Parse(tmpfDefault);
            }
            return tmpfRes;
        }
    }
}
