using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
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

        /// <summary>
        /// Runs action on this thread and answers each message box it shows with answer (Yes or
        /// OK when asked for OK); returns the texts of the message boxes.
        /// </summary>
        public static System.Collections.Generic.List<string> AnswerMessageBoxes(Action action, DialogResult answer = DialogResult.Yes)
        {
            System.Collections.Generic.List<string> texts = new System.Collections.Generic.List<string>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (f.GetType().FullName.Contains("MessageBox"))
                    {
                        texts.Add((string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f));
                        f.DialogResult = answer;
                        f.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }
    }
}
