using System.ComponentModel;

namespace TelreDor.WCFServer.DAL.Enums
{
    /// <summary>
    ///     Статус заявки на вступление в СРО
    /// </summary>
    public enum EntryApplicationStatus
    {
        /// <summary>
        ///     Новый
        /// </summary>
        [Description("Кандидат")]
        New = 1,
        /// <summary>
        ///     Документы проверены
        /// </summary>
        [Description("Кандидат")]
        ToReview = 2,
        /// <summary>
        ///     На утверждении
        /// </summary>
        [Description("Кандидат")]
        ToConfirm = 3,
        /// <summary>
        ///     Утверждена советом
        /// </summary>
        [Description("Член СРО")]
        Confirmed = 4,
        /// <summary>
        ///     Отклонена
        /// </summary>
        [Description("Удален")]
        NotConfirmed = 5
    }
}
