/*
 * Maps one row of dbo.T_SROMemberFormOperationDeleted for LINQ to SQL and sends it over WCF as a
 * data contract. Each mapped property has a private backing field. Its setter does nothing when
 * the value is unchanged; otherwise it runs a fixed sequence: the partial Changing hook, the
 * inherited change announcement, the field write, the inherited changed notification naming the
 * property, then the partial Changed hook. Id and Timestamp are produced by the database and read
 * back after insert. Timestamp is the only column used for concurrency checks, because every other
 * column is marked UpdateCheck.Never. Initialize runs both on construction and before
 * deserialization, so OnCreated fires on either path.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using System.ServiceModel;
using TelreDor.Common;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SROMemberFormOperationDeleted")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public partial class T_SROMemberFormOperationDeleted : StateEntity
	{
		/// <summary>
		/// Construction goes through Initialize. The data-contract serializer does not call this
		/// constructor, which is why OnDeserializing repeats the call.
		/// </summary>
		public T_SROMemberFormOperationDeleted()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Primary key from an IDENTITY column. It stays 0 on a new object until LINQ to SQL
		/// inserts the row and copies the generated value back (AutoSync.OnInsert). IsDbGenerated
		/// keeps it out of the insert statement, so a value set by hand on a new entity is not
		/// written.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, 
			IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Equal assignments are ignored, so writing the current value raises no
				// notifications and runs neither hook. For example, setting Id to 5 when it is
				// already 5 leaves the entity untouched.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					// The change is announced before the field is written so a listener can still
					// read the old value. Moving this after the assignment would hide the original
					// from it.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}

        /// <summary>
        /// A rowversion column marked as the row's version (IsVersion). The database gives it a new
        /// value on each write, and updates and deletes compare it to detect concurrent edits.
        /// Because every other column is UpdateCheck.Never, it is the only value compared.
        /// </summary>
        [Column(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL",
            CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 2)]
        public System.Data.Linq.Binary Timestamp
        {
            get
            {
                return this._Timestamp;
            }
            set
            {
                // Binary's operators compare contents, so a new Binary holding the same bytes
                // counts as unchanged and raises nothing.
                if ((this._Timestamp != value))
                {
                    this.OnTimestampChanging(value);
                    this.SendPropertyChanging();
                    this._Timestamp = value;
                    this.SendPropertyChanged(TimestampField);
                    this.OnTimestampChanged();
                }
            }
        }

        /// <summary>
        /// A plain int with no association mapped in this class, so changing it never loads or
        /// touches a related object.
        /// </summary>
        [Column(Storage = "_DeletedId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 3)]
        public int DeletedId
        {
            get
            {
                return this._DeletedId;
            }
            set
            {
                if ((this._DeletedId != value))
                {
                    this.OnDeletedIdChanging(value);
                    this.SendPropertyChanging();
                    this._DeletedId = value;
                    this.SendPropertyChanged(DeletedIdField);
                    this.OnDeletedIdChanged();
                }
            }
        }

        [Column(Storage = "_DeletedGid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 4)]
        public System.Guid DeletedGid
        {
            get
            {
                return this._DeletedGid;
            }
            set
            {
                if ((this._DeletedGid != value))
                {
                    this.OnDeletedGidChanging(value);
                    this.SendPropertyChanging();
                    this._DeletedGid = value;
                    this.SendPropertyChanged(DeletedGidField);
                    this.OnDeletedGidChanged();
                }
            }
        }

        [Column(Storage = "_ChangeUserId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 5)]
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
                    this.OnChangeUserIdChanging(value);
                    this.SendPropertyChanging();
                    this._ChangeUserId = value;
                    this.SendPropertyChanged(ChangeUserIdField);
                    this.OnChangeUserIdChanged();
                }
            }
        }

        [Column(Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 6)]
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
                    this.OnChangeDateChanging(value);
                    this.SendPropertyChanging();
                    this._ChangeDate = value;
                    this.SendPropertyChanged(ChangeDateField);
                    this.OnChangeDateChanged();
                }
            }
        }

        /// <summary>
        /// Both date columns are SQL datetime NOT NULL. An unassigned DateTime holds year 1, below
        /// datetime's 1753 lower bound, so the row can only be inserted once real dates are set.
        /// </summary>
        [Column(Storage = "_Date", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 7)]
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
                    this.OnDateChanging(value);
                    this.SendPropertyChanging();
                    this._Date = value;
                    this.SendPropertyChanged(DateField);
                    this.OnDateChanged();
                }
            }
        }

        /// <summary>
        /// The lifted != treats two nulls as equal. Null to null is ignored, while null to 3 or 3
        /// to null runs the hooks and both notifications.
        /// </summary>
        [Column(Storage = "_PeriodId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 8)]
        public System.Nullable<int> PeriodId
        {
            get
            {
                return this._PeriodId;
            }
            set
            {
                if ((this._PeriodId != value))
                {
                    this.OnPeriodIdChanging(value);
                    this.SendPropertyChanging();
                    this._PeriodId = value;
                    this.SendPropertyChanged(PeriodIdField);
                    this.OnPeriodIdChanged();
                }
            }
        }

        /// <summary>
        /// Like DeletedId, SROId, OperationTypeId, FeeTypeId and SROMemberFormId are bare ints with
        /// no mapped association, so nothing here links them to other entities.
        /// </summary>
        [Column(Storage = "_SROId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 9)]
        public int SROId
        {
            get
            {
                return this._SROId;
            }
            set
            {
                if ((this._SROId != value))
                {
                    this.OnSROIdChanging(value);
                    this.SendPropertyChanging();
                    this._SROId = value;
                    this.SendPropertyChanged(SROIdField);
                    this.OnSROIdChanged();
                }
            }
        }

        [Column(Storage = "_OperationTypeId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 10)]
        public int OperationTypeId
        {
            get
            {
                return this._OperationTypeId;
            }
            set
            {
                if ((this._OperationTypeId != value))
                {
                    this.OnOperationTypeIdChanging(value);
                    this.SendPropertyChanging();
                    this._OperationTypeId = value;
                    this.SendPropertyChanged(OperationTypeIdField);
                    this.OnOperationTypeIdChanged();
                }
            }
        }

        [Column(Storage = "_FeeTypeId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 11)]
        public int FeeTypeId
        {
            get
            {
                return this._FeeTypeId;
            }
            set
            {
                if ((this._FeeTypeId != value))
                {
                    this.OnFeeTypeIdChanging(value);
                    this.SendPropertyChanging();
                    this._FeeTypeId = value;
                    this.SendPropertyChanged(FeeTypeIdField);
                    this.OnFeeTypeIdChanged();
                }
            }
        }

        [Column(Storage = "_SROMemberFormId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 12)]
        public int SROMemberFormId
        {
            get
            {
                return this._SROMemberFormId;
            }
            set
            {
                if ((this._SROMemberFormId != value))
                {
                    this.OnSROMemberFormIdChanging(value);
                    this.SendPropertyChanging();
                    this._SROMemberFormId = value;
                    this.SendPropertyChanged(SROMemberFormIdField);
                    this.OnSROMemberFormIdChanged();
                }
            }
        }

        /// <summary>
        /// Money maps to decimal, and decimal equality ignores trailing zeros. Writing 10.00 over
        /// 10.0 counts as no change and is skipped.
        /// </summary>
        [Column(Storage = "_Amount", DbType = "Money NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 13)]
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
                    this.OnAmountChanging(value);
                    this.SendPropertyChanging();
                    this._Amount = value;
                    this.SendPropertyChanged(AmountField);
                    this.OnAmountChanged();
                }
            }
        }

        [Column(Storage = "_IsSend", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 14)]
        public bool IsSend
        {
            get
            {
                return this._IsSend;
            }
            set
            {
                if ((this._IsSend != value))
                {
                    this.OnIsSendChanging(value);
                    this.SendPropertyChanging();
                    this._IsSend = value;
                    this.SendPropertyChanged(IsSendField);
                    this.OnIsSendChanged();
                }
            }
        }

        /// <summary>
        /// Nullable like PeriodId. Null means no payment id is recorded, and the same lifted
        /// comparison rules apply.
        /// </summary>
        [Column(Storage = "_PaymentId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 15)]
        public System.Nullable<int> PaymentId
        {
            get
            {
                return this._PaymentId;
            }
            set
            {
                if ((this._PaymentId != value))
                {
                    this.OnPaymentIdChanging(value);
                    this.SendPropertyChanging();
                    this._PaymentId = value;
                    this.SendPropertyChanged(PaymentIdField);
                    this.OnPaymentIdChanged();
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(4000). String != compares text, so replacing null with an empty string
        /// counts as a change, while an equal string does not. The 4000-character limit is not
        /// checked in the setter.
        /// </summary>
        [Column(Storage = "_Description", DbType = "NVarChar(4000)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 16)]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if ((this._Description != value))
                {
                    this.OnDescriptionChanging(value);
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged(DescriptionField);
                    this.OnDescriptionChanged();
                }
            }
        }

        /// <summary>
        /// Not generated by the database, so whatever Guid the object holds at submit time is
        /// stored.
        /// </summary>
        [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 17)]
        public System.Guid Gid
        {
            get
            {
                return this._Gid;
            }
            set
            {
                if ((this._Gid != value))
                {
                    this.OnGidChanging(value);
                    this.SendPropertyChanging();
                    this._Gid = value;
                    this.SendPropertyChanged("Gid");
                    this.OnGidChanged();
                }
            }
        }

        /// <summary>
        /// Property names passed to SendPropertyChanged. Each constant equals its property's name,
        /// so listeners matching on the literal name and callers using the constant see the same
        /// string.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string DeletedIdField = "DeletedId";
        public const string DeletedGidField = "DeletedGid";
        public const string ChangeUserIdField = "ChangeUserId";
        public const string ChangeDateField = "ChangeDate";
        public const string DateField = "Date";
        public const string PeriodIdField = "PeriodId";
        public const string SROIdField = "SROId";
        public const string OperationTypeIdField = "OperationTypeId";
        public const string FeeTypeIdField = "FeeTypeId";
        public const string SROMemberFormIdField = "SROMemberFormId";
        public const string AmountField = "Amount";
        public const string IsSendField = "IsSend";
        public const string PaymentIdField = "PaymentId";
        public const string DescriptionField = "Description";
        public const string GidField = "Gid";
    
		/// <summary>
		/// Shared set-up for both construction paths. It only calls OnCreated, and that call is
		/// removed at compile time if no partial implementation exists.
		/// </summary>
		private void Initialize()
		{
			OnCreated();
		}

        /// <summary>
        /// Runs before the serializer fills the fields, because data-contract deserialization
        /// creates the object without calling the constructor. Without it, OnCreated would never
        /// fire for objects received over the wire.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// The Storage names in the Column attributes point at these fields. LINQ to SQL fills them
        /// directly when loading a row, without running setters, hooks or notifications.
        /// </summary>
        int _Id;

        global::System.Data.Linq.Binary _Timestamp;

        int _DeletedId;

        System.Guid _DeletedGid;

        int _ChangeUserId;

        System.DateTime _ChangeDate;

        System.DateTime _Date;

        System.Nullable<int> _PeriodId;

        int _SROId;

        int _OperationTypeId;

        int _FeeTypeId;

        int _SROMemberFormId;

        decimal _Amount;

        bool _IsSend;

        System.Nullable<int> _PaymentId;

        string _Description;

        System.Guid _Gid;
				
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks that another part of this partial class may implement. Unimplemented ones
		/// vanish together with their calls, so the setters cost nothing extra. OnLoaded and
		/// OnValidate are not called here; LINQ to SQL invokes them itself when loading rows and
		/// submitting changes.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
        partial void OnTimestampChanging(global::System.Data.Linq.Binary value);
        partial void OnTimestampChanged();
        partial void OnDeletedIdChanging(int value);
        partial void OnDeletedIdChanged();
        partial void OnDeletedGidChanging(System.Guid value);
        partial void OnDeletedGidChanged();
        partial void OnChangeUserIdChanging(int value);
        partial void OnChangeUserIdChanged();
        partial void OnChangeDateChanging(System.DateTime value);
        partial void OnChangeDateChanged();
        partial void OnDateChanging(System.DateTime value);
        partial void OnDateChanged();
        partial void OnPeriodIdChanging(System.Nullable<int> value);
        partial void OnPeriodIdChanged();
        partial void OnSROIdChanging(int value);
        partial void OnSROIdChanged();
        partial void OnOperationTypeIdChanging(int value);
        partial void OnOperationTypeIdChanged();
        partial void OnFeeTypeIdChanging(int value);
        partial void OnFeeTypeIdChanged();
        partial void OnSROMemberFormIdChanging(int value);
        partial void OnSROMemberFormIdChanged();
        partial void OnAmountChanging(decimal value);
        partial void OnAmountChanged();
        partial void OnIsSendChanging(bool value);
        partial void OnIsSendChanged();
        partial void OnPaymentIdChanging(System.Nullable<int> value);
        partial void OnPaymentIdChanged();
        partial void OnDescriptionChanging(string value);
        partial void OnDescriptionChanged();
        partial void OnGidChanging(System.Guid value);
        partial void OnGidChanged();
		#endregion
	}
}
