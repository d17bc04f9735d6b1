using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// A printer device file of this OS (/dev/usb/lp*, /dev/lp*) or a pseudo-terminal, opened
    /// through the C library so that a read can wait with a timeout.
    /// </summary>
    public abstract class DeviceFilePort : IPort
    {
        private const int O_RDWR = 2;
        private const int O_NOCTTY = 0x100;
        private const short POLLIN = 1;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc.so.6", SetLastError = true)]
        private static extern int open(string path, int flags);
        [DllImport("libc.so.6")]
        private static extern int close(int fd);
        [DllImport("libc.so.6", SetLastError = true)]
        private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc.so.6", SetLastError = true)]
        private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc.so.6")]
        private static extern int poll(ref PollFd fds, uint nfds, int timeout);

        private int fd = -1;

        public virtual bool IsOpen
        {
            get { return fd >= 0; }
        }

        public int ReadTimeout { get; set; } = 500;

        /// <summary>
        /// The device file this port opens.
        /// </summary>
        protected abstract string GetDevicePath();

        public virtual void OpenPort()
        {
            string path = GetDevicePath();
            fd = open(path, O_RDWR | O_NOCTTY);
            if (fd < 0)
            {
                throw new IOException(path + ": " + new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error()).Message);
            }
        }

        public virtual void ClosePort()
        {
            if (fd >= 0)
            {
                close(fd);
                fd = -1;
            }
        }

        public virtual void WriteData(byte[] buffer, int offset, int count)
        {
            byte[] data = new byte[count];
            Array.Copy(buffer, offset, data, 0, count);
            while (data.Length > 0)
            {
                int n = (int)write(fd, data, (IntPtr)data.Length);
                if (n < 0)
                {
                    throw new IOException(new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error()).Message);
                }
                // write may take only a part; the rest goes in the next call.
                byte[] rest = new byte[data.Length - n];
                Array.Copy(data, n, rest, 0, rest.Length);
                data = rest;
            }
        }

        public virtual int ReadData(byte[] buffer, int offset, int count)
        {
            PollFd pfd = new PollFd { fd = fd, events = POLLIN };
            int deadline = Environment.TickCount + ReadTimeout;
            int ready;
            // A signal to the runtime interrupts poll (-1): wait again for the rest of the time.
            while ((ready = poll(ref pfd, 1, Math.Max(0, deadline - Environment.TickCount))) < 0 && deadline - Environment.TickCount > 0)
            {
            }
            if (ready <= 0)
            {
                return 0;
            }
            byte[] data = new byte[count];
            int n = (int)read(fd, data, (IntPtr)count);
            // A closed or hung-up device reads as nothing.
            if (n <= 0)
            {
                return 0;
            }
            Array.Copy(data, 0, buffer, offset, n);
            return n;
        }
    }

    /// <summary>
    /// USB printer: "Auto" takes the first /dev/usb/lp* present, else the path the settings name.
    /// </summary>
    public class USBObject : DeviceFilePort
    {
        private USBSettings settings;

        public USBObject(USBSettings settings)
        {
            this.settings = settings;
        }

        protected override string GetDevicePath()
        {
            if (settings.PortName == "" || settings.PortName == "Auto")
            {
                string[] devices = Directory.Exists("/dev/usb") ? Directory.GetFiles("/dev/usb", "lp*") : new string[0];
                Array.Sort(devices);
                return devices.Length > 0 ? devices[0] : "/dev/usb/lp0";
            }
            return settings.PortName;
        }
    }

    /// <summary>
    /// Parallel printer: LPT1, LPT2 ... are /dev/lp0, /dev/lp1 ...; any other name is a path.
    /// </summary>
    public class LPTObject : DeviceFilePort
    {
        private ParallelPortSettings settings;

        public LPTObject(ParallelPortSettings settings)
        {
            this.settings = settings;
        }

        protected override string GetDevicePath()
        {
            if (settings.PortName.StartsWith("LPT", StringComparison.OrdinalIgnoreCase))
            {
                return "/dev/lp" + (int.Parse(settings.PortName.Substring(3)) - 1);
            }
            return settings.PortName;
        }
    }

    /// <summary>
    /// Serial printer through System.IO.Ports.SerialPort on the device path the settings name. A
    /// pseudo-terminal takes no modem-line calls, so SerialPort cannot open it: then it is opened
    /// as a device file (a pseudo-terminal has no baud rate of its own).
    /// </summary>
    public class COMObject : DeviceFilePort
    {
        private SerialPortSettings settings;
        private SerialPort serialPort;

        public COMObject(SerialPortSettings settings)
        {
            this.settings = settings;
        }

        public override bool IsOpen
        {
            get { return serialPort != null ? serialPort.IsOpen : base.IsOpen; }
        }

        protected override string GetDevicePath()
        {
            return settings.PortName;
        }

        public override void OpenPort()
        {
            SerialPort port = new SerialPort(settings.PortName, (int)settings.BaudRate, settings.Parity, 8, settings.StopBits);
            try
            {
                port.Open();
                serialPort = port;
            }
            catch (IOException)
            {
                base.OpenPort();
            }
        }

        public override void ClosePort()
        {
            if (serialPort != null)
            {
                serialPort.Close();
                serialPort = null;
            }
            base.ClosePort();
        }

        public override void WriteData(byte[] buffer, int offset, int count)
        {
            if (serialPort == null)
            {
                base.WriteData(buffer, offset, count);
                return;
            }
            serialPort.Write(buffer, offset, count);
        }

        public override int ReadData(byte[] buffer, int offset, int count)
        {
            if (serialPort == null)
            {
                return base.ReadData(buffer, offset, count);
            }
            serialPort.ReadTimeout = ReadTimeout;
            try
            {
                return serialPort.Read(buffer, offset, count);
            }
            catch (TimeoutException)
            {
                return 0;
            }
        }
    }

    /// <summary>
    /// Network printer through a TCP connection to IPAddress:Port.
    /// </summary>
    public class TCPIPObject : IPort
    {
        private TCPIPSettings settings;
        private TcpClient client;

        public TCPIPObject(TCPIPSettings settings)
        {
            this.settings = settings;
        }

        public bool IsOpen
        {
            get { return client != null && client.Connected; }
        }

        public int ReadTimeout { get; set; } = 500;

        public void OpenPort()
        {
            client = new TcpClient();
            client.Connect(settings.IPAddress, settings.Port);
        }

        public void ClosePort()
        {
            if (client != null)
            {
                client.Close();
                client = null;
            }
        }

        public void WriteData(byte[] buffer, int offset, int count)
        {
            client.GetStream().Write(buffer, offset, count);
        }

        public int ReadData(byte[] buffer, int offset, int count)
        {
            if (!client.Client.Poll(ReadTimeout * 1000, SelectMode.SelectRead))
            {
                return 0;
            }
            // 0 here too when the printer has closed the connection.
            return client.GetStream().Read(buffer, offset, count);
        }
    }
}
