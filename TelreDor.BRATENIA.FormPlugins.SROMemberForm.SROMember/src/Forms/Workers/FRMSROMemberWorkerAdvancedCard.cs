/*
 * Edit card for one SRO member worker. OnInitializeParams stores the incoming parameters:
 * saveability, SRO id, member form id, an entry application and optional lists of allowed category
 * and service ids. InitBindings binds the parent T_SROMemberWorker's fields to the text boxes,
 * lookups and OS/OSR checkboxes, and binds its four child lists (education, training, services,
 * divisions) to grids with toolbars. Changing the SRO or the OS/OSR flags re-filters the category
 * lookup, recomputes whether the divisions tab is shown and deletes every service row. OK writes
 * summary and description fields onto the parent. It then either saves through SaveChanged or only
 * validates, and closes with DialogResult.Yes.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.UI;
using TelreDor.UI.Core.Components.Events;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Controls.Columns;
using TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LightLookUpView;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using TelreDor.WCFServer.DataContracts.LookUpViews;
using TelreDor.WCFServer.Helpers;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Attributes;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms.Controllers;
using TelreDor.UI.Managers;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Forms.Workers
{
    [FormKey("Карточка работника")]
    public partial class FRMSROMemberWorkerAdvancedCard : ParentBindingForm
    {
        #region Поля

        /// <summary>
        /// Set only from the optional "IsSaveable" parameter and false otherwise; btnOk_Click uses
        /// it to choose between saving and validating only.
        /// </summary>
        private bool _isSaveable;
        /// <summary>
        /// OnInitializeParams resets this to false. While it is false, CreateNew produces IsOS =
        /// false and IsOSR = true, and RefreshSROMemberCategoryFilter adds no IsGeneral parameter.
        /// </summary>
        private bool _isGeneral;
        /// <summary>
        /// Taken from the "SROMemberFormId" parameter and copied into every worker made by
        /// CreateNew. It stays 0 when the parameter is absent.
        /// </summary>
        private int _sroMemberFormId;
        /// <summary>
        /// When non-empty, these ids restrict the service category lookup and the category items
        /// used for descriptions. When null or empty, the category lookup falls back to the
        /// categories of the entry application's services.
        /// </summary>
        private List<int> _serviceCategoryIds;
        /// <summary>
        /// Same rule as _serviceCategoryIds, but for the service lookup, which then falls back to
        /// the non-null service ids of the entry application.
        /// </summary>
        private List<int> _serviceIds;
        /// <summary>
        /// Cache behind the EntryApplication property. It may be preset from the "EntryApplication"
        /// parameter. RefreshSROMemberCategoryFilter drops it when its SROId no longer matches the
        /// selected SRO, so the next read reloads it.
        /// </summary>
        private T_EntryApplication _entryApplication = null;
        /// <summary>
        /// Cache for GetLatestPeriodId; while it stays null, every read queries DataAccess again.
        /// </summary>
        private int? _latestPeriodId = null;
        /// <summary>
        /// Default SRO for a new worker only. It is first taken from the entry application and then
        /// overridden by an explicit "SROId" parameter.
        /// </summary>
        private int? _sroId = null;

        #endregion

        #region Реализация базы

        /// <summary>
        /// Resolved through GetDataAccess on each read rather than stored in a field.
        /// </summary>
        private DataAccess DataAccess
        {
            get { return this.GetDataAccess<DataAccess>(); }
        }

        /// <summary>
        /// Supplies the dictionaries for the combo box columns and the lookup item lists used when
        /// building descriptions.
        /// </summary>
        private UI.DataAccess UIDataAccess
        {
            get { return this.GetDataAccess<UI.DataAccess>(); }
        }

        /// <summary>
        /// Tells the base form which controller type to create; the Controller property below
        /// fetches that instance.
        /// </summary>
        protected override Type ContentAdapterType
        {
            get
            {
                return typeof(SROMemberWorkerAdvancedCardController);
            }
        }

        /// <summary>
        /// btnOk_Click calls this controller before saving.
        /// </summary>
        private SROMemberWorkerAdvancedCardController Controller
        {
            get { return this.ProvideController<SROMemberWorkerAdvancedCardController>(); }
        }

        public FRMSROMemberWorkerAdvancedCard()
        {
            // Builds the controls declared in the designer part; bindings are added later in
            // InitBindings.
            InitializeComponent();
        }

        /// <summary>
        /// Флаг сохраняемости формы
        /// </summary>
        public override bool IsSaveable
        {
            // Comes from the _isSaveable parameter value, not from the entity state.
            get { return _isSaveable; }
        }

        #endregion

        #region РЕАЛИЗАЦИКА ФОРМЫ

        /// <summary>
        /// Lazy value. The first non-null result from DataAccess is kept for the life of the form
        /// and passed to the service column as its PeriodId.
        /// </summary>
        private int? GetLatestPeriodId
        {
            get
            {
                if (!_latestPeriodId.HasValue)
                    _latestPeriodId = DataAccess.GetLatestPeriodId();

                return _latestPeriodId;
            }
        }

        /// <summary>
        /// Геттер идентификатора выбранной организации из фильтра
        /// </summary>
        private int? FilterSROId
        {
            get
            {
                // Unboxes the lookup's SelectedValue. It gives null when nothing is selected, and
                // throws InvalidCastException if the value is boxed as anything other than an int.
                return (int?)lluSRO.SelectedValue;
            }
        }

        private int? FilterSROMemberCategoryId
        {
            get
            {
                // Reads the category from the bound entity, not from the lookup control. It would
                // throw NullReferenceException whenever GetParentEntity returns null.
                return GetParentEntity<T_SROMemberWorker>().MemberCategoryId;
            }
        }

        private bool FilterIsOS
        {
            get
            {
                return chkOS.Checked;
            }
        }

        private bool FilterIsOSR
        {
            get
            {
                return chkOSR.Checked;
            }
        }

        /// <summary>
        /// True only when the selected category item is a MemberCategoryLookUpItem with IsHead set.
        /// It is false when nothing is selected or the item is of another type.
        /// </summary>
        private bool FilterIsHead
        {
            get
            {
                bool res = false;
                // The "as" cast yields null for other item types, which leaves res false.
                MemberCategoryLookUpItem memberCategoryItem = lluMemberCategoryId.SelectedItem as MemberCategoryLookUpItem;
                if (memberCategoryItem != null)
                    res = memberCategoryItem.IsHead;

                return res;
            }
        }

        private T_EntryApplication EntryApplication
        {
            get
            {
                // Loads the member's latest entry application by the worker's SROMemberFormId and
                // SROId. It does so only when a worker exists and nothing is cached yet. A null
                // load result is not cached, so it is queried again on the next read.
                T_SROMemberWorker worker = GetParentEntity<T_SROMemberWorker>();
                if (worker != null && _entryApplication == null)
                    _entryApplication = this.DataAccess.GetLastEntryApplicationByMemberId(worker.SROMemberFormId, worker.SROId);

                return _entryApplication;
            }
        }

        public override void OnInitializeParams(FormParameterList parameterList)
        {
            // Every key is optional, and a missing key leaves the field at its current value.
            if (parameterList.ContainsKey("IsSaveable"))
                _isSaveable = parameterList["IsSaveable"].Parse<bool>();

            // Reset on each call, so CreateNew always sees false after initialization.
            _isGeneral = false;

            if (parameterList.ContainsKey("EntryApplication"))
            {
                // The parsed application may be null; then _sroId is not touched here.
                _entryApplication = parameterList["EntryApplication"].Parse<T_EntryApplication>();
                if (_entryApplication != null)
                    _sroId = _entryApplication.SROId;
            }

            // Read after "EntryApplication", so an explicit "SROId" wins over the application's
            // SRO.
            if (parameterList.ContainsKey("SROId"))
                _sroId = parameterList["SROId"].Parse<int?>();

            if (parameterList.ContainsKey("SROMemberFormId"))
                _sroMemberFormId = parameterList["SROMemberFormId"].Parse<int>();

            // The list parameters are read through HasValue rather than ContainsKey.
            if (parameterList.HasValue("ServiceCategoryIds"))
            {
                _serviceCategoryIds = parameterList["ServiceCategoryIds"].Parse<List<int>>();
            }

            if (parameterList.HasValue("ServiceIdsListField"))
            {
                _serviceIds = parameterList["ServiceIdsListField"].Parse<List<int>>();
            }

            base.OnInitializeParams(parameterList);
        }

        /// <summary>
        /// Saves the parent through DataAccess, then reloads the form from the entity that call
        /// returns. Any exception is swallowed and reported only as false.
        /// </summary>
        public override bool Save()
        {
            try
            {
                // выполняем сохранение
                ReloadParentEntity(this.DataAccess.SaveSROMemberWorkerSoursable(GetParentEntity<T_SROMemberWorker>()));

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Example for WorkTypeId: a dictionary with 0 or 1 entries gives null, and one with 3
        /// entries gives 2. A null _sroId becomes 0, which IsValidating then reports as a missing
        /// SRO.
        /// </summary>
        public override StateEntity CreateNew()
        {
            var result = new T_SROMemberWorker();
            result.SROId = _sroId ?? 0;
            result.SROMemberFormId = _sroMemberFormId;
            result.WorkTypeId = this.UIDataAccess.GetDictionary().WorkTypeDictionary.Count <= 1 ? (int?)null : 2;
            result.IsGeneral = _isGeneral;
            result.IsOS = _isGeneral ? true : false;
            result.IsOSR = _isGeneral ? false : true;

            return result;
        }

        /// <summary>
        /// The names must match the ones passed to InitDataSource; any other name throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public override StateEntity CreateNew(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "T_SROMemberWorkerEducation":
                    return new T_SROMemberWorkerEducation();
                case "T_SROMemberWorkerTraining":
                    return new T_SROMemberWorkerTraining();
                case "T_SROMemberWorkerService":
                    return new T_SROMemberWorkerService();
                case "T_SROMemberWorkerDivision":
                    return new T_SROMemberWorkerDivision();
            }
            throw new ArgumentOutOfRangeException("dataSourceName");
        }

        /// <summary>
        /// Loads the parent worker by id through DataAccess.
        /// </summary>
        public override StateEntity GetById(int id)
        {
            return this.DataAccess.GetSROMemberWorkerById(id);
        }

        public override void InitBindings()
        {
            // Unsubscribing before subscribing keeps exactly one handler per column if
            // InitBindings runs more than once. Removing a new delegate with the same target and
            // method removes the earlier one.
            colSROMemberWorkerServiceCategory.BeforeLookUpFilter -= new DictionaryEventHandler(colSROMemberWorkerServiceCategory_BeforeLookupFilter);
            colSROMemberWorkerServiceCategory.BeforeLookUpFilter += new DictionaryEventHandler(colSROMemberWorkerServiceCategory_BeforeLookupFilter);

            colSROMemberWorkerServiceService.BeforeLookUpFilter -= new DictionaryEventHandler(colSROMemberWorkerServiceService_BeforeLookupFilter);
            colSROMemberWorkerServiceService.BeforeLookUpFilter += new DictionaryEventHandler(colSROMemberWorkerServiceService_BeforeLookupFilter);

            // The division column wraps text, so rows grow to fit long division names.
            dgvMemberDivision.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            // в зависимости от заявляемой СРО выбираем нужный список
            colMemberDivisionId.BeforeLookUpFilter -= new DictionaryEventHandler(colMemberDivisionId_BeforeLookUpFilter);
            colMemberDivisionId.BeforeLookUpFilter += new DictionaryEventHandler(colMemberDivisionId_BeforeLookUpFilter);

            // The property names bound here are the names OnModifiedChange switches on. Renaming
            // either side breaks the reactions to SRO, category and OS/OSR changes.
            this.AddParentBinding("WorkerPosition", vtbWorkerPosition);
            this.AddParentBinding("FirstName", vtbFirstName);
            this.AddParentBinding("Name", vtbName);
            this.AddParentBinding("LastName", vtbLastName);
            this.AddParentBinding("Experience", vtbExperience);
            this.AddParentBinding("Description", vtbDescription);
            this.AddParentBinding("MemberCategoryId", lluMemberCategoryId);
            this.AddParentBinding("SROId", lluSRO);
            this.AddParentBinding("IsOS", chkOS);
            this.AddParentBinding("IsOSR", chkOSR);

            // Both combo box columns show the dictionary's Value for the Id stored in the row.
            colSROMemberWorkerEducationEducationTrainingTypeId.DataSource = UIDataAccess.GetDictionary().TrainingTypeDictionary;
            colSROMemberWorkerEducationEducationTrainingTypeId.DisplayMember = "Value";
            colSROMemberWorkerEducationEducationTrainingTypeId.ValueMember = "Id";
            colWorkerEducationEducationTypeId.DataSource = UIDataAccess.GetDictionary().EducationTypeDictionary;
            colWorkerEducationEducationTypeId.DisplayMember = "Value";
            colWorkerEducationEducationTypeId.ValueMember = "Id";

            // These data source names are also matched in CreateNew(string), SimpleJournal,
            // AddingNewAllow, OnModifiedChange and IsValidating, so they must stay in sync.
            this.InitDataSource<T_SROMemberWorkerEducation>("T_SROMemberWorkerEducation", dgvChildSROMemberWorkerEducation, tbEducation, "Карточка образования работника");
            this.InitDataSource<T_SROMemberWorkerTraining>("T_SROMemberWorkerTraining", dgvChildSROMemberWorkerTraining, tbTrainer, "Переподготовка и повышение квалификации");
            this.InitDataSource<T_SROMemberWorkerService>("T_SROMemberWorkerService", dgvServicesCustom, dtServices);
            this.InitDataSource<T_SROMemberWorkerDivision>("T_SROMemberWorkerDivision", dgvMemberDivision, dtMemberDivision);

            // Runs after the bindings above, so it reads the bound OS/OSR checkbox states.
            // SetMemberDivisionVisibility may delete all division rows and hide their tab.
            RefreshSROMemberCategoryFilter();

            OSOSRHeadersChange();
            SetMemberDivisionVisibility();
        }

        public override void OnModifiedChange(StateEventArgs e)
        {
            var worker = GetParentEntity<T_SROMemberWorker>();
            // The first switch reacts to parent field changes; the second, below, reacts to
            // changes inside the service rows.
            switch (e.Name)
            {
                #region кейзы

                case "OrganizationName":
                case "WorkerPosition":
                case "DepartmentName":
                case "FirstName":
                case "Name":
                case "LastName":
                case "Experience":
                case "Description":
                    // Plain text and date fields need no follow-up.
                    break;
                // The service lookups are filtered by SRO, so existing service rows are deleted
                // rather than kept under a filter they may no longer match.
                case "SROId":
                    RefreshSROMemberCategoryFilter();
                    SetMemberDivisionVisibility();
                    ClearWorkerService();
                    break;
                // The division lookup filters on MemberCategoryId, so only the division tab's
                // visibility is recomputed.
                case "MemberCategoryId":
                    SetMemberDivisionVisibility();
                    break;
                case "DateStart":
                case "DateEnd":
                case "WorkTypeId":
                    break;
                // OS/OSR feed the same category, service and division filters as SROId, so they
                // get the same refresh and clearing.
                case "IsOS":
                case "IsOSR":
                    RefreshSROMemberCategoryFilter();
                    SetMemberDivisionVisibility();
                    ClearWorkerService();
                    break;
                default:
                    break;

                #endregion

            }

            // Changing a service row's category clears its ServiceId, because the service lookup
            // is filtered by that category.
            switch (e.DataSourceName)
            {
                case "T_SROMemberWorkerService":
                    var currentWorkerService = GetCurrentItem<T_SROMemberWorkerService>("T_SROMemberWorkerService");
                    switch (e.Name)
                    {
                        case "CategoryId":
                            // обнулям вид работ
                            currentWorkerService.ServiceId = null;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Only "ParentEntity" gets checks; the child names return the result with no errors added.
        /// </summary>
        public override ValidateResult IsValidating(string editEntityName)
        {
            var result = new ValidateResult();
            switch (editEntityName)
            {
                case "T_SROMemberWorkerEducation":
                case "T_SROMemberWorkerTraining":
                    break;
                case "ParentEntity":
                    var worker = GetParentEntity<T_SROMemberWorker>();
                    // Validation cannot run without a loaded parent.
                    if (worker == null)
                        throw new NullReferenceException();

                    // Each check adds to the same result, so all problems are reported together
                    // rather than stopping at the first.
                    if (worker.Experience < 0)
                        SetErrorAndAddErrorResult(result, vtbExperience, "Опыт не может быть отрицательным");
                    if (string.IsNullOrEmpty(worker.FirstName))
                        SetErrorAndAddErrorResult(result, vtbFirstName, "Укажите фамилию");
                    if (string.IsNullOrEmpty(worker.LastName))
                        SetErrorAndAddErrorResult(result, vtbLastName, "Укажите отчество");

                    // Both 0 and null count as no category.
                    if (worker.MemberCategoryId == 0 || worker.MemberCategoryId == null)
                    {
                        SetErrorAndAddErrorResult(result, lluMemberCategoryId, "Укажите категорию");
                    }

                    if (string.IsNullOrEmpty(worker.Name))
                        SetErrorAndAddErrorResult(result, vtbName, "Укажите имя");

                    if (string.IsNullOrEmpty(worker.WorkerPosition))
                        SetErrorAndAddErrorResult(result, vtbWorkerPosition, "Укажите должность");

                    // 0 is the value CreateNew uses when no SRO was passed in.
                    if (worker.SROId == 0)
                        SetErrorAndAddErrorResult(result, lluSRO, "Укажите СРО");

                    // A service row left at CategoryId 0 has no group selected.
                    if (worker.T_SROMemberWorkerService.Any(p => p.CategoryId == 0))
                        result.AddErrorResult("Не указана категория для одной из работ");

                    // Проверка на то, что указана группа работ
                    if (!worker.IsOS && !worker.IsOSR)
                        result.AddErrorResult("Не выбрана группа работ (ОС и/или ОСР)");

                    // Если тип сотрудника "Неруководящий состав" и выбраны
                    // "и ОС, и ОСР" одновременно - выдавать ошибку.
                    if (this.FilterIsHead == false && worker.IsOS && worker.IsOSR)
                        result.AddErrorResult("Для неруководящей категории не могут быть выбраны обе группы работ (ОС и ОСР)");

                    // Если тип сотрудника "Руководящий состав" с группами работ "и ОС, и ОСР" -
                    // по каждой группе (ОС и ОСР) должна быть хотя бы одна работа
                    if (this.FilterIsHead == true && worker.IsOS && worker.IsOSR &&
                        this.DataAccess.CheckSROMemberWorkerServiceListTypes(worker.T_SROMemberWorkerService.ToList()) != 3)
                        result.AddErrorResult("Для руководителя заявленного на обе группы работ (и ОС, и ОСР) необходимо добавить хотя бы по одному виду работ из каждой группы");

                    // проверка для строки "Структурные подразделения"
                    if (worker.T_SROMemberWorkerDivision.Any(p => p.MemberDivisionId == 0 || p.MemberDivisionId == null))
                    {
                        // Rows with MemberDivisionId 0 or null count as added but not chosen.
                        result.AddErrorResult("Для сотрудника добавлена запись в раздел \"Структурные подразделения\", но не выбрано конкретное подразделение");
                    }

                    break;
            }

            return result;
        }

        public override void OnEntityValidate(ValidateEventArgs e)
        {
            // No data source gets extra entity checks here.
            switch (e.DataSourceName)
            {
                case "T_SROMemberWorkerEducation":
                case "T_SROMemberWorkerTraining":
                case "T_SROMemberWorkerService":
                    break;
            }
        }

        public override bool Saveable(string dataSourceName)
        {
            // Returns false for every data source name.
            return false;
        }

        /// <summary>
        /// Only the service and division lists return true; every other list returns false.
        /// </summary>
        public override bool SimpleJournal(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "T_SROMemberWorkerService":
                case "T_SROMemberWorkerDivision":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Adding is forced on for service rows; other lists defer to the base form.
        /// </summary>
        public override bool AddingNewAllow(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "T_SROMemberWorkerService":
                    return true;
                default:
                    return base.AddingNewAllow(dataSourceName);
            }
        }

        public override bool EditAllow(string dataSourceName)
        {
            return base.EditAllow(dataSourceName);
        }
        /// <summary>
        /// Copy and delete are allowed for every list, whatever the base form would say.
        /// </summary>
        public override bool CopyAllow(string dataSourceName)
        {
            return true;
        }

        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }
        #endregion

        #region Обработчики событий

        /// <summary>
        /// Summaries and descriptions are written onto the parent before saving or validating, so
        /// the stored entity carries them.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // обновляем сводные данные
            RefreshWorkerEducationSummary();
            RefreshWorkerTrainingSummary();
            RefreshWorkerDivisionDescription();
            RefreshWorkerServiceDescription();

            // Runs before saving, so it runs even when the user later cancels.
            Controller.ChangeLinkedDocumentsCountByGidList();

            // выполняем процедуру сохранения
            if (IsSaveable)
            {
                // A Cancel answer leaves the form open with the summaries already updated.
                if (this.SaveChanged(false) == DialogResult.Cancel)
                    return;
            }
            else
            {
                // On validation errors the user is asked. Any answer but Yes keeps the form open,
                // while Yes closes it despite the errors.
                var result = IsValidating("ParentEntity");
                // делаем так потому что кнопка сохранить не видна поэтому ставим в саббьмит проверку
                if (result.Result != ValidateType.Success)
                    if (ShowValidateErrorQuestion(result) != DialogResult.Yes)
                        return;
            }

            // Reached after a successful or confirmed path; the caller sees DialogResult.Yes.
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        /// <summary>
        /// EducationSummary comes from the grid's formatted values, so combo box columns give
        /// display names rather than ids. EducationSummaryCustom pairs each education's ToString
        /// with its Gid. When the child collection is null, the custom list is left untouched.
        /// </summary>
        private void RefreshWorkerEducationSummary()
        {
            var worker = GetParentEntity<T_SROMemberWorker>();
            worker.EducationSummary = GetGridSummary(dgvChildSROMemberWorkerEducation);
            if (worker.T_SROMemberWorkerEducation != null)
            {
                var multiList = new List<MultiLinkColumnCustomData>();

                multiList.AddRange(worker.T_SROMemberWorkerEducation.Select(ed => new MultiLinkColumnCustomData
                {
                    Name = ed.ToString(),
                    Gid = ed.GetGuidId()
                }).ToList());

                worker.EducationSummaryCustom = multiList;

            }
        }

        /// <summary>
        /// Like the education summary. Each custom entry's name is organization, date, certificate
        /// number and subject, joined by ", ".
        /// </summary>
        private void RefreshWorkerTrainingSummary()
        {
            var worker = GetParentEntity<T_SROMemberWorker>();
            worker.TrainingSummary = GetGridSummary(dgvChildSROMemberWorkerTraining);
            if (worker.T_SROMemberWorkerTraining != null)
            {
                var multiList = new List<MultiLinkColumnCustomData>();

                // Entries whose name holds only commas and spaces are dropped from the custom
                // list.
                multiList.AddRange(worker.T_SROMemberWorkerTraining.Select(tr => new MultiLinkColumnCustomData
                {
                    Name = string.Format("{0}, {1}, {2}, {3}", tr.EducationOrganizationName, tr.DateEnd.ToShortDateString(), tr.CertificateNumber, tr.Subj),
                    Gid = tr.GetGuidId()
                })
                    .Where(w => !string.IsNullOrEmpty(w.Name.Replace(",", " ").Trim()))
                    .ToList());

                worker.TrainingSummaryCustom = multiList;

            }
        }

        /// <summary>
        /// Copies a display name onto each division row whose MemberDivisionId matches a lookup
        /// item. A quick client gets the item's Name; other clients get its ShortName. Rows with no
        /// matching item keep their old description. An empty or null list skips the lookup call.
        /// </summary>
        private void RefreshWorkerDivisionDescription()
        {
            var worker = GetParentEntity<T_SROMemberWorker>();
            if (worker != null && worker.T_SROMemberWorkerDivision != null && worker.T_SROMemberWorkerDivision.Count > 0)
            {
                // Loads every division item with no filter parameters, so rows chosen under an
                // older filter can still be matched.
                var items = UIDataAccess.GetLookupItemsNew(LookUpEnum.MemberDivision, new FormParameterList());
                foreach (var detail in worker.T_SROMemberWorkerDivision)
                {
                    foreach (LV_MemberDivision item in items)
                    {
                        if (detail.MemberDivisionId == item.Id)
                        {
                            if (TelreDor.Common.Consts.ClientSettings.IsQuicklyClient)
                            {
                                if (detail.MemberDivisionDescription != item.Name)
                                    detail.MemberDivisionDescription = item.Name;
                            }
                            else
                            {
                                if (detail.MemberDivisionDescription != item.ShortName)
                                    detail.MemberDivisionDescription = item.ShortName;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For each service row with CategoryId &gt; 0, the description becomes the category's Cod,
        /// plus the service Code in parentheses. Example: Cod "1.2" and Code "3" give "1.2(3)".
        /// When no category matches, the row's description is left unchanged. The ordering only
        /// changes the visit order, because each row is written on its own.
        /// </summary>
        private void RefreshWorkerServiceDescription()
        {
            var worker = GetParentEntity<T_SROMemberWorker>();
            if (worker != null && worker.T_SROMemberWorkerService != null && worker.T_SROMemberWorkerService.Count > 0)
            {
                // The lookups receive the same optional id lists as the column filters, so only
                // items those lists allow can supply names.
                var serviceCategoryItems = UIDataAccess.GetLookupItemsNew(LookUpEnum.ServiceCategory, new FormParameterList { new Parameter { Name = "ServiceCategoryIds", Value = _serviceCategoryIds } });

                var servicesItems = UIDataAccess.GetLookupItemsNew(LookUpEnum.Service, new FormParameterList { new Parameter { Name = "ServiceIdsListField", Value = _serviceIds } });

                foreach (var workerService in worker.T_SROMemberWorkerService.Where(p => p.CategoryId > 0).OrderBy(o => o.CategoryId).ThenBy(o1 => o1.ServiceId ?? 0).ToList())
                {
                    string serviceDescription = null;
                    foreach (ServiceCategoryLookUpItem item in serviceCategoryItems)
                    {
                        if (item.Id == workerService.CategoryId)
                        {
                            serviceDescription = item.Cod;
                            break;
                        }
                    }

                    if (!string.IsNullOrEmpty(serviceDescription))
                    {
                        workerService.ServiceCategoryDescription = serviceDescription;
                        string extra = null;

                        foreach (ServiceLookUpItem item in servicesItems)
                        {
                            if (item.Id == workerService.ServiceId)
                            {
                                extra = item.Code;
                                break;
                            }
                        }

                        if (!string.IsNullOrEmpty(extra))
                        {
                            // Without a matching service, or when its Code is empty, the
                            // description stays the category code alone.
                            workerService.ServiceCategoryDescription = workerService.ServiceCategoryDescription + string.Format("({0})", extra);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each row joins its non-blank formatted cell values with ", ", and rows are separated by
        /// a blank line. Example: cells "A", "", "B" give "A, B". Blank filler columns drop out,
        /// and an empty grid gives an empty string.
        /// </summary>
        private string GetGridSummary(CoreDataGridView grid)
        {
            string[] gridRows = new string[grid.Rows.Count];
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                DataGridViewRow row = grid.Rows[i];
                gridRows[i] = string.Join(", ", row.Cells.OfType<DataGridViewCell>().Where(cell => cell.FormattedValue != null).Where(cell => cell.FormattedValue.ToString().Trim() != string.Empty).Select(cell => cell.FormattedValue.ToString()).ToArray());
            }

            return string.Join(Environment.NewLine + Environment.NewLine, gridRows);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without touching the entity.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Refreshes the category lookup's SRO filter and pushes the current SRO, OS/OSR flags,
        /// period and entry application into the hidden service column.
        /// </summary>
        private void RefreshSROMemberCategoryFilter()
        {

            // IsGeneral is added only when _isGeneral is true.
            FormParameterList parameters = new FormParameterList { new Parameter { Name = "SROId", Value = this.FilterSROId } };
            if (_isGeneral)
                parameters.Add(new Parameter { Name = "IsGeneral", Value = _isGeneral });

            // устанавливаем фильтр
            if (_entryApplication != null && _entryApplication.SROId != this.FilterSROId)
                _entryApplication = null;
            // The cached application was dropped just above if it belonged to another SRO, so
            // EntryApplication reloads it for the selected SRO.
            colWorkerService.PeriodId = GetLatestPeriodId;
            colWorkerService.SROId = this.FilterSROId;
            colWorkerService.IsOS = chkOS.Checked;
            colWorkerService.IsOSR = chkOSR.Checked;
            // A null application gives a null EntryApplicationId.
            colWorkerService.EntryApplicationId = EntryApplication == null ? (int?)null : EntryApplication.Id;

            lluMemberCategoryId.RefreshFilters(parameters);
        }

        /// <summary>
        /// Deletes every division row without prompting; used when the divisions tab is hidden.
        /// </summary>
        private void ClearMemberDivision()
        {
            DeleteItemsSilent("T_SROMemberWorkerDivision", GetCurrentList<T_SROMemberWorkerDivision>("T_SROMemberWorkerDivision"));
        }

        private void ClearWorkerService()
        {
            // Deletes every service row without prompting; called after SRO or OS/OSR changes.
            DeleteItemsSilent("T_SROMemberWorkerService", GetCurrentList<T_SROMemberWorkerService>("T_SROMemberWorkerService"));
        }

        /// <summary>
        /// Gives the division lookup the same four filters that SetMemberDivisionVisibility uses,
        /// so the grid offers what the tab check found. Nothing is added when the parameter list is
        /// null.
        /// </summary>
        private void colMemberDivisionId_BeforeLookUpFilter(object sender, DictionaryEventArgs e)
        {
            if (e.FormParametrList != null)
                e.FormParametrList.AddRange(new FormParameterList { 
                    new Parameter { Name = "SROId", Value = FilterSROId },
                    new Parameter { Name = "IsOS", Value = FilterIsOS },
                    new Parameter { Name = "IsOSR", Value = FilterIsOSR },
                    new Parameter { Name = "MemberCategoryId", Value = FilterSROMemberCategoryId }
                 } );
        }

        /// <summary>
        /// Explicit category ids win. Otherwise the distinct categories of the entry application's
        /// services are used, and an empty list is used when there is no application.
        /// </summary>
        private void colSROMemberWorkerServiceCategory_BeforeLookupFilter(object sender, DictionaryEventArgs e)
        {
            if (e.FormParametrList != null)
            {
                List<int> categoryIds = new List<int>();
                T_EntryApplication entryApp = null;
                if (_serviceCategoryIds == null || _serviceCategoryIds.Count == 0)
                {
                    entryApp = EntryApplication;
                    if (entryApp != null && entryApp.T_EntryApplicationService != null)
                        categoryIds = entryApp.T_EntryApplicationService.Select(s => s.CategoryId).Distinct().ToList();
                }
                else
                {
                    categoryIds = _serviceCategoryIds;
                }

                e.FormParametrList.AddRange(new FormParameterList { 
                    new Parameter { Name = "CompanyId", Value = FilterSROId },
                    new Parameter { Name = "IsBuildingOrganizeOS", Value = FilterIsOS },
                    new Parameter { Name = "IsStructuralOSR", Value = FilterIsOSR },
                    new Parameter { Name = "ServiceCategoryIds", Value = categoryIds }
                 } );
            }
        }

        /// <summary>
        /// Explicit service ids win. Otherwise the entry application's non-null service ids are
        /// used, de-duplicated. The current row's CategoryId narrows the lookup; with no current
        /// row, this would throw on currentItem.
        /// </summary>
        private void colSROMemberWorkerServiceService_BeforeLookupFilter(object sender, DictionaryEventArgs e)
        {
            if (e.FormParametrList != null)
            {
                List<int> serviceIds = new List<int>();
                T_EntryApplication entryApp = null;
                if (_serviceIds == null || _serviceIds.Count == 0)
                {
                    entryApp = EntryApplication;
                    if (entryApp != null && entryApp.T_EntryApplicationService != null)
                        serviceIds = entryApp.T_EntryApplicationService.Where(p => p.ServiceId.HasValue).Select(s => s.ServiceId ?? 0).Distinct().ToList();
                }
                else
                    serviceIds = _serviceIds;

                var currentItem = GetCurrentItem<T_SROMemberWorkerService>("T_SROMemberWorkerService");
                e.FormParametrList.AddRange(new FormParameterList { 
                    new Parameter { Name = "ServiceCategoryId", Value = currentItem.CategoryId },
                    new Parameter { Name = "ServiceIdsListField", Value = serviceIds }
                 } );
            }
        }

        /// <summary>
        /// Shows the divisions tab only when the division lookup returns items for the current SRO,
        /// OS/OSR and category. Otherwise it deletes all division rows and hides the tab, so hidden
        /// rows never reach validation or saving.
        /// </summary>
        private void SetMemberDivisionVisibility()
        {
            FormParameterList parameters = new FormParameterList { 
                    new Parameter { Name = "SROId", Value = FilterSROId },
                    new Parameter { Name = "IsOS", Value = FilterIsOS },
                    new Parameter { Name = "IsOSR", Value = FilterIsOSR },
                    new Parameter { Name = "MemberCategoryId", Value = FilterSROMemberCategoryId }
                 };

            var items = this.DataAccess.GetLookupItems(LookUpEnum.MemberDivision, parameters);
            if (items != null && items.Count > 0)
                tpDivision.Show();
            else
            {
                ClearMemberDivision();
                tpDivision.Hide();
            }
        }

        /// <summary>
        /// For the GEO SRO, IsOS is forced to false on the entity and its checkbox is hidden. Any
        /// other SRO, or none, shows the checkbox again without changing IsOS.
        /// </summary>
        private void SetGeoOsVisibility()
        {
            if (FilterSROId == (int)SROEnum.GEO)
            {
                var worker = GetParentEntity<T_SROMemberWorker>();
                worker.IsOS = false;
                chkOS.Visible = false;
            }
            else
            {
                chkOS.Visible = true;
            }
        }

        /// <summary>
        /// Checkbox captions follow the selected SRO through ServiceHelper.
        /// </summary>
        private void OSOSRHeadersChange()
        {
            ServiceHelper.OSOSRHeaderChange(chkOS, FilterSROId, false, true);

            ServiceHelper.OSOSRHeaderChange(chkOSR, FilterSROId, false, false);

            // With no SRO selected, 15 is passed to SRONameHelper for the experience label.
            int experienceConstId = FilterSROId ?? 15;
            lblExperience.Text = SRONameHelper.GetExperienceName(experienceConstId);

            SetGeoOsVisibility();
        }

        /// <summary>
        /// Runs on every selection change in the SRO lookup, apart from the OnModifiedChange path
        /// that reacts to the bound SROId.
        /// </summary>
        private void lluSRO_SelectedValueChanged(object sender, EventArgs e)
        {
            OSOSRHeadersChange();
        }

        /// <summary>
        /// Wired to CellValueChanged of the services grid and does nothing.
        /// </summary>
        private void dgvServicesCustom_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion
    }
}
