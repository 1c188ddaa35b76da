/*
 * Tests the translator's pinyin helpers, its translate button against a loopback server reached
 * through the default web proxy, the first-start marker file, and the release notes window.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using TranslateApiStub;
using Xunit;
using 调用百度API翻译;

public class TranslatorTests
{
    [Fact]
    public void PinyinKeepsOtherCharactersAndDropsTones()
    {
        // Non-Han characters pass through unchanged and tones are dropped. In full pinyin each Han
        // syllable is followed by a space, while the initials form keeps only first letters.
        Assert.Equal("ZHONG GUO ，DE a1", PinYin.GetPinyin("中国，的a1"));
        Assert.Equal("ZG，Da1", PinYin.GetFirstPinyin("中国，的a1"));
    }

    [Fact]
    public void TranslateShowsEachLineOrTheErrorMessage()
    {
        // Port 0 takes a free port, and the default proxy routes the form's request to this
        // server.
        var server = new TranslateApiServer(0);
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + server.Port);
        using (var form = new frmMain())
        {
            FormHelper.SetText(form, "txtInput", "hello\r\nworld");
            FormHelper.Click(form, "btnTranslate");
            // The two CRLF-separated input lines come back as two results joined with CRLF.
            Assert.Equal("[zh] hello\r\n[zh] world", FormHelper.Text(form, "txtResult"));
            FormHelper.SetText(form, "txtInput", "");
            FormHelper.Click(form, "btnTranslate");
            // Empty input makes the server send an error reply, and its error_msg is what the form
            // shows.
            Assert.Equal("PARAM_FROM_TO_OR_Q_EMPTY", FormHelper.Text(form, "txtResult"));
        }
    }

    [Fact]
    public void FirstStartWritesTheMarkerAndLaterStartsLeaveIt()
    {
        string old = Environment.CurrentDirectory;
        // A fresh working directory means the marker file is absent at the first start.
        Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        try
        {
            // The reminder's MessageBox is modal: the timer closes it from inside its loop.
            var timer = new Timer { Interval = 200 };
            int reminders = 0;
            // Every open form other than frmMain is counted as a reminder and closed.
            timer.Tick += (s, e) => { foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is frmMain)).ToList()) { reminders++; box.Close(); } };
            timer.Start();
            // Show raises Load, which runs the first-start check.
            using (var form = new frmMain()) form.Show();
            Assert.Equal("2.0.1", new System.Xml.XmlDocument { InnerXml = File.ReadAllText("Judge2_0_1.XML") }.SelectSingleNode("/Judges/Judge/Version").InnerText);
            // The marker's content is replaced, so the second start must leave it untouched and
            // show no reminder, which keeps the count at 1.
            File.WriteAllText("Judge2_0_1.XML", "kept");
            using (var form = new frmMain()) form.Show();
            timer.Stop();
            Assert.Equal(1, reminders);
            Assert.Equal("kept", File.ReadAllText("Judge2_0_1.XML"));
        }
        finally
        {
            // Restores the working directory even if an assertion fails.
            Environment.CurrentDirectory = old;
        }
    }

    [Fact]
    public void UpdateRecordsShowsEachReleasesNotes()
    {
        using (var form = new UpdateRecords())
        {
            form.Show();
            FormHelper.Click(form, "btn2_0");
            Assert.StartsWith("2015.3.22日发布", FormHelper.Text(form, "UpdateText"));
            FormHelper.Click(form, "btn2_0_1");
            Assert.StartsWith("2015.4.10日发布", FormHelper.Text(form, "UpdateText"));
        }
    }
}
