using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.Printer.Settings;
using Xunit;

namespace JalnoTra.Tests
{
    /// <summary>
    /// The TP585, TP582S and SPL900 settings dialogs against a fake printer that answers each
    /// getval "key" with its value ended by 0x00 and each setval with setAnswer.
    /// </summary>
    [Collection("Global")]
    public class SettingsDialogs4Tests
    {
        private const string Cmd = "\x1b\x1c& V1 ";

        private static Func<byte[], byte[]> Answers(Dictionary<string, string> values, string setAnswer = "OK")
        {
            return chunk =>
            {
                string cmd = Encoding.ASCII.GetString(chunk);
                Match m = Regex.Match(cmd, "getval \"(\\w+)\"");
                string value;
                if (m.Success)
                {
                    return values.TryGetValue(m.Groups[1].Value, out value) ? Encoding.ASCII.GetBytes(value + "\0") : null;
                }
                return cmd.Contains("setval ") && setAnswer != null ? Encoding.ASCII.GetBytes(setAnswer + "\0") : null;
            };
        }

        /// <summary>
        /// The printer as the main window hands it over: its model is the current one.
        /// </summary>
        private static BasePrinter Printer(TcpListener listener, string model)
        {
            GlobalLangVar.MY_CurCulture = "en-US";
            GlobalLangVar.InitLanguage();
            GlobalCmnDalnerixVar.CurrBriteto.TheModelName = model;
            GlobalCmnDalnerixVar.CurrBriteto.DoAfterInitPara_TheModelName();
            return FakePrinter.PrinterOn(listener, model);
        }

        private static T Field<T>(Form f, string name)
        {
            return (T)f.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
        }

        private static void Call(Form f, string name)
        {
            f.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
        }

        private static string Sent(MemoryStream received)
        {
            lock (received)
            {
                string s = Encoding.ASCII.GetString(received.ToArray());
                received.SetLength(0);
                return s;
            }
        }

        /// <summary>
        /// Shows the TP585 dialog and waits until the read its Load armed has run.
        /// </summary>
        private static List<string> ShowTp585(FormSetting_TP585 f)
        {
            return FakePrinter.AnswerMessageBoxes(() =>
            {
                f.Show();
                DateTime end = DateTime.Now.AddSeconds(30);
                while (Field<Timer>(f, "tmGet").Enabled && DateTime.Now < end)
                {
                    Application.DoEvents();
                }
            });
        }

        private static Dictionary<string, string> Tp585Block()
        {
            return new Dictionary<string, string>
            {
                { "arabic_print_mode", "2" }, { "vietnamese", "1" }, { "print_density", "3" }, { "chinese_mode", "1" },
                { "select_encode", "1" }, { "print_width", "576" }, { "uart_baudrate", "115200" }, { "uart_databits", "8" },
                { "uart_stopbits", "2" }, { "uart_parity", "1" }, { "uart_flow_mode", "1" }, { "character_code_page", "16" },
                { "international_character", "3" }, { "cut_enable", "1" }, { "cover_cut", "1" }, { "poweron_cut", "0" },
                { "auto_line_feed", "1" }, { "cut_buzzer_enable", "\x01\x03\x05\x07" }, { "dpi", "1" },
                { "usb_interface_select", "1" }, { "com_port_select", "0" }, { "buzzer_enable", "1" }, { "buzzer_volum", "3" },
                { "feed_after_print", "43" }, { "paper_reduce_mode", "1" }
            };
        }

        [Fact]
        public void Tp585ShowsTheReadValuesAndWritesTheChangedOne()
        {
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(Answers(Tp585Block()), received);
            try
            {
                FormSetting_TP585 f = new FormSetting_TP585(Printer(listener, GlobalConst.TP585_ParameterSetting.Trim(',')));
                Assert.Empty(ShowTp585(f));
                Assert.Contains("getval \"feed_after_print\"", Sent(received));
                Assert.Equal("3", Field<ComboBox>(f, "comboBox1").Text);
                Assert.Equal("80mm(576dots)", Field<ComboBox>(f, "cmbPaperWidth").Text);
                Assert.Equal("115200", Field<ComboBox>(f, "cmbBaudRate").Text);
                Assert.Equal(GlobalLangVar.SLang_Handshaking_XON_XOFF, Field<ComboBox>(f, "cmbHandshaking").Text);
                Assert.Equal("WPC1252", Field<ComboBox>(f, "cmbCodepage").Text);
                Assert.Equal("U.K.", Field<ComboBox>(f, "cmbInternatCharSet").Text);
                Assert.Equal(0, Field<ComboBox>(f, "cmbLanguageModel").SelectedIndex);
                Assert.Equal(GlobalLangVar.SLang_All_00210092_16, Field<ComboBox>(f, "cmbChineseMode").Text);
                Assert.True(Field<RadioButton>(f, "radioButton1").Checked);
                Assert.True(Field<RadioButton>(f, "radioButton3").Checked);
                Assert.Equal(ResourceMine.BtTitle, Field<ComboBox>(f, "cbxCommPort").Text);
                Assert.Equal("3", Field<ComboBox>(f, "comboBox4").Text);
                // The cut buzzer block: enable, beep times, beeping time, stop time.
                Assert.True(Field<CheckBox>(f, "checkBox2").Checked);
                Assert.Equal("3", Field<TextBox>(f, "txtBeepTimes").Text);
                Assert.Equal("5", Field<TextBox>(f, "txtBeepingTime").Text);
                Assert.Equal("7", Field<TextBox>(f, "txtTimeForStopBeeping").Text);
                // Feed after print is kept in units of 8 and shown whole: 43 shows 5.
                Assert.Equal("5", Field<TextBox>(f, "txtFeedAfterPrint").Text);
                Assert.True(Field<Button>(f, "btnOK").Enabled);

                Field<ComboBox>(f, "cmbBaudRate").Text = "9600";
                List<string> texts = FakePrinter.AnswerMessageBoxes(() => Call(f, "btnOK_Click"));
                Assert.Equal(new[] { ResourceMine.SavingSettingOK }, texts);
                string sent = Sent(received);
                Assert.Contains(Cmd + "setval \"uart_baudrate\" \"9600\"\r\n", sent);
                Assert.Contains(Cmd + "setval \"cut_buzzer_enable\" \"\x01\x03\x05\x07\"\r\n", sent);
                Assert.Contains(Cmd + "setval \"feed_after_print\" \"40\"\r\n", sent);
                Assert.EndsWith(Cmd + "do \"save_param_zone\"\r\n", sent);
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
            TcpListener listener = FakePrinter.Start(Answers(Tp585Block()), received);
            try
            {
                GlobalConst.IsFactory = true;
                GlobalDalnerixVar.IsFactory = true;
                FormSetting_TP585 f = new FormSetting_TP585(Printer(listener, "TP585"));
                Assert.Empty(ShowTp585(f));
                Assert.Contains("getval \"paper_reduce_mode\"", Sent(received));
                Assert.Equal(GlobalLangVar.SLang_Pos_00010041_11, Field<ComboBox>(f, "cmbSavePaperBack").Text);
                Field<ComboBox>(f, "cmbSavePaperBack").Text = GlobalLangVar.SLang_Pos_00010042_11;
                Assert.Equal(new[] { ResourceMine.SavingSettingOK }, FakePrinter.AnswerMessageBoxes(() => Call(f, "btnOK_Click")));
                string sent = Sent(received);
                Assert.StartsWith(Cmd + "do \"unlock_para\"\r\n", sent);
                Assert.Contains(Cmd + "setval \"paper_reduce_mode\" \"0\"\r\n", sent);
                f.Close();
            }
            finally
            {
                GlobalConst.IsFactory = false;
                GlobalDalnerixVar.IsFactory = false;
                listener.Stop();
            }
        }

        [Fact]
        public void Tp585MultilingualModeNeitherReadsNorWritesTheEncode()
        {
            Dictionary<string, string> block = Tp585Block();
            block["chinese_mode"] = "0";
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(Answers(block), received);
            try
            {
                FormSetting_TP585 f = new FormSetting_TP585(Printer(listener, "TP585"));
                Assert.Empty(ShowTp585(f));
                Assert.DoesNotContain("select_encode", Sent(received));
                Assert.Equal(1, Field<ComboBox>(f, "cmbLanguageModel").SelectedIndex);
                Assert.False(Field<ComboBox>(f, "cmbChineseMode").Enabled);
                FakePrinter.AnswerMessageBoxes(() => Call(f, "btnOK_Click"));
                string sent = Sent(received);
                Assert.Contains(Cmd + "setval \"chinese_mode\" \"0\"\r\n", sent);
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
            if (key != null) block[key] = value;
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(Answers(block, setAnswer), received);
            try
            {
                FormSetting_TP585 f = new FormSetting_TP585(Printer(listener, "TP585"));
                List<string> texts = ShowTp585(f);
                if (key != null)
                {
                    Assert.Single(texts);
                    Assert.False(Field<Button>(f, "btnOK").Enabled);
                }
                else
                {
                    Assert.Empty(texts);
                    Sent(received);
                    Assert.Equal(new[] { ResourceMine.SettingsFailure }, FakePrinter.AnswerMessageBoxes(() => Call(f, "btnOK_Click")));
                    string sent = Sent(received);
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
            TcpListener listener = FakePrinter.Start(Answers(Tp582sBlock()), received);
            try
            {
                Assert.Contains(",TP582S,", "," + GlobalConst.TP582S_ParameterSetting + ",");
                FormSetting_TP582S f = new FormSetting_TP582S(Printer(listener, "TP582S"));
                Assert.Empty(FakePrinter.AnswerMessageBoxes(() => f.Show()));
                Assert.Contains("getval \"usb_interface_select\"", Sent(received));
                Assert.Equal("WPC1252", Field<ComboBox>(f, "cmbCodepage").Text);
                Assert.Equal(1, Field<ComboBox>(f, "cbxLanguageMode").SelectedIndex);
                Assert.True(Field<CheckBox>(f, "cbxBuzzerEnable").Checked);
                // The volume is 1-based on the printer, 0-based in the list.
                Assert.Equal(2, Field<ComboBox>(f, "cbxBuzzerVolume").SelectedIndex);
                Assert.Equal("3", Field<ComboBox>(f, "cbxPrintDensity").Text);
                Assert.Equal("80mm(576dots)", Field<ComboBox>(f, "cmbPaperWidth").Text);
                Assert.Equal(1, Field<ComboBox>(f, "cbxUsbType").SelectedIndex);

                Field<ComboBox>(f, "cbxPrintDensity").Text = "2";
                Assert.Equal(new[] { ResourceMine.SavingSettingOK }, FakePrinter.AnswerMessageBoxes(() => Call(f, "btnOK_Click")));
                string sent = Sent(received);
                Assert.Equal(
                    Cmd + "setval \"character_code_page\" \"16\"\r\n" + Cmd + "setval \"chinese_mode\" \"0\"\r\n" +
                    Cmd + "setval \"buzzer_enable\" \"1\"\r\n" + Cmd + "setval \"buzzer_volum\" \"3\"\r\n" +
                    Cmd + "setval \"print_density\" \"2\"\r\n" + Cmd + "setval \"print_width\" \"576\"\r\n" +
                    Cmd + "setval \"usb_interface_select\" \"1\"\r\n" + Cmd + "do \"save_param_zone\"\r\n", sent);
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
            TcpListener listener = FakePrinter.Start(Answers(block, setAnswer), received);
            try
            {
                FormSetting_TP582S f = new FormSetting_TP582S(Printer(listener, "TP582S"));
                List<string> texts = FakePrinter.AnswerMessageBoxes(() => f.Show());
                if (key != null)
                {
                    Assert.Single(texts);
                    Assert.True(f.IsDisposed);
                }
                else
                {
                    Assert.Empty(texts);
                    Sent(received);
                    Assert.Equal(new[] { ResourceMine.SettingsFailure }, FakePrinter.AnswerMessageBoxes(() => Call(f, "btnOK_Click")));
                    Assert.DoesNotContain("save_param_zone", Sent(received));
                }
            }
            finally
            {
                listener.Stop();
            }
        }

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
            TcpListener listener = FakePrinter.Start(Answers(Spl900Block(), null), received);
            try
            {
                // The main window opens it for the model its list names.
                FormSetting_SPL900 f = new FormSetting_SPL900(Printer(listener, GlobalConst.SPL900_ParaSetting));
                Assert.Empty(FakePrinter.AnswerMessageBoxes(() => f.Show()));
                Assert.Contains("getval \"usb_serial_no\"", Sent(received));
                Assert.Equal("512 dots (72 mm)", Field<ComboBox>(f, "cmbPaperWidth").Text);
                Assert.Equal("203", Field<ComboBox>(f, "cmbDPI").Text);
                Assert.Equal("STAR", Field<ComboBox>(f, "cmbEmulation").Text);
                Assert.Equal(1, Field<ComboBox>(f, "cmbJISMode").SelectedIndex);
                Assert.Equal("THAI", Field<ComboBox>(f, "cmbLanguageMode").Text);
                Assert.Equal("5mm", Field<ComboBox>(f, "cmbTopMargin").Text);
                Assert.Equal(1, Field<ComboBox>(f, "cmbLanMulticonn").SelectedIndex);
                Assert.Equal(0, Field<ComboBox>(f, "cmbUSBSNSwitch").SelectedIndex);
                Assert.Equal("8", Field<ComboBox>(f, "cmbUSBSNLen").Text);
                Assert.Equal(1, Field<ComboBox>(f, "cmbUSBClass").SelectedIndex);
                Assert.Equal("48", Field<ComboBox>(f, "cmbPrintColumn").Text);
                Assert.Equal("AB12.XYZ", Field<TextBox>(f, "txtStandBy").Text);

                Field<ComboBox>(f, "cmbDPI").Text = "300";
                Assert.Equal(new[] { ResourceMine.SavingSettingOK }, FakePrinter.AnswerMessageBoxes(() => Call(f, "btnSetting_Click")));
                Assert.Equal(
                    Cmd + "setval \"print_width\" \"512\"\r\n" + Cmd + "setval \"dpi\" \"300\"\r\n" +
                    Cmd + "setval \"emulation\" \"star\"\r\n" + Cmd + "setval \"shiftjis_mode\" \"disable\"\r\n" +
                    Cmd + "setval \"language_mode\" \"thai\"\r\n" + Cmd + "setval \"top_margin\" \"5\"\r\n" +
                    Cmd + "setval \"lan_multiconn\" \"multilink\"\r\n" + Cmd + "setval \"usb_sn_enable\" \"enable\"\r\n" +
                    Cmd + "setval \"usb_sn_num\" \"8\"\r\n" + "\x1b##W\x08,AB12.XYZ\n" +
                    Cmd + "setval \"usb_if_select\" \"vendor_class\"\r\n" + Cmd + "setval \"print_column_72mm\" \"48\"\r\n", Sent(received));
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
            TcpListener listener = FakePrinter.Start(c => null, received);
            try
            {
                FormSetting_SPL900 f = new FormSetting_SPL900(Printer(listener, GlobalConst.SPL900_ParaSetting));
                // No answer: no message, the first paper width, and each switch reads as off.
                Assert.Empty(FakePrinter.AnswerMessageBoxes(() => f.Show()));
                Assert.Equal(0, Field<ComboBox>(f, "cmbPaperWidth").SelectedIndex);
                Assert.Equal(1, Field<ComboBox>(f, "cmbJISMode").SelectedIndex);
                Assert.Equal(1, Field<ComboBox>(f, "cmbUSBSNSwitch").SelectedIndex);
                Sent(received);

                Field<ComboBox>(f, "cmbUSBSNSwitch").SelectedIndex = 0;
                Field<ComboBox>(f, "cmbUSBSNLen").SelectedIndex = 1;
                Field<TextBox>(f, "txtStandBy").Text = "AB12.XYZ";
                Assert.Equal(new[] { ResourceMine.USBLenErr }, FakePrinter.AnswerMessageBoxes(() => Call(f, "btnSetting_Click")));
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
