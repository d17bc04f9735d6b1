/*
 * Drives a BasePrinter against FakePrinter, a loopback TCP listener that logs every byte it
 * receives and answers each chunk it reads. The tests check commands, answers, read timeouts and
 * the firmware-version check. The COM, USB and LPT cases reach the same listener through socat,
 * which links a pseudo-terminal at a temporary path to the listener's port. Each test stops its
 * listener in finally, so the accept loop ends even when an assertion fails. The last test passes
 * each port type's settings through its saved configure string and back.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;
using Xunit;

namespace JalnoTra.Tests
{
    public class BasePrinterTests
    {
        [Fact]
        public void WritesACommandAndReadsTheAnswerOverTcp()
        {
            MemoryStream received = new MemoryStream();
            // Every chunk is answered with the single byte 0x12, which the test later reads back
            // as the status.
            TcpListener listener = FakePrinter.Start(c => new byte[] { 0x12 }, received);
            try
            {
                BasePrinter printer = FakePrinter.PrinterOn(listener);
                printer.OpenPort();
                Assert.True(printer.IsPortOpen);
                Assert.Equal("TCPIP", printer.PortType);
                Assert.True(printer.SendSimpleCommand(Command.PRINTER_STATUS));
                byte[] status = new byte[1];
                Assert.Equal(1, printer.ReadData(ref status, 0, status.Length));
                Assert.Equal(0x12, status[0]);
                printer.ClosePort();
                Assert.False(printer.IsPortOpen);
                // The log is locked because the listener's task writes to it. PRINTER_STATUS
                // reached the printer as exactly these three bytes, and nothing else was sent on
                // the connection.
                lock (received) Assert.Equal(new byte[] { 0x10, 0x04, 0x01 }, received.ToArray());
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void ReadGivesZeroWithinReadTimeoutWhenThePrinterIsSilent()
        {
            // The answer function returns null for every chunk, so the printer never replies and
            // each read below can only end by timing out.
            TcpListener listener = FakePrinter.Start(c => null, new MemoryStream());
            try
            {
                BasePrinter printer = FakePrinter.PrinterOn(listener);
                printer.OpenPort();
                printer.WriteData(new byte[] { 0x12, 0x62 }, 2);
                byte[] block = new byte[256];
                Stopwatch watch = Stopwatch.StartNew();
                // With nothing to read, ReadData returns 0 after waiting about ReadTimeout. The
                // range allows 50 ms early and up to 2 s of scheduling delay.
                Assert.Equal(0, printer.ReadData(ref block));
                Assert.InRange(watch.ElapsedMilliseconds, printer.ReadTimeout - 50, printer.ReadTimeout + 2000);
                watch.Restart();
                // ReadDataUtilEOF on the same silent connection also returns 0, and its wait must
                // fall between 50 ms and 2 s.
                Assert.Equal(0, printer.ReadDataUtilEOF(block, 0, 0, block.Length, 20, 5));
                Assert.InRange(watch.ElapsedMilliseconds, 50, 2000);
                printer.ClosePort();
            }
            finally
            {
                listener.Stop();
            }
        }

        /// <summary>
        /// 2.01.05 and 2.00.00 are not older than 2.00.00, but 1.14.04 is. 10.0.1 against 4.00.00
        /// gives false, so the parts compare as numbers: as text, "1" would sort before "4". A null
        /// answer means the listener never replies, and that counts as older.
        /// </summary>
        [Theory]
        [InlineData("_2.01.05\0", "2.00.00", false)]
        [InlineData("_2.00.00\0", "2.00.00", false)]
        [InlineData("_1.14.04\0", "2.00.00", true)]
        [InlineData("_10.0.1\0", "4.00.00", false)]
        [InlineData(null, "2.00.00", true)]
        public void CheckVersionEscIsTrueForOlderOrNoFirmware(string answer, string version, bool older)
        {
            // GS I A asks the firmware version.
            TcpListener listener = FakePrinter.Start(c => answer != null && c.SequenceEqual(new byte[] { 0x1D, 0x49, 0x41 })
                ? System.Text.Encoding.ASCII.GetBytes(answer) : null, new MemoryStream());
            try
            {
                BasePrinter printer = FakePrinter.PrinterOn(listener);
                // CheckVersionESC is called while the port is still closed, so it must open the
                // port itself to send the query.
                Assert.Equal(older, printer.CheckVersionESC(version));
                // The port it opened itself is closed again.
                Assert.False(printer.IsPortOpen);
            }
            finally
            {
                listener.Stop();
            }
        }

        [Theory]
        [InlineData("COM")]
        [InlineData("USB")]
        [InlineData("LPT")]
        public void ComUsbAndLptReachThePrinterThroughAPseudoTerminal(string portType)
        {
            MemoryStream received = new MemoryStream();
            TcpListener listener = FakePrinter.Start(c => new byte[] { 0x12 }, received);
            // A GUID in the link name keeps runs and theory cases from sharing one pseudo-terminal
            // path.
            string link = Path.Combine(Path.GetTempPath(), "ttyPrinter" + Guid.NewGuid().ToString("N"));
            // socat creates a raw pseudo-terminal without echo, links it at that path and relays
            // its bytes to the listener's port. This lets serial, USB and parallel port objects
            // all reach the fake printer.
            Process socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + link + " tcp:127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port) { UseShellExecute = false });
            try
            {
                // Waits up to 50 × 100 ms = 5 s for socat to create the link before the port is
                // opened.
                for (int i = 0; i < 50 && !File.Exists(link); i++) Thread.Sleep(100);
                IPortSettings settings = portType == "COM" ? new SerialPortSettings() : portType == "USB" ? (IPortSettings)new USBSettings() : new ParallelPortSettings();
                // Only the serial settings take baud rate, parity and stop bits after the path.
                // USB and LPT take the path alone.
                settings.SetByConfigureString(portType == "COM" ? link + ",BaudRate_19200,None,One" : link);
                BasePrinter printer = new Standard("TP80BE") { Port = PortUtility.CreatePortObjectFromPortSettins(settings) };
                printer.OpenPort();
                // PortType reports the settings type chosen above, not TCPIP, even though the
                // bytes end at the TCP listener.
                Assert.Equal(portType, printer.PortType);
                printer.SendSimpleCommand(Command.PRINTER_STATUS);
                byte[] status = new byte[1];
                Assert.Equal(1, printer.ReadData(ref status));
                Assert.Equal(0x12, status[0]);
                printer.ClosePort();
                lock (received) Assert.Equal(new byte[] { 0x10, 0x04, 0x01 }, received.ToArray());
            }
            finally
            {
                socat.Kill();
                socat.WaitForExit();
                listener.Stop();
            }
        }

        [Fact]
        public void PortSettingsComeBackFromTheirSavedString()
        {
            SerialPortSettings com = new SerialPortSettings { PortName = "/tmp/ttyPrinter", BaudRate = SerialPortBaudRates.BaudRate_115200, Parity = Parity.Even, StopBits = StopBits.Two };
            SerialPortSettings com2 = new SerialPortSettings();
            // GenPortSettingConfigureString writes the settings as a string, and
            // SetPortSettingsByConfigureString reads that string into a fresh object. Each assert
            // compares the copy with the original.
            PrinterConnectSettings.SetPortSettingsByConfigureString(com2, PrinterConnectSettings.GenPortSettingConfigureString(com), "", "");
            Assert.Equal(com.PortName, com2.PortName);
            Assert.Equal(com.BaudRate, com2.BaudRate);
            Assert.Equal(com.Parity, com2.Parity);
            Assert.Equal(com.StopBits, com2.StopBits);

            USBSettings usb = new USBSettings { PortName = "/dev/usb/lp1" };
            USBSettings usb2 = new USBSettings();
            // The two extra arguments come back as PortSettingsPos and PortSettingsPosIs of the
            // USB settings.
            PrinterConnectSettings.SetPortSettingsByConfigureString(usb2, PrinterConnectSettings.GenPortSettingConfigureString(usb), "pos", "1");
            Assert.Equal("/dev/usb/lp1", usb2.PortName);
            Assert.Equal("pos", usb2.PortSettingsPos);
            Assert.Equal("1", usb2.PortSettingsPosIs);

            ParallelPortSettings lpt = new ParallelPortSettings { PortName = "LPT2" };
            ParallelPortSettings lpt2 = new ParallelPortSettings();
            PrinterConnectSettings.SetPortSettingsByConfigureString(lpt2, PrinterConnectSettings.GenPortSettingConfigureString(lpt), "", "");
            Assert.Equal("LPT2", lpt2.PortName);

            // The TCP/IP settings keep both the address and the numeric port through the string.
            TCPIPSettings tcp = new TCPIPSettings { IPAddress = "127.0.0.1", Port = 9101 };
            TCPIPSettings tcp2 = new TCPIPSettings();
            PrinterConnectSettings.SetPortSettingsByConfigureString(tcp2, PrinterConnectSettings.GenPortSettingConfigureString(tcp), "", "");
            Assert.Equal("127.0.0.1", tcp2.IPAddress);
            Assert.Equal(9101, tcp2.Port);
        }
    }
}
