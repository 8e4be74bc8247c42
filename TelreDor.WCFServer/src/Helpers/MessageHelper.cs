/*
 * Builds one MailMessage per row id and returns them keyed by that id. The sender comes from the
 * SMTPLogin parameter. Subject, body and recipients depend on the send type: mass mailing, entry
 * application remarks or member form remarks. Attachments are the current versions of documents
 * linked to the row, plus those of the mailing's attached template.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL;

namespace TelreDor.WCFServer.Helpers
{
    /// <summary>
    /// Формирование писем по записям (рассылка, замечания)
    /// </summary>
    public static class MessageHelper
    {
        /// <summary>
        /// With an empty parameter list there is no MailTo. Mass mailings then use their own
        /// recipients, while the two remark types get no recipients at all.
        /// </summary>
        public static Dictionary<int?, MailMessage> MessageCast(MainDataClassesDataContext dc, SendMessageType sendType, List<int> rowIds)
        {
            return MessageCast(dc, sendType, rowIds, new FormParameterList());
        }

        /// <summary>
        /// Письмо на каждую запись: адресаты из параметра "MailTo" (иначе получатели рассылки),
        /// вложения - документы записи (у рассылки и документы её шаблона)
        /// </summary>
        public static Dictionary<int?, MailMessage> MessageCast(MainDataClassesDataContext dc, SendMessageType sendType, List<int> rowIds, FormParameterList parameters)
        {
            string from = new UserPermissionsManager(dc.UserContext).GetParametrValueBySysName("SMTPLogin");
            // The same MailTo list is used for every row. It is only read, never changed.
            List<string> mailTo = parameters.HasValue("MailTo") ? parameters["MailTo"].Parse<ListParameterWraper<string>>().List : new List<string>();
            var result = new Dictionary<int?, MailMessage>();

            foreach (int rowId in rowIds)
            {
                // The MailAddress constructor throws if the SMTPLogin value is null, empty or not
                // a valid address.
                var message = new MailMessage { From = new MailAddress(from) };
                List<string> recipients = mailTo;
                // This stays empty unless the row is a mass mailing with an attached template.
                IEnumerable<int> templateDetailIds = new int[0];
                switch (sendType)
                {
                    case SendMessageType.SendMassMailing:
                        // First throws InvalidOperationException if no mailing has this id. The
                        // two remark cases below behave the same way.
                        var mailing = dc.T_MassMailing.First(p => p.Id == rowId);
                        message.Subject = mailing.MailSubject;
                        message.Body = mailing.MailBody ?? "";
                        // The mailing's own recipients are used only when MailTo was empty.
                        // Recipients with a null or empty Email are skipped.
                        if (recipients.Count == 0)
                            recipients = mailing.T_MassMailingRecipient.Where(p => !string.IsNullOrEmpty(p.Email)).Select(p => p.Email).ToList();
                        if (mailing.AttachedTemplateId.HasValue)
                            templateDetailIds = GetDocumentDetailIds(dc, DocumentStereotypes.AttachedWordTemplateDocuments, mailing.AttachedTemplateId.Value);
                        break;
                    case SendMessageType.EntryApplicationRecomendation:
                        var recomendation = dc.T_EntryApplicationRecomendation.First(p => p.Id == rowId);
                        message.Subject = string.Format("Замечания по заявке № {0}", recomendation.T_EntryApplication.Number);
                        message.Body = recomendation.RecomendationText;
                        break;
                    case SendMessageType.SROMemberFormEntityRecommendation:
                        var recommendation = dc.T_SROMemberFormEntityRecommendation.First(p => p.Id == rowId);
                        message.Subject = string.Format("Замечания: {0}", recommendation.Organization);
                        message.Body = recommendation.Value ?? "";
                        break;
                    default:
                        throw new NotImplementedException();
                }

                recipients.ForEach(message.To.Add);
                // Every send type looks up attachments under the MassMailingDocuments stereotype
                // by rowId. For example, two current documents on the row plus one on the template
                // give three attachments.
                IList<int> detailIds = GetDocumentDetailIds(dc, DocumentStereotypes.MassMailingDocuments, rowId).Concat(templateDetailIds).ToList();
                foreach (var detail in dc.T_LinkedDocumentDetail.Where(p => Enumerable.Contains(detailIds, p.Id)))
                    message.Attachments.Add(new Attachment(new MemoryStream(detail.DocumentBody.ToArray()), detail.FileName + detail.FileExt));

                // If rowIds contains the same id twice, Dictionary.Add throws ArgumentException.
                result.Add(rowId, message);
            }
            return result;
        }

        /// <summary>
        /// Текущие версии документов записи
        /// </summary>
        public static IList<int> GetDocumentDetailIds(MainDataClassesDataContext dc, DocumentStereotypes stereotype, int rowId)
        {
            // Only details whose header is not deleted, matches the stereotype and row, and whose
            // Version equals the header's CurrentVersion are returned.
            return dc.T_LinkedDocumentDetail
                .Where(p => p.T_LinkedDocumentHeader.LinkStereoTypeId == (int)stereotype && p.T_LinkedDocumentHeader.RowId == rowId
                    && !p.T_LinkedDocumentHeader.IsDeleted && p.Version == p.T_LinkedDocumentHeader.CurrentVersion)
                .Select(p => p.Id).ToList();
        }
    }
}
