/*
 * Edits one entry of a caller's printer table, or adds it when no row has the given ID. The
 * constructor fills the lists with defaults, then loads the row's model, port type, note and port
 * settings string when the ID is found. On OK, GetPortSettings builds the settings object for the
 * chosen port type, and PrinterConnectSettings turns it into the stored string. The row is then
 * updated or added, the changes are accepted, and the table is written to XML when saveToFile was
 * set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;

namespace BRITETO.ControlsInfo.Res
{
    /// <summary>
    /// Adds a printer to the printer list, or modifies the entry of the given ID: its model, its
    /// port type (COM, USB, LPT, TCP/IP) and that port's settings.
    /// </summary>
    public partial class FormPrinterConfigure : Form
    {
        /// <summary>
        /// Order matters: index 1 is "USB", the port type the constructor selects by default.
        /// </summary>
        private static readonly string[] PortTypes = { "COM", "USB", "LPT", "TCP/IP" };

        private bool M_SaveToFile;
        /// <summary>
        /// The caller's own table object, so rows edited or added here show in the caller's table.
        /// </summary>
        private DataTable M_dtPrinters;

        /// <summary>
        /// The ID of the entry written; the new entry's after an add.
        /// </summary>
        public string PrinterID = "";

        public FormPrinterConfigure(bool saveToFile, ref DataTable dtPrinters, string printerID)
        {
            InitializeComponent();
            M_SaveToFile = saveToFile;
            M_dtPrinters = dtPrinters;
            PrinterID = printerID;

            cmbModel.Items.AddRange(PrinterUtility.GetSupportPrinterList());
            cmbPortType.Items.AddRange(PortTypes);
            cmbBaudRate.Items.AddRange(Enum.GetNames(typeof(SerialPortBaudRates)));
            cmbBaudRate.Text = SerialPortBaudRates.BaudRate_9600.ToString();
            // Selecting "USB" runs cmbPortType_SelectedIndexChanged, because InitializeComponent
            // has already wired it, so the baud rate list starts disabled.
            cmbPortType.SelectedIndex = 1;
            txtPortName.Text = "Auto";

            DataRow[] rows = dtPrinters.Select("ID='" + printerID + "'");
            if (rows.Length > 0)
            {
                cmbModel.Text = rows[0]["DriverName"].ToString();
                cmbPortType.Text = rows[0]["PortType"].ToString();
                txtNote.Text = rows[0]["Notes"].ToString();
                string tmpfSettings = rows[0]["PortSettings"].ToString();
                if (cmbPortType.Text == "COM")
                {
                    // For example "/dev/ttyS0,BaudRate_19200,None,One" gives port "/dev/ttyS0" and
                    // baud "BaudRate_19200". Without a comma, the default baud rate stays.
                    string[] ary = tmpfSettings.Split(',');
                    txtPortName.Text = ary[0];
                    cmbBaudRate.Text = ary.Length > 1 ? ary[1] : cmbBaudRate.Text;
                }
                else
                {
                    txtPortName.Text = tmpfSettings;
                }
            }
            else if (cmbModel.Items.Count > 0)
            {
                cmbModel.SelectedIndex = 0;
            }
        }

        private void cmbPortType_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbBaudRate.Enabled = cmbPortType.Text == "COM";
        }

        /// <summary>
        /// The port settings of what the dialog shows.
        /// </summary>
        private IPortSettings GetPortSettings()
        {
            IPortSettings tmpfSettings;
            if (cmbPortType.Text == "COM")
            {
                SerialPortSettings tmpfCom = new SerialPortSettings();
                tmpfCom.PortName = txtPortName.Text.Trim();
                // Enum.Parse throws on text that is not a member name. btnOK_Click catches this
                // and shows the parameter error.
                tmpfCom.BaudRate = (SerialPortBaudRates)Enum.Parse(typeof(SerialPortBaudRates), cmbBaudRate.Text);
                return tmpfCom;
            }
            if (cmbPortType.Text == "USB")
            {
                tmpfSettings = new USBSettings();
            }
            else if (cmbPortType.Text == "LPT")
            {
                tmpfSettings = new ParallelPortSettings();
            }
            else
            {
                tmpfSettings = new TCPIPSettings();
            }
            // USB and LPT keep the text as their port name. TCP/IP splits it at ':', giving port
            // 9100 when there is no colon and throwing when the port is not a number.
            tmpfSettings.SetByConfigureString(txtPortName.Text.Trim());
            return tmpfSettings;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string tmpfPortSettings;
            try
            {
                // Any exception while building the settings ends the click with nothing saved, and
                // the dialog stays open.
                tmpfPortSettings = PrinterConnectSettings.GenPortSettingConfigureString(GetPortSettings());
            }
            catch (Exception ex)
            {
                MessageBox.Show(GlobalLang_ResourceMine.parameterError + Environment.NewLine + ex.Message);
                return;
            }
            DataRow[] rows = M_dtPrinters.Select("ID='" + PrinterID + "'");
            if (rows.Length == 0)
            {
                // The first column of the row AddNewRow returns is taken as the new ID, and
                // PrinterID hands it back to the caller.
                PrinterID = PrinterConnectSettings.AddNewRow(M_dtPrinters, cmbModel.Text, cmbPortType.Text, tmpfPortSettings, txtNote.Text, "", "")[0].ToString();
            }
            else
            {
                rows[0]["DriverName"] = cmbModel.Text;
                rows[0]["PortType"] = cmbPortType.Text;
                rows[0]["PortSettings"] = tmpfPortSettings;
                rows[0]["Notes"] = txtNote.Text;
                rows[0]["DisplayInfo"] = PrinterConnectSettings.GetDisplayInfo(cmbModel.Text, cmbPortType.Text, tmpfPortSettings, txtNote.Text, "", "");
            }
            // This marks the rows unchanged before the optional XML write.
            M_dtPrinters.AcceptChanges();
            if (M_SaveToFile)
            {
                PrinterConnectSettings.WriteXML(M_dtPrinters, "PrinterConnectSettings");
            }
            // A save reports Yes, while the Cancel button closes with Cancel through its
            // DialogResult.
            this.DialogResult = DialogResult.Yes;
        }

        #region 界面
        private Label lblModel;
        private ComboBox cmbModel;
        private Label lblPortType;
        private ComboBox cmbPortType;
        private Label lblPortName;
        private TextBox txtPortName;
        private Label lblBaudRate;
        private ComboBox cmbBaudRate;
        private Label lblNote;
        private TextBox txtNote;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// The handlers are wired here, so the constructor's later SelectedIndex and Text settings
        /// already update the baud rate list's Enabled state.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblModel = new Label() { Text = "Model:", Location = new System.Drawing.Point(12, 15), AutoSize = true };
            this.cmbModel = new ComboBox() { Location = new System.Drawing.Point(130, 12), Width = 220 };
            this.lblPortType = new Label() { Text = "Port type:", Location = new System.Drawing.Point(12, 45), AutoSize = true };
            this.cmbPortType = new ComboBox() { Location = new System.Drawing.Point(130, 42), Width = 220, DropDownStyle = ComboBoxStyle.DropDownList };
            this.lblPortName = new Label() { Text = "Port / IP address:port:", Location = new System.Drawing.Point(12, 75), AutoSize = true };
            this.txtPortName = new TextBox() { Location = new System.Drawing.Point(130, 72), Width = 220 };
            this.lblBaudRate = new Label() { Text = "Baud rate:", Location = new System.Drawing.Point(12, 105), AutoSize = true };
            this.cmbBaudRate = new ComboBox() { Location = new System.Drawing.Point(130, 102), Width = 220, DropDownStyle = ComboBoxStyle.DropDownList };
            this.lblNote = new Label() { Text = "Note:", Location = new System.Drawing.Point(12, 135), AutoSize = true };
            this.txtNote = new TextBox() { Location = new System.Drawing.Point(130, 132), Width = 220 };
            this.btnOK = new Button() { Text = "OK", Location = new System.Drawing.Point(194, 170), Width = 75 };
            this.btnCancel = new Button() { Text = GlobalLangVar.SLang_All_00240412_06, Location = new System.Drawing.Point(275, 170), Width = 75, DialogResult = DialogResult.Cancel };
            this.cmbPortType.SelectedIndexChanged += new EventHandler(this.cmbPortType_SelectedIndexChanged);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.Controls.AddRange(new Control[] { lblModel, cmbModel, lblPortType, cmbPortType, lblPortName, txtPortName, lblBaudRate, cmbBaudRate, lblNote, txtNote, btnOK, btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(365, 210);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Printer";
        }
        #endregion
    }
}
