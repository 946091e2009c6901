namespace CYRIVEX
{
    partial class Form_Photo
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
            this.pictureBox_Photo = new System.Windows.Forms.PictureBox();
            this.button_Open = new System.Windows.Forms.Button();
            this.button_Delete = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.openFileDialog_Photo = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // pictureBox_Photo
            // 
            this.pictureBox_Photo.BackColor = System.Drawing.Color.White;
            this.pictureBox_Photo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_Photo.Location = new System.Drawing.Point(12, 12);
            this.pictureBox_Photo.Name = "pictureBox_Photo";
            this.pictureBox_Photo.Size = new System.Drawing.Size(150, 200);
            this.pictureBox_Photo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // button_Open
            // 
            this.button_Open.Location = new System.Drawing.Point(174, 12);
            this.button_Open.Name = "button_Open";
            this.button_Open.Size = new System.Drawing.Size(75, 25);
            this.button_Open.Text = "更换照片";
            this.button_Open.Click += new System.EventHandler(this.button_Open_Click);
            // 
            // button_Delete
            // 
            this.button_Delete.Location = new System.Drawing.Point(174, 45);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(75, 25);
            this.button_Delete.Text = "删除照片";
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(174, 187);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(75, 25);
            this.button_Close.Text = "关闭";
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // openFileDialog_Photo
            // 
            this.openFileDialog_Photo.Filter = "照片文件(*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.pic)|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.pic";
            // 
            // Form_Photo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(261, 224);
            this.Controls.Add(this.pictureBox_Photo);
            this.Controls.Add(this.button_Open);
            this.Controls.Add(this.button_Delete);
            this.Controls.Add(this.button_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form_Photo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "照片";
            this.Disposed += new System.EventHandler(this.Form_Photo_Disposed);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pictureBox_Photo;
        private System.Windows.Forms.Button button_Open;
        private System.Windows.Forms.Button button_Delete;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Photo;
    }
}
