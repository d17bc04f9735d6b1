using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using BRITETO;
using BRITETO.Printer;

namespace BRITETO.Printer.Settings
{
    public partial class FormSetting_TP585 : Form
    {
        /// <summary>
        /// Pairs a caption with the number sent for it; ToString returns Text, so the ComboBox
        /// shows the caption while btnOK_Click and the read path use Value. Only cbxCommPort holds
        /// these, and only for models outside PortSetting_TP585L; for those models the list is
        /// replaced by plain strings and the casts to this type are not used.
        /// </summary>
        private class ComboBoxItem
        {
            public int Value;
            public string Text;

            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// Printer passed to the constructor; its ModelName drives every model-list check, and its
        /// port is opened and closed around each read and each write.
        /// </summary>
        private BasePrinter printer;

        /// <summary>
        /// Built from the same printer in the constructor; every GetVal, SetValResult and DoActive
        /// call in this form goes through it, always with paraArea as the area.
        /// </summary>
        private Command_Key commandKey;

        private byte[] bCMD;

        private int iRL;

        /// <summary>
        /// Decided in the constructor from CheckVersionESC before InitLanguage_SetShow runs,
        /// because that method adds the font row only when this is true. btnOK_Click and
        /// button1_Click check it together with TP585LFontSetting before touching PARA_Font_Set.
        /// </summary>
        private bool isSetFont = false;

        /// <summary>
        /// Index of the Chinese/Japanese/Korean entry in cmbLanguageModel;
        /// LanguageModel_Index_MultipleLanguages (1) is the other. Writing this index sends
        /// PARA_chinese_mode 1 plus PARA_select_encode, while any other index sends 0; reading 1
        /// selects this index.
        /// </summary>
        int LanguageModel_Index_ChineseJapaneseKorean = 0;
        /// <summary>
        /// Lower bounds for the two distance fields; with the upper bounds declared further down
        /// (18 and 21) they give the ranges 0~18 and 0~21 shown in the support text boxes and
        /// enforced by CheckData.
        /// </summary>
        int StartPageprtPosition_ValueMin = 0;
        int FeedAfterPrint_ValueMin = 0;

        /// <summary>
        /// Read and write gates set in InitLanguage. The start-position and save-paper pairs become
        /// true only when the permission allows it and GlobalDalnerixVar.IsFactory is set.
        /// CheckData, btnOK_Click and button1_Click skip a parameter while its flag is false, so
        /// these must be set before any read or write.
        /// </summary>
        bool ToDoRead_StartPageprtPosition = false;
        bool ToDoWrite_StartPageprtPosition = false;
        bool ToDoRead_SavePaperBack = false;
        bool ToDoWrite_SavePaperBack = false;

        /// <summary>
        /// Feed-after-print gates, also set in InitLanguage, but from the permission alone, without
        /// the factory condition the other two pairs need.
        /// </summary>
        bool ToDoRead_FeedAfterPrint = false;
        bool ToDoWrite_FeedAfterPrint = false;

        /// <summary>
        /// Set in InitLanguage_SetShow: both false for models in the resolution not-supported list,
        /// both true otherwise. InitLanguage then disables comboBox9 when both are false, and
        /// PARA_dpi is read only while the get flag is true and written only while the set flag is
        /// true.
        /// </summary>
        bool M_ToGet_Resolution = false;
        bool M_ToSet_Resolution = false;
 
        /// <summary>
        /// Sizes tabcA and the form to fit the tallest visible tab page. Each page's bottom is the
        /// Top of its group (or of its text box) plus Height plus Distance (6). Pages hidden by the
        /// Get_tab*_Visible checks are left out of the maximum, while the language page always
        /// counts. For example, groupBox6 at Top 8 with a computed height of 250 gives 264, and a
        /// visible groupBox9 ending at 300 would then set the maximum to 306. Nothing changes in
        /// debug mode, so the designer layout stays.
        /// </summary>
        void SetShow_FormWidthOrOther_ParaSetDynamicA(string tmpfBritetoName)
        {
            int FormWidth = 0;
            int FormHeight = 0;
            int Distance = 6;
            int tmpParaSet_Height = 0;
            int tmpParaSet_Height_LangAndCharConfig = 0;
            int tmpParaSet_Bottom = 0;
            int MaxHeight = 0;
            int tmpParaSet_Bottom_Comm = 0;
            int tmpParaSet_Bottom_Buzzer = 0;
            int tmpParaSet_Bottom_Cutter = 0;
            int tmpParaSet_Bottom_Lang = 0;
            int tmpParaSet_Bottom_B = 0;
            int tmpParaSet_Bottom_Factory = 0;
            // Visibility is worked out again through the same Get_ methods InitLanguage uses to
            // remove pages, so pages it removed are also the ones ignored here.
            bool tmpVisible_B = this.Get_tabpB_Visible();
            bool tmpVisible_Factory = this.Get_tabpFactory_Visible();
            bool tmpVisible_Buzzer = this.Get_tabpUserParaBuzzer_Visible();
            bool tmpVisible_Cutter = this.Get_tabpUserParaCutter_Visible();
            bool tmpVisible_Comm = this.Get_tabpUserParaComm_Visible();
            if (!GlobalUtilityVar.GIsDebug)
            {
                // The row managers size groupBox6 and groupBox7 from the rows registered in
                // InitLanguage_SetShow. Each is given the Top of its group's first combo box and
                // returns the height through the ref argument, so the row lists must be filled
                // before this runs.
                M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_DoCtlVisible(this.comboBox1.Top, ref tmpParaSet_Height);
                M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_DoCtlVisible(this.cmbCodepage.Top, ref tmpParaSet_Height_LangAndCharConfig);

                this.groupBox6.Height = tmpParaSet_Height;
                this.groupBox7.Height = tmpParaSet_Height_LangAndCharConfig;
                tmpParaSet_Bottom = this.groupBox6.Top + this.groupBox6.Height + Distance;
                tmpParaSet_Bottom_Comm = this.groupBox5.Top + this.groupBox5.Height + Distance;
                tmpParaSet_Bottom_Lang = this.groupBox7.Top + this.groupBox7.Height + Distance;
                tmpParaSet_Bottom_Cutter = this.groupBox1.Top + this.groupBox1.Height + Distance;
                tmpParaSet_Bottom_Buzzer = this.groupBox9.Top + this.groupBox9.Height + Distance;
                tmpParaSet_Bottom_B = this.txtFeedAfterPrint.Top + this.txtFeedAfterPrint.Height + Distance;
                tmpParaSet_Bottom_Factory = this.txtStartPageprtPosition.Top + this.txtStartPageprtPosition.Height + Distance;


                // The first tab page has no visibility check, so its bottom seeds the maximum; the
                // B and factory pages are measured to their text boxes rather than to a group box.
                MaxHeight = tmpParaSet_Bottom;

                if (tmpVisible_Comm && tmpParaSet_Bottom_Comm > MaxHeight)
                {
                    MaxHeight = tmpParaSet_Bottom_Comm;
                }

                if (tmpParaSet_Bottom_Lang > MaxHeight)
                {
                    MaxHeight = tmpParaSet_Bottom_Lang;
                }

                if (tmpVisible_Cutter && tmpParaSet_Bottom_Cutter > MaxHeight)
                {
                    MaxHeight = tmpParaSet_Bottom_Cutter;
                }

                if (tmpVisible_Buzzer && tmpParaSet_Bottom_Buzzer > MaxHeight)
                {
                    MaxHeight = tmpParaSet_Bottom_Buzzer;
                }

                if (tmpVisible_B && tmpParaSet_Bottom_B > MaxHeight)
                {
                    MaxHeight = tmpParaSet_Bottom_B;
                }

                if (tmpVisible_Factory && tmpParaSet_Bottom_Factory > MaxHeight)
                {
                    MaxHeight = tmpParaSet_Bottom_Factory;
                }


                // The page bottoms were measured inside the pages, so the height of the tab
                // headers is added before tabcA is resized and the two buttons are placed Distance
                // below it on the same row.
                MaxHeight += GlobalConstVar.C_Pagec_TabTitleHeight;
                this.tabcA.Height = MaxHeight;
                this.btnOK.Top = this.tabcA.Top + this.tabcA.Height + Distance;
                this.btnGet.Top = this.btnOK.Top;
                // The margin left of tabcA is mirrored on the right, e.g. Left 12 and Width 500
                // give a client width of 524. Height runs to btnOK's bottom plus Distance plus the
                // status strip. StartPosition only affects where the form first appears, so this
                // must run before the form is shown, as it does from the constructor.
                FormWidth = this.tabcA.Left * 2 + this.tabcA.Width;
                FormHeight = this.btnOK.Top + this.btnOK.Height + Distance + this.statusStripA.Height;
                ClientSize = new System.Drawing.Size(FormWidth, FormHeight);
                StartPosition = FormStartPosition.CenterParent;
            }
        }

        /// <summary>
        /// Rebuilds the row list of the language and character page in display order: code page,
        /// international character set, language model, Chinese mode, Arabic, Vietnamese, and a
        /// font row only for TP585LFontSetting models with isSetFont. Each row is added to the
        /// manager before its fields are set; the row is an object reference, so later changes such
        /// as VisibleIsY = false still reach the stored row. Clearing first makes a repeated call
        /// replace the rows instead of appending to them.
        /// </summary>
        public void InitLanguage_SetShow_pnlUserParaLangAndCharConfig(string tmpfBritetoName)
        {
            Obj_Ult_BritetoPara tmpObjUltBritetoPara = null;
            M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_Clear();
            tmpObjUltBritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_Add(tmpObjUltBritetoPara);
            tmpObjUltBritetoPara.VisibleIsY = true;
            tmpObjUltBritetoPara.TheTitle = GlobalLangVar.SLang_All_00210218_11;
            tmpObjUltBritetoPara.TheHeight = cmbCodepage.Height;
            tmpObjUltBritetoPara.LtCtl_Clear();
            tmpObjUltBritetoPara.LtCtl_Add(label6);
            tmpObjUltBritetoPara.LtCtl_Add(cmbCodepage);
            tmpObjUltBritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_Add(tmpObjUltBritetoPara);
            tmpObjUltBritetoPara.VisibleIsY = true;
            tmpObjUltBritetoPara.TheTitle = GlobalLangVar.SLang_All_00210294_11;
            tmpObjUltBritetoPara.TheHeight = cmbInternatCharSet.Height;
            tmpObjUltBritetoPara.LtCtl_Clear();
            tmpObjUltBritetoPara.LtCtl_Add(label7);
            tmpObjUltBritetoPara.LtCtl_Add(cmbInternatCharSet);

            tmpObjUltBritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_Add(tmpObjUltBritetoPara);
            tmpObjUltBritetoPara.VisibleIsY = true;
            tmpObjUltBritetoPara.TheTitle = GlobalLangVar.SLang_All_00210270_11;
            tmpObjUltBritetoPara.TheHeight = cmbLanguageModel.Height;
            tmpObjUltBritetoPara.LtCtl_Clear();
            tmpObjUltBritetoPara.LtCtl_Add(lblLanguageModel);
            tmpObjUltBritetoPara.LtCtl_Add(cmbLanguageModel);

            tmpObjUltBritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_Add(tmpObjUltBritetoPara);
            tmpObjUltBritetoPara.VisibleIsY = true;
            tmpObjUltBritetoPara.TheTitle = GlobalLangVar.SLang_All_00210298_11;
            tmpObjUltBritetoPara.TheHeight = cmbChineseMode.Height;
            tmpObjUltBritetoPara.LtCtl_Clear();
            tmpObjUltBritetoPara.LtCtl_Add(lblChineseMode);
            tmpObjUltBritetoPara.LtCtl_Add(cmbChineseMode);

            tmpObjUltBritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_Add(tmpObjUltBritetoPara);
            tmpObjUltBritetoPara.VisibleIsY = true;
            tmpObjUltBritetoPara.TheTitle = GlobalLangVar.SLang_All_00210117_11;
            tmpObjUltBritetoPara.TheHeight = cmbInternatCharSet.Height;
            tmpObjUltBritetoPara.LtCtl_Clear();
            tmpObjUltBritetoPara.LtCtl_Add(label2);
            tmpObjUltBritetoPara.LtCtl_Add(comboBox2);
            // Rows for unsupported Arabic or Vietnamese distortion stay registered but are marked
            // hidden, while Init1 clears and disables their combo boxes. btnOK_Click and
            // button1_Click use the same permission tests to skip PARA_arabic_print_mode and
            // PARA_vietnamese.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0133000001__ArabicCharacterDistortion_SupportType == GlobalConstVar.CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__02_IsN)
            {
                tmpObjUltBritetoPara.VisibleIsY = false;
            }

            tmpObjUltBritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_Add(tmpObjUltBritetoPara);
            tmpObjUltBritetoPara.VisibleIsY = true;
            tmpObjUltBritetoPara.TheTitle = GlobalLangVar.SLang_All_00210118_11;
            tmpObjUltBritetoPara.TheHeight = comboBox11.Height;
            tmpObjUltBritetoPara.LtCtl_Clear();
            tmpObjUltBritetoPara.LtCtl_Add(label18);
            tmpObjUltBritetoPara.LtCtl_Add(comboBox11);
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0134000001__VietnameseDistortion_SupportType == GlobalConstVar.CV_PmsRes_0134000001__VietnameseDistortion_SupportType__02_IsN)
            {
                tmpObjUltBritetoPara.VisibleIsY = false;
            }

            // The font row has no title and exists only when both conditions hold; the same pair
            // guards PARA_Font_Set in btnOK_Click and button1_Click.
            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.TP585LFontSetting) && isSetFont)
            {
                tmpObjUltBritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig.LtBritetoPara_Add(tmpObjUltBritetoPara);
                tmpObjUltBritetoPara.VisibleIsY = true;
                tmpObjUltBritetoPara.TheHeight = comboBox3.Height;
                tmpObjUltBritetoPara.LtCtl_Clear();
                tmpObjUltBritetoPara.LtCtl_Add(label3);
                tmpObjUltBritetoPara.LtCtl_Add(comboBox3);
            }
        }

        /// <summary>
        /// Fills the language page first, then registers the rows of the first tab page in display
        /// order, then sizes the form. Rows here are always added and hidden through VisibleIsY
        /// when unsupported. This method also sets M_ToGet_Resolution and M_ToSet_Resolution, so
        /// the constructor must run it before InitLanguage, which reads them.
        /// </summary>
        public void InitLanguage_SetShow(string tmpfBritetoName)
        {
            this.InitLanguage_SetShow_pnlUserParaLangAndCharConfig(tmpfBritetoName);
            Obj_Ult_BritetoPara tmpObjUltBritetoPara = null;
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Clear();
            tmpObjUltBritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjUltBritetoPara);
            tmpObjUltBritetoPara.VisibleIsY = true;
            tmpObjUltBritetoPara.TheTitle = GlobalLangVar.SLang_All_00210095_11;
            tmpObjUltBritetoPara.TheHeight = comboBox1.Height;
            tmpObjUltBritetoPara.LtCtl_Clear();
            tmpObjUltBritetoPara.LtCtl_Add(label1);
            tmpObjUltBritetoPara.LtCtl_Add(comboBox1);
            tmpObjUltBritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjUltBritetoPara);
            tmpObjUltBritetoPara.VisibleIsY = true;
            tmpObjUltBritetoPara.TheTitle = GlobalLangVar.SLang_All_00210166_11;
            tmpObjUltBritetoPara.TheHeight = cmbPaperWidth.Height;
            tmpObjUltBritetoPara.LtCtl_Clear();
            tmpObjUltBritetoPara.LtCtl_Add(label13);
            tmpObjUltBritetoPara.LtCtl_Add(cmbPaperWidth);
            tmpObjUltBritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjUltBritetoPara);
            tmpObjUltBritetoPara.VisibleIsY = true;
            tmpObjUltBritetoPara.TheTitle = GlobalLangVar.SLang_All_00210335_11;
            tmpObjUltBritetoPara.TheHeight = comboBox7.Height;
            tmpObjUltBritetoPara.LtCtl_Clear();
            tmpObjUltBritetoPara.LtCtl_Add(lblAutoLineFeed);
            tmpObjUltBritetoPara.LtCtl_Add(comboBox7);
            tmpObjUltBritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjUltBritetoPara);
            tmpObjUltBritetoPara.VisibleIsY = true;
            tmpObjUltBritetoPara.TheTitle = GlobalLangVar.SLang_All_00210262_13;
            tmpObjUltBritetoPara.TheHeight = comboBox9.Height;
            tmpObjUltBritetoPara.LtCtl_Clear();
            tmpObjUltBritetoPara.LtCtl_Add(label16);
            tmpObjUltBritetoPara.LtCtl_Add(comboBox9);
            // Models that neither read nor write resolution hide the row and turn both flags off;
            // every other model gets both flags on.
            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_Resolution_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            {
                M_ToGet_Resolution = false;
                M_ToSet_Resolution = false;
                tmpObjUltBritetoPara.VisibleIsY = false;
            }
            else
            {
                M_ToGet_Resolution = true;
                M_ToSet_Resolution = true;
            }
            tmpObjUltBritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjUltBritetoPara);
            tmpObjUltBritetoPara.VisibleIsY = true;
            tmpObjUltBritetoPara.TheTitle = GlobalLangVar.SLang_All_00210220_11;
            tmpObjUltBritetoPara.TheHeight = comboBox10.Height;
            tmpObjUltBritetoPara.LtCtl_Clear();
            tmpObjUltBritetoPara.LtCtl_Add(label17);
            tmpObjUltBritetoPara.LtCtl_Add(comboBox10);
            // Model lists are searched with the name wrapped in commas, so only a whole
            // comma-separated entry matches: a model named A1 is not found through an entry A12.
            // The USB interface row is hidden for models in VirtualPortDisEnable_TP586, and
            // PARA_usb_interface_select is then neither read nor written.
            if (GlobalConst.VirtualPortDisEnable_TP586.Contains("," + printer.ModelName + ","))
            {
                tmpObjUltBritetoPara.VisibleIsY = false;
            }
            tmpObjUltBritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjUltBritetoPara);
            tmpObjUltBritetoPara.VisibleIsY = true;
            tmpObjUltBritetoPara.TheTitle = GlobalLangVar.SLang_All_00210130_11;
            tmpObjUltBritetoPara.TheHeight = cbxCommPort.Height;
            tmpObjUltBritetoPara.LtCtl_Clear();
            tmpObjUltBritetoPara.LtCtl_Add(label26);
            tmpObjUltBritetoPara.LtCtl_Add(cbxCommPort);
            // When the permission forbids setting the port, the row is hidden,
            // Act_FormSetting_TP585_Load_Part_1 disables cbxCommPort, and PARA_com_port_select is
            // skipped on both read and write.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_CommPort_SetIsN)
            {
                tmpObjUltBritetoPara.VisibleIsY = false;
            }
            tmpObjUltBritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjUltBritetoPara);
            tmpObjUltBritetoPara.VisibleIsY = true;
            tmpObjUltBritetoPara.TheTitle = GlobalLangVar.SLang_Pos_00010035_11;
            tmpObjUltBritetoPara.TheHeight = this.btnViewNoteInfo.Height;
            tmpObjUltBritetoPara.LtCtl_Clear();
            tmpObjUltBritetoPara.LtCtl_Add(this.btnViewNoteInfo);
            // The note-button row is visible only when GlobalUtilityVar.GSwitchProgrammer is set.
            if (GlobalUtilityVar.GSwitchProgrammer)
            {
                tmpObjUltBritetoPara.VisibleIsY = true;
            }
            else
            {
                tmpObjUltBritetoPara.VisibleIsY = false;
            }
            tmpObjUltBritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjUltBritetoPara);
            tmpObjUltBritetoPara.VisibleIsY = true;
            tmpObjUltBritetoPara.TheTitle = "";
            tmpObjUltBritetoPara.TheHeight = this.comboBox5.Height;
            tmpObjUltBritetoPara.LtCtl_Clear();
            tmpObjUltBritetoPara.LtCtl_Add(this.label14);
            tmpObjUltBritetoPara.LtCtl_Add(this.comboBox5);
            // The sound rows (comboBox5 here and comboBox8 below) and the power-button row
            // (comboBox12) show only for models whose mapped name is in SoundSetting or
            // PowerButtonSetting. btnOK_Click and button1_Click apply the same two tests before
            // touching PARA_buzzer_enable, PARA_Horn_Vol and PARA_PowerOn_Action.
            if (!GlobalCmnVar.ContainsBritetoName(
                     GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","),
                     GlobalConst.SoundSetting)
                )
            {
                tmpObjUltBritetoPara.VisibleIsY = false;
            }
            tmpObjUltBritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjUltBritetoPara);
            tmpObjUltBritetoPara.VisibleIsY = true;
            tmpObjUltBritetoPara.TheTitle = "";
            tmpObjUltBritetoPara.TheHeight = this.comboBox12.Height;
            tmpObjUltBritetoPara.LtCtl_Clear();
            tmpObjUltBritetoPara.LtCtl_Add(this.label27);
            tmpObjUltBritetoPara.LtCtl_Add(this.comboBox12);
            if (!GlobalCmnVar.ContainsBritetoName(
                     GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","),
                     GlobalConst.PowerButtonSetting)
                )
            {
                tmpObjUltBritetoPara.VisibleIsY = false;
            }
            tmpObjUltBritetoPara = new Obj_Ult_BritetoPara();
            M_ObjUltBritetoParaManage_pnlUserParaA.LtBritetoPara_Add(tmpObjUltBritetoPara);
            tmpObjUltBritetoPara.VisibleIsY = true;
            tmpObjUltBritetoPara.TheTitle = "";
            tmpObjUltBritetoPara.TheHeight = this.comboBox8.Height;
            tmpObjUltBritetoPara.LtCtl_Clear();
            tmpObjUltBritetoPara.LtCtl_Add(this.label19);
            tmpObjUltBritetoPara.LtCtl_Add(this.comboBox8);
            if (!GlobalCmnVar.ContainsBritetoName(
                     GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","),
                     GlobalConst.SoundSetting)
                )
            {
                tmpObjUltBritetoPara.VisibleIsY = false;
            }
            // SetShow_FormWidthOrOther_ParaSetDynamicA also checks GIsDebug itself, so in debug
            // mode the row visibility is not applied and the designer layout and size are kept.
            if (!GlobalUtilityVar.GIsDebug)
            {
                this.SetShow_FormWidthOrOther_ParaSetDynamicA(tmpfBritetoName);
            }
        }

        /// <summary>
        /// Page B shows only when the permission equals the IsY constant, and any other value hides
        /// it. Debug mode forces it visible regardless of the permission.
        /// </summary>
        public bool Get_tabpB_Visible()
        {
            bool rslt = true;
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9902010002__FormSetting_UserParaBVisible__Type != GlobalConstVar.CV_PmsRes_9902010002__FormSetting_TabBVisible__01_IsY)
            {
                rslt = false;
            }
            if (GlobalUtilityVar.GIsDebug)
            {
                rslt = true;
            }
            return rslt;
        }

        /// <summary>
        /// The factory page needs both GlobalDalnerixVar.IsFactory and its permission. Debug mode
        /// forces it visible.
        /// </summary>
        public bool Get_tabpFactory_Visible()
        {
            bool rslt = false;
            if (GlobalDalnerixVar.IsFactory && GlobalCmnDalnerixVar.CurrBriteto.Permission_9902010001_FormSetting_FactoryParaBVisible_Type == GlobalConstVar.CV_PmsRes_FormSetting_TabFactoryVisible_01_IsY)
            {
                rslt = true;
            }
            if (GlobalUtilityVar.GIsDebug)
            {
                rslt = true;
            }
            return rslt;
        }

        /// <summary>
        /// The buzzer page shows unless the mapped model name is in the buzzer not-supported list.
        /// The same list also stops the four-byte cut-buzzer value from being read or written.
        /// </summary>
        public bool Get_tabpUserParaBuzzer_Visible()
        {
            bool rslt = true;
            if (
                GlobalCmnVar.ContainsBritetoName(
                    GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","),
                    GlobalConst.FTN_Buzzer_AllPara_OfTemp1__SupportStyle__02_IsN
                )
               )
            {
                rslt = false;
            }
            return rslt;
        }

        /// <summary>
        /// The cutter page is hidden when the cut master switch permission is IsN. InitLanguage
        /// uses the same test to disable groupBox1 and groupBox9, and the read and write paths use
        /// it to skip cut enable, cut mode and cut buzzer.
        /// </summary>
        public bool Get_tabpUserParaCutter_Visible()
        {
            bool rslt = true;
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type == GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN)
            {
                rslt = false;
            }
            return rslt;
        }

        /// <summary>
        /// The communication page is hidden for models in the COM not-supported list. The
        /// individual UART fields are gated separately, each by its own list, in InitLanguage,
        /// btnOK_Click and button1_Click.
        /// </summary>
        public bool Get_tabpUserParaComm_Visible()
        {
            bool rslt = true;
            if (
                GlobalCmnVar.ContainsBritetoName(
                    GlobalCmnDalnerixVar.ModelName2ModelName("," + printer.ModelName + ","),
                    GlobalConst.FTN_Com_AllPara_OfTemp1__SupportStyle__02_IsN
                )
               )
            {
                rslt = false;
            }
            return rslt;
        }

        public void InitLanguage()
        {
            bool tmpVisible_B = this.Get_tabpB_Visible();
            bool tmpVisible_Factory = this.Get_tabpFactory_Visible();
            bool tmpVisible_Buzzer = this.Get_tabpUserParaBuzzer_Visible();
            bool tmpVisible_Cutter = this.Get_tabpUserParaCutter_Visible();
            bool tmpVisible_Comm = this.Get_tabpUserParaComm_Visible();
            String tmpStr = "";
            this.Text = GlobalDalnerixVar.TrimPreLangStrFromTitle1(this.Text);
            this.btnViewNoteInfo.Text = GlobalLangVar.SLang_Pos_00010035_11;
            this.btnGet.Text = GlobalLangVar.SLang_All_00210102_11;
            this.btnOK.Text = GlobalLangVar.SLang_All_00210102_16;
            this.tabpUserParaA.Text = GlobalLangVar.SLang_All_00210091_11;
            // Tab A, page B and the factory page all get the same caption string.
            this.tabpB.Text = GlobalLangVar.SLang_All_00210091_11;
            this.tabpFactory.Text = GlobalLangVar.SLang_All_00210091_11;
            if (!tmpVisible_B)
            {
                GlobalCmnVar.SetTabControlPageVisible(this.tabcA, this.tabpB, false);
            }
            if (!tmpVisible_Factory)
            {
                GlobalCmnVar.SetTabControlPageVisible(this.tabcA, this.tabpFactory, false);
            }
            if (!tmpVisible_Buzzer)
            {
                GlobalCmnVar.SetTabControlPageVisible(this.tabcA, this.tabpUserParaBuzzer, false);
            }
            if (!tmpVisible_Cutter)
            {
                GlobalCmnVar.SetTabControlPageVisible(this.tabcA, this.tabpUserParaCutter, false);
            }
            if (!tmpVisible_Comm)
            {
                GlobalCmnVar.SetTabControlPageVisible(this.tabcA, this.tabpUserParaComm, false);
            }
            tmpStr = GlobalLangVar.SLang_All_00210191_54;
            tmpStr = GlobalCmnVar.StringFullReplace(tmpStr, "{0}", GlobalLangVar.SLang_All_00210191_14);
            this.tabpUserParaComm.Text = tmpStr;
            this.groupBox5.Text = "";
            // The language page takes groupBox7's designer caption as its tab title before that
            // caption is cleared, so these two lines must stay in this order.
            this.tabpUserParaLangAndCharConfig.Text = groupBox7.Text;
            this.groupBox7.Text = "";

            this.tabpUserParaCutter.Text = GlobalLangVar.SLang_All_00210305_11;
            this.tabpUserParaBuzzer.Text = GlobalLangVar.SLang_All_00210304_11;
            this.groupBox6.Text = "";
            this.lblSavePaperBack.Text = GlobalLangVar.SLang_All_00210114_11 + GlobalLangVar.SLang_All_00010002_11;
            this.ToDoRead_SavePaperBack = false;
            this.ToDoWrite_SavePaperBack = false;
            tmpStr = "";
            // Save-paper is editable, read and written only when the permission grants both read
            // and write and GlobalDalnerixVar.IsFactory is set. In every other case the combo box
            // is disabled, both flags stay false, and the support box shows the other status text.
            if(
                GlobalCmnDalnerixVar.CurrBriteto.Permission_0132000001__SavePaperBack_GetAndSet__Type == GlobalConstVar.CV_PmsRes_0132000001__SavePaperBack_GetAndSet__01_RIsY_WIsY)
            {
                if(GlobalDalnerixVar.IsFactory)
                {
                    tmpStr = GlobalLangVar.SLang_All_00010024_11;
                    this.cmbSavePaperBack.Enabled = true;
                    this.ToDoRead_SavePaperBack = true;
                    this.ToDoWrite_SavePaperBack = true;
                }
                else
                {
                    tmpStr = GlobalLangVar.SLang_All_00010023_11;
                    this.cmbSavePaperBack.Enabled = false;
                }
            }
            else
            {
                tmpStr = GlobalLangVar.SLang_All_00010023_11;
                this.cmbSavePaperBack.Enabled = false;
            }
            this.txtSupport_SavePaperBack.Text = tmpStr;
            // The save-paper and Chinese-mode item lists come from dictionaries that CurrBriteto
            // supplies. btnOK_Click and button1_Click fetch the same dictionaries again to convert
            // between a caption and its parameter value, so the captions here must match them.
            this.cmbSavePaperBack.Items.Clear();
            Dictionary<string, string> tmpDictRslt3 = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetSavePaperBackInfo(ref tmpDictRslt3);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(tmpDictRslt3, cmbSavePaperBack);
            this.cmbChineseMode.Items.Clear();
            Dictionary<string, string> tmpDictRslt4 = new Dictionary<string, string>();
            GlobalCmnDalnerixVar.CurrBriteto.GetChineseModeInfo(ref tmpDictRslt4);
            GlobalCmnDalnerixVar.SetComboBoxItemsByDict(tmpDictRslt4, cmbChineseMode);
            ToDoRead_StartPageprtPosition = false;
            ToDoWrite_StartPageprtPosition = false;
            this.lblStartPageprtPosition.Text = GlobalLangVar.SLang_All_00210124_11 + GlobalLangVar.SLang_All_00010002_11;
            // The support text starts as the range, e.g. "0~18" followed by a localized suffix,
            // and then gets a status in parentheses depending on permission and factory mode.
            tmpStr = StartPageprtPosition_ValueMin.ToString() + "~" + StartPageprtPosition_ValueMax.ToString() + GlobalLangVar.SLang_All_00210105_11;
            if (
                GlobalCmnDalnerixVar.CurrBriteto.Permission_0131000001__StartPageprtPosition_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0131000001__StartPageprtPosition_SupportStyle__01_IsY)
            {
                if (GlobalDalnerixVar.IsFactory)
                {
                    tmpStr = tmpStr + " (" + GlobalLangVar.SLang_All_00010024_11 + ")";
                    this.txtStartPageprtPosition.Enabled = true;
                    ToDoRead_StartPageprtPosition = true;
                    ToDoWrite_StartPageprtPosition = true;
                }
                else
                {
                    tmpStr = tmpStr + " (" + GlobalLangVar.SLang_All_00010023_11 + ")";
                    this.txtStartPageprtPosition.Enabled = false;
                }
            }
            else
            {
                tmpStr = tmpStr + " (" + GlobalLangVar.SLang_All_00010023_11 + ")";
                this.txtStartPageprtPosition.Enabled = false;
            }
            this.txtSupport_StartPageprtPosition.Text = tmpStr;
            this.lblFeedAfterPrint.Text = GlobalLangVar.SLang_All_00210122_11 + GlobalLangVar.SLang_All_00010002_11;
            // Feed after print has the range 0~21 and depends on its permission alone. After the
            // status, one more suffix is appended: another localized string with "0" substituted
            // for {0}.
            tmpStr = FeedAfterPrint_ValueMin.ToString() + "~" + FeedAfterPrint_ValueMax.ToString() + GlobalLangVar.SLang_All_00210105_11;
            ToDoRead_FeedAfterPrint = false;
            ToDoWrite_FeedAfterPrint = false;
            if (
                GlobalCmnDalnerixVar.CurrBriteto.Permission_0136000001__FeedAfterPrint_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0136000001__FeedAfterPrint_SupportStyle__01_IsY)
            {
                tmpStr = tmpStr + " (" + GlobalLangVar.SLang_All_00010024_11 + ")";
                this.txtFeedAfterPrint.Enabled = true;
                ToDoRead_FeedAfterPrint = true;
                ToDoWrite_FeedAfterPrint = true;

            }
            else
            {
                tmpStr = tmpStr + " (" + GlobalLangVar.SLang_All_00010023_11 + ")";
                this.txtFeedAfterPrint.Enabled = false;

            }
            tmpStr = tmpStr + " (" + GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210123_11, "{0}", "0") + ")";
            this.txtSupport_FeedAfterPrint.Text = tmpStr;
            // Each UART field is disabled and cleared for models in its own not-supported list.
            // btnOK_Click and button1_Click test the same list, so a cleared field is never parsed
            // or sent.
            if ( GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComBaudRate_GetAndSetStyle__04_RIsN_WIsN_SupportIsN)  )
            {
                this.cmbBaudRate.Enabled = false;
                this.cmbBaudRate.SelectedIndex = -1;
            }
            else
            {
                this.cmbBaudRate.Enabled = true;
            }
            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComDataBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            {
                this.cmbDataLength.Enabled = false;
                this.cmbDataLength.SelectedIndex = -1;
            }
            else
            {
                this.cmbDataLength.Enabled = true;
            }
            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComStopBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            {
                this.comboBox6.Enabled = false;
                this.comboBox6.SelectedIndex = -1;
            }
            else
            {
                this.comboBox6.Enabled = true;
            }
            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComParityCheck_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            {
                this.cmbParitySelecttion.Enabled = false;
                this.cmbParitySelecttion.SelectedIndex = -1;
            }
            else
            {
                this.cmbParitySelecttion.Enabled = true;
            }
            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComFlowControl_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
            {
                this.cmbHandshaking.Enabled = false;
                this.cmbHandshaking.SelectedIndex = -1;
            }
            else
            {
                this.cmbHandshaking.Enabled = true;
            }
            // comboBox9 is disabled only when resolution is neither read nor written.
            if (!M_ToGet_Resolution && !M_ToSet_Resolution)
            {
                this.comboBox9.Enabled = false;
                this.comboBox9.SelectedIndex = -1;
            }
            else
            {
                this.comboBox9.Enabled = true;
            }
            // The buzzer switch and the buzzer volume each follow their own model list; the extra
            // braces around the volume test only form a block.
            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN))
            {
                this.checkBox3.Enabled = false;
            }
            else
            {
                this.checkBox3.Enabled = true;
            }
            {
                if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN))
                {
                    this.comboBox4.Enabled = false;
                    this.comboBox4.SelectedIndex = -1;
                }
                else
                {
                    this.comboBox4.Enabled = true;
                }
            }
            // Without the cut master switch, both the cut group and the buzzer group are disabled,
            // in addition to the cutter tab being hidden.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type == GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN)
            {
                this.groupBox1.Enabled = false;
                this.groupBox9.Enabled = false;
            }
            // Models in this list get print-density captions from CurrBriteto; all other models
            // get four entries keyed and valued "1" to "4". The read path turns the printer's
            // value into a caption through M_DictPrintDensity, and btnOK_Click turns the caption
            // back, so this dictionary and comboBox1's items must stay in step.
            if (GlobalConst.FTN_UseGetPrintDensityInfoStyle__01_UseIsY.Contains("," + printer.ModelName + ","))
            {
                GlobalCmnDalnerixVar.CurrBriteto.GetPrintDensityInfo(ref M_DictPrintDensity);
                GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPrintDensity, comboBox1);
            }
            else
            {
                Dictionary<string, string>.ValueCollection tmpValueColl = null;
                tmpValueColl = this.M_DictPrintDensity.Values;
                foreach (string x in tmpValueColl)
                {
                    this.M_DictPrintDensity.Remove(x);
                }
                for(int i = 1; i <= 4; ++i)
                {
                    this.M_DictPrintDensity.Add(i.ToString(), i.ToString());
                }
                GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPrintDensity, comboBox1);
            }
            this.checkBox1.Text = GlobalLangVar.SLang_All_00210333_11;
            this.grpCutPaperPower.Text = GlobalLangVar.SLang_All_00210334_11;
            this.lblAutoLineFeed.Text = GlobalLangVar.SLang_All_00210335_11 + GlobalLangVar.SLang_All_00010002_11;
        }

        /// <summary>
        /// Disables and clears the Arabic and Vietnamese distortion fields when unsupported. It
        /// sets both switch check boxes to checked, then clears each one whose debug flag reports
        /// yes. This runs first in the constructor, before the row lists are built.
        /// </summary>
        public void Init1()
        {
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0133000001__ArabicCharacterDistortion_SupportType == GlobalConstVar.CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__02_IsN)
            {
                this.comboBox2.SelectedIndex = -1;
                this.comboBox2.Enabled = false;
            }
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0134000001__VietnameseDistortion_SupportType == GlobalConstVar.CV_PmsRes_0134000001__VietnameseDistortion_SupportType__02_IsN)
            {
                this.comboBox11.SelectedIndex = -1;
                this.comboBox11.Enabled = false;
            }
            this.chkGetSwitchOfAll.Checked = true;
            this.chkSetSwitchOfAll.Checked = true;
            if (GlobalUtilityVar.IsDbgF1OfReal_GetSwitchOfAll_IsY())
            {
                this.chkGetSwitchOfAll.Checked = false;
            }
            if (GlobalUtilityVar.IsDbgF1OfReal_SetSwitchOfAll_IsY())
            {
                this.chkSetSwitchOfAll.Checked = false;
            }
        }

        /// <summary>
        /// Copy of the printer's ModelName taken in the constructor. The ContainsBritetoName checks
        /// for UART, buzzer, resolution and font features use it, while other checks rebuild the
        /// name from printer.ModelName.
        /// </summary>
        private String M_BritetoName = "";

        private byte[] bR = new byte[1];

        private byte paraArea = 1;

        /// <summary>
        /// Caption-to-value map behind comboBox1, filled in InitLanguage and used by both the read
        /// and write paths.
        /// </summary>
        private Dictionary<string, string> M_DictPrintDensity = new Dictionary<string, string>();

        int LanguageModel_Index_MultipleLanguages = 1;
        /// <summary>
        /// Cleared while the read path sets cmbLanguageModel, so that
        /// comboBox3_SelectedIndexChanged does not enable or default-select cmbChineseMode during a
        /// read; a finally block sets it back to true.
        /// </summary>
        bool cmbLanguageModel_SelectedIndexChanged_Flag = true;
        /// <summary>
        /// Upper bounds in text-box units. The printer stores eight times these values, so 18 and
        /// 21 become 144 and 168 when sent.
        /// </summary>
        int StartPageprtPosition_ValueMax = 18;
        int FeedAfterPrint_ValueMax = 21;

        /// <summary>
        /// Row managers for the first tab page and the language page. They are created as field
        /// initializers, before the constructor body, so the constructor's call to
        /// InitLanguage_SetShow can fill them.
        /// </summary>
        private Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaA = new Obj_Ult_BritetoParaManage();
        private Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaLangAndCharConfig = new Obj_Ult_BritetoParaManage();
        /// <summary>
        /// Builds the controls and binds the printer and its command key, then runs setup in a
        /// fixed order. Font support comes first because InitLanguage_SetShow reads isSetFont; then
        /// Init1; then InitLanguage_SetShow, which sets the resolution flags; then InitLanguage,
        /// which reads them; and finally the port and USB lists. The first parameter read starts
        /// from the Load event, not from here.
        /// </summary>
        public FormSetting_TP585(BasePrinter briteto)
        {
            this.InitializeComponent();
            this.printer = briteto;
            this.commandKey = new Command_Key(briteto);
            M_BritetoName = briteto.ModelName;
            // paraArea is 0 when GlobalConst.IsFactory is set and 1 otherwise, and it is the first
            // argument of every GetVal and SetValResult call in this form. When it is 0,
            // btnOK_Click also sends PARA_unlock_para before writing. Tab and field gating
            // elsewhere in this form reads GlobalDalnerixVar.IsFactory, a different flag.
            this.paraArea = (byte)(GlobalConst.IsFactory ? 0 : 1);

            // For models in either font list, the font row is used only when CheckVersionESC
            // returns false for the given version. When a name is in both lists, the TP585LFont
            // result, assigned second, is the one kept.
            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.PICCOFont))
                this.isSetFont = !this.printer.CheckVersionESC("2.00.00");

            if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.TP585LFont))
                this.isSetFont = !this.printer.CheckVersionESC("2.00.08");

            this.Init1();
            this.InitLanguage_SetShow(briteto.ModelName);
            this.InitLanguage();
            Act_FormSetting_TP585_Load_Part_1();
        }
        
        /// <summary>
        /// Fills the USB-interface and port lists. comboBox10 gets two localized entries, and their
        /// positions 0 and 1 are the values read and written for PARA_usb_interface_select.
        /// </summary>
        private void Act_FormSetting_TP585_Load_Part_1()
        {
            //USB
            this.comboBox10.Enabled = true;
            this.comboBox10.Items.Clear();
            this.comboBox10.Items.Add(GlobalCmnVar.GetLangStr("USBSet_USB"));
            this.comboBox10.Items.Add(GlobalCmnVar.GetLangStr("USBSet_VirtualCom"));

            // The generic port list pairs the COM caption with value 1 and the Bluetooth caption
            // with value 0, and btnOK_Click sends the selected item's Value. For
            // PortSetting_TP585L models the list is replaced below by two plain strings; there,
            // position 0 is sent as 4 and position 1 as 10.
            this.cbxCommPort.Items.Clear();
            FormSetting_TP585.ComboBoxItem objCmbBoxItem = new FormSetting_TP585.ComboBoxItem();//新建一个ComboBoxItem的对象
            objCmbBoxItem.Value = 1;
            objCmbBoxItem.Text = BRITETO.Printer.PrinterConfigure.ResourceMine.ComTitle;
            this.cbxCommPort.Items.Add(objCmbBoxItem);

            objCmbBoxItem = new FormSetting_TP585.ComboBoxItem();//新建一个ComboBoxItem的对象
            objCmbBoxItem.Value = 0;
            objCmbBoxItem.Text = BRITETO.Printer.PrinterConfigure.ResourceMine.BtTitle;
            this.cbxCommPort.Items.Add(objCmbBoxItem);
            GlobalDalnerixVar.SetComboBoxItems(cmbHandshaking, GlobalDalnerixVar.Handshaking_Captions);
            if (!GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_CommPort_SetIsN)
            {
                this.cbxCommPort.Enabled = true;
            }
            else
            {
                this.cbxCommPort.Enabled = false;
            }

            if (GlobalConst.PortSetting_TP585L.Contains("," + this.printer.ModelName + ","))
            {
                this.cbxCommPort.Items.Clear();
                this.cbxCommPort.Items.Add(GlobalLangVar.SLang_All_00240513_05);
                this.cbxCommPort.Items.Add(GlobalLangVar.SLang_All_00240513_06);
            }

            // Every branch of this chain assigns the same value, so the button ends up visible
            // whatever the permissions are.
            this.btnViewNoteInfo.Visible = true;
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_CommPort_SetIsN)
            {
                this.btnViewNoteInfo.Visible = true;
            }
            else if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type == GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN)
            {
                this.btnViewNoteInfo.Visible = true;
            }
            else if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0133000001__ArabicCharacterDistortion_SupportType == GlobalConstVar.CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__02_IsN)
            {
                this.btnViewNoteInfo.Visible = true;
            }
            else if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0134000001__VietnameseDistortion_SupportType == GlobalConstVar.CV_PmsRes_0134000001__VietnameseDistortion_SupportType__02_IsN)
            {
                this.btnViewNoteInfo.Visible = true;
            }               
        }

        /// <summary>
        /// Runs before the form is first displayed, after the constructor. It picks the cut-mode
        /// radio set for the model, hides the horn volume for PortSetting_TP586 models, then arms
        /// the deferred read. For NewCutterMode models the eight 0x04–0x07 radios are shown and
        /// radioButton1 and radioButton4 are hidden; other models get the reverse.
        /// </summary>
        private void FormSetting_TP585_Load(object sender, EventArgs e)
        {
            if (GlobalConst.NewCutterMode.Contains("," + printer.ModelName + ","))
            {
                this.radioButton7.Visible = this.radioButton8.Visible = this.radioButton9.Visible = this.radioButton10.Visible =
                this.radioButton11.Visible = this.radioButton12.Visible = this.radioButton13.Visible = this.radioButton14.Visible = true;
                this.radioButton1.Visible = this.radioButton4.Visible = false;
            }
            else
            {
                this.radioButton7.Visible = this.radioButton8.Visible = this.radioButton9.Visible = this.radioButton10.Visible =
                this.radioButton11.Visible = this.radioButton12.Visible = this.radioButton13.Visible = this.radioButton14.Visible = false;
                this.radioButton1.Visible = this.radioButton4.Visible = true;
            }

            // comboBox5_SelectedIndexChanged checks the same list, so later changes to comboBox5
            // keep the horn volume hidden for these models.
            if (GlobalConst.PortSetting_TP586.Contains("," + printer.ModelName + ","))
            {
                this.label19.Visible = comboBox8.Visible = false;
                this.comboBox5.Enabled = false;
            }
            Act_DoRead();
        }

        /// <summary>
        /// Only arms tmGet; the read itself runs in tmGet_Tick once the message loop handles the
        /// timer. The finally block re-enables btnGet right after disabling it, so the button is
        /// not held disabled while the read is pending.
        /// </summary>
        private void Act_DoRead()
        {
            try
            {
                this.btnGet.Enabled = false;
                this.tmGet.Enabled = true;
            }
            finally
            {
                this.btnGet.Enabled = true;
            }
        }

        private bool CheckData()
        {
            bool rslt = false;
            string tmpMsg = "";
            bool tmpIsDialogResultOk = false;
            int tmpP1Int32 = 0;
            int tmpP2Int32 = 0;
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0131000001__StartPageprtPosition_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0131000001__StartPageprtPosition_SupportStyle__01_IsY
                && ToDoWrite_StartPageprtPosition)
            {
                rslt = int.TryParse(txtStartPageprtPosition.Text, out tmpP1Int32);
                if (!rslt)
                {
                    tmpMsg = GlobalLangVar.SLang_All_00010021_11;
                    tmpMsg = GlobalCmnVar.StringFullReplace(tmpMsg, "{0}", GlobalLangVar.SLang_All_00210124_11);
                    tmpMsg = GlobalCmnVar.StringFullReplace(tmpMsg, "{1}", StartPageprtPosition_ValueMin.ToString());
                    tmpMsg = GlobalCmnVar.StringFullReplace(tmpMsg, "{2}", StartPageprtPosition_ValueMax.ToString());
                    GlobalCmnVar.ShowDefMsg(tmpMsg);
                    return tmpIsDialogResultOk;
                }
                else
                {
                    if (tmpP1Int32 < StartPageprtPosition_ValueMin || tmpP1Int32 > StartPageprtPosition_ValueMax)
                    {
                        tmpMsg = GlobalLangVar.SLang_All_00010021_11;
                        tmpMsg = GlobalCmnVar.StringFullReplace(tmpMsg, "{0}", GlobalLangVar.SLang_All_00210124_11);
                        tmpMsg = GlobalCmnVar.StringFullReplace(tmpMsg, "{1}", StartPageprtPosition_ValueMin.ToString());
                        tmpMsg = GlobalCmnVar.StringFullReplace(tmpMsg, "{2}", StartPageprtPosition_ValueMax.ToString());
                        GlobalCmnVar.ShowDefMsg(tmpMsg);
                        return tmpIsDialogResultOk;
                    }
                }
            }
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0136000001__FeedAfterPrint_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0136000001__FeedAfterPrint_SupportStyle__01_IsY
                && ToDoWrite_FeedAfterPrint)
            {
                rslt = int.TryParse(txtFeedAfterPrint.Text, out tmpP2Int32);
                if (!rslt)
                {
                    tmpMsg = GlobalLangVar.SLang_All_00010021_11;
                    tmpMsg = GlobalCmnVar.StringFullReplace(tmpMsg, "{0}", GlobalLangVar.SLang_All_00210122_11);
                    tmpMsg = GlobalCmnVar.StringFullReplace(tmpMsg, "{1}", FeedAfterPrint_ValueMin.ToString());
                    tmpMsg = GlobalCmnVar.StringFullReplace(tmpMsg, "{2}", FeedAfterPrint_ValueMax.ToString());
                    GlobalCmnVar.ShowDefMsg(tmpMsg);
                    return tmpIsDialogResultOk;
                }
                else
                {
                    if (tmpP2Int32 < FeedAfterPrint_ValueMin || tmpP2Int32 > FeedAfterPrint_ValueMax)
                    {
                        tmpMsg = GlobalLangVar.SLang_All_00010021_11;
                        tmpMsg = GlobalCmnVar.StringFullReplace(tmpMsg, "{0}", GlobalLangVar.SLang_All_00210122_11);
                        tmpMsg = GlobalCmnVar.StringFullReplace(tmpMsg, "{1}", FeedAfterPrint_ValueMin.ToString());
                        tmpMsg = GlobalCmnVar.StringFullReplace(tmpMsg, "{2}", FeedAfterPrint_ValueMax.ToString());
                        GlobalCmnVar.ShowDefMsg(tmpMsg);
                        return tmpIsDialogResultOk;
                    }
                }
            }
            tmpIsDialogResultOk = true;
            return tmpIsDialogResultOk;
        }

        /// <summary>
        /// Writes the form's values to the printer in a fixed order, then saves the parameter zone.
        /// The port is opened here only if it was closed, and finally closes it only in that case.
        /// rslt carries through the sequence: most steps run only while it is still true, so a
        /// failed write skips most later ones and leads to the failure message instead of the save.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string tmpStr = "";
            bool rslt = false;
            int tmpIntC = 0;
            short tmpShtP = 0;
            string tmpStrH2ADynpt = "";
            string tmpP1Str = "";
            rslt = CheckData();
            if (!rslt)
            {
                return;
            }

            // Remembers whether the caller already had the port open, so a port left open by the
            // caller is not closed in finally.
            bool preIsPortOpen = printer.IsPortOpen;

            try
            {
                if (!preIsPortOpen)
                    printer.OpenPort();

                if (this.paraArea == GlobalConstVar.Area_0_Factory)
                {
                    this.commandKey.DoActive(PrinterGDS.PARA_unlock_para);
                }
                // tmpRuningStatusIsNormal is always true here, so the block below always runs.
                bool tmpRuningStatusIsNormal = true;
                if (tmpRuningStatusIsNormal)
                {
                    if (rslt && GlobalCmnDalnerixVar.CurrBriteto.Permission_0133000001__ArabicCharacterDistortion_SupportType != GlobalConstVar.CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__02_IsN)
                    {
                        rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_arabic_print_mode, (byte)this.comboBox2.SelectedIndex);
                    }
                    if (GlobalCmnVar.ContainsBritetoName(
                            GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","),
                            GlobalConst.SoundSetting)
                       )
                    {
                        // comboBox5 index 1 sends 0 and any other index sends 1, matching the
                        // read, where 1 selects index 0. Horn volume is sent as index plus one,
                        // e.g. index 2 sends 3. PARA_buzzer_enable is written again later from
                        // checkBox3 for models outside the buzzer-switch not-supported list.
                        rslt = rslt && this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_buzzer_enable, (byte)this.comboBox5.SelectedIndex == 1 ? 0 : 1);
                        rslt = rslt && this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_Horn_Vol, (byte)this.comboBox8.SelectedIndex + 1);
                    }
                    if (GlobalCmnVar.ContainsBritetoName(
                            GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","),
                            GlobalConst.PowerButtonSetting)
                       )
                    {
                        rslt = rslt && this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_PowerOn_Action, (byte)(comboBox12.SelectedIndex));
                    }
                    //Vietnam
                    if (rslt && GlobalCmnDalnerixVar.CurrBriteto.Permission_0134000001__VietnameseDistortion_SupportType != GlobalConstVar.CV_PmsRes_0134000001__VietnameseDistortion_SupportType__02_IsN)
                    {
                        rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_vietnamese, (byte)this.comboBox11.SelectedIndex);
                    }
                    if (rslt)
                    {
                        // The density caption is mapped back to its value through
                        // M_DictPrintDensity. The write happens only when the lookup sets tmpIntC
                        // to 1; otherwise density is skipped and rslt is left unchanged.
                        tmpP1Str = this.comboBox1.Text;
                        tmpStr = GlobalCmnDalnerixVar.DictCaption2Value(tmpP1Str, this.M_DictPrintDensity, ref tmpIntC);
                        if (tmpIntC == 1)
                        {
                            rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_print_density, byte.Parse(tmpStr));
                        }
                    }
                    if (rslt)
                    {
                        // Choosing the CJK entry sends chinese_mode 1, then the encoding looked up
                        // from cmbChineseMode's caption; any other entry sends 0 and no encoding.
                        if (this.cmbLanguageModel.SelectedIndex == LanguageModel_Index_ChineseJapaneseKorean)
                        {
                            rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_chinese_mode, (byte)1);
                            if(rslt)
                            {
                                Dictionary<string, string> tmpDictRslt2 = new Dictionary<string, string>();
                                GlobalCmnDalnerixVar.CurrBriteto.GetChineseModeInfo(ref tmpDictRslt2);
                                string tmpP99991 = this.cmbChineseMode.Text;
                                tmpStr = GlobalCmnDalnerixVar.DictCaption2Value(this.cmbChineseMode.Text , tmpDictRslt2, ref tmpIntC);
                                if (tmpIntC == 1)
                                {
                                    rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_select_encode, byte.Parse(tmpStr.ToString()));
                                }
                            }

                        }
                        else
                        {
                            rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_chinese_mode, (byte)0);
                        }
                    }
                    if (rslt)
                    {
                        // The width is taken from the three characters at positions 5 to 7 of the
                        // selected caption and parsed as a number. A shorter caption or non-digits
                        // there throw, the outer catch shows the message, and the save step is not
                        // reached.
                        rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_print_width, short.Parse(this.cmbPaperWidth.Text.Substring(5, 3)));
                    }
                    if (!GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComBaudRate_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
                    {
                        if (rslt)
                        {
                            // Baud rate and data bits are parsed from the combo text, and stop
                            // bits and parity are sent as the selected index. Flow control is
                            // mapped from index to value through the Handshaking tables and
                            // written only when that mapping sets tmpIntC to 1.
                            rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_uart_baudrate, int.Parse(this.cmbBaudRate.Text));
                        }
                    }
                    if (!GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComDataBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
                    {
                        if (rslt)
                        {
                            rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_uart_databits, byte.Parse(this.cmbDataLength.Text));
                        }
                    }
                    if (!GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComStopBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
                    {
                        if (rslt)
                        {
                            rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_uart_stopbits, (byte)comboBox6.SelectedIndex);
                        }
                    }
                    if (!GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComParityCheck_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
                    {
                        if (rslt)
                        {
                            rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_uart_parity, (byte)this.cmbParitySelecttion.SelectedIndex);
                        }
                    }
                    if (!GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComFlowControl_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
                    {
                        if (rslt)
                        {
                            tmpStrH2ADynpt = GlobalDalnerixVar.ItemIndex2ItemValue(cmbHandshaking.SelectedIndex, GlobalDalnerixVar.Handshaking_Values, GlobalDalnerixVar.Handshaking_ItemIndexs, ref tmpIntC);
                            if(tmpIntC == 1)
                            {
                                rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_uart_flow_mode, (byte)System.Convert.ToInt32(tmpStrH2ADynpt));
                            }
                        }
                    }

                    if (rslt)
                    {
                        // Models in CodePageKey_322 use a different parameter key for the code
                        // page. The byte comes from GetCodeTableIndex given the caption; the read
                        // path calls it the other way round, with an empty caption and the value.
                        if (GlobalConst.CodePageKey_322.Contains("," + printer.ModelName + ","))
                        {
                            rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_character_code_page_2, byte.Parse(this.printer.GetCodeTableIndex(cmbCodepage.Text, "")));
                        }
                        else
                        {
                            rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_character_code_page, byte.Parse(this.printer.GetCodeTableIndex(cmbCodepage.Text, "")));
                        }
                            
                    }
                    if (rslt)
                    {
                        rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_international_character, (byte)this.cmbInternatCharSet.SelectedIndex);
                    }
                    if (rslt)
                    {

                        //Cut
                        //Switch
                        if (rslt && GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type != GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN)
                        {
                            // Cut enable is written as 1 or 0 from checkBox1. The mode parameters
                            // are written only while cut is enabled, which matches
                            // checkBox1_CheckedChanged disabling both radio groups otherwise.
                            rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_cut_enable, this.checkBox1.Checked ? 1 : 0);
                        }
                        //Mode
                        if (
                            rslt 
                            && GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type != GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN
                            && this.checkBox1.Checked
                            )
                        {
                            // NewCutterMode models encode each group as one byte: the default
                            // button sends 0x00, and the four extra buttons send 0x04 to 0x07 in
                            // order, e.g. radioButton9 sends 0x06 and radioButton13 sends 0x06 for
                            // power-on. If no button in a group is checked, 0x00 is sent. rslt
                            // keeps the result of the later of the two writes.
                            if (GlobalConst.NewCutterMode.Contains("," + this.printer.ModelName + ","))
                            {
                                byte tmpCutModeTypeByte = 0x00;
                                if (this.radioButton2.Checked)
                                {
                                    tmpCutModeTypeByte = 0x00;
                                }
                                else if (this.radioButton7.Checked)
                                {
                                    tmpCutModeTypeByte = 0x04;
                                }
                                else if (this.radioButton8.Checked)
                                {
                                    tmpCutModeTypeByte = 0x05;
                                }
                                else if (this.radioButton9.Checked)
                                {
                                    tmpCutModeTypeByte = 0x06;
                                }
                                else if (this.radioButton10.Checked)
                                {
                                    tmpCutModeTypeByte = 0x07;
                                }
                                rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_act_after_cover_in, tmpCutModeTypeByte);
                                tmpCutModeTypeByte = 0x00;
                                if (this.radioButton3.Checked)
                                {
                                    tmpCutModeTypeByte = 0x00;
                                }
                                else if (this.radioButton11.Checked)
                                {
                                    tmpCutModeTypeByte = 0x04;
                                }
                                else if (this.radioButton12.Checked)
                                {
                                    tmpCutModeTypeByte = 0x05;
                                }
                                else if (this.radioButton13.Checked)
                                {
                                    tmpCutModeTypeByte = 0x06;
                                }
                                else if (this.radioButton14.Checked)
                                {
                                    tmpCutModeTypeByte = 0x07;
                                }
                                rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_power_on_action, tmpCutModeTypeByte);

                            }
                            else
                            {
                                // Older cutters take two on/off values: radioButton1 for the cover
                                // cut and radioButton4 for the cut at power-on.
                                if (rslt)
                                {
                                    rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_cover_cut, this.radioButton1.Checked ? 1 : 0);
                                }
                                if (rslt)
                                {
                                    rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_poweron_cut, this.radioButton4.Checked ? 1 : 0);
                                }
                            }
                        }
                    }
                    if (rslt)
                    {
                        rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_auto_line_feed, (byte)this.comboBox7.SelectedIndex);
                    }
                    if (rslt && GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type != GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN && !GlobalCmnVar.ContainsBritetoName(
                            GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","),
                            GlobalConst.FTN_Buzzer_AllPara_OfTemp1__SupportStyle__02_IsN)
                       )
                    {
                        // The cut buzzer is one four-byte value: switch, beep count, beep time and
                        // pause time, in that order. byte.Parse needs each box to hold 0~255;
                        // CheckValue keeps them at 1~255 for the count and 1~64 for the two times
                        // when focus leaves a box.
                        byte[] tmpBytesCutBuzzer = new byte[4];
                        tmpBytesCutBuzzer[0] = (byte)(this.checkBox2.Checked ? 1 : 0);
                        tmpBytesCutBuzzer[1] = byte.Parse(this.txtBeepTimes.Text);
                        tmpBytesCutBuzzer[2] = byte.Parse(this.txtBeepingTime.Text);
                        tmpBytesCutBuzzer[3] = byte.Parse(this.txtTimeForStopBeeping.Text);
                        rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_cut_buzzer_enable, tmpBytesCutBuzzer);
                    }
                    // Resolution is sent as the comboBox9 index only when InitLanguage_SetShow set
                    // M_ToSet_Resolution.
                    if (this.M_ToSet_Resolution)
                    {
                        if (rslt)
                        {
                            rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_dpi, (byte)this.comboBox9.SelectedIndex);
                        }
                    }

                    //USB
                    if (rslt && !GlobalConst.VirtualPortDisEnable_TP586.Contains("," + printer.ModelName + ","))
                    {
                        rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_usb_interface_select, (byte)this.comboBox10.SelectedIndex);
                    }
                    // PortSetting_TP585L models send 4 for position 0 and 10 for position 1. Other
                    // models send the selected ComboBoxItem's Value, and nothing is sent when no
                    // item is selected.
                    if (rslt && !GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_CommPort_SetIsN)
                    {
                        if (GlobalConst.PortSetting_TP585L.Contains("," + this.printer.ModelName + ","))
                        {
                            rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_com_port_select, (this.cbxCommPort.SelectedIndex == 0 ? (byte)4 : (byte)10));
                        }
                        else if (this.cbxCommPort.SelectedItem != null)
                        {
                            FormSetting_TP585.ComboBoxItem tmpComboBoxItem = this.cbxCommPort.SelectedItem as FormSetting_TP585.ComboBoxItem;
                            rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_com_port_select, (byte)tmpComboBoxItem.Value);
                        }
                    }
                    if (!GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN))
                    {
                        if (rslt)
                        {
                            rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_buzzer_enable, (byte)(this.checkBox3.Checked ? 1 : 0));
                        }
                    }
                    if (!GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN))
                    {
                        if (rslt)
                        {
                            // Volume is sent as index plus one and read back minus one, e.g. index
                            // 0 sends 1.
                            rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_buzzer_volum, (byte)(this.comboBox4.SelectedIndex + 1));
                        }
                    }
                    if (rslt && GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.TP585LFontSetting) && isSetFont)
                    {
                        rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_Font_Set, (byte)this.comboBox3.SelectedIndex);
                    }
                    if (rslt && GlobalCmnDalnerixVar.CurrBriteto.Permission_0132000001__SavePaperBack_GetAndSet__Type == GlobalConstVar.CV_PmsRes_0132000001__SavePaperBack_GetAndSet__01_RIsY_WIsY
                        && ToDoWrite_SavePaperBack)
                    {
                        Dictionary<string, string> tmpDictRslt3 = new Dictionary<string, string>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetSavePaperBackInfo(ref tmpDictRslt3);
                        string tmpP99991 = this.cmbSavePaperBack.Text;
                        tmpStr = GlobalCmnDalnerixVar.DictCaption2Value(this.cmbSavePaperBack.Text, tmpDictRslt3, ref tmpIntC);
                        if (tmpIntC == 1)
                        {
                            rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_paper_reduce_mode, byte.Parse(tmpStr.ToString()));
                        }
                    }
                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0136000001__FeedAfterPrint_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0136000001__FeedAfterPrint_SupportStyle__01_IsY
                        && ToDoWrite_FeedAfterPrint)
                    {
                        if (rslt)
                        {
                            // Distances are sent in units eight times the text box value: "3"
                            // sends 24, and the maximum 21 sends 168. CheckData has already
                            // confirmed that the text parses and is in range.
                            tmpShtP = (short)(short.Parse(this.txtFeedAfterPrint.Text) * 8);
                            rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_feed_after_print, tmpShtP);
                        }
                    }
                    if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0131000001__StartPageprtPosition_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0131000001__StartPageprtPosition_SupportStyle__01_IsY
                        && ToDoWrite_StartPageprtPosition)
                    {
                        if (rslt)
                        {
                            tmpShtP = (short)(short.Parse(this.txtStartPageprtPosition.Text) * 8);
                            rslt = this.commandKey.SetValResult(this.paraArea, Command_Key.PARA_position_to_print, tmpShtP);
                        }
                    }
                    if (rslt)
                    {
                        // Only while rslt is still true is the parameter zone saved; after a 100
                        // ms pause the printer data is read again, then a success tip appears.
                        // Which kind of tip depends on OemTC.Dev_SetOkTipType.
                        this.commandKey.DoActive(PrinterGDS.DO_save_param_zone);
                        Thread.Sleep(100);
                        this.printer.ReadOldData();

                        if (GlobalCmnDalnerixVar.OemTC.Dev_SetOkTipType == GlobalConstVar.DevSetOkTipType_UnKnownOrOld)
                        {
                            MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK);
                        }
                        else
                        {
                            GlobalDevBriteto.ShowDevSetOkTip();
                        }
                    }
                    else
                    {
                        MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure);
                    }
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
            finally
            {
                // Closes the port only if this method opened it. A failure to close is swallowed,
                // with a message only in debug mode.
                try
                {
                    if (!preIsPortOpen && printer.IsPortOpen)
                        printer.ClosePort();
                }
                catch (Exception exCP)
                {
                    if (GlobalUtilityVar.GIsDebug)
                    {
                        GlobalCmnVar.ShowDefMsg("Test:Close Port Fail! " + exCP.Message + "(ERRNO:20200413_172301)");
                    }
                }

            }
        }

        /// <summary>
        /// Closes the form without writing anything; button2 sits on the first page of tabControl1.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enables the cover-cut and power-on groups only while cut is on. Setting
        /// checkBox1.Checked during a read also raises this, so the groups follow the printer's
        /// value.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            this.groupBox2.Enabled = this.checkBox1.Checked;
            this.grpCutPaperPower.Enabled = this.checkBox1.Checked;
        }

        /// <summary>
        /// Wired in InitializeComponent to cmbLanguageModel, not to comboBox3. Choosing the CJK
        /// entry enables cmbChineseMode and, if nothing is selected, selects the simplified-Chinese
        /// caption from CurrBriteto; any other entry disables and clears it. It is skipped while
        /// the read path has cleared cmbLanguageModel_SelectedIndexChanged_Flag, so a read shows
        /// the printer's encoding instead of the default.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            string tmpStr = "";
            if (cmbLanguageModel_SelectedIndexChanged_Flag)
            {
                if (this.cmbLanguageModel.SelectedIndex == LanguageModel_Index_ChineseJapaneseKorean)
                {
                    this.cmbChineseMode.Enabled = true;

                    if (this.cmbChineseMode.SelectedIndex == -1)
                    {
                        tmpStr = GlobalCmnDalnerixVar.CurrBriteto.GetChineseModeTitle_SimplifiedChinese();
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbChineseMode, tmpStr);
                    }
                }
                else
                {
                    this.cmbChineseMode.Enabled = false;
                    this.cmbChineseMode.SelectedIndex = -1;
                }
            }
        }

        private void comboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Reads each supported parameter into the controls, under the same model and permission
        /// tests as btnOK_Click, and shows each parameter's name in the status strip as it goes.
        /// btnOK is disabled at the start and re-enabled only if the read completes and the
        /// baud-rate read did not fail. Any exception stops the rest of the read, leaves btnOK
        /// disabled and shows the message. That includes a byte above a combo box's last index,
        /// e.g. 5 for a four-item list. The port is closed afterwards only if this method opened
        /// it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int tmpIntA = 0;
            int tmpIntB = 0;
            int tmpIntC = 0;
            string tmpStr = "";
            string tmpS1 = "";
            string tmpP1 = "";
            string tmpP2 = "";
            string tmpP3 = "";
            bool retB = false;
            bool tmpToDoCloseport = !printer.IsPortOpen;
            try
            {
                if (tmpToDoCloseport)
                {

                    this.printer.OpenPort();

                }
                int tmpOutExt1_Int32 = 0;
                short tmpOutExt1_Short = 0;
                byte tmpOutExt1_UByte = 0;
                // Shared output holders, one per value size the parameters use; the four-byte
                // array's length is passed along with the cut-buzzer read.
                byte[] tmpOutExt1_Bytes = new byte[] { 0,0,0,0 };
                SetTip1("");

                this.btnOK.Enabled = false;
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0133000001__ArabicCharacterDistortion_SupportType != GlobalConstVar.CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__02_IsN)
                {
                    tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210117_11);
                    SetTip1(tmpS1);
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_arabic_print_mode, ref tmpOutExt1_UByte);
                    this.comboBox2.SelectedIndex = tmpOutExt1_UByte;
                }
                if (GlobalCmnVar.ContainsBritetoName(
                        GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","),
                        GlobalConst.SoundSetting)
                       )
                {
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_buzzer_enable, ref tmpOutExt1_UByte);
                    // The enable byte maps 1 to index 0 and anything else to index 1. The horn
                    // volume maps value v to index v-1, so a value of 0 clears the selection.
                    this.comboBox5.SelectedIndex = (tmpOutExt1_UByte == 1 ? 0 : 1);
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_Horn_Vol, ref tmpOutExt1_UByte);
                    this.comboBox8.SelectedIndex = tmpOutExt1_UByte - 1;
                }
                if (GlobalCmnVar.ContainsBritetoName(
                        GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","),
                        GlobalConst.PowerButtonSetting)
                       )
                {
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_PowerOn_Action, ref tmpOutExt1_UByte);
                    this.comboBox12.SelectedIndex = tmpOutExt1_UByte;
                }
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0134000001__VietnameseDistortion_SupportType != GlobalConstVar.CV_PmsRes_0134000001__VietnameseDistortion_SupportType__02_IsN)
                {
                    tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210118_11);
                    SetTip1(tmpS1);
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_vietnamese, ref tmpOutExt1_UByte);
                    this.comboBox11.SelectedIndex = tmpOutExt1_UByte;
                }
                tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210095_11);
                SetTip1(tmpS1);
                this.commandKey.GetVal(this.paraArea, Command_Key.PARA_print_density, ref tmpOutExt1_UByte); //1~4
                tmpP1 = tmpOutExt1_UByte.ToString();
                // The density caption is selected only when the lookup sets tmpIntC to 1;
                // otherwise comboBox1 keeps its previous selection.
                tmpS1 = GlobalCmnDalnerixVar.DictValue2Caption(tmpP1, M_DictPrintDensity, ref tmpIntC);
                if (tmpIntC == 1)
                {
                    GlobalCmnDalnerixVar.SetComboBoxItemByText(this.comboBox1, tmpS1);
                }
                tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210270_11);
                SetTip1(tmpS1);
                this.commandKey.GetVal(this.paraArea, Command_Key.PARA_chinese_mode, ref tmpOutExt1_UByte);
                try
                {
                    // Setting cmbLanguageModel below would otherwise run its change handler and
                    // pick a default Chinese mode. With the flag cleared, the encoding is read
                    // first, then the language index is set, then the caption for the encoding is
                    // selected.
                    cmbLanguageModel_SelectedIndexChanged_Flag = false;
                    if (tmpOutExt1_UByte == 1)//Chinese-Japanese-Kerean
                    {
                        tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210298_11);
                        SetTip1(tmpS1);
                        this.commandKey.GetVal(this.paraArea, Command_Key.PARA_select_encode, ref tmpOutExt1_UByte);
                        this.cmbLanguageModel.SelectedIndex = LanguageModel_Index_ChineseJapaneseKorean;
                        Dictionary<string, string> tmpDictRslt2 = new Dictionary<string, string>();
                        GlobalCmnDalnerixVar.CurrBriteto.GetChineseModeInfo(ref tmpDictRslt2);
                        tmpP1 = tmpOutExt1_UByte.ToString();
                        tmpP2 = GlobalCmnDalnerixVar.DictValue2Caption(tmpP1, tmpDictRslt2, ref tmpIntC);
                        if (tmpIntC == 1)
                        {
                            GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbChineseMode, tmpP2);
                        }
                    }
                    else//Multiple-Languages
                    {
                        this.cmbLanguageModel.SelectedIndex = LanguageModel_Index_MultipleLanguages;
                        if (cmbChineseMode.SelectedIndex != -1)
                        {
                            cmbChineseMode.SelectedIndex = -1;
                        }
                        this.cmbChineseMode.Enabled = false;
                    }
                }
                finally
                {
                    cmbLanguageModel_SelectedIndexChanged_Flag = true;
                }
                tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210166_11);
                SetTip1(tmpS1);
                this.commandKey.GetVal(this.paraArea, Command_Key.PARA_print_width, ref tmpOutExt1_Short);
                // Matching is by substring: the first width caption whose text contains the
                // number's digits is selected, e.g. 80 selects the first caption containing "80".
                // If none matches, the selection is left as it was.
                for (int i = 0; i < this.cmbPaperWidth.Items.Count; i++)
                {
                    if (this.cmbPaperWidth.Items[i].ToString().Contains(tmpOutExt1_Short.ToString()))
                    {
                        if (i != this.cmbPaperWidth.Items.Count)
                        {
                            this.cmbPaperWidth.SelectedIndex = i;
                        }
                        break;

                    }
                }
                if (!GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComBaudRate_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
                {
                    // Only the baud-rate read has its own catch. A failure sets retB, the
                    // remaining reads continue, and btnOK stays disabled at the end.
                    try
                    {
                        tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210190_12);
                        SetTip1(tmpS1);
                        this.commandKey.GetVal(this.paraArea, Command_Key.PARA_uart_baudrate, ref tmpOutExt1_Int32);
                        this.cmbBaudRate.Text = tmpOutExt1_Int32.ToString();
                    }
                    catch
                    {
                        retB = true;
                    }
                }
                if (!GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComDataBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
                {
                    tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210190_13);
                    SetTip1(tmpS1);
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_uart_databits, ref tmpOutExt1_UByte);
                    this.cmbDataLength.Text = tmpOutExt1_UByte.ToString();
                }
                if (!GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComStopBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
                {
                    tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210190_14);
                    SetTip1(tmpS1);
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_uart_stopbits, ref tmpOutExt1_UByte);
                    this.comboBox6.SelectedIndex = tmpOutExt1_UByte;
                }
                if (!GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComParityCheck_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
                {
                    tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210190_15);
                    SetTip1(tmpS1);
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_uart_parity, ref tmpOutExt1_UByte);
                    this.cmbParitySelecttion.SelectedIndex = tmpOutExt1_UByte;
                }
                if (!GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_ComFlowControl_GetAndSetStyle__04_RIsN_WIsN_SupportIsN))
                {
                    tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210190_16);
                    SetTip1(tmpS1);
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_uart_flow_mode, ref tmpOutExt1_UByte);
                    tmpP1 = tmpOutExt1_UByte.ToString();
                    // Flow control maps the value back to an index through the Handshaking tables
                    // and applies it only when tmpIntA is set to 1.
                    tmpIntB = GlobalDalnerixVar.ItemValue2ItemIndex(tmpP1, GlobalDalnerixVar.Handshaking_Values, GlobalDalnerixVar.Handshaking_ItemIndexs, ref tmpIntA);
                    if (tmpIntA == 1)
                    {
                        this.cmbHandshaking.SelectedIndex = tmpIntB;
                    }
                }
                tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210218_11);
                SetTip1(tmpS1);
                // The code-page key follows the same CodePageKey_322 choice as the write, and
                // GetCodeTableIndex turns the value back into the caption put into
                // cmbCodepage.Text.
                if (GlobalConst.CodePageKey_322.Contains("," + this.printer.ModelName + ","))
                {
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_character_code_page_2, ref tmpOutExt1_UByte);
                }
                else
                {
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_character_code_page, ref tmpOutExt1_UByte);
                }

                cmbCodepage.Text = this.printer.GetCodeTableIndex("", tmpOutExt1_UByte.ToString());
                tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210294_11);
                SetTip1(tmpS1);
                this.commandKey.GetVal(this.paraArea, Command_Key.PARA_international_character, ref tmpOutExt1_UByte);
                cmbInternatCharSet.SelectedIndex = tmpOutExt1_UByte;
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type != GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN)
                {
                    tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210333_11);
                    SetTip1(tmpS1);
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_cut_enable, ref tmpOutExt1_UByte);
                    // Mode parameters are read only when cut is enabled, so with cut off the radio
                    // buttons keep whatever they showed before. Values other than 0x00 and
                    // 0x04–0x07 fall into default and leave the radios unchanged.
                    checkBox1.Checked = tmpOutExt1_UByte == 1;
                    if (tmpOutExt1_UByte == 1)
                    {
                        if (GlobalConst.NewCutterMode.Contains("," + this.printer.ModelName + ","))
                        {
                            tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210165_11);
                            SetTip1(tmpS1);
                            this.commandKey.GetVal(this.paraArea, Command_Key.PARA_act_after_cover_in, ref tmpOutExt1_UByte);
                            switch(tmpOutExt1_UByte)
                            {
                                case 0x00:
                                    this.radioButton2.Checked = true;
                                    break;
                                case 0x04:
                                    this.radioButton7.Checked = true;
                                    break;
                                case 0x05:
                                    this.radioButton8.Checked = true;
                                    break;
                                case 0x06:
                                    this.radioButton9.Checked = true;
                                    break;
                                case 0x07:
                                    this.radioButton10.Checked = true;
                                    break;
                                default:
                                    break;
                            }
                            tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210334_11);
                            SetTip1(tmpS1);
                            this.commandKey.GetVal(this.paraArea, Command_Key.PARA_power_on_action, ref tmpOutExt1_UByte);
                            switch (tmpOutExt1_UByte)
                            {
                                case 0x00:
                                    this.radioButton3.Checked = true;
                                    break;
                                case 0x04:
                                    this.radioButton11.Checked = true;
                                    break;
                                case 0x05:
                                    this.radioButton12.Checked = true;
                                    break;
                                case 0x06:
                                    this.radioButton13.Checked = true;
                                    break;
                                case 0x07:
                                    this.radioButton14.Checked = true;
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210165_11);
                            SetTip1(tmpS1);
                            this.commandKey.GetVal(this.paraArea, Command_Key.PARA_cover_cut, ref tmpOutExt1_UByte);
                            // The older cutter values are on/off: 1 checks radioButton1 or
                            // radioButton4, and anything else checks the partner radioButton2 or
                            // radioButton3.
                            if (tmpOutExt1_UByte == 1)
                            { this.radioButton1.Checked = true; }
                            else
                            { this.radioButton2.Checked = true; }
                            tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210334_11);
                            SetTip1(tmpS1);
                            this.commandKey.GetVal(this.paraArea, Command_Key.PARA_poweron_cut, ref tmpOutExt1_UByte);
                            if (tmpOutExt1_UByte == 1)
                            { this.radioButton4.Checked = true; }
                            else
                            { this.radioButton3.Checked = true; }
                        }
                    }
                }
                tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210335_11);
                SetTip1(tmpS1);
                this.commandKey.GetVal(this.paraArea, Command_Key.PARA_auto_line_feed, ref tmpOutExt1_UByte);
                this.comboBox7.SelectedIndex = tmpOutExt1_UByte;
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type != GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN 
                    && !GlobalCmnVar.ContainsBritetoName(
                        GlobalCmnDalnerixVar.ModelName2ModelName("," + this.printer.ModelName + ","),
                        GlobalConst.FTN_Buzzer_AllPara_OfTemp1__SupportStyle__02_IsN)
                   )
                {
                    tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210306_11);
                    SetTip1(tmpS1);
                    // The four bytes fill the cut-buzzer switch and the three text boxes in the
                    // same order btnOK_Click sends them.
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_cut_buzzer_enable, ref tmpOutExt1_Bytes, (byte)tmpOutExt1_Bytes.Length);

                    checkBox2.Checked = tmpOutExt1_Bytes[0] == 1;
                    txtBeepTimes.Text = tmpOutExt1_Bytes[1].ToString();
                    txtBeepingTime.Text = tmpOutExt1_Bytes[2].ToString();
                    txtTimeForStopBeeping.Text = tmpOutExt1_Bytes[3].ToString();
                }

                if (this.M_ToGet_Resolution)
                {
                    tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210262_13);
                    SetTip1(tmpS1);
                    // Resolution is read only when InitLanguage_SetShow set M_ToGet_Resolution,
                    // and the byte is used directly as comboBox9's index.
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_dpi, ref tmpOutExt1_UByte);
                    this.comboBox9.SelectedIndex = tmpOutExt1_UByte;
                }

                //USB
                if (!GlobalConst.VirtualPortDisEnable_TP586.Contains("," + this.printer.ModelName + ","))
                {
                    tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210220_11);
                    SetTip1(tmpS1);
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_usb_interface_select, ref tmpOutExt1_UByte);
                    this.comboBox10.SelectedIndex = tmpOutExt1_UByte;
                }
                if (!GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_CommPort_SetIsN)
                {
                    tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210130_11);
                    SetTip1(tmpS1);
                    if (GlobalConst.PortSetting_TP585L.Contains("," + this.printer.ModelName + ","))
                    {
                        this.commandKey.GetVal(this.paraArea, Command_Key.PARA_com_port_select, ref tmpOutExt1_UByte);
                        // Value 4 selects position 0 and any other value selects position 1,
                        // mirroring the 4/10 pair btnOK_Click writes.
                        this.cbxCommPort.SelectedIndex = (tmpOutExt1_UByte == 4 ? 0 : 1);
                    }
                    else
                    {
                        this.commandKey.GetVal(this.paraArea, Command_Key.PARA_com_port_select, ref tmpOutExt1_UByte);
                        FormSetting_TP585.ComboBoxItem tmpComboBoxItem;
                        // Selects the ComboBoxItem whose Value equals the byte; when none matches,
                        // the selection is left as it was.
                        for (int i = 0; i < this.cbxCommPort.Items.Count; ++i)
                        {
                            tmpComboBoxItem = cbxCommPort.Items[i] as FormSetting_TP585.ComboBoxItem;
                            if (tmpComboBoxItem.Value == tmpOutExt1_UByte)
                            {
                                this.cbxCommPort.SelectedIndex = i;
                            }
                        }
                    }
                }
                if (!GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN))
                {
                    tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210133_11);
                    SetTip1(tmpS1);
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_buzzer_enable, ref tmpOutExt1_UByte);
                    checkBox3.Checked = tmpOutExt1_UByte == 1;
                }
                if (!GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN))
                {
                    tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210310_11);
                    SetTip1(tmpS1);
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_buzzer_volum, ref tmpOutExt1_UByte);
                    this.comboBox4.SelectedIndex = tmpOutExt1_UByte - 1;
                }


                // Save-paper is read only in the same factory case in which it is written.
                if (
                    GlobalCmnDalnerixVar.CurrBriteto.Permission_0132000001__SavePaperBack_GetAndSet__Type == GlobalConstVar.CV_PmsRes_0132000001__SavePaperBack_GetAndSet__01_RIsY_WIsY && ToDoRead_SavePaperBack)
                {
                    tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210114_11);
                    SetTip1(tmpS1);
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_paper_reduce_mode, ref tmpOutExt1_UByte);
                    Dictionary<string, string> tmpDictRslt3 = new Dictionary<string, string>();
                    GlobalCmnDalnerixVar.CurrBriteto.GetSavePaperBackInfo(ref tmpDictRslt3);
                    tmpP1 = tmpOutExt1_UByte.ToString();
                    tmpP2 = GlobalCmnDalnerixVar.DictValue2Caption(tmpP1, tmpDictRslt3, ref tmpIntC);
                    if (tmpIntC == 1)
                    {
                        GlobalCmnDalnerixVar.SetComboBoxItemByText(this.cmbSavePaperBack, tmpP2);
                    }
                }

                // The font read posts no status tip, unlike the other parameters.
                if (GlobalCmnVar.ContainsBritetoName(M_BritetoName, GlobalConst.TP585LFontSetting) && isSetFont)
                {
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_Font_Set, ref tmpOutExt1_UByte);
                    this.comboBox3.SelectedIndex = tmpOutExt1_UByte;
                }
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0136000001__FeedAfterPrint_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0136000001__FeedAfterPrint_SupportStyle__01_IsY
                        && ToDoRead_FeedAfterPrint)
                {
                    tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210122_11);
                    SetTip1(tmpS1);
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_feed_after_print, ref tmpOutExt1_Short);
                    // Printer values are divided by eight with integer division, e.g. 24 shows 3
                    // and 25 also shows 3.
                    txtFeedAfterPrint.Text = (tmpOutExt1_Short / 8).ToString();
                }
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0131000001__StartPageprtPosition_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0131000001__StartPageprtPosition_SupportStyle__01_IsY
                        && ToDoRead_StartPageprtPosition)
                {
                    tmpS1 = GlobalCmnVar.StringFullReplace(GlobalLangVar.SLang_All_00210207_16, "{0}", GlobalLangVar.SLang_All_00210124_11);
                    SetTip1(tmpS1);
                    this.commandKey.GetVal(this.paraArea, Command_Key.PARA_position_to_print, ref tmpOutExt1_Short);
                    txtStartPageprtPosition.Text = (tmpOutExt1_Short / 8).ToString();
                }
                // The finished tip and btnOK come back only when the baud-rate read did not fail.
                if (!retB)
                {
                    SetTip1(GlobalLangVar.SLang_All_00210099_53);
                    this.btnOK.Enabled = true;
                }
            }
            catch (Exception ee)
            {
                // After a failed read btnOK stays disabled, so the form cannot write until a later
                // read completes.
                btnOK.Enabled = false;
                MessageBox.Show(ee.Message);

            }
            finally
            {
                if (tmpToDoCloseport && printer.IsPortOpen)
                    printer.ClosePort();
            }
        }

        /// <summary>
        /// KeyPress filter for the three beep text boxes: only the digits 0–9 and backspace
        /// (character 8) pass, and any other key is marked handled and dropped.
        /// </summary>
        private void CheckImportNumber(object sender, KeyPressEventArgs e)
        {

            if (!(e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == 8))
            {
                e.Handled = true;
                return;
            }

        }

        /// <summary>
        /// Leave handler for the same three boxes. Blank text becomes "0" and the method returns at
        /// once, so a later Leave raises that "0" to "1". Otherwise the beep count is clamped to
        /// 1~255 and the two times to 1~64, e.g. "300" becomes "255" and "70" becomes "64".
        /// </summary>
        private void CheckValue(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text.Trim() == "")
            {
                ((TextBox)sender).Text = "0";
                return;
            }

            if (sender == this.txtBeepTimes)
            {
                if (this.txtBeepTimes.Text.Trim() == "")
                {
                    this.txtBeepTimes.Text = "1";
                    return;
                }
                if (int.Parse(this.txtBeepTimes.Text.Trim()) > 255)
                {
                    this.txtBeepTimes.Text = "255";
                    return;
                }
                if (int.Parse(this.txtBeepTimes.Text.Trim()) < 1)
                {
                    this.txtBeepTimes.Text = "1";
                    return;
                }
            }
            else if (sender == this.txtBeepingTime)
            {
                if (this.txtBeepingTime.Text.Trim() == "")
                {
                    this.txtBeepingTime.Text = "1";
                    return;
                }
                if (int.Parse(this.txtBeepingTime.Text.Trim()) > 64)
                {
                    this.txtBeepingTime.Text = "64";
                    return;
                }
                if (int.Parse(this.txtBeepingTime.Text.Trim()) < 1)
                {
                    this.txtBeepingTime.Text = "1";
                    return;
                }
            }
            else if (sender == this.txtTimeForStopBeeping)
            {
                if (this.txtTimeForStopBeeping.Text.Trim() == "")
                {
                    this.txtTimeForStopBeeping.Text = "1";
                    return;
                }
                if (int.Parse(this.txtTimeForStopBeeping.Text.Trim()) > 64)
                {
                    this.txtTimeForStopBeeping.Text = "64";
                    return;
                }
                if (int.Parse(this.txtTimeForStopBeeping.Text.Trim()) < 1)
                {
                    this.txtTimeForStopBeeping.Text = "1";
                    return;
                }
            }
        }

        /// <summary>
        /// Builds one message line per restriction and shows them together. The port line always
        /// appears, with one of two status texts. The cut, Arabic and Vietnamese lines are added
        /// only when unsupported, each preceded by MyNewLine.
        /// </summary>
        private void btnViewNoteInfo_Click(object sender, EventArgs e)
        {
            string tmpStr = "";
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_CommPort_SetIsN)
            {
                tmpStr = tmpStr + GlobalLangVar.SLang_All_00210130_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalLangVar.SLang_All_00010026_24;
            }
            else
            {
                tmpStr = tmpStr + GlobalLangVar.SLang_All_00210130_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalLangVar.SLang_All_00010026_23;
            }
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_9999020101__MasterSwitch_Cut__Type == GlobalConstVar.CV_PmsRes_9999020101__MasterSwitch_Cut__02_IsN)
            {
                if (tmpStr != "")
                {
                    tmpStr += GlobalCmnVar.MyNewLine;
                }
                tmpStr = tmpStr + GlobalLangVar.SLang_All_00210110_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalLangVar.SLang_All_00010023_11 + " (" + GlobalLangVar.SLang_All_00210111_11 + ")";
            }
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0133000001__ArabicCharacterDistortion_SupportType == GlobalConstVar.CV_PmsRes_0133000001__ArabicCharacterDistortion_SupportType__02_IsN)
            {
                if (tmpStr != "")
                {
                    tmpStr += GlobalCmnVar.MyNewLine;
                }
                tmpStr = tmpStr + GlobalLangVar.SLang_All_00210117_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalLangVar.SLang_All_00010023_11;
            }
            //Vietnam
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0134000001__VietnameseDistortion_SupportType == GlobalConstVar.CV_PmsRes_0134000001__VietnameseDistortion_SupportType__02_IsN)
            {
                if (tmpStr != "")
                {
                    tmpStr += GlobalCmnVar.MyNewLine;
                }
                tmpStr = tmpStr + GlobalLangVar.SLang_All_00210118_11 + GlobalLangVar.SLang_All_00010002_11 + GlobalLangVar.SLang_All_00010023_11;
            }
            GlobalCmnVar.ShowDefMsg(tmpStr);
        }
        
        /// <summary>
        /// The read runs synchronously on the UI thread, so Refresh makes the status strip repaint
        /// at once instead of after the whole read has finished.
        /// </summary>
        private void SetTip1(string tmpfTssTip)
        {
            this.toolStripStatusLabelA.Text = tmpfTssTip;
            this.statusStripA.Refresh();
        }
        

        /// <summary>
        /// Clears the status tip before each read.
        /// </summary>
        private void SetShow_Part_BeforeGet()
        {
            SetTip1("");
        }

        /// <summary>
        /// Disabling the timer first makes each Act_DoRead produce exactly one read. The read is
        /// called with a null sender and null arguments, which button1_Click does not use.
        /// </summary>
        private void tmGet_Tick(object sender, EventArgs e)
        {
            this.tmGet.Enabled = false;
            this.SetShow_Part_BeforeGet();
            this.button1_Click(null, null);
        }

        /// <summary>
        /// Starts the same deferred read that the Load event starts.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            this.Act_DoRead();
        }
        

        /// <summary>
        /// Wired to cmbCodepage; a selection change has no effect until btnOK_Click reads
        /// cmbCodepage.Text.
        /// </summary>
        private void cmbCodepage_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Index 0, which the read maps from an enable value of 1, puts the buzzer page back into
        /// tabcA and hides the horn volume. Any other index removes the buzzer page and shows the
        /// volume, unless the model is in PortSetting_TP586. This runs regardless of
        /// Get_tabpUserParaBuzzer_Visible, including when the read sets comboBox5.
        /// </summary>
        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox5.SelectedIndex == 0)
            {
                this.tabpUserParaBuzzer.Parent = this.tabcA;
                this.label19.Visible = this.comboBox8.Visible = false;
            }
            else
            {
                if (!GlobalConst.PortSetting_TP586.Contains("," + this.printer.ModelName + ","))
                {
                    this.label19.Visible = this.comboBox8.Visible = true;
                }
                this.tabpUserParaBuzzer.Parent = null;
            }
        }
    }
}
