/*
 * Part of a form class that does two jobs: it decides whether the advanced-settings option is
 * shown for the current model and program type, and it runs the firmware update. The visibility
 * check ORs many model-list and program-type conditions. The update first corrects the model name
 * from version checks and port probes, keeping printer, GlobalDevBriteto, strPrinterName and
 * related globals in step. It then runs optional connection and name checks, either of which can
 * abort. An ordered chain of list checks picks one iFirmwareType, and a dispatch opens the
 * matching dialog or sends a command; a finally block closes the port.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;
using CurrentProvider = BRITETO.Printer.CurrentError;

namespace JalnoTra
{
    /// <summary>
    /// Summary description for FormFunctionTest.
    /// </summary>
    public partial class FormFunctionTest : System.Windows.Forms.Form
    {
        #region FAE用(06)高级设置 判断选项是否显示条件【BEGIN】
        /// <summary>
        /// FAE用(06)高级设置 判断选项是否显示条件_Part1
        /// </summary>
        private bool IsAdvancedSettings_Part1()
        {
            // The flag starts false, and every branch below can only set it to true, never back to
            // false. The result is therefore the OR of all the conditions, and the order of the
            // checks does not change it.
            bool OIs06AvdSetting = false;
            // Negated test: the model enables the option here only when it is not in
            // NIsbtnHardwareInfo and the program type is one of the four listed.
            if (!GlobalConst.NIsbtnHardwareInfo.Contains(strPrinterName))
            {
                // -Technical appears only in this first check. Every later program-type condition
                // names just Factory, RAD and DQA (or fewer), so a Technical build depends on this
                // check or on the model-only lists.
                if (Program.ProgramType == "-Factory" ||
                    Program.ProgramType == "-Technical" ||
                    Program.ProgramType == "-RAD" ||
                    Program.ProgramType == "-DQA")
                {
                    OIs06AvdSetting = true;	//FAE打开就显示，默认不显示
                }
            }

            {
                // From here on, membership in any of these feature lists enables the option
                // whatever the program type. Each check compares the whole strPrinterName,
                // including its surrounding commas.
                if (GlobalConst.IsbtnSetingAD.Contains(strPrinterName))
                {
                    OIs06AvdSetting = true;
                }
                if (GlobalConst.FormSetting_PT562_Setting.Contains(strPrinterName))
                {
                    OIs06AvdSetting = true;
                }
                if (BRITETO.Printer.GlobalConst.TP585W_WiFiSetting.Contains(strPrinterName))
                {
                    OIs06AvdSetting = true;
                }
                if ((BRITETO.Printer.GlobalConst.IsbtnRFID.Contains(strPrinterName)))
                {
                    OIs06AvdSetting = true;
                }
                if (BRITETO.Printer.GlobalConst.IsbtnSellPrint.Contains(strPrinterName))
                {
                    OIs06AvdSetting = true;
                }
                if (BRITETO.Printer.GlobalConst.IsbtnLabelStyleSetting.Contains(strPrinterName))
                {
                    OIs06AvdSetting = true;
                }
                if (BRITETO.Printer.GlobalConst.IsbtnDIPSetting.Contains(strPrinterName))
                {
                    OIs06AvdSetting = true;
                }
                if (BRITETO.Printer.GlobalConst.IsbtnSetPaperWidth.Contains(strPrinterName))
                {
                    OIs06AvdSetting = true;
                }
                if (BRITETO.Printer.GlobalConst.IsbtnEthernetSetting.Contains(strPrinterName))
                {
                    OIs06AvdSetting = true;
                }
                if (BRITETO.Printer.GlobalConst.IsbtnStartLearn.Contains(strPrinterName))
                {
                    OIs06AvdSetting = true;
                }
                // The first of several lists that count only under Factory, RAD or DQA. A model in
                // the list under any other program type leaves the flag as it was.
                if (BRITETO.Printer.GlobalConst.IsbtnCLSLearnFlag.Contains(strPrinterName))
                {
                    if (Program.ProgramType == "-Factory" ||
                        Program.ProgramType == "-RAD" ||
                        Program.ProgramType == "-DQA")
                    {
                        OIs06AvdSetting = true;	//FAE打开就显示，默认不显示
                    }
                }
                if (BRITETO.Printer.GlobalConst.IsbtnMaintenanceCounter.Contains(strPrinterName))
                {
                    if (Program.ProgramType == "-Factory" ||
                        Program.ProgramType == "-RAD" ||
                        Program.ProgramType == "-DQA")
                    {
                        OIs06AvdSetting = true;	//FAE打开就显示，默认不显示
                    }
                }
                if (BRITETO.Printer.GlobalConst.IsbtnDownloadWebPage.Contains(strPrinterName))
                {
                    if (Program.ProgramType == "-Factory" ||
                        Program.ProgramType == "-RAD" ||
                        Program.ProgramType == "-DQA")
                    {
                        OIs06AvdSetting = true;	//FAE打开就显示，默认不显示
                    }
                }
                // Negated: a model absent from NIsButtonIDSN enables the option, but only under
                // Factory, RAD or DQA.
                if (!GlobalConst.NIsButtonIDSN.Contains(strPrinterName))
                {
                    if (Program.ProgramType == "-Factory" ||
                        Program.ProgramType == "-RAD" ||
                        Program.ProgramType == "-DQA")
                    {
                        OIs06AvdSetting = true;	//FAE打开就显示，默认不显示
                    }
                }

                // Another negated check, against NIsbtnIDSN, and the only one that applies to the
                // Dealer program type. For example, a Dealer run with a model missing from this
                // list returns true even if nothing else matches.
                if (!BRITETO.Printer.GlobalConst.NIsbtnIDSN.Contains(strPrinterName))
                {
                    if ((Program.ProgramType == "-Dealer"))
                    {
                        OIs06AvdSetting = true;	//FAE打开就显示，默认不显示
                    }
                }
                if (BRITETO.Printer.GlobalConst.IsbtnUSBSetting.Contains(strPrinterName))
                {
                    OIs06AvdSetting = true;
                }
                if (BRITETO.Printer.GlobalConst.IsbtnTempletManage.Contains(strPrinterName))
                {
                    OIs06AvdSetting = true;
                }
                if (BRITETO.Printer.GlobalConst.IsbtnFactorySetting_NoFact.Contains(strPrinterName))
                {
                    OIs06AvdSetting = true;
                }
                // Negated: models not listed in IsbtnFactorySetting qualify, again only under the
                // three build types.
                if (!BRITETO.Printer.GlobalConst.IsbtnFactorySetting.Contains(strPrinterName))
                {
                    if (Program.ProgramType == "-Factory" ||
                        Program.ProgramType == "-RAD" ||
                        Program.ProgramType == "-DQA")
                    {
                        OIs06AvdSetting = true;	//FAE打开就显示，默认不显示
                    }
                }
                // Negated and narrower: only Factory and DQA count here; RAD does not.
                if (!BRITETO.Printer.GlobalConst.BoardDesi.Contains(strPrinterName))
                {
                    if ((Program.ProgramType == "-Factory" ||
                        Program.ProgramType == "-DQA"))
                    {
                        OIs06AvdSetting = true;	//FAE打开就显示，默认不显示
                    }
                }
                if (BRITETO.Printer.GlobalConst.IsbtnBlackMarkSetting.Contains(strPrinterName))
                {
                    OIs06AvdSetting = true;
                }
                if (BRITETO.Printer.GlobalConst.IsbtnSetManufactureID.Contains(strPrinterName))
                {
                    if (Program.ProgramType == "-Factory" ||
                        Program.ProgramType == "-RAD" ||
                        Program.ProgramType == "-DQA")
                    {
                        OIs06AvdSetting = true;	//FAE打开就显示，默认不显示
                    }
                }
                if (BRITETO.Printer.GlobalConst.IsbtnSetSecretKey.Contains(strPrinterName))
                {
                    if (Program.ProgramType == "-Factory" ||
                        Program.ProgramType == "-RAD" ||
                        Program.ProgramType == "-DQA")
                    {
                        OIs06AvdSetting = true;	//FAE打开就显示，默认不显示
                    }
                }
                if (BRITETO.Printer.GlobalConst.IsbtnSetManufactureDate.Contains(strPrinterName))
                {
                    if (Program.ProgramType == "-Factory" ||
                        Program.ProgramType == "-RAD" ||
                        Program.ProgramType == "-DQA")
                    {
                        OIs06AvdSetting = true;	//FAE打开就显示，默认不显示
                    }
                }
                if (BRITETO.Printer.GlobalConst.IsbtnU.Contains(strPrinterName))
                {
                    if (Program.ProgramType == "-Factory" ||
                        Program.ProgramType == "-RAD" ||
                        Program.ProgramType == "-DQA")
                    {
                        OIs06AvdSetting = true;	//FAE打开就显示，默认不显示
                    }
                }
                if (BRITETO.Printer.GlobalConst.IsbtnStandby.Contains(strPrinterName))
                {
                    if (Program.ProgramType == "-Factory" ||
                        Program.ProgramType == "-RAD" ||
                        Program.ProgramType == "-DQA")
                    {
                        OIs06AvdSetting = true;	//FAE打开就显示，默认不显示
                    }
                }
                if (BRITETO.Printer.GlobalConst.IsbtnPrintBTName.Contains(strPrinterName))
                {
                    OIs06AvdSetting = true;
                }
                if (BRITETO.Printer.GlobalConst.IsbtnChangeTO.Contains(strPrinterName))
                {
                    if (Program.ProgramType == "-Factory" ||
                        Program.ProgramType == "-RAD" ||
                        Program.ProgramType == "-DQA")
                    {
                        OIs06AvdSetting = true;	//FAE打开就显示，默认不显示
                    }
                }
                if (BRITETO.Printer.GlobalConst.IsbtnDLDefaultPrint.Contains(strPrinterName))
                {
                    OIs06AvdSetting = true;
                }
                if (BRITETO.Printer.GlobalConst.IsbtnDLEV.Contains(strPrinterName))
                {
                    if (Program.ProgramType == "-Factory" ||
                        Program.ProgramType == "-RAD" ||
                        Program.ProgramType == "-DQA")
                    {
                        OIs06AvdSetting = true;	//FAE打开就显示，默认不显示
                    }
                }
                if (BRITETO.Printer.GlobalConst.IsbtnGeneralDL.Contains(strPrinterName))
                {
                    if (Program.ProgramType == "-Factory" ||
                        Program.ProgramType == "-RAD" ||
                        Program.ProgramType == "-DQA")
                    {
                        OIs06AvdSetting = true; //FAE打开就显示，默认不显示
                    }
                }
                if (BRITETO.Printer.GlobalConst.IsbtnMPT725ParaSet.Contains(strPrinterName))
                {
                    OIs06AvdSetting = true;
                }
                if (BRITETO.Printer.GlobalConst.IsbtnSetTPBT.Contains(strPrinterName))
                {
                    OIs06AvdSetting = true;
                }
                if (BRITETO.Printer.GlobalConst.IsbtnSetArabic.Contains(strPrinterName))
                {
                    OIs06AvdSetting = true;
                }
                if (BRITETO.Printer.GlobalConst.IsbtnSetEthernetMAC.Contains(strPrinterName))
                {
                    if (Program.ProgramType == "-Factory" ||
                        Program.ProgramType == "-RAD" ||
                        Program.ProgramType == "-DQA")
                    {
                        OIs06AvdSetting = true;	//FAE打开就显示，默认不显示
                    }
                }
                if (BRITETO.Printer.GlobalConst.IsbtnHeadLength.Contains(strPrinterName))
                {
                    OIs06AvdSetting = true;
                }
                if (BRITETO.Printer.GlobalConst.IsbtnSetPrintDirection.Contains(strPrinterName))
                {
                    OIs06AvdSetting = true;
                }
                // This check does not depend on the model. Any Factory, RAD or DQA program type
                // makes the method return true, so for those types the model-gated checks that
                // carry the same program-type condition cannot change the outcome.
                if (Program.ProgramType == "-Factory" ||
                    Program.ProgramType == "-RAD" ||
                    Program.ProgramType == "-DQA")
                {
                    OIs06AvdSetting = true;//FAE打开就显示，默认不显示
                }
                if (BRITETO.Printer.GlobalConst.IsbtnDFUByBT.Contains(strPrinterName))
                {
                    OIs06AvdSetting = true;
                }
                if (BRITETO.Printer.GlobalConst.IsbtnSetLineDot.Contains(strPrinterName))
                {
                    OIs06AvdSetting = true;
                }
                // There are two routes for these models: the three build types, or failing that,
                // membership in the second list. The second list lets other program types, Dealer
                // for instance, see the option for selected models.
                if (BRITETO.Printer.GlobalConst.IsbtnSetBTFunction.Contains(strPrinterName))
                {
                    if (Program.ProgramType == "-Factory" ||
                            Program.ProgramType == "-RAD" ||
                            Program.ProgramType == "-DQA")
                    {
                        OIs06AvdSetting = true;	//FAE打开就显示，默认不显示
                    }
                    else if (BRITETO.Printer.GlobalConst.FTN_IsbtnSetBTFunctionVisibleWhenNotFactoryStyle__01_IsY.Contains(strPrinterName))
                    {
                        OIs06AvdSetting = true;
                    }
                }
                // Delegates to the current device object with strPrinterName. A true answer about
                // the Wi-Fi firmware update button enables the option.
                if (BRITETO.Printer.GlobalCmnDalnerixVar.CurrBriteto.GetFTN_btnWifiFwUpdate_VisibleIsY(strPrinterName, false))
                {
                    OIs06AvdSetting = true;
                }
                if (BRITETO.Printer.GlobalConst.LogoSetting.Contains(strPrinterName))
                {
                    OIs06AvdSetting = true;
                }
            }

            // Example: with program type -Dealer and a model that is in IsbtnSellPrint only, that
            // check sets true and nothing resets it, so true is returned. The same model under a
            // program type matched by no check returns false.
            return OIs06AvdSetting;
        }
        /// <summary>
        /// FAE用(06)高级设置 判断选项是否显示条件
        /// </summary>
        private bool IsAdvancedSettings()
        {
            // A thin wrapper: callers get exactly the Part1 result.
            return (IsAdvancedSettings_Part1());
        }
        #endregion

        #region 程序升级
        /// <summary>
        /// Delegates all the work to Action_FWUpdate, which can also be called without a button
        /// event.
        /// </summary>
        private void btnFWUpdate_Click(object sender, System.EventArgs e)
        {
            Action_FWUpdate();
        }
        private void Action_FWUpdate()
        {
            // Marks that an update type has been chosen. Each selection block below runs only
            // while this is false, so the first block that matches decides the type.
            bool OIsFormDFU = false;
            // Start value only. If nothing matches, the final fallback block overwrites it with
            // type 013, so a type is always set before dispatch unless the debug override replaces
            // it.
            int iFirmwareType = GlobalConstVar.FirmwareUpdateType_000;
            // A local guard so the catch reports an exception at most once.
            bool bShowMsg_iFirmwareType = false;

            // Models in IsbtnWriteMachineCode ask for confirmation first. Answering No returns
            // before the try, so the port-closing finally does not run on that path.
            if (GlobalConst.IsbtnWriteMachineCode.Contains(strPrinterName))
            {
                if (System.Windows.Forms.MessageBox.Show(MyResources.ms1 + Environment.NewLine +
                    MyResources.ms2, "", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }

            // The outer try exists for its finally, which logs the read timeout and closes the
            // printer port after every later path: the dispatch returns, the check aborts and a
            // handled exception alike.
            try
            {
                try
                {
                    byte[] Command_FN = null;

                    #region 换设备则CheckDevOpen_Action,关闭旧设备
                    // When the port selection has changed, SetCurrentPrinter runs first, so the
                    // model checks below query the printer on the newly chosen port.
                    if (portChanged)
                    {
                        SetCurrentPrinter();
                    }
                    #endregion

                    // In debug builds only, a query dialog is shown; its result is not read here.
                    if (BRITETO.Printer.GlobalUtilityVar.GIsDebug) GlobalCmnVar.ShowDefQry("Set DevBritetoIsOk To False?");

                    #region 先获取机型 , 如果变化,就先修改 printer对象      【BEGIN】
                    // Model correction. Each rename updates printer, GlobalDevBriteto and
                    // strPrinterName together, with strPrinterName kept comma-wrapped. Later
                    // blocks read GlobalDevBriteto.ModelName after earlier blocks may have changed it,
                    // so the block order is significant.
                    if (printer != null)
                    {
                        // This test uses printer.ModelName, while the later blocks test
                        // GlobalDevBriteto.ModelName. The two hold the same value only after a rename
                        // inside this method.
                        if (GlobalConst.Elgini9Setting.Contains("," + printer.ModelName + ","))
                        {
                            //  LORVITEC i9
                            printer.ModelName = "LORVITEC i9";
                            GlobalDevBriteto.ModelName = "LORVITEC i9";
                            strPrinterName = ",LORVITEC i9,";
                            GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "LORVITEC i9";
                            GlobalDalnerixVar.PrinterBasName = "LORVITEC i9";

                            {
                                // Isi9Cut is set from the 2.00.00 version check before any further
                                // rename. It depends only on the printer's version, not on which
                                // name is finally chosen.
                                GlobalConst.Isi9Cut = !printer.CheckVersionESC("2.00.00");
                            }
                            // These version checks are not exclusive. If both the "3.00.00" and
                            // the "4.00.00" checks are true, the name goes "LORVITEC i9", then
                            // "LORVITEC i9A", and ends as "i9 FULL 2", because the last assignment
                            // stands.
                            bool OI_LORVITEC_i9_Check = !printer.CheckVersionESC("3.00.00");
                            if (OI_LORVITEC_i9_Check)
                            {
                                printer.ModelName = "LORVITEC i9A";
                                GlobalDevBriteto.ModelName = "LORVITEC i9A";
                                strPrinterName = ",LORVITEC i9A,";
                                GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "LORVITEC i9A";
                                GlobalDalnerixVar.PrinterBasName = "LORVITEC i9A";
                            }
                            bool OI_LORVITEC_i9A_Check = !printer.CheckVersionESC("4.00.00");
                            if (OI_LORVITEC_i9A_Check)
                            {
                                printer.ModelName = "i9 FULL 2";
                                GlobalDevBriteto.ModelName = "i9 FULL 2";
                                strPrinterName = ",i9 FULL 2,";
                                GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "i9 FULL 2";
                                GlobalDalnerixVar.PrinterBasName = "i9 FULL 2";
                            }
                        }
                        // Trace: a model in RTP80Setting whose 1.01.00 check is true is renamed
                        // here. It then also enters the exact-name block two steps below, where
                        // the 2.00.00 check can rename it again to the -F variant.
                        if (GlobalConst.RTP80Setting.Contains("," + GlobalDevBriteto.ModelName + ","))
                        {
                            //  RTP80
                            bool OI_printer_ModelName_RTP80 = !printer.CheckVersionESC("1.01.00");
                            if (OI_printer_ModelName_RTP80)
                            {
                                printer.ModelName = "TP80BE";
                                GlobalDevBriteto.ModelName = "TP80BE";
                                strPrinterName = ",TP80BE,";
                                GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP80BE";
                                GlobalDalnerixVar.PrinterBasName = "TP80BE";
                            }
                        }
                        // Unlike most branches, the TP809 and TP80BE renames do not update
                        // CurrBriteto.TheModelName or PrinterBasName.
                        if (GlobalConst.TP809DALNERIX.Contains("," + GlobalDevBriteto.ModelName + ","))
                        {
                            //  TP809DALNERIX
                            if (!printer.CheckVersionESC("2.00.00"))
                            {
                                // Both branches rename, so any model in TP809DALNERIX leaves this
                                // block under one of two names: the -F name when the negated
                                // 2.00.00 check holds, otherwise the plain name.
                                printer.ModelName = "TP809-F";
                                GlobalDevBriteto.ModelName = "TP809-F";
                                strPrinterName = ",TP809-F,";
                            }
                            else
                            {
                                printer.ModelName = "TP809";
                                GlobalDevBriteto.ModelName = "TP809";
                                strPrinterName = ",TP809,";
                            }
                        }
                        // Tests printer.ModelName directly against two exact names instead of a
                        // list. That is why a model renamed by the RTP80 block is rechecked here.
                        if (printer.ModelName == "TP80BE" || printer.ModelName == "TP80BE-F")
                        {
                            if (!printer.CheckVersionESC("2.00.00"))
                            {
                                printer.ModelName = "TP80BE-F";
                                GlobalDevBriteto.ModelName = "TP80BE-F";
                                strPrinterName = ",TP80BE-F,";
                            }
                            else
                            {
                                printer.ModelName = "TP80BE";
                                GlobalDevBriteto.ModelName = "TP80BE";
                                strPrinterName = ",TP80BE,";
                            }
                        }
                        // Like the TP809 block, both outcomes rename. Unlike it, all five name
                        // holders are updated, so later list lookups and the model-change hook
                        // below see the corrected name.
                        if (GlobalConst.PrinterType_HME300.Contains("," + GlobalDevBriteto.ModelName + ","))
                        {
                            if (!printer.CheckVersionESC("2.00.00"))
                            {
                                printer.ModelName = "HM-E300-F";
                                GlobalDevBriteto.ModelName = "HM-E300-F";
                                strPrinterName = ",HM-E300-F,";
                                GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "HM-E300-F";
                                GlobalDalnerixVar.PrinterBasName = "HM-E300-F";
                            }
                            else
                            {
                                printer.ModelName = "HM-E300";
                                GlobalDevBriteto.ModelName = "HM-E300";
                                strPrinterName = ",HM-E300,";
                                GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "HM-E300";
                                GlobalDalnerixVar.PrinterBasName = "HM-E300";
                            }
                        }
                        //  打印机型号等校正
                        if (GlobalConst.PrinterType_TP80NS.Contains("," + GlobalDevBriteto.ModelName + ","))
                        {
                            //  TP80NS
                            bool _check_bt = printer.GetConnectPort(BRITETO.Printer.Command_Key.PARA_bt_mode);
                            bool _check_Wifi = printer.GetConnectPort(BRITETO.Printer.Command_Key.PARA_WifiSwitch);
                            bool _check_lan = printer.GetConnectPort(BRITETO.Printer.Command_Key.PARA_NetSwitch);

                            // Three port probes pick the variant. LAN only gives the wired -M
                            // name. BT and Wi-Fi without LAN gives the wireless name. All three
                            // true keeps the list's base name. Any other mix, for example BT
                            // alone, leaves every name as it was.
                            if (_check_bt == false &&
                                _check_Wifi == false &&
                                _check_lan == true)
                            {
                                //  有线版
                                printer.ModelName = "TP80N-M";
                                GlobalDevBriteto.ModelName = "TP80N-M";
                                strPrinterName = ",TP80N-M,";
                                GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP80N-M";
                                GlobalDalnerixVar.PrinterBasName = "TP80N-M";

                                // Only when the support list uses the factory style: if the wired
                                // unit also answers the Netpage user-name parameter, the -M name
                                // just set is replaced by the -H name.
                                if (Standard.BRITETOSupportPrinterList_Style_Type ==
                                    BRITETO.Printer.GlobalConstVar.CV_BRITETOSupportPrinterList_Style__01_DalnerixFactory)
                                {
                                    #region  有线版, 如果 Dalnerix 版本_LanWeb密码指令有效, 就认为是 DALNERIX 报价机型
                                    if (printer.GetConnectPort(BRITETO.Printer.Command_Key.PARA_Netpage_UserName))
                                    {
                                        printer.ModelName = "TP80N-H";
                                        GlobalDevBriteto.ModelName = "TP80N-H";
                                        strPrinterName = ",TP80N-H,";
                                        GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP80N-H";
                                        GlobalDalnerixVar.PrinterBasName = "TP80N-H";
                                    }
                                    #endregion  有线版, 如果 Dalnerix 版本_LanWeb密码指令有效, 就认为是 DALNERIX 报价机型
                                }
                            }
                            else if (_check_bt == true &&
                                _check_Wifi == true &&
                                _check_lan == false)
                            {
                                //  无线版
                                printer.ModelName = "TP80NB-M";
                                GlobalDevBriteto.ModelName = "TP80NB-M";
                                strPrinterName = ",TP80NB-M,";
                                GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP80NB-M";
                                GlobalDalnerixVar.PrinterBasName = "TP80NB-M";
                            }
                            else
                            {
                                if (_check_bt)
                                {
                                    if (_check_Wifi)
                                    {
                                        if (_check_lan)
                                        {
                                            printer.ModelName = "TP80NS";
                                            GlobalDevBriteto.ModelName = "TP80NS";
                                            strPrinterName = ",TP80NS,";
                                            GlobalCmnDalnerixVar.CurrBriteto.TheModelName = "TP80NS";
                                            GlobalDalnerixVar.PrinterBasName = "TP80NS";
                                        }
                                    }
                                }
                            }
                        }

                        #region 如果之前获取过型号，则型号变化时的特殊处理, 放在这里是因为 GlobalDalnerixVar.PrinterBasName 等类的变量必需已经改正【BEGIN】
                        // Runs after every rename block above has finished, and only when printer
                        // is not null, so it reads the corrected name holders instead of the names
                        // from before this call.
                        GlobalCmnDalnerixVar.CurrBriteto.DoAfterInitPara_TheModelName();
                        #endregion 如果之前获取过型号，则型号变化时的特殊处理, 放在这里是因为 GlobalDalnerixVar.PrinterBasName 等类的变量必需已经改正【END】
                    }
                    #endregion 先获取机型     【END】

                    #region  设置默认对象                    【BEGIN】
                    // Installs the form's printer into the device holder only if the holder has
                    // none; an existing object is kept.
                    if (GlobalDevBriteto.MYPriObjIsNull())
                    {
                        GlobalDevBriteto.MY_SetPrinter(printer);
                    }
                    #endregion 设置默认对象                    【END】

                    #region   设备检测的范例    【BEGIN】
                    // The connection test runs only for listed models, and only when both OEM
                    // flags allow it. A non-empty returned message is shown and the update stops;
                    // a false status stops it without a further message here.
                    if (GlobalConst.FTN_CheckCnt.Contains("," + GlobalDevBriteto.ModelName + ",") &&
                        GlobalCmnDalnerixVar.OemTC.IsSupportCntTest &&
                        GlobalCmnDalnerixVar.OemTC.CheckBritetoNameIs)
                    {
                        bool _Return_iCntStus_IsY = false;
                        String _Return_FragEx_Msg = "";
                        bool _DoShowMsg = true;
                        _Return_iCntStus_IsY = GlobalDevBriteto.GetConnectTest(ref _Return_FragEx_Msg, _DoShowMsg);
                        if (!String.IsNullOrEmpty(_Return_FragEx_Msg))
                        {
                            GlobalCmnVar.ShowDefMsg(_Return_FragEx_Msg);
                            return;
                        }
                        if (_Return_iCntStus_IsY == false)
                        {
                            return;
                        }
                    }
                    #endregion 设备检测的范例    【END】

                    #region   设备检测的范例_名称  【BEGIN】
                    // Per the notes below, the name check can switch the active model to the one
                    // found on the connected device. For that reason it is limited to models
                    // listed in FTN_CheckDevBritetoName.
                    if (GlobalConst.FTN_CheckDevBritetoName.Contains("," + GlobalDevBriteto.ModelName + ","))
                    {
                        //  检查型号 Check model 
                        //  注意！！！！！！
                        //  要特别注意，这个函数的执行效果是 ： 
                        //  【
                        //      将处理从程序运行初始状态的机型，自动调 整为连接过的机型，
                        //      如果没有连接打印机且 using 的机型不相同，则提示不相同
                        //  】
                        //  这就要求：
                        //  （1）对于 using 控制的打印机去 调用它( GetConnectTest and CheckDevBritetoName )  肯定出问题
                        //  ---------------------------------------------------
                        //  （2）对于全机型去 调用它( GetConnectTest and CheckDevBritetoName )  也未必没问题(如果指令重复的话), 
                        //  　　因为调用前如果存在连接，
                        //  　　则对应 Version 的机型调用它( GetConnectTest and CheckDevBritetoName )  已出现过提示不相同的Bug
                        //  （3）如果已经处理过某个机型，就不应该再使用这个函数，
                        //  　　因为 　　CheckDevBritetoName 会随着不同的机型因为重复而变成不同的机型
                        //  　　所以 ： 如果CheckDevBritetoName调用失败，就提示 不匹配 或 无打印机
                        if (GlobalCmnDalnerixVar.OemTC.CheckBritetoNameIs)
                        {
                            // A failed name check returns before any update type is chosen.
                            // Because this is inside the outer try, the finally still closes the
                            // port.
                            if (!GlobalDevBriteto.CheckDevBritetoName())
                            {
                                return;
                            }
                        }
                    }
                    #endregion 设备检测的范例_名称  【END】

                    // Calls ReadOldData and logs the current read timeout before the update path.
                    // The finally logs the timeout again on exit.
                    if (printer != null)
                    {
                        printer.ReadOldData();
                        GlobalUtilityVar.TempLog(printer.ReadTimeout.ToString());
                    }

                    // Reset just before selection. From here the blocks form a priority chain,
                    // each skipped once a type is chosen.
                    OIsFormDFU = false;

                    #region 02020 兼容补丁
                    if (OIsFormDFU == false)
                    {
                        // These first three checks run ahead of every port-based check, so models
                        // in these lists get types 016, 015 or 014 whatever the port type.
                        if (GlobalConst.UpdateFirmwareMiaoBao.Contains(strPrinterName))
                        {
                            iFirmwareType = GlobalConstVar.FirmwareUpdateType_016;
                            OIsFormDFU = true;
                        }
                    }

                    if (OIsFormDFU == false)
                    {
                        // The name is first passed through ModelName2ModelName and checked with
                        // ContainsBritetoName. Most later checks instead test strPrinterName
                        // directly with Contains.
                        if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(strPrinterName), GlobalConst.FTN_BritetoFirmware_DownStyle__03_P1_A))
                        {
                            iFirmwareType = GlobalConstVar.FirmwareUpdateType_015;
                            OIsFormDFU = true;
                        }
                    }

                    if (OIsFormDFU == false)
                    {
                        // The X1 update list gives type 014, which uses FormDFUUpdata with the X1
                        // file type.
                        if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName(strPrinterName), GlobalConst.UpdateFirmware_X1))
                        {
                            iFirmwareType = GlobalConstVar.FirmwareUpdateType_014;
                            OIsFormDFU = true;
                        }
                    }
                    #endregion 02020 兼容补丁



                    // The outer guard only groups the next checks; each inner block repeats the
                    // same OIsFormDFU test.
                    if (OIsFormDFU == false)
                    {
                        #region -------------- 丁 ---------------- 特殊机型 先作兼容补丁 ---------------------

                        if (OIsFormDFU == false)
                        {
                            // Applies only when this marker file exists on the local disk and the
                            // port is COM. The inline string's Contains then matches when
                            // strPrinterName equals that comma-wrapped name or is a substring of
                            // it.
                            if (System.IO.File.Exists("C:\\xx20190807083000__20201110_142501.txt")) 
                            {
                                if (printer.PortType == "COM")
                                {
                                    if (",HM-A300S,".Contains(strPrinterName))
                                    {
                                        iFirmwareType = GlobalConstVar.FirmwareUpdateType_001;
                                        OIsFormDFU = true;
                                    }
                                }
                            }
                        }
                        #endregion -------------- 丁 ---------------- 特殊机型 先作兼容补丁 ---------------------


                        #region -------------- 丁 ---------------- Downing 命令済「通讯连」 ---------------------
                        if (OIsFormDFU == false)
                        {
                            // Type 001 can be chosen in four ways: the marker-file case above,
                            // this COM-only list, the USB-only list below, and UpdateLikeLM31 on
                            // any port.
                            if (GlobalConst.FTN_FirmwareUpdateType_001_WithDoOtaInPacket__01_COM.Contains(strPrinterName))
                            {
                                if (printer.PortType == "COM")
                                {
                                    iFirmwareType = GlobalConstVar.FirmwareUpdateType_001;
                                    OIsFormDFU = true;
                                }
                            }
                        }
                        if (OIsFormDFU == false)
                        {
                            // The USB-only counterpart of the COM list above. On other ports these
                            // models fall through to later checks.
                            if (GlobalConst.DFU_YModemUSB.Contains(strPrinterName))
                            {
                                if (printer.PortType == "USB")
                                {
                                    iFirmwareType = GlobalConstVar.FirmwareUpdateType_001;
                                    OIsFormDFU = true;
                                }
                            }
                        }
                        #endregion -------------- 丁 ---------------- Downing 命令済「通讯连」 ---------------------
                    }

                    #region -------------- 丁 ---------------- Downing 命令済「通讯连」 ---------------------
                    if (OIsFormDFU == false)
                    {
                        // Sits outside the grouping guard but is still gated by OIsFormDFU, so it
                        // runs only when nothing above matched. It gives type 002 on COM only.
                        if (GlobalConst.DFU_YModemCOM.Contains(strPrinterName))
                        {
                            if (printer.PortType == "COM")
                            {
                                iFirmwareType = GlobalConstVar.FirmwareUpdateType_002;
                                OIsFormDFU = true;
                            }
                        }
                    }
                    #endregion

                    #region 通用GDL升级 【BEGIN】
                    if (OIsFormDFU == false)
                    {
                        // UpdateLikeLM31 models get type 001 on any port. This check comes after
                        // the port-specific lists, so it catches those models on other ports.
                        if (GlobalConst.UpdateLikeLM31.Contains(strPrinterName))
                        {
                            iFirmwareType = GlobalConstVar.FirmwareUpdateType_001;
                            OIsFormDFU = true;
                        }
                    }
                    #endregion

                    #region 通用GDL升级 【BEGIN】
                    if (OIsFormDFU == false)
                    {
                        // IsbtnGeneralDL models get type 003, the GDL download dialog. The same
                        // list also feeds the advanced-settings check above.
                        if (GlobalConst.IsbtnGeneralDL.Contains(strPrinterName))
                        {
                            iFirmwareType = GlobalConstVar.FirmwareUpdateType_003;
                            OIsFormDFU = true;
                        }
                    }
                    #endregion

                    #region  下载字库_命令类_HT系列 Downfonts                    升级类_HT100, USB OR LAN
                    if (OIsFormDFU == false)
                    {
                        // HT100-mode models get type 004 regardless of port.
                        if (GlobalConst.DFU_HT100Mode.Contains(strPrinterName))
                        {
                            iFirmwareType = GlobalConstVar.FirmwareUpdateType_004;
                            OIsFormDFU = true;
                        }
                    }
                    #endregion

                    #region  下载字库_命令类_MPT系列 Downfonts                    升级类_MPT725, USB OR LAN
                    if (OIsFormDFU == false)
                    {
                        // The MPT725 list qualifies only on COM. On other ports these models fall
                        // through and, if nothing else matches, reach the type 013 fallback.
                        if (GlobalConst.DFU_MPT725.Contains(strPrinterName))
                        {
                            if (printer.PortType == "COM")
                            {
                                iFirmwareType = GlobalConstVar.FirmwareUpdateType_005;
                                OIsFormDFU = true;
                            }
                        }
                    }
                    #endregion

                    #region   MCP31  安卓COM_YMODEM
                    if (OIsFormDFU == false)
                    {
                        // DFU_YModem gives type 006 on any port, unlike the COM-only DFU_YModemCOM
                        // check earlier.
                        if (GlobalConst.DFU_YModem.Contains(strPrinterName))
                        {
                            iFirmwareType = GlobalConstVar.FirmwareUpdateType_006;
                            OIsFormDFU = true;
                        }
                    }
                    #endregion

                    #region  HMMobile                                            安卓进入DFU指令
                    if (OIsFormDFU == false)
                    {
                        // DFU_Command_NoCall gives type 007, which writes a fixed command instead
                        // of opening a dialog.
                        if (GlobalConst.DFU_Command_NoCall.Contains(strPrinterName))
                        {
                            iFirmwareType = GlobalConstVar.FirmwareUpdateType_007;
                            OIsFormDFU = true;
                        }
                    }
                    #endregion

                    #region  升级指令类                                          安卓进入指令, command , command_t3180 使用同样的协议处理
                    if (OIsFormDFU == false)
                    {
                        // Within DFU_Command, models also listed for the T3180 download key take
                        // type 012 instead of 008. They therefore go to the bin-file update dialog
                        // rather than FormDFU.
                        if (GlobalConst.DFU_Command.Contains(strPrinterName))
                        {
                            if (GlobalConst.FormConfigurationPrinting_Downkey_T3180.Contains(strPrinterName))
                            {
                                iFirmwareType = GlobalConstVar.FirmwareUpdateType_012;
                            }
                            else
                            {
                                iFirmwareType = GlobalConstVar.FirmwareUpdateType_008;
                            }
                            OIsFormDFU = true;
                        }
                    }
                    #endregion

                    #region  PPTII                                            LPT PPT 指令
                    if (OIsFormDFU == false)
                    {
                        if (GlobalConst.PPTII_Serial.Contains(strPrinterName))
                        {
                            // The PPTII series qualifies only on a parallel (LPT) port.
                            if (printer.PortType == "LPT")
                            {
                                iFirmwareType = GlobalConstVar.FirmwareUpdateType_009;
                                OIsFormDFU = true;
                            }
                        }
                    }
                    #endregion

                    #region  下载固件 Bin
                    if (OIsFormDFU == false)
                    {
                        // UpdateFirmwareDfuBin gives type 101. Dispatch for 101 later asks the
                        // printer, or the user, whether to use DFU or bin.
                        if (GlobalConst.UpdateFirmwareDfuBin.Contains(strPrinterName))
                        {
                            iFirmwareType = GlobalConstVar.FirmwareUpdateType_101;
                            OIsFormDFU = true;
                        }
                    }
                    #endregion

                    #region  下载固件 Bin
                    if (OIsFormDFU == false)
                    {
                        // Also maps to 012, the same dialog and file type as the T3180 case above.
                        if (GlobalConst.UpdateFirmwareBin.Contains(strPrinterName))
                        {
                            iFirmwareType = GlobalConstVar.FirmwareUpdateType_012;
                            OIsFormDFU = true;
                        }
                    }
                    #endregion

                    #region -------------- 丁 ---------------- FormDFU ---------------------
                    // Fallback: a model that matched nothing gets the generic type 013. After this
                    // block OIsFormDFU is always true.
                    if (OIsFormDFU == false)
                    {
                        iFirmwareType = GlobalConstVar.FirmwareUpdateType_013;
                        OIsFormDFU = true;
                    }
                    #endregion -------------- 丁 ---------------- FormDFU ---------------------

                    // Debug builds let the tester overwrite the chosen type. A typed value that
                    // matches no branch below ends the try without opening anything, and the
                    // finally closes the port.
                    if (GlobalUtilityVar.GIsDebug)
                    {
                        iFirmwareType = GlobalUtilityVar.Test_MyInputBox_GetTypeAsInt(
                            "SetFirmwareUpdateType:", "Title:Test - SetFirmwareUpdateType", iFirmwareType.ToString());
                    }

                    // Dispatch. Each branch handles one type and returns, so at most one dialog or
                    // command runs per call; the finally then closes the port.
                    if (iFirmwareType == GlobalConstVar.FirmwareUpdateType_001)
                    {
                        //USB升级类_YModem,添加安卓设备OTA升级
                        BRITETO.Printer.Settings.FormDFUUpdata _formDFUUpdata = new BRITETO.Printer.Settings.FormDFUUpdata(printer);

                        // The same dialog takes one of two file-type constants, chosen by
                        // membership in YivDFUMox2.
                        if (BRITETO.Printer.GlobalConst.YivDFUMox2.Contains(strPrinterName))
                        {
                            _formDFUUpdata.FileType = BRITETO.Printer.GlobalConstVar.CV_DownFileType_Dfu_WithDoOtaInPacket;
                        }
                        else
                        {
                            _formDFUUpdata.FileType = BRITETO.Printer.GlobalConstVar.CV_DownFileType__01_YMode;
                        }
                        _formDFUUpdata.ShowDialog();
                        return;
                    }

                    if (iFirmwareType == GlobalConstVar.FirmwareUpdateType_002)
                    {
                        BRITETO.Printer.Settings.FormDFUByYModem frmDFUByYModem = new BRITETO.Printer.Settings.FormDFUByYModem();
                        frmDFUByYModem.SetPrinter(printer);
                        // The YModem dialog receives both the printer and port settings built from
                        // the selected printer list entry.
                        frmDFUByYModem.ComSetting = Act_LtT_GetBritetoPortSetting(Act_Get_lstPrinter_Text_TrimIsN(), true);
                        frmDFUByYModem.ShowDialog();
                        return;
                    }

                    if (iFirmwareType == GlobalConstVar.FirmwareUpdateType_003)
                    {
                        // Records whether the port was already open, so only a port opened here is
                        // closed right after the dialog. The finally closes the port in any case.
                        bool _printer_IsPortOpen = printer.IsPortOpen;
                        if (!_printer_IsPortOpen)
                        {
                            printer.OpenPort();
                        }
                        {
                            BRITETO.Printer.Settings.FormGDL frmDown = new BRITETO.Printer.Settings.FormGDL(printer);
                            frmDown.ShowDialog();
                        }
                        if (!_printer_IsPortOpen && printer.IsPortOpen)
                        {
                            printer.ClosePort();
                        }
                        return;
                    }
                    if (iFirmwareType == GlobalConstVar.FirmwareUpdateType_004)
                    {
                        // Opens the port without checking its state, then opens the font/head-file
                        // download dialog. Closing is left to the finally.
                        printer.OpenPort();
                        BRITETO.Printer.Settings.FormDownloadFonts frmDown2 = new BRITETO.Printer.Settings.FormDownloadFonts(printer, "HeadFile");
                        frmDown2.ShowDialog();
                        return;
                    }

                    if (iFirmwareType == GlobalConstVar.FirmwareUpdateType_005)
                    {
                        #region 下载文件_DFU04_YMode前期代码，保留以后使用
                        // Types 005 and 006 open the same YModem dialog with port settings from
                        // the selected list entry. SetPrinter is not called in these branches.
                        BRITETO.Printer.Settings.FormDFUByYModem frmDown = new BRITETO.Printer.Settings.FormDFUByYModem();
                        frmDown.ComSetting = Act_LtT_GetBritetoPortSetting(Act_Get_lstPrinter_Text_TrimIsN(), true);
                        frmDown.ShowDialog();
                        #endregion 下载文件_DFU04_YMode前期代码，保留以后使用
                        return;
                    }

                    if (iFirmwareType == GlobalConstVar.FirmwareUpdateType_006)
                    {
                        #region 下载文件_DFU07_DFU
                        BRITETO.Printer.Settings.FormDFUByYModem frmDown = new BRITETO.Printer.Settings.FormDFUByYModem();
                        frmDown.ComSetting = Act_LtT_GetBritetoPortSetting(Act_Get_lstPrinter_Text_TrimIsN(), true);
                        frmDown.ShowDialog();
                        #endregion 下载文件_DFU07_DFU
                        return;
                    }

                    if (iFirmwareType == GlobalConstVar.FirmwareUpdateType_007)
                    {
                        // Type 007 writes a fixed four-byte command directly, with no dialog. The
                        // method returns right after the write, and the finally closes the port.
                        Command_FN = new byte[4];
                        Command_FN[0] = 0x1d;
                        Command_FN[1] = (byte)0x75;
                        Command_FN[2] = (byte)'U';
                        Command_FN[3] = (byte)170;

                        printer.OpenPort();
                        printer.WriteData(Command_FN, Command_FN.Length);
                        return;
                    }

                    if (iFirmwareType == GlobalConstVar.FirmwareUpdateType_016)
                    {
                        BRITETO.Printer.Settings.FormDownloadMiaoBao frmDown = new BRITETO.Printer.Settings.FormDownloadMiaoBao(printer);
                        frmDown.ShowDialog();
                        return;
                    }

                    if (iFirmwareType == GlobalConstVar.FirmwareUpdateType_015)
                    {
                        // Type 015 uses its own download form, constructed with the printer and
                        // the P1_A file-type constant.
                        BRITETO.Printer.Form_BritetoFirmware_DownStyle__01_P1_A frmDown2 = new Form_BritetoFirmware_DownStyle__01_P1_A(printer, GlobalConstVar.CV_DownFileType__03_P1_A);
                        frmDown2.ShowDialog();
                        return;
                    }

                    if (iFirmwareType == GlobalConstVar.FirmwareUpdateType_014)
                    {
                        // Types 014, 012 and 001 all use FormDFUUpdata and differ only in the
                        // FileType assigned. Type 009 leaves FileType at the form's own default.
                        BRITETO.Printer.Settings.FormDFUUpdata frmDown = new BRITETO.Printer.Settings.FormDFUUpdata(printer);
                        frmDown.FileType = BRITETO.Printer.GlobalConstVar.CV_DownFileType__02_Update_X1;
                        frmDown.ShowDialog();
                        return;
                    }

                    if (iFirmwareType == GlobalConstVar.FirmwareUpdateType_008)
                    {
                        //升级指令类
                        FormDFU frm = new FormDFU(printer);
                        // Type 008 opens FormDFU with its defaults, while the generic 013 branch
                        // below sets bSendCMD to false first.
                        frm.ShowDialog();
                        return;
                    }
                    if (iFirmwareType == GlobalConstVar.FirmwareUpdateType_012)
                    {
                        //升级指令类
                        BRITETO.Printer.Settings.FormDFUUpdata frmupdata = new BRITETO.Printer.Settings.FormDFUUpdata(printer);
                        frmupdata.FileType = BRITETO.Printer.GlobalConstVar.CV_DownFileType_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket;
                        frmupdata.ShowDialog();
                        return;
                    }

                    if (iFirmwareType == GlobalConstVar.FirmwareUpdateType_009)
                    {
                        BRITETO.Printer.Settings.FormDFUUpdata frmuoData = new BRITETO.Printer.Settings.FormDFUUpdata(printer);
                        frmuoData.ShowDialog();
                        return;
                    }

                    #region 〔升级指令类〕下载选择类    除去 指令10 －－ e06 指令13  指令12的 bin 文件设定
                    if (iFirmwareType == GlobalConstVar.FirmwareUpdateType_101
                        || iFirmwareType == GlobalConstVar.FirmwareUpdateType_010
                        || iFirmwareType == GlobalConstVar.FirmwareUpdateType_011
                        )
                    {
                        //10 下载升级文件类型「」等机型           //  机型设定分支
                        if (iFirmwareType == GlobalConstVar.FirmwareUpdateType_101
                            )
                        {
                            #region 02lib 弹出类型选择
                            // Reads the printer's update method through a PrinterGDS wrapper built
                            // on the same printer object. Any exception while reading leaves an
                            // empty string, which leads to the user choice below.
                            BRITETO.Printer.PrinterGDS _printer_GDS = new BRITETO.Printer.PrinterGDS(printer);
                            string OStr_update_method = "";
                            // The printer is asked on its port, opened here when it can be; the
                            // finally block closes it.
                            printer.OpenPort(true);
                            try
                            {
                                OStr_update_method = _printer_GDS.GetVal(BRITETO.Printer.PrinterGDS.PARA_update_method);
                            }
                            catch
                            {
                                OStr_update_method = "";
                            }
                            // Any answer other than DFU or BIN, in any case, asks the user. If the
                            // user dialog is not confirmed (Res_StateIsY false), the value stays
                            // unrecognised, and the test below sends it down the DFU path.
                            if (OStr_update_method.ToUpper() != "DFU" &&
                                OStr_update_method.ToUpper() != "BIN")
                            {
                                #region 问选择文件类型
                                BRITETO.Printer.FormDownFirmwareSelType OFormDownFirmwareSelType = new BRITETO.Printer.FormDownFirmwareSelType();
                                OFormDownFirmwareSelType.ShowDialog();
                                if (OFormDownFirmwareSelType.Res_StateIsY)
                                {
                                    if (OFormDownFirmwareSelType.Res_DownFirmwareType == GlobalConstVar.CV_DownFirmware_001_DFU01)
                                    {
                                        OStr_update_method = "DFU";
                                    }
                                    else if (OFormDownFirmwareSelType.Res_DownFirmwareType == GlobalConstVar.CV_DownFirmware_002_BIN01)
                                    {
                                        OStr_update_method = "BIN";
                                    }
                                    else
                                    {
                                        OStr_update_method = "DFU";
                                    }
                                }
                                #endregion 问选择文件类型
                            }

                            // Only BIN, in any case, gives the bin dialog; every other value,
                            // including empty, opens FormDFU. Example: the printer answers "bin",
                            // ToUpper gives "BIN", and the bin dialog opens with the
                            // head-and-packet OTA file type.
                            if (OStr_update_method.ToUpper() == "BIN")
                            {
                                #region sOTA升级
                                BRITETO.Printer.Settings.FormDFUUpdata _formDFUUpdata = new BRITETO.Printer.Settings.FormDFUUpdata(printer);
                                _formDFUUpdata.FileType = BRITETO.Printer.GlobalConstVar.CV_DownFileType_Bin_WithDoEnterOtaInHead_WithDoOtaInPacket;
                                // For Update_D310 models, a literal string replaces the file-type
                                // constant set just above.
                                if (GlobalConst.Update_D310.Contains(strPrinterName))
                                {
                                    _formDFUUpdata.FileType = "eicgh8c";
                                }
                                _formDFUUpdata.ShowDialog();
                                #endregion 下载
                            }
                            else
                            {
                                #region dfu
                                FormDFU _formDFU = new FormDFU(printer);
                                _formDFU.ShowDialog();
                                #endregion dfu
                            }
                            #endregion 02lib 弹出类型选择
                        }

                        return;
                    }
                    #endregion 〔升级指令类〕下载选择类    除去 指令10 － e06 指令13  指令12的 bin 文件设定

                    //13 通用
                    if (iFirmwareType == GlobalConstVar.FirmwareUpdateType_013)
                    {
                        // Waits 500 ms before opening the generic FormDFU, which the inline note
                        // marks as required. bSendCMD is set to false before ShowDialog so the
                        // form gets it in time.
                        System.Threading.Thread.Sleep(500); //必需延时500
                        FormDFU frm = new FormDFU(printer);
                        frm.bSendCMD = false;
                        frm.ShowDialog();
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // The exception is reported once through the shared handler and then
                    // swallowed. Control goes on to the finally, so errors do not propagate to the
                    // click handler.
                    if (!bShowMsg_iFirmwareType)
                    {
                        CurrentProvider.ExceptionHandler.ProcessException(this, ex);
                        bShowMsg_iFirmwareType = true;
                    }
                }
            }
            finally
            {
                // Runs on every exit from the outer try, including the early returns from the
                // checks and the dispatch. The null check skips logging and closing when the form
                // has no printer object.
                if (printer != null)
                {
                    GlobalUtilityVar.TempLog(printer.ReadTimeout.ToString());
                    printer.ClosePort();
                }
            }
        }
        #endregion 程序升级
    }
}
