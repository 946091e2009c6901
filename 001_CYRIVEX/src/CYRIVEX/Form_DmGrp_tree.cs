/*
 * Static helpers over one shared instance of a popup form. They report whether it is showing, hide
 * it, and move it under its parent control so it follows that control.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CYRIVEX
{
    /// <summary>
    /// 树形代码选择窗体，与 Form_DmGrp 同样为单实例弹出窗体
    /// </summary>
    public class Form_DmGrp_tree : Form
    {
        private static Form_DmGrp_tree m_Instance = null;

        private Control m_Control_Parent = null;

        /// <summary>
        /// 窗体可视判断
        /// </summary>
        public static bool IsVisible()
        {
            return m_Instance != null && m_Instance.Visible;
        }

        /// <summary>
        /// 随主窗体移动
        /// </summary>
        public static void move()
        {
            if (m_Instance != null && m_Instance.m_Control_Parent != null)
            {
                // PointToScreen turns the parent's origin into screen coordinates, and the popup
                // is placed just below it. For example, a parent at screen (200, 150) with height
                // 22 puts the popup at left 200, top 172.
                Point NewPoint = m_Instance.m_Control_Parent.PointToScreen(new Point(0, 0));
                m_Instance.Top = NewPoint.Y + m_Instance.m_Control_Parent.Height;
                m_Instance.Left = NewPoint.X;
            }
        }

        /// <summary>
        /// 隐藏窗体
        /// </summary>
        public static void HideForm()
        {
            if (m_Instance != null)
            {
                m_Instance.Hide();
            }
        }
    }
}
