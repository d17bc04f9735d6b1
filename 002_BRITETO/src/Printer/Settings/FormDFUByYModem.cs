using System;
using System.IO.Ports;
using BRITETO.EntLib.Ports;

namespace BRITETO.Printer.Settings
{
    /// <summary>
    /// Sends the file with YModem through a serial port opened from ComSetting, the serial settings
    /// of the selected printer. A printer set with SetPrinter only has its own port closed first,
    /// so that the serial port is free.
    /// </summary>
    public class FormDFUByYModem : FormDownloadBase
    {
        /// <summary>
        /// Milliseconds to wait for each answer of the receiver.
        /// </summary>
        private const int YModem_ReadTimeout = 3000;

        private SerialPortSettings comSetting;
        private SerialPort serialPort;

        public FormDFUByYModem()
        {
        }

        public void SetPrinter(BasePrinter print)
        {
            printer = print;
        }

        public SerialPortSettings ComSetting
        {
            set
            {
                comSetting = value;
            }
            get
            {
                return comSetting;
            }
        }

        protected override bool SendFile(DownloadNoticeEventArgs e, byte[] data)
        {
            return SendYModem(e, data);
        }

        protected override bool OpenPort()
        {
            if (printer != null && printer.IsPortOpen)
            {
                printer.ClosePort();
            }
            serialPort = new SerialPort(comSetting.PortName, (int)comSetting.BaudRate, comSetting.Parity, 8, comSetting.StopBits);
            serialPort.ReadTimeout = YModem_ReadTimeout;
            serialPort.Open();
            return serialPort.IsOpen;
        }

        protected override void ClosePort()
        {
            serialPort.Close();
        }

        protected override bool WriteData(byte[] data, int length)
        {
            serialPort.Write(data, 0, length);
            return true;
        }

        protected override int ReadData(byte[] buffer, int offset, int count)
        {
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
}
