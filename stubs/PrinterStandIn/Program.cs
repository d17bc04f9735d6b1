// Printer stand-in: a plain stand-in for the printer device, for tries and tests. It is not a printer
// and knows no printer command. It listens on 127.0.0.1:PORT, appends every received byte sequence
// as one hex line to LOGFILE and answers it from REPLYTABLE, re-read on each receive:
//   PREFIX=REPLY   both hex without spaces; the longest PREFIX the received bytes start with wins,
//                  no match, no reply
//   =REPLY         empty prefix: sent once when a connection opens
//   # ...          comment; blank lines are ignored
// Usage: PrinterStandIn.exe PORT REPLYTABLE LOGFILE
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace PrinterStandIn
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("Usage: PrinterStandIn.exe PORT REPLYTABLE LOGFILE");
                return 2;
            }
            string tablePath = args[1];
            string logPath = args[2];
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("Printer stand-in listening on 127.0.0.1:" + args[0]);
            byte[] buffer = new byte[65536];
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    try
                    {
                        string greeting;
                        if (ReadTable(tablePath).TryGetValue("", out greeting))
                            Send(stream, greeting);
                        int n;
                        while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            string received = BitConverter.ToString(buffer, 0, n).Replace("-", "");
                            File.AppendAllText(logPath, received + "\n");
                            string best = "", reply = null;
                            foreach (KeyValuePair<string, string> rule in ReadTable(tablePath))
                            {
                                if (rule.Key.Length > best.Length && received.StartsWith(rule.Key, StringComparison.Ordinal))
                                {
                                    best = rule.Key;
                                    reply = rule.Value;
                                }
                            }
                            if (reply != null)
                                Send(stream, reply);
                        }
                    }
                    catch (IOException ex)
                    {
                        Console.WriteLine("Connection closed: " + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the reply table: prefix (hex, upper case) -> reply (hex).
        /// </summary>
        private static Dictionary<string, string> ReadTable(string path)
        {
            Dictionary<string, string> table = new Dictionary<string, string>();
            foreach (string raw in File.ReadAllLines(path))
            {
                int hash = raw.IndexOf('#');
                string line = (hash >= 0 ? raw.Substring(0, hash) : raw).Trim();
                int eq = line.IndexOf('=');
                if (eq < 0)
                    continue;
                table[line.Substring(0, eq).Trim().ToUpperInvariant()] = line.Substring(eq + 1).Trim();
            }
            return table;
        }

        private static void Send(NetworkStream stream, string hex)
        {
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
