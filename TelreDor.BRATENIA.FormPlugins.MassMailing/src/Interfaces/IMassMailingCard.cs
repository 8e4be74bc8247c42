using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.BRATENIA.FormPlugins.MassMailing.Interfaces
{
    /// <summary>
    /// Карточка рассылки, как её видит контроллер
    /// </summary>
    public interface IMassMailingCard
    {
        /// <summary>
        /// Идентификатор организации-адресата
        /// </summary>
        int? RecipientSROId { get; }

        /// <summary>
        /// Тип добавления адресатов
        /// </summary>
        FillRecipientType RecipientType { get; }
    }
}
