// Aspose.Words 的替代品：商业库 Aspose.Words 需付费许可，本项目不使用它。
// 本文件：表格、行、单元格及其格式（单位均为磅，写入 OpenXml 时换算为缇）。
using System;
using System.Linq;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words.Tables
{
    #region 枚举

    /// <summary>单元格纵向合并</summary>
    public enum CellMerge
    {
        None = 0,
        First = 1,
        Previous = 2
    }

    /// <summary>单元格内容的垂直对齐</summary>
    public enum CellVerticalAlignment
    {
        Top = 0,
        Center = 1,
        Bottom = 2
    }

    #endregion

    #region 节点

    /// <summary>
    /// 表格（w:tbl）
    /// </summary>
    public class Table : CompositeNode
    {
        internal Table(Document doc, W.Table t) : base(doc, t) { }

        /// <summary>表格的行</summary>
        public RowCollection Rows => new RowCollection(Doc, this);
    }

    /// <summary>
    /// 行（w:tr）
    /// </summary>
    public class Row : CompositeNode
    {
        internal Row(Document doc, W.TableRow r) : base(doc, r) { }

        /// <summary>行的单元格</summary>
        public CellCollection Cells => new CellCollection(Doc, this);

        /// <summary>行格式</summary>
        public RowFormat RowFormat => new RowFormat((W.TableRow)Element);

        /// <summary>所在表格</summary>
        public Table ParentTable => Element.Parent is W.Table t ? new Table(Doc, t) : null;
    }

    /// <summary>
    /// 单元格（w:tc）
    /// </summary>
    public class Cell : CompositeNode
    {
        internal Cell(Document doc, W.TableCell c) : base(doc, c) { }

        /// <summary>单元格的直接子段落</summary>
        public ParagraphCollection Paragraphs => new ParagraphCollection(Doc, this);

        /// <summary>单元格格式</summary>
        public CellFormat CellFormat => new CellFormat((W.TableCell)Element);

        /// <summary>所在行</summary>
        public Row ParentRow => Element.Parent is W.TableRow r ? new Row(Doc, r) : null;
    }

    #endregion

    #region 集合

    /// <summary>行集合（表格的直接子 w:tr）</summary>
    public class RowCollection : NodeCollection
    {
        internal RowCollection(Document doc, Table table) : base(doc, table, () => table.Element.Elements<W.TableRow>()) { }

        public new Row this[int index] => (Row)base[index];
    }

    /// <summary>单元格集合（行的直接子 w:tc）</summary>
    public class CellCollection : NodeCollection
    {
        internal CellCollection(Document doc, Row row) : base(doc, row, () => row.Element.Elements<W.TableCell>()) { }

        public new Cell this[int index] => (Cell)base[index];
    }

    #endregion

    #region 格式

    /// <summary>
    /// 行格式（w:trPr）
    /// </summary>
    public class RowFormat
    {
        private readonly W.TableRow _row;

        internal RowFormat(W.TableRow row) { _row = row; }

        /// <summary>行高（磅，w:trHeight；设置时保留原 hRule，不小于 0）</summary>
        public double Height
        {
            get => (_row.TableRowProperties?.GetFirstChild<W.TableRowHeight>()?.Val?.Value ?? 0) / 20.0;
            set
            {
                W.TableRowProperties trPr = _row.TableRowProperties;
                if (trPr == null)
                {
                    trPr = new W.TableRowProperties();
                    _row.AddChild(trPr);
                }
                Xml.Ensure<W.TableRowHeight>(trPr).Val = (uint)Math.Round(Math.Max(0, value) * 20);
            }
        }
    }

    /// <summary>
    /// 单元格格式（w:tcPr）
    /// </summary>
    public class CellFormat
    {
        private readonly W.TableCell _cell;

        internal CellFormat(W.TableCell cell) { _cell = cell; }

        private W.TableCellProperties TcPr => _cell.TableCellProperties ?? _cell.PrependChild(new W.TableCellProperties());

        /// <summary>
        /// 宽度（磅）：tcW 为 dxa 时取它，否则取所跨网格列宽之和；从不为 0
        /// </summary>
        public double Width
        {
            // Width can only be read in this stub, unlike Aspose.Words, where CellFormat.Width can
            // also be set.
            get
            {
                W.TableCellWidth w = _cell.TableCellProperties?.TableCellWidth;
                if (w?.Type?.Value == W.TableWidthUnitValues.Dxa && double.TryParse(w.Width?.Value, out double dxa) && dxa > 0)
                {
                    return dxa / 20;
                }
                double sum = GridWidth(_cell);
                return sum > 0 ? sum : 72;
            }
        }

        /// <summary>单元格所跨网格列的宽度之和（磅）</summary>
        internal static double GridWidth(W.TableCell cell)
        {
            W.TableRow row = cell.Parent as W.TableRow;
            W.TableGrid grid = row?.Parent?.GetFirstChild<W.TableGrid>();
            if (grid == null) return 0;
            int start = (int)(row.TableRowProperties?.GetFirstChild<W.GridBefore>()?.Val?.Value ?? 0);
            foreach (W.TableCell c in row.Elements<W.TableCell>())
            {
                if (c == cell) break;
                start += Span(c);
            }
            return grid.Elements<W.GridColumn>().Skip(start).Take(Span(cell))
                .Sum(g => double.TryParse(g.Width?.Value, out double v) ? v / 20 : 0);
        }

        /// <summary>单元格所跨的网格列数</summary>
        internal static int Span(W.TableCell c) => Math.Max(1, c.TableCellProperties?.GridSpan?.Val?.Value ?? 1);

        /// <summary>纵向合并（First 写 restart，Previous 写 continue，None 移除）</summary>
        public CellMerge VerticalMerge
        {
            get
            {
                W.VerticalMerge vm = _cell.TableCellProperties?.VerticalMerge;
                return vm == null ? CellMerge.None : vm.Val?.Value == W.MergedCellValues.Restart ? CellMerge.First : CellMerge.Previous;
            }
            set
            {
                W.TableCellProperties tcPr = TcPr;
                tcPr.VerticalMerge = value == CellMerge.None ? null
                    : value == CellMerge.First ? new W.VerticalMerge { Val = W.MergedCellValues.Restart } : new W.VerticalMerge();
            }
        }

        /// <summary>垂直对齐（w:vAlign）</summary>
        public CellVerticalAlignment VerticalAlignment
        {
            get
            {
                string v = Xml.Attr(_cell.TableCellProperties?.TableCellVerticalAlignment, "val");
                return v == "center" ? CellVerticalAlignment.Center : v == "bottom" ? CellVerticalAlignment.Bottom : CellVerticalAlignment.Top;
            }
            set => TcPr.TableCellVerticalAlignment = new W.TableCellVerticalAlignment
            {
                Val = value == CellVerticalAlignment.Center ? W.TableVerticalAlignmentValues.Center
                    : value == CellVerticalAlignment.Bottom ? W.TableVerticalAlignmentValues.Bottom : W.TableVerticalAlignmentValues.Top
            };
        }

        /// <summary>上边距（磅，w:tcMar/w:top）</summary>
        public double TopPadding { get => GetMar("top"); set => SetMar<W.TopMargin>(value); }

        /// <summary>下边距（磅，w:tcMar/w:bottom）</summary>
        public double BottomPadding { get => GetMar("bottom"); set => SetMar<W.BottomMargin>(value); }

        /// <summary>左边距（磅，w:tcMar/w:left）</summary>
        public double LeftPadding { get => GetMar("left"); set => SetMar<W.LeftMargin>(value); }

        /// <summary>右边距（磅，w:tcMar/w:right）</summary>
        public double RightPadding { get => GetMar("right"); set => SetMar<W.RightMargin>(value); }

        private double GetMar(string side) => (Xml.Num(Xml.Child(_cell.TableCellProperties?.TableCellMargin, side), "w") ?? 0) / 20;

        private void SetMar<T>(double points) where T : W.TableWidthType, new()
        {
            W.TableCellProperties tcPr = TcPr;
            W.TableCellMargin mar = tcPr.TableCellMargin ?? (tcPr.TableCellMargin = new W.TableCellMargin());
            if (typeof(T) == typeof(W.LeftMargin)) mar.StartMargin = null;
            if (typeof(T) == typeof(W.RightMargin)) mar.EndMargin = null;
            T m = Xml.Ensure<T>(mar);
            m.Width = Xml.Tw(points);
            m.Type = W.TableWidthUnitValues.Dxa;
        }
    }

    #endregion
}
