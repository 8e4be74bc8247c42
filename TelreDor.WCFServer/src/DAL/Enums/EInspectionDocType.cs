using System.ComponentModel;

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
        [Description("Бланк анкеты организации-члена СРО")]
        DocumentFormOrganization = 1,
        /// <summary>
        ///     Заключение о результатах проведения проверки
        /// </summary>
        [Description("Заключение о результатах проведения проверки")]
        Conclusion = 2,
        /// <summary>
        ///     Предостережение
        /// </summary>
        [Description("Предостережение")]
        Warning = 3,
        /// <summary>
        ///     Предписание об устранении нарушений
        /// </summary>
        [Description("Предписание об устранении нарушений")]
        ExclusionOrder = 4,
        /// <summary>
        ///     Письмо в департамент?
        /// </summary>
        [Description("Письмо в департамент")]
        SoDStopNotification = 5,
    }
}
