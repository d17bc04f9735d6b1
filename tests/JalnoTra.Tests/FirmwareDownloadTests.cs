using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;
using BRITETO.Printer.Settings;
using Xunit;

namespace JalnoTra.Tests
{
    public class FirmwareDownloadTests
    {
        /// <summary>
        /// A printer on a TCP/IP port to a listener on 127.0.0.1 that answers each packet of 1024
        /// bytes (the last one shorter) with the given byte, or not at all when answer is null.
        /// The packets received go to packets.
        /// </summary>
        private static DownloadNoticeEventType Download(byte[] file, byte? answer, List<byte[]> packets)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string fileName = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(fileName, file);
                Task server = Task.Run(() =>
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        NetworkStream stream = client.GetStream();
                        int left = file.Length;
                        while (left > 0)
                        {
                            byte[] packet = new byte[Math.Min(1024, left)];
                            int got = 0;
                            while (got < packet.Length)
                            {
                                int n = stream.Read(packet, got, packet.Length - got);
                                if (n == 0) return;
                                got += n;
                            }
                            packets.Add(packet);
                            left -= packet.Length;
                            // Silent: the connection stays open until the dialog closes it.
                            if (answer != null) stream.WriteByte(answer.Value);
                        }
                    }
                });
                TCPIPSettings settings = new TCPIPSettings();
                settings.SetByConfigureString("127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
                BasePrinter printer = new Standard("") { Port = PortUtility.CreatePortObjectFromPortSettins(settings) };
                using (FormDFUUpdata form = new FormDFUUpdata(printer))
                {
                    form.FileType = GlobalConstVar.CV_DownFileType_Dfu_WithDoOtaInPacket;
                    DownloadNoticeEventType end = form.DownloadFile(fileName);
                    server.Wait(5000);
                    return end;
                }
            }
            finally
            {
                listener.Stop();
                File.Delete(fileName);
            }
        }

        [Fact]
        public void FileIsSentInPacketsEachAnswered()
        {
            byte[] file = new byte[2500];
            new Random(1).NextBytes(file);
            List<byte[]> packets = new List<byte[]>();

            Assert.Equal(DownloadNoticeEventType.DownloadCompleteSuccessful, Download(file, 0x06, packets));
            Assert.Equal(new[] { 1024, 1024, 452 }, packets.ConvertAll(p => p.Length));
            List<byte> received = new List<byte>();
            packets.ForEach(received.AddRange);
            Assert.Equal(file, received.ToArray());
        }

        [Theory]
        [InlineData((byte)0x15)]
        [InlineData(null)]
        public void RefusalOrSilenceEndsInFailure(byte? answer)
        {
            List<byte[]> packets = new List<byte[]>();

            Assert.Equal(DownloadNoticeEventType.DownloadCompleteFailed, Download(new byte[2500], answer, packets));
            // The send stops at the first packet that is not acknowledged.
            Assert.Single(packets);
        }

        [Fact]
        public void YModemBlockHasHeaderPaddingAndCrc()
        {
            byte[] data = System.Text.Encoding.ASCII.GetBytes("123456789");
            Assert.Equal(0x31C3, FormDownloadBase.Crc16Ccitt(data, 0, data.Length));

            byte[] block = FormDownloadBase.YModemBlock(1, data, 0, data.Length);
            Assert.Equal(133, block.Length);
            Assert.Equal(new byte[] { 0x01, 0x01, 0xFE, (byte)'1' }, new[] { block[0], block[1], block[2], block[3] });
            Assert.Equal(0x1A, block[12]);
            ushort crc = FormDownloadBase.Crc16Ccitt(block, 3, 128);
            Assert.Equal(new[] { (byte)(crc >> 8), (byte)crc }, new[] { block[131], block[132] });

            byte[] big = FormDownloadBase.YModemBlock(2, new byte[129], 0, 129);
            Assert.Equal(new byte[] { 0x02, 0x02, 0xFD }, new[] { big[0], big[1], big[2] });
            Assert.Equal(1029, big.Length);
        }
    }
}
