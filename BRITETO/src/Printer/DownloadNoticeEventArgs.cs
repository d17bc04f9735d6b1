/*
 * Carries one progress or status report from a download to a printer. A producer fills the
 * settable counters, sizes, current-file position, event kind and error details, and a listener
 * reads them back or calls StringHelper for a display line. StringHelper picks a localized
 * template by EventType and fills it only with the fields that kind of event uses, so which
 * properties matter depends on the event kind. Every property is a plain field accessor except the
 * ErrorMessage getter, which falls back to OccuredException and then to a generic resource text
 * when no message was set.
 */
using System;

namespace BRITETO.Printer
{
     public class DownloadNoticeEventArgs:EventArgs
     {
          /// <summary>
          /// Zero means no file count was reported, and StringHelper then shows only the total size
          /// when a download starts; any count below 2 selects the single-file progress text.
          /// </summary>
          private int fileCount = 0;
          private int totalPackageCount = 0;
          private long totalDownloadedSize = 0;
          private int totalDownloadedPackageCount = 0;
          /// <summary>
          /// Total bytes across all files; StringHelper divides by 1024.0 and rounds up, so 1500
          /// bytes shows as 2 KB, 1 byte as 1 and 0 as 0.
          /// </summary>
          private long totalFileSize = 0;
          /// <summary>
          /// Default kind, so a fresh instance formats as download progress until EventType is set.
          /// </summary>
          private DownloadNoticeEventType eventType = DownloadNoticeEventType.Downloading;
          private string errorMessage = "";
          private string currentFileName = "";
          /// <summary>
          /// Position of the current file in a multi-file download; only the multi-file progress
          /// text shows it, and it is shown unchanged.
          /// </summary>
          private int currentFileItemNo = 0;
          private long currentFileSize = 0;
          /// <summary>
          /// Zero-based: StringHelper adds 1, so package 0 of a 5-package file shows as "(1/5)".
          /// </summary>
          private int currentFilePackageNo = 0;
          private long currentDownloadSize = 0;
          private int currentFilePackageCount = 0;
          #region
          /// <summary>
          /// These two only feed the ReadResponseInPacket text: the read count fills the template's
          /// {0} and the seconds value follows in brackets.
          /// </summary>
          private int spanSeconds_ReadResponseInPacket = 0;
          private int readTimeNum_ReadResponseInPacket = 0;
          /// <summary>
          /// Free text returned as it is for the OtherInfo event kind.
          /// </summary>
          private string _DownThdEvent_OtherInfo_S1 = "";
          /// <summary>
          /// Held for the listener; StringHelper never reads it.
          /// </summary>
          private bool promptRestartPrinter = false;
          /// <summary>
          /// Not read by StringHelper and not reset by the constructor, so it keeps its initializer
          /// of 0 until set.
          /// </summary>
          private int spanSeconds_1 = 0;
          #endregion

          //公有属性
          public int FileCount
          {
               set
               {
                    fileCount = value;
               }
               get
               {
                    return fileCount;
               }
          }
          public int TotalPackageCount
          {
               set
               {
                    totalPackageCount = value;
               }
               get
               {
                    return totalPackageCount;
               }
          }
          public long TotalDownloadedSize
          {
               set
               {
                    totalDownloadedSize = value;
               }
               get
               {
                    return totalDownloadedSize;
               }
          }
          public int TotalDownloadedPackageCount
          {
               set
               {
                    totalDownloadedPackageCount = value;
               }
               get
               {
                    return totalDownloadedPackageCount;
               }
          }
          public long TotalFileSize
          {
               set
               {
                    totalFileSize = value;
               }
               get
               {
                    return totalFileSize;
               }
          }
          public string CurrentFileName
          {
               set
               {
                    currentFileName = value;
               }
               get
               {
                    return currentFileName;
               }
          }
          public int CurrentFileItemNo
          {
               set
               {
                    currentFileItemNo = value;
               }
               get
               {
                    return currentFileItemNo;
               }
          }
          public long CurrentFileSize
          {
               set
               {
                    currentFileSize = value;
               }
               get
               {
                    return currentFileSize;
               }
          }
          public int CurrentFilePackageNo
          {
               set
               {
                    currentFilePackageNo = value;
               }
               get
               {
                    return currentFilePackageNo;
               }
          }
          public long CurrentDownloadSize
          {
               set
               {
                    currentDownloadSize = value;
               }
               get
               {
                    return currentDownloadSize;
               }
          }
          public int CurrentFilePackageCount
          {
               set
               {
                    currentFilePackageCount = value;
               }
               get
               {
                    return currentFilePackageCount;
               }
          }
          #region
          public int SpanSeconds_ReadResponseInPacket
          {
               set
               {
                    spanSeconds_ReadResponseInPacket = value;
               }
               get
               {
                    return spanSeconds_ReadResponseInPacket;
               }
          }
          public int ReadTimeNum_ReadResponseInPacket
          {
               set
               {
                    readTimeNum_ReadResponseInPacket = value;
               }
               get
               {
                    return readTimeNum_ReadResponseInPacket;
               }
          }
          public bool PromptRestartPrinter
          {
               set
               {
                    promptRestartPrinter = value;
               }
               get
               {
                    return promptRestartPrinter;
               }
          }
          #endregion


          public DownloadNoticeEventType EventType
          {
               set
               {
                    eventType = value;
               }
               get
               {
                    return eventType;
               }
          }
          public string ErrorMessage
          {
               set
               {
                    errorMessage = value;
               }
               get
               {
                    // Read order: an explicitly set non-empty message wins, then the message of
                    // OccuredException, then the localized unknown-error text. Setting null or ""
                    // therefore falls through to the exception message rather than hiding it.
                    if (!string.IsNullOrEmpty(errorMessage))
                         return errorMessage;
                    else
                    {
                         if (occuredException != null)
                              return occuredException.Message;
                         else
                              return PrinterConfigure.ResourceMine.UnknowError;//"未知错误!";
                    }
               }
          }
          public string DownThdEvent_OtherInfo_S1
          {
               set
               {
                    _DownThdEvent_OtherInfo_S1 = value;
               }
               get
               {
                    return _DownThdEvent_OtherInfo_S1;
               }
          }


          public int SpanSeconds_1
          {
               set
               {
                    spanSeconds_1 = value;
               }
               get
               {
                    return spanSeconds_1;
               }
          }


          /// <summary>
          /// Read by the ErrorMessage getter; the constructor does not touch it, so it starts as
          /// null.
          /// </summary>
          private Exception occuredException = null;
          public Exception OccuredException
          {
               set
               {
                    occuredException = value;
               }
               get
               {
                    return occuredException;
               }
          }


          //构造函数
          public DownloadNoticeEventArgs()
               : base()
          {
               // Repeats the field initializers, so a new instance starts with zeros, empty
               // strings, Downloading and no restart prompt; spanSeconds_1 and occuredException
               // keep their own initializers.
               fileCount = 0;
               totalPackageCount = 0;
               totalDownloadedSize = 0;
               totalDownloadedPackageCount = 0;
               totalFileSize = 0;
               eventType = DownloadNoticeEventType.Downloading;
               errorMessage = "";
               currentFileName = "";
               currentFileItemNo = 0;
               currentFileSize = 0;
               currentFilePackageNo = 0;
               currentDownloadSize = 0;
               currentFilePackageCount = 0;
               spanSeconds_ReadResponseInPacket = 0;
               readTimeNum_ReadResponseInPacket = 0;
               _DownThdEvent_OtherInfo_S1 = "";
               promptRestartPrinter = false;
          }

          /// <summary>
          /// Builds a one-line status text from the localized templates in
          /// PrinterConfigure.ResourceMine or the language strings. Kinds without a case reach the
          /// final return and yield an empty string.
          /// </summary>
          public string StringHelper()
          {
               string aa = "";
               switch (eventType)
               {
                    case DownloadNoticeEventType.OpenPort:
                         return PrinterConfigure.ResourceMine.OpenPort;//"开启端口...";
                    case DownloadNoticeEventType.CountPackets:
                    // CountPackets and StartDownload share one text: with fileCount 0 only the
                    // total size in KB, otherwise the file count plus the total size. Example:
                    // fileCount 3 and totalFileSize 5000 give the arguments "3" and "5".
                    case DownloadNoticeEventType.StartDownload:
                         if (fileCount == 0)
                         {
                              return string.Format(PrinterConfigure.ResourceMine.TotalSize,(Math.Ceiling(totalFileSize / 1024.0)).ToString().Trim());
                         }
                         else
                         {
                              return string.Format(PrinterConfigure.ResourceMine.TotalFileCount,fileCount.ToString().Trim(),  Math.Ceiling(totalFileSize / 1024.0).ToString().Trim());
                         }
                    case DownloadNoticeEventType.Downloading:
                    case DownloadNoticeEventType.CompleteOnePacket:
                         // Fewer than two files uses the single-file template: name, file size and
                         // downloaded size in KB, then the 1-based package position appended in
                         // brackets. Two or more files use TotalFileCount1 with seven arguments in
                         // the order name, file KB, downloaded KB, file count, total KB, total
                         // downloaded KB and item number, which must line up with the placeholders
                         // in that resource string.
                         if (fileCount < 2)
                         {
                              // Example: a 3000-byte file with 2048 bytes downloaded fills the
                              // template with 3 and 2 KB, since 2.93 rounds up to 3.
                              aa = string.Format(PrinterConfigure.ResourceMine.DownloadFile, currentFileName, Math.Ceiling(currentFileSize / 1024.0).ToString().Trim(), Math.Ceiling(currentDownloadSize / 1024.0)).ToString().Trim();
                              aa += " (" + (currentFilePackageNo + 1).ToString() + "/" + currentFilePackageCount.ToString() + ")";
                              return aa;
                         }
                         else
                         {
                              return string.Format(PrinterConfigure.ResourceMine.TotalFileCount1,
                                                                       currentFileName,
                                                                       Math.Ceiling(currentFileSize / 1024.0).ToString().Trim(),
                                                                       Math.Ceiling(currentDownloadSize / 1024.0).ToString().Trim(),
                                                                       fileCount.ToString().Trim(),
                                                                       Math.Ceiling(totalFileSize / 1024.0).ToString().Trim(),
                                                                       Math.Ceiling(totalDownloadedSize / 1024.0).ToString().Trim(),
                                                                       currentFileItemNo.ToString().Trim());
                         }
                    case DownloadNoticeEventType.DownloadCompleteSuccessful:
                         return PrinterConfigure.ResourceMine.Success;
                    case DownloadNoticeEventType.DownloadCompleteSuccessfulAndRestart:
                         return PrinterConfigure.ResourceMine.FontDownloadSuccess;
                    case DownloadNoticeEventType.DownloadCompleteFailed:
                         return PrinterConfigure.ResourceMine.Failed;
                    case DownloadNoticeEventType.ClosePort:
                         return PrinterConfigure.ResourceMine.ClosePort;
                    case DownloadNoticeEventType.ReadResponseInPacket:
                         // The read count replaces {0} in the language string and the elapsed
                         // seconds are appended, so a count of 2 after 5 seconds gives the filled
                         // text followed by " (5)".
                         return GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210082_23, "{0}", readTimeNum_ReadResponseInPacket.ToString()) + " (" + spanSeconds_ReadResponseInPacket.ToString() + ")";
                    case DownloadNoticeEventType.ResponseDataNotOkInPacket:
                         return GlobalLangVar.SLang_All_00210082_22;
                    case DownloadNoticeEventType.OtherInfo:
                         return DownThdEvent_OtherInfo_S1;
                    default:
                         break;
               }
               return "";
          }
     }

}
