namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views
{
    using System.Collections.Generic;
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
        private const string NotNullValidationMessage = "Данное поле не может быть пустым";

        private T_ParticipantAgreement _participantAgreement;
        private bool _isQuickly;
        private bool _isExcludedDebtErrorShow;
        private List<object> _mtbTypes;
        private FormParameterList _parameterList;

        public ParentMemberView(bool isQuickly, FormParameterList parameterList)
        {
            _isQuickly = isQuickly;
            _parameterList = parameterList;
            InitializeComponent();
        }

        public new ParentMemberViewController Controller
        {
            get { return base.ProvideController<ParentMemberViewController>(); }
        }

        protected override System.Type ContentAdapterType
        {
            get { return typeof(ParentMemberViewController); }
        }

        public bool IsQuickly
        {
            get { return _isQuickly; }
        }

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

        public int? CurrentMTBSROId { get { return cbMTBSRO.NullableSelectedValue; } }
        public int? CurrentMTBPeriodId { get { return ncmbMTBPeriodId.NullableSelectedValue; } }
        public int? CurrentMTBServiceCategory { get { return (int?)lluMTBServiceCategories.SelectedValue; } }
        public LV_MTBType? CurrentMTBType { get { return lluMTBType.SelectedItem as LV_MTBType?; } }
        public List<object> MTBTypes { get { return _mtbTypes; } }

        public List<int> SelectedMTBCategoryServices
        {
            get
            {
                var result = new List<int>();
                foreach (var row in dgvMTBServiceCategories.GetSelectedRows())
                    if (row is T_ServiceCategory)
                        result.Add(((T_ServiceCategory)row).Id);
                if (result.Count == 0)
                    result.Add(-1);
                return result;
            }
        }

        public MTBSelectedPageType CurrentMTBPageType
        {
            get { return tcMtb.SelectedTab == tpMTBByServices ? MTBSelectedPageType.OnServiceCategories : MTBSelectedPageType.OnOrganization; }
        }

        public FinancialSelectedPageType CurrentFinancialPageType
        {
            get
            {
                if (vcFinancialPassport.SelectedTab == tpFinDincipline)
                    return FinancialSelectedPageType.FinDincipline;
                if (vcFinancialPassport.SelectedTab == tpOrganizationStatement)
                    return FinancialSelectedPageType.OrganizationStatement;
                return FinancialSelectedPageType.DimensionGain;
            }
        }

        public int ID_FilterSROId { get { return (int?)lluInsuranceSRO.SelectedValue ?? 0; } }
        public int? ID_FilterInsuranceTypeId { get { return vcbInsuranceTypeId.NullableSelectedValue; } }

        public int? FD_FilterPeriodFrom { get { return operationPeriodControl1.SelectedPeriodId; } }
        public int? FD_FilterPeriodTo { get { return operationPeriodControl2.SelectedPeriodId; } }
        public bool FD_FilterWithoutPeriod { get { return FD_FilterPeriodFrom == null && FD_FilterPeriodTo == null; } }
        public int? FD_FilterSROId { get { return (int?)lluFDSROId.SelectedValue; } }
        public int? FD_FilterFeeTypeId { get { return ncbFDFeeType.NullableSelectedValue; } }

        public int? BD_FilterSROId { get { return (int?)lluBDSROId.SelectedValue; } }
        public System.DateTime? BD_FilterDateFrom { get { return ndtpBalanceFrom.NullableValue; } }
        public System.DateTime? BD_FilterDateTo { get { return ndtpBalanceTo.NullableValue; } }

        public int? DG_SROId { get { return (int?)lluDimensionGainSROId.SelectedValue; } }

        public int? WS_MemberFellowId
        {
            get
            {
                var fellow = Controller.ListContentAdapter.GetCurrentItem<T_MemberFellow>("SROMemberFellowList");
                return fellow == null ? (int?)null : fellow.Id;
            }
        }

        public int? WS_FilterPeriodId { get { return CurrentMTBPeriodId; } }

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
        public int? FilterMemberCategoryWorkers { get { return (int?)lluMemberCategory.SelectedValue; } }
        public int? FilterSROWorkerCategories { get { return FilterWorkerCategoryId; } }
        public int? FilterSROWorkerServices { get { return FilterWorkerServiceId; } }
        public string FilterSROWorkerFIO { get { return vktbWorkerFIO.Text; } }
        public bool FilterIsOSR { get { return chkOSR.Checked; } }
        public bool FilterIsOS { get { return chkOS.Checked; } }
        public int? FilterWorkerCategoryId { get { return (int?)lluWorkerCategoryId.SelectedValue; } }
        public int? FilterWorkerServiceId { get { return (int?)lluWorkerServiceId.SelectedValue; } }

        public void ReloadLazyTab()
        {
            RefreshLazyLoadTab(vtcMain.SelectedTab, false);
        }

        public void LazyLoadAll()
        {
            RefreshLazyLoadTab(null, true);
        }

        public void ReloadServices()
        {
            RefreshLazyLoadTab(vtcMain.SelectedTab, false);
        }

        private void RefreshLazyLoadTab(TabPage currentPage, bool lazyLoadAll)
        {
            if (currentPage == _tpServices || lazyLoadAll)
            {
                Controller.LazyLoadServices();
                Controller.LazyLoadServiceHistory();
            }
            if (currentPage == _tpWorkers || lazyLoadAll)
            {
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
