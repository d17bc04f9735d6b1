/*
 * Reads a fixed set of printer parameters from one parameter zone into the dialog's controls when
 * it loads, and writes them back when OK is pressed. Both the read path (button1_Click, called
 * from the load handler) and the write path (btnOK_Click) open the port only if it was closed and
 * close it again afterwards. Both also send every parameter through one Command_Key built on the
 * same printer. Writing stops at the first failed parameter, saves the zone only after all writes
 * succeed, then rereads printer data and closes the form; Cancel just closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using BRITETO.Printer.PrinterConfigure;


namespace BRITETO.Printer.Settings
{
    public class FormSetting_TP582S : Form
    {
        /// <summary>
        /// Supplied by the caller; this form opens and closes its port as needed, but Dispose
        /// leaves the printer alone.
        /// </summary>
        private BasePrinter printer;
        /// <summary>
        /// Wraps the same printer; every parameter get and set and every DoActive command in this
        /// form goes through it.
        /// </summary>
        private Command_Key commandKey;

        /// <summary>
        /// Factory builds use parameter zone 0x00 and other builds use 0x01. Every read and write
        /// in this form goes to this one zone.
        /// </summary>
        private byte paraArea = (byte)(GlobalConst.IsFactory ? 0x00 : 0x01);                          //FORMAT参数0x01 | MFC参数0x00

        private IContainer components;
        private Button btnOK;
        private Button button2;
        private GroupBox groupBox6;
        private ComboBox cbxUsbType;
        private Label label17;
        private Label label13;
        private ComboBox cmbPaperWidth;
        private ComboBox cbxPrintDensity;
        private Label label1;
        private GroupBox groupBox7;
        private ComboBox cmbCodepage;
        private Label label6;
        private GroupBox groupBox12;
        private ComboBox cbxBuzzerVolume;
        private Label label4;
        private CheckBox cbxBuzzerEnable;
        private ComboBox cbxLanguageMode;
        private Label label3;

        /// <summary>
        /// Stores the printer and builds the command helper; nothing is read from the device until
        /// the Load event.
        /// </summary>
        public FormSetting_TP582S(BasePrinter briteto)
        {
            InitializeComponent();
            printer = briteto;
            commandKey = new Command_Key(briteto);
        }

        private void FormSetting_TP582S_Load(object sender, EventArgs e)
        {
            // Replaces the two USB items loaded from resources with two localised strings in the
            // same order, because the device value is used directly as the index into this list.
            cbxUsbType.Items.Clear();
            cbxUsbType.Items.Add(GlobalCmnVar.GetLangStr("USBSet_USB"));
            cbxUsbType.Items.Add(GlobalCmnVar.GetLangStr("USBSet_VirtualCom"));
            // Fills the controls from the device as soon as the form loads. The form closes if
            // that read throws.
            button1_Click(null, null);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The port is closed afterwards only if this method opened it, so a caller's open port
            // stays open.
            bool isopen = printer.IsPortOpen;
            try
            {
                if (!isopen)
                {
                    printer.OpenPort();
                }

                // In factory mode the parameter zone is unlocked before any write.
                if (GlobalConst.IsFactory) commandKey.DoActive(PrinterGDS.PARA_unlock_para);
                // The code page name is turned into its table index by GetCodeTableIndex and
                // parsed as a byte; a non-numeric result throws FormatException, which the catch
                // below shows as a message.
                bool rlt = true;
                // Each write runs only while every earlier write succeeded. The first failure
                // skips the rest, and nothing is saved.
                if (rlt) rlt = commandKey.SetValResult(paraArea, Command_Key.PARA_character_code_page, byte.Parse(printer.GetCodeTableIndex(cmbCodepage.Text, "")));
                if (rlt)
                {
                    // The language list order is fixed: item 0 writes chinese_mode 1 and any other
                    // item writes 0. The load step uses the same mapping.
                    if (cbxLanguageMode.SelectedIndex == 0) rlt = commandKey.SetValResult(paraArea, Command_Key.PARA_chinese_mode, (byte)1);
                    else rlt = commandKey.SetValResult(paraArea, Command_Key.PARA_chinese_mode, (byte)0);
                }
                if (rlt) rlt = commandKey.SetValResult(paraArea, Command_Key.PARA_buzzer_enable, (byte)(cbxBuzzerEnable.Checked ? 1 : 0));
                // Adds 1 to turn the 0-based list position into the device's 1-based volume, the
                // reverse of the load step.
                if (rlt) rlt = commandKey.SetValResult(paraArea, Command_Key.PARA_buzzer_volum, (byte)(cbxBuzzerVolume.SelectedIndex + 1));
                // The density item text is parsed straight to a byte, so each item must be a
                // number from 0 to 255; the load step writes the same number back as text.
                if (rlt) rlt = commandKey.SetValResult(paraArea, Command_Key.PARA_print_density, byte.Parse(cbxPrintDensity.Text));
                // Takes the three characters from index 5 of the selected paper-width text as the
                // width number, so each item needs a 3-digit number at that position. An item like
                // "Width080mm" gives "080", which parses as 80.
                if (rlt) rlt = commandKey.SetValResult(paraArea, Command_Key.PARA_print_width, short.Parse(cmbPaperWidth.Text.Substring(5, 3)));
                if (rlt) rlt = commandKey.SetValResult(paraArea, Command_Key.PARA_usb_interface_select, (byte)cbxUsbType.SelectedIndex);

                if (rlt)
                {
                    // Parameters are stored to the zone only after every write has succeeded. The
                    // pause gives the device time before its data is read back.
                    commandKey.DoActive(PrinterGDS.DO_save_param_zone);
                    Thread.Sleep(100);
                    printer.ReadOldData();

                    // The OEM setting picks the success message: a plain message box for the
                    // unknown or old tip type, otherwise the device-specific tip.
                    if (GlobalCmnDalnerixVar.OemTC.Dev_SetOkTipType == GlobalConstVar.DevSetOkTipType_UnKnownOrOld)
                    {
                        MessageBox.Show(ResourceMine.SavingSettingOK);
                    }
                    else
                    {
                        GlobalDevBriteto.ShowDevSetOkTip();
                    }
                }
                else
                {
                    // Reached when any write returned false; the zone is not saved, though writes
                    // that succeeded before it were already sent.
                    MessageBox.Show(ResourceMine.SettingsFailure);
                }
            }
            catch (Exception ex)
            {
                // Errors from opening the port, parsing control text or any device command end up
                // here, and the form still closes after the message.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // An error while closing the port is only shown in debug mode, so it never
                // replaces the save result.
                try
                {
                    if (!isopen && printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
                catch (Exception ex)
                {
                    if (GlobalUtilityVar.GIsDebug) GlobalCmnVar.ShowDefMsg("Test:Close Port Fail! " + ex.Message + "(ERRNO:20200413_172301)");
                }
            }
            // The form closes whatever the outcome, so after a failure the user must reopen it to
            // try again.
            Close();
        }

        /// <summary>
        /// Cancel closes without sending anything to the device.
        /// </summary>
        void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        void button1_Click(object sender, EventArgs e)
        {
            bool isopen = printer.IsPortOpen;
            try
            {
                if (!isopen)
                {
                    printer.OpenPort();
                }

                // spara receives the paper width, the one 16-bit parameter; bpara receives every
                // other value.
                short spara = 0;
                byte bpara = 0;

                // bpara is reused for every byte read, so a read that leaves it unchanged shows
                // the previous parameter's value.
                commandKey.GetVal(paraArea, Command_Key.PARA_character_code_page, ref bpara);
                // The reverse lookup turns the stored index back into a code page name, and
                // setting Text then selects the item with that text.
                cmbCodepage.Text = printer.GetCodeTableIndex("", bpara.ToString());
                commandKey.GetVal(paraArea, Command_Key.PARA_chinese_mode, ref bpara);
                // Only a stored 1 selects the first language item; 0 or any other value selects
                // the second.
                if (bpara == 1) cbxLanguageMode.SelectedIndex = 0; else cbxLanguageMode.SelectedIndex = 1;
                commandKey.GetVal(paraArea, Command_Key.PARA_buzzer_enable, ref bpara);
                // Only a stored 1 checks the box; any other value leaves it unchecked.
                cbxBuzzerEnable.Checked = (bpara == 1);
                commandKey.GetVal(paraArea, Command_Key.PARA_buzzer_volum, ref bpara);
                // The device volume is 1-based and the list is 0-based, so a stored 1 selects the
                // first item. A stored 0 gives index -1, which makes SelectedIndex throw.
                cbxBuzzerVolume.SelectedIndex = bpara - 1;
                commandKey.GetVal(paraArea, Command_Key.PARA_print_density, ref bpara);
                // Shown as a decimal number, so a match needs the density items to be the same
                // numbers written as text.
                cbxPrintDensity.Text = bpara.ToString();
                commandKey.GetVal(paraArea, Command_Key.PARA_print_width, ref spara);
                // Selects the first item whose text contains the width as a substring, so item
                // order matters when one width's digits occur inside another item. If nothing
                // matches, the previous selection stays.
                for (int i = 0; i < cmbPaperWidth.Items.Count; i++)
                {
                    // With a stored width of 58, an item such as "Width058mm" matches because "58"
                    // occurs inside "058", even though the leading zero is not part of the device
                    // value.
                    if (cmbPaperWidth.Items[i].ToString().Contains(spara.ToString()))
                    {
                        cmbPaperWidth.SelectedIndex = i;
                        break;
                    }
                }
                commandKey.GetVal(paraArea, Command_Key.PARA_usb_interface_select, ref bpara);
                // The device value is used directly as the list index: 0 is the first USB item and
                // 1 is the second.
                cbxUsbType.SelectedIndex = bpara;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // Closing on a failed read means OK can no longer write controls that were only
                // partly filled.
                Close();
            }
            finally
            {
                // Unlike the OK handler, this close is not wrapped in its own try, so an error
                // while closing the port leaves this handler as an exception.
                if (!isopen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        /// <summary>
        /// Disposes only the designer components container; the printer belongs to the caller.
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
        /// Builds the controls and loads their text, layout and list items from the form's
        /// resources. It adds 46 code page names under the keys cmbCodepage.Items and
        /// cmbCodepage.Items1 through Items45. The list orders set here fix the positions that the
        /// load and OK handlers turn into device values.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSetting_TP582S));
            this.btnOK = new Button();
            this.button2 = new Button();
            this.groupBox6 = new GroupBox();
            this.cbxUsbType = new ComboBox();
            this.label17 = new Label();
            this.label13 = new Label();
            this.cmbPaperWidth = new ComboBox();
            this.cbxPrintDensity = new ComboBox();
            this.label1 = new Label();
            this.groupBox7 = new GroupBox();
            this.cbxLanguageMode = new ComboBox();
            this.label3 = new Label();
            this.cmbCodepage = new ComboBox();
            this.label6 = new Label();
            this.groupBox12 = new GroupBox();
            this.cbxBuzzerVolume = new ComboBox();
            this.label4 = new Label();
            this.cbxBuzzerEnable = new CheckBox();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.ImageKey = ResourceMine.String1;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.ImageKey = ResourceMine.String1;
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.cbxUsbType);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.cmbPaperWidth);
            this.groupBox6.Controls.Add(this.cbxPrintDensity);
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // cbxUsbType
            // 
            resources.ApplyResources(this.cbxUsbType, "cbxUsbType");
            this.cbxUsbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxUsbType.FormattingEnabled = true;
            this.cbxUsbType.Items.AddRange(new object[] {
                resources.GetString("cbxUsbType.Items"),
                resources.GetString("cbxUsbType.Items1")});
            this.cbxUsbType.Name = "cbxUsbType";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.ImageKey = ResourceMine.String1;
            this.label17.Name = "label17";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ImageKey = ResourceMine.String1;
            this.label13.Name = "label13";
            // 
            // cmbPaperWidth
            // 
            resources.ApplyResources(this.cmbPaperWidth, "cmbPaperWidth");
            this.cmbPaperWidth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPaperWidth.FormattingEnabled = true;
            this.cmbPaperWidth.Items.AddRange(new object[] {
                resources.GetString("cmbPaperWidth.Items"),
                resources.GetString("cmbPaperWidth.Items1")});
            this.cmbPaperWidth.Name = "cmbPaperWidth";
            // 
            // cbxPrintDensity
            // 
            resources.ApplyResources(this.cbxPrintDensity, "cbxPrintDensity");
            this.cbxPrintDensity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxPrintDensity.FormattingEnabled = true;
            this.cbxPrintDensity.Items.AddRange(new object[] {
                resources.GetString("cbxPrintDensity.Items"),
                resources.GetString("cbxPrintDensity.Items1"),
                resources.GetString("cbxPrintDensity.Items2"),
                resources.GetString("cbxPrintDensity.Items3")});
            this.cbxPrintDensity.Name = "cbxPrintDensity";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = ResourceMine.String1;
            this.label1.Name = "label1";
            // 
            // groupBox7
            // 
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.cbxLanguageMode);
            this.groupBox7.Controls.Add(this.label3);
            this.groupBox7.Controls.Add(this.cmbCodepage);
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // cbxLanguageMode
            // 
            resources.ApplyResources(this.cbxLanguageMode, "cbxLanguageMode");
            this.cbxLanguageMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxLanguageMode.FormattingEnabled = true;
            this.cbxLanguageMode.Items.AddRange(new object[] {
                resources.GetString("cbxLanguageMode.Items"),
                resources.GetString("cbxLanguageMode.Items1")});
            this.cbxLanguageMode.Name = "cbxLanguageMode";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = ResourceMine.String1;
            this.label3.Name = "label3";
            // 
            // cmbCodepage
            // 
            resources.ApplyResources(this.cmbCodepage, "cmbCodepage");
            this.cmbCodepage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCodepage.FormattingEnabled = true;
            object[] codepageItems = new object[46];
            codepageItems[0] = resources.GetString("cmbCodepage.Items");
            for (int i = 1; i < codepageItems.Length; i++)
            {
                codepageItems[i] = resources.GetString("cmbCodepage.Items" + i);
            }
            this.cmbCodepage.Items.AddRange(codepageItems);
            this.cmbCodepage.Name = "cmbCodepage";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ImageKey = ResourceMine.String1;
            this.label6.Name = "label6";
            // 
            // groupBox12
            // 
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Controls.Add(this.cbxBuzzerVolume);
            this.groupBox12.Controls.Add(this.label4);
            this.groupBox12.Controls.Add(this.cbxBuzzerEnable);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // cbxBuzzerVolume
            // 
            resources.ApplyResources(this.cbxBuzzerVolume, "cbxBuzzerVolume");
            this.cbxBuzzerVolume.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxBuzzerVolume.FormattingEnabled = true;
            this.cbxBuzzerVolume.Items.AddRange(new object[] {
                resources.GetString("cbxBuzzerVolume.Items"),
                resources.GetString("cbxBuzzerVolume.Items1"),
                resources.GetString("cbxBuzzerVolume.Items2"),
                resources.GetString("cbxBuzzerVolume.Items3")});
            this.cbxBuzzerVolume.Name = "cbxBuzzerVolume";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ImageKey = ResourceMine.String1;
            this.label4.Name = "label4";
            // 
            // cbxBuzzerEnable
            // 
            resources.ApplyResources(this.cbxBuzzerEnable, "cbxBuzzerEnable");
            this.cbxBuzzerEnable.ImageKey = ResourceMine.String1;
            this.cbxBuzzerEnable.Name = "cbxBuzzerEnable";
            this.cbxBuzzerEnable.UseVisualStyleBackColor = true;
            // 
            // FormSetting_TP582S
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting_TP582S";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.FormSetting_TP582S_Load);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Pairs an int value with display text; ToString returns Text, so a ComboBox holding these
        /// items shows the text.
        /// </summary>
        private class ComboBoxItem
        {
            public int Value;
            public string Text;
            public override string ToString()
            {
                return Text;
            }
        }
    }
}
