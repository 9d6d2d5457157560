/*
 * Finishes an update. When the form loads, it waits until no process named RennovelTrader is
 * running, moves every file under the temp folder beside this executable into the matching place
 * in that folder, and starts the program again. CheckNewVer drives these steps, MoveFile walks the
 * temp tree recursively, and GetExceptionMsg formats failures for a message box. The process
 * always ends through Environment.Exit, so the form is never used as a window.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace UpdateExe
{
    public partial class FrmUpdate : Form
    {
        public FrmUpdate()
        {
            InitializeComponent();
        }

        private void FrmUpdate_Load(object sender, EventArgs e)
        {
            // The name is used both to find the running process and, with ".exe" added, to start
            // the updated file.
            CheckNewVer("RennovelTrader");
        }

        private void CheckProcessExists(string processName)
        {
            Process[] p = Process.GetProcessesByName("Update");

            if (p.Length > 0)
            {
                string msg =
                    p.Length + "\n" +
                    "Process Name : " + processName + "\n";
                MessageBox.Show(msg);
            }

            for (int i = 0; i < p.Length; i++)
            {
                string msg =
                    (i + 1) + "\n" +
                    "Id : " + p[i].Id + "\n" +
                    "MainModule : " + p[i].MainModule + "\n" +
                    "HandleWindow : " + p[i].MainWindowHandle + "\n" +
                    "WindowTitle : " + p[i].MainWindowTitle + "\n" +
                    "ProcessName : " + p[i].ProcessName + "\n" +
                    "Modules : " + p[i].Modules;
                MessageBox.Show(msg);
            }
        }

        private void CheckNewVer(string processName)
        {
            string orignal = Application.StartupPath + "\\temp";
            string destnation = Application.StartupPath;

            Process[] p = Process.GetProcessesByName(processName);
            // Checks every 500 ms until the target has exited, because Windows locks a running
            // executable's file and the later delete and move would fail. There is no time limit.
            while (p.Length != 0)
            {
                Thread.Sleep(500);
                p = Process.GetProcessesByName(processName);
            }

            DirectoryInfo DI = new DirectoryInfo(Application.StartupPath + "\\temp");
            // The source and destination paths start at the two roots and each grows by one folder
            // name per level of recursion.
            MoveFile(DI, orignal, destnation);

            try
            {
                //start process with given filename and arguments.
                Process.Start(Path.Combine(destnation, processName + ".exe"));
            }
            catch (Exception e)
            {
                MessageBox.Show(GetExceptionMsg(e), "Update error");
            }
            // Reached whether or not the start succeeded.
            Environment.Exit(0);
        }

        private string GetExceptionMsg(Exception e)
        {
            return
                "Message : " + e.Message + "\n" +
                "HelpLink : " + e.HelpLink + "\n" +
                "Source : " + e.Source + "\n" +
                "StackTrace : " + e.StackTrace + "\n" +
                "TargetSite : " + e.TargetSite + "\n" +
                "Exception : " + e.ToString();
        }

        private void MoveFile(DirectoryInfo DI, string fPath, string tPath)
        {
            try
            {
                // Only the top call can see a missing folder, because recursive calls pass folders
                // that GetDirectories has just returned.
                if (!DI.Exists)
                {
                    MessageBox.Show("Directory not found: " + DI.FullName + "\nUpdate aborted.");
                    Environment.Exit(0);
                }

                FileInfo[] fi = DI.GetFiles();

                for (int i = 0; i < fi.Length; i++)
                {
                    FileInfo f = fi[i];
                    String s = f.Name;
                    // Files ending in .xml or .XML, and empty files, are deleted from temp rather
                    // than moved, so the installed copies of those files stay as they were.
                    if (s.EndsWith(".xml") || s.EndsWith(".XML") || f.Length == 0)
                    {
                        File.Delete(fPath + "\\" + f.Name);
                    }
                    else
                    {
                        // File.Move does not overwrite, so an existing target is removed first.
                        if (File.Exists(tPath + "\\" + f.Name))
                            File.Delete(tPath + "\\" + f.Name);
                        // For temp\lib\a.dll the target is ...\lib\a.dll, so a lib folder missing
                        // from the install is created here.
                        string dir = Path.GetDirectoryName(tPath + "\\" + f.Name);
                        if (!Directory.Exists(dir))
                        {
                            Directory.CreateDirectory(dir);
                        }
                        File.Move(fPath + "\\" + f.Name, tPath + "\\" + f.Name);
                    }
                }

                DirectoryInfo[] dirs = DI.GetDirectories();
                if (dirs.Length > 0)
                {
                    for (int i = 0; i < dirs.Length; i++)
                    {
                        MoveFile(dirs[i], fPath + "\\" + dirs[i].Name, tPath + "\\" + dirs[i].Name);
                    }
                }
            }
            catch (Exception ex)
            {
                // An error stops the rest of this folder level only. The caller still goes on to
                // its other folders.
                MessageBox.Show(GetExceptionMsg(ex), "Update error");
            }
        }
    }
}
