/*
 * Reads a 256-byte settings block from a printer, shows selected bytes in the form's controls, and
 * writes the edited block back. On load, ReadSettings sends a read command, collects the reply
 * into dataReceived, possibly across two reads, and checks the leading byte and the checksum. If
 * both checks pass, SplitSetting copies fields into the controls. On write, ReplacePrintSetting
 * puts the control values back into the same buffer, and the checksum is recomputed before the
 * block is framed and sent. The buffer carries the state between reading and writing, so bytes the
 * form does not edit are sent back as they were received. SetPrinter has to supply the printer
 * before the form loads.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    /// <summary>
    /// Summary description for FormSetting.
    /// </summary>
    ///
    public class FormSetting_D21 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The settings block, filled by ReadSettings and reused as the body of the write, so a
        /// write overwrites only the offsets ReplacePrintSetting sets. Bytes 254 and 255 hold the
        /// checksum.
        /// </summary>
        private byte[] dataReceived = new byte[256];
        private byte[] PrinterVersion = new byte[4];
        private byte[] LPQDesVersion = new byte[] 
            { 0x01, 0x04, 0x05, 0x0 };
        private byte[] LPQSeagullVersion = new byte[] 
            { 0x02, 0x05, 0x11, 0x0 };

        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;
        private static byte[] writeByte = new byte[5];
        public int WhichProtocol = -1;

        /// <summary>
        /// Set by SetPrinter. The port is opened and closed around each read and each write rather
        /// than held open for the life of the form.
        /// </summary>
        private BRITETO.Printer.BasePrinter printer;
        private int intSettingCount;
        private bool bln5AutoLocaVer;
        private int PrinterVerLen;
        private bool bSeagullDriver;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ComboBox cmbJudgePaperMode;

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        public FormSetting_D21()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }

        /// <summary>
        /// This must be called before the form loads. ReadSettings and btnWrite_Click use the
        /// printer without a null check.
        /// </summary>
        public void SetPrinter(BRITETO.Printer.BasePrinter print)
        {
            printer = print;
        }

        #region Event
        
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs when the form loads, so the controls show the printer's stored values before the
        /// user can edit them.
        /// </summary>
        private void FormSetting_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.ReadSettings();
            }
            catch (System.TimeoutException tEx)
            {
                // A single retry after a timeout. A second timeout is not caught here.
                this.ReadSettings();
            }
        }

        #endregion

        #region Private Fuction
        /// <summary>
        /// Sends the read command, waits, and reads the reply into dataReceived. The reply is
        /// accepted only if the leading byte and the checksum match, and then SplitSetting fills
        /// the controls and the port is closed. Each failure after connecting shows a message,
        /// closes the port and closes the form.
        /// </summary>
        private void ReadSettings()
        {
            byte[] data = new byte[6] { (byte)'Z', (byte)'Z', (byte)'Z', (byte)'C', (byte)'R', 0x0A };
            int LengthDataReceived = 0;
            printer.OpenPort(true);

            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                this.Close();
                return;
            }


            printer.WriteData(data, 6);
            // TCPIP connections get a longer wait before reading than other port types.
            Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);
            // ReadData fills dataReceived from index 0 and returns the count, which then serves as
            // the offset for a possible second read.
            LengthDataReceived = printer.ReadData(ref dataReceived);
            Thread.Sleep(100);
            // A reply shorter than 256 bytes with both checksum bytes still zero is taken as split
            // across two reads. The second read is appended right after the first, so the two
            // reads together must not exceed 256 bytes.
            if ((dataReceived[254] == 0x0) && (dataReceived[255] == 0x0) && (LengthDataReceived != 256))
            {
                byte[] TempbyteArray = new byte[256];
                int TempReadLength = printer.ReadData(ref TempbyteArray);
                for (int TempIndex = 0; TempIndex < TempReadLength; ++TempIndex)
                {
                    dataReceived[LengthDataReceived + TempIndex] = TempbyteArray[TempIndex];
                }

             }

            int intCKSum = 0;
            // The checksum is computed after both reads, so it covers the combined reply.
            intCKSum = CreateCKSum();

            // The first byte of a valid block is 0x78. Any other value is reported as a failed
            // read, and the form closes.
            if (dataReceived[0] != 0x78)
            {
                MessageBox.Show(ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                this.Close();
                return;
            }

            // The block is valid only if bytes 254 and 255 hold the sum of bytes 0 to 253, low
            // byte first. For example, a sum of 700 must read as 188 then 2. Any mismatch closes
            // the form without touching the controls.
            if ( (dataReceived[254] != (byte)(intCKSum % 256)) || (dataReceived[255] != (byte)(intCKSum / 256)))
            {
                MessageBox.Show(ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                this.Close();
                return;
            }

            // Only reached when both checks pass, so the controls are changed only from a verified
            // block.
            SplitSetting();

            printer.ClosePort();
        }

        /// <summary>
        /// Copies fields from dataReceived into the controls by fixed offset. For the combos set by
        /// index, an out-of-range byte falls back to index 0, so a bad value shows the first item
        /// instead of throwing.
        /// </summary>
        private void SplitSetting()
        {
            // Transplant International Char Set
            if (dataReceived[56] < cmbInternatCharSet.Items.Count)
            {
                cmbInternatCharSet.SelectedIndex = dataReceived[56];
            }
            else
            {
                cmbInternatCharSet.SelectedIndex = 0;
            }

            // Transplant Code Table:
            cmbCodepage.Text = printer.GetCodeTableIndex("", Convert.ToString(dataReceived[55]));

            // Transplant Label Feed Need
            if (dataReceived[83] == 0)
            {
                this.rdoAutoFeedLabelDisable.Checked = true;
            }
            else
            {
                // Any nonzero value in byte 83 selects enable, unlike bytes 100 and 113 below,
                // which need exactly 1.
                this.rdoAutoFeedLabelEnable.Checked = true;
            }
            // Values other than 0 or 1 leave the radio buttons at their designer defaults.
            if (dataReceived[100] == 0)
            {
                this.rdoReprintDisable.Checked = true;
            }
            else if(dataReceived[100] == 1)
            {
                this.rdoReprintEnable.Checked = true;
            }

            if (dataReceived[113] == 0)
            {
                this.rdoPrintReprintHintD.Checked = true;
            }
            else if (dataReceived[113] == 1)
            {
                this.rdoPrintReprintHintE.Checked = true;
            }


                      
            if (dataReceived[34] < cmbPrintDensity.Items.Count)
            {
                cmbPrintDensity.SelectedIndex = dataReceived[34];
            }
            else
            {
                cmbPrintDensity.SelectedIndex = 0;
            }

            // With two items, byte 58 values 0 and 1 select directly, and any other value shows
            // item 0.
            if (dataReceived[58] < cmbJudgePaperMode.Items.Count)
            {
                this.cmbJudgePaperMode.SelectedIndex = dataReceived[58];
            }
            else
            {
                this.cmbJudgePaperMode.SelectedIndex = 0;
            }

            // Shown as plain decimal text. ReplacePrintSetting parses it back with Convert.ToByte.
            this.txtPreventGluePaper.Text = dataReceived[114].ToString();
           

            if (dataReceived[131] == 0)
            {
                // With byte 131 at 0, byte 130 is shown unsigned, so 5 reads as "5".
                this.cmbHeatAdjust.Text = dataReceived[130].ToString();
            }
            else
            {
                // When byte 131 is nonzero, byte 130 holds a negative value as two's complement.
                // For example, 0xFE (254) is shown as -(255 - 254 + 1) = -2.
                this.cmbHeatAdjust.Text = (-(255 - dataReceived[130] + 1)).ToString();
            }

            // The speed byte starts at 2, so combo index 0 stands for byte value 2. This assumes
            // the byte is at least 2. A stored value of 0 or 1 would give index -2 or -1.
            if (dataReceived[132] < (cmbPrintSpeed.Items.Count + 2))
            {
                cmbPrintSpeed.SelectedIndex = dataReceived[132] - 2;
            }
            else
            {
                cmbPrintSpeed.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Rebuilds the block from the controls, recomputes its checksum and sends it behind a
        /// write command. It edits dataReceived in place, so it relies on the read at load having
        /// filled the buffer. The form closes only on success. On failure it stays open so the user
        /// can try again.
        /// </summary>
        private void btnWrite_Click(object sender, System.EventArgs e)
        {
            bool blnSettingResult = false;
            // Matches the read command except for 'W' in place of 'R' and a final 0x20 instead of
            // 0x0A.
            byte[] writeByte = new byte[6]{(byte)'Z', (byte)'Z', (byte)'Z', (byte)'C', (byte)'W', 0x20};

            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                // Returns without closing the form, so the user can retry once the connection
                // works.
                return;
            }
            try
            {
                ReplacePrintSetting();

                int intCKSum = 0;
                intCKSum = CreateCKSum();
                // The checksum is recomputed after the edits so that bytes 254 and 255 match the
                // changed block, using the same layout as the read check.
                dataReceived[254] = (byte)(intCKSum % 256);
                dataReceived[255] = (byte)(intCKSum / 256);

                // The frame is 6 command bytes, then 256 data bytes, then CR LF, for 264 bytes in
                // all. Only that length is written, even though the buffer is 270 bytes.
                byte[] writeReceived = new byte[270];
                // Builds the frame with the command at offsets 0 to 5 and the block at offsets 6
                // to 261.
                for (int intIndex = 0; intIndex < 6; intIndex++)
                {
                    writeReceived[intIndex] = writeByte[intIndex];
                }
                for (int intIndex = 0; intIndex < 256; intIndex++)
                {
                    writeReceived[intIndex + 6] = dataReceived[intIndex];
                }

                byte[] writeByte1 = {0x0d, 0x0a};
                // The CR LF goes at offset 256 + 6 = 262, right after the data. Here writeByte is
                // the local 6-byte command, which hides the 5-byte static field of the same name.
                Array.Copy(writeByte1, 0, writeReceived, dataReceived.Length + writeByte.Length, writeByte1.Length);
                // The bool that WriteData returns decides which message is shown and whether the
                // form closes.
                blnSettingResult = printer.WriteData(writeReceived, dataReceived.Length + writeByte.Length + writeByte1.Length);
                if (!blnSettingResult)
                {
                    MessageBox.Show(ResourceMine.SettingsFailure);
                }
                else
                {
                    MessageBox.Show(ResourceMine.SettingsSuccess);
                    this.Close();
                }
                return;
            }
            finally
            {
                // The port is closed whether writing succeeds or throws. A conversion error from
                // the edited controls reaches this point before any data is sent.
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Writes each control back to the offset SplitSetting reads it from. Byte 59 is the
        /// exception: it is written here but never read. Bytes not named here keep the values
        /// received from the printer.
        /// </summary>
        private void ReplacePrintSetting()
        {
            // A combo with no selection gives -1, and the unchecked cast stores that as 255.
            dataReceived[34] = (byte)cmbPrintDensity.SelectedIndex;

            // Intenational language
            dataReceived[56] = (byte)printer.GetInternetLanguageIndex(cmbInternatCharSet.Text);

            // Transplant Code Table:
            dataReceived[55] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));

            // The two buttons share a group box, so if Disable is not checked, Enable is taken as
            // checked and 1 is stored.
            if (this.rdoAutoFeedLabelDisable.Checked)
            {
                dataReceived[83] = 0;
            }
            else
            {
                dataReceived[83] = 1;
            }

            
            // Bytes 58 and 59 are both set to the paper mode index, but only byte 58 is read back
            // into the combo.
            dataReceived[59] = (byte)this.cmbJudgePaperMode.SelectedIndex;
            dataReceived[58] = (byte)this.cmbJudgePaperMode.SelectedIndex;

            // This writes the displayed speed text, not the index, so the speed items must hold
            // the numeric values that the read side subtracts 2 from.
            dataReceived[132] = Convert.ToByte(cmbPrintSpeed.Text);
            // CheckValue on Leave limits this text to 0 through 255. Without that check,
            // Convert.ToByte would throw on larger values.
            dataReceived[114] = Convert.ToByte(txtPreventGluePaper.Text);

            if (this.rdoReprintDisable.Checked)
            {
                dataReceived[100] = 0;
            }
            // Each option is checked independently. If neither button is checked, the byte read
            // from the printer is kept.
            if (this.rdoReprintEnable.Checked)
            {
                dataReceived[100] = 1;
            }

            // Same pattern as byte 100: HintD stores 0, HintE stores 1, and if neither is checked
            // the value read from the printer stays.
            if (this.rdoPrintReprintHintD.Checked)
            {
                dataReceived[113] = 0;
            }
            if (this.rdoPrintReprintHintE.Checked)
            {
                dataReceived[113] = 1;
            }

            // The sign of the parsed text chooses the encoding. For example, "7" stores 7 in byte
            // 130 and 0 in byte 131, while a negative value takes the else path. Non-numeric text
            // makes int.Parse throw.
            if (int.Parse(this.cmbHeatAdjust.Text) >= 0)
            {
                dataReceived[130] = Convert.ToByte(cmbHeatAdjust.Text);
                dataReceived[131] = 0;

            }
            else
            {
                // Masking with 0xff stores the two's complement low byte, so -2 becomes 0xFE. Byte
                // 131 is set to 255 to mark the value as negative, which is the same test the read
                // side uses.
                dataReceived[130] = (byte)(int.Parse(this.cmbHeatAdjust.Text) & 0xff);
                dataReceived[131] = 255;
            }
        }

        /// <summary>
        /// Sums bytes 0 to 253 of the block as a plain int. The largest possible sum is 254 × 255 =
        /// 64770, which always fits in the two checksum bytes.
        /// </summary>
        private int CreateCKSum()
        {
            int intCKSum = 0;

            for (int intIndex = 0; intIndex < 254; intIndex++)
            {
                intCKSum += dataReceived[intIndex];
            }

            return intCKSum;
        }

        /// <summary>
        /// Wired to the KeyPress event of txtPreventGluePaper. Setting Handled drops the key, so
        /// only digits, Delete and Backspace reach the box from the keyboard.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Accepts only the digits 0 to 9, Delete (127) and Backspace (8).
            if (!(e.KeyChar >= 48 && e.KeyChar <= 57))
            {
                if ((e.KeyChar != 127) && (e.KeyChar != 8))
                {
                    e.Handled = true;
                }
            }
        }

        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)
        {
            // Accepts printable ASCII 33 to 126, which excludes space, along with Delete and
            // Backspace.
            if (!(e.KeyChar >= 33 && e.KeyChar <= 126))
            {
                if ((e.KeyChar != 127) && (e.KeyChar != 8))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Runs when txtPreventGluePaper loses focus. Empty text becomes 0 and values above 255 are
        /// clamped, so 300 becomes 255.
        /// </summary>
        private void CheckValue(object sender, System.EventArgs e)
        {
            // An empty box becomes 0, so the byte conversion on write always has a number to work
            // with.
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }
            // Comparing the sender limits the range clamp to this box, even if the handler is
            // attached to other text boxes.
            if (sender == this.txtPreventGluePaper)
            {
                if (int.Parse(this.txtPreventGluePaper.Text.Trim()) > 255)
                {
                    this.txtPreventGluePaper.Text = "255";
                }
                if (int.Parse(this.txtPreventGluePaper.Text.Trim()) < 0)
                {
                    this.txtPreventGluePaper.Text = "0";
                }
            }

         }

        /// <summary>
        /// Applies the same digit, Delete and Backspace filter as CheckImportNumber.
        /// </summary>
        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar >= 48 && e.KeyChar <= 57))
            {
                if ((e.KeyChar != 127) && (e.KeyChar != 8))
                {
                    e.Handled = true;
                }
            }
             
        }
        #endregion Private Fuction

        #region IComponent
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_D21));
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtPreventGluePaper = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rdoPrintReprintHintD = new System.Windows.Forms.RadioButton();
            this.rdoPrintReprintHintE = new System.Windows.Forms.RadioButton();
            this.gpbReprint = new System.Windows.Forms.GroupBox();
            this.rdoReprintDisable = new System.Windows.Forms.RadioButton();
            this.rdoReprintEnable = new System.Windows.Forms.RadioButton();
            this.grpAutoFeedLabel = new System.Windows.Forms.GroupBox();
            this.rdoAutoFeedLabelDisable = new System.Windows.Forms.RadioButton();
            this.rdoAutoFeedLabelEnable = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lblPrintSpeed = new System.Windows.Forms.Label();
            this.cmbPrintSpeed = new System.Windows.Forms.ComboBox();
            this.lblHeatAdjust = new System.Windows.Forms.Label();
            this.cmbHeatAdjust = new System.Windows.Forms.ComboBox();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbJudgePaperMode = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbCodepage = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbInternatCharSet = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox8.SuspendLayout();
            this.gpbReprint.SuspendLayout();
            this.grpAutoFeedLabel.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtPreventGluePaper
            // 
            resources.ApplyResources(this.txtPreventGluePaper, "txtPreventGluePaper");
            this.txtPreventGluePaper.Name = "txtPreventGluePaper";
            this.txtPreventGluePaper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber);
            this.txtPreventGluePaper.Leave += new System.EventHandler(this.CheckValue);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // groupBox8
            // 
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Controls.Add(this.rdoPrintReprintHintD);
            this.groupBox8.Controls.Add(this.rdoPrintReprintHintE);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // rdoPrintReprintHintD
            // 
            resources.ApplyResources(this.rdoPrintReprintHintD, "rdoPrintReprintHintD");
            this.rdoPrintReprintHintD.Name = "rdoPrintReprintHintD";
            this.rdoPrintReprintHintD.UseVisualStyleBackColor = true;
            // 
            // rdoPrintReprintHintE
            // 
            resources.ApplyResources(this.rdoPrintReprintHintE, "rdoPrintReprintHintE");
            this.rdoPrintReprintHintE.Checked = true;
            this.rdoPrintReprintHintE.Name = "rdoPrintReprintHintE";
            this.rdoPrintReprintHintE.TabStop = true;
            this.rdoPrintReprintHintE.UseVisualStyleBackColor = true;
            // 
            // gpbReprint
            // 
            resources.ApplyResources(this.gpbReprint, "gpbReprint");
            this.gpbReprint.Controls.Add(this.rdoReprintDisable);
            this.gpbReprint.Controls.Add(this.rdoReprintEnable);
            this.gpbReprint.Name = "gpbReprint";
            this.gpbReprint.TabStop = false;
            // 
            // rdoReprintDisable
            // 
            resources.ApplyResources(this.rdoReprintDisable, "rdoReprintDisable");
            this.rdoReprintDisable.Name = "rdoReprintDisable";
            this.rdoReprintDisable.UseVisualStyleBackColor = true;
            // 
            // rdoReprintEnable
            // 
            resources.ApplyResources(this.rdoReprintEnable, "rdoReprintEnable");
            this.rdoReprintEnable.Checked = true;
            this.rdoReprintEnable.Name = "rdoReprintEnable";
            this.rdoReprintEnable.TabStop = true;
            this.rdoReprintEnable.UseVisualStyleBackColor = true;
            // 
            // grpAutoFeedLabel
            // 
            resources.ApplyResources(this.grpAutoFeedLabel, "grpAutoFeedLabel");
            this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelDisable);
            this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelEnable);
            this.grpAutoFeedLabel.Name = "grpAutoFeedLabel";
            this.grpAutoFeedLabel.TabStop = false;
            // 
            // rdoAutoFeedLabelDisable
            // 
            resources.ApplyResources(this.rdoAutoFeedLabelDisable, "rdoAutoFeedLabelDisable");
            this.rdoAutoFeedLabelDisable.Name = "rdoAutoFeedLabelDisable";
            this.rdoAutoFeedLabelDisable.UseVisualStyleBackColor = true;
            // 
            // rdoAutoFeedLabelEnable
            // 
            resources.ApplyResources(this.rdoAutoFeedLabelEnable, "rdoAutoFeedLabelEnable");
            this.rdoAutoFeedLabelEnable.Checked = true;
            this.rdoAutoFeedLabelEnable.Name = "rdoAutoFeedLabelEnable";
            this.rdoAutoFeedLabelEnable.TabStop = true;
            this.rdoAutoFeedLabelEnable.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.lblPrintSpeed);
            this.groupBox7.Controls.Add(this.cmbPrintSpeed);
            this.groupBox7.Controls.Add(this.lblHeatAdjust);
            this.groupBox7.Controls.Add(this.cmbHeatAdjust);
            this.groupBox7.Controls.Add(this.cmbPrintDensity);
            this.groupBox7.Controls.Add(this.label10);
            this.groupBox7.Controls.Add(this.cmbJudgePaperMode);
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // lblPrintSpeed
            // 
            resources.ApplyResources(this.lblPrintSpeed, "lblPrintSpeed");
            this.lblPrintSpeed.Name = "lblPrintSpeed";
            // 
            // cmbPrintSpeed
            // 
            resources.ApplyResources(this.cmbPrintSpeed, "cmbPrintSpeed");
            this.cmbPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintSpeed.FormattingEnabled = true;
            this.cmbPrintSpeed.Items.AddRange(new object[] {
            resources.GetString("cmbPrintSpeed.Items"),
            resources.GetString("cmbPrintSpeed.Items1"),
            resources.GetString("cmbPrintSpeed.Items2")});
            this.cmbPrintSpeed.Name = "cmbPrintSpeed";
            // 
            // lblHeatAdjust
            // 
            resources.ApplyResources(this.lblHeatAdjust, "lblHeatAdjust");
            this.lblHeatAdjust.Name = "lblHeatAdjust";
            // 
            // cmbHeatAdjust
            // 
            resources.ApplyResources(this.cmbHeatAdjust, "cmbHeatAdjust");
            this.cmbHeatAdjust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHeatAdjust.FormattingEnabled = true;
            this.cmbHeatAdjust.Items.AddRange(new object[] {
            resources.GetString("cmbHeatAdjust.Items"),
            resources.GetString("cmbHeatAdjust.Items1"),
            resources.GetString("cmbHeatAdjust.Items2"),
            resources.GetString("cmbHeatAdjust.Items3"),
            resources.GetString("cmbHeatAdjust.Items4"),
            resources.GetString("cmbHeatAdjust.Items5"),
            resources.GetString("cmbHeatAdjust.Items6"),
            resources.GetString("cmbHeatAdjust.Items7"),
            resources.GetString("cmbHeatAdjust.Items8"),
            resources.GetString("cmbHeatAdjust.Items9"),
            resources.GetString("cmbHeatAdjust.Items10"),
            resources.GetString("cmbHeatAdjust.Items11"),
            resources.GetString("cmbHeatAdjust.Items12"),
            resources.GetString("cmbHeatAdjust.Items13"),
            resources.GetString("cmbHeatAdjust.Items14"),
            resources.GetString("cmbHeatAdjust.Items15"),
            resources.GetString("cmbHeatAdjust.Items16"),
            resources.GetString("cmbHeatAdjust.Items17"),
            resources.GetString("cmbHeatAdjust.Items18"),
            resources.GetString("cmbHeatAdjust.Items19"),
            resources.GetString("cmbHeatAdjust.Items20")});
            this.cmbHeatAdjust.Name = "cmbHeatAdjust";
            // 
            // cmbPrintDensity
            // 
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDensity.FormattingEnabled = true;
            this.cmbPrintDensity.Items.AddRange(new object[] {
            resources.GetString("cmbPrintDensity.Items"),
            resources.GetString("cmbPrintDensity.Items1"),
            resources.GetString("cmbPrintDensity.Items2"),
            resources.GetString("cmbPrintDensity.Items3"),
            resources.GetString("cmbPrintDensity.Items4"),
            resources.GetString("cmbPrintDensity.Items5"),
            resources.GetString("cmbPrintDensity.Items6"),
            resources.GetString("cmbPrintDensity.Items7"),
            resources.GetString("cmbPrintDensity.Items8"),
            resources.GetString("cmbPrintDensity.Items9"),
            resources.GetString("cmbPrintDensity.Items10"),
            resources.GetString("cmbPrintDensity.Items11"),
            resources.GetString("cmbPrintDensity.Items12"),
            resources.GetString("cmbPrintDensity.Items13"),
            resources.GetString("cmbPrintDensity.Items14"),
            resources.GetString("cmbPrintDensity.Items15")});
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // cmbJudgePaperMode
            // 
            resources.ApplyResources(this.cmbJudgePaperMode, "cmbJudgePaperMode");
            this.cmbJudgePaperMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJudgePaperMode.FormattingEnabled = true;
            this.cmbJudgePaperMode.Items.AddRange(new object[] {
            resources.GetString("cmbJudgePaperMode.Items"),
            resources.GetString("cmbJudgePaperMode.Items1")});
            this.cmbJudgePaperMode.Name = "cmbJudgePaperMode";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.cmbCodepage);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbInternatCharSet);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cmbCodepage
            // 
            resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
            this.cmbCodepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCodepage.FormattingEnabled = true;
            this.cmbCodepage.Items.AddRange(new object[] {
            resources.GetString("cmbCodepage.Items"),
            resources.GetString("cmbCodepage.Items1"),
            resources.GetString("cmbCodepage.Items2"),
            resources.GetString("cmbCodepage.Items3"),
            resources.GetString("cmbCodepage.Items4"),
            resources.GetString("cmbCodepage.Items5"),
            resources.GetString("cmbCodepage.Items6"),
            resources.GetString("cmbCodepage.Items7"),
            resources.GetString("cmbCodepage.Items8"),
            resources.GetString("cmbCodepage.Items9"),
            resources.GetString("cmbCodepage.Items10"),
            resources.GetString("cmbCodepage.Items11"),
            resources.GetString("cmbCodepage.Items12"),
            resources.GetString("cmbCodepage.Items13"),
            resources.GetString("cmbCodepage.Items14"),
            resources.GetString("cmbCodepage.Items15"),
            resources.GetString("cmbCodepage.Items16"),
            resources.GetString("cmbCodepage.Items17"),
            resources.GetString("cmbCodepage.Items18"),
            resources.GetString("cmbCodepage.Items19"),
            resources.GetString("cmbCodepage.Items20"),
            resources.GetString("cmbCodepage.Items21"),
            resources.GetString("cmbCodepage.Items22"),
            resources.GetString("cmbCodepage.Items23"),
            resources.GetString("cmbCodepage.Items24"),
            resources.GetString("cmbCodepage.Items25"),
            resources.GetString("cmbCodepage.Items26"),
            resources.GetString("cmbCodepage.Items27"),
            resources.GetString("cmbCodepage.Items28"),
            resources.GetString("cmbCodepage.Items29"),
            resources.GetString("cmbCodepage.Items30"),
            resources.GetString("cmbCodepage.Items31"),
            resources.GetString("cmbCodepage.Items32"),
            resources.GetString("cmbCodepage.Items33"),
            resources.GetString("cmbCodepage.Items34"),
            resources.GetString("cmbCodepage.Items35"),
            resources.GetString("cmbCodepage.Items36"),
            resources.GetString("cmbCodepage.Items37"),
            resources.GetString("cmbCodepage.Items38"),
            resources.GetString("cmbCodepage.Items39"),
            resources.GetString("cmbCodepage.Items40"),
            resources.GetString("cmbCodepage.Items41"),
            resources.GetString("cmbCodepage.Items42"),
            resources.GetString("cmbCodepage.Items43"),
            resources.GetString("cmbCodepage.Items44"),
            resources.GetString("cmbCodepage.Items45")});
            this.cmbCodepage.Name = "cmbCodepage";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cmbInternatCharSet
            // 
            resources.ApplyResources(this.cmbInternatCharSet, "cmbInternatCharSet");
            this.cmbInternatCharSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInternatCharSet.FormattingEnabled = true;
            this.cmbInternatCharSet.Items.AddRange(new object[] {
            resources.GetString("cmbInternatCharSet.Items"),
            resources.GetString("cmbInternatCharSet.Items1"),
            resources.GetString("cmbInternatCharSet.Items2"),
            resources.GetString("cmbInternatCharSet.Items3"),
            resources.GetString("cmbInternatCharSet.Items4"),
            resources.GetString("cmbInternatCharSet.Items5"),
            resources.GetString("cmbInternatCharSet.Items6"),
            resources.GetString("cmbInternatCharSet.Items7"),
            resources.GetString("cmbInternatCharSet.Items8"),
            resources.GetString("cmbInternatCharSet.Items9"),
            resources.GetString("cmbInternatCharSet.Items10"),
            resources.GetString("cmbInternatCharSet.Items11"),
            resources.GetString("cmbInternatCharSet.Items12"),
            resources.GetString("cmbInternatCharSet.Items13"),
            resources.GetString("cmbInternatCharSet.Items14"),
            resources.GetString("cmbInternatCharSet.Items15")});
            this.cmbInternatCharSet.Name = "cmbInternatCharSet";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // FormSetting_D21
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtPreventGluePaper);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.grpAutoFeedLabel);
            this.Controls.Add(this.gpbReprint);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_D21";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.gpbReprint.ResumeLayout(false);
            this.gpbReprint.PerformLayout();
            this.grpAutoFeedLabel.ResumeLayout(false);
            this.grpAutoFeedLabel.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region private variable

        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Has 16 items, and byte 34 holds the selected index itself, so values 0 to 15 map
        /// straight across.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbPrintDensity;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox grpAutoFeedLabel;
        private System.Windows.Forms.RadioButton rdoAutoFeedLabelDisable;
        private System.Windows.Forms.RadioButton rdoAutoFeedLabelEnable;

        private System.Windows.Forms.Label lblPrintSpeed;
        /// <summary>
        /// With three items, byte 132 values 2 to 4 select items 0 to 2 on read.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbPrintSpeed;
        private System.Windows.Forms.Label lblHeatAdjust;
        /// <summary>
        /// Read and written through its Text, not its index, so its items have to be signed decimal
        /// numbers that int.Parse in ReplacePrintSetting can handle.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbHeatAdjust;

        private System.Windows.Forms.GroupBox gpbReprint;
        private System.Windows.Forms.RadioButton rdoReprintDisable;
        private System.Windows.Forms.RadioButton rdoReprintEnable;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton rdoPrintReprintHintD;
        private System.Windows.Forms.RadioButton rdoPrintReprintHintE;
        private System.Windows.Forms.TextBox txtPreventGluePaper;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Converted in both directions by the printer's GetCodeTableIndex. Given the byte as a
        /// string, it returns the display text. Given the display text, it returns a number string
        /// that Convert.ToByte stores in byte 55.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbCodepage;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Read by index from byte 56 but written through GetInternetLanguageIndex on its text, so
        /// that method's result has to match the item order for the value to read back the same.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbInternatCharSet;
        private System.Windows.Forms.Label label1;
        #endregion
    }
}
