namespace BRITETO.Printer
{
    public partial class GlobalConst
    {
        /// <summary>
        /// The model lists FormSetting_TP80BE tests with Contains but GlobalConst.cs leaves null:
        /// empty, no model has their rows.
        /// </summary>
        static GlobalConst()
        {
            WiFi_Flashing_Light = "";
            feedButtonFunc = "";
            QrcodeSizeSetting = "";
            DetectionTP900i = "";
            VirtualBuzzerTP900i = "";
            PPL_TP807 = "";
        }
    }
}
