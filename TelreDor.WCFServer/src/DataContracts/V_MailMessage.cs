/*
 * Serializable data contract for an e-mail's sender, recipients, copies, subject, body and error
 * report, convertible to and from System.Net.Mail.MailMessage. The address setters turn semicolons
 * into commas, so semicolon-separated input ends up in the comma-separated form that the
 * MailMessage string constructor and CC.Add accept. One constructor copies a MailMessage's
 * addresses, another also records an error text and flag, and CreateMailMessage builds a new
 * MailMessage back from the stored values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DataContracts
{
    /// <summary>
    /// Cообщения
    /// </summary>
    [DataContract]
    public class V_MailMessage
    {
        #region Переменные

        private string _from;
        private string _to;
        /// <summary>
        /// Holds copy addresses and is filled only through the CC setter, which appends to it.
        /// </summary>
        private List<string> _cc;
        private string _subject;
        private string _body;
        private string _errors;
        private bool _hasErrors;

        #endregion
        #region Конструкторы

        /// <summary>
        /// Leaves CC null, so CreateMailMessage adds no copies. to and from must not be null,
        /// because their setters call Replace on the value.
        /// </summary>
        public V_MailMessage(string to, string from, string subject, string body)
        {
            To = to;
            From = from;
            Subject = subject;
            Body = body;
        }

        public V_MailMessage(MailMessage mailMessage)
        {
            // All To addresses are joined into one string, so two recipients become a single
            // comma-separated value.
            To = string.Join(",", mailMessage.To.Select(a => a.Address).ToArray());
            CC = mailMessage.CC.Select(a => a.Address).ToList();
            // The source message must have From set, otherwise reading Address throws.
            From = mailMessage.From.Address;
            Subject = mailMessage.Subject;
            Body = mailMessage.Body;
        }

        /// <summary>
        /// Runs the MailMessage constructor first and then stores the error text and flag.
        /// </summary>
        public V_MailMessage(MailMessage mailMessage, bool hasErrors, string error): this (mailMessage)
        {
            Errors = error;
            HasError = hasErrors;
        }

        #endregion
        #region Свойства

        /// <summary>
        /// Отправитель
        /// </summary>
        [DataMember]
        public string From
        {
            get { return _from; }
            // Replace also accepts semicolon-separated lists here, and a null value throws.
            set { _from = value.Replace(';', ','); }
        }

        /// <summary>
        /// Получатель
        /// </summary>
        [DataMember]
        public string To
        {
            get { return _to; }
            set { _to = value.Replace(';', ','); }
        }

        /// <summary>
        /// Копии
        /// </summary>
        [DataMember]
        public List<string> CC
        {
            get { return _cc; }

            // Appends to any existing list instead of replacing it, so a second assignment keeps
            // the earlier entries followed by the new ones. A null value leaves the list as it
            // was.
            set
            {
                if (value != null)
                {
                    if (_cc == null)
                        _cc = new List<string>();
                    foreach (var temp in value)
                    {
                        // Each entry has its semicolons turned into commas, so one entry may
                        // itself contain several addresses.
                        _cc.Add(temp.Replace(';', ','));
                    }
                }
            }
        }

        /// <summary>
        /// Поле темы
        /// </summary>
        [DataMember]
        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        /// <summary>
        /// Тело сообщения
        /// </summary>
        [DataMember]
        public string Body
        {
            get { return _body; }
            set { _body = value; }
        }

        /// <summary>
        /// Описание ошибок
        /// </summary>
        [DataMember]
        public string Errors
        {
            get { return _errors; }
            set { _errors = value; }
        }

        /// <summary>
        /// Флаг наличия ошибок
        /// </summary>
        [DataMember]
        public bool HasError
        {
            get { return _hasErrors; }
            set { _hasErrors = value; }
        }

        #endregion
        #region Методы

        /// <summary>
        /// Получаем MailMessage
        /// </summary>
        /// <returns>MailMessage</returns>
        public MailMessage CreateMailMessage()
        {
            // From and To go through the string constructor, which parses comma-separated lists.
            // Copies are added one entry at a time afterwards.
            var message = new MailMessage(From, To, Subject, Body);
            if (CC != null)
                foreach (var cc in CC)
                    message.CC.Add(cc);
            return message;
        }

        #endregion
    }
}
