/*
 * Holds the settings of one report template: its name, file location, default font, eight
 * page-offset strings, and a list of cell configurations. The object is a plain property bag and
 * every value is set from outside. Only Config is read by its own method, GetConfigByAttName, so
 * Config has to be filled before that lookup is called, for example with the list from
 * RMBTemplateConfig.GetTemplateConfig.
 */
using System.Collections;


namespace CYRIVEX.WordReport
{
    /// <summary>
    /// 表格模板对象
    /// </summary>
    public class RMBTemplate
    {
        public RMBTemplate()
        {
        }

        /// <summary>
        /// The text and number fields start as empty strings or zero, so a fresh template returns
        /// "" rather than null from these getters. The eight page-offset strings below and Config
        /// have no initializer and start as null.
        /// </summary>
        private string _Name = "";
        private string _FileName = "";
        private string _FilePath = "";
        /// <summary>
        /// isDefault is kept as free text, and nothing here limits which strings count as a yes.
        /// </summary>
        private string _isDefault = "";
        private string _class = "";
        private double _fontsize = 0;
        private string _fontName = "";
        /// <summary>
        /// Expected to hold RMBTemplateConfig items, because GetConfigByAttName casts each element
        /// to that type; any other element type throws InvalidCastException there.
        /// </summary>
        private ArrayList _config;

        private string _normal_FirstPageTop;
        private string _normal_FirstPageLeft;
        private string _normal_SecondPageTop;
        private string _normal_SecondPageLeft;
        private string _user_FirstPageTop;
        private string _user_FirstPageLeft;
        private string _user_SecondPageTop;
        private string _user_SecondPageLeft;

        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        /// <summary>
        /// 文件路径
        /// </summary>
        public string FilePath
        {
            get { return _FilePath; }
            set { _FilePath = value; }
        }

        /// <summary>
        /// 是否默认
        /// </summary>
        public string isDefault
        {
            get { return _isDefault; }
            set { _isDefault = value; }
        }

        /// <summary>
        /// 模板类型
        /// </summary>
        public string Class
        {
            get { return _class; }
            set { _class = value; }
        }

        /// <summary>
        /// 模板的默认字体大小
        /// </summary>
        public double FontSize
        {
            get { return _fontsize; }
            set { _fontsize = value; }
        }

        /// <summary>
        /// 模板的默认字体名称
        /// </summary>
        public string FontName
        {
            get { return _fontName; }
            set { _fontName = value; }
        }        

        /// <summary>
        /// 模板的节点配置
        /// </summary>
        public ArrayList Config
        {
            get { return _config; }
            set { _config = value; }
        }

        public string Normal_FirstPageTop
        {
            get { return _normal_FirstPageTop; }
            set { _normal_FirstPageTop = value; }
        }
        public string Normal_FirstPageLeft
        {
            get { return _normal_FirstPageLeft; }
            set { _normal_FirstPageLeft = value; }
        }
        public string Normal_SecondPageTop
        {
            get { return _normal_SecondPageTop; }
            set { _normal_SecondPageTop = value; }
        }
        public string Normal_SecondPageLeft
        {
            get { return _normal_SecondPageLeft; }
            set { _normal_SecondPageLeft = value; }
        }

        public string User_FirstPageTop
        {
            get { return _user_FirstPageTop; }
            set { _user_FirstPageTop = value; }
        }
        public string User_FirstPageLeft
        {
            get { return _user_FirstPageLeft; }
            set { _user_FirstPageLeft = value; }
        }
        public string User_SecondPageTop
        {
            get { return _user_SecondPageTop; }
            set { _user_SecondPageTop = value; }
        }
        public string User_SecondPageLeft
        {
            get { return _user_SecondPageLeft; }
            set { _user_SecondPageLeft = value; }
        }      
      

        /// <summary>
        /// Scans Config in list order and returns the first entry whose AttName equals name, using
        /// ordinal, case-sensitive comparison, or null when none matches. If two entries share an
        /// AttName, the later one is never returned. A null Config makes the foreach throw
        /// NullReferenceException, and an empty list returns null.
        /// </summary>
        public RMBTemplateConfig GetConfigByAttName(string name)
        {
            RMBTemplateConfig rpc = null;
            foreach (RMBTemplateConfig temp in this.Config)
            {
                if (temp.AttName == name)
                {
                    rpc = temp;
                    break;
                }
            }
            return rpc;
        }
    }
}
