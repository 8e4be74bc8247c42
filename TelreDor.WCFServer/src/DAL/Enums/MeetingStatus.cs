namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Комитет по закупкам. Перечисление значений статусов 
    /// </summary>
    public enum MeetingStatus
    {
        Planing = 1,
        Complited = 2,
        Undo = 3
    }
}
