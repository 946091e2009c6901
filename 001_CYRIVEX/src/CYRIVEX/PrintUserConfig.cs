/*
 * Holds the user's four print choices as strings and keeps them in an XML file under the config
 * folder. The constructor fills them from that file when it exists, and any missing element keeps
 * its built-in default. SaveSetting rewrites the whole file from the current values. Read and
 * write errors are only logged, so neither method passes an exception to its caller.
 */
using System;
using System.Xml;
using System.IO;

namespace CYRIVEX
{
    /// <summary>
    /// 用户的打印设置：打印机、单双面、模板类别，保存在 config/PrintUserConfig.xml
    /// </summary>
    public class PrintUserConfig
    {
        /// <summary>
        /// These defaults apply when there is no file or no matching element: no printer,
        /// single-sided "1", class "A4" and an empty type.
        /// </summary>
        private string _PrintName = "";
        private string _SingleOrDouble = "1";
        private string _RMBClass = "A4";
        private string _RMBType = "";

        /// <summary>
        /// 读取用户的打印设置
        /// </summary>
        public PrintUserConfig()
        {
            try
            {
                string filePath = FileManager.GetAbsolutePath("config/PrintUserConfig.xml");
                if (File.Exists(filePath))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(filePath);
                    // Each value falls back to the value the field already holds when its element
                    // is absent.
                    _PrintName = GetValue(xmlDoc, "PrintName", _PrintName);
                    _SingleOrDouble = GetValue(xmlDoc, "SingleOrDouble", _SingleOrDouble);
                    _RMBClass = GetValue(xmlDoc, "RMBClass", _RMBClass);
                    _RMBType = GetValue(xmlDoc, "RMBType", _RMBType);
                }
            }
            catch (Exception ex)
            {
                ConfigInfo.log.Error(ex.Message);
            }
        }

        /// <summary>
        /// 打印机名称，""为未设置
        /// </summary>
        public string PrintName
        {
            set { _PrintName = value; }
            get { return _PrintName; }
        }
        /// <summary>
        /// 单双面打印：1单面，2双面
        /// </summary>
        public string SingleOrDouble
        {
            set { _SingleOrDouble = value; }
            get { return _SingleOrDouble; }
        }
        /// <summary>
        /// 打印模板类别（rmbtemplates.xml 中 RMBTemplate 的 Class）
        /// </summary>
        public string RMBClass
        {
            set { _RMBClass = value; }
            get { return _RMBClass; }
        }
        /// <summary>
        /// 任免表类型
        /// </summary>
        public string RMBType
        {
            set { _RMBType = value; }
            get { return _RMBType; }
        }

        private static string GetValue(XmlDocument xmlDoc, string strName, string strDefault)
        {
            // The "//" path matches the first element with that name anywhere in the document, not
            // only directly under the root.
            XmlNode node = xmlDoc.SelectSingleNode("//" + strName);
            return node == null ? strDefault : node.InnerText;
        }

        /// <summary>
        /// 保存用户的打印设置
        /// </summary>
        public void SaveSetting()
        {
            try
            {
                string filePath = FileManager.GetAbsolutePath("config/PrintUserConfig.xml");

                XmlDocument xmlDoc = new XmlDocument();
                // A new document is built on every save, so the file ends up holding only these
                // four elements under a PrintUserConfig root.
                xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", ""));
                XmlNode root = xmlDoc.CreateElement("PrintUserConfig");
                xmlDoc.AppendChild(root);
                // Pairs of element name and current value, written as children of the root in this
                // order.
                string[,] values = { { "PrintName", _PrintName }, { "SingleOrDouble", _SingleOrDouble }, { "RMBClass", _RMBClass }, { "RMBType", _RMBType } };
                for (int i = 0; i < values.GetLength(0); i++)
                {
                    XmlNode childNode = xmlDoc.CreateElement(values[i, 0]);
                    childNode.InnerText = values[i, 1];
                    root.AppendChild(childNode);
                }
                xmlDoc.Save(filePath);
            }
            catch (Exception ex)
            {
                // A failed save is only logged; the values held in memory are unchanged.
                ConfigInfo.log.Error(ex.Message);
            }
        }
    }
}
