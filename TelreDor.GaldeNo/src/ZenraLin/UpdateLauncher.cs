/*
 * Starts the external update launcher with the current and target versions on its command line.
 * The launcher executable is copied to UpdateLauncher_tmp.exe beside it and the copy is the one
 * started, leaving UpdateLauncher.exe itself not in use; MainPresenter.VersionEqual deletes that
 * copy on the next start.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace TelreDor.ZenraLin
{
    public class UpdateLauncher
    {
        #region Методы

        /// <summary>
        /// Overload that passes false for isDeleteXml.
        /// </summary>
        public static void Execute(Version currentVersion, Version downloadVersion, bool isQuickly)
        {
            Execute(currentVersion, downloadVersion, isQuickly, false);
        }

        public static void Execute(Version currentVersion, Version downloadVersion, bool isQuickly, bool isDeleteXml)
        {
            isDeleteXml = true;
            string argument = String.Format("\\update \\fromPath={0} \\versionNumber={1} \\downloadVersion={2} \\clientfilename={3}",
                                   ConfigurationManager.AppSettings["UpdatePath"], 
                                   currentVersion, 
                                   downloadVersion,
                                   Path.GetFileName(Assembly.GetEntryAssembly().Location));
            if (isQuickly)
                argument += " \\isquickly";
            if (isDeleteXml)
                argument += " \\isdeletexml";

            var sourcePath = AppDomain.CurrentDomain.BaseDirectory + "\\UpdateLauncher.exe";

            // A missing launcher throws before anything is copied, and Program's general catch
            // around VersionEqual reports it.
            if (!File.Exists(sourcePath))
            {
                throw new Exception("Обновление не возможно: отсутствует установщик обновлений");
            }
            
            var destinationPath = AppDomain.CurrentDomain.BaseDirectory + "\\UpdateLauncher_tmp.exe";
            // Overwrites any copy left from an earlier run.
            File.Copy(AppDomain.CurrentDomain.BaseDirectory + "\\UpdateLauncher.exe", destinationPath, true);

            
            // Started without waiting; control returns to VersionEqual, which then returns false.
            Process.Start(destinationPath, argument);
        }

        #endregion
    }
}
