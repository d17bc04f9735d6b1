/*
 * Drives the block-based settings dialogs and the key-based HD dialog against a fake printer on a
 * local TCP listener, calling their load and write handlers directly and checking both what the
 * controls show and the exact bytes each call sent. Each test starts a listener with a handler
 * that maps a received command to a reply, opens the dialog on it, and records every received byte
 * in a MemoryStream. A length mark taken before a handler call lets the test look only at what
 * that call sent. The listener is stopped in a finally block, so a failed assertion does not leave
 * it bound. Block tests build a settings block from offset/value pairs and expect the write frame
 * to be the read block with only the changed bytes and their sum differing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;
using Xunit;
using static JalnoTra.Tests.DialogHelper;

namespace JalnoTra.Tests
{
    /// <summary>
    /// The settings dialogs of D21, HD, D31S, Q21 and R42, opened as the main window opens them
    /// on a printer whose TCP/IP port goes to a listener on 127.0.0.1.
    /// </summary>
    [Collection("Global")]
    public class SettingsDialogs2Tests : OwnConfigFolder
    {
        /// <summary>
        /// Command heads of the two dialects: the TSPL read ends in a newline and the TSPL write
        /// head in a space before the block, while the ESC ones are two bytes each; CR LF closes
        /// only a TSPL write frame, as Frame is told.
        /// </summary>
        private static readonly byte[] ReadTspl = Encoding.ASCII.GetBytes("ZZZCR\n");
        private static readonly byte[] WriteTspl = Encoding.ASCII.GetBytes("ZZZCW ");
        private static readonly byte[] ReadEsc = { 0x12, 0x62 };
        private static readonly byte[] WriteEsc = { 0x12, 0x63 };
        private static readonly byte[] CrLf = { 0x0D, 0x0A };

        /// <summary>
        /// The D31S dialog is opened under its longer model string; every other dialog name in
        /// these tests is passed unchanged as the model.
        /// </summary>
        private static string Model(string dialog)
        {
            return dialog == "D31S" ? "VIVI-D31S" : dialog;
        }

        /// <summary>
        /// What a control shows: the text of a box or list, True/False of a radio or check box.
        /// </summary>
        private static string Shown(Form form, string name)
        {
            Control control = Get<Control>(form, name);
            // Radio and check boxes are tested before the general case because their Text is the
            // caption, not the setting; they report Checked as "True" or "False".
            if (control is RadioButton) return ((RadioButton)control).Checked.ToString();
            if (control is CheckBox) return ((CheckBox)control).Checked.ToString();
            // Trailing NULs are cut so a text field padded with zeros to its width, like the
            // 16-byte Bluetooth name, compares equal to the plain expected text.
            return control.Text.TrimEnd('\0');
        }

        /// <summary>
        /// Each argument is name=value split at the first '=', so a value may itself hold '=' or be
        /// empty ("txtBluetoothName="); an argument without '=' makes IndexOf return -1 and
        /// Substring throw.
        /// </summary>
        private static void AssertShown(Form form, params string[] nameIsValue)
        {
            foreach (string pair in nameIsValue)
            {
                string name = pair.Substring(0, pair.IndexOf('='));
                // Both sides carry the control name, so a failure message shows which control
                // differed, not just two bare values.
                Assert.Equal(name + "=" + pair.Substring(name.Length + 1), name + "=" + Shown(form, name));
            }
        }

        /// <summary>
        /// A listener that answers the read command with block and, for ESC, the status query
        /// of IsESCProtocol (DLE EOT 1) with an ESC status byte; for TSPL it answers ESC ! ?.
        /// </summary>
        private static TcpListener BlockPrinter(byte[] readCommand, byte[] block, MemoryStream received)
        {
            // Reference comparison: only the ReadEsc field itself selects ESC mode, so callers
            // must pass that field, not an equal copy.
            bool esc = readCommand == ReadEsc;
            return FakePrinter.Start(c =>
            {
                // With block null the read gets the same null reply as an unknown command, which
                // is how the silence fault is made.
                if (c.SequenceEqual(readCommand)) return block;
                // Each dialect answers only its own probe, so the dialog's protocol check finds
                // ESC only when the read command is ReadEsc.
                if (esc && c.SequenceEqual(Command.PRINTER_STATUS)) return new byte[] { 0x12 };
                if (!esc && c.SequenceEqual(new byte[] { 0x1B, 0x21, 0x3F })) return new byte[] { 0x00 };
                return null;
            }, received);
        }

        /// <summary>
        /// Opens the dialog, reads block, changes one value, writes; checks what the dialog showed
        /// and that the frame sent is the block with that change and its checksum mended.
        /// </summary>
        private static Form ReadThenWrite(string dialog, string model, byte[] readCommand, byte[] block,
            Action<Form> change, byte[] expectedFrame, string[] expectedShown)
        {
            MemoryStream received = new MemoryStream();
            TcpListener listener = BlockPrinter(readCommand, block, received);
            try
            {
                Form form = SettingsDialog(listener, model);
                // The mark skips whatever was sent while the dialog opened, so Received sees only
                // what Load sends.
                long mark = Length(received);
                // Call returns the message texts the handler produced; a good read must produce
                // none.
                Assert.Empty(Call(form, "FormSetting_Load"));
                // The read command must be the first thing Load sends after the mark.
                Assert.Equal(readCommand, Received(received, mark, readCommand.Length));
                AssertShown(form, expectedShown);

                change(form);
                mark = Length(received);
                // A good write yields exactly one message, the success text.
                Assert.Equal(new[] { ResourceMine.SettingsSuccess }, Call(form, "btnWrite_Click"));
                // The bytes after the mark must equal the expected frame over its full length:
                // head, every block byte including the sum, and CR LF where the dialect has one.
                Assert.Equal(expectedFrame, Received(received, mark, expectedFrame.Length));
                return form;
            }
            finally
            {
                listener.Stop();
            }
        }

        private static byte[] Frame(byte[] head, byte[] block, bool crlf)
        {
            // An ESC frame has no tail: Frame(WriteEsc, block, false) is 2 bytes plus the block,
            // while a TSPL frame adds 2 more for CR LF.
            return head.Concat(block).Concat(crlf ? CrLf : new byte[0]).ToArray();
        }

        [Fact]
        public void D21ShowsTheBlockItReadsAndWritesItBackWithOneChange()
        {
            // Density 5, code page 16 (WPC1252), character set 2 (Germany), black mark paper,
            // no auto feed, no reprint, reprint hint on, anti-stick 40, heat -2, speed 3; bytes 1
            // and 253 (the last one the checksum covers) are not the dialog's and go back as they came.
            byte[] block = Block(false, 1, 0x11, 34, 5, 55, 16, 56, 2, 58, 1, 59, 1, 83, 0, 100, 0, 113, 1, 114, 40,
                130, 0xFE, 131, 0xFF, 132, 3, 253, 0x55);
            // Only byte 34 changes, 5 to 9, so the expected frame is the read block with 9 at 34
            // and the sum that goes with it.
            ReadThenWrite("D21", "D21", ReadTspl, block,
                f => Get<ComboBox>(f, "cmbPrintDensity").Text = "9",
                Frame(WriteTspl, Set(block, 34, 9), true),
                new[] { "cmbPrintDensity=5", "cmbCodepage=WPC1252", "cmbInternatCharSet=Germany",
                    "cmbJudgePaperMode=Black mark paper", "rdoAutoFeedLabelDisable=True", "rdoReprintDisable=True",
                    "rdoPrintReprintHintE=True", "txtPreventGluePaper=40", "cmbHeatAdjust=-2", "cmbPrintSpeed=3" });
        }

        [Theory]
        [InlineData("VIVI-D31S")]
        [InlineData("D31X")]
        public void D31SShowsTheBlockItReadsAndWritesItBackWithOneChange(string model)
        {
            // The D31X takes the two-byte ESC commands and a frame without CR LF.
            bool d31x = model == "D31X";
            // Name at 199 over 16 bytes and PIN at 20 over 4, then the flags: simple pairing 1 at
            // 162, density 12 at 34, code page 0 shown as PC437, character set 1 as France, paper
            // mode 0 as gap paper.
            byte[] block = Block(false, Text(199, "VIVI-BT", 16).Concat(Text(20, "5678", 4)).Concat(new[] {
                162, 1, 34, 12, 55, 0, 56, 1, 58, 0, 59, 0, 83, 1, 100, 1, 113, 0, 114, 7, 130, 4, 131, 0, 132, 4, 253, 0x33 }).ToArray());
            // Only the PIN bytes 20 to 23 change, 5678 to 4321; the D31X frame uses the ESC heads
            // and omits CR LF, the other model keeps the TSPL form.
            ReadThenWrite("D31S", model, d31x ? ReadEsc : ReadTspl, block,
                f => Get<TextBox>(f, "txtPassword").Text = "4321",
                Frame(d31x ? WriteEsc : WriteTspl, Set(block, Text(20, "4321", 4)), !d31x),
                new[] { "txtBluetoothName=VIVI-BT", "txtPassword=5678", "chkSimplePairing=True", "cmbPrintDensity=12",
                    "cmbCodepage=PC437", "cmbInternatCharSet=France", "cmbJudgePaperMode=Gap paper",
                    "rdoAutoFeedLabelEnable=True", "rdoReprintEnable=True", "rdoPrintReprintHintD=True",
                    "txtPreventGluePaper=7", "cmbHeatAdjust=4", "cmbPrintSpeed=4" });
        }

        [Fact]
        public void Q21ShowsTheBlockItReadsAndWritesItBackWithOneChange()
        {
            // Name (9 bytes at 10), PIN, density 7, code page 46 (WPC1251), France, continuous
            // paper, BLE, Korean on, no self test at power on, heat 3, speed 4.
            byte[] block = Block(false, Text(10, "Q21-PRINT", 9).Concat(Text(20, "2468", 4)).Concat(new[] {
                34, 7, 55, 46, 56, 1, 58, 2, 61, 1, 67, 1, 82, 0, 90, 3, 91, 0, 92, 4, 253, 0x42 }).ToArray());
            // Paper index 0 is written as byte 0 at 58, replacing the 2 that showed as continuous
            // paper.
            Form form = ReadThenWrite("Q21", "Q21", ReadTspl, block,
                f => Get<ComboBox>(f, "cmbJudgePaperMode").SelectedIndex = 0,
                Frame(WriteTspl, Set(block, 58, 0), true),
                new[] { "txtBluetoothName=Q21-PRINT", "txtPassword=2468", "cmbPrintDensity=7", "cmbCodepage=WPC1251",
                    "cmbInternatCharSet=France", "cmbJudgePaperMode=Continuous paper", "cmbProtocolType=BLE",
                    "cmbKoreanLanguage=Enable", "rdoAutoFeedLabelDisable=True", "cmbHeatAdjust=3", "cmbPrintSpeed=4" });
            // Only the models of ParameteSett_Q21_WithBT get the Bluetooth part.
            Assert.False(Get<GroupBox>(form, "groupBox2").Enabled);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void R42ShowsTheBlockItReadsAndWritesItBackWithOneChange(int protocol)
        {
            // IsESCProtocol decides the commands: ESC (0) takes 12 62 / 12 63 without CR LF,
            // TSPL (1) the ZZZC commands.
            bool esc = protocol == 0;
            // The R42 places differ from the other block dialogs: stop distance 30 at 8, origins 8
            // and 16 at 12 and 14, baud index 2 at 52 showing 38400, and density byte 3 at 57
            // showing as 4.
            byte[] block = Block(false, 8, 30, 12, 8, 14, 16, 52, 2, 57, 3, 58, 16, 68, 1, 69, 3, 76, 1, 79, 1, 80, 0, 82, 60, 253, 0x21);
            ReadThenWrite("R42", "R42", esc ? ReadEsc : ReadTspl, block,
                f => Get<ComboBox>(f, "cmbBaudRate").SelectedIndex = 4,
                Frame(esc ? WriteEsc : WriteTspl, Set(block, 52, 4), !esc),
                new[] { "txtPrintToStop=30", "txtHOrigin=8", "txtVOrigin=16", "cmbBaudRate=38400", "cmbPrintDensity=4",
                    "cmbCodepage=WPC1252", "cmbBuzzerFrequency=Low", "cmbBackLight=High", "rdoReprintEnable=True",
                    "cmbSenserLocation=Lower", "rdoPrintReprintHintD=True", "txtPreventGluePaper=60" });
        }

        /// <summary>
        /// Keys in the order the HD dialog must ask them in Load; the test joins them into one
        /// expected getval stream, so any reordering fails.
        /// </summary>
        private static readonly string[] HdRead = { "bt_mac", "bt_name", "bt_pwd", "media_power_up", "reprint_after_error",
            "media_sensor", "density", "eth_dhcp", "eth_ip", "eth_mask", "eth_gateway", "heat_adj", "speed", "ppl" };

        /// <summary>
        /// bt_mac is not empty here, so the Bluetooth name and PIN are read; the next test covers
        /// the empty case.
        /// </summary>
        private static Dictionary<string, string> HdValues()
        {
            return new Dictionary<string, string> {
                { "bt_mac", "00:15:83:0A:0B:0C" }, { "bt_name", "HD-Label" }, { "bt_pwd", "1234" },
                { "media_power_up", "none" }, { "reprint_after_error", "on" }, { "media_sensor", "black mark" },
                { "density", "8" }, { "eth_dhcp", "off" }, { "eth_ip", "127.0.0.1" }, { "eth_mask", "255.255.0.0" },
                { "eth_gateway", "127.0.0.254" }, { "heat_adj", "-3" }, { "speed", "4" }, { "ppl", "tspl" } };
        }

        [Fact]
        public void HdShowsTheValuesItReadsAndWritesThemBackWithOneChange()
        {
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(Keys(HdValues()), received);
            try
            {
                Form form = SettingsDialog(listener, "HD");
                Assert.Empty(Call(form, "FormSetting_Load"));
                // Every key is asked in HdRead order, one getval command each, before anything
                // else is sent.
                string asked = string.Concat(HdRead.Select(k => Gds("getval", k)));
                Assert.Equal(asked, Encoding.ASCII.GetString(Received(received, 0, asked.Length)));
                AssertShown(form, "txtBluetoothName=HD-Label", "txtPassword=1234", "rdoAutoFeedLabelDisable=True",
                    "rdoReprintEnable=True", "cmbPaperType=Black mark", "cmbPrintDensity=8", "cmbDHCP=OFF",
                    "txtIP1=127", "txtIP2=0", "txtIP3=0", "txtIP4=1", "txtSubnet1=255", "txtSubnet2=255", "txtSubnet3=0",
                    "txtSubnet4=0", "txtGateway1=127", "txtGateway4=254", "cmbHeatAdjust=-3", "cmbPrintSpeed=4",
                    "cmbProtocol=TSPL");

                Get<ComboBox>(form, "cmbPrintDensity").Text = "10";
                long mark = Length(received);
                // The HD write shows no message at all on success, unlike the block dialogs.
                Assert.Empty(Call(form, "btnWrite_Click"));
                // The write sends back every read key except bt_mac, in read order, with density
                // now 10; ppl goes out as "tsc", not the "tspl" it was read as, and reset_printer
                // closes the sequence.
                string sent = Gds("setval", "bt_name", "HD-Label") + Gds("setval", "bt_pwd", "1234")
                    + Gds("setval", "media_power_up", "none") + Gds("setval", "reprint_after_error", "on")
                    + Gds("setval", "media_sensor", "black mark") + Gds("setval", "density", "10")
                    + Gds("setval", "eth_dhcp", "off") + Gds("setval", "eth_ip", "127.0.0.1")
                    + Gds("setval", "eth_mask", "255.255.0.0") + Gds("setval", "eth_gateway", "127.0.0.254")
                    + Gds("setval", "heat_adj", "-3") + Gds("setval", "speed", "4") + Gds("setval", "ppl", "tsc")
                    + Gds("do", "reset_printer");
                Assert.Equal(sent, Encoding.ASCII.GetString(Received(received, mark, sent.Length)));
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void HdAsksNameAndPinOnlyWithABluetoothMacAndSendsAddressesOnlyWithoutDhcp()
        {
            Dictionary<string, string> values = HdValues();
            // An empty MAC drops the name and PIN reads; DHCP on drops the address keys from the
            // write.
            values["bt_mac"] = "";
            values["eth_dhcp"] = "on";
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(Keys(values), received);
            try
            {
                Form form = SettingsDialog(listener, "HD");
                Call(form, "FormSetting_Load");
                string asked = Encoding.ASCII.GetString(Received(received, 0, 1));
                Assert.DoesNotContain("bt_name", asked);
                // The unread name and PIN show empty, which is why the first write below is
                // refused.
                AssertShown(form, "txtBluetoothName=", "txtPassword=", "cmbDHCP=ON");

                // Without a 4-digit PIN the write sends nothing.
                long mark = Length(received);
                Assert.Equal(new[] { ResourceMine.BTPWD4Len }, Call(form, "btnWrite_Click"));
                // Nothing after the mark: the PIN check runs before any byte is sent.
                Assert.Empty(Received(received, mark, 0));

                Get<TextBox>(form, "txtPassword").Text = "4321";
                // The same mark is kept, so sent covers only this second write.
                Call(form, "btnWrite_Click");
                string sent = Encoding.ASCII.GetString(Received(received, mark, 1));
                Assert.Contains(Gds("setval", "eth_dhcp", "on"), sent);
                // With DHCP on no address key is sent, though eth_dhcp itself still is.
                Assert.DoesNotContain("eth_ip", sent);
                Assert.EndsWith(Gds("do", "reset_printer"), sent);
            }
            finally
            {
                listener.Stop();
            }
        }

        [Theory]
        [InlineData("D21", "marker")]
        [InlineData("D21", "checksum")]
        [InlineData("D21", "silence")]
        [InlineData("D31S", "marker")]
        [InlineData("D31S", "checksum")]
        [InlineData("D31S", "silence")]
        [InlineData("Q21", "marker")]
        [InlineData("Q21", "checksum")]
        [InlineData("Q21", "silence")]
        [InlineData("R42", "marker")]
        [InlineData("R42", "checksum")]
        [InlineData("R42", "silence")]
        public void AWrongAnswerGivesTheDialogsMessageAndShowsNothing(string dialog, string fault)
        {
            // Each fault spoils this otherwise good block in one way: marker rewrites byte 0,
            // checksum swaps the two sum bytes, silence sends no block at all.
            byte[] block = Block(false, 34, 3, 55, 16, 57, 3, 58, 1, 100, 1, 200, 0xFF, 201, 0xFF);
            if (fault == "marker")
            {
                block = Set(block, 0, 0x79);
            }
            else if (fault == "checksum")
            {
                // The sum is kept low byte first: high byte first is wrong.
                byte low = block[254];
                block[254] = block[255];
                block[255] = low;
            }
            MemoryStream received = new MemoryStream();
            // R42 is the one read by the ESC command here; the other dialogs use the TSPL read.
            TcpListener listener = BlockPrinter(dialog == "R42" ? ReadEsc : ReadTspl, fault == "silence" ? null : block, received);
            try
            {
                Form form = SettingsDialog(listener, Model(dialog));
                BasePrinter printer = Get<BasePrinter>(form, "printer");
                // Only a bad sum has its own message; a wrong marker and no answer share the
                // read-failure text, and Load shows exactly one message.
                Assert.Equal(new[] { fault == "checksum" ? ResourceMine.CheckCodeMismatched : ResourceMine.ReadDataNotSucess },
                    Call(form, "FormSetting_Load"));
                // Index -1: no block value reached the controls.
                Assert.Equal(-1, Get<ComboBox>(form, "cmbPrintDensity").SelectedIndex);
                // The port is closed after the failed read, so the dialog keeps no connection
                // open.
                Assert.False(printer.IsPortOpen);
            }
            finally
            {
                listener.Stop();
            }
        }

        /// <summary>
        /// Value 0xF6 (246) with sign 1 shows as 246 - 256 = -10 and is written back with sign
        /// 0xFF; 5 with sign 0 shows 5 and keeps sign 0. Q21 keeps this pair at 90 and 91, the
        /// others at 130 and 131.
        /// </summary>
        [Theory]
        [InlineData("D21", 130, 0x05, 0x00, "5", 0x00)]
        [InlineData("D21", 130, 0xF6, 0x01, "-10", 0xFF)]
        [InlineData("D31S", 130, 0x05, 0x00, "5", 0x00)]
        [InlineData("D31S", 130, 0xF6, 0x01, "-10", 0xFF)]
        [InlineData("Q21", 90, 0x05, 0x00, "5", 0x00)]
        [InlineData("Q21", 90, 0xF6, 0x01, "-10", 0xFF)]
        public void HeatAdjustIsSignedByItsSecondByte(string dialog, int offset, int value, int sign, string shown, int signWritten)
        {
            // Any nonzero sign byte makes the value byte negative (two's complement); a negative
            // value goes back with sign byte 0xFF.
            byte[] block = Block(false, offset, value, offset + 1, sign, 55, 16, 132, 2, 92, 2, 20, '1', 21, '2', 22, '3', 23, '4');
            // No control is changed, so the written frame differs from the read block only in the
            // sign byte and its sum; the other pairs give code page, speed and a four-character
            // PIN at 20 to 23 for the dialogs that use them.
            ReadThenWrite(dialog, Model(dialog), ReadTspl, block, f => { },
                Frame(WriteTspl, Set(block, offset + 1, signWritten), true),
                new[] { "cmbHeatAdjust=" + shown });
        }

        /// <summary>
        /// Each pair puts a value past its list's end: D21 and D31S take paper mode 2 since their
        /// lists stop at black mark (1), while Q21 takes 3 since its list reaches continuous (2).
        /// Each list must fall back to index 0 and Load must show no message.
        /// </summary>
        [Theory]
        [InlineData("D21", new[] { 56, 16, 34, 16, 58, 2, 132, 5 },
            new[] { "cmbInternatCharSet", "cmbPrintDensity", "cmbJudgePaperMode", "cmbPrintSpeed" })]
        [InlineData("D31S", new[] { 56, 16, 34, 16, 58, 2, 132, 5 },
            new[] { "cmbInternatCharSet", "cmbPrintDensity", "cmbJudgePaperMode", "cmbPrintSpeed" })]
        [InlineData("Q21", new[] { 56, 16, 67, 2, 34, 16, 58, 3, 61, 2, 92, 1 },
            new[] { "cmbInternatCharSet", "cmbKoreanLanguage", "cmbPrintDensity", "cmbJudgePaperMode", "cmbProtocolType", "cmbPrintSpeed" })]
        [InlineData("R42", new[] { 52, 5, 57, 5, 68, 4, 69, 4, 79, 2 },
            new[] { "cmbBaudRate", "cmbPrintDensity", "cmbBuzzerFrequency", "cmbBackLight", "cmbSenserLocation" })]
        public void AnIndexBeyondItsListShowsTheFirstItem(string dialog, int[] offsetValue, string[] lists)
        {
            MemoryStream received = new MemoryStream();
            // Block takes the offset/value pairs from the test data as one array.
            TcpListener listener = BlockPrinter(dialog == "R42" ? ReadEsc : ReadTspl, Block(false, offsetValue), received);
            try
            {
                Form form = SettingsDialog(listener, Model(dialog));
                Assert.Empty(Call(form, "FormSetting_Load"));
                foreach (string list in lists)
                {
                    // The list name is carried on both sides so a failure says which list kept its
                    // out-of-range value.
                    Assert.Equal(list + "=0", list + "=" + Get<ComboBox>(form, list).SelectedIndex);
                }
            }
            finally
            {
                listener.Stop();
            }
        }

        [Theory]
        [InlineData("D21")]
        [InlineData("VIVI-D31S")]
        [InlineData("Q21")]
        [InlineData("R42")]
        [InlineData("KM108")]
        [InlineData("SMP_M240L")]
        [InlineData("MLP2")]
        [InlineData("DL886")]
        [InlineData("N41")]
        [InlineData("LPG4无Ethernet")]
        public void ABlockDialogWhosePortDoesNotOpenAtLoadClosesWithTheMessage(string model)
        {
            // Left open, its Write would send the unread (zero) block over the printer's settings.
            TcpListener listener = BlockPrinter(ReadTspl, null, new MemoryStream());
            Form form = SettingsDialog(listener, model);
            // The listener exists only to give the dialog a port; stopping it before Load makes
            // the connect fail.
            listener.Stop();
            // Contains rather than equal: the connect-failure text must be among what Load shows.
            Assert.Contains(ResourceMine.connectFailure, Call(form, "FormSetting_Load"));
            // The dialog disposes itself, so no Write can follow on the unread block.
            Assert.True(form.IsDisposed);
        }
    }
}
