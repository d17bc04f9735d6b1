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
    /// The settings dialogs of KM108, M240, MLP2, DL886, WT567 and N41: each read from and written
    /// to a fake printer on 127.0.0.1, then the rules their decoding rests on.
    /// </summary>
    public class SettingsDialogs1Tests : OwnConfigFolder
    {
        /// <summary>
        /// The ESC dialogs read with 0x12 0x62 and write with 0x12 0x63 followed directly by the
        /// block. The TSPL frames are the ASCII lines below, and the write line is followed by the
        /// block and CR LF.
        /// </summary>
        private static readonly byte[] EscRead = { 0x12, 0x62 };
        private static readonly byte[] EscWrite = { 0x12, 0x63 };
        private static readonly byte[] TsplRead = Encoding.ASCII.GetBytes("ZZZCR\n");
        private static readonly byte[] TsplWrite = Encoding.ASCII.GetBytes("ZZZCW ");
        private static readonly byte[] CrLf = { 0x0D, 0x0A };
        /// <summary>
        /// GS I A, the request the MLP2 dialog answers with its firmware version text.
        /// </summary>
        private static readonly byte[] VersionCommand = { 0x1D, 0x49, 0x41 };

        // Blocks whose every field the dialog writes holds a value the dialog shows, so writing
        // them back unchanged sends the same bytes.
        private static readonly byte[] KM108Block = Block(true, 34, 7, 58, 1, 83, 1, 100, 0, 113, 1, 114, 25, 130, 0xFB, 131, 0xFF, 132, 3);
        /// <summary>
        /// Same offsets as KM108: byte 83 = 0 clears auto feed, and 130/131 = 4,0 is heat +4.
        /// </summary>
        private static readonly byte[] DL886Block = Block(true, 34, 12, 58, 1, 83, 0, 100, 1, 113, 0, 114, 40, 130, 4, 131, 0, 132, 4);
        /// <summary>
        /// N41 uses its own offsets: 12 and 14 are the origins, 57 is density, 58 is code page
        /// Thai11, and 84/85 = 2,0 is heat +2.
        /// </summary>
        private static readonly byte[] N41Block = Block(true, 8, 30, 12, 5, 14, 8, 57, 10, 58, 21, 60, 2, 76, 1, 78, 5, 80, 0, 82, 60, 84, 2, 85, 0);
        /// <summary>
        /// Numbers take two bytes, low byte first. So 34,35 = 44,1 is 0x012C = 300 stand-by, and
        /// 36,37 = 0x08,0x07 is 0x0708 = 1800 power-down. Byte 63 = 0xAA ticks always-visible.
        /// </summary>
        private static readonly byte[] M240Block = Block(true, Text(10, "M240-Shop", 16).Concat(Text(28, "4321", 6))
            .Concat(new[] { 4, 1, 9, 1, 34, 44, 35, 1, 36, 0x08, 37, 0x07, 42, 5, 45, 16, 63, 0xAA, 69, 1 }).ToArray());

        /// <summary>
        /// An MLP2 block with its fields moved by offset (8 from firmware 1.14 on).
        /// </summary>
        private static byte[] MLP2Block(int offset, string name)
        {
            // Every field moves by offset, including the name's end. With offset 8, stand-by 26/27
            // becomes 34/35 and always-visible 55 becomes 63. 0x0E10 at 28/29 is 3600, and 0x55
            // leaves always-visible off.
            return Block(true, Text(10, name, 10 + offset).Concat(Text(20 + offset, "5678", 6))
                .Concat(Text(80 + offset, "1F0A2C", 6))
                .Concat(new[] { 4, 2, 26 + offset, 120, 27 + offset, 0, 28 + offset, 0x10, 29 + offset, 0x0E, 34 + offset, 6,
                    37 + offset, 17, 55 + offset, 0x55, 58 + offset, 1 }).ToArray());
        }

        private static byte[] Version(string version)
        {
            // The 17 bytes hold the version text at the start and zeros after it.
            byte[] b = new byte[17];
            Encoding.ASCII.GetBytes(version).CopyTo(b, 0);
            return b;
        }

        /// <summary>
        /// A printer that answers DLE EOT 1 as an ESC printer (or ESC ! ? as a TSPL one), GS I A
        /// with version, and the dialog's read command with block.
        /// </summary>
        private static Func<byte[], byte[]> Answering(byte[] read, byte[] block, bool tspl = false, byte[] version = null)
        {
            return c =>
            {
                // An ESC printer answers status with 0x12 and a TSPL one with null. 1B 21 3F gets
                // 0x00 only from a TSPL printer. Null is the no-answer case that the silence rows
                // rely on.
                if (c.SequenceEqual(Command.PRINTER_STATUS)) return tspl ? null : new byte[] { 0x12 };
                if (c.SequenceEqual(new byte[] { 0x1B, 0x21, 0x3F })) return tspl ? new byte[] { 0x00 } : null;
                if (c.SequenceEqual(VersionCommand)) return version;
                // Any other command gets null, and so does the read command when block is null.
                return c.SequenceEqual(read) ? block : null;
            };
        }

        private static string Model(string dialog)
        {
            switch (dialog)
            {
                case "KM108": return GlobalConst.KM108_ParameterSetting;
                case "M240": return GlobalConst.SMP_M240L_ParameterSetting;
                case "MLP2": return GlobalConst.MLP2_Serial;
                case "DL886": return GlobalConst.DL886_ParameterSetting;
                case "N41": return GlobalConst.N41_ParameterSetting;
                // Any name not listed above, WT567 in these tests, maps to the WT567 model.
                default: return GlobalConst.WT567_ParameterSetting;
            }
        }

        private static byte[] ReadCommand(string dialog)
        {
            // Only the DL886 dialog reads with the TSPL line; the other block dialogs use the ESC
            // read.
            return dialog == "DL886" ? TsplRead : EscRead;
        }

        private static byte[] WriteFrame(string dialog, byte[] block)
        {
            // A TSPL write wraps the block between the write line and CR LF, while an ESC write
            // ends with the block.
            return dialog == "DL886" ? TsplWrite.Concat(block).Concat(CrLf).ToArray() : EscWrite.Concat(block).ToArray();
        }

        /// <summary>
        /// Opens the dialog on a fake printer, runs its Load handler, checks it showed no message
        /// and runs check, then runs change and the write handler; returns the write's messages
        /// and the bytes the printer received during the write.
        /// </summary>
        private static Tuple<List<string>, byte[]> ReadAndWrite(string dialog, Func<byte[], byte[]> answer, Action<Form> check, Action<Form> change)
        {
            // received collects everything the printer gets, the read included.
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(answer, received);
            try
            {
                using (Form form = SettingsDialog(listener, Model(dialog)))
                {
                    // The Load handler must show no message, so a failed read stops the test
                    // before check runs.
                    Assert.Empty(Call(form, dialog == "WT567" ? "FormSetting_WT567_Load" : "FormSetting_Load"));
                    check(form);
                    // Marks where the write starts, so only bytes sent by change and the write
                    // handler are returned.
                    long from = Length(received);
                    change(form);
                    List<string> messages = Call(form, "btnWrite_Click");
                    return Tuple.Create(messages, Received(received, from));
                }
            }
            finally
            {
                // Stopped in finally, so a failing assertion inside still frees the port.
                listener.Stop();
            }
        }

        /// <summary>
        /// Opens the dialog on a fake printer and runs its Load handler; returns its messages.
        /// </summary>
        private static List<string> Load(string dialog, Func<byte[], byte[]> answer, out Form form, MemoryStream received = null)
        {
            TcpListener listener = FakePrinter.Start(answer, received ?? new MemoryStream());
            try
            {
                // The form goes back undisposed through form. The listener is already stopped once
                // this returns, so only what the Load handler did can be checked.
                form = SettingsDialog(listener, Model(dialog));
                return Call(form, dialog == "WT567" ? "FormSetting_WT567_Load" : "FormSetting_Load");
            }
            finally
            {
                listener.Stop();
            }
        }

        private static byte[] GoodBlock(string dialog)
        {
            switch (dialog)
            {
                case "KM108": return KM108Block;
                case "M240": return M240Block;
                // Built with offset 8, matching the _1.14.04 version that the overload below
                // supplies for MLP2.
                case "MLP2": return MLP2Block(8, "MLP2-Counter01");
                case "DL886": return DL886Block;
                default: return N41Block;
            }
        }

        private static Func<byte[], byte[]> Answering(string dialog, byte[] block)
        {
            // Only MLP2 gets a version answer; every other dialog gets null for GS I A.
            return Answering(ReadCommand(dialog), block, version: dialog == "MLP2" ? Version("_1.14.04") : null);
        }

        [Fact]
        public void KM108ShowsTheBlockAndWritesOneChangeWithItsChecksum()
        {
            Tuple<List<string>, byte[]> r = ReadAndWrite("KM108", Answering(EscRead, KM108Block), f =>
            {
                Assert.Equal("7", Get<ComboBox>(f, "cmbPrintDensity").Text);
                Assert.Equal(1, Get<ComboBox>(f, "cmbPaperType").SelectedIndex);
                Assert.True(Get<RadioButton>(f, "rdoAutoFeedLabelEnable").Checked);
                Assert.True(Get<RadioButton>(f, "rdoReprintDisable").Checked);
                Assert.True(Get<RadioButton>(f, "rdoPrintReprintHintE").Checked);
                Assert.Equal("25", Get<TextBox>(f, "txtPreventGluePaper").Text);
                Assert.Equal("-5", Get<ComboBox>(f, "cmbHeatAdjust").Text);
                Assert.Equal("3", Get<ComboBox>(f, "cmbPrintSpeed").Text);
            }, f => Get<ComboBox>(f, "cmbPrintDensity").SelectedIndex = 9);
            Assert.Equal(new[] { ResourceMine.SettingsSuccess }, r.Item1);
            // Density index 9 is written as 9 at offset 34, just as byte 7 showed as "7". The rest
            // of the frame is the read block unchanged.
            Assert.Equal(WriteFrame("KM108", Set(KM108Block, 34, 9)), r.Item2);
        }

        [Fact]
        public void M240ShowsTheBlockAndWritesOneChangeWithItsChecksum()
        {
            Tuple<List<string>, byte[]> r = ReadAndWrite("M240", Answering(EscRead, M240Block), f =>
            {
                Assert.Equal("M240-Shop", Get<TextBox>(f, "txtBluetoothName").Text.TrimEnd('\0'));
                // The name box is editable exactly when GlobalConst.IsFactory is set.
                Assert.Equal(GlobalConst.IsFactory, Get<TextBox>(f, "txtBluetoothName").Enabled);
                Assert.Equal("4321", Get<TextBox>(f, "txtPassword").Text);
                Assert.Equal("19200", Get<ComboBox>(f, "cmbBaudRate").Text);
                Assert.Equal("Code page", Get<ComboBox>(f, "cmbLanguageMode").Text);
                Assert.Equal("300", Get<TextBox>(f, "txtStandBy").Text);
                Assert.Equal("1800", Get<TextBox>(f, "txtPowerDown").Text);
                Assert.Equal("5", Get<ComboBox>(f, "cmbPrintDensity").Text);
                Assert.Equal("WPC1252", Get<ComboBox>(f, "cmbCodepage").Text);
                Assert.True(Get<CheckBox>(f, "chkAlwaysVisible").Checked);
                Assert.Equal(1, Get<ComboBox>(f, "cmbBluetoothSleepMode").SelectedIndex);
            }, f => Get<TextBox>(f, "txtStandBy").Text = "1000");
            Assert.Equal(new[] { ResourceMine.SettingsSuccess }, r.Item1);
            // Stand-by 1000 is 0x03E8, written low byte first as 0xE8 at 34 and 0x03 at 35.
            Assert.Equal(WriteFrame("M240", Set(M240Block, 34, 0xE8, 35, 0x03)), r.Item2);
        }

        [Fact]
        public void MLP2ShowsTheBlockAndWritesOneChangeWithItsChecksum()
        {
            byte[] block = MLP2Block(8, "MLP2-Counter01");
            Tuple<List<string>, byte[]> r = ReadAndWrite("MLP2", Answering(EscRead, block, version: Version("_1.14.04")), f =>
            {
                Assert.Equal("MLP2-Counter01", Get<TextBox>(f, "txtBluetoothName").Text.TrimEnd('\0'));
                Assert.Equal("5678", Get<TextBox>(f, "txtPassword").Text);
                Assert.Equal("1F0A2C", Get<TextBox>(f, "txtDeviceClass").Text);
                Assert.Equal("38400", Get<ComboBox>(f, "cmbBaudRate").Text);
                Assert.Equal("120", Get<TextBox>(f, "txtStandBy").Text);
                Assert.Equal("3600", Get<TextBox>(f, "txtPowerDown").Text);
                Assert.Equal("6", Get<ComboBox>(f, "cmbPrintDensity").Text);
                Assert.Equal("PC866", Get<ComboBox>(f, "cmbCodepage").Text);
                Assert.False(Get<CheckBox>(f, "chkAlwaysVisible").Checked);
                Assert.Equal(1, Get<ComboBox>(f, "cmbPaperMode").SelectedIndex);
            }, f => Get<CheckBox>(f, "chkAlwaysVisible").Checked = true);
            Assert.Equal(new[] { ResourceMine.SettingsSuccess }, r.Item1);
            // Ticking always-visible turns byte 55 + 8 = 63 from 0x55 to 0xAA.
            Assert.Equal(WriteFrame("MLP2", Set(block, 63, 0xAA)), r.Item2);
        }

        [Fact]
        public void DL886ShowsTheBlockAndWritesOneChangeWithItsChecksum()
        {
            Tuple<List<string>, byte[]> r = ReadAndWrite("DL886", Answering(TsplRead, DL886Block), f =>
            {
                Assert.Equal("12", Get<ComboBox>(f, "cmbPrintDensity").Text);
                Assert.Equal(1, Get<ComboBox>(f, "cmbJudgePaperMode").SelectedIndex);
                Assert.True(Get<RadioButton>(f, "rdoAutoFeedLabelDisable").Checked);
                Assert.True(Get<RadioButton>(f, "rdoReprintEnable").Checked);
                Assert.True(Get<RadioButton>(f, "rdoPrintReprintHintD").Checked);
                Assert.Equal("40", Get<TextBox>(f, "txtPreventGluePaper").Text);
                Assert.Equal("4", Get<ComboBox>(f, "cmbHeatAdjust").Text);
                Assert.Equal("4", Get<ComboBox>(f, "cmbPrintSpeed").Text);
            }, f => Get<RadioButton>(f, "rdoAutoFeedLabelEnable").Checked = true);
            Assert.Equal(new[] { ResourceMine.SettingsSuccess }, r.Item1);
            // Choosing auto-feed enable sets byte 83 from 0 to 1.
            Assert.Equal(WriteFrame("DL886", Set(DL886Block, 83, 1)), r.Item2);
        }

        [Fact]
        public void N41ShowsTheBlockAndWritesOneChangeWithItsChecksum()
        {
            Tuple<List<string>, byte[]> r = ReadAndWrite("N41", Answering(EscRead, N41Block), f =>
            {
                Assert.Equal("30", Get<TextBox>(f, "txtPrintToStop").Text);
                Assert.Equal("5", Get<TextBox>(f, "txtHOrigin").Text);
                Assert.Equal("8", Get<TextBox>(f, "txtVOrigin").Text);
                Assert.Equal("10", Get<ComboBox>(f, "cmbPrintDensity").Text);
                Assert.Equal("Thai11", Get<ComboBox>(f, "cmbCodepage").Text);
                Assert.Equal(2, Get<ComboBox>(f, "cmbDetectMode").SelectedIndex);
                Assert.True(Get<RadioButton>(f, "rdoReprintEnable").Checked);
                Assert.True(Get<RadioButton>(f, "rdoPrintReprintHintD").Checked);
                Assert.Equal("5", Get<ComboBox>(f, "cmbPrintSpeed").Text);
                Assert.Equal("60", Get<TextBox>(f, "txtPreventGluePaper").Text);
                Assert.Equal("2", Get<ComboBox>(f, "cmbHeatAdjust").Text);
                // N41 is not in the list of models with Bluetooth (NoWithAir).
                Assert.False(Get<GroupBox>(f, "groupBox2").Enabled);
            }, f => Get<TextBox>(f, "txtHOrigin").Text = "12");
            Assert.Equal(new[] { ResourceMine.SettingsSuccess }, r.Item1);
            // The horizontal origin lives at offset 12, so typing 12 sets byte 12 to 12.
            Assert.Equal(WriteFrame("N41", Set(N41Block, 12, 12)), r.Item2);
        }

        /// <summary>
        /// The GS ( E prefix that each WT567 setting frame starts with.
        /// </summary>
        private static readonly byte[] Gs = { 0x1D, 0x28, 0x45 };

        /// <summary>
        /// A WT567: GS ( E answers (4 header bytes, then the value), getval answers ending in NUL.
        /// </summary>
        private static Func<byte[], byte[]> WT567(string paperType, byte speed, string sns = "1")
        {
            // Keys are the request bytes as upper-case hex without dashes. Each answer echoes 0x37
            // 0x21 and the request's last two bytes, then the value. Text values end in NUL, and
            // numbers are one byte followed by a zero.
            Dictionary<string, byte[]> answers = new Dictionary<string, byte[]>
            {
                { "1D284502000C01", new byte[] { 0x37, 0x21, 0x0C, 0x01 }.Concat(Encoding.ASCII.GetBytes("115200\0")).ToArray() },
                { "1D284502000C02", new byte[] { 0x37, 0x21, 0x0C, 0x02, (byte)'2', 0 } },
                { "1D284502000C03", new byte[] { 0x37, 0x21, 0x0C, 0x03, (byte)'1', 0 } },
                { "1D2845020006" + "05", new byte[] { 0x37, 0x21, 0x06, 0x05, 3, 0 } },
                { "1D2845020006" + "08", new byte[] { 0x37, 0x21, 0x06, 0x08, 16, 0 } },
                { "1D2845020006" + "06", new byte[] { 0x37, 0x21, 0x06, 0x06, speed, 0 } },
            };
            // Requests not found in the table fall through to Keys, which is built from these
            // key/value pairs.
            Func<byte[], byte[]> keys = Keys(new Dictionary<string, string>
            {
                { "fetch_sns", sns }, { "code_page", "950" }, { "print_width", "360" }, { "paper_type", paperType }, { "viet_mode", "2" },
            });
            return c =>
            {
                byte[] a;
                // BitConverter.ToString gives upper-case hex pairs joined by dashes, and removing
                // the dashes makes them match the table's keys.
                return answers.TryGetValue(BitConverter.ToString(c).Replace("-", ""), out a) ? a : keys(c);
            };
        }

        private static byte[] SetVal(string key, string value)
        {
            // Setval lines are ASCII text built by Gds, the same helper the getval checks use.
            return Encoding.ASCII.GetBytes(Gds("setval", key, value));
        }

        private static byte[] Bytes(params byte[][] parts)
        {
            // Joins the parts in order, so the expected write can be listed frame by frame.
            return parts.SelectMany(p => p).ToArray();
        }

        [Fact]
        public void WT567ShowsWhatThePrinterAnswersAndWritesOneChange()
        {
            // Paper width index 2 is the only edit. Even so, the expected bytes are every frame
            // the write sends, in order.
            Tuple<List<string>, byte[]> r = ReadAndWrite("WT567", WT567("2", 100), f =>
            {
                Assert.Equal("115200", Get<ComboBox>(f, "cmbBaudRate").Text);
                Assert.Equal("Even", Get<ComboBox>(f, "cmbParitySelecttion").Text);
                Assert.Equal("XON/XOFF", Get<ComboBox>(f, "cmbHandshaking").Text);
                Assert.Equal("Enable", Get<ComboBox>(f, "comboBox3").Text);
                Assert.Equal("Mode 3", Get<ComboBox>(f, "comboBox1").Text);
                Assert.Equal(1, Get<ComboBox>(f, "comboBox2").SelectedIndex);
                Assert.Equal("WPC1252", Get<ComboBox>(f, "cmbCodepage").Text);
                Assert.Equal(1, Get<ComboBox>(f, "cmbPaperWidth").SelectedIndex);
                Assert.Equal(1, Get<ComboBox>(f, "comboBox5").SelectedIndex);
                Assert.Equal("100mm/s", Get<ComboBox>(f, "comboBox4").Text);
                Assert.Equal(2, Get<ComboBox>(f, "comboBox11").SelectedIndex);
            }, f => Get<ComboBox>(f, "cmbPaperWidth").SelectedIndex = 2);
            Assert.Equal(new[] { ResourceMine.SettingsSuccess }, r.Item1);
            // Each GS ( E frame gives its length low byte first, then function and id, then data;
            // 8 = 2 + the six characters of 115200. Width index 2 goes out as 0xC0,0x01 = 448.
            // Paper type "2" is index 1, sent as the last byte of 1B 63 30, and three setval lines
            // close the write.
            Assert.Equal(Bytes(
                new byte[] { 0x1D, 0x28, 0x45, 0x03, 0x00, 0x01, 0x49, 0x4E },
                Gs, new byte[] { 8, 0, 0x0B, 0x01 }, Encoding.ASCII.GetBytes("115200"),
                Gs, new byte[] { 3, 0, 0x0B, 0x02, (byte)'2' },
                Gs, new byte[] { 3, 0, 0x0B, 0x03, (byte)'1' },
                Gs, new byte[] { 4, 0, 0x05, 0x03, 0xC0, 0x01 },
                Gs, new byte[] { 4, 0, 0x05, 0x05, 3, 0 },
                Gs, new byte[] { 4, 0, 0x05, 0x06, 100, 0 },
                Gs, new byte[] { 4, 0, 0x05, 0x08, 16, 0 },
                Gs, new byte[] { 4, 0, 0x02, 0x4F, 0x55, 0x54 },
                new byte[] { 0x1B, 0x63, 0x30, 1 },
                SetVal("viet_mode", "2"),
                SetVal("fetch_sns", "enable"),
                SetVal("code_page", "950")), r.Item2);
        }

        [Theory]
        [InlineData("KM108", "marker", "ReadDataNotSucess")]
        [InlineData("KM108", "checksum", "CheckCodeMismatched")]
        [InlineData("KM108", "silence", "ReadDataNotSucess")]
        [InlineData("M240", "marker", "ReadDataNotSucess")]
        [InlineData("M240", "checksum", "CheckCodeMismatched")]
        [InlineData("M240", "silence", "ReadDataNotSucess")]
        [InlineData("MLP2", "marker", "ReadDataNotSucess")]
        [InlineData("MLP2", "checksum", "CheckCodeMismatched")]
        [InlineData("MLP2", "silence", "ReadDataNotSucess")]
        [InlineData("DL886", "marker", "ReadDataNotSucess")]
        [InlineData("DL886", "checksum", "CheckCodeMismatched")]
        [InlineData("DL886", "silence", "ReadDataNotSucess")]
        [InlineData("N41", "marker", "ReadDataNotSucess")]
        [InlineData("N41", "checksum", "CheckCodeMismatched")]
        [InlineData("N41", "silence", "ReadDataNotSucess")]
        public void ABlockWithoutMarkerOrWithItsChecksumHighByteFirstOrNoAnswerGivesTheMessage(string dialog, string wrong, string message)
        {
            byte[] block = GoodBlock(dialog);
            // Equal checksum bytes would make the swapped block identical to the good one, so this
            // guards the checksum rows.
            Assert.NotEqual(block[254], block[255]);
            // marker writes 0x79 over byte 0, checksum swaps bytes 254 and 255, and silence
            // removes the answer altogether.
            if (wrong == "marker") block = Set(block, 0, 0x79);
            if (wrong == "checksum") block = block.Take(254).Concat(new[] { block[255], block[254] }).ToArray();
            if (wrong == "silence") block = null;
            Form form;
            List<string> messages = Load(dialog, Answering(dialog, block), out form);
            // The expected text is read from the static ResourceMine property that the row names.
            Assert.Equal(new[] { (string)typeof(ResourceMine).GetProperty(message).GetValue(null) }, messages);
        }

        [Theory]
        [InlineData("KM108", 130, 0xFB, 0xFF, "-5", "8", 8, 0)]
        [InlineData("DL886", 130, 3, 0, "3", "-1", 0xFF, 0xFF)]
        [InlineData("N41", 84, 0xF6, 0xFF, "-10", "-3", 0xFD, 0xFF)]
        public void HeatAdjustIsALowByteWithANegativeFlagAfterIt(string dialog, int at, int low, int flag, string shown, string changed, int newLow, int newFlag)
        {
            // Heat is a low byte plus a sign flag. -3 is 256 − 3 = 253 = 0xFD with flag 0xFF, -1
            // is 0xFF,0xFF, and 8 is 8,0. The same rule turns the read bytes into the shown text.
            byte[] block = Set(GoodBlock(dialog), at, low, at + 1, flag);
            Tuple<List<string>, byte[]> r = ReadAndWrite(dialog, Answering(dialog, block),
                f => Assert.Equal(shown, Get<ComboBox>(f, "cmbHeatAdjust").Text),
                f => Get<ComboBox>(f, "cmbHeatAdjust").Text = changed);
            Assert.Equal(WriteFrame(dialog, Set(block, at, newLow, at + 1, newFlag)), r.Item2);
        }

        [Theory]
        [InlineData("KM108", 58, 3, "cmbPaperType", 0)]
        [InlineData("KM108", 58, 2, "cmbPaperType", 2)]
        [InlineData("KM108", 132, 5, "cmbPrintSpeed", 0)]
        [InlineData("KM108", 132, 4, "cmbPrintSpeed", 2)]
        [InlineData("DL886", 132, 1, "cmbPrintSpeed", 0)]
        [InlineData("DL886", 58, 2, "cmbJudgePaperMode", 0)]
        [InlineData("M240", 4, 5, "cmbBaudRate", 0)]
        [InlineData("M240", 42, 10, "cmbPrintDensity", 0)]
        [InlineData("M240", 69, 2, "cmbBluetoothSleepMode", 0)]
        [InlineData("MLP2", 66, 2, "cmbPaperMode", 0)]
        [InlineData("N41", 60, 3, "cmbDetectMode", 0)]
        [InlineData("N41", 78, 7, "cmbPrintSpeed", 0)]
        [InlineData("N41", 78, 6, "cmbPrintSpeed", 4)]
        public void AnIndexPastItsListShowsTheFirstItem(string dialog, int at, int value, string control, int index)
        {
            Form form;
            Assert.Empty(Load(dialog, Answering(dialog, Set(GoodBlock(dialog), at, value)), out form));
            // Index 0 is the first item the dialog falls back to. KM108 byte 58 at 2 and 3, byte
            // 132 at 4 and 5, and N41 byte 78 at 6 and 7 each pair a value that is kept with one
            // that falls back.
            Assert.Equal(index, Get<ComboBox>(form, control).SelectedIndex);
        }

        [Fact]
        public void M240ChineseLanguageModeDisablesTheCodePage()
        {
            Form form;
            Assert.Empty(Load("M240", Answering("M240", M240Block), out form));
            // Selecting language mode index 0 disables the code page list.
            Get<ComboBox>(form, "cmbLanguageMode").SelectedIndex = 0;
            Assert.False(Get<ComboBox>(form, "cmbCodepage").Enabled);
        }

        [Fact]
        public void KM108KeepsAnAutoFeedByteItCannotShow()
        {
            // Auto-feed byte 2 fits neither radio button, so the group is disabled. The write
            // without changes sends the read block back byte for byte, the 2 included.
            byte[] block = Set(KM108Block, 83, 2);
            Tuple<List<string>, byte[]> r = ReadAndWrite("KM108", Answering("KM108", block),
                f => Assert.False(Get<GroupBox>(f, "grpAutoFeedLabel").Enabled), f => { });
            Assert.Equal(WriteFrame("KM108", block), r.Item2);
        }

        [Theory]
        [InlineData("_1.14.04", 8, "MLP2-Counter01")]
        [InlineData("_1.01.04", 8, "MLP2-Counter01")]
        [InlineData("_1.00.05", 0, "MLP2-Shop")]
        [InlineData("_1.00.15", 0, "MLP2-Shop")]
        [InlineData(null, 0, "MLP2-Shop")]
        public void MLP2FieldsMoveByEightFromFirmware1_01_04On(string version, int offset, string name)
        {
            Form form;
            // The offset follows the firmware text: _1.14.04 and _1.01.04 give 8, while _1.00.05,
            // _1.00.15 and no version answer give 0.
            Assert.Empty(Load("MLP2", Answering(EscRead, MLP2Block(offset, name), version: version == null ? null : Version(version)), out form));
            Assert.Equal(name, Get<TextBox>(form, "txtBluetoothName").Text.TrimEnd('\0'));
            Assert.Equal("5678", Get<TextBox>(form, "txtPassword").Text);
            Assert.Equal("1F0A2C", Get<TextBox>(form, "txtDeviceClass").Text);
            Assert.Equal("120", Get<TextBox>(form, "txtStandBy").Text);
        }

        [Theory]
        [InlineData("M240", "txtPassword", "123", "BTPWD4Len")]
        [InlineData("M240", "txtBluetoothName", "Caf\u00e9", "BTNameError")]
        [InlineData("MLP2", "txtDeviceClass", "1F0A2", "BTClassError")]
        [InlineData("MLP2", "txtPassword", "56\u00e98", "BTPWDeError")]
        public void ABluetoothFieldOutOfRuleStopsTheWrite(string dialog, string control, string text, string message)
        {
            // Each row breaks one field: a 3-character M240 password, a non-ASCII name, a
            // 5-character device class, or a non-ASCII MLP2 password. The write shows that rule's
            // message, and the printer receives no bytes.
            Tuple<List<string>, byte[]> r = ReadAndWrite(dialog, Answering(dialog, GoodBlock(dialog)), f => { },
                f => Get<TextBox>(f, control).Text = text);
            Assert.Equal(new[] { (string)typeof(ResourceMine).GetProperty(message).GetValue(null) }, r.Item1);
            Assert.Empty(r.Item2);
        }

        [Theory]
        [InlineData("KM108", 34)]
        [InlineData("N41", 57)]
        public void ATsplPrinterIsReadAndWrittenWithTsplFrames(string dialog, int density)
        {
            byte[] block = GoodBlock(dialog);
            // Here KM108 and N41 answer as a TSPL printer: silent to status and 0x00 to 1B 21 3F.
            // They are then read and written with TSPL frames.
            Tuple<List<string>, byte[]> r = ReadAndWrite(dialog, Answering(TsplRead, block, tspl: true),
                f => Assert.Equal(block[density].ToString(), Get<ComboBox>(f, "cmbPrintDensity").Text),
                f => Get<ComboBox>(f, "cmbPrintDensity").SelectedIndex = 3);
            Assert.Equal(new[] { ResourceMine.SettingsSuccess }, r.Item1);
            // Density index 3 becomes byte 3 at the density offset, which is 34 for KM108 and 57
            // for N41.
            Assert.Equal(TsplWrite.Concat(Set(block, density, 3)).Concat(CrLf).ToArray(), r.Item2);
        }

        private static bool Holds(byte[] bytes, byte[] part)
        {
            // Tries every start from 0 to bytes.Length − part.Length. A part longer than bytes
            // makes the count negative, and Enumerable.Range throws.
            return Enumerable.Range(0, bytes.Length - part.Length + 1).Any(i => bytes.Skip(i).Take(part.Length).SequenceEqual(part));
        }

        [Theory]
        [InlineData("0", 75, 0, "75mm/s", new byte[] { 0x1D, 0x28, 0x45, 4, 0, 0x05, 0x06, 0x4B, 0 }, new byte[] { 0x1B, 0x63, 0x30, 0 })]
        [InlineData("1", 125, 2, "125mm/s", new byte[] { 0x1D, 0x28, 0x45, 4, 0, 0x05, 0x06, 0x7D, 0 }, new byte[] { 0x1B, 0x63, 0x30, 2 })]
        [InlineData("3", 80, 3, "80mm/s", new byte[] { 0x1D, 0x28, 0x4B, 2, 0, 0x32, 2 }, null)]
        public void WT567PaperTypeSetsTheSpeedListAndHowBothAreWritten(string paperType, byte speed, int typeIndex, string shown, byte[] speedFrame, byte[] paperFrame)
        {
            // Types 0 and 1 show as index 0 and 2 and go out in the 1B 63 30 frame carrying that
            // index, with speeds 75 = 0x4B and 125 = 0x7D. Type 3 is index 3, written as setval
            // paper_type A with a GS ( K frame.
            Tuple<List<string>, byte[]> r = ReadAndWrite("WT567", WT567(paperType, speed), f =>
            {
                Assert.Equal(typeIndex, Get<ComboBox>(f, "comboBox5").SelectedIndex);
                Assert.Equal(shown, Get<ComboBox>(f, "comboBox4").Text);
            }, f => { });
            Assert.True(Holds(r.Item2, speedFrame));
            Assert.True(Holds(r.Item2, paperFrame ?? SetVal("paper_type", "A")));
        }

        [Fact]
        public void WT567ReadsBackTheWordsItWrites()
        {
            // Write stores SNS as "disable" / "enable" and paper type 3 as "A".
            Form form;
            // disable reads as index 0, A as paper type index 3, and viet_mode 2 still as index 2.
            Assert.Empty(Load("WT567", WT567("A", 80, "disable"), out form));
            Assert.Equal(0, Get<ComboBox>(form, "comboBox3").SelectedIndex);
            Assert.Equal(3, Get<ComboBox>(form, "comboBox5").SelectedIndex);
            Assert.Equal(2, Get<ComboBox>(form, "comboBox11").SelectedIndex);
        }

        [Fact]
        public void WT567WithoutAnswersStopsReadingWithTheErrorMessage()
        {
            MemoryStream received = new MemoryStream();
            Form form;
            // With every answer null, the Load handler shows one message. The sent text holds the
            // paper_type request but not viet_mode, so reading stops before it asks for viet_mode.
            List<string> messages = Load("WT567", c => null, out form, received);
            Assert.Single(messages);
            string sent = Encoding.ASCII.GetString(Received(received, 0));
            Assert.Contains(Gds("getval", "paper_type"), sent);
            Assert.DoesNotContain(Gds("getval", "viet_mode"), sent);
        }
    }
}
