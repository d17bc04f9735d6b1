/*
 * A settings window decides, per printer model and user permission, which tabs, AD controls and
 * buzzer groups are shown and which serial parameters may be read or written. Init1 applies the
 * permission and model feature lists to the tab control. InitLanguage_SetShow then runs the
 * communication, buzzer and other-panel setup in that order and, when GIsDebug is off, sizes the
 * form. Most model checks pass the printer's model name, wrapped in commas, through
 * ModelName2ModelName before matching it against a GlobalConst feature list. The communication
 * checks instead match the name the caller passes in. The buzzer setup rebuilds the list of
 * group-box entries held by the buzzer panel's manager.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Action = System.Action;
using BRITETO.Printer;






namespace BRITETO.Printer.Settings
{
    public partial class FormSetting_TP80BE : Form
    {
        /// <summary>
        /// Source of ModelName for every comma-wrapped lookup, so it must be assigned before Init1,
        /// InitLanguage_SetShow_Buzzer or Remarks_FTN_Buzzera_OfTemp1 runs. A null printer throws
        /// NullReferenceException at the first lookup.
        /// </summary>
        private BasePrinter printer;
        private Command_Key commandKey;
        private PrinterGDS P_GDS;
        private bool owd8f;
        private byte[] bCMD;
        private int iRL;
        /// <summary>
        /// Read and write permission pair for paper mode, following the same M_ToGet_/M_ToSet_
        /// pattern that InitLanguage_SetShow_Com uses for the serial parameters.
        /// </summary>
        private bool M_ToGet_PaperMode;
        private bool M_ToSet_PaperMode;
        private bool isInitCutter;
        private bool isNewCutterMode;
        private IContainer components;
        private Button btnSet;
        private GroupBox groupBox5;
        private ComboBox comboBox6;
        private Label label12;
        private ComboBox cmbHandshaking;
        private ComboBox cmbParitySelecttion;
        private ComboBox cmbDataLength;
        private ComboBox cmbBaudRate;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private GroupBox groupBox6;
        private ComboBox comboBox10;
        private Label label17;
        private ComboBox comboBox9;
        private Label label16;
        private ComboBox comboBox7;
        private Label label14;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private GroupBox groupBox2;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private CheckBox checkBox1;
        private Label label13;
        private ComboBox cmbPaperWidth;
        private ComboBox comboBox1;
        private Label label1;
        private GroupBox grpLangAndCharConfig;
        private ComboBox comboBox11;
        private Label label18;
        private ComboBox comboBox2;
        private Label label2;
        private ComboBox comboBox3;
        private Label label3;
        private ComboBox cmbCodepage;
        private Label lblCodepage;
        private ComboBox cmbInternatCharSet;
        private Label lblInternatCharSet;
        private ComboBox comboBox12;
        private Label label19;
        private Button btnGet;
        private GroupBox grpBuzzerInBuzzerState;
        private CheckBox chkBuzzerInBuzzerState;
        private GroupBox grpBuzzer;
        private ComboBox cmbBuzzerSoundVolume;
        private Label lblBuzzerSoundVolume;
        private CheckBox chkBuzzerState;
        private Label lblBuzzerInBuzzerBeepTimes;
        private Label lblTip2_BuzzerInBuzzerBeepingTime;
        private TextBox txtBuzzerInBuzzerBeepTimes;
        private Label lblTip1_BuzzerInBuzzerTimeForStopBeeping;
        private Label lblTip_BuzzerInBuzzerBeepTimes;
        private TextBox txtBuzzerInBuzzerTimeForStopBeeping;
        private Label lblBuzzerInBuzzerBeepingTime;
        private Label lblBuzzerInBuzzerTimeForStopBeeping;
        private TextBox txtBuzzerInBuzzerBeepingTime;
        private Label lblTip1_BuzzerInBuzzerBeepingTime;
        private Label lblTip2_BuzzerInBuzzerTimeForStopBeeping;
        /// <summary>
        /// Tab control whose pages are shown or hidden through
        /// GlobalCmnVar.SetTabControlPageVisible. Page A is driven by the communication check, page
        /// B by the permission and AD model lists, and the buzzer and cutter pages by the model
        /// lists.
        /// </summary>
        private TabControl tabcA;
        private TabPage tabpUserParaA;
        private Panel pnlUserParaA;
        private TabPage tabpUserParaB;
        private Panel pnlUserParaB;
        /// <summary>
        /// AD threshold, value and support boxes. Init1 enables the threshold box and the AD get
        /// and set buttons for models in any of the three AD lists.
        /// </summary>
        private TextBox txtSupport_AdThreshold;
        private TextBox txtAdThreshold;
        private TextBox txtlbl_AdThreshold;
        private TextBox txtlbl_AdValue;
        private TextBox txtSupport_AdValue;
        private TextBox txtAdValue;
        private Button btnGetAdA;
        private Button btnSetAdA;
        private TabControl tabControl1;
        private TabPage tabpUserParaA_2;
        private Panel pnlUserParaA_2;
        private TabPage tabpUserParaB_2;
        private Panel pnlUserParaB_2;
        private TabPage tabpUserParaC_2;
        private Panel pnlUserParaC_2;
        private TabPage tabpUserParaOther;
        private Panel pnlUserParaOther;
        private TabPage tabpUserParaLangAndCharConfig;
        private Panel pnlUserParaLangAndCharConfig;
        private TabPage tabpUserParaCutter;
        private TabPage tabpUserParaBuzzer;
        private Panel pnlUserParaCutter;
        private Panel pnlUserParaBuzzer;
        private GroupBox grpBuzzerOutBuzzer;
        /// <summary>
        /// Init1 caps this box at three characters, so typed input stops at values such as 999.
        /// </summary>
        private TextBox txtBuzzerOutBuzzerBeepTimes;
        private Label lblBuzzerOutBuzzerBeepTimes;
        private CheckBox chkBuzzerOutBuzzerState;
        private Label lblTip_BuzzerOutBuzzerBeepTimes;
        private Label lblBuzzerOutBuzzerState;
        private Label lblBuzzerInBuzzerState;
        private Label lblBuzzerState;
        private GroupBox BuzzerB_groupBox9;
        private ComboBox BuzzerB_cmbBuzzerType;
        private Label BuzzerB_lblBuzzerType;
        private Label BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20;
        private Label BuzzerB_lblBuzzerBuzzerBeepingTime_label23;
        private TextBox BuzzerB_txtBeepingTime;
        private Label BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25;
        private CheckBox BuzzerB_chkBuzzerBuzzerState_checkBox2;
        private Label BuzzerB_lblBuzzerBuzzerState;
        private StatusStrip statusStripA;
        private ToolStripStatusLabel toolStripStatusLabelA;
        private GroupBox BuzzerC_grpBuzzerOutBuzzer;
        private Label BuzzerC_lblBuzzerOutBuzzerState;
        private Label BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime;
        private Label BuzzerC_lblBuzzerOutBuzzerBeepingTime;
        private TextBox BuzzerC_txtBuzzerOutBuzzerBeepingTime;
        private Label BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime;
        private CheckBox BuzzerC_chkBuzzerOutBuzzerState;
        private ComboBox BuzzerC_cmbBuzzerOutBuzzerType;
        private Label BuzzerC_lblBuzzerOutBuzzerType;
        private Label lblLang1;
        private Button btnRemark;
        private GroupBox groupBox8;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        private Button button2;
        private GroupBox BuzzerC_grpBuzzerInBuzzerState;
        private Label BuzzerC_lblBuzzerInBuzzerState;
        private Label BuzzerC_lblTip2_BuzzerInBuzzerTimeForStopBeeping;
        private Label BuzzerC_lblBuzzerInBuzzerBeepTimes;
        private Label BuzzerC_lblTip2_BuzzerInBuzzerBeepingTime;
        private TextBox BuzzerC_txtBuzzerInBuzzerBeepTimes;
        private Label BuzzerC_lblTip1_BuzzerInBuzzerTimeForStopBeeping;
        private Label BuzzerC_lblTip_BuzzerInBuzzerBeepTimes;
        private TextBox BuzzerC_txtBuzzerInBuzzerTimeForStopBeeping;
        private Label BuzzerC_lblBuzzerInBuzzerBeepingTime;
        private Label BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping;
        private TextBox BuzzerC_txtBuzzerInBuzzerBeepingTime;
        private Label BuzzerC_lblTip1_BuzzerInBuzzerBeepingTime;
        private CheckBox BuzzerC_chkBuzzerInBuzzerState;
        private Label lblPaperMode;
        private ComboBox cmbPaperMode;
        private ComboBox cbxSetEps;
        private Label lblSetEps;
        private Label label4;
        private ComboBox comboBox4;
        private RadioButton radioButton10;
        private RadioButton radioButton9;
        private RadioButton radioButton8;
        private RadioButton radioButton14;
        private RadioButton radioButton13;
        private RadioButton radioButton12;
        private RadioButton radioButton11;
        /// <summary>
        /// Init1 makes this group visible for models in the CutterButtonSetting list and never
        /// hides it.
        /// </summary>
        private GroupBox groupBox4;
        private RadioButton radioButton17;
        private RadioButton radioButton18;
        private ComboBox comboBox5;
        private Label label5;
        private ComboBox comboBox8;
        private Label label6;
        private ComboBox comboBox13;
        private Label label7;
        private RadioButton radioButton15;
        private RadioButton radioButton16;
        private RadioButton radioButton24;
        private RadioButton radioButton23;
        private RadioButton radioButton22;
        private RadioButton radioButton21;
        private RadioButton radioButton20;
        private RadioButton radioButton19;
        private RadioButton radioButton7;
        private ComboBox comboBox14;
        private Label label15;
        private ComboBox comboBox15;
        private Label label20;
        private ComboBox comboBox17;
        private Label label22;
        private ComboBox comboBox16;
        private Label label21;
        private ComboBox comboBox18;
        private Label label23;

        /// <summary>
        /// Runs the comma-wrapped model lookup against ten feature lists covering buzzer, AD,
        /// unlock and parameter-zone names. None of the results is stored or acted on in this
        /// method.
        /// </summary>
        private void Remarks_FTN_Buzzera_OfTemp1()
        {
            GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_Buzzer_AllPara_OfTemp1__SupportStyle__02_IsN);
            GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN);
            GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN);
            GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__02_IsN);
            GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.IsbtnSetingAD);
            GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN___BuzzerSoundVolume_CmdStyle__01_IKey_IsY);
            GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.IsbtnSetingAD_ReadBuzzerVolume);
            GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_DOUnlockPara);
            GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_DevDOSaveParamZone);
            GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.IsbtnSetingAD_NoPaperNearEnd);
        }
        /// <summary>
        /// Applies the user's permission and the model's feature lists to the tab pages and the AD
        /// controls. The order of the steps below decides which rule wins for tab B.
        /// </summary>
        private void Init1(string tmpfBritetoName)
        {
            bool bIsOk = false;
            #region 权限处理
            // Tab B is kept only when the current user's permission type equals the IsY constant.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9902010002__FormSetting_UserParaBVisible__Type == GlobalConstVar.CV_PmsRes_9902010002__FormSetting_TabBVisible__01_IsY)
            {
                bIsOk = true;
            }
            else
            {
                bIsOk = false;
            }
            // GIsDebug overrides the permission result and always keeps tab B.
            if (GlobalUtilityVar.GIsDebug)
            {
                bIsOk = true;
            }
            // This step only hides the page. A permitted user leaves tab B in whatever state it
            // already had.
            if (bIsOk == false)
            {
                GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaB, false);
            }
            #endregion

            //更改界面的显示
            {//隐藏蜂鸣器面板

                // The buzzer tab is opt-out: it is hidden only for models named in the
                // all-parameters IsN list.
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_Buzzer_AllPara_OfTemp1__SupportStyle__02_IsN))
                {
                    //隐藏Tab切换按钮
                    GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaBuzzer, false);
                }
            }

            {//隐藏切刀面板

                // The cutter tab is hidden only for models in the list of models that need no
                // cutter setting.
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.ParamSettingNotNeedCutterSetting))
                {
                    //隐藏Tab切换按钮
                    GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaCutter, false);
                }
            }

            {

                // These AD checks run after the permission step. A model in any of the three AD
                // lists therefore gets tab B shown again, even when the permission check hid it.
                // The three blocks do identical work, so a model found in several lists just
                // repeats the same assignments.
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_POS80K))
                {
                    //显示Tab切换按钮
                    GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaB, true);
                    this.btnGetAdA.Enabled = true;
                    this.btnSetAdA.Enabled = true;

                    this.txtAdThreshold.Enabled = true;
                }
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_TP80BL))
                {
                    //显示Tab切换按钮
                    GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaB, true);
                    this.btnGetAdA.Enabled = true;
                    this.btnSetAdA.Enabled = true;

                    this.txtAdThreshold.Enabled = true;
                }
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.CutterButtonSetting))
                {
                    // Visibility of this group depends only on the model list, not on the user's
                    // permission.
                    this.groupBox4.Visible = true;
                }
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FormConfigurationPrinting_AD_TP806L))
                {
                    //显示Tab切换按钮
                    GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaB, true);
                    this.btnGetAdA.Enabled = true;
                    this.btnSetAdA.Enabled = true;

                    this.txtAdThreshold.Enabled = true;
                }
            }

            #region 规范输入
            // Limits only what the user types; text assigned from code is not cut to this length.
            this.txtBuzzerOutBuzzerBeepTimes.MaxLength = 3;
            #endregion
        }


        /// <summary>
        /// Runs the communication, buzzer and other-panel setup in a fixed order, then sizes the
        /// form. For example, with GIsDebug on, all three setup steps still run but the form keeps
        /// whatever size it had.
        /// </summary>
        public void InitLanguage_SetShow(string tmpfBritetoName)
        {
            InitLanguage_SetShow_Com(tmpfBritetoName);

            {
                InitLanguage_SetShow_Buzzer(tmpfBritetoName);
            }
            InitLanguage_SetShow_pnlUserParaOther(tmpfBritetoName);


            //Set SizeShow
            if (GlobalUtilityVar.GIsDebug)
            {
            }
            else
            {
                // This sizing step is skipped entirely in debug mode.
                this.SetShow_FormWidthOrOther_ParaSetDynamicA();
            }
        }
        /// <summary>
        /// Hides the communication tab when it should not show, then sets a read flag and a write
        /// flag for each of five serial parameters. Each pair starts as true and both flags are
        /// cleared together when the name is in that parameter's list. No path clears only one flag
        /// of a pair. Because every flag is reset to true first, a second call with another name
        /// recomputes the flags instead of keeping earlier false values. For example, a name found
        /// only in the baud-rate list ends with both baud-rate flags false and the other four pairs
        /// true.
        /// </summary>
        public void InitLanguage_SetShow_Com(string tmpfBritetoName)
        {
            #region 设置控件层显示情况

            bool bIsVisible;
            //tab页通信参数是否可见
            bIsVisible = Get_tabpUserParaComm_Visible();
            if (bIsVisible == false)
            {
                GlobalCmnVar.SetTabControlPageVisible(tabcA, tabpUserParaA, false);
            }

            #endregion


            //通信参数取值和回写权限
            {
                //通信参数波特率
                M_ToGet_ComBaudRate = true;
                M_ToSet_ComBaudRate = true;
                // Unlike the tab and buzzer checks, these lookups use tmpfBritetoName as passed,
                // without wrapping the model name in commas, so what matches depends on the form
                // of name the caller hands in.
                if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName, GlobalConst.FTN_ComBaudRate_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
                {
                    M_ToGet_ComBaudRate = false;
                    M_ToSet_ComBaudRate = false;
                }
                //通信参数数据长度
                M_ToGet_ComDataBit = true;
                M_ToSet_ComDataBit = true;
                if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName, GlobalConst.FTN_ComDataBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
                {
                    M_ToGet_ComDataBit = false;
                    M_ToSet_ComDataBit = false;
                }

                //通信参数停止位
                M_ToGet_ComStopBit = true;
                M_ToSet_ComStopBit = true;
                if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName, GlobalConst.FTN_ComStopBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
                {
                    M_ToGet_ComStopBit = false;
                    M_ToSet_ComStopBit = false;
                }
                //通信参数奇偶校验位
                M_ToGet_ComParityCheck = true;
                M_ToSet_ComParityCheck = true;
                if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName, GlobalConst.FTN_ComParityCheck_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
                {
                    M_ToGet_ComParityCheck = false;
                    M_ToSet_ComParityCheck = false;
                }
                //通信参数流控制
                M_ToGet_ComFlowControl = true;
                M_ToSet_ComFlowControl = true;
                if (GlobalCmnVar.ContainsBritetoName(tmpfBritetoName, GlobalConst.FTN_ComFlowControl_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
                {
                    M_ToGet_ComFlowControl = false;
                    M_ToSet_ComFlowControl = false;
                }

            }
        }
        /// <summary>
        /// Rebuilds the buzzer panel's entry list from scratch. Each entry wraps one group box,
        /// records that box's Height at the moment of this call, and carries a visibility flag
        /// taken from the model lists. Some groups are opt-out, shown unless the model is listed.
        /// Others are opt-in, hidden unless the model is listed.
        /// </summary>
        public void InitLanguage_SetShow_Buzzer(string tmpfBritetoName)
        {
            #region 参数面板对象聚合

            Obj_Ult_BritetoPara TmpVar = null;
            // Clearing first keeps repeated calls from stacking duplicate entries for the same
            // group boxes.
            M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Clear();
            {
                TmpVar = new Obj_Ult_BritetoPara();
                // Obj_Ult_BritetoPara is a class (TmpVar can hold null), so the fields set after
                // LtBritetoPara_Add still reach the entry in the list. Entries are registered in this
                // order: main, inner, B, C inner, outer, C outer.
                M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(TmpVar);
                TmpVar.VisibleIsY = true;
                TmpVar.TheTitle = "";
                // The main buzzer group is never marked hidden here, whatever the model.
                TmpVar.TheHeight = this.grpBuzzer.Height;
                TmpVar.LtCtl_Clear();
                TmpVar.LtCtl_Add(this.grpBuzzer);
            }
            {
                TmpVar = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(TmpVar);
                TmpVar.VisibleIsY = true;
                TmpVar.TheTitle = "";
                TmpVar.TheHeight = this.grpBuzzerInBuzzerState.Height;
                TmpVar.LtCtl_Clear();
                TmpVar.LtCtl_Add(this.grpBuzzerInBuzzerState);

                // The inner-buzzer group is opt-out: it is hidden only for models named in the
                // inner IsN list.
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_Buzzer_InBuzzerAllPara_OfTemp1__SupportStyle__02_IsN))
                {
                    TmpVar.VisibleIsY = false;
                }
            }
            {
                TmpVar = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(TmpVar);
                TmpVar.VisibleIsY = true;
                TmpVar.TheTitle = "";
                TmpVar.TheHeight = this.BuzzerB_groupBox9.Height;
                TmpVar.LtCtl_Clear();
                TmpVar.LtCtl_Add(this.BuzzerB_groupBox9);

                // The B group is opt-in: it stays visible only for models named in the BuzzerB IsY
                // list.
                if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerB_AllPara_OfTemp1__SupportStyle__01_IsY))
                {
                    TmpVar.VisibleIsY = false;
                }
            }
            {
                TmpVar = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(TmpVar);
                TmpVar.VisibleIsY = true;
                TmpVar.TheTitle = "";
                TmpVar.TheHeight = this.BuzzerC_grpBuzzerInBuzzerState.Height;
                TmpVar.LtCtl_Clear();
                TmpVar.LtCtl_Add(this.BuzzerC_grpBuzzerInBuzzerState);

                // The C inner group is opt-in: both branches set the flag explicitly, so only
                // listed models see it.
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerC_InBuzzerAllPara_OfTemp1__SupportStyl__01_IsY))
                {
                    TmpVar.VisibleIsY = true;
                }
                else
                {
                    TmpVar.VisibleIsY = false;
                }
            }
            {
                TmpVar = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(TmpVar);
                TmpVar.VisibleIsY = true;
                TmpVar.TheTitle = "";
                TmpVar.TheHeight = this.grpBuzzerOutBuzzer.Height;
                TmpVar.LtCtl_Clear();
                TmpVar.LtCtl_Add(this.grpBuzzerOutBuzzer);

                // The outer-buzzer group is opt-in and is hidden for any model missing from the
                // outer IsY list.
                if (!GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_Buzzer_OutBuzzerAllPara_OfTemp1__SupportStyle__01_IsY))
                {
                    TmpVar.VisibleIsY = false;
                }
            }
            {
                TmpVar = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_Add(TmpVar);
                TmpVar.VisibleIsY = true;
                TmpVar.TheTitle = "";
                TmpVar.TheHeight = this.BuzzerC_grpBuzzerOutBuzzer.Height;
                TmpVar.LtCtl_Clear();
                TmpVar.LtCtl_Add(this.BuzzerC_grpBuzzerOutBuzzer);

                // The empty true branch keeps the default of visible. Only models absent from the
                // C outer list are hidden.
                if (GlobalCmnVar.ContainsBritetoName(GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","), GlobalConst.FTN_BuzzerC_OutBuzzerAllPara_OfTemp1__SupportStyle__01_IsY))
                {
                }
                else
                {
                    TmpVar.VisibleIsY = false;
                }
            }
            #endregion

        }

    }
}
