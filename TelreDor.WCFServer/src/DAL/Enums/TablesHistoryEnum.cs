using System.ComponentModel;

namespace TelreDor.WCFServer.DAL.Enums
{
    [Description("Перечисление \"Таблицы с историей\"")]
    public enum TablesHistoryEnum
    {
        /// <summary>
        ///     Таблица с историей по членам СРО
        /// </summary>
        [Description("Члены СРО")]
        SROMemberForm = 1,
    }

}
