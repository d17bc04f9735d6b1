using BRITETO.EntLib.Ports;

namespace BRITETO.Printer.Settings
{
    /// <summary>
    /// Sends the file with YModem through a serial port opened from ComSetting, the serial settings
    /// of the selected printer (a COMObject: System.IO.Ports.SerialPort). A printer set with
    /// SetPrinter only has its own port closed first, so that the serial port is free.
    /// </summary>
    public class FormDFUByYModem : FormDownloadBase
    {
        /// <summary>
        /// Milliseconds to wait for each answer of the receiver.
        /// </summary>
        private const int YModem_ReadTimeout = 3000;

        private SerialPortSettings comSetting;
        private COMObject comPort;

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
            if (printer != null)
            {
                printer.ClosePort();
            }
            comPort = new COMObject(comSetting);
            comPort.ReadTimeout = YModem_ReadTimeout;
            comPort.OpenPort();
            return comPort.IsOpen;
        }

        protected override void ClosePort()
        {
            comPort.ClosePort();
        }

        protected override bool WriteData(byte[] data, int length)
        {
            comPort.WriteData(data, 0, length);
            return true;
        }

        protected override int ReadData(byte[] buffer, int offset, int count)
        {
            return comPort.ReadData(buffer, offset, count);
        }
    }
}
