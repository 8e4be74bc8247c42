/*
 * A WinForms editor for an entry application (T_EntryApplication). It binds the parent entity's
 * fields to the header controls, registers the child grids and trees as named data sources, and
 * supplies new child rows and entity loading to the binding base class. The client setting NPCase
 * decides which services control is used and whether a verification-documents view is inserted.
 * InitBindings uses controls that InitializeComponent creates in the constructor. It also creates
 * EASDController, which stays null until InitBindings has run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Controllers;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Interfaces;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.UI.Core.Forms.WinForm.Views;
using TelreDor.Common;
using TelreDor.WCFServer.DataContracts.LookUpViews;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Events;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views.Enums;
using TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Controllers;
using Dotnetrix.Controls;

namespace TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.Views
{
    public partial class ParentEntryView : ParentBindingViewView, IEntryView
    {
        /// <summary>
        /// Backing field for RecomendedProcessed. It starts false, and in this file it is only read
        /// and written through that property.
        /// </summary>
        private bool _recomendedProcessed = false;
        /// <summary>
        /// Set once in the constructor and exposed read-only through IsQuickly. InitBindings ORs it
        /// with the client-wide quick setting to decide whether to hide and disable the header
        /// fields.
        /// </summary>
        private bool _isQuickly;

        /// <summary>
        /// Assigned as the last step of InitBindings from the parent content adapter's list
        /// adapter, so EASDController returns null before that call.
        /// </summary>
        private EntryApplicationServiceDetailController _EASDController;

        private bool _isLockHandler;

        /// <summary>
        /// Resolved on every access through GetDataAccess rather than cached. GetById loads the
        /// entity through it.
        /// </summary>
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        /// <summary>
        /// UI-side data access that supplies the dictionaries for the lookup columns and combo
        /// boxes in InitBindings.
        /// </summary>
        private TelreDor.UI.DataAccess UIDataAccess
        {
            get { return GetDataAccess<UI.DataAccess>(); }
        }

        public event EventHandler ServicesReloaded;

        /// <summary>
        /// The delegate is copied to a local first, so an unsubscribe between the null check and
        /// the call cannot leave a null to invoke.
        /// </summary>
        public void OnServicesReloaded()
        {
            var handler = ServicesReloaded;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public event EntryApplicationEventHandler SaveToExcelWithWorkers;

        /// <summary>
        /// The parameterless form is the normal, non-quick mode (isQuickly = false).
        /// </summary>
        public ParentEntryView()
            : this(false)
        {
        }
        /// <summary>
        /// The flag is stored before InitializeComponent, so it is already set by the time
        /// InitBindings reads IsQuickly.
        /// </summary>
        public ParentEntryView(bool isQuickly)
        {
            _isQuickly = isQuickly;
            InitializeComponent();
        }
        #region IParentEntryView Members

        public bool IsDocumentsLoaded { get; set; }
        public bool IsVerificationDocsLoaded { get; set; }
        public bool IsDimensionGainLoaded { get; set; }

        public bool IsQuickly
        {
            get { return _isQuickly; }
        }
        public bool RecomendedProcessed
        {
            get { return _recomendedProcessed; }
            set { _recomendedProcessed = value; }
        }
        public bool IsServicesLoaded { get; set; }

        public bool IsParametrsLoaded { get; set; }

        public bool IsRecomendationLoaded { get; set; }

        /// <summary>
        /// Maps the selected tab to a page type. Only tpApproved and tpRecommended have their own
        /// values; any other tab, or no selection, gives None.
        /// </summary>
        public EntryServiceStatusPageType StatusPageType
        {
            get
            {
                if (tcEntryServiceStatusType.SelectedTab == tpApproved)
                    return EntryServiceStatusPageType.Approved;
                if (tcEntryServiceStatusType.SelectedTab == tpRecommended)
                    return EntryServiceStatusPageType.Recommended;
                return EntryServiceStatusPageType.None;
            }
        }

        /// <summary>
        /// Cast from the period lookup's SelectedValue, so it is null when no period is chosen.
        /// </summary>
        public int? WS_FilterPeriodId
        {
            get { return (int?)lluPeriodId.SelectedValue; }
        }

        /// <summary>
        /// Gives true for every application type except PermitIncrease, PermitDecrease and
        /// PermitChange. For those three it is true only when a company is selected and that
        /// company's IsPresidiumMeetingRequired is set. For example, TypeId = PermitDecrease with
        /// no SRO selected gives res = true, Company = null, and a result of false.
        /// </summary>
        public bool IsPresidiumMeetingRequired
        {
            get
            {
                var parentEntity = GetParentEntity<T_EntryApplication>();
                bool res = parentEntity.TypeId == (int)EntryApplicationTypes.PermitIncrease || parentEntity.TypeId == (int)EntryApplicationTypes.PermitDecrease || parentEntity.TypeId == (int)EntryApplicationTypes.PermitChange;

                return res == false || (Company != null && Company.IsPresidiumMeetingRequired);
            }
        }

        /// <summary>
        /// Uses an "as" cast, so it is null both when nothing is selected and when the selected
        /// item is not a CompanyLookUpItem.
        /// </summary>
        private CompanyLookUpItem Company
        {
            get { return llpSROId.SelectedItem as CompanyLookUpItem; }
        }

        #endregion

        #region IView Members

        /// <summary>
        /// Hides the base Controller with a typed accessor obtained through ProvideController.
        /// </summary>
        public new ParentEntryViewController Controller
        {
            get { return base.ProvideController<ParentEntryViewController>(); }
        }
        public EntryApplicationServiceDetailController EASDController
        {
            get { return _EASDController; }
        }

        /// <summary>
        /// The type the base class uses for this view's content adapter, the same controller type
        /// that Controller requests.
        /// </summary>
        protected override Type ContentAdapterType
        {
            get { return typeof(ParentEntryViewController); }
        }

        #endregion

        /// <summary>
        /// Creates a blank child row for a data source name. A dimension gain row takes SROId from
        /// the parent, GainType.SRO and the current calendar year; a recommendation row takes the
        /// current user as author, the server date and type Annotation. Any other name throws
        /// ApplicationException, so the names must match those registered in InitBindings.
        /// </summary>
        public override TelreDor.WCFServer.DataContracts.Base.StateEntity CreateNew(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "T_EntryApplicationDimesionGain":
                    return new T_EntryApplicationDimesionGain() { SROId = GetParentEntity<T_EntryApplication>().SROId, GainTypeId = (int)GainType.SRO, Year = DateTime.Today.Year };
                case "T_EntryApplicationRecomendation":
                    return new T_EntryApplicationRecomendation()
                        {
                            AuthorId = Controller.ProvidePresenter().ProvideSingleService<UserContextService>().UserContext.UserId,
                            RecomendationDate = Controller.ProvidePresenter().ProvideSingleService<UserContextService>().ServerDate,
                            TypeId = (int)RecomendationTypes.Annotation
                        };
                default:
                    throw new ApplicationException();
            }
        }

        /// <summary>
        /// Loads the whole entry application by id through DataAccess.
        /// </summary>
        public override TelreDor.WCFServer.DataContracts.Base.StateEntity GetById(int id)
        {
            return DataAccess.GetEntryApplicationById(id);
        }

        /// <summary>
        /// Answers true for the same two names that CreateNew handles and throws for any other
        /// name, so a new editable data source needs a case in both switches.
        /// </summary>
        public override bool SimpleJournal(string dataSourceName)
        {
            switch (dataSourceName)
            {
                case "T_EntryApplicationDimesionGain":
                case "T_EntryApplicationRecomendation":
                    return true;
            }
            throw new ApplicationException();
        }

        /// <summary>
        /// The order matters: tabs and header fields are hidden first, lookup sources are filled
        /// before the bindings that use them, and all data sources are registered before the tree
        /// status, view checks and the NPCase-specific view insertion.
        /// </summary>
        public override void InitBindings()
        {
            this.documentTab.Hide();
            this.gainTab.Hide();
            this.lblReceiveUserId.Visible = this.llpReceiveUserId.Visible = false;
            this.lblProcessUserId.Visible = this.llpProcessUserId.Visible = false;
            // Quick mode applies when either the client-wide setting or this instance's flag is
            // set.
            if (TelreDor.Common.Consts.ClientSettings.IsQuicklyClient || IsQuickly)
            {
                this.btnEntryRecommendations.Visible = false;
                this.vtbNumber.Enabled = false;
                this.lluStatus.Enabled = false;
                this.lblReviewDate.Visible = ndtpReviewDate.Visible = false;
                this.vdtpRegistrationDate.Enabled = false;
                this.lblReviewDate.Visible = ndtpReviewDate.Visible = false;
                this.lblEntryApplicationType.Visible = lluEntryApplicationType.Visible = false;
                this.lblStatus.Visible = lluStatus.Visible = false;
            }
            // AddNullable adds an entry with the given display text to the dictionary, which lets
            // the column show a blank choice.
            colType.DataSource = DictionaryPropertyHelper.AddNullable(UIDataAccess.GetDictionary().RecomendationTypeDictionary, "");
            colType.DisplayMember = "Value";
            colType.ValueMember = "Id";

            // Filtered by the parent's SROId at the moment InitBindings runs. Unlike the other
            // lookups, this one binds "NullableId" as its value member.
            vcbGeneralValueId.DataSource = DictionaryPropertyHelper.AddNullable(
                UIDataAccess.GetDictionary().
                    GeneralValueDictionary.
                    Where(p => p.ParentId == GetParentEntity<T_EntryApplication>().SROId).
                    ToList(),
                "-");
            vcbGeneralValueId.DisplayMember = "Value";
            vcbGeneralValueId.ValueMember = "NullableId";

            this.colDocumentIncomingDocumentKindId.DataSource = DictionaryPropertyHelper.AddNullable(UIDataAccess.GetDictionary().IncomingDocumentKindDictionary, "");
            this.colDocumentIncomingDocumentKindId.DisplayMember = "Value";
            this.colDocumentIncomingDocumentKindId.ValueMember = "Id";

            // Each call ties a T_EntryApplication property, named by string, to a control; the
            // names must match the entity's properties.
            AddParentBinding("TypeId", this.lluEntryApplicationType);
            AddParentBinding("Number", this.vtbNumber);
            AddParentBinding("ReceiveUserId", this.llpReceiveUserId);
            AddParentBinding("ProcessUserId", this.llpProcessUserId);
            AddParentBinding("RegistrationDate", this.vdtpRegistrationDate);
            AddParentBinding("SROId", this.llpSROId);
            AddParentBinding("StatusId", this.lluStatus);
            AddParentBinding("ReviewDate", this.ndtpReviewDate);
            AddParentBinding("ApplicantFIO", this.vtbApplicantFIO);
            AddParentBinding("ApplicantPosition", this.vtbApplicantPosition);
            AddParentBinding("ApplicantReason", this.vtbApplicantCause);
            AddParentBinding("Description", this.vtbDescription);
            AddParentBinding("PeriodId", this.lluPeriodId);
            AddParentBinding("GeneralValueId", this.vcbGeneralValueId);

            AddParentBinding("DocumentHistoryCertificateDecisionDate", this.ndtpDecisionDate);
            AddParentBinding("DocumentHistoryCertificateIssueDate", this.ndtpIssueDate);
            AddParentBinding("DocumentHistoryCertificateNumber", this.vtbCertificateNumber);

            // ATOM uses the grid sgvApplicated plus a detail source under
            // T_EntryApplicationService, and collapses Panel1. NP190 and NP808 use the tree
            // stvApplicated and collapse Panel2. Any other value throws, so the view cannot
            // initialize for it.
            var npCase = (TelreDor.WCFServer.DAL.Enums.NPCaseEnum)TelreDor.Common.Consts.ClientSettings.NPCase;
            switch (npCase)
            {
                case TelreDor.WCFServer.DAL.Enums.NPCaseEnum.ATOM:
                    InitDataSource<T_EntryApplicationService>("T_EntryApplicationService", sgvApplicated);
                    InitDataSource<T_EntryApplicationServiceDetail>("T_EntryApplicationService", null, null, "T_EntryApplicationServiceDetail", string.Empty);
                    scServices.Panel1Collapsed = true;
                    break;
                case TelreDor.WCFServer.DAL.Enums.NPCaseEnum.NP190:
                case TelreDor.WCFServer.DAL.Enums.NPCaseEnum.NP808:
                    InitDataSource<T_EntryApplicationService>("T_EntryApplicationService", this.stvApplicated);
                    scServices.Panel2Collapsed = true;
                    break;
                default:
                    throw new NotImplementedException("ClientSettings.NPCase");
            }

            InitDataSource<T_EntryApplicationIncomingDocument>("T_EntryApplicationIncomingDocument", dgvIncomingDocuments);

            // Dimension gain and recommendation rows are created by CreateNew under these same
            // data source names.
            InitDataSource<T_EntryApplicationDimesionGain>(dgvEntryApplicationDimensionGrain, dtDimensionGrain, "T_EntryApplicationDimesionGain", string.Empty);

            InitDataSource<T_EntryApplicationParameterAgreement>("T_EntryApplicationParameterAgreement", this.dgvParameterAgreement);

            InitDataSource<T_EntryApplicationService>("ApprovedServices", this.stvApproved);


            InitDataSource<T_EntryApplicationService>("RecomendedServices", this.stvRecommended);
            InitDataSource<T_EntryApplicationRecomendation>(dgvRecomendations, dtbRecomendation, "T_EntryApplicationRecomendation", string.Empty);
            InitDataSource<T_EntryApplicationVerificationDocs>("T_EntryApplicationVerificationDocs");

            // Called only after every data source above is registered.
            this.SetTreeViewStatus();
            CheckView();

            SetGeneralValueEnabled();

            SetGainSROColumnNames();
            // Only the ATOM case acts here. An already saved entity gets the
            // verification-documents view at index 1 and has btnRecomendedApplicated disabled; a
            // new entity has the verification tab disabled instead.
            switch ((NPCaseEnum)TelreDor.Common.Consts.ClientSettings.NPCase)
            {
                case NPCaseEnum.ATOM:
                    if (GetParentEntity<T_EntryApplication>().IsNew() == false)
                    {
                        AddView("ParentEntity", "VerificationDocs", CreateVerificationDocsView(), 1);
                        this.btnRecomendedApplicated.Enabled = false;
                    }
                    else
                    {
                        verificationDocsTab.Enabled = false;
                    }
                    break;
            }

            //Не отображаем
            if (TelreDor.Common.Consts.ClientSettings.IsQuicklyClient)
                this.btnRecomendedApplicated.Visible = false;
            //Контроллер детализации услуг
            this._EASDController = new EntryApplicationServiceDetailController(ParentContentAdapter.ListContentAdapter);
        }

        /// <summary>
        /// When the parent has no VerificationDocs, this adds one new row to its verification-docs
        /// set, creating the set first if it is null. The row is stamped with the parent Id, the
        /// current time for both dates, and the current user. The card is then placed in
        /// verificationDocsTab and returned to AddView.
        /// </summary>
        private BaseView CreateVerificationDocsView()
        {
            #region Создание дочерний документ

            T_EntryApplication parentEntity = GetParentEntity<T_EntryApplication>();

            if (parentEntity.VerificationDocs == null)
            {
                if (parentEntity.T_EntryApplicationVerificationDocs == null)
                    parentEntity.T_EntryApplicationVerificationDocs = new EntitySet<T_EntryApplicationVerificationDocs>();
                parentEntity.T_EntryApplicationVerificationDocs.Add(new T_EntryApplicationVerificationDocs()
                {
                    EntryApplicationId = parentEntity.Id,
                    ChangeDate = DateTime.Now,
                    Date = DateTime.Now,
                    ChangeUserId = ProvidePresenter().ProvideSingleService<UserContextService>().UserContext.UserId
                });
            }

            #endregion

            // Docked to fill the tab, and added to the tab's controls before it is returned.
            VerificationDocsCard card = new VerificationDocsCard() { Dock = DockStyle.Fill };
            this.verificationDocsTab.Controls.Add(card);
            return card;
        }
    }
}
