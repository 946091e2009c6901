/*
 * Shows a dialog listing recently browsed files, read from an XML record file and filtered by how
 * recently they were viewed. The constructor makes sure the record file exists. On load, the list
 * columns and age choices are set up, and LoadData reads the file into m_DataSet_FileRecord with
 * an added DateTime column. Choosing an age range then runs ShowRecord and RefreshList to fill the
 * list. Checked rows can be opened in the main form, with missing files reported, or deleted
 * through FileManager, after which the data set is reloaded; ShowRecord depends on LoadData having
 * filled the data set first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;

using CYRIVEX;

namespace CYRIVEX
{
    public class Form_History : Form
    {
        /// <summary>
        /// 文件记录的路径
        /// </summary>
        private static string m_strFilePath = "";
        /// <summary>
        /// 文件记录的数据集
        /// </summary>
        private DataSet m_DataSet_FileRecord;
        /// <summary>
        /// 浏览记录窗体
        /// </summary>
        public Form_History()
        {
            InitializeComponent();
            try
            {
                // The field is static, so every instance shares it, and each constructor call sets
                // it again from the path FileManager resolves.
                m_strFilePath = FileManager.GetAbsolutePath("config\\RecentFiles.xml");
                XmlDocument xdoc = new XmlDocument();
                // A skeleton is written only when the file is missing: an XML declaration and an
                // empty Records root, so that later reads find a well-formed document.
                if (!File.Exists(m_strFilePath))
                {
                    XmlNode xNodeStart = xdoc.CreateXmlDeclaration("1.0", "utf-8", "");
                    xdoc.AppendChild(xNodeStart);
                    XmlNode xNode = xdoc.CreateElement("Records");    //添加根节点
                    xdoc.AppendChild(xNode);
                    try
                    {
                        xdoc.Save(m_strFilePath);
                    }
                    catch (Exception)
                    {
                        // Rethrowing sends a save failure to the outer catch, which logs the
                        // message, so the form is still created.
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors while preparing the record file are logged and not rethrown, so
                // constructing the form does not fail.
                ConfigInfo.log.Error(ex.Message);
            }
        }
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_History_Load(object sender, EventArgs e)
        {
            //设置列表
            listView_History.FullRowSelect = true;
            // The first, narrow, untitled column carries the check box. Name, path and time follow
            // as sub-items 1, 2 and 3, and the open and delete handlers read the path from
            // SubItems[2] and the time from SubItems[3].
            listView_History.Columns.Add("", 22, HorizontalAlignment.Center);
            listView_History.Columns.Add("文件名", 130, HorizontalAlignment.Center);
            listView_History.Columns.Add("文件路径", 460, HorizontalAlignment.Center);
            listView_History.Columns.Add("浏览时间", 140, HorizontalAlignment.Center);
            //设置下拉列表
            comboBox_State.Items.Add("最近一周");
            comboBox_State.Items.Add("最近一月");
            comboBox_State.Items.Add("更早");
            //加载数据
            LoadData();
            // LoadData must run before this line. Moving the index from -1 to 0 raises
            // SelectedIndexChanged, which calls ShowRecord(7), and ShowRecord reads
            // m_DataSet_FileRecord.
            comboBox_State.SelectedIndex = 0;          
        }
        /// <summary>
        /// 刷新列表
        /// </summary>
        void RefreshList(DataTable dt)
        {
            // The list is cleared first, so a null or empty table leaves it empty instead of
            // keeping the previous rows.
            listView_History.Items.Clear();
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    // Each row becomes an item with empty text for the check-box column, followed
                    // by its name, path and formatted time.
                    ListViewItem lvi = listView_History.Items.Add("");
                    string ls_Name = dt.Rows[i]["Name"].ToString();
                    lvi.SubItems.Add(ls_Name);
                    string ls_Path = dt.Rows[i]["Path"].ToString();
                    lvi.SubItems.Add(ls_Path);
                    // Reads the Time_DateTime column that LoadData adds, so the table passed in
                    // must come from that data set.
                    DateTime ldt = Convert.ToDateTime(dt.Rows[i]["Time_DateTime"]);
                    string ls_Time = TimeRule.GetFormattedTimeStr(ldt, 1);
                    lvi.SubItems.Add(ls_Time);
                }
            }
        }

        void LoadData()
        {
            try
            {
                // A new DataSet on every call makes a reload replace the earlier rows instead of
                // merging with them.
                m_DataSet_FileRecord = new DataSet();
                m_DataSet_FileRecord.ReadXml(m_strFilePath);
                // A file with no record elements can yield no tables; ShowRecord then leaves the
                // list untouched.
                if (m_DataSet_FileRecord.Tables.Count > 0)
                {
                    // A typed DateTime copy of the text Time column lets ShowRecord filter and
                    // sort by date rather than by string.
                    m_DataSet_FileRecord.Tables[0].Columns.Add("Time_DateTime", typeof(DateTime));
                    foreach (DataRow dr in m_DataSet_FileRecord.Tables[0].Rows)
                    {
                        dr["Time_DateTime"] = Convert.ToDateTime(dr["Time"]);
                    }
                }
            }
            catch (Exception ex)
            {
                // A parse or read error is logged and the user is alerted, and the data set may be
                // left partly filled.
                ConfigInfo.log.Error(ex.Message);
                UserInterface.Alert("读取文件记录出错.");
            }            
        }

        private void button_Open_Click(object sender, EventArgs e)
        {
            try
            {
                // The first pass only counts checked items, so the handler can stop with a prompt
                // when none are checked.
                int iitemchecked = 0;
                ListViewItem lvi;
                foreach (Object o in listView_History.Items)
                {
                    lvi = (ListViewItem)o;
                    if(lvi.Checked)
                    {
                        iitemchecked += 1;
                    }
                }
                if (0 == iitemchecked)
                {
                    UserInterface.Alert("请选择要打开的记录.");
                    return;
                }            

                List<string> lstPath = new List<string>();
                List<string> lstpathNotExist = new List<string>();
                //对选中的每一项打开
                foreach (Object o in listView_History.Items)
                {
                    lvi = (ListViewItem)o; 
                    if (lvi.Checked)
                    {
                        iitemchecked += 1;
                        string ls_path = lvi.SubItems[2].Text;
                        // Paths that exist are collected for opening, and missing ones are
                        // gathered for a single message.
                        if (File.Exists(ls_path))
                        {
                            lstPath.Add(ls_path);
                        }
                        else
                        {
                            lstpathNotExist.Add(ls_path);
                        }                        
                    }
                }

                //打开
                Form_Main fm = RMB.newForm_Main;
                // Receives only the existing paths, which may be an empty list when every checked
                // file is missing.
                fm.AddPersons(lstPath);
                if (lstpathNotExist.Count > 0)
                {
                    // Each missing path is wrapped in 【】 and separated by a line break. For
                    // missing paths a and b, the message is "文件\r\n【a】\r\n【b】\r\n不存在！".
                    string ls_Missing = "";
                    foreach (string ls_MissingPath in lstpathNotExist)
                    {
                        if ("" == ls_Missing)
                        {
                        }
                        else
                        {
                            ls_Missing = ls_Missing + "\r\n";
                        }
                        ls_Missing = ls_Missing + "【" + ls_MissingPath + "】";
                    }
                    
                    string ls_Msg = "文件\r\n" + ls_Missing + "\r\n不存在！";
                    UserInterface.Alert(ls_Msg);
                }
            }
            catch (Exception)
            {                
            }
        }

        private void listView_History_Click(object sender, EventArgs e)
        {
            try
            {
                // A click toggles the check box of the first selected item. With nothing selected,
                // the indexer throws and the exception is ignored.
                listView_History.SelectedItems[0].Checked = !listView_History.SelectedItems[0].Checked;
            }
            catch (Exception)
            {
            }
        }

        private void listView_History_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Form_Main fm = RMB.newForm_Main;
                // A double-click opens the selected row directly, whether or not it is checked.
                string ls_path = listView_History.SelectedItems[0].SubItems[2].Text;
                if (File.Exists(ls_path))
                {
                    List<string> lst = new List<string>();
                    lst.Add(ls_path);
                    fm.AddPersons(lst);                    
                }
                else
                {
                    string ls_Msg = "文件【" + ls_path + "】不存在.";
                    UserInterface.Alert(ls_Msg);
                }
            }
            catch (Exception)
            {
            }
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                int iitemchecked = 0;
                ListViewItem lvi;
                foreach (Object o in listView_History.Items)
                {
                    lvi = (ListViewItem)o;
                    if (lvi.Checked)
                    {
                        iitemchecked += 1;
                    }
                }
                // The confirmation is asked only after at least one item is checked.
                if (0 == iitemchecked)
                {
                    UserInterface.Alert("请选择要删除的记录.");
                    return;
                }

                string ls = "确认要删除吗？";
                DialogResult di = UserInterface.Confirm(ls, MessageBoxButtons.YesNo);
                if (DialogResult.Yes == di)
                {
                    List<FileRecord> l_fr = new List<FileRecord> ();
                    //枚举副本：Mono 的 ListView 枚举的是原列表（.NET 为副本），边枚举边删除会漏掉
                    foreach (Object o in new System.Collections.ArrayList(listView_History.Items))
                    {
                        // The loop walks over the ArrayList snapshot, so removing items from the
                        // ListView does not disturb it.
                        lvi = (ListViewItem)o;
                        if (lvi.Checked)
                        {
                            // Records are rebuilt from the displayed cell text, so Time is the
                            // formatted string shown in the list.
                            FileRecord obj_fr = new FileRecord();
                            obj_fr.Name = lvi.SubItems[1].Text;
                            obj_fr.Path = lvi.SubItems[2].Text;
                            obj_fr.Time = lvi.SubItems[3].Text;
                            l_fr.Add(obj_fr);
                            //从ListView视图中删除
                            listView_History.Items.Remove(lvi);
                        }
                    }
                    // SaveXml receives the removed records. A negative result is treated as
                    // failure and raised as an IOException for the catch block. On success, the
                    // data set is reloaded while the list keeps its already-removed rows.
                    if (FileManager.SaveXml(l_fr, 1) < 0)
                    {
                        throw new IOException("保存浏览记录出错");
                    }
                    //重新加载
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                // On failure, the data set is reloaded from the file and the current filter is
                // reapplied, so the list matches the file again instead of showing half-removed
                // rows.
                ConfigInfo.log.Error(ex.Message);
                UserInterface.Alert("删除记录出错.");
                //按文件中的记录重新显示
                LoadData();
                comboBox_State_SelectedIndexChanged(comboBox_State, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Zero days means no filter. Any other value keeps records newer than now minus that many
        /// days; with 7, only records from the past seven days pass.
        /// </summary>
        private void ShowRecord(int i_DaysFromNow)
        {
            DateTime dt_Now = DateTime.Now;

            string ls_where;

            if (0 == i_DaysFromNow)
            {
                ls_where = "";
            }
            else
            {
                string ls_WhereFormat = "Time_DateTime > '{0}'";
                DateTime dt_Time = dt_Now.AddDays(i_DaysFromNow * -1);
            
                // The cutoff is formatted into the quoted literal that the filter compares against
                // Time_DateTime.
                string ls_Time = TimeRule.GetFormattedTimeStr(dt_Time, 2);
                ls_where = string.Format(ls_WhereFormat, ls_Time); 
            }
            
            // Newest records come first, and ties are ordered by path and then by name.
            string ls_order = "Time_DateTime desc, Path asc, Name asc";
            // Without a table, the list is not refreshed and keeps its current items.
            if (m_DataSet_FileRecord.Tables.Count > 0)
            {
                DataTable dt = DataSetController.Select(m_DataSet_FileRecord.Tables[0], ls_where, ls_order);
                RefreshList(dt);
            }
        }

        private void comboBox_State_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast holds for the delete handler's direct call because it passes comboBox_State
            // as sender.
            ComboBox cb = (ComboBox)sender;
            // Index 0 shows 7 days, index 1 shows 30 days, and index 2 passes 0, which applies no
            // date filter. Any other index leaves the list unchanged.
            switch (cb.SelectedIndex)
            {
                case 0:
                    ShowRecord(7);
                    break;
                case 1:
                    ShowRecord(30);
                    break;
                case 2:
                    ShowRecord(0);
                    break;
                default: break;
            }
        }

        private void checkBox_All_CheckedChanged(object sender, EventArgs e)
        {
            // Only the items currently listed, that is, those passing the filter, take the state
            // of the select-all box.
            foreach (object o in listView_History.Items)
            {
                ListViewItem lvi = (ListViewItem)o;
                lvi.Checked = checkBox_All.Checked;
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on an explicit dispose, and the base
            // class always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_History));
            this.listView_History = new ListView();
            this.button_Open = new Button();
            this.button_Delete = new Button();
            this.comboBox_State = new ComboBox();
            this.pictureBox1 = new PictureBox();
            this.checkBox_All = new CheckBox();
            this.button_Cancel = new Button();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // listView_History
            // 
            this.listView_History.BackColor = Color.FromArgb(244, 249, 252);
            this.listView_History.CheckBoxes = true;
            this.listView_History.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.listView_History.GridLines = true;
            this.listView_History.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.listView_History.HideSelection = false;
            this.listView_History.Location = new Point(3, 27);
            this.listView_History.Name = "listView_History";
            this.listView_History.Size = new Size(755, 510);
            this.listView_History.TabIndex = 0;
            this.listView_History.UseCompatibleStateImageBehavior = false;
            this.listView_History.View = View.Details;
            this.listView_History.Click += new EventHandler(this.listView_History_Click);
            this.listView_History.DoubleClick += new EventHandler(this.listView_History_DoubleClick);
            // 
            // button_Open
            // 
            this.button_Open.BackgroundImage = global::CYRIVEX.Properties.Resources.正面;
            this.button_Open.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.button_Open.ForeColor = Color.White;
            this.button_Open.Location = new Point(484, 545);
            this.button_Open.Name = "button_Open";
            this.button_Open.Size = new Size(75, 30);
            this.button_Open.TabIndex = 1;
            this.button_Open.Text = "打开";
            this.button_Open.UseVisualStyleBackColor = true;
            this.button_Open.Click += new EventHandler(this.button_Open_Click);
            // 
            // button_Delete
            // 
            this.button_Delete.BackgroundImage = global::CYRIVEX.Properties.Resources.正面;
            this.button_Delete.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.button_Delete.ForeColor = Color.White;
            this.button_Delete.Location = new Point(573, 544);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new Size(80, 30);
            this.button_Delete.TabIndex = 2;
            this.button_Delete.Text = "清除记录";
            this.button_Delete.UseVisualStyleBackColor = true;
            this.button_Delete.Click += new EventHandler(this.button_Delete_Click);
            // 
            // comboBox_State
            // 
            this.comboBox_State.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_State.FormattingEnabled = true;
            this.comboBox_State.Location = new Point(647, 4);
            this.comboBox_State.Name = "comboBox_State";
            this.comboBox_State.Size = new Size(111, 22);
            this.comboBox_State.TabIndex = 7;
            this.comboBox_State.SelectedIndexChanged += new EventHandler(this.comboBox_State_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.FromArgb(195, 202, 220);
            this.pictureBox1.Location = new Point(3, 538);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(755, 46);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // checkBox_All
            // 
            this.checkBox_All.AutoSize = true;
            this.checkBox_All.BackColor = Color.White;
            this.checkBox_All.Location = new Point(8, 31);
            this.checkBox_All.Name = "checkBox_All";
            this.checkBox_All.Size = new Size(15, 14);
            this.checkBox_All.TabIndex = 9;
            this.checkBox_All.UseVisualStyleBackColor = false;
            this.checkBox_All.CheckedChanged += new EventHandler(this.checkBox_All_CheckedChanged);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.button_Cancel.ForeColor = Color.White;
            this.button_Cancel.Image = global::CYRIVEX.Properties.Resources.正面;
            this.button_Cancel.Location = new Point(665, 544);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new Size(75, 30);
            this.button_Cancel.TabIndex = 28;
            this.button_Cancel.Text = "关闭";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new EventHandler(this.button_Cancel_Click);
            // 
            // Form_History
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(40, 68, 141);
            this.ClientSize = new Size(761, 587);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.checkBox_All);
            this.Controls.Add(this.comboBox_State);
            this.Controls.Add(this.button_Delete);
            this.Controls.Add(this.button_Open);
            this.Controls.Add(this.listView_History);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_History";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "浏览记录";
            this.Load += new EventHandler(this.Form_History_Load);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ListView listView_History;
        private Button button_Open;
        private Button button_Delete;
        private ComboBox comboBox_State;
        private PictureBox pictureBox1;
        private CheckBox checkBox_All;
        private Button button_Cancel;
    }//end of class
}//end of namespace
