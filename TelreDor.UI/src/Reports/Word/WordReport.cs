/*
 * Fills Word report templates by driving a hidden Word instance through COM Interop. Create starts
 * Word, then OpenTemplate, OpenDocument or CreateNewDocument sets the current document, and
 * SaveDocument or GetBytes saves it, closes it and quits Word. Placeholder text found in the
 * document's story ranges is replaced in one of three ways: as plain text, as RTF pasted through
 * the clipboard, or as a Word table built from a DataTable. FindAndReplaceReportBlock walks XML
 * report blocks and hands each part to one of those methods. Table filling works on a current
 * table chosen by SetCurrentTable, replacing bracketed placeholders row group by row group from
 * XML and recursing into nested tables, whose trailing template rows CopyEndRows first duplicates.
 * ReleaseComMachine instances track COM wrappers: local ones free what a single call touches, and
 * the report's own one keeps the application, document and current table alive until Dispose,
 * which quits Word only while it is still hidden.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Word;
using IO = System.IO;
using Excel = Microsoft.Office.Interop.Excel;
using System.IO;
using System.Xml;
using TelreDor.UI.Reports.Word.Enums;
using TelreDor.UI.Reports.Word.Search;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;

namespace TelreDor.UI.Reports.Word
{
    public class WordReport : IDisposable
    {
        /// <summary>
        /// Missing.Value is passed by ref for every optional COM argument that should keep Word's
        /// default; it has to be a field or variable because the interop signatures take these
        /// arguments by ref.
        /// </summary>
        private Object _missing = Missing.Value;
        private object falseValue = false;
        /// <summary>
        /// Boxed flags for by-ref COM arguments; trueValue is passed as the ReadOnly argument of
        /// Documents.Open in OpenDocument.
        /// </summary>
        private object trueValue = true;
        /// <summary>
        /// Long-lived releaser holding the application, the current document and any table set by
        /// SetCurrentTable; they stay alive across calls and are released together only in Dispose,
        /// while per-call temporaries go into local ReleaseComMachine instances.
        /// </summary>
        private ReleaseComMachine _releaseMachine = new ReleaseComMachine();

        /// <summary>
        /// Null until Create and again after Clear, which quits Word; IsCreated reports exactly
        /// this.
        /// </summary>
        private ApplicationClass _application;
        private Document _currentDocument;
        /// <summary>
        /// Table that FindAndReplaceInRowRange, CopyEndRows and the row and column counts act on;
        /// FindAndReplaceInTable swaps it temporarily to a nested table and restores it afterwards.
        /// </summary>
        private Table _currentTable;
        private Section _currentSection;
        private string _log;
        private bool _isError;

        public string Log
        {
            get { return _log; }
            set { _log = value; }
        }

        public bool IsError
        {
            get { return _isError; }
            set { _isError = value; }
        }

        /// <summary>
        /// Becomes false after SaveDocument, GetBytes or Clear, since each of them quits Word.
        /// </summary>
        public bool IsCreated
        {
            get { return _application != null; }
        }

        /// <summary>
        /// Requires Create first, since with no application this dereferences null; the Documents
        /// collection is released as soon as the count is read.
        /// </summary>
        public int DocumentCount
        {
            get
            {
                using (ReleaseComMachine releaseMachine = new ReleaseComMachine())
                {
                    Documents documents = releaseMachine.Registrate(_application.Documents);
                    return documents.Count;
                }
            }
        }

        /// <summary>
        /// Throws a NullReferenceException with a message if no document has been opened or created
        /// yet.
        /// </summary>
        public int TableCount
        {
            get
            {
                if (_currentDocument == null)
                {
                    throw new NullReferenceException("Current document not found");
                }

                using (ReleaseComMachine releaseMachine = new ReleaseComMachine())
                {
                    Tables tables = releaseMachine.Registrate(_currentDocument.Tables);
                    return tables.Count;
                }
            }
        }

        /// <summary>
        /// Same guard as TableCount; the Sections collection is released right after counting.
        /// </summary>
        public int SectionCount
        {
            get
            {
                if (_currentDocument == null)
                {
                    throw new NullReferenceException("Current document not found");
                }

                using (ReleaseComMachine releaseMachine = new ReleaseComMachine())
                {
                    Sections sections = releaseMachine.Registrate(_currentDocument.Sections);
                    return sections.Count;
                }
            }
        }

        /// <summary>
        /// No guard here: SetCurrentTable, or FindAndReplaceInTable for a nested table, must have
        /// set _currentTable first. The count is re-read from Word on every access, so it reflects
        /// rows added by CopyEndRows.
        /// </summary>
        public int CurrentTableRowsCount
        {
            get
            {
                using (ReleaseComMachine releaseMachine = new ReleaseComMachine())
                {
                    Rows rows = releaseMachine.Registrate(_currentTable.Rows);
                    return rows.Count;
                }
            }
        }

        /// <summary>
        /// Column count of the whole table; FindAndReplaceInRowRange uses it as the column bound
        /// for every row it visits.
        /// </summary>
        public int CurrentTableColumnsCount
        {
            get
            {
                using (ReleaseComMachine releaseMachine = new ReleaseComMachine())
                {
                    Columns columns = releaseMachine.Registrate(_currentTable.Columns);
                    return columns.Count;
                }
            }
        }

        /// <summary>
        /// Fills the current table from XML: element i of rowList covers table rows startIndex +
        /// i*endRowRange through endRowRange - 1 rows further, and its children give the
        /// placeholders. For example, startIndex 2 and endRowRange 3 put the second XML row (i = 1)
        /// on rows 5 to 7. The outer table must already have enough rows, because only nested
        /// tables get rows added here.
        /// </summary>
        public void FindAndReplaceInTable(XmlNodeList rowList, int startIndex, int endRowRange, bool isChangeCellBorderVisible)
        {
            for (int i = 0; i < rowList.Count; i++)
            {
                XmlNode node = rowList[i];

                // One slot per child; slots for nested-table children stay null and are skipped by
                // the null check in FindAndReplaceInRowRange's predicate.
                CellFindAndReplaceItem[] rtfList = new CellFindAndReplaceItem[node.ChildNodes.Count];

                for (int j = 0; j < node.ChildNodes.Count; j++)
                {
                    XmlNode cellNode = node.ChildNodes[j];

                    // A child named table is not a placeholder but points at a table nested inside
                    // one cell of the current row group; its number attribute is the 1-based index
                    // among the tables in that cell.
                    if (cellNode.Name == "table")
                    {
                        int tableNumber = Convert.ToInt32(cellNode.Attributes["number"].InnerText);
                        // Saved so the outer table comes back in the finally block even if the
                        // nested fill throws, because the recursion below replaces _currentTable.
                        Table savedCurrentTable = _currentTable;

                        try
                        {
                            int colCellTable = 0;
                            int rowCellTable = 0;

                            if (cellNode.Attributes["col"] != null)
                            {
                                colCellTable = Convert.ToInt32(cellNode.Attributes["col"].InnerText);
                            }

                            if (cellNode.Attributes["row"] != null)
                            {
                                rowCellTable = Convert.ToInt32(cellNode.Attributes["row"].InnerText);
                            }

                            // Without row or col attributes the host cell is in the group's first
                            // row and in column j + 1; row counts 1-based inside the group and col
                            // is an absolute column. Example: startIndex 3, endRowRange 2, i = 1,
                            // row 2 gives table row 3 + 2 + 2 - 1 = 6.
                            Cell ce = _currentTable.Cell(rowCellTable == 0 ? ((i * endRowRange) + startIndex) : ((i * endRowRange) + startIndex + rowCellTable - 1),
                                colCellTable == 0 ? (j + 1) : colCellTable);

                            _currentTable = ce.Tables[tableNumber];

                            // Number of template rows per nested XML row, 1 unless endrowrange
                            // says otherwise.
                            int insideTableRange = 1;
                            if (cellNode.Attributes["endrowrange"] != null)
                            {
                                insideTableRange = Convert.ToInt32(cellNode.Attributes["endrowrange"].InnerText);
                            }

                            // Duplicates the nested table's last insideTableRange rows so each
                            // child row gets its own block, and returns the first row of the
                            // original block, where the recursive fill starts.
                            int st = CopyEndRows(insideTableRange, cellNode.ChildNodes.Count);

                            FindAndReplaceInTable(cellNode.ChildNodes, st, insideTableRange, isChangeCellBorderVisible);
                        }
                        finally
                        {
                            _currentTable = savedCurrentTable;
                        }
                    }
                    else
                    {
                        // The element name in square brackets is the placeholder searched in cell
                        // text; a cell containing [Sum] for an element Sum with text 12 ends up
                        // with the text 12.
                        rtfList[j] = new CellFindAndReplaceItem();
                        rtfList[j].FindText = string.Format("[{0}]", cellNode.Name);
                        rtfList[j].ReplaceText = cellNode.InnerText;

                        // Formatting attributes are read only when isChangeCellBorderVisible is
                        // true; the null check covers non-element nodes such as text, whose
                        // Attributes is null.
                        if (isChangeCellBorderVisible && cellNode.Attributes != null)
                        {
                            if (cellNode.Attributes["bold"] != null)
                            {
                                rtfList[j].IsBold = Convert.ToBoolean(cellNode.Attributes["bold"].InnerText);
                            }

                            if (cellNode.Attributes["italic"] != null)
                            {
                                rtfList[j].IsItalic = Convert.ToBoolean(cellNode.Attributes["italic"].InnerText);
                            }

                            // A border is drawn unless its attribute is present and false, so a
                            // missing top, bottom, left or right attribute turns that border on.
                            if (cellNode.Attributes["top"] == null || Convert.ToBoolean(cellNode.Attributes["top"].InnerText))
                            {
                                rtfList[j].CellBorderStyle |= CellBorderStyle.Top;
                            }

                            if (cellNode.Attributes["bottom"] == null || Convert.ToBoolean(cellNode.Attributes["bottom"].InnerText))
                            {
                                rtfList[j].CellBorderStyle |= CellBorderStyle.Bottom;
                            }

                            if (cellNode.Attributes["left"] == null || Convert.ToBoolean(cellNode.Attributes["left"].InnerText))
                            {
                                rtfList[j].CellBorderStyle |= CellBorderStyle.Left;
                            }

                            if (cellNode.Attributes["right"] == null || Convert.ToBoolean(cellNode.Attributes["right"].InnerText))
                            {
                                rtfList[j].CellBorderStyle |= CellBorderStyle.Right;
                            }
                        }
                    }
                }

                // Items are matched by text, not by column, so a placeholder is replaced wherever
                // it occurs in this XML row's block of rows.
                FindAndReplaceInRowRange(startIndex + (i * endRowRange), endRowRange, rtfList);
            }
        }

        /// <summary>
        /// Replaces placeholders in rows startRow to startRow + rowRange - 1 of the current table.
        /// In each cell, every item whose FindText occurs in the cell text sets the cell's bold,
        /// italic and four borders, then replaces the entire cell text, not only the placeholder,
        /// with ReplaceText.
        /// </summary>
        public void FindAndReplaceInRowRange(int startRow, int rowRange, CellFindAndReplaceItem[] replaceItemList)
        {
            if (_currentTable == null)
            {
                throw new NullReferenceException();
            }
            // A zero start, a zero range, an empty item list or a start row outside the table are
            // rejected with ArgumentOutOfRangeException.
            if (startRow == 0 || rowRange == 0 || replaceItemList.Length == 0)
            {
                throw new ArgumentOutOfRangeException();
            }
            if (startRow > this.CurrentTableRowsCount || startRow < 1)
            {
                throw new ArgumentOutOfRangeException();
            }

            // Plus one so the loop below runs j from 1 with an exclusive bound, matching Word's
            // 1-based cell indices; 4 columns give j = 1 to 4.
            int columnCount = this.CurrentTableColumnsCount + 1;

            using (ReleaseComMachine releaseMachine = new ReleaseComMachine())
            {
                for (int i = startRow; i < startRow + rowRange; i++)
                {
                    for (int j = 1; j < columnCount; j++)
                    {

                        // Any exception for a single cell, such as Cell(i, j) failing for a
                        // position Word doesn't have, is swallowed so the remaining cells are
                        // still processed.
                        try
                        {
                            Cell cell = releaseMachine.Registrate(_currentTable.Cell(i, j));
                            Range cellRange = releaseMachine.Registrate(cell.Range);

                            Find find = releaseMachine.Registrate(cellRange.Find);
                            Replacement replacement = releaseMachine.Registrate(find.Replacement);

                            Borders borders = releaseMachine.Registrate(cell.Borders);

                            // Where runs this lazily during the foreach, so once one item has
                            // replaced the cell text, later items are tested against the new text
                            // rather than the original.
                            Func<CellFindAndReplaceItem, bool> predicate = x => (x != null) && !string.IsNullOrEmpty(cellRange.Text) && cellRange.Text.Contains(x.FindText); 

                            foreach (CellFindAndReplaceItem item in replaceItemList.Where(predicate))
                            {
                                if (item.IsBold)
                                {
                                    cell.Range.Bold = 1;
                                }
                                else
                                {
                                    cell.Range.Bold = 0;
                                }

                                if (item.IsItalic)
                                {
                                    cell.Range.Italic = 1;
                                }
                                else
                                {
                                    cell.Range.Italic = 0;
                                }

                                // Each border is set explicitly to single or none, so a matching
                                // item overwrites all four of the cell's template borders.
                                if ((item.CellBorderStyle & CellBorderStyle.Top) == CellBorderStyle.Top)
                                {
                                    borders[WdBorderType.wdBorderTop].LineStyle = WdLineStyle.wdLineStyleSingle;
                                }
                                else
                                {
                                    borders[WdBorderType.wdBorderTop].LineStyle = WdLineStyle.wdLineStyleNone;
                                }

                                if ((item.CellBorderStyle & CellBorderStyle.Bottom) == CellBorderStyle.Bottom)
                                {
                                    borders[WdBorderType.wdBorderBottom].LineStyle = WdLineStyle.wdLineStyleSingle;
                                }
                                else
                                {
                                    borders[WdBorderType.wdBorderBottom].LineStyle = WdLineStyle.wdLineStyleNone;
                                }

                                if ((item.CellBorderStyle & CellBorderStyle.Left) == CellBorderStyle.Left)
                                {
                                    borders[WdBorderType.wdBorderLeft].LineStyle = WdLineStyle.wdLineStyleSingle;
                                }
                                else
                                {
                                    borders[WdBorderType.wdBorderLeft].LineStyle = WdLineStyle.wdLineStyleNone;
                                }

                                if ((item.CellBorderStyle & CellBorderStyle.Right) == CellBorderStyle.Right)
                                {
                                    borders[WdBorderType.wdBorderRight].LineStyle = WdLineStyle.wdLineStyleSingle;
                                }
                                else
                                {
                                    borders[WdBorderType.wdBorderRight].LineStyle = WdLineStyle.wdLineStyleNone;
                                }

                                // An empty FindText matches every non-empty cell through Contains,
                                // and this guard lets such an item restyle cells without changing
                                // their text.
                                if (!String.IsNullOrEmpty(item.FindText))
                                {
                                    cellRange.Text = item.ReplaceText;
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks report blocks in order and fills them at the one tag tagName: each piece is
        /// inserted at the tag, and the tag is put back after it unless this is the last block, so
        /// the next piece lands after the previous one. Children and blocks with other names are
        /// ignored.
        /// </summary>
        public void FindAndReplaceReportBlock(XmlNodeList blockList, string tagName)
        {
            for (int i = 0; i < blockList.Count; i++)
            {
                XmlNode nodeI = blockList[i];

                switch (nodeI.Name)
                {
                    case "ReportBlock":
                        for (int j = 0; j < nodeI.ChildNodes.Count; j++)
                        {
                            XmlNode nodeJ = nodeI.ChildNodes[j];

                            switch (nodeJ.Name)
                            {
                                case "rtf":
                                    // isEnd is true only in the last block, so the tag is consumed
                                    // there and not re-inserted.
                                    FindAndReplaceRtf(tagName, nodeJ.InnerText, i == blockList.Count -1);
                                    break;
                            }
                        }
                        break;
                    case "ReportGridBlock":
                        for (int j = 0; j < nodeI.ChildNodes.Count; j++)
                        {
                            XmlNode nodeJ = nodeI.ChildNodes[j];

                            switch (nodeJ.Name)
                            {
                                case "beforeRtf":
                                    FindAndReplaceRtf(tagName, nodeJ.InnerText, false);
                                    break;
                                // FindAndClone leaves two copies of the tag on separate
                                // paragraphs; FindAndReplaceReportGrid then turns the first copy
                                // into the table, leaving the second for afterRtf or the next
                                // block.
                                case "grid":
                                    this.FindAndClone(tagName, tagName);
                                    this.FindAndReplaceReportGrid(tagName, nodeJ.InnerText, false);
                                    break;
                                case "afterRtf":
                                    FindAndReplaceRtf(tagName, nodeJ.InnerText, i == blockList.Count - 1);
                                    break;
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Appends copies of the current table's last rowCountFromEnd rows at its end, range - 1
        /// times, and returns the 1-based index of the first original row. Example: a 10-row table
        /// with rowCountFromEnd 2 and range 3 gets rows 9 and 10 appended twice, ends with 14 rows
        /// and returns 9, so block k starts at row 9 + 2k.
        /// </summary>
        public int CopyEndRows(int rowCountFromEnd, int range)
        {
            if (_currentTable == null)
            {
                throw new NullReferenceException();
            }
            if (rowCountFromEnd == 0)
            {
                throw new ArgumentOutOfRangeException();
            }

            int startRow = this.CurrentTableRowsCount - rowCountFromEnd + 1;

            if (startRow < 0)
            {
                throw new ArgumentOutOfRangeException();
            }

            using (ReleaseComMachine releaseMachine = new ReleaseComMachine())
            {
                List<Row> rowList = new List<Row>();

                Rows rows = releaseMachine.Registrate(_currentTable.Rows);

                for (int i = startRow; i < rowCountFromEnd + startRow; i++)
                {
                    // Row objects are captured before any copying, so every copy duplicates the
                    // original template rows and not rows just added.
                    rowList.Add(releaseMachine.Registrate(rows[i]));
                }

                for (int i = 1; i < range; i++)
                {
                    for (int j = 0; j < rowCountFromEnd; j++)
                    {
                        // The end position is re-read each pass because every insertion extends
                        // the table, which keeps the copies in order; row FormattedText placed
                        // right at the table's end becomes new rows of that table.
                        object end = _currentTable.Range.End;
                        Range rngNewLine = _currentTable.Range.Document.Range(ref end, ref end);
                        rngNewLine.FormattedText = rowList[j].Range;
                    }
                }
            }

            return startRow;
        }

        /// <summary>
        /// Picks the table by its 1-based index among the tables in the main-text range of the
        /// current document, and keeps it registered in the long-lived releaser until Dispose.
        /// </summary>
        public void SetCurrentTable(int index)
        {
            if (_currentDocument == null)
            {
                throw new NullReferenceException("Current document not found");
            }

            using (ReleaseComMachine releaseMachine = new ReleaseComMachine())
            {
                Tables tables = releaseMachine.Registrate(_currentDocument.Range(ref _missing, ref _missing).Tables);
                _currentTable = _releaseMachine.Registrate(tables[index]);
            }
        }
        
        /// <summary>
        /// Allows one Word instance per report, so a second call before Clear throws; Word starts
        /// hidden until Show is called.
        /// </summary>
        public void Create()
        {
            if (_application != null)
            {
                throw new COMException("Word.Application already created");
            }

            _application = _releaseMachine.Registrate(new ApplicationClass());
            Hide();
        }

        /// <summary>
        /// Creates a new document based on fileName as its template, so the template file itself is
        /// not modified.
        /// </summary>
        public void OpenTemplate(string fileName)
        {
            object objValue = fileName;

            using (ReleaseComMachine releaseMachine = new ReleaseComMachine())
            {
                Documents documents = releaseMachine.Registrate(_application.Documents);
                _currentDocument = _releaseMachine.Registrate<Document>(documents.Add(ref objValue, ref _missing, ref _missing, ref _missing));
            }
        }
        /// <summary>
        /// Открывает документ на чтение
        /// </summary>
        public void OpenDocument(string fileName)
        {
            // Opened read-only through trueValue; SaveDocument and GetBytes write with SaveAs to
            // their own path.
            using (ReleaseComMachine releaseMachine = new ReleaseComMachine())
            {
                Documents documents = releaseMachine.Registrate(_application.Documents);

                object objValue = fileName;
                _currentDocument = _releaseMachine.Registrate(documents.Open(ref objValue, ref _missing, ref trueValue,
                    ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref
                    _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing));
            }
        }

        /// <summary>
        /// Saves the current document into path, creating the folder if needed, then closes the
        /// document and quits Word through Clear, so Create must be called again before the next
        /// report.
        /// </summary>
        public void SaveDocument(string path, string fileName)
        {
            #region Пробую создать папку по указанному пути
            IO.Directory.CreateDirectory(path);
            #endregion

            string pathName = IO.Path.Combine(path, fileName);

            // Full paths over 254 characters are shortened by cutting the excess from the end of
            // the file name, keeping the extension. Example: a 260-character path with a
            // 20-character name drops 6 characters, leaving a 14-character name and exactly 254
            // characters. If the name is not longer than the excess, OverflowException is thrown.
            if (pathName.Length > 254)
            {
                string nameOnly = IO.Path.GetFileNameWithoutExtension(fileName);
                if (nameOnly.Length > pathName.Length - 254)
                {
                    pathName = IO.Path.Combine(path, nameOnly.Substring(0, nameOnly.Length - (pathName.Length - 254)) + IO.Path.GetExtension(fileName));
                }
                else
                {
                    throw new OverflowException();
                }
            }

            object objValue = pathName;
            _currentDocument.SaveAs(ref objValue, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing);
            // False is the SaveChanges argument of Close; the document was saved just above.
            object missingObj = false;
            _currentDocument.Close(ref missingObj, ref _missing, ref _missing);

            Clear();
        }
        /// <summary>
        /// Делает приложение Word видимым
        /// </summary>
        public void Show()
        {
            _application.Visible = true;
        }
        /// <summary>
        /// Делает приложение Word невидимым
        /// </summary>
        public void Hide()
        {
            _application.Visible = false;
        }
        /// <summary>
        /// Осуществляет поиск и замену в документе
        /// </summary>
        /// <param name="findText">Слово для замены</param>
        /// <param name="replaceText">Замена</param>
        public void FindAndReplace(string findText, string replaceText)
        {
            //This is used for replacing all occurence
            object replaceType = WdReplace.wdReplaceAll;
            // Each story range (main text, headers, footers and so on) gets its own Find, and
            // enumerating StoryRanges yields the first range of each story type. Short replacement
            // values go through Replace All on the Replacement object.
            using (ReleaseComMachine releaseMachine = new ReleaseComMachine())
            {
                StoryRanges wordStoryRanges = releaseMachine.Registrate(_currentDocument.StoryRanges);

                foreach (Range wordRange in wordStoryRanges)
                {
                    releaseMachine.Registrate(wordRange);

                    Find wordFindOption = releaseMachine.Registrate(wordRange.Find);
                    wordFindOption.ClearFormatting();
                    wordFindOption.Text = findText;

                    Replacement wordReplaseOption = releaseMachine.Registrate(wordFindOption.Replacement);
                    wordReplaseOption.ClearFormatting();

                    // The 250 threshold stays under Word's 255-character limit for replacement
                    // text; a 300-character value, for example, takes the selection branch below.
                    if (replaceText.ToString().Length < 250)
                    {
                        wordReplaseOption.Text = replaceText;

                        wordFindOption.Execute(ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref replaceType, ref _missing, ref _missing, ref _missing, ref _missing);
                    }
                    else
                    {
                        object obj;

                        obj = findText;

                        // Execute without a replace argument moves wordRange onto the first match,
                        // which is selected and overwritten through Selection.Text, so only that
                        // first match per story range gets the long text.
                        if (wordFindOption.Execute(ref obj, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing))
                        {
                            wordRange.Select();

                            Selection wordSelection = releaseMachine.Registrate(_application.Selection);

                            wordSelection.Text = replaceText;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the first occurrence of findText in each story range with RTF content by
        /// pasting it through the clipboard; with isEnd false the tag is inserted again after the
        /// pasted content so a later call can find it.
        /// </summary>
        public void FindAndReplaceRtf(string findText, string replaceRtf, bool isEnd)
        {
            using (ReleaseComMachine releaseMachine = new ReleaseComMachine())
            {
                StoryRanges wordStoryRanges = releaseMachine.Registrate(_currentDocument.StoryRanges);

                foreach (Range wordRange in wordStoryRanges)
                {
                    releaseMachine.Registrate(wordRange);

                    Find wordFindOption = releaseMachine.Registrate(wordRange.Find);
                    wordFindOption.ClearFormatting();
                    wordFindOption.Text = findText;

                    Replacement wordReplaseOption = releaseMachine.Registrate(wordFindOption.Replacement);
                    wordReplaseOption.ClearFormatting();

                    object fndValue = findText;

                    // On success Execute narrows wordRange to the matched text, and Select makes
                    // it the selection the paste replaces.
                    if (wordFindOption.Execute(ref fndValue, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing,
                        ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing))
                    {
                        wordRange.Select();

                        Selection wordSelection = releaseMachine.Registrate(_application.Selection);

                        if (!String.IsNullOrEmpty(replaceRtf))
                        {
                            // The clipboard is cleared before and after so only this RTF is pasted
                            // and nothing lingers, and whatever the user had copied is lost;
                            // WinForms Clipboard calls need an STA thread.
                            Clipboard.Clear();
                            Clipboard.SetText(replaceRtf, TextDataFormat.Rtf);

                            Type typeInfo = wordSelection.GetType();

                            // Late-bound call on the Selection object; Paste takes no arguments,
                            // hence the empty array.
                            typeInfo.InvokeMember("Paste", BindingFlags.InvokeMethod, null, wordSelection, new object[0]);

                            Clipboard.Clear();
                        }

                        if (!isEnd)
                        {
                            wordSelection.InsertAfter(findText);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inserts a paragraph break and cloneText right after the first occurrence of findText in
        /// each story range; with cloneText equal to findText, as FindAndReplaceReportBlock calls
        /// it, the tag ends up doubled on two paragraphs.
        /// </summary>
        public void FindAndClone(string findText, string cloneText)
        {
            using (ReleaseComMachine releaseMachine = new ReleaseComMachine())
            {
                StoryRanges wordStoryRanges = releaseMachine.Registrate(_currentDocument.StoryRanges);

                foreach (Range wordRange in wordStoryRanges)
                {
                    releaseMachine.Registrate(wordRange);

                    Find wordFindOption = releaseMachine.Registrate(wordRange.Find);
                    wordFindOption.ClearFormatting();
                    wordFindOption.Text = findText;

                    Replacement wordReplaseOption = releaseMachine.Registrate(wordFindOption.Replacement);
                    wordReplaseOption.ClearFormatting();

                    object fndValue = findText;

                    if (wordFindOption.Execute(ref fndValue, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing,
                        ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing))
                    {
                        wordRange.Select();

                        Selection wordSelection = releaseMachine.Registrate(_application.Selection);

                        wordSelection.InsertAfter(Environment.NewLine + cloneText);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a Word table from replaceRtf, deserialized as a DataTable, in place of the first
        /// occurrence of findText in each story range; when deserialization yields null, the tag is
        /// left in place.
        /// </summary>
        public void FindAndReplaceReportGrid(string findText, string replaceRtf, bool isEnd)
        {
            using (ReleaseComMachine releaseMachine = new ReleaseComMachine())
            {
                StoryRanges wordStoryRanges = releaseMachine.Registrate(_currentDocument.StoryRanges);

                foreach (Range wordRange in wordStoryRanges)
                {
                    releaseMachine.Registrate(wordRange);

                    Find wordFindOption = releaseMachine.Registrate(wordRange.Find);
                    wordFindOption.ClearFormatting();
                    wordFindOption.Text = findText;

                    Replacement wordReplaseOption = releaseMachine.Registrate(wordFindOption.Replacement);
                    wordReplaseOption.ClearFormatting();

                    object fndValue = findText;

                    if (wordFindOption.Execute(ref fndValue, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing,
                        ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing))
                    {
                        wordRange.Select();

                        Selection wordSelection = releaseMachine.Registrate(_application.Selection);

                        System.Data.DataTable dt = TelreDor.UI.Helpers.UtlReference.DeserializeReportGridBlockFromString(replaceRtf);
                        if (dt != null)
                        {
                            // Tables.Add on the selected tag range replaces the tag with the new
                            // table.
                            WordReport.ExportGridToWordInterop(wordSelection.Range, dt);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Quits Word without saving open documents and forgets the application, so IsCreated turns
        /// false; the application object stays registered in the long-lived releaser until Dispose,
        /// and a second call does nothing.
        /// </summary>
        public void Clear()
        {
            if (_application != null)
            {
                object falseObj = false;
                _application.Quit(ref falseObj, ref _missing, ref _missing);
                _application = null;
            }
        }

        /// <summary>
        /// Returns the current document as file bytes. It saves to Temp under the working directory
        /// as the document name plus .doc, closes the document and quits Word so the file is
        /// unlocked, reads it and then tries to delete it. Like SaveDocument, it leaves the
        /// instance needing Create again.
        /// </summary>
        public byte[] GetBytes()
        {
            string fileName = _currentDocument.Name + ".doc";
            string path = IO.Directory.GetCurrentDirectory();

            // Temp is relative to the current directory, the same folder the path below points
            // into.
            if (!IO.Directory.Exists("Temp"))
            {
                IO.Directory.CreateDirectory("Temp");
            }

            path = IO.Path.Combine(path, "Temp");
            path = IO.Path.Combine(path, fileName);

            // A leftover file from an earlier run is removed; if it is locked, the file name part
            // is replaced with a new GUID so SaveAs writes a different file.
            if (IO.File.Exists(path))
            {
                try
                {
                    IO.File.Delete(path);
                }
                catch (IOException)
                {
                    path = path.Replace(IO.Path.GetFileNameWithoutExtension(path), Guid.NewGuid().ToString());
                }
            }

            object objValue = path;
            _currentDocument.SaveAs(ref objValue, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing, ref _missing);

            object missingObj = false;
            _currentDocument.Close(ref missingObj, ref _missing, ref _missing);

            Clear();

            byte[] bytes = null;

            // Read, write and delete sharing lets the read succeed even if another handle still
            // has the file open.
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read | FileShare.Write | FileShare.Delete))
            {
                bytes = new byte[stream.Length];
                stream.Read(bytes, 0, (int)stream.Length);
            }

            // Failure to delete the temporary file is ignored because the bytes are already in
            // memory.
            if (IO.File.Exists(path))
            {
                try
                {
                    IO.File.Delete(path);
                }
                catch (IOException)
                {
                }
            }

            return bytes;
        }

        #region CommonClasses
        /// <summary>
        /// Collects COM wrappers so a using block can release them all at once; Registrate returns
        /// its argument so an interop expression can be wrapped inline.
        /// </summary>
        public class ReleaseComMachine : IDisposable
        {
            private List<object> _comObjectList = new List<object>();

            public TComObject Registrate<TComObject>(TComObject comObject)
            {
                // A duplicate throws ArgumentOutOfRangeException, so each wrapper appears once in
                // the list and is released at most once.
                if (_comObjectList.Contains(comObject))
                {
                    throw new ArgumentOutOfRangeException();
                }

                _comObjectList.Add(comObject);
                return comObject;
            }

            public void Dispose()
            {
                foreach (object comObject in _comObjectList)
                {
                    // Non-COM objects are skipped and each COM wrapper gets one ReleaseComObject
                    // call; clearing the list makes a second Dispose do nothing.
                    if (System.Runtime.InteropServices.Marshal.IsComObject(comObject))
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(comObject);
                }

                _comObjectList.Clear();
            }
        }

        #endregion

        /// <summary>
        /// Quits Word only while it is hidden, so a report made visible with Show stays open for
        /// the user; either way every COM object in the long-lived releaser is released. The
        /// instance can't be used again afterwards, because the releaser is gone and Create would
        /// fail.
        /// </summary>
        public void Dispose()
        {
            if (_application != null && !_application.Visible)
            {
                Clear();
            }

            if (_releaseMachine != null)
            {
                _releaseMachine.Dispose();
                _releaseMachine = null;
            }

            _application = null;
            _currentDocument = null;
            _currentTable = null;
        }

        /// <summary>
        /// Adds a blank document based on the default template and makes it current.
        /// </summary>
        public void CreateNewDocument()
        {
            using (ReleaseComMachine releaseMachine = new ReleaseComMachine())
            {
                Documents documents = releaseMachine.Registrate(_application.Documents);
                _currentDocument = _releaseMachine.Registrate(documents.Add(ref _missing , ref _missing , ref _missing, ref _missing ));
            }
        }

        /// <summary>
        /// Inserts dt at rng as a bordered table whose extra first row holds the column captions in
        /// bold, centered, while data cells get each value's ToString text, so DBNull values become
        /// empty cells. Example: 3 rows and 2 columns give a 4 x 2 table. Null inputs return
        /// without doing anything.
        /// </summary>
        public static void ExportGridToWordInterop(Range rng, System.Data.DataTable dt)
        {
            if (rng == null)
            {
                return;
            }

            if (dt == null)
            {
                return;
            }

            object missing = System.Reflection.Missing.Value;

            int rowCount = dt.Rows.Count;
            int colCount = dt.Columns.Count;

            // A non-collapsed rng is replaced by the table.
            Table tab = rng.Tables.Add(rng, rowCount + 1, colCount, ref missing, ref missing);
            tab.Borders.InsideLineStyle = WdLineStyle.wdLineStyleSingle;
            tab.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
            
            tab.Rows[1].Range.Bold = 1;

            for (int j = 1; j <= colCount; j++)
            {
                tab.Cell(1, j).Range.Text = dt.Columns[j - 1].Caption;
                tab.Cell(1, j).Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            }

            for (int i = 1; i <= rowCount; i++)
            {
                for (int j = 1; j <= colCount; j++)
                {
                    object val = dt.Rows[i - 1][j - 1];
                    tab.Cell(i + 1, j).Range.Text = val.ToString();
                }
            }
        }

        /// <summary>
        /// Exports only when the grid is bound directly to a DataTable; any other DataSource leaves
        /// the document unchanged.
        /// </summary>
        public static void ExportGridToWordInterop(Range rng, UI.Core.Controls.CoreDataGridView grid)
        {
            if (grid.DataSource is System.Data.DataTable)
            {
                WordReport.ExportGridToWordInterop(rng, grid.DataSource as System.Data.DataTable);
            }
        }

        /// <summary>
        /// Replaces the first occurrence of the text in obj in each story range of document with a
        /// table built from grid. Unlike the instance methods, it works on a caller-supplied Word
        /// application and document and registers nothing for release. Any null argument makes it
        /// return silently.
        /// </summary>
        public static void ReplaceObjectWithDataGridTable(Microsoft.Office.Interop.Word.Application app, Document document, 
            object obj, UI.Core.Controls.CoreDataGridView grid)
        {
            if (app == null)
            {
                return;
            }

            if (document == null)
            {
                return;
            }

            if (obj == null)
            {
                return;
            }

            if (grid == null)
            {
                return;
            }

            object missing = System.Reflection.Missing.Value;

            StoryRanges wordStoryRanges = document.StoryRanges;

            foreach (Range wordRange in wordStoryRanges)
            {
                if (wordRange.Find.Execute(
                       ref obj, ref missing, ref missing, ref missing, ref missing,
                        ref missing, ref missing, ref missing, ref missing, ref missing,
                        ref missing, ref missing, ref missing, ref missing, ref missing))
                {
                    // The match is selected so the table is built at app.Selection, replacing the
                    // matched text.
                    wordRange.Select();

                    Selection wordSelection = app.Selection;

                    WordReport.ExportGridToWordInterop(wordSelection.Range, grid);
                }
            }
        }
    }
}
