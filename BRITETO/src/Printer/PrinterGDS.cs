//该模块主要作用就是给兼容模式发送指令包括do和setval 方法，然后还有一些特殊指令是使用上面方法组合而成的
using System;
using BRITETO.ProvideBase;

namespace BRITETO.Printer
{
    public class PrinterGDS
    {
        /// <summary>
        /// The BasePrinter that every instance method sends and reads through. Only the constructor
        /// sets it, and no method checks it for null, so a null printer fails on the first port,
        /// write or read call.
        /// </summary>
        private BasePrinter printer;

        /// <summary>
        /// 临时等候时间开关：为真时GetVal在读取前使用WaitTime_OfTemp_OfBeforeRead_Value作为延时
        /// </summary>
        public bool WaitTime_OfTemp_OfBeforeRead_UseIsY;

        /// <summary>
        /// PublicFunction.delay gets this value in GetVal(string) between the write and the read,
        /// and here it takes priority over the per-model delay lists. MY_GetVal and the other
        /// GetVal overloads never read it.
        /// </summary>
        public int WaitTime_OfTemp_OfBeforeRead_Value = 100;

        public int WaitTime_OfTemp_OfBeforeRead_DefValue = 100;

        #region  指令

        //以下为指令头尾及各指令、参数名
        public static string CMD_End = "\r\n";
        /// <summary>
        /// Every command built here starts with this prefix: the control bytes 0x1B and 0x1C, then
        /// "&amp; V1 ". These fields are public static and not readonly. Each builder reads them at
        /// call time, so reassigning one changes every later command from every instance.
        /// </summary>
        public static string Begin_CMD = "\x1b" + "\x1c" + "& V1 ";
        public static string Begin_Bat_CMD = "& V ";
        public static string End_CMD = "END" + "\r\n";
        public static string Get_CMD = "getval ";
        public static string Set_CMD = "setval ";

        /// <summary>
        /// The DO_ values carry their own double quotes, so passing one straight to DoActive sends
        /// a quoted name. For example, DoActive(DO_reset_printer) writes Begin_CMD + do
        /// "reset_printer" + CR LF. A name that holds a space, such as the get_counter heat entry,
        /// stays one token inside its quotes.
        /// </summary>
        public static string DO_calibrate_sensor = "\"calibrate_sensor\"";
        public static string DO_paper_learn = "\"paper_learn\"";
        public static string DO_factory_default = "\"factory_default\"";
        public static string DO_reset_printer = "\"reset_printer\"";
        public static string DO_print_test_page = "\"print_test_page\"";
        public static string DO_configguration_page = "\"configguration_page\"";
        public static string DO_tph_test_page = "\"tph_test_page\"";
        public static string DO_block_1 = "\"block_1\"";
        public static string DO_block_2 = "\"block_2\"";
        public static string DO_block_test_print = "\"block_test_print\"";
        public static string DO_dump_text = "\"dump_text\"";
        public static string DO_font_download = "\"font_download\"";
        public static string DO_download = "\"download\"";
        public static string DO_delete = "\"delete\"";
        public static string DO_print = "\"print\"";
        public static string DO_dfu = "\"dfu\"";
        public static string DO_graph_sensor = "\"graph_sensor\"";
        public static string DO_bt_enter_ota = "\"bt_enter_ota\"";
        public static string DO_bt_enter_dfu = "\"bt_enter_dfu\"";
        public static string DO_bt_para_reset = "\"bt_para_reset\"";
        public static string DO_save_param = "\"save_param\"";
        public static string DO_wifi_default = "\"wifi_default\"";
        public static string DO_wifi_read_params = "\"wifi_read_params\"";
        public static string DO_wifi_update_params = "\"wifi_update_params\"";
        public static string DO_wifi_scan = "\"wifi_scan\"";
        public static string DO_wifi_reset = "\"reset_wifi\"";
        public static string DO_wifi_para_reset = "\"wifi_para_reset\"";
        public static string DO_save_param_zone = "\"save_param_zone\"";
        public static string DO_clr_param_zone = "\"clr_param_zone\"";
        public static string DO_cls_param = "\"cls_param\"";
        public static string DO_device_flash_test = "\"device_flash_test\"";
        public static string DO_device_audio_test = "\"device_audio_test\"";
        public static string DO_device_led_test = "\"device_led_test\"";
        public static string DO_device_buzzer_test = "\"device_buzzer_test\"";
        public static string DO_device_scanner_test = "\"device_scanner_test\"";
        public static string DO_device_sensor_test = "\"device_sensor_test\"";
        public static string DO_dollar_print = "\"dollar_print\""; //打印不能打印的字符的RAW方法
        public static string DO_feed_error = "\"feed_error\"";
        public static string DO_max_print_len = "\"max_print_len\"";
        public static string DO_codepage = "\"codepage\"";
        public static string DO_speed_1 = "\"speed_1\"";
        public static string DO_speed_2 = "\"speed_2\"";
        public static string DO_distinguishability = "\"distinguishability\"";
        public static string DO_life = "\"life\"";
        public static string DO_default_paper_len = "\"default_paper_len\"";
        public static string DO_fs_fatfs_format_disk = "\"fs_fatfs_format_disk\"";
        public static string DO_rfid_calibrate = "\"rfid_calibrate\"";
        public static string DO_rfid_print = "\"rfid_print\"";
        public static string DO_unlock_para = "\"unlock_para\"";
        public static string DO_zero_weight_learn = "\"zero_weight_learn\"";
        public static string DO_half_weight1st_learn = "\"half_weight1st_learn\"";
        public static string DO_half_weight2st_learn = "\"half_weight2st_learn\"";
        public static string DO_max_weight_learn = "\"max_weight_learn\"";
        public static string DO_op_adrepari = "\"op_adrepari\"";
        public static string DO_wifi_enter_ota = "\"wifi_enter_ota\"";
        public static string DO_ip_set_unlock = "\"ip_set_unlock\"";
        public static string DO_ip_set_lock = "\"ip_set_lock\"";
        public static string DO_get_counter_heat = "\"get_counter heat\"";

        /// <summary>
        /// The PARA_ values are quoted the same way and go in as the Para argument of SetVal,
        /// GetVal and the static builders. These insert Para verbatim after "setval " or "getval ",
        /// with no quotes added and no case change. SetVal(string) alone lowercases it.
        /// </summary>
        public static string PARA_get_mach = "\"get_mach\"";
        public static string PARA_com_baud = "\"com_baud\"";
        public static string PARA_com_flow = "\"com_flow\"";
        public static string PARA_com_wordlength = "\"com_wordlength\"";
        public static string PARA_com_stopbits = "\"com_stopbits\"";
        public static string PARA_com_parity = "\"com_parity\"";
        public static string PARA_bt_baud = "\"bt_baud\"";
        public static string PARA_bt_name = "\"bt_name\"";
        public static string PARA_bt_pwd = "\"bt_pwd\"";
        public static string PARA_bt_mac = "\"bt_mac\"";
        public static string PARA_eth_dhcp = "\"eth_dhcp\"";
        public static string PARA_eth_ip = "\"eth_ip\"";
        public static string PARA_eth_mask = "\"eth_mask\"";
        public static string PARA_eth_gateway = "\"eth_gateway\"";
        public static string PARA_eth_mac = "\"eth_mac\"";
        public static string PARA_wlan_ssid = "\"wlan_ssid\"";
        public static string PARA_wlan_encry = "\"wlan_encry\"";
        public static string PARA_wlan_key = "\"wlan_key\"";
        public static string PARA_wlan_mod = "\"wlan_mod\"";
        public static string PARA_wlan_dhcp = "\"wlan_dhcp\"";
        public static string PARA_wlan_ip = "\"wlan_ip\"";
        public static string PARA_wlan_mask = "\"wlan_mask\"";
        public static string PARA_wlan_gateway = "\"wlan_gateway\"";
        public static string PARA_wlan_mac = "\"wlan_mac\"";
        public static string PARA_wlan_switch = "\"wlan_switch\"";
        public static string PARA_dpi = "\"dpi\"";
        public static string PARA_dpl = "\"dpl\"";
        public static string PARA_heat_adj = "\"heat_adj\"";
        public static string PARA_density = "\"density\"";
        public static string PARA_speed = "\"speed\"";
        public static string PARA_emulation = "\"emulation\"";
        public static string PARA_language_mode = "\"language_mode\"";
        public static string PARA_farsi_mode = "\"farsi_mode\"";
        public static string PARA_shiftjis_mode = "\"shiftjis_mode\"";
        public static string PARA_print_width = "\"print_width\"";
        public static string PARA_print_column_72mm = "\"print_column_72mm\"";
        public static string PARA_usb_if_select = "\"usb_if_select\"";
        public static string PARA_usb_sn_enable = "\"usb_sn_enable\"";
        public static string PARA_usb_sn_num = "\"usb_sn_num\"";
        public static string PARA_lan_multiconn = "\"lan_multiconn\"";
        public static string PARA_top_margin = "\"top_margin\"";
        public static string PARA_sw_ribbon = "\"sw_ribbon\"";
        public static string PARA_sw_cutter = "\"sw_cutter\"";
        public static string PARA_sw_peeloff = "\"sw_peeloff\"";
        public static string PARA_pwm = "\"pwm\"";
        public static string PARA_dis_of_tearoff = "\"dis_of_tearoff\"";
        public static string PARA_dis_of_thermal = "\"dis_of_thermal\"";
        /// <summary>
        /// This one is uppercase inside its quotes, and it reaches the printer that way through
        /// every overload except SetVal(string), which lowercases Para.
        /// </summary>
        public static string PARA_SET_RIBBON = "\"RIBBON\"";
        public static string PARA_year = "\"year\"";
        public static string PARA_month = "\"month\"";
        public static string PARA_date = "\"date\"";
        public static string PARA_hour = "\"hour\"";
        public static string PARA_minute = "\"minute\"";
        public static string PARA_second = "\"second\"";
        public static string PARA_lcd_language = "\"lcd_language\"";
        public static string PARA_lcd_pwd = "\"lcd_pwd\"";
        public static string PARA_darkness = "\"darkness\"";
        public static string PARA_print_speed = "\"print_speed\"";
        public static string PARA_label_width = "\"label_width\"";
        public static string PARA_control_codes = "\"control_codes\"";
        public static string PARA_column_offset = "\"column_offset\"";
        public static string PARA_row_offset = "\"row_offset\"";
        public static string PARA_ppl = "\"ppl\"";
        public static string PARA_unit = "\"unit\"";
        public static string PARA_media_sensor = "\"media_sensor\"";
        public static string PARA_paper_width = "\"paper_width\"";
        public static string PARA_paper_height = "\"paper_height\"";
        public static string PARA_paper_type = "\"paper_type\"";
        public static string PARA_reference_x = "\"reference_x\"";
        public static string PARA_reference_y = "\"reference_y\"";
        public static string PARA_offset = "\"offset\"";
        public static string PARA_shift_x = "\"shift_x\"";
        public static string PARA_shift_y = "\"shitf_y\"";
        public static string PARA_code_page = "\"code_page\"";
        public static string PARA_country_code = "\"country_code\"";
        public static string PARA_max_length = "\"max_length\"";
        public static string PARA_print_mode = "\"print_mode\"";
        public static string PARA_printer_name = "\"printer_name\"";
        public static string PARA_version = "\"version\"";
        public static string PARA_printer_version = "\"printer_version\"";
        public static string PARA_serial_no = "\"serial_no\"";
        public static string PARA_mileage_reset = "\"mileage_reset\"";
        public static string PARA_mileage = "\"mileage\"";
        public static string PARA_cutter_cnt_reset = "\"cutter_cnt_reset\"";
        public static string PARA_cutter_cnt = "\"cutter_cnt\"";
        public static string PARA_cut_piece = "\"cut_piece\"";
        public static string PARA_direction = "\"direction\"";
        public static string PARA_mirron = "\"mirron\"";
        public static string PARA_reprint_after_error = "\"reprint_after_error\"";
        public static string PARA_media_power_up = "\"media_power_up\"";
        public static string PARA_head_close = "\"head_close\"";
        public static string PARA_tear_off = "\"tear_off\"";
        public static string PARA_printer_status = "\"printer_status\"";
        public static string PARA_model = "\"model\"";
        public static string PARA_company = "\"company\"";
        public static string PARA_printer = "\"printer\"";
        public static string PARA_cutter_line = "\"cutter_line\"";
        public static string PARA_firmware_crc = "\"firmware_crc\"";
        public static string PARA_test_crc = "\"test_crc\"";
        public static string PARA_param_crc = "\"param_crc\"";
        public static string PARA_font_crc = "\"font_crc\"";
        public static string PARA_board_id = "\"board_id\"";
        public static string PARA_temperature = "\"temperature\"";
        public static string PARA_sensor_select = "\"sensor_select\"";
        public static string PARA_line_dot = "\"line_dot\"";
        public static string PARA_buffree_size = "\"buffree_size\"";
        public static string PARA_buzzer_type = "\"buzzer_type\"";
        public static string PARA_viet_mode = "\"viet_mode\"";
        public static string PARA_thai_mode = "\"thai_mode\"";
        public static string PARA_bm_param_WIE = "\"bm_param_WIE\"";//ESC hpp日本特有的指令
        public static string PARA_cut_version = "\"cut_version\"";
        public static string PARA_queue_print = "\"queue_print\"";
        public static string PARA_hw_str = "\"hw_str\"";
        public static string PARA_bt435_port = "\"bt435_port\"";
        public static string PARA_bt_port = "\"bt_port\"";
        public static string PARA_wifi_port = "\"wifi_port\"";
        public static string PARA_fetch_sns = "\"fetch_sns\"";
        public static string PARA_fetch_sns_err = "\"fetch sns\"";
        public static string PARA_sns1_to_bm = "\"sns1_to_bm\"";
        public static string PARA_bt_randomaddr = "\"bt_randomaddr\"";
        public static string PARA_bt_multiconn = "\"bt_multiconn\"";
        public static string PARA_bt_svcmask = "\"bt_svcmask\"";
        public static string PARA_bt_get_version = "\"bt_get_version\"";
        public static string PARA_platenin_locat = "\"platenin_locat\"";
        public static string PARA_locat_learn = "\"locat_learn\"";
        public static string PARA_front_learn = "\"front_learn\"";
        public static string PARA_front_ad = "\"front_ad\"";
        public static string PARA_front_sns_learn = "\"front_sns_learn\"";
        public static string PARA_rec_nopaper_learn = "\"rec_nopaper_learn\"";
        public static string PARA_rec_paper_learn = "\"rec_paper_learn\"";
        public static string PARA_arabic_mode = "\"arabic_mode\"";
        public static string PARA_pack_length = "\"pack_length\"";
        public static string PARA_fontdownload = "\"fontdownload\"";
        public static string PARA_bt_simple_pairing = "\"bt_simple_pairing\"";
        public static string PARA_platenin_enter_pause = "\"platenin_enter_pause\"";
        public static string PARA_epson_opos = "\"epson_opos\"";
        public static string PARA_buzzer_volume = "\"buzzer_volume\"";
        public static string PARA_font_language = "\"font_language\"";
        public static string PARA_buzzer = "\"buzzer\"";
        public static string PARA_feed_power_on = "\"feed_power_on\"";
        public static string PARA_unlock_para = "\"unlock_para\"";
        public static string PARA_update_method = "\"update_method\"";
        public static string PARA_wifi_version = "\"wifi_version\"";
        public static string PARA_wifi_mac = "\"wifi_mac\"";
        public static string PARA_wifi_mode = "\"wifi_mode\"";
        public static string PARA_wifi_host_name = "\"wifi_host_name\"";
        public static string PARA_wifi_name = "\"wifi_name\"";
        public static string PARA_wifi_password = "\"wifi_password\"";
        public static string PARA_wifi_dhcp = "\"wifi_dhcp\"";
        public static string PARA_wifi_ip = "\"wifi_ip\"";
        public static string PARA_wifi_ap_channel = "\"wifi_ap_channel\"";
        public static string PARA_wifi_auth = "\"wifi_auth\"";
        public static string PARA_wifi_encry = "\"wifi_encry\"";
        public static string PARA_wifi_sta = "\"wifi_sta\"";
        public static string PARA_wifi_sta_name = "\"wifi_sta_name\"";
        public static string PARA_wifi_sta_password = "\"wifi_sta_password\"";
        public static string PARA_wifi_sta_ip = "\"wifi_sta_ip\"";
        public static string PARA_wifi_sta_encry = "\"wifi_sta_encry\"";
        public static string PARA_wifi_sta_auth = "\"wifi_sta_auth\"";
        public static string PARA_wifi_sta_mask = "\"wifi_sta_mask\"";
        public static string PARA_wifi_sta_gateway = "\"wifi_sta_gateway\"";
        public static string PARA_wifi_sta_dns = "\"wifi_sta_dns\"";
        public static string PARA_wifi_sta_wifi_gatew = "\"wifi_gatew\"";
        public static string PARA_wifi_sta_wifi_netmask = "\"wifi_netmask\"";
        public static string PARA_wifi_ap = "\"wifi_ap\"";
        public static string PARA_wifi_ap_name = "\"wifi_ap_name\"";
        public static string PARA_wifi_ap_password = "\"wifi_ap_password\"";
        public static string PARA_wifi_ap_ip = "\"wifi_ap_ip\"";
        public static string PARA_wifi_ap_auth = "\"wifi_ap_auth\"";
        public static string PARA_wifi_wep_keyid = "\"wifi_wep_keyid\"";
        public static string PARA_wifi_ap_encrypt = "\"wifi_ap_encrypt\"";
        public static string PARA_cut_beep = "\"cut_beep\"";
        public static string PARA_cut_buzzer_param = "\"cut_buzzer_param\"";
        public static string PARA_cut_buzzer = "\"cut_buzzer\"";
        public static string PARA_usb_serial_no = "\"usb_serial_no\"";
        public static string PARA_speed_up = "\"speed_up\"";
        public static string PARA_paper_nearend_radius = "\"paper_nearend_radius\"";
        public static string PARA_nearend = "\"nearend\"";
        public static string PARA_get_counter_heat = "\"get_counter heat\"";
        public static string PARA_rewind_before_cut = "\"rewind_before_cut\"";
        public static string PARA_sysdate = "\"sysdate\"";
        public static string PARA_factory_produce_time = "\"factory_produce_time\"";
        public static string PARA_odm_id = "\"odm_id\"";
        public static string PARA_odm_addr = "\"odm_addr\"";
        public static string PARA_4g_set = "\"4g_set\"";
        public static string PARA_4g_imei = "\"4g_imei\"";
        public static string PARA_4g_iccid = "\"4g_iccid\"";
        public static string PARA_bitmaps = "\"bitmaps\"";
        public static string PARA_labels = "\"labels\"";
        public static string PARA_autoform = "\"autoform\"";
        public static string PARA_fonts = "\"fonts\"";
        public static string PARA_use_capacity = "\"use_capacity\"";
        public static string PARA_remain_capacity = "\"remain_capacity\"";
        public static string PARA_use_capacity_ram = "\"use_capacity_ram\"";
        public static string PARA_remain_capacity_ram = "\"remain_capacity_ram\"";
        public static string PARA_decode = "\"decode\"";
        public static string PARA_auto_paper_type = "\"auto_paper_type\"";
        public static string PARA_feed_cover_in = "\"feed_cover_in\"";
        public static string PARA_rewind_before_print = "\"rewind_before_print\"";
        public static string PARA_utility = "\"utility\"";
        public static string PARA_rfid_wr = "\"rfid_wr\"";
        public static string PARA_rfid_power_level = "\"rfid_power_level\"";
        public static string PARA_rfid_rssi_level = "\"rfid_rssi_level\"";
        public static string PARA_rfid_version = "\"rfid_version\"";
        public static string PARA_glint_delay_times = "\"glint_delay_times\"";
        public static string PARA_used_city = "\"used_city\"";
        public static string PARA_wind_ctrl = "\"wind_ctrl\"";
        public static string PARA_manu_id = "\"manu_id\"";
        public static string PARA_max_speed = "\"max_speed\"";
        public static string PARA_min_speed = "\"min_speed\"";
        public static string PARA_stickers_times = "\"stickers_times\"";
        public static string PARA_sleep_tm = "\"sleep_tm\"";
        public static string PARA_suspend_tm = "\"suspend_tm\"";
        public static string PARA_manufacturers = "\"manufacturers\"";//制造商

        /// <summary>
        /// Some field names differ from the string they hold: PARA_AdValue sends "paper_voltage"
        /// and PARA_BootVersionNo sends "boot_version". The printer receives the string, not the
        /// field name.
        /// </summary>
        public static string PARA_AdValue = "\"paper_voltage\"";
        public static string PARA_AdValueOne = "\"paper\"";
        public static string PARA_BootVersionNo = "\"boot_version\"";
        public static string PARA_font_set = "\"font_set\"";
        public static string PARA_fix_cut_mode = "\"fix_cut_mode\"";
        public static string PARA_custom_id = "\"custom_id\"";
        public static string PARA_wifi_ssid_pwd_hide = "\"wifi_ssid_pwd_hide\"";

        public static string PARA_paper_ad = "\"paper_ad\"";

        public static string PARA_font_version = "\"font_version\"";
        public static string PARA_clear_counter_feed = "\"clear_counter feed\"";//出纸清零，字符串中有空格
        public static string PARA_clear_counter_heat = "\"clear_counter heat\"";
        public static string PARA_clear_counter_hour = "\"clear_counter hour\"";
        public static string PARA_uart_type = "\"uart_type\"";

        #endregion
        /// <summary>
        /// 公用构造函数
        /// </summary>
        /// <param name="print">BASE打印机基类</param>
        public PrinterGDS(BasePrinter print)
        {
            // Only stores the printer. Nothing is opened or sent here, and each method below
            // handles the port itself.
            printer = print;
        }
        #region 方法
        /// <summary>
        /// 发送带[do  xxx]命令,例如DoActive(PrinterGDS.DO_print_test_page)
        /// </summary>
        /// <param name="sActive"></param>
        /// <returns></returns>
        public bool DoActive(string sActive)
        {
            // Remembers whether the caller already had the port open. The finally block closes the
            // port only when this call opened it, so a port the caller opened stays open after the
            // send. DoActive's other sending overloads and both SendCmd overloads use the same
            // pattern.
            bool isOpen = printer.IsPortOpen;
            try
            {
                if (!isOpen)
                {
                    // If OpenPort leaves the port closed without throwing, the IsPortOpen check
                    // below catches it and the method returns false without writing anything.
                    printer.OpenPort();
                }
                if (printer.IsPortOpen)
                {
                    string sMsg;
                    // Example: DoActive(DO_print_test_page) builds Begin_CMD + do
                    // "print_test_page" + CR LF. No extra space is added before "do" because
                    // Begin_CMD already ends with one. A null sActive concatenates as an empty
                    // string, so only "do " and the terminator follow the prefix.
                    sMsg = PrinterGDS.Begin_CMD + "do " + sActive + PrinterGDS.CMD_End;
                    // The ASCII encoder gives one byte per char and turns any char above 0x7F into
                    // '?', so sMsg.Length equals the byte count passed as the write length. The
                    // method returns whatever WriteData reports.
                    return printer.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(sMsg), sMsg.Length);
                }
                return false;
            }
            finally
            {
                if (!isOpen)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the same bytes that DoActive(string) would write, but sends nothing and needs no
        /// printer port. It matches the static GetDoActiveCMD, except that a failure while building
        /// is swallowed.
        /// </summary>
        public byte[] DoActiveByte(string sActive)
        {
            // Starts as an empty array, so a swallowed exception returns zero bytes rather than
            // null and callers can test Length.
            byte[] result = new byte[0];
            try
            {
                string sMsg;
                sMsg = PrinterGDS.Begin_CMD + "do " + sActive + PrinterGDS.CMD_End;
                result = System.Text.Encoding.GetEncoding("ASCII").GetBytes(sMsg);

            }
            catch
            {
            }
            return result;
        }


        /// <summary>
        /// 发送带xx[do  xxx]命令
        /// </summary>
        /// <param name="sActive"></param>
        /// <param name="param">追加在命令后的数据</param>
        /// <returns></returns>
        public bool DoActive(string sActive, byte[] param)
        {
            bool isOpen = printer.IsPortOpen;
            try
            {
                if (!isOpen)
                {
                    printer.OpenPort();
                }
                // If the port is still closed, the method returns false without touching param.
                if (printer.IsPortOpen)
                {
                    // The command keeps its CR LF terminator, and the raw param bytes follow it in
                    // the same write. For example, a 30-byte command plus a 100-byte payload goes
                    // out as one 130-byte buffer.
                    string sMsg = PrinterGDS.Begin_CMD + "do " + sActive + PrinterGDS.CMD_End;
                    byte[] arrayActive = System.Text.Encoding.GetEncoding("ASCII").GetBytes(sMsg);
                    // A null param throws here, after the port may already have been opened. The
                    // finally block still closes a port this call opened.
                    byte[] arrayAll = new byte[arrayActive.Length + param.Length];
                    System.Array.Copy(arrayActive, 0, arrayAll, 0, arrayActive.Length);
                    // The payload is copied as raw bytes with no encoding, so it may hold any byte
                    // values. The text part, by contrast, goes through the ASCII encoder.
                    System.Array.Copy(param, 0, arrayAll, arrayActive.Length, param.Length);
                    return printer.WriteData(arrayAll, arrayAll.Length);
                }
                return false;
            }
            finally
            {
                if (!isOpen)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }

        /// <summary>
        /// 发送带[do  xxx "xxx"]命令
        /// </summary>
        /// <param name="sActive"></param>
        /// <param name="sPara">不带引号，发送时加上引号并转为小写</param>
        /// <returns></returns>
        public bool DoActive(string sActive, string sPara)
        {
            bool isOpen = printer.IsPortOpen;
            try
            {
                if (!isOpen)
                {
                    printer.OpenPort();
                }
                if (printer.IsPortOpen)
                {
                    string sMsg;
                    // sPara is lowercased with the current culture and wrapped in quotes, while
                    // sActive is inserted as given. DoActive(DO_download, "Logo.BMP") sends do
                    // "download" "logo.bmp". A null sPara throws on ToLower inside the try, so the
                    // finally still runs.
                    sMsg = PrinterGDS.Begin_CMD + "do " + sActive + " " + "\"" + sPara.ToLower() + "\"" + PrinterGDS.CMD_End;
                    return printer.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(sMsg), sMsg.Length);
                }
                return false;
            }
            finally
            {
                if (!isOpen)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }

        /// <summary>
        /// 发送带[do  xxx xxx "xxx"]命令
        /// </summary>
        /// <param name="sActive"></param>
        /// <param name="sPara">不加引号，转为小写</param>
        /// <param name="sPara1">加上引号</param>
        /// <returns></returns>
        public bool DoActive(string sActive, string sPara, string sPara1)
        {
            bool isOpen = printer.IsPortOpen;
            try
            {
                if (!isOpen)
                {
                    printer.OpenPort();
                }
                if (printer.IsPortOpen)
                {
                    string sMsg;
                    // The first extra argument goes in lowercased but unquoted, and the second
                    // goes in quoted with its case kept. With sPara "A" and sPara1 "Name", the
                    // text after sActive is a "Name".
                    sMsg = PrinterGDS.Begin_CMD + "do " + sActive + " " + sPara.ToLower() + " " + "\"" + sPara1 + "\"" + PrinterGDS.CMD_End;
                    return printer.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(sMsg), sMsg.Length);
                }
                return false;
            }
            finally
            {
                if (!isOpen)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }


        /// <summary>
        /// 获得执行一个执行后返回的值
        /// 如果sActive = "",将不会往打印机中发送
        /// </summary>
        /// <param name="sActive"></param>
        /// <returns></returns>
        public string GetDoActiveResult(string sActive)
        {
            // Unlike DoActive, this neither opens nor closes the port, so the caller must already
            // have it open. An empty or whitespace sActive skips the write and only reads a reply
            // that is already pending.
            string sMsg;
            try
            {
                // A null sActive throws on Trim. The catch wraps that error, like any read or
                // write error, in an ExceptionData with ExceptionAction.All.
                if (sActive.Trim() != "")
                {
                    sMsg = PrinterGDS.Begin_CMD + "do " + sActive + PrinterGDS.CMD_End;
                    // The WriteData result is not checked, so a failed write shows up only as an
                    // empty read below.
                    printer.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(sMsg), sMsg.Length);
                }

                byte[] tmpbyte = new byte[255];

                int readdata = 0;
                int IRetryNum = 0;
                // Makes up to five read attempts and calls Thread.Sleep(30) after each empty one.
                // When nothing arrives, that adds 150 ms of sleeping before the method gives up.
                while (IRetryNum < 5)
                {
                    // Every attempt reads into the same 255-byte buffer from index 0. The loop
                    // stops at the first attempt that returns bytes, so at most 255 bytes of the
                    // reply are used.
                    readdata = printer.ReadDataS(ref tmpbyte, 0, tmpbyte.Length, true);
                    if (readdata > 0)
                    {
                        break;
                    }
                    System.Threading.Thread.Sleep(30);
                    IRetryNum = IRetryNum + 1;
                }

                if (readdata > 0)
                {
                    // Drops one trailing 0x00 by shortening the length, then trims any further NUL
                    // chars. The bytes 'O','K',0 (readdata 3) decode as two bytes to "OK".
                    // Decoding uses Encoding.Default, not ASCII, so reply bytes above 0x7F follow
                    // the system default encoding.
                    return System.Text.Encoding.Default.GetString(tmpbyte, 0, tmpbyte[readdata - 1] == 0 ? readdata - 1 : readdata).TrimEnd('\0');
                }
                else
                {
                    return "";
                }

            }
            catch (Exception ee)
            {
                throw new ExceptionData(ee, ee.Message, ExceptionAction.All);
            }
        }


        /// <summary>
        /// 带有DO指令时读取执行结果（1个字节），例如save_param_zone
        /// </summary>
        /// <param name="tmpfRes">返回Do方法的执行结果</param>
        /// <returns>是否读到结果</returns>
        public bool DevReadDoActiveRes_DoSaveParamZone(ref int tmpfRes)
        {
            // Reads a single result byte left by a do command such as DO_save_param_zone. It only
            // reads: the do command must already have been written, and the port is neither opened
            // nor closed here.
            bool rslt = false;
            int j = 0;
            int wantReadLen = 1;//我们希望读取至少1个有效字节
            byte[] recvBuffer = new byte[wantReadLen];//存放已读的字节
            byte[] buffer = new byte[1];
            int mExist = 0;//记录已读字节
            int _buflen = 0;//记录本次读字节
            int tickStart = Environment.TickCount;

            // 最多读取5次，收集到1个字节就继续，否则判断Read结果失败
            while (true)
            {
                _buflen = 0;
                try
                {
                    // Asks for one byte per call because buffer has length 1, and the clamp below
                    // keeps _buflen within recvBuffer. Exceptions other than TimeoutException are
                    // not caught and leave the method.
                    _buflen = printer.ReadData(ref buffer, 0, buffer.Length);//_buflen:本次实际收到的字节数或0
                    if (_buflen > wantReadLen)
                    {
                        _buflen = wantReadLen;  // 只需要读1个有效字节
                    }
                }
                // 如果没有数据可以读取，TimeoutException 错误, 不用管就OK
                catch (TimeoutException) { }

                if (_buflen > 0)//读到了字节
                {
                    for (int i = 0; i < _buflen; i++)
                    {
                        // recvBuffer holds one byte. The loop exits as soon as mExist reaches 1,
                        // so mExist + i is 0 whenever this runs.
                        recvBuffer[mExist + i] = buffer[i];
                    }//将新收到的buffer中字节放到recvBuffer中
                    mExist = mExist + _buflen;//计算收到的实际字节数
                }

                //3000 是3秒， 如果超时且读取次数超过5次时，判断通信失败
                int GetTickDiff_result = GlobalCmnVar.GetTickDiff(tickStart, Environment.TickCount);
                if (GetTickDiff_result >= 3000 && j > 5)
                {
                    break;
                }
                else if (j >= 1)
                {
                    GlobalCmnVar.TempLog("");
                }

                // Every pass sleeps 50 ms before the checks below, including the pass that just
                // received the byte. A successful read therefore still costs one 50 ms pause.
                System.Threading.Thread.Sleep(50);

                if (mExist >= wantReadLen)//说明buffer满足了1个状态值包
                {
                    break;
                }

                // j counts finished passes, and the loop ends on the fifth pass without a byte.
                // When each read times out at once, the wait is five 50 ms sleeps, about 250 ms,
                // plus the read times.
                if (++j >= 5)
                {
                    break;
                }
            }

            // tmpfRes is written only on success. On failure the caller's variable keeps its old
            // value and the method returns false. Example: a reply byte 0x01 sets tmpfRes to 1 and
            // returns true.
            if (mExist == wantReadLen)//实际收到的字节数和我们想收到的字节数相等
            {
                rslt = true;
                tmpfRes = recvBuffer[0];//返回Do方法的执行结果
            }

            return rslt;
        }


        #region setval
        /// <summary>
        /// 设置打印机底层参数[setval xxx]命令
        /// </summary>
        /// <param name="Para"></param>
        /// <param name="sValue">不带引号，发送时加上引号并转为小写</param>
        /// <returns></returns>
        public bool SetVal(string Para, string sValue)
        {
            // Calls OpenPort on every call, whatever the port's current state, and never closes
            // it. After this returns, the port stays open for the caller to close.
            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                string sMsg;
                // The value is lowercased and quoted while Para goes in verbatim.
                // SetVal(PARA_density, "X1") sends setval "density" "x1".
                sMsg = PrinterGDS.Begin_CMD + "setval " + Para + " " + "\"" + sValue.ToLower() + "\"" + PrinterGDS.CMD_End;
                return printer.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(sMsg), sMsg.Length);
            }
            return false;
        }

        /// <summary>
        /// 设置打印机底层参数[setval xxx]命令，sValue不转换成小写
        /// </summary>
        /// <param name="Para"></param>
        /// <param name="sValue">不带引号，发送时加上引号</param>
        /// <param name="IsLower">未使用</param>
        /// <returns></returns> 
        public bool SetVal(string Para, string sValue, bool IsLower)
        {
            // Any bool selects this overload, and the value keeps its case, so "AbC" goes out as
            // "AbC". The port is handled as in the two-argument SetVal.
            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                string sMsg;
                // A char outside ASCII in sValue becomes '?' after encoding. SetVal(Para, byte[])
                // instead uses Latin-1, which keeps values 0x80 to 0xFF.
                sMsg = PrinterGDS.Begin_CMD + "setval " + Para + " \"" + sValue + "\"" + PrinterGDS.CMD_End;
                return printer.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(sMsg), sMsg.Length);
            }
            return false;
        }


        /// <summary>
        /// 设置后读返回值，返回"OK"时成功
        /// </summary>
        /// <param name="Para"></param>
        /// <param name="IsRead"></param>
        /// <param name="sValue"></param>
        /// <returns></returns>
        public bool SetVal(string Para, bool IsRead, string sValue)
        {
            // The port is opened here and closed only on the paths after a successful write. A
            // failed write returns false with the port still open.
            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                string sMsg;
                sMsg = PrinterGDS.Begin_CMD + "setval " + Para + " " + "\"" + sValue.ToLower() + "\"" + PrinterGDS.CMD_End;
                bool rslt = printer.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(sMsg), sMsg.Length);

                if (rslt == true)
                {
                    // GetVal with an empty Para writes nothing and skips its delay, so it reads at
                    // once whatever the printer has sent in reply to this setval. The result after
                    // NUL trimming must equal "OK" exactly, with no CR LF or spaces.
                    string str = GetVal("");   //依赖于GetVal

                    if (str == "OK")
                    {
                        printer.ClosePort();
                        return true;
                    }
                    // 有时设置时间时会设置不了, 所以设置之后要再读取一次.
                    else
                    {
                        // A first reply other than "OK" gets one more read after a 100 ms sleep,
                        // and that second reply alone decides the result. The port is closed on
                        // both paths.
                        System.Threading.Thread.Sleep(100);
                        str = GetVal("");   //依赖于GetVal
                        printer.ClosePort();
                        return str == "OK";
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Like the three-argument IsRead overload, but it keeps the value's case and reads the
        /// reply only once. Any reply other than "OK", including an empty one, returns false after
        /// the port is closed. A failed write returns false with the port left open.
        /// </summary>
        public bool SetVal(string Para, bool IsRead, string sValue, bool IsLower)
        {
            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                string sMsg;
                sMsg = PrinterGDS.Begin_CMD + "setval " + Para + " " + "\"" + sValue + "\"" + PrinterGDS.CMD_End;
                bool rslt = printer.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(sMsg), sMsg.Length);
                if (rslt == true)
                {
                    string str = GetVal("");   //依赖于GetVal

                    printer.ClosePort();
                    if (str == "OK")
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 设置打印机底层参数[setval xxx "xxxxxxxx"]命令
        /// </summary>
        /// <param name="Para"></param>
        /// <param name="byteValue">字符串的Byte数组</param>
        /// <returns></returns>
        public bool SetVal(string Para, byte[] byteValue)
        {
            // Each byte becomes the char with the same code. For example, 0x41 becomes 'A'. The
            // later Latin-1 encoding turns each char back into its byte, 0x80 and above too. A
            // null byteValue throws here, before the port is opened.
            string sPara = "";
            foreach (byte sP in byteValue)
            {
                sPara = sPara + (char)sP;
            }
            printer.OpenPort();
            if (printer.IsPortOpen)
            {
                string sMsg;
                sMsg = PrinterGDS.Begin_CMD + "setval " + Para + " " + "\"" + sPara + "\"" + PrinterGDS.CMD_End;
                // Latin-1 also writes one byte per char, so sMsg.Length still equals the byte
                // count when the value holds bytes 0x80 to 0xFF.
                return printer.WriteData(System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes(sMsg), sMsg.Length);
            }
            return false;
        }


        /// <summary>
        /// 发送[setval xx]命令并读取3个字节的返回值
        /// </summary>
        /// <param name="Para"></param>
        /// <returns></returns>
        public byte[] SetVal(string Para)
        {
            try
            {
                // Sends a bare setval with no quoted value and reads a fixed three-byte reply. An
                // empty or whitespace Para returns null without writing. A null Para throws on
                // Trim, and the catch turns that into null as well. The port is not opened here.
                if (Para.Trim() != "")
                {
                    string sMsg;
                    // Para is lowercased here, unlike in the other SetVal overloads, so a quoted
                    // PARA_ name keeps its quotes and only changes case.
                    sMsg = PrinterGDS.Begin_CMD + "setval " + Para.ToLower() + PrinterGDS.CMD_End;
                    printer.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(sMsg), sMsg.Length);
                    // Waits 60 ms before a single read, with no retry.
                    System.Threading.Thread.Sleep(60);

                    byte[] tmpbyte = new byte[3];
                    // Returns whatever array ReadData leaves in tmpbyte. The number of bytes
                    // actually read is not checked, so a short reply is returned in the same array
                    // without any marker.
                    printer.ReadData(ref tmpbyte);
                    return tmpbyte;
                }
            }
            catch (Exception)
            {
                return null;
            }
            return null;
        }

        /// 返回一个getval指令拼接语句
        public string MY_Get_sWOfGetval_String(string Para)
        {
            // Returns the getval command as a string with its terminator, not as bytes.
            // GetGetValCMD returns the same text ASCII-encoded, and SendCmd(string) can send this
            // string directly.
            return PrinterGDS.Begin_CMD + "getval " + Para + PrinterGDS.CMD_End;
        }
        /// <summary>
        /// 发送  [getval ...]命令带结果
        /// </summary>
        /// <param name="Para"></param>
        /// <example>
        /// 如果读取不到值, 打印机会返回 "NG\r\n"
        /// 如果读取到为空的值, 打印机会返回 " \r\n"
        /// </example>
        /// <returns></returns>
        public string GetVal(string Para)
        {
            try
            {
                // An empty or whitespace Para skips both the write and the delay and only reads a
                // reply that is already pending. The SetVal overloads that check for "OK" rely on
                // this.
                if (Para.Trim() != "")
                {
                    string sMsgGetval;
                    sMsgGetval = PrinterGDS.Begin_CMD + "getval " + Para + PrinterGDS.CMD_End;
                    // The write result is not checked and the port is not opened here. The caller
                    // must already have the port open, as the SetVal overloads that call
                    // GetVal("") do.
                    printer.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(sMsgGetval), sMsgGetval.Length);
                    // The delay is chosen in this order: the instance flag with its own value,
                    // then the GetVal100ms list, then the GetVal200ms list, else 100. The lookup
                    // wraps ModelName in commas to match whole entries. With a list such as
                    // ",A10,B2,", model "A1" searches for ",A1," and falls through, while "A10"
                    // matches.
                    if (WaitTime_OfTemp_OfBeforeRead_UseIsY)
                    {
                        PublicFunction.delay(WaitTime_OfTemp_OfBeforeRead_Value);
                    }
                    else if (GlobalConst.GetVal100ms.Contains("," + printer.ModelName + ","))
                    {
                        PublicFunction.delay(100);
                    }
                    else if (GlobalConst.GetVal200ms.Contains("," + printer.ModelName + ","))
                    {
                        PublicFunction.delay(200);
                    }
                    else
                    {
                        PublicFunction.delay(100);    //注意！没有delay一定读不出来，不要尝试去掉
                    }
                }

                byte[] tmpByte = new byte[255];
                // read data until the eof occurrs
                int readdata = this.printer.ReadDataUtilEOF(tmpByte, 0, (byte)0x00, tmpByte.Length, 20, 5);

                if (readdata > 0)
                {
                    // Only NUL chars are trimmed, so a reply such as "NG\r\n" comes back with its
                    // CR LF intact. Callers comparing the result must allow for that.
                    return System.Text.Encoding.Default.GetString(tmpByte, 0, tmpByte[readdata - 1] == 0 ? readdata - 1 : readdata).TrimEnd('\0');
                }
                else
                {
                    return "";
                }
            }
            catch (Exception ee)
            {
                // Every failure, including a null Para on Trim, is rethrown wrapped in
                // ExceptionData. GetVal(string,int) and the four-argument GetVal instead show a
                // message box and return "".
                throw new ExceptionData(ee, ee.Message, ExceptionAction.All);
            }
        }
        /// <summary>
        /// Same steps as GetVal(string), except the instance wait flag is never consulted, the
        /// fallback delay is 40 instead of 100, and ReadDataUtilEOF is called without its last two
        /// arguments.
        /// </summary>
        public string MY_GetVal(string Para)
        {
            try
            {
                if (Para.Trim() != "")
                {
                    string sMsgGetval;
                    sMsgGetval = PrinterGDS.Begin_CMD + "getval " + Para + PrinterGDS.CMD_End;
                    printer.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(sMsgGetval), sMsgGetval.Length);
                    if (GlobalConst.GetVal100ms.Contains("," + printer.ModelName + ","))
                    {
                        PublicFunction.delay(100);
                    }
                    else if (GlobalConst.GetVal200ms.Contains("," + printer.ModelName + ","))
                    {
                        PublicFunction.delay(200);
                    }
                    else
                    {
                        PublicFunction.delay(40);    //注意！没有delay一定读不出来，不要尝试去掉
                    }
                }

                byte[] tmpByte = new byte[255];
                // Uses the four-argument ReadDataUtilEOF, so any wait or retry behaviour comes
                // from that overload's own defaults.
                int readdata = this.printer.ReadDataUtilEOF(tmpByte, 0, (byte)0x00, tmpByte.Length);

                if (readdata > 0)
                {
                    return System.Text.Encoding.Default.GetString(tmpByte, 0, tmpByte[readdata - 1] == 0 ? readdata - 1 : readdata).TrimEnd('\0');
                }
                else
                {
                    return "";
                }
            }
            catch (Exception ee)
            {
                throw new ExceptionData(ee, ee.Message, ExceptionAction.All);
            }
        }

        /// <summary>
        /// 发送  [getval ...]命令带结果
        /// </summary>
        /// <param name="Para"></param>
        /// <param name="iSleep"></param>
        /// <returns></returns>
        public string GetVal(string Para, int iSleep)
        {
            try
            {
                if (Para.Trim() != "")
                {
                    string sMsgGetval;
                    sMsgGetval = PrinterGDS.Begin_CMD + "getval " + Para + PrinterGDS.CMD_End;
                    printer.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(sMsgGetval), sMsgGetval.Length);
                    // The caller's iSleep replaces both the instance flag and the model-list
                    // delays. It runs only when Para is not blank, because an empty Para skips the
                    // write too.
                    PublicFunction.delay(iSleep);
                }

                byte[] tmpByte = new byte[255];
                int readdata = this.printer.ReadDataUtilEOF(tmpByte, 0, (byte)0x00, tmpByte.Length);

                if (readdata > 0)
                {
                    return System.Text.Encoding.Default.GetString(tmpByte, 0, tmpByte[readdata - 1] == 0 ? readdata - 1 : readdata).TrimEnd('\0');
                }
                else
                {
                    return "";
                }

            }
            catch (Exception ex)
            {
                // Errors go to a System.Windows.Forms message box, which is modal, and are then
                // swallowed. A failure returns "", the same as an empty read, so callers cannot
                // tell the two apart.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return "";
            }
        }

        /// <summary>
        /// 发送  [getval ...]命令带结果
        /// </summary>
        /// <param name="Para"></param>
        /// <param name="isleep"></param>
        /// <param name="iretry"></param>
        /// <param name="bTest"></param>
        /// <returns></returns>
        public string GetVal(string Para, int isleep, int iretry, bool bTest)
        {
            try
            {
                if (Para.Trim() != "")
                {
                    string sMsgGetval;
                    sMsgGetval = PrinterGDS.Begin_CMD + "getval " + Para + PrinterGDS.CMD_End;
                    printer.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(sMsgGetval), sMsgGetval.Length);

                    // Pre-read delay comes from the model lists as in GetVal(string), with 20 as
                    // the fallback. The instance wait flag is not consulted.
                    if (GlobalConst.GetVal100ms.Contains("," + printer.ModelName + ","))
                    {
                        PublicFunction.delay(100);
                    }
                    else if (GlobalConst.GetVal200ms.Contains("," + printer.ModelName + ","))
                    {
                        PublicFunction.delay(200);
                    }
                    else
                    {
                        PublicFunction.delay(20);    //注意！没有delay一定读不出来，不要尝试去掉
                    }
                }

                // Uses a 2048-byte buffer, so replies longer than the 255 bytes the other string
                // overloads accept still fit. isleep and iretry go straight to ReadDataUtilEOF.
                byte[] tmpByte = new byte[2048];
                int readdata = this.printer.ReadDataUtilEOF(tmpByte, 0, (byte)0x00, tmpByte.Length, isleep, iretry);

                if (readdata > 0)
                {
                    return System.Text.Encoding.Default.GetString(tmpByte, 0, tmpByte[readdata - 1] == 0 ? readdata - 1 : readdata).TrimEnd('\0');
                }
                else
                {
                    return "";
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return "";
            }
        }

        /// <summary>
        /// 发送  [getval ...]命令带结果
        /// </summary>
        /// <param name="Para"></param>
        /// <example>如果读取不到值, 打印机会返回 "NG\r\n"
        /// 如果读取到为空的值, 打印机会返回 " \r\n"</example>
        /// <returns>读到的字节数，读不到时返回-1</returns>
        public int GetVal(string Para, ref byte[] bR, int bRLen)
        {
            string sMsg;
            int readdata = 0;
            // Unlike the string overloads, this writes even when Para is empty and has no try.
            // Errors from WriteData or ReadDataS reach the caller unwrapped, and a null bR throws
            // when bR.Length is read.
            sMsg = PrinterGDS.Begin_CMD + "getval " + Para + PrinterGDS.CMD_End;
            printer.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(sMsg), sMsg.Length);

            // The delay runs on every call here because the write always happens. The fallback is
            // 30.
            if (GlobalConst.GetVal100ms.Contains("," + printer.ModelName + ","))
            {
                PublicFunction.delay(100);
            }
            else if (GlobalConst.GetVal200ms.Contains("," + printer.ModelName + ","))
            {
                PublicFunction.delay(200);
            }
            else
            {
                PublicFunction.delay(30);    //注意！没有delay一定读不出来，不要尝试去掉
            }

            // Makes up to ten back-to-back read attempts with no pause between them. Each reads
            // into bR from index 0, bounded by bR.Length, and the first attempt that returns bytes
            // ends the loop.
            for (int i = 0; i < 10; i++)
            {
                readdata = printer.ReadDataS(ref bR, 0, bR.Length, true);
                if (readdata > 0)
                {
                    break;
                }
            }
            if (readdata > 0)
            {
                // The count tells how many leading bytes of bR hold the reply. No NUL trimming is
                // done, so a trailing 0x00 is counted.
                return readdata;
            }
            else
            {
                return -1;
            }
        }
        /// <summary>
        /// 发送  [getval ...]命令带结果
        /// </summary>
        /// <param name="Para"></param>
        /// <returns></returns>
        public byte[] GetVal_Bytes(string Para)
        {
            try
            {
                if (Para.Trim() != "")
                {
                    string sMsgGetval;
                    sMsgGetval = PrinterGDS.Begin_CMD + "getval " + Para + PrinterGDS.CMD_End;
                    printer.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(sMsgGetval), sMsgGetval.Length);
                    if (GlobalConst.GetVal100ms.Contains("," + printer.ModelName + ","))
                    {
                        PublicFunction.delay(100);
                    }
                    else if (GlobalConst.GetVal200ms.Contains("," + printer.ModelName + ","))
                    {
                        PublicFunction.delay(200);
                    }
                    else
                    {
                        PublicFunction.delay(40);    //注意！没有delay一定读不出来，不要尝试去掉
                    }
                }

                byte[] tmpbyte = new byte[255];

                // Reads once through ReadData_Bytes, up to 255 bytes, with no retry loop and no
                // NUL trimming. Raw reply bytes, including any trailing 0x00, are kept.
                int readdata = printer.ReadData_Bytes(ref tmpbyte, 0, tmpbyte.Length);

                if (readdata > 0)
                {
                    // Copies exactly readdata bytes, so the result length equals the reply length;
                    // a 4-byte reply gives a 4-element array. An empty read returns null, not an
                    // empty array.
                    byte[] newData = new byte[readdata];
                    System.Array.Copy(tmpbyte, newData, readdata);

                    return newData;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ee)
            {
                throw new ExceptionData(ee, ee.Message, ExceptionAction.All);
            }
        }

        /// <summary>
        /// 获取[do]命令
        /// </summary>
        /// <param name="sActive"></param>
        /// <returns></returns>
        public static byte[] GetDoActiveCMD(string sActive)
        {
            string sMsg;
            // Static and independent of any printer, so the bytes can be built ahead of time and
            // sent later with SendCmd(byte[]). They are the same bytes DoActive(string) writes.
            sMsg = PrinterGDS.Begin_CMD + "do " + sActive + PrinterGDS.CMD_End;
            return System.Text.Encoding.GetEncoding("ASCII").GetBytes(sMsg);
        }

        /// <summary>
        /// 获取带双参数的[do]指令
        /// </summary>
        /// <param name="sActive"></param>
        /// <param name="sPara1"></param>
        /// <param name="sPara2"></param>
        /// <returns></returns>
        public static byte[] GetDoActiveCMD(string sActive, string sPara1, string sPara2)
        {
            string sMsg;
            // Both parameters are quoted and keep their case. With sPara1 "a" and sPara2 "B", the
            // text after sActive is "a" "B". This differs from the instance DoActive overloads,
            // which lowercase one argument.
            sMsg = PrinterGDS.Begin_CMD + "do " + sActive + " " + "\"" + sPara1 + "\" " + "\"" + sPara2 + "\"" + PrinterGDS.CMD_End;
            return System.Text.Encoding.GetEncoding("ASCII").GetBytes(sMsg);
        }

        /// <summary>
        /// 获得[setval xx]命令（不带结束符）
        /// </summary>
        /// <param name="Para"></param>
        /// <returns></returns>
        public static byte[] GetSetValCMD(string Para)
        {
            string sMsg;
            // No terminator or trailing space is added. The caller must append the rest of the
            // command, such as a space, the value and CMD_End, before sending, because every other
            // command built here ends in CR LF.
            sMsg = PrinterGDS.Begin_CMD + "setval " + Para;
            return System.Text.Encoding.GetEncoding("ASCII").GetBytes(sMsg);
        }
        /// <summary>
        /// 获得[setval xx "xx"]命令，值转为小写
        /// </summary>
        /// <param name="Para"></param>
        /// <param name="sValue"></param>
        /// <returns></returns>
        public static byte[] GetSetValCMD(string Para, string sValue)
        {
            string sMsg;
            // Produces the same bytes that SetVal(Para, sValue) writes, lowercased value included,
            // so the command can be sent later through SendCmd(byte[]).
            sMsg = PrinterGDS.Begin_CMD + "setval " + Para + " " + "\"" + sValue.ToLower() + "\"" + PrinterGDS.CMD_End;
            return System.Text.Encoding.GetEncoding("ASCII").GetBytes(sMsg);
        }

        /// <summary>
        /// 获得[setval xx "xx"]命令，值不转为小写（例如打印机序列号）
        /// </summary>
        /// <param name="IsLower">未使用</param>
        public static byte[] GetSetValCMD(string Para, string sValue, bool IsLower)
        {
            string sMsg;
            // Any bool selects this overload, and the value keeps its case.
            sMsg = PrinterGDS.Begin_CMD + "setval " + Para + " " + "\"" + sValue + "\"" + PrinterGDS.CMD_End;
            return System.Text.Encoding.GetEncoding("ASCII").GetBytes(sMsg);
        }
        /// <summary>
        /// 获得[getval xx]命令
        /// </summary>
        /// <returns></returns>
        public static byte[] GetGetValCMD(string Para)
        {
            string sMsg;
            // Produces the same text as MY_Get_sWOfGetval_String, ASCII-encoded.
            sMsg = PrinterGDS.Begin_CMD + "getval " + Para + PrinterGDS.CMD_End;
            return System.Text.Encoding.GetEncoding("ASCII").GetBytes(sMsg);
        }
        //以下用于发送命令时先OPEN端口
        public bool SendCmd(string strCmd)
        {
            // Sends strCmd exactly as given, with no Begin_CMD or terminator added, so the caller
            // supplies the whole command, for example from MY_Get_sWOfGetval_String. Port handling
            // matches DoActive: the port is closed afterwards only if this call opened it.
            bool isOpen = printer.IsPortOpen;
            try
            {
                if (!isOpen)
                {
                    printer.OpenPort();
                }
                if (printer.IsPortOpen)
                {
                    // Using strCmd.Length as the byte count holds because the ASCII encoder gives
                    // one byte per char, including the '?' written for non-ASCII chars.
                    return printer.WriteData(System.Text.Encoding.GetEncoding("ASCII").GetBytes(strCmd), strCmd.Length);
                }
                return false;
            }
            finally
            {
                if (!isOpen)
                {
                    if (printer.IsPortOpen)
                    {
                        printer.ClosePort();
                    }
                }
            }
        }

        public bool SendCmd(byte[] byteCmd)
        {
            bool isOpen = printer.IsPortOpen;
            try
            {
                if (!isOpen)
                {
                    printer.OpenPort();
                }
                if (printer.IsPortOpen)
                {
                    // The bytes go out unchanged, so output from the static builders such as
                    // GetDoActiveCMD or GetSetValCMD can be sent here. A null byteCmd throws after
                    // the port may have been opened, and the finally still closes it.
                    return printer.WriteData(byteCmd, byteCmd.Length);
                }
                return false;
            }
            finally
            {
                // One combined condition with the same effect as the nested checks in the other
                // senders: the port is closed only when this call opened it.
                if (!isOpen && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
        }
        /// <summary>
        /// 调用打印机的ReadDataUtilEOF方法
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="offset"></param>
        /// <param name="eof"></param>
        /// <param name="maxSize"></param>
        /// <returns></returns>
        public int MY1CmdS_ReadDataUtilEOF(byte[] buffer, int offset, byte eof, int maxSize)
        {
            // No command is written and no delay runs before the read. It only collects bytes the
            // printer has already sent or sends during the read, and the port must already be
            // open.
            return printer.ReadDataUtilEOF(buffer, offset, eof, maxSize);
        }
        #endregion
        #endregion
    }
}
