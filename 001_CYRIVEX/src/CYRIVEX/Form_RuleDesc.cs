/*
 * Shows, in a modal read-only window, a copy of the text of a RichTextBox handed to InitForm.
 */
using System;
using System.Windows.Forms;

namespace CYRIVEX
{
    public partial class Form_RuleDesc : Form
    {
        RichTextBox m_RichTextBox = null;
        public Form_RuleDesc()
        {
            InitializeComponent();
           
        }

        private void Form_RuleDesc_Load(object sender, EventArgs e)
        {
            richTextBox_Main.DetectUrls = false;
        }

        public void InitForm(RichTextBox obj_RichTextBox)
        {
            m_RichTextBox = obj_RichTextBox;
            richTextBox_Main.Text = m_RichTextBox.Text;
            this.richTextBox_Main.ReadOnly = true;
            // Only the plain Text is copied, not the formatting; ShowDialog blocks the caller
            // until the window closes.
            this.ShowDialog();
        }
    }
}
