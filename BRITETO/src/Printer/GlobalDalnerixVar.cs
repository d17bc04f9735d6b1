using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// State of the current printer shared by the dialogs, and helpers for their item lists.
    /// </summary>
    public class GlobalDalnerixVar
    {
        /// <summary>
        /// The base model name of the current printer.
        /// </summary>
        public static string PrinterBasName = "";

        /// <summary>
        /// Set by the main window when the program runs in the factory role.
        /// </summary>
        public static bool IsFactory = false;

        /// <summary>
        /// The parameter area the dialogs read and write (GlobalConstVar.Area_0_Factory).
        /// </summary>
        public static int Area = GlobalConstVar.Area_0_Factory;

        #region 握手
        public static string[] Handshaking_Captions
        {
            get { return new string[] { GlobalLangVar.SLang_Handshaking_DTR_DSR, GlobalLangVar.SLang_Handshaking_XON_XOFF }; }
        }
        public static string[] Handshaking_Values = { "0", "1" };
        public static int[] Handshaking_ItemIndexs = { 0, 1 };
        #endregion

        public static void SetComboBoxItems(ComboBox tmpfCmb, string[] tmpfCaptions)
        {
            tmpfCmb.Items.Clear();
            tmpfCmb.Items.AddRange(tmpfCaptions);
        }

        /// <summary>
        /// The value of an item index; tmpfRes is 1 when the index is found.
        /// </summary>
        public static string ItemIndex2ItemValue(int tmpfIndex, string[] tmpfValues, int[] tmpfIndexs, ref int tmpfRes)
        {
            tmpfRes = 0;
            int i = System.Array.IndexOf(tmpfIndexs, tmpfIndex);
            if (i < 0)
            {
                return "";
            }
            tmpfRes = 1;
            return tmpfValues[i];
        }

        /// <summary>
        /// The item index of a value; tmpfRes is 1 when the value is found.
        /// </summary>
        public static int ItemValue2ItemIndex(string tmpfValue, string[] tmpfValues, int[] tmpfIndexs, ref int tmpfRes)
        {
            tmpfRes = 0;
            int i = System.Array.IndexOf(tmpfValues, tmpfValue);
            if (i < 0)
            {
                return -1;
            }
            tmpfRes = 1;
            return tmpfIndexs[i];
        }

        /// <summary>
        /// Discards what the printer sent and nobody read.
        /// </summary>
        public static void ClearReadBuffer(BasePrinter printer)
        {
            printer.ReadOldData();
        }

        public static string TrimPreLangStrFromTitle1(string tmpfTitle)
        {
            return tmpfTitle.Trim();
        }
    }
}
