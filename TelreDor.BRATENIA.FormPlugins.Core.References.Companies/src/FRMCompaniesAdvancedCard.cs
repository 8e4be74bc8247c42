/*
 * Provides the company card form: a tree of companies selects the record being edited, and its
 * fields, user-assignment grids, fee-period grids and mail settings are bound to that record. The
 * overridden hooks of ParentBindingForm supply the data: GetById and both CreateNew overloads
 * build or load entities through DataAccess, InitBindings wires controls, data sources and
 * filters, and OnEntityValidate and the RefreshView overloads handle checks and reloads. Several
 * of these read the tree selection, the fee tab and filter controls at call time, so the current
 * UI state shapes each new record. Fee interval values and operation refreshes go through
 * CompaniesCardController.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dotnetrix.Controls;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Filters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.BRATENIA.FormPlugins.Core.References.Companies.Controllers;
using TelreDor.BRATENIA.FormPlugins.Core.References.Companies.Interfaces;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Info;
using TelreDor.WCFServer.DataContracts.LightView;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.Common;

namespace TelreDor.BRATENIA.FormPlugins.Core.References.Companies
{
    public partial class FRMCompaniesAdvancedCard : ParentBindingForm, ICompaniesAdvancedCard
    {
        private System.ComponentModel.IContainer components;
        private VKTextBox vtbCode;
        private Label lblCode;
        private VKTextBox vtbShortName;
        private Label lblShortName;
        private VKTextBox vtbFullName;
        private Label lblFullName;
        private VKTextBox vtbLeaderName;
        private Label lblLeaderName;
        private VKTextBox vtbBookkeeperName;
        private Label lblBookkeeperName;
        private AddressLookup lluJuridicalAddress;
        private Label lblJuridicalAddress;
        private AddressLookup lluPostAddress;
        private Label lblPostAddress;
        private VKTextBox vtbPhone;
        private Label lblPhone;
        private VKTextBox vtbEmail;
        private Label lblEmail;
        private VKTextBox vtbWeb;
        private Label lblWeb;
        private VKTextBox vtbINN;
        private Label lblINN;
        private VKTextBox vtbKPP;
        private Label lblKPP;
        private VKTextBox vtbOGRN;
        private Label lblOGRN;
        private VKTextBox vtbOKPO;
        private Label lblOKPO;
        private LightLookUp lluBIK;
        private Label lblBIK;
        private VKTextBox vtbBank;
        private Label lblBank;
        private VKTextBox vtbCorrespondingAccount;
        private Label lblCorrespondingAccount;
        private VKTextBox vtbSettlementAccount;
        private Label lblSettlementAccount;
        private VKTabControl vkTabControl1;
        private VKTabPage _tpCompanyData;
        private DataToolbar dataToolbar1;
        private CommonToolbar commonToolbar1;
        /// <summary>
        /// Tree of companies whose selected node and its parent decide which company is edited and
        /// what parent a new record gets.
        /// </summary>
        private SourcableTreeView stvCompanies;
        private VKTextBox vtbNumberCurrentValue;
        private Label label3;
        private VKTabPage _tpCompanyUsers;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private BaseButton btnToLeftAll;
        private BaseButton btnToRight;
        private BaseButton btnToRightAll;
        private BaseButton btnToLeft;
        private Panel panel1;
        /// <summary>
        /// Left-hand user grid, bound to the company's CompanyFromUserList and narrowed by the
        /// vtbFromUser filter.
        /// </summary>
        private CoreDataGridView dgvFromUsers;
        /// <summary>
        /// Right-hand user grid, bound to the T_UserCompany rows of the company and narrowed by the
        /// vtbToUser filter.
        /// </summary>
        private CoreDataGridView dgvToUsers;
        /// <summary>
        /// When checked, a new branch copies most requisites from its parent company in CreateNew;
        /// it has no effect for top-level companies.
        /// </summary>
        private VKCheckBox chkUseParentCompanyData;
        private Panel panel3;
        private VKTabPage _tpAdditional;
        private VKTextBox vtbActivityTypeString;
        private Label label7;
        private VKTextBox vtbRegistrationNumber;
        private Label label9;
        private VKTextBox vtbPublicRegisterNumber;
        private Label label8;
        private VKTextBox vtbShortActivityTypeString;
        private Label label10;
        private VKTextBox vtbShortRegistrationNumber;
        private Label label11;
        private VKTextBox vtbActivityType2String;
        private Label label12;
        private VKTextBox vtbRegionIndexCode;
        private Label label14;
        private VKTextBox vtbRusEngineeringCode;
        private Label label13;
        private VKTextBox vtbDOJRegistrationNumber;
        private Label label16;
        private VKTextBox vtbCompanyPrefix;
        private Label label15;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label20;
        private VKTextBox vtbWarrantNumber;
        private Label label21;
        private NullableDateTimePicker ndtpWarrantDate;
        private VKTabPage _tpServicesTaxes;
        private Label label17;
        private VKTextBox vtbPresidentFullName;
        private VKTabControl tcFee;
        private TabPageEX tpInnerFee;
        private TabPageEX tpCompensationFondFee;
        private VKTabPage tpMemberFee;
        private SplitContainer splitContainer1;
        private Panel panel4;
        private CoreDataGridView dgvChildFeePeriod;
        private Panel panel5;
        private BaseButton btnPeriodIntervalDefault;
        private DataToolbar tbChildFeePeriod;
        private VKTabControl tcMemberFee;
        private TabPageEX tpMemberFeeSize;
        private TabPageEX tpMemberFeeCategorySize;
        private CoreDataGridView dgvChildFeePeriodSize;
        private Panel panel6;
        private BaseButton btnPeriodInterval;
        private DataToolbar tbChildFeePeriodSize;
        private CoreDataGridView dgvFeePeriodOperation;
        private DataGridViewTextBoxColumn colFeePeriodOperationName;
        private CalendarColumn colFeePeriodOperationDateFrom;
        private CalendarColumn colFeePeriodOperationDateTo;
        private DataGridViewTextBoxColumn colFeePeriodOperationEmpty;
        private VKTabPage tpInsuranceFee;
        private Panel pnlInsuranceClassProgram;
        private Label label18;
        private VKComboBox vcbInsuranceTypeId;
        private Label label19;
        private VKTextBox vtbActivityType3String;
        private Label label22;
        private VKCheckBox vcbIsPresidiumMeetingRequired;
        private VKTabPage _tpPeriods;
        private Panel panel7;
        private Label label5;
        /// <summary>
        /// Year picker for the fee operation periods; InitBindings sets it to the current calendar
        /// year.
        /// </summary>
        private VKNumericUpDown nudFeePeriodOperationYear;
        private DataToolbar dtFeePeriodOperation;
        private Panel panel8;
        private VKTextBox vtbFromUser;
        private Label label1;
        private Panel panel9;
        private VKTextBox vtbToUser;
        private Label label2;
        private DataGridViewTextBoxColumn colUserFromLogin;
        private DataGridViewTextBoxColumn colUserFromFIO;
        private DataGridViewCheckBoxColumn colIsBlocked;
        private DataGridViewTextBoxColumn colEmpty;
        private DataGridViewTextBoxColumn colUserToLogin;
        private DataGridViewTextBoxColumn colUserToFIO;
        private DataGridViewCheckBoxColumn colIsBlocked1;
        private DataGridViewTextBoxColumn colEmpty1;
        private Panel pnlGeneralValue;
        /// <summary>
        /// Combo box registered as a filter; CreateNew reads GeneralValueId for member-fee size
        /// rows.
        /// </summary>
        private NullableComboBox vcbGeneralValueId;
        private Label label4;
        private VKTextBox vtbPresidentPost;
        private Label label6;
        private VKTabPage _tpSMTPConfig;
        private TableLayoutPanel tableLayoutPanel4;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private VKTextBox vtbSMTP;
        private VKTextBox vtbSMTPPort;
        private VKTextBox vtbSMTPPassword;
        private VKTextBox vtbSMTPLogin;
        private VKCheckBox vchkSMTPSsl;
        private Label label27;
        private VKTextBox vtbEntityRecommendationEmail;
        private DataGridViewTextBoxColumn colChildFeePeriodSizeCountInclusive;
        private TelreDor.UI.Core.Controls.LightLookupColumn.LightLookupColumn colChildFeePeriodSizeServiceCategoryId;
        private DataGridViewCheckBoxColumn colChildFeePeriodSizeIsGeneral;
        private DataGridViewCheckBoxColumn colChildFeePeriodSizeIsAdvanced;
        private MaskedTextBoxColumn colChildFeePeriodAmount;
        private CalendarColumn colChildFeePeriodDateStart;
        private CalendarColumn colChildFeePeriodDateEnd;
        private DataGridViewCheckBoxColumn colChildFeeIsOneTime;
        private DataGridViewCheckBoxColumn colChildFeeIsApplicatedServiceCalc;

        /// <summary>
        /// Конструктор
        /// </summary>
        public FRMCompaniesAdvancedCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Тип адаптера связанного с формой
        /// </summary>
        protected override Type ContentAdapterType
        {
            get
            {
                // The base form uses this type to create the adapter, so the Controller property
                // below can return the same object cast to CompaniesCardController.
                return typeof(CompaniesCardController);
            }
        }

        //записи выгрущеные из базы
        private DataAccess DataAccess
        {
            get
            {
                // Fetched from the base form on every access rather than stored in a field.
                return GetDataAccess<DataAccess>();
            }
        }

        /// <summary>
        /// A value of -1 means the route company has not been looked up yet; after the first lookup
        /// the Id is kept for the life of the form.
        /// </summary>
        private int _routeCompany = -1;
        /// <summary>
        /// ИД компании маршрут
        /// </summary>
        private int RouteCompanyId
        {
            get
            {
                // Lazy load: the first read queries the company list, later reads return the
                // cached Id.
                if (_routeCompany == -1)
                {
                    // Takes the first company flagged IsRoute from GetCompaniesLV(true); for
                    // example, if companies 1 (route), 5 and 7 are returned, the cache becomes 1.
                    // First throws InvalidOperationException when no company has the flag.
                    _routeCompany = (from p in DataAccess.GetCompaniesLV(true) where p.IsRoute == true select p).First().Id;
                }
                return _routeCompany;
            }
        }

        /// <summary>
        /// Выюранная запись является маршрутом
        /// </summary>
        private bool IsRouteCompany
        {
            get
            {
                // Direct cast of the tree's selected value; the selected node must hold a
                // LightCompanyView.
                return ((LightCompanyView)stvCompanies.SelectedValue).IsRoute;
            }
        }

        /// <summary>
        /// ИД родительской компании, или маршрут если родительской нет
        /// </summary>
        private int ParentCompanyId
        {
            get
            {
                // A node at the top of the tree has no parent node, so it is treated as a child of
                // the route company.
                if (stvCompanies.SelectedValueParent == null)
                {
                    return RouteCompanyId;
                }
                // Otherwise the Id of the parent node's company is returned; the value is
                // recomputed on every read from the current selection.
                return ((LightCompanyView)stvCompanies.SelectedValueParent).Id;
            }
        }

        /// <summary>
        /// Использовать данные родительской компании
        /// </summary>
        private bool IsUseParentCompanyData
        {
            get
            {
                // Read live from the check box each time, so the state at the moment CreateNew
                // runs is what counts.
                return chkUseParentCompanyData.Checked;
            }
        }

        /// <summary>
        /// имеет права ко всем компаниям
        /// </summary>
        private bool IsRightEditAllCompanies
        {
            get
            {
                // Asks the presenter's user context service for the named business permission;
                // only FullAccess yields true, any other permission value yields false.
                return ((IProvider)this.ProvideController<BaseContentAdapter>().ProvidePresenter()).ProvideSingleService<UserContextService>().GetBusinessPermission("Право на редактирование всех компаний") == PermissionValue.FullAccess;
            }
        }

        /// <summary>
        /// Контроллер
        /// </summary>
        private CompaniesCardController Controller
        {
            get
            {
                // Returns the adapter created from ContentAdapterType, typed as
                // CompaniesCardController.
                return ProvideController<CompaniesCardController>();
            }
        }

        #region Доп
        /// <summary>
        /// Фильтр в именах с кого на кого переносим раздачи логинов участников
        /// </summary>
        private string FilterFromUser
        {
            get
            {
                // Raw text of the left-hand user filter box; an empty box gives an empty string.
                return vtbFromUser.Text;
            }
        }

        /// <summary>
        /// Фильтр в именах с кого на кого переносим раздачи логинов участников
        /// </summary>
        private string FilterToUser
        {
            get
            {
                // Raw text of the right-hand user filter box.
                return vtbToUser.Text;
            }
        }
        #endregion

        #region валидация
        /// <summary>
        /// Валидация сущностей. 
        /// </summary>
        /// <param name="e">аргументы валидации</param>
        public override void OnEntityValidate(ValidateEventArgs e)
        {
            // Only fee operation rows are checked here; entities from every other data source pass
            // without errors.
            if (e.DataSourceName == "T_FeePeriodOperation")
            {
                var feeOperation = e.StateEntity as T_FeePeriodOperation;
                if (feeOperation == null)
                {
                    // A row from this source that is not a T_FeePeriodOperation is treated as a
                    // hard failure rather than a validation error.
                    throw new NullReferenceException();
                }
                if (String.IsNullOrEmpty(feeOperation.Name))
                {
                    // Adds a form-level message that names the row by e.Index; for example, row 3
                    // with a blank name produces a message for row 3.
                    e.AddErrorResult(String.Format("Вкладка периоды взноса для строки № {0} не указано имя периода", e.Index));
                    // Also attaches the message to the Name property of the entity itself, so the
                    // error is kept on the row as well as in the result list.
                    feeOperation.SetError("Name", "Укажите имя периода");
                }
            }
        }
        #endregion

        /// <summary>
        /// Возвращает сущность по id
        /// </summary>
        /// <param name="id">id сущности</param>
        /// <returns>сущность</returns>
        public override StateEntity GetById(int id)
        {
            // Loads the full company entity through DataAccess; the tree itself holds only light
            // views.
            return DataAccess.GetCompanyById(id);
        }

        /// <summary>
        /// Создание новой сущности
        /// </summary>
        /// <returns>новая сущность</returns>
        public override StateEntity CreateNew()
        {
            // Parent data is copied only for a branch under a real company and only when the user
            // asked for it; a top-level company always starts from defaults.
            T_Company parentCompany = null;
            if (ParentCompanyId != RouteCompanyId && IsUseParentCompanyData)
            {
                // GetParentEntity may give no entity, in which case the defaults below are used as
                // well.
                parentCompany = GetParentEntity<T_Company>();
            }
            // Default path. For example, a new record under the route company gets Code "Новая
            // компания", TaxAmount 5000, CompensationAmount 0 and BillDay 1; under another company
            // the Code is "Новый филиал".
            if (parentCompany == null)
            {
                // CompanyFromUserList starts with all users, so every user is offered in the
                // left-hand grid of a new company.
                return new T_Company()
                {
                    ParentCompanyId = ParentCompanyId,
                    Code = (ParentCompanyId == RouteCompanyId) ? "Новая компания" : "Новый филиал",
                    CompanyFromUserList = DataAccess.GetAllUsers(),
                    CompensationAmount = 0,
                    TaxAmount = 5000,
                    PurposeCompensation = "Оплата компенсационного фонда",
                    PurposeTax = "Оплата членского взноса",
                    BillDay = 1,
                    AgreementNumber = 0,
                    CertificateNumber = 0
                };
            }
            // Copy path: bank details, registration data, names, legal address and SMTP settings
            // come from the parent, while AgreementNumber and CertificateNumber restart at 0.
            // Properties not listed, such as PostAddress, Phone, Email and LeaderName, keep the
            // T_Company defaults.
            return new T_Company()
            {
                ParentCompanyId = ParentCompanyId,
                Code = (ParentCompanyId == RouteCompanyId) ? "Новая компания" : "Новый филиал",
                CompanyFromUserList = DataAccess.GetAllUsers(),
                CompensationAmount = parentCompany.CompensationAmount,
                TaxAmount = parentCompany.TaxAmount,
                PurposeCompensation = parentCompany.PurposeCompensation,
                PurposeTax = parentCompany.PurposeTax,
                Bank = parentCompany.Bank,
                BIK = parentCompany.BIK,
                CorrespondingAccount = parentCompany.CorrespondingAccount,
                INN = parentCompany.INN,
                KPP = parentCompany.KPP,
                OGRN = parentCompany.OGRN,
                OKPO = parentCompany.OKPO,
                SettlementAccount = parentCompany.SettlementAccount,
                BillDay = parentCompany.BillDay,
                PresidentFullName = parentCompany.PresidentFullName,
                ActivityType2String = parentCompany.ActivityType2String,
                ActivityTypeString = parentCompany.ActivityTypeString,
                DOJRegistrationNumber = parentCompany.DOJRegistrationNumber,
                RegistrationNumber = parentCompany.RegistrationNumber,
                ShortActivityTypeString = parentCompany.ShortActivityTypeString,
                ShortRegistrationNumber = parentCompany.ShortRegistrationNumber,
                RusEngineeringCode = parentCompany.RusEngineeringCode,
                PublicRegisterNumber = parentCompany.PublicRegisterNumber,
                AgreementNumber = 0,
                CertificateNumber = 0,
                ShortName = parentCompany.ShortName,
                FullName = parentCompany.FullName,
                JuridicalAddress = parentCompany.JuridicalAddress,
                Web = parentCompany.Web,
                SMTP = parentCompany.SMTP,
                SMTPLogin = parentCompany.SMTPLogin,
                SMTPPassword = parentCompany.SMTPPassword,
                SMTPPort = parentCompany.SMTPPort,
                SMTPEnableSsl = parentCompany.SMTPEnableSsl
            };
        }

        /// <summary>
        /// Создание новой сущности 
        /// </summary>
        /// <param name="dataSourceName">имя источника в котором создаётся значение</param>
        /// <returns>новая сущность</returns>
        public override StateEntity CreateNew(string dataSourceName)
        {
            // Creates rows for the child grids; any data source name not handled here throws
            // NotSupportedException.
            switch (dataSourceName)
            {
                case "T_FeePeriodOperation":
                    {
                        // Both dates take the current date and time of day, while T_FeePeriod
                        // below uses midnight; at 14:30 an operation row starts at 14:30 but a fee
                        // period starts at 00:00.
                        return new T_FeePeriodOperation()
                        {
                            SROId = SelectedCompanyId,
                            DateFrom = DateTime.Now,
                            DateTo = DateTime.Now
                        };
                    }
                case "T_FeePeriod":
                    {
                        // The new period belongs to the selected company and takes its fee type
                        // from the active fee tab and its insurance type from the current
                        // insurance selection.
                        return new T_FeePeriod()
                        {
                            CompanyId = SelectedCompanyId,
                            DateStart = DateTime.Now.Date,
                            DateEnd = DateTime.Now.Date,
                            FeeTypeId = (int)CurrentFeeType,
                            InsuranceTypeId = CurrentInsuranceTypeId
                        };
                    }
                case "T_FeePeriodSize":
                    {
                        // Size rows hang under the current fee period, so a period must be current
                        // before a size row can be added.
                        var parentEntityFeePeriod = GetCurrentItem<T_FeePeriod>("T_FeePeriod");
                        if (parentEntityFeePeriod == null)
                        {
                            // If no period is current, the first period row is selected and the
                            // lookup is retried; an empty period grid makes the second lookup fail
                            // and the exception below is thrown.
                            dgvChildFeePeriod.SelectFirst();
                            parentEntityFeePeriod = GetCurrentItem<T_FeePeriod>("T_FeePeriod");
                            if (parentEntityFeePeriod == null)
                            {
                                throw new NullReferenceException();
                            }
                        }
                        var feePeriodSize = new T_FeePeriodSize()
                        {
                            GeneralValueId = (CurrentFeeType != FeeType.MemberFee) ? (int?)null : GeneralValueId,
                            PeriodId = (parentEntityFeePeriod == null) ? 0 : parentEntityFeePeriod.Id,
                            FeePeriodSizeTypeId = (int)CurrentMemberFeeType,
                            IsGeneral = false,
                            IsAdvanced = false,
                        };
                        // Only insurance fees get ready-made interval values from the controller;
                        // for other fee types none are added here.
                        switch (CurrentFeeType)
                        {
                            case FeeType.InsuranceFee:
                                feePeriodSize.T_FeePeriodIntervalValue.AddRange(Controller.GetNewFeePeriodIntervalValues());
                                break;
                        }
                        return feePeriodSize;
                    }
                // Reached for names other than the three fee sources, including the user sources.
                default: throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Инициализация привязок компонентов гуя к данным
        /// </summary>
        public override void InitBindings()
        {
            // The year picker defaults to the current year before any data source is set up.
            nudFeePeriodOperationYear.Value = DateTime.Now.Year;

            #region Вкладка Компания
            // Each call binds a property of the parent entity (the company) to a control; the
            // two-argument form uses the control's default bound property.
            AddParentBinding("Code", vtbCode);
            AddParentBinding("ShortName", vtbShortName);
            AddParentBinding("FullName", vtbFullName);
            AddParentBinding("LeaderName", vtbLeaderName);
            AddParentBinding("BookkeeperName", vtbBookkeeperName);
            // Address lookups are bound through their Value property instead of the default one.
            AddParentBinding("JuridicalAddress", lluJuridicalAddress, "Value");
            AddParentBinding("PostAddress", lluPostAddress, "Value");
            AddParentBinding("Phone", vtbPhone);
            AddParentBinding("Email", vtbEmail);
            AddParentBinding("Web", vtbWeb);
            AddParentBinding("INN", vtbINN);
            AddParentBinding("KPP", vtbKPP);
            AddParentBinding("OGRN", vtbOGRN);
            AddParentBinding("OKPO", vtbOKPO);
            AddParentBinding("BIK", lluBIK);
            AddParentBinding("Bank", vtbBank);
            AddParentBinding("CorrespondingAccount", vtbCorrespondingAccount);
            AddParentBinding("SettlementAccount", vtbSettlementAccount);
            AddParentBinding("NumberCurrentValue", vtbNumberCurrentValue);
            AddParentBinding("WarrantDate", ndtpWarrantDate);
            AddParentBinding("WarrantNumber", vtbWarrantNumber);
            AddParentBinding("ActivityTypeString", vtbActivityTypeString);
            AddParentBinding("ActivityType2String", vtbActivityType2String);
            AddParentBinding("ActivityType3String", vtbActivityType3String);
            AddParentBinding("ShortActivityTypeString", vtbShortActivityTypeString);
            AddParentBinding("PublicRegisterNumber", vtbPublicRegisterNumber);
            AddParentBinding("RegistrationNumber", vtbRegistrationNumber);
            AddParentBinding("ShortRegistrationNumber", vtbShortRegistrationNumber);
            AddParentBinding("RusEngineeringCode", vtbRusEngineeringCode);
            AddParentBinding("RegionIndexCode", vtbRegionIndexCode);
            AddParentBinding("CompanyPrefix", vtbCompanyPrefix);
            AddParentBinding("DOJRegistrationNumber", vtbDOJRegistrationNumber);
            AddParentBinding("PresidentFullName", vtbPresidentFullName);
            AddParentBinding("PresidentPost", vtbPresidentPost);
            AddParentBinding("IsPresidiumMeetingRequired", vcbIsPresidiumMeetingRequired);
            AddParentBinding("SMTP", vtbSMTP);
            AddParentBinding("SMTPLogin", vtbSMTPLogin);
            AddParentBinding("SMTPPassword", vtbSMTPPassword);
            AddParentBinding("SMTPPort", vtbSMTPPort);
            AddParentBinding("SMTPEnableSsl", vchkSMTPSsl);
            AddParentBinding("EntityRecommendationEmail", vtbEntityRecommendationEmail);
            #endregion

            #region Вкладка Пользователи
            //привязываем грид выбраных пользователей 
            //фильтра не надо, биндится в отдельном свойстве
            InitDataSource<T_UserCompany>("T_UserCompany", dgvToUsers);
            // The left-hand grid is bound to CompanyFromUserList, which CreateNew fills with all
            // users for a new company.
            InitDataSource<T_User>("CompanyFromUserList", dgvFromUsers);
            #endregion

            #region Периоды взносов
            // Fee periods get a grid and a toolbar, so rows can be added and removed there.
            this.InitDataSource<T_FeePeriod>("T_FeePeriod", dgvChildFeePeriod, tbChildFeePeriod);

            // Master-detail binding: size rows use "T_FeePeriod" as their parent source, so the
            // size grid follows the period selected in dgvChildFeePeriod.
            this.InitDataSource<T_FeePeriodSize>("T_FeePeriod", "T_FeePeriodSize", dgvChildFeePeriodSize, tbChildFeePeriodSize, String.Empty);
            #endregion

            #region Периоды взносов Операция
            // Operation periods have their own grid and toolbar; RefreshView below sends their
            // refresh to the controller.
            this.InitDataSource<T_FeePeriodOperation>("T_FeePeriodOperation", dgvFeePeriodOperation, dtFeePeriodOperation);
            #endregion

            #region DropDowns
            // The combo shows Value and stores Id; both members are set before DataSource so the
            // list is bound with them already in place.
            this.vcbInsuranceTypeId.DisplayMember = "Value";
            this.vcbInsuranceTypeId.ValueMember = "Id";
            this.vcbInsuranceTypeId.DataSource = this.DataAccess.GetInsuranceTypesDictionarty();
            #endregion

            #region Filters
            // Each filter is registered under the control's name, so the name is the key used to
            // find it later.
            AddFilter<ComboBoxFilter>(vcbGeneralValueId.Name, vcbGeneralValueId, true, true);
            AddFilter<TextBoxFilter>(vtbFromUser.Name, vtbFromUser, true, true);
            AddFilter<TextBoxFilter>(vtbToUser.Name, vtbToUser, true, true);
            AddFilter<ComboBoxFilter>(vcbInsuranceTypeId.Name, vcbInsuranceTypeId, true, true);
            //базовые фильтры проставлены, включаем
            FilterEnabled = true;
            #endregion

            // Called once at the end of binding, when all data sources and filters are registered.
            OnCompanyChanged();//первый раз на пустой грид, начиная со второй компании когда надо будет работать с датагридами
        }

        /// <summary>
        /// Является ли dataSource журнальным
        /// </summary>
        /// <param name="dataSourceName">источник данных</param>
        /// <returns>true журнальный false не журнальный</returns>
        public override bool SimpleJournal(string dataSourceName)
        {
            // The three fee sources are treated as journal sources; the user sources and any other
            // name are not.
            switch (dataSourceName)
            {
                case "T_FeePeriod":
                case "T_FeePeriodSize":
                case "T_FeePeriodOperation":
                    {
                        return true;
                    }
                default: return false;
            }
        }

        /// <summary>
        /// Обновление представления
        /// </summary>
        public override void RefreshView()
        {
            // Both user lists are reloaded first, then the left-hand list is filtered again with
            // FilterFromCompanies so the reload does not show an unfiltered list.
            base.ReloadDataSource("T_UserCompany");
            base.ReloadDataSource("CompanyFromUserList");
            Filter<T_User>("CompanyFromUserList", this.FilterFromCompanies);
        }

        /// <summary>
        /// Обновление представления для замены некоторых колонок грида
        /// </summary>
        /// <param name="dataSourceName"></param>
        public override void RefreshView(string dataSourceName)
        {
            // Operation periods are refreshed by the controller; every other source falls back to
            // the base refresh.
            switch (dataSourceName)
            {
                case "T_FeePeriodOperation":
                    Controller.RefreshFeePeriodOperation();
                    break;
                default: base.RefreshView(dataSourceName); break;
            }
        }
    }
}
