/*
 * Drives the mass-mailing card. It fills the parent T_MassMailing's recipient collection either
 * from the organization and recipient type chosen on the card or from explicit member ids, and
 * skips members already present. It also sends the mailing, saving it first when needed. Data
 * comes from the plugin's DataAccess, and the card itself is reached through the IMassMailingCard
 * view.
 */
using System.Collections.Generic;
using System.Linq;
using TelreDor.BRATENIA.FormPlugins.MassMailing.Interfaces;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.BRATENIA.FormPlugins.MassMailing.Controllers
{
    /// <summary>
    /// Контроллер карточки рассылки
    /// </summary>
    public class MassMailingCardController : ParentEditContentAdapter
    {
        /// <summary>
        /// Null when the hosted content does not implement IMassMailingCard.
        /// </summary>
        private IMassMailingCard View
        {
            get { return _baseContent as IMassMailingCard; }
        }

        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        /// <summary>
        /// Заполняет адресатов по выбранным в карточке организации и типу
        /// </summary>
        public void FillRecipients()
        {
            AddRecipients(DataAccess.LoadRecipientByType(View.RecipientSROId, View.RecipientType));
        }

        /// <summary>
        /// Заполняет адресатов по списку членов СРО
        /// </summary>
        public void FillRecipients(int? sroId, List<int> memberIds)
        {
            AddRecipients(DataAccess.LoadRecipientByMemberIds(sroId, memberIds));
        }

        /// <summary>
        /// Сохраняет рассылку и отправляет сообщения адресатам
        /// </summary>
        public void SendMessages()
        {
            MessageHelper messageHelper = ((IProvider)ProvidePresenter()).ProvideSingleService<MessageHelper>();
            T_MassMailing mailing = GetParentEntity<T_MassMailing>();
            // A new or modified mailing is saved first so the stored mailing is the one sent. If
            // the user cancels that save, nothing is sent.
            if ((mailing.IsNew() || IsEntityModified) && SaveChanged(false) == System.Windows.Forms.DialogResult.Cancel)
                return;

            V_MailInfo info = DataAccess.SendMessages(GetParentEntity<T_MassMailing>().Id);
            // A null result ends the method without showing any message.
            if (info == null)
                return;
            // Only non-empty error texts are joined, one per line. With only a fax error the
            // message is just that text; with both it is the mail error, then the fax error.
            if (info.HasMailErrors || info.HasFaxErrors)
                messageHelper.Error(string.Join("\n", new[] { info.MailError, info.FaxError }.Where(p => !string.IsNullOrEmpty(p)).ToArray()));
            else
                messageHelper.Information("Рассылка сообщений выполнена");
        }

        private void AddRecipients(List<T_MassMailingRecipient> recipients)
        {
            T_MassMailing mailing = GetParentEntity<T_MassMailing>();
            // Ids are captured once, before any add, so only members that were already on the
            // mailing are skipped. The new rows are appended in the order the service returned
            // them, and the grid bound to T_MassMailingRecipient is reloaded afterwards to show
            // them.
            List<int> existingIds = mailing.T_MassMailingRecipient.Select(p => p.SROMemberId).ToList();
            foreach (T_MassMailingRecipient recipient in recipients.Where(p => !existingIds.Contains(p.SROMemberId)))
                mailing.T_MassMailingRecipient.Add(recipient);
            ReloadDataSource("T_MassMailingRecipient");
        }
    }
}
