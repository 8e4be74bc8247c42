/*
 * Runs the FileManager window only if this process created the named mutex, so a second launch
 * exits at once.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace UploadManager
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            
            bool aIsNew;
            Mutex aMutex = new Mutex(true, "UploadManager.FileManager", out aIsNew);

            if (aIsNew)
            {
                try
                {
                    Application.Run(new FileManager());
                }
                finally
                {
                    // Keeps the mutex reachable, so it is not collected and its name stays claimed
                    // while the window runs.
                    GC.KeepAlive(aMutex);
                }
            }
        }
    }
}
