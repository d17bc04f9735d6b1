/*
 * Builds the printer settings form for one printer model. The constructor stores the printer,
 * picks the parameter area byte and runs the init methods, then moves several group boxes to fixed
 * spots. InitLanguage_SetShow_pnlUserParaOther clears and refills the row list of the "other"
 * panel: a row is added or its label and combo are hidden, based on whether printer.ModelName is
 * an entry in a comma-separated GlobalConst list. InitLanguage sets captions, fills combo items
 * from GlobalCmnDalnerixVar.CurrBriteto permissions and dictionaries, and lines up the second and
 * third buzzer groups with the built-in ones. SetShow_FormWidthOrOther_ParaSetDynamicA asks the
 * row managers for heights and sizes the tab control, buttons and client area from them. All of
 * these read printer.ModelName, so the constructor assigns printer before calling them.
 */
#pragma warning disable 1591

namespace BRITETO.Printer.Settings {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Form for printer configuration.
    /// </summary>
    public partial class FormSetting_TP80BE : Form {

        /// <summary>
        /// Builds the rows of the "other" parameter panel and sets their captions at runtime.
        /// </summary>
        /// <param name="tmpfBritetoName">Settings printer name</param>
        public void InitLanguage_SetShow_pnlUserParaOther(string tmpfBritetoName) {
            // Each row below follows one pattern: a new Obj_Ult_BritetoPara is made, given to the
            // manager, marked visible, sized to its combo's height, and given its label and combo.
            // The same variable is reused for every row, so its settings only affect the row most
            // recently created.
            Obj_Ult_BritetoPara objUltBritetoPara = null;

            // The manager's list is emptied first, so calling this method again rebuilds the rows
            // from scratch. The rows then reach the manager in the order they are added below.
            M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Clear();
            {//000
                objUltBritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objUltBritetoPara);
                objUltBritetoPara.VisibleIsY = true;
                objUltBritetoPara.TheTitle = "";
                objUltBritetoPara.TheHeight = this.comboBox1.Height;
                objUltBritetoPara.LtCtl_Clear();
                objUltBritetoPara.LtCtl_Add(this.label1);
                objUltBritetoPara.LtCtl_Add(this.comboBox1);
            }
            {//001
                objUltBritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objUltBritetoPara);
                objUltBritetoPara.VisibleIsY = true;
                objUltBritetoPara.TheTitle = "";
                objUltBritetoPara.TheHeight = this.cmbPaperWidth.Height;
                objUltBritetoPara.LtCtl_Clear();
                objUltBritetoPara.LtCtl_Add(this.label13);
                objUltBritetoPara.LtCtl_Add(this.cmbPaperWidth);
                // Each test wraps the model name in commas so that it matches a whole
                // comma-bounded entry only. For example, ",A1," is not found in ",A10,B2,", but a
                // plain Contains("A1") would find it. This needs the list to have a comma at each
                // end.
                if (GlobalConst.PaperWidth_72mm576dot.Contains("," + printer.ModelName + ",")) {
                    this.cmbPaperWidth.Items.Add("72mm(576dot)");
                }
                if (GlobalConst.PaperWidth_78mm624dot.Contains("," + printer.ModelName + ",")) {
                    this.cmbPaperWidth.Items.Add("78mm(624dot)");
                }
                if (GlobalConst.PaperWidth_78mm640dot.Contains("," + printer.ModelName + ",")) {
                    this.cmbPaperWidth.Items.Add("78mm(640dot)");
                }
                // Items.Remove does nothing when the item is missing, so this is harmless for
                // models whose designer list has no 80mm(576dot) entry. The 80mm(640dot) entry is
                // added after this removal, so it goes to the end of the list.
                if (GlobalConst.PaperWidth_NoNeed80mm576dot.Contains("," + printer.ModelName + ",")) {
                    this.cmbPaperWidth.Items.Remove("80mm(576dot)");
                }
                if (GlobalConst.PaperWidth_80mm640dot.Contains("," + printer.ModelName + ",")) {
                    this.cmbPaperWidth.Items.Add("80mm(640dot)");
                }
            }
            {//002
                objUltBritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objUltBritetoPara);
                objUltBritetoPara.VisibleIsY = true;
                objUltBritetoPara.TheTitle = "";
                objUltBritetoPara.TheHeight = this.comboBox7.Height;
                objUltBritetoPara.LtCtl_Clear();
                objUltBritetoPara.LtCtl_Add(this.label14);
                objUltBritetoPara.LtCtl_Add(this.comboBox7);
            }
            {//003
                objUltBritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objUltBritetoPara);
                objUltBritetoPara.VisibleIsY = true;
                objUltBritetoPara.TheTitle = "";
                objUltBritetoPara.TheHeight = this.comboBox9.Height;
                objUltBritetoPara.LtCtl_Clear();
                objUltBritetoPara.LtCtl_Add(this.label16);
                objUltBritetoPara.LtCtl_Add(this.comboBox9);
            }
            {//004
                // Unlike the other fixed rows, this one is built first and handed to the manager
                // only when the model is not in the NotUSBSetting list. For listed models the row
                // object is dropped and its two controls are hidden instead.
                objUltBritetoPara = new Obj_Ult_BritetoPara();
                objUltBritetoPara.VisibleIsY = true;
                objUltBritetoPara.TheTitle = "";
                objUltBritetoPara.TheHeight = this.comboBox10.Height;
                objUltBritetoPara.LtCtl_Clear();
                objUltBritetoPara.LtCtl_Add(this.label17);
                objUltBritetoPara.LtCtl_Add(this.comboBox10);
                if (!GlobalConst.NotUSBSetting_TP80BE.Contains("," + printer.ModelName + ",")) {
                    M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objUltBritetoPara);
                }
                else {
                    this.comboBox10.Visible = false;
                    this.label17.Visible = false;
                }
            }
            // The optional rows from here on follow one scheme. If the model is in the named list,
            // the row is added. If not, its label and combo are hidden and no row is added. Either
            // way, the label caption is set after the if/else, so hidden labels still get their
            // text.
            if (GlobalConst.FormConfigurationPrinting_TP80BE.Contains("," + printer.ModelName + ",")) {
                objUltBritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objUltBritetoPara);
                objUltBritetoPara.VisibleIsY = true;
                objUltBritetoPara.TheTitle = "";
                objUltBritetoPara.TheHeight = this.comboBox4.Height;
                objUltBritetoPara.LtCtl_Clear();
                objUltBritetoPara.LtCtl_Add(this.label4);
                objUltBritetoPara.LtCtl_Add(this.comboBox4);
            }
            else {
                this.label4.Visible = false;
                this.comboBox4.Visible = false;
            }
            this.label4.Text = GlobalLangVar.UTF8_Pos_00010001_11; // "打印联模式"
            if (GlobalConst.NetMode_TP80NPS.Contains("," + printer.ModelName + ",")) {
                objUltBritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objUltBritetoPara);
                objUltBritetoPara.VisibleIsY = true;
                objUltBritetoPara.TheTitle = "";
                objUltBritetoPara.TheHeight = this.comboBox5.Height;
                objUltBritetoPara.LtCtl_Clear();
                objUltBritetoPara.LtCtl_Add(this.label5);
                objUltBritetoPara.LtCtl_Add(this.comboBox5);
            }
            else {
                this.label5.Visible = false;
                this.comboBox5.Visible = false;
            }
            this.label5.Text = GlobalLangVar.SLang_All_00240513_01;
            if (GlobalConst.PPLSetting.Contains("," + printer.ModelName + ",")) {
                objUltBritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objUltBritetoPara);
                objUltBritetoPara.VisibleIsY = true;
                objUltBritetoPara.TheTitle = "";
                objUltBritetoPara.TheHeight = this.comboBox8.Height;
                objUltBritetoPara.LtCtl_Clear();
                objUltBritetoPara.LtCtl_Add(this.label6);
                objUltBritetoPara.LtCtl_Add(this.comboBox8);
            }
            else {
                this.label6.Visible = false;
                this.comboBox8.Visible = false;
            }
            this.label6.Text = GlobalLangVar.SLang_All_00210004_12;
            if (GlobalConst.WiFi_Flashing_Light.Contains("," + printer.ModelName + ",")) {
                objUltBritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objUltBritetoPara);
                objUltBritetoPara.VisibleIsY = true;
                objUltBritetoPara.TheTitle = "";
                objUltBritetoPara.TheHeight = this.comboBox13.Height;
                objUltBritetoPara.LtCtl_Clear();
                objUltBritetoPara.LtCtl_Add(this.label7);
                objUltBritetoPara.LtCtl_Add(this.comboBox13);
            }
            else {
                this.label7.Visible = false;
                this.comboBox13.Visible = false;
            }
            this.label7.Text = GlobalLangVar.SLang_All_00240701_01;
            if (GlobalConst.feedButtonFunc.Contains("," + printer.ModelName + ",")) {
                objUltBritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objUltBritetoPara);
                objUltBritetoPara.VisibleIsY = true;
                objUltBritetoPara.TheTitle = "";
                objUltBritetoPara.TheHeight = this.comboBox14.Height;
                objUltBritetoPara.LtCtl_Clear();
                objUltBritetoPara.LtCtl_Add(this.label15);
                objUltBritetoPara.LtCtl_Add(this.comboBox14);
                // The three options are cleared and added again from the language strings on each
                // call, so the combo's indices 0 to 2 always line up with these three strings.
                this.comboBox14.Items.Clear();
                this.comboBox14.Items.Add(GlobalLangVar.SLang_All_00250219_12);
                this.comboBox14.Items.Add(GlobalLangVar.SLang_All_00250219_13);
                this.comboBox14.Items.Add(GlobalLangVar.SLang_All_00250219_14);
            }
            else {
                this.label15.Visible = false;
                this.comboBox14.Visible = false;
            }
            this.label15.Text = GlobalLangVar.SLang_All_00250219_11;
            if (GlobalConst.QrcodeSizeSetting.Contains("," + printer.ModelName + ",")) {
                objUltBritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objUltBritetoPara);
                objUltBritetoPara.VisibleIsY = true;
                objUltBritetoPara.TheTitle = "";
                objUltBritetoPara.TheHeight = this.comboBox15.Height;
                objUltBritetoPara.LtCtl_Clear();
                objUltBritetoPara.LtCtl_Add(this.label20);
                objUltBritetoPara.LtCtl_Add(this.comboBox15);
                this.comboBox15.Items.Clear();
                // The bound is inclusive, so 17 items are added ("0" through "16"). Index n holds
                // the text of n, so SelectedIndex and the value match.
                for (int tmpi = 0; tmpi <= 16; tmpi++) {
                    this.comboBox15.Items.Add(tmpi.ToString());
                }
            }
            else {
                this.label20.Visible = false;
                this.comboBox15.Visible = false;
            }
            this.label20.Text = GlobalLangVar.SLang_All_00250219_15 + ":";
            // The same DetectionTP900i list controls two separate rows (comboBox16 and
            // comboBox17). Both rows appear together or are hidden together. Here the caption is
            // set only inside the true branch.
            if (GlobalConst.DetectionTP900i.Contains("," + printer.ModelName + ",")) {
                objUltBritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objUltBritetoPara);
                objUltBritetoPara.VisibleIsY = true;
                objUltBritetoPara.TheTitle = "";
                objUltBritetoPara.TheHeight = this.comboBox16.Height;
                objUltBritetoPara.LtCtl_Clear();
                objUltBritetoPara.LtCtl_Add(this.label21);
                objUltBritetoPara.LtCtl_Add(this.comboBox16);
                this.label21.Text = GlobalLangVar.SLang_All_00250219_16 + ":";
            }
            else {
                this.label21.Visible = false;
                this.comboBox16.Visible = false;
            }
            if (GlobalConst.DetectionTP900i.Contains("," + printer.ModelName + ",")) {
                objUltBritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objUltBritetoPara);
                objUltBritetoPara.VisibleIsY = true;
                objUltBritetoPara.TheTitle = "";
                objUltBritetoPara.TheHeight = this.comboBox17.Height;
                objUltBritetoPara.LtCtl_Clear();
                objUltBritetoPara.LtCtl_Add(this.label22);
                objUltBritetoPara.LtCtl_Add(this.comboBox17);
                this.label22.Text = GlobalLangVar.SLang_All_00250219_17 + ":";
            }
            else {
                this.label22.Visible = false;
                this.comboBox17.Visible = false;
            }
            if (GlobalConst.VirtualBuzzerTP900i.Contains("," + printer.ModelName + ",")) {
                objUltBritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objUltBritetoPara);
                objUltBritetoPara.VisibleIsY = true;
                objUltBritetoPara.TheTitle = "";
                objUltBritetoPara.TheHeight = this.comboBox18.Height;
                objUltBritetoPara.LtCtl_Clear();
                objUltBritetoPara.LtCtl_Add(this.label23);
                objUltBritetoPara.LtCtl_Add(this.comboBox18);
                this.label23.Text = GlobalLangVar.SLang_All_00210304_11 + ":";
            }
            else {
                this.label23.Visible = false;
                this.comboBox18.Visible = false;
            }
            {//005
                objUltBritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objUltBritetoPara);
                objUltBritetoPara.VisibleIsY = true;
                objUltBritetoPara.TheTitle = "";
                objUltBritetoPara.TheHeight = this.cmbPaperMode.Height;
                objUltBritetoPara.LtCtl_Clear();
                objUltBritetoPara.LtCtl_Add(this.lblPaperMode);
                objUltBritetoPara.LtCtl_Add(this.cmbPaperMode);
                // One permission flag drives three things: reading the paper mode, writing it, and
                // whether the row is shown. The M_ToGet/M_ToSet fields let other code skip paper
                // mode access when this flag is off.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_PaperMode_GetAndSetIsY) {
                    M_ToGet_PaperMode = true;
                    M_ToSet_PaperMode = true;
                    objUltBritetoPara.VisibleIsY = true;
                }
                else {
                    M_ToGet_PaperMode = false;
                    M_ToSet_PaperMode = false;
                    objUltBritetoPara.VisibleIsY = false;
                }
                this.lblPaperMode.Text = GlobalLangVar.SLang_Pos_00010069_11;
                // The dictionary is filled by the printer object through ref and then copied into
                // the combo. So the combo holds whatever entries GetPaperModeInfo returns for the
                // current printer.
                GlobalCmnDalnerixVar.CurrBriteto.GetPaperModeInfo(ref M_DictPaperMode);
                GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictPaperMode, this.cmbPaperMode);
                if (M_ToSet_PaperMode) {
                    this.cmbPaperMode.Enabled = true;
                }
                else {
                    // If the value cannot be set, the combo is disabled and SelectedIndex -1
                    // removes any selection, so no paper mode value is shown.
                    this.cmbPaperMode.Enabled = false;
                    this.cmbPaperMode.SelectedIndex = -1;
                }
            }
            {//006
                objUltBritetoPara = new Obj_Ult_BritetoPara();
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_Add(objUltBritetoPara);
                objUltBritetoPara.VisibleIsY = true;
                objUltBritetoPara.TheTitle = "";
                objUltBritetoPara.TheHeight = this.cbxSetEps.Height;
                objUltBritetoPara.LtCtl_Clear();
                objUltBritetoPara.LtCtl_Add(this.lblSetEps);
                objUltBritetoPara.LtCtl_Add(this.cbxSetEps);
                // The row is always handed to the manager. Only VisibleIsY changes, based on
                // whether the model is in Param_HaveSetEps. The manager, not this method, hides or
                // shows lblSetEps and cbxSetEps.
                if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.Param_HaveSetEps)) {
                    objUltBritetoPara.VisibleIsY = true;
                }
                else {
                    objUltBritetoPara.VisibleIsY = false;
                }
            }
        }

        /// <summary>
        /// InitLanguage() sets the language property of form element at runtime.
        /// </summary>
        /// <param name="tmpfBritetoName">Settings printer name</param>
        public void InitLanguage(string tmpfBritetoName) {
            string tmps = "";
            // A 3-pixel gap, used near the end to place the second external buzzer tip label to
            // the right of the first one.
            int tmpiSpace4 = 3;

            // The form title is first passed through TrimPreLangStrFromTitle1, and the result
            // replaces the title.
            this.Text = GlobalDalnerixVar.TrimPreLangStrFromTitle1(this.Text);
            this.tabpUserParaB.Text = GlobalLangVar.SLang_All_00210091_11;
            this.grpLangAndCharConfig.Text = GlobalLangVar.SLang_All_00210293_11;
            this.lblCodepage.Text = GlobalLangVar.SLang_All_00210218_11 + GlobalLangVar.SLang_All_00010002_11;
            this.label5.Text = GlobalLangVar.SLang_All_00240513_01;
            this.label6.Text = GlobalLangVar.SLang_All_00210004_12;
            // The two options are added in this order: index 0 gets the _03 string and index 1
            // gets the _02 string.
            this.comboBox5.Items.Clear();
            this.comboBox5.Items.Add(GlobalLangVar.SLang_All_00240513_03);
            this.comboBox5.Items.Add(GlobalLangVar.SLang_All_00240513_02);
            
            // The two protocol lists are checked one after the other, and each clears the combo
            // first. If a model is in both lists, the second branch wins and the combo holds ESC
            // and XML. If a model is in neither list, the designer's items stay as they are.
            if (GlobalConst.PPL_TL31.Contains("," + printer.ModelName + ",")) {
                this.comboBox8.Items.Clear();
                this.comboBox8.Items.Add("ESC");
                this.comboBox8.Items.Add("TSPL");
            }
            if (GlobalConst.PPL_TP807.Contains("," + printer.ModelName + ",")) {
                this.comboBox8.Items.Clear();
                this.comboBox8.Items.Add("ESC");
                this.comboBox8.Items.Add("XML");
            }
            this.txtSupport_AdValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSupport_AdThreshold.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtlbl_AdValue.Text = GlobalLangVar.SLang_All_00210131_12 + GlobalLangVar.SLang_All_00010002_11;
            // Dalveto replaces the support text in both branches, while the edit box state still
            // follows the permission.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0141000001__AdValue_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0141000001__AdValue_SupportStyle__01_IsY) {
                this.txtSupport_AdValue.Text = GlobalLangVar.SLang_All_00230109_05;
                GlobalCmnVar.SetEditEnabledToY(this.txtAdValue);
                if (Standard.company == OemCompany.Dalveto) {
                    this.txtSupport_AdValue.Text = GlobalLangVar.SLang_All_00210131_14;
                }
            }
            else {
                this.txtSupport_AdValue.Text = GlobalLangVar.SLang_All_00010023_11;
                GlobalCmnVar.SetEditEnabledToN(this.txtAdValue);
                this.txtAdValue.Text = "";
                if (Standard.company == OemCompany.Dalveto) {
                    this.txtSupport_AdValue.Text = GlobalLangVar.SLang_All_00210131_14;
                }
            }
            this.txtlbl_AdThreshold.Text = GlobalLangVar.SLang_All_00210131_11 + GlobalLangVar.SLang_All_00010002_11;
            // With the permission, the threshold box and both Get/Set buttons are enabled. Without
            // it, models in any of the three AD lists only get a different support text. Their box
            // and buttons stay in whatever state they already had. All other models have the box
            // emptied and disabled and both buttons disabled.
            if (GlobalCmnDalnerixVar.CurrBriteto.Permission_0139000001__AdThreshold_SupportStyle__Type == GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY) {
                this.txtSupport_AdThreshold.Text = GlobalLangVar.SLang_All_00010024_11;
                GlobalCmnVar.SetEditEnabledToY(this.txtAdThreshold);
                this.btnGetAdA.Enabled = true;
                this.btnSetAdA.Enabled = true;
                if (Standard.company == OemCompany.Dalveto) {
                    this.txtSupport_AdThreshold.Text = GlobalLangVar.SLang_All_00210131_15;
                }
            }
            else {
                if (
                    GlobalConst.FormConfigurationPrinting_AD_POS80K.Contains("," + printer.ModelName + ",") ||
                    GlobalConst.FormConfigurationPrinting_AD_TP80BL.Contains("," + printer.ModelName + ",") ||
                    GlobalConst.FormConfigurationPrinting_AD_TP806L.Contains("," + printer.ModelName + ",")
                ) {
                    this.txtSupport_AdThreshold.Text = GlobalLangVar.SLang_All_00230109_05;
                }
                else {
                    this.txtSupport_AdThreshold.Text = GlobalLangVar.SLang_All_00010023_11;
                    GlobalCmnVar.SetEditEnabledToN(this.txtAdThreshold);
                    this.txtAdThreshold.Text = "";
                    this.btnGetAdA.Enabled = false;
                    this.btnSetAdA.Enabled = false;
                    if (Standard.company == OemCompany.Dalveto) {
                        this.txtSupport_AdThreshold.Text = GlobalLangVar.SLang_All_00210131_15;
                    }
                }
            }
            this.btnGetAdA.Text = GlobalLangVar.SLang_All_00210102_17;
            this.btnSetAdA.Text = GlobalLangVar.SLang_All_00210102_18;

            this.comboBox12.Items.Clear();
            // An empty first item takes index 0, so the two real storage choices sit at indices 1
            // and 2, and index 0 means none chosen.
            this.comboBox12.Items.Add(""); // 前面添加存储位置的Item "", 20130801
            this.comboBox12.Items.Add(GlobalLangVar.SLang_All_00210092_15);
            this.comboBox12.Items.Add(GlobalLangVar.SLang_All_00210092_16);

            this.btnGet.Text = GlobalLangVar.SLang_All_00210292_11;
            this.btnGet.Visible = true;
            this.btnSet.Text = GlobalLangVar.SLang_All_00210102_16;
            this.btnRemark.Text = GlobalLangVar.SLang_Pos_00010035_11; //"Remark"
            this.btnRemark.Visible = false;
            // The Remark button is hidden by default and shown only when GlobalUtilityVar.GIsDebug
            // is true.
            if (GlobalUtilityVar.GIsDebug) {
                this.btnRemark.Visible = true;
            }

            // Only models in the FTN_ComBaudRate_ValueDoStyle__02 list get their baud rate items
            // replaced by the dictionary from GetComBaudRateInfo. Other models keep the designer's
            // items.
            if (GlobalCmnVar.ContainsBritetoName(printer.ModelName, GlobalConst.FTN_ComBaudRate_ValueDoStyle__02)) {
                this.cmbBaudRate.Items.Clear();
                Dictionary<string, string> dict_CmbItem = new Dictionary<string, string>();
                GlobalCmnDalnerixVar.CurrBriteto.GetComBaudRateInfo(ref dict_CmbItem);
                GlobalCmnDalnerixVar.SetComboBoxItemsByDict(dict_CmbItem, this.cmbBaudRate);
            }

            // The caption template has every "{0}" replaced with another language string. The
            // result then becomes the tab page title, and the group box title is cleared, so the
            // text appears once, on the tab.
            tmps = GlobalLangVar.SLang_All_00210191_54;
            tmps = GlobalCmnVar.StringFullReplace(tmps, "{0}", GlobalLangVar.SLang_All_00210191_14);
            this.groupBox5.Text = tmps;
            this.tabpUserParaA.Text = this.groupBox5.Text;
            this.groupBox5.Text = "";

            this.tabpUserParaLangAndCharConfig.Text = GlobalLangVar.SLang_All_00210191_55;
            this.grpLangAndCharConfig.Text = "";

            // The "other" tab takes the group box's current caption, and then the group box
            // caption is blanked. The same move is made as for groupBox5 above.
            this.tabpUserParaOther.Text = this.groupBox6.Text;
            this.groupBox6.Text = "";

                this.tabpUserParaCutter.Text = GlobalLangVar.SLang_All_00210305_11;
                this.tabpUserParaBuzzer.Text = GlobalLangVar.SLang_All_00210304_11;

                this.lblBuzzerState.Text = GlobalLangVar.SLang_All_00210309_11;
                this.lblBuzzerSoundVolume.Text = GlobalLangVar.SLang_All_00210310_11 + GlobalLangVar.SLang_All_00010002_11;
                this.cmbBuzzerSoundVolume.Items.Clear();
                // Models in the BuzzerVol3 list do not get the "No Sound" entry, so every later
                // option shifts down one index. Normally Low is at index 1 and High at index 3.
                // For listed models, Low is at index 0 and High at index 2.
                if (!GlobalConst.FormSetting_BuzzerVol3.Contains("," + printer.ModelName + ",")) {
                    this.cmbBuzzerSoundVolume.Items.Add(GlobalLangVar.SLang_All_00210311_11); // "No Sound"
                }
                this.cmbBuzzerSoundVolume.Items.Add(GlobalLangVar.SLang_All_00210311_12); // "Low"
                // If the Medium string equals the literal compared here, a different fixed literal
                // is added in its place. Otherwise the language string is used unchanged.
                if (GlobalLangVar.SLang_All_00210311_13 == "표준") {
                    this.cmbBuzzerSoundVolume.Items.Add("중간"); // "Medium" 20241227发现，韩语的Medium应该为 "중간" 而不是"표준"，因为在HDP5600中，"표준"显示的时候，无法正常显示标准音量和静音音量。
                }
                else {
                    this.cmbBuzzerSoundVolume.Items.Add(GlobalLangVar.SLang_All_00210311_13); // "Medium"
                }
                this.cmbBuzzerSoundVolume.Items.Add(GlobalLangVar.SLang_All_00210311_14); // "High"

                tmps = GlobalLangVar.SLang_Pos_00010011_11;
                // In this debug mode, a marker ("(1)", "(2)" or "(3)") is added to each buzzer
                // group title, so the on-screen group can be matched to the control set that fills
                // it.
                if (GlobalUtilityVar.IsDbgF1OfRealIsY()) {
                    tmps += "(1)";
                }
                this.grpBuzzerInBuzzerState.Text = tmps; // "Internal Buzzer Settings"
                this.lblBuzzerInBuzzerState.Text = GlobalLangVar.SLang_All_00210306_11; // "Buzzer Status"
                this.chkBuzzerInBuzzerState.Text = ""; // "Allow Buzzer"
                this.lblBuzzerInBuzzerBeepTimes.Text = GlobalLangVar.SLang_All_00210308_11; // "Number of beeps"
                this.lblBuzzerInBuzzerBeepingTime.Text = GlobalLangVar.SLang_All_00210312_11; // "Buzzer time"
                this.lblBuzzerInBuzzerTimeForStopBeeping.Text = GlobalLangVar.SLang_All_00210313_11; // "Stop buzzer after that time"

                tmps = GlobalLangVar.SLang_All_00210307_11;
                if (GlobalUtilityVar.IsDbgF1OfRealIsY()) {
                    tmps += "(1)";
                }
                this.grpBuzzerOutBuzzer.Text = tmps; // "External Buzzer Settings"
                this.lblBuzzerOutBuzzerState.Text = GlobalLangVar.SLang_All_00210306_11; // "Buzzer Status"
                this.chkBuzzerOutBuzzerState.Text = ""; // "Allow Buzzer"
                this.lblBuzzerOutBuzzerBeepTimes.Text = GlobalLangVar.SLang_All_00210308_11; // "Number of beeps"

                tmps = "";
                if (GlobalUtilityVar.IsDbgF1OfRealIsY()) {
                    tmps += "(2)";
                }
                BuzzerB_groupBox9.Text = tmps; // "蜂鸣器设定"
                BuzzerB_lblBuzzerBuzzerState.Text = GlobalLangVar.SLang_All_00210306_11; // "蜂鸣器状态"
                BuzzerB_chkBuzzerBuzzerState_checkBox2.Text = ""; // "允许蜂鸣器"
                BuzzerB_lblBuzzerType.Text = GlobalLangVar.SLang_Pos_00010010_11; // "蜂鸣器类型"
                // The buzzer type dictionary is filled by the printer object and copied into the
                // combo. The field M_DictBuzzerType keeps the entries for use later.
                GlobalCmnDalnerixVar.CurrBriteto.GetBuzzerTypeInfo(ref M_DictBuzzerType);
                GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_DictBuzzerType, BuzzerB_cmbBuzzerType);

                BuzzerB_lblBuzzerBuzzerBeepingTime_label23.Text = GlobalLangVar.SLang_All_00210312_11; // "蜂鸣器鸣响时间"
                // Five characters are enough to hold the largest allowed value, 26000.
                BuzzerB_txtBeepingTime.MaxLength = 5;
                // The tip inserts the allowed range into the format string. With the field
                // defaults, {0} becomes "1-26000".
                BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25.Text = string.Format(GlobalLangVar.SLang_Pos_00010014_11, BeepingTimeMin.ToString() + "-" + BeepingTimeMax.ToString()); // "(允许输入 {0})"
                BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20.Visible = false;


                tmps = GlobalLangVar.SLang_All_00210307_11;
                if (GlobalUtilityVar.IsDbgF1OfRealIsY()) {
                    tmps += "(3)";
                }
                BuzzerC_grpBuzzerOutBuzzer.Text = tmps; // "外接蜂鸣器设定"
                BuzzerC_lblBuzzerOutBuzzerState.Text = GlobalLangVar.SLang_All_00210306_11; // "蜂鸣器状态"

                BuzzerC_lblBuzzerOutBuzzerType.Text = GlobalLangVar.SLang_Pos_00010010_11; // "蜂鸣器类型"
                GlobalCmnDalnerixVar.CurrBriteto.GetBuzzerC_BuzzerOutBuzzerTypeInfo(ref M_Dict_BuzzerC_BuzzerOutBuzzerType);
                GlobalCmnDalnerixVar.SetComboBoxItemsByDict(M_Dict_BuzzerC_BuzzerOutBuzzerType, BuzzerC_cmbBuzzerOutBuzzerType);

                BuzzerC_lblBuzzerOutBuzzerBeepingTime.Text = GlobalLangVar.SLang_All_00210312_11; // "蜂鸣器鸣响时间"
                BuzzerC_txtBuzzerOutBuzzerBeepingTime.MaxLength = 5;
                // The range comes from the BuzzerC min/max fields, so with the defaults {0} again
                // becomes "1-26000".
                BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime.Text = string.Format(GlobalLangVar.SLang_Pos_00010014_11, BuzzerC_BuzzerOutBuzzerBeepingTimeMin.ToString() + "-" + BuzzerC_BuzzerOutBuzzerBeepingTimeMax.ToString()); // "(允许输入 {0})"
                BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime.Visible = false;





                tmps = GlobalLangVar.SLang_Pos_00010011_11;
                if (GlobalUtilityVar.IsDbgF1OfRealIsY()) {
                    tmps += "(3)";
                }
                BuzzerC_grpBuzzerInBuzzerState.Text = tmps; // "内置蜂鸣器设定"
                BuzzerC_lblBuzzerInBuzzerState.Text = GlobalLangVar.SLang_All_00210306_11; // "蜂鸣器状态"
                BuzzerC_chkBuzzerInBuzzerState.Text = ""; // "允许蜂鸣器"
                BuzzerC_lblBuzzerInBuzzerBeepTimes.Text = GlobalLangVar.SLang_All_00210308_11; // "蜂鸣次数"
                BuzzerC_lblBuzzerInBuzzerBeepingTime.Text = GlobalLangVar.SLang_All_00210312_11; // "蜂鸣器鸣响时间"
                BuzzerC_lblBuzzerInBuzzerTimeForStopBeeping.Text = GlobalLangVar.SLang_All_00210313_11; // "在此时间后停止蜂鸣"

                // The second buzzer group is moved into the same container as the built-in
                // internal buzzer group and given that group's Left and Width. Its inner controls
                // are then aligned to the matching internal buzzer controls, so the two sets line
                // up in columns.
                BuzzerB_groupBox9.Parent = grpBuzzerInBuzzerState.Parent; // 此group是放到类型设定此panel中的《tabpUserParaBuzzer》的
                BuzzerB_groupBox9.Left = grpBuzzerInBuzzerState.Left;
                BuzzerB_groupBox9.Width = grpBuzzerInBuzzerState.Width;

                BuzzerB_chkBuzzerBuzzerState_checkBox2.Left = chkBuzzerInBuzzerState.Left;

                BuzzerB_cmbBuzzerType.Left = BuzzerB_chkBuzzerBuzzerState_checkBox2.Left;
                BuzzerB_cmbBuzzerType.Width = txtBuzzerInBuzzerBeepingTime.Width;
                BuzzerB_txtBeepingTime.Left = BuzzerB_chkBuzzerBuzzerState_checkBox2.Left;
                BuzzerB_txtBeepingTime.Width = BuzzerB_cmbBuzzerType.Width;
                BuzzerB_lblTip1_BuzzerBuzzerBeepingTime_label25.Left = lblTip1_BuzzerInBuzzerBeepingTime.Left;
                BuzzerB_lblTip2_BuzzerBuzzerBeepingTime_label20.Left = lblTip2_BuzzerInBuzzerBeepingTime.Left;

                // The third group's external buzzer box is placed over the built-in external
                // buzzer group in the same way. Its type combo and beeping time box both take the
                // position and width of the built-in beep-times box.
                BuzzerC_grpBuzzerOutBuzzer.Parent = grpBuzzerOutBuzzer.Parent; // 此group是放到类型设定此panel中的《tabpUserParaBuzzer》的
                BuzzerC_grpBuzzerOutBuzzer.Left = grpBuzzerOutBuzzer.Left; // 此group是放到类型设定此panel中的《tabpUserParaBuzzer》的
                BuzzerC_grpBuzzerOutBuzzer.Width = grpBuzzerOutBuzzer.Width; // 此group是放到类型设定此panel中的《tabpUserParaBuzzer》的

                BuzzerC_lblBuzzerOutBuzzerState.Left = lblBuzzerOutBuzzerState.Left;
                BuzzerC_chkBuzzerOutBuzzerState.Left = chkBuzzerOutBuzzerState.Left;

                BuzzerC_lblBuzzerOutBuzzerType.Left = lblBuzzerOutBuzzerState.Left;
                BuzzerC_cmbBuzzerOutBuzzerType.Left = txtBuzzerOutBuzzerBeepTimes.Left;
                BuzzerC_cmbBuzzerOutBuzzerType.Width = txtBuzzerOutBuzzerBeepTimes.Width;

                BuzzerC_lblBuzzerOutBuzzerBeepingTime.Left = lblBuzzerOutBuzzerBeepTimes.Left;
                BuzzerC_txtBuzzerOutBuzzerBeepingTime.Left = txtBuzzerOutBuzzerBeepTimes.Left;
                BuzzerC_txtBuzzerOutBuzzerBeepingTime.Width = txtBuzzerOutBuzzerBeepTimes.Width;
                BuzzerC_lblTip1_BuzzerOutBuzzerBeepingTime.Left = lblTip_BuzzerOutBuzzerBeepTimes.Left;
                // The second tip is placed just right of the first one. For example, if the first
                // tip has Left 250 and Width 80, this tip's Left becomes 250 + 80 + 3 = 333.
                BuzzerC_lblTip2_BuzzerOutBuzzerBeepingTime.Left = lblTip_BuzzerOutBuzzerBeepTimes.Left + lblTip_BuzzerOutBuzzerBeepTimes.Width + tmpiSpace4;

                // Only Parent is set for this group. Its Left and Width are not copied from the
                // built-in internal group.
                BuzzerC_grpBuzzerInBuzzerState.Parent = grpBuzzerInBuzzerState.Parent; // 此group是放到类型设定此panel中的《tabpUserParaBuzzer》的

                // These assignments replace the captions set earlier in this method for the same
                // labels and group. Because they come last, the SLang_All_00221226_* strings are
                // the ones displayed.
                lblBuzzerState.Text = GlobalLangVar.SLang_All_00221226_01;
                lblBuzzerSoundVolume.Text = GlobalLangVar.SLang_All_00221226_02;
                grpBuzzerInBuzzerState.Text = GlobalLangVar.SLang_All_00221226_03;
                lblBuzzerInBuzzerState.Text = GlobalLangVar.SLang_All_00221226_04;
                lblBuzzerInBuzzerBeepTimes.Text = GlobalLangVar.SLang_All_00221226_05;
                lblBuzzerInBuzzerBeepingTime.Text = GlobalLangVar.SLang_All_00221226_06;
                lblBuzzerInBuzzerTimeForStopBeeping.Text = GlobalLangVar.SLang_All_00221226_07;
                lblBuzzerOutBuzzerState.Text = GlobalLangVar.SLang_All_00221226_08;
                lblBuzzerOutBuzzerBeepTimes.Text = GlobalLangVar.SLang_All_00221226_09;
                // For models in the NotNeedCutterSetting list, checkBox1 is hidden, the cutter tab
                // gets a different title, and both cutter group boxes are enabled.
                if (GlobalConst.NotNeedCutterSetting_TL31.Contains("," + printer.ModelName + ",")) {
                checkBox1.Visible = false;
                tabpUserParaCutter.Text = GlobalLangVar.SLang_All_00240922_22;
                groupBox2.Enabled = true;
                groupBox3.Enabled = true;
                }
        }

        /// <summary>
        /// A copy of the printer's model name, taken in the constructor and passed to the init
        /// methods.
        /// </summary>
        private string M_BritetoName = "";
        byte[] bR = new byte[1];
        /// <summary>
        /// The parameter area byte. It starts at 0x01, and the constructor sets it to 0x00 when
        /// GlobalConst.IsFactory is true.
        /// </summary>
        byte paraArea = 0x01;
        /// <summary>
        /// The allowed threshold range, 300 to 3700 inclusive.
        /// </summary>
        int AdThreshold_ValueMin = 300;
        int AdThreshold_ValueMax = 3700;
        /// <summary>
        /// The allowed range of the beeping time for the second buzzer group. It is shown in its
        /// tip label, and the 5-character limit fits the maximum.
        /// </summary>
        int BeepingTimeMin = 1;
        int BeepingTimeMax = 26000;
        /// <summary>
        /// The same 1 to 26000 range, kept separately for the third group's external buzzer.
        /// </summary>
        int BuzzerC_BuzzerOutBuzzerBeepingTimeMin = 1;
        int BuzzerC_BuzzerOutBuzzerBeepingTimeMax = 26000;
        /// <summary>
        /// These dictionaries are filled through ref by the CurrBriteto getters in the init
        /// methods, and they back the matching combo boxes.
        /// </summary>
        Dictionary<string, string> M_DictBuzzerType = new Dictionary<string, string>();
        Dictionary<string, string> M_Dict_BuzzerC_BuzzerOutBuzzerType = new Dictionary<string, string>();
        Dictionary<string, string> M_DictPaperMode = new Dictionary<string, string>();
        /// <summary>
        /// Row managers for the buzzer and "other" panels. SetShow_FormWidthOrOther_ParaSetDynamicA
        /// asks each one for the height of its visible rows.
        /// </summary>
        Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaBuzzer = new Obj_Ult_BritetoParaManage();
        Obj_Ult_BritetoParaManage M_ObjUltBritetoParaManage_pnlUserParaOther = new Obj_Ult_BritetoParaManage();
        /// <summary>
        /// Each serial setting has a get flag and a set flag, and all of them start as true.
        /// </summary>
        bool M_ToGet_ComBaudRate = true;
        bool M_ToSet_ComBaudRate = true;
        bool M_ToGet_ComDataBit = true;
        bool M_ToSet_ComDataBit = true;
        bool M_ToGet_ComStopBit = true;
        bool M_ToSet_ComStopBit = true;
        bool M_ToGet_ComParityCheck = true;
        bool M_ToSet_ComParityCheck = true;
        bool M_ToGet_ComFlowControl = true;
        bool M_ToSet_ComFlowControl = true;


        /// <summary>
        /// FormSetting constructor.
        /// </summary>
        public FormSetting_TP80BE(BasePrinter briteto) {
            // Designer controls must exist before anything below touches them. printer must be set
            // before Init1 and the InitLanguage calls, because they read printer.ModelName.
            InitializeComponent();
            this.printer = briteto;
            this.commandKey = new Command_Key(briteto);
            P_GDS = new PrinterGDS(this.printer);

            M_BritetoName = briteto.ModelName;


            // Picks the parameter area from the factory flag: 0x00 in factory mode and 0x01
            // otherwise.
            paraArea = (byte)(GlobalConst.IsFactory ? 0x00 : 0x01);
            this.Init1(M_BritetoName);
            this.InitLanguage_SetShow(M_BritetoName);
            this.InitLanguage(M_BritetoName);

            // These fixed positions and sizes are applied after the init methods, so they override
            // any layout those methods set for these controls.
            txtBuzzerOutBuzzerBeepTimes.Location = new Point(200, 39);
            groupBox3.Location = new Point(9, 136);
            groupBox2.Size = new Size(453, 107);
            groupBox3.Size = new Size(453, 107);

            groupBox4.Location = new Point(9, 260);
            groupBox4.Size = new Size(485, 48);

            // Hiding the first cutter group moves the others up one slot. groupBox4 must take
            // groupBox3's spot before groupBox3 moves, or it would copy groupBox2's position. For
            // example, groupBox3 at (9,136) gives groupBox4 (9,136), and then groupBox3 takes
            // groupBox2's location.
            if (GlobalConst.NotNeedCutter_CoverIn.Contains("," + printer.ModelName + ",")) {
                groupBox2.Visible = false;
                groupBox4.Location = new Point(groupBox3.Location.X, groupBox3.Location.Y);
                groupBox3.Location = groupBox2.Location;
            }
        }

        /// <summary>
        /// Dynamically set the form width(A), at the same time, set the button's and status strip's location.
        /// </summary>
        private void SetShow_FormWidthOrOther_ParaSetDynamicA() {
            // The form is sized from the tallest panel: the first user panel or the heights
            // returned by the row managers. Buttons and the status strip are then stacked below
            // the tab control with a 6-pixel gap.
            int tmpiFormHeight = 0;
            int tmpiFormWidth = 0;
            int tmpiSpaceA = 6;

            int tmpiTabUserParaA_Height = 0;
            int tmpiHeightOtherForBuzzer = 0;
            int tmpiHeightOtherForCutter = 0;
            int tmpiHeightOtherForMisc = 0;

            bool tmpbVisibleIsY = true;
            bool tmpbVisibleIsY1 = true;

            // In debug builds neither manager is asked to lay out its rows. The second check below
            // then skips all resizing too, so the designer layout stays.
            if (!GlobalUtilityVar.GIsDebug) {
                M_ObjUltBritetoParaManage_pnlUserParaBuzzer.LtBritetoPara_DoCtlVisible(grpBuzzer.Top, ref tmpiHeightOtherForBuzzer);
                M_ObjUltBritetoParaManage_pnlUserParaOther.LtBritetoPara_DoCtlVisible(groupBox6.Top, ref tmpiHeightOtherForMisc);
            }
            if (!GlobalUtilityVar.GIsDebug) {
                tmpiTabUserParaA_Height = pnlUserParaA.Height;
                // The results are moved between the locals: the cutter height takes the buzzer
                // manager's result, and the buzzer height takes the "other" manager's result. The
                // comparisons below then run on these moved values.
                tmpiHeightOtherForCutter = tmpiHeightOtherForBuzzer;
                tmpiHeightOtherForBuzzer = tmpiHeightOtherForMisc;
                tmpiFormHeight = tmpiTabUserParaA_Height;

                // Both visibility flags are set to true above and never changed, so both
                // comparisons always run. The form height ends up as the largest of the three
                // heights.
                if (tmpbVisibleIsY) {
                    if (tmpiHeightOtherForCutter > tmpiFormHeight) {
                        tmpiFormHeight = tmpiHeightOtherForCutter;
                    }
                }

                if (tmpbVisibleIsY1) {
                    if (tmpiHeightOtherForBuzzer > tmpiFormHeight) {
                        tmpiFormHeight = tmpiHeightOtherForBuzzer;
                    }
                }

                pnlUserParaBuzzer.Height = tmpiFormHeight;
                // The tab control gets the chosen panel height plus the fixed height of the tab
                // headers.
                tabcA.Height = GlobalConstVar.C_Pagec_TabTitleHeight + tmpiFormHeight;

                btnSet.Top = tabcA.Top + tabcA.Height + tmpiSpaceA;
                btnGet.Top = btnSet.Top;

                // The tab control's Left is counted twice, so the right margin equals the left
                // one. For example, Left 8 and Width 500 give a client width of 8 + 8 + 500 = 516.
                tmpiFormWidth = tabcA.Left + tabcA.Left + tabcA.Width;

                // The client height ends below the buttons, plus the gap and the status strip. For
                // example, button Top 400, Height 23, gap 6 and strip height 22 give 451.
                tmpiFormHeight = btnSet.Top + btnSet.Height + tmpiSpaceA + statusStripA.Height;

                this.ClientSize = new Size(tmpiFormWidth, tmpiFormHeight);
            }
        }
    }
}


#pragma warning restore 1591
