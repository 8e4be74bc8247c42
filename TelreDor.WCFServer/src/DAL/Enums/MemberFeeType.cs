namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Тип расчета членского взноса
    /// </summary>
    public enum MemberFeeType
    {
        MemberFeeAmount = 1,
        MemberFeeServiceCategory = 2
    }
}
