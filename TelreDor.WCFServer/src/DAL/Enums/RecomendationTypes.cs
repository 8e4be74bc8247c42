namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Типы аннотаций
    /// </summary>
    public enum RecomendationTypes
    {
        /// <summary>
        ///     Рекомендация
        /// </summary>
        Recomendation = 1,
        /// <summary>
        ///     Замечание
        /// </summary>
        Annotation = 2
    }
}
