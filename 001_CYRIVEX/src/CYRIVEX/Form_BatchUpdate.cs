/*
 * Batch-edit dialog that writes the same values for a chosen set of fields into the first-page
 * forms of many people at once. Ticking a field's checkbox enables its text box. GetFormData reads
 * only enabled boxes into a Person, sets the properties of disabled ones to null, and collects
 * enabled-but-empty ones for a confirmation prompt. The tree on the left has one child node per
 * entry of the main form's first-page list, in the same order, so child index i addresses list
 * entry i in Save, update, SaveHistory and saveAll. "修改" pushes the values into the checked
 * people's forms and logs to config\Log_BatchUpdate.xml; "全部保存" does the same and also saves each
 * checked person's file.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.IO;

#endregion

namespace CYRIVEX
{
    /// <summary>
    /// 批量修改.
    /// </summary>
    public class Form_BatchUpdate : Form
    {
        /// <summary>
        /// 是 追加修改 的控制开关.
        /// </summary>
        public static string isAdd = "off";
        /// <summary>
        /// 是 修改 的控制开关.
        /// </summary>
        public static bool isEdit = false;
        /// <summary>
        /// Designer container released in Dispose; InitializeComponent below never assigns it, so
        /// it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// True only between a KeyDown and the following KeyUp in a text box. This lets TextChanged
        /// react to typing while ignoring Text set by code, such as button_Clear or its own rewrite
        /// of the text.
        /// </summary>
        private bool _IsEditing = false;
        /// <summary>
        /// Re-entrancy guard shared by the text box and AfterCheck handlers. It is set while a
        /// handler runs, so events raised by that handler's own Focus, Text or Checked changes
        /// return at once. FormClosing leaves it true for good.
        /// </summary>
        private bool _IsResponsing = false;
        /// <summary>
        /// Filled in the constructor from the form's controls by type name, and used once in
        /// SetComponent to apply maximum lengths.
        /// </summary>
        private List<Control> list_Controls = new List<Control>();
        /// <summary>
        /// One "label=value" entry per enabled field, rebuilt on each GetFormData call and joined
        /// with '#' into the history record's Items attribute.
        /// </summary>
        private List<string> list_Items = new List<string>();
        /// <summary>
        /// Labels of enabled fields whose text is empty, rebuilt on each GetFormData call. A
        /// nonempty list means the run would blank those fields, so both save paths ask before
        /// applying.
        /// </summary>
        private List<string> list_Descs_ClearingItem = new List<string>();

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Form_BatchUpdate()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the controls it searches for do not
            // exist before that call.
            FormManager.GetControlsByType(list_Controls, "System.Windows.Forms.TextBox", this);
        }

        /// <summary>
        /// Wires the field handlers and fills the person tree once, when the form first loads.
        /// </summary>
        private void Form_BatchUpdate_Load(object sender, EventArgs e)
        {
            SetComponent();
            InitPersonTree();
        }

        #region SetComponent

        /// <summary>
        /// 为可编辑对象绑定相关事件.
        /// </summary>
        private void SetComponent()
        {
            List<string> listItems = new List<string>();
            // Only direct children of panel_Items are visited; the tree sits outside the panel and
            // gets no handlers here.
            foreach (Control ctrl in panel_Items.Controls)
            {
                string name = "";
                try
                {
                    name = ctrl.Name;
                }
                catch (Exception ex) { }

                bool isContinue = false;
                foreach (string str in listItems)
                {
                    if (name == str)
                    {
                        isContinue = true;
                        break;
                    }
                }
                if (isContinue)
                {
                    continue;
                }

                string str_ControlType = "";
                try
                {
                    str_ControlType = ctrl.GetType().ToString();
                }
                catch (Exception ex) { }
                // Matches the exact runtime type name, so a subclass of TextBox or CheckBox would
                // fall to default and get no handlers.
                switch (str_ControlType)
                {
                    case "System.Windows.Forms.TextBox":
                        ctrl.GotFocus += new EventHandler(textBox_Commons_GotFocus);
                        ctrl.LostFocus += new EventHandler(textBox_Commons_LostFocus);
                        ctrl.TextChanged += new EventHandler(textBox_Commons_TextChanged);
                        ctrl.KeyDown += new KeyEventHandler(textBox_Commons_KeyDown);
                        ctrl.KeyUp += new KeyEventHandler(textBox_Commons_KeyUp);
                        ctrl.MouseDoubleClick += new MouseEventHandler(textBox_Commons_MouseDoubleClick);
                        break;
                    case "System.Windows.Forms.CheckBox":
                        CheckBox checkBox = (CheckBox)ctrl;
                        checkBox.CheckedChanged += new EventHandler(checkBox_Commons_CheckedChanged);
                        break;
                    default:
                        break;
                }

            }

            // Uses the constructor's list rather than panel_Items, so every control gathered there
            // gets FormManager.SetMaxLength.
            foreach (Control ctrl in list_Controls)
            {
                FormManager.SetMaxLength(ctrl);
            }
        }


        /// <summary>
        /// Builds a two-level tree: a root "全部" with one child per first-page form. Children are
        /// added in list order, so a child's index equals its page's index. Spaces are removed from
        /// names, e.g. "A B" becomes "AB".
        /// </summary>
        private void InitPersonTree()
        {
            TreeNode treeNode_Root = treeView_Persons.Nodes.Add("全部");

            Form_Main form_Main = RMB.newForm_Main;
            foreach (Form_PersonInfo_FirstPage page in form_Main.m_List_Form_PersonInfo_FirstPage)
            {
                string name = page.richTextBox_XingMing.Text.Replace(" ", "");

                TreeNode treeNode_Person = new TreeNode(name);
                treeNode_Root.Nodes.Add(treeNode_Person);
            }

            // Every node starts checked, so by default each person is a target of the batch.
            treeNode_Root.Checked = true;
            setChildNodesChecked(treeNode_Root, true);
            treeNode_Root.Expand();
        }
        #endregion

        #region Action

        /// <summary>
        /// Handles the "修改" button. It reads the enabled fields, confirms if any would be blanked,
        /// then applies them through Save. isAdd is "on" only when 追加修改 is chosen, and only while
        /// this handler runs.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            //初始化相关标记,持久对象.
            Person person = new Person();
            if (radioButton_ZhuiJia.Checked)
            {
                Form_BatchUpdate.isAdd = "on";
            }

            // 1、从FormControls获取数据,极度简化FillData和FillForm
            bool isAllClear = GetFormData(person);

            // 2、如果请选择，否则清空清求
            if (isAllClear == true)
            {
                // Reached when no field checkbox is ticked; nothing is applied.
                UserInterface.Alert("请选择要修改的信息项");
            }
            else
            {
                // Enabled-but-empty fields trigger a Yes/No prompt. Answering No skips Save
                // entirely, and no history is written.
                if (list_Descs_ClearingItem.Count > 0)
                {
                    string str_Message = "";
                    // Up to three labels are listed. For example, 性别 and 民族 build “性别”、“民族”、, and
                    // dropping the last character leaves “性别”、“民族”. With four or more, only the
                    // first label is named, followed by 等.
                    if (list_Descs_ClearingItem.Count <= 3)
                    {
                        //1、拼接字符串,需要拼接几个变量,1、"、"字符串,2、项目的描述.
                        string str = "";
                        foreach (string str_Item in list_Descs_ClearingItem)
                        {
                            str += "“" + str_Item + "”";
                            str += "、";
                        }
                        //2、去掉末尾的"、"字符串.
                        if (str.Length > 1)
                        {
                            // Each label contributes at least four characters, so this test always
                            // holds when the list is nonempty.
                            str = str.Substring(0, str.Length - 1);
                        }

                        //3、结果"XXX"和"XXX".
                        str_Message = "此操作会将" + str + "批量修改为空，确认继续吗？";
                    }
                    else
                    {
                        str_Message = "此操作会将“" + list_Descs_ClearingItem[0] + "”等信息项批量修改为空，确认继续吗？";
                    }
                    DialogResult dialogResult = UserInterface.Confirm(str_Message, MessageBoxButtons.YesNo);
                    if (DialogResult.Yes == dialogResult)
                    {
                        Save(person);
                    }
                }
                else
                {
                    Save(person);
                }
            }

            // Reached on every path, including cancel and no selection, so isEdit ends true and
            // isAdd ends "off" after any click.
            Form_BatchUpdate.isEdit = true;
            Form_BatchUpdate.isAdd = "off";
            this.Focus();
        }

        /// <summary>
        /// 从UI获取数据,设置到Person obj_Person对象中.
        /// </summary>
        /// <param name="obj_Person"></param>
        /// <returns></returns>
        private bool GetFormData(Person obj_Person)
        {
            // Flips to false as soon as any field's box is enabled, so a true result means no
            // field was selected.
            bool isAllClear = true;
            //1、初始化
            obj_Person.ClearObject();
            // The Person is cleared and both lists are reset on every call, so nothing carries
            // over from an earlier run.
            list_Items.Clear();
            list_Descs_ClearingItem.Clear();

            //0、性别
            if (textBox_XingBie.Enabled == false)
            {
                // Each of the twelve fields follows one pattern. A disabled box sets the property
                // to null. An enabled box copies its text, even when empty, adds "label=text" to
                // list_Items and, if the text is empty, adds the label to list_Descs_ClearingItem.
                obj_Person.XingBie = null;
            }
            else
            {
                // Empty text stays "" rather than null, which is how the Person marks a field to
                // blank as opposed to an unselected field.
                obj_Person.XingBie = textBox_XingBie.Text;
                isAllClear = false;
                list_Items.Add("性别=" + textBox_XingBie.Text);
                if ("" == textBox_XingBie.Text)
                {
                    list_Descs_ClearingItem.Add("性别");
                }
            }
            //1、民族
            if (textBox_MinZu.Enabled == false)
            {
                obj_Person.MinZu = null;
            }
            else
            {
                obj_Person.MinZu = textBox_MinZu.Text;
                isAllClear = false;
                list_Items.Add("民族=" + textBox_MinZu.Text);
                if ("" == textBox_MinZu.Text)
                {
                    list_Descs_ClearingItem.Add("民族");
                }
            }
            //2、健康状况
            if (textBox_JianKangZhuangKuang.Enabled == false)
            {
                obj_Person.JianKangZhuangKuang = null;
            }
            else
            {
                obj_Person.JianKangZhuangKuang = textBox_JianKangZhuangKuang.Text;
                isAllClear = false;
                list_Items.Add("健康状况=" + textBox_JianKangZhuangKuang.Text);
                if ("" == textBox_JianKangZhuangKuang.Text)
                {
                    list_Descs_ClearingItem.Add("健康状况");
                }
            }
            //3、专业技术职务

            if (textBox_ZhuanYeJiShuZhiWu.Enabled == false)
            {
                obj_Person.ZhuanYeJiShuZhiWu = null;
            }
            else
            {
                obj_Person.ZhuanYeJiShuZhiWu = textBox_ZhuanYeJiShuZhiWu.Text;
                isAllClear = false;
                list_Items.Add("专业技术职务=" + textBox_ZhuanYeJiShuZhiWu.Text);
                if ("" == textBox_ZhuanYeJiShuZhiWu.Text)
                {
                    list_Descs_ClearingItem.Add("专业技术职务");
                }
            }
            //4、拟任职务
            if (textBox_NiRenZhiWu.Enabled == false)
            {
                obj_Person.NiRenZhiWu = null;
            }
            else
            {
                obj_Person.NiRenZhiWu = textBox_NiRenZhiWu.Text;
                isAllClear = false;
                list_Items.Add("拟任职务=" + textBox_NiRenZhiWu.Text);
                if ("" == textBox_NiRenZhiWu.Text)
                {
                    list_Descs_ClearingItem.Add("拟任职务");
                }
            }
            //5、拟免职务
            if (textBox_NiMianZhiWu.Enabled == false)
            {
                obj_Person.NiMianZhiWu = null;
            }
            else
            {
                obj_Person.NiMianZhiWu = textBox_NiMianZhiWu.Text;
                isAllClear = false;
                list_Items.Add("拟免职务=" + textBox_NiMianZhiWu.Text);
                if ("" == textBox_NiMianZhiWu.Text)
                {
                    list_Descs_ClearingItem.Add("拟免职务");
                }
            }

            //6、年度考核结果
            if (textBox_NianDuKaoHeJieGuo.Enabled == false)
            {
                obj_Person.NianDuKaoHeJieGuo = null;
            }
            else
            {
                obj_Person.NianDuKaoHeJieGuo = textBox_NianDuKaoHeJieGuo.Text;
                isAllClear = false;
                list_Items.Add("年度考核结果=" + textBox_NianDuKaoHeJieGuo.Text);
                if ("" == textBox_NianDuKaoHeJieGuo.Text)
                {
                    list_Descs_ClearingItem.Add("年度考核结果");
                }
            }
            //7、任免理由
            if (textBox_RenMianLiYou.Enabled == false)
            {
                obj_Person.RenMianLiYou = null;
            }
            else
            {
                obj_Person.RenMianLiYou = textBox_RenMianLiYou.Text;
                isAllClear = false;
                list_Items.Add("任免理由=" + textBox_RenMianLiYou.Text);
                if ("" == textBox_RenMianLiYou.Text)
                {
                    list_Descs_ClearingItem.Add("任免理由");
                }
            }
            //8、呈报单位
            if (textBox_ChengBaoDanWei.Enabled == false)
            {
                obj_Person.ChengBaoDanWei = null;
            }
            else
            {
                obj_Person.ChengBaoDanWei = textBox_ChengBaoDanWei.Text;
                isAllClear = false;
                list_Items.Add("呈报单位=" + textBox_ChengBaoDanWei.Text);
                if ("" == textBox_ChengBaoDanWei.Text)
                {
                    list_Descs_ClearingItem.Add("呈报单位");
                }
            }
            //9、计算年龄时间
            if (textBox_JiSuanNianLingShiJian.Enabled == false)
            {
                obj_Person.JiSuanNianLingShiJian = null;
            }
            else
            {
                obj_Person.JiSuanNianLingShiJian = textBox_JiSuanNianLingShiJian.Text;
                isAllClear = false;
                list_Items.Add("计算年龄时间=" + textBox_JiSuanNianLingShiJian.Text);
                if ("" == textBox_JiSuanNianLingShiJian.Text)
                {
                    list_Descs_ClearingItem.Add("计算年龄时间");
                }
            }
            //10、填表时间
            if (textBox_TianBiaoShiJian.Enabled == false)
            {
                obj_Person.TianBiaoShiJian = null;
            }
            else
            {
                obj_Person.TianBiaoShiJian = textBox_TianBiaoShiJian.Text;
                isAllClear = false;
                list_Items.Add("填表时间=" + textBox_TianBiaoShiJian.Text);
                if ("" == textBox_TianBiaoShiJian.Text)
                {
                    list_Descs_ClearingItem.Add("填表时间");
                }
            }
            //11、填表人
            if (textBox_TianBiaoRen.Enabled == false)
            {
                obj_Person.TianBiaoRen = null;
            }
            else
            {
                obj_Person.TianBiaoRen = textBox_TianBiaoRen.Text;
                isAllClear = false;
                list_Items.Add("填表人=" + textBox_TianBiaoRen.Text);
                if ("" == textBox_TianBiaoRen.Text)
                {
                    list_Descs_ClearingItem.Add("填表人");
                }
            }

            // True only if all twelve boxes were disabled.
            return isAllClear;
        }

        /// <summary>
        /// 将Person对象的数据赋值给窗体.
        /// </summary>
        /// <param name="obj_Person"></param>
        private void Save(Person obj_Person)
        {
            // Applies the Person to each checked child's page through RefreshForm and marks that
            // page edited. History is written and success is shown only if at least one person was
            // checked.
            bool isOne = false;
            Form_Main form_Main = RMB.newForm_Main;
            // Nodes[0] is the "全部" root. Its children line up by index with
            // m_List_Form_PersonInfo_FirstPage, as built in InitPersonTree, so reordering either
            // one breaks the mapping.
            TreeNode treeNode_Root = treeView_Persons.Nodes[0];

            for (int i = 0; i <= treeNode_Root.Nodes.Count - 1; i++)
            {
                TreeNode treeNode_DiXiaNode = treeNode_Root.Nodes[i];
                if (treeNode_DiXiaNode.Checked == true)
                {
                    // Only each child's own Checked state is consulted; the root's state plays no
                    // part.
                    form_Main.m_List_Form_PersonInfo_FirstPage[i].RefreshForm(obj_Person);
                    form_Main.m_List_Form_PersonInfo_FirstPage[i].IsEdited = true;
                    isOne = true;
                }
            }
            if (isOne)
            {
                SaveHistory();
                UserInterface.Information("批量修改成功");
            }
            else
            {
                UserInterface.Alert("请选择要修改的人员");
            }
        }

        /// <summary>
        /// 保存批量操作的记录
        /// </summary>
        private void SaveHistory()
        {
            // Appends one Record element per call to config\Log_BatchUpdate.xml, with Time, Files
            // and Items attributes. Any exception in here, including a failed load or save, ends
            // in the empty catch at the bottom and never reaches the user.
            try
            {
                //1、#拼接已操作的项目.
                string str_Items = "";
                // Entries are joined with '#' and the trailing one is removed. For example,
                // ["性别=男", "民族="] becomes "性别=男#民族=#" and then "性别=男#民族=".
                foreach (string str_Item in list_Items)
                {
                    str_Items += str_Item;
                    str_Items += "#";
                }
                //2.1、#号拼接
                if (str_Items.Length > 1)
                {
                    str_Items = str_Items.Substring(0, str_Items.Length - 1);
                }

                //2、拼接已操作的文件列表.
                string str_Files = "";
                Form_Main form_Main = RMB.newForm_Main;
                TreeNode treeNode_Root = treeView_Persons.Nodes[0];
                // Uses the same index mapping as Save. A page with an empty FilePath_Main is
                // logged as 新建文件, and entries are joined with '*'. For example, a checked page
                // saved at path P plus a new one gives "P*新建文件".
                for (int i = 0; i <= treeNode_Root.Nodes.Count - 1; i++)
                {
                    TreeNode treeNode_DiXiaNode = treeNode_Root.Nodes[i];
                    if (treeNode_DiXiaNode.Checked == true)
                    {
                        string str_FilePath = form_Main.m_List_Form_PersonInfo_FirstPage[i].FilePath_Main;
                        if (str_FilePath != "")
                        {
                            str_Files += str_FilePath;
                        }
                        else
                        {
                            str_Files += "新建文件";
                        }
                        str_Files += "*";
                    }
                }
                //3.1、*号拼接
                if (str_Files.Length > 1)
                {
                    str_Files = str_Files.Substring(0, str_Files.Length - 1);
                }

                //3、拼接
                string str_Time = DateTime.Now.ToString();
                string str_LogPath = FileManager.GetAbsolutePath("config\\Log_BatchUpdate.xml");
                XmlDocument xml = new XmlDocument();
                // With a null resolver, Load fetches no external resources the log document refers
                // to.
                xml.XmlResolver = null;
                // On first use, creates the file with an XML declaration and an empty Records
                // root; it is then loaded below like an existing file.
                if (!File.Exists(str_LogPath))
                {
                    XmlNode node2 = xml.CreateXmlDeclaration("1.0", "utf-8", "");
                    xml.AppendChild(node2);
                    XmlNode newElem = xml.CreateElement("Records");
                    xml.AppendChild(newElem);
                    try
                    {
                        xml.Save(str_LogPath);
                    }
                    catch (Exception ex)
                    {
                        throw;
                    }
                }

                //4、加载XML，创建RECORD节点
                xml.Load(str_LogPath);
                XmlElement node_RECORD = xml.CreateElement("Record");
                XmlAttribute attr_TIME = xml.CreateAttribute("Time");
                // The time text comes from DateTime.Now.ToString(), so its format follows the
                // current culture.
                attr_TIME.InnerText = str_Time;
                node_RECORD.SetAttributeNode(attr_TIME);

                XmlAttribute attr_Files = xml.CreateAttribute("Files");
                attr_Files.InnerText = str_Files;
                node_RECORD.SetAttributeNode(attr_Files);

                XmlAttribute attr_Items = xml.CreateAttribute("Items");
                attr_Items.InnerText = str_Items;
                node_RECORD.SetAttributeNode(attr_Items);

                //添加子节点 
                xml.DocumentElement.AppendChild(node_RECORD);
                // The whole document is rewritten on each call, growing the file by one Record per
                // batch.
                xml.Save(str_LogPath);
            }
            catch (Exception ex)
            {
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Clears every box's text, whether enabled or not; checkbox and enabled states are
        /// untouched. Because _IsEditing is false here, TextChanged ignores these writes.
        /// </summary>
        private void button_Clear_Click(object sender, EventArgs e)
        {
            textBox_XingBie.Text = "";
            textBox_MinZu.Text = "";
            textBox_JianKangZhuangKuang.Text = "";
            textBox_ZhuanYeJiShuZhiWu.Text = "";
            textBox_NiRenZhiWu.Text = "";
            textBox_NiMianZhiWu.Text = "";
            textBox_NianDuKaoHeJieGuo.Text = "";
            textBox_RenMianLiYou.Text = "";
            textBox_ChengBaoDanWei.Text = "";
            textBox_JiSuanNianLingShiJian.Text = "";
            textBox_TianBiaoShiJian.Text = "";
            textBox_TianBiaoRen.Text = "";
        }

        /// <summary>
        /// 查看批量修改的历史记录
        /// </summary>
        private void button_Log_Click(object sender, EventArgs e)
        {
            // Opens the log viewer modally only when the log file exists; otherwise shows an
            // alert.
            if (File.Exists(FileManager.GetAbsolutePath("config\\Log_BatchUpdate.xml")))
            {
                Form_BatchUpdate_Log form_BatchUpdate_Log = new Form_BatchUpdate_Log();
                form_BatchUpdate_Log.ShowDialog();
            }
            else
            {
                UserInterface.Alert("无批量修改的历史记录。");
                return;
            }
        }

        #endregion

        #region 窗体事件

        /// <summary>
        /// When a box gains focus, hides a Form_DmGrp window left open for another box; the guard
        /// skips this while another handler is running.
        /// </summary>
        private void textBox_Commons_GotFocus(object sender, EventArgs e)
        {
            if (_IsResponsing == true) return;
            _IsResponsing = true;
            TextBox textBox = (TextBox)sender;

            Form_DmGrp.HidePrevForm(textBox);

            _IsResponsing = false;
        }

        /// <summary>
        /// Checks the text against the format code in Tag (empty if there is none) using
        /// Verifier.Checkout_Format. A negative result puts focus back in the box, so the user
        /// stays there until the text passes. The guard is still set during that Focus call, so
        /// focus events it raises return early.
        /// </summary>
        private void textBox_Commons_LostFocus(object sender, EventArgs e)
        {
            if (_IsResponsing == true) return;
            _IsResponsing = true;

            TextBox textBox = (TextBox)sender;

            string str_Format = "";
            if (textBox.Tag != null)
            {
                str_Format = textBox.Tag.ToString();
            }
            int result = Verifier.Checkout_Format(str_Format, textBox.Text);
            if ((result < 0))
            {
                textBox.Focus();
                _IsResponsing = false;
            }
            else
                _IsResponsing = false;
        }

        /// <summary>
        /// Acts only while a key is down (see _IsEditing). It calls Form_DmGrp.GetInstance with
        /// true and runs date-like tags through TimeRule.ToDBC. Of this form's boxes, only NDKHJG,
        /// JSNLSJ and TBSJ match the list.
        /// </summary>
        private void textBox_Commons_TextChanged(object sender, EventArgs e)
        {
            if (_IsEditing == false)
            {
                return;
            }

            if (_IsResponsing == true) return;
            else _IsResponsing = true;

            TextBox textBox = (TextBox)sender;

            Form_DmGrp.GetInstance(textBox, true);
            // ToString needs a non-null Tag; every text box on this form is given one in
            // InitializeComponent.
            string s_Tag = textBox.Tag.ToString();
            if (s_Tag == "CSNY"
                || s_Tag == "RDSJ"
                || s_Tag == "CJGZSJ"
                || s_Tag == "JCQK"
                || s_Tag == "NDKHJG"
                || s_Tag == "FCSRQ"
                || s_Tag == "JSNLSJ"
                || s_Tag == "TBSJ")
            {
                // Assigning Text raises TextChanged again, which stops at the guard. The caret is
                // then moved to the end, because replacing Text resets the selection.
                textBox.Text = TimeRule.ToDBC(textBox.Text);
                textBox.SelectionStart = textBox.Text.Length;
            }

            _IsResponsing = false;
        }

        /// <summary>
        /// Escape hides the Form_DmGrp window and Down moves focus into it. Any key marks editing
        /// as started, so the text change it causes gets handled.
        /// </summary>
        private void textBox_Commons_KeyDown(object sender, KeyEventArgs e)
        {
            if (_IsResponsing == true) return;
            else _IsResponsing = true;

            if (e.KeyCode == Keys.Escape)
            {
                Form_DmGrp.HideForm();
            }

            if (e.KeyCode == Keys.Down)
            {
                Form_DmGrp.SetFocus();
            }

            _IsEditing = true;

            _IsResponsing = false;
        }

        /// <summary>
        /// KeyUp ends editing; the TextChanged caused by a key press fires before this, while
        /// _IsEditing is still true.
        /// </summary>
        private void textBox_Commons_KeyUp(object sender, KeyEventArgs e)
        {
            if (_IsResponsing == true) return;
            else _IsResponsing = true;

            _IsEditing = false;

            _IsResponsing = false;
        }

        /// <summary>
        /// Calls GetInstance with false, unlike the true passed while typing.
        /// </summary>
        private void textBox_Commons_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            //double click
            if (_IsResponsing == true) return;
            else _IsResponsing = true;

            TextBox textBox = (TextBox)sender;

            Form_DmGrp.GetInstance(textBox, false);

            _IsResponsing = false;
        }

        /// <summary>
        /// The checkbox's Tag holds the name of its text box, e.g. checkBox_MinZu →
        /// "textBox_MinZu". That box is enabled exactly while the checkbox is ticked, which decides
        /// whether GetFormData includes the field. A null Tag ends quietly in the catch.
        /// </summary>
        private void checkBox_Commons_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                CheckBox checkBox = (CheckBox)sender;

                string s_Tag = "";
                s_Tag = checkBox.Tag.ToString();

                Control control = FormManager.GetControlByName(s_Tag, this);

                if (control != null)
                {
                    control.Enabled = checkBox.Checked;
                }
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Undoes check changes made by clicking a node's checkbox, because MouseUp does the
        /// toggling itself together with propagation. Changes made in code, whose action is not
        /// ByMouse, pass through.
        /// </summary>
        private void treeView_Persons_AfterCheck(object sender, TreeViewEventArgs e)
        {
            //Mono 中下面的还原所引起的 AfterCheck 仍报 ByMouse，以 _IsResponsing 防止无限递归
            if (e.Action == TreeViewAction.ByMouse && _IsResponsing == false)
            {
                _IsResponsing = true;
                //保持treeNode的CheckBox状态.
                e.Node.Checked = !e.Node.Checked;
                _IsResponsing = false;
            }
        }


        /// <summary>
        /// A mouse-up anywhere on a node, its text or its checkbox, flips that node, sets its
        /// direct children to match, then updates its parent. For example, clicking a checked root
        /// unchecks it and every person.
        /// </summary>
        private void treeView_Persons_MouseUp(object sender, MouseEventArgs e)
        {
            TreeNode treeNode = treeView_Persons.GetNodeAt(new Point(e.X, e.Y));
            if (treeNode != null)
            {
                treeNode.Checked = !treeNode.Checked;//选中状态翻转.
                setChildNodesChecked(treeNode, treeNode.Checked);
                if (treeNode.Parent != null)
                {
                    SetParentChecked(treeNode);
                }
            }
        }

        /// <summary>
        /// 设置子节点选中状态.
        /// </summary>
        /// <param name="obj_TreeNode_Parent"></param>
        /// <param name="isChecked"></param>
        private void setChildNodesChecked(TreeNode obj_TreeNode_Parent, bool isChecked)
        {
            // Goes only one level deep, which covers the two-level tree built here.
            foreach (TreeNode node in obj_TreeNode_Parent.Nodes)
            {
                node.Checked = isChecked;
            }
        }
        /// <summary>
        /// 根据子节点，设置parent节点选中状态.
        /// </summary>
        /// <param name="childNode"></param>
        private void SetParentChecked(TreeNode childNode)
        {
            // The parent becomes checked only when this child was just checked and all siblings
            // are now checked, and the rule then climbs further. Unchecking any child unchecks the
            // parent. Example: with three persons, two checked and the root unchecked, checking
            // the third gives 3 == GetNodeCount(false), so the root becomes checked.
            TreeNode parent = childNode.Parent;
            if (parent.Checked == false && childNode.Checked == true)
            {
                int childCheckedCount = 0;
                for (int i = 0; i < parent.GetNodeCount(false); i++)
                {
                    TreeNode childNode2 = parent.Nodes[i];
                    if (childNode2.Checked)
                    {
                        childCheckedCount++;
                    }
                }

                if (childCheckedCount == parent.GetNodeCount(false))
                {
                    parent.Checked = true;
                    if (parent.Parent != null)
                    {
                        SetParentChecked(parent);
                    }
                }
            }
            else if (parent.Checked == true && childNode.Checked == false)
            {
                parent.Checked = false;
            }
        }

        /// <summary>
        /// Cancelling every collapse keeps the root expanded, so every person stays visible.
        /// </summary>
        private void treeView_Persons_BeforeCollapse(Object sender, TreeViewCancelEventArgs e)
        {
            e.Cancel = true;
        }
        #endregion

        /// <summary>
        /// Leaves the guard set for good, so handlers that check it, such as LostFocus validation,
        /// do nothing while the form closes.
        /// </summary>
        private void Form_BatchUpdate_Closing(object sender, FormClosingEventArgs e)
        {
            _IsResponsing = true;
        }

        /// <summary>
        /// Moves the Form_DmGrp and Form_DmGrp_tree windows along with the dialog, but only when
        /// they are showing.
        /// </summary>
        private void Form_BatchUpdate_Move(object sender, EventArgs e)
        {
            if (Form_DmGrp.IsVisible() == true)
            {
                Form_DmGrp.move();
            }

            if (Form_DmGrp_tree.IsVisible() == true)
            {
                Form_DmGrp_tree.move();
            }
        }

        private void button_SaveAll_Click(object sender, EventArgs e)
        {
            saveAll();
        }

        /// <summary>
        /// 保存所有内容.
        /// </summary>
        private void saveAll()
        {
            //初始化相关标记,持久对象.
            Person person = new Person();
            // Does the same reading and confirmation as button_Save_Click, but applies values
            // through update and then saves each checked person's file. isEdit ends false here,
            // not true. isUpdated stays false when nothing was selected or the user declined, and
            // then no file is saved.
            if (radioButton_ZhuiJia.Checked)
            {
                Form_BatchUpdate.isAdd = "on";
            }

            // 1、从FormControls获取数据,极度简化FillData和FillForm
            bool isAllClear = GetFormData(person);

            // 2、如果请选择，否则清空清求
            string str_Confirm;
            DialogResult dialogResult;
            bool isUpdated = false;
            if (isAllClear == true)
            {
                UserInterface.Alert("请选择要保存的信息项");
            }
            else
            {
                if (list_Descs_ClearingItem.Count > 0)
                {

                    str_Confirm = "";
                    if (list_Descs_ClearingItem.Count <= 3)
                    {
                        //1、拼接字符串,需要拼接几个变量,1、"、"字符串,2、项目的描述.
                        string str_Items = "";
                        foreach (string str_Item in list_Descs_ClearingItem)
                        {
                            str_Items += "“" + str_Item + "”";
                            str_Items += "、";
                        }
                        //2、去掉末尾的"、"字符串.
                        if (str_Items.Length > 1)
                        {
                            str_Items = str_Items.Substring(0, str_Items.Length - 1);
                        }

                        //3、结果"XXX"和"XXX".
                        str_Confirm = "此操作会将" + str_Items + "批量修改为空，确认继续吗？";
                    }
                    else
                    {
                        str_Confirm = "此操作会将“" + list_Descs_ClearingItem[0] + "”等信息项批量修改为空，确认继续吗？";
                    }
                    dialogResult = UserInterface.Confirm(str_Confirm, MessageBoxButtons.YesNo);
                    if (DialogResult.Yes == dialogResult)
                    {
                        update(person);
                        isUpdated = true;
                    }
                }
                else
                {
                    update(person);
                    isUpdated = true;
                }
            }

            //设置状态标记.
            Form_BatchUpdate.isAdd = "off";
            // Flags are reset before any file is written, so they are already cleared while
            // SavePerson runs.
            Form_BatchUpdate.isEdit = false;
            this.Focus();

            //未选信息项或不确认清空时不保存
            if (!isUpdated)
            {
                return;
            }

            //保存文件
            Form_Main form_Main = RMB.newForm_Main;
            TreeNode treeNode_Root = treeView_Persons.Nodes[0];
            bool isOne = false;
            // Saves each checked page to its own FilePath_Main and clears IsEdited. If no person
            // is checked, update has still run and written a history record with an empty Files
            // attribute before the alert.
            for (int i = 0; i <= treeNode_Root.Nodes.Count - 1; i++)
            {
                TreeNode treeNode_DiXiaNode = treeNode_Root.Nodes[i];
                if (treeNode_DiXiaNode.Checked == true)
                {
                    isOne = true;
                    string filePath = form_Main.m_List_Form_PersonInfo_FirstPage[i].FilePath_Main;
                    form_Main.m_List_Form_PersonInfo_FirstPage[i].SavePerson(filePath);
                    form_Main.m_List_Form_PersonInfo_FirstPage[i].IsEdited = false;
                }
            }
            if (!isOne)
            {
                UserInterface.Alert("请选择要保存的人员");
            }
            else
                UserInterface.Information("全部保存成功");
        }

        /// <summary>
        /// 将Person对象的数据赋值给窗体.
        /// </summary>
        /// <param name="obj_Person"></param>
        private void update(Person obj_Person)
        {
            // Works like Save but without IsEdited or messages. SaveHistory runs after the loop no
            // matter how many nodes were checked.
            Form_Main form_Main = RMB.newForm_Main;
            TreeNode treeNode_Root = treeView_Persons.Nodes[0];
            for (int i = 0; i <= treeNode_Root.Nodes.Count - 1; i++)
            {
                TreeNode treeNode_DiXiaNode = treeNode_Root.Nodes[i];
                if (treeNode_DiXiaNode.Checked == true)
                {
                    form_Main.m_List_Form_PersonInfo_FirstPage[i].RefreshForm(obj_Person);
                }
            }
            SaveHistory();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes components on an explicit dispose, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Every field text box starts disabled and carries its format code in
        /// Tag, and every field checkbox's Tag names its text box. 覆盖修改 is the default mode.
        /// Checkbox events are wired in SetComponent, not here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_BatchUpdate));
            this.treeView_Persons = new System.Windows.Forms.TreeView();
            this.textBox_NiMianZhiWu = new System.Windows.Forms.TextBox();
            this.textBox_MinZu = new System.Windows.Forms.TextBox();
            this.textBox_TianBiaoShiJian = new System.Windows.Forms.TextBox();
            this.textBox_NianDuKaoHeJieGuo = new System.Windows.Forms.TextBox();
            this.textBox_JianKangZhuangKuang = new System.Windows.Forms.TextBox();
            this.textBox_RenMianLiYou = new System.Windows.Forms.TextBox();
            this.textBox_JiSuanNianLingShiJian = new System.Windows.Forms.TextBox();
            this.textBox_TianBiaoRen = new System.Windows.Forms.TextBox();
            this.textBox_ChengBaoDanWei = new System.Windows.Forms.TextBox();
            this.textBox_NiRenZhiWu = new System.Windows.Forms.TextBox();
            this.button_Clear = new System.Windows.Forms.Button();
            this.textBox_XingBie = new System.Windows.Forms.TextBox();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.textBox_ZhuanYeJiShuZhiWu = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox_XingBie = new System.Windows.Forms.CheckBox();
            this.checkBox_MinZu = new System.Windows.Forms.CheckBox();
            this.checkBox_JianKangZhuangKuang = new System.Windows.Forms.CheckBox();
            this.checkBox_ZhuanYeJiShuZhiWu = new System.Windows.Forms.CheckBox();
            this.checkBox_NiRenZhiWu = new System.Windows.Forms.CheckBox();
            this.checkBox_NiMianZhiWu = new System.Windows.Forms.CheckBox();
            this.checkBox_NianDuKaoHeJieGuo = new System.Windows.Forms.CheckBox();
            this.checkBox_RenMianLiYou = new System.Windows.Forms.CheckBox();
            this.checkBox_ChengBaoDanWei = new System.Windows.Forms.CheckBox();
            this.checkBox_JiSuanNianLingShiJian = new System.Windows.Forms.CheckBox();
            this.checkBox_TianBiaoShiJian = new System.Windows.Forms.CheckBox();
            this.checkBox_TianBiaoRen = new System.Windows.Forms.CheckBox();
            this.panel_Items = new System.Windows.Forms.Panel();
            this.radioButton_ZhuiJia = new System.Windows.Forms.RadioButton();
            this.radioButton_FuGai = new System.Windows.Forms.RadioButton();
            this.button_Log = new System.Windows.Forms.Button();
            this.button_SaveAll = new System.Windows.Forms.Button();
            this.panel_Items.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView_Persons
            // 
            this.treeView_Persons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.treeView_Persons.CheckBoxes = true;
            this.treeView_Persons.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeView_Persons.Location = new System.Drawing.Point(8, 5);
            this.treeView_Persons.Name = "treeView_Persons";
            this.treeView_Persons.Size = new System.Drawing.Size(162, 576);
            this.treeView_Persons.TabIndex = 28;
            this.treeView_Persons.TabStop = false;
            this.treeView_Persons.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_Persons_AfterCheck);
            this.treeView_Persons.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView_Persons_BeforeCollapse);
            this.treeView_Persons.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeView_Persons_MouseUp);
            // 
            // textBox_NiMianZhiWu
            // 
            this.textBox_NiMianZhiWu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_NiMianZhiWu.Enabled = false;
            this.textBox_NiMianZhiWu.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_NiMianZhiWu.Location = new System.Drawing.Point(127, 191);
            this.textBox_NiMianZhiWu.Multiline = true;
            this.textBox_NiMianZhiWu.Name = "textBox_NiMianZhiWu";
            this.textBox_NiMianZhiWu.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.textBox_NiMianZhiWu.Size = new System.Drawing.Size(474, 40);
            this.textBox_NiMianZhiWu.TabIndex = 12;
            this.textBox_NiMianZhiWu.Tag = "NMZW";
            // 
            // textBox_MinZu
            // 
            this.textBox_MinZu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_MinZu.Enabled = false;
            this.textBox_MinZu.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_MinZu.Location = new System.Drawing.Point(228, 18);
            this.textBox_MinZu.Name = "textBox_MinZu";
            this.textBox_MinZu.Size = new System.Drawing.Size(100, 26);
            this.textBox_MinZu.TabIndex = 4;
            this.textBox_MinZu.Tag = "MZ";
            // 
            // textBox_TianBiaoShiJian
            // 
            this.textBox_TianBiaoShiJian.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_TianBiaoShiJian.Enabled = false;
            this.textBox_TianBiaoShiJian.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_TianBiaoShiJian.Location = new System.Drawing.Point(327, 451);
            this.textBox_TianBiaoShiJian.Name = "textBox_TianBiaoShiJian";
            this.textBox_TianBiaoShiJian.Size = new System.Drawing.Size(90, 26);
            this.textBox_TianBiaoShiJian.TabIndex = 22;
            this.textBox_TianBiaoShiJian.Tag = "TBSJ";
            // 
            // textBox_NianDuKaoHeJieGuo
            // 
            this.textBox_NianDuKaoHeJieGuo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_NianDuKaoHeJieGuo.Enabled = false;
            this.textBox_NianDuKaoHeJieGuo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_NianDuKaoHeJieGuo.Location = new System.Drawing.Point(127, 257);
            this.textBox_NianDuKaoHeJieGuo.Multiline = true;
            this.textBox_NianDuKaoHeJieGuo.Name = "textBox_NianDuKaoHeJieGuo";
            this.textBox_NianDuKaoHeJieGuo.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.textBox_NianDuKaoHeJieGuo.Size = new System.Drawing.Size(290, 40);
            this.textBox_NianDuKaoHeJieGuo.TabIndex = 14;
            this.textBox_NianDuKaoHeJieGuo.Tag = "NDKHJG";
            // 
            // textBox_JianKangZhuangKuang
            // 
            this.textBox_JianKangZhuangKuang.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_JianKangZhuangKuang.Enabled = false;
            this.textBox_JianKangZhuangKuang.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_JianKangZhuangKuang.Location = new System.Drawing.Point(452, 18);
            this.textBox_JianKangZhuangKuang.Name = "textBox_JianKangZhuangKuang";
            this.textBox_JianKangZhuangKuang.Size = new System.Drawing.Size(149, 26);
            this.textBox_JianKangZhuangKuang.TabIndex = 6;
            this.textBox_JianKangZhuangKuang.Tag = "JKZK";
            // 
            // textBox_RenMianLiYou
            // 
            this.textBox_RenMianLiYou.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_RenMianLiYou.Enabled = false;
            this.textBox_RenMianLiYou.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_RenMianLiYou.Location = new System.Drawing.Point(127, 320);
            this.textBox_RenMianLiYou.Multiline = true;
            this.textBox_RenMianLiYou.Name = "textBox_RenMianLiYou";
            this.textBox_RenMianLiYou.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.textBox_RenMianLiYou.Size = new System.Drawing.Size(474, 40);
            this.textBox_RenMianLiYou.TabIndex = 16;
            this.textBox_RenMianLiYou.Tag = "RMLY";
            // 
            // textBox_JiSuanNianLingShiJian
            // 
            this.textBox_JiSuanNianLingShiJian.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_JiSuanNianLingShiJian.Enabled = false;
            this.textBox_JiSuanNianLingShiJian.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_JiSuanNianLingShiJian.Location = new System.Drawing.Point(127, 451);
            this.textBox_JiSuanNianLingShiJian.Name = "textBox_JiSuanNianLingShiJian";
            this.textBox_JiSuanNianLingShiJian.Size = new System.Drawing.Size(90, 26);
            this.textBox_JiSuanNianLingShiJian.TabIndex = 20;
            this.textBox_JiSuanNianLingShiJian.Tag = "JSNLSJ";
            // 
            // textBox_TianBiaoRen
            // 
            this.textBox_TianBiaoRen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_TianBiaoRen.Enabled = false;
            this.textBox_TianBiaoRen.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_TianBiaoRen.Location = new System.Drawing.Point(511, 451);
            this.textBox_TianBiaoRen.Name = "textBox_TianBiaoRen";
            this.textBox_TianBiaoRen.Size = new System.Drawing.Size(90, 26);
            this.textBox_TianBiaoRen.TabIndex = 24;
            this.textBox_TianBiaoRen.Tag = "TBR";
            // 
            // textBox_ChengBaoDanWei
            // 
            this.textBox_ChengBaoDanWei.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_ChengBaoDanWei.Enabled = false;
            this.textBox_ChengBaoDanWei.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_ChengBaoDanWei.Location = new System.Drawing.Point(127, 383);
            this.textBox_ChengBaoDanWei.Multiline = true;
            this.textBox_ChengBaoDanWei.Name = "textBox_ChengBaoDanWei";
            this.textBox_ChengBaoDanWei.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.textBox_ChengBaoDanWei.Size = new System.Drawing.Size(474, 40);
            this.textBox_ChengBaoDanWei.TabIndex = 18;
            this.textBox_ChengBaoDanWei.Tag = "CBDW";
            // 
            // textBox_NiRenZhiWu
            // 
            this.textBox_NiRenZhiWu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_NiRenZhiWu.Enabled = false;
            this.textBox_NiRenZhiWu.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_NiRenZhiWu.Location = new System.Drawing.Point(127, 124);
            this.textBox_NiRenZhiWu.Multiline = true;
            this.textBox_NiRenZhiWu.Name = "textBox_NiRenZhiWu";
            this.textBox_NiRenZhiWu.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.textBox_NiRenZhiWu.Size = new System.Drawing.Size(474, 40);
            this.textBox_NiRenZhiWu.TabIndex = 10;
            this.textBox_NiRenZhiWu.Tag = "NRZW";
            // 
            // button_Clear
            // 
            this.button_Clear.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Clear.ForeColor = System.Drawing.Color.White;
            this.button_Clear.Image = global::CYRIVEX.Properties.Resources.正面;
            this.button_Clear.Location = new System.Drawing.Point(372, 537);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(75, 31);
            this.button_Clear.TabIndex = 25;
            this.button_Clear.Text = "清空";
            this.button_Clear.UseVisualStyleBackColor = true;
            this.button_Clear.Click += new System.EventHandler(this.button_Clear_Click);
            // 
            // textBox_XingBie
            // 
            this.textBox_XingBie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_XingBie.Enabled = false;
            this.textBox_XingBie.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_XingBie.Location = new System.Drawing.Point(75, 18);
            this.textBox_XingBie.Name = "textBox_XingBie";
            this.textBox_XingBie.Size = new System.Drawing.Size(58, 26);
            this.textBox_XingBie.TabIndex = 2;
            this.textBox_XingBie.Tag = "XB";
            // 
            // button_Save
            // 
            this.button_Save.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Save.ForeColor = System.Drawing.Color.White;
            this.button_Save.Image = global::CYRIVEX.Properties.Resources.正面;
            this.button_Save.Location = new System.Drawing.Point(294, 538);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(75, 31);
            this.button_Save.TabIndex = 26;
            this.button_Save.Text = "修改";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Cancel.ForeColor = System.Drawing.Color.White;
            this.button_Cancel.Image = global::CYRIVEX.Properties.Resources.正面;
            this.button_Cancel.Location = new System.Drawing.Point(528, 537);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 31);
            this.button_Cancel.TabIndex = 27;
            this.button_Cancel.Text = "关闭";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // textBox_ZhuanYeJiShuZhiWu
            // 
            this.textBox_ZhuanYeJiShuZhiWu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_ZhuanYeJiShuZhiWu.Enabled = false;
            this.textBox_ZhuanYeJiShuZhiWu.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_ZhuanYeJiShuZhiWu.Location = new System.Drawing.Point(127, 72);
            this.textBox_ZhuanYeJiShuZhiWu.Name = "textBox_ZhuanYeJiShuZhiWu";
            this.textBox_ZhuanYeJiShuZhiWu.Size = new System.Drawing.Size(474, 26);
            this.textBox_ZhuanYeJiShuZhiWu.TabIndex = 8;
            this.textBox_ZhuanYeJiShuZhiWu.Tag = "ZYJSZW";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(7, 499);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(315, 14);
            this.label1.TabIndex = 28;
            this.label1.Text = "（说明：仅对选中的信息项执行批量修改操作。）";
            // 
            // checkBox_XingBie
            // 
            this.checkBox_XingBie.AutoSize = true;
            this.checkBox_XingBie.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_XingBie.Location = new System.Drawing.Point(10, 22);
            this.checkBox_XingBie.Name = "checkBox_XingBie";
            this.checkBox_XingBie.Size = new System.Drawing.Size(54, 18);
            this.checkBox_XingBie.TabIndex = 29;
            this.checkBox_XingBie.Tag = "textBox_XingBie";
            this.checkBox_XingBie.Text = "性别";
            this.checkBox_XingBie.UseVisualStyleBackColor = true;
            // 
            // checkBox_MinZu
            // 
            this.checkBox_MinZu.AutoSize = true;
            this.checkBox_MinZu.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_MinZu.Location = new System.Drawing.Point(163, 22);
            this.checkBox_MinZu.Name = "checkBox_MinZu";
            this.checkBox_MinZu.Size = new System.Drawing.Size(54, 18);
            this.checkBox_MinZu.TabIndex = 30;
            this.checkBox_MinZu.Tag = "textBox_MinZu";
            this.checkBox_MinZu.Text = "民族";
            this.checkBox_MinZu.UseVisualStyleBackColor = true;
            // 
            // checkBox_JianKangZhuangKuang
            // 
            this.checkBox_JianKangZhuangKuang.AutoSize = true;
            this.checkBox_JianKangZhuangKuang.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_JianKangZhuangKuang.Location = new System.Drawing.Point(354, 22);
            this.checkBox_JianKangZhuangKuang.Name = "checkBox_JianKangZhuangKuang";
            this.checkBox_JianKangZhuangKuang.Size = new System.Drawing.Size(82, 18);
            this.checkBox_JianKangZhuangKuang.TabIndex = 31;
            this.checkBox_JianKangZhuangKuang.Tag = "textBox_JianKangZhuangKuang";
            this.checkBox_JianKangZhuangKuang.Text = "健康状况";
            this.checkBox_JianKangZhuangKuang.UseVisualStyleBackColor = true;
            // 
            // checkBox_ZhuanYeJiShuZhiWu
            // 
            this.checkBox_ZhuanYeJiShuZhiWu.AutoSize = true;
            this.checkBox_ZhuanYeJiShuZhiWu.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_ZhuanYeJiShuZhiWu.Location = new System.Drawing.Point(10, 76);
            this.checkBox_ZhuanYeJiShuZhiWu.Name = "checkBox_ZhuanYeJiShuZhiWu";
            this.checkBox_ZhuanYeJiShuZhiWu.Size = new System.Drawing.Size(110, 18);
            this.checkBox_ZhuanYeJiShuZhiWu.TabIndex = 32;
            this.checkBox_ZhuanYeJiShuZhiWu.Tag = "textBox_ZhuanYeJiShuZhiWu";
            this.checkBox_ZhuanYeJiShuZhiWu.Text = "专业技术职务";
            this.checkBox_ZhuanYeJiShuZhiWu.UseVisualStyleBackColor = true;
            // 
            // checkBox_NiRenZhiWu
            // 
            this.checkBox_NiRenZhiWu.AutoSize = true;
            this.checkBox_NiRenZhiWu.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_NiRenZhiWu.Location = new System.Drawing.Point(10, 132);
            this.checkBox_NiRenZhiWu.Name = "checkBox_NiRenZhiWu";
            this.checkBox_NiRenZhiWu.Size = new System.Drawing.Size(82, 18);
            this.checkBox_NiRenZhiWu.TabIndex = 33;
            this.checkBox_NiRenZhiWu.Tag = "textBox_NiRenZhiWu";
            this.checkBox_NiRenZhiWu.Text = "拟任职务";
            this.checkBox_NiRenZhiWu.UseVisualStyleBackColor = true;
            // 
            // checkBox_NiMianZhiWu
            // 
            this.checkBox_NiMianZhiWu.AutoSize = true;
            this.checkBox_NiMianZhiWu.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_NiMianZhiWu.Location = new System.Drawing.Point(10, 201);
            this.checkBox_NiMianZhiWu.Name = "checkBox_NiMianZhiWu";
            this.checkBox_NiMianZhiWu.Size = new System.Drawing.Size(82, 18);
            this.checkBox_NiMianZhiWu.TabIndex = 34;
            this.checkBox_NiMianZhiWu.Tag = "textBox_NiMianZhiWu";
            this.checkBox_NiMianZhiWu.Text = "拟免职务";
            this.checkBox_NiMianZhiWu.UseVisualStyleBackColor = true;
            // 
            // checkBox_NianDuKaoHeJieGuo
            // 
            this.checkBox_NianDuKaoHeJieGuo.AutoSize = true;
            this.checkBox_NianDuKaoHeJieGuo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_NianDuKaoHeJieGuo.Location = new System.Drawing.Point(10, 267);
            this.checkBox_NianDuKaoHeJieGuo.Name = "checkBox_NianDuKaoHeJieGuo";
            this.checkBox_NianDuKaoHeJieGuo.Size = new System.Drawing.Size(110, 18);
            this.checkBox_NianDuKaoHeJieGuo.TabIndex = 35;
            this.checkBox_NianDuKaoHeJieGuo.Tag = "textBox_NianDuKaoHeJieGuo";
            this.checkBox_NianDuKaoHeJieGuo.Text = "年度考核结果";
            this.checkBox_NianDuKaoHeJieGuo.UseVisualStyleBackColor = true;
            // 
            // checkBox_RenMianLiYou
            // 
            this.checkBox_RenMianLiYou.AutoSize = true;
            this.checkBox_RenMianLiYou.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_RenMianLiYou.Location = new System.Drawing.Point(10, 330);
            this.checkBox_RenMianLiYou.Name = "checkBox_RenMianLiYou";
            this.checkBox_RenMianLiYou.Size = new System.Drawing.Size(82, 18);
            this.checkBox_RenMianLiYou.TabIndex = 36;
            this.checkBox_RenMianLiYou.Tag = "textBox_RenMianLiYou";
            this.checkBox_RenMianLiYou.Text = "任免理由";
            this.checkBox_RenMianLiYou.UseVisualStyleBackColor = true;
            // 
            // checkBox_ChengBaoDanWei
            // 
            this.checkBox_ChengBaoDanWei.AutoSize = true;
            this.checkBox_ChengBaoDanWei.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_ChengBaoDanWei.Location = new System.Drawing.Point(10, 394);
            this.checkBox_ChengBaoDanWei.Name = "checkBox_ChengBaoDanWei";
            this.checkBox_ChengBaoDanWei.Size = new System.Drawing.Size(82, 18);
            this.checkBox_ChengBaoDanWei.TabIndex = 37;
            this.checkBox_ChengBaoDanWei.Tag = "textBox_ChengBaoDanWei";
            this.checkBox_ChengBaoDanWei.Text = "呈报单位";
            this.checkBox_ChengBaoDanWei.UseVisualStyleBackColor = true;
            // 
            // checkBox_JiSuanNianLingShiJian
            // 
            this.checkBox_JiSuanNianLingShiJian.AutoSize = true;
            this.checkBox_JiSuanNianLingShiJian.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_JiSuanNianLingShiJian.Location = new System.Drawing.Point(10, 455);
            this.checkBox_JiSuanNianLingShiJian.Name = "checkBox_JiSuanNianLingShiJian";
            this.checkBox_JiSuanNianLingShiJian.Size = new System.Drawing.Size(110, 18);
            this.checkBox_JiSuanNianLingShiJian.TabIndex = 38;
            this.checkBox_JiSuanNianLingShiJian.Tag = "textBox_JiSuanNianLingShiJian";
            this.checkBox_JiSuanNianLingShiJian.Text = "计算年龄时间";
            this.checkBox_JiSuanNianLingShiJian.UseVisualStyleBackColor = true;
            // 
            // checkBox_TianBiaoShiJian
            // 
            this.checkBox_TianBiaoShiJian.AutoSize = true;
            this.checkBox_TianBiaoShiJian.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_TianBiaoShiJian.Location = new System.Drawing.Point(237, 455);
            this.checkBox_TianBiaoShiJian.Name = "checkBox_TianBiaoShiJian";
            this.checkBox_TianBiaoShiJian.Size = new System.Drawing.Size(82, 18);
            this.checkBox_TianBiaoShiJian.TabIndex = 39;
            this.checkBox_TianBiaoShiJian.Tag = "textBox_TianBiaoShiJian";
            this.checkBox_TianBiaoShiJian.Text = "填表时间";
            this.checkBox_TianBiaoShiJian.UseVisualStyleBackColor = true;
            // 
            // checkBox_TianBiaoRen
            // 
            this.checkBox_TianBiaoRen.AutoSize = true;
            this.checkBox_TianBiaoRen.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_TianBiaoRen.Location = new System.Drawing.Point(438, 455);
            this.checkBox_TianBiaoRen.Name = "checkBox_TianBiaoRen";
            this.checkBox_TianBiaoRen.Size = new System.Drawing.Size(68, 18);
            this.checkBox_TianBiaoRen.TabIndex = 40;
            this.checkBox_TianBiaoRen.Tag = "textBox_TianBiaoRen";
            this.checkBox_TianBiaoRen.Text = "填表人";
            this.checkBox_TianBiaoRen.UseVisualStyleBackColor = true;
            // 
            // panel_Items
            // 
            this.panel_Items.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.panel_Items.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Items.Controls.Add(this.button_SaveAll);
            this.panel_Items.Controls.Add(this.radioButton_ZhuiJia);
            this.panel_Items.Controls.Add(this.radioButton_FuGai);
            this.panel_Items.Controls.Add(this.button_Log);
            this.panel_Items.Controls.Add(this.checkBox_TianBiaoRen);
            this.panel_Items.Controls.Add(this.checkBox_TianBiaoShiJian);
            this.panel_Items.Controls.Add(this.checkBox_JiSuanNianLingShiJian);
            this.panel_Items.Controls.Add(this.checkBox_ChengBaoDanWei);
            this.panel_Items.Controls.Add(this.checkBox_RenMianLiYou);
            this.panel_Items.Controls.Add(this.checkBox_NianDuKaoHeJieGuo);
            this.panel_Items.Controls.Add(this.checkBox_NiMianZhiWu);
            this.panel_Items.Controls.Add(this.checkBox_NiRenZhiWu);
            this.panel_Items.Controls.Add(this.checkBox_ZhuanYeJiShuZhiWu);
            this.panel_Items.Controls.Add(this.checkBox_JianKangZhuangKuang);
            this.panel_Items.Controls.Add(this.checkBox_MinZu);
            this.panel_Items.Controls.Add(this.checkBox_XingBie);
            this.panel_Items.Controls.Add(this.label1);
            this.panel_Items.Controls.Add(this.textBox_ZhuanYeJiShuZhiWu);
            this.panel_Items.Controls.Add(this.button_Cancel);
            this.panel_Items.Controls.Add(this.button_Save);
            this.panel_Items.Controls.Add(this.textBox_XingBie);
            this.panel_Items.Controls.Add(this.button_Clear);
            this.panel_Items.Controls.Add(this.textBox_NiRenZhiWu);
            this.panel_Items.Controls.Add(this.textBox_ChengBaoDanWei);
            this.panel_Items.Controls.Add(this.textBox_TianBiaoRen);
            this.panel_Items.Controls.Add(this.textBox_JiSuanNianLingShiJian);
            this.panel_Items.Controls.Add(this.textBox_RenMianLiYou);
            this.panel_Items.Controls.Add(this.textBox_JianKangZhuangKuang);
            this.panel_Items.Controls.Add(this.textBox_NianDuKaoHeJieGuo);
            this.panel_Items.Controls.Add(this.textBox_TianBiaoShiJian);
            this.panel_Items.Controls.Add(this.textBox_MinZu);
            this.panel_Items.Controls.Add(this.textBox_NiMianZhiWu);
            this.panel_Items.Location = new System.Drawing.Point(175, 5);
            this.panel_Items.Name = "panel_Items";
            this.panel_Items.Size = new System.Drawing.Size(614, 576);
            this.panel_Items.TabIndex = 27;
            // 
            // radioButton_ZhuiJia
            // 
            this.radioButton_ZhuiJia.AutoSize = true;
            this.radioButton_ZhuiJia.Font = new System.Drawing.Font("宋体", 10.5F);
            this.radioButton_ZhuiJia.Location = new System.Drawing.Point(512, 269);
            this.radioButton_ZhuiJia.Name = "radioButton_ZhuiJia";
            this.radioButton_ZhuiJia.Size = new System.Drawing.Size(81, 18);
            this.radioButton_ZhuiJia.TabIndex = 43;
            this.radioButton_ZhuiJia.Text = "追加修改";
            this.radioButton_ZhuiJia.UseVisualStyleBackColor = true;
            // 
            // radioButton_FuGai
            // 
            this.radioButton_FuGai.AutoSize = true;
            this.radioButton_FuGai.Checked = true;
            this.radioButton_FuGai.Font = new System.Drawing.Font("宋体", 10.5F);
            this.radioButton_FuGai.Location = new System.Drawing.Point(425, 269);
            this.radioButton_FuGai.Name = "radioButton_FuGai";
            this.radioButton_FuGai.Size = new System.Drawing.Size(81, 18);
            this.radioButton_FuGai.TabIndex = 42;
            this.radioButton_FuGai.TabStop = true;
            this.radioButton_FuGai.Text = "覆盖修改";
            this.radioButton_FuGai.UseVisualStyleBackColor = true;
            // 
            // button_Log
            // 
            this.button_Log.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Log.ForeColor = System.Drawing.Color.White;
            this.button_Log.Image = global::CYRIVEX.Properties.Resources.正面;
            this.button_Log.Location = new System.Drawing.Point(450, 537);
            this.button_Log.Name = "button_Log";
            this.button_Log.Size = new System.Drawing.Size(75, 31);
            this.button_Log.TabIndex = 41;
            this.button_Log.Text = "操作日志";
            this.button_Log.UseVisualStyleBackColor = true;
            this.button_Log.Click += new System.EventHandler(this.button_Log_Click);
            // 
            // button_SaveAll
            // 
            this.button_SaveAll.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_SaveAll.ForeColor = System.Drawing.Color.White;
            this.button_SaveAll.Image = global::CYRIVEX.Properties.Resources.正面;
            this.button_SaveAll.Location = new System.Drawing.Point(213, 538);
            this.button_SaveAll.Name = "button_SaveAll";
            this.button_SaveAll.Size = new System.Drawing.Size(75, 31);
            this.button_SaveAll.TabIndex = 44;
            this.button_SaveAll.Text = "全部保存";
            this.button_SaveAll.UseVisualStyleBackColor = true;
            this.button_SaveAll.Click += new System.EventHandler(this.button_SaveAll_Click);
            // 
            // Form_BatchUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(68)))), ((int)(((byte)(141)))));
            this.ClientSize = new System.Drawing.Size(794, 587);
            this.Controls.Add(this.treeView_Persons);
            this.Controls.Add(this.panel_Items);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_BatchUpdate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "批量修改";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_BatchUpdate_Closing);
            this.Load += new System.EventHandler(this.Form_BatchUpdate_Load);
            this.Move += new System.EventHandler(this.Form_BatchUpdate_Move);
            this.panel_Items.ResumeLayout(false);
            this.panel_Items.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Text box names are looked up by string through the checkbox Tags, so renaming a box also
        /// requires updating its checkbox's Tag.
        /// </summary>
        private System.Windows.Forms.TreeView treeView_Persons;
        private System.Windows.Forms.TextBox textBox_NiMianZhiWu;
        private System.Windows.Forms.TextBox textBox_MinZu;
        private System.Windows.Forms.TextBox textBox_TianBiaoShiJian;
        private System.Windows.Forms.TextBox textBox_NianDuKaoHeJieGuo;
        private System.Windows.Forms.TextBox textBox_JianKangZhuangKuang;
        private System.Windows.Forms.TextBox textBox_RenMianLiYou;
        private System.Windows.Forms.TextBox textBox_JiSuanNianLingShiJian;
        private System.Windows.Forms.TextBox textBox_TianBiaoRen;
        private System.Windows.Forms.TextBox textBox_ChengBaoDanWei;
        private System.Windows.Forms.TextBox textBox_NiRenZhiWu;
        private System.Windows.Forms.Button button_Clear;
        private System.Windows.Forms.TextBox textBox_XingBie;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.TextBox textBox_ZhuanYeJiShuZhiWu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox_XingBie;
        private System.Windows.Forms.CheckBox checkBox_MinZu;
        private System.Windows.Forms.CheckBox checkBox_JianKangZhuangKuang;
        private System.Windows.Forms.CheckBox checkBox_ZhuanYeJiShuZhiWu;
        private System.Windows.Forms.CheckBox checkBox_NiRenZhiWu;
        private System.Windows.Forms.CheckBox checkBox_NiMianZhiWu;
        private System.Windows.Forms.CheckBox checkBox_NianDuKaoHeJieGuo;
        private System.Windows.Forms.CheckBox checkBox_RenMianLiYou;
        private System.Windows.Forms.CheckBox checkBox_ChengBaoDanWei;
        private System.Windows.Forms.CheckBox checkBox_JiSuanNianLingShiJian;
        private System.Windows.Forms.CheckBox checkBox_TianBiaoShiJian;
        private System.Windows.Forms.CheckBox checkBox_TianBiaoRen;
        private System.Windows.Forms.Panel panel_Items;
        private System.Windows.Forms.Button button_Log;
        private System.Windows.Forms.RadioButton radioButton_ZhuiJia;
        private System.Windows.Forms.RadioButton radioButton_FuGai;
        private System.Windows.Forms.Button button_SaveAll;
    }
}
