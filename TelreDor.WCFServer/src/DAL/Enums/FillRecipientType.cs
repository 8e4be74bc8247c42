namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///  Тип получателя
    /// </summary>
    public enum FillRecipientType
    {
        /// <summary>
        /// Тип не задан
        /// </summary>
        Empty = 0,

        /// <summary>
        /// Всем членам СРО
        /// </summary>
        AllSROMembers = 1,

        /// <summary>
        /// Всем кандидатам в члены СРО
        /// </summary>
        AllSROMembersCandidats = 2,

        /// <summary>
        /// Всем кандидатам на исключение из состава СРО
        /// </summary>
        AllSROMemberForExclude = 3,

        /// <summary>
        /// Всем организациям
        /// </summary>
        AllOrganizations = 4,

        /// <summary>
        /// Тип заполнения не выбран: добавление к уже указанным адресатам
        /// </summary>
        AppendRelative = 5
    }
}
