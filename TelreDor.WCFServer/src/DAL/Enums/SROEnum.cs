using System.ComponentModel;

namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Перечисление .. Members
    /// </summary>
    public enum SROEnum
    {
        [Description("Не указано")]
        None = 0,

        /// <summary>
        ///     Корневая организация
        /// </summary>
        [Description("Корневая")]
        Root = 14,

        /// <summary>
        ///     СРО Строители
        /// </summary>
        [Description("СТРОЙ")]
        DEV = 15,

        /// <summary>
        ///     СРО Геодезист
        /// </summary>
        [Description("ГЕО")]
        GEO = 17,

        /// <summary>
        ///     СРО Проетирование
        /// </summary>
        [Description("ПРОЕКТ")]
        PRJ = 18
    }
}
