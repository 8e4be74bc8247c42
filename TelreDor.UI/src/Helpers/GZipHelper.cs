/*
 * Packs rendered report pages into one in-memory zip archive, one entry per page, and unpacks a
 * single gzip file to disk; packing uses zip, unpacking uses gzip.
 */
#region

using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.Zip;
using TelreDor.Common;
using TelreDor.UI.Core.Enums;

#endregion

namespace TelreDor.UI.Helpers
{
    public class GZipHelper
    {
        public static byte[] Compress(byte[][] files, ReportRenderFormat reportFormat, ReportOutputFormat reportOutputFormat)
        {
            String postfix = String.Empty;

            // Image pages take the lowercase name of the output format as extension, PDF pages
            // take pdf, and any other render format throws NotImplementedException before any
            // output is made.
            switch (reportFormat)
            {
                case ReportRenderFormat.Image:
                    postfix = reportOutputFormat.ToString().ToLower();
                    break;
                case ReportRenderFormat.PDF:
                    postfix = "pdf";
                    break;
                default:
                    throw new NotImplementedException();
            }

            using (MemoryStream outputMemStream = new MemoryStream())
            using (ZipOutputStream zipStream = new ZipOutputStream(outputMemStream))
            {
                zipStream.SetLevel(9);
                for (int i = 0; i < files.Length; i++)
                {
                    // Entries are numbered from one: three PDF pages give page_1.pdf, page_2.pdf
                    // and page_3.pdf.
                    ZipEntry newEntry = new ZipEntry(string.Format("page_{0}.{1}", i + 1, postfix)) {DateTime = DateTime.Now};
                    zipStream.PutNextEntry(newEntry);
                    zipStream.Write(files[i], 0, files[i].Length);
                }

                // Finish writes the zip's closing directory, without which the returned bytes
                // would not be a complete archive.
                zipStream.Finish();
                outputMemStream.Position = 0;
                return outputMemStream.ToArray();
            }
        }

        public static void Decompress(FileInfo fi, string pathTo)
        {
            using (FileStream inF = fi.OpenRead())
            {
                // The input name minus its extension is appended directly to pathTo, so pathTo
                // needs a trailing separator to land inside that folder; data.xml.gz becomes
                // data.xml.
                string curFile = pathTo + fi.Name.Remove(fi.Name.Length - fi.Extension.Length);
                using (FileStream outF = File.Create(curFile))
                using (GZipStream Decompress = new GZipStream(inF, CompressionMode.Decompress))
                {
                    byte[] buffer = new byte[4096];
                    int numRead;
                    // Copies in 4096-byte chunks until Read returns 0 at the end of the stream.
                    while ((numRead = Decompress.Read(buffer, 0, buffer.Length)) != 0)
                    {
                        outF.Write(buffer, 0, numRead);
                    }
                }
            }
        }
    }
}
