namespace TelreDor.WCFServer.Constants
{
    /// <summary>
    ///     Перечисление состояний по категории услуг
    /// </summary>
    public static class ServicePeriods
    {
        /// <summary>
        ///     1
        /// </summary>
        public const int FirstPeriod = 1;
        /// <summary>
        ///     2
        /// </summary>
        public const int SecondPeriod = 2;
        /// <summary>
        ///     2
        /// </summary>
        public const int CurrentPeriod = SecondPeriod;
    }

}
