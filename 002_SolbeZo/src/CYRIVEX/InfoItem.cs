/*
 * Holds one row of the setup table: eleven string properties describing a form field, such as its
 * name, control type, display text, group, length, entry rules, checks, edit window type, Enter
 * permission and text alignment. Every value starts as an empty string and is stored exactly as
 * set. No property is parsed, checked or related to another one here.
 */
using System;

namespace CYRIVEX
{
    //初始化配置表中的一行
    public class InfoItem
    {
        //控件名称，不能与其他Tag重复
        private String _Name = "";
        /// <summary>
        /// Nothing here stops two items from sharing a name; the setter stores any value, null
        /// included.
        /// </summary>
        public String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

        //控件类型
        private String _Type = "";
        public String Type
        {
            get
            {
                return _Type;
            }
            set
            {
                _Type = value;
            }
        }

        //描述，表单上显示
        private String _Desc = "";
        public String Desc
        {
            get
            {
                return _Desc;
            }
            set
            {
                _Desc = value;
            }
        }

        //合并章节时替换描述用
        private String _DescAll = "";

        public String DescAll
        {
            get
            {
                return _DescAll;
            }
            set
            {
                _DescAll = value;
            }
        }

        //组别，现在作为栏目标题的使用
        private String _DmGrp = "";
        public String DmGrp
        {
            get
            {
                return _DmGrp;
            }
            set
            {
                _DmGrp = value;
            }
        }

        //长度
        private String _Length = "";
        /// <summary>
        /// The length is kept as text, so a caller needs to convert it before using it as a number.
        /// </summary>
        public String Length
        {
            get
            {
                return _Length;
            }
            set
            {
                _Length = value;
            }
        }
        
        //规则，用来规定录入数据时的格式。
        private String _RuleInfo = "";
        /// <summary>
        /// The format rule and the save-time check are held as raw text, and neither is read or
        /// applied by this class.
        /// </summary>
        public String RuleInfo
        {
            get
            {
                return _RuleInfo;
            }
            set
            {
                _RuleInfo = value;
            }
        }
       
        //检验规则，在点保存时进行数据的检验。
        private String _CheckInfo = "";
        public String CheckInfo
        {
            get
            {
                return _CheckInfo;
            }
            set
            {
                _CheckInfo = value;
            }
        }
        

        //输入窗口类型，说明了输入框架上录入框的类型。
        private String _EditWindow = "";
        public String EditWindow
        {
            get
            {
                return _EditWindow;
            }
            set
            {
                _EditWindow = value;
            }
        }        

        //是否允许回车
        private String _AllowEnter = "";
        /// <summary>
        /// This is a string, not a bool, so whatever text means "allowed" is settled by the code
        /// that reads it.
        /// </summary>
        public String AllowEnter
        {
            get
            {
                return _AllowEnter;
            }
            set
            {
                _AllowEnter = value;
            }
        }        

        //文本级别对齐方式
        private String _TextAlign = "";
        /// <summary>
        /// FormManager's private SetTextAlign accepts left, center and right in any case and
        /// ignores any other text.
        /// </summary>
        public String TextAlign
        {
            get
            {
                return _TextAlign;
            }
            set
            {
                _TextAlign = value;
            }
        }        
    }//End of InfoItem
}
