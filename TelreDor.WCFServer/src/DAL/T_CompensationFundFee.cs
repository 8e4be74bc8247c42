/*
 * Maps one row of table dbo.T_CompensationFundFee to a LINQ to SQL entity that is also a WCF data
 * contract. Each column property's setter first compares the new value with the stored one. Only
 * when they differ does it call SendPropertyChanging, write the field and call SendPropertyChanged
 * with the property's name, so assigning the same value again raises nothing. The database fills
 * Id and the rowversion Timestamp on insert. ParentCompanyId is kept in step with the T_Company
 * reference, which also keeps the company's T_CompensationFundFee collection up to date.
 */
namespace TelreDor.WCFServer.DAL
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Runtime.Serialization;
    using System.Data.Linq.SqlClient;
	using TelreDor.WCFServer.DataContracts.Base;
	
	/// <summary>
	/// Представляет класс сущности Компенсационный фонд
	/// </summary>
    [DataContract()]
	[Table(Name="dbo.T_CompensationFundFee")]
	public class T_CompensationFundFee : StateEntity
	{

		/// <summary>
		/// Names passed to SendPropertyChanged by the setters below; each string equals the name of
		/// its property.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string ParentCompanyIdField = "ParentCompanyId";
		public const string FeeAmountField = "FeeAmount";
		public const string ExpirationDateFromField = "ExpirationDateFrom";
		public const string ExpirationDateToField = "ExpirationDateTo";
		public const string GidField = "Gid";
		public const string T_CompanyField = "T_Company";

		#region Private fields

		/// <summary>
		/// Backing fields named by each Column attribute's Storage, so LINQ to SQL reads and writes
		/// them directly instead of going through the setters.
		/// </summary>
		private int _Id;
		
		private Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private int _ParentCompanyId;
		
		private decimal _FeeAmount;
		
		private System.DateTime _ExpirationDateFrom;
		
		private System.DateTime _ExpirationDateTo;
		
		private System.Guid _Gid;
	
		/// <summary>
		/// Reference to the owning company; it carries no DataMember attribute, so WCF clients
		/// receive only ParentCompanyId and not the company object.
		/// </summary>
		private EntityRef<T_Company> _T_Company;

		#endregion

		public T_CompensationFundFee()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Identity primary key: the database assigns it on insert, and AutoSync.OnInsert copies
		/// the new value back into this object after the submit.
		/// </summary>
		[Column(Storage="_Id",AutoSync=AutoSync.OnInsert,DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 1)]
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
		/// Row version for optimistic concurrency: every other column has UpdateCheck.Never, so an
		/// update or delete conflicts only when this value no longer matches the one stored in the
		/// database.
		/// </summary>
		[Column(Storage="_Timestamp",AutoSync=AutoSync.OnInsert,DbType="rowversion NOT NULL",CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 2)]
		public Binary Timestamp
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
		
		[Column(Storage="_ChangeUserId",DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_ChangeDate",DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_ParentCompanyId",DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 5)]
		public int ParentCompanyId
		{
			get
			{
				return this._ParentCompanyId;
			}
			set
			{
				if ((this._ParentCompanyId != value))
				{
					// Once the company reference is loaded or assigned, the key cannot change by
					// itself, since the key and the reference would then name different companies;
					// assign T_Company instead.
					if (this._T_Company.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ParentCompanyId = value;
					this.SendPropertyChanged(ParentCompanyIdField);
				}
			}
		}
		
		/// <summary>
		/// The SQL money type keeps four decimal places, so any further fractional digits are
		/// rounded when the row is stored.
		/// </summary>
		[Column(Storage="_FeeAmount",DbType="Money NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 6)]
		public decimal FeeAmount
		{
			get
			{
				return this._FeeAmount;
			}
			set
			{
				if ((this._FeeAmount != value))
				{
					this.SendPropertyChanging();
					this._FeeAmount = value;
					this.SendPropertyChanged(FeeAmountField);
				}
			}
		}
		
		/// <summary>
		/// An unset DateTime stays at DateTime.MinValue, which is below the range the SQL datetime
		/// type accepts, so both bounds must be set before insert.
		/// </summary>
		[Column(Storage="_ExpirationDateFrom",DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 7)]
		public System.DateTime ExpirationDateFrom
		{
			get
			{
				return this._ExpirationDateFrom;
			}
			set
			{
				if ((this._ExpirationDateFrom != value))
				{
					this.SendPropertyChanging();
					this._ExpirationDateFrom = value;
					this.SendPropertyChanged(ExpirationDateFromField);
				}
			}
		}
		
		[Column(Storage="_ExpirationDateTo",DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 8)]
		public System.DateTime ExpirationDateTo
		{
			get
			{
				return this._ExpirationDateTo;
			}
			set
			{
				if ((this._ExpirationDateTo != value))
				{
					this.SendPropertyChanging();
					this._ExpirationDateTo = value;
					this.SendPropertyChanged(ExpirationDateToField);
				}
			}
		}
		
		[Column(Storage="_Gid",DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 9)]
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
					this.SendPropertyChanged(GidField);
				}
			}
		}
		
		[Association(Name="FK_T_CompensationFundFee_T_Company", Storage="_T_Company", ThisKey="ParentCompanyId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get
			{
				return this._T_Company.Entity;
			}
			set
			{
				T_Company previousValue = this._T_Company.Entity;
				// The second condition lets the first assignment run even when the value equals
				// the current null entity, so assigning null still marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Clear the reference and remove this fee from the old company's collection
					// before adding it to the new one, so the fee sits in only one company's
					// collection.
					if ((previousValue != null))
					{
						this._T_Company.Entity = null;
						previousValue.T_CompensationFundFee.Remove(this);
					}
					this._T_Company.Entity = value;
					if ((value != null))
					{
						value.T_CompensationFundFee.Add(this);
						// Writes the field directly, because the ParentCompanyId setter would
						// throw now that the reference is assigned; for example, a company with Id
						// 7 gives ParentCompanyId 7, and null gives 0.
						this._ParentCompanyId = value.Id;
					}
					else
					{
						this._ParentCompanyId = default(int);
					}
					this.SendPropertyChanged(T_CompanyField);
				}
			}
		}
		
		/// <summary>
		/// Resets the company reference to an empty, unloaded EntityRef; both the constructor and
		/// OnDeserializing call it.
		/// </summary>
		private void Initialize()
		{
			this._T_Company = default(EntityRef<T_Company>);
		}
		
		/// <summary>
		/// DataContractSerializer does not run constructors, so this hook calls Initialize before
		/// the data members are read.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnDeserializing()]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
		
		#region Private definitions

        /// <summary>
        /// A shared change-event argument whose property name is the empty string.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        #endregion
	}
}
