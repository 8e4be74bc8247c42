namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Типы единоличных исполнительных органов
    /// </summary>
    public enum JurLeaderTypes
    {
        /// <summary>
        ///     Генеральный директор
        /// </summary>
        Director = 1,
        /// <summary>
        ///     Заместитель
        /// </summary>
        Deputy = 2
    }
}
