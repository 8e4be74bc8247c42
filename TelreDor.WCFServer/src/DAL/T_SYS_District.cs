/*
 * Maps one row of dbo.T_SYS_District to an entity that LINQ to SQL tracks and WCF sends across
 * service calls. Scalar properties hold the columns. The address object type and region references
 * are kept in step with the DistrictTypeId and RegionId keys. The city, settlement and street
 * collections use attach and detach callbacks that set each child's back-reference. Initialize
 * must run before any collection is touched, so both the constructor and the deserializing hook
 * call it, and during serialization a flag makes unloaded collections read as null so they are
 * left out of the message instead of being loaded.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL {
	/// <summary>
	/// Районы
	/// </summary>
	[DataContract()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SYS_District")]
	public class T_SYS_District : StateEntity
	{
		/// <summary>
		/// Property names passed to SendPropertyChanged by most setters, also usable by callers
		/// that refer to members by string.
		/// </summary>
		public const string IdField = "Id";

		public const string TimestampField = "Timestamp";

		public const string IndexField = "Index";

		public const string NameField = "Name";

		public const string DistrictTypeIdField = "DistrictTypeId";

		public const string RegionIdField = "RegionId";

		public const string GidField = "Gid";

		public const string T_SYS_CityField = "T_SYS_City";

		public const string T_SYS_AdressObjectTypeField = "T_SYS_AdressObjectType";

		public const string T_SYS_RegionField = "T_SYS_Region";

		public const string T_SYS_SettlementField = "T_SYS_Settlement";

		public const string T_SYS_StreetField = "T_SYS_Street";

		private int _Id;

		private System.Data.Linq.Binary _Timestamp;

		private string _Index;

		private string _Name;

		private int _DistrictTypeId;

		private System.Nullable<int> _RegionId;

		private System.Guid _Gid;

		/// <summary>
		/// Child collections are created in Initialize; the EntityRef fields start at their
		/// default, meaning nothing loaded or assigned yet.
		/// </summary>
		private EntitySet<T_SYS_City> _T_SYS_City;

		private EntityRef<T_SYS_AdressObjectType> _T_SYS_AdressObjectType;

		private EntityRef<T_SYS_Region> _T_SYS_Region;

		private EntitySet<T_SYS_Settlement> _T_SYS_Settlement;

		private EntitySet<T_SYS_Street> _T_SYS_Street;

		/// <summary>
		/// True only between OnSerializing and OnSerialized. It has no DataMember, so it is never
		/// sent and stays false on a deserialized object.
		/// </summary>
		private bool serializing;

		public T_SYS_District()
		{
			this.Initialize();
		}

		/// <summary>
		/// The database assigns the identity value and AutoSync.OnInsert copies it back into _Id
		/// after insert, so a new district reads 0 until it is submitted.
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
				// Notifications are sent only when the value actually changes, with
				// SendPropertyChanging before the field is written and SendPropertyChanged after.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

		/// <summary>
		/// A rowversion flagged IsVersion, which LINQ to SQL uses as the concurrency check on
		/// update; this is why the other columns are marked UpdateCheck.Never.
		/// </summary>
		[DataMember(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanged(T_SYS_District.TimestampField);
				}
			}
		}

		/// <summary>
		/// Optional; the column holds at most 15 characters.
		/// </summary>
		[DataMember(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Index", DbType="NVarChar(15)", UpdateCheck=UpdateCheck.Never)]
		public string Index
		{
			get
			{
				return this._Index;
			}
			set
			{
				if ((this._Index != value))
				{
					this.SendPropertyChanging();
					this._Index = value;
					this.SendPropertyChanged(T_SYS_District.IndexField);
				}
			}
		}

		/// <summary>
		/// Required; the column holds up to 50 characters and rejects null.
		/// </summary>
		[DataMember(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged(T_SYS_District.NameField);
				}
			}
		}

		[DataMember(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistrictTypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int DistrictTypeId
		{
			get
			{
				return this._DistrictTypeId;
			}
			set
			{
				if ((this._DistrictTypeId != value))
				{
					// Once the reference has been loaded or assigned, this key can no longer be
					// changed directly and the setter throws; change T_SYS_AdressObjectType
					// instead, which writes _DistrictTypeId itself.
					if (this._T_SYS_AdressObjectType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DistrictTypeId = value;
					this.SendPropertyChanged(T_SYS_District.DistrictTypeIdField);
				}
			}
		}

		/// <summary>
		/// Nullable, so a district may have no region.
		/// </summary>
		[DataMember(Order=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegionId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> RegionId
		{
			get
			{
				return this._RegionId;
			}
			set
			{
				if ((this._RegionId != value))
				{
					if (this._T_SYS_Region.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RegionId = value;
					this.SendPropertyChanged(T_SYS_District.RegionIdField);
				}
			}
		}

		[DataMember(Order=7)]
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

		/// <summary>
		/// With EmitDefaultValue=false, the member is dropped from the message whenever the getter
		/// returns null.
		/// </summary>
		[DataMember(Order=8, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SYS_City_T_SYS_District", Storage="_T_SYS_City", OtherKey="DistrictId", DeleteRule="NO ACTION")]
		public EntitySet<T_SYS_City> T_SYS_City
		{
			get
			{
				// While serializing, a collection that was never loaded or assigned reads as null.
				// The serializer then skips it instead of enumerating it, which would start a
				// deferred database load.
				if (serializing && !this._T_SYS_City.HasLoadedOrAssignedValues)
					return null;
				return this._T_SYS_City;
			}
			set
			{
				// Assign replaces the contents, so the attach and detach callbacks run for the
				// entities added and removed.
				this._T_SYS_City.Assign(value);
			}
		}

		/// <summary>
		/// Has no DataMember, so only DistrictTypeId crosses the wire and the referenced object is
		/// not serialized.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SYS_District_T_SYS_AdressObjectType", Storage="_T_SYS_AdressObjectType", ThisKey="DistrictTypeId", IsForeignKey=true)]
		public T_SYS_AdressObjectType T_SYS_AdressObjectType
		{
			get
			{
				return this._T_SYS_AdressObjectType.Entity;
			}
			set
			{
				T_SYS_AdressObjectType previousValue = this._T_SYS_AdressObjectType.Entity;
				// The body also runs when the value is unchanged but the reference was never
				// loaded, so a first assignment of null still marks it as assigned and zeroes the
				// key.
				if (((previousValue != value) 
							|| (this._T_SYS_AdressObjectType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this district is removed from the old
						// owner's collection, so a callback that sets this property to null finds
						// the values already equal and stops.
						this._T_SYS_AdressObjectType.Entity = null;
						previousValue.T_SYS_District.Remove(this);
					}
					this._T_SYS_AdressObjectType.Entity = value;
					if ((value != null))
					{
						// The Entity is set before the Add, so a callback that assigns this
						// district to the same owner finds nothing to change.
						value.T_SYS_District.Add(this);
						// The field is written directly because the DistrictTypeId setter would
						// throw now that the reference has a value. Example: assigning a type
						// whose Id is 3 sets DistrictTypeId to 3.
						this._DistrictTypeId = value.Id;
					}
					else
					{
						// Clearing the reference gives 0, since the key is a non-nullable int.
						this._DistrictTypeId = default(int);
					}
					this.SendPropertyChanged(T_SYS_District.T_SYS_AdressObjectTypeField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SYS_District_T_SYS_DistrictType", Storage="_T_SYS_Region", ThisKey="RegionId", IsForeignKey=true)]
		public T_SYS_Region T_SYS_Region
		{
			get
			{
				return this._T_SYS_Region.Entity;
			}
			set
			{
				T_SYS_Region previousValue = this._T_SYS_Region.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_Region.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_Region.Entity = null;
						previousValue.T_SYS_District.Remove(this);
					}
					this._T_SYS_Region.Entity = value;
					if ((value != null))
					{
						value.T_SYS_District.Add(this);
						// Same key sync as for the address object type: a region with Id 7 gives
						// RegionId 7.
						this._RegionId = value.Id;
					}
					else
					{
						// Unlike DistrictTypeId, clearing the region leaves RegionId null rather
						// than 0.
						this._RegionId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_SYS_District.T_SYS_RegionField);
				}
			}
		}

		[DataMember(Order=9, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SYS_Settlement_T_SYS_District", Storage="_T_SYS_Settlement", OtherKey="DistrictId", DeleteRule="NO ACTION")]
		public EntitySet<T_SYS_Settlement> T_SYS_Settlement
		{
			get
			{
				if (serializing && !this._T_SYS_Settlement.HasLoadedOrAssignedValues)
					return null;
				return this._T_SYS_Settlement;
			}
			set
			{
				this._T_SYS_Settlement.Assign(value);
			}
		}

		[DataMember(Order=10, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SYS_Street_T_SYS_District", Storage="_T_SYS_Street", OtherKey="DistrictId", DeleteRule="NO ACTION")]
		public EntitySet<T_SYS_Street> T_SYS_Street
		{
			get
			{
				if (serializing && !this._T_SYS_Street.HasLoadedOrAssignedValues)
					return null;
				return this._T_SYS_Street;
			}
			set
			{
				this._T_SYS_Street.Assign(value);
			}
		}

		/// <summary>
		/// Called by _T_SYS_City when a city is added; it sets the city's back-reference so both
		/// sides agree.
		/// </summary>
		private void attach_T_SYS_City(T_SYS_City entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_District = this;
		}

		/// <summary>
		/// Called when a city is removed from the collection; it clears that city's back-reference.
		/// </summary>
		private void detach_T_SYS_City(T_SYS_City entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_District = null;
		}

		/// <summary>
		/// The settlement and street callbacks below follow the same pattern for their own
		/// collections.
		/// </summary>
		private void attach_T_SYS_Settlement(T_SYS_Settlement entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_District = this;
		}

		private void detach_T_SYS_Settlement(T_SYS_Settlement entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_District = null;
		}

		private void attach_T_SYS_Street(T_SYS_Street entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_District = this;
		}

		private void detach_T_SYS_Street(T_SYS_Street entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_District = null;
		}

		private void Initialize()
		{
			// Each child collection gets its add and remove callbacks here; without them, children
			// added on this side would not point back to the district.
			this._T_SYS_City = new EntitySet<T_SYS_City>(new Action<T_SYS_City>(this.attach_T_SYS_City), new Action<T_SYS_City>(this.detach_T_SYS_City));
			// Default leaves both references unloaded and unassigned, which the reference setters
			// and the key guards rely on.
			this._T_SYS_AdressObjectType = default(EntityRef<T_SYS_AdressObjectType>);
			this._T_SYS_Region = default(EntityRef<T_SYS_Region>);
			this._T_SYS_Settlement = new EntitySet<T_SYS_Settlement>(new Action<T_SYS_Settlement>(this.attach_T_SYS_Settlement), new Action<T_SYS_Settlement>(this.detach_T_SYS_Settlement));
			this._T_SYS_Street = new EntitySet<T_SYS_Street>(new Action<T_SYS_Street>(this.attach_T_SYS_Street), new Action<T_SYS_Street>(this.detach_T_SYS_Street));
		}

		/// <summary>
		/// Выполняется, когда объект десериализуется
		/// </summary>
		/// <param name="context">Контекст, описывающий источник и назначение потока сериализации</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			// DataContractSerializer does not run constructors, so without this the EntitySet
			// fields would be null and every collection getter would throw.
			this.Initialize();
		}

		/// <summary>
		/// Выполняется перед сериализацией объекта
		/// </summary>
		/// <param name="context">Контекст, описывающий источник и назначение потока сериализации</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerializing]
		public void OnSerializing(StreamingContext context)
		{
			// From here until OnSerialized, the collection getters hide sets that were never
			// loaded.
			this.serializing = true;
		}

		/// <summary>
		/// Выполняется после того как объект был полностью сериализован
		/// </summary>
		/// <param name="context">Контекст, описывающий источник и назначение потока сериализации</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerialized]
		public void OnSerialized(StreamingContext context)
		{
			// Restores normal getter behaviour, so later reads can load the collections again.
			this.serializing = false;
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
