/*
 * Windows Forms screen for testing and provisioning a printer in the factory. Buttons send fixed
 * byte sequences through the printer object, a serial port or a TCP connection; write a serial
 * number, MAC address and DHCP choice into the factory parameter area and read them back; and list
 * version, temperature and status lines. SetPrinter must run before any printer handler, because
 * it sets the printer and builds the Command_Key and PrinterGDS helpers that most parameter reads
 * and writes go through. MAC addresses come one per line from a chosen file, and a line is removed
 * once its address reads back equal. The form's choices are saved to a FactoryTestInfo file beside
 * the program on each settings write and restored on load.
 */
using BRITETO.Printer;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace BRITETO.PrinterSetting
{
    public partial class FormFactoryTest : Form
    {
        /// <summary>
        /// Single-bit masks from the high bit down: comBine[i] is 0x80 shifted right by i, so
        /// comBine[1] is 0x40 and comBine[7] is 0x01. The status methods AND a reply byte with one
        /// entry to test that bit.
        /// </summary>
        private byte[] comBine = new byte[] { 0x80, 0x40, 0x20, 0x10, 0x08, 0x04, 0x02, 0x01 };
        /// <summary>
        /// One-byte reply buffer that selectPrinterStatusInfo reuses on every query; it holds the
        /// last paper status byte read.
        /// </summary>
        private byte[] readPaperStatus = new byte[1];
        private BasePrinter printer;
        private Command_Key keyCommandManager;
        private PrinterGDS P_GDS;
        private bool paperAdquate;
        /// <summary>
        /// paperNotPresent, paperNearEnd and isPrintering are set only by the mask branches of
        /// selectPrinterStatusInfo and are read right after being set.
        /// </summary>
        private bool paperNotPresent;
        private bool paperNearEnd;
        private bool isPrintering;
        /// <summary>
        /// Lines of the chosen MAC file, in file order. Index 0 is the address shown in tbxMAC and
        /// written next. The array starts empty, so there is no address until a file is chosen or
        /// loadInfo restores one.
        /// </summary>
        private string[] macList = new string[] { };
        /// <summary>
        /// Path the MAC list was read from. After a verified write, btnSettingAll rewrites this
        /// file without its first line, and saveInfo stores the path as its last line.
        /// </summary>
        private string filePath;
        /// <summary>
        /// Both helpers wrap the same printer. Until this runs, printer, keyCommandManager and
        /// P_GDS are null, so every printer handler throws into its catch block.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
            keyCommandManager = new Command_Key(print);
            P_GDS = new PrinterGDS(print);
        }

        public FormFactoryTest()
        {
            InitializeComponent();
            // Limits typed serial numbers to eight characters; text set from code is not limited
            // by MaxLength.
            tbxSN.MaxLength = 8;
        }

        /// <summary>
        /// Bound to CheckedChanged, so gpbSN also follows code that sets cbxSN.Checked, such as
        /// btnSettingAll clearing it when tbxSN is blank.
        /// </summary>
        private void cbxSN_CheckedChanged(object sender, EventArgs e)
        {
            gpbSN.Enabled = cbxSN.Checked;
        }

        /// <summary>
        /// Bound to Click, which setting Checked from code does not raise. When btnSelectMACFile,
        /// btnSettingAll or loadInfo clears cbxMAC, gpbMAC keeps its enabled state.
        /// </summary>
        private void cbxMAC_Click(object sender, EventArgs e)
        {
            gpbMAC.Enabled = cbxMAC.Checked;
        }



        /// <summary>
        /// Bound to Click like cbxMAC, so gpbNet follows only user clicks and not loadInfo setting
        /// cbxNet.Checked.
        /// </summary>
        private void cbxNet_Click(object sender, EventArgs e)
        {
            gpbNet.Enabled = cbxNet.Checked;
        }

        /// <summary>
        /// Loads every line of the chosen file into macList and shows the first line in tbxMAC. An
        /// empty file shows a message and unchecks cbxMAC. Read errors are shown as the exception
        /// message.
        /// </summary>
        private void btnSelectMACFile_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "All files(*.*)|*.*";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // filePath is set before the read, so it keeps the new path even when the file
                    // is empty or cannot be read.
                    filePath = openFileDialog.FileName;
                    macList = File.ReadAllLines(openFileDialog.FileName);
                    if (macList.Length > 0)
                    {
                        tbxMAC.Text = macList[0];
                    }
                    else
                    {
                        MessageBox.Show(GlobalLangVar.SLang_All_00241209_04);
                        cbxMAC.Checked = false;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs each checked test in a fixed order: money box, self page, cutter, module print,
        /// buzzer. Each writes straight to printer. Any exception skips the remaining tests and
        /// shows no message.
        /// </summary>
        private void btnUSBTest_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbxBoxTest.Checked)
                {
                    bool ifOpenEnd = false;
                    string tmpModel = printer.ModelName;
                    // This status query is sent before and after the open command, and each reply
                    // is read as one byte into buffer.
                    byte[] cmdQueryStatus = new byte[3] { 0x1D, 0x72, 0x02 };
                    byte[] buffer = new byte[1];
                    byte[] cmdOpenBox = new byte[] { 0x1b, 0x70, 0x00, 0x19, 0xfa };
                    printer.WriteData(cmdQueryStatus, cmdQueryStatus.Length);
                    printer.ReadData(ref buffer, 0, buffer.Length);
                    ifOpenEnd = (buffer[0] & 0x01) > 0 ? true : false;//"0" indicates closed. 
                    // Only a set bit 0 leads to the open attempt. With bit 0 clear,
                    // SLang_All_00241209_02 is shown at once.
                    if (ifOpenEnd)
                    {
                        if (GlobalConst.PATMoneyBoxTest.Contains(tmpModel))
                        {
                            // For models matched by PATMoneyBoxTest, the fourth byte of the open
                            // sequence changes from 0x19 to 0xe1; the other bytes stay the same.
                            cmdOpenBox[3] = 0xe1;
                        }
                        //Open the MoneyBox. 
                        printer.WriteData(cmdOpenBox, cmdOpenBox.Length);
                        // Pauses 140 ms after the open command before querying status again.
                        System.Threading.Thread.Sleep(140);
                        //Determine the MoneyBox again and read the status from the printer again. 
                        printer.WriteData(cmdQueryStatus, cmdQueryStatus.Length);
                        printer.ReadData(ref buffer, 0, buffer.Length);
                        // This second check treats any nonzero byte as open, while the first
                        // looked only at bit 0. For example, a reply of 0x02 counts as open here,
                        // giving SLang_All_00241209_03, but would have counted as closed above.
                        ifOpenEnd = ((buffer[0] == 0x00) ? false : true);
                        if (!ifOpenEnd)
                        {
                            MessageBox.Show(GlobalLangVar.SLang_All_00241209_02);
                        }
                        else
                        {
                            MessageBox.Show(GlobalLangVar.SLang_All_00241209_03);
                        }
                    }
                    else
                    {
                        MessageBox.Show(GlobalLangVar.SLang_All_00241209_02);
                    }
                }

                if (cbxPrintSelfPage.Checked)
                {
                    // The same seven bytes that btnCOMPrintSelfPage and btnNetPrintSelfPage send
                    // over serial and TCP.
                    byte[] buffer2 = new byte[] { 0x1d, 0x28, 0x41, 0x02, 0x00, 0x00, 0X02 };
                    printer.WriteData(buffer2, buffer2.Length);
                }

                if (cbxCutterTest.Checked)
                {//cutter times 20.  
                    byte[] buffer3 = new byte[] { 0x1d, 0x56, 0x42, 0x01 };
                    // The four-byte sequence is written 20 times back to back, with no pause or
                    // read between writes.
                    for (int i = 0; i < 20; i++)
                    {
                        printer.WriteData(buffer3, buffer3.Length);
                    }
                }

                if (cbxPrintModule.Checked)
                {//Print module. 
                    byte[] buffer4 = new byte[]{0x1b,0x1c,0x26,0x20,0x56,0x31,0x20,0x64,0x6f,0x20,
                                            0x22,0x62,0x6c,0x6f,0x63,0x6b,0x5f,0x74,0x65,0x73,0x74,
                                            0x5f,0x70,0x72,0x69,0x6e,0x74,0x22,0x0D,0x0A};
                    printer.WriteData(buffer4, buffer4.Length);
                }

                if (cbxBuzzer.Checked)
                {//Buzzer.
                    // The first seventeen bytes here match buffer2 in btnSettingAll; only the tail
                    // differs. Nothing is read back.
                    byte[] buffer5 = new byte[]{
                        0x12,0x12,0x69,0x39,0x0a,
	                    0x70,0x72,0x6f,0x64,0x75,0x63,0x5f,0x74,0x65,0x73,0x74,0x0a,
	                    0x62,0x75,0x7a,0x7a,0x65,0x72,0x0a};
                    printer.WriteData(buffer5, buffer5.Length);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the port named in cbxCOMPort at the rate in cbxBaudrate, writes the self-page
        /// sequence once and disposes the port. The printer object is not used, so this works
        /// before SetPrinter. An empty port name or a non-numeric rate throws into the empty catch.
        /// </summary>
        private void btnCOMPrintSelfPage_Click(object sender, EventArgs e)
        {
            try
            {
                SerialPort sp = new SerialPort();
                sp.PortName = cbxCOMPort.Text;
                sp.BaudRate = int.Parse(cbxBaudrate.Text);
                sp.Open();
                byte[] buffer = new byte[] { 0x1d, 0x28, 0x41, 0x02, 0x00, 0x00, 0X02 };
                sp.Write(buffer, 0, buffer.Length);
                sp.Dispose();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The TcpClient constructor connects, so the 1000 ms timeouts set afterwards cover only
        /// the send, not the connection attempt. A bad address or port text throws from Parse into
        /// the empty catch.
        /// </summary>
        private void btnNetPrintSelfPage_Click(object sender, EventArgs e)
        {
            try
            {
                TcpClient myClient = null;
                System.Net.IPEndPoint tmpRemoteEP = null;
                IPAddress tmpRemoteIp = IPAddress.Parse(tbxIPAddress.Text);
                tmpRemoteEP = new System.Net.IPEndPoint(tmpRemoteIp, int.Parse(tbxIPPort.Text));
                myClient = new TcpClient(tmpRemoteEP.Address.ToString(), tmpRemoteEP.Port);
                myClient.ReceiveTimeout = 1000;
                myClient.SendTimeout = 1000;
                byte[] buffer = new byte[] { 0x1d, 0x28, 0x41, 0x02, 0x00, 0x00, 0X02 };
                NetworkStream myNetworkStream = myClient.GetStream();
                myNetworkStream.Write(buffer, 0, buffer.Length);
                myClient.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Saves the form choices, then writes SN, MAC and DHCP to the factory area as selected,
        /// between an unlock step and a lock step. It then saves the parameter zone, waits 500 ms
        /// and reads back what was written. A blank SN or MAC field unchecks that option before any
        /// write.
        /// </summary>
        private void btnSettingAll_Click(object sender, EventArgs e)
        {
            try
            {
                // saveInfo runs before the blank checks below, so the saved file keeps options
                // checked even when they are cleared next.
                saveInfo();
                if (string.IsNullOrEmpty(tbxMAC.Text.Trim()))
                {
                    cbxMAC.Checked = false;
                }
                if (string.IsNullOrEmpty(tbxSN.Text.Trim()))
                {
                    cbxSN.Checked = false;
                }

                // Both unlock steps come before any SetVal call. The matching lock command and
                // DO_save_param_zone follow all of them.
                P_GDS.DoActive(PrinterGDS.PARA_unlock_para);
                string _Command = GlobalCommands.GetCommandStr_DoActive(PrinterGDS.DO_ip_set_unlock);
                Byte[] tmpBuff = Encoding.GetEncoding("ASCII").GetBytes(_Command);
                printer.WriteData(tmpBuff, 0, tmpBuff.Length);

                if (cbxSN.Checked)
                {
                    // The trimmed text is written with false and 0x20 as extra arguments.
                    // cbxClearSN empties the box only after this write, so the next run needs a
                    // new number typed.
                    keyCommandManager.SetVal(GlobalConstVar.Area_0_Factory, Command_Key.PARA_sn_number, tbxSN.Text.Trim(), false, 0x20);
                    if (cbxPrintSN.Checked)
                    {
                        byte[] buffer = new byte[] { 0x1d, 0x49, 7 };
                        printer.WriteData(buffer, buffer.Length);
                    }
                    if (cbxClearSN.Checked)
                    {
                        tbxSN.Clear();
                    }
                }

                if (cbxMAC.Checked)
                {
                    tbxReadMAC.Text = "";
                    byte[] macBuffer = new byte[8];
                    // Example: "A1B2C3D4E5F6" splits into A1, B2, C3, D4, E5, F6, which are parsed
                    // as hex into bytes 0 to 5; bytes 6 and 7 stay zero. Fewer than six pieces, or
                    // a piece that is not hex, throws and ends the handler.
                    List<string> listSep = GetSeparateSubString(tbxMAC.Text.Trim(), 2);
                    macBuffer[0] = byte.Parse(listSep[0], System.Globalization.NumberStyles.AllowHexSpecifier);
                    macBuffer[1] = byte.Parse(listSep[1], System.Globalization.NumberStyles.AllowHexSpecifier);
                    macBuffer[2] = byte.Parse(listSep[2], System.Globalization.NumberStyles.AllowHexSpecifier);
                    macBuffer[3] = byte.Parse(listSep[3], System.Globalization.NumberStyles.AllowHexSpecifier);
                    macBuffer[4] = byte.Parse(listSep[4], System.Globalization.NumberStyles.AllowHexSpecifier);
                    macBuffer[5] = byte.Parse(listSep[5], System.Globalization.NumberStyles.AllowHexSpecifier);

                    keyCommandManager.SetVal(GlobalConstVar.Area_0_Factory, Command_Key.PARA_eth_mac, macBuffer);
                    if (cbxPrintMAC.Checked)
                    {
                        byte[] buffer2 = new byte[]{0x12,0x12,0x69,0x39,0x0a,
									0x70,0x72,0x6f,0x64,0x75,0x63,0x5f,0x74,0x65,0x73,0x74,0x0a,
									0x65,0x74,0x68,0x5f,0x6d,0x61,0x63,0x0a};
                        printer.WriteData(buffer2, buffer2.Length);
                    }
                }

                if (cbxNet.Checked)
                {
                    keyCommandManager.SetVal(GlobalConstVar.Area_0_Factory, Command_Key.PARA_eth_dhcp, cbxDHCP.SelectedIndex);
                }

                _Command = GlobalCommands.GetCommandStr_DoActive(PrinterGDS.DO_ip_set_lock);
                tmpBuff = Encoding.GetEncoding("ASCII").GetBytes(_Command);
                printer.WriteData(tmpBuff, 0, tmpBuff.Length);

                P_GDS.DoActive(PrinterGDS.DO_save_param_zone);

                // The 500 ms pause comes after the parameter-zone save and before the read-back
                // below.
                System.Threading.Thread.Sleep(500);
                if (cbxMAC.Checked)
                {
                    byte[] macBuffer = new byte[8];
                    // Reads the stored address into an eight-byte buffer. Only the first six bytes
                    // are shown, as uppercase hex without separators.
                    keyCommandManager.GetVal(GlobalConstVar.Area_0_Factory, Command_Key.PARA_eth_mac, ref macBuffer, (byte)macBuffer.Length);

                    tbxReadMAC.Text = macBuffer[0].ToString("X2");
                    tbxReadMAC.Text += macBuffer[1].ToString("X2");
                    tbxReadMAC.Text += macBuffer[2].ToString("X2");
                    tbxReadMAC.Text += macBuffer[3].ToString("X2");
                    tbxReadMAC.Text += macBuffer[4].ToString("X2");
                    tbxReadMAC.Text += macBuffer[5].ToString("X2");

                    // The trimmed entry is compared, ignoring case, against twelve uppercase hex
                    // digits. A list entry only advances when it gives those digits, with no
                    // separators.
                    if (string.Equals(tbxMAC.Text.Trim(), tbxReadMAC.Text, StringComparison.OrdinalIgnoreCase))
                    {
                        // Drops the first line by copying the rest down one place, rewrites
                        // filePath with them and replaces macList. For example, three lines become
                        // two, and tbxMAC then shows the old second line.
                        string[] tempPath = new string[macList.Length - 1];
                        Array.Copy(macList, 1, tempPath, 0, tempPath.Length);
                        File.WriteAllLines(filePath, tempPath);
                        macList = tempPath;
                        if (macList.Length == 0)
                        {
                            // When the list runs out the method returns here, so the SN read-back
                            // below does not run for this last address.
                            MessageBox.Show(GlobalLangVar.SLang_All_00241209_04);
                            cbxMAC.Checked = false;
                            return;
                        }
                        else
                        {
                            tbxMAC.Text = macList[0];
                        }
                    }

                    // This sits inside the cbxMAC block, so the SN is read back only when the MAC
                    // option is also checked.
                    if (cbxSN.Checked)
                    {
                        byte[] snBuffer = new byte[32];
                        keyCommandManager.GetVal(GlobalConstVar.Area_0_Factory, Command_Key.PARA_sn_number, ref snBuffer, 32);
                        // All 32 bytes are decoded, so any trailing zero bytes stay in the text.
                        tbxReadSN.Text = Encoding.ASCII.GetString(snBuffer);

                    }
                }


            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Splits text into consecutive pieces of charNumber characters, and the last piece keeps
        /// the remainder. For example, "ABCDE" with 2 gives "AB", "CD", "E", and an empty string
        /// gives an empty list. Expects a positive charNumber.
        /// </summary>
        private List<string> GetSeparateSubString(string txtString, int charNumber)
        {
            List<string> list = new List<string>();
            string StrMid = txtString;
            for (int i = 0; i < StrMid.Length; i += charNumber)
            {
                // When charNumber characters or fewer remain, Substring(i) takes the rest, which
                // in the equal case is the same full piece.
                if (StrMid.Length - i > charNumber)
                {
                    list.Add(StrMid.Substring(i, charNumber));
                }
                else
                {
                    list.Add(StrMid.Substring(i));
                }
            }
            return list;
        }

        /// <summary>
        /// Clears both read boxes, then reads each checked item from the factory area. Unchecked
        /// items stay blank.
        /// </summary>
        private void btnReadAll_Click(object sender, EventArgs e)
        {
            try
            {
                tbxReadSN.Text = "";
                tbxReadMAC.Text = "";
                byte[] snBuffer = new byte[32];
                if (cbxSN.Checked)
                {
                    keyCommandManager.GetVal(GlobalConstVar.Area_0_Factory, Command_Key.PARA_sn_number, ref snBuffer, 32);
                    // As in btnSettingAll, all 32 bytes are decoded without trimming.
                    tbxReadSN.Text = Encoding.ASCII.GetString(snBuffer);
                }

                if (cbxMAC.Checked)
                {
                    byte[] macBuffer = new byte[8];
                    keyCommandManager.GetVal(GlobalConstVar.Area_0_Factory, Command_Key.PARA_eth_mac, ref macBuffer, (byte)macBuffer.Length);

                    tbxReadMAC.Text = macBuffer[0].ToString("X2");
                    tbxReadMAC.Text += macBuffer[1].ToString("X2");
                    tbxReadMAC.Text += macBuffer[2].ToString("X2");
                    tbxReadMAC.Text += macBuffer[3].ToString("X2");
                    tbxReadMAC.Text += macBuffer[4].ToString("X2");
                    tbxReadMAC.Text += macBuffer[5].ToString("X2");
                }

                if (cbxNet.Checked)
                {
                    byte[] netBuffer = new byte[1];
                    keyCommandManager.GetVal(GlobalConstVar.Area_0_Factory, Command_Key.PARA_eth_dhcp, ref netBuffer, (byte)netBuffer.Length);
                    // The single stored byte is used directly as the index. cbxDHCP has two items,
                    // so a stored value above 1 throws, and the box keeps its previous choice.
                    cbxDHCP.SelectedIndex = netBuffer[0];
                }



            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends DO_reset_printer through PrinterGDS; a failure is dropped without any message.
        /// </summary>
        private void btnRestartPrinter_Click(object sender, EventArgs e)
        {
            try
            {
                P_GDS.DoActive(PrinterGDS.DO_reset_printer);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds rtbxPrinterInfo. Version, temperature and the PARA_AdValue reading each add a
        /// line only when their GetVal returns a positive count. Then the three status methods
        /// append their lines in order.
        /// </summary>
        private void btnUSBRead_Click(object sender, EventArgs e)
        {
            try
            {
                int n = 0;
                rtbxPrinterInfo.Text = "";
                byte[] printerVersion = new byte[8];
                n = P_GDS.GetVal(PrinterGDS.PARA_printer_version, ref printerVersion, printerVersion.Length);
                if (n > 0)
                {
                    // Decoded as ASCII with trailing NUL bytes removed, so a shorter reply in the
                    // eight-byte buffer prints without padding.
                    rtbxPrinterInfo.Text += GlobalLangVar.SLang_All_00241209_05 + ":" + Encoding.ASCII.GetString(printerVersion).TrimEnd('\0') + "\r\n";
                }

                printerVersion = new byte[3];
                n = P_GDS.GetVal(PrinterGDS.PARA_temperature, ref printerVersion, printerVersion.Length);
                if (n > 0)
                {
                    rtbxPrinterInfo.Text += GlobalLangVar.SLang_All_00241209_06 + ":" + Encoding.ASCII.GetString(printerVersion).TrimEnd('\0') + "\r\n";
                }

                int ad = 0;
                // Reads into an int from GlobalDalnerixVar.Area, not from the factory area used
                // elsewhere.
                n = keyCommandManager.GetVal((byte)GlobalDalnerixVar.Area, Command_Key.PARA_AdValue, ref ad);
                if (n > 0)
                {
                    rtbxPrinterInfo.Text += GlobalLangVar.SLang_All_00241209_07 + ":" + ad.ToString() + "\r\n";
                }

                selectPrinterStatusInfo();
                printerStatusAndIfOffline();
                PrinterErrorStatus();
            }
            catch (Exception)
            {
            }
        }

        #region Query Printer Status

        /// <summary>
        /// Sends the paper status command and decodes the single reply byte by model family. Model
        /// names are matched as ",name," inside the comma-separated lists, so only whole names
        /// match.
        /// </summary>
        private void selectPrinterStatusInfo()
        {
            printer.SendSimpleCommand(Command.GET_PRINTER_PAPER_STATUS);
            printer.ReadData(ref readPaperStatus, 0, readPaperStatus.Length);
            if (GlobalConst.FTN_PrinterStatus01_PaperStatus01.Contains("," + printer.ModelName + ","))
            {
                // ByteBitIsTrue counts from 1 at the low bit, so positions 6 and 7 test 0x20 and
                // 0x40, and positions 3 and 4 test 0x04 and 0x08. With 0x20 and 0x40 clear, 0x04
                // and 0x08 both set adds _08, both clear adds _09, and one alone adds nothing. For
                // example, 0x0C gives _08.
                if (!ByteBitIsTrue(readPaperStatus[0], 6))
                {
                    if (!ByteBitIsTrue(readPaperStatus[0], 7))
                    {
                        if (ByteBitIsTrue(readPaperStatus[0], 3))
                        {
                            if (ByteBitIsTrue(readPaperStatus[0], 4))
                            {
                                rtbxPrinterInfo.Text += GlobalLangVar.SLang_All_00241209_08 + "\r\n";
                            }
                        }
                        else
                        {
                            if (!ByteBitIsTrue(readPaperStatus[0], 4))
                            {
                                rtbxPrinterInfo.Text += GlobalLangVar.SLang_All_00241209_09 + "\r\n";
                            }
                        }
                    }
                }
                else
                {
                    // With 0x20 set, _11 is added only when 0x40 is also set; 0x20 alone adds no
                    // line.
                    if (ByteBitIsTrue(readPaperStatus[0], 7))
                    {
                        rtbxPrinterInfo.Text += GlobalLangVar.SLang_All_00241209_11 + "\r\n";
                    }
                }
            }
            else//获取打印机的纸张状态
            {
                if (GlobalConst.PPTII_A_Series.Contains("," + printer.ModelName + ","))
                {
                    // comBine[2] is 0x20 and comBine[1] is 0x40. Only both set gives _08; any
                    // other byte gives _09.
                    paperNearEnd = ((byte)(readPaperStatus[0] & comBine[2]) > 0) ? true : false;
                    paperNotPresent = ((byte)(readPaperStatus[0] & comBine[1]) > 0) ? true : false;
                    if (paperNearEnd && paperNotPresent)
                    {
                        rtbxPrinterInfo.Text += GlobalLangVar.SLang_All_00241209_08 + "\r\n";
                    }
                    else
                    {
                        rtbxPrinterInfo.Text += GlobalLangVar.SLang_All_00241209_09 + "\r\n";
                    }
                }
                else
                {
                    // Here near end is 0x08, no paper is 0x40 and printing is 0x01. Exactly one of
                    // _11 and _09 is added, _08 is added only when paper is present, then _12 or
                    // _13. For example, 0x09 gives _09, _08 and _12.
                    paperNearEnd = ((byte)(readPaperStatus[0] & comBine[4]) > 0) ? true : false;
                    paperNotPresent = ((byte)(readPaperStatus[0] & comBine[1]) > 0) ? true : false;
                    isPrintering = ((byte)(readPaperStatus[0] & comBine[7]) > 0) ? true : false;
                    if (paperNotPresent)
                    {
                        rtbxPrinterInfo.Text += GlobalLangVar.SLang_All_00241209_11 + "\r\n";
                    }
                    if (!paperNotPresent)
                    {
                        rtbxPrinterInfo.Text += GlobalLangVar.SLang_All_00241209_09 + "\r\n";
                    }
                    if (paperNearEnd && !paperNotPresent)
                    {
                        rtbxPrinterInfo.Text += GlobalLangVar.SLang_All_00241209_08 + "\r\n";
                    }
                    if (isPrintering)
                    {
                        rtbxPrinterInfo.Text += GlobalLangVar.SLang_All_00241209_12 + "\r\n";
                    }
                    else
                    {
                        rtbxPrinterInfo.Text += GlobalLangVar.SLang_All_00241209_13 + "\r\n";
                    }
                }
            }
        }

        /// <summary>
        /// Adds offline and cover lines. Listed models test one bit of the offline status. Other
        /// models read the printer status first and query the offline status only when its 0x08 bit
        /// is set.
        /// </summary>
        private void printerStatusAndIfOffline()
        {
            bool tmpBool = false;
            byte[] readStatus = new byte[1];
            if (GlobalConst.FTN_PrinterStatus01_OfflineStatus01.Contains("," + printer.ModelName + ","))
            {
                byte[] readOfflineStatus = new byte[1];
                printer.SendSimpleCommand(Command.PRINTER_OFFLINE_STATUS);
                printer.ReadData(ref readOfflineStatus, 0, readOfflineStatus.Length);
                // Position 3 is mask 0x04.
                if (ByteBitIsTrue(readOfflineStatus[0], 3))
                {
                    rtbxPrinterInfo.Text += GlobalLangVar.SLang_All_00241209_14 + "\r\n";
                }
            }
            else
            {
                printer.SendSimpleCommand(Command.PRINTER_STATUS);
                printer.ReadData(ref readStatus, 0, readStatus.Length);
                tmpBool = ((byte)(readStatus[0] & comBine[4]) > 0) ? true : false;
                if (tmpBool)
                {
                    bool coverIsOpen = false;//开盖状态 
                    bool noPaper = false;
                    byte[] readOfflineStatus = new byte[1];
                    printer.SendSimpleCommand(Command.PRINTER_OFFLINE_STATUS);
                    printer.ReadData(ref readOfflineStatus, 0, readOfflineStatus.Length);
                    if (!GlobalConst.PPTII_A_Series.Contains("," + printer.ModelName + ","))
                    {
                        // Models outside PPTII_A_Series add _14 for 0x04. PPTII_A_Series models
                        // instead test 0x20 for _11.
                        coverIsOpen = ((byte)(readOfflineStatus[0] & comBine[5]) > 0) ? true : false;
                        if (coverIsOpen)
                        {
                            rtbxPrinterInfo.Text += GlobalLangVar.SLang_All_00241209_14 + "\r\n";
                        }
                    }
                    else
                    {
                        noPaper = ((byte)(readOfflineStatus[0] & comBine[2]) > 0) ? true : false;  //缺纸
                        if (noPaper)
                        {
                            rtbxPrinterInfo.Text += GlobalLangVar.SLang_All_00241209_11 + "\r\n";
                        }
                    }
                    // Applies to both families and reuses coverIsOpen; a set 0x08 adds _15.
                    coverIsOpen = ((byte)(readOfflineStatus[0] & comBine[4]) > 0) ? true : false;
                    if (coverIsOpen)
                    {
                        rtbxPrinterInfo.Text += GlobalLangVar.SLang_All_00241209_15 + "\r\n";
                    }

                }
            }
        }

        /// <summary>
        /// Listed models return before any query, so they get no error lines. Other models read one
        /// error byte. Outside PPTII_A_Series, 0x08, 0x20 and 0x80 add _16, _17 and _18;
        /// PPTII_A_Series checks only 0x40, for _18.
        /// </summary>
        private void PrinterErrorStatus()
        {
            bool autoCutterError = false;
            bool ifMechanicalError = false;
            bool ifRecoverable = false;
            byte[] readErrorStatus = new byte[1];
            if (GlobalConst.FTN_PrinterStatus01_ErrorStatus01.Contains("," + printer.ModelName + ","))
            {
                return;
            }
            printer.SendSimpleCommand(Command.PRINTER_ERROR_STATUS);
            printer.ReadData(ref readErrorStatus, 0, readErrorStatus.Length);

            if (!GlobalConst.PPTII_A_Series.Contains("," + printer.ModelName + ","))
            {
                autoCutterError = ((byte)(readErrorStatus[0] & comBine[4]) > 0) ? true : false;
                if (autoCutterError)
                {
                    rtbxPrinterInfo.Text += GlobalLangVar.SLang_All_00241209_16 + "\r\n";
                }

                ifMechanicalError = ((byte)(readErrorStatus[0] & comBine[2]) > 0) ? true : false;
                if (ifMechanicalError)
                {
                    rtbxPrinterInfo.Text += GlobalLangVar.SLang_All_00241209_17 + "\r\n";
                }

                ifRecoverable = ((byte)(readErrorStatus[0] & comBine[0]) > 0) ? true : false;
                if (ifRecoverable)
                {
                     rtbxPrinterInfo.Text += GlobalLangVar.SLang_All_00241209_18 + "\r\n";
                }
            }
            else
            {
                ifRecoverable = ((byte)(readErrorStatus[0] & comBine[1]) > 0) ? true : false;
                if (ifRecoverable)
                {
                    rtbxPrinterInfo.Text += GlobalLangVar.SLang_All_00241209_18 + "\r\n";
                }
            }
        }
        #endregion

        /// <summary>
        /// 判断第几位bit是否位true
        /// </summary>
        private bool ByteBitIsTrue(byte tmpfB1, int tmpfNum)
        {
            // Positions 1 to 8 map to comBine[7] down to comBine[0], so 1 tests 0x01 and 8 tests
            // 0x80. For example, 3 gives comBine[5], which is 0x04. Any other position returns
            // false.
            if (tmpfNum >= 1 && tmpfNum <= 8)
            {
                if ((byte)(tmpfB1 & comBine[8 - tmpfNum]) > 0)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        public static string[] GetSerialPortList()
        {
            string[] ports = SerialPort.GetPortNames();
            // Sorted as strings, so "COM10" comes before "COM2".
            Array.Sort(ports);
            return ports;
        }

        /// <summary>
        /// Writes seventeen lines, one value per line, in the order loadInfo reads them back by
        /// index; adding or moving a line needs the same change in loadInfo. Checkbox states are
        /// written as True or False, the DHCP choice as index text, and the MAC file path last.
        /// </summary>
        private void saveInfo()
        {
            try
            {
                List<string> str = new List<string>();
                str.Add(cbxPrintSelfPage.Checked.ToString());
                str.Add(cbxCutterTest.Checked.ToString());
                str.Add(cbxPrintModule.Checked.ToString());
                str.Add(cbxBoxTest.Checked.ToString());
                str.Add(cbxBuzzer.Checked.ToString());
                str.Add(cbxCOMPort.Text.ToString());
                str.Add(cbxBaudrate.Text.ToString());
                str.Add(tbxIPAddress.Text.ToString());
                str.Add(tbxIPPort.Text.ToString());
                str.Add(cbxSN.Checked.ToString());
                str.Add(cbxPrintSN.Checked.ToString());
                str.Add(cbxClearSN.Checked.ToString());
                str.Add(cbxMAC.Checked.ToString());
                str.Add(cbxPrintMAC.Checked.ToString());
                str.Add(cbxNet.Checked.ToString());
                str.Add(cbxDHCP.SelectedIndex.ToString());
                str.Add(filePath);
                string fileNameAndPath = @"FactoryTestInfo";
                string currentPath = AppDomain.CurrentDomain.BaseDirectory;
                if (!string.IsNullOrEmpty(currentPath))
                {
                    currentPath = AppDomain.CurrentDomain.BaseDirectory + fileNameAndPath;
                    // Creates the file when it is missing; WriteAllLines then replaces any
                    // existing content.
                    if (!File.Exists(currentPath))
                    {
                        FileStream fs = File.Create(currentPath);
                        fs.Close();
                    }
                    if (File.Exists(currentPath))
                    {
                        File.WriteAllLines(currentPath, str.ToArray());
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the file by the same indexes that saveInfo writes. A missing file returns quietly.
        /// A short or malformed file throws at the first bad line, leaving the earlier controls
        /// already set. Finally reloads the MAC list from the saved path.
        /// </summary>
        private void loadInfo()
        {
            try
            {
                // Fills cbxCOMPort first, so the saved port name set below has an item to match in
                // the drop-down list.
                cbxCOMPort_DropDown(null, null);
                string fileNameAndPath = @"FactoryTestInfo";
                string currentPath = AppDomain.CurrentDomain.BaseDirectory;
                string[] str = new string[] { };
                if (!string.IsNullOrEmpty(currentPath))
                {
                    currentPath = AppDomain.CurrentDomain.BaseDirectory + fileNameAndPath;
                    if (!File.Exists(currentPath))
                    {
                        return;
                    }
                    str = File.ReadAllLines(currentPath);
                }
                // If BaseDirectory is empty, str stays empty and this index throws into the catch.
                cbxPrintSelfPage.Checked = bool.Parse(str[0]);
                cbxCutterTest.Checked = bool.Parse(str[1]);
                cbxPrintModule.Checked = bool.Parse(str[2]);
                cbxBoxTest.Checked = bool.Parse(str[3]);
                cbxBuzzer.Checked = bool.Parse(str[4]);
                cbxCOMPort.Text = str[5];
                cbxBaudrate.Text = str[6];
                tbxIPAddress.Text = str[7];
                tbxIPPort.Text = str[8];
                cbxSN.Checked = bool.Parse(str[9]);
                cbxPrintSN.Checked = bool.Parse(str[10]);
                cbxClearSN.Checked = bool.Parse(str[11]);
                cbxMAC.Checked = bool.Parse(str[12]);
                cbxPrintMAC.Checked = bool.Parse(str[13]);
                cbxNet.Checked = bool.Parse(str[14]);
                cbxDHCP.SelectedIndex = int.Parse(str[15]);
                filePath = str[16];
                // Reads the MAC file again, so addresses used in earlier sessions stay removed. An
                // empty file shows a message and unchecks cbxMAC.
                macList = File.ReadAllLines(filePath);
                if (macList.Length > 0)
                {
                    tbxMAC.Text = macList[0];
                }
                else
                {
                    MessageBox.Show(GlobalLangVar.SLang_All_00241209_04);
                    cbxMAC.Checked = false;
                    return;
                }
            }
            catch (Exception)
            {
            }
        }




        /// <summary>
        /// Rebuilds the port list from GetSerialPortList each time the list opens. Clear also drops
        /// the current selection until one is picked again.
        /// </summary>
        private void cbxCOMPort_DropDown(object sender, EventArgs e)
        {
            cbxCOMPort.Items.Clear();
            string[] _COMPortList = GetSerialPortList();
            for (int i = 0; i < _COMPortList.Length; i++)
            {
                cbxCOMPort.Items.Add(_COMPortList[i]);
            }
        }

        /// <summary>
        /// Restores the saved choices when the form loads; this step does not need SetPrinter.
        /// </summary>
        private void FormFactoryTest_Load(object sender, EventArgs e)
        {
            loadInfo();
        }




    }
}
