/*
 * Loads three XML files under config once, in a static constructor, and answers lookups from them
 * for the rest of the run. EditInfo.xml becomes a list of InfoItem records. The Get methods scan
 * that list linearly by Name and return a field of the first match, or an empty string (0 for
 * GetMaxLength) when the name is unknown or the lookup throws. dmgrp.xml becomes a DataSet with
 * one code table per dmgrp element, reached by name through GetDmGrp, and FontLocationConfig.xml
 * becomes a dictionary keyed by font and line spacing. Loading errors are logged rather than
 * thrown, so later lookups simply find nothing.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using System.IO;

namespace CYRIVEX
{
    class Configger //配置类
    {
        
        /// <summary>
        /// Starts as an empty list before loading, so if EditInfo.xml cannot be read the lookups
        /// still run and find nothing.
        /// </summary>
        private static List<InfoItem> list_InfoItem; //本类的数据成员，InfoItem对象列表,存放了配置信息EditInfo.xml的信息
        private static DataSet ds_Dmgrps;            //dmgrp.xml文件中数据的dataset
        /// <summary>
        /// Keys are "Font,LineSpace" strings as built in GetFontLocationConfig; the field stays
        /// null if any earlier load in the constructor throws.
        /// </summary>
        public static Dictionary<string, string> fontLocationConfig; //字体的横纵坐标相对偏移

        /// <summary>
        /// 创建类的静态构造函数，主要初始化与配置配置xml文件相关的信息
        /// </summary>
        static Configger()   //构造函数
        {
            // Runs once, on first use of any Configger member. The three loads run in order and
            // the first one to throw stops the rest: a bad EditInfo.xml, for example, leaves the
            // list empty and both ds_Dmgrps and fontLocationConfig null. The catch logs through
            // ConfigInfo.log, so InitConfigInfo is expected to have run first.
            try
            {
                list_InfoItem = new List<InfoItem>();
                list_InfoItem = GetInfoItems();
                ds_Dmgrps = GetDmgrps();
                fontLocationConfig = GetFontLocationConfig();
            }
            catch (Exception ex)
            {
                ConfigInfo.log.Error("读取配置文件出错：" + ex.Message);
            }
        }


        //The "Get" series of functions read the List<InfoItem>
        /// <summary>
        /// 取得信息项的描述
        /// </summary>
        /// <param name="infoItemName">信息项的名字</param>
        /// <returns>信息项的描述</returns>
        public static string GetDesc(string infoItemName) //取得信息项的描述
        {
            string ret = "";
            try
            {
                // Names are compared exactly and case-sensitively; when names repeat, the first
                // item in file order wins, as in every lookup below.
                foreach (InfoItem ii in list_InfoItem)
                {
                    if (ii.Name == infoItemName)
                    {
                        ret = ii.Desc;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return ret;
        }

        /// <summary>
        /// 取得信息项的描述(全称)
        /// </summary>
        /// <param name="infoItemName">信息项的名字</param>
        /// <returns>信息项的全称</returns>
        public static string GetDescAll(string infoItemName)//取得信息项的描述(全称)
        {
            string ret = "";
            try
            {
                foreach (InfoItem ii in list_InfoItem)
                {
                    if (ii.Name == infoItemName)
                    {
                        ret = ii.DescAll;
                        break;
                    }
                }
            }
            catch (System.Exception ex)
            {
            }
            return ret;
        }

        /// <summary>
        /// 检查是否有编码
        /// </summary>
        /// <param name="infoItemName">信息项原名</param>
        /// <returns>是否有编码</returns>
        public static bool IsHaveCode(string infoItemName)//检查是否有编码
        {
            // True only when the item exists and has a non-empty DmGrp attribute; an unknown name
            // also gives false.
            string dmgrp = GetDmGrpName(infoItemName);
            if (dmgrp == "")
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 取得信息项编码表
        /// </summary>
        /// <param name="infoItemName">信息项原名</param>
        /// <returns>信息项编码表</returns>
        public static DataTable GetDmGrp(string infoItemName) //取得信息项编码表
        {
            DataTable dt = null;
            string dmgrp = GetDmGrpName(infoItemName);
            // An empty code-table name means the item has no codes, so null is returned without
            // touching the DataSet.
            if (dmgrp != "")
            {
                // ds_Dmgrps is null when loading failed or no dmgrp element produced a table, and
                // the name indexer returns null for an unknown table name.
                dt = ds_Dmgrps?.Tables[dmgrp];//代码表未能读取时为空
            }
            return dt;
        }

        /// <summary>
        /// 取得信息项规则
        /// </summary>
        /// <param name="infoItemName">信息项名称</param>
        /// <returns>规则字符串</returns>
        public static string GetRuleInfo(string infoItemName)//取得信息项规则
        {
            string ret = "";
            try
            {
                foreach (InfoItem ii in list_InfoItem)
                {
                    if (ii.Name == infoItemName)
                    {
                        // Formats the rule with a four-space indent. For example, DescAll "X" and
                        // RuleInfo " must be set " give "    【X】：must be set"; an unknown name
                        // gives "".
                        ret = "    【" + ii.DescAll + "】：" + ii.RuleInfo.Trim();
                        break;
                    }
                }
            }
            catch (System.Exception ex)
            {
            }
            return ret;
        }

        /// <summary>
        /// 取得信息项编码表名字
        /// </summary>
        /// <param name="infoItemName">信息项名称</param>
        /// <returns>信息项编码表名字</returns>
        public static string GetDmGrpName(string infoItemName)//取得信息项编码表名字
        {
            string ret = "";
            try
            {
                foreach (InfoItem ii in list_InfoItem)
                {
                    if (ii.Name == infoItemName)
                    {
                        ret = ii.DmGrp;
                        break;
                    }
                }
            }
            catch (System.Exception ex)
            {
            }
            return ret;
        }

        /// <summary>
        /// 取得信息项的类型（时间或字符串）
        /// </summary>
        /// <param name="infoItemName">信息项的名字</param>
        /// <returns>类型</returns>
        public static string GetType(string infoItemName)//取得信息项的类型（时间或字符串）
        {
            string ret = "";
            try
            {
                foreach (InfoItem ii in list_InfoItem)
                {
                    if (ii.Name == infoItemName)
                    {
                        ret = ii.Type;
                        break;
                    }
                }
            }
            catch (System.Exception ex)
            {
            }
            return ret;
        }

        /// <summary>
        /// 取得信息项的最大长度
        /// </summary>
        /// <param name="infoItemName">信息项名称</param>
        /// <returns>最大长度</returns>
        public static int GetMaxLength(string infoItemName)//取得信息项的最大长度
        {
            int ret = 0;
            try
            {
                string maxLen;
                foreach (InfoItem ii in list_InfoItem)
                {
                    if (ii.Name == infoItemName)
                    {
                        maxLen = ii.Length;
                        // Length is stored as text, so "50" gives 50, while an empty or
                        // non-numeric value throws FormatException; the catch swallows it and
                        // leaves 0.
                        ret = Convert.ToInt32(maxLen);
                        break;
                    }
                }
            }
            catch (System.Exception ex)
            {
            }
            return ret;
        }

        /// <summary>
        /// 取得编辑窗口
        /// </summary>
        /// <param name="infoItemName">信息项名称</param>
        /// <returns>编辑窗口</returns>
        public static string GetEditWindow(string infoItemName) //取得编辑窗口
        {
            string ret = "";
            try
            {
                foreach (InfoItem ii in list_InfoItem)
                {
                    if (ii.Name == infoItemName)
                    {
                        ret = ii.EditWindow;
                        break;
                    }
                }
            }
            catch (System.Exception ex)
            {
            }
            return ret;
        }

        /// <summary>
        /// 获取输入框是否接受回车
        /// </summary>
        /// <param name="infoItemName">名称</param>
        /// <returns>回车许可字符串</returns>
        public static string GetAllowEnter(string infoItemName)//获取输入框是否接受回车
        {
            string ret = "";
            try
            {
                foreach (InfoItem ii in list_InfoItem)
                {
                    if (ii.Name == infoItemName)
                    {
                        // Returned as the raw attribute text; no conversion to a boolean is done
                        // here.
                        ret = ii.AllowEnter;
                        break;
                    }
                }
            }
            catch (System.Exception ex)
            {
            }
            return ret;
        }

        /// <summary>
        /// 获取输入框的对齐方式
        /// </summary>
        /// <param name="infoItemName">名称</param>
        /// <returns>对齐方式</returns>
        public static string GetTextAlign(string infoItemName)//获取输入框的对齐方式
        {
            string ret = "";
            try
            {
                foreach (InfoItem ii in list_InfoItem)
                {
                    if (ii.Name == infoItemName)
                    {
                        ret = ii.TextAlign;
                        break;
                    }
                }
            }
            catch (System.Exception ex)
            {
            }
            return ret;
        }

        /// <summary>
        /// 取得EditInfo.xml文件指定的节点,根据节点的属性，向类List<InfoItem> list_InfoItem的对象成员中插入数值
        /// </summary>
        /// <returns>待插入值的类的列表</returns>
        private static List<InfoItem> GetInfoItems()
        {
            // A missing attribute on any item makes the indexer return null and .Value throw,
            // which aborts the whole load; RuleInfo is the only optional field.
            List<InfoItem> list_InfoItem = new List<InfoItem>();

            XmlDocument doc = new XmlDocument();
            string strPath = FileManager.GetAbsolutePath("config/EditInfo.xml");
            doc.Load(strPath);

            string strSel = "items/item";
            XmlNodeList nodes = doc.SelectNodes(strSel);

            for (int i = 0; i < nodes.Count; i++)
            {
                XmlNode n = nodes[i];
                InfoItem ii = new InfoItem();
                ii.Name = n.Attributes["Name"].Value;
                ii.Type = n.Attributes["Type"].Value;
                ii.DescAll = n.Attributes["DescAll"].Value;
                ii.Desc = n.Attributes["Desc"].Value;
                ii.DmGrp = n.Attributes["DmGrp"].Value;
                ii.Length = n.Attributes["Length"].Value;
                ii.EditWindow = n.Attributes["EditWindow"].Value;
                ii.AllowEnter = n.Attributes["AllowEnter"].Value;
                ii.TextAlign = n.Attributes["TextAlign"].Value;
                // Takes the text of the first RulerInfo child element, or "" when the item has
                // none.
                ii.RuleInfo = n.SelectNodes("RulerInfo")[0]?.InnerText ?? "";
                list_InfoItem.Add(ii);
            }
            return list_InfoItem;
        }

        /// <summary>
        /// 取得dmgrp.xml中dmgrp节点的值，生成一个dataset对象
        /// </summary>
        /// <returns>代码dataset对象</returns>
        private static DataSet GetDmgrps()
        {
            DataSet ds = new DataSet();
            XmlDocument doc = new XmlDocument();
            string strPath = FileManager.GetAbsolutePath("config/dmgrp.xml");
            doc.Load(strPath);

            string strSel = "dmgrps/dmgrp";

            string tableName;

            XmlNodeList nodes = doc.SelectNodes(strSel);
            for (int i = 0; i < nodes.Count; i++)
            {
                XmlNode n = nodes[i];
                tableName = n.Attributes["id"].Value;
                // The element is rebuilt with its own name around its inner XML, which drops its
                // attributes such as id, so ReadXml infers the table only from the child rows.
                string wholeNode = "<" + n.Name + ">" + n.InnerXml + "</" + n.Name + ">";
                DataSet dsTemp = new DataSet();
                TextReader tr = new StringReader(wholeNode);
                // Only the first inferred table is copied and renamed to the element's id, and an
                // element whose content yields no table is skipped. A repeated id makes Tables.Add
                // throw, which stops the load.
                dsTemp.ReadXml(tr, XmlReadMode.Auto);
                if (dsTemp.Tables.Count > 0)
                {
                    DataTable dt = dsTemp.Tables[0].Copy();
                    dt.TableName = tableName;
                    ds.Tables.Add(dt);
                }
            }
            // Returning null rather than an empty DataSet is why GetDmGrp uses a null-conditional
            // access.
            if (ds.Tables.Count > 0)
            {
                return ds;
            }
            else
                return null;
        }
        private static Dictionary<string, string> GetFontLocationConfig()
        {
            Dictionary<string, string> fontLocationConfig = new Dictionary<string, string>();

            XmlDocument doc = new XmlDocument();

            string strPath = FileManager.GetAbsolutePath("config/FontLocationConfig.xml");
            doc.Load(strPath);

            string strSel = "items/item";
            XmlNodeList nodes = doc.SelectNodes(strSel);

            for (int i = 0; i < nodes.Count; i++)
            {
                XmlNode n = nodes[i];
                string font = n.Attributes["Font"].Value;
                string lineSpace = n.Attributes["LineSpace"].Value;
                string value = n.Attributes["Value"].Value;
                // Dictionary.Add throws on a duplicate key, so each Font and LineSpace pair must
                // appear only once. For example, Font "A" with LineSpace "20" is stored under
                // "A,20".
                fontLocationConfig.Add(font + "," + lineSpace, value);
            }


            return fontLocationConfig;
        }
    }
}
