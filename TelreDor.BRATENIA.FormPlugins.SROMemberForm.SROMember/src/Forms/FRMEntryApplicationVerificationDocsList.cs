/*
 * A journal form that lists document verification records for entry applications, filtered by
 * number, date range, change date range, user and application, and saves edits through DataAccess.
 * One FormParameterList is shared: OnInitializeParams replaces it with the caller's list, OnLoad
 * copies its SROId, SROMemberFormId and EntryApplicationId into the lookups, and the application
 * lookup writes its choice back as EntryApplicationId for GetEditParametrList. The three lookups
 * form a chain, SRO then member form then application, in which a change clears every lookup below
 * it and narrows their search. When opened with all three keys the chain is locked and the grid
 * loads at once.
 */
using System;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms.Controllers;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;

using TelreDor.BRATENIA.FormPlugins;
using TelreDor.WCFServer;
using TelreDor.UI.Core.Controls.LightLookupColumn;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms
{
    [FormKey("Журнал проверок документов")]
    [EditForm("Проверка документов")]
    public partial class FRMEntryApplicationVerificationDocsList : AdvancedJournalForm
    {
        #region Поля

        /// <summary>
        /// Starts as an empty list so the EntryApplicationId property can be read before
        /// OnInitializeParams swaps in the caller's list.
        /// </summary>
        FormParameterList _parameterList = new FormParameterList();
        /// <summary>
        /// Set only when OnInitializeParams receives all three keys; it keeps the application
        /// lookup disabled and makes OnLoad load the grid straight away.
        /// </summary>
        bool fromEntryApplicationCard;

        #endregion

        #region Конструктор

        public FRMEntryApplicationVerificationDocsList()
        {
            InitializeComponent();
        }

        #endregion

        #region Методы открытой области

        /// <summary>
        /// Параметры формы
        /// </summary>
        private FormParameterList ParameterList
        {
            get { return _parameterList; }
        }

        /// <summary>
        /// Идентификатор заявки
        /// </summary>
        public int? EntryApplicationId
        {
            get
            {
                // Reads the entry in the shared parameter list, which is the caller's own list
                // once OnInitializeParams has run.
                return ParameterList["EntryApplicationId"].Parse<int?>();
            }
            set
            {
                // Written by lluEntryApplicationId_SelectedValueChanged, so this tracks the
                // application chosen in the filter.
                ParameterList["EntryApplicationId"].Value = value;
            }
        }

        /// <summary>
        /// Обновить представление
        /// </summary>
        public override void RefreshView()
        {
            // A hidden form is not reloaded; OnLoad loads it when it opens from an application
            // card.
            if (!Visible)
                return;

            OnlyRefresh();
        }

        /// <summary>
        /// Загружает данные в источник данных грида
        /// </summary>
        public override void LoadData()
        {
            // Only prepares the grid's data source; rows are fetched by OnlyRefresh.
            InitDataSource<T_EntryApplicationVerificationDocs>();
        }

        /// <summary>
        /// Сохранение данных
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            try
            {
                // Passes the result of TruncateDataSources for T_EntryApplicationVerificationDocs
                // to DataAccess in one call.
                DataAccess.SaveEntryApplicationVerificationDocsLists(TruncateDataSources<T_EntryApplicationVerificationDocs>());
            }
            catch (Exception)
            {
                // Any exception from saving becomes a false result and is not rethrown.
                return false;
            }
            return true;
        }
        public override void OnEntityValidate(ValidateEventArgs e)
        {

        }

        #endregion

        #region Методы защищенной области

        /// <summary>
        /// Тип адаптера содержимого формы
        /// </summary>
        protected override Type ContentAdapterType
        {
            // The controller type is also what the Controller property asks ProvideController for.
            get { return typeof(EntryApplicationVerificationDocsListController); }
        }

        #endregion

        #region Методы закрытой области

        /// <summary>
        /// Инициализация параметров формы
        /// </summary>
        /// <param name="parameterList"></param>
        public override void OnInitializeParams(FormParameterList parameterList)
        {
            base.OnInitializeParams(parameterList);
            // Keeps the caller's list itself rather than copying it, so later writes to
            // EntryApplicationId land in that list.
            _parameterList = parameterList;

            //Если открыто из карточки заявки, то отфильтровываем по этой заявке
            if (ParameterList.ContainsKey("SROId") && ParameterList.ContainsKey("SROMemberFormId") && ParameterList.ContainsKey("EntryApplicationId"))
            {
                // All three keys are needed; with only SROId and SROMemberFormId the lookups stay
                // editable and nothing loads on open.
                fromEntryApplicationCard = true;
                lluSROId.Enabled = lluSROMemberFromId.Enabled = lluEntryApplicationId.Enabled = false;
            }
        }

        /// <summary>
        /// Получить список параметров, необходимых для открытия формы редактирования
        /// </summary>
        /// <returns></returns>
        public override FormParameterList GetEditParametrList()
        {
            var result = base.GetEditParametrList();

            // Adds the filtered application so a new record opens bound to it, without replacing a
            // value the base list already carries.
            if (EntryApplicationId != null && !result.ContainsKey("EntryApplicationId"))
                result.Add(new Parameter() { Name = "EntryApplicationId", Value = EntryApplicationId.Value });

            return result;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // SRO is parsed as a non-nullable int, the others as int?. The change handlers clear
            // lookups lower in the chain, so values are set parent first: SRO, then member form,
            // then application.
            if (ParameterList.ContainsKey("SROId"))
                lluSROId.SelectedValue = ParameterList["SROId"].Parse<int>();
            if (ParameterList.ContainsKey("SROMemberFormId"))
                lluSROMemberFromId.SelectedValue = ParameterList["SROMemberFormId"].Parse<int?>();
            if (ParameterList.ContainsKey("EntryApplicationId"))
                lluEntryApplicationId.SelectedValue = ParameterList["EntryApplicationId"].Parse<int?>();

            // Loads rows immediately when the chain is fixed by the caller; otherwise the grid
            // stays empty until a refresh.
            if (fromEntryApplicationCard)
                OnlyRefresh();
        }

        #endregion

        #region Методы переопределения

        /// <summary>
        /// Разрешить сохранение.
        /// </summary>
        /// <returns></returns>
        public override bool Saveable(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Разрешить показывать упрощенный журнал.
        /// </summary>
        /// <returns></returns>
        public override bool SimpleJournal(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Разрешить добавление нового объекта.
        /// </summary>
        /// <returns></returns>
        public override bool AddingNewAllow(string dataSourceName)
        {
            // A new record needs a chosen application: for null or 0 the user is told to pick one
            // and adding is refused; for 57 it is allowed.
            if (lluEntryApplicationId.SelectedValue == null || (lluEntryApplicationId.SelectedValue != null && (int)lluEntryApplicationId.SelectedValue == 0))
            {
                ProvideMessageHelper().Information(string.Format("Укажите заявку!"));
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Разрешить редактирование объекта.
        /// </summary>
        /// <returns></returns>
        public override bool EditAllow(string dataSourceName)
        {
            return true;
        }

        /// <summary>
        /// Разрешить копирование объекта.
        /// </summary>
        /// <returns></returns>
        public override bool CopyAllow(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// Разрешить удаление объекта.
        /// </summary>
        /// <returns></returns>
        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }

        public override bool EditById(string datasourceName)
        {
            return true;
        }

        #endregion

        #region События
        
        #region События фильтров
        /// <summary>
        /// These properties read the filter controls each time they are called, so OnlyRefresh
        /// always uses the current screen state.
        /// </summary>
        private string FilterNumber { get { return vtbNumber.Text; } }

        private DateTime? FilterDateFrom { get { return ndtpDateFrom.NullableValue; } }

        private DateTime? FilterChangeDateFrom { get { return ndtpChangeDateFrom.NullableValue; } }
        
        private int? FilterUserId { get { return (int?)lluUserId.SelectedValue; } }

        private DateTime? FilterDateTo { get { return ndtpDateTo.NullableValue; } }

        private DateTime? FilterChangeDateTo { get { return ndtpChangeDateTo.NullableValue; } }

        private int? FilterEntryApplicationId { get { return (int?) lluEntryApplicationId.SelectedValue; } }
        private int? FilterSROMemberFromId { get { return (int?)lluSROMemberFromId.SelectedValue; } }
        private int FilterSROId { get { return (int)lluSROId.SelectedValue; } }
        #endregion
        private void OnlyRefresh()
        {
            try
            {
                // Sends number, both date ranges, user and application to the server and replaces
                // the grid contents with the result; any exception is caught and ignored.
                ReloadDataSource(DataAccess.LoadEntryApplicationVerificationDocsByFilter(FilterNumber, FilterDateFrom, FilterChangeDateFrom, FilterUserId, FilterDateTo, FilterChangeDateTo, FilterEntryApplicationId));
            }
            catch (Exception)
            {

            }
        }

        private void lluUserId_SelectedValueChanged(object sender, EventArgs e)
        {
        }
        
        private DataAccess DataAccess
        {
            // Fetched through GetDataAccess on every use rather than held in a field.
            get { return GetDataAccess<DataAccess>(); }
        }

        private EntryApplicationVerificationDocsListController Controller
        {
            get { return ProvideController<EntryApplicationVerificationDocsListController>(); }
        }

        private void lluSROMemberFromId_BeforeLookUpFilter(object sender, TelreDor.UI.Core.Components.Events.DictionaryEventArgs e)
        {
            //так как существует ситуации, когда фильтр по СРО не задан, а фильтр формы по СРО задан -
            //делаем фильтр проще - всегда по СРО формы
            if (lluSROId.SelectedValue == null)
                return;
            // Limits the member form search to the selected SRO; with no SRO chosen the search is
            // left unfiltered.
            var val = (int)lluSROId.SelectedValue;
            e.FormParametrList.Add(new Parameter() { Name = "SROId", Value = val });
        }

        private void lluEntryApplicationId_BeforeLookUpFilter(object sender, TelreDor.UI.Core.Components.Events.DictionaryEventArgs e)
        {
            // Limits the application search to the selected member form, passed under the
            // parameter name SROMemberFromId.
            if (lluSROMemberFromId.SelectedValue != null)
                e.FormParametrList.Add(new Parameter() { Name = "SROMemberFromId", Value = (int)lluSROMemberFromId.SelectedValue });
        }

        private void lluSROId_SelectedValueChanged(object sender, EventArgs e)
        {
            //чистим зависимые значения и фильтры
            lluSROMemberFromId.SelectedValue = null;
            // Clearing the member form also clears, through its own handler, the application and
            // its filter.
            lluEntryApplicationId.SelectedValue = null;
            lluSROMemberFromId.ClearFilter();
            lluEntryApplicationId.ClearFilter();
        }

        private void lluSROMemberFromId_SelectedValueChanged(object sender, EventArgs e)
        {
            // Outside the card mode the application lookup is usable only while a member form is
            // chosen; the designer starts it disabled.
            if (!fromEntryApplicationCard)
                lluEntryApplicationId.Enabled = lluSROMemberFromId.SelectedValue != null;

            //чистим зависимые значения и фильтры
            lluEntryApplicationId.SelectedValue = null;
            lluEntryApplicationId.ClearFilter();
        }

        private void lluEntryApplicationId_SelectedValueChanged(object sender, EventArgs e)
        {
            // Keeps EntryApplicationId in the parameter list in step with the filter, so
            // AddingNewAllow and GetEditParametrList see the same application.
            EntryApplicationId = (int?)lluEntryApplicationId.SelectedValue;
        }
        #endregion

    }
}
