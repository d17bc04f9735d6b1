/*
 * Settings dialog for one printer that shows the printer's current values in its controls and
 * sends the edited values back. Values are read and written one at a time as strings through a
 * PrinterGDS wrapper around the BasePrinter. ParaReadGDS runs on Load, and btnWrite_Click sends
 * the values in the order shown in the form. Each pass opens the port, works, then closes it.
 * Several string mappings on read, such as case changes and paper-type indexes, are undone on
 * write, so a change on one side needs the matching change on the other.
 */
#pragma warning disable 1591

namespace BRITETO.PrinterSetting
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;


    /// <summary>
    /// Dialog that loads the printer's settings on Load and, on Write, sends them back, resets the
    /// printer and closes. SetPrinter must be called before the form is shown.
    /// </summary>
    public class FormSetting_HD : System.Windows.Forms.Form
    {
        #region Definition of Mode&Language

        /// <summary>
        /// Protocol selectors. The shown methods never read them; the protocol sent to the printer
        /// comes from cmbProtocol's text.
        /// </summary>
        private const int ESC_PROTOCOL = 0;
        private const int TSPL_PROTOCOL = 1;
        private const int STAR_PROTOCOL = 2;

        #endregion

        #region Parameter
        private string PrinterName = "";
        /// <summary>
        /// Both printer and P_GDS are assigned only by SetPrinter, and P_GDS wraps this same
        /// printer instance.
        /// </summary>
        private BRITETO.Printer.BasePrinter printer;
        private byte[] dataReceived = new byte[256];
        private static byte[] writeByte = new byte[5];
        public int WhichProtocol;
        public bool IsFactory;
        private int intSettingCount;
        private int iVersionValue;
        private int iPreventGluePaperVer;
        private int iCC;
        private int iCurPosi;
        private float DotPerMM;
        private BRITETO.Printer.PrinterGDS P_GDS;
        #endregion

        private System.ComponentModel.IContainer components;

        GroupBox grpAutoFeedLabel;
        RadioButton rdoAutoFeedLabelDisable;
        RadioButton rdoAutoFeedLabelEnable;
        private GroupBox groupBox7;
        private Button btnClose;
        private ComboBox cmbPaperType;
        private Label lblJudgePaperMode;
        private GroupBox gpbOther;
        private GroupBox gpbReprint;
        private RadioButton rdoReprintDisable;
        private RadioButton rdoReprintEnable;
        private GroupBox gpbEthernet;
        private ComboBox cmbDHCP;
        private Label label7;
        private Label label9;
        private TextBox txtSubnet4;
        private TextBox txtGateway4;
        private Label label13;
        private Label label14;
        private Label label10;
        private TextBox txtGateway3;
        private TextBox txtGateway2;
        private Label label12;
        private Label label16;
        private Label label17;
        private TextBox txtSubnet3;
        private TextBox txtSubnet2;
        private TextBox txtIP4;
        private Label label19;
        private TextBox txtIP1;
        private TextBox txtIP3;
        private TextBox txtIP2;
        private TextBox txtSubnet1;
        private TextBox txtGateway1;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label labPort;
        private Label lblPrintSpeed;
        private ComboBox cmbPrintSpeed;
        private Label lblHeatAdjust;
        private ComboBox cmbHeatAdjust;
        private Label label8;
        private ComboBox cmbPrintDensity;
        private Button btnWrite;
        private GroupBox groupBox2;
        private Label label5;
        private TextBox txtPassword;
        private Label label1;
        private Label label2;
        private TextBox txtBluetoothName;
        private Label label11;
        private Label label3;
        private ComboBox cmbProtocol;

        /// <summary>
        /// InitializeComponent also attaches FormSetting_Load to Load, so showing the form starts a
        /// read from the printer.
        /// </summary>
        public FormSetting_HD()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Load and Write both use printer and P_GDS, so they must be set before the form loads.
        /// </summary>
        public void SetPrinter(BRITETO.Printer.BasePrinter print)
        {
            // A second call replaces both the printer and its wrapper, so later reads and writes
            // go to the new printer.
            printer = print;
            PrinterName = printer.ModelName;
            P_GDS = new BRITETO.Printer.PrinterGDS(printer);
        }

        #region UI event

        /// <summary>
        /// Closes without sending anything, so any edits are dropped.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void FormSetting_Load(object sender, System.EventArgs e)
        {
            ParaReadGDS();
        }

        /// <summary>
        /// Every setting is read with its own GetVal call while the port is open, and each string
        /// is mapped onto a control; the port is closed at the end.
        /// </summary>
        private void ParaReadGDS()
        {
            // If the port does not open, the method returns quietly and every control keeps its
            // designer default.
            printer.OpenPort();
            if (!printer.IsPortOpen) return;

            // The speed list is filled before line 190 sets the text, because a DropDownList only
            // shows text that matches an item already in the list.
            printer.FillIPSToCombox(cmbPrintSpeed);

            // The MAC value itself is not shown; it only decides whether the Bluetooth name and
            // PIN are read.
            string sVal = P_GDS.GetVal(BRITETO.Printer.PrinterGDS.PARA_bt_mac);
            // Name and PIN are read only when the printer reports a Bluetooth MAC. Otherwise the
            // boxes keep their designer text.
            if (sVal != "")
            {
                txtBluetoothName.Text = P_GDS.GetVal(BRITETO.Printer.PrinterGDS.PARA_bt_name);
                txtPassword.Text = P_GDS.GetVal(BRITETO.Printer.PrinterGDS.PARA_bt_pwd);
            }
            // Any value other than "none", including an empty one, is shown as enabled.
            if (P_GDS.GetVal(BRITETO.Printer.PrinterGDS.PARA_media_power_up) == "none")
                rdoAutoFeedLabelDisable.Checked = true;
            else
                rdoAutoFeedLabelEnable.Checked = true;

            if (P_GDS.GetVal(BRITETO.Printer.PrinterGDS.PARA_reprint_after_error) == "on")
                rdoReprintEnable.Checked = true;
            else
                rdoReprintDisable.Checked = true;

            sVal = P_GDS.GetVal(BRITETO.Printer.PrinterGDS.PARA_media_sensor);
            // Any sensor value other than "gap" or "black mark" selects index 2. On write, index 2
            // is sent as "continuous".
            if (sVal == "gap")
                cmbPaperType.SelectedIndex = 0;
            else if (sVal == "black mark")
                cmbPaperType.SelectedIndex = 1;
            else
                cmbPaperType.SelectedIndex = 2;

            cmbPrintDensity.Text = P_GDS.GetVal(BRITETO.Printer.PrinterGDS.PARA_density);
            // The printer's value is upper-cased for display, and line 235 lower-cases it again
            // when writing.
            cmbDHCP.Text = P_GDS.GetVal(BRITETO.Printer.PrinterGDS.PARA_eth_dhcp).ToUpper();

            // One array is reused for the IP, mask and gateway, each filled by a fresh Split.
            string[] sIP;

            sVal = P_GDS.GetVal(BRITETO.Printer.PrinterGDS.PARA_eth_ip);
            if (sVal.Length >= 7)
            {
                sIP = sVal.Split(new char[] { '.' });
                txtIP1.Text = sIP[0];
                txtIP2.Text = sIP[1];
                txtIP3.Text = sIP[2];
                txtIP4.Text = sIP[3];
            }

            sVal = P_GDS.GetVal(BRITETO.Printer.PrinterGDS.PARA_eth_mask);
            if (sVal.Length >= 7)
            {
                sIP = sVal.Split(new char[] { '.' });
                txtSubnet1.Text = sIP[0];
                txtSubnet2.Text = sIP[1];
                txtSubnet3.Text = sIP[2];
                txtSubnet4.Text = sIP[3];
            }

            sVal = P_GDS.GetVal(BRITETO.Printer.PrinterGDS.PARA_eth_gateway);
            if (sVal.Length >= 7)
            {
                sIP = sVal.Split(new char[] { '.' });
                txtGateway1.Text = sIP[0];
                txtGateway2.Text = sIP[1];
                txtGateway3.Text = sIP[2];
                txtGateway4.Text = sIP[3];
            }

            // Heat and density are plain text copies, and btnWrite_Click sends them back the same
            // way without any mapping.
            cmbHeatAdjust.Text = P_GDS.GetVal(BRITETO.Printer.PrinterGDS.PARA_heat_adj);
            // This works against the list that FillIPSToCombox filled at the start of this method,
            // not the designer's four items.
            cmbPrintSpeed.Text = P_GDS.GetVal(BRITETO.Printer.PrinterGDS.PARA_speed);

            sVal = P_GDS.GetVal(BRITETO.Printer.PrinterGDS.PARA_ppl);
            // The printer may report the language as "tsc" or "tspl". Both are shown as "TSPL",
            // and any other value is shown upper-cased.
            sVal = (sVal == "tsc" || sVal == "tspl" ? "tspl" : sVal).ToUpper();
            cmbProtocol.Text = sVal;

            // Closed here so that btnWrite_Click can open the port again on its own.
            printer.ClosePort();
        }

        /// <summary>
        /// Sends every setting in turn with the port open, then resets the printer and closes the
        /// dialog. After the PIN check, the values are sent without being checked first.
        /// </summary>
        private void btnWrite_Click(object sender, System.EventArgs e)
        {

            // The PIN length is checked before the port opens, so a bad PIN writes nothing. The
            // length is counted on trimmed text, but the text is sent as typed.
            if (txtPassword.Text.Trim().Length != 4)
            {
                MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.BTPWD4Len);
                return;
            }

            // Returns without a message and without closing the dialog if the port cannot be
            // opened.
            printer.OpenPort();
            if (!printer.IsPortOpen) return;

            // Only the Bluetooth name and PIN pass false as the third argument. Every other
            // setting uses the default.
            P_GDS.SetVal(BRITETO.Printer.PrinterGDS.PARA_bt_name, txtBluetoothName.Text, false);
            P_GDS.SetVal(BRITETO.Printer.PrinterGDS.PARA_bt_pwd, txtPassword.Text, false);

            // One variable is reused for each mapped setting: auto-feed, reprint and paper type.
            string sValue;
            if (!rdoAutoFeedLabelEnable.Checked)
                sValue = "none";
            else
                sValue = "calibation";
            // The radio buttons map to "none" when disabled and "calibation" when enabled, and
            // that exact string is what gets sent.
            P_GDS.SetVal(BRITETO.Printer.PrinterGDS.PARA_media_power_up, sValue);

            if (!rdoReprintEnable.Checked)
                sValue = "off";
            else
                sValue = "on";
            P_GDS.SetVal(BRITETO.Printer.PrinterGDS.PARA_reprint_after_error, sValue);


            // These indexes mirror the read mapping: 0 gap, 1 black mark, anything else
            // continuous, including -1 when nothing is selected.
            if (cmbPaperType.SelectedIndex == 0)
                sValue = "gap";
            else if (cmbPaperType.SelectedIndex == 1)
                sValue = "black mark";
            else
                sValue = "continuous";
            P_GDS.SetVal(BRITETO.Printer.PrinterGDS.PARA_media_sensor, sValue);

            P_GDS.SetVal(BRITETO.Printer.PrinterGDS.PARA_density, cmbPrintDensity.Text);
            // Lower-casing undoes the upper-casing done when the value is read, so the printer
            // gets the string back in its own case.
            P_GDS.SetVal(BRITETO.Printer.PrinterGDS.PARA_eth_dhcp, cmbDHCP.Text.ToLower());
            // Addresses are sent only when index 1 (manual) is selected. An address with any blank
            // octet box is not sent, and the printer keeps its current value.
            if (cmbDHCP.SelectedIndex == 1)
            {
                if (txtIP1.Text != "" && txtIP2.Text != "" && txtIP3.Text != "" && txtIP4.Text != "")
                    P_GDS.SetVal(BRITETO.Printer.PrinterGDS.PARA_eth_ip, txtIP1.Text + "." + txtIP2.Text + "." + txtIP3.Text + "." + txtIP4.Text);

                if (txtSubnet1.Text != "" && txtSubnet2.Text != "" && txtSubnet3.Text != "" && txtSubnet4.Text != "")
                    P_GDS.SetVal(BRITETO.Printer.PrinterGDS.PARA_eth_mask, txtSubnet1.Text + "." + txtSubnet2.Text + "." + txtSubnet3.Text + "." + txtSubnet4.Text);

                if (txtGateway1.Text != "" && txtGateway2.Text != "" && txtGateway3.Text != "" && txtGateway4.Text != "")
                    P_GDS.SetVal(BRITETO.Printer.PrinterGDS.PARA_eth_gateway, txtGateway1.Text + "." + txtGateway2.Text + "." + txtGateway3.Text + "." + txtGateway4.Text);

            }
            // The heat and speed combo texts are sent exactly as shown. For speed, that text comes
            // from the list FillIPSToCombox built.
            P_GDS.SetVal(BRITETO.Printer.PrinterGDS.PARA_heat_adj, cmbHeatAdjust.Text);
            P_GDS.SetVal(BRITETO.Printer.PrinterGDS.PARA_speed, cmbPrintSpeed.Text);


            // This reverses the mapping made on read: "TSPL" goes back as "tsc" and other
            // languages are sent in lower case.
            P_GDS.SetVal(BRITETO.Printer.PrinterGDS.PARA_ppl, cmbProtocol.Text == "TSPL" ? "tsc" : cmbProtocol.Text.ToLower());

            // The reset comes after every SetVal, so it follows all the values written above. The
            // port is closed and the dialog shut only after the reset is issued.
            P_GDS.DoActive(BRITETO.Printer.PrinterGDS.DO_reset_printer);

            // Reached only after every SetVal and the reset have been issued; an early return
            // leaves the dialog open.
            printer.ClosePort();
            Close();
        }

        /// <summary>
        /// Returning with Handled set to true stops the key from reaching the text box. Pasted text
        /// does not pass through this check.
        /// </summary>
        private void CheckImportNumber(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Accepts digits, '/' and backspace (8).
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '/' && e.KeyChar != 8)
                e.Handled = true;
        }

        /// <summary>
        /// Index 0 means DHCP, so the address boxes are disabled. Any other index enables them for
        /// manual entry.
        /// </summary>
        private void cmbDHCP_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Only index 0 disables the boxes. Index 1, and -1 when there is no selection, enables
            // them. This handler also runs when ParaReadGDS sets cmbDHCP.Text and the selection
            // changes, so the boxes follow the printer's DHCP value after a read.
            bool isManualEIP = !(cmbDHCP.SelectedIndex == 0);
            txtIP1.Enabled = isManualEIP;
            txtIP2.Enabled = isManualEIP;
            txtIP3.Enabled = isManualEIP;
            txtIP4.Enabled = isManualEIP;
            txtSubnet1.Enabled = isManualEIP;
            txtSubnet2.Enabled = isManualEIP;
            txtSubnet3.Enabled = isManualEIP;
            txtSubnet4.Enabled = isManualEIP;
            txtGateway1.Enabled = isManualEIP;
            txtGateway2.Enabled = isManualEIP;
            txtGateway3.Enabled = isManualEIP;
            txtGateway4.Enabled = isManualEIP;
        }

        /// <summary>
        /// The write path counts the PIN on trimmed text, so four characters that include dots
        /// still pass that check.
        /// </summary>
        private void CheckImportNumber1(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Accepts digits, '.' and backspace (8) and rejects all other keys. This handler is
            // attached to the PIN box, so '.' can be typed there too.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '.' && e.KeyChar != 8)
                e.Handled = true;
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Frees the designer container when it is not null, then lets the base Form release its
        /// own resources.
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

        /// <summary>
        /// Builds every control and takes its text, layout and combo items from the form's resource
        /// file, so the item strings that the read and write mappings rely on live there. It checks
        /// the Enable radio buttons by default and attaches the Load, Click, SelectedIndexChanged
        /// and PIN KeyPress handlers. Layout is suspended while controls are added and resumed at
        /// the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_HD));
            this.grpAutoFeedLabel = new System.Windows.Forms.GroupBox();
            this.rdoAutoFeedLabelDisable = new System.Windows.Forms.RadioButton();
            this.rdoAutoFeedLabelEnable = new System.Windows.Forms.RadioButton();
            this.btnWrite = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBluetoothName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.gpbEthernet = new System.Windows.Forms.GroupBox();
            this.cmbDHCP = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSubnet4 = new System.Windows.Forms.TextBox();
            this.txtGateway4 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtGateway3 = new System.Windows.Forms.TextBox();
            this.txtGateway2 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtSubnet3 = new System.Windows.Forms.TextBox();
            this.txtSubnet2 = new System.Windows.Forms.TextBox();
            this.txtIP4 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtIP1 = new System.Windows.Forms.TextBox();
            this.txtIP3 = new System.Windows.Forms.TextBox();
            this.txtIP2 = new System.Windows.Forms.TextBox();
            this.txtSubnet1 = new System.Windows.Forms.TextBox();
            this.txtGateway1 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.labPort = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.gpbOther = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbProtocol = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbPrintDensity = new System.Windows.Forms.ComboBox();
            this.lblPrintSpeed = new System.Windows.Forms.Label();
            this.cmbPrintSpeed = new System.Windows.Forms.ComboBox();
            this.lblHeatAdjust = new System.Windows.Forms.Label();
            this.cmbHeatAdjust = new System.Windows.Forms.ComboBox();
            this.lblJudgePaperMode = new System.Windows.Forms.Label();
            this.cmbPaperType = new System.Windows.Forms.ComboBox();
            this.gpbReprint = new System.Windows.Forms.GroupBox();
            this.rdoReprintDisable = new System.Windows.Forms.RadioButton();
            this.rdoReprintEnable = new System.Windows.Forms.RadioButton();
            this.grpAutoFeedLabel.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gpbEthernet.SuspendLayout();
            this.gpbOther.SuspendLayout();
            this.gpbReprint.SuspendLayout();
            this.SuspendLayout();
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
            // btnWrite
            // 
            resources.ApplyResources(this.btnWrite, "btnWrite");
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.groupBox2);
            this.groupBox7.Controls.Add(this.gpbEthernet);
            this.groupBox7.Controls.Add(this.btnWrite);
            this.groupBox7.Controls.Add(this.btnClose);
            this.groupBox7.Controls.Add(this.gpbOther);
            this.groupBox7.Controls.Add(this.gpbReprint);
            this.groupBox7.Controls.Add(this.grpAutoFeedLabel);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtPassword);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtBluetoothName);
            this.groupBox2.Controls.Add(this.label11);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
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
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtBluetoothName
            // 
            resources.ApplyResources(this.txtBluetoothName, "txtBluetoothName");
            this.txtBluetoothName.Name = "txtBluetoothName";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // gpbEthernet
            // 
            this.gpbEthernet.Controls.Add(this.cmbDHCP);
            this.gpbEthernet.Controls.Add(this.label7);
            this.gpbEthernet.Controls.Add(this.label9);
            this.gpbEthernet.Controls.Add(this.txtSubnet4);
            this.gpbEthernet.Controls.Add(this.txtGateway4);
            this.gpbEthernet.Controls.Add(this.label13);
            this.gpbEthernet.Controls.Add(this.label14);
            this.gpbEthernet.Controls.Add(this.label10);
            this.gpbEthernet.Controls.Add(this.txtGateway3);
            this.gpbEthernet.Controls.Add(this.txtGateway2);
            this.gpbEthernet.Controls.Add(this.label12);
            this.gpbEthernet.Controls.Add(this.label16);
            this.gpbEthernet.Controls.Add(this.label17);
            this.gpbEthernet.Controls.Add(this.txtSubnet3);
            this.gpbEthernet.Controls.Add(this.txtSubnet2);
            this.gpbEthernet.Controls.Add(this.txtIP4);
            this.gpbEthernet.Controls.Add(this.label19);
            this.gpbEthernet.Controls.Add(this.txtIP1);
            this.gpbEthernet.Controls.Add(this.txtIP3);
            this.gpbEthernet.Controls.Add(this.txtIP2);
            this.gpbEthernet.Controls.Add(this.txtSubnet1);
            this.gpbEthernet.Controls.Add(this.txtGateway1);
            this.gpbEthernet.Controls.Add(this.label20);
            this.gpbEthernet.Controls.Add(this.label21);
            this.gpbEthernet.Controls.Add(this.label22);
            this.gpbEthernet.Controls.Add(this.labPort);
            resources.ApplyResources(this.gpbEthernet, "gpbEthernet");
            this.gpbEthernet.Name = "gpbEthernet";
            this.gpbEthernet.TabStop = false;
            // 
            // cmbDHCP
            // 
            this.cmbDHCP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDHCP.FormattingEnabled = true;
            this.cmbDHCP.Items.AddRange(new object[] {
            resources.GetString("cmbDHCP.Items"),
            resources.GetString("cmbDHCP.Items1")});
            resources.ApplyResources(this.cmbDHCP, "cmbDHCP");
            this.cmbDHCP.Name = "cmbDHCP";
            this.cmbDHCP.SelectedIndexChanged += new System.EventHandler(this.cmbDHCP_SelectedIndexChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // txtSubnet4
            // 
            resources.ApplyResources(this.txtSubnet4, "txtSubnet4");
            this.txtSubnet4.Name = "txtSubnet4";
            // 
            // txtGateway4
            // 
            resources.ApplyResources(this.txtGateway4, "txtGateway4");
            this.txtGateway4.Name = "txtGateway4";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // txtGateway3
            // 
            resources.ApplyResources(this.txtGateway3, "txtGateway3");
            this.txtGateway3.Name = "txtGateway3";
            // 
            // txtGateway2
            // 
            resources.ApplyResources(this.txtGateway2, "txtGateway2");
            this.txtGateway2.Name = "txtGateway2";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // txtSubnet3
            // 
            resources.ApplyResources(this.txtSubnet3, "txtSubnet3");
            this.txtSubnet3.Name = "txtSubnet3";
            // 
            // txtSubnet2
            // 
            resources.ApplyResources(this.txtSubnet2, "txtSubnet2");
            this.txtSubnet2.Name = "txtSubnet2";
            // 
            // txtIP4
            // 
            resources.ApplyResources(this.txtIP4, "txtIP4");
            this.txtIP4.Name = "txtIP4";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // txtIP1
            // 
            resources.ApplyResources(this.txtIP1, "txtIP1");
            this.txtIP1.Name = "txtIP1";
            // 
            // txtIP3
            // 
            resources.ApplyResources(this.txtIP3, "txtIP3");
            this.txtIP3.Name = "txtIP3";
            // 
            // txtIP2
            // 
            resources.ApplyResources(this.txtIP2, "txtIP2");
            this.txtIP2.Name = "txtIP2";
            // 
            // txtSubnet1
            // 
            resources.ApplyResources(this.txtSubnet1, "txtSubnet1");
            this.txtSubnet1.Name = "txtSubnet1";
            // 
            // txtGateway1
            // 
            resources.ApplyResources(this.txtGateway1, "txtGateway1");
            this.txtGateway1.Name = "txtGateway1";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // labPort
            // 
            resources.ApplyResources(this.labPort, "labPort");
            this.labPort.Name = "labPort";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gpbOther
            // 
            this.gpbOther.Controls.Add(this.label3);
            this.gpbOther.Controls.Add(this.cmbProtocol);
            this.gpbOther.Controls.Add(this.label8);
            this.gpbOther.Controls.Add(this.cmbPrintDensity);
            this.gpbOther.Controls.Add(this.lblPrintSpeed);
            this.gpbOther.Controls.Add(this.cmbPrintSpeed);
            this.gpbOther.Controls.Add(this.lblHeatAdjust);
            this.gpbOther.Controls.Add(this.cmbHeatAdjust);
            this.gpbOther.Controls.Add(this.lblJudgePaperMode);
            this.gpbOther.Controls.Add(this.cmbPaperType);
            resources.ApplyResources(this.gpbOther, "gpbOther");
            this.gpbOther.Name = "gpbOther";
            this.gpbOther.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // cmbProtocol
            // 
            this.cmbProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProtocol.FormattingEnabled = true;
            this.cmbProtocol.Items.AddRange(new object[] {
            resources.GetString("cmbProtocol.Items"),
            resources.GetString("cmbProtocol.Items1")});
            resources.ApplyResources(this.cmbProtocol, "cmbProtocol");
            this.cmbProtocol.Name = "cmbProtocol";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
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
            resources.GetString("cmbPrintSpeed.Items2"),
            resources.GetString("cmbPrintSpeed.Items3")});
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
            // lblJudgePaperMode
            // 
            resources.ApplyResources(this.lblJudgePaperMode, "lblJudgePaperMode");
            this.lblJudgePaperMode.Name = "lblJudgePaperMode";
            // 
            // cmbPaperType
            // 
            this.cmbPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaperType.FormattingEnabled = true;
            this.cmbPaperType.Items.AddRange(new object[] {
            resources.GetString("cmbPaperType.Items"),
            resources.GetString("cmbPaperType.Items1"),
            resources.GetString("cmbPaperType.Items2")});
            resources.ApplyResources(this.cmbPaperType, "cmbPaperType");
            this.cmbPaperType.Name = "cmbPaperType";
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
            // FormSetting_HD
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_HD";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.grpAutoFeedLabel.ResumeLayout(false);
            this.grpAutoFeedLabel.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gpbEthernet.ResumeLayout(false);
            this.gpbEthernet.PerformLayout();
            this.gpbOther.ResumeLayout(false);
            this.gpbOther.PerformLayout();
            this.gpbReprint.ResumeLayout(false);
            this.gpbReprint.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
#pragma warning restore 1591
