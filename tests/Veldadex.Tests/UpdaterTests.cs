/*
 * Runs the updater as a separate mono process in a fresh temporary program folder, because it
 * exits its own process when done. Each folder holds a copy of the updater assembly and the built
 * Marker program, saved under the terminal's executable name. The first test stages files under
 * temp, runs the updater and checks which files moved into the program folder. It then waits for
 * started.txt as the sign that the terminal was launched. The second test leaves temp out and
 * checks that no started.txt appears.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Veldadex.Tests
{
    // The updater exits its process when done, so it is run as a process in a program folder.
    public class UpdaterTests
    {
        static string BuildDir(string project, string file)
        {
            // Goes three directories up from the test's program folder and searches the named
            // project's whole tree; the first match wins, and Assert.NotEmpty fails the test when
            // the project has not been built.
            string root = Path.GetFullPath(Path.Combine(Session.ProgramDir, "..", "..", ".."));
            string[] hits = Directory.GetFiles(Path.Combine(root, project), file, SearchOption.AllDirectories);
            Assert.NotEmpty(hits);
            return hits[0];
        }

        static string NewProgramFolder()
        {
            // The "N" format gives 32 hex digits with no hyphens, so every call gets a folder of
            // its own and tests never share files.
            string dir = Path.Combine(Path.GetTempPath(), "upd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The updater is taken from the assembly that defines FrmUpdate, the same build the
            // test project references.
            File.Copy(typeof(UpdateExe.FrmUpdate).Assembly.Location, Path.Combine(dir, "UpdateExe.exe"));
            // Saving Marker under the terminal's name means a restart by the updater launches
            // Marker instead.
            File.Copy(BuildDir("Marker", "Marker.exe"), Path.Combine(dir, "RennovelTrader.exe"));
            return dir;
        }

        static bool RunUpdater(string dir, int ms)
        {
            // The path is quoted so spaces in the temp directory stay one argument to mono.
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "UpdateExe.exe") + "\"");
            psi.UseShellExecute = false;
            psi.WorkingDirectory = dir;
            using (Process p = Process.Start(psi))
            {
                // True means the process exited within the limit; on timeout it is killed, so no
                // updater outlives the test, and false is returned.
                if (p.WaitForExit(ms)) return true;
                p.Kill();
                return false;
            }
        }

        static bool WaitFor(string file, int ms)
        {
            // Polls every 100 ms, at most ms/100 times, and stops early once the file exists;
            // 30000 ms gives up to 300 checks.
            for (int i = 0; i < ms / 100 && !File.Exists(file); i++) System.Threading.Thread.Sleep(100);
            return File.Exists(file);
        }

        [Fact]
        public void StagedFilesMoveInAndTheTerminalRestarts()
        {
            string dir = NewProgramFolder();
            Directory.CreateDirectory(Path.Combine(dir, "temp", "image"));
            File.WriteAllText(Path.Combine(dir, "temp", "a.dll"), "new");
            File.WriteAllText(Path.Combine(dir, "a.dll"), "old");
            File.WriteAllText(Path.Combine(dir, "temp", "image", "b.gif"), "gif");
            File.WriteAllText(Path.Combine(dir, "temp", "update.xml"), "<x/>");
            // An empty staged file, asserted below not to reach the program folder.
            File.WriteAllText(Path.Combine(dir, "temp", "empty.txt"), "");

            Assert.True(RunUpdater(dir, 60000));

            Assert.Equal("new", File.ReadAllText(Path.Combine(dir, "a.dll")));
            Assert.Equal("gif", File.ReadAllText(Path.Combine(dir, "image", "b.gif")));
            Assert.False(File.Exists(Path.Combine(dir, "update.xml")));
            Assert.False(File.Exists(Path.Combine(dir, "temp", "update.xml")));
            Assert.False(File.Exists(Path.Combine(dir, "empty.txt")));
            // Polled rather than checked once, because the restarted program creates the file on
            // its own schedule.
            Assert.True(WaitFor(Path.Combine(dir, "started.txt"), 30000));
        }

        [Fact]
        public void MissingTempFolderAbortsWithoutRestart()
        {
            string dir = NewProgramFolder();
            // The updater shows "Directory not found ... Update aborted." and exits; under Xvfb
            // nobody closes the box, so the process is ended after a while.
            RunUpdater(dir, 8000);
            // RunUpdater's result is ignored here, since the process is expected to be killed when
            // it reaches the limit.
            Assert.False(File.Exists(Path.Combine(dir, "started.txt")));
        }
    }
}
