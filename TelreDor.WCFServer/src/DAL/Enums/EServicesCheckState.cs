using System.ComponentModel;

namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Статус услуги
    /// </summary>
    public enum EServicesCheckState
    {
        /// <summary>
        ///     Заявленные
        /// </summary>
        [Description("Applicated")]
        Applicated = 0,
        /// <summary>
        ///     Рекомендованные
        /// </summary>
        [Description("Recommended")]
        Recommended = 1,
        /// <summary>
        ///     Утвержденные
        /// </summary>
        [Description("Approved")]
        Approved = 2
    }
}
