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
            if (ModelInList(GlobalConst.R42P_ParameterSetting))
            {
                return new FormSetting_R42P(printer);
            }
            if (ModelInList(GlobalConst.A300_ParameterSetting))
            {
                FormSetting_A300S tmpfA300S = new FormSetting_A300S(printer.ModelName);
                tmpfA300S.SetPrinter(printer);
                return tmpfA300S;
            }
            if (ModelInList(GlobalConst.T300PRO_ParameterSetting))
            {
                return new FormSetting_T300PRO(printer);
            }
            if (ModelInList(GlobalConst.LPG4_NoEthernet_ParameterSetting))
            {
                FormSetting_LPG4NoNet tmpfLPG4 = new FormSetting_LPG4NoNet();
                tmpfLPG4.SetPrinter(printer);
                tmpfLPG4.WhichProtocol = printer.IsESCProtocol();
                tmpfLPG4.IsFactory = GlobalConst.IsFactory;
                return tmpfLPG4;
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
