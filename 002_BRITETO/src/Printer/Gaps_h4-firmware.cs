namespace BRITETO.Printer
{
    public partial class GlobalConstVar
    {
        #region 下载文件类型 (FileType of the download dialogs)
        /// <summary>
        /// The file is sent with the YModem protocol.
        /// </summary>
        public const string CV_DownFileType__01_YMode = "01_YMode";
        public const string CV_DownFileType__02_Update_X1 = "02_Update_X1";
        public const string CV_DownFileType__03_P1_A = "03_P1_A";
        /// <summary>
        /// The printer answers each packet.
        /// </summary>
        public const string CV_DownFileType_Dfu_WithDoOtaInPacket = "Dfu_WithDoOtaInPacket";
        /// <summary>
        /// The printer answers the head packet and each packet after it.
        /// </summary>
        public const string CV_DownFileType_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket = "Bin_WithDoEnterOtaInHead_WithDoOtaInPacket";
        #endregion

        #region 固件类型选择 (FormDownFirmwareSelType)
        public const int CV_DownFirmware_001_DFU01 = 1;
        public const int CV_DownFirmware_002_BIN01 = 2;
        #endregion
    }
}
