/*
 * Holds shared settings as public static fields: a few Boolean and string flags that carry
 * run-time state, and many string values that either name one model or tag, or list model names
 * joined by '/', ',' or a backslash. Many entries are built by joining the four protocol lists
 * (TSPL, CPCL, ZPL, ESC), by copying another field, or by reading values from GlobalPrintConst and
 * cls_PrinterList. C# runs these initializers once, top to bottom within this file, so a field
 * that reads another must stay below it. None is const or readonly, and reassigning a field later
 * leaves every derived field on the text it captured.
 */
using System;

namespace BRITETO.Printer
{
    public partial class GlobalConst
    {
        /// <summary>
        /// Starts false and, unlike the string tables below, holds run-time state. Being static, it
        /// is one value shared by all code in the process, so an assignment made by one window is
        /// what every later reader sees.
        /// </summary>
        public static Boolean IsFactory = false;     //在主窗口根据是否是工厂模式而赋值
        public static Boolean IsShowNetSetting = false; //显示网络
        public static Boolean IsDQA = false;   //是否国内
        /// <summary>
        /// Defaults to true, so logging is on from start-up. Only an explicit assignment of false
        /// turns it off, and that lasts until something assigns true again.
        /// </summary>
        public static Boolean IsWriteLog = true;   //点击连接测试的时候，是否停止记录LOG，不记录，连接速度会变快一些
        public static Boolean Isi9Cut = false;   //是否i9全切
        public static Boolean Idlft = false; //panr + N31B ra.。  判断口音
        /// <summary>
        /// Starts as the empty string, not null, so calls such as Length or Equals on it do not
        /// throw NullReferenceException before a culture name is stored.
        /// </summary>
        public static string CurCulture = "";
        /// <summary>
        /// Starts false for the whole process. The field adds no locking of its own, so the callers
        /// that share it across threads decide the order of its reads and writes.
        /// </summary>
        public static Boolean hased = false;//是否发送过指令，因为COM口检测采用多线程，不能重复复值

        //打印机型号
        public static string Briteto_Printer1400 = "Printer-1400";
        /// <summary>
        /// Single model names as literals. Briteto_R9 holds the two-character text "R9", which also
        /// occurs inside any longer name that contains those two characters, so a plain substring
        /// test for it is broad.
        /// </summary>
        public static string Briteto_LORVITEC_i8 = "LORVITEC-i8";
        public static string Briteto_R9 = "R9";//R9逛默认有一个打印机名称
        public static string Briteto_TP80BE__QUADETEC = "TP80BE-QUADETEC";
        public static string Briteto_TP808 = "TP808";
        public static string Briteto_TP808__PR_7120 = "TP808 PR-7120";
        public static string Mdl_R42P = "R42P";
        /// <summary>
        /// The value itself contains "//", a space and a period. It would read as extra separators
        /// if it were ever joined into a slash-separated list like the ones below.
        /// </summary>
        public static string Mdl_VER92____Co_IxdaRa = "VER92// Co.IxdaRa";
        /// <summary>
        /// Slash-separated list. "R42" here is also the exact text of
        /// FTN_ComBaudRate_ValueDoStyle__02 and a prefix of "R42P" in Mdl_R42P, so a plain
        /// substring test for "R42" matches both models.
        /// </summary>
        public static string AllPrinter = "LPQ/LPT//R42/KM200T/KM200N/KM218BT";

        /// <summary>
        /// Initialized to "" rather than null, so string methods can be called on it before any
        /// assignment.
        /// </summary>
        public static string HaveTwoProtocol = "";



        /// <summary>
        /// 升达协议类型
        /// </summary>
        public static string GDSGetProtocol = "";

        /// <summary>
        /// The value equals the field's name. Many tag fields below follow the same pattern, so
        /// comparing against the field rather than a retyped literal keeps both sides in step if
        /// the text changes.
        /// </summary>
        public static string StarProtocol = "StarProtocol";

        //2019 04 01 
        //所有的机型，按照协议分类，
        //1 TSPL协议的打印机机型， 
        public static string TSPL_PrinterList = "TP900I/DL886W2/D41DH/DL888CTWZ/DL888C1/DL888TZ/DL886B1/DL888T1/DL887Z/D31BT/DL886C16Y/DL890T1/DL886C16C/DL881B1/";
        //2 CPCL协议的打印机机型
        public static string CPCL_PrinterList = "DL888C1/DL888TZ/DL886B1/DL888T1/DL887Z/D31BT/DL886C16Y/DL890T1/DL886C16C/DL881B1/D31CD";
        //3 ZPL协议的打印机机型
        public static string ZPL_PrinterList = "DPL-B1/SENOR1/SZ300/MP-2/Printer-700/SPL-900U/";
        //4 ESC协議
        public static string ESC_PrinterList = "Printer-2900/Printer-730/Printer-9050/Printer-2000/";
        //如果是以上四種類型就不大部分測試項目就不能測試
        public static string CheckProtocol = TSPL_PrinterList + CPCL_PrinterList + ZPL_PrinterList + ESC_PrinterList;

        //标志页无需设置打印模式
        public static string FTN_N_CheckProtocol_Type1 = TSPL_PrinterList + CPCL_PrinterList + ZPL_PrinterList;

        /// <summary>
        /// Built from TSPL_PrinterList and CPCL_PrinterList when the type initializes. C# runs
        /// these initializers top to bottom, so both lists must stay declared earlier in this file;
        /// otherwise they would still be null at that point and add nothing to the result. Worked
        /// trace: TSPL ends in "DL881B1/" and CPCL starts with "DL888C1/", so the joined text reads
        /// "...DL881B1/DL888C1/...".
        /// </summary>
        public static string FTN_SetCmd_AccordingProtocol_Type1 = TSPL_PrinterList + CPCL_PrinterList;
        /// <summary>
        /// Joins TSPL, CPCL and ZPL just as FTN_N_CheckProtocol_Type1 does, but as a separate
        /// string captured at initialization. Assigning one of these two fields later does not
        /// update the other.
        /// </summary>
        public static string FTN_Set_All_GetAndSetType01_NumKey = TSPL_PrinterList + CPCL_PrinterList + ZPL_PrinterList;
        /// <summary>
        /// ZPL ends in "SPL-900U/" and ESC begins with "Printer-2900/", so the join reads
        /// "...SPL-900U/Printer-2900/..." with one slash between the two lists.
        /// </summary>
        public static string FTN_Set_All_GetAndSetType02_StrKey = ZPL_PrinterList + ESC_PrinterList;
        /// <summary>
        /// Covers every protocol list except TSPL. A name that occurs only in TSPL_PrinterList,
        /// such as TP900I, is therefore absent from this value.
        /// </summary>
        public static string FTN_Set_All_GetAndSetType05_Cmd01Key = CPCL_PrinterList + ZPL_PrinterList + ESC_PrinterList;

        /// <summary>
        /// Holds the text TSPL_PrinterList had when the type initialized. Strings are immutable and
        /// each field is separate, so a later assignment to TSPL_PrinterList leaves this copy, and
        /// every other field set from that list, unchanged.
        /// </summary>
        public static string FTN_Com_AllPara_OfTemp1__SupportStyle__02_IsN = TSPL_PrinterList;

        /// <summary>
        /// 命令为1B 1B 00 xx/TP808
        /// 新的命令为  报文头 80 报文长度 01 操作长度 61 功能码 xx 数据 xx /TP80N
        /// </summary>
        public static string FTN_ComBritetoCfgCom_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = TSPL_PrinterList;

        /// <summary>
        /// Styles 01 and 04 for the baud rate hold the identical TSPL text. A caller that tests
        /// both will find a model in each, so the order in which the styles are tested decides
        /// which one applies.
        /// </summary>
        public static string FTN_ComBaudRate_GetAndSetStyle__01_RIsY_WIsY = TSPL_PrinterList;
        public static string FTN_ComBaudRate_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = TSPL_PrinterList;
        /// <summary>
        /// Literal "DL-888TW" with a hyphen. The DL names in the protocol lists, such as "DL888TZ",
        /// have no hyphen, so searching those lists for this text finds nothing.
        /// </summary>
        public static string FTN_ComBaudRate_ValueDoStyle__01_DL_888TW = "DL-888TW";
        /// <summary>
        /// The text "R42" is also the start of "R42P", so any substring comparison against this
        /// value treats both models alike.
        /// </summary>
        public static string FTN_ComBaudRate_ValueDoStyle__02 = "R42";

        /// <summary>
        /// The data-bit, stop-bit, parity and flow-control entries that follow repeat the baud-rate
        /// pattern. Their 01 and 04 styles both copy the TSPL list, and their value styles are the
        /// literals "DL-888TW" and "R42".
        /// </summary>
        public static string FTN_ComDataBit_GetAndSetStyle__01_RIsY_WIsY = TSPL_PrinterList;
        public static string FTN_ComDataBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = TSPL_PrinterList;

        public static string FTN_ComStopBit_GetAndSetStyle__01_RIsY_WIsY = TSPL_PrinterList;
        public static string FTN_ComStopBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = TSPL_PrinterList;
        /// <summary>
        /// Same "DL-888TW" literal as the baud-rate and flow-control value styles. The three are
        /// separate fields, so reassigning one does not change the others.
        /// </summary>
        public static string FTN_ComStopBit_ValueDoStyle__01_DL_888TW = "DL-888TW";

        public static string FTN_ComParityCheck_GetAndSetStyle__01_RIsY_WIsY = TSPL_PrinterList;
        public static string FTN_ComParityCheck_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = TSPL_PrinterList;

        public static string FTN_ComFlowControl_GetAndSetStyle__01_RIsY_WIsY = TSPL_PrinterList;
        public static string FTN_ComFlowControl_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = TSPL_PrinterList;
        public static string FTN_ComFlowControl_ValueDoStyle__01_DL_888TW = "DL-888TW";
        /// <summary>
        /// Same "R42" literal as FTN_ComBaudRate_ValueDoStyle__02. As text it is also a prefix of
        /// "R42P".
        /// </summary>
        public static string FTN_ComFlowControl_ValueDoStyle__02 = "R42";

        /// <summary>
        /// 说明： 0    软件功能总开脚本
        ///        1    工厂设置
        ///        2    看RS232口16进制数值
        ///        3    看Ethernet口16进制数值
        ///        4    看WIFI现在无数值
        /// </summary>
        public static string FTN_Permission_Set_CommPort_SetIsN = TSPL_PrinterList;
        public static string FTN_Permission_Set_CommPort_WhenNotFactory_SetIsN = TSPL_PrinterList; //工厂模式中查询为N，退出工厂模式才查询参数N

        //--------------------------------------------45
        //无用，此机型不知道参数详细 2017年4月6日工厂记录 5.4"
        public static string FTN_Rj45ComBaudRate_GetAndSetStyle__01_RIsY_WIsY = TSPL_PrinterList;
        //无用，此机型不知道参数详细 2017年4月6日工厂记录 5.4"
        public static string FTN_Rj45ComDataBit_GetAndSetStyle__01_RIsY_WIsY = TSPL_PrinterList;
        //无用，此机型不知道参数详细 2017年4月6日工厂记录 5.4"
        public static string FTN_Rj45ComStopBit_GetAndSetStyle__01_RIsY_WIsY = TSPL_PrinterList;
        //无用，此机型不知道参数详细 2017年4月6日工厂记录 5.4"
        public static string FTN_Rj45ComParityCheck_GetAndSetStyle__01_RIsY_WIsY = TSPL_PrinterList;
        //无用，此机型不知道参数详细 2017年4月6日工厂记录 5.4"
        public static string FTN_Rj45ComFlowControl_GetAndSetStyle__01_RIsY_WIsY = TSPL_PrinterList;


        //2017-3-14因为TP808/TP809无Ethernet
        public static string FTN_Ethernet_BritetoCfgEthernet_GetAndSetStyle__01_RIsY_WIsY = TSPL_PrinterList;
        /// <summary>
        /// Another TSPL copy, like the ethernet get-and-set style above it. A model found in one of
        /// these ethernet entries is found in all of them.
        /// </summary>
        public static string FTN_Ethernet_BritetoCfgEthernet_BritetoCfgWifi_SelOne__01_IsY = TSPL_PrinterList;

        public static string FTN_ToSetIpOrOther1_WhenDhcpIsY__IsN = TSPL_PrinterList;

        public static string FTN_Ethernet_tabpUserParaB_Visible__01_IsY = TSPL_PrinterList;
        /// <summary>
        /// The name says read N, write Y, yet the value is the same TSPL text as the read-and-write
        /// ethernet entry. A model in TSPL therefore matches both styles.
        /// </summary>
        public static string FTN_EthernetIpLockOrUnlock_GetAndSetStyle__02_RIsN_WIsY = TSPL_PrinterList;

        //文件升级
        public static string Lorvitec_Download_Bin = "******09";

        public static string Lorvitec_Download_FileVersion = "2.0.2.4";//最新版本程序-升级后4位小数;
        /// <summary>
        /// Four dotted numeric parts like the entry above, so Version.Parse accepts it and gives 3,
        /// 3, 0, 0.
        /// </summary>
        public static string Lorvitec_Download_FileVersion4 = "3.3.0.0"; //最新版本程序-升级后少于100个包
        /// <summary>
        /// Unlike the two entries above, this text carries a prefix, underscores and a build
        /// suffix. Version.Parse throws FormatException for it, so it can only be matched as exact
        /// text.
        /// </summary>
        public static string Lorvitec_Download_FileVersion3 = "FuncMCU_V3.3.0_Build 1208";  //最新版本程序-升级后3位小数;

        //蓝牙
        public static string FTN_FormSetBTFunction_tabpA_Visible_IsY = TSPL_PrinterList;
        /// <summary>
        /// Tab B visibility copies TSPL, while the tab's text for factory style 02 below copies
        /// ESC. The two lists share no model name.
        /// </summary>
        public static string FTN_FormSetBTFunction_tabpB__Visible_WhenNotFty02_IsY = TSPL_PrinterList;
        /// <summary>
        /// ESC text. It has no name in common with the TSPL list used for tab B visibility, so a
        /// model listed there is not listed here.
        /// </summary>
        public static string FTN_FormSetBTFunction_tabpB__Text__WhenFty02 = ESC_PrinterList;
        //--------------------------------------------45

        /// <summary>
        /// 0为工厂模式；1为用户模式
        /// 
        /// 无用
        /// N为直接通过Com或USB或其他类型端口查询蓝牙状态
        /// 通过蓝牙口查不需要设置参数
        /// </summary>
        public static string FTN_BtInfo_GetAndSet_AtParaForm_01_IsN = TSPL_PrinterList;

        /// <summary>
        /// Calls three GlobalPrintConst methods once, while GlobalConst's static initializers run,
        /// and wraps their results in commas to give ",a,b,c,". If those methods later return
        /// something else, this field keeps the first results.
        /// </summary>
        public static string FTN_Bt_BritetoCfgBt_GetAndSetStyle__01_RIsY_WIsY = "," +GlobalPrintConst.GetBas__CModelName_1057() + "," +GlobalPrintConst.GetBas__CModelName_1095() + "," + GlobalPrintConst.GetMNBas_CModelName_1018() +",";
        /// <summary>
        /// 0为工厂模式；1为用户模式
        /// 
        /// 无用
        /// 工厂模式中可用Y读取蓝牙开关
        /// 退出工厂才读取，即用户模式能读取
        /// </summary>
        public static string FTN_Bt_BritetoCfgBt_GetAndSetStyleWhenNotFactory__03_RIsY_WIsN = TSPL_PrinterList;
        /// <summary>
        /// Same "DL-888TW" literal as the serial-port value styles above, held in a separate field.
        /// </summary>
        public static string FTN_Bt_BritetoCfgBt_TipA__01_DL_888TW = "DL-888TW";

        //蓝牙名称 0为工厂模式；1为用户模式
        public static string FTN_BtName_GetAndSetIsY = TSPL_PrinterList;
        //oldCmd 1D5301000000303010xxxx84 此指令导致公司测试都测试无数据， 新得的指令cmdStyle不为1时导致测试全部通过！
        public static string FTN_BtName_CmdStyle__01_104_IsY = TSPL_PrinterList;
        public static string FTN_BtName_GetAndSetTip1Type_01_IsY = TSPL_PrinterList;//尾部提示不一样
        //12
        public static string FTN_BtName_ValueMaxLenType03_Qi_IsY = CPCL_PrinterList;
        /// <summary>
        /// Max-length type 04 copies ZPL, while type 03 above copies CPCL. The two lists share no
        /// entry, so no model name is in both length types.
        /// </summary>
        public static string FTN_BtName_ValueMaxLenType04_Shier_IsY = ZPL_PrinterList;

        //只能输入33-126的ASCII字符
        public static string FTN_BtName_ValueType01_ASC2From033To126_IsY = TSPL_PrinterList + CPCL_PrinterList;
        /// <summary>
        /// ESC text. Value type 01 above joins TSPL and CPCL, and neither shares a name with ESC,
        /// so a model is in at most one of these two value types.
        /// </summary>
        public static string FTN_BtName_ValueType02_Other01 = ESC_PrinterList;
        //输入其他不能通过ESC指令输出来，但可能通过二进制输出
        public static string FTN_BtName_ValueTypeWhenBeforeSetCheck01_Byte000To128_IsY = ZPL_PrinterList; //设置时候检测
        //----

        //蓝牙密码 0为工厂模式；1为用户模式 读成功写成功
        public static string FTN_BtPwd_GetAndSet_01_RIsYWIsY = TSPL_PrinterList;
        //蓝牙密码 0为工厂模式；1为用户模式  读成功写不成功
        public static string FTN_BtPwd_GetAndSet_02_RIsYWIsN = ZPL_PrinterList;
        //蓝牙密码 0为工厂模式；1为用户模式  写成功，读取不知道
        public static string FTN_BtSimplePairing_GetAndSetIsY = ESC_PrinterList;

        public static string FTN_BtSimplePairing_GetAndSetTip1Type_01_IsY = ESC_PrinterList;//尾部提示不一样
        /// <summary>
        /// Reads GlobalPrintConst.PMN_HM_T230 and calls GetMNBas_CModelName_1018 once at
        /// initialization. It puts the two values between commas, giving the shape ",x,y,".
        /// </summary>
        public static string FTN_BtSimplePairing_ValueType_02_1IsY = "," + GlobalPrintConst.PMN_HM_T230 + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        //修改蓝牙密码
        public static string FTN_Set_BtPwd_ValueLen4IsY = ZPL_PrinterList;

        //输入其他不能通过ESC指令输出来，但可能通过二进制输出
        public static string FTN_BtPwd_ValueTypeWhenBeforeSetCheck01_Byte000To128_IsY = ZPL_PrinterList; //设置时候检测

        //修改蓝牙名称
        public static string FTN_Set_BtName_ValueMaxLenType01_Shi_IsY = ESC_PrinterList;
        /// <summary>
        /// The one-character text "0", not the number zero. A comparison with an integer has to
        /// parse it first.
        /// </summary>
        public static string FTN_N_DuoLianJie_0 = "0";

        //是否支持蓝牙小程序设置
        public static string FTN_BtApplets_SupportStyle__01_IsY = CPCL_PrinterList;
        /// <summary>
        /// Together with the CPCL-only IsY entry above, this covers all four lists. Names such as
        /// DL888C1 and D31BT occur in both TSPL and CPCL, so such a model is found in the IsY text
        /// and in this IsN text at the same time.
        /// </summary>
        public static string FTN_BtApplets_SupportStyle__02_IsN = TSPL_PrinterList + ZPL_PrinterList + ESC_PrinterList;

        //是否支持蓝牙Mask设置
        public static string FTN_BtMask_SupportStyle__02_IsN = TSPL_PrinterList + CPCL_PrinterList + ESC_PrinterList;

        //SetAllControl_Enabled如果支持蓝牙小程序设置，其它地方还要修正 start
        public static string FTN_FormSetBTFunction_btnSet_Enabled__02_IsN = CPCL_PrinterList;
        /// <summary>
        /// Same CPCL text as the btnSet entry above it, so both buttons are tied to one model set.
        /// </summary>
        public static string FTN_FormSetBTFunction_btnIntoUpdate_Enabled__02_IsN = CPCL_PrinterList;
        //SetAllControl_Enabled如果支持蓝牙小程序设置，其它地方还要修正 end

        //取蓝牙版本号 0为工厂模式；1为用户模式
        public static string FTN_0102080001__Bt_Ver_GetAndSet_04_RIsN_WIsN = ZPL_PrinterList + ESC_PrinterList; //本命令0102080001不支持ZPL，全部返回结果为E000000000
        /// <summary>
        /// Built from the same three GlobalPrintConst calls, in the same order, as
        /// FTN_Bt_BritetoCfgBt_GetAndSetStyle__01_RIsY_WIsY. Both texts are equal as long as those
        /// methods return the same values on each call.
        /// </summary>
        public static string FTN_BtVer_CmdRStyle__02_IKey = "," + GlobalPrintConst.GetBas__CModelName_1057() + "," + GlobalPrintConst.GetBas__CModelName_1095() + "," + GlobalPrintConst.GetMNBas_CModelName_1018()+",";  // "0102080001";

        //恢复蓝牙出厂设置
        public static string FTN_Bt_RestorePara_Type01IsY = TSPL_PrinterList + CPCL_PrinterList;

        /// <summary>
        /// A literal name and one method result, each wrapped in commas, so the text has the shape
        /// ",HM-A300S,x,".
        /// </summary>
        public static string FTN_BtRestorePara_SupportStyle__02_IsN = ",HM-A300S," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        //蓝牙OtaMode、FwUpdate
        public static string FTN_BtOtaModeFwUpd_SupportStyle__02_IsN = ",HM-A300C," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        public static string FTN_Bt_NeedToSendResetrinterCmdWhenSet = ESC_PrinterList;
        public static string FTN_Bt_TipWhenSetSucc__WaitBritetoToRestart = ESC_PrinterList;
        /// <summary>
        /// Wraps a single GlobalPrintConst result in commas, so the text is ",x," for whatever that
        /// method returns at initialization.
        /// </summary>
        public static string FTN_Bt_TipWhenSetSucc__PleaseToRestartBriteto = "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        /// <summary>
        /// Slash-separated ZPL text, while the Save entry below is comma-separated, so the two
        /// fields use different separators for model names.
        /// </summary>
        public static string IsbtnSetBTFunctionRS = ZPL_PrinterList;
        /// <summary>
        /// Starts and ends with a comma, so every name sits between two commas. Worked example: the
        /// text ",D21," occurs once, for D21, and does not occur inside ",D21S,", which keeps the
        /// two models apart in a substring test.
        /// </summary>
        public static string IsbtnSetBTFunctionSave = ",D31L,DL-886A,DL-886B,DL-886AW,DL-886BW,D21,D31,D21S,D31S,D31X,KPOS HY80," + "HM-R300,HM-T260,HM-T360,HM-A300C," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        /// <summary>
        /// ESC text, kept apart from the comma list above, so the tail tip applies to a different
        /// model set from the Save button.
        /// </summary>
        public static string IsbtnSetBTFunctionSave_Tip1 = ESC_PrinterList;//尾部提示

        //开机打印标签
        public static string FTN_FeedAfterPowerOn_GetAndSetStyle__01_RIsY_WIsY = ESC_PrinterList;

        //搬运模式
        public static string FTN_TPHClosedMode_GetAndSetStyle__01_RIsY_WIsY = ESC_PrinterList;

        //切纸后盖上开盖，吐纸
        public static string FTN_ActAfterCoverInEnable_SupportStyle__01_IsY = ESC_PrinterList;
        /// <summary>
        /// Support style and value style for the cover action both copy ESC, so a model has either
        /// both or neither.
        /// </summary>
        public static string FTN_ActAfterCoverInEnable_ValueDoStyle__01_DevData_BoolOfStandardIsY_On = ESC_PrinterList;

        //切纸后FeedPos吐纸
        public static string FTN_ToCutAfterFeedPosEnable_SupportStyle__01_IsY = ESC_PrinterList;

        //分辨率
        public static string FTN_Resolution_GetAndSetStyle__03_RIsY_WIsN = ESC_PrinterList;
        //--------------------------------------------
        public static string FTN_Resolution_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = ESC_PrinterList;

        //取固件版本号
        public static string FTN_FirmwareVer_GetAndSetStyle__03_RIsY_WIsN = ZPL_PrinterList;
        /// <summary>
        /// The firmware version read-only style copies ZPL and the unsupported style copies ESC.
        /// The lists share no name, so each model gets at most one of the two.
        /// </summary>
        public static string FTN_FirmwareVer_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = ESC_PrinterList;

        /// <summary>
        /// Font and codepage tags. Each value equals its own field name.
        /// </summary>
        public static string TP585LFontSetting = "TP585LFontSetting";
        public static string TP585LFont = "TP585LFont";
        public static string PICCOFont = "PICCOFont";
        public static string TP585LCodepageSetting = "TP585LCodepageSetting";

        //设置纸类型
        public static string FTN_Set_PaperType_GetAndSetStyle__02_RIsN_WIsY = ZPL_PrinterList + ESC_PrinterList;

        //设置纸类型
        public static string FTN_Set_PaperType_DataType1 = ZPL_PrinterList + ESC_PrinterList;
        //控制指令与其他ESC机型有差异，1D 1B 08 02 80 控制纸张识别方式 02-AD识别
        public static string FTN_PaperType_T220C = "T220C";

        /// <summary>
        /// Single model literal. The neighbouring paper-type value 05 holds "T300PRO", so the two
        /// value styles apply to different models.
        /// </summary>
        public static string FTN_PaperType_Value_03_IsY = "PM362";
        public static string FTN_0121000002__PaperType_Value_05_IsY = "T300PRO";

        //设置双分光墨带条幅
        public static string FTN_PrintModeOrRibbonSw_GetAndSetStyle__01_RIsY_WIsY = "EH7000";
        //-------------------------------------

        //设置速度
        public static string PrintSpeed_X3 = "81T-T2";
        public static string PrintSpeed_X2 = "VH4000";
        public static string PrintSpeed_X4 = "M201F";
        /// <summary>
        /// Copies PrintSpeed_X3 from just above, so it holds "81T-T2". The same holds for X2 and X4
        /// below: the source fields must stay above these three copies or the copies would read
        /// null.
        /// </summary>
        public static string FTN_PrintSpeed_ValueDoStyle__From0006To0010 = PrintSpeed_X3;
        public static string FTN_PrintSpeed_ValueDoStyle__From0004To0010 = PrintSpeed_X2;
        public static string FTN_PrintSpeed_ValueDoStyle__From0005To0012 = PrintSpeed_X4;

        /// <summary>
        /// "81X" is also the value of FTN_PrintSpeed_ValueMax__UseValue__Value0005 below, and it
        /// occurs inside "81XX" in the Value0004 list, so a substring test for "81X" hits all
        /// three.
        /// </summary>
        public static string FTN_PrintSpeed_ValueMin__02_UseValue_IsY = "81X";
        public static string FTN_PrintSpeed_ValueMax__02_UseValue_IsY = ZPL_PrinterList;

        public static string FTN_PrintSpeed_ValueMin__UseValue__Value0002 = cls_PrinterList.TP585;//本機型無法設置，指限制提示，只能設置3到8
        public static string FTN_PrintSpeed_ValueMin__UseValue__Value0003 = cls_PrinterList.HM_T300Pro;
        /// <summary>
        /// VH4000 and M201F in this slash list are the same texts held by PrintSpeed_X2 and
        /// PrintSpeed_X4, so those models appear under both a speed range and this minimum.
        /// </summary>
        public static string FTN_PrintSpeed_ValueMin__UseValue__Value0004 = "LV-T2/81XX/VH4000/M201F/81T-X31";
        public static string FTN_PrintSpeed_ValueMax__UseValue__Value0004 = cls_PrinterList.FT_800;
        public static string FTN_PrintSpeed_ValueMax__UseValue__Value0005 = "81X";
        /// <summary>
        /// Every name here, LV-T2, M201F and 81T-X31, also occurs in the minimum Value0004 list
        /// above, so these models take both that minimum and this maximum.
        /// </summary>
        public static string FTN_PrintSpeed_ValueMax__UseValue__Value0006 = "LV-T2/M201F/81T-X31";
        public static string FTN_PrintSpeed_ValueMax__UseValue__Value0008 = cls_PrinterList.LPQ;
        public static string FTN_MaxPrintSpeed_SupportStyle__02_IsN = cls_PrinterList.FT_800;
        /// <summary>
        /// Literal "FT800", while the unsupported style above reads cls_PrinterList.FT_800. The
        /// supported and unsupported entries come from different sources.
        /// </summary>
        public static string FTN_MaxPrintSpeed_SupportStyle__01_IsY = "FT800";

        //所有热敏印机走纸空白数量查询无需设置打印模式
        public static string FTN_MinStudyPaperLength_SupportStyle__00_Unknown = ESC_PrinterList + CPCL_PrinterList + ZPL_PrinterList + TSPL_PrinterList;

        /// <summary>
        /// A full English sentence used as a value, so a match needs the exact text, including
        /// spaces and letter case.
        /// </summary>
        public static string isAllowSetting = "This printer allows setting of printer language order";

        //读取或设置封面及背面页码
        //<summary>
        //0为工厂模式；1为用户模式
        //ZPL启用ZplCmd.FTN_0138000002_VirtualPortDisEnable_Get，如果数据为0则直接返回Y，不可设置
        //如果数据不为0则返回成功，但不可设置
        //其他协议返回成功且可设置
        //0：工厂模式下可读取，一般工厂模式读不到数据返回有效值，需要单独设置允许进行开关设置
        //1：一般模式读取到数据返回有效值 可设置
        //</summary>
        public static string FTN_Codepage_GetAndSetStyle__01_RIsY_WIsY = "";
        /// <summary>
        /// The codepage get-and-set styles 01, 04 and 00 all start as "". Their content is only
        /// whatever later code assigns.
        /// </summary>
        public static string FTN_Codepage_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = "";
        public static string FTN_Codepage_GetAndSetStyle__00_Unknown = "";
        /// <summary>
        /// Reads cls_PrinterList.PT566, the same member PT566_ParameterSetting reads further down,
        /// so both fields start with one value.
        /// </summary>
        public static string FTN_0142021001__Codepage_ValueSome_VISCII_Style__01_IsY = cls_PrinterList.PT566;

        //读并判断响应后清除读取指令缓存
        public static string FTN_ClearReadBuffer_AfterSet_Style__01_IsY = ZPL_PrinterList;

        //设置或设置后读响应
        public static string FTN_ReadResponse_WhenSetOrAfterSet_Style__02_IsN = TSPL_PrinterList;
        //设置或设置后读响应
        public static string FTN_ReadResponse_WhenSetOrAfterSet_Style__03_ClearReadBuffer = ZPL_PrinterList;
        //设置读取相关判断和判断校验码
        public static string FTN_Set_ReadThenCheckSum_IsN = TSPL_PrinterList;

        public static string DFU_YModemUSB = "YModemUSB";

        /// <summary>
        /// "Mox2" in mixed case, while YivMox2 below holds "MOX2". Ordinal comparison treats them
        /// as different texts, so each use must pick the intended field.
        /// </summary>
        public static string YivDFUMox2 = "Mox2";
        /// <summary>
        /// 升级类型 001有OTA 进入OTA带升级
        /// </summary>
        public static string FTN_FirmwareUpdateType_001_WithDoOtaInPacket__01_COM = "COM";
        /// <summary>
        /// Copies DFU_YModemUSB from just above, so it holds "YModemUSB". Moving it above that
        /// field would leave it null at initialization.
        /// </summary>
        public static string FTN_BritetoFirmwareUpt_File_ToOpen__01_IsY = DFU_YModemUSB;   //打开bin文件需要判断的机型
        /// <summary>
        /// These three machine-code entries all copy DL_881B1_ParameterSetting. They are separate
        /// fields, so reassigning one later leaves the other two as they were.
        /// </summary>
        public static string FTN_BritetoFirmwareUpt_File_BritetoMachineCode__01_IsY = DL_881B1_ParameterSetting;   //判断bin文件机型编码
        public static string FTN_BritetoFirmwareUpt_Briteto_BritetoMachineCode__01_IsY = DL_881B1_ParameterSetting;   //判断打印机机型编码
        public static string FTN_BritetoFirmwareUpt_BritetoMachineCode_Check__01_IsY = DL_881B1_ParameterSetting;   //判断打印机和文件机型编码
        /// <summary>
        /// The text includes the unit, so it is compared as a label, not parsed as a number.
        /// </summary>
        public static string Use58mm = "58mm";

        /// <summary>
        /// 下载WebPage前延时(响应后延时),单位ms,大于等于0
        /// <para>0： 不延时</para>
        /// </summary>
        public static string PPTII_ADownloadWebPageDelay = "PPTII_ADownloadWebPageDelay";

        /// <summary>
        /// 下载使用的字体前延时(响应前延时),单位ms,大于等于0
        /// <para>0： 不延时</para>
        /// <para>≤20： 瞬时检测</para>
        /// </summary>
        public static string PPTII_ADownloadFontsDelay = "PPTII_ADownloadFontsDelay";

        /// <summary>
        /// 每帧响应时间为Def； 单位ms,大于等于0
        /// <para>0： 即时读取响应数据</para>
        /// </summary>
        public static string FTN_DownloadFonts_ReadResponseInPacket_Before_Delay_Def__01 = "0";


        /// <summary>
        /// 每帧响应时间为Min～max； 单位ms,大于等于0
        /// <para>0： 每帧响应时间为0～10</para>
        /// <para>≥0： 每帧响应时间为Min～10； </para>
        /// <para>≤10：每帧响应时间为0～Max；</para>
        /// </summary>
        public static string FTN_DownloadFonts_ReadResponseInPacket_Before_Delay_Min__01_0000 = "0000";

        /// <summary>
        /// 每帧响应时间为Min～max； 单位ms,大于等于0
        /// <para>0： 每帧响应时间为0～10</para>
        /// <para>≥0： 每帧响应时间为Min～10； </para>
        /// <para>≤10：每帧响应时间为0～Max；</para>
        /// </summary>
        public static string FTN_DownloadFonts_ReadResponseInPacket_Before_Delay_Max__01_0010 = "0010";


        /// <summary>
        /// type 为 Len012 ，则期待长度为12
        /// </summary>
        public static string FTN_DownloadFonts_LastPacket_ReadResponseInPacket_Len__01_Len012 = "Len012";

        /// <summary>
        /// 每帧响应时间为Def； 单位ms,大于等于0
        /// <para>1： 即时清除读取缓存</para>
        /// <para>0： 延迟xx后，清除读取缓存，并读取响应数据</para>
        /// </summary>
        public static string FTN_DownloadFonts_Before_ClearReadBuffer__01_IsY = PT582S_ParameterSetting + PPTII_A_COM_ParameterSetting;

        //HLP106设置是否瞬时读取
        //HM300设置是否瞬时读取
        //HM800设置是否瞬时读取
        //未找到其他交易机类似需求 20200320

        /// <summary>
        /// 每帧响应时间为Def； 单位ms, 大于等于0
        /// <para>0： 无指令转换</para>
        /// <para>1： 指令块头大小转换12</para>
        /// <para>10：指令块头大小转换xx</para>
        /// </summary>
        public static string FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Def__01_0000Multiply1000 = "0000";
        /// <summary>
        /// Zero-padded four-digit text. int.Parse("0001") gives 1 and int.Parse("0010") gives 10,
        /// so the padding does not change the parsed value.
        /// </summary>
        public static string FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Def__01_0001Multiply1000 = "0001";
        public static string FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Def__01_0010Multiply1000 = "0010";

        /// <summary>
        /// 头部响应时间为Min～max；
        /// <para>0： 64～3600000</para>
        /// <para>≥0：Min～3600000</para>
        /// </summary>
        public static string FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Min__01_0000Multiply1000 = "0000";
        /// <summary>
        /// Same "0001" text as the head Def entry above, held in a separate field for the minimum.
        /// </summary>
        public static string FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Min__01_0001Multiply1000 = "0001";

        /// <summary>
        /// 头部响应时间为Min～max；
        /// <para>60：Min～3600000</para>
        /// <para>≤60ms：Min～60</para>
        /// </summary>
        public static string FTN_DownloadFonts_ReadResponseInHead_Before_Delay_Max__01_0060Multiply1000 = "0060";

        /// <summary>
        /// 是否支持头部等待进入下载帧
        /// Y: 支持；  返回读取的头部超时时间；
        /// N: 不支持；
        /// </summary>
        public static string FTN_DownloadFonts_ReadResponseInHead_Before_Type__01_IsY = TSPL_PrinterList + CPCL_PrinterList + ZPL_PrinterList;

        /// <summary>
        /// Holds "2048Byte", which does not match the 512 in the name. The unit suffix makes
        /// int.Parse on the whole value throw FormatException, so any numeric use has to strip
        /// "Byte" first.
        /// </summary>
        public static string DFUPacketSize512 = "2048Byte";
        public static string PPTII_A_Series = "PPTII_ASeries";

        //了解擦除，操作比较危险，请谨慎操作
        public static string OnePackegIs4096 = "4096";
        //判断是否为unicode图形，即为User Font,分包长度为1024
        public static string UserFontOnePackegIs1024 = "1024";
        /// <summary>
        /// Same "1024" text as UserFontOnePackegIs1024 above. While both keep their initial text,
        /// comparing a packet size against either gives the same result.
        /// </summary>
        public static string OnePackegIs1024 = "1024";
        public static string DownOpenStatus = "DownloadOpenStatus";
        /// <summary>
        /// Tag whose value equals the field name, including its spelling.
        /// </summary>
        public static string HaveCuter = "HaveCuter";
        public static string HLP_SmallLabel = "SmallLabel";//相对小的标签

        /// <summary>
        /// The value "OnlyUSB" differs from the field name, so a comparison must use the field, not
        /// its name.
        /// </summary>
        public static string LPG4_OnlyUSB = "OnlyUSB";
        public static string DPI300 = "DPI300";

        public static string isNeedChangeMode = "isNeedChangeMode";

        /// <summary>
        /// The value ends in a doubled "g", so it is not equal to the field's name. Any literal
        /// used for comparison must copy this exact text.
        /// </summary>
        public static string isNeedClosurePositioning = "isNeedClosurePositioningg";

        //Students
        public static string IPS3 = "IPS3";
        /// <summary>
        /// Each IPS value equals its field name. "IPS10" is the only two-digit one, and an ordinal
        /// sort puts it before "IPS3" because '1' sorts before '3'.
        /// </summary>
        public static string IPS4 = "IPS4";
        public static string IPS5 = "IPS5";
        public static string IPS6 = "IPS6";
        public static string IPS7 = "IPS7";
        public static string IPS8 = "IPS8";
        public static string IPS9 = "IPS9";
        public static string IPS10 = "IPS10";

        /// <summary>
        /// Paper widths as text. int.Parse gives 56, 80 and 108 for these three values.
        /// </summary>
        public static string PaperWidth56 = "56";
        public static string PaperWidth80 = "80";
        public static string PaperWidth108 = "108";

        //版本号需要是长度为4的版本号
        public static string VersionLength4 = "VersionLength4";

        public static string HLP106B_ParameterSetting = "HLP106B-265L";
        /// <summary>
        /// The value mixes Latin letters and Chinese characters, so it has to be matched exactly.
        /// It also starts with "HLP106B", the same start as HLP106B_ParameterSetting's
        /// "HLP106B-265L".
        /// </summary>
        public static string HLP106B_ParameterSetting_NoEthernet = "HLP106B无ETHERNET";

        public static string EII_ParameterSetting = "EII";
        public static string E200_ParameterSetting = "E200";
        /// <summary>
        /// Same "T220C" text as FTN_PaperType_T220C above. The fields are separate, so reassigning
        /// one does not change the other.
        /// </summary>
        public static string FTN_ParameterSettingT220C = "T220C";
        public static string SM_L300_ParameterSetting = "SM-L300";
        public static string SMP_M240L_ParameterSetting = "SMP_M240L";
        /// <summary>
        /// "N41" is also the value of AnQing below, and it occurs as a name in the
        /// HLP_NIsbtnStartLearn list.
        /// </summary>
        public static string N41_ParameterSetting = "N41";
        public static string KM218BT_ParameterSetting = "KM218BT";
        public static string FTN_ParameterSetting_L5 = cls_PrinterList.L5;

        //设置读写校验仅设定标志位，等待真正执行设置函数时才对仪器操作设置
        public static string FTN_ParaSet_ReadOrWriteOrCheckData_SetFlagToFalse = "FTN_ParaSet_ReadOrWriteOrCheckData_SetFlagToFalse";

        public static string R42_ParameterSetting = "R42";
        public static string R42P_ParameterSetting = "R42P";
        public static string LPG4_ParameterSetting = "LPG4";
        /// <summary>
        /// Like LPG4_NoHot, the value mixes a model code with Chinese text. It is a label to
        /// compare exactly, and it differs from LPG4_NoEthernet's "LPG4OnlyUSBALL".
        /// </summary>
        public static string LPG4_NoEthernet_ParameterSetting = "LPG4无Ethernet";
        public static string LPG4_NoEthernet = "LPG4OnlyUSBALL";
        public static string LPG4_NoHot = "LPG4热读没有";
        public static string KM108_ParameterSetting = "KM108";
        /// <summary>
        /// Starts with the same "KM108" as KM108_ParameterSetting, so a StartsWith test for "KM108"
        /// hits both values.
        /// </summary>
        public static string KM108_HasBT = "KM108有蓝牙";
        public static string UseSeagullDriver = "UseSeagullDriver";
        /// <summary>
        /// Tag whose value equals its field name. The same holds for UseSeagullDriver above.
        /// </summary>
        public static string FTN_lblDriverVer_VisibleIsN = "FTN_lblDriverVer_VisibleIsN";
        public static string COASTLINE_ParameterSetting = "COASTLINE";
        public static string HLP106B_SF_ParameterSetting = "HLP106B_SF";
        public static string HLP106S_UE_ParameterSetting = "HLP106S_UE";
        public static string A300_ParameterSetting = "A300";
        public static string M601_ParameterSetting = "M601";
        public static string T300_ParameterSetting = cls_PrinterList.T300;
        public static string T300PRO_ParameterSetting = cls_PrinterList.T300PRO;
        public static string TP80BE_EthernetSetting = "TP80BE_Ethernet";
        public static string TP80K_EthernetSettingType = "TP80K_EthernetSettingType"; //关机命令有差异
        /// <summary>
        /// "MPT-8" has a hyphen, unlike MPT8C_ParameterSetting's "MPT8C" and MPT8_Serial's "MPT8",
        /// so these texts do not match one another exactly.
        /// </summary>
        public static string MPT8_ParameterSetting = "MPT-8";
        public static string MPT8C_ParameterSetting = "MPT8C";
        /// <summary>
        /// Same "FT800" text as FTN_MaxPrintSpeed_SupportStyle__01_IsY. Both are separate literals.
        /// </summary>
        public static string FT800_ParameterSetting = "FT800";
        public static string MT810_ParameterSetting = "MT810";
        public static string MPS3_ParameterSetting = "MPS3";
        /// <summary>
        /// "HT" is a prefix of "HT_NOTBLE" below, and it is also the value of
        /// FormSetting_HT_Setting, so a substring or prefix test for "HT" matches several entries.
        /// </summary>
        public static string HT_ParameterSetting = "HT";
        public static string HT_NOTBLE_ParameterSetting = "HT_NOTBLE";
        public static string SetCutterMode = "SetCutterMode";
        public static string HD100_ParameterSetting = HD_100;
        public static string HD100_ParameterSetting_HD2000 = "HD100_HD2000";
        public static string PortSetting_TP585L = "TP585L";
        public static string PortSetting_TP586 = "TP586";
        /// <summary>
        /// "HD" is a prefix of "HD5880", "HD100_HD2000" and other HD values here, so only an exact
        /// comparison isolates this entry.
        /// </summary>
        public static string HD_ParameterSetting = "HD";
        public static string DL_801_ParameterSetting = "DL-801";
        public static string TP80BE_ParameterSetting = "TP80BE";
        public static string TP585_ParameterSetting = cls_PrinterList.TP585;
        public static string TP582S_ParameterSetting = "TP582S";
        public static string FTN_ParameterSetting_LORVITEC_i8 = cls_PrinterList.Lorvitec_i8;
        public static string FTN_ParameterSetting_PM382_K = cls_PrinterList.PM382_K;
        public static string DL_581_ParameterSetting = "DL_581";
        public static string DL_888CParameterSetting = cls_PrinterList.DL_888C;
        public static string HD5880_ParameterSetting = "HD5880";
        public static string Printer1400_ParameterSetting = cls_PrinterList._1400;
        public static string BTNameWithMAC = "BTNameWithMAC";
        public static string TP80_ParameterSetting = "TP80";
        /// <summary>
        /// The value itself contains '/', the character several model lists in this class use as a
        /// separator.
        /// </summary>
        public static string TP80CC_ParameterSetting = "TP80C/C";
        public static string TP80TakePaperUseGDS = "TP80TakePaperUseGDS";
        public static string TP808NoPaperReprinting = "TP808NoPaperReprinting";
        public static string TP808HalfCuttingBladeSteps = "TP808HalfCuttingBladeSteps";
        /// <summary>
        /// "HS-B" uses a hyphen while HS_B_381_ParameterSetting uses underscores, so a test for
        /// "HS-B" does not match that value.
        /// </summary>
        public static string HS_B_ParameterSetting = "HS-B";
        public static string HS_B_381_ParameterSetting = "HS_B_381";
        public static string D21_ParameterSetting = "D21";
        public static string DL886_ParameterSetting = "DL886";
        public static string BoardDesi = "BoardDesi";
        public static string JamesB = "JamesB";
        public static string BangDesi = "BangDesi";
        public static string DL886W_ParameterSetting = "DL886W";
        public static string FJ_ParameterSetting = "FJ";
        public static string Dorvanex_ParameterSetting = "Dorvanex";
        //打印机状态1        
        public static string FTN_PrinterStatus01_PaperStatus01 = PPTII_A_COM_ParameterSetting;
        /// <summary>
        /// The paper, offline, error and other status entries all copy
        /// PPTII_A_COM_ParameterSetting, so one model set gets all four status styles.
        /// </summary>
        public static string FTN_PrinterStatus01_OfflineStatus01 = PPTII_A_COM_ParameterSetting;
        public static string FTN_PrinterStatus01_ErrorStatus01 = PPTII_A_COM_ParameterSetting;
        public static string FTN_PrinterStatus01_OtherStatus01 = PPTII_A_COM_ParameterSetting;

        /// <summary>
        /// Starts with "PPTII", the same text as PPTII_Serial, so a prefix test for PPTII_Serial
        /// also matches this value.
        /// </summary>
        public static string PPTII_A_COM_NewParameterSetting = "PPTII_NewA";
        public static string HC_L388_ParameterSetting = "HC_L388";
        /// <summary>
        /// Holds "DPD490A". That value, not the field name, is what any comparison against this
        /// field tests.
        /// </summary>
        public static string OS486_ParameterSetting = "DPD490A";
        public static string WT567_ParameterSetting = "WT567";
        /// <summary>
        /// Reads the same cls_PrinterList.PT566 member as the codepage VISCII entry above.
        /// </summary>
        public static string PT566_ParameterSetting = cls_PrinterList.PT566;
        public static string TP808i_ParameterSetting = "TP808i";
        public static string HLP106_Serial = "HLP106";
        /// <summary>
        /// The value is longer than HLP106_Serial's "HLP106" and contains it, so a substring test
        /// for "HLP106" also hits this value.
        /// </summary>
        public static string HLP106B_Serial = "HLP106_Serial_HLP106B";
        public static string SetJianRongESC = "SetJianRongESC";
        public static string Update_D310 = "Update_D310";
        public static string PPTII_Serial = "PPTII";
        public static string LPQ_Serial = "LPQ";
        public static string TP_Serial = "TP";
        /// <summary>
        /// Private comma-separated list read only within this class, by DFU_YModemCOM and
        /// DFU_YModemTCPIP below. Both of those read it at initialization, so it must stay declared
        /// above them.
        /// </summary>
        private static string TP_Serial_No805L = "TP581,TP582L,TP806,TP808";//除去805L

        public static string TP582_Serial = "TP582";
        public static string TP582G_Serial = "TP582G";
        public static string TP80B_Serial = "TP80B";
        public static string KP806_Serial = "KP806";
        public static string YivMox2 = "MOX2";
        /// <summary>
        /// Copies YivMox2 from the line before, so it holds "MOX2" in upper case, unlike
        /// YivDFUMox2's "Mox2".
        /// </summary>
        public static string FTN_Dfu_PacketSize_Type_01_2048 = YivMox2; //2048
        public static string FTN_Dfu_PacketSize_Type_02_Getval_PackLength = ""; //GetVal_PackLength
        /// <summary>
        /// Upper-case tag; its text differs in case from the field name.
        /// </summary>
        public static string HaveFunSee = "HAVEFUNSEE";
        public static string KP806PLUS_Serial = "KP806PLUS_Serial";
        public static string TP801_Serial = "TP801";
        public static string TP803_Serial = "TP803";
        public static string TP805_Serial = "TP805";
        public static string TP805L_Serial = "TP805L";
        public static string TP806_Serial = "TP806";
        public static string TP808_Serial = "TP808";
        public static string SetSensorFeed = "SetSensorFeed";
        public static string TP809_Serial = "TP809";
        public static string PPD_Serial = "PPD";
        public static string NoWithAir = cls_PrinterList.Q21;
        /// <summary>
        /// Comma list. TP806 and TP808 also appear in CheckNewCMD_TP806 and CodepageUseNewCMD
        /// below, so those models are found in all three texts.
        /// </summary>
        public static string CheckNewCMD_TP805 = "TP805,TP806,TP808,PPD9100";
        public static string CheckNewCMD_TP806 = "TP806,TP808,PPD9100,TP809F";
        /// <summary>
        /// Every name here also occurs in CheckNewCMD_TP806 above, which additionally lists
        /// PPD9100.
        /// </summary>
        public static string CodepageUseNewCMD = "TP806,TP808,TP809F";
        public static string HM_T300Pro = "HM_T300Pro";
        public static string Black_BackFeed10mm = "Black_BackFeed10mm";
        public static string BlockCommand_New = "BlockCommand_New";
        public static string MLP2_Serial = "MLP2";
        /// <summary>
        /// In the C# literal "\\" is a single backslash, so the stored text is
        /// LTP\LPQ/LS2000/PPD1000/PPTII\TP581\KM218, with both backslashes and slashes between
        /// names.
        /// </summary>
        public static string LPT_Read_Support_Series = "LTP\\LPQ/LS2000/PPD1000/PPTII\\TP581\\KM218";

        public static string HaveRibbon = "HaveRibbon";

        public static string MPT8_Serial = "MPT8";
        public static string MT800_Serial = "MT800";

        public static string MPT_II_Serial = "MPT_II";
        public static string MPT_II_LV_Serial = "MPT_II_LV";
        /// <summary>
        /// One tag that joins two model codes with an underscore, not a list of two names.
        /// </summary>
        public static string R42_KM200_Serial = "R42_KM200";
        public static string PPD3_Serial = "PPD3";
        public static string PT561_Serial = "PT561";
        public static string SM_S = "SM_S";
        public static string SM_S1 = "SM_S1";
        public static string PT562Setting = "PT562";

        public static string fileDownload = "fileDownload";
        public static string cutterModeSetting = "cutterModeSetting";

        public static string ADSetting = "ADSetting";
        public static string PaperNearEndSensorSetting = "PaperNearEndSensorSetting";
        public static string LP809Setting = "LP809Setting";
        public static string TP807Setting = "TP807Setting";
        public static string HornSetting = "HornSetting";
        public static string LogoSetting = "LogoSetting";
        public static string TP808CutterSetting = "TP808CutterSetting";
        public static string TP809FCutterSetting = "TP809FCutterSetting";
        public static string Deli_POS = "Deli_POS";
        public static string PAT_POS = "PAT_POS";
        public static string Setting_A200U = "A200U";

        public static string OA6Cut = "OA6Cut";//指令区分
        /// <summary>
        /// Holds "N41", the same text as N41_ParameterSetting above.
        /// </summary>
        public static string AnQing = "N41";
        public static string E200_Serial = "E200";
        public static string E300_Serial = "E300";
        public static string PowerOn_TP808 = "PowerOn_TP808";
        public static string PowerOn_TP809F = "PowerOn_TP809F";
        public static string IPSetting = "IPSetting";
        /// <summary>
        /// Codepage tags. Each value equals its field name, so the tags are all distinct texts.
        /// </summary>
        public static string CodePage_A200U = "CodePage_A200U";
        public static string CodePage_HM_E300_F = "CodePage_HM_E300_F";
        public static string CodeTableOneType = "CodeTableOneType";
        public static string CodeTableTypeTP582 = "CodeTableTypeTP582";
        public static string MPT_III_Status = "MPT_III_Status";
        public static string NoABICOMP = "NoABICOMP";
        public static string PT568_Status = "PT568_Status";
        public static string C220_Status = "C220_Status";
        public static string A200U_Status = "A200U_Status";
        public static string CodePage_Tamil = "CodePage_Tamil";
        public static string CodePage_CP7902_TP805L = "CodePage_CP7902_TP805L";
        public static string CodePage_CP1048 = "CodePage_CP1048";

        public static string HTHD_Serial = "HTHD";

        //图片空间查询
        public static string totalImageSpace256 = "totalImageSpace256";
        /// <summary>
        /// Image space tags. Their values differ from ImageTotalSize256 and ImageTotalSize512 below
        /// only in the word order of the text.
        /// </summary>
        public static string totalImageSpace512 = "totalImageSpace512";
        //图片宽度获取命令
        public static string ImageWidthGet = "ImageWidthGet";
        //图片宽度选择下载的图形大小
        public static string ImageWidth384 = "ImageWidth384";
        /// <summary>
        /// ImageWidth384 and ImageHeight384 below hold different texts even though they share the
        /// number.
        /// </summary>
        public static string ImageWidth576 = "ImageWidth576";
        public static string ImageHeight384 = "ImageHeight384";

        ////'图片大小指令
        public static string ImageSize35KB = "ImageSize35KB";
        public static string ImageSize40KB = "ImageSize40KB";
        public static string ImageSize120KB = "ImageSize120KB";
        /// <summary>
        /// Size tags as text. The numbers are part of the label, not values to parse.
        /// </summary>
        public static string ImageSize512KB = "ImageSize512KB";

        public static string ImageTotalSize256 = "ImageTotalSize256";
        public static string ImageTotalSize512 = "ImageTotalSize512";

        //标签打印机
        public static string DeliLabelPrinter = "DeliLable";
        /// <summary>
        /// The value differs from the field name only by the field's own spelling, so it must be
        /// compared as is.
        /// </summary>
        public static string DeliPrinter_Date = "DeliPrinter_Date"; //生产时间

        //设置状态回传
        public static string NIsAutoReturnStatus = "NIsAutoReturnStatus_DeliSet";

        //连接测试
        public static string NIsHaveConnectTestPrinterList = cls_PrinterList.POSPLUS_WP;

        public static string ConnectTestCMD10_04 = "CMD10_04ConnectTest";

        /// <summary>
        /// The value contains a space between "HLP106" and "PS".
        /// </summary>
        public static string PSHLP106 = "HLP106 PS";

        //生产整机测试页隐藏复合测试按钮，等功能全部完成再开放。
        public static string FTN_MainFm_btnComplexTest_Visible__02_IsN = TSPL_PrinterList;

        //管理图片
        public static string NIsbtnManageImage = TSPL_PrinterList;

        //Downloadimage
        public static string NIsbtnDownloadImageFMode = TSPL_PrinterList + CPCL_PrinterList;
        /// <summary>
        /// Same "IsFactory" text as IsbtnFontDownloadWhenIsFactory and IsbtnBlockPrint_NoFactory
        /// below.
        /// </summary>
        public static string IsbtnDownloadImageFModeWhenIsFactory = "IsFactory";

        //字体下载
        public static string NIsbtnFontDownload = TSPL_PrinterList + CPCL_PrinterList + ESC_PrinterList;

        public static string FTN_btnOpFwUpdate_OfMainForm_VisibleIsY = ZPL_PrinterList;

        /// <summary>
        /// Tag whose value equals its field name.
        /// </summary>
        public static string COMDownloadFontOnly115200 = "COMDownloadFontOnly115200";
        //------------------------------------------
        public static string IsbtnFontDownload_COMNot = "COM-No";
        public static string IsbtnFontDownloadWhenIsFactory = "IsFactory";
        public static string IsbtnFontDownload_Vector = "Vector";//TP808没有放向量字库下载功能
        /// <summary>
        /// The value starts with a digit, so it is a label, not a number to parse.
        /// </summary>
        public static string IsbtnFontDownload_50ms_Delay = "50ms_Delay";

        //在读取时只发送读的指令，问题：KM218BT在设置时无法校验，在读取时要设置才可读取
        public static string NIsbtnCodePageSetting = ZPL_PrinterList + ESC_PrinterList;
        //设置
        public static string IsbtnCodePageSettingA = ZPL_PrinterList;
        //查询
        public static string IsbtnCodePageSetting_Read = ZPL_PrinterList + ESC_PrinterList;

        //打印机参数设置
        public static string IsbtnParameterSetting = "Q21/EW300B";
        /// <summary>
        /// Tag whose value equals its field name.
        /// </summary>
        public static string CommandTestQueryBuffSize = "CommandTestQueryBuffSize";

        //Common
        //以下傻瓜机型无参数设置
        public static string HLP_NIsbtnParameterSetting = cls_PrinterList.HLP106B_SF + "," + cls_PrinterList.HLP106S_UE;
        //以下机型无打印机信息
        public static string HLP_NIsbtnPrintConfigInfo = cls_PrinterList.N400I;
        //以下机型无出厂设置
        public static string HLP_NIsbtnFactorySetting = cls_PrinterList.HLP106B_SF + "," + cls_PrinterList.HLP106S_UE + "," + cls_PrinterList.N400I + "," + cls_PrinterList.N41;

        //模板管理
        public static string HLP_IsbtnTempletManage = "HLP106S_265L_240L";

        //以下机型=机芯学习
        public static string HLP_NIsbtnStartLearn = "HLP106B_SF X2,HLP106B_SF,HLP106S_UE,N41,HLP_N400I";

        //以下机型测试页有块打印，指令1B1B量化同比发送cmd = "1B 1B 2800 28 00"
        public static string HLP_IsbtnBlockPrint = "HLP106S_UE,HLP106B,DL_901,HLP106B_SF";
        //以下机型测试页有IDSN
        public static string HLP_NIsbtnIDSN = "HLP106B_SF_X2,HLP_N400I";
        //测试页都有文本
        public static string HLP_NIsbtnPrintText = "HT1210,MT810C";
        //以下机型无Ethernet
        public static string HLP_NIsbtnCLSLearnFlag = "HLP106B_SF,PR-365(S)";

        /// <summary>
        /// "HLP_N400I" also occurs in HLP_NIsbtnIDSN and HLP_NIsbtnStartLearn above.
        /// </summary>
        public static string HLP_NIsGetPrinterDriverVersion = "HLP_N400I";

        //固件升级
        public static string FileUpdate = "FileUpdate";
        //打印机工厂设置
        public static string NIsbtnDFU = "DLQ_LQ";

        //测试
        //非工厂本来就隐藏，工厂模式根据开关文件赋值
        public static string a1;
        /// <summary>
        /// a1, declared just above, has no initializer, so it stays null until some code assigns
        /// it, unlike the empty-string fields elsewhere in this class.
        /// </summary>
        public static string NoAnyTest = "NoAnyTest";
        public static string IsbtnBarcodeTest = "BarcodeTest";
        /// <summary>
        /// Tag whose value equals its field name, like CharacterTestDelay3Second and the other
        /// delay tags further down.
        /// </summary>
        public static string BarcodeTestDelay2Second = "BarcodeTestDelay2Second";
        /// <summary>
        /// Empty: no model is in this list.
        /// </summary>
        public static string TP585W_WiFiSetting = "";

        //TL47 = 测试页单独测试，命令(无GhostScript)
        public static string IsbtnCharacterTest = TP582S_ParameterSetting + "," + MPT8_ParameterSetting + "," + MT810_ParameterSetting + "," + cls_PrinterList.TL47;
        /// <summary>
        /// Tag whose value equals its field name.
        /// </summary>
        public static string CharacterTestDelay3Second = "CharacterTestDelay3Second";

        public static string FTN_IsbtnBlockPrint_CodeStyle__02_Db = TPCLHeadLineOneProt_ParameterSetting;
        public static string IsbtnBlockPrint = ESC_PrinterList;
        public static string IsbtnBlockPrint_NoFactory = "IsFactory";
        /// <summary>
        /// Digits stored as text. It is a label compared as a string, not a number.
        /// </summary>
        public static string IsbtnBlockPrint_1278 = "1278";
        public static string IsbtnBlockPrint_PT568 = "PT568S";

        /// <summary>
        /// Both block-print command types are short labels. Neither is a list of model names.
        /// </summary>
        public static string FTN_BlockPrint_CmdType01 = "Esc27";
        public static string FTN_BlockPrint_CmdType02_Do_block_2 = "block_2";

        public static string FTN_BlockTestPrint = "FTN_BlockTestPrint";

        //块打印,0代表工厂模式不显示块打印
        public static string OIsbtnBlockPrint = "FactoryMode";
        /// <summary>
        /// Tag whose value equals its field name.
        /// </summary>
        public static string BlockPrintDelay2Second = "BlockPrintDelay2Second";

        //打印机信息页
        public static string IsbtnPrintConfigInfo = ESC_PrinterList;
        //指令
        public static string FTN_IsbtnPrintConfigInfo_Type01 = MPT_III_Status;
        //指令
        public static string FTN_IsbtnPrintConfigInfo_Type02 = PT568_Status;
        //1B 1B 00
        public static string FTN_PrintConfigInfo_Type_03_1B1B00 = C220_Status;
        public static string PrintConfigInfoDelay3Second = "PrintConfigInfoDelay3Second";
        /// <summary>
        /// Comma list. "MPT-8" is also the exact value of MPT8_ParameterSetting.
        /// </summary>
        public static string MPTPrintConfigInfo = "MPT-8,MPT-2";

        //发送打印自检页，切半并切纸进纸Feed指令突然连续10次切半切纸
        public static string CBVVPrintBC = "CBVV(2)";
        /// <summary>
        /// The ten-times cut test and the half-cut test below both copy ESC, so they apply to one
        /// model set.
        /// </summary>
        public static string IsbtnCutPaper10Times = ESC_PrinterList;
        //HalfCutPaper10Times
        public static string IsbtnHalfCutTest = ESC_PrinterList;

        public static string IsbtnFullCutTest = TP808_ParameterSetting + "," + cls_PrinterList.TP800S + "," + cls_PrinterList.HS_B;
        /// <summary>
        /// Tag whose value equals its field name.
        /// </summary>
        public static string CutterTestDelay10Second = "CutterTestDelay10Second";

        /// <summary>
        /// Comma list whose third name begins with "TP808". A substring test for "TP808" therefore
        /// matches this text whatever value cls_PrinterList.TP808 reads.
        /// </summary>
        public static string NIsbtnMonyBoxTest1 = cls_PrinterList.TP808 + ",POS80G,TP808固件18年7月前版本"; //money, 第二参数默认0
        /// <summary>
        /// Just the literal "TP808", while the first money-box list above also starts with
        /// cls_PrinterList.TP808 and adds further names.
        /// </summary>
        public static string NIsbtnMonyBoxTest2 = "TP808";//money, 第二参数默认1

        public static string IsbtnMoneyBoxTest = TSPL_PrinterList;

        /// <summary>
        /// Comma-separated literal names with no leading or trailing comma.
        /// </summary>
        public static string PATMoneyBoxTest = "PAT,Piccolino,PM-2,K144HSO";
        //participation speed test
        //if the receipt printer supports codepage settings, the print out the codepage test sheet
        public static string IsbtnCodePageTest = ESC_PrinterList + ZPL_PrinterList + CPCL_PrinterList;
        /// <summary>
        /// Joins ESC, a comma, ZPL, another comma and a third value into one text. Both protocol
        /// lists must stay declared above it.
        /// </summary>
        public static string FTN_CodePageTestCmdStyle__01_codepage = ESC_PrinterList + "," + ZPL_PrinterList + "," + TPCLHeadOneProt_ParameterSetting;
        /// <summary>
        /// Tag whose value equals its field name.
        /// </summary>
        public static string CodePageTestDelay9Second = "CodePageTestDelay9Second";

        //唱封测试
        public static string CodepageSave = TP808_ParameterSetting;

        public static string NIsbtnPrinterStatus = TSPL_PrinterList + CPCL_PrinterList;
        public static string HTHDPrinterStatus = HTHD_ParameterSetting;
        /// <summary>
        /// Initialized to "", while its two neighbours hold model text.
        /// </summary>
        public static string PPTIIPrinterStatus = "";

        public static string NIsbtnPrintText = ESC_PrinterList;
        public static string Isbtn2DCodeTest = ESC_PrinterList;
        /// <summary>
        /// Copies TSPL, while Isbtn2DCodeTest just above copies ESC. The two lists share no name.
        /// </summary>
        public static string FTN_N_Isbtn2DCodeTest = TSPL_PrinterList;
        public static string IsbtnPrintConfigCKSum = ESC_PrinterList;
        public static string IsbtnPrintReceipt = ESC_PrinterList;


        //RFID生碼
        public static string IsbtnRFIDTest = TP808_ParameterSetting;

        //CP723 = UPC-E
        public static string IsbtnCP723 = cls_PrinterList.TP585;
        //GCDS
        public static string IsbtnGCDS = TP808_ParameterSetting;
        /// <summary>
        /// Single literal name, not a list.
        /// </summary>
        public static string PATGetMaintenData = "Piccolino";

        public static string IsbtnFontTest = ESC_PrinterList + CPCL_PrinterList;
        /// <summary>
        /// Same ESC plus CPCL join as IsbtnFontTest above, built again as a separate string.
        /// </summary>
        public static string IsbtnPrintSample = ESC_PrinterList + CPCL_PrinterList;

        //FWBOPWTest
        public static string IsbtnFWBOPWTest = TP808_ParameterSetting;
        public static string IsGetFactoryProduceTimeGDS = HTHD_ParameterSetting;
        //FlashTest
        public static string IsbtnFlashTest = TP808_ParameterSetting;
        /// <summary>
        /// The audio, LED, buzzer, scanner, sensor and scan test entries all copy
        /// TP808_ParameterSetting, so they apply to one model set.
        /// </summary>
        public static string IsbtnAudioTest = TP808_ParameterSetting;
        public static string IsbtnLEDTest = TP808_ParameterSetting;
        public static string IsbtnBuzzerWTest = TP808_ParameterSetting;
        public static string IsbtnScannerTest = TP808_ParameterSetting;
        public static string IsbtnSensorTest = TP808_ParameterSetting;
        public static string IsbtnScanTest = TP808_ParameterSetting;

        //黑标学习HM-950
        public static string IsbtnBlackLabelLearning = TP808_ParameterSetting;

        /// <summary>
        /// Literal "XXX", which does not match any model name in the protocol lists.
        /// </summary>
        public static string IsbtnEraseAll = "XXX";

        /// <summary>
        /// Chinese text used as a label value.
        /// </summary>
        public static string NoAnySet = "无任何设置";
        /// <summary>
        /// Starts with TP808_ParameterSetting and appends a comma list. That field must be
        /// initialized before this one for its text to be included.
        /// </summary>
        public static string YesAnySet_OfSwitchProgrammer = TP808_ParameterSetting + ",MT821,MPT-3,MPT8,POS80G,POS80K";
        public static string YesAnySet_1 = TP808_ParameterSetting;

        //提示方式
        public static string IsbtnSetingAD = ESC_PrinterList + ",HLP106B_SF_X2";
        /// <summary>
        /// Adds ",POS80G" after TP808_ParameterSetting, so the text is that value, a comma and
        /// POS80G.
        /// </summary>
        public static string IsbtnSetingAD_NoPaperNearEnd = TP808_ParameterSetting + ",POS80G";
        public static string IsbtnSetingAD_NewBuzzerVolume = "NewBuzzerVolume";
        public static string FTN_IsbtnSetingAD_PM281_K = PM281_K_ParameterSetting;
        public static string IsbtnSetingAD_ReadBuzzerVolume = cls_PrinterList.POS80G;
        public static string FTN___BuzzerSoundVolume_CmdStyle__01_IKey_IsY = cls_PrinterList.POS80G;
        /// <summary>
        /// T230C, T220C and T300-SW each occur twice in this comma list. A substring test gives the
        /// same answer either way.
        /// </summary>
        public static string IsbtnSetingAD_OldCMD = "POS80G,T220C,T230C,T300C,POS80K,POS80S,T300 WA,T300 EP,T300-WA,T300-WAL,T300-SW,T300-SW,T260,MT810,MT810 TYPE-C,PM362,PM362-WA,J100G,T230C,T220C";
        /// <summary>
        /// Range text with '~' between the bounds. Splitting "1~4" on '~' gives 1 and 4, and "0~3"
        /// below gives 0 and 3.
        /// </summary>
        public static string FTN_BuzzerVolume_ValueType1 = "1~4";
        public static string FTN_BuzzerVolume_ValueType2 = "0~3";

        /// <summary>
        /// Same join of VES301_ParameterSetting and HM_E_ParameterSetting as the near-end entry
        /// below. The two are separate strings.
        /// </summary>
        public static string IsbtnSetingAD_BeepUseGDS = VES301_ParameterSetting + "," + HM_E_ParameterSetting;
        public static string IsbtnSetingAD_NearendGDS = VES301_ParameterSetting + "," + HM_E_ParameterSetting;
        public static string IsbtnSetingAD_NoAD = TPCLHeadLineOneProt_ParameterSetting;
        /// <summary>
        /// Same source field as IsbtnSetingAD_NoAD above, so the models without AD also have AD
        /// when not in factory mode by these two entries.
        /// </summary>
        public static string IsbtnSetingAD_YesAD_WhenNotFactory = TPCLHeadLineOneProt_ParameterSetting;

        public static string FTN_CheckADOrADFStyle__01_From_0_To_4095 = VES301_ParameterSetting;
        /// <summary>
        /// Reads TP607i_ParameterSetting, while style 01 above reads VES301_ParameterSetting.
        /// </summary>
        public static string FTN_CheckADOrADFStyle__02_From_300_To_3700 = TP607i_ParameterSetting;

        //AD参数机型判断
        public static string FTN_AD_btnClearVisible_Style__01_IsN = VES301_ParameterSetting;
        public static string FTN_AD_checkADVisible_Style__01_IsN = VES301_ParameterSetting;
        public static string FTN_AD_checkADFVisible_Style__01_IsN = VES301_ParameterSetting;
        /// <summary>
        /// All four AD control entries here copy VES301_ParameterSetting, so they apply to one
        /// model set.
        /// </summary>
        public static string FTN_AD_checkAD_SetToFalse_Style__01_IsN = VES301_ParameterSetting;

        //缺纸报警音
        public static string FTN_groupBoxCutedSounding_NotVisible = HM_P_ParameterSetting;
        //缺纸检测
        public static string FTN_grbSoundValue_NotVisible = HM_P_ParameterSetting;
        //提示方式
        public static string FTN_gpbPaperNearEnd_NotVisible = HM_P_ParameterSetting;
        /// <summary>
        /// Chinese text used as a label.
        /// </summary>
        public static string IsbtnSetingAD_NoExBeep = "没有外置蜂鸣器";

        //硬件信息
        public static string NIsbtnHardwareInfo = TP808_ParameterSetting;
        /// <summary>
        /// Same source as NIsbtnHardwareInfo above, so the factory and non-factory entries cover
        /// one model set.
        /// </summary>
        public static string FTN_IsbtnHardwareInfo_NotFactory = TP808_ParameterSetting;

        //IDSN
        public static string NIsButtonIDSN = TP808_ParameterSetting + ",MLP2_TP806_TP808,MC_M300,PUSK5_POS,HM_I-0049"; //命令更改有无响应，功能一样，三方通用
        public static string NIsbtnIDSN = cls_PrinterList.POS80G;
        /// <summary>
        /// Same cls_PrinterList.POS80G source as NIsbtnIDSN above.
        /// </summary>
        public static string FTN_IsbtnIDSN_WhenFactory = cls_PrinterList.POS80G;
        public static string IsbtnRFID = "RFID Set";

        /// <summary>
        /// Full phrase with spaces, compared as exact text.
        /// </summary>
        public static string TP808SetLanguage = "TP808 take label setting"; //和IDSN共存

        //DL-EVb
        public static string IsbtnDLEV = DL_EV_ParameterSetting;

        //设置销售打印
        public static string IsbtnSellPrint = "Set Sell Print";
        public static string IsbtnSellPrint_KeyCMD = "设置销售打印-键命令";
        //缺省换行
        public static string IsbtnSellPrint_NoTop = HD100_ParameterSetting;
        /// <summary>
        /// In the C# literal each "\\" is one backslash, so the stored text separates names with
        /// single backslashes, and it ends with a Chinese label.
        /// </summary>
        public static string IsbtnSellPrint_NoButtom = "HD100\\HD\\DL-801\\TP80BE\\TP585\\TP580S\\设置销售打印";

        //缺省间距101B51
        public static string FTN_VerticalSpacingSaving_Type1 = "HD/DL-801/DL-581/TP80BE/HD5880/TP580S/TP585/";
        //销售打印指令411B51
        public static string FTN_SellPrint_Save_Type1 = "HD/DL-801/DL-581/TP80BE/HD5880/TP580S/TP585/";

        //标签样式设置
        public static string IsbtnLabelStyleSetting = "P155,P213VI,P216S,M110,M120";
        /// <summary>
        /// Reads cls_PrinterList.TP585, the same member several other TP585 entries in this class
        /// read.
        /// </summary>
        public static string TPSettingNoCrean = cls_PrinterList.TP585;

        //DIP开关
        public static string IsbtnDIPSetting = cls_PrinterList.TP581;
        /// <summary>
        /// Literal "TP581", while IsbtnDIPSetting above reads cls_PrinterList.TP581.
        /// </summary>
        public static string DIPNoBlackMark = "TP581";

        //140mm&80mm
        public static string IsbtnSetPaperWidth = "OnlyOne";

        //以太网设置
        public static string FTNPermission_IsbtnEthernetSetting__01_VisibleIsN = DL886W_ParameterSetting + "," + TP805L_Serial + "," + cls_PrinterList.iCT801;
        /// <summary>
        /// Reads VES300_ParameterSetting, the same source as ParameteSett_EW300B below.
        /// </summary>
        public static string IsbtnEthernetSetting = VES300_ParameterSetting;

        //机芯学习
        public static string IsbtnStartLearn = cls_PrinterList.TP582;
        public static string IsbtnStartLearn_1202 = cls_PrinterList.TP582G;

        /// <summary>
        /// Literal "N31", not a cls_PrinterList member.
        /// </summary>
        public static string FTN_IsbtnStartLearn_N31 = "N31";
        public static string FTN_IsbtnStartLearn__Do_PaperLearn = cls_PrinterList.VES301_W_BT;

        /// <summary>
        /// Chinese text used as a label value.
        /// </summary>
        public static string IsbtnCLSLearnFlag = "HLP106B需要把学习标记清除后才能进入蓝牙设置";//|HLP106B需要执行此设置后Ethernet和蓝牙连接才生效|清除学习标记添加重启打印机动作

        public static string ParameterSettingTP80AB = TP807_ParameterSetting;
        /// <summary>
        /// Literal label text, unlike ParameterSettingTP80AB above, which copies a field.
        /// </summary>
        public static string ParameterSettingTP80A = "TP80A有24P打印头";

        //维护次数查询清空
        public static string IsbtnMaintenanceCounter = TP805_Serial;

        //2019 09 09 HM-i481AB
        public static string IsbtnMaintenanceCounter_Type1 = HM_i481AB_ParameterSetting;//与TP805 维护次数指令一致，读取机器维护次数

        /// <summary>
        /// Same PT568_Status text as IsbtnClearMaintenanceCounter below, so the read and clear
        /// entries cover one model set.
        /// </summary>
        public static string IsbtnMaintenanceCounter_Type2 = PT568_Status;

        public static string FTN_PrinterSN_Type1 = TP532_ParameterSetting;//序列号查询
        public static string IsbtnClearMaintenanceCounter = PT568_Status;

        public static string HM_E_LanguagePosi = HM_E_ParameterSetting;//设置语言调度

        public static string IsGDS = "GDS"; //用GDS读取/设置
        public static string KeyCMD = "KeyCMD"; //用键命令读取/设置

        public static string WPSN1 = TP808_ParameterSetting;  //有相应一样


        public static string IsbtnDownloadWebPage = TP582S_ParameterSetting;//门户设置

        public static string ParameteSett_EW300B = VES300_ParameterSetting;
        /// <summary>
        /// Reads cls_PrinterList.VES301, while ParameteSett_N31BT below reads the separate
        /// VES301_W_BT member.
        /// </summary>
        public static string ParameteSett_N31 = cls_PrinterList.VES301;//
        public static string ParameteSett_N31BT = cls_PrinterList.VES301_W_BT;

        public static string ParameteSett_Q21 = cls_PrinterList.Q21;
        public static string ParameteSett_Q21_WithBT = cls_PrinterList.Q21BT;
        /// <summary>
        /// Chinese text used as a label value.
        /// </summary>
        public static string ParameteSett_Q21_WithProtocol = "蓝牙协议";

        //USB设置
        public static string IsbtnUSBSetting = TP808_ParameterSetting;
        /// <summary>
        /// The two USB read entries for 372000 and i9 both copy PT568_Status, which holds
        /// "PT568_Status".
        /// </summary>
        public static string IsUSBSetRead372000 = PT568_Status;
        public static string IsUSBSetReadi9 = PT568_Status;
        public static string IsUSBSetReadTP808 = TP808_ParameterSetting;
        /// <summary>
        /// Same TP808_ParameterSetting source as IsUSBSetReadTP808 above.
        /// </summary>
        public static string IsUSBSetReadTP80G = TP808_ParameterSetting;

        //打印头页
        public static string DLPage1Type = cls_PrinterList.DL_801;
        //命令更改有无响应，三方通用
        public static string DLPage808Type = cls_PrinterList.TP808;

        //SetManufactureID
        public static string IsbtnSetManufactureID = DL_881B1_ParameterSetting;

        //切纸位置
        public static string FTNPermission_IsbtnBlackMarkSetting__01_VisibleIsN = cls_PrinterList.TP808;
        /// <summary>
        /// The visibility entry above and this entry both read cls_PrinterList.TP808.
        /// </summary>
        public static string IsbtnBlackMarkSetting = cls_PrinterList.TP808;
        public static string NewBlackMarkSetting = "NewBlackMarkSetting";
        public static string IsbtnBlackMarkSettingNoRestar = "IsbtnBlackMarkSettingNoRestar";
        /// <summary>
        /// Reads HM_I_ParameterSetting, unlike the TP808-based black-mark entries above.
        /// </summary>
        public static string IsbtnBlackMarkSetting_808i = HM_I_ParameterSetting;
        public static string FTN_FormBlackMarkSetting__01_ATP_ATK_A01 = "FTN_FormBlackMarkSetting__01_ATP_ATK_A01";
        /// <summary>
        /// Reads cls_PrinterList.PM281_K.
        /// </summary>
        public static string DIP_OnlyEther = cls_PrinterList.PM281_K;

        //出厂设置
        public static string IsbtnFactorySetting = cls_PrinterList.KM218BT;
        /// <summary>
        /// The no-factory and 1265 entries both copy TP808_ParameterSetting, while
        /// IsbtnFactorySetting above reads cls_PrinterList.KM218BT.
        /// </summary>
        public static string IsbtnFactorySetting_NoFact = TP808_ParameterSetting;
        public static string IsbtnFactorySetting_1265 = TP808_ParameterSetting;

        //设置加密 指令
        public static string IsbtnSetSecretKey = TP808_ParameterSetting;

        //SetPrintOrder
        public static string PrintOrderSet = "PRINT ORDER SET";

        //SetManufactureDate
        public static string IsbtnSetManufactureDate = TP808_ParameterSetting;

        /// <summary>
        /// Chinese text used as a label.
        /// </summary>
        public static string IsbtnU = "指令错误";

        //待机进入省电
        public static string IsbtnStandby = "";

        /// <summary>
        /// Chinese text with a space, matched exactly.
        /// </summary>
        public static string RestoreFacNoMsg = "恢复工厂设置 无弹框";

        //ibtnTempletManage
        public static string IsbtnTempletManage = "ESC_YivMox2BRITETO3 ALL";

        /// <summary>
        /// The value differs from the field name; the existing note gives its use.
        /// </summary>
        public static string IsbtnPrintBTName = "BTNameDebug"; //打印蓝牙名称
        //特殊機種為“ESC_YivMox2BRITETO3  93”，其他所有機種置為“ESC_YivMox2BRITETO3  ALL”
        public static string IsbtnChangeTO = "CedioAndPrintermirror"; //特殊機種和鏡像特别处理带触发条件

        //返回的图片储存空间为4M或8M，而不是命令中的2M或者4M                    
        public static string RetImageSpaceByCMD = "RetImageSpaceByCMD";

        //DLDefaultPrintType
        public static string IsbtnDLDefaultPrint = "POS80K-DL";
        /// <summary>
        /// Upper-case label, unlike its field name.
        /// </summary>
        public static string IsbtnGeneralDL = "GENERALDL";

        //赋值只需要1条参数的功能
        public static string IsbtnMPT725ParaSet = "MPT-725/MT800II一个参数";

        //蓝牙
        public static string FTN_IsbtnSetTPBT__01_VisibleIsN = "TP80F1";
        /// <summary>
        /// Reads TP807_ParameterSetting, while the visibility entry above is the literal "TP80F1".
        /// </summary>
        public static string IsbtnSetTPBT = TP807_ParameterSetting;

        //用户设置参数
        public static string DuteTrainA300S = DL_801_ParameterSetting;

        //SetMAC
        public static string IsbtnSetEthernetMAC = TP808_ParameterSetting;

        //检验位
        public static string IsbtnCheckCRC = "CRC";

        //打印首部区域
        public static string IsbtnHeadLength = TP809F_ParameterSetting;
        public static string IsbtnHeadLength_mm = TP805;
        /// <summary>
        /// Reads cls_PrinterList.TP809F, while IsbtnHeadLength above reads TP809F_ParameterSetting.
        /// </summary>
        public static string IsbtnHeadLength_mm2mIsY = cls_PrinterList.TP809F;
        public static string IsbtnHeadLength_DecimalNumberStype__01_Len02 = cls_PrinterList.HM_P;
        public static string IsbtnHeadLength_DecimalNumberStrStype__01_Len02 = TPCLHeadLineOneProt_ParameterSetting;
        /// <summary>
        /// Reads HTHD_ParameterSetting, the same source as HTHDPrinterStatus and
        /// IsGetFactoryProduceTimeGDS above.
        /// </summary>
        public static string IsbtnHeadLength_GDS = HTHD_ParameterSetting;

        //设置T系列WiFi
        public static string IsbtnTP_Wifi_Set = ",UNTP18,PT72A,WFE-300,RW873,P31,TP801,G91,JPOS873,POS80A,RW973,P35,G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,"+ "TP-6030,PAT-120,MP-3310,PM251,PM271,PM381,WTP-800,SPRINT,TP808,PR-7120,TP808-H,BP-260,TP808S,PRP 100,"+ "POS80H,TP 3260,BTP-300,SATQ10BT,"+ "SATQ10USE,DPT200-URE-BK,"+ "BRITETO650,FFSP8U01+,FFSP8U01+BM,VT400,TP85,"+GlobalPrintConst.GetMNDef_CModelName_3004()+",KP806,G80i,Vline80L,WL88S,"+ "BASIC 230,TP40,RTP-80,SAT23TUSE,"+ "BP-206,PP-82,AG85L,TP808-i,TP808-Si,TP585i,"+ "POS80B,SMP-R385,"+ "MAX80I,HKA80,DT-210,WT-810,TP80A,"+ ",HM-T300PRO,,WTP-300,"+ "TP-400,DL-801P,KP806PLUS,TP806,TP300 PRO,"+ "TP806BM,SAT38TUSE,TP-800,POS80C,JZ-PT250,DT-230,ZUMA 310D,SMP-R386,ELGIN i9,"+ "MAX80II,WT-820,STEP-5,"+GlobalPrintConst.GetBas__CModelName_HM_A400()+ ","+GlobalPrintConst.PMN_HM_T230+",XPRT-085HF,IT-102,BRITETO 120,JZ-PT350,HT300,"+ GlobalPrintConst.GetDef__CModelName_FT800()+ ","+GlobalPrintConst.GetMNBas_CModelName_1018()+",";
        /// <summary>
        /// The list above opens and closes with a comma and calls several GlobalPrintConst members
        /// at initialization. This entry holds only cls_PrinterList.TP585.
        /// </summary>
        public static string IsbtnTP_Wifi_Set__N = cls_PrinterList.TP585;

        //设置Mobile WiFi
        public static string IsMobile_Wifi_Set = ",HM-T300,HM-T300PRO" + "," +GlobalPrintConst.GetBas__CModelName_HM_A400() + "," +GlobalPrintConst.GetDef__CModelName_FT800() + "," +GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        /// <summary>
        /// Reads cls_PrinterList.TP807, while the Mobile WiFi list above is a comma-wrapped text
        /// built at initialization.
        /// </summary>
        public static string IsMobile_Wifi_Set__007 = cls_PrinterList.TP807;

        /// <summary>
        /// Reads cls_PrinterList.Q21, the same member IsOnlyFullCover and the Q21 entries further
        /// down read.
        /// </summary>
        public static string FTN_AdvancedS_WifiType1 = cls_PrinterList.Q21;

        //添加808i参数
        public static string Is808i_Wifi_Set = "808i_Wifi_Set";
        public static string IsbtnOpenUSB = TP808_ParameterSetting;

        //打印机调负
        public static string IsbtnFrontLearn = TP808_ParameterSetting;

        public static string IsbtnSetSit = "纸张方位设置";

        //当有纸路Error时，对数据区和命令缓冲区清空
        public static string IsbtnClearDataWhenError = TP808_ParameterSetting;
        //i9
        public static string IsbtnSelectProgramLanguage = cls_PrinterList.TP808;  //有相应一样
        //以下TP8系列是全部都不打印CDP,PCCC 都只有BC
        public static string ibCDP = TP80BE_ParameterSetting;
        //只支持80MM纸
        public static string IsbtnOnly80 = "FTN_MasterSwitch_Cut__03,只支持80MM纸";
        /// <summary>
        /// Slash-separated list, unlike the comma lists around it.
        /// </summary>
        public static string FTN_cmbPaperWidthType1 = "POS80K/T220C/T230C/T300C";
        public static string ibPCCC = "";//蓝牙连接界面说明

        //只有全切
        public static string IsOnlyCover = "IsOnlyCover";
        /// <summary>
        /// Reads cls_PrinterList.Q21.
        /// </summary>
        public static string IsOnlyFullCover = cls_PrinterList.Q21;
        /// <summary>
        /// The new i9A cutter, buzzer, DIP, net and restart entries here all copy
        /// TP3600P_ParameterSetting.
        /// </summary>
        public static string CutterCommand_Newi9A = TP3600P_ParameterSetting;
        //ESC_YivT88V只有Cover,即无cut
        public static string NotNeedCutter_CoverIn = TP582S_ParameterSetting;
        public static string NotNeedCutterSetting_TL31 = TL31_ParameterSetting;
        public static string NewCutterCommand = TP3600P_ParameterSetting;
        /// <summary>
        /// The four paper-width entries each copy one protocol list, ZPL, TSPL, ESC and CPCL in
        /// that order. TSPL and CPCL share names such as DL888C1, so such a model is in both the
        /// 80mm-640-dot and the 72mm-576-dot entries.
        /// </summary>
        public static string PaperWidth_78mm640dot = ZPL_PrinterList;
        public static string PaperWidth_80mm640dot = TSPL_PrinterList;
        public static string PaperWidth_NoNeed80mm576dot = ESC_PrinterList;
        public static string PaperWidth_72mm576dot = CPCL_PrinterList;
        //HS_B 支持78
        public static string PaperWidth_78mm624dot = cls_PrinterList.HS_B;
        public static string Buzzer_Newi9A = TP3600P_ParameterSetting;
        public static string BuzzerSetting_Newi9A = TP3600P_ParameterSetting;
        public static string GetBuzzerVol_Newi9A = TP3600P_ParameterSetting;
        public static string DIPSetting_Newi9A = TP3600P_ParameterSetting;
        /// <summary>
        /// Unlike its neighbours, which read TP3600P_ParameterSetting, this one reads
        /// TP585LW_ParameterSetting.
        /// </summary>
        public static string PaperNearEndEnable_Newi9A = TP585LW_ParameterSetting;
        public static string NetSetting_Newi9A = TP3600P_ParameterSetting;
        public static string Restart_Newi9A = TP3600P_ParameterSetting;

        //打印自检
        public static string PrintLogoAfterCut = TP801_ParameterSetting;

        /// <summary>
        /// The SDPH entry and its GDS variant below both copy ZPL.
        /// </summary>
        public static string IsbtnSDPH = ZPL_PrinterList;
        //SDPH
        public static string IsbtnSDPH_UseGDS = ZPL_PrinterList;

        //打印机参数
        public static string IsbtnDevicePara = cls_PrinterList.TP800S;

        //条码指令
        public static string IsbtnAraric = cls_PrinterList.TP800S;
        /// <summary>
        /// Full phrase with spaces, matched exactly.
        /// </summary>
        public static string PairBarCodeMid = "PairBarCode is ok";
        public static string Maintain = "MaintainX";//问维护

        //设置中文模式
        public static string SetChineseMode = TP800S_ParameterSetting;
        /// <summary>
        /// Full phrase with spaces, matched exactly.
        /// </summary>
        public static string IsbtnSetLanguageMode = "Set Language Mode";//语言模式

        //更换打印头
        public static string IsbtnChangeHead = ZPL_PrinterList + "," + TP585_ParameterSetting;

        /// <summary>
        /// Chinese text used as a label.
        /// </summary>
        public static string IsbtnBRPrinterSetting = "打印机配置";
        //域名设置
        public static string IsbtnDomainSetting = ZPL_PrinterList;

        //购票MT632指令差异
        public static string D31SBuyCarden = cls_PrinterList.VIVI_D31S;
        /// <summary>
        /// Reads cls_PrinterList.D31X, while D31SBuyCarden above reads VIVI_D31S.
        /// </summary>
        public static string D31SBuyCarden_D31XCMD = cls_PrinterList.D31X;

        /// <summary>
        /// The value drops the "has" and "Feed" parts of the field name.
        /// </summary>
        public static string hasFeedAfterHeadClose = "AfterHeadClose";

        //预留指令
        public static string hasExpress = "Express";

        //设置纸张类型
        public static string HM_E300_F_PaperType = "HMF300,HME300";
        //切纸方向
        public static string IsbtnSetPrintDirection = cls_PrinterList.T300PRO;
        public static string IsbtnDFUByBT = "蓝牙DFU固件更新"; //打印机逾期500张。打印机盖上后切纸再推纸。
        /// <summary>
        /// Reads cls_PrinterList.FT_800Long.
        /// </summary>
        public static string IsbtnDFUByBT_L200Ver = cls_PrinterList.FT_800Long;

        public static string IsbtnSetLineDot = "SetLineDot";
        /// <summary>
        /// Copies TP805L_Serial, "TP805L", while the GDS variant below reads
        /// cls_PrinterList.TP805L.
        /// </summary>
        public static string IsbtnSetBTMAC = TP805L_Serial;
        public static string IsbtnSetBTMACUseGDS = cls_PrinterList.TP805L;

        /// <summary>
        /// Four Bluetooth-function entries here copy TP806_ParameterSetting, so visibility in
        /// factory, non-factory and programmer cases covers one model set.
        /// </summary>
        public static string IsbtnSetBTFunction = TP806_ParameterSetting; //无命令全显示
        public static string FTN_IsbtnSetBTFunctionVisibleWhenNotFactoryStyle__01_IsY = TP806_ParameterSetting;
        public static string FTN_IsbtnSetBTFunctionVisible_CheckFromDevByCmd__01_IsY = TP806_ParameterSetting;
        public static string FTN_IsbtnSetBTFunctionVisibleWhenSwitchProgrammer__01_IsY = TP806_ParameterSetting;

        /// <summary>
        /// Reads cls_PrinterList.TP806, not TP806_ParameterSetting.
        /// </summary>
        public static string IsbtnSetBTFunctionUseGDS = cls_PrinterList.TP806;

        public static string FrontLearn_N31 = cls_PrinterList.VES301;
        public static string IsbtnSetBTFunction_Q21BT = TP806_ParameterSetting;
        /// <summary>
        /// Slash list of two names.
        /// </summary>
        public static string FTN_AdvancedS_BtType1 = "Q21BT/NT102A";
        public static string FTN_AdvancedS_BtType2 = cls_PrinterList.T220C;

        /// <summary>
        /// Same Chinese-and-Latin text as NIsbtnSetBT_MultiLink below.
        /// </summary>
        public static string IsbtnSetBTFunction_N31 = "蓝牙：Q21BT";
        public static string NIsbtnSetBT_MultiLink = "蓝牙：Q21BT";//三个设备连接，不知道后续处理
        /// <summary>
        /// Comma-wrapped list that ends with one GlobalPrintConst result, giving ",HM-R300,...,x,".
        /// </summary>
        public static string FTN_XiaoChenXi_Type1 = ",HM-R300,HM-T260,HM-T360,HM-A300C," + GlobalPrintConst.GetMNBas_CModelName_1018() + ","; //特殊处理蓝牙
        public static string IsbtnBTWifiSwitch = "POS-K155XM";//蓝牙wifi切换

        /// <summary>
        /// Phrase with a space used as a value.
        /// </summary>
        public static string SPL900_ParaSetting = "Not USB";

        /// <summary>
        /// Durations with a unit suffix. int.Parse throws FormatException on "100ms", so the digits
        /// have to be taken out first.
        /// </summary>
        public static string GetVal100ms = "100ms";
        public static string GetVal200ms = "200ms";
        public static string IsbtnSetArabic = "SetArabic";

        //设置打印走纸速度
        public static string IsbtnSetPrintSpeed = "SetPrintSpeed";

        /// <summary>
        /// Tags from here to LockPrinterName hold their own field names, apart from BTMACAddress,
        /// which also matches its name.
        /// </summary>
        public static string IsbtnRewindBeforeCut = "IsbtnRewindBeforeCut";
        public static string IsbtnCloudServicesSetting = "IsbtnCloudServicesSetting";

        public static string Isbtn4GSwitch = "Isbtn4GSwitch";

        public static string IsbtnFormatFilesSystem = "IsbtnFormatFilesSystem";

        public static string IsbtnQueryRibbon = "IsbtnQueryRibbon";

        public static string BTMACAddress = "BTMACAddress";

        public static string LockPrinterName = "LockPrinterName";

        //显示程序类型
        public static string IsProgramType = "ProgramType";

        /// <summary>
        /// Version-like label with an underscore, compared as text.
        /// </summary>
        public static string lblProgramType_Text_Type01 = "Picofino_V3.0";

        //表格纸方位
        public static string FTN_Permission_ExpressState_SupportStyle__01_IsY = "AOABC0";

        //D31XVIVI购票
        public static string FTN_Permission_ExpressState_GetAndSet__03_RIsY_WIsN = "VIVIPOS_D31XBUY";

        //NT102A方位
        public static string FTN_ExpressState_04_IsY = "NT102A不转";

        //对接飞机票飞机票厂家先确认
        public static string FTN_ExpressState_05_IsY = "飞机票占时不对接";

        //简中，英文，繁体的之间界面转换
        public static string FTN_ShpPcdLang_02_SimpChin_Engl_TradChin = "AOABC7"; //D31XVIVI简，繁的界面显示

        /// <summary>
        /// Initialized to "".
        /// </summary>
        public static string FTN_Codepage_Enabled_LanguageMode = "";

        //Label safe code
        public static string FTN_LanguageMode_ReadOnlyIsY = "AOABC05";

        //IDSN
        public static string PPTII_IDSN = "设置“打印机IDSN”相关的70050002，70050003，70060002，70060003";

        public static string IsbtnDLUserFile = "IsbtnDLUserFile";

        public static string IsbtnFileManage = "IsbtnFileManage";
        public static string IsbtnVectorFonts = "IsbtnVectorFonts";

        /// <summary>
        /// MPT725CutCMD and CutCMD_MPT725 below both read cls_PrinterList.MPT725.
        /// </summary>
        public static string MPT725CutCMD = cls_PrinterList.MPT725;
        public static string CutCMD_TP808 = TP808_ParameterSetting;
        public static string CutCMD_MPT725 = cls_PrinterList.MPT725;
        /// <summary>
        /// Reads cls_PrinterList.K144HSO.
        /// </summary>
        public static string CutCMD_K144HSO = cls_PrinterList.K144HSO;

        //标签TSPL DFU命令(1B EA 04 00)
        public static string TSPL_DFU_Command = cls_PrinterList.E150;
        //標簽打印機獲取里程查詢或是該命令可以重置打印機(1B1A62xx启用/1B1A68xx1B1A69启用)
        public static string TSPL_GetJourney_Command = cls_PrinterList.TL31;
        //標簽打印機獲進入OTA後返回打印機SN和Date以及溫度等(1B1A66xx1B1A67xx启用)
        public static string TSPL_GetVersion_Command = cls_PrinterList.TL31;
        //标签参考ESC003指令 ：{指令头}+{命令参数}+{关机命令}
        public static string HaveEPL_PrinterList = cls_PrinterList.PP_3A;
        //兼容两种指令反之通过长度区分ZPL⋅EPL
        public static string PPLAuto_PrinterList = cls_PrinterList.TP900I;
        /// <summary>
        /// Reads cls_PrinterList.TP585.
        /// </summary>
        public static string CapPDF417 = cls_PrinterList.TP585;

        //NCapQRCode = 不支持二维码
        public static string NCapQRCode = cls_PrinterList.TP585LE;
        /// <summary>
        /// Copies TP808_ParameterSetting, like DFU_HT100Mode below.
        /// </summary>
        public static string DFU_Command = TP808_ParameterSetting;
        public static string DFU_Command_NoCall = cls_PrinterList.MPT3;
        public static string DFU_HT100Mode = TP808_ParameterSetting;
        public static string DFU_YModem = TP805;
        /// <summary>
        /// Reads cls_PrinterList.TL31.
        /// </summary>
        public static string DFU_YModemUSB_TSPL = cls_PrinterList.TL31;

        /// <summary>
        /// Copies the private TP_Serial_No805L, so it holds "TP581,TP582L,TP806,TP808".
        /// </summary>
        public static string DFU_YModemCOM = TP_Serial_No805L;
        /// <summary>
        /// Worked trace: the private list, a comma and TP805L_Serial give
        /// "TP581,TP582L,TP806,TP808,TP805L", followed by the two cls_PrinterList values, each
        /// after a comma.
        /// </summary>
        public static string DFU_YModemTCPIP = TP_Serial_No805L + "," + TP805L_Serial + "," + cls_PrinterList.POSPLUS_WP + "," + cls_PrinterList.DL_888C;
        /// <summary>
        /// Copies HLP106_Serial, so it holds "HLP106".
        /// </summary>
        public static string FTN_DFU_Type1_DfuFile = HLP106_Serial;

        //固件升级
        public static string FTN_FormFunctionTest_btnFWUpdateEnabled_DevPortUSB__01_IsY = cls_PrinterList.TL31;
        public static string DFU_MPT725 = cls_PrinterList.MPT725;
        /// <summary>
        /// Slash list of "R42" and "R42P". The first name is also a prefix of the second.
        /// </summary>
        public static string DFU_R42P = "R42/R42P";
        /// <summary>
        /// Lists the same word in two letter cases, so a case-sensitive comparison against either
        /// spelling finds a match.
        /// </summary>
        public static string DFU_WifiEnterOta_FT800 = "Misc,MISC";

        //速度
        public static string Setting_PrintSpeed = TP806_ParameterSetting;

        public static string FTN_Factory_default_Type1 = cls_PrinterList.POSPLUS_WP;
        /// <summary>
        /// Reads cls_PrinterList.NiceC_WP, the same member as FTN_RestoreFactorySet_Type2 below.
        /// </summary>
        public static string FTN_Factory_default_Type2 = cls_PrinterList.NiceC_WP;
        //Printer command "1B1B00F4"  
        public static string FTN_RestoreFactorySet_Type1 = cls_PrinterList.TP808i + "," + cls_PrinterList.POSPLUS_WP;
        public static string FTN_RestoreFactorySet_Type2 = cls_PrinterList.NiceC_WP;
        //印機可以正常工作
        public static string FTN_RestoreFactorySet_Visible = cls_PrinterList.TP808i;
        /// <summary>
        /// The feed-after-location, USB and handshaking entries all read cls_PrinterList.Q21.
        /// </summary>
        public static string FTN_FeedAfterLocation_Type1 = cls_PrinterList.Q21;
        public static string FTN_USBSet_Type1 = cls_PrinterList.Q21;
        public static string FTN_Handshaking_Type1 = cls_PrinterList.Q21;


        /// <summary>
        /// Initialized to "".
        /// </summary>
        public static string FTN_N_Set_LORVITEC_i8 = "";

        //打印文本,自动更换语言
        public static string PrintTextByZPL = ZPL_PrinterList;
        /// <summary>
        /// Same ZPL source as PrintTextByZPL above, held as a separate string.
        /// </summary>
        public static string PrintCnTextByZPL = ZPL_PrinterList;


        /// <summary>
        /// The same value as Briteto_Printer1400 at line 21.
        /// </summary>
        public static string FTN_N_UsbAuto_Printer1400 = "Printer-1400";
        //提示方式
        public static string FTN_SetingADTipType1 = "TL31";

        //块打印
        public static string BlockPrint_T300PRO = cls_PrinterList.T300PRO;
        //纸张类型
        public static string PaperType_PM362 = cls_PrinterList.PM362;
        /// <summary>
        /// Reads cls_PrinterList.PM362, like the paper-type and paper-width entries near it.
        /// </summary>
        public static string NoUSBSetting = cls_PrinterList.PM362;
        //纸张宽度
        public static string PaperWidthSetting_PM362 = cls_PrinterList.PM362;
        //自检
        public static string SelfTest_T300PRO = cls_PrinterList.T300PRO;
        /// <summary>
        /// Reads cls_PrinterList.T300, not T300PRO as in SelfTest_T300PRO above.
        /// </summary>
        public static string FTN_N_SelfTest_CodeStyle__02_Db = cls_PrinterList.T300;

        //蓝牙设置
        public static string SetBTFunction_T300PRO = cls_PrinterList.T300PRO;
        /// <summary>
        /// Reads cls_PrinterList.A200U.
        /// </summary>
        public static string SetBTFunction_A200U = cls_PrinterList.A200U; //SPP蓝牙连接

        public static string SetBTParam_T300PRO = TP808_ParameterSetting;
        //标签学习
        public static string SetParam_Level = cls_PrinterList.PM362;
        //蓝牙密码
        public static string SetParam_BLEPassword = cls_PrinterList.PM362;//蓝牙px_HM-950离岛逾期

        //进入标签工厂模式
        public static string PrintSelf_N31 = cls_PrinterList.VES301;
        //加载iden
        public static string LoadIdsn_N31 = TP806_ParameterSetting;
        //从键入机身号
        public static string CheckIdsn_N31 = TP806_ParameterSetting;

        //标签OTA下载
        public static string FTN_N_FDFUUpdata_Comm_PM281_K = TP806_ParameterSetting;

        //下载字库
        public static string FTN_DownloadFonts_Comm_PM281_K = TP806_ParameterSetting;
        public static string FontDownload_T300PRO = cls_PrinterList.T300PRO;
        //打印时间
        public static string FontPrint_T300PRO = cls_PrinterList.T300PRO;

        /// <summary>
        /// Copies TP808_ParameterSetting, while FTN_WifiSet_Type06 below reads
        /// cls_PrinterList.T260.
        /// </summary>
        public static string WifiSet_TP808 = TP808_ParameterSetting;
        public static string FTN_WifiSet_Type06 = cls_PrinterList.T260;

        public static string Elgini9Setting = cls_PrinterList.Lorvitec_i9;

        public static string TL31ESCTSPL = cls_PrinterList.TL31;

        public static string RTP80Setting = cls_PrinterList.RTP80;

        public static string T300EPRTSetting = cls_PrinterList.T300_EPRT;

        public static string TP809DALNERIX = cls_PrinterList.TP809H;

        /// <summary>
        /// The WiFi entries from here down read cls_PrinterList.TP80KC, except the two
        /// ValueOrder__02_New address entries, which build comma-wrapped text from
        /// GlobalPrintConst.
        /// </summary>
        public static string FTN_Wifi_BritetoCfgWifi_GetAndSetStyle__01_RIsY_WIsY = cls_PrinterList.TP80KC;
        public static string FTN_Wifi_BritetoCfgWifi_TipWhenHaveIsN = cls_PrinterList.TP80KC;
        public static string FTN_WifiMod_Value__01_0Off_2STA_1AP = cls_PrinterList.TP80KC;
        public static string FTN_WifiMod_btnRemarkEnabled__01_IsY = cls_PrinterList.TP80KC;
        public static string FTN_WifiStaWifiIpAddr_Tip_01 = cls_PrinterList.TP80KC;
        /// <summary>
        /// Calls GlobalPrintConst twice and reads PMN_HM_T230 at initialization, giving ",x,y,z,".
        /// FTN_WifiApWifiIpAddr_ValueOrder__02_New repeats the same expression as a separate
        /// string.
        /// </summary>
        public static string FTN_WifiStaWifiIpAddr_ValueOrder__02_New = "," + GlobalPrintConst.PMN_HM_T230+ "," +GlobalPrintConst.GetBas__CModelName_HM_A400__MachineCode3() + "," +GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        public static string FTN_WifiStaWifiDefGateway_ValueOrder__02_New = cls_PrinterList.TP80KC;
        public static string FTN_0103160002__WifiStaWifiAuth_GetAndSetStyle__01_RIsY_WIsY = cls_PrinterList.TP80KC;
        public static string FTN_WifiStaWifiPwdShowIs_DoStyle__01_ShowIsY = cls_PrinterList.TP80KC;
        /// <summary>
        /// Same expression as FTN_WifiStaWifiIpAddr_ValueOrder__02_New. The methods run again here,
        /// so the two texts match only if they return the same values each time.
        /// </summary>
        public static string FTN_WifiApWifiIpAddr_ValueOrder__02_New = "," + GlobalPrintConst.PMN_HM_T230+ "," +GlobalPrintConst.GetBas__CModelName_HM_A400__MachineCode3() + "," +GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        public static string FTN_WifiApWifiAuth__ValueDoStyle__01 = cls_PrinterList.TP80KC;
        public static string FTN_WifiApWifiNeedPwd__ValueDoStyle__01_DevData_BoolOfStandardIsN_On_0003IsOn = cls_PrinterList.TP80KC;
        public static string FTN_WifiApWifiPwdShowIs_DoStyle__01_ShowIsY = cls_PrinterList.TP80KC;



        public static string SetBT_TP585 = cls_PrinterList.TP585;

        public static string PrintText_TP585 = cls_PrinterList.TP585;

        /// <summary>
        /// Copies TP808_ParameterSetting, while the N31BT entry below reads
        /// cls_PrinterList.VES301_W_BT.
        /// </summary>
        public static string FTN_PrintText_TP80BE = TP808_ParameterSetting;
        public static string FTN_PrintText_N31BT = cls_PrinterList.VES301_W_BT;

        //流控
        public static string FlowControl_TP585 = cls_PrinterList.TP585;

        //External buzzer
        public static string NotUpdateByCom = cls_PrinterList.TP585;

        //纸张
        public static string NoPaperNearEnd_TP585i = cls_PrinterList.TP585i;

        /// <summary>
        /// Reads cls_PrinterList.VES301_W_BT.
        /// </summary>
        public static string FactoryUnlock_N31BT = cls_PrinterList.VES301_W_BT;

        //数据保持到区域
        public static string FTN_DoSaveParamZone = ZPL_PrinterList;
        /// <summary>
        /// Reads cls_PrinterList.TP607i, while FTN_DoSaveParamZone above copies ZPL.
        /// </summary>
        public static string FTN_DoSaveParamZone_1 = cls_PrinterList.TP607i;
        //速度
        public static string PrintSpeed_TP585i = cls_PrinterList.TP585C;

        //学习 Cmd_ParaSet_Set_Do_TempMsg  "是否开始参数设置"
        //参数设置
        public static string ParameterSetting_X3 = cls_PrinterList.RP80_WP;

        /// <summary>
        /// The self-print, label-position and restore-factory X3 entries all read
        /// cls_PrinterList.RP80_WP, the same member as ParameterSetting_X3 above.
        /// </summary>
        public static string SelfPrint_X3 = cls_PrinterList.RP80_WP;
        public static string LabelPosition_X3 = cls_PrinterList.RP80_WP;
        public static string RestoreFactory_X3 = cls_PrinterList.RP80_WP;

        public static string NoPrintInfoPage_FunctionSimple = cls_PrinterList.KM108;

        //标签新学习
        public static string ShowLogo_KM = cls_PrinterList.KM108;

        //打印里程
        public static string PrintMileage_N31 = cls_PrinterList.VES301;

        //传感器位置
        public static string IsBtnLabelPosition = cls_PrinterList.HLP106S_UE;

        /// <summary>
        /// 663BT参数设置
        /// </summary>
        public static string ParameterSetting_X1 = cls_PrinterList.TP581;
        /// <summary>
        /// The self-print and restore-factory X1 entries read cls_PrinterList.TP581, while
        /// UpdateFirmware_X1 below reads cls_PrinterList.T300.
        /// </summary>
        public static string SelfPrint_X1 = cls_PrinterList.TP581;
        public static string RestoreFactory_X1 = cls_PrinterList.TP581;
        public static string UpdateFirmware_X1 = cls_PrinterList.T300;

        //工厂命令
        public static string FTN_BritetoFirmware_DownStyle__03_P1_A = cls_PrinterList.T300;
        public static string FTN_SelectProgramLanguage_HM_E300 = cls_PrinterList.T300;
        //更新固件
        public static string UpdateFirmwareDfuBin = cls_PrinterList.T300_Pro;

        /// <summary>
        /// Reads cls_PrinterList.T300, like the firmware entries around it.
        /// </summary>
        public static string FTN_V1DoEnterOta_WaitTime_01 = cls_PrinterList.T300;

        //FlashTest
        public static string FTN_SetCurBritetoWhenPVDiff_IsY = cls_PrinterList.T300;

        /// <summary>
        /// Reads cls_PrinterList.T300.
        /// </summary>
        public static string FTN_Down_Firmware_DoStyle__01_HeadHexStr1D7555AA_WithDoOtaInPacket = cls_PrinterList.T300;
        //检查机型代码
        public static string IsbtnWriteMachineCode = cls_PrinterList.T300;
        //指令1B1A30可以读到已经设置的Build版本号，但无法设置，提示已经是最新版
        public static string FTN_Down_Firmware_TipWhenSelFile1__01_CheckVer = cls_PrinterList.T300;
        /// <summary>
        /// Reads cls_PrinterList.T300, while the KTP350 entry below reads
        /// cls_PrinterList.KTP350New.
        /// </summary>
        public static string Updata_COM_WithoutControl = cls_PrinterList.T300;
        //DLen-P80(KTP350New) 机器一启动灯就一直亮了，然后红灯开始闪烁。红灯停止再按打印按键，都没收到数据，感觉应该是进入ota等待数据状态了。
        public static string Updata_COM_KTP350 = cls_PrinterList.KTP350New;

        /// <summary>
        /// Reads cls_PrinterList.T220C, while the RFID read/write styles below read TP777 and
        /// TP808i.
        /// </summary>
        public static string IsBtnRfidTest_Advanced = cls_PrinterList.T220C;
        public static string FTN_RfidTestRWStyle__02_UsePRINT = cls_PrinterList.TP777;
        public static string FTN_RfidTestRWStyle__03_UseIsN = cls_PrinterList.TP808i;

        /// <summary>
        /// The three RFID entries here all read cls_PrinterList.TP777.
        /// </summary>
        public static string FTN_RfidTest_AllCmd_Cmd200Style__02_UseIsY = cls_PrinterList.TP777;
        public static string FTN_RfidTest_EndStyle__02_UsePRINT = cls_PrinterList.TP777;
        public static string FTN_RfidTest_RWCmdStyle__02_WhAndRh = cls_PrinterList.TP777;

        //恢复强制重新启动
        public static string RestoreRestartTip = MPT725CutCMD;

        //切刀开关信
        public static string FTN_Setting_AutoCutter_NotVisible = TPCLHeadLineOneProt_ParameterSetting;
        /// <summary>
        /// Reads TP805LW_ParameterSetting.
        /// </summary>
        public static string FTN_MasterSwitch_Cut__02_IsN = TP805LW_ParameterSetting;
        public static string UpdateFirmwareBin = cls_PrinterList.OA6;
        public static string SetBT_T300PRO = cls_PrinterList.T300PRO;
        /// <summary>
        /// Tag whose value equals its field name.
        /// </summary>
        public static string TsplExcept = "TsplExcept";
        /// <summary>
        /// The two half-cut entries hold literals "TP80C" and "TP80G".
        /// </summary>
        public static string HalfCutCmd_TP80C = "TP80C";
        public static string HalfCutCmd_TP80G = "TP80G";

        //恢复出厂重新启动
        public static string FactoryRestart = TP806_ParameterSetting;

        /// <summary>
        /// Tag whose value equals its field name.
        /// </summary>
        public static string VectorFontLength_13 = "VectorFontLength_13";

        public static string UsbComNeedRefreshPrinter = "UsbComNeedRefreshPrinter";
        /// <summary>
        /// Digits kept as text. These values are matched as strings, not parsed.
        /// </summary>
        public static string FTN_DFUUpdateCompletedMsgNoRestart = "1000070102";
        public static string FTN_DFUUpdateCompletedMsgWaitRestart = "1000070106";

        //切纸种类
        public static string FTN_Cmc_Form01 = "";
        public static string FTN_Cmc_Type01 = "1000070121";

        //四刀切纸
        public static string FTN_CutOpNum_Type01 = "1000070154";

        //阿拉伯语字符错乱输出
        public static string FTN_SetArabic_Type01 = "FTN_Arabic_SetArabic";

        //本页支持功能    110.切纸方式切半/切全：不同型号切刀按键驱动半切张数不同
        public static string BlackMarkLimit_TP808 = TP808_ParameterSetting;

        //文件下载GetVersion_GetValue
        public static string GetVersion_GetValue = cls_PrinterList.Q21;

        //386的配置页包含参数，蓝牙，特定4个参数值
        //本页支持功能    111.切纸刀设置改为配置页400mm打印机配置页
        public static string PrintSelf_configguration_page = cls_PrinterList.TP80T_386;

        //SP-T83    codepage 设置
        //ABICOMP     =100
        //M森古     =120
        //VISCII =127
        //VISCII =129VISCII  codepage101
        //泰文      =134
        //韩文      =3    不支持
        //world    =255   
        public static string FTN_N_CODEPAGE_DALNERIX_ABICOMP = cls_PrinterList.SPT83;
        /// <summary>
        /// All three codepage entries here read cls_PrinterList.SPT83.
        /// </summary>
        public static string FTN_N_CODEPAGE_DALNERIX_MONGOLIAN = cls_PrinterList.SPT83;
        public static string FTN_N_CODEPAGE_DALNERIX_VISCII = cls_PrinterList.SPT83;

        /// <summary>
        /// Copies DL_801_ParameterSetting, which holds "DL-801".
        /// </summary>
        public static string SellPrintRestart = DL_801_ParameterSetting;
        //以下机型A5参数
        public static string ParameterSetting_A5 = cls_PrinterList.POS80G + "," + cls_PrinterList.POS80K;
        //工厂命令
        public static string RestoreFactory_PPTIIA = "PPTII_AKM218_K144HSO_PM_2";

        public static string FTN_SignalLightFlashingTime_0 = cls_PrinterList.TP801;

        /// <summary>
        /// Underscore-joined label, not a comma list.
        /// </summary>
        public static string FTN_SetOkTip_Type1 = "T300_EPRT_T300";
        public static string FTN_SetOkTip_Type2 = cls_PrinterList.E200;

        /// <summary>
        /// Comma list. "E300" is also the exact value of E300_Serial.
        /// </summary>
        public static string FTN_SetOkTip_Type3 = "KLD-201,E300";
        public static string FTN_N_IsSendRestartWhenSetPara = cls_PrinterList.T300_E;

        /// <summary>
        /// Reads cls_PrinterList.DL_881B.
        /// </summary>
        public static string FTN_PaperWidth_DpiMode_1 = cls_PrinterList.DL_881B;
        public static string FTN_DOUnlockPara = "FTN_DOUnlockPara";
        /// <summary>
        /// Copies FTN_DoSaveParamZone, which itself copied ZPL. Both reads happen at
        /// initialization, so this field keeps the ZPL text captured then.
        /// </summary>
        public static string FTN_DevDOSaveParamZone = FTN_DoSaveParamZone;
        public static string FTN_DevReadSetKeyRes = "FTN_DevReadSetKeyRes";
        public static string FTN_DevReadDoActiveRes = "FTN_DevReadDoActiveRes";
        /// <summary>
        /// Reads cls_PrinterList.TP781.
        /// </summary>
        public static string FTN_DevGetValSleepType1 = cls_PrinterList.TP781;
        public static string ParameterSetting_R300 = cls_PrinterList.T300;

        /// <summary>
        /// Reads cls_PrinterList.LS2000, while FTN_CheckCnt below reads cls_PrinterList.PP_3A.
        /// </summary>
        public static string FTN_CheckDevBritetoName = cls_PrinterList.LS2000;
        public static string FTN_CheckCnt = cls_PrinterList.PP_3A;


        /// <summary>
        /// The cut-count and mileage entries here both copy TPCLHeadLineOneProt_ParameterSetting.
        /// </summary>
        public static string FTN_IsbtnCutOpNum = TPCLHeadLineOneProt_ParameterSetting;
        public static string FTN_IsbtnPrintMileage = TPCLHeadLineOneProt_ParameterSetting;
        /// <summary>
        /// The entries from here to FTN_00010001 all copy TP580_ParameterSetting, so they apply to
        /// one model set.
        /// </summary>
        public static string FTN_btnOpFwUpdate_VisibleIsY = TP580_ParameterSetting;
        public static string FTN_btnSetWeightFunction_VisibleIsY = TP580_ParameterSetting;
        public static string FTN_btnWifiFwUpdate_VisibleIsY = TP580_ParameterSetting;
        public static string FactoryParaBVisible_Type1 = TP580_ParameterSetting;
        public static string FTN_FormCMC_Text_Whtj = TP580_ParameterSetting;
        public static string FTN_chkCutOpNum_Text_Type1 = TP580_ParameterSetting;
        public static string FTN_FormCMC_CutOpNum = TP580_ParameterSetting;
        public static string FTN_00010001 = TP580_ParameterSetting;
        /// <summary>
        /// Copies PT562_Serial.
        /// </summary>
        public static string FTN_ExpressCo_No_Type1 = PT562_Serial;
        public static string FTN_InternatCharSet_SetIsN = ZPL_PrinterList;
        /// <summary>
        /// ZPL, a comma, then ESC. The protocol entries below use the same join, each as its own
        /// string.
        /// </summary>
        public static string FTN_Codepage_GetAndSetIsN = ZPL_PrinterList + "," + ESC_PrinterList;
        public static string FTN_KoreanLanguage_GetAndSetIsN = ZPL_PrinterList + "," + ESC_PrinterList;
        public static string FTN_Set_PrintText_Type01IsY = ZPL_PrinterList + "," + ESC_PrinterList;
        public static string FTN_Set_QueryProtocolType_02_ByQryFormDevIsY = ZPL_PrinterList + "," + ESC_PrinterList;
        public static string FTN_Set_ProtocolValueType01IsY = ZPL_PrinterList + "," + ESC_PrinterList;
        public static string FTN_Set_ProtocolValueType02IsY = ZPL_PrinterList + "," + ESC_PrinterList;
        public static string FTN_Set_ProtocolValueType03Cpcl01IsY = ZPL_PrinterList + "," + ESC_PrinterList;
        public static string FTN_PrinterLt_btnDelPrinter_Type02 = ZPL_PrinterList + "," + ESC_PrinterList;

        /// <summary>
        /// ZPL, a comma and ESC, like the entries above.
        /// </summary>
        public static string FTN_RePrintSwitch_GetAndSetIsY = ZPL_PrinterList + "," + ESC_PrinterList;

        public static string FTN_PaperMode_GetAndSetIsY = ZPL_PrinterList + "," + ESC_PrinterList;
        public static string FTN_BlackLabelPhotoelectricPair_GetAndSet_01_IsY = ZPL_PrinterList + "," + ESC_PrinterList;
        /// <summary>
        /// The WiFi MAC, program version and switch entries copy ZPL alone.
        /// </summary>
        public static string FTN_WifiMac_GetAndSetStyle_01_RIsY_WIsY = ZPL_PrinterList;
        public static string FTN_WifiMac_CmdStyle__01_IKey_01_147 = ZPL_PrinterList;

        public static string FTN_WifiProgramVer_GetAndSetStyle = ZPL_PrinterList;
        public static string FTN_WifiProgramVer_GetAndSetStyle__03_RIsY_WIsN = ZPL_PrinterList;
        public static string FTN_WifiSwitch_GetAndSetIsY = ZPL_PrinterList;

        /// <summary>
        /// Both WiFi switch entries copy ZPL.
        /// </summary>
        public static string FTN_WifiSwitch_IKey_132__01_RIsY_WIsY = ZPL_PrinterList;
        public static string FTN_WifiSwitch_ValueFromStyle__02_IKey_132 = ZPL_PrinterList;

        /// <summary>
        /// Copies ZPL.
        /// </summary>
        public static string FTN_WifiRestoreFactorySetting_SupportStyle__02_IsN = ZPL_PrinterList;
        //暂时只对应Q21  韩文，阿拉伯文，越南文
        public static string WiFiScanDisable = ZPL_PrinterList;
        /// <summary>
        /// The IsN and IsY gateway entries both copy ZPL, so a ZPL model is in both texts.
        /// </summary>
        public static string FTN_WifiStaWifiDefGateway_GetAndSetIsN = ZPL_PrinterList;
        public static string FTN_WifiStaWifiDefGateway_GetAndSetIsY = ZPL_PrinterList;

        //P310V2 WiFi Ver:1.6.6
        public static string FTN_WifiStaWifiDefGateway_GetAndSetIsY_ByCmdOrOther__01_TP808_WifiVer_01 = ZPL_PrinterList;

        /// <summary>
        /// Copies ZPL.
        /// </summary>
        public static string FTN_WifiStaWifiSubnetMask_GetAndSetIsY = ZPL_PrinterList;
        //P310V2 WiFi Ver:1.6.6
        public static string FTN_WifiStaWifiSubnetMask_GetAndSetIsY_ByCmdOrOther__01_TP808_WifiVer_01 = ZPL_PrinterList;
        /// <summary>
        /// Copies ZPL.
        /// </summary>
        public static string FTN_WifiStaWifiDhcp_GetAndSetIsN = ZPL_PrinterList;
        /// <summary>
        /// The 31-length and 26-length name entries both copy ZPL, so a ZPL model is in both.
        /// </summary>
        public static string FTN_WifiStaWifiName_Len31IsY = ZPL_PrinterList;
        public static string FTN_WifiStaWifiName_Len26IsY = ZPL_PrinterList;

        /// <summary>
        /// Copies ZPL.
        /// </summary>
        public static string FTN_WifiApWifiName_Len26IsY = ZPL_PrinterList;
        public static string FTNPermission_WifiApWifiNeedPwd__01 = ZPL_PrinterList;

        public static string FTN_Set_ReleasePaper_GetAndSetIsY = ZPL_PrinterList;

        /// <summary>
        /// Private tag whose value equals its own name. It is exposed through
        /// GV__FTN_Permission_Set_SetWhenGetIsFail_01_IsN below.
        /// </summary>
        private static string FTN_Permission_Set_SetWhenGetIsFail_01_IsN = "FTN_Permission_Set_SetWhenGetIsFail_01_IsN";
        /// <summary>
        /// Copies the private field above at initialization. Assigning this public field later does
        /// not change the private one.
        /// </summary>
        public static string GV__FTN_Permission_Set_SetWhenGetIsFail_01_IsN = FTN_Permission_Set_SetWhenGetIsFail_01_IsN;

        //因为要选择二位码,大部分机型无二维码命令
        public static string CodeTest_NotPDF417 = ESC_PrinterList;
        /// <summary>
        /// Reads cls_PrinterList.TP586.
        /// </summary>
        public static string VirtualPortDisEnable_TP586 = cls_PrinterList.TP586;
        /// <summary>
        /// Copies ESC.
        /// </summary>
        public static string FTN_SetCmd_TailWith0D0A_IsN = ESC_PrinterList;
        /// <summary>
        /// The self-print, block-print, parameter and Bluetooth T260 entries all read
        /// cls_PrinterList.T260.
        /// </summary>
        public static string PrintSelf_T260 = cls_PrinterList.T260;
        public static string BlockPrint_T260 = cls_PrinterList.T260;
        public static string ParameterSetting_T260 = cls_PrinterList.T260;
        public static string SetBTFunction_T260 = cls_PrinterList.T260;
        /// <summary>
        /// Initialized to "".
        /// </summary>
        public static string DeviceInfo_StringValue = "";
        /// <summary>
        /// Both density entries here read cls_PrinterList.MLP2.
        /// </summary>
        public static string FTN_UseGetPrintDensityInfoStyle__01_UseIsY = cls_PrinterList.MLP2;
        public static string FTN_Density_ShowRangeStyle__01_ToAddOne = cls_PrinterList.MLP2;
        /// <summary>
        /// Reads cls_PrinterList.HLP106B.
        /// </summary>
        public static string FTN_PrintDensity_ValueMin__03_000065_IsY = cls_PrinterList.HLP106B;
        /// <summary>
        /// Reads cls_PrinterList.M601Z.
        /// </summary>
        public static string FTN_RfidVersion_SupportStyle__01_IsY = cls_PrinterList.M601Z;

        /// <summary>
        /// Reads cls_PrinterList.FT_800, while the other read-count and response entries below read
        /// cls_PrinterList.T300PRO.
        /// </summary>
        public static string FTN_ReadCountMax_ForCurrentPacket1__02_FT800 = cls_PrinterList.FT_800;
        public static string FTN_ReadCountMax_ForCurrentPacket1__03 = cls_PrinterList.T300PRO;
        public static string FTN_ReadResponseFailMsg_ForCurrentPacket1__01 = cls_PrinterList.T300PRO;
        public static string FTN_ReadResponseWaitPre1_ForLastPacket1__01 = cls_PrinterList.T300PRO;
        public static string FTN_ReadResponseWaitPre2_ForLastPacket1__01 = cls_PrinterList.T300PRO;

        /// <summary>
        /// Most entries from here to FTN_FlashAfterCut copy TP805LW_ParameterSetting, so they apply
        /// to one model set.
        /// </summary>
        public static string FTN_0138000002__BootVersionNo_GetAndSetStyle__03_RIsY_WIsN = TP805LW_ParameterSetting;
        /// <summary>
        /// Comma-wrapped text built from two GlobalPrintConst calls and the literal "HM-T300PRO".
        /// </summary>
        public static string FTN_btnBritetoConfigurationSet_Visible__01_IsY = "," +GlobalPrintConst.GetBas__CModelName_1057() + "," +GlobalPrintConst.GetMNBas_CModelName_1018() +",HM-T300PRO,";
        public static string FTN_btnBritetoConfigurationSet_VisibleWhenNotFactory__02_IsN = TP805LW_ParameterSetting;
        public static string FTN_btnBritetoComSet_Visible__01_IsY = TP805LW_ParameterSetting;
        public static string FTN_btnBritetoComSet_Visible_CheckFromDevByCmd__01_IsY = TP805LW_ParameterSetting;
        public static string FTN_btnRj45ComSet_Visible__01_IsY = TP805LW_ParameterSetting;
        public static string FTN_btnOtherSet_Visible__01_IsY = TP805LW_ParameterSetting;
        public static string FTN_btnViewNoteInfo_Enabled__01_IsY = TP805LW_ParameterSetting;
        public static string FTN_CheckButtonRightsByPrinterType__OfFormPrinterTest__Type1 = TP805LW_ParameterSetting;
        /// <summary>
        /// Same slash text as FTN_BritetoTitle_BritetoTypeShortName__01_Pos below, held separately.
        /// </summary>
        public static string FTN_PosDeli_btnAdvancedSettings_VisibleIsY = "POS80-S72L/POS80-S64L";
        public static string FTN_BritetoTitle_BritetoTypeShortName__01_Pos = "POS80-S72L/POS80-S64L";
        public static string FTN_MainForm_Size__02 = TP805LW_ParameterSetting;
        public static string FTN_MainForm_tabcMainStyle__02_UseIsY = TP805LW_ParameterSetting;
        public static string FTN_rtxt_Fw__01_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket = TP805LW_ParameterSetting;
        public static string FTN_GetConnectTest_ReceivedMinLen__01_LenIs0001 = TP805LW_ParameterSetting;
        /// <summary>
        /// Joins three fields with commas; all three must be initialized before this one.
        /// </summary>
        public static string FTN_GetConnectTest_DoStyle__01_JustOpenPort = TP801_ParameterSetting + "," + TP805LW_ParameterSetting + "," + T300_ParameterSetting;
        public static string FTN_FormSetting_UserParaBVisible__01_IsY = TP805LW_ParameterSetting;
        public static string FTN_FlashAfterCut_GetAndSetStyle__02_RIsN_WIsY = TP805LW_ParameterSetting;
        /// <summary>
        /// The five entries from here hold the same "UE17L/N35L", while
        /// ParamSettingNotNeedCutterSetting below holds "UE170L/N350L", a different text.
        /// </summary>
        public static string FTN_BritetoMachineCode_GetAndSetStyle__01_RIsY_WIsY = "UE17L/N35L";
        public static string FTN_BritetoMachineCode_ToDoGet__01_IsY = "UE17L/N35L";
        public static string FTN_BritetoMachineCode_SetDefToOld_WhenMachineCodeIsNotOk__01_IsY = "UE17L/N35L";
        public static string FTN_BritetoMachineCode_NotExiWhen__DoForAllSuccIsN_And_btnParameterSetting = "UE17L/N35L";
        public static string FTN_DoAfterInitPara_1__When_DoForAll = "UE17L/N35L";
        /// <summary>
        /// Reads cls_PrinterList.POS_58T.
        /// </summary>
        public static string FTN_btnDownBootImage_Visible__01_IsY = cls_PrinterList.POS_58T;

        /// <summary>
        /// Copies TP805LW_ParameterSetting.
        /// </summary>
        public static string FTN_Buzzer_AllPara_OfTemp1__SupportStyle__02_IsN = TP805LW_ParameterSetting;

        /// <summary>
        /// Differs from the "UE17L/N35L" entries above by the extra zeros, so it does not equal
        /// them.
        /// </summary>
        public static string ParamSettingNotNeedCutterSetting = "UE170L/N350L";

        /// <summary>
        /// The four buzzer entries here all copy TP805LW_ParameterSetting.
        /// </summary>
        public static string FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN = TP805LW_ParameterSetting;
        public static string FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN = TP805LW_ParameterSetting;
        public static string FTN_Buzzer_InBuzzerAllPara_OfTemp1__SupportStyle__02_IsN = TP805LW_ParameterSetting;
        public static string FTN_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__02_IsN = TP805LW_ParameterSetting;


        /// <summary>
        /// TSPL, ZPL and CPCL joined with commas. The next entry builds the same text as a separate
        /// string.
        /// </summary>
        public static string FTN_BuzzerB_AllPara_OfTemp1__SupportStyle__01_IsY = TSPL_PrinterList + "," + ZPL_PrinterList + "," + CPCL_PrinterList;
        public static string FTN_BuzzerB_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY = TSPL_PrinterList + "," + ZPL_PrinterList + "," + CPCL_PrinterList;

        /// <summary>
        /// Both BuzzerC entries here copy CPCL.
        /// </summary>
        public static string FTN_BuzzerC_InBuzzerAllPara_OfTemp1__SupportStyl__01_IsY = CPCL_PrinterList;
        public static string FTN_BuzzerC_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY = CPCL_PrinterList;

        /// <summary>
        /// Both out-buzzer entries here copy TSPL.
        /// </summary>
        public static string FTN_Buzzer_OutBuzzerAllPara_OfTemp1__SupportStyle__01_IsY = TSPL_PrinterList;
        public static string FTN_Buzzer_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY = TSPL_PrinterList;

        /// <summary>
        /// Both BuzzerC out-buzzer entries here copy CPCL.
        /// </summary>
        public static string FTN_BuzzerC_OutBuzzerAllPara_OfTemp1__SupportStyle__01_IsY = CPCL_PrinterList;
        public static string FTN_BuzzerC_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY = CPCL_PrinterList;

        /// <summary>
        /// Copies ESC.
        /// </summary>
        public static string FTN_CutterDisOffset_GetAndSet_02_IsN = ESC_PrinterList;

        /// <summary>
        /// All four protocol lists joined with commas, so every name in any of them is in this
        /// text.
        /// </summary>
        public static string FTN_FormSetting_TabFactoryVisible_02_IsN = ESC_PrinterList + "," + ZPL_PrinterList + "," + TSPL_PrinterList + "," + CPCL_PrinterList;
        /// <summary>
        /// The Arabic and Vietnamese distortion entries both copy ESC.
        /// </summary>
        public static string FTN_ArabicCharacterDistortion_SupportType__02_IsN = ESC_PrinterList;
        public static string FTN_VietnameseDistortion_SupportType__02_IsN = ESC_PrinterList;

        /// <summary>
        /// TSPL, ZPL and CPCL joined with commas.
        /// </summary>
        public static string FTN_FormSetting_TabUserParaBVisible__01_IsY = TSPL_PrinterList + "," + ZPL_PrinterList + "," + CPCL_PrinterList;

        /// <summary>
        /// Copies ESC.
        /// </summary>
        public static string FTN_ParaSet_btnViewNoteInfo_Visible__02_IsN = ESC_PrinterList;

        /// <summary>
        /// TSPL, ZPL and CPCL joined with commas.
        /// </summary>
        public static string FTN_PrintResult_GetAndSetStyle__01_RIsY_WIsY = TSPL_PrinterList + "," + ZPL_PrinterList + "," + CPCL_PrinterList;

        /// <summary>
        /// The six main-form button entries here hold the same TSPL, ZPL and CPCL join, each built
        /// as its own string.
        /// </summary>
        public static string FTN_MainFm__btnOfMainFm_PrintConfigInfo_Visible__01_IsY = TSPL_PrinterList + "," + ZPL_PrinterList + "," + CPCL_PrinterList;
        public static string FTN_MainFm__btnOfMainFm_PrintText_Visible__01_IsY = TSPL_PrinterList + "," + ZPL_PrinterList + "," + CPCL_PrinterList;
        public static string FTN_MainFm__btnOfMainFm_btnStartLearn_Visible__01_IsY = TSPL_PrinterList + "," + ZPL_PrinterList + "," + CPCL_PrinterList;
        public static string FTN_MainFm__btnOfMainFm_btnFrontLearn_Visible__01_IsY = TSPL_PrinterList + "," + ZPL_PrinterList + "," + CPCL_PrinterList;
        public static string FTN_MainFm__btnOfMainFm_btnFactorySetting_Visible__01_IsY = TSPL_PrinterList + "," + ZPL_PrinterList + "," + CPCL_PrinterList;
        public static string FTN_MainFm__btnOfMainFm_btnHeadLength_Visible__01_IsY = TSPL_PrinterList + "," + ZPL_PrinterList + "," + CPCL_PrinterList;

        /// <summary>
        /// The USB VID/PID and temp VPID entries here all copy DL_888TW.
        /// </summary>
        public static string FTN_UsbVidPidCheck__01_IsY = DL_888TW;
        public static string FTN_UsbVidPidCheck__VpidPart1_DL_888T__01_IsY = DL_888TW;
        public static string FTN_UsbVidPidCheck__VpidPart2_DL_888T__01_IsY = DL_888TW;
        public static string FTN_UsbVidPidCheck__VpidS_DL_888T__01_IsY = DL_888TW;

        /// <summary>
        /// Copies DL_888TW.
        /// </summary>
        public static string FTN_TempVpid__01_IsY = DL_888TW;
        public static string FTN_TempVpid__VpidPart1_DL_888T__01_IsY = DL_888TW;
        public static string FTN_TempVpid__VpidPart2_DL_888T__01_IsY = DL_888TW;
        /// <summary>
        /// Copies DL_888TW.
        /// </summary>
        public static string FTN_Special_DL_888TW = DL_888TW;

        //设置参数框
        public static string FTN_FormSetingAD__02__SetAllControlVisibleToN_Before__01_IsY = MPT725CutCMD;
        /// <summary>
        /// Both entries here copy MPT725CutCMD, which reads cls_PrinterList.MPT725.
        /// </summary>
        public static string FTN_FormSetingAD__02__gpbPaperNearEndVisible__01_IsY = MPT725CutCMD;
        public static string FTN_FormSetingAD__pnlToolVisible__01_IsY = MPT725CutCMD;

        /// <summary>
        /// The paper-near, start-position, feed and startup entries here all copy ESC.
        /// </summary>
        public static string FTN_PaperNearDetect_GetAndSetStyle__01_RIsY_WIsY = ESC_PrinterList;
        public static string FTN_0131000001__StartPageprtPosition_SupportStyle__01_IsY = ESC_PrinterList;
        public static string FTN_StartPageprtPosition_ValueDoStyle__AA_Range_From__10To0010 = ESC_PrinterList;
        public static string FTN_FeedAfterLocation_SupportStyle__01_IsY = ESC_PrinterList;
        public static string FTN_AutoFeedPosWhenStartup_SupportStyle__01_IsY = ESC_PrinterList;

        /// <summary>
        /// Single literal, with the existing note giving its use.
        /// </summary>
        public static string MoneyBox = "KC-NTH150";//钱箱测试
        /// <summary>
        /// Literal "TL47", while TL31 entries elsewhere read cls_PrinterList.TL31.
        /// </summary>
        public static string BTWiFiSettingRead = "TL47";

        /// <summary>
        /// The five entries from here to NotNeedTransformModem all copy DL_886W2_ParameterSetting.
        /// </summary>
        public static string UpdateFirmwareBelviNo = DL_886W2_ParameterSetting;
        public static string ParameterSetting_BelviNo = DL_886W2_ParameterSetting;
        public static string SelfTest_BelviNo = DL_886W2_ParameterSetting;
        public static string RestoreFactory_BelviNo = DL_886W2_ParameterSetting;
        public static string NotNeedTransformModem = DL_886W2_ParameterSetting;
        //n31TransformModem
        public static string TransformModemN31 = cls_PrinterList.VES301;
        /// <summary>
        /// Copies DL_886W2_ParameterSetting.
        /// </summary>
        public static string DLWidth108_High300 = DL_886W2_ParameterSetting;

        /// <summary>
        /// Reads cls_PrinterList.R9.
        /// </summary>
        public static string R9ByVidPid = cls_PrinterList.R9;
        //WH	vid：28E9，PID：0289/ WHRU	vid：1CBE，PID：0880
        public static string R9VidPidPre = cls_PrinterList.R9 + "," + DL_886W2_ParameterSetting;
        /// <summary>
        /// Both IXRIVO entries read cls_PrinterList.HandiQR300BW.
        /// </summary>
        public static string BlockPrint_IXRIVO = cls_PrinterList.HandiQR300BW;
        public static string OpenCash_IXRIVO = cls_PrinterList.HandiQR300BW;

        /// <summary>
        /// Reads cls_PrinterList.TP80K.
        /// </summary>
        public static string VirtualPort_TP80K = cls_PrinterList.TP80K;

        //未知指令：读取REPEAT,POWER...
        //Post CommandCanReadError
        public static string Param_HaveSetEps = cls_PrinterList._1400;

        /// <summary>
        /// Both entries here copy DL_886W2_ParameterSetting.
        /// </summary>
        public static string BTFunction_NotNeedSwitch = DL_886W2_ParameterSetting;
        public static string SetBTName_NormalCommand = DL_886W2_ParameterSetting;
        /// <summary>
        /// Copies MPT725CutCMD.
        /// </summary>
        public static string PaperWidthRange_MT810 = MPT725CutCMD;
        //M318中WiFi模块是SL43W对应的STA MAC
        public static string BTMAC_SL43W = MPT725CutCMD;
        //M318 打印自检，参考PT568
        //M318 学习，不活动直接退出，无点击退出
        //M318 模式设置:标签或小票，模式设置不受打印开关的控制，模式1,2 与TP806，TP808相同，其余设置项与PT568相同
        //M318 参数设置:有参数的恢复出厂值与TP806，TP808相同
        //M318 设备信息:参考PT568
        public static string PrintSelf_LM31 = cls_PrinterList.HD200;//有打印机的参数页
        /// <summary>
        /// Reads cls_PrinterList.HD200, like PrintSelf_LM31 above.
        /// </summary>
        public static string PrintText_LM31 = cls_PrinterList.HD200;

        /// <summary>
        /// Reads cls_PrinterList.KTP350Plus.
        /// </summary>
        public static string Decrypt_KTP350Plus = cls_PrinterList.KTP350Plus;
        /// <summary>
        /// Reads cls_PrinterList.HD200.
        /// </summary>
        public static string IsbtnHeadLength_LM31 = cls_PrinterList.HD200;

        /// <summary>
        /// Reads cls_PrinterList.A300X.
        /// </summary>
        public static string IsbtnHeadLength_A300X = cls_PrinterList.A300X;
        /// <summary>
        /// Copies TSPL.
        /// </summary>
        public static string DonotRead = TSPL_PrinterList;
        /// <summary>
        /// The Bluetooth entries here read the SL43W, D25BT and A300 members of cls_PrinterList.
        /// </summary>
        public static string IsBTSetting_SL43W = cls_PrinterList.SL43W;
        public static string IsBTSetting_D25BT = cls_PrinterList.D25BT;
        public static string IsBTSetting_NotFactoryReset = cls_PrinterList.A300;

        /// <summary>
        /// Reads cls_PrinterList.A300_5.
        /// </summary>
        public static string IsWiFiSetting_NotFactoryReset = cls_PrinterList.A300_5;

        /// <summary>
        /// Reads cls_PrinterList.A300.
        /// </summary>
        public static string IsBTSetting_NameAddMac = cls_PrinterList.A300;
        /// <summary>
        /// Reads cls_PrinterList.TP807.
        /// </summary>
        public static string IsShowPassword_TP807 = cls_PrinterList.TP807;
        /// <summary>
        /// Reads cls_PrinterList.KM309BT.
        /// </summary>
        public static string IsBTSetting_SelectPort = cls_PrinterList.KM309BT;

        /// <summary>
        /// The minimum and maximum density entries both read cls_PrinterList.KM108.
        /// </summary>
        public static string PrintDensity_MinValue_1 = cls_PrinterList.KM108;

        /// <summary>
        /// Reads cls_PrinterList.KM108.
        /// </summary>
        public static string PrintDensity_MaxValue_4 = cls_PrinterList.KM108;
        //0000——可以净到二挡；0001——第3挡预热；0002——第2挡预热（一般黑度都是500的左右）
        public static string PrintDensity_MinValue_0 = cls_PrinterList.KM218BT;
        //3000——加热到40，3001——加热50，降到40度左右；3002——加热到60；降到50度
        public static string PrintDensity_MaxValue_3 = cls_PrinterList.KM218BT;

        /// <summary>
        /// Copies DL_886W2_ParameterSetting.
        /// </summary>
        public static string UpdateLikeLM31 = DL_886W2_ParameterSetting;

        /// <summary>
        /// The entries from here to WifiSetting_DNS all copy TSPL, so a TSPL model is in every one
        /// of them.
        /// </summary>
        public static string SetParamRestartTip = TSPL_PrinterList;

        public static string SetParamNotNeedFeedAfterLocation = TSPL_PrinterList;

        public static string printerType_IsTP80K = TSPL_PrinterList;

        public static string CutterSetting_PAT120 = TSPL_PrinterList;

        public static string DOBlockTestPrint = TSPL_PrinterList;

        public static string WifiSetting_DNS = TSPL_PrinterList;

        /// <summary>
        /// "R42P-C" starts with "R42P", so a prefix test for "R42P" matches this value too.
        /// </summary>
        public static string FormSetting_R42P_C = "R42P-C";
        /// <summary>
        /// Starts with "R42", like several other values in this class.
        /// </summary>
        public static string FormSetting_R42P_CName = "R42_NB";

        /// <summary>
        /// Copies TL31_ParameterSetting.
        /// </summary>
        public static string FormBTSetting_TP582L = TL31_ParameterSetting;

        //本页支持功能    114. (隐藏)打印打印机参数页指令有差异             
        public static string FormConfigurationPrinting_TP582 = TP582S_ParameterSetting;
        /// <summary>
        /// Copies TP808_ParameterSetting.
        /// </summary>
        public static string FormConfigurationPrinting_TP808 = TP808_ParameterSetting;
        //本页支持功能    117.打印自检页仅包含cherry 原理
        public static string FormConfigurationPrinting_TP809 = TP809_ParameterSetting;
        /// <summary>
        /// Both TP80BE entries copy TP80BE_ParameterSetting, which holds "TP80BE".
        /// </summary>
        public static string FormConfigurationPrinting_TP80BE = TP80BE_ParameterSetting;
        public static string NotUSBSetting_TP80BE = TP80BE_ParameterSetting;
        /// <summary>
        /// Two names separated by a space, not a comma or slash.
        /// </summary>
        public static string FormConfigurationPrinting_TP80CAndPOS80G = "TP80C POS80G";

        /// <summary>
        /// Single literal.
        /// </summary>
        public static string NetMode_TP80NPS = "TP80NPS";
        /// <summary>
        /// Reads cls_PrinterList.TL31.
        /// </summary>
        public static string PPL_TL31 = cls_PrinterList.TL31;
        /// <summary>
        /// Empty: no model has this row.
        /// </summary>
        public static string WiFi_Flashing_Light = "";
        /// <summary>
        /// Empty: no model has this row.
        /// </summary>
        public static string feedButtonFunc = "";
        /// <summary>
        /// Empty: no model has this row.
        /// </summary>
        public static string QrcodeSizeSetting = "";
        /// <summary>
        /// Empty: no model has this row.
        /// </summary>
        public static string DetectionTP900i = "";
        /// <summary>
        /// Empty: no model has this row.
        /// </summary>
        public static string VirtualBuzzerTP900i = "";
        /// <summary>
        /// Empty: no model has this row.
        /// </summary>
        public static string PPL_TP807 = "";
        /// <summary>
        /// Copies TL31_ParameterSetting.
        /// </summary>
        public static string PPLSetting = TL31_ParameterSetting;

        //本页支持功能    119.打印自检无RFIDGCDS显示切纸张方位设置
        public static string FormConfigurationPrinting_AD_TP80BL = TP80BL_ParameterSetting;

        /// <summary>
        /// Reads cls_PrinterList.POS80G.
        /// </summary>
        public static string CutterButtonSetting = cls_PrinterList.POS80G;
        /// <summary>
        /// The AD configuration entries here each read one cls_PrinterList member, except the TP805
        /// entry, which copies a field.
        /// </summary>
        public static string FormConfigurationPrinting_AD_POS80K = cls_PrinterList.POS80K;
        public static string FormConfigurationPrinting_AD_TP80BE = cls_PrinterList.TP80BE;
        public static string FormConfigurationPrinting_AD_TP806L = cls_PrinterList.TP806L;
        public static string FormConfigurationPrinting_AD_BP206 = cls_PrinterList.BP206;
        public static string FormConfigurationPrinting_AD_TP805 = TP805;

        /// <summary>
        /// Reads cls_PrinterList.TP80BE.
        /// </summary>
        public static string NetPortSetting = cls_PrinterList.TP80BE;
        /// <summary>
        /// Copies TP808_ParameterSetting.
        /// </summary>
        public static string FormConfigurationPrinting_Downkey_TP808 = TP808_ParameterSetting;
        /// <summary>
        /// Empty: no model is in this list.
        /// </summary>
        public static string FormConfigurationPrinting_Downkey_T3180 = "";
        /// <summary>
        /// Reads cls_PrinterList.BP_208.
        /// </summary>
        public static string FormConfigurationPrinting_Downkey_BP_208 = cls_PrinterList.BP_208;
        /// <summary>
        /// Literal "L5", while FTN_ParameterSetting_L5 above reads cls_PrinterList.L5.
        /// </summary>
        public static string FormConfigurationPrinting_L5 = "L5";

        /// <summary>
        /// Reads cls_PrinterList.TP805L.
        /// </summary>
        public static string WifiAndEthernetSwitch = cls_PrinterList.TP805L;
        /// <summary>
        /// Joins cls_PrinterList.TP805L and TP806_ParameterSetting with a comma.
        /// </summary>
        public static string WifiAndEthernetSwitchKeyCommand = cls_PrinterList.TP805L + "," + TP806_ParameterSetting;
        /// <summary>
        /// Reads cls_PrinterList.T260.
        /// </summary>
        public static string FormSetting_T260_Setting = cls_PrinterList.T260;
        /// <summary>
        /// Reads cls_PrinterList.PT562.
        /// </summary>
        public static string FormSetting_PT562_Setting = cls_PrinterList.PT562;

        /// <summary>
        /// The learning entries from here to FrontLearning_LocatLearn_Get all copy
        /// TP807_ParameterSetting.
        /// </summary>
        public static string LabelLearningSetting = TP807_ParameterSetting;
        public static string PrinterSetting_RemovePage = TP807_ParameterSetting;
        public static string LabelLearningSetting_Do = TP807_ParameterSetting;
        public static string LabelLearning_LocatLearn_Do = TP807_ParameterSetting;
        public static string LabelLearning_LocatLearn_Do02 = TP807_ParameterSetting;
        public static string FrontLearning_LocatLearn_Do = TP807_ParameterSetting;
        public static string FrontLearning_LocatLearnSNS_Do = TP807_ParameterSetting;
        public static string FrontLearning_MessageBox = TP807_ParameterSetting;
        public static string FrontLearning_LocatLearn_Get = TP807_ParameterSetting;
        //SL43W
        public static string WiFi_MAC_SL43W = cls_PrinterList.HD200;

        /// <summary>
        /// Copies TP805L_Serial, "TP805L", like the learning and WiFi entries below.
        /// </summary>
        public static string FrontLearning_LocatLearn_Calibrate = TP805L_Serial; //纸面浓度调节

        /// <summary>
        /// Reads cls_PrinterList.T220C.
        /// </summary>
        public static string FrontLearning_C220 = cls_PrinterList.T220C;

        /// <summary>
        /// Copies TP805L_Serial.
        /// </summary>
        public static string WiFiSettingNeedPsw = TP805L_Serial;

        /// <summary>
        /// Copies TP805L_Serial.
        /// </summary>
        public static string PrinterSetting_cmbStandBy90 = TP805L_Serial;

        /// <summary>
        /// Copies TP805L_Serial.
        /// </summary>
        public static string LabelLearningSetting_Others = TP805L_Serial;

        /// <summary>
        /// Reads cls_PrinterList.PT568.
        /// </summary>
        public static string LabelLearningSetting_PT568 = cls_PrinterList.PT568;

        /// <summary>
        /// "TP805L", a comma, then cls_PrinterList.SNP_WP_A300_WM.
        /// </summary>
        public static string ContinuousPaperLearning = TP805L_Serial + "," + cls_PrinterList.SNP_WP_A300_WM;

        /// <summary>
        /// "TP805L", a comma, then cls_PrinterList.POS80G.
        /// </summary>
        public static string PaperLearningA200U = TP805L_Serial + "," + cls_PrinterList.POS80G;

        /// <summary>
        /// The three learning entries here copy TP805L_Serial.
        /// </summary>
        public static string FrontLearningLearning = TP805L_Serial;
        public static string PaperlessLevelLearningLearning = TP805L_Serial;
        public static string PaperLearning = TP805L_Serial;

        /// <summary>
        /// Copies TP805L_Serial.
        /// </summary>
        public static string PaperLevelLearningLearning = TP805L_Serial;

        /// <summary>
        /// Reads cls_PrinterList.D410.
        /// </summary>
        public static string UpdateWaiting_D410 = cls_PrinterList.D410;
        /// <summary>
        /// Reads cls_PrinterList.TP581_NX.
        /// </summary>
        public static string PrinterSetting_SuspendTimeX60 = cls_PrinterList.TP581_NX;

        /// <summary>
        /// Reads cls_PrinterList.SL43W.
        /// </summary>
        public static string FormSetting_SL43_Setting = cls_PrinterList.SL43W;
        //特殊处理，连续设置TP80K无线开关
        public static string FormSetting_TP80KWifiStaSubnetmask_Setting = cls_PrinterList.TP80KC;

        /// <summary>
        /// Reads cls_PrinterList.CBX_A30E.
        /// </summary>
        public static string FormSetting_CBX_A30E_Setting = cls_PrinterList.CBX_A30E;

        /// <summary>
        /// Literal "HT", the same text as HT_ParameterSetting.
        /// </summary>
        public static string FormSetting_HT_Setting = "HT";
        /// <summary>
        /// Reads cls_PrinterList.TP80K.
        /// </summary>
        public static string FormSetting_TP80K_Setting = cls_PrinterList.TP80K;
        /// <summary>
        /// Reads cls_PrinterList.E300.
        /// </summary>
        public static string FormSetting_Deli_ReprintSetting = cls_PrinterList.E300;

        /// <summary>
        /// Copies TP805L_Serial, while the half-cut entry below reads cls_PrinterList.C220.
        /// </summary>
        public static string NewCutterMode = TP805L_Serial;
        /// <summary>
        /// Reads cls_PrinterList.C220.
        /// </summary>
        public static string NewCutterMode_HalfCut = cls_PrinterList.C220;

        //由于问题fill的兼容性不是很好，需要设置超过上限的值冒浮框后设置最大值，单独判断此机型
        public static string NewCutterMode_HalfCut_102W = cls_PrinterList.TP102;

        /// <summary>
        /// Copies TP805L_Serial.
        /// </summary>
        public static string NewCutterMode_HalfCutAll = TP805L_Serial;
        /// <summary>
        /// Reads cls_PrinterList.E300, like FormSetting_Deli_ReprintSetting above.
        /// </summary>
        public static string FormSetting_Deli_BTSetting = cls_PrinterList.E300;

        /// <summary>
        /// Reads cls_PrinterList.TP805L.
        /// </summary>
        public static string FormSetting_BuzzerVol3 = cls_PrinterList.TP805L;

        /// <summary>
        /// Reads cls_PrinterList.A200U.
        /// </summary>
        public static string PaperType_LeftBlack_3 = cls_PrinterList.A200U;

        /// <summary>
        /// Copies TP808_ParameterSetting.
        /// </summary>
        public static string TP808_WiFi_ssid_pwd_hide = TP808_ParameterSetting;

        //TP585L重新构架后的机型
        public static string TP585L_NewVersion = TP805LW_ParameterSetting;
        /// <summary>
        /// Reads cls_PrinterList.TP585i.
        /// </summary>
        public static string TP585_NewVersion = cls_PrinterList.TP585i;
        /// <summary>
        /// Reads cls_PrinterList.KM218BT.
        /// </summary>
        public static string ParamSetting_ParperWidth_Items_2 = cls_PrinterList.KM218BT;

        //LP809打印机获取机型判断用的指令
        public static string LP809_CheckZPL = cls_PrinterList.LP809;

        //AD参数
        public static string ADSetting_PDAC9100 = cls_PrinterList.PPD9100;
        /// <summary>
        /// Reads cls_PrinterList.K144HSO.
        /// </summary>
        public static string ADSetting_PPTIIA = cls_PrinterList.K144HSO;
        //FT800参数
        public static string FT800ParamSetting = cls_PrinterList.BluePrinter;
        /// <summary>
        /// The FT800 learning entries and MP4200 entries here all read cls_PrinterList.BluePrinter.
        /// </summary>
        public static string FT800BlackPaperLearning = cls_PrinterList.BluePrinter;
        public static string FT800BlackPaperLearningJ70 = cls_PrinterList.BluePrinter;
        //MP4200参数
        public static string MP4200DeviceInfo = cls_PrinterList.BluePrinter;
        public static string LabelLearningPosition = cls_PrinterList.BluePrinter;
        /// <summary>
        /// Reads cls_PrinterList.FT_800, like the J60 entries below.
        /// </summary>
        public static string PrinterStatus_Length5 = cls_PrinterList.FT_800;

        //J60参数
        public static string PrinterStatus_FT800 = cls_PrinterList.FT_800;
        /// <summary>
        /// The cutting-range and WiFi entries here all read cls_PrinterList.FT_800.
        /// </summary>
        public static string PaperCuttingRange_J60 = cls_PrinterList.FT_800;
        public static string WiFiSetting_FT800 = cls_PrinterList.FT_800;
        public static string WiFiSetting_STASetting = cls_PrinterList.FT_800;
        public static string WiFiSetting_NotNeedReset = cls_PrinterList.FT_800;

        //--------------------------------------------------------------------------------------------
        //拆分FormSetting界面   Start
        //--------------------------------------------------------------------------------------------

        public static string FormSetting_C220_Setting = cls_PrinterList.C220_2;

        /// <summary>
        /// Reads cls_PrinterList.T220C_T23.
        /// </summary>
        public static string FormSetting_T23_Setting = cls_PrinterList.T220C_T23;

        /// <summary>
        /// Reads cls_PrinterList.C221.
        /// </summary>
        public static string FormSetting_C221_Setting = cls_PrinterList.C221;

        /// <summary>
        /// Reads cls_PrinterList.PT568, like the mileage and factory-reset entries below.
        /// </summary>
        public static string FormSetting_PT568_Setting = cls_PrinterList.PT568;
        //D410
        public static string FormSetting_D410_Setting = cls_PrinterList.D410;
        //HM300
        public static string FormSetting_300X_Setting = cls_PrinterList.HM_300X;

        //D25
        public static string FormSetting_D25_Setting = cls_PrinterList.D25BT;
        //打印里程
        public static string FormSetting_PT568_PrintMileage = cls_PrinterList.PT568;
        //恢复出厂设置
        public static string FactoryReset_PT568 = cls_PrinterList.PT568;

        /// <summary>
        /// Reads cls_PrinterList.D410.
        /// </summary>
        public static string PrintTest_D410TSPL = cls_PrinterList.D410;
        /// <summary>
        /// Reads cls_PrinterList.D25BT.
        /// </summary>
        public static string PrintTest_D25BT = cls_PrinterList.D25BT;


        //语言设置
        public static string PrintTest_LanguageVisible = cls_PrinterList.D410 + "," + cls_PrinterList.D25BT;

        /// <summary>
        /// Reads cls_PrinterList.D410.
        /// </summary>
        public static string IsbtnHeadLength_D410 = cls_PrinterList.D410;

        /// <summary>
        /// Reads cls_PrinterList.D410.
        /// </summary>
        public static string FactoryDefault_D410 = cls_PrinterList.D410;


        /// <summary>
        /// Copies TL31_ParameterSetting.
        /// </summary>
        public static string BlackLabel_TP809F = TL31_ParameterSetting;

        //设置 荔枝
        public static string HornSettings = cls_PrinterList.TP800F;
        //DXC扫描枪设置
        public static string BarcodeSettings = cls_PrinterList.TP800F;
        //打印设置
        public static string PrintSettings = cls_PrinterList.TP800F;

        //字库管理芯字库下载
        public static string WebFontFirmwareDownload = cls_PrinterList.TP800F;

        //声音设置
        public static string SoundSetting = cls_PrinterList.TP800F;
        //电源键设置
        public static string PowerButtonSetting = cls_PrinterList.TP800F;

        //连接串置 荔枝去读取蓝深和USB串口和Host模式使能及开关状态
        public static string ConnectSetting = cls_PrinterList.TP800F;

        //诱读系统板版本    荔枝读取固件版本:QRCD500023NX,日期:20190903
        //工厂参数复位  不确认返回值

        //纸张类型设置
        public static string PaperType = cls_PrinterList.TP800F;
        //--------------------------------------------------------------------------------------------
        //拆分FormSetting界面   End
        //--------------------------------------------------------------------------------------------
        //下载网页界面  不支持工厂模式
        public static string DownloadWebPage_WithoutFactory = cls_PrinterList.DL_888C5LAN;

        //D Series
        public static string cls_Param_E200 = cls_PrinterList.D31S;

        //AD启动性数值表示计算公式:((开始测后-传感器接纸路后)-0.5)/ (传感器接纸路后-传感器不接纸路值)*3*2 所以计算完成结果默认文本框中为"1.00" 刚开表显示1.0
        public static string AdThreshold = HLP106B_ParameterSetting;
        /// <summary>
        /// Same HLP106B_ParameterSetting source as AdThreshold above, so both start as
        /// "HLP106B-265L".
        /// </summary>
        public static string AdValue = HLP106B_ParameterSetting;


        /// <summary>
        /// The TL31 type, factory test and data-forwarding entries all read cls_PrinterList.TL31.
        /// </summary>
        public static string PrinterType_TL31 = cls_PrinterList.TL31;
        public static string FactoryTest = cls_PrinterList.TL31;
        public static string PrintDataForwarding = cls_PrinterList.TL31;
        /// <summary>
        /// Reads cls_PrinterList.HM_E300_F.
        /// </summary>
        public static string PrinterType_HME300 = cls_PrinterList.HM_E300_F;
        /// <summary>
        /// Reads cls_PrinterList.TP80NS.
        /// </summary>
        public static string PrinterType_TP80NS = cls_PrinterList.TP80NS;


        //Down File Allow SettingName
        public static string DownFilesAllowSettingName = "DownFilesAllowSettingName";
        /// <summary>
        /// Reads cls_PrinterList._322. This is the last initializer in this file, so any field
        /// added below it would run after every other field here.
        /// </summary>
        public static string CodePageKey_322 = cls_PrinterList._322;

    }
}
