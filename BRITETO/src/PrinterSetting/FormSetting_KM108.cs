/*
 * Reads a 256-byte settings block from a printer into a shared buffer, shows chosen bytes in the
 * form's controls, and writes the edited block back. On load, ReadSettings sends a
 * protocol-specific read request and collects the reply, reading a second time if it came back
 * short. It then checks the first byte and a 16-bit checksum, and SplitSetting maps buffer offsets
 * to controls. On write, ReplacePrintSetting copies control values into the same offsets,
 * CreateCKSum refreshes the checksum, and the buffer is framed with a protocol-specific prefix and
 * sent. Bytes the form does not edit go back exactly as read, and SetPrinter must be called before
 * the form loads.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_KM108 : Form
    {
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;
        /// <summary>
        /// Shared between reading and writing: bytes 0 to 253 are the settings and bytes 254 and
        /// 255 hold their checksum, low byte first.
        /// </summary>
        private byte[] dataReceived = new byte[256];
        private BasePrinter printer = null;
        private string PrinterName = "";
        /// <summary>
        /// Set by the caller before the form loads; only the value 1 (TSPL) selects the six-byte
        /// read request, and any other value uses the two-byte one.
        /// </summary>
        public int WhichProtocol = 0;
        public bool IsFactory = false;
        /// <summary>
        /// Counts write clicks so that the protocol is queried from the printer again on the second
        /// and later writes.
        /// </summary>
        private int intSettingCount = 0;
        private int iVersionValue = 0;
        private int iCurPosi = 0;
        private static byte[] writeByte = new byte[5];
        public FormSetting_KM108()
        {
            InitializeComponent();
        }
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
            this.PrinterName = printer.ModelName;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void FormSetting_Load(object sender, EventArgs e)
        {
            // Loading the form reads the printer, so every control starts out showing the device's
            // current values.
            this.ReadSettings();
        }
        private void InitControls()
        {
            printer.OpenPort(true);
            if (printer.IsPortOpen == false)
            {
                MessageBox.Show(ResourceMine.connectFailure);
            }
        }
        private void ReadSettings()
        {
                int dataCount = 0;
                // On a failed connection the form closes itself at once, so no control is filled.
                printer.OpenPort(true);
                if (printer.IsPortOpen == false)
                {
                    MessageBox.Show(ResourceMine.connectFailure);
                    this.Close();
                    return;
                }
                byte[] getStatus = new byte[6];
                getStatus[0] = 0x5a;
                getStatus[1] = 0x5a;
                getStatus[2] = 0x5a;
                getStatus[3] = 0x43;
                getStatus[4] = 0x52;
                getStatus[5] = 0x0a;

                byte[] getStatus_T0S = new byte[2];
                getStatus_T0S[0] = 0x12;
                getStatus_T0S[1] = 0x62;
                // Only the request prefix differs between protocols; the 256-byte reply is parsed
                // the same way for both.
                if (TSPL_PROTOCOL == WhichProtocol)
                {
                    printer.WriteData(getStatus, 6);
                }
                else
                {
                    printer.WriteData(getStatus_T0S, 2);
                }
                // Gives the printer time to answer before reading: 1000 ms over TCPIP and 200 ms
                // on other port types.
                System.Threading.Thread.Sleep((printer.PortType == "TCPIP") ? 1000 : 200);

                dataCount = printer.ReadData(ref dataReceived, 0, 256, 5);

                System.Threading.Thread.Sleep(100);

                // Both checksum bytes still zero and fewer than 256 bytes read means the reply
                // came in parts; the second read is appended right after the bytes already
                // received.
                if ((dataReceived[254] == 0) && (dataReceived[255] == 0))
                {
                    if (dataCount != 256)
                    {
                        byte[] expansionByte = new byte[256];
                        int expansionByteCount = printer.ReadData(ref expansionByte, 0, 256, 5);
                        for (int i = 0; i < expansionByteCount; i++)
                        {
                            dataReceived[dataCount + i] = expansionByte[i];
                        }
                    }
                }
                // The checksum is computed before the header check, but it is only compared after
                // the first byte has matched.
                int iCKSum = CreateCKSum();
                if (dataReceived[0] != 0x78)
                {
                    MessageBox.Show(ResourceMine.ReadDataNotSucess);
                    printer.ClosePort();
                    this.Close();
                    return;
                }
                // Example: a payload sum of 1000 must be stored as 232 in byte 254 (1000 % 256)
                // and 3 in byte 255 (1000 / 256).
                if ((dataReceived[254] != (byte)(iCKSum % 256)) || (dataReceived[255] != (byte)(iCKSum / 256)))
                {
                    MessageBox.Show(ResourceMine.CheckCodeMismatched);
                    printer.ClosePort();
                    this.Close();
                    return;
                }
                this.SplitSetting();
                printer.ClosePort();
        }
        private void SplitSetting()
        {
            // An out-of-range paper type byte falls back to the first entry instead of throwing on
            // SelectedIndex.
            if (dataReceived[58] < cmbPaperType.Items.Count)
            {
                cmbPaperType.SelectedIndex = dataReceived[58];
            }
            else
            {
                cmbPaperType.SelectedIndex = 0;
            }
            // A value above 1 disables the group, so ReplacePrintSetting leaves byte 83 as it was
            // read.
            if (dataReceived[83] > 1)
            {
                grpAutoFeedLabel.Enabled = false;
            }
            else
            {
                grpAutoFeedLabel.Enabled = true;
                if (dataReceived[83] == 0)
                {
                    rdoAutoFeedLabelDisable.Checked = true;
                }
                else if (dataReceived[83] == 1)
                {
                    rdoAutoFeedLabelEnable.Checked = true;
                }
            }
            // Values other than 0 or 1 leave the designer default (enabled) checked.
            if (dataReceived[100] == 0)
            {
                rdoReprintDisable.Checked = true;
            }
            else if (dataReceived[100] == 1)
            {
                rdoReprintEnable.Checked = true;
            }
            if (dataReceived[113] == 1)
            {
                rdoPrintReprintHintE.Checked = true;
            }
            else if (dataReceived[113] == 0)
            {
                rdoPrintReprintHintD.Checked = true;
            }

            txtPreventGluePaper.Text = dataReceived[114].ToString();

            cmbPrintDensity.SelectedIndex = dataReceived[34];

            // Byte 131 acts as a sign byte for the heat value in byte 130; when it is nonzero, the
            // result is byte 130 minus 256, e.g. 253 gives -((255-253)+1) = -3.
            if (dataReceived[131] == 0)
            {
                cmbHeatAdjust.Text = dataReceived[130].ToString();
            }
            else
            {           
                cmbHeatAdjust.Text = (-((255-dataReceived[130])+1)).ToString();                
            }

            // The speed byte is offset by 2 from the item index, e.g. byte 3 selects index 1; with
            // three items, values 5 and up fall back to index 0.
            if (dataReceived[132] < (cmbPrintSpeed.Items.Count + 2))
            {
                cmbPrintSpeed.SelectedIndex = dataReceived[132] - 2;
            }
            else
            {
                cmbPrintSpeed.SelectedIndex = 0;
            }
        }
        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool isWriteSuccess = false;

            intSettingCount++;
            if (intSettingCount > 1)
            {
                // From the second write on, the protocol is asked of the printer again instead of
                // trusting the value set before loading.
                WhichProtocol = printer.IsESCProtocol();
            }

            byte[] writeSettings = new byte[2];
            writeSettings[0] = 0x12;
            writeSettings[1] = 0x63;

            byte[] writeSettings_T0S = new byte[6];
            writeSettings_T0S[0] = 0x5a;
            writeSettings_T0S[1] = 0x5a;
            writeSettings_T0S[2] = 0x5a;
            writeSettings_T0S[3] = 0x43;
            writeSettings_T0S[4] = 0x57;
            writeSettings_T0S[5] = 0x20;

            printer.OpenPort(true);

            if (printer.IsPortOpen == false)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }

            // The user's values must be merged into the buffer before the checksum is taken, or
            // the printer would receive a stale checksum.
            ReplacePrintSetting();
            int iCKSum = CreateCKSum();
            dataReceived[254] = (byte)(iCKSum % 256);
            dataReceived[255] = (byte)(iCKSum / 256);
            try
            {
                // 270 bytes hold either frame: 2 + 256 = 258 for ESC, and 6 + 256 + 2 = 264 for
                // TSPL.
                byte[] sendDate = new byte[270];
                // If WhichProtocol is neither ESC nor TSPL, nothing is sent and isWriteSuccess
                // stays false, so the failure message is shown.
                if (WhichProtocol == ESC_PROTOCOL)
                {
                    sendDate[0] = writeSettings[0];
                    sendDate[1] = writeSettings[1];
                    for (int i = 0; i < 256; i++)
                    {
                        sendDate[i + 2] = dataReceived[i];
                    }

                    isWriteSuccess = printer.WriteData(sendDate, dataReceived.Length + writeSettings.Length);
                }
                if (TSPL_PROTOCOL == WhichProtocol)
                {
                    sendDate[0] = writeSettings_T0S[0];
                    sendDate[1] = writeSettings_T0S[1];
                    sendDate[2] = writeSettings_T0S[2];
                    sendDate[3] = writeSettings_T0S[3];
                    sendDate[4] = writeSettings_T0S[4];
                    sendDate[5] = writeSettings_T0S[5];
                    for (int i = 0; i < 256; i++)
                    {
                        sendDate[i + 6] = dataReceived[i];
                    }
                    byte[] crlf = new byte[2];
                    crlf[0] = 0x0d;
                    crlf[1] = 0x0a;
                    // CRLF goes right after the 256 data bytes, at offset 262.
                    Array.Copy(crlf, 0, sendDate, dataReceived.Length + writeSettings_T0S.Length, crlf.Length);

                    isWriteSuccess = printer.WriteData(sendDate, dataReceived.Length + writeSettings_T0S.Length + crlf.Length);
                }

                if (isWriteSuccess == false)
                {
                    MessageBox.Show(ResourceMine.SettingsFailure);
                }
                else
                {
                    MessageBox.Show(ResourceMine.SettingsSuccess);
                }
            }
            finally
            {
                // Runs even if building or sending the frame throws, so the port is released
                // whenever it is still open.
                if (printer.IsPortOpen == true)
                {
                    printer.ClosePort();
                }
            }
        }
        private void ReplacePrintSetting()
        {
            // Only the offsets shown in the form are overwritten; every other byte keeps the value
            // read in ReadSettings.
            dataReceived[58] = (byte)(cmbPaperType.SelectedIndex);
            if (grpAutoFeedLabel.Enabled == true)
            {
                dataReceived[83] = (byte)(rdoAutoFeedLabelDisable.Checked ? 0 : 1);
            }
            if (rdoReprintDisable.Checked)
            {
                dataReceived[100] = 0;
            }
            if (rdoReprintEnable.Checked)
            {
                dataReceived[100] = 1;
            }
            if (rdoPrintReprintHintE.Checked)
            {
                dataReceived[113] = 1;
            }
            if (rdoPrintReprintHintD.Checked)
            {
                dataReceived[113] = 0;
            }
            dataReceived[114] = (byte)Convert.ToInt16(txtPreventGluePaper.Text);

            dataReceived[34] = (byte)cmbPrintDensity.SelectedIndex;
            // The speed byte is parsed from the item text, not taken from SelectedIndex like the
            // other combo boxes.
            dataReceived[132] = byte.Parse(cmbPrintSpeed.Text);

            if (int.Parse(cmbHeatAdjust.Text) >= 0)
            {
                dataReceived[130] = byte.Parse(cmbHeatAdjust.Text);
                dataReceived[131] = 0;
            }
            else
            {
                // Masking a negative value keeps its two's-complement low byte, e.g. -3 & 0xFF =
                // 253, and byte 131 becomes 0xFF; SplitSetting turns this back into -3.
                dataReceived[130] = (byte)(int.Parse(cmbHeatAdjust.Text) & 0xFF);
                dataReceived[131] = 0xFF;
            }
            
        }
        private int CreateCKSum()
        {
            int iRet = 0;
            // Sums bytes 0 to 253 only, leaving out the two checksum bytes; the largest sum, 254 ×
            // 255 = 64770, fits in the two stored bytes.
            for (int i = 0; i < 254; i++)
            {
                iRet += dataReceived[i];
            }
            return iRet;
        }
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, '/' and backspace (character 8) and blocks every other key.
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != '/' && e.KeyChar!=8)
                {
                    e.Handled = true;
                }
            }
        }
        private void CheckValue(object sender, EventArgs e)
        {
            // An empty box is reset to "0" so the later Convert.ToInt16 in ReplacePrintSetting has
            // a number to parse.
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }
            if (sender == txtPreventGluePaper)
            {
                int iValue;
                if (!int.TryParse(txtPreventGluePaper.Text.Trim(), out iValue))
                {
                    txtPreventGluePaper.Text = "0";
                    return;
                }
                // Clamps the value to 0–255, the range that fits in the single byte written to
                // offset 114.
                if (iValue > 255)
                {
                    txtPreventGluePaper.Text = "255";
                }
                if (iValue < 0)
                {
                    txtPreventGluePaper.Text = "0";
                }
            }
        }
    }
}
