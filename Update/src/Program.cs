/*
 * Applies a downloaded update package. It extracts the zip beside itself, copies every extracted
 * file into the folder one level above the zip's folder, clears the download folder's subfolders,
 * then relaunches the application and exits.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Update
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("UPDATE IS STARTING ...");
            /*
             * ARGS
             * 0 zip path (downladed zip file)
             * 1 exe path (path of app.exe)
             * 
             * */
            string zipPath = args[0];
            string appPath = args[1];
            // Only an upper-case ".ZIP" is stripped, so "C:\App\Down\new.ZIP" extracts into
            // "C:\App\Down\new".
            string extractPath = zipPath.Replace(".ZIP", "");
            if (zipPath.EndsWith("\\"))
                zipPath = zipPath.Substring(0, zipPath.Length - 1);
            var zipPathParts = zipPath.Split('\\').ToList();
            // Dropping the file name leaves the download folder, e.g. "C:\App\Down\"; dropping one
            // more segment below gives the app folder "C:\App\".
            zipPathParts.RemoveAt(zipPathParts.Count - 1);
            string appFolder = "";
            string downFolder = "";
            zipPathParts.ForEach(x => { downFolder += x + "\\"; });
            zipPathParts.RemoveAt(zipPathParts.Count - 1);
            zipPathParts.ForEach(x => { appFolder += x + "\\"; });
            var directory = new DirectoryInfo(downFolder);
            // Clears leftover folders from earlier runs so the extraction target does not already
            // exist.
            foreach (DirectoryInfo subDirectory in directory.GetDirectories())
            {
                subDirectory.Delete(true);
            }
            
            Console.WriteLine("EXTRACTING ...");
            ZipFile.ExtractToDirectory(zipPath, extractPath);
            foreach (var item in Directory.GetFiles(extractPath))
            {
                // Removes top-level .CONFIG files so the installed application's settings are not
                // overwritten.
                if (item.ToUpper().EndsWith(".CONFIG") && !item.ToUpper().EndsWith("Update.exe"))
                    File.Delete(item);
            }
            Console.WriteLine("COPYING ...");
            foreach (var item in Directory.GetFiles(extractPath, "*.*", SearchOption.AllDirectories))
            {
                try
                {
                    // The extraction prefix is removed from each path, so
                    // "C:\App\Down\new\bin\a.dll" lands under "C:\App\" as "bin\a.dll".
                    string target = appFolder + item.Remove(0, extractPath.Length);
                    // Any failure for one file is swallowed and copying continues with the next.
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(item, target, true);
                }
                catch (System.Exception)
                {
                }
            }
            // Deletes the extraction folder once its contents are copied.
            foreach (DirectoryInfo subDirectory in directory.GetDirectories())
            {
                subDirectory.Delete(true);
            }
            Console.WriteLine("DONE ...");
            Process.Start(appPath);
            Environment.Exit(1);
        }
    }
}
