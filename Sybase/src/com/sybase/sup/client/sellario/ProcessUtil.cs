/*
 * Starts, checks and stops the MOMessaging.exe engine process, and restarts it through
 * MessagingOBSettings.exe, with paths built from RegistryUtil directories. isRunning checks by
 * process name, and StopOBEngine uses it so that -stop is sent only when an instance is found.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

using Sybase.Persistence;

namespace com.sybase.sup.client.sellario
{
    public class ProcessUtil
    {
        public static bool isRunning(String name)
        {
            if (name == null)
                return false;
            // GetProcessesByName takes a name without extension, so a trailing .exe in any case is
            // cut off; "MOMessaging.EXE" becomes "MOMessaging".
            if (name.ToLower().EndsWith(".exe"))
            {
                name = name.Substring(0, name.Length - 4);
            }
            Process[] p = System.Diagnostics.Process.GetProcessesByName(name);
            // Check if at least one instance of the app is running
            if (p.Length < 1)
            {
                return false;
            }
            return true;
        }

        public static void LaunchProcess(String name)
        {
            ProcessStartInfo pStart = new ProcessStartInfo(name, (String)null);
            Process.Start(pStart);
        }

        public static void LaunchOBEngine()
        {
            // Tries three locations in order, the bin directory and then two paths under the DJC
            // home, and throws SUPClientException 23100 if none exists.
            String path = RegistryUtil.GetBinDirectory() + "\\MOMessaging.exe";

            if (!File.Exists(path))
            {
                path = RegistryUtil.GetDjcHome() + "\\clientAPI\\SELLARIO\\Win32\\MoMessaging\\MOMessaging.exe";
                if (!File.Exists(path))
                {
                    path = RegistryUtil.GetDjcHome() + "\\..\\..\\clientAPI\\SELLARIO\\Win32\\MoMessaging\\MOMessaging.exe";
                    if (!File.Exists(path))
                    {
                        throw new SUPClientException(23100, "File not found: MOMessaging.exe.", new object[] { "MOMessaging.exe" });
                    }
                }
            }
            LaunchProcess(path);
        }

        public static void StopOBEngine()
        {
            if (isRunning("MOMessaging.exe"))
            {
                // The stop command always uses the bin directory copy, even when LaunchOBEngine
                // started one from a fallback path.
                String path = RegistryUtil.GetBinDirectory() + "\\MOMessaging.exe";
                ProcessStartInfo stopOBEngineSi = new ProcessStartInfo(path, "-stop");
                Process.Start(stopOBEngineSi);
                // Joining the current thread with a timeout blocks the caller for three seconds
                // before returning.
                Thread.CurrentThread.Join(3000);
            }
        }

        public static void RestartOBEngine()
        {
            String path = RegistryUtil.GetBinDirectory() + "\\MessagingOBSettings.exe";
            ProcessStartInfo restartOBEngineSi = new ProcessStartInfo(path, "-R");
            Process.Start(restartOBEngineSi);
            Thread.CurrentThread.Join(3000);
        }
    }
}
