namespace CYRIVEX
{
    partial class Form_RuleDesc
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
            this.richTextBox_Main = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // richTextBox_Main
            // 
            this.richTextBox_Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(202)))), ((int)(((byte)(220)))));
            this.richTextBox_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox_Main.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox_Main.Location = new System.Drawing.Point(0, 0);
            this.richTextBox_Main.Name = "richTextBox_Main";
            this.richTextBox_Main.Size = new System.Drawing.Size(704, 602);
            this.richTextBox_Main.TabIndex = 0;
            this.richTextBox_Main.Text = "";
            // 
            // Form_RuleDesc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 602);
            this.Controls.Add(this.richTextBox_Main);
            this.MinimizeBox = false;
            this.Name = "Form_RuleDesc";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "信息项说明";
            this.Load += new System.EventHandler(this.Form_RuleDesc_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.RichTextBox richTextBox_Main;
    }
}
