namespace BRITETO.Printer
{
    /// <summary>
    /// The kinds of progress notice a file transfer to the printer raises (DownloadNoticeEventArgs).
    /// </summary>
    public enum DownloadNoticeEventType
    {
        OpenPort,
        CountPackets,
        StartDownload,
        Downloading,
        CompleteOnePacket,
        ReadResponseInPacket,
        ResponseDataNotOkInPacket,
        OtherInfo,
        DownloadCompleteSuccessful,
        DownloadCompleteSuccessfulAndRestart,
        DownloadCompleteFailed,
        ClosePort
    }
}
