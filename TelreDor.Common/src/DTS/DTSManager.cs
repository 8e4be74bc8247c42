/*
 * Runs an Integration Services package by starting dtexec.exe on the .dtsx file mapped to the
 * task, taken from a DTS folder under the startup path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TelreDor.Common.DTS
{
    public static class DTSManager
    {
        private const string dtexec = @"{0}:\Program Files\Microsoft SQL Server\90\DTS\Binn\dtexec.exe";
        private const string commandLine = "/FILE \"{0}\" /MAXCONCURRENT \" -1 \" /CHECKPOINTING OFF  /REPORTING EWCDI";

        private static readonly Dictionary<DTSTask, string> taskToFile;

        static DTSManager()
        {
            taskToFile = new Dictionary<DTSTask, string>();
            taskToFile.Add(DTSTask.TransferMembers, "TransferMembers.dtsx");
        }

        public static void RunTask(DTSTask task)
        {
            string path = System.IO.Path.Combine(Application.StartupPath, "DTS");
            // A task with no entry in taskToFile throws KeyNotFoundException.
            path = System.IO.Path.Combine(path, taskToFile[task]);

            // The drive letter is the first character of %windir%, so "C:\Windows" gives drive C.
            string dtsPath = string.Format(dtexec, Environment.GetEnvironmentVariable("windir")[0]);

            string commandFilter = string.Format(commandLine, path);

            // Disposing releases only the process handle, so RunTask returns without waiting for
            // the package to finish.
            using (System.Diagnostics.Process.Start(dtsPath, commandFilter))
            {
            }
        }
    }
}
