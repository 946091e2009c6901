/*
 * Builds a Word document with Aspose.Words: CreatRmbOfWordDocument loads the template and its
 * field config, calls FillWordData once per person, and joins the per-person documents collected
 * in the shared ConfigInfo.PersonDoc list; CreatRmBofWord saves the result. FillWordData clones
 * the cached template and writes each field into fixed cells of its second and third tables
 * through CellFormat, SetZhiWu, XueLiXueWei, SetJianLi and SetJiaTingChengYuan, and ends with a
 * mail merge. The fitting code measures text with GetTextShowLength, then lowers font size or
 * exact line spacing, or resizes rows, until the estimated lines fit. The isDoubleSize flag passes
 * from a caller to the next CellFormat call, which clears it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Aspose.Words;
using System.IO;
using log4net;
using System.Collections;
using Aspose.Words.Drawing;
using Aspose.Words.Tables;
using Aspose.Words.Fields;
using SolraDex.Report.WordReport;
using System.Windows.Forms;
using System.Drawing;
using CYRIVEX.WordReport;
using System.Text.RegularExpressions;
using CYRIVEX;
namespace SolraDex.Report.WordReport
{
    /// <summary>
    /// Holds the list of people to print and two flags that carry state between the fitting methods
    /// while one person is filled.
    /// </summary>
    public class ReportRmb
    {

        /// <summary>
        /// Stores the list as given; CreatRmbOfWordDocument casts every element to CYRIVEX.Person,
        /// so the list must hold only Person objects.
        /// </summary>
        public ReportRmb(ArrayList p)
        {
            this.RmbPersonList = p;
        }

        /// <summary>
        /// Leaves RmbPersonList null, in which case CreatRmbOfWordDocument fills the template once
        /// with a new, empty Person.
        /// </summary>
        public ReportRmb()
        {

        }


        /// <summary>
        /// People to print, in output order; null means one blank form.
        /// </summary>
        private ArrayList _rmbPersonList = null;

        public ArrayList RmbPersonList
        {
            get { return _rmbPersonList; }
            set { _rmbPersonList = value; }
        }

        /// <summary>
        /// When true, the next CellFormat call measures against twice its row's height (a cell
        /// merged over two rows) and leaves the row height alone. CellFormat clears it at the end
        /// of every call, so it must be set immediately before the call it is meant for.
        /// </summary>
        private bool isDoubleSize = false;

        /// <summary>
        /// Written only inside DealSpecialField's branch for a six-unit party-joining date, so
        /// outside that branch it keeps the value from an earlier call. When false, CellFormat
        /// allows that date a single line.
        /// </summary>
        private bool isMatchForRuDangShiJian = true;
        /// <summary>
        /// Builds the combined document and saves it as a GUID-named .doc in a Temporary folder
        /// beside the executing assembly, returning that full path. Aspose picks the save format
        /// from the .doc extension.
        /// </summary>
        public string CreatRmBofWord(string templateClass)
        {
            string path = "";
            try
            {
                string CurGUID = Guid.NewGuid().ToString();

                string dirPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + Path.DirectorySeparatorChar;
                // The name is a fresh GUID, so each call writes a new file; the delete only runs
                // if a file of that name is already there. The subfolder is joined with a literal
                // backslash.
                path = Path.Combine(dirPath, @"Temporary\" + CurGUID + ".doc");
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                // Any exception from building or saving reaches the catch below and is rethrown to
                // the caller, so no path is returned in that case.
                Document outDoc = this.CreatRmbOfWordDocument(templateClass);
                outDoc.Save(path);

            }

            catch (Exception ex)
            {
                throw ex;
            }
            return path;
        }

        /// <summary>
        /// 创建rmbOfWord对象源文件
        /// </summary>
        /// <returns></returns>
        public Document CreatRmbOfWordDocument(string templateClass)
        {
            try
            {
                String exepath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + Path.DirectorySeparatorChar;
                // Resolves the template for the requested class, then loads its field
                // configuration under the template file name with every ".doc" occurrence removed
                // (for example "A4.doc" gives "A4"), and attaches that list to the template before
                // any GetConfigByAttName lookup made while filling.
                CYRIVEX.WordReport.RMBTemplate NowTemplate = CYRIVEX.PrintRmb.GetTemplate(templateClass);
                ArrayList aList = CYRIVEX.WordReport.RMBTemplateConfig.GetTemplateConfig(NowTemplate.FileName.Replace(".doc", ""));
                NowTemplate.Config = aList;
                // An empty configuration stops the build: the user is alerted with the template
                // name and the same message is thrown, so no document is produced.
                if (aList.Count == 0)
                {
                    string strerr = "当前输出模板" + NowTemplate.Name + "缺少config配置文件";
                    CYRIVEX.UserInterface.Alert(strerr);
                    throw new Exception(strerr);
                }

                // PersonDoc is a shared list that FillWordData appends to; clearing it first keeps
                // documents from an earlier build out of this one.
                CYRIVEX.ConfigInfo.PersonDoc.Clear();

                #region 创建每个人的doc
                string templateWordPath = "";
                templateWordPath = Path.Combine(exepath, NowTemplate.FilePath);
                templateWordPath = Path.Combine(templateWordPath, NowTemplate.FileName);
                // With a list, one cloned document is produced per person in list order; with a
                // null list, one blank form is produced. A non-null but empty list produces none,
                // and reading PersonDoc[0] below then fails, so callers must supply at least one
                // person.
                if (RmbPersonList != null)
                {
                    foreach (CYRIVEX.Person p in RmbPersonList)
                    {
                        FillWordData(templateWordPath, p, NowTemplate);
                    }
                }
                else
                {
                    FillWordData(templateWordPath, new CYRIVEX.Person(), NowTemplate);
                }

                #endregion



                #region 将每个人的Doc连接在一起
                // The first person's document becomes the output and each later one is appended in
                // order with its source formatting, so each keeps its own sections and margins.
                // Example: three people give indexes 0, 1 and 2; the loop appends 1 and then 2
                // onto 0.
                Document outDoc = (Document)CYRIVEX.ConfigInfo.PersonDoc[0];
                for (int i = 1; i <= CYRIVEX.ConfigInfo.PersonDoc.Count - 1; i++)
                {
                    Document appDoc = (Document)CYRIVEX.ConfigInfo.PersonDoc[i];
                    outDoc.AppendDocument(appDoc, ImportFormatMode.KeepSourceFormatting);
                }
                #endregion
                return outDoc;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fills one person's copy of the template and appends it to ConfigInfo.PersonDoc. Order
        /// matters: row heights changed by SetZhiWu are read later by SetJianLi, and the mail merge
        /// in SetJiaTingChengYuan runs after every cell has been written.
        /// </summary>
        public void FillWordData(string templatePath, CYRIVEX.Person p, CYRIVEX.WordReport.RMBTemplate NowTemplate)
        {
            // Starts each person with the flag off so a value left from an earlier person cannot
            // double the first cell's height.
            isDoubleSize = false;

            // The template is looked up in ConfigInfo.DocTemplate by its full path, so it must
            // have been loaded there beforehand; only the clone is edited, leaving the cached
            // template unchanged for the next person.
            Document doc = (Document)CYRIVEX.ConfigInfo.DocTemplate[templatePath];
            Document ndoc = doc.Clone();

            #region 循环每一个table块
            // Child indexes are zero-based over all tables in the document, nested ones included,
            // so tb1 is the second table and tb2 the third; the first table is not touched here.
            // Every row and cell index below assumes this template layout.
            Aspose.Words.Tables.Table tb1 = (Aspose.Words.Tables.Table)(ndoc.GetChild(NodeType.Table, 1, true));
            Aspose.Words.Tables.Table tb2 = (Aspose.Words.Tables.Table)(ndoc.GetChild(NodeType.Table, 2, true));

            // The first two sections take the first-page and second-page top and left margins, so
            // the template needs at least two sections. The configured values are strings parsed
            // with double.Parse under the current culture before ConvertUtil.MillimeterToPoint is
            // applied.
            ndoc.Sections[0].PageSetup.TopMargin = ConvertUtil.MillimeterToPoint(double.Parse(NowTemplate.User_FirstPageTop));
            ndoc.Sections[0].PageSetup.LeftMargin = ConvertUtil.MillimeterToPoint(double.Parse(NowTemplate.User_FirstPageLeft));
            ndoc.Sections[1].PageSetup.TopMargin = ConvertUtil.MillimeterToPoint(double.Parse(NowTemplate.User_SecondPageTop));
            ndoc.Sections[1].PageSetup.LeftMargin = ConvertUtil.MillimeterToPoint(double.Parse(NowTemplate.User_SecondPageLeft));

            //基本信息--------------------------------------
            //姓名
            CellFormat(ndoc, tb1.Rows[0].Cells[1], "XingMing_Output", p.XingMing_Output, true, NowTemplate);
            //性别
            CellFormat(ndoc, tb1.Rows[0].Cells[3], "XingBie", p.XingBie, true, NowTemplate);
            //出生年月
            CellFormat(ndoc, tb1.Rows[0].Cells[5], "ChuShengNianYue_Output", p.ChuShengNianYue_Output, true, NowTemplate);

            //民族
            CellFormat(ndoc, tb1.Rows[1].Cells[1], "MinZu", p.MinZu, true, NowTemplate);

            //籍贯
            CellFormat(ndoc, tb1.Rows[1].Cells[3], "JiGuan", p.JiGuan, true, NowTemplate);
            //出生地
            CellFormat(ndoc, tb1.Rows[1].Cells[5], "ChuShengDi", p.ChuShengDi, true, NowTemplate);
            //入党时间
            CellFormat(ndoc, tb1.Rows[2].Cells[1], "RuDangShiJian_Output", p.RuDangShiJian_Output, true, NowTemplate);
            //参加工作时间
            CellFormat(ndoc, tb1.Rows[2].Cells[3], "CanJiaGongZuoShiJian_Output", p.CanJiaGongZuoShiJian_Output, true, NowTemplate);
            //健康 
            CellFormat(ndoc, tb1.Rows[2].Cells[5], "JianKangZhuangKuang", p.JianKangZhuangKuang, true, NowTemplate);
            //专业技术职务
            CellFormat(ndoc, tb1.Rows[3].Cells[1], "ZhuanYeJiShuZhiWu", p.ZhuanYeJiShuZhiWu, true, NowTemplate);
            //熟悉专业有何专长
            CellFormat(ndoc, tb1.Rows[3].Cells[3], "ShuXiZhuanYeYouHeZhuanChang", p.ShuXiZhuanYeYouHeZhuanChang, true, NowTemplate);


            //奖惩情况

            CellFormat(ndoc, tb2.Rows[0].Cells[1], "JiangChengQingKuang", p.JiangChengQingKuang, true, NowTemplate);

            //年度考核结果
            CellFormat(ndoc, tb2.Rows[1].Cells[1], "NianDuKaoHeJieGuo", p.NianDuKaoHeJieGuo, true, NowTemplate);

            //任免理由
            CellFormat(ndoc, tb2.Rows[2].Cells[1], "RenMianLiYou", p.RenMianLiYou, true, NowTemplate);

            //相关的table需要添加空行
            AddTheBlank(ndoc, tb2.Rows[0].Cells[1]);
            // AddTheBlank runs on the rewards cell and the annual-review cell only after
            // CellFormat has written them, because it rebuilds the runs CellFormat created,
            // splitting them where punctuation is followed by four digits and inserting a
            // zero-size space there.
            AddTheBlank(ndoc, tb2.Rows[1].Cells[1]);

            //照片

            InsertPic(ndoc, tb1.Rows[0].Cells[6], p.ZhaoPianLuJing, NowTemplate);

            //职务情况
            //现任
            CellFormat(ndoc, tb1.Rows[8].Cells[1], "XianRenZhiWu", p.XianRenZhiWu, false, NowTemplate);
            //拟任
            CellFormat(ndoc, tb1.Rows[9].Cells[1], "NiRenZhiWu", p.NiRenZhiWu, false, NowTemplate);
            //拟免
            CellFormat(ndoc, tb1.Rows[10].Cells[1], "NiMianZhiWu", p.NiMianZhiWu, false, NowTemplate);
            // Records the heights of rows 8 to 11 after CellFormat has written the three post
            // cells without auto-fitting (autoModify false), so SetZhiWu receives each row's
            // height as it stood before its own resizing.
            double[] rowHeight = new double[4];
            for (int j = 8; j < 12; j++)
            {
                rowHeight[j - 8] = tb1.Rows[j].RowFormat.Height;
            }
            double heightAdd = 0;
            // Each SetZhiWu call returns how much its row's height changed, and the sum is taken
            // off row 11, the résumé row, to keep the table height the same. Example: changes of
            // 14, 0 and 0 points lower row 11 by 14, which SetJianLi then sees as less room.
            heightAdd = heightAdd + SetZhiWu(ndoc, tb1.Rows[8].Cells[1], p.XianRenZhiWu, rowHeight[0], NowTemplate, "XianRenZhiWu");
            heightAdd = heightAdd + SetZhiWu(ndoc, tb1.Rows[9].Cells[1], p.NiRenZhiWu, rowHeight[1], NowTemplate, "NiRenZhiWu");
            heightAdd = heightAdd + SetZhiWu(ndoc, tb1.Rows[10].Cells[1], p.NiMianZhiWu, rowHeight[2], NowTemplate, "NiMianZhiWu");
            tb1.Rows[11].RowFormat.Height = tb1.Rows[11].RowFormat.Height - heightAdd;
            //全日制教育
            string textOne = p.QuanRiZhiJiaoYu_XueLi;
            string textTwo = p.QuanRiZhiJiaoYu_XueWei;

            // When the combined output equals the education level alone or the degree alone, rows
            // 4 and 5 of column 2 are merged vertically and filled once with the combined text;
            // isDoubleSize is set just before CellFormat so that call measures against twice the
            // row height.
            if (textOne == p.QuanRiZhiJiaoYu_XueLiXueWei_Output || textTwo == p.QuanRiZhiJiaoYu_XueLiXueWei_Output)
            {
                tb1.Rows[4].Cells[2].CellFormat.VerticalMerge = CellMerge.First;
                tb1.Rows[5].Cells[2].CellFormat.VerticalMerge = CellMerge.Previous;
                this.isDoubleSize = true;

                CellFormat(ndoc, tb1.Rows[4].Cells[2], "QuanRiZhiJiaoYu_XueLiXueWei_Output", p.QuanRiZhiJiaoYu_XueLiXueWei_Output, true, NowTemplate);
            }
            else
            {
                // Otherwise XueLiXueWei chooses between a merged cell and separate level and
                // degree lines, depending on whether each part fits on one line.
                XueLiXueWei(ndoc, tb1.Rows[4].Cells[2], tb1.Rows[5].Cells[2], "QuanRiZhiJiaoYu_XueLiXueWei_Output", p.QuanRiZhiJiaoYu_XueLi, p.QuanRiZhiJiaoYu_XueWei, p.QuanRiZhiJiaoYu_XueLiXueWei_Output, NowTemplate);
            }


            //全日制教育毕业院校系
            textOne = p.QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi;
            textTwo = p.QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi;
            // Same choice for the graduating-school column (column 4), comparing the per-part
            // school texts with the combined school output.
            if (textOne == p.QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output || textTwo == p.QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output)
            {
                tb1.Rows[4].Cells[4].CellFormat.VerticalMerge = CellMerge.First;
                tb1.Rows[5].Cells[4].CellFormat.VerticalMerge = CellMerge.Previous;
                this.isDoubleSize = true;
                CellFormat(ndoc, tb1.Rows[4].Cells[4], "QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output", p.QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output, true, NowTemplate);
            }
            else
            {
                XueLiXueWei(ndoc, tb1.Rows[4].Cells[4], tb1.Rows[5].Cells[4], "QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output", textOne, textTwo, p.QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output, NowTemplate);
            }


            //在职教育
            textOne = p.ZaiZhiJiaoYu_XueLi;
            textTwo = p.ZaiZhiJiaoYu_XueWei;


            // In-service education uses rows 6 and 7 with the same merge-or-split rule, first for
            // the level/degree column and then for the school column.
            if (textOne == p.ZaiZhiZhiJiaoYu_XueLiXueWei_Output || textTwo == p.ZaiZhiZhiJiaoYu_XueLiXueWei_Output)
            {
                tb1.Rows[6].Cells[2].CellFormat.VerticalMerge = CellMerge.First;
                tb1.Rows[7].Cells[2].CellFormat.VerticalMerge = CellMerge.Previous;

                this.isDoubleSize = true;

                CellFormat(ndoc, tb1.Rows[6].Cells[2], "ZaiZhiZhiJiaoYu_XueLiXueWei_Output", p.ZaiZhiZhiJiaoYu_XueLiXueWei_Output, true, NowTemplate);
            }
            else
            {
                XueLiXueWei(ndoc, tb1.Rows[6].Cells[2], tb1.Rows[7].Cells[2], "ZaiZhiZhiJiaoYu_XueLiXueWei_Output", p.ZaiZhiJiaoYu_XueLi, p.ZaiZhiJiaoYu_XueWei, p.ZaiZhiZhiJiaoYu_XueLiXueWei_Output, NowTemplate);
            }

            //在职教育毕业院校系
            textOne = p.ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi;
            textTwo = p.ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi;
            if (textOne == p.ZaiZhiJiaoYu_BiYeYuanXiaoXi_Output || textTwo == p.ZaiZhiJiaoYu_BiYeYuanXiaoXi_Output)
            {
                tb1.Rows[6].Cells[4].CellFormat.VerticalMerge = CellMerge.First;
                tb1.Rows[7].Cells[4].CellFormat.VerticalMerge = CellMerge.Previous;
                this.isDoubleSize = true;
                CellFormat(ndoc, tb1.Rows[6].Cells[4], "ZaiZhiJiaoYu_BiYeYuanXiaoXi_Output", p.ZaiZhiJiaoYu_BiYeYuanXiaoXi_Output, true, NowTemplate);
            }
            else
            {
                XueLiXueWei(ndoc, tb1.Rows[6].Cells[4], tb1.Rows[7].Cells[4], "ZaiZhiJiaoYu_BiYeYuanXiaoXi_Output", p.ZaiZhiJiaoYu_XueLi_BiYeYuanXiaoXi, p.ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi, p.ZaiZhiJiaoYu_BiYeYuanXiaoXi_Output, NowTemplate);
            }


            //简历部分设置

            SetJianLi(ndoc, tb1, p, NowTemplate);



            #endregion


            //设置家庭成员
            SetJiaTingChengYuan(ndoc, tb2, p, NowTemplate);

            // The finished clone is kept in the shared list; CreatRmbOfWordDocument later joins
            // the list in the order people were filled.
            CYRIVEX.ConfigInfo.PersonDoc.Add(ndoc);
        }

        /// <summary>
        /// Puts the photo, or a placeholder text, into the first paragraph of the photo cell. A
        /// file is inserted only when the path is non-empty and File.Exists finds it; File.Exists
        /// returns false for null, so a null path also gets the placeholder.
        /// </summary>
        private void InsertPic(Aspose.Words.Document doc, Aspose.Words.Tables.Cell cell, string imageFilePath, CYRIVEX.WordReport.RMBTemplate NowRMBTemplate)
        {

            DocumentBuilder docBuilder = new DocumentBuilder(doc);
            //移动到那个单元格的那一行，建立插入的坐标
            docBuilder.MoveTo(cell.Paragraphs[0]);

            if (imageFilePath != "" && System.IO.File.Exists(imageFilePath))//如果照片存在的话
            {
                //取得该单元格的宽度
                double cellWidth = cell.CellFormat.Width;

                // The photo spans the first four rows of the table, so the image height is the sum
                // of their heights and its width is the cell width. Example: rows of 30, 30, 28
                // and 32 points give a 120-point image, or 117.5 for the A4_DangAn template class.
                Aspose.Words.Tables.Table t = cell.ParentRow.ParentTable;
                //取得该单元格所在行的高度
                double rowHeight = t.Rows[0].RowFormat.Height + t.Rows[1].RowFormat.Height + t.Rows[2].RowFormat.Height + t.Rows[3].RowFormat.Height;
                try
                {
                    if (NowRMBTemplate.Class == "A4_DangAn")
                    {
                        docBuilder.InsertImage(imageFilePath, cellWidth, rowHeight - 2.5);
                    }
                    else
                    {
                        docBuilder.InsertImage(imageFilePath, cellWidth, rowHeight);
                    }
                }
                catch (Exception ex)
                {
                    // An image that cannot be inserted is logged at debug level with its path and
                    // message and otherwise skipped, leaving the cell without a photo.
                    ConfigInfo.log.Debug(imageFilePath + "照片报错");
                    ConfigInfo.log.Debug(ex.Message);
                }
            }
            else
            {
                //如果不存在，就加入这样子的组合（照 片） 就加入这个字符
                Run picRun = new Run(doc);
                picRun.Text = "照  片";
                // These two lines change the font of the paragraph's style object rather than of
                // this paragraph alone, so every paragraph using that style in this person's
                // document takes the template font and size.
                cell.Paragraphs[0].ParagraphFormat.Style.Font.Name = NowRMBTemplate.FontName;
                cell.Paragraphs[0].ParagraphFormat.Style.Font.Size = NowRMBTemplate.FontSize;
                cell.Paragraphs[0].ParagraphFormat.Alignment = ParagraphAlignment.Center;
                cell.Paragraphs[0].Runs.Add(picRun);

            }
        }



        /// <summary>
        /// Fits one post text into its cell by estimating lines with GetInFactColumnNum, shrinking
        /// the font in 0.5-point steps toward 9 and growing the row when needed. It sets the row
        /// height and returns the change from originHeight, which FillWordData subtracts from the
        /// résumé row. With no runs in the first paragraph it leaves the height at originHeight and
        /// returns 0.
        /// </summary>
        private double SetZhiWu(Document doc, Cell cell, string zhiWu, double originHeight, CYRIVEX.WordReport.RMBTemplate NowTemplate, string name)
        {
            CYRIVEX.WordReport.RMBTemplateConfig c = NowTemplate.GetConfigByAttName(name);
            double bottomPadding = c.BottomPadding;
            // usedHeight is the text area above the reserved bottom padding; the final row height
            // is always usedHeight plus that padding.
            double usedHeight = originHeight - bottomPadding;
            if (cell.Paragraphs[0].Runs.Count > 0)
            {
                double fontsize = NowTemplate.FontSize;
                double lineSpacing = fontsize + 1;
                double setlineSpacing = lineSpacing;
                double addHeight = fontsize + 2;
                Run r = cell.Paragraphs[0].Runs[0];
                double cellRowHeight = cell.ParentRow.RowFormat.Height;
                double cellWidth = cell.CellFormat.Width;
                double LeftPadding = c.LeftPadding;
                double RightPadding = c.RightPadding;
                cellWidth = cellWidth - LeftPadding - RightPadding;
                // Columns per line allow fontsize + 0.1 points per unit and lines per row allow
                // fontsize + 1. Example: 200 points of text width at 12 points gives
                // floor(200/12.1) = 16 columns, and a 30-point row gives floor(30/13) = 2 lines.
                int minColumnNum = (int)Math.Floor(cellWidth / (fontsize + 0.1));
                int minRowNum = (int)Math.Floor(cellRowHeight / lineSpacing);

                int needRow = 1;
                //获取实际所占的列数（包含空行）
                int textLengthInFact = (int)Math.Round(GetInFactColumnNum(zhiWu, cellWidth, fontsize), MidpointRounding.AwayFromZero);
                //是否自动增加cell的高度
                bool isReduceFontSize = false;
                // needRow is the ceiling of width over columns. Example: 20 units over 16 columns
                // gives 1 plus 1 for the remainder, so 2 lines; text no wider than one line stays
                // at 1.
                if (textLengthInFact > minColumnNum)
                {
                    needRow = textLengthInFact / minColumnNum;
                    if (textLengthInFact % minColumnNum != 0)
                        needRow++;

                }

                // Two needed lines in a row that holds a different number: the font shrinks 0.5 at
                // a time, recomputing columns and lines (lines now from usedHeight), and the first
                // size whose lines fit is applied with exact spacing of size + 1. If none fits,
                // the run keeps its size while fontsize ends below 9.5.
                if (minRowNum != needRow && needRow == 2)
                {
                    while (fontsize >= 9.5)
                    {
                        fontsize = fontsize - 0.5;

                        lineSpacing = fontsize + 1;
                        setlineSpacing = lineSpacing;
                        minColumnNum = (int)Math.Floor(cellWidth / (fontsize + 0.1));
                        minRowNum = (int)Math.Floor(usedHeight / setlineSpacing);
                        needRow = 1;
                        textLengthInFact = (int)Math.Round(GetInFactColumnNum(zhiWu, cellWidth, fontsize), MidpointRounding.AwayFromZero);
                        if (textLengthInFact > minColumnNum)
                        {
                            needRow = textLengthInFact / minColumnNum;

                            if (textLengthInFact % minColumnNum != 0)
                                needRow++;
                        }
                        if (!(needRow > minRowNum))
                        {

                            r.Font.Size = fontsize;
                            r.ParentParagraph.ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                            r.ParentParagraph.ParagraphFormat.LineSpacing = lineSpacing;

                            break;
                        }
                    }


                }

                // These checks use needRow and minRowNum as left by the step above. Three lines:
                // the row grows by fontsize + 2 and the paragraph gets exact spacing of fontsize +
                // 1, keeping the size. More than three: the row grows by the same amount and the
                // font is shrunk as above against the taller area.
                if (minRowNum != needRow && needRow == 3)
                {
                    usedHeight = originHeight + addHeight;
                    r.ParentParagraph.ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                    r.ParentParagraph.ParagraphFormat.LineSpacing = setlineSpacing;

                }
                else
                {
                    if (minRowNum != needRow && needRow > 3)
                    {
                        usedHeight = originHeight + addHeight;
                        while (fontsize >= 9.5)
                        {
                            fontsize = fontsize - 0.5;
                            lineSpacing = fontsize + 1;
                            setlineSpacing = lineSpacing;
                            minColumnNum = (int)Math.Floor(cellWidth / (fontsize + 0.1));
                            minRowNum = (int)Math.Floor(usedHeight / setlineSpacing);
                            needRow = 1;
                            textLengthInFact = (int)Math.Round(GetInFactColumnNum(zhiWu, cellWidth, fontsize), MidpointRounding.AwayFromZero);
                            if (textLengthInFact > minColumnNum)
                            {
                                needRow = textLengthInFact / minColumnNum;

                                if (textLengthInFact % minColumnNum != 0)
                                    needRow++;
                            }
                            if (!(needRow > minRowNum))
                            {

                                r.Font.Size = fontsize;
                                r.ParentParagraph.ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                                r.ParentParagraph.ParagraphFormat.LineSpacing = lineSpacing;

                                break;
                            }
                        }



                    }
                }
                // Still no fit after going below 9.5: two extra line heights are allowed, the size
                // restarts from the template, and capacity is tested at a fixed 9-point font with
                // 10-point lines and 9.1-point columns. Example: originHeight 30 and addHeight 14
                // give 58, so 5 lines; 200 points give 21 columns, 105 units; wider text forces 9
                // points.
                if (fontsize < 9.5 && needRow > minRowNum)
                {

                    usedHeight = originHeight + addHeight * 2;
                    fontsize = NowTemplate.FontSize;
                    int tempMinRowNum = (int)Math.Floor(usedHeight / 10.0);
                    int tempMinColumnNum = (int)Math.Floor(cellWidth / 9.1);
                    int rowToColumnNum = tempMinRowNum * tempMinColumnNum;
                    if (rowToColumnNum < textLengthInFact)
                    {
                        fontsize = 9;
                        isReduceFontSize = true;

                        needRow = 1;

                        textLengthInFact = (int)Math.Round(GetInFactColumnNum(zhiWu, cellWidth, fontsize), MidpointRounding.AwayFromZero);

                        if (textLengthInFact > tempMinColumnNum)
                        {
                            needRow = textLengthInFact / tempMinColumnNum;

                            if (textLengthInFact % tempMinColumnNum != 0)
                                needRow++;
                        }
                    }
                    // When 9 points was not forced, the shrinking loop runs again from the
                    // template size against the larger allowance; with fontsize already 9 it does
                    // not run.
                    while (fontsize >= 9.5)
                    {
                        fontsize = fontsize - 0.5;
                        lineSpacing = fontsize + 1;
                        setlineSpacing = lineSpacing;
                        minColumnNum = (int)Math.Floor(cellWidth / (fontsize + 0.1));
                        minRowNum = (int)Math.Floor(usedHeight / setlineSpacing);
                        needRow = 1;
                        textLengthInFact = (int)Math.Round(GetInFactColumnNum(zhiWu, cellWidth, fontsize), MidpointRounding.AwayFromZero);
                        if (textLengthInFact > minColumnNum)
                        {
                            needRow = textLengthInFact / minColumnNum;

                            if (textLengthInFact % minColumnNum != 0)
                                needRow++;
                        }
                        if (!(needRow > minRowNum))
                        {

                            r.Font.Size = fontsize;
                            r.ParentParagraph.ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                            r.ParentParagraph.ParagraphFormat.LineSpacing = setlineSpacing;
                            break;
                        }
                    }


                    // With the forced 9-point font the run gets exact spacing of 10 and the row
                    // grows only as far as needed: needRow lines of 11 points, never below
                    // originHeight. Example: 6 lines need 66 points.
                    if (isReduceFontSize)
                    {
                        r.Font.Size = fontsize;
                        r.ParentParagraph.ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                        r.ParentParagraph.ParagraphFormat.LineSpacing = fontsize + 1;
                        double needHeight = needRow * (fontsize + 2);
                        usedHeight = needHeight < originHeight ? originHeight : needHeight;


                    }

                }
                // A grown row is trimmed to its text lines (fontsize + 1 each) plus fontsize
                // divided by the line count. Example: 3 lines at 11 points give 36 + 3.67 = 39.67.
                if (usedHeight > originHeight)
                {
                    double textHeight = needRow * (fontsize + 1);
                    double halfSpace = fontsize / needRow;
                    double remain = usedHeight - textHeight;
                    if (remain > 0)
                    {
                        usedHeight = textHeight + halfSpace;
                    }
                }

            }
            // The returned value is the final height less originHeight; it is 0 when nothing
            // changed, because usedHeight started as originHeight minus the padding.
            cell.ParentRow.RowFormat.Height = usedHeight + bottomPadding;
            return usedHeight - originHeight + bottomPadding;
        }

        /// <summary>
        /// 根据实际文字猜测实际占位字符串
        /// </summary>
        /// <param name="text"></param>
        /// <param name="cellWidth"></param>
        /// <param name="fontsize"></param>
        /// <returns></returns>
        private double GetInFactColumnNum(string text, double cellWidth, double fontsize)
        {
            //所有左边开头要空一格的
            string preStr = @"[\(\[\{£¥·‘“〈《「『【〔〖〝﹙﹛﹝＄（．［｛￡￥]+";
            //所有的右边开头空一格的
            string nextStr = @"[!%\),\.:;>\?\]\}¢¨°·ˇˉ―‖’”…‰′″›℃∶、。〃〉》」』】〕〗〞︶︺︾﹀﹄﹚﹜﹞！＂％＇），\．：；？］｀｜｝～￠]+";

            //全角字符占2个单位，半角字符占1个单位
            int columnNum = (int)Math.Floor(cellWidth / (fontsize + 0.1));
            // Estimates the width, in GetTextShowLength units, that text takes once wrapped at
            // columnNum per line, counting the gaps that wrapping leaves. First pass: when a line
            // would end half a unit short and the next character is a one-unit character, a '$'
            // (half a unit) is added so that character starts the next line. Example: columnNum
            // 10, 9.5 units written, then a one-unit character: '$' brings the line to 10.
            char[] arrayVal_char = text.ToCharArray();
            string paddedText = "";
            for (int i = 0; i < arrayVal_char.Length; i++)
            {
                paddedText = paddedText + arrayVal_char[i];
                double showLength = GetTextShowLength(paddedText);
                if (i != arrayVal_char.Length - 1)
                {
                    if (((showLength + 0.5) % columnNum) == 0 && GetTextShowLength(arrayVal_char[i + 1].ToString()) == 1)
                    {
                        paddedText += "$";
                    }
                }
            }
            // The second pass works on the padded text and restarts from the beginning after every
            // insertion. Each inserted "$$" adds exactly one unit, standing for space left at a
            // line end.
            char[] arrayVal_splitChar = paddedText.ToCharArray();
            string str_target_column = "";
            for (int i = 0; i < arrayVal_splitChar.Length; i++)
            {
                str_target_column = str_target_column + arrayVal_splitChar[i];
                double showLength = GetTextShowLength(str_target_column);
                string firstStr = str_target_column.TrimEnd('$');
                // At a full line whose last real character (trailing '$' ignored) is opening
                // punctuation such as a left bracket or quote, "$$" is put before that character
                // so it moves to the next line instead of ending this one.
                if (showLength % columnNum == 0 && Regex.IsMatch(firstStr.Substring(firstStr.Length - 1, 1), preStr))
                {
                    str_target_column = str_target_column.Substring(0, firstStr.Length - 1) + "$$" + str_target_column.Substring(firstStr.Length - 1, str_target_column.Length - firstStr.Length + 1);
                    //后面的剩下来的字符重新拼接存储
                    for (int k = i + 1; k < arrayVal_splitChar.Length; k++)
                    {
                        str_target_column = str_target_column + arrayVal_splitChar[k];
                    }
                    arrayVal_splitChar = str_target_column.ToCharArray();
                    str_target_column = "";
                    i = -1;
                }
                else
                {
                    int afterIndex = 0;
                    //判断当前字符
                    if (i == arrayVal_splitChar.Length - 1)
                    {
                        afterIndex = i;
                    }
                    else
                    {
                        afterIndex = i + 1;
                    }
                    // At a full line followed by closing punctuation such as a comma or full stop,
                    // "$$" is put before the last character so it moves down together with the
                    // mark. Example: columnNum 10, ten units then a comma: the line becomes nine
                    // units plus "$$", and the tenth character starts the next line.
                    if (showLength % columnNum == 0 && Regex.IsMatch(arrayVal_splitChar[afterIndex].ToString(), nextStr))
                    {
                        str_target_column = str_target_column.Substring(0, str_target_column.Length - 1) + "$$" + str_target_column.Substring(str_target_column.Length - 1, 1);
                        //后面的剩下来的字符重新拼接存储
                        for (int k = i + 1; k < arrayVal_splitChar.Length; k++)
                        {
                            str_target_column = str_target_column + arrayVal_splitChar[k];
                        }
                        arrayVal_splitChar = str_target_column.ToCharArray();
                        str_target_column = "";
                        i = -1;
                    }
                }

            }
            // The result is the padded total width; SetZhiWu rounds it and divides by its column
            // count to get lines. Empty text returns 0.
            return GetTextShowLength(str_target_column);//实际占位
        }


        /// <summary>
        /// Counts the lines one résumé line takes at nowColumnNum columns. Digit runs and Latin
        /// words that would straddle a line end are first pushed to the next line with spaces; text
        /// that still fits one line counts as 1.
        /// </summary>
        private int GetRunRowCount(string text, double nowColumnNum)
        {
            int rowNum = 1;
            text = getIntEndText(text, (int)nowColumnNum);
            text = getZiMuEndText(text, (int)nowColumnNum);
            double textLength = GetTextShowLength(text);

            int charCount = text.Length;

            // Greedy split: characters are added until the piece reaches or passes nowColumnNum,
            // and the piece is closed there, so a one-unit character at 9.5 of 10 stays on the
            // line at 10.5. Pieces are joined with '|', so text that itself contains '|' is also
            // split there.
            if (textLength > nowColumnNum)
            {

                string strarr = "";
                int kk = 0;
                string str = "";
                string strYesNot = "";
                while (kk < charCount)
                {
                    string inserstr = text.Substring(kk, 1);
                    str = str + inserstr;
                    double colLength = GetTextShowLength(str);
                    if (colLength < nowColumnNum)
                    {
                        strYesNot = str;
                    }
                    else
                    {
                        strarr = strarr == "" ? str : strarr + "|" + str;
                        str = "";
                        strYesNot = "";
                    }

                    kk++;
                }
                if (str != "")
                {
                    strarr = strarr == "" ? str : strarr + "|" + str;
                }
                // The line count starts as the number of pieces.
                string[] arrColStr = strarr.Split('|');
                rowNum = arrColStr.Length;
                for (int i = 0; i < arrColStr.Length; i++)
                {
                    if (i + 1 < arrColStr.Length)
                    {
                        string currentStr = arrColStr[i];
                        string nextStr = arrColStr[i + 1];
                        string joinStr = currentStr + nextStr;
                        // For each adjacent pair, looks for a date range cut across the break: the
                        // last 14 characters of one piece and the first 14 of the next (15 when
                        // the pair contains "--"), provided the first piece is longer than that
                        // and the next at least that long.
                        int dateLength = 14;
                        if (joinStr.IndexOf("--") >= 0)
                            dateLength = 15;
                        if (currentStr.Length > dateLength && nextStr.Length >= dateLength)
                        {
                            string currentEnd = currentStr.Substring(currentStr.Length - dateLength);
                            string nextStart = nextStr.Substring(0, dateLength);
                            string dateStr = currentEnd + nextStart;
                            string matchAll = "";
                            // If the joined window holds a year.month to year.month range and the
                            // first piece's tail holds a year from 1600 to 2099, the tail from
                            // that year on is taken to move down; if it no longer fits beside the
                            // last piece's width, one more line is counted. Only the last piece is
                            // compared, whichever pair matched.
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
                                        rowNum = rowNum + 1;
                                }

                            }

                        }
                    }
                }
            }
            return rowNum;
        }
        /// <summary>
        /// Writes the résumé into row 11, column 1 of the second table, one paragraph per line,
        /// then shrinks the font or exact line spacing until the estimated line count fits. Lines
        /// get a hanging indent of indentNum characters. Row 11's height already includes the
        /// SetZhiWu adjustment, so this must run after those calls.
        /// </summary>
        private void SetJianLi(Document doc, Aspose.Words.Tables.Table tb1, CYRIVEX.Person p, CYRIVEX.WordReport.RMBTemplate NowTemplate)
        {
            CYRIVEX.WordReport.RMBTemplateConfig c = NowTemplate.GetConfigByAttName("JianLi");
            double LeftPadding = c.LeftPadding;
            double RightPadding = c.RightPadding;
            double topPadding = c.TopPadding;

            Cell cell = tb1.Rows[11].Cells[1];


            double fontsize = NowTemplate.FontSize;
            double lineSpacing = GetLineSpaceInJianLi_ByFontSize(fontsize);

            double lineSpaceOrigin = fontsize + 1;

            double setlineSpacing = lineSpacing;
            double fontReduceUnit = 0.5;
            // JianLi_IndentCharCount is halved into character widths, each taken as fontsize +
            // 0.5. Example: a count of 22 at 12 points gives 11 × 12.5 = 137.5 points plus the
            // left padding.
            double indentNum = p.JianLi_IndentCharCount / 2.0;
            double leftIndent = indentNum * (fontsize + 0.5) + LeftPadding;
            double rightIndent = RightPadding;
            int runRowNum = 0;
            double cellRowHeight = cell.ParentRow.RowFormat.Height;
            double cellWidth = cell.CellFormat.Width;
            // One and a half font sizes are kept free at the bottom of the row. Example: a
            // 300-point row at 12 points leaves 282 points, and with 15.5-point lines that is
            // floor(282/15.5) = 18 lines.
            double usedHeight = cellRowHeight - 1.5 * fontsize;
            int minRowNum = (int)Math.Floor(usedHeight / setlineSpacing);
            double textWidth = cellWidth - leftIndent - rightIndent;
            int columnNum = (int)Math.Floor(textWidth / (fontsize + 0.5));

            string jianLi = p.JianLi_Output;
            jianLi = jianLi.Replace("\a", "");
            if (jianLi != "")
            {
                // Cell-end marks were removed above; each '\n' line reuses an existing paragraph
                // of the cell or adds a new one once the existing ones run out. Empty text writes
                // nothing and leaves the fitting loop with zero lines.
                string[] arrayJianLi = jianLi.Split('\n');
                for (int yy = 0; yy < arrayJianLi.Length; yy++)
                {
                    if (yy == cell.Paragraphs.Count)
                    {
                        Paragraph p1 = new Paragraph(doc);
                        p1.ParagraphFormat.Alignment = ParagraphAlignment.Left;
                        cell.Paragraphs.Add(p1);
                    }
                    cell.Paragraphs[yy].ParagraphFormat.Alignment = ParagraphAlignment.Left;
                    cell.Paragraphs[yy].ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                    cell.Paragraphs[yy].ParagraphFormat.LineSpacing = lineSpacing;
                    string text = arrayJianLi[yy].Replace("\r", "");
                    // A closing punctuation mark followed by four digits marks a split point: the
                    // text up to and including the mark becomes a run, followed by a zero-size
                    // Arial space, so the line can break before the year. The Arial font later
                    // identifies these spacers.
                    string preg = @"[!%\)\,\.\:\;\>\?\]\}°―‖’”…‰′″›∶、。〃〉》」』】〕〗〞﹚﹜﹞！＂％＇），．：；？］｀｜｝][0-9]{4}";
                    MatchCollection matchs = Regex.Matches(text, preg);
                    if (matchs.Count > 0)
                    {
                        string segment = "";
                        string prefix = "";
                        for (int i = 0; i < matchs.Count; i++)
                        {
                            string rest = text;
                            if (prefix != "")
                            {
                                rest = text.Substring(prefix.Length, text.Length - prefix.Length);
                            }
                            int index = rest.IndexOf(matchs[i].ToString());
                            // Each match is searched again in the text after the part already
                            // split off, so segments are cut in order. Example: "A;1990B" gives
                            // the run "A;", a spacer, then the run "1990B".
                            segment = rest.Substring(0, index + 1);
                            prefix = prefix + segment;
                            Run r1 = new Run(doc);
                            r1.Text = segment;
                            r1.Font.Size = fontsize;
                            r1.Font.Name = NowTemplate.FontName;
                            cell.Paragraphs[yy].AppendChild(r1);

                            r1 = new Run(doc);
                            r1.Text = " ";
                            r1.Font.Size = 0;
                            r1.Font.Name = "Arial";
                            cell.Paragraphs[yy].AppendChild(r1);
                        }
                        Run r2 = new Run(doc);
                        r2.Text = text.Replace(prefix, "");
                        r2.Font.Size = fontsize;
                        r2.Font.Name = NowTemplate.FontName;
                        cell.Paragraphs[yy].AppendChild(r2);
                    }
                    else
                    {
                        Run r1 = new Run(doc);
                        r1.Text = text;
                        r1.Font.Size = fontsize;
                        r1.Font.Name = NowTemplate.FontName;
                        cell.Paragraphs[yy].AppendChild(r1);
                    }
                    // Counting skips the first IndentCharCount characters, which sit in the
                    // hanging indent, but only when the line is longer than that.
                    if (p.JianLi_IndentCharCount > 0 && p.JianLi_IndentCharCount < text.Length)
                        text = text.Substring(p.JianLi_IndentCharCount);
                    int nowRowNum = GetRunRowCount(text, columnNum);
                    runRowNum = runRowNum + nowRowNum;
                }
            }

            //简历部分设置
            NodeCollection runs = cell.GetChildNodes(NodeType.Run, true);
            // While more lines are needed than fit: if even with fontsize + 1 spacing they would
            // not fit, the font drops 0.5 and spacing is recomputed from it; otherwise exact
            // spacing drops by 1 while it is at least fontsize + 1. Indent, width and columns are
            // then recomputed and every paragraph recounted.
            while (minRowNum < runRowNum)
            {
                double rowNumOrigin = (int)Math.Floor(usedHeight / lineSpaceOrigin);
                if (rowNumOrigin < runRowNum)
                {
                    fontsize = fontsize - fontReduceUnit;
                    lineSpacing = GetLineSpaceInJianLi_ByFontSize(fontsize);
                    lineSpaceOrigin = fontsize + 1;

                    setlineSpacing = lineSpacing;


                    minRowNum = (int)Math.Floor(usedHeight / setlineSpacing);
                }
                else
                {
                    if (lineSpacing >= lineSpaceOrigin)
                    {
                        lineSpacing = lineSpacing - 1;
                        minRowNum = (int)Math.Floor(usedHeight / lineSpacing);
                    }
                }
                runRowNum = 0;
                leftIndent = indentNum * (fontsize + 0.5) + LeftPadding;
                textWidth = cellWidth - leftIndent - rightIndent;
                columnNum = (int)Math.Floor(textWidth / (fontsize + 0.5));

                // Recounting reads each paragraph's runs back, so the zero-size spacers count as
                // half a unit each; the indent characters are removed only when the paragraph is
                // longer than the count.
                foreach (Paragraph p1 in cell.Paragraphs)
                {
                    string text = "";
                    foreach (Run run in p1.Runs)
                    {
                        text = text + run.GetText();
                    }
                    if (text.Length > p.JianLi_IndentCharCount)
                        text = text.Substring(p.JianLi_IndentCharCount);
                    int nowRowNum = GetRunRowCount(text, columnNum);
                    runRowNum = runRowNum + nowRowNum;
                }
            }
            // The new size goes to every run collected before the loop except the Arial spacers,
            // which stay at size 0.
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
            NodeCollection paragraphs = cell.GetChildNodes(NodeType.Paragraph, true);
            foreach (Paragraph paragraph in paragraphs)
            {
                paragraph.ParagraphFormat.SpaceAfterAuto = false;
                paragraph.ParagraphFormat.SpaceBeforeAuto = false;
                // The left indent holds the whole indent and the negative first-line indent of
                // fontsize × indentNum pulls the first line back, with a further 0.5 points when
                // indentNum is above 8.5.
                paragraph.ParagraphFormat.LeftIndent = leftIndent;
                paragraph.ParagraphFormat.FirstLineIndent = -fontsize * indentNum;
                if (indentNum > 8.5)
                    paragraph.ParagraphFormat.FirstLineIndent = paragraph.ParagraphFormat.FirstLineIndent - 0.5;
                paragraph.ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                paragraph.ParagraphFormat.LineSpacing = lineSpacing;
                paragraph.ParagraphFormat.RightIndent = rightIndent;
            }

            // Only the first paragraph gets the configured top padding, as space before.
            cell.Paragraphs[0].ParagraphFormat.SpaceBefore = topPadding;
        }


        private string getIntEndText(string text, int columnNumber)
        {
            double textLength = GetTextShowLength(text);
            if (textLength <= columnNumber)
            {
                return text;
            }
            else
            {
                string reg = @"(\d+)";
                Regex rex = new Regex(reg);
                MatchCollection matchs = rex.Matches(text);
                if (matchs.Count > 0)
                {
                    foreach (Match mat in matchs)
                    {
                        string valueS = mat.Value;
                        // Positions come from IndexOf on the current text, which finds the first
                        // occurrence of those digits, and later matches are located in the text
                        // already padded.
                        int indexL = text.IndexOf(valueS);
                        string preL = text.Substring(0, indexL);
                        string nowTempL = preL + valueS;
                        string afterL = text.Substring(nowTempL.Length);
                        int laNums1 = (int)(GetTextShowLength(preL) / columnNumber);
                        int laNums2 = (int)(GetTextShowLength(nowTempL) / columnNumber);
                        if (laNums2 > laNums1)
                        {
                            string s = "";
                            while (true)
                            {
                                double ss = GetTextShowLength(preL + s);
                                if (ss % columnNumber == 0)
                                {
                                    break;
                                }
                                s = s + " ";
                            }

                            text = preL + s + valueS + afterL;
                        }
                    }
                }
                return text;
            }
        }
        /// <summary>
        /// Same padding rule as getIntEndText, applied to runs of ASCII letters after the digit
        /// pass, so a Latin word is moved whole to the next line.
        /// </summary>
        private string getZiMuEndText(string text, int columnNumber)
        {
            double textLength = GetTextShowLength(text);
            if (textLength <= columnNumber)
            {
                return text;
            }
            else
            {
                string reg = @"[a-zA-Z]+";
                Regex rex = new Regex(reg);
                MatchCollection matchs = rex.Matches(text);
                if (matchs.Count > 0)
                {
                    foreach (Match mat in matchs)
                    {
                        string valueS = mat.Value;
                        int indexL = text.IndexOf(valueS);
                        string preL = text.Substring(0, indexL);
                        string nowTempL = preL + valueS;
                        string afterL = text.Substring(nowTempL.Length);
                        int laNums1 = (int)(GetTextShowLength(preL) / columnNumber);
                        int laNums2 = (int)(GetTextShowLength(nowTempL) / columnNumber);
                        if (laNums2 > laNums1)
                        {
                            string s = "";
                            while (true)
                            {
                                double ss = GetTextShowLength(preL + s);
                                if (ss % columnNumber == 0)
                                {
                                    break;
                                }
                                s = s + " ";
                            }

                            text = preL + s + valueS + afterL;
                        }
                    }
                }
                return text;
            }
        }

        /// <summary>
        /// Fills the family-member rows of the third table starting at row 4, then the reporting
        /// unit and fill date, and finally runs a mail merge over the whole document. The template
        /// provides seven family rows; beyond seven, row 4 is copied and height is taken from the
        /// last three rows to pay for the extra rows.
        /// </summary>
        private void SetJiaTingChengYuan(Document doc, Aspose.Words.Tables.Table secondTable, CYRIVEX.Person p, CYRIVEX.WordReport.RMBTemplate NowTemplate)
        {
            #region 设置家庭成员和社会关系是否添加相应的行
            int ChengYuanNum = p.List_JiaTingChengYuan.Count;
            // Up to seven members fill existing rows at the template height, and any rows left
            // over stay as in the template. Example: 9 members add 2 rows.
            int addRowNum = ChengYuanNum > 7 ? ChengYuanNum - 7 : 0;
            int JiaTingChengYuanRowIndex = 4;
            double oriHeight = secondTable.Rows[JiaTingChengYuanRowIndex].RowFormat.Height;
            double newHeight = oriHeight;

            double otherSum = 0;
            double totalSum = 0;
            double chengBaoDan = 0;

            if (addRowNum > 0)
            {

                // The last three rows are taken as reporting unit, fill date and approval, in that
                // order.
                double chengBaoHeight = secondTable.Rows[secondTable.Rows.Count - 3].RowFormat.Height;
                double tianBiaoHeight = secondTable.Rows[secondTable.Rows.Count - 2].RowFormat.Height;
                double shenPiHeight = secondTable.Rows[secondTable.Rows.Count - 1].RowFormat.Height;

                RMBTemplateConfig cb_config = NowTemplate.GetConfigByAttName("ChengBaoDanWei");
                RMBTemplateConfig txsj_config = NowTemplate.GetConfigByAttName("TianBiaoShiJian_Output");
                RMBTemplateConfig shenp_config = NowTemplate.GetConfigByAttName("ShengPiJiGuanYiJian");
                // MinHeight values from the config are multiplied by 2.8346, the number of points
                // in a millimetre, to compare with row heights in points.
                double cb_minHeight = cb_config.MinHeight * 2.8346;
                double txsj_minheight = txsj_config.MinHeight * 2.8346;
                double shenp_minHeight = shenp_config.MinHeight * 2.8346;



                // Spare height is what the three rows hold above their minimums; a third of it per
                // added row goes to the family block, which is then shared evenly. Example:
                // oriHeight 20, 9 members, spare 60: totalSum 40, block 180, each row 20.
                double spareHeight = chengBaoHeight - cb_minHeight + (tianBiaoHeight - txsj_minheight) + (shenPiHeight - shenp_minHeight);

                totalSum = spareHeight * addRowNum / 3;
                double familyRowsHeight = oriHeight * 7 + totalSum;
                newHeight = familyRowsHeight / ChengYuanNum;

                // The reporting-unit row gives up half of totalSum but not below its minimum, and
                // the approval row gives the rest; the date row keeps its height. Example: height
                // 50, minimum 40, totalSum 40: 50 − 20 = 30 is raised to 40, so it loses 10 and
                // the approval row loses 30.
                chengBaoDan = chengBaoHeight - totalSum / 2;
                chengBaoDan = chengBaoDan < cb_minHeight ? cb_minHeight : chengBaoDan;
                chengBaoDan = chengBaoHeight - chengBaoDan;


                otherSum = totalSum - chengBaoDan;
            }
            // Deep copies of row 4 are inserted directly after it, so added rows keep its cells
            // and formatting and sit inside the family block ahead of the last three rows.
            for (int i = 0; i < addRowNum; i++)
            {
                Row newRow = (Row)secondTable.Rows[JiaTingChengYuanRowIndex].Clone(true);
                secondTable.InsertAfter(newRow, secondTable.Rows[JiaTingChengYuanRowIndex]);
            }
            for (int i = 0; i < ChengYuanNum; i++)
            {
                CYRIVEX.Person_FamilyMember p_FamilyMember = p.List_JiaTingChengYuan[i];

                // Each member's row gets the shared height before its five cells are filled; cell
                // 0 is not written.
                secondTable.Rows[JiaTingChengYuanRowIndex].RowFormat.Height = newHeight;
                //称谓
                CellFormat(doc, secondTable.Rows[JiaTingChengYuanRowIndex].Cells[1], "ChengWei", p_FamilyMember.ChengWei_OutPut, true, NowTemplate);
                //姓名
                CellFormat(doc, secondTable.Rows[JiaTingChengYuanRowIndex].Cells[2], "FXingMing_Output", p_FamilyMember.XingMing_Output, true, NowTemplate);
                //年龄
                CellFormat(doc, secondTable.Rows[JiaTingChengYuanRowIndex].Cells[3], "FNianLing", p_FamilyMember.NianLing, true, NowTemplate);
                //政治面貌
                CellFormat(doc, secondTable.Rows[JiaTingChengYuanRowIndex].Cells[4], "ZhengZhiMianMao", p_FamilyMember.ZhengZhiMianMao_OutPut, true, NowTemplate);
                //工作单位及职务
                CellFormat(doc, secondTable.Rows[JiaTingChengYuanRowIndex].Cells[5], "GongZuoDanWeiJiZhiWu", p_FamilyMember.GongZuoDanWeiJiZhiWu, true, NowTemplate);


                JiaTingChengYuanRowIndex++;
            }
            // The height reductions are applied after the family rows; both are 0 when no row was
            // added.
            secondTable.Rows[secondTable.Rows.Count - 1].RowFormat.Height = secondTable.Rows[secondTable.Rows.Count - 1].RowFormat.Height - otherSum;
            secondTable.Rows[secondTable.Rows.Count - 3].RowFormat.Height = secondTable.Rows[secondTable.Rows.Count - 3].RowFormat.Height - chengBaoDan;

            //呈报单位
            CellFormat(doc, secondTable.Rows[secondTable.Rows.Count - 3].Cells[1], "ChengBaoDanWei", p.ChengBaoDanWei, true, NowTemplate);

            //填表时间
            CellFormat(doc, secondTable.Rows[secondTable.Rows.Count - 2].Cells[1], "TianBiaoShiJian_Output", p.TianBiaoShiJian_Output, true, NowTemplate);
            #endregion
            //直接用邮件合并方式不好使，现在根据先获得word的mergeFiled字段域，再从函数获得相应的值的方式处理
            Hashtable pHash = p.GetPerson2Hash();
            // Merge fields are filled from the person's hashtable by name; a name with no entry or
            // a null value merges as an empty string, so every field in the document is given a
            // value.
            string[] fieldNames = doc.MailMerge.GetFieldNames();
            ArrayList fieldValues = new ArrayList();
            foreach (string f in fieldNames)
            {
                fieldValues.Add(pHash[f] == null ? "" : pHash[f]);
            }
            doc.MailMerge.Execute(fieldNames, fieldValues.ToArray());
        }

        /// <summary>
        /// Width measure used by all fitting code: the Encoding.Default byte count halved, so a
        /// character stored in two bytes counts 1 unit and a one-byte character 0.5. Example under
        /// a double-byte ANSI code page: two CJK characters and "12" give 3 units.
        /// </summary>
        private double GetTextShowLength(string text)
        {
            double length = Encoding.Default.GetByteCount(text);
            length = length / 2;
            return length;
        }

        /// <summary>
        /// Matches a year.month range: a four-digit year starting with 1 or 2, any one separator
        /// character, a month 1 to 12 with optional leading zero, one or more hyphens, then a
        /// second year and month. Example: "1990.09--1994.07". The whole match is returned through
        /// matchinfo, which is left unchanged on failure.
        /// </summary>
        public bool MatchDateAll(string text, ref string matchinfo)
        {
            bool yes = false;
            string reg = "(((1|2)\\d{3}).(0?[1-9]|1[012])(-{1,})((1|2)\\d{3}).(0?[1-9]|1[012]))";
            Regex rex = new Regex(reg);
            Match match = rex.Match(text);
            yes = match.Success;
            if (yes)
            {
                matchinfo = match.Groups[0].ToString();
            }

            return yes;
        }
        /// <summary>
        /// Finds the first four-digit year from 1600 to 2099; GetRunRowCount uses its position to
        /// measure the tail of a line that would move down.
        /// </summary>
        public bool MatchDateSub(string text, ref string matchinfo)
        {
            bool yes = false;
            string reg = @"((1[6-9]|20)\d{2})";
            Regex rex = new Regex(reg);
            Match match = rex.Match(text);
            yes = match.Success;
            if (yes)
            {
                matchinfo = match.Groups[0].ToString();
            }

            return yes;
        }
        /// <summary>
        /// Tries a range of two year.month values with years 1600 to 1999 joined by one hyphen and,
        /// if none is found, a single year.month; matchinfo gets whichever match was found.
        /// </summary>
        private bool MatchDate(string text, ref string matchinfo)
        {
            bool yes = false;
            string reg = @"((1[6-9]\d{2}).(0?[13456789]|1[012])-(1[6-9]\d{2}).(0?[13456789]|1[012]))";
            Regex rex = new Regex(reg);
            Match match = rex.Match(text);
            yes = match.Success;
            if (yes)
            {
                matchinfo = match.Groups[0].ToString();
            }
            else
            {
                reg = @"(1[6-9]\d{2}).(0?[13456789]|1[012])";
                rex = new Regex(reg);
                match = rex.Match(text);
                yes = match.Success;
                if (yes)
                {
                    matchinfo = match.Groups[0].ToString();
                }
            }
            return yes;
        }

        /// <summary>
        /// Returns the first run of digits through matchinfo.
        /// </summary>
        private bool MatchInt(string text, ref string matchinfo)
        {
            bool yes = false;
            string reg = @"(\d+)";
            Regex rex = new Regex(reg);
            Match match = rex.Match(text);
            yes = match.Success;
            if (yes)
            {
                matchinfo = match.Groups[0].ToString();
            }
            return yes;
        }
        /// <summary>
        /// Returns the first space, full stop, semicolon, hyphen or comma through matchinfo.
        /// </summary>
        private bool MatchChar(string text, ref string matchinfo)
        {
            bool yes = false;
            string reg = @"([ ]|[\.]|[;]|[-]|[,])";
            Regex rex = new Regex(reg);
            Match match = rex.Match(text);
            yes = match.Success;
            if (yes)
            {
                matchinfo = match.Groups[0].ToString();
            }
            return yes;
        }

        /// <summary>
        /// Returns the width to use for val and sets dealFont when the font must shrink. By default
        /// dealFont is true when the width exceeds columnNum × maxRowNum; the three named fields
        /// below then adjust the width, the flag or the cell's alignment.
        /// </summary>
        public double DealSpecialField(Cell cell, CYRIVEX.WordReport.RMBTemplate NowTemplate, int columnNum, double rowNum, double maxRowNum, string name, string val, ref bool dealFont)
        {
            double textLength = GetTextShowLength(val);
            dealFont = textLength > columnNum * maxRowNum;
            // Person and family-member names wider than one line are split greedily as in
            // GetRunRowCount, and a line starting with '.' or '·' gets two leading spaces and
            // forces a shrink. The width is then remeasured and, when shrinking is forced, raised
            // just past capacity so the caller keeps shrinking. Example: capacity 8 and padded
            // width 7.5 return 9.
            if (name == "XingMing_Output" || name == "FXingMing_Output")
            {
                int charCount = val.Length;
                if (textLength > columnNum)
                {
                    string strarr = "";
                    int kk = 0;
                    string str = "";
                    string strYesNot = "";
                    string alldata = "";
                    while (kk < charCount)
                    {
                        string inserstr = val.Substring(kk, 1);
                        str = str + inserstr;
                        double colLength = GetTextShowLength(str);
                        if (colLength < columnNum)
                        {
                            strYesNot = str;
                        }
                        else
                        {
                            strarr = strarr == "" ? str : strarr + "|" + str;
                            str = "";
                            strYesNot = "";
                        }

                        kk++;
                    }
                    if (str != "")
                    {
                        strarr = strarr == "" ? str : strarr + "|" + str;
                    }
                    string[] arrColStr = strarr.Split('|');
                    for (int i = 0; i < arrColStr.Length; i++)
                    {
                        string col_Str = arrColStr[i];//圆圈或者字母开头
                        if (col_Str.Substring(0, 1) == "." || col_Str.Substring(0, 1) == "·")
                        {
                            col_Str = "  " + col_Str;
                            dealFont = true;
                        }
                        alldata = alldata + col_Str;
                    }




                    textLength = GetTextShowLength(alldata);

                    double targetSize = columnNum * maxRowNum;
                    if (dealFont && textLength <= targetSize)
                    {
                        textLength = targetSize + 1;
                    }

                }
            }
            // For the reporting unit, text that fits one line at the full cell width and template
            // size clears dealFont. Up to 12 units it is left-aligned with a left indent that
            // simplifies to cellWidth − 13 × FontSize, so it starts at the same place whatever its
            // length; example: 300 points at 12 gives 144. Longer one-line text is right-aligned.
            if (name == "ChengBaoDanWei")
            {
                double cellWidth = cell.CellFormat.Width;
                double columnNumber = (int)Math.Floor(cellWidth / (NowTemplate.FontSize));
                if (textLength <= columnNumber)
                {
                    dealFont = false;
                    if (textLength <= 12)
                    {
                        cell.Paragraphs[0].ParagraphFormat.Alignment = ParagraphAlignment.Left;

                        cell.Paragraphs[0].ParagraphFormat.LeftIndent = cellWidth - NowTemplate.FontSize * textLength - NowTemplate.FontSize * (13 - textLength);


                    }
                    else if (textLength > 12)
                    {
                        cell.Paragraphs[0].ParagraphFormat.Alignment = ParagraphAlignment.Right;

                    }
                }
            }
            //入党时间字符长度+可指定
            if (name == "RuDangShiJian_Output")
            {
                // For the party-joining date, text wider than the columns and exactly 6 units wide
                // is checked for four digits in its first four characters; without them
                // isMatchForRuDangShiJian is cleared and a shrink is forced, and CellFormat then
                // allows that value only one line.
                if (columnNum < textLength)
                {
                    if (textLength == 6)
                    {
                        string text = val.Substring(0, 4);
                        string reg = @"\d{4}";
                        Regex rex = new Regex(reg);
                        Match match = rex.Match(text);
                        isMatchForRuDangShiJian = match.Success;
                        if (!isMatchForRuDangShiJian)
                        {
                            dealFont = true;
                        }
                    }
                }

            }

            return textLength;
        }

        /// <summary>
        /// Writes val into a cell using the field's config entry (alignment, paddings, extra line
        /// space) and, when autoModify is true, fits it by tightening exact line spacing or
        /// shrinking the font in 0.5-point steps. A single run is fitted through DealSpecialField
        /// and a line-break simulation; several runs are fitted by counting lines per run. Every
        /// call consumes isDoubleSize.
        /// </summary>
        private void CellFormat(Document doc, Cell cell, string name, string val, bool autoModify, CYRIVEX.WordReport.RMBTemplate NowTemplate)
        {
            double fontReduceUnit = 0.5;
            CYRIVEX.WordReport.RMBTemplateConfig c = NowTemplate.GetConfigByAttName(name);
            // The alignment strings are parsed with Enum.Parse, which is case-sensitive here and
            // throws if a name does not match ParagraphAlignment or CellVerticalAlignment.
            ParagraphAlignment textalign = (ParagraphAlignment)Enum.Parse(typeof(ParagraphAlignment), c.TextAlign);
            ParagraphAlignment multitextalign = (ParagraphAlignment)Enum.Parse(typeof(ParagraphAlignment), c.MultiTextAlign);
            CellVerticalAlignment valign = (CellVerticalAlignment)Enum.Parse(typeof(CellVerticalAlignment), c.TextVertical);

            double LeftPadding = c.LeftPadding;
            double RightPadding = c.RightPadding;
            double topPadding = c.TopPadding;
            double bottomPadding = c.BottomPadding;
            bool isOk = false;
            double fontsize = NowTemplate.FontSize;//默认字大小
            // fontSpace is extra width per unit in column counts: 1 point above 6.5 points,
            // otherwise 0.5. Spacing starts at fontsize + 2, or + 3 at 9 points and below.
            double fontSpace = fontsize > 6.5 ? 1 : 0.5;
            double lineSpacing = GetLineSpace_ByFontSizeBySet(fontsize);//当字号大于14时，需要修改行高
            double lineSpaceOrigin = fontsize + 1;
            // A merged cell spanning two rows measures against twice its own row's height.
            double cellRowHeight = isDoubleSize ? cell.ParentRow.RowFormat.Height * 2 : cell.ParentRow.RowFormat.Height;

            double trueHeight = cellRowHeight - bottomPadding;
            // usedHeight is the area left after bottom and top padding and the configured
            // UseLineSpace, a string parsed with double.Parse. Example: row 30, bottom 2, top 1,
            // UseLineSpace "0": 28 and 27; at 12 points spacing 14 gives 1 line, and 96 points of
            // width give floor(96/13) = 7 columns.
            double usedHeight = trueHeight - topPadding - double.Parse(c.UseLineSpace);

            double cellWidth = cell.CellFormat.Width;
            cellWidth = cellWidth - LeftPadding - RightPadding;
            // If one line is taller than the area, spacing is cut to the area's whole points so
            // the area holds one line. yuanshi keeps this value to tell later whether spacing
            // changed.
            double setlineSpacing = lineSpacing > usedHeight ? (int)Math.Floor(usedHeight) : lineSpacing;
            double yuanshi = setlineSpacing;
            int minColumnNum = (int)Math.Floor(cellWidth / (fontsize + fontSpace));
            int minRowNum = (int)Math.Floor(usedHeight / setlineSpacing);

            // Only a value with something besides cell-end marks is written; otherwise the cell's
            // existing runs stay and are still counted below. The reporting unit also loses all
            // line breaks so it stays one paragraph.
            if (val.Replace("\a", "") != "")
            {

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

                string[] vs = val.Split('\n');

                // Only the first paragraph's runs are removed before writing; runs in other
                // paragraphs remain, and each '\n' line is appended to the paragraph of its index,
                // adding paragraphs when needed.
                foreach (Run r in cell.Paragraphs[0].Runs.ToArray())
                {
                    cell.Paragraphs[0].Runs.Remove(r);
                }
                for (int i = 0; i < vs.Length; i++)
                {
                    string v = vs[i];
                    if (i == cell.Paragraphs.Count)
                    {
                        Paragraph p1 = new Paragraph(doc);
                        cell.Paragraphs.Add(p1);
                    }

                    Run r1 = new Run(doc);
                    r1.Text = v.Replace("\r", "");
                    r1.Font.Size = NowTemplate.FontSize;
                    r1.Font.Name = NowTemplate.FontName;
                    cell.Paragraphs[i].AppendChild(r1);
                    cell.Paragraphs[i].ParagraphFormat.Alignment = textalign;
                }
                cell.CellFormat.VerticalAlignment = valign;
                cell.CellFormat.TopPadding = topPadding;
                cell.CellFormat.BottomPadding = bottomPadding;
                cell.CellFormat.LeftPadding = LeftPadding;
                cell.CellFormat.RightPadding = RightPadding;

                // For a single cell the row height is set to trueHeight, the height less bottom
                // padding; for a merged cell the rows are left as they are.
                if (!isDoubleSize)
                {
                    cell.ParentRow.RowFormat.Height = trueHeight;
                }
                cellRowHeight = cellRowHeight - bottomPadding * 2;


            }
            // The flag is cleared here whether or not anything was written, so it applies to
            // exactly one call.
            isDoubleSize = false;


            NodeCollection ccs = cell.GetChildNodes(NodeType.Run, true);
            // With autoModify false the text stays at template size and spacing; SetZhiWu does the
            // fitting for those cells.
            if (!autoModify) return;
            if (ccs.Count > 0)
            {
                if (ccs.Count == 1)
                {
                    Run r1 = cell.Paragraphs[0].Runs[0];


                    // rowNum is how many lines of fontsize + 1 fit the area.
                    double rowNum = (int)Math.Floor(usedHeight / lineSpaceOrigin);
                    //默认是从设置高度进入到处理单个runs内部情况
                    bool dealFont = false;
                    double textLength = DealSpecialField(cell, NowTemplate, minColumnNum, minRowNum, rowNum, name, val, ref dealFont);
                    //判断行距
                    if (!dealFont && textLength > minColumnNum * minRowNum)//表格行比较大时，适应原表格，自动修改行距.不能比最小行数小。
                    {

                        cell.Paragraphs[0].ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;

                        // No shrink needed but too many lines at the current spacing: spacing is
                        // lowered in 0.5 steps until lines × columns (columns at fontsize + 0.5)
                        // cover the width. Example: area 27, spacing 14, 96 points: 1 × 7 < 10
                        // units, so 13.5 gives 2 × 7 = 14 and stops.
                        int new_minRowNum = (int)Math.Floor(usedHeight / setlineSpacing);
                        int new_minColumnNum = (int)Math.Floor(cellWidth / (fontsize + 0.5));
                        while (new_minRowNum * new_minColumnNum < textLength)
                        {
                            setlineSpacing = setlineSpacing - 0.5;
                            new_minRowNum = (int)Math.Floor(usedHeight / setlineSpacing);
                        }
                        cell.Paragraphs[0].ParagraphFormat.LineSpacing = setlineSpacing;

                    }
                    // Each pass either lowers the font 0.5 (when the width exceeds columns ×
                    // allowed lines) and recomputes column spacing, line spacing and counts, or
                    // lowers spacing by 1 while it is at least lineSpaceOrigin; DealSpecialField
                    // then decides whether another pass is needed.
                    while (dealFont)
                    {


                        // A party-joining date flagged by DealSpecialField is allowed a single
                        // line.
                        if (name == "RuDangShiJian_Output" && GetTextShowLength(val) <= 6 && !isMatchForRuDangShiJian)
                        {
                            rowNum = 1;
                        }
                        else
                        {
                            rowNum = (int)Math.Floor(usedHeight / lineSpaceOrigin);
                        }
                        //如果设置高度不够
                        if (textLength > minColumnNum * rowNum)
                        {
                            //不够则修改 
                            fontsize = fontsize - fontReduceUnit;

                            if (name == "RuDangShiJian_Output" && GetTextShowLength(val) <= 6 && !isMatchForRuDangShiJian)
                            {
                                // The extra column spacing comes from a table keyed on the size's
                                // string form, so a size such as 10.5 only matches when the
                                // current culture writes it with a dot; unlisted sizes get 0.1.
                                switch (fontsize.ToString())
                                {
                                    case "11": fontSpace = 0.1; break;
                                    case "10.5": fontSpace = 0.5; break;
                                    default: fontSpace = 0.1; break;
                                }
                            }
                            else
                            {
                                switch (fontsize.ToString())
                                {
                                    case "10.5": fontSpace = 0.5; break;
                                    case "9": fontSpace = 0.05; break;
                                    case "8": fontSpace = 0.09; break;
                                    default: fontSpace = 0.1; break;
                                }
                            }





                            lineSpacing = GetLineSpace_ByFontSizeBySet(fontsize);
                            // After the first shrink, lines are counted at exactly the font size
                            // rather than fontsize + 1.
                            lineSpaceOrigin = fontsize;



                            setlineSpacing = lineSpacing > usedHeight ? (int)Math.Floor(usedHeight) : lineSpacing;
                            minColumnNum = (int)Math.Floor(cellWidth / (fontsize + fontSpace));
                            minRowNum = (int)Math.Floor(usedHeight / lineSpaceOrigin);

                            if (name == "RuDangShiJian_Output" && GetTextShowLength(val) <= 6 && !isMatchForRuDangShiJian)
                            {
                                rowNum = 1;
                            }
                            else
                            {
                                rowNum = (int)Math.Floor(usedHeight / lineSpaceOrigin);
                            }

                        }
                        else
                        {
                            if (setlineSpacing >= lineSpaceOrigin)
                            {
                                setlineSpacing = setlineSpacing - 1;

                                minRowNum = (int)Math.Floor(usedHeight / setlineSpacing);
                            }
                        }



                        // DealSpecialField is asked again with the new column and line counts.
                        textLength = DealSpecialField(cell, NowTemplate, minColumnNum, minRowNum, rowNum, name, val, ref dealFont);
                        //判断行距
                        isOk = !dealFont;

                        if (isOk)
                        {

                            string preStr = @"[\(\[\{£¥·‘“〈《「『【〔〖〝﹙﹛﹝＄（．［｛￡￥]+";
                            string nextStr = @"[!%\),\.:;>\?\]\}¢¨°·ˇˉ―‖’”…‰′″›℃∶、。〃〉》」』】〕〗〞︶︺︾﹀﹄﹚﹜﹞！＂％＇），\．：；？］｀｜｝～￠]+";
                            // When DealSpecialField reports a fit, line breaking is checked again
                            // with the same '$' padding as GetInFactColumnNum, using columns at
                            // fontsize + 0.1 (not fewer than minColumnNum) and lines at the font
                            // size; if the padded text exceeds that, the font drops 0.5 more and
                            // the loop continues.
                            int nowminColumnNum = (int)Math.Floor(cellWidth / (fontsize + 0.1));//防止超出列数
                            if (nowminColumnNum < minColumnNum) { nowminColumnNum = minColumnNum; }

                            int nowminRowNum = (int)Math.Floor(usedHeight / fontsize);


                            //全角字符占2个单位，半角字符占1个单位
                            char[] arrayVal_char = val.ToCharArray();
                            string paddedText = "";
                            for (int i = 0; i < arrayVal_char.Length; i++)
                            {
                                paddedText = paddedText + arrayVal_char[i];
                                double showLength = GetTextShowLength(paddedText);
                                if (i != arrayVal_char.Length - 1)
                                {
                                    if (((showLength + 0.5) % nowminColumnNum) == 0 && GetTextShowLength(arrayVal_char[i + 1].ToString()) == 1)
                                    {
                                        paddedText += "$";
                                    }
                                }
                            }
                            char[] arrayVal_splitChar = paddedText.ToCharArray();
                            string str_target_column = "";
                            for (int i = 0; i < arrayVal_splitChar.Length; i++)
                            {
                                str_target_column = str_target_column + arrayVal_splitChar[i];
                                double showLength = GetTextShowLength(str_target_column);
                                string firstStr = str_target_column.TrimEnd('$');
                                if (showLength % nowminColumnNum == 0 && Regex.IsMatch(firstStr.Substring(firstStr.Length - 1, 1), preStr))
                                {
                                    str_target_column = str_target_column.Substring(0, firstStr.Length - 1) + "$$" + str_target_column.Substring(firstStr.Length - 1, str_target_column.Length - firstStr.Length + 1);
                                    //后面的剩下来的字符重新拼接存储
                                    for (int k = i + 1; k < arrayVal_splitChar.Length; k++)
                                    {
                                        str_target_column = str_target_column + arrayVal_splitChar[k];
                                    }
                                    arrayVal_splitChar = str_target_column.ToCharArray();
                                    str_target_column = "";
                                    i = -1;
                                }
                                else
                                {
                                    int afterIndex = 0;
                                    //判断当前字符
                                    if (i == arrayVal_splitChar.Length - 1)
                                    {
                                        afterIndex = i;
                                    }
                                    else
                                    {
                                        afterIndex = i + 1;
                                    }
                                    if (showLength % nowminColumnNum == 0 && Regex.IsMatch(arrayVal_splitChar[afterIndex].ToString(), nextStr))
                                    {
                                        str_target_column = str_target_column.Substring(0, str_target_column.Length - 1) + "$$" + str_target_column.Substring(str_target_column.Length - 1, 1);
                                        //后面的剩下来的字符重新拼接存储
                                        for (int k = i + 1; k < arrayVal_splitChar.Length; k++)
                                        {
                                            str_target_column = str_target_column + arrayVal_splitChar[k];
                                        }
                                        arrayVal_splitChar = str_target_column.ToCharArray();
                                        str_target_column = "";
                                        i = -1;
                                    }
                                }

                            }

                            if (nowminColumnNum * nowminRowNum < GetTextShowLength(str_target_column))
                            {

                                fontsize = fontsize - fontReduceUnit;

                                dealFont = true;

                            }


                        }
                        isOk = !dealFont;
                        // Once it fits, spacing is raised from the font size in 0.5 steps while
                        // capacity still exceeds the width, up to fontsize + 2, and the last
                        // fitting value becomes lineSpaceOrigin. Example: area 27 at 11 points, 8
                        // columns, width 14: every step through 13 gives 2 × 8 = 16 > 14, so 13 is
                        // kept.
                        double newlineSpacing = fontsize;
                        while (isOk)
                        {
                            newlineSpacing = newlineSpacing + 0.5;
                            int fitRowNum = (int)Math.Floor(usedHeight / newlineSpacing);
                            int fitColumnNum = (int)Math.Floor(cellWidth / (fontsize + fontSpace));
                            if (fitColumnNum * fitRowNum > textLength && newlineSpacing <= (fontsize + 2))
                            {

                                isOk = true;
                                lineSpaceOrigin = newlineSpacing;
                            }
                            else
                            {
                                isOk = false;
                            }
                        }




                    }

                    // needRowNum is the ceiling of width over columns. Example: 10 units over 7
                    // columns give 2.
                    double needRow = textLength / minColumnNum;
                    int needRowNum = (int)Math.Floor(needRow);
                    if (needRow > needRowNum)
                        needRowNum = needRowNum + 1;
                    // The paragraph gets exact spacing of lineSpaceOrigin, and the run its new
                    // size, only when the size or spacing differs from the start.
                    if (fontsize != NowTemplate.FontSize || yuanshi != setlineSpacing)
                    {
                        r1.Font.Size = fontsize;
                        cell.Paragraphs[0].ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                        cell.Paragraphs[0].ParagraphFormat.LineSpacing = lineSpaceOrigin;
                    }
                    // Alignment switches to the multi-line setting when the text needs more than
                    // one line; the reporting unit keeps its DealSpecialField alignment unless it
                    // needs several lines.
                    if (minRowNum > 1 || needRowNum > 1)
                    {
                        if (name == "ChengBaoDanWei")
                        {
                            if (needRowNum > 1)
                            {
                                cell.Paragraphs[0].ParagraphFormat.Alignment = multitextalign;
                            }
                        }
                        else
                        {
                            if (needRowNum == 1)
                            {
                                cell.Paragraphs[0].ParagraphFormat.Alignment = textalign;
                            }
                            else
                            {
                                cell.Paragraphs[0].ParagraphFormat.Alignment = multitextalign;
                            }
                        }
                    }
                }
                else
                {
                    // Several runs: each needs the ceiling of its rounded width over columns, at
                    // least 1. Example: with 7 columns, 15 units give 3 lines and 7 units give 1.
                    int sumrow = 0;
                    foreach (Run run in ccs)
                    {
                        string str = run.GetText();
                        double textLength = GetTextShowLength(str);
                        int textLengthInFact = (int)Math.Round(textLength, MidpointRounding.AwayFromZero);
                        int needRow = 1;
                        if (textLengthInFact < minColumnNum)
                        {
                            needRow = 1;
                        }
                        else
                        {
                            needRow = textLengthInFact / minColumnNum;
                            if (textLengthInFact > minColumnNum && textLengthInFact % minColumnNum != 0)
                                needRow = needRow + 1;
                        }

                        sumrow = sumrow + needRow;
                    }
                    // If the lines fit, every run's paragraph just gets the exact starting
                    // spacing.
                    if (minRowNum >= sumrow)
                    {
                        foreach (Run run in ccs)
                        {
                            run.ParentParagraph.ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                            run.ParentParagraph.ParagraphFormat.LineSpacing = setlineSpacing;
                        }
                    }
                    // Otherwise the same shrink-or-tighten loop as SetJianLi runs, recounting all
                    // runs each pass and giving multi-line paragraphs the multi-line alignment;
                    // the final size and spacing go to every run if either changed.
                    while (minRowNum < sumrow)
                    {

                        double rowNum = (int)Math.Floor(usedHeight / lineSpaceOrigin);
                        if (rowNum < sumrow)
                        {
                            //不够则修改 
                            fontsize = fontsize - fontReduceUnit;
                            fontSpace = fontsize > 6.5 ? 1 : 0.5;
                            lineSpacing = GetLineSpace_ByFontSizeBySet(fontsize);

                            lineSpaceOrigin = fontsize + 1;

                            setlineSpacing = lineSpacing;


                            minRowNum = (int)Math.Floor(usedHeight / setlineSpacing);
                            minColumnNum = (int)Math.Floor(cellWidth / (fontsize + fontSpace));



                        }
                        else
                        {
                            if (setlineSpacing >= lineSpaceOrigin)
                            {
                                setlineSpacing = setlineSpacing - 1;
                                minRowNum = (int)Math.Floor(usedHeight / setlineSpacing);
                            }
                        }
                        sumrow = 0;
                        foreach (Run run in ccs)
                        {
                            string str = run.GetText();
                            double textLength = GetTextShowLength(str);
                            int textLengthInFact = (int)Math.Round(textLength, MidpointRounding.AwayFromZero);
                            int needRow = 1;
                            if (textLengthInFact < minColumnNum)
                            {
                                needRow = 1;
                            }
                            else
                            {
                                needRow = textLengthInFact / minColumnNum;
                                if (textLengthInFact > minColumnNum && textLengthInFact % minColumnNum != 0)
                                    needRow = needRow + 1;
                            }

                            sumrow = sumrow + needRow;
                            if (needRow > 1)
                                run.ParentParagraph.ParagraphFormat.Alignment = multitextalign;
                        }
                    }
                    if (fontsize != NowTemplate.FontSize || yuanshi != setlineSpacing)
                    {
                        foreach (Run run in ccs)
                        {
                            run.Font.Size = fontsize;
                            run.ParentParagraph.ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                            run.ParentParagraph.ParagraphFormat.LineSpacing = setlineSpacing;
                        }
                    }
                }
            }
        }





        /// <summary>
        /// Re-splits every run of every paragraph in the cell where a closing punctuation mark is
        /// followed by four digits, inserting a zero-size Arial space at each split as SetJianLi
        /// does while writing. Runs are cloned and removed first, then rebuilt; only text, font
        /// size and font name are carried into the new runs.
        /// </summary>
        private void AddTheBlank(Document doc, Cell cell)
        {
            for (int i = 0; i < cell.Paragraphs.Count; i++)
            {
                ArrayList list = new ArrayList();
                foreach (Run r in cell.Paragraphs[i].Runs.ToArray())
                {
                    list.Add(r.Clone(true));
                    cell.Paragraphs[i].RemoveChild(r);
                }
                foreach (Run r in list)
                {
                    string str = r.Text;
                    double fontsize = r.Font.Size;
                    string font = r.Font.Name;
                    string preg = @"[!%\)\,\.\:\;\>\?\]\}°―‖’”…‰′″›∶、。〃〉》」』】〕〗〞﹚﹜﹞！＂％＇），．：；？］｀｜｝][0-9]{4}";
                    MatchCollection matchs = Regex.Matches(str, preg);
                    if (matchs.Count > 0)
                    {
                        string segment = "";
                        string prefix = "";
                        for (int ee = 0; ee < matchs.Count; ee++)
                        {
                            string rest = str;
                            if (prefix != "")
                            {
                                rest = str.Substring(prefix.Length, str.Length - prefix.Length);
                            }
                            int index = rest.IndexOf(matchs[ee].ToString());
                            segment = rest.Substring(0, index + 1);
                            prefix = prefix + segment;
                            Run r1 = new Run(doc);
                            r1.Text = segment;
                            r1.Font.Size = fontsize;
                            r1.Font.Name = font;
                            cell.Paragraphs[i].AppendChild(r1);

                            r1 = new Run(doc);
                            r1.Text = " ";
                            r1.Font.Size = 0;
                            r1.Font.Name = "Arial";
                            cell.Paragraphs[i].AppendChild(r1);
                        }
                        Run r2 = new Run(doc);
                        r2.Text = str.Replace(prefix, "");
                        r2.Font.Size = fontsize;
                        r2.Font.Name = font;
                        cell.Paragraphs[i].AppendChild(r2);
                    }
                    else
                    {
                        Run r1 = new Run(doc);
                        r1.Text = str;
                        r1.Font.Size = fontsize;
                        r1.Font.Name = font;
                        cell.Paragraphs[i].AppendChild(r1);
                    }
                }
            }
        }


        /// <summary>
        /// Steps: 12 up to 9 points, 15.5 above 9 and below 14, 31 from 14 to 16, and 12 again
        /// above 16.
        /// </summary>
        private double GetLineSpace_ByFontSize(double fontsize)
        {
            double lineSpace = 12;//当字号不大于9时 12
            if (fontsize > 9 && fontsize < 14)
                lineSpace = 15.5;//当字号大于9小于14时 15.5
            if (fontsize >= 14 && fontsize <= 16)
                lineSpace = 31;//当字号不小于14不大于16时 31
            return lineSpace;
        }
        /// <summary>
        /// Same steps as GetLineSpace_ByFontSize except that 14 to 16 points give the size plus 2.
        /// </summary>
        private double GetLineSpaceInJianLi_ByFontSize(double fontsize)
        {
            double lineSpace = 12;//当字号不大于9时 12
            if (fontsize > 9 && fontsize < 14)
                lineSpace = 15.5;//当字号大于9小于14时 15.5
            if (fontsize >= 14 && fontsize <= 16)
                lineSpace = fontsize + 2;//当字号不小于14不大于16时 字号+2
            return lineSpace;
        }
        /// <summary>
        /// Spacing used by CellFormat: the size plus 2 above 9 points, plus 3 at 9 or below.
        /// Example: 12 gives 14, 9 gives 12.
        /// </summary>
        private double GetLineSpace_ByFontSizeBySet(double fontsize)
        {
            double lineSpace = 12;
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
        /// Looks up an offset in Configger.fontLocationConfig under "size,spacing", both as written
        /// by ToString, e.g. "12,14". Without an entry the gap between spacing and size decides:
        /// under 1.5 gives −0.3, over 2.5 gives 0.3, otherwise 0.
        /// </summary>
        private double GetFontPositionValue(double fontSize, double lineSpace)
        {
            double fontvalue = 0;
            Dictionary<string, string> fontLocationConfig = Configger.fontLocationConfig;

            string key = fontSize.ToString() + "," + lineSpace;

            if (fontLocationConfig.ContainsKey(key))
            {
                fontvalue = Convert.ToDouble(fontLocationConfig[key]);
            }
            else
            {
                double newValue = lineSpace - fontSize;
                if (newValue < 1.5)
                {
                    fontvalue = -0.3;
                }
                if (newValue > 2.5)
                {
                    fontvalue = 0.3;
                }
            }
            return fontvalue;
        }


        /// <summary>
        /// Fits when the text's whole units do not exceed the columns at the template size, with
        /// paddings removed and fontsize + 0.5 per unit. Example: a 100-point cell, 4 points of
        /// padding and 12 points give 7 columns, so 7.5 units (truncated to 7) fit.
        /// </summary>
        private bool IsFontSizeFit(Cell cell, string name, string val, CYRIVEX.WordReport.RMBTemplate NowTemplate)
        {
            bool isFit = false;
            double textLength = this.GetTextShowLength(val);

            CYRIVEX.WordReport.RMBTemplateConfig c = NowTemplate.GetConfigByAttName(name);
            double LeftPadding = c.LeftPadding;
            double RightPadding = c.RightPadding;

            double cellWidth = cell.CellFormat.Width - LeftPadding - RightPadding;
            int columnNumber = (int)Math.Floor(cellWidth / (NowTemplate.FontSize + 0.5));

            isFit = columnNumber >= (int)textLength;

            return isFit;

        }

        /// <summary>
        /// When both parts fit one line each, the two cells are merged vertically and the combined
        /// text is written once against doubled height; otherwise each part goes into its own cell
        /// with isDoubleSize off so both use single height.
        /// </summary>
        public void XueLiXueWei(Document doc, Cell cellOne, Cell cellTwo, string name, string textOne, string textTwo, string textAll, CYRIVEX.WordReport.RMBTemplate NowTemplate)
        {
            bool isFitOne = this.IsFontSizeFit(cellOne, name, textOne, NowTemplate);
            bool isFitTwo = this.IsFontSizeFit(cellTwo, name, textTwo, NowTemplate);
            if (isFitOne && isFitTwo)
            {
                cellOne.CellFormat.VerticalMerge = CellMerge.First;
                cellTwo.CellFormat.VerticalMerge = CellMerge.Previous;
                this.isDoubleSize = true;
                CellFormat(doc, cellOne, name, textAll, true, NowTemplate);
            }
            else
            {
                isDoubleSize = false;
                CellFormat(doc, cellOne, name, textOne, true, NowTemplate);
                CellFormat(doc, cellTwo, name, textTwo, true, NowTemplate);
            }
        }
    }
}
