// Aspose.Words 的替代品：商业库 Aspose.Words 需付费许可，本项目不使用它。
// 本文件：文档生成器（移到段落末尾、插入嵌入式图片）与图形节点。
using System;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words.Drawing
{
    /// <summary>
    /// 图形（包装 w:drawing）
    /// </summary>
    public class Shape : Node
    {
        internal Shape(Document doc, W.Drawing drawing) : base(doc, drawing) { }
    }
}

namespace Aspose.Words
{
    /// <summary>
    /// 文档生成器
    /// </summary>
    public class DocumentBuilder
    {
        private readonly Document _doc;
        private W.Paragraph _paragraph;

        public DocumentBuilder(Document doc)
        {
            _doc = doc;
        }

        /// <summary>
        /// 把光标移到节点处（段落：移到段落末尾）
        /// </summary>
        public void MoveTo(Node node)
        {
            _paragraph = node.Element as W.Paragraph ?? node.Element.Ancestors<W.Paragraph>().FirstOrDefault();
        }

        /// <summary>
        /// 在光标处插入嵌入式图片，大小为 width×height 磅；图片类型按文件内容判断（照片常为 *.pic）
        /// </summary>
        public Drawing.Shape InsertImage(string fileName, double width, double height)
        {
            byte[] data = File.ReadAllBytes(fileName);
            // Only JPEG, PNG, BMP, GIF and TIFF headers are recognised, and other formats such as
            // WMF or EMF, which Aspose.Words accepts, throw ArgumentException.
            string contentType = SniffImage(data) ?? throw new ArgumentException("无法识别的图片格式：" + fileName);
            // Without a prior MoveTo the image goes at the end of the last body paragraph, unlike
            // Aspose.Words, where a new builder's cursor starts at the beginning of the document.
            W.Paragraph para = _paragraph ?? _doc.Body.Elements<W.Paragraph>().LastOrDefault() ?? _doc.Body.AppendChild(new W.Paragraph());

            MainDocumentPart main = _doc.Main;
            ImagePart part = main.AddImagePart(contentType);
            using (MemoryStream ms = new MemoryStream(data))
            {
                part.FeedData(ms);
            }
            string rid = main.GetIdOfPart(part);
            long cx = (long)Math.Round(width * 12700), cy = (long)Math.Round(height * 12700);
            uint id = _doc.Body.Descendants<DW.DocProperties>().Select(d => d.Id?.Value ?? 0).DefaultIfEmpty(0U).Max() + 1;
            string name = "图片 " + id;

            W.Drawing drawing = new W.Drawing(
                new DW.Inline(
                    new DW.Extent { Cx = cx, Cy = cy },
                    new DW.EffectExtent { LeftEdge = 0L, TopEdge = 0L, RightEdge = 0L, BottomEdge = 0L },
                    new DW.DocProperties { Id = id, Name = name },
                    new DW.NonVisualGraphicFrameDrawingProperties(new A.GraphicFrameLocks { NoChangeAspect = true }),
                    new A.Graphic(new A.GraphicData(
                        new PIC.Picture(
                            new PIC.NonVisualPictureProperties(
                                new PIC.NonVisualDrawingProperties { Id = 0U, Name = name },
                                new PIC.NonVisualPictureDrawingProperties()),
                            new PIC.BlipFill(new A.Blip { Embed = rid }, new A.Stretch(new A.FillRectangle())),
                            new PIC.ShapeProperties(
                                new A.Transform2D(new A.Offset { X = 0L, Y = 0L }, new A.Extents { Cx = cx, Cy = cy }),
                                new A.PresetGeometry(new A.AdjustValueList()) { Preset = A.ShapeTypeValues.Rectangle })))
                    { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" }))
                { DistanceFromTop = 0U, DistanceFromBottom = 0U, DistanceFromLeft = 0U, DistanceFromRight = 0U });
            para.AppendChild(new W.Run(drawing));
            return new Drawing.Shape(_doc, drawing);
        }

        /// <summary>
        /// 按文件头判断图片类型
        /// </summary>
        private static string SniffImage(byte[] d)
        {
            bool Starts(params byte[] m) => d.Length >= m.Length && m.Select((b, i) => d[i] == b).All(x => x);
            if (Starts(0xFF, 0xD8)) return "image/jpeg";
            if (Starts(0x89, 0x50, 0x4E, 0x47)) return "image/png";
            if (Starts(0x42, 0x4D)) return "image/bmp";
            if (Starts(0x47, 0x49, 0x46)) return "image/gif";
            if (Starts(0x49, 0x49, 0x2A, 0x00) || Starts(0x4D, 0x4D, 0x00, 0x2A)) return "image/tiff";
            return null;
        }
    }
}
