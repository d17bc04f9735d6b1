/*
 * Static helpers for the printer tools. They read and write INI files through the Win32
 * profile-string API, load list and combo box items from text or INI files and join them back into
 * one string, and map fixed setting keywords to combo box positions. They also provide a
 * message-pumping wait, debug logging, and input checks for hex strings, IPv4 addresses and
 * download file names. The INI readers build on each other: GetAIniFileKeyExists calls
 * ReadSections and then ReadKeys, and one ReadTextToCtlByLine overload gets its items through
 * ReadIniData. No method keeps state between calls.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using BRITETO.ProvideBase;
namespace BRITETO.Printer
{
     public class PublicFunction
     {
          /// <summary>
          /// Win32 profile functions; a zero return from the write call means the write failed.
          /// </summary>
          [DllImport("kernel32")]
          private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

          [DllImport("kernel32")]
          private static extern long GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);
          /// <summary>
          /// ANSI byte-buffer variant, used when a null section or key asks for a list of names
          /// separated by zero bytes.
          /// </summary>
          [DllImport("KERNEL32")]
          private static extern UInt32 GetPrivateProfileStringA(String lpAppName, String lpKeyName, String lpDefault, Byte[] lpRetrunedString, int nSize, String lpFileName);



          //读取*.ini文件
          public static string ReadIniData(string Section, string Key, string NoText, string iniFilePath)
          {
               // A missing file returns an empty string, not NoText; NoText applies only when the
               // file exists but the section or key does not. Values longer than the
               // 65535-character buffer are cut by the API.
               if (System.IO.File.Exists(iniFilePath))
               {
                    System.Text.StringBuilder temp = new System.Text.StringBuilder(65535);
                    GetPrivateProfileString(Section, Key, NoText, temp, 65535, iniFilePath);
                    return temp.ToString();
               }
               else
                    return String.Empty;
          }

          //写入*.ini文件
          public static bool WriteIniData(string Section, string Key, string Value, string iniFilePath)
          {
               // Never creates the file: a missing path returns false without calling the API.
               if (System.IO.File.Exists(iniFilePath))
               {
                    long OpStation = WritePrivateProfileString(Section, Key, Value, iniFilePath);
                    if (OpStation == 0)
                    {
                         return false;
                    }
                    else
                    {
                         return true;
                    }
               }
               else
                    return false;
          }
          public static List<string> ReadKeys(string tmpf_SectionName,string tmpf_iniFilename)//获取所有的Key名称
          {
          
               List<string> iKeyList = new List<string>();

               Byte[] buf = new Byte[65536];
               // A null key makes the API list every key name in the section, each ending in a
               // zero byte, and len is the number of bytes written. The loop cuts a name at each
               // zero byte and starts the next one after it, so "a\0b\0" becomes ["a","b"],
               // decoded with the system default encoding. A missing file or section gives len 0
               // and an empty list.
               UInt32 len = GetPrivateProfileStringA(tmpf_SectionName, null, null, buf, buf.Length, tmpf_iniFilename);
               int j = 0;
               for (int i = 0; i < len; i++)
                    if (buf[i] == 0)
                    {
                         iKeyList.Add(System.Text.Encoding.Default.GetString(buf, j, i - j));
                         j = i + 1;
                    }
               return iKeyList;
          }
          public static List<string> ReadSections(string tmpf_iniFilename)
          {
          
               List<string> iSectionList = new List<string>();

               Byte[] buf = new Byte[65536];
               // Same splitting as ReadKeys, but the null section asks for the names of all
               // sections in the file.
               UInt32 len = GetPrivateProfileStringA(null, null, null, buf, buf.Length, tmpf_iniFilename);
               int j = 0;
               for (int i = 0; i < len; i++)
                    if (buf[i] == 0)
                    {
                         iSectionList.Add(System.Text.Encoding.Default.GetString(buf, j, i - j));
                         j = i + 1;
                    }
               return iSectionList;
          }

          /// <summary>
          /// Returns true only when the section is listed and the key is listed inside it. Both
          /// comparisons use C# string equality, so they are exact and case-sensitive.
          /// </summary>
          public static bool GetAIniFileKeyExists(string tmpfAIniFile,string tmpfSection,string tmpfKey)
          {
               bool sExists = false;
               bool ExistsSection = false;

               List<string> iItemList = new List<string>();
               iItemList = ReadSections(tmpfAIniFile);
               if (iItemList.Count > 0)
               {
                    for (int i = 0; i < iItemList.Count; i++)
                    {
                         if (iItemList[i] == tmpfSection)
                         {
                              ExistsSection = true;
                              break;
                         }
                    }
               }

               // Keys are read only once the section is known to exist.
               if (ExistsSection)
               {
                    List<string> iKeyList = new List<string>();
                    iKeyList = ReadKeys(tmpfSection, tmpfAIniFile);
                    if (iKeyList.Count > 0)
                    {
                         for (int i = 0; i < iKeyList.Count; i++)
                         {
                              if (iKeyList[i] == tmpfKey)
                              {
                                   sExists=true;
                                   break;
                              }
                         }
                    }
               }

               return sExists;
          }

          //检测一个字符是否为数值
          public static bool isNumberic(string InputString, out int result)
          {
               // Stays -1 when conversion fails, so callers get -1 together with false.
               // Convert.ToInt32 returns 0 for a null string, so null yields true with 0; text
               // such as "12a" or a value beyond Int32 throws inside the try and yields false.
               result = -1;

               try
               {
                    result = Convert.ToInt32(InputString);
                    return true;
               }
               catch
               {
                    return false;
               }
          }

          //从文本中读取多行内容到ListBox下
          public static void ReadTextToCtlByLine(string FP, ListBox LB)
          {
               // 是否存在此文件
               if (File.Exists(FP))
               {
                    string str;

                    // 打开文件
                    using (StreamReader Sr = new StreamReader(FP))
                    {
                         // 读取
                         while ((str = Sr.ReadLine()) != null)
                         {
                              // Adds to the existing items, because unlike the ComboBox overload
                              // this one does not clear first; a missing file leaves the control
                              // as it was.
                              LB.Items.Add(str);
                         }

                         // 关闭流
                    }
               }
          }
          public static void ReadTextToCtlByLine(string FP, ComboBox LB)
          {
               // 是否存在此文件
               if (File.Exists(FP))
               {
                    // Cleared only when the file exists, so a missing file keeps the old items.
                    LB.Items.Clear();
                    string str;

                    // 打开文件
                    using (StreamReader Sr = new StreamReader(FP))
                    {
                         // 读取
                         while ((str = Sr.ReadLine()) != null)
                         {
                              LB.Items.Add(str);
                         }

                         // 关闭流
                    }
               }
          }
          public static void ReadTextToCtlByLine(string FP,string sS,string sK, ComboBox LB)
          {
               // 是否存在此文件
               if (File.Exists(FP))
               {
                    string str;
                    // Reads one INI value and splits it on commas, and every piece becomes an
                    // item, empty ones included. For example "a,,b" gives three items with an
                    // empty middle one, and an empty or missing key gives "" and so a single empty
                    // item.
                    str = PublicFunction.ReadIniData(sS, sK, "", FP);
                    string[] Items = str.Split(new char[] { ',' });
                    LB.Items.Clear();
                    for (int i = 0; i < Items.Length; i++)
                    {
                         LB.Items.Add(Items[i]);
                    }
               }
          }
          //从ListBox的每行读取出数据,以SplitChar隔开成一字符串
          public static string ReadCtlImtesToText(ListBox LB, string SplitChar)
          {
               string str = "";

               if (LB.Items.Count > 0)
               {
                    for (int i = 0; i < LB.Items.Count; i++)
                    {
                         // Each item gets the separator after it and the last one is removed
                         // below, so items A and B joined with "," give "A,B"; an empty list
                         // returns "".
                         str = str + LB.Items[i] + SplitChar;
                    }

                    // The string always ends with the separator just added, so this drops that
                    // last one; with an empty separator nothing is cut.
                    if (str.Substring(str.Length - SplitChar.Length) == SplitChar)
                    {
                         str = str.Substring(0, str.Length - SplitChar.Length);
                    }
               }

               return str;
          }
          public static string ReadCtlImtesToText(ComboBox LB, string SplitChar)
          {
               string str = "";

               if (LB.Items.Count > 0)
               {
                    for (int i = 0; i < LB.Items.Count; i++)
                    {
                         str = str + LB.Items[i] + SplitChar;
                    }

                    if (str.Substring(str.Length - SplitChar.Length) == SplitChar)
                    {
                         str = str.Substring(0, str.Length - SplitChar.Length);
                    }
               }

               return str;
          }
          //将字符串写入文件
          public static void WriteStrToFile(string FilePath, string FileContent)
          {
               // 将数据写入文件中
               // 用于写数据的FileStream类对象
               FileStream MyFileStream = new FileStream(FilePath, System.IO.FileMode.Create);

               // 用于写字符的StreamWriter类对象
               StreamWriter MyStreamWriter = new StreamWriter(MyFileStream);

               // 将数据写入文件
               MyStreamWriter.WriteLine(FileContent);

               // 关闭StreamWriter对象
               MyStreamWriter.Close();

               // 关闭FileSteam对象
               MyFileStream.Close();
          }

          //检查Combox有无需要的项,没有则默认为第一项
          public static void FindComboxItem(ComboBox cmbTemp, string sItem)
          {
               // Compares sItem with each item's text lowered, so sItem must itself be lower case
               // to match, e.g. "on" matches an item "ON"; with no match the first item is
               // selected.
               for (int i = 0; i < cmbTemp.Items.Count; i++)
               {
                    if (sItem == cmbTemp.Items[i].ToString().ToLower())
                    {
                         cmbTemp.SelectedIndex = i;
                         return;
                    }
               }

               cmbTemp.SelectedIndex = 0;
          }

          //检查Combox有无需要的项,没有则默认为第一项,有则返回相应的值
          public static string FindComboxItem(ComboBox cmbTemp, string sItem, int iIdx, int cmbType)
          {
               // Each cmbType maps to a fixed keyword list whose order must match the combo box
               // items, because the position of a match becomes SelectedIndex directly.
               string[] cmbItems = null;

               //相关Items
               switch (cmbType)
               {
                    case 0:
                         cmbItems = new string[] { "on", "off" };//开关项
                         break;
                    case 1:
                         cmbItems = new string[] { "gap", "black mark", "continuous" };//纸介质
                         break;
                    case 2:
                         cmbItems = new string[] { "off", "tear", "peel", "cutter" };//无纸回位
                         break;
                    case 3:
                         cmbItems = new string[] { "fixed", "auto" };//无纸类型
                         break;
                    case 4:
                         cmbItems = new string[] { "feed", "calibation", "length", "none" };//黑标类型
                         break;
                    case 5:
                         cmbItems = new string[] { "standard", "alternate", "alternate-2" };//GPIO类型
                         break;
                    case 6:
                         cmbItems = new string[] { "tear", "peel", "cutter" };//回位方式
                         break;
                    case 7:
                         cmbItems = new string[] { "wpa", "wep1", "wep2" };//wifi加密方式
                         break;
                    default:
                         break;
               }

               // Two modes: a non-empty sItem selects its case-sensitive match (or index 0 when
               // nothing matches) and returns ""; an empty sItem leaves the selection alone and
               // returns the keyword at iIdx. Example: cmbType 1 with "black mark" selects index
               // 1, while cmbType 1 with "" and iIdx 2 returns "continuous".
               if (sItem != "")
               {
                    for (int i = 0; i < cmbItems.Length; i++)
                    {
                         if (sItem == cmbItems[i])
                         {
                              cmbTemp.SelectedIndex = i;
                              return "";
                         }
                    }

                    cmbTemp.SelectedIndex = 0;
                    return "";
               }
               else
                    return cmbItems[iIdx];
          }

          //填充Combox
          public static void FillDToComboxItem(ComboBox cmbTemp, int D1)
          {
               cmbTemp.Items.Clear();

               // The bound is inclusive, so D1 = 3 adds "0" through "3" (four items) and then
               // selects "0".
               for (int i = 0; i <= D1; i++)
               {
                    cmbTemp.Items.Add(i.ToString());
               }

               cmbTemp.SelectedIndex = 0;
          }

          #region 通用验证方法
          //=====================通用验证方法===============================
          //阻塞函数
          public static bool delay(int millisecond)//millisecond毫秒
          {
               int tmp_time = 0;

               tmp_time = System.Environment.TickCount;//返回本机开机后的毫秒数
               // Spins until more than millisecond ms have passed on the tick counter, calling
               // Application.DoEvents on each pass so the window keeps handling messages; other
               // event handlers can therefore run while the caller waits. The method always
               // returns true.
               while (Math.Abs(System.Environment.TickCount - tmp_time) <= millisecond)
                    Application.DoEvents();//意味着操作system消息队列

               return true;
          }

          public static bool IsHexStr(string str)//类似@"^[A-Fa-f0-9]+$"
          {
               // The + needs at least one character, so an empty string is not hex; letter case is
               // free, so "0aF" passes.
               return System.Text.RegularExpressions.Regex.IsMatch(str, "^[A-Fa-f0-9]+$");
          }


          public static void WriteLog(string message)
          {
               // Logging is off unless GlobalConst.IsWriteLog is set; when on, each call creates
               // the file if needed, appends one line and closes it.
               if (!GlobalConst.IsWriteLog) return;
               // Plain concatenation, so any path separator has to come from the folder string
               // GetWriteableAppDataPath returns.
               string DebugLogPath = BaseLogger.GetWriteableAppDataPath()+ "DebugLog.txt";

               if (!File.Exists(DebugLogPath))
               {
                    StreamWriter fw = File.CreateText(DebugLogPath);
                    fw.Close();
               }
               StreamWriter f = File.AppendText(DebugLogPath);
               f.WriteLine(message);
               f.Close();
          }


          //功能：判断IP地址是否合法
          //参数：@IP
          //返回：合法返回true,不合法返回false;
          public static bool CheckIP(string IPAdd)
          {
               System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"^((?:(?:25[0-5]|2[0-4]\d|((1\d{2})|([1-9]?\d)))\.){3}(?:25[0-5]|2[0-4]\d|((1\d{2})|([1-9]?\d))))$");
               return r.IsMatch(IPAdd);
          }


          public static string CheckFileName(string filename)
          {
               // Returns "" when the name is acceptable and a localized message otherwise,
               // checking length, then spaces, then characters above code 255 in that order. A
               // 33-character name fails on length, and the message is filled with "33", the first
               // length not allowed.
               if (filename.Length > 32)
               {
                    return string.Format(PrinterConfigure.ResourceMine.FileError_InvalidLength,"33");//"Error action: File name is large than 32 characters.";
               }
               //20130411增加不允许文件名字中带空格逻辑
               if (filename.Contains(" "))
               {
                    return PrinterConfigure.ResourceMine.FileError_ASCIIFileName;//"Error action: The file name contains unsupport character."; //"文件名不是ASCII码!";
               }
               // Any character with a code above 255, such as a CJK letter, rejects the name.
               for (int i = 0; i < filename.Length; i++)
                    if (filename[i] > 255 || filename[i] < 0)
                         return PrinterConfigure.ResourceMine.FileError_ASCIIFileName;//"Error action: The file name contains unsupport character."; //"文件名不是ASCII码!";

               return "";
          }

          /// <summary>
          /// 检查下载的文件名称
          /// </summary>
          /// <param name="strFileName">文件名</param>
          /// <param name="intMaxLength">设定的文件名称长度</param>
          /// <returns></returns>
          public static string CheckFileName(string strFileName,int intMaxLength)
          {
               // Same checks as the fixed-length overload but with a caller-set limit; the message
               // gets intMaxLength + 1, so a limit of 8 reports 9.
               if (strFileName.Length > intMaxLength)
                    return string.Format(PrinterConfigure.ResourceMine.FileError_InvalidLength, (intMaxLength + 1).ToString());

               //20130411增加不允许文件名字中带空格逻辑
               if (strFileName.Contains(" "))
                    return PrinterConfigure.ResourceMine.FileError_ASCIIFileName;//"文件名不是英文！";

               for (int i = 0; i < strFileName.Length; i++)
                    if (strFileName[i] > 255 || strFileName[i] < 0)
                         return PrinterConfigure.ResourceMine.FileError_ASCIIFileName;//"文件名不是英文！";

               return "";
          }

          //=====================End============================================
          #endregion
     }
}
