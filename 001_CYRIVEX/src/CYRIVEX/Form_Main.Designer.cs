namespace CYRIVEX
{
    partial class Form_Main
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            this.panel_FunctionView = new System.Windows.Forms.Panel();
            this.button_Help = new System.Windows.Forms.Button();
            this.button_HistoryFiles = new System.Windows.Forms.Button();
            this.button_Exit = new System.Windows.Forms.Button();
            this.button_BatchUpdate = new System.Windows.Forms.Button();
            this.button_PrintThisPerson = new System.Windows.Forms.Button();
            this.button_PrintThisPage = new System.Windows.Forms.Button();
            this.button_SaveAs = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_PrintAll = new System.Windows.Forms.Button();
            this.button_PrintPreview = new System.Windows.Forms.Button();
            this.button_NewFile = new System.Windows.Forms.Button();
            this.button_OpenFile = new System.Windows.Forms.Button();
            this.openFileDialog_Main = new System.Windows.Forms.OpenFileDialog();
            this.panel_PageController = new System.Windows.Forms.Panel();
            this.button_DoublePage = new System.Windows.Forms.Button();
            this.button_SinglePage = new System.Windows.Forms.Button();
            this.button_EndPage = new System.Windows.Forms.Button();
            this.button_NextPage = new System.Windows.Forms.Button();
            this.button_FirstPage = new System.Windows.Forms.Button();
            this.button_LastPage = new System.Windows.Forms.Button();
            this.button_EndPerson = new System.Windows.Forms.Button();
            this.button_NextPerson = new System.Windows.Forms.Button();
            this.button_LastPerson = new System.Windows.Forms.Button();
            this.button_FirstPerson = new System.Windows.Forms.Button();
            this.saveFileDialog_Main = new System.Windows.Forms.SaveFileDialog();
            this.comboBox_Personlist = new System.Windows.Forms.ComboBox();
            this.label_PersonList = new System.Windows.Forms.Label();
            this.toolTip_Btn = new System.Windows.Forms.ToolTip(this.components);
            this.panel_FunctionArea = new System.Windows.Forms.Panel();
            this.richTextBox_InfoItemRuleDesc = new System.Windows.Forms.RichTextBox();
            this.tabControl_PersonInfo = new MyTabControl();
            this.panel_FunctionView.SuspendLayout();
            this.panel_PageController.SuspendLayout();
            this.panel_FunctionArea.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_FunctionView
            // 
            this.panel_FunctionView.BackColor = System.Drawing.Color.FromArgb(244, 249, 252);
            this.panel_FunctionView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_FunctionView.Controls.Add(this.button_Help);
            this.panel_FunctionView.Controls.Add(this.button_HistoryFiles);
            this.panel_FunctionView.Controls.Add(this.button_Exit);
            this.panel_FunctionView.Controls.Add(this.button_BatchUpdate);
            this.panel_FunctionView.Controls.Add(this.button_PrintThisPerson);
            this.panel_FunctionView.Controls.Add(this.button_PrintThisPage);
            this.panel_FunctionView.Controls.Add(this.button_SaveAs);
            this.panel_FunctionView.Controls.Add(this.button_Save);
            this.panel_FunctionView.Controls.Add(this.button_PrintAll);
            this.panel_FunctionView.Controls.Add(this.button_PrintPreview);
            this.panel_FunctionView.Controls.Add(this.button_NewFile);
            this.panel_FunctionView.Controls.Add(this.button_OpenFile);
            this.panel_FunctionView.Location = new System.Drawing.Point(1, 207);
            this.panel_FunctionView.Name = "panel_FunctionView";
            this.panel_FunctionView.Size = new System.Drawing.Size(180, 397);
            this.panel_FunctionView.TabIndex = 2;
            this.panel_FunctionView.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_FunctionView_Paint);
            // 
            // button_Help
            // 
            this.button_Help.BackColor = System.Drawing.Color.Blue;
            this.button_Help.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(244, 249, 252);
            this.button_Help.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Help.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Help.ForeColor = System.Drawing.Color.FromArgb(0, 58, 166);
            this.button_Help.Image = global::CYRIVEX.Properties.Resources.帮助;
            this.button_Help.Location = new System.Drawing.Point(9, 326);
            this.button_Help.Name = "button_Help";
            this.button_Help.Size = new System.Drawing.Size(74, 60);
            this.button_Help.TabIndex = 11;
            this.button_Help.Text = "帮助";
            this.button_Help.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_Help.UseVisualStyleBackColor = false;
            this.button_Help.Click += new System.EventHandler(this.button_Help_Click);
            this.button_Help.MouseEnter += new System.EventHandler(this.button_Help_MouseEnter);
            this.button_Help.MouseLeave += new System.EventHandler(this.button_Help_MouseLeave);
            // 
            // button_HistoryFiles
            // 
            this.button_HistoryFiles.BackColor = System.Drawing.Color.Blue;
            this.button_HistoryFiles.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(244, 249, 252);
            this.button_HistoryFiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_HistoryFiles.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_HistoryFiles.ForeColor = System.Drawing.Color.FromArgb(0, 58, 166);
            this.button_HistoryFiles.Image = global::CYRIVEX.Properties.Resources.浏览记录;
            this.button_HistoryFiles.Location = new System.Drawing.Point(9, 262);
            this.button_HistoryFiles.Name = "button_HistoryFiles";
            this.button_HistoryFiles.Size = new System.Drawing.Size(74, 60);
            this.button_HistoryFiles.TabIndex = 10;
            this.button_HistoryFiles.Text = "浏览记录";
            this.button_HistoryFiles.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_HistoryFiles.UseVisualStyleBackColor = false;
            this.button_HistoryFiles.Click += new System.EventHandler(this.button_HistoryFiles_Click);
            this.button_HistoryFiles.MouseEnter += new System.EventHandler(this.button_HistoryFiles_MouseEnter);
            this.button_HistoryFiles.MouseLeave += new System.EventHandler(this.button_HistoryFiles_MouseLeave);
            // 
            // button_Exit
            // 
            this.button_Exit.BackColor = System.Drawing.Color.Blue;
            this.button_Exit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(244, 249, 252);
            this.button_Exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Exit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Exit.ForeColor = System.Drawing.Color.FromArgb(0, 58, 166);
            this.button_Exit.Image = global::CYRIVEX.Properties.Resources.退出;
            this.button_Exit.Location = new System.Drawing.Point(96, 326);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new System.Drawing.Size(74, 60);
            this.button_Exit.TabIndex = 9;
            this.button_Exit.Text = "退出";
            this.button_Exit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_Exit.UseVisualStyleBackColor = false;
            this.button_Exit.Click += new System.EventHandler(this.button_Exit_Click);
            this.button_Exit.MouseEnter += new System.EventHandler(this.button_Exit_MouseEnter);
            this.button_Exit.MouseLeave += new System.EventHandler(this.button_Exit_MouseLeave);
            // 
            // button_BatchUpdate
            // 
            this.button_BatchUpdate.BackColor = System.Drawing.Color.Blue;
            this.button_BatchUpdate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(244, 249, 252);
            this.button_BatchUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_BatchUpdate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_BatchUpdate.ForeColor = System.Drawing.Color.FromArgb(0, 58, 166);
            this.button_BatchUpdate.Image = global::CYRIVEX.Properties.Resources.批量修改;
            this.button_BatchUpdate.Location = new System.Drawing.Point(96, 262);
            this.button_BatchUpdate.Name = "button_BatchUpdate";
            this.button_BatchUpdate.Size = new System.Drawing.Size(74, 60);
            this.button_BatchUpdate.TabIndex = 8;
            this.button_BatchUpdate.Text = "批量修改";
            this.button_BatchUpdate.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_BatchUpdate.UseVisualStyleBackColor = false;
            this.button_BatchUpdate.Click += new System.EventHandler(this.button_BatchUpdate_Click);
            this.button_BatchUpdate.MouseEnter += new System.EventHandler(this.button_BatchUpdate_MouseEnter);
            this.button_BatchUpdate.MouseLeave += new System.EventHandler(this.button_BatchUpdate_MouseLeave);
            // 
            // button_PrintThisPerson
            // 
            this.button_PrintThisPerson.BackColor = System.Drawing.Color.Blue;
            this.button_PrintThisPerson.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(244, 249, 252);
            this.button_PrintThisPerson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_PrintThisPerson.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_PrintThisPerson.ForeColor = System.Drawing.Color.FromArgb(0, 58, 166);
            this.button_PrintThisPerson.Image = global::CYRIVEX.Properties.Resources.打印当前表;
            this.button_PrintThisPerson.Location = new System.Drawing.Point(89, 198);
            this.button_PrintThisPerson.Name = "button_PrintThisPerson";
            this.button_PrintThisPerson.Size = new System.Drawing.Size(88, 60);
            this.button_PrintThisPerson.TabIndex = 7;
            this.button_PrintThisPerson.Text = "打印当前表";
            this.button_PrintThisPerson.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_PrintThisPerson.UseVisualStyleBackColor = false;
            this.button_PrintThisPerson.Click += new System.EventHandler(this.button_PrintThisPerson_Click);
            this.button_PrintThisPerson.MouseEnter += new System.EventHandler(this.button_PrintThisPerson_MouseEnter);
            this.button_PrintThisPerson.MouseLeave += new System.EventHandler(this.button_PrintThisPerson_MouseLeave);
            // 
            // button_PrintThisPage
            // 
            this.button_PrintThisPage.BackColor = System.Drawing.Color.Blue;
            this.button_PrintThisPage.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(244, 249, 252);
            this.button_PrintThisPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_PrintThisPage.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_PrintThisPage.ForeColor = System.Drawing.Color.FromArgb(0, 58, 166);
            this.button_PrintThisPage.Image = global::CYRIVEX.Properties.Resources.打印当前页;
            this.button_PrintThisPage.Location = new System.Drawing.Point(2, 198);
            this.button_PrintThisPage.Name = "button_PrintThisPage";
            this.button_PrintThisPage.Size = new System.Drawing.Size(88, 60);
            this.button_PrintThisPage.TabIndex = 6;
            this.button_PrintThisPage.Text = "打印当前页";
            this.button_PrintThisPage.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_PrintThisPage.UseVisualStyleBackColor = false;
            this.button_PrintThisPage.Click += new System.EventHandler(this.button_PrintThisPage_Click);
            this.button_PrintThisPage.MouseEnter += new System.EventHandler(this.button_PrintThisPage_MouseEnter);
            this.button_PrintThisPage.MouseLeave += new System.EventHandler(this.button_PrintThisPage_MouseLeave);
            // 
            // button_SaveAs
            // 
            this.button_SaveAs.BackColor = System.Drawing.Color.Blue;
            this.button_SaveAs.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(244, 249, 252);
            this.button_SaveAs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_SaveAs.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_SaveAs.ForeColor = System.Drawing.Color.FromArgb(0, 58, 166);
            this.button_SaveAs.Image = global::CYRIVEX.Properties.Resources.另存为;
            this.button_SaveAs.Location = new System.Drawing.Point(96, 70);
            this.button_SaveAs.Name = "button_SaveAs";
            this.button_SaveAs.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.button_SaveAs.Size = new System.Drawing.Size(74, 60);
            this.button_SaveAs.TabIndex = 5;
            this.button_SaveAs.Text = "另存为";
            this.button_SaveAs.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_SaveAs.UseVisualStyleBackColor = false;
            this.button_SaveAs.Click += new System.EventHandler(this.button_SaveAs_Click);
            this.button_SaveAs.MouseEnter += new System.EventHandler(this.button_SaveAs_MouseEnter);
            this.button_SaveAs.MouseLeave += new System.EventHandler(this.button_SaveAs_MouseLeave);
            // 
            // button_Save
            // 
            this.button_Save.BackColor = System.Drawing.Color.Blue;
            this.button_Save.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(244, 249, 252);
            this.button_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Save.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Save.ForeColor = System.Drawing.Color.FromArgb(0, 58, 166);
            this.button_Save.Image = global::CYRIVEX.Properties.Resources.保存;
            this.button_Save.Location = new System.Drawing.Point(9, 70);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(74, 60);
            this.button_Save.TabIndex = 4;
            this.button_Save.Text = "保存";
            this.button_Save.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_Save.UseVisualStyleBackColor = false;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            this.button_Save.MouseEnter += new System.EventHandler(this.button_Save_MouseEnter);
            this.button_Save.MouseLeave += new System.EventHandler(this.button_Save_MouseLeave);
            // 
            // button_PrintAll
            // 
            this.button_PrintAll.BackColor = System.Drawing.Color.Blue;
            this.button_PrintAll.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(244, 249, 252);
            this.button_PrintAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_PrintAll.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_PrintAll.ForeColor = System.Drawing.Color.FromArgb(0, 58, 166);
            this.button_PrintAll.Image = global::CYRIVEX.Properties.Resources.打印全部;
            this.button_PrintAll.Location = new System.Drawing.Point(96, 134);
            this.button_PrintAll.Name = "button_PrintAll";
            this.button_PrintAll.Size = new System.Drawing.Size(74, 60);
            this.button_PrintAll.TabIndex = 3;
            this.button_PrintAll.Text = "打印全部";
            this.button_PrintAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_PrintAll.UseVisualStyleBackColor = false;
            this.button_PrintAll.Click += new System.EventHandler(this.button_PrintAll_Click);
            this.button_PrintAll.MouseEnter += new System.EventHandler(this.button_PrintAll_MouseEnter);
            this.button_PrintAll.MouseLeave += new System.EventHandler(this.button_PrintAll_MouseLeave);
            // 
            // button_PrintPreview
            // 
            this.button_PrintPreview.BackColor = System.Drawing.Color.Blue;
            this.button_PrintPreview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(244, 249, 252);
            this.button_PrintPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_PrintPreview.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_PrintPreview.ForeColor = System.Drawing.Color.FromArgb(0, 58, 102);
            this.button_PrintPreview.Image = global::CYRIVEX.Properties.Resources.打印预览;
            this.button_PrintPreview.Location = new System.Drawing.Point(9, 134);
            this.button_PrintPreview.Name = "button_PrintPreview";
            this.button_PrintPreview.Size = new System.Drawing.Size(74, 60);
            this.button_PrintPreview.TabIndex = 2;
            this.button_PrintPreview.Text = "打印预览";
            this.button_PrintPreview.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_PrintPreview.UseVisualStyleBackColor = false;
            this.button_PrintPreview.Click += new System.EventHandler(this.button_PrintPreview_Click);
            this.button_PrintPreview.MouseEnter += new System.EventHandler(this.button_PrintPreview_MouseEnter);
            this.button_PrintPreview.MouseLeave += new System.EventHandler(this.button_PrintPreview_MouseLeave);
            // 
            // button_NewFile
            // 
            this.button_NewFile.BackColor = System.Drawing.Color.Blue;
            this.button_NewFile.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(244, 249, 252);
            this.button_NewFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_NewFile.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_NewFile.ForeColor = System.Drawing.Color.FromArgb(0, 58, 166);
            this.button_NewFile.Image = global::CYRIVEX.Properties.Resources.新建;
            this.button_NewFile.Location = new System.Drawing.Point(9, 6);
            this.button_NewFile.Name = "button_NewFile";
            this.button_NewFile.Size = new System.Drawing.Size(74, 60);
            this.button_NewFile.TabIndex = 1;
            this.button_NewFile.Tag = "";
            this.button_NewFile.Text = "新建";
            this.button_NewFile.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip_Btn.SetToolTip(this.button_NewFile, "Ctrl+N");
            this.button_NewFile.UseVisualStyleBackColor = false;
            this.button_NewFile.Click += new System.EventHandler(this.button_NewFile_Click);
            this.button_NewFile.MouseEnter += new System.EventHandler(this.button_NewFile_MouseEnter);
            this.button_NewFile.MouseLeave += new System.EventHandler(this.button_NewFile_MouseLeave);
            // 
            // button_OpenFile
            // 
            this.button_OpenFile.BackColor = System.Drawing.Color.Blue;
            this.button_OpenFile.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(244, 249, 252);
            this.button_OpenFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_OpenFile.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_OpenFile.ForeColor = System.Drawing.Color.FromArgb(0, 58, 166);
            this.button_OpenFile.Image = global::CYRIVEX.Properties.Resources.打开;
            this.button_OpenFile.Location = new System.Drawing.Point(96, 6);
            this.button_OpenFile.Name = "button_OpenFile";
            this.button_OpenFile.Size = new System.Drawing.Size(74, 60);
            this.button_OpenFile.TabIndex = 0;
            this.button_OpenFile.Text = "打开";
            this.button_OpenFile.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolTip_Btn.SetToolTip(this.button_OpenFile, "Ctrl+O");
            this.button_OpenFile.UseVisualStyleBackColor = false;
            this.button_OpenFile.Click += new System.EventHandler(this.button_OpenFile_Click);
            this.button_OpenFile.MouseEnter += new System.EventHandler(this.button_OpenFile_MouseEnter);
            this.button_OpenFile.MouseLeave += new System.EventHandler(this.button_OpenFile_MouseLeave);
            // 
            // openFileDialog_Main
            // 
            this.openFileDialog_Main.Multiselect = true;
            this.openFileDialog_Main.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_Main_FileOk);
            // 
            // panel_PageController
            // 
            this.panel_PageController.BackColor = System.Drawing.Color.FromArgb(167, 178, 206);
            this.panel_PageController.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel_PageController.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_PageController.Controls.Add(this.button_DoublePage);
            this.panel_PageController.Controls.Add(this.button_SinglePage);
            this.panel_PageController.Controls.Add(this.button_EndPage);
            this.panel_PageController.Controls.Add(this.button_NextPage);
            this.panel_PageController.Controls.Add(this.button_FirstPage);
            this.panel_PageController.Controls.Add(this.button_LastPage);
            this.panel_PageController.Controls.Add(this.button_EndPerson);
            this.panel_PageController.Controls.Add(this.button_NextPerson);
            this.panel_PageController.Controls.Add(this.button_LastPerson);
            this.panel_PageController.Controls.Add(this.button_FirstPerson);
            this.panel_PageController.Location = new System.Drawing.Point(1, 608);
            this.panel_PageController.Name = "panel_PageController";
            this.panel_PageController.Size = new System.Drawing.Size(180, 80);
            this.panel_PageController.TabIndex = 3;
            // 
            // button_DoublePage
            // 
            this.button_DoublePage.BackColor = System.Drawing.Color.FromArgb(87, 121, 184);
            this.button_DoublePage.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_DoublePage.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_DoublePage.Image = global::CYRIVEX.Properties.Resources.DoublePage;
            this.button_DoublePage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_DoublePage.Location = new System.Drawing.Point(-1, 40);
            this.button_DoublePage.Name = "button_DoublePage";
            this.button_DoublePage.Size = new System.Drawing.Size(180, 37);
            this.button_DoublePage.TabIndex = 5;
            this.button_DoublePage.Text = "     切换到宽屏";
            this.button_DoublePage.UseVisualStyleBackColor = false;
            this.button_DoublePage.Click += new System.EventHandler(this.button_DoublePage_Click);
            // 
            // button_SinglePage
            // 
            this.button_SinglePage.BackColor = System.Drawing.Color.FromArgb(87, 121, 184);
            this.button_SinglePage.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_SinglePage.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_SinglePage.Image = global::CYRIVEX.Properties.Resources.SinglePage;
            this.button_SinglePage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_SinglePage.Location = new System.Drawing.Point(-1, 40);
            this.button_SinglePage.Name = "button_SinglePage";
            this.button_SinglePage.Size = new System.Drawing.Size(180, 37);
            this.button_SinglePage.TabIndex = 4;
            this.button_SinglePage.Text = "    切换到标准屏";
            this.button_SinglePage.UseVisualStyleBackColor = false;
            this.button_SinglePage.Visible = false;
            this.button_SinglePage.Click += new System.EventHandler(this.button_SinglePage_Click);
            // 
            // button_EndPage
            // 
            this.button_EndPage.BackgroundImage = global::CYRIVEX.Properties.Resources.LastPage;
            this.button_EndPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_EndPage.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button_EndPage.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_EndPage.ForeColor = System.Drawing.Color.White;
            this.button_EndPage.Location = new System.Drawing.Point(141, 2);
            this.button_EndPage.Name = "button_EndPage";
            this.button_EndPage.Size = new System.Drawing.Size(38, 37);
            this.button_EndPage.TabIndex = 3;
            this.button_EndPage.UseVisualStyleBackColor = false;
            this.button_EndPage.Click += new System.EventHandler(this.button_EndPage_Click);
            // 
            // button_NextPage
            // 
            this.button_NextPage.BackColor = System.Drawing.Color.FromArgb(72, 83, 132);
            this.button_NextPage.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button_NextPage.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_NextPage.ForeColor = System.Drawing.Color.White;
            this.button_NextPage.Location = new System.Drawing.Point(87, 2);
            this.button_NextPage.Name = "button_NextPage";
            this.button_NextPage.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.button_NextPage.Size = new System.Drawing.Size(57, 37);
            this.button_NextPage.TabIndex = 3;
            this.button_NextPage.Text = "下一页";
            this.button_NextPage.UseVisualStyleBackColor = false;
            this.button_NextPage.Click += new System.EventHandler(this.button_NextPage_Click);
            // 
            // button_FirstPage
            // 
            this.button_FirstPage.BackgroundImage = global::CYRIVEX.Properties.Resources.FirstPage;
            this.button_FirstPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_FirstPage.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_FirstPage.ForeColor = System.Drawing.Color.White;
            this.button_FirstPage.Location = new System.Drawing.Point(1, 2);
            this.button_FirstPage.Name = "button_FirstPage";
            this.button_FirstPage.Size = new System.Drawing.Size(35, 37);
            this.button_FirstPage.TabIndex = 2;
            this.button_FirstPage.UseVisualStyleBackColor = false;
            this.button_FirstPage.Click += new System.EventHandler(this.button_FirstPage_Click);
            // 
            // button_LastPage
            // 
            this.button_LastPage.BackColor = System.Drawing.Color.FromArgb(72, 83, 132);
            this.button_LastPage.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button_LastPage.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_LastPage.ForeColor = System.Drawing.Color.White;
            this.button_LastPage.Location = new System.Drawing.Point(33, 2);
            this.button_LastPage.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.button_LastPage.Name = "button_LastPage";
            this.button_LastPage.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.button_LastPage.Size = new System.Drawing.Size(57, 37);
            this.button_LastPage.TabIndex = 2;
            this.button_LastPage.Text = "上一页";
            this.button_LastPage.UseVisualStyleBackColor = false;
            this.button_LastPage.Click += new System.EventHandler(this.button_LastPage_Click);
            // 
            // button_EndPerson
            // 
            this.button_EndPerson.AutoEllipsis = true;
            this.button_EndPerson.BackgroundImage = global::CYRIVEX.Properties.Resources.LastPage;
            this.button_EndPerson.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_EndPerson.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button_EndPerson.FlatAppearance.BorderSize = 2;
            this.button_EndPerson.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_EndPerson.ForeColor = System.Drawing.Color.White;
            this.button_EndPerson.Location = new System.Drawing.Point(141, 2);
            this.button_EndPerson.Name = "button_EndPerson";
            this.button_EndPerson.Size = new System.Drawing.Size(38, 37);
            this.button_EndPerson.TabIndex = 9;
            this.button_EndPerson.UseVisualStyleBackColor = false;
            this.button_EndPerson.Visible = false;
            this.button_EndPerson.Click += new System.EventHandler(this.button_EndPerson_Click);
            // 
            // button_NextPerson
            // 
            this.button_NextPerson.BackColor = System.Drawing.Color.FromArgb(72, 83, 132);
            this.button_NextPerson.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_NextPerson.ForeColor = System.Drawing.Color.White;
            this.button_NextPerson.Location = new System.Drawing.Point(87, 2);
            this.button_NextPerson.Name = "button_NextPerson";
            this.button_NextPerson.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.button_NextPerson.Size = new System.Drawing.Size(57, 37);
            this.button_NextPerson.TabIndex = 8;
            this.button_NextPerson.Text = "下一页";
            this.button_NextPerson.UseVisualStyleBackColor = false;
            this.button_NextPerson.Visible = false;
            this.button_NextPerson.Click += new System.EventHandler(this.button_NextPerson_Click);
            // 
            // button_LastPerson
            // 
            this.button_LastPerson.BackColor = System.Drawing.Color.FromArgb(72, 83, 132);
            this.button_LastPerson.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_LastPerson.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_LastPerson.ForeColor = System.Drawing.Color.White;
            this.button_LastPerson.Location = new System.Drawing.Point(33, 2);
            this.button_LastPerson.Margin = new System.Windows.Forms.Padding(0);
            this.button_LastPerson.Name = "button_LastPerson";
            this.button_LastPerson.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.button_LastPerson.Size = new System.Drawing.Size(57, 37);
            this.button_LastPerson.TabIndex = 7;
            this.button_LastPerson.Text = "上一页";
            this.button_LastPerson.UseVisualStyleBackColor = false;
            this.button_LastPerson.Visible = false;
            this.button_LastPerson.Click += new System.EventHandler(this.button_LastPerson_Click);
            // 
            // button_FirstPerson
            // 
            this.button_FirstPerson.BackgroundImage = global::CYRIVEX.Properties.Resources.FirstPage;
            this.button_FirstPerson.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_FirstPerson.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_FirstPerson.ForeColor = System.Drawing.Color.White;
            this.button_FirstPerson.Location = new System.Drawing.Point(1, 2);
            this.button_FirstPerson.Margin = new System.Windows.Forms.Padding(0);
            this.button_FirstPerson.Name = "button_FirstPerson";
            this.button_FirstPerson.Size = new System.Drawing.Size(35, 37);
            this.button_FirstPerson.TabIndex = 6;
            this.button_FirstPerson.UseVisualStyleBackColor = false;
            this.button_FirstPerson.Visible = false;
            this.button_FirstPerson.Click += new System.EventHandler(this.button_FirstPerson_Click);
            // 
            // saveFileDialog_Main
            // 
            this.saveFileDialog_Main.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_Main_FileOk);
            // 
            // comboBox_Personlist
            // 
            this.comboBox_Personlist.DropDownHeight = 142;
            this.comboBox_Personlist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Personlist.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_Personlist.FormattingEnabled = true;
            this.comboBox_Personlist.IntegralHeight = false;
            this.comboBox_Personlist.Location = new System.Drawing.Point(71, 3);
            this.comboBox_Personlist.Name = "comboBox_Personlist";
            this.comboBox_Personlist.Size = new System.Drawing.Size(110, 22);
            this.comboBox_Personlist.TabIndex = 5;
            this.comboBox_Personlist.SelectedIndexChanged += new System.EventHandler(this.comboBox_Personlist_SelectedIndexChanged);
            // 
            // label_PersonList
            // 
            this.label_PersonList.AutoSize = true;
            this.label_PersonList.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_PersonList.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.label_PersonList.Location = new System.Drawing.Point(1, 6);
            this.label_PersonList.Name = "label_PersonList";
            this.label_PersonList.Size = new System.Drawing.Size(70, 14);
            this.label_PersonList.TabIndex = 6;
            this.label_PersonList.Text = "人员列表:";
            this.label_PersonList.Click += new System.EventHandler(this.label_PersonList_Click);
            // 
            // toolTip_Btn
            // 
            this.toolTip_Btn.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip_Btn_Popup);
            // 
            // panel_FunctionArea
            // 
            this.panel_FunctionArea.Controls.Add(this.richTextBox_InfoItemRuleDesc);
            this.panel_FunctionArea.Controls.Add(this.label_PersonList);
            this.panel_FunctionArea.Controls.Add(this.panel_PageController);
            this.panel_FunctionArea.Controls.Add(this.comboBox_Personlist);
            this.panel_FunctionArea.Controls.Add(this.panel_FunctionView);
            this.panel_FunctionArea.Location = new System.Drawing.Point(626, 4);
            this.panel_FunctionArea.Name = "panel_FunctionArea";
            this.panel_FunctionArea.Size = new System.Drawing.Size(184, 693);
            this.panel_FunctionArea.TabIndex = 7;
            this.panel_FunctionArea.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_FunctionArea_Paint);
            // 
            // richTextBox_InfoItemRuleDesc
            // 
            this.richTextBox_InfoItemRuleDesc.BackColor = System.Drawing.Color.FromArgb(195, 202, 220);
            this.richTextBox_InfoItemRuleDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox_InfoItemRuleDesc.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_InfoItemRuleDesc.Location = new System.Drawing.Point(1, 26);
            this.richTextBox_InfoItemRuleDesc.Name = "richTextBox_InfoItemRuleDesc";
            this.richTextBox_InfoItemRuleDesc.ReadOnly = true;
            this.richTextBox_InfoItemRuleDesc.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox_InfoItemRuleDesc.Size = new System.Drawing.Size(180, 177);
            this.richTextBox_InfoItemRuleDesc.TabIndex = 0;
            this.richTextBox_InfoItemRuleDesc.Text = "";
            this.richTextBox_InfoItemRuleDesc.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBox_InfoItemRuleDesc_LinkClicked);
            this.richTextBox_InfoItemRuleDesc.TextChanged += new System.EventHandler(this.richTextBox_InfoItemRuleDesc_TextChanged);
            this.richTextBox_InfoItemRuleDesc.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.richTextBox_InfoItemRuleDesc_MouseDoubleClick);
            // 
            // tabControl_PersonInfo
            // 
            this.tabControl_PersonInfo.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl_PersonInfo.ItemSize = new System.Drawing.Size(50, 25);
            this.tabControl_PersonInfo.Location = new System.Drawing.Point(3, 3);
            this.tabControl_PersonInfo.Name = "tabControl_PersonInfo";
            this.tabControl_PersonInfo.SelectedIndex = 0;
            this.tabControl_PersonInfo.Size = new System.Drawing.Size(585, 694);
            this.tabControl_PersonInfo.TabIndex = 4;
            this.tabControl_PersonInfo.SelectedIndexChanged += new System.EventHandler(this.tabControl_PersonInfo_SelectedIndexChanged);
            this.tabControl_PersonInfo.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl_PersonInfo_Selected);
            this.tabControl_PersonInfo.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_PersonInfo_Deselecting);
            this.tabControl_PersonInfo.GotFocus += new System.EventHandler(this.tabControl_PersonInfo_GotFocus);
            this.tabControl_PersonInfo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabControl_PersonInfo_MouseClick);
            this.tabControl_PersonInfo.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.tabControl_PersonInfo_MouseWheel);
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            //不按字体缩放（同 Form_PersonInfo_FirstPage）：Mono 的默认字体比设计时高，按字体放大后右侧功能区超出窗体
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(40, 68, 141);
            this.ClientSize = new System.Drawing.Size(819, 701);
            this.Controls.Add(this.panel_FunctionArea);
            this.Controls.Add(this.tabControl_PersonInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "Form_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "任免表编辑器V3.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Main_Closing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Main_Closed);
            this.Load += new System.EventHandler(this.Form_Main_Load);
            this.Shown += new System.EventHandler(this.Form_Main_Shown);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form_Main_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form_Main_DragEnter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_Main_KeyDown);
            this.Move += new System.EventHandler(this.Form_Main_Move);
            this.panel_FunctionView.ResumeLayout(false);
            this.panel_PageController.ResumeLayout(false);
            this.panel_FunctionArea.ResumeLayout(false);
            this.panel_FunctionArea.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_FunctionView;
        private System.Windows.Forms.Button button_OpenFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Main;
        private System.Windows.Forms.Panel panel_PageController;
        private System.Windows.Forms.Button button_NewFile;
        private System.Windows.Forms.Button button_NextPage;
        private System.Windows.Forms.Button button_LastPage;
        private System.Windows.Forms.Button button_PrintPreview;
        private System.Windows.Forms.Button button_PrintAll;
        private System.Windows.Forms.Button button_Exit;
        private System.Windows.Forms.Button button_BatchUpdate;
        private System.Windows.Forms.Button button_PrintThisPerson;
        private System.Windows.Forms.Button button_PrintThisPage;
        private System.Windows.Forms.Button button_SaveAs;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_Main;
        private System.Windows.Forms.Button button_Help;
        private System.Windows.Forms.Button button_HistoryFiles;
        private System.Windows.Forms.ComboBox comboBox_Personlist;
        public MyTabControl tabControl_PersonInfo;
        private System.Windows.Forms.Label label_PersonList;
        private System.Windows.Forms.ToolTip toolTip_Btn;
        private System.Windows.Forms.Panel panel_FunctionArea;
        public System.Windows.Forms.RichTextBox richTextBox_InfoItemRuleDesc;
        private System.Windows.Forms.Button button_DoublePage;
        private System.Windows.Forms.Button button_SinglePage;
        private System.Windows.Forms.Button button_EndPage;
        private System.Windows.Forms.Button button_FirstPage;
        private System.Windows.Forms.Button button_EndPerson;
        private System.Windows.Forms.Button button_NextPerson;
        private System.Windows.Forms.Button button_LastPerson;
        private System.Windows.Forms.Button button_FirstPerson;
    }
}
