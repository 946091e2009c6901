/*
 * Sets up the process-wide state in ConfigInfo at startup and prepares the print templates.
 * InitConfigInfo must run first, because it sets the logger and the executable path that the other
 * methods here and FileManager's path helpers rely on. After that, LoadDocTemplateIntoCache fills
 * ConfigInfo.DocTemplate with parsed .doc templates, and SetPrintDirectoryAttributes clears
 * read-only flags on them and makes sure the Temporary folder exists. Each has an Async wrapper
 * that starts it through a delegate on a thread-pool thread and returns at once.
 */
using System;
using System.IO;
using System.Configuration;
using System.Reflection;
using Aspose.Words;

namespace CYRIVEX
{
    class Common
    {
        #region 委托

        /// <summary>
        /// 委托：异步读取打印模板到内存缓存中
        /// </summary>
        /// <remarks>
        /// 触发异步读取方法：LoadDocTemplateIntoCacheAsync
        /// </remarks>
        public delegate void AsyncLoadDocTemplateAndLicenseIntoCacheDelegate();
        public delegate void AsyncSetPrintDirectoryAttributesDelegate();
        #endregion


        #region 操作系统配置

        /// <summary>
        /// 读取系统配置信息。
        /// </summary>
        internal static void InitConfigInfo()
        {
            #region 初始化log4net日志记录组件
            // The catch blocks in the rest of this code, including the next block's, write to
            // ConfigInfo.log, so a failure while setting it up is rethrown.
            try
            {
                // A missing LogInfo key makes ToString throw on null, and that exception is
                // rethrown below.
                ConfigInfo.strLogInfo = ConfigurationSettings.AppSettings["LogInfo"].ToString();
                // With no arguments, Configure reads the log4net section from the application
                // configuration file.
                log4net.Config.DOMConfigurator.Configure();
                ConfigInfo.log = log4net.LogManager.GetLogger(ConfigInfo.strLogInfo);
                //初始化系统路径
                ConfigInfo.CurrentExePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)
                    + Path.DirectorySeparatorChar;
                // CurrentExePath, set just above, ends with a directory separator, so later code
                // appends to it directly; TemporaryPath also ends with one.
                ConfigInfo.TemporaryPath = Path.Combine(ConfigInfo.CurrentExePath, "Temporary\\");
            }
            catch (System.Exception ex)
            {
                ex.Message.ToString();
                throw;//日志与路径未能设置，不再继续
            }
            #endregion

            #region 读取应用程序配置参数
            try
            {
                // AppSettings returns null for a missing key, and Convert.ToInt32 turns a null
                // string into 0; a non-numeric value throws.
                ConfigInfo.iViewCount = Convert.ToInt32(ConfigurationSettings.AppSettings["iViewCount"]);
                ConfigInfo.SupportInfo_PhoneNum = ConfigurationSettings.AppSettings["SupportInfo_PhoneNum"];
                // Only the first character is kept, and an empty or missing value throws, which
                // skips the rest of the block, license included.
                ConfigInfo.SeparatorForName_Standard = ConfigurationSettings.AppSettings["SeparatorForName_Standard"].ToCharArray()[0];
                ConfigInfo.SeparatorsForName_Accepted = ConfigurationSettings.AppSettings["SeparatorsForName_Accepted"];
                ConfigInfo.FontSize_Common = ConfigurationSettings.AppSettings["FontSize_Common"];
                ConfigInfo.FontSize_JianLi = ConfigurationSettings.AppSettings["FontSize_JianLi"];
                ConfigInfo.FontSize_JianLi_PX = ConfigurationSettings.AppSettings["FontSize_JianLi_PX"];
                ConfigInfo.Keyword_DepartFamilyMember = ConfigurationSettings.AppSettings["Keyword_DepartFamilyMember"];
                ConfigInfo.MaxFileSize_Photo = ConfigurationSettings.AppSettings["MaxFileSize_Photo"];

                // The license stream is kept open in ConfigInfo.lic instead of being disposed
                // here.
                ConfigInfo.lic = File.OpenRead(Path.Combine(ConfigInfo.CurrentExePath, "Aspose.Total.Product.Family.lic"));
                License licObj = new License();
                licObj.SetLicense(ConfigInfo.lic);
            }
            catch (Exception ex)
            {
                ConfigInfo.log.Error("读取系统配置信息出错：" + ex.Message);
                throw ex;
            }
            #endregion
        }
        #endregion



        #region 缓存打印模板

        /// <summary>
        /// 读取模版信息到缓存
        /// </summary>
        /// <returns></returns>
        public static void LoadDocTemplateIntoCache()
        {
            try
            {
                string strDir_Template = Path.Combine(ConfigInfo.CurrentExePath, "Templates");
                string[] strFilePaths = Directory.GetFiles(strDir_Template);
                // Each .doc file, with the extension compared case-insensitively, is cached under
                // its full path, so a reload replaces the same keys.
                foreach (string item in strFilePaths)
                {
                    if (FileManager.GetExtensionByFileName(item).ToLower() == ".doc")
                    {
                        //一个模板读取出错时继续读取其余模板；再次读取时替换
                        try
                        {
                            Document TemplateDoc = new Document(item);
                            ConfigInfo.DocTemplate[item] = TemplateDoc;
                        }
                        catch (System.Exception ex)
                        {
                            ConfigInfo.log.Error("缓存模版出错：" + item + "：" + ex.Message);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Only failures outside the per-file loop reach this catch, such as a missing
                // Templates folder, and the cache then stays as it was.
                ConfigInfo.log.Error("缓存模版出错："+ex.Message);
            }
        }

        /// <summary>
        /// 异步方式调用【读取打印模板到内存缓存方法】
        /// </summary>
        public static void LoadDocTemplateIntoCacheAsync()
        {
            // BeginInvoke runs the load on a thread-pool thread with no callback, so callers get
            // no signal when the cache is complete.
            Common.AsyncLoadDocTemplateAndLicenseIntoCacheDelegate newDelegate = new AsyncLoadDocTemplateAndLicenseIntoCacheDelegate(LoadDocTemplateIntoCache);
            newDelegate.BeginInvoke(null, null);
        }


        /// <summary>
        /// 设置打印参数
        /// </summary>
        public static void SetPrintDirectoryAttributes()
        {
            try
            {
                #region 设置打印模板只读属性
                string strDir_Template = Path.Combine(ConfigInfo.CurrentExePath, "Templates\\");
                string[] strFilePaths = Directory.GetFiles(strDir_Template);
                foreach (string item in strFilePaths)
                {
                    if (FileManager.GetExtensionByFileName(item).ToLower() == ".doc")
                    {
                        FileInfo objInfo = new FileInfo(item);
                        if (objInfo.IsReadOnly)
                        {
                            // Setting Normal also clears any other attributes the template had.
                            System.IO.File.SetAttributes(item, System.IO.FileAttributes.Normal);
                        }
                    }
                }
                #endregion

                #region 检查并创建打印临时文件夹
                // This shares a try block with the template loop, so an error there, such as a
                // missing Templates folder, means this call does not create the folder.
                string strDir_Temporary = Path.Combine(ConfigInfo.CurrentExePath, "Temporary");
                if (!Directory.Exists(strDir_Temporary))
                {
                    Directory.CreateDirectory(strDir_Temporary);
                }
                #endregion
            }
            catch (System.Exception ex)
            {
                ConfigInfo.log.Error("设置打印模板只读属性出错：" + ex.Message);
            }

        }
        /// <summary>
        /// 异步方式调用【设置打印模板属性】
        /// </summary>
        public static void SetPrintDirectoryAttributesAsync()
        {
            Common.AsyncSetPrintDirectoryAttributesDelegate newDelegate = new AsyncSetPrintDirectoryAttributesDelegate(SetPrintDirectoryAttributes);
            // Errors are only logged inside SetPrintDirectoryAttributes, and the caller is not
            // told about them.
            newDelegate.BeginInvoke(null, null);
        }
        #endregion
    }//end class
}
