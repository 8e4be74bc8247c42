namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Имена источников данных списков карточки (совпадают с именами таблиц)
    /// </summary>
    public static class ContextMenuListNames
    {
        public const string T_EntryApplicationService = "T_EntryApplicationService";
        public const string T_EntryApplicationParameterAgreement = "T_EntryApplicationParameterAgreement";
    }
}
