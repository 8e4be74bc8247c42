namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Основание расчета взноса
    /// </summary>
    public enum FeeOperationTypeEnum
    {
        /// <summary>
        ///     По решению
        /// </summary>
        Decision = 1
    }
}
