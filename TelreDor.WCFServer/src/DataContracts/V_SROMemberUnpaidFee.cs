/*
 * Data contract for a row of an SRO member's unpaid fee. It holds member and director names,
 * phone, fee date and amount, paid amount, whether an email was created, and a planned closing
 * date. Setters use a guarded pattern: only a differing value triggers SendPropertyChanging, the
 * field write, and SendPropertyChanged with the matching name constant. Amounts and dates are
 * nullable, so a missing value stays distinct from zero or DateTime.MinValue.
 */
using System;
using System.Runtime.Serialization;

using System.Data.Linq;
using System.Linq.Expressions;


namespace TelreDor.WCFServer.DataContracts
{
    [DataContract()]
    public class V_SROMemberUnpaidFee : TelreDor.WCFServer.DataContracts.Base.StateEntity
    {
        private int _id;
        private string _sromembername;
        private string _directorname;
        private string _phone;
        private Nullable<DateTime> _feedate;
        private Nullable<System.Decimal> _feeamount;
        private Nullable<System.Decimal> _paidamount;
        private bool _isemailcreated;
        private Nullable<DateTime> _plannedclosingdate;

        [DataMember()]
        public int Id
        {
            get { return this._id; }
            set
            {
                // Comparing first keeps repeated assignments of the same value silent: neither
                // notification call is made.
                if ((this._id != value))
                {
                    SendPropertyChanging();
                    this._id = value;
                    SendPropertyChanged(IdField);
                }
            }
        }

        [DataMember()]
        public string SROMemberName
        {
            get { return this._sromembername; }
            set
            {
                if ((this._sromembername != value))
                {
                    SendPropertyChanging();
                    this._sromembername = value;
                    SendPropertyChanged(SROMemberNameField);
                }
            }
        }

        [DataMember()]
        public string DirectorName
        {
            get { return this._directorname; }
            set
            {
                if ((this._directorname != value))
                {
                    SendPropertyChanging();
                    this._directorname = value;
                    SendPropertyChanged(DirectorNameField);
                }
            }
        }

        [DataMember()]
        public string Phone
        {
            get { return this._phone; }
            set
            {
                if ((this._phone != value))
                {
                    SendPropertyChanging();
                    this._phone = value;
                    SendPropertyChanged(PhoneField);
                }
            }
        }

        [DataMember()]
        public Nullable<DateTime> FeeDate
        {
            get { return this._feedate; }
            set
            {
                if ((this._feedate != value))
                {
                    SendPropertyChanging();
                    this._feedate = value;
                    SendPropertyChanged(FeeDateField);
                }
            }
        }

        [DataMember()]
        public Nullable<System.Decimal> FeeAmount
        {
            get { return this._feeamount; }
            set
            {
                // Nullable decimal comparison: null and 0 differ, so setting 0 over null notifies,
                // while 5.0 and 5.00 compare equal, so that assignment is ignored and the stored
                // value keeps its scale.
                if ((this._feeamount != value))
                {
                    SendPropertyChanging();
                    this._feeamount = value;
                    SendPropertyChanged(FeeAmountField);
                }
            }
        }

        [DataMember()]
        public Nullable<System.Decimal> PaidAmount
        {
            get { return this._paidamount; }
            set
            {
                // Nothing here relates PaidAmount to FeeAmount; a paid amount above the fee is
                // stored as given.
                if ((this._paidamount != value))
                {
                    SendPropertyChanging();
                    this._paidamount = value;
                    SendPropertyChanged(PaidAmountField);
                }
            }
        }

        [DataMember()]
        public bool IsEmailCreated
        {
            get { return this._isemailcreated; }
            set
            {
                // A new instance holds false, so setting false on it raises no notification.
                if ((this._isemailcreated != value))
                {
                    SendPropertyChanging();
                    this._isemailcreated = value;
                    SendPropertyChanged(IsEmailCreatedField);
                }
            }
        }

        [DataMember()]
        public Nullable<DateTime> PlannedClosingDate
        {
            get { return this._plannedclosingdate; }
            set
            {
                // As with FeeDate, null to null is no change, while moving between null and a date
                // notifies.
                if ((this._plannedclosingdate != value))
                {
                    SendPropertyChanging();
                    this._plannedclosingdate = value;
                    SendPropertyChanged(PlannedClosingDateField);
                }
            }
        }

        #region Children
        #endregion

        /// <summary>
        /// Used as the SendPropertyChanged arguments; each must keep matching its property name.
        /// </summary>
        public const string IdField = "Id";
        public const string SROMemberNameField = "SROMemberName";
        public const string DirectorNameField = "DirectorName";
        public const string PhoneField = "Phone";
        public const string FeeDateField = "FeeDate";
        public const string FeeAmountField = "FeeAmount";
        public const string PaidAmountField = "PaidAmount";
        public const string IsEmailCreatedField = "IsEmailCreated";
        public const string PlannedClosingDateField = "PlannedClosingDate";
    }
}
