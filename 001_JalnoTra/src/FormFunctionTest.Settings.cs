using System;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.Settings;
using BRITETO.PrinterSetting;

namespace JalnoTra
{
    /// <summary>
    /// The settings dialogs of the main window: the parameter settings of the selected model, and
    /// the dialogs of the advanced part.
    /// </summary>
    partial class FormFunctionTest
    {
        /// <summary>
        /// Whether the selected model stands in the list; a list of one name without commas
        /// counts as a list of that name.
        /// </summary>
        private bool ModelInList(string tmpfList)
        {
            return GlobalCmnVar.ContainsBritetoName(strPrinterName, "," + tmpfList + ",");
        }

        /// <summary>
        /// The parameter-setting dialog of the selected model, made for the current printer: the
        /// first list that holds the model decides; null when none does.
        /// </summary>
        internal Form GetParameterSettingForm()
        {
            if (portChanged)
            {
                SetCurrentPrinter();
            }
            if (ModelInList(GlobalConst.TP80BE_ParameterSetting))
            {
                return new FormSetting_TP80BE(printer);
            }
            return null;
        }

        private void btnParameterSetting_Click(object sender, EventArgs e)
        {
            Form tmpfForm = GetParameterSettingForm();
            if (tmpfForm == null)
            {
                GlobalCmnVar.ShowDefMsg(GlobalLangVar.SLang_All_00241209_00);
                return;
            }
            tmpfForm.ShowDialog(this);
        }

        /// <summary>
        /// Enables each button of the advanced part for the models of its list.
        /// </summary>
        private void SetAdvancedButtonsEnabled()
        {
            this.btnWifiSetting.Enabled = ModelInList(GlobalConst.IsMobile_Wifi_Set);
        }

        private void btnWifiSetting_Click(object sender, EventArgs e)
        {
            if (portChanged)
            {
                SetCurrentPrinter();
            }
            new FormSetting_Mobile_Wifi(printer).ShowDialog(this);
        }
    }
}
