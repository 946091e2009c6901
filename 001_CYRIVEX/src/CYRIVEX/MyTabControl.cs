/*
 * A tab strip that paints each tab's title plus a cross near its right edge, and reports whether a
 * left click hit the cross on the selected tab; the painting runs only when the owner sets an
 * owner-draw DrawMode. It also adjusts selection events: adding the first page raises no
 * SelectedIndexChanged, and removing a visible page clears the private selected index through
 * reflection, so that the next SelectedIndex assignment counts as a change.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace CYRIVEX
{
    /// <summary>
    /// 带关闭标记（×）的选项卡控件
    /// </summary>
    public class MyTabControl : TabControl
    {
        /// <summary>
        /// 关闭标记的边长
        /// </summary>
        private const int m_CloseSize = 12;

        /// <summary>
        /// 正在加入第一个选项卡
        /// </summary>
        private bool m_IsAddingFirstPage = false;

        #region 绘制

        /// <summary>
        /// 选项卡的关闭标记区域
        /// </summary>
        private Rectangle GetCloseRect(int index)
        {
            Rectangle rect = GetTabRect(index);
            // The cross box is a 12×12 square placed 4 px in from the tab's right edge and centred
            // vertically; for a tab with Right=100, Top=0 and Height=20 it is x=84, y=4.
            return new Rectangle(rect.Right - m_CloseSize - 4, rect.Top + (rect.Height - m_CloseSize) / 2, m_CloseSize, m_CloseSize);
        }

        /// <summary>
        /// 绘制选项卡：标题与关闭标记
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            // Skips draw requests whose index has no page, so TabPages[e.Index] below cannot go
            // out of range.
            if (e.Index < 0 || e.Index >= TabPages.Count)
                return;
            Rectangle rect = GetTabRect(e.Index);
            // The text box is narrowed by m_CloseSize+6 (the 12 px cross, its 4 px margin and the
            // 2 px left inset), so long titles end in an ellipsis instead of running under the
            // cross.
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, new Rectangle(rect.Left + 2, rect.Top, rect.Width - m_CloseSize - 6, rect.Height), SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            Rectangle rectClose = GetCloseRect(e.Index);
            // The selected tab's cross is red and the others are gray; the two 2 px diagonals stop
            // 2 px inside the box.
            using (Pen pen = new Pen(e.Index == SelectedIndex ? Color.Red : Color.Gray, 2))
            {
                e.Graphics.DrawLine(pen, rectClose.Left + 2, rectClose.Top + 2, rectClose.Right - 2, rectClose.Bottom - 2);
                e.Graphics.DrawLine(pen, rectClose.Right - 2, rectClose.Top + 2, rectClose.Left + 2, rectClose.Bottom - 2);
            }
        }

        #endregion

        #region 选项卡切换

        /// <summary>
        /// 加入第一个选项卡时不引发选中事件（与 .NET 相同；Mono 会引发，而此时主窗体尚未登记该页）
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            // SelectedIndex is -1 only while no page is selected, so the flag is set just for the
            // add that brings in the first page.
            m_IsAddingFirstPage = SelectedIndex == -1;
            base.OnControlAdded(e);
        }

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            // Only swallows the event while exactly one page exists after a first-page add;
            // clearing the flag lets all later changes through.
            if (m_IsAddingFirstPage && TabCount == 1)
            {
                m_IsAddingFirstPage = false;
                return;
            }
            base.OnSelectedIndexChanged(e);
        }

        /// <summary>
        /// 删除选中的选项卡（不是最后一个）后暂无选中项，随后设置的 SelectedIndex 显示该页并引发选中事件（与 .NET 相同；Mono 保留原索引，该位置的页不显示，也不引发事件）
        /// </summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            // The field is looked up by name, so where TabControl has no such field fi is null and
            // the removal leaves the selection as it is.
            FieldInfo fi = typeof(TabControl).GetField("selected_index", BindingFlags.Instance | BindingFlags.NonPublic);
            // Only acts when the removed page was visible and the kept index still points at a
            // page; after removing the last page the index is past the end and is left alone.
            if (fi != null && e.Control.Visible && SelectedIndex < TabCount)
            {
                fi.SetValue(this, -1);
            }
        }

        #endregion

        /// <summary>
        /// 是否单击了当前选项卡的关闭标记
        /// </summary>
        public bool IsClose(MouseEventArgs e)
        {
            // A click on the cross of an unselected tab returns false, because only the selected
            // tab's close box is tested.
            if (e.Button != MouseButtons.Left || SelectedIndex < 0)
                return false;
            return GetCloseRect(SelectedIndex).Contains(e.Location);
        }
    }
}
