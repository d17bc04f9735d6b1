/*
 * Lets the user read, edit and write back a printer's 256-byte settings block. On load, the
 * codepage list is filled and a two-byte read command is sent; the reply is kept in dataReceived,
 * checked by its leading byte and a 16-bit checksum, and unpacked into the controls. On write, the
 * control values are packed back into that same buffer at the same offsets, the checksum is
 * recomputed, and the buffer is sent after a two-byte write command. Key-press and text-changed
 * handlers limit what the text boxes accept. SetPrinter must be called before the form loads,
 * because loading opens the printer's port.
 */
using BRITETO.Printer;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_M240 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Printer used for every port open, read, write and codepage lookup; it is null until
        /// SetPrinter runs.
        /// </summary>
        private BRITETO.Printer.BasePrinter printer;
        /// <summary>
        /// Settings block shared by reading and writing: it is edited in place, so any byte the
        /// form does not touch goes back to the printer unchanged. Bytes 254 and 255 hold the
        /// checksum.
        /// </summary>
        private byte[] dataReceived = new byte[256];
        private bool IsESC = true;
        private static byte[] writeByte = new byte[5];
        /// <summary>
        /// Counts write clicks: a second click while this is above one resets it and returns
        /// without writing, and the finally block in btnWrite_Click sets it back to 0.
        /// </summary>
        private int intSettingCount = 0;
        /// <summary>
        /// When true, the Bluetooth name box is disabled on load.
        /// </summary>
        public bool IsCustomer = true;

        public FormSetting_M240()
        {
            InitializeComponent();
        }

        public void SetPrinter(BRITETO.Printer.BasePrinter print)
        {
            printer = print;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormSetting_Load(object sender, EventArgs e)
        {
            txtBluetoothName.Enabled = !IsCustomer;
            // Must run before ReadSettings, because SplitSetting selects the codepage by assigning
            // its text, which only picks an entry that is already in the list.
            InitCodepage();
            this.ReadSettings();
        }

        /// <summary>
        /// Initialize codepage list
        /// </summary>
        private void InitCodepage()
        {
            // Replaces the items loaded from resources with the printer's own list for this
            // codepage table.
            string[] s = printer.GetCodePageList(BasePrinter.CODEPAGE_DALNERIX);
            this.cmbCodepage.Items.Clear();
            for (int i = 0; i < s.Length; i++)
            {
                this.cmbCodepage.Items.Add(s[i]);
            }
        }

        /// <summary>
        /// Initialize system settings
        /// </summary>
        private void ReadSettings()
        {
            byte[] b; 
            int iCount;

            //Command for read machine settings
            b = new byte[2];
            b[0] = 0x12;
            b[1] = 0x62;

            // On connection failure the form closes before any data is read.
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                this.Close();
                return;
            }

            // Reads settings from printer
            printer.WriteData(b, b.Length);
            // Gives the printer time to reply before the first read.
            Thread.Sleep(200);
            iCount = printer.ReadData(ref dataReceived);
            // When fewer than 256 bytes arrived and the checksum bytes are still zero, the reply
            // is treated as split, and a second read is appended after the first iCount bytes.
            if (dataReceived[254] == 0 && dataReceived[255] == 0 && iCount != 256)
            {
                byte[] dataTemp = new byte[256];
                int n = printer.ReadData(ref dataTemp);

                for (int index = 0; index < n; index++)
                    dataReceived[iCount + index] = dataTemp[index];
            }

            // Must run after the second read so that the late bytes are included in the sum.
            int I = CreateCKSum();

            // Read failed
            if (dataReceived[0] != 0x78)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                this.Close();
                return;
            }
            else if (dataReceived[254] != (byte)(I % 256) || dataReceived[255] != (byte)(I / 256))
            {
                // The stored checksum is little-endian: byte 254 is the low byte and byte 255 the
                // high byte of the sum.
                MessageBox.Show(PrinterConfigure.ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                this.Close();
                return;
            }

            SplitSetting();
            printer.ClosePort();
        }

        // Splits settings
        private void SplitSetting()
        {
            // The Bluetooth name uses bytes 10 to 25 and the password uses bytes 28 to 31; any
            // zero padding stays in the text as NUL characters.
            byte[] byteT = new byte[16];
            for (int i = 0; i < 16; i++)
            {
                byteT[i] = dataReceived[(10 + i)];
            }
            txtBluetoothName.Text = System.Text.Encoding.Default.GetString(byteT);

            byte[] byteN = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                byteN[i] = dataReceived[(28 + i)];
            }
            txtPassword.Text = System.Text.Encoding.Default.GetString(byteN);

            // 0xAA means checked; ReplacePrintSetting writes 0x55 for unchecked, and on read any
            // value other than 0xAA counts as unchecked.
            this.chkAlwaysVisible.Checked = (dataReceived[63] == 0xAA);

            //Baudrate rates
            if (dataReceived[4] < this.cmbBaudRate.Items.Count)
                this.cmbBaudRate.SelectedIndex = dataReceived[4];
            else
                this.cmbBaudRate.SelectedIndex = 0;

            // IS ESC or DALNERIX
            if (dataReceived[9] < this.cmbLanguageMode.Items.Count)
                this.cmbLanguageMode.SelectedIndex = dataReceived[9];
            else
                this.cmbLanguageMode.SelectedIndex = 0;

            //Standby time
            txtStandBy.Text = (dataReceived[35] * 256 + dataReceived[34]).ToString();
            //PowerDowntime
            txtPowerDown.Text = (dataReceived[37] * 256 + dataReceived[36]).ToString();
            // The stored byte is passed as the second argument to get the display name;
            // ReplacePrintSetting passes the name as the first argument for the reverse lookup.
            cmbCodepage.Text = printer.GetCodeTableIndex("",dataReceived[45].ToString());

            //Darkness
            if (dataReceived[42] < this.cmbPrintDensity.Items.Count)
                this.cmbPrintDensity.SelectedIndex = dataReceived[42];
            else
                this.cmbPrintDensity.SelectedIndex = 0;

            //BT Slepp mode
            if (dataReceived[69] < this.cmbBluetoothSleepMode.Items.Count)
                this.cmbBluetoothSleepMode.SelectedIndex = dataReceived[69];
            else
                this.cmbBluetoothSleepMode.SelectedIndex = 0;
        }

        /// <summary>
        /// Check valid
        /// </summary>
        private bool CheckValid()
        {
            string bluetoothname = txtBluetoothName.Text;
            byte[] btName = System.Text.Encoding.Default.GetBytes(bluetoothname);

            for (int i = 0; i < btName.Length; i++)
            {
                // Byte values above 0x80 are rejected, so only single-byte characters up to that
                // value reach the printer.
                if (btName[i] > 0x80)
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.BTNameError);
                    return false;
                }
            }

            string bluetoothpwd = txtPassword.Text;
            byte[] btPwd = System.Text.Encoding.Default.GetBytes(bluetoothpwd);

            for (int i = 0; i < btPwd.Length; i++)
            {
                if (btPwd[i] > 0x80)
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.BTPWDeError);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Write settings 
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // The length check uses trimmed text, while CheckValid and ReplacePrintSetting use the
            // untrimmed text.
            if (txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.BTPWD4Len);
                return;
            }
            bool bResult = false;

            if (!CheckValid())
            {
                return;
            }

            intSettingCount++;

            if (intSettingCount > 1) //make Setting More than two time
            {
                intSettingCount = 0;
                return;
            }

            byte[] b;

            // creats data command printing settings
            b = new byte[2];
            b[0] = 0x12;
            b[1] = 0x63;

            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                return;
            }


            // Apply the settings from the form
            ReplacePrintSetting();
 
            //Get the sum value
            int I = CreateCKSum();
            // Example: if bytes 0 to 253 sum to 1000, byte 254 becomes 232 and byte 255 becomes 3.
            // The largest possible sum, 254 times 255 = 64770, fits in two bytes.
            dataReceived[254] = (byte)(I % 256);
            dataReceived[255] = (byte)(I / 256);

            try
            {
                // 258 bytes in total: the command 0x12 0x63 followed by the whole 256-byte block.
                byte[] sendBuffer = new byte[b.Length+dataReceived.Length];
                sendBuffer[0] = b[0];
                sendBuffer[1] = b[1];
                int index = 0;
                for(int i=2;i<dataReceived.Length+2;i++)
                {
                    sendBuffer[i] = dataReceived[index];
                    index++;
                }
                bResult = printer.WriteData(sendBuffer, dataReceived.Length+b.Length);
                if (!bResult)
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure); // Settings failed
                }
                else
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.SettingsSuccess); // Settings succeeded
                }
            }
            finally
            {
                // Runs on success, failure or exception, so the next click is not treated as a
                // repeat.
                intSettingCount = 0;
                if (printer.IsPortOpen) printer.ClosePort();
            }
        }

        private void ReplacePrintSetting()
        {
            // Replacement configuration
            byte[] byteT = System.Text.Encoding.Default.GetBytes(txtBluetoothName.Text);
            // Names shorter than 16 bytes are padded with zeros, and longer ones are cut off at 16
            // bytes.
            for (int i = 0; i < 16; i++)
            {
                if (i < byteT.Length)
                    dataReceived[(10 + i)] = byteT[i];
                else
                    dataReceived[(10 + i)] = 0;
            }

            byte[] byteN = System.Text.Encoding.Default.GetBytes(txtPassword.Text);
            // Copies up to six password bytes to offsets 28 to 33, padding with zeros.
            for (int i = 0; i < 6; i++)
            {
                if (i < byteN.Length)
                    dataReceived[(28 + i)] = byteN[i];
                else
                    dataReceived[(28 + i)] = 0;
            }

            dataReceived[63] = (byte)((chkAlwaysVisible.Checked) ? 0xAA : 0x55);

            //Baudrate rates
            dataReceived[4] = (byte)this.cmbBaudRate.SelectedIndex;

            // IS ESC or DALNERIX
            dataReceived[9] = (byte)this.cmbLanguageMode.SelectedIndex;

            //待机时间
            dataReceived[34] = (byte)(Convert.ToInt32(txtStandBy.Text) % 256);
            // Little-endian split. Example: 300 gives 44 in byte 34 and 1 in byte 35. CheckValue
            // keeps the text between 0 and 65535, so the value fits in the two bytes.
            dataReceived[35] = (byte)(Convert.ToInt32(txtStandBy.Text) / 256);
            //自动关机时间
            dataReceived[36] = (byte)(Convert.ToInt32(txtPowerDown.Text) % 256);
            dataReceived[37] = (byte)(Convert.ToInt32(txtPowerDown.Text) / 256);

            // Convert.ToByte throws if the looked-up index is not a number from 0 to 255.
            dataReceived[45] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text,""));

            //Darkness
            dataReceived[42] = (byte)this.cmbPrintDensity.SelectedIndex;
            //BT Slepp mode
            dataReceived[69] = (byte)this.cmbBluetoothSleepMode.SelectedIndex;

        }

        // Create a checksum
        private int CreateCKSum()
        {
            // Sums bytes 0 to 253 and leaves out the two checksum bytes. ReadSettings uses the sum
            // to check a reply, and btnWrite_Click uses it to stamp the outgoing block.
            int iResult = 0;

            for (int i = 0; i < 254; i++)
                iResult += dataReceived[i];

            return iResult;
        }

        #region Event
        // Check the data entered
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Allows digits, '.' and backspace (8); setting Handled drops any other key.
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
                if (e.KeyChar != '.' && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
        }
        //Verify data input
        private void CheckValue(object sender, EventArgs e)
        {
            // Setting Text here fires TextChanged again; the second pass sees "0" and stops, so an
            // empty box always reads as 0.
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }
            int value;
            if (!int.TryParse(((TextBox)sender).Text.Trim(), out value))
            {
                ((TextBox)sender).Text = "0";
                return;
            }
            if (sender == txtStandBy)
            {
                // Limits the value to 0 to 65535, the range of the two bytes it is stored in.
                if (int.Parse(txtStandBy.Text.Trim()) > 65535)
                {
                    txtStandBy.Text = "65535";
                }
                if (int.Parse(txtStandBy.Text.Trim()) < 0)
                {
                    txtStandBy.Text = "0";
                }
            }
            else if (sender == txtPowerDown)
            {
                if (int.Parse(txtPowerDown.Text.Trim()) > 65535)
                {
                    txtPowerDown.Text = "65535";
                }
                if (int.Parse(txtPowerDown.Text.Trim()) < 0)
                {
                    txtPowerDown.Text = "0";
                }
            }
        }
        // Language Mode
        private void cmbLanguageMode_SelectedIndexChanged(object sender, EventArgs e)
        {
			// The codepage list is usable only when the language mode is not the first entry.
			cmbCodepage.Enabled = cmbLanguageMode.SelectedIndex != 0;
        }
        
        #endregion
        // Check the data entered
        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {
            // Digits and backspace only, with no '.'.
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
        }

        // Check the bluetooth name entered
        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)
        {
            // Allows printable ASCII from '!' to '~', plus 127 and backspace; spaces and control
            // characters are rejected.
            if ((e.KeyChar < '!') || (e.KeyChar > '~'))
                if ((e.KeyChar != 127) && (e.KeyChar != 8))
                {
                    e.Handled = true;
                }
        }
    }
}
