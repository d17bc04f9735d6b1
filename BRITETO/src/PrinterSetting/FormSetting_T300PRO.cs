/*
 * A settings dialog that reads the printer's user parameters into its controls when it loads and
 * writes them back when Write is clicked, with separate buttons to get and set the codepage. The
 * constructor stores the printer and wraps it in a Command_Key and a PrinterGDS; all reads and
 * writes go through these objects. Load calls InitLanguage to fill captions and option lists, then
 * reads each parameter with GetVal. Write sends each value with SetValResult in a chain that stops
 * at the first failure. It then saves the parameter zone and resets the printer. Each port-using
 * handler opens the port if it is closed and closes it in its finally block.
 */
using BRITETO.Printer;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_T300PRO : Form
    {
        /// <summary>
        /// The printer this dialog configures. It is checked for an open port and passed to the
        /// codepage helpers.
        /// </summary>
        private BasePrinter printer;
    /// <summary>
    /// Command wrapper over the same printer; every parameter GetVal, SetValResult and DoActive
    /// call goes through it.
    /// </summary>
    private Command_Key commandKey;
    private PrinterGDS M_BritetoGdsObj;
        /// <summary>
        /// Set by InitLanguage from the codepage permission; the Get and Set codepage buttons do
        /// nothing while these are false.
        /// </summary>
        private bool M_ToGet_Codepage;
        private bool M_ToSet_Codepage;
        /// <summary>
        /// Fills every caption and option list from the language and device tables. Load calls it
        /// before any read, so the lists exist before values are matched against them. It also
        /// hides the second tab.
        /// </summary>
        public void InitLanguage()
        {
            this.Text = GlobalLangVar.SLang_All_00210091_11;    //title, T300/T300P Setting

            tabpUserParaA.Text = GlobalLangVar.SLang_All_00210091_11;
            tabpUserParaB.Text = GlobalLangVar.SLang_All_00210091_11;
            GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaB, false);
            lblStandBy.Text = GlobalLangVar.SLang_Pos_00010006_11;      //lbl, min
            cmbStandBy.Items.Clear();
            // Replaces the designer items with the strings "0" to "999", so a standby time read
            // later as minutes selects its entry by text.
            for (int aiIdx = 0; aiIdx < 1000; aiIdx++)
            {
                cmbStandBy.Items.Add(aiIdx.ToString());
            }
            lblPowerDown.Text = GlobalLangVar.SLang_Pos_00010006_11;    //lbl, min
            cbxPowerDown.Items.Clear();
            for (int aiIdx = 0; aiIdx < 1000; aiIdx++)
            {
                cbxPowerDown.Items.Add(aiIdx.ToString());
            }
            lblProtocolType.Text = GlobalLangVar.SLang_All_00210004_11;     //lbl, Protocol Type
            // The protocol table is fetched into a local here, and again in Load and Write, rather
            // than kept in a field.
            Dictionary<string, string> tmpDictProtocolType = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetProtocolTypeInfo(ref tmpDictProtocolType);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(tmpDictProtocolType, cmbProtocolType);
            lblDisplayLang.Text = GlobalLangVar.SLang_All_00210180_11;      //lbl, Display Language
            // Kept in a field because Load and Write both translate between display-language
            // values and captions with it.
            GlobalCmnDalnerixVar.CurrBriteto.GetDisplayLangInfo(ref M_DictDisplayLang);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictDisplayLang, cmbDisplayLang);
            //Codepage
            txtLbl_Codepage.Text = GlobalLangVar.SLang_All_00210218_11;     //lbl, Codepage
            cmbCodepage.Items.Clear();
            // The designer's codepage items are cleared first so the combo holds only the device
            // table's captions.
            GlobalCmnDalnerixVar.CurrBriteto.GetCodepageInfo(ref M_DictCodepage);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictCodepage, cmbCodepage);
            M_ToGet_Codepage = false;
            M_ToSet_Codepage = false;
            // Codepage get and set are both enabled only for the read-and-write permission. In
            // every other case the combo is disabled and cleared, and both flags stay false.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0142020002__Codepage_GetAndSetStyle__Type == GlobalConstVar.CV_PmsRes_0142020002__Codepage_GetAndSetStyle__01_RIsY_WIsY)
            {
                M_ToGet_Codepage = true;
                M_ToSet_Codepage = true;
                txtSupport_Codepage.Text = GlobalLangVar.SLang_Pos_00010004_11;    //lbl, is supported
                cmbCodepage.Enabled = true;
            }
            else
            {
                M_ToGet_Codepage = false;
                M_ToSet_Codepage = false;
                txtSupport_Codepage.Text = GlobalLangVar.SLang_Pos_00010003_11;    //lbl, is not supported
                cmbCodepage.Enabled = false;
                cmbCodepage.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// InitializeComponent must run before anything touches the controls. The parameter level
        /// drops to factory (0) only in factory mode when the model appears in SetParam_Level. The
        /// name is wrapped in commas so ",T300," cannot match inside ",T300PRO,". The list needs
        /// leading and trailing commas for its first and last entries to match.
        /// </summary>
        public FormSetting_T300PRO(BasePrinter briteto)
        {
            InitializeComponent();
            this.printer = briteto;
            this.commandKey = new Command_Key(briteto);
            M_BritetoGdsObj = new PrinterGDS(briteto);
            if (GlobalConst.IsFactory && GlobalConst.SetParam_Level.Contains("," + briteto.ModelName + ","))
            {
                byteSetParamLevel = 0;
            }
        }


        /// <summary>
        /// The field initializer runs before the constructor body, so the constructor's factory
        /// override of this default of 1 wins.
        /// </summary>
        private Byte byteSetParamLevel = 1; //0 : for Factory; 1 : for Customer
        private Dictionary<string, string> M_DictDisplayLang = new Dictionary<string, string>();
        private Dictionary<string, string> M_DictCodepage = new Dictionary<string, string>();
        private void FormSetting_T300PRO_Load(object sender, EventArgs e)
        {
            int tmpiRtn = 0;
            string tmpStr;
            string tmpStrValue;
            InitLanguage();
            // Remembers the port state so the finally block closes the port only if this method
            // opened it.
            bool isOpened = this.printer.IsPortOpen;

            try
            {
                // Density items are "0" to "3", so the index read from the printer equals the
                // shown value.
                cmbPrintDensity.Items.Clear();
                cmbPrintDensity.Items.Add("0");
                cmbPrintDensity.Items.Add("1");
                cmbPrintDensity.Items.Add("2");
                cmbPrintDensity.Items.Add("3");
                if (!isOpened) this.printer.OpenPort();
                int iVal = 0;
                Int16 iVal16 = 0;
                Byte iVal8 = 0;
                Byte[] readData = new Byte[256];
                // Keeps reading 256-byte blocks until a block ends in a zero byte. Each block is a
                // fresh zero-filled array, so a block whose last byte is not written also ends the
                // loop.
                this.printer.ReadDataS(ref readData, 0, 256);
                while (true)
                {
                    readData = new Byte[256];
                    this.printer.ReadDataS(ref readData, 0, 256);
                    if (readData[255] == 0x00) break;
                }

                // Byte values are used directly as SelectedIndex. A value past the item count
                // throws ArgumentOutOfRangeException, which the catch shows, and the remaining
                // reads are skipped.
                this.commandKey.GetVal(byteSetParamLevel, Command_Key.PARA_paper_mode, ref iVal8);
                // Setting the paper type fires cmbPaperType_SelectedIndexChanged, which decides
                // cbxBlackLabel.Enabled. This read must therefore come before the black-label
                // check below.
                this.cmbPaperType.SelectedIndex = iVal8;
                this.commandKey.GetVal(byteSetParamLevel, Command_Key.PARA_print_density, ref iVal8);
                this.cmbPrintDensity.SelectedIndex = iVal8;
                if (this.cbxBlackLabel.Enabled)
                {
                    this.commandKey.GetVal(byteSetParamLevel, Command_Key.PARA_blacklabel_position, ref iVal8);
                    if (iVal8 < cbxBlackLabel.Items.Count)
                    {
                        this.cbxBlackLabel.SelectedIndex = iVal8;
                    }
                }
                this.commandKey.GetVal(byteSetParamLevel, Command_Key.PARA_feed_after_cover_in, ref iVal8);
                this.cbxFeed.SelectedIndex = iVal8;
                this.commandKey.GetVal(byteSetParamLevel, Command_Key.PARA_feed_after_power_on, ref iVal8);
                this.cbxFeedAfterPowerOn.SelectedIndex = iVal8;
                // Standby and power-off times are 32-bit values matched by text against the 0–999
                // lists.
                this.commandKey.GetVal(byteSetParamLevel, Command_Key.PARA_suspend_time, ref iVal);
                this.cmbStandBy.Text = iVal.ToString();
                this.commandKey.GetVal(byteSetParamLevel, Command_Key.PARA_power_off_time, ref iVal);
                this.cbxPowerDown.Text = iVal.ToString();
                this.commandKey.GetVal(byteSetParamLevel, Command_Key.PARA_print_speed, ref iVal8);
                // Speed is matched by text against the item strings, not used as an index.
                this.cbxPrintSpeed.Text = iVal8.ToString();
                this.commandKey.GetVal(byteSetParamLevel, Command_Key.PARA_position_to_cut, ref iVal16);
                // Positions are stored in eighths of the shown unit. Values above 800 are shown as
                // minus (65536 − value)/8. Others, including negative readings, are divided by 8
                // with truncation, e.g. 80 gives "10" and −40 gives "−5".
                if (iVal16 > 800)
                {
                    this.txtFeedAfterLocation.Text = "-" + ((65536 - iVal16) / 8).ToString();
                }
                else
                {
                    this.txtFeedAfterLocation.Text = (iVal16 / 8).ToString();
                }

                this.commandKey.GetVal(byteSetParamLevel, Command_Key.PARA_position_to_print, ref iVal16);
                if (iVal16 > 800)
                {
                    this.tbxBeginPrintPosition.Text = "-" + ((65536 - iVal16) / 8).ToString();
                }
                else
                {
                    this.tbxBeginPrintPosition.Text = (iVal16 / 8).ToString();
                }
                // The protocol byte is turned into a caption through the device table. If the
                // lookup fails (tmpiRtn not 1), the combo keeps its current selection.
                this.commandKey.GetVal(byteSetParamLevel, Command_Key.PARA_protocol, ref iVal8);
                Dictionary<string, string> tmpDictProtocolType = new Dictionary<string, string>();
                GlobalCmnDalnerixVar.CurrBriteto.GetProtocolTypeInfo(ref tmpDictProtocolType);
                tmpStr = iVal8.ToString();
                tmpStrValue = GlobalCmnDalnerixVar.DictValue2Caption(tmpStr, tmpDictProtocolType, ref tmpiRtn);
                if (tmpiRtn == 1)
                {
                    GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbProtocolType, tmpStrValue);
                }
                this.commandKey.GetVal(byteSetParamLevel, Command_Key.PARA_menu_language, ref iVal8);
                tmpStr = iVal8.ToString();
                tmpStrValue = GlobalCmnDalnerixVar.DictValue2Caption(tmpStr, M_DictDisplayLang, ref tmpiRtn);
                if (tmpiRtn == 1)
                {
                    GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbDisplayLang, tmpStrValue);
                }
            }
            catch (Exception ex)
            {
                // Any failure during the reads is reported once; controls filled before it keep
                // their values.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Closes the port only when it was closed on entry and is still open.
                if (!isOpened && this.printer.IsPortOpen)
                    this.printer.ClosePort();
            }
        }

        /// <summary>
        /// Writes every parameter in a fixed order, then saves and resets. Unlike Load, its finally
        /// closes the port whenever it is open, even if it was open on entry.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            Int16 iVal16 = 0;
            Int16 iValOrg16 = 0;
            int tmpiRtn = 0;
            string tmpStr;
            string tmpStrValue;
            bool isOpened = this.printer.IsPortOpen;

            try
            {
                if (!isOpened) this.printer.OpenPort();
                // At factory level the parameter area is unlocked before any write.
                if (byteSetParamLevel == GlobalConstVar.Area_0_Factory)
                {
                    this.commandKey.DoActive(PrinterGDS.PARA_unlock_para);
                }
                // Each write runs only while every earlier one reported success. The first failure
                // skips the rest, including the save and reset, and shows the failure message.
                bool isDone = true;
                if (isDone) {isDone=this.commandKey.SetValResult(byteSetParamLevel, Command_Key.PARA_paper_mode, (byte)cmbPaperType.SelectedIndex);}
                // Black-label position is sent only for paper type 1 with a selection, matching
                // when cmbPaperType_SelectedIndexChanged enables that combo.
                if (isDone && cbxBlackLabel.Enabled && cbxBlackLabel.SelectedIndex != -1 && cmbPaperType.SelectedIndex == 1)
                {
                    isDone=this.commandKey.SetValResult(byteSetParamLevel, Command_Key.PARA_blacklabel_position, (byte)cbxBlackLabel.SelectedIndex);
                }
                if (isDone) {isDone=this.commandKey.SetValResult(byteSetParamLevel, Command_Key.PARA_print_density, (byte)cmbPrintDensity.SelectedIndex);}
                if (isDone) {isDone=this.commandKey.SetValResult(byteSetParamLevel, Command_Key.PARA_feed_after_cover_in, (byte)cbxFeed.SelectedIndex);}
                if (isDone) {isDone=this.commandKey.SetValResult(byteSetParamLevel, Command_Key.PARA_feed_after_power_on, (byte)cbxFeedAfterPowerOn.SelectedIndex);}
                // Parse throws FormatException on empty text; the catch below reports it and no
                // later write runs.
                if (isDone) {isDone=this.commandKey.SetValResult(byteSetParamLevel, Command_Key.PARA_suspend_time, Int32.Parse(cmbStandBy.Text));}
                if (isDone) {isDone=this.commandKey.SetValResult(byteSetParamLevel, Command_Key.PARA_power_off_time, Int32.Parse(cbxPowerDown.Text));}
                if (isDone) {isDone=this.commandKey.SetValResult(byteSetParamLevel, Command_Key.PARA_print_speed, Byte.Parse(cbxPrintSpeed.Text));}
                if (isDone)
                {
                    // Reverses Load's conversion. "−5" gives 65536 − 40 = 65496, which the
                    // unchecked Int16 cast turns into −40; "10" gives 80. Parse throws on "" or a
                    // lone "−". CheckValue keeps this box within −5..10.
                    iVal16 = Int16.Parse(this.txtFeedAfterLocation.Text);
                    if (iVal16 < 0)
                    {
                        iValOrg16 = (Int16)(65536 + iVal16 * 8);
                    }
                    else
                    {
                        iValOrg16 = (Int16)(iVal16 * 8);
                    }
                    isDone = this.commandKey.SetValResult(byteSetParamLevel, Command_Key.PARA_position_to_cut, iValOrg16);
                }

                if (isDone)
                {
                    // Same conversion for the print start position, which CheckValue keeps within
                    // 0..10.
                    iVal16 = Int16.Parse(this.tbxBeginPrintPosition.Text);
                    if (iVal16 < 0)
                    {
                        iValOrg16 = (Int16)(65536 + iVal16 * 8);
                    }
                    else
                    {
                        iValOrg16 = (Int16)(iVal16 * 8);
                    }
                    isDone = this.commandKey.SetValResult(byteSetParamLevel, Command_Key.PARA_position_to_print, iValOrg16);
                }
                // If the selected caption is not in the protocol table, this write is skipped and
                // isDone stays true.
                if (isDone)
                {
                    Dictionary<string, string> tmpDictProtocolType = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetProtocolTypeInfo(ref tmpDictProtocolType);
                    tmpStrValue = cmbProtocolType.Text;
                    tmpStr = GlobalCmnDalnerixVar.DictCaption2Value(tmpStrValue, tmpDictProtocolType, ref tmpiRtn);
                    if (tmpiRtn == 1)
                    {
                        isDone = this.commandKey.SetValResult(byteSetParamLevel, Command_Key.PARA_protocol, Byte.Parse(tmpStr));
                    }
                }
                if (isDone)
                {
                    tmpStrValue = cmbDisplayLang.Text;
                    tmpStr = GlobalCmnDalnerixVar.DictCaption2Value(tmpStrValue, M_DictDisplayLang, ref tmpiRtn);
                    if (tmpiRtn == 1)
                    {
                        isDone = this.commandKey.SetValResult(byteSetParamLevel, Command_Key.PARA_menu_language, Byte.Parse(tmpStr));
                    }
                }
                // Saves the parameter zone, pauses 100 ms, runs ReadOldData, then resets the
                // printer. The success text says the changes take effect after the restart.
                if (isDone)
                {
                    this.commandKey.DoActive(PrinterGDS.DO_save_param_zone);
                    Thread.Sleep(100);
                    this.printer.ReadOldData();
                    this.commandKey.DoActive(Command_Key.DO_reset_printer);
                    MessageBox.Show(GetSetSuccMsg());
                }
                else
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (this.printer.IsPortOpen)
                    this.printer.ClosePort();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lets through digits (48–57), minus (45) and backspace (8) and swallows every other key.
        /// It does not check where a minus sign appears; CheckValue and Int16.Parse handle the
        /// result.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < 48) || (e.KeyChar > 57))
            {
                if ((e.KeyChar != 45) && (e.KeyChar != 8))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Clamps on every text change: feed-after-cut to −5..10, print start to 0..10. For
        /// example, typing "12" becomes "10". Assigning Text raises TextChanged again, and the
        /// in-range value then stops. Text that does not parse, such as "" or "−", is left alone.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            int tmpiVal32;

            if (sender == this.txtFeedAfterLocation)
            {
                if (Int32.TryParse(this.txtFeedAfterLocation.Text.Trim(), out tmpiVal32))
                {
                    if (tmpiVal32 > 10)
                    {
                        this.txtFeedAfterLocation.Text = "10";
                    }
                    if (tmpiVal32 < -5)
                    {
                        this.txtFeedAfterLocation.Text = "-5";
                    }
                }
            }
            else if (sender == this.tbxBeginPrintPosition)
            {
                if (Int32.TryParse(this.tbxBeginPrintPosition.Text.Trim(), out tmpiVal32))
                {
                    if (tmpiVal32 > 10)
                    {
                        this.tbxBeginPrintPosition.Text = "10";
                    }
                    if (tmpiVal32 < 0)
                    {
                        this.tbxBeginPrintPosition.Text = "0";
                    }
                }
            }
        }

        /// <summary>
        /// Black label applies only to paper type 1. For any other type its selection is cleared,
        /// so Write skips it and Load does not read it.
        /// </summary>
        private void cmbPaperType_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbxBlackLabel.Enabled = cmbPaperType.SelectedIndex == 1 ? true : false;
            if (cmbPaperType.SelectedIndex != 1)
            {
                cbxBlackLabel.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Reads the codepage only when permitted, with status query enabled. The returned value is
        /// mapped to a caption and selected. A failed read or an unknown value changes nothing and
        /// shows no message.
        /// </summary>
        private void btnGetCodepage_Click(object sender, EventArgs e)
        {
            bool tmpBoolVal;
            string tmpStrRtn;
            string tmpStrVal;
            int tmpiRtn;
            string tmpStr;
            string tmpStrValue;
            tmpBoolVal = false;
            tmpStrRtn = "";
            tmpStrVal = "";
            tmpiRtn = 0;
            tmpStr = "";
            tmpStrValue = "";
            bool PrintCommand_IsSupportQueryStatus;
            if (M_ToGet_Codepage)
            {
                PrintCommand_IsSupportQueryStatus = true;
                tmpBoolVal = GlobalDevBriteto.GetCodepage(GlobalConstVar.CV_NumKey_Int08, ref tmpStrVal, this.printer, this.M_BritetoGdsObj, this.commandKey, ref tmpStrRtn, PrintCommand_IsSupportQueryStatus);
                if (tmpBoolVal == true)
                {
                    tmpStr = tmpStrVal;
                    tmpStrValue = GlobalCmnDalnerixVar.DictValue2Caption(tmpStr, M_DictCodepage, ref tmpiRtn);
                    if (tmpiRtn == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(cmbCodepage, tmpStrValue);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the two-line success text shared by Write and Set Codepage.
        /// </summary>
        private string GetSetSuccMsg()
        {
            string tmpStrRtn;
            tmpStrRtn = "";
            tmpStrRtn += PrinterConfigure.ResourceMine.SettingsSuccess + Environment.NewLine;  //lbl, successfully
            tmpStrRtn += PrinterConfigure.ResourceMine.WaitForRestaring;   //lbl, Printer's configuration will be changed after restarting the printer.
            return tmpStrRtn;
        }

        /// <summary>
        /// Succeeds only if the selected caption maps to a codepage value. Otherwise it fills
        /// tmpfTip1 with the invalid-value text, with "{0}" replaced by the Codepage label.
        /// </summary>
        private bool CheckData_Codepage(ref string tmpfTip1)
        {
            int tmpiRtn;
            tmpiRtn = 0;
            tmpfTip1 = "";
            string tmpStrValue;
            tmpStrValue = cmbCodepage.Text;
            GlobalCmnDalnerixVar.DictCaption2Value(cmbCodepage.Text, M_DictCodepage, ref tmpiRtn);
            if (tmpiRtn != 1)
            {
                tmpfTip1 = GlobalLangVar.SLang_All_00010014_11;    //lbl, invalid value
                tmpfTip1 = GlobalCmnVar.StringFullReplace(tmpfTip1, "{0}", GlobalLangVar.SLang_All_00210218_11);    //lbl, Codepage
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes only the codepage, then saves the parameter zone; unlike Write, it does not reset
        /// the printer. A failed SetCodepage returns false with tmpfTip1 empty, so the caller shows
        /// nothing. An exception returns false with its message in tmpfTip1.
        /// </summary>
        private bool Action_DoWrite_Codepage(BasePrinter tmpfBritetoObj, PrinterGDS tmpfBritetoGdsObj, Command_Key tmpfBritetoCommandKeyObj, ref string tmpfTip1)
        {
            bool tmpBoolVal;
            string tmpStrRtn;
            bool tmpBoolVal1;
            string tmpStrValue;
            string tmpStrVal;
            int tmpiRtn;
            string tmpStr;
            bool PrintCommand_IsSupportQueryStatus;
            bool Sync_QueryStatus;
            bool NotShowTip;
            tmpBoolVal = false;
            tmpStrRtn = "";
            tmpBoolVal1 = false;
            tmpStrValue = "";
            tmpStrVal = "";
            tmpiRtn = 0;
            tmpStr = "";
            // Set without status query or synchronous query, and with the helper's own messages
            // suppressed, so errors surface only through the return value.
            PrintCommand_IsSupportQueryStatus = false;
            Sync_QueryStatus = false;
            NotShowTip = true;
            bool isOpened = tmpfBritetoObj.IsPortOpen;
            try
            {
                if (!isOpened) tmpfBritetoObj.OpenPort();
                if (byteSetParamLevel == GlobalConstVar.Area_0_Factory)
                {
                    tmpfBritetoCommandKeyObj.DoActive(PrinterGDS.PARA_unlock_para);
                }
                    // If the caption does not map, the set is skipped but the save below still
                    // runs and the method returns true.
                    tmpStrValue = cmbCodepage.Text;
                    tmpStrVal = GlobalCmnDalnerixVar.DictCaption2Value(cmbCodepage.Text, M_DictCodepage, ref tmpiRtn);
                    if (tmpiRtn == 1)
                    {
                        tmpBoolVal = GlobalDevBriteto.SetCodepage(GlobalConstVar.CV_NumKey_Int08, tmpStrVal, tmpfBritetoObj, M_BritetoGdsObj, tmpfBritetoCommandKeyObj, ref tmpStrRtn, PrintCommand_IsSupportQueryStatus, Sync_QueryStatus, NotShowTip);
                        if (tmpBoolVal == false)
                        {
                            return false;
                        }
                    }
                tmpfBritetoCommandKeyObj.DoActive(PrinterGDS.DO_save_param_zone);
                Thread.Sleep(100);
                tmpfBritetoObj.ReadOldData();
            }
            catch (Exception ex)
            {
                tmpfTip1 = ex.Message;
                return false;
            }
            finally
            {
                // Closes the port whenever it is open at the end, whatever its state on entry.
                if (tmpfBritetoObj.IsPortOpen)
                    tmpfBritetoObj.ClosePort();
            }
            return true;
        }

        /// <summary>
        /// Does nothing unless permitted. It validates the selection, writes it, then shows either
        /// the success text or the returned message when there is one.
        /// </summary>
        private void btnSetCodepage_Click(object sender, EventArgs e)
        {
            bool tmpBoolVal;
            string tmpStrRtn;
            tmpBoolVal = false;
            tmpStrRtn = "";
            if (M_ToSet_Codepage)
            {
                tmpBoolVal = CheckData_Codepage(ref tmpStrRtn);
                if (tmpBoolVal == false)
                {
                    if (!String.IsNullOrEmpty(tmpStrRtn))
                    {
                        GlobalCmnVar.ShowDefMsg(tmpStrRtn);
                    }
                    return;
                }
                tmpBoolVal = Action_DoWrite_Codepage(printer, M_BritetoGdsObj, commandKey, ref tmpStrRtn);
                if (tmpBoolVal)
                {
                    MessageBox.Show(GetSetSuccMsg());
                }
                else if (!String.IsNullOrEmpty(tmpStrRtn))
                {
                    GlobalCmnVar.ShowDefMsg(tmpStrRtn);
                }
            }
        }
    }
}
