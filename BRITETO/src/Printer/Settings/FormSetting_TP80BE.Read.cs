/*
 * Reads the printer's stored settings and shows them on this settings form, with small helpers for
 * the AD threshold and for integer-to-byte conversion. On load, the form builds the interface and
 * handshaking lists to suit the model, then calls btnGet_Click to fill every control. btnGet_Click
 * opens the port, or closes and reopens it, reads each parameter and maps the values onto combo
 * indexes, texts, check boxes and radio buttons. It reads through commandKey.GetVal, P_GDS.GetVal
 * or fixed byte commands sent with WriteData and answered through ReadData/ReadDataS. Most
 * features are gated by testing whether the model name, wrapped as "," + name + ",", is in a
 * comma-separated model list, so only whole entries match. The fields isInitCutter,
 * isNewCutterMode and the M_ToGet_/M_ToSet_ flags keep what earlier reads found, and they shape
 * later reads.
 */
using System;
using System.Text;

namespace BRITETO.Printer.Settings
{
    public partial class FormSetting_TP80BE : System.Windows.Forms.Form
    {
        #region methods on  form load 

        /// <summary>
        /// 设置参数 の 默认值
        /// </summary>
        private void FormSetting_Deli_801_Load(object sender, System.EventArgs e)
        {
            // The label text is set before the interface combo is filled. A failed interface read
            // later puts the same resource text into its error message.
            label17.Text = GlobalLangVar.SLang_All_00210220_11;

            this.comboBox10.Items.Clear();
            this.comboBox10.Items.Add(GlobalLangVar.SLang_All_00210221_11);
            this.comboBox10.Items.Add(GlobalLangVar.SLang_All_00210221_12);
            //2019.08.05,增加
            if (GlobalConst.FTN_USBSet_Type1.Contains("," + this.printer.ModelName + ","))
            {
                // For models in the FTN_USBSet_Type1 list, the interface combo is locked to a
                // single USB entry. The data length, stop bit and parity combos are disabled as
                // well.
                this.comboBox10.Enabled = false;
                this.comboBox10.Items.Clear();
                this.comboBox10.Items.Add(GlobalCmnVar.GetLangStr("USBSet_USB"));
                this.cmbDataLength.Enabled = false;
                this.comboBox6.Enabled = false;
                this.cmbParitySelecttion.Enabled = false;
            }
            else
            {
                // Every other model gets the USB and virtual COM entries. The three serial combos
                // are enabled again, so their state always matches the branch taken here.
                this.comboBox10.Enabled = true;
                this.comboBox10.Items.Clear();
                this.comboBox10.Items.Add(GlobalCmnVar.GetLangStr("USBSet_USB"));
                this.comboBox10.Items.Add(GlobalCmnVar.GetLangStr("USBSet_VirtualCom"));
                this.cmbDataLength.Enabled = true;
                this.comboBox6.Enabled = true;
                this.cmbParitySelecttion.Enabled = true;
            }

            // For VirtualPort_TP80K models, this replaces either list above with three entries.
            // btnGet_Click maps device value 5 to index 2 for these models so that it lands on the
            // third entry.
            if (GlobalCmnVar.ContainsBritetoName(this.printer.ModelName, GlobalConst.VirtualPort_TP80K))
            {
                this.comboBox10.Items.Clear();
                this.comboBox10.Items.Add(GlobalLangVar.SLang_All_00210221_11);
                this.comboBox10.Items.Add("CDC");
                this.comboBox10.Items.Add("PL2303");
            }

            // Only the captions are loaded here. btnGet_Click later picks the row through
            // ItemValue2ItemIndex, using the parallel Handshaking_Values and
            // Handshaking_ItemIndexs tables.
            GlobalDalnerixVar.SetComboBoxItems(this.cmbHandshaking, GlobalDalnerixVar.Handshaking_Captions);

            // The device is read only after all combo items exist, because btnGet_Click sets
            // SelectedIndex on these combos. An index outside the item range throws
            // ArgumentOutOfRangeException, which btnGet_Click's catch shows as a message box.
            this.btnGet_Click(this.btnGet, null);
        }
        #endregion
        #region Form - GetParaOnForm - InnerMethods(Base) / Small Methods

        /// <summary>
        /// 取值 - tabpUserParaA.Visible - 2019.12.18
        /// </summary>
        public bool Get_tabpUserParaComm_Visible()
        {
            // The page counts as visible by default. It is hidden only when the comma-wrapped
            // model name, after ModelName2ModelName, is found in the FTN_Com_AllPara_..._02_IsN
            // list.
            bool tmpfRes = true;

            if (GlobalCmnVar.ContainsBritetoName(
                GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ",")
                , GlobalConst.FTN_Com_AllPara_OfTemp1__SupportStyle__02_IsN))
            {
                tmpfRes = false;
            }

            return tmpfRes;
        }
        /// <summary>
        /// 获取AaA值 - 2019.12.19 代码：
        /// ---
        /// 返回：是否成功；
        /// tmpfTip：提示文字；
        /// 【状态】已做；
        /// </summary>
        private bool Action_DoGet_AdA(bool tmpfToOpenPortIsY, ref string tmpfTip)
        {
            // The result becomes true only when every gated read below finishes without an
            // exception. If neither permission matches, nothing is read and the result is still
            // true.
            bool tmpfRes = false;

            // The tip is cleared first so callers can tell failure-with-message from success by
            // testing IsNullOrEmpty, as btnGet_Click does.
            tmpfTip = "";

            // The original port state is saved so that finally closes only a port this method
            // opened itself.
            bool tmpflgIsPortOpen_Org = this.printer.IsPortOpen;

            try
            {
                // Called with false, as btnGet_Click does, the method uses the port exactly as the
                // caller left it and neither opens nor closes it.
                if ((tmpfToOpenPortIsY == true) && (tmpflgIsPortOpen_Org == false))
                {
                    this.printer.OpenPort();
                }


                // The threshold read below fills this value by ref, and it is then shown as
                // decimal text.
                int tmpv_width = 0;

                // The AD value is read only when the current permission type equals the _01_IsY
                // constant for 0141000001.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0141000001__AdValue_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0141000001__AdValue_SupportStyle__01_IsY)
                {
                    try
                    {
                        // A temporary 2000 ms wait before reading is switched on for this one
                        // read. The finally block turns it off and restores the default value even
                        // if GetVal throws, so later P_GDS reads are unaffected.
                        this.P_GDS.WaitTime_OfTemp_OfBeforeRead_UseIsY = true;
                        this.P_GDS.WaitTime_OfTemp_OfBeforeRead_Value = 2000;

                        txtAdValue.Text = this.P_GDS.GetVal(PrinterGDS.PARA_AdValue);
                    }
                    finally
                    {
                        this.P_GDS.WaitTime_OfTemp_OfBeforeRead_UseIsY = false;
                        this.P_GDS.WaitTime_OfTemp_OfBeforeRead_Value = this.P_GDS.WaitTime_OfTemp_OfBeforeRead_DefValue;
                    }

                }

                // The threshold has its own permission, 0139000001, so either read can happen
                // without the other.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY)
                {
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_AdThreshold, ref tmpv_width);

                    this.txtAdThreshold.Text = tmpv_width.ToString();
                }

                // This point is reached only if no read threw, so true means all enabled reads
                // finished.
                tmpfRes = true;
            }
            catch (System.Exception x)
            {
                // The exception is swallowed and turned into a tip: the language prefix, a space,
                // then the exception message. The result stays false.
                tmpfTip = GlobalLangVar.SLang_All_00210099_54 + " " + x.Message;
            }
            finally
            {
                // The port is closed only when three things hold: the caller asked for opening, it
                // was closed at entry, and it is still open.
                if ((tmpfToOpenPortIsY == true) && (tmpflgIsPortOpen_Org == false) && (this.printer.IsPortOpen == true))
                {
                    this.printer.ClosePort();
                }
            }

            return tmpfRes;
        }
        /// <summary>
        /// Act_SetAdThreshold - 设置AdThreshold - 2019.12.18
        /// ---
        /// 产生异常：Exception全部
        /// </summary>
        private void Action_SetAdThreshold(ref string tmpfTipStr
            , bool tmpfIsDevReadSetKeyRes, ref bool tmpfDevReadSetKeyRes, bool tmpfIsToRaiseExp, ref int tmpfSKRState)
        {
            // The && short-circuits, so CheckTheData_AdThreshold runs only when the threshold
            // permission matches, and it may fill tmpfTipStr. When the guard is false, nothing is
            // written and tmpfDevReadSetKeyRes is left as the caller passed it.
            if ((GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY)
                && (CheckTheData_AdThreshold(ref tmpfTipStr)))
            {
                // The text box is parsed with int.Parse after CheckTheData_AdThreshold has
                // accepted it. Any exception from parsing or from SetVal propagates to the caller,
                // as the summary states.
                this.commandKey.SetVal(this.paraArea, Command_Key.PARA_AdThreshold, int.Parse(this.txtAdThreshold.Text));

                // The device's answer to the write is read back only on request. tmpfIsToRaiseExp
                // and tmpfSKRState are passed straight through to DevReadSetKeyRes.
                if (tmpfIsDevReadSetKeyRes == true)
                {
                    tmpfDevReadSetKeyRes = this.commandKey.DevReadSetKeyRes(Command_Key.PARA_AdThreshold, tmpfIsToRaiseExp, ref tmpfSKRState);
                }
            }
        }
        #endregion

        #region Form - GetParaOnForm - InnerMethods(Base) / Action Types Methods

        /// <summary>
        /// The global area value is returned as an int. btnGet_Click narrows it to a byte for the
        /// paper mode read.
        /// </summary>
        private int Action_GetArea()
        {
            return GlobalDalnerixVar.Area;
        }
        #endregion

        #region Form - GetParaOnForm - Events - btnGet_Click
        /// <summary>
        /// 获取参数
        /// </summary>
        private void btnGet_Click(object sender, System.EventArgs e)
        {
            int tmpvIsSuccess = 0; //0 未设置，1成功，2不成功
            int tmpvSelectedIndex = 0;
            string tmpStrMsg = "";

            // tmpf1 holds Action_DoGet_AdA's result, which decides whether btnSet is enabled
            // again.
            bool tmpf1 = false;

            // This string is reused: first for the buzzer type caption lookup, then as the tip
            // returned by Action_DoGet_AdA.
            string tmpfStrTipMsg = "";

            // Set stays disabled until the AdA read near the end succeeds. Any exception before
            // that jumps to the catch and leaves btnSet disabled.
            this.btnSet.Enabled = false;

            SetTip1("");

            // DictValue2Caption sets this flag by ref. Only the value 1 causes the looked-up
            // caption to be applied, and the flag is shared by the paper mode and buzzer type
            // lookups.
            int CtlResCol_0001000001 = 0;

            string i_ValueStr = "";
            // The area is narrowed to a byte, so only its low 8 bits reach the paper mode read.
            // That read uses tmpArea instead of paraArea.
            byte tmpArea = (byte)this.Action_GetArea();

            // finally uses the state captured here to decide whether the port should be closed.
            bool flgIsPortOpen_Org = this.printer.IsPortOpen;

            try
            {
                // The wait cursor is always put back to Arrow in finally, even after an exception.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // A closed port gets a 500 ms pause before opening. An already open port is closed
                // and opened again, so every read below runs on a newly opened port.
                if (flgIsPortOpen_Org == false)
                {
                    System.Threading.Thread.Sleep(500);
                    this.printer.OpenPort();
                }
                else
                {
                    this.printer.ClosePort();
                    this.printer.OpenPort();
                }

                // width receives the 16-bit print width, and data receives the int baud rate and
                // AD threshold. cutter is reused for almost every single-byte parameter, so each
                // read overwrites the previous one.
                short width = 0;
                int data = 0;
                byte cutter = 0;
                // Each 4-byte buffer passes its own length to GetVal as the byte count to read.
                byte[] arrCutter = new byte[4];
                byte[] isCutter = new byte[4];
                byte[] buzzRes1 = new byte[4];
                byte[] buzzRes2 = new byte[4];
                byte[] buzzRes3 = new byte[4];

                // The byte is used directly as SelectedIndex. A value outside the item range
                // throws and skips every read that follows.
                this.commandKey.GetVal(this.paraArea, Command_Key.PARA_arabic_print_mode, ref cutter);
                this.comboBox2.SelectedIndex = cutter;

                this.commandKey.GetVal(this.paraArea, Command_Key.PARA_vietnamese, ref cutter);
                this.comboBox11.SelectedIndex = cutter;

                this.commandKey.GetVal(this.paraArea, Command_Key.PARA_print_density, ref cutter);
                // Density is shown as text, so a value missing from the list still appears in the
                // box.
                this.comboBox1.Text = cutter.ToString();

                // A chinese_mode of 1 selects comboBox3 index 0 and also reads the encoding, shown
                // at index value + 1 (encoding 0 gives index 1). Any other value selects index 1
                // and skips the encoding read.
                this.commandKey.GetVal(this.paraArea, Command_Key.PARA_chinese_mode, ref cutter);

                if (cutter == 1)
                {
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_select_encode, ref cutter);

                    this.comboBox3.SelectedIndex = 0;
                    this.comboBox12.SelectedIndex = cutter + 1;
                }
                else
                {
                    this.comboBox3.SelectedIndex = 1;
                }

                //cboPrintWidth
                this.commandKey.GetVal(this.paraArea, Command_Key.PARA_print_width, ref width);

                // The loop stops at the first item whose text contains the width digits, so item
                // order matters. For example, width 80 matches an item "80mm" but would also match
                // any earlier item containing "80".
                int tmpvIndex = 0;

                for (tmpvIndex = 0; tmpvIndex < cmbPaperWidth.Items.Count; tmpvIndex++)
                {
                    if (cmbPaperWidth.Items[tmpvIndex].ToString().Contains(width.ToString()))
                    {
                        break;
                    }
                }
                // When nothing matches, the loop ends with the index equal to Items.Count, and the
                // current selection is left unchanged.
                if (tmpvIndex != cmbPaperWidth.Items.Count)
                {
                    cmbPaperWidth.SelectedIndex = tmpvIndex;
                }

                //纸张模式
                //cmbPaperMode
                if (this.M_ToGet_PaperMode == true)
                {
                    this.commandKey.GetVal(tmpArea, Command_Key.PARA_paper_mode, ref cutter);

                    // The byte becomes a string key for M_DictPaperMode. The combo is set by
                    // caption only when the lookup reports 1; otherwise the selection is left
                    // unchanged.
                    i_ValueStr = cutter.ToString();
                    string tmpvStrUse = GlobalCmnDalnerixVar.DictValue2Caption(i_ValueStr
                        , this.M_DictPaperMode, ref CtlResCol_0001000001);

                    if (CtlResCol_0001000001 == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbPaperMode, tmpvStrUse);
                    }
                }

                // The baud rate read also serves as the serial support probe. If it throws, the
                // get and set flags for baud, data bits, stop bits, parity and flow control are
                // all cleared and tabpUserParaA is hidden. The remaining serial reads then skip,
                // here and on later clicks, and the exception does not stop the other reads.
                if (this.M_ToGet_ComBaudRate == true)
                {
                    try
                    {
                        this.commandKey.GetVal(this.paraArea, Command_Key.PARA_uart_baudrate, ref data);
                        this.cmbBaudRate.Text = data.ToString();
                    }
                    catch
                    {
                        this.M_ToGet_ComBaudRate = false;
                        this.M_ToSet_ComBaudRate = false;
                        this.M_ToGet_ComDataBit = false;
                        this.M_ToSet_ComDataBit = false;
                        this.M_ToGet_ComStopBit = false;
                        this.M_ToSet_ComStopBit = false;
                        this.M_ToGet_ComParityCheck = false;
                        this.M_ToSet_ComParityCheck = false;
                        this.M_ToGet_ComFlowControl = false;
                        this.M_ToSet_ComFlowControl = false;
                        GlobalCmnVar.SetTabControlPageVisible(this.tabcA, tabpUserParaA, false);
                    }
                }
                // Data bits are shown as text. Stop bits and parity below use the byte directly as
                // SelectedIndex.
                if (this.M_ToGet_ComDataBit == true)
                {
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_uart_databits, ref cutter);
                    this.cmbDataLength.Text = cutter.ToString();
                }

                if (this.M_ToGet_ComStopBit == true)
                {
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_uart_stopbits, ref cutter);
                    this.comboBox6.SelectedIndex = cutter;
                }
                if (this.M_ToGet_ComParityCheck == true)
                {
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_uart_parity, ref cutter);
                    this.cmbParitySelecttion.SelectedIndex = cutter;
                }
                // The flow mode byte is turned into a row index through the parallel value and
                // index tables. The selection changes only when ItemValue2ItemIndex reports
                // success (1).
                if (this.M_ToGet_ComFlowControl == true)
                {
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_uart_flow_mode, ref cutter);
                    tmpvSelectedIndex = GlobalDalnerixVar.ItemValue2ItemIndex(cutter.ToString()
                        , GlobalDalnerixVar.Handshaking_Values, GlobalDalnerixVar.Handshaking_ItemIndexs, ref tmpvIsSuccess);
                    if (tmpvIsSuccess == 1)
                    {
                        cmbHandshaking.SelectedIndex = tmpvSelectedIndex;
                    }
                }

                // Models in CodePageKey_322 read the code page from the alternate key. Both
                // branches leave the value in cutter for the conversion that follows.
                if (GlobalConst.CodePageKey_322.Contains("," + this.printer.ModelName + ","))
                {
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_character_code_page_2, ref cutter);
                }
                else
                {
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_character_code_page, ref cutter);
                }

                // GetCodeTableIndex receives an empty first argument and the code page number as a
                // string, and its returned text is written into cmbCodepage.
                this.cmbCodepage.Text = printer.GetCodeTableIndex("", cutter.ToString());

                this.commandKey.GetVal(this.paraArea, Command_Key.PARA_international_character, ref cutter);
                this.cmbInternatCharSet.SelectedIndex = cutter;

                this.commandKey.GetVal(this.paraArea, Command_Key.PARA_cut_enable, ref cutter);
                // cutter still holds the cut_enable value when the next test runs, so the whole
                // cutter section depends on this read.
                checkBox1.Checked = (cutter == 1);

                // The cutter details are read only when cutting is enabled (1) and the model is
                // not in NotNeedCutter_CoverIn.
                if (cutter == 1 && !GlobalConst.NotNeedCutter_CoverIn.Contains("," + this.printer.ModelName + ","))
                {

                    // For TP80K-type models, two fixed commands are sent, each followed by a 100
                    // ms wait and a ReadData. If both ReadData calls return 0, isInitCutter is
                    // set, and the new-cutter probe below is skipped.
                    if (GlobalConst.printerType_IsTP80K.Contains("," + this.printer.ModelName + ","))
                    {
                        Command_Key ck = new Command_Key(this.printer);
                        //02.读合盖自动切刀
                        byte[] get_0 = new byte[] { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x6B, 0x65, 0x79, 0x0D, 0x0A, 0x01, 0x8A, 0x00, 0x06 };
                        this.printer.WriteData(get_0, get_0.Length);
                        System.Threading.Thread.Sleep(100);
                        byte[] getChk_0 = new byte[6];
                        int isSucc_0 = this.printer.ReadData(ref getChk_0);

                        //01.读普通切刀
                        byte[] get_1 = new byte[] { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x6B, 0x65, 0x79, 0x0D, 0x0A, 0x01, 0x84, 0x00, 0x06 };
                        this.printer.WriteData(get_1, get_1.Length);
                        System.Threading.Thread.Sleep(100);
                        int isSucc_1 = this.printer.ReadData(ref getChk_0);

                        if (isSucc_0 == 0 && isSucc_1 == 0)
                        {
                            this.isInitCutter = true;
                        }
                    }

                    // The probe runs only for NewCutterMode models while isInitCutter is still
                    // false. This method never clears isInitCutter, so once set it stays set
                    // across later clicks.
                    if (GlobalConst.NewCutterMode.Contains("," + this.printer.ModelName + ",") && !this.isInitCutter)//2019.07.08,拆分查询切刀的方法
                    {
                        try
                        {
                            //新切刀模式
                            int isSuc = this.commandKey.GetVal(this.paraArea, Command_Key.PARA_act_after_cover_in, ref cutter);

                            // isInitCutter is set whatever the probe returns, and the catch sets
                            // it too, so a failed probe is not tried again.
                            this.isInitCutter = true;
                            // A positive return from GetVal means the new cutter mode. Radio
                            // buttons 7 to 14 are shown, and the old-mode buttons 1 and 4 are
                            // hidden.
                            if (isSuc > 0)
                            {
                                this.isNewCutterMode = true;
                                this.radioButton7.Visible = this.radioButton8.Visible = this.radioButton9.Visible = this.radioButton10.Visible = this.radioButton11.Visible = this.radioButton12.Visible = this.radioButton13.Visible = this.radioButton14.Visible = true;
                                this.radioButton1.Visible = radioButton4.Visible = false;
                                // Two lists narrow the shown set. HalfCut hides 8, 9, 10, 12, 13
                                // and 14, leaving 7 and 11. HalfCutAll hides 8, 9, 12 and 13,
                                // leaving 7, 10, 11 and 14. A model in both lists is left with 7
                                // and 11.
                                if (GlobalConst.NewCutterMode_HalfCut.Contains("," + this.printer.ModelName + ","))
                                {
                                    this.radioButton8.Visible = this.radioButton9.Visible = this.radioButton10.Visible = this.radioButton12.Visible = this.radioButton13.Visible = this.radioButton14.Visible = false;
                                }
                                if (GlobalConst.NewCutterMode_HalfCutAll.Contains("," + this.printer.ModelName + ","))
                                {
                                    this.radioButton8.Visible = this.radioButton9.Visible = this.radioButton12.Visible = this.radioButton13.Visible = false;
                                }
                                // This test uses GlobalDevBriteto.ModelName rather than
                                // this.printer.ModelName, and it shows or hides buttons 15 and 16.
                                if (GlobalConst.PrinterType_TP80NS.Contains("," + GlobalDevBriteto.ModelName + ","))
                                {
                                    this.radioButton15.Visible = this.radioButton16.Visible = true;
                                }
                                else
                                {
                                    this.radioButton15.Visible = this.radioButton16.Visible = false;
                                }
                                // TL31 runs last and so overrides the steps above. Buttons 1, 4
                                // and 7 to 14 are hidden, and 15, 16 and 19 to 24 are shown.
                                if (GlobalConst.PrinterType_TL31.Contains("," + GlobalDevBriteto.ModelName + ","))
                                {
                                    this.radioButton1.Visible = this.radioButton4.Visible = this.radioButton7.Visible = this.radioButton8.Visible = this.radioButton9.Visible = this.radioButton10.Visible = this.radioButton11.Visible = this.radioButton12.Visible = this.radioButton13.Visible = this.radioButton14.Visible = false;
                                    this.radioButton15.Visible = this.radioButton16.Visible = this.radioButton19.Visible = this.radioButton20.Visible = this.radioButton21.Visible = this.radioButton22.Visible = this.radioButton23.Visible = this.radioButton24.Visible = true;
                                }
                            }
                        }
                        catch (Exception)
                        {
                            this.isInitCutter = true;
                        }
                    }


                    // isNewCutterMode is a field, so its value from an earlier click still counts
                    // here. Power-on action maps to buttons as 0→3, 1→15, 2→22, 4→11, 5→12, 6→13,
                    // 7→14, 8→23 and 11→24. Values 3, 9, 10 or above 11 leave every button
                    // unchanged.
                    if (this.isNewCutterMode)
                    {
                        this.commandKey.GetVal(this.paraArea, Command_Key.PARA_power_on_action, ref cutter);
                        switch (cutter)
                        {
                            case 0:
                                {
                                    radioButton3.Checked = true;
                                    break;
                                }
                            case 1:
                                {
                                    this.radioButton15.Checked = true;
                                    break;
                                }
                            case 2:
                                {
                                    this.radioButton22.Checked = true;
                                    break;
                                }
                            case 4:
                                {
                                    this.radioButton11.Checked = true;
                                    break;
                                }
                            case 5:
                                {
                                    this.radioButton12.Checked = true;
                                    break;
                                }
                            case 6:
                                {
                                    this.radioButton13.Checked = true;
                                    break;
                                }
                            case 7:
                                {
                                    this.radioButton14.Checked = true;
                                    break;
                                }
                            case 8:
                                {
                                    this.radioButton23.Checked = true;

                                    break;
                                }
                            case 11:
                                {
                                    this.radioButton24.Checked = true;

                                    break;
                                }
                        }
                        if (!GlobalConst.NotNeedCutter_CoverIn.Contains("," + this.printer.ModelName + ","))
                        {
                            // The cover-in action uses the same value set as power-on: 0→2, 1→16,
                            // 2→19, 4→7, 5→8, 6→9, 7→10, 8→20 and 11→21. Unlisted values change
                            // nothing.
                            this.commandKey.GetVal(this.paraArea, Command_Key.PARA_act_after_cover_in, ref cutter);
                            switch (cutter)
                            {
                                case 0:
                                    {
                                        this.radioButton2.Checked = true;
                                        break;
                                    }
                                case 1:
                                    {
                                        this.radioButton16.Checked = true;
                                        break;
                                    }
                                case 2:
                                    {
                                        this.radioButton19.Checked = true;
                                        break;
                                    }
                                case 4:
                                    {
                                        this.radioButton7.Checked = true;
                                        break;
                                    }
                                case 5:
                                    {
                                        this.radioButton8.Checked = true;
                                        break;
                                    }
                                case 6:
                                    {
                                        this.radioButton9.Checked = true;
                                        break;
                                    }
                                case 7:
                                    {
                                        this.radioButton10.Checked = true;
                                        break;
                                    }
                                case 8:
                                    {
                                        this.radioButton20.Checked = true;

                                        break;
                                    }
                                case 11:
                                    {
                                        this.radioButton21.Checked = true;

                                        break;
                                    }
                            }
                        }
                    }
                    else
                    {
                        //old cutter

                        this.commandKey.GetVal(this.paraArea, Command_Key.PARA_cover_cut, ref cutter);
                        // In the old mode, each setting is a plain on/off value. A cover_cut of 1
                        // checks radioButton1, and any other value checks radioButton2. Buttons 2
                        // and 3 are shared with the new mode's value 0.
                        if (cutter == 1)
                        {
                            radioButton1.Checked = true;
                        }
                        else
                        {
                            radioButton2.Checked = true;
                        }
                        //开机切刀
                        this.commandKey.GetVal(this.paraArea, Command_Key.PARA_poweron_cut, ref cutter);
                        // A poweron_cut of 1 checks radioButton4, and any other value counts as
                        // off and checks radioButton3.
                        if (cutter == 1)
                        {
                            radioButton4.Checked = true;
                        }
                        else
                        {
                            radioButton3.Checked = true;
                        }
                    }
                }

                // This read runs whether or not cutting is enabled. A cut mode of 0 checks
                // radioButton17 and 1 checks radioButton18; other values change nothing.
                if (GlobalCmnVar.ContainsBritetoName(
                GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ",")
                , GlobalConst.CutterButtonSetting))
                {
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_cut_mode, ref cutter);
                    switch (cutter)
                    {
                        case 0:
                            {
                                radioButton17.Checked = true;
                                break;
                            }
                        case 1:
                            {
                                radioButton18.Checked = true;
                                break;
                            }
                    }
                }

                // The auto line feed byte is used directly as the comboBox7 index.
                this.commandKey.GetVal(this.paraArea, Command_Key.PARA_auto_line_feed, ref cutter);
                this.comboBox7.SelectedIndex = cutter;

                // The test is negated, so the read runs for every model not in the _02_IsN list.
                // Byte 0 is the on flag (1 checks the box), and bytes 1 to 3 are shown as decimal
                // numbers.
                if (!GlobalCmnVar.ContainsBritetoName(
                    GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ",")
                    , GlobalConst.FTN_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__02_IsN))
                {
                    //2017.05.09,Assign value

                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_cut_buzzer_enable, ref arrCutter, (byte)arrCutter.Length);
                    this.chkBuzzerInBuzzerState.Checked = (arrCutter[0] == 1);
                    this.txtBuzzerInBuzzerBeepTimes.Text = arrCutter[1].ToString();
                    this.txtBuzzerInBuzzerBeepingTime.Text = arrCutter[2].ToString();
                    this.txtBuzzerInBuzzerTimeForStopBeeping.Text = arrCutter[3].ToString();
                }

                // BuzzerB reads the same key into its own buffer. Byte 0 is the on flag, and byte
                // 1 is looked up in M_DictBuzzerType and applied only when the flag reports 1.
                if (GlobalCmnVar.ContainsBritetoName(
                        GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ",")
                        , GlobalConst.FTN_BuzzerB_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY))
                {
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_cut_buzzer_enable,
                        ref buzzRes1, (byte)buzzRes1.Length);

                    this.BuzzerB_chkBuzzerBuzzerState_checkBox2.Checked = (buzzRes1[0] == 1);

                    tmpStrMsg = buzzRes1[1].ToString();

                    tmpfStrTipMsg = GlobalCmnDalnerixVar.DictValue2Caption(tmpStrMsg
                        , this.M_DictBuzzerType, ref CtlResCol_0001000001);

                    if (CtlResCol_0001000001 == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(this.BuzzerB_cmbBuzzerType
                            , tmpfStrTipMsg);
                    }

                    // Bytes 2 and 3 form a little-endian 16-bit time. For example, 0xF4 and 0x01
                    // give 244 + 1 × 256 = 500.
                    this.BuzzerB_txtBeepingTime.Text = (buzzRes1[2] + buzzRes1[3] * 256).ToString();
                }

                if (GlobalCmnVar.ContainsBritetoName(
                        GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ",")
                        , GlobalConst.FTN_BuzzerC_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY))
                {
                    // BuzzerC puts bytes 1 to 3 in its text boxes and also passes the whole buffer
                    // to Act_DevDataToShow_01.
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_cut_buzzer_enable,
                        ref buzzRes2, (byte)buzzRes2.Length);

                    this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Text = buzzRes2[1].ToString();
                    this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Text = buzzRes2[2].ToString();
                    this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text = buzzRes2[3].ToString();

                    this.Act_DevDataToShow_01(buzzRes2);
                }

                // There is a 50 ms pause before the outside buzzer read. Byte 0 is the on flag and
                // byte 1 is the beep count.
                if (GlobalCmnVar.ContainsBritetoName(
                        GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ",")
                        , GlobalConst.FTN_Buzzer_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY))
                {
                    //2018.01.24,外部蜂鸣器设置

                    System.Threading.Thread.Sleep(50);

                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_BuzzerOutBuzzerState, ref buzzRes3, (byte)buzzRes3.Length);

                    this.chkBuzzerOutBuzzerState.Checked = (buzzRes3[0] == 1);
                    this.txtBuzzerOutBuzzerBeepTimes.Text = buzzRes3[1].ToString();
                }

                if (GlobalCmnVar.ContainsBritetoName(
                    GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ",")
                    , GlobalConst.FTN_BuzzerC_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY))
                {
                    // For BuzzerC, only bytes 2 and 3 are used here, combined little-endian as in
                    // the BuzzerB beeping time.
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_BuzzerOutBuzzerState, ref isCutter, (byte)isCutter.Length);

                    this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text = (isCutter[2] + isCutter[3] * 256).ToString();
                }

                // The dpi byte is used directly as the comboBox9 index.
                this.commandKey.GetVal(this.paraArea, Command_Key.PARA_dpi, ref cutter);
                this.comboBox9.SelectedIndex = cutter;

                #region 接口设置

                //2019.07.08,顺序变化        

                try
                {
                    // The interface read has its own try, so a failure shows an error and the
                    // remaining reads still run. For VirtualPort_TP80K models, 5 becomes index 2
                    // and other values pass through unchanged (0→0, 1→1).
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_usb_interface_select, ref cutter);

                    if (GlobalCmnVar.ContainsBritetoName(this.printer.ModelName, GlobalConst.VirtualPort_TP80K))
                    {
                        this.comboBox10.SelectedIndex = (cutter == 5 ? 2 : cutter);
                    }
                    else
                    {
                        this.comboBox10.SelectedIndex = cutter;
                    }
                }
                catch (Exception ex)
                {
                    // The message template has {0} replaced with the interface label's resource
                    // text, then the error number string built from the exception message is
                    // appended.
                    tmpStrMsg = GlobalLangVar.SLang_All_00010010_11;
                    tmpStrMsg = GlobalCmnVar.StringFullReplace(tmpStrMsg, "{0}", GlobalLangVar.SLang_All_00210220_11);
                    GlobalCmnVar.ShowDefMsg(tmpStrMsg + GlobalCmnVar.GetErrNoStr("20210207_092000", ex.Message)); //2020.09.21
                }

                #endregion

                if (!GlobalCmnVar.ContainsBritetoName(
                    GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ",")
                    , GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN))
                {
                    // The test is negated: every model outside the _02_IsN list reads the switch,
                    // and 1 checks the box.
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_buzzer_enable, ref cutter);
                    this.chkBuzzerState.Checked = (cutter == 1);
                }

                if (!GlobalCmnVar.ContainsBritetoName(
                    GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ",")
                    , GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN))
                {
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_buzzer_volum, ref cutter);
                    // Volume is 1-based on the device, so 3 gives index 2. A value of 0 gives -1,
                    // which clears the selection without throwing.
                    this.cmbBuzzerSoundVolume.SelectedIndex = cutter - 1;
                }

                //Epson否
                if (GlobalCmnVar.ContainsBritetoName(
                    this.printer.ModelName
                    , GlobalConst.Param_HaveSetEps))
                {
                    // This test passes the raw ModelName, not the comma-wrapped and mapped form
                    // used by most other checks.
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_epson_opos_flag, ref cutter);
                    this.cbxSetEps.SelectedIndex = cutter;
                }


                #region params
                // For AD_POS80K models, a fixed command is sent, followed by a 30 ms pause. Reads
                // are tried with buffer sizes 256, 192, 128 and 64 until ReadDataS returns a
                // positive count, so there are at most four attempts.
                if (GlobalCmnVar.ContainsBritetoName(
                    GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ",")
                    , GlobalConst.FormConfigurationPrinting_AD_POS80K))
                {
                    //获取AD值
                    byte[] _if_get_AD = new byte[] { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x76, 0x61, 0x6C, 0x20, 0x22, 0x70, 0x61, 0x70, 0x65, 0x72, 0x5F, 0x61, 0x64, 0x22, 0x0D, 0x0A };
                    this.printer.WriteData(_if_get_AD, _if_get_AD.Length);
                    System.Threading.Thread.Sleep(30);

                    int length = 0, i = 256, realLength = 0;
                    byte[] readbuf = null;
                    while (i > 0)
                    {
                        length = i > 1024 ? 1024 : i;
                        readbuf = new byte[length];
                        realLength = this.printer.ReadDataS(ref readbuf, 0, length, true);
                        if (realLength > 0)
                        {
                            break;
                        }
                        i -= 64;
                    }

                    if (realLength > 0)
                    {
                        // The whole buffer is decoded as text with the system default encoding.
                        this.txtAdValue.Text = System.Text.Encoding.Default.GetString(readbuf);
                    }

                    // The support text boxes are cleared after each successful block.
                    txtSupport_AdValue.Text = "";

                    //获取AD门限值
                    i = 256; //2017.12.19,AD值没有长度值，会导致读取出错.
                    byte[] getAdThreshold = new byte[] { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x6B, 0x65, 0x79, 0x0D, 0x0A, 0x01, 0xE5, 0x00, 0x04 }; //AD门限
                    // Byte 15 of the table is replaced with paraArea before sending, so the value
                    // written there in the literal is never sent. The same happens at line 769.
                    getAdThreshold[15] = this.paraArea;
                    // The threshold loop waits 500 ms before its first read. i still allows four
                    // attempts, each with a 1024-byte buffer.
                    length = 0; realLength = 0;
                    readbuf = null;
                    this.printer.WriteData(getAdThreshold, getAdThreshold.Length);
                    System.Threading.Thread.Sleep(500);
                    while (i > 0)
                    {
                        length = 1024;
                        readbuf = new byte[length];
                        realLength = this.printer.ReadDataS(ref readbuf, 0, length, true);
                        if (realLength > 0)
                        {
                            break;
                        }
                        i -= 64;
                    }
                    if (realLength > 0)
                    {
                        // The first four bytes are read as an int in the machine's byte order.
                        this.txtAdThreshold.Text = BitConverter.ToInt32(readbuf, 0).ToString();
                    }

                    txtSupport_AdThreshold.Text = "";
                }

                // TP80BL models use fixed 4-byte replies read after 30 ms, built little-endian by
                // hand. For example, bytes 10, 1, 0, 0 give 10 + 256 = 266.
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ",")
                    , GlobalConst.FormConfigurationPrinting_AD_TP80BL))
                {
                    byte[] getAd = new byte[] { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x76, 0x61, 0x6C, 0x20, 0x22, 0x70, 0x61, 0x70, 0x65, 0x72, 0x22, 0x0D, 0x0A }; //AD值
                    this.printer.WriteData(getAd, getAd.Length);
                    System.Threading.Thread.Sleep(30);
                    byte[] readbuf = new byte[4];
                    this.printer.ReadData(ref readbuf);
                    this.txtAdValue.Text = (readbuf[0] + readbuf[1] * 256
                        + readbuf[2] * 65536 + readbuf[3] * 16777216).ToString();

                    txtSupport_AdValue.Text = "";

                    //获取AD门限值

                    byte[] getAdThreshold = new byte[] { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x6B, 0x65, 0x79, 0x0D, 0x0A, 0x01, 0xE2, 0x00, 0x04 }; //AD门限
                    getAdThreshold[15] = this.paraArea;
                    this.printer.WriteData(getAdThreshold, getAdThreshold.Length);
                    System.Threading.Thread.Sleep(30);
                    byte[] readBufVal = new byte[4];
                    this.printer.ReadData(ref readBufVal);
                    this.txtAdThreshold.Text = (readBufVal[0] + readBufVal[1] * 256
                        + readBufVal[2] * 65536 + readBufVal[3] * 16777216).ToString();

                    txtSupport_AdThreshold.Text = "";
                }

                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ",")
                    , GlobalConst.FormConfigurationPrinting_AD_TP806L)) //807L TP806L
                {
                    //获取AD值
                    byte[] get_ad = new byte[] { 0x12, 0x23 };
                    // TP806L models send a two-byte command and read a two-byte reply as UInt16.
                    // The threshold then uses a separate three-byte command.
                    this.printer.WriteData(get_ad, get_ad.Length);
                    System.Threading.Thread.Sleep(30);
                    byte[] readbuf = new byte[2];
                    this.printer.ReadData(ref readbuf);
                    this.txtAdValue.Text = BitConverter.ToUInt16(readbuf, 0).ToString();
                    txtSupport_AdValue.Text = "";

                    //获取AD门限值
                    byte[] get_ad_threshold = new byte[] { 0x1D, 0x49, 0x4B };//AD门限 //command length occupy one byte
                    this.printer.WriteData(get_ad_threshold, get_ad_threshold.Length);
                    System.Threading.Thread.Sleep(30);
                    byte[] readbuf2 = new byte[2];
                    this.printer.ReadData(ref readbuf2);
                    this.txtAdThreshold.Text = BitConverter.ToUInt16(readbuf2, 0).ToString();
                    txtSupport_AdThreshold.Text = "";
                }

                // For the same model list, the AD value is read again through P_GDS, and this
                // replaces the raw value shown just above.
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ",")
                    , GlobalConst.FormConfigurationPrinting_AD_TP806L))
                {
                    this.txtAdValue.Text = this.P_GDS.GetVal(PrinterGDS.PARA_AdValueOne);
                }

                //2020.09.21,加入红框
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY)
                {
                    // When the permission matches, this commandKey read replaces any threshold
                    // shown by the raw-command blocks above.
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_AdThreshold, ref data);

                    this.txtAdThreshold.Text = data.ToString();
                }

                //获取AaA值
                tmpf1 = Action_DoGet_AdA(false, ref tmpfStrTipMsg);

                // Action_DoGet_AdA received false, so it used the port opened here. Success
                // re-enables Set. A failure shows its tip only when non-empty, and the remaining
                // reads continue either way.
                if (tmpf1 == true)
                {
                    this.btnSet.Enabled = true;
                }
                else
                {
                    if (string.IsNullOrEmpty(tmpfStrTipMsg) == false)
                    {
                        GlobalCmnVar.ShowDefMsg(tmpfStrTipMsg);
                    }
                }

                // For TP80BE models, the first reply byte is compared with the ASCII characters
                // '1' and '0'. '1' selects index 0, '0' selects index 1, and anything else leaves
                // the selection unchanged.
                if (GlobalConst.FormConfigurationPrinting_TP80BE.Contains("," + this.printer.ModelName + ","))
                {
                    byte[] get_decode = new byte[] { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x67, 0x65, 0x74, 0x76, 0x61, 0x6C, 0x20, 0x22, 0x64, 0x65, 0x63, 0x6F, 0x64, 0x65, 0x22, 0x0D, 0x0A };
                    this.printer.WriteData(get_decode, get_decode.Length);
                    System.Threading.Thread.Sleep(30);
                    byte[] readbuf = new byte[2];
                    this.printer.ReadData(ref readbuf);
                    if (readbuf[0] == '1')
                    {
                        this.comboBox4.SelectedIndex = 0;
                    }
                    else if (readbuf[0] == '0')
                    {
                        this.comboBox4.SelectedIndex = 1;
                    }
                }

                // In each of these model-gated reads, the byte is used directly as the combo's
                // SelectedIndex, so it must fall inside that combo's item range.
                if (GlobalConst.NetMode_TP80NPS.Contains("," + this.printer.ModelName + ","))
                {
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_NetSwitch, ref cutter);
                    this.comboBox5.SelectedIndex = cutter;
                }
                if (GlobalConst.WiFi_Flashing_Light.Contains("," + this.printer.ModelName + ","))
                {
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_WiFi_Flashing_Light, ref cutter);
                    this.comboBox13.SelectedIndex = cutter;
                }
                if (GlobalConst.feedButtonFunc.Contains("," + this.printer.ModelName + ","))
                {
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_ActionAfterPaperFeed, ref cutter);
                    this.comboBox14.SelectedIndex = cutter;
                }
                if (GlobalConst.QrcodeSizeSetting.Contains("," + this.printer.ModelName + ","))
                {
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_QRCode_Size, ref cutter);
                    this.comboBox15.SelectedIndex = cutter;
                }
                if (GlobalConst.DetectionTP900i.Contains("," + this.printer.ModelName + ","))
                {
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_Paper_Retrieval_Detection, ref cutter);
                    this.comboBox16.SelectedIndex = cutter;
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_take_paper_detect_enable, ref cutter);
                    this.comboBox17.SelectedIndex = cutter;
                }
                if (GlobalConst.VirtualBuzzerTP900i.Contains("," + this.printer.ModelName + ","))
                {
                    // VirtualBuzzerTP900i reads the same buzzer switch as chkBuzzerState, but
                    // shows it as the comboBox18 index.
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_buzzer_enable, ref cutter);
                    this.comboBox18.SelectedIndex = cutter;
                }
                // TL31 models show paper_mode 0 as ESC and 2 as TSPL; other values leave comboBox8
                // unchanged.
                if (GlobalConst.PPL_TL31.Contains("," + this.printer.ModelName + ","))//PPL
                {
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_paper_mode, ref cutter);//comboBox8
                    switch (cutter)
                    {
                        case 0:
                            {
                                this.comboBox8.Text = "ESC";
                                break;
                            }
                        case 2:
                            {
                                this.comboBox8.Text = "TSPL";
                                break;
                            }
                    }
                }
                // TP807 models read the protocol key instead: 7 is ESC and 8 is XML. For a model
                // in both lists, this block runs last and sets comboBox8.
                if (GlobalConst.PPL_TP807.Contains("," + this.printer.ModelName + ","))//PPL
                {
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_protocol, ref cutter);//comboBox8
                    switch (cutter)
                    {
                        case 7:
                            {
                                this.comboBox8.Text = "ESC";
                                break;
                            }
                        case 8:
                            {
                                this.comboBox8.Text = "XML";
                                break;
                            }
                    }
                }
                #endregion
            }
            catch (System.Exception x)
            {
                // Any exception not caught above ends all remaining reads and shows only its
                // message, with btnSet still disabled.
                System.Windows.Forms.MessageBox.Show(x.Message);
            }
            finally
            {
                // Only a port this method opened is closed here. A port that was already open
                // before the click was reopened earlier and is left open.
                if ((flgIsPortOpen_Org == false) && (this.printer.IsPortOpen == true))
                {
                    this.printer.ClosePort();
                }

                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        #endregion
        #region base class - int2byte method
        /// <summary>
        /// to convert integer into byte[]
        /// </summary>
        /// <param name="res"></param>
        /// <returns></returns>
        public byte[] intToByte(int res)
        {
            // Little-endian order puts the lowest byte first. For example, 0x12345678 gives 78 56
            // 34 12, and -1 gives FF FF FF FF.
            byte[] result = new byte[4];
            result[0] = (byte)(res & 0xFF);
            result[1] = (byte)((res >> 8) & 0xFF);
            result[2] = (byte)((res >> 16) & 0xFF);
            // No mask is needed because the byte cast keeps only the low 8 bits of the shifted
            // value, negative values included.
            result[3] = (byte)(res >> 24);

            return result;
        }

        /// <summary>
        /// to convert integer into byte[]
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        private byte[] Int2Byte(int a)
        {
            // Only the low 16 bits are kept, high byte first. For example, 0x1234 gives 12 34, and
            // 70000 (0x11170) gives 11 70.
            byte[] result = new byte[2];

            result[0] = (byte)(a >> 8);
            result[1] = (byte)a;
            return result;
        }
        #endregion
    }
}
