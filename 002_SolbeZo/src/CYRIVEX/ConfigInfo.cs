using Aspose.Words;
using System.IO;
using System.Collections;
using log4net;

namespace CYRIVEX
{
    /// <summary>
    /// All members are static, so every value here is shared process-wide. Fields without an
    /// initializer (log, Templates, lic, the paths) stay null until assigned. The cached
    /// collections and MergeDoc start out empty, and MergeDoc is built as a blank Aspose document
    /// when the class is first used.
    /// </summary>
    public class ConfigInfo
    {
        #region 系统配置文件中的信息

        //系统日志记录组件名称
        public static ILog log;

        /// <summary>
        /// Log4Net日志记录组件名称
        /// </summary>
        public static string strLogInfo;
        //系统的常规信息

        //程序类型
        public static string RMBType;
        /// <summary>
        /// Stays null until assigned, unlike the support and separator strings below, which start
        /// out empty.
        /// </summary>
        public static string RMBDOCTEMP;
        /// <summary>
        /// Differs from RMBDOCTEMP only by its suffix, so check which one a caller means.
        /// </summary>
        public static string RMBDOCTemplates;
        /// <summary>
        /// 【所见即所得】一个窗口最大显示人数
        /// </summary>
        public static int iViewCount;
        /// <summary>
        /// 模板配置文件信息
        /// </summary>
        public static ArrayList Templates;

        /// <summary>
        /// 电话号码
        /// </summary>
        public static string SupportInfo_PhoneNum="";

        /// <summary>
        /// 姓名分隔符——标准
        /// </summary>
        public static char SeparatorForName_Standard='·';

        /// <summary>
        /// 姓名分隔符——可接受的输入
        /// </summary>
        public static string SeparatorsForName_Accepted="";
        /// <summary>
        /// 打印模板关键字，【家庭主要成员】
        /// </summary>
        public static string Keyword_DepartFamilyMember="";


        /// <summary>
        /// 最大照片文件大小
        /// </summary>
        public static string MaxFileSize_Photo="";

        /// <summary>
        /// 基础字号
        /// </summary>
        public static string FontSize_Common;
        /// <summary>
        /// 履历表简历字号
        /// </summary>
        public static string FontSize_JianLi;
        /// <summary>
        /// 履历表简历行距离
        /// </summary>
        public static string FontSize_JianLi_PX;
        #endregion

        #region 缓存变量
        /// <summary>
        /// 系统缓存中的打印模板集合
        /// </summary>
        public static Hashtable DocTemplate=new Hashtable();

        /// <summary>
        /// 干部打印模板集合
        /// </summary>
        public static ArrayList PersonDoc = new ArrayList();

        /// <summary>
        /// 系统缓存中用于合并打印的模板
        /// </summary>
        public static Document MergeDoc = new Document();
        /// <summary>
        /// Aspose的证书
        /// </summary>
        public static FileStream lic;

        /// <summary>
        /// 【临时文件夹】路径
        /// </summary>
        public static string TemporaryPath;

        /// <summary>
        /// 当前程序执行的物理路径
        /// </summary>
        public static string CurrentExePath;
        #endregion
    }//end class
}
