/*
 * Exports the attached documents of inspected workers to disk and builds an offline viewer page
 * for each worker. DownloadLinkedDocuments fetches each document body through DataAccess and
 * writes it to "Документы/<worker>/TK", "Education" or "PK" under basePath. CreatePDF then mirrors
 * that tree under "PDF", converts each file, and calls CreateJS and then CreateHTML to rename the
 * PDFs and write the viewer script and page. FillDirectoryProperties recomputes the same folder
 * paths onto the worker objects without touching disk, and CreateDirectoryTree builds and returns
 * a per-inspection folder under the application's "Documents" directory. The worker folder name is
 * ShortFIO when FIO is non-empty, else SROMemberWorkerId, and it is repeated in three methods,
 * which must stay identical.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using TelreDor.UI.Core.Forms.ContentAdapters;
using System.IO;
using TelreDor.WCFServer.DAL;
using FileConverter;
using TelreDor.WCFServer.DataContracts.Web;
using FileConverter.Views;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer;
using TelreDor.Common.Consts;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Controllers
{
    /// <summary>
    /// Keeps no state of its own beyond the DataAccess accessor, so each export method depends only
    /// on its arguments and on the files already on disk.
    /// </summary>
    public class InspectionMemberWorkerCheckListController : ListContentAdapter
    {
        #region Private properties

        /// <summary>
        /// Resolved through the base class on every access; nothing is cached here.
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                return GetDataAccess<DataAccess>();
            }
        }

        #endregion Private properties

        /// <summary>
        /// Returns the combined path only if its normalized full form lies inside directory,
        /// otherwise an empty string that callers treat as "skip". Example: directory "C:\out\TK"
        /// and fileName "..\x.doc" resolve to "C:\out\x.doc", which does not start with
        /// "C:\out\TK\", so the result is "". The unnormalized combined path is what is returned.
        /// </summary>
        private static string CombineWithinDirectory(string directory, string fileName)
        {
            var combined = Path.Combine(directory, fileName);
            // Trims any trailing separator and adds exactly one, so a sibling such as
            // "C:\out\TK2\a" does not pass as being inside "C:\out\TK".
            var fullDirectory = Path.GetFullPath(directory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var fullPath = Path.GetFullPath(combined);
            return fullPath.StartsWith(fullDirectory, StringComparison.OrdinalIgnoreCase) ? combined : string.Empty;
        }

        /// <summary>
        /// Выгрузка вложенных документов сотрудников
        /// </summary>
        /// <param name="basePath"></param>
        /// <param name="workers"></param>
        /// <param name="action"></param>
        public void DownloadLinkedDocuments(string basePath, List<T_InspectionMemberWorker> workers, SplashAction action)
        {
            // The folder name "Документы" is also used by CreatePDF and FillDirectoryProperties.
            var path = Path.Combine(basePath, "Документы");
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            // The total comes from DocumentCount. Documents skipped below are not counted as done,
            // so the final progress can stay below this total.
            int totalDocCount = workers.Sum(s => s.DocumentCount);
            int toatalDocDone = 0;
            // Shared across all workers in this call and case-insensitive, so two documents aiming
            // at the same path, even for two workers with the same folder name, get distinct
            // names.
            var writtenPaths = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            action(string.Format("Загружено 0 из {0}...", totalDocCount));
            // Workers without a document list are skipped entirely, and no folder is created for
            // them.
            foreach (var worker in workers
                .Where(w => w.DocumentInfoList != null))
            {
                foreach (var info in worker.DocumentInfoList
                    .Where(d => !d.IsEmptyBody && !string.IsNullOrEmpty(d.FileCaption)))
                {
                    // Fetches one body per document. A null body skips the document without
                    // creating folders or advancing progress.
                    var body = DataAccess.GetDocumentBody(info.FileHeaderGid, info.FileDetailGid);
                    if (body == null)
                    {
                        continue;
                    }
                    var workerPath = !string.IsNullOrEmpty(worker.FIO) ? worker.ShortFIO : worker.SROMemberWorkerId.ToString();
                    var workerDirectory = Path.Combine(path, workerPath);

                    if (!Directory.Exists(workerDirectory))
                    {
                        Directory.CreateDirectory(workerDirectory);
                    }

                    // All three category folders are created for every worker that has at least
                    // one fetched document, even if some stay empty.
                    var tkDirectory = Path.Combine(workerDirectory, "TK");
                    var educationDirectory = Path.Combine(workerDirectory, "Education");
                    var pkDirectory = Path.Combine(workerDirectory, "PK");

                    if (!Directory.Exists(tkDirectory))
                    {
                        Directory.CreateDirectory(tkDirectory);
                    }
                    if (!Directory.Exists(educationDirectory))
                    {
                        Directory.CreateDirectory(educationDirectory);
                    }
                    if (!Directory.Exists(pkDirectory))
                    {
                        Directory.CreateDirectory(pkDirectory);
                    }

                    var documentPath = string.Empty;
                    // Any other stereotype leaves documentPath empty, so the document is fetched
                    // but not written.
                    switch (info.DocumentStereotypeId)
                    {
                        case (int)DocumentStereotypes.SROMemberWorkerDocuments: //ТК
                            documentPath = CombineWithinDirectory(tkDirectory, info.FileCaption);
                            break;

                        case (int)DocumentStereotypes.SROMemberWorkerEducationDocument: //Диплом о образовании
                            documentPath = CombineWithinDirectory(educationDirectory, info.FileCaption);
                            break;

                        case (int)DocumentStereotypes.SROMemberWorkerTrainingDocument: //Удостоверение о повышении квалификации
                            documentPath = CombineWithinDirectory(pkDirectory, info.FileCaption);
                            break;
                    }

                    if (!string.IsNullOrEmpty(documentPath))
                    {
                        var uniquePath = documentPath;
                        int copy = 1;
                        // HashSet.Add returns false for a path already written in this call. The
                        // loop then tries "name (1).ext", "name (2).ext" and so on, e.g. a second
                        // "scan.pdf" in Education becomes "scan (1).pdf". Files left by an earlier
                        // run are not in the set.
                        while (!writtenPaths.Add(uniquePath))
                        {
                            uniquePath = Path.Combine(Path.GetDirectoryName(documentPath), string.Format("{0} ({1}){2}", Path.GetFileNameWithoutExtension(documentPath), copy++, Path.GetExtension(documentPath)));
                        }
                        documentPath = uniquePath;
                        // FileMode.Create overwrites any existing file at this path.
                        using (var stream = new FileStream(documentPath, FileMode.Create, FileAccess.Write))
                        {
                            stream.Write(body, 0, body.Length);
                        }

                        // Progress advances only for documents actually written.
                        toatalDocDone++;
                        action(string.Format("Загружено {0} из {1}...", toatalDocDone, totalDocCount));
                    }
                }
            }
        }

        public void CreatePDF(string basePath, List<T_InspectionMemberWorker> workers, SplashAction action)
        {
            // Reads the tree written by DownloadLinkedDocuments and mirrors it under "PDF".
            var sourcePath = Path.Combine(basePath, "Документы");
            var pdfPath = Path.Combine(basePath, "PDF");

            if (!Directory.Exists(pdfPath))
            {
                Directory.CreateDirectory(pdfPath);
            }

            int totalDocCount = workers.Sum(s => s.DocumentCount);
            int docDone = 0;

            // These two texts are appended to ChangeMessage and later removed by exact text match,
            // so both uses must keep the same strings.
            var deleteCaption = "Некоторые документы были физически удалены или перемещены после выгрузки из базы";
            var errorNoPDF = "Не все документы удалось конвертировать в PDF";
            action(string.Format("Создано PDF 0 из {0}...", totalDocCount));

            foreach (T_InspectionMemberWorker worker in workers)
            {
                // Reset per worker, so a problem in one worker does not mark the next.
                string logMessage = string.Empty;
                if (worker.DocumentInfoList == null)
                {
                    continue;
                }

                var workerPath = !string.IsNullOrEmpty(worker.FIO) ? worker.ShortFIO : worker.SROMemberWorkerId.ToString();
                var workerPdfPath = Path.Combine(pdfPath, workerPath);

                if (!Directory.Exists(workerPdfPath))
                {
                    Directory.CreateDirectory(workerPdfPath);
                }

                // Mirrors the source category folders so each converted file's target folder
                // already exists.
                var tkDirectory = Path.Combine(workerPdfPath, "TK");
                var educationDirectory = Path.Combine(workerPdfPath, "Education");
                var pkDirectory = Path.Combine(workerPdfPath, "PK");

                if (!Directory.Exists(tkDirectory))
                {
                    Directory.CreateDirectory(tkDirectory);
                }
                if (!Directory.Exists(educationDirectory))
                {
                    Directory.CreateDirectory(educationDirectory);
                }
                if (!Directory.Exists(pkDirectory))
                {
                    Directory.CreateDirectory(pkDirectory);
                }

                // Swaps the PDF root for the source root by text replacement, e.g. "D:\X\PDF\A"
                // becomes "D:\X\Документы\A".
                var sourceWorkerDirectory = new DirectoryInfo(workerPdfPath.Replace(pdfPath, sourcePath));

                // Without a source folder no PDF, script or page is produced for this worker.
                if (sourceWorkerDirectory.Exists)
                {
                    var files = sourceWorkerDirectory.GetFiles("*", SearchOption.AllDirectories);
                    // Counts every file found recursively. Fewer files than DocumentCount is
                    // recorded as documents removed or moved since the export.
                    if (files.Length < worker.DocumentCount)
                    {
                        logMessage = deleteCaption;
                    }

                    // The target appends ".pdf" to the full mirrored name, e.g.
                    // "…\Документы\A\TK\scan.jpg" becomes "…\PDF\A\TK\scan.jpg.pdf"; a PDF source
                    // becomes "x.pdf.pdf".
                    var pairs = files.Select(s => new V_ConvertPair()
                    {
                        SourcePath = s.FullName,
                        TargetPath = string.Format("{0}.pdf", s.FullName.Replace(sourcePath, pdfPath)),
                        IsDeleteAfterConversion = false
                    }).ToList();

                    for (int i = 0; 
                        i < pairs.Count; 
                        i++)
                    {
                        var result = ConvertToPDF.AnyToPDF(pairs[i]);
                        // A Result above zero counts as a failed conversion. Only the first
                        // message is kept, so a missing-files note is not replaced by the
                        // conversion note.
                        if (result.Result > 0 && string.IsNullOrEmpty(logMessage))
                        {
                            logMessage = errorNoPDF;
                        }
                        // Runs only while ChangeMessage is empty, so the note is added at most
                        // once per worker. Formatting with an empty first argument gives a leading
                        // space.
                        if (!string.IsNullOrEmpty(logMessage) && string.IsNullOrEmpty(worker.ChangeMessage))
                        {
                            worker.ChangeMessage = string.Format("{0} {1}", worker.ChangeMessage, logMessage);
                        }

                        // Progress here counts converted files, not documents, against the same
                        // DocumentCount total.
                        docDone++;
                        action(string.Format("Загружено {0} из {1}...", docDone, totalDocCount));
                    }

                    // On a clean run, notes left by an earlier run are stripped and the rest of
                    // the message is trimmed.
                    if (string.IsNullOrEmpty(logMessage) && !string.IsNullOrEmpty(worker.ChangeMessage))
                    {
                        worker.ChangeMessage = worker.ChangeMessage.Replace(deleteCaption, "").Replace(errorNoPDF, "").Trim();
                    }

                    // CreateJS must run first: it renames the PDFs and returns the menu entries
                    // that CreateHTML lists.
                    var pathPairs = CreateJS(workerPdfPath);
                    CreateHTML(workerPath, workerPdfPath, pathPairs);
                }
            }
        }

        public string CreateHTML(string workerFIO, string workerPdfPath, List<V_MenuFilePair> menuFilePairs)
        {
            // Spaces become underscores, e.g. "A B" gives "A_B.html". FillDirectoryProperties
            // builds the same name.
            var filePath = Path.Combine(workerPdfPath, string.Format("{0}.html", workerFIO.Replace(' ', '_')));
            // Relative to the page's folder. If basePath is the folder from CreateDirectoryTree,
            // six levels up from the worker PDF folder is the application base directory. These
            // shared files are not written here.
            string cssRelativePath = @"../../../../../..";
            string jsRootRelativePath = @"../../../../../..";
            // Points to the per-worker script that CreateJS writes next to the page.
            string jsRelativePath = @"./javascript";
            string cssCaption = "InspectionMemberWorkerCheckList_pdf.css";
            string cssJqueryCaption = "jquery-ui-1.10.3.custom.min.css";
            string jsPdf = "pdf.js";
            string jsPdfObject = "pdfobject.js";
            string jsJquery = "jquery-1.9.1.min.js";
            string jsJqueryUI = "jquery-ui-1.10.3.custom.min.js";

            using (StreamWriter writer = new StreamWriter(filePath))
            {
                writer.WriteLine("<!DOCTYPE html>");
                writer.WriteLine("<html>");
                writer.WriteLine("<head>");
                writer.WriteLine(string.Format("    <title>Документы по сотруднику: {0}</title>", workerFIO));
                writer.WriteLine(@"    <meta name=""description"" content=""Электронные копии документов по сотруднику"" />");
                writer.WriteLine(@"    <meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8"" />");
                writer.WriteLine(string.Format(@"    <link rel=""stylesheet"" href=""{0}/{1}"" />", cssRelativePath, cssJqueryCaption));
                writer.WriteLine(string.Format(@"    <link rel=""stylesheet"" href=""{0}/{1}"" />", cssRelativePath, cssCaption));
                // jQuery is loaded first because jQuery UI and pdf.js depend on it, and pdf.js is
                // loaded last because it uses both jQuery and PDFObject.
                writer.WriteLine(string.Format(@"    <script src=""{0}/{1}""></script>", jsRootRelativePath, jsJquery));
                writer.WriteLine(string.Format(@"    <script src=""{0}/{1}""></script>", jsRootRelativePath, jsJqueryUI));
                writer.WriteLine(string.Format(@"    <script src=""{0}/{1}""></script>", jsRootRelativePath, jsPdfObject));
                writer.WriteLine(string.Format(@"    <script src=""{0}/{1}""></script>", jsRelativePath, jsPdf));
                writer.WriteLine("</head>");
                writer.WriteLine("<body>");
                writer.WriteLine(@"    <div id=""container"">");
                writer.WriteLine(@"        <div id=""menu"" class=""panel"">");
                writer.WriteLine(@"            <p class=""pMenu"">");
                writer.WriteLine(@"                <b>1) Трудовая книжка</b>");
                // Entries are sorted into sections by the category folder in their path.
                // Separators are normalized to backslashes first, so the match works on either
                // separator. A PDF outside TK, Education and PK appears in no section.
                var tkPairs = menuFilePairs.Where(p => p.FullPath.Replace(Path.DirectorySeparatorChar, '\\').Contains(@"\TK\")).ToList();
                if (tkPairs.Count > 0)
                {
                    writer.WriteLine(@"            <ul>");
                }
                foreach (var pair in tkPairs)
                {
                    // The anchor id must equal the MenuName that pdf.js binds its click handler
                    // to. Caption is the file name before renaming, e.g. "scan.jpg.pdf".
                    writer.WriteLine(string.Format(@"            <li><a id=""{0}"" href=""#"">{1}</a></li>", pair.MenuName, pair.Caption));
                }
                if (tkPairs.Count > 0)
                {
                    writer.WriteLine(@"            </ul>");
                }
                writer.WriteLine(@"            <hr>");
                writer.WriteLine(@"            </p>");
                writer.WriteLine(@"            <p class=""pMenu"">");
                writer.WriteLine(@"                <b>2) Образование</b>");
                var educationPairs = menuFilePairs.Where(p => p.FullPath.Replace(Path.DirectorySeparatorChar, '\\').Contains(@"\Education\")).ToList();
                if (educationPairs.Count > 0)
                {
                    writer.WriteLine(@"            <ul>");
                }
                foreach (var pair in educationPairs)
                {
                    writer.WriteLine(string.Format(@"            <li><a id=""{0}"" href=""#"">{1}</a></li>", pair.MenuName, pair.Caption));
                }
                if (educationPairs.Count > 0)
                {
                    writer.WriteLine(@"            </ul>");
                }
                writer.WriteLine(@"            <hr>");
                writer.WriteLine(@"            </p>");
                writer.WriteLine(@"            <p class=""pMenu"">");
                writer.WriteLine(@"                <b>3) Повышение квалификации</b>");
                var pkPairs = menuFilePairs.Where(p => p.FullPath.Replace(Path.DirectorySeparatorChar, '\\').Contains(@"\PK\")).ToList();
                if (pkPairs.Count > 0)
                {
                    writer.WriteLine(@"            <ul>");
                }
                foreach (var pair in pkPairs)
                {
                    writer.WriteLine(string.Format(@"            <li><a id=""{0}"" href=""#"">{1}</a></li>", pair.MenuName, pair.Caption));
                }
                if (pkPairs.Count > 0)
                {
                    writer.WriteLine(@"            </ul>");
                }
                writer.WriteLine(@"            </p>");
                writer.WriteLine(@"        </div>");
                // The element id matches the 'pdfRenderer' target passed to pdfRender in pdf.js.
                writer.WriteLine(@"        <div id=""pdfRenderer"" class=""panel""></div>");
                writer.WriteLine(@"    </div>");
                writer.WriteLine("</body>");
                writer.WriteLine("</html>");
            }

            // CreatePDF does not use the returned path.
            return filePath;
        }

        public List<V_MenuFilePair> CreateJS(string workerPdfPath)
        {
            var jsDirectoryPath = Path.Combine(workerPdfPath, "javascript");
            if (!Directory.Exists(jsDirectoryPath))
            {
                Directory.CreateDirectory(jsDirectoryPath);
            }
            var jsFilePath = Path.Combine(jsDirectoryPath, "pdf.js");
            List<V_MenuFilePair> pathPairs = new List<V_MenuFilePair>();
            var workerDirectory = new DirectoryInfo(workerPdfPath);
            // Files already renamed to "*.nadzor.pdf" are excluded, so only newly converted PDFs
            // get renamed and listed, and old ones drop out of the menu.
            var files = workerDirectory.GetFiles("*.pdf", SearchOption.AllDirectories)
                .Where(p => !p.Name.Contains(".nadzor."))
                .ToArray();
            var eventScreepts = string.Empty;
            var firstCallScreepts = string.Empty;
            // Numbering runs across all subfolders, e.g. TK\a.pdf and PK\b.pdf become
            // TK\1.nadzor.pdf and PK\2.nadzor.pdf with menu ids pdf_1 and pdf_2.
            for (int i = 0; i < files.Length; i++)
			{
                var file = files[i];
                var originName = file.Name;
                var newPath = Path.Combine(file.DirectoryName, string.Format("{0}.nadzor.pdf", i + 1));
                // Removes a leftover file with the same number, because FileInfo.MoveTo throws
                // when the destination exists.
                if (File.Exists(newPath))
                {
                    File.Delete(newPath);
                }
                // After MoveTo this FileInfo refers to the new path, so Name and FullName below
                // are the renamed values. originName keeps the old name for the menu caption.
                file.MoveTo(newPath);
                // The URL is relative to the HTML page in the worker folder and uses only the
                // immediate subfolder, e.g. "./TK/1.nadzor.pdf". Spaces are prefixed with a
                // backslash.
                var currentFilePath = string.Format(@"./{0}/{1}", file.Directory.Name.Replace(" ", @"\ "), file.Name.Replace(" ", @"\ "));
                var pair = new V_MenuFilePair()
                {
                    MenuName = string.Format("pdf_{0}", i+1),
                    FileName = currentFilePath,
                    Caption = originName,
                    FullPath = file.FullName
                };
                // An empty event script marks the first file, which becomes the document rendered
                // on page load.
                if (string.IsNullOrEmpty(eventScreepts))
                {
                    firstCallScreepts = string.Format("pdfRender('{0}', 'pdfRenderer');", pair.FileName);
                }
                // Doubled braces produce literal braces in the JavaScript output of string.Format.
                eventScreepts = eventScreepts + string.Format("$('#{0}').on('click', function() {{ pdfRender('{1}', 'pdfRenderer'); }});{2}",
                    pair.MenuName, pair.FileName, Environment.NewLine);
                pathPairs.Add(pair);
			}
            using (StreamWriter writer = new StreamWriter(jsFilePath))
            {
                // pdfRender embeds the PDF at path into the element with PDFObject, fitted to
                // width.
                writer.Write("function pdfRender(path, elementId) {\r\n    \t                            " +
	                            "var pdf = new PDFObject({\r\n\t\t                            " +
                                "url: path,\r\n\t\t                            " +
                                "pdfOpenParams: {\r\n\t\t\t                            " +
                                    "view: 'FitH'\r\n\t\t                            " +
                                "}\r\n\t                            " +
                            "}).embed(elementId);\r\n                            " +
                        "}");
                writer.Write(writer.NewLine);
                writer.Write(writer.NewLine);
                // Gives the renderer the container width minus the menu width minus one pixel.
                writer.Write("function setDivWidth() {\r\n\t                            " +
                                "var containerWidth = $('#container').width();\r\n\t                            " +
                                "var menuWidth = $('#menu').width();\r\n\t\r\n\t                            " +
                                "$('#pdfRenderer').width(containerWidth - menuWidth - 1);\r\n                            " +
                            "}");
                writer.Write(writer.NewLine);
                writer.Write(writer.NewLine);
                writer.Write("$(document).ready(function() {");
                writer.Write(writer.NewLine);
                writer.Write(eventScreepts);
                writer.Write(writer.NewLine);
                // Makes both panels resizable from the right edge between 50 and 150 pixels and
                // keeps the panel widths in step while dragging.
                writer.Write("\tsetDivWidth();\r\n\t                            " +
	                            "$('.panel').resizable({\r\n\t\t                            " +
		                            "handles: 'e',\r\n\t\t                            " +
		                            "maxWidth: 150,\r\n\t\t                            " +
		                            "minWidth: 50,\r\n\t\t                            " +
		                            "resize: function(event, ui) {\r\n\t\t                              " +
                                        "var currentWidth = ui.size.width;\r\n\t\t                              " +
		                                "$('.panel').width($('#container').width() - currentWidth - 1);\r\n\t\t                              " +
		                                "$(this).width(currentWidth);\r\n\t\t                            " +
		                            "}\r\n\t                            " +
                                "});");
                writer.Write(writer.NewLine);
                // Empty when the worker has no PDFs, so nothing is rendered on load.
                writer.Write(firstCallScreepts);
                writer.Write(writer.NewLine);
                writer.Write("});");
                writer.Write(writer.NewLine);
                writer.Write(writer.NewLine);
                writer.Write("$(window).resize(function() {\r\n\t                            " +
                                "setDivWidth();\r\n                            " +
                            "});");
                writer.Write(writer.NewLine);
            }
            // The returned list holds one entry per renamed PDF, in numbering order.
            return pathPairs;
        }

        /// <summary>
        /// Only computes paths and does no disk access, so the values match the export only if the
        /// folder name rule matches DownloadLinkedDocuments and CreatePDF.
        /// </summary>
        public void FillDirectoryProperties(string basePath, List<T_InspectionMemberWorker> workers)
        {
            foreach (var worker in workers)
            {
                var documentPath = Path.Combine(basePath, "Документы");
                var pdfPath = Path.Combine(basePath, "PDF");
                var workerPath = !string.IsNullOrEmpty(worker.FIO) ? worker.ShortFIO : worker.SROMemberWorkerId.ToString();
                var sourceWorkerDirectory = Path.Combine(documentPath, workerPath);
                var pdfWorkerDirectory = Path.Combine(pdfPath, workerPath);
                // Builds the same page name as CreateHTML, with spaces replaced by underscores.
                var htmlFilePath = Path.Combine(pdfWorkerDirectory, string.Format("{0}.html", workerPath.Replace(' ', '_')));
                worker.SourceDirectory = sourceWorkerDirectory;
                worker.PDFDirectory = pdfWorkerDirectory;
                worker.HTMLPath = htmlFilePath;
            }
        }

        public string CreateDirectoryTree(int inspectionId, int sroId, string organization)
        {
            // Rooted at the application base directory, not the current working directory.
            var documentsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Documents");
            if (!Directory.Exists(documentsPath))
            {
                Directory.CreateDirectory(documentsPath);
            }
            var checkPath = Path.Combine(documentsPath, "Проверка кадрового состава");
            if (!Directory.Exists(checkPath))
            {
                Directory.CreateDirectory(checkPath);
            }

            var sroName = string.Empty;
            // For any other sroId, sroName stays empty. Path.Combine with "" then returns
            // checkPath, so the inspection folder is created directly in it.
            switch (sroId)
            {
                case (int)SROEnum.DEV:
                    sroName = "СТРОЙ";
                    break;

                case (int)SROEnum.PRJ:
                    sroName = "ПРОЕКТ";
                    break;

                case (int)SROEnum.GEO:
                    sroName = "ГЕО";
                    break;
            }

            var sroPath = Path.Combine(checkPath, sroName);
            if (!Directory.Exists(sroPath))
            {
                Directory.CreateDirectory(sroPath);
            }

            var sroOrganization = organization;
            if (string.IsNullOrEmpty(organization))
            {
                sroOrganization = "Без названия";
            }
            // Straight and angle quotes are removed from the organization name before it becomes
            // part of a folder name.
            sroOrganization = sroOrganization.Trim().Replace("\"", "").Replace("«", "").Replace("»", "");
            // Names over 50 characters are cut at the last space inside the first 50 characters,
            // or at exactly 50 if there is none. For example, with the last such space at index
            // 43, the first 43 characters are kept.
            if (sroOrganization.Length > 50)
            {
                var cut = sroOrganization.Substring(0, 50).LastIndexOf(" ");
                sroOrganization = sroOrganization.Substring(0, cut > 0 ? cut : 50);
            }
            // The folder name is "<inspectionId> <organization>", e.g. "17 Без названия" when no
            // organization is given.
            var inspectionPath = Path.Combine(sroPath, string.Format("{0} {1}", inspectionId, sroOrganization));
            if (!Directory.Exists(inspectionPath))
            {
                Directory.CreateDirectory(inspectionPath);
            }

            return inspectionPath;
        }
    }
}
