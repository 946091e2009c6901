namespace CYRIVEX
{
    partial class Form_DmGrp
    {
        private System.ComponentModel.IContainer components = null;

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
            this.listBox_DmCod = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // listBox_DmCod
            // 
            this.listBox_DmCod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(249)))), ((int)(((byte)(252)))));
            this.listBox_DmCod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_DmCod.FormattingEnabled = true;
            this.listBox_DmCod.ItemHeight = 12;
            this.listBox_DmCod.Location = new System.Drawing.Point(0, 0);
            this.listBox_DmCod.Name = "listBox_DmCod";
            this.listBox_DmCod.Size = new System.Drawing.Size(136, 235);
            this.listBox_DmCod.TabIndex = 1;
            this.listBox_DmCod.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBox_DmCod_MouseClick);
            this.listBox_DmCod.SelectedIndexChanged += new System.EventHandler(this.listBox_DmCod_SelectedIndexChanged);
            this.listBox_DmCod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox_DmCod_KeyDown);
            this.listBox_DmCod.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBox_DmCod_MouseDoubleClick);
            // 
            // Form_DmGrp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(136, 235);
            this.Controls.Add(this.listBox_DmCod);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form_DmGrp";
            this.ShowInTaskbar = false;
            this.Text = "Form_DmGrp";
            this.Load += new System.EventHandler(this.Form_DmGrp_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_DmGrp_KeyDown);
            this.Disposed += new System.EventHandler(this.Form_DmGrp_Disposed);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListBox listBox_DmCod;
    }
}
