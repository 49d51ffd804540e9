/*
 * Runs the built Update.exe under Mono against a scratch app folder. The folder holds an old dll,
 * a local config, a leftover Download subfolder and a shell script standing in for the program.
 * The test then checks that the zip's files replaced the app's own, the existing config survived,
 * Download lost its subfolders and the script was launched.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Threading;

namespace Update.Tests
{
    public class UpdateRunTests
    {
        /// <summary>
        /// Climbs from this test's output folder to Update's bin. It reuses this build's
        /// configuration folder name, the parent of the base directory, so Debug and Release runs
        /// each find their own Update.exe.
        /// </summary>
        private static readonly string UpdateExe = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory,
            "../../../../../Update/bin", new DirectoryInfo(AppContext.BaseDirectory).Parent.Name, "net48/Update.exe"));

        [Fact]
        public void CopiesTheZipOverTheAppLeavingConfigsAndStartsTheApp()
        {
            var root = Directory.CreateTempSubdirectory("update").FullName;
            var app = Directory.CreateDirectory(Path.Combine(root, "app")).FullName;
            var download = Directory.CreateDirectory(Path.Combine(app, "Download")).FullName;
            // Gives Update a subfolder in Download to remove, which the test checks afterwards.
            Directory.CreateDirectory(Path.Combine(download, "leftover"));
            File.WriteAllText(Path.Combine(app, "Ixveren.dll"), "old");
            File.WriteAllText(Path.Combine(app, "Ixveren.dll.config"), "local settings");
            var exe = Path.Combine(app, "Ixveren.sh");
            // The script writes started.txt beside itself, so the test can tell the program was
            // started.
            File.WriteAllText(exe, "#!/bin/sh\necho started > \"$(dirname \"$0\")/started.txt\"\n");
            // Without the execute bit the script could not be started as a process.
            File.SetUnixFileMode(exe, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);

            var zip = Path.Combine(download, "UPDATE.ZIP");
            using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                using (var w = new StreamWriter(archive.CreateEntry("Ixveren.dll").Open())) w.Write("new");
                using (var w = new StreamWriter(archive.CreateEntry("Ixveren.dll.config").Open())) w.Write("shipped settings");
                using (var w = new StreamWriter(archive.CreateEntry("x86/Ixveren.Interop.dll").Open())) w.Write("native");
            }

            // The program hands Update Windows paths; Mono's MONO_IOMAP=all maps the backslashes.
            var info = new ProcessStartInfo("mono", $"\"{UpdateExe}\" \"{zip.Replace('/', '\\')}\" \"{exe}\"") { UseShellExecute = false };
            info.Environment["MONO_IOMAP"] = "all";
            using (var process = Process.Start(info))
            {
                process.WaitForExit(60000);
                // Update is expected to end with exit code 1.
                Assert.Equal(1, process.ExitCode);
            }

            Assert.Equal("new", File.ReadAllText(Path.Combine(app, "Ixveren.dll")));
            Assert.Equal("local settings", File.ReadAllText(Path.Combine(app, "Ixveren.dll.config")));
            Assert.Equal("native", File.ReadAllText(Path.Combine(app, "x86", "Ixveren.Interop.dll")));
            // The leftover folder must be gone from Download.
            Assert.Empty(Directory.GetDirectories(download));
            var started = Path.Combine(app, "started.txt");
            // The launched script can finish after Update exits, so the test polls for up to 50 ×
            // 100 ms before asserting.
            for (var i = 0; i < 50 && !File.Exists(started); i++) Thread.Sleep(100);
            Assert.True(File.Exists(started));
        }
    }
}
