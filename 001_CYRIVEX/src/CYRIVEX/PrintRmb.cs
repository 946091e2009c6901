/*
 * Previews a generated Word document page by page and prints it. The constructor takes a document
 * that is already built and a 1-based start page. It fills the printer, single/double-sided and
 * template lists from the saved user settings, then renders that page. Changing the template
 * rebuilds the document from the main form's person list and renders it again. Printing builds the
 * document once more with the current template and sends it to the chosen printer. The static type
 * field carries the selected template class across windows, and the settings are saved both on
 * print and on close.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Aspose.Words;
using Aspose.Words.Saving;
using CYRIVEX.WordReport;
using SolraDex.Report.WordReport;

namespace CYRIVEX
{
    /// <summary>
    /// 打印预览：显示任免表各页，设置打印机、单双面与模板，并打印
    /// </summary>
    public partial class PrintRmb : Form
    {
        /// <summary>
        /// 当前模板类别
        /// </summary>
        public static string type = "";

        /// <summary>
        /// 预览的文档
        /// </summary>
        private Document m_Document = null;

        /// <summary>
        /// 当前页（从0开始）
        /// </summary>
        private int m_PageIndex = 0;

        /// <summary>
        /// 模板列表
        /// </summary>
        private ArrayList m_Templates = null;

        /// <summary>
        /// Read from the settings file when the window is constructed, and written back by
        /// SaveSetting.
        /// </summary>
        private PrintUserConfig m_PrintUserConfig = new PrintUserConfig();

        /// <summary>
        /// 打印预览
        /// </summary>
        /// <param name="doc">所有人员的任免表文档</param>
        /// <param name="page">首先显示的页（从1开始）</param>
        public PrintRmb(Document doc, int page)
        {
            InitializeComponent();
            m_Document = doc;
            // Converted to a 0-based index. ShowPage clamps it if it is out of range.
            m_PageIndex = page - 1;
            InitSetting();
            ShowPage();
        }

        /// <summary>
        /// 根据模板类别获取模板
        /// </summary>
        public static RMBTemplate GetTemplate(string tempClass)
        {
            return RMBTemplateManager.GetTemplateByClassName(tempClass);
        }

        #region 设置

        /// <summary>
        /// 读取打印机、单双面与模板列表，选中用户的设置
        /// </summary>
        private void InitSetting()
        {
            foreach (string strPrinter in PrinterSettings.InstalledPrinters)
            {
                comboBox_Printer.Items.Add(strPrinter);
            }
            comboBox_Printer.SelectedItem = m_PrintUserConfig.PrintName;

            // A stored "2" selects the second entry, double-sided. Any other value selects
            // single-sided.
            comboBox_SingleOrDouble.SelectedIndex = m_PrintUserConfig.SingleOrDouble == "2" ? 1 : 0;

            m_Templates = RMBTemplateManager.GetRMBTemplates();
            foreach (RMBTemplate t in m_Templates)
            {
                comboBox_Template.Items.Add(t.Name);
                // If several templates share the current class, the last of them stays selected.
                if (t.Class == type)
                {
                    comboBox_Template.SelectedIndex = comboBox_Template.Items.Count - 1;
                }
            }
            // The handler is attached only after the list is filled, so the initial selection does
            // not trigger a rebuild.
            comboBox_Template.SelectedIndexChanged += new EventHandler(comboBox_Template_SelectedIndexChanged);
        }

        /// <summary>
        /// 保存用户的选择
        /// </summary>
        private void SaveSetting()
        {
            m_PrintUserConfig.PrintName = comboBox_Printer.SelectedItem == null ? "" : comboBox_Printer.SelectedItem.ToString();
            m_PrintUserConfig.SingleOrDouble = comboBox_SingleOrDouble.SelectedIndex == 1 ? "2" : "1";
            m_PrintUserConfig.RMBClass = type;
            m_PrintUserConfig.SaveSetting();
        }

        /// <summary>
        /// 切换模板：用打印的人员对象列表重新生成文档
        /// </summary>
        private void comboBox_Template_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //文档生成成功后才改用新模板
                string strType = ((RMBTemplate)m_Templates[comboBox_Template.SelectedIndex]).Class;
                ReportRmb reportRmb = new ReportRmb(RMB.newForm_Main.pls);
                m_Document = reportRmb.CreatRmbOfWordDocument(strType);
                type = strType;
                // The layout is refreshed so that PageCount and the rendered image reflect the new
                // template before ShowPage runs.
                m_Document.UpdatePageLayout();
                ShowPage();
            }
            catch (Exception ex)
            {
                ConfigInfo.log.Error(ex.Message);
                UserInterface.Alert("切换模板出错：" + ex.Message);
            }
        }

        #endregion

        #region 翻页

        /// <summary>
        /// 显示当前页
        /// </summary>
        private void ShowPage()
        {
            int iPageCount = m_Document.PageCount;
            // Keeps the index within 0 to count-1. With 5 pages, 5 becomes 4 and -1 becomes 0;
            // with 0 pages the result is 0. The previous and next buttons rely on this clamp
            // instead of checking bounds themselves.
            m_PageIndex = Math.Max(0, Math.Min(m_PageIndex, iPageCount - 1));
            // Renders only the current page, as a 96 DPI bitmap held in memory.
            ImageSaveOptions imgs = new ImageSaveOptions(SaveFormat.Bmp);
            imgs.Resolution = 96.0F;
            imgs.PageIndex = m_PageIndex;
            imgs.PageCount = 1;
            MemoryStream stream = new MemoryStream();
            m_Document.Save(stream, imgs);
            stream.Position = 0;//从头读出图片
            if (pictureBox_Page.Image != null)
            {
                // The previous page image is disposed before it is replaced, so the bitmaps from
                // earlier page turns do not pile up.
                pictureBox_Page.Image.Dispose();
            }
            using (Image img = Image.FromStream(stream))
            {
                //复制为新位图：Mono 画不出直接由 BMP 流读出的 24 位图像
                pictureBox_Page.Image = new Bitmap(img);
            }
            label_Page.Text = "第 " + (m_PageIndex + 1) + " 页 / 共 " + iPageCount + " 页";
        }

        private void button_LastPage_Click(object sender, EventArgs e)
        {
            m_PageIndex--;
            ShowPage();
        }

        private void button_NextPage_Click(object sender, EventArgs e)
        {
            m_PageIndex++;
            ShowPage();
        }

        #endregion

        #region 打印

        /// <summary>
        /// 按所选打印机、单双面与模板打印所有页
        /// </summary>
        private void button_Print_Click(object sender, EventArgs e)
        {
            if (comboBox_Printer.SelectedItem == null)
            {
                UserInterface.Alert("请选择打印机！");
                return;
            }
            // Saving comes first, so the printer name and duplex mode below are read back from the
            // selection that was just saved.
            SaveSetting();
            Printer printer = new Printer();
            printer.printerName = m_PrintUserConfig.PrintName;
            // Double-sided maps to Duplex.Vertical; anything else maps to simplex.
            printer.Duplex = m_PrintUserConfig.SingleOrDouble == "2" ? Duplex.Vertical : Duplex.Simplex;
            printer.PrintRange = PrintRange.AllPages;
            try
            {
                ReportRmb reportRmb = new ReportRmb(RMB.newForm_Main.pls);
                // Printing builds a new document from the main form's person list with the current
                // template class, rather than using the previewed m_Document.
                printer.Print(reportRmb.CreatRmBofWord(type));
            }
            catch (Exception ex)
            {
                UserInterface.Alert(ex.Message);
            }
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 关闭时保存设置，并重新显示主窗体
        /// </summary>
        private void PrintRmb_FormClosed(object sender, FormClosedEventArgs e)
        {
            SaveSetting();
            // Runs however the window is closed: settings are saved again, then the main form is
            // made visible.
            RMB.newForm_Main.Visible = true;
        }

        #endregion
    }
}
