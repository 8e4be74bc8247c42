namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Вид выработки в фильтре журнала анкет: общая, по СРО строительства (СТРОЙ), по СРО проектирования (ПРОЕКТ)
    /// </summary>
    public enum ReportingFormHistoryGain
    {
        All = 1,
        Construction = 2,
        Design = 3
    }
}
