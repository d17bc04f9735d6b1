using System;
using BRITETO.EntLib.Ports;

namespace BRITETO.Printer
{
    /// <summary>
    /// The program's current printer: the model and port of the entry selected in the printer
    /// list, and the printer object made from them.
    /// </summary>
    public class GlobalDevBriteto
    {
        private static BasePrinter M_Printer = null;

        /// <summary>
        /// The model of the selected printer-list entry.
        /// </summary>
        public static string ModelName = "";

        /// <summary>
        /// The port settings of the selected printer-list entry; MY_CreatePrinter makes its port from them.
        /// </summary>
        public static IPortSettings PortSettings = null;

        /// <summary>
        /// Set when another entry is selected: the printer object no longer fits the settings.
        /// </summary>
        public static bool BritetoParaChanged { get; private set; }

        /// <summary>
        /// Whether the printer object was made by MY_CreatePrinter (not handed in by MY_SetPrinter).
        /// </summary>
        public static bool MY_CreateBritetoIs { get; private set; }

        /// <summary>
        /// Whether the current model saves its parameters with the save_param_zone command.
        /// </summary>
        public static bool Is_DOSaveParamZone
        {
            get { return GlobalCmnVar.ContainsBritetoName(ModelName, GlobalConst.FTN_DevDOSaveParamZone); }
        }

        public static void SetBritetoParaChanged(bool tmpfChanged)
        {
            BritetoParaChanged = tmpfChanged;
        }

        public static bool MYPriObjIsNull()
        {
            return M_Printer == null;
        }

        public static void SetMYPriObjToNull()
        {
            M_Printer = null;
            MY_CreateBritetoIs = false;
        }

        public static void MY_SetPrinter(BasePrinter printer)
        {
            M_Printer = printer;
            ModelName = printer.ModelName;
            MY_CreateBritetoIs = false;
        }

        /// <summary>
        /// Makes the printer object of the current model on a port of the current settings.
        /// </summary>
        public static void MY_CreatePrinter()
        {
            M_Printer = new Standard(ModelName);
            M_Printer.Port = PortUtility.CreatePortObjectFromPortSettins(PortSettings);
            MY_CreateBritetoIs = true;
            BritetoParaChanged = false;
        }

        public static void MY_DestroyPrinter()
        {
            if (M_Printer != null && M_Printer.IsPortOpen)
            {
                M_Printer.ClosePort();
            }
            SetMYPriObjToNull();
        }

        /// <summary>
        /// Opens the printer's port. On failure tmpfMsg gets the reason and false is returned;
        /// tmpfCanClose closes the port again after a success.
        /// </summary>
        public static bool GetConnectTest(ref string tmpfMsg, bool tmpfCanClose)
        {
            tmpfMsg = "";
            try
            {
                if (M_Printer == null || (BritetoParaChanged && MY_CreateBritetoIs))
                {
                    MY_CreatePrinter();
                }
                M_Printer.OpenPort();
                if (tmpfCanClose)
                {
                    M_Printer.ClosePort();
                }
                return true;
            }
            catch (Exception ex)
            {
                tmpfMsg = GlobalLang_ResourceMine.connectFailure + GlobalCmnVar.MyNewLine + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Asks the printer its model name (GS I C) and compares it with the current model; a
        /// printer that does not answer, or answers another model, is reported and gives false.
        /// </summary>
        public static bool CheckDevBritetoName()
        {
            bool tmpfOpened = M_Printer.IsPortOpen;
            string tmpfName = "";
            try
            {
                if (!tmpfOpened)
                {
                    M_Printer.OpenPort();
                }
                M_Printer.ReadOldData();
                byte[] tmpfCmd = new byte[] { 29, 73, 67 };
                M_Printer.WriteData(tmpfCmd, tmpfCmd.Length);
                byte[] tmpfBuf = new byte[255];
                int n = M_Printer.ReadData(ref tmpfBuf);
                tmpfName = System.Text.Encoding.Default.GetString(tmpfBuf, 0, n).Replace('_', ' ').Trim((char)0).Trim();
            }
            catch (Exception)
            {
                tmpfName = "";
            }
            finally
            {
                if (!tmpfOpened && M_Printer.IsPortOpen)
                {
                    M_Printer.ClosePort();
                }
            }
            if (tmpfName == "")
            {
                GlobalCmnVar.ShowDefMsg(GlobalLangVar.SLang_All_00241209_00);
                return false;
            }
            if (tmpfName != ModelName)
            {
                GlobalCmnVar.ShowDefMsg(GlobalLangVar.SLang_Pos_00010026_11 + GlobalLangVar.SLang_All_00010002_11 + tmpfName);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The message after the parameters were written, after the company's tip type.
        /// </summary>
        public static void ShowDevSetOkTip()
        {
            GlobalCmnVar.ShowDefMsg(GlobalCmnDalnerixVar.OemTC.Dev_IsNotSendRestartWhenSetPara == 1
                ? GlobalLang_ResourceMine.SettingsSuccess : GlobalLang_ResourceMine.SetOKRestaring);
        }

        /// <summary>
        /// Reads the codepage number with the key protocol; tmpfRtn gets the error text on failure.
        /// </summary>
        public static bool GetCodepage(int tmpfNumKey, ref string tmpfValue, BasePrinter printer, PrinterGDS gds, Command_Key key, ref string tmpfRtn, bool tmpfIsSupportQueryStatus)
        {
            byte tmpfCodepage = 0;
            bool tmpfOpened = printer.IsPortOpen;
            try
            {
                if (!tmpfOpened)
                {
                    printer.OpenPort();
                }
                if (key.GetVal(1, Command_Key.PARA_character_code_page, ref tmpfCodepage) == 0)
                {
                    tmpfRtn = GlobalLang_ResourceMine.ReadDataNotSucess;
                    return false;
                }
                tmpfValue = tmpfCodepage.ToString();
                return true;
            }
            catch (Exception ex)
            {
                tmpfRtn = ex.Message;
                return false;
            }
            finally
            {
                if (!tmpfOpened && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Writes the codepage number with the key protocol; tmpfRtn gets the error text on failure.
        /// </summary>
        public static bool SetCodepage(int tmpfNumKey, string tmpfValue, BasePrinter printer, PrinterGDS gds, Command_Key key, ref string tmpfRtn, bool tmpfIsSupportQueryStatus, bool tmpfSync_QueryStatus, bool tmpfNotShowTip)
        {
            try
            {
                if (!key.SetVal(1, Command_Key.PARA_character_code_page, byte.Parse(tmpfValue)))
                {
                    tmpfRtn = GlobalLang_ResourceMine.SettingsFailure;
                    return false;
                }
                if (!tmpfNotShowTip)
                {
                    ShowDevSetOkTip();
                }
                return true;
            }
            catch (Exception ex)
            {
                tmpfRtn = ex.Message;
                return false;
            }
        }
    }
}
