/*
 * Windows Forms user control that keeps a list of configured printers and lets the user add, edit,
 * delete, connection-test and USB auto-detect them. The constructor loads a DataTable from XML
 * under the name "PrinterConnectSettings" and binds its sorted DefaultView to the list box, so
 * every later change to the table shows up in the list. The add and modify buttons pass the same
 * table by ref to FormPrinterConfigure, while delete and auto-search change it directly and write
 * it back with WriteXML. The selected row's ID is turned into an IPortSettings by the static
 * GetPortSettings, which the connection test hands to GlobalDevBriteto. Button states follow the
 * list count and the OEM permission types, and are refreshed only while a PrinterListChanged
 * subscriber is attached.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using BRITETO.ProvideBase;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.ControlsInfo.Res
{
    public class ucPrinterListWithConfigure : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Shared table that every button edits; the list box shows its DefaultView, so removing or
        /// adding a row changes the visible items without rebinding.
        /// </summary>
        public DataTable dtPrinters;
        /// <summary>
        /// Name passed to InitDataTableFromXML in the constructor; the WriteXML calls below pass
        /// the same text as a literal instead of this field.
        /// </summary>
        private string tableName = "PrinterConnectSettings";

        private System.ComponentModel.IContainer components = null;

        private Button btnDelPrinter;
        private Button btnModifyPrinter;
        private Button btnAddPrinter;
        public ListBox lstPrinter;
        private Label label1;
        public Button btnConnectTest;

        /// <summary>
        /// Starts true and is set true again on every handled selection change, alongside the
        /// matching flag on GlobalDevBriteto.
        /// </summary>
        private bool _BritetoParaChanged = true;



        #region 标签页的按钮是不是可用

        public Button btnAutoSearch;

        #endregion

        #region 打印机的模式是否要改变

        public bool BritetoParaChanged
        {
            set { SetBritetoParaChanged(value); }
            get { return this._BritetoParaChanged; }
        }

        public void SetBritetoParaChanged(bool tmpvBritetoParaChanged)
        {
            this._BritetoParaChanged = tmpvBritetoParaChanged;
        }

        #endregion

        #region 初始化变量值

        /// <summary>
        /// These message texts start empty and are filled from ResourceMine by setResourcesMessage,
        /// which the constructor calls before any data is loaded.
        /// </summary>
        private string hasNoChoicePrinter = "";
        private string dotNotSupplyCurrentCom = "";
        private string printerListIsNull = "";
        private string justSupplyComTest = "";//测试串口连接－只支持Com口连接方式的打印机测试
        private string connectSuccess = "";
        private string connectFailure = "";
        private string parameterError = "";
        private string communicationfailure = "";//通讯不成功
        private string errorMessage = "";//自动搜寻时，出列错误时的消息

        #endregion

        #region 是否可以确认连接

        /// <summary>
        /// CanCheckConnected is set-only: assigning it stores the value here and also shows or
        /// hides the connection-test button.
        /// </summary>
        private bool blnCanCheckConnected = true;

        public bool CanCheckConnected
        {
            set
            {
                blnCanCheckConnected = value;
                this.btnConnectTest.Visible = value;
            }
        }

        #endregion


        private byte[] dataReceived;
        /// <summary>
        /// Public delegate field rather than an event. The button-state refresh in the selection,
        /// add, modify and delete paths runs only when it is non-null.
        /// </summary>
        public EventHandler PrinterListChanged;

        #region
        public ExceptionEventHandle ExceptionOccured;
        /// <summary>
        /// When set, ShowMessage sends its text through this handler instead of opening a
        /// MessageBox.
        /// </summary>
        public ShowMessageEvent ShowMessageHandler;
        #endregion

        /// <summary>
        /// While false, lstPrinter_SelectedIndexChanged does nothing. btnModifyPrinter_Click clears
        /// it for the length of the edit and then restores it.
        /// </summary>
        private bool _LstPrinter_SelectedIndexChanged_Flag = true;
        public bool LstPrinter_SelectedIndexChanged_Flag
        {
            get
            {
                return _LstPrinter_SelectedIndexChanged_Flag;
            }
            set
            {
                SetLstPrinter_SelectedIndexChanged_Flag(value);
            }
        }

        public void SetLstPrinter_SelectedIndexChanged_Flag(bool tmpfB1)
        {
            _LstPrinter_SelectedIndexChanged_Flag = tmpfB1;
        }

        /// <summary>
        /// Returns false only when no IDesignerHost service is present and LicenseManager does not
        /// report design time. Either check alone is enough to report design mode. The constructor
        /// uses this to skip loading, binding and global lookups inside the designer.
        /// </summary>
        public bool IsInDesighMode()
        {
            Boolean boolTemp = true;
            Object obj = this.DesignMode;
            if (this.GetService(typeof(System.ComponentModel.Design.IDesignerHost)) == null && System.ComponentModel.LicenseManager.UsageMode != System.ComponentModel.LicenseUsageMode.Designtime)
            {
                boolTemp = false;
            }
            return boolTemp;
        }

        public ucPrinterListWithConfigure()
        {
            String strTemp = "";
            InitializeComponent();



            #region 初始化相关值
            // Resource messages are loaded first so that the messages are ready before any later
            // step can show one.
            setResourcesMessage();
            if (!this.IsInDesighMode())
            {
                PrinterConnectSettings.InitDataTableFromXML(out dtPrinters, tableName);
            }
            if (!this.IsInDesighMode())
            {
                // Under permission type Type01 an empty table gets a default row, so in that mode
                // the list starts with at least one printer.
                if (GlobalCmnDalnerixVar.OemTC.Permission_PrinterLt_Type == GlobalConstVar.CV_Permission_PrinterLt_Type01)
                {
                    if (dtPrinters.Rows.Count == 0)
                    {
                        PrinterConnectSettings.AddDefRowToTabel(ref dtPrinters);
                    }
                }
            }
            if (!this.IsInDesighMode())
            {
                // In debug runs, a table with zero or one rows gets two more USB rows with "Auto"
                // settings through Action_AddNewRowToDtPrts.
                if (GlobalUtilityVar.GIsDebug)
                {
                    if (dtPrinters.Rows.Count <= 1)
                    {
                        Action_AddNewRowToDtPrts(GlobalPrintConst.PMN_HM_T230);
                        Action_AddNewRowToDtPrts("HM-C120(M11)");
                    }
                }
            }
            #endregion
            lstPrinter.SelectionMode = SelectionMode.One;
            lstPrinter.MultiColumn = false;
            if (!this.IsInDesighMode())
            {
                // Sorting by DriverName, PortType, PortSettings makes the list order independent
                // of row insertion order. ValueMember "ID" makes SelectedValue the row ID that
                // GetPortSettings looks up.
                dtPrinters.DefaultView.Sort = "DriverName,PortType,PortSettings";
                lstPrinter.DataSource = dtPrinters.DefaultView;
                lstPrinter.DisplayMember = "DisplayInfo";
                lstPrinter.ValueMember = "ID";
                lstPrinter.Refresh();
            }
            if (!this.IsInDesighMode())
            {
                int tmpiPer = GlobalCmnDalnerixVar.OemTC.Permission_PrinterLt_Type;
                int tmpival_001 = GlobalConstVar.CV_Permission_PrinterLt_Type02;
            }

            // Selects the first printer when there is one; otherwise focus goes to the add button.
            // In design mode the list is never bound, so this always takes the else branch.
            if (lstPrinter.Items.Count > 0)
            {
                lstPrinter.SetSelected(0, true);
                this.lstPrinter.Focus();
            }
            else
            {
                this.btnAddPrinter.Focus();
            }


            if (!this.IsInDesighMode())
            {
                Action_Set_btnDelPrinter_Enabled();
            }
            // Model name is the text before the first '|', trimmed; for example "ABC | USB | Auto"
            // gives "ABC". NotNeedTransformModem is matched with the name wrapped in commas, so
            // ",ABC," only matches a whole entry. Any other name is mapped through
            // TransformBritetoName.
            strTemp = lstPrinter.Text.Split('|')[0].Trim();
            if (!GlobalConst.NotNeedTransformModem.Contains(String.Format(",{0},", strTemp)))
            {
                strTemp = GlobalDalnerixFuncFTN.TransformBritetoName(strTemp, GlobalConstVar.CV_TransBritetoNType_001);
            }
            // The connection-test button is disabled for models listed in
            // NIsHaveConnectTestPrinterList, again matched as a comma-wrapped whole entry.
            btnConnectTest.Enabled = !GlobalConst.NIsHaveConnectTestPrinterList.Contains("," + strTemp + ",");


            // Adding printers is disabled when the selected model name is exactly "PAT-120".
            this.btnAddPrinter.Enabled = !(strTemp == "PAT-120");

            if (!this.IsInDesighMode())
            {
                Action_Set_btnModifyPrinter_Enabled();
            }
        }

        /// <summary>
        /// Appends a row with port type "USB", port settings "Auto" and the remaining three fields
        /// empty.
        /// </summary>
        private void Action_AddNewRowToDtPrts(String tmpfBritetoName)
        {
            PrinterConnectSettings.AddNewRow(dtPrinters, tmpfBritetoName, "USB", "Auto", "", "", "");
        }

        private void ucPrinterListWithConfigure_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns the list box's current text, trimmed only when tmpfToTrimIs is true.
        /// </summary>
        private String Act_Get_lstPrinter_Text(Boolean tmpfToTrimIs)
        {
            String strTemp = "";
            strTemp = lstPrinter.Text;
            if (tmpfToTrimIs)
            {
                strTemp = strTemp.Trim();
            }
            return strTemp;
        }

        /// <summary>
        /// Returns the model name used for lookups. The raw text before '|' (trimmed if asked) goes
        /// back through tmpfPrinterDefName, and the name is mapped through TransformBritetoName
        /// unless it is listed in NotNeedTransformModem.
        /// </summary>
        private String Act_LtT_GetBritetoName(String tmpvSel, Boolean tmpfToTrimIs, ref String tmpfPrinterDefName)
        {
            String strTemp = "";
            strTemp = tmpvSel.Split('|')[0];
            if (tmpfToTrimIs)
            {
                strTemp = strTemp.Trim();
            }
            tmpfPrinterDefName = strTemp;
            // Same comma-wrapped whole-entry check as in the constructor; the untransformed name
            // has already been stored in tmpfPrinterDefName.
            if (!GlobalConst.NotNeedTransformModem.Contains(String.Format(",{0},", strTemp)))
            {
                strTemp = GlobalDalnerixFuncFTN.TransformBritetoName(strTemp, GlobalConstVar.CV_TransBritetoNType_001);
            }
            return strTemp;
        }

        private void lstPrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
            String strTemp = "";
            if (_LstPrinter_SelectedIndexChanged_Flag)
            {


                // Raising both flags makes the next connection test in btnConnectTest_Click drop
                // and recreate the global printer object when it checks the name.
                BritetoParaChanged = true;
                GlobalDevBriteto.SetBritetoParaChanged(true);
                // Without a subscriber, only the two flags above change; button states and the
                // test-button rule are left as they are.
                if (PrinterListChanged != null)
                {
                    Action_Set_btnDelPrinter_Enabled();
                    Action_Set_btnModifyPrinter_Enabled();
                    PrinterListChanged(sender, e);
                    strTemp = lstPrinter.Text.Split('|')[0].Trim();
                    if (!GlobalConst.NotNeedTransformModem.Contains(String.Format(",{0},", strTemp)))
                    {
                        strTemp = GlobalDalnerixFuncFTN.TransformBritetoName(strTemp, GlobalConstVar.CV_TransBritetoNType_001);
                    }
                    btnConnectTest.Enabled = !GlobalConst.NIsHaveConnectTestPrinterList.Contains("," + strTemp + ",");
                    // Under Type02 the list can be emptied, so an empty list forces the test
                    // button off even if the name check enabled it.
                    if (GlobalCmnDalnerixVar.OemTC.Permission_PrinterLt_btnDelPrinter_Type == GlobalConstVar.CV_Permission_PrinterLt_btnDelPrinter_Type02)
                    {
                        if (lstPrinter.Items.Count == 0 && btnConnectTest.Enabled)
                        {
                            btnConnectTest.Enabled = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads a fresh copy of the table from XML on each call, so it does not see unsaved
        /// changes in any control's in-memory table.
        /// </summary>
        public static IPortSettings GetPortSettings(String printerID)
        {
            DataTable dtPrinters = null;
            String tableName = "PrinterConnectSettings";
            PrinterConnectSettings.InitDataTableFromXML(out dtPrinters, tableName);
            return GetPortSettings(dtPrinters, printerID);
        }

        public static IPortSettings GetPortSettings(DataTable dtPrinters, String printerID)
        {
            String strTemp_usbPort = "";
            String strTemp_usbPortIs = "";
            String strTemp_PortSettingsDriverName = "";
            // The ID is placed inside a DataTable.Select filter in single quotes. When no row
            // matches, control falls through to the PrinterConfigNotFoundItem exception at the
            // end.
            DataRow[] dataRows = dtPrinters.Select("ID='" + printerID + "'");
            DataRow dataRow = dataRows.Length > 0 ? dataRows[0] : null;
            if (dataRow != null)
            {
                #region 串口连接的打印机

                // Port type is matched by upper-cased substring in the order COM, USB, LPT,
                // TCP/IP, and the first match wins; for example "usb" becomes "USB" and takes the
                // second branch. A type that matches none of them throws PrintConfigureError.
                if (dataRow["PortType"].ToString().ToUpper().Contains("COM"))
                {
                    SerialPortSettings objSerialPortSettings = new SerialPortSettings();
                    PrinterConnectSettings.SetPortSettingsByConfigureString(objSerialPortSettings, dataRow["PortSettings"].ToString(), "", "");
                    return objSerialPortSettings;
                }

                #endregion

                #region USB连接的打印机
                else if (dataRow["PortType"].ToString().ToUpper().Contains("USB"))
                {
                    USBSettings objUSBSettings = new USBSettings();
                    strTemp_PortSettingsDriverName = dataRow["DriverName"].ToString();
                    if (!GlobalConst.NotNeedTransformModem.Contains(String.Format(",{0},", strTemp_PortSettingsDriverName)))
                    {
                        strTemp_PortSettingsDriverName = GlobalDalnerixFuncFTN.TransformBritetoName(strTemp_PortSettingsDriverName, GlobalConstVar.CV_TransBritetoNType_001);
                    }
                    // Extra position values are read only when PortSettingsPosIs is set and the
                    // mapped driver name is listed in FTN_N_UsbAuto_Printer1400. Otherwise empty
                    // strings are passed to SetPortSettingsByConfigureString.
                    if (GlobalUtilityVar.PortSettingsPosIs)
                    {
                        if (GlobalConst.FTN_N_UsbAuto_Printer1400.Contains("," + strTemp_PortSettingsDriverName + ","))
                        {
                            strTemp_usbPort = dataRow[PrinterConnectSettings.ColName_PortSettingsPos].ToString();
                            strTemp_usbPortIs = dataRow[PrinterConnectSettings.ColName_PortSettingsPosIs].ToString();
                        }
                    }
                    strTemp_PortSettingsDriverName = dataRow["DriverName"].ToString();
                    if (!GlobalConst.NotNeedTransformModem.Contains(String.Format(",{0},", strTemp_PortSettingsDriverName)))
                    {
                        strTemp_PortSettingsDriverName = GlobalDalnerixFuncFTN.TransformBritetoName(strTemp_PortSettingsDriverName, GlobalConstVar.CV_TransBritetoNType_001);
                    }
                    PrinterConnectSettings.SetPortSettingsByConfigureString(objUSBSettings, dataRow["PortSettings"].ToString(), strTemp_usbPort, strTemp_usbPortIs);                    
                    return objUSBSettings;
                }

                #endregion

                #region LPT连接的打印机
                else if (dataRow["PortType"].ToString().ToUpper().Contains("LPT"))
                {
                    ParallelPortSettings objParallelPortSettings = new ParallelPortSettings();
                    PrinterConnectSettings.SetPortSettingsByConfigureString(objParallelPortSettings, dataRow["PortSettings"].ToString(), "", "");
                    return objParallelPortSettings;
                }

                #endregion

                #region 网络连接的打印机
                else if (dataRow["PortType"].ToString().ToUpper().Contains("TCP/IP"))
                {
                    TCPIPSettings objTCPIPSettings = new TCPIPSettings();
                    PrinterConnectSettings.SetPortSettingsByConfigureString(objTCPIPSettings, dataRow["PortSettings"].ToString(), "", "");
                    return objTCPIPSettings;
                }

                #endregion
                else
                {
                    throw new ExceptionData(new Exception(), PrinterConfigure.ResourceMine.PrintConfigureError, ExceptionAction.Prompt);
                }
            }

            throw new ExceptionData(new Exception(), PrinterConfigure.ResourceMine.PrinterConfigNotFoundItem, ExceptionAction.Prompt);
        }

        /// <summary>
        /// True only when the list has items and one of them is selected.
        /// </summary>
        public bool SelectedPrinter()
        {
            return (lstPrinter.Items.Count != 0 && lstPrinter.SelectedIndex >= 0);
        }

        public int GetPrinterCount()
        {
            return lstPrinter.Items.Count;
        }

        /// <summary>
        /// Builds the port from the current selection's settings; with nothing selected,
        /// GetCurrentPortSettings throws before any port is created.
        /// </summary>
        public IPort GetCurrentPortObject()
        {
            return PortUtility.CreatePortObjectFromPortSettins(this.GetCurrentPortSettings());
        }

        /// <summary>
        /// With no selection, the message is shown and an empty string is returned.
        /// </summary>
        public string GetCurrentPrinterType()
        {
            // With no selection it shows a MessageBox directly rather than going through
            // ShowMessage.
            string str = "";
            if (lstPrinter.SelectedIndex < 0)
            {
                MessageBox.Show(hasNoChoicePrinter);//不要求有抛出
                return str;
            }
            // Uses the first row whose ID equals the trimmed SelectedValue, then maps its
            // DriverName unless it is exempt.
            DataRow[] dataRowArray = dtPrinters.Select("ID='" + lstPrinter.SelectedValue.ToString().Trim() + "'");
            DataRow dataRow = dataRowArray[0];
            str = dataRow["DriverName"].ToString();
            if (!GlobalConst.NotNeedTransformModem.Contains(String.Format(",{0},", str)))
            {
                str = GlobalDalnerixFuncFTN.TransformBritetoName(str, GlobalConstVar.CV_TransBritetoNType_001);
            }
            return str;
        }

        public IPortSettings GetCurrentPortSettings()
        {
            // Unlike GetCurrentPrinterType, a missing selection here throws an ExceptionData with
            // the Prompt action.
            if (this.lstPrinter.SelectedIndex < 0)
            {
                throw new ExceptionData(new Exception(), this.hasNoChoicePrinter, ExceptionAction.Prompt);
            }
            return ucPrinterListWithConfigure.GetPortSettings(dtPrinters, this.lstPrinter.SelectedValue.ToString().Trim());
        }

        private void btnAddPrinter_Click(object sender, EventArgs e)
        {
            // An empty ID asks the dialog to create a new row in the shared table. On Yes, the new
            // row is selected by the PrinterID the dialog reports, or by index when it is the only
            // item.
            FormPrinterConfigure formPrinterConfigure = new FormPrinterConfigure(true, ref this.dtPrinters, "");
            if (DialogResult.Yes == formPrinterConfigure.ShowDialog())
            {
                this.lstPrinter.Refresh();
                if (lstPrinter.Items.Count == 1)
                {
                    lstPrinter.SelectedItem = this.lstPrinter.Items[0];
                }
                else
                {
                    lstPrinter.SelectedValue = formPrinterConfigure.PrinterID;
                }
                if (this.PrinterListChanged != null)
                {
                    Action_Set_btnDelPrinter_Enabled();
                    Action_Set_btnModifyPrinter_Enabled();
                    this.PrinterListChanged(sender, e);
                }
            }
        }

        private void btnModifyPrinter_Click(object sender, EventArgs e)
        {
            if (this.lstPrinter.SelectedIndex < 0)
            {
                ShowMessage(hasNoChoicePrinter);
                return;
            }
            try
            {
                // Clearing the flag stops programmatic selection changes during the dialog from
                // running the handler. The finally block restores it and runs the handler once
                // with null EventArgs, even on cancel or exception.
                SetLstPrinter_SelectedIndexChanged_Flag(false);
                FormPrinterConfigure formPrinterConfigure = new FormPrinterConfigure(true, ref this.dtPrinters, this.lstPrinter.SelectedValue.ToString());
                if (DialogResult.Yes == formPrinterConfigure.ShowDialog())
                {
                    this.lstPrinter.Refresh();
                    lstPrinter.SelectedValue = formPrinterConfigure.PrinterID;
                    if (this.PrinterListChanged != null)
                    {
                        Action_Set_btnDelPrinter_Enabled();
                        Action_Set_btnModifyPrinter_Enabled();
                        this.PrinterListChanged(sender, e);
                    }
                }
            }
            finally
            {
                SetLstPrinter_SelectedIndexChanged_Flag(true);
                lstPrinter_SelectedIndexChanged(lstPrinter, null);
            }
        }

        private void btnDelPrinter_Click(object sender, EventArgs e)
        {
            String strTemp_PrinterDefName="";
            String tmpsrtTemp = "";
            try
            {

                // Checks run in order: an empty list shows printerListIsNull, no selection shows
                // hasNoChoicePrinter, and only then is the user asked to confirm.
                if (this.lstPrinter.Items.Count == 0)
                {
                    ShowMessage(printerListIsNull);
                }
                else if (lstPrinter.SelectedIndex < 0)
                {
                    ShowMessage(hasNoChoicePrinter);
                }
                else
                {
                    if (MessageBox.Show(ResourceMine.IsSureDelete, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }

                    int intIndex = lstPrinter.SelectedIndex;
                    // Removes the DataRow behind the selected DataRowView, which also drops it
                    // from the bound list. AcceptChanges commits the removal before WriteXML saves
                    // the table.
                    this.dtPrinters.Rows.Remove(((DataRowView)this.lstPrinter.Items[intIndex]).Row);
                    this.dtPrinters.AcceptChanges();
                    PrinterConnectSettings.WriteXML(this.dtPrinters, "PrinterConnectSettings");

                    if (this.PrinterListChanged != null)
                    {
                        Action_Set_btnDelPrinter_Enabled();
                        Action_Set_btnModifyPrinter_Enabled();
                        this.PrinterListChanged(sender, e);
                        // After the removal the list has moved to another item; its text is mapped
                        // the same way as in the selection handler to decide whether the test
                        // button stays enabled.
                        strTemp_PrinterDefName = Act_LtT_GetBritetoName(Act_Get_lstPrinter_Text(false), true, ref tmpsrtTemp);
                        btnConnectTest.Enabled = !GlobalConst.NIsHaveConnectTestPrinterList.Contains("," + strTemp_PrinterDefName + ",");
                        if (GlobalCmnDalnerixVar.OemTC.Permission_PrinterLt_btnDelPrinter_Type == GlobalConstVar.CV_Permission_PrinterLt_btnDelPrinter_Type02)
                        {
                            if (lstPrinter.Items.Count == 0 && btnConnectTest.Enabled)
                            {
                                btnConnectTest.Enabled = false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the delete path is passed on to the caller.
                throw ex;
            }
        }

        private void btnConnectTest_Click(object sender, EventArgs e)
        {


            //针对PAT 系列。
            Boolean blnTemp = false;
            Boolean tmpfTemp = false;
            String tmpvMsg = "";
            bool tmpbCanClose = true;
            // Stores the selected printer's settings in GlobalDevBriteto, which throws first if
            // nothing is selected. Any message returned by GetConnectTest is shown and ends the
            // test, whatever the result.
            GlobalDevBriteto.PortSettings = GetCurrentPortSettings();
            tmpfTemp = GlobalDevBriteto.GetConnectTest(ref tmpvMsg, tmpbCanClose);
            if (!String.IsNullOrEmpty(tmpvMsg))
            {
                ShowMessage(tmpvMsg);
                return;
            }
            if (tmpfTemp)
            {
                blnTemp = false;

                #region 通道是OK的。
                if (GlobalCmnDalnerixVar.OemTC.CheckBritetoNameIs)
                {
                    try
                    {
                        // A printer object left over from before a parameter change is cleared
                        // unless MY_CreateBritetoIs is set, so the name check runs on a fresh
                        // object. The finally block destroys the object even when the check
                        // throws.
                        if (GlobalDevBriteto.BritetoParaChanged && (!GlobalDevBriteto.MY_CreateBritetoIs) && (!GlobalDevBriteto.MYPriObjIsNull()))
                        {
                            GlobalDevBriteto.SetMYPriObjToNull();
                        }
                        if (GlobalDevBriteto.MYPriObjIsNull())
                        {
                            GlobalDevBriteto.MY_CreatePrinter();
                        }
                        // A failed name check sets blnTemp, which only suppresses the success
                        // message below; nothing else is shown for it here.
                        if (!GlobalDevBriteto.CheckDevBritetoName())
                        {
                            blnTemp = true;
                        }
                    }
                    finally
                    {
                        GlobalDevBriteto.MY_DestroyPrinter();
                    }
                }
                #endregion

                #region 通讯OK的。
                if (!blnTemp)
                {
                    // Shows msgPR when PAT_POS contains the model name, otherwise connectSuccess.
                    // A failed channel test with no message shows nothing.
                    ShowMessage(GlobalConst.PAT_POS.Contains(GlobalDevBriteto.ModelName) ? GlobalLang_ResourceMine.msgPR : GlobalLang_ResourceMine.connectSuccess);
                }
                #endregion
            }
        }

        private void ShowMessage(String Message)
        {
            // The handler is called with a null sender.
            if (this.ShowMessageHandler == null)
            {
                MessageBox.Show(Message);
            }
            else
            {
                this.ShowMessageHandler(null, new ShowMessageEventArgs(Message));
            }
        }

        private void setResourcesMessage()
        {
            this.hasNoChoicePrinter = ResourceMine.hasNoChoicePrinter;
            this.printerListIsNull = ResourceMine.printerListIsNull;
            this.justSupplyComTest = ResourceMine.justSupplyComTest;
            this.connectSuccess = ResourceMine.connectSuccess;
            this.connectFailure = ResourceMine.connectFailure;
            this.parameterError = ResourceMine.parameterError;
            this.communicationfailure = ResourceMine.communicationfailure;
            this.errorMessage = ResourceMine.errorMessage;
        }


        /// <summary>
        /// 设置删除按钮的可用性。
        /// </summary>
        private void Action_Set_btnDelPrinter_Enabled()
        {
            // Under Type02, delete is enabled whenever at least one printer exists. Otherwise it
            // needs more than one, so the last printer cannot be deleted; with one item, Type02
            // gives enabled and other types give disabled.
            if (GlobalCmnDalnerixVar.OemTC.Permission_PrinterLt_btnDelPrinter_Type == GlobalConstVar.CV_Permission_PrinterLt_btnDelPrinter_Type02)
            {
                btnDelPrinter.Enabled = (lstPrinter.Items.Count > 0);
            }
            else
            {
                btnDelPrinter.Enabled = (lstPrinter.Items.Count > 1);
            }
        }

        private void Action_Set_btnModifyPrinter_Enabled()
        {
            // Only Type02 changes the modify button; for other types it keeps whatever state it
            // already has.
            if (GlobalCmnDalnerixVar.OemTC.Permission_PrinterLt_btnDelPrinter_Type == GlobalConstVar.CV_Permission_PrinterLt_btnDelPrinter_Type02)
            {
                btnModifyPrinter.Enabled = (lstPrinter.Items.Count > 0);
            }
        }
        private void Action_Clean()
        {
            // Removes every row shown in the list, walking from the last index down because each
            // removal shrinks the bound view. The XML is written only when there was something to
            // remove.
            if (lstPrinter.Items.Count > 0)
            {
                for (int i = lstPrinter.Items.Count - 1; i >= 0; i = i - 1)
                {
                    dtPrinters.Rows.Remove(((DataRowView)this.lstPrinter.Items[i]).Row);
                }
                this.dtPrinters.AcceptChanges();
                PrinterConnectSettings.WriteXML(this.dtPrinters, "PrinterConnectSettings");
            }
        }

        private void btnAutoSearch_Click(object sender, EventArgs e)
        {
            // Opens a USB port with "Auto" settings and sends a fixed three-byte query, then reads
            // up to 255 bytes into a buffer that starts zeroed. OpenPort sits outside the try, so
            // the finally block closes only a port that opened.
            USBSettings objUSBSettings = new USBSettings();           
            PrinterConnectSettings.SetPortSettingsByConfigureString(objUSBSettings, "Auto", "", "");
            IPort port = new USBObject(objUSBSettings);
            port.OpenPort();
            byte[] readBuffer = new byte[255];
            try
            {
                byte[] buffer = new byte[] { 29, 73, 67 };
                port.WriteData(buffer, 0, buffer.Length);
                port.ReadData(readBuffer, 0, 255);
            }
            finally
            {
                port.ClosePort();
            }
            // The reply is decoded with the system default encoding, then underscores become
            // spaces and NUL padding and whitespace are trimmed. For example, bytes for "AB_12"
            // followed by zeros give "AB 12".
            String tmpvBritetoName = Encoding.Default.GetString(readBuffer).Replace('_', ' ').Trim(new Char[] { (Char)0 }).Trim();
            String[] tmpvAryAllBritetoNames = PrinterUtility.GetSupportPrinterList();


            // tmpfIsExisted stays true only when no name from GetSupportPrinterList equals the
            // decoded reply exactly. In that case a message is shown and nothing is added.
            Boolean tmpfIsExisted = true;
            foreach (String tmpstrV in tmpvAryAllBritetoNames)
            {
                if (tmpstrV == tmpvBritetoName)
                {
                    tmpfIsExisted = false;
                    break;
                }
            }
            if (tmpfIsExisted)
            {
                MessageBox.Show(GlobalLangVar.SLang_All_00241209_00);
                return;
            }
            else
            {

                // The detected model is added as a USB row with empty settings and "N" as the last
                // argument. The first column of the returned row is used as the ID to select it
                // after the table is committed and written to XML.
                String tmpvSelectedRowID = PrinterConnectSettings.AddNewRow(dtPrinters, tmpvBritetoName, "USB", "", "", "", "N")[0].ToString();
                dtPrinters.AcceptChanges();
                PrinterConnectSettings.WriteXML(this.dtPrinters, "PrinterConnectSettings");
                if (lstPrinter.Items.Count == 1)
                {
                    lstPrinter.SelectedItem = this.lstPrinter.Items[0];
                }
                else
                {
                    lstPrinter.SelectedValue = tmpvSelectedRowID;
                }
                return;
            }

        }



        /// <summary>
        /// Disposes the designer component container only on explicit disposal, then defers to
        /// UserControl.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated setup: each control's text and layout come from the resource file,
        /// and each button's Click and the list's SelectedIndexChanged are wired to the handlers
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPrinterListWithConfigure));
            this.btnDelPrinter = new System.Windows.Forms.Button();
            this.btnModifyPrinter = new System.Windows.Forms.Button();
            this.btnAddPrinter = new System.Windows.Forms.Button();
            this.lstPrinter = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnConnectTest = new System.Windows.Forms.Button();
            this.btnAutoSearch = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnDelPrinter
            // 
            resources.ApplyResources(this.btnDelPrinter, "btnDelPrinter");
            this.btnDelPrinter.Name = "btnDelPrinter";
            this.btnDelPrinter.UseVisualStyleBackColor = true;
            this.btnDelPrinter.Click += new System.EventHandler(this.btnDelPrinter_Click);
            // 
            // btnModifyPrinter
            // 
            resources.ApplyResources(this.btnModifyPrinter, "btnModifyPrinter");
            this.btnModifyPrinter.Name = "btnModifyPrinter";
            this.btnModifyPrinter.UseVisualStyleBackColor = true;
            this.btnModifyPrinter.Click += new System.EventHandler(this.btnModifyPrinter_Click);
            // 
            // btnAddPrinter
            // 
            resources.ApplyResources(this.btnAddPrinter, "btnAddPrinter");
            this.btnAddPrinter.Name = "btnAddPrinter";
            this.btnAddPrinter.UseVisualStyleBackColor = true;
            this.btnAddPrinter.Click += new System.EventHandler(this.btnAddPrinter_Click);
            // 
            // lstPrinter
            // 
            resources.ApplyResources(this.lstPrinter, "lstPrinter");
            this.lstPrinter.FormattingEnabled = true;
            this.lstPrinter.Name = "lstPrinter";
            this.lstPrinter.SelectedIndexChanged += new System.EventHandler(this.lstPrinter_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnConnectTest
            // 
            resources.ApplyResources(this.btnConnectTest, "btnConnectTest");
            this.btnConnectTest.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnConnectTest.Name = "btnConnectTest";
            this.btnConnectTest.UseVisualStyleBackColor = true;
            this.btnConnectTest.Click += new System.EventHandler(this.btnConnectTest_Click);
            // 
            // btnAutoSearch
            // 
            resources.ApplyResources(this.btnAutoSearch, "btnAutoSearch");
            this.btnAutoSearch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAutoSearch.Name = "btnAutoSearch";
            this.btnAutoSearch.UseVisualStyleBackColor = true;
            this.btnAutoSearch.Click += new System.EventHandler(this.btnAutoSearch_Click);
            // 
            // ucPrinterListWithConfigure
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.btnAutoSearch);
            this.Controls.Add(this.btnDelPrinter);
            this.Controls.Add(this.btnModifyPrinter);
            this.Controls.Add(this.btnAddPrinter);
            this.Controls.Add(this.lstPrinter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnConnectTest);
            this.Name = "ucPrinterListWithConfigure";
            this.Load += new System.EventHandler(this.ucPrinterListWithConfigure_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
