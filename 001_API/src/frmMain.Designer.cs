namespace 调用百度API翻译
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
            this.cboFrom = new System.Windows.Forms.ComboBox();
            this.cboTo = new System.Windows.Forms.ComboBox();
            this.btnTranslate = new System.Windows.Forms.Button();
            this.btnPinyin = new System.Windows.Forms.Button();
            this.btnFirstPinyin = new System.Windows.Forms.Button();
            this.btnUpdateRecords = new System.Windows.Forms.Button();
            this.txtInput = new System.Windows.Forms.TextBox();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // cboFrom
            // 
            this.cboFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFrom.Items.AddRange(new object[] {
            "auto",
            "zh",
            "en",
            "jp",
            "kor",
            "fra",
            "de",
            "ru"});
            this.cboFrom.Location = new System.Drawing.Point(12, 36);
            this.cboFrom.Name = "cboFrom";
            this.cboFrom.Size = new System.Drawing.Size(90, 20);
            this.cboFrom.TabIndex = 0;
            // 
            // cboTo
            // 
            this.cboTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTo.Items.AddRange(new object[] {
            "zh",
            "en",
            "jp",
            "kor",
            "fra",
            "de",
            "ru"});
            this.cboTo.Location = new System.Drawing.Point(112, 36);
            this.cboTo.Name = "cboTo";
            this.cboTo.Size = new System.Drawing.Size(90, 20);
            this.cboTo.TabIndex = 1;
            // 
            // btnTranslate
            // 
            this.btnTranslate.FlatAppearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.btnTranslate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTranslate.Location = new System.Drawing.Point(218, 34);
            this.btnTranslate.Name = "btnTranslate";
            this.btnTranslate.Size = new System.Drawing.Size(70, 25);
            this.btnTranslate.TabIndex = 2;
            this.btnTranslate.Text = "翻译";
            this.btnTranslate.Click += new System.EventHandler(this.btnTranslate_Click);
            // 
            // btnPinyin
            // 
            this.btnPinyin.FlatAppearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.btnPinyin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPinyin.Location = new System.Drawing.Point(298, 34);
            this.btnPinyin.Name = "btnPinyin";
            this.btnPinyin.Size = new System.Drawing.Size(70, 25);
            this.btnPinyin.TabIndex = 3;
            this.btnPinyin.Text = "拼音";
            this.btnPinyin.Click += new System.EventHandler(this.btnPinyin_Click);
            // 
            // btnFirstPinyin
            // 
            this.btnFirstPinyin.FlatAppearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.btnFirstPinyin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFirstPinyin.Location = new System.Drawing.Point(378, 34);
            this.btnFirstPinyin.Name = "btnFirstPinyin";
            this.btnFirstPinyin.Size = new System.Drawing.Size(70, 25);
            this.btnFirstPinyin.TabIndex = 4;
            this.btnFirstPinyin.Text = "首字母";
            this.btnFirstPinyin.Click += new System.EventHandler(this.btnFirstPinyin_Click);
            // 
            // btnUpdateRecords
            // 
            this.btnUpdateRecords.FlatAppearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.btnUpdateRecords.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateRecords.Location = new System.Drawing.Point(518, 34);
            this.btnUpdateRecords.Name = "btnUpdateRecords";
            this.btnUpdateRecords.Size = new System.Drawing.Size(70, 25);
            this.btnUpdateRecords.TabIndex = 5;
            this.btnUpdateRecords.Text = "更新记录";
            this.btnUpdateRecords.Click += new System.EventHandler(this.btnUpdateRecords_Click);
            // 
            // txtInput
            // 
            this.txtInput.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtInput.Location = new System.Drawing.Point(12, 70);
            this.txtInput.Multiline = true;
            this.txtInput.Name = "txtInput";
            this.txtInput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInput.Size = new System.Drawing.Size(576, 170);
            this.txtInput.TabIndex = 6;
            // 
            // txtResult
            // 
            this.txtResult.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtResult.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtResult.Location = new System.Drawing.Point(12, 250);
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtResult.Size = new System.Drawing.Size(576, 170);
            this.txtResult.TabIndex = 7;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.CaptionBackColorBottom = System.Drawing.Color.CornflowerBlue;
            this.CaptionBackColorTop = System.Drawing.Color.CornflowerBlue;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientSize = new System.Drawing.Size(600, 432);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.txtInput);
            this.Controls.Add(this.btnUpdateRecords);
            this.Controls.Add(this.btnFirstPinyin);
            this.Controls.Add(this.btnPinyin);
            this.Controls.Add(this.btnTranslate);
            this.Controls.Add(this.cboTo);
            this.Controls.Add(this.cboFrom);
            this.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "新云翻译器";
            this.TitleColor = System.Drawing.Color.White;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cboFrom;
        private System.Windows.Forms.ComboBox cboTo;
        private System.Windows.Forms.Button btnTranslate;
        private System.Windows.Forms.Button btnPinyin;
        private System.Windows.Forms.Button btnFirstPinyin;
        private System.Windows.Forms.Button btnUpdateRecords;
        private System.Windows.Forms.TextBox txtInput;
        private System.Windows.Forms.TextBox txtResult;
    }
}
