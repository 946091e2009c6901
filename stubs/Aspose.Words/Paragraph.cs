// Aspose.Words 的替代品：商业库 Aspose.Words 需付费许可，本项目不使用它。
// 本文件：段落、文本块、字体、样式、段落格式（单位均为磅，写入 OpenXml 时换算为缇或半磅）。
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    #region 枚举

    /// <summary>段落对齐方式</summary>
    public enum ParagraphAlignment
    {
        Left = 0,
        Center = 1,
        Right = 2,
        Justify = 3,
        Distributed = 4,
        ArabicMediumKashida = 5,
        ArabicHighKashida = 7,
        ArabicLowKashida = 8,
        ThaiDistributed = 9
    }

    /// <summary>行距规则</summary>
    public enum LineSpacingRule
    {
        AtLeast = 0,
        Exactly = 1,
        Multiple = 2
    }

    #endregion

    #region Paragraph

    /// <summary>
    /// 段落（w:p）
    /// </summary>
    public class Paragraph : CompositeNode
    {
        /// <summary>新建一个不属于任何父节点的空段落</summary>
        public Paragraph(DocumentBase doc) : base(doc, new W.Paragraph()) { }

        internal Paragraph(Document doc, W.Paragraph p) : base(doc, p) { }

        /// <summary>段落的直接子文本块</summary>
        public RunCollection Runs => new RunCollection(Doc, this);

        /// <summary>段落格式</summary>
        public ParagraphFormat ParagraphFormat => new ParagraphFormat(Doc, (W.Paragraph)Element);
    }

    #endregion

    #region Run

    /// <summary>
    /// 文本块（w:r）
    /// </summary>
    public class Run : Node
    {
        /// <summary>新建一个不属于任何父节点的空文本块</summary>
        public Run(DocumentBase doc) : base(doc, new W.Run()) { }

        internal Run(Document doc, W.Run r) : base(doc, r) { }

        private W.Run R => (W.Run)Element;

        /// <summary>
        /// 文本：\t 对应 w:tab，\n、\v 对应 w:br（读出为 \v），XML 不允许的控制字符被丢弃
        /// </summary>
        public string Text
        {
            get => GetText();
            set => SetText(R, value);
        }

        /// <summary>文本块的文字</summary>
        public string GetText()
        {
            StringBuilder sb = new StringBuilder();
            foreach (OpenXmlElement e in R.ChildElements)
            {
                if (e is W.Text t) sb.Append(t.Text);
                else if (e is W.TabChar) sb.Append('\t');
                else if (e is W.Break || e is W.CarriageReturn) sb.Append('\v');
            }
            return sb.ToString();
        }

        /// <summary>字体</summary>
        public Font Font => new Font(Doc, R);

        /// <summary>所在段落</summary>
        public Paragraph ParentParagraph => R.Parent is W.Paragraph p ? new Paragraph(Doc, p) : null;

        /// <summary>
        /// 替换文本块的内容（保留 w:rPr）
        /// </summary>
        internal static void SetText(W.Run run, string text)
        {
            foreach (OpenXmlElement e in run.ChildElements.Where(c => !(c is W.RunProperties)).ToList())
            {
                e.Remove();
            }
            StringBuilder sb = new StringBuilder();
            void Flush()
            {
                if (sb.Length > 0)
                {
                    run.AppendChild(new W.Text(sb.ToString()) { Space = SpaceProcessingModeValues.Preserve });
                    sb.Clear();
                }
            }
            // Every character below 0x20 other than tab, \n and \v is dropped without error, as
            // are U+FFFE and U+FFFF, so a \f or \r set through Text is lost in this stub;
            // Aspose.Words keeps such control characters in the run's text.
            foreach (char c in text ?? "")
            {
                if (c == '\t') { Flush(); run.AppendChild(new W.TabChar()); }
                else if (c == '\n' || c == '\v') { Flush(); run.AppendChild(new W.Break()); }
                else if (c < 0x20 || c == 0xFFFE || c == 0xFFFF) { }
                else sb.Append(c);
            }
            Flush();
        }
    }

    #endregion

    #region Font / Style

    /// <summary>
    /// 字体：属于文本块（w:r/w:rPr）或样式（w:style/w:rPr）。读取时依次取直接格式、样式、文档默认格式，从不返回 null
    /// </summary>
    public class Font
    {
        private readonly Document _doc;
        private readonly W.Run _run;
        private readonly W.Style _style;

        internal Font(Document doc, W.Run run) { _doc = doc; _run = run; }

        internal Font(Document doc, W.Style style) { _doc = doc; _style = style; }

        private OpenXmlCompositeElement Props()
        {
            if (_run != null)
            {
                return _run.RunProperties ?? _run.PrependChild(new W.RunProperties());
            }
            if (_style.StyleRunProperties == null) _style.AddChild(new W.StyleRunProperties());
            return _style.StyleRunProperties;
        }

        private IEnumerable<OpenXmlElement> Sources => _run != null ? StyleUtil.RunSources(_doc, _run) : StyleUtil.StyleRunSources(_doc, _style);

        /// <summary>字体名（设置时同时写 ascii、hAnsi、eastAsia、cs）</summary>
        public string Name
        {
            get => Xml.Resolve(Sources, "rFonts", "ascii") ?? Xml.Resolve(Sources, "rFonts", "eastAsia") ?? "Times New Roman";
            set
            {
                W.RunFonts f = Xml.Ensure<W.RunFonts>(Props());
                f.Ascii = value;
                f.HighAnsi = value;
                f.EastAsia = value;
                f.ComplexScript = value;
                f.AsciiTheme = null;
                f.HighAnsiTheme = null;
                f.EastAsiaTheme = null;
                f.ComplexScriptTheme = null;
            }
        }

        /// <summary>字号（磅，写入 w:sz 与 w:szCs，最小半磅）</summary>
        public double Size
        {
            get
            {
                string v = Xml.Resolve(Sources, "sz", "val");
                return v != null && double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out double hp) ? hp / 2 : 10;
            }
            set
            {
                string hp = Math.Max(1, Math.Round(value * 2)).ToString(CultureInfo.InvariantCulture);
                OpenXmlCompositeElement p = Props();
                Xml.Ensure<W.FontSize>(p).Val = hp;
                Xml.Ensure<W.FontSizeComplexScript>(p).Val = hp;
            }
        }
    }

    /// <summary>
    /// 样式（w:style）
    /// </summary>
    public class Style
    {
        private readonly Document _doc;
        private readonly W.Style _style;

        internal Style(Document doc, W.Style style) { _doc = doc; _style = style; }

        /// <summary>样式的字体（修改即修改整个文档里的该样式）</summary>
        public Font Font => new Font(_doc, _style);
    }

    #endregion

    #region ParagraphFormat

    /// <summary>
    /// 段落格式（w:pPr）。读取时依次取直接格式、段落样式、文档默认格式
    /// </summary>
    public class ParagraphFormat
    {
        private static readonly string[] JcNames = { "left", "center", "right", "both", "distribute", "mediumKashida", "", "highKashida", "lowKashida", "thaiDistribute" };

        private readonly Document _doc;
        private readonly W.Paragraph _p;

        internal ParagraphFormat(Document doc, W.Paragraph p) { _doc = doc; _p = p; }

        private W.ParagraphProperties PPr => _p.ParagraphProperties ?? _p.PrependChild(new W.ParagraphProperties());

        private W.SpacingBetweenLines Spacing => Xml.Ensure<W.SpacingBetweenLines>(PPr);

        private W.Indentation Ind => Xml.Ensure<W.Indentation>(PPr);

        private double Get(string child, string attr, string alt = null)
        {
            IEnumerable<OpenXmlElement> src = StyleUtil.ParagraphSources(_doc, _p);
            string v = Xml.Resolve(src, child, attr) ?? (alt != null ? Xml.Resolve(src, child, alt) : null);
            return v != null && double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out double tw) ? tw / 20 : 0;
        }

        /// <summary>对齐方式（w:jc）</summary>
        public ParagraphAlignment Alignment
        {
            get
            {
                string v = Xml.Resolve(StyleUtil.ParagraphSources(_doc, _p), "jc", "val");
                if (v == "end") return ParagraphAlignment.Right;
                int i = v == null ? -1 : Array.IndexOf(JcNames, v);
                return i > 0 ? (ParagraphAlignment)i : ParagraphAlignment.Left;
            }
            set => Xml.Ensure<W.Justification>(PPr).Val = new W.JustificationValues(JcNames[(int)value]);
        }

        /// <summary>行距规则（w:spacing/@w:lineRule）</summary>
        public LineSpacingRule LineSpacingRule
        {
            get
            {
                string v = Xml.Resolve(StyleUtil.ParagraphSources(_doc, _p), "spacing", "lineRule");
                return v == "exact" ? LineSpacingRule.Exactly : v == "atLeast" ? LineSpacingRule.AtLeast : LineSpacingRule.Multiple;
            }
            set => Spacing.LineRule = new W.LineSpacingRuleValues(value == LineSpacingRule.Exactly ? "exact" : value == LineSpacingRule.AtLeast ? "atLeast" : "auto");
        }

        /// <summary>行距（磅；多倍行距时 12 磅为单倍）</summary>
        public double LineSpacing
        {
            get
            {
                double v = Get("spacing", "line");
                return v > 0 ? v : 12;
            }
            set => Spacing.Line = Xml.Tw(value);
        }

        /// <summary>左缩进（磅）</summary>
        public double LeftIndent
        {
            get => Get("ind", "left", "start");
            set
            {
                Ind.Left = Xml.Tw(value);
                Ind.Start = null;
            }
        }

        /// <summary>右缩进（磅）</summary>
        public double RightIndent
        {
            get => Get("ind", "right", "end");
            set
            {
                Ind.Right = Xml.Tw(value);
                Ind.End = null;
            }
        }

        /// <summary>首行缩进（磅，负数为悬挂缩进）</summary>
        public double FirstLineIndent
        {
            get
            {
                foreach (OpenXmlElement src in StyleUtil.ParagraphSources(_doc, _p))
                {
                    OpenXmlElement ind = Xml.Child(src, "ind");
                    double? h = Xml.Num(ind, "hanging");
                    if (h != null) return -h.Value / 20;
                    double? f = Xml.Num(ind, "firstLine");
                    if (f != null) return f.Value / 20;
                }
                return 0;
            }
            set
            {
                if (value < 0)
                {
                    Ind.Hanging = Xml.Tw(-value);
                    Ind.FirstLine = null;
                }
                else
                {
                    Ind.FirstLine = Xml.Tw(value);
                    Ind.Hanging = null;
                }
            }
        }

        /// <summary>段前间距（磅）</summary>
        public double SpaceBefore
        {
            get => Get("spacing", "before");
            set => Spacing.Before = Xml.Tw(value);
        }

        /// <summary>段前自动间距</summary>
        public bool SpaceBeforeAuto
        {
            get => Xml.Attr(Xml.Child(PPr, "spacing"), "beforeAutospacing") is string v && v != "0" && v != "false";
            set => Spacing.BeforeAutoSpacing = value;
        }

        /// <summary>段后自动间距</summary>
        public bool SpaceAfterAuto
        {
            get => Xml.Attr(Xml.Child(PPr, "spacing"), "afterAutospacing") is string v && v != "0" && v != "false";
            set => Spacing.AfterAutoSpacing = value;
        }

        /// <summary>段落样式（pStyle，无则默认段落样式；不存在时创建）</summary>
        public Style Style => new Style(_doc, StyleUtil.ParagraphStyle(_doc, _p, true));
    }

    #endregion
}
