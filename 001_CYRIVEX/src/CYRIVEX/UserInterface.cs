/*
 * Static wrappers over MessageBox.Show that show one fixed caption, with an icon chosen by message
 * kind. The Confirm overloads return the button the user pressed.
 */
using System.Windows.Forms;

namespace CYRIVEX
{
    /// <summary>
    /// 提示框
    /// </summary>
    public static class UserInterface
    {
        /// <summary>
        /// 提示框标题
        /// </summary>
        private const string m_Caption = "任免表编辑器V3.0";

        #region 提示

        /// <summary>
        /// 警告提示
        /// </summary>
        public static void Alert(string strMsg)
        {
            MessageBox.Show(strMsg, m_Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// 错误提示
        /// </summary>
        public static void Error(string strMsg)
        {
            MessageBox.Show(strMsg, m_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 信息提示
        /// </summary>
        public static void Information(string strMsg)
        {
            MessageBox.Show(strMsg, m_Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region 确认

        /// <summary>
        /// 确认：是、否、取消
        /// </summary>
        public static DialogResult Confirm(string strMsg)
        {
            // Uses Yes/No/Cancel, so callers must handle Cancel as well as Yes and No.
            return Confirm(strMsg, MessageBoxButtons.YesNoCancel);
        }

        /// <summary>
        /// 确认：按指定按钮
        /// </summary>
        public static DialogResult Confirm(string strMsg, MessageBoxButtons buttons)
        {
            // With a Cancel button present, closing the box by Esc or the close box also yields
            // Cancel.
            return MessageBox.Show(strMsg, m_Caption, buttons, MessageBoxIcon.Question);
        }

        #endregion
    }
}
