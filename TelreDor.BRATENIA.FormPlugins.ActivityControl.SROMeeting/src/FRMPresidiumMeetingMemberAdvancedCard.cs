/*
 * Drives a modal card for one presidium-meeting member record (T_PresidiumMeetingMember): its
 * entry application, vote counts and the decision on that application. OnInitializeParams stores
 * the SRO id and presidium size, CreateNew seeds votes from that size, and InitBindings binds
 * fields and service lists and sets the initial control states. OnModifiedChange reacts to edits,
 * and SetIsCreateMemberFellow recomputes which decision controls are enabled, clears stale values
 * on the entity and sets the checkbox label. MemberAdvancedController does the loading, approving
 * and printing. OK runs IsValidating, lets the user override errors, refreshes service counts
 * through the controller and closes with DialogResult.Yes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.LightLookUpView;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.Common;
using TelreDor.Common.Core.Enums;
using TelreDor.UI.Core.Interfaces;
using TelreDor.UI.Core.Controls.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.BRATENIA.FormPlugins.ActivityControl.SROMeeting.Controllers;
using TelreDor.BRATENIA.FormPlugins.ActivityControl.SROMeeting.Interfaces;
using TelreDor.BRATENIA.FormPlugins.ActivityControl.SROMeeting.Enums;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Events;
using TelreDor.Common.Consts;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.SROMeeting
{
    [FormKeyAttribute("Рассматриваемая организация")]
    public partial class FRMPresidiumMeetingMemberAdvancedCard : ParentBindingForm, IMeetingMemberView
    {
        #region Properties

        /// <summary>
        /// Resolved from the base form on every access; used here only to load the general-value
        /// dictionary for an SRO id.
        /// </summary>
        private DataAccess DataAccess
        {
            get
            {
                return GetDataAccess<DataAccess>();
            }
        }

        /// <summary>
        /// Флаг, было ли уже произведено извещение дочерних компонентов
        /// об изменениях состояния решения о выдаче допуска
        /// для того, чтобы исключить зацикливания
        /// </summary>
        private bool _approvedProcessed = false;
        public bool ApprovedProcessed
        {
            get { return _approvedProcessed; }
            set { _approvedProcessed = value; }
        }

        /// <summary>
        /// Maps the selected tab of tcServiceType to a page type: index -1 (nothing selected) and 0
        /// both mean the applied/recommended page, and 1 means approved. Any other index, such as a
        /// third tab, throws NotImplementedException.
        /// </summary>
        public ServicePageType CurrentServicePage
        {
            get
            {
                switch (tcServiceType.SelectedIndex)
                {
                    case -1:
                    case 0: return ServicePageType.ApplicatedAndRecomended;
                    case 1: return ServicePageType.Approved;
                    default: throw new NotImplementedException();
                }
            }
        }

        /// <summary>
        /// The card reports itself as not saveable, and Saveable below returns false for every data
        /// source. The OK button only validates and closes with DialogResult.Yes.
        /// </summary>
        public override bool IsSaveable
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Tells the base form which controller type to create; the Controller property below
        /// fetches that instance through ProvideController on each use.
        /// </summary>
        protected override Type ContentAdapterType
        {
            get
            {
                return typeof(MemberAdvancedController);
            }
        }

        private MemberAdvancedController Controller
        {
            get
            {
                return ProvideController<MemberAdvancedController>();
            }
        }

        #endregion

        #region Constructors and destructor

        public FRMPresidiumMeetingMemberAdvancedCard()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Lays out the card by the client case in ClientSettings.NPCase after the base permissions
        /// run. ATOM and Syneria collapse the second panel of each service split container. Aliance
        /// collapses the first panel, hides the applied and recommended tab pages and hides the
        /// recommend and invitation buttons. Any other case throws, so a new NPCaseEnum value needs
        /// a branch here and in InitBindings.
        /// </summary>
        public override void ApplyPermissions(string keyValue)
        {
            base.ApplyPermissions(keyValue);

            switch ((NPCaseEnum)ClientSettings.NPCase)
            {
                case NPCaseEnum.ATOM:
                    {
                        scApplicated.Panel2Collapsed = true;
                        scRecommended.Panel2Collapsed = true;
                        scApproved.Panel2Collapsed = true;
                        break;
                    }
                case NPCaseEnum.Syneria:
                    {
                        scApplicated.Panel2Collapsed = true;
                        scRecommended.Panel2Collapsed = true;
                        scApproved.Panel2Collapsed = true;
                        break;
                    }
                case NPCaseEnum.Aliance:
                    {
                        scApplicated.Panel1Collapsed = true;
                        scRecommended.Panel1Collapsed = true;
                        scApproved.Panel1Collapsed = true;

                        tpApplicated.Hide();
                        tpRecommended.Hide();

                        btnApproveRecommended.Visible = false;

                        btnWelcome.Visible = false;
                        break;
                    }
                default: throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Both values come from the form parameters and are read later by CreateNew and
        /// IsValidating; the presidium size also caps the vote total.
        /// </summary>
        private int _sroId;
        private int _presidiumUserCount;
        /// <summary>
        /// _sroId is parsed before the base call and _presidiumUserCount after it, and both
        /// parameters must parse to int.
        /// </summary>
        public override void OnInitializeParams(FormParameterList parameterList)
        {
            _sroId = parameterList["SROId"].Parse<int>();

            base.OnInitializeParams(parameterList);

            _presidiumUserCount = parameterList["PresidiumUserCount"].Parse<int>();

            // With a known SRO, the application lookup is limited to applications that are not yet
            // presidium meeting members. The SROId filter takes lluSROId.SelectedValue, not the
            // parsed _sroId.
            if (_sroId != 0)
            {
                lluEntryApplicationId.RefreshFilters(new FormParameterList(new List<Parameter>(new Parameter[]
                {
                    new Parameter 
                    {
                        Name = "SROId",
                        Value = lluSROId.SelectedValue
                    },
                    new Parameter()
                    {
                        Name = "IsPresidiumMeetingMember",
                        Value = false
                    }
                })));
            }
            lblPresidiumUserCount.Text = _presidiumUserCount.ToString();
        }

        /// <summary>
        /// Seeds the votes so they add up to the presidium size: one Yes and the rest Abstention,
        /// with No left at its default. For example, a size of 7 gives Yes 1 and Abstention 6, and
        /// a size of 0 gives 0 and 0. So the total check in IsValidating passes on a fresh record.
        /// </summary>
        public override StateEntity CreateNew()
        {
            return new T_PresidiumMeetingMember
            {
                Yes = _presidiumUserCount == 0 ? 0 : 1,
                Abstention = _presidiumUserCount - (_presidiumUserCount == 0 ? 0 : 1),
                SROId = _sroId
            };
        }

        /// <summary>Инициализация связывания данных</summary>
        public override void InitBindings()
        {
            // Vote counts bind through the textbox IntValue property, so they reach the entity as
            // integers rather than text.
            AddParentBinding("EntryApplicationId", lluEntryApplicationId);
            AddParentBinding("SROMemberFormId", lluSROMemberFormId);
            AddParentBinding("SROId", lluSROId);
            AddParentBinding("IsMemberFellowCreated", vchkMemberFellowCreated);
            AddParentBinding("MemberFellowRegistrationDate", ndtpMemberFellowRegistrationDate);

            AddParentBinding("MemberFellowIssueDate", ndtpMemberFellowIssueDate);
            AddParentBinding("No", vtbNo, "IntValue");
            AddParentBinding("Yes", vtbYes, "IntValue");
            AddParentBinding("Abstention", vtbAbstention, "IntValue");
            AddParentBinding("OrderNumber", vtbOrderNumber);

            // The combo list holds the general values of the entity's current SRO plus a "-" item
            // from AddNullable. Because ValueMember is NullableId, choosing that item can leave
            // GeneralValueId unset. The list is rebuilt when SROId changes.
            vcbGeneralValueId.DataSource = DictionaryPropertyHelper.AddNullable(DataAccess.GetGeneralValueDictionary(
                GetParentEntity<T_PresidiumMeetingMember>().SROId), "-");
            vcbGeneralValueId.DisplayMember = "Value";
            vcbGeneralValueId.ValueMember = "NullableId";

            // T_EntryApplication must be registered as an edit entity before InitDataSource and
            // AddEditBinding refer to it by that name.
            RegistrateEditEntity("T_EntryApplication");
            // Binds three service lists: all applied services, RecomendedServices and
            // ApprovedServices. ATOM and Syneria use the stv tree views and Aliance uses the sgv
            // grids. OnModifiedChange and SetGeneralValueEnabled depend on the "ApprovedServices"
            // name.
            switch ((NPCaseEnum)ClientSettings.NPCase)
            {
                case NPCaseEnum.Syneria:
                case NPCaseEnum.ATOM:
                {
                    InitDataSource<T_EntryApplicationService>("T_EntryApplication", "T_EntryApplicationService", stvApplicated, null, String.Empty);
                    InitDataSource<T_EntryApplicationService>("T_EntryApplication", "RecomendedServices", stvRecommended, null, String.Empty);
                    InitDataSource<T_EntryApplicationService>("T_EntryApplication", "ApprovedServices", stvApproved, null, String.Empty);
                    break;
                }
                case NPCaseEnum.Aliance:
                {
                    InitDataSource<T_EntryApplicationService>("T_EntryApplication", "T_EntryApplicationService", sgvApplicated, null, String.Empty);
                    InitDataSource<T_EntryApplicationService>("T_EntryApplication", "RecomendedServices", sgvRecommended, null, String.Empty);
                    InitDataSource<T_EntryApplicationService>("T_EntryApplication", "ApprovedServices", sgvApproved, null, String.Empty);
                    break;
                }
                default: throw new NotImplementedException();
            }
            AddEditBinding("T_EntryApplication", "GeneralValueId", vcbGeneralValueId);

            // A record with no application yet is a new one. The SRO lookup unlocks only when the
            // SRO is unknown as well, and the application lookup unlocks always. Opening the
            // application stays disabled until one is chosen. The filter keeps non-member
            // applications with TypeId 1.
            if (GetParentEntity<T_PresidiumMeetingMember>().EntryApplicationId == 0)
            {
                if (GetParentEntity<T_PresidiumMeetingMember>().SROId == 0)
                    lluSROId.Enabled = true;

                lluEntryApplicationId.Enabled = true;

                btnOpenApplication.Enabled = false;
                lluEntryApplicationId.RefreshFilters(new FormParameterList(new List<Parameter>(new Parameter[]
                {
                    new Parameter()
                    {
                        Name = "IsPresidiumMeetingMember",
                        Value = false
                    },
                    new Parameter()
                    {
                        Name = "TypeId",
                        Value = 1
                       
                    }
                })));
            }
            else 
            {
                // An existing record lays out the card by application type. Services are loaded
                // lazily except for Exclude, whose service panel SetEntryApplicationType
                // collapses.
                SetEntryApplicationType((EntryApplicationTypes)GetParentEntity<T_PresidiumMeetingMember>().T_EntryApplication.TypeId);
                if (GetParentEntity<T_PresidiumMeetingMember>().T_EntryApplication.TypeId != (int)EntryApplicationTypes.Exclude)
                    Controller.LazyLoadServices();
            }
            // Run last so the decision controls and the general-value combo reflect the data that
            // has just been bound and loaded.
            SetIsCreateMemberFellow();
            SetGeneralValueEnabled();
        }

        /// <summary>
        /// Re-entrancy guard for vote edits. While it is set, further No/Yes/Abstention
        /// notifications skip the recompute, so a change raised inside SetIsCreateMemberFellow
        /// cannot recurse into it. The finally clears it even if the recompute throws.
        /// </summary>
        private bool _presidiumUserCountProcessed = false;
        /// <summary>
        /// Changes from ApprovedServices matter only for the Approved and ApprovedDangerous flags,
        /// which decide the general-value combo. Changes from other sources are dispatched by
        /// property name, and unlisted names are ignored.
        /// </summary>
        public override void OnModifiedChange(StateEventArgs e)
        {
            var entity = GetParentEntity<T_PresidiumMeetingMember>();
            if (entity == null)
                throw new NullReferenceException();

            if (e.DataSourceName == "ApprovedServices")
            {
                if (e.Name == "ApprovedDangerous" || e.Name == "Approved")
                {
                    SetGeneralValueEnabled();

                    return;
                }
            }
            else
                switch (e.Name)
                {
                    case "No":
                    case "Yes":
                    case "Abstention":
                        {
                            if (_presidiumUserCountProcessed)
                                break;
                            _presidiumUserCountProcessed = true;

                            try
                            {
                                SetIsCreateMemberFellow();
                            }
                            finally
                            {
                                _presidiumUserCountProcessed = false;
                            }
                            break;
                        }
                    // A new SRO re-filters the application lookup to that SRO and reloads the
                    // general-value list, whose previous items belonged to the old SRO.
                    case "SROId":
                        {
                            lluEntryApplicationId.RefreshFilters(new FormParameterList(new List<Parameter>(new Parameter[]
                            {
                                new Parameter 
                                {
                                    Name = "SROId",
                                    Value = lluSROId.SelectedValue
                                },
                                new Parameter()
                                {
                                    Name = "IsPresidiumMeetingMember",
                                    Value = false
                                }
                            })));
                            vcbGeneralValueId.DataSource = DictionaryPropertyHelper.AddNullable(DataAccess.GetGeneralValueDictionary(
                                GetParentEntity<T_PresidiumMeetingMember>().SROId), "-");

                            break;
                        }
                    // The controller loads the chosen application. Once the id is non-zero, both
                    // lookups lock and the open button enables, reversing the state InitBindings
                    // set for a new record. A change back to 0 does not unlock them again.
                    case "EntryApplicationId":
                        {
                            Controller.LazyLoadEntryApplication();
                            if (entity.EntryApplicationId != 0)
                            {
                                lluEntryApplicationId.Enabled = false;
                                lluSROId.Enabled = false;
                                btnOpenApplication.Enabled = true;
                            }

                            break;
                        }
                }
        }

        /// <summary>
        /// Collects every failed rule into one result instead of stopping at the first. With the
        /// decision checked and Yes greater than No, both dates are required, and the messages
        /// follow the application type.
        /// </summary>
        public override ValidateResult IsValidating(string editEntityName)
        {
            var result = new ValidateResult();

            var entity = GetParentEntity<T_PresidiumMeetingMember>();
            if (entity == null)
                throw new NullReferenceException();

            if (entity.IsMemberFellowCreated && entity.Yes > entity.No)
            {
                if (entity.MemberFellowRegistrationDate == null)
                    if (entity.T_EntryApplication.TypeId == (int)EntryApplicationTypes.Entry)
                        result.AddErrorResult("Укажите дату регистрации нового члена СРО");
                    else if (entity.T_EntryApplication.TypeId == (int)EntryApplicationTypes.Exclude)
                        result.AddErrorResult("Укажите дату исключения члена из СРО");
                    else
                        result.AddErrorResult("Укажите дату изменения допуска");
                if (entity.MemberFellowIssueDate == null)
                    if (entity.T_EntryApplication.TypeId == (int)EntryApplicationTypes.Exclude)
                        result.AddErrorResult("Укажите дату выдачи решения");
                    else
                        result.AddErrorResult("Укажите дату выдачи допуска");
            }
            // The registration year must lie between 2008 and 2050 inclusive. For example, 2007 or
            // 2051 fails and 2008 passes.
            if (entity.MemberFellowRegistrationDate != null)
                if (entity.MemberFellowRegistrationDate.Value.Year < 2008 || entity.MemberFellowRegistrationDate.Value.Year > 2050)
                    result.AddErrorResult("Дата регистрации члена не может быть меньше 2008 или больше 2050 года");


            // КОНТРОЛЬ ВВОДА ЗНАЧЕНИЙ ЗАСЕДАТЕЛЕЙ В ПОЛЯ ЗА, ВОЗДЕРЖАЛИСЬ И ПРОТИВ.
            if (entity.Yes + entity.No + entity.Abstention > _presidiumUserCount)
                result.AddErrorResult(String.Format(
                    "Количество проголосовавших ({0}) не может быть больше количественного состава заседателей ({1}).",
                    (entity.Yes + entity.No + entity.Abstention), _presidiumUserCount));

            // Accepting an application of any type other than Exclude needs at least one service
            // flagged Approved or ApprovedDangerous.
            if (entity.IsMemberFellowCreated && entity.Yes > entity.No
                && entity.T_EntryApplication.TypeId != (int)EntryApplicationTypes.Exclude)
            {
                // Если проходится кнопкой "Выдать рекомендованное"
                // И после этого по кнопке OK.
                if (entity.T_EntryApplication.T_EntryApplicationService.Count(
                    p => (p.Approved == true || p.ApprovedDangerous == true)) == 0)
                    result.AddErrorResult("Для принятия заявки необходимо указать указать работы");
            }

            return result;
        }

        /// <summary>
        /// False for every data source, matching IsSaveable.
        /// </summary>
        public override bool Saveable(string dataSourceName)
        {
            return false;
        }

        /// <summary>
        /// The remaining permission overrides return true for any data source name.
        /// </summary>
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
            return true;
        }

        public override bool CopyAllow(string dataSourceName)
        {
            return true;
        }

        public override bool DeletedAllow(string dataSourceName)
        {
            return true;
        }
        #endregion

        #region Private methods
        /// <summary>
        /// The general-value combo enables only when at least one approved service is flagged
        /// Approved or ApprovedDangerous and is also marked IsGeneral.
        /// </summary>
        private void SetGeneralValueEnabled()
        {
            vcbGeneralValueId.Enabled = GetCurrentList<T_EntryApplicationService>("ApprovedServices")
                .Count(p => (p.Approved == true || p.ApprovedDangerous == true) && p.IsGeneral == true) > 0;
        }

        /// <summary>
        /// Entry, PermitIncrease and PermitDecrease show the second panel of splitContainer1.
        /// Exclude hides it, fixes the window at 810 by 227 and disables resizing. Any other type
        /// throws.
        /// </summary>
        private void SetEntryApplicationType(EntryApplicationTypes entry)
        {
            switch (entry)
            {
                case EntryApplicationTypes.PermitIncrease:
                case EntryApplicationTypes.PermitDecrease:
                case EntryApplicationTypes.Entry:
                    {
                        splitContainer1.Panel2Collapsed = false;
                        break;
                    }
                case EntryApplicationTypes.Exclude:
                    {
                        splitContainer1.Panel2Collapsed = true;
                        Size = new Size(810, 227);
                        Resizeable = false;
                        break;
                    }
                default: throw new NotImplementedException();
            }
            
        }

        /// <summary>
        /// Recomputes the decision controls from the entity. It does nothing until an application
        /// is loaded. A deleted application makes the whole form read-only and stops there.
        /// </summary>
        private void SetIsCreateMemberFellow()
        {
	        T_PresidiumMeetingMember entity = GetParentEntity<T_PresidiumMeetingMember>();
			if(entity == null)
				throw new NullReferenceException();

			if (entity.T_EntryApplication == null)
				return;

			if (entity.T_EntryApplication.IsDeleted)
			{
				BaseForm.SetReadOnly(true, Controls);
				return;
			}

			// Blocked means the application already has a MemberFellowId, so the decision has been
			// carried out. The certificate buttons then enable, while votes, dates, the checkbox
			// and the recommend button lock. The approved tree turns read-only, hides empty nodes
			// and reloads if it has any nodes.
			bool blocked = entity.T_EntryApplication != null && entity.T_EntryApplication.MemberFellowId != null;
            btnCertificateAccess.Enabled = blocked;
            btnCertificateConformity.Enabled = blocked;
            vchkMemberFellowCreated.Enabled = !blocked;
            ndtpMemberFellowRegistrationDate.Enabled = !blocked;
            ndtpMemberFellowIssueDate.Enabled = !blocked;
            vtbAbstention.Enabled = !blocked;
            vtbNo.Enabled = !blocked;
            vtbYes.Enabled = !blocked;
            stvApproved.ReadOnly = blocked;
            stvApproved.WithoutEmptyNodes = blocked;
            if (blocked && stvApproved.Nodes.Count > 0)
                stvApproved.ReloadParentNodes();
            btnApproveRecommended.Enabled = !blocked;

            // When not blocked, the checkbox enables for an Exclude application, for any approved
            // service, or when Yes does not exceed No, which is a refusal. For example, Yes 3 and
            // No 3 enable it as a refusal, while Yes 4 and No 1 with no approved services disable
            // it.
            if (!blocked)
            {
                if (entity.T_EntryApplication != null 
                    && (entity.T_EntryApplication.TypeId == (int)EntryApplicationTypes.Exclude ||
                    entity.T_EntryApplication.T_EntryApplicationService.Count(p => (p.Approved == true || p.ApprovedDangerous == true)) > 0 || entity.Yes <= entity.No))
                    vchkMemberFellowCreated.Enabled = true;
                else
                    vchkMemberFellowCreated.Enabled = false;


                // Dates are editable only for a majority decision. For example, Yes 2 and No 2
                // leave both date pickers disabled.
                ndtpMemberFellowRegistrationDate.Enabled = vchkMemberFellowCreated.Enabled && entity.Yes > entity.No;
                ndtpMemberFellowIssueDate.Enabled = vchkMemberFellowCreated.Enabled && entity.Yes > entity.No;

                // Clears values the current state can no longer support: the decision flag when
                // the checkbox is disabled, and both dates when the checkbox is disabled or there
                // is no Yes majority.
                if (!vchkMemberFellowCreated.Enabled)
                    entity.IsMemberFellowCreated = false;
                if (!vchkMemberFellowCreated.Enabled || entity.Yes <= entity.No)
                {
                    entity.MemberFellowRegistrationDate = null;
                    entity.MemberFellowIssueDate = null;
                }

                // With a Yes majority, the checkbox label names the action for the application
                // type, and an unknown type throws. Otherwise it reads as a refusal.
                if (entity.T_EntryApplication != null && entity.Yes > entity.No)

                    if (entity.T_EntryApplication.TypeId == (int)EntryApplicationTypes.Entry)
                    {
                        vchkMemberFellowCreated.Text = "Принять в члены";
                    }
                    else if (entity.T_EntryApplication.TypeId == (int)EntryApplicationTypes.Exclude)
                    {
                        vchkMemberFellowCreated.Text = "Исключить";
                    }
                    else if (entity.T_EntryApplication.TypeId == (int)EntryApplicationTypes.PermitIncrease)
                    {
                        vchkMemberFellowCreated.Text = "Расширить допуск";
                    }
                    else if (entity.T_EntryApplication.TypeId == (int)EntryApplicationTypes.PermitDecrease)
                    {
                        vchkMemberFellowCreated.Text = "Сократить допуск";
                    }
                    else
                        throw new NotImplementedException();
                else
                    vchkMemberFellowCreated.Text = "Отказать";
            }
            else
            {
                // In the blocked state, the label shows the completed outcome for the application
                // type, and an unknown type throws.
                if (entity.T_EntryApplication.TypeId == (int)EntryApplicationTypes.Entry)
                    vchkMemberFellowCreated.Text = "Принят в члены";
                else if (entity.T_EntryApplication.TypeId == (int)EntryApplicationTypes.Exclude)
                    vchkMemberFellowCreated.Text = "Исключён";
                else if (entity.T_EntryApplication.TypeId == (int)EntryApplicationTypes.PermitIncrease)
                    vchkMemberFellowCreated.Text = "Допуск расширен";
                else if (entity.T_EntryApplication.TypeId == (int)EntryApplicationTypes.PermitDecrease)
                    vchkMemberFellowCreated.Text = "Допуск сокращён";
                else
                    throw new NotImplementedException();
            }
        }

        private void btnOpenApplication_Click(object sender, EventArgs e)
        {
            Controller.ShowEntryApplication();
        }

        /// <summary>
        /// The controller marks the recommended services as approved first. The tree reload and
        /// both recomputations come after it because the enabled states depend on those approved
        /// flags.
        /// </summary>
        private void btnApproveRecommended_Click(object sender, EventArgs e)
        {
            Controller.ApproveRecommended();
            stvApproved.ReloadParentNodes();
            SetIsCreateMemberFellow();
            SetGeneralValueEnabled();
        }
        #endregion

        /// <summary>
        /// Validates with an empty entity name. With errors, the card closes only if the user
        /// answers Yes to the error prompt, so errors can be overridden. Service counts are
        /// refreshed before closing with DialogResult.Yes.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            var result = IsValidating(String.Empty);
            if (result.Result != ValidateType.Success)
                if (ShowValidateErrorQuestion(result) != System.Windows.Forms.DialogResult.Yes)
                    return;
            Controller.RefreshMemberServicesCount();
            DialogResult = System.Windows.Forms.DialogResult.Yes;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Hidden for the Aliance case by ApplyPermissions.
        /// </summary>
        private void btnWelcome_Click(object sender, EventArgs e)
        {
            Controller.PrintСouncilInvitation();
        }

        /// <summary>
        /// This button and btnCertificateAccess are enabled only while the application has a
        /// MemberFellowId, as SetIsCreateMemberFellow sets them.
        /// </summary>
        private void btnCertificateConformity_Click(object sender, EventArgs e)
        {
            Controller.PrintConformanceСertificate();
        }

        private void btnCertificateAccess_Click(object sender, EventArgs e)
        {
            Controller.PrintCertificate();
        }
    }
}
