/*
 * Builds the main window through DialogHelper.Window with one printer of a model on a port. It
 * checks the role's advanced part, which buttons are enabled for each model, which firmware-update
 * dialog opens and which parameter dialog is made. Private methods are run by reflection.
 * UpdateDialog catches the modal dialog opened by the update action with a timer and closes it.
 * Printers on TCP/IP are FakePrinter listeners, and OwnConfigFolder gives each test its own config
 * folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.Settings;
using BRITETO.PrinterSetting;
using Xunit;
using static JalnoTra.Tests.DialogHelper;

namespace JalnoTra.Tests
{
    /// <summary>
    /// The main window as the program starts it, with a printer list of the test's own.
    /// </summary>
    public class MainWindowTests : OwnConfigFolder
    {
        public override void Dispose()
        {
            // Program.Init with no arguments returns to the default role, so the -Factory role of
            // one test does not carry over. The config folder is deleted afterwards.
            Program.Init(new string[0]);
            base.Dispose();
        }

        private static object Call(FormFunctionTest window, string name)
        {
            // Runs a private parameterless method of the window and returns its result.
            return typeof(FormFunctionTest).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, null);
        }

        [Fact]
        public void AdvancedPartFollowsTheRole()
        {
            // -Factory turns the advanced settings on, and an empty role leaves them off.
            using (FormFunctionTest window = Window("-Factory", "TP80BE", "USB", "Auto"))
            {
                Assert.True((bool)Call(window, "IsAdvancedSettings"));
            }
            using (FormFunctionTest window = Window("", "TP80BE", "USB", "Auto"))
            {
                Assert.False((bool)Call(window, "IsAdvancedSettings"));
            }
        }

        [Fact]
        public void AdvancedButtonsAreEnabledForTheModelsOfTheirLists()
        {
            // TL31 enables only the factory test button and TP806 only the Bluetooth one, so each
            // button follows its own model list.
            using (FormFunctionTest window = Window("-Factory", "TL31", "USB", "Auto"))
            {
                Assert.True(Get<Button>(window, "btnFactoryTest").Enabled);
                Assert.False(Get<Button>(window, "btnSetBT").Enabled);
            }
            using (FormFunctionTest window = Window("-Factory", "TP806", "USB", "Auto"))
            {
                Assert.False(Get<Button>(window, "btnFactoryTest").Enabled);
                Assert.True(Get<Button>(window, "btnSetBT").Enabled);
            }
        }

        /// <summary>
        /// Runs the firmware update as the window's button does and returns the dialog it opened.
        /// </summary>
        private static Form UpdateDialog(FormFunctionTest window)
        {
            Form opened = null;
            // A Forms timer ticks on this thread, also inside the modal loop of the dialog, so it
            // can find and close the dialog while Action_FWUpdate is still waiting.
            Timer timer = new Timer() { Interval = 50 };
            timer.Tick += delegate
            {
                // The dialog is the first modal form other than the window.
                opened = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != window && f.Modal);
                if (opened != null) opened.Close();
            };
            timer.Start();
            Call(window, "Action_FWUpdate");
            timer.Stop();
            return opened;
        }

        [Fact]
        public void FirmwareUpdateChoosesTheDialogOfTheModelAndPort()
        {
            TcpListener listener = FakePrinter.Start(c => c.SequenceEqual(new byte[] { 0x1D, 0x49, 0x41 }) ? Encoding.ASCII.GetBytes("_2.01.00\0") : null, new MemoryStream());
            string tcp = "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            try
            {
                using (FormFunctionTest window = Window("", "TP80BE", "TCP/IP", tcp))
                {
                    // TP80BE over TCP/IP, with a printer that reports 2.01.00, gets FormDFU with
                    // bSendCMD false.
                    FormDFU dfu = Assert.IsType<FormDFU>(UpdateDialog(window));
                    Assert.False(dfu.bSendCMD);
                }
                using (FormFunctionTest window = Window("", "OA6", "TCP/IP", tcp))
                {
                    // OA6 gets FormDFUUpdata with the file type that enters OTA in the head and
                    // does OTA in each packet.
                    FormDFUUpdata updata = Assert.IsType<FormDFUUpdata>(UpdateDialog(window));
                    Assert.Equal(GlobalConstVar.CV_DownFileType_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket, updata.FileType);
                }
                // TP806 gets the YModem dialog on COM, with the port name from the configure
                // string, but FormDFU on TCP/IP. Here the port type picks the dialog.
                using (FormFunctionTest window = Window("", "TP806", "COM", "/tmp/ttyNone,BaudRate_9600,None,One"))
                {
                    FormDFUByYModem ymodem = Assert.IsType<FormDFUByYModem>(UpdateDialog(window));
                    Assert.Equal("/tmp/ttyNone", ymodem.ComSetting.PortName);
                }
                using (FormFunctionTest window = Window("", "TP806", "TCP/IP", tcp))
                {
                    Assert.IsType<FormDFU>(UpdateDialog(window));
                }
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void FirmwareUpdateOfT300PROTakesTheUpdateMethodOfThePrinter()
        {
            // The printer answers getval "update_method" with BIN followed by 0x00, and T300PRO
            // then gets FormDFUUpdata.
            TcpListener listener = FakePrinter.Start(Keys(new Dictionary<string, string> { { "update_method", "BIN" } }), new MemoryStream());
            try
            {
                using (FormFunctionTest window = Window("", "T300PRO", "TCP/IP", "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port))
                {
                    Assert.IsType<FormDFUUpdata>(UpdateDialog(window));
                }
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void FirmwareUpdateOfTP805OnCOMAndDL886W2IsYModem()
        {
            // TP805 on COM gets FormDFUByYModem, while DL886W2 on USB gets FormDFUUpdata set to
            // the YModem file type.
            using (FormFunctionTest window = Window("", "TP805", "COM", "/tmp/ttyNone,BaudRate_9600,None,One"))
            {
                Assert.IsType<FormDFUByYModem>(UpdateDialog(window));
            }
            using (FormFunctionTest window = Window("", "DL886W2", "USB", "Auto"))
            {
                Assert.Equal(GlobalConstVar.CV_DownFileType__01_YMode, Assert.IsType<FormDFUUpdata>(UpdateDialog(window)).FileType);
            }
        }

        [Fact]
        public void FirmwareUpdateOfT300SendsTheHeadThenAwaitsTheAnswerToEachPacket()
        {
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(c => null, received);
            string file = Path.GetTempFileName();
            try
            {
                // 2500 bytes would make three packets, so receiving only one shows that the send
                // stopped early.
                File.WriteAllBytes(file, new byte[2500]);
                using (FormFunctionTest window = Window("", "T300", "TCP/IP", "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port))
                {
                    FormDownloadBase form = Assert.IsType<Form_BritetoFirmware_DownStyle__01_P1_A>(UpdateDialog(window));
                    // Bytes sent while the dialog was opening are dropped, so only the download is
                    // compared.
                    Clear(received);
                    // The silent printer makes the download fail. Received then waits for 4 + 1024
                    // = 1028 bytes and 100 ms without more (at most 2 s), so any extra packet
                    // would appear in the comparison.
                    Assert.Equal(DownloadNoticeEventType.DownloadCompleteFailed, form.DownloadFile(file));
                    // A silent printer: the send stops after the head and the first packet.
                    Assert.Equal(new byte[] { 0x1D, 0x75, 0x55, 0xAA }.Concat(new byte[1024]), Received(received, 0, 1028));
                }
            }
            finally
            {
                listener.Stop();
                File.Delete(file);
            }
        }

        [Fact]
        public void ParameterSettingsOpenTheDialogOfTheModelsList()
        {
            using (FormFunctionTest window = Window("", "R42P", "USB", "Auto"))
            {
                // R42P has a dialog type of its own.
                Assert.IsType<FormSetting_R42P>(Call(window, "GetParameterSettingForm"));
            }
            using (FormFunctionTest window = Window("", "NOSUCHMODEL", "USB", "Auto"))
            {
                // A model found in no list gets null rather than a default dialog.
                Assert.Null(Call(window, "GetParameterSettingForm"));
            }
        }
    }
}
