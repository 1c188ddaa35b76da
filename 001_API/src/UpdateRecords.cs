/*
 * Shows the update history window. Each version button overwrites the designer's placeholder text
 * with that release's notes.
 */
using System;
using System.Windows.Forms;
using CCWin;

namespace 调用百度API翻译
{
    public partial class UpdateRecords :CCWin.Skin_Metro
    {
        public UpdateRecords()
        {
            // Builds the controls and wires both button handlers.
            InitializeComponent();
        }

        private void btn2_0_Click(object sender, EventArgs e)
        {
            UpdateText.Text = "2015.3.22日发布\r\n\r\n1)、全新设计界面。\r\n2)、重新架构程序。\r\n3)、修正多个错误。";
        }

        private void btn2_0_1_Click(object sender, EventArgs e)
        {
            UpdateText.Text = "2015.4.10日发布\r\n\r\n1)、新的软件名。\r\n2)、优化界面响应速度。\r\n3)、细节调整。\r\n4)、添加更新记录。\r\n5)、完善任务栏";
        }

      
    }
}
