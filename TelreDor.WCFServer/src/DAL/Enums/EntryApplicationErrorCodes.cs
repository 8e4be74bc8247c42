namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Перечисление кодов ошибок при 
    ///     сохранении заявки на вступление в СРО
    /// </summary>
    public enum EntryApplicationErrorCodes
    {
        /// <summary>
        ///     Успешное сохранение
        /// </summary>
        Succeded = 1,
        /// <summary>
        ///     Ошибка при сохранении заявки
        /// </summary>
        ApplicationFields = 2,
        /// <summary>
        ///     Ошибка при сохранении член СРО
        /// </summary>
        MemberInfoFields = 3,
        /// <summary>
        ///     Ошибка при сохранении услуг заявки
        /// </summary>
        ServicesNotFound = 4,
        /// <summary>
        ///     Остальные ошибки использованием процедурного подхода
        /// </summary>
        GeneralError = 5,
        /// <summary>
        ///     Исключение БД
        /// </summary>
        ExceptionOccured = 6
    }
}
