using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;

namespace BRITETO.Printer
{
    /// <summary>
    /// A printer model on one port. Standard derives from it; the main window hands it the port
    /// of the selected printer-list entry through Port. Reads give the number of bytes read, 0
    /// when nothing came in time.
    /// </summary>
    public class BasePrinter
    {
        /// <summary>
        /// Code page list type of GetCodePageList.
        /// </summary>
        public const int CODEPAGE_DALNERIX = 0;

        /// <summary>
        /// ESC t n code tables: n and the name the code page lists show.
        /// </summary>
        private static readonly string[,] CodeTables = {
            { "0", "PC437" }, { "1", "Katakana" }, { "2", "PC850" }, { "3", "PC860" }, { "4", "PC863" }, { "5", "PC865" },
            { "11", "PC851" }, { "12", "PC853" }, { "13", "PC857" }, { "14", "PC737" }, { "15", "ISO8859-7" }, { "16", "WPC1252" },
            { "17", "PC866" }, { "18", "PC852" }, { "19", "PC858" }, { "20", "Thai42" }, { "21", "Thai11" }, { "22", "Thai13" },
            { "23", "Thai14" }, { "24", "Thai16" }, { "25", "Thai17" }, { "26", "Thai18" }, { "30", "TCVN-3" }, { "31", "TCVN-3 Capital" },
            { "32", "PC720" }, { "33", "WPC775" }, { "34", "PC855" }, { "35", "PC861" }, { "36", "PC862" }, { "37", "PC864" },
            { "38", "PC869" }, { "39", "ISO8859-2" }, { "40", "ISO8859-15" }, { "41", "PC1098" }, { "42", "PC1118" }, { "43", "PC1119" },
            { "44", "PC1125" }, { "45", "WPC1250" }, { "46", "WPC1251" }, { "47", "WPC1253" }, { "48", "WPC1254" }, { "49", "WPC1255" },
            { "50", "WPC1256" }, { "51", "WPC1257" }, { "52", "WPC1258" }, { "53", "KZ-1048" } };

        /// <summary>
        /// ESC R n international character sets, n being the position.
        /// </summary>
        private static readonly string[] InternetLanguages = { "U.S.A.", "France", "Germany", "U.K.", "Denmark I", "Sweden", "Italy", "Spain I",
            "Japan", "Norway", "Denmark II", "Spain II", "Latin America", "Korea", "Slovenia/Croatia", "China" };

        public BasePrinter(string strModelName)
        {
            ModelName = strModelName;
        }

        public string ModelName { get; set; }

        /// <summary>
        /// The port of this printer, from ucPrinterListWithConfigure.GetCurrentPortObject.
        /// </summary>
        public IPort Port { get; set; }

        /// <summary>
        /// Milliseconds a read waits for the printer's answer.
        /// </summary>
        public int ReadTimeout { get; set; } = 500;

        /// <summary>
        /// "COM", "USB", "LPT" or "TCPIP".
        /// </summary>
        public string PortType
        {
            get
            {
                if (Port is COMObject) return "COM";
                if (Port is USBObject) return "USB";
                if (Port is LPTObject) return "LPT";
                return Port is TCPIPObject ? "TCPIP" : "";
            }
        }

        public bool IsPortOpen
        {
            get { return Port != null && Port.IsOpen; }
        }

        /// <summary>
        /// Opens the port if it is not open; throws when it cannot.
        /// </summary>
        public void OpenPort()
        {
            if (!IsPortOpen)
            {
                Port.OpenPort();
            }
        }

        /// <summary>
        /// With bCatchError, a port that cannot open stays closed (IsPortOpen false) instead of
        /// throwing.
        /// </summary>
        public void OpenPort(bool bCatchError)
        {
            try
            {
                OpenPort();
            }
            catch (Exception)
            {
                if (!bCatchError) throw;
            }
        }

        public void ClosePort()
        {
            if (IsPortOpen)
            {
                Port.ClosePort();
            }
        }

        public bool WriteData(byte[] data, int length)
        {
            return WriteData(data, 0, length);
        }

        /// <summary>
        /// False when the port is closed or the write fails.
        /// </summary>
        public bool WriteData(byte[] data, int offset, int length)
        {
            if (!IsPortOpen) return false;
            try
            {
                Port.WriteData(data, offset, length);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool SendSimpleCommand(byte[] command)
        {
            return WriteData(command, command.Length);
        }

        /// <summary>
        /// One read: waits up to timeout ms for the first byte, then takes what has come.
        /// </summary>
        private int ReadOnce(byte[] buffer, int offset, int count, int timeout)
        {
            if (!IsPortOpen || count <= 0) return 0;
            Port.ReadTimeout = timeout;
            return Port.ReadData(buffer, offset, count);
        }

        public int ReadData(ref byte[] buffer)
        {
            return ReadData(ref buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Reads what has come within ReadTimeout, up to count bytes at offset.
        /// </summary>
        public int ReadData(ref byte[] buffer, int offset, int count)
        {
            return ReadOnce(buffer, offset, count, ReadTimeout);
        }

        /// <summary>
        /// Up to retry reads, until count bytes have come or a read after the first data gives
        /// nothing.
        /// </summary>
        public int ReadData(ref byte[] buffer, int offset, int count, int retry)
        {
            return ReadData(ref buffer, offset, count, retry, true);
        }

        /// <summary>
        /// As ReadData with retry; without bWait each read takes only what has already come. At
        /// least one read is made.
        /// </summary>
        public int ReadData(ref byte[] buffer, int offset, int count, int retry, bool bWait)
        {
            int total = 0;
            int i = 0;
            do
            {
                int n = ReadOnce(buffer, offset + total, count - total, bWait ? ReadTimeout : 0);
                if (n == 0 && total > 0) break;
                total += n;
            } while (++i < retry && total < count);
            return total;
        }

        /// <summary>
        /// Takes only what has already come, without waiting.
        /// </summary>
        public int ReadDataS(ref byte[] buffer, int offset, int count)
        {
            return ReadDataS(ref buffer, offset, count, true);
        }

        /// <summary>
        /// With bNoWait (as all callers pass) takes only what has already come; else waits up to
        /// ReadTimeout.
        /// </summary>
        public int ReadDataS(ref byte[] buffer, int offset, int count, bool bNoWait)
        {
            return ReadOnce(buffer, offset, count, bNoWait ? 0 : ReadTimeout);
        }

        /// <summary>
        /// The bytes as they came, as ReadData.
        /// </summary>
        public int ReadData_Bytes(ref byte[] buffer, int offset, int count)
        {
            return ReadData(ref buffer, offset, count);
        }

        /// <summary>
        /// Reads until the eof byte (counted in the result), maxSize bytes, or ReadTimeout of
        /// silence.
        /// </summary>
        public int ReadDataUtilEOF(byte[] buffer, int offset, byte eof, int maxSize)
        {
            return ReadDataUtilEOF(buffer, offset, eof, maxSize, 50, ReadTimeout / 50);
        }

        /// <summary>
        /// Reads until the eof byte (counted in the result), maxSize bytes, or retry waits of
        /// iSleep ms in a row that bring nothing.
        /// </summary>
        public int ReadDataUtilEOF(byte[] buffer, int offset, byte eof, int maxSize, int iSleep, int retry)
        {
            int total = 0;
            int empty = 0;
            while (total < maxSize && empty < retry)
            {
                int n = ReadOnce(buffer, offset + total, maxSize - total, iSleep);
                if (n == 0)
                {
                    empty++;
                    continue;
                }
                empty = 0;
                int end = Array.IndexOf(buffer, eof, offset + total, n);
                if (end >= 0)
                {
                    return end - offset + 1;
                }
                total += n;
            }
            return total;
        }

        /// <summary>
        /// Drops what the printer sent before, so the next read gets only the next answer.
        /// </summary>
        public void ReadOldData()
        {
            byte[] buffer = new byte[256];
            while (ReadOnce(buffer, 0, buffer.Length, 0) > 0)
            {
            }
        }

        /// <summary>
        /// Runs action with the port open; a port opened here is closed again.
        /// </summary>
        private T OnOpenPort<T>(Func<T> action)
        {
            bool wasOpen = IsPortOpen;
            if (!wasOpen) OpenPort(true);
            try
            {
                return action();
            }
            finally
            {
                if (!wasOpen) ClosePort();
            }
        }

        /// <summary>
        /// 0 for ESC/POS (answers DLE EOT 1 with a status byte 0xx1xx10), 1 for TSPL (answers
        /// ESC ! ?), -1 when the printer answers neither.
        /// </summary>
        public int IsESCProtocol()
        {
            return OnOpenPort(() =>
            {
                byte[] b = new byte[1];
                ReadOldData();
                SendSimpleCommand(Command.PRINTER_STATUS);
                if (ReadData(ref b) == 1 && (b[0] & 0x93) == 0x12) return 0;
                WriteData(new byte[] { 0x1B, 0x21, 0x3F }, 3);
                return ReadData(ref b) > 0 ? 1 : -1;
            });
        }

        /// <summary>
        /// The firmware version the printer gives for GS I A ("_1.14.04" NUL gives "1.14.04"), ""
        /// without an answer.
        /// </summary>
        private string GetFirmwareVersion()
        {
            return OnOpenPort(() =>
            {
                byte[] b = new byte[64];
                ReadOldData();
                WriteData(new byte[] { 0x1D, 0x49, 0x41 }, 3);
                int n = ReadDataUtilEOF(b, 0, 0, b.Length);
                Match m = Regex.Match(Encoding.ASCII.GetString(b, 0, n), @"\d+(\.\d+)*");
                return m.Success ? m.Value : "";
            });
        }

        /// <summary>
        /// True when the printer's firmware is older than strVersion (e.g. "2.00.00"), or gives
        /// no version: !CheckVersionESC(v) means firmware v or newer.
        /// </summary>
        public bool CheckVersionESC(string strVersion)
        {
            string version = GetFirmwareVersion();
            if (version == "") return true;
            int[] a = Array.ConvertAll(version.Split('.'), int.Parse);
            int[] b = Array.ConvertAll(strVersion.Split('.'), int.Parse);
            for (int i = 0; i < Math.Max(a.Length, b.Length); i++)
            {
                int x = i < a.Length ? a[i] : 0;
                int y = i < b.Length ? b[i] : 0;
                if (x != y) return x < y;
            }
            return false;
        }

        /// <summary>
        /// The firmware version as the dialogs count it (1.14.04 gives 100 + 140 + 4), 0 without
        /// an answer.
        /// </summary>
        public int CheckVersionTSPL()
        {
            string version = GetFirmwareVersion();
            if (version == "") return 0;
            int[] p = Array.ConvertAll(version.Split('.'), int.Parse);
            return p[0] * 100 + (p.Length > 1 ? p[1] * 10 : 0) + (p.Length > 2 ? p[2] : 0);
        }

        /// <summary>
        /// Asks the printer for one parameter (PrinterGDS getval). True when it gives a value that
        /// is not empty, "NG", "0", "off" or "disable".
        /// </summary>
        public bool GetConnectPort(string key)
        {
            return OnOpenPort(() =>
            {
                ReadOldData();
                string val = new PrinterGDS(this).GetVal(key).Trim('\r', '\n', ' ');
                return val != "" && val != "NG" && val != "0" && val != "off" && val != "disable";
            });
        }

        /// <summary>
        /// Two-way: with a name gives its table number ("16" for "WPC1252"), with an empty name
        /// gives the name of the number in index; "" when unknown.
        /// </summary>
        public string GetCodeTableIndex(string name, string index)
        {
            for (int i = 0; i < CodeTables.GetLength(0); i++)
            {
                if (name != "" && CodeTables[i, 1] == name) return CodeTables[i, 0];
                if (name == "" && CodeTables[i, 0] == index) return CodeTables[i, 1];
            }
            return "";
        }

        /// <summary>
        /// The code page names, in table order.
        /// </summary>
        public string[] GetCodePageList(int codePageType)
        {
            string[] list = new string[CodeTables.GetLength(0)];
            for (int i = 0; i < list.Length; i++)
            {
                list[i] = CodeTables[i, 1];
            }
            return list;
        }

        /// <summary>
        /// The ESC R number of an international character set name, 0 (U.S.A.) when unknown.
        /// </summary>
        public int GetInternetLanguageIndex(string name)
        {
            return Math.Max(0, Array.IndexOf(InternetLanguages, name));
        }

        /// <summary>
        /// Fills a list with the print speeds in inches per second, 2 to 6; item i is speed i + 2.
        /// </summary>
        public void FillIPSToCombox(ComboBox cmb)
        {
            cmb.Items.Clear();
            for (int i = 2; i <= 6; i++)
            {
                cmb.Items.Add(i.ToString());
            }
        }
    }
}
