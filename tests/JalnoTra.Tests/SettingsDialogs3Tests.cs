/*
 * Tests four more settings dialogs against a fake printer on a local TCP listener: three that read
 * and write one parameter per getval/setval command, and one that reads and writes a whole
 * settings block. Key tests feed a value dictionary to the listener, check how each value shows
 * after Load, change one control, clear the received stream, and compare the write's commands in
 * order with the read values plus that change. The second argument of Keys sets the answer to
 * setval: T300PRO's write stops without an "OK" while R42P and A300S finish without one. Block
 * tests choose the protocol through the probe answers the listener gives and compare the whole
 * write frame byte for byte.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.PrinterSetting;
using Xunit;
using static JalnoTra.Tests.DialogHelper;

namespace JalnoTra.Tests
{
    /// <summary>
    /// The settings dialogs of R42P, A300S, T300PRO (parameters by key: getval/setval) and
    /// LPG4NoNet (a 256-byte settings block), opened as the main window opens them.
    /// </summary>
    [Collection("Global")]
    public class SettingsDialogs3Tests : OwnConfigFolder
    {
        /// <summary>
        /// The key commands received (the stream emptied), each without its ESC FS "& V1 " start
        /// and CR LF end.
        /// </summary>
        private static List<string> Commands(MemoryStream received)
        {
            // Split on the end marker with empty pieces dropped, then the start marker removed, so
            // each element reads like setval "key" "value" in send order.
            return Sent(received).Split(new[] { PrinterGDS.CMD_End }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Replace(PrinterGDS.Begin_CMD, "")).ToList();
        }

        /// <summary>
        /// uart_baudrate is an index into the baud list (2 shows as 38400) and character_code_page
        /// 16 shows as WPC1252; the other values show as their number or as the list item at that
        /// index.
        /// </summary>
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
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(Keys(R42PValues(), null), received);
            try
            {
                // The cast to the expected form type fails the test if the model opens another
                // dialog.
                FormSetting_R42P form = (FormSetting_R42P)SettingsDialog(listener, "R42P");
                Assert.Empty(Call(form, "FormSetting_R42P_Load"));
                Assert.Equal("5", Get<ComboBox>(form, "cmbPrintDensity").Text);
                Assert.Equal("3", Get<ComboBox>(form, "cmbPrintSpeed").Text);
                Assert.Equal("38400", Get<ComboBox>(form, "cmbBaudRate").Text);
                Assert.Equal(1, Get<ComboBox>(form, "cmbBuzzerFrequency").SelectedIndex);
                Assert.Equal(3, Get<ComboBox>(form, "cmbBackLight").SelectedIndex);
                // RePrintSwitch 1 shows the language text of that list item, not the number.
                Assert.Equal(GlobalLangVar.SLang_Pos_00010041_11, Get<ComboBox>(form, "cmbRePrintSwitch").Text);
                Assert.Equal("120", Get<TextBox>(form, "txtMinStudyPaperLength").Text);
                Assert.Equal("WPC1252", Get<ComboBox>(form, "cmbCodepage").Text);

                // Only the baud rate changes, to index 4; every other key goes back with its read
                // value.
                Get<ComboBox>(form, "cmbBaudRate").SelectedIndex = 4;
                // Cleared so Commands sees only what the write sends.
                Clear(received);
                // Success for this dialog is the restart message, even though the setvals got no
                // answer.
                Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.SetOKRestaring }, Call(form, "btnWrite_Click"));
                // Keys go in a fixed order ending with a reset command; uart_baudrate carries the
                // index 4, not a rate.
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
            Dictionary<string, string> values = R42PValues();
            // 9 is past the end of the baud list.
            values["uart_baudrate"] = "9";
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(Keys(values, null), received);
            try
            {
                FormSetting_R42P form = (FormSetting_R42P)SettingsDialog(listener, "R42P");
                List<string> texts = Call(form, "FormSetting_R42P_Load");
                // One message, and reading stops there: buzzer_volum, the key after uart_baudrate,
                // is never asked.
                Assert.Single(texts);
                Assert.DoesNotContain("getval \"buzzer_volum\"", Commands(received));

                // 8 to 999: a message, and nothing is sent.
                Get<TextBox>(form, "txtMinStudyPaperLength").Text = "1000";
                Clear(received);
                // 1000 is one past the top of the range, and the check runs before any setval goes
                // out.
                Assert.Single(Call(form, "btnWrite_Click"));
                Assert.Empty(Commands(received));
            }
            finally
            {
                listener.Stop();
            }
        }

        /// <summary>
        /// Times are in seconds and positions in dots at 8 a millimetre; paper_mode 2 shows as
        /// paper index 1.
        /// </summary>
        private static Dictionary<string, string> A300SValues()
        {
            return new Dictionary<string, string>
            {
                { "bt_pwd", "1234" }, { "bt_need_pwd", "1" }, { "paper_mode", "2" }, { "print_density", "2" },
                { "suspend_time", "1200" }, { "power_off_time", "180" }, { "position_to_cut", "40" },
                { "position_to_print", "16" }, { "customer_id", "3" }, { "feed_after_cover_in", "1" },
            };
        }

        [Fact]
        public void A300SShowsTheKeysItReadsAndWritesThemBackWithTheChange()
        {
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(Keys(A300SValues(), null), received);
            try
            {
                // Model "A300" opens the A300S dialog.
                FormSetting_A300S form = (FormSetting_A300S)SettingsDialog(listener, "A300");
                Assert.Empty(Call(form, "FormSetting_Load"));
                Assert.Equal("1234", Get<TextBox>(form, "txtPassword").Text);
                // Printer flag 1 (a password is needed): simple pairing off.
                Assert.False(Get<CheckBox>(form, "chkSimplePairing").Checked);
                Assert.Equal(1, Get<ComboBox>(form, "cmbPaperType").SelectedIndex);
                Assert.Equal("2", Get<ComboBox>(form, "cmbPrintDensity").Text);
                // Seconds: 1200 is 20 min, 180 is 3 (the list of power-off times).
                Assert.Equal("20", Get<ComboBox>(form, "cmbStandBy").Text);
                Assert.Equal(3, Get<ComboBox>(form, "cmbPowerDown").SelectedIndex);
                // Dots, 8 a millimetre.
                Assert.Equal("5", Get<TextBox>(form, "txtFeedAfterLocation").Text);
                // position_to_print 16 dots at 8 a millimetre shows as 2.
                Assert.Equal("2", Get<TextBox>(form, "textBox1").Text);
                // customer_id and feed_after_cover_in are list indexes shown as they come.
                Assert.Equal(3, Get<ComboBox>(form, "cmbExpress").SelectedIndex);
                Assert.Equal(1, Get<ComboBox>(form, "comboBox1").SelectedIndex);

                // Standby index 3 goes out as 1800 seconds, 30 minutes, in place of 1200.
                Get<ComboBox>(form, "cmbStandBy").SelectedIndex = 3;
                Clear(received);
                // The plain success text here, not the restart text of R42P, with the setvals
                // unanswered as well.
                Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess }, Call(form, "btnWrite_Click"));
                // position_to_cut goes back as 40 dots from the 5 mm shown, so the millimetre
                // conversion round-trips.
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
            Dictionary<string, string> values = A300SValues();
            // 100 minutes: beyond the standby list.
            values["suspend_time"] = "6000";
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(Keys(values, null), received);
            try
            {
                FormSetting_A300S form = (FormSetting_A300S)SettingsDialog(listener, "A300");
                // One message for the bad standby value, yet reading goes on: power-off and the
                // last list are still filled, unlike R42P, which stops.
                Assert.Single(Call(form, "FormSetting_Load"));
                Assert.Equal(3, Get<ComboBox>(form, "cmbPowerDown").SelectedIndex);
                Assert.Equal(1, Get<ComboBox>(form, "comboBox1").SelectedIndex);

                // Three characters: refused with the four-character message before anything is
                // sent.
                Get<TextBox>(form, "txtPassword").Text = "123";
                Clear(received);
                Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.BTPWD4Len }, Call(form, "btnWrite_Click"));
                Assert.Empty(Commands(received));
            }
            finally
            {
                listener.Stop();
            }
        }

        /// <summary>
        /// position_to_cut 65496 is a 16-bit two's-complement value, 65496 - 65536 = -40 dots;
        /// paper_mode 1 is black mark, so blacklabel_position is read as well.
        /// </summary>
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
            MemoryStream received = new MemoryStream();
            // Answering setvals with "OK" lets the write run to its end.
            TcpListener listener = FakePrinter.Start(Keys(T300PROValues(), "OK"), received);
            try
            {
                FormSetting_T300PRO form = (FormSetting_T300PRO)SettingsDialog(listener, "T300PRO");
                Assert.Empty(Call(form, "FormSetting_T300PRO_Load"));
                Assert.Equal(1, Get<ComboBox>(form, "cmbPaperType").SelectedIndex);
                // Black mark paper: its position is read too.
                Assert.Equal(1, Get<ComboBox>(form, "cbxBlackLabel").SelectedIndex);
                Assert.Equal("2", Get<ComboBox>(form, "cmbPrintDensity").Text);
                Assert.Equal(1, Get<ComboBox>(form, "cbxFeed").SelectedIndex);
                Assert.Equal(0, Get<ComboBox>(form, "cbxFeedAfterPowerOn").SelectedIndex);
                Assert.Equal("30", Get<ComboBox>(form, "cmbStandBy").Text);
                Assert.Equal("120", Get<ComboBox>(form, "cbxPowerDown").Text);
                Assert.Equal("2", Get<ComboBox>(form, "cbxPrintSpeed").Text);
                // 16 bits: 65496 is -40 dots, -5 mm.
                Assert.Equal("-5", Get<TextBox>(form, "txtFeedAfterLocation").Text);
                // 24 dots at 8 a millimetre is 3.
                Assert.Equal("3", Get<TextBox>(form, "tbxBeginPrintPosition").Text);
                // protocol 1 shows as TSPL; menu_language 1 shows the language text of that item.
                Assert.Equal("TSPL", Get<ComboBox>(form, "cmbProtocolType").Text);
                Assert.Equal(GlobalLangVar.SLang_All_00230307_02, Get<ComboBox>(form, "cmbDisplayLang").Text);

                // Density index 3 writes "3"; every other key goes back as read, and
                // position_to_cut goes out signed, "-40" rather than 65496.
                Get<ComboBox>(form, "cmbPrintDensity").SelectedIndex = 3;
                Clear(received);
                // A two-line message: success, then the wait-for-restart text.
                Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess + Environment.NewLine + BRITETO.Printer.PrinterConfigure.ResourceMine.WaitForRestaring },
                    Call(form, "btnWrite_Click"));
                // After the setvals the write saves the parameter zone, then resets.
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
            Dictionary<string, string> values = T300PROValues();
            // 5 is beyond the paper list, and paper_mode is the first key read.
            values["paper_mode"] = "5";
            MemoryStream received = new MemoryStream();
            // Reads answered, setvals not.
            TcpListener listener = FakePrinter.Start(Keys(values, null), received);
            try
            {
                FormSetting_T300PRO form = (FormSetting_T300PRO)SettingsDialog(listener, "T300PRO");
                Assert.Single(Call(form, "FormSetting_T300PRO_Load"));
                // Reading stops at once: only the first getval went out.
                Assert.Equal(new[] { "getval \"paper_mode\"" }, Commands(received));

                // The stopped read left these lists empty; each gets index 0 so the write has a
                // value to send.
                foreach (string name in new[] { "cmbPaperType", "cmbPrintDensity", "cbxFeed", "cbxFeedAfterPowerOn", "cmbStandBy", "cbxPowerDown", "cbxPrintSpeed" })
                {
                    Get<ComboBox>(form, name).SelectedIndex = 0;
                }
                Clear(received);
                // Setvals are unanswered here, so the first one fails the write.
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
        /// A filled settings block with the values of the LPG4 test at their places.
        /// </summary>
        private static byte[] LPG4Block()
        {
            // Heat adjust -2 (130): its low byte with 255 as the sign.
            return Block(true, 4, 2, 105, 1, 107, 1, 56, 3, 55, 16, 58, 1, 76, 1, 83, 1, 70, 320 % 256, 71, 320 / 256,
                68, 800 % 256, 69, 800 / 256, 100, 0, 113, 1, 114, 7, 34, 9, 130, 254, 131, 255, 132, 4, 134, 96, 135, 0);
        }

        /// <summary>
        /// Prefix match: a command shorter than start never matches, and bytes after the prefix are
        /// ignored.
        /// </summary>
        private static bool Starts(byte[] c, params byte[] start)
        {
            return c.Take(start.Length).SequenceEqual(start);
        }

        [Fact]
        public void LPG4NoNetShowsTheBlockItReadsAndWritesItBackWithTheChange()
        {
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
                FormSetting_LPG4NoNet form = (FormSetting_LPG4NoNet)SettingsDialog(listener, "LPG4无Ethernet");
                // WhichProtocol is already settled while the dialog opens, before Load, from the
                // probe answers: 1 here.
                Assert.Equal(1, form.WhichProtocol);
                Assert.Empty(Call(form, "FormSetting_Load"));
                Assert.Equal("38400", Get<ComboBox>(form, "cmbBaudRate").Text);
                Assert.Equal(1, Get<ComboBox>(form, "cmbParity").SelectedIndex);
                Assert.Equal(1, Get<ComboBox>(form, "cmbStopBits").SelectedIndex);
                Assert.Equal("U.K.", Get<ComboBox>(form, "cmbInternatCharSet").Text);
                Assert.Equal("WPC1252", Get<ComboBox>(form, "cmbCodepage").Text);
                Assert.Equal(1, Get<ComboBox>(form, "cmbPaperType").SelectedIndex);
                Assert.True(Get<RadioButton>(form, "rdoPrintType2").Checked);
                Assert.True(Get<RadioButton>(form, "rdoAutoFeedLabelEnable").Checked);
                // The label length bytes at 70/71 hold 320 as 64 and 1, low byte first, and the
                // max mark bytes at 68/69 hold 800; both show divided by 8, as 40 and 100.
                Assert.Equal("40", Get<TextBox>(form, "txtLabelLength").Text);
                Assert.Equal("100", Get<TextBox>(form, "txtMaxMarkLength").Text);
                Assert.True(Get<RadioButton>(form, "rdoReprintDisable").Checked);
                Assert.True(Get<RadioButton>(form, "rdoPrintReprintHintE").Checked);
                Assert.Equal("7", Get<TextBox>(form, "txtPreventGluePaper").Text);
                Assert.True(Get<TextBox>(form, "txtPreventGluePaper").Enabled);
                Assert.Equal("9", Get<ComboBox>(form, "cmbPrintDensity").Text);
                // Value 254 with sign 255 gives 254 - 256 = -2.
                Assert.Equal("-2", Get<ComboBox>(form, "cmbHeatAdjust").Text);
                Assert.Equal("4", Get<ComboBox>(form, "cmbPrintSpeed").Text);
                Assert.Equal("6", Get<TextBox>(form, "txtMinLabelLength").Text);

                // Density index 12 writes byte 12 at 34, up from 9.
                Get<ComboBox>(form, "cmbPrintDensity").SelectedIndex = 12;
                Clear(received);
                Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess }, Call(form, "btnWrite_Click"));
                // The block as read, density 12, the sum three higher.
                byte[] written = Set(block, 34, 12);
                Assert.Equal(block[254] + 3, written[254]);
                // Cleared before the write, so the stream must be exactly head, block and CR LF
                // with nothing before or after.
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
            byte[] block = LPG4Block();
            MemoryStream received = new MemoryStream();
            // DLE EOT 1 gets the status byte 0x12, which the protocol check takes as ESC; 12 62
            // returns the block.
            TcpListener listener = FakePrinter.Start(c =>
                Starts(c, 0x10, 0x04, 0x01) ? new byte[] { 0x12 } : Starts(c, 0x12, 0x62) ? block : null, received);
            try
            {
                FormSetting_LPG4NoNet form = (FormSetting_LPG4NoNet)SettingsDialog(listener, "LPG4无Ethernet");
                // Protocol 0, ESC, settled at opening.
                Assert.Equal(0, form.WhichProtocol);
                // Cleared after opening so the probes sent then are not counted.
                Clear(received);
                Assert.Empty(Call(form, "FormSetting_Load"));
                // Load sends the two-byte read and nothing else.
                lock (received) Assert.Equal(new byte[] { 0x12, 0x62 }, received.ToArray());
                Clear(received);
                Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess }, Call(form, "btnWrite_Click"));
                // Nothing changed, so the block goes back unaltered after 12 63, with no CR LF.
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
            byte[] block = LPG4Block();
            if (fault == "sum")
            {
                // Raises the high sum byte so the stored sum no longer matches; a 255 wraps to 0
                // and still differs.
                block[255]++;
            }
            if (fault == "marker")
            {
                // The sum made anew: only the marker is wrong.
                block = Set(block, 0, 0x79);
            }
            // With silence the 12 62 read gets no answer, while the protocol probe is still
            // answered.
            TcpListener listener = FakePrinter.Start(c =>
                Starts(c, 0x10, 0x04, 0x01) ? new byte[] { 0x12 } : Starts(c, 0x12, 0x62) && fault != "silence" ? block : null, new MemoryStream());
            try
            {
                FormSetting_LPG4NoNet form = (FormSetting_LPG4NoNet)SettingsDialog(listener, "LPG4无Ethernet");
                // The expected text is looked up by the property name given in the test data, so
                // each case names its own message.
                string text = (string)typeof(BRITETO.Printer.PrinterConfigure.ResourceMine).GetProperty(message).GetValue(null);
                // Load shows exactly that one message.
                Assert.Equal(new[] { text }, Call(form, "FormSetting_Load"));
                // Nothing of the block is shown.
                Assert.Equal(-1, Get<ComboBox>(form, "cmbBaudRate").SelectedIndex);
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
