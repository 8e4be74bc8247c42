/*
 * Maps one row of dbo.T_PresidiumMeetingStructure to a LINQ to SQL entity that WCF serializes as a
 * data contract. Setters skip unchanged values and otherwise bracket the write with
 * SendPropertyChanging and SendPropertyChanged. SROId and UserId follow their T_Company and T_User
 * navigations, which copy the parent's Id into the key and keep the parents' collections in step.
 * The entity also owns an EntitySet of T_PresidiumMeetingUser children whose attach and detach
 * callbacks point each child back at this row. While serialization is under way a flag is raised,
 * and the set's getter then returns null when nothing has been loaded.
 */
namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
    using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_PresidiumMeetingStructure")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
    public class T_PresidiumMeetingStructure : TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		/// <summary>
		/// Each constant equals the name of the member it is named after, which is also the string
		/// the setters pass to SendPropertyChanged.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string UserIdField = "UserId";
		public const string SROIdField = "SROId";
		public const string PostField = "Post";
		public const string IsActiveField = "IsActive";
		public const string IsPresidiumHeadField = "IsPresidiumHead";
		public const string GidField = "Gid";
		public const string T_CompanyField = "T_Company";
		public const string T_UserField = "T_User";
		public const string T_PresidiumMeetingUserField = "T_PresidiumMeetingUser";
		
		/// <summary>
		/// These fields are the Storage targets of the ColumnAttributes, so LINQ to SQL fills and
		/// reads them directly, without going through the setters.
		/// </summary>
		private int _Id;
		private System.Data.Linq.Binary _Timestamp;
		private int _ChangeUserId;
		private System.DateTime _ChangeDate;
		private int _UserId;
		private int _SROId;
		private string _Post;
		private bool _IsActive;
		private bool _IsPresidiumHead;
		private System.Guid _Gid;
		private EntityRef<T_Company> _T_Company;
		private EntityRef<T_User> _T_User;
		/// <summary>
		/// Holds the child rows whose StructureUserId points at this row. Initialize creates it
		/// with the attach and detach callbacks, so it is not null after construction or
		/// deserialization.
		/// </summary>
		private EntitySet<T_PresidiumMeetingUser> _T_PresidiumMeetingUser;
		/// <summary>
		/// This is true only between OnSerializing and OnSerialized, and only the
		/// T_PresidiumMeetingUser getter reads it.
		/// </summary>
		private bool serializing;
		
		/// <summary>
		/// Identity key set by the database on insert and copied back by AutoSync.OnInsert; child
		/// rows refer to it through their StructureUserId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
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
		/// Version column: every other column is UpdateCheck.Never, so this alone is compared on
		/// update and delete, and a submit against a row changed since it was read raises a change
		/// conflict.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public int ChangeUserId
		{
			get
			{
				return this._ChangeUserId;
			}
			set
			{
				// Unlike UserId, ChangeUserId has no navigation in this class, so its setter has
				// no foreign-key guard and can be written at any time.
				if ((this._ChangeUserId != value))
				{
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged("ChangeUserId");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
					this.SendPropertyChanged("ChangeDate");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					// Once T_User is loaded or assigned, writing the raw key throws; the key then
					// changes only by assigning another user, which copies that user's Id here.
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
				}
			}
		}
		
		/// <summary>
		/// This is non-nullable, unlike SROId on T_PresidiumMeetingOther, so the column requires a
		/// company and clearing T_Company writes 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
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
					this.SendPropertyChanged("SROId");
				}
			}
		}
		
		/// <summary>
		/// Required text of up to 500 characters by the column type; the setter checks neither null
		/// nor length.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Post", DbType="NVarChar(500) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Post
		{
			get
			{
				return this._Post;
			}
			set
			{
				if ((this._Post != value))
				{
					this.SendPropertyChanging();
					this._Post = value;
					this.SendPropertyChanged("Post");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		/// <summary>
		/// The flag is stored as given; nothing in this class limits how many rows of one company
		/// have IsPresidiumHead set.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPresidiumHead", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsPresidiumHead
		{
			get
			{
				return this._IsPresidiumHead;
			}
			set
			{
				if ((this._IsPresidiumHead != value))
				{
					this.SendPropertyChanging();
					this._IsPresidiumHead = value;
					this.SendPropertyChanged("IsPresidiumHead");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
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
		/// Navigation through SROId; it is not a DataMember, so only the key travels to clients.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_PresidiumMeetingStructure_T_Company", Storage="_T_Company", ThisKey="SROId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get
			{
				return this._T_Company.Entity;
			}
			set
			{
				T_Company previousValue = this._T_Company.Entity;
				// This runs on a real change or on the first assignment. The old company loses
				// this row from its T_PresidiumMeetingStructure collection before the new one
				// gains it, and the key follows. Example: switching from company 3 to company 7
				// leaves SROId at 7, and assigning null leaves it 0.
				if (((previousValue != value) 
							|| (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_Company.Entity = null;
						previousValue.T_PresidiumMeetingStructure.Remove(this);
					}
					this._T_Company.Entity = value;
					if ((value != null))
					{
						value.T_PresidiumMeetingStructure.Add(this);
						this._SROId = value.Id;
					}
					else
					{
						this._SROId = default(int);
					}
					this.SendPropertyChanged("T_Company");
				}
			}
		}
		
		/// <summary>
		/// The user link here goes through UserId, the member this row describes, not through
		/// ChangeUserId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_PresidiumMeetingStructure_T_User", Storage="_T_User", ThisKey="UserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				T_User previousValue = this._T_User.Entity;
				// This uses the same steps as T_Company: unhook from the old user's collection,
				// add to the new one's, and copy its Id into UserId, or 0 on null.
				if (((previousValue != value) 
							|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_User.Entity = null;
						previousValue.T_PresidiumMeetingStructure.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_PresidiumMeetingStructure.Add(this);
						this._UserId = value.Id;
					}
					else
					{
						this._UserId = default(int);
					}
					this.SendPropertyChanged("T_User");
				}
			}
		}
		
		/// <summary>
		/// Children are matched by their StructureUserId. The DeleteRule only describes the
		/// constraint; nothing in this class removes the children when this row is deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_PresidiumMeetingUser_T_PresidiumMeetingStructure", Storage="_T_PresidiumMeetingUser", OtherKey="StructureUserId", DeleteRule="NO ACTION")]
		[global::System.Runtime.Serialization.DataMember(Order=11, EmitDefaultValue=false)]
        public EntitySet<T_PresidiumMeetingUser> T_PresidiumMeetingUser
		{
			get
			{
				// While serializing, a set with nothing loaded or assigned returns null, so the
				// serializer neither triggers a deferred load nor sends an empty list; outside
				// serialization the set itself is returned.
				if ((this.serializing && this._T_PresidiumMeetingUser.HasLoadedOrAssignedValues == false))
					return null;
				return this._T_PresidiumMeetingUser;
			}
			set
			{
				// Assign replaces the set's contents with the given children, and the set's attach
				// and detach callbacks run for the rows it adds and removes.
				this._T_PresidiumMeetingUser.Assign(value);
			}
		}
		
		public T_PresidiumMeetingStructure()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// The EntitySet calls this when a child is added; it points the child's
		/// T_PresidiumMeetingStructure back at this row.
		/// </summary>
		private void attach_T_PresidiumMeetingUser(T_PresidiumMeetingUser entity)
		{
			this.SendPropertyChanging();
			entity.T_PresidiumMeetingStructure = this;
		}
		
		/// <summary>
		/// The EntitySet calls this when a child is removed; it clears the child's back-reference
		/// rather than deleting the child.
		/// </summary>
		private void detach_T_PresidiumMeetingUser(T_PresidiumMeetingUser entity)
		{
			this.SendPropertyChanging();
			entity.T_PresidiumMeetingStructure = null;
		}

		/// <summary>
		/// Deserialization skips the constructor, so without this call _T_PresidiumMeetingUser
		/// would stay null and its getter and setter would throw.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
		
		/// <summary>
		/// OnSerializing raises the flag before any member is read, and OnSerialized lowers it
		/// afterwards. The null shortcut therefore applies only while WCF writes this object, and
		/// if serialization throws between the two, the flag stays raised.
		/// </summary>
		[global::System.Runtime.Serialization.OnSerializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.serializing = true;
		}
		
		[global::System.Runtime.Serialization.OnSerializedAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.serializing = false;
		}
		
		/// <summary>
		/// Resets both EntityRefs and builds a new EntitySet bound to this instance's attach and
		/// detach methods, so additions and removals on the set update each child's back-reference.
		/// </summary>
		private void Initialize()
		{
			this._T_Company = default(EntityRef<T_Company>);
			this._T_User = default(EntityRef<T_User>);
			this._T_PresidiumMeetingUser = new EntitySet<T_PresidiumMeetingUser>(new Action<T_PresidiumMeetingUser>(this.attach_T_PresidiumMeetingUser), new Action<T_PresidiumMeetingUser>(this.detach_T_PresidiumMeetingUser));
		}
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
