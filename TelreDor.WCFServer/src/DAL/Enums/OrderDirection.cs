namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Направления сортировки
    /// </summary>
    public enum OrderDirection
    {
        ASC = 0,
        DESC = 1
    }
}
