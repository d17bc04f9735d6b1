using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using BRITETO.ControlsInfo.Res;
using BRITETO.Printer;

namespace JalnoTra.Tests
{
    /// <summary>
    /// A test class whose tests keep the program's files (the main window's printer list, what
    /// its dialogs save) in a folder of their own, XDG_CONFIG_HOME, deleted after each test.
    /// </summary>
    public abstract class OwnConfigFolder : IDisposable
    {
        private readonly string configHome = Path.Combine(Path.GetTempPath(), "JalnoTra.Tests" + Guid.NewGuid().ToString("N"));

        protected OwnConfigFolder()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
        }

        public virtual void Dispose()
        {
            if (Directory.Exists(configHome)) Directory.Delete(configHome, true);
        }
    }

    /// <summary>
    /// The settings dialogs in the tests: opened by the main window, driven through their private
    /// members, fed settings blocks and key answers, and what the printer received from them.
    /// </summary>
    public static class DialogHelper
    {
        /// <summary>
        /// Text with one character a byte.
        /// </summary>
        public static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");

        /// <summary>
        /// The main window of the role with one printer of the model on the port selected.
        /// </summary>
        public static FormFunctionTest Window(string role, string model, string portType, string portSettings)
        {
            Program.Init(role == "" ? new string[0] : new[] { role });
            FormFunctionTest window = new FormFunctionTest();
            ucPrinterListWithConfigure list = Get<ucPrinterListWithConfigure>(window, "ucPrinterList");
            PrinterConnectSettings.AddNewRow(list.dtPrinters, model, portType, portSettings, "", "", "");
            list.lstPrinter.SelectedIndex = 0;
            return window;
        }

        /// <summary>
        /// The parameter-setting dialog that the main window of the role gives for one printer of
        /// the model on the listener's port; the window is disposed with the dialog. (The test
        /// class is an OwnConfigFolder: the window's printer list is in a folder of the test.)
        /// </summary>
        public static Form SettingsDialog(TcpListener listener, string model, string role = "")
        {
            FormFunctionTest window = Window(role, model, "TCP/IP", "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            // The tests read the dialog's English texts, whatever the culture of the machine.
            GlobalLangVar.MY_CurCulture = "en-US";
            GlobalLangVar.InitLanguage();
            Form form = (Form)typeof(FormFunctionTest).GetMethod("GetParameterSettingForm", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, null);
            form.Disposed += delegate { window.Dispose(); };
            return form;
        }

        /// <summary>
        /// A private field of the object (a control of a dialog, a part of the window).
        /// </summary>
        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>
        /// Runs a private handler of the form and answers OK to the message boxes it shows;
        /// returns their texts.
        /// </summary>
        public static List<string> Call(Form form, string handler)
        {
            MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            return FakePrinter.AnswerMessageBoxes(() => m.Invoke(form, new object[] { null, EventArgs.Empty }), DialogResult.OK);
        }

        /// <summary>
        /// A 256-byte settings block: marker 0x78, bytes 1 to 253 i*7 when filled (else 0), the
        /// offset/value pairs, and the checksum (sum of bytes 0..253, low byte at 254, high at 255).
        /// </summary>
        public static byte[] Block(bool filled, params int[] pairs)
        {
            byte[] b = new byte[256];
            for (int i = 1; filled && i < 254; i++) b[i] = (byte)(i * 7);
            b[0] = 0x78;
            return Set(b, pairs);
        }

        /// <summary>
        /// A copy of the block with the offset/value pairs set and its checksum mended.
        /// </summary>
        public static byte[] Set(byte[] block, params int[] pairs)
        {
            byte[] b = (byte[])block.Clone();
            for (int i = 0; i < pairs.Length; i += 2) b[pairs[i]] = (byte)pairs[i + 1];
            int sum = b.Take(254).Sum(x => x);
            b[254] = (byte)(sum % 256);
            b[255] = (byte)(sum / 256);
            return b;
        }

        /// <summary>
        /// Offset/value pairs of a text field of the given length, padded with zeros.
        /// </summary>
        public static int[] Text(int at, string text, int length)
        {
            byte[] t = Encoding.ASCII.GetBytes(text);
            return Enumerable.Range(0, length).SelectMany(i => new[] { at + i, i < t.Length ? t[i] : 0 }).ToArray();
        }

        /// <summary>
        /// A key command as the printer receives it: verb "key", then "value" when given.
        /// </summary>
        public static string Gds(string verb, string key, string value = null)
        {
            return PrinterGDS.Begin_CMD + verb + " \"" + key + "\"" + (value == null ? "" : " \"" + value + "\"") + PrinterGDS.CMD_End;
        }

        /// <summary>
        /// A printer that answers each getval "key" with the value of its key followed by 0x00
        /// (a key it lacks: other, null for no answer) and each setval with setvalAnswer followed
        /// by 0x00 (null: no answer).
        /// </summary>
        public static Func<byte[], byte[]> Keys(Dictionary<string, string> values, string setvalAnswer = null, string other = null)
        {
            return c =>
            {
                string text = Latin1.GetString(c);
                Match m = Regex.Match(text, "getval \"([^\"]+)\"");
                string value;
                if (m.Success)
                {
                    return values.TryGetValue(m.Groups[1].Value, out value) || other != null ? Latin1.GetBytes((value ?? other) + "\0") : null;
                }
                return text.Contains("setval ") && setvalAnswer != null ? Latin1.GetBytes(setvalAnswer + "\0") : null;
            };
        }

        public static long Length(MemoryStream received)
        {
            lock (received) return received.Length;
        }

        /// <summary>
        /// The bytes received from position from on, once at least count of them have come (or
        /// 2 s have passed) and no more come for 100 ms.
        /// </summary>
        public static byte[] Received(MemoryStream received, long from, int count = 0)
        {
            long length = -1;
            for (int i = 0; i < 20 && (Length(received) != length || length < from + count); i++)
            {
                length = Length(received);
                Thread.Sleep(100);
            }
            lock (received) return received.ToArray().Skip((int)from).ToArray();
        }

        /// <summary>
        /// All that was received, as text of one character a byte; the stream is emptied.
        /// </summary>
        public static string Sent(MemoryStream received)
        {
            lock (received)
            {
                string s = Latin1.GetString(received.ToArray());
                received.SetLength(0);
                return s;
            }
        }

        public static void Clear(MemoryStream received)
        {
            lock (received) received.SetLength(0);
        }
    }
}
