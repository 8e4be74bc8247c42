namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Тип документов, выдаваемых члену СРО
    /// </summary>
    public enum MemberFellowDocumentType
    {
        /// <summary>
        ///     Свидетельство о допуске к определенному виду деятельности
        /// </summary>
        Certificate = 1,
    }
}
