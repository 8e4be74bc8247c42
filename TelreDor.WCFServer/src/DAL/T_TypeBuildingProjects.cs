/*
 * Maps one row of dbo.T_TypeBuildingProjects, a named project whose ChangeUserId points at the
 * user who last changed it, for LINQ to SQL and WCF. The project owns an EntitySet of its object
 * links, built in Initialize with attach and detach callbacks. These callbacks point each added
 * link's project reference here and clear it on removal; the link's own setter in turn adds or
 * removes itself from this set. The serialization callbacks raise and lower a flag that makes an
 * unloaded set read as null while a message is written.
 */
#pragma warning disable 1591

namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;
	using TelreDor.WCFServer.DataContracts.Base;
    using TelreDor.WCFServer.DataContracts;


	[Table(Name="dbo.T_TypeBuildingProjects")]
	[DataContract]
    public partial class T_TypeBuildingProjects : StateEntity
    { 		
        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnChangeDateChanging(System.DateTime value);
        partial void OnChangeDateChanged();
        partial void OnChangeUserIdChanging(int value);
        partial void OnChangeUserIdChanged();
        partial void OnGidChanging(System.Guid value);
        partial void OnGidChanged();
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        partial void OnTimestampChanging(System.Data.Linq.Binary value);
        partial void OnTimestampChanged();
        #endregion

		/// <summary>
		/// ObjectIdField names the unmapped ObjectId property, not a column.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string NameField = "Name";
		public const string GidField = "Gid";
		public const string T_UserField = "T_User";
        public const string T_TypeBuildingObjectsToProjectsField = "T_TypeBuildingObjectsToProjects";
        public const string ObjectIdField = "ObjectId";
		
		private int _Id;

        private System.Data.Linq.Binary _Timestamp;

        private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;

        private string _Name;
		
		private System.Guid _Gid;
		
		private EntityRef<T_User> _T_User;

        /// <summary>
        /// Links whose ProjectId equals this project's Id; created in Initialize so the callbacks
        /// are wired before any link is added.
        /// </summary>
        private EntitySet<T_TypeBuildingObjectsToProjects> _T_TypeBuildingObjectsToProjects;

        /// <summary>
        /// True only between OnSerializing and OnSerialized; read by the set's getter.
        /// </summary>
        private bool serializing;
		
		public T_TypeBuildingProjects()
		{
			this.Initialize();
		}

		/// <summary>
		/// Database identity, copied back by AutoSync after insert.
		/// </summary>
		[DataMember(Order = 1)]
        [Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[DataMember(Order=2)]
        [Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
                    this.SendPropertyChanged(TimestampField);
                    this.OnTimestampChanged();
                }
            }
        } 
		
		[Column(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=3)]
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
					// With T_User loaded or assigned, change the user through that reference;
					// changing the int alone throws.
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnChangeUserIdChanging(value);
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged("ChangeUserId");
					this.OnChangeUserIdChanged();
				}
			}
		}

        [Column(Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.OnChangeDateChanging(value);
                    this.SendPropertyChanging();
                    this._ChangeDate = value;
                    this.SendPropertyChanged(ChangeDateField);
                    this.OnChangeDateChanged();
                }
            }
        }
		
		/// <summary>
		/// The column holds at most 512 characters and rejects null.
		/// </summary>
		[Column(Storage="_Name", DbType="NVarChar(512) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=5)]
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
		[DataMember(Order=6)]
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
		
		[Association(Name="FK_T_TypeBuildingObjectsProjects_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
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
						// Cleared before Remove, so a callback that sets this reference back to
						// null finds no change and stops.
						this._T_User.Entity = null;
						previousValue.T_TypeBuildingProjects.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_TypeBuildingProjects.Add(this);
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
        /// OtherKey puts the key on each link row as its ProjectId. Under NO ACTION, the database
        /// refuses to delete a project that still has links. EmitDefaultValue=false leaves the
        /// member out of a message when the getter returns null.
        /// </summary>
        [DataMember(Order = 7, EmitDefaultValue =false)]
        [Association(Name = "FK_T_TypeBuildingObjectsToProjects_T_TypeBuildingObjectsProjects", Storage = "_T_TypeBuildingObjectsToProjects", OtherKey = "ProjectId", DeleteRule = "NO ACTION")]
        public EntitySet<T_TypeBuildingObjectsToProjects> T_TypeBuildingObjectsToProjects
        {
            get
            {
                // While serializing, a set that was never loaded or assigned reads as null, so
                // writing a message does not enumerate it and pull every link from the database.
                if (this.serializing && !this._T_TypeBuildingObjectsToProjects.HasLoadedOrAssignedValues)
                    return null;
                return this._T_TypeBuildingObjectsToProjects;
            }
            set
            {
                // Assign replaces the set's contents with the given links, so the attach callback
                // runs for each one.
                this._T_TypeBuildingObjectsToProjects.Assign(value);
            }
        }

        /// <summary>
        /// Called by the set when a link is added; pointing the link's project reference here makes
        /// the link copy this Id, so project 3 gives the link ProjectId 3.
        /// </summary>
        private void attach_T_TypeBuildingObjectsToProjects(T_TypeBuildingObjectsToProjects entity)
        {
            this.SendPropertyChanging();
            entity.T_TypeBuildingProjects = this;
        }
        /// <summary>
        /// Called on removal; clearing the link's reference sets its ProjectId to 0.
        /// </summary>
        private void detach_T_TypeBuildingObjectsToProjects(T_TypeBuildingObjectsToProjects entity)
        {
            this.SendPropertyChanging();
            entity.T_TypeBuildingProjects = null;
        }
        
		private void Initialize()
		{
            this._T_User = default(EntityRef<T_User>);
            this._T_TypeBuildingObjectsToProjects = new EntitySet<T_TypeBuildingObjectsToProjects>(new Action<T_TypeBuildingObjectsToProjects>(this.attach_T_TypeBuildingObjectsToProjects), new Action<T_TypeBuildingObjectsToProjects>(this.detach_T_TypeBuildingObjectsToProjects));
			OnCreated();
		}

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            // The serializer skips the constructor. Without this, the set would be null and Assign
            // would fail when incoming links arrive.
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

        /// <summary>
        /// ObjectId and DocumentCount have no Column attribute, so LINQ to SQL neither reads nor
        /// writes them; they exist only on the object and in WCF messages.
        /// </summary>
        [DataMember]
        public int ObjectId { get; set; }
        [DataMember]
        public int DocumentCount { get; set; }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
