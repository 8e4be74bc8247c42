namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Тип заявки на вступление в СРО
    /// </summary>
    public enum EntryApplicationTypes
    {
        /// <summary>
        ///     Вступление в СРО
        /// </summary>
        Entry = 1,
        /// <summary>
        ///     Расширение перечня выполняемых работ
        /// </summary>
        PermitIncrease = 2,
        /// <summary>
        ///     Сокращение перечня выполняемых работ
        /// </summary>
        PermitDecrease = 3,
        /// <summary>
        ///     Выход из СРО
        /// </summary>
        Exclude = 4,
        /// <summary>
        ///     Переоформление документов
        /// </summary>
        PermitChange = 5
    }
}
