/*
 * Main translator window: two drop-down lists pick the source and target language codes, and each
 * button turns the text in txtInput into text in txtResult, either through a translation request,
 * a full pinyin conversion or pinyin initials. Loading the form runs the first-start check, and
 * the records button opens the release notes window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace 调用百度API翻译
{
    public partial class frmMain : CCWin.Skin_Metro
    {
        public frmMain()
        {
            InitializeComponent();
            // Index 0 selects "auto" as the source and "zh" as the target, so a translation can
            // run before the user chooses anything.
            cboFrom.SelectedIndex = 0;
            cboTo.SelectedIndex = 0;
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            new JudgeUser().CheckFirstRun();
        }

        private void btnTranslate_Click(object sender, EventArgs e)
        {
            // An error_code field in the JSON reply means failure, and error_msg is shown.
            // Otherwise each trans_result entry's dst becomes one output line, and the lines are
            // joined with CRLF.
            JObject reply = JObject.Parse(new Translation().TranslationMain(cboFrom.Text, cboTo.Text, txtInput.Text));
            if (reply["error_code"] != null)
                txtResult.Text = (string)reply["error_msg"];
            else
                txtResult.Text = string.Join("\r\n", reply["trans_result"].Select(r => (string)r["dst"]));
        }

        private void btnPinyin_Click(object sender, EventArgs e)
        {
            txtResult.Text = PinYin.GetPinyin(txtInput.Text);
        }

        private void btnFirstPinyin_Click(object sender, EventArgs e)
        {
            txtResult.Text = PinYin.GetFirstPinyin(txtInput.Text);
        }

        private void btnUpdateRecords_Click(object sender, EventArgs e)
        {
            new UpdateRecords().Show();
        }
    }
}
