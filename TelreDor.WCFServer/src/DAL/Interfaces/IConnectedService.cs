namespace TelreDor.WCFServer.DAL.Interfaces
{
    /// <summary>
    ///     Интерефейс для таблиц, которые, в зависимости от значения связаны с разными таблицами по 
    ///     идентификаторам услуг
    /// </summary>
    public interface IConnectedService
    {
        /// <summary>
        ///     Идентиффикатор категории (всегда есть)
        /// </summary>
        int CategoryId { get; set; }
        /// <summary>
        ///     Категория сервиса
        /// </summary>
        T_ServiceCategory T_ServiceCategory { get; set; }
        /// <summary>
        ///     Идентиффикатор услуги
        /// </summary>
        int? ServiceId { get; set; }
        /// <summary>
        ///     Услуга
        /// </summary>
        T_Service T_Service { get; set; }
    }
}
