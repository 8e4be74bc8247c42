/*
 * Maps one row of the dbo.T_SROMemberFormOperation table to a LINQ to SQL entity that is also sent
 * over the wire as a data contract. Scalar properties hold the column values. Each foreign-key
 * column is paired with an EntityRef reference property, and the two are kept in step: setting the
 * reference rewrites the key, and setting the key is refused once a reference is loaded. Two
 * EntitySet collections hold child rows and fix up each child's back-reference through attach and
 * detach callbacks. Serialization hooks rebuild those collections on deserialization and keep
 * unloaded collections out of the serialized output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common.Consts;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// The Table attribute binds the class to its table. DataContract makes serialization opt-in,
    /// so only the members marked DataMember are written: the columns and the two child
    /// collections, but not the parent references or AmountView.
    /// </summary>
    [Table(Name="dbo.T_SROMemberFormOperation")]
	[DataContract]
    public class T_SROMemberFormOperation : StateEntity
	{
		
		/// <summary>
		/// Name constants match the property names and are passed to SendPropertyChanged. The T_...
		/// constants name the association properties, whose setters pass the same text as literals.
		/// </summary>
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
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
		
		public const string T_FeeSignedBillField = "T_FeeSignedBill";
		
		public const string T_CompanyField = "T_Company";
		
		public const string T_FeePeriodOperationField = "T_FeePeriodOperation";
		
		public const string T_PaymentsField = "T_Payments";
		
		public const string T_SROMemberFormField = "T_SROMemberForm";
		
		public const string T_SYS_FeeTypeField = "T_SYS_FeeType";
		
		public const string T_SYS_OperationTypeField = "T_SYS_OperationType";
		
		public const string T_UserField = "T_User";
		
		public const string T_SROMemberFormOperationGuaranteeField = "T_SROMemberFormOperationGuarantee";

        public const string AmountViewField = "AmountView";

		/// <summary>
		/// Backing fields that LINQ to SQL reads and writes directly through each Column
		/// attribute's Storage setting. Loading a row therefore fills these fields without running
		/// the property setters.
		/// </summary>
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private System.DateTime _Date;
		
		private System.Nullable<int> _PeriodId;
		
		private int _SROId;
		
		private int _OperationTypeId;
		
		private int _FeeTypeId;
		
		private int _SROMemberFormId;
		
		private decimal _Amount;
		
		private bool _IsSend;
		
		private System.Nullable<int> _PaymentId;
		
		private string _Description;
		
		private System.Guid _Gid;
		
		/// <summary>
		/// Child collection whose rows point back here through their SROMemberFormOperationId
		/// column. It is created in Initialize with callbacks that set each child's back-reference.
		/// </summary>
		private EntitySet<T_FeeSignedBill> _T_FeeSignedBill;
		
		/// <summary>
		/// Each parent reference starts as a default EntityRef. HasLoadedOrAssignedValue stays
		/// false until the reference is loaded or assigned, and the foreign-key setters and
		/// association setters test that flag.
		/// </summary>
		private EntityRef<T_Company> _T_Company;
		
		private EntityRef<T_FeePeriodOperation> _T_FeePeriodOperation;
		
		private EntityRef<T_Payments> _T_Payments;
		
		private EntityRef<T_SROMemberForm> _T_SROMemberForm;
		
		private EntityRef<T_SYS_FeeType> _T_SYS_FeeType;
		
		private EntityRef<T_SYS_OperationType> _T_SYS_OperationType;
		
		private EntityRef<T_User> _T_User;
		
		private EntitySet<T_SROMemberFormOperationGuarantee> _T_SROMemberFormOperationGuarantee;

		/// <summary>
		/// True only between OnSerializing and OnSerialized. While it is set, the collection
		/// getters return null for sets that were never loaded.
		/// </summary>
		private bool serializing;

		public T_SROMemberFormOperation()
		{
			// The same setup runs again in OnDeserializing, because deserialization does not call
			// this constructor.
			this.Initialize();
		}
		
		/// <summary>
		/// The database generates the identity value. AutoSync.OnInsert reads it back into _Id
		/// after the insert, so a new entity keeps Id 0 until it is submitted.
		/// </summary>
		[DataMember(Order=1)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// This rowversion column is the version member, so LINQ to SQL uses it for optimistic
		/// concurrency on update and delete. That is why every other column has UpdateCheck.Never.
		/// AutoSync.OnInsert refreshes the value after an insert.
		/// </summary>
		[Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[DataMember(Order=3)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// Once T_User is loaded or assigned, the raw key can no longer change, so the
					// key and the referenced entity cannot disagree. To change the key after that,
					// assign the T_User property instead.
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged(ChangeUserIdField);
				}
			}
		}
		
		[DataMember(Order=4)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[DataMember(Order=5)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		/// Nullable key: null means no T_FeePeriodOperation row is linked. Assigning null to
		/// T_FeePeriodOperation also resets this key to null.
		/// </summary>
		[DataMember(Order=6)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._T_FeePeriodOperation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PeriodId = value;
					this.SendPropertyChanged(PeriodIdField);
				}
			}
		}
		
		[DataMember(Order=7)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					if (this._T_Company.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROId = value;
					this.SendPropertyChanged(SROIdField);
				}
			}
		}
		
		[DataMember(Order=8)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperationTypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					if (this._T_SYS_OperationType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OperationTypeId = value;
					this.SendPropertyChanged(OperationTypeIdField);
				}
			}
		}
		
		[DataMember(Order=9)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeTypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					if (this._T_SYS_FeeType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FeeTypeId = value;
					this.SendPropertyChanged(FeeTypeIdField);
				}
			}
		}
		
		[DataMember(Order=10)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// Unlike the other key setters, this check is skipped when
					// ClientSettings.IsQuicklyClient is true. The key then changes even though
					// _T_SROMemberForm still holds the entity that was loaded earlier.
					if (this._T_SROMemberForm.HasLoadedOrAssignedValue && !ClientSettings.IsQuicklyClient)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberFormId = value;
					this.SendPropertyChanged(SROMemberFormIdField);
				}
			}
		}
		
		/// <summary>
		/// Stored as Money with its sign as given. AmountView shows and sets this value with the
		/// sign flipped when OperationTypeId is 1.
		/// </summary>
		[DataMember(Order=11)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Money NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[DataMember(Order=12)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSend", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._IsSend = value;
					this.SendPropertyChanged(IsSendField);
				}
			}
		}
		
		[DataMember(Order=13)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._T_Payments.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PaymentId = value;
					this.SendPropertyChanged(PaymentIdField);
				}
			}
		}
		
		[DataMember(Order=14)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(4000)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged(DescriptionField);
				}
			}
		}
		
		[DataMember(Order=15)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Gid = value;
					this.SendPropertyChanged("Gid");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_FeeSignedBill_T_SROMemberFormOperation", Storage="_T_FeeSignedBill", OtherKey="SROMemberFormOperationId", DeleteRule="NO ACTION")]
       [DataMember(Order=16, EmitDefaultValue = false)]
		public EntitySet<T_FeeSignedBill> T_FeeSignedBill
		{
			get
            {
                // During serialization an EntitySet that was never loaded is replaced by null, and
                // EmitDefaultValue=false then leaves it out of the output. This keeps the
                // serializer from enumerating the set, which for an unloaded set attached to a
                // DataContext would start a deferred load.
                if (this.serializing && !this._T_FeeSignedBill.HasLoadedOrAssignedValues)
                    return null;

				return this._T_FeeSignedBill;
            }
			set
			{
				// Assign replaces the set's contents with the given items. The attach and detach
				// callbacks from Initialize run for the rows that are added and removed.
				this._T_FeeSignedBill.Assign(value);
			}
		}
		
		/// <summary>
		/// Parent reference keyed by SROId. It has no DataMember, so it is not serialized. The
		/// setter also keeps the parent's T_SROMemberFormOperation collection in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormOperation_T_Company1", Storage="_T_Company", ThisKey="SROId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get
			{
				return this._T_Company.Entity;
			}
			set
			{
				T_Company previousValue = this._T_Company.Entity;
				// The second test lets a setter run on a reference that was never loaded, even
				// when both the old and the new value are null. For example, assigning null on a
				// fresh entity still sets SROId to 0 and marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is told to
						// remove this row. If that removal calls back into this setter with null,
						// previousValue is already null and the flag is set, so the call does
						// nothing.
						this._T_Company.Entity = null;
						previousValue.T_SROMemberFormOperation.Remove(this);
					}
					// The new value is stored before Add, so a call back into this setter with the
					// same value finds previousValue equal to value and stops.
					this._T_Company.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormOperation.Add(this);
						// The key is copied from the parent's Id at the moment of assignment. For
						// a parent not yet inserted, that value is 0.
						this._SROId = value.Id;
					}
					else
					{
						// Clearing the reference resets the NOT NULL key to 0.
						this._SROId = default(int);
					}
					this.SendPropertyChanged("T_Company");
				}
			}
		}
		
		/// <summary>
		/// The same sync pattern applies to the nullable PeriodId. With a null value, the key
		/// becomes null rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormOperation_T_FeePeriodOperation", Storage="_T_FeePeriodOperation", ThisKey="PeriodId", IsForeignKey=true)]
		public T_FeePeriodOperation T_FeePeriodOperation
		{
			get
			{
				return this._T_FeePeriodOperation.Entity;
			}
			set
			{
				T_FeePeriodOperation previousValue = this._T_FeePeriodOperation.Entity;
				if (((previousValue != value) 
							|| (this._T_FeePeriodOperation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_FeePeriodOperation.Entity = null;
						previousValue.T_SROMemberFormOperation.Remove(this);
					}
					this._T_FeePeriodOperation.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormOperation.Add(this);
						this._PeriodId = value.Id;
					}
					else
					{
						this._PeriodId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_FeePeriodOperation");
				}
			}
		}
		
		/// <summary>
		/// Keyed by the nullable PaymentId, so detaching the payment leaves PaymentId null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormOperation_T_Payments", Storage="_T_Payments", ThisKey="PaymentId", IsForeignKey=true)]
		public T_Payments T_Payments
		{
			get
			{
				return this._T_Payments.Entity;
			}
			set
			{
				T_Payments previousValue = this._T_Payments.Entity;
				if (((previousValue != value) 
							|| (this._T_Payments.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_Payments.Entity = null;
						previousValue.T_SROMemberFormOperation.Remove(this);
					}
					this._T_Payments.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormOperation.Add(this);
						this._PaymentId = value.Id;
					}
					else
					{
						this._PaymentId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_Payments");
				}
			}
		}
		
		/// <summary>
		/// This setter writes _SROMemberFormId directly, so it bypasses the guard in the
		/// SROMemberFormId setter whatever IsQuicklyClient is.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormOperation_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="SROMemberFormId", IsForeignKey=true)]
		public T_SROMemberForm T_SROMemberForm
		{
			get
			{
				return this._T_SROMemberForm.Entity;
			}
			set
			{
				T_SROMemberForm previousValue = this._T_SROMemberForm.Entity;
				if (((previousValue != value) 
							|| (this._T_SROMemberForm.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SROMemberForm.Entity = null;
						previousValue.T_SROMemberFormOperation.Remove(this);
					}
					this._T_SROMemberForm.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormOperation.Add(this);
						this._SROMemberFormId = value.Id;
					}
					else
					{
						this._SROMemberFormId = default(int);
					}
					this.SendPropertyChanged("T_SROMemberForm");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormOperation_T_SYS_FeeType1", Storage="_T_SYS_FeeType", ThisKey="FeeTypeId", IsForeignKey=true)]
		public T_SYS_FeeType T_SYS_FeeType
		{
			get
			{
				return this._T_SYS_FeeType.Entity;
			}
			set
			{
				T_SYS_FeeType previousValue = this._T_SYS_FeeType.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_FeeType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_FeeType.Entity = null;
						previousValue.T_SROMemberFormOperation.Remove(this);
					}
					this._T_SYS_FeeType.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormOperation.Add(this);
						this._FeeTypeId = value.Id;
					}
					else
					{
						this._FeeTypeId = default(int);
					}
					this.SendPropertyChanged("T_SYS_FeeType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormOperation_T_SYS_OperationType1", Storage="_T_SYS_OperationType", ThisKey="OperationTypeId", IsForeignKey=true)]
		public T_SYS_OperationType T_SYS_OperationType
		{
			get
			{
				return this._T_SYS_OperationType.Entity;
			}
			set
			{
				T_SYS_OperationType previousValue = this._T_SYS_OperationType.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_OperationType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_OperationType.Entity = null;
						previousValue.T_SROMemberFormOperation.Remove(this);
					}
					this._T_SYS_OperationType.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormOperation.Add(this);
						this._OperationTypeId = value.Id;
					}
					else
					{
						this._OperationTypeId = default(int);
					}
					this.SendPropertyChanged("T_SYS_OperationType");
				}
			}
		}
		
		/// <summary>
		/// The user reference is tied to ChangeUserId. Assigning a user here overwrites
		/// ChangeUserId with that user's Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormOperation_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				T_User previousValue = this._T_User.Entity;
				if (((previousValue != value) 
							|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_User.Entity = null;
						previousValue.T_SROMemberFormOperation.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberFormOperation.Add(this);
						this._ChangeUserId = value.Id;
					}
					else
					{
						this._ChangeUserId = default(int);
					}
					this.SendPropertyChanged("T_User");
				}
			}
		}
		
        /// <summary>
        /// Child guarantee rows are linked through their OperationId column. Like T_FeeSignedBill,
        /// an unloaded set is left out during serialization.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormOperationGuarantee_T_SROMemberFormOperation", Storage="_T_SROMemberFormOperationGuarantee", OtherKey="OperationId", DeleteRule="NO ACTION")]
        [DataMember(Order = 17, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberFormOperationGuarantee> T_SROMemberFormOperationGuarantee
		{
			get
            {
                if (this.serializing && !this._T_SROMemberFormOperationGuarantee.HasLoadedOrAssignedValues)
                    return null;

				return this._T_SROMemberFormOperationGuarantee;
            }
			set
			{
				this._T_SROMemberFormOperationGuarantee.Assign(value);
			}
		}
		
		/// <summary>
		/// EntitySet calls this when a bill is added to T_FeeSignedBill. Setting the bill's
		/// reference to this row gives the child the matching key and back-reference.
		/// </summary>
		private void attach_T_FeeSignedBill(T_FeeSignedBill entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberFormOperation = this;
		}
		
		/// <summary>
		/// EntitySet calls this on removal. Clearing the child's reference detaches it from this
		/// row; the child itself is not deleted.
		/// </summary>
		private void detach_T_FeeSignedBill(T_FeeSignedBill entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberFormOperation = null;
		}
		
		private void attach_T_SROMemberFormOperationGuarantee(T_SROMemberFormOperationGuarantee entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberFormOperation = this;
		}
		
		private void detach_T_SROMemberFormOperationGuarantee(T_SROMemberFormOperationGuarantee entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberFormOperation = null;
		}

        /// <summary>
        /// Creates the two EntitySets with their attach and detach callbacks and resets every
        /// EntityRef to its unloaded default. It must run before any association property is used,
        /// because the collection getters and setters dereference these fields.
        /// </summary>
        private void Initialize()
        {
            this._T_FeeSignedBill = new EntitySet<T_FeeSignedBill>(new Action<T_FeeSignedBill>(this.attach_T_FeeSignedBill), new Action<T_FeeSignedBill>(this.detach_T_FeeSignedBill));
            this._T_Company = default(EntityRef<T_Company>);
            this._T_FeePeriodOperation = default(EntityRef<T_FeePeriodOperation>);
            this._T_Payments = default(EntityRef<T_Payments>);
            this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
            this._T_SYS_FeeType = default(EntityRef<T_SYS_FeeType>);
            this._T_SYS_OperationType = default(EntityRef<T_SYS_OperationType>);
            this._T_User = default(EntityRef<T_User>);
            this._T_SROMemberFormOperationGuarantee = new EntitySet<T_SROMemberFormOperationGuarantee>(new Action<T_SROMemberFormOperationGuarantee>(this.attach_T_SROMemberFormOperationGuarantee), new Action<T_SROMemberFormOperationGuarantee>(this.detach_T_SROMemberFormOperationGuarantee));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            // DataContractSerializer creates the object without running the constructor. Without
            // this call, both EntitySet fields would be null when the incoming collection members
            // are assigned through their setters.
            this.Initialize();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnSerializing]
        public void OnSerializing(StreamingContext context)
        {
            // From here until OnSerialized, the collection getters return null for unloaded sets.
            this.serializing = true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnSerialized]
        public void OnSerialized(StreamingContext context)
        {
            // Turning the flag off restores normal getter behaviour, so a later enumeration of the
            // sets can load them again.
            this.serializing = false;
        }

        /// <summary>
        /// Signed view of Amount that is neither a column nor a DataMember. It flips the sign when
        /// OperationTypeId is 1 and passes the value through for any other type.
        /// </summary>
        public decimal AmountView
        {
            get
            {
                // For example, with OperationTypeId 1 and Amount 150, the getter returns -150;
                // with OperationTypeId 2, it returns 150.
                if (OperationTypeId == 1)
                {
                    return Amount * -1;
                }
                else
                {
                    return Amount;
                }
            }
            set
            {
                // Unlike the column setters, there is no equality check here, so change
                // notifications are raised even for the same value. The Amount setter also raises
                // its own notifications. Setting 200 with OperationTypeId 1 stores Amount -200.
                this.SendPropertyChanging();
                if (OperationTypeId == 1)
                {
                    Amount = value * -1;
                }
                else
                {
                    Amount = value;
                }
                this.SendPropertyChanged(AmountViewField);
            }
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
