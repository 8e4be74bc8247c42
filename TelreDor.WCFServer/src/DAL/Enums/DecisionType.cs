namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Тип решения о признании кандидата членом СРО
    /// </summary>
    public enum DecisionType
    {
        /// <summary>
        ///     Кандидат
        /// </summary>
        Candidate = 1,
        /// <summary>
        ///     Признан членом
        /// </summary>
        Assign = 2,
        /// <summary>
        ///     Кандидат на исключение
        /// </summary>
        ToExclude = 3,
        /// <summary>
        ///     Исключен
        /// </summary>
        Excluded = 4,
    }
}
