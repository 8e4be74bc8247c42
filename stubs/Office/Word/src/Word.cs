/*
 * Plain stand-in for Microsoft.Office.Interop.Word, written from its callers in this project. Word
 * itself cannot run here, so this object model keeps each document in memory: a story of text in
 * which every table stands as one mark character, tables made of rows of cells, and each cell its
 * own story. Ranges, Find/Replace, copy and paste, tables and text work on that model. SaveAs (and
 * making the application visible) writes the document as RTF, so what the code put in can be read.
 * Documents opened from RTF files (templates too) get their text, header and tables; other formats open empty; a file
 * or template that isn't there is refused, as Word refuses it (COMException, Word's error 5174).
 * ExportAsFixedFormat makes a PDF through LibreOffice (soffice --headless, Debian's libreoffice-writer-nogui): from the
 * file the document was opened from while it is unchanged, else from the RTF of what the document holds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Several values here differ from Word's. There, border types run from -1 to -4, wdPageBreak
    /// is 7, wdFormatDocumentDefault is 16 and wdPoints is 3.
    /// </summary>
    public enum WdBorderType { wdBorderTop, wdBorderLeft, wdBorderBottom, wdBorderRight }
    public enum WdLineStyle { wdLineStyleNone, wdLineStyleSingle }
    public enum WdReplace { wdReplaceNone, wdReplaceOne, wdReplaceAll }
    public enum WdParagraphAlignment { wdAlignParagraphLeft, wdAlignParagraphCenter }
    public enum WdCollapseDirection { wdCollapseStart, wdCollapseEnd }
    public enum WdBreakType { wdPageBreak }
    public enum WdSaveOptions { wdDoNotSaveChanges }
    public enum WdSaveFormat { wdFormatDocumentDefault }
    public enum WdExportFormat { wdExportFormatPDF = 17 }
    public enum WdMeasurementUnits { wdPoints }
    public enum WdAlertLevel { wdAlertsNone }

    /// <summary>Text with its tables: a document's body or header, or the content of one cell.</summary>
    internal class Story
    {
        internal const char TableMark = '\uFFFC';
        internal readonly StringBuilder Text = new StringBuilder();
        internal readonly List<Table> Tables = new List<Table>();
        internal bool Bold, Italic;
        internal WdParagraphAlignment Alignment;
        private readonly _Document _document;
        private readonly Cell _cell;

        internal Story(_Document document)
        {
            _document = document;
        }

        internal Story(Cell cell)
        {
            _cell = cell;
        }

        internal _Document Document
        {
            get { return _document ?? _cell.Row.Table.Story.Document; }
        }

        internal int MarkIndex(int position)
        {
            int count = 0;
            for (int i = 0; i < position; i++)
                if (Text[i] == TableMark) count++;
            return count;
        }

        internal int MarkPosition(Table table)
        {
            for (int i = 0, k = Tables.IndexOf(table); i < Text.Length; i++)
                if (Text[i] == TableMark && k-- == 0) return i;
            return -1;
        }

        /// <summary>Replaces [start, end) with text whose table marks stand for the given tables.</summary>
        internal void Replace(int start, int end, string text, IList<Table> tables)
        {
            int first = MarkIndex(start);
            Tables.RemoveRange(first, MarkIndex(end) - first);
            Text.Remove(start, end - start).Insert(start, tables == null ? text.Replace(TableMark.ToString(), string.Empty) : text);
            if (tables == null) return;
            Tables.InsertRange(first, tables);
            foreach (Table table in tables) table.Story = this;
        }

        /// <summary>Every occurrence in [start, end), in document order, looking into the cells of the tables there.</summary>
        internal List<Range> FindAll(int start, int end, string text, StringComparison comparison)
        {
            string s = Text.ToString();
            var found = new List<Range>();
            for (int pos = start; pos < end;)
            {
                int hit = s.IndexOf(text, pos, end - pos, comparison);
                int mark = s.IndexOf(TableMark, pos, end - pos);
                if (mark >= 0 && (hit < 0 || mark < hit))
                {
                    foreach (Cell cell in Tables[MarkIndex(mark)].AllCells)
                        found.AddRange(cell.Story.FindAll(0, cell.Story.Text.Length, text, comparison));
                    pos = mark + 1;
                }
                else if (hit < 0) break;
                else
                {
                    found.Add(new Range(this, hit, hit + text.Length));
                    pos = hit + text.Length;
                }
            }
            return found;
        }

        /// <summary>The text of [start, end) with each table written out as tab-separated rows.</summary>
        internal string Plain(int start, int end)
        {
            var text = new StringBuilder();
            for (int i = start; i < end; i++)
                if (Text[i] == TableMark) text.Append(Tables[MarkIndex(i)].PlainText);
                else text.Append(Text[i]);
            return text.ToString();
        }

        internal Fragment Copy(int start, int end)
        {
            int first = MarkIndex(start);
            return new Fragment
            {
                Text = Text.ToString(start, end - start),
                Tables = Tables.GetRange(first, MarkIndex(end) - first).Select(t => t.Clone()).ToList()
            };
        }

        internal Story CloneFor(Cell cell)
        {
            var story = new Story(cell) { Bold = Bold, Italic = Italic, Alignment = Alignment };
            story.Text.Append(Text);
            foreach (Table table in Tables)
            {
                Table copy = table.Clone();
                copy.Story = story;
                story.Tables.Add(copy);
            }
            return story;
        }

        internal void WriteRtf(StringBuilder rtf, bool inCell)
        {
            bool formatted = Bold || Italic || Alignment != WdParagraphAlignment.wdAlignParagraphLeft;
            if (formatted)
                rtf.Append('{').Append(Bold ? @"\b " : string.Empty).Append(Italic ? @"\i " : string.Empty)
                    .Append(Alignment == WdParagraphAlignment.wdAlignParagraphCenter ? @"\qc " : string.Empty);
            for (int i = 0; i < Text.Length; i++)
            {
                char c = Text[i];
                if (c == TableMark)
                {
                    Table table = Tables[MarkIndex(i)];
                    // A table inside a cell or the header is written as its tab-joined plain text,
                    // so it is no longer a table in the RTF, unlike Word.
                    if (inCell) Rtf.Escape(rtf, table.PlainText);
                    else table.WriteRtf(rtf);
                }
                else if (c != '\n' || i == 0 || Text[i - 1] != '\r') Rtf.Escape(rtf, c.ToString());
            }
            if (formatted) rtf.Append('}');
        }
    }

    /// <summary>What Copy put on the clipboard: text with tables, or one table row.</summary>
    internal class Fragment
    {
        public string Text = string.Empty;
        public List<Table> Tables = new List<Table>();
        public Row Row;
    }

    internal static class Rtf
    {
        internal static void Escape(StringBuilder rtf, string text)
        {
            foreach (char c in text)
            {
                if (c == '\\' || c == '{' || c == '}') rtf.Append('\\').Append(c);
                else if (c == '\r' || c == '\n') rtf.Append(@"\par ");
                else if (c == '\t') rtf.Append(@"\tab ");
                else if (c == '\f') rtf.Append(@"\page ");
                else if (c > 127) rtf.Append(@"\u").Append((int)(short)c).Append('?');
                else rtf.Append(c);
            }
        }

        /// <summary>The plain text of RTF content; the content itself when it cannot be read as RTF.</summary>
        internal static string ToText(string rtf)
        {
            try
            {
                using (var box = new RichTextBox())
                {
                    box.Rtf = rtf;
                    return box.Text.Replace("\n", "\r");
                }
            }
            catch (Exception)
            {
                return rtf;
            }
        }
    }

    public class _Application
    {
        internal readonly List<_Document> DocumentList = new List<_Document>();
        internal Fragment Clipboard;
        internal Selection CurrentSelection;
        /// <summary>New documents are numbered across the process, so each one shown keeps a file of its own.</summary>
        internal static int DocumentNumber;
        private bool _visible;

        public _Application()
        {
            Options = new Options();
            ActiveWindow = new Window();
        }

        public Documents Documents
        {
            get { return new Documents(this); }
        }

        /// <summary>Showing the application writes each open document to an RTF file in the temporary folder.</summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (value)
                    foreach (_Document document in DocumentList)
                        document.WriteTo(Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(document.Name) + ".rtf"));
            }
        }

        public Selection Selection
        {
            // With none set, this gives a new selection, collapsed at the start of the last
            // document added. Moving it is not remembered, unlike Word's one selection of the
            // active window.
            get { return CurrentSelection ?? (DocumentList.Count == 0 ? null : new Selection(DocumentList[DocumentList.Count - 1].Content, true)); }
        }

        public Options Options { get; private set; }

        public WdAlertLevel DisplayAlerts { get; set; }

        public Window ActiveWindow { get; private set; }

        /// <summary>
        /// SaveChanges is ignored: every document is dropped unsaved, where Word would save with
        /// wdSaveChanges.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            DocumentList.Clear();
            CurrentSelection = null;
        }
    }

    public class Application : _Application
    {
    }

    public class ApplicationClass : Application
    {
    }

    public class Options
    {
        public WdMeasurementUnits MeasurementUnit { get; set; }
    }

    public class Zoom
    {
        public Zoom()
        {
            Percentage = 100;
        }

        public int Percentage { get; set; }
    }

    public class View
    {
        private readonly Zoom _zoom = new Zoom();

        public Zoom Zoom
        {
            get { return _zoom; }
        }
    }

    public class Pane
    {
        private readonly View _view = new View();

        public View View
        {
            get { return _view; }
        }
    }

    public class Window
    {
        private readonly Pane _pane = new Pane();

        public Pane ActivePane
        {
            get { return _pane; }
        }
    }

    public class Documents
    {
        private readonly _Application _application;

        internal Documents(_Application application)
        {
            _application = application;
        }

        public int Count
        {
            get { return _application.DocumentList.Count; }
        }

        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            return Create("Document" + ++_Application.DocumentNumber, Template as string);
        }

        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            return Create(Path.GetFileName((string)FileName), (string)FileName);
        }

        private Document Create(string name, string fileName)
        {
            if (!string.IsNullOrEmpty(fileName) && !File.Exists(fileName))
                throw new COMException("Sorry, we couldn't find your file. (" + fileName + ")", unchecked((int)0x800A1436));
            var document = new Document();
            document.Initialize(_application, name);
            if (!string.IsNullOrEmpty(fileName))
            {
                string text = File.ReadAllText(fileName);
                if (text.StartsWith(@"{\rtf")) RtfReader.Read(text, document);
                document.SourceFile = Path.GetFullPath(fileName);
                document.SourceRtf = document.ToRtf();
            }
            _application.DocumentList.Add(document);
            _application.CurrentSelection = new Selection(document.Content, true);
            return document;
        }
    }

    public class _Document
    {
        internal _Application Application;
        internal Story Main, Header;
        internal readonly List<string> CommentList = new List<string>();
        internal string SourceFile, SourceRtf;

        public string Name { get; private set; }

        public Range Content
        {
            get { return new Range(Main, 0, Main.Text.Length); }
        }

        public Tables Tables
        {
            get { return Content.Tables; }
        }

        public Sections Sections
        {
            get { return new Sections(this); }
        }

        /// <summary>The body, then the header when it has text.</summary>
        public StoryRanges StoryRanges
        {
            get { return new StoryRanges(Header.Text.Length == 0 ? new[] { Content } : new[] { Content, new Range(Header, 0, Header.Text.Length) }); }
        }

        public Comments Comments
        {
            get { return new Comments(this); }
        }

        internal void Initialize(_Application application, string name)
        {
            Application = application;
            Name = name;
            Main = new Story(this);
            Header = new Story(this);
        }

        public Range Range(ref object Start, ref object End)
        {
            int start = Start is int ? Math.Min((int)Start, Main.Text.Length) : 0;
            int end = End is int ? Math.Min((int)End, Main.Text.Length) : Main.Text.Length;
            return new Range(Main, start, Math.Max(start, end));
        }

        public void Activate()
        {
            Application.CurrentSelection = new Selection(Content, true);
        }

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            // FileFormat and the other options are ignored: the file is always RTF, whatever its
            // name or the format asked for, unlike Word.
            WriteTo((string)FileName);
            Name = Path.GetFileName((string)FileName);
        }

        /// <summary>Closes without saving: the code only ever closes with wdDoNotSaveChanges.</summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            Application.DocumentList.Remove(this);
            if (Application.CurrentSelection != null && Application.CurrentSelection.Owner == this) Application.CurrentSelection = null;
        }

        /// <summary>No fax line here: the document that would be faxed is written to "Fax &lt;address&gt;.rtf" in the temporary folder.</summary>
        public void SendFax(string Address, ref object Subject)
        {
            string name = new string(("Fax " + Address).Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
            WriteTo(Path.Combine(Path.GetTempPath(), name + ".rtf"));
        }

        /// <summary>The PDF of the document, written by LibreOffice in a folder of its own (with its own profile).</summary>
        public void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat)
        {
            // ExportFormat is not read; the output is always a PDF, where Word can also write XPS.
            string work = Path.Combine(Path.GetTempPath(), "word-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(work);
            try
            {
                string source = SourceFile;
                if (source == null || ToRtf() != SourceRtf)
                    WriteTo(source = Path.Combine(work, Path.GetFileNameWithoutExtension(Name) + ".rtf"));
                var info = new ProcessStartInfo("soffice", string.Format("-env:UserInstallation=file://{0}/profile --headless --convert-to pdf --outdir \"{0}\" \"{1}\"", work, source))
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                };
                string output;
                using (Process soffice = Process.Start(info))
                {
                    output = soffice.StandardOutput.ReadToEnd() + soffice.StandardError.ReadToEnd();
                    soffice.WaitForExit();
                }
                string pdf = Path.Combine(work, Path.GetFileNameWithoutExtension(source) + ".pdf");
                if (!File.Exists(pdf))
                    throw new IOException("LibreOffice made no PDF of " + source + ": " + output);
                File.Copy(pdf, OutputFileName, true);
            }
            finally
            {
                Directory.Delete(work, true);
            }
        }

        internal void WriteTo(string fileName)
        {
            File.WriteAllText(fileName, ToRtf(), System.Text.Encoding.ASCII);
        }

        internal string ToRtf()
        {
            var rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Times New Roman;}}");
            if (Header.Text.Length > 0)
            {
                rtf.Append(@"{\header\pard ");
                Header.WriteRtf(rtf, true);
                rtf.Append(@"\par}");
            }
            rtf.Append(@"\pard ");
            Main.WriteRtf(rtf, false);
            foreach (string comment in CommentList)
            {
                rtf.Append(@"\par ");
                Rtf.Escape(rtf, comment);
            }
            return rtf.Append('}').ToString();
        }
    }

    public class Document : _Document
    {
    }

    public class Comments
    {
        private readonly _Document _document;

        internal Comments(_Document document)
        {
            _document = document;
        }

        /// <summary>Keeps the comment with the text it is attached to; both are written after the body.</summary>
        public void Add(Range Range, ref object Text)
        {
            _document.CommentList.Add("[" + Range.Text + "] " + Text);
        }
    }

    public class StoryRanges : IEnumerable
    {
        private readonly Range[] _ranges;

        internal StoryRanges(Range[] ranges)
        {
            _ranges = ranges;
        }

        public IEnumerator GetEnumerator()
        {
            return _ranges.GetEnumerator();
        }
    }

    public class HeaderFooter
    {
        private readonly _Document _document;

        internal HeaderFooter(_Document document)
        {
            _document = document;
        }

        public Range Range
        {
            get { return new Range(_document.Header, 0, _document.Header.Text.Length); }
        }
    }

    public class HeadersFooters : IEnumerable
    {
        private readonly _Document _document;

        internal HeadersFooters(_Document document)
        {
            _document = document;
        }

        public IEnumerator GetEnumerator()
        {
            // One header is given, the document's only one. Word has primary, first-page and
            // even-page headers; all of them here are the same Header story.
            yield return new HeaderFooter(_document);
        }
    }

    public class Section
    {
        private readonly _Document _document;

        internal Section(_Document document)
        {
            _document = document;
        }

        public HeadersFooters Headers
        {
            get { return new HeadersFooters(_document); }
        }
    }

    /// <summary>A document here has one section.</summary>
    public class Sections : IEnumerable
    {
        private readonly _Document _document;

        internal Sections(_Document document)
        {
            _document = document;
        }

        public int Count
        {
            get { return 1; }
        }

        public IEnumerator GetEnumerator()
        {
            yield return new Section(_document);
        }
    }
}
