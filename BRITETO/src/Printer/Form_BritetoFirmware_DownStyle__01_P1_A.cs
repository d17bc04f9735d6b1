namespace BRITETO.Printer
{
    /// <summary>
    /// Firmware download of the P1_A style models through the printer's port. The models of
    /// GlobalConst's download style 01 lists take FormDFU's head 1D 75 55 AA and the wait after
    /// it, then the file with the printer's answer to each packet; others the file in packets.
    /// </summary>
    public class Form_BritetoFirmware_DownStyle__01_P1_A : FormDFU
    {
        public Form_BritetoFirmware_DownStyle__01_P1_A(BasePrinter print, string fileType)
            : base(print)
        {
            FileType = fileType;
            string tmpfModel = GlobalCmnDalnerixVar.ModelName2ModelName(print.ModelName);
            bSendCMD = GlobalCmnVar.ContainsBritetoName(tmpfModel, GlobalConst.FTN_Down_Firmware_DoStyle__01_HeadHexStr1D7555AA_WithDoOtaInPacket) &&
                GlobalCmnVar.ContainsBritetoName(tmpfModel, GlobalConst.FTN_V1DoEnterOta_WaitTime_01);
            if (bSendCMD)
            {
                FileType = GlobalConstVar.CV_DownFileType_Dfu_WithDoOtaInPacket;
            }
        }
    }
}
