/*
 * Read-only journal that lists employees sent for training, filtered by SRO, organization name,
 * INN, training program types, educational institution, a date range, two yes/no/all combos and a
 * grouping choice. OnInitializeParams stores the opening parameters, and LoadData then sets filter
 * defaults and, when those parameters carry SROMemberFormId, loads rows from them. RefreshView
 * instead builds its parameters from the filter controls. After every load CreateSummary builds a
 * one-row totals grid under the main grid. The scroll and column-width handlers keep that grid
 * aligned with the main one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Components.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.EducationProgram
{
    /// <summary>
    /// Журнал сотрудников, отправленных на обучение
    /// </summary>
    [FormKey("Журнал сотрудников, отправленных на обучение")]
    public partial class FRMEducationProgramSROMemberFormStudentJournal : AdvancedJournalForm
    {
        /// <summary>
        /// Параметры инициализации формы
        /// </summary>
        private FormParameterList _initParams;

        /// <summary>
        /// Провайдер данных
        /// </summary>
        DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }

        /// <summary>
        /// Фильтр - идентификатор СРО
        /// </summary>
        private int? FilterSROId { get { return (int?)lluSROId.SelectedValue; } }

        /// <summary>
        /// Фильтр - наименование организации
        /// </summary>
        private string FilterOrganizationName { get { return vtbOrganizationName.Text; } }

        /// <summary>
        /// Фильтр - ИНН
        /// </summary>
        private string FilterINN { get { return vtbINN.Text; } }

        /// <summary>
        /// Фильтр - идентификатор типа программы обучения
        /// </summary>
        private List<int> FilterEducationProgramTypeIds
        {
            // Each selected lookup item contributes its Id; with nothing selected the getter
            // yields null rather than an empty list, so the request parameter is null.
            get
            {
                if (lluEducationProgramTypeId.SelectedItems.Count > 0)
                {
                    var result = new List<int>();
                    // The typed foreach variable casts every selected item to
                    // LV_EducationProgramType, which is the item type this lookup is expected to
                    // hold.
                    foreach (LV_EducationProgramType elem in lluEducationProgramTypeId.SelectedItems)
                    {
                        result.Add(elem.Id);
                    }
                    return result;
                }

                // Reached when the multi-select lookup has no selected items.
                return null;
            }
        }

        /// <summary>
        /// Фильтр - идентификатор учебной организации
        /// </summary>
        private int? FilterEducationOrganizationId { get { return (int?)lluEducationOrganizationId.SelectedValue; } }

        /// <summary>
        /// Фильтр - дата начала действия с...
        /// </summary>
        private DateTime? FilterDateBegin { get { return ndtpDateBegin.NullableValue; } }

        /// <summary>
        /// Фильтр - дата начала действия по...
        /// </summary>
        private DateTime? FilterDateEnd { get { return ndtpDateEnd.NullableValue; } }

        /// <summary>
        /// Фильтр - идентификатор типа ввода по оперативным заявкам (1 - Да, 2 - Нет)
        /// </summary>
        private int? FilterInLocal { get { return (int?)cmbInLocal.SelectedValue; } }
        
        /// <summary>
        /// Фильтр - идентификатор типа ввода по факту (1 - Да, 2 - Нет)
        /// </summary>
        private int? FilterInFact { get { return (int?)cmbInFact.SelectedValue; } }

        /// <summary>
        /// Фильтр - идентификатор типа группировки данных
        /// </summary>
        private int FilterGroupTypeId { get { return vkrbOrganizationEducation.Checked ? 2 : 1; } }

        /// <summary>
        /// Параметров запроса
        /// </summary>
        /// <returns>Параметров запроса</returns>
        private FormParameterList CreateParameterListFromInitParameters
        {
            // Builds the request from the opening parameters instead of the filter controls; it
            // runs only from LoadData.
            get 
            {
                // Starts empty, so when _initParams is null the request carries no parameters at
                // all.
                var paramList = new FormParameterList();

                if (_initParams != null)
                {
                    // Each of the seven keys is copied only when it has a value, so absent filters
                    // are left out rather than sent as null. ShortName, INN, IsInLocal and
                    // IsInFact are never taken from the opening parameters.
                    if (_initParams["SROId"].HasValue)
                    {
                        paramList.Add(_initParams["SROId"]);
                    }

                    // SROMemberFormId appears only in this opening path; the filter-control
                    // request in CreateParameterList has no such parameter.
                    if (_initParams["SROMemberFormId"].HasValue)
                    {
                        paramList.Add(_initParams["SROMemberFormId"]);
                    }

                    if (_initParams["EducationProgramTypeId"].HasValue)
                    {
                        paramList.Add(_initParams["EducationProgramTypeId"]);
                    }

                    if (_initParams["EducationProgramOrganizationId"].HasValue)
                    {
                        paramList.Add(_initParams["EducationProgramOrganizationId"]);
                    }

                    if (_initParams["EducationProgramDateBegin"].HasValue)
                    {
                        paramList.Add(_initParams["EducationProgramDateBegin"]);
                    }

                    if (_initParams["EducationProgramDateEnd"].HasValue)
                    {
                        paramList.Add(_initParams["EducationProgramDateEnd"]);
                    }

                    // The grouping type is forwarded as given; when it has no value the request
                    // carries no grouping parameter.
                    if (_initParams["EducationGroupTypeId"].HasValue)
                    {
                        paramList.Add(_initParams["EducationGroupTypeId"]);
                    }
                }

                return paramList; 
            }
        }

        /// <summary>
        /// Параметров запроса
        /// </summary>
        /// <returns>Параметров запроса</returns>
        private FormParameterList CreateParameterList
        {
            // Unlike the opening-parameter variant, all ten parameters are always added, including
            // those whose value is null or an empty string.
            get
            {
                // EducationProgramTypeId carries a List<int> or null, and EducationGroupTypeId is
                // always 1 or 2 (2 only when the organization-then-program radio button is
                // checked). The combo values are null for "All" or the enum integer otherwise.
                var paramList = new FormParameterList
                {
                    new Parameter() { Name = "SROId", Value = FilterSROId },
                    new Parameter() { Name = "EducationProgramTypeId", Value = FilterEducationProgramTypeIds },
                    new Parameter() { Name = "EducationProgramOrganizationId", Value = FilterEducationOrganizationId },
                    new Parameter() { Name = "EducationProgramDateBegin", Value = FilterDateBegin },
                    new Parameter() { Name = "EducationProgramDateEnd", Value = FilterDateEnd },
                    new Parameter() { Name = "ShortName", Value = FilterOrganizationName },
                    new Parameter() { Name = "INN", Value = FilterINN },
                    new Parameter() { Name = "IsInLocal", Value = FilterInLocal },
                    new Parameter() { Name = "IsInFact", Value = FilterInFact },
                    new Parameter() { Name = "EducationGroupTypeId", Value = FilterGroupTypeId },
                };

                return paramList; 
            }
        }

        /// <summary>
        /// Конструктор формы
        /// </summary>
        public FRMEducationProgramSROMemberFormStudentJournal()
        {
            // Builds the controls, grids and event wiring declared in the designer part.
            InitializeComponent();
        }

        /// <summary>
        /// Метод вызывается в момент открытия формы
        /// </summary>
        /// <param name="parameterList">Параметры открытия формы</param>
        public override void OnInitializeParams(FormParameterList parameterList)
        {
            // Kept for LoadData, so this must run before LoadData for the opening-parameter load
            // to happen.
            _initParams = parameterList;
            base.OnInitializeParams(parameterList);
        }

        /// <summary>
        /// Метод вызывается при обновление(показа) данных на форме
        /// </summary>
        public override void RefreshView()
        {
            // Skips loading while the form is hidden, so no request is sent for an invisible
            // journal.
            if (!Visible) return;

            try
            {
                // The progress indicator is hidden on both the success and the failure path below,
                // so it never stays on screen after this method.
                this.ProvidePresenter().ShowProgress("Данные формируются. Ожидайте...");
                // The request is built fresh from the current filter-control values on every
                // refresh.
                ReloadDataSource(DataAccess.LoadEducationProgramSROMemberFormStudentByFilter(CreateParameterList));
                // Must follow ReloadDataSource because CreateSummary counts the rows of the list
                // that was just loaded.
                CreateSummary();
                this.ProvidePresenter().HideProgress();
            }
            catch (Exception)
            {
                // Any exception from loading or summarizing is swallowed after hiding progress; no
                // message is shown and the grids keep whatever state they had reached.
                this.ProvidePresenter().HideProgress();
            }

        }

        /// <summary>
        /// Rebuilds the totals grid so that each of its columns matches the main grid's column at
        /// the same index, then binds one summary row to it.
        /// </summary>
        private void CreateSummary()
        {
	        var currList = GetCurrentList<V_EducationProgramSROMemberFormStudent>();
            // With no rows, or no current list, only the DataSource is cleared; columns built by
            // an earlier call are left in place.
            if (currList != null && currList.Count > 0)
            {
                // Columns are rebuilt on every call, so changes to the main grid's column set are
                // picked up on the next refresh.
                dgvItemsTotal.Columns.Clear();
                dgvItemsTotal.ColumnHeadersVisible = false;
                dgvItemsTotal.ScrollBars = ScrollBars.None;

                // One totals column is created per main-grid column in the same order, which lets
                // UpdateSummaryGridColumns match them by index.
                foreach (DataGridViewColumn col in dgvItems.Columns)
                {
                    var newCol = new DataGridViewTextBoxColumn();
                    newCol.Width = col.Width;

                    // Columns without a DataPropertyName, such as the trailing fill column, stay
                    // unbound and show an empty cell.
                    if (!string.IsNullOrEmpty(col.DataPropertyName))
                    {
                        // Program code, institution, period, dates, employee name and position are
                        // blanked in the totals row because a count has no meaning there.
                        if (col.DataPropertyName.Equals("EducationProgramCode"))
                        {
                            newCol.DataPropertyName = null;
                        }
                        else
                            if (col.DataPropertyName.Equals("EducationProgramOrganizationFullName"))
                            {
                                newCol.DataPropertyName = null;
                            }
                            else
                                if (col.DataPropertyName.Equals("EducationProgramDatePeriod"))
                                {
                                    newCol.DataPropertyName = null;
                                }
                                else
                                    if (col.DataPropertyName.Equals("EducationProgramDateBegin"))
                                    {
                                        newCol.DataPropertyName = null;
                                    }
                                    else
                                        if (col.DataPropertyName.Equals("EducationProgramDateEnd"))
                                        {
                                            newCol.DataPropertyName = null;
                                        }
                                        else
                                            if (col.DataPropertyName.Equals("StudentFIO"))
                                            {
                                                newCol.DataPropertyName = null;
                                            }
                                            else
                                                if (col.DataPropertyName.Equals("StudentPosition"))
                                                {
                                                    newCol.DataPropertyName = null;
                                                }
                                                else
                                                    if (col.DataPropertyName.Equals("IsInLocal"))
                                                    {
                                                        // The summary stores the operational-request count
                                                        // as a string in StudentFIO, so the column under
                                                        // IsInLocal is bound to StudentFIO and
                                                        // right-aligned. A checkbox column could not show
                                                        // the number.
                                                        newCol.DataPropertyName = "StudentFIO";
                                                        newCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                                    }
                                                    else
                                                        if (col.DataPropertyName.Equals("IsInFact"))
                                                        {
                                                            // Same mapping for the actual-training count, stored
                                                            // in StudentPosition. Example: 5 rows, 3 with
                                                            // IsInLocal and 2 with IsInFact, give "3" under the
                                                            // operational-request column and "2" under the
                                                            // actual-training column.
                                                            newCol.DataPropertyName = "StudentPosition";
                                                            newCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                                                        }
                                                        else
                                                        {
                                                            // Remaining bound columns, such as ShortName and
                                                            // INN, keep the main grid's binding and style; only
                                                            // ShortName is set on the summary, so it shows
                                                            // "Итого:".
                                                            newCol.DataPropertyName = col.DataPropertyName;
                                                            newCol.DefaultCellStyle = col.DefaultCellStyle;
                                                        }
                    }
                    newCol.ReadOnly = true;
                    // Width is driven from the main grid, so the user cannot resize totals columns
                    // independently.
                    newCol.Resizable = DataGridViewTriState.False;
                    dgvItemsTotal.Columns.Add(newCol);
                }

                // Reusing the row type lets the totals grid bind to the same property names as the
                // main grid.
                var summary = new V_EducationProgramSROMemberFormStudent
                {
                    ShortName = "Итого:",
                    StudentFIO = currList.Count(c => c.IsInLocal).ToString(),
                    StudentPosition = currList.Count(c => c.IsInFact).ToString()
                };

                // A single-element list gives exactly one totals row.
                dgvItemsTotal.DataSource = new List<V_EducationProgramSROMemberFormStudent> { summary };

                // Forces a repaint so the rebuilt columns and the new row appear at once.
                dgvItemsTotal.Refresh();
            }
            else
            {
                dgvItemsTotal.DataSource = null;
            }
        }

        private void UpdateSummaryGridColumns()
        {
            // Does nothing until CreateSummary has built columns. The loop indexes the totals grid
            // by the main grid's column count, relying on both grids having been built column for
            // column.
            if (dgvItemsTotal.Columns.Count > 0)
            {
                for (int i = 0; i < dgvItems.Columns.Count; i++)
                {
                    // Hidden main-grid columns are hidden below too, so the remaining columns keep
                    // lining up.
                    dgvItemsTotal.Columns[i].Visible = dgvItems.Columns[i].Visible;
                    dgvItemsTotal.Columns[i].Width = dgvItems.Columns[i].Width;
                }
            }
        }

        /// <summary>
        /// Создание новой сущности
        /// </summary>
        /// <returns>Новая сущность</returns>
        public override StateEntity CreateNew()
        {
            // Returns a blank view entity; adding, editing, copying and deleting are all refused
            // by the overrides below.
            return new V_EducationProgramSROMemberFormStudent();
        }

        /// <summary>
        /// Метод вызывается в момент открытия формы
        /// </summary>
        public override void LoadData()
        {
            // Moves the main grid into the upper panel of splitTotal, whose lower fixed panel
            // holds the totals grid, so the totals row sits directly under the main grid. In the
            // designer the main grid had a fixed location and no docking.
            splitTotal.Panel1.Controls.Add(dgvItems);
            dgvItems.Dock = DockStyle.Fill;

            // Date filters default to 1 January through 31 December of the year of today's date.
            ndtpDateBegin.Value = new System.DateTime(DateTime.Today.Year, 1, 1);
            ndtpDateEnd.Value = new System.DateTime(DateTime.Today.Year, 12, 31);

            // The "All" entry has a null NullableId, so choosing it makes FilterInLocal null. The
            // other entries carry their enum value in both Id and NullableId.
            var comboboxInLocalList = new List<DictionaryProperty>
                {
                    new DictionaryProperty 
                        { Id = (int)EEducationProgramSROMemberFormStudentInLocal.All, 
                            NullableId = null, 
                            Value = EEducationProgramSROMemberFormStudentInLocal.All.ToDescriptionString() 
                        },
                    new DictionaryProperty 
                        { Id = (int)EEducationProgramSROMemberFormStudentInLocal.InLocal, 
                            NullableId = (int)EEducationProgramSROMemberFormStudentInLocal.InLocal, 
                            Value = EEducationProgramSROMemberFormStudentInLocal.InLocal.ToDescriptionString() 
                        },
                    new DictionaryProperty 
                        { Id = (int)EEducationProgramSROMemberFormStudentInLocal.NotInLocal, 
                            NullableId = (int)EEducationProgramSROMemberFormStudentInLocal.NotInLocal, 
                            Value = EEducationProgramSROMemberFormStudentInLocal.NotInLocal.ToDescriptionString() 
                        }
                };
            
            cmbInLocal.DataSource = comboboxInLocalList;
            cmbInLocal.DisplayMember = "Value";
            // Binding to NullableId makes SelectedValue either null or the enum integer, which is
            // what the (int?) cast in FilterInLocal expects.
            cmbInLocal.ValueMember = "NullableId";

            // Built the same way as the operational-request list, with null for "All".
            var comboboxInFactList = new List<DictionaryProperty>
                {
                    new DictionaryProperty 
                        { 
                            Id = (int)EEducationProgramSROMemberFormStudentInFact.All, 
                            NullableId = null, 
                            Value = EEducationProgramSROMemberFormStudentInFact.All.ToDescriptionString() 
                        },
                    new DictionaryProperty 
                        { 
                            Id = (int)EEducationProgramSROMemberFormStudentInFact.InFact, 
                            NullableId = (int)EEducationProgramSROMemberFormStudentInFact.InFact, 
                            Value = EEducationProgramSROMemberFormStudentInFact.InFact.ToDescriptionString() 
                        },
                    new DictionaryProperty 
                        { 
                            Id = (int)EEducationProgramSROMemberFormStudentInFact.NotInFact, 
                            NullableId = (int)EEducationProgramSROMemberFormStudentInFact.NotInFact, 
                            Value = EEducationProgramSROMemberFormStudentInFact.NotInFact.ToDescriptionString() 
                        }
                };

            cmbInFact.DataSource = comboboxInFactList;
            cmbInFact.DisplayMember = "Value";
            // Binding to NullableId matches the (int?) cast in FilterInFact.
            cmbInFact.ValueMember = "NullableId";

            // The data source must be initialized before the first ReloadDataSource call below.
            InitDataSource<V_EducationProgramSROMemberFormStudent>();

            // Only an opening with SROMemberFormId triggers an immediate load; otherwise rows
            // appear only when RefreshView runs.
            if (_initParams != null && _initParams["SROMemberFormId"].HasValue)
            {
                // The opening parameters are not copied into the filter controls, so a later
                // refresh rebuilds the request from the controls and drops SROMemberFormId.
                ReloadDataSource(DataAccess.LoadEducationProgramSROMemberFormStudentByFilter(CreateParameterListFromInitParameters));
                CreateSummary();
            }
        }

        /// <summary>
        /// Проверяет - доступна ли функция сохранения
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных</param>
        /// <returns>
        /// true, если доступна; false, если - НЕТ
        /// </returns>
        public override bool Saveable(string dataSourceName)
        {
            // The journal never saves.
            return false;
        }

        /// <summary>
        /// Проверяет - журнал или справочник - открываемая форма
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных</param>
        /// <returns>true, если журнал; false, если - справочник</returns>
        public override bool SimpleJournal(string dataSourceName)
        {
            // Marks the form as a journal rather than a reference book.
            return true;
        }

        /// <summary>
        /// Проверяет - доступно ли добавление новой записи
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных</param>
        /// <returns>
        /// true, если доступно; false, если - НЕТ
        /// </returns>
        public override bool AddingNewAllow(string dataSourceName)
        {
            // Adding records is always refused.
            return false;
        }

        /// <summary>
        /// Проверяет - доступно ли редактирование записи
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных</param>
        /// <returns>
        /// true, если доступно; false, если - НЕТ
        /// </returns>
        public override bool EditAllow(string dataSourceName)
        {
            // Editing records is always refused.
            return false;
        }

        /// <summary>
        /// Проверяет - доступно ли копирование записи
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных</param>
        /// <returns>
        /// true, если доступно; false, если - НЕТ
        /// </returns>
        public override bool CopyAllow(string dataSourceName)
        {
            // Copying records is always refused.
            return false;
        }

        /// <summary>
        /// Проверяет - доступно ли удаление записи
        /// </summary>
        /// <param name="dataSourceName">Имя источника данных</param>
        /// <returns>
        /// true, если доступно; false, если - НЕТ
        /// </returns>
        public override bool DeletedAllow(string dataSourceName)
        {
            // Deleting records is always refused.
            return false;
        }

        /// <summary>
        /// Событие - отметка состояния кнопки «Скрыть фильтры»
        /// </summary>
        private void vkcbFilterHide_CheckedChanged(object sender, EventArgs e)
        {
            // Collapsing the upper panel of splitMain hides all filter controls and gives the
            // whole area to the grids; unchecking restores it.
            if (vkcbFilterHide.Checked)
            {
                splitMain.Panel1Collapsed = true;
            }
            else
            {
                splitMain.Panel1Collapsed = false;
            }
        }

        private void dgvItems_Scroll(object sender, ScrollEventArgs e)
        {
            // Only horizontal scrolling is mirrored; the totals grid has one row and its scroll
            // bars are turned off in CreateSummary.
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                // The totals grid takes the same pixel offset so its cells stay under the matching
                // main-grid columns.
                dgvItemsTotal.HorizontalScrollingOffset = e.NewValue;
            }
        }

        private void dgvItems_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Widths are synced first, then the offset, because a width change can move the main
            // grid's scroll position.
            UpdateSummaryGridColumns();
            dgvItemsTotal.HorizontalScrollingOffset = dgvItems.HorizontalScrollingOffset;
        }

        /// <summary>
        /// Событие — Выбор фильтра СРО
        /// </summary>
        private void lluSROId_SelectedValueChanged(object sender, EventArgs e)
        {
            // The program-type lookup is filtered by SROId in its BeforeLookUpFilter handler, so
            // its filter and selection are reset whenever the SRO changes.
            lluEducationProgramTypeId.ClearFilter();
            lluEducationProgramTypeId.SelectItem(null);
        }

        /// <summary>
        /// Событие - Событие осуществляет добавление в список параметров фильтрации
        /// необходимых параметров по фильтру типа программы обучения
        /// </summary>
        private void lluEducationProgramTypeId_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            if (e.FormParametrList != null)
            {
                // Adds the currently selected SRO, which may be null, and IsActive = true to the
                // lookup's filter parameters.
                e.FormParametrList.AddRange(new Parameter[]
                                                {
                                                    new Parameter { Name = "SROId", Value = FilterSROId },
                                                    new Parameter { Name = "IsActive", Value = true }
                                                });
            }
        }

        /// <summary>
        /// Событие - Событие осуществляет добавление в список параметров фильтрации
        /// необходимых параметров по фильтру учебного заведения
        /// </summary>
        private void lluEducationOrganizationId_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            if (e.FormParametrList != null)
            {
                // Adds IsEducationalCenter = true to the institution lookup's filter parameters;
                // nothing is added when the parameter list is null.
                e.FormParametrList.AddRange(new Parameter[]
                                                {
                                                    new Parameter { Name = "IsEducationalCenter", Value = true }
                                                });
            }
        }
    }
}
