// Aspose.Words 的替代品：商业库 Aspose.Words 需付费许可，本项目不使用它。
// 本文件：节点基类、组合节点与节点集合。节点只是 OpenXml 元素树上的包装，文档内容始终保存在 OpenXml 元素树中。
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    #region 节点类型

    /// <summary>
    /// 节点类型（仅代码用到的几种）
    /// </summary>
    public enum NodeType
    {
        Any = 0,
        Document = 1,
        Section = 2,
        Body = 3,
        Table = 5,
        Row = 6,
        Cell = 7,
        Paragraph = 8,
        Run = 21,
        Shape = 18
    }

    #endregion

    #region Node / CompositeNode / DocumentBase

    /// <summary>
    /// 所有节点的基类：包装一个 OpenXml 元素
    /// </summary>
    public abstract class Node
    {
        private readonly OpenXmlElement _element;

        /// <summary>节点所属的文档</summary>
        internal readonly Document Doc;

        internal Node(DocumentBase doc, OpenXmlElement element)
        {
            Doc = (doc as Document) ?? (this as Document);
            _element = element;
        }

        /// <summary>被包装的 OpenXml 元素</summary>
        internal virtual OpenXmlElement Element => _element;

        /// <summary>
        /// 复制节点（isCloneChildren 为 true 时深复制）；复制品不属于任何父节点
        /// </summary>
        public virtual Node Clone(bool isCloneChildren)
        {
            return Wrap(Doc, Element.CloneNode(isCloneChildren));
        }

        public override bool Equals(object obj) => obj is Node n && ReferenceEquals(n.Element, Element);

        public override int GetHashCode() => Element.GetHashCode();

        /// <summary>
        /// 按元素类型创建对应的包装节点
        /// </summary>
        internal static Node Wrap(Document doc, OpenXmlElement e)
        {
            switch (e)
            {
                case null: return null;
                case W.Table t: return new Tables.Table(doc, t);
                case W.TableRow r: return new Tables.Row(doc, r);
                case W.TableCell c: return new Tables.Cell(doc, c);
                case W.Paragraph p: return new Paragraph(doc, p);
                case W.Run r: return new Run(doc, r);
                case W.SectionProperties s: return new Section(doc, s);
                case W.Drawing d: return new Drawing.Shape(doc, d);
                default: return null;
            }
        }

        /// <summary>
        /// 元素是否属于指定的节点类型
        /// </summary>
        internal static bool IsOfType(OpenXmlElement e, NodeType type)
        {
            switch (type)
            {
                case NodeType.Table: return e is W.Table;
                case NodeType.Row: return e is W.TableRow;
                case NodeType.Cell: return e is W.TableCell;
                case NodeType.Paragraph: return e is W.Paragraph;
                case NodeType.Run: return e is W.Run;
                case NodeType.Shape: return e is W.Drawing;
                // NodeType.Any matches only tables, rows, cells, paragraphs, runs and w:drawing
                // here. A deep search with Any therefore skips bodies, section properties and all
                // other elements. In Aspose.Words, NodeType.Any matches nodes of every type.
                case NodeType.Any: return e is W.Table || e is W.TableRow || e is W.TableCell || e is W.Paragraph || e is W.Run || e is W.Drawing;
                // Document, Section and Body fall to this default and match nothing. GetChild and
                // GetChildNodes with those types therefore find no nodes in this stub.
                // Aspose.Words, by contrast, returns the sections or bodies of the document.
                default: return false;
            }
        }
    }

    /// <summary>
    /// 可包含子节点的节点
    /// </summary>
    public abstract class CompositeNode : Node
    {
        internal CompositeNode(DocumentBase doc, OpenXmlElement element) : base(doc, element) { }

        /// <summary>
        /// 把节点添加为最后一个子节点
        /// </summary>
        public Node AppendChild(Node newChild)
        {
            if (newChild.Element.Parent != null) newChild.Element.Remove();
            // 正文末尾的 w:sectPr 必须保持在最后
            if (Element.LastChild is W.SectionProperties last && Element is W.Body)
            {
                last.InsertBeforeSelf(newChild.Element);
            }
            else
            {
                Element.AppendChild(newChild.Element);
            }
            return newChild;
        }

        /// <summary>
        /// 移除子节点
        /// </summary>
        public Node RemoveChild(Node oldChild)
        {
            if (oldChild.Element.Parent == Element)
            {
                oldChild.Element.Remove();
            }
            return oldChild;
        }

        /// <summary>
        /// 把 newChild 插到 refChild 之后（refChild 为 null 时插到最前）
        /// </summary>
        public Node InsertAfter(Node newChild, Node refChild)
        {
            if (newChild.Element.Parent != null) newChild.Element.Remove();
            if (refChild == null)
            {
                Element.InsertAt(newChild.Element, 0);
            }
            else
            {
                refChild.Element.InsertAfterSelf(newChild.Element);
            }
            return newChild;
        }

        /// <summary>
        /// 取第 index 个指定类型的子节点（isDeep 时按文档顺序取后代，负数从末尾数）；越界返回 null
        /// </summary>
        public Node GetChild(NodeType nodeType, int index, bool isDeep)
        {
            List<OpenXmlElement> list = Select(nodeType, isDeep).ToList();
            if (index < 0)
            {
                index += list.Count;
            }
            return index >= 0 && index < list.Count ? Wrap(Doc, list[index]) : null;
        }

        /// <summary>
        /// 取指定类型的子节点（isDeep 时含全部后代）
        /// </summary>
        public NodeCollection GetChildNodes(NodeType nodeType, bool isDeep)
        {
            return new NodeCollection(Doc, this, () => Select(nodeType, isDeep));
        }

        private IEnumerable<OpenXmlElement> Select(NodeType nodeType, bool isDeep)
        {
            IEnumerable<OpenXmlElement> src = isDeep ? Element.Descendants() : Element.ChildElements;
            return src.Where(e => IsOfType(e, nodeType));
        }
    }

    /// <summary>
    /// 文档基类
    /// </summary>
    public abstract class DocumentBase : CompositeNode
    {
        internal DocumentBase() : base(null, null) { }
    }

    #endregion

    #region 节点集合

    /// <summary>
    /// 节点集合：Count 与索引器实时反映文档内容，枚举时遍历取枚举器那一刻的快照（遍历中增删不会出错）
    /// </summary>
    public class NodeCollection : IEnumerable<Node>
    {
        private readonly Document _doc;
        private readonly CompositeNode _parent;
        private readonly Func<IEnumerable<OpenXmlElement>> _items;

        internal NodeCollection(Document doc, CompositeNode parent, Func<IEnumerable<OpenXmlElement>> items)
        {
            _doc = doc;
            _parent = parent;
            _items = items;
        }

        /// <summary>节点个数</summary>
        public int Count => _items().Count();

        /// <summary>第 index 个节点（负数从末尾数，越界返回 null）</summary>
        public Node this[int index]
        {
            get
            {
                List<OpenXmlElement> list = _items().ToList();
                if (index < 0)
                {
                    index += list.Count;
                }
                return index >= 0 && index < list.Count ? Node.Wrap(_doc, list[index]) : null;
            }
        }

        /// <summary>把节点加到父节点末尾</summary>
        public void Add(Node node) => _parent.AppendChild(node);

        /// <summary>从父节点移除节点</summary>
        public void Remove(Node node) => _parent.RemoveChild(node);

        /// <summary>当前节点的数组（遍历中增删节点时使用）</summary>
        public Node[] ToArray() => Enumerable.ToArray(this);

        public IEnumerator<Node> GetEnumerator() => _items().Select(e => Node.Wrap(_doc, e)).ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>段落集合</summary>
    public class ParagraphCollection : NodeCollection
    {
        internal ParagraphCollection(Document doc, CompositeNode parent)
            : base(doc, parent, () => parent.Element.Elements<W.Paragraph>()) { }

        public new Paragraph this[int index] => (Paragraph)base[index];
    }

    /// <summary>文本块集合（段落的直接子 w:r）</summary>
    public class RunCollection : NodeCollection
    {
        internal RunCollection(Document doc, CompositeNode parent)
            : base(doc, parent, () => parent.Element.Elements<W.Run>()) { }

        public new Run this[int index] => (Run)base[index];
    }

    /// <summary>节集合</summary>
    public class SectionCollection : NodeCollection
    {
        internal SectionCollection(Document doc)
            : base(doc, doc, doc.SectionProperties) { }

        public new Section this[int index] => (Section)base[index];
    }

    #endregion
}
