/*
 * Turns a printer status reply into text, compares byte arrays, and reads and writes printer
 * entries under the local machine registry hive. The registry methods reach their root through
 * LocalMachine, which maps a keyType value to a root key. They open paths with CreateSubKey, so
 * even reading a path creates it when absent. WTRegistryNameValue writes each table row as one
 * subkey under the POSPrinter path, named by the row's LogicalName, holding five string values.
 */
using System;
using System.Collections.Generic;
using BRITETO.ProvideBase;
using System.Data;
using Microsoft.Win32;

namespace BRITETO.Printer
{
    public static class Util
    {
        #region public static string FormatPrinterReplyInfo(byte[] bytes)
        /// <summary>将打印机的状态响应转换为文字信息</summary>
        public static string FormatPrinterReplyInfo(byte[] bytes)
        {
            // Needs at least four bytes, though only the first three are read; a null array
            // throws.
            if (bytes.Length < 4) return "错误的打印机响应!";

            // The cover comes from bit 0x20 of byte 0 and the cutter from bit 0x08 of byte 1. Byte
            // 2 gives paper near-end in bits 0x03 and paper-out in bits 0x0C. For each paper pair,
            // both bits clear means fine and both set means near end or out; one bit alone gives
            // an unknown-state message. Example: 20 00 0F 00 reads cover open, no cutter error,
            // paper nearly out, out of paper, joined by |.
            return ((bytes[0] & 32) == 0 ? "打印机已合盖" : "打印机上盖开启") + "|" +
                ((bytes[1] & 8) == 0 ? "无切刀错误发生" : "发生切刀错误") + "|" +
                ((bytes[2] & 3) == 0 ? "纸量充足" : ((bytes[2] & 3) == 3 ? "纸张将尽" : "未知的检测状态")) + "|" +
                ((bytes[2] & 12) == 0 ? "有纸" : ((bytes[2] & 12) == 12 ? "缺纸" : "未知的纸张状态"))
                ;
        }
        #endregion
        #region public static bool ByteArrayEquals(byte[] bytes1, byte[] bytes2)
        public static bool ByteArrayEquals(byte[] b1, byte[] b2)
        {
            // Two null arrays also compare unequal. Otherwise the lengths must match and the bytes
            // are compared in order, stopping at the first difference.
            if (b1 == null || b2 == null)
                return false;
            if (b1.Length != b2.Length)
                return false;
            for (int i = 0; i < b1.Length; ++i)
            {
                if (b1[i] != b2[i])
                    return false;
            }
            return true;
        }
        #endregion

        #region 删除注册表对应的打印机

        public static void DelRegistryName(DataTable dt)
        {
        }
        #endregion
        #region 获取注册表下具体打印机名称

        /// <summary>获取注册表对应的设备名称信息</summary>
        /// <param name="path">路径</param>
        public static string[] SelectRegistryPrinterDeviceName(string path)
        {
            // CreateSubKey opens the key for writing and creates it when missing, so this lookup
            // needs write access to the hive.
            Microsoft.Win32.RegistryKey regKey = LocalMachine(keyType.HKEY_LOCAL_MACHINE);
            Microsoft.Win32.RegistryKey subkey = regKey.CreateSubKey(path);
            string[] aryKeyNames = subkey.GetSubKeyNames();

            return aryKeyNames;
        }
        #endregion
        #region 初次调用时生成注册表
        /// <summary>第一次生成时生成注册表对应数据</summary>
        /// <param name="dt">对应表格</param>
        public static void WTRegistryNameValue(DataTable dt)
        {
            // The always-true filter selects every row. The table needs LogicalName, ID, PortType,
            // PortSettings, Notes and DisplayInfo columns, or the indexer throws.
            DataRow[] rows = dt.Select("1=1");
            string strKey;
            string strKeyValue;
            string subkeyName;
            Dictionary<string, string> keys;

            foreach (DataRow row in rows)
            {
                strKey = "";
                strKeyValue = "";

                subkeyName = "SOFTWARE\\OLEforRetail\\ServiceOPOS\\POSPrinter";
                // A new dictionary for each row, so each row's values go only to its own subkey.
                keys = new Dictionary<string, string>();
                //logicalname 需要和这个来进行搭配和对应
                subkeyName += "\\" + row["LogicalName"].ToString();

                //ID
                strKey = "ID";
                strKeyValue = row["ID"].ToString();
                keys.Add(strKey, strKeyValue);

                //PortType
                strKey = "PortType";
                strKeyValue = row["PortType"].ToString();
                keys.Add(strKey, strKeyValue);

                //PortSettings
                strKey = "PortSettings";
                strKeyValue = row["PortSettings"].ToString();
                keys.Add(strKey, strKeyValue);

                //Notes
                strKey = "Notes";
                strKeyValue = row["Notes"].ToString();
                keys.Add(strKey, strKeyValue);

                //DisplayInfo
                strKey = "DisplayInfo";
                strKeyValue = row["DisplayInfo"].ToString();
                keys.Add(strKey, strKeyValue);

                Util.CreateRegistryNameAndValue(subkeyName, keys);
            }
        }
        #endregion
        #region 获取对应的注册表根键
        /// <summary>获取对应的注册表根键</summary>
        /// <param name="key">对应的类型</param>
        public static RegistryKey LocalMachine(keyType key)
        {
            // Returns the root chosen by getRegistryKey; an undefined keyType value yields null.
            return (RegistryKey)getRegistryKey(key);
        }
        #endregion
        #region 调用注册表用于生成数据
        /// <summary>创建注册表</summary>
        /// <param name="path">对应的路径</param>
        /// <param name="dic">KeyValue内容</param>
        public static void CreateRegistryNameAndValue(string path, Dictionary<string, string> dic)
        {
            RegistryKey regKey = LocalMachine(keyType.HKEY_LOCAL_MACHINE);
            RegistryKey subkey = regKey.CreateSubKey(path);

            foreach (var kvp in dic)
            {
                // Values are written as strings and overwrite existing values of the same name.
                subkey.SetValue(kvp.Key, kvp.Value);
            }
        }
        #endregion

        ///<summary>删除注册表打印机</summary>
        /// <param name="Dpath">删除打印机</param>
        public static void DeleteRegistryName(string Dpath)
        {
            Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.LocalMachine;
            // Passing false makes a missing subkey no error. A subkey that still has child keys
            // makes DeleteSubKey throw.
            reg.DeleteSubKey(Dpath, false);
        }


        /// <summary>获取对应的注册表形式</summary>
        /// <param name="keytype">枚举类型对应的类型</param>
        private static object getRegistryKey(keyType keytype)
        {
            RegistryKey reg = null;
            switch (keytype)
            {
                case keyType.HKEY_CLASS_ROOT:
                    reg = Microsoft.Win32.Registry.ClassesRoot;
                    break;
                case keyType.HKEY_CURRENT_USER:
                    reg = Microsoft.Win32.Registry.CurrentUser;
                    break;
                case keyType.HKEY_LOCAL_MACHINE:
                    reg = Microsoft.Win32.Registry.LocalMachine;
                    break;
                case keyType.HKEY_USERS:
                    reg = Microsoft.Win32.Registry.Users;
                    break;
                case keyType.HKEY_CURRENT_CONFIG:
                    reg = Microsoft.Win32.Registry.CurrentConfig;
                    break;

            }
            return reg;
        }
        #region public enum keyType
        /// <summary>
        /// Each value picks a root key in getRegistryKey.
        /// </summary>
        public enum keyType
        {
            HKEY_CLASS_ROOT = 0,
            HKEY_CURRENT_USER = 1,
            HKEY_LOCAL_MACHINE = 2,
            HKEY_USERS = 3,
            HKEY_CURRENT_CONFIG = 4
        }
        #endregion


        private static byte[] echo = new byte[] { 0x14, 0x00, 0x00, 0x0F };
    }
}

namespace BRITETO.EntLib.Data
{
    #region DataSchemaColumn
    /// <summary>增加对表格的适用和归类</summary>
    public class DataSchemaColumn
    {
        /// <summary>
        /// CreateDataTableWithStringType and VerifyDataTableWithStringType read only Name.
        /// </summary>
        public DataSchemaColumn(String Name, String Type, int Length)
        {
            this.Name = Name;
            this.Type = Type;
            this.Length = Length;
        }

        public String Name;   //字段名称

        public String Type;   //字段类型

        public int Length;    //字段长度
    }
    #endregion
}
