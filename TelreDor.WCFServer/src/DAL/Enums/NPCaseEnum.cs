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
        NPCaseAccounting = 4,
        NP_Chain = 5,
        NP_Direct = 6,
        NP190 = 7,
        NP808 = 8,
        Calnofen = 9,
        IXREZO = 10,
        Array = 11
    }
}
