/*
 * Drives the printer list control ucPrinterListWithConfigure the way a user would. Non-public
 * click handlers are called by reflection, the add dialog is filled by a WinForms timer ticking on
 * the UI message loop, and message boxes are collected through FakePrinter.AnswerMessageBoxes.
 * Printers are a fake TCP printer on 127.0.0.1. For auto search that printer is reached through a
 * socat pseudo-terminal linked at /dev/usb/lp0, so those runs need socat, ln and write access to
 * /dev. Saved rows are checked by reading the XML file or by constructing a new list over it.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BRITETO.ControlsInfo.Res;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;
using BRITETO.ProvideBase;
using Xunit;

namespace JalnoTra.Tests
{
    /// <summary>
    /// The printer list of the main window: its file lives in a folder of the test.
    /// </summary>
    public class PrinterListTests : OwnConfigFolder
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so Program.Init runs with empty arguments
        /// before every one of them.
        /// </summary>
        public PrinterListTests()
        {
            Program.Init(new string[0]);
        }

        /// <summary>
        /// Calls a non-public instance handler by name, with the list as sender and
        /// EventArgs.Empty, as a button click would. A wrong name makes GetMethod return null, and
        /// the Invoke call then throws.
        /// </summary>
        private static void Click(ucPrinterListWithConfigure list, string handler)
        {
            typeof(ucPrinterListWithConfigure).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(list, new object[] { list, EventArgs.Empty });
        }

        /// <summary>
        /// Fills the add/modify dialog when it opens and presses OK.
        /// </summary>
        private static void FillPrinterDialog(string model, string portType, string portName)
        {
            // Started before the click whose handler opens the dialog. The ticks then poll every
            // 50 ms on the UI message loop until the dialog is found.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 50 };
            timer.Tick += delegate
            {
                FormPrinterConfigure f = Application.OpenForms.OfType<FormPrinterConfigure>().FirstOrDefault();
                // Until the dialog exists, each tick returns and the timer keeps polling.
                if (f == null) return;
                // Stopping first keeps a later tick from filling the same dialog a second time.
                timer.Stop();
                // Combos are taken by their order in Controls: the first gets the model and the
                // second the port type. The first text box gets the port name.
                ComboBox[] combos = f.Controls.OfType<ComboBox>().ToArray();
                combos[0].Text = model;
                combos[1].Text = portType;
                f.Controls.OfType<TextBox>().First().Text = portName;
                // OK is found by its exact caption, so a dialog with no button captioned OK makes
                // First throw.
                f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            };
            timer.Start();
        }

        [Fact]
        public void AddedPrinterIsSavedReadBackAndDeleted()
        {
            // Three separate lists work over the same settings file. The first adds a row and
            // checks it reached the file, the second reads it back and deletes it, and the third
            // checks that the delete was saved.
            using (ucPrinterListWithConfigure list = new ucPrinterListWithConfigure())
            {
                FillPrinterDialog("TP80BE", "TCP/IP", "127.0.0.1:9100");
                Click(list, "btnAddPrinter_Click");
                string file = File.ReadAllText(PrinterConnectSettings.GetXmlFileFullName("PrinterConnectSettings"));
                Assert.Contains("127.0.0.1:9100", file);
            }
            using (ucPrinterListWithConfigure list = new ucPrinterListWithConfigure())
            {
                Assert.Equal(1, list.GetPrinterCount());
                // The list line joins model, port type and port settings with " | ".
                Assert.StartsWith("TP80BE | TCP/IP | 127.0.0.1:9100", list.lstPrinter.Text);
                Assert.Equal("127.0.0.1:9100", list.GetCurrentPortSettings().GenConfigureString());
                FakePrinter.AnswerMessageBoxes(() => Click(list, "btnDelPrinter_Click"));
                Assert.Equal(0, list.GetPrinterCount());
            }
            using (ucPrinterListWithConfigure list = new ucPrinterListWithConfigure())
            {
                Assert.Equal(0, list.GetPrinterCount());
            }
        }

        private static ucPrinterListWithConfigure ListWith(string model, string portType, string portSettings)
        {
            // Puts one row straight into the list's table without the dialog and calls
            // AcceptChanges so it is held as unchanged. It then selects the row and sets
            // GlobalDevBriteto's model and port settings from it before MY_DestroyPrinter. The
            // caller disposes the returned list.
            ucPrinterListWithConfigure list = new ucPrinterListWithConfigure();
            PrinterConnectSettings.AddNewRow(list.dtPrinters, model, portType, portSettings, "", "", "");
            list.dtPrinters.AcceptChanges();
            list.lstPrinter.SelectedIndex = 0;
            GlobalDevBriteto.ModelName = model;
            GlobalDevBriteto.PortSettings = list.GetCurrentPortSettings();
            GlobalDevBriteto.MY_DestroyPrinter();
            return list;
        }

        [Fact]
        public void ConnectionTestSucceedsOnAnAnsweringPrinterAndFailsOnAClosedPort()
        {
            MemoryStream received = new MemoryStream();
            // The fake printer answers only the three-byte command 29, 73, 67, replying with
            // TP80BE and a NUL, which matches the row's model. Every other command gets null.
            TcpListener listener = FakePrinter.Start(c => c.SequenceEqual(new byte[] { 29, 73, 67 }) ? Encoding.ASCII.GetBytes("TP80BE\0") : null, received);
            // The port is read from the listener itself, so the row points wherever the listener
            // is bound.
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            using (ucPrinterListWithConfigure list = ListWith("TP80BE", "TCP/IP", "127.0.0.1:" + port))
            {
                // An answering printer of the configured model gives exactly one message.
                Assert.Equal(new[] { "Port opened successfully!" }, FakePrinter.AnswerMessageBoxes(() => Click(list, "btnConnectTest_Click")));
                // With the listener stopped, the same port no longer accepts connections.
                // MY_DestroyPrinter is called again between the two tests, as ListWith does before
                // the first one.
                listener.Stop();
                GlobalDevBriteto.MY_DestroyPrinter();
                string message = FakePrinter.AnswerMessageBoxes(() => Click(list, "btnConnectTest_Click")).Single();
                Assert.StartsWith("Failed to open the port!", message);
            }
        }

        [Fact]
        public void ConnectionTestReportsAnotherModel()
        {
            // This printer answers every command with TP585, while the row names TP80BE.
            TcpListener listener = FakePrinter.Start(c => Encoding.ASCII.GetBytes("TP585\0"), new MemoryStream());
            using (ucPrinterListWithConfigure list = ListWith("TP80BE", "TCP/IP", "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port))
            {
                string message = FakePrinter.AnswerMessageBoxes(() => Click(list, "btnConnectTest_Click")).Single();
                // The expected message is the two language strings joined directly with the model
                // name the printer answered.
                Assert.Equal(GlobalLangVar.SLang_Pos_00010026_11 + GlobalLangVar.SLang_All_00010002_11 + "TP585", message);
                listener.Stop();
            }
        }

        /// <summary>
        /// Runs the auto search with /dev/usb/lp0 a pseudo-terminal to a printer answering name.
        /// </summary>
        private static string[] AutoSearch(ucPrinterListWithConfigure list, string name)
        {
            TcpListener listener = FakePrinter.Start(c => Encoding.ASCII.GetBytes(name + "\0"), new MemoryStream());
            // A fresh GUID in the link name keeps each run from meeting a link left by an earlier
            // one.
            string pty = Path.Combine(Path.GetTempPath(), "ttyAutoSearch" + Guid.NewGuid().ToString("N"));
            // socat creates a raw pseudo-terminal without echo, links it at pty, and relays it to
            // the fake printer's TCP port.
            Process socat = Process.Start("socat", "pty,raw,echo=0,link=" + pty + " tcp:127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            // Checked before CreateDirectory, so the finally block removes /dev/usb only when this
            // call made it.
            bool madeDir = !Directory.Exists("/dev/usb");
            try
            {
                // Waits at most 50 × 100 ms = 5 s for socat to create the link. If the link never
                // appears, the search runs anyway.
                for (int i = 0; i < 50 && !File.Exists(pty); i++) Thread.Sleep(100);
                Directory.CreateDirectory("/dev/usb");
                // File.Delete does nothing when the file is absent. Removing any earlier lp0 lets
                // ln -s create the new link.
                File.Delete("/dev/usb/lp0");
                Process.Start("ln", "-s " + pty + " /dev/usb/lp0").WaitForExit();
                return FakePrinter.AnswerMessageBoxes(() => Click(list, "btnAutoSearch_Click")).ToArray();
            }
            finally
            {
                // Cleanup runs even when the click throws: first the link, then the folder if this
                // call made it, then socat and the listener.
                File.Delete("/dev/usb/lp0");
                if (madeDir) Directory.Delete("/dev/usb");
                socat.Kill();
                listener.Stop();
            }
        }

        [Fact]
        public void AutoSearchAddsASupportedModelAndRefusesAnUnknownName()
        {
            using (ucPrinterListWithConfigure list = new ucPrinterListWithConfigure())
            {
                // A supported name adds a USB row and shows no message. The second search answers
                // an unknown name, shows one message, and leaves the count at 1.
                Assert.Empty(AutoSearch(list, "TP80BE"));
                Assert.Equal(1, list.GetPrinterCount());
                Assert.StartsWith("TP80BE | USB", list.lstPrinter.Text);
                Assert.Equal(new[] { GlobalLangVar.SLang_All_00241209_00 }, AutoSearch(list, "NOSUCHMODEL"));
                Assert.Equal(1, list.GetPrinterCount());
            }
        }

        [Fact]
        public void FromTheStartAutoSearchWithNoDeviceAndConnectionTestWithNoEntryShowTheirMessages()
        {
            // All the clicks happen inside a timer tick because Program.Main occupies this thread.
            // The tick looks every 100 ms for FormFunctionTest.
            ucPrinterListWithConfigure list = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 100 };
            timer.Tick += delegate
            {
                FormFunctionTest window = Application.OpenForms.OfType<FormFunctionTest>().FirstOrDefault();
                if (window == null) return;
                timer.Stop();
                // The list control is taken from the window by its name, ucPrinterList.
                list = DialogHelper.Get<ucPrinterListWithConfigure>(window, "ucPrinterList");
                foreach (Button button in new[] { list.btnAutoSearch, list.btnConnectTest })
                {
                    // An exception of a click goes on to the UI thread's exception event, as the
                    // message loop hands it on.
                    try { button.PerformClick(); } catch (Exception ex) { Application.OnThreadException(ex); }
                }
                // Closing the window lets Program.Main return, so the collected messages reach the
                // asserts.
                window.Close();
            };
            timer.Start();
            string[] texts = FakePrinter.AnswerMessageBoxes(() => Program.Main(new string[0])).ToArray();
            // The messages come in click order: auto search reports no device at /dev/usb/lp0, and
            // the connection test reports that no printer is chosen.
            Assert.Equal(2, texts.Length);
            Assert.StartsWith("/dev/usb/lp0", texts[0]);
            Assert.Equal(BRITETO.Printer.PrinterConfigure.ResourceMine.hasNoChoicePrinter, texts[1]);
        }

        [Fact]
        public void PortSettingsOfEachPortTypeAndOfAnUnknownId()
        {
            DataTable dt;
            // Builds a bare settings table with no list or file behind it. The first field of each
            // AddNewRow result is the id that GetPortSettings looks rows up by.
            PrinterConnectSettings.CreateNewTabel(out dt, false, "PrinterConnectSettings");
            string com = PrinterConnectSettings.AddNewRow(dt, "TP80BE", "COM", "/tmp/ttyS9,BaudRate_19200,None,One", "", "", "")[0].ToString();
            string usb = PrinterConnectSettings.AddNewRow(dt, "TP80BE", "USB", "Auto", "", "", "")[0].ToString();
            string lpt = PrinterConnectSettings.AddNewRow(dt, "TP80BE", "LPT", "LPT1", "", "", "")[0].ToString();
            string tcp = PrinterConnectSettings.AddNewRow(dt, "TP80BE", "TCP/IP", "127.0.0.1:9100", "", "", "")[0].ToString();
            // The second comma-separated field of the COM string names the baud rate, and
            // BaudRate_19200 comes back as that enum value.
            SerialPortSettings serial = Assert.IsType<SerialPortSettings>(ucPrinterListWithConfigure.GetPortSettings(dt, com));
            Assert.Equal(SerialPortBaudRates.BaudRate_19200, serial.BaudRate);
            Assert.IsType<USBSettings>(ucPrinterListWithConfigure.GetPortSettings(dt, usb));
            Assert.IsType<ParallelPortSettings>(ucPrinterListWithConfigure.GetPortSettings(dt, lpt));
            Assert.Equal(9100, Assert.IsType<TCPIPSettings>(ucPrinterListWithConfigure.GetPortSettings(dt, tcp)).Port);
            // An id with no matching row throws ExceptionData with this message instead of
            // returning null.
            ExceptionData ex = Assert.Throws<ExceptionData>(() => ucPrinterListWithConfigure.GetPortSettings(dt, "no-such-id"));
            Assert.Equal("The printer configuration item was not found!", ex.Message);
        }
    }
}
