/*
 * Reads the batch-update log XML, lists its entries newest first in a tree, and shows the changed
 * items and files of whichever entry is clicked. The constructor stores the log path, and the Load
 * handler must run LoadData before InitTree because the tree is built from the sorted table that
 * LoadData produces. A mouse-up on a tree node passes the node's DateTime to RefreshList, which
 * finds the matching row and splits its Items and Files strings into the two list views. The clear
 * button deletes the log file after a Yes confirmation and closes the form.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace CYRIVEX
{
    public class Form_BatchUpdate_Log : System.Windows.Forms.Form
    {
        private TreeView treeView_Times;
        private ListView listView_Files;
        private Label label_InfoItems;
        private Label label_Files;
        private ListView listView_InfoItems;
        private Label label_Times;
        private Panel panel1;
        /// <summary>
        /// Static, so every instance shares it; the constructor sets it, and if resolving the path
        /// throws, the error is logged and the field keeps whatever value it held before.
        /// </summary>
        private static string m_strFilePath = "";
        private Button button_Clear;
        private DataSet m_DataSet_FileRecord;
        /// <summary>
        /// Stays null until LoadData reads at least one table, so InitTree and RefreshList check
        /// for null before reading it.
        /// </summary>
        private DataTable m_DataTable_FileRecord;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_BatchUpdate_Log));
            this.treeView_Times = new System.Windows.Forms.TreeView();
            this.listView_Files = new System.Windows.Forms.ListView();
            this.label_InfoItems = new System.Windows.Forms.Label();
            this.label_Files = new System.Windows.Forms.Label();
            this.listView_InfoItems = new System.Windows.Forms.ListView();
            this.label_Times = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_Clear = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView_Times
            // 
            this.treeView_Times.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.treeView_Times.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeView_Times.Location = new System.Drawing.Point(8, 58);
            this.treeView_Times.Name = "treeView_Times";
            this.treeView_Times.Size = new System.Drawing.Size(162, 476);
            this.treeView_Times.TabIndex = 29;
            this.treeView_Times.TabStop = false;
            this.treeView_Times.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeView_Times_MouseUp);
            // 
            // listView_Files
            // 
            this.listView_Files.BackColor = System.Drawing.SystemColors.Window;
            this.listView_Files.CheckBoxes = true;
            this.listView_Files.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listView_Files.GridLines = true;
            this.listView_Files.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_Files.HideSelection = false;
            this.listView_Files.Location = new System.Drawing.Point(11, 247);
            this.listView_Files.Name = "listView_Files";
            this.listView_Files.Size = new System.Drawing.Size(571, 239);
            this.listView_Files.TabIndex = 30;
            this.listView_Files.UseCompatibleStateImageBehavior = false;
            this.listView_Files.View = System.Windows.Forms.View.Details;
            // 
            // label_InfoItems
            // 
            this.label_InfoItems.AutoSize = true;
            this.label_InfoItems.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.label_InfoItems.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_InfoItems.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(112)))), ((int)(((byte)(128)))));
            this.label_InfoItems.Location = new System.Drawing.Point(11, 14);
            this.label_InfoItems.Name = "label_InfoItems";
            this.label_InfoItems.Size = new System.Drawing.Size(93, 16);
            this.label_InfoItems.TabIndex = 32;
            this.label_InfoItems.Text = "修改内容：";
            // 
            // label_Files
            // 
            this.label_Files.AutoSize = true;
            this.label_Files.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.label_Files.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Files.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(112)))), ((int)(((byte)(128)))));
            this.label_Files.Location = new System.Drawing.Point(11, 225);
            this.label_Files.Name = "label_Files";
            this.label_Files.Size = new System.Drawing.Size(93, 16);
            this.label_Files.TabIndex = 33;
            this.label_Files.Text = "修改文件：";
            // 
            // listView_InfoItems
            // 
            this.listView_InfoItems.BackColor = System.Drawing.SystemColors.Window;
            this.listView_InfoItems.CheckBoxes = true;
            this.listView_InfoItems.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listView_InfoItems.GridLines = true;
            this.listView_InfoItems.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_InfoItems.HideSelection = false;
            this.listView_InfoItems.Location = new System.Drawing.Point(11, 36);
            this.listView_InfoItems.Name = "listView_InfoItems";
            this.listView_InfoItems.Size = new System.Drawing.Size(571, 176);
            this.listView_InfoItems.TabIndex = 34;
            this.listView_InfoItems.UseCompatibleStateImageBehavior = false;
            this.listView_InfoItems.View = System.Windows.Forms.View.Details;
            // 
            // label_Times
            // 
            this.label_Times.AutoSize = true;
            this.label_Times.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(68)))), ((int)(((byte)(141)))));
            this.label_Times.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Times.ForeColor = System.Drawing.Color.White;
            this.label_Times.Location = new System.Drawing.Point(12, 34);
            this.label_Times.Name = "label_Times";
            this.label_Times.Size = new System.Drawing.Size(120, 16);
            this.label_Times.TabIndex = 35;
            this.label_Times.Text = "批量修改时间：";
            this.label_Times.Click += new System.EventHandler(this.label_Times_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(246)))));
            this.panel1.Controls.Add(this.listView_Files);
            this.panel1.Controls.Add(this.label_InfoItems);
            this.panel1.Controls.Add(this.label_Files);
            this.panel1.Controls.Add(this.listView_InfoItems);
            this.panel1.Location = new System.Drawing.Point(176, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(592, 500);
            this.panel1.TabIndex = 37;
            // 
            // button_Clear
            // 
            this.button_Clear.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Clear.ForeColor = System.Drawing.Color.White;
            this.button_Clear.Image = global::CYRIVEX.Properties.Resources.正面;
            this.button_Clear.Location = new System.Drawing.Point(682, 5);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(82, 28);
            this.button_Clear.TabIndex = 35;
            this.button_Clear.Text = "清空日志";
            this.button_Clear.UseVisualStyleBackColor = true;
            this.button_Clear.Click += new System.EventHandler(this.button_Clear_Click);
            // 
            // Form_BatchUpdate_Log
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(68)))), ((int)(((byte)(141)))));
            this.ClientSize = new System.Drawing.Size(779, 541);
            this.Controls.Add(this.button_Clear);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label_Times);
            this.Controls.Add(this.treeView_Times);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_BatchUpdate_Log";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "批量修改记录";
            this.Load += new System.EventHandler(this.Form_BatchUpdate_Log_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public Form_BatchUpdate_Log()
        {
            InitializeComponent();
            try
            {
                m_strFilePath = FileManager.GetAbsolutePath("config\\Log_BatchUpdate.xml");
            }
            catch (System.Exception ex)
            {
                ConfigInfo.log.Error(ex.Message);
            }
        }

        private void Form_BatchUpdate_Log_Load(object sender, EventArgs e)
        {
            // InitTree reads m_DataTable_FileRecord, so LoadData has to fill it first; InitList
            // only adds columns and does not depend on the data.
            LoadData();
            InitTree();
            InitList();
        }

        private void treeView_Times_MouseUp(object sender, MouseEventArgs e)
        {
            // A click on empty tree space returns null and does nothing.
            TreeNode tNode = treeView_Times.GetNodeAt(new System.Drawing.Point(e.X, e.Y));
            if (tNode != null)
            {
                System.DateTime dateTime = System.DateTime.Now;
                if (tNode.Tag != null)
                {
                    // The Tag is the DateTime stored by InitTree, so the lookup in RefreshList
                    // compares against the exact parsed time rather than the formatted label.
                    dateTime = Convert.ToDateTime(tNode.Tag);
                }
                RefreshList(dateTime);
            }
        }

        private void LoadData()
        {
            try
            {
                m_DataSet_FileRecord = new System.Data.DataSet();
                m_DataSet_FileRecord.ReadXml(m_strFilePath);
                if (m_DataSet_FileRecord.Tables.Count > 0)
                {
                    // The Time values read from XML are strings, so a typed copy is added to make
                    // the descending sort chronological rather than textual.
                    m_DataSet_FileRecord.Tables[0].Columns.Add("Time_DateTime", typeof(System.DateTime));
                    foreach (DataRow row in m_DataSet_FileRecord.Tables[0].Rows)
                    {
                        row["Time_DateTime"] = Convert.ToDateTime(row["Time"]);
                    }
                    // The "1=1" filter keeps every row, so the call is used only for its ordering.
                    m_DataTable_FileRecord = DataSetController.Select(m_DataSet_FileRecord.Tables[0], "1=1", "Time_DateTime Desc");
                }
            }
            catch (System.Exception ex)
            {
                ConfigInfo.log.Error(ex.Message);
                UserInterface.Alert("读取文件记录出错.");
            }
        }

        private void InitTree()
        {
            if (m_DataTable_FileRecord != null)
            {
                for (int i = 0; i <= m_DataTable_FileRecord.Rows.Count - 1; i++)
                {
                    System.DateTime time = System.Convert.ToDateTime(m_DataTable_FileRecord.Rows[i]["Time_DateTime"]);
                    string str_Time = TimeRule.GetFormattedTimeStr(time, 1);
                    TreeNode newNode = new TreeNode(str_Time);
                    // The label comes from TimeRule.GetFormattedTimeStr, while the Tag keeps the
                    // full DateTime that RefreshList matches against.
                    newNode.Tag = time;
                    treeView_Times.Nodes.Add(newNode);
                }
            }
        }

        private void InitList()
        {
            // The first column is 1 pixel wide because each row's own text is empty and the
            // visible data sits in the sub-items.
            listView_Files.Columns.Add("", 1, HorizontalAlignment.Center);
            listView_Files.Columns.Add("文件名", 120, HorizontalAlignment.Center);
            listView_Files.Columns.Add("目录", 475, HorizontalAlignment.Center);

            listView_InfoItems.Columns.Add("", 1, HorizontalAlignment.Center);
            listView_InfoItems.Columns.Add("信息项", 120, HorizontalAlignment.Center);
            listView_InfoItems.Columns.Add("修改内容", 475, HorizontalAlignment.Center);
        }


        private void RefreshList(System.DateTime obj_DateTime)
        {
            string files = "";
            string items = "";
            if (m_DataTable_FileRecord != null)
            {
                for (int i = 0; i <= m_DataTable_FileRecord.Rows.Count - 1; i++)
                {
                    // Converting the Time string again gives the same value InitTree stored in the
                    // Tag, and the loop stops at the first matching row.
                    if (System.Convert.ToDateTime(m_DataTable_FileRecord.Rows[i]["Time"]) == obj_DateTime)
                    {
                        items = m_DataTable_FileRecord.Rows[i]["Items"].ToString();
                        files = m_DataTable_FileRecord.Rows[i]["Files"].ToString();
                        break;
                    }
                }
            }
            listView_InfoItems.Items.Clear();
            // Items holds name=value pairs joined by '#', so "A=1#B=2" becomes two rows: A with 1
            // and B with 2.
            string[] itemList = items.Split('#');
            for (int i = 0; i <= itemList.Length - 1; i++)
            {
                string itemName = itemList[i].Split('=')[0];
                string itemValue = itemList[i].Split('=')[1];
                ListViewItem item = listView_InfoItems.Items.Add("");
                item.SubItems.Add(itemName);
                item.SubItems.Add(itemValue);
            }

            listView_Files.Items.Clear();
            // File paths are joined by '*'; each row shows the file name taken from the path and
            // then the full path.
            string[] fileList = files.Split('*');
            for (int i = 0; i <= fileList.Length - 1; i++)
            {
                string file = fileList[i];
                string fileName = FileManager.GetFileNameByFilePath(file);
                ListViewItem item = listView_Files.Items.Add("");
                item.SubItems.Add(fileName);
                item.SubItems.Add(file);
            }
        }

        private void label_Times_Click(object sender, EventArgs e)
        {

        }

        private void button_Clear_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DialogResult result = UserInterface.Confirm("确认删除全部批量修改的日志吗？", System.Windows.Forms.MessageBoxButtons.YesNo);
            // Only an explicit No cancels; any other result goes on to delete the log.
            if (System.Windows.Forms.DialogResult.No == result)
            {
                return;
            }
            if (File.Exists(FileManager.GetAbsolutePath("config\\Log_BatchUpdate.xml")))
            {
                // Only the file on disk is removed, so the form closes afterwards instead of
                // showing data that is no longer on disk.
                File.Delete(FileManager.GetAbsolutePath("config\\Log_BatchUpdate.xml"));
            }
            UserInterface.Confirm("日志删除完成！", System.Windows.Forms.MessageBoxButtons.OK);
            this.Close();
        }
    }
}
