/*
 * Sends firmware files through FormDFUUpdata to FakePrinter and checks the packet sizes and the
 * result when the printer refuses or stays silent. It also checks the YModem block format and CRC
 * of FormDownloadBase. Download writes the file to a temporary path and records the size of every
 * chunk the listener reads. It stops the listener and deletes the file in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using BRITETO.Printer;
using BRITETO.Printer.Settings;
using Xunit;

namespace JalnoTra.Tests
{
    public class FirmwareDownloadTests
    {
        /// <summary>
        /// Downloads the file with FormDFUUpdata (a type that reads an answer per packet) to the
        /// fake printer, which answers each packet with answer (null: silence). The sizes of the
        /// packets received go to packets, their bytes to received.
        /// </summary>
        private static DownloadNoticeEventType Download(byte[] file, byte[] answer, List<int> packets, MemoryStream received)
        {
            // packets is locked because the listener's task appends to it.
            TcpListener listener = FakePrinter.Start(c => { lock (packets) packets.Add(c.Length); return answer; }, received);
            string fileName = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(fileName, file);
                using (FormDFUUpdata form = new FormDFUUpdata(FakePrinter.PrinterOn(listener, "")))
                {
                    form.FileType = GlobalConstVar.CV_DownFileType_Dfu_WithDoOtaInPacket;
                    return form.DownloadFile(fileName);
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
            List<int> packets = new List<int>();
            MemoryStream received = new MemoryStream();

            Assert.Equal(DownloadNoticeEventType.DownloadCompleteSuccessful, Download(file, new byte[] { 0x06 }, packets, received));
            // The 2500 bytes go out as 1024-byte packets: 1024 + 1024 + 452, each answered with
            // 0x06.
            Assert.Equal(new[] { 1024, 1024, 452 }, packets);
            // The received bytes join up to exactly the file, with nothing added for this file
            // type.
            Assert.Equal(file, received.ToArray());
        }

        [Theory]
        [InlineData(new byte[] { 0x15 })]
        [InlineData(null)]
        public void RefusalOrSilenceEndsInFailure(byte[] answer)
        {
            List<int> packets = new List<int>();

            // The answer 0x15 and silence both end the download as failed.
            Assert.Equal(DownloadNoticeEventType.DownloadCompleteFailed, Download(new byte[2500], answer, packets, new MemoryStream()));
            // The send stops at the first packet that is not acknowledged.
            Assert.Equal(new[] { 1024 }, packets);
        }

        [Fact]
        public void YModemBlockHasHeaderPaddingAndCrc()
        {
            byte[] data = System.Text.Encoding.ASCII.GetBytes("123456789");
            // 0x31C3 is the CRC-16/XMODEM check value of "123456789".
            Assert.Equal(0x31C3, FormDownloadBase.Crc16Ccitt(data, 0, data.Length));

            byte[] block = FormDownloadBase.YModemBlock(1, data, 0, data.Length);
            // A short block is 3 header bytes, 128 data bytes and 2 CRC bytes, 133 in all.
            Assert.Equal(133, block.Length);
            // The header is 0x01, block number 1 and its complement 0xFE. The data starts at index
            // 3.
            Assert.Equal(new byte[] { 0x01, 0x01, 0xFE, (byte)'1' }, new[] { block[0], block[1], block[2], block[3] });
            // The 9 data bytes fill indexes 3 to 11, so the 0x1A padding begins at index 12.
            Assert.Equal(0x1A, block[12]);
            // The CRC covers only the 128 data bytes and is stored high byte first.
            ushort crc = FormDownloadBase.Crc16Ccitt(block, 3, 128);
            Assert.Equal(new[] { (byte)(crc >> 8), (byte)crc }, new[] { block[131], block[132] });

            // 129 bytes no longer fit a 128-byte block, so the block has header 0x02, number 2 and
            // 0xFD, giving 3 + 1024 + 2 = 1029 bytes.
            byte[] big = FormDownloadBase.YModemBlock(2, new byte[129], 0, 129);
            Assert.Equal(new byte[] { 0x02, 0x02, 0xFD }, new[] { big[0], big[1], big[2] });
            Assert.Equal(1029, big.Length);
        }
    }
}
