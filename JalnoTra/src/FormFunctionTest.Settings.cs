/*
 * Picks and opens the settings dialog that fits the model chosen in the main window, and switches
 * the advanced buttons on or off by model. Every handler that opens a dialog first calls
 * SetCurrentPrinter when portChanged is set, and only then reads printer, so the dialog gets the
 * printer as SetCurrentPrinter leaves it. GetParameterSettingForm checks the model against fixed
 * lists in a set order, and the first list that holds it decides the dialog. The factory test
 * handler opens the port itself when it is closed, and closes it afterwards only in that case.
 */
using System;
using System.Windows.Forms;
using BRITETO.Printer;
using BRITETO.Printer.Settings;
using BRITETO.PrinterSetting;
using CurrentError = BRITETO.Printer.CurrentError;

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
            // Both ends of the list get a comma, so the first and last names have the same
            // delimiters as the inner ones: "A,B" is passed as ",A,B," and a single name "A" as
            // ",A,".
            return GlobalCmnVar.ContainsBritetoName(strPrinterName, "," + tmpfList + ",");
        }

        /// <summary>
        /// The parameter-setting dialog of the selected model, made for the current printer: the
        /// first list that holds the model decides; null when none does.
        /// </summary>
        internal Form GetParameterSettingForm()
        {
            // GetParameterSettingForm does this refresh itself, so a caller does not need to check
            // portChanged before calling it.
            if (portChanged)
            {
                SetCurrentPrinter();
            }
            // The order of these checks matters: a model that stands in more than one list gets
            // the dialog of the earliest list checked.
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
                // This dialog takes the model name in its constructor and the printer later
                // through SetPrinter. The others take the printer either in the constructor or
                // through SetPrinter only.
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
            if (ModelInList(GlobalConst.D21_ParameterSetting))
            {
                FormSetting_D21 tmpfD21 = new FormSetting_D21();
                tmpfD21.SetPrinter(printer);
                return tmpfD21;
            }
            if (ModelInList(GlobalConst.HD_ParameterSetting))
            {
                FormSetting_HD tmpfHD = new FormSetting_HD();
                tmpfHD.SetPrinter(printer);
                tmpfHD.IsFactory = GlobalConst.IsFactory;
                return tmpfHD;
            }
            // Two lists lead to the same dialog, so a model in either one gets FormSetting_D31S.
            if (ModelInList(GlobalConst.D31SBuyCarden) || ModelInList(GlobalConst.D31SBuyCarden_D31XCMD))
            {
                FormSetting_D31S tmpfD31S = new FormSetting_D31S();
                tmpfD31S.SetPrinter(printer);
                return tmpfD31S;
            }
            if (ModelInList(GlobalConst.ParameteSett_Q21) || ModelInList(GlobalConst.ParameteSett_Q21_WithBT))
            {
                FormSetting_Q21 tmpfQ21 = new FormSetting_Q21();
                tmpfQ21.SetPrinter(printer);
                return tmpfQ21;
            }
            if (ModelInList(GlobalConst.R42_ParameterSetting))
            {
                FormSetting_R42 tmpfR42 = new FormSetting_R42();
                tmpfR42.SetPrinter(printer);
                tmpfR42.WhichProtocol = printer.IsESCProtocol();
                // Some dialogs take IsFactory and others take IsCustomer. IsCustomer is always the
                // negation of GlobalConst.IsFactory, so both carry the same flag.
                tmpfR42.IsCustomer = !GlobalConst.IsFactory;
                return tmpfR42;
            }
            if (ModelInList(GlobalConst.KM108_ParameterSetting))
            {
                FormSetting_KM108 tmpfKM108 = new FormSetting_KM108();
                tmpfKM108.SetPrinter(printer);
                tmpfKM108.WhichProtocol = printer.IsESCProtocol();
                tmpfKM108.IsFactory = GlobalConst.IsFactory;
                return tmpfKM108;
            }
            if (ModelInList(GlobalConst.SMP_M240L_ParameterSetting))
            {
                FormSetting_M240 tmpfM240 = new FormSetting_M240();
                tmpfM240.SetPrinter(printer);
                tmpfM240.IsCustomer = !GlobalConst.IsFactory;
                return tmpfM240;
            }
            if (ModelInList(GlobalConst.MLP2_Serial))
            {
                FormSetting_MLP2 tmpfMLP2 = new FormSetting_MLP2();
                tmpfMLP2.SetPrinter(printer);
                tmpfMLP2.IsCustomer = !GlobalConst.IsFactory;
                return tmpfMLP2;
            }
            if (ModelInList(GlobalConst.DL886_ParameterSetting))
            {
                FormSetting_DL886 tmpfDL886 = new FormSetting_DL886();
                tmpfDL886.SetPrinter(printer);
                return tmpfDL886;
            }
            if (ModelInList(GlobalConst.WT567_ParameterSetting))
            {
                return new FormSetting_WT567(printer);
            }
            if (ModelInList(GlobalConst.N41_ParameterSetting))
            {
                FormSetting_N41 tmpfN41 = new FormSetting_N41();
                tmpfN41.SetPrinter(printer);
                tmpfN41.WhichProtocol = printer.IsESCProtocol();
                tmpfN41.IsCustomer = !GlobalConst.IsFactory;
                return tmpfN41;
            }
            if (ModelInList(GlobalConst.TP585_ParameterSetting))
            {
                return new FormSetting_TP585(printer);
            }
            if (ModelInList(GlobalConst.TP582S_ParameterSetting))
            {
                return new FormSetting_TP582S(printer);
            }
            if (ModelInList(GlobalConst.SPL900_ParaSetting))
            {
                return new FormSetting_SPL900(printer);
            }
            // Null means that no list names the model. Callers must check for it, as
            // btnParameterSetting_Click does.
            return null;
        }

        private void btnParameterSetting_Click(object sender, EventArgs e)
        {
            Form tmpfForm = GetParameterSettingForm();
            if (tmpfForm == null)
            {
                // No dialog fits this model, so only the default message is shown and nothing is
                // opened.
                GlobalCmnVar.ShowDefMsg(GlobalLangVar.SLang_All_00241209_00);
                return;
            }
            // The dialog is modal and owned by the main window, so the handler waits here until it
            // closes.
            tmpfForm.ShowDialog(this);
        }

        /// <summary>
        /// Enables each button of the advanced part for the models of its list.
        /// </summary>
        private void SetAdvancedButtonsEnabled()
        {
            // Each button is set to whether the model is in its own list, so a button that was
            // turned off earlier comes back on when a listed model is chosen. Unlike the click
            // handlers, this does not refresh the printer.
            this.btnWifiSetting.Enabled = ModelInList(GlobalConst.IsMobile_Wifi_Set);
            this.btnSetBT.Enabled = ModelInList(GlobalConst.IsbtnSetBTFunction);
            this.btn4GSwitch.Enabled = ModelInList(GlobalConst.Isbtn4GSwitch);
            this.btnFactoryTest.Enabled = ModelInList(GlobalConst.FactoryTest);
        }

        private void btnSetBT_Click(object sender, EventArgs e)
        {
            if (portChanged)
            {
                SetCurrentPrinter();
            }
            FormSetBT frmSetBT = new FormSetBT();
            frmSetBT.SetPrinter(printer);
            frmSetBT.ShowDialog(this);
        }

        private void btn4GSwitch_Click(object sender, EventArgs e)
        {
            if (portChanged)
            {
                SetCurrentPrinter();
            }
            new Form4GSwitch(printer).ShowDialog(this);
        }

        /// <summary>
        /// The factory test writes through the printer's port while it is open: it stays open as
        /// long as the dialog is.
        /// </summary>
        private void btnFactoryTest_Click(object sender, EventArgs e)
        {
            if (portChanged)
            {
                SetCurrentPrinter();
            }
            // Records whether the port was open before, so the finally block closes only a port
            // that this handler opened.
            bool tmpfOpened = printer.IsPortOpen;
            try
            {
                if (!tmpfOpened)
                {
                    printer.OpenPort();
                }
                FormFactoryTest frmFactoryTest = new FormFactoryTest();
                frmFactoryTest.SetPrinter(printer);
                frmFactoryTest.ShowDialog(this);
            }
            catch (Exception ex)
            {
                // An exception from OpenPort or from the dialog goes to the shared handler with
                // this window as sender. The finally block still runs afterwards.
                CurrentError.ExceptionHandler.ProcessException(this, ex);
            }
            finally
            {
                // IsPortOpen is read again because OpenPort may have thrown and left the port
                // closed, or the dialog may have closed it.
                if (!tmpfOpened && printer.IsPortOpen)
                {
                    printer.ClosePort();
                }
            }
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
