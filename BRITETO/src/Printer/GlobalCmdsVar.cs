namespace BRITETO.Printer
{
    /// <summary>
    /// The command files of the printer series. None is installed with the program, so no model
    /// name is mapped through them.
    /// </summary>
    public class GlobalCmdsVar
    {
        /// <summary>
        /// The series name of a model from the command files; false when none maps it.
        /// </summary>
        public static bool Cmds_TransformBritetoName(string tmpfBritetoN, ref string tmpfSeriesN)
        {
            return false;
        }
    }
}
