namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Перечисление состояний по категории услуг
    /// </summary>
    public enum ServiceCategoryPeriodEnum
    {
        /// <summary>
        ///     0
        /// </summary>
        None = 0,
        /// <summary>
        ///     2
        /// </summary>
        Last = 2,
        /// <summary>
        ///     3
        /// </summary>
        New = 3
    }
}
