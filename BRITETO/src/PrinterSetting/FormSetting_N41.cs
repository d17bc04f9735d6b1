/*
 * Reads a 256-byte settings block from the printer, shows its fields in the form, and writes the
 * edited block back with a fresh checksum. Load picks the model flags, fills the speed list and
 * calls ReadSettings, which sends a read request, collects the reply into dataReceived, checks it
 * and lets SplitSetting spread it over the controls. btnWrite_Click has ReplacePrintSetting patch
 * the same buffer in place, recomputes the two checksum bytes and sends it framed for ESC or TSPL.
 * The caller must call SetPrinter, and set WhichProtocol for the read, before the form loads.
 */
using System;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_N41 : Form
    {
        const int ESC_PROTOCOL = 0;
        const int TSPL_PROTOCOL = 1;
        const int STAR_PROTOCOL = 2;

        /// <summary>
        /// Must be supplied through SetPrinter before the form loads; every port read and write
        /// goes through it.
        /// </summary>
        private BasePrinter printer; //连接类
        /// <summary>
        /// Chooses the read request in ReadSettings and the frame in btnWrite_Click; compared
        /// against ESC_PROTOCOL and TSPL_PROTOCOL.
        /// </summary>
        public int WhichProtocol;
        /// <summary>
        /// Counts write clicks so that the second and later writes ask the printer for its protocol
        /// again.
        /// </summary>
        private int intSettingCount = 0;
        bool IsKM200 = false;
        int iVersionValue = 0; //设备设置版本号
        int iPreventGluePaperVer = 0;
        /// <summary>
        /// True when the model is in the Bluetooth list; gates the name and password bytes in both
        /// directions and the Bluetooth group box.
        /// </summary>
        bool HasBT;
        public bool IsCustomer = true;
        /// <summary>
        /// 构造
        /// </summary>
        public FormSetting_N41()
        {
            InitializeComponent();
        }
        public void SetPrinter(BasePrinter print)
        {
            printer = print; //this.printer对象变量.
        }


        /// <summary>
        /// 关闭按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 页面加载方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            // The model name is wrapped in commas so it only matches a whole entry of the
            // comma-separated list, not part of a longer name.
            HasBT = GlobalConst.NoWithAir.Contains("," + printer.ModelName + ",");
            IsKM200 = GlobalConst.R42_KM200_Serial.Contains("," + printer.ModelName + ",");

            iPreventGluePaperVer = 102;

            // The speed items must exist before ReadSettings, because SplitSetting checks the
            // device value against their count.
            printer.FillIPSToCombox(cmbPrintSpeed);
            ReadSettings(); //读设置信息

            groupBox2.Enabled = this.HasBT;
        }

        static byte[] writeByte = new byte[5];
        /// <summary>
        /// The settings image shared by read and write: bytes 0 to 253 hold settings and bytes 254
        /// and 255 hold the checksum, low byte first. Bytes the form does not show are sent back
        /// unchanged.
        /// </summary>
        private byte[] dataReceived = new byte[256];

        /// <summary>
        /// 读设置信息
        /// </summary>
        private void ReadSettings()
        {
            int readCount = 0;
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure);
                this.Close();
                return;
            }

            byte[] bGetSetData = new byte[6];
            bGetSetData[0] = 90;
            bGetSetData[1] = 90;
            bGetSetData[2] = 90;
            bGetSetData[3] = 67;
            bGetSetData[4] = 82;
            bGetSetData[5] = 10;

            byte[] bGetSetData2 = new byte[2];
            bGetSetData2[0] = 18;
            bGetSetData2[1] = 98;

            // TSPL gets the six-byte request, every other protocol the two-byte one.
            if (TSPL_PROTOCOL == WhichProtocol)
            {
                printer.WriteData(bGetSetData, 6);
            }
            else
            {
                printer.WriteData(bGetSetData2, 2);
            }

           
            // Gives the printer time to answer before reading: 1000 ms on a TCPIP port, 200 ms on
            // others.
            System.Threading.Thread.Sleep(printer.PortType == "TCPIP"?1000:200);
            
            readCount = printer.ReadData(ref dataReceived);
            // If the first read was short and the checksum bytes are still zero, the rest of the
            // reply is read after a further 100 ms and appended at readCount.
            if (dataReceived[254] == 0 && dataReceived[255] == 0 && readCount != 256)
            {
                System.Threading.Thread.Sleep(100);

                byte[] dat = new byte[256];
                int len = printer.ReadData(ref dat);
                for (int i = 0; i < len; i++)
                {
                    dataReceived[readCount + i] = dat[i];
                }
            }
            // The checksum covers bytes 0 to 253 only, so it can be computed before the header and
            // checksum bytes are compared.
            int cksum = CreateCKSum();
            //判断读取回来的数据是否正确。
            if (dataReceived[0] != 120)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.ReadDataNotSucess);
                printer.ClosePort();
                this.Close();
                return;
            }
            //比对读取回来的数据的校验码与计算的校验码是否一致。
            if ((dataReceived[254] != (byte)(cksum % 256)) || (dataReceived[255] != (byte)(cksum / 256)))
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.CheckCodeMismatched);
                printer.ClosePort();
                this.Close();
                return;
            }
            SplitSetting();
            printer.ClosePort();
        }
        /// <summary>
        /// 拆分读取的信息。
        /// </summary>
        private void SplitSetting()
        {
            byte[] bytName = new byte[16];
            // Name and password are read only on Bluetooth models; other models leave those boxes
            // as they are.
            if (HasBT)
            {
                for (int i = 0; i < 16; i++)
                {
                    bytName[i] = dataReceived[215 + i];
                }
                txtBluetoothName.Text = Encoding.Default.GetString(bytName);

                byte[] bytPassword = new byte[4];
                for (int i = 0; i < 4; i++)
                {
                    bytPassword[i] = dataReceived[231 + i];
                }
                txtPassword.Text = Encoding.Default.GetString(bytPassword);
                checkBox1.Checked = dataReceived[236] == 1;
            }

            // GetCodeTableIndex is called with the stored byte in the second argument to get the
            // display text, the reverse of its use in ReplacePrintSetting.
            cmbCodepage.Text = printer.GetCodeTableIndex("", dataReceived[58].ToString());
            // Density and detect mode fall back to the first entry when the stored index is past
            // the end of the list.
            if (dataReceived[57] < cmbPrintDensity.Items.Count)
            {
                cmbPrintDensity.SelectedIndex = dataReceived[57];
            }
            else
            {
                cmbPrintDensity.SelectedIndex = 0;
            }
            if (dataReceived[60] < cmbDetectMode.Items.Count)
            {
                this.cmbDetectMode.SelectedIndex = dataReceived[60];
            }
            else
            {
                this.cmbDetectMode.SelectedIndex = 0;
            }
            txtPrintToStop.Text = (dataReceived[8]).ToString();
            txtHOrigin.Text = (dataReceived[12]).ToString();
            txtVOrigin.Text = (dataReceived[14]).ToString();
            // Values other than 0 or 1 leave the radio buttons at their designer defaults, with
            // Enable checked.
            if (dataReceived[76] == 0)
                rdoReprintDisable.Checked = true;
            else if (dataReceived[76] == 1)
                rdoReprintEnable.Checked = true;

            if (dataReceived[80] == 1)
            {
                rdoPrintReprintHintE.Checked = true;
            }
            else if (dataReceived[80] == 0)
            {
                rdoPrintReprintHintD.Checked = true;
            }

            // Byte 85 is a sign flag: 0 means byte 84 is the value as is; otherwise the value is
            // negative. Example: byte 84 = 254 with byte 85 = 255 gives -(255 - 254 + 1) = -2.
            if (dataReceived[85] == 0)
                cmbHeatAdjust.Text = (dataReceived[84]).ToString();
            else
                cmbHeatAdjust.Text = (-(0xFF - dataReceived[84] + 1)).ToString();

            // The device stores speed with an offset of 2 from the list index: value 3 selects
            // index 1, and anything outside 2 to count + 1 selects index 0.
            if (dataReceived[78] >= 2 && dataReceived[78] < cmbPrintSpeed.Items.Count + 2)
            {
                this.cmbPrintSpeed.SelectedIndex = dataReceived[78] - 2;
            }
            else
            {
                this.cmbPrintSpeed.SelectedIndex = 0;
            }

            txtPreventGluePaper.Text = dataReceived[82].ToString();
        }

        /// <summary>
        /// 更改设置信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            bool writeResult = false;
            intSettingCount++;//写数据次数加1
            if (1 < intSettingCount)//如果是第二次进行写设置，需要重新判断打印机所支持的的指令集
            {
                // IsESCProtocol returns the protocol number that the frame choice below compares
                // against.
                WhichProtocol = printer.IsESCProtocol();
            }

            byte[] bSetData = new byte[2];
            bSetData[0] = 18;
            bSetData[1] = 99;

            byte[] writeBytes = new byte[6];
            writeBytes[0] = 90;
            writeBytes[1] = 90;
            writeBytes[2] = 90;
            writeBytes[3] = 67;
            writeBytes[4] = 87;
            writeBytes[5] = 32;
            printer.OpenPort(true);
            if (!printer.IsPortOpen)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.connectFailure);
                return;
            }
          
            // The patch must come before CreateCKSum so that the new checksum covers the edited
            // bytes; all other bytes keep the values from the last successful read.
            ReplacePrintSetting();
            int CKSum = CreateCKSum();
            dataReceived[254] = (byte)(CKSum % 256);
            dataReceived[255] = (byte)(CKSum / 256);
            try
            {
                // 270 bytes leaves room for the larger frame: 6 header bytes + 256 data bytes + 2
                // end bytes = 264.
                byte[] dat = new byte[270];
                if (ESC_PROTOCOL == WhichProtocol)
                {
                    dat[0] = bSetData[0];
                    dat[1] = bSetData[1];
                    for (int x = 0; x < 256; x++)
                    {//数据内容
                        dat[x + 2] = dataReceived[x];
                    }
                    // The ESC frame is the two-byte prefix followed by the whole 256-byte block,
                    // 258 bytes in all.
                    writeResult = printer.WriteData(dat, dataReceived.Length + bSetData.Length);
                }
                if (TSPL_PROTOCOL == WhichProtocol)
                {
                    dat[0] = writeBytes[0];
                    dat[1] = writeBytes[1];
                    dat[2] = writeBytes[2];
                    dat[3] = writeBytes[3];
                    dat[4] = writeBytes[4];
                    dat[5] = writeBytes[5];
                    for (int x = 0; x < 256; x++)
                    {//数据内容
                        dat[x + 6] = dataReceived[x];
                    }
                   
                    byte[] endByte = new byte[2];
                    endByte[0] = 13;
                    endByte[1] = 10;
                    // The TSPL frame ends with the two end bytes placed right after the data, at
                    // offset 262.
                    Array.Copy(endByte, 0, dat, dataReceived.Length + writeBytes.Length, endByte.Length);

                    writeResult = printer.WriteData(dat, dataReceived.Length + writeBytes.Length + endByte.Length);
                }
                // If WhichProtocol matches neither branch, nothing is sent and writeResult stays
                // false, so the failure message is shown.
                if (!writeResult)
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure);
                }
                else
                {
                    MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess);
                }
            }
            finally
            {
                // The port is closed whether the write succeeded, failed or threw.
                if (printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        
        /// <summary>
        /// 替换打印机所有设置信息到彼此DataReceived
        /// </summary>
        private void ReplacePrintSetting()
        {
            if (HasBT)
            {
                // The name takes exactly 16 bytes: longer text is cut off and shorter text is
                // padded with zeros. A 3-byte name fills bytes 215 to 217 and zeroes 218 to 230.
                byte[] bytName = Encoding.Default.GetBytes(txtBluetoothName.Text);
                for (int i = 0; i < 16; i++)
                {
                    if (i < bytName.Length)//此处是进行设置蓝牙名称 
                    {
                        dataReceived[215 + i] = bytName[i];
                    }
                    else
                    {
                        dataReceived[215 + i] = 0;
                    }
                }

                // The password uses the same padding rule over 4 bytes, 231 to 234.
                byte[] bytPassword = Encoding.Default.GetBytes(txtPassword.Text);
                for (int i = 0; i < 4; i++)
                {
                    if (i < bytPassword.Length)
                    {
                        dataReceived[231 + i] = bytPassword[i];
                    }
                    else
                    {
                        dataReceived[231 + i] = 0;
                    }
                }
                dataReceived[236] = (byte)(checkBox1.Checked ? 1 : 0);
            }

            // Convert.ToByte throws if the returned index string is not a number from 0 to 255.
            dataReceived[58] = Convert.ToByte(printer.GetCodeTableIndex(cmbCodepage.Text, ""));
            dataReceived[57] = (byte)cmbPrintDensity.SelectedIndex;
            dataReceived[60] = (byte)this.cmbDetectMode.SelectedIndex;
            dataReceived[8] = (byte)Convert.ToInt16(this.txtPrintToStop.Text);
            dataReceived[12] = (byte)Convert.ToInt16(this.txtHOrigin.Text);
            dataReceived[14] = (byte)Convert.ToInt16(this.txtVOrigin.Text);
            if (rdoReprintDisable.Checked)
            {
                dataReceived[76] = 0;
            }

            if (rdoReprintEnable.Checked)
            {
                dataReceived[76] = 1;
            }
            if (rdoPrintReprintHintE.Checked)
            {
                dataReceived[80] = 1;
            }
            if (rdoPrintReprintHintD.Checked)
            {
                dataReceived[80] = 0;
            }
            // Speed is stored from the item text, not from SelectedIndex.
            dataReceived[78] = Byte.Parse(cmbPrintSpeed.Text);
            // Negative heat values are stored as their low byte with 0xFF in byte 85, so -2
            // becomes 254 and 255, which SplitSetting turns back into -2.
            if (Int32.Parse(cmbHeatAdjust.Text) >= 0)
            {
                dataReceived[84] = Byte.Parse(cmbHeatAdjust.Text);
                dataReceived[85] = 0x00;
            }
            else
            {
                dataReceived[84] = (byte)(Int32.Parse(cmbHeatAdjust.Text) & 0xFF);
                dataReceived[85] = 0xFF;
            }
            dataReceived[82] = (byte)Convert.ToInt16(this.txtPreventGluePaper.Text);
        }

        /// <summary>
        /// 生成校验码
        /// </summary>
        private int CreateCKSum()
        {
            // The sum of 254 bytes is at most 254 × 255 = 64770, so it always fits in the two
            // checksum bytes.
            int intCKSum = 0;//声明变量

            for (int x = 0; x < 254; x++)
            {//需要校验的数据
                intCKSum += this.dataReceived[x];
            }
            return intCKSum;
        }

        /// <summary>
        /// 数据验证（仅允许输入数值）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Accepts only the digits 0 to 9 plus key codes 127 and 8; every other key is marked
            // handled and dropped.
            if (!((e.KeyChar <= 57) && (e.KeyChar >= 48)))
            {
                if (e.KeyChar != 127)
                {
                    if (e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// 蓝牙名称输入验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckImportNumberBTN(object sender, KeyPressEventArgs e)
        {
            // Accepts printable codes 33 to 126 plus 127 and 8, so a space (32) or any non-ASCII
            // character is dropped.
            if (!((e.KeyChar < 127) && (e.KeyChar >= 33)))
            {
                if (e.KeyChar != 127)
                {
                    if (e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// 数值合法性验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckValue(object sender, EventArgs e)
        {
            // An emptied box is set to "0", which raises TextChanged again and sends this handler
            // back in with a valid number.
            if (((TextBox)sender).Text == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }
            // Each of the three number boxes is clamped to 0 to 89. Writing "89" raises
            // TextChanged again, but 89 passes the check, so the clamping stops there.
            if (sender == this.txtPrintToStop)
            {
                if (int.Parse(txtPrintToStop.Text.Trim()) > 89)
                {
                    txtPrintToStop.Text = "89";
                }
                if (int.Parse(txtPrintToStop.Text.Trim()) < 0)
                {
                    txtPrintToStop.Text = "0";
                }
            }
            else if (sender == this.txtHOrigin)
            {
                if (int.Parse(txtHOrigin.Text.Trim()) > 89)
                {
                    txtHOrigin.Text = "89";
                }
                if (int.Parse(txtHOrigin.Text.Trim()) < 0)
                {
                    txtHOrigin.Text = "0";
                }
            }
            else if (sender == this.txtVOrigin)
            {
                if (int.Parse(txtVOrigin.Text.Trim()) > 89)
                {
                    txtVOrigin.Text = "89";
                }
                if (int.Parse(txtVOrigin.Text.Trim()) < 0)
                {
                    txtVOrigin.Text = "0";
                }
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 自动寻纸disable重打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbDetectMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Detect mode index 0 disables both reprint groups. This also runs when SplitSetting
            // sets the index while loading.
            this.gpbReprint.Enabled = !(cmbDetectMode.SelectedIndex == 0);
            this.groupBox8.Enabled = !(cmbDetectMode.SelectedIndex == 0);
        }
    }
}
