using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;

namespace JalnoTra.Tests
{
    /// <summary>
    /// A printer for the tests: a listener on 127.0.0.1 and a printer object on a TCP/IP port to it.
    /// </summary>
    public static class FakePrinter
    {
        /// <summary>
        /// A listener on 127.0.0.1 that answers each received chunk with answer(chunk) (null: no
        /// answer) and logs what it received, one connection after another until it is stopped.
        /// </summary>
        public static TcpListener Start(Func<byte[], byte[]> answer, MemoryStream received)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Task.Run(() =>
            {
                while (true)
                {
                    TcpClient client;
                    try
                    {
                        client = listener.AcceptTcpClient();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    try
                    {
                        NetworkStream stream = client.GetStream();
                        byte[] buffer = new byte[4096];
                        int n;
                        while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            byte[] chunk = buffer.Take(n).ToArray();
                            lock (received) received.Write(chunk, 0, n);
                            byte[] reply = answer(chunk);
                            if (reply != null) stream.Write(reply, 0, reply.Length);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    client.Close();
                }
            });
            return listener;
        }

        public static BasePrinter PrinterOn(TcpListener listener, string model = "TP80BE")
        {
            TCPIPSettings settings = new TCPIPSettings();
            settings.SetByConfigureString("127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            return new Standard(model) { Port = PortUtility.CreatePortObjectFromPortSettins(settings) };
        }
    }
}
