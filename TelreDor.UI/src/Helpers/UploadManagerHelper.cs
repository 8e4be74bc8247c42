/*
 * Detects whether the upload tool is running by opening a named system mutex (under Mono, whose named
 * mutexes stay inside one process, by the processes' command lines). Stops the tool by
 * killing every process with its name, then asks TrayNotificationAreaHelper to refresh the taskbar
 * notification area.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using LorroLin.Helpers.Utils;


namespace TelreDor.UI.Helpers
{
    public static class UploadManagerHelper
    {
        #region Methods

        public static bool UploadManagerRunningCheck()
        {
            // Mono keeps a named mutex inside its own process: there the tool is found among the processes instead.
            if (Type.GetType("Mono.Runtime") != null)
                return IsUploadManagerProcessRunning();

            bool createNew;
            // Asks for initial ownership of the named mutex. createNew is false when another
            // process already created it, and that is read as the tool running.
            var mutex = new Mutex(true, "UploadManager.FileManager", out createNew);

            if (!createNew)
                GC.KeepAlive(mutex);
            else
                mutex.ReleaseMutex();
            mutex.Close();
            
            return !createNew;
        }

        /// <summary>
        /// Under Mono the tool runs as "mono UploadManager.exe": its command line (Linux's /proc) names it.
        /// </summary>
        private static bool IsUploadManagerProcessRunning()
        {
            foreach (var process in Process.GetProcesses())
            {
                try
                {
                    if (File.ReadAllText("/proc/" + process.Id + "/cmdline").Contains("UploadManager.exe"))
                        return true;
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
            return false;
        }

        public static void UploadManagerKill()
        {
            var process = Process.GetProcessesByName("UploadManager");

            if (process != null && process.Length > 0)
            {
                foreach (var p in process)
                {
                    // Kill throws if a process cannot be ended, and that exception leaves the loop
                    // before the refresh runs.
                    p.Kill();
                }
            }

            TrayNotificationAreaHelper.RefreshTaskbarNotificationArea();
        }

        #endregion
    }
}
