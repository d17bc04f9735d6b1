using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.PrinterSetting;
using Xunit;

namespace JalnoTra.Tests
{
    [Collection("Global")]
    public class WifiSettingsTests
    {
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static void Wait(Func<bool> done)
        {
            for (int i = 0; i < 200 && !done(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        [Fact]
        public void ScanShowsTheNetworksAndSetWritesTheWifiMode()
        {
            const string cmd = "\x1b\x1c& V1 ";
            MemoryStream received = new MemoryStream();
            // The printer answers the scan with one network a line: index, SSID, signal.
            TcpListener listener = FakePrinter.Start(c => Encoding.ASCII.GetString(c) == cmd + "do \"wifi_scan\"\r\n"
                ? Encoding.ASCII.GetBytes("1\tHomeNet\t-40\r\n2\tOffice\t-62\r\n\0") : null, received);
            try
            {
                List<string> texts;
                using (FormSetting_Mobile_Wifi form = new FormSetting_Mobile_Wifi(FakePrinter.PrinterOn(listener, "HM-T300")))
                {
                    form.Show();
                    texts = FakePrinter.AnswerMessageBoxes(() => Field<Button>(form, "button1").PerformClick(), DialogResult.OK);
                    Assert.Empty(texts);
                    Assert.Equal(new object[] { "HomeNet", "Office" }, Field<ComboBox>(form, "comboBox1").Items.Cast<object>().ToArray());
                    // A worker thread enables the panels again through the message loop.
                    Wait(() => Field<Panel>(form, "pnlGetOrOther").Enabled);

                    // STA is mode 2.
                    Field<ComboBox>(form, "cmbWifiMod").SelectedIndex = 1;
                    texts = FakePrinter.AnswerMessageBoxes(() => Field<Button>(form, "button2").PerformClick(), DialogResult.OK);
                }
                Assert.Equal(new[] { BRITETO.PrinterConfigure.ResourceMine.SettingsSuccess + Environment.NewLine + BRITETO.PrinterConfigure.ResourceMine.WaitForRestaring }, texts);
                Wait(() => { lock (received) return received.Length > 0 && Encoding.ASCII.GetString(received.ToArray()).EndsWith("\"reset_printer\"\r\n"); });
                lock (received)
                {
                    Assert.Equal(cmd + "do \"wifi_scan\"\r\n" + cmd + "setval \"wifi_mode\" \"2\"\r\n"
                        + cmd + "do \"save_param_zone\"\r\n" + cmd + "do \"reset_printer\"\r\n", Encoding.ASCII.GetString(received.ToArray()));
                }
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
