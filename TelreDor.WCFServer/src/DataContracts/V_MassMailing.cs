/*
 * Serializable data contract for a mass mailing record with id, creation date, recipients, subject
 * and status id. Each property keeps a private backing field and a public constant holding its
 * name. Setters ignore an assignment of an equal value; otherwise they call SendPropertyChanging
 * before storing the value and SendPropertyChanged with the name afterwards, so change
 * notifications fire only on real changes.
 */
using System.Runtime.Serialization;
using System;

using TelreDor.Common;
using TelreDor.WCFServer.Helpers;
using TelreDor.Common.Core;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Interfaces;
using TelreDor.WCFServer.Exceptions;

namespace TelreDor.WCFServer.DataContracts
{
    [DataContract]
    public class V_MassMailing : StateEntity
    {
        #region Поля класса, связи с полями таблицы
        /// <summary>
        /// The name constants let callers refer to properties by string; the Id setter passes the
        /// literal "Id", which equals IdField.
        /// </summary>
        public const string IdField = "Id"; 
        private int _id;
        [DataMember]
        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id == value)
                    return;

                SendPropertyChanging();
                _id = value;
                SendPropertyChanged("Id");
            }
        }

        public const string CreationDateField = "CreationDate"; 
        private System.DateTime _creationdate;
        [DataMember]
        public System.DateTime CreationDate
        {
            get
            {
                return _creationdate;
            }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind
                // counts as unchanged and raises no events.
                if (_creationdate == value)
                    return;

                SendPropertyChanging();
                _creationdate = value;
                SendPropertyChanged(CreationDateField);
            }
        }

        public const string RecipientsField = "Recipients"; 
        private string _recipients;
        [DataMember]
        public string Recipients
        {
            get
            {
                return _recipients;
            }
            set
            {
                // Strings compare by value with ==, so assigning an equal string raises no events,
                // and null replacing null counts as unchanged.
                if (_recipients == value)
                    return;

                SendPropertyChanging();
                _recipients = value;
                SendPropertyChanged(RecipientsField);
            }
        }

        public const string MailSubjectField = "MailSubject"; 
        private string _mailsubject;
        [DataMember]
        public string MailSubject
        {
            get
            {
                return _mailsubject;
            }
            set
            {
                if (_mailsubject == value)
                    return;

                SendPropertyChanging();
                _mailsubject = value;
                SendPropertyChanged(MailSubjectField);
            }
        }

        public const string StatusIdField = "StatusId"; 
        private int _statusid;
        [DataMember]
        public int StatusId
        {
            get
            {
                return _statusid;
            }
            set
            {
                if (_statusid == value)
                    return;

                SendPropertyChanging();
                _statusid = value;
                SendPropertyChanged(StatusIdField);
            }
        }
        #endregion

        #region Конструкторы
        /// <summary>
        /// A new instance has Id and StatusId at 0, CreationDate at DateTime.MinValue and both
        /// strings null.
        /// </summary>
        public V_MassMailing()
        { }
        #endregion
    }
}
