/*
 * Loads three XML configuration files from the config folder beside the executable and answers
 * lookups against them. On first use of the class, the static constructor reads EditInfo.xml into
 * a list of field definitions, dmgrp.xml into a DataSet of code tables, and FontLocationConfig.xml
 * into a map keyed by font and line spacing. The constructor logs through ConfigInfo.log and
 * builds paths from ConfigInfo.CurrentExePath, so Common.InitConfigInfo has to run before anything
 * touches this class. Each public getter scans the field list for the first item whose Name
 * matches exactly and returns one of its attributes, falling back to an empty value.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Data;

namespace CYRIVEX
{
    class Configger
    {
        private static List<InfoItem> list_InfoItem;
        private static DataSet ds_Dmgrps;
        public static Dictionary<string, string> fontLocationConfig;
        /// <summary>
        /// Failures are logged and swallowed, so the class still initializes. A failure in one step
        /// leaves that field and every later one at its earlier value: the empty list for
        /// list_InfoItem, and null for the other two.
        /// </summary>
        static Configger()
        {
            try
            {
                // Assigned before the load so that lookups find an empty list, not null, if
                // GetInfoItems throws.
                list_InfoItem = new List<InfoItem>();
                list_InfoItem = GetInfoItems();
                ds_Dmgrps = GetDmgrps();
                fontLocationConfig = GetFontLocationConfig();
            }
            catch (System.Exception ex)
            {
                ConfigInfo.log.Error("读取配置文件出错：" + ex.Message);
            }

        }

        /// <summary>
        /// Returns the short description of the first item named infoItemName. Names are compared
        /// case-sensitively, and an empty string is returned when nothing matches.
        /// </summary>
        public static string GetDesc(string infoItemName)
        {
            string ret = "";
            try
            {
                foreach (InfoItem item in list_InfoItem)
                {
                    if (item.Name == infoItemName)
                    {
                        ret = item.Desc;
                        break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ex.Message.ToString();
            }
            return ret;

        }
        /// <summary>
        /// Same lookup as GetDesc, but returns the full description, which GetRuleInfo also uses.
        /// </summary>
        public static string GetDescAll(string infoItemName)
        {
            string ret = "";
            try
            {
                foreach (InfoItem item in list_InfoItem)
                {
                    if (item.Name == infoItemName)
                    {
                        ret = item.DescAll;
                        break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ex.Message.ToString();
            }
            return ret;

        }

        /// <summary>
        /// 判断有无代码
        /// </summary>
        /// <param name="infoItemName"></param>
        /// <returns></returns>
        public static bool IsHaveCode(string infoItemName)
        {
            // An item has codes when its DmGrp attribute names a code group; an unknown item and
            // an empty DmGrp both give false.
            string str_DmGrpName = GetDmGrpName(infoItemName);
            if ("" == str_DmGrpName)
            {
                return false;
            }
            return true;
        }



        /// <summary>
        /// 根据子集名称获得子集信息表
        /// </summary>
        /// <param name="infoItemName"></param>
        /// <returns></returns>
        public static DataTable GetDmGrp(string infoItemName)
        {
            DataTable dt_DmGrp = null;
            string str_DmGrp = GetDmGrpName(infoItemName);
            if ("" != str_DmGrp)
            {
                // Tables are named by the dmgrp id from dmgrp.xml. DataTableCollection returns
                // null for a name it does not hold, so a group id with no table also yields null.
                dt_DmGrp = ds_Dmgrps.Tables[str_DmGrp];
            }
            return dt_DmGrp;
        }



        public static string GetRuleInfo(string infoItemName)
        {
            string ret = "";
            try
            {
                foreach (InfoItem item in list_InfoItem)
                {
                    if (item.Name == infoItemName)
                    {
                        // Example: DescAll X with RulerInfo text ' must be digits ' gives '
                        // 【X】：must be digits', with four leading spaces.
                        ret = "    【"+item.DescAll+"】：" + item.RuleInfo.Trim();
                        break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ex.Message.ToString();
            }
            return ret;
        }
        /// <summary>
        /// The returned group id is the table name in ds_Dmgrps that GetDmGrp and IsHaveCode rely
        /// on.
        /// </summary>
        public static string GetDmGrpName(string infoItemName)
        {
            string str_DmgrpName = "";
            try
            {
                foreach (InfoItem item in list_InfoItem)
                {
                    if (item.Name == infoItemName)
                    {
                        str_DmgrpName = item.DmGrp;
                        break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ex.Message.ToString();
            }
            return str_DmgrpName;
        }

        /// <summary>
        /// 通过指标集名称，获取相应的数据类型
        /// </summary>
        /// <param name="infoItemName"></param>
        /// <returns></returns>
        public static string GetType(string infoItemName)
        {
            string str_Type = "";
            try
            {
                foreach (InfoItem item in list_InfoItem)
                {
                    if (item.Name == infoItemName)
                    {
                        // The type is returned as the raw attribute text from EditInfo.xml, with
                        // no conversion.
                        str_Type = item.Type;
                        break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ex.Message.ToString();
            }
            return str_Type;
        }

        /// <summary>
        /// 获取最大录入长度
        /// </summary>
        /// <param name="infoItemName"></param>
        /// <returns></returns>
        public static int GetMaxLength(string infoItemName)
        {
            int i_MaxLength = 0;
            try
            {
                foreach (InfoItem item in list_InfoItem)
                {
                    if (item.Name == infoItemName)
                    {
                        string str_MaxLength = item.Length;
                        // A Length that is empty or not an integer throws here, and the catch
                        // turns it into 0, the same value returned for an unknown item.
                        i_MaxLength = Convert.ToInt32(str_MaxLength);
                        break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ex.Message.ToString();
            }
            return i_MaxLength;
            

        }

        /// <summary>
        /// 获得编辑窗口
        /// </summary>
        /// <param name="infoItemName"></param>
        /// <returns></returns>
        public static string GetEditWindow(string infoItemName)
        {
            string str_EditWindow = "";
            try
            {
                foreach (InfoItem item in list_InfoItem)
                {
                    if (item.Name == infoItemName)
                    {
                        str_EditWindow = item.EditWindow;
                        break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ex.Message.ToString();
            }
            return str_EditWindow;
        }
        public static string GetAllowEnter(string infoItemName)
        {
            string str_AllowEnter = "";
            try
            {
                foreach (InfoItem item in list_InfoItem)
                {
                    if (item.Name == infoItemName)
                    {
                        str_AllowEnter = item.AllowEnter;
                        break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ex.Message.ToString();
            }
            return str_AllowEnter;
        }

        /// <summary>
        /// 获取打印的对齐方式
        /// </summary>
        /// <returns></returns>
        public static string GetTextAlign(string infoItemName)
        {
            string str_TextAlign = "";
            try
            {
                foreach (InfoItem item in list_InfoItem)
                {
                    if (item.Name == infoItemName)
                    {
                        str_TextAlign = item.TextAlign;
                        break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ex.Message.ToString();
            }
            return str_TextAlign;
        }

        #region 获取指标信息配置项
        /// <summary>
        /// 获取指标信息配置项
        /// </summary>
        /// <returns></returns>
        private static List<InfoItem> GetInfoItems()
        {
            List<InfoItem> lst_InfoItem = new List<InfoItem>();
            XmlDocument xmlDoc = new XmlDocument();
            string str_path = FileManager.GetAbsolutePath("config/EditInfo.xml");
            xmlDoc.Load(str_path);
            string strSel = "items/item";
            XmlNodeList nodeList = xmlDoc.SelectNodes(strSel);
            for (int i = 0; i < nodeList.Count; i++)
            {
                XmlNode node = nodeList[i];

                InfoItem item = new InfoItem();
                // Every item element must carry all nine attributes. A missing one makes .Value
                // throw, which aborts the whole load, so the constructor keeps the empty list.
                item.Name = node.Attributes["Name"].Value;
                item.Type = node.Attributes["Type"].Value;
                item.DescAll = node.Attributes["DescAll"].Value;
                item.Desc = node.Attributes["Desc"].Value;
                item.DmGrp = node.Attributes["DmGrp"].Value;
                item.Length = node.Attributes["Length"].Value;
                item.EditWindow = node.Attributes["EditWindow"].Value;
                item.AllowEnter = node.Attributes["AllowEnter"].Value;
                item.TextAlign = node.Attributes["TextAlign"].Value;
                // The rule text comes from the first RulerInfo child element; an item without one
                // gets an empty string through the null-conditional chain.
                item.RuleInfo = (node.SelectNodes("RulerInfo"))[0]?.InnerText ?? "";

                lst_InfoItem.Add(item);
            }

            return lst_InfoItem;

        }
        #endregion

        #region 获取代码项静态表配置
        private static DataSet GetDmgrps()
        {
            DataSet ds_DmGrps = new DataSet();
            string str_TableName;
            XmlDocument xmlDoc = new XmlDocument();
            string str_path = FileManager.GetAbsolutePath("config/dmgrp.xml");
            xmlDoc.Load(str_path);
            XmlNodeList nodeList = xmlDoc.SelectNodes("dmgrps/dmgrp");
            for (int i = 0; i < nodeList.Count; i++)
            {
                XmlNode node = nodeList[i];
                // The id attribute becomes the table name, and a missing id throws and aborts the
                // load.
                str_TableName = node.Attributes["id"].Value;

                // Rebuilds the element with the same name and inner content but without its
                // attributes, and ReadXml then infers the columns from that content.
                string wholeNode = "<" + node.Name + ">" + node.InnerXml + "</" + node.Name + ">";
                DataSet ds_Temp = new DataSet();
                System.IO.TextReader reader = new System.IO.StringReader(wholeNode);
                ds_Temp.ReadXml(reader, XmlReadMode.Auto);
                // When inference yields no table, the group is skipped.
                if (ds_Temp.Tables.Count > 0)
                {
                    // Copy gives a table that no DataSet owns; the inferred one belongs to ds_Temp
                    // and could not be added to a second DataSet. Only the first inferred table is
                    // kept.
                    DataTable dt_Temp1 = ds_Temp.Tables[0].Copy();
                    dt_Temp1.TableName = str_TableName;
                    // Two dmgrp elements with the same id make Tables.Add throw, which aborts the
                    // whole load.
                    ds_DmGrps.Tables.Add(dt_Temp1);
                }
            }

            // Returns null, not an empty DataSet, when no group produced a table.
            if (ds_DmGrps.Tables.Count > 0)
                return ds_DmGrps;
            return null;

        }
        #endregion
        #region 获取打印部分配置建
        private static Dictionary<string, string> GetFontLocationConfig()
        {
            Dictionary<string, string> fontLocationConfig = new Dictionary<string, string>();
            XmlDocument xmlDoc = new XmlDocument();
            string str_path = FileManager.GetAbsolutePath("config/FontLocationConfig.xml");
            xmlDoc.Load(str_path);
            string strSel = "items/item";
            XmlNodeList nodeList = xmlDoc.SelectNodes(strSel);
            for (int i = 0; i < nodeList.Count; i++)
            {
                XmlNode node = nodeList[i];
                string fontName = node.Attributes["Font"].Value;
                string lineSpace = node.Attributes["LineSpace"].Value;
                string shiftValue = node.Attributes["Value"].Value;
                // The key joins Font and LineSpace with a comma, so Font A with LineSpace 28
                // becomes 'A,28'. A repeated pair makes Add throw and aborts the load.
                fontLocationConfig.Add(fontName + "," + lineSpace, shiftValue);
            }
            return fontLocationConfig;

        }
        #endregion




        
    }
}
