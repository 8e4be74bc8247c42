/*
 * A WinForms view for one SRO member form (T_SROMemberForm) and its many tabs. InitBindings ties
 * the header fields to the parent entity, the law passport and legal department sections to named
 * edit entities, and each tab grid to a named data source. Tab data is not loaded up front: the
 * Load handler and tab switches call RefreshLazyLoadTab, which asks ParentMemberViewController to
 * load just the tabs involved. Base-class hooks keyed by data source name decide how rows are
 * created, whether they are edited in the row or in a card, and how they are refreshed and
 * validated. The filter selections of each tab are exposed as the properties of
 * Interfaces.IMemberView.
 */
namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Common;
    using Common.Core.Parameters;
    using UI.Core.Controls.Base;
    using UI.Core.Forms;
    using UI.Core.Forms.WinForm.Views;
    using WCFServer.Constants;
    using WCFServer.DAL;
    using WCFServer.DataContracts;
    using Controllers;
    using Enums;
    using WCFServer.DataContracts.LightLookUpView;

    public partial class ParentMemberView : ParentBindingView, Interfaces.IMemberView
    {
        /// <summary>
        /// Message that CheckNotEmpty attaches to each required control left empty during
        /// IsValidating.
        /// </summary>
        private const string NotNullValidationMessage = "Данное поле не может быть пустым";

        private T_ParticipantAgreement _participantAgreement;
        /// <summary>
        /// Set once in the constructor and only exposed through IsQuickly.
        /// </summary>
        private bool _isQuickly;
        private bool _isExcludedDebtErrorShow;
        private List<LV_MTBType> _mtbTypes;
        /// <summary>
        /// Opening parameters of the form; ParentMemberView_Load reads its FirstLevelTab entry to
        /// choose the starting tab.
        /// </summary>
        private FormParameterList _parameterList;

        /// <summary>
        /// Stores both arguments before InitializeComponent builds the designer controls; binding
        /// of data is left to InitBindings.
        /// </summary>
        public ParentMemberView(bool isQuickly, FormParameterList parameterList)
        {
            _isQuickly = isQuickly;
            _parameterList = parameterList;
            InitializeComponent();
        }

        /// <summary>
        /// Typed view of the base controller; ContentAdapterType below names the same controller
        /// type.
        /// </summary>
        public new ParentMemberViewController Controller
        {
            get { return base.ProvideController<ParentMemberViewController>(); }
        }

        protected override System.Type ContentAdapterType
        {
            get { return typeof(ParentMemberViewController); }
        }

        /// <summary>
        /// Edit-entity name for the law passport; it matches the T_SROMemberForm property
        /// SP_T_SROMemberLawInfo, which btnImportLawInfo_Click reloads under the same literal name.
        /// </summary>
        private const string LawInfoName = "SP_T_SROMemberLawInfo";
        private const string LawJurInfoName = "CurrentLawJurInfo";

        /// <summary>
        /// Привязка полей анкеты, юридического паспорта и таблиц вкладок к сущности члена СРО
        /// </summary>
        public override void InitBindings()
        {
            // The dictionary set is fetched once and shared by every combo column and filter combo
            // set up below.
            var dictionary = UIDataAccess.GetDictionary();
            SetColumnSource(colSROMemberLicenceTypeId, dictionary.LicenceTypeDictionary);
            SetColumnSource(colSROMemberLicenceDocuementTypeId, dictionary.LicenceTypeDictionary);
            SetColumnSource(colPartyTypeId, dictionary.PartyTypeDictionary);
            SetColumnSource(colSROMemberFellowListDecisionTypeName, dictionary.DecisionTypes);
            SetColumnSource(colLawActivityCategoriesCategory, dictionary.ActivityCategoryDictionary);
            SetColumnSource(colLawJurLeadName, dictionary.JurLeaderTypesDictionary);
            SetColumnSource(colLawBranType, dictionary.BranchTypesDictionary);
            SetColumnSource(colOperationGroupFeeTypeId, dictionary.FeeTypeDictionary);
            SetColumnSource(colOperationBalanceFeeTypeId, dictionary.FeeTypeDictionary);
            // Unlike the SetColumnSource columns, this one gets an extra "-" entry and binds
            // through NullableId, so a row without a general value still has an item to show.
            colDimensionGainGeneralValueId.DataSource = WCFServer.DataContracts.Base.DictionaryPropertyHelper.AddNullable(dictionary.GeneralValueDictionary.Cast<WCFServer.DataContracts.Base.DictionaryProperty>().ToList(), "-");
            colDimensionGainGeneralValueId.DisplayMember = "Value";
            colDimensionGainGeneralValueId.ValueMember = "NullableId";
            // Filter combos get an extra "all" entry through SetFilterSource; the FD, insurance
            // and MTB filter properties read their NullableSelectedValue.
            SetFilterSource(ncbFDFeeType, dictionary.FeeTypeDictionary);
            SetFilterSource(vcbInsuranceTypeId, dictionary.InsuranceTypes);
            SetFilterSource(cbMTBSRO, dictionary.SRODictionary);
            SetFilterSource(ncmbMTBPeriodId, dictionary.ServicePeriodDictionary);

            // Property names are matched as literal strings on T_SROMemberForm, so each one must
            // stay spelled as the entity spells it, for example "DirectorEmai", which
            // btnExportPersonalData_Click also reads.
            AddParentBinding("Name", vtbName);
            AddParentBinding("ShortName", vtbShortName);
            AddParentBinding("FullName", vtbFullName);
            AddParentBinding("JurAddress", alJurAddress);
            AddParentBinding("FactAddress", alFactAddress);
            AddParentBinding("PostAddress", alPostAddress);
            AddParentBinding("INN", vtbINN);
            AddParentBinding("KPP", vtbKPP);
            AddParentBinding("OGRN", vtbOGRN);
            AddParentBinding("OGRNDate", vdtpOGRNDate);
            AddParentBinding("CreationDate", vdtpCreationDate);
            AddParentBinding("IsNotResident", chkIsNotResident);
            AddParentBinding("ResidentOGRNName", vtbResidentOGRNName);
            AddParentBinding("DZO", vchkDZO);
            AddParentBinding("BussinessOrganizationId", llpBussinessOrganizationId);
            AddParentBinding("BIK", llpBIK);
            AddParentBinding("BankName", vtbBankName);
            AddParentBinding("CashDesk", vtbCashDesk);
            AddParentBinding("BankAccount", vtbBankAccount);
            AddParentBinding("DirectorSurname", vtbDirectorSurName);
            AddParentBinding("DirectorName", vtbDirectorName);
            AddParentBinding("DirectorMiddleName", vtbDirectorMiddleName);
            AddParentBinding("DirectorPost", vtbDirectorPost);
            AddParentBinding("DirectorPhone", vtbDirectorPhone);
            AddParentBinding("DirectorMobilePhone", vtbDirectorMobilePhone);
            AddParentBinding("DirectorEmai", vtbDirectorEmai);
            AddParentBinding("DirectorWebSite", vtbDirectorWebSite);
            AddParentBinding("Representative", vtbRepresentative);
            AddParentBinding("RepresentativePhone", vtbRepresentativePhone);
            AddParentBinding("RepresentativeEmail", vtbRepresentativeEmail);
            AddParentBinding("DeliveryMail", vtbDeliveryMail);
            AddParentBinding("DeliveryFax", vtbDeliveryFax);
            AddParentBinding("ArchieveFileNumber", vtbArchieveFileNumber);
            AddParentBinding("Description", vtbDescription);
            AddParentBinding("IsCalcOnDimensionGain", vchkCalcOnDimensionGain);

            // Each edit entity is registered by name before any AddEditBinding uses that name; the
            // legal department entity further down follows the same order.
            RegistrateEditEntity(LawInfoName);
            AddEditBinding(LawInfoName, "ShortName", vtbLawShortName);
            AddEditBinding(LawInfoName, "FullName", vtbLawFullName);
            AddEditBinding(LawInfoName, "JurAdress", vtbLawJurAddress);
            AddEditBinding(LawInfoName, "FactAddress", vtbLawFactAddress);
            AddEditBinding(LawInfoName, "SROMemberCreationDate", dtpSROMemberCreationDate);
            AddEditBinding(LawInfoName, "HoldingFederal", vtbLawHoldingFederal);
            AddEditBinding(LawInfoName, "HoldingFederalSubject", vtbLawHoldingFederalSubject);
            AddEditBinding(LawInfoName, "HoldingPrivate", vtbLawHoldingPrivate);
            AddEditBinding(LawInfoName, "HoldingCorporate", vtbLawHoldingCorporate);
            AddEditBinding(LawInfoName, "HoldingForeign", vtbLawHoldingForeign);
            AddEditBinding(LawInfoName, "DirectorFIO", vtbLawDirectorFIO);
            AddEditBinding(LawInfoName, "DirectorBirthday", dtpLawDirectorBirthday);
            AddEditBinding(LawInfoName, "DirectorPost", vtbLawDirectorPost);
            AddEditBinding(LawInfoName, "DirectorEducation", vtbLawDirectorEducation);
            AddEditBinding(LawInfoName, "DirectorLastJobs", vtbLawDirectorLastJobs);
            AddEditBinding(LawInfoName, "DirectorLastPosts", vtbLawDirectorLastPosts);
            AddEditBinding(LawInfoName, "ArbitrationAggreementCreated", vcbArbitrationCreated);
            AddEditBinding(LawInfoName, "ArbitrationAggreementDate", dtpArbitrationDate);
            AddEditBinding(LawInfoName, "ArbitrationAggreementId", vtbLawArbitrationId);

            // CurrentLawJurInfo is filled from the department chosen by FilterSROLawJur only when
            // it is still null, and this runs before LawJurInfoName is registered and bound.
            var form = GetParentEntity<T_SROMemberForm>();
            if (form.CurrentLawJurInfo == null)
                form.SetCurrentLawJurDepartment(FilterSROLawJur);
            RegistrateEditEntity(LawJurInfoName);
            AddEditBinding(LawJurInfoName, "Name", vtbLawJurName);
            AddEditBinding(LawJurInfoName, "Phone", vtbLawJurPhone);
            AddEditBinding(LawJurInfoName, "Email", vtbLawJurEmail);
            AddEditBinding(LawJurInfoName, "OtherCommunication", vtbLawJurOtherCommun);
            AddEditBinding(LawJurInfoName, "QuantityTotal", vtbLawJurQuantityTotal);
            AddEditBinding(LawJurInfoName, "QuantityWithContract", vtbLawJurQuantityWithContract);

            // Calls that pass a card form key (workers, MTB, developer objects, operation groups)
            // are exactly the four data sources for which SimpleJournal returns false; a new
            // card-edited list has to be added in both places.
            InitDataSource<T_SROMemberLicence>(dgvLicences, licencesDataToolbar, "T_SROMemberLicence", string.Empty);
            InitDataSource<T_SROMemberFormPromoter>(dgvPromoter, promoterToolbar, "T_SROMemberFormPromoter", string.Empty);
            InitDataSource<T_MemberFellow>(dgvSROMemberFellowList, toolbarMemberFellowList, "SROMemberFellowList", string.Empty);
            InitDataSource<T_MemberFellowDocumentHistory>(dgvSROMemberServicesHistory, dtSROMemberServicesHistory, "SROMemberFellowDocumentHistoryList", string.Empty);
            InitDataSource<T_SROMemberWorker>(dgvStaff, staffToolbar, "T_SROMemberWorker", Common.Consts.FormKeys.T_SROMemberWorkerCard);
            // This overload takes only a name and a grid, with no toolbar, unlike the calls around
            // it.
            InitDataSource<T_SROMemberWorkerCalc>("CalcWithGeneral", dgvCalcWithGeneral);
            InitDataSource<T_SROMemberWorkerCalc>("CalcWithoutGeneral", dgvCalcWithoutGeneral);
            InitDataSource<T_SROMemberInsurance>(dgvInsurances, insurancesToolbar, "T_SROMemberInsurance", string.Empty);
            InitDataSource<T_SROMemberFormMTB>(dgvMTB, dtMTB, "T_SROMemberFormMTB", Common.Consts.FormKeys.T_SROMemberFormMTBAdvancedCard);
            InitDataSource<T_ServiceCategory>("SROMemberMTBServiceCategories", dgvMTBServiceCategories);
            InitDataSource<T_SROMemberFormInformationDocument>(dgvSROMemberFormInformationDocument, dtSROMemberFormInformationDocument, "T_SROMemberFormInformationDocument", string.Empty);
            InitDataSource<T_SROMemberFormDeveloperObject>(dgvSROMemberFormDeveloperObject, dtSROMemberFormDeveloperObject, "T_SROMemberFormDeveloperObject", Common.Consts.FormKeys.T_SROMemberFormDeveloperObjectAdvancedCard);
            InitDataSource<T_SROMemberFormDimensionGain>(dgvDimensionGrainCommon, dtDimensionGain, "T_SROMemberFormDimensionGain", string.Empty);
            InitDataSource<V_OperationGroup>(dgvSROMemberFormOperationGroup, dtSROMemberFormOperationGroup, "SROMemberFormOperationGroups", Common.Consts.FormKeys.V_OperationGroupAdvancedCard);
            InitDataSource<V_OperationBalance>(dgvOperationBalance, dtOperationBalance, "SROMemberFormOperationBalance", string.Empty);
            InitDataSource<T_SROMemberLawActivityCategory>(dgvLawActivityCategories, dtbLawActivityCategories, "T_SROMemberLawActivityCategory", string.Empty);
            InitDataSource<T_SROMemberLawHistory>(dgvLawHistory, dtpLawHistory, "T_SROMemberLawHistory", string.Empty);
            InitDataSource<T_SROMemberLawReorganization>(dgvLawReorganizations, dtbLawReorganizations, "T_SROMemberLawReorganization", string.Empty);
            InitDataSource<T_SROMemberLawBranch>(dgvLawBranches, dtbLawBranches, "T_SROMemberLawBranch", string.Empty);
            InitDataSource<T_SROMemberLawJurFunction>(dgvLawJurFunctions, dtbLawJurFunctions, "T_SROMemberLawJurFunction", string.Empty);
            InitDataSource<T_SROMemberLawJurWorker>(dgvLawJurWorkers, dtbLawJurWorkers, "T_SROMemberLawJurWorker", string.Empty);
            InitDataSource<T_SROMemberLawJurLeader>("T_SROMemberLawJurLeader", dgvLawJurLeaders);
            // Registered by name with no grid; the legal department fields above are bound through
            // CurrentLawJurInfo instead.
            InitDataSource<T_SROMemberLawJurInfo>("T_SROMemberLawJurInfo");
            InitDataSource<T_SROMemberLawCourtCase>(dgvLawCourtCase, dtbLawCourtCase, "T_SROMemberLawCourtCase", string.Empty);
            InitDataSource<T_SROMemberLawCourtCaseHistory>(dgvLawCourtCaseHistory, dtbLawCourtCaseHistory, "T_SROMemberLawCourtCaseHistory", string.Empty);

            // The services grid drives the detail grid, and the fact address pushes parsed address
            // parts back into the form when validated.
            sgvServices.SelectionChanged += sgvServices_SelectionChanged;
            alFactAddress.Validated += alFactAddress_Validated;

            // Address controls are primed from the entity's stored address parts; the resident
            // OGRN name box is editable only for non-residents, matching
            // chkIsNotResident_CheckedChanged.
            Utl.SetJurAddressParamFromParentEntity(form, alJurAddress);
            Utl.SetAddressParamFromParentEntity(form, alFactAddress);
            vtbResidentOGRNName.ReadOnly = !form.IsNotResident;
        }

        /// <summary>
        /// Plain dictionary column: shows Value and stores Id, with no empty entry.
        /// </summary>
        private static void SetColumnSource(DataGridViewComboBoxColumn column, List<WCFServer.DataContracts.Base.DictionaryProperty> source)
        {
            column.DataSource = source;
            column.DisplayMember = "Value";
            column.ValueMember = "Id";
        }

        /// <summary>
        /// Wraps the source through AddNullable with an "all" caption and binds through NullableId.
        /// </summary>
        private static void SetFilterSource(UI.Core.Controls.NullableComboBox comboBox, List<WCFServer.DataContracts.Base.DictionaryProperty> source)
        {
            comboBox.DataSource = WCFServer.DataContracts.Base.DictionaryPropertyHelper.AddNullable(source, "Все");
            comboBox.DisplayMember = "Value";
            comboBox.ValueMember = "NullableId";
        }

        /// <summary>
        /// Новые записи таблиц вкладок: СРО берётся из фильтра вкладки
        /// </summary>
        public override WCFServer.DataContracts.Base.StateEntity CreateNew(string dataSourceName)
        {
            // Sources not listed here fall through to the base implementation at the end.
            switch (dataSourceName)
            {
                case "T_SROMemberLicence": return new T_SROMemberLicence();
                case "T_SROMemberFormPromoter": return new T_SROMemberFormPromoter();
                // Insurance takes ID_FilterSROId as it stands, so an empty filter gives SROId 0
                // here rather than null; the policy spans one year starting today.
                case "T_SROMemberInsurance": return new T_SROMemberInsurance { SROId = ID_FilterSROId, StartDate = System.DateTime.Today, EndDate = System.DateTime.Today.AddYears(1) };
                case "T_SROMemberFormInformationDocument": return new T_SROMemberFormInformationDocument();
                // A dimension gain row starts with the SRO of its tab filter (may be null), the
                // SRO gain type and the current calendar year.
                case "T_SROMemberFormDimensionGain": return new T_SROMemberFormDimensionGain { SROId = DG_SROId, GainTypeId = (int)WCFServer.DAL.Enums.GainType.SRO, Year = System.DateTime.Today.Year };
                // Law tab rows take their SRO from the filter of their own tab, with 0 (nothing
                // chosen) turned into null by SroOrNull.
                case "T_SROMemberLawActivityCategory": return new T_SROMemberLawActivityCategory { SROId = SroOrNull(FilterSROLawActivityCategories) };
                case "T_SROMemberLawHistory": return new T_SROMemberLawHistory { SROId = SroOrNull(FilterSROLawHistory) };
                case "T_SROMemberLawReorganization": return new T_SROMemberLawReorganization { SROId = SroOrNull(FilterSROLawReorganizations) };
                case "T_SROMemberLawBranch": return new T_SROMemberLawBranch { SROId = SroOrNull(FilterSROLawBranches) };
                case "T_SROMemberLawJurFunction": return new T_SROMemberLawJurFunction { SROId = SroOrNull(FilterSROLawJur) };
                case "T_SROMemberLawJurWorker": return new T_SROMemberLawJurWorker { SROId = SroOrNull(FilterSROLawJur) };
                case "T_SROMemberLawCourtCase": return new T_SROMemberLawCourtCase { SROId = SroOrNull(FilterSROLawCourtCase) };
                case "T_SROMemberLawCourtCaseHistory": return new T_SROMemberLawCourtCaseHistory { SROId = SroOrNull(FilterSROLawCourtCaseHistory) };
            }
            return base.CreateNew(dataSourceName);
        }

        /// <summary>
        /// Converts the 0 that the int filter properties return for an empty lookup into null; 0
        /// gives null, 7 gives 7.
        /// </summary>
        private static int? SroOrNull(int sroId)
        {
            return sroId == 0 ? (int?)null : sroId;
        }

        /// <summary>
        /// Таблицы, записи которых правятся в своих карточках; остальные правятся в строке таблицы
        /// </summary>
        public override bool SimpleJournal(string dataSourceName)
        {
            // Returning true means rows are edited inline in the grid.
            switch (dataSourceName)
            {
                case "T_SROMemberWorker":
                case "T_SROMemberFormMTB":
                case "T_SROMemberFormDeveloperObject":
                case "SROMemberFormOperationGroups":
                    return false;
            }
            return true;
        }

        public override bool AddingNewAllow(string dataSourceName)
        {
            // These four lists are the same four that RefreshView reloads through the controller,
            // so rows can't be added to them from the grid.
            switch (dataSourceName)
            {
                case "SROMemberFellowList":
                case "SROMemberFellowDocumentHistoryList":
                case "SROMemberFormOperationGroups":
                case "SROMemberFormOperationBalance":
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Only operation groups are opened by Id; every other source keeps the base behaviour of
        /// this hook.
        /// </summary>
        public override bool EditById(string datasourceName)
        {
            return datasourceName == "SROMemberFormOperationGroups";
        }

        /// <summary>
        /// Карточки работника, МТБ и объектов правят запись в памяти анкеты: сохраняется вся анкета
        /// </summary>
        public override FormParameterList GetEditParametrList()
        {
            // The SRO passed to the card depends on the open tab: the staff filter on workers, the
            // MTB organization filter on MTB, the developer object filter on that tab; any other
            // tab passes none.
            int? sroId = vtcMain.SelectedTab == _tpWorkers ? FilterSROWorkers
                : vtcMain.SelectedTab == _tpMTB ? CurrentMTBSROId
                : vtcMain.SelectedTab == _tpDeveloperObject ? FilterSRODeveloperObjects : (int?)null;
            // IsSaveable false keeps the card from saving on its own; SROMemberFormId ties it to
            // the open form.
            var parameters = new FormParameterList
                {
                    new Parameter("IsSaveable", false),
                    new Parameter("SROMemberFormId", GetParentEntity<T_SROMemberForm>().Id)
                };
            // SROId is added only when a real SRO is chosen; for example an empty staff lookup
            // gives FilterSROWorkers 0, so no SROId parameter is sent.
            if (sroId.HasValue && sroId != 0)
                parameters.Add(new Parameter("SROId", sroId.Value));
            return parameters;
        }

        public override void RefreshView(string dataSourceName)
        {
            // A form not yet saved has nothing to reload, so all four refreshes are skipped until
            // it exists.
            if (GetParentEntity<T_SROMemberForm>().IsNew())
                return;
            // Only these four lists are reloaded through the controller; any other name does
            // nothing here.
            switch (dataSourceName)
            {
                case "SROMemberFormOperationGroups": Controller.RefreshSROMemberFormOperationGroups(); break;
                case "SROMemberFormOperationBalance": Controller.RefreshSROMemberFormOperationBalance(); break;
                case "SROMemberFellowList": Controller.RefreshMemberFellowList(); break;
                case "SROMemberFellowDocumentHistoryList": Controller.RefreshMemberFellowDocumentHistoryList(); break;
            }
        }

        public override void OnModifiedChange(UI.Core.Events.StateEventArgs e)
        {
            var form = GetParentEntity<T_SROMemberForm>();
            // Only edits to the form's own fields are handled; changes in tab rows or law edit
            // entities pass through unchanged.
            if (e.DataSourceName != "ParentEntity" || form == null)
                return;
            switch (e.Name)
            {
                // Name always follows ShortName, which is why ShortName, not Name, is among the
                // required fields.
                case "ShortName":
                    form.Name = form.ShortName;
                    break;
                case "BIK":
                    // An empty BIK skips the lookup; an unknown BIK returns no bank and leaves
                    // BankName and CashDesk as they were, while a match overwrites both with the
                    // bank's full name and correspondent account.
                    var bank = string.IsNullOrEmpty(form.BIK) ? null : DataAccess.GetBankByBIK(form.BIK);
                    if (bank != null)
                    {
                        form.BankName = bank.FullName;
                        form.CashDesk = bank.CorrAccount;
                    }
                    break;
            }
        }

        public override Common.ValidateResult IsValidating(string editEntityName)
        {
            var result = new Common.ValidateResult();
            // Only the parent entity is checked; law and department edit entities always validate
            // as passing.
            if (editEntityName != "ParentEntity")
                return result;
            var form = GetParentEntity<T_SROMemberForm>();
            // Six header fields are required; every empty one is marked on its control, so all
            // errors show at once rather than only the first.
            CheckNotEmpty(result, vtbShortName, form.ShortName);
            CheckNotEmpty(result, vtbFullName, form.FullName);
            CheckNotEmpty(result, alJurAddress, form.JurAddress);
            CheckNotEmpty(result, alFactAddress, form.FactAddress);
            CheckNotEmpty(result, vtbINN, form.INN);
            CheckNotEmpty(result, vtbOGRN, form.OGRN);
            return result;
        }

        private void CheckNotEmpty(Common.ValidateResult result, Control control, string value)
        {
            // Uses IsNullOrEmpty, so a value of only spaces passes.
            if (string.IsNullOrEmpty(value))
                SetErrorAndAddErrorResult(result, control, NotNullValidationMessage);
        }

        public bool IsQuickly
        {
            get { return _isQuickly; }
        }

        /// <summary>
        /// Load flags for the lazily loaded tabs; nothing in this class sets them, and the filter
        /// handlers below skip filtering while the matching flag is false.
        /// </summary>
        public bool IsDimensionGainTotalLoaded { get; set; }
        public bool IsServicesLoad { get; set; }
        public bool IsServicesHistoryLoad { get; set; }
        public bool IsDeveloperObjectLoad { get; set; }
        public bool IsIncomingDocumentsLoad { get; set; }
        public bool IsInsurancesLoad { get; set; }
        public bool IsPromotersLoad { get; set; }
        public bool IsWorkersLoad { get; set; }
        public bool IsWorkersCalcLoad { get; set; }
        public bool IsMTBLoad { get; set; }
        public bool IsInformationDocumentLoad { get; set; }
        public bool IsLawActivityCategoryLoaded { get; set; }
        public bool IsLawHistoryLoaded { get; set; }
        public bool IsLawReorganizationLoaded { get; set; }
        public bool IsLawDevObjectsLoaded { get; set; }
        public bool IsLawBranchesLoaded { get; set; }
        public bool IsLawJurLoaded { get; set; }
        public bool IsLawCourtCaseLoaded { get; set; }

        /// <summary>
        /// MTB filters come straight from their controls; an "all" choice or an empty lookup gives
        /// null.
        /// </summary>
        public int? CurrentMTBSROId { get { return cbMTBSRO.NullableSelectedValue; } }
        public int? CurrentMTBPeriodId { get { return ncmbMTBPeriodId.NullableSelectedValue; } }
        public int? CurrentMTBServiceCategory { get { return (int?)lluMTBServiceCategories.SelectedValue; } }
        public LV_MTBType? CurrentMTBType { get { return lluMTBType.SelectedItem as LV_MTBType?; } }
        public List<LV_MTBType> MTBTypes { get { return _mtbTypes; } }

        public List<int> SelectedMTBCategoryServices
        {
            get
            {
                // Collects the Ids of selected rows in the service category grid, ignoring any row
                // that is not a T_ServiceCategory.
                var result = new List<int>();
                foreach (var row in dgvMTBServiceCategories.GetSelectedRows())
                    if (row is T_ServiceCategory)
                        result.Add(((T_ServiceCategory)row).Id);
                // With nothing selected the list holds just -1, so the result is never empty.
                if (result.Count == 0)
                    result.Add(-1);
                return result;
            }
        }

        public MTBSelectedPageType CurrentMTBPageType
        {
            // Any MTB page other than the by-services page counts as by-organization.
            get { return tcMtb.SelectedTab == tpMTBByServices ? MTBSelectedPageType.OnServiceCategories : MTBSelectedPageType.OnOrganization; }
        }

        public FinancialSelectedPageType CurrentFinancialPageType
        {
            get
            {
                // Any financial passport page other than the two named ones, including the
                // dimension gain page, maps to DimensionGain.
                if (vcFinancialPassport.SelectedTab == tpFinDincipline)
                    return FinancialSelectedPageType.FinDincipline;
                if (vcFinancialPassport.SelectedTab == tpOrganizationStatement)
                    return FinancialSelectedPageType.OrganizationStatement;
                return FinancialSelectedPageType.DimensionGain;
            }
        }

        /// <summary>
        /// Insurance SRO filter as an int; an empty lookup gives 0.
        /// </summary>
        public int ID_FilterSROId { get { return (int?)lluInsuranceSRO.SelectedValue ?? 0; } }
        public int? ID_FilterInsuranceTypeId { get { return vcbInsuranceTypeId.NullableSelectedValue; } }

        /// <summary>
        /// Financial discipline period bounds; either can be null, meaning that side is open.
        /// </summary>
        public int? FD_FilterPeriodFrom { get { return operationPeriodControl1.SelectedPeriodId; } }
        public int? FD_FilterPeriodTo { get { return operationPeriodControl2.SelectedPeriodId; } }
        /// <summary>
        /// True only when both period bounds are null; one bound set makes it false.
        /// </summary>
        public bool FD_FilterWithoutPeriod { get { return FD_FilterPeriodFrom == null && FD_FilterPeriodTo == null; } }
        public int? FD_FilterSROId { get { return (int?)lluFDSROId.SelectedValue; } }
        public int? FD_FilterFeeTypeId { get { return ncbFDFeeType.NullableSelectedValue; } }

        public int? BD_FilterSROId { get { return (int?)lluBDSROId.SelectedValue; } }
        public System.DateTime? BD_FilterDateFrom { get { return ndtpBalanceFrom.NullableValue; } }
        public System.DateTime? BD_FilterDateTo { get { return ndtpBalanceTo.NullableValue; } }

        public int? DG_SROId { get { return (int?)lluDimensionGainSROId.SelectedValue; } }

        /// <summary>
        /// Id of the member fellow row current in SROMemberFellowList, or null when that list has
        /// no current row.
        /// </summary>
        public int? WS_MemberFellowId
        {
            get
            {
                var fellow = Controller.ListContentAdapter.GetCurrentItem<T_MemberFellow>("SROMemberFellowList");
                return fellow == null ? (int?)null : fellow.Id;
            }
        }

        public int? WS_FilterPeriodId { get { return CurrentMTBPeriodId; } }

        /// <summary>
        /// Each tab's SRO lookup read as an int with 0 for nothing chosen; CreateNew maps 0 back to
        /// null through SroOrNull and GetEditParametrList drops it.
        /// </summary>
        public int FilterSROLawActivityCategories { get { return (int?)lluSROLawActivityCategories.SelectedValue ?? 0; } }
        public int FilterSROLawBranches { get { return (int?)lluSROLawBranches.SelectedValue ?? 0; } }
        public int FilterSROLawCourtCase { get { return (int?)lluSROLawCourtCase.SelectedValue ?? 0; } }
        public int FilterSROLawCourtCaseHistory { get { return (int?)lluSROLawCourtCaseHistory.SelectedValue ?? 0; } }
        public int FilterSROLawHistory { get { return (int?)lluSROLawHistory.SelectedValue ?? 0; } }
        public int FilterSROLawReorganizations { get { return (int?)lluSROLawReorganizations.SelectedValue ?? 0; } }
        public int FilterSRODeveloperObjects { get { return (int?)lluSRODeveloperObjects.SelectedValue ?? 0; } }
        public int FilterSROWorkerCalc { get { return (int?)lluSROWorkerCalc.SelectedValue ?? 0; } }
        public int FilterSROWorkers { get { return (int?)lluSROStaff.SelectedValue ?? 0; } }
        public int FilterSROLawJur { get { return (int?)lluSROLawJur.SelectedValue ?? 0; } }
        /// <summary>
        /// The worker category and service filters are nullable and pass through unchanged, so an
        /// empty lookup gives null rather than 0.
        /// </summary>
        public int? FilterMemberCategoryWorkers { get { return (int?)lluMemberCategory.SelectedValue; } }
        public int? FilterSROWorkerCategories { get { return FilterWorkerCategoryId; } }
        public int? FilterSROWorkerServices { get { return FilterWorkerServiceId; } }
        /// <summary>
        /// The FIO filter is the raw text, empty when nothing is typed.
        /// </summary>
        public string FilterSROWorkerFIO { get { return vktbWorkerFIO.Text; } }
        public bool FilterIsOSR { get { return chkOSR.Checked; } }
        public bool FilterIsOS { get { return chkOS.Checked; } }
        public int? FilterWorkerCategoryId { get { return (int?)lluWorkerCategoryId.SelectedValue; } }
        public int? FilterWorkerServiceId { get { return (int?)lluWorkerServiceId.SelectedValue; } }

        public void SetFilteredInsuranceStatus()
        {
            // Works on the insurance rows left after the grid filter, not on every policy of the
            // form.
            var insurances = GetFilteredCurrentList<T_SROMemberInsurance>("T_SROMemberInsurance");
            // Of the active policies, the one ending last decides the status; none active gives
            // the red "not in force" text.
            var active = insurances.Where(p => p.IsActive).OrderByDescending(p => p.EndDate).FirstOrDefault();
            lblInsuranceStatus.ForeColor = active != null ? System.Drawing.Color.ForestGreen : System.Drawing.Color.Red;
            lblInsuranceStatus.Text = active != null
                ? "Страховой полис действует. Дата следующего страхового периода:"
                : "Страховой полис не действует";
            ndtpInsuranceNextPeriodDate.Visible = active != null;
            // The next period starts the day after the chosen policy's EndDate with the time of
            // day dropped; with no active policy the date is hidden and set to null.
            ndtpInsuranceNextPeriodDate.NullableValue = active != null ? active.EndDate.Date.AddDays(1) : (System.DateTime?)null;
        }

        public void SetFilteredDimensionGainGeneralValue(int? sroId)
        {
            // Offers only general values whose ParentId equals sroId, plus a "-" entry; with sroId
            // null only values whose ParentId is null are listed.
            vcbGeneralValueId.DataSource = WCFServer.DataContracts.Base.DictionaryPropertyHelper.AddNullable(
                UIDataAccess.GetDictionary().GeneralValueDictionary.Where(p => p.ParentId == sroId).ToList(), "-");
            vcbGeneralValueId.DisplayMember = "Value";
            vcbGeneralValueId.ValueMember = "NullableId";
            // Selects the general value of the filtered gain with the latest DateFrom, or clears
            // the combo when none remain.
            var gain = GetFilteredCurrentList<T_SROMemberFormDimensionGain>("T_SROMemberFormDimensionGain")
                .OrderByDescending(p => p.DateFrom).FirstOrDefault();
            vcbGeneralValueId.NullableSelectedValue = gain != null ? gain.GeneralValueId : null;
        }

        /// <summary>
        /// Data access of the UI layer, used here only for the dictionaries.
        /// </summary>
        private TelreDor.UI.DataAccess UIDataAccess
        {
            get { return GetDataAccess<UI.DataAccess>(); }
        }

        public void ExportToExcel()
        {
            Controller.ExportToExcel();
        }

        /// <summary>
        /// Workers are loaded in full first so the export includes them; the entry argument is not
        /// used by this body.
        /// </summary>
        public void ExportToExcelWithWorkers(T_EntryApplication entry)
        {
            Controller.LazyLoadWorkers(true);
            Controller.ExportToExcel();
        }

        private void ParentMemberView_Load(object sender, System.EventArgs e)
        {
            // An unknown FirstLevelTab key makes the tab page indexer return null, so the current
            // tab is kept.
            if (_parameterList.HasValue("FirstLevelTab"))
                vtcMain.SelectedTab = vtcMain.TabPages[_parameterList["FirstLevelTab"].Parse<string>()] ?? vtcMain.SelectedTab;
            // Loads the data of whichever tab is open after the optional switch above.
            ReloadLazyTab();
        }

        private void OnTabContolSelectedIndexChanging(object sender, Dotnetrix.Controls.TabPageChangeEventArgs e)
        {
            // Runs before the switch finishes, loading the incoming tab; only the main tab control
            // triggers loading.
            if (sender == vtcMain)
                RefreshLazyLoadTab(e.NextTab, false);
        }

        private void vcFinancialPassport_SelectedIndexChanging(object sender, Dotnetrix.Controls.TabPageChangeEventArgs e)
        {
            // Any page change in the financial passport asks for the dimension gain totals,
            // whatever page is chosen.
            Controller.LazyLoadDimensionGainsTotal();
        }

        /// <summary>
        /// Toolbar and button actions that only forward to the controller.
        /// </summary>
        private void btnCalculatePersonell_Click(object sender, System.EventArgs e) { Controller.CalculatePersonell(); }
        private void btnDimensionGainRequest_Click(object sender, System.EventArgs e) { Controller.PrintDimensionGainRequest(); }
        private void btnOperationDebtInfo_Click(object sender, System.EventArgs e) { Controller.PrintOperationDebtInfo(); }
        private void btnPaymentNotice_Click(object sender, System.EventArgs e) { Controller.PrintPaymentNotice(); }
        private void toolbarButton1_Click(object sender, System.EventArgs e) { Controller.PrintCertificate(); }
        private void tbbRosterExtract_ButtonClick(object sender, System.EventArgs e) { Controller.PrintRosterExtract(); }
        private void tbbJustification_ButtonClick(object sender, System.EventArgs e) { Controller.Justification(); }
        private void tbbExclude_ButtonClick(object sender, System.EventArgs e) { Controller.ExcludeFromSRO(); }

        /// <summary>
        /// Sends the SRO of the current member fellow row and the Id of the current document
        /// history row; either is null when its list has no current row.
        /// </summary>
        private void btnPresidentDecision_Click(object sender, System.EventArgs e)
        {
            var fellow = Controller.ListContentAdapter.GetCurrentItem<T_MemberFellow>("SROMemberFellowList");
            var history = Controller.ListContentAdapter.GetCurrentItem<T_MemberFellowDocumentHistory>("SROMemberFellowDocumentHistoryList");
            Controller.PrintPresidentDecision(fellow == null ? (int?)null : fellow.SROId, history == null ? (int?)null : history.Id);
        }

        private void tbbPaymentsList_ButtonClick(object sender, System.EventArgs e)
        {
            // Nothing happens when no operation group row is current.
            var group = Controller.ListContentAdapter.GetCurrentItem<V_OperationGroup>("SROMemberFormOperationGroups");
            if (group != null)
                Controller.ShowPaymentsList(group);
        }

        private void tbbCheckingAct_ButtonClick(object sender, System.EventArgs e)
        {
            // An empty financial SRO filter is passed as 0; the period bounds are passed as they
            // are, null included.
            Controller.CheckingActExport(FD_FilterSROId ?? 0, GetParentEntity<T_SROMemberForm>().Id, FD_FilterPeriodFrom, FD_FilterPeriodTo);
        }

        private void tbbCheckingActExtended_ButtonClick(object sender, System.EventArgs e)
        {
            Controller.CheckingActExtendedExport(FD_FilterSROId ?? 0, GetParentEntity<T_SROMemberForm>().Id, FD_FilterPeriodFrom, FD_FilterPeriodTo, FD_FilterFeeTypeId);
        }

        /// <summary>
        /// Each filter handler is guarded by its tab's load flag so filtering never runs on a list
        /// that has not been loaded.
        /// </summary>
        private void dgvSROMemberFellowList_GridViewSelectedIndexChanged(object sender, System.EventArgs e) { if (IsServicesHistoryLoad) Controller.FilterMemberFellowDocumentHistory(); }
        private void chkOS_CheckedChanged(object sender, System.EventArgs e) { if (IsWorkersLoad) Controller.FilterWorkers(); }
        private void chkOSR_CheckedChanged(object sender, System.EventArgs e) { if (IsWorkersLoad) Controller.FilterWorkers(); }
        private void lluSROStaff_SelectedValueChanged(object sender, System.EventArgs e) { if (IsWorkersLoad) Controller.FilterWorkers(); }
        private void lluMemberCategory_SelectedValueChanged(object sender, System.EventArgs e) { if (IsWorkersLoad) Controller.FilterWorkers(); }
        private void vktbWorkerFIO_TextChanged(object sender, System.EventArgs e) { if (IsWorkersLoad) Controller.FilterWorkers(); }
        private void lluSROWorkerCalc_SelectedValueChanged(object sender, System.EventArgs e) { if (IsWorkersCalcLoad) Controller.FilterWorkerCalcs(); }
        private void cbMTBSRO_SelectedIndexChanged(object sender, System.EventArgs e) { if (IsMTBLoad) Controller.FilterMTBByOrganization(); }
        private void ncmbMTBPeriodId_SelectedIndexChanged(object sender, System.EventArgs e) { if (IsMTBLoad) Controller.FilterMTBByOrganization(); }
        private void lluMTBType_SelectedValueChanged(object sender, System.EventArgs e) { if (IsMTBLoad) Controller.FilterMTBByOrganization(); }
        /// <summary>
        /// These two MTB service category handlers filter without checking IsMTBLoad.
        /// </summary>
        private void lluMTBServiceCategories_SelectedValueChanged(object sender, System.EventArgs e) { Controller.FilterMTBCategoryServices(); }
        private void dgvMTBServiceCategories_SelectionChanged(object sender, System.EventArgs e) { Controller.FilterMTBByCurrentServices(); }

        private void tpMtbControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The by-services page always filters by the selected categories; the organization
            // page filters only once MTB data is loaded.
            if (CurrentMTBPageType == MTBSelectedPageType.OnServiceCategories)
                Controller.FilterMTBByCurrentServices();
            else if (IsMTBLoad)
                Controller.FilterMTBByOrganization();
        }

        private void EntityRecommendationsJournalLoad(System.Collections.IEnumerable entities, WCFServer.DAL.Enums.EEntityRecommendationStereotype stereotype)
        {
            // A null sequence becomes an empty list, so the journal always receives a list.
            var list = entities == null ? new List<object>() : entities.Cast<object>().ToList();
            // Opens the remarks journal by its form key in edit mode with IsJournalLoad false,
            // passing the stereotype as an int, the chosen entities and the whole form.
            ProvidePresenter().Show(new FormParameterList(
                new Parameter("FormKey", "Журнал замечаний по анкете/заявке"),
                new Parameter { Name = "Action", Value = Common.Core.Enums.ParameterActionEnum.Edit },
                new Parameter("IsJournalLoad", false),
                new Parameter("Stereotype", (int)stereotype),
                new Parameter("EntityList", list),
                new Parameter("T_SROMemberForm", GetParentEntity<T_SROMemberForm>())));
        }

        private void btnAnketaRecommendation_Click(object sender, System.EventArgs e)
        {
            // Remarks on the form itself are always for a single entity: the open form.
            EntityRecommendationsJournalLoad(new object[] { GetParentEntity<T_SROMemberForm>() }, WCFServer.DAL.Enums.EEntityRecommendationStereotype.MemberForm);
        }
        private void btnWrokerRecommendations_Click(object sender, System.EventArgs e)
        {
            EntityRecommendationsJournalLoad(GetSelectedRows("T_SROMemberWorker"), WCFServer.DAL.Enums.EEntityRecommendationStereotype.Worker);
        }
        private void btnInsurancerecommendations_Click(object sender, System.EventArgs e)
        {
            EntityRecommendationsJournalLoad(GetSelectedRows("T_SROMemberInsurance"), WCFServer.DAL.Enums.EEntityRecommendationStereotype.Insurance);
        }
        private void btnMTBRecommendations_Click(object sender, System.EventArgs e)
        {
            EntityRecommendationsJournalLoad(GetSelectedRows("T_SROMemberFormMTB"), WCFServer.DAL.Enums.EEntityRecommendationStereotype.MTB);
        }
        private void btnInsuranceNotification_Click(object sender, System.EventArgs e) { Controller.PrintInsuranceNotice(); }

        private void btnExportPersonalData_Click(object sender, System.EventArgs e)
        {
            var form = GetParentEntity<T_SROMemberForm>();
            // Copies the director into the representative fields, joining only the non-empty name
            // parts; a surname "A", empty name and middle name "C" give "A C".
            form.Representative = string.Join(" ", new[] { form.DirectorSurname, form.DirectorName, form.DirectorMiddleName }.Where(p => !string.IsNullOrEmpty(p)).ToArray());
            form.RepresentativePhone = form.DirectorPhone;
            form.RepresentativeEmail = form.DirectorEmai;
            // The entity is reloaded into the view so the changed fields show in their bound
            // controls.
            ReloadParentEntity(form);
        }

        private void chkIsNotResident_CheckedChanged(object sender, System.EventArgs e)
        {
            // Unchecking also resets ResidentOGRNName to the default "ОГРН" and writes it to the
            // box, but only when it differs, so a resident never keeps a foreign registry name.
            vtbResidentOGRNName.ReadOnly = !chkIsNotResident.Checked;
            var form = GetParentEntity<T_SROMemberForm>();
            if (!chkIsNotResident.Checked && form != null && form.ResidentOGRNName != "ОГРН")
            {
                form.ResidentOGRNName = "ОГРН";
                vtbResidentOGRNName.Text = form.ResidentOGRNName;
            }
        }

        private void baseButton1_Click(object sender, System.EventArgs e)
        {
            var form = GetParentEntity<T_SROMemberForm>();
            // Copies the legal address into the fact address, then re-primes the fact address
            // control from the updated entity and shows the new text.
            Utl.CopyJurToFact(form, alJurAddress, alFactAddress);
            Utl.SetAddressParamFromParentEntity(form, alFactAddress);
            alFactAddress.Value = form.FactAddress;
        }

        private void alJurAddress_Validated(object sender, System.EventArgs e)
        {
            // Parsed address parts are pushed into the form only when the control produced them;
            // null leaves the entity unchanged.
            if (alJurAddress.ResultParams != null)
                Utl.GetParentEntityFromJurAddressParams(GetParentEntity<T_SROMemberForm>(), alJurAddress.ResultParams);
        }

        private void alFactAddress_Validated(object sender, System.EventArgs e)
        {
            if (alFactAddress.ResultParams != null)
                Utl.GetParentEntityFromAddressParams(GetParentEntity<T_SROMemberForm>(), alFactAddress.ResultParams);
        }

        private void tbShowServices_Click(object sender, System.EventArgs e)
        {
            var history = Controller.ListContentAdapter.GetCurrentItem<T_MemberFellowDocumentHistory>("SROMemberFellowDocumentHistoryList");
            // Loads services for the entry application of the current document history row, or
            // clears the grid when no row is current.
            sgvServices.DataSource = history == null ? null : DataAccess.GetEntryApplicationServicesByTypeId(history.EntryApplicationId, null);
            // Called by hand so the detail grid follows the newly loaded services, including
            // clearing it when there are none.
            sgvServices_SelectionChanged(sgvServices, System.EventArgs.Empty);
        }

        private void sgvServices_SelectionChanged(object sender, System.EventArgs e)
        {
            // The detail grid shows the details of the current service row, or nothing when no row
            // is current or its item is not a T_EntryApplicationService.
            var service = sgvServices.CurrentRow == null ? null : sgvServices.CurrentRow.DataBoundItem as T_EntryApplicationService;
            sgvEntryApplicationServiceDetail.DataSource = service == null ? null : service.T_EntryApplicationServiceDetail.ToList();
        }

        private void tbbMemberDimensionSODComparsion_ButtonClick(object sender, System.EventArgs e)
        {
            ProvidePresenter().Show(new FormParameterList(
                new Parameter("FormKey", "Журнал сопоставления реестра СоД с заявленным объемом выручки"),
                new Parameter("SROMemberFormId", GetParentEntity<T_SROMemberForm>().Id)));
        }

        private void dgvSROMemberFormOperationGroup_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Keeps the summary grid's columns as wide as the operation group columns at the same
            // index; a column past the summary's count is skipped.
            if (e.Column.Index < dgvOperationGroupSummary.Columns.Count)
                dgvOperationGroupSummary.Columns[e.Column.Index].Width = e.Column.Width;
        }

        private void tbbAddOperation_Click(object sender, System.EventArgs e)
        {
            var form = GetParentEntity<T_SROMemberForm>();
            // Opens the operation card as a dialog for a new operation on this form.
            var result = ProvidePresenter().ShowDialog<Forms.FRMSROMemberFormOperationCard>(new FormParameterList(
                new Parameter { Name = "Action", Value = Common.Core.Enums.ParameterActionEnum.New },
                new Parameter("SROMemberFormId", form.Id)));
            // Groups are reloaded only when the dialog reports Yes; a null result or any other
            // answer leaves the list as it is.
            if (result != null && result["DialogResult"].Parse<DialogResult>() == DialogResult.Yes)
                Controller.RefreshSROMemberFormOperationGroups();
        }

        private void btnImportLawInfo_Click(object sender, System.EventArgs e)
        {
            var form = GetParentEntity<T_SROMemberForm>();
            // Overwrites the law passport name, addresses, creation date and director fields with
            // the form's header values; the director FIO is joined from the non-empty name parts
            // as in btnExportPersonalData_Click.
            var lawInfo = form.SP_T_SROMemberLawInfo;
            lawInfo.ShortName = form.ShortName;
            lawInfo.FullName = form.FullName;
            lawInfo.JurAdress = form.JurAddress;
            lawInfo.FactAddress = form.FactAddress;
            lawInfo.SROMemberCreationDate = form.CreationDate;
            lawInfo.DirectorFIO = string.Join(" ", new[] { form.DirectorSurname, form.DirectorName, form.DirectorMiddleName }.Where(p => !string.IsNullOrEmpty(p)).ToArray());
            lawInfo.DirectorPost = form.DirectorPost;
            // Reloads under the literal name also held by LawInfoName, so the law passport
            // controls show the copied values.
            ReloadEditEntity("SP_T_SROMemberLawInfo", lawInfo);
        }

        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        /// <summary>
        /// Adds the SRO to the lookup's filter parameters when there is a list to add to; callers
        /// passing FilterSROWorkers send 0 for an empty staff filter, while the MTB callers may
        /// send null.
        /// </summary>
        private void AddSROFilter(UI.Core.Components.Events.DictionaryEventArgs e, int? sroId)
        {
            if (e.FormParametrList != null)
                e.FormParametrList.Add(new Parameter { Name = "SROId", Value = sroId });
        }

        /// <summary>
        /// Worker lookups are limited to the staff tab's SRO, MTB lookups to the MTB organization
        /// SRO.
        /// </summary>
        private void lluMemberCategory_BeforeLookUpFilter(object sender, UI.Core.Components.Events.DictionaryEventArgs e) { AddSROFilter(e, FilterSROWorkers); }
        private void lluWorkerCategoryId_BeforeLookUpFilter(object sender, UI.Core.Components.Events.DictionaryEventArgs e) { AddSROFilter(e, FilterSROWorkers); }
        private void lluWorkerServiceId_BeforeLookUpFilter(object sender, UI.Core.Components.Events.DictionaryEventArgs e) { AddSROFilter(e, FilterSROWorkers); }
        private void lluMTBServiceCategories_BeforeLookUpFilter(object sender, UI.Core.Components.Events.DictionaryEventArgs e) { AddSROFilter(e, CurrentMTBSROId); }
        private void lluMTBType_BeforeLookUpFilter(object sender, UI.Core.Components.Events.DictionaryEventArgs e) { AddSROFilter(e, CurrentMTBSROId); }

        public void ReloadLazyTab()
        {
            // Loads only the tab that is open now.
            RefreshLazyLoadTab(vtcMain.SelectedTab, false);
        }

        public void LazyLoadAll()
        {
            // A null page with lazyLoadAll true runs every branch of RefreshLazyLoadTab, loading
            // every tab at once.
            RefreshLazyLoadTab(null, true);
        }

        public void ReloadServices()
        {
            // Same call as ReloadLazyTab: reloads the open tab, which covers services only when
            // the services tab is open.
            RefreshLazyLoadTab(vtcMain.SelectedTab, false);
        }

        /// <summary>
        /// Each branch fires when its tab is the given page or when everything is requested;
        /// several tabs load more than one list, such as services with their history and the law
        /// tab with six lists.
        /// </summary>
        private void RefreshLazyLoadTab(TabPage currentPage, bool lazyLoadAll)
        {
            if (currentPage == _tpServices || lazyLoadAll)
            {
                Controller.LazyLoadServices();
                Controller.LazyLoadServiceHistory();
            }
            if (currentPage == _tpWorkers || lazyLoadAll)
            {
                // Workers get lazyLoadAll passed on, so a full load also asks for all workers, as
                // ExportToExcelWithWorkers does directly.
                Controller.LazyLoadWorkers(lazyLoadAll);
                Controller.LazyLoadWorkersCalc();
            }
            if (currentPage == _tpInsurances || lazyLoadAll)
                Controller.LazyLoadInsurances();
            if (currentPage == _tpPromoters || lazyLoadAll)
                Controller.LazyLoadPromoters();
            if (currentPage == _tpMTB || lazyLoadAll)
                Controller.LazyLoadMTB();
            if (currentPage == _tpInformation || lazyLoadAll)
                Controller.LazyLoadInformationDocuments();
            if (currentPage == _tpDeveloperObject || lazyLoadAll)
                Controller.LazyLoadDeveloperObjects();
            if (currentPage == _tpFinPassport || lazyLoadAll)
                Controller.LazyLoadDimensionGainsTotal();
            if (currentPage == _tpLaw || lazyLoadAll)
            {
                Controller.LazyLoadLawActivityCategory();
                Controller.LazyLoadLawHistory();
                Controller.LazyLoadLawReorganization();
                Controller.LazyLoadLawBranches();
                Controller.LazyLoadLawJur();
                Controller.LazyLoadLawCourtCase();
            }
        }
    }
}
