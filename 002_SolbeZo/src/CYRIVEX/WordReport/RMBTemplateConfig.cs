/*
 * Describes how one bound field is placed in a report table cell, and loads a list of these
 * descriptions from an XML file. GetTemplateConfig reads Templates/<configName>.config and builds
 * one object per Config/FldCod element through the six-argument constructor. It then copies any
 * optional padding, line-space and vertical alignment attributes onto that object. Values left out
 * of the file keep the field initializers. The table, row and column indexes are never set by the
 * loader, so they stay 0 unless a caller assigns them.
 */
using System;
using System.Collections;
using System.Xml;
using CYRIVEX;

namespace CYRIVEX.WordReport
{   
    /// <summary>
    /// 表格模板配置对象
    /// </summary>
    public class RMBTemplateConfig
    {
        public RMBTemplateConfig()
        {
        }

        /// <summary>
        /// Sets six properties only. TextVertical, the paddings, UseLineSpace and the indexes keep
        /// their initial values, so TextVertical stays "Center" unless it is assigned later.
        /// </summary>
        public RMBTemplateConfig(string name, string aname, string adesc, string align, double minheight, string multialign)
        {
            Name = name;
            AttName = aname;
            AttDesc = adesc;
            TextAlign = align;
            MinHeight = minheight;
            MultiTextAlign = multialign;
        }

        private string _Name = "";
        private string _attName = "";
        private string _attDesc = "";
        /// <summary>
        /// These string defaults are what the parameterless constructor leaves in place, and the
        /// alignment strings are not checked against any fixed set of values.
        /// </summary>
        private string _textAlign = "Center";
        private string _textVertical = "Center";
        private string _multitextAlign = "Left";
        private double _minHeight;
        private int _tableIndex;
        private int _rowIndex;
        private int _colIndex;

        /// <summary>
        /// Paddings default to 0 when the matching attribute is absent from the config file.
        /// </summary>
        private double _leftPadding;
        private double _rightPadding;
        private double _topPadding;
        private double _bottomPadding;
        /// <summary>
        /// UseLineSpace is a string flag that starts at "0"; the loader replaces it only when a
        /// useLineSpace attribute is present.
        /// </summary>
        private string _useLineSpace = "0";

        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        /// <summary>
        /// 绑定字段
        /// </summary>
        public string AttName
        {
            get { return _attName; }
            set { _attName = value; }
        }
        /// <summary>
        /// 绑定文字
        /// </summary>
        public string AttDesc
        {
            get { return _attDesc; }
            set { _attDesc = value; }
        }
        /// <summary>
        /// 绑定文字水平对齐方式
        /// </summary>
        public string TextAlign
        {
            get { return _textAlign; }
            set { _textAlign = value; }
        }

        /// <summary>
        /// 绑定文字垂直对齐方式
        /// </summary>
        public string TextVertical
        {
            get { return _textVertical; }
            set { _textVertical = value; }
        }

        /// <summary>
        /// 绑定多行文本对齐方式
        /// </summary>
        public string MultiTextAlign
        {
            get { return _multitextAlign; }
            set { _multitextAlign = value; }
        }

        /// <summary>
        /// 最小高度
        /// </summary>
        public double MinHeight
        {
            get { return _minHeight; }
            set { _minHeight = value; }

        }
        /// <summary>
        /// 表格Index
        /// </summary>
        public int TableIndex
        {
            get { return _tableIndex; }
            set { _tableIndex = value; }
        }
        /// <summary>
        /// 行Index
        /// </summary>
        public int RowIndex
        {
            get { return _rowIndex; }
            set { _rowIndex = value; }
        }
        /// <summary>
        /// 列Index
        /// </summary>
        public int ColIndex
        {
            get { return _colIndex; }
            set { _colIndex = value; }
        }

        /// <summary>
        /// 左边距,cm
        /// </summary>
        public double LeftPadding
        {
            get { return _leftPadding; }
            set { _leftPadding = value; }
        }
        /// <summary>
        /// 右边距,cm
        /// </summary>
        public double RightPadding
        {
            get { return _rightPadding; }
            set { _rightPadding = value; }
        }
        /// <summary>
        /// 上边距,cm
        /// </summary>
        public double TopPadding
        {
            get { return _topPadding; }
            set { _topPadding = value; }
        }
        /// <summary>
        /// 下边距,cm
        /// </summary>
        public double BottomPadding
        {
            get { return _bottomPadding; }
            set { _bottomPadding = value; }
        }

        /// <summary>
        /// 是否属于多行类型
        /// </summary>
        public string UseLineSpace
        {
            get { return _useLineSpace; }
            set { _useLineSpace = value; }
        }

        /// <summary>
        /// 从模板配置文件中读取配置
        /// </summary>
        /// <returns></returns>
        public static ArrayList GetTemplateConfig(string configName)
        {
            // The list is returned even when the file is missing, so callers get an empty list
            // rather than null.
            ArrayList list = new ArrayList();

            //创建一个XMLDocument，加载配置文件
            XmlDocument doc = new XmlDocument();
            // For configName "A" the relative path is Templates/A.config, which
            // FileManager.GetAbsolutePath turns into the path that File.Exists checks.
            string path = "Templates/" + configName + ".config";
            string fullpath = FileManager.GetAbsolutePath(path);
            if (System.IO.File.Exists(fullpath))
            {
                // Load throws on malformed XML, and nothing in this method catches it, so the
                // exception reaches the caller.
                doc.Load(fullpath);

                //获取内容
                XmlNodeList nodeList = doc.SelectNodes("Config/FldCod");

                //遍历所有数据
                for (int i = 0; i < nodeList.Count; i++)
                {
                    // The six attributes read below are required. A missing one makes
                    // Attributes[...] return null and .Value throw NullReferenceException. A
                    // MinHeight that is not a number makes Double.Parse throw FormatException.
                    // Either case aborts the whole load, and no partial list is returned.
                    XmlNode node = nodeList[i];
                    string name = node.Attributes["name"].Value;
                    string attName = node.Attributes["attName"].Value;
                    string attDesc = node.Attributes["attDesc"].Value;
                    string align = node.Attributes["TextAlign"].Value;
                    // Double.Parse uses the current culture, so whether a value like "1.5" parses
                    // depends on the machine's decimal separator.
                    double minheight = Double.Parse(node.Attributes["MinHeight"].Value);
                    string multialign = node.Attributes["MultiTextAlign"].Value;

                    // Each element produces one entry, appended in document order, so the list
                    // order matches the FldCod order in the file.
                    RMBTemplateConfig pc = new RMBTemplateConfig(name, attName, attDesc, align, minheight,
                        multialign);

                    //内容与边框的距离
                    if (node.Attributes["LeftPadding"] != null)
                    {
                        // Optional attributes are checked for null before parsing, so leaving one
                        // out keeps the default rather than failing. A padding that is present but
                        // non-numeric still throws FormatException.
                        pc.LeftPadding = Double.Parse(node.Attributes["LeftPadding"].Value);
                    }
                    if (node.Attributes["RightPadding"] != null)
                    {
                        pc.RightPadding = Double.Parse(node.Attributes["RightPadding"].Value);
                    }
                    if (node.Attributes["TopPadding"] != null)
                    {
                        pc.TopPadding = Double.Parse(node.Attributes["TopPadding"].Value);
                    }
                    if (node.Attributes["BottomPadding"] != null)
                    {
                        pc.BottomPadding = Double.Parse(node.Attributes["BottomPadding"].Value);
                    }
                    if (node.Attributes["useLineSpace"] != null)
                    {
                        // Copied as raw text with no check, so any string can replace the "0"
                        // default.
                        pc.UseLineSpace = node.Attributes["useLineSpace"].Value;
                    }

                    if (node.Attributes["TextVertical"] != null)
                    {
                        // Overrides the "Center" default that the six-argument constructor leaves
                        // untouched.
                        pc.TextVertical = node.Attributes["TextVertical"].Value;
                    }

                    //添加到Arraylist
                    list.Add(pc);
                }
            }

            return list;
        }
    }
}
