/*
 * Checks that several comma-delimited lists of printer model names match the same-named fields of
 * GlobalConst exactly; the lists are built here from literals and GlobalPrintConst values. Each
 * class builds its lists as static fields the first time the class is used. Its single Do method
 * then compares them one by one, returning false at the first difference and true only when every
 * list matches. Each comparison covers the whole string, so any change in spelling, order, spacing
 * or commas on either side fails the check, and edits must be made on both sides together.
 */
using System.Windows.Forms;
using System.Printing;
using System.Drawing.Printing;
using System.Security.Policy;
using Microsoft.Win32;

namespace BRITETO.Printer
{
    /// <summary>
    /// 檢查FTN_FormSetBTFunction_01檔案=>DoChkFTN_FormSetBTFunction_01()
    /// </summary>
    public class ChkFTN_FormSetBTFunction_01
    {
        private static string Briteto_Printer1400 = "Printer1400";
        private static string Briteto_ELGIN_i8 = "ELGIN i8";
        private static string Briteto_R9 = "R9";
        private static string Briteto_TP80BE__UNICOPOS = "TP80BE(UNICOPOS)";
        private static string Briteto_TP808 = "TP808";
        private static string Briteto_TP808__PR_7120 = "PR-7120";
        private static string Mdl_R42P = "R42P";
        private static string Mdl_VER92____Co_VeriFone = "VER92____Co_VeriFone";

        /// <summary>
        /// Each list starts and ends with a comma, so every name, including the first and last,
        /// sits between two commas. The GlobalConst text has to follow the same layout. If a
        /// GlobalPrintConst getter returns null, string concatenation treats it as empty, leaving
        /// ",," in that place.
        /// </summary>
        public static string FTN_Bt_TipWhenSetSucc__PleaseToRestartBriteto = "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        /// <summary>
        /// Holds two entries, the PMN_HM_T230 value followed by the GetMNBas_CModelName_1018
        /// result, giving the form ",&lt;T230 name&gt;,&lt;1018 name&gt;,".
        /// </summary>
        public static string FTN_BtSimplePairing_ValueType_02_1IsY = "," + GlobalPrintConst.PMN_HM_T230 + "," +
         GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        private static string FTN_XiaoChenXi_Type1 = ",HM-R300,HM-T260,HM-T360,HM-A300C," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        /// <summary>
        /// Two literal pieces and a getter result are joined with no separator added. The first
        /// piece ends with a comma and the next begins with a name, so the text runs "...KPOS
        /// HY80,HM-R300,..." with no empty slot.
        /// </summary>
        private static string IsbtnSetBTFunctionSave = ",D31L,DL-886A,DL-886B,DL-886AW,DL-886BW,D21,D31,D21S,D31S,D31X,KPOS HY80,"
        + "HM-R300,HM-T260,HM-T360,HM-A300C," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
    
        private static string FTN_BtOtaModeFwUpd_SupportStyle__02_IsN = ",HM-A300C," +
        GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
      
        /// <summary>
        /// Three getter results, for 1057, 1095 and 1018, in that order; the same three in the same
        /// order open FTN_Bt_BritetoCfgBt_GetAndSetStyle__01_RIsY_WIsY below.
        /// </summary>
        private static string FTN_BtVer_CmdRStyle__02_IKey = "," + GlobalPrintConst.GetBas__CModelName_1057() +
        "," + GlobalPrintConst.GetBas__CModelName_1095() + "," + GlobalPrintConst.GetMNBas_CModelName_1018()+",";
        private static string FTN_BtRestorePara_SupportStyle__02_IsN = ",HM-A300S," + GlobalPrintConst.GetMNBas_CModelName_1018()
        + ",";
    
        public static string FTN_btnBritetoConfigurationSet_Visible__01_IsY = "," +GlobalPrintConst.GetBas__CModelName_1057() + "," +GlobalPrintConst.GetMNBas_CModelName_1018()
        +",HM-T300PRO,";
        
      
        public static string FTN_Bt_BritetoCfgBt_GetAndSetStyle__01_RIsY_WIsY = "," +GlobalPrintConst.GetBas__CModelName_1057() + "," +GlobalPrintConst.GetBas__CModelName_1095() + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
        +",";

        /// <summary>
        /// Compares nine lists in a fixed order. Each mismatch returns at once, so the lists after
        /// it are never compared, and the order only decides which comparison ends the call.
        /// </summary>
        public static bool DoChkFTN_FormSetBTFunction_01()
        {


            // The != operator on strings compares characters ordinally, not references, so two
            // separately built strings with the same content count as equal, and two nulls also
            // count as equal.
            if (FTN_Bt_TipWhenSetSucc__PleaseToRestartBriteto != GlobalConst.FTN_Bt_TipWhenSetSucc__PleaseToRestartBriteto)
            {
                return false;
            }

            if (FTN_BtSimplePairing_ValueType_02_1IsY != GlobalConst.FTN_BtSimplePairing_ValueType_02_1IsY)
            {
                return false;
            }


            if (FTN_XiaoChenXi_Type1 != GlobalConst.FTN_XiaoChenXi_Type1)
            {
                return false;
            }

            if (IsbtnSetBTFunctionSave != GlobalConst.IsbtnSetBTFunctionSave)
            {
                return false;
            }

            if (FTN_BtOtaModeFwUpd_SupportStyle__02_IsN != GlobalConst.FTN_BtOtaModeFwUpd_SupportStyle__02_IsN)
            {
                return false;
            }


            if (FTN_BtVer_CmdRStyle__02_IKey != GlobalConst.FTN_BtVer_CmdRStyle__02_IKey)
            {
                return false;
            }

            if (FTN_BtRestorePara_SupportStyle__02_IsN != GlobalConst.FTN_BtRestorePara_SupportStyle__02_IsN)
            {
                return false;
            }

            if (FTN_btnBritetoConfigurationSet_Visible__01_IsY != GlobalConst.FTN_btnBritetoConfigurationSet_Visible__01_IsY)
            {
                return false;
            }

            if (FTN_Bt_BritetoCfgBt_GetAndSetStyle__01_RIsY_WIsY != GlobalConst.FTN_Bt_BritetoCfgBt_GetAndSetStyle__01_RIsY_WIsY)
            {
                return false;
            }
     

            // Reached only when none of the nine comparisons found a difference.
            return true;


        }
    }
    /// <summary>
    /// 檢查FTN_WifiSet__02_FormSetting_Mobile_Wifi檔案=>DoChkFTN__WifiSet__02_FormSetting_Mobile_Wifi()
    /// </summary>
    public class ChkFTN_WifiSet__02_FormSetting_Mobile_Wifi
    {
        /// <summary>
        /// Static initializers run in textual order. These constants must stay above
        /// IsbtnTP_Wifi_Set, which reads Briteto_TP808 and Briteto_TP808__PR_7120. Placed below it,
        /// they would still be null when it is built and would add nothing to the concatenation.
        /// </summary>
        private static string Briteto_Printer1400 = "Printer1400";
        private static string Briteto_ELGIN_i8 = "ELGIN i8";
        private static string Briteto_R9 = "R9";
        private static string Briteto_TP80BE__UNICOPOS = "TP80BE(UNICOPOS)";
        private static string Briteto_TP808 = "TP808";
        private static string Briteto_TP808__PR_7120 = "PR-7120";
        private static string Mdl_R42P = "R42P";
        private static string Mdl_VER92____Co_VeriFone = "VER92____Co_VeriFone";

        /// <summary>
        /// The piece ending "TP80A," is followed by one starting ",HM-T300PRO,,". The result
        /// therefore holds "TP80A,,HM-T300PRO,,WTP-300", and those empty slots are part of the
        /// exact text that GlobalConst must match.
        /// </summary>
        private static string IsbtnTP_Wifi_Set = ",UNTP18,PT72A,WFE-300,RW873,P31,TP801,G91,JPOS873,POS80A,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,"+
   "TP-6030,PAT-120,MP-3310,PM251,PM271,PM381,WTP-800,SPRINT,"+Briteto_TP808+","+Briteto_TP808__PR_7120+",TP808-H,BP-260,TP808S,PRP 100,"+
    "POS80H,TP 3260,BTP-300,SATQ10BT,"+    
    "SATQ10USE,DPT200-URE-BK,"+
 "BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,"+GlobalPrintConst.GetMNDef_CModelName_3004()+",KP806,G80i,Vline80L,WL88S,"+
"BASIC 230,TP40,RTP-80,SAT23TUSE,"+
"BP-206,PP-82,AG85L,TP808-i,TP808-Si,TP585i,"+
"POS80B,SMP-R385,"+
"MAX80I,HKA80,DT-210,WT-810,TP80A,"+
",HM-T300PRO,,WTP-300,"+
"TP-400,DL-801P,KP806PLUS,TP806,TP300 PRO,"+
"TP806BM,SAT38TUSE,TP-800,POS80C,JZ-PT250,DT-230,ZUMA 310D,SMP-R386,ELGIN i9,"+
"MAX80II,WT-820,STEP-5,"+GlobalPrintConst.GetBas__CModelName_HM_A400()+
","+GlobalPrintConst.PMN_HM_T230+",XPRT-085HF,IT-102,BRITETO 120,JZ-PT350,HT300,"+
GlobalPrintConst.GetDef__CModelName_FT800()+
","+GlobalPrintConst.GetMNBas_CModelName_1018()+",";

  /// <summary>
  /// Five entries: HM-T300 and HM-T300PRO as literals, then the HM_A400, FT800 and 1018 values from
  /// GlobalPrintConst.
  /// </summary>
  private static string IsMobile_Wifi_Set =
                                             ",HM-T300,HM-T300PRO" +
                                             "," +GlobalPrintConst.GetBas__CModelName_HM_A400() +
                                             "," +GlobalPrintConst.GetDef__CModelName_FT800() +

                                            "," +GlobalPrintConst.GetMNBas_CModelName_1018() +

                                             ",";

         /// <summary>
         /// Same content as FTN_WifiApWifiIpAddr_ValueOrder__02_New below (T230, HM_A400 machine
         /// code 3, 1018), yet each is compared against its own GlobalConst field, so the two
         /// GlobalConst fields must agree separately.
         /// </summary>
         private static string FTN_WifiStaWifiIpAddr_ValueOrder__02_New =
                  "," + GlobalPrintConst.PMN_HM_T230+
                  "," +GlobalPrintConst.GetBas__CModelName_HM_A400__MachineCode3() +

             "," +GlobalPrintConst.GetMNBas_CModelName_1018() +
             ",";

         private static string FTN_WifiApWifiIpAddr_ValueOrder__02_New =
                 "," + GlobalPrintConst.PMN_HM_T230+
                 "," +GlobalPrintConst.GetBas__CModelName_HM_A400__MachineCode3() +
             "," +GlobalPrintConst.GetMNBas_CModelName_1018() +
             ",";

        /// <summary>
        /// Compares four lists in order, stopping at the first mismatch.
        /// </summary>
        public static bool DoChkFTN__WifiSet__02_FormSetting_Mobile_Wifi()
        {
            if (IsbtnTP_Wifi_Set != GlobalConst.IsbtnTP_Wifi_Set)
            {
                return false;
            }

            if (IsMobile_Wifi_Set != GlobalConst.IsMobile_Wifi_Set)
            {
                return false;
            }

            if (FTN_WifiStaWifiIpAddr_ValueOrder__02_New != GlobalConst.FTN_WifiStaWifiIpAddr_ValueOrder__02_New)
            {
                return false;
            }

            if (FTN_WifiApWifiIpAddr_ValueOrder__02_New != GlobalConst.FTN_WifiApWifiIpAddr_ValueOrder__02_New)
            {
                return false;
            }


            // Reached only when all four lists match.
            return true;
        }

    }
   
}
