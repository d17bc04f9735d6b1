/*
 * Reads and edits a printer's 256-byte settings block. On load, ReadSettings sends a read command
 * and collects the reply into the shared dataReceived buffer, with a second read if the first
 * comes up short. It then checks the first byte and a 16-bit checksum before SplitSetting maps
 * chosen byte offsets onto the controls. On write, ReplacePrintSetting puts the control values
 * back at the same offsets, the checksum is recomputed, and the block is sent between a command
 * header and CR LF. SetPrinter must be called before the form loads, because every port call goes
 * through the printer field.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_DL886 : Form
    {
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;

        /// <summary>
        /// Assigned only through SetPrinter; ReadSettings and btnWrite_Click dereference it without
        /// a null check.
        /// </summary>
        private BRITETO.Printer.BasePrinter printer;
        private int intSettingCount = 0;
        private bool bln5AutoLocaVer = false;

        /// <summary>
        /// Holds the whole settings block read from the printer and is reused for writing, so bytes
        /// this form does not show go back to the printer unchanged.
        /// </summary>
        private byte[] dataReceived = new byte[256];
        private byte[] PrinterVersion = new byte[4];
        int PrinterVerLen = 0;
        bool bSeagullDriver = false;
        private byte[] LPQDesVersion = new byte[] { 1, 4, 5, 0 };
        private byte[] LPQSeagullVersion = new byte[] { 2, 5, 17, 0 };//1020

        public int WhichProtocol = -1;
        
        #region 窗体load、click等

        public FormSetting_DL886()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置打印机对象
        /// </summary>
        /// <param name="print"></param>
        public void SetPrinter(BasePrinter print)
        {
            printer = print;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormSetting_Load(object sender, EventArgs e)
        {
            // A TimeoutException on the first read causes exactly one retry; a second timeout is
            // not caught here.
            try
            {
                ReadSettings();
            }
            catch (System.TimeoutException)
            {
                ReadSettings();
            }

        }
        #endregion

        #region 读写方法
        /// <summary>
        /// 读取配置方法
        /// </summary>
        private void ReadSettings()
        {
            // Command header that requests the settings block; the write header in btnWrite_Click
            // differs only in its last two bytes.
            byte[] readBuf = new byte[] { 0x5a, 0x5a,0x5a, 0x43, 0x52, 0x0a };
            this.printer.OpenPort(true);

            if (!this.printer.IsPortOpen)
            {
                MessageBox.Show(Printer.PrinterConfigure.ResourceMine.connectFailure);
                this.Close();
                return;
            }

            printer.WriteData(readBuf, readBuf.Length);

            // Waits longer on TCPIP ports (1000 ms against 200 ms) so the reply can arrive before
            // it is read.
            Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);
            int readLength = printer.ReadData(ref dataReceived);

            Thread.Sleep(100);

            // Zero checksum bytes and fewer than 256 bytes received mean the reply came in parts,
            // so a second read is appended after the first; for example, 200 bytes then 56 fill
            // offsets 200 to 255.
            if (dataReceived[254] == 0 && dataReceived[255] == 0 && readLength != 256)
            {
                byte[] dataReceived1 = new byte[256];
                int readLength1 = printer.ReadData(ref dataReceived1);
                for (int i = 0; i < readLength1; i++)
                {
                    dataReceived[readLength + i] = dataReceived1[i];
                }
            }

            int ckSum = CreateCKSum();
            // A valid reply must start with this byte; otherwise the port and form are closed
            // without touching the controls.
            if (dataReceived[0] != 0x78)
            {
                MessageBox.Show(Printer.PrinterConfigure.ResourceMine.ReadDataNotSucess);
                this.printer.ClosePort();
                this.Close();
                return;
            }
            // The checksum is stored low byte first; a sum of 1000 expects 232 at offset 254 and 3
            // at offset 255.
            if (dataReceived[254] != (byte)(ckSum % 256) || dataReceived[255] != (byte)(ckSum / 256))
            {
                MessageBox.Show(Printer.PrinterConfigure.ResourceMine.CheckCodeMismatched);
                this.printer.ClosePort();
                this.Close();
                return;
            }

            // The controls are filled only after both checks pass, so they keep their designer
            // defaults on failure.
            SplitSetting();
            this.printer.ClosePort();
        }

        /// <summary>
        ///  分解读取到的数据（对数据进行处理，显示在UI上）
        /// </summary>
        private void SplitSetting()
        {
            //init data
            if (dataReceived[83] == 0)
            { rdoAutoFeedLabelDisable.Checked = true; }
            else
            { rdoAutoFeedLabelEnable.Checked = true; }

            // Values other than 0 or 1 leave whichever radio button was already checked.
            if (dataReceived[100] == 0x00) { this.rdoReprintDisable.Checked = true; }
            else if (dataReceived[100] == 0x01) { this.rdoReprintEnable.Checked = true; }
            if (dataReceived[113] == 0x00) { this.rdoPrintReprintHintD.Checked = true; }
            else if (dataReceived[113] == 0x01) { this.rdoPrintReprintHintE.Checked = true;		 }

            // A density byte past the end of the list falls back to the first item instead of
            // throwing.
            if (dataReceived[34] < this.cmbPrintDensity.Items.Count)
            { this.cmbPrintDensity.SelectedIndex = dataReceived[34]; }
            else { this.cmbPrintDensity.SelectedIndex = 0; }

            if (dataReceived[58] < this.cmbJudgePaperMode.Items.Count)
            {
                cmbJudgePaperMode.SelectedIndex = dataReceived[58];
            }
            else { cmbJudgePaperMode.SelectedIndex = 0; }

            this.txtPreventGluePaper.Text = dataReceived[114].ToString();

            // Heat adjustment is a byte at 130 with a sign flag at 131; when the flag is set, 130
            // is read as two's complement, so 253 becomes (255 - 253 + 1) * -1 = -3.
            if (dataReceived[131] == 0)
            {
                cmbHeatAdjust.Text = dataReceived[130].ToString();
            }
            else
            { cmbHeatAdjust.Text = Convert.ToString((255 - dataReceived[130] + 1) * -1); }

            // The speed byte is the list index plus 2, so with three items the bytes 2 to 4 map to
            // indices 0 to 2 and anything else selects index 0.
            if (dataReceived[132] >= 2 && dataReceived[132] < this.cmbPrintSpeed.Items.Count + 2)
            { this.cmbPrintSpeed.SelectedIndex = dataReceived[132] - 2; }
            else { this.cmbPrintSpeed.SelectedIndex = 0; }
        }

        /// <summary>
        /// 写配置方法
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool successful = false;
            byte[] writeByte = new byte[] { 0x5a, 0x5a,0x5a, 0x43, 0x57, 0x20 };

            this.printer.OpenPort(true);

            if (!this.printer.IsPortOpen)
            {
                MessageBox.Show(Printer.PrinterConfigure.ResourceMine.connectFailure);
                return;
            }

            try
            {

                // The controls are written into the buffer from the last read, so a successful
                // ReadSettings must come before this.
                ReplacePrintSetting();//替换配置（UI上的数据转换为待写入的数据）

                // The checksum must be recomputed after the edits or the printer would receive a
                // block whose last two bytes do not match.
                int ckSum = CreateCKSum();
                dataReceived[254] = (byte)(ckSum % 256);
                dataReceived[255] = (byte)(ckSum / 256);

                // The frame is 6 header bytes, 256 data bytes and 2 trailing bytes, 264 in total.
                byte[] bytes = new byte[6 + 256 + 2];
                bytes[0] = writeByte[0];
                bytes[1] = writeByte[1];
                bytes[2] = writeByte[2];
                bytes[3] = writeByte[3];
                bytes[4] = writeByte[4];
                bytes[5] = writeByte[5];
                for (int i = 0; i < 256; i++)
                {
                    bytes[i + 6] = dataReceived[i];
                }
                byte[] LastByte = new byte[2] { 0x0d, 0x0a };
                // CR LF lands at offset 262, right after the header and data.
                Array.Copy(LastByte, 0, bytes, dataReceived.Length + writeByte.Length, LastByte.Length);

                successful = printer.WriteData(bytes, dataReceived.Length + writeByte.Length + LastByte.Length);

                if (successful == false) { MessageBox.Show(Printer.PrinterConfigure.ResourceMine.SettingsFailure); }
                else
                {
                    MessageBox.Show(Printer.PrinterConfigure.ResourceMine.SettingsSuccess);
                    // The form closes only on success, so a failed write leaves the edits in place
                    // to retry.
                    Close();
                }
            }
            finally
            {
                // Closes the port even when parsing a control value throws during
                // ReplacePrintSetting.
                if(this.printer.IsPortOpen)
                { this.printer.ClosePort(); }
            }
        }

        /// <summary>
        ///  替换配置数据---UI上的数据 填入待写入的数据
        /// </summary>
        private void ReplacePrintSetting() 
        {
            //打印浓度
            dataReceived[34] = (byte)(cmbPrintDensity.SelectedIndex);

            //自动走纸
            dataReceived[83] = (byte)(this.rdoAutoFeedLabelDisable.Checked ? 0 : 1);

            // The paper mode and density indexes are stored as-is, matching how SplitSetting reads
            // offsets 58 and 34.
            dataReceived[58] = (byte)(this.cmbJudgePaperMode.SelectedIndex);

            ////打印速度
            dataReceived[132] = byte.Parse(this.cmbPrintSpeed.Text);

            //防粘纸
            dataReceived[114] = (byte)System.Convert.ToInt16(this.txtPreventGluePaper.Text);

            //回显
            if (this.rdoReprintDisable.Checked) { dataReceived[100] = 0x00; }
            if (this.rdoReprintEnable.Checked) { dataReceived[100] = 0x01; }

            //提示
            if (this.rdoPrintReprintHintD.Checked) { dataReceived[113] = 0x00; }
            if (this.rdoPrintReprintHintE.Checked) { dataReceived[113] = 0x01; }

            //加热热度
            if (Int32.Parse(this.cmbHeatAdjust.Text) >= 0)
            {
                // Non-negative heat values are stored directly with a sign byte of 0.
                dataReceived[130] = byte.Parse(this.cmbHeatAdjust.Text);
                dataReceived[131] = 0x00;
            }
            else
            {
                // Negative values keep their low 8 bits with sign byte 0xff, for example -3 & 0xff
                // = 253, which SplitSetting turns back into -3.
                dataReceived[130] = (byte)(Int32.Parse(this.cmbHeatAdjust.Text) & 0xff);
                dataReceived[131] = 0xff;
            }
        }

        /// <summary>
        /// 计算校验值
        /// </summary>
        /// <returns></returns>
        private int CreateCKSum()
        {
            // Adds bytes 0 to 253; the largest sum, 254 * 255 = 64770, fits in the two checksum
            // bytes.
            int sum = 0;
            for (int i = 0; i < 254; i++)
            {
                sum += dataReceived[i];
            }
            return sum;
        }
        #endregion

        #region My Code

        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Lets only digits (48 to 57), backspace (8) and DEL (127) through; other keys are
            // discarded.
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 127 && e.KeyChar != 8)
            { e.Handled = true; }
        }

        private void CheckValue(object sender, EventArgs e)
        {
            // An empty box becomes "0" so the later Int16 conversion in ReplacePrintSetting has a
            // number to parse.
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }
            if (sender == txtPreventGluePaper)
            {
                // Clamps the value to 0..255 so it fits the single byte written at offset 114.
                if (int.Parse(txtPreventGluePaper.Text.Trim()) > 255)
                { txtPreventGluePaper.Text = "255"; }
                if (int.Parse(txtPreventGluePaper.Text.Trim()) < 0)
                { txtPreventGluePaper.Text = "0"; }

            }
        }
        #endregion

    }//end
}
