/*
 * Two tests drive the TP80BE settings dialog against a fake printer that answers value reads from
 * a key table and records the bytes it receives. The first opens the dialog modally. Once the form
 * is shown, it notes what the controls display, changes the density, clicks set, and then checks
 * the display, the one message box and the commands written. The second runs the load handler
 * directly and checks how the highest Arabic, Vietnamese and stop-bit values display, and that a
 * value read after them still shows. Each test stops the listener in finally, so the port is
 * released even when an assertion fails.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using BRITETO.Printer;
using Xunit;
using static JalnoTra.Tests.DialogHelper;

namespace JalnoTra.Tests
{
    public class TP80BESettingsTests : OwnConfigFolder
    {
        [Fact]
        public void ReadsShowsAndWritesBackTheSettings()
        {
            // The fake printer's readings; "576" and "16" must show as "80mm(576dot)" and
            // "WPC1252" in the assertion below.
            Dictionary<string, string> tmpValues = new Dictionary<string, string>
            {
                { "print_density", "3" }, { "print_width", "576" }, { "auto_line_feed", "1" },
                { "character_code_page", "16" }, { "international_character", "2" },
                { "uart_baudrate", "9600" }, { "uart_databits", "8" },
            };
            MemoryStream received = new MemoryStream();
            // Any other key is answered "0".
            TcpListener listener = FakePrinter.Start(Keys(tmpValues, null, "0"), received);
            try
            {
                using (Form form = SettingsDialog(listener, "TP80BE"))
                {
                    // The controls by name (the fields are private).
                    Dictionary<string, Control> ctl = new Dictionary<string, Control>();
                    // A depth-first walk over the whole control tree reaches controls nested in
                    // panels; a later control with a duplicate Name overwrites the earlier entry.
                    Stack<Control> todo = new Stack<Control>(new Control[] { form });
                    while (todo.Count > 0)
                    {
                        Control c = todo.Pop();
                        ctl[c.Name] = c;
                        foreach (Control child in c.Controls) todo.Push(child);
                    }
                    string shown = "";
                    List<string> texts = FakePrinter.AnswerMessageBoxes(() =>
                    {
                        // The checks run in Shown because ShowDialog blocks until the form closes,
                        // and by Shown the load has already read the printer.
                        form.Shown += delegate
                        {
                            // The load has read the printer: note what shows, change the density
                            // and write.
                            shown = string.Join("|", new[] { "comboBox1", "cmbPaperWidth", "comboBox7", "cmbCodepage",
                                "cmbInternatCharSet" }.Select(n => ctl[n].Text)) + "|" + ctl["btnSet"].Enabled;
                            // This drops the bytes sent during the load, so Sent afterwards holds
                            // only what the set click wrote.
                            lock (received) received.SetLength(0);
                            ctl["comboBox1"].Text = "2";
                            ((Button)ctl["btnSet"]).PerformClick();
                            form.Close();
                        };
                        form.ShowDialog();
                    }, DialogResult.OK);
                    // The trailing "True" is btnSet.Enabled, so a successful load must leave the
                    // set button usable.
                    Assert.Equal("3|80mm(576dot)|Enable|WPC1252|Germany|True", shown);
                    Assert.Equal(new[] { GlobalLangVar.SCmn_ResourceMine_SetOKRestaring + " " }, texts);
                }
                string sent = Sent(received);
                Assert.Contains(Gds("setval", "print_density", "2"), sent);
                // Only the density was changed, yet width and code page are written too, so set
                // writes back more than the changed value.
                Assert.Contains(Gds("setval", "print_width", "576"), sent);
                Assert.Contains(Gds("setval", "character_code_page", "16"), sent);
                Assert.Contains(Gds("do", "save_param_zone"), sent);
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void ReadsTheHighestArabicVietnameseAndStopBitValuesAndTheValuesAfterThem()
        {
            // The stop-bit reading "3" must display as "2.5" below, and international_character
            // must still show "Germany" after these high values.
            Dictionary<string, string> tmpValues = new Dictionary<string, string>
            {
                { "arabic_print_mode", "3" }, { "vietnamese", "2" }, { "uart_stopbits", "3" }, { "international_character", "2" },
            };
            TcpListener listener = FakePrinter.Start(Keys(tmpValues, null, "0"), new MemoryStream());
            try
            {
                using (Form form = SettingsDialog(listener, "TP80BE"))
                {
                    // The load handler is invoked without showing the form and must give an empty
                    // result.
                    Assert.Empty(Call(form, "FormSetting_Deli_801_Load"));
                    Assert.Equal("Mode 3|Mode 2|2.5|Germany|True", string.Join("|", new[] { "comboBox2", "comboBox11", "comboBox6",
                        "cmbInternatCharSet" }.Select(n => Get<ComboBox>(form, n).Text)) + "|" + Get<Button>(form, "btnSet").Enabled);
                }
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
