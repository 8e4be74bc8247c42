/*
 * Builds mail messages with file attachments and sends them over SMTP, reporting failures in a
 * MailResult instead of throwing. SendMessage creates and disposes a new client for each message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Mail;

namespace Mailing
{
    public static class Mailer
    {
        public static MailMessage CreateMailMessage(string to, string from, string subject, string body, List<string> attachments)
        {
            MailMessage message = new MailMessage(from, to, subject, body);
            foreach (string attachment in attachments)
            {
                // Empty entries and paths with no file on disk are skipped, so missing attachments
                // drop out silently instead of failing.
                if (String.IsNullOrEmpty(attachment) || !File.Exists(attachment))
                    continue;
                
                Attachment attached = new Attachment(attachment);
                message.Attachments.Add(attached);
            }
            return message;
        }

        public static MailResult SendMessage(MailMessage message, SMTPSettings settings)
        {
            MailResult result = new MailResult();
            try
            {
                using (SmtpClient client = new SmtpClient
                {
                    Host = settings.Host,
                    Credentials = new NetworkCredential(settings.Login, settings.Password)
                })
                {
                    // Port and SSL are set only when given; otherwise the client keeps its own
                    // defaults.
                    if (settings.Port.HasValue)
                        client.Port = settings.Port.Value;
                    if (settings.EnableSsl.HasValue)
                        client.EnableSsl = settings.EnableSsl.Value;
                    client.Send(message);
                }
            }
            catch (Exception e)
            {
                // Any failure, including a null settings object, ends up here, and only the
                // message text is kept.
                result.HasError = true;
                result.ErrorMessage = e.Message;
            }
            return result;
        }
    }
}
