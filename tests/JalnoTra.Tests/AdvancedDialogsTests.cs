/*
 * xUnit tests that drive the Bluetooth, 4G switch and factory test dialogs against a TCP listener
 * from FakePrinter.Start. The listener answers each received chunk through a function and records
 * the bytes it gets in a stream. Each test builds a BasePrinter on that listener with PrinterOn,
 * shows the form, sets its controls by name, and runs its handlers through Call, which returns the
 * message texts that came up. The test then compares the recorded bytes, read with Sent after a
 * short sleep, with command strings built by Gds. Clear empties the record between the load and
 * the write, so only the write is compared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.PrinterSetting;
using Xunit;
using static JalnoTra.Tests.DialogHelper;

namespace JalnoTra.Tests
{
    /// <summary>
    /// The dialogs of the main window's advanced part: Bluetooth settings (FormSetBT), 4G switch
    /// (Form4GSwitch) and factory test (FormFactoryTest).
    /// </summary>
    public class AdvancedDialogsTests
    {
        /// <summary>
        /// Expected at the end of the byte trace after a Bluetooth write and after the factory
        /// test's restart button.
        /// </summary>
        private static readonly string Restart = Gds("do", "reset_printer");
        /// <summary>
        /// Head of the block commands for models in neither GDS list. The read asks with "RA" after
        /// it, which the test answers with the block, and the write sends "WA" after it, followed
        /// by the block.
        /// </summary>
        private static readonly byte[] BtHead = { 0x12, 0xB9, 0xA4, 0xB3, 0xCC, 0xC3, 0xFC, 0xC1, 0xEE, 0x42, 0x00 };
        /// <summary>
        /// The exact bytes that both the printer port and the network listener must receive in the
        /// self page test.
        /// </summary>
        private static readonly byte[] SelfPage = { 0x1d, 0x28, 0x41, 0x02, 0x00, 0x00, 0x02 };

        public AdvancedDialogsTests()
        {
            // The culture is set as Program.Init does, but fixed to en-US, so that the
            // GlobalLangVar texts and the English strings asserted below match.
            GlobalLangVar.MY_CurCulture = "en-US";
            GlobalLangVar.InitLanguage();
        }

        /// <summary>
        /// Answers a getval with the value of its key followed by 0x00 (no answer for other keys),
        /// other commands by the first matching prefix in raw.
        /// </summary>
        private static Func<byte[], byte[]> Answers(Dictionary<string, string> values, Dictionary<string, byte[]> raw = null)
        {
            // getval answers come first. Only when keys gives null is raw searched, in its
            // enumeration order, for a key the chunk (read as Latin1) starts with. With no match
            // the answer is null, meaning no reply. For example, a chunk that starts with
            // "\x10\x04\x04" gets the paper byte in the status test.
            Func<byte[], byte[]> keys = Keys(values);
            return chunk => keys(chunk) ?? (raw ?? new Dictionary<string, byte[]>())
                .Where(r => Latin1.GetString(chunk).StartsWith(r.Key)).Select(r => r.Value).FirstOrDefault();
        }

        #region FormSetBT

        [Fact]
        public void SetBTShowsTheBluetoothSettingsAndWritesTheChangedName()
        {
            MemoryStream received = new MemoryStream();
            // The stored name is longer than ten characters, which tests that the dialog cuts it.
            TcpListener listener = FakePrinter.Start(Answers(new Dictionary<string, string>
            {
                { "bt_name", "Printer-Kitchen" }, { "bt_pwd", "1234" }, { "bt_simple_pairing", "enable" },
            }), received);
            try
            {
                // As the main window opens it for a model of GlobalConst.IsbtnSetBTFunction.
                BasePrinter printer = FakePrinter.PrinterOn(listener, "TP806");
                // The model is wrapped in commas as ModelInList does, so only a whole name in the
                // list passes.
                Assert.Contains("," + printer.ModelName + ",", GlobalConst.IsbtnSetBTFunction);
                using (FormSetBT form = new FormSetBT())
                {
                    form.SetPrinter(printer);
                    Assert.Empty(FakePrinter.AnswerMessageBoxes(() => form.Show()));
                    // The name is cut to 10 characters.
                    Assert.Equal("Printer-Ki", Get<TextBox>(form, "txtBluetoothName").Text);
                    Assert.Equal("1234", Get<TextBox>(form, "txtPassword").Text);
                    Assert.True(Get<CheckBox>(form, "chkSimplePairing").Checked);
                    // Loading leaves the port closed, so the dialog opens and closes it for its
                    // reads.
                    Assert.False(printer.IsPortOpen);

                    Clear(received);
                    Get<TextBox>(form, "txtBluetoothName").Text = "Bar";
                    List<string> texts = Call(form, "btnWrite_Click");
                    Assert.Equal(new[] { GlobalLangVar.SCmn_ResourceMine_SetOKRestaring }, texts);
                }
                Thread.Sleep(200);
                // All three values are written, including the unchanged password and pairing, in
                // the order name, password, pairing, and then Restart. Here "Bar" goes out in full
                // because it is under ten characters.
                Assert.Equal(Gds("setval", "bt_name", "Bar") + Gds("setval", "bt_pwd", "1234")
                    + Gds("setval", "bt_simple_pairing", "enable") + Restart, Sent(received));
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void SetBTReadsItsOwnBlockByPositionAndWritesItBackWithTheChanges()
        {
            // Models in neither GDS list use the 34-byte block: name 0-15, PIN 22-25, pairing 31.
            byte[] block = Enumerable.Range(0x40, 34).Select(i => (byte)i).ToArray();
            Array.Copy(Encoding.ASCII.GetBytes("BT-Cash\0\0\0\0\0\0\0\0\0"), block, 16);
            Array.Copy(Encoding.ASCII.GetBytes("0000"), 0, block, 22, 4);
            block[31] = 1;
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(Answers(new Dictionary<string, string>(), new Dictionary<string, byte[]>
            {
                { Latin1.GetString(BtHead) + "RA", block },
            }), received);
            try
            {
                BasePrinter printer = FakePrinter.PrinterOn(listener, "TP807");
                using (FormSetBT form = new FormSetBT())
                {
                    form.SetPrinter(printer);
                    Assert.Empty(FakePrinter.AnswerMessageBoxes(() => form.Show()));
                    // The text box keeps the zero padding of the 16-byte name field, so the
                    // padding is trimmed before comparing.
                    Assert.Equal("BT-Cash", Get<TextBox>(form, "txtBluetoothName").Text.TrimEnd('\0'));
                    Assert.Equal("0000", Get<TextBox>(form, "txtPassword").Text);
                    Assert.True(Get<CheckBox>(form, "chkSimplePairing").Checked);

                    Clear(received);
                    Get<TextBox>(form, "txtPassword").Text = "4321";
                    Get<CheckBox>(form, "chkSimplePairing").Checked = false;
                    Call(form, "btnWrite_Click");
                }
                Thread.Sleep(200);
                // The other bytes of the block go back as they came.
                Array.Copy(Encoding.ASCII.GetBytes("4321"), 0, block, 22, 4);
                block[31] = 0;
                // The write is the head, then "WA", then all 34 bytes. Only the PIN at 22 to 25
                // and the pairing byte at 31 differ from what was read.
                byte[] expected = BtHead.Concat(new byte[] { (byte)'W', (byte)'A' }).Concat(block).ToArray();
                Assert.Equal(Latin1.GetString(expected) + Restart, Sent(received));
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void SetBTSaysSoWhenTheBlockIsShortOrMissingOrThePinHasTheWrongLength()
        {
            // A 20-byte answer is shorter than the 34-byte block, and null means no answer at all.
            // Both must give the read-failure message. Only chunks whose first byte matches BtHead
            // get an answer.
            foreach (byte[] answer in new[] { new byte[20], null })
            {
                TcpListener listener = FakePrinter.Start(c => c[0] == 0x12 ? answer : null, new MemoryStream());
                try
                {
                    using (FormSetBT form = new FormSetBT())
                    {
                        form.SetPrinter(FakePrinter.PrinterOn(listener, "TP807"));
                        // The message box is answered with OK so that Show can return.
                        List<string> texts = FakePrinter.AnswerMessageBoxes(() => form.Show(), DialogResult.OK);
                        Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.ReadDataNotSucess }, texts);
                    }
                }
                finally
                {
                    listener.Stop();
                }
            }

            MemoryStream received = new MemoryStream();
            // This listener never answers, so TP806's reads give nothing, and the case under test
            // is the PIN length alone.
            TcpListener listener2 = FakePrinter.Start(c => null, received);
            try
            {
                using (FormSetBT form = new FormSetBT())
                {
                    form.SetPrinter(FakePrinter.PrinterOn(listener2, "TP806"));
                    FakePrinter.AnswerMessageBoxes(() => form.Show());
                    Clear(received);
                    // A three-digit PIN is refused with BTPWD4Len before anything is sent, which
                    // the empty trace below confirms.
                    Get<TextBox>(form, "txtPassword").Text = "123";
                    List<string> texts = Call(form, "btnWrite_Click");
                    Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.BTPWD4Len }, texts);
                }
                Thread.Sleep(100);
                Assert.Equal("", Sent(received));
            }
            finally
            {
                listener2.Stop();
            }
        }

        #endregion

        #region Form4GSwitch

        [Fact]
        public void FourGSwitchShowsTheStateAndWritesTheOtherOne()
        {
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(Answers(new Dictionary<string, string> { { "4g_set", "on" } }), received);
            try
            {
                // As the main window opens it for a model of GlobalConst.Isbtn4GSwitch.
                BasePrinter printer = FakePrinter.PrinterOn(listener, GlobalConst.Isbtn4GSwitch);
                using (Form4GSwitch form = new Form4GSwitch(printer))
                {
                    Assert.Empty(FakePrinter.AnswerMessageBoxes(() => form.Show()));
                    // "on" selects radioButton1. Choosing radioButton2 and saving then writes
                    // "off".
                    Assert.True(Get<RadioButton>(form, "radioButton1").Checked);

                    Clear(received);
                    Get<RadioButton>(form, "radioButton2").Checked = true;
                    List<string> texts = Call(form, "button1_Click");
                    Assert.Equal(new[] { BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK }, texts);
                }
                Thread.Sleep(100);
                Assert.Equal(Gds("setval", "4g_set", "off"), Sent(received));
            }
            finally
            {
                listener.Stop();
            }
        }

        /// <summary>
        /// Any answer other than "on", including silence, must select radioButton2. For null the
        /// key is left out, so Keys gives no reply.
        /// </summary>
        [Theory]
        [InlineData("off")]
        [InlineData("NG")]
        [InlineData(null)]
        public void FourGSwitchShowsOffForAnyOtherAnswerOrSilence(string answer)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            if (answer != null) values["4g_set"] = answer;
            TcpListener listener = FakePrinter.Start(Answers(values), new MemoryStream());
            try
            {
                using (Form4GSwitch form = new Form4GSwitch(FakePrinter.PrinterOn(listener)))
                {
                    Assert.Empty(FakePrinter.AnswerMessageBoxes(() => form.Show()));
                    Assert.True(Get<RadioButton>(form, "radioButton2").Checked);
                }
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void FourGSwitchReportsAPrinterThatCannotBeReached()
        {
            TcpListener listener = FakePrinter.Start(c => null, new MemoryStream());
            BasePrinter printer = FakePrinter.PrinterOn(listener);
            // The listener stops after the printer is built, so the form cannot connect. Exactly
            // one message box comes up, and the form ends up hidden.
            listener.Stop();
            using (Form4GSwitch form = new Form4GSwitch(printer))
            {
                List<string> texts = FakePrinter.AnswerMessageBoxes(() => form.Show(), DialogResult.OK);
                Assert.Single(texts);
                Assert.False(form.Visible);
            }
        }

        #endregion

        #region FormFactoryTest

        /// <summary>
        /// The dialog's saved state lives in this file beside the test binaries. Tests delete it
        /// before and after, so state left by one test is not loaded by the next.
        /// </summary>
        private static readonly string InfoFile = AppDomain.CurrentDomain.BaseDirectory + "FactoryTestInfo";

        /// <summary>
        /// Runs the factory test as the main window's btnFactoryTest_Click does for a model of
        /// GlobalConst.FactoryTest: the printer's port open while the dialog (given the printer by
        /// SetPrinter) is up, closed after unless it was open before.
        /// </summary>
        private static void RunFactoryTest(BasePrinter printer, Action<FormFactoryTest> act)
        {
            Assert.Contains("," + printer.ModelName + ",", GlobalConst.FactoryTest);
            bool opened = printer.IsPortOpen;
            try
            {
                if (!opened)
                {
                    printer.OpenPort();
                }
                using (FormFactoryTest form = new FormFactoryTest())
                {
                    form.SetPrinter(printer);
                    // Show rather than ShowDialog lets act drive the open form on this thread. The
                    // using disposes the form before the finally block closes the port.
                    form.Show();
                    act(form);
                }
            }
            finally
            {
                if (!opened && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }

        [Fact]
        public void FactoryTestReadsAllAndSetsTheChangedSerialNumber()
        {
            File.Delete(InfoFile);
            MemoryStream received = new MemoryStream();
            // The six raw MAC bytes must show as the hex text 123456781A2B, and the DHCP byte 1
            // must select index 1.
            TcpListener listener = FakePrinter.Start(Answers(new Dictionary<string, string>
            {
                { "sn_number", "TL31A001" }, { "eth_mac", "\x12\x34\x56\x78\x1a\x2b" }, { "eth_dhcp", "\x01" },
            }), received);
            try
            {
                RunFactoryTest(FakePrinter.PrinterOn(listener, "TL31"), form =>
                {
                    Get<CheckBox>(form, "cbxSN").Checked = true;
                    Get<CheckBox>(form, "cbxMAC").Checked = true;
                    Get<CheckBox>(form, "cbxNet").Checked = true;
                    Call(form, "btnReadAll_Click");
                    Assert.Equal("TL31A001", Get<TextBox>(form, "tbxReadSN").Text.TrimEnd('\0'));
                    Assert.Equal("123456781A2B", Get<TextBox>(form, "tbxReadMAC").Text);
                    Assert.Equal(1, Get<ComboBox>(form, "cbxDHCP").SelectedIndex);

                    // With only SN checked, the write goes unlock_para, ip_set_unlock, the serial
                    // number, ip_set_lock, save_param_zone, and then Restart from the restart
                    // button.
                    Clear(received);
                    Get<CheckBox>(form, "cbxMAC").Checked = false;
                    Get<CheckBox>(form, "cbxNet").Checked = false;
                    Get<TextBox>(form, "tbxSN").Text = "TL31B002";
                    Call(form, "btnSettingAll_Click");
                    Call(form, "btnRestartPrinter_Click");
                });
                Thread.Sleep(100);
                Assert.Equal(Gds("do", "unlock_para") + Gds("do", "ip_set_unlock")
                    + Gds("setval", "sn_number", "TL31B002") + Gds("do", "ip_set_lock")
                    + Gds("do", "save_param_zone") + Restart, Sent(received));
            }
            finally
            {
                listener.Stop();
                File.Delete(InfoFile);
            }
        }

        /// <summary>
        /// With a first case of 123456789AAB read back as written, the box shows 123456789AAC and
        /// the file keeps only that line. A lower-case entry in the file gives the same result.
        /// When the read back ends in AA instead, the box keeps AAB and both lines stay in the
        /// file.
        /// </summary>
        [Theory]
        [InlineData("123456789AAB", "\x12\x34\x56\x78\x9a\xab", "123456789AAC", "123456789AAC")]
        [InlineData("123456789aab", "\x12\x34\x56\x78\x9a\xab", "123456789AAC", "123456789AAC")]
        [InlineData("123456789AAB", "\x12\x34\x56\x78\x9a\xaa", "123456789AAB", "123456789AAB\n123456789AAC")]
        public void FactoryTestMovesToTheNextMacOnlyWhenTheMacReadBackIsTheOneWritten(string first, string readBack, string shown, string left)
        {
            // The saved state (read again when the dialog loads) names the list of MACs to use.
            string macFile = Path.GetTempFileName();
            // The first line of the list is the MAC that loads into tbxMAC.
            File.WriteAllLines(macFile, new[] { first, "123456789AAC" });
            // Seventeen lines, the last of which is the path of the MAC list file.
            File.WriteAllLines(InfoFile, new[] { "False", "False", "False", "False", "False", "", "9600", "", "",
                "False", "False", "False", "True", "False", "False", "0", macFile });
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(Answers(new Dictionary<string, string> { { "eth_mac", readBack } }), received);
            try
            {
                RunFactoryTest(FakePrinter.PrinterOn(listener, "TL31"), form =>
                {
                    Assert.Equal(first, Get<TextBox>(form, "tbxMAC").Text);
                    Call(form, "btnSettingAll_Click");
                    Assert.Equal(shown, Get<TextBox>(form, "tbxMAC").Text);
                });
                Assert.Equal(left, string.Join("\n", File.ReadAllLines(macFile)));
                // The MAC is written as six bytes followed by two zero bytes in every case.
                Assert.Contains(Gds("setval", "eth_mac", "\x12\x34\x56\x78\x9a\xab\0\0"), Sent(received));
            }
            finally
            {
                listener.Stop();
                File.Delete(InfoFile);
                File.Delete(macFile);
            }
        }

        /// <summary>
        /// Each byte answers one of four status queries, matched by prefix in raw. All zeros give
        /// "have paper" and "ready". 0x40 in the first answer alone gives "no paper" instead. The
        /// second case sets bits in all four answers and expects eight lines.
        /// </summary>
        [Theory]
        [InlineData(0x00, 0x00, 0x00, 0x00, "have paper|ready")]
        [InlineData(0x09, 0x08, 0x0C, 0xA8, "have paper|Paper near end|printing|Open the lid|The feed button is pressed|Cutting blade error！|There are unrecoverable errors|Print head overheating")]
        [InlineData(0x40, 0x00, 0x00, 0x00, "no paper|ready")]
        public void FactoryTestShowsThePrinterInfoAndWhatTheStatusBitsSay(int paper, int status, int offline, int error, string lines)
        {
            TcpListener listener = FakePrinter.Start(Answers(new Dictionary<string, string>
            {
                { "printer_version", "V1.02.3" }, { "temperature", "45" }, { "paper_voltage", "1234" },
            }, new Dictionary<string, byte[]>
            {
                { "\x10\x04\x04", new[] { (byte)paper } }, { "\x10\x04\x01", new[] { (byte)status } },
                { "\x10\x04\x02", new[] { (byte)offline } }, { "\x10\x04\x03", new[] { (byte)error } },
            }), new MemoryStream());
            try
            {
                RunFactoryTest(FakePrinter.PrinterOn(listener, "TL31"), form =>
                {
                    Call(form, "btnUSBRead_Click");
                    // Splitting on both \r and \n and dropping empty entries makes the comparison
                    // independent of line endings.
                    string[] shown = Get<RichTextBox>(form, "rtbxPrinterInfo").Text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                    Assert.Equal(new[] { "Firmware version:V1.02.3", "Head temperature:45", "ADThreshold value:1234" }.Concat(lines.Split('|')), shown);
                });
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void FactoryTestPrintsTheSelfPageOverThePrinterPortAndTheNetwork()
        {
            // (The COM page opens a System.IO.Ports.SerialPort, which Mono cannot open on a
            // pseudo-terminal, so it is not tried here.)
            File.Delete(InfoFile);
            // Separate records for the printer port and the network, so each must hold exactly
            // SelfPage and nothing more.
            MemoryStream usb = new MemoryStream(), net = new MemoryStream();
            TcpListener usbListener = FakePrinter.Start(c => null, usb);
            TcpListener netListener = FakePrinter.Start(c => null, net);
            try
            {
                RunFactoryTest(FakePrinter.PrinterOn(usbListener, "TL31"), form =>
                {
                    Get<CheckBox>(form, "cbxPrintSelfPage").Checked = true;
                    Call(form, "btnUSBTest_Click");
                    // The network page goes to the address typed in the dialog.
                    Get<TextBox>(form, "tbxIPAddress").Text = "127.0.0.1";
                    // Uses the port the second listener was actually given.
                    Get<TextBox>(form, "tbxIPPort").Text = ((IPEndPoint)netListener.LocalEndpoint).Port.ToString();
                    Call(form, "btnNetPrintSelfPage_Click");
                });
                Thread.Sleep(200);
                lock (usb) Assert.Equal(SelfPage, usb.ToArray());
                lock (net) Assert.Equal(SelfPage, net.ToArray());
            }
            finally
            {
                usbListener.Stop();
                netListener.Stop();
                File.Delete(InfoFile);
            }
        }

        /// <summary>
        /// Answers are queued status bytes. With 0x01 then 0x00, the drawer command is sent and
        /// success is shown. With 0x01 then 0x01, the command is sent but the failure text comes
        /// up. With no answers at all, the success text is shown yet no drawer command appears.
        /// </summary>
        [Theory]
        [InlineData(new byte[] { 0x01, 0x00 }, true, "The cash box has been successfully opened！")]
        [InlineData(new byte[] { 0x01, 0x01 }, true, "Error: Opening the cash box failed")]
        [InlineData(new byte[] { }, false, "The cash box has been successfully opened！")]
        public void FactoryTestCashDrawerMessageFollowsTheDrawerStatus(byte[] statuses, bool opened, string message)
        {
            File.Delete(InfoFile);
            Queue<byte> answers = new Queue<byte>(statuses);
            MemoryStream received = new MemoryStream();
            // Only chunks starting with 0x1D 0x72 get a reply, one queued byte each, until the
            // queue is empty. After that there is silence.
            TcpListener listener = FakePrinter.Start(c => c[0] == 0x1D && c[1] == 0x72 && answers.Count > 0 ? new[] { answers.Dequeue() } : null, received);
            try
            {
                RunFactoryTest(FakePrinter.PrinterOn(listener, "TL31"), form =>
                {
                    Get<CheckBox>(form, "cbxBoxTest").Checked = true;
                    List<string> texts = Call(form, "btnUSBTest_Click");
                    Assert.Equal(new[] { message }, texts);
                });
                // Whether the drawer command appears anywhere in the recorded bytes must match
                // opened.
                Assert.Equal(opened, Sent(received).Contains("\x1b\x70\x00\x19\xfa"));
            }
            finally
            {
                listener.Stop();
                File.Delete(InfoFile);
            }
        }

        #endregion
    }
}
