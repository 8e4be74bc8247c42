/*
 * Edits one T_SROMemberFormMTB record and the service categories attached to it, without saving
 * anything itself: Save, Saveable and IsSaveable all return false, so the outcome reaches the
 * caller only through DialogResult and the entity left in memory. OnInitializeParams keeps the
 * caller's parameters, which CreateNew and LoadServices read later. InitBindings reloads the child
 * categories, binds the fields, and registers the SRO, period and MTB-type filters. Changes to
 * those filters re-filter the category grid through FilterServiceCategory. Changes to IsOS, IsOSR,
 * SROId and MTBTypeId clear the category checks, and some of them also refresh the MTB-type
 * lookup. That refresh uses _prevMtbBaseId to pick the same type again in the reloaded list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Components.Events;
using TelreDor.UI.Core.Enums;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Filters;
using TelreDor.UI.Core.Forms;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.UI.Managers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms
{
    [FormKey("Карточка единицы МТБ")]
    public partial class FRMSROMemberFormMTBAdvancedCard : ParentBindingForm
    {
        #region Private params

        /// <summary>
        /// Each read resolves the accessor again through GetDataAccess. DataAccess reads the record
        /// and its categories, and UIDataAccess supplies the period dictionary.
        /// </summary>
        private DataAccess DataAccess { get { return GetDataAccess<DataAccess>(); } }
        private UI.DataAccess UIDataAccess { get { return GetDataAccess<UI.DataAccess>(); } }
        /// <summary>
        /// Replaced by the caller's list in OnInitializeParams. CreateNew reads SROId and
        /// SROMemberFormId from it afterwards.
        /// </summary>
        private FormParameterList _parameterList = new FormParameterList();

        /// <summary>
        /// Holds the allowed ServiceCategoryId values. LoadServices keeps only loaded rows whose
        /// ServiceCategoryId appears here, so without the ServiceCategoryIds parameter the list
        /// stays empty and the grid receives no rows.
        /// </summary>
        private List<int> _serviceCategoryIds = new List<int>();

        /// <summary>
        /// Holds the BaseId (or the Id when BaseId is null) of the MTB type that was selected
        /// before the lookup was refreshed. GetNewCurrentMTBTypeItem matches it against the
        /// reloaded list and resets it to null on a match.
        /// </summary>
        private int? _prevMtbBaseId = null;

        #endregion

        public FRMSROMemberFormMTBAdvancedCard()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Можно/можно ли сохранять
        /// </summary>
        public override bool IsSaveable
        {
            get
            {
                // The card never reports itself saveable. OK only closes with DialogResult.Yes,
                // and the caller decides what to do with the edited entity.
                return false;
            }
        }

        /// <summary>
        /// Id выбранного СРО
        /// </summary>
        private int? FilterSROId
        {
            get
            {
                // This is a direct cast, so SelectedValue must be null or a boxed int.
                return (int?)lluSRO.SelectedValue;
            }
        }

        /// <summary>
        /// Id выбранного вида МТБ
        /// </summary>
        private int FilterMTBId
        {
            get
            {
                // An empty selection becomes 0 rather than null. IsValidating and the filter treat
                // 0 as no MTB type chosen.
                return (int?)lluMTB.SelectedValue ?? 0;
            }
        }

        /// <summary>
        /// Id выбранного периода проведения работ
        /// </summary>
        private int? FilterPeriodId
        {
            get
            {
                // Null means no period restriction in FilterServiceCategory.
                return ncmbMTBPeriodId.NullableSelectedValue;
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Получение исходных данных карточки
        /// </summary>
        /// <param name="parameterList"></param>
        public override void OnInitializeParams(FormParameterList parameterList)
        {
            // Stored before the base call so that overrides run later, such as CreateNew, can read
            // it.
            _parameterList = parameterList;

            if (parameterList.HasValue("ServiceCategoryIds"))
            {
                // Parsed as List<int> and replaces the empty default list.
                _serviceCategoryIds = parameterList["ServiceCategoryIds"].Parse<List<int>>();
            }

            base.OnInitializeParams(parameterList);
        }

        /// <summary>
        /// Создания нового экземпляра
        /// </summary>
        /// <returns></returns>
        public override StateEntity CreateNew()
        {
            int? sroId = null;
            // SROId is optional here. When it is absent the new record starts with null, and
            // LoadServices may fill it from the first checked category.
            if (_parameterList.HasValue("SROId"))
            {
                sroId = _parameterList["SROId"].Parse<int>();
            }
            // SROMemberFormId falls back to 0 when absent. Year starts at the current year, which
            // IsValidating accepts for any year from 1930 to 2050.
            return new T_SROMemberFormMTB
            {
                SROId = sroId,
                SROMemberFormId = _parameterList.HasValue("SROMemberFormId") ? _parameterList["SROMemberFormId"].Parse<int>() : 0,
                Year = DateTime.Now.Year
            };
        }

        /// <summary>
        /// Создание новой дочерней записи
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <returns></returns>
        public override StateEntity CreateNew(string dataSourceName)
        {
            switch (dataSourceName)
            {
                // Only the category child source can create rows here.
                case "T_SROMemberFormMTBServiceCategory": return new T_SROMemberFormMTBServiceCategory();
                // Any other source name throws, with the name as the message.
                default: throw new NotSupportedException(dataSourceName);
            }
        }

        /// <summary>
        /// Чтение по Id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public override StateEntity GetById(int id)
        {
            return DataAccess.GetSROMemberFormMTBById(id);
        }

        /// <summary>
        /// Привязка элементов
        /// </summary>
        public override void InitBindings()
        {

            #region Источники данных

            // The period list gets an extra nullable "Все" entry. The NullableId value member is
            // what FilterPeriodId reads back.
            ncmbMTBPeriodId.DataSource = UIDataAccess.GetDictionary().ServicePeriodDictionary.AddNullable("Все");
            ncmbMTBPeriodId.DisplayMember = "Value";
            ncmbMTBPeriodId.ValueMember = "NullableId";
            InitDataSource<T_SROMemberFormMTBServiceCategory>("T_SROMemberFormMTBServiceCategory", dgvChildSROMemberFormMTBServiceCategory);
            // Read once here so the IsNew check at the end of this method sees the same entity.
            T_SROMemberFormMTB sroMemberFormMTB = GetParentEntity<T_SROMemberFormMTB>();
            // Runs before the bindings below, so the SROId and IsOSR values it may set are already
            // on the entity when the controls are bound.
            LoadServices();

            #endregion

            #region Привязка контролов

            AddParentBinding("Name", vtbName);
            AddParentBinding("TTH", vtbTTH);
            AddParentBinding("Count", vtbCount);
            // Bound to IntValue, so the numeric control exchanges an int with the entity's Year.
            AddParentBinding("Year", vtbYear, "IntValue");
            AddParentBinding("Proprietary", vtbProprietary);
            AddParentBinding("Sufficiency", vtbSufficiency);
            AddParentBinding("Description", vtbDescription);
            // Changes to MTBTypeId and SROId come back through OnModifiedChange under these
            // property names, where they clear category checks.
            AddParentBinding("MTBTypeId", lluMTB);
            AddParentBinding("IsOS", chkOS);
            AddParentBinding("IsOSR", chkOSR);
            AddParentBinding("SROId", lluSRO);

            #endregion

            #region Фильтры

            // OnFilterValueChange compares against these control names. A filter registered under
            // any other name would not re-filter the grid.
            AddFilter<LightLookUpFilter>(lluSRO.Name, lluSRO, true, true);
            AddFilter<ComboBoxFilter>(ncmbMTBPeriodId.Name, ncmbMTBPeriodId, true, true);
            AddFilter<LightLookUpFilter>(lluMTB.Name, lluMTB, true, true);

            #endregion

            #region Сортировка

            // Sets the initial order of the category grid by ServiceRange, ascending.
            // FilterServiceCategories applies the same sort after each filter pass.
            ProvideController<ParentEditContentAdapter>()
                .ListContentAdapter.Sort("T_SROMemberFormMTBServiceCategory", "ServiceRange", ListSortDirection.Ascending);

            #endregion

            FilterEnabled = true;

            // Selects whichever period entry is last in the list.
            if (ncmbMTBPeriodId.Items.Count > 0)
            {
                ncmbMTBPeriodId.SelectedIndex = ncmbMTBPeriodId.Items.Count - 1;

                // For a new record the combo is then disabled, so the period filter stays fixed on
                // that entry.
                if (sroMemberFormMTB.IsNew())
                {
                    ncmbMTBPeriodId.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Получение всех данных для карточки
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // Refreshes the lookup after the base load, so the selected MTB type and the
            // visibility of the lower panel match the loaded record.
            RefreshMTBTypeFilter();
        }

        /// <summary>
        /// Изменение значения фильтра
        /// </summary>
        /// <param name="e"></param>
        public override void OnFilterValueChange(FilterEventArgs e)
        {
            base.OnFilterValueChange(e);

            // Only these three filters re-run the category filter. Other filter changes stop at
            // the base call.
            if (e.FilterName == lluSRO.Name
                || e.FilterName == ncmbMTBPeriodId.Name
                || e.FilterName == lluMTB.Name)
            {
                FilterServiceCategories();
            }
        }

        /// <summary>
        /// Изменение состояния модели
        /// </summary>
        /// <param name="e"></param>
        public override void OnModifiedChange(StateEventArgs e)
        {
            T_SROMemberFormMTB parentEntity = GetParentEntity<T_SROMemberFormMTB>();

            switch (e.Name)
            {
                // Changing IsOS, IsOSR or SROId changes the parameters the MTB lookup sends, so
                // the lookup is refreshed and every category check is cleared. A change to
                // MTBTypeId only clears the checks.
                case "IsOS":
                case "IsOSR":
                case "SROId":
                    RefreshMTBTypeFilter();
                    UnCheckServiceCategories();
                    break;
                case "MTBTypeId":
                    UnCheckServiceCategories();
                    break;
            }
        }

        /// <summary>
        /// Сохранения данных
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            return false;
        }

        /// <summary>
        /// Проверка корректности данных
        /// </summary>
        /// <param name="editEntityName"></param>
        /// <returns></returns>
        public override TelreDor.Common.ValidateResult IsValidating(string editEntityName)
        {
            // Errors are cleared first, so a field corrected since the last run no longer shows
            // its old error.
            ClearAllErrors();
            ValidateResult validateResult = new ValidateResult();
            T_SROMemberFormMTB parentEntity = GetParentEntity<T_SROMemberFormMTB>();

            if (FilterMTBId == 0)
            {
                SetErrorAndAddErrorResult(validateResult, lluMTB, "Необходимо указать наименование вида МТБ");
            }
            else
            {
                try
                {
                    LV_MTBType _mtbTtpe = (LV_MTBType)lluMTB.SelectedItem;
                    List<T_SROMemberFormMTBServiceCategory> _serviceCategories = GetCurrentList<T_SROMemberFormMTBServiceCategory>("T_SROMemberFormMTBServiceCategory");

                    // The rule is: a general MTB type must have no checked category, and a
                    // non-general type needs at least one. The second check applies only when the
                    // grid has rows. For example, a non-general type with 5 rows and none checked
                    // fails, while one with 0 rows passes.
                    bool _categoryIsChecked = _serviceCategories.Any(p => p.Applicated);

                    if (_mtbTtpe.IsGeneral && _categoryIsChecked != false)
                    {
                        SetErrorAndAddErrorResult(validateResult, dgvChildSROMemberFormMTBServiceCategory,
                            "Выбранный вид наименования МТБ является общим на организацию и для него не может быть указано видов работ");
                    }
                    else if (!_mtbTtpe.IsGeneral && !_categoryIsChecked && dgvChildSROMemberFormMTBServiceCategory.Rows.Count > 0)
                    {
                        SetErrorAndAddErrorResult(validateResult, dgvChildSROMemberFormMTBServiceCategory,
                            "Для выбранного наименования МТБ необходимо указать соответствующие виды работ");
                    }
                }
                catch { }
            }

            // Null and 0 are both treated as no SRO selected.
            if ((parentEntity.SROId ?? 0) == 0)
            {
                SetErrorAndAddErrorResult(validateResult, lluSRO, "Необходимо выбрать СРО");
            }
            if (parentEntity.Count < 0)
            {
                SetErrorAndAddErrorResult(validateResult, vtbCount, "Количество не может быть меньше нуля");
            }
            if (String.IsNullOrEmpty(parentEntity.Proprietary))
            {
                SetErrorAndAddErrorResult(validateResult, vtbProprietary, "Укажите право собственности");
            }
            if (String.IsNullOrEmpty(parentEntity.TTH))
            {
                SetErrorAndAddErrorResult(validateResult, vtbTTH, "Укажите ТТХ");
            }
            // For example, 1929 and 2051 are rejected, while 1930 and 2050 are accepted.
            if (parentEntity.Year < 1930 || parentEntity.Year > 2050)
            {
                SetErrorAndAddErrorResult(validateResult, vtbYear, "Некорректный год выпуска");
            }
            // The result holds every error collected above, not just the first one.
            return validateResult;
        }

        public override void OnEntityValidate(ValidateEventArgs e)
        {

        }

        /// <summary>
        /// Сохраняемые ли сущности
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <returns></returns>
        public override bool Saveable(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Нужно ли открывать журнал без панели
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <returns></returns>
        public override bool SimpleJournal(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Можно ли добавлять запись
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <returns></returns>
        public override bool AddingNewAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Можно ли редактировать запись
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <returns></returns>
        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Можно ли копировать запись
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <returns></returns>
        public override bool CopyAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Можно ли удалять записи
        /// </summary>
        /// <param name="dataSourceName"></param>
        /// <returns></returns>
        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Фильтр самих видов работ
        /// </summary>
        private void FilterServiceCategories()
        {
            // Applies FilterServiceCategory to each row of the child source. The sort is then
            // applied again so the ServiceRange order holds after every pass.
            Filter<T_SROMemberFormMTBServiceCategory>("T_SROMemberFormMTBServiceCategory", FilterServiceCategory);
            ProvideController<ParentEditContentAdapter>()
                .ListContentAdapter.Sort("T_SROMemberFormMTBServiceCategory", "ServiceRange", ListSortDirection.Ascending);
        }

        /// <summary>
        /// Фильтр вида работы
        /// </summary>
        /// <param name="serviceCategory"></param>
        /// <returns></returns>
        private Boolean FilterServiceCategory(T_SROMemberFormMTBServiceCategory serviceCategory)
        {
            // The period check runs first. When a period is chosen, rows with a different PeriodId
            // are hidden; with "Все" every period passes.
            if (FilterPeriodId != null && FilterPeriodId != serviceCategory.PeriodId)
            {
                return false;
            }

            // Rows appear only when a non-general MTB type is selected. With no type (0) or a
            // general type, every row is hidden.
            if (FilterMTBId > 0)
            {
                LV_MTBType _ltbType = (LV_MTBType)lluMTB.SelectedItem;

                if (_ltbType.IsGeneral)
                {
                    return false;
                }
            }
            else return false;

            // The SRO check comes last. For example, with no period, MTB type 7 non-general and
            // SRO 3, a row with SROId 3 is shown and one with SROId 4 is hidden.
            if (FilterSROId.HasValue)
            {
                return serviceCategory.SROId == FilterSROId;
            }
            else return true;
        }

        #endregion

        #region Events

        private void btnOk_Click(object sender, EventArgs e)
        {
            // String.Empty is passed because IsValidating does not use the argument.
            ValidateResult res = IsValidating(String.Empty);
            if (res.Result != ValidateType.Success)
            {
                // With errors present, the user can still confirm. Only a Yes answer continues to
                // close the card with DialogResult.Yes.
                if (ShowValidateErrorQuestion(res) != DialogResult.Yes)
                {
                    return;
                }
            }

            DialogResult = DialogResult.Yes;
            base.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            T_SROMemberFormMTB parentEntity = GetParentEntity<T_SROMemberFormMTB>();
            // Reverts the parent record's edits before closing, so the caller gets DialogResult.No
            // with the record in its earlier state.
            parentEntity.Undo();
            Close();
        }

        private void lluMTB_SelectedValueChanged(object sender, EventArgs e)
        {
            // Acts only when a type is actually selected. Clearing the lookup leaves the grid and
            // panel as they are.
            if (FilterMTBId > 0)
            {
                try
                {
                    if (((LV_MTBType)lluMTB.SelectedItem).IsGeneral)
                    {
                        //Если выбран тип МТБ общий на организацию - скрываем таблицу видов работ, убираем чекбоксы у всех
                        List<T_SROMemberFormMTBServiceCategory> _serviceCategories = GetCurrentList<T_SROMemberFormMTBServiceCategory>("T_SROMemberFormMTBServiceCategory");
                        foreach (T_SROMemberFormMTBServiceCategory _serviceCategory in _serviceCategories)
                        {
                            _serviceCategory.Applicated = false;
                        }
                        dgvChildSROMemberFormMTBServiceCategory.Enabled = false;
                        // The view is refreshed so the grid shows the cleared checkboxes before
                        // the panel collapses.
                        RefreshView();
                        splitMain.Panel2Collapsed = true;
                    }
                    else
                    {
                        //иначе разрешаем выбор видов работ
                        dgvChildSROMemberFormMTBServiceCategory.Enabled = true;
                        splitMain.Panel2Collapsed = false;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Изменение значения выбранного СРО
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lluSRO_SelectedValueChanged(object sender, EventArgs e)
        {
            // Reapplies the OS/OSR checkbox setup for the new SRO, then the OS visibility.
            OSOSRHeadersChange();
        }

        #endregion

        #region Filters

        /// <summary>
        /// Формирование значений фильтра для выбора Вида МТБ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lluMTB_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            // Sends the record's current SROId, IsOS and IsOSR with the lookup request, so the MTB
            // types offered depend on them. Nothing is added when the request carries no parameter
            // list.
            if (e.FormParametrList != null)
            {
                T_SROMemberFormMTB parentEntity = GetParentEntity<T_SROMemberFormMTB>();

                e.FormParametrList.AddRange(new Parameter[]{
                    new Parameter{Name= "SROId", Value = parentEntity.SROId},
                    new Parameter{Name= "IsOS", Value = parentEntity.IsOS},
                    new Parameter{Name= "IsOSR", Value = parentEntity.IsOSR},
                });
            }
        }

        /// <summary>
        /// Обновление данных LookUp-а перед отображением списка
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lluMTB_OnBeforeShow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //Если во время редактирования поменян параметр на СРО-карточке, поле СРО(а не lluSRO!) обновится на карточке СРО, но не обновится в BindingSource, и в lluMTB посылается значение со старым СРО, в результате чего тип МТб выбирается неверно
            //Решение: явно проставить новый выбранный тип МТБ с учетом нового параметра СРО
            lluMTB.SelectItem(GetNewCurrentMTBTypeItem());
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Получить id текущего МТБ после обновления данных
        /// </summary>
        /// <returns></returns>
        private LV_MTBType? GetNewCurrentMTBTypeItem()
        {
            // Does work only when a type id was remembered. It reloads the lookup data and returns
            // the first entry whose BaseId equals that id, clearing the id so a repeated call
            // returns null.
            if (_prevMtbBaseId != null && _prevMtbBaseId > 0)
            {
                lluMTB.RefreshDataSource();
                foreach (LV_MTBType lmt in lluMTB.GetDataSource<LV_MTBType>())
                {
                    if (lmt.BaseId > 0 && lmt.BaseId == _prevMtbBaseId)
                    {
                        _prevMtbBaseId = null;
                        return lmt;
                    }
                }
            }
            // Returned when nothing was remembered or no reloaded entry matches.
            return null;
        }

        /// <summary>
        /// Обновление данных фильтра на виды МТБ по параметрам СРО
        /// </summary>
        private void RefreshMTBTypeFilter()
        {
            lluMTB.ClearFilter();

            if (lluMTB.SelectedItem != null)
            {
                LV_MTBType lmt = (LV_MTBType)lluMTB.SelectedItem;
                // Prefers BaseId and falls back to Id. For example, a selected type with Id 12 and
                // BaseId null is remembered as 12, and a later match needs an entry whose BaseId
                // is 12.
                _prevMtbBaseId = lmt.BaseId ?? lmt.Id;
            }

            LV_MTBType? currentMtbType = GetNewCurrentMTBTypeItem();
            lluMTB.SelectItem(currentMtbType);

            // The lower panel with the category grid is hidden when no type matched or the matched
            // type is general.
            if (currentMtbType == null || currentMtbType.Value.IsGeneral)
            {
                splitMain.Panel2Collapsed = true;
            }
            else
            {
                splitMain.Panel2Collapsed = false;
            }
        }

        /// <summary>
        /// Обработка видимости Сооружения/Трубопровода и ОС/ОСР
        /// </summary>
        private void OSOSRHeadersChange()
        {
            // Both checkboxes go through the same helper call with the selected SRO. The calls
            // differ only in the last argument: true for chkOS, false for chkOSR.
            ServiceHelper.OSOSRHeaderChange(chkOS, FilterSROId, false, true);
            ServiceHelper.OSOSRHeaderChange(chkOSR, FilterSROId, false, false);
            SetGeoOsVisibility();
        }

        /// <summary>
        /// Скрываем Сооружения/Трубопроводы для Гидроэнергетика
        /// </summary>
        private void SetGeoOsVisibility()
        {
            // For the SRO equal to SROEnum.GEO, IsOS is forced to false and its checkbox is
            // hidden. For any other SRO the checkbox is shown and IsOS is left unchanged.
            if (FilterSROId == (int)SROEnum.GEO)
            {
                T_SROMemberFormMTB parentEntity = GetParentEntity<T_SROMemberFormMTB>();
                parentEntity.IsOS = false;
                chkOS.Visible = false;
            }
            else
            {
                chkOS.Visible = true;
            }
        }

        /// <summary>
        /// Снимаем галки с видов работ
        /// </summary>
        private void UnCheckServiceCategories()
        {
            T_SROMemberFormMTB parentEntity = GetParentEntity<T_SROMemberFormMTB>();

            // A null or empty collection is skipped. This walks the entity's collection rather
            // than the filtered grid, so rows hidden by the filter are unchecked as well.
            if (parentEntity.T_SROMemberFormMTBServiceCategory != null
                && parentEntity.T_SROMemberFormMTBServiceCategory.Count > 0)
            {
                foreach (T_SROMemberFormMTBServiceCategory mtbServiceCategory in parentEntity.T_SROMemberFormMTBServiceCategory)
                {
                    //uncheck categories
                    mtbServiceCategory.Applicated = false;
                }
            }
        }

        /// <summary>
        /// Загрузка видов работ при первоначальной загрузке
        /// </summary>
        private void LoadServices()
        {
            T_SROMemberFormMTB parentEntity = GetParentEntity<T_SROMemberFormMTB>();

            T_SROMemberFormMTBServiceCategory firstChecked = null;

            // The checked category ids and the first checked row are captured before the
            // collection is cleared below.
            List<int> checkedMTBServiceCategoryIds = new List<int>();
            if (parentEntity.T_SROMemberFormMTBServiceCategory != null
                && parentEntity.T_SROMemberFormMTBServiceCategory.Count > 0)
            {
                checkedMTBServiceCategoryIds = parentEntity.T_SROMemberFormMTBServiceCategory.Where(p => p.Applicated).Select(s => s.ServiceCategoryId).ToList();
                firstChecked = parentEntity.T_SROMemberFormMTBServiceCategory.Where(p => p.Applicated).FirstOrDefault();
            }

            // The rows are replaced with a fresh read for this record's Id, keeping only
            // categories listed in _serviceCategoryIds.
            parentEntity.T_SROMemberFormMTBServiceCategory.Clear();
            parentEntity.T_SROMemberFormMTBServiceCategory.AddRange(
                DataAccess.GetSROMemberFormMTBServiceCategories(
                parentEntity.Id)
                .Where(p => _serviceCategoryIds.Contains(p.ServiceCategoryId))
                .ToList());

            if (checkedMTBServiceCategoryIds != null)
            {
                // Checks are restored by ServiceCategoryId. A category checked before the reload
                // stays checked only if it passed the _serviceCategoryIds filter.
                foreach (T_SROMemberFormMTBServiceCategory serviceCategory in parentEntity.T_SROMemberFormMTBServiceCategory
                    .Where(p => checkedMTBServiceCategoryIds.Contains(p.ServiceCategoryId))
                    .ToList())
                {
                    serviceCategory.Applicated = true;
                }
            }

            parentEntity.ServiceLazyLoaded = true;

            // Fills the SRO from the first checked row only when the record has none. For example,
            // a record with no SRO whose first checked row has SROId 5 ends up with SROId 5.
            if (parentEntity.SROId == null && firstChecked != null)
            {
                parentEntity.SROId = firstChecked.SROId;
            }

            // When neither OS nor OSR is set, IsOSR is turned on, so after loading at least one of
            // the two is true.
            if (parentEntity.IsOS == false && parentEntity.IsOSR == false)
            {
                parentEntity.IsOSR = true;
            }
        }
        #endregion
    }
}
