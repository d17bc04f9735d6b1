/*
 * Reads a 256-byte settings block from an R42-type printer, shows its fields in the form's
 * controls, and writes the edited block back. On load, ReadSettings sends a read command framed
 * for WhichProtocol, waits, and fills dataReceived, then checks byte 0 and the checksum before
 * SplitSetting maps fixed offsets onto the controls. The Write button runs the reverse path:
 * ReplacePrintSetting copies control values into the same buffer, CreateCKSum recomputes bytes
 * 254–255, and the whole block is sent with a protocol-specific header. Because dataReceived is
 * shared across read and write, any bytes the form does not edit are written back exactly as they
 * were read. SetPrinter must be called before the form loads.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// R42配置
    /// </summary>
    public partial class FormSetting_R42 : Form
    {
        public bool IsCustomer = true;
        private BasePrinter printer;
        /// <summary>
        /// Settings block shared by every step: bytes 0–253 hold settings at fixed offsets, and
        /// bytes 254–255 hold the checksum, low byte first.
        /// </summary>
        private byte[] dataReceived = new byte[256];
        /// <summary>
        /// Chosen by the caller; it selects both the read command and the write framing, compared
        /// against the constants below.
        /// </summary>
        public int WhichProtocol;

        /// <summary>
        /// Only ESC and TSPL have read and write branches; any other value reads with the ESC
        /// command and writes nothing on Write.
        /// </summary>
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;

        /// <summary>
        /// Counts Write clicks so that from the second click onward the protocol is asked again
        /// from the printer.
        /// </summary>
        private int intSettingCount = 0;
        /// <summary>
        /// Set on load when the printer model is in the KM200 list; it changes the density range
        /// and its 1-based encoding in byte 57.
        /// </summary>
        private bool IsKM200 = false;
        public bool IsKM = false;
        private int iVersionValue = 0;
        private int iPreventGluePaperVer = 0;
        
        public FormSetting_R42()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the form is shown, since FormSetting_Load and ReadSettings dereference
        /// printer.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            this.printer = print;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The model name is wrapped in commas before the lookup so a name that is only part of
        /// another listed name does not match. For KM200 models the codepage is locked and two
        /// extra density entries are appended after the designer's five, giving seven choices,
        /// before the block is read.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            //KM200
            IsKM200 = GlobalConst.R42_KM200_Serial.Contains("," + this.printer.ModelName + ",");

            iPreventGluePaperVer = 102;

            cmbCodepage.Enabled = !this.IsKM200;

            if (this.IsKM200)
            {
                cmbPrintDensity.Items.Add("6");
                cmbPrintDensity.Items.Add("7");
            }

            // Runs last so SplitSetting sees the final density item count when it range-checks
            // byte 57.
            ReadSettings();
        }

        /// <summary>
        /// Hides the codepage row and shifts every row below it, the buttons and the form up by 26
        /// pixels, so no gap is left where the row was.
        /// </summary>
        private void InitControls()
        {
            label2.Visible = false;
            cmbCodepage.Visible = false;

            label10.Top -= 26;
            cmbPrintDensity.Top -= 26;

            label9.Top -= 26;
            cmbBuzzerFrequency.Top -= 26;

            label11.Top -= 26;
            cmbBackLight.Top -= 26;

            label12.Top -= 26;
            cmbSenserLocation.Top -= 26;

            label20.Top -= 26;
            txtPrintToStop.Top -= 26;

            label19.Top -= 26;
            label22.Top -= 26;

            txtHOrigin.Top -= 26;
            label21.Top -= 26;

            label3.Top -= 26;
            txtVOrigin.Top -= 26;

            label1.Top -= 26;
            label5.Top -= 26;

            txtPreventGluePaper.Top -= 26;
            label4.Top -= 26;

            gpbReprint.Top -= 26;
            groupBox8.Top -= 26;

            btnWrite.Top -= 26;
            btnClose.Top -= 26;

            this.Height -= 26;
        }

        /// <summary>
        /// On any failure it shows a message and closes the form, so no control is ever filled from
        /// a block that failed the checks.
        /// </summary>
        private void ReadSettings()
        {
            int intLength = 0;
            this.printer.OpenPort(true);
            if (this.printer.IsPortOpen == false)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                this.Close();
                return;
            }
            byte[] bytESCReadCmd = new byte[]  //ESC方式读取设置信息
            { 
                18, 98//DEC 18 98 
            };

            byte[] bytTSPELReadCmd = new byte[]{ //TSPL方式读取设置信息
                0x5A,0x5A,0x5A,0x43,0x52,0x0A 
            };
         
            // Anything other than TSPL, including STAR, uses the ESC read command.
            if (this.WhichProtocol == TSPL_PROTOCOL)
            {
                this.printer.WriteData(bytTSPELReadCmd,bytTSPELReadCmd.Length);
            }
            else
            {
                this.printer.WriteData(bytESCReadCmd, bytESCReadCmd.Length);
            }

            // The printer needs time to answer before the read; TCP/IP gets 1000 ms, other ports
            // 200 ms.
            System.Threading.Thread.Sleep(this.printer.PortType == "TCPIP" ? 1000 : 200);
            intLength = printer.ReadData(ref dataReceived);
            // A short first read leaves the checksum bytes at their zero fill, so a second read is
            // appended right after the bytes already received, e.g. 200 bytes then 56 more at
            // offsets 200–255.
            if (dataReceived[254] == 0 && dataReceived[255] == 0 && intLength != 256)
            {
                System.Threading.Thread.Sleep(100);
                byte[] bytGetLast = new byte[256];
                int intReadLast = printer.ReadData(ref bytGetLast);
                for (int i = 0; i < intReadLast; i++)
                {
                    dataReceived[intLength + i] = bytGetLast[i];
                }
            }
            // The sum is taken before the header check, and the stored bytes must match it split
            // little-endian: a sum of 1000 expects byte 254 = 232 and byte 255 = 3.
            int intCheckSum = CreateCKSum();
            // The reply is rejected unless its first byte is 120.
            if (dataReceived[0] != 120)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                this.printer.ClosePort();
                this.Close();
                return;
            }
            //验证校验位数据
            if (dataReceived[254] != intCheckSum % 256 || dataReceived[255] != intCheckSum / 256)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.CheckCodeMismatched);
                this.printer.ClosePort();
                this.Close();
                return;
            }

            // The port is closed only after the block has passed both checks and been shown.
            SplitSetting();
            this.printer.ClosePort();
        }

        //读取Data 并设置到界面上
        private void SplitSetting()
        {
            // Each combo's index comes straight from one byte; a byte at or past the item count
            // falls back to index 0 instead of leaving the combo unset.
            if (this.dataReceived[52] < this.cmbBaudRate.Items.Count)
            {
                this.cmbBaudRate.SelectedIndex = this.dataReceived[52];
            }
            else
            {
                this.cmbBaudRate.SelectedIndex = 0;
            }
            // The printer maps the stored byte to the codepage text; ReplacePrintSetting calls the
            // same method the other way round.
            this.cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[58].ToString());

            if (IsKM200)
            {
                // KM200 stores density 1-based, so with seven items a byte of 1–7 selects index
                // 0–6; other models store the index itself.
                if (this.dataReceived[57] < this.cmbPrintDensity.Items.Count + 1)
                {
                    this.cmbPrintDensity.SelectedIndex = this.dataReceived[57] - 1;
                }
                else
                {
                    this.cmbPrintDensity.SelectedIndex = 0;
                }
            }
            else
            {
                if (this.dataReceived[57] < this.cmbPrintDensity.Items.Count)
                {
                    this.cmbPrintDensity.SelectedIndex = this.dataReceived[57];
                }
                else
                {
                    this.cmbPrintDensity.SelectedIndex = 0;
                }

            }
            if (this.dataReceived[68] < this.cmbBuzzerFrequency.Items.Count)
            {
                this.cmbBuzzerFrequency.SelectedIndex = this.dataReceived[68];
            }
            else
            {
                this.cmbBuzzerFrequency.SelectedIndex = 0;
            }
            if (this.dataReceived[69] < this.cmbBackLight.Items.Count)
            {
                this.cmbBackLight.SelectedIndex = this.dataReceived[69];
            }
            else
            {
                this.cmbBackLight.SelectedIndex = 0;
            }
            if (this.dataReceived[79] < this.cmbSenserLocation.Items.Count)
            {
                this.cmbSenserLocation.SelectedIndex = this.dataReceived[79];
            }
            else
            {
                this.cmbSenserLocation.SelectedIndex = 0;
            }
            // Numeric fields are shown as raw byte values; setting Text here fires CheckValue,
            // which clamps them.
            this.txtPrintToStop.Text = this.dataReceived[8].ToString();
            this.txtHOrigin.Text = dataReceived[12].ToString();
            this.txtVOrigin.Text = this.dataReceived[14].ToString();

            //◆每次补打标签后打印提示
            if (this.dataReceived[76] == 0)
            {
                // A byte other than 0 or 1 leaves the designer default checked; byte 80 below
                // works the same way.
                this.rdoReprintDisable.Checked = true;
            }
            else if (this.dataReceived[76] == 1)
            {
                this.rdoReprintEnable.Checked = true;
            }

            //进脱机提示
            if (this.dataReceived[80] == 1)
            {
                this.rdoPrintReprintHintE.Checked = true;
            }
            else if (this.dataReceived[80] == 0)
            {
                this.rdoPrintReprintHintD.Checked = true;
            }

            //防粘纸停止
            this.txtPreventGluePaper.Text = this.dataReceived[82].ToString();
        }

        //将Setting写入数据
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // boolWriteSuccess stays false unless a protocol branch runs, so an unhandled protocol
            // reports failure.
            bool boolWriteSuccess = false;
            intSettingCount++;
            if (intSettingCount > 1)
            {
                WhichProtocol = printer.IsESCProtocol();
            }
            byte[] begin = new byte[2] { 0x12, 0x63 };
            byte[] tsplhead = new byte[6] { 0x5A, 0x5A, 0x5A, 0x43, 0x57, 0x20 };
            printer.OpenPort(true);
            if (this.printer.IsPortOpen == false)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                return;
            }
            
            // Control values must go into the buffer before the checksum is computed, or the
            // printer would receive a checksum for the old settings.
            ReplacePrintSetting();
            int intCheckSum = CreateCKSum();
            // Bytes 0–253 sum to at most 254 × 255 = 64770, so the high byte never exceeds 252 and
            // the sum always fits in two bytes.
            dataReceived[254] = (byte)(intCheckSum % 256);
            dataReceived[255] = (byte)(intCheckSum / 256);

            try
            {
                // Large enough for the longest frame: 6 header bytes + 256 data bytes + CR LF =
                // 264.
                byte[] bytToWrite = new byte[270];

                // ESC frame is the 2-byte header followed by the full 256-byte block, 258 bytes in
                // all.
                if (WhichProtocol == ESC_PROTOCOL)
                {
                    bytToWrite[0] = begin[0];
                    bytToWrite[1] = begin[1];
                    for (int i = 0; i < 256; i++)
                    {
                        bytToWrite[i + 2] = dataReceived[i];
                    }
                    boolWriteSuccess = printer.WriteData(bytToWrite, dataReceived.Length + begin.Length);
                } if (WhichProtocol == TSPL_PROTOCOL)
                {
                    bytToWrite[0] = tsplhead[0];
                    bytToWrite[1] = tsplhead[1];
                    bytToWrite[2] = tsplhead[2];
                    bytToWrite[3] = tsplhead[3];
                    bytToWrite[4] = tsplhead[4];
                    bytToWrite[5] = tsplhead[5];
                    for (int i = 0; i < 256; i++)
                    {
                        bytToWrite[i + 6] = dataReceived[i];
                    }
                    byte[] strEnter = new byte[2] { 13, 10 };
                    // The TSPL frame ends with CR LF after the block, at offset 262, for 264 bytes
                    // sent.
                    Array.Copy(strEnter, 0, bytToWrite, dataReceived.Length + tsplhead.Length, strEnter.Length);  //回车符
                    boolWriteSuccess = printer.WriteData(bytToWrite, dataReceived.Length + tsplhead.Length + strEnter.Length);
                }

                if (boolWriteSuccess == false)
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure);
                }
                else
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.SettingsSuccess);
                }
            }
            finally
            {
                // The port was opened before the try, so it is closed here whether the write
                // succeeds or fails.
                if (this.printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        //取得界面已经设定的数据
        private void ReplacePrintSetting()
        {
            // This is the reverse of SplitSetting: each control goes back to the offset it was
            // read from, and all other bytes keep their read values.
            this.dataReceived[52] = (byte)this.cmbBaudRate.SelectedIndex;
            this.dataReceived[58] = Convert.ToByte(printer.GetCodeTableIndex(this.cmbCodepage.Text, ""));
            // Adds 1 back for KM200 so index 0 is stored as density 1, matching the 1-based read.
            this.dataReceived[57] = (byte)(this.cmbPrintDensity.SelectedIndex + (IsKM200 ? 1 : 0));
            this.dataReceived[68] = (byte)this.cmbBuzzerFrequency.SelectedIndex;
            this.dataReceived[69] = (byte)this.cmbBackLight.SelectedIndex;
            this.dataReceived[79] = (byte)this.cmbSenserLocation.SelectedIndex;
            // The text boxes hold only digits after CheckImportNumber and CheckValue, and the last
            // is clamped to 0–89; the other two are clamped the same way.
            this.dataReceived[8] = (byte)Convert.ToInt16(this.txtPrintToStop.Text);
            this.dataReceived[12] = (byte)Convert.ToInt16(txtHOrigin.Text);
            this.dataReceived[14] = (byte)Convert.ToInt16(txtVOrigin.Text);

            //◆每次补打标签后打印提示
            if (this.rdoReprintDisable.Checked)
            {
                this.dataReceived[76] = 0;
            }
            if (this.rdoReprintEnable.Checked)
            {
                this.dataReceived[76] = 1;
            }

            //进脱机提示
            if (this.rdoPrintReprintHintE.Checked)
            {
                this.dataReceived[80] = 1;
            }
            if (this.rdoPrintReprintHintD.Checked)
            {
                this.dataReceived[80] = 0;
            }

            //防粘纸停止
            this.dataReceived[82] = (byte)Convert.ToInt16(this.txtPreventGluePaper.Text);
        }

        private int CreateCKSum()
        {
            int intSum = 0;
            // Covers only bytes 0–253, so the checksum bytes at 254–255 never count toward their
            // own value.
            for (int i = 0; i < 254; i++)
            {
                intSum += dataReceived[i];
            }
            return intSum;
        }

        /// <summary>
        /// 检验数据输入
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            //del键
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                // Only digits and Backspace are let through, so CheckValue's int.Parse sees whole
                // numbers.
                if (e.KeyChar != (char)Keys.Back)
                {
                    // Marking the key handled stops it from reaching the text box.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 检验数据值
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            // An empty box is set to "0", which fires TextChanged again, so this handler runs once
            // more with a parsable value.
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }
            if (sender == txtPrintToStop)
            {
                // Print-to-stop and both origin boxes are capped at 89, e.g. typing "123" in
                // txtHOrigin turns it into "89".
                if (int.Parse(txtPrintToStop.Text.Trim()) > (89))
                {
                    txtPrintToStop.Text = (89).ToString();
                }
                if (int.Parse(txtPrintToStop.Text.Trim()) < (0))
                {
                    txtPrintToStop.Text = (0).ToString();
                    return;
                }
            }
            else if (sender == txtHOrigin)
            {
                if (int.Parse(txtHOrigin.Text.Trim()) > (89))
                {
                    txtHOrigin.Text = (89).ToString();
                }
                if (int.Parse(txtHOrigin.Text.Trim()) < (0))
                {
                    txtHOrigin.Text = (0).ToString();
                    return;
                }
            }
            else if (sender == txtVOrigin)
            {
                if (int.Parse(txtVOrigin.Text.Trim()) > (89))
                {
                    txtVOrigin.Text = (89).ToString();
                }
                if (int.Parse(txtVOrigin.Text.Trim()) < (0))
                {
                    txtVOrigin.Text = (0).ToString();
                    return;
                }
            }
            else if (sender == txtPreventGluePaper)
            {
                // The glue-paper box is capped at 255, the largest value byte 82 can hold.
                if (int.Parse(txtPreventGluePaper.Text.Trim()) > (255))
                {
                    txtPreventGluePaper.Text = (255).ToString();
                }
                if (int.Parse(txtPreventGluePaper.Text.Trim()) < (0))
                {
                    txtPreventGluePaper.Text = (0).ToString();
                    return;
                }
            }
        }
        private static byte[] writeByte = new byte[5];
    }
}
