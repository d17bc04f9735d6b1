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
using BRITETO.PrinterSetting;
using Xunit;

namespace JalnoTra.Tests
{
    /// <summary>
    /// The settings dialogs of R42P, A300S, T300PRO (parameters by key: getval/setval) and
    /// LPG4NoNet (a 256-byte settings block), opened as the main window opens them.
    /// </summary>
    [Collection("Global")]
    public class SettingsDialogs3Tests
    {
        /// <summary>
        /// Answers each getval with the value of its key ended by 0x00 (unknown key: no answer),
        /// each setval with setvalAnswer (null: none).
        /// </summary>
        private static Func<byte[], byte[]> Keys(Dictionary<string, string> values, string setvalAnswer)
        {
            return c =>
            {
                string s = Encoding.ASCII.GetString(c);
                Match m = Regex.Match(s, "getval \"([^\"]+)\"");
                string value;
                if (m.Success)
                    return values.TryGetValue(m.Groups[1].Value, out value) ? Encoding.ASCII.GetBytes(value + "\0") : null;
                if (s.Contains("setval ") && setvalAnswer != null)
                    return Encoding.ASCII.GetBytes(setvalAnswer + "\0");
                return null;
            };
        }

        /// <summary>
        /// The key commands received, each without its ESC FS "& V1 " start and CR LF end.
        /// </summary>
        private static List<string> Commands(MemoryStream received)
        {
            string s;
            lock (received) s = Encoding.ASCII.GetString(received.ToArray());
            return s.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Replace("\x1b\x1c& V1 ", "")).ToList();
        }

        private static void Clear(MemoryStream received)
        {
            lock (received) received.SetLength(0);
        }

        private static List<string> Call(Form form, string handler)
        {
            MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            return FakePrinter.AnswerMessageBoxes(() => m.Invoke(form, new object[] { form, EventArgs.Empty }), DialogResult.OK);
        }

        private static T Ctl<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// The main window's current printer profile for the model.
        /// </summary>
        private static void SetModel(string model)
        {
            GlobalLangVar.MY_CurCulture = "en-US";
            GlobalLangVar.InitLanguage();
            GlobalCmnDalnerixVar.CurrBriteto.TheModelName = model;
            GlobalCmnDalnerixVar.CurrBriteto.DoAfterInitPara_TheModelName();
        }

        private static Dictionary<string, string> R42PValues()
        {
            return new Dictionary<string, string>
            {
                { "print_density", "5" }, { "print_speed", "3" }, { "uart_baudrate", "2" }, { "buzzer_volum", "1" },
                { "back_light", "3" }, { "RePrintSwitch", "1" }, { "min_study_paper_length", "120" }, { "character_code_page", "16" },
            };
        }

        [Fact]
        public void R42PShowsTheKeysItReadsAndWritesThemBackWithTheChange()
        {
            SetModel("R42P");
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(Keys(R42PValues(), null), received);
            try
            {
                FormSetting_R42P form = new FormSetting_R42P(FakePrinter.PrinterOn(listener, "R42P"));
                Assert.Empty(Call(form, "FormSetting_R42P_Load"));
                Assert.Equal("5", Ctl<ComboBox>(form, "cmbPrintDensity").Text);
                Assert.Equal("3", Ctl<ComboBox>(form, "cmbPrintSpeed").Text);
                Assert.Equal("38400", Ctl<ComboBox>(form, "cmbBaudRate").Text);
                Assert.Equal(1, Ctl<ComboBox>(form, "cmbBuzzerFrequency").SelectedIndex);
                Assert.Equal(3, Ctl<ComboBox>(form, "cmbBackLight").SelectedIndex);
                Assert.Equal(GlobalLangVar.SLang_Pos_00010041_11, Ctl<ComboBox>(form, "cmbRePrintSwitch").Text);
                Assert.Equal("120", Ctl<TextBox>(form, "txtMinStudyPaperLength").Text);
                Assert.Equal("WPC1252", Ctl<ComboBox>(form, "cmbCodepage").Text);

                Ctl<ComboBox>(form, "cmbBaudRate").SelectedIndex = 4;
                Clear(received);
                Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.SetOKRestaring }, Call(form, "btnWrite_Click"));
                Assert.Equal(new[]
                {
                    "setval \"print_density\" \"5\"", "setval \"print_speed\" \"3\"", "setval \"uart_baudrate\" \"4\"",
                    "setval \"buzzer_volum\" \"1\"", "setval \"back_light\" \"3\"", "setval \"RePrintSwitch\" \"1\"",
                    "setval \"min_study_paper_length\" \"120\"", "setval \"character_code_page\" \"16\"", "do \"reset_printer\"",
                }, Commands(received));
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void R42PStopsReadingAtAnIndexBeyondItsListAndRefusesALengthOutOfRange()
        {
            SetModel("R42P");
            Dictionary<string, string> values = R42PValues();
            values["uart_baudrate"] = "9";
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(Keys(values, null), received);
            try
            {
                FormSetting_R42P form = new FormSetting_R42P(FakePrinter.PrinterOn(listener, "R42P"));
                List<string> texts = Call(form, "FormSetting_R42P_Load");
                Assert.Single(texts);
                Assert.DoesNotContain("getval \"buzzer_volum\"", Commands(received));

                // 8 to 999: a message, and nothing is sent.
                Ctl<TextBox>(form, "txtMinStudyPaperLength").Text = "1000";
                Clear(received);
                Assert.Single(Call(form, "btnWrite_Click"));
                Assert.Empty(Commands(received));
            }
            finally
            {
                listener.Stop();
            }
        }

        private static Dictionary<string, string> A300SValues()
        {
            return new Dictionary<string, string>
            {
                { "bt_pwd", "1234" }, { "bt_need_pwd", "1" }, { "paper_mode", "2" }, { "print_density", "2" },
                { "suspend_time", "1200" }, { "power_off_time", "180" }, { "position_to_cut", "40" },
                { "position_to_print", "16" }, { "customer_id", "3" }, { "feed_after_cover_in", "1" },
            };
        }

        private static FormSetting_A300S OpenA300S(TcpListener listener)
        {
            BasePrinter printer = FakePrinter.PrinterOn(listener, "A300");
            FormSetting_A300S form = new FormSetting_A300S(printer.ModelName);
            form.SetPrinter(printer);
            return form;
        }

        [Fact]
        public void A300SShowsTheKeysItReadsAndWritesThemBackWithTheChange()
        {
            SetModel("A300");
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(Keys(A300SValues(), null), received);
            try
            {
                FormSetting_A300S form = OpenA300S(listener);
                Assert.Empty(Call(form, "FormSetting_Load"));
                Assert.Equal("1234", Ctl<TextBox>(form, "txtPassword").Text);
                // Printer flag 1 (a password is needed): simple pairing off.
                Assert.False(Ctl<CheckBox>(form, "chkSimplePairing").Checked);
                Assert.Equal(1, Ctl<ComboBox>(form, "cmbPaperType").SelectedIndex);
                Assert.Equal("2", Ctl<ComboBox>(form, "cmbPrintDensity").Text);
                // Seconds: 1200 is 20 min, 180 is 3 (the list of power-off times).
                Assert.Equal("20", Ctl<ComboBox>(form, "cmbStandBy").Text);
                Assert.Equal(3, Ctl<ComboBox>(form, "cmbPowerDown").SelectedIndex);
                // Dots, 8 a millimetre.
                Assert.Equal("5", Ctl<TextBox>(form, "txtFeedAfterLocation").Text);
                Assert.Equal("2", Ctl<TextBox>(form, "textBox1").Text);
                Assert.Equal(3, Ctl<ComboBox>(form, "cmbExpress").SelectedIndex);
                Assert.Equal(1, Ctl<ComboBox>(form, "comboBox1").SelectedIndex);

                Ctl<ComboBox>(form, "cmbStandBy").SelectedIndex = 3;
                Clear(received);
                Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess }, Call(form, "btnWrite_Click"));
                Assert.Equal(new[]
                {
                    "setval \"bt_pwd\" \"1234\"", "setval \"bt_need_pwd\" \"1\"", "setval \"paper_mode\" \"2\"",
                    "setval \"print_density\" \"2\"", "setval \"suspend_time\" \"1800\"", "setval \"power_off_time\" \"180\"",
                    "setval \"position_to_cut\" \"40\"", "setval \"position_to_print\" \"16\"", "setval \"customer_id\" \"3\"",
                    "setval \"feed_after_cover_in\" \"1\"", "do \"reset_printer\"",
                }, Commands(received));
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void A300SShowsTheFirstBadValueOnceReadsOnAndWantsAFourCharacterPassword()
        {
            SetModel("A300");
            Dictionary<string, string> values = A300SValues();
            // 100 minutes: beyond the standby list.
            values["suspend_time"] = "6000";
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(Keys(values, null), received);
            try
            {
                FormSetting_A300S form = OpenA300S(listener);
                Assert.Single(Call(form, "FormSetting_Load"));
                Assert.Equal(3, Ctl<ComboBox>(form, "cmbPowerDown").SelectedIndex);
                Assert.Equal(1, Ctl<ComboBox>(form, "comboBox1").SelectedIndex);

                Ctl<TextBox>(form, "txtPassword").Text = "123";
                Clear(received);
                Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.BTPWD4Len }, Call(form, "btnWrite_Click"));
                Assert.Empty(Commands(received));
            }
            finally
            {
                listener.Stop();
            }
        }

        private static Dictionary<string, string> T300PROValues()
        {
            return new Dictionary<string, string>
            {
                { "paper_mode", "1" }, { "blacklabel_position", "1" }, { "print_density", "2" }, { "feed_after_cover_in", "1" },
                { "feed_after_power_on", "0" }, { "suspend_time", "30" }, { "power_off_time", "120" }, { "print_speed", "2" },
                { "position_to_cut", "65496" }, { "position_to_print", "24" }, { "protocol", "1" }, { "menu_language", "1" },
            };
        }

        [Fact]
        public void T300PROShowsTheKeysItReadsAndWritesThemBackWithTheChange()
        {
            SetModel("T300PRO");
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(Keys(T300PROValues(), "OK"), received);
            try
            {
                FormSetting_T300PRO form = new FormSetting_T300PRO(FakePrinter.PrinterOn(listener, "T300PRO"));
                Assert.Empty(Call(form, "FormSetting_T300PRO_Load"));
                Assert.Equal(1, Ctl<ComboBox>(form, "cmbPaperType").SelectedIndex);
                // Black mark paper: its position is read too.
                Assert.Equal(1, Ctl<ComboBox>(form, "cbxBlackLabel").SelectedIndex);
                Assert.Equal("2", Ctl<ComboBox>(form, "cmbPrintDensity").Text);
                Assert.Equal(1, Ctl<ComboBox>(form, "cbxFeed").SelectedIndex);
                Assert.Equal(0, Ctl<ComboBox>(form, "cbxFeedAfterPowerOn").SelectedIndex);
                Assert.Equal("30", Ctl<ComboBox>(form, "cmbStandBy").Text);
                Assert.Equal("120", Ctl<ComboBox>(form, "cbxPowerDown").Text);
                Assert.Equal("2", Ctl<ComboBox>(form, "cbxPrintSpeed").Text);
                // 16 bits: 65496 is -40 dots, -5 mm.
                Assert.Equal("-5", Ctl<TextBox>(form, "txtFeedAfterLocation").Text);
                Assert.Equal("3", Ctl<TextBox>(form, "tbxBeginPrintPosition").Text);
                Assert.Equal("TSPL", Ctl<ComboBox>(form, "cmbProtocolType").Text);
                Assert.Equal(GlobalLangVar.SLang_All_00230307_02, Ctl<ComboBox>(form, "cmbDisplayLang").Text);

                Ctl<ComboBox>(form, "cmbPrintDensity").SelectedIndex = 3;
                Clear(received);
                Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess + Environment.NewLine + BRITETO.Printer.PrinterConfigure.ResourceMine.WaitForRestaring },
                    Call(form, "btnWrite_Click"));
                Assert.Equal(new[]
                {
                    "setval \"paper_mode\" \"1\"", "setval \"blacklabel_position\" \"1\"", "setval \"print_density\" \"3\"",
                    "setval \"feed_after_cover_in\" \"1\"", "setval \"feed_after_power_on\" \"0\"", "setval \"suspend_time\" \"30\"",
                    "setval \"power_off_time\" \"120\"", "setval \"print_speed\" \"2\"", "setval \"position_to_cut\" \"-40\"",
                    "setval \"position_to_print\" \"24\"", "setval \"protocol\" \"1\"", "setval \"menu_language\" \"1\"",
                    "do \"save_param_zone\"", "do \"reset_printer\"",
                }, Commands(received));
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void T300PROStopsAtAnIndexBeyondItsListAndAtASetvalNotAnsweredOK()
        {
            SetModel("T300PRO");
            Dictionary<string, string> values = T300PROValues();
            values["paper_mode"] = "5";
            MemoryStream received = new MemoryStream();
            // Reads answered, setvals not.
            TcpListener listener = FakePrinter.Start(Keys(values, null), received);
            try
            {
                FormSetting_T300PRO form = new FormSetting_T300PRO(FakePrinter.PrinterOn(listener, "T300PRO"));
                Assert.Single(Call(form, "FormSetting_T300PRO_Load"));
                Assert.Equal(new[] { "getval \"paper_mode\"" }, Commands(received));

                foreach (string name in new[] { "cmbPaperType", "cmbPrintDensity", "cbxFeed", "cbxFeedAfterPowerOn", "cmbStandBy", "cbxPowerDown", "cbxPrintSpeed" })
                {
                    Ctl<ComboBox>(form, name).SelectedIndex = 0;
                }
                Clear(received);
                Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure }, Call(form, "btnWrite_Click"));
                // The first setval without "OK" ends the write: nothing more, no save, no reset.
                Assert.Equal(new[] { "setval \"paper_mode\" \"0\"" }, Commands(received));
            }
            finally
            {
                listener.Stop();
            }
        }

        /// <summary>
        /// A settings block: marker 0x78, the values at their places, the sum of bytes 0 to 253 in
        /// 254 (low) and 255 (high).
        /// </summary>
        private static byte[] LPG4Block()
        {
            byte[] b = new byte[256];
            for (int i = 0; i < b.Length; i++) b[i] = (byte)(i * 7);
            b[0] = 0x78;
            b[4] = 2; b[105] = 1; b[107] = 1; b[56] = 3; b[55] = 16; b[58] = 1; b[76] = 1; b[83] = 1;
            b[70] = 320 % 256; b[71] = 320 / 256; b[68] = 800 % 256; b[69] = 800 / 256;
            b[100] = 0; b[113] = 1; b[114] = 7; b[34] = 9;
            // Heat adjust -2: its low byte with 255 as the sign.
            b[130] = 254; b[131] = 255;
            b[132] = 4; b[134] = 96; b[135] = 0;
            SetSum(b);
            return b;
        }

        private static void SetSum(byte[] b)
        {
            int sum = b.Take(254).Sum(x => x);
            b[254] = (byte)(sum % 256);
            b[255] = (byte)(sum / 256);
        }

        private static bool Starts(byte[] c, params byte[] start)
        {
            return c.Take(start.Length).SequenceEqual(start);
        }

        /// <summary>
        /// The main window's way: the printer's protocol first (IsESCProtocol), then the dialog.
        /// </summary>
        private static FormSetting_LPG4NoNet OpenLPG4NoNet(TcpListener listener)
        {
            BasePrinter printer = FakePrinter.PrinterOn(listener, "LPG4无Ethernet");
            FormSetting_LPG4NoNet form = new FormSetting_LPG4NoNet();
            form.SetPrinter(printer);
            form.WhichProtocol = printer.IsESCProtocol();
            form.IsFactory = GlobalConst.IsFactory;
            return form;
        }

        [Fact]
        public void LPG4NoNetShowsTheBlockItReadsAndWritesItBackWithTheChange()
        {
            SetModel("LPG4无Ethernet");
            byte[] block = LPG4Block();
            MemoryStream received = new MemoryStream();
            // A TSPL printer: silent to DLE EOT 1, answers ESC ! ?, firmware 1.02.00 (120, from 102 on
            // the anti-stick feed can be set).
            TcpListener listener = FakePrinter.Start(c =>
                Starts(c, 0x1B, 0x21, 0x3F) ? new byte[] { 0x01 }
                : Starts(c, 0x1D, 0x49, 0x41) ? Encoding.ASCII.GetBytes("_1.02.00\0")
                : Starts(c, 0x5A, 0x5A, 0x5A, 0x43, 0x52, 0x0A) ? block : null, received);
            try
            {
                FormSetting_LPG4NoNet form = OpenLPG4NoNet(listener);
                Assert.Equal(1, form.WhichProtocol);
                Assert.Empty(Call(form, "FormSetting_Load"));
                Assert.Equal("38400", Ctl<ComboBox>(form, "cmbBaudRate").Text);
                Assert.Equal(1, Ctl<ComboBox>(form, "cmbParity").SelectedIndex);
                Assert.Equal(1, Ctl<ComboBox>(form, "cmbStopBits").SelectedIndex);
                Assert.Equal("U.K.", Ctl<ComboBox>(form, "cmbInternatCharSet").Text);
                Assert.Equal("WPC1252", Ctl<ComboBox>(form, "cmbCodepage").Text);
                Assert.Equal(1, Ctl<ComboBox>(form, "cmbPaperType").SelectedIndex);
                Assert.True(Ctl<RadioButton>(form, "rdoPrintType2").Checked);
                Assert.True(Ctl<RadioButton>(form, "rdoAutoFeedLabelEnable").Checked);
                Assert.Equal("40", Ctl<TextBox>(form, "txtLabelLength").Text);
                Assert.Equal("100", Ctl<TextBox>(form, "txtMaxMarkLength").Text);
                Assert.True(Ctl<RadioButton>(form, "rdoReprintDisable").Checked);
                Assert.True(Ctl<RadioButton>(form, "rdoPrintReprintHintE").Checked);
                Assert.Equal("7", Ctl<TextBox>(form, "txtPreventGluePaper").Text);
                Assert.True(Ctl<TextBox>(form, "txtPreventGluePaper").Enabled);
                Assert.Equal("9", Ctl<ComboBox>(form, "cmbPrintDensity").Text);
                Assert.Equal("-2", Ctl<ComboBox>(form, "cmbHeatAdjust").Text);
                Assert.Equal("4", Ctl<ComboBox>(form, "cmbPrintSpeed").Text);
                Assert.Equal("6", Ctl<TextBox>(form, "txtMinLabelLength").Text);

                Ctl<ComboBox>(form, "cmbPrintDensity").SelectedIndex = 12;
                Clear(received);
                Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess }, Call(form, "btnWrite_Click"));
                // The block as read, density 12, the sum three higher.
                byte[] written = (byte[])block.Clone();
                written[34] = 12;
                SetSum(written);
                Assert.Equal(block[254] + 3, written[254]);
                byte[] expected = new byte[] { 0x5A, 0x5A, 0x5A, 0x43, 0x57, 0x20 }.Concat(written).Concat(new byte[] { 0x0D, 0x0A }).ToArray();
                lock (received) Assert.Equal(expected, received.ToArray());
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void LPG4NoNetOnAnESCPrinterAsksWith1262AndWrites1263AndTheBlock()
        {
            SetModel("LPG4无Ethernet");
            byte[] block = LPG4Block();
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(c =>
                Starts(c, 0x10, 0x04, 0x01) ? new byte[] { 0x12 } : Starts(c, 0x12, 0x62) ? block : null, received);
            try
            {
                FormSetting_LPG4NoNet form = OpenLPG4NoNet(listener);
                Assert.Equal(0, form.WhichProtocol);
                Clear(received);
                Assert.Empty(Call(form, "FormSetting_Load"));
                lock (received) Assert.Equal(new byte[] { 0x12, 0x62 }, received.ToArray());
                Clear(received);
                Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess }, Call(form, "btnWrite_Click"));
                lock (received) Assert.Equal(new byte[] { 0x12, 0x63 }.Concat(block), received.ToArray());
            }
            finally
            {
                listener.Stop();
            }
        }

        [Theory]
        [InlineData("sum", "CheckCodeMismatched")]
        [InlineData("marker", "ReadDataNotSucess")]
        [InlineData("silence", "ReadDataNotSucess")]
        public void LPG4NoNetRefusesABlockWithAWrongSumOrMarkerOrNone(string fault, string message)
        {
            SetModel("LPG4无Ethernet");
            byte[] block = LPG4Block();
            if (fault == "sum")
            {
                block[255]++;
            }
            if (fault == "marker")
            {
                // The sum made anew: only the marker is wrong.
                block[0] = 0x79;
                SetSum(block);
            }
            TcpListener listener = FakePrinter.Start(c =>
                Starts(c, 0x10, 0x04, 0x01) ? new byte[] { 0x12 } : Starts(c, 0x12, 0x62) && fault != "silence" ? block : null, new MemoryStream());
            try
            {
                FormSetting_LPG4NoNet form = OpenLPG4NoNet(listener);
                string text = (string)typeof(BRITETO.Printer.PrinterConfigure.ResourceMine).GetProperty(message).GetValue(null);
                Assert.Equal(new[] { text }, Call(form, "FormSetting_Load"));
                // Nothing of the block is shown.
                Assert.Equal(-1, Ctl<ComboBox>(form, "cmbBaudRate").SelectedIndex);
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
