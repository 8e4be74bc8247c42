/*
 * Enumerates lookup kinds and tags every member except None with a LookUp attribute. Each
 * attribute carries four things: a caption, a property name given as a string, the string "Id",
 * and an item type from the two lookup-view namespaces imported here. Attributes are metadata
 * only, so any code that needs them must read them by reflection on the enum fields. Members have
 * no explicit values, so they are numbered from zero in declaration order, running from None at 0
 * to OperationPeriod at 57.
 */
using TelreDor.WCFServer.Attributes;
using TelreDor.WCFServer.DataContracts.LightLookUpView;
using TelreDor.WCFServer.DataContracts.LookUpViews;

namespace TelreDor.WCFServer.DataContracts.LightLookUpView.Enums
{
    /// <summary>
    /// Because the values are implicit, inserting or removing a member shifts every later number.
    /// For example, adding a member before Test would move Test from 1 to 2 and OperationPeriod
    /// from 57 to 58, while appending after OperationPeriod leaves all existing numbers unchanged.
    /// </summary>
    public enum LookUpEnum
    {
        /// <summary>
        /// None is the only member without a LookUp attribute, so a reflection lookup for its
        /// attribute finds nothing. As value 0 it is also the default of any LookUpEnum field that
        /// was never assigned.
        /// </summary>
        None,

        /// <summary>
        /// The arguments come in a fixed order: caption, property-name string, "Id", item type.
        /// Only the typeof argument is checked by the compiler, so renaming a property on an item
        /// type leaves the matching string here silently stale.
        /// </summary>
        [LookUp("Тестовый лукап", "Name", "Id", typeof(LV_Test))]
        Test,

        [LookUp("Список пользователей", "FullName", "Id", typeof(UserLookUpItem))]
        User,

        [LookUp("Список регионов", "Name", "Id", typeof(RegionLookUpItem))]
        Region,

        [LookUp("Список районов", "Name", "Id", typeof(DistrictLookUpItem))]
        District,

        [LookUp("Список городов", "Name", "Id", typeof(CityLookUpItem))]
        City,

        [LookUp("Список нас.пунктов", "Name", "Id", typeof(SettlementLookUpItem))]
        Settlement,

        [LookUp("Список улиц", "Name", "Id", typeof(StreetLookUpItem))]
        Street,

        [LookUp("Список учебных учреждений", "Name", "Id", typeof(EducationalOrganizationLookupItem))]
        EducationalOrganization,

        [LookUp("Список страховых компаний", "FullName", "Id", typeof(InsuranceCompanyLookupItem))]
        InsuranceCompany,

        /// <summary>
        /// BankBIK, value 10, passes "BIK" as its property-name string rather than "Name".
        /// </summary>
        [LookUp("Список банков", "BIK", "Id", typeof(BankLookUpItem))]
        BankBIK,

        [LookUp("Список компаний", "ShortName", "Id", typeof(CompanyLookUpItem))]
        Company,

        [LookUp("Список организационных форм", "Code", "Id", typeof(BussinessOrganizationLookUpItem))]
        BussinessOrganization,

        [LookUp("Типов субъектов РФ", "Name", "Id", typeof(RegionTypeLookUpItem))]
        RegionType,

        [LookUp("Список профессий", "Name", "Id", typeof(ProfessionLookUpItem))]
        Profession,

        [LookUp("Список", "Name", "Id", typeof(TownLookUpItem))]
        Town,

        /// <summary>
        /// Service and ServiceCategory both pass "CodeWithFullName" as their property-name string,
        /// but each uses a different item type.
        /// </summary>
        [LookUp("Список услуг", "CodeWithFullName", "Id", typeof(ServiceLookUpItem))]
        Service,

        [LookUp("Список категорий услуг", "CodeWithFullName", "Id", typeof(ServiceCategoryLookUpItem))]
        ServiceCategory,

        /// <summary>
        /// TreeService passes "DisplayName"; like every attributed member, it still passes "Id" as
        /// the third argument.
        /// </summary>
        [LookUp("Классификатор работ и услуг", "DisplayName", "Id", typeof(ServiceTreeLookupItem))]
        TreeService,

        [LookUp("Список категорий членов", "Category", "Id", typeof(MemberCategoryLookUpItem))]
        MemberCategory,

        [LookUp("Список", "Code", "Id", typeof(OrganizationFormLookUpItem))]
        OrganizationForm,

        [LookUp("Список компаний", "FullName", "Id", typeof(AffilateOrganizationLookUpItem))]
        AffilateOrganization,

        [LookUp("Список типов ПК", "Name", "Id", typeof(EducationProgramTypeLookupItem))]
        EducationProgramType,

        //Вид оформления членство в СРО
        [LookUp("Список ", "SignOrganization", "Id", typeof(ParticipantMemberLookUpItem))]
        ParticipantMember,

        [LookUp("Список строительных объектов", "Name", "Id", typeof(DeveloperObjectLookupItem))]
        DeveloperObject,

        [LookUp("Список организаций", "ShortName", "Id", typeof(SROMemberFormLookUpItem))]
        SROMemberForm,

        [LookUp("Список", "ShortName", "Id", typeof(SROMemberMailingLookUpItem))]
        SROMemberFormMailing,

        [LookUp("Список шаблонов", "Name", "Id", typeof(MailTemplateLookupItem))]
        MailTemplate,

        [LookUp("Список заявок", "ApplicationName", "Id", typeof(EntryApplicationLookUpItem))]
        EntryApplication,

        [LookUp("Список кластеров", "Name", "Id", typeof(ClusterLookUpItem))]
        Cluster,

        [LookUp("Список получателей", "Name", "Id", typeof(MailRecipientLookUpItem))]
        MailRecipient,

        [LookUp("Список должностей", "Name", "Id", typeof(MemberCategoryPost))]
        MemberCategoryPost,

        [LookUp("Список приказов", "Name", "Id", typeof(LV_ServiceCategoryPeriod))]
        ServiceCategoryPeriod,

        [LookUp("Список советов", "Number", "Id", typeof(LV_PresidiumMeeting))]
        PresidiumMeeting,

        [LookUp("Тип заявки", "Value", "Id", typeof(LV_EntryApplicationType))]
        EntryApplicationType,

        [LookUp("Тип заявки", "Value", "Id", typeof(LV_EntryApplicationStatus))]
        EntryApplicationStatus,

        /// <summary>
        /// Member names need not match item type names: MTB, value 36, is tied to LV_MTBType.
        /// </summary>
        [LookUp("Виды МТБ", "Name", "Id", typeof(LV_MTBType))]
        MTB,

        [LookUp("Список допусков", "Number", "Id", typeof(LV_MemberFellowDocumentHistory))]
        MemberFellowDocumentHistory,
        [LookUp("Замечания по анкете/заявке", "Value", "Id", typeof(LV_EntityRecommendation))]
        EntityRecommendation,

		[LookUp("Виды проверочных мероприятий", "Name", "Id", typeof(LV_TypeActivityGroup))]
		TypeActivityGroup,
		
        [LookUp("Проверочные мероприятия", "Description", "Id", typeof(LV_TypeActivity))]
        TypeActivity,
		
        [LookUp("Нарушения и положительные результаты проверки", "Description", "Id", typeof(LV_TypeViolation))]
        TypeViolation,
		
        [LookUp("Предписания", "Description", "Id", typeof(LV_TypeRequirement))]
        TypeRequirement,
		
        [LookUp("Структурные подразделения", "Name", "Id", typeof(LV_MemberDivision))]
        MemberDivision,
		
        [LookUp("Уровень подряда", "Name", "Id", typeof(LV_TypeContractLevel))]
        TypeContractLevel,
		
        [LookUp("Должность", "Name", "Id", typeof(LV_TypePosition))]
        TypePosition,
		
        [LookUp("Объект выполнения работ", "Name", "Id", typeof(LV_TypeBuildingObject))]
        TypeBuildingObject,
		
        [LookUp("Статус предписания за нарушение", "Value", "Id", typeof(LV_SysOrderStatus))]
        SysOrderStatus,
		
        [LookUp("Нормативно-правовой акт", "Name", "Id", typeof(LV_TypeLawAct))]
        TypeLawAct,
		
        [LookUp("Пункт нормативно-правового акта", "Name", "Id", typeof(LV_TypeLawActItem))]
        TypeLawActItem,
		
        [LookUp("Тип документа переписки в проверке", "Name", "Id", typeof(LV_InspectionDocType))]
        InspectionDocType,
		
        [LookUp("Проект на объекте выполнения работ", "Name", "Id", typeof(LV_TypeBuildingObject))]
        TypeBuildingProject,
		
        [LookUp("Статус парсинга записи загрузчика плана проверок надзора", "Name", "Id", typeof(LV_InspectionParseStatus))]
        InspectionParseStatus,

        /// <summary>
        /// This member passes "MemberFellowDocumentHistoryDecisionNumber" with
        /// LV_MemberFellowDocumentHistoryInfo, whereas MemberFellowDocumentHistory at 37 passes
        /// "Number" with LV_MemberFellowDocumentHistory.
        /// </summary>
        [LookUp("Номера свидетельств о допуске", "MemberFellowDocumentHistoryDecisionNumber", "Id", typeof(LV_MemberFellowDocumentHistoryInfo))]
        MemberFellowDocumentHistoryInfo,

        //Учебный модуль
        [LookUp("Программы повышения квалификации", "CustomFullName", "Id", typeof(LV_EducationProgramType))]
        EducationProgramTypeInfo,
        /// <summary>
        /// EducationOrganizationInfo, value 51, passes "CustomFullName" as EducationProgramTypeInfo
        /// at 50 does. EducationProgramType at 22 is a separate member with its own item type,
        /// EducationProgramTypeLookupItem.
        /// </summary>
        [LookUp("Справочник ВУЗов", "CustomFullName", "Id", typeof(LV_EducationOrganization))]
        EducationOrganizationInfo,
        [LookUp("Учебные потоки", "CustomName", "Id", typeof(LV_EducationProgram))]
        EducationProgramInfo,
        [LookUp("Стереотипы документов", "Name", "Id", typeof(LV_FileStereotype))]
        FileStereotype,
        [LookUp("Тип проверки", "Name", "Id", typeof(LV_InspectionType))]
        InspectionType,
        [LookUp("Контактные данные ВУЗов", "CustomName", "Id", typeof(LV_EducationOrganizationContact))]
        EducationOrganizationContactInfo,
        [LookUp("Члены СРО с контактными данными по программе повышения квалификации", "ShortName", "Id", typeof(LV_EducationProgramSROMember))]
        EducationProgramSROMember,
        /// <summary>
        /// OperationPeriod is the last member, value 57. The trailing comma after it is valid C#,
        /// so a new member can be appended without editing this line.
        /// </summary>
        [LookUp("Периоды начисления взносов", "Name", "Id", typeof(LV_OperationPeriod))]
        OperationPeriod,
    }
}
