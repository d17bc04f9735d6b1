/*
 * A dialog that reads a printer's Bluetooth name, pairing password and simple-pairing flag into
 * its controls, and writes edited values back. SetPrinter must be called before the form loads,
 * because ReadPara (run on Load) and the write button both use the printer, PrinterGDS and
 * Command_Key instances it creates. Reading and writing each pick one of three routes by the
 * printer's model name: Command_Key parameters, mostly PrinterGDS parameters, or a fixed 34-byte
 * block sent after the shared bCMD header. The block route keeps its bytes in the bData field from
 * the read until the write. After a successful write the form sends a fixed byte sequence to the
 * printer and closes.
 */
using System;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using CurrentError = BRITETO.Printer.CurrentError;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetBT : Form
    {
        BasePrinter printer;
        PrinterGDS pg;
        Command_Key cmdKey;
		/// <summary>
		/// Command header for the block route. ReadPara sets index 11 to 'R' and btnWrite_Click
		/// sets it to 'W' before sending it, so one array serves both directions.
		/// </summary>
		private byte[] bCMD = new byte[] {0x12, (byte)0xB9, (byte)0xA4, (byte)0xB3, (byte)0xCC, (byte)0xC3, (byte)0xFC, (byte)0xC1, (byte)0xEE, 0x42, 0x00, 0x57, 0x41 };
        /// <summary>
        /// Block layout as used here: bytes 0-15 hold the name, 22-25 the password and 31 the
        /// simple-pairing flag (1 = on). No other bytes are edited, so a write sends back whatever
        /// the last read stored in them.
        /// </summary>
        private byte[] bData = new byte[34];
        /// <summary>
        /// Level argument passed to every Command_Key call. It stays 1 unless SetPrinter lowers it
        /// to 0.
        /// </summary>
        byte byteSetParamLevel = 1;

        public FormSetBT()
        {
            InitializeComponent();
        }
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
            pg = new PrinterGDS(printer);
            cmdKey = new Command_Key(print);
            // The model lists are comma-delimited strings, so the name is wrapped in commas to
            // match a whole entry: model "T3" matches ",T3,T5," but not ",T30,". Level 0 is chosen
            // only when factory mode is also on.
            if (GlobalConst.IsFactory && GlobalConst.SetParam_Level.Contains("," + print.ModelName + ","))
            {
                byteSetParamLevel = 0;
            }

            // The BLE password checkbox is shown only for models in this list. ReadPara and
            // btnWrite_Click test the same list before they touch the BLE password parameter.
            if (GlobalConst.SetParam_BLEPassword.Contains("," + print.ModelName + ","))
            {
                cbxBlePassword.Visible = true;
            }
            else { cbxBlePassword.Visible = false; }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormSetBT_Load(object sender, EventArgs e)
        {
            ReadPara();
        }

        /// <summary>
        /// Fills the controls using the first matching branch: Command_Key models, then PrinterGDS
        /// models, then the raw block. Any exception is reported and closes the form.
        /// </summary>
        private void ReadPara()
        {
            // Remembered so the finally block closes the port only if this method opened it. A
            // port the caller already had open stays open.
            bool isPortOpen = printer.IsPortOpen;
            try
            {
                if (isPortOpen == false)
                {
                    printer.OpenPort();
                }
              
                if (GlobalConst.SetBTParam_T300PRO.Contains("," + printer.ModelName + ","))
                {
                    //清空缓冲区
                    byte i = 0;
                    // Drains pending input: one read, then fresh 256-byte reads repeat until a
                    // read leaves the last byte zero. This keeps stale replies from being taken as
                    // parameter values.
                    byte[] buff = new byte[256];
                    printer.ReadDataS(ref buff, 0, 256);
                    do
                    {
                        buff = new byte[256];
                        printer.ReadDataS(ref buff, 0, 256);
                    } while (buff[255] != 0);
                    // Name and password are read with length 31. This matches the 31-byte buffers
                    // btnWrite_Click writes for these models.
                    txtBluetoothName.Text = cmdKey.GetVal(byteSetParamLevel,Command_Key.PARA_bt_name, 31);
                    txtPassword.Text = cmdKey.GetVal(byteSetParamLevel,Command_Key.PARA_bt_pwd ,31);
                    cmdKey.GetVal(byteSetParamLevel,Command_Key.PARA_bt_need_pwd, ref i);
                    bool needSpecial = false;
                    if (GlobalConst.FormSetting_Deli_BTSetting.Contains(string.Format(",{0},", printer.ModelName)))
                    {
                        needSpecial = true;
                    }
                    // For models in the special list the flag is inverted: a stored 0 checks the
                    // box and a stored 1 unchecks it. Other models show 1 as checked. Any value
                    // other than 0 or 1 leaves the box unchanged.
                    switch (i)
                    {
                        case 0:
                            chkSimplePairing.Checked = needSpecial;
                            break;
                        case 1:
                            chkSimplePairing.Checked =! needSpecial;
                            break;
                        default:
                            break;
                    }
                }
                else if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," + printer.ModelName + ","))
                {
                    //蓝牙配对名称
                    string btNameStr = pg.GetVal(PrinterGDS.PARA_bt_name);
                    // For models in BTNameWithMAC, a five-character suffix that starts with '-' is
                    // removed. For example, "Printer-AB12" has 12 characters and index 7 is '-',
                    // so the text becomes "Printer". Names of five characters or fewer are kept
                    // whole.
                    txtBluetoothName.Text = btNameStr.Substring(0, (GlobalConst.BTNameWithMAC.Contains("," + printer.ModelName + ",") && btNameStr.Length >5 && btNameStr.Substring(btNameStr.Length - 5, 1) == "-") ? btNameStr.Length - 5 : btNameStr.Length);//蓝牙名称加了后缀
                    // The name is then cut to at most 10 characters, so "BluetoothPrinter" becomes
                    // "BluetoothP".
                    txtBluetoothName.Text = txtBluetoothName.Text.Substring(0, txtBluetoothName.Text.Length > 10 ? 10 : txtBluetoothName.Text.Length);
                    //配对密码
                    if (GlobalConst.SetParam_BLEPassword.Contains("," + printer.ModelName + ","))
                    {
                        byte bleModeBys=0;
                        cmdKey.GetVal(byteSetParamLevel,Command_Key.PARA_bt_BLE_Password, ref bleModeBys);
                        // A stored 1 switches the password box to 6-digit BLE mode. Any other
                        // value gives 4 digits.
                        setUI(bleModeBys ==1);
                        txtPassword.Text = cmdKey.GetVal(byteSetParamLevel,Command_Key.PARA_bt_pwd ,31);
                    }
                    else
                    {
                        txtPassword.Text = pg.GetVal(PrinterGDS.PARA_bt_pwd);
                    }
                   

                    //简易配对
                    btNameStr = pg.GetVal(PrinterGDS.PARA_bt_simple_pairing);
                    // Only the exact string "enable" checks the box.
                    chkSimplePairing.Checked = (btNameStr == "enable");
                }
                else
                {
                    //BT
                    bCMD[11] = (byte)'R';
                    // Sends the header with 'R' at index 11, then waits 200 ms for the printer to
                    // answer before reading.
                    printer.WriteData(bCMD,bCMD.Length);
                    System.Threading.Thread.Sleep(200);
                    int countRealRead = printer.ReadData(ref bData);
                    int countExtraRead = 0;
                    // A reply may arrive in two parts, so a second read is appended after the
                    // bytes already received. For example, 20 bytes and then 14 fill indexes
                    // 20-33.
                    if (countRealRead != 34)
                    {
                        //是一次没读完
                        byte[] bytes_Receive = new byte[256];
                        countExtraRead = printer.ReadData(ref bytes_Receive);
                        for (int i = 0; i < countExtraRead; i++)
                        {
                            bData[countRealRead + i] = bytes_Receive[i];
                        }
                    }
                    // Any total other than exactly 34 bytes counts as a failed read: a message is
                    // shown, and the port and form are closed.
                    if (countRealRead + countExtraRead != 34)
                    {
                        MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.ReadDataNotSucess);
                        printer.ClosePort();
                        this.Close();
                    }

                    // The name is decoded from all 16 bytes with the system default code page,
                    // which btnWrite_Click also uses to encode it back.
                    byte[] btName = new byte[16];
                    for (int i = 0; i < btName.Length; i++)
                    {

                        btName[i] = bData[i];
                    }
                    txtBluetoothName.Text = Encoding.Default.GetString(btName);


                    // The password occupies bytes 22-25.
                    byte[] btPwd = new byte[4];
                    for (int i = 0; i < btPwd.Length; i++)
                    {
                        btPwd[i] = bData[22 + i];
                    }
                    txtPassword.Text = Encoding.Default.GetString(btPwd);


                    // Byte 31 equal to 1 means simple pairing is on. Any other value leaves the
                    // box unchecked.
                    chkSimplePairing.Checked = bData[31] == 1;
                }
            }
            catch (Exception ex)
            {
                // Errors go to the shared handler and the form closes, so the dialog is not left
                // open after a failed read.
                CurrentError.ExceptionHandler.ProcessException(this, ex);
                this.Close();
            }
            finally
            {
                if (isPortOpen == false && printer.IsPortOpen == true)
                {
                    printer.ClosePort();
                }
            }

        }

        /// <summary>
        /// Switches the password box between 6-digit BLE mode and 4-digit mode, and swaps the digit
        /// in the label text to match. The swap shows only if the label contains a "4" or a "6".
        /// </summary>
        private void setUI(bool isBleMode)
        {
            if (isBleMode)
            {
                cbxBlePassword.Checked = true;
                txtPassword.MaxLength = 6;
                label5.Text = label5.Text.Replace("4", "6");
            }
            else
            {
                cbxBlePassword.Checked = false;
                txtPassword.MaxLength = 4;
                label5.Text = label5.Text.Replace("6", "4");
            }
        }
        /// <summary>
        /// Checks the password length, then writes the values through the same branch ReadPara
        /// chose for this model. It reports the outcome and, on success, sends the fixed sequence
        /// and closes the form.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
			bCMD[11] =(byte)'W';
            // The trimmed password must be exactly MaxLength characters: 4 normally, 6 in BLE
            // mode. The "4" in the message text is replaced by the required length.
            if (txtPassword.Text.Trim().Length !=txtPassword.MaxLength)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.BTPWD4Len.Replace("4",txtPassword.MaxLength.ToString()));
                return;
            }
            // The open state is recorded before any write so the finally block can restore it.
            bool isPortOpen = printer.IsPortOpen;
            try
            {
                if (printer.IsPortOpen == false)
                {
                    printer.OpenPort();
                }
                bool isOK = false;
                if (GlobalConst.SetBTParam_T300PRO.Contains("," + printer.ModelName + ","))
                {
                    // For models in the special list, the parameter area is unlocked before
                    // writing and saved afterwards. The printer is reset in this branch whatever
                    // the model.
                    if (GlobalConst.FormSetting_Deli_BTSetting.Contains("," + printer.ModelName + ","))
                    {
                        pg.DoActive(PrinterGDS.DO_unlock_para);
                    }
                    // Name and password are copied into zero-filled 31-byte arrays. Longer ASCII
                    // text is cut at 31 bytes, and shorter text is padded with zeros.
                    byte[] btName = new byte[31];
                    byte[] btNeedName = Encoding.ASCII.GetBytes(txtBluetoothName.Text);
                    Array.Copy(btNeedName, 0, btName, 0, btNeedName.Length > btName.Length ? btName.Length : btNeedName.Length);
                    cmdKey.SetVal(byteSetParamLevel, Command_Key.PARA_bt_name, btName);


                    byte[] btPwd = new byte[31];
                    byte[] btNeedPwd = Encoding.ASCII.GetBytes(txtPassword.Text);
                    Array.Copy(btNeedPwd, 0, btPwd, 0, btNeedPwd.Length > btPwd.Length ? btPwd.Length : btNeedPwd.Length);
                    cmdKey.SetVal(byteSetParamLevel, Command_Key.PARA_bt_pwd, btPwd);
                    bool needSpecial = false;
                    if (GlobalConst.FormSetting_Deli_BTSetting.Contains(string.Format(",{0},", printer.ModelName)))
                    {
                        needSpecial = true;
                    }
                    // Mirrors the inverted mapping in ReadPara: a checked box stores 0 for special
                    // models and 1 for others.
                    if (chkSimplePairing.Checked == true)
                    {
                        if (needSpecial)
                        {
                            cmdKey.SetVal(byteSetParamLevel, Command_Key.PARA_bt_need_pwd, 0);
                        }
                        else
                        {
                            cmdKey.SetVal(byteSetParamLevel, Command_Key.PARA_bt_need_pwd, 1);
                        }
                    }
                    else
                    {
                        if (needSpecial)
                        {
                            cmdKey.SetVal(byteSetParamLevel, Command_Key.PARA_bt_need_pwd, 1);
                        }
                        else
                        {
                            cmdKey.SetVal(byteSetParamLevel, Command_Key.PARA_bt_need_pwd, 0);
                        }
                    }
                    if (GlobalConst.FormSetting_Deli_BTSetting.Contains("," + printer.ModelName + ","))
                    {
                        pg.DoActive(PrinterGDS.DO_save_param_zone);
                    }
                    pg.DoActive(PrinterGDS.DO_reset_printer);
                    isOK = true;
                }
                else if (GlobalConst.IsbtnSetBTFunctionUseGDS.Contains("," + printer.ModelName + ","))
                {
                    //蓝牙配对名称
                    pg.SetVal(PrinterGDS.PARA_bt_name, txtBluetoothName.Text.Trim(), false);

                    // The BLE flag is written first. The password is then copied into a
                    // zero-filled 32-byte array and sent through Command_Key rather than
                    // PrinterGDS.
                    if (GlobalConst.SetParam_BLEPassword.Contains("," + printer.ModelName + ","))
                    {
                        cmdKey.SetVal(byteSetParamLevel,Command_Key.PARA_bt_BLE_Password, cbxBlePassword.Checked ? 1 : 0);
                        byte[] btPwd = new byte[32];
                        byte[] btNeedPwd = Encoding.ASCII.GetBytes(txtPassword.Text);
                        Array.Copy(btNeedPwd, 0, btPwd, 0, btNeedPwd.Length > btPwd.Length ? btPwd.Length : btNeedPwd.Length);
                        cmdKey.SetVal(byteSetParamLevel,Command_Key.PARA_bt_pwd, btPwd);
                    }
                    else
                    {
                        //配对密码
                        pg.SetVal(PrinterGDS.PARA_bt_pwd, txtPassword.Text.Trim());
                    }
                    //简易配对
                    pg.SetVal(PrinterGDS.PARA_bt_simple_pairing, chkSimplePairing.Checked ? "enable" : "disable");
                    isOK = true;
                }
                else
                {
                    //蓝牙名称
                    byte[] btNameBytes = Encoding.Default.GetBytes(txtBluetoothName.Text);
                    // Overwrites the 16 name bytes, padding with zeros past the encoded text.
                    // Encoded bytes beyond 16 are dropped.
                    for (int i = 0; i < 16; i++)
                    {
                        if (i < btNameBytes.Length)
                        {
                            bData[i] = btNameBytes[i];
                        }
                        else
                        {
                            bData[i] = 0;
                        }
                    }
                    //蓝牙密码
                    byte[] btPwdBytes = Encoding.Default.GetBytes(txtPassword.Text);
                    // Fills password bytes 22-25 the same way.
                    for (int i = 0; i < 4; i++)
                    {
                        if (i < btPwdBytes.Length)
                        {
                            bData[22 + i] = btPwdBytes[i];
                        }
                        else
                        {
                            bData[22 + i] = 0;
                        }

                    }
                    bData[31] = (byte)(chkSimplePairing.Checked ? 1 : 0);
                    // The 'W' header is sent first, and the 34-byte block only if the header was
                    // accepted. isOK ends as the result of the last send.
                    isOK = printer.WriteData(bCMD, bCMD.Length);
                    if (isOK)
                    {
                        isOK= printer.WriteData(bData, bData.Length);
                    }
                }

                // The Command_Key and PrinterGDS branches set isOK once their calls return. Only
                // the block branch can therefore reach the failure message without an exception.
                if (!isOK)
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure);
                }
                else
                {
                    MessageBox.Show(GlobalLangVar.SCmn_ResourceMine_SetOKRestaring);
                    // Fixed byte sequence sent after a successful write. The user sees the restart
                    // message before it is sent.
                    byte[] restPrinter = new byte[] { 0x1b, //0
                                                    0x1c, //1
                                                    0x26, //2
                                                    0x20, //3
                                                    0x56, //4
                                                    0x31, //5
                                                    0x20, //6
                                                    0x64, //7
                                                    0x6f, //8
                                                    0x20, //9
                                                    0x22, //10
                                                    0x72, //11
                                                    0x65, //12
                    0x73, //13
                    0x65, //14
                    0x74, //15
                    0x5f, //16
                    0x70, //17
                    0x72, //18
                    0x69, //19
                    0x6e, //20
                    0x74, //21
                    0x65, //22
                    0x72, //23
                    0x22, //24
                    0x0d, //25
                    0x0a }; //26
                    // Reopened if the port is no longer open at this point, so the sequence can
                    // still be sent.
                    if (!printer.IsPortOpen)
                    {
                        printer.OpenPort();
                    }
                    printer.WriteData(restPrinter, 0, restPrinter.Length);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                CurrentError.ExceptionHandler.ProcessException(this, ex);
            }
            finally
            {
                // Closes the port only when this method opened it.
                if (isPortOpen == false && printer.IsPortOpen == true)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Password key filter: only digits 0-9 and backspace get through, and other keys are
        /// marked handled and dropped. Typing "12a" leaves "12".
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Name key filter: accepts character codes from space (0x20) through 0x7F, plus backspace.
        /// Control keys and non-ASCII characters such as accented letters are dropped.
        /// </summary>
        private void txtBluetoothName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < ' ' || e.KeyChar > '\x007f') && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps the password length and label in step with the checkbox whenever the user or setUI
        /// changes it.
        /// </summary>
        private void cbxBlePassword_CheckedChanged(object sender, EventArgs e)
        {
            setUI(cbxBlePassword.Checked);
        }
    }
}
