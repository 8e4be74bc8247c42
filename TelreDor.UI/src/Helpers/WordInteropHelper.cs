/*
 * Drives a hidden Word instance through COM interop to build documents from templates. It keeps
 * three documents. _templateDocument holds the loaded template. _sourceDocument is the working
 * copy whose placeholders and tables are edited. _currentDocument collects the output.
 * OpenSourceTemplate creates all three as needed, passes the template and source to
 * PasteAllFromTo, and switches on a multi-template mode. In that mode, table and search-replace
 * calls target the source document instead of the current one. A caller typically fills the
 * source, calls Append to add it to the current document, calls ReloadSourceDocument to repopulate
 * the source, and finishes with SaveDocument or ShowResult. CloseWord and Dispose close every open
 * document without saving and quit Word.
 */
using System;
using TelreDor.Common.Core.Interfaces;
using Microsoft.Office.Interop.Word;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.UI.Helpers
{
    public partial class WordInteropHelper
    {
        #region fields
        /// <summary>
        /// Held as Application and cast to _Application for members and methods, because the
        /// interop interface exposes events under the same names.
        /// </summary>
        private Application _app;
        private Document _currentDocument;
        private Document _sourceDocument;
        private Document _templateDocument;
        private IMainPresenter _presenter;
        /// <summary>
        /// Path of the template last loaded by OpenSourceTemplate. It is compared with later file
        /// names to decide whether the template must be reopened.
        /// </summary>
        private string _templatePath;
        /// <summary>
        /// Set only by OpenSourceTemplate, and nothing in this class sets it back to false.
        /// </summary>
        private bool _isMultipleTemplated;
        /// <summary>
        /// Interop calls take optional arguments as ref object, so omitted arguments pass
        /// Type.Missing, and booleans are kept boxed in fields that can be passed by ref.
        /// </summary>
        private object missing = Type.Missing;
        private object trueValue = true;
        private object falseValue = false;
        #endregion

        #region public properties
        /// <summary>
        /// Returns the name Word gives the loaded template document, or an empty string when no
        /// template is open.
        /// </summary>
        public string DocumentFileName
        {
            get
            {
                if (this._templateDocument != null)
                    return ((_Document)this._templateDocument).Name;
                else
                    return string.Empty;
            }
        }
        #endregion

        #region public methods
        /// <summary>
        /// Measurement is set to points and alerts are turned off so Word raises no dialogs. A
        /// failure to hide the window is swallowed, so construction still succeeds.
        /// </summary>
        public WordInteropHelper()
        {
            this._app = new ApplicationClass();
            ((_Application)this._app).Options.MeasurementUnit = WdMeasurementUnits.wdPoints;
            ((_Application)this._app).DisplayAlerts = WdAlertLevel.wdAlertsNone;
            try
            {
                ((_Application)this._app).Visible = false;
            }
            catch { }
        }

        public bool IsWordWindowVisible
        {
            get { return ((_Application)this._app).Visible; }
            set { ((_Application)this._app).Visible = value; }
        }

        /// <summary>
        /// Documents.Add takes the template, NewTemplate, DocumentType and Visible arguments. Here
        /// NewTemplate is true and Visible is false, and the result replaces the current document
        /// reference.
        /// </summary>
        public void OpenTemplate(string fileName)
        {

            object _template = fileName;
            this._currentDocument = ((_Application)this._app).Documents.Add(
                ref _template,
                ref trueValue,
                ref missing,
                ref falseValue
            );
        }

        /// <summary>
        /// An empty fileName keeps the loaded template. Example: opening "a.dot", then "a.dot"
        /// again, reuses the template; opening "b.dot" next closes a.dot unsaved and loads b.dot.
        /// </summary>
        public void OpenSourceTemplate(string fileName, bool isVisible)
        {
            this.missing = Type.Missing;
            
            object _template = fileName;
            object _isVisible = isVisible;
            if (this._templateDocument == null || (!string.IsNullOrEmpty(fileName) && fileName != this._templatePath))
            {
                if (this._templateDocument != null)
                {
                    object _saveOption = WdSaveOptions.wdDoNotSaveChanges;
                    ((_Document)this._templateDocument).Close(ref _saveOption, ref missing, ref missing);
                }
                this._templatePath = fileName;
                this._templateDocument = ((_Application)this._app).Documents.Add(
                        ref _template,
                        ref missing,
                        ref missing,
                        ref _isVisible
                    );
            }
            // The source and current documents are created blank only on first use, and later
            // calls reuse them.
            if (this._sourceDocument == null)
            {
                this._sourceDocument = ((_Application)this._app).Documents.Add(
                            ref missing,
                            ref missing,
                            ref missing,
                            ref _isVisible
                        );
            }
            // This runs on every call, including when the template was reused, so it is how
            // ReloadSourceDocument repopulates the source.
            this.PasteAllFromTo(this._templateDocument, this._sourceDocument, false, true);

            if (this._currentDocument == null)
            {
                this._currentDocument = ((_Application)this._app).Documents.Add(
                            ref missing,
                            ref missing,
                            ref missing,
                            ref _isVisible
                        );
            }
            this._isMultipleTemplated = true;
        }

        /// <summary>
        /// With no template loaded, this does the same as OpenSourceTemplate.
        /// </summary>
        public void OpenAppendSourceTemplate(string fileName, bool isVisible)
        {
            if (this._templateDocument == null)
            {
                this.OpenSourceTemplate(fileName, isVisible);
                return;
            }
            object _saveOption = WdSaveOptions.wdDoNotSaveChanges;
            // OpenTemplate overwrites _currentDocument, so the output document is saved aside. The
            // temporary document is passed to PasteAllFromTo with the template, closed unsaved,
            // and the output reference is restored. The source document is not repopulated here.
            Document _previousDocument = this._currentDocument;
            this.OpenTemplate(fileName);
            this.PasteAllFromTo(this._currentDocument, this._templateDocument, true, false);
            ((_Document)this._currentDocument).Close(ref _saveOption, ref missing, ref missing);
            this._currentDocument = _previousDocument;
        }



        /// <summary>
        /// Passing an empty name keeps the loaded template. Does nothing before a template has been
        /// opened.
        /// </summary>
        public void ReloadSourceDocument()
        {
            if (this._templateDocument != null)
            {
                this.OpenSourceTemplate(string.Empty, false);
            }
        }

        /// <summary>
        /// A Range with both bounds missing spans the whole document. The copy goes to the system
        /// clipboard.
        /// </summary>
        public void CopyAll()
        {
            // Select all text in Word document
            ((_Document)this._currentDocument).Range(ref this.missing, ref this.missing).Copy();
        }

        public void CopySourceAll()
        {
            // Select all text in Word document
            ((_Document)this._sourceDocument).Range(ref this.missing, ref this.missing).Copy();
        }

        /// <summary>
        /// Pastes the clipboard at position 0, so each paste lands above content pasted earlier. A
        /// hidden blank document is created first if none is current.
        /// </summary>
        public void Paste()
        {
            object _start = 0;
            object _end = 0;
            if (this._currentDocument == null)
            {
                this._currentDocument = ((_Application)this._app).Documents.Add(
                    ref missing,
                    ref missing,
                    ref missing,
                    ref falseValue
                );
            }
            ((_Document)this._currentDocument).Range(ref _start, ref _end).Paste();
        }

        /// <summary>
        /// Works on the empty range at the start of the document. When inserPageBreak is set, the
        /// range is collapsed and a page break is inserted before the text is added.
        /// </summary>
        public void PasteTextToTop(string text, bool inserPageBreak)
        {
            object _start = 0;
            object _end = 0;
            object _forwardDirection = WdCollapseDirection.wdCollapseEnd;
            object _pageBreakType = WdBreakType.wdPageBreak;
            if (this._currentDocument == null)
            {
                this._currentDocument = ((_Application)this._app).Documents.Add(
                    ref missing,
                    ref missing,
                    ref missing,
                    ref falseValue
                );
            }
            Range _documentRange = ((_Document)this._currentDocument).Range(ref _start, ref _end);
            if (inserPageBreak)
            {
                _documentRange.Collapse(ref _forwardDirection);
                _documentRange.InsertBreak(ref _pageBreakType);
            }
            _documentRange.InsertBefore(text);
        }

        /// <summary>
        /// Word table indexes start at 1. In multi-template mode the table comes from the source
        /// document; otherwise it comes from the current document.
        /// </summary>
        public Table GetTable(int tableIndex)
        {
            if(this._isMultipleTemplated)
                return ((_Document)this._sourceDocument).Tables[tableIndex];
            return ((_Document)this._currentDocument).Tables[tableIndex];
        }

        /// <summary>
        /// Captures the last row once and copies and pastes its range rowsAmount times through the
        /// clipboard. Returns that row's original index; for a 3-row table this is 3, whatever
        /// rowsAmount is.
        /// </summary>
        public int FillTableWithRows(int tableIndex, int rowsAmount)
        {
            Table table = this.GetTable(tableIndex);
            Row lastRow = table.Rows.Last;
            int row = lastRow.Index;
            for (int i = 0; i < rowsAmount; i++)
            {
                lastRow.Range.Copy();
                lastRow.Range.Paste();
            }
            return row;
        }

        /// <summary>
        /// Same clipboard copy-and-paste loop as FillTableWithRows, applied to a given row. Zero or
        /// a negative rowsAmount does nothing.
        /// </summary>
        public void CopyRow(Row source, int rowsAmount)
        {
            for (int i = 0; i < rowsAmount; i++)
            {
                source.Range.Copy();
                source.Range.Paste();
            }
        }


        /// <summary>
        /// In Find.Execute, the second and third arguments are MatchCase and MatchWholeWord, both
        /// true here, and the eleventh is Replace, set to replace all. The find and replacement
        /// text come from the Find object's properties.
        /// </summary>
        public void SearchReplace(string find, string replace)
        {
            object _start = 0;
            object _end = 0;
            Find task;
            if(this._isMultipleTemplated)
                task = ((_Document)this._sourceDocument).Range(ref _start, ref _end).Find;
            else
                task = ((_Document)this._currentDocument).Range(ref _start, ref _end).Find;
            task.ClearFormatting();
            task.Text = find;
            task.Replacement.ClearFormatting();
            task.Replacement.Text = replace;
            object last = WdReplace.wdReplaceAll;
            task.Execute(
                ref missing,
                ref trueValue,
                ref trueValue,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref last,
                ref missing,
                ref missing,
                ref missing,
                ref missing
            );
        }

        /// <summary>
        /// Unlike SearchReplace, every match option is left missing, so matching is neither
        /// case-sensitive nor whole-word. Every match inside the range is replaced.
        /// </summary>
        public void SearchReplaceInRange(Range range, string find, string replace)
        {
            Find task;
            task = range.Find;
            task.ClearFormatting();
            task.Text = find;
            task.Replacement.ClearFormatting();
            task.Replacement.Text = replace;
            missing = Type.Missing;
            object last = WdReplace.wdReplaceAll;
            task.Execute(
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref last,
                ref missing,
                ref missing,
                ref missing,
                ref missing
            );
        }

        /// <summary>
        /// Limited to one row of a table, and it uses the same options as SearchReplaceInRange.
        /// </summary>
        public void SearchReplaceInTableRow(int tableIndex, int rowIndex, string find, string replace)
        {
            Range range = this.GetTable(tableIndex).Rows[rowIndex].Range;
            Find task = range.Find;
            task.ClearFormatting();
            task.Text = find;
            task.Replacement.ClearFormatting();
            task.Replacement.Text = replace;
            object last = WdReplace.wdReplaceAll;
            task.Execute(
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref last,
                ref missing,
                ref missing,
                ref missing,
                ref missing
            );
        }


        /// <summary>
        /// Always searches the source document, whatever the multi-template mode, and every header
        /// of each section. Footers are not searched.
        /// </summary>
        public void SearchReplaceInHeaders(string find, string replace)
        {
            Sections sections = ((_Document)this._sourceDocument).Sections;
            foreach (Section section in sections)
            {
                foreach (HeaderFooter header in section.Headers)
                {
                    this.SearchReplaceInRange(header.Range, find, replace);
                }
            }
        }

        public void SearchReplaceInTableCell(int tableIndex, int rowIndex, int cellIndex, string find, string text)
        {
            Range range = this.GetTable(tableIndex).Rows[rowIndex].Cells[cellIndex].Range;
            this.SearchReplaceInRange(range, find, text);
        }

        /// <summary>
        /// The cell's range is optionally deleted first, then its text is set to the given value.
        /// </summary>
        public void SetTextInTableCell(int tableIndex, int rowIndex, int cellIndex, string text, bool clearBeforeSet)
        {
            Range range = this.GetTable(tableIndex).Rows[rowIndex].Cells[cellIndex].Range;
            if (clearBeforeSet)
                range.Delete(ref missing, ref missing);
            range.Text = text;
        }

        /// <summary>
        /// Activates the source document, selects it whole and copies it to the clipboard, then
        /// calls PasteAllToCurrentDocument with false.
        /// </summary>
        public void Append()
        {
            ((_Document)this._sourceDocument).Activate();
            ((_Application)this._app).Selection.WholeStory();

            ((_Application)this._app).Selection.Copy();
            this.PasteAllToCurrentDocument(false);
        }

        /// <summary>
        /// Reads from position 0 to the end of the content, so the text includes every paragraph of
        /// the current document.
        /// </summary>
        public string GetDocumentText()
        {
            object _start = 0;
            object _end = ((_Document)this._currentDocument).Content.End;

            return ((_Document)this._currentDocument).Range(ref _start, ref _end).Text;
        }

        /// <summary>
        /// Closes the template and the source document without saving and makes Word visible,
        /// leaving only the current document open for the user.
        /// </summary>
        public void ShowResult()
        {
            object _saveOption = WdSaveOptions.wdDoNotSaveChanges;

            ((_Document)this._templateDocument).Close(ref _saveOption, ref missing, ref missing);
            this._templateDocument = null;

            ((_Document)this._sourceDocument).Close(ref _saveOption, ref missing, ref missing);
            this._sourceDocument = null;
            this.IsWordWindowVisible = true;
        }

        /// <summary>
        /// The path and file name are joined with a backslash and saved in Word's default format.
        /// Closing after SaveAs discards nothing, since the file is already written. The current
        /// reference is cleared, so the next Paste starts a new document.
        /// </summary>
        public string SaveDocument(string path, string fileName)
        {
            object _fileName = path + "\\" + fileName;
            object _docFormat = WdSaveFormat.wdFormatDocumentDefault;
            object _save = WdSaveOptions.wdDoNotSaveChanges;

            ((_Document)this._currentDocument).SaveAs(ref _fileName, ref _docFormat, ref missing, ref missing, ref missing, ref missing,
                           ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                           ref missing, ref missing, ref missing);
            ((_Document)this._currentDocument).Close(ref _save, ref missing, ref missing);
            this._currentDocument = null;

            return _fileName.ToString();
        }

        /// <summary>
        /// Faxes the source document to recipientFax with the given subject.
        /// </summary>
        public void SendFax(string recipientName, string recipientFax, string senderName, object subject)
        {
            ((_Document)this._sourceDocument).SendFax(recipientFax, ref subject);
        }

        /// <summary>
        /// Uses the last segment of the backslash-split path with ".dot" removed. For example,
        /// "C:\\tpl\\Invoice.dot" becomes "Invoice", which is attached as a comment on characters 0
        /// to 1 of the current document.
        /// </summary>
        public void AddTopComment(string fileName)
        {
            string[] parts = fileName.Split(new string[] { "\\" }, StringSplitOptions.None);
            if (parts.Length > 0) 
            {
                object start = 0;
                object end = 1;
                object comment = parts.GetValue(parts.Length - 1).ToString().Replace(".dot", "");
                ((_Document)this._currentDocument).Comments.Add(((_Document)this._currentDocument).Range(ref start, ref end), ref comment);
            }
        }

        /// <summary>
        /// Applies to Word's active window, which may not be the current document.
        /// </summary>
        public void ZoomPercent(int percent)
        {
            ((_Application)this._app).ActiveWindow.ActivePane.View.Zoom.Percentage = percent;
        }

        /// <summary>
        /// Closes the current document without saving and clears it, so the next Paste or
        /// PasteTextToTop creates a new one.
        /// </summary>
        public void CloseCurrent()
        {
            object _save = WdSaveOptions.wdDoNotSaveChanges;

            if (this._currentDocument != null)
            {
                ((_Document)this._currentDocument).Close(ref _save, ref missing, ref missing);
                this._currentDocument = null;
            }
        }

        /// <summary>
        /// Closes the current, template and source documents without saving, in that order, then
        /// quits Word. Each reference is cleared, and after this no member that uses the
        /// application can be called.
        /// </summary>
        public void CloseWord()
        {
            object _save = WdSaveOptions.wdDoNotSaveChanges;

            if (this._currentDocument != null)
            {
                ((_Document)this._currentDocument).Close(ref _save, ref missing, ref missing);
                this._currentDocument = null;
            }
            if (this._templateDocument != null)
            {
                ((_Document)this._templateDocument).Close(ref _save, ref missing, ref missing);
                this._templateDocument = null;
            }
            if (this._sourceDocument != null)
            {
                ((_Document)this._sourceDocument).Close(ref _save, ref missing, ref missing);
                this._sourceDocument = null;
            }
            if (this._app != null)
            {
                ((_Application)this._app).Quit(ref _save, ref missing, ref missing);
                this._app = null;
            }
        }

        /// <summary>
        /// Открыть документ
        /// </summary>
        /// <param name="name"></param>
        public void Open(string name)
        {
            // Opens an existing file with every optional argument left missing, replacing the
            // current document reference.
            object _fileName = name;
            this._currentDocument = ((_Application)this._app).Documents.Open(
                ref _fileName,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref missing,
                ref missing
            );
        }

        /// <summary>
        /// установить презентер
        /// </summary>
        public void SetPresenter(IMainPresenter presenter)
        {
            this._presenter = presenter;
        }

        public IMainPresenter ProvidePresenter()
        {
            return this._presenter;
        }

        /// <summary>
        /// Always true.
        /// </summary>
        public bool IsSingle
        {
            get { return true; }
        }
        #endregion

        /// <summary>
        /// Closes the documents without saving, in the order current, source, template, and quits
        /// Word as CloseWord does. A full garbage collection is then forced once every reference
        /// has been cleared.
        /// </summary>
        public void Dispose()
        {
            if (this._currentDocument != null)
            {
                object saveOption = WdSaveOptions.wdDoNotSaveChanges;
                this.missing = Type.Missing;
                ((_Document)this._currentDocument).Close(ref saveOption, ref missing, ref missing);


                this._currentDocument = null;
            }

            if (this._sourceDocument != null)
            {
                object _saveOption = WdSaveOptions.wdDoNotSaveChanges;
                this.missing = Type.Missing;
                ((_Document)this._sourceDocument).Close(ref _saveOption, ref missing, ref missing);

                this._sourceDocument = null;
            }

            if (this._templateDocument != null)
            {
                object _saveOption = WdSaveOptions.wdDoNotSaveChanges;
                this.missing = Type.Missing;
                ((_Document)this._templateDocument).Close(ref _saveOption, ref missing, ref missing);

                this._templateDocument = null;
            }
            if (this._app != null)
            {
                object _saveOption = WdSaveOptions.wdDoNotSaveChanges;
                this.missing = Type.Missing;
                ((_Application)this._app).Quit(ref _saveOption, ref missing, ref missing);

                this._app = null;
            }
            GC.Collect();
        }
    }
}
