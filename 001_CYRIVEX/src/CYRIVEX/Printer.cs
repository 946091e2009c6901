/*
 * Holds print options and prints a document file, found relative to the running assembly's folder,
 * through an engine chosen by ConfigInfo.PrintObj. Print calls GetPrinterSettings each time, which
 * copies the options into a fresh PrinterSettings, so they must be set before Print. With "WORD",
 * PrintWord is used when WordHelper.isInstalledWord2003UpperEdition returns true, else
 * Aspose.Words. With "ASPOSE", Aspose.Words is used directly, and any other value only shows an
 * alert. An exception from the chosen engine leads to an Aspose.Words print. Failures outside
 * that, such as loading the file, are logged and reported in a message box.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using PrintWord;

namespace CYRIVEX
{
    public class Printer
    {
        private string _printerName;
        private PrintRange _PrintRange;
        private Duplex _Duplex;
        private short _Copies;
        private int _FromPage;
        private int _ToPage;

        /// <summary>
        /// Sets only the duplex mode; the other options keep their type defaults (zero or null)
        /// until assigned.
        /// </summary>
        public Printer(Duplex Duplex)
        {
            this.Duplex = Duplex;
        }
        public Printer() { }
        public string printerName
        {
            get { return _printerName; }
            set { _printerName = value; }
        }
        public PrintRange PrintRange
        {
            get { return _PrintRange; }
            set { _PrintRange = value; }
        }
        public Duplex Duplex
        {
            get { return _Duplex; }
            set { _Duplex = value; }
        }
        public short Copies
        {
            get { return _Copies; }
            set { _Copies = value; }
        }
        public int FromPage
        {
            get { return _FromPage; }
            set { _FromPage = value; }
        }
        public int ToPage
        {
            get { return _ToPage; }
            set { _ToPage = value; }
        }
        /// <summary>
        /// 打印文件
        /// </summary>
        public void Print(string path)
        {
            try
            {
                PrinterSettings originalSettings = new PrinterSettings();
                PrinterSettings printerSettings = GetPrinterSettings();

                #region word 操作
                // Relative paths resolve against the executable's folder; Path.Combine returns
                // path unchanged when it is already rooted.
                string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + Path.DirectorySeparatorChar;
                string filePath = Path.Combine(dir, path);

                // The document is loaded before the engine is chosen, so a missing or unreadable
                // file goes to the outer catch even on the PrintWord route.
                Aspose.Words.Document doc = new Aspose.Words.Document(filePath);
                ConfigInfo.log.Debug("doc.Print(printerSettings);启动");
                try
                {
                    if ("WORD".Equals(ConfigInfo.PrintObj))
                    {
                        if (WordHelper.isInstalledWord2003UpperEdition())
                        {

                            PrintWord.PrintWord.print(filePath, printerSettings);
                            ConfigInfo.log.Debug("调用Microsoft.Office.Interop.Word（word2003版本的dll）打印");
                        }
                        else
                        {
                            doc.Print(printerSettings);

                            ConfigInfo.log.Debug("使用Aspose打印");
                        }
                        
                    }
                    else if ("ASPOSE".Equals(ConfigInfo.PrintObj))
                    {
                        doc.Print(printerSettings);
                        
                        ConfigInfo.log.Debug("使用Aspose打印");
                    }
                    else { UserInterface.Alert("打印机配置错误，请重新配置！"); }
                }
                catch (Exception ex)
                {
                    // Any failure in the branch above, including from PrintWord, falls back to
                    // printing the already loaded Aspose document.
                    ConfigInfo.log.Debug(ex.Message);//务必出现异常才会检查
                    doc.Print(printerSettings);//只有异常之后才出现这个打印
                    
                    ConfigInfo.log.Debug("使用Aspose打印");
                }
                ConfigInfo.log.Debug("doc.Print(printerSettings);结束");

                #endregion

                //恢复默认
                printerSettings = originalSettings;
            }
            catch (Exception ex)
            {
                ConfigInfo.log.Error(ex.Message);
                MessageBox.Show("请检查是否有可用的打印设备！");
            }
        }
        /// <summary>
        /// 获取打印机配置
        /// </summary>
        /// <returns>打印机配置</returns>
        public PrinterSettings GetPrinterSettings()
        {
            // A new PrinterSettings starts on the system default printer until PrinterName is
            // assigned from printerName.
            PrinterSettings printerSettings = new PrinterSettings();

            printerSettings.Copies = Copies;
            printerSettings.Duplex = Duplex;
            printerSettings.PrintRange = PrintRange;
            printerSettings.FromPage = FromPage;
            printerSettings.ToPage = ToPage;
            printerSettings.PrinterName = printerName;

            return printerSettings;
        }
    }
}
