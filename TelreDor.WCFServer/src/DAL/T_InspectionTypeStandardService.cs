/*
 * Maps one row of dbo.T_InspectionTypeStandardService for LINQ to SQL and exposes it as a WCF data
 * contract. Each row links an inspection type standard to a service category and, optionally, a
 * specific service, stamped with the changing user and date. Scalar setters skip equal values and
 * raise the inherited change notifications. Each of the four foreign keys is paired with an
 * EntityRef association whose setter keeps the key and the parent's collection in step. ServiceId
 * is the only nullable key, so a row may have no T_Service. IsDeleted is serialized but has no
 * column mapping.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DAL.Interfaces;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// The associations below carry no DataMember. Clients therefore receive only the
	/// TypeStandardId, CategoryId, ServiceId and ChangeUserId keys, not the related entities.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_InspectionTypeStandardService")]
  [DataContract]
  public class T_InspectionTypeStandardService : StateEntity, IConnectedService
	{
		/// <summary>
		/// Member names as string constants, one per mapped column and association; IsDeleted has
		/// none.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string TypeStandardIdField = "TypeStandardId";
		public const string CategoryIdField = "CategoryId";
		public const string ServiceIdField = "ServiceId";
		public const string GidField = "Gid";
		public const string T_InspectionTypeStandardField = "T_InspectionTypeStandard";
		public const string T_ServiceField = "T_Service";
		public const string T_ServiceCategoryField = "T_ServiceCategory";
		public const string T_UserField = "T_User";
		
		/// <summary>
		/// Backing fields targeted by each ColumnAttribute Storage. LINQ to SQL fills them directly
		/// when loading rows, so setter guards and notifications do not run then.
		/// </summary>
		private int _Id;
		private System.Data.Linq.Binary _Timestamp;
		private int _ChangeUserId;
		private System.DateTime _ChangeDate;
		private int _TypeStandardId;
		private int _CategoryId;
		/// <summary>
		/// Nullable to match the Int column without NOT NULL; null leaves T_Service empty.
		/// </summary>
		private System.Nullable<int> _ServiceId;
		private System.Guid _Gid;
		/// <summary>
		/// These stay empty until loaded or assigned. Once HasLoadedOrAssignedValue is true, the
		/// matching key setter throws on a changed key.
		/// </summary>
		private EntityRef<T_InspectionTypeStandard> _T_InspectionTypeStandard;
		private EntityRef<T_Service> _T_Service;
		private EntityRef<T_ServiceCategory> _T_ServiceCategory;
		private EntityRef<T_User> _T_User;
		
		public T_InspectionTypeStandardService()
		{
			this.Initialize();
		}
		/// <summary>
		/// Database identity. AutoSync.OnInsert copies the generated value back after insert, so a
		/// new entity reads 0 before then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
		/// Version column: LINQ to SQL compares only this rowversion on update and delete, since
		/// every other column is UpdateCheck.Never. AutoSync refreshes it after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
	// Refuses to change the key once T_User holds an entity, since key and reference would then
	// disagree; reassign T_User instead.
	if (this._T_User.HasLoadedOrAssignedValue)
	{
		throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
	}
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged("ChangeUserId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanged("ChangeDate");
				}
			}
		}

    /// <summary>
    /// Has no ColumnAttribute, so LINQ to SQL neither reads nor writes it; it exists only in the
    /// serialized contract and starts false on loaded rows. Having no Order, it is serialized ahead
    /// of the ordered members.
    /// </summary>
    [DataMember]
    public bool IsDeleted { get; set; }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeStandardId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
    [DataMember(Order = 5)]
    public int TypeStandardId
		{
			get
			{
				return this._TypeStandardId;
			}
			set
			{
				if ((this._TypeStandardId != value))
				{
	if (this._T_InspectionTypeStandard.HasLoadedOrAssignedValue)
	{
		throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
	}
					this.SendPropertyChanging();
					this._TypeStandardId = value;
					this.SendPropertyChanged("TypeStandardId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
    [DataMember(Order = 6)]
    public int CategoryId
		{
			get
			{
				return this._CategoryId;
			}
			set
			{
				if ((this._CategoryId != value))
				{
	// Same guard for the category key: once T_ServiceCategory is set, change the category through
	// that property.
	if (this._T_ServiceCategory.HasLoadedOrAssignedValue)
	{
		throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
	}
					this.SendPropertyChanging();
					this._CategoryId = value;
					this.SendPropertyChanged("CategoryId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
    [DataMember(Order = 7)]
    public System.Nullable<int> ServiceId
		{
			get
			{
				return this._ServiceId;
			}
			set
			{
				// Lifted nullable comparison: null to 5 or 5 to null counts as a change, and null
				// to null does not.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
    [DataMember(Order = 8)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionTypeStandardService_T_InspectionTypeStandard", Storage="_T_InspectionTypeStandard", ThisKey="TypeStandardId", IsForeignKey=true)]
		public T_InspectionTypeStandard T_InspectionTypeStandard
		{
			get
			{
				return this._T_InspectionTypeStandard.Entity;
			}
			set
			{
				T_InspectionTypeStandard previousValue = this._T_InspectionTypeStandard.Entity;
				// The HasLoadedOrAssignedValue test makes the first assignment run even if it
				// equals the current value, for example null on a new entity, which marks the
				// reference as assigned.
				if (((previousValue != value) 
							|| (this._T_InspectionTypeStandard.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Clears the old reference before removing this entity from the old parent's
					// T_InspectionTypeStandardService collection.
					if ((previousValue != null))
					{
						this._T_InspectionTypeStandard.Entity = null;
						previousValue.T_InspectionTypeStandardService.Remove(this);
					}
					this._T_InspectionTypeStandard.Entity = value;
					// Writes the backing field rather than the TypeStandardId setter, so its guard
					// does not fire. A parent with Id 12 sets the key to 12, and null resets it to
					// 0.
					if ((value != null))
					{
						value.T_InspectionTypeStandardService.Add(this);
						this._TypeStandardId = value.Id;
					}
					else
					{
						this._TypeStandardId = default(int);
					}
					this.SendPropertyChanged("T_InspectionTypeStandard");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionTypeStandardService_T_Service", Storage="_T_Service", ThisKey="ServiceId", IsForeignKey=true)]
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
						previousValue.T_InspectionTypeStandardService.Remove(this);
					}
					this._T_Service.Entity = value;
					// A service with Id 4 sets ServiceId to 4. Null sets it to null rather than 0,
					// because default(Nullable<int>) has no value.
					if ((value != null))
					{
						value.T_InspectionTypeStandardService.Add(this);
						this._ServiceId = value.Id;
					}
					else
					{
						this._ServiceId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_Service");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionTypeStandardService_T_ServiceCategory", Storage="_T_ServiceCategory", ThisKey="CategoryId", IsForeignKey=true)]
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
						previousValue.T_InspectionTypeStandardService.Remove(this);
					}
					this._T_ServiceCategory.Entity = value;
					// A category with Id 3 sets CategoryId to 3. Null sets it to 0, since the key
					// is a non-nullable int.
					if ((value != null))
					{
						value.T_InspectionTypeStandardService.Add(this);
						this._CategoryId = value.Id;
					}
					else
					{
						this._CategoryId = default(int);
					}
					this.SendPropertyChanged("T_ServiceCategory");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionTypeStandardService_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				// Same detach, attach and key copy for the changing user, through the user's
				// T_InspectionTypeStandardService collection and ChangeUserId.
				T_User previousValue = this._T_User.Entity;
				if (((previousValue != value) 
							|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_User.Entity = null;
						previousValue.T_InspectionTypeStandardService.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_InspectionTypeStandardService.Add(this);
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
		/// Resets all four associations to empty EntityRefs. Runs from the constructor and from
		/// OnDeserializing.
		/// </summary>
		private void Initialize()
		{
			this._T_InspectionTypeStandard = default(EntityRef<T_InspectionTypeStandard>);
			this._T_Service = default(EntityRef<T_Service>);
			this._T_ServiceCategory = default(EntityRef<T_ServiceCategory>);
			this._T_User = default(EntityRef<T_User>);
		}
		
		/// <summary>
		/// DataContractSerializer creates the object without calling a constructor, so this runs
		/// Initialize before the data members are assigned.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializing()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
