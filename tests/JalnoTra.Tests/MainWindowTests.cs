using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BRITETO.ControlsInfo.Res;
using BRITETO.Printer;
using BRITETO.Printer.Settings;
using BRITETO.PrinterSetting;
using Xunit;

namespace JalnoTra.Tests
{
    /// <summary>
    /// The main window as the program starts it, with a printer list of the test's own.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        private readonly string configHome = Path.Combine(Path.GetTempPath(), "MainWindowTests" + Guid.NewGuid().ToString("N"));

        public MainWindowTests()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configHome);
        }

        public void Dispose()
        {
            Program.Init(new string[0]);
            if (Directory.Exists(configHome)) Directory.Delete(configHome, true);
        }

        private static object Field(FormFunctionTest window, string name)
        {
            return typeof(FormFunctionTest).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
        }

        private static object Call(FormFunctionTest window, string name)
        {
            return typeof(FormFunctionTest).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, null);
        }

        /// <summary>
        /// The main window of the role with one printer of the model on the port selected.
        /// </summary>
        private static FormFunctionTest WindowWith(string role, string model, string portType, string portSettings)
        {
            Program.Init(role == "" ? new string[0] : new[] { role });
            FormFunctionTest window = new FormFunctionTest();
            ucPrinterListWithConfigure list = (ucPrinterListWithConfigure)Field(window, "ucPrinterList");
            PrinterConnectSettings.AddNewRow(list.dtPrinters, model, portType, portSettings, "", "", "");
            list.lstPrinter.SelectedIndex = 0;
            return window;
        }

        [Fact]
        public void AdvancedPartFollowsTheRole()
        {
            using (FormFunctionTest window = WindowWith("-Factory", "TP80BE", "USB", "Auto"))
            {
                Assert.True((bool)Call(window, "IsAdvancedSettings"));
            }
            using (FormFunctionTest window = WindowWith("", "TP80BE", "USB", "Auto"))
            {
                Assert.False((bool)Call(window, "IsAdvancedSettings"));
            }
        }

        [Fact]
        public void AdvancedButtonsAreEnabledForTheModelsOfTheirLists()
        {
            using (FormFunctionTest window = WindowWith("-Factory", "TL31", "USB", "Auto"))
            {
                Assert.True(((Button)Field(window, "btnFactoryTest")).Enabled);
                Assert.False(((Button)Field(window, "btnSetBT")).Enabled);
            }
            using (FormFunctionTest window = WindowWith("-Factory", "TP806", "USB", "Auto"))
            {
                Assert.False(((Button)Field(window, "btnFactoryTest")).Enabled);
                Assert.True(((Button)Field(window, "btnSetBT")).Enabled);
            }
        }

        /// <summary>
        /// Runs the firmware update as the window's button does and returns the dialog it opened.
        /// </summary>
        private static Form UpdateDialog(FormFunctionTest window)
        {
            Form opened = null;
            Timer timer = new Timer() { Interval = 50 };
            timer.Tick += delegate
            {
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
                using (FormFunctionTest window = WindowWith("", "TP80BE", "TCP/IP", tcp))
                {
                    FormDFU dfu = Assert.IsType<FormDFU>(UpdateDialog(window));
                    Assert.False(dfu.bSendCMD);
                }
                using (FormFunctionTest window = WindowWith("", "OA6", "TCP/IP", tcp))
                {
                    FormDFUUpdata updata = Assert.IsType<FormDFUUpdata>(UpdateDialog(window));
                    Assert.Equal(GlobalConstVar.CV_DownFileType_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket, updata.FileType);
                }
                using (FormFunctionTest window = WindowWith("", "TP806", "COM", "/tmp/ttyNone,BaudRate_9600,None,One"))
                {
                    FormDFUByYModem ymodem = Assert.IsType<FormDFUByYModem>(UpdateDialog(window));
                    Assert.Equal("/tmp/ttyNone", ymodem.ComSetting.PortName);
                }
                using (FormFunctionTest window = WindowWith("", "TP806", "TCP/IP", tcp))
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
        public void ParameterSettingsOpenTheDialogOfTheModelsList()
        {
            using (FormFunctionTest window = WindowWith("", "R42P", "USB", "Auto"))
            {
                Assert.IsType<FormSetting_R42P>(Call(window, "GetParameterSettingForm"));
            }
            using (FormFunctionTest window = WindowWith("", "NOSUCHMODEL", "USB", "Auto"))
            {
                Assert.Null(Call(window, "GetParameterSettingForm"));
            }
        }
    }
}
