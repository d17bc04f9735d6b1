/*
 * Checks the model lists of GlobalConst and the list checks built on them. It also checks
 * XmlHelper's node editing and the wording of download notices. Model lists are strings of
 * comma-wrapped names, so membership is tested with the commas included. Tests that change a
 * static list restore it in finally, so that later tests see the original.
 */
using System.IO;
using BRITETO.EntLib.Data;
using BRITETO.Printer;
using Xunit;

namespace JalnoTra.Tests
{
    public class GlobalConstTests
    {
        [Fact]
        public void ModelListFindsTheModelWrappedInCommasOnly()
        {
            Assert.Contains(",T300PRO,", GlobalConst.T300PRO_ParameterSetting);
            // T300 is a prefix of T300PRO and T300PRO2 extends it, yet neither is found. The
            // commas rule out such partial matches.
            Assert.DoesNotContain(",T300,", GlobalConst.T300PRO_ParameterSetting);
            Assert.DoesNotContain(",T300PRO2,", GlobalConst.T300PRO_ParameterSetting);
            // Built in GlobalConst.cs from a field of GlobalConstEx.cs, which must be set first.
            Assert.Contains(",TP808,", GlobalConst.IsbtnFullCutTest);
            Assert.DoesNotContain(",TP80,", GlobalConst.IsbtnFullCutTest);
        }

        [Fact]
        public void ListChecksPassAndFailWhenAListDiffers()
        {
            Assert.True(ChkFTN_FormSetBTFunction_01.DoChkFTN_FormSetBTFunction_01());
            Assert.True(ChkFTN_WifiSet__02_FormSetting_Mobile_Wifi.DoChkFTN__WifiSet__02_FormSetting_Mobile_Wifi());
            string tmpBt = GlobalConst.IsbtnSetBTFunctionSave;
            string tmpWifi = GlobalConst.IsMobile_Wifi_Set;
            try
            {
                // An extra model, or a missing trailing comma, is enough to make each check return
                // false.
                GlobalConst.IsbtnSetBTFunctionSave = tmpBt + "X,";
                GlobalConst.IsMobile_Wifi_Set = tmpWifi.TrimEnd(',');
                Assert.False(ChkFTN_FormSetBTFunction_01.DoChkFTN_FormSetBTFunction_01());
                Assert.False(ChkFTN_WifiSet__02_FormSetting_Mobile_Wifi.DoChkFTN__WifiSet__02_FormSetting_Mobile_Wifi());
            }
            finally
            {
                GlobalConst.IsbtnSetBTFunctionSave = tmpBt;
                GlobalConst.IsMobile_Wifi_Set = tmpWifi;
            }
        }

        [Fact]
        public void XmlHelperInsertsReadsUpdatesAndDeletes()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<root><printer name=\"A\"/></root>");
            XmlHelper xml = new XmlHelper(path);
            // An empty attribute name addresses the node's text. Here the port node is added under
            // root with the text COM1.
            xml.Insert("/root", "port", "", "COM1");
            Assert.Equal("COM1", xml.Read("/root/port", ""));
            // Update with an attribute name changes that attribute on the existing node.
            xml.Update("/root/printer", "name", "B");
            Assert.Equal("B", xml.Read("/root/printer", "name"));
            xml.Delete("/root/port", "");
            // After the delete, Read of the missing node gives the empty string.
            Assert.Equal("", xml.Read("/root/port", ""));
            File.Delete(path);
        }

        [Fact]
        public void DownloadNoticeWordsEachEventType()
        {
            DownloadNoticeEventArgs e = new DownloadNoticeEventArgs();
            e.EventType = DownloadNoticeEventType.StartDownload;
            e.TotalFileSize = 1500;
            // 1500 bytes are shown as 2 KB, not 1, so the size is not truncated.
            Assert.Equal("Total size: 2 KB", e.StringHelper());
            e.FileCount = 3;
            // A FileCount of 3 switches to the wording with the number of files.
            Assert.Equal("3 files, 2 KB in total", e.StringHelper());
            e.EventType = DownloadNoticeEventType.Downloading;
            e.FileCount = 1;
            e.CurrentFileName = "fw.bin";
            e.CurrentFileSize = 2048;
            e.CurrentDownloadSize = 1024;
            e.CurrentFilePackageNo = 0;
            e.CurrentFilePackageCount = 5;
            // CurrentFilePackageNo 0 is shown as packet 1 of 5, so the number is counted from
            // zero.
            Assert.Equal("Downloading file fw.bin (2 KB), sent 1 KB (1/5)", e.StringHelper());
            e.EventType = DownloadNoticeEventType.DownloadCompleteFailed;
            Assert.Equal("Download failed!", e.StringHelper());
            e.EventType = DownloadNoticeEventType.OtherInfo;
            e.DownThdEvent_OtherInfo_S1 = "x";
            // For OtherInfo, the text is DownThdEvent_OtherInfo_S1 unchanged.
            Assert.Equal("x", e.StringHelper());
        }
    }
}
