/*
 * Shows a read-only journal of V_StatisticsGainInfo rows chosen by the filter controls on the top
 * panel. LoadData fills the two combo boxes and prepares the data source. RefreshView then reads
 * every filter control through FilterParameters, loads matching rows through DataAccess and
 * rebinds the grid. The lookups form a chain: picking an SRO resets the category lookup and
 * reloads member categories, and picking a category resets the service lookup. Each lookup's list
 * is narrowed by the selection above it. Rows whose decision type is Excluded are painted light
 * pink.
 */
using System;
using System.Collections.Generic;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Core.Attributes;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.LookUpViews;
using TelreDor.UI.Core.Components.Events;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.Statistics
{
    [FormKey("Анализ по справке")]
    public partial class FRMStatisticsGainInfoList : AdvancedJournalForm
    {
        #region Контейнер объектов

        /// <summary>
        /// Obtained through GetDataAccess on every read; this form keeps no reference of its own.
        /// </summary>
        private DataAccess DataAccess 
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        #endregion

        #region Содержимое фильтра
        /// <summary>
        /// Id организации
        /// </summary>
        private int? FilterSROId 
        {
            // Unboxes the lookup's selected value, so an empty lookup yields null and the SRO
            // parameter is sent as null.
            get { return (int?)lluSROId.SelectedValue; }
        }

        /// <summary>
        /// Наименование организации
        /// </summary>
        private string FilterOrganization 
        {
            // Raw text of the box, passed on untrimmed; an empty box gives an empty string, not
            // null.
            get {return vtbOrganization.Text; }
        }

        /// <summary>
        /// ИНН
        /// </summary>
        private string FilterINN 
        {
            get { return vtbINN.Text; }
        }

        /// <summary>
        /// Статус
        /// </summary>
        private int? FilterDecisionTypeId 
        {
            // ValueMember is NullableId, so the "Все" entry yields null and the other entries
            // yield 2 or 4, matching the list built in FillDecisionTypeIds.
            get { return (int?)vcbDecisionTypeId.SelectedValue; } 
        }

        /// <summary>
        /// Категория персонала
        /// </summary>
        private int? FilterMemberCategoryId 
        {
            // The leading "Все" entry has NullableId null, so choosing it sends null; other
            // entries give the NullableId returned by GetSROMemberCategory.
            get { return (int?)vcbMemberCategoryId.SelectedValue; } 
        }

        /// <summary>
        /// Категории
        /// </summary>
        private List<int> FilterCategoryIds
        {
            get
            {
                // Multi-selected items win over the single SelectedValue. For example, selecting
                // items 3 and 7 gives [3, 7], while a lone value 5 gives [5]. With neither, the
                // result is null rather than an empty list.
                List<int> categoryIds = new List<int>();
                if (lluCategoryId.SelectedItems.Count > 0)
                {

                    foreach (ServiceCategoryLookUpItem currentRow in lluCategoryId.SelectedItems)
                        categoryIds.Add(currentRow.Id);
                    return categoryIds;
                }

                if (lluCategoryId.SelectedValue != null)
                {
                    categoryIds.Add((int)lluCategoryId.SelectedValue);
                    return categoryIds;
                }

                return null;
            }
        }

        /// <summary>
        /// Работы
        /// </summary>
        private List<int> FilterServiceIds
        {
            get
            {
                // Follows the same precedence as FilterCategoryIds: selected items first, then the
                // single value, otherwise null.
                List<int> serviceIds = new List<int>();
                if (lluServiceId.SelectedItems.Count > 0)
                {

                    foreach (ServiceLookUpItem currentRow in lluServiceId.SelectedItems)
                        serviceIds.Add(currentRow.Id);
                    return serviceIds;
                }

                if (lluServiceId.SelectedValue != null)
                {
                    serviceIds.Add((int)lluServiceId.SelectedValue);
                    return serviceIds;
                }

                return null;
            }
        }

        /// <summary>
        /// Состав работ
        /// </summary>
        private bool FilterIsIncludeAllService
        {
            get { return vchkIsIncludeAllService.Checked; }
        }

        /// <summary>
        /// A new list is built on every read, so it always mirrors the controls at that moment. The
        /// parameter names are the keys LoadStatisticsGainInfoByFilter receives, so renaming one
        /// changes what reaches the loader.
        /// </summary>
        private FormParameterList FilterParameters
        {
            get
            {
                return new FormParameterList(new[] { new Parameter { Name = "SROId", Value = FilterSROId },
                                             new Parameter { Name = "Organization", Value = FilterOrganization },
                                             new Parameter { Name = "INN", Value = FilterINN },
                                             new Parameter { Name = "DecisionTypeId", Value = FilterDecisionTypeId },
                                             new Parameter { Name = "FilterMemberCategoryId", Value = FilterMemberCategoryId },
                                             new Parameter { Name = "FilterCategoryId", Value = FilterCategoryIds },
                                             new Parameter { Name = "FilterServiceId", Value = FilterServiceIds },
                                             new Parameter { Name = "FilterIsIncludeAllService", Value = FilterIsIncludeAllService } });
            }
        }

        #endregion

        public FRMStatisticsGainInfoList()
        {
            InitializeComponent();
        }

        public override void RefreshView()
        {
            // A hidden form skips the query entirely, so refreshes requested while it is not shown
            // do nothing.
            if (!Visible)
                return;

            try
            {
                ProvidePresenter().ShowProgress("Запрос формируется. Ожидайте...");
                // The progress indicator is shown before the query, which is made with the filter
                // values as they stand at this moment.
                ReloadDataSource(DataAccess.LoadStatisticsGainInfoByFilter(FilterParameters));
            }
            catch (Exception)
            {

            }
            finally
            {
                // Runs whether the load returns or throws, so the progress indicator is always
                // removed.
                ProvidePresenter().HideProgress();
            }
        }

        /// <summary>
        /// The combos are filled before the data source is initialised, so the filter controls hold
        /// entries before any refresh reads them.
        /// </summary>
        public override void LoadData()
        {
            FillMemberCategories();
            FillDecisionTypeIds();
            InitDataSource<V_StatisticsGainInfo>();
        }

        /// <summary>
        /// A null sroId makes the method request categories for id 15. The "Все" entry is always
        /// inserted first, so index 0 means no member-category filter.
        /// </summary>
        public void FillMemberCategories(int? sroId = null)
        {
            List<DictionaryProperty> memberCategories = new List<DictionaryProperty>();

            memberCategories.Add(new DictionaryProperty { Id = 0, NullableId = null, Value = "Все" });
            memberCategories.AddRange(DataAccess.GetSROMemberCategory(sroId ?? 15));

            vcbMemberCategoryId.DataSource = memberCategories;
            vcbMemberCategoryId.DisplayMember = "Value";
            vcbMemberCategoryId.ValueMember = "NullableId";
        }

        public void FillDecisionTypeIds()
        {
            // A fixed list: null for all, then status codes 2 and 4. The value 4 is the one
            // dgvItems_CellFormatting compares against DecisionType.Excluded only if that enum
            // value equals 4.
            List<DictionaryProperty> decisionTypes = new List<DictionaryProperty>() 
            { 
                new DictionaryProperty { Id = 0, NullableId = null, Value = "Все" },
                new DictionaryProperty { Id = 2, NullableId = 2, Value = "Член СРО" },
                new DictionaryProperty { Id = 4, NullableId = 4, Value = "Исключен" }
            };

            vcbDecisionTypeId.DataSource = decisionTypes;
            vcbDecisionTypeId.DisplayMember = "Value";
            vcbDecisionTypeId.ValueMember = "NullableId";
        }

        #region обработка события Saveable

        /// <summary>
        /// Together with the overrides below, this keeps the journal view-only: nothing can be
        /// saved, added, edited, copied or deleted, and SimpleJournal returns true.
        /// </summary>
        public override bool Saveable(string dataSourceName)
        {
            return false;
        }

        #endregion

        #region обработка события SimpleJournal

        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        #endregion

        #region обработка события AddingNewAllow

        public override bool AddingNewAllow(string dataSourceName)
        {
            return false;
        }

        #endregion

        #region обработка события EditAllow

        public override bool EditAllow(string dataSourceName)
        {
            return false;
        }

        #endregion

        #region обработка события CopyAllow

        public override bool CopyAllow(string dataSourceName)
        {
            return false;
        }

        #endregion

        #region обработка события DeletedAllow

        public override bool DeletedAllow(string dataSourceName)
        {
            return false;
        }

        #endregion

        #region обработка событий комбобоксов

        private void lluSROId_SelectedValueChanged(object sender, EventArgs e)
        {
            // The category list depends on the SRO, so the old filter and selection are cleared
            // before anything else. Clearing them also fires lluCategoryId_SelectedValueChanged,
            // which resets services in turn.
            lluCategoryId.ClearFilter();
            lluCategoryId.SelectItem(null);

            // A null SRO falls back to id 15 inside FillMemberCategories.
            FillMemberCategories(FilterSROId);

            // Selecting index 0 picks "Все", so the member-category filter returns to null after
            // the list is rebuilt.
            if (vcbMemberCategoryId.Items != null && vcbMemberCategoryId.Items.Count > 0)
                vcbMemberCategoryId.SelectedIndex = 0;
        }

        private void lluCategoryId_SelectedValueChanged(object sender, EventArgs e)
        {
            // Services are filtered by the selected categories, so a category change drops the
            // service filter and selection.
            lluServiceId.ClearFilter();
            lluServiceId.SelectItem(null);
        }

        #endregion

        #region обработка событий фильтрации зависимых справочников

        private void lluCategoryId_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            if (e.FormParametrList != null)
            {
                // The category lookup is limited to the selected SRO and to the period id returned
                // by GetLatestPeriodId, which is fetched each time the lookup filters.
                e.FormParametrList.AddRange(new[] { new Parameter { Name = "CompanyId", Value = FilterSROId },
                                            new Parameter { Name = "PeriodId", Value = DataAccess.GetLatestPeriodId() } });
            }
        }

        private void lluServiceId_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            // Passes the current category ids; when no category is chosen this value is null.
            if (e.FormParametrList != null)
                e.FormParametrList.AddRange(new[] { new Parameter { Name = "ServiceCategoryIdsListField", Value = FilterCategoryIds } });
        }

        #endregion

        /// <summary>
        /// Проверка значения столбца Статус и задание заливки, в зависимости от указанного статуса
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvItems_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            // Index -1 marks header cells, which have no bound row to test.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;

            // Reads the row's bound V_StatisticsGainInfo and checks its decision type. Excluded
            // rows get every cell painted pink.
            if ((dgvItems.Rows[e.RowIndex].DataBoundItem as V_StatisticsGainInfo).DecisionTypeId == (int)DecisionType.Excluded)
            {
                e.CellStyle.BackColor = System.Drawing.Color.LightPink;
                return;
            }

            // Other rows are set back to the grid's default background explicitly, because
            // formatting is applied cell by cell on each repaint.
            e.CellStyle.BackColor = dgvItems.DefaultCellBackgroundColor;
        }
    }
}
