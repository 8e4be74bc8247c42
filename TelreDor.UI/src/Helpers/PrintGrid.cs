/*
 * Exports a DataGridView to an Excel worksheet through late-bound COM automation, making every
 * Excel call with InvokeMember on object references. It reuses a running Excel instance or starts
 * a new one, and picks or adds a workbook. It then writes a header row of visible column titles,
 * followed by one sheet row per grid row, and finally makes Excel visible. Errors during the
 * export are shown in a message box titled with the caller's title. Once the main try block is
 * entered, the Excel reference is released in every case.
 */
using System;
using System.Windows.Forms;
using System.Reflection;

namespace TelreDor.UI.Helpers
{
    public static class PrintGrid
    {
        /// <summary>
        /// Turns a 1-based column number into Excel column letters. For example, 1 gives A and 26
        /// gives Z. 27 gives i = 1 and j = 26, hence AA, and 53 gives i = 2 and j = 51, hence BA.
        /// </summary>
        private static String GetCellLetter(int iColumn)
        {
            int i = (iColumn - 1) / 26;
            int j = iColumn - i;

            if (i > 0)
            {
                return ((char)(64 + i)).ToString() + ((char)(64 + (j - (26 * i)) + i));
            }
            else
            {
                return ((char)(64 + j)).ToString();
            }
        }
        public static void PrintToExcel(string Title, DataGridView grid)
        {
            object oExcel;
            object oBooks;
            object oBook;
            object oWindow;
            object oSheets;
            object oSheet;
            object oCells;

            //-------Получаем ссылку на приложение(существующее или открытие нового)
            string strExcelProgId = "Excel.Application";
            // Set only when a new Excel instance is started, so that a workbook is added to it
            // instead of reading its first workbook.
            bool bAddBook = false;
            oExcel = null;
            try
            {
                //- получаем ссылку для существующего приложения
                oExcel = System.Runtime.InteropServices.Marshal.GetActiveObject(strExcelProgId);
            }
            catch (Exception)
            {
                //--- создаем новый обьект... это делает рекомендованным способом        
                Type _ExcelType = Type.GetTypeFromProgID(strExcelProgId);
                // If the ProgID is not registered, GetTypeFromProgID returns null. The exception
                // from this creation then leaves the method, because it lies outside the try block
                // that reports errors.
                oExcel = Activator.CreateInstance(_ExcelType);
                bAddBook = true;
            }

            try
            {
                // Sets the Excel window caption to Title.
                oExcel.GetType().InvokeMember(
                    "Caption",
                    BindingFlags.SetProperty,
                    null,
                    oExcel,
                    new object[] { Title });

                oBooks = oExcel.GetType().InvokeMember(
                    "Workbooks",
                    BindingFlags.GetProperty,
                    null,
                    oExcel,
                    null);

                oBook = null;
                // Excel collections are 1-based, so index 1 selects the first workbook here and
                // the first worksheet further down.
                object[] indix = new object[1];
                indix[0] = 1;
                if (bAddBook) //--- открыаем новую книгу если не получилось с существующей
                {
                    oBook = oBooks.GetType().InvokeMember(
                        "Add",
                        BindingFlags.InvokeMethod,
                        null,
                        oBooks,
                        null);

                }
                else
                {
                    try //если в книге не будет страниц они отдают ошибку
                    {
                        oBook = oBooks.GetType().InvokeMember(
                            "Item",
                            BindingFlags.GetProperty,
                            null,
                            oBooks,
                            indix);
                    }
                    catch (Exception) //--ошибку отдало - создаем новую
                    {
                        //--- открыаем новую книгу если не получилось с существующей
                        oBook = oBooks.GetType().InvokeMember(
                            "Add",
                            BindingFlags.InvokeMethod,
                            null,
                            oBooks,
                            null);
                    }
                }
                // ActiveWindow can come back null, so DisplayZeros is set only when a window is
                // returned. Setting it to true makes cells holding zero show 0 instead of
                // appearing blank.
                oWindow = oExcel.GetType().InvokeMember(
                    "ActiveWindow",
                    BindingFlags.GetProperty,
                    null,
                    oExcel,
                    null);

                if (oWindow != null)
                    oWindow.GetType().InvokeMember(
                    "DisplayZeros",
                    BindingFlags.SetProperty,
                    null,
                    oWindow,
                    new object[] { true });

                oSheets = oBook.GetType().InvokeMember(
                    "Worksheets",
                    BindingFlags.GetProperty,
                    null,
                    oBook,
                    null);

                oSheet = oSheets.GetType().InvokeMember(
                    "Item",
                    BindingFlags.GetProperty,
                    null,
                    oSheets,
                    indix);

                // Colcount counts only visible columns, so hidden grid columns leave no empty
                // sheet columns. For example, grid columns 0 and 2 visible with column 1 hidden go
                // to sheet columns A and B.
                int Colcount = 0;
                String colname = "";

                Colcount = 0;
                //-- create header of grid
                for (int i = 0; i < grid.ColumnCount; i++)
                {
                    if (grid.Columns[i].Visible)
                    {
                        // Headers go to row 1 in the order of the Columns collection, not in the
                        // on-screen DisplayIndex order.
                        colname = GetCellLetter(++Colcount) + "1";

                        oCells = oSheet.GetType().InvokeMember(
                            "Range",
                            BindingFlags.GetProperty,
                            null,
                            oSheet,
                            new object[] { colname });

                        oCells.GetType().InvokeMember(
                            "Value",
                            BindingFlags.SetProperty,
                            null,
                            oCells,
                            new object[] { grid.Columns[i].HeaderText });
                    }
                }

                //-- create grid
                for (int r = 0; r < grid.RowCount; r++)
                {
                    // Grid row r lands on sheet row r + 2, beneath the header, so row 0 becomes
                    // row 2 and its third visible cell goes to C2.
                    Colcount = 0;
                    for (int c = 0; c < grid.Rows[r].Cells.Count; c++)
                    {
                        // A cell's visibility follows its column, so data columns line up with the
                        // header letters.
                        if (grid.Rows[r].Cells[c].Visible)
                        {
                            colname = GetCellLetter(++Colcount);
                            colname += (r + 2).ToString();

                            // Each cell is written through its own Range lookup and Value set,
                            // which costs two COM calls per cell.
                            oCells = oSheet.GetType().InvokeMember(
                                "Range",
                                BindingFlags.GetProperty,
                                null,
                                oSheet,
                                new object[] { colname });

                            oCells.GetType().InvokeMember(
                                "Value",
                                BindingFlags.SetProperty,
                                null,
                                oCells,
                                new object[] { grid.Rows[r].Cells[c].FormattedValue });
                            //если числа начинается с 0 то форматируем как текст
                            if (grid.Rows[r].Cells[c].ValueType == typeof(string))
                            {
                                // "@" is Excel's Text number format code.
                                oCells.GetType().InvokeMember(
                                   "NumberFormat",
                                   BindingFlags.SetProperty,
                                   null,
                                   oCells,
                                   new object[] { "@" });
                            }
                        }
                    }
                }

                // Excel is made visible only after all data has been written.
                oExcel.GetType().InvokeMember(
                    "Visible",
                    BindingFlags.SetProperty,
                    null,
                    oExcel,
                    new object[] { true });

            }
            catch (Exception ex)
            {
                // Any failure after Excel has been obtained is shown to the user instead of being
                // thrown.
                MessageBox.Show(ex.Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Only the application reference is released explicitly. GetTotalMemory(true) is
                // called for its side effect of forcing a full collection, so the remaining COM
                // wrappers for the workbook, sheet and ranges can be freed.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(oExcel);
                GC.GetTotalMemory(true);
            }
        }

    }
}
