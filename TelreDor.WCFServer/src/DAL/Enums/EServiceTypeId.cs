namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Идентификатор типа услуги
    /// </summary>
    public enum EServiceTypeId
    {
        /// <summary>
        ///     Заявленные
        /// </summary>
        Applicated = 1,
        /// <summary>
        ///     Рекомендованные
        /// </summary>
        Recommended = 2,
        /// <summary>
        ///     Утвержденные
        /// </summary>
        Approved = 3
    }

}
