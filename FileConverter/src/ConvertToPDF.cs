/*
 * Converts one file to PDF and reports the outcome as an integer EErrorCode. The pair overload
 * forwards to the path overload and stores the code in the pair. The path overload first checks
 * the source. It then maps the extension, through the Description attribute of its EFileExtension
 * member, to a group and makes sure the target folder exists. Finally it copies PDFs, redraws
 * images with PdfSharp, or exports Word documents through Word automation. Exceptions during
 * conversion become Error, and the source is deleted only after a successful conversion.
 */
namespace FileConverter
{
    using FileConverter.Enums;
    using FileConverter.Views;
    using Microsoft.Office.Interop.Word;
    using PdfSharp.Drawing;
    using PdfSharp.Pdf;
    using System;
    using System.ComponentModel;
    using System.IO;

    /// <summary>
    /// Конвертация файлов в PDF
    /// </summary>
    public static class ConvertToPDF
    {
        /// <summary>
        /// Конвертирует файл пары и записывает в неё код результата
        /// </summary>
        public static V_ConvertPair AnyToPDF(V_ConvertPair pair)
        {
            // The same pair object is updated and returned, so a caller holding it sees Result
            // even without using the return value.
            pair.Result = AnyToPDF(pair.SourcePath, pair.TargetPath, pair.IsDeleteAfterConversion);
            return pair;
        }

        /// <summary>
        /// Конвертирует файл в PDF и возвращает код результата (EErrorCode)
        /// </summary>
        public static int AnyToPDF(string source, string target, bool isDeleteSourceIfSuccess)
        {
            // The extension includes the dot, e.g. "scan.TIFF" gives ".TIFF". It is checked before
            // existence, so a missing file with no extension reports ExtensionMissed.
            string extension = Path.GetExtension(source);
            if (string.IsNullOrEmpty(extension))
                return (int)EErrorCode.ExtensionMissed;
            if (!File.Exists(source))
                return (int)EErrorCode.NotExists;

            EFileExtension fileExtension;
            // Stays NONE when the extension is not an EFileExtension member, which sends the
            // switch to its default branch.
            EFileExtensionGroup group = EFileExtensionGroup.NONE;
            if (Enum.TryParse(extension.TrimStart('.'), true, out fileExtension))
            {
                // Runs before the try, so the member must carry a Description whose text is
                // exactly an EFileExtensionGroup name; otherwise the exception reaches the caller
                // instead of becoming Error.
                var attributes = (DescriptionAttribute[])typeof(EFileExtension).GetField(fileExtension.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
                group = (EFileExtensionGroup)Enum.Parse(typeof(EFileExtensionGroup), attributes[0].Description);
            }

            try
            {
                // GetFullPath comes first so that a bare name such as "out.pdf" still yields a
                // folder; CreateDirectory does nothing if the folder already exists.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(target)));
                switch (group)
                {
                    case EFileExtensionGroup.PDF:
                        File.Copy(source, target, true);
                        break;
                    case EFileExtensionGroup.IMAGE:
                        ImageToPDF(source, target);
                        break;
                    case EFileExtensionGroup.WORD:
                        WordToPDF(source, target);
                        break;
                    default:
                        // Excel и XPS здесь конвертировать нечем
                        return (int)EErrorCode.FileExtensionGroupIsNone;
                }
            }
            catch (Exception)
            {
                // Any failure, including Word or image errors, returns Error and leaves the source
                // file in place.
                return (int)EErrorCode.Error;
            }

            // Reached only after a branch finished. The delete is outside the try, so its failure
            // propagates.
            if (isDeleteSourceIfSuccess)
                File.Delete(source);
            return (int)EErrorCode.Success;
        }

        /// <summary>
        /// Документ открывается в Word только для чтения и экспортируется в PDF
        /// </summary>
        private static void WordToPDF(string source, string target)
        {
            object missing = Type.Missing, fileName = source, readOnly = true, visible = false, doNotSave = WdSaveOptions.wdDoNotSaveChanges;
            // One Word instance per call; the outer finally quits it even when opening fails.
            var application = new Application();
            try
            {
                // Positional COM arguments: the 1st is the file, the 3rd ReadOnly and the 12th
                // Visible; the rest are Type.Missing.
                Document document = application.Documents.Open(ref fileName, ref missing, ref readOnly, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref visible, ref missing, ref missing, ref missing, ref missing);
                try
                {
                    document.ExportAsFixedFormat(Path.GetFullPath(target), WdExportFormat.wdExportFormatPDF);
                }
                finally
                {
                    // Closed without saving before Quit, even if the export throws.
                    document.Close(ref doNotSave, ref missing, ref missing);
                }
            }
            finally
            {
                application.Quit(ref doNotSave, ref missing, ref missing);
            }
        }

        /// <summary>
        /// Каждый кадр изображения выводится на отдельную страницу своего размера
        /// </summary>
        private static void ImageToPDF(string source, string target)
        {
            // Disposing the image releases its file lock before AnyToPDF may delete the source.
            using (var image = System.Drawing.Image.FromFile(source))
            using (var document = new PdfDocument())
            {
                var dimension = new System.Drawing.Imaging.FrameDimension(image.FrameDimensionsList[0]);
                for (int i = 0; i < image.GetFrameCount(dimension); i++)
                {
                    image.SelectActiveFrame(dimension, i);
                    using (var stream = new MemoryStream())
                    {
                        // The active frame is re-encoded as PNG and the stream rewound, so XImage
                        // reads only that frame, from its start.
                        image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                        stream.Position = 0;
                        using (XImage frame = XImage.FromStream(stream))
                        {
                            PdfPage page = document.AddPage();
                            // The page takes the image size in points, e.g. 960×480 px at 96 dpi
                            // gives 720×360 pt, and the frame is drawn at the origin to fill it.
                            page.Width = XUnit.FromPoint(frame.PointWidth);
                            page.Height = XUnit.FromPoint(frame.PointHeight);
                            using (XGraphics graphics = XGraphics.FromPdfPage(page))
                                graphics.DrawImage(frame, 0, 0, frame.PointWidth, frame.PointHeight);
                        }
                    }
                }
                document.Save(target);
            }
        }
    }
}
