/*
 * Collects the printer settings from this form's controls and writes them to the connected device
 * in one pass, then asks the device to save them, may reset it, and reports the outcome.
 * btnOK_Click drives the whole sequence: it validates input through CheckTheData, opens the port
 * if needed, and then for each supported setting calls commandKey.SetVal with paraArea and the
 * control's value. When read-back is enabled, each write is followed by DevReadSetKeyRes, and
 * every call shares the same result variables. Which settings are sent depends on the printer's
 * ModelName being listed in GlobalConst model lists, and a few settings bypass commandKey with raw
 * byte commands through printer.WriteData. Act_DevDataToShow_01 goes the other way, turning a
 * four-byte buzzer value read from the device into the states of the BuzzerC controls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BRITETO;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer.Settings
{
    public partial class FormSetting_TP80BE : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs validation, then the whole write sequence inside try/catch/finally. Any exception
        /// thrown in the try, such as a FormatException or OverflowException from byte.Parse or
        /// short.Parse on a text box, or an ArgumentOutOfRangeException from Substring, stops the
        /// remaining writes and skips the save command. The catch then turns the exception message
        /// into the tip text. The finally block always closes the port if it is open and restores
        /// the cursor. The returns inside the try still pass through finally, but they skip the
        /// closing message box.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Holds the validation hint first and is later reused for each status or error text
            // before that text is appended to tmpfTipMsgStr.
            string tmpStrErrHint = "";
            string tmpStrTemp = "";
            string tmpStrID;
            // Four-byte payload for the inside-buzzer key. The second buzzer block replaces it
            // with a fresh array.
            byte[] LPPara = new byte[4];
            byte[] iPara = new byte[4];
            byte[] iBuzzerOutBuzzerPara = new byte[4];
            byte[] iBuzzerHasOutBuzzerPara = new byte[4];
            // Signed 16-bit beeping time for the outer buzzer, later split into a low byte and a
            // high byte.
            short shtTP900iBuzzerTime = 0;
            // Passed unchanged to every DevReadSetKeyRes call. It is never reassigned in this
            // method.
            bool blIsXHasIAry4IndexValue = true;
            // Overwritten by every read-back call, so after the sequence it holds only the result
            // of the last key checked.
            bool blIsXHasIVal = false;
            bool blIsDevReadSetKeyResOk = false;
            // Shared by reference across all read-back calls, including the one inside
            // Action_SetAdThreshold. Each call can replace the value left by the previous one.
            int nReadSetKeyResRes = GlobalConstVar.CSKRState_Fail;
            bool blIsDevReadDoActiveOk = false;
            bool blIsDevReadDoActiveRes_DoSaveParamZoneIsOk = false;
            int nDoActialRes_DoSaveParamZoneRes = 0;
            bool blIsFTipMsgIsNotNil = false;
            string tmpfTipMsgStr = "";
            int tmpiChk_Result = 0;
            string tmpStrControlValue;
            int tmpiChk_Msg = 0;

            // The area byte is read once. Here only the paper mode write uses it; every other key
            // goes to paraArea.
            byte tmpiMainGetArea = (byte)Action_GetArea();

            // Clears the tip label before validation, so a message from an earlier click is not
            // left on screen.
            SetTip1("");

            //check the data is ok.
            if (!CheckTheData(ref tmpStrErrHint))
            {
                // An empty hint means validation failed without text to show. The method then
                // returns without any message box.
                if (!string.IsNullOrEmpty(tmpStrErrHint))
                {
                    GlobalCmnVar.ShowDefMsg(tmpStrErrHint);
                }
                return;
            }

            //the printer port status.
            bool blPreIsPortOpen = this.printer.IsPortOpen;

            //Start Operation
            try
            {
                // Sets the arrow as the cursor to remember before SetCursorStart switches to the
                // busy cursor. The finally block clears this flag after SetCursorStop.
                GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY = true;
                GlobalCmnVar.Cursor_OfTemp_OfOld_Value = System.Windows.Forms.Cursors.Arrow;
                GlobalCmnVar.SetCursorStart(this);

                //Open the printer port
                if (!blPreIsPortOpen)
                {
                    // Opens the port before any command is written, because every SetVal, DoActive
                    // and WriteData below talks to this port.
                    this.printer.OpenPort();
                }

                //UnLock To Set Params
                if (GlobalConst.FactoryUnlock_N31BT.Contains("," + this.printer.ModelName + ","))
                {
                    // For models in this list, the unlock command is sent before any parameter key
                    // is written. The writes that follow depend on this order.
                    this.P_GDS.DoActive(PrinterGDS.PARA_unlock_para);
                }

                //Action_Ad_TP806L
                if (GlobalConst.FormConfigurationPrinting_AD_TP806L.Contains("," + this.printer.ModelName + ","))
                {

                    // Accepts only a string of digits, so an empty box, a sign or spaces fail. A
                    // digit string too long for Int32 passes the regex but makes Convert.ToInt32
                    // throw, which the outer catch reports.
                    Regex reg4AdThreshold_TP806L = new Regex(@"^\d+$");
                    if (reg4AdThreshold_TP806L.IsMatch(this.txtAdThreshold.Text))
                    {
                        int iAdData_TP806L = Convert.ToInt32(txtAdThreshold.Text);

                        // Builds the command as this three-byte prefix followed by the bytes
                        // Int2Byte returns for the threshold. cmd_all is sized to hold exactly
                        // both parts.
                        byte[] cmd_ParamRegionData = new byte[] { 29, 0x49, (byte)76 };
                        byte[] iAry4_ParamRegionData = this.Int2Byte(iAdData_TP806L);
                        byte[] cmd_all = new byte[cmd_ParamRegionData.Length + iAry4_ParamRegionData.Length];
                        cmd_ParamRegionData.CopyTo(cmd_all, 0);
                        iAry4_ParamRegionData.CopyTo(cmd_all, cmd_ParamRegionData.Length);
                        this.printer.WriteData(cmd_all, cmd_all.Length);

                        // This block sends its own save command right after the raw write,
                        // separate from the save step at the end of the method.
                        P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                    }
                    else
                    {
                        // Returning here abandons every later setting, including the final save.
                        // Any unlock already sent stays sent, and finally still closes the port.
                        MessageBox.Show("请输入正确Ad阈值参数");
                        return;
                    }

                }

                //N检查dev_read_setkey返回值
                if (GlobalConst.FTN_DevReadSetKeyRes.Contains("," + printer.ModelName + ","))
                {
                    blIsDevReadSetKeyResOk = true;
                }
                // A marker file under GBasePath turns on read-back for models that are not in the
                // list. The file is checked only when the list did not already enable it.
                if (!blIsDevReadSetKeyResOk && File.Exists(GlobalUtilityVar.GBasePath + "temp_IsDevReadSetKeyRes_20200325_095101.txt"))
                {
                    blIsDevReadSetKeyResOk = true;
                }

                //N检查dev_read_active返回值
                if (GlobalConst.FTN_DevReadDoActiveRes.Contains("," + printer.ModelName + ","))
                {
                    blIsDevReadDoActiveOk = true;
                }

                //Common Params
                commandKey.SetVal(paraArea, Command_Key.PARA_arabic_print_mode, (byte)this.comboBox2.SelectedIndex);
                if (blIsDevReadSetKeyResOk)
                {
                    blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_arabic_print_mode, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                }

                commandKey.SetVal(paraArea, Command_Key.PARA_vietnamese, (byte)this.comboBox11.SelectedIndex);
                if (blIsDevReadSetKeyResOk)
                {
                    blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_vietnamese, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                }

                // The density combo's text must parse as a number from 0 to 255. Other text throws
                // and ends the sequence in the catch.
                commandKey.SetVal(paraArea, Command_Key.PARA_print_density, byte.Parse(this.comboBox1.Text));
                if (blIsDevReadSetKeyResOk)
                {
                    blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_print_density, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                    int tmpiReadSetKeyResRes_PrintDensity = nReadSetKeyResRes;
                }

                // Index 0 enables Chinese mode and then, if the encoding combo has a choice past
                // its first entry, writes that index shifted down by one. For example, index 3
                // sends 2. Any other index writes 0 and leaves the encoding key untouched.
                if (this.comboBox3.SelectedIndex == 0)
                {
                    commandKey.SetVal(paraArea, Command_Key.PARA_chinese_mode, (byte)1);
                    if (blIsDevReadSetKeyResOk)
                    {
                        blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_chinese_mode, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                    }

                    if (this.comboBox12.SelectedIndex > 0)
                    {
                        commandKey.SetVal(paraArea, Command_Key.PARA_select_encode, (byte)this.comboBox12.SelectedIndex - 1);
                        if (blIsDevReadSetKeyResOk)
                        {
                            blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_select_encode, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                        }
                    }
                }
                else
                {
                    commandKey.SetVal(paraArea, Command_Key.PARA_chinese_mode, (byte)0);
                    if (blIsDevReadSetKeyResOk)
                    {
                        blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_chinese_mode, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                    }
                }

                // Takes the three characters starting at index 5 of the paper-width text and
                // parses them as a short, so the width key uses the short overload of SetVal. Text
                // shorter than eight characters makes Substring throw.
                commandKey.SetVal(paraArea, Command_Key.PARA_print_width, short.Parse(this.cmbPaperWidth.Text.Substring(5, 3)));
                if (blIsDevReadSetKeyResOk)
                {
                    blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_print_width, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                }

                // Each M_ToSet_ flag gates one setting, so settings the form did not enable are
                // not written at all.
                if (this.M_ToSet_PaperMode)
                {
                    tmpStrControlValue = this.cmbPaperMode.Text;
                    // Looks up the value for the shown caption in M_DictPaperMode. tmpiChk_Msg
                    // equal to 1 marks a hit, and on a miss the paper mode is silently not
                    // written.
                    string TmpPaperMode = GlobalCmnDalnerixVar.DictCaption2Value(this.cmbPaperMode.Text, M_DictPaperMode, ref tmpiChk_Msg);
                    if (tmpiChk_Msg == 1)
                    {
                        commandKey.SetVal(tmpiMainGetArea, Command_Key.PARA_paper_mode, byte.Parse(TmpPaperMode));
                        if (blIsDevReadSetKeyResOk)
                        {
                            blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_paper_mode, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                        }
                    }
                }

                if (this.M_ToSet_ComBaudRate)
                {
                    // The baud rate is sent as an int parsed from the combo text, so it uses a
                    // different SetVal overload from the one-byte keys.
                    commandKey.SetVal(paraArea, Command_Key.PARA_uart_baudrate, int.Parse(this.cmbBaudRate.Text));
                    if (blIsDevReadSetKeyResOk)
                    {
                        blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_uart_baudrate, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                    }
                }

                //not set, when the printer model name in the GlobalConst.FTN_USBSet_Type1
                if (!GlobalConst.FTN_USBSet_Type1.Contains("," + printer.ModelName + ","))
                {
                    if (this.M_ToSet_ComDataBit)
                    {
                        commandKey.SetVal(paraArea, Command_Key.PARA_uart_databits, byte.Parse(this.cmbDataLength.Text));
                        if (blIsDevReadSetKeyResOk)
                        {
                            blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_uart_databits, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                        }
                    }
                    if (this.M_ToSet_ComStopBit)
                    {
                        commandKey.SetVal(paraArea, Command_Key.PARA_uart_stopbits, (byte)this.comboBox6.SelectedIndex);
                        if (blIsDevReadSetKeyResOk)
                        {
                            blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_uart_stopbits, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                        }
                    }
                    if (this.M_ToSet_ComParityCheck)
                    {
                        commandKey.SetVal(paraArea, Command_Key.PARA_uart_parity, (byte)this.cmbParitySelecttion.SelectedIndex);
                        if (blIsDevReadSetKeyResOk)
                        {
                            blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_uart_parity, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                        }
                    }
                }

                if (this.M_ToSet_ComFlowControl)
                {
                    // Maps the selected handshaking index to a value through GlobalDalnerixVar's
                    // parallel index and value tables. The key is written only when the lookup
                    // reports 1, and the value text must convert to an int that fits the byte
                    // cast.
                    tmpStrControlValue = GlobalDalnerixVar.ItemIndex2ItemValue(this.cmbHandshaking.SelectedIndex, GlobalDalnerixVar.Handshaking_Values, GlobalDalnerixVar.Handshaking_ItemIndexs, ref tmpiChk_Result);
                    if (tmpiChk_Result == 1)
                    {
                        commandKey.SetVal(paraArea, Command_Key.PARA_uart_flow_mode, (byte)Convert.ToInt32(tmpStrControlValue));
                        if (blIsDevReadSetKeyResOk)
                        {
                            blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_uart_flow_mode, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                        }
                    }
                }

                // Models in this list store the code page under a second key. Either way the value
                // is the printer's table index for the selected code page name, parsed to a byte.
                if (GlobalConst.CodePageKey_322.Contains("," + this.printer.ModelName + ","))
                {
                    commandKey.SetVal(paraArea, Command_Key.PARA_character_code_page_2, byte.Parse(this.printer.GetCodeTableIndex(this.cmbCodepage.Text, "")));
                    if (blIsDevReadSetKeyResOk)
                    {
                        blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_character_code_page_2, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                    }
                }
                else
                {
                    commandKey.SetVal(paraArea, Command_Key.PARA_character_code_page, byte.Parse(this.printer.GetCodeTableIndex(this.cmbCodepage.Text, "")));
                    if (blIsDevReadSetKeyResOk)
                    {
                        blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_character_code_page, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                    }
                }

                commandKey.SetVal(paraArea, Command_Key.PARA_international_character, (byte)this.cmbInternatCharSet.SelectedIndex);
                if (blIsDevReadSetKeyResOk)
                {
                    blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_international_character, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                }

                // The conditional yields an int, so the cutter flag is written through the int
                // overload of SetVal.
                commandKey.SetVal(paraArea, Command_Key.PARA_cut_enable, checkBox1.Checked ? 1 : 0);
                if (blIsDevReadSetKeyResOk)
                {
                    blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_cut_enable, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                }

                // Cut mode is 0 for the first radio button and 1 for the second. With neither
                // checked it stays 0.
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","), GlobalConst.CutterButtonSetting))
                {
                    byte tmpCutterInvokeMode = 0;
                    if (radioButton17.Checked)
                    {
                        tmpCutterInvokeMode = 0;
                    }
                    else if (radioButton18.Checked)
                    {
                        tmpCutterInvokeMode = 1;
                    }
                    commandKey.SetVal(paraArea, Command_Key.PARA_cut_mode, tmpCutterInvokeMode);
                    if (blIsDevReadSetKeyResOk)
                    {
                        blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_cut_mode, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                    }
                }

                // The cutter actions are written only when the cutter is enabled and the model is
                // not in NotNeedCutter_CoverIn. isNewCutterMode then chooses between two keys that
                // take a value from a list of choices and two on/off keys.
                if (checkBox1.Checked && (!GlobalConst.NotNeedCutter_CoverIn.Contains("," + this.printer.ModelName + ",")))
                {
                    if (isNewCutterMode)
                    {
                        byte tmpPower = 0;
                        byte tmpCoverin = 0;
                        // Only the first matching radio button in the else-if chain below sets the
                        // power-on action. With none checked, tmpPower stays 0, the same value
                        // this first check assigns.
                        if (radioButton3.Checked)
                        {
                            tmpPower = 0;
                        }

                        if (radioButton15.Checked)
                        {
                            tmpPower = 1;
                        }
                        else if (radioButton11.Checked)
                        {
                            tmpPower = 4;
                        }
                        else if (radioButton12.Checked)
                        {
                            tmpPower = 5;
                        }
                        else if (radioButton13.Checked)
                        {
                            tmpPower = 6;
                        }
                        else if (radioButton14.Checked)
                        {
                            tmpPower = 7;
                        }
                        else if (radioButton22.Checked)
                        {
                            tmpPower = 2;
                        }
                        else if (radioButton23.Checked)
                        {
                            tmpPower = 8;
                        }else if(radioButton24.Checked){
                            tmpPower = 11;
                        }

                        // Sends the power-on action code chosen above. Possible codes are 0, 1, 2,
                        // 4 to 8 and 11, depending on which radio button is checked.
                        commandKey.SetVal(paraArea, Command_Key.PARA_power_on_action, tmpPower);
                        if (blIsDevReadSetKeyResOk)
                        {
                            blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_power_on_action, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                        }

                        // The cover-closed action follows the same pattern as the power-on action:
                        // the first checked button in the chain wins, and the default is 0.
                        if(!GlobalConst.NotNeedCutter_CoverIn.Contains("," + this.printer.ModelName + ",")){
                            if (radioButton2.Checked)
                            {
                                tmpCoverin = 0;
                            }

                            if (radioButton16.Checked)
                            {
                                tmpCoverin = 1;
                            }
                            else if (radioButton7.Checked)
                            {
                                tmpCoverin = 4;
                            }
                            else if (radioButton8.Checked)
                            {
                                tmpCoverin = 5;
                            }
                            else if (radioButton9.Checked)
                            {
                                tmpCoverin = 6;
                            }
                            else if (radioButton10.Checked)
                            {
                                tmpCoverin = 7;
                            }
                            else if (radioButton19.Checked)
                            {
                                tmpCoverin = 2;
                            }
                            else if (radioButton20.Checked)
                            {
                                tmpCoverin = 8;
                            }else if(radioButton21.Checked){
                                tmpCoverin = 11;
                            }
                            commandKey.SetVal(paraArea, Command_Key.PARA_act_after_cover_in, tmpCoverin);
                            if (blIsDevReadSetKeyResOk)
                            {
                                blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_act_after_cover_in, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                            }
                        }
                    }
                    else
                    {
                        // In the older cutter mode, both the cover and power-on cutting settings
                        // are plain flags taken from single radio buttons.
                        commandKey.SetVal(paraArea, Command_Key.PARA_cover_cut, this.radioButton1.Checked ? 1 : 0);
                        if (blIsDevReadSetKeyResOk)
                        {
                            blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_cover_cut, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                        }

                        commandKey.SetVal(paraArea, Command_Key.PARA_poweron_cut, this.radioButton4.Checked ? 1 : 0);
                        if (blIsDevReadSetKeyResOk)
                        {
                            blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_poweron_cut, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                        }
                    }

                }

                commandKey.SetVal(paraArea, Command_Key.PARA_auto_line_feed, (byte)this.comboBox7.SelectedIndex);
                if (blIsDevReadSetKeyResOk)
                {
                    blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_auto_line_feed, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                }

                // Unless the model is excluded, the inside-buzzer key gets four bytes: enable
                // flag, beep count, beeping time and pause time. Each text box must hold 0 to 255
                // or byte.Parse throws.
                if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","), GlobalConst.FTN_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__02_IsN))
                {
                    LPPara[0] = (byte)(this.chkBuzzerInBuzzerState.Checked ? 1 : 0);
                    LPPara[1] = byte.Parse(this.txtBuzzerInBuzzerBeepTimes.Text);
                    LPPara[2] = byte.Parse(this.txtBuzzerInBuzzerBeepingTime.Text);
                    LPPara[3] = byte.Parse(this.txtBuzzerInBuzzerTimeForStopBeeping.Text);
                    commandKey.SetVal(paraArea, Command_Key.PARA_cut_buzzer_enable, LPPara);
                    if (blIsDevReadSetKeyResOk)
                    {
                        blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_cut_buzzer_enable, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                    }
                }

                // Writes the same cut-buzzer key as the block above, but with a different layout:
                // enable flag, buzzer type, then a 16-bit beeping time. A model in both lists gets
                // the key written twice.
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","), GlobalConst.FTN_BuzzerB_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY))
                {
                    LPPara = new byte[4];
                    int iBuzzerType = 0;
                    short shtBeepingTime = 1;
                    LPPara[0] = (byte)(this.BuzzerB_chkBuzzerBuzzerState_checkBox2.Checked ? 1 : 0);
                    tmpStrControlValue = this.BuzzerB_cmbBuzzerType.Text;
                    // The buzzer type comes from M_DictBuzzerType by caption and falls back to 0
                    // when the caption is not found. The ToString and byte.Parse round trip throws
                    // if the value is negative or above 255.
                    tmpStrID = GlobalCmnDalnerixVar.DictCaption2Value(this.BuzzerB_cmbBuzzerType.Text, M_DictBuzzerType, ref tmpiChk_Msg);
                    if (tmpiChk_Msg == 1)
                    {
                        iBuzzerType = int.Parse(tmpStrID);
                    }
                    else
                    {
                        //默认
                        iBuzzerType = 0;
                    }
                    LPPara[1] = byte.Parse(iBuzzerType.ToString());
                    shtBeepingTime = short.Parse(this.BuzzerB_txtBeepingTime.Text);
                    // Splits the time low byte first. For example, 300 is 0x012C, so byte 2 is
                    // 0x2C (44) and byte 3 is 0x01. A negative time keeps its two's-complement
                    // bytes.
                    LPPara[2] = (byte)(shtBeepingTime & 0xFF);
                    LPPara[3] = (byte)((shtBeepingTime & 0xFF00) >> 8);
                    commandKey.SetVal(paraArea, Command_Key.PARA_cut_buzzer_enable, LPPara);
                    if (blIsDevReadSetKeyResOk)
                    {
                        blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_cut_buzzer_enable, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                    }
                }

                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","), GlobalConst.FTN_BuzzerC_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY))
                {
                    // Act_ShowToDevData_01 fills iPara by reference. Bytes 1 to 3 are then
                    // overwritten from the text boxes, so only its byte 0 reaches the device.
                    Act_ShowToDevData_01(ref iPara);
                    iPara[1] = byte.Parse(this.BuzzerC_txtBuzzerInBuzzerBeepTimes.Text);
                    iPara[2] = byte.Parse(this.BuzzerC_txtBuzzerInBuzzerBeepingTime.Text);
                    iPara[3] = byte.Parse(this.BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping.Text);
                    commandKey.SetVal(paraArea, Command_Key.PARA_cut_buzzer_enable, iPara);
                    if (blIsDevReadSetKeyResOk)
                    {
                        blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_cut_buzzer_enable, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                    }
                }

                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","), GlobalConst.FTN_Buzzer_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY))
                {
                    // Only bytes 0 and 1 are set. Bytes 2 and 3 keep the zeros of the freshly
                    // created array.
                    iBuzzerOutBuzzerPara[0] = (byte)(this.chkBuzzerOutBuzzerState.Checked ? 1 : 0);
                    iBuzzerOutBuzzerPara[1] = byte.Parse(this.txtBuzzerOutBuzzerBeepTimes.Text);
                    commandKey.SetVal(paraArea, Command_Key.PARA_BuzzerOutBuzzerState, iBuzzerOutBuzzerPara);
                    if (blIsDevReadSetKeyResOk)
                    {
                        blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_BuzzerOutBuzzerState, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                    }
                }

                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","), GlobalConst.FTN_BuzzerC_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY))
                {
                    // This layout clears the first two bytes and stores the outer beeping time low
                    // byte first. For example, 1000 is sent as 0xE8, 0x03.
                    iBuzzerHasOutBuzzerPara[0] = 0;
                    iBuzzerHasOutBuzzerPara[1] = 0;
                    shtTP900iBuzzerTime = short.Parse(this.BuzzerC_txtBuzzerOutBuzzerBeepingTime.Text);
                    iBuzzerHasOutBuzzerPara[2] = (byte)(shtTP900iBuzzerTime & 0xFF);
                    iBuzzerHasOutBuzzerPara[3] = (byte)((shtTP900iBuzzerTime & 0xFF00) >> 8);
                    commandKey.SetVal(paraArea, Command_Key.PARA_BuzzerOutBuzzerState, iBuzzerHasOutBuzzerPara);
                    if (blIsDevReadSetKeyResOk)
                    {
                        blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_BuzzerOutBuzzerState, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                    }
                }

                commandKey.SetVal(paraArea, Command_Key.PARA_dpi, (byte)this.comboBox9.SelectedIndex);
                if (blIsDevReadSetKeyResOk)
                {
                    blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_dpi, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                }

                // The USB interface key is skipped when nothing is selected or the model is in the
                // type-1 USB list.
                if (!GlobalConst.FTN_USBSet_Type1.Contains("," + this.printer.ModelName + ",") && this.comboBox10.SelectedIndex != -1)
                {
                    if (GlobalCmnVar.ContainsBritetoName(this.printer.ModelName, GlobalConst.VirtualPort_TP80K))
                    {
                        // For models in the virtual-port list, index 2 is sent as 5 and every
                        // other index is sent unchanged. For example, 0 stays 0 and 3 stays 3.
                        commandKey.SetVal(paraArea, Command_Key.PARA_usb_interface_select, (byte)(this.comboBox10.SelectedIndex == 2 ? 5 : this.comboBox10.SelectedIndex));
                    }
                    else
                    {
                        commandKey.SetVal(paraArea, Command_Key.PARA_usb_interface_select, (byte)this.comboBox10.SelectedIndex);
                    }
                    if (blIsDevReadSetKeyResOk)
                    {
                        blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_usb_interface_select, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                    }
                }

                if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","), GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN))
                {
                    commandKey.SetVal(paraArea, Command_Key.PARA_buzzer_enable, (byte)(this.chkBuzzerState.Checked ? 1 : 0));
                    if (blIsDevReadSetKeyResOk)
                    {
                        blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_buzzer_enable, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                    }
                }

                if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","), GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN))
                {
                    // Volume is the combo index plus one, so the first entry sends 1. With no
                    // selection, -1 plus one sends 0.
                    commandKey.SetVal(paraArea, Command_Key.PARA_buzzer_volum, (byte)(this.cmbBuzzerSoundVolume.SelectedIndex + 1));
                    if (blIsDevReadSetKeyResOk)
                    {
                        blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_buzzer_volum, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                    }
                }

                // Passes the read-back switch and the shared result variables by reference, so the
                // read-back inside Action_SetAdThreshold updates the same variables as the calls
                // above.
                Action_SetAdThreshold(ref tmpStrTemp, blIsDevReadSetKeyResOk, ref blIsXHasIVal, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);

                if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.Param_HaveSetEps))
                {
                    commandKey.SetVal(paraArea, Command_Key.PARA_epson_opos_flag, (byte)(cbxSetEps.SelectedIndex));
                    if (blIsDevReadSetKeyResOk)
                    {
                        blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_epson_opos_flag, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                    }
                }

                if (GlobalConst.FormConfigurationPrinting_TP80BE.Contains("," + this.printer.ModelName + ","))
                {
                    // Index 0 and index 1 each send one fixed raw command through WriteData. Any
                    // other index, including no selection, shows a message and returns before the
                    // save step.
                    int iExpres_N31Out2Out = this.comboBox4.SelectedIndex;
                    if (iExpres_N31Out2Out == 0)
                    {
                        // This fixed raw command is written to the port as-is and is not built
                        // through commandKey. Its bytes must stay exactly as they are.
                        byte[] commond = {0x1B,0x1C,0x26,0x20,0x56,0x31,0x20,0x73,0x65,0x74,0x76,0x61,0x6C,0x20,0x22,0x64,0x65,0x63,0x6F,0x64,0x65,0x22,0x20,0x22,0x65,0x6E,0x61,0x62,0x6C,0x65,0x22,0x0D,0x0A}; 
                        printer.WriteData(commond, commond.Length);
                    }
                    else if (iExpres_N31Out2Out == 1)
                    {
                        byte[] commond = { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20, 0x73, 0x65, 0x74, 0x76, 0x61, 0x6C, 0x20, 0x22, 0x64, 0x65, 0x63, 0x6F, 0x64, 0x65, 0x22, 0x20, 0x22, 0x64, 0x69, 0x73, 0x61, 0x62, 0x6C, 0x65, 0x22, 0x0D, 0x0A };
                        printer.WriteData(commond, commond.Length);
                    }
                    else
                    {
                        // Returning here skips the save, reset and final message. finally still
                        // closes the port.
                        MessageBox.Show(GlobalLangVar.SLang_All_00230526_01);
                        return;
                    }
                }

                if (GlobalConst.NetMode_TP80NPS.Contains("," + this.printer.ModelName + ","))
                {
                    // The remaining model-gated keys follow the same pattern: write the combo
                    // index as a byte, then read it back when read-back is enabled.
                    commandKey.SetVal(paraArea, Command_Key.PARA_NetSwitch, (byte)this.comboBox5.SelectedIndex);
                    if (blIsDevReadSetKeyResOk)
                    {
                        blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_NetSwitch, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                    }
                }



                if (GlobalConst.WiFi_Flashing_Light.Contains("," + this.printer.ModelName + ","))
                {
                    commandKey.SetVal(paraArea, Command_Key.PARA_WiFi_Flashing_Light, (byte)this.comboBox13.SelectedIndex);
                    if (blIsDevReadSetKeyResOk)
                    {
                        blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_WiFi_Flashing_Light, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                    }
                }

                //二维码大小
                if (GlobalConst.QrcodeSizeSetting.Contains("," + this.printer.ModelName + ","))
                    {
                        commandKey.SetVal(paraArea, Command_Key.PARA_QRCode_Size, (byte)this.comboBox15.SelectedIndex);
                        if (blIsDevReadSetKeyResOk)
                        {
                            blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_QRCode_Size, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                        }
                    }

                if (GlobalConst.DetectionTP900i.Contains("," + this.printer.ModelName + ","))
                    {
                        // Models in this list get two detection keys, each taken from its own
                        // combo.
                        commandKey.SetVal(paraArea, Command_Key.PARA_Paper_Retrieval_Detection, (byte)this.comboBox16.SelectedIndex);
                        if (blIsDevReadSetKeyResOk)
                        {
                            blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_Paper_Retrieval_Detection, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                        }

                        commandKey.SetVal(paraArea, Command_Key.PARA_take_paper_detect_enable, (byte)this.comboBox17.SelectedIndex);
                        if (blIsDevReadSetKeyResOk)
                        {
                            blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_take_paper_detect_enable, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                        }
                    }

                if (GlobalConst.VirtualBuzzerTP900i.Contains("," + this.printer.ModelName + ","))
                    {
                        // Writes the buzzer switch key again, this time from a combo index. This
                        // comes later in the sequence than the checkbox-based write of the same
                        // key above.
                        commandKey.SetVal(paraArea, Command_Key.PARA_buzzer_enable, (byte)this.comboBox18.SelectedIndex);
                        if (blIsDevReadSetKeyResOk)
                        {
                            blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_buzzer_enable, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                        }
                    }

                //走纸按键功能
                if (GlobalConst.feedButtonFunc.Contains("," + this.printer.ModelName + ","))
                {
                    commandKey.SetVal(paraArea, Command_Key.PARA_ActionAfterPaperFeed, (byte)comboBox14.SelectedIndex);
                    if (blIsDevReadSetKeyResOk)
                    {
                        blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_ActionAfterPaperFeed, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                    }
                }

                //TL31保持使用PARA_paper_mode，使用0--ESC/POS，使用2--TSPL
                if (GlobalConst.PPL_TL31.Contains("," + this.printer.ModelName + ","))
                {
                    //协议 0-ESC 2-TSPL
                    byte BelProtocol = 0;
                    // Combo text other than the two listed values leaves the protocol at 0.
                    switch (comboBox8.Text)
                    {
                        case "ESC":
                            BelProtocol = 0;
                            break;
                        case "TSPL":
                            BelProtocol = 2;
                            break;
                    }
                    commandKey.SetVal(paraArea, Command_Key.PARA_paper_mode, BelProtocol);
                    if (blIsDevReadSetKeyResOk)
                    {
                        blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_protocol, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                    }
                }

                //TP807保持使用PARA_protocol，ESC-7、XML-8
                if (GlobalConst.PPL_TP807.Contains("," + this.printer.ModelName + ","))
                {
                    //命令固件使用PARA_protocol
                    byte BelProtocol = 0;
                    // Here the fallback for unmatched text is 0, which is neither of the two codes
                    // this switch assigns.
                    switch (comboBox8.Text)
                    {
                        case "ESC":
                            BelProtocol = 7;
                            break;
                        case "XML":
                            BelProtocol = 8;
                            break;
                    }
                    commandKey.SetVal(paraArea, Command_Key.PARA_protocol, BelProtocol);
                    if (blIsDevReadSetKeyResOk)
                    {
                        blIsXHasIVal = commandKey.DevReadSetKeyRes(Command_Key.PARA_protocol, blIsXHasIAry4IndexValue, ref nReadSetKeyResRes);
                    }
                }


                //操作Ad阈值--使用4个字节命令
                if (GlobalConst.FormConfigurationPrinting_AD_POS80K.Contains("," + this.printer.ModelName + ","))
                {

                    // Uses the same digit-only check as the first AD threshold block. A value that
                    // fails it returns before the save step.
                    Regex reg4AdThreshold_POS80K = new Regex(@"^\d+$");
                    if (reg4AdThreshold_POS80K.IsMatch(this.txtAdThreshold.Text))
                    {
                        int iAdData_POS80K = Convert.ToInt32(txtAdThreshold.Text);

                        // Byte 15 of this header is replaced with paraArea before the threshold bytes
                        // from intToByte are appended.
                        byte[] cmd_ParamRegionData = {0x1B,0x1C,0x26,0x20,0x56,0x31,0x20,0x73,0x65,0x74,0x6B,0x65,0x79,
                            0x0D,0x0A,0x01,0xE5,0x00,0x04};
                        // Index 15 is the only header byte changed at run time. paraArea is placed
                        // there so the raw command targets the same parameter area as the SetVal
                        // calls.
                        cmd_ParamRegionData[15] = this.paraArea;
                        // intToByte is a different helper from the Int2Byte used in the first AD
                        // threshold block. The threshold bytes are appended directly after the
                        // 19-byte header.
                        byte[] iAry4_ParamRegionData = this.intToByte(iAdData_POS80K);
                        byte[] cmd_all = new byte[cmd_ParamRegionData.Length + iAry4_ParamRegionData.Length];
                        cmd_ParamRegionData.CopyTo(cmd_all, 0);
                        iAry4_ParamRegionData.CopyTo(cmd_all, cmd_ParamRegionData.Length);
                        this.printer.WriteData(cmd_all, cmd_all.Length);
                    }
                    else
                    {
                        MessageBox.Show("请输入正确Ad阈值参数");
                        return;
                    }

                }


                //调整AD阈值，TP80BL
                if (GlobalConst.FormConfigurationPrinting_AD_TP80BL.Contains("," + this.printer.ModelName + ","))
                {

                    Regex reg4AdThreshold_TP80BL = new Regex(@"^\d+$");
                    if (reg4AdThreshold_TP80BL.IsMatch(this.txtAdThreshold.Text))
                    {
                        int iAdData_TP80BL = Convert.ToInt32(txtAdThreshold.Text);

                        byte[] cmd_ParamRegionData = {0x1B,0x1C,0x26,0x20,0x56,0x31,0x20,0x73,0x65,0x74,0x6B,0x65,0x79,
                            0x0D,0x0A,0x01,0xE2,0x00,0x04};
                        // Same construction as the block above: the area byte goes at index 15,
                        // then the threshold bytes are appended. Only the header constants differ.
                        cmd_ParamRegionData[15] = this.paraArea;
                        byte[] iAry4_ParamRegionData = this.intToByte(iAdData_TP80BL);
                        byte[] cmd_all = new byte[cmd_ParamRegionData.Length + iAry4_ParamRegionData.Length];
                        cmd_ParamRegionData.CopyTo(cmd_all, 0);
                        iAry4_ParamRegionData.CopyTo(cmd_all, cmd_ParamRegionData.Length);
                        this.printer.WriteData(cmd_all, cmd_all.Length);
                    }
                    else
                    {
                        MessageBox.Show("请输入正确Ad阈值参数");
                        return;
                    }

                }

                //N要保存参数的
                if (GlobalConst.FTN_DoSaveParamZone.Contains("," + this.printer.ModelName + ","))
                {
                    if (GlobalDevBriteto.Is_DOSaveParamZone)
                    {
                        //TP80N普通机型DO_save_param_zone指令后最好等几秒钟再发其它指令.
                        System.Threading.Thread.Sleep(GlobalConstVar.CWaitTimeBeforeRead02);
                        //发送指令后再读取回复，如果读取的上次的回复，先清除read buffer，再使用指令
                        GlobalDalnerixVar.ClearReadBuffer(this.printer);

                        P_GDS.DoActive(PrinterGDS.DO_save_param_zone);

                        // The save result is read only when read-back of DoActive is enabled for
                        // the model. Any exception from the read is swallowed, so a failed read
                        // never reaches the outer catch.
                        if (blIsDevReadDoActiveOk)
                        {
                            try
                            {
                                blIsDevReadDoActiveRes_DoSaveParamZoneIsOk = this.P_GDS.DevReadDoActiveRes_DoSaveParamZone(ref nDoActialRes_DoSaveParamZoneRes);
                            }
                            catch
                            {
                                //do nothing
                            }
                        }
                    }
                }
                else
                {
                    P_GDS.DoActive(PrinterGDS.DO_save_param_zone);
                }

                // For listed models, the device is reset unless the OEM setting equals 1. The wait
                // before the reset is 2500 ms and the pause after it is 100 ms.
                if (GlobalConst.FTN_N_IsSendRestartWhenSetPara.Contains("," + this.printer.ModelName + ","))
                {
                    if (GlobalCmnDalnerixVar.OemTC.Dev_IsNotSendRestartWhenSetPara != 1)
                    {
                        System.Threading.Thread.Sleep(2500);
                        P_GDS.DoActive(PrinterGDS.DO_reset_printer);
                        System.Threading.Thread.Sleep(100);
                    }
                }

                //parameter saved.
                if (GlobalConst.FTN_SetOkTip_Type1.Contains("," + this.printer.ModelName + ","))
                {
                    tmpStrErrHint = BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK;
                    SetTip1(tmpStrErrHint);
                    blIsFTipMsgIsNotNil = true;
                    tmpfTipMsgStr += tmpStrErrHint + " ";
                }
                //Set up completed , please re-print the label.
                else if (GlobalConst.FTN_SetOkTip_Type2.Contains("," + this.printer.ModelName + ","))
                {
                    tmpStrErrHint = BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess;
                    SetTip1(tmpStrErrHint);
                    blIsFTipMsgIsNotNil = true;
                    tmpfTipMsgStr += tmpStrErrHint + " ";
                }
                //85859-Setting up successfully, related parameters are automatically saved and after restaring the device take effect.
                else
                {
                    tmpStrErrHint = BRITETO.Printer.PrinterConfigure.ResourceMine.SetOKRestaring;
                    SetTip1(tmpStrErrHint);
                    blIsFTipMsgIsNotNil = true;
                    tmpfTipMsgStr += tmpStrErrHint + " ";
                }
            }
            catch (System.Exception ex)
            {
                // Builds the error tip from the exception message and a fixed error number.
                // Setting the flag makes the message box after finally show it.
                tmpStrErrHint = GlobalCmnVar.MyNewLine + ex.Message
                    + GlobalCmnVar.MyNewLine
                    + ("(ERRNO:20210827_105600)");
                SetTip1(tmpStrErrHint);
                blIsFTipMsgIsNotNil = true;
                tmpfTipMsgStr += tmpStrErrHint + " ";
            }
            finally
            {
                try
                {
                    // Closes the port whenever it is open here, including when it was already open
                    // before the click.
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
                catch (System.Exception exClosePort)
                {
                    // A failure to close the port is reported only when the debug check returns
                    // true. Otherwise it is ignored.
                    if (GlobalUtilityVar.IsDbgF1OfRealIsY())
                    {
                        tmpStrErrHint = GlobalLangVar.SLang_All_00210361_11
                            + GlobalCmnVar.MyNewLine + exClosePort.Message
                            + GlobalCmnVar.MyNewLine + ("(ERRNO:20210827_105700)");
                        SetTip1(tmpStrErrHint);
                        blIsFTipMsgIsNotNil = true;
                        tmpfTipMsgStr += GlobalCmnVar.MyNewLine + "(TEST - " + tmpStrErrHint + ") ";
                    }
                }

                GlobalCmnVar.SetCursorStop(this);
                GlobalCmnVar.Cursor_OfTemp_OfOld_UseIsY = false;
            }

            // The message box appears only when a tip or error was recorded. The early returns
            // inside the try never reach this point.
            if (blIsFTipMsgIsNotNil)
            {
                System.Windows.Forms.MessageBox.Show(tmpfTipMsgStr);
            }
        }


        /// <summary>
        /// Returns false with a hint in tmpfTipStr when input is invalid. The hint can stay empty,
        /// in which case the caller shows nothing. The AD threshold check runs only when the device
        /// permission matches the supported value, and a failure there stops validation before the
        /// buzzer check.
        /// </summary>
        private bool CheckTheData(ref string tmpfTipStr)
        {
            tmpfTipStr = "";

            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY)
            {
                if (!CheckTheData_AdThreshold(ref tmpfTipStr))
                {
                    return false;
                }
            }

            // For models with the BuzzerC layout, having both the inner and the outer buzzer
            // enabled is rejected with a fixed hint.
            if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","), GlobalConst.FTN_BuzzerC_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY)
                && this.BuzzerC_chkBuzzerInBuzzerState.Checked && this.BuzzerC_chkBuzzerOutBuzzerState.Checked)
            {
                tmpfTipStr = GlobalLangVar.SLang_All_00210362_11;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads only byte 0 of the device value: 1 selects the inner buzzer, 2 or 3 selects the
        /// outer buzzer, and any other value clears both checkboxes. The other bytes are ignored,
        /// and an empty array throws IndexOutOfRangeException.
        /// </summary>
        private void Act_DevDataToShow_01(byte[] tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable)
        {
            int tmpiChk_Msg = 0;
            string tmpStrID;
            string tmpStrCaption;

            if (tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] == 1)
            {
                BuzzerC_chkBuzzerInBuzzerState.Checked = true;
                this.BuzzerC_chkBuzzerOutBuzzerState.Checked = false;
            }
            else if (tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] == 2 || tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0] == 3)
            {
                BuzzerC_chkBuzzerInBuzzerState.Checked = false;
                this.BuzzerC_chkBuzzerOutBuzzerState.Checked = true;
                tmpStrID = tmpfAryByte4_BuzzerC_OfCmdPARABuzzerInBuzzerEnable[0].ToString();

                // Converts the numeric code to its caption through
                // M_Dict_BuzzerC_BuzzerOutBuzzerType. The combo is changed only when the lookup
                // reports 1, so an unknown code leaves the current selection as it was.
                tmpStrCaption = GlobalCmnDalnerixVar.DictValue2Caption(tmpStrID, M_Dict_BuzzerC_BuzzerOutBuzzerType, ref tmpiChk_Msg);
                if (tmpiChk_Msg == 1)
                {
                    GlobalCmnDalnerixVar.SetComboBoxItemByText(this.BuzzerC_cmbBuzzerOutBuzzerType, tmpStrCaption);
                }
            }
            else
            {
                BuzzerC_chkBuzzerInBuzzerState.Checked = false;
                this.BuzzerC_chkBuzzerOutBuzzerState.Checked = false;
            }
        }
    }
}
