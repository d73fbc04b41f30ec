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
            using (frmMain main = new frmMain()) Application.Run(main);
        }
    }
}
