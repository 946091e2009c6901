/*
 * Holds three user preferences: a form display style that defaults to 1 and two directory paths.
 * GetDefaultSetting overwrites them from config/UserSetting.xml when that file and its elements
 * exist, and SaveSetting writes all three back to the same file. Both methods log exceptions
 * instead of throwing them, so callers cannot tell whether a load or save failed.
 */
using System;
using System.Xml;
using System.IO;

namespace CYRIVEX
{
    public class UserSetting
    {
        private int _FormShowStyle = 1;
        private string _Directory = "";
        private string _Directory_Photo = "";
        public UserSetting()
        {
            try
            { }
            catch (Exception ex)
            { }
        }
        public int FormShowStyle
        {
            set { _FormShowStyle = value; }
            get { return _FormShowStyle; }
        }
        public string Directory
        {
            set { _Directory = value; }
            get { return _Directory; }
        }
        public string Directory_Photo
        {
            set { _Directory_Photo = value; }
            get { return _Directory_Photo; }
        }

        public void GetDefaultSetting()
        {
            try
            {
                string filePath = FileManager.GetAbsolutePath("config/UserSetting.xml");
                // If the file is missing, the current values, defaults included, are kept.
                if (File.Exists(filePath))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(filePath);
                    string strVal;
                    // The "//" path matches the first element of that name anywhere in the
                    // document, and each of the three elements is optional.
                    if (xmlDoc.SelectSingleNode("//FormShowStyle") != null)
                    {
                        strVal = xmlDoc.SelectSingleNode("//FormShowStyle").InnerText;
                        // Text that is not a number throws here; the catch then logs it, and
                        // Directory and Directory_Photo are not read for that load.
                        _FormShowStyle = Convert.ToInt32(strVal);
                    }
                    if (xmlDoc.SelectSingleNode("//Directory") != null)
                    {
                        strVal = xmlDoc.SelectSingleNode("//Directory").InnerText;
                        _Directory = strVal;
                    }
                    if (xmlDoc.SelectSingleNode("//Directory_Photo") != null)
                    {
                        strVal = xmlDoc.SelectSingleNode("//Directory_Photo").InnerText;
                        _Directory_Photo = strVal;
                    }

                }
            }
            catch (Exception ex)
            {
                ConfigInfo.log.Error(ex.Message);
            }
        }
        public  void SaveSetting()
        {
            try
            {
                string filePath = FileManager.GetAbsolutePath("config/UserSetting.xml");

                // The document is rebuilt from scratch and replaces the whole file, with a
                // UserSetting root holding the three elements that GetDefaultSetting looks up.
                XmlDocument xmlDoc = new XmlDocument();
                XmlNode node =xmlDoc.CreateXmlDeclaration("1.0","utf-8","");
                xmlDoc.AppendChild(node);

                XmlNode root = xmlDoc.CreateElement("UserSetting");
                xmlDoc.AppendChild(root);

                XmlNode childNode = xmlDoc.CreateNode(XmlNodeType.Element, "FormShowStyle", null);
                childNode.InnerText = _FormShowStyle.ToString();
                root.AppendChild(childNode);

                 childNode = xmlDoc.CreateNode(XmlNodeType.Element, "Directory", null);
                childNode.InnerText =_Directory.ToString();
                root.AppendChild(childNode);

                childNode = xmlDoc.CreateNode(XmlNodeType.Element, "Directory_Photo", null);
                childNode.InnerText = _Directory_Photo.ToString();
                root.AppendChild(childNode);
                // If the config directory does not exist, Save throws and the catch only logs it,
                // so the settings are not stored.
                xmlDoc.Save(filePath);
            }
            catch (Exception ex)
            {
                ConfigInfo.log.Error(ex.Message);
            }
        }
    }
}
