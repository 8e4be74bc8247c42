namespace TelreDor.WCFServer.DataContracts.Interfaces
{
    /// <summary>
    /// Базовый объект для информации адреса
    /// </summary>
    public interface IBaseAddressItem
    {
        /// <summary>
        /// Идентификатор записи
        /// </summary>
        int Id { get; set; }

        /// <summary>
        /// Наименование
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Индекс
        /// </summary>
        string Index { get; set; }

        /// <summary>
        /// Тип
        /// </summary>
        string Type { get; set; }

        /// <summary>
        /// Тип краткий
        /// </summary>
        string TypeCode { get; set; }
    }
}
