/*
 * Keeps printer connection tables as XML files named after each table in the writable application
 * data folder, and builds, fills and formats their rows. A table is loaded from its file when one
 * exists; otherwise it is built with sample data and written out. CreateNewTabel picks one of two
 * column layouts by table name, and the positional row helpers assume exactly those layouts. The
 * PrinterConnectSettings layout gains two columns when GlobalUtilityVar.PortSettingsPosIs is set,
 * and AddNewRow and GetDisplayInfo read the same flag, so it must keep one value from building a
 * table to adding rows. Port settings are also turned into comma-separated strings and parsed
 * back.
 */
using System;
using System.Linq;
using BRITETO.EntLib.Data;
using System.Data;
using System.IO;
using BRITETO.EntLib.Ports;
using BRITETO.Printer;
using Microsoft.Win32;
using BRITETO.ProvideBase;
using BRITETO.EntLib;

namespace BRITETO.Printer
{
    #region PrinterConnectSettings
    public static class PrinterConnectSettings
    {
        #region 加载数据
        /// <summary>加载数据</summary>
        /// <param name="dtPrinterConnectSettings">加载的数据列表</param>
        public static void InitDataTableFromXML(out DataTable dtPrinterConnectSettings, string tableName)
        {
            // The table name is appended to GetPath with no separator added, giving the same file
            // as GetXmlFileFullName and WriteXML.
            string strPath = PrinterConnectSettings.GetPath() + tableName;

            if (File.Exists(strPath + ".xml"))
            {
                try
                {
                    dtPrinterConnectSettings = new DataTable(tableName);
                    // Building the schema first lets ReadXml fill known columns. This call
                    // replaces the table created on the line above.
                    CreateNewTabel(out dtPrinterConnectSettings, false, tableName);
                    dtPrinterConnectSettings.ReadXml(strPath + ".xml");
                }
                catch
                {
                    // A read failure yields a table with columns but no rows, discarding anything
                    // partly read. The file on disk stays as it is.
                    CreateNewTabel(out dtPrinterConnectSettings, false, tableName);
                }
            }
            else
            {
                // With no file, the sample table is written at once so the next load finds it.
                CreateNewTabel(out dtPrinterConnectSettings, true, tableName);
                WriteXML(dtPrinterConnectSettings, tableName);
            }
        }
        #endregion
        #region GetXmlFileFullName-获取xml文件路径
        /// <summary>获取指定的Xml文件路径</summary>
        /// <param name="tableName">对应的表格</param>
        public static string GetXmlFileFullName(string tableName)
        {
            string strPath = PrinterConnectSettings.GetPath() + tableName + ".xml";

            return strPath;
        }
        #endregion
        #region 检查Xml文件是否存在
        /// <summary>返回指定的xml文件是否存在.</summary>
        /// <param name="tableName">对应的表格</param>
        public static bool CheckXmlExists(string tableName)
        {
            bool bSuccessed = false;

            string strPath = PrinterConnectSettings.GetXmlFileFullName(tableName);

            if (File.Exists(strPath))
            {
                bSuccessed = true;
            }
            else
            {
                bSuccessed = false;
            }

            return bSuccessed;
        }
        #endregion
        #region 生成Xml文件-数据存储
        /// <summary>
        /// Returns true only when no file existed and a file holding the empty table was written.
        /// An existing file is left untouched and false is returned.
        /// </summary>
        public static bool CreateXml(string tableName)
        {
            bool bSuccessed = false;
            DataTable dtPrinterConnectSettings = null;
            string strPath = PrinterConnectSettings.GetXmlFileFullName(tableName);

            if (!CheckXmlExists(tableName))
            {
                CreateNewTabel(out dtPrinterConnectSettings, false, tableName);
                dtPrinterConnectSettings.WriteXml(strPath);
                bSuccessed = true;
            }

            return bSuccessed;
        }
        #endregion
        #region 从注册表获取数据
        /// <summary>获取表格对应内容</summary>
        public static DataTable DataTableFromRegistry(out DataTable dtPrinterConnectSettingsRegistry)
        {
            string regPath = "SOFTWARE\\OLEforRetail\\ServiceOPOS\\POSPrinter";

            // The out parameter and the return value are the same new, empty table.
            dtPrinterConnectSettingsRegistry = new DataTable("dtPrinterSettingsRegistry");

            // CreateSubKey inside this lookup also creates the POSPrinter key when it is absent.
            Util.SelectRegistryPrinterDeviceName(regPath);

            return dtPrinterConnectSettingsRegistry;
        }
        #endregion

        #region 向数据表格中增加新的内容
        /// <summary>增加新的驱动信息</summary>
        /// <param name="dtPrinterConnectSettings">适用的表格</param>
        /// <param name="driverName">驱动名,用于展示</param>
        /// <param name="portType">端口类型</param>
        /// <param name="portSettings">端口配置</param>
        /// <param name="displayInfo">展示的数据   </param>
        /// <param name="note">描述信息</param>
        public static void AddNewRowDriver(DataTable dtPrinterConnectSettings, string driverName, string portType, string portSettings, string displayInfo, string note)
        {
            // Values are positional and fill the first six columns of the PrinterConnectSettings
            // layout, starting with a new GUID as ID. The two optional columns, if present, stay
            // null. DisplayInfo is stored as given, not computed.
            dtPrinterConnectSettings.Rows.Add(new object[] { Guid.NewGuid().ToString(), driverName, portType, portSettings, displayInfo, note });
        }


        /// <summary>
        /// 增加新的驱动信息
        /// </summary>
        /// <param name="dtPrinterConnectSettings">表格</param>
        /// <param name="driverName">打印机型号</param>
        /// <param name="PhysicalName">物理端口名称</param>
        /// <param name="portType">端口类型</param>
        /// <param name="portSettings">端口配置</param>
        /// <param name="displayInfo">显示的数据</param>
        /// <param name="note">备注数据</param>
        /// <param name="bitMapMode">位图处理的模式</param>
        /// <param name="outputBufSize">打印数据缓存</param>
        /// <param name="inputBufSize">接受数据缓存</param>
        /// <param name="writeTimeout">写数据超时</param>
        /// <param name="readTimeout">读取是数据超时</param>
        /// <param name="internalVersion">内部版本</param>
        /// <param name="deviceName">设备名称</param>
        /// <param name="deviceDescription">设备描述</param>
        /// <param name="devicesMappingLogical">逻辑设备半丁</param>
        /// <param name="defalut">默认的设备</param>
        public static void AddNewRowDriverAll(DataTable dtPrinterConnectSettings, string driverName, string PhysicalName, string portType, string portSettings, string displayInfo, string note
, string bitMapMode
, string outputBufSize
, string inputBufSize
, string writeTimeout
, string readTimeout
, string internalVersion
, string deviceName
, string deviceDescription
, string devicesMappingLogical
, string defalut)
        {
            // The 17 values follow the column order of the second layout in CreateNewTabel
            // exactly. A table with fewer columns makes Rows.Add throw.
            dtPrinterConnectSettings.Rows.Add(new object[] { Guid.NewGuid().ToString(), driverName, PhysicalName, portType, portSettings, displayInfo, note
, bitMapMode
, outputBufSize
, inputBufSize
, writeTimeout
, readTimeout
, internalVersion
, deviceName
, deviceDescription
, devicesMappingLogical
, defalut
            });
        }

        public static void AddNewRowOpos(DataTable dtOpos, string driverName, string logicalName)
        {
            // Expects a table whose first two columns take the driver name and the logical name.
            dtOpos.Rows.Add(new object[] { driverName, logicalName });
        }
        #endregion
        #region 创建默认的表格
        /// <summary>创建默认表格</summary>
        public static void CreateNewTabel(out DataTable dtPrinterConnectSettings, bool insertSampleData, string tbName)
        {
            //获取默认的打印机名称
            string strPrinterName = GetDefBritetoName();

            dtPrinterConnectSettings = new DataTable(tbName);

            // The name must match exactly; any other name gets the wider driver layout. All
            // columns are untyped and so hold strings.
            if (tbName == "PrinterConnectSettings")
            {
                dtPrinterConnectSettings.Columns.Add(PrinterConnectColumnIndex.ID.ToString());
                dtPrinterConnectSettings.Columns.Add(PrinterConnectColumnIndex.DriverName.ToString());
                dtPrinterConnectSettings.Columns.Add(PrinterConnectColumnIndex.PortType.ToString());
                dtPrinterConnectSettings.Columns.Add(PrinterConnectColumnIndex.PortSettings.ToString());
                dtPrinterConnectSettings.Columns.Add(PrinterConnectColumnIndex.DisplayInfo.ToString());
                dtPrinterConnectSettings.Columns.Add(PrinterConnectColumnIndex.Notes.ToString());

                // These columns land at positions 6 and 7, matching PrinterConnectColumnIndex,
                // which AddNewRow relies on.
                if (GlobalUtilityVar.PortSettingsPosIs)
                {
                    dtPrinterConnectSettings.Columns.Add(ColName_PortSettingsPos);
                    dtPrinterConnectSettings.Columns.Add(ColName_PortSettingsPosIs);
                }

                if (insertSampleData)
                {
                    // When the OEM permission equals the Type02 constant, the new table gets no
                    // default row.
                    if (GlobalCmnDalnerixVar.OemTC.Permission_PrinterLt_Type != GlobalConstVar.CV_Permission_PrinterLt_Type02)
                    {
                        AddDefRowToTabel(ref dtPrinterConnectSettings);
                    }
                }
            }
            else
            {
                dtPrinterConnectSettings.Columns.Add("ID");
                dtPrinterConnectSettings.Columns.Add("DriverName");    //驱动名称
                dtPrinterConnectSettings.Columns.Add("PhysicalName");  //物理名称
                dtPrinterConnectSettings.Columns.Add("PortType");      //#4端口类型USB,COM,LPT
                dtPrinterConnectSettings.Columns.Add("PortSettings"); //#5端口配置
                dtPrinterConnectSettings.Columns.Add("DisplayInfo");  //#6列表显示的内容
                dtPrinterConnectSettings.Columns.Add("Notes");        //#7备注

                dtPrinterConnectSettings.Columns.Add("BitMapMode");        //#B 处理位图的方式
                dtPrinterConnectSettings.Columns.Add("OutputBufSize");        //#D 打印数据的缓存
                dtPrinterConnectSettings.Columns.Add("InputBufSize");        //#E 接受数据的缓存
                dtPrinterConnectSettings.Columns.Add("WriteTimeout");        //#F 写数据超时
                dtPrinterConnectSettings.Columns.Add("ReadTimeout");        //#10 读数据超时
                dtPrinterConnectSettings.Columns.Add("InternalVersion");        //#11 级别
                dtPrinterConnectSettings.Columns.Add("DeviceName");        //#12 设备名称
                dtPrinterConnectSettings.Columns.Add("DeviceDescription");        //#13 设备描述
                dtPrinterConnectSettings.Columns.Add("DevicesMappingLogical");        //#14 逻辑设备名称
                dtPrinterConnectSettings.Columns.Add("Default");        //#15 是否是默认

                if (insertSampleData)
                {
                    // The sample row uses the default printer name as both driver and physical
                    // name, COM1 at BaudRate_19200, buffer sizes of 2048 and timeouts of 2000,
                    // with empty display info and notes.
                    AddNewRowDriverAll(dtPrinterConnectSettings, strPrinterName, strPrinterName, "COM", "COM1,BaudRate_19200", "", "",
                        "RasterBitImage", "2048", "2048", "2000", "2000", "1.13.001", "DT-230C", "WELTANEX POS Printer", "DefaultLogicalName", "OposPrinterU1.13");
                }
            }

            // Marks any sample rows Unchanged, so change tracking does not report them as pending
            // additions.
            dtPrinterConnectSettings.AcceptChanges();
        }
        #endregion
        #region 获取默认的打印机名称
        /// <summary>获取默认的打印机名称适配</summary>
        public static string GetDefBritetoName()
        {
            string strPrinterName = "printer";
            string[] strDefBritetoNameAry;

            // Takes the first supported printer. A null or empty list keeps the literal "printer".
            strDefBritetoNameAry = PrinterUtility.GetSupportPrinterList();
            if (strDefBritetoNameAry != null && strDefBritetoNameAry.Length > 0)
            {
                strPrinterName = strDefBritetoNameAry[0];
            }
            return strPrinterName;
        }
        #endregion

        #region 加入默认行
        /// <summary>向表格加入默认打印机的行</summary>
        public static void AddDefRowToTabel(ref DataTable dtPrinterConnectSettings)
        {
            string strDefBritetoName = GetDefBritetoName();

            // The default row is a USB entry with Auto settings and empty note and pos values. It
            // is added through AddNewRow so its DisplayInfo is computed.
            AddNewRow(dtPrinterConnectSettings, strDefBritetoName, "USB", "Auto", "", "", "");

        }
        #endregion
        #region 用于获取打印机文件夹
        /// <summary>获取配置文件所在路径</summary>
        public static string GetPath()
        {
            // Every table file path starts with this folder.
            return BaseLogger.GetWriteableAppDataPath();
        }
        #endregion
        #region 写入XML--数据载入
        /// <summary>写入XML</summary>
        /// <param name="dtPrinterConnectSettings">整表的信息</param>
        public static void WriteXML(DataTable dtPrinterConnectSettings, string tableName)
        {
            string strPath = PrinterConnectSettings.GetPath() + tableName;
            // Overwrites any existing file. No schema is written, so loading relies on
            // CreateNewTabel rebuilding the columns first.
            dtPrinterConnectSettings.WriteXml(strPath + ".xml");
        }
        #endregion
        #region 展示最终信息拼接DisplayInfo
        /// <summary>获取列表显示的内容信息</summary>
        public static string GetDisplayInfo(string driverName, string portType, string portSettings, string note
                    , string tmpfPortSettingsPos, string tmpfPortSettingsPosIs)
        {

            int intPortSettingsPosIs = 0;
            string tmpfPortSettingsPos_ = "";

            const int DefDriverNameWidth = 20;
            const int DefPortTypeWidth = 6;
            const int DefPortSettingsWidth = 40;
            const int DefNoteWidth = 10;
            const int DefTmpfPortSettingsPosIsWidth = 1;
            const int DefTmpfPortSettingsPosWidth = 30;

            // The six-field form needs the flag and a driver in the comma-delimited list. Wrapping
            // the name in commas matches only whole entries, so A does not match inside ,AB,.
            if (GlobalUtilityVar.PortSettingsPosIs && GlobalConst.FTN_N_UsbAuto_Printer1400.Contains("," + driverName + ","))
            {
                intPortSettingsPosIs = 1;
            }

            if (intPortSettingsPosIs == 1)
            {
                // A longer pos text is cut to 30 characters; a shorter one is padded and then
                // trimmed, which only strips its outer spaces.
                if (tmpfPortSettingsPos.Length > DefTmpfPortSettingsPosWidth) tmpfPortSettingsPos_ = tmpfPortSettingsPos.Substring(0, DefTmpfPortSettingsPosWidth);
                else tmpfPortSettingsPos_ = tmpfPortSettingsPos.PadRight(DefTmpfPortSettingsPosWidth).Trim();

                // Each field is cut to its width when longer. Otherwise it is padded and then
                // trimmed, so the padding never shows. The flag value is cut to one character: 10
                // becomes 1.
                return String.Join(" | ", new string[]{
                (driverName.Length > DefDriverNameWidth ? driverName.Substring(0, DefDriverNameWidth) : driverName.PadRight(DefDriverNameWidth)).Trim(),
                (portType.Length > DefPortTypeWidth ? portType.Substring(0, DefPortTypeWidth) : portType.PadRight(DefPortTypeWidth)).Trim(),
                (portSettings.Length > DefPortSettingsWidth ? portSettings.Substring(0, DefPortSettingsWidth) : portSettings.PadRight(DefPortSettingsWidth)).Trim(),
                (note.Length > DefNoteWidth ? note.Substring(0, DefNoteWidth) : note.PadRight(DefNoteWidth)).Trim(),
                (tmpfPortSettingsPosIs.Length > DefTmpfPortSettingsPosIsWidth ? tmpfPortSettingsPosIs.Substring(0, DefTmpfPortSettingsPosIsWidth) : tmpfPortSettingsPosIs.PadRight(DefTmpfPortSettingsPosIsWidth)).Trim(),
                tmpfPortSettingsPos_
            });
            }
            else
            {
                // Example: driver ABC, port USB, settings Auto and an empty note give ABC | USB |
                // Auto | . This branch never reads the two pos arguments, so they may be null
                // here, while any null argument it does read throws.
                return String.Join(" | ", new string[]{ 
                (driverName.Length > DefDriverNameWidth ? driverName.Substring(0, DefDriverNameWidth) : driverName.PadRight(DefDriverNameWidth)).Trim(),
                (portType.Length > DefPortTypeWidth ? portType.Substring(0, DefPortTypeWidth) : portType.PadRight(DefPortTypeWidth)).Trim(),
                (portSettings.Length > DefPortSettingsWidth ? portSettings.Substring(0, DefPortSettingsWidth) : portSettings.PadRight(DefPortSettingsWidth)).Trim(),
                (note.Length > DefNoteWidth ? note.Substring(0, DefNoteWidth) : note.PadRight(DefNoteWidth)).Trim()
            });
            }
        }
        #endregion

        #region 通过传入参数的方式来进行赋值.
        /// <summary>使用分类模式进行传值,而不是用下标的方式</summary>
        /// <param name="dtPrinterConnectSettings">表格信息</param>
        /// <param name="driverName">驱动名称</param>
        /// <param name="portType">端口类型</param>
        /// <param name="portSettings">端口配置</param>
        /// <param name="note">适用举得备注内容</param>
        /// <param name="tmpfPortSettingsPos">特殊的端口配置</param>
        /// <param name="tmpfPortSettingsPosIs">特殊的配置内容</param>
        /// <returns>对应值</returns>
        public static DataRowView AddNewRow(DataTable dtPrinterConnectSettings, string driverName, string portType, string portSettings, string note
                                 , string tmpfPortSettingsPos, string tmpfPortSettingsPosIs)
        {
            // AddNew on the default view opens a row in edit mode. EndEdit below commits it to the
            // table in Added state.
            DataRowView drv = dtPrinterConnectSettings.DefaultView.AddNew();

            // Indexes follow PrinterConnectColumnIndex, so the table must have the
            // PrinterConnectSettings layout.
            drv[0] = Guid.NewGuid().ToString();
            drv[1] = driverName;
            drv[2] = portType;
            drv[3] = portSettings;
            drv[4] = PrinterConnectSettings.GetDisplayInfo(driverName, portType, portSettings, note, tmpfPortSettingsPos, tmpfPortSettingsPosIs);
            drv[5] = note;

            // This is the same flag as in CreateNewTabel. If it was off when the table was built,
            // indexes 6 and 7 do not exist and this throws.
            if (GlobalUtilityVar.PortSettingsPosIs)
            {
                drv[6] = tmpfPortSettingsPos;
                drv[7] = tmpfPortSettingsPosIs;
            }

            drv.EndEdit();

            return drv;
        }

        #endregion
        #region 适用配置的字符串拼接DisplayInfo
        /// <summary>通过配置的字符串,获取配置的端口信息</summary>
        /// <param name="portSettings">端口设置</param>
        /// <returns>端口的配置</returns>
        public static string GenPortSettingConfigureString(IPortSettings portSettings)
        {
            // Serial settings become port name, baud rate, parity and stop bits joined by commas,
            // each enum by its name, for example COM1,BaudRate_19200,None,One. Other port types
            // build their own string.
            if (portSettings is SerialPortSettings)
            {
                //处理获取串口的配置信息
                return String.Join(",", new string[] {
                        ((SerialPortSettings)portSettings).PortName,
                        ((SerialPortSettings)portSettings).BaudRate.ToString(),
                        ((SerialPortSettings)portSettings).Parity.ToString(),
                        ((SerialPortSettings)portSettings).StopBits.ToString()});
            }
            else//其它端口模式
            {
                return portSettings.GenConfigureString();
            }
        }
        #endregion
        #region 根据配置字符串设置端口
        /// <summary>通过给定的端口配置的信息进行调节</summary>
        /// <param name="portSettings">配置信息</param>
        /// <param name="configString">配置值</param>
        /// <param name="tmpfPortSettingsPos">特殊的显示信息</param>
        /// <param name="tmpfPortSettingsPosIs">特殊的配置信息下标</param>
        public static void SetPortSettingsByConfigureString(IPortSettings portSettings, string configString, string tmpfPortSettingsPos, string tmpfPortSettingsPosIs)
        {
            try
            {
                if (portSettings is SerialPortSettings)
                {
                    // Fields are positional: 0 is the port name, 1 the baud rate and 3 the stop
                    // bits. Parity comes from field 4 when there are more than four fields,
                    // otherwise from field 2. With fewer than four fields, reading a missing index
                    // throws after the earlier fields were already set. Enum.Parse is
                    // case-sensitive and also accepts numeric text.
                    string[] strComSettingAry = configString.Split(',');

                    ((SerialPortSettings)portSettings).PortName = strComSettingAry[0];
                    ((SerialPortSettings)portSettings).BaudRate = (SerialPortBaudRates)System.Enum.Parse(typeof(SerialPortBaudRates), strComSettingAry[1]);

                    if (strComSettingAry.Length > 4)
                    {
                        ((SerialPortSettings)portSettings).Parity = (System.IO.Ports.Parity)System.Enum.Parse(typeof(System.IO.Ports.Parity), strComSettingAry[4]);
                    }
                    else
                    {
                        ((SerialPortSettings)portSettings).Parity = (System.IO.Ports.Parity)System.Enum.Parse(typeof(System.IO.Ports.Parity), strComSettingAry[2]);
                    }
                    ((SerialPortSettings)portSettings).StopBits = (System.IO.Ports.StopBits)System.Enum.Parse(typeof(System.IO.Ports.StopBits), strComSettingAry[3]);

                }
                else if (portSettings is USBSettings)
                {
                    // Only USB settings take the two pos values; other port types ignore them.
                    portSettings.SetByConfigureString(configString);
                    ((USBSettings)portSettings).PortSettingsPos = tmpfPortSettingsPos;
                    ((USBSettings)portSettings).PortSettingsPosIs = tmpfPortSettingsPosIs;
                }
                else
                {
                    portSettings.SetByConfigureString(configString);
                }
            }
            catch (Exception ex)
            {
                // Every failure is rethrown with a message holding the config string and the
                // original message. The original exception is not attached.
                throw new Exception(string.Format(PrinterConfigure.ResourceMine.COMSettingError, configString, ex.Message));
            }
        }


        #endregion


        #region 列名
        /// <summary>
        /// Names of the two optional columns. They match PrinterConnectColumnIndex entries 6 and 7.
        /// </summary>
        public static string ColName_PortSettingsPos = "PortSettingsPos";
        public static string ColName_PortSettingsPosIs = "PortSettingsPosIs";
        #endregion
        #region public enum PrinterConnectColumnIndex
        /// <summary>
        /// Column positions in the PrinterConnectSettings layout. CreateNewTabel adds columns with
        /// these names in this order, and AddNewRow writes by these positions.
        /// </summary>
        public enum PrinterConnectColumnIndex
        {
            ID = 0,
            DriverName = 1,
            PortType = 2,
            PortSettings = 3,
            DisplayInfo = 4,
            Notes = 5,
            PortSettingsPos = 6,
            PortSettingsPosIs = 7,
        }
        #endregion
    }
    #endregion
}
