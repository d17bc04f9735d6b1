/*
 * Fills the static text fields of GlobalLangVar with the display strings for one interface
 * language, with one method per locale. Each method is a straight run of assignments with no
 * branches, loops or checks. The last method called decides the text of every field it touches. A
 * field it does not touch keeps whatever text it already held. InitLanguage_en_US sets every field
 * that InitLanguage_es_VE sets and many more, so the order of calls decides which language the
 * untouched fields show.
 */
using System;

namespace BRITETO.Printer
{
  public partial class GlobalLangVar
  {
    /// <summary>
    /// Assigns the English set of strings. Every field InitLanguage_es_VE can set is also set here,
    /// so after this method runs none of those fields still holds Spanish text. It can be called
    /// again at any time to switch back, because each statement simply overwrites the field's
    /// previous value.
    /// </summary>
    public static void InitLanguage_en_US()
    {
      // The text ends with a space, so a version string appended directly after it stays one space
      // apart from the word "Version".
      SLang_Pos_00020001_11 = "Printer Utility -- Version ";
      SLang_Pos_00020002_11 = "Printer Utility";
      SLang_Pos_00020003_11 = "Version";
      SLang_Pos_00020004_11 = "Number of cut";
      SLang_Pos_00020005_11 = "Maintenance Counter";
      SLang_Pos_00020006_11 = "Length Of Print";
      SLang_Pos_00020007_11 = "Length Of Print:";
      // The four volume labels here run from quietest to loudest. The lowercase "standard" two
      // entries below is a separate field from the capitalised one, so editing one leaves the
      // other unchanged.
      SLang_Pos_00020008_11 = "Very Low";
      SLang_Pos_00020009_11 = "Low";
      SLang_Pos_00020010_11 = "Standard";
      SLang_Pos_00020011_11 = "Loud";
      SLang_Pos_00020012_11 = "standard";
      SLang_Pos_00020013_11 = "SF Express";
      SLang_Pos_00020014_11 = "Zhongtong";
      SLang_Pos_00020015_11 = "Yuantong";
      SLang_Pos_00020016_11 = "STO";
      SLang_Pos_00020017_11 = "Huitong";
      SLang_Pos_00020018_11 = "Yunda";
      SLang_Pos_00020019_11 = "day by day";
      SLang_Pos_00020020_11 = "Applets";
      SLang_Pos_00020021_11 = "Courier 100";
      SLang_Pos_00020022_11 = "Postal parcel";
      SLang_Pos_00020023_11 = "Kilo";
      SLang_Pos_00020024_11 = "Rookie wrap";
      SLang_Pos_00020025_11 = "Communication Port:";
      // A single-letter unit label. It is identical in both locales because each method assigns
      // the same literal.
      SLang_Pos_00030001_11 = "m";
      SLang_Pos_00030002_11 = "Read";

      // The _11 and _12 fields of this key hold two different labels, "delay time" and "time".
      // They are not a with-colon and without-colon pair, so neither can be derived from the
      // other.
      SLang_Pos_00010001_11 = "Signal light flashing delay time";
      SLang_Pos_00010001_12 = "Signal light flashing time";
      // These labels end in the full-width colon '：' rather than ASCII ':'. Entries in this method
      // mix both characters, so keep the character an entry already uses wherever layout or text
      // comparison may rely on it.
      UTF8_Pos_00010001_11 = "UTF-8 input mode：";
      WifiEthernet_Pos_00010001_11 = "Wifi Ethernet switch settings：";

      Sn_Pos_00010001_11 = "SN setting";
      Sn_Pos_00010001_11 = "Northwind SN setting";
      WifiEthernetModel_Pos_00010001_11 = "Mode：";
      WifiEthernetModelSet_Pos_00010001_11 = "Set";

      // Same split as the signal-light key above: _11 is the delay label and _12 is the duration
      // label.
      SLang_Pos_00010002_11 = "External buzzer tweet delay time";
      SLang_Pos_00010002_12 = "External buzzer tweet time";
      SLang_Pos_00010007_11 = "Can be set";
      // Maps indexes to volume names starting at 0. For example, a value of 2 here reads
      // "standard".
      SLang_Pos_00010008_11 = "0:very low, 1:low, 2:standard, 3:high";
      // Same four levels as the line above, but counted from 1. The same value 2 reads "low" here
      // and "standard" above, so the hint must match the numbering the setting actually uses.
      SLang_Pos_00010009_11 = "1:very low, 2:low, 3:standard, 4:high";
      SLang_Pos_00010010_11 = "Buzzer type";
      SLang_Pos_00010011_11 = "Built-in buzzer";
      SLang_Pos_00010012_11 = "Cashbox port 1 external buzzer";
      SLang_Pos_00010013_11 = "Cashbox port 2 external buzzer";
      // {0} is a composite-format placeholder. Formatting this with 500 gives "500millisecond"
      // with no space. Passing no argument to string.Format for a text containing {0} throws
      // FormatException.
      SLang_Pos_00010014_11 = "{0}millisecond";

      SLang_Pos_00010016_11 = "Number of dots printed";
      SLang_Pos_00010017_11 = "Head piece heating times";
      SLang_Pos_00010018_11 = "Cutter operation times";
      // Here the _12 variant is the one that carries the trailing colon, the reverse of the pairs
      // further down.
      SLang_Pos_00010018_12 = "Cutter operation times:";
      SLang_Pos_00010019_11 = "Printer runtime (minutes)";

      SLang_Pos_00010020_11 = "Clear";
      SLang_Pos_00010021_11 = "Close";
      SLang_Pos_00010022_11 = "The instruction was issued successfully.";

      SLang_Pos_00010023_11 = "Print mileage";

      SLang_Pos_00010024_11 = "Set";
      SLang_Pos_00010025_11 = "Configuration settings";
      SLang_Pos_00010026_11 = "Check if the model is consistent";
      SLang_Pos_00010027_11 = "Applet function";
      SLang_Pos_00010028_11 = "Parameter acquisition failed !";
      SLang_Pos_00010029_11 = "Enter OTA mode";
      // One placeholder, meant to receive the list of supported models as a single argument.
      SLang_Pos_00010030_11 = "The models that support this operation are {0}.";

      SLang_Pos_00010031_11 = "Bluetooth name：";
      // Here _12 repeats _11 without its trailing full-width colon. The same holds for keys
      // 00010032, 00010038, 00010047, 00010064, 00010069, 00010079 and 00010082. Each field is
      // still assigned separately, so a text change must be made to both.
      SLang_Pos_00010031_12 = "Bluetooth name";
      SLang_Pos_00010032_11 = "Bluetooth passcode：";
      SLang_Pos_00010032_12 = "Bluetooth passcode";
      // Digit count is passed in through {0}. For example, 6 gives "(6 Digits)".
      // SLang_All_00230201_07 further down fixes the count at 4 instead.
      SLang_Pos_00010033_11 = "({0} Digits)";
      SLang_Pos_00010034_11 = "Simple pairing";
      SLang_Pos_00010035_11 = "View note information";

      //公共层参数
      SLang_Pos_00010036_11 = "WIFI设置";
      SLang_Pos_00010037_11 = "Wifi模式：";
      // This pair does not follow the rule of dropping the colon: the _12 text differs from the
      // _11 text. It has to be kept in step by hand.
      SLang_Pos_00010037_12 = "Wifi Mode";
      SLang_Pos_00010038_11 = "Wifi开关：";
      SLang_Pos_00010038_12 = "Wifi开关";
      // Two independent on/off pairs exist, 00010039/00010040 and 00010041/00010042. Changing one
      // pair never affects the other.
      SLang_Pos_00010039_11 = "开";
      SLang_Pos_00010040_11 = "关";
      SLang_Pos_00010041_11 = "Open";
      SLang_Pos_00010042_11 = "Close";
      // Square brackets in these hints are literal text, not placeholders. Only {0} has meaning to
      // string.Format, and any literal brace added here would need to be doubled before such a
      // text is formatted.
      SLang_Pos_00010043_11 = "[Wifi开关]开启时，Wifi模式等参数可以设置";
      SLang_Pos_00010044_11 = "[Wifi开关]关闭时，Wifi模式等参数无法设置";
      SLang_Pos_00010045_11 = "AP";
      SLang_Pos_00010046_11 = "STA";
      SLang_Pos_00010047_11 = "Wifi名称：";
      SLang_Pos_00010047_12 = "Wifi名称";
      SLang_Pos_00010048_11 = "Read";
      SLang_Pos_00010049_11 = "Set";
      SLang_Pos_00010050_11 = "打印机ID";
      SLang_Pos_00010051_11 = "打印机SN";
      SLang_Pos_00010052_11 = "厂家信息";
      SLang_Pos_00010053_11 = "打印机名称";
      SLang_Pos_00010054_11 = "机型";
      SLang_Pos_00010055_11 = "MAC地址";
      // Exactly one argument is expected here. The same single-{0} form is shared by 00010061,
      // 00010062 and 00010063, so one caller pattern fits all four.
      SLang_Pos_00010056_11 = "读取[{0}]失败！";
      SLang_Pos_00010057_11 = "[Wifi模式]为[AP]时，[STA]等参数无法设置";
      SLang_Pos_00010058_11 = "[Wifi模式]为[STA]时，[AP]等参数无法设置";
      SLang_Pos_00010061_11 = "请选择或输入[{0}]！";
      SLang_Pos_00010062_11 = "设置[{0}]失败！";
      SLang_Pos_00010063_11 = "设置[{0}]成功！";
      SLang_Pos_00010064_11 = "Wifi密码：";
      SLang_Pos_00010064_12 = "Wifi密码";
      SLang_Pos_00010066_11 = "是";
      SLang_Pos_00010067_11 = "否";
      SLang_Pos_00010068_11 = "重打功能开关";
      SLang_Pos_00010069_11 = "Paper Type：";
      SLang_Pos_00010069_12 = "Paper Type";
      // Paper-type names start here. 00010070 to 00010072 are in English, while 00010073 to
      // 00010076 are assigned other text in both methods.
      SLang_Pos_00010070_11 = "Continuous paper";
      SLang_Pos_00010071_11 = "Black Mark Paper";
      SLang_Pos_00010072_11 = "Label Paper";
      SLang_Pos_00010073_11 = "缝标纸";
      SLang_Pos_00010074_11 = "2寸黑标";
      SLang_Pos_00010075_11 = "3寸黑标";
      SLang_Pos_00010076_11 = "4寸黑标";
      // The two IP hints describe opposite states of the same switch. The _77 text is for
      // automatic addressing on, and _78 is for it off.
      SLang_Pos_00010077_11 = "[自动获得IP]为[是]时，[IP地址]等参数无法设置";
      SLang_Pos_00010078_11 = "[自动获得IP]为[否]时，[IP地址]等参数可以设置";
      SLang_Pos_00010079_11 = "IP地址：";
      SLang_Pos_00010079_12 = "IP地址";
      SLang_Pos_00010082_11 = "MAC地址：";
      SLang_Pos_00010082_12 = "MAC地址";
      SLang_Pos_00010083_11 = "Multi-Link Function";
      SLang_Pos_00010085_11 = "Mileage query";
      SLang_Pos_00010086_11 = "Mileage value";

      //IP地址
      SLang_Pos_Ip = "Incorrect IP format(192.168.1.1 ~ 192.168.254.254)";
      SLang_Pos_Ip2 = "Incorrect IP format(1.0.0.0 ~ 223.255.255.255)";

      // Ends with an ASCII colon. SLang_All_00240412_01 is a separate field with a similar label
      // and no colon.
      SLang_All_00210006_12 = "Paper Near-End Sensor:";

      //用于模拟测试标签的语言内容

      SLang_All_00221215_01 = "Longitudinal margin";
      // The 00221215 group holds labels and option texts. Entries _11 to _14 pack several option
      // names into one string, separated by commas.
      SLang_All_00221215_02 = "Horizontal margin";
      SLang_All_00221215_03 = "Horizontal printing position";
      SLang_All_00221215_04 = "Vertical Print Position";
      SLang_All_00221215_05 = "Print direction(Page Mode)";
      SLang_All_00221215_06 = "Print area height";
      SLang_All_00221215_07 = "Print area width";
      SLang_All_00221215_08 = "Distance from photoelectric pair to heating wire";
      SLang_All_00221215_09 = "Back off distance before printing";
      SLang_All_00221215_10 = "Printer paper feeding";
      // Three option names in one string. Their order is the order written, and a comma inside a
      // name would add an item wherever the string is split on commas.
      SLang_All_00221215_11 = "Continuous paper,Label paper(recycled paper roll),Label paper(non recycled paper roll)";
      SLang_All_00221215_12 = "Page mode,Standard mode(row mode)";
      SLang_All_00221215_13 = "Left to right,Bottom to top,Right to left,Top to bottom";
      SLang_All_00221215_14 = "Reel motor rewinds,Reel motor advances,Rewinds, Advances";
      // Statement order in this method matters only when one field is assigned twice. Otherwise
      // each line is independent of the others.
      SLang_All_00221215_15 = "Set Print Area in Page Mode";



      SLang_All_00210350_11 = "Print test text";

      SLang_All_00210275_11 = "Loading mode";
      SLang_All_00210275_51 = "Way";

      // Brackets are literal around the placeholder. For example, the argument "COM1" yields
      // "[COM1] Serial Port Settings".
      SLang_All_00210191_54 = "[{0}] Serial Port Settings";

      SLang_All_00210191_55 = "Language and Character Settings";

      SLang_All_00210305_11 = "Cutter Settings";
      SLang_All_00210304_11 = "Buzzer Settings";

      SLang_All_00210218_11 = "code page";
      SLang_All_00210092_15 = "Simplified Chinese";
      SLang_All_00210092_16 = "Traditional Chinese";

      // _04 and _08, and _05 and _09, carry identical text but are distinct fields. Each must be
      // edited on its own.
      SLang_All_00221226_01 = "Enable Buzzer";
      SLang_All_00221226_02 = "Buzzer Volume";
      SLang_All_00221226_03 = "Built-in Buzzer";
      SLang_All_00221226_04 = "Beeping after Cutting";
      SLang_All_00221226_05 = "Beeping Times";
      SLang_All_00221226_06 = "Beeping Time";
      SLang_All_00221226_07 = "Beeping Interval";
      SLang_All_00221226_08 = "Beeping after Cutting";
      SLang_All_00221226_09 = "Beeping Times";

      SLang_All_00210131_11 = "Set AD Threshold Value";

      SLang_All_00230107_01 = "Web Page File Download";
      SLang_All_00230107_02 = "Web Page File";
      SLang_All_00230107_03 = "File Type";
      SLang_All_00230107_04 = "File Name";
      SLang_All_00230107_05 = "Download";
      SLang_All_00230109_01 = "Progress:";
      SLang_All_00230109_02 = "Failed to read data";
      SLang_All_00230109_03 = "download successfully";
      SLang_All_00230109_04 = "Abnormal data reading";
      SLang_All_00230109_05 = "This model supports reading, not setting";
      SLang_All_00230111_01 = "Paper Near-End Sensor Setting";
      SLang_All_00230201_01 = "Bluetooth Function Settings";
      SLang_All_00230201_02 = "Turn on Bluetooth";
      SLang_All_00230201_03 = "Parameter Setting";
      SLang_All_00230201_04 = "Bluetooth Name：";
      SLang_All_00230201_05 = "Bluetooth Password：";
      SLang_All_00230201_06 = "Require Password";
      // Uses full-width parentheses and a fixed digit count, unlike SLang_Pos_00010033_11, which
      // takes the count as an argument.
      SLang_All_00230201_07 = "（4 Digits）";
      SLang_All_00230201_08 = "Bluetooth Parameter Restoration";
      SLang_All_00230201_09 = "Get the Bluetooth Program Version Number";
      SLang_All_00230201_10 = "Bluetooth Service Mask";
      SLang_All_00230201_11 = "Mask";
      SLang_All_00230201_12 = "Enter Program Upgrade Mode";
      SLang_All_00230201_13 = "Bluetooth MAC Address Setting";
      SLang_All_00230201_14 = "Applet Function";
      SLang_All_00230223_01 = "Left black label paper";
      // Language names used as selectable options. The 00240830 group adds three more of the same
      // kind.
      SLang_All_00230307_01 = "English";
      SLang_All_00230307_02 = "Chinese";
      SLang_All_00230411_01 = "Cutter Mode Setting";
      SLang_All_00230411_02 = "Cutter Mode";
      SLang_All_00230411_03 = "Not Fixed";
      SLang_All_00230411_04 = "Half Cut";
      SLang_All_00230411_05 = "Full Cut";
      // Suffix _15 is assigned between _05 and _06. Suffixes are field keys, not display order, so
      // reordering these lines changes nothing.
      SLang_All_00230411_15 = "Fixed without cutting";
      SLang_All_00230411_06 = "Attonity";
      SLang_All_00230411_07 = "Half cutter after starting up and closing the cover";
      SLang_All_00230411_08 = "Turn on the full cutter after closing the cover";
      SLang_All_00230411_09 = "After turning on and closing the cover, feed the paper half cutter";
      SLang_All_00230411_10 = "After turning on the machine and closing the cover, the paper is fully cut with a knife";
      SLang_All_00230411_11 = "Positioning after opening and closing the cover";
      SLang_All_00230411_12 = "Positioning the half cutter after opening and closing the cover";
      SLang_All_00230411_13 = "Positioning the full cutting knife after opening and closing the cover";
      SLang_All_00230423_01 = "AD Setting";
      SLang_All_00230423_02 = "Self check page displays WiFi password information";
      SLang_All_00230423_03 = "Display";
      SLang_All_00230423_04 = "Hide";
      SLang_All_00230509_01 = "LP809 Setting";
      SLang_All_00230509_02 = "Instruction Set Type";
      // SLang_All_00240508_02 holds this same text in a separate field.
      SLang_All_00230526_01 = "Please select UTF-8 mode";
      SLang_All_00230619_01 = "Paper cutting position";
      SLang_All_00230619_02 = "Remaining prints";
      SLang_All_00230710_01 = "Printer busy";
      SLang_All_00230710_02 = "Print stop positioning";
      SLang_All_00230808_01 = "Open black label";
      SLang_All_00230808_02 = "Print start position";
      SLang_All_00230808_03 = "Knife stop position";

      SLang_All_00230821_01 = "Startup action";
      SLang_All_00230821_02 = "Closing action";
      SLang_All_00230821_03 = "Paper feed button action";
      SLang_All_00230821_04 = "Paper feeding (positioning) rear half cutting";
      SLang_All_00230821_05 = "Paper feeding (positioning) rear full cutting";
      SLang_All_00230821_06 = "positioning";
      SLang_All_00230821_07 = "Positioning rear half cut";
      SLang_All_00230821_08 = "Positioning rear full cut";
      SLang_All_00230821_09 = "Bluetooth name with MAC address suffix";
      SLang_All_00230821_10 = "port settings";
      SLang_All_00230821_11 = "Ensure that the printer is closed and operated without paper";
      SLang_All_00231016_01 = "Temperature too high";
      SLang_All_00231016_02 = "Temperature too low";
      SLang_All_00231016_03 = "Low Voltage";
      SLang_All_00231016_04 = "Power error";
      SLang_All_00231016_05 = "Paper positioning failed";
      SLang_All_00231016_06 = "Feed After Close Cover";
      SLang_All_00231016_08 = "Feed And Retract After Close Cover";
      SLang_All_00231016_09 = "Printer not ready";
      SLang_All_00231021_01 = "Print mileage";
      SLang_All_00231021_02 = "Clear paper mileage";
      SLang_All_00231021_03 = "Clear print mileage";
      SLang_All_00231021_04 = "Clear printer runtime";
      SLang_All_00231021_05 = "Bluetooth name modification";
      SLang_All_00231021_06 = "Maintain Statistics";

      SLang_All_00231026_01 = "Shutdown waiting time";
      SLang_All_00231026_02 = "light";
      SLang_All_00231026_03 = "middle";
      SLang_All_00231026_04 = "dark";
      SLang_All_002311273_11 = "Branch testing tools";
      SLang_All_00231212_01 = "Beginning of bill";
      SLang_All_00231212_02 = "End of bill";
      SLang_All_00231212_03 = "Position";
      SLang_All_00231212_04 = "Image number";
      SLang_All_00231212_05 = "Left";
      SLang_All_00231212_06 = "Right";
      SLang_All_00231212_07 = "Center";
      SLang_All_00231212_08 = "LOGO Setting";
      SLang_All_00231212_09 = "none";

      SLang_All_00231220_01 = "Study";
      SLang_All_00231220_02 = "High speed printing mode";
      SLang_All_00231220_03 = "High quality printing mode";

      SLang_All_00240102_01 = "Print Width";
      SLang_All_00240102_02 = "Standby Time";

      // A one-line error label. It is assigned only in the English method, so it stays English
      // after a switch to Spanish.
      SLang_All_00240123_01 = "Invalid DNS";

      SLang_All_00240219_01 = "Horn switch";
      SLang_All_00240219_02 = "volume";
      SLang_All_00240219_03 = "Horn Setting";

      SLang_All_00240229_01 = "Barcode settings";
      SLang_All_00240229_02 = "Width setting";
      SLang_All_00240229_03 = "Width to Narrow Ratio";
      SLang_All_00240229_04 = "Wide";
      SLang_All_00240229_05 = "Narrow";
      // {0} receives the expected leading part of the firmware file name, for example "AB" gives
      // "...should start with AB".
      SLang_All_00240305_05 = "The firmware file of this printer is incorrect, the firmware should start with {0}";

      SLang_All_00240321_01 = "Black Label Detection Location";
      SLang_All_00240321_02 = "Bottom Left";
      SLang_All_00240321_03 = "Center";
      SLang_All_00240321_04 = "Broadcasting method";

      SLang_All_00240412_01 = "Paper Near End sensor";
      SLang_All_00240412_02 = "Photoelectric pair";
      SLang_All_00240412_03 = "Paper Near End";
      SLang_All_00240412_04 = "3-inch edge black label";
      SLang_All_00240412_05 = "Set";
      SLang_All_00240412_06 = "Cancel";

      SLang_All_00240508_01 = "Missing paper and reprinting";
      SLang_All_00240508_02 = "Please select UTF-8 mode";

      SLang_All_00240513_01 = "Ethernet Mode";
      SLang_All_00240513_02 = "Printer Networking";
      SLang_All_00240513_03 = "External Device Networking";
      SLang_All_00240513_04 = "Parameter Restoration";
      SLang_All_00240513_05 = "Single USB";
      SLang_All_00240513_06 = "Non single USB";
      SLang_All_00240513_07 = "Half Cutting Blade Steps";

      SLang_All_00240701_01 = "WiFi Flashing Light";
      // Both the degree sign and the spacing in these two rotation labels differ. They are
      // separate literals, so a matching style has to be applied to each one.
      SLang_All_00240701_02 = "Print 180 ° rotation setting";
      SLang_All_00240701_03 = "Normal";
      SLang_All_00240701_04 = "180°Rotation";

      SLang_All_00240830_01 = "German";
      SLang_All_00240830_02 = "French";
      SLang_All_00240830_03 = "Spanish";

      SLang_All_00240900_01 = "Web Files";
      SLang_All_00240900_02 = "Fonts Files";
      SLang_All_00240900_03 = "Firmware";
      SLang_All_00240900_04 = "Speed of progress";
      SLang_All_00240900_05 = "Download";
      // Three category names joined by commas in one field, matching the three separate labels _01
      // to _03 above.
      SLang_All_00240900_06 = "Firmware,Fonts,Web files download";
      SLang_All_00240900_07 = "Download successful";
      SLang_All_00240900_08 = "Download failed";

      SLang_All_00240900_10 = "Startup Mode Setting";
      SLang_All_00240900_11 = "Normal";
      SLang_All_00240900_12 = "Power on and start up";
      SLang_All_00240900_13 = "Post cutting action";
      SLang_All_00240900_14 = "No action";
      SLang_All_00240900_15 = "Open cash boxes 1 and 2";
      SLang_All_00240900_16 = "Open cash boxes 1";
      SLang_All_00240900_17 = "Open cash boxes 2";

      SLang_All_00240922_22 = "Box cover power on action setting";

      SLang_All_00240922_23 = "IP Setting";

      SLang_All_00241109_00 = "IP Address";
      SLang_All_00241109_01 = "Search";
      SLang_All_00241109_02 = "Set";
      // The trailing space lets a field name be appended directly. For example, adding "IP
      // Address" gives "Enter the correct IP Address".
      SLang_All_00241109_03 = "Enter the correct ";
      SLang_All_00241109_04 = "Select the printer whose IP you want to modify";

      SLang_All_00241209_00 = "The printer is not connected or the tool does not support this model";
      SLang_All_00241209_01 = "Please connect the printer via USB";
      // Ends with a full-width exclamation mark, like the other Chinese-punctuated entries.
      SLang_All_00241209_02 = "The cash box has been successfully opened！";
      SLang_All_00241209_03 = "Error: Opening the cash box failed";
      SLang_All_00241209_04 = "MAC used up";
      SLang_All_00241209_05 = "Firmware version";
      SLang_All_00241209_06 = "Head temperature";
      SLang_All_00241209_07 = "ADThreshold value";
      SLang_All_00241209_08 = "Paper near end";
      SLang_All_00241209_09 = "have paper";
      SLang_All_00241209_11 = "no paper";
      SLang_All_00241209_12 = "printing";
      SLang_All_00241209_13 = "ready";
      SLang_All_00241209_14 = "Open the lid";
      SLang_All_00241209_15 = "The feed button is pressed";
      SLang_All_00241209_16 = "Cutting blade error！";
      SLang_All_00241209_17 = "There are unrecoverable errors";
      SLang_All_00241209_18 = "Print head overheating";
      SLang_All_00241209_19 = "Factory Test";

      // Continuous-paper and label-paper names are repeated here as new fields. They are
      // independent of SLang_Pos_00010070_11 and SLang_Pos_00010072_11.
      SLang_All_00250219_00 = "Continuous paper";
      SLang_All_00250219_01 = "Label paper";
      SLang_All_00250219_02 = "3-inch black label on the right rear";
      SLang_All_00250219_03 = "3-inch black label on the left rear";
      SLang_All_00250219_04 = "After the black label, the middle";
      SLang_All_00250219_05 = "3-inch black label front left";
      SLang_All_00250219_06 = "3-inch black label on the front right";

      SLang_All_00250219_07 = "Switch";
      SLang_All_00250219_08 = "Port";
      SLang_All_00250219_09 = "Print data forwarding function";
      SLang_All_00250219_11 = "Press feed button action";
      SLang_All_00250219_12 = "Print Template";
      SLang_All_00250219_13 = "Cut paper";
      SLang_All_00250219_14 = "Feed line";
      SLang_All_00250219_15 = "QRCode Size";
      SLang_All_00250219_16 = "Paper retrieval detection";
      // Last English assignment. The Spanish method stops well before the SLang_All block, so
      // every SLang_All field keeps its English text after a switch to Spanish.
      SLang_All_00250219_17 = "Paper jam detection";
    }

    /// <summary>
    /// Assigns the Spanish set, covering only the SLang_Pos 00020xxx and 00030xxx keys and 00010007
    /// to 00010083. It leaves untouched the 00010001 and 00010002 pairs; the UTF8_, WifiEthernet_,
    /// WifiEthernetModel_ and Sn_ fields; 00010085 and 00010086; both IP messages; and every
    /// SLang_All field. Those keep the text from whichever method ran before, so InitLanguage_en_US
    /// followed by this method leaves SLang_All_00240412_06 reading "Cancel" while
    /// SLang_Pos_00030002_11 reads "Leer".
    /// </summary>
    public static void InitLanguage_es_VE()
    {
      // Several entries here keep the English literal. They are still overwritten on every call,
      // so the result is the same whichever method ran first.
      SLang_Pos_00020001_11 = "Printer Utility -- Version ";
      SLang_Pos_00020002_11 = "Printer Utility";
      SLang_Pos_00020003_11 = "Version";
      SLang_Pos_00020004_11 = "Number of cut";
      SLang_Pos_00020005_11 = "Maintenance Counter";
      SLang_Pos_00020006_11 = "Length Of Print";
      SLang_Pos_00020007_11 = "Length Of Print:";
      SLang_Pos_00020008_11 = "Muy bajo";
      SLang_Pos_00020009_11 = "Bajo";
      SLang_Pos_00020010_11 = "Standard";
      SLang_Pos_00020011_11 = "Grande";
      SLang_Pos_00020012_11 = "Estándar";
      SLang_Pos_00020013_11 = "SF Express";
      SLang_Pos_00020014_11 = "Zhongtong";
      SLang_Pos_00020015_11 = "Yuantong";
      SLang_Pos_00020016_11 = "Shentong";
      SLang_Pos_00020017_11 = "Huitong";
      SLang_Pos_00020018_11 = "Yunda";
      SLang_Pos_00020019_11 = "Todos los dias";
      SLang_Pos_00020020_11 = "Applet";
      SLang_Pos_00020021_11 = "Courier 100";
      SLang_Pos_00020022_11 = "Paquete postal";
      SLang_Pos_00020023_11 = "Kilo";
      SLang_Pos_00020024_11 = "Abrigo novato";
      // Ends in the full-width colon, while the English value of this field ends with ASCII ':'.
      SLang_Pos_00020025_11 = "Puerto de comunicación：";
      SLang_Pos_00030001_11 = "m";
      SLang_Pos_00030002_11 = "Leer";

      SLang_Pos_00010007_11 = "Se puede configurar";
      // Same zero-based and one-based numbering as the English hints, so an index shows the same
      // level in either language.
      SLang_Pos_00010008_11 = "0: muy bajo, 1: bajo, 2: estándar, 3: alto";
      SLang_Pos_00010009_11 = "1: muy bajo, 2: bajo, 3: estándar, 4: alto";
      SLang_Pos_00010010_11 = "Tipo de timbre";
      SLang_Pos_00010011_11 = "Zumbador incorporado";
      SLang_Pos_00010012_11 = "Puerto de caja 1 zumbador externo";
      SLang_Pos_00010013_11 = "Puerto de caja 2 zumbador externo";
      // Placeholder followed by the unit with no space. For example, 200 gives "200Milisegundos".
      SLang_Pos_00010014_11 = "{0}Milisegundos";

      SLang_Pos_00010016_11 = "Número de puntos impresos";
      SLang_Pos_00010017_11 = "Tiempo de calentamiento del cabezal";
      SLang_Pos_00010018_11 = "Tiempos de operación del cortador";
      SLang_Pos_00010018_12 = "Tiempos de operación del cortador:";
      SLang_Pos_00010019_11 = "Tiempo de ejecución de la impresora (minutos)";

      SLang_Pos_00010020_11 = "Claro";
      SLang_Pos_00010021_11 = "Cerrar";
      SLang_Pos_00010022_11 = "La instrucción se emitió con éxito.";

      SLang_Pos_00010023_11 = "Imprimir kilometraje";

      SLang_Pos_00010024_11 = "Configurar";
      SLang_Pos_00010025_11 = "Ajustes de configuración";
      SLang_Pos_00010026_11 = "Compruebe si el modelo es consistente";
      SLang_Pos_00010027_11 = "Función de applet";
      SLang_Pos_00010028_11 = "Adquisición de parámetros fallida !";
      SLang_Pos_00010029_11 = "Ingrese al modo OTA";
      SLang_Pos_00010030_11 = "Los modelos que admiten esta operación son {0}.";

      SLang_Pos_00010031_11 = "Nombre de Bluetooth：";
      SLang_Pos_00010031_12 = "Nombre de Bluetooth";
      SLang_Pos_00010032_11 = "Código de acceso Bluetooth：";
      SLang_Pos_00010032_12 = "Código de acceso Bluetooth";
      // Same single-argument form as the English text, so one call pattern serves both locales.
      SLang_Pos_00010033_11 = "({0} Dígitos)";
      SLang_Pos_00010034_11 = "Emparejamiento simple";
      SLang_Pos_00010035_11 = "Ver información de la nota";

      //公共层参数
      SLang_Pos_00010036_11 = "WIFI设置";
      // This block is overwritten on every call. Switching from English replaces the texts of
      // 00010037_12, 00010041, 00010042, 00010048, 00010049, 00010069 to 00010072 and 00010083
      // with the values assigned here.
      SLang_Pos_00010037_11 = "Wifi模式：";
      SLang_Pos_00010037_12 = "Wifi模式";
      SLang_Pos_00010038_11 = "Wifi开关：";
      SLang_Pos_00010038_12 = "Wifi开关";
      SLang_Pos_00010039_11 = "开";
      SLang_Pos_00010040_11 = "关";
      SLang_Pos_00010041_11 = "开启";
      SLang_Pos_00010042_11 = "关闭";
      SLang_Pos_00010043_11 = "[Wifi开关]开启时，Wifi模式等参数可以设置";
      SLang_Pos_00010044_11 = "[Wifi开关]关闭时，Wifi模式等参数无法设置";
      SLang_Pos_00010045_11 = "AP";
      SLang_Pos_00010046_11 = "STA";
      SLang_Pos_00010047_11 = "Wifi名称：";
      SLang_Pos_00010047_12 = "Wifi名称";
      SLang_Pos_00010048_11 = "读取";
      SLang_Pos_00010049_11 = "设置";
      SLang_Pos_00010050_11 = "打印机ID";
      SLang_Pos_00010051_11 = "打印机SN";
      SLang_Pos_00010052_11 = "厂家信息";
      SLang_Pos_00010053_11 = "打印机名称";
      SLang_Pos_00010054_11 = "机型";
      SLang_Pos_00010055_11 = "MAC地址";
      SLang_Pos_00010056_11 = "读取[{0}]失败！";
      SLang_Pos_00010057_11 = "[Wifi模式]为[AP]时，[STA]等参数无法设置";
      SLang_Pos_00010058_11 = "[Wifi模式]为[STA]时，[AP]等参数无法设置";
      SLang_Pos_00010061_11 = "请选择或输入[{0}]！";
      SLang_Pos_00010062_11 = "设置[{0}]失败！";
      SLang_Pos_00010063_11 = "设置[{0}]成功！";
      SLang_Pos_00010064_11 = "Wifi密码：";
      SLang_Pos_00010064_12 = "Wifi密码";
      SLang_Pos_00010066_11 = "是";
      SLang_Pos_00010067_11 = "否";
      SLang_Pos_00010068_11 = "重打功能开关";
      // The _12 field of this key repeats _11 without the full-width colon, the same pattern as in
      // the English method.
      SLang_Pos_00010069_11 = "纸张类型：";
      SLang_Pos_00010069_12 = "纸张类型";
      SLang_Pos_00010070_11 = "连续纸";
      SLang_Pos_00010071_11 = "黑标纸";
      SLang_Pos_00010072_11 = "标签纸";
      SLang_Pos_00010073_11 = "缝标纸";
      SLang_Pos_00010074_11 = "2寸黑标";
      SLang_Pos_00010075_11 = "3寸黑标";
      SLang_Pos_00010076_11 = "4寸黑标";
      SLang_Pos_00010077_11 = "[自动获得IP]为[是]时，[IP地址]等参数无法设置";
      SLang_Pos_00010078_11 = "[自动获得IP]为[否]时，[IP地址]等参数可以设置";
      SLang_Pos_00010079_11 = "IP地址：";
      SLang_Pos_00010079_12 = "IP地址";
      SLang_Pos_00010082_11 = "MAC地址：";
      SLang_Pos_00010082_12 = "MAC地址";
      // Last field this method sets. 00010085 and 00010086, which come right after it in the
      // English method, are not assigned here and keep their previous text.
      SLang_Pos_00010083_11 = "多链接功能";
    }


  }
}
