/*
 * Carries one operation charge row across the WCF boundary: the DataContract and DataMember
 * attributes decide which values the DataContractSerializer writes. Every notifying setter follows
 * one order: it compares with the backing field, calls SendPropertyChanging, stores the value,
 * then calls SendPropertyChanged with the matching name constant. Assigning a property its current
 * value therefore triggers neither call. The two notification methods come from StateEntity.
 * IsCreatable is derived from FeeAmount and ChargeAmount, is not written by the serializer, and is
 * computed again on every read.
 */
using System;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts
{
    /// <summary>
    /// Inherits SendPropertyChanging and SendPropertyChanged from StateEntity, and every notifying
    /// setter below depends on that pair being called in that order.
    /// </summary>
    [DataContract]
    public class V_OperationCharge : StateEntity
    {
        #region Properties

        /// <summary>
        /// Name constants that the setters pass to SendPropertyChanged; each text equals its
        /// property name, so renaming a property without its constant makes the reported name
        /// differ from the property's.
        /// </summary>
        public const string IdField = "Id";
        public const string ChargeDateField = "ChargeDate";
        public const string FeeTypeIdField = "FeeTypeId";
        public const string MemberFellowIdField = "MemberFellowId";
        public const string MemberFormIdField = "MemberFormId";
        public const string SROIdField = "SROId";
        public const string FellowNumberField = "FellowNumber";
        public const string DirectorNameField = "DirectorName";
        public const string PeriodIdField = "PeriodId";
        public const string PeriodNameField = "PeriodName";
        public const string FeeAmountField = "FeeAmount";
        public const string CurrentAmountField = "CurrentAmount";
        public const string ChargeAmountField = "ChargeAmount";
        public const string IsSendField = "IsSend";
        public const string IsCreateField = "IsCreate";
        public const string IsDeleteField = "IsDelete";
        public const string IsCreatableField = "IsCreatable";
        public const string MemberFormShortNameField = "MemberFormShortName";
        public const string SRONameField = "SROName";
        public const string ArchieveFileNumberField = "ArchieveFileNumber";

        /// <summary>
        /// Backing fields, read and written within this class only through the properties;
        /// _periodid and _feeamount are nullable, so "no value" stays distinct from zero.
        /// </summary>
        private Int32 _id;
        private DateTime _chargedate;
        private Int32 _feetypeid;
        private Int32 _memberfellowid;
        private Int32 _memberformid;
        private string _memberformshortname;
        private Int32 _sroid;
        private string _sroname;
        private string _fellownumber;
        private string _directorname;
        private Int32? _periodid;
        private string _periodname;
        private Decimal? _feeamount;
        private Decimal _currentamount;
        private Decimal _chargeamount;
        private Boolean _issend;
        private Boolean _iscreate;
        private Boolean _isdelete;
        private string _archieveFileNumber;

        /// <summary>
        /// INN is an auto-property: it is serialized, but setting it calls neither notification
        /// method and it has no name constant.
        /// </summary>
        [DataMember]
        public string INN { get; set; }

        [DataMember]
        public Int32 Id
        {
            get { return _id; }
            set
            {
                // The inequality guard skips both notifications when nothing changes, e.g. setting
                // Id to 5 while it already holds 5 does nothing at all.
                if (_id != value)
                {
                    // SendPropertyChanging takes no name and runs while the old value is still in
                    // the field; SendPropertyChanged runs after the store, with the new value in
                    // place.
                    SendPropertyChanging();
                    _id = value;
                    SendPropertyChanged(IdField);
                }
            }

        }

        [DataMember]
        public DateTime ChargeDate
        {
            get { return _chargedate; }
            set
            {
                // DateTime inequality compares ticks only, so reassigning the same instant with a
                // different Kind counts as no change and raises no notification.
                if (_chargedate != value)
                {
                    SendPropertyChanging();
                    _chargedate = value;
                    SendPropertyChanged(ChargeDateField);
                }
            }

        }

        [DataMember]
        public Int32 FeeTypeId
        {
            get { return _feetypeid; }
            set
            {
                if (_feetypeid != value)
                {
                    SendPropertyChanging();
                    _feetypeid = value;
                    SendPropertyChanged(FeeTypeIdField);
                }
            }

        }

        [DataMember]
        public Int32 MemberFellowId
        {
            get { return _memberfellowid; }
            set
            {
                if (_memberfellowid != value)
                {
                    SendPropertyChanging();
                    _memberfellowid = value;
                    SendPropertyChanged(MemberFellowIdField);
                }
            }

        }

        [DataMember]
        public Int32 MemberFormId
        {
            get { return _memberformid; }
            set
            {
                if (_memberformid != value)
                {
                    SendPropertyChanging();
                    _memberformid = value;
                    SendPropertyChanged(MemberFormIdField);
                }
            }

        }

        [DataMember]
        public string MemberFormShortName
        {
            get { return _memberformshortname; }
            set
            {
                // String inequality compares text, not references; null and the empty string count
                // as different, so changing null to "" still notifies.
                if (_memberformshortname != value)
                {
                    SendPropertyChanging();
                    _memberformshortname = value;
                    SendPropertyChanged(MemberFormShortNameField);
                }
            }

        }

        [DataMember]
        public Int32 SROId
        {
            get { return _sroid; }
            set
            {
                if (_sroid != value)
                {
                    SendPropertyChanging();
                    _sroid = value;
                    SendPropertyChanged(SROIdField);
                }
            }

        }

        [DataMember]
        public string SROName
        {
            get { return _sroname; }
            set
            {
                if (_sroname != value)
                {
                    SendPropertyChanging();
                    _sroname = value;
                    SendPropertyChanged(SRONameField);
                }
            }

        }

        [DataMember]
        public string FellowNumber
        {
            get { return _fellownumber; }
            set
            {
                if (_fellownumber != value)
                {
                    SendPropertyChanging();
                    _fellownumber = value;
                    SendPropertyChanged(FellowNumberField);
                }
            }

        }

        [DataMember]
        public string DirectorName
        {
            get { return _directorname; }
            set
            {
                if (_directorname != value)
                {
                    SendPropertyChanging();
                    _directorname = value;
                    SendPropertyChanged(DirectorNameField);
                }
            }

        }

        [DataMember]
        public Int32? PeriodId
        {
            get { return _periodid; }
            set
            {
                // Lifted inequality on int?: null over null is no change, while null over 0 or 0
                // over null is a change and notifies.
                if (_periodid != value)
                {
                    SendPropertyChanging();
                    _periodid = value;
                    SendPropertyChanged(PeriodIdField);
                }
            }

        }

        [DataMember]
        public string PeriodName
        {
            get { return _periodname; }
            set
            {
                if (_periodname != value)
                {
                    SendPropertyChanging();
                    _periodname = value;
                    SendPropertyChanged(PeriodNameField);
                }
            }

        }

        [DataMember]
        public Decimal? FeeAmount
        {
            get { return _feeamount; }
            set
            {
                // Null and 0 are different here, and the difference matters for IsCreatable, which
                // treats a null fee as not creatable even when ChargeAmount is positive.
                if (_feeamount != value)
                {
                    SendPropertyChanging();
                    _feeamount = value;
                    SendPropertyChanged(FeeAmountField);
                }
            }

        }

        [DataMember]
        public Decimal CurrentAmount
        {
            get { return _currentamount; }
            set
            {
                // Decimal comparison is by numeric value, so 1.0 and 1.00 count as equal and do
                // not notify even though their scale differs.
                if (_currentamount != value)
                {
                    SendPropertyChanging();
                    _currentamount = value;
                    SendPropertyChanged(CurrentAmountField);
                }
            }

        }

        [DataMember]
        public Decimal ChargeAmount
        {
            get { return _chargeamount; }
            set
            {
                if (_chargeamount != value)
                {
                    SendPropertyChanging();
                    _chargeamount = value;
                    SendPropertyChanged(ChargeAmountField);
                }
            }

        }

        [DataMember]
        public Boolean IsSend
        {
            get { return _issend; }
            set
            {
                if (_issend != value)
                {
                    SendPropertyChanging();
                    _issend = value;
                    SendPropertyChanged(IsSendField);
                }
            }

        }

        [DataMember]
        public Boolean IsCreate
        {
            get { return _iscreate; }
            set
            {
                if (_iscreate != value)
                {
                    SendPropertyChanging();
                    _iscreate = value;
                    SendPropertyChanged(IsCreateField);
                }
            }

        }

        [DataMember]
        public Boolean IsDelete
        {
            get { return _isdelete; }
            set
            {
                if (_isdelete != value)
                {
                    SendPropertyChanging();
                    _isdelete = value;
                    SendPropertyChanged(IsDeleteField);
                }
            }

        }

        /// <summary>
        /// Has no setter and no DataMember, so it is not serialized and reports no change of its
        /// own; its value shifts only when FeeAmount or ChargeAmount are set, and those are
        /// reported under their own names.
        /// </summary>
        public Boolean IsCreatable
        {
            get
            {
                // True only when a fee is present and the charge is strictly positive: FeeAmount 0
                // with ChargeAmount 100 gives true, FeeAmount null with ChargeAmount 100 gives
                // false, and any fee with ChargeAmount 0 or -5 gives false.
                return this.FeeAmount.HasValue && this.ChargeAmount > 0;
            }
        }

        [DataMember]
        public string ArchieveFileNumber
        {
            get { return _archieveFileNumber; }
            set
            {
                // The same guard-then-notify order as the other setters; the changed name is
                // reported as ArchieveFileNumberField, whose spelling matches the property.
                if (_archieveFileNumber != value)
                {
                    SendPropertyChanging();
                    _archieveFileNumber = value;
                    SendPropertyChanged(ArchieveFileNumberField);
                }
            }
        }
        #endregion
    }
}
