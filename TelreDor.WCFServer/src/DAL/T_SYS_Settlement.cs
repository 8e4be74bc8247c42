/*
 * Maps the dbo.T_SYS_Settlement table of settlements for LINQ to SQL and as a WCF data contract.
 * It holds a database-generated Id and rowversion Timestamp, index and name text, and four foreign
 * keys: a required AddressTypeId and optional RegionId, DistrictId and CityId. Each key has a
 * matching reference property, and the two are kept in step: assigning a reference rewrites the
 * key and joins the parent's T_SYS_Settlement set, while a key setter throws once its reference is
 * present. Settlements also own a set of T_SYS_Street rows, which is the only association sent
 * over WCF. Initialize prepares all five associations from the constructor and before
 * deserialization.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Населённые пункты
	/// </summary>
	[DataContract()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SYS_Settlement")]
	public class T_SYS_Settlement : StateEntity
	{
		/// <summary>
		/// Property names used in change notifications; the association constants name the
		/// reference properties, not their key columns.
		/// </summary>
		public const string IdField = "Id";

		public const string TimestampField = "Timestamp";

		public const string IndexField = "Index";

		public const string NameField = "Name";

		public const string AddressTypeIdField = "AddressTypeId";

		public const string RegionIdField = "RegionId";

		public const string DistrictIdField = "DistrictId";

		public const string CityIdField = "CityId";

		public const string GidField = "Gid";

		public const string T_SYS_AdressObjectTypeField = "T_SYS_AdressObjectType";

		public const string T_SYS_RegionField = "T_SYS_Region";

		public const string T_SYS_DistrictField = "T_SYS_District";

		public const string T_SYS_CityField = "T_SYS_City";

		public const string T_SYS_StreetField = "T_SYS_Street";

		private int _Id;

		private System.Data.Linq.Binary _Timestamp;

		private string _Index;

		private string _Name;

		private int _AddressTypeId;

		/// <summary>
		/// Optional keys: null means no region, district or city, whereas the address type key is a
		/// plain int with 0 as its empty value.
		/// </summary>
		private System.Nullable<int> _RegionId;

		private System.Nullable<int> _DistrictId;

		private System.Nullable<int> _CityId;

		private System.Guid _Gid;

		private EntityRef<T_SYS_AdressObjectType> _T_SYS_AdressObjectType;

		private EntityRef<T_SYS_Region> _T_SYS_Region;

		private EntityRef<T_SYS_District> _T_SYS_District;

		private EntityRef<T_SYS_City> _T_SYS_City;

		private EntitySet<T_SYS_Street> _T_SYS_Street;

		/// <summary>
		/// Set only between OnSerializing and OnSerialized, and read by the street set getter.
		/// </summary>
		private bool serializing;

		public T_SYS_Settlement()
		{
			this.Initialize();
		}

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
					this.SendPropertyChanged(IdField);
				}
			}
		}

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
					this.SendPropertyChanged(TimestampField);
				}
			}
		}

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
					this.SendPropertyChanged(IndexField);
				}
			}
		}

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
					this.SendPropertyChanged(NameField);
				}
			}
		}

		[DataMember(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressTypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int AddressTypeId
		{
			get
			{
				return this._AddressTypeId;
			}
			set
			{
				if ((this._AddressTypeId != value))
				{
					// After an address type object is loaded or assigned, this key can change only
					// through T_SYS_AdressObjectType; a direct write throws.
					if (this._T_SYS_AdressObjectType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AddressTypeId = value;
					this.SendPropertyChanged(AddressTypeIdField);
				}
			}
		}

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
				// The comparison is on Nullable<int>, so null against 5 counts as a change and
				// null against null does not.
				if ((this._RegionId != value))
				{
					if (this._T_SYS_Region.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RegionId = value;
					this.SendPropertyChanged(RegionIdField);
				}
			}
		}

		[DataMember(Order=7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistrictId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> DistrictId
		{
			get
			{
				return this._DistrictId;
			}
			set
			{
				if ((this._DistrictId != value))
				{
					if (this._T_SYS_District.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DistrictId = value;
					this.SendPropertyChanged(DistrictIdField);
				}
			}
		}

		[DataMember(Order=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CityId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CityId
		{
			get
			{
				return this._CityId;
			}
			set
			{
				if ((this._CityId != value))
				{
					if (this._T_SYS_City.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CityId = value;
					this.SendPropertyChanged(CityIdField);
				}
			}
		}

		[DataMember(Order=9)]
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
					this.SendPropertyChanged(GidField);
				}
			}
		}

		/// <summary>
		/// Reference properties carry no DataMember, so only the key ids cross WCF and a
		/// deserialized settlement starts with empty references.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SYS_Settlement_T_SYS_AdressObjectType", Storage="_T_SYS_AdressObjectType", ThisKey="AddressTypeId", IsForeignKey=true)]
		public T_SYS_AdressObjectType T_SYS_AdressObjectType
		{
			get
			{
				return this._T_SYS_AdressObjectType.Entity;
			}
			set
			{
				T_SYS_AdressObjectType previousValue = this._T_SYS_AdressObjectType.Entity;
				// The first assignment passes even when it equals the current value, because
				// nothing is yet marked as loaded or assigned.
				if (((previousValue != value) 
						|| (this._T_SYS_AdressObjectType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old parent is dropped from the reference before its collection is
						// updated, so a re-entrant call from that collection sees no previous
						// value.
						this._T_SYS_AdressObjectType.Entity = null;
						previousValue.T_SYS_Settlement.Remove(this);
					}
					this._T_SYS_AdressObjectType.Entity = value;
					if ((value != null))
					{
						value.T_SYS_Settlement.Add(this);
						// The key is written to the field, skipping the throwing AddressTypeId
						// setter; for example, a type with Id 3 sets AddressTypeId to 3.
						this._AddressTypeId = value.Id;
					}
					else
					{
						// Removing the address type leaves the key at 0, and only
						// T_SYS_AdressObjectTypeField is announced, not AddressTypeIdField.
						this._AddressTypeId = default(int);
					}
					this.SendPropertyChanged(T_SYS_AdressObjectTypeField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SYS_Settlement_T_SYS_Region", Storage="_T_SYS_Region", ThisKey="RegionId", IsForeignKey=true)]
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
						previousValue.T_SYS_Settlement.Remove(this);
					}
					this._T_SYS_Region.Entity = value;
					if ((value != null))
					{
						value.T_SYS_Settlement.Add(this);
						// Assigning a region with Id 12 sets RegionId to 12 directly, without a
						// RegionIdField notification.
						this._RegionId = value.Id;
					}
					else
					{
						// For the optional keys, clearing the reference makes the key null rather
						// than 0.
						this._RegionId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_SYS_RegionField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SYS_Settlement_T_SYS_District", Storage="_T_SYS_District", ThisKey="DistrictId", IsForeignKey=true)]
		public T_SYS_District T_SYS_District
		{
			get
			{
				return this._T_SYS_District.Entity;
			}
			set
			{
				T_SYS_District previousValue = this._T_SYS_District.Entity;
				if (((previousValue != value) 
						|| (this._T_SYS_District.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_District.Entity = null;
						previousValue.T_SYS_Settlement.Remove(this);
					}
					this._T_SYS_District.Entity = value;
					if ((value != null))
					{
						value.T_SYS_Settlement.Add(this);
						// Same pattern as the region reference: the district's Id is copied into
						// DistrictId.
						this._DistrictId = value.Id;
					}
					else
					{
						this._DistrictId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_SYS_DistrictField);
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SYS_Settlement_T_SYS_City", Storage="_T_SYS_City", ThisKey="CityId", IsForeignKey=true)]
		public T_SYS_City T_SYS_City
		{
			get
			{
				return this._T_SYS_City.Entity;
			}
			set
			{
				T_SYS_City previousValue = this._T_SYS_City.Entity;
				if (((previousValue != value) 
						|| (this._T_SYS_City.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_City.Entity = null;
						previousValue.T_SYS_Settlement.Remove(this);
					}
					this._T_SYS_City.Entity = value;
					if ((value != null))
					{
						value.T_SYS_Settlement.Add(this);
						// Same pattern again for the city's Id and CityId.
						this._CityId = value.Id;
					}
					else
					{
						this._CityId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_SYS_CityField);
				}
			}
		}

		/// <summary>
		/// The only serialized association; with EmitDefaultValue=false a null value is left out of
		/// the message.
		/// </summary>
		[DataMember(Order=10, EmitDefaultValue=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SYS_Street_T_SYS_Settlement", Storage="_T_SYS_Street", OtherKey="SettlementId", DeleteRule="NO ACTION")]
		public EntitySet<T_SYS_Street> T_SYS_Street
		{
			get
			{
				// During serialization a street set that was never loaded returns null, so sending
				// a settlement does not query its streets.
				if (serializing && !this._T_SYS_Street.HasLoadedOrAssignedValues)
					return null;
				return this._T_SYS_Street;
			}
			set
			{
				// Assign refills the existing set, so the street callbacks stay wired.
				this._T_SYS_Street.Assign(value);
			}
		}

		private void attach_T_SYS_Street(T_SYS_Street entity)
		{
			this.SendPropertyChanging();
			// Runs when a street is added to the set, pointing its settlement reference here.
			entity.T_SYS_Settlement = this;
		}

		private void detach_T_SYS_Street(T_SYS_Street entity)
		{
			this.SendPropertyChanging();
			// Runs when a street is removed, clearing its settlement reference.
			entity.T_SYS_Settlement = null;
		}

		private void Initialize()
		{
			// The four single references restart as empty EntityRefs, and the street set is
			// recreated with its callbacks.
			this._T_SYS_AdressObjectType = default(EntityRef<T_SYS_AdressObjectType>);
			this._T_SYS_Region = default(EntityRef<T_SYS_Region>);
			this._T_SYS_District = default(EntityRef<T_SYS_District>);
			this._T_SYS_City = default(EntityRef<T_SYS_City>);
			this._T_SYS_Street = new EntitySet<T_SYS_Street>(new Action<T_SYS_Street>(this.attach_T_SYS_Street), new Action<T_SYS_Street>(this.detach_T_SYS_Street));
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			// Deserialization bypasses the constructor, so the associations are prepared here
			// before member values arrive.
			this.Initialize();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerializing]
		public void OnSerializing(StreamingContext context)
		{
			// Enables the street getter's null return for unloaded sets until OnSerialized clears
			// it.
			this.serializing = true;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerialized]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}
	}
}
