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
    public class ReportRmb
    {

        public ReportRmb(ArrayList p)
        {
            this.RmbPersonList = p;
        }

        public ReportRmb()
        {

        }


        private ArrayList _rmbPersonList = null;

        public ArrayList RmbPersonList
        {
            get { return _rmbPersonList; }
            set { _rmbPersonList = value; }
        }

        private bool isDoubleSize = false;

        private bool isMatchForRuDangShiJian = true;
        public string CreatRmBofWord(string typep)
        {
            string path = "";
            try
            {
                string CurGUID = Guid.NewGuid().ToString();

                string dirPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + Path.DirectorySeparatorChar;
                path = Path.Combine(dirPath, @"Temporary\" + CurGUID + ".doc");
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                Document outDoc = this.CreatRmbOfWordDocument(typep);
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
        public Document CreatRmbOfWordDocument(string typep)
        {
            try
            {
                ArrayList pgList = new ArrayList();
                String exepath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + Path.DirectorySeparatorChar;
                CYRIVEX.WordReport.RMBTemplate temp = CYRIVEX.PrintRmb.GetTemplate(typep);
                ArrayList aList = CYRIVEX.WordReport.RMBTemplateConfig.GetTemplateConfig(temp.FileName.Replace(".doc", ""));
                temp.Config = aList;
                if (aList.Count == 0)
                {
                    string strerr = "当前输出模板" + temp.Name + "缺少config配置文件";
                    CYRIVEX.UserInterface.Alert(strerr);
                    Exception ex = new Exception(strerr);
                    throw ex;
                }

                CYRIVEX.ConfigInfo.PersonDoc.Clear();

                #region 创建每个人的doc
                string templateWordPath = "";
                templateWordPath = Path.Combine(exepath, temp.FilePath);
                templateWordPath = Path.Combine(templateWordPath, temp.FileName);
                if (RmbPersonList != null)
                {
                    foreach (CYRIVEX.Person p in RmbPersonList)
                    {
                        FillWordData(templateWordPath, p, temp);
                    }
                }
                else
                {
                    FillWordData(templateWordPath, new CYRIVEX.Person(), temp);
                }

                #endregion



                #region 将每个人的Doc连接在一起
                string CurGUID = Guid.NewGuid().ToString();

                string dirPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + Path.DirectorySeparatorChar;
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

        public void FillWordData(string templatePath, CYRIVEX.Person p, CYRIVEX.WordReport.RMBTemplate NowTemplate)
        {
            isDoubleSize = false;

            Document doc = (Document)CYRIVEX.ConfigInfo.DocTemplate[templatePath];
            Document ndoc = ((Document)doc.Clone());

            #region 循环每一个table块
            Aspose.Words.Tables.Table tb1 = (Aspose.Words.Tables.Table)(ndoc.GetChild(NodeType.Table, 1, true));
            Aspose.Words.Tables.Table tb2 = (Aspose.Words.Tables.Table)(ndoc.GetChild(NodeType.Table, 2, true));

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
            double[] rowHeight = new double[4];
            for (int j = 8; j < 12; j++)
            {
                rowHeight[j - 8] = tb1.Rows[j].RowFormat.Height;
            }
            double heightAdd = 0;
            heightAdd = heightAdd + SetZhiWu(ndoc, tb1.Rows[8].Cells[1], p.XianRenZhiWu, rowHeight[0], NowTemplate, "XianRenZhiWu");
            heightAdd = heightAdd + SetZhiWu(ndoc, tb1.Rows[9].Cells[1], p.NiRenZhiWu, rowHeight[1], NowTemplate, "NiRenZhiWu");
            heightAdd = heightAdd + SetZhiWu(ndoc, tb1.Rows[10].Cells[1], p.NiMianZhiWu, rowHeight[2], NowTemplate, "NiMianZhiWu");
            tb1.Rows[11].RowFormat.Height = tb1.Rows[11].RowFormat.Height - heightAdd;
            //全日制教育
            string textOne = p.QuanRiZhiJiaoYu_XueLi;
            string testTwo = p.QuanRiZhiJiaoYu_XueWei;

            if (textOne == p.QuanRiZhiJiaoYu_XueLiXueWei_Output || testTwo == p.QuanRiZhiJiaoYu_XueLiXueWei_Output)
            {
                tb1.Rows[4].Cells[2].CellFormat.VerticalMerge = CellMerge.First;
                tb1.Rows[5].Cells[2].CellFormat.VerticalMerge = CellMerge.Previous;
                this.isDoubleSize = true;

                CellFormat(ndoc, tb1.Rows[4].Cells[2], "QuanRiZhiJiaoYu_XueLiXueWei_Output", p.QuanRiZhiJiaoYu_XueLiXueWei_Output, true, NowTemplate);
            }
            else
            {
                XueLiXueWei(ndoc, tb1.Rows[4].Cells[2], tb1.Rows[5].Cells[2], "QuanRiZhiJiaoYu_XueLiXueWei_Output", p.QuanRiZhiJiaoYu_XueLi, p.QuanRiZhiJiaoYu_XueWei, p.QuanRiZhiJiaoYu_XueLiXueWei_Output, NowTemplate);
            }


            //全日制教育毕业院校系
            textOne = p.QuanRiZhiJiaoYu_XueLi_BiYeYuanXiaoXi;
            testTwo = p.QuanRiZhiJiaoYu_XueWei_BiYeYuanXiaoXi;
            if (textOne == p.QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output || testTwo == p.QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output)
            {
                tb1.Rows[4].Cells[4].CellFormat.VerticalMerge = CellMerge.First;
                tb1.Rows[5].Cells[4].CellFormat.VerticalMerge = CellMerge.Previous;
                this.isDoubleSize = true;
                CellFormat(ndoc, tb1.Rows[4].Cells[4], "QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output", p.QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output, true, NowTemplate);
            }
            else
            {
                XueLiXueWei(ndoc, tb1.Rows[4].Cells[4], tb1.Rows[5].Cells[4], "QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output", textOne, testTwo, p.QuanRiZhiJiaoYu_BiYeYuanXiaoXi_Output, NowTemplate);
            }


            //在职教育
            textOne = p.ZaiZhiJiaoYu_XueLi;
            testTwo = p.ZaiZhiJiaoYu_XueWei;


            if (textOne == p.ZaiZhiZhiJiaoYu_XueLiXueWei_Output || testTwo == p.ZaiZhiZhiJiaoYu_XueLiXueWei_Output)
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
            testTwo = p.ZaiZhiJiaoYu_XueWei_BiYeYuanXiaoXi;
            if (textOne == p.ZaiZhiJiaoYu_BiYeYuanXiaoXi_Output || testTwo == p.ZaiZhiJiaoYu_BiYeYuanXiaoXi_Output)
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

            CYRIVEX.ConfigInfo.PersonDoc.Add((Document)ndoc);
        }

        private void InsertPic(Aspose.Words.Document doc, Aspose.Words.Tables.Cell cell, string imageFilePath, CYRIVEX.WordReport.RMBTemplate NowRMBTemplate)
        {

            DocumentBuilder docBuilder = new DocumentBuilder(doc);
            Aspose.Words.Body body = doc.Sections[0].Body;
            //移动到那个单元格的那一行，建立插入的坐标
            docBuilder.MoveTo(cell.Paragraphs[0]);

            if (imageFilePath != "" && System.IO.File.Exists(imageFilePath))//如果照片存在的话
            {
                //取得该单元格的宽度
                double cellWidth = cell.CellFormat.Width;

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
                    ConfigInfo.log.Debug(imageFilePath + "照片报错");
                    ConfigInfo.log.Debug(ex.Message.ToString());
                }
            }
            else
            {
                //如果不存在，就加入这样子的组合（照 片） 就加入这个字符
                Run picRun = new Run(doc);
                picRun.Text = "照  片";
                cell.Paragraphs[0].ParagraphFormat.Style.Font.Name = NowRMBTemplate.FontName;
                cell.Paragraphs[0].ParagraphFormat.Style.Font.Size = NowRMBTemplate.FontSize;
                cell.Paragraphs[0].ParagraphFormat.Alignment = ParagraphAlignment.Center;
                cell.Paragraphs[0].Runs.Add(picRun);

            }
        }



        private double SetZhiWu(Document doc, Cell cell, string p, double orginHeights, CYRIVEX.WordReport.RMBTemplate NowTemplate, string name)
        {
            CYRIVEX.WordReport.RMBTemplateConfig c = NowTemplate.GetConfigByAttName(name);
            double topPadding = c.TopPadding;
            double bottomPadding = c.BottomPadding;
            double ch = orginHeights - bottomPadding;
            double returnheight = 0;
            if (cell.Paragraphs[0].Runs.Count > 0)
            {
                double fontsize = NowTemplate.FontSize;
                double lineSpacing = fontsize + 1;
                double setlineSpacing = lineSpacing;
                double addfontGo = fontsize + 2;
                Run r = cell.Paragraphs[0].Runs[0];
                double cellRowHeight = cell.ParentRow.RowFormat.Height;
                double cellWidth = cell.CellFormat.Width;
                double LeftPadding = c.LeftPadding;
                double RightPadding = c.RightPadding;
                cellWidth = cellWidth - LeftPadding - RightPadding;
                int minColumnNum = (int)Math.Floor(cellWidth / (fontsize + 0.1));
                int minRowNum = (int)Math.Floor(cellRowHeight / lineSpacing);

                int columnNum = 1;
                //获得里面字符串占的长度
                double textLength = GetTextShowLength(p);
                //获取实际所占的列数（包含空行）
                int textLengthInFact = (int)Math.Round(GetInFactColumnNum(p, cellWidth, fontsize), MidpointRounding.AwayFromZero);
                //是否自动增加cell的高度
                bool isReduceFontSize = false;
                if (textLengthInFact > minColumnNum)
                {
                    columnNum = textLengthInFact / minColumnNum;
                    if (textLengthInFact % minColumnNum != 0)
                        columnNum++;

                }

                if (minRowNum != columnNum && columnNum == 2)
                {
                    while (fontsize >= 9.5)
                    {
                        fontsize = fontsize - 0.5;

                        lineSpacing = fontsize + 1;
                        setlineSpacing = lineSpacing;
                        minColumnNum = (int)Math.Floor(cellWidth / (fontsize + 0.1));
                        minRowNum = (int)Math.Floor(ch / setlineSpacing);
                        columnNum = 1;
                        textLengthInFact = (int)Math.Round(GetInFactColumnNum(p, cellWidth, fontsize), MidpointRounding.AwayFromZero);
                        if (textLengthInFact > minColumnNum)
                        {
                            columnNum = textLengthInFact / minColumnNum;

                            if (textLengthInFact % minColumnNum != 0)
                                columnNum++;
                        }
                        if (!(columnNum > minRowNum))
                        {

                            r.Font.Size = fontsize;
                            r.ParentParagraph.ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                            r.ParentParagraph.ParagraphFormat.LineSpacing = lineSpacing;

                            break;
                        }
                    }


                }

                if (minRowNum != columnNum && columnNum == 3)
                {
                    ch = orginHeights + addfontGo;
                    r.ParentParagraph.ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                    r.ParentParagraph.ParagraphFormat.LineSpacing = setlineSpacing;

                }
                else
                {
                    if (minRowNum != columnNum && columnNum > 3)
                    {
                        ch = orginHeights + addfontGo;
                        while (fontsize >= 9.5)
                        {
                            fontsize = fontsize - 0.5;
                            lineSpacing = fontsize + 1;
                            setlineSpacing = lineSpacing;
                            minColumnNum = (int)Math.Floor(cellWidth / (fontsize + 0.1));
                            minRowNum = (int)Math.Floor(ch / setlineSpacing);
                            columnNum = 1;
                            textLengthInFact = (int)Math.Round(GetInFactColumnNum(p, cellWidth, fontsize), MidpointRounding.AwayFromZero);
                            if (textLengthInFact > minColumnNum)
                            {
                                columnNum = textLengthInFact / minColumnNum;

                                if (textLengthInFact % minColumnNum != 0)
                                    columnNum++;
                            }
                            if (!(columnNum > minRowNum))
                            {

                                r.Font.Size = fontsize;
                                r.ParentParagraph.ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                                r.ParentParagraph.ParagraphFormat.LineSpacing = lineSpacing;

                                break;
                            }
                        }



                    }
                }
                if (fontsize < 9.5 && columnNum > minRowNum)
                {

                    ch = orginHeights + addfontGo * 2;
                    fontsize = NowTemplate.FontSize;
                    int tempMinRowNum = (int)Math.Floor(ch / 10.0);
                    int tempMinColumnNum = (int)Math.Floor(cellWidth / 9.1);
                    int ca = tempMinRowNum * tempMinColumnNum;
                    if (ca < textLengthInFact)
                    {
                        fontsize = 9;
                        isReduceFontSize = true;

                        columnNum = 1;

                        textLengthInFact = (int)Math.Round(GetInFactColumnNum(p, cellWidth, fontsize), MidpointRounding.AwayFromZero);

                        if (textLengthInFact > tempMinColumnNum)
                        {
                            columnNum = textLengthInFact / tempMinColumnNum;

                            if (textLengthInFact % tempMinColumnNum != 0)
                                columnNum++;
                        }
                    }
                    while (fontsize >= 9.5)
                    {
                        fontsize = fontsize - 0.5;
                        lineSpacing = fontsize + 1;
                        setlineSpacing = lineSpacing;
                        minColumnNum = (int)Math.Floor(cellWidth / (fontsize + 0.1));
                        minRowNum = (int)Math.Floor(ch / setlineSpacing);
                        columnNum = 1;
                        textLengthInFact = (int)Math.Round(GetInFactColumnNum(p, cellWidth, fontsize), MidpointRounding.AwayFromZero);
                        if (textLengthInFact > minColumnNum)
                        {
                            columnNum = textLengthInFact / minColumnNum;

                            if (textLengthInFact % minColumnNum != 0)
                                columnNum++;
                        }
                        if (!(columnNum > minRowNum))
                        {

                            r.Font.Size = fontsize;
                            r.ParentParagraph.ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                            r.ParentParagraph.ParagraphFormat.LineSpacing = setlineSpacing;
                            break;
                        }
                    }


                    if (isReduceFontSize)
                    {
                        r.Font.Size = fontsize;
                        r.ParentParagraph.ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                        r.ParentParagraph.ParagraphFormat.LineSpacing = fontsize + 1;
                        double nowBigheight = columnNum * (fontsize + 2);
                        ch = nowBigheight < orginHeights ? orginHeights : nowBigheight;


                    }

                }
                if (ch > orginHeights)
                {
                    double nowheight = columnNum * (fontsize + 1);
                    double adnow = fontsize / columnNum;
                    double cn = ch - nowheight;
                    if (cn > 0)
                    {
                        ch = nowheight + adnow;
                    }
                }

            }
            cell.ParentRow.RowFormat.Height = ch + bottomPadding;
            returnheight = ch - orginHeights + bottomPadding;
            return returnheight;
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
            string leftqqq = @"[\(\[\{£¥·‘“〈《「『【〔〖〝﹙﹛﹝＄（．［｛￡￥]+";
            //所有的右边开头空一格的
            string rightqqq = @"[!%\),\.:;>\?\]\}¢¨°·ˇˉ―‖’”…‰′″›℃∶、。〃〉》」』】〕〗〞︶︺︾﹀﹄﹚﹜﹞！＂％＇），\．：；？］｀｜｝～￠]+";

            //全角字符占2个单位，半角字符占1个单位
            int j = (int)Math.Floor(cellWidth / (fontsize + 0.1));
            string atext = text;
            char[] aatext = atext.ToCharArray();
            string aastrText = "";
            for (int i = 0; i < aatext.Length; i++)
            {
                aastrText = aastrText + aatext[i];
                double cc = GetTextShowLength(aastrText);
                if (i != aatext.Length - 1)
                {
                    if (((cc + 0.5) % j) == 0 && GetTextShowLength(aatext[i + 1].ToString()) == 1)
                    {
                        aastrText += "$";
                    }
                }
            }
            char[] aaatext = aastrText.ToCharArray();
            string aaastrText = "";
            for (int i = 0; i < aaatext.Length; i++)
            {
                aaastrText = aaastrText + aaatext[i];
                double cc = GetTextShowLength(aaastrText);
                string aaa = aaastrText.TrimEnd('$');
                if (cc % j == 0 && Regex.IsMatch(aaa.Substring(aaa.Length - 1, 1), leftqqq))
                {
                    aaastrText = aaastrText.Substring(0, aaa.Length - 1) + "$$" + aaastrText.Substring(aaa.Length - 1, aaastrText.Length - aaa.Length + 1);
                    //后面的剩下来的字符重新拼接存储
                    for (int k = i + 1; k < aaatext.Length; k++)
                    {
                        aaastrText = aaastrText + aaatext[k];
                    }
                    aaatext = aaastrText.ToCharArray();
                    aaastrText = "";
                    i = -1;
                }
                else
                {
                    int indexqq = 0;
                    //判断当前字符
                    if (i == aaatext.Length - 1)
                    {
                        indexqq = i;
                    }
                    else
                    {
                        indexqq = i + 1;
                    }
                    if (cc % j == 0 && Regex.IsMatch(aaatext[indexqq].ToString(), rightqqq))
                    {
                        aaastrText = aaastrText.Substring(0, aaastrText.Length - 1) + "$$" + aaastrText.Substring(aaastrText.Length - 1, 1);
                        //后面的剩下来的字符重新拼接存储
                        for (int k = i + 1; k < aaatext.Length; k++)
                        {
                            aaastrText = aaastrText + aaatext[k];
                        }
                        aaatext = aaastrText.ToCharArray();
                        aaastrText = "";
                        i = -1;
                    }
                }

            }
            double textLengthInFact = GetTextShowLength(aaastrText);//实际占位
            return textLengthInFact;
        }


        private int GetRunRowCount(string text, double nowcolunNum)
        {
            int rowNum = 1;
            text = getIntEndText(text, (int)nowcolunNum);
            text = getZiMuEndText(text, (int)nowcolunNum);
            double textLength = GetTextShowLength(text);

            int textLength2 = text.Length;

            if (textLength > nowcolunNum)
            {

                string strarr = "";
                int kk = 0;
                string str = "";
                string strYesNot = "";
                while (kk < textLength2)
                {
                    string inserstr = text.Substring(kk, 1);
                    str = str + inserstr;
                    double dd = GetTextShowLength(str);
                    if (dd < nowcolunNum)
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
                string allStr = strarr;
                string[] ggg = allStr.Split('|');
                rowNum = ggg.Length;
                for (int gg = 0; gg < ggg.Length; gg++)
                {
                    if (gg + 1 < ggg.Length)
                    {
                        string w1 = ggg[gg];
                        string w2 = ggg[gg + 1];
                        string www1 = w1 + w2;
                        int valuecell = 14;
                        if (www1.IndexOf("--") >= 0)
                            valuecell = 15;
                        if (w1.Length > valuecell && w2.Length >= valuecell)
                        {
                            string ww1 = w1.Substring(w1.Length - valuecell);
                            string ww2 = w2.Substring(0, valuecell);
                            string ww = ww1 + ww2;
                            string getStr = "";
                            bool isyes = MatchDateAll(ww, ref getStr);
                            if (isyes)
                            {
                                string tyo = "";
                                bool yesorNo = MatchDateSub(ww1, ref tyo);
                                if (yesorNo)
                                {
                                    int indexxx = ww1.IndexOf(tyo);
                                    tyo = ww1.Substring(indexxx);
                                    double doublelongthgshuimng = GetTextShowLength(tyo);
                                    string strs = ggg[ggg.Length - 1];
                                    double strsl = GetTextShowLength(strs);
                                    if (strsl + doublelongthgshuimng > nowcolunNum)
                                        rowNum = rowNum + 1;
                                }

                            }

                        }
                    }
                }
            }
            return rowNum;
        }
        private void SetJianLi(Document doc, Aspose.Words.Tables.Table tb1, CYRIVEX.Person p, CYRIVEX.WordReport.RMBTemplate NowTemplate)
        {
            CYRIVEX.WordReport.RMBTemplateConfig c = NowTemplate.GetConfigByAttName("JianLi");
            double LeftPadding = c.LeftPadding;
            double RightPadding = c.RightPadding;
            double topPadding = c.TopPadding;

            Cell cell = tb1.Rows[11].Cells[1];


            double fontsize = NowTemplate.FontSize;
            double lineSpacing = GetLineSpaceInJianLi_ByFontSize(fontsize);

            double addfontGo = fontsize + 1;

            double setlineSpacing = lineSpacing;
            double newfontsizecharu = 0.5;
            double indentNum = p.JianLi_IndentCharCount / 2.0;
            double LeftIndent1 = indentNum * (fontsize + 0.5) + LeftPadding;
            double RightIndent1 = RightPadding;
            int runRowNum = 0;
            double cellRowHeight = cell.ParentRow.RowFormat.Height;
            double cellWidth = cell.CellFormat.Width;
            double cellbianju = cellRowHeight - 1.5 * fontsize;
            int minRowNum = (int)Math.Floor(cellbianju / setlineSpacing);
            int minColumnNum = (int)Math.Floor((cellWidth - fontsize) / (fontsize + 0.5));
            double hh = cellWidth - LeftIndent1 - RightIndent1;
            int columnNum = (int)Math.Floor(hh / (fontsize + 0.5));

            string text1 = p.JianLi_Output;
            text1 = text1.Replace("\a", "");
            if (text1 != "")
            {
                string[] v1s = text1.Split('\n');
                for (int yy = 0; yy < v1s.Length; yy++)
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
                    string textq = v1s[yy].Replace("\r", "");
                    string getStr = @"[!%\)\,\.\:\;\>\?\]\}°―‖’”…‰′″›∶、。〃〉》」』】〕〗〞﹚﹜﹞！＂％＇），．：；？］｀｜｝][0-9]{4}";
                    MatchCollection matchs = Regex.Matches(textq, getStr);
                    if (matchs.Count > 0)
                    {
                        string beizhu = "";
                        string allbeizhu = "";
                        for (int ee = 0; ee < matchs.Count; ee++)
                        {
                            string ddd = textq;
                            if (allbeizhu != "")
                            {
                                ddd = textq.Substring(allbeizhu.Length, textq.Length - allbeizhu.Length);
                            }
                            int indexx = ddd.IndexOf(matchs[ee].ToString());
                            beizhu = ddd.Substring(0, indexx + 1);
                            allbeizhu = allbeizhu + beizhu;
                            Run r1 = new Run(doc);
                            r1.Text = beizhu;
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
                        r2.Text = textq.Replace(allbeizhu, "");
                        r2.Font.Size = fontsize;
                        r2.Font.Name = NowTemplate.FontName;
                        cell.Paragraphs[yy].AppendChild(r2);
                    }
                    else
                    {
                        Run r1 = new Run(doc);
                        r1.Text = textq;
                        r1.Font.Size = fontsize;
                        r1.Font.Name = NowTemplate.FontName;
                        cell.Paragraphs[yy].AppendChild(r1);
                    }
                    if (p.JianLi_IndentCharCount > 0 && p.JianLi_IndentCharCount < textq.Length)
                        textq = textq.Substring(p.JianLi_IndentCharCount);
                    int nowRowNUm = GetRunRowCount(textq, columnNum);
                    runRowNum = runRowNum + nowRowNUm;
                }
            }

            //简历部分设置
            NodeCollection ccs = cell.GetChildNodes(NodeType.Run, true);
            while (minRowNum < runRowNum)
            {
                double top1 = (int)Math.Floor(cellbianju / addfontGo);
                if (top1 < runRowNum)
                {
                    fontsize = fontsize - newfontsizecharu;
                    lineSpacing = GetLineSpaceInJianLi_ByFontSize(fontsize);
                    addfontGo = fontsize + 1;

                    setlineSpacing = lineSpacing;


                    minRowNum = (int)Math.Floor(cellbianju / setlineSpacing);
                    minColumnNum = (int)Math.Floor((cellWidth - fontsize) / (fontsize + 0.5));
                }
                else
                {
                    if (lineSpacing >= addfontGo)
                    {
                        lineSpacing = lineSpacing - 1;
                        minRowNum = (int)Math.Floor(cellbianju / lineSpacing);
                    }
                }
                runRowNum = 0;
                LeftIndent1 = indentNum * (fontsize + 0.5) + LeftPadding;
                hh = cellWidth - LeftIndent1 - RightIndent1;
                columnNum = (int)Math.Floor(hh / (fontsize + 0.5));

                foreach (Paragraph p1 in cell.Paragraphs)
                {
                    string strp = "";
                    foreach (Run pp in p1.Runs)
                    {
                        strp = strp + pp.GetText();
                    }
                    if (strp.Length > p.JianLi_IndentCharCount)
                        strp = strp.Substring(p.JianLi_IndentCharCount);
                    int nowRowNUm = GetRunRowCount(strp, columnNum);
                    runRowNum = runRowNum + nowRowNUm;
                }
            }
            if (fontsize != NowTemplate.FontSize)
            {
                foreach (Run pp in ccs)
                {
                    if (pp.Font.Name.ToLower() != "Arial".ToLower())
                    {
                        pp.Font.Size = fontsize;
                    }
                }
            }
            NodeCollection ddd1 = cell.GetChildNodes(NodeType.Paragraph, true);
            foreach (Paragraph p2 in ddd1)
            {
                p2.ParagraphFormat.SpaceAfterAuto = false;
                p2.ParagraphFormat.SpaceBeforeAuto = false;
                p2.ParagraphFormat.LeftIndent = LeftIndent1;
                p2.ParagraphFormat.FirstLineIndent = -fontsize * indentNum;
                if (indentNum > 8.5)
                    p2.ParagraphFormat.FirstLineIndent = p2.ParagraphFormat.FirstLineIndent - 0.5;
                p2.ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                p2.ParagraphFormat.LineSpacing = lineSpacing;
                p2.ParagraphFormat.RightIndent = RightIndent1;
            }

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

        private void SetJiaTingChengYuan(Document doc, Aspose.Words.Tables.Table secondTable, CYRIVEX.Person p, CYRIVEX.WordReport.RMBTemplate NowTemplate)
        {
            #region 设置家庭成员和社会关系是否添加相应的行
            int ChengYuanNum = p.List_JiaTingChengYuan.Count;
            int addRowNum = ChengYuanNum > 7 ? ChengYuanNum - 7 : 0;
            int JiaTingChengYuanRowIndex = 4;
            double oriHeight = secondTable.Rows[JiaTingChengYuanRowIndex].RowFormat.Height;
            double newHeight = oriHeight;

            double totalGap = 0;
            double TianBiaoShiJianGap = 0;
            double ChengBaoDanWeiGap = 0;

            if (addRowNum > 0)
            {

                double ye1 = secondTable.Rows[secondTable.Rows.Count - 3].RowFormat.Height;
                double ye2 = secondTable.Rows[secondTable.Rows.Count - 2].RowFormat.Height;
                double ye3 = secondTable.Rows[secondTable.Rows.Count - 1].RowFormat.Height;

                RMBTemplateConfig c1 = NowTemplate.GetConfigByAttName("ChengBaoDanWei");
                RMBTemplateConfig c2 = NowTemplate.GetConfigByAttName("TianBiaoShiJian_Output");
                RMBTemplateConfig c3 = NowTemplate.GetConfigByAttName("ShengPiJiGuanYiJian");
                double s1 = c1.MinHeight * 2.8346;
                double s2 = c2.MinHeight * 2.8346;
                double s3 = c3.MinHeight * 2.8346;



                double sheng1 = ye1 - s1 + (ye2 - s2) + (ye3 - s3);

                TianBiaoShiJianGap = sheng1 * addRowNum / 3;
                double login = oriHeight * 7 + TianBiaoShiJianGap;
                newHeight = login / ChengYuanNum;

                ChengBaoDanWeiGap = ye1 - TianBiaoShiJianGap / 2;
                ChengBaoDanWeiGap = ChengBaoDanWeiGap < s1 ? s1 : ChengBaoDanWeiGap;
                ChengBaoDanWeiGap = ye1 - ChengBaoDanWeiGap;


                totalGap = TianBiaoShiJianGap - ChengBaoDanWeiGap;
            }
            for (int i = 0; i < addRowNum; i++)
            {
                Row newRow = (Row)secondTable.Rows[JiaTingChengYuanRowIndex].Clone(true);
                NodeCollection NodeCol = newRow.Cells;
                secondTable.InsertAfter(newRow, secondTable.Rows[JiaTingChengYuanRowIndex]);
            }
            for (int i = 0; i < ChengYuanNum; i++)
            {
                CYRIVEX.Person_FamilyMember p_FamilyMember = p.List_JiaTingChengYuan[i];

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
            secondTable.Rows[secondTable.Rows.Count - 1].RowFormat.Height = secondTable.Rows[secondTable.Rows.Count - 1].RowFormat.Height - totalGap;
            secondTable.Rows[secondTable.Rows.Count - 3].RowFormat.Height = secondTable.Rows[secondTable.Rows.Count - 3].RowFormat.Height - ChengBaoDanWeiGap;

            //呈报单位
            CellFormat(doc, secondTable.Rows[secondTable.Rows.Count - 3].Cells[1], "ChengBaoDanWei", p.ChengBaoDanWei, true, NowTemplate);

            //填表时间
            CellFormat(doc, secondTable.Rows[secondTable.Rows.Count - 2].Cells[1], "TianBiaoShiJian_Output", p.TianBiaoShiJian_Output, true, NowTemplate);
            #endregion
            //直接用邮件合并方式不好使，现在根据先获得word的mergeFiled字段域，再从函数获得相应的值的方式处理
            Hashtable pHash = p.GetPerson2Hash();
            string[] strFiled = doc.MailMerge.GetFieldNames();
            ArrayList nowFiled = new ArrayList();
            foreach (string f in strFiled)
            {
                string ff = f;
                nowFiled.Add(pHash[ff] == null ? "" : pHash[ff]);
            }
            doc.MailMerge.Execute(strFiled, nowFiled.ToArray());
        }

        private double GetTextShowLength(string text)
        {
            double length = Encoding.Default.GetByteCount(text);
            length = length / 2;
            return length;
        }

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
        private bool MatchChart(string text, ref string matchinfo)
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

        public double DealSpeicalField(Cell cell, CYRIVEX.WordReport.RMBTemplate NowTemplate, int columnNum, double rowNum, double maxRowNum, string name, string val, ref bool dealFont)
        {
            double textLength = GetTextShowLength(val);
            dealFont = textLength > columnNum * maxRowNum;
            if (name == "XingMing_Output" || name == "FXingMing_Output")
            {
                int preL = 1;
                int indexL = val.Length;
                if (textLength > columnNum)
                {
                    string strarr = "";
                    int kk = 0;
                    string str = "";
                    string strYesNot = "";
                    string alldata = "";
                    while (kk < indexL)
                    {
                        string inserstr = val.Substring(kk, 1);
                        str = str + inserstr;
                        double dd = GetTextShowLength(str);
                        if (dd < columnNum)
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
                    string allStr = strarr;
                    string[] v3s = allStr.Split('|');
                    preL = v3s.Length;
                    for (int i = 0; i < v3s.Length; i++)
                    {
                        string v3 = v3s[i];//圆圈或者字母开头
                        if (v3.Substring(0, 1) == "." || v3.Substring(0, 1) == "·")
                        {
                            v3 = "  " + v3;
                            dealFont = true;
                        }
                        alldata = alldata + v3;
                    }




                    textLength = GetTextShowLength(alldata);

                    double allRowNum = columnNum * maxRowNum;
                    if (dealFont && textLength <= allRowNum)
                    {
                        textLength = allRowNum + 1;
                    }

                }
            }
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

        private void CellFormat(Document doc, Cell cell, string name, string val, bool autoModify, CYRIVEX.WordReport.RMBTemplate NowTemplate)
        {
            double newfontsizecharu = 0.5;
            CYRIVEX.WordReport.RMBTemplateConfig c = NowTemplate.GetConfigByAttName(name);
            ParagraphAlignment pal = (ParagraphAlignment)Enum.Parse(typeof(ParagraphAlignment), c.TextAlign);
            ParagraphAlignment palm = (ParagraphAlignment)Enum.Parse(typeof(ParagraphAlignment), c.MultiTextAlign);
            CellVerticalAlignment c1 = (CellVerticalAlignment)Enum.Parse(typeof(CellVerticalAlignment), c.TextVertical);

            double LeftPadding = c.LeftPadding;
            double RightPadding = c.RightPadding;
            double topPadding = c.TopPadding;
            double bottomPadding = c.BottomPadding;
            bool chayu1px = false;
            double fontsize = NowTemplate.FontSize;//默认字大小
            double isbiger65 = fontsize > 6.5 ? 1 : 0.5;
            double lineSpacing = GetLineSpace_ByFontSizeBySet(fontsize);//当字号大于14时，需要修改行高
            double addfontGo = fontsize + 1;
            double cellRowHeight = isDoubleSize ? cell.ParentRow.RowFormat.Height * 2 : cell.ParentRow.RowFormat.Height;

            double cellbianju = cellRowHeight - bottomPadding;
            double bb = cellbianju - topPadding - double.Parse(c.UseLineSpace);

            double cellWidth = cell.CellFormat.Width;
            cellWidth = cellWidth - LeftPadding - RightPadding;
            double setlineSpacing = lineSpacing > bb ? (int)Math.Floor(bb) : lineSpacing;
            double yuanshi = setlineSpacing;
            int minColumnNum = (int)Math.Floor(cellWidth / (fontsize + isbiger65));
            int minRowNum = (int)Math.Floor(bb / setlineSpacing);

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

                foreach (Run rr in cell.Paragraphs[0].Runs.ToArray())
                {
                    cell.Paragraphs[0].Runs.Remove(rr);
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
                    cell.Paragraphs[i].ParagraphFormat.Alignment = pal;
                }
                cell.CellFormat.VerticalAlignment = c1;
                cell.CellFormat.TopPadding = topPadding;
                cell.CellFormat.BottomPadding = bottomPadding;
                cell.CellFormat.LeftPadding = LeftPadding;
                cell.CellFormat.RightPadding = RightPadding;

                if (!isDoubleSize)
                {
                    cell.ParentRow.RowFormat.Height = cellbianju;
                }
                cellRowHeight = cellRowHeight - bottomPadding * 2;


            }
            isDoubleSize = false;


            NodeCollection ccs = cell.GetChildNodes(NodeType.Run, true);
            if (!autoModify) return;
            if (ccs.Count > 0)
            {
                if (ccs.Count == 1)
                {
                    Run r1 = cell.Paragraphs[0].Runs[0];


                    double rowNum = (int)Math.Floor(bb / addfontGo);
                    //默认是从设置高度进入到处理单个runs内部情况
                    bool dealFont = false;
                    double textLength = DealSpeicalField(cell, NowTemplate, minColumnNum, minRowNum, rowNum, name, val, ref dealFont);
                    //判断行距
                    if (!dealFont && textLength > minColumnNum * minRowNum)//表格行比较大时，适应原表格，自动修改行距.不能比最小行数小。
                    {

                        cell.Paragraphs[0].ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;

                        int new_minRowNum = (int)Math.Floor(bb / setlineSpacing);
                        int new_minColumnNum = (int)Math.Floor(cellWidth / (fontsize + 0.5));
                        while (new_minRowNum * new_minColumnNum < textLength)
                        {
                            setlineSpacing = setlineSpacing - 0.5;
                            new_minRowNum = (int)Math.Floor(bb / setlineSpacing);
                        }
                        cell.Paragraphs[0].ParagraphFormat.LineSpacing = setlineSpacing;

                    }
                    while (dealFont)
                    {


                        if (name == "RuDangShiJian_Output" && GetTextShowLength(val) <= 6 && !isMatchForRuDangShiJian)
                        {
                            rowNum = 1;
                        }
                        else
                        {
                            rowNum = (int)Math.Floor(bb / addfontGo);
                        }
                        //如果设置高度不够
                        if (textLength > minColumnNum * rowNum)
                        {
                            //不够则修改 
                            fontsize = fontsize - newfontsizecharu;

                            if (name == "RuDangShiJian_Output" && GetTextShowLength(val) <= 6 && !isMatchForRuDangShiJian)
                            {
                                switch (fontsize.ToString())
                                {
                                    case "11": isbiger65 = 0.1; break;
                                    case "10.5": isbiger65 = 0.5; break;
                                    default: isbiger65 = 0.1; break;
                                }
                            }
                            else
                            {
                                switch (fontsize.ToString())
                                {
                                    case "10.5": isbiger65 = 0.5; break;
                                    case "9": isbiger65 = 0.05; break;
                                    case "8": isbiger65 = 0.09; break;
                                    default: isbiger65 = 0.1; break;
                                }
                            }





                            lineSpacing = GetLineSpace_ByFontSizeBySet(fontsize);
                            addfontGo = fontsize;



                            setlineSpacing = lineSpacing > bb ? (int)Math.Floor(bb) : lineSpacing;
                            minColumnNum = (int)Math.Floor(cellWidth / (fontsize + isbiger65));
                            minRowNum = (int)Math.Floor(bb / addfontGo);

                            if (name == "RuDangShiJian_Output" && GetTextShowLength(val) <= 6 && !isMatchForRuDangShiJian)
                            {
                                rowNum = 1;
                            }
                            else
                            {
                                rowNum = (int)Math.Floor(bb / addfontGo);
                            }

                        }
                        else
                        {
                            if (setlineSpacing >= addfontGo)
                            {
                                setlineSpacing = setlineSpacing - 1;

                                minRowNum = (int)Math.Floor(bb / setlineSpacing);
                            }
                        }



                        textLength = DealSpeicalField(cell, NowTemplate, minColumnNum, minRowNum, rowNum, name, val, ref dealFont);
                        //判断行距
                        chayu1px = !dealFont;

                        if (chayu1px)
                        {

                            string reg = @"[\(\[\{£¥·‘“〈《「『【〔〖〝﹙﹛﹝＄（．［｛￡￥]+";
                            string rightreg = @"[!%\),\.:;>\?\]\}¢¨°·ˇˉ―‖’”…‰′″›℃∶、。〃〉》」』】〕〗〞︶︺︾﹀﹄﹚﹜﹞！＂％＇），\．：；？］｀｜｝～￠]+";
                            int nowminColumnNum = (int)Math.Floor(cellWidth / (fontsize + 0.1));//防止超出列数
                            if (nowminColumnNum < minColumnNum) { nowminColumnNum = minColumnNum; }

                            int nowminRowNum = (int)Math.Floor(bb / fontsize);


                            //全角字符占2个单位，半角字符占1个单位
                            string atext = val;
                            char[] aatext = atext.ToCharArray();
                            string aastrText = "";
                            for (int i = 0; i < aatext.Length; i++)
                            {
                                aastrText = aastrText + aatext[i];
                                double cc = GetTextShowLength(aastrText);
                                if (i != aatext.Length - 1)
                                {
                                    if (((cc + 0.5) % nowminColumnNum) == 0 && GetTextShowLength(aatext[i + 1].ToString()) == 1)
                                    {
                                        aastrText += "$";
                                    }
                                }
                            }
                            char[] aaatext = aastrText.ToCharArray();
                            string aaastrText = "";
                            for (int i = 0; i < aaatext.Length; i++)
                            {
                                aaastrText = aaastrText + aaatext[i];
                                double cc = GetTextShowLength(aaastrText);
                                string aaa = aaastrText.TrimEnd('$');
                                if (cc % nowminColumnNum == 0 && Regex.IsMatch(aaa.Substring(aaa.Length - 1, 1), reg))
                                {
                                    aaastrText = aaastrText.Substring(0, aaa.Length - 1) + "$$" + aaastrText.Substring(aaa.Length - 1, aaastrText.Length - aaa.Length + 1);
                                    //后面的剩下来的字符重新拼接存储
                                    for (int k = i + 1; k < aaatext.Length; k++)
                                    {
                                        aaastrText = aaastrText + aaatext[k];
                                    }
                                    aaatext = aaastrText.ToCharArray();
                                    aaastrText = "";
                                    i = -1;
                                }
                                else
                                {
                                    int indexqq = 0;
                                    //判断当前字符
                                    if (i == aaatext.Length - 1)
                                    {
                                        indexqq = i;
                                    }
                                    else
                                    {
                                        indexqq = i + 1;
                                    }
                                    if (cc % nowminColumnNum == 0 && Regex.IsMatch(aaatext[indexqq].ToString(), rightreg))
                                    {
                                        aaastrText = aaastrText.Substring(0, aaastrText.Length - 1) + "$$" + aaastrText.Substring(aaastrText.Length - 1, 1);
                                        //后面的剩下来的字符重新拼接存储
                                        for (int k = i + 1; k < aaatext.Length; k++)
                                        {
                                            aaastrText = aaastrText + aaatext[k];
                                        }
                                        aaatext = aaastrText.ToCharArray();
                                        aaastrText = "";
                                        i = -1;
                                    }
                                }

                            }

                            if (nowminColumnNum * nowminRowNum < GetTextShowLength(aaastrText))
                            {

                                fontsize = fontsize - 0.5;

                                dealFont = true;

                            }


                        }
                        chayu1px = !dealFont;
                        double newlineSpacing = fontsize + 0;
                        while (chayu1px)
                        {
                            newlineSpacing = newlineSpacing + 0.5;
                            int s5 = (int)Math.Floor(bb / newlineSpacing);
                            int s6 = (int)Math.Floor(cellWidth / (fontsize + isbiger65));
                            if (s6 * s5 > textLength && newlineSpacing <= (fontsize + 2))
                            {

                                chayu1px = true;
                                addfontGo = newlineSpacing;
                            }
                            else
                            {
                                chayu1px = false;
                            }
                        }




                    }

                    double getcellyuShuh = textLength / minColumnNum;
                    int getcellyu = (int)Math.Floor(getcellyuShuh);
                    if (getcellyuShuh > getcellyu)
                        getcellyu = getcellyu + 1;
                    if (fontsize != NowTemplate.FontSize || yuanshi != setlineSpacing)
                    {
                        r1.Font.Size = fontsize;
                        cell.Paragraphs[0].ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                        cell.Paragraphs[0].ParagraphFormat.LineSpacing = addfontGo;
                    }
                    if (minRowNum > 1 || getcellyu > 1)
                    {
                        if (name == "ChengBaoDanWei")
                        {
                            if (getcellyu > 1)
                            {
                                cell.Paragraphs[0].ParagraphFormat.Alignment = palm;
                            }
                        }
                        else
                        {
                            if (getcellyu == 1)
                            {
                                cell.Paragraphs[0].ParagraphFormat.Alignment = pal;
                            }
                            else
                            {
                                cell.Paragraphs[0].ParagraphFormat.Alignment = palm;
                            }
                        }
                    }
                }
                else
                {
                    int totolRowNum = 0;
                    foreach (Run rrr in ccs)
                    {
                        string t1 = rrr.GetText();
                        double textLength = GetTextShowLength(t1);
                        int textLengthInFact = (int)Math.Round(textLength, MidpointRounding.AwayFromZero);
                        int columnNum = 1;
                        if (textLengthInFact < minColumnNum)
                        {
                            columnNum = 1;
                        }
                        else
                        {
                            columnNum = textLengthInFact / minColumnNum;
                            if (textLengthInFact > minColumnNum && textLengthInFact % minColumnNum != 0)
                                columnNum = columnNum + 1;
                        }

                        totolRowNum = totolRowNum + columnNum;
                    }
                    if (minRowNum >= totolRowNum)
                    {
                        foreach (Run rrr in ccs)
                        {
                            rrr.ParentParagraph.ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                            rrr.ParentParagraph.ParagraphFormat.LineSpacing = setlineSpacing;
                        }
                    }
                    while (minRowNum < totolRowNum)
                    {

                        double rowNum = (int)Math.Floor(bb / addfontGo);
                        if (rowNum < totolRowNum)
                        {
                            //不够则修改 
                            fontsize = fontsize - newfontsizecharu;
                            isbiger65 = fontsize > 6.5 ? 1 : 0.5;
                            lineSpacing = GetLineSpace_ByFontSizeBySet(fontsize);

                            addfontGo = fontsize + 1;

                            setlineSpacing = lineSpacing;


                            minRowNum = (int)Math.Floor(bb / setlineSpacing);
                            minColumnNum = (int)Math.Floor(cellWidth / (fontsize + isbiger65));



                        }
                        else
                        {
                            if (setlineSpacing >= addfontGo)
                            {
                                setlineSpacing = setlineSpacing - 1;
                                minRowNum = (int)Math.Floor(bb / setlineSpacing);
                            }
                        }
                        totolRowNum = 0;
                        foreach (Run rrr in ccs)
                        {
                            string t1 = rrr.GetText();
                            double textLength = GetTextShowLength(t1);
                            int textLengthInFact = (int)Math.Round(textLength, MidpointRounding.AwayFromZero);
                            int columnNum = 1;
                            if (textLengthInFact < minColumnNum)
                            {
                                columnNum = 1;
                            }
                            else
                            {
                                columnNum = textLengthInFact / minColumnNum;
                                if (textLengthInFact > minColumnNum && textLengthInFact % minColumnNum != 0)
                                    columnNum = columnNum + 1;
                            }

                            totolRowNum = totolRowNum + columnNum;
                            if (columnNum > 1)
                                rrr.ParentParagraph.ParagraphFormat.Alignment = palm;
                        }
                    }
                    if (fontsize != NowTemplate.FontSize || yuanshi != setlineSpacing)
                    {
                        foreach (Run rrr in ccs)
                        {
                            rrr.Font.Size = fontsize;
                            rrr.ParentParagraph.ParagraphFormat.LineSpacingRule = LineSpacingRule.Exactly;
                            rrr.ParentParagraph.ParagraphFormat.LineSpacing = setlineSpacing;
                        }
                    }
                }
            }
        }





        private void AddTheBlank(Document doc, Cell cell)
        {
            for (int i = 0; i < cell.Paragraphs.Count; i++)
            {
                ArrayList ar1 = new ArrayList();
                foreach (Run ry in cell.Paragraphs[i].Runs.ToArray())
                {
                    ar1.Add(ry.Clone(true));
                    cell.Paragraphs[i].RemoveChild(ry);
                }
                foreach (Run ry in ar1)
                {
                    string str = ry.Text;
                    double fontsize = ry.Font.Size;
                    string font = ry.Font.Name;
                    string getStr = @"[!%\)\,\.\:\;\>\?\]\}°―‖’”…‰′″›∶、。〃〉》」』】〕〗〞﹚﹜﹞！＂％＇），．：；？］｀｜｝][0-9]{4}";
                    MatchCollection matchs = Regex.Matches(str, getStr);
                    if (matchs.Count > 0)
                    {
                        string beizhu = "";
                        string allbeizhu = "";
                        for (int ee = 0; ee < matchs.Count; ee++)
                        {
                            string ddd = str;
                            if (allbeizhu != "")
                            {
                                ddd = str.Substring(allbeizhu.Length, str.Length - allbeizhu.Length);
                            }
                            int indexx = ddd.IndexOf(matchs[ee].ToString());
                            beizhu = ddd.Substring(0, indexx + 1);
                            allbeizhu = allbeizhu + beizhu;
                            Run r1 = new Run(doc);
                            r1.Text = beizhu;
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
                        r2.Text = str.Replace(allbeizhu, "");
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


        private double GetLineSpace_ByFontSize(double fontsize)
        {
            double ss = 12;//当字号不大于9时 12
            if (fontsize > 9 && fontsize < 14)
                ss = 15.5;//当字号大于9小于14时 15.5
            if (fontsize >= 14 && fontsize <= 16)
                ss = 31;//当字号不小于14不大于16时 31
            return ss;
        }
        private double GetLineSpaceInJianLi_ByFontSize(double fontsize)
        {
            double ss = 12;//当字号不大于9时 12
            if (fontsize > 9 && fontsize < 14)
                ss = 15.5;//当字号大于9小于14时 15.5
            if (fontsize >= 14 && fontsize <= 16)
                ss = fontsize + 2;//当字号不小于14不大于16时 字号+2
            return ss;
        }
        private double GetLineSpace_ByFontSizeBySet(double fontsize)
        {
            double ss = 12;
            if (fontsize > 9)
            {
                ss = fontsize + 2;
            }
            else
            {
                ss = fontsize + 3;
            }
            return ss;
        }
        private double setFontPositionValue(double fontSize, double lineSpace)
        {
            double fontvalue = 0;
            Dictionary<string, string> b = Configger.fontLocationConfig;

            string key = fontSize.ToString() + "," + lineSpace;

            if (b.ContainsKey(key))
            {
                fontvalue = Convert.ToDouble(b[key]);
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


        private bool IsFontSizeFit(Cell cell, string name, string val, CYRIVEX.WordReport.RMBTemplate NowTemplate)
        {
            bool yes = false;
            double textLength = this.GetTextShowLength(val);

            CYRIVEX.WordReport.RMBTemplateConfig c = NowTemplate.GetConfigByAttName(name);
            double LeftPadding = c.LeftPadding;
            double RightPadding = c.RightPadding;

            double cellWidth = cell.CellFormat.Width - LeftPadding - RightPadding;
            int columnNumber = (int)Math.Floor(cellWidth / (NowTemplate.FontSize + 0.5));

            yes = columnNumber < (int)textLength ? false : true;

            return yes;

        }

        public void XueLiXueWei(Document doc, Cell cellOne, Cell cellTwo, string name, string textOne, string textTwo, string textAll, CYRIVEX.WordReport.RMBTemplate NowTemplate)
        {
            bool Bool1 = this.IsFontSizeFit(cellOne, name, textOne, NowTemplate);
            bool Bool2 = this.IsFontSizeFit(cellTwo, name, textTwo, NowTemplate);
            if ((Bool1 == true) && (Bool2 == true))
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
