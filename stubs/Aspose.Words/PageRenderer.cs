// Aspose.Words 的替代品：商业库 Aspose.Words 需付费许可，本项目不使用它。
// 本文件：简易排版与绘制（内部）。一节排为一页；用 System.Drawing 画出表格线、各文本块的文字与嵌入图片，
// 供保存 BMP/PNG、PDF 与打印使用。不是完整的 Word 排版，只求页面内容清晰可读。
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using GdiFont = System.Drawing.Font;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    /// <summary>
    /// 页面：纸张大小、页边距（磅）与该节的正文内容
    /// </summary>
    internal sealed class PageInfo
    {
        internal float Width = 612, Height = 792, Top = 72, Left = 90, Right = 90, Bottom = 72;
        internal readonly List<OpenXmlElement> Content = new List<OpenXmlElement>();
    }

    /// <summary>
    /// 简易排版与绘制
    /// </summary>
    internal static class PageRenderer
    {
        #region 分页

        /// <summary>
        /// 按节分页：每节一页，纸张与页边距取该节的 w:sectPr
        /// </summary>
        internal static List<PageInfo> Layout(Document doc)
        {
            // Each section becomes exactly one page, and content that overflows it is not carried
            // onto a further page, unlike Aspose.Words, which flows content over as many pages as
            // it needs; page counts and page indexes here therefore count sections.
            List<PageInfo> pages = new List<PageInfo>();
            PageInfo cur = new PageInfo();
            foreach (OpenXmlElement e in doc.BodyForRead.ChildElements)
            {
                W.SectionProperties sp = e as W.SectionProperties;
                if (sp == null)
                {
                    cur.Content.Add(e);
                    sp = (e as W.Paragraph)?.ParagraphProperties?.GetFirstChild<W.SectionProperties>();
                }
                if (sp != null)
                {
                    W.PageSize size = sp.GetFirstChild<W.PageSize>();
                    W.PageMargin mar = sp.GetFirstChild<W.PageMargin>();
                    cur.Width = (size?.Width?.Value ?? 12240) / 20f;
                    cur.Height = (size?.Height?.Value ?? 15840) / 20f;
                    cur.Top = Math.Abs(mar?.Top?.Value ?? 1440) / 20f;
                    cur.Bottom = Math.Abs(mar?.Bottom?.Value ?? 1440) / 20f;
                    cur.Left = (mar?.Left?.Value ?? 1800) / 20f;
                    cur.Right = (mar?.Right?.Value ?? 1800) / 20f;
                    pages.Add(cur);
                    cur = new PageInfo();
                }
            }
            if (cur.Content.Count > 0) pages.Add(cur);
            return pages;
        }

        #endregion

        #region 输出

        /// <summary>
        /// 把一页画成位图
        /// </summary>
        private static Bitmap RenderPage(Document doc, PageInfo page, float dpi)
        {
            int w = Math.Max(1, (int)Math.Round(page.Width / 72f * dpi));
            int h = Math.Max(1, (int)Math.Round(page.Height / 72f * dpi));
            Bitmap bmp = new Bitmap(w, h, PixelFormat.Format24bppRgb);
            bmp.SetResolution(dpi, dpi);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.TextRenderingHint = TextRenderingHint.AntiAlias;
                new Painter(doc, g, dpi / 72f).DrawPage(page);
            }
            return bmp;
        }

        /// <summary>
        /// 保存一页为 BMP 或 PNG
        /// </summary>
        internal static void SaveImage(Document doc, Stream stream, int pageIndex, float dpi, SaveFormat format)
        {
            List<PageInfo> pages = Layout(doc);
            if (pageIndex < 0 || pageIndex >= pages.Count)
            {
                throw new ArgumentOutOfRangeException(nameof(pageIndex), "页码超出范围：共 " + pages.Count + " 页");
            }
            using (Bitmap bmp = RenderPage(doc, pages[pageIndex], dpi > 0 ? dpi : 96f))
            {
                bmp.Save(stream, format == SaveFormat.Png ? ImageFormat.Png : ImageFormat.Bmp);
            }
        }

        /// <summary>
        /// 保存全部页为 PDF（每页一幅 150 dpi 的 JPEG 图像）
        /// </summary>
        internal static void SavePdf(Document doc, Stream stream)
        {
            // Each PDF page is a JPEG picture of the rendered page, so its text cannot be selected
            // or searched, unlike Aspose.Words, which writes real text and vector graphics.
            const float dpi = 150f;
            ImageCodecInfo jpeg = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
            EncoderParameters quality = new EncoderParameters(1);
            quality.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 90L);
            PdfWriter pdf = new PdfWriter(stream);
            foreach (PageInfo page in Layout(doc))
            {
                using (Bitmap bmp = RenderPage(doc, page, dpi))
                using (MemoryStream ms = new MemoryStream())
                {
                    bmp.Save(ms, jpeg, quality);
                    pdf.AddPage(ms.ToArray(), bmp.Width, bmp.Height, page.Width, page.Height);
                }
            }
            pdf.Finish();
        }

        /// <summary>
        /// 通过 PrintDocument 打印
        /// </summary>
        internal static void Print(Document doc, PrinterSettings settings)
        {
            List<PageInfo> pages = Layout(doc);
            int from = 0, to = pages.Count - 1;
            if (settings.PrintRange == PrintRange.SomePages)
            {
                from = Math.Max(0, settings.FromPage - 1);
                to = Math.Min(pages.Count - 1, settings.ToPage - 1);
            }
            if (from > to) return;
            using (PrintDocument pd = new PrintDocument())
            {
                pd.DocumentName = "任免审批表";
                pd.PrintController = new StandardPrintController();
                if (!string.IsNullOrEmpty(settings.PrinterName)) pd.PrinterSettings.PrinterName = settings.PrinterName;
                pd.PrinterSettings.Duplex = settings.Duplex;
                pd.PrinterSettings.Copies = (short)Math.Max(1, (int)settings.Copies);
                int next = from;
                pd.QueryPageSettings += (s, e) =>
                {
                    PageInfo p = pages[next];
                    int w = (int)Math.Round(p.Width / 72f * 100), h = (int)Math.Round(p.Height / 72f * 100);
                    PaperSize paper = null;
                    foreach (PaperSize ps in e.PageSettings.PrinterSettings.PaperSizes)
                    {
                        if (Math.Abs(ps.Width - w) <= 3 && Math.Abs(ps.Height - h) <= 3) { paper = ps; break; }
                    }
                    e.PageSettings.PaperSize = paper ?? new PaperSize("Custom", w, h);
                    e.PageSettings.Landscape = false;
                };
                pd.PrintPage += (s, e) =>
                {
                    // 整页先画成 200 dpi 位图，再按页面大小（1/100 英寸）印出
                    PageInfo p = pages[next];
                    // Each printed page is a 200 dpi bitmap scaled onto the paper, whereas
                    // Aspose.Words renders text and graphics directly to the printer.
                    using (Bitmap bmp = RenderPage(doc, p, 200f))
                    {
                        e.Graphics.DrawImage(bmp, -e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY, p.Width / 72f * 100, p.Height / 72f * 100);
                    }
                    next++;
                    e.HasMorePages = next <= to;
                };
                pd.Print();
            }
        }

        #endregion
    }

    /// <summary>
    /// 在位图的 Graphics 上绘制页面内容：排版以磅计，绘制时按比例换算为像素
    /// （libgdiplus 在 PageUnit=Point 下不换算文字与裁剪区的位置，所以不用它）
    /// </summary>
    internal sealed class Painter
    {
        #region 字体

        private static readonly HashSet<string> Installed = new HashSet<string>(
            new InstalledFontCollection().Families.Select(f => f.Name), StringComparer.OrdinalIgnoreCase);

        /// <summary>能显示中文的字体</summary>
        private static readonly string CjkFamily =
            new[] { "WenQuanYi Zen Hei", "Noto Sans CJK SC", "Droid Sans Fallback", "SimSun", "宋体", "Microsoft YaHei" }
                .FirstOrDefault(Installed.Contains) ?? FontFamily.GenericSansSerif.Name;

        private static readonly StringFormat Typographic = CreateFormat();

        private static StringFormat CreateFormat()
        {
            StringFormat f = (StringFormat)StringFormat.GenericTypographic.Clone();
            f.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.NoClip;
            return f;
        }

        /// <summary>字体及其度量（磅）</summary>
        private sealed class FontInfo
        {
            internal GdiFont Font;
            internal float Size, Ascent, Descent, LineHeight;
            internal readonly Dictionary<char, float> Widths = new Dictionary<char, float>();
        }

        private readonly Dictionary<string, FontInfo> _fonts = new Dictionary<string, FontInfo>();
        private readonly Dictionary<string, Image> _images = new Dictionary<string, Image>();
        private readonly Document _doc;
        private readonly Graphics _g;
        /// <summary>每磅的像素数（排版以磅计，绘制时换算为像素）</summary>
        private readonly float _k;

        internal Painter(Document doc, Graphics g, float pixelsPerPoint)
        {
            _doc = doc;
            _g = g;
            _k = pixelsPerPoint;
        }

        private FontInfo GetFont(string name, float size, bool bold, bool cjk)
        {
            string family = !cjk && name != null && Installed.Contains(name) ? name : CjkFamily;
            string key = family + "|" + size + "|" + bold;
            if (!_fonts.TryGetValue(key, out FontInfo fi))
            {
                FontStyle style = bold ? FontStyle.Bold : FontStyle.Regular;
                GdiFont font = new GdiFont(family, Math.Max(size, 0.5f) * _k, style, GraphicsUnit.Pixel);
                FontFamily ff = font.FontFamily;
                float em = ff.GetEmHeight(style);
                fi = new FontInfo
                {
                    Font = font,
                    Size = size,
                    Ascent = size * ff.GetCellAscent(style) / em,
                    Descent = size * ff.GetCellDescent(style) / em,
                    LineHeight = size * ff.GetLineSpacing(style) / em
                };
                _fonts[key] = fi;
            }
            return fi;
        }

        private float Width(FontInfo f, char c)
        {
            if (!f.Widths.TryGetValue(c, out float w))
            {
                w = c >= 0x2E80 ? f.Size : _g.MeasureString(c.ToString(), f.Font, PointF.Empty, Typographic).Width / _k;
                f.Widths[c] = w;
            }
            return w;
        }

        private static bool IsCjk(char c) => c >= 0x2E80;

        #endregion

        #region 页面与块

        internal void DrawPage(PageInfo page)
        {
            // Only body content is drawn; headers and footers referenced by the section are not
            // rendered, unlike Aspose.Words.
            Blocks(page.Content, page.Left, page.Top, page.Width - page.Left - page.Right, true);
        }

        /// <summary>
        /// 依次排放段落与表格，返回总高度
        /// </summary>
        private float Blocks(IEnumerable<OpenXmlElement> blocks, float x, float y, float width, bool draw)
        {
            float y0 = y;
            foreach (OpenXmlElement e in blocks)
            {
                if (e is W.Paragraph p) y += Paragraph(p, x, y, width, draw);
                else if (e is W.Table t) y += Table(t, x, y, width, draw);
                else if (e is W.SdtBlock sdt && sdt.SdtContentBlock != null) y += Blocks(sdt.SdtContentBlock.ChildElements, x, y, width, draw);
            }
            return y - y0;
        }

        #endregion

        #region 段落

        /// <summary>排版单位：一个字符、一幅图或一个换行</summary>
        private struct Atom
        {
            internal char Ch;
            internal FontInfo Font;
            internal float W;
            internal Image Img;
            internal float ImgH;
            internal bool Break;
        }

        private sealed class Line
        {
            internal readonly List<Atom> Atoms = new List<Atom>();
            internal float Width, Ascent, Descent, Natural, Height;
        }

        private static float Num(string s, float def) =>
            s != null && float.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float v) ? v : def;

        private List<Atom> Atoms(W.Paragraph p)
        {
            List<Atom> atoms = new List<Atom>();
            foreach (W.Run r in p.Descendants<W.Run>())
            {
                if (r.Ancestors<W.Paragraph>().FirstOrDefault() != p) continue;
                List<OpenXmlElement> src = StyleUtil.RunSources(_doc, r).ToList();
                if (Xml.OnOff(src.Select(s => Xml.Child(s, "vanish")).FirstOrDefault(x => x != null)) == true) continue;
                float size = Num(Xml.Resolve(src, "sz", "val"), 20) / 2;
                bool bold = Xml.OnOff(src.Select(s => Xml.Child(s, "b")).FirstOrDefault(x => x != null)) == true;
                string name = Xml.Resolve(src, "rFonts", "ascii") ?? Xml.Resolve(src, "rFonts", "hAnsi");
                foreach (OpenXmlElement e in r.ChildElements)
                {
                    // A tab is drawn as two spaces, with no tab stops, unlike Aspose.Words, which
                    // aligns text at the paragraph's tab stops.
                    string text = e is W.Text t ? t.Text : e is W.TabChar ? "  " : null;
                    if (text != null)
                    {
                        foreach (char c in text)
                        {
                            FontInfo f = GetFont(name, size, bold, IsCjk(c));
                            atoms.Add(new Atom { Ch = c, Font = f, W = size < 1 ? 0 : Width(f, c) });
                        }
                    }
                    else if (e is W.Break || e is W.CarriageReturn)
                    {
                        atoms.Add(new Atom { Break = true });
                    }
                    else if (e is W.Drawing d)
                    {
                        A.Blip blip = d.Descendants<A.Blip>().FirstOrDefault();
                        DW.Extent ext = d.Descendants<DW.Extent>().FirstOrDefault();
                        Image img = blip?.Embed?.Value != null ? GetImage(blip.Embed.Value) : null;
                        if (ext != null)
                        {
                            atoms.Add(new Atom { Img = img, W = ext.Cx.Value / 12700f, ImgH = ext.Cy.Value / 12700f });
                        }
                    }
                }
            }
            return atoms;
        }

        private Image GetImage(string rid)
        {
            if (!_images.TryGetValue(rid, out Image img))
            {
                try
                {
                    if (_doc.Main.GetPartById(rid) is ImagePart part)
                    {
                        using (Stream s = part.GetStream())
                        {
                            MemoryStream ms = new MemoryStream();
                            s.CopyTo(ms);
                            ms.Position = 0;
                            img = Image.FromStream(ms);
                        }
                    }
                }
                catch (Exception)
                {
                    img = null;
                }
                _images[rid] = img;
            }
            return img;
        }

        /// <summary>
        /// 排一个段落（按字符折行），draw 时画出；返回段落高度
        /// </summary>
        private float Paragraph(W.Paragraph p, float x, float y, float width, bool draw)
        {
            List<OpenXmlElement> src = StyleUtil.ParagraphSources(_doc, p).ToList();
            float left = Num(Xml.Resolve(src, "ind", "left") ?? Xml.Resolve(src, "ind", "start"), 0) / 20;
            float right = Num(Xml.Resolve(src, "ind", "right") ?? Xml.Resolve(src, "ind", "end"), 0) / 20;
            float first = 0;
            foreach (OpenXmlElement s in src)
            {
                OpenXmlElement ind = Xml.Child(s, "ind");
                if (Xml.Attr(ind, "hanging") != null) { first = -Num(Xml.Attr(ind, "hanging"), 0) / 20; break; }
                if (Xml.Attr(ind, "firstLine") != null) { first = Num(Xml.Attr(ind, "firstLine"), 0) / 20; break; }
            }
            float before = Num(Xml.Resolve(src, "spacing", "before"), 0) / 20;
            float after = Num(Xml.Resolve(src, "spacing", "after"), 0) / 20;
            string rule = Xml.Resolve(src, "spacing", "lineRule") ?? "auto";
            float line = Num(Xml.Resolve(src, "spacing", "line"), 240);
            string jc = Xml.Resolve(src, "jc", "val") ?? "left";

            // 折行
            List<Atom> atoms = Atoms(p);
            List<Line> lines = new List<Line> { new Line() };
            float avail = width - left - right - first;
            foreach (Atom a in atoms)
            {
                Line cur = lines[lines.Count - 1];
                // A line breaks before whichever character would overflow, even in the middle of a
                // word, unlike Aspose.Words, which keeps Latin words whole when wrapping.
                if (a.Break || (cur.Atoms.Count > 0 && cur.Width + a.W > avail + 0.01f && a.Ch != ' '))
                {
                    lines.Add(new Line());
                    avail = width - left - right;
                    if (a.Break) continue;
                    cur = lines[lines.Count - 1];
                }
                cur.Atoms.Add(a);
                cur.Width += a.W;
            }

            // 行高
            List<OpenXmlElement> mark = StyleUtil.ParagraphMarkSources(_doc, p).ToList();
            FontInfo markFont = GetFont(null, Num(Xml.Resolve(mark, "sz", "val"), 20) / 2, false, true);
            float height = before + after;
            foreach (Line l in lines)
            {
                foreach (Atom a in l.Atoms)
                {
                    float asc = a.Font != null ? a.Font.Ascent : a.ImgH;
                    float desc = a.Font != null ? a.Font.Descent : 0;
                    float nat = a.Font != null ? a.Font.LineHeight : a.ImgH;
                    l.Ascent = Math.Max(l.Ascent, asc);
                    l.Descent = Math.Max(l.Descent, desc);
                    l.Natural = Math.Max(l.Natural, nat);
                }
                if (l.Natural == 0)
                {
                    l.Ascent = markFont.Ascent;
                    l.Descent = markFont.Descent;
                    l.Natural = markFont.LineHeight;
                }
                l.Height = rule == "exact" ? line / 20 : rule == "atLeast" ? Math.Max(line / 20, l.Natural) : l.Natural * line / 240;
                height += l.Height;
            }
            if (!draw) return height;

            // 绘制
            float ly = y + before;
            for (int i = 0; i < lines.Count; i++)
            {
                Line l = lines[i];
                float lx = x + left + (i == 0 ? first : 0);
                float room = width - left - right - (i == 0 ? first : 0);
                float trimmed = l.Width - l.Atoms.AsEnumerable().Reverse().TakeWhile(a => a.Ch == ' ').Sum(a => a.W);
                float gap = 0;
                if (jc == "center") lx += (room - trimmed) / 2;
                else if (jc == "right" || jc == "end") lx += room - trimmed;
                else if ((jc == "distribute" || (jc == "both" && i < lines.Count - 1)) && l.Atoms.Count > 1)
                {
                    gap = Math.Max(0, room - trimmed) / (l.Atoms.Count - 1);
                }
                float baseline = ly + (l.Height - (l.Ascent + l.Descent)) / 2 + l.Ascent;
                foreach (Atom a in l.Atoms)
                {
                    if (a.Font != null && a.Font.Size >= 1 && a.Ch != ' ')
                    {
                        // Every character is drawn in black, in regular or bold only; run colour,
                        // italic and underline are never read, unlike Aspose.Words, which renders
                        // them.
                        _g.DrawString(a.Ch.ToString(), a.Font.Font, Brushes.Black, lx * _k, (baseline - a.Font.Ascent) * _k, Typographic);
                    }
                    else if (a.Img != null)
                    {
                        _g.DrawImage(a.Img, lx * _k, (baseline - a.ImgH) * _k, a.W * _k, a.ImgH * _k);
                    }
                    lx += a.W + gap;
                }
                ly += l.Height;
            }
            return height;
        }

        #endregion

        #region 表格

        private sealed class CellInfo
        {
            internal W.TableCell El;
            internal int Start, Span;
            internal string VMerge;
        }

        /// <summary>
        /// 排一个表格：网格列宽、行高（exact 行取固定值，其余取内容与设定值中较大者），draw 时画出内容与边框；返回表格高度
        /// </summary>
        private float Table(W.Table t, float x, float y, float width, bool draw)
        {
            W.TableProperties tblPr = t.GetFirstChild<W.TableProperties>();
            List<W.TableRow> rows = t.Elements<W.TableRow>().ToList();
            List<List<CellInfo>> cells = rows.Select(r =>
            {
                int start = (int)(r.TableRowProperties?.GetFirstChild<W.GridBefore>()?.Val?.Value ?? 0);
                List<CellInfo> list = new List<CellInfo>();
                foreach (W.TableCell c in r.Elements<W.TableCell>())
                {
                    W.VerticalMerge vm = c.TableCellProperties?.VerticalMerge;
                    list.Add(new CellInfo { El = c, Start = start, Span = Tables.CellFormat.Span(c), VMerge = vm == null ? null : Xml.Attr(vm, "val") ?? "continue" });
                    start += Tables.CellFormat.Span(c);
                }
                return list;
            }).ToList();

            // 网格
            List<float> grid = t.GetFirstChild<W.TableGrid>()?.Elements<W.GridColumn>().Select(g => Num(g.Width?.Value, 0) / 20).ToList() ?? new List<float>();
            int nCols = cells.Count == 0 ? 0 : cells.Max(r => r.Count == 0 ? 0 : r.Max(c => c.Start + c.Span));
            while (grid.Count < nCols) grid.Add(cells.SelectMany(r => r).Where(c => c.Start == grid.Count && c.Span == 1)
                .Select(c => Num(c.El.TableCellProperties?.TableCellWidth?.Width?.Value, 0) / 20).DefaultIfEmpty(72).Max());
            float[] gx = new float[grid.Count + 1];
            for (int i = 0; i < grid.Count; i++) gx[i + 1] = gx[i] + grid[i];
            float total = gx[grid.Count];
            string tjc = Xml.Attr(Xml.Child(tblPr, "jc"), "val");
            x += Num(Xml.Attr(Xml.Child(tblPr, "tblInd"), "w"), 0) / 20;
            if (tjc == "center") x += (width - total) / 2;
            else if (tjc == "right" || tjc == "end") x += width - total;

            // 行高
            float[] heights = new float[rows.Count];
            for (int r = 0; r < rows.Count; r++)
            {
                W.TableRowHeight th = rows[r].TableRowProperties?.GetFirstChild<W.TableRowHeight>();
                float h = (th?.Val?.Value ?? 0) / 20f;
                if (Xml.Attr(th, "hRule") != "exact")
                {
                    foreach (CellInfo c in cells[r].Where(c => c.VMerge == null))
                    {
                        h = Math.Max(h, CellContent(c.El, tblPr, new RectangleF(0, 0, Cols(gx, c), 0), false));
                    }
                }
                heights[r] = h;
            }
            if (!draw) return heights.Sum();

            float[] top = new float[rows.Count + 1];
            top[0] = y;
            for (int r = 0; r < rows.Count; r++) top[r + 1] = top[r] + heights[r];
            BorderSet tblBorders = TableBorders(t, tblPr);
            for (int r = 0; r < rows.Count; r++)
            {
                foreach (CellInfo c in cells[r])
                {
                    if (c.VMerge == "continue") continue;
                    int last = r;
                    if (c.VMerge == "restart")
                    {
                        while (last + 1 < rows.Count && cells[last + 1].Any(o => o.Start == c.Start && o.VMerge == "continue")) last++;
                    }
                    RectangleF rect = new RectangleF(x + gx[Math.Min(c.Start, grid.Count)], top[r], Cols(gx, c), top[last + 1] - top[r]);
                    CellContent(c.El, tblPr, rect, true);
                    DrawBorders(c.El, tblBorders, rect, r == 0, last == rows.Count - 1, c.Start == 0, c.Start + c.Span >= grid.Count);
                }
            }
            return top[rows.Count] - y;
        }

        private static float Cols(float[] gx, CellInfo c)
        {
            int n = gx.Length - 1;
            return gx[Math.Min(c.Start + c.Span, n)] - gx[Math.Min(c.Start, n)];
        }

        /// <summary>
        /// 单元格内容：按边距与垂直对齐排放段落；返回所需高度（含上下边距）
        /// </summary>
        private float CellContent(W.TableCell cell, W.TableProperties tblPr, RectangleF rect, bool draw)
        {
            OpenXmlElement tcMar = cell.TableCellProperties?.TableCellMargin;
            OpenXmlElement tblMar = Xml.Child(tblPr, "tblCellMar");
            float Mar(string side, string alt, float def)
            {
                OpenXmlElement m = Xml.Child(tcMar, side) ?? Xml.Child(tcMar, alt) ?? Xml.Child(tblMar, side) ?? Xml.Child(tblMar, alt);
                return m == null ? def : Num(Xml.Attr(m, "w"), 0) / 20;
            }
            float mt = Mar("top", "top", 0), mb = Mar("bottom", "bottom", 0), ml = Mar("left", "start", 5.4f), mr = Mar("right", "end", 5.4f);
            List<OpenXmlElement> blocks = cell.ChildElements.Where(e => !(e is W.TableCellProperties)).ToList();
            float innerW = Math.Max(1, rect.Width - ml - mr);
            float h = Blocks(blocks, 0, 0, innerW, false);
            if (!draw) return h + mt + mb;

            string va = Xml.Attr(cell.TableCellProperties?.TableCellVerticalAlignment, "val");
            float free = Math.Max(0, rect.Height - mt - mb - h);
            float y = rect.Y + mt + (va == "center" ? free / 2 : va == "bottom" ? free : 0);
            GraphicsState state = _g.Save();
            _g.SetClip(new RectangleF(rect.X * _k, rect.Y * _k, rect.Width * _k, rect.Height * _k));
            Blocks(blocks, rect.X + ml, y, innerW, true);
            _g.Restore(state);
            return h + mt + mb;
        }

        #endregion

        #region 边框

        /// <summary>表格级边框：top/left/bottom/right/insideH/insideV</summary>
        private sealed class BorderSet : Dictionary<string, OpenXmlElement> { }

        private BorderSet TableBorders(W.Table t, W.TableProperties tblPr)
        {
            BorderSet set = new BorderSet();
            List<OpenXmlElement> sources = new List<OpenXmlElement> { Xml.Child(tblPr, "tblBorders") };
            W.Style style = StyleUtil.FindStyle(_doc, Xml.Attr(Xml.Child(tblPr, "tblStyle"), "val"));
            foreach (W.Style s in StyleUtil.Chain(_doc, style))
            {
                sources.Add(Xml.Child(s.StyleTableProperties, "tblBorders"));
            }
            foreach (string side in new[] { "top", "left", "bottom", "right", "insideH", "insideV" })
            {
                string alt = side == "left" ? "start" : side == "right" ? "end" : side;
                OpenXmlElement b = sources.Select(s => Xml.Child(s, side) ?? Xml.Child(s, alt)).FirstOrDefault(x => x != null);
                if (b != null) set[side] = b;
            }
            return set;
        }

        private void DrawBorders(W.TableCell cell, BorderSet tbl, RectangleF r, bool firstRow, bool lastRow, bool firstCol, bool lastCol)
        {
            OpenXmlElement tc = cell.TableCellProperties?.TableCellBorders;
            OpenXmlElement Side(string side, string alt, string outer, bool isOuter)
            {
                OpenXmlElement own = Xml.Child(tc, side) ?? Xml.Child(tc, alt);
                if (own != null) return own;
                tbl.TryGetValue(isOuter ? outer : (side == "top" || side == "bottom" ? "insideH" : "insideV"), out OpenXmlElement b);
                return b;
            }
            Stroke(Side("top", "top", "top", firstRow), r.Left, r.Top, r.Right, r.Top);
            Stroke(Side("bottom", "bottom", "bottom", lastRow), r.Left, r.Bottom, r.Right, r.Bottom);
            Stroke(Side("left", "start", "left", firstCol), r.Left, r.Top, r.Left, r.Bottom);
            Stroke(Side("right", "end", "right", lastCol), r.Right, r.Top, r.Right, r.Bottom);
        }

        private void Stroke(OpenXmlElement border, float x1, float y1, float x2, float y2)
        {
            string val = Xml.Attr(border, "val");
            if (border == null || val == null || val == "nil" || val == "none") return;
            using (Pen pen = new Pen(Color.Black, Math.Max(1f, Num(Xml.Attr(border, "sz"), 4) / 8 * _k)))
            {
                _g.DrawLine(pen, x1 * _k, y1 * _k, x2 * _k, y2 * _k);
            }
        }

        #endregion
    }

    /// <summary>
    /// 极简 PDF 写出器：每页一幅 JPEG 图像（DCTDecode）铺满页面
    /// </summary>
    internal sealed class PdfWriter
    {
        private readonly Stream _s;
        private readonly List<long> _offsets = new List<long>();
        private readonly List<int> _pageObjs = new List<int>();
        private long _pos;

        internal PdfWriter(Stream s)
        {
            _s = s;
            Write("%PDF-1.4\n%\xE2\xE3\xCF\xD3\n");
            _offsets.Add(0); // 对象 1：Catalog，对象 2：Pages，最后写
            _offsets.Add(0);
        }

        private void Write(string text)
        {
            byte[] b = new byte[text.Length];
            for (int i = 0; i < text.Length; i++) b[i] = (byte)text[i];
            Write(b);
        }

        private void Write(byte[] b)
        {
            _s.Write(b, 0, b.Length);
            _pos += b.Length;
        }

        private int BeginObj(int num = 0)
        {
            if (num == 0)
            {
                _offsets.Add(_pos);
                num = _offsets.Count;
            }
            else
            {
                _offsets[num - 1] = _pos;
            }
            Write(num + " 0 obj\n");
            return num;
        }

        private static string F(float v) => v.ToString("0.###", System.Globalization.CultureInfo.InvariantCulture);

        internal void AddPage(byte[] jpeg, int pxW, int pxH, float wPt, float hPt)
        {
            int img = BeginObj();
            Write("<< /Type /XObject /Subtype /Image /Width " + pxW + " /Height " + pxH +
                  " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpeg.Length + " >>\nstream\n");
            Write(jpeg);
            Write("\nendstream\nendobj\n");
            string content = "q " + F(wPt) + " 0 0 " + F(hPt) + " 0 0 cm /Im0 Do Q\n";
            int cont = BeginObj();
            Write("<< /Length " + content.Length + " >>\nstream\n" + content + "endstream\nendobj\n");
            int page = BeginObj();
            Write("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + F(wPt) + " " + F(hPt) + "] /Resources << /XObject << /Im0 " + img +
                  " 0 R >> >> /Contents " + cont + " 0 R >>\nendobj\n");
            _pageObjs.Add(page);
        }

        internal void Finish()
        {
            BeginObj(1);
            Write("<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
            BeginObj(2);
            Write("<< /Type /Pages /Kids [" + string.Join(" ", _pageObjs.Select(p => p + " 0 R")) + "] /Count " + _pageObjs.Count + " >>\nendobj\n");
            long xref = _pos;
            Write("xref\n0 " + (_offsets.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long o in _offsets) Write(o.ToString("0000000000") + " 00000 n \n");
            Write("trailer\n<< /Size " + (_offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            _s.Flush();
        }
    }
}
