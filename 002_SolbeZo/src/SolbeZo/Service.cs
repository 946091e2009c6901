/*
 * Converts one lrm or lrmx file into a PDF and two BMP images of its first and second pages. Main
 * runs three Common setup calls and then Run. Run validates the two arguments, loads a Person from
 * the file, and prepares its JianLi text, photo path and time fields. It then hands that person in
 * a one-item list to ReportRmb, saves the resulting Aspose.Words document three times into the
 * output folder, and finally deletes the temporary photo. A failing check or step in Run is logged
 * through ConfigInfo.log and ends Run, except failures writing the photo or deleting it, which are
 * only logged.
 */
using System;
using System.Collections;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using Aspose.Words;
using Aspose.Words.Tables;
using Aspose.Words.Drawing;
using System.IO;
using CYRIVEX;
using SolraDex.Report.WordReport;

namespace SolbeZo
{
    class Service
    {
        static void Main(string[] args)
        {
            Common.InitConfigInfo();
            Common.SetPrintDirectoryAttributes();
            Common.LoadDocTemplateIntoCache();
            Run(args);
        }

        /// <summary>
        /// 将一个任免审批表文件转换为PDF及两页BMP图片
        /// </summary>
        /// <param name="args">参数1=lrmx/lrm文件路径,参数2=输出结果文件夹路径</param>
        internal static void Run(string[] args)
        {
            //判断格式:参数1=Excel/Word文件路径,参数2=输出结果文件夹路径
            if (args.Length != 2)
            {
                ConfigInfo.log.Error("参数格式错误");
                return;
            }
            //判断输入文件存在
            string inputFilePath = args[0];
            if (!File.Exists(inputFilePath))
            {
                ConfigInfo.log.Error("文件" + inputFilePath + "不存在");
                return;
            }
            string inputFileName = CYRIVEX.FileManager.GetFileNameByFilePath(inputFilePath);
            string inputFileNameExt = CYRIVEX.FileManager.GetExtensionByFileName(inputFileName);
            // The extension is lower-cased before the check, so ".LRMX" and ".Lrm" pass as well,
            // while any other extension is rejected.
            if (inputFileNameExt.ToLower() != ".lrm" && inputFileNameExt.ToLower() != ".lrmx")
            {
                ConfigInfo.log.Error("文件" + inputFilePath + "是非法的格式");
                return;
            }

            //判断输出文件夹存在，不存在则创建
            string outputPath = args[1];
            if (!Directory.Exists(outputPath))
            {
                try
                {
                    // A creation failure, such as an invalid path or denied access, is logged as
                    // an invalid output path and Run stops.
                    Directory.CreateDirectory(outputPath);
                }
                catch (Exception ex)
                {
                    ConfigInfo.log.Error("输出文件路径" + outputPath + "是非法的格式");
                    return;
                }
            }

            ArrayList list = new ArrayList();

            try
            {
                Person person = new Person();
                CYRIVEX.FileManager.GetPerson(person, inputFilePath);
                //最多10个家庭成员
                if (person.List_JiaTingChengYuan.Count > 10)
                {
                    // Keeps only the first ten family members: with 13 entries, RemoveRange(10, 3)
                    // drops entries 10 to 12.
                    person.List_JiaTingChengYuan.RemoveRange(10, person.List_JiaTingChengYuan.Count - 10);
                }

                //格式化简历
                RichTextBox richTextBox_JianLi = new RichTextBox();
                // The RichTextBox is created only to lay out the JianLi text and is never shown.
                // Its font, size and tag travel with it into the FormManager calls that produce
                // JianLi_Output and JianLi_IndentCharCount.
                richTextBox_JianLi.BackColor = System.Drawing.Color.White;
                richTextBox_JianLi.BorderStyle = System.Windows.Forms.BorderStyle.None;
                richTextBox_JianLi.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                richTextBox_JianLi.Location = new System.Drawing.Point(49, 370);
                richTextBox_JianLi.Margin = new System.Windows.Forms.Padding(0);
                richTextBox_JianLi.Name = "richTextBox_JianLi";
                richTextBox_JianLi.ScrollBars = RichTextBoxScrollBars.None;
                richTextBox_JianLi.Size = new System.Drawing.Size(499, 490);
                richTextBox_JianLi.Tag = "JL";
                richTextBox_JianLi.Text = "";
                richTextBox_JianLi.Text = person.JianLi;
                // Runs before the two reads below, so they see the control as this call leaves it.
                FormManager.FormatRichText_FontSize(richTextBox_JianLi, true);
                person.JianLi_Output = FormManager.strFormat_FormToOutput_JianLi(richTextBox_JianLi);
                person.JianLi_IndentCharCount = FormManager.GetIndentCharCount(richTextBox_JianLi);

                //照片路径与打印时间                
                string defaultPhotoPath = FileManager.GetDefaultPhotoPath(inputFilePath);
                string tempPhotoPath = FileManager.GetTempPhotoPath(inputFilePath);

                // A non-empty ZhaoPian is decoded as Base64 and written to the temp path;
                // otherwise the default photo path is used. Bad Base64 throws outside the inner
                // try and reaches the outer catch. A failed write only logs and leaves
                // ZhaoPianLuJing unchanged.
                if (person.ZhaoPian != null && person.ZhaoPian != "")
                {
                    byte[] photo = Convert.FromBase64String(person.ZhaoPian);
                    try
                    {
                        FileManager.WriteFileFromBytes(tempPhotoPath, photo);
                        person.ZhaoPianLuJing = tempPhotoPath;
                    }
                    catch (Exception ex)
                    {
                        ConfigInfo.log.Error("写入照片文件失败：" + ex);
                    }
                }
                else
                {
                    person.ZhaoPianLuJing = defaultPhotoPath;
                }

                // Only an empty string is replaced with the current time in format 3, and a null
                // value stays null; the same rule applies to TianBiaoShiJian below.
                if (person.JiSuanNianLingShiJian != null && person.JiSuanNianLingShiJian=="")
                {
                    person.JiSuanNianLingShiJian = TimeRule.GetFormattedTimeStr(DateTime.Now, 3);
                }
                
                if (person.TianBiaoShiJian != null && person.TianBiaoShiJian == "")
                {
                    person.TianBiaoShiJian = TimeRule.GetFormattedTimeStr(DateTime.Now, 3);
                }

                person.StandardToFull();
                list.Add(person);
            }
            catch (Exception ex)
            {
                // Any exception while reading or preparing the person ends Run before a report is
                // built, so no output files are written.
                ConfigInfo.log.Error("初始化Person对象失败：" + ex);
                return;
            }

            //生成报表
            Document doc = null;

            try
            {
                ReportRmb report = new ReportRmb(list);
                // Builds the report with the paper name "A4". A failure here also ends Run with
                // nothing saved.
                doc = report.CreatRmbOfWordDocument("A4");
            }
            catch (Exception ex)
            {
                ConfigInfo.log.Error("转换为文档对象失败：" + ex);
                return;
            }

            //保存到指定文件夹下
            try
            {
                string shortFileName = CYRIVEX.FileManager.GetShortNameByFileName(inputFileName);
                string pdfFileName = outputPath + @"\" + shortFileName + ".Pdf";
                // An existing read-only target is switched to Normal attributes before saving so
                // the overwrite can proceed. The check looks for "ReadOnly" in the attributes'
                // string form, which also catches combined flags such as "ReadOnly, Archive". The
                // same step repeats before each of the three saves.
                if (File.Exists(pdfFileName))
                {
                    FileInfo fileInfo = new FileInfo(pdfFileName);
                    if (fileInfo.Attributes.ToString().IndexOf("ReadOnly") >= 0)
                    {
                        fileInfo.Attributes = FileAttributes.Normal;
                    }
                }
                // The PDF is saved first, and if that fails the catch below stops Run, so neither
                // BMP is written.
                doc.Save(pdfFileName, Aspose.Words.SaveFormat.Pdf);
                Aspose.Words.Saving.ImageSaveOptions imgs = new Aspose.Words.Saving.ImageSaveOptions(Aspose.Words.SaveFormat.Bmp);
                // One ImageSaveOptions object renders both images at 100 dpi. Only PageIndex
                // changes between the saves, and PageCount 1 makes each BMP hold exactly one page.
                imgs.Resolution = 100.0F;  
                string pageAFileName = outputPath + @"\" + shortFileName + "_A.Bmp";
                // PageIndex is zero-based: 0 gives the first page here, and 1 gives the second
                // page for the _B image.
                imgs.PageIndex = 0;
                imgs.PageCount = 1;
                if (File.Exists(pageAFileName))
                {
                    FileInfo fileInfo = new FileInfo(pageAFileName);
                    if (fileInfo.Attributes.ToString().IndexOf("ReadOnly") >= 0)
                    {
                        fileInfo.Attributes = FileAttributes.Normal;
                    }
                }
                doc.Save(pageAFileName, imgs);

                string pageBFileName = outputPath + @"\" + shortFileName + "_B.Bmp";
                imgs.PageIndex = 1;
                imgs.PageCount = 1; 
                if (File.Exists(pageBFileName))
                {
                    FileInfo fileInfo = new FileInfo(pageBFileName);
                    if (fileInfo.Attributes.ToString().IndexOf("ReadOnly") >= 0)
                    {
                        fileInfo.Attributes = FileAttributes.Normal;
                    }
                }
                doc.Save(pageBFileName, imgs);
            }
            catch (Exception ex)
            {
                ConfigInfo.log.Error("生成输出文档失败：" + ex);
                return;
            }

            //删除照片
            try
            {
                // The temp path is recomputed from the input path and deleted whether or not a
                // photo was written. Earlier returns skip this step, so a temp photo written
                // before a failed save stays on disk.
                string tempPhotoPath = FileManager.GetTempPhotoPath(inputFilePath);
                if (File.Exists(tempPhotoPath))
                {
                    FileInfo fileInfo = new FileInfo(tempPhotoPath);
                    if (fileInfo.Attributes.ToString().IndexOf("ReadOnly") >= 0)
                    {
                        fileInfo.Attributes = FileAttributes.Normal;
                    }
                    File.Delete(tempPhotoPath);
                }
            }
            catch (Exception ex)
            {
                // A failure here is only logged, since the PDF and both images already exist at
                // this point.
                ConfigInfo.log.Error("处理临时文件失败：" + ex);
            }
        }
    }
}
