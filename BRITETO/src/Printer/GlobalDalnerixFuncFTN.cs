/*
 * Checks whether a printer model supports a numbered feature, and rewrites a reported model name
 * into another name. The feature check picks a comma-separated list of supporting models by
 * feature number and looks the model up in it. The model name, company name and tag are kept in
 * shared static properties. GetFTNIs and GetFTNIsByModelName supply whichever of these the caller
 * leaves out, then both pass through to GetFTNIsByTCMO, so those properties should be set before
 * either is called. TransformBritetoName tries a fixed series of mapping stages, returns the first
 * result found, and otherwise returns the input unchanged.
 */
using System;

namespace BRITETO.Printer {
    /// <summary>
    /// 功能支援情况(FTN,FunctionSupportNote)全局符号。
    /// </summary>
    public class GlobalDalnerixFuncFTN {
        /// <summary>
        /// Starts as the empty string rather than null, so reading ModelName before anything sets
        /// it yields an empty model name.
        /// </summary>
        private static string _ModelName="";

        /// <summary>
        /// PMN型号。
        /// </summary>
        public static string ModelName {
            set {
                // Stores the value as given, with no check, and GetFTNIs reads it on every call
                // until it is set again.
                _ModelName=value;
            }
            get { return _ModelName; }
        }

        private static string _CoName="";
        /// <summary>
        /// 公司名称。
        /// </summary>
        public static string CoName {
            set {
                _CoName=value;
            }
            get { return _CoName; }
        }

        private static string ttname="";
        /// <summary>
        /// TT"Tag"的缩写。
        /// </summary>
        public static string TTName {
            set {
                ttname=value;
            }
            get { return ttname; }
        }

        //====================================
        
        /// <summary>
        /// 获取功能支援否，使用GlobalDalnerixFuncFTN.CoName、GlobalDalnerixFuncFTN.ModelName。
        /// </summary>
        /// <param name="tmpfFTNNo">标记号</param>
        /// <param name="tmpfFTNStr">输出功能字符串</param>
        /// <returns>返回功能支援否</returns>
        public static bool GetFTNIs( string tmpfFTNNo,ref string tmpfFTNStr ) {
            // All three shared properties are read at call time, so changing ModelName between
            // calls changes the answer with no cache to clear.
            return GetFTNIsByTCMO( TTName , CoName , ModelName , tmpfFTNNo , ref tmpfFTNStr );
        }

        /// <summary>
        /// 获取功能支援否，根据型号。
        /// </summary>
        /// <param name="tmpfModelName">条件PMN型号名称</param>
        /// <param name="tmpfFTNNo">条件标记号</param>
        /// <param name="tmpfFTNStr">输出功能字符串</param>
        /// <returns>返回功能支援否</returns>
        public static bool GetFTNIsByModelName( string tmpfModelName , string tmpfFTNNo , ref string tmpfFTNStr ) {
            // Only the model comes from the caller; TTName and CoName still come from the shared
            // properties.
            return GetFTNIsByTCMO( TTName , CoName , tmpfModelName , tmpfFTNNo , ref tmpfFTNStr );
        }

        /// <summary>
        /// 获取功能支援否，根据条件 TT(Tag),型号,标记号。
        /// </summary>
        /// <param name="tmpfTTName">条件TT</param>
        /// <param name="tmpfCoName">条件公司名</param>
        /// <param name="tmpfModelName">条件PMN型号名称</param>
        /// <param name="tmpfFTNNo">条件标记号</param>
        /// <param name="tmpfFTNStr">输出功能字符串</param>
        /// <returns>返回功能支援否</returns>
        public static bool GetFTNIsByTCMO( string tmpfTTName , string tmpfCoName , string tmpfModelName , string tmpfFTNNo , ref string tmpfFTNStr ) {
            bool b=false;//返回功能支援否

            string convertedModelName;//转换后型号名称

            // Lookups below use the converted name, not the raw argument, so a model must match a
            // list entry after ModelName2ModelName has been applied to it.
            convertedModelName=GlobalCmnDalnerixVar.ModelName2ModelName( tmpfModelName );

            // Cleared first, so a feature number that matches no branch leaves the out string
            // empty and the method returns false.
            tmpfFTNStr="";
            // Each branch sets the out string to that feature's whole supporting-model list before
            // testing membership, so callers receive the list even when the result is false.
            if( tmpfFTNNo==GlobalConstVar.CFTNNo_IsbtnHardwareInfo_NotFactory ) {
                tmpfFTNStr=GlobalConst.FTN_IsbtnHardwareInfo_NotFactory;
                // Wrapping the model in commas means only a whole entry matches. For model X, the
                // list ",X,Y," contains ",X," and gives true, while ",XY," does not. An entry at
                // the very start or end of a list can match only if the list itself begins and
                // ends with a comma.
                if( GlobalConst.FTN_IsbtnHardwareInfo_NotFactory.Contains( "," + convertedModelName + "," ) ) {
                    b=true;
                    // Returns at the first hit. The branches are else-if, so at most one list is
                    // ever tested per call.
                    return b;
                }
            } else if( tmpfFTNNo==GlobalConstVar.CFTNNo_PrintText_TP80BE ) {
                tmpfFTNStr=GlobalConst.FTN_PrintText_TP80BE;
                if( GlobalConst.FTN_PrintText_TP80BE.Contains( "," + convertedModelName + "," ) ) {
                    b=true;
                    return b;
                }
            } else if( tmpfFTNNo==GlobalConstVar.CFTNNo_PrintText_N31BT ) {
                tmpfFTNStr=GlobalConst.FTN_PrintText_N31BT;
                if( GlobalConst.FTN_PrintText_N31BT.Contains( "," + convertedModelName + "," ) ) {
                    b=true;
                    return b;
                }
            } else if( tmpfFTNNo==GlobalConstVar.CFTNNo_IsbtnPrintConfigInfo_Type01 ) {
                tmpfFTNStr=GlobalConst.FTN_IsbtnPrintConfigInfo_Type01;
                if( GlobalConst.FTN_IsbtnPrintConfigInfo_Type01.Contains( "," + convertedModelName + "," ) ) {
                    b=true;
                    return b;
                }
            } else if( tmpfFTNNo==GlobalConstVar.CFTNNo_IsbtnPrintConfigInfo_Type02 ) {
                tmpfFTNStr=GlobalConst.FTN_IsbtnPrintConfigInfo_Type02;
                if( GlobalConst.FTN_IsbtnPrintConfigInfo_Type02.Contains( "," + convertedModelName + "," ) ) {
                    b=true;
                    return b;
                }
            } else if( tmpfFTNNo==GlobalConstVar.CFTNNo_BlockPrint_CmdType01 ) {
                tmpfFTNStr=GlobalConst.FTN_BlockPrint_CmdType01;
                if( GlobalConst.FTN_BlockPrint_CmdType01.Contains( "," + convertedModelName + "," ) ) {
                    b=true;
                    return b;
                }
            } else if( tmpfFTNNo==GlobalConstVar.CFTNNo_BlockPrint_CmdType02_Do_block_2 ) {
                tmpfFTNStr=GlobalConst.FTN_BlockPrint_CmdType02_Do_block_2;
                if( GlobalConst.FTN_BlockPrint_CmdType02_Do_block_2.Contains( "," + convertedModelName + "," ) ) {
                    b=true;
                    return b;
                }
            } else if( tmpfFTNNo==GlobalConstVar.CFTNNo_BlockTestPrint ) {
                tmpfFTNStr=GlobalConst.FTN_BlockTestPrint;
                if( GlobalConst.FTN_BlockTestPrint.Contains( "," + convertedModelName + "," ) ) {
                    b=true;
                    return b;
                }
            } else if( tmpfFTNNo==GlobalConstVar.CFTNNo_DFU_Type1_DfuFile ) {
                tmpfFTNStr=GlobalConst.FTN_DFU_Type1_DfuFile;
                if( GlobalConst.FTN_DFU_Type1_DfuFile.Contains( "," + convertedModelName + "," ) ) {
                    b=true;
                    return b;
                }
            } else if( tmpfFTNNo==GlobalConstVar.CFTNNo_SelectProgramLanguage_HM_E300 ) {
                tmpfFTNStr=GlobalConst.FTN_SelectProgramLanguage_HM_E300;
                if( GlobalConst.FTN_SelectProgramLanguage_HM_E300.Contains( "," + convertedModelName + "," ) ) {
                    b=true;
                    return b;
                }
            }

            // Reached when the number matched no branch or the model wasn't in the chosen list; b
            // is still false here.
            return b;
        }

        /// <summary>
        /// 转换型号，根据tmpfTransBritetoNType类型对型号tmpfBritetoN的过滤与转换。
        /// </summary>
        /// <param name="tmpfBritetoN">原始型号PrtN。</param>
        /// <param name="tmpfTransBritetoNType">指令文件系列类型，过滤型号是否可用。</param>
        /// <returns>输出型号PrtN。</returns>
        public static string TransformBritetoName( string tmpfBritetoN , int tmpfTransBritetoNType ) {
            // Every later stage runs only while tb is false, so the first stage that yields a name
            // wins. The order of the stages decides the result when a name qualifies for more than
            // one.
            string tret="";

            bool tb=false;//是否完成转变

            string ts="";
            // Receives the output of Cmds_TransformBritetoName in the fourth stage.
            string tiu="";

            // These four variables are shared by both device-info stages and passed by ref, so the
            // second stage starts with whatever the first left in them.
            string toid="";
            bool OutProductID=false;
            bool is_generatingISO20223=false;
            string tv="";


            if( !tb ) {
                // Exact equality with a single-name field. The Bas getter returns PMNOLD_TP809,
                // which is a three-entry list, so the caller gets a comma-separated string rather
                // than one name.
                if( tmpfBritetoN==GlobalPrintConst.GetDef__CModelName_TP809__EC_T8080E() ) {
                    tret=GlobalPrintConst.GetBas__CModelName_TP809__EC_T8080E();
                    tb=true;
                } else if( tmpfBritetoN==GlobalPrintConst.GetDef__CModelName_N31BT__D35BT() ) {
                    tret=GlobalPrintConst.GetBas__CModelName_N31BT__D35BT();
                    tb=true;
                } else if( ( "," + GlobalPrintConst.GetDef__CModelName_N31__D35() + "," ).Contains( "," + tmpfBritetoN + "," ) ) {
                    // Reached only when the input is one whole entry of PMN_N31__D35; an input
                    // that is just part of an entry falls through to the next stages.
                    tret=GlobalPrintConst.GetBas__CModelName_N31__D35();
                    tb=true;
                } else if( tmpfBritetoN==GlobalPrintConst.GetDef__CModelName_HI_TP808_ESUBW() ) {
                    // A literal rather than a GlobalPrintConst getter. It equals the first entry
                    // of PMN_TP808S, not that whole list.
                    tret="TP808S";
                    tb=true;
                }
            }

            if( !tb ) {
                // Only names in the FTN_TempVpid__01_IsY list get the device query. Its answer is
                // used only when OutProductID comes back true; otherwise the next stage runs.
                if( GlobalCmnVar.ContainsBritetoName( tmpfBritetoN , GlobalConst.FTN_TempVpid__01_IsY ) ) {

                    // Reads CurrBriteto and its TempVidPid from GlobalCmnDalnerixVar at call time,
                    // so the result follows whichever device is current.
                    GlobalCmnDalnerixVar.CurrBriteto.DevInfo_TempVpid( tmpfBritetoN , GlobalCmnDalnerixVar.CurrBriteto.TempVidPid , ref toid , ref OutProductID , ref is_generatingISO20223 , ref tv );
                    if( OutProductID ) {
                        tret=toid;
                        tb=true;
                    }

                }
            }

            if( !tb ) {
                if( GlobalCmnVar.ContainsBritetoName( tmpfBritetoN , GlobalConst.FTN_UsbVidPidCheck__01_IsY ) ) {

                    // Same pattern as the previous stage, but gated by a different list and
                    // without the TempVidPid argument.
                    GlobalCmnDalnerixVar.CurrBriteto.DevInfo_UsbDevInfo_VidPid( tmpfBritetoN , ref toid , ref OutProductID , ref is_generatingISO20223 , ref tv );
                    if( OutProductID ) {
                        tret=toid;
                        tb=true;
                    }

                }
            }

            if( !tb ) {

                ts=tmpfBritetoN;

                // Comma-wrapped whole-entry test as in the first stage. A hit returns a literal
                // without asking GlobalCmdsVar.
                if( GlobalConst.FormConfigurationPrinting_Downkey_BP_208.Contains( "," + ts + "," ) ) {
                    //端口下比较特殊

                    tret="TP80BE";
                    tb=true;
                } else {
                    // tiu is used only when Cmds_TransformBritetoName reports success.
                    if( GlobalCmdsVar.Cmds_TransformBritetoName( ts , ref tiu ) ) {
                        tret=tiu;
                        tb=true;
                    }
                }

            }

            if( !tb ) {
                // An input that no stage recognizes is returned unchanged.
                tret=tmpfBritetoN;
                tb=true;
            }


            return tret;
        }
    }
}
