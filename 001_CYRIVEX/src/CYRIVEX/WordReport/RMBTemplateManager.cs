/*
 * Reads print template definitions from config/rmbtemplates.xml into RMBTemplate objects and finds
 * one by its Class attribute. Each GetRMBTemplates call re-reads and re-parses the file and stores
 * the result in the static field, so a lookup reflects the current file. The root's FilePath is
 * given to every template. Each RMBTemplate child supplies its name, file name, font and class,
 * plus Normal and User elements whose page offsets are kept as strings. A missing element or
 * attribute, or an unparsable FontSize, throws out of the load.
 */
using System.Collections;
using System.Xml;
using System.Windows.Forms;
using PrintWord;



namespace CYRIVEX.WordReport
{
    /// <summary>
    /// 压条套红类模板管理类
    /// </summary>
    public class RMBTemplateManager
    {
        /// <summary>
        /// Holds the list from the most recent load and is replaced on every call.
        /// </summary>
        static ArrayList _RMBTemplates;

        /// <summary>
        /// 初始化
        /// </summary>
        public RMBTemplateManager()
        {
        }

        /// <summary>
        /// 获取所有压条套红的模板
        /// </summary>
        /// <returns></returns>
        public static ArrayList GetRMBTemplates()
        {
            _RMBTemplates = GetRMBTemplatesFromConfig();
            return _RMBTemplates;            
        }

        /// <summary>
        /// 根据类获取压条套红的模版
        /// </summary>
        /// <param name="tempclass"></param>
        /// <returns></returns>
        public static RMBTemplate GetTemplateByClassName(string tempclass)
        {
            // Returns the first template whose Class matches tempclass by exact, case-sensitive
            // string equality, or null when none matches.
            RMBTemplate r = null;
            ArrayList a = GetRMBTemplates();
            foreach (RMBTemplate t in a)
            {
                if (t.Class == tempclass)
                {
                    r = t;
                    break;
                }
            }
            return r;
        }
        /// <summary>
        /// 获取模板信息
        /// </summary>
        /// <returns></returns>
        static ArrayList GetRMBTemplatesFromConfig()
        {
            ArrayList alTemplates = new ArrayList();
            XmlDocument xdoc = new XmlDocument();
            string xmlFilePath = FileManager.GetAbsolutePath("config/rmbtemplates.xml");
            xdoc.Load(xmlFilePath);                        
                        
            string xPath;
            
            //文件路径
            xPath = "RMBTemplates";
            // Selects the root element by name. If the root has another name, indexing the empty
            // result gives null and the next line throws.
            XmlNode nodt = xdoc.SelectNodes(xPath)[0];
            string ls_filePath = nodt.Attributes["FilePath"].Value;
            
            xPath = "RMBTemplates/RMBTemplate";
            XmlNodeList xNodeList = xdoc.SelectNodes(xPath);
            for(int i=0;i<xNodeList.Count;i++)
            {
                XmlNode nodt2 = xNodeList[i];
                //基础设置
                RMBTemplate tNew = new RMBTemplate();
				tNew.Name = nodt2.Attributes["name"].Value;
                tNew.FileName = nodt2.Attributes["FileName"].Value;
                tNew.FilePath = ls_filePath;
                // double.Parse follows the current culture, so the decimal separator in FontSize
                // must match it.
                tNew.FontSize = double.Parse(nodt2.Attributes["FontSize"].Value);
                tNew.FontName = nodt2.Attributes["FontName"].Value;
                tNew.Class = nodt2.Attributes["Class"].Value;
                //普通用户打印设置
                XmlNode nodn = nodt2.SelectSingleNode("Normal");
                tNew.Normal_FirstPageTop = nodn.Attributes["FirstPageTop"].Value;
                tNew.Normal_FirstPageLeft = nodn.Attributes["FirstPageLeft"].Value;
                tNew.Normal_SecondPageTop = nodn.Attributes["SecondPageTop"].Value;
                tNew.Normal_SecondPageLeft = nodn.Attributes["SecondPageLeft"].Value;
                //高级用户打印设置
                nodn = nodt2.SelectSingleNode("User");
                tNew.User_FirstPageTop = nodn.Attributes["FirstPageTop"].Value;
                tNew.User_FirstPageLeft = nodn.Attributes["FirstPageLeft"].Value;
                tNew.User_SecondPageTop = nodn.Attributes["SecondPageTop"].Value;
                tNew.User_SecondPageLeft = nodn.Attributes["SecondPageLeft"].Value;

                alTemplates.Add(tNew);
            }
            return alTemplates;

        }

    }

}
