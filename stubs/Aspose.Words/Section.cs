// Aspose.Words 的替代品：商业库 Aspose.Words 需付费许可，本项目不使用它。
// 本文件：节、正文与页面设置。一节对应一个 w:sectPr（段落内的或正文末尾的）。
using System;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    /// <summary>
    /// 节（包装该节的 w:sectPr）
    /// </summary>
    public class Section : CompositeNode
    {
        /// <summary>
        /// Body ignores this section and always wraps the document's one w:body, unlike
        /// Aspose.Words, where each section has its own body.
        /// </summary>
        internal Section(Document doc, W.SectionProperties sectPr) : base(doc, sectPr) { }

        /// <summary>页面设置</summary>
        public PageSetup PageSetup => new PageSetup((W.SectionProperties)Element);

        /// <summary>节的正文</summary>
        public Body Body => new Body(Doc, Doc.Body);
    }

    /// <summary>
    /// 正文（w:body）
    /// </summary>
    public class Body : CompositeNode
    {
        internal Body(Document doc, W.Body body) : base(doc, body) { }
    }

    /// <summary>
    /// 页面设置（w:pgMar 等，单位磅）
    /// </summary>
    public class PageSetup
    {
        private readonly W.SectionProperties _sectPr;

        internal PageSetup(W.SectionProperties sectPr) { _sectPr = sectPr; }

        private W.PageMargin Margin => Xml.Ensure<W.PageMargin>(_sectPr);

        /// <summary>上边距（磅）</summary>
        public double TopMargin
        {
            get => (Margin.Top?.Value ?? 1440) / 20.0;
            set => Margin.Top = (int)Math.Round(value * 20);
        }

        /// <summary>左边距（磅）</summary>
        public double LeftMargin
        {
            get => (Margin.Left?.Value ?? 1800) / 20.0;
            set => Margin.Left = (uint)Math.Max(0, Math.Round(value * 20));
        }
    }
}
