/*
 * Handles the Wi-Fi settings form's events: enabling or disabling the IP and password inputs from
 * checkbox and combo choices, scanning for nearby networks, and writing the Wi-Fi switch and mode
 * to the printer. The scan and write handlers share one pattern. Each records whether the port was
 * open and opens it if needed. Each then sends commands through P_GDS or P_Key, and in finally
 * closes the port only if the handler opened it. During a scan, the bEn field and a short
 * background thread running SetCtlState change the panels and cursor on the UI thread.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using BRITETO.Printer;

namespace BRITETO.PrinterSetting
{
    public partial class FormSetting_Mobile_Wifi : Form
    {
        /// <summary>
        /// Checking makes the IP box editable and, for models in the comma-delimited tip list,
        /// shows a tip message. Unchecking disables the box and clears it, so no hidden address
        /// remains.
        /// </summary>
        private void chkWifiStaWifiIpAddr_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWifiStaWifiIpAddr.Checked)
            {
                GlobalCmnVar.SetEditEnabledToY(txtWifiStaWifiIpAddr);

                // The model name is wrapped in commas so that "A1" cannot match inside ",A10,".
                // The first and last models therefore only match if the list itself starts and
                // ends with a comma.
                if (GlobalConst.FTN_WifiStaWifiIpAddr_Tip_01.Contains("," + printer.ModelName + ","))
                {
                    GlobalCmnVar.ShowDefMsg(GlobalLangVar.SLang_All_00210178_11);
                }
            }
            else
            {
                GlobalCmnVar.SetEditEnabledToN(txtWifiStaWifiIpAddr);
                txtWifiStaWifiIpAddr.Text = "";
            }
        }

        /// <summary>
        /// The password controls are enabled only when the caption maps to a value (iChk of 1)
        /// equal to the "need password on" value. A caption missing from the dictionary disables
        /// them.
        /// </summary>
        private void cmbWifiApWifiNeedPwd_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iChk = 0;
            string sValue = "";
            string sCaption = "";
            bool boolResAsDis = false;

            sCaption = cmbWifiApWifiNeedPwd.Text;
            sValue = GlobalCmnDalnerixVar.DictCaption2Value(sCaption, M_DictWifiApWifiNeedPwd, ref iChk);
            if (iChk == 1 && sValue == GlobalCmnDalnerixVar.CurrBriteto.GetWifiApWifiNeedPwdValueOn())
            {
                boolResAsDis = true;
            }
            txtWifiApWifiPwd.Enabled = boolResAsDis;
            btnGetWifiApWifiPwd.Enabled = boolResAsDis;
            chkWifiApWifiPwdShowIs.Enabled = boolResAsDis;
        }

        /// <summary>
        /// The password controls default to enabled. They are disabled only when
        /// M_ToSet_WifiStaWifiAuth is set and the selected caption maps to the OPEN auth value.
        /// When the flag is false, the selection is ignored.
        /// </summary>
        private void cmbWifiStaWifiAuth_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iChk = 0;
            string sValue = "";
            string sCaption = "";
            bool boolResAsDis = true;
            if (M_ToSet_WifiStaWifiAuth)
            {
                sCaption = cmbWifiStaWifiAuth.Text;
                sValue = GlobalCmnDalnerixVar.DictCaption2Value(sCaption, M_DictWifiStaWifiAuth, ref iChk);
                if (iChk == 1 && sValue == GlobalCmnDalnerixVar.CurrBriteto.GetWifiStaWifiAuthValue_OPEN())
                {
                    boolResAsDis = false;
                }
            }
            txtWifiStaWifiPwd.Enabled = boolResAsDis;
            btnGetWifiStaWifiPwd.Enabled = boolResAsDis;
            chkWifiStaWifiPwdShowIs.Enabled = boolResAsDis;
        }

        /// <summary>
        /// This writes the same three AP password controls as
        /// cmbWifiApWifiNeedPwd_SelectedIndexChanged, so whichever of the two handlers ran last
        /// decides their state.
        /// </summary>
        private void cmbWifiApWifiAuth_SelectedIndexChanged(object sender, EventArgs e)
        {
            int iChk = 0;
            string sValue = "";
            string sCaption = "";
            bool boolResAsDis = true;

            if (M_ToSet_WifiApWifiAuth)
            {
                sCaption = cmbWifiApWifiAuth.Text;
                sValue = GlobalCmnDalnerixVar.DictCaption2Value(sCaption, M_DictWifiApWifiAuth, ref iChk);
                if (iChk == 1 && sValue == GlobalCmnDalnerixVar.CurrBriteto.GetWifiApWifiAuthValue_OPEN())
                {
                    boolResAsDis = false;
                }
            }
            txtWifiApWifiPwd.Enabled = boolResAsDis;
            btnGetWifiApWifiPwd.Enabled = boolResAsDis;
            chkWifiApWifiPwdShowIs.Enabled = boolResAsDis;
        }

        private void pnlSta_Paint(object sender, PaintEventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            string sTest = "";

            DateTime d1;
            DateTime d2;

            // The original port state is kept so finally can close the port only when this handler
            // opened it.
            bool portOpenState = printer.IsPortOpen;

            try
            {
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }

                printer.ReadOldData();
                P_GDS.DoActive(PrinterGDS.DO_wifi_scan);

                this.Cursor = Cursors.WaitCursor;
                bEn = false;
                // SetCtlState reads bEn, which is now false, so the panels are disabled and the
                // wait cursor is set on the UI thread.
                downloadThread = new Thread(SetCtlState);
                downloadThread.IsBackground = true;
                downloadThread.Start();

                d1 = DateTime.Now;

                // After a 2500 ms pause the scan result is read. The elapsed time from d1 to d2
                // goes into sTest, which is logged after finally.
                PublicFunction.delay(2500);
                string sRes = P_GDS.GetVal("",20,400, true);

                d2 = DateTime.Now;
                sTest = GlobalCmnVar.GetDateTimeSpanSeconds(d1, d2).ToString();

                // A reply of five characters or fewer counts as a failed read and leaves the
                // combo's old items untouched.
                if (sRes.Length > 5)
                {
                    // CRLF is first reduced to CR so that a single split on CR yields one entry
                    // per network. Each entry is tab-separated, and its second field is listed.
                    // For example, "a\tb\tc" adds "b", while an entry with fewer than three
                    // fields, such as an empty trailing one, is skipped.
                    SSIDList = sRes.Replace("\r\n", "\r").Split('\r');
                    comboBox1.Items.Clear();

                    for (int n = 0; n < SSIDList.Length; n++)
                    {
                        string[] sSSID = SSIDList[n].Split('\t');
                        if (sSSID.Length > 2)
                        {
                            comboBox1.Items.Add(sSSID[1]);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(PrinterConfigure.ResourceMine.ReadDataNotSucess);
                }

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                // The controls are re-enabled through a new thread even when the scan threw, so
                // the form never stays locked.
                bEn = true;
                downloadThread = new Thread(SetCtlState);
                downloadThread.IsBackground = true;
                downloadThread.Start();
                this.Cursor = Cursors.Default;

                if (portOpenState != printer.IsPortOpen)
                {
                    if (printer.IsPortOpen) printer.ClosePort();
                }
            }

            GlobalUtilityVar.TempLog(sTest);
        }

        /// <summary>
        /// This runs on a worker thread. Invoke runs the body on the UI thread, and bEn is read
        /// when the delegate runs, not when the thread started.
        /// </summary>
        private void SetCtlState()
        {
            this.Invoke(new EventHandler(delegate
            {
                this.Cursor = bEn ? Cursors.Default : Cursors.WaitCursor;
                pnlWifiStateOrOther.Enabled = bEn;
                pnlSta.Enabled = bEn;
                pnlGetOrOther.Enabled = bEn;
            }));
        }       

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
            bool chk = false;
            int iWifiSwitchOfNetMode = 0;
            int iWifiMod = 0;
            bool boolNotSupportSetWifiMode = false;

            bool portOpenState = printer.IsPortOpen;

            try
            {
                #region Prepare Set
                if (!printer.IsPortOpen)
                {
                    printer.OpenPort();
                }

                // Writes at the factory area level are preceded by the unlock command.
                if (byteSetParamLevel == GlobalConstVar.Area_0_Factory)
                {
                    P_GDS.DoActive(PrinterGDS.PARA_unlock_para);
                }
                #endregion

                #region Get iWifiSwitchOfNetMode
                // With the switch permission, choosing the Off title sets both the switch value
                // and the mode to the Off value and forces the mode write. Otherwise the switch is
                // On and the mode comes from cmbWifiMod, with WifiMod_Index2Value deciding through
                // chk whether it is written.
                if (GlobalCmnDalnerixVar.CurrBriteto.Permission_Set_WifiSwitch_GetAndSetIsY)
                {
                    if (cmbWifiState.Text == GlobalCmnDalnerixVar.CurrBriteto.GetWifiSwitchTitle_02_Off())
                    {
                        iWifiSwitchOfNetMode = int.Parse(GlobalCmnDalnerixVar.CurrBriteto.GetWifiSwitchValue_02_Off());

                        //close the Set WifiMod
                        iWifiMod = int.Parse(GlobalCmnDalnerixVar.CurrBriteto.GetWifiSwitchValue_02_Off());
                        chk = true;
                    }
                    else
                    {
                        iWifiSwitchOfNetMode = int.Parse(GlobalCmnDalnerixVar.CurrBriteto.GetWifiSwitchValue_01_On());

                        //open the Set WifiMod
                        iWifiMod = WifiMod_Index2Value(cmbWifiMod.SelectedIndex, ref chk);
                    }

                    // The switch value is sent only for models in this comma-delimited list. The
                    // mode write below does not depend on it.
                    if (GlobalConst.FTN_WifiSwitch_IKey_132__01_RIsY_WIsY.Contains("," + printer.ModelName + ","))
                    {
                        P_Key.SetVal(byteSetParamLevel, Command_Key.PARA_WifiSwitch, (byte)(iWifiSwitchOfNetMode));
                    }
                }
                else
                {
                    // Without the permission, the flag returned by WifiMod_Index2Value is what
                    // gates the mode write, just as chk does in the other branch.
                    boolNotSupportSetWifiMode = false;
                    iWifiMod = WifiMod_Index2Value(cmbWifiMod.SelectedIndex, ref boolNotSupportSetWifiMode);
                    if (boolNotSupportSetWifiMode)
                    {
                        chk = true;
                    }

                    boolNotSupportSetWifiMode = false;
                }
                #endregion

                #region Set
                if (chk)
                {
                    P_Key.SetVal(byteSetParamLevel, Command_Key.PARA_wifi_mode, (byte)(iWifiMod)); //[WifiMod->netMode Zone]
                }                 
                #endregion

                #region SaveZone ReadData ResetBriteto
                // After the mode write, the parameter zone is saved, the code pauses for 100 ms,
                // rereads the data and sends the reset command. The success message therefore
                // tells the user to wait for a restart. An exception at any step skips the rest of
                // the steps and shows its message instead.
                P_GDS.DoActive(PrinterGDS.DO_save_param_zone);

                System.Threading.Thread.Sleep(100);

                printer.ReadOldData();
                P_GDS.DoActive(PrinterGDS.DO_reset_printer);
                #endregion

                MessageBox.Show(PrinterConfigure.ResourceMine.SettingsSuccess + System.Environment.NewLine + PrinterConfigure.ResourceMine.WaitForRestaring);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                // A port that was already open before the click is left open. Only a port opened
                // here is closed.
                if (portOpenState != printer.IsPortOpen)
                {
                    if (printer.IsPortOpen) printer.ClosePort();
                }
            }
        }

        private void txtWifiApWifiIpAddr_TextChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
