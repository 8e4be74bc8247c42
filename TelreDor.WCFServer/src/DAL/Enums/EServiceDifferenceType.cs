using System.ComponentModel;

namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Тип изменения услуги в заявке относительно услуги,
    ///     выданной члену СРО в свидетельстве
    /// </summary>
    public enum EServiceDifferenceType
    {
        /// <summary>
        ///     Все
        /// </summary>
        [Description("Все")]
        All = 0,
        /// <summary>
        ///     Увеличение
        /// </summary>
        [Description("Увеличение")]
        Increase = 1,
        /// <summary>
        ///     Уменьшение
        /// </summary>
        [Description("Уменьшение")]
        Decrease = 2,
        /// <summary>
        ///     Изменение
        /// </summary>
        [Description("Изменение")]
        Change = 3,
        /// <summary>
        ///     Без изменения
        /// </summary>
        [Description("Без изменения")]
        Same = 4
    }
}
