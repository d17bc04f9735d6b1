/*
 * Reads and edits one XML file through XPath lookups, and also offers static helpers to delete
 * such a file and to build or check DataTable column sets. Each instance fixes its file path in a
 * constructor, which creates a zero-byte file when none exists and sets the path to null if that
 * fails. Read, Insert, Update and Delete each load the whole file into a new XmlDocument and act
 * on the first node the XPath selects. The writers then save the whole document back. Every
 * failure inside them is swallowed, so a failed write leaves the file unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Data;

namespace BRITETO.EntLib.Data
{
    public class XmlHelper
    {
        /// <summary>
        /// Path that every instance method loads and saves. It is null when the constructor could
        /// not create the file, or when the index constructor got a value other than 0 or 1; later
        /// calls then fail inside their try blocks.
        /// </summary>
        private string strXmlFilePath;

        #region 构造函数
        /// <summary>构造函数</summary>
        /// <param name="index">路径标记</param>
        public XmlHelper(int index)
        {
            // Fills the static message that DelXmlFile puts into its exception, so that message
            // stays empty until some instance has been constructed.
            MessageFromResourcesMine();


            // Index 0 selects the FSC file and 1 the Language file, both in the Config folder
            // under the application base directory.
            if (index == 0)
            {
                strXmlFilePath = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Config\\FSC.xml";
            }
            else if (index == 1)
            {
                strXmlFilePath = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Config\\Language.xml";
            }

            #region 判断文件是否存在,不存在创建空文件
            // The empty file gives later loads something to open. File.Create throws on a null
            // path or a missing folder, and the catch then nulls the path.
            try
            {
                if (!File.Exists(strXmlFilePath))
                {
                    FileStream fs = File.Create(strXmlFilePath);
                    fs.Close();
                }
            }
            catch
            {
                strXmlFilePath = null;
            }
            #endregion
        }

        /// <summary>构造函数</summary>
        /// <param name="Path">文件路径</param>
        public XmlHelper(string Path)
        {
            MessageFromResourcesMine();

            strXmlFilePath = Path;

            #region 判断文件是否存在,不存在创建空文件
            try
            {
                if (!File.Exists(strXmlFilePath))
                {
                    FileStream fs = File.Create(strXmlFilePath);
                    fs.Close();
                }
            }
            catch
            {
                strXmlFilePath = null;
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// A missing file is not an error. A failed delete throws with the resource message only,
        /// and the original exception is dropped.
        /// </summary>
        public static void DelXmlFile()
        {
            string xmlFilePath = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Config\\FSC.xml";
            try
            {
                if (File.Exists(xmlFilePath))
                {
                    File.Delete(xmlFilePath);
                }
            }
            catch
            {
                throw new Exception(strDelXmlFileErr);
            }
        }

        public static void DelXmlFile(string spath)
        {
            string xmlFilePath = spath;
            try
            {
                if (File.Exists(xmlFilePath))
                {
                    File.Delete(xmlFilePath);
                }
            }
            catch
            {
                throw new Exception(strDelXmlFileErr);
            }
        }

        private void MessageFromResourcesMine()
        {

            strDelXmlFileErr = BRITETO.Printer.PrinterConfigure.ResourceMine.DelXmlFileErr;
        }

        #region 读取XML文件

        /// <summary>读取XML文件</summary>
        /// <param name="node">节点</param>
        /// <param name="attribute">属性</param>
        public string Read(string node, string attribute)
        {
            // An empty attribute returns the node's inner text, otherwise the named attribute's
            // value. A missing node or attribute, a null path or a zero-byte file make the lookup
            // throw, and the empty string is returned.
            string value = "";   //node：/books/book/name
            try
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xDoc.Load(strXmlFilePath);
                XmlNode xNode = xDoc.SelectSingleNode(node);

                value = attribute.Equals("") ? xNode.InnerText : xNode.Attributes[attribute].Value;
            }
            catch
            {

            }
            return value;
        }
        #endregion

        #region 插入XML文件

        /// <summary>插入XML文件</summary>
        /// <param name="node">节点</param>
        /// <param name="element">元素</param>
        /// <param name="attribute">属性</param>
        /// <param name="value">值</param>
        public void Insert(string node, string element, string attribute, string value)
        {
            try
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                // A zero-byte file, as the constructors create, is not loaded because Load would
                // throw on it; the document then starts empty.
                if (new FileInfo(strXmlFilePath).Length > 0)
                {
                    xDoc.Load(strXmlFilePath);
                }

                XmlNode xNode = xDoc.SelectSingleNode(node);

                // With no element name, only an attribute is set on the selected node. If element
                // and attribute are both empty, nothing changes but the document is still saved.
                if (element.Equals(""))
                {
                    if (!attribute.Equals(""))
                    {
                        XmlElement xe = (XmlElement)xNode;
                        xe.SetAttribute(attribute, value);
                    }
                }
                else
                {
                    // The new child holds value as its text when attribute is empty, otherwise as
                    // that attribute with no text.
                    XmlElement xe = xDoc.CreateElement(element);

                    if (attribute.Equals(""))
                    {
                        xe.InnerText = value;
                    }
                    else
                    {
                        xe.SetAttribute(attribute, value);
                    }

                    xNode.AppendChild(xe);
                }

                // Saving comes last, so any earlier failure leaves the file as it was.
                xDoc.Save(strXmlFilePath);
            }
            catch
            {

            }
        }
        #endregion

        #region 修改XML文件

        /// <summary>修改XML文件</summary>
        /// <param name="node">节点</param>
        /// <param name="attribute">属性</param>
        /// <param name="value">值</param>
        public void Update(string node, string attribute, string value)
        {
            try
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xDoc.Load(strXmlFilePath);

                XmlNode xNode = xDoc.SelectSingleNode(node);
                // The selected node must be an element. An empty attribute replaces its whole
                // content with value as text; otherwise the attribute is created or overwritten.
                XmlElement xe = (XmlElement)xNode;
                if (attribute.Equals(""))
                {
                    xe.InnerText = value;
                }
                else
                {
                    xe.SetAttribute(attribute, value);
                }

                xDoc.Save(strXmlFilePath);
            }
            catch
            {

            }
        }
        #endregion

        #region 删除XML文件

        /// <summary>删除XML文件</summary>
        /// <param name="node">节点</param>
        /// <param name="attribute">属性</param>
        public void Delete(string node, string attribute)
        {
            try
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                xDoc.Load(strXmlFilePath);

                XmlNode xNode = xDoc.SelectSingleNode(node);
                XmlElement xe = (XmlElement)xNode;

                // An empty attribute removes the node with all its children; otherwise only that
                // attribute goes.
                if (attribute.Equals(""))
                {
                    xNode.ParentNode.RemoveChild(xNode);
                }
                else
                {
                    xe.RemoveAttribute(attribute);
                }

                xDoc.Save(strXmlFilePath);
            }
            catch
            {

            }
        }
        #endregion
        #region 记录下错误信息
        /// <summary>记录下错误信息</summary>
        private static string strDelXmlFileErr = "";
        #endregion

        #region 创建表格

        /// <summary>按列定义创建表格</summary>
        ///<param name ="DataSchemaColumns">表格的列定义</param>
        public static void CreateDataTableWithStringType(out DataTable dt, IEnumerable<DataSchemaColumn> DataSchemaColumns)
        {
            // Columns are made by name only, and an untyped DataColumn holds strings. A repeated
            // name makes Columns.Add throw.
            dt = new DataTable();

            DataColumn dc;

            // 创建新表
            foreach (DataSchemaColumn dcs in DataSchemaColumns)
            {
                // 全部按String类型处理
                dc = new DataColumn(dcs.Name);
                dt.Columns.Add(dc);
            }
        }
        #endregion
        #region 检验表格是否对应
        /// <summary>检验表格是否包含全部列</summary>
        /// <param name="dtPorts">搜索的表格</param>
        /// <param name="DataSchemaColumns">表格具体的对应内容</param>
        public static bool VerifyDataTableWithStringType(DataTable dtPorts, IEnumerable<DataSchemaColumn> DataSchemaColumns)
        {
            // Extra table columns do not matter. The first missing name returns false, and an
            // empty list returns true.
            int i = 0;

            foreach (DataSchemaColumn dcs in DataSchemaColumns)
            {
                if (!dtPorts.Columns.Contains(dcs.Name))
                {
                    return false;
                }
                i++;
            }

            return true;
        }
        #endregion
    }
}
