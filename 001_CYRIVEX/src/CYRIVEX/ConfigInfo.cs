/*
 * Holds the program's shared settings and state as public static fields that any code can read or
 * write: the log4net logger, résumé template settings and the template list, font-size settings,
 * imported résumés and the Aspose.Words document they are merged into, and the temporary and
 * program paths. Nothing here sets them beyond the initializers shown, so other code must assign
 * them before use.
 */
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Aspose.Words;
using System.Drawing.Printing;

namespace CYRIVEX
{
    /// <summary>
    /// Every member is static, so one copy is shared across the whole process and lives until it
    /// exits.
    /// </summary>
    public class ConfigInfo
    {
 
        #region 写日志参数
        public static log4net.ILog log;//日志生成对象
        public static string strLogInfo;//日志
        #endregion

        #region 初始化参数 
        public static string RMBType; //简历类型
        public static string RMBDOCTEMP; //简历类型
        public static string RMBDOCTemplates;//简历模板目录
        public static int iViewCount;//简历视图页数
        public static ArrayList Templates; //简历模板
        /// <summary>
        /// 支持反馈的安徽地区免费热线
        /// </summary>
        public static string SupportInfo_PhoneNum = "";
        /// <summary>
        /// 多民族姓名分隔符标准符，使用全角的间隔点
        /// </summary>
        public static char SeparatorForName_Standard = '·';
        /// <summary>
        /// 可接受的多民族姓名分隔符
        /// </summary>
        public static string SeparatorsForName_Accepted = "";
        /// <summary>
        /// 对于家庭成员/默认所有上级部门关键词
        /// </summary>
        public static string Keyword_DepartFamilyMember = "";
        /// <summary>
        /// 照片的最大文件大小
        /// </summary>
        public static string MaxFileSize_Photo = "";
        public static string PrintObj = "";
        //小四字体大小
        public static string FontSize_Common;
        /// <summary>
        /// Like FontSize_Common above, this field and the next have no initializer and stay null
        /// until assigned, unlike the string settings above that start as empty strings.
        /// </summary>
        public static string FontSize_JianLi;
        public static string FontSize_JianLi_PX;
        //简历DocTemplate
        public static Hashtable DocTemplate = new Hashtable();
        //导入的人员简历
        public static ArrayList PersonDoc = new ArrayList();
        //合并后简历
        public static Document MergeDoc = new Document();

        public static FileStream lic;

        #endregion

        #region 存储信息
        /// <summary>
        /// 临时文件保存路径
        /// </summary>
        public static string TemporaryPath = "";
        /// <summary>
        /// 程序所在路径
        /// </summary>
        public static string CurrentExePath = "";
        #endregion

    }
}
