using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms and the working directory are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class FormHelper
{
    /// <summary>Fires a control's Click event as a press would, through the Designer's wiring.</summary>
    public static void Click(Form form, string name) =>
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(form.Controls.Find(name, true)[0], new object[] { EventArgs.Empty });

    public static string Text(Form form, string name) => form.Controls.Find(name, true)[0].Text;

    public static void SetText(Form form, string name, string text) => form.Controls.Find(name, true)[0].Text = text;
}
