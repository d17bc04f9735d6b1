/*
 * Holds printer model names in string fields and exposes them through static getters, so other
 * code can compare detected or configured names against one place. Many fields are comma-separated
 * lists, and a getter returns the whole list. A single name matches one entry only when the caller
 * searches with comma delimiters, as TransformBritetoName does. Most paired getters return the
 * same field, but a few Bas getters return a different field, and that is how one model name is
 * mapped to another. The 1094 helpers at the end test a device path for two fixed VID/PID
 * substrings.
 */
using System;

//来自GlobalCommonConfig.cs

namespace BRITETO.Printer {
    /// <summary>
    /// 打印机相关型号名称的常量。
    /// </summary>
    public class GlobalPrintConst {

        //==========

        private static string PMN_1064="Virtual Printer 01"; //"模拟打印机01"
        /// <summary>
        /// Like PMN_1064 and PMN_1073, this field has Def and Bas getters that return the same
        /// value, so asking for its base name gives back the model name itself.
        /// </summary>
        private static string PMN_1075="Virtual Printer 03";//"模拟打印机03"

        /// <summary>
        /// PMN_3008 ends with this same text after an underscore. A plain substring search for this
        /// value would also hit that field, while an equality test or a comma-wrapped search would
        /// not.
        /// </summary>
        private static string PMN_L5="L5";//20220313-14-15移除站点器"L5,DL-X7A,DL-6H"

        /// <summary>
        /// The value of PMN_2058 ends with this value after a space. Comma-wrapped matching keeps
        /// the two apart, because this value wrapped in commas is not inside PMN_2058 wrapped in
        /// commas.
        /// </summary>
        private static string PMN_1049="N6";//20220313-14-15移除站点器",DL-X8,DL-888T,DL-890TWa,GE150T";

        /// <summary>
        /// The value of PMN_N31__X7 is a substring of this one, so a plain Contains test without
        /// commas would count this model as matching that one.
        /// </summary>
        private static string PMN_1061="DL-X7";//20220313-14-15移除站点器"THERMAL_PAPER_PRINTER";

        /// <summary>
        /// PMN_2064 holds this value after a space; as with PMN_1049 and PMN_2058, only an equality
        /// or comma-wrapped test tells them apart.
        /// </summary>
        private static string PMN_1051="N8";//20220313-14-15移除站点器"A59,TM-T88III";

        /// <summary>
        /// Five comma-separated entries, returned whole by both getters. Comparing a single name to
        /// the getter's result with == matches only the entire string, so to test one name a caller
        /// must search inside the list.
        /// </summary>
        private static string PMN_TP585L="TP585L,SAT Q15 U,TDR058U,PICCO II,BP-Q58D";

        /// <summary>
        /// Three entries, returned whole by both getters in the same way as PMN_TP585L.
        /// </summary>
        private static string PMN_FT800="FT800,J60,J70";//20220203添加"FT800,J60,J70"

        /// <summary>
        /// Only a Def getter exists for this field, so this class gives no separate base name for
        /// it.
        /// </summary>
        private static string PMN_2070="DP600";

        private static string PMN_FC24F_LCD="FC24F_LCD";

        /// <summary>
        /// Differs from the first entry of PMN_1094 by one trailing character. Equality or a
        /// comma-wrapped search keeps the two apart, but a plain substring search for that entry
        /// would also hit this value.
        /// </summary>
        private static string PMN_1057="DL-888TW";

        /// <summary>
        /// One model name with a double-underscore suffix, held as a single entry with no commas,
        /// so it matches only when the full string is compared.
        /// </summary>
        private static string PMN_1095="DL-888T__Vpid02_28C8C12A2652489F91D32A4DA5A745FA";
        /// <summary>
        /// Only a Def getter. This value is also a substring of the first entry of PMN_1094 and of
        /// PMN_1095, so unwrapped Contains tests would hit all three.
        /// </summary>
        private static string PMN_2115="888T";

        /// <summary>
        /// Two entries returned whole by both getters. The CModelName_1094 helpers near the end of
        /// the class pair this field with the two VID/PID substrings checked by
        /// CheckVpid1IsOk_CModelName_1094 and CheckVpid2IsOk_CModelName_1094.
        /// </summary>
        private static string PMN_1094="DL-888T,GE150T";//20220313-14-15区分具体2种vpid开发串口CDCACM与PrinterClass协议，使用见GlobalCmn.cs－SearchPrinter

        private static string PMN_1073="Virtual Printer 02";//"模拟打印机02"

        /// <summary>
        /// Long list returned whole by both getters. Some entries contain spaces or '+'; a
        /// comma-wrapped Contains treats these as ordinary characters, so only the commas separate
        /// entries.
        /// </summary>
        private static string PMN_1062="TP80K,P230H-USE,P230H-BW,RPH-230,HCUBE-102W,RW80L MKII,RP 3230 ABW,SPR-180P,TP85K,HCUBE-102D,HCUBE,BP-T80P,TP80R,TP80RL,TP80G,SAT Q38T UEBW,TP80GL,PSC-E1,TP70,MP4200,PM231,P1,Q80,RP 3230,TP809-F,TP808 Plus,TP807,RP 3350,TP80NS,TP80NY,TP900-i,GCPS-01,SEP3101,RP-809F,iTP85,AG90L,TP-450E,TP80K-L,VLINE-3SX,TDR080UE,TP85K,BP-210,KT350,KTP350 Plus,KT351,TP80N-M,MV-350,SPARK-PP-9100,TP80N,PR-55,RTP-81,BP-212,TP80R,TP80RL,TP80G,SAT Q38T UEBW,TP80GL,TP80RL,TP80G,SAT Q38T UEBW,TP80GL,Basic 200,TP80NC-M,SPR-160P,TP80N-H,P230L-UE,CBX-POS87,TL31,TP80N-PS,PRP 60,POS80N-H,POS80N-H,TP80L,TP80N-L,SAT Q23T UE,TP80NB-L,FFSPNU01+,P3SR-U,P3HN-U,P3SR-L,P3HN-L,P3SR,POS80N-L,HCUBE-102S,POS80N-M,POS80NC-M,TP80NB-M,BP-R80WD,TL31,POS80NB-M,SPR-180P,POS80K,TP80V,BASIC 230 STYLE,AG90L";
        /// <summary>
        /// Eight entries. Its first entry is the literal that TransformBritetoName returns for
        /// PMN_TP808S__HI_TP808_ESUBW, but that method returns the literal alone, not this list.
        /// </summary>
        private static string PMN_TP808S="TP808S,TP85H,TP100,TS800,JZ-PT351,PL-80H,GTP-186,iTP9";//20220313-14-15移除"Generic/Re-order/univer/sal",USB获取型号不可靠，禁止使用"Generic"。

        /// <summary>
        /// From here through PMN_1090, several fields are read through GetMNDef_ and GetMNBas_
        /// getters instead of GetDef__ and GetBas__. Where both getters of a pair exist, they
        /// return the same field.
        /// </summary>
        private static string PMN_1080="A5E";

        private static string PMN_1088="PT801DGMB";

        private static string PMN_1092="SP-L900(01)";

        private static string PMN_1018="SP900";

        /// <summary>
        /// The text after the underscore equals PMN_2109, so only an equality or comma-wrapped test
        /// keeps this field apart from that one.
        /// </summary>
        private static string PMN_3004="0A8652EFF43F47269FDDB6815EB59B53_POS80D";

        /// <summary>
        /// The parentheses are part of the value. PMN_1016 is the text before the opening
        /// parenthesis, so a plain substring search for PMN_1016 also hits this value.
        /// </summary>
        private static string PMN_3011="POS80FL(E6989403A1044DB8A967F9A81B52F6E6)";

        /// <summary>
        /// Only the GetMNDef_ getter exists for this field; there is no matching GetMNBas_ getter.
        /// </summary>
        private static string PMN_1016="POS80FL";

        private static string PMN_1074="CX418HD";

        private static string PMN_1078="PT561-LF";

        /// <summary>
        /// Three entries, returned whole by both getters, so one name has to be searched for inside
        /// the list.
        /// </summary>
        private static string PMN_1079="N31C,N31D,HC-D310";//20220313-14-15移除TP70

        private static string PMN_1090="AZ780";

        /// <summary>
        /// Only this HM_A400 field has both Def and Bas getters; the MachineCode3 variant below has
        /// only a Bas getter. GetMachineCode1_CModelName_HM_A400 returns a literal that lives in no
        /// field, so editing these fields does not change what it returns.
        /// </summary>
        private static string PMN_HM_A400="HM-A400";
        /// <summary>
        /// Begins with the value of PMN_HM_A400 followed by a double underscore, so a prefix or
        /// plain substring test for PMN_HM_A400 would also accept this value.
        /// </summary>
        private static string PMN_HM_A400__MachineCode3="HM-A400__MachineCode3_C73124AD7350411CA9874C66F3325224";

        //20220203更新

        private static string PMN_1102="Paperang P1(A)";

        /// <summary>
        /// The Def and Bas getters both return this whole string, suffix included, so callers must
        /// compare against the full text.
        /// </summary>
        private static string PMN_3007="D699803A03DB40728D8695F45940D039_AlikePartDLX1";

        /// <summary>
        /// Ends with the value of PMN_L5 after an underscore; see the note on PMN_L5 about
        /// substring searches.
        /// </summary>
        private static string PMN_3008="F8E8F1AFF2D3482A81575FEE066743CD_AlikePartL5";

        /// <summary>
        /// Each of these three fields has a Def getter. The BT and ESU fields also have a
        /// ForDifferenceFunction getter returning the same field. The ESUBW field is the one
        /// TransformBritetoName compares against directly.
        /// </summary>
        private static string PMN_TP808S__HI_TP808_BT="HI-TP808-BT";

        /// <summary>
        /// Compared by equality in TransformBritetoName, so changing this value changes which input
        /// that method maps to its literal.
        /// </summary>
        private static string PMN_TP808S__HI_TP808_ESUBW="HI-TP808-ESUBW";

        /// <summary>
        /// This value is a prefix of PMN_TP808S__HI_TP808_ESUBW. A prefix or plain Contains test
        /// would confuse the two; the equality test in TransformBritetoName does not.
        /// </summary>
        private static string PMN_TP808S__HI_TP808_ESU="HI-TP808-ESU";

        private static string PMN_TP582S__TP201C="TP201C";

        private static string PMN_TP808__CCL_TC861="CCL-TC861";

        private static string PMN_TP808__CCL_TC862="CCL-TC862";

        private static string PMN_TP808__MM8080="MM8080";

        /// <summary>
        /// Read through both a Def getter and a ForDifferenceFunction getter, which return the same
        /// field.
        /// </summary>
        private static string PMN_KP806PLUS__Forky88="Forky88";

        /// <summary>
        /// Only a Def getter. Like PMN_TP80BE__TP85E, it has no Bas getter, so this class maps
        /// neither of them to PMNOLD_TP80BE.
        /// </summary>
        private static string PMN_TP80BE__F80="F80";

        private static string PMN_2094="TP40";

        /// <summary>
        /// Many entries of PMN_1062 begin with this value. Comma-wrapped matching is what stops
        /// this name from matching them, since this value wrapped in commas is not found inside any
        /// longer wrapped entry.
        /// </summary>
        private static string PMN_2096="TP80";

        /// <summary>
        /// Only a Def getter. The value is one entry, so none of the other names in the trailing
        /// comment match this field.
        /// </summary>
        private static string PMN_2056="IT32E";//20220318增加 IT32E,Compatible with IT22H,Compatible with IT24H,Compatible with IT26H,Compatible with IT28H,Compatible with ZJ-5805,ZJ-8220,云联KT350Plus,云联258,佐志ZJ-5808,19-6113

        private static string PMN_TP80BL__F80U="F80U";

        private static string PMN_2054="BP-208";

        private static string PMN_TP80C__F91="F91";

        private static string PMN_TP808__TP808_CJ="TP808-CJ";

        /// <summary>
        /// The value of PMN_TP808__RW60 is a prefix of PMN_TP808__RW60_BT. Both fields have Def and
        /// Bas getters returning their own value, so neither maps to the other.
        /// </summary>
        private static string PMN_TP808__RW60="RW60";

        private static string PMN_TP808__RW60_BT="RW60-BT";

        /// <summary>
        /// Equals the text after the underscore in PMN_3004; see the note there on telling the two
        /// apart.
        /// </summary>
        private static string PMN_2109="POS80D";

        /// <summary>
        /// Compared by equality in TransformBritetoName. Its Bas getter returns PMNOLD_TP809
        /// instead of this field, and that is the mapping the method applies.
        /// </summary>
        private static string PMN_TP809__EC_T8080E="EC-T8080E";

        /// <summary>
        /// Its Bas getter returns PMNOLD_HT100, while PMN_HT100__XTX301 has only a Def getter, so
        /// of the two only this model has a base name here.
        /// </summary>
        private static string PMN_HT100__XTX101="XTX101";

        //20220216XTX301内存32位，适配PMN型号名称。

        private static string PMN_HT100__XTX301="XTX301";

        private static string PMN_PPTII_A_COM__TP57="TP57";

        private static string PMN_2062="CBX-POST2-A";

        private static string PMN_TP80BL__TP85U="TP85U";

        private static string PMN_TP80BE__TP85E="TP85E";

        private static string PMN_HM_A300S__BMA3S="BMA3S";

        /// <summary>
        /// Six entries. GetDef__, GeBas__ and the ForDifferenceFunction getter all return this same
        /// whole list.
        /// </summary>
        private static string PMN_HM_A300S__HM_A300Q__01="HM-A300Q,HM-A300U,HM-A300E,HM-E300-F,HM-T300EPRT,CBX-A30E";

        private static string PMN_TP808__T800N="T800N";

        /// <summary>
        /// Comparisons with == and Contains are ordinal and case-sensitive, so the mixed case and
        /// the space in this value must be matched exactly.
        /// </summary>
        private static string PMN_TP806__RW973_MKII="RW973 MkII";


        //==========

        private static string PMN_N31BT__D35BT="D35BT";

        /// <summary>
        /// Two aliases; TransformBritetoName searches this list wrapped in commas so each maps to
        /// "N31".
        /// </summary>
        private static string PMN_N31__D35="D35,D35P";

        /// <summary>
        /// A comma-wrapped search keeps this apart from PMN_2051: ",X7," is not inside ",X7N,",
        /// whereas a plain Contains would find it.
        /// </summary>
        private static string PMN_N31__X7="X7";

        /// <summary>
        /// Like PMN_N31__X7, this field is returned by a Def getter and by a ForDifferenceFunction
        /// getter with the same value.
        /// </summary>
        private static string PMN_2051="X7N";

        //20220303添加DL-730CII到配置文件

        private static string PMN_DL_730CII="DL-730CII";

        private static string PMN_2052="X2N";

        private static string PMN_2053="X4N";

        private static string PMN_2058="GLB N6";

        private static string PMN_2063="CBX-POS808";

        private static string PMN_2099="TP808-E";

        private static string PMN_2064="GLB N8";

        private static string PMN_2073="R300";

        private static string PMN_2123="TP 3250";

        private static string PMN_2077="A5S";

        /// <summary>
        /// Three getters (MNBas, Def and ForDifferenceFunction) all return this field.
        /// </summary>
        private static string PMN_2078="TP80BR";

        //#2030一体机

        public const string PMN_HM_T220C__1="HM-T220C";
        /// <summary>
        /// public const values are copied by the compiler into each assembly that uses them, so
        /// changing one needs those assemblies rebuilt. No getter in this class wraps these four.
        /// </summary>
        public const string PMN_IT_102__1="IT-102";
        public const string PMN_BRITETO_120__1="BRITETO 120";
        public const string PMN_HM_A300S__HM_A300C="HM-A300C";

        private static string PMN_2085="POS58D";

        private static string PMN_2089="WTP-801";

        private static string PMN_2121="TP-228USE";

        private static string PMN_2122="TP-228UB";

        private static string PMN_2071="CI250E";
        /// <summary>
        /// This value is a prefix of PMN_2071, so only an equality or comma-wrapped test tells them
        /// apart.
        /// </summary>
        private static string PMN_1069="CI250";

        private static string PMN_2075="R42X";

        /// <summary>
        /// Returned by GetBas__CModelName_TP809__EC_T8080E, so callers of TransformBritetoName
        /// receive this whole three-entry list for that model.
        /// </summary>
        private static string PMNOLD_TP809="TP809,POS80E,LP809";

        /// <summary>
        /// Returned by GetBas__CModelName_HT100__XTX101 as the base name for PMN_HT100__XTX101.
        /// </summary>
        private static string PMNOLD_HT100="HT100";

        /// <summary>
        /// TransformBritetoName returns a literal with this same text rather than reading this
        /// field, so changing this value does not change that method's result.
        /// </summary>
        private static string PMNOLD_TP80BE="TP80BE";

        private static string PMNOLD_HM_A300S="HM-A300S";

        //临时测试

        public static string PMN_HM_T230="HM-T230";

        public static string PMN_HM_T360="HM-T360";

        public static string PMN_HM_A300Z="HM-A300Z";

        public const string PMN_testprt01="testprt01";

        public const string PMN_testprt02="testprt02";

        public const string PMN_testprt03="testprt03";

        public const string PMN_BRITETO650="BRITETO650";

        public const string Briteto_Printer1400="Printer1400";

        //以下用于打印指令

        public const string PMN_N31="N31";

        /// <summary>
        /// Returned by GetBas__CModelName_N31BT__D35BT, so TransformBritetoName maps
        /// PMN_N31BT__D35BT to this value.
        /// </summary>
        public const string PMN_N31BT="N31BT";

        public const string PMN_RP1000="RP1000";

        public const string PMN_RP950="RP950";

        public const string PMN_PM281_K="PM281-K";

        public const string PMN_PM382_K="PM382-K";

        public const string PMN_FFSP5000L_J="FFSP5000L+";

        public const string PMN_A3="A3";

        /// <summary>
        /// PMN_1062 has an entry that starts with this value followed by a space. A comma-wrapped
        /// search keeps them apart, while a plain substring search would not.
        /// </summary>
        public const string PMN_RW80L__1="RW80L";

        public const string PMN_A5="A5";

        public const string PMN_TP80BL="TP80BL";

        public const string PMN_N31R="N31R";

        public const string PMN_XPRT_085HF="XPRT-085HF";

        //==========

        /// <summary>
        /// Virtual Printer 01.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_1064() { return PMN_1064; }

        /// <summary>
        /// Virtual Printer 01.
        /// </summary>
        /// <returns></returns>
        public static string GetBas__CModelName_1064() { return PMN_1064; }

        /// <summary>
        /// Virtual Printer 03.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_1075() { return PMN_1075; }

        /// <summary>
        /// Virtual Printer 03.
        /// </summary>
        /// <returns></returns>
        public static string GetBas__CModelName_1075() { return PMN_1075; }

        /// <summary>
        /// L5.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_L5() { return PMN_L5; }

        /// <summary>
        /// L5.
        /// </summary>
        /// <returns></returns>
        public static string GetBas__CModelName_L5() { return PMN_L5; }

        /// <summary>
        /// N6.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_1049() { return PMN_1049; }

        /// <summary>
        /// N6.
        /// </summary>
        /// <returns></returns>
        public static string GetBas__CModelName_1049() { return PMN_1049; }

        /// <summary>
        /// DL-X7.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_1061() { return PMN_1061; }

        /// <summary>
        /// DL-X7.
        /// </summary>
        /// <returns></returns>
        public static string GetBas__CModelName_1061() { return PMN_1061; }

        /// <summary>
        /// N8.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_1051() { return PMN_1051; }

        /// <summary>
        /// N8.
        /// </summary>
        /// <returns></returns>
        public static string GetBas__CModelName_1051() { return PMN_1051; }


        /// <summary>
        /// TP585L,SAT Q15 U,TDR058U,PICCO II,BP-Q58D.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_TP585L() { return PMN_TP585L; }
        /// <summary>
        /// TP585L,SAT Q15 U,TDR058U,PICCO II,BP-Q58D.
        /// </summary>
        /// <returns></returns>
        public static string GetBas__CModelName_TP585L() { return PMN_TP585L; }

        /// <summary>
        /// FT800,J60,J70.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_FT800() { return PMN_FT800; }
        /// <summary>
        /// FT800,J60,J70.
        /// </summary>
        /// <returns></returns>
        public static string GetBas__CModelName_FT800() { return PMN_FT800; }

        /// <summary>
        /// DP600.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_2070() { return PMN_2070; }

        /// <summary>
        /// FC24F_LCD.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_FC24F_LCD() { return PMN_FC24F_LCD; }
        /// <summary>
        /// FC24F_LCD.
        /// </summary>
        /// <returns></returns>
        public static string GetBas__CModelName_FC24F_LCD() { return PMN_FC24F_LCD; }

        /// <summary>
        /// DL-888TW.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_1057() { return PMN_1057; }
        /// <summary>
        /// DL-888TW.
        /// </summary>
        /// <returns></returns>
        public static string GetBas__CModelName_1057() { return PMN_1057; }

        /// <summary>
        /// DL-888T__Vpid02.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_1095() { return PMN_1095; }
        /// <summary>
        /// DL-888T__Vpid02.
        /// </summary>
        /// <returns></returns>
        public static string GetBas__CModelName_1095() { return PMN_1095; }

        /// <summary>
        /// 888T.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_2115() { return PMN_2115; }

        /// <summary>
        /// DL-888T,GE150T.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_1094() { return PMN_1094; }
        /// <summary>
        /// DL-888T,GE150T.
        /// </summary>
        /// <returns></returns>
        public static string GetBas__CModelName_1094() { return PMN_1094; }

        public static string GetVpid1Part_CModelName_1094() {
            // This is the substring CheckVpid1IsOk_CModelName_1094 looks for in a device path. It
            // comes from a literal, not from a field.
            return "VID_20D1&PID_7008";
        }

        public static string GetVpid2Part_CModelName_1094() {//20210623判断
            return "VID_2AAF&PID_9003";
        }

        /// <summary>
        /// An ordinal, case-sensitive substring test. For example, "USB\VID_20D1&amp;PID_7008\X"
        /// gives true, but the same path in lower case gives false. A null argument throws
        /// NullReferenceException, because Contains is called on it.
        /// </summary>
        public static bool CheckVpid1IsOk_CModelName_1094( string tmpfVpid ) {
            bool tret=false;

            if( tmpfVpid.Contains( GetVpid1Part_CModelName_1094() ) ) {
                tret=true;
            }

            return tret;
        }

        /// <summary>
        /// Same test against the second substring. The two checks don't depend on each other, so a
        /// path containing both substrings passes both.
        /// </summary>
        public static bool CheckVpid2IsOk_CModelName_1094( string tmpfVpid ) {
            bool tret=false;

            if( tmpfVpid.Contains( GetVpid2Part_CModelName_1094() ) ) {
                tret=true;
            }

            return tret;
        }


        /// <summary>
        /// Virtual Printer 02.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_1073() { return PMN_1073; }
        /// <summary>
        /// Virtual Printer 02.
        /// </summary>
        /// <returns></returns>
        public static string GetBas__CModelName_1073() { return PMN_1073; }


        /// <summary>
        /// TP80K,P230H-USE,P230H-BW,RPH-230,HCUBE-102W,RW80L MKII,RP 3230 ABW,SPR-180P,TP85K,HCUBE-102D,HCUBE,BP-T80P,TP80R,TP80RL,TP80G,SAT Q38T UEBW,TP80GL,PSC-E1,TP70,MP4200,PM231,P1,Q80,RP 3230,TP809-F,TP808 Plus,TP807,RP 3350,TP80NS,TP80NY,TP900-i,GCPS-01,SEP3101,RP-809F,iTP85,AG90L,TP-450E,TP80K-L,VLINE-3SX,TDR080UE,TP85K,BP-210,KT350,KTP350 Plus,KT351,TP80N-M,MV-350,SPARK-PP-9100,TP80N,PR-55,RTP-81,BP-212,TP80R,TP80RL,TP80G,SAT Q38T UEBW,TP80GL,TP80RL,TP80G,SAT Q38T UEBW,TP80GL,Basic 200,TP80NC-M,SPR-160P,TP80N-H,P230L-UE,CBX-POS87,TL31,TP80N-PS,PRP 60,POS80N-H,POS80N-H,TP80L,TP80N-L,SAT Q23T UE,TP80NB-L,FFSPNU01+,P3SR-U,P3HN-U,P3SR-L,P3HN-L,P3SR,POS80N-L,HCUBE-102S,POS80N-M,POS80NC-M,TP80NB-M,BP-R80WD,TL31,POS80NB-M,SPR-180P,POS80K,TP80V,BASIC 230 STYLE,AG90L.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_1062() { return PMN_1062; }
        /// <summary>
        /// TP80K等型号列表。
        /// </summary>
        /// <returns></returns>
        public static string GetBas__CModelName_1062() { return PMN_1062; }


        /// <summary>
        /// TP808S,TP85H,TP100,TS800,JZ-PT351,PL-80H,GTP-186,iTP9.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_TP808S() { return PMN_TP808S; }
        /// <summary>
        /// TP808S,TP85H,TP100,TS800,JZ-PT351,PL-80H,GTP-186,iTP9.
        /// </summary>
        /// <returns></returns>
        public static string GetBas__CModelName_TP808S() { return PMN_TP808S; }

        /// <summary>
        /// A5E.
        /// </summary>
        /// <returns></returns>
        public static string GetMNDef_CModelName_1080() { return PMN_1080; }
        /// <summary>
        /// A5E.
        /// </summary>
        /// <returns></returns>
        public static string GetMNBas_CModelName_1080() { return PMN_1080; }

        /// <summary>
        /// PT801DGMB.
        /// </summary>
        /// <returns></returns>
        public static string GetMNDef_CModelName_1088() { return PMN_1088; }
        /// <summary>
        /// PT801DGMB.
        /// </summary>
        /// <returns></returns>
        public static string GetMNBas_CModelName_1088() { return PMN_1088; }

        /// <summary>
        /// SP-L900(01).
        /// </summary>
        /// <returns></returns>
        public static string GetMNDef_CModelName_1092() { return PMN_1092; }
        /// <summary>
        /// SP-L900(01).
        /// </summary>
        /// <returns></returns>
        public static string GetMNBas_CModelName_1092() { return PMN_1092; }

        /// <summary>
        /// SP900.
        /// </summary>
        /// <returns></returns>
        public static string GetMNDef_CModelName_1018() { return PMN_1018; }
        /// <summary>
        /// SP900.
        /// </summary>
        /// <returns></returns>
        public static string GetMNBas_CModelName_1018() { return PMN_1018; }

        /// <summary>
        /// 0A8652EFF43F47269FDDB6815EB59B53_POS80D.
        /// </summary>
        /// <returns></returns>
        public static string GetMNDef_CModelName_3004() { return PMN_3004; }
        /// <summary>
        /// 0A8652EFF43F47269FDDB6815EB59B53_POS80D.
        /// </summary>
        /// <returns></returns>
        public static string GetMNBas_CModelName_3004() { return PMN_3004; }

        /// <summary>
        /// POS80FL(E6989403A1044DB8A967F9A81B52F6E6).
        /// </summary>
        /// <returns></returns>
        public static string GetMNDef_CModelName_3011() { return PMN_3011; }
        /// <summary>
        /// POS80FL(E6989403A1044DB8A967F9A81B52F6E6).
        /// </summary>
        /// <returns></returns>
        public static string GetMNBas_CModelName_3011() { return PMN_3011; }

        /// <summary>
        /// POS80FL.
        /// </summary>
        /// <returns></returns>
        public static string GetMNDef_CModelName_1016() { return PMN_1016; }

        /// <summary>
        /// CX418HD.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_1074() { return PMN_1074; }
        /// <summary>
        /// CX418HD.
        /// </summary>
        /// <returns></returns>
        public static string GetBas__CModelName_1074() { return PMN_1074; }

        /// <summary>
        /// PT561-LF.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_1078() { return PMN_1078; }
        /// <summary>
        /// PT561-LF.
        /// </summary>
        /// <returns></returns>
        public static string GetBas__CModelName_1078() { return PMN_1078; }

        /// <summary>
        /// N31C,N31D,HC-D310.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_1079() { return PMN_1079; }
        /// <summary>
        /// N31C,N31D,HC-D310.
        /// </summary>
        /// <returns></returns>
        public static string GetBas__CModelName_1079() { return PMN_1079; }

        /// <summary>
        /// AZ780.
        /// </summary>
        /// <returns></returns>
        public static string GetMNDef_CModelName_1090() { return PMN_1090; }
        /// <summary>
        /// AZ780.
        /// </summary>
        /// <returns></returns>
        public static string GetMNBas_CModelName_1090() { return PMN_1090; }

        /// <summary>
        /// HM-A400.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_HM_A400() { return PMN_HM_A400; }
        /// <summary>
        /// HM-A400.
        /// </summary>
        /// <returns></returns>
        public static string GetBas__CModelName_HM_A400() { return PMN_HM_A400; }
        /// <summary>
        /// HM-A400__MachineCode3.
        /// </summary>
        /// <returns></returns>
        public static string GetBas__CModelName_HM_A400__MachineCode3() { return PMN_HM_A400__MachineCode3; }
        /// <summary>
        /// HMA400.
        /// </summary>
        /// <returns></returns>
        public static string GetMachineCode1_CModelName_HM_A400() { return "HMA400"; }

        /// <summary>
        /// Paperang P1(A).
        /// </summary>
        /// <returns></returns>
        public static string GetMNDef_CModelName_1102() { return PMN_1102; }

        /// <summary>
        /// D699803A03DB40728D8695F45940D039_AlikePartDLX1.
        /// </summary>
        /// <returns></returns>
        public static string GetMNDef_CModelName_3007() { return PMN_3007; }
        /// <summary>
        /// D699803A03DB40728D8695F45940D039_AlikePartDLX1.
        /// </summary>
        /// <returns></returns>
        public static string GetMNBas_CModelName_3007() { return PMN_3007; }

        /// <summary>
        /// F8E8F1AFF2D3482A81575FEE066743CD_AlikePartL5.
        /// </summary>
        /// <returns></returns>
        public static string GetMNDef_CModelName_3008() { return PMN_3008; }
        /// <summary>
        /// F8E8F1AFF2D3482A81575FEE066743CD_AlikePartL5.
        /// </summary>
        /// <returns></returns>
        public static string GetMNBas_CModelName_3008() { return PMN_3008; }

        /// <summary>
        /// HI-TP808-BT.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_TP808S__HI_TP808_BT() { return PMN_TP808S__HI_TP808_BT; }
        /// <summary>
        /// HI-TP808-ESUBW.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_HI_TP808_ESUBW() { return PMN_TP808S__HI_TP808_ESUBW; }
        /// <summary>
        /// HI-TP808-BT.
        /// </summary>
        /// <returns></returns>
        public static string GetUkn__CModelName_TP808S__HI_TP808_BT__ForDifferenceFunction() { return PMN_TP808S__HI_TP808_BT; }
        /// <summary>
        /// HI-TP808-ESU.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_TP808S__HI_TP808_ESU() { return PMN_TP808S__HI_TP808_ESU; }
        /// <summary>
        /// HI-TP808-ESU.
        /// </summary>
        /// <returns></returns>
        public static string GetUkn__CModelName_TP808S__HI_TP808_ESU__ForDifferenceFunction() { return PMN_TP808S__HI_TP808_ESU; }

        /// <summary>
        /// TP201C.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_TP582S__TP201C() { return PMN_TP582S__TP201C; }

        /// <summary>
        /// CCL-TC861.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_TP808__CCL_TC861() { return PMN_TP808__CCL_TC861; }
        /// <summary>
        /// CCL-TC862.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_TP808__CCL_TC862() { return PMN_TP808__CCL_TC862; }
        /// <summary>
        /// MM8080.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_TP808__MM8080() { return PMN_TP808__MM8080; }

        /// <summary>
        /// Forky88.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_KP806PLUS__Forky88() { return PMN_KP806PLUS__Forky88; }
        /// <summary>
        /// Forky88.
        /// </summary>
        /// <returns></returns>
        public static string GetUkn__CModelName_KP806PLUS__Forky88__ForDifferenceFunction() { return PMN_KP806PLUS__Forky88; }

        /// <summary>
        /// F80.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_TP80BE__F80() { return PMN_TP80BE__F80; }

        /// <summary>
        /// TP40.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_2094() { return PMN_2094; }

        /// <summary>
        /// TP80.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_2096() { return PMN_2096; }

        /// <summary>
        /// IT32E.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_2056() { return PMN_2056; }

        /// <summary>
        /// F80U.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_TP80BL__F80U() { return PMN_TP80BL__F80U; }

        /// <summary>
        /// BP-208.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_2054() { return PMN_2054; }

        /// <summary>
        /// F91.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_TP80C__F91() { return PMN_TP80C__F91; }

        /// <summary>
        /// TP808-CJ.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_TP808__TP808_CJ() { return PMN_TP808__TP808_CJ; }

        /// <summary>
        /// RW60.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_TP808__RW60() { return PMN_TP808__RW60; }

        /// <summary>
        /// RW60.
        /// </summary>
        /// <returns></returns>
        public static string GetBas__CModelName_TP808__RW60() { return PMN_TP808__RW60; }

        /// <summary>
        /// RW60-BT.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_TP808__RW60_BT() { return PMN_TP808__RW60_BT; }

        /// <summary>
        /// RW60-BT.
        /// </summary>
        /// <returns></returns>
        public static string GetBas__CModelName_TP808__RW60_BT() { return PMN_TP808__RW60_BT; }

        /// <summary>
        /// POS80D.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_2109() { return PMN_2109; }

        /// <summary>
        /// EC-T8080E.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_TP809__EC_T8080E() { return PMN_TP809__EC_T8080E; }
        /// <summary>
        /// TP809,POS80E,LP809.
        /// </summary>
        /// <returns></returns>
        public static string GetBas__CModelName_TP809__EC_T8080E() { return PMNOLD_TP809; }

        /// <summary>
        /// XTX101.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_HT100__XTX101() { return PMN_HT100__XTX101; }
        /// <summary>
        /// HT100.
        /// </summary>
        /// <returns></returns>
        public static string GetBas__CModelName_HT100__XTX101() { return PMNOLD_HT100; }

        /// <summary>
        /// XTX301.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_HT100__XTX301() { return PMN_HT100__XTX301; }

        /// <summary>
        /// TP57.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_PPTII_A_COM__TP57() { return PMN_PPTII_A_COM__TP57; }

        /// <summary>
        /// CBX-POST2-A.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_2062() { return PMN_2062; }

        /// <summary>
        /// TP85U.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_TP80BL__TP85U() { return PMN_TP80BL__TP85U; }

        /// <summary>
        /// TP85E.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_TP80BE__TP85E() { return PMN_TP80BE__TP85E; }

        /// <summary>
        /// BMA3S.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_HM_A300S__BMA3S() { return PMN_HM_A300S__BMA3S; }

        /// <summary>
        /// HM-A300Q,HM-A300U,HM-A300E,HM-E300-F,HM-T300EPRT,CBX-A30E.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_HM_A300S__HM_A300Q__01() { return PMN_HM_A300S__HM_A300Q__01; }
        /// <summary>
        /// HM-A300Q,HM-A300U,HM-A300E,HM-E300-F,HM-T300EPRT,CBX-A30E.
        /// </summary>
        /// <returns></returns>
        public static string GeBas__CModelName_HM_A300S__HM_A300Q__01() { return PMN_HM_A300S__HM_A300Q__01; }
        /// <summary>
        /// HM-A300Q,HM-A300U,HM-A300E,HM-E300-F,HM-T300EPRT,CBX-A30E.
        /// </summary>
        /// <returns></returns>
        public static string GetUkn__CModelName_HM_A300S__HM_A300Q__01__ForDifferenceFunction() { return PMN_HM_A300S__HM_A300Q__01; }

        /// <summary>
        /// T800N.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_TP808__T800N() { return PMN_TP808__T800N; }

        /// <summary>
        /// RW973 MkII.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_TP806__RW973_MKII() { return PMN_TP806__RW973_MKII; }


        //==========

        /// <summary>
        /// D35BT.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_N31BT__D35BT() { return PMN_N31BT__D35BT; }
        /// <summary>
        /// N31BT.
        /// </summary>
        /// <returns></returns>
        public static string GetBas__CModelName_N31BT__D35BT() { return PMN_N31BT; }

        /// <summary>
        /// D35,D35P.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_N31__D35() { return PMN_N31__D35; }
        /// <summary>
        /// N31.
        /// </summary>
        /// <returns></returns>
        public static string GetBas__CModelName_N31__D35() { return PMN_N31; }

        /// <summary>
        /// X7.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_N31__X7() { return PMN_N31__X7; }
        /// <summary>
        /// X7.
        /// </summary>
        /// <returns></returns>
        public static string GetUkn__CModelName_N31__X7__ForDifferenceFunction() { return PMN_N31__X7; }

        /// <summary>
        /// X7N.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_2051() { return PMN_2051; }
        /// <summary>
        /// X7N.
        /// </summary>
        /// <returns></returns>
        public static string GetUkn__CModelName_2051__ForDifferenceFunction() { return PMN_2051; }

        /// <summary>
        /// DL-730CII.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_N31__DL_730CII() { return PMN_DL_730CII; }
        /// <summary>
        /// DL-730CII.
        /// </summary>
        /// <returns></returns>
        public static string GetUkn__CModelName_N31__DL_730CII__ForDifferenceFunction() { return PMN_DL_730CII; }

        /// <summary>
        /// X2N.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_2052() { return PMN_2052; }

        /// <summary>
        /// X4N.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_2053() { return PMN_2053; }

        /// <summary>
        /// GLB N6.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_2058() { return PMN_2058; }

        /// <summary>
        /// CBX-POS808.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_2063() { return PMN_2063; }

        /// <summary>
        /// TP808-E.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_2099() { return PMN_2099; }

        /// <summary>
        /// GLB N8.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_2064() { return PMN_2064; }

        /// <summary>
        /// R300.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_2073() { return PMN_2073; }

        /// <summary>
        /// TP 3250.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_2123() { return PMN_2123; }

        /// <summary>
        /// A5S.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_2077() { return PMN_2077; }
        /// <summary>
        /// A5S.
        /// </summary>
        /// <returns></returns>
        public static string GetUkn__CModelName_2077__ForDifferenceFunction() { return PMN_2077; }

        /// <summary>
        /// TP80BR.
        /// </summary>
        /// <returns></returns>
        public static string GetMNBas_CModelName_2078() { return PMN_2078; }
        /// <summary>
        /// TP80BR.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_2078() { return PMN_2078; }
        /// <summary>
        /// TP80BR.
        /// </summary>
        /// <returns></returns>
        public static string GetUkn__CModelName_2078__ForDifferenceFunction() { return PMN_2078; }

        //#2030一体机

        //HM-T220C;IT-102;BRITETO 120

        /// <summary>
        /// POS58D.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_2085() { return PMN_2085; }

        /// <summary>
        /// WTP-801.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_2089() { return PMN_2089; }
        /// <summary>
        /// WTP-801.
        /// </summary>
        /// <returns></returns>
        public static string GetUkn__CModelName_2089__ForDifferenceFunction() { return PMN_2089; }

        /// <summary>
        /// TP-228USE.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_2121() { return PMN_2121; }

        /// <summary>
        /// TP-228UB.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_2122() { return PMN_2122; }

        /// <summary>
        /// CI250E.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_2071() { return PMN_2071; }

        /// <summary>
        /// CI250.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_1069() { return PMN_1069; }
        /// <summary>
        /// CI250.
        /// </summary>
        /// <returns></returns>
        public static string GetUkn__CModelName_1069__ForDifferenceFunction() { return PMN_1069; }

        /// <summary>
        /// R42X.
        /// </summary>
        /// <returns></returns>
        public static string GetDef__CModelName_2075() { return PMN_2075; }
        /// <summary>
        /// R42X.
        /// </summary>
        /// <returns></returns>
        public static string GetUkn__CModelName_2075__ForDifferenceFunction() { return PMN_2075; }
    }
}
