using System;
using System.Windows.Forms;

namespace Micro_BlogApp
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // disposed when the loop ends, as Windows does: Mono would leave the tray icon to its finalizer
            using (frmMain main = new frmMain())
            {
                ApplicationContext context = new ApplicationContext(main);
                // Mono posts Application.Exit's quit to the innermost loop's form, so one run under a message box ends this loop here, once idle
                Application.Idle += delegate { if (main.IsDisposed) { context.MainForm = null; context.ExitThread(); } };
                Application.Run(context);
            }
        }
    }
}
