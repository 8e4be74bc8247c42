namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Типы спец разложений для вложгения документов по делам
    /// </summary>
     public enum NPCaseEnum
    {
        None = 0,
        ATOM = 1,
        Syneria = 2,
        Aliance = 3,
        NPCaseAccounting = 4
    }
}
