/*
 * Sets up the program's shared state in the static ConfigInfo holder. InitConfigInfo reads the
 * application settings, configures log4net, fixes the executable and temporary paths and applies
 * the Aspose license. It must run first, because the other methods log through ConfigInfo.log and
 * build paths from ConfigInfo.CurrentExePath. LoadDocTemplateIntoCache parses the .doc templates
 * into ConfigInfo.DocTemplate and then builds one report document, while
 * SetPrintDirectoryAttributes clears read-only flags on those templates and creates the Temporary
 * folder. Both have Async wrappers that start them on a thread-pool thread through delegate
 * BeginInvoke and return at once without waiting for a result.
 */
using System;
using System.Configuration;
using System.IO;
using log4net;
using Aspose.Words;
using SolraDex.Report.WordReport;

namespace CYRIVEX
{
    class Common
    {

        internal Common()//初始化的构造函数
        {
            
        }

        /// <summary>
        /// 初始化和配置文件相关的数据
        /// </summary>
         internal static void InitConfigInfo()//初始化和配置文件相关的数据
        {
            try
            {
                // This first block sets up logging itself, so a failure here can only be shown to
                // the user before it is rethrown; a missing LogInfo key makes the indexer return
                // null and ToString throw.
                ConfigInfo.strLogInfo = ConfigurationSettings.AppSettings["LogInfo"].ToString();//配置日志文件
                log4net.Config.DOMConfigurator.Configure();//制作日志文件
                ConfigInfo.log = LogManager.GetLogger(ConfigInfo.strLogInfo);

                // CurrentExePath always ends with a directory separator, so other code can append
                // file or folder names to it directly.
                ConfigInfo.CurrentExePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location)
                    + System.IO.Path.DirectorySeparatorChar;
                ConfigInfo.TemporaryPath = Path.Combine(ConfigInfo.CurrentExePath, @"Temporary\");
            }
            catch (Exception ex)
            {
                string tempstr = ex.Message.ToString();
                UserInterface.Alert("读取系统配置信息出错：" + tempstr);
                throw;
            }

            // This block runs after the logger exists, so its failures are both alerted and logged
            // before being rethrown to the caller.
            try//初始化配置文件中的相关信息存储在ConfigInfo相应的结构中
            {
                // A missing iViewCount key yields null, which Convert.ToInt32 turns into 0; a
                // non-numeric value throws instead.
                ConfigInfo.iViewCount = Convert.ToInt32(ConfigurationSettings.AppSettings["iViewCount"]);
                ConfigInfo.SupportInfo_PhoneNum = ConfigurationSettings.AppSettings["SupportInfo_PhoneNum"];
                // Only the first character of the setting is kept; an empty value throws
                // IndexOutOfRangeException, which the catch below reports.
                ConfigInfo.SeparatorForName_Standard = ConfigurationSettings.AppSettings["SeparatorForName_Standard"].ToCharArray()[0];
                ConfigInfo.SeparatorsForName_Accepted = ConfigurationSettings.AppSettings["SeparatorsForName_Accepted"];

                ConfigInfo.FontSize_Common = ConfigurationSettings.AppSettings["FontSize_Common"];
                ConfigInfo.FontSize_JianLi = ConfigurationSettings.AppSettings["FontSize_JianLi"];
                ConfigInfo.FontSize_JianLi_PX = ConfigurationSettings.AppSettings["FontSize_JianLi_PX"];
                ConfigInfo.Keyword_DepartFamilyMember = ConfigurationSettings.AppSettings["Keyword_DepartFamilyMember"];
                ConfigInfo.MaxFileSize_Photo = ConfigurationSettings.AppSettings["MaxFileSize_Photo"];
                ConfigInfo.PrintObj = ConfigurationSettings.AppSettings["PrintObj"].ToUpper();
                // The license file is opened from the executable's folder and the stream is kept
                // in ConfigInfo.lic; SetLicense then applies it to Aspose for the rest of the
                // process.
                ConfigInfo.lic = File.OpenRead(Path.Combine(ConfigInfo.CurrentExePath, "Aspose.Total.Product.Family.lic"));
                License wordLicense = new License();
                wordLicense.SetLicense(ConfigInfo.lic);
            }
            catch (System.Exception ex)
            {
                UserInterface.Alert("读取系统配置信息出错：" + ex.Message);
                ConfigInfo.log.Error("读取系统配置信息出错：" + ex.Message);
                throw ex;
            }
        }

        public static void SetPrintDirectoryAttributesAsync()
        {
            // BeginInvoke runs SetPrintDirectoryAttributes on a thread-pool thread with no
            // callback and no EndInvoke; that method catches and logs its own exceptions.
            AsyncSetPrintDirectoryAttributesDelegate setAttributeMethod = new AsyncSetPrintDirectoryAttributesDelegate(SetPrintDirectoryAttributes);
            setAttributeMethod.BeginInvoke(null, null);
        }

        /// <summary>
        /// 加载doc文档中的模板到ConfigInfo.DocTemplate
        /// </summary>
        public static void LoadDocTemplateIntoCache()
        {
            try
            {
                string TemplatePath = Path.Combine(ConfigInfo.CurrentExePath, "Templates");

                string[] files = Directory.GetFiles(TemplatePath);
                foreach (string file in files)
                {
                    // Each .doc template is parsed into ConfigInfo.DocTemplate, keyed by its full
                    // path. A file that fails to load is logged and skipped so the rest still
                    // load, and a later call overwrites existing entries.
                    if (FileManager.GetExtensionByFileName(file).ToLower() == ".doc")
                    {
                        //一个模板读取出错时继续读取其余模板；再次读取时替换
                        try
                        {
                            Document doc = new Document(file);
                            ConfigInfo.DocTemplate[file] = doc;
                        }
                        catch (System.Exception ex)
                        {
                            ConfigInfo.log.Error("缓存模版出错：" + file + "：" + ex.Message);
                        }
                    }
                }
                #region
                ConfigInfo.log.Debug("委托生成worddocument启动");
                // After caching, one report document is built using the type from the user's print
                // configuration, which is stored in PrintRmb.type first and stays set afterwards;
                // its pages are then laid out.
                ReportRmb rmb = new ReportRmb();

                PrintUserConfig ReportUserConfig = new PrintUserConfig();
                PrintRmb.type = ReportUserConfig.RMBClass;
                Document doc1 = rmb.CreatRmbOfWordDocument(PrintRmb.type);
                ConfigInfo.log.Debug("委托生成worddocument完毕");

                ConfigInfo.log.Debug("委托UpdatePageLayout启动");
                doc1.UpdatePageLayout();
                ConfigInfo.log.Debug("委托UpdatePageLayout完毕");
                #endregion
            }
            catch (System.Exception ex)
            {
                // Errors from listing the folder or building the report are logged and swallowed,
                // so callers, including the async wrapper, never see them.
                ConfigInfo.log.Error("缓存模版出错：" + ex.Message);
            }
        }

        public static void LoadDocTemplateIntoCacheAsync()
        {
            AsyncLoadDocTemplateAndLicenseIntoCacheDelegate intoCacheMethod = new AsyncLoadDocTemplateAndLicenseIntoCacheDelegate(LoadDocTemplateIntoCache);
            intoCacheMethod.BeginInvoke(null, null);
        }
        #region
        public delegate void AsyncLoadDocTemplateAndLicenseIntoCacheDelegate();
        #endregion
        public delegate void AsyncSetPrintDirectoryAttributesDelegate();

        public static void SetPrintDirectoryAttributes()
        {
            try
            {
                string TemplatePath = Path.Combine(ConfigInfo.CurrentExePath, @"Templates\");

                string[] files = Directory.GetFiles(TemplatePath);
                foreach (string file in files)
                {
                    if (FileManager.GetExtensionByFileName(file).ToLower() == ".doc")
                    {
                        FileInfo fi = new FileInfo(file);
                        if (fi.IsReadOnly)
                        {
                            // Only read-only .doc files are touched; setting FileAttributes.Normal
                            // replaces all of their attributes, not just the read-only flag.
                            File.SetAttributes(file, FileAttributes.Normal);
                        }
                    }
                }
                // Creates the Temporary folder beside the executable if it is missing. This is the
                // same folder that InitConfigInfo stores in ConfigInfo.TemporaryPath.
                string TemporaryPath = Path.Combine(ConfigInfo.CurrentExePath, "Temporary");
                if (!Directory.Exists(TemporaryPath))
                {
                    Directory.CreateDirectory(TemporaryPath);
                }
            }
            catch (System.Exception ex)
            {
                ConfigInfo.log.Error("设置打印模板只读属性出错：" + ex.Message);
            }
        }
    }
}
