using System;
using System.Globalization;
using System.Threading;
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
            // The date boxes were laid out for the Chinese long date (2026年12月14日); Mono takes the
            // culture from LANG, whose long date ("Monday, 14 December 2026" under C) they cut.
            // Only that pattern changes; short dates, times and numbers keep the culture's.
            CultureInfo culture = (CultureInfo)CultureInfo.CurrentCulture.Clone();
            culture.DateTimeFormat.LongDatePattern = CultureInfo.GetCultureInfo("zh-CN").DateTimeFormat.LongDatePattern;
            CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture = culture;
            Application.Run(new veldadex.MainForm());
        }
    }
}
