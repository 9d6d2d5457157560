using System;
using System.Windows.Forms;


namespace RennovelManager
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must run before the first window is created.
            // SetCompatibleTextRenderingDefault throws if any control already exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new veldadex.MainForm());
        }
    }
}
