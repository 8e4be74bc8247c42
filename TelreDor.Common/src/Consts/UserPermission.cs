namespace TelreDor.Common.Consts
{
    public class UserPermission
    {
        /// <summary>
        /// Право на редактирование всех компаний
        /// </summary>
        public const string EditAllCompanies = "Право на редактирование всех компаний";

        /// <summary>
        /// Вкладка "Общая информация"  анкеты организации
        /// </summary>
        public const string TabGeneral = "Вкладка \"Общая информация\" анкеты организации";

        /// <summary>
        /// Вкладка "Учредители" анкеты организации
        /// </summary>
        public const string TabPromoters = "Вкладка \"Учредители\" анкеты организации";

        /// <summary>
        /// Вкладка "Документы" анкеты организации
        /// </summary>
        public const string TabDocuments = "Вкладка \"Документы\" анкеты организации";

        /// <summary>
        /// Вкладка "Членство в СРО" анкеты организации
        /// </summary>
        public const string TabSROMember = "Вкладка \"Членство в СРО\" анкеты организации";

        /// <summary>
        /// Вкладка "Сотрудники" анкеты организации
        /// </summary>
        public const string TabWorkers = "Вкладка \"Сотрудники\" анкеты организации";

        /// <summary>
        /// Вкладка "Страхование" анкеты организации
        /// </summary>
        public const string TabInsurances = "Вкладка \"Страхование\" анкеты организации";

        /// <summary>
        /// Вкладка "Объемы выручки организации" анкеты организации
        /// </summary>
        public const string TabOrganizationDimensionGain = "Вкладка \"Объемы выручки организации\" анкеты организации";

        /// <summary>
        /// Вкладка "Финансовая дисциплина" анкеты организации
        /// </summary>
        public const string TabFinDincipline = "Вкладка \"Финансовая дисциплина\" анкеты организации";

        /// <summary>
        /// Вкладка "Баланс организации" анкеты организации
        /// </summary>
        public const string TabOrganizationStatement = "Вкладка \"Баланс организации\" анкеты организации";

        /// <summary>
        /// Вкладка "МТБ" анкеты организации
        /// </summary>
        public const string TabMTB = "Вкладка \"МТБ\" анкеты организации";

        /// <summary>
        /// Вкладка "Юр.паспорт" анкеты организации
        /// </summary>
        public const string TabLaw = "Вкладка \"Юр.паспорт\" анкеты организации";

        /// <summary>
        /// Вкладка "Рекомендательные данные" анкеты организации
        /// </summary>
        public const string TabInformation = "Вкладка \"Рекомендательные данные\" анкеты организации";

        /// <summary>
        /// Вкладка "Объекты" анкеты организации
        /// </summary>
        public const string TabDeveloperObject = "Вкладка \"Объекты\" анкеты организации";

        /// <summary>
        /// Право на удаление заявок
        /// </summary>
        public const string DeleteEntryApplication = "Право на удаление заявок";

        /// <summary>
        /// Право на удаление организаций
        /// </summary>
        public const string DeleteSROMemberForm = "Право на удаление организаций";

        /// <summary>
        /// Право на удаление членов
        /// </summary>
        public const string DeleteMemberFellow = "Право на удаление членов";

        /// <summary>
        /// Право на экспорт данных в Excel
        /// </summary>
        public const string ExcelExport = "Право на экспорт данных в Excel";
    }
}
