/*
 * Drives the TP585, TP582S and SPL900 settings dialogs against a local fake printer on a
 * TcpListener. Each test builds a key/value block, starts the fake with it and a MemoryStream that
 * collects every byte the dialog sends, then opens the dialog through SettingsDialog and shows it
 * while capturing message boxes. It then reads controls by name, runs the save handler by name and
 * compares the setval, do and raw commands written back. Calling Sent on its own discards what the
 * read sent, so the next call holds only the write. Every test stops the listener in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.Printer.Settings;
using Xunit;
using static JalnoTra.Tests.DialogHelper;

namespace JalnoTra.Tests
{
    /// <summary>
    /// The TP585, TP582S and SPL900 settings dialogs against a fake printer that answers each
    /// getval "key" with its value ended by 0x00 and each setval with its answer.
    /// </summary>
    [Collection("Global")]
    public class SettingsDialogs4Tests : OwnConfigFolder
    {
        /// <summary>
        /// Shows the TP585 dialog and waits until the read its Load armed has run.
        /// </summary>
        private static List<string> ShowTp585(FormSetting_TP585 f)
        {
            // The texts of all message boxes raised while showing are returned; an empty list
            // means the read raised none.
            return FakePrinter.AnswerMessageBoxes(() =>
            {
                f.Show();
                // Load arms tmGet and the read runs on its tick, which fires only while messages
                // are pumped, so DoEvents is pumped until the timer turns itself off; the
                // 30-second limit stops a hung read from blocking the run, and the asserts then
                // fail instead.
                DateTime end = DateTime.Now.AddSeconds(30);
                while (Get<Timer>(f, "tmGet").Enabled && DateTime.Now < end)
                {
                    Application.DoEvents();
                }
            });
        }

        /// <summary>
        /// Answers for every key the TP585 can read; paper_reduce_mode is only read in a factory
        /// build, and chinese_mode 1 is the mode in which select_encode is read as well.
        /// </summary>
        private static Dictionary<string, string> Tp585Block()
        {
            return new Dictionary<string, string>
            {
                { "arabic_print_mode", "2" }, { "vietnamese", "1" }, { "print_density", "3" }, { "chinese_mode", "1" },
                { "select_encode", "1" }, { "print_width", "576" }, { "uart_baudrate", "115200" }, { "uart_databits", "8" },
                { "uart_stopbits", "2" }, { "uart_parity", "1" }, { "uart_flow_mode", "1" }, { "character_code_page", "16" },
                { "international_character", "3" }, { "cut_enable", "1" }, { "cover_cut", "1" }, { "poweron_cut", "0" },
                { "auto_line_feed", "1" }, { "cut_buzzer_enable", "\x01\xff\x05\x07" }, { "dpi", "1" },
                { "usb_interface_select", "1" }, { "com_port_select", "0" }, { "buzzer_enable", "1" }, { "buzzer_volum", "3" },
                { "feed_after_print", "43" }, { "paper_reduce_mode", "1" }
            };
        }

        [Fact]
        public void Tp585ShowsTheReadValuesAndWritesTheChangedOne()
        {
            MemoryStream received = new MemoryStream();
            // OK answers every setval, so each write in btnOK_Click succeeds.
            TcpListener listener = FakePrinter.Start(Keys(Tp585Block(), "OK"), received);
            try
            {
                // Opening with the list's own entry, commas trimmed, checks that the name in
                // TP585_ParameterSetting leads to this dialog.
                FormSetting_TP585 f = (FormSetting_TP585)SettingsDialog(listener, GlobalConst.TP585_ParameterSetting.Trim(','));
                Assert.Empty(ShowTp585(f));
                // The getval for feed_after_print having gone out shows the read reached the feed
                // setting.
                Assert.Contains("getval \"feed_after_print\"", Sent(received));
                Assert.Equal("3", Get<ComboBox>(f, "comboBox1").Text);
                // print_width 576 maps to the 80 mm entry.
                Assert.Equal("80mm(576dots)", Get<ComboBox>(f, "cmbPaperWidth").Text);
                Assert.Equal("115200", Get<ComboBox>(f, "cmbBaudRate").Text);
                // uart_flow_mode 1 maps to XON/XOFF, character_code_page 16 to WPC1252 and
                // international_character 3 to U.K.
                Assert.Equal(GlobalLangVar.SLang_Handshaking_XON_XOFF, Get<ComboBox>(f, "cmbHandshaking").Text);
                Assert.Equal("WPC1252", Get<ComboBox>(f, "cmbCodepage").Text);
                Assert.Equal("U.K.", Get<ComboBox>(f, "cmbInternatCharSet").Text);
                // chinese_mode 1 selects the first language entry, which keeps cmbChineseMode in
                // use with the select_encode value 1.
                Assert.Equal(0, Get<ComboBox>(f, "cmbLanguageModel").SelectedIndex);
                Assert.Equal(GlobalLangVar.SLang_All_00210092_16, Get<ComboBox>(f, "cmbChineseMode").Text);
                Assert.True(Get<RadioButton>(f, "radioButton1").Checked);
                Assert.True(Get<RadioButton>(f, "radioButton3").Checked);
                // com_port_select 0 shows the BtTitle entry.
                Assert.Equal(ResourceMine.BtTitle, Get<ComboBox>(f, "cbxCommPort").Text);
                Assert.Equal("3", Get<ComboBox>(f, "comboBox4").Text);
                // The cut buzzer block: enable, beep times, beeping time, stop time.
                Assert.True(Get<CheckBox>(f, "checkBox2").Checked);
                // The four bytes of cut_buzzer_enable split as 0x01 for the checkbox, then 0xff
                // shown as 255, 0x05 as 5 and 0x07 as 7.
                Assert.Equal("255", Get<TextBox>(f, "txtBeepTimes").Text);
                Assert.Equal("5", Get<TextBox>(f, "txtBeepingTime").Text);
                Assert.Equal("7", Get<TextBox>(f, "txtTimeForStopBeeping").Text);
                // Feed after print is kept in units of 8 and shown whole: 43 shows 5.
                Assert.Equal("5", Get<TextBox>(f, "txtFeedAfterPrint").Text);
                Assert.True(Get<Button>(f, "btnOK").Enabled);
                // The resolution is read and written for this model, so its box can be changed.
                Assert.True(Get<ComboBox>(f, "comboBox9").Enabled);

                // Only the baud rate changes; everything else must be written back as it was read.
                Get<ComboBox>(f, "cmbBaudRate").Text = "9600";
                // Call runs the handler by name and returns the texts of the message boxes it
                // raised.
                List<string> texts = Call(f, "btnOK_Click");
                Assert.Equal(new[] { ResourceMine.SavingSettingOK }, texts);
                string sent = Sent(received);
                Assert.Contains(Gds("setval", "uart_baudrate", "9600"), sent);
                // The buzzer bytes go back exactly as they were read.
                Assert.Contains(Gds("setval", "cut_buzzer_enable", "\x01\xff\x05\x07"), sent);
                // The shown 5 is written back times 8, so 43 returns as 40: the remainder of the
                // division is lost.
                Assert.Contains(Gds("setval", "feed_after_print", "40"), sent);
                Assert.Contains(Gds("setval", "dpi", "1"), sent);
                // The save command follows every setval.
                Assert.EndsWith(Gds("do", "save_param_zone"), sent);
                // Not a factory build: no unlock, and the factory-only values stay untouched.
                Assert.DoesNotContain("unlock_para", sent);
                Assert.DoesNotContain("paper_reduce_mode", sent);
                f.Close();
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void Tp585InAFactoryBuildUnlocksFirstAndAlsoWritesTheFactoryValues()
        {
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(Keys(Tp585Block(), "OK"), received);
            try
            {
                // The window of the factory role sets GlobalConst.IsFactory and GlobalDalnerixVar.IsFactory.
                FormSetting_TP585 f = (FormSetting_TP585)SettingsDialog(listener, "TP585", "-Factory");
                Assert.Empty(ShowTp585(f));
                // Only a factory build reads paper_reduce_mode.
                Assert.Contains("getval \"paper_reduce_mode\"", Sent(received));
                // paper_reduce_mode 1 shows the 00010041 text; choosing the 00010042 text writes
                // 0.
                Assert.Equal(GlobalLangVar.SLang_Pos_00010041_11, Get<ComboBox>(f, "cmbSavePaperBack").Text);
                Get<ComboBox>(f, "cmbSavePaperBack").Text = GlobalLangVar.SLang_Pos_00010042_11;
                Assert.Equal(new[] { ResourceMine.SavingSettingOK }, Call(f, "btnOK_Click"));
                string sent = Sent(received);
                // The unlock goes out before any setval.
                Assert.StartsWith(Gds("do", "unlock_para"), sent);
                Assert.Contains(Gds("setval", "paper_reduce_mode", "0"), sent);
                f.Close();
            }
            finally
            {
                // Both flags are static, so they are reset here for the tests that run after this
                // one.
                GlobalConst.IsFactory = false;
                GlobalDalnerixVar.IsFactory = false;
                listener.Stop();
            }
        }

        [Fact]
        public void Tp585MultilingualModeNeitherReadsNorWritesTheEncode()
        {
            Dictionary<string, string> block = Tp585Block();
            // chinese_mode 0 is the multilingual mode, in which select_encode is skipped.
            block["chinese_mode"] = "0";
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(Keys(block, "OK"), received);
            try
            {
                FormSetting_TP585 f = (FormSetting_TP585)SettingsDialog(listener, "TP585");
                Assert.Empty(ShowTp585(f));
                Assert.DoesNotContain("select_encode", Sent(received));
                // Multilingual mode selects the second language entry and turns the encode box
                // off.
                Assert.Equal(1, Get<ComboBox>(f, "cmbLanguageModel").SelectedIndex);
                Assert.False(Get<ComboBox>(f, "cmbChineseMode").Enabled);
                Call(f, "btnOK_Click");
                string sent = Sent(received);
                Assert.Contains(Gds("setval", "chinese_mode", "0"), sent);
                Assert.DoesNotContain("select_encode", sent);
                f.Close();
            }
            finally
            {
                listener.Stop();
            }
        }

        [Theory]
        // A value past the end of its list: the read stops with its message, OK stays off.
        [InlineData("arabic_print_mode", "9", "OK")]
        // The printer refuses a setval, or does not answer it: nothing is saved.
        [InlineData(null, null, "NG")]
        [InlineData(null, null, null)]
        public void Tp585WrongAnswerOrSilenceGivesItsMessage(string key, string value, string setAnswer)
        {
            Dictionary<string, string> block = Tp585Block();
            // With a key, that one getval is answered wrongly; without one, the read is correct
            // and setAnswer decides the setval answer, null meaning no answer at all.
            if (key != null) block[key] = value;
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(Keys(block, setAnswer), received);
            try
            {
                FormSetting_TP585 f = (FormSetting_TP585)SettingsDialog(listener, "TP585");
                List<string> texts = ShowTp585(f);
                if (key != null)
                {
                    // One message is raised and OK stays disabled, so the bad read cannot be
                    // written back.
                    Assert.Single(texts);
                    Assert.False(Get<Button>(f, "btnOK").Enabled);
                }
                else
                {
                    Assert.Empty(texts);
                    // Discarding the read's bytes leaves only the write for the checks below.
                    Sent(received);
                    Assert.Equal(new[] { ResourceMine.SettingsFailure }, Call(f, "btnOK_Click"));
                    string sent = Sent(received);
                    // The write stops at the first setval that fails, so exactly one goes out and
                    // no save follows.
                    Assert.Single(Regex.Matches(sent, "setval").Cast<Match>());
                    Assert.DoesNotContain("save_param_zone", sent);
                }
                f.Close();
            }
            finally
            {
                listener.Stop();
            }
        }

        /// <summary>
        /// chinese_mode 0 here is read back as the second language entry.
        /// </summary>
        private static Dictionary<string, string> Tp582sBlock()
        {
            return new Dictionary<string, string>
            {
                { "character_code_page", "16" }, { "chinese_mode", "0" }, { "buzzer_enable", "1" }, { "buzzer_volum", "3" },
                { "print_density", "3" }, { "print_width", "576" }, { "usb_interface_select", "1" }
            };
        }

        [Fact]
        public void Tp582sShowsTheReadValuesAndWritesTheChangedOne()
        {
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(Keys(Tp582sBlock(), "OK"), received);
            try
            {
                // Padding with commas on both sides makes the match a whole entry of the list
                // rather than part of a longer name.
                Assert.Contains(",TP582S,", "," + GlobalConst.TP582S_ParameterSetting + ",");
                FormSetting_TP582S f = (FormSetting_TP582S)SettingsDialog(listener, "TP582S");
                // The read has finished by the time Show returns, so no timer wait is needed.
                Assert.Empty(FakePrinter.AnswerMessageBoxes(() => f.Show()));
                Assert.Contains("getval \"usb_interface_select\"", Sent(received));
                Assert.Equal("WPC1252", Get<ComboBox>(f, "cmbCodepage").Text);
                Assert.Equal(1, Get<ComboBox>(f, "cbxLanguageMode").SelectedIndex);
                Assert.True(Get<CheckBox>(f, "cbxBuzzerEnable").Checked);
                // The volume is 1-based on the printer, 0-based in the list.
                Assert.Equal(2, Get<ComboBox>(f, "cbxBuzzerVolume").SelectedIndex);
                Assert.Equal("3", Get<ComboBox>(f, "cbxPrintDensity").Text);
                Assert.Equal("80mm(576dots)", Get<ComboBox>(f, "cmbPaperWidth").Text);
                // usb_interface_select 1 selects the second USB entry.
                Assert.Equal(1, Get<ComboBox>(f, "cbxUsbType").SelectedIndex);

                Get<ComboBox>(f, "cbxPrintDensity").Text = "2";
                Assert.Equal(new[] { ResourceMine.SavingSettingOK }, Call(f, "btnOK_Click"));
                string sent = Sent(received);
                // The write sends every key in block order, the changed density included, and ends
                // with the save.
                Assert.Equal(
                    Gds("setval", "character_code_page", "16") + Gds("setval", "chinese_mode", "0") +
                    Gds("setval", "buzzer_enable", "1") + Gds("setval", "buzzer_volum", "3") +
                    Gds("setval", "print_density", "2") + Gds("setval", "print_width", "576") +
                    Gds("setval", "usb_interface_select", "1") + Gds("do", "save_param_zone"), sent);
                // A successful save closes and disposes the dialog.
                Assert.True(f.IsDisposed);
            }
            finally
            {
                listener.Stop();
            }
        }

        [Theory]
        // A volume past the end of the list: the read stops with its message and closes.
        [InlineData("buzzer_volum", "9", "OK")]
        [InlineData(null, null, "NG")]
        [InlineData(null, null, null)]
        public void Tp582sWrongAnswerOrSilenceGivesItsMessage(string key, string value, string setAnswer)
        {
            Dictionary<string, string> block = Tp582sBlock();
            if (key != null) block[key] = value;
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(Keys(block, setAnswer), received);
            try
            {
                FormSetting_TP582S f = (FormSetting_TP582S)SettingsDialog(listener, "TP582S");
                List<string> texts = FakePrinter.AnswerMessageBoxes(() => f.Show());
                if (key != null)
                {
                    Assert.Single(texts);
                    // A bad read raises one message and disposes the dialog.
                    Assert.True(f.IsDisposed);
                }
                else
                {
                    Assert.Empty(texts);
                    Sent(received);
                    Assert.Equal(new[] { ResourceMine.SettingsFailure }, Call(f, "btnOK_Click"));
                    Assert.DoesNotContain("save_param_zone", Sent(received));
                }
            }
            finally
            {
                listener.Stop();
            }
        }

        /// <summary>
        /// The SPL900 takes most of its values as words, such as star or enable, rather than
        /// numbers.
        /// </summary>
        private static Dictionary<string, string> Spl900Block()
        {
            return new Dictionary<string, string>
            {
                { "print_width", "512" }, { "dpi", "203" }, { "emulation", "star" }, { "shiftjis_mode", "disable" },
                { "language_mode", "thai" }, { "top_margin", "5" }, { "lan_multiconn", "multilink" }, { "usb_sn_num", "8" },
                { "usb_sn_enable", "enable" }, { "usb_if_select", "vendor_class" }, { "print_column_72mm", "48" },
                { "usb_serial_no", "AB12.XYZ" }
            };
        }

        [Fact]
        public void Spl900ShowsTheReadValuesAndWritesTheChangedOne()
        {
            MemoryStream received = new MemoryStream();
            // No setval answer is given; the write below still goes through to its success
            // message.
            TcpListener listener = FakePrinter.Start(Keys(Spl900Block()), received);
            try
            {
                // The main window opens it for the model its list names.
                FormSetting_SPL900 f = (FormSetting_SPL900)SettingsDialog(listener, GlobalConst.SPL900_ParaSetting);
                Assert.Empty(FakePrinter.AnswerMessageBoxes(() => f.Show()));
                Assert.Contains("getval \"usb_serial_no\"", Sent(received));
                // 512 maps to the 72 mm entry and star to STAR.
                Assert.Equal("512 dots (72 mm)", Get<ComboBox>(f, "cmbPaperWidth").Text);
                Assert.Equal("203", Get<ComboBox>(f, "cmbDPI").Text);
                Assert.Equal("STAR", Get<ComboBox>(f, "cmbEmulation").Text);
                // disable selects the second JIS entry, multilink the second LAN entry, enable the
                // first serial switch entry and vendor_class the second USB entry.
                Assert.Equal(1, Get<ComboBox>(f, "cmbJISMode").SelectedIndex);
                Assert.Equal("THAI", Get<ComboBox>(f, "cmbLanguageMode").Text);
                Assert.Equal("5mm", Get<ComboBox>(f, "cmbTopMargin").Text);
                Assert.Equal(1, Get<ComboBox>(f, "cmbLanMulticonn").SelectedIndex);
                Assert.Equal(0, Get<ComboBox>(f, "cmbUSBSNSwitch").SelectedIndex);
                Assert.Equal("8", Get<ComboBox>(f, "cmbUSBSNLen").Text);
                Assert.Equal(1, Get<ComboBox>(f, "cmbUSBClass").SelectedIndex);
                Assert.Equal("48", Get<ComboBox>(f, "cmbPrintColumn").Text);
                // usb_serial_no is shown as typed text.
                Assert.Equal("AB12.XYZ", Get<TextBox>(f, "txtStandBy").Text);

                Get<ComboBox>(f, "cmbDPI").Text = "300";
                Assert.Equal(new[] { ResourceMine.SavingSettingOK }, Call(f, "btnSetting_Click"));
                // No save_param_zone is sent. The serial number goes as a raw escape command right
                // after usb_sn_num instead of a setval; its 0x08 equals the length 8 and the eight
                // characters of AB12.XYZ.
                Assert.Equal(
                    Gds("setval", "print_width", "512") + Gds("setval", "dpi", "300") +
                    Gds("setval", "emulation", "star") + Gds("setval", "shiftjis_mode", "disable") +
                    Gds("setval", "language_mode", "thai") + Gds("setval", "top_margin", "5") +
                    Gds("setval", "lan_multiconn", "multilink") + Gds("setval", "usb_sn_enable", "enable") +
                    Gds("setval", "usb_sn_num", "8") + "\x1b##W\x08,AB12.XYZ\n" +
                    Gds("setval", "usb_if_select", "vendor_class") + Gds("setval", "print_column_72mm", "48"), Sent(received));
                f.Close();
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void Spl900SilenceLeavesTheFirstEntriesAndAWrongSerialLengthIsNotSent()
        {
            MemoryStream received = new MemoryStream();
            // The fake answers no command at all.
            TcpListener listener = FakePrinter.Start(c => null, received);
            try
            {
                FormSetting_SPL900 f = (FormSetting_SPL900)SettingsDialog(listener, GlobalConst.SPL900_ParaSetting);
                // No answer: no message, the first paper width, and each switch reads as off.
                Assert.Empty(FakePrinter.AnswerMessageBoxes(() => f.Show()));
                // With no answers the first paper width stays selected and each switch shows its
                // second entry, off.
                Assert.Equal(0, Get<ComboBox>(f, "cmbPaperWidth").SelectedIndex);
                Assert.Equal(1, Get<ComboBox>(f, "cmbJISMode").SelectedIndex);
                Assert.Equal(1, Get<ComboBox>(f, "cmbUSBSNSwitch").SelectedIndex);
                // Discarding the read's bytes leaves only the write for the check below.
                Sent(received);

                Get<ComboBox>(f, "cmbUSBSNSwitch").SelectedIndex = 0;
                // The serial is switched on with length entry 1, which does not fit the eight
                // characters typed.
                Get<ComboBox>(f, "cmbUSBSNLen").SelectedIndex = 1;
                Get<TextBox>(f, "txtStandBy").Text = "AB12.XYZ";
                Assert.Equal(new[] { ResourceMine.USBLenErr }, Call(f, "btnSetting_Click"));
                // The length is checked before anything is sent, so the stream stays empty.
                Assert.Equal("", Sent(received));
                f.Close();
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
