/*
 * Reads a printer's settings into the form when it loads, and writes the chosen settings back when
 * the write button is pressed. Values come from two sources. Device settings go through command
 * and reply exchanges on the printer: WriteData, a 30 ms pause, then a read into the shared bR
 * buffer. Other values are kept as named keys through PrinterGDS GetVal and SetVal. Both handlers
 * open the port only if it is closed, and close it in finally only if they opened it. The
 * paper-type handler swaps the speed list between two sets of steps.
 */
using System;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using System.Threading;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_WT567 : Form
    {
        private BasePrinter printer;
        /// <summary>
        /// Source and store for the values not asked of the device: the fetch_sns, code_page,
        /// print_width, paper_type and viet_mode keys.
        /// </summary>
        private PrinterGDS pg;
        /// <summary>
        /// Paper-type index that comboBox5_SelectedIndexChanged last rebuilt the speed list for; it
        /// starts at 0.
        /// </summary>
        private int iPY = 0;
        /// <summary>
        /// Query template whose last byte, R1[6], picks the setting; Load changes that byte in
        /// place to 2 and then 3, so the field keeps the last value written.
        /// </summary>
        private byte[] R1 = { 29, 40, 69, 2, 0, 12, 1 };
        /// <summary>
        /// Second query template; Load first sends it as initialised, then changes R2[6] in place
        /// to 8 and then 6.
        /// </summary>
        private byte[] R2 = { 29, 40, 69, 2, 0, 6, 5 };

        /// <summary>
        /// Reply buffer shared by both handlers; each exchange allocates a new array sized for its
        /// reply before reading.
        /// </summary>
        byte[] bR = new byte[7];

        public FormSetting_WT567(BasePrinter pr)
        {
            // Controls must exist before any handler runs; PrinterGDS is given the same printer
            // object that the device commands use.
            InitializeComponent();
            printer = pr;
            pg = new PrinterGDS(pr);
        }


        private void FormSetting_WT567_Load(object sender, EventArgs e)
        {
            // True when the port was already open; in that case this method neither opens nor
            // closes it.
            bool bOpenByMe = printer.IsPortOpen;
            string strTemp = "";
            try
            {
                if (!bOpenByMe)
                {
                    printer.OpenPort();                
                }

                printer.WriteData(R1, R1.Length);
                Thread.Sleep(30);
                bR = new byte[11];
                printer.ReadDataUtilEOF(bR, 0, 0x00, bR.Length);
                // The reply is read into 11 bytes up to a 0x00 byte, and bytes 4 to 10 are turned
                // into text with trailing nulls trimmed, so the rate is matched against the list
                // by text, not by index.
                cmbBaudRate.Text = Encoding.Default.GetString(bR, 4, 7).TrimEnd('\0');

                R1[6] = 2;
                printer.WriteData(R1, R1.Length);
                Thread.Sleep(30);
                bR = new byte[6];
                printer.ReadData(ref bR);
                // Byte 4 holds an ASCII digit; any value below 0x30 is clamped to index 0, e.g.
                // 0x32 gives index 2.
                cmbParitySelecttion.SelectedIndex = ((bR[4] >= 0x30) ? bR[4] : 0x30) - 0x30;

                R1[6] = 3;
                printer.WriteData(R1, R1.Length);
                Thread.Sleep(30);
                bR = new byte[6];
                printer.ReadData(ref bR);
                // Same digit decoding as the parity reply.
                cmbHandshaking.SelectedIndex = ((bR[4] >= 0x30) ? bR[4] : 0x30) - 0x30;

                
                // SNS
                strTemp = pg.GetVal(PrinterGDS.PARA_fetch_sns);
                // An empty value or "disable" counts as 0 and "enable" as 1. Any other non-number
                // makes int.Parse throw, and the fields after it keep their defaults.
                strTemp = (strTemp == "" || strTemp == "disable") ? "0" : (strTemp == "enable") ? "1" : strTemp;
                comboBox3.SelectedIndex = int.Parse(strTemp);
                
                // 退紙
                printer.WriteData(R2, R2.Length);
                Thread.Sleep(30);
                bR = new byte[6];
                printer.ReadData(ref bR);
                // The raw byte is used as the index, and btnWrite_Click sends the index back the
                // same way.
                comboBox1.SelectedIndex = bR[4];

                // code tab
                strTemp = pg.GetVal(PrinterGDS.PARA_code_page);
                // The mapping is reversed on write: index 2 stores "codepage", 1 stores "950" and
                // 0 stores "936"; any other stored value shows as index 0 and is saved as "936".
                if (strTemp == "codepage")
                {
                    comboBox2.SelectedIndex = 2;
                }
                else if (strTemp == "950")
                {
                    comboBox2.SelectedIndex = 1;
                }
                else
                {
                    comboBox2.SelectedIndex = 0;
                }

                R2[6] = 8;
                printer.WriteData(R2, R2.Length);
                Thread.Sleep(30);
                bR = new byte[6];
                printer.ReadData(ref bR);
                // GetCodeTableIndex is given the number in its second argument to get the list
                // text; btnWrite_Click calls it with the text in the first argument to get the
                // number.
                cmbCodepage.Text = printer.GetCodeTableIndex("", bR[4].ToString());

                strTemp = pg.GetVal(PrinterGDS.PARA_print_width);
                strTemp = (strTemp == "") ? "160" : strTemp;
                // Only 160, 360 and 448 have their own entries; any other number falls to index 0,
                // and an empty value is treated as 160.
                switch (int.Parse(strTemp))
                {
                    case 160:
                        cmbPaperWidth.SelectedIndex = 0;
                        break;
                    case 360:
                        cmbPaperWidth.SelectedIndex = 1;
                        break;
                    case 448:
                        cmbPaperWidth.SelectedIndex = 2;
                        break;
                    default:
                        cmbPaperWidth.SelectedIndex = 0;
                        break;
                }

                strTemp = pg.GetVal(PrinterGDS.PARA_paper_type);
                // Stored 1 and 2 swap places in the list, and "A" or 3 selects index 3. Setting
                // comboBox5 here fires comboBox5_SelectedIndexChanged, which can rebuild
                // comboBox4's items, so this must come before the speed is set.
                strTemp = (strTemp == "") ? "0" : (strTemp == "A") ? "3" : strTemp;
                switch (int.Parse(strTemp))
                {
                    case 0:
                        comboBox5.SelectedIndex = 0;
                        break;
                    case 1:
                        comboBox5.SelectedIndex = 2;
                        break;
                    case 2:
                        comboBox5.SelectedIndex = 1;
                        break;
                    case 3:
                        comboBox5.SelectedIndex = 3;
                        break;
                    default:
                        comboBox5.SelectedIndex = 0;
                        break;
                }

                R2[6] = 6;
                printer.WriteData(R2, R2.Length);
                Thread.Sleep(30);
                bR = new byte[6];
                printer.ReadData(ref bR);

                // The step depends on the paper type just chosen: a reply of 100 gives (100 - 50)
                // / 25 = 2 for types 0 to 2, and 80 gives (80 - 50) / 15 = 2 for type 3.
                if (comboBox5.SelectedIndex == 3)
                {
                    comboBox4.SelectedIndex = (bR[4] - 50) / 15;
                }
                else
                {
                    comboBox4.SelectedIndex = (bR[4] - 50) / 25;
                }

                //越南化
                strTemp = pg.GetVal(PrinterGDS.PARA_viet_mode);
                strTemp = (strTemp == "") ? "0" : strTemp;
                // The stored number is used directly as the index, and an empty value means 0.
                comboBox11.SelectedIndex = int.Parse(strTemp);

            }
            catch (Exception ex) 
            {
                // A failed exchange or parse stops the remaining reads; controls filled before it
                // keep their new values.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // 如果是厂商端打开端口，函数执行完则关闭
                if (!bOpenByMe && printer.IsPortOpen)
                {
                    // Closes only a port that this method opened.
                    printer.ClosePort();
                }
            }
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close the form
            this.Close();
        }


        /// <summary>
        /// Sends each setting as its own command in a fixed order, between an opening exchange and
        /// a closing one, then saves the stored values and reports success. A failure at any step
        /// shows its message and skips the rest, including the stored values.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // These arrays are templates: selector and value bytes are filled in below, and aBR
            // and aPR are reused for several settings by changing byte 6.
            byte[] aINIT = { 0x1D, 0x28, 0x45, 0x03, 0x00, 0x01, 0x49, 0x4E };
            byte[] aBR = { 29, 40, 69, 3, 0, 11, 0, 0 };
            byte[] aDRIVE = { 29, 40, 75, 2, 0, 50, 0 };
            byte[] aPR = { 29, 40, 69, 4, 0, 5, 0, 0, 0 };
            byte[] aCODEPAGE = { 29, 40, 69, 8, 0, 0x0B, 0x01, 0, 0, 0, 0, 0, 0 };
            byte[] aRestartApp = { 29, 40, 69, 4, 0, 2, 0x4F, 0x55, 0x54 };
            bool bOpenByMe = printer.IsPortOpen;
            try
            {
                if (!bOpenByMe)
                {
                    printer.OpenPort();
                }

                // The opening command's 3-byte reply is read before any setting is sent.
                printer.WriteData(aINIT, aINIT.Length);
                Thread.Sleep(30);
                bR = new byte[3];
                printer.ReadData(ref bR);

                // 写入波特率设置
                switch (cmbBaudRate.SelectedIndex)
                {
                    // Bytes 7 to 12 of aCODEPAGE carry the chosen rate; with no selection (-1), no
                    // case matches and the template's zeros are sent.
                    case 0:
                        aCODEPAGE[7] = 0x30;
                        aCODEPAGE[8] = 0x30;
                        aCODEPAGE[9] = 0x32;
                        aCODEPAGE[10] = 0x34;
                        aCODEPAGE[11] = 0x30;
                        aCODEPAGE[12] = 0x30;
                        break;
                    case 1:
                        aCODEPAGE[7] = 0x30;
                        aCODEPAGE[8] = 0x30;
                        aCODEPAGE[9] = 0x34;
                        aCODEPAGE[10] = 0x38;
                        aCODEPAGE[11] = 0x30;
                        aCODEPAGE[12] = 0x30;
                        break;
                    case 2:
                        aCODEPAGE[7] = 0x30;
                        aCODEPAGE[8] = 0x30;
                        aCODEPAGE[9] = 0x39;
                        aCODEPAGE[10] = 0x36;
                        aCODEPAGE[11] = 0x30;
                        aCODEPAGE[12] = 0x30;
                        break;
                    case 3:
                        aCODEPAGE[7] = 0x30;
                        aCODEPAGE[8] = 0x31;
                        aCODEPAGE[9] = 0x34;
                        aCODEPAGE[10] = 0x34;
                        aCODEPAGE[11] = 0x30;
                        aCODEPAGE[12] = 0x30;
                        break;
                    case 4:
                        aCODEPAGE[7] = 0x30;
                        aCODEPAGE[8] = 0x31;
                        aCODEPAGE[9] = 0x39;
                        aCODEPAGE[10] = 0x32;
                        aCODEPAGE[11] = 0x30;
                        aCODEPAGE[12] = 0x30;
                        break;
                    case 5:
                        aCODEPAGE[7] = 0x30;
                        aCODEPAGE[8] = 0x33;
                        aCODEPAGE[9] = 0x38;
                        aCODEPAGE[10] = 0x34;
                        aCODEPAGE[11] = 0x30;
                        aCODEPAGE[12] = 0x30;
                        break;
                    case 6:
                        aCODEPAGE[7] = 0x30;
                        aCODEPAGE[8] = 0x35;
                        aCODEPAGE[9] = 0x37;
                        aCODEPAGE[10] = 0x36;
                        aCODEPAGE[11] = 0x30;
                        aCODEPAGE[12] = 0x30;
                        break;
                    case 7:
                        aCODEPAGE[7] = 0x31;
                        aCODEPAGE[8] = 0x31;
                        aCODEPAGE[9] = 0x35;
                        aCODEPAGE[10] = 0x32;
                        aCODEPAGE[11] = 0x30;
                        aCODEPAGE[12] = 0x30;
                        break;
                }
                printer.WriteData(aCODEPAGE, aCODEPAGE.Length);

                // 写入奇偶校验设置
                aBR[6] = 0x02;
                // The index is sent as an ASCII digit, the inverse of Load's bR[4] - 0x30.
                aBR[7] = (byte)(cmbParitySelecttion.SelectedIndex + 0x30);
                printer.WriteData(aBR, aBR.Length);

                // 写入流控设置
                aBR[6] = 0x03;
                aBR[7] = (byte)(cmbHandshaking.SelectedIndex + 0x30);
                printer.WriteData(aBR, aBR.Length);

                // Byte 6 picks which setting aPR carries: 3 for width, 5 for paper eject, 6 for
                // speed and 8 for code table.
                aPR[6] = 0x03;
                switch (cmbPaperWidth.SelectedIndex)
                {
                    case 0:
                        aPR[7] = 0xA0;
                        aPR[8] = 0x00;
                        break;
                    case 1:
                        aPR[7] = 0x68;
                        aPR[8] = 0x01;
                        break;
                    case 2:
                        aPR[7] = 0xC0;
                        aPR[8] = 0x01;
                        break;
               }
                // 紙巾幅
                printer.WriteData(aPR, aPR.Length);

                // 退紙方式
                aPR[6] = 0x05;
                // Sent as the raw index, matching how Load reads bR[4].
                aPR[7] = (byte)comboBox1.SelectedIndex;
                aPR[8] = 0x00;
                printer.WriteData(aPR, aPR.Length);

                // 印字ドライブスピード
                if (comboBox5.SelectedIndex == 3)
                {
                    // For paper type 3, the speed goes as the raw index in a separate command; the
                    // other types send a per-index value that Load turns back with (value - 50) /
                    // 25.
                    aDRIVE[6] = (byte)comboBox4.SelectedIndex;
                    printer.WriteData(aDRIVE, aDRIVE.Length);
                }
                else
                {
                    aPR[6] = 0x06;
                    aPR[8] = 0x00;
                    // E.g. index 2 sends 0x64, which is 100, and Load reads it back as (100 - 50)
                    // / 25 = 2.
                    switch (comboBox4.SelectedIndex)
                    {
                        case 0:
                            aPR[7] = 0x32;
                            break;
                        case 1:
                            aPR[7] = 0x4B;
                            break;
                        case 2:
                            aPR[7] = 0x64;
                            break;
                        case 3:
                            aPR[7] = 0x7D;
                            break;
                    }
                    printer.WriteData(aPR, aPR.Length);
                }

                // コードテーブル
                aPR[6] = 0x08;
                // byte.Parse throws if the returned index is not a number from 0 to 255; the catch
                // then shows the message and nothing after this is sent.
                aPR[7] = byte.Parse(printer.GetCodeTableIndex(cmbCodepage.Text, ""));
                aPR[8] = 0x00;
                printer.WriteData(aPR, aPR.Length);

                // 設定を終了する
                printer.WriteData(aRestartApp, aRestartApp.Length);
                byte[] aR = new byte[3];
                // The closing command's reply is read before any stored value is saved.
                printer.ReadData(ref aR, 0, aR.Length, 0, false);

                // Type 3 is only stored as "A"; the other types are sent to the device in the last
                // byte of a 4-byte command and are not stored here.
                if (comboBox5.SelectedIndex == 3)
                {
                    pg.SetVal(PrinterGDS.PARA_paper_type, "A", false);
                }
                else
                {
                    aBR = new byte[] { 0x1B, 0x63, 0x30, 0x00 };
                    aBR[3] = (byte)(comboBox5.SelectedIndex);
                    printer.WriteData(aBR, aBR.Length);
                }

                // 越南化
               pg.SetVal(PrinterGDS.PARA_viet_mode, comboBox11.SelectedIndex.ToString());
                
                // SNS
                pg.SetVal(PrinterGDS.PARA_fetch_sns, (comboBox3.SelectedIndex == 0) ? "disable" : "enable");

                // code page
                string strTemp = "codepage";
                // Index 2, or no selection, leaves "codepage".
                switch (comboBox2.SelectedIndex)
                {
                    case 0:
                        strTemp = "936";
                        break;
                    case 1:
                        strTemp = "950";
                        break;
                }
                pg.SetVal(PrinterGDS.PARA_code_page, strTemp);

                MessageBox.Show(ResourceMine.SettingsSuccess);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // 如果是厂商端打开端口，函数执行完则关闭
                if (!bOpenByMe && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }            
        }

        /// <summary>
        /// Keeps comboBox4's speed list in step with the paper type. The list changes only when the
        /// selection crosses between indexes 0 to 2 and index 3: going from 0 to 2 returns early,
        /// while going from 2 to 3 rebuilds it with the 65, 80 and 95 steps.
        /// </summary>
        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox5.SelectedIndex == iPY)
            {
                return;
            }

            if (comboBox5.SelectedIndex < 3 && iPY < 3)
            {
                return;
            }

            // Clearing the list also clears the speed selection, so the index is kept and set
            // again after the list is rebuilt.
            int iSpeed = comboBox4.SelectedIndex;
            comboBox4.Items.Clear();
            if (comboBox5.SelectedIndex != 3)
            {
                comboBox4.Items.Add("50mm/s");
                comboBox4.Items.Add("75mm/s");
                comboBox4.Items.Add("100mm/s");
                comboBox4.Items.Add("125mm/s");
            }
            else
            {
                comboBox4.Items.Add("50mm/s");
                comboBox4.Items.Add("65mm/s");
                comboBox4.Items.Add("80mm/s");
                comboBox4.Items.Add("95mm/s");
            }

            // Both lists hold four items, so the kept index stays in range; -1 leaves no speed
            // chosen.
            comboBox4.SelectedIndex = iSpeed;
            // Set only after a rebuild, since the early returns skip it; a move within 0 to 2
            // leaves iPY at its earlier value, which is still below 3.
            iPY = comboBox5.SelectedIndex;
        }
    }
}
