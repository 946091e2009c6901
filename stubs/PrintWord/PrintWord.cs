// 替代品：原 PrintWord.dll 调用 Microsoft.Office.Interop.Word（Word 2003 及以上）打开 Word 文档并打印。
// Word 是宿主程序，此处没有；print 总是抛出异常，Printer.Print 按其 catch 改用 Aspose 打印。
using System;
using System.Drawing.Printing;

namespace PrintWord
{
    /// <summary>
    /// 通过 Microsoft Word 打印 Word 文档（替代品）
    /// </summary>
    public class PrintWord
    {
        /// <summary>
        /// 用 Word 打印文件：此处没有 Microsoft Word，总是抛出异常
        /// </summary>
        /// <param name="filePath">Word 文档路径</param>
        /// <param name="printerSettings">打印机设置</param>
        public static void print(string filePath, PrinterSettings printerSettings)
        {
            throw new NotSupportedException("未安装 Microsoft Word，无法通过 Word 打印：" + filePath);
        }
    }
}
