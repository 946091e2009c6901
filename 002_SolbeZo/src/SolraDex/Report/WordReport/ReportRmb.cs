using Aspose.Words;
using Aspose.Words.Tables;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using System.Text;
using CYRIVEX;
using CYRIVEX.WordReport;

namespace SolraDex.Report.WordReport
{
    //干部人事登记表类
    public class ReportRmb
    {
        //关联的干部人事登记表
        private ArrayList _rmbPersonList;

        /// <summary>
        /// Tells the next CellFormat call to measure against twice the row height, for a cell
        /// merged with the one below. CellFormat resets it to false at the end of every call, and
        /// FillWordData resets it for each person, so it affects one write only.
        /// </summary>
        private bool isDoubleSize = false;
        /// <summary>
        /// Assigned only by DealSpecialField, when a join-party date exactly 6 units wide overflows
        /// one line; it records whether the first four characters are digits. CellFormat reads it
        /// to force such a value onto one line. Otherwise it keeps whatever value it last held.
        /// </summary>
        private bool isMatchForRuDangShiJian = true;

        //实现构造器
        public ReportRmb(ArrayList p)
        {
            // Each element is later cast to Person in CreatRmbOfWordDocument, so the list must
            // hold only Person objects.
            RmbPersonList = p;
        }

        /// <summary>
        /// Leaves RmbPersonList null; CreatRmbOfWordDocument then prints one form from a new, empty
        /// Person.
        /// </summary>
        public ReportRmb() {}

        /// <summary>
        /// 当前绑定的人员列表，列表中的每一项为一个人员实体对象。
        /// </summary>
        public ArrayList RmbPersonList
        {
            get { return _rmbPersonList; }
            set { _rmbPersonList = value; }
        }

        /// <summary>
        /// 根据当前绑定的RmbPersonList，生成干部呈报审核表并返回对应的Word文档的全路径。
        /// </summary>
        /// <returns>一个包含生成干部人事登记呈报审核表的.doc格式的Word文档的全路径</returns>

        public string CreatRmBofWord(string templateClass)
        {
            // The output goes to Temporary\<guid>.doc under the folder of the executing assembly.
            // That folder must already exist, because nothing here creates it. Aspose.Words picks
            // the save format from the .doc extension. A returned path always names a saved file;
            // any failure propagates to the caller instead.
            string filePath = "";
            try
            {
                //获取一个随机的Guid，用于储存文件
                string guid = Guid.NewGuid().ToString();
                //获得当前工作路径
                string path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) +
                              System.IO.Path.DirectorySeparatorChar;
                
                //设定输出文件的名称等信息
                filePath = System.IO.Path.Combine(path, @"Temporary\" + guid + ".doc");
                //如果先前已经存在该文件，那么删除该文件
                if (System.IO.File.Exists(filePath))
                    System.IO.File.Delete(filePath);
                //调用CreatRmbOfWordDocument生成要输出的Document文档
                Document newDoc = CreatRmbOfWordDocument(templateClass);
                //储存文档
                newDoc.Save(filePath);
            }
            catch (System.Exception Ex)
            {
                throw Ex;
            }
            //返回文件的全路径
            return filePath;
        }

        /// <summary>
        /// 返回生成的干部人事登记呈报审核表 Aspose.Words.Document文档对象
        /// </summary>
        /// <returns></returns>
        public Document CreatRmbOfWordDocument(string templateClass)
        {
            // Order matters here: the template and its config are resolved first, the shared
            // PersonDoc list is cleared, one filled clone per person is added to it, and the
            // clones are then concatenated. Exceptions propagate to the caller.
            try
            {
                string path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) +
                              System.IO.Path.DirectorySeparatorChar;
                //NowTemplate当前打印模板
                RMBTemplate NowTemplate = GetTemplate(templateClass);
                // templateClass must match a Class attribute in the XML; GetTemplate returns null
                // otherwise. The config key is the template file name with ".doc" removed, e.g.
                // "RmbA4.doc" gives "RmbA4". The config holds the padding, alignment and
                // minimum-height settings that the writers look up by field name.
                ArrayList list_config = RMBTemplateConfig.GetTemplateConfig(NowTemplate.FileName.Replace(".doc",""));
                // The config is attached to the template object, because CellFormat, SetZhiWu,
                // SetJianLi and the others read it through NowTemplate.GetConfigByAttName.
                NowTemplate.Config = list_config;
                // An empty config would leave every field without settings, so the build stops
                // here with a message naming the template.
                if (list_config.Count == 0)
                {
                    string message = "当前输出模板" + NowTemplate.Name + "缺少config配置文件";
                    throw new Exception(message);
                }
                // PersonDoc is reached through the type, so every ReportRmb instance shares it;
                // builds must not overlap. It is cleared first so that forms from an earlier build
                // are not merged into this one.
                ConfigInfo.PersonDoc.Clear();
                string strTempPath = "";

                // The template path is assembly folder + FilePath from the XML root + FileName.
                // FillWordData uses this exact string as the key into ConfigInfo.DocTemplate, so
                // the cache must have been filled under the same path.
                strTempPath = System.IO.Path.Combine(path, NowTemplate.FilePath);
                strTempPath = System.IO.Path.Combine(strTempPath, NowTemplate.FileName);

                // A null list still yields one blank form from a default Person. An empty,
                // non-null list adds no document, so there is then no first document to read
                // below.
                if (RmbPersonList != null)
                {
                    foreach (var p in RmbPersonList)
                    {
                        // A non-Person element makes this cast throw InvalidCastException.
                        FillWordData(strTempPath, (Person)p, NowTemplate);
                    }
                }
                else
                {
                    FillWordData(strTempPath, new Person(), NowTemplate);
                }

                // The first person's clone is the result object itself; the remaining clones are
                // appended to it in list order. KeepSourceFormatting stops the fonts and sizes set
                // per form from being remapped to the first form's styles.
                Document newDoc = (Document)CYRIVEX.ConfigInfo.PersonDoc[0];

                // Starts at 1 because index 0 is the base document; with one person the loop body
                // does not run.
                for (int d = 1; d <= CYRIVEX.ConfigInfo.PersonDoc.Count - 1; d++)
                {
                    Document doc = (Document)CYRIVEX.ConfigInfo.PersonDoc[d];
                    newDoc.AppendDocument(doc, ImportFormatMode.KeepSourceFormatting);
                }

                // The returned object is the same instance still held at PersonDoc[0], now
                // containing every form.
                return newDoc;
            }
            catch (System.Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// tempclass类别，根据类别名称 获取 模板
        /// </summary>
        /// <param name="tempclass"></param>
        /// <returns></returns>
        public static RMBTemplate GetTemplate(string tempclass)
        {
            // Re-reads the XML on every call and returns the first template whose Class equals
            // tempclass exactly (the comparison is case-sensitive). It returns null when none
            // matches.
            ArrayList templates = GetTemplates();
            foreach (RMBTemplate item in templates)
            {
                if (item.Class == tempclass)
                {
                    return item;
                }
            }
            return null;
        }
        /// <summary>
        /// 获取模板集合
        /// </summary>
        /// <returns></returns>
        public static ArrayList GetTemplates()
        {
            // Parses the template list file, resolved through FileManager.GetAbsolutePath, into
            // RMBTemplate objects. The root's FilePath is copied into every template. Each
            // RMBTemplate element supplies the name, file name, font, class and two margin sets,
            // read from its Normal and User children.
            ArrayList list = new ArrayList();
            XmlDocument xmldoc = new XmlDocument();
            //不解析外部实体
            xmldoc.XmlResolver = null;
            //获取文件绝对位置
            string path = FileManager.GetAbsolutePath("config/rmbtemplates.xml");
            //加载文件
            xmldoc.Load(path);
            //获取父节点集合对象
            string xpath = "RMBTemplates";
            // Only the first RMBTemplates node is read; its FilePath attribute is the template
            // folder shared by all entries.
            XmlNode node = xmldoc.SelectNodes(xpath)[0];
            //获取父节点对象
            
            string RMBPath = node.Attributes["FilePath"].Value;
            //父节点对象下的 子节点集合
            xpath = "RMBTemplates/RMBTemplate";
            // Entries become templates in document order, so when two entries share a Class,
            // GetTemplate's first-match rule picks the earlier one.
            XmlNodeList nodeList = xmldoc.SelectNodes(xpath);
            //遍历子节点集合
            for (int i = 0; i < nodeList.Count; i++)
            {
                //子节点集合中的某一个节点
                XmlNode curr = nodeList[i];
                //实例化一个模板对象
                RMBTemplate temp = new RMBTemplate();
                //赋值
                temp.Name = curr.Attributes["name"].Value;//名称
                // Every attribute read here must exist. The attribute indexer returns null for a
                // missing name, and reading .Value then throws, which aborts the whole load.
                temp.FileName = curr.Attributes["FileName"].Value; //文件名
                temp.FilePath = RMBPath; //文件路径
                // FontSize is parsed with Double.Parse under the current culture, e.g. "12" or
                // "10.5".
                temp.FontSize = Double.Parse(curr.Attributes["FontSize"].Value);//字体大小
                temp.FontName = curr.Attributes["FontName"].Value;//字体
                temp.Class = curr.Attributes["Class"].Value;

                //第一页和第二页 上边距和 左边距
                XmlNode marginNode = curr.SelectSingleNode("Normal");
                // The Normal element must exist, because SelectSingleNode returns null otherwise.
                // Its margins are stored as raw strings; FillWordData parses and applies only the
                // User set.
                temp.Normal_FirstPageTop = marginNode.Attributes["FirstPageTop"].Value;
                temp.Normal_FirstPageLeft = marginNode.Attributes["FirstPageLeft"].Value;
                temp.Normal_SecondPageTop = marginNode.Attributes["SecondPageTop"].Value;
                temp.Normal_SecondPageLeft = marginNode.Attributes["SecondPageLeft"].Value;

                // marginNode is reused for the User element, which must also be present.
                marginNode = curr.SelectSingleNode("User");
                temp.User_FirstPageTop = marginNode.Attributes["FirstPageTop"].Value;
                temp.User_FirstPageLeft = marginNode.Attributes["FirstPageLeft"].Value;
                temp.User_SecondPageTop = marginNode.Attributes["SecondPageTop"].Value;
                temp.User_SecondPageLeft = marginNode.Attributes["SecondPageLeft"].Value;
                //添加到 模板集合中
                list.Add(temp);
            }
            return list;
        }

        /// <summary>
        /// 将原始模板经过人员信息后输出
        /// 参数templatePath 需要替换的模板
        /// 参数p 人员信息
        /// </summary>
        /// <param name="templatePath">模板地址</param>
        /// <param name="p">人员信息</param>
        public void FillWordData(string templatePath, Person p, RMBTemplate NowTemplate)
        {
            //在每次加载一个人的word之前都要重置该变量，避免受前一个人影响
            isDoubleSize = false;

            //从缓存中获取加载的模板 注意是克隆后的模板
            Document cloneDoc = ((Document)CYRIVEX.ConfigInfo.DocTemplate[templatePath]).Clone();
            //设置当前模板 上左边距
            cloneDoc.Sections[0].PageSetup.TopMargin = ConvertUtil.MillimeterToPoint(Double.Parse(NowTemplate.User_FirstPageTop));
            // The top and left margins of the first section, and below them those of the second,
            // come from the User values. Each is parsed with Double.Parse and converted with
            // ConvertUtil.MillimeterToPoint. The template must have at least two sections, or
            // Sections[1] throws.
            cloneDoc.Sections[0].PageSetup.LeftMargin = ConvertUtil.MillimeterToPoint(Double.Parse(NowTemplate.User_FirstPageLeft));
            //设置当前模板 上左边距
            cloneDoc.Sections[1].PageSetup.TopMargin = ConvertUtil.MillimeterToPoint(Double.Parse(NowTemplate.User_SecondPageTop));
            cloneDoc.Sections[1].PageSetup.LeftMargin = ConvertUtil.MillimeterToPoint(Double.Parse(NowTemplate.User_SecondPageLeft));

            // With isDeep set to true, GetChild counts every table in document order, nested ones
            // included. So tb1 is the template's second table and tb2 its third, and every fixed
            // row and cell index below assumes that layout.
            Table tb1 = (Table)cloneDoc.GetChild(NodeType.Table, 1, true);
            Table tb2 = (Table)cloneDoc.GetChild(NodeType.Table, 2, true);
            
            //第一列
            //CellFormat(文档， 单元格， 配置名称， 值， 是否自动调整, NowTemplate 当前模板)
            //姓名
            CellFormat(cloneDoc, tb1.Rows[0].Cells[1], "XingMing_Output", p.XingMing_Output, true, NowTemplate);
            //性别
            CellFormat(cloneDoc, tb1.Rows[0].Cells[3], "XingBie", p.XingBie, true, NowTemplate);
            //出生年月
            CellFormat(cloneDoc, tb1.Rows[0].Cells[5], "ChuShengNianYue_Output", p.ChuShengNianYue_Output, true, NowTemplate);

            //民族
            CellFormat(cloneDoc, tb1.Rows[1].Cells[1], "MinZu", p.MinZu, true, NowTemplate);
            //籍贯
            CellFormat(cloneDoc, tb1.Rows[1].Cells[3], "JiGuan", p.JiGuan, true, NowTemplate);
            //出生地
            CellFormat(cloneDoc, tb1.Rows[1].Cells[5], "ChuShengDi", p.ChuShengDi, true, NowTemplate);

            //入党时间
            CellFormat(cloneDoc, tb1.Rows[2].Cells[1], "RuDangShiJian_Output", p.RuDangShiJian_Output, true, NowTemplate);
            //参加工作时间
            CellFormat(cloneDoc, tb1.Rows[2].Cells[3], "CanJiaGongZuoShiJian_Output", p.CanJiaGongZuoShiJian_Output, true, NowTemplate);
            //健康状况
            CellFormat(cloneDoc, tb1.Rows[2].Cells[5], "JianKangZhuangKuang", p.JianKangZhuangKuang, true, NowTemplate);

            //专业技术职务
            CellFormat(cloneDoc, tb1.Rows[3].Cells[1], "ZhuanYeJiShuZhiWu", p.ZhuanYeJiShuZhiWu, true, NowTemplate);
            //熟悉专业及特长
            CellFormat(cloneDoc, tb1.Rows[3].Cells[3], "ShuXiZhuanYeYouHeZhuanChang", p.ShuXiZhuanYeYouHeZhuanChang, true, NowTemplate);

            ///奖惩情况！
            CellFormat(cloneDoc, tb2.Rows[0].Cells[1], "JiangChengQingKuang", p.JiangChengQingKuang, true, NowTemplate);

            //年度考核结果
            CellFormat(cloneDoc, tb2.Rows[1].Cells[1], "NianDuKaoHeJieGuo", p.NianDuKaoHeJieGuo, true, NowTemplate);

            //任免理由
            CellFormat(cloneDoc, tb2.Rows[2].Cells[1], "RenMianLiYou", p.RenMianLiYou, true, NowTemplate);

            // This runs after CellFormat has set the font sizes of these cells, because
            // AddTheBlank rebuilds each run and copies only its size and font name. It adds a
            // zero-size space after any closing punctuation mark that comes right before a
            // four-digit year, so Word may break the line there.
            AddTheBlank(cloneDoc, tb2.Rows[0].Cells[1]);
            AddTheBlank(cloneDoc, tb2.Rows[1].Cells[1]);
            #region//照片

            //照片
            InsertPic(cloneDoc, tb1.Rows[0].Cells[6], p.ZhaoPianLuJing, NowTemplate);
            #endregion

            //基本岗位职务表格设置
            //先设置职务范围以打印空格方式上下对齐
            CellFormat(cloneDoc, tb1.Rows[8].Cells[1], "XianRenZhiWu", p.XianRenZhiWu, false, NowTemplate);
            CellFormat(cloneDoc, tb1.Rows[9].Cells[1], "NiRenZhiWu", p.NiRenZhiWu, false, NowTemplate);
            CellFormat(cloneDoc, tb1.Rows[10].Cells[1], "NiMianZhiWu", p.NiMianZhiWu, false, NowTemplate);

            // These heights are read after the CellFormat calls above have written the job rows,
            // which lowered each non-empty row by its field's bottom padding. Rows 8 to 10 are the
            // job rows and row 11 holds the resume.
            double[] rowheights = new double[4];
            for (int i = 8; i < 12; i++)
            {
                rowheights[i - 8] = tb1.Rows[i].RowFormat.Height;
            }

            // Each SetZhiWu call returns how much its row grew, or 0 when the text fits. The sum
            // is taken out of row 11, so the first table's total height stays the same. SetJianLi
            // later fits the resume into that reduced row, so it must run after this step.
            double disValue = 0;
            disValue += SetZhiWu(cloneDoc, tb1.Rows[8].Cells[1], p.XianRenZhiWu, rowheights[0], NowTemplate, "XianRenZhiWu");
            disValue += SetZhiWu(cloneDoc, tb1.Rows[9].Cells[1], p.NiRenZhiWu, rowheights[1], NowTemplate, "NiRenZhiWu");
            disValue += SetZhiWu(cloneDoc, tb1.Rows[10].Cells[1], p.NiMianZhiWu, rowheights[2], NowTemplate, "NiMianZhiWu");

            //再设置外边距
            tb1.Rows[11].RowFormat.Height -= disValue;


            //学历学位
            string qrzgb_y_xueli = p.QuanRiZhiJiaoYu_XueLi;
            // Rows 4-5 hold full-time education and rows 6-7 in-service education; cell 2 holds
            // the education and degree text and cell 4 the school. When the combined output string
            // equals either part, the two cells of the pair are merged and the combined value is
            // written once.
            string qrzgb_y_xuewei = p.QuanRiZhiJiaoYu_XueWei;
            //学历学信网
            if (qrzgb_y_xueli == p.QuanRiZhiJiaoYu_XueLiXueWei_Output ||
                qrzgb_y_xuewei == p.QuanRiZhiJiaoYu_XueLiXueWei_Output)
            {
                // VerticalMerge First on the upper cell and Previous on the lower cell make Word
                // show the pair as one cell; only the upper cell receives text.
                tb1.Rows[4].Cells[2].CellFormat.VerticalMerge = CellMerge.First;
                tb1.Rows[5].Cells[2].CellFormat.VerticalMerge = CellMerge.Previous;


                // Set right before CellFormat so it measures against the height of two rows.
                // CellFormat clears the flag, so each merged write below needs its own assignment.
                isDoubleSize = true;

                CellFormat(cloneDoc, tb1.Rows[4].Cells[2], "QuanRiZhiJiaoYu_XueLiXueWei_Output",
                           p.QuanRiZhiJiaoYu_XueLiXueWei_Output, true, NowTemplate);
            }
            else
            {
                // Otherwise XueLiXueWei decides. It merges only when each part fits on one line in
                // its own cell at the template font, and else writes each part into its own row.
                XueLiXueWei(cloneDoc, tb1.Rows[4].Cells[2], tb1.Rows[5].Cells[2],
                    "QuanRiZhiJiaoYu_XueLiXueWei_Output",
                    p.QuanRiZhiJiaoYu_XueLi, p.QuanRiZhiJiaoYu_XueWei,
                    p.QuanRiZhiJiaoYu_XueLiXueWei_Output, NowTemplate);
            }

            //毕业学校
            string qrzgb_b_xueli = p.QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi;
            string qrzgb_b_xuewei = p.QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi;
            //学位毕业学校
            if (qrzgb_b_xueli == p.QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output ||
                qrzgb_b_xuewei == p.QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output)
            {
                tb1.Rows[4].Cells[4].CellFormat.VerticalMerge = CellMerge.First;
                tb1.Rows[5].Cells[4].CellFormat.VerticalMerge = CellMerge.Previous;


                isDoubleSize = true;
                CellFormat(cloneDoc, tb1.Rows[4].Cells[4], "QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output",
                           p.QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output, true, NowTemplate);
            }
            else
            {
                XueLiXueWei(cloneDoc, tb1.Rows[4].Cells[4], tb1.Rows[5].Cells[4],
                    "QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output",
                    qrzgb_b_xueli, qrzgb_b_xuewei,
                    p.QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output, NowTemplate);
            }

            //在职学习
            string zzgb_y_xueli = p.ZaiZhiJiaoYu_XueLi;
            string zzgb_y_xuewei = p.ZaiZhiJiaoYu_XueWei;
            //学历学信网
            if (zzgb_y_xueli == p.ZaiZhiZhiJiaoYu_XueLiXueWei_Output ||
                zzgb_y_xuewei == p.ZaiZhiZhiJiaoYu_XueLiXueWei_Output)
            {
                tb1.Rows[6].Cells[2].CellFormat.VerticalMerge = CellMerge.First;
                tb1.Rows[7].Cells[2].CellFormat.VerticalMerge = CellMerge.Previous;


                isDoubleSize = true;

                CellFormat(cloneDoc, tb1.Rows[6].Cells[2], "ZaiZhiZhiJiaoYu_XueLiXueWei_Output",
                           p.ZaiZhiZhiJiaoYu_XueLiXueWei_Output, true, NowTemplate);
            }
            else
            {
                XueLiXueWei(cloneDoc, tb1.Rows[6].Cells[2], tb1.Rows[7].Cells[2], "ZaiZhiZhiJiaoYu_XueLiXueWei_Output",
                    p.ZaiZhiJiaoYu_XueLi, p.ZaiZhiJiaoYu_XueWei,
                    p.ZaiZhiZhiJiaoYu_XueLiXueWei_Output, NowTemplate);
            }

            //毕业学校
            string zzgb_b_xueli = p.ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi;
            string zzgb_b_xuewei = p.ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi;
            //学位毕业学校
            if (zzgb_b_xueli == p.ZaiZhiJiaoYu_BiYeYuanXiaoXi_Output ||
                zzgb_b_xuewei == p.ZaiZhiJiaoYu_BiYeYuanXiaoXi_Output)
            {
                tb1.Rows[6].Cells[4].CellFormat.VerticalMerge = CellMerge.First;
                tb1.Rows[7].Cells[4].CellFormat.VerticalMerge = CellMerge.Previous;


                isDoubleSize = true;
                CellFormat(cloneDoc, tb1.Rows[6].Cells[4], "ZaiZhiJiaoYu_BiYeYuanXiaoXi_Output",
                           p.ZaiZhiJiaoYu_BiYeYuanXiaoXi_Output, true, NowTemplate);
            }
            else
            {
                XueLiXueWei(cloneDoc, tb1.Rows[6].Cells[4], tb1.Rows[7].Cells[4],
                    "ZaiZhiJiaoYu_BiYeYuanXiaoXi_Output",
                    p.ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi, p.ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi,
                    p.ZaiZhiJiaoYu_BiYeYuanXiaoXi_Output, NowTemplate);
            }

            //个人简历
            SetJianLi(cloneDoc, tb1, p, NowTemplate);

            //家庭成员及审批信息
            SetJiaTingChengYuan(cloneDoc, tb2, p, NowTemplate);

            // By now SetJiaTingChengYuan has run the mail merge over this whole clone, so merge
            // fields anywhere in the template are filled. The clone waits in PersonDoc until
            // CreatRmbOfWordDocument joins all forms.
            CYRIVEX.ConfigInfo.PersonDoc.Add(cloneDoc);
        }

        #region 玩Cell渲染过的方法！
        
        /// <summary>
        /// 对图片的宽做限定，高度根据人员输入的图片进行等比缩小，合并后最大可支持一行插入，所以适应性没问题！
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="cell"></param>
        /// <param name="imageFilePath"></param>
        private void InsertPic(Document doc, Cell cell, string imageFilePath,RMBTemplate NowRMBTemplate)
        {
            
            //用DocumentBuilder_MoveTo方法将指定元素作为insert方法插入的开始位置，该位置可在指定元素之前或之后
            DocumentBuilder builder = new DocumentBuilder(doc);
            //把照片插入到单元格第一段
            builder.MoveTo(cell.Paragraphs[0]);
            // A null path also falls through to the placeholder branch, because null differs from
            // "" and File.Exists returns false for null.
            if (imageFilePath != "" && System.IO.File.Exists(imageFilePath))
            {
                //cell彻底赋值前的宽
                double totalWidth = cell.CellFormat.Width;


                //插入照片前计算照片的宽和高
                Table table = cell.ParentRow.ParentTable;


                // The picture box takes the width of the photo cell and the summed heights of the
                // first four rows of its table, as CellFormat left them. InsertImage sizes the
                // shape to exactly this box, so the image is stretched rather than scaled by its
                // own aspect ratio. Example: rows of 28, 28, 30 and 30 give 116 points.
                double totalHeight = table.Rows[0].RowFormat.Height + table.Rows[1].RowFormat.Height +
                                     table.Rows[2].RowFormat.Height + table.Rows[3].RowFormat.Height;
                #region//图片宽高设计

                // Any exception from InsertImage is logged through ConfigInfo.log and swallowed,
                // leaving the cell without a photo; form generation continues.
                try
                {
                    if (NowRMBTemplate.Class == "A4_DangAn")
                    {
                        // Templates of class A4_DangAn get a box 2.5 points lower than the four
                        // rows, e.g. 113.5 instead of 116.
                        builder.InsertImage(imageFilePath, totalWidth, totalHeight - 2.5);
                    }
                    else
                    {
                        builder.InsertImage(imageFilePath, totalWidth, totalHeight);
                    }
                }
                catch (Exception ex)
                {
                    ConfigInfo.log.Debug(imageFilePath + "照片报错");
                    ConfigInfo.log.Debug(ex.Message);
                    
                }
                

                #endregion
            }
            else
            {
                // Placeholder text when there is no usable photo: the font name and size come from
                // the template, and the first paragraph is centred.
                Run imageinfo = new Run(doc);
                imageinfo.Text = "照  片";
                cell.Paragraphs[0].ParagraphFormat.Style.Font.Name = NowRMBTemplate.FontName;
                cell.Paragraphs[0].ParagraphFormat.Style.Font.Size = NowRMBTemplate.FontSize;
                cell.Paragraphs[0].ParagraphFormat.Alignment = ParagraphAlignment.Center;
                cell.Paragraphs[0].Runs.Add(imageinfo);
            }
        }

        /// <summary>
        /// 设置职务单元格的字号与行距，返回该行行高的变化量
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="cell">职务所在的单元格</param>
        /// <param name="zhiWu">职务内容</param>
        /// <param name="originHeight">原始行高</param>
        /// <param name="NowTemplate">当前模板</param>
        /// <param name="name">配置名称</param>
        /// <returns>行高的变化量</returns>
        private double SetZhiWu(Document doc, Cell cell, string zhiWu, double originHeight, RMBTemplate NowTemplate, string name)
        {
            // Fits one job cell. It estimates the lines the text needs at the template font, then
            // shrinks the font in 0.5-point steps, grows the row, or both. It returns the growth
            // so that FillWordData can take that height from the resume row. The paddings come
            // from the config entry for name.
            RMBTemplateConfig config = NowTemplate.GetConfigByAttName(name);
            double paddingBottom = config.BottomPadding;
            //可用高度
            double usedHeight = originHeight - paddingBottom;
            if (cell.Paragraphs[0].Runs.Count > 0)
            {
                // Line spacing is the font size + 1. The growth step addHeight is the template
                // size + 2, fixed before any shrinking; e.g. 12 pt gives 13 and 14.
                double fontsize = NowTemplate.FontSize;
                double lineSpace = fontsize + 1;
                double lineSpaceOrigin = lineSpace;
                double addHeight = fontsize + 2;
                Run run = cell.Paragraphs[0].Runs[0];
                // The first rowNum is taken from the full row height, while every retry below
                // measures against usedHeight, which excludes the bottom padding.
                double cellHeight = cell.ParentRow.RowFormat.Height;
                double cellWidth = cell.CellFormat.Width;
                double paddingLeft = config.LeftPadding;
                double paddingRight = config.RightPadding;
                cellWidth = cellWidth - paddingLeft - paddingRight;
                //每行能容纳的字数
                int columnNum = (int)Math.Floor(cellWidth / (fontsize + 0.1));
                //能容纳的行数
                int rowNum = (int)Math.Floor(cellHeight / lineSpace);
                //需要的行数
                int needRow = 1;
                // length is the display width after the punctuation line-break simulation, rounded
                // half away from zero; needRow is length over columnNum, rounded up. Example: a
                // cellWidth of 200 at 12 pt gives floor(200 / 12.1) = 16 columns, and a length of
                // 35 needs 35 / 16 = 2, plus 1 for the remainder, = 3 lines.
                int length = (int)Math.Round(GetInFactColumnNum(zhiWu, cellWidth, fontsize), MidpointRounding.AwayFromZero);
                bool changeSize = false;
                if (length > columnNum)
                {
                    needRow = length / columnNum;
                    if (length % columnNum != 0)
                    {
                        needRow++;
                    }
                }

                //需要两行时，缩小字号
                if (rowNum != needRow && needRow == 2)
                {
                    // Two lines needed: the font drops 0.5 at a time, lowest 9.0 since the loop
                    // needs at least 9.5 before each step, with spacing at font + 1. This goes on
                    // until the lines fit in usedHeight; the row does not grow in this branch. On
                    // success the run gets the smaller size and exact spacing.
                    while (fontsize >= 9.5)
                    {
                        fontsize -= 0.5;
                        lineSpace = fontsize + 1;
                        lineSpaceOrigin = lineSpace;
                        columnNum = (int)Math.Floor(cellWidth / (fontsize + 0.1));
                        rowNum = (int)Math.Floor(usedHeight / lineSpaceOrigin);
                        needRow = 1;
                        length = (int)Math.Round(GetInFactColumnNum(zhiWu, cellWidth, fontsize), MidpointRounding.AwayFromZero);
                        if (length > columnNum)
                        {
                            needRow = length / columnNum;
                            if (length % columnNum != 0)
                            {
                                needRow++;
                            }
                        }
                        if (needRow <= rowNum)
                        {
                            run.Font.Size = fontsize;
                            run.ParentParagraph.ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                            run.ParentParagraph.ParagraphFormat.LineSpacing = lineSpace;
                            break;
                        }
                    }
                }

                //需要三行时，增加行高
                if (rowNum != needRow && needRow == 3)
                {
                    // Three lines: the row grows by addHeight and spacing is set to font + 1
                    // without shrinking the font; the trimming step at the end then sizes the row
                    // to the text.
                    usedHeight = originHeight + addHeight;
                    run.ParentParagraph.ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                    run.ParentParagraph.ParagraphFormat.LineSpacing = lineSpaceOrigin;
                }
                //超过三行时，增加行高并缩小字号
                else if (rowNum != needRow && needRow > 3)
                {
                    // More than three lines: the row grows once by addHeight, then the font
                    // shrinks as in the two-line case, counting lines against the taller height.
                    usedHeight = originHeight + addHeight;
                    while (fontsize >= 9.5)
                    {
                        fontsize -= 0.5;
                        lineSpace = fontsize + 1;
                        lineSpaceOrigin = lineSpace;
                        columnNum = (int)Math.Floor(cellWidth / (fontsize + 0.1));
                        rowNum = (int)Math.Floor(usedHeight / lineSpaceOrigin);
                        needRow = 1;
                        length = (int)Math.Round(GetInFactColumnNum(zhiWu, cellWidth, fontsize), MidpointRounding.AwayFromZero);
                        if (length > columnNum)
                        {
                            needRow = length / columnNum;
                            if (length % columnNum != 0)
                            {
                                needRow++;
                            }
                        }
                        if (needRow <= rowNum)
                        {
                            run.Font.Size = fontsize;
                            run.ParentParagraph.ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                            run.ParentParagraph.ParagraphFormat.LineSpacing = lineSpace;
                            break;
                        }
                    }
                }

                //字号已缩到最小仍放不下
                if (fontsize < 9.5 && needRow > rowNum)
                {
                    // The font is below 9.5 and the text still does not fit, so the row may grow
                    // by twice addHeight. Capacity is checked for a 9 pt box of 9.1 points per
                    // character and 10 per line; e.g. a usedHeight of 58 and a cellWidth of 200
                    // give floor(58 / 10) × floor(200 / 9.1) = 5 × 21 = 105 characters.
                    usedHeight = originHeight + addHeight * 2;
                    fontsize = NowTemplate.FontSize;
                    int rowNum1 = (int)Math.Floor(usedHeight / 10);
                    int columnNum1 = (int)Math.Floor(cellWidth / 9.1);
                    int rowToColumnNum = columnNum1 * rowNum1;
                    // If even that capacity is below the length, the font is pinned at 9, needRow
                    // is recounted with the 9 pt column count, and changeSize marks that the row
                    // must follow the line count. Otherwise fontsize keeps the template size, and
                    // the loop below shrinks it against the doubled growth.
                    if (rowToColumnNum < length)
                    {
                        //以9号字计算需要的行数
                        fontsize = 9;
                        changeSize = true;
                        needRow = 1;
                        length = (int)Math.Round(GetInFactColumnNum(zhiWu, cellWidth, fontsize), MidpointRounding.AwayFromZero);
                        if (length > columnNum1)
                        {
                            needRow = length / columnNum1;
                            if (length % columnNum1 != 0)
                            {
                                needRow++;
                            }
                        }
                    }

                    // This loop runs only when fontsize was not pinned to 9. It steps exactly as
                    // before but measures against the doubled height.
                    while (fontsize >= 9.5)
                    {
                        fontsize -= 0.5;
                        lineSpace = fontsize + 1;
                        lineSpaceOrigin = lineSpace;
                        columnNum = (int)Math.Floor(cellWidth / (fontsize + 0.1));
                        rowNum = (int)Math.Floor(usedHeight / lineSpaceOrigin);
                        needRow = 1;
                        length = (int)Math.Round(GetInFactColumnNum(zhiWu, cellWidth, fontsize), MidpointRounding.AwayFromZero);
                        if (length > columnNum)
                        {
                            needRow = length / columnNum;
                            if (length % columnNum != 0)
                            {
                                needRow++;
                            }
                        }
                        if (needRow <= rowNum)
                        {
                            run.Font.Size = fontsize;
                            run.ParentParagraph.ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                            run.ParentParagraph.ParagraphFormat.LineSpacing = lineSpaceOrigin;
                            break;
                        }
                    }

                    // needHeight allows font + 2 points per line, e.g. 7 lines at 9 pt give 77.
                    // The row never ends up lower than originHeight.
                    if (changeSize)
                    {
                        run.Font.Size = fontsize;
                        run.ParentParagraph.ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                        run.ParentParagraph.ParagraphFormat.LineSpacing = fontsize + 1;
                        double needHeight = needRow * (fontsize + 2);
                        usedHeight = needHeight < originHeight ? originHeight : needHeight;
                    }
                }

                //行高增加时，只保留文字所需高度
                if (usedHeight > originHeight)
                {
                    // After any growth the row keeps only the height of the lines plus fontsize /
                    // needRow. Example at 12 pt: an originHeight of 30 grows to 44 for 3 lines;
                    // textHeight = 3 × 13 = 39, remain = 5 > 0, so usedHeight becomes 39 + 4 = 43.
                    double textHeight = needRow * (fontsize + 1);
                    double halfSpace = fontsize / needRow;
                    double remain = usedHeight - textHeight;
                    if (remain > 0)
                    {
                        usedHeight = textHeight + halfSpace;
                    }
                }
            }
            // The bottom padding is added back, and the return value is the row's new height minus
            // originHeight. In the example above, with a padding of 0, the row becomes 43 and the
            // method returns 13.
            cell.ParentRow.RowFormat.Height = usedHeight + paddingBottom;
            return usedHeight - originHeight + paddingBottom;
        }

        /// <summary>
        /// 按标点避头尾的规则计算文本在单元格中实际占用的字数
        /// </summary>
        /// <param name="text">文本</param>
        /// <param name="cellWidth">单元格宽度</param>
        /// <param name="fontsize">字号</param>
        /// <returns>实际占用的字数</returns>
        private double GetInFactColumnNum(string text, double cellWidth, double fontsize)
        {
            // Simulates line breaking at the given width under punctuation rules and returns the
            // total display width including the filler it inserts; callers turn that width into a
            // line count. '$' is the filler: an ASCII character counts 0.5, so "$$" reserves one
            // full-width slot. preStr lists opening marks that may not end a line; nextStr lists
            // closing marks that may not start one.
            string preStr = @"[\(\[\{£¥·‘“〈《「『【〔〖〝﹙﹛﹝＄（．［｛￡￥]+";
            string nextStr = @"[!%\),\.:;>\?\]\}¢¨°·ˇˉ―‖’”…‰′″›℃∶、。〃〉》」』】〕〗〞︶︺︾﹀﹄﹚﹜﹞！＂％＇），\．：；？］｀｜｝～￠]+";
            int columnNum = (int)Math.Floor(cellWidth / (fontsize + 0.1));
            char[] arrayVal_char = text.ToCharArray();
            string paddedText = "";
            // First pass: when a line has a half slot left (width + 0.5 is a multiple of
            // columnNum) and the next character is full-width, one '$' fills the half slot, so
            // that character starts the next line.
            for (int u = 0; u < arrayVal_char.Length; u++)
            {
                paddedText = paddedText + arrayVal_char[u];
                double showLength = GetTextShowLength(paddedText);
                if (u != (arrayVal_char.Length - 1) && ((showLength + 0.5) % columnNum) == 0 && GetTextShowLength(arrayVal_char[u + 1].ToString()) == 1)
                {
                    paddedText = paddedText + "$";
                }
            }
            //用$表示空格的总数目
            char[] arrayVal_splitChar = paddedText.ToCharArray();
            string str_target_column = "";
            // Second pass: when a line boundary would fall right after an opening mark, "$$" is
            // inserted before the mark to push it to the next line. The rest of the text is
            // re-appended, and the scan restarts from the beginning (k = -1) over the rebuilt
            // string.
            for (int k = 0; k < arrayVal_splitChar.Length; k++)
            {
                str_target_column = str_target_column + arrayVal_splitChar[k];
                double showLength = GetTextShowLength(str_target_column);
                string firstStr = str_target_column.TrimEnd('$');
                // Example with columnNum 5, assuming GetTextShowLength counts each CJK character
                // as 1: at "一二三四《" the width reaches 5 and the last character is '《', so the text
                // becomes "一二三四$$《五", whose width is 4 + 1 + 1 + 1 = 7.
                if ((showLength % columnNum) == 0 && Regex.IsMatch(firstStr.Substring(firstStr.Length - 1, 1), preStr))
                {
                    str_target_column = str_target_column.Substring(0, firstStr.Length - 1) + "$$" + str_target_column.Substring(firstStr.Length - 1, str_target_column.Length - (firstStr.Length - 1));
                    for (int o = k + 1; o < arrayVal_splitChar.Length; o++)
                    {
                        str_target_column = str_target_column + arrayVal_splitChar[o];
                    }
                    arrayVal_splitChar = str_target_column.ToCharArray();
                    str_target_column = "";
                    k = -1;
                }
                else
                {
                    int afterIndex = 0;
                    if (k == (arrayVal_splitChar.Length - 1))
                    {
                        afterIndex = k;
                    }
                    else
                    {
                        afterIndex = k + 1;
                    }
                    // Otherwise, when a boundary is followed by a closing mark, "$$" goes before
                    // the current last character, so that character moves to the next line
                    // together with the mark. At the last index afterIndex stays k, so the
                    // character itself is the one tested.
                    if ((showLength % columnNum) == 0 && Regex.IsMatch(arrayVal_splitChar[afterIndex].ToString(), nextStr))
                    {
                        str_target_column = str_target_column.Substring(0, str_target_column.Length - 1) + "$$" + str_target_column.Substring(str_target_column.Length - 1, 1);
                        for (int o = k + 1; o < arrayVal_splitChar.Length; o++)
                        {
                            str_target_column = str_target_column + arrayVal_splitChar[o];
                        }
                        arrayVal_splitChar = str_target_column.ToCharArray();
                        str_target_column = "";
                        k = -1;
                    }
                }
            }
            // The result is the width of the rebuilt string: the original width plus 0.5 for every
            // '$' inserted.
            return GetTextShowLength(str_target_column);
        }

        /// <summary>
        /// 计算一段文本在给定每行字数下需要的行数
        /// </summary>
        /// <param name="text">文本</param>
        /// <param name="nowColumnNum">每行字数</param>
        /// <returns>行数</returns>
        private int GetRunRowCount(string text, double nowColumnNum)
        {
            // Counts the lines for one resume paragraph at nowColumnNum full-width slots per line.
            // Digit runs and letter runs that would straddle a break are first pushed to the next
            // line with spaces, then the text is cut greedily into lines. One more line is added
            // when a date range is split across a break and its tail would not fit on the last
            // line. Text no wider than one line returns 1, and so does empty text.
            int rowCount = 1;
            text = getIntEndText(text, (int)nowColumnNum);
            text = getZiMuEndText(text, (int)nowColumnNum);
            double length = GetTextShowLength(text);
            int charCount = text.Length;
            if (length > nowColumnNum)
            {
                string columnStr = "";
                string substr_col = "";
                for (int j = 0; j < charCount; j++)
                {
                    substr_col += text.Substring(j, 1);
                    double colLength = GetTextShowLength(substr_col);
                    if (colLength >= nowColumnNum)
                    {
                        columnStr = columnStr == "" ? substr_col : columnStr + "|" + substr_col;
                        substr_col = "";
                    }
                }
                if (substr_col != "")
                {
                    columnStr = columnStr == "" ? substr_col : columnStr + "|" + substr_col;
                }

                string[] arrColStr = columnStr.Split('|');
                rowCount = arrColStr.Length;
                for (int i = 0; i < arrColStr.Length; i++)
                {
                    if (i + 1 < arrColStr.Length)
                    {
                        string currentStr = arrColStr[i];
                        string nextStr = arrColStr[i + 1];
                        string joinStr = currentStr + nextStr;
                        //日期段的长度
                        int dateLength = 14;
                        if (joinStr.IndexOf("--") >= 0)
                        {
                            dateLength = 15;
                        }
                        if (currentStr.Length > dateLength && nextStr.Length >= dateLength)
                        {
                            string currentEnd = currentStr.Substring(currentStr.Length - dateLength);
                            string nextStart = nextStr.Substring(0, dateLength);
                            string dateStr = currentEnd + nextStart;
                            string matchAll = "";
                            //日期段被拆到两行时，判断最后一行是否需要多占一行
                            if (MatchDateAll(dateStr, ref matchAll))
                            {
                                string matchSub = "";
                                if (MatchDateSub(currentEnd, ref matchSub))
                                {
                                    int index = currentEnd.IndexOf(matchSub);
                                    matchSub = currentEnd.Substring(index);
                                    double subLength = GetTextShowLength(matchSub);
                                    string lastStr = arrColStr[arrColStr.Length - 1];
                                    double lastLength = GetTextShowLength(lastStr);
                                    if (lastLength + subLength > nowColumnNum)
                                    {
                                        rowCount++;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return rowCount;
        }

        /// <summary>
        /// 输出个人简历，并根据内容调整字号和行距
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="tb1">第一页表格</param>
        /// <param name="p">人员信息</param>
        /// <param name="NowTemplate">当前模板</param>
        private void SetJianLi(Document doc, Table tb1, Person p, RMBTemplate NowTemplate)
        {
            // Writes the resume into row 11, cell 1 of tb1, one paragraph per '\n'-separated line.
            // It then shrinks the font in 0.5-point steps or tightens the spacing until the
            // counted lines fit, and applies a hanging indent so wrapped lines start after the
            // indent column. The row height used here is what FillWordData left after the job rows
            // took their growth; the paddings come from the "JianLi" config.
            RMBTemplateConfig config = NowTemplate.GetConfigByAttName("JianLi");
            double paddingLeft = config.LeftPadding;
            double paddingRight = config.RightPadding;
            double paddingTop = config.TopPadding;
            Cell cell = tb1.Rows[11].Cells[1];
            double fontsize = NowTemplate.FontSize;
            double lineSpace = GetLineSpaceInJianLi_ByFontSize(fontsize);
            double lineSpaceOrigin = fontsize + 1;
            double fontReduceUnit = 0.5;
            //缩进的字数
            double indentCount = p.JianLi_IndentCharCount / 2d;
            double leftIndent = indentCount * (fontsize + 0.5) + paddingLeft;
            double rightIndent = paddingRight;
            int sumRow = 0;
            double cellHeight = cell.ParentRow.RowFormat.Height;
            double cellWidth = cell.CellFormat.Width;
            // One and a half font sizes are held back from the row height. E.g. a 400-point row at
            // 12 pt leaves 382, and 15.5-point spacing gives rowNum = floor(382 / 15.5) = 24.
            double usedHeight = cellHeight - 1.5 * fontsize;
            int rowNum = (int)Math.Floor(usedHeight / lineSpace);
            double textWidth = cellWidth - leftIndent - rightIndent;
            int columnNum = (int)Math.Floor(textWidth / (fontsize + 0.5));
            // '\a' characters are removed first. An empty resume writes nothing and leaves sumRow
            // at 0, so the fitting loop is skipped.
            string jianLi = p.JianLi_Output.Replace("\a", "");
            if (jianLi != "")
            {
                string[] arrayJianLi = jianLi.Split('\n');
                for (int x = 0; x < arrayJianLi.Length; x++)
                {
                    // Lines map to the cell's paragraphs by position. Template paragraphs are
                    // reused, with runs appended after any content they already hold, and a
                    // paragraph is added only when the index reaches the current count.
                    if (x == cell.Paragraphs.Count)
                    {
                        Paragraph itemParagraph = new Paragraph(doc);
                        itemParagraph.ParagraphFormat.Alignment = ParagraphAlignment.Left;
                        cell.Paragraphs.Add(itemParagraph);
                    }
                    cell.Paragraphs[x].ParagraphFormat.Alignment = ParagraphAlignment.Left;
                    cell.Paragraphs[x].ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                    cell.Paragraphs[x].ParagraphFormat.LineSpacing = lineSpace;
                    string text = arrayJianLi[x].Replace("\r", "");
                    // A closing mark followed by four digits marks a year that comes right after
                    // punctuation. The line is cut just after each such mark, and a zero-size
                    // Arial space run is appended there as a break point. Example: "ab,1990cd"
                    // becomes the runs "ab,", a size-0 " " and "1990cd".
                    string preg = @"[!%\)\,\.\:\;\>\?\]\}°―‖’”…‰′″›∶、。〃〉》」』】〕〗〞﹚﹜﹞！＂％＇），．：；？］｀｜｝][0-9]{4}";
                    MatchCollection mc = Regex.Matches(text, preg);
                    if (mc.Count > 0)
                    {
                        string segment = "";
                        string prefix = "";
                        for (int i = 0; i < mc.Count; i++)
                        {
                            string rest = text;
                            if (prefix != "")
                            {
                                rest = text.Substring(prefix.Length, text.Length - prefix.Length);
                            }
                            int index = rest.IndexOf(mc[i].ToString());
                            // Each match is looked for in the part after the text already emitted
                            // (prefix). The segment runs up to and including the mark, because the
                            // match starts at the mark.
                            segment = rest.Substring(0, index + 1);
                            prefix += segment;

                            Run runadd = new Run(doc);
                            runadd.Text = segment;
                            runadd.Font.Size = fontsize;
                            runadd.Font.Name = NowTemplate.FontName;
                            cell.Paragraphs[x].AppendChild(runadd);
                            runadd = new Run(doc);
                            runadd.Text = " ";
                            runadd.Font.Size = 0;
                            runadd.Font.Name = "Arial";
                            cell.Paragraphs[x].AppendChild(runadd);
                        }

                        Run lastRun = new Run(doc);
                        // The last run holds what remains after removing the emitted prefix from
                        // the line, in the template font and current size.
                        lastRun.Text = text.Replace(prefix, "");
                        lastRun.Font.Size = fontsize;
                        lastRun.Font.Name = NowTemplate.FontName;
                        cell.Paragraphs[x].AppendChild(lastRun);
                    }
                    else
                    {
                        Run runadd = new Run(doc);
                        runadd.Text = text;
                        runadd.Font.Size = fontsize;
                        runadd.Font.Name = NowTemplate.FontName;
                        cell.Paragraphs[x].AppendChild(runadd);
                    }
                    //去掉缩进部分后计算行数
                    if (p.JianLi_IndentCharCount > 0 && p.JianLi_IndentCharCount < text.Length)
                    {
                        text = text.Substring(p.JianLi_IndentCharCount);
                    }
                    sumRow += GetRunRowCount(text, columnNum);
                }
            }

            // This covers every run in the cell, including runs the template paragraphs already
            // held, so they also get the final font size.
            NodeCollection runs = cell.GetChildNodes(NodeType.Run, true);
            //行数不够时，缩小字号或行距
            while (rowNum < sumRow)
            {
                // Each pass first asks whether the lines would fit at the tightest spacing, font +
                // 1. If not, the font shrinks by 0.5 and the spacing restarts from
                // GetLineSpaceInJianLi_ByFontSize; otherwise only the spacing drops by 1 point.
                // Lines are then recounted from the paragraphs' current text, zero-size spaces
                // included, with the new column count.
                double rowNumOrigin = (int)Math.Floor(usedHeight / lineSpaceOrigin);
                if (rowNumOrigin < sumRow)
                {
                    fontsize -= fontReduceUnit;
                    lineSpace = GetLineSpaceInJianLi_ByFontSize(fontsize);
                    lineSpaceOrigin = fontsize + 1;
                    rowNum = (int)Math.Floor(usedHeight / lineSpace);
                }
                else if (lineSpace >= lineSpaceOrigin)
                {
                    lineSpace -= 1;
                    rowNum = (int)Math.Floor(usedHeight / lineSpace);
                }
                sumRow = 0;
                leftIndent = indentCount * (fontsize + 0.5) + paddingLeft;
                textWidth = cellWidth - leftIndent - rightIndent;
                columnNum = (int)Math.Floor(textWidth / (fontsize + 0.5));
                foreach (Paragraph paragraph in cell.Paragraphs)
                {
                    string text = "";
                    foreach (Run run in paragraph.Runs)
                    {
                        text += run.GetText();
                    }
                    if (text.Length > p.JianLi_IndentCharCount)
                    {
                        text = text.Substring(p.JianLi_IndentCharCount);
                    }
                    sumRow += GetRunRowCount(text, columnNum);
                }
            }

            // Only runs whose font is not Arial get the new size, so the zero-size spacer runs
            // stay at 0; any template run set in Arial would also keep its size.
            if (fontsize != NowTemplate.FontSize)
            {
                foreach (Run run in runs)
                {
                    if (run.Font.Name.ToLower() != "Arial".ToLower())
                    {
                        run.Font.Size = fontsize;
                    }
                }
            }

            // Every paragraph in the cell gets the same exact spacing and indents. FirstLineIndent
            // = -fontsize × indentCount pulls the first line back while wrapped lines start at
            // leftIndent; e.g. 12 pt, indentCount 8 and a padding of 5 give leftIndent 105 and a
            // first line starting at 105 - 96 = 9.
            NodeCollection paragraphs = cell.GetChildNodes(NodeType.Paragraph, true);
            foreach (Paragraph paragraph in paragraphs)
            {
                paragraph.ParagraphFormat.SpaceAfterAuto = false;
                paragraph.ParagraphFormat.SpaceBeforeAuto = false;
                paragraph.ParagraphFormat.LeftIndent = leftIndent;
                paragraph.ParagraphFormat.FirstLineIndent = -fontsize * indentCount;
                if (indentCount > 8.5)
                {
                    paragraph.ParagraphFormat.FirstLineIndent -= 0.5;
                }
                paragraph.ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                paragraph.ParagraphFormat.LineSpacing = lineSpace;
                paragraph.ParagraphFormat.RightIndent = rightIndent;
            }
            // The top padding is applied as space before the first paragraph only.
            cell.Paragraphs[0].ParagraphFormat.SpaceBefore = paddingTop;
        }

        /// <summary>
        /// 文本超过一行时，若其中的数字跨行，则在数字前补空格使其从下一行开始
        /// </summary>
        /// <param name="text">需要处理的文本</param>
        /// <param name="columnNumber">每行字数</param>
        /// <returns></returns>
        private string getIntEndText(string text, int columnNumber)
        {
            // Pushes any digit run that would straddle a line break to the start of the next line
            // by inserting spaces, which count 0.5 each, until the preceding width is a multiple
            // of columnNumber. Text no wider than one line is returned unchanged. Example with
            // columnNumber 5, counting CJK as 1 and ASCII as 0.5: "一二三四123" is 5.5 wide, and "123"
            // starts at 4 but ends on the next line, so two spaces give "一二三四  123".
            double length = this.GetTextShowLength(text);
            if (length <= columnNumber)
            {
                return text;
            }

            string pattern = @"(\d+)" ;
            Regex regex = new Regex(pattern);
            MatchCollection matches = regex.Matches(text);
            if (matches.Count > 0)
            {
                foreach (Match match in matches)
                {
                    string match_Str = match.Value;
                    int start = text.IndexOf(match_Str);
                    string startstr = text.Substring(0, start);
                    string beforestr = startstr + match_Str;
                    string endstr = text.Substring(beforestr.Length);
                    int beforenum = (int)(this.GetTextShowLength(startstr) / columnNumber);
                    int afternum = (int)(this.GetTextShowLength(beforestr) / columnNumber);
                    if (afternum > beforenum)
                    {
                        string resulstr = "";

                        while (this.GetTextShowLength(startstr + resulstr) % columnNumber != 0)
                        {
                            resulstr += " ";
                        }
                        text = startstr + resulstr + match_Str + endstr;
                    }
                }
            }

            return text;
        }

  
        /// <summary>
        /// 文本超过一行时，若其中的字母串跨行，则在字母串前补空格使其从下一行开始
        /// </summary>
        /// <param name="text"></param>
        /// <param name="columnNumber"></param>
        /// <returns></returns>
        private string getZiMuEndText(string text, int columnNumber)
        {
            // Applies the same padding rule as getIntEndText to runs of ASCII letters.
            // GetRunRowCount calls it after the digit pass, so spaces added there already shift
            // where the letter runs fall.
            double length = this.GetTextShowLength(text);
            if (length <= columnNumber)
            {
                return text;
            }

            string pattern = @"[a-zA-Z]+";
            Regex regex = new Regex(pattern);
            MatchCollection matches = regex.Matches(text);
            if (matches.Count > 0)
            {
                foreach (Match match in matches)
                {
                    string match_Str = match.Value;
                    int start = text.IndexOf(match_Str);
                    string startstr = text.Substring(0, start);
                    string beforestr = startstr + match_Str;
                    string endstr = text.Substring(beforestr.Length);
                    int beforenum = (int)(this.GetTextShowLength(startstr) / columnNumber);
                    int afternum = (int)(this.GetTextShowLength(beforestr) / columnNumber);
                    if (afternum > beforenum)
                    {
                        string resulstr = "";

                        while (this.GetTextShowLength(startstr + resulstr) % columnNumber != 0)
                        {
                            resulstr += " ";
                        }
                        text = startstr + resulstr + match_Str + endstr;
                    }
                }
            }

            return text;
        }



        /// <summary>
        /// 输出家庭成员表
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="secondTable"></param>
        /// <param name="p"></param>
        private void SetJiaTingChengYuan(Document doc, Table secondTable, Person p, RMBTemplate NowTemplate)
        {
            // Fills the family rows of tb2 from row 4 down, one row per member, then the two rows
            // third and second from the end, and finally mail-merges the person's hashtable into
            // the whole document. Seven member rows are assumed. Each extra member gets a clone of
            // row 4, and the height for the extra rows is taken from the last three rows' height
            // above their configured minimums.
            int personNum = p.List_JiaTingChengYuan.Count;
            int addNum = personNum > 7 ? (personNum - 7) : 0;
            int startRow = 4;
            double originHeight = secondTable.Rows[startRow].RowFormat.Height;
            double rowHeightPerPerson = originHeight;
            double totalSum = 0;
            double chengBaoDan = 0;
            double otherSum = 0;

            if (addNum > 0)
            {
                // The three heights are read from the end of the table before any row is inserted;
                // they are paired, from top, with the ChengBaoDanWei, TianBiaoShiJian_Output and
                // ShengPiJiGuanYiJian configs.
                double chengBaoHeight = secondTable.Rows[secondTable.Rows.Count - 3].RowFormat.Height;
                double tianBiaoHeight = secondTable.Rows[secondTable.Rows.Count - 2].RowFormat.Height;
                double shenPiHeight = secondTable.Rows[secondTable.Rows.Count - 1].RowFormat.Height;
                RMBTemplateConfig cb_config = NowTemplate.GetConfigByAttName("ChengBaoDanWei");
                RMBTemplateConfig txsj_config = NowTemplate.GetConfigByAttName("TianBiaoShiJian_Output");
                RMBTemplateConfig shenp_config = NowTemplate.GetConfigByAttName("ShengPiJiGuanYiJian");
                // MinHeight is multiplied by 2.8346, the number of points in a millimetre, before
                // being compared with row heights in points.
                double cb_minHeight = cb_config.MinHeight * 2.8346;
                double txsj_minheight = txsj_config.MinHeight * 2.8346;
                double shenp_minHeight = shenp_config.MinHeight * 2.8346;

                // Example: rows of 100, 30 and 90 with minimums of 60, 20 and 50 give a spare of
                // 40 + 10 + 40 = 90. With 9 members addNum is 2 and totalSum = 90 × 2 / 3 = 60, so
                // with 20-point rows each member row becomes (7 × 20 + 60) / 9 ≈ 22.2.
                double spareHeight = chengBaoHeight - cb_minHeight + (tianBiaoHeight - txsj_minheight) + (shenPiHeight - shenp_minHeight);
                totalSum = (spareHeight * addNum) / 3;
                double familyRowsHeight = rowHeightPerPerson * 7 + totalSum;
                rowHeightPerPerson = familyRowsHeight / personNum;
                // The third-to-last row gives up half of totalSum but stays at or above its
                // minimum, so chengBaoDan ends as min(totalSum / 2, chengBaoHeight -
                // cb_minHeight). otherSum, the rest, comes off the last row. In the example, 100 -
                // 30 = 70 stays above 60, so that row loses 30 and the last row loses the other
                // 30.
                chengBaoDan = chengBaoHeight - totalSum / 2;

                chengBaoDan = chengBaoDan < cb_minHeight ? cb_minHeight : chengBaoDan;
                chengBaoDan = chengBaoHeight - chengBaoDan;
                otherSum = totalSum - chengBaoDan;
            }
            for (int i = 0; i < addNum;i++ )
            {

                // Clones are deep copies of row 4 taken before any member is written, so each
                // copies the unfilled template row. Each is inserted right after row 4, and the
                // rows after it shift down; that is why the closing rows are addressed from the
                // end.
                Row currentRow = (Row)secondTable.Rows[startRow].Clone(true);
                secondTable.InsertAfter(currentRow,secondTable.Rows[startRow]);
            }

            for (int i = 0; i < personNum; i++)
            {
                Person_FamilyMember personMember = p.List_JiaTingChengYuan[i];
                // With seven or fewer members every filled row takes row 4's original height, and
                // unused template rows keep their own.
                secondTable.Rows[startRow].RowFormat.Height = rowHeightPerPerson;
                
                CellFormat(doc, secondTable.Rows[startRow].Cells[1], "ChengWei", personMember.ChengWei_OutPut, true, NowTemplate);
                CellFormat(doc, secondTable.Rows[startRow].Cells[2], "FXingMing_Output", personMember.XingMing_Output, true, NowTemplate);
                CellFormat(doc, secondTable.Rows[startRow].Cells[3], "FNianLing", personMember.NianLing, true, NowTemplate);
                CellFormat(doc, secondTable.Rows[startRow].Cells[4], "ZhengZhiMianMao", personMember.ZhengZhiMianMao_OutPut, true, NowTemplate);
                CellFormat(doc, secondTable.Rows[startRow].Cells[5], "GongZuoDanWeiJiZhiWu", personMember.GongZuoDanWeiJiZhiWu, true, NowTemplate);

                startRow++;
            }


            // The reductions are applied after the inserts; with seven or fewer members both are 0
            // and the rows keep their heights.
            secondTable.Rows[secondTable.Rows.Count - 1].RowFormat.Height = secondTable.Rows[secondTable.Rows.Count - 1].RowFormat.Height - otherSum;
            secondTable.Rows[secondTable.Rows.Count - 3].RowFormat.Height = secondTable.Rows[secondTable.Rows.Count - 3].RowFormat.Height - chengBaoDan;
            //承报单位（加盖单位公章）

            CellFormat(doc, secondTable.Rows[secondTable.Rows.Count - 3].Cells[1], "ChengBaoDanWei",p.ChengBaoDanWei, true, NowTemplate);
            
            //填表日期
            
            CellFormat(doc, secondTable.Rows[secondTable.Rows.Count - 2].Cells[1], "TianBiaoShiJian_Output",p.TianBiaoShiJian_Output, true, NowTemplate);

            // Every merge field name found in the document is looked up in the person's hashtable;
            // names missing from it, or mapped to null, merge as empty strings. The merge covers
            // the whole clone, not only this table.
            Hashtable ht = p.GetPerson2Hash();
            //读取模板中所有字符串域名称
            string[] fieldNames = doc.MailMerge.GetFieldNames();
            ArrayList fieldValues = new ArrayList();
            foreach (String s in fieldNames)
            { 
                fieldValues.Add(ht[s] == null ? "" : ht[s]);
            }
            doc.MailMerge.Execute(fieldNames, fieldValues.ToArray());
        }

        /// <summary>
        /// 获取字符串显示长度。
        /// </summary>
        /// <param name="text">输入字符串</param>
        /// <returns>显示字数</returns>
        private double GetTextShowLength(string text)
        {
            // Width in full-width units: the byte count under Encoding.Default divided by 2. Under
            // a code page that stores Chinese in two bytes and ASCII in one, "一二ab" gives (2 + 2 +
            // 1 + 1) / 2 = 3, and '$' or a space counts 0.5. Every fitting calculation in this
            // class rests on this measure, so results follow the machine's default encoding.
            double length = System.Text.Encoding.Default.GetByteCount(text);
            length = length / 2;
            return length;
        }

        /// <summary>
        /// 判断字符串是不是完整的xxxx.xx-xxxx.xx类型的字符串；
        /// 并把符合条件的字符串返回
        /// </summary>
        /// <param name="text"></param>
        /// <param name="matchinfo"></param>
        /// <returns></returns>
        public bool MatchDateAll(string text, ref string matchinfo)
        {
            // Finds the first range made of a year starting with 1 or 2, any one character, a
            // month 1-12, one or more hyphens, a second year, any character and a month, e.g.
            // "1990.09-1994.07" or "1990.09--1994.07". The whole match goes to matchinfo, which
            // stays untouched on failure.
            bool result_bool = false;

            //用来判断日期格式：1966.01-2000.01
            string pattern = @"(((1|2)\d{3}).(0?[1-9]|1[012])(-{1,})((1|2)\d{3}).(0?[1-9]|1[012]))";
            Regex rg_date = new Regex(pattern);
            Match match = rg_date.Match(text);
            result_bool = match.Success;

            //是完整的匹配
            if (result_bool)
            {
                matchinfo = match.Groups[0].ToString();
            }

            return result_bool;
        }

        /// <summary>
        /// 判断字符串中是否包含xxxx类型的年份；
        /// 并把符合条件的字符串返回
        /// </summary>
        /// <param name="text"></param>
        /// <param name="matchinfo"></param>
        /// <returns></returns>
        public bool MatchDateSub(string text, ref string matchinfo)
        {
            // Finds the first four-digit year from 1600 to 2099, even inside a longer digit
            // string; e.g. "ab1994.07" yields "1994".
            bool result_bool = false;

            //用来判断年份：1966
            string Pattern = @"((1[6-9]|20)\d{2})";
            Regex rg_sub_date = new Regex(Pattern);
            Match match = rg_sub_date.Match(text);
            result_bool = match.Success;
            if (result_bool)
            {
                matchinfo = match.Groups[0].ToString();
            }

            return result_bool;
        }


        /// <summary>
        /// 判断是不是开头部分是1966.01，结尾是2000.01，
        /// 并且返回匹配的字符
        /// </summary>
        /// <param name="text"></param>
        /// <param name="matchinfo"></param>
        /// <returns></returns>
        private bool MatchDate(string text, ref string matchinfo)
        {
            // Tries a full range with years from 1600 to 1999 first and falls back to a single
            // year and month; matchinfo receives whichever pattern matched.
            bool result_bool = false;

            //用来判断日期格式 1966.01-2000.01
            string pattern = @"((1[6-9]\d{2}).(0?[13456789]|1[012])-(1[6-9]\d{2}).(0?[13456789]|1[012]))";
            Regex rg_date = new Regex(pattern);
            Match match = rg_date.Match(text);
            result_bool = match.Success;
            if (result_bool)
            {
                matchinfo = match.Groups[0].ToString();
            }
            else
            {
                //用来判断日期格式 1966.01
                string Pattern = @"(1[6-9]\d{2}).(0?[13456789]|1[012])";
                Regex rg_sub_date = new Regex(Pattern);
                Match match2 = rg_sub_date.Match(text);
                result_bool = match2.Success;
                if (result_bool)
                {
                    matchinfo = match2.Groups[0].ToString();
                }
            }

            return result_bool;
        }

        /// <summary>
        /// 判断字符串中是否包含整数
        /// </summary>
        /// <param name="text"></param>
        /// <param name="matchinfo"></param>
        /// <returns></returns>
        private bool MatchInt(string text, ref string matchinfo)
        {
            // Returns the first run of digits, e.g. "12" from "a12b3".
            bool result_bool = false;

            //用来判断整数
            string pattern = @"(\d+)";
            Regex regex = new Regex(pattern);
            Match match = regex.Match(text);
            result_bool = match.Success;
            if (result_bool)
            {
                matchinfo = match.Groups[0].ToString();
            }


            return result_bool;
        }

        /// <summary>
        /// 判断字符串中是否包含空格或.;-,，如果是那么将内容返回到 matchinfo
        /// </summary>
        /// <param name="text"></param>
        /// <param name="matchinfo"></param>
        /// <returns></returns>
        private bool MatchChar(string text, ref string matchinfo)
        {
            // Returns the first space, '.', ';', '-' or ',' found in the text.
            bool result_bool = false;
            //用来判断分隔符
            string pattern = @"([ ]|[\.]|[;]|[-]|[,])";
            Regex regex = new Regex(pattern);
            Match match = regex.Match(text);
            result_bool = match.Success;
            if (result_bool)
            {
                matchinfo = match.Groups[0].ToString();
            }


            return result_bool;
        }

        /// <summary>
        /// 处理一些特殊字段，返回值的显示长度，并通过dealFont返回是否需要缩小字号
        /// </summary>
        public double DealSpecialField(Cell cell, RMBTemplate NowTemplate, int columnNum, double rowNum, double maxRowNum,
                                       string name, string val, ref bool dealFont)
        {

            // Returns the display width that CellFormat should plan for, and sets dealFont when
            // the font must shrink. By default dealFont means the width exceeds columnNum ×
            // maxRowNum, the capacity at tight spacing. Three field names get extra rules below.
            double size = this.GetTextShowLength(val);

            dealFont = size > columnNum * maxRowNum;


            #region//对特殊字段的判断-----XingMing_Output、FXingMing_Output

            // Names are cut greedily into lines. A line that would start with '.' or '·' gets two
            // leading spaces, one full-width slot, and forces dealFont. If dealFont is set but the
            // padded width still fits, the width is raised to capacity + 1 so CellFormat keeps
            // shrinking; e.g. 4 columns × 2 rows give 8, so a width of 7.5 is reported as 9.
            if (name == "XingMing_Output" || name == "FXingMing_Output")
            {
                int charCount = val.Length;
                if (size > columnNum)
                {
                    string columnStr = "";

                    int j = 0;

                    string substr_col = "";

                    string strall = "";

                    while (j < charCount)
                    {
                        string everychar = val.Substring(j, 1);

                        substr_col += everychar;

                        double colLength = this.GetTextShowLength(substr_col);

                        if (colLength >= columnNum)
                        {
                            columnStr = columnStr == "" ? substr_col : columnStr + "|" + substr_col;
                            substr_col = "";
                        }

                        j++;

                    }
                    if (substr_col != "")
                    {
                        columnStr = columnStr == "" ? substr_col : columnStr + "|" + substr_col;
                    }

                    string[] arrColStr = columnStr.Split('|');

                    foreach (string item in arrColStr)
                    {
                        //每一列的字符串
                        string col_Str = item;
                        if (col_Str.Substring(0, 1) == "." || col_Str.Substring(0, 1) == "·")
                        {
                            col_Str = "  " + col_Str;
                            dealFont = true;
                        }
                        strall += col_Str;
                    }
                    // The width is recomputed from the padded lines, so CellFormat plans for the
                    // inserted spaces.
                    size = this.GetTextShowLength(strall);
                    double targetSize = columnNum * maxRowNum;
                    //调节顶部字段打印效果，若最大宽度能达到但实际数据没达到以空格补齐算宽度
                    if (dealFont && (size <= targetSize))
                    {
                        size = targetSize + 1;
                    }
                }
            }

            #endregion

            #region//对特殊字符处理
            //如果是承报单位，则允许一行能容纳的内容在一行打印
            if (name == "ChengBaoDanWei")
            {
                // ChengBaoDanWei measures capacity at the bare font size per character over the
                // full cell width, and text that fits one line is never shrunk. Up to 12 units it
                // is left-aligned with LeftIndent = width - fs × size - fs × (13 - size), which is
                // width - 13 × fs for any size, e.g. 200 - 13 × 12 = 44; longer text is
                // right-aligned.
                double cell_width = cell.CellFormat.Width;
                // 这一行能容纳的最大字数
                double columnNumber = (int)Math.Floor(cell_width / NowTemplate.FontSize);
                //判定是在一行输出
                if (size <= columnNumber)
                {
                    dealFont = false;
                    if (size <= 12)
                    {
                        cell.Paragraphs[0].ParagraphFormat.Alignment = ParagraphAlignment.Left;
                        cell.Paragraphs[0].ParagraphFormat.LeftIndent = cell_width - NowTemplate.FontSize * size -
                                                                        NowTemplate.FontSize * (13 - size);
                    }
                    else if (size > 12)
                    {
                        cell.Paragraphs[0].ParagraphFormat.Alignment = ParagraphAlignment.Right;

                    }
                }
            }
            // Join-party date: only when the width is exactly 6 and exceeds one line, the first
            // four characters are tested for four digits. The outcome is stored in
            // isMatchForRuDangShiJian, and a start that is not a year forces shrinking, which
            // CellFormat then limits to a single line.
            if (name == "RuDangShiJian_Output")
            {
                //字符串的总长度为6且一行放不下时，判断前四位是不是年份
                //不是年份则需要缩小字号

                if (columnNum < size && size == 6)
                {
                    string ruDang_information = val.Substring(0, 4);
                    string pattern = @"\d{4}";
                    Regex rg_information = new Regex(pattern);
                    Match match_information = rg_information.Match(ruDang_information);
                    isMatchForRuDangShiJian = match_information.Success;
                    if (!isMatchForRuDangShiJian)
                    {
                        dealFont = true;
                    }
                }
            }
            #endregion

            return size;
        }


        /// <summary>
        /// 将值写入单元格，并根据条件设置内容的字号和行距
        /// </summary>
        private void CellFormat(Document doc, Cell cell, string name, string val, bool autoModify, RMBTemplate NowTemplate)
        {
            //每次缩小字号的幅度
            double fontReduceUnit = 0.5;

            #region//取出当前模板对某一个值的设置

            // Writes val into the cell using the field's config. When autoModify is true it then
            // fits the text by lowering the line spacing, then the font size in 0.5-point steps. A
            // single-run value goes through DealSpecialField and a punctuation line-break check,
            // while multi-paragraph values are counted per paragraph.
            RMBTemplateConfig config = NowTemplate.GetConfigByAttName(name);
            // The config's alignment strings must be member names of ParagraphAlignment and
            // CellVerticalAlignment, or Enum.Parse throws.
            ParagraphAlignment textalign = (ParagraphAlignment)Enum.Parse(typeof(ParagraphAlignment), config.TextAlign);
            ParagraphAlignment multitextalign = (ParagraphAlignment)Enum.Parse(typeof(ParagraphAlignment), config.MultiTextAlign);
            CellVerticalAlignment valign = (CellVerticalAlignment)Enum.Parse(typeof(CellVerticalAlignment), config.TextVertical);
            double paddwidth_left = config.LeftPadding;
            double paddwidth_right = config.RightPadding;
            double paddheight_top = config.TopPadding;
            double paddheight_bottom = config.BottomPadding;

            #endregion

            //当前模板的字号
            double fontsize = NowTemplate.FontSize;
            //计算每行字数时每个字的附加宽度
            double fontSpace = fontsize > 6.5 ? 1 : 0.5;

            //文字之间的行距调整值
            
            double lineSpace = GetLineSpace_ByFontSizeBySet(fontsize);
            // Starting values at 12 pt: lineSpace is 14 from GetLineSpace_ByFontSizeBySet, the
            // tight spacing lineSpaceOrigin is 13, and fontSpace adds 1 point per character.
            double lineSpaceOrigin = fontsize + 1;

            //判断当前cell是否进行2倍R1的合并
            double rowHeight = isDoubleSize ? cell.ParentRow.RowFormat.Height * 2 : cell.ParentRow.RowFormat.Height;
            // Height budget: the row height, doubled for a merged pair, minus the bottom padding
            // is trueHeight; usedHeight also drops the top padding and UseLineSpace. Example:
            // width 100 with side paddings of 2 and 2, a row of 30, paddings of 1 and 1 and
            // UseLineSpace 0 give cell_width 96, usedHeight 28, columnNum floor(96 / 13) = 7 and
            // rowNum floor(28 / 14) = 2.
            double trueHeight = rowHeight - paddheight_bottom;
            double usedHeight = trueHeight - paddheight_top - double.Parse(config.UseLineSpace);
            double cell_width = cell.CellFormat.Width - paddwidth_left - paddwidth_right;

            // Spacing is capped here at floor(usedHeight). lineSpaceOrigin1 keeps the resulting
            // value, so later steps can tell whether spacing changed.
            lineSpace = lineSpace > usedHeight ? (int)Math.Floor(usedHeight) : lineSpace ;
            double lineSpaceOrigin1 = lineSpace;

            //每行的字数
            int columnNum = (int)Math.Floor(cell_width / (fontsize + fontSpace));
            int rowNum = (int)Math.Floor(usedHeight / lineSpace);

            // An empty value, after removing '\a', leaves the template's cell content and
            // formatting in place; auto-fitting below still runs over the runs already in the
            // cell.
            if (val.Replace("\a", "") != "")
            {
                // ChengBaoDanWei is forced into one paragraph by dropping its line breaks; other
                // fields keep '\n' as paragraph breaks.
                if (name == "ChengBaoDanWei")
                {
                    val = val.Replace("\a", "");
                    val = val.Replace("\r", "");
                    val = val.Replace("\n", "");
                }
                else
                {
                    val = val.Replace("\a", "");
                }

                //把“\n”分行的地方转换成新的段落
                string[] arrayVal = val.Split('\n');
                // Only the first paragraph's runs are removed. For later lines an existing
                // template paragraph is reused and the new run is appended to whatever it holds; a
                // paragraph is added only when the index reaches the count.
                foreach (Run r in cell.Paragraphs[0].Runs.ToArray())
                {
                    cell.Paragraphs[0].Runs.Remove(r);
                }
                for (int i = 0; i < arrayVal.Length; i++)
                {
                    if (i == cell.Paragraphs.Count)
                    {
                        Paragraph tempParagraph = new Paragraph(doc);
                        cell.Paragraphs.Add(tempParagraph);
                    }
                    Run run = new Run(doc);
                    //"\r"也许是模板的问题，不用Replace过滤，会报错
                    run.Text = arrayVal[i].Replace("\r", "");
                    //直接用当前模板的字号
                    run.Font.Size = NowTemplate.FontSize;

                    run.Font.Name = NowTemplate.FontName;

                    cell.Paragraphs[i].AppendChild(run);
                    cell.Paragraphs[i].ParagraphFormat.Alignment = textalign;
                }

                //设置单元格格式
                cell.CellFormat.VerticalAlignment = valign;
                
                cell.CellFormat.TopPadding = paddheight_top;
                cell.CellFormat.BottomPadding = paddheight_bottom;
                cell.CellFormat.LeftPadding = paddwidth_left;
                cell.CellFormat.RightPadding = paddwidth_right;
                // A merged write leaves the row height alone. Otherwise the row is set to
                // trueHeight, so each non-empty write lowers the row by this field's bottom
                // padding, and later cells in the same row measure against the lower height.
                if(!isDoubleSize)
                    cell.ParentRow.RowFormat.Height = trueHeight;
            }
            // The flag is cleared on every call, empty value included, so it affects exactly one
            // CellFormat call.
            isDoubleSize = false;
            NodeCollection nodecollection = cell.GetChildNodes(NodeType.Run, true);

            //不自动调整时直接返回
            if (!autoModify)
            {
                // Writes without auto-fit stop here; the job rows use this, and SetZhiWu fits them
                // afterwards.
                return;
            }

            #region//值不空时，根据一行/多行起始格式不同，对字体的缩进，行距调整

            if (nodecollection.Count > 0)
            {

                #region// 当原始数据为一行的时候，判断当前值是否合适，并对文本缩小大小

                // A single run means a value with no '\n', in one paragraph.
                if (nodecollection.Count == 1)
                {
                    Run desrun = cell.Paragraphs[0].Runs[0];
                    // maxRowNum is the line count at tight spacing; DealSpecialField compares the
                    // width with columnNum × maxRowNum.
                    double maxRowNum = (int)Math.Floor(usedHeight / lineSpaceOrigin);

                    bool dealFont = false;
                    double result = DealSpecialField(cell, NowTemplate, columnNum, rowNum, maxRowNum, name, val, ref dealFont);
                    // If the text fits at tight spacing but not at the current spacing, the
                    // spacing drops 0.5 at a time until lines × columns, with columns at font +
                    // 0.5, reach the width. Example: usedHeight 26 at 12 pt with 7 columns and a
                    // width of 10: spacing 14 gives 1 line and 13.5 still 1, while 13 gives 2, so
                    // the spacing becomes 13.
                    if (!dealFont && (result > columnNum * rowNum))
                    {
                        cell.Paragraphs[0].ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;

                        int newRowNum = (int)Math.Floor(usedHeight / lineSpace);
                        int newColumnNum = (int)Math.Floor(cell_width / (fontsize + 0.5));
                        while (newRowNum * newColumnNum < result)
                        {
                            lineSpace -= 0.5f;
                            newRowNum = (int)Math.Floor(usedHeight / lineSpace);
                        }
                        
                        cell.Paragraphs[0].ParagraphFormat.LineSpacing = lineSpace;
                    }

                    // Shrink loop: each pass drops the font by 0.5 when the width exceeds columns
                    // × allowed lines, and otherwise drops the spacing by 1; then DealSpecialField
                    // is asked again. It ends when DealSpecialField and the punctuation check both
                    // report a fit.
                    while (dealFont)
                    {
                        // A join-party date 6 units wide or less that does not begin with a year
                        // must fit on a single line.
                        if (name == "RuDangShiJian_Output" && this.GetTextShowLength(val) <= 6 &&
                            !isMatchForRuDangShiJian)
                        {
                            maxRowNum = 1;
                        }
                        else
                        {
                            maxRowNum = (int)Math.Floor(usedHeight / lineSpaceOrigin);
                        }

                        if (result > columnNum * maxRowNum)
                        {
                            //对字号微小幅度的调整
                            fontsize = fontsize - fontReduceUnit;

                            if (name == "RuDangShiJian_Output" && this.GetTextShowLength(val) <= 6 &&
                                !isMatchForRuDangShiJian)
                            {
                                // The extra width per character depends on the new size's string
                                // form. For a non-year join-party date, 11 gives 0.1 and 10.5
                                // gives 0.5. For other values 10.5 gives 0.5, 9 gives 0.05 and 8
                                // gives 0.09. Any other size gives 0.1.
                                switch (fontsize.ToString())
                                {
                                    case "11":
                                        fontSpace = 0.1;
                                        break;
                                    case "10.5":
                                        fontSpace = 0.5;
                                        break;
                                    default:
                                        fontSpace = 0.1;
                                        break;
                                }
                            }
                            else
                            {
                                switch (fontsize.ToString())
                                {
                                    case "10.5":
                                        fontSpace = 0.5;
                                        break;
                                    case "9":
                                        fontSpace = 0.05;
                                        break;
                                    case "8":
                                        fontSpace = 0.09;
                                        break;
                                    default:
                                        fontSpace = 0.1;
                                        break;
                                }
                            }

                            //对行高(行距)的设置值
                            lineSpace = GetLineSpace_ByFontSizeBySet(fontsize);
                            // Inside the loop the tight spacing becomes the bare font size, so
                            // rowNum and maxRowNum count lines at font-size spacing.
                            lineSpaceOrigin = fontsize;

                            lineSpace = lineSpace > usedHeight ? (int)Math.Floor(usedHeight) : lineSpace;

                            columnNum = (int)Math.Floor(cell_width / (fontsize + fontSpace));
                            rowNum = (int)Math.Floor(usedHeight / lineSpaceOrigin);

                            if (name == "RuDangShiJian_Output" && this.GetTextShowLength(val) <= 6 &&
                                !isMatchForRuDangShiJian)
                            {
                                maxRowNum = 1;
                            }
                            else
                            {
                                maxRowNum = (int)Math.Floor(usedHeight / lineSpaceOrigin);
                            }
                        }
                        else if (lineSpace >= lineSpaceOrigin)
                        {
                            lineSpace -= 1;
                            rowNum = (int)Math.Floor(usedHeight / lineSpace);
                        }

                        //重新计算显示长度
                        result = DealSpecialField(cell, NowTemplate, columnNum, rowNum, maxRowNum, name, val, ref dealFont);

                        // Once the width fits, the punctuation line-break simulation (the same
                        // rules as GetInFactColumnNum) is run on val. If the padded text
                        // overflows, the font drops again and the loop goes on.
                        if (!dealFont)
                        {
                            //按标点避头尾规则计算后仍放不下时，继续缩小字号
                            string preStr = @"[\(\[\{£¥·‘“〈《「『【〔〖〝﹙﹛﹝＄（．［｛￡￥]+";
                            string nextStr = @"[!%\),\.:;>\?\]\}¢¨°·ˇˉ―‖’”…‰′″›℃∶、。〃〉》」』】〕〗〞︶︺︾﹀﹄﹚﹜﹞！＂％＇），\．：；？］｀｜｝～￠]+";
                            //对列数进行修复
                            double nowminColumnNum = Math.Floor(cell_width / (fontsize + 0.1 ));
                            if (nowminColumnNum < columnNum)
                            {
                                nowminColumnNum = columnNum;
                            }
                            int nowminRowNum = (int)Math.Floor(usedHeight / fontsize);
                            char[] arrayVal_char = val.ToCharArray();
                            string paddedText = "";
                            for (int u = 0; u < arrayVal_char.Length; u++)
                            {
                                paddedText = paddedText + arrayVal_char[u];
                                double showLength = GetTextShowLength(paddedText);
                                if (u != (arrayVal_char.Length - 1) && ((showLength + 0.5) % nowminColumnNum) == 0 && GetTextShowLength(arrayVal_char[u + 1].ToString()) == 1)
                                {
                                    paddedText = paddedText + "$";
                                }
                            }
                            //用$表示空格的总数目
                            char[] arrayVal_splitChar = paddedText.ToCharArray();
                            string str_target_column = "";
                            for (int k = 0; k < arrayVal_splitChar.Length; k++)
                            {
                                str_target_column = str_target_column + arrayVal_splitChar[k];
                                double showLength = GetTextShowLength(str_target_column);
                                string firstStr = str_target_column.TrimEnd('$');
                                if ((showLength % nowminColumnNum) == 0 && Regex.IsMatch(firstStr.Substring(firstStr.Length - 1, 1), preStr))
                                {
                                    str_target_column = str_target_column.Substring(0, firstStr.Length - 1) + "$$" + str_target_column.Substring(firstStr.Length - 1, str_target_column.Length - (firstStr.Length - 1));
                                    for (int o = k + 1; o < arrayVal_splitChar.Length; o++)
                                    {
                                        str_target_column = str_target_column + arrayVal_splitChar[o];
                                    }
                                    arrayVal_splitChar = str_target_column.ToCharArray();
                                    str_target_column = "";
                                    k = -1;
                                }
                                else
                                {
                                    int afterIndex = 0;
                                    if (k == (arrayVal_splitChar.Length - 1))
                                    {
                                        afterIndex = k;
                                    }
                                    else
                                    {
                                        afterIndex = k + 1;
                                    }
                                    if ((showLength % nowminColumnNum) == 0 && Regex.IsMatch(arrayVal_splitChar[afterIndex].ToString(), nextStr))
                                    {
                                        str_target_column = str_target_column.Substring(0, str_target_column.Length - 1) + "$$" + str_target_column.Substring(str_target_column.Length - 1, 1);
                                        for (int o = k + 1; o < arrayVal_splitChar.Length; o++)
                                        {
                                            str_target_column = str_target_column + arrayVal_splitChar[o];
                                        }
                                        arrayVal_splitChar = str_target_column.ToCharArray();
                                        str_target_column = "";
                                        k = -1;
                                    }
                                }
                            }
                            //判断是否造成不匹配
                            if ((nowminColumnNum * nowminRowNum) < GetTextShowLength(str_target_column))
                            {
                                fontsize = fontsize - fontReduceUnit;
                                dealFont = true;
                            }
                        }

                        #region//字块套字块

                        // When the text fits, spacing is opened up from the font size in 0.5 steps
                        // while capacity stays strictly above the width and spacing stays at most
                        // font + 2; lineSpaceOrigin keeps the last value that passed. E.g. 10 pt,
                        // usedHeight 26, 8 columns and a width of 10: every step up to 12 keeps 2
                        // × 8 = 16 > 10, and 12.5 exceeds the limit, so the spacing is 12.
                        bool isOk = !dealFont;
                        double newlineSpacing = fontsize;
                        while (isOk)
                        {
                            newlineSpacing = newlineSpacing + 0.5;
                            int fitRowNum = (int)Math.Floor(usedHeight / newlineSpacing);
                            int fitColumnNum = (int)Math.Floor(cell_width / (fontsize + fontSpace));
                            //如果字块套字块的行距不大于字号+2就可以容纳下的话
                            if ((fitColumnNum * fitRowNum) > result && newlineSpacing <= fontsize + 2)
                            {
                                isOk = true;
                                lineSpaceOrigin = newlineSpacing;
                            }
                            else
                            {
                                isOk = false;
                            }
                        }

                        #endregion
                    }

                    //需要的行数
                    double needRow = result / columnNum;
                    // needRowNum is the width over the columns, rounded up; e.g. 10 / 7 ≈ 1.43
                    // gives 2.
                    int needRowNum = (int)Math.Floor(needRow);
                    if (needRow > needRowNum)
                    {
                        needRowNum++;
                    }

                    // When the font or spacing changed, the run gets the final size, and the
                    // paragraph gets exact spacing lineSpaceOrigin, which replaces any spacing set
                    // by the earlier tightening step.
                    if (fontsize != NowTemplate.FontSize || lineSpace != lineSpaceOrigin1)
                    {
                        desrun.Font.Size = fontsize;
                        cell.Paragraphs[0].ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                        cell.Paragraphs[0].ParagraphFormat.LineSpacing = lineSpaceOrigin;
                    }

                    //根据行数设置对齐方式
                    if (rowNum > 1 || needRowNum > 1)
                    {
                        // ChengBaoDanWei takes the multi-line alignment only when it needs more
                        // than one line. Other fields choose single-line or multi-line alignment
                        // by needRowNum whenever the cell has room for more than one line or the
                        // text needs it.
                        if (name == "ChengBaoDanWei")
                        {
                            if (needRowNum > 1)
                            {
                                cell.Paragraphs[0].ParagraphFormat.Alignment = multitextalign;
                            }
                        }
                        else if (needRowNum == 1)
                        {
                            cell.Paragraphs[0].ParagraphFormat.Alignment = textalign;
                        }
                        else
                        {
                            cell.Paragraphs[0].ParagraphFormat.Alignment = multitextalign;
                        }
                    }
                }

                #endregion

                #region// 正常的多行情况，判断是否超出行距范围，通过调整

                else
                {
                    // Lines per run: its rounded width over columnNum, rounded up, with a minimum
                    // of 1. Example: 7 columns and a width of 15 give 15 / 7 = 2, plus 1 for the
                    // remainder, = 3 lines; a width of exactly 7 gives 1.
                    int sumrow = 0;
                    foreach (Run run in nodecollection)
                    {
                        String str = run.GetText();
                        double column = this.GetTextShowLength(str);
                        int c_num = (int)Math.Round(column, MidpointRounding.AwayFromZero);
                        int r_num = c_num < columnNum ? 1 : c_num / columnNum;
                        if (c_num > columnNum)
                        {
                            if (c_num % columnNum != 0)
                            {
                                r_num += 1;
                            }
                        }
                        sumrow += r_num;
                    }
                    // If every line fits, each paragraph simply gets exact spacing at the starting
                    // lineSpace.
                    if (rowNum >= sumrow)
                    {
                        foreach (Run run in nodecollection)
                        {
                            run.ParentParagraph.ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                            run.ParentParagraph.ParagraphFormat.LineSpacing = lineSpace;
                        }
                    }
                    while (rowNum < sumrow)
                    {
                        // This follows the same trade as the resume: shrink the font when even
                        // tight spacing (font + 1) gives too few lines, and otherwise reduce the
                        // spacing by 1. After each change the lines are recounted, and any
                        // paragraph needing more than one line takes the multi-line alignment.
                        int rowNumOrigin = (int)Math.Floor(usedHeight / lineSpaceOrigin);
                        if (rowNumOrigin < sumrow)
                        {
                            fontsize -= fontReduceUnit;

                            fontSpace = fontsize > 6.5 ? 1 : 0.5;
                            lineSpace = GetLineSpace_ByFontSizeBySet(fontsize);
                            lineSpaceOrigin = fontsize + 1;
                            rowNum = (int)Math.Floor(usedHeight / lineSpace);
                            columnNum = (int)Math.Floor(cell_width / (fontsize + fontSpace));
                        }
                            //以lineSpaceOrigin计算行数已足够时，只缩小行距
                        else if (lineSpace >= lineSpaceOrigin)
                        {
                            lineSpace -= 1;
                            rowNum = (int)Math.Floor(usedHeight / lineSpace);
                        }
                        sumrow = 0;
                        foreach (Run run in nodecollection)
                        {
                            String str = run.GetText();
                            double column = this.GetTextShowLength(str);
                            int c_num = (int)Math.Round(column, MidpointRounding.AwayFromZero);
                            int r_num = c_num < columnNum ? 1 : c_num / columnNum;
                            if (c_num > columnNum)
                            {
                                if (c_num % columnNum != 0)
                                {
                                    r_num += 1;
                                }
                            }
                            sumrow += r_num;
                            if (r_num > 1)
                            {
                                run.ParentParagraph.ParagraphFormat.Alignment = multitextalign;
                            }
                        }
                    }
                    // The final size and spacing are written to every run and its paragraph only
                    // when one of them changed.
                    if (fontsize != NowTemplate.FontSize || lineSpace != lineSpaceOrigin1)
                    {
                        foreach (Run run in nodecollection)
                        {
                            run.Font.Size = fontsize;
                            run.ParentParagraph.ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                            run.ParentParagraph.ParagraphFormat.LineSpacing = lineSpace;
                        }
                    }
                }

                #endregion

            }

            #endregion
        }

        /// <summary>
        /// 在标点后紧跟年份的位置插入一个不占宽度的空格，便于换行
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="cell"></param>
        private void AddTheBlank(Document doc, Cell cell)
        {
            // Rebuilds every run of every paragraph in the cell. Runs are cloned and removed, then
            // re-created with the same text, size and font name, splitting after each closing mark
            // that comes right before four digits and inserting a zero-size Arial space there.
            // Formatting other than size and name does not reach the new runs. Example: "x。2001y"
            // becomes "x。", a size-0 " " and "2001y".
            for (int k = 0; k < cell.Paragraphs.Count; k++)
            {
                ArrayList list = new ArrayList();
                foreach (Run r in cell.Paragraphs[k].Runs.ToArray())
                {
                    list.Add(r.Clone(true));
                    cell.Paragraphs[k].RemoveChild(r);
                }
                foreach (Run r in list)
                {
                    string text = r.Text;
                    double fontsize = r.Font.Size;
                    string fontname = r.Font.Name;
                    string preg = @"[!%\)\,\.\:\;\>\?\]\}°―‖’”…‰′″›∶、。〃〉》」』】〕〗〞﹚﹜﹞！＂％＇），．：；？］｀｜｝][0-9]{4}";
                    MatchCollection mc = Regex.Matches(text, preg);
                    if (mc.Count > 0)
                    {
                        string segment = "";
                        string prefix = "";
                        for (int i = 0; i < mc.Count; i++)
                        {
                            string rest = text;
                            if (prefix != "")
                            {
                                rest = text.Substring(prefix.Length, text.Length - prefix.Length);
                            }
                            int index = rest.IndexOf(mc[i].ToString());
                            segment = rest.Substring(0, index + 1);
                            prefix += segment;

                            Run runadd = new Run(doc);
                            runadd.Text = segment;
                            runadd.Font.Size = fontsize;
                            runadd.Font.Name = fontname;
                            cell.Paragraphs[k].AppendChild(runadd);
                            runadd = new Run(doc);
                            runadd.Text = " ";
                            runadd.Font.Size = 0;
                            runadd.Font.Name = "Arial";
                            cell.Paragraphs[k].AppendChild(runadd);
                        }

                        Run lastRun = new Run(doc);
                        lastRun.Text = text.Replace(prefix, "");
                        lastRun.Font.Size = fontsize;
                        lastRun.Font.Name = fontname;
                        cell.Paragraphs[k].AppendChild(lastRun);

                    }
                    else
                    {
                        Run runadd = new Run(doc);
                        runadd.Text = text;
                        runadd.Font.Size = fontsize;
                        runadd.Font.Name = fontname;
                        cell.Paragraphs[k].AppendChild(runadd);
                    }
                }
            }
        }

        /// <summary>
        /// 根据字体取得行间距设置值
        /// </summary>
        /// <param name="fontsize"></param>
        /// <returns></returns>
        private double GetLineSpace_ByFontSize(double fontsize)
        {
            //模板字体大小
            double lineSpace = 12;
            // Font sizes above 9 and below 14 give 15.5, sizes from 14 to 16 give 31, and anything
            // else keeps 12.
            if (fontsize > 9 && fontsize < 14)
            {
                lineSpace = 15.5;
            }
            if (fontsize >= 14 && fontsize <= 16)
            {
                lineSpace = 31;
            }
            return lineSpace;
        }

        private double GetLineSpaceInJianLi_ByFontSize(double fontsize)
        {
            //模板字体大小
            double lineSpace = 12;
            // The steps match GetLineSpace_ByFontSize except that 14 to 16 gives font + 2, e.g. 15
            // gives 17; SetJianLi uses this for the resume.
            if (fontsize > 9 && fontsize < 14)
            {
                lineSpace = 15.5;
            }
            if (fontsize >= 14 && fontsize <= 16)
            {
                lineSpace = fontsize + 2;
            }
            return lineSpace;
        }

        /// <summary>
        /// 根据字体取得行间距设置值
        /// </summary>
        /// <param name="fontsize"></param>
        /// <returns></returns>
        private double GetLineSpace_ByFontSizeBySet(double fontsize)
        {
            //模板字体大小
            double lineSpace = 12;
            // Above 9 points the spacing is font + 2 and otherwise font + 3, e.g. 12 gives 14 and
            // 9 gives 12; the initial 12 is always replaced.
            if (fontsize > 9)
            {
                lineSpace = fontsize + 2;
            }
            else
            {
                lineSpace = fontsize + 3;
            }
            
            return lineSpace;
        }

        /// <summary>
        /// 字体位置判断
        /// </summary>
        private double GetFontPositionValue(double fontSize, double lineSpace)
        {
            // Looks up an offset under the key "fontSize,lineSpace" in
            // Configger.fontLocationConfig; both numbers are formatted under the current culture,
            // e.g. "12,14". Without an entry the gap lineSpace - fontSize decides: below 1.5 gives
            // -0.3, above 2.5 gives 0.3, and 1.5 to 2.5 gives 0.
            double countValue = 0;
            Dictionary<string, string> fontLocationConfig = Configger.fontLocationConfig;
            string measure = fontSize.ToString() + "," + lineSpace;


            if (fontLocationConfig.ContainsKey(measure))
            {
                countValue = Convert.ToDouble(fontLocationConfig[measure]);
            }
            else
            {
                double newValue = lineSpace - fontSize;
                if (newValue < 1.5)
                {
                    countValue = -0.3;
                }
                if (newValue > 2.5)
                {
                    countValue = 0.3;
                }
            }


            return countValue;
        }

        /// <summary>
        /// 判断当前Cell在模板字号下一行能否放下该值
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="name"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        private bool IsFontSizeFit(Cell cell, string name, string val, RMBTemplate NowTemplate)
        {
            // The text fits when its width, truncated to a whole number, is at most floor(width /
            // (template size + 0.5)). E.g. 96 points at 12 pt give 7 columns, and a width of 7.5
            // still fits because it is truncated to 7.
            bool isFit = false;
            double length = this.GetTextShowLength(val);
            RMBTemplateConfig fc = NowTemplate.GetConfigByAttName(name);
            double paddwidth_left = fc.LeftPadding;
            double paddwidth_right = fc.RightPadding;
            double cell_width = cell.CellFormat.Width - paddwidth_left - paddwidth_right;

            int columnNum = (int)Math.Floor(cell_width / (NowTemplate.FontSize + 0.5));

            isFit = columnNum >= (int)length;

            return isFit;

        }

        public void XueLiXueWei(Document doc, Cell cellOne, Cell cellTwo, string name, string textOne, string textTwo, string textAll, RMBTemplate NowTemplate)
        {
            // Each part is tested at the template font in its own cell. Only when both fit on one
            // line are the cells merged and textAll written at double height; otherwise each part
            // goes into its own cell under the same config name.
            bool isFitOne = IsFontSizeFit(cellOne, name, textOne, NowTemplate);
            bool isFitTwo = IsFontSizeFit(cellTwo, name, textTwo, NowTemplate);
            if (isFitOne )
            {
                if (isFitTwo)
                {
                    cellOne.CellFormat.VerticalMerge = CellMerge.First;
                    cellTwo.CellFormat.VerticalMerge = CellMerge.Previous;

                    //合并后按双倍高度写入
                    isDoubleSize = true;
                    CellFormat(doc, cellOne, name, textAll, true, NowTemplate);
                    return;
                }
            }

            //两个值不能同时放下时，分别写进各自的单元格
            isDoubleSize = false;
            
            CellFormat(doc, cellOne, name, textOne, true, NowTemplate);
            
            CellFormat(doc, cellTwo, name, textTwo, true, NowTemplate);
        }
        #endregion
    }
}
