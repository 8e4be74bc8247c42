namespace TelreDor.WCFServer.DAL.Interfaces
{
    /// <summary>
    ///     Интерфейс для таблицы, в которой есть поле "Положение в списке" поле 
    ///     с именем Range
    /// </summary>
    public interface IRangeEntity
    {
        /// <summary>
        ///     Положение записи в списке
        /// </summary>
        int? Range { get; set; }
    }
}
