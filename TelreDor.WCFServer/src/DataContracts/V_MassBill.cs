/*
 * Carries one mass-billing row between client and server as a WCF data contract, with each value
 * kept in a private field behind a property marked DataMember. Every setter follows the same
 * pattern: it returns early when the new value equals the stored one; otherwise it calls
 * SendPropertyChanging from the StateEntity base, stores the value, then calls SendPropertyChanged
 * with the property's name. The public string constants hold field names, so other code can refer
 * to columns without repeating literals.
 */
using System;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts
{
    /// <summary>
    /// Рассылка. 
    /// </summary>
    [DataContract]
    public class V_MassBill : StateEntity
    {
        /// <summary>
        /// Most setters pass the matching constant to SendPropertyChanged. Others, such as Id,
        /// CompanyId and ErrorDescription, pass a string literal instead, so renaming one of those
        /// properties also means editing the literal in its setter.
        /// </summary>
        public const string IdField = "Id";
        public const string CompanyNameField = "CompanyName";
        public const string ApplicationNumberField = "ApplicationNumber";
        public const string MemberCompanyNameField = "MemberCompanyName";
        public const string MemberDirectorNameField = "MemberDirectorName";
        public const string TaxPeriodIdField = "TaxPeriodId";
        public const string DateField = "Date";
        public const string AmountField = "Amount";
        public const string IsSendField = "IsSend";
        public const string IsPaydField = "IsPayd";
        public const string PurposeField = "Purpose";
        public const string SROMemberFormIdField = "SROMemberFormId";
        public const string TaxNumberField = "TaxNumber";
        public const string MemberINNField = "MemberINN";

        /// <summary>
        /// Backing field for MemberINN. It starts as null, so the first assignment of null produces
        /// no notification.
        /// </summary>
        private string _memberINN;
        /// <summary>
        /// ИНН расчета
        /// </summary>
        [DataMember]
        public string MemberINN
        {
            get { return _memberINN; }
            set
            {
                // Strings are compared with ==, which compares their values. Assigning the same
                // INN text again, even as a different string instance, returns here and neither
                // notification is sent.
                if (_memberINN == value)
                    return;

                // SendPropertyChanging runs while the field still holds the old value, and
                // SendPropertyChanged runs only after the store. Keep this order when adding
                // properties so both calls see the state their names imply.
                SendPropertyChanging();
                _memberINN = value;
                SendPropertyChanged(MemberINNField);
            }
        }

        private string _errorDescription;
        /// <summary>
        /// Описание ошибки
        /// </summary>
        [DataMember]
        public string ErrorDescription
        {
            get { return _errorDescription; }
            set
            {
                if (_errorDescription == value)
                    return;

                SendPropertyChanging();
                _errorDescription = value;
                // The name is passed as a literal because this class declares no
                // ErrorDescriptionField constant.
                SendPropertyChanged("ErrorDescription");
            }
        }

        /// <summary>
        /// As a non-nullable DateTime, this starts at DateTime.MinValue until it is assigned.
        /// </summary>
        private DateTime _dateNextTax;
        /// <summary>
        /// Дата уплаты следующего взноса
        /// </summary>
        [DataMember]
        public DateTime DateNextTax
        {
            get { return _dateNextTax; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Assigning the same
                // instant marked Utc over one marked Local with equal ticks returns here, and the
                // Kind already stored is kept.
                if (_dateNextTax == value)
                    return;

                SendPropertyChanging();
                _dateNextTax = value;
                SendPropertyChanged("DateNextTax");
            }
        }

        private string _representativePhone;
        /// <summary>
        /// Телефон представителя
        /// </summary>
        [DataMember]
        public string RepresentativePhone
        {
            get { return _representativePhone; }
            set
            {
                if (_representativePhone == value)
                    return;

                SendPropertyChanging();
                _representativePhone = value;
                SendPropertyChanged("RepresentativePhone");
            }
        }

        private string _representative;
        /// <summary>
        /// Представитель компании
        /// </summary>
        [DataMember]
        public string Representative
        {
            get { return _representative; }
            set
            {
                if (_representative == value)
                    return;

                SendPropertyChanging();
                _representative = value;
                SendPropertyChanged("Representative");
            }
        }

        private string _directorPhone;
        /// <summary>
        /// Телефон руководителя
        /// </summary>
        [DataMember]
        public string DirectorPhone
        {
            get { return _directorPhone; }
            set
            {
                if (_directorPhone == value)
                    return;

                SendPropertyChanging();
                _directorPhone = value;
                SendPropertyChanged("DirectorPhone");
            }
        }

        /// <summary>
        /// Starts as false. Only a switch to true, or back to false, sends notifications.
        /// </summary>
        private bool _isResend;
        /// <summary>
        /// Повторно обработать предыдущую квитанцию
        /// </summary>
        [DataMember]
        public bool IsResend
        {
            get { return _isResend; }
            set
            {
                if (_isResend == value)
                    return;

                SendPropertyChanging();
                _isResend = value;
                SendPropertyChanged("IsResend");
            }
        }

        /// <summary>
        /// Starts at 0, so assigning 0 to a fresh instance sends no notification.
        /// </summary>
        private int _id;
        /// <summary>
        /// Id
        /// </summary>
        [DataMember]
        public int Id
        {
            get { return _id; }
            set
            {
                if (_id == value)
                    return;

                SendPropertyChanging();
                _id = value;
                // Passes the literal "Id" rather than IdField. Both hold the same text.
                SendPropertyChanged("Id");
            }
        }

        /// <summary>
        /// Backing field for CompanyId. No name constant is declared for it, so its setter passes
        /// the literal "CompanyId".
        /// </summary>
        private int _companyId;

        /// <summary>
        /// CompanyId
        /// </summary>
        [DataMember]
        public int CompanyId
        {
            get { return _companyId; }
            set
            {
                if (_companyId == value)
                    return;

                SendPropertyChanging();
                _companyId = value;
                SendPropertyChanged("CompanyId");
            }
        }

        private string _companyname;
        /// <summary>
        /// Компания
        /// </summary>
        [DataMember]
        public string CompanyName
        {
            get { return _companyname; }
            set
            {
                if (_companyname == value)
                    return;

                SendPropertyChanging();
                _companyname = value;
                SendPropertyChanged(CompanyNameField);
            }
        }

        private string _applicationnumber;
        /// <summary>
        /// Номер
        /// </summary>
        [DataMember]
        public string ApplicationNumber
        {
            get { return _applicationnumber; }
            set
            {
                if (_applicationnumber == value)
                    return;

                SendPropertyChanging();
                _applicationnumber = value;
                SendPropertyChanged(ApplicationNumberField);
            }
        }

        private string _membercompanyname;
        /// <summary>
        /// Компания 
        /// </summary>
        [DataMember]
        public string MemberCompanyName
        {
            get { return _membercompanyname; }
            set
            {
                if (_membercompanyname == value)
                    return;

                SendPropertyChanging();
                _membercompanyname = value;
                SendPropertyChanged(MemberCompanyNameField);
            }
        }

        private string _memberdirectorname;
        /// <summary>
        /// Директор компании
        /// </summary>
        [DataMember]
        public string MemberDirectorName
        {
            get { return _memberdirectorname; }
            set
            {
                if (_memberdirectorname == value)
                    return;

                SendPropertyChanging();
                _memberdirectorname = value;
                SendPropertyChanged(MemberDirectorNameField);
            }
        }

        private int _taxperiodid;
        /// <summary>
        /// TaxPeriodId
        /// </summary>
        [DataMember]
        public int TaxPeriodId
        {
            get { return _taxperiodid; }
            set
            {
                if (_taxperiodid == value)
                    return;

                SendPropertyChanging();
                _taxperiodid = value;
                SendPropertyChanged(TaxPeriodIdField);
            }
        }

        private DateTime _date;
        /// <summary>
        /// Срок оплаты по
        /// </summary>
        [DataMember]
        public DateTime Date
        {
            get { return _date; }
            set
            {
                // Same rule as DateNextTax: only a change in ticks counts as a change of Date.
                if (_date == value)
                    return;

                SendPropertyChanging();
                _date = value;
                SendPropertyChanged(DateField);
            }
        }

        /// <summary>
        /// Starts at 0m.
        /// </summary>
        private decimal _amount;
        /// <summary>
        /// Сумма
        /// </summary>
        [DataMember]
        public decimal Amount
        {
            get { return _amount; }
            set
            {
                // Decimal equality compares numeric value, not scale. If 1.00m is stored and 1.0m
                // is assigned, the setter returns here, and the stored value keeps its two decimal
                // places.
                if (_amount == value)
                    return;

                SendPropertyChanging();
                _amount = value;
                SendPropertyChanged(AmountField);
            }
        }

        /// <summary>
        /// Starts as false. The setter reports a change only when the flag actually flips.
        /// </summary>
        private bool _issend;
        /// <summary>
        /// Отправка произведена?
        /// </summary>
        [DataMember]
        public bool IsSend
        {
            get { return _issend; }
            set
            {
                if (_issend == value)
                    return;

                SendPropertyChanging();
                _issend = value;
                SendPropertyChanged(IsSendField);
            }
        }

        /// <summary>
        /// Starts as false. Notifications are sent only when the flag actually flips.
        /// </summary>
        private bool _isCreate;
        /// <summary>
        /// Создавать квитанцию?
        /// </summary>
        [DataMember]
        public bool IsСreate
        {
            get { return _isCreate; }
            set
            {
                if (_isCreate == value)
                    return;

                SendPropertyChanging();
                _isCreate = value;
                // This literal must stay identical, character for character, to the property name
                // declared above. Copy it rather than retyping it when editing.
                SendPropertyChanged("IsСreate");
            }
        }

        private string _purpose;
        /// <summary>
        /// Назначение платежа
        /// </summary>
        [DataMember]
        public string Purpose
        {
            get { return _purpose; }
            set
            {
                if (_purpose == value)
                    return;

                SendPropertyChanging();
                _purpose = value;
                SendPropertyChanged(PurposeField);
            }
        }

        /// <summary>
        /// Nullable int. It starts as null, which is distinct from 0.
        /// </summary>
        private int? _sromemberformid;
        /// <summary>
        /// Id
        /// </summary>
        [DataMember]
        public int? SROMemberFormId
        {
            get { return _sromemberformid; }
            set
            {
                // The lifted == on int? treats two nulls as equal, and null against any number as
                // unequal. Going from null to 5, or from 5 to null, sends both notifications,
                // while null to null returns here.
                if (_sromemberformid == value)
                    return;

                SendPropertyChanging();
                _sromemberformid = value;
                SendPropertyChanged(SROMemberFormIdField);
            }
        }

        private string _taxnumber;
        /// <summary>
        /// Номер 
        /// </summary>
        [DataMember]
        public string TaxNumber
        {
            get { return _taxnumber; }
            set
            {
                // As in the other string setters, an empty string and null are unequal here.
                // Replacing null with an empty string is therefore reported as a change.
                if (_taxnumber == value)
                    return;

                SendPropertyChanging();
                _taxnumber = value;
                SendPropertyChanged(TaxNumberField);
            }
        }
    }
}
