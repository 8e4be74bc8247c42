/*
 * Shows a filtered list of T_EducationProgramFormNumberTwoLocal records in dgvItems, with a
 * one-row totals grid, dgvItemsLocal, pinned under it in the split container's fixed lower panel.
 * LoadData moves dgvItems into the upper panel and fills the status and outside-program combo
 * boxes before the data source is set up. RefreshView reads the filter controls through
 * FilterParameters, reloads the list from DataAccess and then rebuilds the totals row from the
 * reloaded list. The totals grid gets its columns from dgvItems by index, so the width-change and
 * scroll handlers copy column widths, visibility and horizontal offset across to keep the two
 * grids lined up. Save sends the data sources through DataAccess and turns an exception into a
 * false result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Core.Interfaces;
using TelreDor.UI.Core.Attributes;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram
{
    /// <summary>
    /// Карточка оперативной заявки организации
    /// </summary>
    [EditForm("Карточка оперативной заявки организации")]
    [FormKey("Журнал краткого оперативного плана ПК")]
    public partial class FRMEducationProgramFormNumberTwoLocalShortJournalList : AdvancedJournalForm
    {
        #region Properties

        /// <summary>
        /// DataAccess.
        /// </summary>
        private DataAccess DataAccess
        {
            // Fetched from the base form on every access rather than cached in a field.
            get { return GetDataAccess<DataAccess>(); }
        }

        /// <summary>
        /// Фильтр по наименованию организации.
        /// </summary>
        private string FilterOrganization
        {
            // Each filter property reads its control at the moment it is called, so the filter
            // only takes effect on the next RefreshView.
            get { return vtbOrganization.Text; }
        }

        /// <summary>
        /// Фильтр по ИНН.
        /// </summary>
        private string FilterINN
        {
            get { return vtbINN.Text; }
        }

        /// <summary>
        /// Фильтр по дате принятия заявления (с).
        /// </summary>
        private DateTime? FilterSubmitDateFrom
        {
            get { return ndtpSubmitDateFrom.NullableValue; }
        }

        /// <summary>
        /// Фильтр по дате принятия заявления (по).
        /// </summary>
        private DateTime? FilterSubmitDateTo
        {
            get { return ndtpSubmitDateTo.NullableValue; }
        }

        /// <summary>
        /// Фильтр по статусу.
        /// </summary>
        private int? FilterStatus
        {
            // The status combo binds its value to NullableId, so "Все" yields null (no status
            // filter) while the other two items yield 1 or 2.
            get { return (int?)vcbStatus.SelectedValue; }
        }

        /// <summary>
        /// Фильтр по выездным программам.
        /// </summary>
        private bool? FilterIsOutsideProgram
        {
            get
            {
                // The combo's values are 1, 2 or null, not a boolean, so they are mapped here: 1
                // ("all except outside programs") becomes false, 2 ("only outside programs")
                // becomes true, and "Все" or no selection gives null.
                int? selectedId = (int?)cmbIsOutsideProgram.SelectedValue;
                if (selectedId == 1)
                {
                    return false;
                }
                if (selectedId == 2)
                {
                    return true;
                }
                return null;
            }
        }

        /// <summary>
        /// Параметры фильтров.
        /// </summary>
        private FormParameterList FilterParameters
        {
            get
            {
                // Built anew on each read, so it holds the six filter values as they stand at that
                // moment; a cleared date picker or an "Все" choice goes in as a null value.
                FormParameterList formParameters = new FormParameterList()
                {
                    new Parameter()
                    {
                        Name = "OrganizationName",
                        Value = FilterOrganization
                    },
                    new Parameter()
                    {
                        Name = "INN",
                        Value = FilterINN
                    },
                    new Parameter()
                    {
                        Name = "SubmitDateFrom",
                        Value = FilterSubmitDateFrom
                    },
                    new Parameter()
                    {
                        Name = "SubmitDateTo",
                        Value = FilterSubmitDateTo
                    },
                    new Parameter()
                    {
                        Name = "Status",
                        Value = FilterStatus
                    },
                    new Parameter()
                    {
                        Name = "IsOutsideProgram",
                        Value = FilterIsOutsideProgram
                    }
                };

                return formParameters;
            }
        }

        #endregion

        /// <summary>
        /// Конструктор.
        /// </summary>
        public FRMEducationProgramFormNumberTwoLocalShortJournalList()
        {
            InitializeComponent();
        }

        #region Methods

        /// <summary>
        /// On Modified Change.
        /// </summary>
        /// <param name="e"></param>
        public override void OnModifiedChange(StateEventArgs e)
        {
            base.OnModifiedChange(e);
        }
        
        /// <summary>
        /// Обновление представления.
        /// </summary>
        public override void RefreshView()
        {
            // A hidden form skips the reload entirely, so no data is fetched until it is shown.
            if (!Visible)
            {
                return;
            }

            // Any exception from the load or from building the summary is caught and dropped here,
            // so the method returns without reporting it.
            try
            {
                // The summary must be built after the reload, because CreateSummary reads the list
                // that ReloadDataSource has just installed.
                ReloadDataSource(DataAccess.LoadEducationProgramFormNumberTwoLocalShortJournalByFilter(FilterParameters));

                CreateSummary();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds the totals grid from scratch on every refresh; with no rows, or a null list, it
        /// only unbinds the totals grid and leaves its columns as they were.
        /// </summary>
        private void CreateSummary()
        {
            List<T_EducationProgramFormNumberTwoLocal> data = GetCurrentList<T_EducationProgramFormNumberTwoLocal>();
            if (data != null && data.Count > 0)
            {
                // Columns are cleared and recreated one per dgvItems column in the same order,
                // which is what lets UpdateSummaryGridColumns match them by index.
                dgvItemsLocal.Columns.Clear();
                // Headers and scroll bars are hidden because the grid shows a single row and its
                // horizontal position is driven from dgvItems instead.
                dgvItemsLocal.ColumnHeadersVisible = false;
                dgvItemsLocal.ScrollBars = ScrollBars.None;
                foreach (DataGridViewColumn column in dgvItems.Columns)
                {
                    DataGridViewTextBoxColumn columnL = new DataGridViewTextBoxColumn();
                    columnL.Width = column.Width;
                    // A column with no DataPropertyName, such as the trailing filler column, gets
                    // a width but no binding and so stays blank.
                    if (!String.IsNullOrEmpty(column.DataPropertyName))
                    {
                        // Columns bound to "IsDeleted" or "SubmitDate" are left unbound so the
                        // totals row shows nothing under them; all other bound columns keep their
                        // property and cell style, for example right alignment.
                        if (column.DataPropertyName.Equals("IsDeleted"))
                        {
                            columnL.DataPropertyName = null;
                        }
                        else if (column.DataPropertyName.Equals("SubmitDate"))
                        {
                            columnL.DataPropertyName = null;
                        }
                        else
                        {
                            columnL.DataPropertyName = column.DataPropertyName;
                            columnL.DefaultCellStyle = column.DefaultCellStyle;
                        }
                    }
                    columnL.ReadOnly = true;
                    columnL.Resizable = DataGridViewTriState.False;

                    dgvItemsLocal.Columns.Add(columnL);
                }
                                
                // The single totals item carries a label, the record count and the summed student
                // count; with three records of 10, 5 and 7 students the INN column reads "3
                // (кол-во заявок)" and the student column 22.
                var items = new List<T_EducationProgramFormNumberTwoLocal> 
                            {
                                new T_EducationProgramFormNumberTwoLocal()
                                {
                                    OrganizationName = "Итого:",
                                    INN = String.Format("{0} (кол-во заявок)", data.Count),
                                    StudentCount = data.Sum(s => s.StudentCount)
                                }
                            };

                dgvItemsLocal.DataSource = items;
                dgvItemsLocal.Refresh();
            }
            else
            {
                dgvItemsLocal.DataSource = null;
            }
        }

        /// <summary>
        /// Assumes dgvItemsLocal was built by CreateSummary with the same number and order of
        /// columns as dgvItems; before the first summary it has no columns and the method does
        /// nothing.
        /// </summary>
        private void UpdateSummaryGridColumns()
        {
            if (dgvItemsLocal.Columns.Count > 0)
            {
                for (int i = 0; i < dgvItems.Columns.Count; i++)
                {
                    dgvItemsLocal.Columns[i].Visible = dgvItems.Columns[i].Visible;
                    dgvItemsLocal.Columns[i].Width = dgvItems.Columns[i].Width;
                }
            }
        }
        
        /// <summary>
        /// Загрузка данных.
        /// </summary>
        public override void LoadData()
        {
            // The designer leaves dgvItems at a fixed position on the form; moving it into Panel1
            // with Fill lets it take the upper part of the split while the totals grid keeps its
            // fixed height in Panel2.
            this.splitLocal.Panel1.Controls.Add(this.dgvItems);
            this.dgvItems.Dock = System.Windows.Forms.DockStyle.Fill;

            // Id and NullableId match except for "Все", whose NullableId is null so that selecting
            // it removes the filter.
            List<DictionaryProperty> status = new List<DictionaryProperty>()
            {
                new DictionaryProperty()
                {
                    Id = 0,
                    NullableId = null,
                    Value = "Все"
                },
                new DictionaryProperty()
                {
                    Id = 1,
                    NullableId = 1,
                    Value = "Активные заявки"
                },
                new DictionaryProperty()
                {
                    Id = 2,
                    NullableId = 2,
                    Value = "Удаленные заявки"
                }
            };

            vcbStatus.DataSource = status;
            vcbStatus.DisplayMember = "Value";
            vcbStatus.ValueMember = "NullableId";
            // Index 1 selects "Активные заявки", so the first load is filtered to status 1.
            vcbStatus.SelectedIndex = 1;

            List<DictionaryProperty> isOutsideProgram = new List<DictionaryProperty>()
            {
                new DictionaryProperty()
                {
                    Id = 0,
                    NullableId = null,
                    Value = "Все"
                },
                new DictionaryProperty()
                {
                    Id = 1,
                    NullableId = 1,
                    Value = "Все кроме выездных программ"
                },
                new DictionaryProperty()
                {
                    Id = 2,
                    NullableId = 2,
                    Value = "Только выездные программы"
                }
            };

            // Shares its 1, 2 and null values with FilterIsOutsideProgram, which depends on this
            // exact numbering.
            cmbIsOutsideProgram.DataSource = isOutsideProgram;
            cmbIsOutsideProgram.ValueMember = "NullableId";
            cmbIsOutsideProgram.DisplayMember = "Value";

            // The data source is initialised only after both combo boxes are bound, so any filter
            // read during it sees their values.
            InitDataSource<T_EducationProgramFormNumberTwoLocal>();
        }

        /// <summary>
        /// Обработка клика кнопки "Сохранить".
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            try
            {
                // The data source contents are passed to DataAccess in one call; any exception
                // from it makes Save return false, and otherwise it returns true.
                DataAccess.SaveEducationProgramFormNumberTwoLocalShortJournalLists(
                    TruncateDataSources<T_EducationProgramFormNumberTwoLocal>());
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Обработка события проверки данных.
        /// </summary>
        /// <param name="e"></param>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
        }
        
        /// <summary>
        /// Проверка возможности сохранения источника данных.
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных.</param>
        /// <returns></returns>
        public override bool Saveable(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Признак работы формы в режиме простого журнала.
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных.</param>
        /// <returns></returns>
        public override bool SimpleJournal(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Проверка возможности создания новой сущности из выбранной в журнале для указанного источника данных.
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных.</param>
        /// <returns></returns>
        public override bool AddingNewAllow(string dataSourceName)
        {
            // Adding, copying and deleting are refused here, in line with the designer disabling
            // and hiding the Add, Copy and Delete buttons on dataToolbar; editing and opening by
            // id stay allowed.
            return false;
        }

        /// <summary>
        /// Проверка возможности корректировки сущности, выбранной в журнале для указанного источника данных.
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных.</param>
        /// <returns></returns>
        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Проверка возможности создания копии сущности, выбранной в журнале для указанного источника данных.
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных.</param>
        /// <returns></returns>
        public override bool CopyAllow(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Проверка возможности удаления сущности, выбранной в журнале для указанного источника данных.
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных.</param>
        /// <returns></returns>
        public override bool DeletedAllow(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Проверка возможности открытия карточки по указанному идентификатору для указанного источника данных.
        /// </summary>
        /// <param name="datasourceName">Имя источника данных.</param>
        /// <returns></returns>
        public override bool EditById(string datasourceName)
        {
            return true;
        }

        #endregion

        private void dgvItems_Scroll(object sender, ScrollEventArgs e)
        {
            // Only the horizontal offset is copied, since the totals grid has one row and needs no
            // vertical scrolling.
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                dgvItemsLocal.HorizontalScrollingOffset = e.NewValue;
            }
        }

        private void dgvItems_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Widths and visibility are synced first, then the offset is copied again because a
            // width change can move dgvItems' horizontal position.
            UpdateSummaryGridColumns();
            dgvItemsLocal.HorizontalScrollingOffset = dgvItems.HorizontalScrollingOffset;
        }

        private void dgvItems_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells report index -1 and have no bound item, so they are left with their
            // normal style.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }
            
            T_EducationProgramFormNumberTwoLocal item = dgvItems.Rows[e.RowIndex].DataBoundItem as T_EducationProgramFormNumberTwoLocal;

            // Rows for outside programs get the colour from ClientSettings; other rows are set
            // back to the grid's default background so they do not keep the highlight colour.
            if (item.IsOutsideProgram)
            {
                e.CellStyle.BackColor = ClientSettings.EducationProgramIsOutsideProgramColor;
            }
            else
            {
                e.CellStyle.BackColor = dgvItems.DefaultCellBackgroundColor;
            }
        }
    }
}
