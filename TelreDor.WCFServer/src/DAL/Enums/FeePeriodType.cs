namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Типы периодов расчета взносов
    /// </summary>
    public enum FeePeriodType
    {
        /// <summary>
        ///     Период предпринимательской деятельности
        /// </summary>
        OperationFee = 1,
        /// <summary>
        ///     Период страховой деятельности
        /// </summary>
        InsuranceFee = 2
    }
}
