using System;
using System.IO.Ports;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// Baud rates of a serial port; the value is the rate itself.
    /// </summary>
    public enum SerialPortBaudRates
    {
        BaudRate_1200 = 1200,
        BaudRate_2400 = 2400,
        BaudRate_4800 = 4800,
        BaudRate_9600 = 9600,
        BaudRate_19200 = 19200,
        BaudRate_38400 = 38400,
        BaudRate_57600 = 57600,
        BaudRate_115200 = 115200,
    }

    /// <summary>
    /// COM port. PortName is the device path (e.g. /dev/ttyS0, or a pseudo-terminal such as
    /// /tmp/ttyPrinter). Configure string: PortName,BaudRate_19200,None,One.
    /// </summary>
    public class SerialPortSettings : IPortSettings
    {
        public string PortName = "/dev/ttyS0";
        public SerialPortBaudRates BaudRate = SerialPortBaudRates.BaudRate_9600;
        public Parity Parity = Parity.None;
        public StopBits StopBits = StopBits.One;

        public string GenConfigureString()
        {
            return String.Join(",", new string[] { PortName, BaudRate.ToString(), Parity.ToString(), StopBits.ToString() });
        }

        public void SetByConfigureString(string configString)
        {
            string[] ary = configString.Split(',');
            PortName = ary[0];
            BaudRate = (SerialPortBaudRates)Enum.Parse(typeof(SerialPortBaudRates), ary[1]);
            Parity = (Parity)Enum.Parse(typeof(Parity), ary[2]);
            StopBits = (StopBits)Enum.Parse(typeof(StopBits), ary[3]);
        }
    }

    /// <summary>
    /// USB port. PortName is "Auto" (or empty): the first /dev/usb/lp* present; else a device path.
    /// PortSettingsPos and PortSettingsPosIs come from the list's own columns, not from the string.
    /// </summary>
    public class USBSettings : IPortSettings
    {
        public string PortName = "Auto";
        public string PortSettingsPos = "";
        public string PortSettingsPosIs = "";

        public string GenConfigureString()
        {
            return PortName;
        }

        public void SetByConfigureString(string configString)
        {
            PortName = configString;
        }
    }

    /// <summary>
    /// LPT port. PortName is LPT1, LPT2 ... (/dev/lp0, /dev/lp1 ...) or a device path.
    /// </summary>
    public class ParallelPortSettings : IPortSettings
    {
        public string PortName = "LPT1";

        public string GenConfigureString()
        {
            return PortName;
        }

        public void SetByConfigureString(string configString)
        {
            PortName = configString;
        }
    }

    /// <summary>
    /// TCP/IP port. Configure string: IPAddress:Port; without a port, 9100.
    /// </summary>
    public class TCPIPSettings : IPortSettings
    {
        public string IPAddress = "";
        public int Port = 9100;

        public string GenConfigureString()
        {
            return IPAddress + ":" + Port;
        }

        public void SetByConfigureString(string configString)
        {
            string[] ary = configString.Split(':');
            IPAddress = ary[0].Trim();
            Port = ary.Length > 1 ? int.Parse(ary[1]) : 9100;
        }
    }
}
