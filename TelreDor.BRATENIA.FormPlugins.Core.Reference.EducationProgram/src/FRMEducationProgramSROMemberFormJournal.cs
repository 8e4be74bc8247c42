/*
 * Shows a read-only statistics journal for member organizations of a selected SRO, filtered by the
 * controls in the upper panel and topped off by a separate one-row totals grid. RefreshView reads
 * every filter through the Filter* properties, packs them into CreateParameterList and passes the
 * list to DataAccess. It reloads the main grid and then rebuilds the totals row from the loaded
 * list. The totals grid mirrors the main grid column for column, so the width, visibility, scroll
 * and colour handlers can copy settings by column index. Editing a row opens the employee journal
 * for that organization instead, and add, copy, delete and save are refused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram
{
    [FormKey("Журнал статистики организаций по ПК")]
    public partial class FRMEducationProgramSROMemberFormJournal : AdvancedJournalForm
    {
        #region Условия поиска
        /// <summary>
        /// Fetches the form's DataAccess from the base form each time it is read.
        /// </summary>
        private DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }

        /// <summary>
        /// Идентификатор СРО для поиска
        /// </summary>
        private Int32 FilterSROId { get { return (Int32)lluSROId.SelectedValue; } }
        /// <summary>
        /// Краткое наименование организации для поиска
        /// </summary>
        private string FilterOrganizationName { get { return vtbOrganizationName.Text; } }
        /// <summary>
        /// ИНН организации для поиска
        /// </summary>
        private String FilterINN { get { return vtbINN.Text; } }
        /// <summary>
        /// Идентификатор учебной программы для поиска
        /// </summary>
        private List<Int32> FilterEducationProgramTypeIds 
        { 
            // Returns the Ids of every checked item when the lookup has a multi-selection,
            // otherwise the single selected Id, otherwise null; for example, checked items with
            // Ids 3 and 7 give [3, 7]. The null result matters, because RefreshView relies on it
            // to block the detailed mode. Every read builds a new list.
            get 
            {
                List<Int32> Ids = new List<Int32>();
                if (this.lluEducationProgramTypeId.SelectedItems.Count > 0)
                {
                    foreach (LV_EducationProgramType item in lluEducationProgramTypeId.SelectedItems)
                    {
                        Ids.Add(item.Id);
                    }
                    return Ids;
                }
                else
                {
                    if(this.lluEducationProgramTypeId.SelectedValue != null)
                    {
                        Ids.Add((Int32)lluEducationProgramTypeId.SelectedValue);
                        return Ids;
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// Идентификатор учебного заведения для поиска
        /// </summary>
        private Int32? FilterEducationOrganizationId { get { return (Int32?)lluEducationOrganizationId.SelectedValue; } }
        /// <summary>
        /// Дата начала обучения с... для поиска
        /// </summary>
        private DateTime? FilterDateBegin { get { return ndtpDateBegin.NullableValue; } }
        /// <summary>
        /// Дата начала обучения по... для поиска
        /// </summary>
        private DateTime? FilterDateEnd { get { return ndtpDateEnd.NullableValue; } }
        /// <summary>
        /// Отображать ли всю информацию (без раскрытия по параметрам учебной программы)
        /// </summary>
        private Boolean FilterIsTotalInformation { get { return vkcbIsTotalInformation.Checked; } }
        /// <summary>
        /// Тип группировки
        /// </summary>
        private Int32 FilterGroupTypeId
        {
            // Gives 2 when the "organization, then stream" option is checked and 1 otherwise; the
            // designer checks the other option first, so the default is 1.
            get {
                if (vkrbOrganizationEducation.Checked == true)
                    return 2;
                else
                    return 1;
            }
        }

        /// <summary>
        /// Состояние годовой заявки для поиска
        /// </summary>
        private Int32? FilterTotalZero
        { 
            // The combo is bound to NullableId in LoadData, so "Все" yields null, while
            // "Заполнена" and "Пустая" yield 1 and 2.
            get 
            {
                return (Int32?)cmbTotalZero.SelectedValue; 
            }
        }

        /// <summary>
        /// Формирование параметров фильтра в виде списка свойств с именами
        /// </summary>
        private FormParameterList CreateParameterList
        {
            // Built again on each read, so it holds the values the controls have at that moment;
            // the parameter names are the keys the DataAccess filter call receives.
            get
            {
                return new FormParameterList{
                    new Parameter { Name = "SROId", Value = FilterSROId },
                    new Parameter { Name = "EducationProgramTypeId", Value=FilterEducationProgramTypeIds},
                    new Parameter { Name = "EducationProgramOrganizationId", Value=FilterEducationOrganizationId},
                    new Parameter { Name = "EducationProgramDateBegin", Value=FilterDateBegin},
                    new Parameter { Name = "EducationProgramDateEnd", Value=FilterDateEnd},
                    new Parameter { Name = "ShortName", Value=FilterOrganizationName},
                    new Parameter { Name = "INN", Value=FilterINN},
                    new Parameter { Name = "IsTotalInformation", Value=FilterIsTotalInformation},
                    new Parameter { Name = "EducationGroupTypeId", Value = FilterGroupTypeId},
                    new Parameter { Name = "TotalZero", Value = FilterTotalZero}
                };
            }
        }
        #endregion

        public FRMEducationProgramSROMemberFormJournal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Обновить данные в гриде
        /// </summary>
        public override void RefreshView()
        {
            // A hidden form is not reloaded.
            if (!Visible)
                return;

            try
            {
                // The detailed (non-total) mode breaks data down by program, so it needs at least
                // one program type; without one the user gets a message and nothing is loaded.
                if (!FilterIsTotalInformation && FilterEducationProgramTypeIds == null)
                {
                    ProvidePresenter().ProvideSingleService<MessageHelper>().Information("Для отображения детализированной информации по учебным потокам необходимо выбрать одну или несколько учебных программ");
                    return;
                }
                this.ProvidePresenter().ShowProgress("Данные формируются. Ожидайте...");
                // The data source has to be reloaded before CreateSummary, because the totals are
                // computed from the list that is current after the reload.
                ReloadDataSource(DataAccess.LoadEducationProgramSROMemberFormByFilter(CreateParameterList));
                CreateSummary();
                this.ProvidePresenter().HideProgress();
            }
            catch (Exception)
            {
                // Hides the progress indicator so it does not stay on screen after a failure; the
                // exception is not rethrown or reported.
                this.ProvidePresenter().HideProgress();
            }
        }
        /// <summary>
        /// Создание строки итогов
        /// </summary>
        private void CreateSummary()
        {
            // Rebuilds the totals grid so that its column i matches column i of dgvItems.
            // UpdateSummaryGridColumns and the shared CellFormatting handler both depend on that
            // alignment.
            List<V_EducationProgramSROMemberForm> CurrentList = GetCurrentList<V_EducationProgramSROMemberForm>();

            if (CurrentList != null && CurrentList.Count > 0)
            {
                // Clearing first stops repeated refreshes from adding extra sets of columns.
                dgvItemsTotal.Columns.Clear();
                dgvItemsTotal.ColumnHeadersVisible = false;
                dgvItemsTotal.ScrollBars = System.Windows.Forms.ScrollBars.None;
                foreach(System.Windows.Forms.DataGridViewColumn oldColumn in dgvItems.Columns)
                {
                    System.Windows.Forms.DataGridViewTextBoxColumn newColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                    newColumn.Width = oldColumn.Width;
                    // Columns that have no data property, such as the empty filler column, stay
                    // unbound and show nothing in the totals row.
                    if(!string.IsNullOrEmpty(oldColumn.DataPropertyName))
                    {
                        // Program code, education organization, period and the program begin and
                        // end dates cannot be summed, so these columns stay unbound and their
                        // totals cells are blank.
                        if(oldColumn.DataPropertyName.Equals("EducationProgramCode"))
                        {
                            newColumn.DataPropertyName = null;
                        }
                        else if( oldColumn.DataPropertyName.Equals("EducationProgramOrganizationFullName"))
                        {
                            newColumn.DataPropertyName = null;
                        }
                        else if( oldColumn.DataPropertyName.Equals("EducationProgramDatePeriod") )
                        {
                            newColumn.DataPropertyName = null;
                        }
                        else if (oldColumn.DataPropertyName.Equals("EducationProgramDateBegin"))
                        {
                            newColumn.DataPropertyName = null;
                        }
                        else if (oldColumn.DataPropertyName.Equals("EducationProgramDateEnd"))
                        {
                            newColumn.DataPropertyName = null;
                        }
                        else
                        {
                            // Numeric columns bind to the same property and reuse the style, so
                            // the totals line up under the data and look the same.
                            newColumn.DataPropertyName = oldColumn.DataPropertyName;
                            newColumn.DefaultCellStyle = oldColumn.DefaultCellStyle;
                        }
                    }
                    newColumn.ReadOnly = true;
                    newColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
                    dgvItemsTotal.Columns.Add(newColumn);
                }

                // Each numeric field is the sum over all loaded rows; for example, Quote values 5
                // and 3 give a total of 8. Only the label column holds text.
                var Summary = new V_EducationProgramSROMemberForm
                {
                    ShortName = "Итого:",
                    Quote = CurrentList.Sum(s=>s.Quote),
                    QuoteUsedByEducationProgram = CurrentList.Sum(s => s.QuoteUsedByEducationProgram),
                    QuoteUsedTotal = CurrentList.Sum(s => s.QuoteUsedTotal),
                    Fact = CurrentList.Sum(s=>s.Fact),
                    Total = CurrentList.Sum(s=>s.Total),
                    Local = CurrentList.Sum(s=>s.Local)                    
                };

                // A one-element list makes the totals grid show exactly one row.
                dgvItemsTotal.DataSource = new List<V_EducationProgramSROMemberForm> { Summary };
                dgvItemsTotal.Refresh();
            }
            else
            {
                // With no rows the totals row is cleared, but the columns from the last build stay
                // in place.
                dgvItemsTotal.DataSource = null;
            }

        }

        /// <summary>
        /// Обновление ширины колонок строки итогов в соответствии с текущими колонками DataGrid-а с данными
        /// </summary>
        private void UpdateSummaryGridColumns()
        {
            // Runs only after CreateSummary has created the columns, and copies visibility and
            // width index by index, so both grids must have the same number of columns in the same
            // order.
            if(dgvItemsTotal.Columns.Count > 0)
            {
                for (int i = 0; i < dgvItems.Columns.Count; i++)
                {
                    dgvItemsTotal.Columns[i].Visible = dgvItems.Columns[i].Visible;
                    dgvItemsTotal.Columns[i].Width = dgvItems.Columns[i].Width;
                }     
            }
        }

        /// <summary>
        /// Создание типового набора данных для последующей вставки в таблицу
        /// </summary>
        public override StateEntity CreateNew()
        {
            return new V_EducationProgramSROMemberForm();
        }

        /// <summary>
        /// Начальная загрузка данных в таблицу
        /// </summary>
        public override void LoadData()
        {
            // The designer leaves dgvItems outside the splitters; moving it into the upper pane of
            // splitTotal places it directly above the fixed-height totals grid in the lower pane.
            splitTotal.Panel1.Controls.Add(dgvItems);
            dgvItems.Dock = System.Windows.Forms.DockStyle.Fill;

            // The date filter starts as the first through the last day of the current year.
            ndtpDateBegin.Value = new DateTime(DateTime.Today.Year, 1, 1);
            ndtpDateEnd.Value = new DateTime(DateTime.Today.Year, 12, 31);

            // Id 0 stands for "all" and has a null NullableId, which is what sends TotalZero as
            // null to the filter.
            List<DictionaryProperty> source = new List<DictionaryProperty>
            {
                new DictionaryProperty { Id = 0, NullableId = null , Value = "Все"},
                new DictionaryProperty { Id = 1, NullableId = 1, Value = "Заполнена" },
                new DictionaryProperty { Id = 2, NullableId = 2, Value = "Пустая"}
            };
            cmbTotalZero.DataSource = source;
            cmbTotalZero.ValueMember = "NullableId";
            cmbTotalZero.DisplayMember = "Value";
            
            // Registers the row type of the journal's data source with the base form.
            InitDataSource<V_EducationProgramSROMemberForm>();
        }

        /// <summary>
        /// Сохранение данных списка видимых элементов
        /// </summary>
        /// <param name="dataSourceName">Имя списка элементов</param>
        public override bool Saveable(string dataSourceName)
        {
            // The journal is read-only: this method and the copy, delete and add checks below
            // return false unconditionally.
            return false;
        }

        /// <summary>
        /// Простой журнал без фильтрации
        /// </summary>
        /// <param name="dataSourceName">Имя списка элементов</param>
        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Добавление нового набора данных в список видимых элементов
        /// </summary>
        /// <param name="dataSourceName">Имя списка элементов</param>
        public override bool AddingNewAllow(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Возможность редактирования записи
        /// </summary>
        /// <param name="dataSourceName">Имя списка элементов</param>
        public override bool EditAllow(string dataSourceName)
        {
            // The edit request is used to open the employee journal for the current row; returning
            // false keeps the base form from editing the row itself.
            StudentShow();
            return false;
        }

        /// <summary>
        /// Копирование набора данных в списке видимых элементов
        /// </summary>
        /// <param name="dataSourceName">Имя списка элементов</param>
        public override bool CopyAllow(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Удаление набора данных из списка видимых элементов
        /// </summary>
        /// <param name="dataSourceName">Имя списка элементов</param>
        public override bool DeletedAllow(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Показать журнал физ. лиц, записавшихся на определённую форму переподготовки для организации - члена СРО
        /// </summary>
        private void StudentShow()
        {
            // Only the first selected row is used; with no selection nothing opens.
            var selectedEducationProgramSROMemberForm = GetCurrentItems<V_EducationProgramSROMemberForm>().FirstOrDefault();
            if (selectedEducationProgramSROMemberForm == null)
            {
                return;
            }

            // Passes the current filters on, together with the selected row's SROMemberFormId, so
            // the opened journal shows the same SRO, organization, dates and grouping.
            FormParameterList parameters = new FormParameterList
            {
                new Parameter { Name = "Action", Value = ParameterActionEnum.Edit },
                new Parameter { Name = "FormKey", Value = "Журнал сотрудников, отправленных на обучение" },
                new Parameter { Name = "SROId", Value = FilterSROId },
                new Parameter { Name = "SROMemberFormId", Value = selectedEducationProgramSROMemberForm.SROMemberFormId },
                new Parameter { Name = "EducationProgramOrganizationId", Value=FilterEducationOrganizationId},
                new Parameter { Name = "EducationProgramDateBegin", Value=FilterDateBegin},
                new Parameter { Name = "EducationProgramDateEnd", Value=FilterDateEnd},
                new Parameter { Name = "EducationGroupTypeId", Value = FilterGroupTypeId}
            };

            // Program types are passed only in the detailed mode, which matches the rule
            // RefreshView applies before loading.
            if (!FilterIsTotalInformation)
            {
                parameters.Add(new Parameter { Name = "EducationProgramTypeId", Value = FilterEducationProgramTypeIds });
            }

            ProvidePresenter().Show(parameters);
        }

        /// <summary>
        /// Переключение видимости блока с фильтрами
        /// </summary>
        private void vkcbFilterHide_CheckedChanged(object sender, EventArgs e)
        {
            // Collapsing the first pane of splitMain hides the whole filter block and lets the
            // grids take its space.
            if(((VKCheckBox)sender).Checked)
            {
                splitMain.Panel1Collapsed = true;
            }
            else
            {
                splitMain.Panel1Collapsed = false;
            }
        }

        private void dgvItems_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            // Header cells have index -1 and keep their own style.
            if(e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            // Columns are found by Name in dgvItems, and the Total, Local and Fact columns each
            // take a colour from ClientSettings; every other cell gets the grid's default
            // background.
            if (e.ColumnIndex == dgvItems.Columns["colEducationProgramSROMemberFormTotal"].Index)
            {
                e.CellStyle.BackColor = ClientSettings.EducationProgramSROMemberFormJournalTotalColumnColor;
            }
            else if (e.ColumnIndex == dgvItems.Columns["colEducationProgramSROMemberFormLocal"].Index)
            {
                e.CellStyle.BackColor = ClientSettings.EducationProgramSROMemberFormJournalLocalColumnColor;
            }
            else if (e.ColumnIndex == dgvItems.Columns["colEducationProgramSROMemberFormFact"].Index)
            {
                e.CellStyle.BackColor = ClientSettings.EducationProgramSROMemberFormJournalFactColumnColor;
            }
            else
            {
                e.CellStyle.BackColor = dgvItems.DefaultCellBackgroundColor;
            }          
        }

        private void dgvItemsTotal_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            // The totals grid reuses this logic, which works because its column indexes match
            // those of dgvItems, so the totals under Total, Local and Fact get the same colours.
            dgvItems_CellFormatting(sender, e);
        }

        private void dgvItems_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            if(e.ScrollOrientation == System.Windows.Forms.ScrollOrientation.HorizontalScroll)
            {
                // The totals grid has no scroll bars, so it follows the horizontal scroll of the
                // main grid to keep its columns aligned.
                dgvItemsTotal.HorizontalScrollingOffset = e.NewValue;
            }
        }

        private void dgvItems_ColumnWidthChanged(object sender, System.Windows.Forms.DataGridViewColumnEventArgs e)
        {
            // A width change in the main grid is copied to the totals grid, and the scroll offset
            // is reapplied because the widths may have changed it.
            UpdateSummaryGridColumns();
            dgvItemsTotal.HorizontalScrollingOffset = dgvItems.HorizontalScrollingOffset;
        }

        private void lluSROId_SelectedValueChanged(object sender, EventArgs e)
        {
            // The program lookup is filtered by the chosen SRO, so a new SRO clears its filter and
            // selection to drop programs that may not belong to it.
            lluEducationProgramTypeId.ClearFilter();
            lluEducationProgramTypeId.SelectItem(null);
        }

        private void lluEducationProgramTypeId_BeforeLookUpFilter(object sender, UI.Core.Components.Events.DictionaryEventArgs e)
        {
            if (e.FormParametrList != null)
            {
                // When the lookup builds its list, it is limited to active programs of the
                // currently selected SRO.
                e.FormParametrList.AddRange(new FormParameterList
                {
                    new Parameter {Name="SROId",Value = FilterSROId},
                    new Parameter {Name="IsActive",Value = true}
                });
            }
        }

        private void lluEducationOrganizationId_BeforeLookUpFilter(object sender, UI.Core.Components.Events.DictionaryEventArgs e)
        {
            if (e.FormParametrList != null)
            {
                // The education organization lookup lists only organizations marked as educational
                // centres.
                e.FormParametrList.AddRange(new FormParameterList
                {
                    new Parameter {Name="IsEducationalCenter",Value = true}
                });
            }
        }
    }
}
