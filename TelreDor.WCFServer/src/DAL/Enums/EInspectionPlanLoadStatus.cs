namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Статусы обработки
    /// </summary>
    public enum EInspectionPlanLoadStatus
    {
        /// <summary>
        ///     Не парсился
        /// </summary>
        NotParsed = 1,
        /// <summary>
        ///     Спролинговано и разбито на проверки
        /// </summary>
        Parsed = 2,
        /// <summary>
        ///     Не определен ИНН
        /// </summary>
        NoINN = 3,
        /// <summary>
        ///     Не найдена форма по ИНН
        /// </summary>
        NoFormByINN = 4,
        /// <summary>
        ///     Не определено наименование организации
        /// </summary>
        NoFormName = 5,
        /// <summary>
        ///     Наименование организации не совпадает с данными в СРО по ИНН
        /// </summary>
        INNandNameNotMatch = 6,
        /// <summary>
        ///     Необходимо вручную ввести проверку
        /// </summary>
        NoInspections = 7,
        /// <summary>
        ///     По одинаковым ИНН и названию найдено более одной формы
        /// </summary>
        MoreThanOneFormByINN = 8,
        /// <summary>
        ///     Проверка с таким номером уже существует
        /// </summary>
        SameInspectionExists = 9,
    }
}
