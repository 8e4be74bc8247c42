using System.ComponentModel;

namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Типы категорий сотрудников
    /// </summary>
    public enum MemberWorkerCategoryType
    {
        /// <summary>
        ///     Все категории работников
        /// </summary>
        [Description("Все")]
        Any = 0,

        /// <summary>
        ///     Руководитель
        /// </summary>
        [Description("Руководство")]
        Leader = 1,

        /// <summary>
        ///     ИТР
        /// </summary>
        [Description("ИТР")]
        ITR = 2,

        /// <summary>
        ///     Квалифицированные рабочие
        /// </summary>
        [Description("Квалифицированные рабочие")]
        QulifiedWorker = 3,

        /// <summary>
        ///     Линейные работники
        /// </summary>
        [Description("Линейные работники")]
        LinearWorker = 4
    }

}
