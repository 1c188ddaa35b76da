/*
 * Starts the translator as a single-threaded-apartment Windows Forms app and runs frmMain until it
 * is closed.
 */
using System;
using System.Windows.Forms;

namespace 调用百度API翻译
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
