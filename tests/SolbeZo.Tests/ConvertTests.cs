/*
 * Checks the command-line converter end to end. Start-up stops at the licence check and writes
 * nothing; a .lrmx and a .lrm each become a PDF plus two bitmaps, _A and _B, named after the
 * input; and bad arguments produce no files. Bitmap content is judged by dark-pixel counts in
 * fixed page cells compared with an empty record converted the same way. Ruling lines drawn on
 * both pages cancel out, so the tests do not rely on exact rendering.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Text;
using CYRIVEX;
using Xunit;

namespace SolbeZo.Tests
{
    /// <summary>
    /// 转换：lrmx/lrm → PDF 与两页 BMP
    /// </summary>
    public class ConvertTests
    {
        [Fact]
        public void Start_StopsAtLicenceCheck()
        {
            // Called directly, InitConfigInfo throws. Main is private and found by reflection, and
            // Invoke wraps its exception, which ThrowsAny still accepts.
            Assert.ThrowsAny<Exception>(() => Common.InitConfigInfo());
            string outDir = Behind.NewFolder();
            MethodInfo main = typeof(Service).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            Assert.ThrowsAny<Exception>(() => main.Invoke(null, new object[] { new[] { Path.Combine(Behind.Data, "张三.lrmx"), outDir } }));
            Assert.Empty(Directory.GetFiles(outDir));

            //缺少日志设置：停在这一步，报出这个错误（而不是之后的许可文件）。Mono 每次由已读取的配置节生成 AppSettings，改该节
            object configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Configuration config = (Configuration)configSystem.GetType().GetField("cfg", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(configSystem);
            KeyValueConfigurationCollection settings = ((AppSettingsSection)config.GetSection("appSettings")).Settings;
            // The value is kept so that the finally block can restore it, since later tests read
            // the same configuration.
            string strLogInfo = settings["LogInfo"].Value;
            settings.Remove("LogInfo");
            try
            {
                // With LogInfo removed, start-up must fail with a NullReferenceException rather
                // than the licence error.
                Assert.IsType<NullReferenceException>(Record.Exception(() => Common.InitConfigInfo()));
            }
            finally { settings.Add("LogInfo", strLogInfo); }
        }

        [Fact]
        public void Lrmx_WritesPdfAndTwoPagesCarryingTheValues()
        {
            string outDir = Behind.NewFolder();
            Behind.Convert(Path.Combine(Behind.Data, "张三.lrmx"), outDir);

            // The file is read as ASCII because only markers are checked. The \b keeps "/Pages"
            // from matching, so a count of 2 means two pages.
            string pdf = File.ReadAllText(Path.Combine(outDir, "张三.Pdf"), Encoding.ASCII);
            Assert.StartsWith("%PDF", pdf);
            Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(pdf, @"/Type\s*/Page\b").Count);

            string empty = Path.Combine(Behind.NewFolder(), "空.lrmx");
            // A record with an empty XingMing gives the baseline for every ink comparison.
            File.WriteAllText(empty, "<?xml version=\"1.0\" encoding=\"utf-8\"?><Person><XingMing></XingMing></Person>");
            string emptyOut = Behind.NewFolder();
            Behind.Convert(empty, emptyOut);

            string a = Path.Combine(outDir, "张三_A.Bmp"), b = Path.Combine(outDir, "张三_B.Bmp");
            string ea = Path.Combine(emptyOut, "空_A.Bmp"), eb = Path.Combine(emptyOut, "空_B.Bmp");
            //姓名格与照片格有内容，空表没有
            Assert.True(Behind.Ink(a, NameCell) > Behind.Ink(ea, NameCell) + 50);
            Assert.True(Behind.Ink(a, PhotoCell) > Behind.Ink(ea, PhotoCell) + 500);
            //第二页：家庭成员
            Assert.True(Behind.Ink(b, FamilyRow1) > Behind.Ink(eb, FamilyRow1) + 50);
            //临时照片已删除
            Assert.False(File.Exists(FileManager.GetTempPhotoPath(Path.Combine(Behind.Data, "张三.lrmx"))));
        }

        [Fact]
        public void Lrm_GbkIsConverted()
        {
            string outDir = Behind.NewFolder();
            Behind.Convert(Path.Combine(Behind.Data, "王五.lrm"), outDir);
            string empty = Path.Combine(Behind.NewFolder(), "空.lrm");
            // A file holding only "" is the empty .lrm baseline.
            File.WriteAllText(empty, "\"\"");
            string emptyOut = Behind.NewFolder();
            Behind.Convert(empty, emptyOut);
            Assert.True(Behind.Ink(Path.Combine(outDir, "王五_A.Bmp"), NameCell) > Behind.Ink(Path.Combine(emptyOut, "空_A.Bmp"), NameCell) + 50);
            Assert.True(Behind.Ink(Path.Combine(outDir, "王五_B.Bmp"), FamilyRow1) > Behind.Ink(Path.Combine(emptyOut, "空_B.Bmp"), FamilyRow1) + 50);
        }

        [Fact]
        public void ArgumentErrors_WriteNothing()
        {
            string outDir = Behind.NewFolder();
            string lrmx = Path.Combine(Behind.Data, "张三.lrmx");
            // The three calls cover a missing output argument, a missing input file and an
            // unsupported extension. Only outDir is checked for files.
            Behind.Convert(lrmx);
            Behind.Convert(Path.Combine(Behind.Data, "无此文件.lrmx"), outDir);
            string txt = Path.Combine(Behind.NewFolder(), "张三.txt");
            File.Copy(lrmx, txt);
            Behind.Convert(txt, outDir);
            Assert.Empty(Directory.GetFiles(outDir));

            //输出文件夹不存在时创建
            string newDir = Path.Combine(outDir, "新建");
            // An output folder that does not exist yet is created rather than refused.
            Behind.Convert(lrmx, newDir);
            Assert.True(File.Exists(Path.Combine(newDir, "张三.Pdf")));
        }

        #region 页面上的格（毫米，页面左上角起）
        /// <summary>
        /// Each rectangle is {x, y, width, height} in millimetres, in the order Behind.Ink reads
        /// them.
        /// </summary>
        private static readonly double[] NameCell = { 51.5, 41, 18, 9 };
        private static readonly double[] PhotoCell = { 156, 42, 26, 42 };
        private static readonly double[] FamilyRow1 = { 37, 130.5, 68, 7 };
        #endregion
    }
}
