using System.ComponentModel;

namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Результат проверки (заключения)
    /// </summary>
    [Description("Перечисление \"Результат проверки\"")]
    public enum EInspectionResultType
    {
        /// <summary>
        ///     Положительный результат
        /// </summary>
        [Description("Положительный результат")]
        PositiveResult = 1,
        /// <summary>
        ///     Нарушение
        /// </summary>
        [Description("Нарушение")]
        Violation = 2,
        /// <summary>
        ///     Информация
        /// </summary>
        [Description("Информация")]
        Information = 3
    }
}
