namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Падеж для склонения названения организации 
    /// </summary>
    public enum CaseTypes
    {
        /// <summary>
        ///     Именительный
        /// </summary>
        Nominative = 1, 

        /// <summary>
        ///     Родительный
        /// </summary>
        Genitive = 2, 

        /// <summary>
        ///     Дательный
        /// </summary>
        Dative = 3,

        /// <summary>
        ///     Винительный
        /// </summary>
        Accusative = 4,

        /// <summary>
        ///     Творительный
        /// </summary>
        Instrumental = 5,

        /// <summary>
        ///     Предложный
        /// </summary>
        Prepositional = 6
    }
}
