/*
 * Chooses a print handler either from an EPrintManager value or from a file's extension. The
 * file-name overload sends .tif and .tiff, in any letter case, to the enum overload. Any other
 * extension throws or returns null, depending on isCheckFileExtension.
 */
#region

using System;
using System.IO;

#endregion

namespace TelreDor.Common.Printing
{
    public static class PrintManager
    {
        public static IPrintManager GetPrintManager(EPrintManager printManager)
        {
            switch (printManager)
            {
                case EPrintManager.ImagePrintManager:
                    return new ImagePrintManager();
            }
            return null;
        }

        public static IPrintManager GetPrintManager(string fileName, bool isCheckFileExtension)
        {
            // FileInfo only parses the name here, so the file need not exist. A name without a dot
            // has an empty Extension and falls through to the unsupported branch.
            var fileInfo = new FileInfo(fileName);

            switch (fileInfo.Extension.ToLower())
            {
                case ".tif":
                case ".tiff":
                    return GetPrintManager(EPrintManager.ImagePrintManager);
            }

            if (isCheckFileExtension)
            {
                throw new Exception("Не поддерживаемый тип файла!");
            }

            return null;
        }
    }
}
