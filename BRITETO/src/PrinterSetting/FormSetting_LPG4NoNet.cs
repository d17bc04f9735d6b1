/*
 * Lets the user view and change a label printer's stored settings as one 256-byte block. On load
 * it asks TSPL printers for a firmware version to gate some controls, requests the block with a
 * protocol-specific command, checks the marker byte 0x78 and a 16-bit checksum, and spreads fixed
 * byte offsets into the controls. The write button maps the controls back into the same buffer,
 * recomputes the checksum and sends the block behind an ESC or TSPL header. Because dataReceived
 * is shared between the read and write paths, bytes with no control are sent back as the printer
 * reported them. SetPrinter must run before the form loads.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;

#endregion

namespace BRITETO.PrinterSetting
{
    public class FormSetting_LPG4NoNet : Form
    {
        /// <summary>
        /// These values are compared against WhichProtocol, which the caller sets and
        /// btnWrite_Click may refresh. The read and write paths branch only on the ESC and TSPL
        /// values.
        /// </summary>
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;
        //--------------------------------------------------------------
        private static readonly byte[] writeByte = new byte[5];
        //--------------------------------------------------------------
        private byte[] dataReceived = new byte[256];
        /// <summary>
        /// Assigned by SetPrinter. Every port operation in the form goes through it, so it must be
        /// set before Load fires.
        /// </summary>
        private BasePrinter printer;
        // 0 ESC 1 TSPL
        public int WhichProtocol;
        public bool IsFactory;
        /// <summary>
        /// Counts write clicks. From the second click on, the protocol is queried from the printer
        /// again.
        /// </summary>
        private int intSettingCount;
        /// <summary>
        /// TSPL firmware version from CheckVersionTSPL. Under other protocols it keeps its previous
        /// value, 0 on first load, which keeps the version-gated controls off.
        /// </summary>
        private int iVersionValue;
        /// <summary>
        /// Lowest version that enables the gated controls. FormSetting_Load sets it before
        /// InitControls compares against it.
        /// </summary>
        private int iPreventGluePaperVer;
        private int iCurPosi;
        private IContainer components;
        //--------------------------------------------------------------
        private string PrinterName = "";
        private RadioButton rdoPrintType2;
        private RadioButton rdoPrintType1;
        private GroupBox grpAutoFeedLabel;
        private RadioButton rdoAutoFeedLabelDisable;
        private RadioButton rdoAutoFeedLabelEnable;
        private GroupBox groupBox1;
        private Button btnWrite;
        private Label lblLabelLength1;
        private TextBox txtLabelLength;
        private GroupBox groupBox7;
        private Label lblLabelLength;
        private Button btnClose;
        private Label label11;
        private ComboBox cmbBaudRate;
        private GroupBox groupBox3;
        private GroupBox groupBox5;
        private ComboBox cmbCodepage;
        private Label label2;
        private ComboBox cmbInternatCharSet;
        private Label label1;
        private Label label18;
        private ComboBox cmbStopBits;
        private ComboBox cmbParity;
        private Label label15;
        private ComboBox cmbPaperType;
        private Label lblJudgePaperMode;
        private Label label3;
        private TextBox txtMaxMarkLength;
        private Label label4;
        private GroupBox gpbOther;
        private Label label5;
        private TextBox txtPreventGluePaper;
        private Label label6;
        private RadioButton rdoPrintReprintHintD;
        private RadioButton rdoPrintReprintHintE;
        private GroupBox groupBox4;
        private Label label8;
        private ComboBox cmbPrintDensity;
        private GroupBox gpbSelectSmallLabel;
        private RadioButton rdoSmallLabelDisable;
        private RadioButton rdoSmallLabelEnable;
        private GroupBox gpbReprint;
        private RadioButton rdoReprintDisable;
        private RadioButton rdoReprintEnable;
        private GroupBox groupBox8;
        private Label label23;
        private TextBox txtMinLabelLength;
        private Label label24;
        private ComboBox cmbPrintSpeed;
        private Label lblPrintSpeed;
        private ComboBox cmbHeatAdjust;
        private Label lblHeatAdjust;

        public FormSetting_LPG4NoNet()
        {
            InitializeComponent();
        }

        //--------------------------------------------------------------
        //
        public void SetPrinter(BasePrinter print)
        {
            // Must be called before the form is shown, because FormSetting_Load uses printer and
            // PrinterName at once.
            printer = print;
            PrinterName = printer.ModelName;
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        ///     窗体加载方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            iPreventGluePaperVer = 102;
            // GlobalConst model lists are comma-delimited strings, and the name is wrapped in
            // commas so it matches whole entries only. A name A matches the entry ,A, but not
            // ,AB,. InitControls later overwrites this value from another list when the port
            // opens.
            groupBox1.Enabled = GlobalConst.HaveRibbon.Contains("," + PrinterName + ",");
            groupBox5.Enabled = !PrinterName.Contains("DL-");
            // Speed items must exist before ReadSettings, since SplitSetting selects a speed by
            // index into this list.
            printer.FillIPSToCombox(cmbPrintSpeed);
            // InitControls must run first: it replaces the density items and sets enable states
            // that SplitSetting relies on and partly overrides.
            InitControls();
            ReadSettings();
        }

        /// <summary>
        ///     根据不同的TSPL协议版本
        /// </summary>
        private void InitControls()
        {
            // InitControls does not close the port. ReadSettings calls OpenPort again and closes
            // the port when it is done.
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                // On failure the controls keep their designer states, and ReadSettings then tries
                // the port again.
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                return;
            }
            if (WhichProtocol == TSPL_PROTOCOL)
                iVersionValue = printer.CheckVersionTSPL();
            // A reported version of 102 or more enables the distance box, group 8 and the hint
            // radios. A version of 101 disables them along with the density group.
            if (iVersionValue >= iPreventGluePaperVer)
            {
                label5.Enabled = true;
                label6.Enabled = true;
                txtPreventGluePaper.Enabled = true;
                groupBox8.Enabled = true;
                rdoPrintReprintHintE.Enabled = true;
                rdoPrintReprintHintD.Enabled = true;
            }
            else
            {
                label5.Enabled = false;
                label6.Enabled = false;
                txtPreventGluePaper.Enabled = false;
                groupBox8.Enabled = false;
                rdoPrintReprintHintE.Enabled = false;
                rdoPrintReprintHintD.Enabled = false;
                // The density group is only ever disabled here; the other branch leaves its
                // designer state alone.
                groupBox4.Enabled = false;
            }
            // USB-only models lose the serial-port and character-set groups.
            if (GlobalConst.LPG4_OnlyUSB.Contains("," + PrinterName + ","))
            {
                groupBox3.Enabled = false;
                groupBox5.Enabled = false;
            }
            groupBox1.Enabled = !GlobalConst.LPG4_NoHot.Contains("," + PrinterName + ",");
            groupBox4.Text = PrinterConfigure.ResourceMine.LPG4SeagullDensity15;
            // Replaces the designer's density items with 0 through 15, so a density byte maps
            // directly to a list index.
            cmbPrintDensity.Items.Clear();
            cmbPrintDensity.Items.Add("0");
            cmbPrintDensity.Items.Add("1");
            cmbPrintDensity.Items.Add("2");
            cmbPrintDensity.Items.Add("3");
            cmbPrintDensity.Items.Add("4");
            cmbPrintDensity.Items.Add("5");
            cmbPrintDensity.Items.Add("6");
            cmbPrintDensity.Items.Add("7");
            cmbPrintDensity.Items.Add("8");
            cmbPrintDensity.Items.Add("9");
            cmbPrintDensity.Items.Add("10");
            cmbPrintDensity.Items.Add("11");
            cmbPrintDensity.Items.Add("12");
            cmbPrintDensity.Items.Add("13");
            cmbPrintDensity.Items.Add("14");
            cmbPrintDensity.Items.Add("15");
        }

        /// <summary>
        ///     读取打印机的设置信息
        /// </summary>
        private void ReadSettings()
        {
            var nLength = 0;
            // Unlike InitControls, ReadSettings closes the form on any failure.
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                this.Close();
                return;
            }
            // TSPL read request. It differs from the TSPL write header in btnWrite_Click only in
            // its last two bytes.
            var trigByte  = new byte[6];
            trigByte[0] = 0x5A;
            trigByte[1] = 0x5A;
            trigByte[2] = 0x5A;
            trigByte[3] = 0x43;
            trigByte[4] = 0x52;
            trigByte[5] = 0x0A;
            // ESC read request. The ESC write header uses 0x12 0x63 instead.
            var revPos = new byte[2];
            revPos[0] = 0x12;
            revPos[1] = 0x62;
            if (WhichProtocol == TSPL_PROTOCOL)
                printer.WriteData(trigByte, 6);
            else
                printer.WriteData(revPos, 2);
            // These pauses give the printer time to answer before the first read and to send any
            // remaining bytes before a second read.
            Thread.Sleep(100);
            nLength = printer.ReadData(ref dataReceived, 0, 256, 5);
            Thread.Sleep(100);
            // A short first read whose checksum bytes are still zero is treated as incomplete, and
            // a second read is appended right after the bytes already received.
            if ((dataReceived[254] == 0) && (dataReceived[255] == 0) && (nLength != 256))
            {
                var byTemp = new byte[256];
                var nNum = printer.ReadData(ref byTemp, 0, 256, 5);
                for (var nIndex = 0; nIndex < nNum; nIndex++)
                    dataReceived[nLength + nIndex] = byTemp[nIndex];
            }
            // 计算校验码的总和
            var iCheckSum = CreateCKSum();
            // 若第一个字节不是0x78则读取失败
            if (dataReceived[0] != 0x78)
            {
                // The marker is checked before the checksum, so a wrong reply reports a read
                // failure rather than a checksum mismatch.
                MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                // 关闭端口
                printer.ClosePort();
                // 关闭窗体
                Close();
                return;
            }
            // The checksum is stored little-endian, low byte at 254 and high byte at 255. For
            // example, bytes 0..253 that sum to 1000 must carry 232 at 254 and 3 at 255.
            if ((dataReceived[254] != iCheckSum%256) || (dataReceived[255] != iCheckSum/256))
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.CheckCodeMismatched);
                // 关闭端口
                printer.ClosePort();
                // 关闭窗体
                Close();
                return;
            }
            // 分解打印机设置信息
            SplitSetting();
            // 关闭端口
            printer.ClosePort();
        }

        /// <summary>
        ///     分解打印机设置信息并装载到窗体控件
        /// </summary>
        private void SplitSetting()
        {
            // 波特率
            if (dataReceived[4] < cmbBaudRate.Items.Count)
                cmbBaudRate.SelectedIndex = dataReceived[4];
            else
                cmbBaudRate.SelectedIndex = 0;
            // 校验位
            if (dataReceived[105] < cmbParity.Items.Count)
                cmbParity.SelectedIndex = dataReceived[105];
            else
                cmbParity.SelectedIndex = 0;
            // 停止位
            if (dataReceived[107] < cmbStopBits.Items.Count)
                cmbStopBits.SelectedIndex = dataReceived[107];
            else
                cmbStopBits.SelectedIndex = 0;
            // 打印语言
            if (dataReceived[56] < cmbInternatCharSet.Items.Count)
                cmbInternatCharSet.SelectedIndex = dataReceived[56];
            else
                cmbInternatCharSet.SelectedIndex = 0;
            // 编码表
            cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[55].ToString());

            // 纸张类型，间隙，黑标，连续
            if (dataReceived[58] < cmbPaperType.Items.Count)
                cmbPaperType.SelectedIndex = dataReceived[58];
            else
                cmbPaperType.SelectedIndex = 0;
            // 打印方式
            if (dataReceived[76] == 0)
                rdoPrintType1.Checked = true;
            // A byte other than 0 or 1 leaves the radios as they were, and ReplacePrintSetting
            // then writes 0 or 1 from whichever radio is checked.
            if (dataReceived[76] == 1)
                rdoPrintType2.Checked = true;
            // 自动走标
            if (dataReceived[83] > 1)
                grpAutoFeedLabel.Enabled = false;
            else
            {
                // Byte 83 values above 1 disable this group. ReplacePrintSetting skips a disabled
                // group, so such a value is sent back unchanged.
                grpAutoFeedLabel.Enabled = true;
                if (dataReceived[83] == 0)
                    rdoAutoFeedLabelDisable.Checked = true;
                if (dataReceived[83] == 1)
                    rdoAutoFeedLabelEnable.Checked = true;
            }
            // 标签长度(打印标签后，纸张向后走的距离)
            txtLabelLength.Text = ((dataReceived[71]*256 + dataReceived[70])/8).ToString();
            // 最大找标范围
            txtMaxMarkLength.Text = ((dataReceived[69]*256 + dataReceived[68])/8).ToString();
            // 补打功能
            if (dataReceived[100] == 0)
                rdoReprintDisable.Checked = true;
            // Both lengths just above are little-endian 16-bit values in eighths, with the
            // fraction dropped. Bytes 70 = 200 and 71 = 1 show (256 + 200) / 8 = 57, and saving 57
            // stores 456, so any value not divisible by 8 is rounded down on save.
            if (dataReceived[100] == 1)
                rdoReprintEnable.Checked = true;
            // Byte 101 is read and written only for models in the small-label list; other models
            // keep the designer default and send the byte back unchanged. Changing the reprint or
            // small-label radios fires EnableRePrint, which can override group 8's version-based
            // state. Byte 113 is applied after those radios, so the printer's hint choice wins.
            if (GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ","))
            {
                if (dataReceived[101] == 0)
                    rdoSmallLabelDisable.Checked = true;
                if (dataReceived[101] == 1)
                    rdoSmallLabelEnable.Checked = true;
            }
            // 打印完成后选择吐纸或撕纸
            if (dataReceived[113] == 1)
                rdoPrintReprintHintE.Checked = true;
            // In the lines below, a nonzero byte 131 marks a negative heat value: byte 130 = 254
            // shows as -(255 - 254 + 1) = -2. The speed list index is byte 132 minus 2, so 4
            // selects index 2. The label gap is bytes 134/135 times 625/10000, that is divided by
            // 16, so a raw 96 shows as 6.
            if (dataReceived[113] == 0)
                rdoPrintReprintHintD.Checked = true;
            // 打印完成后走多少距离 权限设置
            txtPreventGluePaper.Text = dataReceived[114].ToString();
            // 打印浓度
            cmbPrintDensity.SelectedIndex = dataReceived[34];
            // 打印加热
            if (dataReceived[131] == 0)
                cmbHeatAdjust.Text = dataReceived[130].ToString();
            else
                cmbHeatAdjust.Text = (-(255 - dataReceived[130] + 1)).ToString();
            // 打印速度
            if (dataReceived[132] < (cmbPrintSpeed.Items.Count + 2))
                cmbPrintSpeed.SelectedIndex = dataReceived[132] - 2;
            else
                cmbPrintSpeed.SelectedIndex = 0;
            //标签间隔
            txtMinLabelLength.Text = ((dataReceived[135]*256 + dataReceived[134])*625/10000).ToString();
        }

        /// <summary>
        ///     ⑤ 写入按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            var isSuccess = false;
            // On the first click the protocol set by the caller is used; later clicks ask the
            // printer.
            intSettingCount++;
            if (intSettingCount > 1)
                WhichProtocol = printer.IsESCProtocol();
            var startPos = new byte[2];
            startPos[0] = 0x12;
            startPos[1] = 0x63;
            var trigByte = new byte[6];
            trigByte[0] = 0x5A;
            trigByte[1] = 0x5A;
            trigByte[2] = 0x5A;
            trigByte[3] = 0x43;
            trigByte[4] = 0x57;
            trigByte[5] = 0x20;
            // 打开串口
            printer.OpenPort(true);
            // This return comes before the try, so the finally block is skipped when the port
            // never opened.
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                return;
            }
            // 将窗体上的默认数据替换到接收数据的数组中
            ReplacePrintSetting();
            // 重新计算校验位
            var nNCheckSum = CreateCKSum();
            // The checksum must be recomputed after ReplacePrintSetting, because it covers bytes
            // 0..253 that the controls just changed.
            dataReceived[254] = (byte) (nNCheckSum%256);
            dataReceived[255] = (byte) (nNCheckSum/256);
            try
            {
                // The buffer is sized for the larger frame. A TSPL frame is 6 + 256 + 2 = 264
                // bytes and an ESC frame is 2 + 256 = 258 bytes.
                var writeBuf = new byte[270];
                if (WhichProtocol == ESC_PROTOCOL)
                {
                    writeBuf[0] = startPos[0];
                    writeBuf[1] = startPos[1];
                    for (var p = 0; p < 256; p++)
                        writeBuf[p + 2] = dataReceived[p];
                    isSuccess = printer.WriteData(writeBuf, dataReceived.Length + startPos.Length);
                }
                if (TSPL_PROTOCOL == WhichProtocol)
                {
                    writeBuf[0] = trigByte[0];
                    writeBuf[1] = trigByte[1];
                    writeBuf[2] = trigByte[2];
                    writeBuf[3] = trigByte[3];
                    writeBuf[4] = trigByte[4];
                    writeBuf[5] = trigByte[5];
                    for (var p = 0; p < 256; p++)
                        writeBuf[p + 6] = dataReceived[p];
                    // TSPL frames end with CR LF directly after the data, at offset 262.
                    var bLANEnd = new byte[2];
                    bLANEnd[0] = 0x0D;
                    bLANEnd[1] = 0x0A;
                    Array.Copy(bLANEnd, 0, writeBuf, dataReceived.Length + trigByte.Length, bLANEnd.Length);
                    isSuccess = printer.WriteData(writeBuf, dataReceived.Length + trigByte.Length + bLANEnd.Length);
                }
                // If WhichProtocol is neither ESC nor TSPL, nothing is sent, isSuccess stays false
                // and the failure message is shown.
                if (!isSuccess)
                    MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure);
                else
                    MessageBox.Show(PrinterConfigure.ResourceMine.SettingsSuccess);
            }
            finally
            {
                // Closes the port whether the write returned normally or threw.
                if (printer.IsPortOpen)
                    printer.ClosePort();
            }
        }

        /// <summary>
        ///     将打印机默认的窗体数据保存到数组
        /// </summary>
        private void ReplacePrintSetting()
        {
            // 波特率
            dataReceived[4] = (byte) cmbBaudRate.SelectedIndex;
            // 停止位
            dataReceived[107] = (byte) cmbStopBits.SelectedIndex;
            // 校验位
            dataReceived[105] = (byte) cmbParity.SelectedIndex;
            // 打印语言
            dataReceived[56] = (byte) printer.GetInternetLanguageIndex(cmbInternatCharSet.Text);
            // 编码表
            dataReceived[55] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));
            // 打印方式
            if (rdoPrintType1.Checked)
                dataReceived[76] = 0;
            if (rdoPrintType2.Checked)
                dataReceived[76] = 1;
            // 介质类型，间隙，黑标，连续
            dataReceived[58] = (byte) cmbPaperType.SelectedIndex;
            // 自动走标
            if (grpAutoFeedLabel.Enabled)
                dataReceived[83] = (byte) (rdoAutoFeedLabelDisable.Checked ? 0 : 1);
            // 最大找标范围
            dataReceived[68] = (byte) ((Convert.ToInt16(txtMaxMarkLength.Text)*8)%256);
            // For example, a range of 300 becomes 2400, stored as 96 at byte 68 and 9 at byte 69.
            dataReceived[69] = (byte) ((Convert.ToInt16(txtMaxMarkLength.Text)*8)/256);
            // 标签长度(打印标签后，纸张向后走的距离)
            dataReceived[70] = (byte) ((Convert.ToInt16(txtLabelLength.Text)*8)%256);
            // The CheckValue maximum of 500 becomes 4000, stored as 160 at byte 70 and 15 at byte
            // 71.
            dataReceived[71] = (byte) ((Convert.ToInt16(txtLabelLength.Text)*8)/256);
            if (rdoReprintDisable.Checked)
                dataReceived[100] = 0;
            if (rdoReprintEnable.Checked)
                dataReceived[100] = 1;
            if (GlobalConst.HLP_SmallLabel.Contains("," + printer.ModelName + ","))
            {
                if (rdoSmallLabelDisable.Checked)
                    dataReceived[101] = 0;
                if (rdoSmallLabelEnable.Checked)
                    dataReceived[101] = 1;
            }
            if (rdoPrintReprintHintE.Checked)
                dataReceived[113] = 1;
            // The distance byte relies on CheckValue capping it at 255. Density stores the list
            // index, since its items are 0..15. Speed stores the parsed item text, which matches
            // SplitSetting's index + 2 mapping only when item i reads i + 2.
            if (rdoPrintReprintHintD.Checked)
                dataReceived[113] = 0;
            // 打印完成后走多少距离 权限设置
            dataReceived[114] = (byte) Convert.ToInt16(txtPreventGluePaper.Text);
            // 打印浓度
            dataReceived[34] = (byte) cmbPrintDensity.SelectedIndex;
            // 打印速度
            dataReceived[132] = byte.Parse(cmbPrintSpeed.Text);
            // 打印加热
            if (int.Parse(cmbHeatAdjust.Text) >= 0)
            {
                // Non-negative heat values are stored as they are, with 0 in byte 131 as the sign
                // marker.
                dataReceived[130] = byte.Parse(cmbHeatAdjust.Text);
                dataReceived[131] = 0;
            }
            else
            {
                // A negative value keeps its low eight bits, and 255 in byte 131 marks the sign.
                // For example, -2 & 0xFF = 254, which SplitSetting reads back as -2.
                dataReceived[130] = (byte) (int.Parse(cmbHeatAdjust.Text) & 0xFF);
                dataReceived[131] = 255;
            }
            //标签间隔
            var nTemp = 0;
            // The gap is multiplied by 16. The CheckValue minimum of 6 gives 96, and the maximum
            // of 300 gives 4800, stored as 192 and 18.
            nTemp = int.Parse(txtMinLabelLength.Text.Trim())*10000/625;
            dataReceived[134] = (byte) (nTemp%256);
            dataReceived[135] = (byte) (nTemp/256);
        }

        /// <summary>
        ///     计算总校验位
        /// </summary>
        /// <returns></returns>
        private int CreateCKSum()
        {
            var iCheckSum = 0;
            // This is a plain integer sum of bytes 0..253. Its largest value, 254 * 255 = 64770,
            // still fits the two checksum bytes.
            for (var i = 0; i < 254; i++)
                iCheckSum += dataReceived[i];
            return iCheckSum;
        }

        /// <summary>
        ///     标签长度，打印纸长度只能输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (8) are accepted; every other key is swallowed.
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
                if (e.KeyChar != 8)
                    e.Handled = true;
        }

        /// <summary>
        ///     判断特殊控件的值是否符合规范
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckValue(object sender, EventArgs e)
        {
            // Runs on Leave for the four numeric boxes. A blank box becomes 0 without the range
            // checks below, so a blank gap box stays 0 instead of being raised to 6.
            if (((TextBox) sender).Text.Trim() == "")
                ((TextBox) sender).Text = "0";
            else
            {
                if (sender == txtLabelLength)
                {
                    if (int.Parse(txtLabelLength.Text.Trim()) > 500)
                        txtLabelLength.Text = "500";
                    if (int.Parse(txtLabelLength.Text.Trim()) < 0)
                        txtLabelLength.Text = "0";
                }
                if (sender == txtMaxMarkLength)
                {
                    if (int.Parse(txtMaxMarkLength.Text.Trim()) > 300)
                        txtMaxMarkLength.Text = "300";
                    if (int.Parse(txtMaxMarkLength.Text.Trim()) < 35)
                        txtMaxMarkLength.Text = "35";
                }
                if (sender == txtMinLabelLength)
                {
                    if (int.Parse(txtMinLabelLength.Text.Trim()) > 300)
                        txtMinLabelLength.Text = "300";
                    if (int.Parse(txtMinLabelLength.Text.Trim()) < 6)
                        txtMinLabelLength.Text = "6";
                }
                if (sender == txtPreventGluePaper)
                {
                    // 255 is the largest value that fits byte 114.
                    if (int.Parse(txtPreventGluePaper.Text.Trim()) > 255)
                        txtPreventGluePaper.Text = "255";
                    if (int.Parse(txtPreventGluePaper.Text.Trim()) < 0)
                        txtPreventGluePaper.Text = "0";
                }
            }
        }

        /// <summary>
        ///     是否可以重新打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EnableRePrint(object sender, EventArgs e)
        {
            // Runs on CheckedChanged of both reprint radios and both small-label radios. When
            // reprint is on and small labels are off, the D hint radio is checked. Otherwise only
            // its Checked flag is cleared, and this line does not check the E radio.
            groupBox8.Enabled = rdoReprintEnable.Checked && rdoSmallLabelDisable.Checked;
            rdoPrintReprintHintD.Checked = rdoReprintEnable.Checked && rdoSmallLabelDisable.Checked;
        }

        #region Control
        #region Dispose Method

        /// <summary>
        ///     释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, never from a finalizer.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        ///     设计器支持所需的方法 - 不要
        ///     使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (FormSetting_LPG4NoNet));
            rdoPrintType2 = new System.Windows.Forms.RadioButton();
            rdoPrintType1 = new System.Windows.Forms.RadioButton();
            grpAutoFeedLabel = new System.Windows.Forms.GroupBox();
            rdoAutoFeedLabelDisable = new System.Windows.Forms.RadioButton();
            rdoAutoFeedLabelEnable = new System.Windows.Forms.RadioButton();
            groupBox1 = new System.Windows.Forms.GroupBox();
            btnWrite = new System.Windows.Forms.Button();
            lblLabelLength1 = new System.Windows.Forms.Label();
            txtLabelLength = new System.Windows.Forms.TextBox();
            groupBox7 = new System.Windows.Forms.GroupBox();
            groupBox8 = new System.Windows.Forms.GroupBox();
            rdoPrintReprintHintD = new System.Windows.Forms.RadioButton();
            rdoPrintReprintHintE = new System.Windows.Forms.RadioButton();
            gpbSelectSmallLabel = new System.Windows.Forms.GroupBox();
            rdoSmallLabelDisable = new System.Windows.Forms.RadioButton();
            rdoSmallLabelEnable = new System.Windows.Forms.RadioButton();
            btnClose = new System.Windows.Forms.Button();
            gpbOther = new System.Windows.Forms.GroupBox();
            cmbPrintSpeed = new System.Windows.Forms.ComboBox();
            lblPrintSpeed = new System.Windows.Forms.Label();
            cmbHeatAdjust = new System.Windows.Forms.ComboBox();
            lblHeatAdjust = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            txtMinLabelLength = new System.Windows.Forms.TextBox();
            label24 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            txtPreventGluePaper = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            lblJudgePaperMode = new System.Windows.Forms.Label();
            lblLabelLength = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            cmbPaperType = new System.Windows.Forms.ComboBox();
            txtMaxMarkLength = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            gpbReprint = new System.Windows.Forms.GroupBox();
            rdoReprintDisable = new System.Windows.Forms.RadioButton();
            rdoReprintEnable = new System.Windows.Forms.RadioButton();
            groupBox4 = new System.Windows.Forms.GroupBox();
            label8 = new System.Windows.Forms.Label();
            cmbPrintDensity = new System.Windows.Forms.ComboBox();
            groupBox5 = new System.Windows.Forms.GroupBox();
            cmbCodepage = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            cmbInternatCharSet = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            groupBox3 = new System.Windows.Forms.GroupBox();
            label18 = new System.Windows.Forms.Label();
            cmbStopBits = new System.Windows.Forms.ComboBox();
            cmbParity = new System.Windows.Forms.ComboBox();
            label15 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            cmbBaudRate = new System.Windows.Forms.ComboBox();
            grpAutoFeedLabel.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox7.SuspendLayout();
            groupBox8.SuspendLayout();
            gpbSelectSmallLabel.SuspendLayout();
            gpbOther.SuspendLayout();
            gpbReprint.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox3.SuspendLayout();
            SuspendLayout();
            // 
            // rdoPrintType2
            // 
            resources.ApplyResources(rdoPrintType2, "rdoPrintType2");
            rdoPrintType2.Name = "rdoPrintType2";
            rdoPrintType2.UseVisualStyleBackColor = true;
            // 
            // rdoPrintType1
            // 
            resources.ApplyResources(rdoPrintType1, "rdoPrintType1");
            rdoPrintType1.Checked = true;
            rdoPrintType1.Name = "rdoPrintType1";
            rdoPrintType1.TabStop = true;
            rdoPrintType1.UseVisualStyleBackColor = true;
            // 
            // grpAutoFeedLabel
            // 
            grpAutoFeedLabel.Controls.Add(rdoAutoFeedLabelDisable);
            grpAutoFeedLabel.Controls.Add(rdoAutoFeedLabelEnable);
            resources.ApplyResources(grpAutoFeedLabel, "grpAutoFeedLabel");
            grpAutoFeedLabel.Name = "grpAutoFeedLabel";
            grpAutoFeedLabel.TabStop = false;
            // 
            // rdoAutoFeedLabelDisable
            // 
            resources.ApplyResources(rdoAutoFeedLabelDisable, "rdoAutoFeedLabelDisable");
            rdoAutoFeedLabelDisable.Name = "rdoAutoFeedLabelDisable";
            rdoAutoFeedLabelDisable.UseVisualStyleBackColor = true;
            // 
            // rdoAutoFeedLabelEnable
            // 
            resources.ApplyResources(rdoAutoFeedLabelEnable, "rdoAutoFeedLabelEnable");
            rdoAutoFeedLabelEnable.Checked = true;
            rdoAutoFeedLabelEnable.Name = "rdoAutoFeedLabelEnable";
            rdoAutoFeedLabelEnable.TabStop = true;
            rdoAutoFeedLabelEnable.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(rdoPrintType2);
            groupBox1.Controls.Add(rdoPrintType1);
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            // 
            // btnWrite
            // 
            resources.ApplyResources(btnWrite, "btnWrite");
            btnWrite.Name = "btnWrite";
            btnWrite.UseVisualStyleBackColor = true;
            btnWrite.Click += new System.EventHandler(btnWrite_Click);
            // 
            // lblLabelLength1
            // 
            resources.ApplyResources(lblLabelLength1, "lblLabelLength1");
            lblLabelLength1.Name = "lblLabelLength1";
            // 
            // txtLabelLength
            // 
            resources.ApplyResources(txtLabelLength, "txtLabelLength");
            txtLabelLength.Name = "txtLabelLength";
            txtLabelLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(CheckImportNumber);
            txtLabelLength.Leave += new System.EventHandler(CheckValue);
            // 
            // groupBox7
            // 
            groupBox7.Controls.Add(groupBox8);
            groupBox7.Controls.Add(gpbSelectSmallLabel);
            groupBox7.Controls.Add(btnWrite);
            groupBox7.Controls.Add(groupBox1);
            groupBox7.Controls.Add(btnClose);
            groupBox7.Controls.Add(gpbOther);
            groupBox7.Controls.Add(gpbReprint);
            groupBox7.Controls.Add(groupBox4);
            groupBox7.Controls.Add(groupBox5);
            groupBox7.Controls.Add(grpAutoFeedLabel);
            groupBox7.Controls.Add(groupBox3);
            resources.ApplyResources(groupBox7, "groupBox7");
            groupBox7.Name = "groupBox7";
            groupBox7.TabStop = false;
            // 
            // groupBox8
            // 
            groupBox8.Controls.Add(rdoPrintReprintHintD);
            groupBox8.Controls.Add(rdoPrintReprintHintE);
            resources.ApplyResources(groupBox8, "groupBox8");
            groupBox8.Name = "groupBox8";
            groupBox8.TabStop = false;
            // 
            // rdoPrintReprintHintD
            // 
            resources.ApplyResources(rdoPrintReprintHintD, "rdoPrintReprintHintD");
            rdoPrintReprintHintD.Name = "rdoPrintReprintHintD";
            rdoPrintReprintHintD.UseVisualStyleBackColor = true;
            // 
            // rdoPrintReprintHintE
            // 
            resources.ApplyResources(rdoPrintReprintHintE, "rdoPrintReprintHintE");
            rdoPrintReprintHintE.Checked = true;
            rdoPrintReprintHintE.Name = "rdoPrintReprintHintE";
            rdoPrintReprintHintE.TabStop = true;
            rdoPrintReprintHintE.UseVisualStyleBackColor = true;
            // 
            // gpbSelectSmallLabel
            // 
            gpbSelectSmallLabel.Controls.Add(rdoSmallLabelDisable);
            gpbSelectSmallLabel.Controls.Add(rdoSmallLabelEnable);
            resources.ApplyResources(gpbSelectSmallLabel, "gpbSelectSmallLabel");
            gpbSelectSmallLabel.Name = "gpbSelectSmallLabel";
            gpbSelectSmallLabel.TabStop = false;
            // 
            // rdoSmallLabelDisable
            // 
            resources.ApplyResources(rdoSmallLabelDisable, "rdoSmallLabelDisable");
            rdoSmallLabelDisable.Checked = true;
            rdoSmallLabelDisable.Name = "rdoSmallLabelDisable";
            rdoSmallLabelDisable.TabStop = true;
            rdoSmallLabelDisable.UseVisualStyleBackColor = true;
            rdoSmallLabelDisable.CheckedChanged += new System.EventHandler(EnableRePrint);
            // 
            // rdoSmallLabelEnable
            // 
            resources.ApplyResources(rdoSmallLabelEnable, "rdoSmallLabelEnable");
            rdoSmallLabelEnable.Name = "rdoSmallLabelEnable";
            rdoSmallLabelEnable.UseVisualStyleBackColor = true;
            rdoSmallLabelEnable.CheckedChanged += new System.EventHandler(EnableRePrint);
            // 
            // btnClose
            // 
            resources.ApplyResources(btnClose, "btnClose");
            btnClose.Name = "btnClose";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // gpbOther
            // 
            gpbOther.Controls.Add(cmbPrintSpeed);
            gpbOther.Controls.Add(lblPrintSpeed);
            gpbOther.Controls.Add(cmbHeatAdjust);
            gpbOther.Controls.Add(lblHeatAdjust);
            gpbOther.Controls.Add(label23);
            gpbOther.Controls.Add(txtMinLabelLength);
            gpbOther.Controls.Add(label24);
            gpbOther.Controls.Add(label5);
            gpbOther.Controls.Add(txtPreventGluePaper);
            gpbOther.Controls.Add(label6);
            gpbOther.Controls.Add(lblJudgePaperMode);
            gpbOther.Controls.Add(lblLabelLength);
            gpbOther.Controls.Add(txtLabelLength);
            gpbOther.Controls.Add(lblLabelLength1);
            gpbOther.Controls.Add(label3);
            gpbOther.Controls.Add(cmbPaperType);
            gpbOther.Controls.Add(txtMaxMarkLength);
            gpbOther.Controls.Add(label4);
            resources.ApplyResources(gpbOther, "gpbOther");
            gpbOther.Name = "gpbOther";
            gpbOther.TabStop = false;
            // 
            // cmbPrintSpeed
            // 
            cmbPrintSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPrintSpeed.FormattingEnabled = true;
            cmbPrintSpeed.Items.AddRange(new object[] {resources.GetString("cmbPrintSpeed.Items")});
            resources.ApplyResources(cmbPrintSpeed, "cmbPrintSpeed");
            cmbPrintSpeed.Name = "cmbPrintSpeed";
            // 
            // lblPrintSpeed
            // 
            resources.ApplyResources(lblPrintSpeed, "lblPrintSpeed");
            lblPrintSpeed.Name = "lblPrintSpeed";
            // 
            // cmbHeatAdjust
            // 
            cmbHeatAdjust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbHeatAdjust.FormattingEnabled = true;
            cmbHeatAdjust.Items.AddRange(new object[]
            {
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
                resources.GetString("cmbHeatAdjust.Items20")
            });
            resources.ApplyResources(cmbHeatAdjust, "cmbHeatAdjust");
            cmbHeatAdjust.Name = "cmbHeatAdjust";
            // 
            // lblHeatAdjust
            // 
            resources.ApplyResources(lblHeatAdjust, "lblHeatAdjust");
            lblHeatAdjust.Name = "lblHeatAdjust";
            // 
            // label23
            // 
            resources.ApplyResources(label23, "label23");
            label23.Name = "label23";
            // 
            // txtMinLabelLength
            // 
            resources.ApplyResources(txtMinLabelLength, "txtMinLabelLength");
            txtMinLabelLength.Name = "txtMinLabelLength";
            txtMinLabelLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(CheckImportNumber);
            txtMinLabelLength.Leave += new System.EventHandler(CheckValue);
            // 
            // label24
            // 
            resources.ApplyResources(label24, "label24");
            label24.Name = "label24";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // txtPreventGluePaper
            // 
            resources.ApplyResources(txtPreventGluePaper, "txtPreventGluePaper");
            txtPreventGluePaper.Name = "txtPreventGluePaper";
            txtPreventGluePaper.KeyPress += new System.Windows.Forms.KeyPressEventHandler(CheckImportNumber);
            txtPreventGluePaper.Leave += new System.EventHandler(CheckValue);
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // lblJudgePaperMode
            // 
            resources.ApplyResources(lblJudgePaperMode, "lblJudgePaperMode");
            lblJudgePaperMode.Name = "lblJudgePaperMode";
            // 
            // lblLabelLength
            // 
            resources.ApplyResources(lblLabelLength, "lblLabelLength");
            lblLabelLength.Name = "lblLabelLength";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // cmbPaperType
            // 
            cmbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPaperType.FormattingEnabled = true;
            cmbPaperType.Items.AddRange(new object[]
            {
                resources.GetString("cmbPaperType.Items"),
                resources.GetString("cmbPaperType.Items1"),
                resources.GetString("cmbPaperType.Items2")
            });
            resources.ApplyResources(cmbPaperType, "cmbPaperType");
            cmbPaperType.Name = "cmbPaperType";
            // 
            // txtMaxMarkLength
            // 
            resources.ApplyResources(txtMaxMarkLength, "txtMaxMarkLength");
            txtMaxMarkLength.Name = "txtMaxMarkLength";
            txtMaxMarkLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(CheckImportNumber);
            txtMaxMarkLength.Leave += new System.EventHandler(CheckValue);
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // gpbReprint
            // 
            gpbReprint.Controls.Add(rdoReprintDisable);
            gpbReprint.Controls.Add(rdoReprintEnable);
            resources.ApplyResources(gpbReprint, "gpbReprint");
            gpbReprint.Name = "gpbReprint";
            gpbReprint.TabStop = false;
            // 
            // rdoReprintDisable
            // 
            resources.ApplyResources(rdoReprintDisable, "rdoReprintDisable");
            rdoReprintDisable.Name = "rdoReprintDisable";
            rdoReprintDisable.UseVisualStyleBackColor = true;
            rdoReprintDisable.CheckedChanged += new System.EventHandler(EnableRePrint);
            // 
            // rdoReprintEnable
            // 
            resources.ApplyResources(rdoReprintEnable, "rdoReprintEnable");
            rdoReprintEnable.Checked = true;
            rdoReprintEnable.Name = "rdoReprintEnable";
            rdoReprintEnable.TabStop = true;
            rdoReprintEnable.UseVisualStyleBackColor = true;
            rdoReprintEnable.CheckedChanged += new System.EventHandler(EnableRePrint);
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(label8);
            groupBox4.Controls.Add(cmbPrintDensity);
            resources.ApplyResources(groupBox4, "groupBox4");
            groupBox4.Name = "groupBox4";
            groupBox4.TabStop = false;
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            // 
            // cmbPrintDensity
            // 
            cmbPrintDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPrintDensity.FormattingEnabled = true;
            cmbPrintDensity.Items.AddRange(new object[]
            {
                resources.GetString("cmbPrintDensity.Items"),
                resources.GetString("cmbPrintDensity.Items1"),
                resources.GetString("cmbPrintDensity.Items2"),
                resources.GetString("cmbPrintDensity.Items3"),
                resources.GetString("cmbPrintDensity.Items4"),
                resources.GetString("cmbPrintDensity.Items5"),
                resources.GetString("cmbPrintDensity.Items6")
            });
            resources.ApplyResources(cmbPrintDensity, "cmbPrintDensity");
            cmbPrintDensity.Name = "cmbPrintDensity";
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(cmbCodepage);
            groupBox5.Controls.Add(label2);
            groupBox5.Controls.Add(cmbInternatCharSet);
            groupBox5.Controls.Add(label1);
            resources.ApplyResources(groupBox5, "groupBox5");
            groupBox5.Name = "groupBox5";
            groupBox5.TabStop = false;
            // 
            // cmbCodepage
            // 
            cmbCodepage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbCodepage.FormattingEnabled = true;
            cmbCodepage.Items.AddRange(new object[]
            {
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
                resources.GetString("cmbCodepage.Items45")
            });
            resources.ApplyResources(cmbCodepage, "cmbCodepage");
            cmbCodepage.Name = "cmbCodepage";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // cmbInternatCharSet
            // 
            cmbInternatCharSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbInternatCharSet.FormattingEnabled = true;
            cmbInternatCharSet.Items.AddRange(new object[]
            {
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
                resources.GetString("cmbInternatCharSet.Items15")
            });
            resources.ApplyResources(cmbInternatCharSet, "cmbInternatCharSet");
            cmbInternatCharSet.Name = "cmbInternatCharSet";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(label18);
            groupBox3.Controls.Add(cmbStopBits);
            groupBox3.Controls.Add(cmbParity);
            groupBox3.Controls.Add(label15);
            groupBox3.Controls.Add(label11);
            groupBox3.Controls.Add(cmbBaudRate);
            resources.ApplyResources(groupBox3, "groupBox3");
            groupBox3.Name = "groupBox3";
            groupBox3.TabStop = false;
            // 
            // label18
            // 
            resources.ApplyResources(label18, "label18");
            label18.Name = "label18";
            // 
            // cmbStopBits
            // 
            cmbStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbStopBits.FormattingEnabled = true;
            cmbStopBits.Items.AddRange(new object[]
            {
                resources.GetString("cmbStopBits.Items"),
                resources.GetString("cmbStopBits.Items1")
            });
            resources.ApplyResources(cmbStopBits, "cmbStopBits");
            cmbStopBits.Name = "cmbStopBits";
            // 
            // cmbParity
            // 
            cmbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbParity.FormattingEnabled = true;
            cmbParity.Items.AddRange(new object[]
            {
                resources.GetString("cmbParity.Items"),
                resources.GetString("cmbParity.Items1"),
                resources.GetString("cmbParity.Items2")
            });
            resources.ApplyResources(cmbParity, "cmbParity");
            cmbParity.Name = "cmbParity";
            // 
            // label15
            // 
            resources.ApplyResources(label15, "label15");
            label15.Name = "label15";
            // 
            // label11
            // 
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            // 
            // cmbBaudRate
            // 
            cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBaudRate.FormattingEnabled = true;
            cmbBaudRate.Items.AddRange(new object[]
            {
                resources.GetString("cmbBaudRate.Items"),
                resources.GetString("cmbBaudRate.Items1"),
                resources.GetString("cmbBaudRate.Items2"),
                resources.GetString("cmbBaudRate.Items3"),
                resources.GetString("cmbBaudRate.Items4")
            });
            resources.ApplyResources(cmbBaudRate, "cmbBaudRate");
            cmbBaudRate.Name = "cmbBaudRate";
            // 
            // FormSetting_LPG4NoNet
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupBox7);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormSetting_LPG4NoNet";
            ShowIcon = false;
            Load += new System.EventHandler(FormSetting_Load);
            grpAutoFeedLabel.ResumeLayout(false);
            grpAutoFeedLabel.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox7.ResumeLayout(false);
            groupBox8.ResumeLayout(false);
            groupBox8.PerformLayout();
            gpbSelectSmallLabel.ResumeLayout(false);
            gpbSelectSmallLabel.PerformLayout();
            gpbOther.ResumeLayout(false);
            gpbOther.PerformLayout();
            gpbReprint.ResumeLayout(false);
            gpbReprint.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }

    #endregion
}
