/*
 * File-system helpers for the rest of the program. They resolve paths beside the executable, load
 * a person record from a .lrm text file or a .lrmx XML file into a Person, derive photo paths next
 * to a record, and keep a recent-files list in config\RecentFiles.xml. They also purge aged files
 * from the Temporary folder and move whole files to and from byte arrays. The hand-written path
 * and name splitters accept both '/' and '\' and report failure through empty strings or status
 * codes instead of exceptions. GetAbsolutePath depends on ConfigInfo.CurrentExePath, so
 * Common.InitConfigInfo must run first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;
using System.Data;
using System.Configuration;
using System.Reflection;

namespace CYRIVEX
{
    class FileManager
    {

        #region 获取路径
        /// <summary>
        /// 获取文件系统绝对路径
        /// </summary>
        /// <param name="strPath_Relative">strPath_Relative=/图像/末页无水印.gif</param>
        /// <returns></returns>
        public static string GetAbsolutePath(string strPath_Relative)
        {
            string strPath_Absolute = "";
            // CurrentExePath already ends with a separator, so the result has two in a row:
            // 'C:\app\' and 'config/EditInfo.xml' give 'C:\app\\config/EditInfo.xml'. Windows path
            // APIs accept both the doubled and the mixed separators.
            strPath_Absolute = ConfigInfo.CurrentExePath +@"\"+ strPath_Relative;
            return strPath_Absolute;
        }


        #endregion





        #region 读取干部个人历史信息

        /// <summary>
        /// 读取干部个人历史信息
        /// </summary>
        /// <param name="strFilepath"></param>
        /// <returns>读取文件路径</returns>
        public static int GetPerson(Person obj_Person,string strFilePath)
        {
            // Return codes: -1 for an extension other than .lrm or .lrmx, -2 when anything throws,
            // the state from Person.DataTableToObject for .lrm, and 0 for .lrmx.
            int iState = 0;
            try
            {
                // The extension is lowercased, so .LRM and .lrm are handled alike.
                string extension = GetExtensionByFileName(strFilePath).ToLower();
                if (".lrm" == extension)
                {
                    DataTable dt_Person = null;
                    dt_Person = ReadLrm(strFilePath);          
                    if (dt_Person != null)
                    {
                        if (dt_Person.Rows.Count > 0)
                        {
                            iState = obj_Person.DataTableToObject(dt_Person);
                        }

                    }
                }
                else if (".lrmx" == extension)
                {
                    XmlDocument xmlDoc_Person = ReadXml(strFilePath);
                    obj_Person.XMLToObject(xmlDoc_Person); 
                }
                else
                {
                    return -1;
                }

            }
            catch (System.Exception)
            {
                return -2;
            }

            return iState;
        }
        #region 读取LRM
        /// <summary>
        /// Builds a one-row table. A00 is 0, A0101 is the first comma-separated field of the first
        /// line with double quotes removed, and info holds the whole text. A first line of
        /// '"Name","x"' gives A0101 Name, and an empty file still yields one row with empty
        /// strings.
        /// </summary>
        private static DataTable ReadLrm(string strFilePath)
        {
            DataTable dt_Person = new DataTable();
            DataColumn dc = new DataColumn( "A00");
            dt_Person.Columns.Add(dc);
            dc = new DataColumn( "A0101");
            dt_Person.Columns.Add(dc);
            dc = new DataColumn("info");
            dt_Person.Columns.Add(dc);

            string strContent = "";
            string a0101 = "";
            // The file is decoded as code page 936, the Simplified Chinese GBK encoding.
            StreamReader sr = new StreamReader(strFilePath, System.Text.Encoding.GetEncoding(936));
            strContent = "";
            string line = null;
            string str_FirstRow = "";
            int i_LineNumber = 0;
            // The using covers the whole while loop, so the reader is disposed even if a read
            // throws; the later Close on the disposed reader has no further effect.
            using (sr)//读取出错时也关闭文件
            while ((line = sr.ReadLine()) != null)
            {
                i_LineNumber++;
                if (i_LineNumber == 1)
                {
                    str_FirstRow = line;
                }
                // Lines are rejoined with CRLF whatever breaks the file used, and a trailing line
                // break is dropped.
                strContent = strContent == "" ? line : strContent + "\r\n" + line;
            }
            sr.Close();


            string[] s_strArr = str_FirstRow.Split(new char[] { ',' });
            a0101 = s_strArr[0].Replace("\"", "");
            DataRow dr = dt_Person.NewRow();
            dr.ItemArray = new object[] { 0, a0101, strContent };
            dt_Person.Rows.Add(dr);

            return dt_Person;
        }
        #endregion

        #region XML
        private static XmlDocument ReadXml(string strFilePath)
        {
            XmlDocument xmlDoc_Person = new XmlDocument();
            // With no resolver, external DTDs and entities that the file refers to are not
            // fetched.
            xmlDoc_Person.XmlResolver = null;
            // A missing file yields an empty document instead of an exception, so the caller gets
            // a document with no root element.
            if (File.Exists(strFilePath))
            {
                xmlDoc_Person.Load(strFilePath);
            }
            return xmlDoc_Person;
        }
        #endregion
        #endregion

        #region 照片寻址
        /// <summary>
        /// 获取默认照片路径
        /// </summary>
        /// <param name="strFilePath_Main"></param>
        /// <returns></returns>
        public static string GetDefaultPhotoPath(string strFilePath_Main)
        {
            string strFilePath_Photo = "";
            string strDirectory = "";
            string strFileName = "";
            // If the path has no separator, the file name stays empty, so the extension is empty
            // and the default branch returns an empty string.
            AnalysisFilePath(strFilePath_Main, ref  strDirectory, ref strFileName);
            string strExtension = FileManager.GetExtensionByFileName(strFileName);
            switch (strExtension.ToLower())
            {
                case ".lrm":
                    string strShortName = FileManager.GetShortNameByFileName(strFileName);
                    // 'D:\data\a.lrm' gives 'D:\data\a.pic', the sibling file with the same base
                    // name; .lrmx records get no default photo path.
                    strFilePath_Photo = strDirectory + "\\" + strShortName + ".pic";
                    break;
                case ".lrmx":
                    strFilePath_Photo="";
                    break;
                default:
                    break;
            }

            return strFilePath_Photo;
        }

        /// <summary>
        /// 获取临时照片路径
        /// </summary>
        /// <param name="strFilePath_Main"></param>
        /// <returns></returns>
        public static string GetTempPhotoPath(string strFilePath_Main)
        {
            string strFilePath_Photo = "";
            string strDirectory = "";
            string strFileName = "";
            AnalysisFilePath(strFilePath_Main, ref strDirectory, ref strFileName);
            // Keeps the full file name with its extension and adds a '~' prefix: 'D:\data\a.lrm'
            // gives 'D:\data\~a.lrm.pic'.
            strFilePath_Photo = strDirectory + "\\~" + strFileName + ".pic";

            return strFilePath_Photo;
        }
        #endregion

        #region 判断文件只读属性

        /// <summary>
        /// 判断文件只读属性
        /// </summary>
        public static bool IsReadOnly(string strFilePath)
        {
            FileInfo objInfo = new FileInfo(strFilePath);
            // FileAttributes is a flags enum whose ToString lists every set flag separated by
            // commas, as in 'ReadOnly, Archive', so the substring test finds ReadOnly among the
            // others.
            if (objInfo.Attributes.ToString().IndexOf("ReadOnly") >= 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 取消文件只读属性
        /// </summary>
        public static void ReSetReadOnly(string strFilePath)
        {
            FileInfo objInfo = new FileInfo(strFilePath);
            if (objInfo.Attributes.ToString().IndexOf("ReadOnly") >= 0)
            {
                // Setting Normal clears every attribute, so flags such as Hidden and Archive are
                // dropped along with ReadOnly.
                objInfo.Attributes = FileAttributes.Normal;
            }
        }
        #endregion

        #region 保存历史记录
        /// <summary>
        /// 保存文档历史记录
        /// </summary>
        /// <param name="strPath"></param>
        public static void SaveHistory(List<string> list_FilePath)
        {
            // Each path becomes a record holding its file name and the current time in the current
            // culture's default format.
            List<FileRecord> list_Record = new List<FileRecord>();
            FileRecord obj_FileRecord;
            string str_Directory;
            string str_FileName;
            foreach (string strPath in list_FilePath)
            {
                obj_FileRecord = new FileRecord();
                str_Directory = "";
                str_FileName = "";
                FileManager.AnalysisFilePath(strPath, ref str_Directory, ref str_FileName);

                obj_FileRecord.Name = str_FileName;
                obj_FileRecord.Path = strPath; 
                obj_FileRecord.Time = System.DateTime.Now.ToString();
                list_Record.Add(obj_FileRecord);
            }
            // Modify updates the record that has the same Path, or appends one if there is none.
            SaveXml(list_Record, (int)ActionType.Modify);
        }

        /// <summary>
        /// 操作记录
        /// </summary>
        /// <param name="list_FileRecord"></param>
        /// <param name="i_ActionType">0添加，1删除, 2更改时间</param>
        /// <returns></returns>
        public static int SaveXml(List<FileRecord> list_FileRecord, int i_ActionType)
        {
            int i_State = 0;
            try
            {
                string strFilePath = "";
                strFilePath = GetAbsolutePath(@"config\RecentFiles.xml");
                // On first use the file is created with an XML declaration and an empty Records
                // root, so the load below and DocumentElement in the helper always find a root.
                if (!File.Exists(strFilePath))
                {
                    XmlDocument xmlDocTemp = new XmlDocument();
                    XmlNode xmldecl;
                    XmlNode xmlRoot;

                    xmldecl = xmlDocTemp.CreateXmlDeclaration("1.0", "utf-8", "");
                    xmlDocTemp.AppendChild(xmldecl);
                    xmlRoot = xmlDocTemp.CreateElement("Records");
                    xmlDocTemp.AppendChild(xmlRoot);

                    try
                    {
                        xmlDocTemp.Save(strFilePath);
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }

                XmlDocument xmlDoc = new XmlDocument();
                // The document is loaded once, every record is applied in memory, and the result
                // is saved once; if anything throws, it is logged and the changes are not saved.
                xmlDoc.Load(strFilePath);
                foreach (FileRecord item in list_FileRecord)
                {
                    switch (i_ActionType)
                    {
                        case (int)ActionType.Add:
                            SaveXml(xmlDoc, item, (int)ActionType.Add);
                            break;
                        case (int)ActionType.Delete:
                            SaveXml(xmlDoc, item, (int)ActionType.Delete);
                            break;
                        case (int)ActionType.Modify:
                            // Modify acts as an upsert: the helper returns 0 when no Record has
                            // this Path, and the record is then added.
                            int i_ReturnValue = SaveXml(xmlDoc, item, (int)ActionType.Modify);
                            if (i_ReturnValue == 0)//修改的节点不存在
                            {
                                SaveXml(xmlDoc, item, (int)ActionType.Add);
                            }
                            break;
                        default:
                            break;

                    }

                }
                xmlDoc.Save(strFilePath);
            }
            catch (System.Exception ex)
            {
                ConfigInfo.log.Error(ex.Message);
            }
            // The returned state is always 0, so failures show only in the log.
            return i_State;
        }

        private static int SaveXml(XmlDocument xmlDoc, FileRecord obj_FileRecord, int i_ActionType)
        {
            int i_State = 0;
            try
            {
                #region 实施不同的操作
                switch (i_ActionType)
                {
                    case (int)ActionType.Add:
                        #region 插入节点
                        // Add does not check for an existing Record with the same Path, so a
                        // direct Add can create duplicates; SaveHistory goes through Modify
                        // instead.
                        XmlElement xmlelemTemp = xmlDoc.CreateElement("Record");

                        XmlAttribute xmlAttrTemp_Name = xmlDoc.CreateAttribute("Name");
                        xmlAttrTemp_Name.InnerText = obj_FileRecord.Name;
                        xmlelemTemp.SetAttributeNode(xmlAttrTemp_Name);

                        XmlAttribute xmlAttrTemp_Path = xmlDoc.CreateAttribute("Path");
                        xmlAttrTemp_Path.InnerText = obj_FileRecord.Path;
                        xmlelemTemp.SetAttributeNode(xmlAttrTemp_Path);

                        XmlAttribute xmlAttrTemp_Time = xmlDoc.CreateAttribute("Time");
                        xmlAttrTemp_Time.InnerText = obj_FileRecord.Time;
                        xmlelemTemp.SetAttributeNode(xmlAttrTemp_Time);

                        xmlDoc.DocumentElement.AppendChild(xmlelemTemp);
                        #endregion
                        break;
                    case (int)ActionType.Delete:
                        #region 删除节点
                        string strPath_Delete = "Records/Record";
                        XmlNodeList nodeList_Delete = xmlDoc.SelectNodes(strPath_Delete);
                        foreach (XmlNode node in nodeList_Delete)
                        {                           
                            // Paths are compared exactly, including case and separator style. A
                            // Record without a Path attribute throws, and the catch logs it and
                            // returns the state reached so far.
                            if (node.Attributes["Path"].Value == obj_FileRecord.Path)
                            {
                                XmlNode xmlNodeTemp = xmlDoc.SelectSingleNode("Records");
                                xmlNodeTemp.RemoveChild(node);
                                i_State=1;
                                // Breaking right after the removal stops the enumeration over the
                                // selected nodes, so only the first match is deleted.
                                break;
                            }
                        }
                        #endregion
                        break;
                    case (int)ActionType.Modify:
                        #region 修改节点
                        string strPath_Modify = "Records/Record";
                        XmlNodeList nodeList_Modify = xmlDoc.SelectNodes(strPath_Modify);
                        foreach (XmlNode node in nodeList_Modify)
                        {
                            if (node.Attributes["Path"].Value == obj_FileRecord.Path)
                            {
                                // The matching Record must already have Name and Time attributes,
                                // and its Path stays unchanged.
                                node.Attributes["Name"].Value = obj_FileRecord.Name;
                                node.Attributes["Time"].Value = obj_FileRecord.Time;
                                i_State = 1;
                                break;
                            }
                        }
                        #endregion
                        break;
                    default:
                        break;

                }
                #endregion
            }
            catch (System.Exception ex)
            {
                ConfigInfo.log.Error(ex.Message);
            }
            return i_State;
        }
        #endregion

        #region 文件路径分析
        public static int AnalysisFilePath(string strFilePath, ref string strDirectory, ref  string strFileName)
        {
            int i_State = 0;
            try
            {
                // Splits at whichever of '/' or '\' comes last: 'a/b\c.txt' gives directory 'a/b'
                // and name 'c.txt'. With no separator, the ref arguments keep their incoming
                // values and 0 is still returned; only an exception, such as a null path, gives
                // -1.
                int pos = Math.Max(strFilePath.LastIndexOf('/'), strFilePath.LastIndexOf('\\'));
                if (pos >= 0)
                {
                    strDirectory = strFilePath.Substring(0, pos);
                    strFileName = strFilePath.Substring(pos + 1);
                }

            }
            catch (System.Exception)
            {
                i_State = -1;
            }

            return i_State;
        }
        /// <summary>
        /// 功能：根据文件路径获取文件名
        /// </summary>
        /// <param name="strFilePath">strFilePath=d:/app/Config/EditInfo.xml</param>
        /// <returns></returns>
        public static string GetFileNameByFilePath(string strFilePath)
        {
            string strFileName = "";
            try
            {
                int Spos_1 = strFilePath.LastIndexOf('/');
                int Spos_2 = strFilePath.LastIndexOf('\\');
                // 'd:/app/Config/EditInfo.xml' gives 'EditInfo.xml', while a path with no
                // separator yields an empty string, not the path itself.
                int Spos = (Spos_1 > Spos_2) ? Spos_1 : Spos_2;
                if (Spos >= 0)
                {
                    strFileName = strFilePath.Substring(Spos + 1);
                }

            }
            catch (System.Exception)
            {
            }
            return strFileName;
        }

        /// <summary>
        /// 获取文件名后缀
        /// </summary>
        /// <param name="strFileName">strFileName=EditInfo.xml</param>
        /// <returns></returns>
        public static string GetExtensionByFileName(string strFileName)
        {
            string strExtension = "";
            try
            {
                // The result includes the dot and comes from the last one: 'a.b.doc' gives '.doc'.
                // A name without a dot gives '', and a null name is caught and also gives ''.
                int Epos = strFileName.LastIndexOf('.');
                if (Epos >= 0)
                {
                    strExtension = strFileName.Substring(Epos);
                }

            }
            catch (System.Exception)
            {

            }
            return strExtension;
        }
        /// <summary>
        /// 获取不带后缀的文件名
        /// </summary>
        /// <param name="strFileName">strFileName=EditInfo.xml</param>
        /// <returns></returns>
        public static string GetShortNameByFileName(string strFileName)
        {
            string strShortName = "";
            try
            {
                // Cuts at the last dot, so 'EditInfo.xml' gives 'EditInfo'; a name without a dot
                // gives '' instead of the name.
                int Epos = strFileName.LastIndexOf('.');
                if (Epos >= 0)
                {
                    strShortName = strFileName.Substring(0, Epos);
                }

            }
            catch (System.Exception)
            {

            }
            return strShortName;
        }
        #endregion

        /// <summary>
        /// 删除临时文件夹中的临时文件
        /// </summary>
        /// <returns></returns>
        public static void DeleteTemporary()
        {
            int iDeleteNum = 0;
            try
            {
                // The folder path is rebuilt from the assembly location instead of being read from
                // ConfigInfo.TemporaryPath, and it comes out the same.
                string sCurrentExePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)
                    + Path.DirectorySeparatorChar;
                string sTemporaryPath = Path.Combine(sCurrentExePath, "Temporary\\");

                // Files are listed before the setting is checked, so a missing Temporary folder
                // lands in the catch even when deletion is turned off.
                string[] sFilesName = System.IO.Directory.GetFiles(sTemporaryPath);
                // TemporaryFilesSaveDays: a negative value keeps every file, and a missing key
                // converts to 0.
                int deleteFileIntervalTime = Convert.ToInt32(ConfigurationSettings.AppSettings["TemporaryFilesSaveDays"]);
                if (deleteFileIntervalTime < 0)
                {
                    ConfigInfo.log.Debug("退出系统，不删除临时文件。");
                    return;
                }
                ConfigInfo.log.Debug("退出系统，删除临时文件。开始处理...");
                // The cutoff is midnight today minus the configured days. With 3, a file created
                // three days ago at 10:00 is kept and anything from before that day's midnight is
                // deleted; with 0, everything created before today goes.
                DateTime deleteFileStartTime = DateTime.Today.AddDays(deleteFileIntervalTime * -1);
                for (int i = 0; i < sFilesName.Length; i++)
                {
                    FileInfo fileInfoTemporary;
                    // GetFiles already returns full paths, and Path.Combine returns its second
                    // argument when that is rooted, so this is just the listed path.
                    fileInfoTemporary = new FileInfo(Path.Combine(sTemporaryPath, sFilesName[i]));
                    // Files whose creation time is in the future are deleted as well, whatever the
                    // setting.
                    if ((fileInfoTemporary.CreationTime) <= (deleteFileStartTime)
                        || (fileInfoTemporary.CreationTime) > (DateTime.Now))
                    {
                        // FileInfo.Delete fails on read-only files, so the flag is cleared first.
                        if (((fileInfoTemporary.Attributes).ToString()).IndexOf("ReadOnly") >= 0)
                        {
                            fileInfoTemporary.Attributes = FileAttributes.Normal; 
                        }
                        fileInfoTemporary.Delete();
                        iDeleteNum++;
                    }
                }
                ConfigInfo.log.Debug("退出系统，删除临时文件。处理完毕，共删除" + iDeleteNum.ToString() + "个文件。");
            }
            catch (Exception ex)
            {
                // The first failure ends the loop, and the count shows how many files were removed
                // before it.
                ConfigInfo.log.Debug("退出系统，删除临时文件。删除过程出现错误，共删除" + iDeleteNum.ToString() + "个文件。");
                ConfigInfo.log.Error(ex.Message);
            }
        }

        /// <summary>
        /// 读取文件的二进制内容
        /// </summary>
        /// <param name="strFilePath"></param>
        /// <returns></returns>
        public static Byte[] ReadFileToBytes(string strFilePath)
        {

            Byte[] byteArr = null;
            using (FileStream fileTemp = new FileStream(strFilePath, FileMode.Open, FileAccess.Read))
            {
                using (BinaryReader read = new BinaryReader(fileTemp))
                {
                    // The whole file is read in one call; a missing file or an access error throws
                    // to the caller.
                    byteArr = read.ReadBytes((int)fileTemp.Length);
                }
            }
            return byteArr;
        }

        /// <summary>
        /// 写入文件的二进制内容
        /// </summary>
        /// <param name="strFilePath"></param>
        public static bool WriteFileFromBytes(string strFilePath, byte[] byteArr_File)
        {
            // FileMode.Create replaces any existing file. The method returns true on success and
            // otherwise throws, so it never returns false.
            using (FileStream wfile = new FileStream(strFilePath, FileMode.Create, FileAccess.Write))
            using (BinaryWriter w = new BinaryWriter(wfile))
            {
                w.Write(byteArr_File);
                w.Flush();
                w.Close();
            }
            return true;
        }

    
    }
}
