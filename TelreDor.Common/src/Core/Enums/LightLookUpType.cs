namespace TelreDor.Common.Core.Enums
{
    public enum LightLookUpType
    {
        /// <summary>Выбор не сделан</summary>
        None,
        /// <summary>Пользователи</summary>
        User,
        /// <summary>Регионы</summary>
        Region,
        /// <summary>Районы</summary>
        District,
        /// <summary>Города</summary>
        City,
        /// <summary>Поселки городского типа</summary>
        Settlement,
        /// <summary>Улицы</summary>
        Street,
        /// <summary>Учебные заведения</summary>
        EducationalOrganization,
        /// <summary>Страховые компании</summary>
        InsuranceCompany,
        /// <summary>Банки</summary>
        BankBIK,
        /// <summary>Компании</summary>
        Company,
        /// <summary>Юридические лица </summary>
        BussinessOrganization,
        /// <summary>Виды регионов </summary>
        RegionType,
        /// <summary>Специальности </summary>
        Professsion,
        /// <summary>Города</summary>
        Town,
        /// <summary>Работы и услуги </summary>
        Service,
        /// <summary>Работы и услуги </summary>
        ServiceCategory,
        /// <summary>Дерево работ и услуг </summary>
        TreeService,
        /// <summary>Иерархия категорий сотрудников </summary>
        MemberCategory,
        /// <summary>Организационная форма </summary>
        OrganizationForm,
        /// <summary>Аффилированность </summary>
        AffilateOrganization,
        /// <summary>Тип программы образования </summary>
        EducationProgramType,
        /// <summary>Участники рассмотрения заявок</summary>
        ParticipantMember,
        /// <summary>Информация об объектах</summary>
        DeveloperObject,
        /// <summary>Все активные организации</summary>
        SROMemberForm,
        /// <summary>Все активные организации узнающие о массовых рассылках</summary>
        SROMemberFormMailing,
        /// <summary>Шаблоны писем</summary>
        MailTemplate,
        /// <summary>Заявки</summary>
        EntryApplication,
        /// <summary>Кластер отчетов</summary>
        Cluster,
        /// <summary>Получатели уведомлений</summary>
        MailRecipient,
        /// <summary>Категории сотрудников организаций заякитителей</summary>
        MemberCategoryPost,
        /// <summary>Тип нарушений</summary>
        TypeViolation,
        /// <summary>Газоснабжающие организации</summary>
        GasSupplyingOrganization,
    }
}
