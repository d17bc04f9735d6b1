/*
 * Reads a printer's 256-byte settings block, shows its fields in the form's controls, and writes
 * the edited block back to the printer. On load, ReadSettings sends a read command and collects
 * the reply into dataReceived. It checks the first byte and the two-byte sum at the end, then
 * SplitSetting decodes fixed byte offsets into the controls. On write, ReplacePrintSetting puts
 * control values back at the same offsets, CreateCKSum recomputes the sum, and btnWrite_Click
 * frames and sends the whole block. SetPrinter must run before the form loads, and any byte that
 * no control covers is sent back exactly as it was read.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Threading;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    public class FormSetting_D31S : Form
    {
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;
        /// <summary>
        /// Holds the settings block shared by the read and write paths; bytes 254 and 255 carry the
        /// checksum, low byte first.
        /// </summary>
        private byte[] dataReceived = new byte[256];
        private byte[] PrinterVersion = new byte[4];
        private byte[] LPQDesVersion = new byte[] { 1, 4, 5, 0 };
        private byte[] LPQSeagullVersion = new byte[] { 2, 5, 17, 0 };
        private BasePrinter printer = null;
        private int intSettingCount = 0;
        private bool bln5AutoLocaVer = false;
        private int PrinterVerLen = 0;
        private bool bSeagullDriver = false;

        public int WhichProtocol = -1;

        private System.ComponentModel.IContainer components;
        private Button btnWrite;
        private Button btnClose;
        private GroupBox groupBox7;
        private ComboBox cmbJudgePaperMode;
        private Label label4;
        private ComboBox cmbPrintDensity;
        private Label label10;
        private GroupBox grpAutoFeedLabel;
        private RadioButton rdoAutoFeedLabelDisable;
        private RadioButton rdoAutoFeedLabelEnable;
        private Label lblPrintSpeed;
        private ComboBox cmbPrintSpeed;
        private Label lblHeatAdjust;
        private ComboBox cmbHeatAdjust;
        private GroupBox groupBox2;
        private Label label5;
        private TextBox txtPassword;
        private Label label3;
        private Label label11;
        private TextBox txtBluetoothName;
        private Label label12;
        private GroupBox gpbReprint;
        private RadioButton rdoReprintDisable;
        private RadioButton rdoReprintEnable;
        private GroupBox groupBox8;
        private RadioButton rdoPrintReprintHintD;
        private RadioButton rdoPrintReprintHintE;
        private TextBox txtPreventGluePaper;
        private Label label15;
        private Label label17;
        private GroupBox groupBox1;
        private ComboBox cmbCodepage;
        private Label label2;
        private ComboBox cmbInternatCharSet;
        private Label label1;
        private CheckBox chkSimplePairing;

        public FormSetting_D31S()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Must be called before the form is shown, because both the Load handler and the write
        /// button use this printer without checking for null.
        /// </summary>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// If the retry also times out, that second TimeoutException leaves the Load handler
        /// unhandled.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            try
            {
                ReadSettings();
            }
            catch (TimeoutException exp)
            {
                // After a timeout the read is tried once more, outside the try block.
                ReadSettings();
            }
        }
        private void ReadSettings()
        {
            // The two-byte and six-byte commands are alternative read requests; the printer's
            // model name decides which one is sent.
            byte[] byteCommand = new byte[] { 0x12, 0x62 };
            byte[] byteCommand1 = new byte[] { 0x5A, 0x5A, 0x5A, 0x43, 0x52, 0x0A };
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                this.Close();
                return;
            }
            try
            {
           
                // Wrapping the model name in commas matches only a whole list entry, so a model
                // "AB" does not match inside ",ABC,".
                if (GlobalConst.D31SBuyCarden_D31XCMD.Contains("," + printer.ModelName + ",")) 
                {
                    printer.WriteData(byteCommand, byteCommand.Length);
                }
                else
                {
                    printer.WriteData(byteCommand1, byteCommand1.Length);
                }
               

            // A TCP/IP connection gets a longer wait before reading the reply than the other port
            // types.
            System.Threading.Thread.Sleep((printer.PortType == "TCPIP") ? 1000 : 200);

            // ReadData fills the shared buffer in place and returns the count of bytes received.
            int iRead = printer.ReadData(ref dataReceived);
            System.Threading.Thread.Sleep(100);

            //----如果长度过短，则再读一次----
            if (dataReceived[254] == 0 && dataReceived[255] == 0 && iRead != 256)
            {
                byte[] dataReceived1 = new byte[256];
                int iRead1 = printer.ReadData(ref dataReceived1);
                for (int i = 0; i < iRead1; i++)
                {
                    // The second read is copied starting at iRead, so the two reads together must
                    // not exceed 256 bytes or this index runs past the end of dataReceived.
                    dataReceived[iRead + i] = dataReceived1[i];
                }
            }

            // The sum is taken over whatever the buffer holds after both reads, then compared as
            // low byte at 254 and high byte at 255; a sum of 1000 must appear as 232 and 3.
            int iSum = CreateCKSum();

            // The first byte must be 0x78 before the checksum is even compared; either failure
            // closes the port and the form without filling the controls.
            if (dataReceived[0] != 0x78)
            {
                MessageBox.Show(ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                this.Close();
                return;
            }
            else if (dataReceived[254] != (iSum % 256) || dataReceived[255] != (iSum / 256))
            {
                MessageBox.Show(ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                this.Close();
                return;
            }

            // Controls are filled only after both the header check and the checksum check pass.
            SplitSetting();
            }
            finally
            {
                // Runs on every path, including the early returns above; the IsPortOpen test
                // avoids a second close after those paths already closed the port.
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Each field is read from a fixed offset. Out-of-range list indexes fall back to item 0.
        /// Reprint and hint bytes other than 0 or 1 leave the designer defaults, which check the
        /// Enable options. Print speed subtracts 2, so bytes 2, 3 and 4 select items 0, 1 and 2 of
        /// the three-item list. The code page byte goes to the printer object as its second
        /// argument with the first left empty, and ReplacePrintSetting uses the opposite argument
        /// pattern.
        /// </summary>
        private void SplitSetting()
        {
            //----蓝牙名称----
            byte[] tmp = new byte[16];
            for (int i = 0; i < 16; i++)
            {
                // Bytes 199 to 214 hold the Bluetooth name, matching the 16-byte range written by
                // ReplacePrintSetting.
                tmp[i] = dataReceived[199 + i];
            }
            // Any zero padding is kept in the decoded text, since the full 16 bytes are decoded.
            txtBluetoothName.Text = Encoding.Default.GetString(tmp);
            //-----------------

            //----配对密码----
            byte[] tmp1 = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                // Bytes 20 to 23 hold the pairing code.
                tmp1[i] = dataReceived[20 + i];
            }
            txtPassword.Text =Encoding.Default.GetString(tmp1);
            //----------------

            //----是否启用简易配对----
            chkSimplePairing.Checked = dataReceived[162] == 0x01;

            //----国际语言----
            if (dataReceived[56] < cmbInternatCharSet.Items.Count)
                cmbInternatCharSet.SelectedIndex = dataReceived[56];
            else
                cmbInternatCharSet.SelectedIndex = 0;

            //----代码页----
            cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[55].ToString());
            //----------------
           
            //----自动吐纸----
            if (dataReceived[83] == 0x00)
                rdoAutoFeedLabelDisable.Checked = true;
            else
                rdoAutoFeedLabelEnable.Checked = true;
            //----------------
            
            //----重打标签----
            if (dataReceived[100] == 0x00)
                rdoReprintDisable.Checked = true;
            else if (dataReceived[100] == 0x01)
                rdoReprintEnable.Checked = true;
            //----------------
            
            //----打印重复纸提示----
            if (dataReceived[113] == 0x00)
                rdoPrintReprintHintD.Checked = true;
            else if (dataReceived[113] == 0x01)
                rdoPrintReprintHintE.Checked = true;
            //----------------
            
            //----打印浓度----
            if (dataReceived[34] < cmbPrintDensity.Items.Count)
                cmbPrintDensity.SelectedIndex = dataReceived[34];
            else
                cmbPrintDensity.SelectedIndex = 0;
            //----------------

            //----纸张夹纸模式----
            if (dataReceived[58] < cmbJudgePaperMode.Items.Count)
                cmbJudgePaperMode.SelectedIndex = dataReceived[58];
            else
                cmbJudgePaperMode.SelectedIndex = 0;
            //----------------
           
            txtPreventGluePaper.Text = dataReceived[114].ToString();
            
            //----加热校正----
            if (dataReceived[131] == 0x00)
            {
                // With byte 131 zero, byte 130 is shown directly as 0 to 255.
                cmbHeatAdjust.Text = dataReceived[130].ToString();
            }
            else
            {
                // Byte 131 nonzero marks byte 130 as a negative value in two's complement.
                // Example: byte 130 = 0xFB (251) shows -(255 - 251 + 1) = -5.
                cmbHeatAdjust.Text = (-1 * (255 - dataReceived[130] + 1)).ToString();
            }
            //-----------------
           
            //----打印速度----
            if (dataReceived[132] < (cmbPrintSpeed.Items.Count + 2))
                cmbPrintSpeed.SelectedIndex = dataReceived[132] - 2;
            else
                cmbPrintSpeed.SelectedIndex = 0;
        }

        /// <summary>
        /// Sends the block that was read at load time with the edited fields replaced, so this
        /// depends on a successful read having filled the buffer first.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool bRet = false;

            // The pairing code occupies exactly bytes 20..23, so only a four-character code is
            // written.
            if (this.txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(ResourceMine.BTPWD4Len);
                return;
            }

            // These are the write counterparts of the read commands, each differing from its read
            // form in a single byte, and they are chosen by the same model-list test.
            byte[] byteCommand = new byte[] { 0x12, 0x63 };
            byte[] byteCommand1 = new byte[] { 0x5A, 0x5A, 0x5A, 0x43, 0x57, 0x20 };

            printer.OpenPort(true);

            // Unlike the read path, a failed connection here leaves the form open so the user can
            // try again.
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(ResourceMine.connectFailure);
                return;
            }

            try
            {
                // Parsing in ReplacePrintSetting can throw on text that is not a number; the
                // exception leaves this method, and the finally block still closes the port.
                ReplacePrintSetting();   //替换设定参数

                // The checksum must be rebuilt after every edit to the block and before it is
                // copied into the send buffer; otherwise the printer receives the old bytes 254
                // and 255.
                int iSum = CreateCKSum();    //将所有数据进行校验
                dataReceived[254] = (byte)(iSum % 256);
                dataReceived[255] = (byte)(iSum / 256);

                // The buffer needs room for the longer frame of 6 + 256 + 2 = 264 bytes; the
                // shorter frame uses only the first 258.
                byte[] bytesSend = new byte[260 + 10];

                    // Models in this comma-delimited list take the two-byte command with no
                    // trailer; all others take the six-byte command followed by CR LF.
                    if (GlobalConst.D31SBuyCarden_D31XCMD.Contains("," + printer.ModelName + ",")) 
                    {
                        // Short frame: two command bytes followed directly by all 256 block bytes,
                        // checksum included.
                        bytesSend[0] = byteCommand[0];
                        bytesSend[1] = byteCommand[1];

                        for (int i = 0; i <= 255; i++)//数据
                            bytesSend[i + 2] = dataReceived[i];
                            //----将数据进行保存----
                        bRet = printer.WriteData(bytesSend, (dataReceived.Length + byteCommand.Length));
                    }
                    else
                    {
                        // Long frame: six command bytes, then the block at offset 6, then CR LF at
                        // offset 262.
                        bytesSend[0] = byteCommand1[0];
                        bytesSend[1] = byteCommand1[1];
                        bytesSend[2] = byteCommand1[2];
                        bytesSend[3] = byteCommand1[3];
                        bytesSend[4] = byteCommand1[4];
                        bytesSend[5] = byteCommand1[5];

                        for (int i = 0; i <= 255; i++)//数据
                            bytesSend[i + 6] = dataReceived[i];

                        byte[] tmp = new byte[] { 0x0D, 0x0A };
                        Array.Copy(tmp, 0, bytesSend, dataReceived.Length + byteCommand1.Length, tmp.Length);
                        // The length sent is 6 + 256 + 2 = 264 bytes.
                        bRet=printer.WriteData(bytesSend, (dataReceived.Length + byteCommand1.Length) + tmp.Length);
                    }

                // Success is judged only by WriteData's return value; no reply is read back from
                // the printer.
                if (!bRet)
                {
                    MessageBox.Show(ResourceMine.SettingsFailure);
                }
                else
                {
                    MessageBox.Show(ResourceMine.SettingsSuccess);
                    // The form closes only after a successful write, so the user can retry a
                    // failed one.
                    this.Close();
                }
            }
            finally
            {
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Writes each control's value at the offset SplitSetting read it from. Byte 59 also
        /// receives the paper mode. The method assumes the combo boxes hold a selection and the
        /// text fields hold values that parse.
        /// </summary>
        private void ReplacePrintSetting()
        {
            //----蓝牙名称----
            byte[] bytes = Encoding.Default.GetBytes(txtBluetoothName.Text);

            // The Bluetooth name takes bytes 199..214. Longer text is cut at 16 bytes and shorter
            // text is padded with zeros.
            for (int i = 0; i < 16; i++)
            {
                // Bytes past the end of the encoded name are set to zero so no characters from an
                // older, longer name remain.
                if (i < bytes.Length)
                    dataReceived[199 + i] = bytes[i];
                else
                    dataReceived[199 + i] = 0x00;
            }
            //----------------

            //----配对密码----
            byte[] bytes1 = Encoding.Default.GetBytes(this.txtPassword.Text);

            // The text is encoded without trimming, and only its first four bytes are stored.
            for (int i = 0; i < 4; i++)
            {
                if (i < bytes1.Length)
                    dataReceived[20 + i] = bytes1[i];
                else
                    dataReceived[20 + i] = 0x00;
            }
            //----------------

            //----是否启用简易配对----
            dataReceived[162] = chkSimplePairing.Checked ? (byte)0x01 : (byte)0x00;

            //----打印浓度----
            dataReceived[34] = (byte)cmbPrintDensity.SelectedIndex;
            //----------------

            //----国际语言----
            dataReceived[56] = (byte)printer.GetInternetLanguageIndex(cmbInternatCharSet.Text);
            // Code page and character set are mapped through the printer object in both
            // directions, so the list order here does not have to match the byte values.
            dataReceived[55] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));
            //----------------

            //----自动吐纸----
            dataReceived[83] = rdoAutoFeedLabelDisable.Checked ? (byte)0x00 : (byte)0x01;
            //----------------

            //----纸张夹纸模式----
            dataReceived[59] = (byte)cmbJudgePaperMode.SelectedIndex;
            // Byte 59 receives the same paper mode value as byte 58, although only byte 58 is read
            // back.
            dataReceived[58] = (byte)cmbJudgePaperMode.SelectedIndex;
            //----------------
            
            //----打印速度----
            dataReceived[132] = byte.Parse(cmbPrintSpeed.Text);
            //----------------

            dataReceived[114] = byte.Parse(txtPreventGluePaper.Text);

            //----重打标签----
            if (rdoReprintDisable.Checked)
                dataReceived[100] = 0x00;

            // The two tests are separate, so if neither button is checked, byte 100 keeps the
            // value read from the printer.
            if (rdoReprintEnable.Checked)
                dataReceived[100] = 0x01;
            //----------------
            
            //----打印重复纸提示----
            if (rdoPrintReprintHintD.Checked)
                dataReceived[113] = 0x00;

            // As with byte 100, byte 113 is left unchanged when neither hint button is checked.
            if (rdoPrintReprintHintE.Checked)
                dataReceived[113] = 0x01;
            //----------------
            
            //----加热校正----
            if (int.Parse(cmbHeatAdjust.Text) >= 0)
            {
                // Zero and positive values go in byte 130 as they are, with byte 131 cleared so
                // the read side treats them as positive.
                dataReceived[130] = byte.Parse(cmbHeatAdjust.Text);
                // Clearing byte 131 matters because a block that held a negative value before
                // would otherwise still read back as negative.
                dataReceived[131] = 0x00;
            }
            else
            {
                // A negative heat correction is stored as its low byte with 0xFF in byte 131.
                // Example: -5 & 0xFF = 251, which the read side turns back into -5.
                dataReceived[130] = (byte)((int.Parse(cmbHeatAdjust.Text)) & 0x00FF);
                dataReceived[131] = 0xFF;
            }
            //-----------------
        }

        //------取得校验和------
        private int CreateCKSum()
        {
            // The largest possible sum is 254 × 255 = 64770, which fits in two bytes, so sum / 256
            // always fits in byte 255.
            int iSum = 0;
            // Bytes 254 and 255 are left out because they store the sum itself.
            for (int i = 0; i < 254; i++)
            {
                iSum += dataReceived[i];
            }
            return iSum;
        }
        //------------------------

        #region 检查输入的字符是否符合要求
        private static byte[] writeByte = new byte[5];
        //---检查输入的字符是否符合要求-----
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Typed keys other than digits, slash and Backspace are marked handled so they never
            // reach the text box.
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                // Besides digits and Backspace, the slash key is also let through.
                if (e.KeyChar != '/' && e.KeyChar != '\b')
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Attached to the Leave event of txtPreventGluePaper; an empty or blank field becomes "0"
        /// so ReplacePrintSetting has a number to parse.
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }

            // Text such as "1.5", which the key filter lets through, fails TryParse and is reset
            // to "0"; "300" becomes "255".
            if (sender == txtPreventGluePaper)
            {
                // The value is clamped to 0..255 because it is written into a single byte at
                // offset 114.
                int iGlue;
                if (!int.TryParse(txtPreventGluePaper.Text.Trim(), out iGlue))
                {
                    txtPreventGluePaper.Text = "0";
                    return;
                }

                if (iGlue > 255)
                    txtPreventGluePaper.Text = "255";

                if (iGlue < 0)
                    txtPreventGluePaper.Text = "0";
            }
        }

        /// <summary>
        /// Serves both the glue-paper field and the pairing code, and lets digits, the period and
        /// Backspace through; it filters only typed keys, not pasted text.
        /// </summary>
        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != '.' && e.KeyChar != '\b')
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Space and all characters outside printable ASCII are blocked.
        /// </summary>
        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)
        {
            // Only printable ASCII from '!' to '~', DEL and Backspace reach the Bluetooth name, so
            // each character takes one byte in the 16-byte field.
            if (e.KeyChar < '!' || e.KeyChar > '~')
            {
                if (e.KeyChar != '\x007F' && e.KeyChar != '\b')
                {
                    e.Handled = true;
                }
            }
        }
        #endregion
        #region 释放资源
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose, then lets
            // the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_D31S));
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkSimplePairing = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBluetoothName = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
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
            this.groupBox2.SuspendLayout();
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
            this.txtPreventGluePaper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber1);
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
            this.groupBox8.Controls.Add(this.rdoPrintReprintHintD);
            this.groupBox8.Controls.Add(this.rdoPrintReprintHintE);
            resources.ApplyResources(this.groupBox8, "groupBox8");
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
            this.gpbReprint.Controls.Add(this.rdoReprintDisable);
            this.gpbReprint.Controls.Add(this.rdoReprintEnable);
            resources.ApplyResources(this.gpbReprint, "gpbReprint");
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
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkSimplePairing);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtPassword);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtBluetoothName);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label11);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // chkSimplePairing
            // 
            resources.ApplyResources(this.chkSimplePairing, "chkSimplePairing");
            this.chkSimplePairing.Name = "chkSimplePairing";
            this.chkSimplePairing.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumber1);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtBluetoothName
            // 
            resources.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.Name = "txtBluetoothName";
            this.txtBluetoothName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckImportNumberBTN);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // grpAutoFeedLabel
            // 
            this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelDisable);
            this.grpAutoFeedLabel.Controls.Add(this.rdoAutoFeedLabelEnable);
            resources.ApplyResources(this.grpAutoFeedLabel, "grpAutoFeedLabel");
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
            this.groupBox7.Controls.Add(this.lblPrintSpeed);
            this.groupBox7.Controls.Add(this.cmbPrintSpeed);
            this.groupBox7.Controls.Add(this.lblHeatAdjust);
            this.groupBox7.Controls.Add(this.cmbHeatAdjust);
            this.groupBox7.Controls.Add(this.cmbPrintDensity);
            this.groupBox7.Controls.Add(this.label10);
            this.groupBox7.Controls.Add(this.cmbJudgePaperMode);
            this.groupBox7.Controls.Add(this.label4);
            resources.ApplyResources(this.groupBox7, "groupBox7");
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
            this.cmbPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintSpeed.FormattingEnabled = true;
            this.cmbPrintSpeed.Items.AddRange(new object[] {
            resources.GetString("cmbPrintSpeed.Items"),
            resources.GetString("cmbPrintSpeed.Items1"),
            resources.GetString("cmbPrintSpeed.Items2")});
            resources.ApplyResources(this.cmbPrintSpeed, "cmbPrintSpeed");
            this.cmbPrintSpeed.Name = "cmbPrintSpeed";
            // 
            // lblHeatAdjust
            // 
            resources.ApplyResources(this.lblHeatAdjust, "lblHeatAdjust");
            this.lblHeatAdjust.Name = "lblHeatAdjust";
            // 
            // cmbHeatAdjust
            // 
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
            resources.ApplyResources(this.cmbHeatAdjust, "cmbHeatAdjust");
            this.cmbHeatAdjust.Name = "cmbHeatAdjust";
            // 
            // cmbPrintDensity
            // 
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
            resources.ApplyResources(this.cmbPrintDensity, "cmbPrintDensity");
            this.cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // cmbJudgePaperMode
            // 
            this.cmbJudgePaperMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJudgePaperMode.FormattingEnabled = true;
            this.cmbJudgePaperMode.Items.AddRange(new object[] {
            resources.GetString("cmbJudgePaperMode.Items"),
            resources.GetString("cmbJudgePaperMode.Items1")});
            resources.ApplyResources(this.cmbJudgePaperMode, "cmbJudgePaperMode");
            this.cmbJudgePaperMode.Name = "cmbJudgePaperMode";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbCodepage);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbInternatCharSet);
            this.groupBox1.Controls.Add(this.label1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cmbCodepage
            // 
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
            resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
            this.cmbCodepage.Name = "cmbCodepage";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cmbInternatCharSet
            // 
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
            resources.ApplyResources(this.cmbInternatCharSet, "cmbInternatCharSet");
            this.cmbInternatCharSet.Name = "cmbInternatCharSet";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // FormSetting_D31S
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
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.grpAutoFeedLabel);
            this.Controls.Add(this.gpbReprint);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_D31S";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.gpbReprint.ResumeLayout(false);
            this.gpbReprint.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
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
    }
}
