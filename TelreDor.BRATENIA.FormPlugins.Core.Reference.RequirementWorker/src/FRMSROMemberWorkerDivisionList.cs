/*
 * Provides a data-access class that routes each request through ExecuteMethod, and a list form
 * that edits T_MemberDivision records. The form fetches every division with null filters. It then
 * narrows them in memory to those whose SROId and MemberCategoryId equal the values chosen in two
 * lookups. It also validates each record and sends the modifications back in one batch. LoadData
 * registers the lookups as filters and prepares the data source. Each time the form becomes
 * visible, RefreshView reloads and filters the data. Changing the SRO lookup resets the category
 * lookup, whose choices are requested with the selected SRO passed as a parameter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.Common.Core.Attributes;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Attributes;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Components;
using TelreDor.UI.Core.Components.Events;
using TelreDor.UI.Core.Filters;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.RequirementWorker {
    /// <summary>
    /// Every method hands ExecuteMethod two delegates. The first calls the service client with
    /// UserContext as its first argument. The second builds a manager with the same UserContext and
    /// calls the matching method. All arguments are passed through unchanged.
    /// </summary>
    [DataAccessService(typeof(WCFInstance.ServiceReference.RequirementWorker.RequirementWorkerServiceClient))]
    public class DataAccess : BaseDataAccess {
        #region Requirement Worker

        /// <summary>
        /// Проверка входных и выходных данных на уникальность
        /// </summary>
        internal bool IsUniqueMemberCategoryInServiceCategory(int requirementWorkerId, int sroMemberCategoryId, int serviceCategoryId) {
            // The three identifiers are forwarded in the same order on both paths, and the result
            // is the bool the chosen path returns.
            return ExecuteMethod(() => GetClient<WCFInstance.ServiceReference.RequirementWorker.RequirementWorkerServiceClient>().IsUniqueMemberCategoryInServiceCategory(UserContext, requirementWorkerId, sroMemberCategoryId, serviceCategoryId), () => new RequirementWorkerManager(UserContext).IsUniqueMemberCategoryInServiceCategory(requirementWorkerId, sroMemberCategoryId, serviceCategoryId));
        }

        /// <summary>
        /// Получить справочник видов образования
        /// </summary>
        internal List<DictionaryProperty> GetEducationTypeDictionary() {
            return ExecuteMethod(() => GetClient<WCFInstance.ServiceReference.RequirementWorker.RequirementWorkerServiceClient>().GetEducationTypeDictionary(UserContext), () => new MainDataManager(UserContext).GetEducationTypeDictionary());
        }

        /// <summary>
        /// Получить справочник видов тренировок
        /// </summary>
        internal List<DictionaryProperty> GetTrainingTypeDictionary() {
            return ExecuteMethod(() => GetClient<WCFInstance.ServiceReference.RequirementWorker.RequirementWorkerServiceClient>().GetTrainingTypeDictionary(UserContext), () => new MainDataManager(UserContext).GetTrainingTypeDictionary());
        }

        /// <summary>
        /// Получить справочник профессий по идентификатору вида образования
        /// </summary>
        internal List<DictionaryPropertyAdvanced> GetProfessionDictionaryByEducationTypeId(int? educationTypeId) {
            // A null educationTypeId is forwarded as null rather than replaced by a default.
            return ExecuteMethod(() => GetClient<WCFInstance.ServiceReference.RequirementWorker.RequirementWorkerServiceClient>().GetProfessionDictionaryByEducationTypeId(UserContext, educationTypeId), () => new RequirementWorkerManager(UserContext).GetProfessionDictionaryByEducationTypeId(educationTypeId));
        }

        /// <summary>
        /// Получить справочник видов обучения
        /// </summary>
        internal List<DictionaryProperty> GetEducationKindDictionary() {
            return ExecuteMethod(() => GetClient<WCFInstance.ServiceReference.RequirementWorker.RequirementWorkerServiceClient>().GetEducationKindDictionary(UserContext), () => new MainDataManager(UserContext).GetEducationKindDictionary());
        }

        #endregion

        /// <summary>
        /// Загрузить требования к персоналу по фильтрации
        /// </summary>
        internal List<TelreDor.WCFServer.DAL.T_RequirementWorker> LoadRequirementWorkerByFilter(int? filterSroId, int? filterServiceCategoryId) {
            // Both filters are nullable and reach the service or manager exactly as given.
            return ExecuteMethod(() => GetClient<WCFInstance.ServiceReference.RequirementWorker.RequirementWorkerServiceClient>().LoadRequirementWorkerByFilter(UserContext, filterSroId, filterServiceCategoryId), () => new RequirementWorkerManager(UserContext).LoadRequirementWorkerByFilter(filterSroId, filterServiceCategoryId));
        }

        /// <summary>
        /// Sends a whole S_ListModifications batch in one call and returns the bool that the chosen
        /// path reports.
        /// </summary>
        internal bool SaveRequirementWorkerLists(S_ListModifications<T_RequirementWorker> requirementWorker) {
            return ExecuteMethod(() => GetClient<WCFInstance.ServiceReference.RequirementWorker.RequirementWorkerServiceClient>().SaveRequirementWorkerLists(UserContext, requirementWorker), () => new RequirementWorkerManager(UserContext).SaveRequirementWorkerLists(requirementWorker));
        }

        internal T_RequirementWorker GetRequirementWorkerById(int id) {
            return ExecuteMethod(() => GetClient<WCFInstance.ServiceReference.RequirementWorker.RequirementWorkerServiceClient>().GetRequirementWorkerById(UserContext, id), () => new RequirementWorkerManager(UserContext).GetRequirementWorkerById(id));
        }

        internal T_RequirementWorker SaveRequirementWorkerSoursable(T_RequirementWorker requirementWorker) {
            return ExecuteMethod(() => GetClient<WCFInstance.ServiceReference.RequirementWorker.RequirementWorkerServiceClient>().SaveRequirementWorkerSoursable(UserContext, requirementWorker), () => new RequirementWorkerManager(UserContext).SaveRequirementWorkerSoursable(requirementWorker));
        }

        /// <summary>
        /// The requirement worker id may be null, but the SRO id is required on both paths.
        /// </summary>
        internal List<TelreDor.WCFServer.DAL.T_RequirementWorkerService> GetRequirementWorkerServices(int? requirementWorkerId, int sroId) {
            return ExecuteMethod(() => GetClient<WCFInstance.ServiceReference.RequirementWorker.RequirementWorkerServiceClient>().GetRequirementWorkerServices(UserContext, requirementWorkerId, sroId), () => new RequirementWorkerManager(UserContext).GetRequirementWorkerServices(requirementWorkerId, sroId));
        }

        internal List<TelreDor.WCFServer.DAL.T_RequirementWorkerMemberCategory> GetRequirementWorkerMemberCategories(int? requirementWorkerId, int sroId) {
            return ExecuteMethod(() => GetClient<WCFInstance.ServiceReference.RequirementWorker.RequirementWorkerServiceClient>().GetRequirementWorkerMemberCategories(UserContext, requirementWorkerId, sroId), () => new RequirementWorkerManager(UserContext).GetRequirementWorkerMemberCategories(requirementWorkerId, sroId));
        }

        /// <summary>
        /// Unlike most methods here, the local path uses MainDataManager rather than
        /// RequirementWorkerManager.
        /// </summary>
        internal List<DictionaryProperty> GetGeneralValueDictionary(int? sroId) {
            return ExecuteMethod(() => GetClient<WCFInstance.ServiceReference.RequirementWorker.RequirementWorkerServiceClient>().GetGeneralValueDictionary(UserContext, sroId), () => new MainDataManager(UserContext).GetGeneralValueDictionary(sroId));
        }

        #region Фильтры

        /// <summary>
        /// The local path for this filter list goes through EducationOrganizationsManager.
        /// </summary>
        internal List<TelreDor.WCFServer.DAL.T_Profession> GetProfessions(int? educationTypeId) {
            return ExecuteMethod(() => GetClient<WCFInstance.ServiceReference.RequirementWorker.RequirementWorkerServiceClient>().GetProfessions(UserContext, educationTypeId), () => new EducationOrganizationsManager(UserContext).GetProfessions(educationTypeId));
        }

        #endregion

        /// <summary>
        /// The form calls this with both arguments null and does its own filtering afterwards. The
        /// local path uses MemberDivisionManager.
        /// </summary>
        internal List<TelreDor.WCFServer.DAL.T_MemberDivision> LoadSROMemberWorkerDivisionByFilter(int? sROId, int? memberCategoryId) {
            return ExecuteMethod(() => GetClient<WCFInstance.ServiceReference.RequirementWorker.RequirementWorkerServiceClient>().LoadSROMemberWorkerDivisionByFilter(UserContext, sROId, memberCategoryId), () => new MemberDivisionManager(UserContext).LoadSROMemberWorkerDivisionByFilter(sROId, memberCategoryId));
        }

        /// <summary>
        /// Save feeds this with the output of TruncateDataSources for T_MemberDivision.
        /// </summary>
        internal bool SaveSROMemberWorkerDivisionLists(S_ListModifications<T_MemberDivision> sROMemberWorkerDivision) {
            return ExecuteMethod(() => GetClient<WCFInstance.ServiceReference.RequirementWorker.RequirementWorkerServiceClient>().SaveSROMemberWorkerDivisionLists(UserContext, sROMemberWorkerDivision), () => new MemberDivisionManager(UserContext).SaveSROMemberWorkerDivisionLists(sROMemberWorkerDivision));
        }
    }

    /// <summary>
    /// Структурные подразделения
    /// </summary>
    [FormKey("Структурные подразделения")]
    public partial class FRMSROMemberWorkerDivisionList : ListBindingForm {
        /// <summary>
        /// Resolved through GetDataAccess on each access; the form keeps no reference of its own.
        /// </summary>
        private DataAccess DataAccess {
            get {
                return GetDataAccess<DataAccess>();
            }
        }

        /// <summary>
        /// Идентификатор СРО для фильтра
        /// </summary>
        private int FilterSROId {
            get {
                // The cast to int? followed by GetValueOrDefault turns an empty lookup into 0. For
                // example, with no SRO chosen, new records get SROId 0 and only divisions whose
                // SROId compares equal to 0 pass the filter.
                return ((int?)lluSROId.SelectedValue).GetValueOrDefault();
            }
        }

        /// <summary>
        /// Идентификатор категории персонала для фильтра
        /// </summary>
        private int FilterMemberCategoryId {
            get {
                // An empty category lookup likewise yields 0, which is used both for new records
                // and in FilterDivision.
                return ((int?)lluMemberCategoryId.SelectedValue).GetValueOrDefault();
            }
        }

        public FRMSROMemberWorkerDivisionList() {
            InitializeComponent();
        }

        /// <summary>
        /// Does nothing while the form is hidden, so loading happens on the OnVisibleChanged call
        /// instead. Any exception from loading or filtering is caught and dropped without a
        /// message.
        /// </summary>
        public override void RefreshView() {
            if (!Visible) {
                return;
            }

            try {
                // Both arguments are null, so the query returns all divisions. FilterDivisions
                // must run right after, or the grid would show rows for every SRO and category.
                ReloadDataSource(DataAccess.LoadSROMemberWorkerDivisionByFilter(null, null));
                FilterDivisions();
            } 
            catch (Exception) {
            }
        }

        /// <summary>
        /// Pre-filling both ids from the current lookups lets a new row pass FilterDivision
        /// straight away and stay visible.
        /// </summary>
        public override StateEntity CreateNew() {
            return new T_MemberDivision() { SROId = FilterSROId, MemberCategoryId = FilterMemberCategoryId };
        }

        public override void LoadData() {
            // The SRO filter is registered before the category filter, and both are registered
            // before the data source is set up and filtering is switched on.
            AddFilter<LightLookUpFilter>(lluSROId.Name, lluSROId, true, true);
            AddFilter<LightLookUpFilter>(lluMemberCategoryId.Name, lluMemberCategoryId, true, true);
            InitDataSource<T_MemberDivision>();
            FilterEnabled = true;
        }

        /// <summary>
        /// The base handler runs first. Only changes to the two lookups re-run the in-memory
        /// filter.
        /// </summary>
        public override void OnFilterValueChange(FilterEventArgs e) {
            base.OnFilterValueChange(e);

            if (e.FilterName == lluSROId.Name || e.FilterName == lluMemberCategoryId.Name) {
                FilterDivisions();
            }
        }

        private void FilterDivisions() {
            Filter<T_MemberDivision>(FilterDivision);
        }

        /// <summary>
        /// A division is kept only when both ids match exactly. For example, with SRO 5 and
        /// category 3 selected, a division with SROId 5 and MemberCategoryId 2 is rejected by the
        /// second check.
        /// </summary>
        private bool FilterDivision(T_MemberDivision division) {
            if (FilterSROId != division.SROId) {
                return false;
            }

            if (FilterMemberCategoryId != division.MemberCategoryId) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The base handler runs first so Visible is already updated. RefreshView repeats the
        /// Visible check on its own.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e) {
            base.OnVisibleChanged(e);

            if (Visible) {
                RefreshView();
            }
        }

        /// <summary>
        /// The bool returned by the service is discarded. The result is false only when the call
        /// throws and true otherwise.
        /// </summary>
        public override bool Save() {
            try {
                DataAccess.SaveSROMemberWorkerDivisionLists(TruncateDataSources<T_MemberDivision>());
            }
            catch (Exception) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Any entity that is not a T_MemberDivision throws. The name and the OS/OSR choice are
        /// then checked independently, so one record can collect both errors.
        /// </summary>
        public override void OnEntityValidate(ValidateEventArgs e) {
            T_MemberDivision sROMemberWorkerDivision = e.StateEntity as T_MemberDivision;

            if (sROMemberWorkerDivision == null) {
                throw new NullReferenceException();
            }

            if (String.IsNullOrEmpty(sROMemberWorkerDivision.Name)) {
                e.AddErrorResult();
                sROMemberWorkerDivision.SetError("Name", "Заполните наименование структурного подразделения");
            }

            // Having both flags set passes this check; only the case where neither is set is
            // rejected, and the message is placed on both fields.
            if (!sROMemberWorkerDivision.IsOS && !sROMemberWorkerDivision.IsOSR) {
                e.AddErrorResult();
                sROMemberWorkerDivision.SetError("IsOS", "Не выбрано к чему относится подразделение: к ОСР или ОС?");
                sROMemberWorkerDivision.SetError("IsOSR", "Не выбрано к чему относится подразделение: к ОСР или ОС?");
            }
        }

        public override bool Saveable(string dataSourceName) {
            return true;
        }

        public override bool SimpleJournal(string dataSourceName) {
            return true;
        }

        public override bool AddingNewAllow(string dataSourceName) {
            return true;
        }

        /// <summary>
        /// Together with the neighbouring overrides, this lets rows be added, deleted and saved,
        /// but not edited or copied through the framework commands.
        /// </summary>
        public override bool EditAllow(string dataSourceName) {
            return false;
        }

        public override bool CopyAllow(string dataSourceName) {
            return false;
        }

        public override bool DeletedAllow(string dataSourceName) {
            return true;
        }

        /// <summary>
        /// Adds an SROId parameter carrying the current SRO filter, so the category list is
        /// requested for that SRO. When no SRO is chosen, the value sent is 0. Nothing is added
        /// when the parameter list is null.
        /// </summary>
        private void lluMemberCategoryId_BeforeLookUpFilter(object sender, DictionaryEventArgs e) {
            if (e.FormParametrList != null) {
                e.FormParametrList.AddRange(new TelreDor.Common.Core.Parameters.Parameter[] { 
                                                new TelreDor.Common.Core.Parameters.Parameter() { 
                                                    Name = "SROId",
                                                    Value = FilterSROId
                                                } 
                                            }
                                           );
            }
        }
        /// <summary>
        /// The filter is cleared before the refresh, and SelectFirst runs after it. This way the
        /// selected category comes from the list rebuilt for the new SRO rather than from the old
        /// one.
        /// </summary>
        private void lluSROId_SelectedValueChanged(object sender, EventArgs e) {
            lluMemberCategoryId.ClearFilter();
            lluMemberCategoryId.RefreshDataSource();
            lluMemberCategoryId.SelectFirst();
        }
        private void lluMemberCategoryId_SelectedValueChanged(object sender, EventArgs e) {

        }
    }
}
