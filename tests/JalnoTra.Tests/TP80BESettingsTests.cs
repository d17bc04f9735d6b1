using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.Settings;
using Xunit;

namespace JalnoTra.Tests
{
    public class TP80BESettingsTests
    {
        private static readonly string GetvalHead = "\x1b\x1c& V1 getval \"";

        /// <summary>
        /// A printer that answers each getval with the value of its key ("0" for other keys),
        /// followed by 0x00.
        /// </summary>
        private static byte[] Answer(byte[] chunk, Dictionary<string, string> values)
        {
            string tmpText = Encoding.ASCII.GetString(chunk);
            if (!tmpText.StartsWith(GetvalHead))
            {
                return null;
            }
            string tmpKey = tmpText.Substring(GetvalHead.Length).Split('"')[0];
            string tmpValue;
            if (!values.TryGetValue(tmpKey, out tmpValue))
            {
                tmpValue = "0";
            }
            return Encoding.ASCII.GetBytes(tmpValue + "\0");
        }

        [Fact]
        public void ReadsShowsAndWritesBackTheSettings()
        {
            GlobalLangVar.MY_CurCulture = "en-US";
            GlobalLangVar.InitLanguage();
            Dictionary<string, string> tmpValues = new Dictionary<string, string>
            {
                { "print_density", "3" }, { "print_width", "576" }, { "auto_line_feed", "1" },
                { "character_code_page", "16" }, { "international_character", "2" },
                { "uart_baudrate", "9600" }, { "uart_databits", "8" },
            };
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(c => Answer(c, tmpValues), received);
            try
            {
                // As the main window opens it: the current model set, then the dialog on the printer.
                BasePrinter printer = FakePrinter.PrinterOn(listener, "TP80BE");
                GlobalCmnDalnerixVar.CurrBriteto.TheModelName = printer.ModelName;
                GlobalCmnDalnerixVar.CurrBriteto.DoAfterInitPara_TheModelName();
                using (FormSetting_TP80BE form = new FormSetting_TP80BE(printer))
                {
                    // The controls by name (the fields are private).
                    Dictionary<string, Control> ctl = new Dictionary<string, Control>();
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
                        form.Shown += delegate
                        {
                            // The load has read the printer: note what shows, change the density
                            // and write.
                            shown = string.Join("|", new[] { "comboBox1", "cmbPaperWidth", "comboBox7", "cmbCodepage",
                                "cmbInternatCharSet" }.Select(n => ctl[n].Text)) + "|" + ctl["btnSet"].Enabled;
                            lock (received) received.SetLength(0);
                            ctl["comboBox1"].Text = "2";
                            ((Button)ctl["btnSet"]).PerformClick();
                            form.Close();
                        };
                        form.ShowDialog();
                    }, DialogResult.OK);
                    Assert.Equal("3|80mm(576dot)|Enable|WPC1252|Germany|True", shown);
                    Assert.Equal(new[] { GlobalLangVar.SCmn_ResourceMine_SetOKRestaring + " " }, texts);
                }
                string sent;
                lock (received) sent = Encoding.ASCII.GetString(received.ToArray());
                Assert.Contains("\x1b\x1c& V1 setval \"print_density\" \"2\"\r\n", sent);
                Assert.Contains("\x1b\x1c& V1 setval \"print_width\" \"576\"\r\n", sent);
                Assert.Contains("\x1b\x1c& V1 setval \"character_code_page\" \"16\"\r\n", sent);
                Assert.Contains("\x1b\x1c& V1 do \"save_param_zone\"\r\n", sent);
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
