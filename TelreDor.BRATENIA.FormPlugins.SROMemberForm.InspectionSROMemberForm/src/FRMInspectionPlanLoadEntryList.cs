/*
 * Imports inspection-plan rows from an Excel workbook and shows them in a journal, where the user
 * can start server-side processing of the selected rows. To load, the user picks a file, then the
 * FRMInspectionPlanLoaderParamChooser dialog supplies column letters, the first data row and the
 * year. LoadEntriesFromFile reads worksheets 2 to 4, each tied to one SROEnum value, into a
 * modification list, which is then saved through DataAccess before the view is refreshed.
 * RefreshView filters by the year box and the error checkbox, and CellFormatting colours each row
 * by its parse status. The journal forbids adding, editing and copying, but allows deleting and
 * saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using TelreDor.WCFServer.DAL;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Core.Attributes;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm.Dialog;
using TelreDor.UI.Helpers;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.UI.Core.Events;


namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.InspectionSROMemberForm
{
    [FormKey("Загрузка плана проверок")]
    public partial class FRMInspectionPlanLoadEntryList : AdvancedJournalForm
    {
        private DataAccess DataAccess
        {
            get
            {
                return GetDataAccess<DataAccess>();
            }
        }

        /// <summary>
        /// Read each time RefreshView builds its filter, so a change to the checkbox takes effect
        /// on the next refresh.
        /// </summary>
        private Boolean FilterShowOnlyError
        {
            get{ return chbShowOnlyError.Checked; }
        } 

        /// <summary>
        /// The designer limits this box to 2008–2050, and LoadData sets it to the current year.
        /// </summary>
        private int FilterYear
        {
            get{ return vknumYear.IntValue; }
        }

        public FRMInspectionPlanLoadEntryList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Does nothing while the form is hidden. Otherwise it sends the ShowOnlyError and Year
        /// parameters to the server and rebinds the grid. Any exception is swallowed, so the grid
        /// keeps its previous rows.
        /// </summary>
        public override void RefreshView()
        {
            if (!this.Visible)
            {
                return;
            }

            try
            {
                FormParameterList filterParams = new FormParameterList();
                filterParams.Add(new Parameter("ShowOnlyError", FilterShowOnlyError));
                filterParams.Add(new Parameter("Year", FilterYear));
                
                ReloadDataSource(DataAccess.LoadInspectionPlanLoadEntryByFilter(filterParams));
            }
            catch (Exception E)
            { }
        }

        public override StateEntity CreateNew()
        {
            return new T_InspectionPlanLoadEntry();
        }

        /// <summary>
        /// The year is set before the data source is initialised, so the first load filters on the
        /// current year and not on the designer's 2012.
        /// </summary>
        public override void LoadData()
        {
            vknumYear.Value = DateTime.Today.Year;
 
            InitDataSource<T_InspectionPlanLoadEntry>();
        }

        /// <summary>
        /// Sends only the truncated modifications of the data source. Any exception is reported to
        /// the caller as false.
        /// </summary>
        public override bool Save()
        {
            try
            {
                DataAccess.SaveInspectionPlanLoadEntryLists(TruncateDataSources<T_InspectionPlanLoadEntry>());
            }
            catch (Exception e)
            {
                return false;
            }
            return true;
        }
        public override void OnEntityValidate(ValidateEventArgs e)
        {

        }
        public override bool Saveable(string dataSourceName)
        {
            return true;
        }

        // Показувати колонки тільки з атрибутом ColumnInJournal
        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        // Заборонити додавати нові записи:
        public override bool AddingNewAllow(string dataSourceName)
        {
            return false;
        }

        //Заборонити редагування:
        public override bool EditAllow(string dataSourceName)
        {
            return false;
        }

        //Заборонити копіювання:
        public override bool CopyAllow(string dataSourceName)
        {
            return false;
        }

        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Returns null after showing the exception message when anything fails. Otherwise it
        /// returns a list whose ModifiedList holds one new entry per usable row. The progress bar
        /// and the open workbook are released in finally on both paths.
        /// </summary>
        private S_ListModifications<T_InspectionPlanLoadEntry> LoadEntriesFromFile(string fileName, FormParameterList chooserParams)
        {
            var listModifications = new S_ListModifications<T_InspectionPlanLoadEntry>();
            ExcelHelper excelHelper = null;

            try
            {
                // This exception is caught below, so an empty file name ends in a message and a
                // null result.
                if (fileName == string.Empty)
                    throw (new NullReferenceException("Файл для загрузки не выбран."));


                ProgressBarHandle.Instanse.Start(string.Format("Идёт обработка файла...", new object[0]));

                ExcelHelper helper = new ExcelHelper();
                helper.OpenDocument(fileName);
                excelHelper = helper;

                int colname = ExcelHelper.ParseNumCol(chooserParams["ColOrgName"].Parse<String>());
                int colregion = ExcelHelper.ParseNumCol(chooserParams["ColRegionName"].Parse<String>());
                int coladdress = ExcelHelper.ParseNumCol(chooserParams["ColAddress"].Parse<String>());
                int colinn = ExcelHelper.ParseNumCol(chooserParams["ColINN"].Parse<String>());

                int colJanuary = ExcelHelper.ParseNumCol(chooserParams["ColJanuary"].Parse<String>());
                int startRow = chooserParams["ColFirstRow"].Parse<Int32>();
                int year = chooserParams["ColYear"].Parse<Int32>();

                // The scan covers every column between the leftmost and the rightmost of the four
                // mapped columns. For example, INN in B and name in E gives columns B to E, and
                // unmapped columns inside that span still count when deciding whether a row is
                // blank.
                int colFirst = Math.Min(colname, colregion);
                colFirst = Math.Min(colFirst, coladdress);
                colFirst = Math.Min(colFirst, colinn);

                int colLast = Math.Max(colname, colregion);
                colLast = Math.Max(colLast, coladdress);
                colLast = Math.Max(colLast, colinn);

                // Worksheets 2, 3 and 4 map to DEV, GEO and PRJ. The default branch cannot be
                // reached from this loop.
                for (int i = 2; i <= 4; i++)
                {
                    SROEnum srObj = 0;

                    switch (i)
                    {
                        case 2:
                            srObj = SROEnum.DEV;
                            break;

                        case 3:
                            srObj = SROEnum.GEO;
                            break;

                        case 4:
                            srObj = SROEnum.PRJ;
                            break;

                        default:
                            break;
                    }

                    excelHelper.SetWorksheet(i);

                    int lastRow = excelHelper.GetLastRowNumber();

                    for (int row = startRow; row <= lastRow; row++)
                    {
                        T_InspectionPlanLoadEntry lineSRO = new T_InspectionPlanLoadEntry();
                        bool IsEmptyString = true;

                        lineSRO.SetAsNew();

                        for (int col = colFirst; col <= colLast; col++)
                        {
                            string range = ExcelHelper.ParseColNum(col) + row;
                            string stroka = excelHelper.GetValue(range);
                            if (stroka == null)
                                stroka = string.Empty;

                            if (stroka != string.Empty)
                                IsEmptyString = false;

                            // Trims the value and collapses runs of spaces, repeating until
                            // nothing changes. For example, "a   b" becomes "a  b" on the first
                            // pass and "a b" on the second.
                            stroka = stroka.Trim();
                            string str;
                            do
                            {
                                str = stroka;
                                stroka = stroka.Replace("  ", " ");

                            } while (str != stroka);

                            // These are separate ifs, so one column letter used for several fields
                            // fills all of them.
                            if (col == colname)
                                lineSRO.FormName = stroka;

                            if (col == colregion)
                                lineSRO.RegionName = stroka;

                            if (col == coladdress)
                                lineSRO.Address = stroka;

                            if (col == colinn)
                                lineSRO.INN = stroka;
                        }

                        // A nine-digit INN gets a leading zero, so "123456789" becomes
                        // "0123456789". Rows whose region is "Украина" or "Беларусь" are left as
                        // they are.
                        if ((lineSRO.INN.Length == 9) && (lineSRO.RegionName != "Украина") && (lineSRO.RegionName != "Беларусь"))
                            lineSRO.INN = '0' + lineSRO.INN;

                        // A row is kept only when some cell in the scanned span had text and both
                        // the INN and the organisation name are non-empty after cleanup.
                        if ((!IsEmptyString) && (lineSRO.INN != string.Empty) && (lineSRO.FormName != string.Empty))
                        {
                            // Reads twelve month columns starting at colJanuary and joins them
                            // with '@'. When DateString starts as null, the first value gets no
                            // separator and empty months still add one, so every kept row has
                            // twelve fields and eleven '@'.
                            for (int col = colJanuary; col < (colJanuary + 12); col++)
                            {
                                string range = ExcelHelper.ParseColNum(col) + row;
                                string stroka = excelHelper.GetValue(range);
                                if (stroka == null)
                                    stroka = string.Empty;

                                if (stroka != string.Empty)
                                    IsEmptyString = false;

                                stroka = stroka.Trim();
                                string str;
                                do
                                {
                                    str = stroka;
                                    stroka = stroka.Replace("  ", " ");

                                } while (str != stroka);

                                if (lineSRO.DateString != null)
                                    lineSRO.DateString += "@";

                                lineSRO.DateString += stroka;

                                lineSRO.SROId = (int)srObj;
                            }

                            // The year comes from the chooser dialog, not from the journal's year
                            // filter. Every imported row starts as NotParsed.
                            lineSRO.Year = year;
                            lineSRO.InspectionParseStatusId = (Int32)EInspectionPlanLoadStatus.NotParsed;

                            listModifications.ModifiedList.Add(lineSRO);
                        }

                    }

                }

            }

            catch (Exception e)
            {
                ProvideMessageHelper().Information(e.Message);
                return null;
            }

            finally
            {
                ProgressBarHandle.Instanse.Stop();
                if (excelHelper != null)
                    excelHelper.CloseDocument();
            }

            return listModifications;
        }

        /// <summary>
        /// The file dialog runs first, then the chooser, which must return DialogResult.Yes in its
        /// "DialogResult" parameter for the import to continue. A null result from
        /// LoadEntriesFromFile has already shown its own message, so the method just returns. The
        /// completion message appears only if saving did not throw, and the progress bar is stopped
        /// in finally either way.
        /// </summary>
        private void btnLoadFromFile_Click(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Excel files (*.xls, *.xlsx)|*.xls;*.xlsx|All files (*.*)|*.*";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.Multiselect = false;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                FormParameterList chooserParams = ProvidePresenter().ShowDialog<FRMInspectionPlanLoaderParamChooser>(new FormParameterList());
                if ((DialogResult)chooserParams["DialogResult"].Value != DialogResult.Yes)
                    return;

                S_ListModifications<T_InspectionPlanLoadEntry> listModif = LoadEntriesFromFile(openFileDialog.FileName, chooserParams);

                if (listModif == null)
                    return;

                ProgressBarHandle.Instanse.Start("Сохранение...");
                try
                {
                    DataAccess.SaveInspectionPlanLoadEntryLists(listModif);
                    RefreshView();
                }
                finally
                {
                    ProgressBarHandle.Instanse.Stop();
                }
                ProvideMessageHelper().Information("Загрузка из файла завершена");
            }
        }

        /// <summary>
        /// Passes the grid's current items to the server for processing and then reloads the view,
        /// so the new statuses and the row colours appear.
        /// </summary>
        private void btnParseSelected_Click(object sender, EventArgs e)
        {
            ProgressBarHandle.Instanse.Start("Обработка...");
            List<T_InspectionPlanLoadEntry> modList = GetCurrentItems<T_InspectionPlanLoadEntry>();
            DataAccess.ParseInspectionEntries(modList);
            RefreshView();
            ProgressBarHandle.Instanse.Stop();
        }

        /// <summary>
        /// The header row, index -1, has no bound item. Parsed rows are painted light green,
        /// NotParsed rows keep the default colour, and any other status is painted light pink.
        /// </summary>
        private void dgvItems_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex == -1)
                return;

            T_InspectionPlanLoadEntry lineSRO = dgvItems.Rows[e.RowIndex].DataBoundItem as T_InspectionPlanLoadEntry;

            if (lineSRO.InspectionParseStatusId==(Int32)EInspectionPlanLoadStatus.Parsed)
            {
                e.CellStyle.BackColor= System.Drawing.Color.LightGreen;
            }
            else if (lineSRO.InspectionParseStatusId==(Int32)EInspectionPlanLoadStatus.NotParsed)
            { //nothing to do 
            }
            else
            {
                e.CellStyle.BackColor = System.Drawing.Color.LightPink;
            }

        }
                                                                
    }

}
