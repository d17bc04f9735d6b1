using System;

namespace BRITETO.Printer
{
    /// <summary>
    /// The parameter keys of the settings dialogs, read and written by key with the getval/setval
    /// commands of PrinterGDS. A value goes as its number in text; the area argument of the
    /// dialogs' calls is kept for them, the commands carry one parameter set.
    /// </summary>
    public class Command_Key : PrinterGDS
    {
        #region 参数
        public static string PARA_ActionAfterPaperFeed = "\"ActionAfterPaperFeed\"";
        public static string PARA_AdThreshold = "\"AdThreshold\"";
        public static string PARA_BuzzerOutBuzzerState = "\"BuzzerOutBuzzerState\"";
        public static string PARA_Font_Set = "\"Font_Set\"";
        public static string PARA_Horn_Vol = "\"Horn_Vol\"";
        public static string PARA_NetSwitch = "\"NetSwitch\"";
        public static string PARA_Netpage_UserName = "\"Netpage_UserName\"";
        public static string PARA_Paper_Retrieval_Detection = "\"Paper_Retrieval_Detection\"";
        public static string PARA_PowerOn_Action = "\"PowerOn_Action\"";
        public static string PARA_QRCode_Size = "\"QRCode_Size\"";
        public static string PARA_RePrintSwitch = "\"RePrintSwitch\"";
        public static string PARA_WiFi_Flashing_Light = "\"WiFi_Flashing_Light\"";
        public static string PARA_WifiSwitch = "\"WifiSwitch\"";
        public static string PARA_act_after_cover_in = "\"act_after_cover_in\"";
        public static string PARA_arabic_print_mode = "\"arabic_print_mode\"";
        public static string PARA_auto_line_feed = "\"auto_line_feed\"";
        public static string PARA_back_light = "\"back_light\"";
        public static string PARA_blacklabel_position = "\"blacklabel_position\"";
        public static string PARA_bt_BLE_Password = "\"bt_BLE_Password\"";
        public static string PARA_bt_mode = "\"bt_mode\"";
        public static string PARA_bt_need_pwd = "\"bt_need_pwd\"";
        public static string PARA_bt_small_app = "\"bt_small_app\"";
        public static string PARA_buzzer_enable = "\"buzzer_enable\"";
        public static string PARA_buzzer_volum = "\"buzzer_volum\"";
        public static string PARA_character_code_page = "\"character_code_page\"";
        public static string PARA_character_code_page_2 = "\"character_code_page_2\"";
        public static string PARA_chinese_mode = "\"chinese_mode\"";
        public static string PARA_com_port_select = "\"com_port_select\"";
        public static string PARA_cover_cut = "\"cover_cut\"";
        public static string PARA_customer_id = "\"customer_id\"";
        public static string PARA_cut_buzzer_enable = "\"cut_buzzer_enable\"";
        public static string PARA_cut_enable = "\"cut_enable\"";
        public static string PARA_cut_mode = "\"cut_mode\"";
        public static string PARA_cutter_dis_offset = "\"cutter_dis_offset\"";
        public static string PARA_epson_opos_flag = "\"epson_opos_flag\"";
        public static string PARA_feed_after_cover_in = "\"feed_after_cover_in\"";
        public static string PARA_feed_after_power_on = "\"feed_after_power_on\"";
        public static string PARA_feed_after_print = "\"feed_after_print\"";
        public static string PARA_international_character = "\"international_character\"";
        public static string PARA_menu_language = "\"menu_language\"";
        public static string PARA_min_study_paper_length = "\"min_study_paper_length\"";
        public static string PARA_paper_mode = "\"paper_mode\"";
        public static string PARA_paper_reduce_mode = "\"paper_reduce_mode\"";
        public static string PARA_position_to_cut = "\"position_to_cut\"";
        public static string PARA_position_to_print = "\"position_to_print\"";
        public static string PARA_power_off_time = "\"power_off_time\"";
        public static string PARA_power_on_action = "\"power_on_action\"";
        public static string PARA_poweron_cut = "\"poweron_cut\"";
        public static string PARA_print_density = "\"print_density\"";
        public static string PARA_protocol = "\"protocol\"";
        public static string PARA_release_paper = "\"release_paper\"";
        public static string PARA_select_encode = "\"select_encode\"";
        public static string PARA_sn_number = "\"sn_number\"";
        public static string PARA_suspend_time = "\"suspend_time\"";
        public static string PARA_take_paper_detect_enable = "\"take_paper_detect_enable\"";
        public static string PARA_uart_baudrate = "\"uart_baudrate\"";
        public static string PARA_uart_databits = "\"uart_databits\"";
        public static string PARA_uart_flow_mode = "\"uart_flow_mode\"";
        public static string PARA_uart_parity = "\"uart_parity\"";
        public static string PARA_uart_stopbits = "\"uart_stopbits\"";
        public static string PARA_usb_interface_select = "\"usb_interface_select\"";
        public static string PARA_vietnamese = "\"vietnamese\"";
        #endregion

        public Command_Key(BasePrinter print)
            : base(print)
        {
        }

        #region getval
        /// <summary>
        /// The answer to a getval without its line end; "" when the printer does not answer or
        /// answers NG.
        /// </summary>
        private string GetValText(string Para)
        {
            string tmpfStr = GetVal(Para).TrimEnd('\r', '\n', '\0');
            return tmpfStr == "NG" ? "" : tmpfStr;
        }

        /// <summary>
        /// Reads a number; returns the length of the answer, 0 when none came (the value then stays).
        /// </summary>
        private int GetValNumber(string Para, ref long lValue)
        {
            string tmpfStr = GetValText(Para).Trim();
            long tmpfValue;
            if (!long.TryParse(tmpfStr, out tmpfValue))
            {
                return 0;
            }
            lValue = tmpfValue;
            return tmpfStr.Length;
        }

        public int GetVal(byte area, string Para, ref byte bValue)
        {
            long l = bValue;
            int n = GetValNumber(Para, ref l);
            bValue = (byte)l;
            return n;
        }

        public int GetVal(byte area, string Para, ref short sValue)
        {
            long l = sValue;
            int n = GetValNumber(Para, ref l);
            sValue = (short)l;
            return n;
        }

        public int GetVal(byte area, string Para, ref int iValue)
        {
            long l = iValue;
            int n = GetValNumber(Para, ref l);
            iValue = (int)l;
            return n;
        }

        /// <summary>
        /// Reads the answer's bytes as they come (its closing 0x00 left out) into bValue, at most
        /// len of them; returns how many.
        /// </summary>
        public int GetVal(byte area, string Para, ref byte[] bValue, byte len)
        {
            byte[] tmpfBytes = new byte[len + 1];
            int n = GetVal(Para, ref tmpfBytes, tmpfBytes.Length);
            if (n > 0 && tmpfBytes[n - 1] == 0)
            {
                n--;
            }
            n = Math.Min(Math.Min(Math.Max(n, 0), len), bValue.Length);
            Array.Copy(tmpfBytes, bValue, n);
            return n;
        }

        /// <summary>
        /// Reads a text of at most maxLen characters.
        /// </summary>
        public string GetVal(byte area, string Para, int maxLen)
        {
            string tmpfStr = GetValText(Para);
            return tmpfStr.Length > maxLen ? tmpfStr.Substring(0, maxLen) : tmpfStr;
        }
        #endregion

        #region setval
        public bool SetVal(byte area, string Para, long lValue)
        {
            return SetVal(Para, lValue.ToString());
        }

        public bool SetVal(byte area, string Para, byte[] bValue)
        {
            return SetVal(Para, bValue);
        }

        public bool SetVal(byte area, string Para, string sValue)
        {
            return SetVal(Para, sValue, false);
        }

        /// <summary>
        /// Writes a text of at most maxLen characters, lower-cased when IsLower.
        /// </summary>
        public bool SetVal(byte area, string Para, string sValue, bool IsLower, int maxLen)
        {
            if (sValue.Length > maxLen)
            {
                sValue = sValue.Substring(0, maxLen);
            }
            return IsLower ? SetVal(Para, sValue) : SetVal(Para, sValue, false);
        }

        /// <summary>
        /// Writes a number and reads the printer's answer: true when it is "OK".
        /// </summary>
        public bool SetValResult(byte area, string Para, long lValue)
        {
            return SetVal(Para, true, lValue.ToString());
        }

        /// <summary>
        /// Writes the bytes as given and reads the answer: true for "OK".
        /// </summary>
        public bool SetValResult(byte area, string Para, byte[] bValue)
        {
            return SetVal(Para, bValue) && GetVal("") == "OK";
        }

        /// <summary>
        /// Reads the printer's answer to the setval of Para just sent: tmpfState gets
        /// GlobalConstVar.CSKRState_Ok for "OK", else CSKRState_Fail. Returns whether an answer came;
        /// with tmpfIsToRaiseExp a missing answer throws.
        /// </summary>
        public bool DevReadSetKeyRes(string Para, bool tmpfIsToRaiseExp, ref int tmpfState)
        {
            string tmpfStr = GetVal("").TrimEnd('\r', '\n', '\0');
            tmpfState = tmpfStr == "OK" ? GlobalConstVar.CSKRState_Ok : GlobalConstVar.CSKRState_Fail;
            if (tmpfStr == "" && tmpfIsToRaiseExp)
            {
                throw new Exception(PrinterConfigure.ResourceMine.ReadDataNotSucess + " (" + Para + ")");
            }
            return tmpfStr != "";
        }
        #endregion
    }
}
