// Aspose.Words 的替代品：商业库 Aspose.Words 需付费许可，本项目不使用它。
// 本文件：Document（读取、复制、合并、保存、打印）及 License、ConvertUtil、相关枚举。
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    #region 枚举

    /// <summary>导入格式模式</summary>
    public enum ImportFormatMode
    {
        UseDestinationStyles = 0,
        KeepSourceFormatting = 1,
        KeepDifferentStyles = 2
    }

    /// <summary>保存格式</summary>
    public enum SaveFormat
    {
        Doc = 10,
        Docx = 20,
        Pdf = 40,
        Png = 101,
        Bmp = 102
    }

    #endregion

    /// <summary>
    /// Word 文档。内容保存在 OpenXml 元素树中；读取时接受 OOXML 压缩包或 Flat OPC（单文件 XML），与扩展名无关
    /// </summary>
    public class Document : DocumentBase
    {
        #region 字段

        private readonly object _sync = new object();
        private WordprocessingDocument _pkg;
        /// <summary>读入时的原始包内容（未改动时复制直接由它生成，可多线程并发）</summary>
        private readonly byte[] _snapshot;
        private bool _pristine;
        private MailMerging.MailMerge _mailMerge;

        #endregion

        #region 构造

        /// <summary>
        /// 新建空白文档（包在首次使用时才创建，构造本身不做任何工作）
        /// </summary>
        public Document() { }

        /// <summary>
        /// 读取文件：内容为 XML 文本时按 Flat OPC 读，否则按 OOXML 压缩包读
        /// </summary>
        public Document(string fileName)
        {
            byte[] data = File.ReadAllBytes(fileName);
            // Only OOXML zip packages and Flat OPC XML are read: non-XML bytes go straight to the
            // zip opener, so a binary .doc or an RTF file fails here, unlike Aspose.Words, which
            // detects and loads those formats.
            _snapshot = IsXmlText(data) ? FlatOpcToPackage(data) : data;
            _pkg = OpenPackage(_snapshot);
            _pristine = true;
        }

        private Document(byte[] package)
        {
            _snapshot = package;
            _pkg = OpenPackage(package);
            _pristine = true;
        }

        private static bool IsXmlText(byte[] data)
        {
            int i = 0;
            if (data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF) i = 3;
            while (i < data.Length && (data[i] == ' ' || data[i] == '\t' || data[i] == '\r' || data[i] == '\n')) i++;
            return i < data.Length && data[i] == '<';
        }

        private static byte[] FlatOpcToPackage(byte[] data)
        {
            string text;
            using (StreamReader reader = new StreamReader(new MemoryStream(data), Encoding.UTF8, true))
            {
                text = reader.ReadToEnd();
            }
            MemoryStream ms = new MemoryStream();
            using (WordprocessingDocument.FromFlatOpcString(text, ms, true)) { }
            return ms.ToArray();
        }

        private static WordprocessingDocument OpenPackage(byte[] package)
        {
            MemoryStream ms = new MemoryStream();
            ms.Write(package, 0, package.Length);
            ms.Position = 0;
            WordprocessingDocument pkg = WordprocessingDocument.Open(ms, true);
            W.Body body = pkg.MainDocumentPart.Document.Body;
            if (body.Elements<W.SectionProperties>().LastOrDefault() == null)
            {
                body.AppendChild(new W.SectionProperties());
            }
            return pkg;
        }

        private static WordprocessingDocument CreateBlank()
        {
            WordprocessingDocument pkg = WordprocessingDocument.Create(new MemoryStream(), WordprocessingDocumentType.Document);
            MainDocumentPart main = pkg.AddMainDocumentPart();
            main.Document = new W.Document(new W.Body(new W.Paragraph(), new W.SectionProperties(
                new W.PageSize { Width = 12240U, Height = 15840U },
                new W.PageMargin { Top = 1440, Right = 1440U, Bottom = 1440, Left = 1440U, Header = 720U, Footer = 720U, Gutter = 0U })));
            return pkg;
        }

        #endregion

        #region 内部访问

        /// <summary>OpenXml 包（空白文档在此时才创建）</summary>
        internal WordprocessingDocument Package
        {
            get
            {
                if (_pkg == null)
                {
                    lock (_sync)
                    {
                        if (_pkg == null) _pkg = CreateBlank();
                    }
                }
                return _pkg;
            }
        }

        internal MainDocumentPart Main => Package.MainDocumentPart;

        /// <summary>正文元素（取用即视为文档可能被修改）</summary>
        internal W.Body Body
        {
            get
            {
                _pristine = false;
                return Main.Document.Body;
            }
        }

        /// <summary>正文元素（只读用途：保存、渲染）</summary>
        internal W.Body BodyForRead => Main.Document.Body;

        internal override OpenXmlElement Element => Body;

        /// <summary>
        /// 各节的节属性（段落内的 w:sectPr 依次结束前面的节，正文末尾的 w:sectPr 结束最后一节）
        /// </summary>
        internal IEnumerable<OpenXmlElement> SectionProperties()
        {
            W.Body body = Body;
            foreach (W.Paragraph p in body.Elements<W.Paragraph>())
            {
                W.SectionProperties sp = p.ParagraphProperties?.GetFirstChild<W.SectionProperties>();
                if (sp != null) yield return sp;
            }
            W.SectionProperties last = body.Elements<W.SectionProperties>().LastOrDefault();
            if (last != null) yield return last;
        }

        /// <summary>
        /// 当前内容序列化为 OOXML 压缩包
        /// </summary>
        internal byte[] ToPackageBytes()
        {
            lock (_sync)
            {
                if (_pristine && _snapshot != null)
                {
                    return _snapshot;
                }
                Package.Save();
                MemoryStream ms = new MemoryStream();
                using (Package.Clone(ms, true)) { }
                return ms.ToArray();
            }
        }

        #endregion

        #region 公共成员

        /// <summary>文档的各节</summary>
        public SectionCollection Sections => new SectionCollection(this);

        /// <summary>邮件合并</summary>
        public MailMerging.MailMerge MailMerge => _mailMerge ?? (_mailMerge = new MailMerging.MailMerge(this));

        /// <summary>页数（一节排为一页）</summary>
        public int PageCount => PageRenderer.Layout(this).Count;

        /// <summary>
        /// 深复制整个文档（正文、样式、节属性、图片），与原文档互不影响
        /// </summary>
        public Document Clone()
        {
            return new Document(ToPackageBytes());
        }

        public override Node Clone(bool isCloneChildren) => Clone();

        /// <summary>
        /// 把 srcDoc 的全部节复制追加到本文档末尾（保持源格式：补入缺少的样式，定义不同的样式改名后导入，图片等部件一并复制）
        /// </summary>
        public void AppendDocument(Document srcDoc, ImportFormatMode importFormatMode)
        {
            // importFormatMode is ignored, and source styles are always imported, with a differing
            // style of the same name renamed with a _k suffix; Aspose.Words with
            // UseDestinationStyles instead makes the appended content use the destination's
            // definitions.
            W.Body dst = Body;
            W.Body src = srcDoc.BodyForRead;

            // 本文档末尾的节属性移入最后一个段落，结束本文档的最后一节
            W.SectionProperties lastSect = dst.Elements<W.SectionProperties>().LastOrDefault();
            if (lastSect != null)
            {
                lastSect.Remove();
                W.Paragraph lastPara = dst.ChildElements.LastOrDefault() as W.Paragraph;
                if (lastPara == null || lastPara.ParagraphProperties?.GetFirstChild<W.SectionProperties>() != null)
                {
                    lastPara = dst.AppendChild(new W.Paragraph());
                }
                if (lastPara.ParagraphProperties == null) lastPara.PrependChild(new W.ParagraphProperties());
                lastPara.ParagraphProperties.AddChild(lastSect);
            }

            Dictionary<string, string> styleMap = ImportStyles(srcDoc);
            string defaultStyle = styleMap.TryGetValue(StyleUtil.DefaultParagraphStyleId(srcDoc) ?? "", out string s) ? s : null;
            Dictionary<string, string> relMap = new Dictionary<string, string>();
            foreach (OpenXmlElement e in src.ChildElements)
            {
                OpenXmlElement copy = e.CloneNode(true);
                FixImported(srcDoc, copy, styleMap, defaultStyle, relMap);
                dst.AppendChild(copy);
            }
            if (dst.Elements<W.SectionProperties>().LastOrDefault() == null)
            {
                dst.AppendChild(new W.SectionProperties());
            }

            uint id = 1;
            foreach (DW.DocProperties dp in dst.Descendants<DW.DocProperties>())
            {
                dp.Id = id++;
            }
        }

        /// <summary>
        /// 导入源文档的样式：缺少的直接复制，同名而定义不同的改名后复制；返回 源样式名→新样式名
        /// </summary>
        private Dictionary<string, string> ImportStyles(Document srcDoc)
        {
            Dictionary<string, string> map = new Dictionary<string, string>();
            W.Styles srcStyles = srcDoc.Main.StyleDefinitionsPart?.Styles;
            if (srcStyles == null) return map;
            W.Styles dstStyles = StyleUtil.EnsureStyles(this);
            List<W.Style> added = new List<W.Style>();
            foreach (W.Style style in srcStyles.Elements<W.Style>())
            {
                string sid = style.StyleId?.Value;
                if (sid == null) continue;
                W.Style existing = StyleUtil.FindStyle(this, sid);
                if (existing != null && existing.OuterXml == style.OuterXml) continue;
                W.Style copy = (W.Style)style.CloneNode(true);
                if (existing != null)
                {
                    int k = 1;
                    while (StyleUtil.FindStyle(this, sid + "_" + k) != null) k++;
                    copy.StyleId = sid + "_" + k;
                    copy.StyleName = new W.StyleName { Val = (style.StyleName?.Val?.Value ?? sid) + "_" + k };
                    copy.Default = null;
                    map[sid] = copy.StyleId;
                }
                dstStyles.AppendChild(copy);
                added.Add(copy);
            }
            foreach (W.Style style in added)
            {
                foreach (OpenXmlElement r in style.Elements().Where(x => x is W.BasedOn || x is W.NextParagraphStyle || x is W.LinkedStyle))
                {
                    string v = Xml.Attr(r, "val");
                    if (v != null && map.TryGetValue(v, out string n)) Xml.SetVal(r, n);
                }
            }
            return map;
        }

        /// <summary>
        /// 修正复制来的内容：样式名改映射，关系（图片、页眉页脚、超链接）复制到本文档并改用新编号
        /// </summary>
        private void FixImported(Document srcDoc, OpenXmlElement root, Dictionary<string, string> styleMap, string defaultStyle, Dictionary<string, string> relMap)
        {
            const string relNs = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            foreach (OpenXmlElement e in new[] { root }.Concat(root.Descendants()).ToList())
            {
                if (e is W.ParagraphStyleId || e is W.RunStyle || e is W.TableStyle)
                {
                    string v = Xml.Attr(e, "val");
                    if (v != null && styleMap.TryGetValue(v, out string n)) Xml.SetVal(e, n);
                }
                else if (e is W.Paragraph p && defaultStyle != null && p.ParagraphProperties?.ParagraphStyleId == null)
                {
                    if (p.ParagraphProperties == null) p.PrependChild(new W.ParagraphProperties());
                    p.ParagraphProperties.ParagraphStyleId = new W.ParagraphStyleId { Val = defaultStyle };
                }
                foreach (OpenXmlAttribute a in e.GetAttributes())
                {
                    if (a.NamespaceUri != relNs || string.IsNullOrEmpty(a.Value)) continue;
                    if (!relMap.TryGetValue(a.Value, out string newId))
                    {
                        newId = CopyRelationship(srcDoc, a.Value);
                        relMap[a.Value] = newId;
                    }
                    if (newId != null) e.SetAttribute(new OpenXmlAttribute(a.Prefix, a.LocalName, a.NamespaceUri, newId));
                }
            }
        }

        private string CopyRelationship(Document srcDoc, string id)
        {
            MainDocumentPart srcMain = srcDoc.Main;
            IdPartPair pair = srcMain.Parts.FirstOrDefault(pp => pp.RelationshipId == id);
            if (pair.OpenXmlPart != null)
            {
                OpenXmlPart added = Main.AddPart(pair.OpenXmlPart);
                return Main.GetIdOfPart(added);
            }
            HyperlinkRelationship link = srcMain.HyperlinkRelationships.FirstOrDefault(h => h.Id == id);
            if (link != null)
            {
                return Main.AddHyperlinkRelationship(link.Uri, link.IsExternal).Id;
            }
            return null;
        }

        #endregion

        #region 保存

        /// <summary>
        /// 保存为 OOXML（docx 压缩包），不论扩展名
        /// </summary>
        public void Save(string fileName)
        {
            // Always writes a docx package, unlike Aspose.Words, which picks the save format from
            // the file extension.
            File.WriteAllBytes(fileName, ToPackageBytes());
        }

        /// <summary>
        /// 按指定格式保存：Pdf 为全部页，Bmp/Png 为第一页（96 dpi），其余为 OOXML
        /// </summary>
        public void Save(string fileName, SaveFormat saveFormat)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                SaveTo(fs, saveFormat, 0, 96f);
            }
        }

        /// <summary>
        /// 按保存选项保存到文件
        /// </summary>
        public void Save(string fileName, Saving.SaveOptions saveOptions)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                Save(fs, saveOptions);
            }
        }

        /// <summary>
        /// 按保存选项保存到流：ImageSaveOptions 输出 PageIndex 那一页的图片，Pdf 输出全部页，其余为 OOXML
        /// </summary>
        public void Save(Stream stream, Saving.SaveOptions saveOptions)
        {
            Saving.ImageSaveOptions img = saveOptions as Saving.ImageSaveOptions;
            SaveTo(stream, saveOptions.SaveFormat, img?.PageIndex ?? 0, img?.Resolution ?? 96f);
        }

        private void SaveTo(Stream stream, SaveFormat format, int pageIndex, float resolution)
        {
            if (format == SaveFormat.Pdf)
            {
                PageRenderer.SavePdf(this, stream);
            }
            else if (format == SaveFormat.Bmp || format == SaveFormat.Png)
            {
                PageRenderer.SaveImage(this, stream, pageIndex, resolution, format);
            }
            else
            {
                // SaveFormat.Doc also ends up here and writes a docx package, unlike Aspose.Words,
                // which writes the binary Word 97-2003 format for Doc.
                byte[] data = ToPackageBytes();
                stream.Write(data, 0, data.Length);
            }
        }

        #endregion

        #region 排版与打印

        /// <summary>
        /// 重新排版（一节一页）
        /// </summary>
        public void UpdatePageLayout()
        {
            PageRenderer.Layout(this);
        }

        /// <summary>
        /// 打印：打印机、页码范围（全部或 1 起的 FromPage..ToPage）、双面与份数（0 视为 1）取自 printerSettings
        /// </summary>
        public void Print(PrinterSettings printerSettings)
        {
            PageRenderer.Print(this, printerSettings);
        }

        #endregion
    }

    /// <summary>
    /// 许可证。替代品不接受任何许可证：SetLicense 总是抛出异常
    /// </summary>
    public class License
    {
        /// <summary>
        /// 设置许可证：总是拒绝
        /// </summary>
        public void SetLicense(Stream stream)
        {
            // Every call throws, even for a valid license stream, unlike Aspose.Words, which
            // applies a valid license and throws only for an invalid one.
            throw new InvalidOperationException("Aspose.Words 许可证无效：本程序使用的是替代品，不含也不接受商业许可证。");
        }
    }

    /// <summary>
    /// 单位换算
    /// </summary>
    public static class ConvertUtil
    {
        /// <summary>毫米换算为磅</summary>
        public static double MillimeterToPoint(double millimeters) => millimeters * 72.0 / 25.4;
    }
}
