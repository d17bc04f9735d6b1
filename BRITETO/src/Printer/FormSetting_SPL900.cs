/*
 * Shows and edits the settings of one printer in a fixed dialog. On load it opens the port if
 * needed, reads each setting through a PrinterGDS built on the same printer and turns each value
 * into a list selection or text. On save it checks the serial entry, writes each setting back in
 * turn and, while the USB serial switch is on, also sends a raw serial-number command with
 * WriteData. Both handlers open the port only if it was closed and close it again in finally, so a
 * caller that already holds the port keeps it open. Small handlers tie the serial length and
 * serial box to the switch and limit what may be typed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer
{
    /// <summary>
    /// Every list is filled in InitializeComponent from the form's resources, and load and save
    /// depend on that list order: the first entry means enable, single link or printer class.
    /// </summary>
    public class FormSetting_SPL900 : Form
    {
        /// <summary>
        /// Port owner for both handlers and target of the raw serial command; the same object is
        /// passed to p_gds.
        /// </summary>
        BasePrinter printer;
        /// <summary>
        /// Built once in the constructor, so every read and write made by this form goes to the
        /// printer given there.
        /// </summary>
        PrinterGDS p_gds;

        private System.ComponentModel.IContainer components = null;
        private Button btnClose;
        private Button btnSetting;
        private Label label1;
        private ComboBox cmbPaperWidth;
        private Label label2;
        private ComboBox cmbDPI;
        private Label label3;
        private ComboBox cmbEmulation;
        private Label label4;
        private ComboBox cmbJISMode;
        private Label label5;
        private ComboBox cmbLanguageMode;
        private Label label6;
        private ComboBox cmbTopMargin;
        private Label label7;
        private ComboBox cmbLanMulticonn;
        private Label label8;
        private ComboBox cmbUSBSNLen;
        private Label label9;
        private ComboBox cmbUSBSNSwitch;
        private Label label10;
        private ComboBox cmbUSBClass;
        private Label label11;
        private ComboBox cmbPrintColumn;
        private Label label12;
        private TextBox txtStandBy;
        private Label label13;

        /// <summary>
        /// InitializeComponent runs first so the controls exist; nothing is read from the printer
        /// until Load fires.
        /// </summary>
        public FormSetting_SPL900(BasePrinter print)
        {
            InitializeComponent();
            this.printer = print;
            p_gds = new PrinterGDS(print);
        }

        private void FormSetting_SPL900_Load(object sender, EventArgs e)
        {
            // Remembers whether the port was already open so the finally block closes it only if
            // this method opened it.
            bool isopen = printer.IsPortOpen;
            try
            {
                if (isopen == false)
                {
                    printer.OpenPort();
                }

                // Selects the first list entry whose text contains the printer's value; when none
                // does, the loop ends with i equal to the count and the first entry is chosen.
                string val = p_gds.GetVal(PrinterGDS.PARA_print_width);
                int i = 0;
                for (; i < this.cmbPaperWidth.Items.Count; i++)
                {
                    if (cmbPaperWidth.Items[i].ToString().Contains(val))
                    {
                        cmbPaperWidth.SelectedIndex = i;
                        break;
                    }
                }
                if (i == this.cmbPaperWidth.Items.Count)
                {
                    cmbPaperWidth.SelectedIndex = 0;
                }
                this.cmbDPI.Text = p_gds.GetVal(PrinterGDS.PARA_dpi);
                // Emulation and language values are upper-cased here to match the list text; the
                // save path lower-cases them again.
                this.cmbEmulation.Text = p_gds.GetVal(PrinterGDS.PARA_emulation).ToUpper();
                // Anything other than "enable" shows as the second entry, so an unknown value
                // reads as disabled.
                this.cmbJISMode.SelectedIndex = p_gds.GetVal(PrinterGDS.PARA_shiftjis_mode) == "enable" ? 0 : 1;
                this.cmbLanguageMode.Text = p_gds.GetVal(PrinterGDS.PARA_language_mode).ToUpper();
                // The margin value gets an "mm" suffix to match the list text, but saving ignores
                // this text and uses the index plus 2.
                this.cmbTopMargin.Text = p_gds.GetVal(PrinterGDS.PARA_top_margin) + "mm";
                this.cmbLanMulticonn.SelectedIndex = p_gds.GetVal(PrinterGDS.PARA_lan_multiconn) == "single_link" ? 0 : 1;
                // When this changes the selection, cmbUSBSNLen_SelectedIndexChanged sets the
                // serial box's MaxLength to the same length.
                this.cmbUSBSNLen.Text = p_gds.GetVal(PrinterGDS.PARA_usb_sn_num);
                // Setting SelectedIndex raises cmbUSBSNSwitch_SelectedIndexChanged, which enables
                // or disables the length list and serial box to match.
                this.cmbUSBSNSwitch.SelectedIndex = p_gds.GetVal(PrinterGDS.PARA_usb_sn_enable) == "enable" ? 0 : 1;
                // Sets the shown text rather than the index; saving reads SelectedIndex, so the
                // first list item must be the printer class entry.
                this.cmbUSBClass.Text = (p_gds.GetVal(PrinterGDS.PARA_usb_if_select) == "printer_class" ? "Printer Class" : "Vendor Class");
                // Read as it stands and lower-cased on save.
                this.cmbPrintColumn.Text = p_gds.GetVal(PrinterGDS.PARA_print_column_72mm);
                txtStandBy.Text = p_gds.GetVal(PrinterGDS.PARA_usb_serial_no);
            }
            catch (Exception ex)
            {
                // Any read failure leaves the remaining controls at their designer defaults, so
                // saving is turned off; the finally block still runs and closes a port opened here.
                MessageBox.Show(ex.Message);
                this.btnSetting.Enabled = false;
                return;
            }
            finally
            {
                if (isopen == false && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks the serial entry, then writes each setting in the order the controls are listed.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
                // Runs before the port is opened, so a wrong serial length is rejected without
                // touching the printer.
                if (this.cmbUSBSNSwitch.SelectedIndex == 0 && (cmbUSBSNLen.SelectedIndex < 0 || txtStandBy.Text.Trim().Length != int.Parse(cmbUSBSNLen.Text)))
                {
                    // SelectedIndex < 0 is tested first, so int.Parse never sees an empty length.
                    // For example, a length of 8 with a nine-character serial shows this message
                    // and nothing is sent.
                    MessageBox.Show(ResourceMine.USBLenErr);
                    return;
                }
            // As on load, the port is closed afterwards only when this handler opened it.
            bool isopen = printer.IsPortOpen;
                try
                {
                    if (isopen == false)
                    {
                        printer.OpenPort();
                    }
                    // Sends the first three characters of the chosen item, so every paper width
                    // entry must begin with its three-character value.
                    p_gds.SetVal(PrinterGDS.PARA_print_width, this.cmbPaperWidth.Text.Substring(0, 3));
                    p_gds.SetVal(PrinterGDS.PARA_dpi, this.cmbDPI.Text);
                    p_gds.SetVal(PrinterGDS.PARA_emulation, this.cmbEmulation.Text.ToLower());
                    p_gds.SetVal(PrinterGDS.PARA_shiftjis_mode, this.cmbJISMode.SelectedIndex == 0 ? "enable" : "disable");
                    p_gds.SetVal(PrinterGDS.PARA_language_mode, this.cmbLanguageMode.Text.ToLower());
                    // The top margin list is stored by position: index 0 sends 2, index 9 sends
                    // 11, so the list order must stay in step with these values.
                    p_gds.SetVal(PrinterGDS.PARA_top_margin, (this.cmbTopMargin.SelectedIndex + 2).ToString());
                    p_gds.SetVal(PrinterGDS.PARA_lan_multiconn, this.cmbLanMulticonn.SelectedIndex == 0 ? "single_link" : "multilink");
                    p_gds.SetVal(PrinterGDS.PARA_usb_sn_enable, this.cmbUSBSNSwitch.SelectedIndex == 0 ? "enable" : "disable");
                    // While the switch is off, only the disable flag goes out; the length and the
                    // raw command are skipped.
                    if (this.cmbUSBSNSwitch.SelectedIndex == 0)
                    {
                        p_gds.SetVal(PrinterGDS.PARA_usb_sn_num, this.cmbUSBSNLen.Text.ToLower());
                        // The command is six header bytes, then exactly as many serial bytes as
                        // the chosen length, then a line feed; a length of 8 gives 6 + 8 + 1 = 15
                        // bytes.
                        byte[] cmd = new byte[6 + int.Parse(this.cmbUSBSNLen.Text) + 1];
                        byte[] temp = new byte[int.Parse(this.cmbUSBSNLen.Text)];
                        cmd[0] = 0x1b;
                        cmd[1] = 0x23;
                        cmd[2] = 0x23;
                        cmd[3] = (byte)'W';
                        // The length is placed here as a single byte value, while the setting
                        // above sends it as text.
                        cmd[4] = byte.Parse(cmbUSBSNLen.Text);
                        cmd[5] = (byte)',';
                        temp = System.Text.Encoding.ASCII.GetBytes(this.txtStandBy.Text);
                        // Copies only as many characters as the chosen length, so the check in the
                        // click handler that the trimmed text has that length is what keeps this
                        // loop inside the encoded text.
                        for (int i = 0; i < byte.Parse(cmbUSBSNLen.Text); i++)
                        {
                            cmd[6 + i] = temp[i];
                        }
                        // The loop fills indexes 6 through 5 + length, so the line feed lands
                        // right after the last serial byte.
                        cmd[cmd.Length - 1] = 0x0a;
                        // The raw command is written after the serial length setting and before
                        // the USB class setting.
                        printer.WriteData(cmd, cmd.Length);
                    }
                    // Uses SelectedIndex rather than text, so it depends on the list order set in
                    // InitializeComponent.
                    p_gds.SetVal(PrinterGDS.PARA_usb_if_select, (this.cmbUSBClass.SelectedIndex == 0 ? "printer_class" : "vendor_class"));
                    p_gds.SetVal(PrinterGDS.PARA_print_column_72mm, this.cmbPrintColumn.Text.ToLower());
                    // Reached only when every write above succeeded; the first failure skips the
                    // rest and shows its message instead.
                    MessageBox.Show(ResourceMine.SavingSettingOK);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    if (isopen == false && printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
        }

        private void cmbUSBSNSwitch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Length and serial text are editable only while the serial switch is on, matching the
            // save path that writes them only in that case.
            cmbUSBSNLen.Enabled = this.cmbUSBSNSwitch.SelectedIndex == 0 ? true : false;
            txtStandBy.Enabled = cmbUSBSNLen.Enabled;
        }

        /// <summary>
        /// Fires both when the user picks a length and when load changes the selection through
        /// Text.
        /// </summary>
        private void cmbUSBSNLen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Limits typing to the chosen length so the text cannot exceed what the command sends.
            this.txtStandBy.MaxLength = int.Parse(cmbUSBSNLen.Text);
        }

        /// <summary>
        /// Lower-case letters fall outside both ranges and are rejected, not converted.
        /// </summary>
        private void txtStandBy_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits 0–9, upper-case A–Z, '.' and backspace (char 8); every other key is
            // swallowed.
            if (((e.KeyChar < 0x30) || (0x39 < e.KeyChar)) && ((e.KeyChar < 0x41) || (e.KeyChar > 0x5a)) && e.KeyChar != '.' && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Designer disposal: the component container is released only on an explicit Dispose, then
        /// the Form frees its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, takes their text, layout and list items from the form's resource
        /// file, and hooks up the Load, Click, SelectedIndexChanged and KeyPress handlers. Layout
        /// is suspended until every control is added. Every drop-down is a DropDownList, so users
        /// pick only listed entries. The ten top-margin items match the save mapping of index 0 to
        /// 2 through index 9 to 11.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting_SPL900));
            this.btnClose = new Button();
            this.btnSetting = new Button();
            this.label1 = new Label();
            this.cmbPaperWidth = new ComboBox();
            this.label2 = new Label();
            this.cmbDPI = new ComboBox();
            this.label3 = new Label();
            this.cmbEmulation = new ComboBox();
            this.label4 = new Label();
            this.cmbJISMode = new ComboBox();
            this.label5 = new Label();
            this.cmbLanguageMode = new ComboBox();
            this.label6 = new Label();
            this.cmbTopMargin = new ComboBox();
            this.label7 = new Label();
            this.cmbLanMulticonn = new ComboBox();
            this.label8 = new Label();
            this.cmbUSBSNLen = new ComboBox();
            this.label9 = new Label();
            this.cmbUSBSNSwitch = new ComboBox();
            this.label10 = new Label();
            this.cmbUSBClass = new ComboBox();
            this.label11 = new Label();
            this.cmbPrintColumn = new ComboBox();
            this.label12 = new Label();
            this.txtStandBy = new TextBox();
            this.label13 = new Label();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ImageKey = ResourceMine.String1;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnSetting
            // 
            resources.ApplyResources(this.btnSetting, "btnSetting");
            this.btnSetting.ImageKey = ResourceMine.String1;
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new EventHandler(this.btnSetting_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = ResourceMine.String1;
            this.label1.Name = "label1";
            // 
            // cmbPaperWidth
            // 
            resources.ApplyResources(this.cmbPaperWidth, "cmbPaperWidth");
            this.cmbPaperWidth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPaperWidth.FormattingEnabled = true;
            this.cmbPaperWidth.Items.AddRange(new object[] {
                resources.GetString("cmbPaperWidth.Items"),
                resources.GetString("cmbPaperWidth.Items1"),
                resources.GetString("cmbPaperWidth.Items2"),
                resources.GetString("cmbPaperWidth.Items3"),
                resources.GetString("cmbPaperWidth.Items4")});
            this.cmbPaperWidth.Name = "cmbPaperWidth";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = ResourceMine.String1;
            this.label2.Name = "label2";
            // 
            // cmbDPI
            // 
            resources.ApplyResources(this.cmbDPI, "cmbDPI");
            this.cmbDPI.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDPI.FormattingEnabled = true;
            this.cmbDPI.Items.AddRange(new object[] {
                resources.GetString("cmbDPI.Items"),
                resources.GetString("cmbDPI.Items1")});
            this.cmbDPI.Name = "cmbDPI";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = ResourceMine.String1;
            this.label3.Name = "label3";
            // 
            // cmbEmulation
            // 
            resources.ApplyResources(this.cmbEmulation, "cmbEmulation");
            this.cmbEmulation.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbEmulation.FormattingEnabled = true;
            this.cmbEmulation.Items.AddRange(new object[] {
                resources.GetString("cmbEmulation.Items"),
                resources.GetString("cmbEmulation.Items1")});
            this.cmbEmulation.Name = "cmbEmulation";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ImageKey = ResourceMine.String1;
            this.label4.Name = "label4";
            // 
            // cmbJISMode
            // 
            resources.ApplyResources(this.cmbJISMode, "cmbJISMode");
            this.cmbJISMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbJISMode.FormattingEnabled = true;
            this.cmbJISMode.Items.AddRange(new object[] {
                resources.GetString("cmbJISMode.Items"),
                resources.GetString("cmbJISMode.Items1")});
            this.cmbJISMode.Name = "cmbJISMode";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ImageKey = ResourceMine.String1;
            this.label5.Name = "label5";
            // 
            // cmbLanguageMode
            // 
            resources.ApplyResources(this.cmbLanguageMode, "cmbLanguageMode");
            this.cmbLanguageMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLanguageMode.FormattingEnabled = true;
            this.cmbLanguageMode.Items.AddRange(new object[] {
                resources.GetString("cmbLanguageMode.Items"),
                resources.GetString("cmbLanguageMode.Items1"),
                resources.GetString("cmbLanguageMode.Items2"),
                resources.GetString("cmbLanguageMode.Items3"),
                resources.GetString("cmbLanguageMode.Items4"),
                resources.GetString("cmbLanguageMode.Items5")});
            this.cmbLanguageMode.Name = "cmbLanguageMode";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ImageKey = ResourceMine.String1;
            this.label6.Name = "label6";
            // 
            // cmbTopMargin
            // 
            resources.ApplyResources(this.cmbTopMargin, "cmbTopMargin");
            this.cmbTopMargin.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTopMargin.FormattingEnabled = true;
            this.cmbTopMargin.Items.AddRange(new object[] {
                resources.GetString("cmbTopMargin.Items"),
                resources.GetString("cmbTopMargin.Items1"),
                resources.GetString("cmbTopMargin.Items2"),
                resources.GetString("cmbTopMargin.Items3"),
                resources.GetString("cmbTopMargin.Items4"),
                resources.GetString("cmbTopMargin.Items5"),
                resources.GetString("cmbTopMargin.Items6"),
                resources.GetString("cmbTopMargin.Items7"),
                resources.GetString("cmbTopMargin.Items8"),
                resources.GetString("cmbTopMargin.Items9")});
            this.cmbTopMargin.Name = "cmbTopMargin";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ImageKey = ResourceMine.String1;
            this.label7.Name = "label7";
            // 
            // cmbLanMulticonn
            // 
            resources.ApplyResources(this.cmbLanMulticonn, "cmbLanMulticonn");
            this.cmbLanMulticonn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLanMulticonn.FormattingEnabled = true;
            this.cmbLanMulticonn.Items.AddRange(new object[] {
                resources.GetString("cmbLanMulticonn.Items"),
                resources.GetString("cmbLanMulticonn.Items1")});
            this.cmbLanMulticonn.Name = "cmbLanMulticonn";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ImageKey = ResourceMine.String1;
            this.label8.Name = "label8";
            // 
            // cmbUSBSNLen
            // 
            resources.ApplyResources(this.cmbUSBSNLen, "cmbUSBSNLen");
            this.cmbUSBSNLen.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUSBSNLen.FormattingEnabled = true;
            this.cmbUSBSNLen.Items.AddRange(new object[] {
                resources.GetString("cmbUSBSNLen.Items"),
                resources.GetString("cmbUSBSNLen.Items1")});
            this.cmbUSBSNLen.Name = "cmbUSBSNLen";
            this.cmbUSBSNLen.SelectedIndexChanged += new EventHandler(this.cmbUSBSNLen_SelectedIndexChanged);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ImageKey = ResourceMine.String1;
            this.label9.Name = "label9";
            // 
            // cmbUSBSNSwitch
            // 
            resources.ApplyResources(this.cmbUSBSNSwitch, "cmbUSBSNSwitch");
            this.cmbUSBSNSwitch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUSBSNSwitch.FormattingEnabled = true;
            this.cmbUSBSNSwitch.Items.AddRange(new object[] {
                resources.GetString("cmbUSBSNSwitch.Items"),
                resources.GetString("cmbUSBSNSwitch.Items1")});
            this.cmbUSBSNSwitch.Name = "cmbUSBSNSwitch";
            this.cmbUSBSNSwitch.SelectedIndexChanged += new EventHandler(this.cmbUSBSNSwitch_SelectedIndexChanged);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ImageKey = ResourceMine.String1;
            this.label10.Name = "label10";
            // 
            // cmbUSBClass
            // 
            resources.ApplyResources(this.cmbUSBClass, "cmbUSBClass");
            this.cmbUSBClass.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUSBClass.FormattingEnabled = true;
            this.cmbUSBClass.Items.AddRange(new object[] {
                resources.GetString("cmbUSBClass.Items"),
                resources.GetString("cmbUSBClass.Items1")});
            this.cmbUSBClass.Name = "cmbUSBClass";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ImageKey = ResourceMine.String1;
            this.label11.Name = "label11";
            // 
            // cmbPrintColumn
            // 
            resources.ApplyResources(this.cmbPrintColumn, "cmbPrintColumn");
            this.cmbPrintColumn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPrintColumn.FormattingEnabled = true;
            this.cmbPrintColumn.Items.AddRange(new object[] {
                resources.GetString("cmbPrintColumn.Items"),
                resources.GetString("cmbPrintColumn.Items1")});
            this.cmbPrintColumn.Name = "cmbPrintColumn";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ImageKey = ResourceMine.String1;
            this.label12.Name = "label12";
            // 
            // txtStandBy
            // 
            resources.ApplyResources(this.txtStandBy, "txtStandBy");
            this.txtStandBy.Name = "txtStandBy";
            this.txtStandBy.KeyPress += new KeyPressEventHandler(this.txtStandBy_KeyPress);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ImageKey = ResourceMine.String1;
            this.label13.Name = "label13";
            // 
            // FormSetting_SPL900
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtStandBy);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cmbPrintColumn);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cmbUSBClass);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cmbUSBSNSwitch);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cmbUSBSNLen);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmbLanMulticonn);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmbTopMargin);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbLanguageMode);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbJISMode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbEmulation);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbDPI);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbPaperWidth);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_SPL900";
            this.ShowIcon = false;
            this.Load += new EventHandler(this.FormSetting_SPL900_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
