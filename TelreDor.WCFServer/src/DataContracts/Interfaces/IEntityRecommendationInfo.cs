namespace TelreDor.WCFServer.DataContracts.Interfaces
{
    /// <summary>
    /// Интерфейс хранения информации о заявке или анкете
    /// </summary>
    public interface IEntityRecommendationInfo
    {
        /// <summary>
        /// Получить текстовое описание заявки, анкеты
        /// </summary>
        string GetRecommendationInfo();
    }
}
