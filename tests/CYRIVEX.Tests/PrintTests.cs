/*
 * Exercises printing from the main form against a real CUPS queue. It covers the print preview
 * with page navigation and the printer, duplex and template choices; the three print buttons
 * (current page, current person, all); the messages shown when no usable printer is set; and the
 * photo height in the generated Word table. PrintTests captures PrintUserConfig.xml and
 * rmbtemplates.xml in its constructor and writes them back in Dispose, because tests change them.
 * CupsPdfPrinter is a class fixture: Name brings up CUPS and a cups-pdf queue, Print turns the
 * resulting PDF into one hash per page image, and Dispose undoes what Name set up.
 * StartWithTwoForms, Preview and Click open the two sample persons and collect the dialog texts
 * that are raised.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Aspose.Words;
using SolraDex.Report.WordReport;
using Xunit;

namespace CYRIVEX.Tests
{
    /// <summary>
    /// 打印预览（选择打印机、单双面与模板），打印当前页、当前表与全部
    /// </summary>
    public class PrintTests : IClassFixture<CupsPdfPrinter>, IDisposable
    {
        /// <summary>
        /// This fixture is shared by every test of the class, so the printer name is resolved once.
        /// </summary>
        private readonly CupsPdfPrinter m_Printer;
        /// <summary>
        /// Tests change both files. The text read in the constructor is written back in Dispose, so
        /// each test starts from the same files.
        /// </summary>
        private readonly string m_Config = Behind.ExePath("config/PrintUserConfig.xml");
        private readonly string m_Templates = Behind.ExePath("config/rmbtemplates.xml");
        private readonly string m_ConfigText, m_TemplatesText;

        public PrintTests(CupsPdfPrinter printer)
        {
            m_Printer = printer;
            m_ConfigText = File.ReadAllText(m_Config);
            m_TemplatesText = File.ReadAllText(m_Templates);
        }

        /// <summary>
        /// xUnit creates one instance of the class per test, so this runs after every test. It
        /// keeps a saved printer name or an added template from leaking into the next test.
        /// </summary>
        public void Dispose()
        {
            File.WriteAllText(m_Config, m_ConfigText);
            File.WriteAllText(m_Templates, m_TemplatesText);
        }

        [Fact]
        public void Preview_ShowsFormsPagesFromCurrentPage_AndTemplateRebuildsThemFromPls()
        {
            //第二个模板类别：同一模板文件，上边距 40 毫米
            File.WriteAllText(m_Templates, m_TemplatesText.Replace("</RMBTemplates>", "<RMBTemplate name=\"任免审批表(A4,下移)\" FileName=\"A4.doc\" FontSize=\"12\" FontName=\"宋体\" Class=\"A4_Low\">"
                + "<Normal FirstPageTop=\"25\" FirstPageLeft=\"25\" SecondPageTop=\"25\" SecondPageLeft=\"25\" /><User FirstPageTop=\"40\" FirstPageLeft=\"25\" SecondPageTop=\"40\" SecondPageLeft=\"25\" /></RMBTemplate></RMBTemplates>"));
            // The template added above reuses A4.doc and differs only in its 40 mm user top
            // margin. A 40 mm margin in the rebuilt document therefore shows that the template
            // switch took effect.
            Form_Main form = StartWithTwoForms();
            try
            {
                form.tabControl_PersonInfo.SelectedIndex = 1;//王五第 1 页：全部的第 3 页
                // The main form's visibility is recorded inside the callback, while the preview is
                // open. The asserts after Preview check that the form was shown again.
                bool hidden = false;
                Action<Form> preview = f =>
                {
                    hidden = !form.Visible;
                    Label page = Behind.Get<Label>(f, "label_Page");
                    // The document is read from the preview's private field, so the text of both
                    // persons can be checked, not just the rendered image.
                    Document doc = Behind.Get<Document>(f, "m_Document");
                    Assert.Equal("第 3 页 / 共 4 页", page.Text);
                    Assert.NotNull(Behind.Get<PictureBox>(f, "pictureBox_Page").Image);
                    Assert.Contains("某某县水利局副局长", Text(doc));
                    Assert.Contains("某某公司职员", Text(doc));
                    Behind.Get<Button>(f, "button_NextPage").PerformClick();
                    Assert.Equal("第 4 页 / 共 4 页", page.Text);

                    // form.pls is replaced while the preview is open, so switching the template
                    // rebuilds the document from the shortened list. It then has 2 pages, and the
                    // first person's text is gone.
                    form.pls = new ArrayList { form.pls[1] };//只剩王五
                    // Index 1 has to be the added A4_Low class, as the RMBClass check after the
                    // preview confirms.
                    Behind.Get<ComboBox>(f, "comboBox_Template").SelectedIndex = 1;
                    doc = Behind.Get<Document>(f, "m_Document");
                    Assert.Equal("第 2 页 / 共 2 页", page.Text);
                    Assert.DoesNotContain("某某县水利局副局长", Text(doc));
                    // TopMargin is in points. 40 mm is about 113.39 pt, and both values are
                    // compared after rounding to one decimal place.
                    Assert.Equal(ConvertUtil.MillimeterToPoint(40), doc.Sections[0].PageSetup.TopMargin, 1);
                };
                // The preview window's own title is the only text captured, so no message box
                // appeared while it was in use.
                Assert.Equal(new[] { "打印预览" }, Preview(form, preview));
                Assert.True(hidden);
                Assert.True(form.Visible);
                // A fresh PrintUserConfig reads the saved settings, so the class picked in the
                // preview must have been persisted.
                Assert.Equal("A4_Low", new PrintUserConfig().RMBClass);
            }
            finally { Behind.Close(form); }
        }

        [Fact]
        public void PrintButtons_PrintTheirPagesOnThePrinterChosenInPreview()
        {
            // Name is called before the form starts, so the cups-pdf queue exists by the time the
            // preview is opened.
            string strPrinter = m_Printer.Name();
            Form_Main form = StartWithTwoForms();
            try
            {
                Preview(form, f =>
                {
                    Behind.Get<ComboBox>(f, "comboBox_Printer").SelectedItem = strPrinter;
                    // Index 1 is saved as SingleOrDouble "2", as the assert below checks.
                    Behind.Get<ComboBox>(f, "comboBox_SingleOrDouble").SelectedIndex = 1;//双面
                });
                Assert.Equal(strPrinter, new PrintUserConfig().PrintName);
                Assert.Equal("2", new PrintUserConfig().SingleOrDouble);

                // Print All first asks for confirmation, which is answered Yes. The single PDF
                // must then yield four distinct page hashes, two pages for each person.
                List<string> all = m_Printer.Print(() => Click(form, "button_PrintAll", DialogResult.Yes));
                Assert.Equal(4, all.Distinct().Count());
                // printDocPath holds the Word document that was sent to the printer. Reopening it
                // checks the page count and text independently of the PDF.
                Document doc = new Document(Behind.Get<string>(form, "printDocPath"));
                Assert.Equal(4, doc.PageCount);
                Assert.Contains("某某县水利局副局长", Text(doc));
                Assert.Contains("某某公司职员", Text(doc));

                form.tabControl_PersonInfo.SelectedIndex = 1;//王五第 1 页
                // Pages are matched by image hash. The current page with the second tab selected
                // must equal the third page of the full print.
                Assert.Equal(new[] { all[2] }, m_Printer.Print(() => Click(form, "button_PrintThisPage")));

                form.tabControl_PersonInfo.SelectedIndex = 0;
                form.setPage(2);//张三第 2 页：当前表为第 1、2 页
                // The current person is still the first one, so Print This Person must give
                // exactly the first two pages of the full print, whichever of its pages is
                // current.
                Assert.Equal(all.Take(2), m_Printer.Print(() => Click(form, "button_PrintThisPerson")));
            }
            finally { Behind.Close(form); }
        }

        [Fact]
        public void PrintButtons_WithNoPrinterChosen_AskForOneInPreview()
        {
            // An empty printer name is saved before the form starts, so every print button finds
            // no printer.
            new PrintUserConfig { PrintName = "" }.SaveSetting();
            Form_Main form = StartWithTwoForms();
            try
            {
                const string strMsg = "请在打印预览功能设置打印机！";
                Assert.Equal(new[] { strMsg }, Click(form, "button_PrintThisPage"));
                Assert.Equal(new[] { strMsg }, Click(form, "button_PrintThisPerson"));
                // Print All asks for confirmation before it checks the printer, so the question
                // comes first in the list.
                Assert.Equal(new[] { "确认要打印全部任免表吗？", strMsg }, Click(form, "button_PrintAll", DialogResult.Yes));
            }
            finally { Behind.Close(form); }
        }

        [Fact]
        public void PrintButtons_WithPrinterNoLongerInstalled_SayItIsUnavailable()
        {
            // Name brings CUPS up, so the printer check runs against a running scheduler in which
            // the configured name matches no queue.
            m_Printer.Name();
            new PrintUserConfig { PrintName = "已删除的打印机" }.SaveSetting();
            Form_Main form = StartWithTwoForms();
            try
            {
                // The message quotes the configured name, unlike the empty-name case.
                const string strMsg = "“已删除的打印机”打印设备不可用，请在打印预览功能设置打印机！";
                Assert.Equal(new[] { strMsg }, Click(form, "button_PrintThisPage"));
                Assert.Equal(new[] { strMsg }, Click(form, "button_PrintThisPerson"));
                Assert.Equal(new[] { "确认要打印全部任免表吗？", strMsg }, Click(form, "button_PrintAll", DialogResult.Yes));
            }
            finally { Behind.Close(form); }
        }

        [Fact]
        public void Photo_FillsTheFirstFourRowsOfThePrintedTable()
        {
            Form_Main form = StartWithTwoForms();
            try
            {
                string strJpg = Path.Combine(Behind.NewFolder(), "照片.jpg");
                using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(30, 40))
                    bmp.Save(strJpg, System.Drawing.Imaging.ImageFormat.Jpeg);
                // The cached template is cloned, so changing a row height does not alter the
                // cached A4 document.
                Document doc = (Document)((Document)ConfigInfo.DocTemplate[Behind.ExePath("Templates/A4.doc")]).Clone();
                // The search is deep and takes the second table (index 1). Row 0, cell 6 is where
                // the photo is put.
                Aspose.Words.Tables.Table table = (Aspose.Words.Tables.Table)doc.GetChild(NodeType.Table, 1, true);
                table.Rows[1].RowFormat.Height = 50;//第 2 行与第 3 行不同高
                // InsertPic is private on ReportRmb, so it is called by name with the A4 template
                // settings.
                Behind.Call(new ReportRmb(form.pls), "InsertPic", doc, table.Rows[0].Cells[6], strJpg, PrintRmb.GetTemplate("A4"));

                // The expected picture height is the sum of the first four row heights in points,
                // read after InsertPic has run.
                double rows = table.Rows.Cast<Aspose.Words.Tables.Row>().Take(4).Sum(r => r.RowFormat.Height);
                string strDocx = Path.Combine(Behind.NewFolder(), "照片.docx");
                doc.Save(strDocx);
                using (ZipArchive zip = ZipFile.OpenRead(strDocx))
                using (StreamReader reader = new StreamReader(zip.GetEntry("word/document.xml").Open()))
                {
                    // wp:extent cy is the picture height in EMU, at 12700 EMU per point. If the
                    // four rows sum to 100 pt, cy must be 1270000.
                    Match extent = Regex.Match(reader.ReadToEnd(), "<wp:extent cx=\"\\d+\" cy=\"(\\d+)\"");
                    Assert.Equal(Math.Round(rows * 12700), double.Parse(extent.Groups[1].Value));//EMU
                }
            }
            finally { Behind.Close(form); }
        }

        #region 辅助

        /// <summary>
        /// 启动主窗体，打开张三与王五两张表，等待打印模板缓存完毕
        /// </summary>
        private static Form_Main StartWithTwoForms()
        {
            Form_Main form = Behind.Start(Behind.CopyData("张三.lrmx"));
            form.AddPersons(new[] { Behind.CopyData("王五.lrm") });
            // The loop waits up to 200 × 100 ms = 20 s for the document cache to fill and the
            // Temporary folder to appear. DoEvents keeps the form's messages flowing meanwhile. A
            // timeout does not fail here; the tab count check follows.
            for (int i = 0; i < 200 && (ConfigInfo.PersonDoc.Count == 0 || !Directory.Exists(Behind.ExePath("Temporary"))); i++)
            {
                Thread.Sleep(100);
                Application.DoEvents();
            }
            Assert.Equal(2, form.tabControl_PersonInfo.TabPages.Count);
            return form;
        }

        /// <summary>
        /// 打开打印预览，由 check 检查、操作后关闭（检查出错也关闭，错误随后抛出），返回出现的对话框
        /// </summary>
        private static List<string> Preview(Form_Main form, Action<Form> check)
        {
            // The error is held rather than thrown inside the handler, so the preview is still
            // closed. ExceptionDispatchInfo rethrows it with its original stack trace.
            Exception error = null;
            Action<Form> handle = f =>
            {
                try { check(f); }
                catch (Exception ex) { error = ex; }
                finally { f.Close(); }
            };
            // handle is passed as an answer, so it runs on the preview form when that form
            // appears.
            List<string> texts = Click(form, "button_PrintPreview", handle);
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            return texts;
        }

        /// <summary>
        /// 单击主窗体的按钮，返回出现的提示
        /// </summary>
        private static List<string> Click(Form_Main form, string strButton, params object[] answers)
        {
            // answers are handed to Dialogs.Run for the dialogs the click raises, for example
            // DialogResult.Yes for the print-all confirmation.
            return Dialogs.Run(() => Behind.Get<Button>(form, strButton).PerformClick(), answers);
        }

        /// <summary>
        /// 文档的全部文字
        /// </summary>
        private static string Text(Document doc)
        {
            // Every Run in the document is joined, so a phrase split across several runs is still
            // found.
            return string.Concat(doc.GetChildNodes(NodeType.Run, true).Cast<Run>().Select(r => r.Text));
        }

        #endregion
    }

    /// <summary>
    /// 打印机的替代品：CUPS 的 cups-pdf 打印机（Debian 包 cups、printer-driver-cups-pdf），页面以 PDF 存入 ~/PDF。
    /// 需要时启动调度程序、添加打印机，测试结束时撤销
    /// </summary>
    public class CupsPdfPrinter : IDisposable
    {
        /// <summary>
        /// Name sets this once; Print and Dispose reuse it.
        /// </summary>
        private string m_Name;
        /// <summary>
        /// This is true only when Name added the queue itself, so Dispose never removes a printer
        /// it did not create.
        /// </summary>
        private bool m_Added;
        /// <summary>
        /// This is the scheduler started by Name, if one was started. Dispose kills it.
        /// </summary>
        private Process m_Cupsd;
        /// <summary>
        /// This is the cups-pdf output folder under HOME. If HOME is unset, the path falls back to
        /// a relative "PDF".
        /// </summary>
        private readonly string m_Folder = Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "", "PDF");

        /// <summary>
        /// cups-pdf 打印机的名称
        /// </summary>
        public string Name()
        {
            if (m_Name != null) return m_Name;
            // If lpstat reports no running scheduler, cupsd is started in the foreground as a
            // child process so that it can be killed later. The loop then waits up to 10 s for it.
            if (!Run("lpstat", "-r").Contains("is running"))
            {
                // A missing cupsd is ignored here. The Assert below then reports the failure along
                // with the lpstat output.
                try { m_Cupsd = Process.Start(new ProcessStartInfo("cupsd", "-f") { UseShellExecute = false }); }
                catch (System.ComponentModel.Win32Exception) { }
                for (int i = 0; i < 100 && !Run("lpstat", "-r").Contains("is running"); i++) Thread.Sleep(100);
            }
            m_Name = Find();
            if (m_Name == null)
            {
                // This adds an enabled queue named CYRIVEX_PDF with the cups-pdf PPD. Find is run
                // again because lpadmin's output is not checked.
                Run("lpadmin", "-p CYRIVEX_PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd");
                m_Name = Find();
                m_Added = m_Name != null;
            }
            // The message includes the scheduler state and device list, so the test log shows why
            // no printer was found.
            Assert.True(m_Name != null, "需要 CUPS 的 cups-pdf 打印机（Debian 包 cups printer-driver-cups-pdf，root 运行）：" + Run("lpstat", "-r -v"));
            return m_Name;
        }

        private static string Find()
        {
            // The first "device for NAME: cups-pdf:" line is taken, so an existing cups-pdf queue
            // is used before a new one is added.
            Match m = Regex.Match(Run("lpstat", "-v"), @"^device for (\S+): cups-pdf:", RegexOptions.Multiline);
            return m.Success ? m.Groups[1].Value : null;
        }

        /// <summary>
        /// 执行 action 并等待 cups-pdf 写出 PDF，返回其各页图像的摘要（同一页面的图像相同）
        /// </summary>
        public List<string> Print(Action action)
        {
            // The existing PDFs are listed first, so the new file is found by difference.
            Func<string[]> pdfs = () => Directory.Exists(m_Folder) ? Directory.GetFiles(m_Folder, "*.pdf") : new string[0];
            string[] before = pdfs();
            action();
            string[] created = new string[0];
            // The loop polls up to 600 × 100 ms = 60 s, until a new PDF exists and lpstat -o lists
            // no job for the queue, so the file is complete before it is read.
            for (int i = 0; i < 600 && (created.Length == 0 || Run("lpstat", "-o " + m_Name).Trim() != ""); i++)
            {
                Thread.Sleep(100);
                created = pdfs().Except(before).ToArray();
            }
            // Each action must produce exactly one PDF.
            Assert.Single(created);
            // Code page 28591 (ISO-8859-1) maps each byte to one char. The binary streams
            // therefore pass through the regex and convert back into the same bytes for hashing.
            string strPdf = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(created[0]));
            // The file is deleted so the next Print call sees only its own output.
            File.Delete(created[0]);
            List<string> pages = new List<string>();
            using (MD5 md5 = MD5.Create())
            {
                // The lazy match keeps each capture to one image object's stream. The hashes are
                // listed in the order the images appear in the PDF.
                foreach (Match m in Regex.Matches(strPdf, @"/Subtype\s*/Image.*?stream\r?\n(.*?)endstream", RegexOptions.Singleline))
                    pages.Add(BitConverter.ToString(md5.ComputeHash(Encoding.GetEncoding(28591).GetBytes(m.Groups[1].Value))));
            }
            return pages;
        }

        private static string Run(string strFile, string strArgs)
        {
            try
            {
                ProcessStartInfo info = new ProcessStartInfo(strFile, strArgs) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
                // LC_ALL=C keeps lpstat's output untranslated, which the "is running" and "device
                // for" matches depend on.
                info.EnvironmentVariables["LC_ALL"] = "C";
                using (Process p = Process.Start(info))
                {
                    // Standard output is read to the end before standard error, and both are
                    // returned as one string.
                    string strOut = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                    p.WaitForExit();
                    return strOut;
                }
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                // A missing program yields its error message instead of an exception, so the
                // callers' text checks simply do not match.
                return ex.Message;
            }
        }

        public void Dispose()
        {
            // Only a queue that this fixture added is removed, and only a scheduler that it
            // started is stopped.
            if (m_Added) Run("lpadmin", "-x " + m_Name);
            if (m_Cupsd != null)
            {
                m_Cupsd.Kill();
                m_Cupsd.WaitForExit();
            }
        }
    }
}
