/*
 * Maps one row of dbo.T_Payments to an object that LINQ to SQL can load, track and save, and that
 * WCF's DataContractSerializer can send. Each column property wraps a private field, and its
 * setter calls the inherited SendPropertyChanging and SendPropertyChanged only when the new value
 * differs from the stored one. The one-to-many link to T_SROMemberFormOperation rows lives in an
 * EntitySet whose attach and detach callbacks point each child back at this record. The
 * serialization hooks share the serializing flag with the association getter, so sending a record
 * never pulls unloaded children. OnDeserializing rebuilds the EntitySet, because deserialized
 * objects skip the constructor.
 */
using System;
using System.Data.Linq.Mapping;
using TelreDor.WCFServer.DataContracts.Base;
using System.Runtime.Serialization;
using System.ComponentModel;
using TelreDor.WCFServer.DataContracts;
using System.Xml.Linq;
using System.Web;
using TelreDor.Common;
using System.Data.Linq;
using log4net;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// LINQ to SQL reads and writes this class against dbo.T_Payments, while DataContract limits
    /// the wire form to members marked DataMember. The private fields, the serializing flag and the
    /// static event args therefore never leave the process.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.T_Payments")]
    [DataContract]
    public class T_Payments : StateEntity
    {

        #region Метаданные Linq

        /// <summary>
        /// Each constant holds the exact name of the property it is named after, and the setters
        /// pass these strings to SendPropertyChanged. If a property is renamed, its constant must
        /// change with it, or listeners get a name that matches no property.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string ChangeUserIdField = "ChangeUserId";
        public const string ChangeDateField = "ChangeDate";
        public const string NumberField = "Number";
        public const string DateField = "Date";
        public const string AmountField = "Amount";
        public const string PaymentFeeTypeIdField = "PaymentFeeTypeId";
        public const string PurposeField = "Purpose";
        public const string PayerAccountField = "PayerAccount";
        public const string PayerINNField = "PayerINN";
        public const string PayerField = "Payer";
        public const string PayerBIKField = "PayerBIK";
        public const string PayerCorrAccountField = "PayerCorrAccount";

        public const string PayerBankNameField = "PayerBankName";
        public const string PayerSettAccountField = "PayerSettAccount";
        public const string PayerKPPField = "PayerKPP";
        public const string DateInnerField = "DateInner";
        public const string RecipientField = "Recipient";
        public const string RecipientINNField = "RecipientINN";
        public const string RecipientSettAccountField = "RecipientSettAccount";
        public const string RecipientBankNameField = "RecipientBankName";
        public const string RecipientBIKField = "RecipientBIK";
        public const string RecipientCorrAccountField = "RecipientCorrAccount";
        public const string RecipientKPPField = "RecipientKPP";
        public const string PaymentTypeField = "PaymentType";
        public const string PaymentDueField = "PaymentDue";
        public const string AccountsField = "Accounts";
        public const string DebetField = "Debet";
        public const string OperatorNameField = "OperatorName";
        public const string IsChangedField = "IsChanged";
        public const string PeriodNameField = "PeriodName";
        public const string SROMemberFormIdField = "SROMemberFormId";
        public const string SROIdField = "SROId";
        public const string GidField = "Gid";
        public const string T_SROMemberFormOperationField = "T_SROMemberFormOperation";

        /// <summary>
        /// The Storage value in each ColumnAttribute names one of these fields. When LINQ to SQL
        /// materialises a row it writes these fields directly rather than calling the setters, so
        /// loading a record raises no change notifications.
        /// </summary>
        private int _Id;

        private System.Data.Linq.Binary _Timestamp;

        private int _ChangeUserId;

        private System.DateTime _ChangeDate;

        private string _Number;

        private System.DateTime _Date;

        private decimal _Amount;

        private System.Nullable<int> _PaymentFeeTypeId;

        private string _Purpose;

        private string _PayerAccount;

        private string _PayerINN;

        private string _Payer;

        private string _PayerBIK;

        private string _PayerCorrAccount;

        private string _PayerBankName;

        private string _PayerSettAccount;

        private string _PayerKPP;

        private System.Nullable<System.DateTime> _DateInner;

        private string _Recipient;

        private string _RecipientINN;

        private string _RecipientSettAccount;

        private string _RecipientBankName;

        private string _RecipientBIK;

        private string _RecipientCorrAccount;

        private string _RecipientKPP;

        private string _PaymentType;

        private System.Nullable<System.DateTime> _PaymentDue;

        private string _Accounts;

        private System.Nullable<decimal> _Debet;

        private string _OperatorName;

        private bool _IsChanged;

        private string _PeriodName;

        private System.Nullable<int> _SROMemberFormId;

        private System.Nullable<int> _SROId;

        private System.Guid _Gid;

        /// <summary>
        /// Holds the child operation rows. It stays null until Initialize runs, so every path that
        /// creates an instance must call Initialize before the association property is touched.
        /// </summary>
        private EntitySet<T_SROMemberFormOperation> _T_SROMemberFormOperation;

        /// <summary>
        /// Set to true only between OnSerializing and OnSerialized, and read by the association
        /// getter. It carries no DataMember, so it is never sent. If serialization throws before
        /// OnSerialized runs, the flag stays true, and the getter keeps hiding unloaded children on
        /// later calls.
        /// </summary>
        private bool serializing;

        #endregion

        public T_Payments()
        {
            // Normal construction creates the EntitySet here, and deserialization does the same
            // through OnDeserializing, so both routes end with the same initialised association.
            this.Initialize();
        }

        /// <summary>
        /// The database identity column and primary key. IsDbGenerated together with
        /// AutoSync.OnInsert makes LINQ to SQL read the new value back into _Id after an insert, so
        /// a new record keeps 0 until SubmitChanges completes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 1)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Every setter follows this guard. Assigning the value already held does nothing:
                // setting Id from 5 to 5 raises no events, and only a real change such as 5 to 6
                // calls SendPropertyChanging before the write and SendPropertyChanged after it.
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    // The literal here equals the value of IdField, so both spellings reach
                    // listeners as the same property name.
                    this.SendPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// The rowversion column is marked IsVersion, so LINQ to SQL uses it for optimistic
        /// concurrency. An update or delete succeeds only if the row still carries the version this
        /// object holds. The database assigns the value, and AutoSync.OnInsert copies it back after
        /// an insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 2)]
        public System.Data.Linq.Binary Timestamp
        {
            get
            {
                return this._Timestamp;
            }
            set
            {
                if ((this._Timestamp != value))
                {
                    this.SendPropertyChanging();
                    this._Timestamp = value;
                    this.SendPropertyChanged(TimestampField);
                }
            }
        }

        /// <summary>
        /// UpdateCheck.Never on this column and on all the others below keeps them out of the WHERE
        /// clause of updates. Conflict detection therefore rests on Timestamp alone, and two edits
        /// to different columns still conflict whenever the version has moved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChangeUserId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 3)]
        public int ChangeUserId
        {
            get
            {
                return this._ChangeUserId;
            }
            set
            {
                if ((this._ChangeUserId != value))
                {
                    this.SendPropertyChanging();
                    this._ChangeUserId = value;
                    this.SendPropertyChanged(ChangeUserIdField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 4)]
        public System.DateTime ChangeDate
        {
            get
            {
                return this._ChangeDate;
            }
            set
            {
                if ((this._ChangeDate != value))
                {
                    this.SendPropertyChanging();
                    this._ChangeDate = value;
                    this.SendPropertyChanged(ChangeDateField);
                }
            }
        }

        /// <summary>
        /// CanBeNull = false and the NOT NULL column mean null cannot be stored. The setter itself
        /// does not check, so a null Number is accepted here and fails only when the record is
        /// submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Number", DbType = "NVarChar(50) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 5)]
        public string Number
        {
            get
            {
                return this._Number;
            }
            set
            {
                // String inequality compares text, not references. Assigning an equal string
                // raises no events, but changing null to an empty string counts as a change.
                if ((this._Number != value))
                {
                    this.SendPropertyChanging();
                    this._Number = value;
                    this.SendPropertyChanged(NumberField);
                }
            }
        }

        /// <summary>
        /// A non-nullable DateTime starts at year 1, which lies below the year-1753 floor of the
        /// SQL datetime type. Date must therefore be assigned a real value before an insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Date", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 6)]
        public System.DateTime Date
        {
            get
            {
                return this._Date;
            }
            set
            {
                if ((this._Date != value))
                {
                    this.SendPropertyChanging();
                    this._Date = value;
                    this.SendPropertyChanged(DateField);
                }
            }
        }

        /// <summary>
        /// The money column keeps four decimal places, so any finer precision held in the decimal
        /// is not kept after the value is saved and read back.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Amount", DbType = "Money NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 7)]
        public decimal Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                if ((this._Amount != value))
                {
                    this.SendPropertyChanging();
                    this._Amount = value;
                    this.SendPropertyChanged(AmountField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PaymentFeeTypeId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 8)]
        public System.Nullable<int> PaymentFeeTypeId
        {
            get
            {
                return this._PaymentFeeTypeId;
            }
            set
            {
                // Lifted nullable comparison: null against null counts as equal and raises
                // nothing, while null against 3, or 3 against null, counts as a change and raises
                // both notifications.
                if ((this._PaymentFeeTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._PaymentFeeTypeId = value;
                    this.SendPropertyChanged(PaymentFeeTypeIdField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Purpose", DbType = "NVarChar(2048)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 9)]
        public string Purpose
        {
            get
            {
                return this._Purpose;
            }
            set
            {
                if ((this._Purpose != value))
                {
                    this.SendPropertyChanging();
                    this._Purpose = value;
                    this.SendPropertyChanged(PurposeField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayerAccount", DbType = "NVarChar(20)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 10)]
        public string PayerAccount
        {
            get
            {
                return this._PayerAccount;
            }
            set
            {
                if ((this._PayerAccount != value))
                {
                    this.SendPropertyChanging();
                    this._PayerAccount = value;
                    this.SendPropertyChanged(PayerAccountField);
                }
            }
        }

        /// <summary>
        /// The NVarChar lengths in the DbType values (15 here, 11 for the BIK fields, 9 for the KPP
        /// fields, 20 for the account fields) are enforced only by the database. No setter trims or
        /// checks length, so a 16-character PayerINN is accepted here and meets the column limit
        /// only on submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayerINN", DbType = "NVarChar(15)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 11)]
        public string PayerINN
        {
            get
            {
                return this._PayerINN;
            }
            set
            {
                if ((this._PayerINN != value))
                {
                    this.SendPropertyChanging();
                    this._PayerINN = value;
                    this.SendPropertyChanged(PayerINNField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Payer", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 12)]
        public string Payer
        {
            get
            {
                return this._Payer;
            }
            set
            {
                if ((this._Payer != value))
                {
                    this.SendPropertyChanging();
                    this._Payer = value;
                    this.SendPropertyChanged(PayerField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayerBIK", DbType = "NVarChar(11)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 13)]
        public string PayerBIK
        {
            get
            {
                return this._PayerBIK;
            }
            set
            {
                if ((this._PayerBIK != value))
                {
                    this.SendPropertyChanging();
                    this._PayerBIK = value;
                    this.SendPropertyChanged(PayerBIKField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayerCorrAccount", DbType = "NVarChar(20)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 14)]
        public string PayerCorrAccount
        {
            get
            {
                return this._PayerCorrAccount;
            }
            set
            {
                if ((this._PayerCorrAccount != value))
                {
                    this.SendPropertyChanging();
                    this._PayerCorrAccount = value;
                    this.SendPropertyChanged(PayerCorrAccountField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayerBankName", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 15)]
        public string PayerBankName
        {
            get
            {
                return this._PayerBankName;
            }
            set
            {
                if ((this._PayerBankName != value))
                {
                    this.SendPropertyChanging();
                    this._PayerBankName = value;
                    this.SendPropertyChanged(PayerBankNameField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayerSettAccount", DbType = "NVarChar(20)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 16)]
        public string PayerSettAccount
        {
            get
            {
                return this._PayerSettAccount;
            }
            set
            {
                if ((this._PayerSettAccount != value))
                {
                    this.SendPropertyChanging();
                    this._PayerSettAccount = value;
                    this.SendPropertyChanged(PayerSettAccountField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayerKPP", DbType = "NVarChar(9)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 17)]
        public string PayerKPP
        {
            get
            {
                return this._PayerKPP;
            }
            set
            {
                if ((this._PayerKPP != value))
                {
                    this.SendPropertyChanging();
                    this._PayerKPP = value;
                    this.SendPropertyChanged(PayerKPPField);
                }
            }
        }

        /// <summary>
        /// Unlike Date, this column may be null, so an unset DateInner is stored as NULL rather
        /// than running into the datetime range.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateInner", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 18)]
        public System.Nullable<System.DateTime> DateInner
        {
            get
            {
                return this._DateInner;
            }
            set
            {
                if ((this._DateInner != value))
                {
                    this.SendPropertyChanging();
                    this._DateInner = value;
                    this.SendPropertyChanged(DateInnerField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Recipient", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 19)]
        public string Recipient
        {
            get
            {
                return this._Recipient;
            }
            set
            {
                if ((this._Recipient != value))
                {
                    this.SendPropertyChanging();
                    this._Recipient = value;
                    this.SendPropertyChanged(RecipientField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecipientINN", DbType = "NVarChar(15)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 20)]
        public string RecipientINN
        {
            get
            {
                return this._RecipientINN;
            }
            set
            {
                if ((this._RecipientINN != value))
                {
                    this.SendPropertyChanging();
                    this._RecipientINN = value;
                    this.SendPropertyChanged(RecipientINNField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecipientSettAccount", DbType = "NVarChar(20)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 21)]
        public string RecipientSettAccount
        {
            get
            {
                return this._RecipientSettAccount;
            }
            set
            {
                if ((this._RecipientSettAccount != value))
                {
                    this.SendPropertyChanging();
                    this._RecipientSettAccount = value;
                    this.SendPropertyChanged(RecipientSettAccountField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecipientBankName", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 22)]
        public string RecipientBankName
        {
            get
            {
                return this._RecipientBankName;
            }
            set
            {
                if ((this._RecipientBankName != value))
                {
                    this.SendPropertyChanging();
                    this._RecipientBankName = value;
                    this.SendPropertyChanged(RecipientBankNameField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecipientBIK", DbType = "NVarChar(11)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 23)]
        public string RecipientBIK
        {
            get
            {
                return this._RecipientBIK;
            }
            set
            {
                if ((this._RecipientBIK != value))
                {
                    this.SendPropertyChanging();
                    this._RecipientBIK = value;
                    this.SendPropertyChanged(RecipientBIKField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecipientCorrAccount", DbType = "NVarChar(20)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 24)]
        public string RecipientCorrAccount
        {
            get
            {
                return this._RecipientCorrAccount;
            }
            set
            {
                if ((this._RecipientCorrAccount != value))
                {
                    this.SendPropertyChanging();
                    this._RecipientCorrAccount = value;
                    this.SendPropertyChanged(RecipientCorrAccountField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecipientKPP", DbType = "NVarChar(9)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 25)]
        public string RecipientKPP
        {
            get
            {
                return this._RecipientKPP;
            }
            set
            {
                if ((this._RecipientKPP != value))
                {
                    this.SendPropertyChanging();
                    this._RecipientKPP = value;
                    this.SendPropertyChanged(RecipientKPPField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PaymentType", DbType = "NVarChar(100)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 26)]
        public string PaymentType
        {
            get
            {
                return this._PaymentType;
            }
            set
            {
                if ((this._PaymentType != value))
                {
                    this.SendPropertyChanging();
                    this._PaymentType = value;
                    this.SendPropertyChanged(PaymentTypeField);
                }
            }
        }

        /// <summary>
        /// This one is nullable too: a null PaymentDue is stored as NULL, while any value that is
        /// assigned is still limited to the SQL datetime range.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PaymentDue", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 27)]
        public System.Nullable<System.DateTime> PaymentDue
        {
            get
            {
                return this._PaymentDue;
            }
            set
            {
                if ((this._PaymentDue != value))
                {
                    this.SendPropertyChanging();
                    this._PaymentDue = value;
                    this.SendPropertyChanged(PaymentDueField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Accounts", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 28)]
        public string Accounts
        {
            get
            {
                return this._Accounts;
            }
            set
            {
                if ((this._Accounts != value))
                {
                    this.SendPropertyChanging();
                    this._Accounts = value;
                    this.SendPropertyChanged(AccountsField);
                }
            }
        }

        /// <summary>
        /// Nullable money, separate from the required Amount. A null Debet is stored as NULL, not
        /// zero, so code summing this column has to handle the null case.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Debet", DbType = "Money", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 29)]
        public System.Nullable<decimal> Debet
        {
            get
            {
                return this._Debet;
            }
            set
            {
                if ((this._Debet != value))
                {
                    this.SendPropertyChanging();
                    this._Debet = value;
                    this.SendPropertyChanged(DebetField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OperatorName", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 30)]
        public string OperatorName
        {
            get
            {
                return this._OperatorName;
            }
            set
            {
                if ((this._OperatorName != value))
                {
                    this.SendPropertyChanging();
                    this._OperatorName = value;
                    this.SendPropertyChanged(OperatorNameField);
                }
            }
        }

        /// <summary>
        /// An ordinary stored bit column. Setting it goes through the same change notifications as
        /// any other column, and nothing in this class sets it automatically.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsChanged", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 31)]
        public bool IsChanged
        {
            get
            {
                return this._IsChanged;
            }
            set
            {
                if ((this._IsChanged != value))
                {
                    this.SendPropertyChanging();
                    this._IsChanged = value;
                    this.SendPropertyChanged(IsChangedField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PeriodName", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 32)]
        public string PeriodName
        {
            get
            {
                return this._PeriodName;
            }
            set
            {
                if ((this._PeriodName != value))
                {
                    this.SendPropertyChanging();
                    this._PeriodName = value;
                    this.SendPropertyChanged(PeriodNameField);
                }
            }
        }

        /// <summary>
        /// A plain nullable key column, with no association mapped for it in this class. Changing
        /// it changes only the stored number and loads no related object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SROMemberFormId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 33)]
        public System.Nullable<int> SROMemberFormId
        {
            get
            {
                return this._SROMemberFormId;
            }
            set
            {
                if ((this._SROMemberFormId != value))
                {
                    this.SendPropertyChanging();
                    this._SROMemberFormId = value;
                    this.SendPropertyChanged(SROMemberFormIdField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SROId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 34)]
        public System.Nullable<int> SROId
        {
            get
            {
                return this._SROId;
            }
            set
            {
                if ((this._SROId != value))
                {
                    this.SendPropertyChanging();
                    this._SROId = value;
                    this.SendPropertyChanged(SROIdField);
                }
            }
        }

        /// <summary>
        /// Not marked IsDbGenerated, so the database does not fill it in. Whatever value the caller
        /// has assigned before submit is inserted as it stands.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 35)]
        public System.Guid Gid
        {
            get
            {
                return this._Gid;
            }
            set
            {
                // Guid inequality compares the 128-bit values, so assigning an equal Guid raises
                // no events.
                if ((this._Gid != value))
                {
                    this.SendPropertyChanging();
                    this._Gid = value;
                    // The literal equals the value of GidField, so listeners see the same name
                    // either way.
                    this.SendPropertyChanged("Gid");
                }
            }
        }

        /// <summary>
        /// Links this payment to the T_SROMemberFormOperation rows whose PaymentId matches this
        /// record's key, following the FK_T_SROMemberFormOperation_T_Payments constraint.
        /// EmitDefaultValue = false lets the serializer leave the element out whenever the getter
        /// returns null.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_SROMemberFormOperation_T_Payments", Storage = "_T_SROMemberFormOperation", OtherKey = "PaymentId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 36, EmitDefaultValue = false)]
        public EntitySet<T_SROMemberFormOperation> T_SROMemberFormOperation
        {
            get
            {
                // During serialization, the getter returns null unless the children are already
                // loaded or were assigned. HasLoadedOrAssignedValues checks this without loading
                // anything, so sending the record never starts a deferred load of the child rows.
                // Combined with EmitDefaultValue = false, an unloaded set is simply absent from
                // the message.
                if (serializing)
                {
                    if (!_T_SROMemberFormOperation.HasLoadedOrAssignedValues)
                    {
                        return null;
                    }
                    else
                    {
                        return this._T_SROMemberFormOperation;
                    }
                }

                // Outside serialization the set is returned as it is. Enumerating it may trigger
                // the deferred load through the DataContext that loaded this record.
                return this._T_SROMemberFormOperation;
            }
            set
            {
                // Assign replaces the set's contents with the given children, and the EntitySet
                // calls detach for each child it removes and attach for each child it adds. The
                // deserializer also comes through here, which is why the set must already exist
                // when it does.
                this._T_SROMemberFormOperation.Assign(value);
            }
        }

        /// <summary>
        /// Called by the EntitySet when a child is added. SendPropertyChanging is raised first, and
        /// then the child's back reference is pointed at this record, so both sides of the link
        /// agree.
        /// </summary>
        private void attach_T_SROMemberFormOperation(T_SROMemberFormOperation entity)
        {
            this.SendPropertyChanging();
            entity.T_Payments = this;
        }

        /// <summary>
        /// Called by the EntitySet when a child is removed. After the changing notification, the
        /// child's back reference is cleared, so the removed operation no longer points at this
        /// payment.
        /// </summary>
        private void detach_T_SROMemberFormOperation(T_SROMemberFormOperation entity)
        {
            this.SendPropertyChanging();
            entity.T_Payments = null;
        }

        /// <summary>
        /// Метод вызывается перед десериализацией
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            // DataContractSerializer creates the object without running the constructor, so the
            // EntitySet would still be null. Rebuilding it here, before any member is read from
            // the message, lets the association setter call Assign on it.
            Initialize();
        }
        private void Initialize()
        {
            // The attach and detach callbacks are bound to this instance. Because a deserialized
            // record runs this method again, its callbacks also point at the right object.
            this._T_SROMemberFormOperation = new EntitySet<T_SROMemberFormOperation>(new Action<T_SROMemberFormOperation>(this.attach_T_SROMemberFormOperation), new Action<T_SROMemberFormOperation>(this.detach_T_SROMemberFormOperation));
        }

        /// <summary>
        /// Метод вызывается в начале сериализации
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnSerializing]
        public void OnSerializing(StreamingContext context)
        {
            // From here until OnSerialized, the association getter reports unloaded children as
            // null.
            serializing = true;
        }

        /// <summary>
        /// Метод вызывается в конце сериализации
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnSerialized]
        public void OnSerialized(StreamingContext context)
        {
            // Restores normal getter behaviour, so code that reads the association after the
            // message is written can load the children again.
            serializing = false;
        }

        /// <summary>
        /// XML
        /// </summary>
        [DataMember]
        public XElement XML
        {
            // Carried in the data contract but mapped to no column, so LINQ to SQL neither loads
            // nor saves it. Because its DataMember has no Order, DataContractSerializer writes it
            // before all the ordered members.
            get;
            set;
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
