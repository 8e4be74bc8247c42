using System.ComponentModel;

namespace TelreDor.WCFServer.DAL.Enums {
    /// <summary>
    ///     Перечисление \"Видов документов\"
    /// </summary>
    [Description("Перечисление видов документов")]
    public enum IncomingDocumentKindEnum {

        /// <summary>
        /// Таблица не используется на клиенте
        /// </summary>
        [Description("-")]
        Unknown = 0,

        /// <summary>
        ///     Оригинал
        /// </summary>
        [Description("Оригинал - ОР")]
        Original = 1,
        /// <summary>
        ///     Копия
        /// </summary>
        [Description("Копия - КП")]
        Copy = 2,
        /// <summary>
        ///     Нотариально заверенная копия
        /// </summary>
        [Description("Нотар. копия - НК")]
        NotarizedCopy = 3,

    }

}
