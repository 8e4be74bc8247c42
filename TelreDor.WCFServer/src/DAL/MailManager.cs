/*
 * Sends e-mail over SMTP and, through one overload, records each message in the forwarded-mail
 * history. Each public overload builds a dictionary from an optional object id to a MailMessage,
 * either with MessageHelper.MessageCast or, for a plain text message, under a null key. The
 * private overloads read the host, login and password from the "SMTP", "SMTPLogin" and
 * "SMTPPassword" parameters and send each message. They queue history rows on the data context and
 * submit them once at the end through SubmitChangesAndProcessConflicts. Send failures are
 * collected in the returned V_MailInfo instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Configuration;
using System.Net.Mail;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.Helpers;

namespace TelreDor.WCFServer.DAL
{
    public class MailManager : BaseDataManager<StateEntity, StateEntity>
    {
        public MailManager(UserContext userContext) : base(userContext)
        {
        }

        public V_MailInfo SendMessages(SendMessageType sendType, List<int> rowIds, List<string> recipients)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                return SendMessages(dc, sendType, rowIds, recipients);
            }
        }

        public V_MailInfo SendMessages(MainDataClassesDataContext dc, SendMessageType sendType, List<int> rowIds, List<string> recipients)
        {
            // Recipients reach MessageHelper.MessageCast as a "MailTo" parameter; createHistory is
            // false here, so no history row is written.
            FormParameterList formParameterList = new FormParameterList {new Parameter("MailTo", new ListParameterWraper<string>(recipients))};
            return SendMessages(dc, MessageHelper.MessageCast(dc, sendType, rowIds, formParameterList), false, sendType);
        }

        public V_MailInfo SendMessages(MainDataClassesDataContext dc, SendMessageType sendType, List<int> rowIds, List<string> recipients, FormParameterList additionalParameters)
        {
            // The "MailTo" entry is added to the caller's own list, so that list has one more item
            // afterwards, and reusing it adds a second entry.
            additionalParameters.Add(new Parameter("MailTo", new ListParameterWraper<string>(recipients)));

            return SendMessages(dc, MessageHelper.MessageCast(dc, sendType, rowIds, additionalParameters), false, sendType);
        }

        public V_MailInfo SendMessages(SendMessageType sendType, int rowId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // The only overload that passes createHistory as true, so only messages sent
                // through it can produce T_ForwardedMail rows.
                return SendMessages(dc, MessageHelper.MessageCast(dc, sendType, new List<int> { rowId }), true, sendType);
            }
        }

        public V_MailInfo SendMessages(string to, string from, string subject, string body)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // The null key ties the message to no object, and a history row needs a key.
                Dictionary<int?, MailMessage> messages = new Dictionary<int?, MailMessage> { { null, new MailMessage(from, to, subject, body) } };
                return SendMessages(dc, messages, false, null);
            }
        }
        /// <summary>
        /// Послать письмо и соответствующую запись в истории отправки
        /// </summary>
        /// <param name="mailMessages">Множество пар  (документ:письмо), для которого нужно послать письмо и создать запись в истории рассылки</param>
        /// <param name="createHistory">признак создания записи в истории отправки писем</param>
        /// <exception cref="NullReferenceException"></exception>
        private V_MailInfo SendMessages(MainDataClassesDataContext dc, Dictionary<int?, MailMessage> mailMessages, bool createHistory, SendMessageType? sendType)
        {
            UserPermissionsManager userManager = new UserPermissionsManager(UserContext);
            string stmpString = userManager.GetParametrValueBySysName("SMTP");
            string stmpLogin = userManager.GetParametrValueBySysName("SMTPLogin");
            string stmpPassword = userManager.GetParametrValueBySysName("SMTPPassword");

            return SendMessages(dc, mailMessages, createHistory, sendType, stmpString, stmpLogin, stmpPassword);
        }

        private V_MailInfo SendMessages(MainDataClassesDataContext dc, Dictionary<int?, MailMessage> mailMessages, bool createHistory, SendMessageType? sendType, string host, string login, string password)
        {
            if (mailMessages == null)
                throw new NullReferenceException();

            V_MailInfo info = new V_MailInfo();

            foreach (KeyValuePair<int?, MailMessage> messageRow in mailMessages)
            {
                // Records whether this message failed to send, so that its history row gets no
                // ForwardDate.
                bool isException = false;

                try
                {
                    // A null message is skipped; the finally block still runs, but its null check
                    // leaves nothing to dispose.
                    if (messageRow.Value == null) continue;
                    #region Отправки письма

                    try
                    {
                        // A client is built and disposed for each message, always with the same
                        // host and credentials.
                        using (SmtpClient client = new SmtpClient
                        {
                            Host = host,
                            Credentials = new NetworkCredential(login, password)
                        })
                        {
                            client.Send(messageRow.Value);
                        }
                    }
                    catch (Exception ex)
                    {
                        isException = true;
                        // Only failed messages go into info, each with the flag true and the
                        // exception text; a successful send adds nothing to the result.
                        info.MailMessages.Add(new V_MailMessage(messageRow.Value, true, ex.Message));
                    }

                    #endregion

                    #region История персонального сообщения
                    //если надо записать в историю
                    if (createHistory && sendType != null && messageRow.Key != null)
                    {
                        // The row is written whether or not the send worked: ForwardDate is the
                        // current time on success and null on failure. Only the first To address
                        // is kept, so the message must have From and at least one recipient set.
                        T_ForwardedMail task = new T_ForwardedMail { Body = messageRow.Value.Body,
                                                                     ForwardDate = !isException ? DateTime.Now : (DateTime?)null, 
                                                                     From = messageRow.Value.From.Address,
                                                                     To = messageRow.Value.To.First().Address,
                                                                     MailMessageTypeId = (int)sendType,
                                                                     ObjectId = messageRow.Key.Value,
                                                                     Subject = messageRow.Value.Subject
                        };

                        // Each document detail id returned for this object under the mass-mailing
                        // stereotype becomes one attachment in the task's collection.
                        var documentDetailIds = MessageHelper.GetDocumentDetailIds(dc, DocumentStereotypes.MassMailingDocuments, messageRow.Key.Value);

                        foreach (var documentDetailId in documentDetailIds)
                        {
                            task.T_ForwardedMailAttachment.Add(new T_ForwardedMailAttachment {ForwardedMailId = task.Id, LinkedDocumentDetailId = documentDetailId});
                        }

                        dc.T_ForwardedMail.InsertOnSubmit(task);
                    }

                    #endregion
                }
                finally
                {
                    // Disposal comes after the history fields are read from the message, so this
                    // must stay after the history block. An exception while building history still
                    // disposes the message and then leaves the method before the submit.
                    if (messageRow.Value != null)
                        messageRow.Value.Dispose();
                }

            }

            // One submit writes all queued history rows, even when none were queued, and runs the
            // conflict handling and audit of MainDataClassestHelper.
            MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);
            return info;
        }
    }
}
