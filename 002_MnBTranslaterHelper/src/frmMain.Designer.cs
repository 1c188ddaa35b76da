namespace MnB_Translater_Helper
{
    partial class frmMain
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
            this.lblModPath = new System.Windows.Forms.Label();
            this.txtModPath = new System.Windows.Forms.TextBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.txtLanguage = new System.Windows.Forms.TextBox();
            this.btnExtract = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lstLog = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lblModPath
            // 
            this.lblModPath.AutoSize = true;
            this.lblModPath.Location = new System.Drawing.Point(12, 40);
            this.lblModPath.Name = "lblModPath";
            this.lblModPath.Text = "模组文件夹：";
            // 
            // txtModPath
            // 
            this.txtModPath.Location = new System.Drawing.Point(90, 36);
            this.txtModPath.Name = "txtModPath";
            this.txtModPath.Size = new System.Drawing.Size(400, 21);
            this.txtModPath.TabIndex = 0;
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new System.Drawing.Point(12, 72);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Text = "目标语言：";
            // 
            // txtLanguage
            // 
            this.txtLanguage.Location = new System.Drawing.Point(90, 68);
            this.txtLanguage.Name = "txtLanguage";
            this.txtLanguage.Size = new System.Drawing.Size(60, 21);
            this.txtLanguage.TabIndex = 1;
            this.txtLanguage.Text = "cns";
            // 
            // btnExtract
            // 
            this.btnExtract.FlatAppearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.btnExtract.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExtract.Location = new System.Drawing.Point(340, 66);
            this.btnExtract.Name = "btnExtract";
            this.btnExtract.Size = new System.Drawing.Size(70, 25);
            this.btnExtract.TabIndex = 2;
            this.btnExtract.Text = "提取";
            this.btnExtract.Click += new System.EventHandler(this.btnExtract_Click);
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(420, 66);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 25);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lstLog
            // 
            this.lstLog.HorizontalScrollbar = true;
            this.lstLog.Location = new System.Drawing.Point(12, 100);
            this.lstLog.Name = "lstLog";
            this.lstLog.Size = new System.Drawing.Size(478, 280);
            this.lstLog.TabIndex = 4;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.CaptionBackColorBottom = System.Drawing.Color.CornflowerBlue;
            this.CaptionBackColorTop = System.Drawing.Color.CornflowerBlue;
            this.ClientSize = new System.Drawing.Size(502, 392);
            this.Controls.Add(this.lstLog);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExtract);
            this.Controls.Add(this.txtLanguage);
            this.Controls.Add(this.lblLanguage);
            this.Controls.Add(this.txtModPath);
            this.Controls.Add(this.lblModPath);
            this.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "骑砍翻译助手";
            this.TitleColor = System.Drawing.Color.White;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblModPath;
        private System.Windows.Forms.TextBox txtModPath;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.TextBox txtLanguage;
        private System.Windows.Forms.Button btnExtract;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ListBox lstLog;
    }
}
