/*
 * Holds form keys as public string constants, each name bound to a Russian phrase that reads like
 * a window, journal or card title. Because the members are const, their text is compiled into
 * every assembly that uses them, so changing a value needs those assemblies rebuilt. Code that
 * matches a form by one of these keys sees only the text, never the constant's name, so two names
 * with equal text act as one key. Blank lines and Russian section comments group the names by
 * area: membership, users, classifiers, education, inspections, payments and reports.
 */
namespace TelreDor.Common.Consts
{
    public static class FormKeys //увы это, проверяемые константы
    {
        /// <summary>
        /// This is the only key whose text is the same Latin word as its name; nearly every other
        /// key carries Russian text that is spelled unlike its name.
        /// </summary>
        public const string System = "System";
        /// <summary>
        /// The text differs from the name MainForm, so to trace where this key is matched, search
        /// for the value as well as the name.
        /// </summary>
        public const string MainForm = "LORREVIA";
        /// <summary>
        /// The text means user login; the next key's text means client login, so the two login
        /// paths keep distinct keys.
        /// </summary>
        public const string LogIn = "Вход пользователя";
        public const string QuicklyLogIn = "Вход клиента";
        /// <summary>
        /// Report administration, printing and loading each get their own text, so they can be told
        /// apart as three separate keys.
        /// </summary>
        public const string ReportAdministration = "Администрирование отчетов";
        public const string ReportPrint = "Печать отчётов";
        public const string ReportLoader = "Загрузка отчётов";

        /// <summary>
        /// The text means editing of an admission, although the name speaks of a document history
        /// card.
        /// </summary>
        public const string T_MemberFellowDocumentHistoryAdvancedCard = "Редактирование допуска";

        /// <summary>
        /// The text means a report of changes in a loaded ЭП; the abbreviation is kept as written
        /// in the value.
        /// </summary>
        public const string SROMemberFormQuicklyMerge = "Отчёт изменений загружаемого ЭП";
        /// <summary>
        /// Its text is the previous report administration text with extra words appended, so the
        /// two keys never compare equal.
        /// </summary>
        public const string InfoPathReports = "Администрирование отчетов InfoPath";
        /// <summary>
        /// These are payment keys: matching invoices against payments, choosing a single payment,
        /// and creating invoices in bulk from payments.
        /// </summary>
        public const string DownloadingPaymentList = "Сопоставление счетов и оплат";
        public const string SelectPaymentJournal = "Выбор платежа";
        public const string MassCreateAccountsJournal = "Массовое создание счетов на основе платежей";

        // Членство в СРО
        public const string T_MemberFellowJournal = "Журнал членов СРО";
        /// <summary>
        /// These are the member card and the journal of members to be excluded; this group's
        /// journal key shares its text with MemberFellowJournalItemList further down.
        /// </summary>
        public const string T_MemberFellowAdvancedCard = "Карточка члена СРО";
        public const string T_MemberFellowExcludeJournal = "Журнал членов СРО к исключению";

        /// <summary>
        /// It is named as a card, but its text is only the plural word for companies.
        /// </summary>
        public const string T_CompanyAdvancedCard = "Компании";

        /// <summary>
        /// Invoice forming for the membership fee and for the compensation fund use two different
        /// texts, so each has its own key.
        /// </summary>
        public const string T_SROTaxCard = "Формирование счёта на членский взнос";
        public const string T_SROCompensationCard = "Формирование счёта на компенсационный фонд";

        // Пользователи
        public const string T_GroupJournal = "Журнал групп";
        /// <summary>
        /// These are the user-area keys: group card, user journal and card, a user's groups, a
        /// user's permissions, the change journal and the journal of user actions.
        /// </summary>
        public const string T_GroupAdvancedCard = "Карточка редактирования группы";
        public const string T_UserJournal = "Журнал пользователей";
        public const string T_UserCard = "Карточка редактирования пользователя";
        public const string T_UserGroupAdvancedCard = "Группы пользователя";
        public const string T_UserPermissionsAdvancedCard = "Доступы пользователя";
        public const string HistoryJournal = "Журнал изменений";
        public const string T_AuditLogJournal = "Журнал действий пользователя";

        // Справочник номенклатуры
        public const string T_StockCategoryCard = "Карточка категории номенклатуры";
        /// <summary>
        /// These are the stock category journal and the stock item directory; their category card
        /// key sits just above them.
        /// </summary>
        public const string T_StockCategoryJournal = "Журнал категорий номенклатур";
        public const string T_StockItemJournal = "Справочник номенклатур";

        // Классификаторы
        public const string T_BankList = "Справочник банков";
        /// <summary>
        /// These are classifiers of works and services, insurance companies, organizational forms
        /// and accepted document types.
        /// </summary>
        public const string T_Services = "Классификатор работ и услуг";
        public const string T_InsuranceCompanies = "Классификатор страховых компаний";
        public const string T_OrganizationForms = "Классификатор организационных форм";
        public const string T_IncomingDocumentsTypes = "Классификатор принимаемых документов";
        
        /// <summary>
        /// These are education and worker keys: the directory of higher schools and its card, a
        /// profession choice dialog, the worker card and the worker education card.
        /// </summary>
        public const string T_EducationOrganizations = "Справочник ВУЗов";
        public const string T_EducationOrganizationCard = "Карточка ВУЗа";
        public const string T_ProfessionDialog = "Диалог выбора специальности";
        public const string T_SROMemberWorkerCard = "Карточка работника";
        public const string T_SROMemberWorkerEducationCard = "Карточка образования работника";

        public const string T_SROMemberInsuranceCard = "Карточка страховки";

        /// <summary>
        /// These cover bulk billing of membership fees, the result of that billing, and a report on
        /// unpaid invoices.
        /// </summary>
        public const string MassTaxBillingJournal = "Массовое выставление счетов на оплату членских взносов";
        public const string MassTaxBillingResultJournal = "Результат выставления счетов на оплату членских взносов";
        public const string ResendTaxBillingList = "Отчёт о неоплаченных счетах";

        /// <summary>
        /// The text means agreement and admissions, which is unrelated in wording to the name.
        /// </summary>
        public const string MassSertificatedJournal = "Соглашение и допуски";

        public const string T_InsuranceClassProgram = "Классификатор страховых программ";

        /// <summary>
        /// These are the worker category, profession, education institution type and educational
        /// organization directories.
        /// </summary>
        public const string T_SROMemberCategory = "Категории сотрудников";
        public const string T_Profession = "Справочник специальностей";
        public const string T_SYS_EducationType = "Типы учебных заведений";
        public const string T_EducationalOrganization = "Справочник учебных заведений";

        /// <summary>
        /// These are the classifiers of agreement parameters and of affiliation kinds.
        /// </summary>
        public const string T_ParameterAgreementType = "Классификатор параметров согласования";
        public const string T_AffiliateType = "Классификатор видов аффелированности";

        /// <summary>
        /// These are the education programme schedule journal, its card and the dialog for choosing
        /// a programme kind.
        /// </summary>
        public const string T_EducationProgram = "Журнал расписания учебных программ";
        public const string T_EducationProgramCard = "Карточка расписания учебной программы";
        public const string T_EducationProgramTypeDialog = "Выбор вида образовательной программы";

        /// <summary>
        /// These are the annual plan journal and the study stream card.
        /// </summary>
        public const string V_EducationProgramFormNumberTwoTotalJournalList = "Журнал годового плана ПК";
        public const string V_EducationProgramFormNumberTwoTotalJournalDetail = "Карточка учебного потока";

        /// <summary>
        /// These are the short annual plan journal and an organization's annual request card.
        /// </summary>
        public const string T_EducationProgramFormNumberTwoTotalShortJournalList = "Журнал краткого годового плана ПК";
        public const string T_EducationProgramFormNumberTwoTotalShortJournalDetail = "Карточка годовой заявки организации";

        /// <summary>
        /// These are the short operative plan journal and an organization's operative request card,
        /// mirroring the annual pair above.
        /// </summary>
        public const string T_EducationProgramFormNumberTwoLocalShortJournalList = "Журнал краткого оперативного плана ПК";
        public const string T_EducationProgramFormNumberTwoLocalShortJournalDetail = "Карточка оперативной заявки организации";

        /// <summary>
        /// These cover forming and running study streams: a journal, a card and a dialog that adds
        /// a new listener.
        /// </summary>
        public const string T_EducationProgramCreation = "Журнал формирования и проведения учебных потоков";
        public const string T_EducationProgramCreationCard = "Карточка формирования и проведения учебного потока";
        public const string T_EducationProgramCreationCardAddDialog = "Диалог добавления нового слушателя";

        /// <summary>
        /// These are organization statistics, staff sent to training, a print form setup dialog for
        /// a higher school, and a converter for test questions.
        /// </summary>
        public const string V_EducationProgramSROMemberFormJournalList = "Журнал статистики организаций по ПК";
        public const string V_EducationProgramSROMemberFormStudentJournalList = "Журнал сотрудников, отправленных на обучение";
        public const string V_EducationProgramEducationOrganizationNotificationDialog = "Диалог настройки печатной формы для ВУЗа";
        public const string EducationQuestionExcelToXMLConverter = "Конвертер тестовых вопросов";

        /// <summary>
        /// These are the worker requirements journal, its card and a profession choice dialog used
        /// for requirements.
        /// </summary>
        public const string T_RequirementWorker = "Требования к сотрудникам";
        public const string T_RequirementWorkerCard = "Карточка Требования к сотрудникам";
        public const string T_RequiremenProfessionDialog = "Требования диалог выбора специальности";

        /// <summary>
        /// These are classifiers of federation subjects, of their types and of federal districts.
        /// </summary>
        public const string T_Region = "Классификатор субъектов федерации";
        public const string T_RegionType = "Классификатор типов субъектов федерации";
        public const string T_FederalDistrict = "Классификатор федеральных округов";

        /// <summary>
        /// These are the classifier of qualification programmes and its card.
        /// </summary>
        public const string T_EducationProgramType = "Классификатор программ повышения квалификации";
        public const string T_EducationProgramTypeCard = "Карточка программы повышения квалификации";

        /// <summary>
        /// This is the dialog for choosing a category and kind of work.
        /// </summary>
        public const string T_ServiceCardDialog = "Выбор категории и вида работ";

        /// <summary>
        /// These are the membership fee classifier, the organization journal, and the Presidium
        /// meeting journal with its card and its user and request choice dialogs.
        /// </summary>
        public const string T_MembershipFee = "Классификатор членских взносов";
        public const string T_SROMemberFormJournal = "Журнал организаций";
        public const string T_PresidiumMeeting = "Журнал заседаний Президиума";
        public const string T_PresidiumMeetingCard = "Карточка заседания Президиума";
        public const string T_PresidiumMeetingUserDialog = "Карточка заседания Выбор пользователей";
        public const string T_PresidiumMeetingEntryApplicationDialog = "Карточка заседания Выбор заявок";

        /// <summary>
        /// This key's text means information about an SRO member.
        /// </summary>
        public const string T_SROMemberCard = "Информация о члене СРО";

        public const string T_EducationMember = "Журнал обучения";

        /// <summary>
        /// The text means history of agreements and certificates.
        /// </summary>
        public const string OrderInfoHistoryJournal = "История соглашений и свидетельств";

        public const string T_SROMemberFormPromoterAdvancedCard = "Карточка учредителя";

        /// <summary>
        /// These are the insurance sum classifier, its journal and a dialog for choosing work
        /// categories within it.
        /// </summary>
        public const string T_CompanyInsuranceWork = "Классификатор страховых сумм";
        public const string T_CompanyInsuranceWorkJournal = "Журнал классификатор страховых сумм";
        public const string T_CompanyInsuranceServiceDialog = "Выбор категорий работ в вклассификатор страховых сумм";

        /// <summary>
        /// These are the organization staff journal, a staff dialog used for sending workers to
        /// training, and the insurance kind classifier.
        /// </summary>
        public const string T_SROMemberWorkerJournal = "Журнал сотрудников организации";
        public const string T_SROMemberWorkerDialog = "Журнал сотрудников Направление на ПК";
        public const string T_InsuranceTypeJournal = "Классификатор видов страхования";

        /// <summary>
        /// These are the journal and card of agreement participants.
        /// </summary>
        public const string T_ParticipantAgreement = "Журнал участников соглашения";
        public const string T_ParticipantAgreementCard = "Карточка участников соглашения";

        public const string T_SROMemberFormMTBAdvancedCard = "Карточка единицы МТБ";

        /// <summary>
        /// These are the journal and card of proceedings.
        /// </summary>
        public const string T_ArbitrationSession = "Журнал разбирательств";
        public const string T_ArbitrationSessionCard = "Карточка разбирательства";

        /// <summary>
        /// These keys cover relations with organizations, short company information and an activity
        /// card.
        /// </summary>
        public const string T_SROMemberFormShort = "Управление взаимоотношениями с организациями";
        public const string T_SROMemberFormContact = "Краткая информация о компании";
        public const string T_SROMemberFormActivity = "Карточка мероприятия";

        public const string T_SROMemberFormDeveloperObjectAdvancedCard = "Карточка информации об объектах";

        /// <summary>
        /// These are the inspection journal and the inspection card.
        /// </summary>
        public const string T_SROMemberFormInspection = "Журнал проверок";
        public const string T_SROMemberFormInspectionCard = "Карточка проверки";

        public const string T_OrganizationAttribute = "Классификатор признаков организации";

        /// <summary>
        /// These are the journal and card of orders issued to organizations.
        /// </summary>
        public const string T_SROMemberFormOrder = "Журнал предписаний";
        public const string T_SROMemberFormOrderCard = "Карточка предписаний";

        public const string T_SROMemberFormCourtCaseCard = "Карточка судебного дела";

        public const string V_OperationGroupAdvancedCard = "Карточка финансовой операции";

        /// <summary>
        /// These are the oversight committee classifier and its card.
        /// </summary>
        public const string T_TypeOversightCommitteeGroup = "Классификатор контрольной комиссии";
        public const string T_TypeOversightCommitteeGroupAdvancedCard = "Карточка контрольной комиссии";


        /// <summary>
        /// These are the classifier of order kinds and its card.
        /// </summary>
        public const string T_TypeRequirement = "Классификатор видов предписаний";
        public const string T_TypeRequirementCard = "Карточка видов предписаний";


        /// <summary>
        /// These cover management of the compensation fund and entry of payouts made from it.
        /// </summary>
        public const string T_CompensationFundManagement = "Управление компенсационным фондом";
        public const string T_CompensationFundExpenseCard = "Внесение информации по выплатам из компенсационного фонда";


        /// <summary>
        /// These are the newsletter classifier, the mass mailing journal and card, and worker
        /// retraining.
        /// </summary>
        public const string T_Newsletter = "Классификатор информационных писем";         
        public const string T_MassMailingList = "Журнал массовых рассылок";
		public const string T_MassMailingCard = "Карточка рассылки";
        public const string T_SROMemberWorkerTrainingCard = "Переподготовка и повышение квалификации";

        public const string T_SROMemberInsuranceList = "Журнал страхования";

        public const string T_PresidiumMeetingMemberAdvancedCard = "Рассматриваемая организация";

        /// <summary>
        /// This key's text means bulk forming of charges.
        /// </summary>
        public const string OperationChargeList = "Массовое формирование начислений";

        /// <summary>
        /// This key's text means a report on financial operations.
        /// </summary>
        public const string OperationBalanceList = "Отчет по финансовым операциям";

        /// <summary>
        /// This is the journal of issued invoices.
        /// </summary>
        public const string FeeSignedBillList = "Журнал выставления счетов";
        /// <summary>
        /// Its text is identical to T_MemberFellowJournal's, so anything matching by text cannot
        /// tell these two keys apart.
        /// </summary>
        public const string MemberFellowJournalItemList = "Журнал членов СРО";

        /// <summary>
        /// This is the journal of applications.
        /// </summary>
        public const string EntryApplicationList = "Журнал заявок";
            
        /// <summary>
        /// These are the card and journal of payment import errors, and the payments journal.
        /// </summary>
        public const string T_PaymentsErrorAdvancedCard = "Карточка ошибки импорта платежа";
        public const string T_PaymentsErrorList = "Журнал ошибок импорта платежей";
        public const string T_PaymentsList = "Журнал платежей";

        /// <summary>
        /// This key's text means the classifier of council members, although the name speaks of a
        /// meeting structure list.
        /// </summary>
        public const string T_PresidiumMeetingStructureList = "Классификатор членов Совета";

        /// <summary>
        /// This is the document templates key.
        /// </summary>
        public const string T_AttachedWordTemplates = "Шаблоны документов";

        //Для журнала ЭП
        public const string T_SROMemberFormQuicklyList = "Журнал электронных паспортов";
        /// <summary>
        /// This is the integration module key; the electronic passport journal key sits just above
        /// it.
        /// </summary>
        public const string IntegrationForm = "Интеграционный модуль";
        /// Диалог для выбора альтернативного отправителя СМС сообщения на основе настроек фильтра
        public const string FilteredMembersDialog = "Выбор адресата";
        
        /// <summary>
        /// These are the upload card and upload journal for РТН, with the abbreviation kept as
        /// written.
        /// </summary>
        public const string T_SROMemberFormRTNHistoryCard = "Выгрузка в РТН";
        public const string T_SROMemberFormRTNHistoryList = "Журнал выгрузок в РТН";
        
        /// <summary>
        /// The text means history of changes; it is close to HistoryJournal's text but not equal,
        /// so the two stay distinct keys.
        /// </summary>
        public const string T_TablesHistory = "История изменений";

        /// <summary>
        /// This is the card for exclusion from the SRO.
        /// </summary>
        public const string T_MemberFellowExcludeCard = "Карточка исключения из СРО";

        /// <summary>
        /// These are the journal of verification acts and the history of how those acts were
        /// formed.
        /// </summary>
        public const string T_EntryApplicationVerificationDocsHistory = "Журнал актов проверки";
        public const string T_EntryApplicationVerificationDocsHistAdvancedCard = "История формирования актов проверки";

        /// <summary>
        /// This key's text means a breakdown of works.
        /// </summary>
        public const string T_ServiceDetail = "Детализация работ";
        
        /// <summary>
        /// These are the debt journals for current members, for excluded members with unwritten-off
        /// debt and for members whose bad debt was written off, plus two revenue information
        /// journals.
        /// </summary>
        public const string MemberDebtList = "Журнал задолженностей организаций";
        public const string MemberDebtUnReliefList = "Журнал исключенных организаций с несписанной задолженностью";
        public const string MemberDebtReliefList = "Журнал организаций со списанной безнадежной задолженностью";
        public const string MemberDimensionGainMissingInfoList = "Журнал информации по выручке организаций";
        public const string MemberDimensionGainSODComparsionList = "Журнал сопоставления реестра СоД с заявленным объемом выручки";

        /// <summary>
        /// These are the linked document journal and its card.
        /// </summary>
        public const string T_LinkedDocumentHeaderJournal = "Присоединенные документы";
        public const string T_LinkedDocumentHeaderAdvancedCard = "Карточка присоединенного документа";

        /// <summary>
        /// These keys repeat the pair above with a bracketed suffix added to each text, which keeps
        /// all six keys in this block distinct.
        /// </summary>
        public const string T_Main_FileHeaderJournal = "Присоединенные документы (новый)";
        public const string T_Main_FileHeaderAdvancedCard = "Карточка присоединенного документа (новый)";
		public const string T_Main_FileHeaderJournalMultiStereo = "Присоединенные документы (мультистерео)";
        public const string T_Main_FileHeaderAdvancedCardMultiStereo = "Карточка присоединенного документа (мультистерео)";

		/// <summary>
		/// These are the classifier and the journal of remarks on questionnaires and applications.
		/// </summary>
		public const string T_EntityRecommendationDictionary = "Классификатор замечаний по анкете/заявке";

        public const string T_SROMemberFormEntityRecommendationJournal = "Журнал замечаний по анкете/заявке";

        /// <summary>
        /// These are the journal and card for synchronizing users between ЭП and the portal.
        /// </summary>
        public const string T_UserSyncList = "Журнал синхронизации пользователей ЭП и Портала";
        public const string T_UserCardLite = "Карточка синхронизации пользователей ЭП и Портала";

        /// <summary>
        /// These are analytic report keys: changes in works, counts by category, total works,
        /// revenue ratios, fee changes, a reference analysis and financial discipline.
        /// </summary>
        public const string T_MemberEntryServiceDifferenceList = "Изменение состава работ по сравнению с предыдущим СОД организаций";
        public const string T_CategoryAddedServiceCountList = "Кол-во добавленных и убранных видов работ с разбивкой по категориям";
        public const string T_MemberEntryServiceCountList = "Общее кол-во работ, выполняемых организациями";
        public const string T_DimensionGainPercentList = "Процентное отношение годовых объемов ЧВ к выручке организаций";
        public const string T_MemberFeeDifferenceList = "Анализ изменений членских взносов";
        public const string T_StatisticsGainInfoList = "Анализ по справке";
        public const string T_FRMFinancialDiscipleMonthList = "Отчет по финансовой дисциплине";

        /// <summary>
        /// These are the journal and card of free-form inspection reports.
        /// </summary>
        public const string T_InspectionFreeFormReportsList = "Журнал свободных отчётов о проверке";
        public const string T_InspectionFreeFormReportsAdvancedCard = "Карточка свободных отчётов о проверке";

        /// <summary>
        /// This is the dialog of the grid designer.
        /// </summary>
        public const string T_ReportGridParam = "Диалог конструктора гриды";

        /// <summary>
        /// These are classifiers of positions, contract levels, legal acts, building objects and
        /// projects, plus the divisions and registration date directories.
        /// </summary>
        public const string T_TypePositionList = "Классификатор должностей";
        public const string T_ContractLevel = "Классификатор уровней подряда";
        public const string T_TypeLawActsList = "Классификатор нормативно-правовых актов";
        public const string T_TypeLawActsAdvancedCard = "Карточка нормативно-правового акта";
        public const string T_TypeBuildingObjectsList = "Классификатор объектов выполнения работ";
        public const string T_TypeBuildingObjectsAdvancedCard = "Карточка схемы подряда объекта выполнения работ";
        public const string T_MemberDivision = "Структурные подразделения";
        public const string MemberRegistrationDateList = "Справочник дат принятия в члены СРО";
		public const string T_TypeBuildingProjectsList = "Классификатор проектов";
		public const string T_TypeBulldingProjectsAdvancedCard = "Карточка проекта";

        /// <summary>
        /// This key's text means loading the inspection plan.
        /// </summary>
        public const string T_InspectionPlanLoadEntryList = "Загрузка плана проверок";

        /// <summary>
        /// These texts contain escaped double quotes, and those quote characters are part of the
        /// key text.
        /// </summary>
        public const string T_InspectionTypeRequirementList = "Справочник \"Соответствие требованиям\"";
        public const string T_InspectionTypeRequirementAdvancedCard = "Карточка справочника \"Соответствие требованиям\"";
        public const string T_InspectionRequirementAdvancedCard = "Карточка требования";
        public const string T_InspectionTypeStandardList = "Справочник \"Соответствие стандартам\"";
        public const string T_InspectionTypeStandardAdvancedCard = "Карточка справочника \"Соответствие стандартам\"";
        public const string T_InspectionStandardAdvancedCard = "Карточка стандарта";
        /// <summary>
        /// This key's text means checking of the staff composition.
        /// </summary>
        public const string T_InspectionMemberWorkerCheckList = "Проверка кадрового состава";

        /// <summary>
        /// These keys cover document sets and certificates; SROMemberCertificate and
        /// SROPartneringMemberCertificate here carry different text from their namesakes in
        /// ReportKeys.
        /// </summary>
        public const string IncomingDocuments = "Принимаемые документы";
        public const string SROMemberCertificate = "Свидетельство на допуск к работам";
        public const string SROPartneringMemberCertificate = "Свидетельство членства в СРО";
        public const string SROMemberAggreement = "Соглашение о вступлении в СРО";
        public const string InsurancesDocumens = "Документы для страховки члена СРО";

        /// <summary>
        /// This is the directory of standard deficiency values.
        /// </summary>
        public const string T_SYS_IncomingDocumentsVerificationNote = "Справочник типовые значений недостатков";

        /// <summary>
        /// These are the journal of document checks and the document check card.
        /// </summary>
        public const string T_EntryApplicationVerificationDocs = "Журнал проверок документов";
        public const string T_EntryApplicationVerificationDocsAdvancedCard = "Проверка документов";
    }

}
