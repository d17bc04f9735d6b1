/*
 * One test drives the mobile Wi-Fi settings form against a fake printer. Clicking the scan button
 * sends a scan command, and the tab-separated reply fills the network list. Choosing the second
 * mode and clicking the other button then writes the mode, saves the parameters and resets. Wait
 * pumps the message loop so that work a background thread hands back to the UI thread can finish.
 * The Global collection keeps this test from running in parallel with others in that collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using BRITETO.PrinterSetting;
using Xunit;
using static JalnoTra.Tests.DialogHelper;

namespace JalnoTra.Tests
{
    [Collection("Global")]
    public class WifiSettingsTests
    {
        /// <summary>
        /// This polls at most 200 times with 10 ms sleeps, about two seconds. It returns silently
        /// on timeout and leaves the next assertion to fail.
        /// </summary>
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
            MemoryStream received = new MemoryStream();
            // The printer answers the scan with one network a line: index, SSID, signal.
            TcpListener listener = FakePrinter.Start(c => Encoding.ASCII.GetString(c) == Gds("do", "wifi_scan")
                ? Encoding.ASCII.GetBytes("1\tHomeNet\t-40\r\n2\tOffice\t-62\r\n\0") : null, received);
            try
            {
                List<string> texts;
                using (FormSetting_Mobile_Wifi form = new FormSetting_Mobile_Wifi(FakePrinter.PrinterOn(listener, "HM-T300")))
                {
                    // Show rather than ShowDialog keeps the test running with the form open.
                    form.Show();
                    texts = FakePrinter.AnswerMessageBoxes(() => Get<Button>(form, "button1").PerformClick(), DialogResult.OK);
                    // A successful scan must raise no message box.
                    Assert.Empty(texts);
                    Assert.Equal(new object[] { "HomeNet", "Office" }, Get<ComboBox>(form, "comboBox1").Items.Cast<object>().ToArray());
                    // A worker thread enables the panels again through the message loop.
                    Wait(() => Get<Panel>(form, "pnlGetOrOther").Enabled);

                    // STA is mode 2.
                    Get<ComboBox>(form, "cmbWifiMod").SelectedIndex = 1;
                    texts = FakePrinter.AnswerMessageBoxes(() => Get<Button>(form, "button2").PerformClick(), DialogResult.OK);
                }
                Assert.Equal(new[] { BRITETO.PrinterConfigure.ResourceMine.SettingsSuccess + Environment.NewLine + BRITETO.PrinterConfigure.ResourceMine.WaitForRestaring }, texts);
                // Reset is the last command sent, so waiting for the stream to end with it ensures
                // every command has arrived before the full comparison.
                Wait(() => { lock (received) return received.Length > 0 && Encoding.ASCII.GetString(received.ToArray()).EndsWith(Gds("do", "reset_printer")); });
                // Exact equality also fixes the order: scan, mode 2, save, reset.
                Assert.Equal(Gds("do", "wifi_scan") + Gds("setval", "wifi_mode", "2") + Gds("do", "save_param_zone") + Gds("do", "reset_printer"), Sent(received));
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
