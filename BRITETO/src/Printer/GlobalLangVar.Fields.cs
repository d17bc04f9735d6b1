/*
 * Holds GlobalLangVar's shared text as public static fields. The fields fall into five groups:
 * seven handshake-mode strings with fixed default text, eleven ResourceMine strings, the Pos
 * group, the much larger All group, and the language-DLL state. Apart from the handshake strings,
 * every string starts as "" and the one bool starts false. None of the fields is const or
 * readonly, so the values written here are only starting points. Any code can assign a new string
 * at run time, and every later reader of that field sees the new value. Because the class is
 * partial, these fields and their initializers belong to the same type as every other
 * GlobalLangVar part, and they share one type initialization.
 */
namespace BRITETO.Printer
{
	public partial class GlobalLangVar
	{

        #region 语言串：握手模式字符串

        /// <summary>
        /// These are static fields, not const, so code in other assemblies reads the current value
        /// at run time instead of a copy compiled into its own binary. Reassigning one of them
        /// therefore reaches every reader, while changing it to const would freeze the text in each
        /// caller at build time. The seven values are pairwise distinct, so a value read from any
        /// one of them matches exactly one field under an exact comparison.
        /// </summary>
        public static string SLang_Handshaking_CTS = "RTS_CTS";
        /// <summary>
        /// The value "XON_XOFF" uses an underscore, while SLang_Handshaking_XON_XOFF holds
        /// "XON/XOFF" with a slash. The two strings differ in one character and compare unequal
        /// under both ordinal and culture-aware equality, so matching code must use whichever field
        /// holds the exact form it expects.
        /// </summary>
        public static string SLang_Handshaking_XOFF = "XON_XOFF";
        /// <summary>
        /// "MODE_RTS" is a prefix of "MODE_RTS_CTS", the value of SLang_Handshaking_RTS_CTS. A
        /// StartsWith test against this field therefore returns true for both strings, and only an
        /// exact equality test tells them apart.
        /// </summary>
        public static string SLang_Handshaking_RTS = "MODE_RTS";
        /// <summary>
        /// "MODE_CTS" is not a substring of "MODE_RTS_CTS", because the text after "MODE_" there is
        /// "RTS_CTS". A Contains test with this value therefore matches only itself among the seven
        /// values.
        /// </summary>
        public static string SLang_Handshaking_CTS_2 = "MODE_CTS";
        /// <summary>
        /// "MODE_RTS_CTS" contains "RTS_CTS", the value of SLang_Handshaking_CTS, as a substring
        /// starting at index 5. It also starts with "MODE_RTS". A Contains check against
        /// SLang_Handshaking_CTS or a StartsWith check against SLang_Handshaking_RTS would both
        /// accept this value, so telling the three apart needs full-string comparison.
        /// </summary>
        public static string SLang_Handshaking_RTS_CTS = "MODE_RTS_CTS";
        /// <summary>
        /// "DTR/DSR" is the only one of the seven values that shares no substring of four or more
        /// characters with another value. Substring-based matching cannot confuse it with the
        /// others.
        /// </summary>
        public static string SLang_Handshaking_DTR_DSR = "DTR/DSR";
        /// <summary>
        /// "XON/XOFF" is the slash form; the underscore form "XON_XOFF" sits in
        /// SLang_Handshaking_XOFF. Both fields hold their own strings, and assigning one does not
        /// change the other.
        /// </summary>
        public static string SLang_Handshaking_XON_XOFF = "XON/XOFF";
        #endregion

        #region 语言串：

        /// <summary>
        /// The eleven ResourceMine fields all start as "" rather than null. Reading one before any
        /// assignment gives a zero-length string, so calls such as Length, Trim or concatenation on
        /// it do not throw. They are plain public static strings: whichever code assigns last
        /// decides what every reader sees.
        /// </summary>
        public static string SCmn_ResourceMine_SettingsSuccess = "";
        public static string SCmn_ResourceMine_SavingSettingOK = "";
        public static string SCmn_ResourceMine_SetOKRestaring = "";
        public static string SCmn_ResourceMine_SettingsFailure = "";
        public static string SCmn_ResourceMine_WaitForRestaring = "";
        /// <summary>
        /// The three fields ending in InvalidIP, InvalidSubnet and InvalidGateway are separate
        /// references. Setting one leaves the other two at their own values, and each starts empty
        /// like the rest of the group.
        /// </summary>
        public static string SCmn_ResourceMine_InvalidIP = "";
        public static string SCmn_ResourceMine_InvalidSubnet = "";
        public static string SCmn_ResourceMine_InvalidGateway = "";
        /// <summary>
        /// Like its neighbours, this field has no length limit or format rule in its declaration.
        /// Any string, including null, can be assigned to it, because only the initializer sets a
        /// non-null starting value.
        /// </summary>
        public static string SCmn_ResourceMine_PWDLenErr = "";
        public static string SCmn_ResourceMine_RestoreFactorySetting = "";
        public static string SCmn_ResourceMine_RestoreOKRestaring = "";
        #endregion

        #region Pos, WIFIConfig 模块串

        /// <summary>
        /// The Pos group opens with 25 fields whose middle numbers run 00020001 through 00020025
        /// without a break, each with the suffix _11. The fields are reached by name at compile
        /// time, so renaming one changes the identifier that every reader and writer must use.
        /// Because the fields are public, that includes code outside this assembly.
        /// </summary>
        public static string SLang_Pos_00020001_11 = "";
        public static string SLang_Pos_00020002_11 = "";
        public static string SLang_Pos_00020003_11 = "";
        public static string SLang_Pos_00020004_11 = "";
        public static string SLang_Pos_00020005_11 = "";
        public static string SLang_Pos_00020006_11 = "";
        public static string SLang_Pos_00020007_11 = "";
        public static string SLang_Pos_00020008_11 = "";
        public static string SLang_Pos_00020009_11 = "";
        public static string SLang_Pos_00020010_11 = "";
        public static string SLang_Pos_00020011_11 = "";
        public static string SLang_Pos_00020012_11 = "";
        public static string SLang_Pos_00020013_11 = "";
        public static string SLang_Pos_00020014_11 = "";
        public static string SLang_Pos_00020015_11 = "";
        public static string SLang_Pos_00020016_11 = "";
        public static string SLang_Pos_00020017_11 = "";
        public static string SLang_Pos_00020018_11 = "";
        public static string SLang_Pos_00020019_11 = "";
        public static string SLang_Pos_00020020_11 = "";
        public static string SLang_Pos_00020021_11 = "";
        public static string SLang_Pos_00020022_11 = "";
        public static string SLang_Pos_00020023_11 = "";
        public static string SLang_Pos_00020024_11 = "";
        public static string SLang_Pos_00020025_11 = "";
        /// <summary>
        /// Two fields use the middle number 00030001 and 00030002, each with suffix _11. They are
        /// separate static strings, and both start empty.
        /// </summary>
        public static string SLang_Pos_00030001_11 = "";
        public static string SLang_Pos_00030002_11 = "";
        /// <summary>
        /// Some middle numbers in this block have both an _11 and an _12 field, for example
        /// 00010001 here and on the next line. Each suffix is its own independent field; assigning
        /// the _11 field leaves the _12 field with whatever value it already held.
        /// </summary>
        public static string SLang_Pos_00010001_11 = "";
        public static string SLang_Pos_00010001_12 = "";
        /// <summary>
        /// Six fields from here on keep the Pos_00010001 part of the name but replace the leading
        /// SLang_ with other words. A search by the name prefix SLang_Pos_, whether in an editor or
        /// through reflection, would not list these six.
        /// </summary>
        public static string UTF8_Pos_00010001_11 = "";
        public static string WifiEthernet_Pos_00010001_11 = "";
        /// <summary>
        /// The Sn pair shares the same _11 and _12 suffix scheme as the SLang_Pos pairs, but under
        /// its own leading word. Each of the two is a separate field that starts empty.
        /// </summary>
        public static string Sn_Pos_00010001_11 = "";
        public static string Sn_Pos_00010001_12 = "";
        /// <summary>
        /// The two WifiEthernetModel fields differ only by the word Set in the name. Their
        /// identifiers must be typed exactly, because C# treats them as unrelated members.
        /// </summary>
        public static string WifiEthernetModel_Pos_00010001_11 = "";
        public static string WifiEthernetModelSet_Pos_00010001_11 = "";
        /// <summary>
        /// The SLang_Pos_0001 series resumes here at 00010002 and climbs through 00010086. Its
        /// paired _12 fields appear beside several _11 fields along the way.
        /// </summary>
        public static string SLang_Pos_00010002_11 = "";
        public static string SLang_Pos_00010002_12 = "";
        public static string SLang_Pos_00010003_11 = "";
        public static string SLang_Pos_00010004_11 = "";
        public static string SLang_Pos_00010004_12 = "";
        public static string SLang_Pos_00010005_11 = "";
        public static string SLang_Pos_00010006_11 = "";
        public static string SLang_Pos_00010007_11 = "";
        public static string SLang_Pos_00010008_11 = "";
        public static string SLang_Pos_00010009_11 = "";
        public static string SLang_Pos_00010010_11 = "";
        public static string SLang_Pos_00010011_11 = "";
        public static string SLang_Pos_00010012_11 = "";
        public static string SLang_Pos_00010013_11 = "";
        public static string SLang_Pos_00010014_11 = "";
        public static string SLang_Pos_00010015_11 = "";
        public static string SLang_Pos_00010016_11 = "";
        public static string SLang_Pos_00010017_11 = "";
        public static string SLang_Pos_00010018_11 = "";
        /// <summary>
        /// 00010018 is one of the middle numbers with both _11 and _12. The same pattern appears
        /// for 00010031, 00010032, 00010037, 00010038, 00010047, 00010064, 00010065 and 00010069
        /// below.
        /// </summary>
        public static string SLang_Pos_00010018_12 = "";
        public static string SLang_Pos_00010019_11 = "";
        public static string SLang_Pos_00010020_11 = "";
        public static string SLang_Pos_00010021_11 = "";
        public static string SLang_Pos_00010022_11 = "";
        public static string SLang_Pos_00010023_11 = "";
        public static string SLang_Pos_00010024_11 = "";
        public static string SLang_Pos_00010025_11 = "";
        public static string SLang_Pos_00010026_11 = "";
        public static string SLang_Pos_00010027_11 = "";
        public static string SLang_Pos_00010028_11 = "";
        public static string SLang_Pos_00010029_11 = "";
        public static string SLang_Pos_00010030_11 = "";
        public static string SLang_Pos_00010031_11 = "";
        public static string SLang_Pos_00010031_12 = "";
        public static string SLang_Pos_00010032_11 = "";
        public static string SLang_Pos_00010032_12 = "";
        public static string SLang_Pos_00010033_11 = "";
        public static string SLang_Pos_00010034_11 = "";
        public static string SLang_Pos_00010035_11 = "";
        public static string SLang_Pos_00010036_11 = "";
        public static string SLang_Pos_00010037_11 = "";
        public static string SLang_Pos_00010037_12 = "";
        public static string SLang_Pos_00010038_11 = "";
        public static string SLang_Pos_00010038_12 = "";
        public static string SLang_Pos_00010039_11 = "";
        public static string SLang_Pos_00010040_11 = "";
        public static string SLang_Pos_00010041_11 = "";
        public static string SLang_Pos_00010042_11 = "";
        public static string SLang_Pos_00010043_11 = "";
        public static string SLang_Pos_00010044_11 = "";
        public static string SLang_Pos_00010045_11 = "";
        public static string SLang_Pos_00010046_11 = "";
        public static string SLang_Pos_00010047_11 = "";
        public static string SLang_Pos_00010047_12 = "";
        public static string SLang_Pos_00010048_11 = "";
        public static string SLang_Pos_00010049_11 = "";
        public static string SLang_Pos_00010050_11 = "";
        public static string SLang_Pos_00010051_11 = "";
        public static string SLang_Pos_00010052_11 = "";
        public static string SLang_Pos_00010053_11 = "";
        public static string SLang_Pos_00010054_11 = "";
        public static string SLang_Pos_00010055_11 = "";
        public static string SLang_Pos_00010056_11 = "";
        public static string SLang_Pos_00010057_11 = "";
        public static string SLang_Pos_00010058_11 = "";
        public static string SLang_Pos_00010059_11 = "";
        public static string SLang_Pos_00010060_11 = "";
        public static string SLang_Pos_00010061_11 = "";
        public static string SLang_Pos_00010062_11 = "";
        public static string SLang_Pos_00010063_11 = "";
        public static string SLang_Pos_00010064_11 = "";
        public static string SLang_Pos_00010064_12 = "";
        public static string SLang_Pos_00010065_11 = "";
        public static string SLang_Pos_00010065_12 = "";
        public static string SLang_Pos_00010066_11 = "";
        public static string SLang_Pos_00010067_11 = "";
        public static string SLang_Pos_00010068_11 = "";
        public static string SLang_Pos_00010069_11 = "";
        public static string SLang_Pos_00010069_12 = "";
        public static string SLang_Pos_00010070_11 = "";
        public static string SLang_Pos_00010071_11 = "";
        public static string SLang_Pos_00010072_11 = "";
        public static string SLang_Pos_00010073_11 = "";
        public static string SLang_Pos_00010074_11 = "";
        public static string SLang_Pos_00010075_11 = "";
        public static string SLang_Pos_00010076_11 = "";
        public static string SLang_Pos_00010077_11 = "";
        public static string SLang_Pos_00010078_11 = "";
        public static string SLang_Pos_00010079_11 = "";
        /// <summary>
        /// Four middle numbers in a row, 00010079 through 00010082, each have an _11 and an _12
        /// field, giving eight declarations back to back.
        /// </summary>
        public static string SLang_Pos_00010079_12 = "";
        public static string SLang_Pos_00010080_11 = "";
        public static string SLang_Pos_00010080_12 = "";
        public static string SLang_Pos_00010081_11 = "";
        public static string SLang_Pos_00010081_12 = "";
        public static string SLang_Pos_00010082_11 = "";
        public static string SLang_Pos_00010082_12 = "";
        /// <summary>
        /// The numbered Pos series ends at 00010086 with single _11 fields. The two unnumbered Ip
        /// fields that follow close the region.
        /// </summary>
        public static string SLang_Pos_00010083_11 = "";
        public static string SLang_Pos_00010084_11 = "";
        public static string SLang_Pos_00010085_11 = "";
        public static string SLang_Pos_00010086_11 = "";
        /// <summary>
        /// SLang_Pos_Ip and SLang_Pos_Ip2 are two independent fields with no shared backing value.
        /// Changing one never alters the other, and both start as "".
        /// </summary>
        public static string SLang_Pos_Ip = "";
        public static string SLang_Pos_Ip2 = "";
        #endregion

        #region All 模块串

        /// <summary>
        /// The All region holds 944 string fields, all initialized to "". Each has its own
        /// initializer, so each is set independently during type initialization before any static
        /// member of GlobalLangVar is first used. Within one file these initializers run in textual
        /// order. C# leaves the order between partial parts unspecified, so an initializer in
        /// another part of GlobalLangVar that reads one of these fields cannot rely on it having
        /// been set yet.
        /// </summary>
        public static string SLang_All_00010001_11 = "";
        public static string SLang_All_00010002_11 = "";
        public static string SLang_All_00010003_11 = "";
        public static string SLang_All_00010004_11 = "";
        public static string SLang_All_00010005_11 = "";
        /// <summary>
        /// 00010006 has six fields with suffixes _11 through _16, the first larger run under one
        /// middle number in this region.
        /// </summary>
        public static string SLang_All_00010006_11 = "";
        public static string SLang_All_00010006_12 = "";
        public static string SLang_All_00010006_13 = "";
        public static string SLang_All_00010006_14 = "";
        public static string SLang_All_00010006_15 = "";
        public static string SLang_All_00010006_16 = "";
        public static string SLang_All_00010007_11 = "";
        public static string SLang_All_00010008_11 = "";
        public static string SLang_All_00010009_11 = "";
        public static string SLang_All_00010009_12 = "";
        public static string SLang_All_00010010_11 = "";
        public static string SLang_All_00010011_11 = "";
        public static string SLang_All_00010012_11 = "";
        public static string SLang_All_00010013_11 = "";
        public static string SLang_All_00010014_11 = "";
        public static string SLang_All_00010015_11 = "";
        public static string SLang_All_00010018_11 = "";
        public static string SLang_All_00010019_11 = "";
        public static string SLang_All_00010020_11 = "";
        public static string SLang_All_00010021_11 = "";
        /// <summary>
        /// 00010022 has three suffixes, _11 through _13. The same three-field shape appears again
        /// for 00010029 a few declarations below.
        /// </summary>
        public static string SLang_All_00010022_11 = "";
        public static string SLang_All_00010022_12 = "";
        public static string SLang_All_00010022_13 = "";
        public static string SLang_All_00010023_11 = "";
        public static string SLang_All_00010024_11 = "";
        public static string SLang_All_00010025_11 = "";
        /// <summary>
        /// 00010026 has thirteen fields whose suffixes fall into three runs by tens digit: _11 to
        /// _16, _21 to _24 and _31 to _33. The gap between runs is only in the numbering; each
        /// field stands alone.
        /// </summary>
        public static string SLang_All_00010026_11 = "";
        public static string SLang_All_00010026_12 = "";
        public static string SLang_All_00010026_13 = "";
        public static string SLang_All_00010026_14 = "";
        public static string SLang_All_00010026_15 = "";
        public static string SLang_All_00010026_16 = "";
        public static string SLang_All_00010026_21 = "";
        public static string SLang_All_00010026_22 = "";
        public static string SLang_All_00010026_23 = "";
        public static string SLang_All_00010026_24 = "";
        public static string SLang_All_00010026_31 = "";
        public static string SLang_All_00010026_32 = "";
        public static string SLang_All_00010026_33 = "";
        /// <summary>
        /// The suffix runs continue with single or paired fields until the 0001 series ends at
        /// 00010031.
        /// </summary>
        public static string SLang_All_00010027_11 = "";
        public static string SLang_All_00010027_12 = "";
        public static string SLang_All_00010028_11 = "";
        public static string SLang_All_00010029_11 = "";
        public static string SLang_All_00010029_12 = "";
        public static string SLang_All_00010029_13 = "";
        public static string SLang_All_00010031_11 = "";
        /// <summary>
        /// A second numbered series starts here with the middle part 00210004. It runs in rising
        /// order to 00210377, with some middle numbers skipped and some carrying many suffixes.
        /// </summary>
        public static string SLang_All_00210004_11 = "";
        public static string SLang_All_00210004_12 = "";
        public static string SLang_All_00210005_11 = "";
        public static string SLang_All_00210006_11 = "";
        public static string SLang_All_00210006_12 = "";
        public static string SLang_All_00210006_13 = "";
        public static string SLang_All_00210008_11 = "";
        public static string SLang_All_00210009_11 = "";
        public static string SLang_All_00210010_11 = "";
        public static string SLang_All_00210011_11 = "";
        public static string SLang_All_00210012_11 = "";
        public static string SLang_All_00210013_11 = "";
        public static string SLang_All_00210014_11 = "";
        public static string SLang_All_00210015_11 = "";
        public static string SLang_All_00210016_11 = "";
        public static string SLang_All_00210017_11 = "";
        public static string SLang_All_00210018_11 = "";
        public static string SLang_All_00210019_11 = "";
        public static string SLang_All_00210020_11 = "";
        public static string SLang_All_00210021_11 = "";
        public static string SLang_All_00210022_11 = "";
        public static string SLang_All_00210023_11 = "";
        public static string SLang_All_00210024_11 = "";
        public static string SLang_All_00210025_11 = "";
        public static string SLang_All_00210026_11 = "";
        public static string SLang_All_00210027_11 = "";
        public static string SLang_All_00210028_11 = "";
        public static string SLang_All_00210029_11 = "";
        public static string SLang_All_00210030_11 = "";
        public static string SLang_All_00210030_12 = "";
        public static string SLang_All_00210031_11 = "";
        public static string SLang_All_00210032_11 = "";
        public static string SLang_All_00210033_11 = "";
        public static string SLang_All_00210034_11 = "";
        public static string SLang_All_00210035_11 = "";
        public static string SLang_All_00210036_11 = "";
        public static string SLang_All_00210037_11 = "";
        public static string SLang_All_00210038_11 = "";
        public static string SLang_All_00210039_11 = "";
        public static string SLang_All_00210040_11 = "";
        public static string SLang_All_00210041_11 = "";
        public static string SLang_All_00210042_11 = "";
        public static string SLang_All_00210043_11 = "";
        public static string SLang_All_00210044_11 = "";
        public static string SLang_All_00210045_11 = "";
        public static string SLang_All_00210046_11 = "";
        public static string SLang_All_00210047_11 = "";
        public static string SLang_All_00210048_11 = "";
        public static string SLang_All_00210049_11 = "";
        public static string SLang_All_00210050_11 = "";
        public static string SLang_All_00210051_11 = "";
        public static string SLang_All_00210052_11 = "";
        public static string SLang_All_00210053_11 = "";
        public static string SLang_All_00210054_11 = "";
        public static string SLang_All_00210055_11 = "";
        public static string SLang_All_00210056_11 = "";
        public static string SLang_All_00210057_11 = "";
        public static string SLang_All_00210058_11 = "";
        public static string SLang_All_00210059_11 = "";
        public static string SLang_All_00210060_11 = "";
        public static string SLang_All_00210061_11 = "";
        public static string SLang_All_00210062_11 = "";
        public static string SLang_All_00210063_11 = "";
        public static string SLang_All_00210064_11 = "";
        public static string SLang_All_00210065_11 = "";
        public static string SLang_All_00210066_11 = "";
        public static string SLang_All_00210067_11 = "";
        public static string SLang_All_00210067_12 = "";
        public static string SLang_All_00210068_11 = "";
        public static string SLang_All_00210069_11 = "";
        public static string SLang_All_00210070_11 = "";
        public static string SLang_All_00210071_11 = "";
        public static string SLang_All_00210072_11 = "";
        public static string SLang_All_00210073_11 = "";
        public static string SLang_All_00210074_11 = "";
        public static string SLang_All_00210075_11 = "";
        public static string SLang_All_00210076_11 = "";
        public static string SLang_All_00210077_11 = "";
        public static string SLang_All_00210078_11 = "";
        public static string SLang_All_00210079_11 = "";
        /// <summary>
        /// 00210080 carries twenty fields: _11 and _12, then three runs of six, _31 to _36, _51 to
        /// _56 and _71 to _76.
        /// </summary>
        public static string SLang_All_00210080_11 = "";
        public static string SLang_All_00210080_12 = "";
        public static string SLang_All_00210080_31 = "";
        public static string SLang_All_00210080_32 = "";
        public static string SLang_All_00210080_33 = "";
        public static string SLang_All_00210080_34 = "";
        public static string SLang_All_00210080_35 = "";
        public static string SLang_All_00210080_36 = "";
        public static string SLang_All_00210080_51 = "";
        public static string SLang_All_00210080_52 = "";
        public static string SLang_All_00210080_53 = "";
        public static string SLang_All_00210080_54 = "";
        public static string SLang_All_00210080_55 = "";
        public static string SLang_All_00210080_56 = "";
        public static string SLang_All_00210080_71 = "";
        public static string SLang_All_00210080_72 = "";
        public static string SLang_All_00210080_73 = "";
        public static string SLang_All_00210080_74 = "";
        public static string SLang_All_00210080_75 = "";
        public static string SLang_All_00210080_76 = "";
        public static string SLang_All_00210081_11 = "";
        public static string SLang_All_00210081_12 = "";
        public static string SLang_All_00210081_13 = "";
        /// <summary>
        /// 00210082 carries nineteen fields: seventeen from _11 through _27 and then _51 and _52.
        /// </summary>
        public static string SLang_All_00210082_11 = "";
        public static string SLang_All_00210082_12 = "";
        public static string SLang_All_00210082_13 = "";
        public static string SLang_All_00210082_14 = "";
        public static string SLang_All_00210082_15 = "";
        public static string SLang_All_00210082_16 = "";
        public static string SLang_All_00210082_17 = "";
        public static string SLang_All_00210082_18 = "";
        public static string SLang_All_00210082_19 = "";
        public static string SLang_All_00210082_20 = "";
        public static string SLang_All_00210082_21 = "";
        public static string SLang_All_00210082_22 = "";
        public static string SLang_All_00210082_23 = "";
        public static string SLang_All_00210082_24 = "";
        public static string SLang_All_00210082_25 = "";
        public static string SLang_All_00210082_26 = "";
        public static string SLang_All_00210082_27 = "";
        public static string SLang_All_00210082_51 = "";
        public static string SLang_All_00210082_52 = "";
        public static string SLang_All_00210086_11 = "";
        public static string SLang_All_00210087_11 = "";
        public static string SLang_All_00210088_11 = "";
        public static string SLang_All_00210088_12 = "";
        /// <summary>
        /// 00210089 carries twenty-five fields: twenty-three from _11 through _33, then _98 and _99
        /// at the end of the run.
        /// </summary>
        public static string SLang_All_00210089_11 = "";
        public static string SLang_All_00210089_12 = "";
        public static string SLang_All_00210089_13 = "";
        public static string SLang_All_00210089_14 = "";
        public static string SLang_All_00210089_15 = "";
        public static string SLang_All_00210089_16 = "";
        public static string SLang_All_00210089_17 = "";
        public static string SLang_All_00210089_18 = "";
        public static string SLang_All_00210089_19 = "";
        public static string SLang_All_00210089_20 = "";
        public static string SLang_All_00210089_21 = "";
        public static string SLang_All_00210089_22 = "";
        public static string SLang_All_00210089_23 = "";
        public static string SLang_All_00210089_24 = "";
        public static string SLang_All_00210089_25 = "";
        public static string SLang_All_00210089_26 = "";
        public static string SLang_All_00210089_27 = "";
        public static string SLang_All_00210089_28 = "";
        public static string SLang_All_00210089_29 = "";
        public static string SLang_All_00210089_30 = "";
        public static string SLang_All_00210089_31 = "";
        public static string SLang_All_00210089_32 = "";
        public static string SLang_All_00210089_33 = "";
        public static string SLang_All_00210089_98 = "";
        public static string SLang_All_00210089_99 = "";
        public static string SLang_All_00210090_11 = "";
        /// <summary>
        /// 00210091 has nine consecutive suffixes, _11 through _19. 00210188 and its nine fields
        /// further down have the same shape.
        /// </summary>
        public static string SLang_All_00210091_11 = "";
        public static string SLang_All_00210091_12 = "";
        public static string SLang_All_00210091_13 = "";
        public static string SLang_All_00210091_14 = "";
        public static string SLang_All_00210091_15 = "";
        public static string SLang_All_00210091_16 = "";
        public static string SLang_All_00210091_17 = "";
        public static string SLang_All_00210091_18 = "";
        public static string SLang_All_00210091_19 = "";
        public static string SLang_All_00210092_11 = "";
        public static string SLang_All_00210092_12 = "";
        public static string SLang_All_00210092_13 = "";
        public static string SLang_All_00210092_14 = "";
        public static string SLang_All_00210092_15 = "";
        public static string SLang_All_00210092_16 = "";
        public static string SLang_All_00210093_11 = "";
        public static string SLang_All_00210093_12 = "";
        public static string SLang_All_00210093_13 = "";
        public static string SLang_All_00210093_21 = "";
        public static string SLang_All_00210093_22 = "";
        public static string SLang_All_00210094_11 = "";
        public static string SLang_All_00210094_12 = "";
        public static string SLang_All_00210094_13 = "";
        public static string SLang_All_00210094_14 = "";
        public static string SLang_All_00210094_15 = "";
        public static string SLang_All_00210094_16 = "";
        public static string SLang_All_00210094_17 = "";
        public static string SLang_All_00210095_11 = "";
        public static string SLang_All_00210095_12 = "";
        public static string SLang_All_00210096_11 = "";
        public static string SLang_All_00210096_12 = "";
        public static string SLang_All_00210097_11 = "";
        public static string SLang_All_00210097_12 = "";
        public static string SLang_All_00210097_13 = "";
        public static string SLang_All_00210097_14 = "";
        public static string SLang_All_00210097_15 = "";
        public static string SLang_All_00210098_11 = "";
        public static string SLang_All_00210098_12 = "";
        /// <summary>
        /// 00210099 has _11 through _16 and then _53 through _56, ten fields in all, with no suffix
        /// between _16 and _53.
        /// </summary>
        public static string SLang_All_00210099_11 = "";
        public static string SLang_All_00210099_12 = "";
        public static string SLang_All_00210099_13 = "";
        public static string SLang_All_00210099_14 = "";
        public static string SLang_All_00210099_15 = "";
        public static string SLang_All_00210099_16 = "";
        public static string SLang_All_00210099_53 = "";
        public static string SLang_All_00210099_54 = "";
        public static string SLang_All_00210099_55 = "";
        public static string SLang_All_00210099_56 = "";
        public static string SLang_All_00210100_11 = "";
        public static string SLang_All_00210100_12 = "";
        public static string SLang_All_00210100_13 = "";
        public static string SLang_All_00210101_11 = "";
        public static string SLang_All_00210101_12 = "";
        public static string SLang_All_00210102_11 = "";
        public static string SLang_All_00210102_12 = "";
        public static string SLang_All_00210102_13 = "";
        public static string SLang_All_00210102_14 = "";
        public static string SLang_All_00210102_15 = "";
        public static string SLang_All_00210102_16 = "";
        public static string SLang_All_00210102_17 = "";
        public static string SLang_All_00210102_18 = "";
        public static string SLang_All_00210103_11 = "";
        public static string SLang_All_00210104_11 = "";
        public static string SLang_All_00210104_12 = "";
        public static string SLang_All_00210105_11 = "";
        public static string SLang_All_00210105_12 = "";
        public static string SLang_All_00210105_13 = "";
        public static string SLang_All_00210106_11 = "";
        public static string SLang_All_00210106_12 = "";
        public static string SLang_All_00210106_13 = "";
        public static string SLang_All_00210107_11 = "";
        public static string SLang_All_00210108_11 = "";
        public static string SLang_All_00210109_11 = "";
        public static string SLang_All_00210110_11 = "";
        public static string SLang_All_00210111_11 = "";
        public static string SLang_All_00210112_11 = "";
        public static string SLang_All_00210113_11 = "";
        public static string SLang_All_00210114_11 = "";
        public static string SLang_All_00210115_11 = "";
        public static string SLang_All_00210116_11 = "";
        public static string SLang_All_00210117_11 = "";
        public static string SLang_All_00210118_11 = "";
        public static string SLang_All_00210119_11 = "";
        /// <summary>
        /// 00210120 pairs five suffixes, _11 through _15, with a single _51.
        /// </summary>
        public static string SLang_All_00210120_11 = "";
        public static string SLang_All_00210120_12 = "";
        public static string SLang_All_00210120_13 = "";
        public static string SLang_All_00210120_14 = "";
        public static string SLang_All_00210120_15 = "";
        public static string SLang_All_00210120_51 = "";
        public static string SLang_All_00210121_11 = "";
        public static string SLang_All_00210121_12 = "";
        public static string SLang_All_00210122_11 = "";
        public static string SLang_All_00210123_11 = "";
        public static string SLang_All_00210124_11 = "";
        public static string SLang_All_00210125_11 = "";
        public static string SLang_All_00210126_11 = "";
        public static string SLang_All_00210126_12 = "";
        /// <summary>
        /// 00210127 has _11 through _14 followed by _51 through _53. 00210128 after it has _11
        /// through _16, then _51, _98 and _99.
        /// </summary>
        public static string SLang_All_00210127_11 = "";
        public static string SLang_All_00210127_12 = "";
        public static string SLang_All_00210127_13 = "";
        public static string SLang_All_00210127_14 = "";
        public static string SLang_All_00210127_51 = "";
        public static string SLang_All_00210127_52 = "";
        public static string SLang_All_00210127_53 = "";
        public static string SLang_All_00210128_11 = "";
        public static string SLang_All_00210128_12 = "";
        public static string SLang_All_00210128_13 = "";
        public static string SLang_All_00210128_14 = "";
        public static string SLang_All_00210128_15 = "";
        public static string SLang_All_00210128_16 = "";
        public static string SLang_All_00210128_51 = "";
        public static string SLang_All_00210128_98 = "";
        public static string SLang_All_00210128_99 = "";
        /// <summary>
        /// 00210129 carries twenty-one fields: sixteen from _11 through _26 and five from _51
        /// through _55.
        /// </summary>
        public static string SLang_All_00210129_11 = "";
        public static string SLang_All_00210129_12 = "";
        public static string SLang_All_00210129_13 = "";
        public static string SLang_All_00210129_14 = "";
        public static string SLang_All_00210129_15 = "";
        public static string SLang_All_00210129_16 = "";
        public static string SLang_All_00210129_17 = "";
        public static string SLang_All_00210129_18 = "";
        public static string SLang_All_00210129_19 = "";
        public static string SLang_All_00210129_20 = "";
        public static string SLang_All_00210129_21 = "";
        public static string SLang_All_00210129_22 = "";
        public static string SLang_All_00210129_23 = "";
        public static string SLang_All_00210129_24 = "";
        public static string SLang_All_00210129_25 = "";
        public static string SLang_All_00210129_26 = "";
        public static string SLang_All_00210129_51 = "";
        public static string SLang_All_00210129_52 = "";
        public static string SLang_All_00210129_53 = "";
        public static string SLang_All_00210129_54 = "";
        public static string SLang_All_00210129_55 = "";
        public static string SLang_All_00210130_11 = "";
        public static string SLang_All_00210131_11 = "";
        public static string SLang_All_00210131_12 = "";
        public static string SLang_All_00210131_13 = "";
        public static string SLang_All_00210131_14 = "";
        public static string SLang_All_00210131_15 = "";
        public static string SLang_All_00210132_11 = "";
        public static string SLang_All_00210132_12 = "";
        public static string SLang_All_00210132_13 = "";
        public static string SLang_All_00210133_11 = "";
        public static string SLang_All_00210134_11 = "";
        public static string SLang_All_00210135_11 = "";
        public static string SLang_All_00210135_12 = "";
        public static string SLang_All_00210136_11 = "";
        public static string SLang_All_00210136_12 = "";
        public static string SLang_All_00210136_13 = "";
        public static string SLang_All_00210137_11 = "";
        public static string SLang_All_00210138_11 = "";
        public static string SLang_All_00210139_11 = "";
        public static string SLang_All_00210139_12 = "";
        public static string SLang_All_00210140_11 = "";
        public static string SLang_All_00210141_11 = "";
        public static string SLang_All_00210142_11 = "";
        public static string SLang_All_00210143_11 = "";
        public static string SLang_All_00210144_11 = "";
        public static string SLang_All_00210145_11 = "";
        public static string SLang_All_00210146_11 = "";
        public static string SLang_All_00210147_11 = "";
        public static string SLang_All_00210148_11 = "";
        public static string SLang_All_00210149_11 = "";
        public static string SLang_All_00210150_11 = "";
        public static string SLang_All_00210151_11 = "";
        public static string SLang_All_00210152_11 = "";
        public static string SLang_All_00210153_11 = "";
        public static string SLang_All_00210154_11 = "";
        public static string SLang_All_00210155_11 = "";
        public static string SLang_All_00210156_11 = "";
        public static string SLang_All_00210157_11 = "";
        public static string SLang_All_00210158_11 = "";
        public static string SLang_All_00210159_11 = "";
        public static string SLang_All_00210160_11 = "";
        public static string SLang_All_00210161_11 = "";
        public static string SLang_All_00210162_11 = "";
        public static string SLang_All_00210163_11 = "";
        public static string SLang_All_00210164_11 = "";
        public static string SLang_All_00210165_11 = "";
        public static string SLang_All_00210166_11 = "";
        /// <summary>
        /// 00210167 has only two fields here, _14 and _71. The other numbers sometimes start at a
        /// suffix above _11 too, as with 00210168 and 00210171 just below.
        /// </summary>
        public static string SLang_All_00210167_14 = "";
        public static string SLang_All_00210167_71 = "";
        public static string SLang_All_00210168_11 = "";
        public static string SLang_All_00210168_12 = "";
        public static string SLang_All_00210168_16 = "";
        public static string SLang_All_00210169_11 = "";
        public static string SLang_All_00210169_12 = "";
        public static string SLang_All_00210169_13 = "";
        public static string SLang_All_00210170_11 = "";
        public static string SLang_All_00210171_13 = "";
        public static string SLang_All_00210171_15 = "";
        public static string SLang_All_00210171_16 = "";
        public static string SLang_All_00210171_17 = "";
        public static string SLang_All_00210171_20 = "";
        public static string SLang_All_00210171_21 = "";
        public static string SLang_All_00210172_11 = "";
        public static string SLang_All_00210172_12 = "";
        public static string SLang_All_00210172_13 = "";
        public static string SLang_All_00210172_14 = "";
        public static string SLang_All_00210173_11 = "";
        public static string SLang_All_00210174_11 = "";
        public static string SLang_All_00210174_12 = "";
        public static string SLang_All_00210178_11 = "";
        public static string SLang_All_00210178_12 = "";
        public static string SLang_All_00210178_13 = "";
        public static string SLang_All_00210178_14 = "";
        public static string SLang_All_00210179_12 = "";
        public static string SLang_All_00210179_13 = "";
        public static string SLang_All_00210180_11 = "";
        public static string SLang_All_00210181_11 = "";
        public static string SLang_All_00210181_12 = "";
        public static string SLang_All_00210181_13 = "";
        public static string SLang_All_00210181_14 = "";
        public static string SLang_All_00210181_15 = "";
        public static string SLang_All_00210181_16 = "";
        public static string SLang_All_00210181_17 = "";
        public static string SLang_All_00210181_18 = "";
        public static string SLang_All_00210184_11 = "";
        public static string SLang_All_00210185_11 = "";
        public static string SLang_All_00210186_11 = "";
        public static string SLang_All_00210186_12 = "";
        public static string SLang_All_00210186_13 = "";
        public static string SLang_All_00210187_11 = "";
        public static string SLang_All_00210188_11 = "";
        public static string SLang_All_00210188_12 = "";
        public static string SLang_All_00210188_13 = "";
        public static string SLang_All_00210188_14 = "";
        public static string SLang_All_00210188_15 = "";
        public static string SLang_All_00210188_16 = "";
        public static string SLang_All_00210188_17 = "";
        public static string SLang_All_00210188_18 = "";
        public static string SLang_All_00210188_19 = "";
        public static string SLang_All_00210189_11 = "";
        public static string SLang_All_00210190_11 = "";
        public static string SLang_All_00210190_12 = "";
        public static string SLang_All_00210190_13 = "";
        public static string SLang_All_00210190_14 = "";
        public static string SLang_All_00210190_15 = "";
        public static string SLang_All_00210190_16 = "";
        /// <summary>
        /// 00210191 has _11 through _14 and then _51 through _55, nine fields.
        /// </summary>
        public static string SLang_All_00210191_11 = "";
        public static string SLang_All_00210191_12 = "";
        public static string SLang_All_00210191_13 = "";
        public static string SLang_All_00210191_14 = "";
        public static string SLang_All_00210191_51 = "";
        public static string SLang_All_00210191_52 = "";
        public static string SLang_All_00210191_53 = "";
        public static string SLang_All_00210191_54 = "";
        public static string SLang_All_00210191_55 = "";
        public static string SLang_All_00210193_11 = "";
        public static string SLang_All_00210193_12 = "";
        public static string SLang_All_00210193_13 = "";
        public static string SLang_All_00210193_14 = "";
        public static string SLang_All_00210194_11 = "";
        public static string SLang_All_00210194_12 = "";
        public static string SLang_All_00210197_11 = "";
        public static string SLang_All_00210197_12 = "";
        public static string SLang_All_00210197_13 = "";
        public static string SLang_All_00210197_14 = "";
        public static string SLang_All_00210197_15 = "";
        public static string SLang_All_00210197_16 = "";
        public static string SLang_All_00210197_17 = "";
        public static string SLang_All_00210198_11 = "";
        public static string SLang_All_00210198_12 = "";
        public static string SLang_All_00210200_11 = "";
        public static string SLang_All_00210200_12 = "";
        public static string SLang_All_00210200_13 = "";
        public static string SLang_All_00210200_14 = "";
        public static string SLang_All_00210201_11 = "";
        public static string SLang_All_00210201_12 = "";
        public static string SLang_All_00210201_13 = "";
        public static string SLang_All_00210202_11 = "";
        public static string SLang_All_00210202_12 = "";
        public static string SLang_All_00210202_13 = "";
        public static string SLang_All_00210202_14 = "";
        public static string SLang_All_00210202_15 = "";
        public static string SLang_All_00210207_16 = "";
        public static string SLang_All_00210208_16 = "";
        public static string SLang_All_00210209_11 = "";
        public static string SLang_All_00210209_12 = "";
        public static string SLang_All_00210209_13 = "";
        public static string SLang_All_00210209_14 = "";
        public static string SLang_All_00210210_11 = "";
        public static string SLang_All_00210210_12 = "";
        public static string SLang_All_00210211_11 = "";
        public static string SLang_All_00210211_12 = "";
        public static string SLang_All_00210211_13 = "";
        public static string SLang_All_00210212_11 = "";
        public static string SLang_All_00210213_11 = "";
        public static string SLang_All_00210214_11 = "";
        public static string SLang_All_00210215_11 = "";
        public static string SLang_All_00210215_12 = "";
        public static string SLang_All_00210215_13 = "";
        public static string SLang_All_00210215_14 = "";
        /// <summary>
        /// 00210216 carries ten consecutive suffixes, _11 through _20.
        /// </summary>
        public static string SLang_All_00210216_11 = "";
        public static string SLang_All_00210216_12 = "";
        public static string SLang_All_00210216_13 = "";
        public static string SLang_All_00210216_14 = "";
        public static string SLang_All_00210216_15 = "";
        public static string SLang_All_00210216_16 = "";
        public static string SLang_All_00210216_17 = "";
        public static string SLang_All_00210216_18 = "";
        public static string SLang_All_00210216_19 = "";
        public static string SLang_All_00210216_20 = "";
        public static string SLang_All_00210217_11 = "";
        public static string SLang_All_00210217_12 = "";
        public static string SLang_All_00210218_11 = "";
        public static string SLang_All_00210219_11 = "";
        public static string SLang_All_00210219_12 = "";
        public static string SLang_All_00210219_13 = "";
        public static string SLang_All_00210219_14 = "";
        public static string SLang_All_00210219_15 = "";
        public static string SLang_All_00210220_11 = "";
        public static string SLang_All_00210221_11 = "";
        public static string SLang_All_00210221_12 = "";
        public static string SLang_All_00210222_11 = "";
        public static string SLang_All_00210223_11 = "";
        public static string SLang_All_00210224_11 = "";
        public static string SLang_All_00210224_12 = "";
        public static string SLang_All_00210225_11 = "";
        public static string SLang_All_00210225_12 = "";
        public static string SLang_All_00210226_11 = "";
        public static string SLang_All_00210226_12 = "";
        public static string SLang_All_00210227_11 = "";
        public static string SLang_All_00210227_12 = "";
        public static string SLang_All_00210228_11 = "";
        public static string SLang_All_00210229_11 = "";
        public static string SLang_All_00210230_11 = "";
        public static string SLang_All_00210231_11 = "";
        public static string SLang_All_00210231_12 = "";
        public static string SLang_All_00210232_11 = "";
        public static string SLang_All_00210232_12 = "";
        public static string SLang_All_00210232_13 = "";
        public static string SLang_All_00210233_11 = "";
        public static string SLang_All_00210233_12 = "";
        public static string SLang_All_00210234_11 = "";
        public static string SLang_All_00210234_12 = "";
        public static string SLang_All_00210235_11 = "";
        public static string SLang_All_00210235_12 = "";
        public static string SLang_All_00210236_11 = "";
        public static string SLang_All_00210236_12 = "";
        public static string SLang_All_00210237_11 = "";
        public static string SLang_All_00210238_11 = "";
        public static string SLang_All_00210239_12 = "";
        public static string SLang_All_00210240_11 = "";
        public static string SLang_All_00210241_11 = "";
        public static string SLang_All_00210242_11 = "";
        public static string SLang_All_00210242_12 = "";
        public static string SLang_All_00210242_13 = "";
        public static string SLang_All_00210243_11 = "";
        public static string SLang_All_00210243_12 = "";
        public static string SLang_All_00210244_11 = "";
        public static string SLang_All_00210245_11 = "";
        public static string SLang_All_00210245_12 = "";
        public static string SLang_All_00210246_11 = "";
        public static string SLang_All_00210246_12 = "";
        public static string SLang_All_00210247_11 = "";
        public static string SLang_All_00210248_11 = "";
        public static string SLang_All_00210249_11 = "";
        public static string SLang_All_00210250_11 = "";
        public static string SLang_All_00210251_11 = "";
        public static string SLang_All_00210252_11 = "";
        /// <summary>
        /// 00210253 carries thirteen fields: _11 through _20 and then _51 through _53.
        /// </summary>
        public static string SLang_All_00210253_11 = "";
        public static string SLang_All_00210253_12 = "";
        public static string SLang_All_00210253_13 = "";
        public static string SLang_All_00210253_14 = "";
        public static string SLang_All_00210253_15 = "";
        public static string SLang_All_00210253_16 = "";
        public static string SLang_All_00210253_17 = "";
        public static string SLang_All_00210253_18 = "";
        public static string SLang_All_00210253_19 = "";
        public static string SLang_All_00210253_20 = "";
        public static string SLang_All_00210253_51 = "";
        public static string SLang_All_00210253_52 = "";
        public static string SLang_All_00210253_53 = "";
        public static string SLang_All_00210254_11 = "";
        public static string SLang_All_00210254_12 = "";
        public static string SLang_All_00210254_13 = "";
        public static string SLang_All_00210254_14 = "";
        public static string SLang_All_00210255_11 = "";
        public static string SLang_All_00210256_11 = "";
        public static string SLang_All_00210257_11 = "";
        public static string SLang_All_00210258_15 = "";
        public static string SLang_All_00210262_11 = "";
        public static string SLang_All_00210262_12 = "";
        public static string SLang_All_00210262_13 = "";
        public static string SLang_All_00210263_11 = "";
        public static string SLang_All_00210264_11 = "";
        public static string SLang_All_00210265_11 = "";
        public static string SLang_All_00210265_12 = "";
        public static string SLang_All_00210266_11 = "";
        public static string SLang_All_00210266_12 = "";
        public static string SLang_All_00210266_13 = "";
        public static string SLang_All_00210266_14 = "";
        public static string SLang_All_00210269_11 = "";
        public static string SLang_All_00210270_11 = "";
        public static string SLang_All_00210271_11 = "";
        public static string SLang_All_00210272_11 = "";
        public static string SLang_All_00210272_12 = "";
        public static string SLang_All_00210272_13 = "";
        public static string SLang_All_00210273_11 = "";
        public static string SLang_All_00210273_12 = "";
        public static string SLang_All_00210273_13 = "";
        public static string SLang_All_00210274_11 = "";
        public static string SLang_All_00210274_12 = "";
        public static string SLang_All_00210274_13 = "";
        /// <summary>
        /// 00210275 follows the same split-run pattern on a smaller scale: _11 and _12, then _51
        /// through _53.
        /// </summary>
        public static string SLang_All_00210275_11 = "";
        public static string SLang_All_00210275_12 = "";
        public static string SLang_All_00210275_51 = "";
        public static string SLang_All_00210275_52 = "";
        public static string SLang_All_00210275_53 = "";
        public static string SLang_All_00210276_11 = "";
        public static string SLang_All_00210277_11 = "";
        public static string SLang_All_00210278_11 = "";
        public static string SLang_All_00210279_11 = "";
        public static string SLang_All_00210280_11 = "";
        public static string SLang_All_00210280_12 = "";
        public static string SLang_All_00210281_11 = "";
        public static string SLang_All_00210282_11 = "";
        public static string SLang_All_00210283_11 = "";
        public static string SLang_All_00210284_11 = "";
        public static string SLang_All_00210285_11 = "";
        public static string SLang_All_00210286_11 = "";
        public static string SLang_All_00210287_11 = "";
        public static string SLang_All_00210288_11 = "";
        public static string SLang_All_00210289_11 = "";
        public static string SLang_All_00210290_11 = "";
        public static string SLang_All_00210291_11 = "";
        public static string SLang_All_00210292_11 = "";
        public static string SLang_All_00210293_11 = "";
        public static string SLang_All_00210294_11 = "";
        public static string SLang_All_00210295_11 = "";
        public static string SLang_All_00210295_12 = "";
        public static string SLang_All_00210296_11 = "";
        public static string SLang_All_00210297_11 = "";
        public static string SLang_All_00210298_11 = "";
        public static string SLang_All_00210299_11 = "";
        public static string SLang_All_00210300_11 = "";
        public static string SLang_All_00210301_11 = "";
        public static string SLang_All_00210301_12 = "";
        public static string SLang_All_00210301_13 = "";
        public static string SLang_All_00210302_11 = "";
        public static string SLang_All_00210303_11 = "";
        public static string SLang_All_00210303_12 = "";
        public static string SLang_All_00210304_11 = "";
        public static string SLang_All_00210305_11 = "";
        public static string SLang_All_00210306_11 = "";
        public static string SLang_All_00210307_11 = "";
        public static string SLang_All_00210308_11 = "";
        public static string SLang_All_00210309_11 = "";
        public static string SLang_All_00210310_11 = "";
        public static string SLang_All_00210311_11 = "";
        public static string SLang_All_00210311_12 = "";
        public static string SLang_All_00210311_13 = "";
        public static string SLang_All_00210311_14 = "";
        public static string SLang_All_00210312_11 = "";
        public static string SLang_All_00210313_11 = "";
        /// <summary>
        /// From 00210325 onward the series is mostly one _11 field per middle number. A few
        /// numbers, such as 00210349, 00210352 and 00210353, carry extra suffixes.
        /// </summary>
        public static string SLang_All_00210325_11 = "";
        public static string SLang_All_00210326_11 = "";
        public static string SLang_All_00210327_11 = "";
        public static string SLang_All_00210328_11 = "";
        public static string SLang_All_00210329_11 = "";
        public static string SLang_All_00210330_11 = "";
        public static string SLang_All_00210331_11 = "";
        public static string SLang_All_00210332_11 = "";
        public static string SLang_All_00210333_11 = "";
        public static string SLang_All_00210334_11 = "";
        public static string SLang_All_00210335_11 = "";
        public static string SLang_All_00210336_11 = "";
        public static string SLang_All_00210337_11 = "";
        public static string SLang_All_00210338_11 = "";
        public static string SLang_All_00210339_11 = "";
        public static string SLang_All_00210340_11 = "";
        public static string SLang_All_00210341_11 = "";
        public static string SLang_All_00210342_11 = "";
        public static string SLang_All_00210343_11 = "";
        public static string SLang_All_00210344_11 = "";
        public static string SLang_All_00210345_11 = "";
        public static string SLang_All_00210346_11 = "";
        public static string SLang_All_00210346_12 = "";
        public static string SLang_All_00210347_11 = "";
        public static string SLang_All_00210348_11 = "";
        public static string SLang_All_00210349_11 = "";
        public static string SLang_All_00210349_12 = "";
        public static string SLang_All_00210349_13 = "";
        public static string SLang_All_00210350_11 = "";
        public static string SLang_All_00210351_11 = "";
        public static string SLang_All_00210352_11 = "";
        public static string SLang_All_00210352_12 = "";
        public static string SLang_All_00210352_13 = "";
        public static string SLang_All_00210353_11 = "";
        public static string SLang_All_00210353_12 = "";
        public static string SLang_All_00210353_13 = "";
        public static string SLang_All_00210353_14 = "";
        public static string SLang_All_00210353_15 = "";
        public static string SLang_All_00210353_16 = "";
        public static string SLang_All_00210353_17 = "";
        public static string SLang_All_00210354_11 = "";
        public static string SLang_All_00210355_11 = "";
        public static string SLang_All_00210356_11 = "";
        public static string SLang_All_00210357_11 = "";
        public static string SLang_All_00210358_11 = "";
        public static string SLang_All_00210359_11 = "";
        public static string SLang_All_00210360_11 = "";
        public static string SLang_All_00210361_11 = "";
        public static string SLang_All_00210362_11 = "";
        public static string SLang_All_00210363_11 = "";
        public static string SLang_All_00210364_11 = "";
        public static string SLang_All_00210365_11 = "";
        public static string SLang_All_00210366_11 = "";
        public static string SLang_All_00210367_11 = "";
        public static string SLang_All_00210368_11 = "";
        public static string SLang_All_00210369_11 = "";
        public static string SLang_All_00210370_11 = "";
        public static string SLang_All_00210371_11 = "";
        public static string SLang_All_00210372_11 = "";
        public static string SLang_All_00210373_11 = "";
        public static string SLang_All_00210374_11 = "";
        public static string SLang_All_00210375_11 = "";
        public static string SLang_All_00210376_11 = "";
        public static string SLang_All_00210377_11 = "";
        /// <summary>
        /// From here the middle parts follow a different shape and the suffixes start at _01
        /// instead of _11. 00221215 alone spans fifteen fields, _01 through _15.
        /// </summary>
        public static string SLang_All_00221215_01 = "";
        public static string SLang_All_00221215_02 = "";
        public static string SLang_All_00221215_03 = "";
        public static string SLang_All_00221215_04 = "";
        public static string SLang_All_00221215_05 = "";
        public static string SLang_All_00221215_06 = "";
        public static string SLang_All_00221215_07 = "";
        public static string SLang_All_00221215_08 = "";
        public static string SLang_All_00221215_09 = "";
        public static string SLang_All_00221215_10 = "";
        public static string SLang_All_00221215_11 = "";
        public static string SLang_All_00221215_12 = "";
        public static string SLang_All_00221215_13 = "";
        public static string SLang_All_00221215_14 = "";
        public static string SLang_All_00221215_15 = "";
        /// <summary>
        /// 00221226 runs _01 through _09. It is followed by several short groups, such as 00230107
        /// and 00230109, which have five fields each.
        /// </summary>
        public static string SLang_All_00221226_01 = "";
        public static string SLang_All_00221226_02 = "";
        public static string SLang_All_00221226_03 = "";
        public static string SLang_All_00221226_04 = "";
        public static string SLang_All_00221226_05 = "";
        public static string SLang_All_00221226_06 = "";
        public static string SLang_All_00221226_07 = "";
        public static string SLang_All_00221226_08 = "";
        public static string SLang_All_00221226_09 = "";
        public static string SLang_All_00230107_01 = "";
        public static string SLang_All_00230107_02 = "";
        public static string SLang_All_00230107_03 = "";
        public static string SLang_All_00230107_04 = "";
        public static string SLang_All_00230107_05 = "";
        public static string SLang_All_00230109_01 = "";
        public static string SLang_All_00230109_02 = "";
        public static string SLang_All_00230109_03 = "";
        public static string SLang_All_00230109_04 = "";
        public static string SLang_All_00230109_05 = "";
        public static string SLang_All_00230111_01 = "";
        /// <summary>
        /// 00230201 has fourteen consecutive suffixes, _01 through _14.
        /// </summary>
        public static string SLang_All_00230201_01 = "";
        public static string SLang_All_00230201_02 = "";
        public static string SLang_All_00230201_03 = "";
        public static string SLang_All_00230201_04 = "";
        public static string SLang_All_00230201_05 = "";
        public static string SLang_All_00230201_06 = "";
        public static string SLang_All_00230201_07 = "";
        public static string SLang_All_00230201_08 = "";
        public static string SLang_All_00230201_09 = "";
        public static string SLang_All_00230201_10 = "";
        public static string SLang_All_00230201_11 = "";
        public static string SLang_All_00230201_12 = "";
        public static string SLang_All_00230201_13 = "";
        public static string SLang_All_00230201_14 = "";
        public static string SLang_All_00230223_01 = "";
        public static string SLang_All_00230307_01 = "";
        public static string SLang_All_00230307_02 = "";
        public static string SLang_All_00230411_01 = "";
        public static string SLang_All_00230411_02 = "";
        public static string SLang_All_00230411_03 = "";
        public static string SLang_All_00230411_04 = "";
        public static string SLang_All_00230411_05 = "";
        /// <summary>
        /// The _15 field is declared between _05 and _06 of the same group. Every initializer here
        /// is a constant empty string, so the order of declaration changes no field's value.
        /// Lookups by name are unaffected by where the field sits.
        /// </summary>
        public static string SLang_All_00230411_15 = "";
        public static string SLang_All_00230411_06 = "";
        public static string SLang_All_00230411_07 = "";
        public static string SLang_All_00230411_08 = "";
        public static string SLang_All_00230411_09 = "";
        public static string SLang_All_00230411_10 = "";
        public static string SLang_All_00230411_11 = "";
        public static string SLang_All_00230411_12 = "";
        public static string SLang_All_00230411_13 = "";
        public static string SLang_All_00230423_01 = "";
        public static string SLang_All_00230423_02 = "";
        public static string SLang_All_00230423_03 = "";
        public static string SLang_All_00230423_04 = "";
        public static string SLang_All_00230509_01 = "";
        public static string SLang_All_00230509_02 = "";
        public static string SLang_All_00230526_01 = "";
        public static string SLang_All_00230619_01 = "";
        public static string SLang_All_00230619_02 = "";
        public static string SLang_All_00230710_01 = "";
        public static string SLang_All_00230710_02 = "";
        public static string SLang_All_00230808_01 = "";
        public static string SLang_All_00230808_02 = "";
        public static string SLang_All_00230808_03 = "";
        /// <summary>
        /// 00230821 has eleven fields, _01 through _11.
        /// </summary>
        public static string SLang_All_00230821_01 = "";
        public static string SLang_All_00230821_02 = "";
        public static string SLang_All_00230821_03 = "";
        public static string SLang_All_00230821_04 = "";
        public static string SLang_All_00230821_05 = "";
        public static string SLang_All_00230821_06 = "";
        public static string SLang_All_00230821_07 = "";
        public static string SLang_All_00230821_08 = "";
        public static string SLang_All_00230821_09 = "";
        public static string SLang_All_00230821_10 = "";
        public static string SLang_All_00230821_11 = "";
        /// <summary>
        /// 00231016 runs _01 through _09, 00231021 runs _01 through _06 and 00231026 runs _01
        /// through _04.
        /// </summary>
        public static string SLang_All_00231016_01 = "";
        public static string SLang_All_00231016_02 = "";
        public static string SLang_All_00231016_03 = "";
        public static string SLang_All_00231016_04 = "";
        public static string SLang_All_00231016_05 = "";
        public static string SLang_All_00231016_06 = "";
        public static string SLang_All_00231016_07 = "";
        public static string SLang_All_00231016_08 = "";
        public static string SLang_All_00231016_09 = "";
        public static string SLang_All_00231021_01 = "";
        public static string SLang_All_00231021_02 = "";
        public static string SLang_All_00231021_03 = "";
        public static string SLang_All_00231021_04 = "";
        public static string SLang_All_00231021_05 = "";
        public static string SLang_All_00231021_06 = "";
        public static string SLang_All_00231026_01 = "";
        public static string SLang_All_00231026_02 = "";
        public static string SLang_All_00231026_03 = "";
        public static string SLang_All_00231026_04 = "";
        /// <summary>
        /// This name's middle part has nine digits and its suffix is _11, where the surrounding
        /// fields have eight-digit middle parts and _0x suffixes. It must be referenced exactly as
        /// written.
        /// </summary>
        public static string SLang_All_002311273_11 = "";
        /// <summary>
        /// The _01-style numbering resumes with 00231212, which has nine fields.
        /// </summary>
        public static string SLang_All_00231212_01 = "";
        public static string SLang_All_00231212_02 = "";
        public static string SLang_All_00231212_03 = "";
        public static string SLang_All_00231212_04 = "";
        public static string SLang_All_00231212_05 = "";
        public static string SLang_All_00231212_06 = "";
        public static string SLang_All_00231212_07 = "";
        public static string SLang_All_00231212_08 = "";
        public static string SLang_All_00231212_09 = "";
        public static string SLang_All_00231220_01 = "";
        public static string SLang_All_00231220_02 = "";
        public static string SLang_All_00231220_03 = "";
        public static string SLang_All_00240102_01 = "";
        public static string SLang_All_00240102_02 = "";
        public static string SLang_All_00240123_01 = "";
        public static string SLang_All_00240219_01 = "";
        public static string SLang_All_00240219_02 = "";
        public static string SLang_All_00240219_03 = "";
        public static string SLang_All_00240229_01 = "";
        public static string SLang_All_00240229_02 = "";
        public static string SLang_All_00240229_03 = "";
        public static string SLang_All_00240229_04 = "";
        public static string SLang_All_00240229_05 = "";
        /// <summary>
        /// 00240305 has only a _05 field. As with 00210167, a group's suffixes need not start at
        /// _01.
        /// </summary>
        public static string SLang_All_00240305_05 = "";
        public static string SLang_All_00240321_01 = "";
        public static string SLang_All_00240321_02 = "";
        public static string SLang_All_00240321_03 = "";
        public static string SLang_All_00240321_04 = "";
        public static string SLang_All_00240412_01 = "";
        public static string SLang_All_00240412_02 = "";
        public static string SLang_All_00240412_03 = "";
        public static string SLang_All_00240412_04 = "";
        public static string SLang_All_00240412_05 = "";
        public static string SLang_All_00240412_06 = "";
        public static string SLang_All_00240508_01 = "";
        public static string SLang_All_00240508_02 = "";
        public static string SLang_All_00240513_01 = "";
        public static string SLang_All_00240513_02 = "";
        public static string SLang_All_00240513_03 = "";
        public static string SLang_All_00240513_04 = "";
        public static string SLang_All_00240513_05 = "";
        public static string SLang_All_00240513_06 = "";
        public static string SLang_All_00240513_07 = "";
        public static string SLang_All_00240701_01 = "";
        public static string SLang_All_00240701_02 = "";
        public static string SLang_All_00240701_03 = "";
        public static string SLang_All_00240701_04 = "";
        public static string SLang_All_00240830_01 = "";
        public static string SLang_All_00240830_02 = "";
        public static string SLang_All_00240830_03 = "";
        /// <summary>
        /// 00240900 has sixteen fields: _01 through _08 and _10 through _17, with no _09 field
        /// under that middle number.
        /// </summary>
        public static string SLang_All_00240900_01 = "";
        public static string SLang_All_00240900_02 = "";
        public static string SLang_All_00240900_03 = "";
        public static string SLang_All_00240900_04 = "";
        public static string SLang_All_00240900_05 = "";
        public static string SLang_All_00240900_06 = "";
        public static string SLang_All_00240900_07 = "";
        public static string SLang_All_00240900_08 = "";
        public static string SLang_All_00240900_10 = "";
        public static string SLang_All_00240900_11 = "";
        public static string SLang_All_00240900_12 = "";
        public static string SLang_All_00240900_13 = "";
        public static string SLang_All_00240900_14 = "";
        public static string SLang_All_00240900_15 = "";
        public static string SLang_All_00240900_16 = "";
        public static string SLang_All_00240900_17 = "";
        /// <summary>
        /// 00240922 starts its suffixes at _22 and has only _22 and _23.
        /// </summary>
        public static string SLang_All_00240922_22 = "";
        public static string SLang_All_00240922_23 = "";
        /// <summary>
        /// A suffix of _00 appears here for the first time, then again in 00241209 and 00250219.
        /// Names with _00 are ordinary fields like the rest.
        /// </summary>
        public static string SLang_All_00241109_00 = "";
        public static string SLang_All_00241109_01 = "";
        public static string SLang_All_00241109_02 = "";
        public static string SLang_All_00241109_03 = "";
        public static string SLang_All_00241109_04 = "";
        /// <summary>
        /// 00241209 carries nineteen fields: _00 through _09 and then _11 through _19, with no _10
        /// field.
        /// </summary>
        public static string SLang_All_00241209_00 = "";
        public static string SLang_All_00241209_01 = "";
        public static string SLang_All_00241209_02 = "";
        public static string SLang_All_00241209_03 = "";
        public static string SLang_All_00241209_04 = "";
        public static string SLang_All_00241209_05 = "";
        public static string SLang_All_00241209_06 = "";
        public static string SLang_All_00241209_07 = "";
        public static string SLang_All_00241209_08 = "";
        public static string SLang_All_00241209_09 = "";
        public static string SLang_All_00241209_11 = "";
        public static string SLang_All_00241209_12 = "";
        public static string SLang_All_00241209_13 = "";
        public static string SLang_All_00241209_14 = "";
        public static string SLang_All_00241209_15 = "";
        public static string SLang_All_00241209_16 = "";
        public static string SLang_All_00241209_17 = "";
        public static string SLang_All_00241209_18 = "";
        public static string SLang_All_00241209_19 = "";
        /// <summary>
        /// 00250219 closes the All region with seventeen fields: _00 through _09 and _11 through
        /// _17, again with no _10 field.
        /// </summary>
        public static string SLang_All_00250219_00 = "";
        public static string SLang_All_00250219_01 = "";
        public static string SLang_All_00250219_02 = "";
        public static string SLang_All_00250219_03 = "";
        public static string SLang_All_00250219_04 = "";
        public static string SLang_All_00250219_05 = "";
        public static string SLang_All_00250219_06 = "";
        public static string SLang_All_00250219_07 = "";
        public static string SLang_All_00250219_08 = "";
        public static string SLang_All_00250219_09 = "";
        public static string SLang_All_00250219_11 = "";
        public static string SLang_All_00250219_12 = "";
        public static string SLang_All_00250219_13 = "";
        public static string SLang_All_00250219_14 = "";
        public static string SLang_All_00250219_15 = "";
        public static string SLang_All_00250219_16 = "";
        public static string SLang_All_00250219_17 = "";
        #endregion

        #region 语言串DLL
        /// <summary>
        /// LangDllFile is a public static string that starts as "". Any code can assign a new path
        /// or name, and every reader then sees that value through this one field.
        /// </summary>
        public static string LangDllFile = "";


        /// <summary>
        /// This public static bool starts false; the explicit initializer gives the same value as
        /// default(bool). Any code can set it to true or back to false.
        /// </summary>
        public static bool LangDllHLoadIs = false;

        /// <summary>
        /// _MY_CurCulture is private, so only code inside the parts of GlobalLangVar can read or
        /// assign it. Unlike the public fields above, it is not part of the class's outside
        /// surface. It starts as "", not null.
        /// </summary>
        private static string _MY_CurCulture = "";
        #endregion
    }
}
