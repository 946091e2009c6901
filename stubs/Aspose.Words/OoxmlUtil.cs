// Aspose.Words 的替代品：商业库 Aspose.Words 需付费许可，本项目不使用它。
// 本文件：内部工具——按名读写 OpenXml 属性、样式查找与格式继承（直接格式 → 样式链 → 文档默认格式）。
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    /// <summary>
    /// 按本地名读写元素与属性（不同容器里的同名元素类型不同，按名处理最简单）
    /// </summary>
    internal static class Xml
    {
        internal const string WNs = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

        /// <summary>属性值，无则 null</summary>
        internal static string Attr(OpenXmlElement e, string localName)
        {
            if (e == null) return null;
            foreach (OpenXmlAttribute a in e.GetAttributes())
            {
                if (a.LocalName == localName) return a.Value;
            }
            return null;
        }

        /// <summary>设置 w:val</summary>
        internal static void SetVal(OpenXmlElement e, string value) => e.SetAttribute(new OpenXmlAttribute("w", "val", WNs, value));

        /// <summary>第一个指定本地名的子元素</summary>
        internal static OpenXmlElement Child(OpenXmlElement e, string localName) => e?.ChildElements.FirstOrDefault(c => c.LocalName == localName);

        /// <summary>属性值按数字解析</summary>
        internal static double? Num(OpenXmlElement e, string localName)
        {
            string s = Attr(e, localName);
            return s != null && double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double v) ? v : (double?)null;
        }

        /// <summary>开关属性（如 w:b）：存在且 val 不为 0/false/off</summary>
        internal static bool? OnOff(OpenXmlElement e)
        {
            if (e == null) return null;
            string v = Attr(e, "val");
            return v == null || !(v == "0" || v == "false" || v == "off");
        }

        /// <summary>取得或按架构顺序创建子元素</summary>
        internal static T Ensure<T>(OpenXmlCompositeElement parent) where T : OpenXmlElement, new()
        {
            T c = parent.GetFirstChild<T>();
            if (c == null)
            {
                c = new T();
                parent.AddChild(c);
            }
            return c;
        }

        /// <summary>磅 → 缇（字符串）</summary>
        internal static string Tw(double points) => ((long)System.Math.Round(points * 20)).ToString(CultureInfo.InvariantCulture);

        /// <summary>
        /// 在一串格式来源里找第一个含有 child 元素且有 attr 属性的值
        /// </summary>
        internal static string Resolve(IEnumerable<OpenXmlElement> sources, string child, string attr)
        {
            foreach (OpenXmlElement src in sources)
            {
                string v = Attr(Child(src, child), attr);
                if (v != null) return v;
            }
            return null;
        }
    }

    /// <summary>
    /// 样式查找与格式继承
    /// </summary>
    internal static class StyleUtil
    {
        internal static W.Styles EnsureStyles(Document doc)
        {
            MainDocumentPart main = doc.Main;
            StyleDefinitionsPart part = main.StyleDefinitionsPart ?? main.AddNewPart<StyleDefinitionsPart>();
            if (part.Styles == null) part.Styles = new W.Styles();
            return part.Styles;
        }

        internal static W.Style FindStyle(Document doc, string id)
        {
            if (id == null) return null;
            return doc.Main.StyleDefinitionsPart?.Styles?.Elements<W.Style>().FirstOrDefault(s => s.StyleId?.Value == id);
        }

        /// <summary>默认段落样式的名称</summary>
        internal static string DefaultParagraphStyleId(Document doc)
        {
            IEnumerable<W.Style> styles = doc.Main.StyleDefinitionsPart?.Styles?.Elements<W.Style>() ?? Enumerable.Empty<W.Style>();
            W.Style s = styles.FirstOrDefault(x => x.Type?.Value == W.StyleValues.Paragraph && x.Default?.Value == true)
                ?? styles.FirstOrDefault(x => x.StyleId?.Value == "Normal");
            return s?.StyleId?.Value;
        }

        /// <summary>
        /// 段落使用的样式（pStyle，否则默认段落样式）；create 时不存在则创建
        /// </summary>
        internal static W.Style ParagraphStyle(Document doc, W.Paragraph p, bool create)
        {
            W.Style s = FindStyle(doc, p?.ParagraphProperties?.ParagraphStyleId?.Val?.Value) ?? FindStyle(doc, DefaultParagraphStyleId(doc));
            if (s == null && create)
            {
                string id = p?.ParagraphProperties?.ParagraphStyleId?.Val?.Value ?? "Normal";
                s = new W.Style(new W.StyleName { Val = id }) { Type = W.StyleValues.Paragraph, StyleId = id };
                if (id == "Normal") s.Default = true;
                EnsureStyles(doc).AppendChild(s);
            }
            return s;
        }

        /// <summary>样式及其 basedOn 链</summary>
        internal static IEnumerable<W.Style> Chain(Document doc, W.Style s)
        {
            for (int depth = 0; s != null && depth < 16; depth++)
            {
                yield return s;
                s = FindStyle(doc, s.BasedOn?.Val?.Value);
            }
        }

        private static W.DocDefaults DocDefaults(Document doc) => doc.Main.StyleDefinitionsPart?.Styles?.DocDefaults;

        /// <summary>段落属性来源：直接格式 → 段落样式链 → 文档默认</summary>
        internal static IEnumerable<OpenXmlElement> ParagraphSources(Document doc, W.Paragraph p)
        {
            if (p.ParagraphProperties != null) yield return p.ParagraphProperties;
            foreach (W.Style s in Chain(doc, ParagraphStyle(doc, p, false)))
            {
                if (s.StyleParagraphProperties != null) yield return s.StyleParagraphProperties;
            }
            OpenXmlElement d = DocDefaults(doc)?.ParagraphPropertiesDefault?.ParagraphPropertiesBaseStyle;
            if (d != null) yield return d;
        }

        /// <summary>文本属性来源：直接格式 → 字符样式链 → 所在段落样式链（脱离段落时用默认段落样式）→ 文档默认</summary>
        internal static IEnumerable<OpenXmlElement> RunSources(Document doc, W.Run r)
        {
            if (r.RunProperties != null) yield return r.RunProperties;
            foreach (W.Style s in Chain(doc, FindStyle(doc, r.RunProperties?.RunStyle?.Val?.Value)))
            {
                if (s.StyleRunProperties != null) yield return s.StyleRunProperties;
            }
            foreach (OpenXmlElement e in StyleRunSources(doc, ParagraphStyle(doc, r.Parent as W.Paragraph, false)))
            {
                yield return e;
            }
        }

        /// <summary>段落标记的文本属性来源（空段落的行高用）</summary>
        internal static IEnumerable<OpenXmlElement> ParagraphMarkSources(Document doc, W.Paragraph p)
        {
            OpenXmlElement mark = p.ParagraphProperties?.ParagraphMarkRunProperties;
            if (mark != null) yield return mark;
            foreach (OpenXmlElement e in StyleRunSources(doc, ParagraphStyle(doc, p, false)))
            {
                yield return e;
            }
        }

        /// <summary>样式的文本属性来源：样式链 → 文档默认</summary>
        internal static IEnumerable<OpenXmlElement> StyleRunSources(Document doc, W.Style style)
        {
            foreach (W.Style s in Chain(doc, style))
            {
                if (s.StyleRunProperties != null) yield return s.StyleRunProperties;
            }
            OpenXmlElement d = DocDefaults(doc)?.RunPropertiesDefault?.RunPropertiesBaseStyle;
            if (d != null) yield return d;
        }
    }
}
