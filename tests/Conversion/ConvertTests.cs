/*
 * Builds a temporary tree of one worker's documents in three folders (a minimal Word package, a
 * PNG and a bare PDF header), runs the staff check's CreatePDF on it and inspects what it writes
 * under PDF. The test expects one *.nadzor.pdf for each source folder, each beginning with the PDF
 * signature, no ChangeMessage left on the worker, and an HTML page whose bold-headed sections name
 * each converted file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Controllers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using Xunit;

namespace Tests.Conversion
{
    /// <summary>
    /// The staff check of an inspection (032) turns the documents it has downloaded for a worker into PDF through 023's
    /// ConvertToPDF.AnyToPDF: Word through Word (its stand-in hands the file to LibreOffice), images and PDF itself, and writes
    /// the worker's page that lists them.
    /// </summary>
    public class ConvertTests
    {
        [Fact]
        public void StaffCheckMakesAPdfOfEveryDocumentOfAWorker()
        {
            // The ticks in the folder name make the tree unique to each run.
            string basePath = Path.Combine(Path.GetTempPath(), "staff" + DateTime.Now.Ticks);
            var worker = new T_InspectionMemberWorker { FirstName = "Иванов", Name = "Пётр", LastName = "Сергеевич", DocumentCount = 3, DocumentInfoList = new List<V_DocumentInfo>() };
            string documents = Path.Combine(basePath, "Документы", worker.ShortFIO);
            // CreatePDF reads the worker's documents from these three subfolders; the assertions
            // below expect one PDF to come out of each of them.
            Directory.CreateDirectory(Path.Combine(documents, "TK"));
            Directory.CreateDirectory(Path.Combine(documents, "Education"));
            Directory.CreateDirectory(Path.Combine(documents, "PK"));
            // ZipFile.Open in Create mode writes the smallest package Word can open: the content
            // types, the package relationship to the main part, and a document with one paragraph.
            using (ZipArchive docx = ZipFile.Open(Path.Combine(documents, "TK", "Трудовая книжка.docx"), ZipArchiveMode.Create))
            {
                // Writes one entry. Disposing the writer closes the entry's stream before the next
                // entry is created, which ZipArchive in Create mode needs because only one entry
                // can be open for writing at a time.
                Action<string, string> part = (name, xml) => { using (var writer = new StreamWriter(docx.CreateEntry(name).Open())) writer.Write(xml); };
                part("[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Override PartName=\"/word/document.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml\"/></Types>");
                part("_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"r1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"word/document.xml\"/></Relationships>");
                part("word/document.xml", "<w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"><w:body><w:p><w:r><w:t>Трудовая книжка</w:t></w:r></w:p></w:body></w:document>");
            }
            // A blank 200×100 bitmap saved as PNG is enough to send the image branch through the
            // conversion.
            using (var image = new Bitmap(200, 100))
                image.Save(Path.Combine(documents, "Education", "Диплом.png"), ImageFormat.Png);
            // Holds only a header and an end-of-file marker, with no objects between them.
            File.WriteAllText(Path.Combine(documents, "PK", "Удостоверение.pdf"), "%PDF-1.4\n%%EOF\n");

            // The empty callback discards progress text. The worker object itself goes into the
            // list, so its ChangeMessage can be read after the call.
            new InspectionMemberWorkerCheckListController().CreatePDF(basePath, new List<T_InspectionMemberWorker> { worker }, s => { });

            // The search is recursive because each PDF lands in a subfolder named after its source
            // folder, and that name is what the next assertion compares.
            string[] pdfs = Directory.GetFiles(Path.Combine(basePath, "PDF", worker.ShortFIO), "*.nadzor.pdf", SearchOption.AllDirectories);
            // Sorting the folder names makes the check independent of the order in which GetFiles
            // returns the files.
            Assert.Equal(new[] { "Education", "PK", "TK" }, pdfs.Select(p => Path.GetFileName(Path.GetDirectoryName(p))).OrderBy(d => d));
            // The ASCII signature reads back the same under ReadAllText's decoding, even when the
            // rest of the file is binary.
            Assert.All(pdfs, p => Assert.StartsWith("%PDF", File.ReadAllText(p)));
            // The message is passed as the failure text, so a failed run shows what the conversion
            // reported for the worker.
            Assert.True(string.IsNullOrEmpty(worker.ChangeMessage), worker.ChangeMessage);

            // The worker's page lists each file in its section: 1) Трудовая книжка, 2) Образование, 3) Повышение квалификации
            string[] sections = File.ReadAllText(Path.Combine(basePath, "PDF", worker.ShortFIO, worker.ShortFIO.Replace(' ', '_') + ".html")).Split(new[] { "<b>" }, StringSplitOptions.None);
            // Splitting on "<b>" leaves any text before the first heading in sections[0], so
            // sections 1 to 3 are the three headings in order. Each link keeps the source file
            // name with ".pdf" appended, so "Удостоверение.pdf" becomes "Удостоверение.pdf.pdf".
            Assert.Contains(">Трудовая книжка.docx.pdf</a>", sections[1]);
            Assert.Contains(">Диплом.png.pdf</a>", sections[2]);
            Assert.Contains(">Удостоверение.pdf.pdf</a>", sections[3]);
            // This cleanup is reached only when every assertion above has passed.
            Directory.Delete(basePath, true);
        }
    }
}
