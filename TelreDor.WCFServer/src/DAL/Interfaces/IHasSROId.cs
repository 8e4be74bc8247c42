namespace TelreDor.WCFServer.DAL.Interfaces
{
    /// <summary>
    ///     Интерфейс для таблиц, в которых есть ссылка на СРО, созданную в 
    ///     таблице T_SRO
    ///     
    /// </summary>
    public interface IHasSROId
    {
        /// <summary>
        ///     Идентификатор СРО, в котором сформирована данная запись
        /// </summary>
        int SROId { get; set; }
    }
}
