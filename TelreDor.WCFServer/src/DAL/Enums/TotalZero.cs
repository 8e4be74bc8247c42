namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Отбор по количеству обучаемых
    /// </summary>
    public enum TotalZero
    {
        /// <summary>
        ///     Заполнена
        /// </summary>
        NotZero = 1,
        /// <summary>
        ///     Пустая
        /// </summary>
        Zero = 2
    }
}
