namespace CYRIVEX
{
    partial class PrintRmb
    {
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

        private void InitializeComponent()
        {
            this.panel_Setting = new System.Windows.Forms.Panel();
            this.label_Printer = new System.Windows.Forms.Label();
            this.comboBox_Printer = new System.Windows.Forms.ComboBox();
            this.label_SingleOrDouble = new System.Windows.Forms.Label();
            this.comboBox_SingleOrDouble = new System.Windows.Forms.ComboBox();
            this.label_Template = new System.Windows.Forms.Label();
            this.comboBox_Template = new System.Windows.Forms.ComboBox();
            this.button_LastPage = new System.Windows.Forms.Button();
            this.label_Page = new System.Windows.Forms.Label();
            this.button_NextPage = new System.Windows.Forms.Button();
            this.button_Print = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.panel_Page = new System.Windows.Forms.Panel();
            this.pictureBox_Page = new System.Windows.Forms.PictureBox();
            this.panel_Setting.SuspendLayout();
            this.panel_Page.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Setting
            // 
            this.panel_Setting.Controls.Add(this.label_Printer);
            this.panel_Setting.Controls.Add(this.comboBox_Printer);
            this.panel_Setting.Controls.Add(this.label_SingleOrDouble);
            this.panel_Setting.Controls.Add(this.comboBox_SingleOrDouble);
            this.panel_Setting.Controls.Add(this.label_Template);
            this.panel_Setting.Controls.Add(this.comboBox_Template);
            this.panel_Setting.Controls.Add(this.button_LastPage);
            this.panel_Setting.Controls.Add(this.label_Page);
            this.panel_Setting.Controls.Add(this.button_NextPage);
            this.panel_Setting.Controls.Add(this.button_Print);
            this.panel_Setting.Controls.Add(this.button_Close);
            this.panel_Setting.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Setting.Name = "panel_Setting";
            this.panel_Setting.Size = new System.Drawing.Size(880, 64);
            // 
            // label_Printer
            // 
            this.label_Printer.Location = new System.Drawing.Point(8, 10);
            this.label_Printer.Name = "label_Printer";
            this.label_Printer.Size = new System.Drawing.Size(48, 20);
            this.label_Printer.Text = "打印机";
            // 
            // comboBox_Printer
            // 
            this.comboBox_Printer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Printer.Location = new System.Drawing.Point(58, 6);
            this.comboBox_Printer.Name = "comboBox_Printer";
            this.comboBox_Printer.Size = new System.Drawing.Size(200, 20);
            // 
            // label_SingleOrDouble
            // 
            this.label_SingleOrDouble.Location = new System.Drawing.Point(268, 10);
            this.label_SingleOrDouble.Name = "label_SingleOrDouble";
            this.label_SingleOrDouble.Size = new System.Drawing.Size(36, 20);
            this.label_SingleOrDouble.Text = "单双面";
            // 
            // comboBox_SingleOrDouble
            // 
            this.comboBox_SingleOrDouble.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SingleOrDouble.Items.AddRange(new object[] { "单面打印", "双面打印" });
            this.comboBox_SingleOrDouble.Location = new System.Drawing.Point(306, 6);
            this.comboBox_SingleOrDouble.Name = "comboBox_SingleOrDouble";
            this.comboBox_SingleOrDouble.Size = new System.Drawing.Size(90, 20);
            // 
            // label_Template
            // 
            this.label_Template.Location = new System.Drawing.Point(406, 10);
            this.label_Template.Name = "label_Template";
            this.label_Template.Size = new System.Drawing.Size(36, 20);
            this.label_Template.Text = "模板";
            // 
            // comboBox_Template
            // 
            this.comboBox_Template.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Template.Location = new System.Drawing.Point(444, 6);
            this.comboBox_Template.Name = "comboBox_Template";
            this.comboBox_Template.Size = new System.Drawing.Size(180, 20);
            // 
            // button_LastPage
            // 
            this.button_LastPage.Location = new System.Drawing.Point(8, 34);
            this.button_LastPage.Name = "button_LastPage";
            this.button_LastPage.Size = new System.Drawing.Size(75, 25);
            this.button_LastPage.Text = "上一页";
            this.button_LastPage.Click += new System.EventHandler(this.button_LastPage_Click);
            // 
            // label_Page
            // 
            this.label_Page.Location = new System.Drawing.Point(90, 39);
            this.label_Page.Name = "label_Page";
            this.label_Page.Size = new System.Drawing.Size(130, 20);
            this.label_Page.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // button_NextPage
            // 
            this.button_NextPage.Location = new System.Drawing.Point(226, 34);
            this.button_NextPage.Name = "button_NextPage";
            this.button_NextPage.Size = new System.Drawing.Size(75, 25);
            this.button_NextPage.Text = "下一页";
            this.button_NextPage.Click += new System.EventHandler(this.button_NextPage_Click);
            // 
            // button_Print
            // 
            this.button_Print.Location = new System.Drawing.Point(640, 5);
            this.button_Print.Name = "button_Print";
            this.button_Print.Size = new System.Drawing.Size(75, 25);
            this.button_Print.Text = "打印";
            this.button_Print.Click += new System.EventHandler(this.button_Print_Click);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(725, 5);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 25);
            this.button_Close.Text = "关闭";
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // panel_Page
            // 
            this.panel_Page.AutoScroll = true;
            this.panel_Page.BackColor = System.Drawing.Color.Gray;
            this.panel_Page.Controls.Add(this.pictureBox_Page);
            this.panel_Page.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Page.Name = "panel_Page";
            // 
            // pictureBox_Page
            // 
            this.pictureBox_Page.Location = new System.Drawing.Point(10, 10);
            this.pictureBox_Page.Name = "pictureBox_Page";
            this.pictureBox_Page.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            // 
            // PrintRmb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 680);
            this.Controls.Add(this.panel_Page);
            this.Controls.Add(this.panel_Setting);
            this.Name = "PrintRmb";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印预览";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PrintRmb_FormClosed);
            this.panel_Setting.ResumeLayout(false);
            this.panel_Page.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_Setting;
        private System.Windows.Forms.Label label_Printer;
        private System.Windows.Forms.ComboBox comboBox_Printer;
        private System.Windows.Forms.Label label_SingleOrDouble;
        private System.Windows.Forms.ComboBox comboBox_SingleOrDouble;
        private System.Windows.Forms.Label label_Template;
        private System.Windows.Forms.ComboBox comboBox_Template;
        private System.Windows.Forms.Button button_LastPage;
        private System.Windows.Forms.Label label_Page;
        private System.Windows.Forms.Button button_NextPage;
        private System.Windows.Forms.Button button_Print;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Panel panel_Page;
        private System.Windows.Forms.PictureBox pictureBox_Page;
    }
}
