/*
 * Maps the dbo.T_SYS_FileStereotypeGroup table, a named group of file categories, to an entity
 * that LINQ to SQL tracks and WCF sends as a data contract. Scalar setters notify only when the
 * value actually changes. The group's members are reached through an EntitySet of link rows, and
 * the attach and detach callbacks set each link's group reference. Initialize creates that set
 * from the constructor and before deserialization. The serializing flag lets the getter leave an
 * unloaded set out of serialized output.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	[global::System.Runtime.Serialization.DataContractAttribute()]
    [Table(Name="dbo.T_SYS_FileStereotypeGroup")]
	public class T_SYS_FileStereotypeGroup : StateEntity
	{
		
		/// <summary>
		/// Property names as constants, so callers can name a member without repeating a string
		/// literal.
		/// </summary>
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string NameField = "Name";
		
		public const string DescriptionField = "Description";
		
		public const string GidField = "Gid";
		
		public const string T_SYS_FileStereotypeToGroupField = "T_SYS_FileStereotypeToGroup";

		private int _Id;

        private System.Data.Linq.Binary _Timestamp;

        private string _Name;

        private string _Description;

		private System.Guid _Gid;
		
		private EntitySet<T_SYS_FileStereotypeToGroup> _T_SYS_FileStereotypeToGroup;
		#region 构造函数
        public T_SYS_FileStereotypeGroup()
		{
			this.Initialize(); ;
		}
        #endregion
		
		/// <summary>
		/// Primary key without IsDbGenerated, so the caller supplies it. UpdateCheck.Never keeps it
		/// out of the concurrency check, which relies on Timestamp.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        [Column(Storage = "_Id", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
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
        /// The server generates this rowversion and AutoSync reads it back after insert. IsVersion
        /// makes it the value LINQ to SQL compares on update and delete.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        [Column(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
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

        /// <summary>
        /// Required name up to 128 characters, a shorter limit than a category's name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        [Column(Storage = "_Name", DbType = "NVarChar(128) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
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
					this.SendPropertyChanged("Name");
				}
			}
        }

        /// <summary>
        /// Optional, unbounded text.
        /// </summary>
        [Column(Storage = "_Description", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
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
                    this.SendPropertyChanged("Description");
				}
			}
        }

        [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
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
        /// Link rows point here through their GroupId. While serializing, a set that was never
        /// loaded or assigned is returned as null, so with EmitDefaultValue false the member is
        /// left out.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 6, EmitDefaultValue = false)]
        [Association(Name = "FK_T_SYS_FileStereotypeToGroup_T_SYS_FileStereotypeGroup", Storage = "_T_SYS_FileStereotypeToGroup", OtherKey = "GroupId", DeleteRule = "NO ACTION")]
		public EntitySet<T_SYS_FileStereotypeToGroup> T_SYS_FileStereotypeToGroup
		{
			get
			{
                if (this.serializing && (!this._T_SYS_FileStereotypeToGroup.HasLoadedOrAssignedValues))
                {
                    return null;
                }
				return this._T_SYS_FileStereotypeToGroup;
			}
			set
			{
				this._T_SYS_FileStereotypeToGroup.Assign(value);
			}
		}

        /// <summary>
        /// The set runs this when a link is added, and the link's group setter copies this group's
        /// Id into the link's GroupId.
        /// </summary>
        private void attach_T_SYS_FileStereotypeToGroup(T_SYS_FileStereotypeToGroup entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_FileStereotypeGroup = this;
		}

        /// <summary>
        /// The set runs this when a link is removed, and clearing the link's group also sets its
        /// GroupId to 0.
        /// </summary>
        private void detach_T_SYS_FileStereotypeToGroup(T_SYS_FileStereotypeToGroup entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_FileStereotypeGroup = null;
		}
		
		#region 系列化相关

        /// <summary>
        /// DataContractSerializer does not run the constructor, so without this the link set would
        /// be null when the getter reads it.
        /// </summary>
        [OnDeserializing()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}        

		/// <summary>
		/// True only between OnSerializing and OnSerialized on this instance.
		/// </summary>
		private bool serializing;

        [OnSerializing()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerializing(StreamingContext context)
        {
            this.serializing = true;
        }        

        [OnSerialized()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerialized(StreamingContext context)
        {
            this.serializing = false;
        }

		#endregion    

        /// <summary>
        /// Each call replaces the link set with a new, empty one that has the callbacks wired in.
        /// </summary>
        private void Initialize()
		{
			this._T_SYS_FileStereotypeToGroup = new EntitySet<T_SYS_FileStereotypeToGroup>(new Action<T_SYS_FileStereotypeToGroup>(this.attach_T_SYS_FileStereotypeToGroup), new Action<T_SYS_FileStereotypeToGroup>(this.detach_T_SYS_FileStereotypeToGroup));
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
