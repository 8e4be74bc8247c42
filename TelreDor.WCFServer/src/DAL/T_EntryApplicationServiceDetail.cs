/*
 * Maps one row of dbo.T_EntryApplicationServiceDetail for LINQ to SQL and also serves as a WCF
 * data contract. The column properties report changes through the inherited SendPropertyChanging
 * and SendPropertyChanged calls, but only when the new value differs from the stored one. Four
 * EntityRef associations link the row to its parent entities. Their setters keep both sides in
 * step: they take this row out of the old parent's child collection, add it to the new parent's,
 * and copy the new parent's Id into the matching key field. Once an association holds a value, its
 * raw key setter throws, so a caller sets either the key or the entity. Code and FullName travel
 * over the wire but have no column.
 */
namespace TelreDor.WCFServer.DAL
{
	using DataContracts.Base;
	using System.ComponentModel;
	using System.Data;
	using System;
	using System.Runtime.Serialization;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[DataContract, Table(Name = "dbo.T_EntryApplicationServiceDetail")]
	public class T_EntryApplicationServiceDetail : StateEntity
	{
		/// <summary>
		/// Each constant's value equals the name of the property it stands for, so callers can name
		/// a property without repeating a bare literal.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string EntryApplicationServiceIdField = "EntryApplicationServiceId";
		public const string ServiceCategoryIdField = "ServiceCategoryId";
		public const string ServiceIdField = "ServiceId";
		public const string ServiceDetailIdField = "ServiceDetailId";
		public const string ApplicatedField = "Applicated";
		public const string GidField = "Gid";

		/// <summary>
		/// Names for the association properties and for the two unmapped DataMember properties at
		/// the end of the class.
		/// </summary>
		public const string T_EntryApplicationServiceField = "T_EntryApplicationService";
		public const string T_ServiceField = "T_Service";
		public const string T_ServiceCategoryField = "T_ServiceCategory";
		public const string T_ServiceDetailField = "T_ServiceDetail";
		public const string FullNameField = "FullName";
		public const string CodeField = "Code";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;

		private Binary _Timestamp;

		private int _ChangeUserId;

		private DateTime _ChangeDate;

		private int _EntryApplicationServiceId;

		private int _ServiceCategoryId;

		/// <summary>
		/// This is the only nullable key because its column is declared "Int" without NOT NULL,
		/// which makes the T_Service link optional.
		/// </summary>
		private Nullable<int> _ServiceId;

		private int _ServiceDetailId;

		private bool _Applicated;

		private Guid _Gid;

		/// <summary>
		/// Holds the loaded or assigned parent entity. Its HasLoadedOrAssignedValue flag is what
		/// the EntryApplicationServiceId setter checks before it allows a raw key change.
		/// </summary>
		private EntityRef<T_EntryApplicationService> _T_EntryApplicationService;

		private EntityRef<T_Service> _T_Service;

		private EntityRef<T_ServiceCategory> _T_ServiceCategory;

		private EntityRef<T_ServiceDetail> _T_ServiceDetail;

		/// <summary>
		/// Runs the same reset as OnDeserializing, so a new instance and a deserialized one start
		/// with empty associations.
		/// </summary>
		public T_EntryApplicationServiceDetail()
		{
			this.Initialize();
		}

		/// <summary>
		/// The database generates this identity key. AutoSync.OnInsert copies the generated value
		/// back into _Id after an insert, and UpdateCheck.Never keeps the key out of the
		/// concurrency WHERE clause.
		/// </summary>
		[DataMember(Order = 1), Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Setting the same value again raises no notifications, so re-assigning a value
				// does not mark the entity as changed.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

		/// <summary>
		/// As the IsVersion column, this rowversion is what LINQ to SQL uses for optimistic
		/// concurrency in place of per-column checks. That is why every other column is marked
		/// UpdateCheck.Never. The value is refreshed after each insert.
		/// </summary>
		[Column(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never), DataMember(Order = 2)]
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
					this.SendPropertyChanged("Timestamp");
				}
			}
		}

		[Column(Storage = "_ChangeUserId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never), DataMember(Order = 3)]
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
					this.SendPropertyChanged("ChangeUserId");
				}
			}
		}

		[Column(Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never), DataMember(Order = 4)]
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
					this.SendPropertyChanged("ChangeDate");
				}
			}
		}

		[Column(Storage = "_EntryApplicationServiceId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never), DataMember(Order = 5)]
		public int EntryApplicationServiceId
		{
			get
			{
				return this._EntryApplicationServiceId;
			}
			set
			{
				if ((this._EntryApplicationServiceId != value))
				{
					// After the parent entity has been loaded or assigned, changing the key
					// directly would leave it out of step with that entity. In that case the
					// setter throws ForeignKeyReferenceAlreadyHasValueException, and the change
					// has to go through the T_EntryApplicationService property instead.
					if (this._T_EntryApplicationService.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EntryApplicationServiceId = value;
					this.SendPropertyChanged("EntryApplicationServiceId");
				}
			}
		}

		[Column(Storage = "_ServiceCategoryId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never), DataMember(Order = 6)]
		public int ServiceCategoryId
		{
			get
			{
				return this._ServiceCategoryId;
			}
			set
			{
				if ((this._ServiceCategoryId != value))
				{
					if (this._T_ServiceCategory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ServiceCategoryId = value;
					this.SendPropertyChanged("ServiceCategoryId");
				}
			}
		}

		[Column(Storage = "_ServiceId", DbType = "Int", UpdateCheck = UpdateCheck.Never), DataMember(Order = 7)]
		public Nullable<int> ServiceId
		{
			get
			{
				return this._ServiceId;
			}
			set
			{
				// Nullable comparison treats two nulls as equal, so clearing an already-null
				// ServiceId does nothing. A change from null to 5 does count as a change.
				if ((this._ServiceId != value))
				{
					if (this._T_Service.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ServiceId = value;
					this.SendPropertyChanged("ServiceId");
				}
			}
		}

		[Column(Storage = "_ServiceDetailId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never), DataMember(Order = 8)]
		public int ServiceDetailId
		{
			get
			{
				return this._ServiceDetailId;
			}
			set
			{
				if ((this._ServiceDetailId != value))
				{
					if (this._T_ServiceDetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ServiceDetailId = value;
					this.SendPropertyChanged("ServiceDetailId");
				}
			}
		}

		[Column(Storage = "_Applicated", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never), DataMember(Order = 9)]
		public bool Applicated
		{
			get
			{
				return this._Applicated;
			}
			set
			{
				if ((this._Applicated != value))
				{
					this.SendPropertyChanging();
					this._Applicated = value;
					this.SendPropertyChanged("Applicated");
				}
			}
		}

		[Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never), DataMember(Order = 10)]
		public Guid Gid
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

		[Association(Name = "FK_T_EntryApplicationServiceDetail_T_EntryApplicationService", Storage = "_T_EntryApplicationService", ThisKey = "EntryApplicationServiceId", IsForeignKey = true)]
		public T_EntryApplicationService T_EntryApplicationService
		{
			get
			{
				return this._T_EntryApplicationService.Entity;
			}
			set
			{
				T_EntryApplicationService previousValue = this._T_EntryApplicationService.Entity;
				// The setter also proceeds when nothing has been loaded or assigned yet. That way,
				// even a first assignment of null runs the body and leaves the reference marked as
				// assigned.
				if (((previousValue != value)
							|| (this._T_EntryApplicationService.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row is removed from the previous
						// parent's collection, so it no longer points at the old parent while that
						// collection changes.
						this._T_EntryApplicationService.Entity = null;
						previousValue.T_EntryApplicationServiceDetail.Remove(this);
					}
					this._T_EntryApplicationService.Entity = value;
					if ((value != null))
					{
						value.T_EntryApplicationServiceDetail.Add(this);
						this._EntryApplicationServiceId = value.Id;
					}
					else
					{
						// Clearing the parent resets the key to 0, because this NOT NULL int
						// column has no null to fall back on.
						this._EntryApplicationServiceId = default(int);
					}
					this.SendPropertyChanged("T_EntryApplicationService");
				}
			}
		}

		[Association(Name = "FK_T_EntryApplicationServiceDetail_T_Service", Storage = "_T_Service", ThisKey = "ServiceId", IsForeignKey = true)]
		public T_Service T_Service
		{
			get
			{
				return this._T_Service.Entity;
			}
			set
			{
				T_Service previousValue = this._T_Service.Entity;
				if (((previousValue != value)
							|| (this._T_Service.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_Service.Entity = null;
						previousValue.T_EntryApplicationServiceDetail.Remove(this);
					}
					this._T_Service.Entity = value;
					if ((value != null))
					{
						value.T_EntryApplicationServiceDetail.Add(this);
						this._ServiceId = value.Id;
					}
					else
					{
						// Clearing T_Service sets ServiceId to null instead of 0, so the row saves
						// with a NULL service link.
						this._ServiceId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_Service");
				}
			}
		}

		[Association(Name = "FK_T_EntryApplicationServiceDetail_T_ServiceCategory", Storage = "_T_ServiceCategory", ThisKey = "ServiceCategoryId", IsForeignKey = true)]
		public T_ServiceCategory T_ServiceCategory
		{
			get
			{
				return this._T_ServiceCategory.Entity;
			}
			set
			{
				T_ServiceCategory previousValue = this._T_ServiceCategory.Entity;
				if (((previousValue != value)
							|| (this._T_ServiceCategory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_ServiceCategory.Entity = null;
						previousValue.T_EntryApplicationServiceDetail.Remove(this);
					}
					this._T_ServiceCategory.Entity = value;
					if ((value != null))
					{
						value.T_EntryApplicationServiceDetail.Add(this);
						this._ServiceCategoryId = value.Id;
					}
					else
					{
						this._ServiceCategoryId = default(int);
					}
					this.SendPropertyChanged("T_ServiceCategory");
				}
			}
		}

		[Association(Name = "FK_T_EntryApplicationServiceDetail_T_ServiceDetail", Storage = "_T_ServiceDetail", ThisKey = "ServiceDetailId", IsForeignKey = true)]
		public T_ServiceDetail T_ServiceDetail
		{
			get
			{
				return this._T_ServiceDetail.Entity;
			}
			set
			{
				T_ServiceDetail previousValue = this._T_ServiceDetail.Entity;
				if (((previousValue != value)
							|| (this._T_ServiceDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_ServiceDetail.Entity = null;
						previousValue.T_EntryApplicationServiceDetail.Remove(this);
					}
					this._T_ServiceDetail.Entity = value;
					if ((value != null))
					{
						value.T_EntryApplicationServiceDetail.Add(this);
						this._ServiceDetailId = value.Id;
					}
					else
					{
						this._ServiceDetailId = default(int);
					}
					this.SendPropertyChanged("T_ServiceDetail");
				}
			}
		}

		/// <summary>
		/// Each EntityRef is reset to its default, which holds no entity and has
		/// HasLoadedOrAssignedValue false. This leaves every key setter free to change its key
		/// until an association is loaded or assigned.
		/// </summary>
		private void Initialize()
		{
			this._T_EntryApplicationService = default(EntityRef<T_EntryApplicationService>);
			this._T_Service = default(EntityRef<T_Service>);
			this._T_ServiceCategory = default(EntityRef<T_ServiceCategory>);
			this._T_ServiceDetail = default(EntityRef<T_ServiceDetail>);
		}

		/// <summary>
		/// DataContractSerializer does not run constructors. Calling Initialize from this callback
		/// gives a deserialized instance the same empty associations as a new one.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

		/// <summary>
		/// Code and FullName carry DataMember without Column, so they are serialized but never read
		/// from or written to the table. Because they have no Order, they are serialized before the
		/// ordered members, in alphabetical order.
		/// </summary>
		[DataMember]
		public string Code
		{
			get;
			set;
		}

		[DataMember]
		public string FullName
		{
			get;
			set;
		}
	}
}
