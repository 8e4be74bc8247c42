/*
 * Maps one row of dbo.T_TypeContractLevel, a named contract level, for LINQ to SQL and WCF, and
 * owns the set of object schemas whose ContractLevelId points at it. The set is built in
 * Initialize with attach and detach callbacks that keep each schema's level reference matching its
 * membership. A flag raised during serialization makes an unloaded set read as null, so it is left
 * out of messages.
 */
#pragma warning disable 1591

namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;
	using TelreDor.WCFServer.DataContracts.Base;
    using TelreDor.WCFServer.DataContracts;


	[Table(Name="dbo.T_TypeContractLevel")]
	[DataContract]
    public partial class T_TypeContractLevel : StateEntity
	{
        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnGidChanging(System.Guid value);
        partial void OnGidChanged();
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        partial void OnTimestampChanging(System.Data.Linq.Binary value);
        partial void OnTimestampChanged();
        #endregion

        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string NameField = "Name";
        public const string GidField = "Gid";
        public const string T_TypeBuildingObjectsSchemaField = "T_TypeBuildingObjectsSchema";
		
		private int _Id;

        private System.Data.Linq.Binary _Timestamp;

        private string _Name;

        private System.Guid _Gid;

        /// <summary>
        /// Schemas whose ContractLevelId equals this level's Id.
        /// </summary>
        private EntitySet<T_TypeBuildingObjectsSchema> _T_TypeBuildingObjectsSchema;

		
		/// <summary>
		/// True only while a message is being written, between OnSerializing and OnSerialized.
		/// </summary>
		private bool serializing;
		
		public T_TypeContractLevel()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Not an identity and not database-generated, so the caller must choose the Id before
		/// inserting a level.
		/// </summary>
		[Column(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The rowversion compared on update and delete to detect a concurrent change.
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
					this.OnTimestampChanging(value);
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
					this.OnTimestampChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) sets no length limit, but null is rejected.
		/// </summary>
		[Column(Storage="_Name", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 3)]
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
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 4)]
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
        /// Left out of a message when the getter returns null; under NO ACTION, the database
        /// refuses to delete a level that still has schemas.
        /// </summary>
        [DataMember(Order = 5, EmitDefaultValue = false)]
        [Association(Name = "FK_T_TypeBuildingObjectsSchema_T_TypeContractLevel", Storage = "_T_TypeBuildingObjectsSchema", OtherKey="ContractLevelId", DeleteRule="NO ACTION")]
        public EntitySet<T_TypeBuildingObjectsSchema> T_TypeBuildingObjectsSchema
        {
            get
            {
                // During serialization, an unloaded set reads as null, so writing the level does
                // not load all its schemas.
                if (this.serializing && !this._T_TypeBuildingObjectsSchema.HasLoadedOrAssignedValues)
                    return null;
                return this._T_TypeBuildingObjectsSchema;
            }
            set
            {
                // Assign swaps in the given schemas, running the attach callback for each.
                this._T_TypeBuildingObjectsSchema.Assign(value);
            }
        }
		
		/// <summary>
		/// Setting a schema's T_TypeContractLevel to this level on add, and to null on remove,
		/// keeps each schema's reference in line with the set.
		/// </summary>
		private void attach_T_TypeBuildingObjectsSchema(T_TypeBuildingObjectsSchema entity)
		{
			this.SendPropertyChanging();
            entity.T_TypeContractLevel = this;
		}
        private void detach_T_TypeBuildingObjectsSchema(T_TypeBuildingObjectsSchema entity)
		{
			this.SendPropertyChanging();
            entity.T_TypeContractLevel = null;
		}
				
		private void Initialize()
		{
            this._T_TypeBuildingObjectsSchema = new EntitySet<T_TypeBuildingObjectsSchema>(new Action<T_TypeBuildingObjectsSchema>(this.attach_T_TypeBuildingObjectsSchema), new Action<T_TypeBuildingObjectsSchema>(this.detach_T_TypeBuildingObjectsSchema));
			OnCreated();
		}

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            // The serializer skips the constructor, so this rebuilds the set before incoming
            // schemas are assigned to it.
            this.Initialize();
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OnSerializing]
        public void OnSerializing(StreamingContext context)
        {
            this.serializing = true;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OnSerialized]
        public void OnSerialized(StreamingContext context)
        {
            this.serializing = false;
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
