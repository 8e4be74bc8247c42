using System.ComponentModel;

namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Статус учебной программы
    /// </summary>
    public enum EEducationProgramStatus
    {
        /// <summary>
        ///     Запланирован
        /// </summary>
        [Description("Запланирован")]
        Planned = 1,
        /// <summary>
        ///     Проведен
        /// </summary>
        [Description("Проведен")]
        Succeed = 2,
        /// <summary>
        ///     Отменен
        /// </summary>
        [Description("Отменен")]
        Canceled = 3
    }
}
