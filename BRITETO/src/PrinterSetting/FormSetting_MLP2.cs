/*
 * Reads a 256-byte settings block from the printer passed to SetPrinter, shows its fields in the
 * form's controls, and writes the edited block back. On load, GetVersion queries the firmware
 * version and may set iPosiOffset to 8, which moves every field stored after the Bluetooth name.
 * ReadSettings then sends 18,98, reads the block into dataReceived, checks the header byte and the
 * checksum, and SplitSetting decodes it. btnWrite_Click validates the input, and
 * ReplacePrintSetting patches the same buffer. The checksum is then recomputed and the command
 * 18,99 is sent with the buffer, so bytes not tied to a control go back exactly as they were read.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_MLP2 : Form
    {
        #region private

        /// <summary>
        /// Shared by reading and writing. Bytes 0-253 hold settings and bytes 254-255 hold their
        /// checksum, low byte first.
        /// </summary>
        private byte[] dataReceived = new byte[256];
        /// <summary>
        /// Must be assigned through SetPrinter before the form loads, because FormSetting_Load uses
        /// it at once.
        /// </summary>
        BRITETO.Printer.BasePrinter printer;
        static byte[] writeByte = new byte[5];

        /// <summary>
        /// Counts clicks on the write button; btnWrite_Click uses it to skip every second click.
        /// </summary>
        private int intSettingCount = 0;

        /// <summary>
        /// When true, FormSetting_Load disables the Bluetooth name box.
        /// </summary>
        public bool IsCustomer = true;

        /// <summary>
        /// Either 0 or 8. It is added to the position of every field stored after the name, and it
        /// also lengthens the name.
        /// </summary>
        private int iPosiOffset = 0;

        #endregion

        #region Inner Methods

        public FormSetting_MLP2()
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
            // GetVersion must run before ReadSettings, because SplitSetting reads the fields at
            // positions shifted by iPosiOffset.
            txtBluetoothName.Enabled = !IsCustomer;
            GetVersion();
            ReadSettings();
        }

        private void GetVersion()
        {
            // Uses the same encoding as iRCVersion, with two decimal places per part, so the
            // digits 1, 01, 04 give 10104.
            int iMaxVersion = 10104;
            int iFirst = 0;
            int iSecond = 0;
            int iThird = 0;
            int iRCVersion = 0;
            byte[] bVer = new byte[3];
            bVer[0] = 29;
            bVer[1] = 73;
            bVer[2] = 65;

            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure);
                return;
            }

            // Waits 200 ms for the reply. Only a reply of exactly 17 bytes is parsed; any other
            // count leaves iPosiOffset at 0 and the name limits unchanged.
            printer.WriteData(bVer, 3);
            System.Threading.Thread.Sleep(200);
            int i = printer.ReadData(ref dataReceived, 0, 17, 3);
            if (i == 17)
            {
                iFirst = dataReceived[1] - 48;
                iSecond = (dataReceived[3] - 48) * 10 + dataReceived[4] - 48;
                iThird = (dataReceived[6] - 48) * 10 + dataReceived[7] - 48;

                // Reply bytes 1, 3-4 and 6-7 are ASCII digits; for digits "1", "14", "04" this
                // gives 10000 + 1400 + 4 = 11404. Each part has its own two decimal places, so
                // the parts never overlap in the comparison.
                iRCVersion = iFirst * 10000 + iSecond * 100 + iThird;
                if (iRCVersion >= iMaxVersion)
                {
                    // Shifts the later fields by 8 bytes. The name then takes 17 bytes when read
                    // and 18 when written, and the label text and MaxLength are changed to match.
                    iPosiOffset = 8;
                    label12.Text = label12.Text.Replace("9", "18");
                    txtBluetoothName.MaxLength = 17;
                }
            }
        }
        private void ReadSettings()
        {
            byte[] btCommand = new byte[2];
            btCommand[0] = 18;		//字符
            btCommand[1] = 98;		//读取

            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure);
                this.Close();
                return;
            }
            printer.WriteData(btCommand, 2);
            System.Threading.Thread.Sleep(100);
            // The printer may send the block in two parts.
            int i = printer.ReadData(ref dataReceived, 0, 256, 5);
            System.Threading.Thread.Sleep(100);
            // If the checksum bytes are still zero and fewer than 256 bytes arrived, a second read
            // appends the rest at index i. For example, 200 bytes first and then 56 more fill
            // indexes 200-255.
            if (dataReceived[254] == 0 && dataReceived[255] == 0 && i != 256)
            {
                byte[] bExtra = new byte[256];
                int nEXCount = printer.ReadData(ref bExtra, 0, 256, 5);
                for (int h = 0; h < nEXCount; h++)
                {
                    dataReceived[i + h] = bExtra[h];
                }
            }

            // Computed over bytes 0-253 of whatever arrived, so a short reply with zeros at
            // 254-255 fails the comparison below.
            int kuo = CreateCKSum();

            // A first byte other than 120 means the block is not a settings reply.
            if (dataReceived[0] != 120)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                this.Close();
                return;
            }

            // Compares the low and high bytes; a sum of 30000 must be stored as 48 at 254 and 117
            // at 255.
            if (dataReceived[254] != kuo % 256 || dataReceived[255] != kuo / 256)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                this.Close();
                return;
            }
            SplitSetting();
            printer.ClosePort();
        }

        private void SplitSetting()
        {
            // The array is one byte longer than the loop copies, so its last byte stays 0.
            byte[] BluetoothName = new byte[10 + iPosiOffset];
            for (int i = 0; i < 9 + iPosiOffset; i++)
            {
                BluetoothName[i] = dataReceived[10 + i];
            }
            txtBluetoothName.Text = Encoding.Default.GetString(BluetoothName);

            byte[] PINCode = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                PINCode[i] = dataReceived[20 + iPosiOffset + i];
            }
            txtPassword.Text = Encoding.Default.GetString(PINCode);

            byte[] BRITETOClass = new byte[6];
            for (int i = 0; i < 6; i++)
            {
                BRITETOClass[i] = dataReceived[80 + iPosiOffset + i];
            }
            txtDeviceClass.Text = Encoding.Default.GetString(BRITETOClass);

            // Only 0xAA counts as checked; ReplacePrintSetting writes 0x55 when it is unchecked.
            chkAlwaysVisible.Checked = (dataReceived[55 + iPosiOffset] == 0xaa);

            // A stored index beyond the list falls back to the first item, as it does for density
            // and paper mode below.
            if (dataReceived[4] < cmbBaudRate.Items.Count)
            {
                cmbBaudRate.SelectedIndex = dataReceived[4];
            }
            else
            {
                cmbBaudRate.SelectedIndex = 0;
            }

            // Each value is stored in two bytes, low byte first; the bytes 44 and 1 give 44 + 256
            // = 300.
            txtStandBy.Text = (dataReceived[26 + iPosiOffset] + dataReceived[27 + iPosiOffset] * 256).ToString();
            txtPowerDown.Text = (dataReceived[28 + iPosiOffset] + dataReceived[29 + iPosiOffset] * 256).ToString();

            // The stored byte is passed as the second argument to get the display text;
            // ReplacePrintSetting calls it with the text as the first argument to get the byte
            // back.
            cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[37 + iPosiOffset].ToString());

            if (dataReceived[34 + iPosiOffset] < this.cmbPrintDensity.Items.Count)
            {
                cmbPrintDensity.SelectedIndex = dataReceived[34 + iPosiOffset];
            }
            else
            {
                cmbPrintDensity.SelectedIndex = 0;
            }

            if (dataReceived[58 + iPosiOffset] < this.cmbPaperMode.Items.Count)
            {
                cmbPaperMode.SelectedIndex = dataReceived[58 + iPosiOffset];
            }
            else
            {
                cmbPaperMode.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The device class must be exactly six characters after trimming. Under Encoding.Default,
        /// every byte of the name and the password must be at most 0x80.
        /// </summary>
        private bool CheckValid()
        {
            if (this.txtDeviceClass.Text.Trim().Length != 6)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.BTClassError);
                return false;
            }

            string str = txtBluetoothName.Text;
            Byte[] encodedBytes = System.Text.Encoding.Default.GetBytes(str);
            for (int i = 0; i < encodedBytes.Length; i++)
            {
                if (encodedBytes[i] > 0x80 || encodedBytes[i] < 0)
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.BTNameError);
                    return false;
                }
            }

            string strPw = txtPassword.Text;
            Byte[] encodedPW = System.Text.Encoding.Default.GetBytes(strPw);
            for (int i = 0; i < encodedPW.Length; i++)
            {
                if (encodedPW[i] > 0x80 || encodedPW[i] < 0)
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.BTPWDeError);
                    return false;
                }
            }
            return true;
        }

        #endregion

        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool bStatus = false;

            if (!CheckValid())
            {
                return;
            }

            // Clicks alternate: the first click writes, the second resets the count to 0 and
            // returns, and the third writes again.
            intSettingCount++;
            if (intSettingCount > 1)
            {
                intSettingCount = 0;
                return;
            }
            byte[] btCommand = new byte[2];
            btCommand[0] = 18;
            btCommand[1] = 99;

            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure);
                return;
            }
            // Edits are laid over the last block that was read. The checksum is then recomputed
            // over bytes 0-253 in the same way ReadSettings checks it.
            ReplacePrintSetting();
            int rck = CreateCKSum();
            dataReceived[254] = (byte)(rck % 256);
            dataReceived[255] = (byte)(rck / 256);

            // The two command bytes are followed by the 256 buffer bytes. Only those 258 bytes are
            // passed to WriteData, so the remaining 12 zero bytes are not sent.
            byte[] sendData = new byte[270];
            sendData[0] = btCommand[0];
            sendData[1] = btCommand[1];
            for (int i = 0; i < 256; i++)
            {
                sendData[i + 2] = dataReceived[i];
            }

            bStatus = printer.WriteData(sendData, dataReceived.Length + btCommand.Length);
            if (!bStatus)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure);
                return;
            }
            MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess);
        }

        /// <summary>
        /// Writes each control back to the byte positions SplitSetting reads from. The name is cut
        /// or zero-padded to 10 + iPosiOffset bytes starting at index 10, and the PIN to 6 bytes
        /// starting at 20 + iPosiOffset.
        /// </summary>
        private void ReplacePrintSetting()
        {
            byte[] BluetoothName = System.Text.Encoding.Default.GetBytes(txtBluetoothName.Text);
            for (int i = 0; i < 10 + iPosiOffset; i++)
            {
                if (i < BluetoothName.Length)
                {
                    dataReceived[10 + i] = BluetoothName[i];
                }
                else
                {
                    dataReceived[10 + i] = 0;
                }
            }

            byte[] PinCode = System.Text.Encoding.Default.GetBytes(txtPassword.Text);
            for (int i = 0; i < 6; i++)
            {
                if (i < PinCode.Length)
                {
                    dataReceived[20 + iPosiOffset + i] = PinCode[i];
                }
                else
                {
                    dataReceived[20 + iPosiOffset + i] = 0;
                }
            }

            byte[] BritetoClass = System.Text.Encoding.Default.GetBytes(txtDeviceClass.Text);
            // Copies six bytes by index, so the encoded class text must have at least six bytes;
            // CheckValid requires six characters.
            for (int i = 0; i < 6; i++)
            {
                dataReceived[80 + iPosiOffset + i] = BritetoClass[i];
            }

            dataReceived[55 + iPosiOffset] = (byte)(chkAlwaysVisible.Checked ? 0xaa : 0x55);

            dataReceived[4] = (byte)cmbBaudRate.SelectedIndex;

            // Splits each value into low and high bytes, so 300 is stored as 44 and then 1.
            // CheckValue replaces an empty box with 0 and clamps the value to 0-65535, so it fits
            // in two bytes.
            dataReceived[26 + iPosiOffset] = (byte)(Convert.ToInt32(txtStandBy.Text) % 256);
            dataReceived[27 + iPosiOffset] = (byte)(Convert.ToInt32(txtStandBy.Text) / 256);
            dataReceived[28 + iPosiOffset] = (byte)(Convert.ToInt32(txtPowerDown.Text) % 256);
            dataReceived[29 + iPosiOffset] = (byte)(Convert.ToInt32(txtPowerDown.Text) / 256);

            dataReceived[34 + iPosiOffset] = (byte)cmbPrintDensity.SelectedIndex;

            dataReceived[37 + iPosiOffset] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));

            dataReceived[58 + iPosiOffset] = (byte)cmbPaperMode.SelectedIndex;
        }

        /// <summary>
        /// The largest possible sum is 254 × 255 = 64770, so the high byte of the result is at most
        /// 253.
        /// </summary>
        private int CreateCKSum()
        {
            int nKuo = 0;
            for (int i = 0; i < 254; i++)
            {
                nKuo += dataReceived[i];
            }
            return nKuo;
        }

        /// <summary>
        /// Accepts printable ASCII from 0x21 to 0x7E plus backspace (8) and delete (127), which
        /// rejects spaces and non-ASCII characters.
        /// </summary>
        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < 0x21 || e.KeyChar > 0x7e)
            {
                if (e.KeyChar != 127 && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Accepts only the digits 0-9, backspace and delete.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < 0x30 || e.KeyChar > 0x39)
            {
                if (e.KeyChar != 127 && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// Accepts 0-9 and uppercase A-F plus backspace. The second test rejects the characters
        /// between '9' and 'A', and lowercase letters fall outside the first range.
        /// </summary>
        private void CheckMAC(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < 0x30 || e.KeyChar > 0x46)
            {
                if (e.KeyChar != 8)
                {
                    e.Handled = true;
                }
                return;
            }
            if (e.KeyChar < 0x41 && e.KeyChar > 0x39)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// An empty box becomes "0", which raises TextChanged once more and passes. Values above
        /// 65535 are set to 65535, the largest value that fits in two bytes.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }
            if (sender == txtStandBy)
            {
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
    }
}
