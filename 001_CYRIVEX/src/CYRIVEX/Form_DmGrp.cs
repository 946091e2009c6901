/*
 * Shows a borderless drop-down list of code captions under an input control and writes the chosen
 * caption back into that control. One shared form is kept in m_Instance. GetInstance binds it to a
 * control, LoadData fills the list from the table Configger.GetDmGrp returns for the control's
 * Tag, filtered by the control's current text, and ShowForm positions, sizes or hides it. A click
 * or Return calls SaveToParent, which either replaces the control's text or, for the ZYJSZW tag,
 * appends to it with a 、 separator. Disposal clears m_Instance so the next request builds a fresh
 * form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace CYRIVEX
{
    public partial class Form_DmGrp : Form
    {
        /// <summary>
        /// Shared instance; Form_DmGrp_Disposed sets it to null, which is how the null check in
        /// GetInstance notices a disposed form.
        /// </summary>
        private static Form_DmGrp m_Instance = null;

        /// <summary>
        /// The control the list is attached to: LoadData filters by it, ShowForm places the list by
        /// it and SaveToParent writes into it.
        /// </summary>
        private Control m_Control_Parent = null;

        private Form_DmGrp()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 获取单实例
        /// </summary>
        public static Form_DmGrp GetInstance(Control obj_Control, bool filtByInput = true)
        {
            //Mono 中已建的本窗体换了 Owner 便不再显示（还会被新的模式窗体禁用），换窗体时重建（Disposed 中置空）
            if (m_Instance != null && m_Instance.Owner != obj_Control.TopLevelControl)
            {
                // Disposing raises Disposed, which nulls m_Instance, so the following check
                // creates a new form for the new window.
                m_Instance.Dispose();
            }
            if (m_Instance == null)
            {
                m_Instance = new Form_DmGrp();
            }
            // This must be set before LoadData, which reads the control's Tag and Text. LoadData
            // in turn must run before ShowForm, which shows or hides the list by its item count.
            m_Instance.m_Control_Parent = obj_Control;
            m_Instance.LoadData(filtByInput);

            m_Instance.ShowForm();
            return m_Instance;
         
        }
        /// <summary>
        /// 隐藏之前窗体
        /// </summary>
        public static void HidePrevForm(Control obj_Control)
        {
            if (m_Instance != null)
            {
                if (m_Instance.Visible)
                {
                    // Only a visible list bound to another control is hidden, so returning to the
                    // same control leaves its list open.
                    if (m_Instance.m_Control_Parent != obj_Control)
                    {
                        m_Instance.Hide();
                    }
                }
            }
        }

        public static void HideForm()
        {
            if (m_Instance != null)
            {
                m_Instance.Hide();
            }
        }
        /// <summary>
        /// 绑定焦点
        /// </summary>
        public static void SetFocus()
        {
            if (m_Instance != null && m_Instance.Visible)
            {
                m_Instance.Focus();
                if (m_Instance.listBox_DmCod.Items.Count>0)
                {
                    // Selecting the first row means a Return pressed next in listBox_DmCod_KeyDown
                    // commits that row.
                    m_Instance.listBox_DmCod.SelectedIndex = 0;
                }
                
            }
        }
        /// <summary>
        /// 窗体可视判断
        /// </summary>
        public static bool IsVisible()
        {
            if (m_Instance != null)
            {
                if (m_Instance.Visible)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else 
            {
                return false;
            }
        }

        private void SaveToParent()
        {
            if (this.listBox_DmCod.SelectedItem != null)
            {
                String txt = this.listBox_DmCod.SelectedItem.ToString();
                string _tag = "";
                // Tag may be null; the exception is swallowed and _tag stays empty, which leads to
                // the plain replace branch.
                try
                {
                    _tag = m_Control_Parent.Tag.ToString();
                }
                catch (Exception)
                {
                }
                // ZYJSZW builds up several choices in one control; every other tag has its text
                // replaced by the single choice.
                if ("ZYJSZW" == _tag)
                {
                    if(m_Control_Parent.Text!="")
                    {
                        string strtxt=m_Control_Parent.Text;
                        bool isChinese=true;
                        // Each pass overwrites isChinese, so the outcome is decided by the last
                        // character alone.
                        for(int i = 0; i < strtxt.Length; i++)
                        {
                            if(System.Text.RegularExpressions.Regex.IsMatch(strtxt[i].ToString(), "^[\\u4e00-\\u9fa5]+$"))
                            {
                                isChinese = true;
                            }
                            else
                            {
                                isChinese = false;
                            }
                        }
                        // Example: "教授" ends in a CJK character, so it becomes "教授、". "教授、gj" ends
                        // in letters, so the typed filter letters "gj" are stripped to "教授、" and
                        // no second separator is added. The chosen caption is then appended after
                        // this block.
                        if (m_Control_Parent.Text.Substring(m_Control_Parent.Text.Length - 1) != "、"&&isChinese==true)
                        {
                            m_Control_Parent.Text = m_Control_Parent.Text + "、";
                        }
                        else if (m_Control_Parent.Text.Substring(m_Control_Parent.Text.Length - 1) != "、" && isChinese == false)
                        {
                            //只去掉末尾录入的过滤字母，保留之前选择的内容
                            m_Control_Parent.Text = Regex.Replace(strtxt, "[A-Za-z]+$", "");
                            if (m_Control_Parent.Text != "" && !m_Control_Parent.Text.EndsWith("、"))
                            {
                                m_Control_Parent.Text = m_Control_Parent.Text + "、";
                            }
                        }
                    }

                    m_Control_Parent.Text = m_Control_Parent.Text + txt;
                    // The cast requires the ZYJSZW control to be a RichTextBox; these calls
                    // reapply its formatting after Text was reassigned.
                    FormManager.FormatRichText_FontSize((RichTextBox)m_Control_Parent);
                    FormManager.SetTextAlign((RichTextBox)m_Control_Parent);
                    FormManager.SetVerticalAlign((RichTextBox)m_Control_Parent);
                }
                else
                {
                    m_Control_Parent.Text = txt;
                }
                
                // Hiding instead of disposing keeps the instance for the next GetInstance.
                this.Hide();
            }
        }

        /// <summary>
        /// Re-runs ShowForm so the visible list is placed under its control again.
        /// </summary>
        public static void move()
        {
            if (m_Instance != null)
            {
                m_Instance.ShowForm();
            }
        }

        private void LoadData(bool filtByInput)
        {
            listBox_DmCod.Items.Clear();
            Control ct = m_Control_Parent;
            string strTag = "";
            if (ct.Tag != null)
            {
                strTag = ct.Tag.ToString();
            }
            DataTable dtDmCpt = Configger.GetDmGrp(strTag);

            //根据自动过滤将相关的代码值筛选出来
            String strFlt = "";
            String strSort = "id";
            // With filtByInput false the pattern becomes '%%' and the control's text plays no
            // part. Otherwise the text is escaped so quotes and wildcards typed into it are
            // matched literally.
            string text = filtByInput ? EscapeLikeValue(ct.Text) : "";
            // The same text is matched against both the caption column dmcpt and the PinYin
            // column, and matches are ordered by id.
            strFlt = string.Format("dmcpt like '%{0}%' or PinYin like '%{0}%'", text);
            DataTable dtMatchResult = DataSetController.Select(dtDmCpt, strFlt, strSort);
            if (dtMatchResult != null && dtMatchResult.Rows.Count > 0)
            {
                for (int i = 0; i <= dtMatchResult.Rows.Count - 1; i++)
                {
                    string dmShowText = "";
                    dmShowText = dtMatchResult.Rows[i]["dmcpt"].ToString();
                    listBox_DmCod.Items.Add(dmShowText);
                }
            }
        }

        /// <summary>
        /// 转义过滤表达式中的特殊字符
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // Follows DataColumn expression rules: a quote is doubled to stay inside the string
            // literal, and *, %, [ and ] are wrapped in brackets so they are taken literally.
            // Example: O'K*1 becomes O''K[*]1.
            if (string.IsNullOrEmpty(value))
            {
                return "";
            }
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                switch (ch)
                {
                    case '\'':
                        sb.Append("''");
                        break;
                    case '*':
                    case '%':
                    case '[':
                    case ']':
                        sb.Append('[').Append(ch).Append(']');
                        break;
                    default:
                        sb.Append(ch);
                        break;
                }
            }
            return sb.ToString();
        }
 
        /// <summary>
        /// 确定指定控件的放置
        /// </summary>
        private void ShowForm()
        {
            // With no matches the list is hidden rather than shown empty.
            if(listBox_DmCod.Items.Count > 0)
            {
                if (!this.Visible)
                {
                    // Shown only when hidden; an already visible list is just moved and resized
                    // below.
                    this.Show(m_Control_Parent);
                }
                //设置代码窗体显示位置
                System.Drawing.Point NewPoint = new Point(0, 0);
                // Converting the control's origin to screen coordinates places the list right
                // under the control's bottom edge.
                NewPoint = m_Control_Parent.PointToScreen(NewPoint);
                m_Instance.Top = NewPoint.Y + m_Control_Parent.Height;
                m_Instance.Left = NewPoint.X;
                //window高度设置

                if (listBox_DmCod.Items.Count <= 5)
                {
                    // Height in pixels: up to 5 items gives 78, 20 or more gives 244, and anything
                    // between gets 13 per item, so 10 items give 130.
                    this.Height = (13 * 6);
                }
                else if (listBox_DmCod.Items.Count >= 20)
                {
                    this.Height = 244;
                }
                else
                {
                    this.Height = (13 * listBox_DmCod.Items.Count);
                }

                //window宽度
                string _tag = "";
                try
                {
                    _tag = m_Control_Parent.Tag.ToString();
                }
                catch (Exception)
                {
                }
                // Width follows the Tag: 260 for ZYJSZW, 160 for the four listed tags and 136
                // otherwise, which is the designer width.
                if ("ZYJSZW" == _tag)
                {
                    this.Width = 260;
                }
                else if ("QRZXL" == _tag || "ZZXL" == _tag)
                {
                    this.Width = 160;
                }
                else if ("QRZXW" == _tag || "ZZXW" == _tag)
                {
                    this.Width = 160;
                }
                else
                {
                    this.Width = 136;
                }

                //绑定焦点
                m_Control_Parent.Focus();


            }
            else
            {
                if (this.Visible)
                {
                    this.Hide();
                }
            }
        }
        private void Form_DmGrp_Load(object sender, EventArgs e)
        {

        }

        private void Form_DmGrp_KeyDown(object sender, KeyEventArgs e)
        {
       
        }

        private void Form_DmGrp_Disposed(object sender, EventArgs e)
        {
            // Clearing the shared reference lets GetInstance build a new form after disposal.
            m_Instance = null;
        }

        private void listBox_DmCod_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void listBox_DmCod_MouseClick(object sender, MouseEventArgs e)
        {
            // A single click commits the selected item; any exception from SaveToParent is
            // swallowed.
            try
            {
                SaveToParent();
            }
            catch (Exception)
            {

            }
        }

        private void listBox_DmCod_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        private void listBox_DmCod_KeyDown(object sender, KeyEventArgs e)
        {
             
            // Escape hides the list without writing anything; Return commits the selected item
            // through SaveToParent.
            try
            {
                //取消代码表格式
                if(e.KeyCode==Keys.Escape)
                {
                    HideForm();
                }
                if(e.KeyCode == Keys.Return)
                {
                    SaveToParent();
                }
            }
            catch (Exception)
            {
                //不做任何操作
            }
        }

    }
}
