/*
 * Static helpers for the converter tests. The static constructor runs the configuration start-up
 * and then prepares the print folders and the template cache, so each test runs the code that
 * follows the licence check. NewFolder gives a unique empty temp folder, Convert calls Service.Run
 * directly, and Ink measures output bitmaps by counting dark pixels in a millimetre rectangle.
 */
using System;
using System.Drawing;
using System.IO;
using CYRIVEX;

namespace SolbeZo.Tests
{
    /// <summary>
    /// 测试从许可检查之后开始：InitConfigInfo 在许可处拒绝（其他配置已读取），再执行 Main 接着调用的代码
    /// </summary>
    public static class Behind
    {
        static Behind()
        {
            // The exception is discarded. The two calls that follow rely on the configuration that
            // was read before it.
            try { Common.InitConfigInfo(); }
            catch (Exception) { }
            Common.SetPrintDirectoryAttributes();
            Common.LoadDocTemplateIntoCache();
        }

        /// <summary>
        /// 测试数据文件夹
        /// </summary>
        public static string Data
        {
            get { return Path.Combine(ConfigInfo.CurrentExePath, "data"); }
        }

        /// <summary>
        /// 新的空输出文件夹
        /// </summary>
        public static string NewFolder()
        {
            // A dashless GUID makes every folder unique, so outputs of separate conversions never
            // mix.
            string strPath = Path.Combine(Path.GetTempPath(), "SolbeZo.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strPath);
            return strPath;
        }

        /// <summary>
        /// 在许可检查之后转换一个文件
        /// </summary>
        public static void Convert(params string[] args)
        {
            Service.Run(args);
        }

        /// <summary>
        /// 区域内的深色像素数（区域以毫米计，相对页面左上角）
        /// </summary>
        public static int Ink(string strBmp, double[] rectMm)
        {
            double xMm = rectMm[0], yMm = rectMm[1], wMm = rectMm[2], hMm = rectMm[3];
            using (Bitmap bmp = new Bitmap(strBmp))
            {
                // This gives about 3.94 px per mm. For example, a cell starting at 51.5 mm starts
                // at pixel 202.
                double px = 100 / 25.4;//Service 按 100 dpi 输出
                int count = 0;
                // The end bounds are truncated, so the rectangle is half-open. Brightness below
                // 0.5 counts as ink.
                for (int x = (int)(xMm * px); x < (int)((xMm + wMm) * px); x++)
                    for (int y = (int)(yMm * px); y < (int)((yMm + hMm) * px); y++)
                        if (bmp.GetPixel(x, y).GetBrightness() < 0.5f) count++;
                return count;
            }
        }
    }
}
