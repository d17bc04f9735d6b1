using System;
using System.Windows.Forms;
using BRITETO.ControlsInfo.Res;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;

namespace JalnoTra
{
    partial class FormFunctionTest : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The printer of the selected list entry: a Standard of its model on its port.
        /// </summary>
        private BasePrinter printer = null;
        /// <summary>
        /// The selected model wrapped in commas, e.g. ",TP809,".
        /// </summary>
        private string strPrinterName = ",,";
        /// <summary>
        /// Set when another entry is selected: the printer object is made again before it is used.
        /// </summary>
        private bool portChanged = true;

        public FormFunctionTest()
        {
            InitializeComponent();
            this.Text = GlobalLangVar.SLang_Pos_00020001_11 + Application.ProductVersion;
            GlobalConst.IsFactory = Program.ProgramType == "-Factory";
            GlobalDalnerixVar.IsFactory = GlobalConst.IsFactory;
            this.ucPrinterList.PrinterListChanged += new EventHandler(this.ucPrinterList_PrinterListChanged);
            this.ucPrinterList_PrinterListChanged(this, EventArgs.Empty);
        }

        private void ucPrinterList_PrinterListChanged(object sender, EventArgs e)
        {
            string tmpfModel = this.ucPrinterList.SelectedPrinter() ? this.ucPrinterList.GetCurrentPrinterType() : "";
            strPrinterName = "," + tmpfModel + ",";
            portChanged = true;
            GlobalDevBriteto.MY_DestroyPrinter();
            GlobalDevBriteto.ModelName = tmpfModel;
            GlobalDevBriteto.PortSettings = tmpfModel == "" ? null : this.ucPrinterList.GetCurrentPortSettings();
            GlobalDalnerixVar.PrinterBasName = tmpfModel;
            GlobalCmnDalnerixVar.CurrBriteto.TheModelName = tmpfModel;
            GlobalCmnDalnerixVar.CurrBriteto.DoAfterInitPara_TheModelName();
            this.grpAdvancedSettings.Visible = tmpfModel != "" && IsAdvancedSettings();
            SetAdvancedButtonsEnabled();
            this.btnFWUpdate.Enabled = tmpfModel != "";
            this.btnParameterSetting.Enabled = tmpfModel != "";
        }

        /// <summary>
        /// Makes the printer object of the selected entry.
        /// </summary>
        private void SetCurrentPrinter()
        {
            printer = new Standard(GlobalDevBriteto.ModelName);
            printer.Port = this.ucPrinterList.GetCurrentPortObject();
            portChanged = false;
        }

        /// <summary>
        /// The text of the selected list entry, as shown.
        /// </summary>
        private string Act_Get_lstPrinter_Text_TrimIsN()
        {
            return this.ucPrinterList.lstPrinter.Text;
        }

        /// <summary>
        /// The serial port settings of the list entry with this text; null when it is not a COM printer.
        /// </summary>
        private SerialPortSettings Act_LtT_GetBritetoPortSetting(string tmpfText, bool tmpfToTrimIs)
        {
            foreach (System.Data.DataRow row in this.ucPrinterList.dtPrinters.Rows)
            {
                string tmpfInfo = row["DisplayInfo"].ToString();
                if ((tmpfToTrimIs ? tmpfInfo.Trim() == tmpfText.Trim() : tmpfInfo == tmpfText))
                {
                    return ucPrinterListWithConfigure.GetPortSettings(this.ucPrinterList.dtPrinters, row["ID"].ToString()) as SerialPortSettings;
                }
            }
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private ucPrinterListWithConfigure ucPrinterList;
        private Button btnFWUpdate;
        private Button btnParameterSetting;
        private GroupBox grpAdvancedSettings;
        private Button btnWifiSetting;
        private Button btnSetBT;
        private Button btn4GSwitch;
        private Button btnFactoryTest;

        private void InitializeComponent()
        {
            this.ucPrinterList = new ucPrinterListWithConfigure();
            this.btnFWUpdate = new Button();
            this.btnParameterSetting = new Button();
            this.grpAdvancedSettings = new GroupBox();
            this.btnWifiSetting = new Button();
            this.btnSetBT = new Button();
            this.btn4GSwitch = new Button();
            this.btnFactoryTest = new Button();
            this.SuspendLayout();
            this.ucPrinterList.Location = new System.Drawing.Point(12, 12);
            this.ucPrinterList.Name = "ucPrinterList";
            this.btnFWUpdate.Location = new System.Drawing.Point(12, this.ucPrinterList.Bottom + 12);
            this.btnFWUpdate.Size = new System.Drawing.Size(150, 30);
            this.btnFWUpdate.Name = "btnFWUpdate";
            this.btnFWUpdate.Text = GlobalLangVar.SLang_All_00240900_03;
            this.btnFWUpdate.Click += new EventHandler(this.btnFWUpdate_Click);
            this.btnParameterSetting.Location = new System.Drawing.Point(170, this.ucPrinterList.Bottom + 12);
            this.btnParameterSetting.Size = new System.Drawing.Size(150, 30);
            this.btnParameterSetting.Name = "btnParameterSetting";
            this.btnParameterSetting.Text = GlobalLangVar.SLang_Pos_00010025_11;
            this.btnParameterSetting.Click += new EventHandler(this.btnParameterSetting_Click);
            this.grpAdvancedSettings.Location = new System.Drawing.Point(12, this.btnFWUpdate.Bottom + 12);
            this.grpAdvancedSettings.Size = new System.Drawing.Size(this.ucPrinterList.Width, 60);
            this.grpAdvancedSettings.Name = "grpAdvancedSettings";
            this.grpAdvancedSettings.Text = "Advanced settings";
            this.btnWifiSetting.Location = new System.Drawing.Point(10, 20);
            this.btnWifiSetting.Size = new System.Drawing.Size(120, 30);
            this.btnWifiSetting.Name = "btnWifiSetting";
            this.btnWifiSetting.Text = "Wi-Fi";
            this.btnWifiSetting.Click += new EventHandler(this.btnWifiSetting_Click);
            this.grpAdvancedSettings.Controls.Add(this.btnWifiSetting);
            this.btnSetBT.Location = new System.Drawing.Point(135, 20);
            this.btnSetBT.Size = new System.Drawing.Size(120, 30);
            this.btnSetBT.Name = "btnSetBT";
            this.btnSetBT.Text = "Bluetooth";
            this.btnSetBT.Click += new EventHandler(this.btnSetBT_Click);
            this.grpAdvancedSettings.Controls.Add(this.btnSetBT);
            this.btn4GSwitch.Location = new System.Drawing.Point(260, 20);
            this.btn4GSwitch.Size = new System.Drawing.Size(120, 30);
            this.btn4GSwitch.Name = "btn4GSwitch";
            this.btn4GSwitch.Text = "4G";
            this.btn4GSwitch.Click += new EventHandler(this.btn4GSwitch_Click);
            this.grpAdvancedSettings.Controls.Add(this.btn4GSwitch);
            this.btnFactoryTest.Location = new System.Drawing.Point(385, 20);
            this.btnFactoryTest.Size = new System.Drawing.Size(120, 30);
            this.btnFactoryTest.Name = "btnFactoryTest";
            this.btnFactoryTest.Text = GlobalLangVar.SLang_All_00241209_19;
            this.btnFactoryTest.Click += new EventHandler(this.btnFactoryTest_Click);
            this.grpAdvancedSettings.Controls.Add(this.btnFactoryTest);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(this.ucPrinterList.Right + 12, this.grpAdvancedSettings.Bottom + 12);
            this.Controls.Add(this.ucPrinterList);
            this.Controls.Add(this.btnFWUpdate);
            this.Controls.Add(this.btnParameterSetting);
            this.Controls.Add(this.grpAdvancedSettings);
            this.Name = "FormFunctionTest";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
