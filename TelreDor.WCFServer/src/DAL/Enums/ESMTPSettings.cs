namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Перечисление адресов (настроек) для отправки писем
    /// </summary>
    public enum ESMTPSettings
    {
        /// <summary>
        ///     Общий адрес
        /// </summary>
        General = 1,
        /// <summary>
        ///     Бухгалтерия
        /// </summary>
        Finance = 2
    }
}
