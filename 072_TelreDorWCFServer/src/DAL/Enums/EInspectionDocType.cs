namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Тип документов, формируемых при формировании приказа о проведении проверки
    /// </summary>
    public enum EInspectionDocType
    {
        /// <summary>
        ///     Бланк Анкеты организации-члена СРО
        /// </summary>
        DocumentFormOrganization = 1,
        /// <summary>
        ///     Заключение о результатах проведения проверки
        /// </summary>
        Conclusion = 2,
        /// <summary>
        ///     Предостережение
        /// </summary>
        Warning = 3,
        /// <summary>
        ///     Предписание об устранении нарушений
        /// </summary>
        ExclusionOrder = 4,
        /// <summary>
        ///     Письмо в департамент?
        /// </summary>
        SoDStopNotification = 5,
    }
}
