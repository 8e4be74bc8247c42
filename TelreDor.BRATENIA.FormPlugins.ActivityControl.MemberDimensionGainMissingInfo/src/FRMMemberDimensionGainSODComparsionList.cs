/*
 * Shows a paged, filterable journal of member revenue records for one SRO, lets the user approve,
 * add, delete and save them, and flags rows with missing amounts, duplicate dates or changed
 * values. OnInitializeParams copies incoming parameters into the filter controls and
 * _sROMemberFormId, and LoadData then prepares the grid and refreshes once if a member form id
 * came in. RefreshView sends the filters through CreateParameters to DataAccess, reloads the grid,
 * recomputes each row's error and modified flags, and rebuilds the page list in FillPagesCount.
 * The _isLoading guard stops the page combo's own change events from starting another load, and
 * dgvItems_CellFormatting colours rows from the flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Filters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Core.Interfaces;
using TelreDor.UI.Helpers;
using TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDimensionGainMissingInfo.Controllers;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using TelreDor.WCFServer.DAL;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberDimensionGainMissingInfo
{
    [FormKey("Журнал сопоставления реестра СоД с заявленным объемом выручки")]
    public class FRMMemberDimensionGainSODComparsionList : AdvancedJournalForm
    {
        /// <summary>
        /// The Controller property resolves an instance of exactly this type through
        /// ProvideController, so the two must name the same controller class.
        /// </summary>
        protected override Type ContentAdapterType
        {
            get
            {
                return typeof(MemberDimensionGainSODComparsionListController);
            }
        }

        /// <summary>
        /// Starts true so paging changes raised before the first FillPagesCount finishes are
        /// ignored by OnFilterValueChange. FillPagesCount sets it true while it swaps the combo's
        /// data source and sets it false at the end.
        /// </summary>
        bool _isLoading = true;
        /// <summary>
        /// Set only from the "SROMemberFormId" parameter. While it has a value, RefreshView runs
        /// even when the form is hidden, LoadData does an initial refresh, and the id is sent as a
        /// filter. LoadData clears it afterwards.
        /// </summary>
        int? _sROMemberFormId = null;
        /// <summary>
        /// Total row count returned by the last load, sent back with the next request as
        /// "MaxRowCount". It is 0 before the first load.
        /// </summary>
        int _maxRowCount;
        /// <summary>
        /// Starts at 1, so the FillPagesCount call in LoadData, made before any data is loaded,
        /// offers "Страница 1" and "Все страницы".
        /// </summary>
        int _pageCount = 1;
        /// <summary>
        /// Zero means the setting has not been read yet. If ClientSettings.PageEntityCount is
        /// itself 0, the setting is read again on every access.
        /// </summary>
        int _pageRowCount;

        MemberDimensionGainSODComparsionListController Controller
        {
            get { return ProvideController<MemberDimensionGainSODComparsionListController>(); }
        }

        /// <summary>
        /// Treats an empty selection as page 1. The value 0 is the "Все страницы" item and asks for
        /// every row in one load.
        /// </summary>
        int CurrentPage
        {
            get { return (int)(vkcbPaging.SelectedValue ?? 1); }
        }

        int MaxRowCount
        {
            set { _maxRowCount = value; }
            get
            {
                return _maxRowCount;
            }
        }

        int PageRowCount
        {
            get
            {
                {
                    if (_pageRowCount == 0)
                    {
                        // Постраничный вывод данных на форму.
                        // Здесь устанавливается количество строк данных на одной странице
                        _pageRowCount = ClientSettings.PageEntityCount;
                    }

                    return _pageRowCount;
                }
            }
        }

        int PageCount
        {
            set { _pageCount = value; }
            get { return _pageCount; }
        }

        DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        private UI.DataAccess UIDataAccess
        {
            get { return GetDataAccess<UI.DataAccess>(); }
        }

        /// <summary>
        /// Reading requires a selected SRO in lluSROId, because an empty selection cannot be cast
        /// to int. In RefreshView such a failure lands in the catch, so the grid is simply not
        /// reloaded. Writing selects the lookup entry by its key.
        /// </summary>
        int FilterSROId
        {
            get { return (int)lluSROId.SelectedValue; }
            set { lluSROId.SelectByKey(value); }
        }

        string FilterOrganization
        {
            get { return vtbOrganization.Text; }
            set { vtbOrganization.Text = value; }
        }

        string FilterINN
        {
            get { return vtbINN.Text; }
            set { vtbINN.Text = value; }
        }

        bool FilterIsOnlyValidRows
        {
            get { return vchkIsOnlyValidRows.Checked; }
        }

        bool FilterIsOnlyAddedRows
        {
            get { return vchkIsOnlyAddedRows.Checked; }
        }

        bool FilterIsOnlyErrorRows
        {
            get { return vchkIsOnlyErrorRows.Checked; }
        }

        /// <summary>
        /// Unlike CurrentPage, this stays null when nothing is selected, so RefreshView's check for
        /// 0 asks its question only when "Все страницы" is actually chosen.
        /// </summary>
        int? FilterPage
        {
            get
            {
                return (int?)vkcbPaging.SelectedValue;
            }
        }

        public FRMMemberDimensionGainSODComparsionList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hidden forms load nothing unless a member form id was passed in. Any exception from the
        /// question, the load or the post-processing ends with the progress indicator hidden and
        /// the grid left as it was.
        /// </summary>
        public override void RefreshView()
        {
            if (!Visible && !_sROMemberFormId.HasValue) return;

            try
            {
                // Selecting the "Все страницы" item (value 0) disables paging on the server side,
                // so the user must confirm first. Answering No leaves the current grid untouched.
                if (FilterPage == 0)
                {
                    DialogResult r = ProvideMessageHelper().Question("Выборка данных по всем организациям сразу (без постраничного вывода) может занять значительное время. Выполнить?");
                    if (r == System.Windows.Forms.DialogResult.No) return;
                }

                this.ProvidePresenter().ShowProgress("Ожидайте...");

                var result = DataAccess.LoadSROMemberFormDimensionGainByFilter(CreateParameters());
                ReloadDataSource(result.Result);
                // Must follow ReloadDataSource because the flag pass reads the grid's current
                // list, not the result object.
                DimensionGainsSetErrorAndModifiedFlags();

                // The total and page count from this response drive the page list rebuilt next.
                // MaxRowCount is also echoed in the following request.
                MaxRowCount = result.TotalCount;
                PageCount = result.PageCount;
                FillPagesCount();

                // при добавлении 2ого и более новых элементов в журнал, фильтрация СРО подтягивалась из предыдущей записи
                // поэтому было решено явно указать фильтрацию в нужный момент - когда реально загружаются данные в журнал
                SetFilteredDimensionGainGeneralValue(FilterSROId);

                this.ProvidePresenter().HideProgress();
            }
            catch (Exception)
            {
                // не хочется смущать простого пользователя,
                // поэтому ошибки загрузки обрабатываем тихо
                this.ProvidePresenter().HideProgress();
            }
        }

        public override void OnFilterValueChange(FilterEventArgs e)
        {
            if ((e.FilterName == vkcbPaging.Name) && (!_isLoading))
            {
                RefreshView();
            }
        }

        /// <summary>
        /// Each key is optional. An absent key leaves the control at its designer default: added
        /// rows and error rows checked, valid rows unchecked. Values are applied before the base
        /// call so the base initialisation sees the filled filters.
        /// </summary>
        public override void OnInitializeParams(FormParameterList parameterList)
        {
            // применяем параметры внешнего вида журнала
            if (parameterList.HasValue("SROId"))
            {
                FilterSROId = parameterList["SROId"].Parse<int>();
            }

            if (parameterList.HasValue("Organization"))
            {
                FilterOrganization = parameterList["Organization"].Parse<string>();
            }

            if (parameterList.HasValue("INN"))
            {
                FilterINN = parameterList["INN"].Parse<string>();
            }

            if (parameterList.HasValue("SROMemberFormId"))
            {
                _sROMemberFormId = parameterList["SROMemberFormId"].Parse<int>();
            }

            if (parameterList.HasValue("IsAddedRows"))
            {
                vchkIsOnlyAddedRows.Checked = parameterList["IsAddedRows"].Parse<Boolean>();
            }

            if (parameterList.HasValue("IsErrorRows"))
            {
                vchkIsOnlyErrorRows.Checked = parameterList["IsErrorRows"].Parse<Boolean>();
            }

            if (parameterList.HasValue("IsValidRows"))
            {
                vchkIsOnlyValidRows.Checked = parameterList["IsValidRows"].Parse<Boolean>();
            }

            base.OnInitializeParams(parameterList);
        }

        /// <summary>
        /// Builds one item per page numbered from 1, then a final item with value 0 for all pages.
        /// With PageCount 3 the list is 1, 2, 3, 0 and pages.Count is 4. The previous page is read
        /// before the data source is swapped and is kept while pages.Count exceeds it: page 2 stays
        /// 2, and page 0 always stays 0 when at least one page exists. If the pages shrink, for
        /// example from 4 to 2 with page 4 selected (count 3 is not above 4), page 1 is chosen.
        /// Page 0 is chosen only when PageCount is 0, because then the list holds just the
        /// all-pages item.
        /// </summary>
        private void FillPagesCount()
        {
            _isLoading = true;

            int prevPage = CurrentPage;

            var pages = new List<PagingItem>();
            for (int i = 1; i <= PageCount; i++)
                pages.Add(new PagingItem(i, string.Format("Страница {0}", i)));

            pages.Add(new PagingItem(0, string.Format("Все страницы")));

            vkcbPaging.DataSource = pages;
            vkcbPaging.DisplayMember = "PageText";
            vkcbPaging.ValueMember = "PageNumber";

            // установливаем предыдущую страницу, когда страниц стало больше чем раньше
            // В противном случае вывод "Все страницы"
            if (vkcbPaging.DataSource != null)
            {
                if (pages.Count > prevPage)
                    vkcbPaging.SelectedValue = prevPage;
                else if (pages.Count == 1)
                    vkcbPaging.SelectedValue = 0;
                else
                    vkcbPaging.SelectedValue = 1;
            }

            _isLoading = false;
        }

        /// <summary>
        /// Collects every filter into the request for LoadSROMemberFormDimensionGainByFilter. It
        /// reads FilterSROId, so it needs a selected SRO. CurrentPage 0 asks for all rows, and
        /// PageRowCount gives the page size.
        /// </summary>
        FormParameterList CreateParameters()
        {
            FormParameterList parameterList = new FormParameterList();
            parameterList.AddRange(new[]{
                new Parameter{Name = "SROMemberFormId", Value = _sROMemberFormId},
                new Parameter{Name = "Organization", Value = FilterOrganization},
                new Parameter{Name = "INN", Value = FilterINN},
                new Parameter{Name = "SROId", Value = FilterSROId},
                new Parameter{Name = "IsAddedRows", Value = FilterIsOnlyAddedRows},
                new Parameter{Name = "IsErrorRows", Value = FilterIsOnlyErrorRows},
                new Parameter{Name = "IsValidRows", Value = FilterIsOnlyValidRows},
                new Parameter{Name = "CurrentPage", Value = CurrentPage},
                new Parameter{Name = "MaxRowCount", Value = MaxRowCount},
                new Parameter{Name = "PageRowCount", Value = PageRowCount}
            });

            return parameterList;
        }

        #region AbstructJournalForm Implementation

        /// <summary>
        /// Supplies the empty entity the base journal adds when a new row is requested.
        /// </summary>
        public override StateEntity CreateNew()
        {
            return new T_SROMemberFormDimensionGain();
        }

        /// <summary>
        /// Runs the setup once, in order. It limits the general-value column to dictionary entries
        /// whose parent is the selected SRO, then registers the paging combo as a filter and binds
        /// the grid. It fills the page list before any data exists, which gives pages 1 and 0 with
        /// page 1 selected. It refreshes only when a member form id was passed, then clears that
        /// id.
        /// </summary>
        public override void LoadData()
        {
            colSROMEmberFormDimensionGaingeneralValueId.DataSource = UIDataAccess.GetDictionary()
                .GeneralValueDictionary
                .Where(p => p.ParentId == FilterSROId && p.ParentId != null)
                .ToList()
                .AddNullable("-");
            colSROMEmberFormDimensionGaingeneralValueId.DisplayMember = "Value";
            colSROMEmberFormDimensionGaingeneralValueId.ValueMember = "NullableId";

            // Registering the combo as a filter is what routes its selection changes to
            // OnFilterValueChange.
            AddFilter<ComboBoxFilter>(vkcbPaging.Name, vkcbPaging);

            InitDataSource<T_SROMemberFormDimensionGain>();
            FillPagesCount();

            FilterEnabled = true;

            if (_sROMemberFormId != null) RefreshView();

            // Если по какой-то причине при вызове формы параметры из родительского формообразующего пробросились снова
            // (как сейчас, например, при открытии формы истории изменений со связанной ей формы).
            // Что приводило бы к тому, что после открытия формы истории изменений происходил бы ввод реестра нового объема выручки
            // причем, в связанную @_sROMemberFormId запись
            // то устанавливаем фильтрующий @_sROMemberFormId в null после ввода первичного состояния
            _sROMemberFormId = null;
        }

        /// <summary>
        /// With an SRO id, the general-value column offers only that SRO's child entries plus an
        /// empty choice. With null, it offers the whole dictionary. RefreshView always passes
        /// FilterSROId, an int, so that path always takes the filtered branch. The empty choice "–"
        /// matches the column's NullValue set in InitializeComponent.
        /// </summary>
        private void SetFilteredDimensionGainGeneralValue(int? sroId)
        {
            List<DictionaryPropertyChild> generalValueList = UIDataAccess.GetDictionary()
                .GeneralValueDictionary
                .ToList();

            if (sroId != null)
            {
                colSROMEmberFormDimensionGaingeneralValueId.DataSource = generalValueList
                    .Where(p => p.ParentId == sroId)
                    .ToList()
                    .AddNullable("–");
            }
            else
            {
                colSROMEmberFormDimensionGaingeneralValueId.DataSource = generalValueList
                    .AddNullable("–");
            }

            colSROMEmberFormDimensionGaingeneralValueId.DisplayMember = "Value";
            colSROMEmberFormDimensionGaingeneralValueId.ValueMember = "NullableId";
        }

        /// <summary>
        /// Posts the grid data returned by TruncateDataSources in one call. Any exception is turned
        /// into false with no message shown here, so the caller decides what the user sees.
        /// </summary>
        public override bool Save()
        {
            try
            {
                DataAccess.SaveSROMemberFormDimensionGainLists(TruncateDataSources<T_SROMemberFormDimensionGain>());
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// base.OnClosing, and with it whatever closing handling the base form performs, runs only
        /// if the list exists and at least one row matches. A matching row is either approved and
        /// also added or modified, or not added but new or modified. Because &amp;&amp; binds
        /// tighter than ||, an approved row that is neither added nor modified does not match on
        /// the first test. Otherwise the base method is not called at all.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            List<T_SROMemberFormDimensionGain> list = GetCurrentList<T_SROMemberFormDimensionGain>();
            if (list != null)
            {
                bool isNoSaveChanges = list.Any(p => p.IsApprovedRow && (p.IsAddedRow || p.IsModifiedRow) || (!p.IsAddedRow && (p.IsNew() || p.IsModified)));
                if (isNoSaveChanges == true)
                {
                    base.OnClosing(e);
                }
            }
        }

        /// <summary>
        /// Errors left from the previous load are cleared before the pass. For each row, error
        /// checks run before modified checks, so on DateFrom the modified message is set after any
        /// duplicate-date message.
        /// </summary>
        void DimensionGainsSetErrorAndModifiedFlags()
        {
            List<T_SROMemberFormDimensionGain> list = GetCurrentList<T_SROMemberFormDimensionGain>();

            // сбрасываем все записи об ошибках
            ClearErrors();

            foreach (var item in list)
            {
                DimensionGainSetErrorFlags(item);
                DimensionGainSetMidifiedFlag(item);
            }
        }

        /// <summary>
        /// Turns each tracked entry in PropertyChangeDetails into a message attached with SetError
        /// under the same property name, so the change shows on that cell, and marks the row
        /// modified. Booleans treat null as false and print "содержит" or "не содержит". Counts
        /// treat null as 0. Dates are cast directly, so their old and new values must not be null.
        /// Amounts use N4, so 12.5 prints as 12.5000 with culture-specific separators. A null old
        /// amount prints "отсутствует", and a null new amount formats as empty text.
        /// </summary>
        void DimensionGainSetMidifiedFlag(T_SROMemberFormDimensionGain gain)
        {
            if (gain.PropertyChangeDetails != null)
            {
                PropertyChangeDetailItem item = null;

                item = gain.PropertyChangeDetails.PropertyChangeDetailItemByName("IsGeneral");
                if (item != null)
                {
                    bool oldIsGeneral = (bool?)item.OldValue ?? false;
                    bool newIsGeneral = (bool?)item.NewValue ?? false;
                    string errorText = string.Format(
                        "Значение поля \"Содержит ген. подрядные работы\" изменено.\n" +
                        "Старое значение: \"{0}\". Новое значение: \"{1}\".",
                        oldIsGeneral ? "содержит" : "не содержит",
                        newIsGeneral ? "содержит" : "не содержит");

                    gain.IsModifiedRow = true;
                    gain.SetError("IsGeneral", errorText);
                }

                item = gain.PropertyChangeDetails.PropertyChangeDetailItemByName("IsAdvanced");
                if (item != null)
                {
                    bool oldIsAdvanced = (bool?)item.OldValue ?? false;
                    bool newIsAdvanced = (bool?)item.NewValue ?? false;
                    string errorText = string.Format(
                        "Значение поля \"Содержит работы застройщика\" изменено.\n" +
                        "Старое значение: \"{0}\". Новое значение: \"{1}\".",
                        oldIsAdvanced ? "содержит" : "не содержит",
                        newIsAdvanced ? "содержит" : "не содержит");

                    gain.IsModifiedRow = true;
                    gain.SetError("IsAdvanced", errorText);
                }

                item = gain.PropertyChangeDetails.PropertyChangeDetailItemByName("InclusiveCount");
                if (item != null)
                {
                    int oldInclusiveCount = (int?)item.OldValue ?? 0;
                    int newInclusiveCount = (int?)item.NewValue ?? 0;
                    string errorText = string.Format(
                        "Значение поля \"Количество работ\\категорий\" изменено.\n" +
                        "Старое значение: \"{0}\". Новое значение: \"{1}\".",
                        oldInclusiveCount,
                        newInclusiveCount);

                    gain.IsModifiedRow = true;
                    gain.SetError("InclusiveCount", errorText);
                }

                item = gain.PropertyChangeDetails.PropertyChangeDetailItemByName("DateFrom");
                if (item != null)
                {
                    DateTime oldDateFrom = (DateTime)item.OldValue;
                    DateTime newDateFrom = (DateTime)item.NewValue;
                    string errorText = string.Format(
                        "Значение поля \"Действует с\" изменено.\n" +
                        "Старое значение: \"{0}\". Новое значение: \"{1}\".",
                        oldDateFrom.ToShortDateString(),
                        newDateFrom.ToShortDateString());

                    gain.IsModifiedRow = true;
                    gain.SetError("DateFrom", errorText);
                }

                item = gain.PropertyChangeDetails.PropertyChangeDetailItemByName("DateTo");
                if (item != null)
                {
                    DateTime oldDateTo = (DateTime)item.OldValue;
                    DateTime newDateTo = (DateTime)item.NewValue;
                    string errorText = string.Format(
                        "Значение поля \"Действует по\" изменено.\n" +
                        "Старое значение: \"{0}\". Новое значение: \"{1}\".",
                        oldDateTo.ToShortDateString(),
                        newDateTo.ToShortDateString());

                    gain.IsModifiedRow = true;
                    gain.SetError("DateTo", errorText);
                }

                item = gain.PropertyChangeDetails.PropertyChangeDetailItemByName("DimensionSimple");
                if (item != null)
                {
                    var oldDimensionSimple = (decimal?)item.OldValue;
                    var newDimensionSimple = (decimal?)item.NewValue;
                    string errorText = string.Empty;
                    if (oldDimensionSimple != null)
                    {
                        errorText = string.Format(
                            "Значение поля \"Объем выручки по простым работам\" изменено.\n" +
                            "Старое значение: \"{0:N4}\". Новое значение: \"{1:N4}\".",
                            oldDimensionSimple,
                            newDimensionSimple);
                    }
                    else
                    {
                        errorText = string.Format(
                            "Значение поля \"Объем выручки по простым работам\" изменено.\n" +
                            "Старое значение: \"отсутствует\". Новое значение: \"{0:N4}\".",
                            newDimensionSimple);
                    }
                    gain.IsModifiedRow = true;
                    gain.SetError("DimensionSimple", errorText);
                }

                item = gain.PropertyChangeDetails.PropertyChangeDetailItemByName("DimensionGeneral");
                if (item != null)
                {
                    var oldDimensionGeneral = (decimal?)item.OldValue;
                    var newDimensionGeneral = (decimal?)item.NewValue;
                    string errorText = string.Empty;
                    if (oldDimensionGeneral != null)
                    {
                        errorText = string.Format(
                            "Значение поля \"Объем выручки по генподрядным работам\" изменено.\n" +
                            "Старое значение: \"{0:N4}\". Новое значение: \"{1:N4}\".",
                            oldDimensionGeneral,
                            newDimensionGeneral);
                    }
                    else
                    {
                        errorText = string.Format(
                            "Значение поля \"Объем выручки по генподрядным работам\" изменено.\n" +
                            "Старое значение: \"отсутствует\". Новое значение: \"{0:N4}\".",
                            newDimensionGeneral);
                    }
                    gain.IsModifiedRow = true;
                    gain.SetError("DimensionGeneral", errorText);
                }

                item = gain.PropertyChangeDetails.PropertyChangeDetailItemByName("DimensionAdvanced");
                if (item != null)
                {
                    var oldDimensionAdvanced = (decimal?)item.OldValue;
                    var newDimensionAdvanced = (decimal?)item.NewValue;
                    string errorText = string.Empty;
                    if (oldDimensionAdvanced != null)
                    {
                        errorText = string.Format(
                            "Значение поля \"Объем выручки по работам застройщика\" изменено.\n" +
                            "Старое значение: \"{0:N4}\". Новое значение: \"{1:N4}\".",
                            oldDimensionAdvanced,
                            newDimensionAdvanced);
                    }
                    else
                    {
                        errorText = string.Format(
                            "Значение поля \"Объем выручки по работам застройщика\" изменено.\n" +
                            "Старое значение: \"отсутствует\". Новое значение: \"{0:N4}\".",
                            newDimensionAdvanced);
                    }
                    gain.IsModifiedRow = true;
                    gain.SetError("DimensionAdvanced", errorText);
                }

                item = gain.PropertyChangeDetails.PropertyChangeDetailItemByName("DimensionAll");
                if (item != null)
                {
                    var oldDimensionAll = (decimal?)item.OldValue;
                    var newDimensionAll = (decimal?)item.NewValue;
                    string errorText = string.Empty;
                    if (oldDimensionAll != null)
                    {
                        errorText = string.Format(
                            "Значение поля \"Общий объем выручки\" изменено.\n" +
                            "Старое значение: \"{0:N4}\". Новое значение: \"{1:N4}\".",
                            oldDimensionAll,
                            newDimensionAll);
                    }
                    else
                    {
                        errorText = string.Format(
                            "Значение поля \"Общий объем выручки\" изменено.\n" +
                            "Старое значение: \"отсутствует\". Новое значение: \"{0:N4}\".",
                            newDimensionAll);
                    }
                    gain.IsModifiedRow = true;
                    gain.SetError("DimensionAll", errorText);
                }
            }
        }

        /// <summary>
        /// Each count scans the whole current list and includes the row itself, so a value above 1
        /// means another row of the same member form shares that exact date. For example, two rows
        /// of member form 7 dated the same day both get the error. DimensionAll is always required.
        /// The simple, advanced and general amounts are required only when InclusiveCount is above
        /// 0, IsAdvanced is true or IsGeneral is true.
        /// </summary>
        void DimensionGainSetErrorFlags(T_SROMemberFormDimensionGain gain)
        {
            int assignDateCount = GetCurrentList<T_SROMemberFormDimensionGain>()
                .Count(c => c.AssignDate == gain.AssignDate && c.SROMemberFormId == gain.SROMemberFormId);
            int dateFromCount = GetCurrentList<T_SROMemberFormDimensionGain>()
                .Count(c => c.DateFrom == gain.DateFrom && c.SROMemberFormId == gain.SROMemberFormId);

            if (assignDateCount > 1)
            {
                gain.SetError("AssignDate", "У организации существует более одной записи о выручке от указанной даты");
                gain.IsErrorRow = true;
            }

            if (dateFromCount > 1)
            {
                gain.SetError("DateFrom", "У организации существует более одной записи о выручке от указанной даты");
                gain.IsErrorRow = true;
            }

            if (gain.DimensionAll == null)
            {
                gain.IsErrorRow = true;
                gain.SetError("DimensionAll", "Не заполнен общий объем выручки");
            }

            if (gain.InclusiveCount > 0 && gain.DimensionSimple == null)
            {
                gain.SetError("DimensionSimple", "Не заполнена выручка по простым работам");
                gain.IsErrorRow = true;
            }

            if (gain.IsAdvanced == true && gain.DimensionAdvanced == null)
            {
                gain.SetError("DimensionAdvanced", "Не заполнена выручка по работам застройщика");
                gain.IsErrorRow = true;
            }

            if (gain.IsGeneral == true && gain.DimensionGeneral == null)
            {
                gain.SetError("DimensionGeneral", "Не заполнена выручка по генподрядным работам");
                gain.IsErrorRow = true;
            }
        }

        /// <summary>
        /// Left empty, so editing a row runs no checks here. Row errors are recomputed only when
        /// RefreshView reloads the data.
        /// </summary>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
        }

        /// <summary>
        /// These answers are the same for every data source name: the journal is saveable and
        /// simple, allows adding and deleting, and refuses edit and copy actions.
        /// </summary>
        public override bool Saveable(string dataSourceName)
        {
            return true;
        }

        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        public override bool AddingNewAllow(string dataSourceName)
        {
            return true;
        }

        public override bool EditAllow(string dataSourceName)
        {
            return false;
        }

        public override bool CopyAllow(string dataSourceName)
        {
            return false;
        }

        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }

        #endregion

        /// <summary>
        /// Header cells (index -1) are skipped. The approve checkbox locks on rows already approved
        /// and neither added nor modified, so only new or changed rows can be approved. Colours
        /// follow a fixed priority: modified is yellow, then added is green, then error is pink. A
        /// row that is both modified and in error therefore shows yellow. Because this runs for
        /// every cell, the whole row takes the colour.
        /// </summary>
        void dgvItems_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;

            T_SROMemberFormDimensionGain gain = dgvItems.Rows[e.RowIndex].DataBoundItem as T_SROMemberFormDimensionGain;
            if (gain != null)
            {
                if (gain.IsApprovedRow && !gain.IsAddedRow && !gain.IsModifiedRow)
                    dgvItems.Rows[e.RowIndex].Cells["colSROMemberFormDimensionGainIsApprovedRow"].ReadOnly = true;
                else
                    dgvItems.Rows[e.RowIndex].Cells["colSROMemberFormDimensionGainIsApprovedRow"].ReadOnly = false;

                if (gain.IsModifiedRow)
                {
                    e.CellStyle.BackColor = Color.Yellow;
                    return;
                }
                else if (gain.IsAddedRow)
                {
                    e.CellStyle.BackColor = Color.LightGreen;
                    return;
                }
                else if (gain.IsErrorRow)
                {
                    e.CellStyle.BackColor = Color.LightPink;
                    return;
                }

                e.CellStyle.BackColor = dgvItems.DefaultCellBackgroundColor;
            }
        }

        #region Handlers

        /// <summary>
        /// Opens the member form in edit mode on the selected row's member form id, passing the
        /// current SRO and the tab names to show. Without a selected row it only warns.
        /// </summary>
        private void btnMember_Click(object sender, EventArgs e)
        {
            T_SROMemberFormDimensionGain currentItem = GetCurrentItem<T_SROMemberFormDimensionGain>();
            if (currentItem == null)
            {
                base.ProvideMessageHelper().Warning("Необходимо выбрать запись о выручке");
                return;
            }

            this.ProvidePresenter().Show(new FormParameterList(new[]{
                new Parameter{Name = "Action", Value = ParameterActionEnum.Edit},
                new Parameter{Name = "FormKey", Value = "Информация о члене СРО"},
                new Parameter{Name = "Id", Value = currentItem.SROMemberFormId},
                new Parameter{Name = "SROId", Value = FilterSROId},
                new Parameter{Name = "FirstLevelTab", Value = "vcFinancialPassport"},
                new Parameter{Name = "SecondLevelTab", Value = "tpOrganizationDimensionGain"}
            }));
        }

        /// <summary>
        /// Delegates entirely to the controller. No selection or filter from this form is passed
        /// along.
        /// </summary>
        private void btnDimensionGainRequest_Click(object sender, EventArgs e)
        {
            Controller.PrintDimensionGainRequest();
        }

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private LightLookUp lluSROId;
        private System.Windows.Forms.Label lblSROId;
        private VKTextBox vtbOrganization;
        private System.Windows.Forms.Label lblOrganization;
        private VKTextBox vtbINN;
        private System.Windows.Forms.Label lblINN;
        private VKCheckBox vchkIsOnlyValidRows;
        private VKCheckBox vchkIsOnlyAddedRows;
        private VKCheckBox vchkIsOnlyErrorRows;
        /// <summary>
        /// SelectedValue holds a page number from FillPagesCount, with 0 meaning all pages. Its
        /// Name is the filter name that OnFilterValueChange matches.
        /// </summary>
        private VKComboBox vkcbPaging;
        private System.Windows.Forms.Label lblPaging;
        private System.Windows.Forms.Panel pnlPaging;
        private BaseButton btnMember;
        private BaseButton btnDimensionGainRequest;
        /// <summary>
        /// Its Name string is looked up literally in dgvItems_CellFormatting, so renaming it breaks
        /// the read-only rule there.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSROMemberFormDimensionGainIsApprovedRow;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberFormDimensionGainOrganization;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberFormDimensionGainINN;
        private CalendarColumn colSROMemberFormDimensionGainAssignDate;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSROMemberFormDimensionGainIsSOD;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSROMemberFormDimensionGainIsGeneral;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSROMemberFormDimensionGainIsAdvanced;
        private CalendarColumn colSROMemberFormDimensionGainDateFrom;
        private CalendarColumn colSROMemberFormDimensionGainDateTo;
        /// <summary>
        /// Its data source is replaced in LoadData and again after every load by
        /// SetFilteredDimensionGainGeneralValue. It binds on NullableId and shows Value.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn colSROMEmberFormDimensionGaingeneralValueId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSROMemberFormDimensionGainIsCalcCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberFormDimensionGainInclusiveCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberFormDimensionGainYear;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSROMemberFormIsCalcAsMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberFormDimensionGainDimensionAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberFormDimensionGainDimensionSimple;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberFormDimensionGainDimensionGeneral;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberFormDimensionGainDimensionAdvanced;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberFormDimensionGainTotalMemberFeeAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberFormDimensionGainSimpleMemberFeeAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberFormDimensionGainGeneralMemberFeeAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberFormDimensionGainAdvancedMemberFeeAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSROMemberFormDimensionGainDescription;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colSROMemberFormDimensionGainSROId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmpty;

        /// <summary>
        /// Disposes designer components when disposing is true, then lets the base form release the
        /// grid and toolbars.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the filter panel, grid columns and bottom paging panel. The toolbar's add,
        /// edit, copy and document-binding buttons are hidden and disabled. Organization, INN, SRO
        /// and the four fee columns are read-only, Description accepts up to 4000 characters, and
        /// colEmpty fills the remaining width.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRMMemberDimensionGainSODComparsionList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lluSROId = new LightLookUp();
            this.lblSROId = new System.Windows.Forms.Label();
            this.vtbOrganization = new VKTextBox();
            this.lblOrganization = new System.Windows.Forms.Label();
            this.vtbINN = new VKTextBox();
            this.lblINN = new System.Windows.Forms.Label();
            this.vchkIsOnlyValidRows = new VKCheckBox();
            this.vchkIsOnlyAddedRows = new VKCheckBox();
            this.vchkIsOnlyErrorRows = new VKCheckBox();
            this.vkcbPaging = new VKComboBox();
            this.lblPaging = new System.Windows.Forms.Label();
            this.pnlPaging = new System.Windows.Forms.Panel();
            this.btnMember = new BaseButton();
            this.btnDimensionGainRequest = new BaseButton();
            this.colSROMemberFormDimensionGainIsApprovedRow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSROMemberFormDimensionGainOrganization = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberFormDimensionGainINN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberFormDimensionGainAssignDate = new CalendarColumn();
            this.colSROMemberFormDimensionGainIsSOD = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSROMemberFormDimensionGainIsGeneral = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSROMemberFormDimensionGainIsAdvanced = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSROMemberFormDimensionGainDateFrom = new CalendarColumn();
            this.colSROMemberFormDimensionGainDateTo = new CalendarColumn();
            this.colSROMEmberFormDimensionGaingeneralValueId = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colSROMemberFormDimensionGainIsCalcCategory = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSROMemberFormDimensionGainInclusiveCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberFormDimensionGainYear = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberFormIsCalcAsMax = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSROMemberFormDimensionGainDimensionAll = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberFormDimensionGainDimensionSimple = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberFormDimensionGainDimensionGeneral = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberFormDimensionGainDimensionAdvanced = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberFormDimensionGainTotalMemberFeeAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberFormDimensionGainSimpleMemberFeeAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberFormDimensionGainGeneralMemberFeeAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberFormDimensionGainAdvancedMemberFeeAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberFormDimensionGainDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSROMemberFormDimensionGainSROId = new TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn();
            this.colEmpty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.pnlPaging.SuspendLayout();
            this.SuspendLayout();
            this.dataToolbar.AddEnabled = false;
            this.dataToolbar.AddVisible = false;
            this.dataToolbar.CopyEnabled = false;
            this.dataToolbar.CopyVisible = false;
            this.dataToolbar.DocumentBindingAutoVisibility = false;
            this.dataToolbar.DocumentBindingEnabled = false;
            this.dataToolbar.DocumentBindingVisible = false;
            this.dataToolbar.EditEnabled = false;
            this.dataToolbar.EditVisible = false;
            this.dataToolbar.Size = new System.Drawing.Size(168, 42);
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSROMemberFormDimensionGainIsApprovedRow,
            this.colSROMemberFormDimensionGainOrganization,
            this.colSROMemberFormDimensionGainINN,
            this.colSROMemberFormDimensionGainAssignDate,
            this.colSROMemberFormDimensionGainIsSOD,
            this.colSROMemberFormDimensionGainIsGeneral,
            this.colSROMemberFormDimensionGainIsAdvanced,
            this.colSROMemberFormDimensionGainDateFrom,
            this.colSROMemberFormDimensionGainDateTo,
            this.colSROMEmberFormDimensionGaingeneralValueId,
            this.colSROMemberFormDimensionGainIsCalcCategory,
            this.colSROMemberFormDimensionGainInclusiveCount,
            this.colSROMemberFormDimensionGainYear,
            this.colSROMemberFormIsCalcAsMax,
            this.colSROMemberFormDimensionGainDimensionAll,
            this.colSROMemberFormDimensionGainDimensionSimple,
            this.colSROMemberFormDimensionGainDimensionGeneral,
            this.colSROMemberFormDimensionGainDimensionAdvanced,
            this.colSROMemberFormDimensionGainTotalMemberFeeAmount,
            this.colSROMemberFormDimensionGainSimpleMemberFeeAmount,
            this.colSROMemberFormDimensionGainGeneralMemberFeeAmount,
            this.colSROMemberFormDimensionGainAdvancedMemberFeeAmount,
            this.colSROMemberFormDimensionGainDescription,
            this.colSROMemberFormDimensionGainSROId,
            this.colEmpty});
            this.dgvItems.Location = new System.Drawing.Point(1, 164);
            this.dgvItems.RowHeadersWidth = 40;
            this.dgvItems.Size = new System.Drawing.Size(1013, 342);
            this.dgvItems.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItems_CellFormatting);
            this.pnlTop.Controls.Add(this.btnDimensionGainRequest);
            this.pnlTop.Controls.Add(this.lblSROId);
            this.pnlTop.Controls.Add(this.lluSROId);
            this.pnlTop.Controls.Add(this.vtbINN);
            this.pnlTop.Controls.Add(this.lblINN);
            this.pnlTop.Controls.Add(this.btnMember);
            this.pnlTop.Controls.Add(this.vtbOrganization);
            this.pnlTop.Controls.Add(this.lblOrganization);
            this.pnlTop.Controls.Add(this.vchkIsOnlyErrorRows);
            this.pnlTop.Controls.Add(this.vchkIsOnlyValidRows);
            this.pnlTop.Controls.Add(this.vchkIsOnlyAddedRows);
            this.pnlTop.Size = new System.Drawing.Size(1013, 134);
            this.pnlTop.Controls.SetChildIndex(this.vchkIsOnlyAddedRows, 0);
            this.pnlTop.Controls.SetChildIndex(this.vchkIsOnlyValidRows, 0);
            this.pnlTop.Controls.SetChildIndex(this.vchkIsOnlyErrorRows, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblOrganization, 0);
            this.pnlTop.Controls.SetChildIndex(this.vtbOrganization, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnMember, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblINN, 0);
            this.pnlTop.Controls.SetChildIndex(this.vtbINN, 0);
            this.pnlTop.Controls.SetChildIndex(this.lluSROId, 0);
            this.pnlTop.Controls.SetChildIndex(this.lblSROId, 0);
            this.pnlTop.Controls.SetChildIndex(this.dataToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.commonToolbar, 0);
            this.pnlTop.Controls.SetChildIndex(this.btnDimensionGainRequest, 0);
            this.lluSROId.BackColor = System.Drawing.SystemColors.Control;
            this.lluSROId.IsClearable = false;
            this.lluSROId.Location = new System.Drawing.Point(83, 48);
            this.lluSROId.LookUpType = LookUpEnum.Company;
            this.lluSROId.MaximumSize = new System.Drawing.Size(200000, 20);
            this.lluSROId.MaxLenght = 32767;
            this.lluSROId.MinimumSize = new System.Drawing.Size(20, 20);
            this.lluSROId.Multiline = false;
            this.lluSROId.Name = "lluSROId";
            this.lluSROId.SelectedValue = null;
            this.lluSROId.Size = new System.Drawing.Size(348, 20);
            this.lluSROId.TabIndex = 5;
            this.lblSROId.AutoSize = true;
            this.lblSROId.Location = new System.Drawing.Point(3, 52);
            this.lblSROId.Name = "lblSROId";
            this.lblSROId.Size = new System.Drawing.Size(32, 13);
            this.lblSROId.TabIndex = 6;
            this.lblSROId.Text = "СРО:";
            this.vtbOrganization.BackColor = System.Drawing.Color.White;
            this.vtbOrganization.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbOrganization.Location = new System.Drawing.Point(83, 74);
            this.vtbOrganization.Name = "vtbOrganization";
            this.vtbOrganization.Size = new System.Drawing.Size(348, 20);
            this.vtbOrganization.TabIndex = 7;
            this.lblOrganization.AutoSize = true;
            this.lblOrganization.Location = new System.Drawing.Point(3, 76);
            this.lblOrganization.Name = "lblOrganization";
            this.lblOrganization.Size = new System.Drawing.Size(77, 13);
            this.lblOrganization.TabIndex = 8;
            this.lblOrganization.Text = "Организация:";
            this.vtbINN.BackColor = System.Drawing.Color.White;
            this.vtbINN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vtbINN.Location = new System.Drawing.Point(83, 100);
            this.vtbINN.Name = "vtbINN";
            this.vtbINN.Size = new System.Drawing.Size(348, 20);
            this.vtbINN.TabIndex = 9;
            this.lblINN.AutoSize = true;
            this.lblINN.Location = new System.Drawing.Point(3, 102);
            this.lblINN.Name = "lblINN";
            this.lblINN.Size = new System.Drawing.Size(34, 13);
            this.lblINN.TabIndex = 10;
            this.lblINN.Text = "ИНН:";
            this.vchkIsOnlyValidRows.AutoSize = true;
            this.vchkIsOnlyValidRows.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkIsOnlyValidRows.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkIsOnlyValidRows.Location = new System.Drawing.Point(441, 48);
            this.vchkIsOnlyValidRows.Name = "vchkIsOnlyValidRows";
            this.vchkIsOnlyValidRows.Size = new System.Drawing.Size(289, 17);
            this.vchkIsOnlyValidRows.TabIndex = 13;
            this.vchkIsOnlyValidRows.Text = "По организациям, у которых все данные корректны";
            this.vchkIsOnlyAddedRows.AutoSize = true;
            this.vchkIsOnlyAddedRows.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkIsOnlyAddedRows.Checked = true;
            this.vchkIsOnlyAddedRows.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vchkIsOnlyAddedRows.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkIsOnlyAddedRows.Location = new System.Drawing.Point(441, 72);
            this.vchkIsOnlyAddedRows.Name = "vchkIsOnlyAddedRows";
            this.vchkIsOnlyAddedRows.Size = new System.Drawing.Size(305, 17);
            this.vchkIsOnlyAddedRows.TabIndex = 15;
            this.vchkIsOnlyAddedRows.Text = "По организациям, у которых есть добавленные записи";
            this.vchkIsOnlyErrorRows.AutoSize = true;
            this.vchkIsOnlyErrorRows.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.vchkIsOnlyErrorRows.Checked = true;
            this.vchkIsOnlyErrorRows.CheckState = System.Windows.Forms.CheckState.Checked;
            this.vchkIsOnlyErrorRows.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vchkIsOnlyErrorRows.Location = new System.Drawing.Point(441, 98);
            this.vchkIsOnlyErrorRows.Name = "vchkIsOnlyErrorRows";
            this.vchkIsOnlyErrorRows.Size = new System.Drawing.Size(316, 17);
            this.vchkIsOnlyErrorRows.TabIndex = 17;
            this.vchkIsOnlyErrorRows.Text = "По организациям, которые содержат строки с ошибками";
            this.vkcbPaging.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vkcbPaging.FormattingEnabled = true;
            this.vkcbPaging.Location = new System.Drawing.Point(866, 3);
            this.vkcbPaging.Name = "vkcbPaging";
            this.vkcbPaging.Size = new System.Drawing.Size(144, 21);
            this.vkcbPaging.TabIndex = 2;
            this.lblPaging.AutoSize = true;
            this.lblPaging.Location = new System.Drawing.Point(668, 6);
            this.lblPaging.Name = "lblPaging";
            this.lblPaging.Size = new System.Drawing.Size(192, 13);
            this.lblPaging.TabIndex = 18;
            this.lblPaging.Text = "Постраничное отображение данных:";
            this.pnlPaging.Controls.Add(this.vkcbPaging);
            this.pnlPaging.Controls.Add(this.lblPaging);
            this.pnlPaging.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPaging.Location = new System.Drawing.Point(1, 506);
            this.pnlPaging.Name = "pnlPaging";
            this.pnlPaging.Size = new System.Drawing.Size(1013, 27);
            this.pnlPaging.TabIndex = 19;
            this.btnMember.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMember.BackgroundImage")));
            this.btnMember.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMember.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnMember.FlatAppearance.BorderSize = 0;
            this.btnMember.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMember.Location = new System.Drawing.Point(785, 97);
            this.btnMember.Name = "btnMember";
            this.btnMember.Size = new System.Drawing.Size(192, 23);
            this.btnMember.TabIndex = 18;
            this.btnMember.Text = "Анкета";
            this.btnMember.UseVisualStyleBackColor = true;
            this.btnMember.Click += new System.EventHandler(this.btnMember_Click);
            this.btnDimensionGainRequest.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDimensionGainRequest.BackgroundImage")));
            this.btnDimensionGainRequest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDimensionGainRequest.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.btnDimensionGainRequest.FlatAppearance.BorderSize = 0;
            this.btnDimensionGainRequest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDimensionGainRequest.Location = new System.Drawing.Point(785, 48);
            this.btnDimensionGainRequest.Name = "btnDimensionGainRequest";
            this.btnDimensionGainRequest.Size = new System.Drawing.Size(192, 36);
            this.btnDimensionGainRequest.TabIndex = 20;
            this.btnDimensionGainRequest.Text = "Запрос на предоставление информации о выручке";
            this.btnDimensionGainRequest.UseVisualStyleBackColor = true;
            this.btnDimensionGainRequest.Click += new System.EventHandler(this.btnDimensionGainRequest_Click);
            this.colSROMemberFormDimensionGainIsApprovedRow.DataPropertyName = "IsApprovedRow";
            this.colSROMemberFormDimensionGainIsApprovedRow.HeaderText = "Утвердить";
            this.colSROMemberFormDimensionGainIsApprovedRow.Name = "colSROMemberFormDimensionGainIsApprovedRow";
            this.colSROMemberFormDimensionGainOrganization.DataPropertyName = "Organization";
            this.colSROMemberFormDimensionGainOrganization.HeaderText = "Организация";
            this.colSROMemberFormDimensionGainOrganization.Name = "colSROMemberFormDimensionGainOrganization";
            this.colSROMemberFormDimensionGainOrganization.ReadOnly = true;
            this.colSROMemberFormDimensionGainINN.DataPropertyName = "INN";
            this.colSROMemberFormDimensionGainINN.HeaderText = "ИНН";
            this.colSROMemberFormDimensionGainINN.Name = "colSROMemberFormDimensionGainINN";
            this.colSROMemberFormDimensionGainINN.ReadOnly = true;
            this.colSROMemberFormDimensionGainAssignDate.DataPropertyName = "AssignDate";
            this.colSROMemberFormDimensionGainAssignDate.HeaderText = "Дата наступления обязательств";
            this.colSROMemberFormDimensionGainAssignDate.Name = "colSROMemberFormDimensionGainAssignDate";
            this.colSROMemberFormDimensionGainAssignDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMemberFormDimensionGainAssignDate.ShowCheckBox = false;
            this.colSROMemberFormDimensionGainAssignDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberFormDimensionGainAssignDate.UseDetailedTime = false;
            this.colSROMemberFormDimensionGainAssignDate.UseTime = false;
            this.colSROMemberFormDimensionGainIsSOD.DataPropertyName = "IsSOD";
            this.colSROMemberFormDimensionGainIsSOD.HeaderText = "СОД";
            this.colSROMemberFormDimensionGainIsSOD.Name = "colSROMemberFormDimensionGainIsSOD";
            this.colSROMemberFormDimensionGainIsGeneral.DataPropertyName = "IsGeneral";
            this.colSROMemberFormDimensionGainIsGeneral.HeaderText = "Содержит работы по ген. подряду";
            this.colSROMemberFormDimensionGainIsGeneral.Name = "colSROMemberFormDimensionGainIsGeneral";
            this.colSROMemberFormDimensionGainIsAdvanced.DataPropertyName = "IsAdvanced";
            this.colSROMemberFormDimensionGainIsAdvanced.HeaderText = "Содержит работы застройщика";
            this.colSROMemberFormDimensionGainIsAdvanced.Name = "colSROMemberFormDimensionGainIsAdvanced";
            this.colSROMemberFormDimensionGainDateFrom.DataPropertyName = "DateFrom";
            dataGridViewCellStyle1.Format = "d";
            this.colSROMemberFormDimensionGainDateFrom.DefaultCellStyle = dataGridViewCellStyle1;
            this.colSROMemberFormDimensionGainDateFrom.HeaderText = "Действует с";
            this.colSROMemberFormDimensionGainDateFrom.Name = "colSROMemberFormDimensionGainDateFrom";
            this.colSROMemberFormDimensionGainDateFrom.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMemberFormDimensionGainDateFrom.ShowCheckBox = false;
            this.colSROMemberFormDimensionGainDateFrom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberFormDimensionGainDateFrom.UseDetailedTime = false;
            this.colSROMemberFormDimensionGainDateFrom.UseTime = false;
            this.colSROMemberFormDimensionGainDateTo.DataPropertyName = "DateTo";
            dataGridViewCellStyle2.Format = "d";
            this.colSROMemberFormDimensionGainDateTo.DefaultCellStyle = dataGridViewCellStyle2;
            this.colSROMemberFormDimensionGainDateTo.HeaderText = "Действует по";
            this.colSROMemberFormDimensionGainDateTo.Name = "colSROMemberFormDimensionGainDateTo";
            this.colSROMemberFormDimensionGainDateTo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMemberFormDimensionGainDateTo.ShowCheckBox = false;
            this.colSROMemberFormDimensionGainDateTo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberFormDimensionGainDateTo.UseDetailedTime = false;
            this.colSROMemberFormDimensionGainDateTo.UseTime = false;
            this.colSROMEmberFormDimensionGaingeneralValueId.DataPropertyName = "GeneralValueId";
            dataGridViewCellStyle3.NullValue = "–";
            this.colSROMEmberFormDimensionGaingeneralValueId.DefaultCellStyle = dataGridViewCellStyle3;
            this.colSROMEmberFormDimensionGaingeneralValueId.HeaderText = "Уровень ген. подряда";
            this.colSROMEmberFormDimensionGaingeneralValueId.Name = "colSROMEmberFormDimensionGaingeneralValueId";
            this.colSROMEmberFormDimensionGaingeneralValueId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMEmberFormDimensionGaingeneralValueId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberFormDimensionGainIsCalcCategory.DataPropertyName = "IsCalcCategory";
            this.colSROMemberFormDimensionGainIsCalcCategory.HeaderText = "Расчет по категориям\\работам";
            this.colSROMemberFormDimensionGainIsCalcCategory.Name = "colSROMemberFormDimensionGainIsCalcCategory";
            this.colSROMemberFormDimensionGainInclusiveCount.DataPropertyName = "InclusiveCount";
            this.colSROMemberFormDimensionGainInclusiveCount.HeaderText = "Количество работ\\категорий";
            this.colSROMemberFormDimensionGainInclusiveCount.Name = "colSROMemberFormDimensionGainInclusiveCount";
            this.colSROMemberFormDimensionGainYear.DataPropertyName = "Year";
            this.colSROMemberFormDimensionGainYear.HeaderText = "Год";
            this.colSROMemberFormDimensionGainYear.Name = "colSROMemberFormDimensionGainYear";
            this.colSROMemberFormIsCalcAsMax.DataPropertyName = "IsCalcAsMax";
            this.colSROMemberFormIsCalcAsMax.HeaderText = "Считать по максимуму";
            this.colSROMemberFormIsCalcAsMax.Name = "colSROMemberFormIsCalcAsMax";
            this.colSROMemberFormIsCalcAsMax.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSROMemberFormIsCalcAsMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSROMemberFormDimensionGainDimensionAll.DataPropertyName = "DimensionAll";
            this.colSROMemberFormDimensionGainDimensionAll.HeaderText = "Общий объем выручки (млн. руб.)";
            this.colSROMemberFormDimensionGainDimensionAll.Name = "colSROMemberFormDimensionGainDimensionAll";
            this.colSROMemberFormDimensionGainDimensionSimple.DataPropertyName = "DimensionSimple";
            this.colSROMemberFormDimensionGainDimensionSimple.HeaderText = "Объем выручки по простым работам (млн. руб.)";
            this.colSROMemberFormDimensionGainDimensionSimple.Name = "colSROMemberFormDimensionGainDimensionSimple";
            this.colSROMemberFormDimensionGainDimensionGeneral.DataPropertyName = "DimensionGeneral";
            this.colSROMemberFormDimensionGainDimensionGeneral.HeaderText = "Объем выручки по генподрядным работам (млн. руб.)";
            this.colSROMemberFormDimensionGainDimensionGeneral.Name = "colSROMemberFormDimensionGainDimensionGeneral";
            this.colSROMemberFormDimensionGainDimensionAdvanced.DataPropertyName = "DimensionAdvanced";
            this.colSROMemberFormDimensionGainDimensionAdvanced.HeaderText = "Объем выручки по работам застройщика (млн. руб.)";
            this.colSROMemberFormDimensionGainDimensionAdvanced.Name = "colSROMemberFormDimensionGainDimensionAdvanced";
            this.colSROMemberFormDimensionGainTotalMemberFeeAmount.DataPropertyName = "TotalMemberFeeAmount";
            this.colSROMemberFormDimensionGainTotalMemberFeeAmount.HeaderText = "Общий размер ЧВ";
            this.colSROMemberFormDimensionGainTotalMemberFeeAmount.Name = "colSROMemberFormDimensionGainTotalMemberFeeAmount";
            this.colSROMemberFormDimensionGainTotalMemberFeeAmount.ReadOnly = true;
            this.colSROMemberFormDimensionGainSimpleMemberFeeAmount.DataPropertyName = "SimpleMemberFeeAmount";
            this.colSROMemberFormDimensionGainSimpleMemberFeeAmount.HeaderText = "Размер ЧВ по СМПНР";
            this.colSROMemberFormDimensionGainSimpleMemberFeeAmount.Name = "colSROMemberFormDimensionGainSimpleMemberFeeAmount";
            this.colSROMemberFormDimensionGainSimpleMemberFeeAmount.ReadOnly = true;
            this.colSROMemberFormDimensionGainGeneralMemberFeeAmount.DataPropertyName = "GeneralMemberFeeAmount";
            this.colSROMemberFormDimensionGainGeneralMemberFeeAmount.HeaderText = "Размер ЧВ по ГП";
            this.colSROMemberFormDimensionGainGeneralMemberFeeAmount.Name = "colSROMemberFormDimensionGainGeneralMemberFeeAmount";
            this.colSROMemberFormDimensionGainGeneralMemberFeeAmount.ReadOnly = true;
            this.colSROMemberFormDimensionGainAdvancedMemberFeeAmount.DataPropertyName = "AdvancedMemberFeeAmount";
            this.colSROMemberFormDimensionGainAdvancedMemberFeeAmount.HeaderText = "Размер ЧВ по ЗЗ";
            this.colSROMemberFormDimensionGainAdvancedMemberFeeAmount.Name = "colSROMemberFormDimensionGainAdvancedMemberFeeAmount";
            this.colSROMemberFormDimensionGainAdvancedMemberFeeAmount.ReadOnly = true;
            this.colSROMemberFormDimensionGainDescription.DataPropertyName = "Description";
            this.colSROMemberFormDimensionGainDescription.HeaderText = "Примечание";
            this.colSROMemberFormDimensionGainDescription.MaxInputLength = 4000;
            this.colSROMemberFormDimensionGainDescription.Name = "colSROMemberFormDimensionGainDescription";
            this.colSROMemberFormDimensionGainSROId.DataPropertyName = "SROId";
            this.colSROMemberFormDimensionGainSROId.GetOnlyMode = false;
            this.colSROMemberFormDimensionGainSROId.HeaderText = "СРО";
            this.colSROMemberFormDimensionGainSROId.LookUpType = LookUpEnum.Company;
            this.colSROMemberFormDimensionGainSROId.Name = "colSROMemberFormDimensionGainSROId";
            this.colSROMemberFormDimensionGainSROId.ReadOnly = true;
            this.colEmpty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1015, 556);
            this.Controls.Add(this.pnlPaging);
            this.MaximumSize = new System.Drawing.Size(1680, 1020);
            this.Name = "FRMMemberDimensionGainSODComparsionList";
            this.Text = "Журнал сопоставления реестра СоД с заявленным объемом выручки";
            this.Controls.SetChildIndex(this.pnlPaging, 0);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.dgvItems, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlPaging.ResumeLayout(false);
            this.pnlPaging.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
