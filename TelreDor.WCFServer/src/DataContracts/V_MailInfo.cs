using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DataContracts
{
    /// <summary>
    /// Результат выполнения отправки комплекта документов по реестру.
    /// </summary>
    [DataContract]
    public class V_MailInfo
    {
        private List<V_MailMessage> _mailMessages = new List<V_MailMessage>();

        /// <summary>
        /// Список сообщений для отправки по электронной почте.
        /// </summary>
        [DataMember]
        public List<V_MailMessage> MailMessages
        {
            get { return _mailMessages; }
            set { _mailMessages = value; }
        }

        /// <summary>
        /// Ошибка отправки по факсу.
        /// </summary>
        [DataMember]
        public string FaxError { get; set; }

        /// <summary>
        /// Ошибка или ошибки отправки по почте.
        /// </summary>
        public string MailError
        {
            get { return string.Join("\n", MailMessages.Where(p => p.HasError).Select(p => string.Format("{0} Ошибка:{1}", p.To, p.Errors)).ToArray()); }
            set { }
        }

        /// <summary>
        /// Возвращает true - если при отправке по факсу были ошибки, иначе - false.
        /// </summary>
        public bool HasFaxErrors
        {
            get { return !string.IsNullOrEmpty(FaxError); }
        }

        /// <summary>
        /// Возвращает true - если при отправке по эл. почте были ошибки, , иначе - false.
        /// </summary>
        public bool HasMailErrors
        {
            get { return MailMessages.Count(p => p.HasError) > 0; }
        }
    }
}
