/*
 * Reads a 256-byte settings block from the printer, shows its fields in the form's controls, and
 * writes the edited block back. FormSetting_Load applies the permission flags, enables the
 * Bluetooth and protocol controls by model, and calls ReadSettings. ReadSettings sends a fixed
 * 6-byte request, collects the reply into dataReceived, checks it, and lets SplitSetting map fixed
 * offsets onto controls. btnWrite_Click has ReplacePrintSetting copy the controls back into the
 * same buffer at the same offsets, recomputes the checksum, and sends header, block and two
 * trailing bytes. Offsets the form never touches are sent back exactly as read, so a write depends
 * on the earlier successful read.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using System.IO.Ports;

using System.Threading;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_Q21 : Form
    {
        //打印协议
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;
        #region
        /// <summary>
        ///打印机
        /// </summary>
        private BasePrinter printer;//打印机
        private int intSettingCount;
        private Boolean bln5AutoLocaVer = false;
        private int PrinterVerLen;
        private Boolean bSeagullDriver;
        /// <summary>
        /// Called first in FormSetting_Load. SplitSetting and ReplacePrintSetting test the same
        /// three permission flags, so the enabled state set here matches which offsets are read
        /// into and written from the combos.
        /// </summary>
        public void InitLanguage()
        {  
            // When a permission flag is set, that combo is disabled and left unselected.
            // ReplacePrintSetting then keeps the byte read from the printer for that option.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_InternatCharSet_GetAndSetIsN == true)
            {
                this.txtTip_InternatCharSet.Text = GlobalLangVar.SLang_Pos_00010003_11;
                this.cmbInternatCharSet.Enabled = false;
                this.cmbInternatCharSet.SelectedIndex = -1;
            }
            else
            {
                this.txtTip_InternatCharSet.Text = "";
                this.cmbInternatCharSet.Enabled = true;
            }

            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_Codepage_GetAndSetIsN == true)
            {
                this.txtTip_Codepage.Text = GlobalLangVar.SLang_Pos_00010003_11;
                this.cmbCodepage.Enabled = false;
                this.cmbCodepage.SelectedIndex = -1;
            }
            else
            {
                this.txtTip_Codepage.Text = "";
                this.cmbCodepage.Enabled = true;
            }

            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_KoreanLanguage_GetAndSetIsN == true)
            {
                this.txtTip_KoreanLanguage.Text = GlobalLangVar.SLang_Pos_00010003_11;
                this.cmbKoreanLanguage.Enabled = false;
                this.cmbKoreanLanguage.SelectedIndex = -1;
            }
            else
            {
                this.txtTip_KoreanLanguage.Text = "";
                this.cmbKoreanLanguage.Enabled = true;
            }
        }
        #endregion
        #region Q21all
        private string strMACFilePath = ProvideBase.BaseLogger.GetWriteableAppDataPath() + "\\BTMACAddress.briteto";
        /// <summary>
        /// Shared read/write buffer. Offsets used: 10-18 name, 20-23 password, 34 density, 55
        /// codepage, 56 character set, 58 paper mode, 61 protocol, 67 Korean, 82 auto feed, 90-91
        /// heat adjust, 92 speed, 254-255 checksum.
        /// </summary>
        byte[] dataReceived = new byte[256]; 
        public int WhichProtocol = -1;
        static byte[] writeByte = new byte[5];
        #endregion
        public FormSetting_Q21()
        {
            InitializeComponent();
        } 
        /// <summary>
        /// FormSetting_Load reads this.printer.ModelName without a null check, so this must be
        /// called before the form loads.
        /// </summary>
        public void SetPrinter(BRITETO.Printer.BasePrinter print)
        {
            this.printer = print;
        }
        private void btnClose_Click(object sender, System.EventArgs e)
        {
               this.Close();
        }
        /// <summary>
        /// The model name is wrapped in commas before the Contains test so only whole list entries
        /// match: ",Q2," is not found inside ",Q21,". A TimeoutException gets one retry of
        /// ReadSettings; a second timeout is not caught here.
        /// </summary>
        private void FormSetting_Load(object sender, System.EventArgs e)
        {  
            InitLanguage();//初始化多语言
            try
            {  
                groupBox2.Enabled = GlobalConst.ParameteSett_Q21_WithBT.Contains("," + this.printer.ModelName + ",");
                this.cmbProtocolType.Enabled = GlobalConst.ParameteSett_Q21_WithProtocol.Contains("," +  this.printer.ModelName + ",");
                label7.Enabled = this.cmbProtocolType.Enabled;

                ReadSettings();
            }
            catch (TimeoutException)
            {
                ReadSettings();
            }
        }
        byte[] PrinterVersion = new byte[4];
        byte[] LPQDesVersion = new byte[] { 1, 4, 5, 0 };
        byte[] LPQSeagullVersion = new byte[] { 2, 5, 17, 0 };
        /// <summary>
        /// On any failure (port not open, wrong first byte, checksum mismatch) a message is shown
        /// and the form closes. Every path after the port opens closes it again.
        /// </summary>
        private void ReadSettings()
        {
             byte[] getting = new byte[6];
             getting[0] = 0x5A;
             getting[1] = 0x5A;
             getting[2] = 0x5A;
             getting[3] = 0x43;
             getting[4] = 0x52;
             getting[5] = 0x0A;

             this.printer.OpenPort(true);

             if (!this.printer.IsPortOpen)
             {
                 MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                 this.Close();
                 return;
             }
             #region dataGet
             this.printer.WriteData(getting, 6);
             Thread.Sleep(printer.PortType == "TCPIP" ? 1000 : 200);//TCPIP必须1000才能打印机返回
             int ReadLength = this.printer.ReadData(ref dataReceived);
             //第一次读取不到256个数据
             if (dataReceived[254] == 0 && dataReceived[255] == 0 && ReadLength != 256)
             {
                 Thread.Sleep(100);
                 byte[] ReadLast = new byte[256];
                 int REadLength_2 = this.printer.ReadData(ref ReadLast);
                 for (int i = 0; i < REadLength_2; i++)
                 {
                     dataReceived[ReadLength + i] = ReadLast[i];
                 }
             }
             #endregion 
             // The sum of bytes 0-253 is at most 254 * 255 = 64770, so it fits in the two checksum
             // bytes. Offset 254 holds the low byte and 255 the high byte: a sum of 1000 gives 232
             // and 3.
             int CKSum = CreateCKSum();
             // The reply is rejected unless its first byte is 0x78, before the checksum is even
             // compared.
             if (dataReceived[0] != 0x78)
             {
                 System.Windows.Forms.MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                 this.printer.ClosePort();
                 this.Close();
                 return;
             }
             if (dataReceived[254] != (byte)(CKSum % 256) || dataReceived[255] != (byte)(CKSum / 256))
             {
                 System.Windows.Forms.MessageBox.Show(PrinterConfigure.ResourceMine.CheckCodeMismatched);
                 this.printer.ClosePort();
                 this.Close();
                 return;
             }
             this.SplitSetting();
             this.printer.ClosePort(); 
         
        }

        /// <summary>
        /// Each combo value is used as a list index when it is in range and falls back to index 0
        /// otherwise, so the form never shows an out-of-range selection.
        /// </summary>
        private void SplitSetting()
        {
            int InternetLanageIndex = 0;
            int CodoPageIndex = 0;
            int KoreanIndex = 0;

            #region 蓝牙名称

            // Only nine bytes (offsets 10-18) are copied. The tenth array byte stays zero.
            byte[] NameByte = new byte[10];
            for (int i = 0; i < 9; i++)
            {
                NameByte[i] = dataReceived[10 + i];
            }
            this.txtBluetoothName.Text = Encoding.Default.GetString(NameByte);
            #endregion

            #region 配对码
            byte[] PassWordByte = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                PassWordByte[i] = dataReceived[20 + i];
            }
            this.txtPassword.Text = Encoding.Default.GetString(PassWordByte);
            #endregion
              
            #region 国际地区码
            if (!GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_InternatCharSet_GetAndSetIsN)
            {
                // A stored value of 20 with 16 items is out of range, so index 0 is selected.
                if (dataReceived[56] < this.cmbInternatCharSet.Items.Count)
                {
                    InternetLanageIndex = dataReceived[56];
                    this.cmbInternatCharSet.SelectedIndex = InternetLanageIndex;
                }
                else
                {
                    InternetLanageIndex = 0;
                    this.cmbInternatCharSet.SelectedIndex = InternetLanageIndex;
                }
            }
            #endregion
            
            #region 页代码选择
            if (!GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_Codepage_GetAndSetIsN)
            {
                
                // GetCodeTableIndex is called with an empty first argument and the stored number
                // as the second, which yields the text to select. ReplacePrintSetting calls it the
                // other way round to turn the text back into a number.
                CodoPageIndex = this.dataReceived[55];
                this.cmbCodepage.Text = this.printer.GetCodeTableIndex("" , CodoPageIndex.ToString()); 

            }
            #endregion
            
            #region 韩文版本
            if (!GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_KoreanLanguage_GetAndSetIsN)
            {
                if (dataReceived[67] < this.cmbKoreanLanguage.Items.Count)
                {
                    KoreanIndex = dataReceived[67];
                    this.cmbKoreanLanguage.SelectedIndex = KoreanIndex;
                }
                else
                {
                    KoreanIndex = 0;
                    this.cmbKoreanLanguage.SelectedIndex = KoreanIndex;
                }
            }
            #endregion
            
            #region 开机是否自检
            // Zero selects the Disable radio button and any other value selects Enable.
            if (dataReceived[82] == 0)
            {
                this.rdoAutoFeedLabelDisable.Checked = true;
            }
            else
            {
                this.rdoAutoFeedLabelEnable.Checked = true;
            }

            #endregion 
            #region 打印浓度
            if (dataReceived[34] < cmbPrintDensity.Items.Count)
            {
                this.cmbPrintDensity.SelectedIndex = dataReceived[34];
            }
            else
            {
                cmbPrintDensity.SelectedIndex = 0;
            }
            #endregion
            #region 纸张侦测模式
            if (dataReceived[58] < cmbJudgePaperMode.Items.Count)
            {
                this.cmbJudgePaperMode.SelectedIndex = dataReceived[58];
            }
            else
            {
                cmbJudgePaperMode.SelectedIndex = 0;
            }
            #endregion
            #region 打印协议
            // This is filled even when the combo is disabled for the model, so ReplacePrintSetting
            // always has an index to write back.
            if (dataReceived[61] < cmbProtocolType.Items.Count)
            {
                this.cmbProtocolType.SelectedIndex = dataReceived[61];
            }
            else
            {
                cmbProtocolType.SelectedIndex = 0;
            }

            #endregion

            #region 发热点矫正
            // Offset 91 acts as a sign byte. When it is nonzero, offset 90 is read as two's
            // complement: -(255 - 253 + 1) = -3 for a stored 253.
            if (dataReceived[91] == 0)
            {
                cmbHeatAdjust.Text = dataReceived[90].ToString();
            }
            else
            {
                cmbHeatAdjust.Text = (-(255-dataReceived[90] + 1)).ToString();
            }
            #endregion
            #region 打印速度
             // The stored speed is the index plus 2: 2 selects index 0 and 4 selects index 2.
             // ReplacePrintSetting writes byte.Parse of the item text instead, so the round trip
             // holds only when each item's text equals its index plus 2.
             if (dataReceived[92] >= 2 && dataReceived[92] < (cmbPrintSpeed.Items.Count + 2))
             {
                 cmbPrintSpeed.SelectedIndex = dataReceived[92] - 2;
             }
             else
             {
                 cmbPrintSpeed.SelectedIndex = 0;
             }
            #endregion

        }

        /// <summary>
        /// The trimmed password must be exactly four characters long. A failed connection here
        /// shows a message but leaves the form open, unlike ReadSettings.
        /// </summary>
        private void btnWrite_Click(object sender, System.EventArgs e)
        {
            Boolean OperSuccess = false;
            if (this.txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.BTPWD4Len);
                return;
            }
            byte[] Setting = new byte[6];
            Setting[0] = 0x5A;
            Setting[1] = 0x5A;
            Setting[2] = 0x5A;
            Setting[3] = 0x43;
            Setting[4] = 0x57;
            Setting[5] = 0x20;
             
            this.printer.OpenPort(true);

            if (!this.printer.IsPortOpen)
            {
                MessageBox.Show(PrinterConfigure.ResourceMine.connectFailure);
                return;
            }

            try
            {
                // ReplacePrintSetting must run before the checksum, because the checksum covers
                // the edited bytes.
                this.ReplacePrintSetting();
                int CheckSum = this.CreateCKSum();
                this.dataReceived[254] = (byte)(CheckSum % 256);
                this.dataReceived[255] = (byte)(CheckSum / 256);
                // The buffer is 270 bytes, but only 6 + 256 + 2 = 264 of them are passed to
                // WriteData.
                byte[] allBytes = new Byte[270];
                allBytes[0] = Setting[0];
                allBytes[1] = Setting[1];
                allBytes[2] = Setting[2];
                allBytes[3] = Setting[3];
                allBytes[4] = Setting[4];
                allBytes[5] = Setting[5];
                for (int i = 0; i < 256; i++)
                {
                    allBytes[i + 6] = dataReceived[i];
                }
                byte[] writeByte = new byte[2];
                writeByte[0] = 0x0D;
                writeByte[1] = 0x0A;
                // The two trailing bytes land at offset 262, directly after the header and the
                // 256-byte block.
                Array.Copy(writeByte, 0, allBytes, dataReceived.Length + Setting.Length, writeByte.Length);
                OperSuccess = this.printer.WriteData(allBytes, dataReceived.Length + Setting.Length + writeByte.Length);

                if (!OperSuccess)
                {
                    System.Windows.Forms.MessageBox.Show(PrinterConfigure.ResourceMine.SettingsFailure);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(PrinterConfigure.ResourceMine.SettingsSuccess);
                }
            }
            finally
            {
                // The port is closed even when a Parse or Convert call in ReplacePrintSetting
                // throws. The exception still propagates after that.
                if (this.printer.IsPortOpen)
                {
                    this.printer.ClosePort();
                }
            }

        }
        /// <summary>
        /// Overwrites only the offsets SplitSetting reads. Offsets skipped because of a permission
        /// flag keep the byte read from the printer.
        /// </summary>
        private void ReplacePrintSetting()
        {
            int InternetCharSetIndex = 0;
            int CodePageIndex = 0;
            int KoreanIndex = 0;

            #region 蓝牙名称
            // Names are truncated or zero-padded to nine bytes: "ABC" fills offsets 10-12 and
            // zeroes 13-18. Under Encoding.Default a multi-byte character can be cut at the ninth
            // byte.
            byte[] BTName = System.Text.Encoding.Default.GetBytes(this.txtBluetoothName.Text);
            for (int i = 0; i < 9; i++)
            {
                if (i < BTName.Length)
                {
                    dataReceived[10 + i] = BTName[i];
                }
                else
                {
                    dataReceived[10 + i] = 0;
                }
            }

            #endregion
             
            #region 配对码
            byte[] PassWordByte = System.Text.Encoding.Default.GetBytes(this.txtPassword.Text);
            for (int i = 0; i < 4; i++)
            {
                if (i < PassWordByte.Length)
                {
                    this.dataReceived[20 + i] = PassWordByte[i];
                }
                else
                {
                    this.dataReceived[20 + i] = 0;
                }
            }

            #endregion
             
            #region 韩文版本
            if (!GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_KoreanLanguage_GetAndSetIsN)
            {
                KoreanIndex = this.cmbKoreanLanguage.SelectedIndex;
                dataReceived[67] = (byte)KoreanIndex;
            }
            #endregion
             
            #region 打印浓度
            // With nothing selected, SelectedIndex is -1, which the cast turns into 255.
            dataReceived[34] = (byte)this.cmbPrintDensity.SelectedIndex;
            #endregion
             
            #region 国际字符集选择
            if (!GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_InternatCharSet_GetAndSetIsN)
            {
                // The selected text is mapped through printer.GetInternetLanguageIndex, whereas
                // SplitSetting used the stored byte directly as the list index.
                InternetCharSetIndex = printer.GetInternetLanguageIndex(this.cmbInternatCharSet.Text);
                dataReceived[56] = (byte)InternetCharSetIndex;
            }
            #endregion
             
            #region 页代码选择
            if (!GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_Codepage_GetAndSetIsN)
            {
                // Convert.ToByte throws OverflowException for a code table number above 255.
                CodePageIndex = Convert.ToInt32(printer.GetCodeTableIndex(this.cmbCodepage.Text, ""));
                dataReceived[55] = Convert.ToByte(CodePageIndex);
            }
            #endregion
             
            #region 开机是否自检
            // Stores 0 when Disable is checked and 1 otherwise. SplitSetting treats any nonzero
            // value as Enable.
            dataReceived[82] = (byte)(this.rdoAutoFeedLabelDisable.Checked ? 0x00 : 0x01);
            #endregion
            #region 打印协议
            dataReceived[61] = (byte)this.cmbProtocolType.SelectedIndex;
            #endregion
            #region 纸张侦测模式

            dataReceived[58] = (byte)cmbJudgePaperMode.SelectedIndex;
            
            #endregion

            #region 打印速度
            // byte.Parse throws if the speed combo's text is empty or not a number from 0 to 255.
            dataReceived[92] = byte.Parse(this.cmbPrintSpeed.Text);

            #endregion
            #region 发热点矫正
            // Mirrors the decode in SplitSetting. -3 is stored as 253 (the low 8 bits) with sign
            // byte 0xFF, and 5 is stored as 5 with sign byte 0.
            if (int.Parse(this.cmbHeatAdjust.Text) >= 0)
            {
                dataReceived[90] = byte.Parse(this.cmbHeatAdjust.Text);
                dataReceived[91] = 0x00;
            }
            else
            {
                dataReceived[90] = (byte)(int.Parse(this.cmbHeatAdjust.Text) & 0xFF);
                dataReceived[91] = 0xFF;
            }
            #endregion




        }
        /// <summary>
        /// Reads the current buffer contents, so it verifies the reply in ReadSettings and, after
        /// ReplacePrintSetting, produces the checksum for the write.
        /// </summary>
        private int CreateCKSum()
        {
            int Sum = 0;
            for (int i = 0; i < 254; i++)
            {
                Sum = Sum + dataReceived[i];
            }
            return Sum;
        }
        /// <summary>
        /// 限制输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {
            // Lets digits, '/' and backspace (0x08) through. Setting Handled to true drops any
            // other key.
            if (e.KeyChar < 0x30 || e.KeyChar > 0x39)
            {
                if (e.KeyChar != '/' && e.KeyChar != 0x08)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Attached to txtPassword's KeyPress. It allows digits, '.' and backspace, and drops other
        /// typed keys by setting Handled.
        /// </summary>
        private void CheckImportNumber1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < 0x30 || e.KeyChar > 0x39)
            {
                if (e.KeyChar != '.' && e.KeyChar != 0x08)
                {
                    e.Handled = true;
                }
            }
        }

    }
}
