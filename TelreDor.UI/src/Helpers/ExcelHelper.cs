/*
 * Drives a Microsoft Excel instance through late-bound COM calls (Type.InvokeMember on an object
 * created from the Excel.Application ProgID) to build, format, read and save workbooks, and to
 * export grid views, service lists and DataSets into new sheets. NewDocument, OpenDocument and
 * NewDocumentFromTemplate fill the shared fields WorkBooks, WorkBook, WorkSheets and WorkSheet.
 * Nearly every cell method then resolves an address on WorkSheet and stores it in the shared Range
 * field, so one of the document methods must run before any cell work. Addresses are built from
 * zero-based column indexes and one-based row numbers by ParseColNum and ConvertToRange. The
 * export methods ask for columns through the presenter given to SetPresenter, write cells one by
 * one and finally make Excel visible; Dispose quits Excel only if it is still hidden.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.UI.Core.Forms;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.WCFServer.DAL;
using Excel = Microsoft.Office.Interop.Excel;
using Font = System.Drawing.Font;

namespace TelreDor.UI.Helpers
{
    /// <summary>
    /// Holds one Excel application object plus the current workbook, sheet and range as untyped COM
    /// references. Every method reads or overwrites the same current-object fields, so each call
    /// acts on whatever sheet and range the previous call left behind.
    /// </summary>
    public class ExcelHelper : IAdapter, IDisposable
    {

        // Как задается версия смотри здесь http://support.microsoft.com/?scid=kb%3Ben-us%3B247412&x=18&y=12
        // Для Excel 2007 приложение не требует передачи параметров при открытии и закрытии
        // Для Excel 2003 необходимо использовать _missing в качестве параметра
        public const string UID = "Excel.Application";   //Microsoft Excel 2007

        /// <summary>
        /// Backing field of oExcel; null means no Excel instance is attached, and the next read
        /// through oExcel starts a new one.
        /// </summary>
        object _oExcel;
        /// <summary>
        /// Current-object chain: the Workbooks collection, the current workbook, its Worksheets
        /// collection, the sheet that cell methods target, the last range resolved and the last
        /// Interior read by SetColor. All stay null until a document method runs.
        /// </summary>
        object WorkBooks, WorkBook, WorkSheets, WorkSheet, Range, Interior;
        /// <summary>
        /// Missing.Value marks an omitted optional COM argument, used where a positional argument
        /// must be skipped, as for the After argument of the sheet Copy call.
        /// </summary>
        object _missing = Missing.Value;
        /// <summary>
        /// Presenter supplied by SetPresenter; both grid exports open their column dialog through
        /// it, so it must be set before they are called.
        /// </summary>
        IMainPresenter _presenter;

        /// <summary>
        /// The numbers are passed unchanged to PageSetup.Orientation, so they have to equal Excel's
        /// own orientation constants.
        /// </summary>
        public enum XlPageOrientation
        {
            xlPortrait = 1,
            xlLandscape = 2
        }

        /// <summary>
        /// Each value is handed to PageSetup.PaperSize as it is, so the numbers must match Excel's
        /// paper-size constants rather than any local ordering.
        /// </summary>
        public enum xlPaperSize
        {
            xlPaperA4 = 9,
            xlPaperA4Small = 10,
            xlPaperA5 = 11,
            xlPaperLetter = 1,
            xlPaperLetterSmall = 2,
            xlPaper10x14 = 16,
            xlPaper11x17 = 17,
            xlPaperA3 = 8,
            xlPaperB4 = 12,
            xlPaperB5 = 13,
            xlPaperExecutive = 7,
            xlPaperFolio = 14,
            xlPaperLedger = 4,
            xlPaperLegal = 5,
            xlPaperNote = 18,
            xlPaperQuarto = 15,
            xlPaperStatement = 6,
            xlPaperTabloid = 3
        }

        /// <summary>
        /// Lazy accessor: a read after CloseApplication has cleared the field starts a fresh Excel
        /// instance instead of failing, so later calls reattach to a new, empty application.
        /// </summary>
        private object oExcel
        {
            get
            {
                if (_oExcel == null)
                {
                    CreateApplication();
                }
                return _oExcel;
            }
            set
            {
                _oExcel = value;
            }
        }


        //конструктор
        public ExcelHelper()
        {

            // Excel is started eagerly, so constructing the helper launches an Excel process even
            // if no other method is called; an automation instance stays hidden until Visible is
            // set to true.
            CreateApplication();
        }


        //создание приложения Excel
        public void CreateApplication()
        {

            // GetTypeFromProgID resolves the registered Excel.Application COM class and Activator
            // starts a new instance of it; the property setter stores it in _oExcel, replacing any
            // earlier reference without releasing it.
            oExcel = Activator.CreateInstance(
                       Type.GetTypeFromProgID(UID));
        }


        //закрытие приложения
        public void CloseApplication()
        {

            // Quit is sent first so Excel shuts down; only then is the wrapper released and the
            // field cleared, after which any oExcel read would start a new instance.
            oExcel.GetType().InvokeMember(
            "Quit",
            BindingFlags.InvokeMethod,
            null,
            oExcel,
            null);

            // ReleaseComObject drops this wrapper's hold on the application; the forced
            // collections below let the runtime finalize wrappers that are no longer referenced,
            // which releases their hold on the process as well.
            Marshal.ReleaseComObject(oExcel);
            oExcel = null;
            // Collect, wait for finalizers, collect again: finalizers of unreferenced COM wrappers
            // run between the two passes, and the second pass reclaims what those finalizers
            // freed.
            GC.Collect(GC.MaxGeneration);
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        //показать видимость приложения
        public bool Visible
        {
            set
            {
                // Write-only; both branches pass the same bool to Excel. The exports set it to
                // true as their last step, and Dispose reads Excel's own Visible to decide whether
                // to quit.
                if (!value)
                {
                    oExcel.GetType().InvokeMember(
                    "Visible",
                    BindingFlags.SetProperty,
                    null, oExcel, new object[] { false });
                }
                else
                {
                    oExcel.GetType().InvokeMember(
                      "Visible",
                    BindingFlags.SetProperty,
                    null, oExcel, new object[] { true });
                }
            }

        }

        //открытие существующего документа Excel
        public void OpenDocument(string name)
        {

            // Opens an existing file as the current workbook. Open gets the path and true as its
            // second positional argument, which Excel's Open signature names UpdateLinks.
            WorkBooks = oExcel.GetType().InvokeMember(
                             "Workbooks", BindingFlags.GetProperty,
                             null,
                             oExcel,
                             null);

            WorkBook = WorkBooks.GetType().InvokeMember(
                           "Open",
                           BindingFlags.InvokeMethod,
                           null,
                           WorkBooks,
                           new object[] { name, true });

            WorkSheets = WorkBook.GetType().InvokeMember(
                             "Worksheets",
                             BindingFlags.GetProperty,
                             null,
                             WorkBook,
                             null);

            // Worksheets.Item is one-based, so 1 selects the leftmost sheet. Unlike NewDocument,
            // Range is not preset here.
            WorkSheet = WorkSheets.GetType().InvokeMember(
                            "Item",
                            BindingFlags.GetProperty,
                            null,
                            WorkSheets,
                            new object[] { 1 });

        }



        //создание нового документа
        public void NewDocument()
        {

            // Adds a blank workbook to the running instance and points WorkBook, WorkSheets and
            // WorkSheet at it, with Range preset to A1; workbooks opened earlier stay open.
            WorkBooks = oExcel.GetType().InvokeMember(
                       "Workbooks", BindingFlags.GetProperty,
                       null,
                       oExcel,
                       null);

            WorkBook = WorkBooks.GetType().InvokeMember(
                        "Add",
                        BindingFlags.InvokeMethod,
                        null,
                        WorkBooks,
                        null);

            WorkSheets = WorkBook.GetType().InvokeMember(
                           "Worksheets",
                           BindingFlags.GetProperty,
                           null,
                           WorkBook,
                           null);

            WorkSheet = WorkSheets.GetType().InvokeMember(
                           "Item",
                           BindingFlags.GetProperty,
                           null,
                           WorkSheets,
                           new object[] { 1 });

            Range = WorkSheet.GetType().InvokeMember(
                           "Range",
                           BindingFlags.GetProperty,
                           null,
                           WorkSheet,
                           new object[] { "A1" });

        }


        //создание нового документа из шаблона
        public void NewDocumentFromTemplate(string templateName)
        {

            // The template is opened as a separate workbook held only in locals, so the
            // current-object fields are untouched until the new workbook is added below. It is
            // closed at the end with true as the first argument of Close, which Excel names
            // SaveChanges.
            object ExcelWorkBooks = oExcel.GetType().InvokeMember(
                        "Workbooks", BindingFlags.GetProperty,
                       null,
                        oExcel,
                        null);

            object ExcelWorkBook = ExcelWorkBooks.GetType().InvokeMember(
                          "Open",
                         BindingFlags.InvokeMethod,
                         null,
                         ExcelWorkBooks,
                         new object[] { templateName, true });

            object ExcelWorkSheets = ExcelWorkBook.GetType().InvokeMember(
                              "Worksheets",
                              BindingFlags.GetProperty,
                              null,
                              ExcelWorkBook,
                              null);

            object ExcelWorkSheet =
                     ExcelWorkSheets.GetType().InvokeMember(
                            "Item",
                            BindingFlags.GetProperty,
                            null,
                            ExcelWorkSheets,
                            new object[] { 1 });

            //создание нового документа
            WorkBooks = oExcel.GetType().InvokeMember(
                    "Workbooks", BindingFlags.GetProperty,
                   null,
                    oExcel,
                    null);

            // A blank workbook is added and becomes the current one; its first sheet serves as the
            // insertion point for the template copy.
            WorkBook = WorkBooks.GetType().InvokeMember(
                        "Add",
                        BindingFlags.InvokeMethod,
                        null,
                        WorkBooks,
                        null);
            WorkSheets = WorkBook.GetType().InvokeMember(
                           "Worksheets",
                           BindingFlags.GetProperty,
                           null,
                           WorkBook,
                           null);

            // The sheet fetched here is only a position marker: Copy below receives it as Before
            // with After omitted, so the template's first sheet is copied in front of it and
            // becomes sheet 1 of the new workbook.
            WorkSheet = WorkSheets.GetType().InvokeMember(
                           "Item",
                           BindingFlags.GetProperty,
                           null,
                           WorkSheets,
                           new object[] { 1 });

            //Ниже приведен программный код копирования листа Excel - шаблона
            //в новый документ Excel

            ExcelWorkSheet.GetType().InvokeMember(
                        "Copy",
                        BindingFlags.InvokeMethod,
                        null,
                        ExcelWorkSheet,
                        new object[] { WorkSheet, _missing });

            // после копирования - устанавливаем ссылки на первый лист документа
            WorkSheet = WorkSheets.GetType().InvokeMember(
                           "Item",
                           BindingFlags.GetProperty,
                           null,
                           WorkSheets,
                           new object[] { 1 });
            // Range is preset to A1 of the copied template sheet; the blank sheets the new
            // workbook started with remain after it.
            Range = WorkSheet.GetType().InvokeMember(
                           "Range",
                           BindingFlags.GetProperty,
                           null,
                           WorkSheet,
                           new object[] { "A1" });

            // закрываем книгу Excel - шаблон
            ExcelWorkBook.GetType().InvokeMember(
                        "Close",
                        BindingFlags.InvokeMethod,
                        null,
                        ExcelWorkBook,
                        new object[] { true });

        }

        //закрытие документа
        public void CloseDocument()
        {



            // Closes the current workbook with true as SaveChanges. The fields still reference the
            // closed workbook afterwards, so a document method must run again before further cell
            // calls.
            WorkBook.GetType().InvokeMember(
                      "Close",
                      BindingFlags.InvokeMethod,
                      null,
                      WorkBook,
                      new object[] { true });

        }

        //сохранение документа
        public void SaveDocument(string name)
        {
            // Save is used only when the file already exists and is the very file this workbook
            // was opened from or last saved to, compared as full paths ignoring case; a relative
            // name is first resolved against the current directory by GetFullPath. Any other name
            // goes to SaveAs.
            if (System.IO.File.Exists(name)
                && string.Equals(Convert.ToString(WorkBook.GetType().InvokeMember("FullName", BindingFlags.GetProperty, null, WorkBook, null)),
                    System.IO.Path.GetFullPath(name), StringComparison.OrdinalIgnoreCase))
            {
                WorkBook.GetType().InvokeMember(
                       "Save",
                       BindingFlags.InvokeMethod,
                       null,
                       WorkBook,
                       null);
            }
            else
            {
                // SaveAs rebinds the workbook to the new path, so a later SaveDocument with the
                // same name finds a matching FullName and takes the Save branch.
                WorkBook.GetType().InvokeMember(
                      "SaveAs",
                      BindingFlags.InvokeMethod,
                      null,
                      WorkBook,
                      new object[] { name });
            }
        }

        //Задание формата ячейки
        public void SetCellFormat(string range, string cellFormat)
        {
            // range is any Excel address such as "B3" or "A1:C5". NumberFormat takes Excel format
            // codes; the exports use "@" to store text and "0" or "0,00" for numbers.
            Range = WorkSheet.GetType().InvokeMember(
                           "Range",
                           BindingFlags.GetProperty,
                           null,
                           WorkSheet,
                           new object[] { range });

            object[] objParam = { cellFormat };

            Range.GetType().InvokeMember(
                           "NumberFormat",
                           BindingFlags.SetProperty,
                           null,
                           Range,
                           objParam);


        }

        //Задание цвета
        public void SetColor(string range, int color)
        {
            // color is a ColorIndex, an index into the workbook's colour palette, not an RGB
            // value.
            Range = WorkSheet.GetType().InvokeMember(
                           "Range",
                           BindingFlags.GetProperty,
                           null,
                           WorkSheet,
                           new object[] { range });


            Interior = Range.GetType().InvokeMember(
                           "Interior",
                           BindingFlags.GetProperty,
                           null,
                           Range,
                           null);


            // The type comes from Range but the target is Interior; both are COM wrappers of the
            // same runtime type, and the late-bound call resolves ColorIndex on the target object.
            Range.GetType().InvokeMember(
                           "ColorIndex",
                           BindingFlags.SetProperty,
                           null,
                           Interior,
                           new object[] { color });
        }

        //Задание типа станицы ( Альбомная, книжная)
        public void SetOrientation(XlPageOrientation Orientation)
        {

            // Orientation is set on the sheet's PageSetup, so it affects printing only; the enum
            // is cast to int before the late-bound call.
            object exlOrientation = WorkSheet.GetType().InvokeMember(
                          "PageSetup",
                          BindingFlags.GetProperty,
                          null,
                          WorkSheet,
                          null);

            exlOrientation.GetType().InvokeMember(
                 "Orientation",
                 BindingFlags.SetProperty,
                 null,
                 exlOrientation,
                 new object[] { (int)Orientation });


        }

        //Задание отступов
        public void SetMargin(double Left, double Right, double Top, double Bottom)
        {
            // All four margins go to the current sheet's PageSetup in points, the unit Excel's
            // margin properties use, so callers working in centimetres or inches must convert
            // first.
            object exlMargin = WorkSheet.GetType().InvokeMember(
                           "PageSetup",
                           BindingFlags.GetProperty,
                           null,
                           WorkSheet,
                           null);

            exlMargin.GetType().InvokeMember(
                 "LeftMargin",
                 BindingFlags.SetProperty,
                 null,
                 exlMargin,
                 new object[] { Left });
            exlMargin.GetType().InvokeMember(
                 "RightMargin",
                 BindingFlags.SetProperty,
                 null,
                 exlMargin,
                 new object[] { Right });
            exlMargin.GetType().InvokeMember(
                 "TopMargin",
                 BindingFlags.SetProperty,
                 null,
                 exlMargin,
                 new object[] { Top });
            exlMargin.GetType().InvokeMember(
                 "BottomMargin",
                 BindingFlags.SetProperty,
                 null,
                 exlMargin,
                 new object[] { Bottom });

        }

        //Задание формата страницы
        public void SetPaperSize(xlPaperSize Size)
        {
            // Paper size is set on the current sheet only; other sheets of the workbook keep their
            // own page setup.
            object exFormat = WorkSheet.GetType().InvokeMember(
                          "PageSetup",
                          BindingFlags.GetProperty,
                          null,
                          WorkSheet,
                          null);

            exFormat.GetType().InvokeMember(
                 "PaperSize",
                 BindingFlags.SetProperty,
                 null,
                 exFormat,
                 new object[] { Size });
        }

        //Задание масштаба
        public void SetZoom(int Percent)
        {

            // Zoom is PageSetup's print scaling in percent, not the on-screen zoom of the window.
            object objPageSetup = WorkSheet.GetType().InvokeMember(
                         "PageSetup",
                         BindingFlags.GetProperty,
                         null,
                         WorkSheet,
                         null);

            objPageSetup.GetType().InvokeMember(
                 "Zoom",
                 BindingFlags.SetProperty,
                 null,
                 objPageSetup,
                 new object[] { Percent });
        }

        //Переименование страницы по умолчанию
        public void ReNamePage(int n, string Name)
        {
            // n is one-based like Worksheets.Item. The current WorkSheet field is not changed, so
            // renaming does not retarget later cell calls.
            object sheet = WorkSheets.GetType().InvokeMember(
                           "Item",
                           BindingFlags.GetProperty,
                           null,
                           WorkSheets,
                           new object[] { n });

            sheet.GetType().InvokeMember(
                 "Name",
                  BindingFlags.SetProperty,
                  null,
                  sheet,
                  new object[] { Name });
        }

        //Добавление новой страницы
        public void AddNewPage(string Name)
        {
            // Names longer than 31 characters are cut to their first 30, keeping within Excel's
            // 31-character limit for sheet names; a 40-character table name becomes 30 characters.
            // Null passes through unchanged.
            if (Name != null && Name.Length > 31)
            {
                Name = Name.Substring(0, 30);
            }


            // The sheet returned by Add becomes the current WorkSheet, so the export that follows
            // writes into it.
            WorkSheet = WorkSheets.GetType().InvokeMember(
                          "Add",
                          BindingFlags.GetProperty,
                          null,
                          WorkSheets,
                          null);

            // The rename targets whatever sheet is at position 1, not the WorkSheet reference just
            // obtained.
            object sheet = WorkSheets.GetType().InvokeMember(
                  "Item",
                  BindingFlags.GetProperty,
                  null,
                  WorkSheets,
                  new object[] { 1 });

            sheet.GetType().InvokeMember(
                 "Name",
                  BindingFlags.SetProperty,
                  null,
                  sheet,
                  new object[] { Name });
        }

        //Задание шрифта
        public void SetFont(string range, Font font)
        {

            // Only Name and Size are taken from the System.Drawing.Font; bold, italic and
            // underline are left as the cells already have them.
            Range = WorkSheet.GetType().InvokeMember(
                                      "Range",
                                      BindingFlags.GetProperty,
                                      null,
                                      WorkSheet,
                                      new object[] { range });

            object Excel_Font = Range.GetType().InvokeMember(
                        "Font",
                        BindingFlags.GetProperty,
                        null,
                        Range,
                        null);

            // As in SetColor, the type comes from Range while the property set is dispatched on
            // the Font object passed as target.
            Range.GetType().InvokeMember(
                 "Name",
                  BindingFlags.SetProperty,
                  null,
                 Excel_Font,
                  new object[] { font.Name });

            Range.GetType().InvokeMember(
                  "Size",
                   BindingFlags.SetProperty,
                   null,
                  Excel_Font,
                   new object[] { font.Size });

        }
        //Вставка значении в ячейку
        public void SetValue(string range, string value)
        {
            // The string is written as the cell's Value, so Excel may still convert text that
            // looks like a number or date unless the cell was first given the "@" format, as the
            // exports do.
            Range = WorkSheet.GetType().InvokeMember(
                           "Range",
                           BindingFlags.GetProperty,
                           null,
                           WorkSheet,
                           new object[] { range });


            Range.GetType().InvokeMember(
                 "Value",
                 BindingFlags.SetProperty,
                 null,
                 Range,
                 new object[] { value });
        }

        /// <summary>
        /// копировать строку - <param name="row"></param> 
        /// </summary>
        /// <param name="row"></param>
        public void RowCopy(int row)
        {

            // Rows takes a "row:row" address, so row 5 gives "5:5". The row is selected because
            // the copy is taken from Application.Selection rather than from Range.
            Range = WorkSheet.GetType().InvokeMember(
                              "Rows",
                              BindingFlags.GetProperty,
                              null,
                              WorkSheet,
                              new object[] { string.Format("{0}:{1}", row, row) });


            Range.GetType().InvokeMember(
                             "Select",
                             BindingFlags.InvokeMethod,
                             null,
                             Range,
                             null);


            // Selection is read from the application and refers to the row just selected; this
            // same object is later the target of Insert.
            object exCellRng = oExcel.GetType().InvokeMember(
                             "Selection",
                             BindingFlags.GetProperty,
                             null,
                             oExcel,
                             null);

            // Copy puts the row on the clipboard and leaves Excel in cut-copy mode until
            // DisableCutCopyMode or another action ends it.
            exCellRng.GetType().InvokeMember(
                            "Copy",
                            BindingFlags.InvokeMethod,
                            null,
                            exCellRng,
                            null);

            // Row row+1 is selected next, but the Insert below runs on exCellRng, the range
            // captured from the first selection, while the copy is still pending, and shifts
            // existing cells down.
            Range = WorkSheet.GetType().InvokeMember(
                                    "Rows",
                                    BindingFlags.GetProperty,
                                    null,
                                    WorkSheet,
                                    new object[] { string.Format("{0}:{1}", row + 1, row + 1) });

            Range.GetType().InvokeMember(
                            "Select",
                            BindingFlags.InvokeMethod,
                            null,
                            Range,
                            null);

            exCellRng.GetType().InvokeMember(
                "Insert",
                BindingFlags.InvokeMethod,
                null,
                exCellRng,
                new object[] { Excel.XlInsertShiftDirection.xlShiftDown });
        }

        /// <summary>
        /// удалить строку - <param name="row"></param> 
        /// </summary>
        /// <param name="row"></param>
        public void RowDelete(int row)
        {
            // The row is selected and then deleted through Application.Selection; rows below move
            // up by one, so deleting row 5 and then row 6 removes original rows 5 and 7.
            Range = WorkSheet.GetType().InvokeMember(
                      "Rows",
                      BindingFlags.GetProperty,
                      null,
                      WorkSheet,
                      new object[] { string.Format("{0}:{1}", row, row) });

            Range.GetType().InvokeMember(
                     "Select",
                     BindingFlags.InvokeMethod,
                     null,
                     Range,
                     null);

            object exCellRng = oExcel.GetType().InvokeMember(
                     "Selection",
                     BindingFlags.GetProperty,
                     null,
                     oExcel,
                     null);
            exCellRng.GetType().InvokeMember(
                     "Delete",
                    BindingFlags.InvokeMethod,
                     null,
                     exCellRng,
                    new object[] { Excel.XlDeleteShiftDirection.xlShiftUp });
        }

        public void CellSelect(int row, int col)
        {
            string cell;
            // col is zero-based and row one-based: (3, 1) gives "B3". Selecting also activates the
            // cell in Excel's window.
            cell = ParseColNum(col) + row;

            Range = WorkSheet.GetType().InvokeMember(
                      "Range",
                      BindingFlags.GetProperty,
                      null,
                      WorkSheet,
                      new object[] { cell });

            Range.GetType().InvokeMember(
                     "Select",
                     BindingFlags.InvokeMethod,
                     null,
                     Range,
                     null);
        }

        public void CellCopy(int row, int col)
        {
            string cell;
            // Same addressing as CellSelect. The cell is left on the clipboard in cut-copy mode;
            // call DisableCutCopyMode when the paste is done.
            cell = ParseColNum(col) + row;
            Range = WorkSheet.GetType().InvokeMember(
                      "Range",
                      BindingFlags.GetProperty,
                      null,
                      WorkSheet,
                      new object[] { cell });

            Range.GetType().InvokeMember(
                     "Select",
                     BindingFlags.InvokeMethod,
                     null,
                     Range,
                     null);

            object exCellRng = oExcel.GetType().InvokeMember(
                             "Selection",
                             BindingFlags.GetProperty,
                             null,
                             oExcel,
                             null);

            exCellRng.GetType().InvokeMember(
                        "Copy",
                        BindingFlags.InvokeMethod,
                        null,
                        exCellRng,
                        null);

        }

        public void DisableCutCopyMode()
        {
            // Setting CutCopyMode to false ends any pending copy left by RowCopy or CellCopy.
            oExcel.GetType().InvokeMember(
                      "CutCopyMode",
                      BindingFlags.SetProperty,
                      null,
                      oExcel,
                      new object[] { false });
        }

        /// <summary>
        /// Shorthand for a late-bound call in which the object is both the type source and the
        /// target.
        /// </summary>
        public static object IM(object obj, string name, BindingFlags flags, object[] prms)
        {
            return IM(obj, name, flags, obj, prms);
        }

        /// <summary>
        /// trg may differ from obj, matching the pattern used in SetColor and SetFont where the
        /// type comes from one COM wrapper and the call goes to another.
        /// </summary>
        public static object IM(object obj, string name, BindingFlags flags, object trg, object[] prms)
        {
            return obj.GetType().InvokeMember(name, flags, null,
                                trg, prms);
        }

        /// <summary>
        /// MergeCells merges or splits every cell of the address; the exports merge the title row
        /// from column A to the last exported column.
        /// </summary>
        public void SetMerge(string range, bool MergeCells)
        {
            Range = WorkSheet.GetType().InvokeMember(
                                  "Range",
                                  BindingFlags.GetProperty,
                                  null,
                                  WorkSheet,
                                  new object[] { range });

            Range.GetType().InvokeMember(
                      "MergeCells",
                       BindingFlags.SetProperty,
                       null,
                      Range,
                      new object[] { MergeCells });
        }

        /// <summary>
        /// Width is in Excel's column-width units, roughly characters of the default font; the
        /// exports pass a character count capped at 255, which is Excel's largest column width.
        /// </summary>
        public void SetColumnWidth(string range, double Width)
        {

            Range = WorkSheet.GetType().InvokeMember(
                                "Range",
                                BindingFlags.GetProperty,
                                null,
                                WorkSheet,
                                new object[] { range });
            object[] objParam = { Width };

            Range.GetType().InvokeMember(
                     "ColumnWidth",
                     BindingFlags.SetProperty,
                     null,
                     Range,
                     objParam);
        }

        /// <summary>
        /// Orientation is the text rotation, passed straight to Range.Orientation for every cell of
        /// the address.
        /// </summary>
        public void SetTextOrientation(string range, int Orientation)
        {
            Range = WorkSheet.GetType().InvokeMember(
                                "Range",
                                BindingFlags.GetProperty,
                                null,
                                WorkSheet,
                                new object[] { range });
            object[] objParam = { Orientation };

            Range.GetType().InvokeMember(
                     "Orientation",
                     BindingFlags.SetProperty,
                     null,
                     Range,
                     objParam);
        }

        //Вставка значении в ячейку
        public void SetValue(int row, int col, string value)
        {

            string cell;
            // Addressed by one-based row and zero-based column, so (3, 0) writes to "A3". The
            // argument order is row, col, the reverse of ConvertToRange(index, row).
            cell = ParseColNum(col) + row;


            Range = WorkSheet.GetType().InvokeMember(
                                  "Range",
                                  BindingFlags.GetProperty,
                                  null,
                                  WorkSheet,
                                  new object[] { cell });

            Range.GetType().InvokeMember(
                 "Value",
                 BindingFlags.SetProperty,
                 null,
                 Range,
                 new object[] { value });
        }

        //Вставка значении в ячейку
        public void SetValue(int row, int col, object value)
        {

            // The object is passed unconverted, so numbers and dates reach Excel as typed values
            // rather than as text.
            string cell;
            cell = ParseColNum(col) + row;


            Range = WorkSheet.GetType().InvokeMember(
                                  "Range",
                                  BindingFlags.GetProperty,
                                  null,
                                  WorkSheet,
                                  new object[] { cell });

            Range.GetType().InvokeMember(
                 "Value",
                 BindingFlags.SetProperty,
                 null,
                 Range,
                 new object[] { value });
        }

        /// <summary>
        /// Maps a zero-based column index to Excel letters: 0 gives "A", 25 "Z", 26 "AA", 27 "AB",
        /// 52 "BA". Any negative input returns "A".
        /// </summary>
        public static string ParseColNum(int ColNum)
        {
            string ret = string.Empty;

            if (ColNum < 0)
            {
                return "A";
            }

            int temp = ColNum;

            // Trace for 52: tty is 52, temp becomes 2, the low letter is 65 + 52 % 26 = 'A'; temp
            // > 0, so 'B' (65 + (2 - 1) % 26) is prefixed; temp then drops to 0 and the loop ends
            // with "BA". For 0 to 25 only the low letter is produced.
            do
            {

                int tty = temp;
                temp = temp / 26;
                char ch = (char)(65 + tty % 26);
                ret = ch + ret;

                if (temp > 0)
                {
                    ret = (char)(65 + ((temp - 1) % 26)) + ret;
                }

                temp = temp / 26;
            }
            while (temp > 0);


            return ret;
        }

        /// <summary>
        /// Inverse of ParseColNum for one- or two-letter names, ignoring case: "a" gives 0, "Z" 25,
        /// "AA" 26, "BA" 52. Null, empty or longer names return -1.
        /// </summary>
        public static int ParseNumCol(string colName)
        {
            if (colName == null)
            {
                return -1;
            }

            if (colName == string.Empty)
            {
                return -1;
            }

            if (colName.Length > 2)
            {
                return -1;
            }

            colName = colName.ToLower();

            int firstDigit = 0;
            int secondDigit = 0;


            if (colName.Length == 2)
            {
                // 97 is the character code of 'a'. The first letter counts from 1, so "AA" is 1 *
                // 26 + 0 = 26, the index right after "Z" at 25.
                firstDigit = colName[0] - 97 + 1;
                secondDigit = colName[1] - 97;
            }
            else
            {
                secondDigit = colName[0] - 97;
            }

            return firstDigit * 26 + secondDigit;
        }

        /// <summary>
        /// Alignment is an integer handed straight to Range.VerticalAlignment; every export in this
        /// class passes 2.
        /// </summary>
        public void SetVerticalAlignment(string range, int Alignment)
        {
            Range = WorkSheet.GetType().InvokeMember(
                                  "Range",
                                  BindingFlags.GetProperty,
                                  null,
                                  WorkSheet,
                                  new object[] { range });

            object[] objParam = { Alignment };

            Range.GetType().InvokeMember(
                 "VerticalAlignment",
                 BindingFlags.SetProperty,
                 null,
                 Range,
                 objParam);
        }

        /// <summary>
        /// Alignment is passed unchanged to HorizontalAlignment; the exports pass 3 for headers and
        /// most cells and 1 for the service-name column.
        /// </summary>
        public void SetHorisontalAlignment(string range, int Alignment)
        {
            Range = WorkSheet.GetType().InvokeMember(
                                 "Range",
                                 BindingFlags.GetProperty,
                                 null,
                                 WorkSheet,
                                 new object[] { range });

            object[] objParam = { Alignment };

            Range.GetType().InvokeMember(
                 "HorizontalAlignment",
                 BindingFlags.SetProperty,
                 null,
                 Range,
                 objParam);
        }

        /// <summary>
        /// Formats part of a cell's text without selecting it: Characters(Start, Length) picks a
        /// substring with Start counted from 1, and that substring's font gets the ColorIndex, the
        /// FontStyle name and the size.
        /// </summary>
        public void SelectText(string range, int Start, int Length, int Color, string FontStyle, int FontSize)
        {
            Range = WorkSheet.GetType().InvokeMember(
                                 "Range",
                                 BindingFlags.GetProperty,
                                 null,
                                 WorkSheet,
                                 new object[] { range });
            object[] objParamChar = { Start, Length };

            object objChar = Range.GetType().InvokeMember(
                 "Characters",
                 BindingFlags.GetProperty,
                 null,
                 Range,
                 objParamChar);


            object objFont = objChar.GetType().InvokeMember(
                  "Font",
                  BindingFlags.GetProperty,
                  null,
                  objChar,
                  null);

            objFont.GetType().InvokeMember(
                 "ColorIndex",
                  BindingFlags.SetProperty,
                  null,
                  objFont,
                  new object[] { Color });

            objFont.GetType().InvokeMember(
                "FontStyle",
                 BindingFlags.SetProperty,
                 null,
                 objFont,
                 new object[] { FontStyle });

            objFont.GetType().InvokeMember(
                "Size",
                 BindingFlags.SetProperty,
                 null,
                 objFont,
                 new object[] { FontSize });
        }

        /// <summary>
        /// With Value true, long text wraps inside the cell's width; the row height follows only
        /// after an AutoFit such as SetRowAutoFit or SetSheetAutoFit.
        /// </summary>
        public void SetWrapText(string range, bool Value)
        {
            Range = WorkSheet.GetType().InvokeMember(
                                "Range",
                                BindingFlags.GetProperty,
                                null,
                               WorkSheet,
                                new object[] { range });

            object[] objParam = { Value };

            Range.GetType().InvokeMember(
                "WrapText",
                 BindingFlags.SetProperty,
                 null,
                Range,
                objParam);

        }

        public void SetSheetWrapText(bool Value)
        {

            // WorkSheet is reset to sheet 1 of the current workbook, while Cells is then read from
            // the application, which covers every cell of the active sheet; the two are the same
            // sheet only when sheet 1 is active.
            WorkSheet = WorkSheets.GetType().InvokeMember(
                      "Item",
                      BindingFlags.GetProperty,
                      null,
                      WorkSheets,
                            new object[] { 1 });

            Range =
                  oExcel.GetType().InvokeMember(
                "Cells",
                BindingFlags.GetProperty,
                null,
                oExcel,
                null);

            Range.GetType().InvokeMember(
                "WrapText",
                 BindingFlags.SetProperty,
                 null,
                Range,
                new object[] { Value });

        }

        public void SetRowAutoFit(string range)
        {
            // Autofits the height of every row the address touches; EntireRow widens "B3:C4" to
            // rows 3 and 4 across all columns.
            Range = WorkSheet.GetType().InvokeMember(
                                "Range",
                                BindingFlags.GetProperty,
                                null,
                                WorkSheet,
                                new object[] { range });

            Range = Range.GetType().InvokeMember(
                 "EntireRow",
                 BindingFlags.GetProperty,
                 null,
                 Range,
                 null);

            Range.GetType().InvokeMember(
                "AutoFit",
                BindingFlags.InvokeMethod,
                null,
                Range,
                null);

        }

        public void SetSheetAutoFit()
        {

            // Columns are fitted before rows so that row heights are computed from the final
            // column widths, which matters once wrap text is on. In the DataTable export this runs
            // last and recomputes the widths set per column there.
            Range = WorkSheet.GetType().InvokeMember(
                             "Columns",
                             BindingFlags.GetProperty,
                             null,
                             WorkSheet,
                             null);

            Range.GetType().InvokeMember(
               "AutoFit",
               BindingFlags.InvokeMethod,
               null,
               Range,
               null);


            Range = WorkSheet.GetType().InvokeMember(
                               "Rows",
                               BindingFlags.GetProperty,
                               null,
                               WorkSheet,
                               null);

            Range.GetType().InvokeMember(
              "AutoFit",
              BindingFlags.InvokeMethod,
              null,
              Range,
              null);

        }

        public void SetRowHeight(string range, double Height)
        {
            // Height is in points and applies to every row the address covers.
            Range = WorkSheet.GetType().InvokeMember(
                             "Range",
                             BindingFlags.GetProperty,
                             null,
                             WorkSheet,
                             new object[] { range });

            object[] objParam = { Height };
            Range.GetType().InvokeMember(
                     "RowHeight",
                     BindingFlags.SetProperty,
                     null,
                     Range,
                     objParam);

        }

        public void SetBorderStyle(string range, int Style)
        {
            // LineStyle set on the Borders collection applies to the edges of every cell in the
            // range; Style is passed through unchanged and the exports pass 4.
            Range = WorkSheet.GetType().InvokeMember(
                             "Range",
                             BindingFlags.GetProperty,
                             null,
                             WorkSheet,
                             new object[] { range });

            object[] objParam = { Style };

            object ER = Range.GetType().InvokeMember(
                    "Borders",
                    BindingFlags.GetProperty,
                    null,
                    Range,
                    null);

            ER = Range.GetType().InvokeMember(
                    "LineStyle",
                    BindingFlags.SetProperty,
                    null,
                     ER,
                    objParam);

        }

        public string GetValue(string range)
        {
            // Returns null for an empty cell, otherwise the Value's ToString, so numbers come back
            // in the current culture's number format and dates as DateTime text rather than as the
            // sheet displays them.
            Range = WorkSheet.GetType().InvokeMember(
                              "Range",
                              BindingFlags.GetProperty,
                              null,
                              WorkSheet,
                              new object[] { range });

            object tmp = Range.GetType().InvokeMember(
                        "Value",
                       BindingFlags.GetProperty,
                       null,
                       Range,
                       null);
            string res = null;
            if (tmp != null)
            {
                res = tmp.ToString();
            }
            return res;
        }

        /// <summary>
        /// Exports an application's services and, under each one, a table of the member's workers
        /// linked to that service. ExportToExcelBegin and ExportToExcelEnd bracket the work in
        /// try/finally, so End runs even when the user cancels the dialog or a lookup throws.
        /// </summary>
        public void ExportServicesToExcel(T_SROMemberForm form, T_EntryApplication entry, IGridView gridView)
        {
            try
            {
                gridView.ExportToExcelBegin();

                List<KeyValuePair<string, string>> columnNameList = new List<KeyValuePair<string, string>>(gridView.ColumnCount);
                List<KeyValuePair<string, string>> selectedColumnNameList = new List<KeyValuePair<string, string>>();

                // Visible columns are split into two disjoint lists: those already marked for
                // export go to the selected list and the rest to the available list; hidden
                // columns are offered in neither.
                for (int i = 0; i < gridView.ColumnCount; i++)
                {
                    IGridColumnSettings column = gridView.GetColumnSettings(i);
                    if (column.Visible)
                    {
                        if (column.IsSelectedForExportToExcel)
                        {
                            selectedColumnNameList.Add(new KeyValuePair<string, string>(column.HeaderText, column.Name));
                        }
                        else
                        {
                            columnNameList.Add(new KeyValuePair<string, string>(column.HeaderText, column.Name));
                        }
                    }
                }

                // The dialog receives both lists and returns a DialogResult plus the final
                // SelectedColumnNameList; ProvidePresenter must already hold a presenter or this
                // call fails.
                FormParameterList _param = ProvidePresenter()
                .ShowDialog<SelectColumnsForm>(new FormParameterList(new[] {
                   new Parameter { Name = "ColumnNameList", Value = columnNameList },
                   new Parameter { Name = "SelectedColumnNameList", Value = selectedColumnNameList }
                   }));

                // Any result other than OK leaves the grid's stored selection and Excel untouched.
                if (_param["DialogResult"].Parse<DialogResult>() != DialogResult.OK)
                {
                    return;
                }

                // From here columnNameList holds only the chosen columns, in the order the dialog
                // returned them.
                columnNameList = _param["SelectedColumnNameList"].Parse<List<KeyValuePair<string, string>>>();

                gridView.SaveSelectedForExportToExcelColumns(columnNameList);

                NewDocument();

                // k is the one-based sheet row being written. Row 2 holds the header, row 1 stays
                // empty, and k advances past each service row and worker table.
                int k = 2;

                // A service is listed when any of its four applicated flags is true, with null
                // counting as false, or when some worker of the member form has a worker-service
                // with the same ServiceId and CategoryId.
                var services = entry.T_EntryApplicationService
                    .Where(p => (p.Applicated ?? false) || (p.ApplicatedDangerous ?? false) || (p.ApplicatedUnique ?? false) || (p.ApplicatedAtom ?? false)
                        || form.T_SROMemberWorker.Count(q =>
                            q.T_SROMemberWorkerService.Count(t => t.ServiceId == p.ServiceId && t.CategoryId == p.CategoryId) > 0) > 0)
                    .ToList();

                // Header cells go to columns A to F of row 2 through ConvertToRange(column, row).
                SetValue(ConvertToRange(0, k), "№");
                SetVerticalAlignment(ConvertToRange(0, k), 2);
                SetHorisontalAlignment(ConvertToRange(0, k), 3);

                SetValue(ConvertToRange(1, k), "<>");
                SetVerticalAlignment(ConvertToRange(1, k), 2);
                SetHorisontalAlignment(ConvertToRange(1, k), 3);

                SetValue(ConvertToRange(2, k), "<*>");
                SetVerticalAlignment(ConvertToRange(2, k), 2);
                SetHorisontalAlignment(ConvertToRange(2, k), 3);

                SetValue(ConvertToRange(3, k), "<у*>");
                SetVerticalAlignment(ConvertToRange(3, k), 2);
                SetHorisontalAlignment(ConvertToRange(3, k), 3);

                SetValue(ConvertToRange(4, k), "<а*>");
                SetVerticalAlignment(ConvertToRange(4, k), 2);
                SetHorisontalAlignment(ConvertToRange(4, k), 3);

                SetValue(ConvertToRange(5, k), "Наименование");
                SetVerticalAlignment(ConvertToRange(5, k), 2);
                SetHorisontalAlignment(ConvertToRange(5, k), 3);

                k++;

                foreach (var service in services)
                {
                    // When ServiceId is null the category code is written here, and the category
                    // name in column F, instead of the service's own.
                    SetValue(ConvertToRange(0, k), service.ServiceId == null ? service.CategoryCode : service.ServiceCode);
                    SetVerticalAlignment(ConvertToRange(0, k), 2);
                    SetHorisontalAlignment(ConvertToRange(0, k), 3);

                    // Each flag column shows "V" when the flag is true and stays empty when it is
                    // false or null.
                    SetValue(ConvertToRange(1, k), service.Applicated ?? false ? "V" : "");
                    SetVerticalAlignment(ConvertToRange(1, k), 2);
                    SetHorisontalAlignment(ConvertToRange(1, k), 3);

                    SetValue(ConvertToRange(2, k), service.ApplicatedDangerous ?? false ? "V" : "");
                    SetVerticalAlignment(ConvertToRange(2, k), 2);
                    SetHorisontalAlignment(ConvertToRange(2, k), 3);

                    SetValue(ConvertToRange(3, k), service.ApplicatedUnique ?? false ? "V" : "");
                    SetVerticalAlignment(ConvertToRange(3, k), 2);
                    SetHorisontalAlignment(ConvertToRange(3, k), 3);

                    SetValue(ConvertToRange(4, k), service.ApplicatedAtom ?? false ? "V" : "");
                    SetVerticalAlignment(ConvertToRange(4, k), 2);
                    SetHorisontalAlignment(ConvertToRange(4, k), 3);

                    SetValue(ConvertToRange(5, k), service.ServiceId == null ? service.CategoryName : service.ServiceName);
                    SetVerticalAlignment(ConvertToRange(5, k), 2);
                    SetHorisontalAlignment(ConvertToRange(5, k), 1);

                    // k now points to the row below the service row, where the worker table header
                    // goes.
                    k++;

                    // EntitySet is the LINQ to SQL association collection holding the form's
                    // workers.
                    EntitySet<T_SROMemberWorker> set = form.T_SROMemberWorker;

                    // Workers are matched on both ServiceId and CategoryId, the same test the
                    // service filter uses.
                    var workers = set.Where(
                        p => p.T_SROMemberWorkerService.Count(
                            q => q.ServiceId == service.ServiceId && q.CategoryId == service.CategoryId) > 0).ToList();

                    if (workers.Count > 0)
                    {
                        // j starts at 3 and is incremented before use, so the first worker column
                        // is index 4, column E, lying under the flag columns of the service row
                        // rather than starting at column A.
                        int j = 3;
                        for (int i = 0; i < columnNameList.Count; i++)
                        {
                            string columnName = columnNameList[i].Value;
                            IGridColumnSettings column = gridView.GetColumnSettings(columnName);
                            if (column == null)
                            {
                                throw new NullReferenceException();
                            }

                            // Columns with no DataPropertyName and the listed worker columns are
                            // skipped without taking a sheet column, so j advances only for
                            // columns that are written.
                            if (string.IsNullOrEmpty(column.DataPropertyName)
                                || columnName == "colWorkerEducation"
                                || columnName == "colWorkerExp"
                                || columnName == "colWorkerTrainingSummary"
                                || columnName == "colWorkerMemberCategoryId"
                                || columnName == "colWorkerWorkTypeId"
                                || columnName == "colWorkerClusterId"
                                || columnName == "colWorkerCategoryPost")
                            {
                                continue;
                            }

                            j++;
                            // Values are read by reflection from the property named by
                            // DataPropertyName on the first worker's runtime type; a missing
                            // property throws before anything for that column is written.
                            PropertyInfo property = workers[0].GetType().GetProperty(column.DataPropertyName);
                            if (property == null)
                            {
                                throw new NullReferenceException();
                            }
                            SetValue(ConvertToRange(j, k), column.HeaderText);
                            SetVerticalAlignment(ConvertToRange(j, k), 2);
                            SetHorisontalAlignment(ConvertToRange(j, k), 3);
                            // maxLength starts at the header length plus 3 and grows to the
                            // longest line of any value; it becomes the column width after the
                            // loop.
                            int maxLength = column.HeaderText.Length + 3;
                            // m runs from 1 to workers.Count, placing worker m on row k + m just
                            // below the header row k.
                            for (int m = 1; m < workers.Count + 1; m++)
                            {
                                // The "@" text format is set before writing, so Excel keeps values
                                // such as codes and dates exactly as written.
                                SetCellFormat(ConvertToRange(j, m + k), "@");
                                object valueObj = property.GetValue(workers[m - 1], null);
                                string value = Convert.ToString(valueObj);

                                // DateTime values are cut to a short date only when the lowercased
                                // column name contains "дата"; other dates keep Convert.ToString's
                                // date-and-time text.
                                if (valueObj is DateTime && column.Name.ToLower().Contains("дата"))
                                {
                                    value = ((DateTime) valueObj).ToShortDateString();
                                }
                                else if (valueObj is bool)
                                {
                                    // Booleans become "1" or "0" here, while the other exports
                                    // write "Да" or "Нет".
                                    value = (bool)valueObj ? "1" : "0";
                                }
                                else if (valueObj is List<MultiLinkColumnCustomData>)
                                {
                                    value = string.Empty;
                                    foreach (var data in (List<MultiLinkColumnCustomData>)valueObj)
                                    {
                                        // Multi-link values become one trimmed name per line, each
                                        // followed by CR LF.
                                        value += data.Name.Trim() + "\r\n";
                                    }
                                }
                                // Splitting on "\r" measures each line for the width; the "\n"
                                // left at the start of later pieces counts as a character, so
                                // "Bob\r\nAlice\r\n" yields "Bob", "\nAlice" and "\n", the longest
                                // being 6.
                                string[] split = value.Split(new[] { "\r" }, StringSplitOptions.RemoveEmptyEntries);
                                foreach (string s1 in split)
                                {
                                    if (s1.Length > maxLength)
                                    {
                                        maxLength = s1.Length;
                                    }
                                }

                                // SetValue takes row then column, so m + k is the row and j the
                                // column.
                                SetValue(m + k, j, value);
                                SetBorderStyle(ConvertToRange(j, k + m), 4);
                            }

                            // Widths are capped at 255, the largest column width Excel accepts.
                            if (maxLength > 255)
                            {
                                maxLength = 255;
                            }
                            SetBorderStyle(ConvertToRange(j, k), 4);
                            SetColumnWidth(ConvertToRange(j, k), maxLength);
                        }
                        // Skips past the header row and all worker rows: with the service on row
                        // 3, the worker header on row 4 and two workers on rows 5 and 6, k goes
                        // from 4 to 4 + 3 = 7 for the next service.
                        k += workers.Count + 1;
                    }
                }

                // Excel is shown only after every cell is written; after a cancel or an exception
                // it stays hidden, and Dispose will then quit it.
                Visible = true;
            }
            finally
            {
                // Runs on every exit path, including the early return after a cancelled dialog.
                gridView.ExportToExcelEnd();
            }
        }

        /// <summary>
        /// Exports the grid's rows for the columns chosen in the dialog, one sheet column per
        /// chosen column in dialog order, under a merged title row holding the grid caption, all
        /// inside the same Begin/End bracket as the service export.
        /// </summary>
        public void ExportToExcel(IGridView gridView)
        {
            try
            {
                gridView.ExportToExcelBegin();

                List<KeyValuePair<string, string>> columnNameList = new List<KeyValuePair<string, string>>(gridView.ColumnCount);
                List<KeyValuePair<string, string>> selectedColumnNameList = new List<KeyValuePair<string, string>>();

                int i;
                // Unlike ExportServicesToExcel, every visible column goes into the available list,
                // and those marked for export appear in the selected list as well.
                for (i = 0; i < gridView.ColumnCount; i++)
                {
                    IGridColumnSettings column = gridView.GetColumnSettings(i);
                    if (column.Visible)
                    {
                        if (column.IsSelectedForExportToExcel)
                        {
                            selectedColumnNameList.Add(new KeyValuePair<string, string>(column.HeaderText, column.Name));
                        }
                        columnNameList.Add(new KeyValuePair<string, string>(column.HeaderText, column.Name));
                    }
                }

                FormParameterList _param = ProvidePresenter()
                 .ShowDialog<SelectColumnsForm>(new FormParameterList(new[] {
                    new Parameter { Name = "ColumnNameList", Value = columnNameList },
                    new Parameter { Name = "SelectedColumnNameList", Value = selectedColumnNameList }
                    }));

                if (_param["DialogResult"].Parse<DialogResult>() != DialogResult.OK)
                {
                    return;
                }

                // The dialog's chosen columns replace the available list; the same list is handed
                // back to the grid and drives the sheet layout.
                columnNameList = _param["SelectedColumnNameList"].Parse<List<KeyValuePair<string, string>>>();

                gridView.SaveSelectedForExportToExcelColumns(columnNameList);

                NewDocument();

                // Row 1 is kept for the title and row 2 for headers, so grid row r (zero-based)
                // lands on sheet row r + 3.
                int k = 2;

                // i is both the index into the chosen columns and the zero-based sheet column;
                // after the loop it equals the number of chosen columns, which the title merge
                // relies on.
                for (i = 0; i < columnNameList.Count; i++)
                {
                    string columnName = columnNameList[i].Value;
                    // Lookup is by column Name; an unknown name throws, and the finally block
                    // still ends the export mode.
                    IGridColumnSettings column = gridView.GetColumnSettings(columnName);
                    if (column == null)
                    {
                        throw new NullReferenceException();
                    }
                    SetValue(ConvertToRange(i, k), column.HeaderText);
                    SetVerticalAlignment(ConvertToRange(i, k), 2);
                    SetHorisontalAlignment(ConvertToRange(i, k), 3);
                    int maxLength = column.HeaderText.Length + 3;
                    for (int j = 1; j < gridView.RowsCount + 1; j++)
                    {
                        // Values come from GetCellFormattedValue with the grid's own column Index,
                        // not the export position i.
                        object valueObj = gridView.GetCellFormattedValue(j - 1, column.Index);
                        string value = Convert.ToString(valueObj);

                        // Type checks run in order: dates become short dates, booleans "Да" or
                        // "Нет", multi-link lists one name per line, and integer or fractional
                        // numbers get a number format on the target cell instead of a text change.
                        if ((valueObj is DateTime))
                        {
                            DateTime dt = (DateTime)valueObj;
                            value = dt.ToShortDateString();
                        }
                        else if (valueObj is DateTime?)
                        {
                            if (valueObj != null)
                            {
                                value = ((DateTime)valueObj).ToShortDateString();
                            }
                        }
                        else if (valueObj is bool)
                        {
                            value = (bool)valueObj ? "Да" : "Нет";
                        }
                        else if (valueObj is bool?)
                        {
                            if (valueObj != null)
                            {
                                value = (bool)valueObj ? "Да" : "Нет";
                            }
                            else
                            {
                                value = "Нет";
                            }
                        }
                        else if (valueObj is List<MultiLinkColumnCustomData>)
                        {
                            value = string.Empty;
                            foreach (var data in (List<MultiLinkColumnCustomData>)valueObj)
                            {
                                value += data.Name.Trim() + "\r\n";
                            }
                        }
                        else if (valueObj is int || valueObj is int?)
                        {
                            // Number formats are applied to the target cell j + k before the value
                            // is written.
                            SetCellFormat(ConvertToRange(i, j + k), "0");
                        }
                        else if (valueObj is double || valueObj is double?)
                        {
                            SetCellFormat(ConvertToRange(i, j + k), "0,00");
                        }
                        else if (valueObj is decimal || valueObj is decimal?)
                        {
                            SetCellFormat(ConvertToRange(i, j + k), "0,00");
                        }

                        // Text equal to a boolean spelling in any of these three casings is also
                        // turned into "Да" or "Нет", which catches formatted values that arrive as
                        // strings.
                        if (value == "True" || value == "true" || value == "TRUE")
                        {
                            value = "Да";
                        }

                        if (value == "False" || value == "false" || value == "FALSE")
                        {
                            value = "Нет";
                        }

                        string[] split = value.Split(new[] { "\r" }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string s in split)
                        {
                            if (s.Length > maxLength)
                            {
                                maxLength = s.Length;
                            }
                        }
                                              
                        // Values of up to 255 characters after trimming get the "@" text format;
                        // longer ones are written without setting it.
                        if (value.Trim().Length <= 255)
                        {
                            SetCellFormat(ConvertToRange(i, j + k), "@");
                        }
                        // The trimmed value is written, so leading and trailing spaces and the
                        // final CR LF of a multi-link list are dropped.
                        SetValue(j + k, i, value.Trim());
                        SetBorderStyle(ConvertToRange(i, k + j), 4);
                    }

                    if (maxLength > 255)
                    {
                        maxLength = 255;
                    }
                    // The header cell gets a border, and its column width, which applies to the
                    // whole sheet column.
                    SetBorderStyle(ConvertToRange(i, k), 4);
                    SetColumnWidth(ConvertToRange(i, k), maxLength);
                }

                // Title row: the merge spans A1 to the last used column. With no chosen columns i
                // is 0 and ParseColNum(-1) returns "A", so the range becomes "A1:A1".
                SetMerge(ConvertToRange(0, 1) + ":" + ConvertToRange(i - 1, 1), true);
                SetValue(ConvertToRange(0, 1), gridView.Caption);
                SetVerticalAlignment(ConvertToRange(0, 1), 2);
                SetHorisontalAlignment(ConvertToRange(0, 1), 3);
                SetBorderStyle(ConvertToRange(0, 1) + ":" + ConvertToRange(i - 1, 1), 4);

                Visible = true;
            }
            finally
            {
                gridView.ExportToExcelEnd();
            }
        }

        /// <summary>
        /// Builds an A1-style address from a zero-based column and a one-based row: (0, 2) gives
        /// "A2", (27, 5) gives "AB5".
        /// </summary>
        private string ConvertToRange(int index, int row)
        {
            return ParseColNum(index) + Convert.ToString(row).Trim();
        }

        /// <summary>
        /// Quits Excel only while it is still hidden, so a workbook an export has already shown
        /// stays open for the user; in both cases this helper's reference is released and cleared,
        /// and a second call returns at once.
        /// </summary>
        public void Dispose()
        {
            if (_oExcel == null)
            {
                return;
            }
            // Visible is read from _oExcel directly rather than through the oExcel property, so
            // this check never launches a new instance.
            if (!Convert.ToBoolean(_oExcel.GetType().InvokeMember("Visible", BindingFlags.GetProperty, null, _oExcel, null)))
            {
                _oExcel.GetType().InvokeMember("Quit", BindingFlags.InvokeMethod, null, _oExcel, null);
            }
            Marshal.ReleaseComObject(_oExcel);
            _oExcel = null;
            // GetTotalMemory(true) forces a collection before returning, giving the runtime a
            // chance to finalize COM wrappers that are no longer referenced.
            GC.GetTotalMemory(true);
        }

        /// <summary>
        /// Writes each DataTable to its own new sheet of a fresh workbook, then deletes the sheets
        /// the workbook started with, so only the table sheets remain before Excel is shown.
        /// </summary>
        public void ExportToExcel(DataSet dataSet)
        {
            NewDocument();

            // The original sheet wrappers are captured before any table sheet is added, since Item
            // positions shift as sheets are inserted.
            List<Object> pages = GetPages();

            foreach (DataTable table in dataSet.Tables)
            {
                ExportToExcel(table);
            }

            // Deletion waits until every table is written, so each table sheet is added while the
            // original sheets still exist.
            foreach (Object page in pages)
            {
                RemovePage(page);
            }

            Visible = true;
        }

        /// <summary>
        /// Same layout as the grid export on a new sheet named after the table: title in row 1,
        /// captions in row 2, data from row 3, then wrap text and autofit.
        /// </summary>
        private void ExportToExcel(DataTable table)
        {
            AddNewPage(table.TableName);

            List<KeyValuePair<string, string>> columnList = new List<KeyValuePair<string, string>>();

            foreach (DataColumn column in table.Columns)
            {
                // Columns are exported in DataTable order, using Caption as the header and
                // ColumnName for lookup.
                columnList.Add(new KeyValuePair<string, string>(column.Caption, column.ColumnName));
            }

            int k = 2;

            int i;
            for (i = 0; i < columnList.Count; i++)
            {
                string columnName = columnList[i].Value;
                DataColumn column = table.Columns[columnName];
                if (column == null)
                {
                    throw new NullReferenceException();
                }
                SetValue(ConvertToRange(i, k), column.Caption);
                SetVerticalAlignment(ConvertToRange(i, k), 2);
                SetHorisontalAlignment(ConvertToRange(i, k), 3);
                // The width starts at caption length plus 3 and grows with the longest line in the
                // column, capped at 255 below.
                int maxLength = column.Caption.Length + 3;
                for (int j = 1; j < table.Rows.Count + 1; j++)
                {
                    // DBNull cells become an empty string through Convert.ToString and then get
                    // the text format like any short value.
                    object valueObj = table.Rows[j-1][column];
                    string value = Convert.ToString(valueObj);

                    if ((valueObj is DateTime))
                    {
                        DateTime dt = (DateTime)valueObj;
                        value = dt.ToShortDateString();
                    }
                    else if (valueObj is DateTime?)
                    {
                        if (valueObj != null)
                        {
                            value = ((DateTime)valueObj).ToShortDateString();
                        }
                    }
                    else if (valueObj is bool)
                    {
                        value = (bool)valueObj ? "Да" : "Нет";
                    }
                    else if (valueObj is bool?)
                    {
                        if (valueObj != null)
                        {
                            value = (bool)valueObj ? "Да" : "Нет";
                        }
                        else
                        {
                            value = "Нет";
                        }
                    }
                    else if (valueObj is List<MultiLinkColumnCustomData>)
                    {
                        value = string.Empty;
                        foreach (var data in (List<MultiLinkColumnCustomData>)valueObj)
                        {
                            value += data.Name.Trim() + "\r\n";
                        }
                    }
                    else if (valueObj is int || valueObj is int?)
                    {
                        SetCellFormat(ConvertToRange(i, j + k), "0");
                    }
                    else if (valueObj is double || valueObj is double?)
                    {
                        SetCellFormat(ConvertToRange(i, j + k), "0,00");
                    }
                    else if (valueObj is decimal || valueObj is decimal?)
                    {
                        SetCellFormat(ConvertToRange(i, j + k), "0,00");
                    }

                    if (value == "True" || value == "true" || value == "TRUE")
                    {
                        value = "Да";
                    }

                    if (value == "False" || value == "false" || value == "FALSE")
                    {
                        value = "Нет";
                    }

                    string[] split = value.Split(new[] {"\r"}, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string s in split)
                    {
                        if (s.Length > maxLength)
                        {
                            maxLength = s.Length;
                        }
                    }
                                
                    if (value.Trim().Length <= 255)
                    {
                        SetCellFormat(ConvertToRange(i, j + k), "@");
                    }
                    SetValue(j + k, i, value.Trim());
                    SetBorderStyle(ConvertToRange(i, k + j), 4);
                }

                if (maxLength > 255)
                {
                    maxLength = 255;
                }
                SetBorderStyle(ConvertToRange(i, k), 4);
                SetColumnWidth(ConvertToRange(i, k), maxLength);
            }

            SetMerge(ConvertToRange(0, 1) + ":" + ConvertToRange(i - 1, 1), true);
            // The title is the full table name, even when AddNewPage shortened it for the sheet
            // name.
            SetValue(ConvertToRange(0, 1), table.TableName);
            SetVerticalAlignment(ConvertToRange(0, 1), 2);
            SetHorisontalAlignment(ConvertToRange(0, 1), 3);
            SetBorderStyle(ConvertToRange(0, 1) + ":" + ConvertToRange(i - 1, 1), 4);
            // SetSheetWrapText also resets WorkSheet to sheet 1 before wrapping, so the autofit
            // that follows works on sheet 1.
            SetSheetWrapText(true);
            SetSheetAutoFit();
        }

        private void RemovePage(Object page)
        {
            // Worksheet.Delete removes the sheet from its workbook.
            page.GetType().InvokeMember(
                 "Delete",
                 BindingFlags.InvokeMethod,
                 null,
                 page,
                 null);
        }

        /// <summary>
        /// Collects sheet wrappers for positions 1 to Count in order, taken at call time.
        /// </summary>
        private List<Object> GetPages()
        {
            int count = GetPagesCount();

            List<Object> pages = new List<Object>(count);

            for (int i = 1; i <= count; i++)
            {
                Object page = GetPage(i);
                pages.Add(page);
            }

            return pages;
        }

        private int GetPagesCount()
        {
            object pageCountObject = WorkSheets.GetType().InvokeMember(
                             "Count",
                             BindingFlags.GetProperty,
                             null,
                             WorkSheets,
                             null);

            // Count comes back as a boxed number and is converted to int.
            return Convert.ToInt32(pageCountObject);
        }

        private Object GetPage(int pageNumber)
        {
            // pageNumber is one-based, like every Worksheets.Item call here.
            object page = WorkSheets.GetType().InvokeMember(
                            "Item",
                            BindingFlags.GetProperty,
                            null,
                            WorkSheets,
                            new Object[] { pageNumber });

            return page;
        }

        #region IAdapter Members
        /// <summary>
        /// Must run before the grid exports, which open their column dialog through this presenter.
        /// </summary>
        public void SetPresenter(IMainPresenter presenter)
        {
            _presenter = presenter;
        }

        public IMainPresenter ProvidePresenter()
        {
            return _presenter;
        }

        /// <summary>
        /// Constant true, reported through IAdapter for this adapter.
        /// </summary>
        public bool IsSingle
        {
            get { return true; }
        }
        #endregion

        /// <summary>
        /// Grants export only to content adapters whose current user holds FullAccess on the named
        /// permission; any other adapter type, a missing user context or a lesser permission value
        /// gives false.
        /// </summary>
        public static bool ExportToExcelPErmissionAllowed(IAdapter adapter)
        {
            if (adapter is BaseContentAdapter)
            {
                UserContext userContext = adapter.ProvidePresenter().ProvideSingleService<UserContextService>().UserContext;
                if (userContext != null)
                {
                    // The permission is looked up by this exact name string for the current user
                    // id through the adapter's DataAccess.
                    if (((BaseContentAdapter)adapter).GetDataAccess<DataAccess>().GetPermission(userContext.UserId, "Право на экспорт данных в Excel") == PermissionValue.FullAccess)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// UsedRange.Rows.Count plus one: with data in A1:C10 this returns 11, the first free row.
        /// If the used range starts below row 1, the count covers only used rows, so A5:C10 gives
        /// 7.
        /// </summary>
        public int GetLastRowNumber()
        {
            object rngLastCell = WorkSheet.GetType().InvokeMember(
                                "UsedRange",
                                BindingFlags.GetProperty,
                                null,
                                WorkSheet,
                                null);

            // The type comes from WorkSheet while the calls act on the used range and its Rows
            // collection passed as targets.
            object last = WorkSheet.GetType().InvokeMember(
                            "Rows",
                            BindingFlags.GetProperty,
                            null,
                            rngLastCell,
                            null);

            object row = WorkSheet.GetType().InvokeMember(
                            "Count",
                            BindingFlags.GetProperty,
                            null,
                            last,
                            null);

            return Convert.ToInt32(row) + 1;
        }

        /// <summary>
        /// Column counterpart without the added one: A1:C10 gives 3, the one-based index of the
        /// last used column when the used range starts at column A.
        /// </summary>
        public int GetLastColumnNumber()
        {
            object rngLastCell = WorkSheet.GetType().InvokeMember(
                                "UsedRange",
                                BindingFlags.GetProperty,
                                null,
                                WorkSheet,
                                null);

            object last = WorkSheet.GetType().InvokeMember(
                            "Columns",
                            BindingFlags.GetProperty,
                            null,
                            rngLastCell,
                            null);

            object row = WorkSheet.GetType().InvokeMember(
                            "Count",
                            BindingFlags.GetProperty,
                            null,
                            last,
                            null);

            return Convert.ToInt32(row);
        }

        /// <summary>
        /// Makes sheet num, counted from 1, the target of later cell calls; throws
        /// NullReferenceException when no document has been created or opened yet.
        /// </summary>
        public void SetWorksheet(int num)
        {
            if (WorkSheets == null)
            {
                throw new NullReferenceException();
            }

            WorkSheet = WorkSheets.GetType().InvokeMember(
                           "Item",
                           BindingFlags.GetProperty,
                           null,
                           WorkSheets,
                           new object[] { num });
        }

        /// <summary>
        /// Same as the numeric overload, but selects the sheet by its name.
        /// </summary>
        public void SetWorksheet(string sheetName)
        {
            if (WorkSheets == null)
            {
                throw new NullReferenceException();
            }

            WorkSheet = WorkSheets.GetType().InvokeMember(
                           "Item",
                           BindingFlags.GetProperty,
                           null,
                           WorkSheets,
                           new object[] { sheetName });
        }
    }
}
