namespace 调用百度API翻译
{
    partial class UpdateRecords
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateRecords));
            this.UpdateText = new System.Windows.Forms.TextBox();
            this.btn2_0 = new System.Windows.Forms.Button();
            this.btn2_0_1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // UpdateText
            // 
            this.UpdateText.BackColor = System.Drawing.Color.WhiteSmoke;
            this.UpdateText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.UpdateText.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UpdateText.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.UpdateText.Location = new System.Drawing.Point(91, 33);
            this.UpdateText.Multiline = true;
            this.UpdateText.Name = "UpdateText";
            this.UpdateText.Size = new System.Drawing.Size(438, 414);
            this.UpdateText.TabIndex = 4;
            this.UpdateText.Text = "                                \r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n\r\n                                         新云翻译器";
            // 
            // btn2_0
            // 
            this.btn2_0.BackColor = System.Drawing.Color.Transparent;
            this.btn2_0.FlatAppearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.btn2_0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn2_0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn2_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2_0.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.btn2_0.Location = new System.Drawing.Point(11, 112);
            this.btn2_0.Name = "btn2_0";
            this.btn2_0.Size = new System.Drawing.Size(70, 25);
            this.btn2_0.TabIndex = 1;
            this.btn2_0.Text = "2.0";
            this.btn2_0.UseVisualStyleBackColor = false;
            this.btn2_0.Click += new System.EventHandler(this.btn2_0_Click);
            // 
            // btn2_0_1
            // 
            this.btn2_0_1.BackColor = System.Drawing.Color.Transparent;
            this.btn2_0_1.FlatAppearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.btn2_0_1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn2_0_1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn2_0_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2_0_1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.btn2_0_1.Location = new System.Drawing.Point(535, 112);
            this.btn2_0_1.Name = "btn2_0_1";
            this.btn2_0_1.Size = new System.Drawing.Size(70, 25);
            this.btn2_0_1.TabIndex = 5;
            this.btn2_0_1.Text = "2.0.1";
            this.btn2_0_1.UseVisualStyleBackColor = false;
            this.btn2_0_1.Click += new System.EventHandler(this.btn2_0_1_Click);
            // 
            // UpdateRecords
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.CaptionBackColorBottom = System.Drawing.Color.CornflowerBlue;
            this.CaptionBackColorTop = System.Drawing.Color.CornflowerBlue;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientSize = new System.Drawing.Size(615, 480);
            this.Controls.Add(this.btn2_0_1);
            this.Controls.Add(this.btn2_0);
            this.Controls.Add(this.UpdateText);
            this.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.InnerBorderColor = System.Drawing.Color.Transparent;
            this.InternalBackColor = System.Drawing.Color.Transparent;
            this.InternalBorderColor = System.Drawing.Color.Transparent;
            this.MaximizeBox = false;
            this.MdiBackColor = System.Drawing.Color.Transparent;
            this.MdiBorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "UpdateRecords";
            this.Opacity = 0.9D;
            this.Radius = 0;
            this.ShadowColor = System.Drawing.Color.Gray;
            this.ShadowRectangle = new System.Drawing.Rectangle(615, 480, 615, 480);
            this.ShadowWidth = 40;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "更新记录";
            this.TitleColor = System.Drawing.Color.White;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox UpdateText;
        private System.Windows.Forms.Button btn2_0;
        private System.Windows.Forms.Button btn2_0_1;
    }
}
