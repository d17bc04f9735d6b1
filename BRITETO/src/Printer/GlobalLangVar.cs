/*
 * Holds the program's user-facing text as static string fields and fills them for the current
 * culture. InitLanguage reads MY_CurCulture once and sets a language ID through LangSetLanguageID.
 * It then runs one or two culture fill methods, followed by InitLanguageFromD and
 * InitLanguage_Set_FromD_ToPos; those two come last, so their assignments win. es_VE, pt_BR and
 * ko_KR write English first and then overwrite it, zh_CN writes its Chinese literals directly, and
 * every other culture gets English. DoCreate and DoDestory only forward to LoadLangDll and
 * FreeLangDll, and the handle and delegate fields are static state shared by the whole class.
 */
using System;

namespace BRITETO.Printer
{
    public partial class GlobalLangVar
    {

        /// <summary>
        /// Static handle shared by the whole class; new IntPtr() yields IntPtr.Zero, so it reads as
        /// zero until something assigns it.
        /// </summary>
        public static System.IntPtr LangDllH = new System.IntPtr();

        #region //The_Delegate_

        //The_Delegate_

        public static Delegate_LangInit The_Delegate_LangInit = null;
        /// <summary>
        /// Like The_Delegate_LangInit, these delegate fields are static and start null; invoking
        /// one while it is still null throws NullReferenceException, so each must be assigned
        /// before any call goes through it.
        /// </summary>
        public static Delegate_LangSetLanguageID The_Delegate_LangSetLanguageID = null;
        public static Delegate_LangUnInit The_Delegate_LangUnInit = null;
        public static Delegate_LangGet The_Delegate_LangGet = null;
        public static Delegate_LangReadIni The_Delegate_LangReadIni = null;

        #endregion

        /// <summary>
        /// Does nothing beyond calling LoadLangDll; DoDestory likewise does nothing beyond calling
        /// FreeLangDll.
        /// </summary>
        public static void DoCreate()
        {
            LoadLangDll();
        }

        public static void DoDestory()
        {
            FreeLangDll();
        }

        /// <summary>
        /// Plain pass-through to _MY_CurCulture with no check of the value. Setting it refreshes no
        /// text, because InitLanguage reads it only once at its start; a new culture takes effect
        /// only when InitLanguage runs again.
        /// </summary>
        public static string MY_CurCulture
        {
            get
            {
                return _MY_CurCulture;
            }
            set
            {
                _MY_CurCulture = value;
            }
        }

        public static string GetCurCulture()
        {
            return MY_CurCulture;
        }

        /// <summary>
        /// Returns the field as it stands at call time, so the text matches the culture only after
        /// InitLanguage has filled it.
        /// </summary>
        public static string GetLang_Pos_00010003_11()
        {
            return SLang_Pos_00010003_11;
        }

        public static string GetLang_Pos_00010004_11()
        {
            return SLang_Pos_00010004_11;
        }

        /// <summary>
        /// Returns a fixed literal that depends neither on the culture nor on any InitLanguage run.
        /// </summary>
        public static string GetLang_Factory02()
        {
            return "(FTMODE)";
        }

        // 工厂模式
        public static string GetSLang_FactoryMode()
        {
            // Returns SLang_All_00210346_12 as it stands. InitLanguage_zh_CN does not assign that
            // field, so under zh_CN its text is whatever another assignment last gave it.
            return SLang_All_00210346_12;
        }

        public static void InitLanguage()
        {
            // The culture is read once here. The branches below compare it by exact match against
            // the GlobalConstVar culture constants in order, and the first match wins.
            string vCurCulture = GetCurCulture();
            bool VerDefault = false;
            // Set before the branch for every culture, so it stays "*" unless a fill method called
            // below assigns it; InitLanguage_zh_CN does not.
            SLang_Pos_00010005_11 = "*";

            // The zh_CN branch and the zh_TW branch call only their own fill method, with no
            // InitLanguage_en_US underneath. Any field that method skips keeps its value from
            // before this call, for example text left by an earlier InitLanguage run under another
            // culture.
            if (vCurCulture == GlobalConstVar.Culture_zh_CN)
            {
                LangSetLanguageID(GlobalConstVar.CV_LangID_Jtzw);
                InitLanguage_zh_CN();
            }
            else if (vCurCulture == GlobalConstVar.Culture_zh_TW)
            {
                LangSetLanguageID(GlobalConstVar.CV_LangID_Ftzw);
                InitLanguage_zh_TW();
            }
            else if (vCurCulture == GlobalConstVar.Culture_es_VE)
            {
                // es_VE, pt_BR and ko_KR are layered: English is written first, then the culture
                // method overwrites what it covers, so a field it omits shows English rather than
                // a stale value. Swapping the two calls would let English overwrite the
                // translation.
                LangSetLanguageID(GlobalConstVar.CV_LangID_Xbyy);
                InitLanguage_en_US();
                InitLanguage_es_VE();
            }
            else if (vCurCulture == GlobalConstVar.Culture_pt_BR)
            {
                LangSetLanguageID(GlobalConstVar.CV_LangID_Ptyy);
                InitLanguage_en_US();
                InitLanguage_pt_BR();
            }
            else if (vCurCulture == GlobalConstVar.Culture_ko_KR)
            {
                LangSetLanguageID(GlobalConstVar.CV_LangID_Hy);   ///语言序列号
                InitLanguage_en_US();
                InitLanguage_ko_KR();
            }
            else if (vCurCulture == GlobalConstVar.Culture_en_US)
            {
                // en_US takes the same path as an unknown culture. Both only set VerDefault, so
                // the English setup below is written in one place.
                VerDefault = true;
            }
            else
            {
                // Ver
                VerDefault = true;
            }

            // Default path: English language ID plus English texts. A culture such as fr_FR, which
            // matches no branch above, ends up exactly like en_US.
            if (VerDefault)
            {
                LangSetLanguageID(GlobalConstVar.CV_LangID_Yy);        ///语言序列号
                InitLanguage_en_US();
            }

            // These two steps run after the culture methods for every culture, so whatever they
            // assign overrides the culture's own text. InitLanguage_Set_FromD_ToPos has to stay
            // last: it copies SLang_All values into SLang_Pos fields, and if it ran earlier, a
            // culture method that sets the same fields would write over the mapped values.
            InitLanguageFromD();
            InitLanguage_Set_FromD_ToPos();

        }

        /// <summary>
        /// Copies eleven messages from PrinterConfigure.ResourceMine into SCmn_ fields;
        /// InitLanguage does not call it. The fields keep the strings read at call time, so the
        /// method has to run again for them to follow any later change in the source texts.
        /// </summary>
        public static void InitLanguage_ResourceMine_2()
        {
            SCmn_ResourceMine_SettingsSuccess = BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess;
            SCmn_ResourceMine_SavingSettingOK = BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK;
            SCmn_ResourceMine_SetOKRestaring = BRITETO.Printer.PrinterConfigure.ResourceMine.SetOKRestaring;
            SCmn_ResourceMine_SettingsFailure = BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure;
            SCmn_ResourceMine_WaitForRestaring = BRITETO.Printer.PrinterConfigure.ResourceMine.WaitForRestaring;
            SCmn_ResourceMine_InvalidIP = BRITETO.Printer.PrinterConfigure.ResourceMine.InvalidIP;
            SCmn_ResourceMine_InvalidSubnet = BRITETO.Printer.PrinterConfigure.ResourceMine.InvalidSubnet;
            SCmn_ResourceMine_InvalidGateway = BRITETO.Printer.PrinterConfigure.ResourceMine.InvalidGateway;
            SCmn_ResourceMine_PWDLenErr = BRITETO.Printer.PrinterConfigure.ResourceMine.PWDLenErr;
            SCmn_ResourceMine_RestoreFactorySetting = BRITETO.Printer.PrinterConfigure.ResourceMine.RestoreFactorySetting;
            SCmn_ResourceMine_RestoreOKRestaring = BRITETO.Printer.PrinterConfigure.ResourceMine.RestoreOKRestaring;
        }

        // 将  FactoryDll_00000001 到 引用映射
        public static void InitLanguage_Set_FromD_ToPos()
        {
            // Each line overwrites a SLang_Pos field that InitLanguage_zh_CN also sets, so zh_CN's
            // "纸张类型：", "连续纸", "黑标纸" and "标签纸" never survive InitLanguage. Mapping: 00210094_12
            // feeds 00010072, 00210094_13 feeds 00010071 and 00210094_11 feeds 00010070.
            SLang_Pos_00010072_11 = SLang_All_00210094_12;
            // Builds the label by appending the separator field. With zh_CN's
            // SLang_All_00010002_11 of "：" (full-width colon), a label "纸张类型" gives "纸张类型：", the
            // same text zh_CN writes directly to this field.
            SLang_Pos_00010069_11 = SLang_All_00210093_11 + SLang_All_00010002_11;
            SLang_Pos_00010071_11 = SLang_All_00210094_13;
            SLang_Pos_00010070_11 = SLang_All_00210094_11;
        }
        /// <summary>
        /// Writes Simplified Chinese literals straight into the shared static fields with no
        /// English base. Only the fields listed here change, and running it twice gives the same
        /// result; a field not listed keeps whatever value it had before.
        /// </summary>
        public static void InitLanguage_zh_CN()
        {
            // Ends with a space, unlike 00020002_11 and 00020003_11, so text concatenated after it
            // is separated by one space.
            SLang_Pos_00020001_11 = "打印机实用工具 -- 版本 ";
            SLang_Pos_00020002_11 = "打印机实用工具";
            SLang_Pos_00020003_11 = "版本";
            SLang_Pos_00020004_11 = "切刀操作次数";
            SLang_Pos_00020005_11 = "维护统计";
            SLang_Pos_00020006_11 = "头片打印长度";
            // Pairs such as 00020006_11/00020007_11 and 00010018_11/00010018_12 differ only by a
            // trailing colon; choose the field whose punctuation the caller needs.
            SLang_Pos_00020007_11 = "头片打印长度:";
            SLang_Pos_00020008_11 = "很低";
            SLang_Pos_00020009_11 = "低";
            SLang_Pos_00020010_11 = "标准";
            SLang_Pos_00020011_11 = "高";
            // Carries the same word as 00020010_11 but is a separate field, so editing one leaves
            // the other unchanged.
            SLang_Pos_00020012_11 = "标准";
            SLang_Pos_00020013_11 = "顺丰";
            SLang_Pos_00020014_11 = "中通";
            SLang_Pos_00020015_11 = "圆通";
            SLang_Pos_00020016_11 = "申通";
            SLang_Pos_00020017_11 = "汇通";
            SLang_Pos_00020018_11 = "韵达";
            SLang_Pos_00020019_11 = "天天";
            SLang_Pos_00020020_11 = "小程序";
            SLang_Pos_00020021_11 = "快递100";
            SLang_Pos_00020022_11 = "邮政小包";
            SLang_Pos_00020023_11 = "千牛";
            SLang_Pos_00020024_11 = "菜鸟裹裹";
            // Uses the full-width colon "：", while other labels here, such as 00020007_11, use an
            // ASCII colon.
            SLang_Pos_00020025_11 = "通信端口：";
            SLang_Pos_00030001_11 = "米";
            SLang_Pos_00030002_11 = "读取";
            SLang_Pos_00010001_11 = "信号灯闪烁延时时长";
            SLang_Pos_00010001_12 = "信号灯闪烁时长";
            UTF8_Pos_00010001_11 = "UTF-8输入模式：";
            WifiEthernet_Pos_00010001_11 = "wifi以太网切换设置";
            Sn_Pos_00010001_11 = "SN设置";
            Sn_Pos_00010001_12 = "恒达SN设置";
            WifiEthernetModel_Pos_00010001_11 = "模式：";
            WifiEthernetModelSet_Pos_00010001_11 = "设置";
            SLang_Pos_00010002_11 = "外置蜂鸣器鸣叫延时时长";
            SLang_Pos_00010002_12 = "外置蜂鸣器鸣叫时长";
            SLang_Pos_00010007_11 = "可以设置";
            // The same four levels in two numberings: 00010008_11 counts from 0 to 3 and
            // 00010009_11 from 1 to 4, so "标准" is 2 in one and 3 in the other. The text must match
            // the scale the setting really uses.
            SLang_Pos_00010008_11 = "0:很低,1:低,2:标准,3:高";
            SLang_Pos_00010009_11 = "1:很低,2:低,3:标准,4:高";
            SLang_Pos_00010010_11 = "蜂鸣器类型";
            SLang_Pos_00010011_11 = "内置蜂鸣器";
            SLang_Pos_00010012_11 = "钱箱口1外置蜂鸣器";
            SLang_Pos_00010013_11 = "钱箱口2外置蜂鸣器";
            // Composite format string whose {0} takes a number of milliseconds; formatting it with
            // 200 gives "200毫秒".
            SLang_Pos_00010014_11 = "{0}毫秒";
            SLang_Pos_00010016_11 = "已打印点行数";
            SLang_Pos_00010017_11 = "头片加热次数";
            SLang_Pos_00010018_11 = "切刀操作次数";
            SLang_Pos_00010018_12 = "切刀操作次数:";
            SLang_Pos_00010019_11 = "打印机运行时间(分钟)";
            SLang_Pos_00010020_11 = "清零";
            SLang_Pos_00010021_11 = "关闭";
            SLang_Pos_00010022_11 = "指令下发成功！";
            SLang_Pos_00010023_11 = "打印里程";
            SLang_Pos_00010024_11 = "设置";
            SLang_Pos_00010025_11 = "配置设置";
            SLang_Pos_00010026_11 = "检测机型是否一致";
            SLang_Pos_00010027_11 = "小程序功能";
            SLang_Pos_00010028_11 = "参数获取失败！";
            SLang_Pos_00010029_11 = "进入OTA模式";
            // {0} is filled with the text naming the supported models.
            SLang_Pos_00010030_11 = "支持此操作的机型有{0}.";

            SLang_Pos_00010031_11 = "蓝牙名称：";
            SLang_Pos_00010031_12 = "蓝牙名称";
            SLang_Pos_00010032_11 = "蓝牙密码：";
            SLang_Pos_00010032_12 = "蓝牙密码";
            // {0} is a digit count, so 4 gives "(4个数字)"; SLang_All_00230201_07 instead fixes the
            // count at 4 inside the text.
            SLang_Pos_00010033_11 = "({0}个数字)";
            SLang_Pos_00010034_11 = "简单配对";
            SLang_Pos_00010035_11 = "查看备注信息";

            SLang_Pos_00010036_11 = "WIFI设置";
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
            // {0} takes the name of the item that failed, so "MAC地址" gives "读取[MAC地址]失败！";
            // 00010061_11 to 00010063_11 use the same bracket pattern.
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

            // InitLanguage_Set_FromD_ToPos replaces these four fields (00010069_11 to 00010072_11)
            // at the end of InitLanguage, so editing them here has no visible effect. 00010069_12
            // and 00010073_11 onward are not remapped.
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

            SLang_Pos_00010083_11 = "多链接功能";

            SLang_Pos_00010085_11 = "里程查询";
            SLang_Pos_00010086_11 = "里程值";


            // The address ranges exist only in the message text; nothing here checks an address
            // against them.
            SLang_Pos_Ip = "ip格式不正确(192.168.1.1 ~ 192.168.254.254)";
            SLang_Pos_Ip2 = "ip格式不正确(1.0.0.0 ~ 223.255.255.255)";

            SLang_All_00210006_12 = "纸将近侦测:";

            SLang_All_00221215_01 = "纵向边距";
            SLang_All_00221215_02 = "横向边距";
            SLang_All_00221215_03 = "横向打印位置";
            SLang_All_00221215_04 = "纵向打印位置";
            SLang_All_00221215_05 = "打印方向（页模式）";
            SLang_All_00221215_06 = "打印区域高";
            SLang_All_00221215_07 = "打印区域宽";
            SLang_All_00221215_08 = "光电对到加热线距离";
            SLang_All_00221215_09 = "打印前回退距离";
            SLang_All_00221215_10 = "打印机走纸";
            // 00221215_11 to 00221215_14 each pack several options into one string separated by
            // ASCII commas. If the list is read by position, a translation has to keep both the
            // order and the count of the items.
            SLang_All_00221215_11 = "连续纸,标签纸(回收纸卷),标签纸(不回收纸卷)";
            SLang_All_00221215_12 = "页模式,标准模式（行模式）";
            SLang_All_00221215_13 = "从左到右,从下到上,从右到左,从上到下";
            SLang_All_00221215_14 = "卷纸马达回退,卷纸马达前进,回退,前进";
            SLang_All_00221215_15 = "页模式下设置打印区域";
            SLang_All_00210350_11 = "打印测试文本";
            SLang_All_00210275_11 = "载入方式";
            SLang_All_00210275_51 = "方法";
            SLang_All_00210191_54 = "[{0}]串口设置";
            SLang_All_00210191_55 = "语言与字符设置";
            SLang_All_00210305_11 = "切刀设置";
            SLang_All_00210304_11 = "蜂鸣器设置";
            SLang_All_00210218_11 = "代码页";
            SLang_All_00210092_15 = "简体中文";
            SLang_All_00210092_16 = "繁体中文";

            SLang_All_00221226_01 = "启用蜂鸣器";
            SLang_All_00221226_02 = "蜂鸣器音量";
            SLang_All_00221226_03 = "内置蜂鸣器";
            SLang_All_00221226_04 = "切刀后响鸣";
            SLang_All_00221226_05 = "响鸣次数";
            SLang_All_00221226_06 = "响鸣时长";
            SLang_All_00221226_07 = "响鸣间隔";
            SLang_All_00221226_08 = "切刀后响鸣";
            SLang_All_00221226_09 = "响鸣次数";

            SLang_All_00210131_11 = "AD阈值";

            // 网页下载
            SLang_All_00230107_01 = "网页文件下载";
            SLang_All_00230107_02 = "网页文件";
            SLang_All_00230107_03 = "文件类型";
            SLang_All_00230107_04 = "文件名称";
            SLang_All_00230107_05 = "下载";
            SLang_All_00230109_01 = "进度:";
            SLang_All_00230109_02 = "读取数据失败";
            SLang_All_00230109_03 = "下载成功";
            SLang_All_00230109_04 = "读取数据异常";
            SLang_All_00230109_05 = "此机型支持读取，不支持设置";

            // 纸将尽设置
            SLang_All_00230111_01 = "纸将尽传感器设置";

            // Assigns SLang_Pos_00010037_12 a second time within this method. This later line
            // wins, so the field ends as "WiFi模式", not "Wifi模式".
            SLang_Pos_00010037_12 = "WiFi模式";

            SLang_All_00230201_01 = "蓝牙功能设置";
            SLang_All_00230201_02 = "开启蓝牙";
            SLang_All_00230201_03 = "参数设置";

            SLang_All_00230201_04 = "蓝牙名称：";

            SLang_All_00230201_05 = "蓝牙密码：";
            SLang_All_00230201_06 = "需要密码";
            SLang_All_00230201_07 = "（4个数字）";

            SLang_All_00230201_08 = "蓝牙参数还原";

            SLang_All_00230201_09 = "获取蓝牙程序版本号";
            SLang_All_00230201_10 = "蓝牙服务掩码";
            SLang_All_00230201_11 = "掩码";
            SLang_All_00230201_12 = "进入程序升级模式";
            SLang_All_00230201_13 = "蓝牙MAC地址设置";
            SLang_All_00230201_14 = "小程序功能";

            SLang_All_00230223_01 = "左黑标纸";

            SLang_All_00230307_01 = "英文";
            SLang_All_00230307_02 = "中文";

            SLang_All_00230411_01 = "切刀模式设置";
            SLang_All_00230411_02 = "切刀模式";
            SLang_All_00230411_03 = "不固定";
            SLang_All_00230411_04 = "半切";
            SLang_All_00230411_05 = "全切";
            SLang_All_00230411_15 = "固定不切";
            SLang_All_00230411_06 = "无动作";
            SLang_All_00230411_07 = "开机合盖后半切刀";
            SLang_All_00230411_08 = "开机合盖后全切刀";
            SLang_All_00230411_09 = "开机合盖后走纸半切刀";
            SLang_All_00230411_10 = "开机合盖后走纸全切刀";
            SLang_All_00230411_11 = "开机合盖后定位";
            SLang_All_00230411_12 = "开机合盖后定位半切刀";
            SLang_All_00230411_13 = "开机合盖后定位全切刀";

            SLang_All_00230423_01 = "AD设置";
            SLang_All_00230423_02 = "自检页显示WiFi密码信息";
            SLang_All_00230423_03 = "显示";
            SLang_All_00230423_04 = "隐藏";

            SLang_All_00230509_01 = "LP809设置";
            SLang_All_00230509_02 = "指令集类型";
            SLang_All_00230526_01 = "请选择UTF-8模式";
            SLang_All_00230619_01 = "切纸位置";
            SLang_All_00230619_02 = "剩余打印数";

            SLang_All_00230710_01 = "打印机忙";
            SLang_All_00230710_02 = "打印停止定位";

            SLang_All_00230808_01 = "打开黑标";
            SLang_All_00230808_02 = "打印起始位置";
            SLang_All_00230808_03 = "切刀停止位置";

            SLang_All_00230821_01 = "开机动作";
            SLang_All_00230821_02 = "合盖动作";
            SLang_All_00230821_03 = "走纸键动作";
            SLang_All_00230821_04 = "走纸（定位）后半切";
            SLang_All_00230821_05 = "走纸（定位）后全切";
            SLang_All_00230821_06 = "定位";
            SLang_All_00230821_07 = "定位后半切";
            SLang_All_00230821_08 = "定位后全切";
            SLang_All_00230821_09 = "蓝牙名称加MAC地址后缀";
            SLang_All_00230821_10 = "端口设置";
            SLang_All_00230821_11 = "保证打印机已盒盖，且不放纸的状态下操作";

            // 231016部分客户设备要求新的设备状态提示语翻译
            SLang_All_00231016_01 = "温度过高";
            SLang_All_00231016_02 = "温度过低";
            SLang_All_00231016_03 = "电压过低";
            SLang_All_00231016_04 = "电源错误";
            SLang_All_00231016_05 = "定位失败";
            SLang_All_00231016_06 = "合盖后走纸";
            SLang_All_00231016_07 = "启用合盖定位";
            SLang_All_00231016_08 = "合盖定位并回退";
            SLang_All_00231016_09 = "打印机未就绪";

            // 231021
            SLang_All_00231021_01 = "打印里程";
            SLang_All_00231021_02 = "走纸里程清零";
            SLang_All_00231021_03 = "打印里程清零";
            SLang_All_00231021_04 = "打印机运行时间清零";
            SLang_All_00231021_05 = "蓝牙名称修改";
            SLang_All_00231021_06 = "维护统计";

            SLang_All_00231026_01 = "关机等待时间";

            SLang_All_00231026_02 = "淡";
            SLang_All_00231026_03 = "中";
            SLang_All_00231026_04 = "浓";

            SLang_All_002311273_11 = "网点测试工具";
            SLang_All_00231212_01 = "票据开头";
            SLang_All_00231212_02 = "票据结尾";
            SLang_All_00231212_03 = "位置";
            SLang_All_00231212_04 = "图片编号";
            SLang_All_00231212_05 = "左边";
            SLang_All_00231212_06 = "右边";
            SLang_All_00231212_07 = "中间";
            SLang_All_00231212_08 = "LOGO设置";
            SLang_All_00231212_09 = "无";
            SLang_All_00231220_01 = "学习";
            SLang_All_00231220_02 = "高速打印模式";
            SLang_All_00231220_03 = "高质量打印模式";
            SLang_All_00240102_01 = "打印宽度";
            SLang_All_00240102_02 = "待机时间";

            SLang_All_00240123_01 = "无效的DNS";

            // 240219
            SLang_All_00240219_01 = "喇叭开关";
            SLang_All_00240219_02 = "音量";
            SLang_All_00240219_03 = "喇叭设置";

            //240229
            SLang_All_00240229_01 = "条码设置";
            SLang_All_00240229_02 = "宽窄设置";
            SLang_All_00240229_03 = "宽窄比例";
            SLang_All_00240229_04 = "宽";
            SLang_All_00240229_05 = "窄";

            // {0} takes the firmware name prefix that the message says the firmware must start
            // with.
            SLang_All_00240305_05 = "这台打印机的固件文件错误，必须使用以{0}开头的固件";

            SLang_All_00210067_11 = "打印机固件版本更新";
            SLang_All_00210067_12 = "检查固件更新";
            // {0} takes a version string, as does the {0} in 00210077_11.
            SLang_All_00210068_11 = "已有新版本：{0}";
            SLang_All_00210069_11 = "立即前往";
            SLang_All_00210070_11 = "立即更新";
            SLang_All_00210071_11 = "打印机固件版本检测失败！";
            SLang_All_00210072_11 = "已经是最新版本！";
            SLang_All_00210073_11 = "系统选项";
            SLang_All_00210074_11 = "打印机固件版本更新接口URL";
            SLang_All_00210075_11 = "版本更新";
            SLang_All_00210076_11 = "打印机固件当前版本";
            SLang_All_00210077_11 = "检测到打印机固件最新版本为{0}";
            SLang_All_00210078_11 = "检测打印机固件最新版本失败！";
            SLang_All_00210079_11 = "启动时弹出打印机固件版本更新界面";
            SLang_All_00210080_11 = "打印机固件";
            SLang_All_00210080_12 = "固件";
            SLang_All_00210193_11 = "硬件信息";
            SLang_All_00210193_12 = "硬件信息配置";
            SLang_All_00210193_13 = "功能设置";
            SLang_All_00210193_14 = "打印机配置设置";
            SLang_All_00210172_13 = "高级设置...";
            SLang_All_00210263_11 = "指令测试";
            SLang_All_00210168_16 = "前侦测学习";
            // Full-width colon that InitLanguage_Set_FromD_ToPos appends to SLang_All_00210093_11
            // to build SLang_Pos_00010069_11.
            SLang_All_00010002_11 = "：";

            // 240321
            SLang_All_00240321_01 = "黑标侦测位置";
            SLang_All_00240321_02 = "左下";
            SLang_All_00240321_03 = "居中";
            SLang_All_00240321_04 = "播报方式";

            // 240412
            SLang_All_00240412_01 = "纸将尽传感器";
            SLang_All_00240412_02 = "光电对";
            SLang_All_00240412_03 = "纸将尽";
            SLang_All_00240412_04 = "3寸边缘黑标";
            SLang_All_00240412_05 = "设置";
            SLang_All_00240412_06 = "取消";

            // 240508
            SLang_All_00240508_01 = "缺纸重打";

            // 240513
            SLang_All_00240508_02 = "请选择UTF-8模式";
            SLang_All_00240513_01 = "以太网模式";
            SLang_All_00240513_02 = "打印机联网";
            SLang_All_00240513_03 = "外接设备联网";
            SLang_All_00240513_04 = "参数还原";
            SLang_All_00240513_05 = "单USB";
            SLang_All_00240513_06 = "非单USB";

            SLang_All_00240513_07 = "半切切刀步数";
            // 240701
            SLang_All_00240701_01 = "WiFi闪烁灯";
            SLang_All_00240701_02 = "打印180°旋转设置";
            SLang_All_00240701_03 = "正常";
            SLang_All_00240701_04 = "180°旋转";

            // 240830
            SLang_All_00240830_01 = "德语";
            SLang_All_00240830_02 = "法语";
            SLang_All_00240830_03 = "西班牙语";

            // 240900
            SLang_All_00240900_01 = "网页文件";
            SLang_All_00240900_02 = "字库文件";
            SLang_All_00240900_03 = "固件";

            SLang_All_00240900_04 = "进度";
            SLang_All_00240900_05 = "下载";
            SLang_All_00240900_06 = "固件，字库，网页文件下载";
            SLang_All_00240900_07 = "下载成功";
            SLang_All_00240900_08 = "下载失败";
            SLang_All_00240900_10 = "开机方式设置";

            SLang_All_00240900_11 = "正常";
            SLang_All_00240900_12 = "上电开机";
            SLang_All_00240900_13 = "切刀后动作";

            SLang_All_00240900_14 = "无动作";
            SLang_All_00240900_15 = "钱箱0和1开启";
            SLang_All_00240900_16 = "钱箱0开启";
            SLang_All_00240900_17 = "钱箱1开启";
            // 240922
            SLang_All_00240922_22 = "盒盖上电动作设置";
            SLang_All_00240922_23 = "IP设置";

            SLang_All_00241109_00 = "IP地址";
            SLang_All_00241109_01 = "搜索";
            SLang_All_00241109_02 = "设置";
            SLang_All_00241109_03 = "输入正确的";
            SLang_All_00241109_04 = "选择要修改IP的打印机";

            SLang_All_00241209_00 = "未连接打印机或者工具不支持该机型";
            SLang_All_00241209_01 = "请通过USB连接打印机";
            SLang_All_00241209_02 = "钱箱打开成功！";
            SLang_All_00241209_03 = "错误： 钱箱打开失败!";

            SLang_All_00241209_04 = "MAC已用完";
            SLang_All_00241209_05 = "固件版本";
            SLang_All_00241209_06 = "头片温度";
            SLang_All_00241209_07 = "AD阈值";
            SLang_All_00241209_08 = "纸将尽";
            SLang_All_00241209_09 = "有纸";
            // 241201
            SLang_All_00241209_11 = "缺纸";
            SLang_All_00241209_12 = "打印中";
            SLang_All_00241209_13 = "就绪";
            SLang_All_00241209_14 = "开盖";
            SLang_All_00241209_15 = "进纸按钮被按下";
            SLang_All_00241209_16 = "切刀错误！";
            SLang_All_00241209_17 = "有不可恢复的错误";
            SLang_All_00241209_18 = "打印头过热";
            SLang_All_00241209_19 = "工厂测试";

            // 250219
            SLang_All_00250219_00 = "连续纸";
            SLang_All_00250219_01 = "标签纸";
            SLang_All_00250219_02 = "3寸黑标后右";
            SLang_All_00250219_03 = "3寸黑标后左";
            SLang_All_00250219_04 = "黑标后中";
            SLang_All_00250219_05 = "3寸黑标前左";
            SLang_All_00250219_06 = "3寸黑标前右";
            SLang_All_00250219_07 = "开关";
            SLang_All_00250219_08 = "端口";
            SLang_All_00250219_09 = "打印数据转发功能";
            // 250324
            SLang_All_00250219_11 = "走纸键功能";
            // 250402
            SLang_All_00250219_12 = "打印模板";
            SLang_All_00250219_13 = "切纸";
            SLang_All_00250219_14 = "走纸";
            // 250415
            SLang_All_00250219_15 = "二维码尺寸";

            // 250422
            SLang_All_00250219_16 = "取纸侦测";
            // Last assignment of the method. A key added here appears only under zh_CN; the es_VE,
            // pt_BR, ko_KR and default paths show it only if InitLanguage_en_US assigns it, and
            // zh_TW only if InitLanguage_zh_TW does.
            SLang_All_00250219_17 = "卡纸侦测";

        }

    }
}
