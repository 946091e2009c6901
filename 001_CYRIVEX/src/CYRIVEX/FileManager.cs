/*
 * Handles the program's file work: resolving paths under the executable's folder, splitting paths
 * into directory, name and extension, loading a person from .lrm text or .lrmx XML, deriving photo
 * paths, keeping a recent-files list in config\RecentFiles.xml, and clearing old temporary files.
 * GetPerson picks ReadLrm or ReadXml by extension and hands the result to the Person object.
 * SaveHistory turns paths into FileRecord entries and passes them to the public SaveXml, which
 * opens or creates the list file, applies the private SaveXml to each record and saves once at the
 * end. All methods are static and share no fields.
 */
using System;
using System.Data;
using System.IO;
using System.Collections.Generic;
using System.Xml;

namespace CYRIVEX
{
    class FileManager
    {
        /// <summary>
        /// 根据相对路径，获取绝对路径
        /// </summary>
        /// <param name="strPath_Relative"></param>
        /// <returns></returns>
        public static string GetAbsolutePath(string strPath_Relative)
        {
            string strPath_Absolute = "";

            //获得EXE所在目录的绝对路径
            strPath_Absolute = ConfigInfo.CurrentExePath + "\\" + strPath_Relative ;
            return strPath_Absolute;
        }

        /// <summary>
        /// 根据文件路径，获得个人信息
        /// </summary>
        /// <param name="obj_Person"></param>
        /// <param name="strFilePath"></param>
        /// <returns>0：正常，-1：文件类型错误，-2：读取过程出错</returns>
        public static int GetPerson(Person obj_Person, string strFilePath)
        {
            int iResult = 0;
            try
            {
                // The extension is lowercased, so "X.LRM" and "x.lrm" both take the LRM branch; a
                // name with no dot gives "" and ends in the -1 return.
                string strFileExtension = GetExtensionByFileName(strFilePath).ToLower();
                if (".lrm" == strFileExtension)
                {
                    //以 LRM 方式读取
                    DataTable dt_LRM = null;
                    dt_LRM = ReadLrm(strFilePath);
                    // ReadLrm always adds exactly one row, so this test only fails if it returns
                    // null; the method's result then comes from DataTableToObject.
                    if (dt_LRM != null && dt_LRM.Rows.Count > 0)
                    {
                        iResult = obj_Person.DataTableToObject(dt_LRM);
                    }
                }
                else if (".lrmx" == strFileExtension)
                {
                    //以 LRMX 方式读取
                    XmlDocument xmlDoc = ReadXml(strFilePath);
                    obj_Person.XMLToObject(xmlDoc);
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception ex)
            {
                // Any exception from reading or converting in either branch becomes -2, so callers
                // cannot tell a missing file from malformed content.
                return -2;
            }
            return iResult;
        }

        /// <summary>
        /// 以lrm方式读文件
        /// </summary>
        /// <param name="strFilePath"></param>
        /// <returns></returns>
        private static DataTable ReadLrm(string strFilePath)
        {
            // The table has three text columns: A00 gets 0, A0101 the first field of the first
            // line, and info the whole file text.
            DataTable dt = new DataTable();
            DataColumn dc = new DataColumn("A00");
            dt.Columns.Add(dc);

            dc = new DataColumn("A0101");
            dt.Columns.Add(dc);

            dc = new DataColumn("info");
            dt.Columns.Add(dc);

            string strContent = "";
            string strName = "";

            // The file is decoded with code page 936 rather than the default encoding, so text
            // written in another encoding will read wrongly.
            StreamReader objReader = new StreamReader(strFilePath, System.Text.Encoding.GetEncoding(936));
            strContent = "";

            string str_FirstRow = "";
            int i = 0;
            string line;
            using (objReader)//读取出错时也关闭文件
            while ((line = objReader.ReadLine()) != null)
            {
                //加入行数计算器
                i++;
                //取本行数据
                if (i == 1) str_FirstRow = line;
                //判断换行
                strContent = strContent == "" ? line : strContent + "\r\n" + line;
            }
            objReader.Close();
            //分解姓名,取出姓名字段
            string[] strLine = str_FirstRow.Split(',');
            strName = strLine[0].Replace("\"", ""); 


            DataRow dr = dt.NewRow();
            dr.ItemArray = new object[] { 0, strName, strContent };
            dt.Rows.Add(dr);

            return dt;
        }

        /// <summary>
        /// 以XML方式读文件
        /// </summary>
        /// <param name="strFilePath"></param>
        /// <returns>XmlDocument</returns>
        private static XmlDocument ReadXml(string strFilePath)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // A null resolver stops the load from fetching external DTDs or entities named in the
            // file.
            xmlDoc.XmlResolver = null;
            if (File.Exists(strFilePath))
            {
                // When the file does not exist, the document is returned empty with no root
                // element instead of throwing.
                xmlDoc.Load(strFilePath);
            }
            return xmlDoc;
        }

        /// <summary>
        /// 根据主文件的全路径，获得默认照片的路径。
        /// </summary>
        /// <param name="strFilePath_Main"></param>
        /// <returns>照片路径</returns>
        public static string GetDefaultPhotoPath(string strFilePath_Main)
        {
            string strFilePath_Photo = "";
            //原始路径
            string strDirectory = "";
            string strFileName = "";
            // For "C:\\d\\x.lrm" this gives directory "C:\\d" and file name "x.lrm"; a path with
            // no separator leaves both empty, so the extension is "" and no case matches.
            AnalysisFilePath(strFilePath_Main, ref strDirectory, ref strFileName);

            string strExtension = GetExtensionByFileName(strFileName);
            switch (strExtension.ToLower())
            {
                case ".lrm":
                    //存储为LRM，照片路径存储在PIC中
                    string strShortName = GetShortNameByFileName(strFileName);
                    // Same folder and base name with a .pic extension: "C:\\d\\x.lrm" gives
                    // "C:\\d\\x.pic". Any extension other than .lrm or .lrmx keeps the "" default.
                    strFilePath_Photo = strDirectory + Path.DirectorySeparatorChar + strShortName + ".pic";
                    break;
                case ".lrmx":
                    //存储为XML，照片路径存储在floData节点中，配置文件中没有相应的默认参数
                    strFilePath_Photo = "";
                    break;
            }
            return strFilePath_Photo;
        }

        /// <summary>
        /// 临时图片文件，～开始。
        /// </summary>
        /// <param name="strFilePath_Main"></param>
        /// <returns>照片路径</returns>
        public static string GetTempPhotoPath(string strFilePath_Main)
        {
            string strFilePath_Photo = "";
            //原始路径
            string strDirectory = "";
            string strFileName = "";
            AnalysisFilePath(strFilePath_Main, ref strDirectory, ref strFileName);

            // The full file name, extension included, is kept and prefixed with "~":
            // "C:\\d\\x.lrm" gives "C:\\d\\~x.lrm.pic", so it never matches the default .pic path
            // above.
            strFilePath_Photo = strDirectory + Path.DirectorySeparatorChar + "~" + strFileName + ".pic";
            return strFilePath_Photo;
        }

        /// <summary>
        /// 判断文件是否为只读
        /// </summary>
        /// <param name="strFilePath"></param>
        /// <returns></returns>
        public static bool IsReadOnly(string strFilePath)
        {
            FileInfo objFileInfo = new FileInfo(strFilePath);
            // Attributes.ToString() lists the set flags by name, such as "ReadOnly, Archive", so a
            // substring search finds the read-only flag among other flags.
            if (objFileInfo.Attributes.ToString().IndexOf("ReadOnly") >= 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 重设文件属性为非只读
        /// </summary>
        /// <param name="strFilePath"></param>
        public static void ReSetReadOnly(string strFilePath)
        {
            FileInfo objFileInfo = new FileInfo(strFilePath);
            if (objFileInfo.Attributes.ToString().IndexOf("ReadOnly") >= 0)
            {
                // Setting Normal replaces every attribute, so a hidden or archive flag on the file
                // is cleared along with read-only.
                objFileInfo.Attributes = FileAttributes.Normal;
            }
        }

        /// <summary>
        /// 保存文件到历史纪录
        /// </summary>
        /// <param name="list_FilePath"></param>
        public static void SaveHistory(List<string> list_FilePath)
        {
            List<FileRecord> list_FileRecord = new List<FileRecord>();
            FileRecord obj_FileRecord;
            string strDirectory;
            string strFileName;

            foreach (string strFilePath in list_FilePath)
            {
                obj_FileRecord = new FileRecord();
                strDirectory="";
                strFileName="";
                AnalysisFilePath(strFilePath, ref strDirectory, ref strFileName);

                obj_FileRecord.Name = strFileName;
                obj_FileRecord.Path = strFilePath;
                // Each record in one call gets the time at the moment it is built, formatted with
                // the current culture's default DateTime format.
                obj_FileRecord.Time = DateTime.Now.ToString();
                list_FileRecord.Add(obj_FileRecord);
            }

            // Action 2 updates the entry with the same path or adds it if none exists, so
            // reopening a file refreshes its time instead of adding a duplicate.
            SaveXml(list_FileRecord, 2);
            
        }

        /// <summary>
        /// 保存信息到Xml
        /// </summary>
        /// <param name="list_FileRecord"></param>
        /// <param name="i_ActionType">操作类型："0":插入，"1":删除，"2":更新</param>
        /// <returns></returns>
        public static int SaveXml(List<FileRecord> list_FileRecord, int i_ActionType)
        {
            int iResult = 0;
            try
            {
                //目标文件名
                string strFilePath = GetAbsolutePath("config\\RecentFiles.xml");
                //建立文档
                XmlDocument xmlDoc = new XmlDocument();
                // On first use the file is created with an XML declaration and an empty Records
                // root, then loaded again below so every later step works on the document read
                // from disk.
                if (!File.Exists(strFilePath))///打开文件，文件不存在，则新建立文件并构建其结构
                {
                    //创建XmlDeclaration对象
                    XmlNode xmldecl;
                    xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", "");

                    xmlDoc.AppendChild(xmldecl);
                    //创建根节点
                    XmlNode newNode = xmlDoc.CreateElement("Records");
                    xmlDoc.AppendChild(newNode);
                    //另存为文件
                    try
                    {
                        xmlDoc.Save(strFilePath);
                    }
                    catch (Exception ex)
                    {
                        // Rethrowing sends the failure to the outer catch, which logs it and
                        // returns -1.
                        throw;
                    }
                }
                //打开文件
                xmlDoc.Load(strFilePath);
                int iResult_SaveHistory;
                foreach (FileRecord obj_FileRecord in list_FileRecord)
                {
                    switch (i_ActionType)
                    {
                        case 0:
                            SaveXml(xmlDoc, obj_FileRecord, 0);
                            break;
                        case 1:
                            SaveXml(xmlDoc, obj_FileRecord, 1);
                            break;
                        case 2:
                            // The private overload returns 1 only when a matching Path was found
                            // and changed; 0 means no match, so the record is inserted instead. An
                            // exception inside the update also returns 0 and leads to an insert.
                            iResult_SaveHistory = SaveXml(xmlDoc, obj_FileRecord, 2);
                            if (0 == iResult_SaveHistory)
                            {
                                SaveXml(xmlDoc, obj_FileRecord, 0);
                            }
                            break;
                    }
                }

                // The file is written once after all records are applied, so an exception before
                // this line leaves the file on disk unchanged.
                xmlDoc.Save(strFilePath);
            }
            catch (Exception ex)
            {
                ConfigInfo.log.Error(ex.Message);
                // Returns 0 when the document was saved and -1 when anything threw; an action type
                // other than 0, 1 or 2 changes nothing and still returns 0.
                iResult = -1;
            }

            return iResult;
        }


        /// <summary>
        /// 保存信息到Xml
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="obj_FileRecord"></param>
        /// <param name="i_ActionType">操作类型："0":插入，"1":删除，"2":更新</param>
        /// <returns></returns>
        private static int SaveXml(XmlDocument xmlDoc, FileRecord obj_FileRecord, int i_ActionType)
        {
            int iResult = 0;
            try
            {
                switch (i_ActionType)
                {
                    // Insert never checks for an existing record, so calling action 0 twice for
                    // one path leaves two Record elements.
                    case 0:
                        //插入节点
                        XmlElement ele = xmlDoc.CreateElement("Record");
                        XmlAttribute newAttr = xmlDoc.CreateAttribute("Name");
                        newAttr.InnerText = obj_FileRecord.Name;
                        ele.SetAttributeNode(newAttr);

                        newAttr = xmlDoc.CreateAttribute("Path");
                        newAttr.InnerText = obj_FileRecord.Path;
                        ele.SetAttributeNode(newAttr);

                        newAttr = xmlDoc.CreateAttribute("Time");
                        newAttr.InnerText = obj_FileRecord.Time;
                        ele.SetAttributeNode(newAttr);

                        xmlDoc.DocumentElement.AppendChild(ele);
                        break;
                    case 1:
                        //删除节点
                        string str_SelectNode_Del = "Records/Record";
                        XmlNodeList nodeList_Del = xmlDoc.SelectNodes(str_SelectNode_Del);
                        foreach (XmlNode xn in nodeList_Del)
                        {
                            // Paths are compared with ordinal, case-sensitive equality, so
                            // "C:\\A.lrm" and "c:\\a.lrm" count as different entries. Only the
                            // first match is removed, and the loop breaks at once, before the
                            // removal could affect later iterations.
                            if (xn.Attributes["Path"].Value == obj_FileRecord.Path)
                            {
                                XmlNode newNode = xmlDoc.SelectSingleNode("Records");
                                newNode.RemoveChild(xn);
                                iResult = 1;
                                break;
                            }
                        }
                        break;
                    case 2:
                        //修改节点
                        string str_SelectNode_Ud = "Records/Record";
                        XmlNodeList nodeList_Ud = xmlDoc.SelectNodes(str_SelectNode_Ud);
                        foreach (XmlNode xn in nodeList_Ud)
                        {
                            // A Record without a Path, Name or Time attribute throws here; the
                            // catch logs it and the method returns the iResult reached so far.
                            if (xn.Attributes["Path"].Value == obj_FileRecord.Path)
                            {
                                xn.Attributes["Name"].Value = obj_FileRecord.Name;
                                xn.Attributes["Time"].Value = obj_FileRecord.Time;
                                iResult = 1;
                                break;
                            }
                        }
                        break;
                }
            }
            catch(Exception ex)
            {
                ConfigInfo.log.Error(ex.Message);
            }
            // Returns 1 when a delete or update found its record and 0 otherwise, including after
            // an insert or a caught exception.
            return iResult;
        }


        /// <summary>
        /// 根据文件全路径，分解出目录和文件名单独存放
        /// </summary>
        /// <param name="strFilePath"></param>
        /// <param name="strDirectory"></param>
        /// <param name="strFileName"></param>
        public static int AnalysisFilePath(string strFilePath, ref string strDirectory, ref string strFileName)
        {
            int iResult = 0;
            try
            {
                // Takes whichever separator comes last, so mixed paths such as "C:/a\\b.lrm" split
                // as "C:/a" and "b.lrm".
                int iCharPosition = Math.Max(strFilePath.LastIndexOf('/'), strFilePath.LastIndexOf('\\'));
                // With no separator the ref arguments keep whatever values the caller passed in;
                // only a null path, caught as an exception, gives -1.
                if (iCharPosition >= 0)
                {
                    strDirectory = strFilePath.Substring(0, iCharPosition);
                    strFileName = strFilePath.Substring(iCharPosition + 1);
                }
            }
            catch (Exception ex)
            {
                iResult = -1;
            }
            return iResult;
        }

        /// <summary>
        /// 根据全路径获得文件名
        /// </summary>
        /// <param name="strFilePath"></param>
        /// <returns></returns>
        public static string GetFileNameByFilePath(string strFilePath)
        {
            string strFileName = "";

            try
            {
                int iCharPosition_1 = strFilePath.LastIndexOf('/');
                int iCharPosition_2 = strFilePath.LastIndexOf('\\');
                // Same rule as AnalysisFilePath, but a bare name with no separator, such as
                // "x.lrm", returns "" instead of the name.
                int iCharPosition = iCharPosition_1 > iCharPosition_2 ? iCharPosition_1 : iCharPosition_2;
                if (iCharPosition >= 0)
                {
                    strFileName = strFilePath.Substring(iCharPosition + 1);
                }
            }
            catch (Exception ex)
            {
            }

            return strFileName;
        }

        /// <summary>
        /// 根据文件名，获得文件的扩展名
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public static string GetExtensionByFileName(string strFileName)
        {
            string strFileExtension = "";

            try
            {
                // The last dot wins: "a.tar.lrm" gives ".lrm", with the dot kept. The dot is
                // searched across the whole string, so callers should pass a file name when a
                // directory may contain dots.
                int iCharPosition = strFileName.LastIndexOf('.');
                if (iCharPosition >= 0)
                {
                    strFileExtension = strFileName.Substring(iCharPosition);
                }
            }
            catch (Exception ex)
            {
            }

            return strFileExtension;
        }

        /// <summary>
        /// 根据文件名，获得不带扩展名的文件名
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        private static string GetShortNameByFileName(string strFileName)
        {
            string strFileShortName = "";

            try
            {
                int iCharPosition = strFileName.LastIndexOf('.');
                if (iCharPosition >= 0)
                {
                    // "x.y.lrm" gives "x.y"; a name with no dot gives "" rather than the name
                    // itself.
                    strFileShortName = strFileName.Substring(0, iCharPosition);
                }
            }
            catch (Exception ex)
            {
            }

            return strFileShortName;
        }


        /// <summary>
        /// 系统退出时，删除临时文件，
        ///  删除存储在 Temporary 目录中的临时文件，即建立日期在设定的保留期限之前的文件；保留天数为负数时不删除。
        /// </summary>
        public static void DeleteTemporary()
        {
            int iSumCounter = 0;//删除文件计数器
            try
            {
                //取得本程序运行文件夹路径
                string ExePathAndName = System.Reflection.Assembly.GetExecutingAssembly().Location;
                string sCurrentExePath = Path.GetDirectoryName(ExePathAndName) + Path.DirectorySeparatorChar;
                string sTemporaryPath = Path.Combine(sCurrentExePath, "Temporary\\");
                //取得文件总个数
                string[] allfilesarray = Directory.GetFiles(sTemporaryPath);

                //临时文件保留时间，单位：天

                //从配置文件中读取保存天数
                int iSaveDays = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["TemporaryFilesSaveDays"]);

                if (iSaveDays < 0)
                {
                    ConfigInfo.log.Debug("退出系统，不删除临时文件。");
                    return;
                }
                ConfigInfo.log.Debug("退出系统，删除临时文件。开始处理...");

                // The cutoff is midnight at the start of today minus the saved days: with 3, files
                // created at or before midnight three days ago are removed, and with 0, anything
                // created before today goes.
                DateTime processTime = DateTime.Today.AddDays(iSaveDays * -1);

                //检查并删除过期的临时文件
                for (int i = 0; i < allfilesarray.Length; i++) //枚举所有文件
                {
                    FileInfo thisfile = new FileInfo(Path.Combine(sTemporaryPath, allfilesarray[i]));

                    //删除已过期的临时文件
                    if (thisfile.CreationTime <= processTime || thisfile.CreationTime > DateTime.Now)
                    {
                        //如果文件是只读，则设文件为可写
                        if (thisfile.Attributes.ToString().IndexOf("ReadOnly") >= 0)
                        {
                            // The read-only flag is cleared first because deleting a read-only
                            // file fails; all other attributes are cleared with it.
                            thisfile.Attributes = FileAttributes.Normal;
                        }      
                        thisfile.Delete();//删除文件
                        iSumCounter = iSumCounter + 1; //计数器加1
                    }
                }
                ConfigInfo.log.Debug("退出系统，删除临时文件。处理完毕，共删除" + iSumCounter.ToString() + "个文件。");
            }
            catch (Exception ex)
            {
                // An error on any one file stops the loop, so later files are kept, and the count
                // logged covers only the files deleted before the error.
                ConfigInfo.log.Debug("退出系统，删除临时文件。删除过程出现错误，共删除" + iSumCounter.ToString() + "个文件。");
                ConfigInfo.log.Error(ex.Message);
            }
        }

        /// <summary>
        /// 读取文件到Byte[]
        /// </summary>
        /// <param name="strFilePath"></param>
        /// <returns></returns>
        public static Byte[] ReadFileToBytes(string strFilePath)
        {
            Byte[] byteArr_File = null;
            using (FileStream fs = new FileStream(strFilePath, FileMode.Open, FileAccess.Read))
            {
                using (BinaryReader br = new BinaryReader(fs))
                {
                    // The whole file is read in one call with its length cast to int; a missing or
                    // unreadable file throws to the caller because there is no catch.
                    byteArr_File = br.ReadBytes((int)fs.Length);
                }
            }
            return byteArr_File;
        }

        /// <summary>
        /// 将Byte[]写入文件
        /// </summary>
        /// <param name="strFilePath"></param>
        /// <param name="byteArr_File"></param>
        /// <returns></returns>
        public static bool WriteFileFromBytes(string strFilePath, Byte[] byteArr_File)
        {      
            //创建文件存储流
            using (FileStream output = new FileStream(strFilePath, FileMode.Create, FileAccess.Write))
            using (BinaryWriter bw = new BinaryWriter(output))
            {
                bw.Write(byteArr_File);
                bw.Flush();
                bw.Close();
            }
            // There is no false path: the method returns true or throws, for example when the byte
            // array is null or the file cannot be opened.
            return true;
        }
    }
}
