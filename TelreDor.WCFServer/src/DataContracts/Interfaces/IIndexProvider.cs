namespace TelreDor.WCFServer.DataContracts.Interfaces
{
    public interface IIndexProvider
    {
        /// <summary>
        /// Индекс записи
        /// </summary>
        string Index { get; set; }

    }
}
