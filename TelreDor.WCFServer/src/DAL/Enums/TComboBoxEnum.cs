namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Тестовый Enum
    /// </summary>
    public enum TComboBoxEnum
    {
        None = 0,
        Test = 1,
        IncomingDocumentKind = 2
    }
}
