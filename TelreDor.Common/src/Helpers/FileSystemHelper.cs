/*
 * Deletes every .xml file directly in the application's base directory and leaves subfolders
 * alone. A file that cannot be deleted throws, and the remaining files are not deleted.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace TelreDor.Common.Helpers
{
    public static class FileSystemHelper
    {
        public static void XMLCleanUp()
        {
            DirectoryInfo folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);

            if (folder != null && folder.Exists)
            {
                FileInfo[] removedFiles = folder.GetFiles("*.xml", SearchOption.TopDirectoryOnly);

                foreach (FileInfo file in removedFiles)
                {
                    file.Delete();
                }
            }
        }
    }
}
