using System.Collections.Generic;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// The current printer's profile (CurrBriteto), the company's switches (OemTC), and helpers for
    /// the value/caption lists the dialogs show. A list is a dictionary of value to caption.
    /// </summary>
    public class GlobalCmnDalnerixVar
    {
        public static Obj_OemTC OemTC = new Obj_OemTC();
        public static Obj_CurrBriteto CurrBriteto = new Obj_CurrBriteto();

        /// <summary>
        /// The base model name of a model name (a name wrapped in commas stays wrapped); a name
        /// GlobalPrintConst does not know is returned unchanged.
        /// </summary>
        public static string ModelName2ModelName(string tmpfModelName)
        {
            string tmpfName = tmpfModelName.Trim(',');
            foreach (System.Reflection.MethodInfo m in typeof(GlobalPrintConst).GetMethods())
            {
                string tmpfBas = m.Name.Replace("GetDef__", "GetBas__").Replace("GetMNDef_", "GetMNBas_");
                if (tmpfBas != m.Name && m.GetParameters().Length == 0 && (string)m.Invoke(null, null) == tmpfName)
                {
                    System.Reflection.MethodInfo b = typeof(GlobalPrintConst).GetMethod(tmpfBas);
                    if (b != null)
                    {
                        return tmpfModelName.Replace(tmpfName, (string)b.Invoke(null, null));
                    }
                }
            }
            return tmpfModelName;
        }

        /// <summary>
        /// The value of a caption; tmpfRes is 1 when the caption is found.
        /// </summary>
        public static string DictCaption2Value(string tmpfCaption, Dictionary<string, string> tmpfDict, ref int tmpfRes)
        {
            tmpfRes = 0;
            foreach (KeyValuePair<string, string> kv in tmpfDict)
            {
                if (kv.Value == tmpfCaption)
                {
                    tmpfRes = 1;
                    return kv.Key;
                }
            }
            return "";
        }

        /// <summary>
        /// The caption of a value; tmpfRes is 1 when the value is found.
        /// </summary>
        public static string DictValue2Caption(string tmpfValue, Dictionary<string, string> tmpfDict, ref int tmpfRes)
        {
            string tmpfCaption;
            tmpfRes = tmpfDict.TryGetValue(tmpfValue, out tmpfCaption) ? 1 : 0;
            return tmpfRes == 1 ? tmpfCaption : "";
        }

        public static void SetComboBoxItemsByDict(Dictionary<string, string> tmpfDict, ComboBox tmpfCmb)
        {
            tmpfCmb.Items.Clear();
            foreach (string tmpfCaption in tmpfDict.Values)
            {
                tmpfCmb.Items.Add(tmpfCaption);
            }
        }

        /// <summary>
        /// Selects the item with this text; the selection stays when no item has it.
        /// </summary>
        public static void SetComboBoxItemByText(ComboBox tmpfCmb, string tmpfText)
        {
            int i = tmpfCmb.Items.IndexOf(tmpfText);
            if (i >= 0)
            {
                tmpfCmb.SelectedIndex = i;
            }
        }
    }

    /// <summary>
    /// The switches of the company the program is made for.
    /// </summary>
    public class Obj_OemTC
    {
        /// <summary>
        /// Type01: the printer list always holds a printer (a default row is added to an empty list).
        /// </summary>
        public int Permission_PrinterLt_Type = GlobalConstVar.CV_Permission_PrinterLt_Type02;
        public int Permission_PrinterLt_btnDelPrinter_Type = GlobalConstVar.CV_Permission_PrinterLt_btnDelPrinter_Type02;
        /// <summary>
        /// Whether the firmware update first asks the printer its model name.
        /// </summary>
        public bool CheckBritetoNameIs = true;
        public bool IsSupportCntTest = true;
        public int Dev_SetOkTipType = GlobalConstVar.DevSetOkTipType_UnKnownOrOld;
        /// <summary>
        /// 1: no restart is sent after the parameters are set.
        /// </summary>
        public int Dev_IsNotSendRestartWhenSetPara = 0;
    }
}
