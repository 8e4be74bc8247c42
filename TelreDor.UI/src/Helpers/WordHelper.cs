/*
 * Drives Microsoft Word through COM late binding. The constructor starts a Word application object
 * from its ProgID, and every later call goes through Type.InvokeMember, so member names and
 * argument types are checked only at run time. Callers work in order: CreateDocument sets the
 * current document, then AddTable or AddTableToSelection inserts a table at the selection and
 * makes it current, and the cell, border and text methods act on that table or on Word's live
 * Selection. The Selection is read again on every access, so writes land wherever Word's cursor is
 * at that moment.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TelreDor.UI.Helpers
{
    /// <summary>
    /// Помощь в работе с приложением Word
    /// </summary>
    public class WordHelper : IDisposable
    {
        #region Fields

        /// <summary>
        /// Уникальный идентификатор используемого приложения
        /// </summary>
        private const string UID = "Word.Application";

        /// <summary>
        /// Объект приложения Word
        /// </summary>
        private object _wordApplication;
        /// <summary>
        /// Текущий открытый документ
        /// </summary>
        private object _currentDoc;
        /// <summary>
        /// Текущая таблица
        /// </summary>
        private object _currentTable;
        /// <summary>
        /// Resolved once from the ProgID and reused to read Selection.
        /// </summary>
        private Type _applicationType;

        #endregion

        #region Constructors

        /// <summary>
        /// Инициализация экземпляра класса <see cref="WordHelper"/>
        /// </summary>
        public WordHelper()
        {
            // GetTypeFromProgID returns null when Word is not registered, and CreateInstance then
            // throws.
            _applicationType = Type.GetTypeFromProgID(UID);
            // Each WordHelper creates its own application object; Word started through automation
            // stays hidden until Visible is set.
            _wordApplication = Activator.CreateInstance(_applicationType);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Возвращает и задает текущую таблицу.
        /// </summary>
        public object CurrentTable
        {
            get { return _currentTable; }
            set { _currentTable = value; }
        }

        /// <summary>
        /// Показывать или нет приложение Word
        /// </summary>
        public bool Visible
        {
            get
            {
                // The COM property value comes back as object and is converted to bool.
                return Convert.ToBoolean(_wordApplication.GetType().InvokeMember("Visible", System.Reflection.BindingFlags.GetProperty, null, _wordApplication, null));
            }
            set
            {
                _wordApplication.GetType().InvokeMember(
                           "Visible",
                           System.Reflection.BindingFlags.SetProperty,
                           null,
                           _wordApplication,
                           new object[] { value });
            }
        }
        /// <summary>
        /// Получить объект выделенного текста.
        /// </summary>
        private object CurrentSelection
        {
            get
            {
                // Returns the Selection object as it stands now; it is never cached.
                return _applicationType.InvokeMember(
                           "Selection",
                           System.Reflection.BindingFlags.GetProperty,
                           null,
                           _wordApplication,
                           null);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Создать документ
        /// </summary>
        public void CreateDocument()
        {
            // Documents.Add with no arguments creates a blank document, which becomes _currentDoc;
            // the table and orientation methods need this to have run first.
            var documents = _wordApplication.GetType().InvokeMember(
                        "Documents",
                        System.Reflection.BindingFlags.GetProperty,
                        null,
                        _wordApplication,
                        null);
            _currentDoc = documents.GetType().InvokeMember(
                "Add",
                System.Reflection.BindingFlags.InvokeMethod,
                null,
                documents,
                null);
        }

        /// <summary>
        /// Добавить таблицу
        /// </summary>
        /// <param name="columnCount"></param>
        /// <param name="rowCount"></param>
        /// <param name="defaultTableBehavior"></param>
        /// <param name="autoFitBehavior"></param>
        public void AddTableToSelection(int columnCount, int rowCount, int defaultTableBehavior, int autoFitBehavior)
        {
            // _currentDoc is null until CreateDocument runs, so calling this earlier fails here.
            var tables = _currentDoc.GetType().InvokeMember(
                        "Tables",
                        System.Reflection.BindingFlags.GetProperty,
                        null,
                        _currentDoc,
                        null);

            var range = CurrentSelection.GetType().InvokeMember(
                "Range",
                System.Reflection.BindingFlags.GetProperty,
                null,
                CurrentSelection,
                null);

            // Word's Tables.Add takes rows before columns, so the parameters are swapped here:
            // AddTableToSelection(3, 5, ...) builds 5 rows of 3 columns. The new table replaces
            // _currentTable, so later cell and border calls address only the latest table.
            _currentTable = tables.GetType().InvokeMember(
                "Add",
                System.Reflection.BindingFlags.InvokeMethod,
                null,
                tables,
                new object[] { range, rowCount, columnCount, defaultTableBehavior, autoFitBehavior });
        }
        /// <summary>
        /// Добавить таблицу
        /// </summary>
        /// <param name="columnCount"></param>
        /// <param name="rowCount"></param>
        /// <param name="defaultTableBehavior"></param>
        /// <param name="autoFitBehavior"></param>
        public void AddTable(int columnCount, int rowCount, int defaultTableBehavior, int autoFitBehavior)
        {

            var tables = _currentDoc.GetType().InvokeMember(
                        "Tables",
                        System.Reflection.BindingFlags.GetProperty,
                        null,
                        _currentDoc,
                        null);

            var range = CurrentSelection.GetType().InvokeMember(
                "Range",
                System.Reflection.BindingFlags.GetProperty,
                null,
                CurrentSelection,
                null);

            // Same call as AddTableToSelection: the table is inserted at the selection's range and
            // becomes the current table.
            _currentTable = tables.GetType().InvokeMember(
                "Add",
                System.Reflection.BindingFlags.InvokeMethod,
                null,
                tables,
                new object[] { range, rowCount, columnCount, defaultTableBehavior, autoFitBehavior });
        }
        /// <summary>
        /// Write a line to the document.
        /// </summary>
        /// <param name="line"></param>
        public void WriteLine(string line)
        {
            // TypeText inserts at the cursor, and TypeParagraph then ends the paragraph, so the
            // next write starts on a new line.
            CurrentSelection.GetType().InvokeMember(
                        "TypeText",
                        System.Reflection.BindingFlags.InvokeMethod,
                        null,
                        CurrentSelection,
                        new object[] { line });
            CurrentSelection.GetType().InvokeMember(
               "TypeParagraph",
               System.Reflection.BindingFlags.InvokeMethod,
               null,
               CurrentSelection,
               null);
        }
        /// <summary>
        /// Write a text to the document.
        /// </summary>
        /// <param name="value"></param>
        public void WriteToSelection(string value)
        {
            // Replaces the selected content in place without adding a paragraph mark.
            CurrentSelection.GetType().InvokeMember(
                        "Text",
                        System.Reflection.BindingFlags.SetProperty,
                        null,
                        CurrentSelection,
                        new object[] { value });
        }

        /// <summary>
        /// Выбрать последнюю ячейку таблицы 
        /// </summary>
        /// <param name="columnIndex"></param>
        /// <param name="rowIndex"></param>
        public void SelectLastTableCell(int columnIndex, int rowIndex)
        {
            // Word's Table.Cell takes the row first, then the column, both counted from 1.
            var cell = _currentTable.GetType().InvokeMember(
                "Cell",
                System.Reflection.BindingFlags.InvokeMethod,
                null,
                _currentTable,
                new object[] { rowIndex, columnIndex });
            var range = cell.GetType().InvokeMember(
                "Range",
                System.Reflection.BindingFlags.GetProperty,
                null,
                cell,
                null);
            // Selecting the cell's range moves Word's cursor into the cell, and the following
            // write replaces the cell content with a single space.
            range.GetType().InvokeMember(
                "Select",
                System.Reflection.BindingFlags.InvokeMethod,
                null,
                range,
                null);
            WriteToSelection(" ");
        }

        /// <summary>
        /// Writes through the cell's range, so Word's Selection does not move.
        /// </summary>
        public void SetLastTableCellValue(int columnIndex, int rowIndex, object value)
        {
            var cell = _currentTable.GetType().InvokeMember(
                "Cell",
                System.Reflection.BindingFlags.InvokeMethod,
                null,
                _currentTable,
                new object[] { rowIndex, columnIndex });
            var range = cell.GetType().InvokeMember(
                "Range",
                System.Reflection.BindingFlags.GetProperty,
                null,
                cell,
                null);
            range.GetType().InvokeMember(
                "Text",
                System.Reflection.BindingFlags.SetProperty,
                null,
                range,
                new object[] { value });
        }

        /// <summary>
        /// Set the outer borders of the last-added table
        /// </summary>
        public void SetLastTableAllTableBorders()
        {
            // Only the four outer edges get a single line; inside borders are not touched. The
            // Item indices below are Word's border constants for the edges named in the comments
            // beside them.
            var borders = _currentTable.GetType().InvokeMember(
                "Borders",
                System.Reflection.BindingFlags.GetProperty,
                null,
                _currentTable,
                null);

            // левая граница
            var border = borders.GetType().InvokeMember(
                "Item",
                System.Reflection.BindingFlags.InvokeMethod,
                null,
                borders,
                new object[] { -2 });
            border.GetType().InvokeMember(
                "LineStyle",
                System.Reflection.BindingFlags.SetProperty,
                null,
                border,
                new object[] { LineStyles.wdLineStyleSingle });

            // правая граница
            border = borders.GetType().InvokeMember(
                "Item",
                System.Reflection.BindingFlags.InvokeMethod,
                null,
                borders,
                new object[] { -4 });
            border.GetType().InvokeMember(
                "LineStyle",
                System.Reflection.BindingFlags.SetProperty,
                null,
                border,
                new object[] { LineStyles.wdLineStyleSingle });

            // верхняя граница
            border = borders.GetType().InvokeMember(
                "Item",
                System.Reflection.BindingFlags.InvokeMethod,
                null,
                borders,
                new object[] { -1 });
            border.GetType().InvokeMember(
                "LineStyle",
                System.Reflection.BindingFlags.SetProperty,
                null,
                border,
                new object[] { LineStyles.wdLineStyleSingle });

            // нижняя граница
            border = borders.GetType().InvokeMember(
                "Item",
                System.Reflection.BindingFlags.InvokeMethod,
                null,
                borders,
                new object[] { -3 });
            border.GetType().InvokeMember(
                "LineStyle",
                System.Reflection.BindingFlags.SetProperty,
                null,
                border,
                new object[] { LineStyles.wdLineStyleSingle });

        }

        /// <summary>
        /// Move to the next unit.
        /// </summary>
        /// <param name="unit"></param>
        /// <param name="count"></param>
        public void MoveDown(Units unit, int count)
        {
            // Word's Selection.MoveDown takes Unit, Count and Extend; 0 for Extend moves the
            // cursor instead of extending the selection.
            var moveParam = new object[] { unit, count, 0 };
            CurrentSelection.GetType().InvokeMember(
                        "MoveDown",
                        System.Reflection.BindingFlags.InvokeMethod,
                        null,
                        CurrentSelection,
                        moveParam);
        }

        /// <summary>
        /// установка ориентации документа
        /// </summary>
        /// <param name="orientation"></param>
        public void SetOrientation(Orientation orientation)
        {
            // Range with both arguments missing covers the whole document, and its PageSetup is
            // where the orientation is set.
            var activeDoc = _currentDoc
                .GetType()
                .InvokeMember(
                "Range",
                System.Reflection.BindingFlags.InvokeMethod,
                null,
                _currentDoc,
                new object[] { System.Reflection.Missing.Value, System.Reflection.Missing.Value }
                );
            var pageSetup = activeDoc.GetType().InvokeMember(
            "PageSetup",
            System.Reflection.BindingFlags.GetProperty,
            null,
            activeDoc,
            null);

            pageSetup.GetType().InvokeMember(
                "Orientation",
                System.Reflection.BindingFlags.SetProperty,
                null,
                pageSetup,
                new object[] { orientation });
        }
        /// <summary>
        /// перейти к концу документа
        /// </summary>
        public void ToEndDocument()
        {
            // EndKey with wdStory moves the cursor to the end of the main text, past any table, so
            // following writes are appended.
            CurrentSelection.GetType().InvokeMember(
                       "EndKey",
                       System.Reflection.BindingFlags.InvokeMethod,
                       null,
                       CurrentSelection,
                       new object[] { (int)Units.wdStory }
                       );
        }

        /// <summary>
        /// Release the objects.
        /// </summary>
        public void Dispose()
        {
            // Releases the wrapper for the application object. GetTotalMemory(true) is called only
            // to force a full garbage collection before returning; the byte count it returns is
            // discarded.
            Marshal.ReleaseComObject(_wordApplication);
            GC.GetTotalMemory(true);
        }

        /// <summary>
        /// Вставить таблицу
        /// </summary>
        /// <param name="rtf"></param>
        public void PasteRtf(string rtf)
        {
            // The clipboard is cleared before and after the paste, so whatever it held beforehand
            // is lost. Clipboard calls require an STA thread.
            Clipboard.Clear();
            Clipboard.SetText(rtf, TextDataFormat.Rtf);
            // Word's Paste reads the RTF from the clipboard and inserts it, formatted, at the
            // selection.
            CurrentSelection.GetType().InvokeMember(
                "Paste",
                System.Reflection.BindingFlags.InvokeMethod,
                null,
                CurrentSelection,
                null);
            Clipboard.Clear();
        }
        #endregion

        /// <summary>
        /// Values match Word's WdUnits constants, because they reach Word as plain integers.
        /// </summary>
        public enum Units
        {
            wdCell = 12,
            wdCharacter = 1,
            wdCharacterFormatting = 13,
            wdColumn = 9,
            wdItem = 16,
            wdLine = 5,
            wdParagraph = 4,
            wdParagraphFormatting = 14,
            wdRow = 10,
            wdScreen = 7,
            wdSection = 8,
            wdSentence = 3,
            wdStory = 6,
            wdTable = 15,
            wdWindow = 11,
            wdWord = 2
        }

        /// <summary>
        /// Values match Word's WdOrientation constants.
        /// </summary>
        public enum Orientation
        {
            OrientPortrait = 0,
            OrientLandscape = 1
        }

        /// <summary>
        /// Values match Word's WdLineStyle constants; this class uses only the single style.
        /// </summary>
        private enum LineStyles
        {
            wdLineStyleDashDot = 5,
            wdLineStyleDashDotDot = 6,
            wdLineStyleDashDotStroked = 20,
            wdLineStyleDashLargeGap = 4,
            wdLineStyleDashSmallGap = 3,
            wdLineStyleDot = 2,
            wdLineStyleDouble = 7,
            wdLineStyleDoubleWavy = 19,
            wdLineStyleEmboss3D = 21,
            wdLineStyleEngrave3D = 22,
            wdLineStyleInset = 24,
            wdLineStyleNone = 0,
            wdLineStyleOutset = 23,
            wdLineStyleSingle = 1,
            wdLineStyleSingleWavy = 18,
            wdLineStyleThickThinLargeGap = 16,
            wdLineStyleThickThinMedGap = 13,
            wdLineStyleThickThinSmallGap = 10,
            wdLineStyleThinThickLargeGap = 15,
            wdLineStyleThinThickMedGap = 12,
            wdLineStyleThinThickSmallGap = 9,
            wdLineStyleThinThickThinLargeGap = 17,
            wdLineStyleThinThickThinMedGap = 14,
            wdLineStyleThinThickThinSmallGap = 11,
            wdLineStyleTriple = 8,
        }
    }
}
