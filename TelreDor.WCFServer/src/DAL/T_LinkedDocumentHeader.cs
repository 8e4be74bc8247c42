/*
 * Maps one row of dbo.T_LinkedDocumentHeader for LINQ to SQL and also serves it as a WCF data
 * contract. Every column setter skips equal values and otherwise wraps the store in
 * SendPropertyChanging and SendPropertyChanged. The two user references keep their foreign-key
 * ints in step and update the user's back-collection. The two child EntitySets call attach and
 * detach callbacks that set each child's back-reference. Initialize must run both on construction
 * and before deserialization, and the serializing flag, raised only between OnSerializing and
 * OnSerialized, makes unloaded child sets serialize as absent.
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

	
	
	[global::System.Serializable]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_LinkedDocumentHeader")]
	public class T_LinkedDocumentHeader : TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Property names as strings, one per column or association, matching the names this class
		/// passes to SendPropertyChanged; DocumentDetailsField names the unmapped list at the end
		/// of the class.
		/// </summary>
		public const String IdField = "Id";

		public const String TimestampField = "Timestamp";

		public const String ChangeDateField = "ChangeDate";

		public const String ChangeUserIdField = "ChangeUserId";

		public const String LinkStereoTypeIdField = "LinkStereoTypeId";

		public const String RowIdField = "RowId";

		public const String InternalNameField = "InternalName";

		public const String CurrentVersionField = "CurrentVersion";

		public const String IsDeletedField = "IsDeleted";

		public const String ContextIdField = "ContextId";

		public const String BlockerUserIdField = "BlockerUserId";

		public const String CreationDateField = "CreationDate";

		public const String GidField = "Gid";

		public const String MigrationDateField = "MigrationDate";

		public const String T_LinkedDocumentDetailField = "T_LinkedDocumentDetail";

		public const String T_UserField = "T_User";

		public const String BlockerUserField = "BlockerUser";

		public const String T_SROMemberLicenceField = "T_SROMemberLicence";

		public const String DocumentDetailsField = "DocumentDetails";
		
		/// <summary>
		/// Backing fields; the Storage value in each ColumnAttribute names one of these, so LINQ to
		/// SQL reads and writes the field directly and does not go through the property setter when
		/// it loads a row.
		/// </summary>
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private System.DateTime _ChangeDate;
		
		private int _ChangeUserId;
		
		private int _LinkStereoTypeId;
		
		private int _RowId;
		
		private string _InternalName;
		
		private int _CurrentVersion;
		
		private bool _IsDeleted;
		
		private System.Nullable<System.Guid> _ContextId;
		
		private System.Nullable<int> _BlockerUserId;
		
		private System.Nullable<System.DateTime> _CreationDate;
		
		private System.Guid _Gid;
		
		private System.Nullable<System.DateTime> _MigrationDate;
		
		/// <summary>
		/// Detail rows whose DocumentHeaderId points at this header; created in Initialize with the
		/// attach and detach callbacks.
		/// </summary>
		private EntitySet<T_LinkedDocumentDetail> _T_LinkedDocumentDetail;
		
		/// <summary>
		/// Reference to the user named by ChangeUserId; empty until it is loaded or assigned, and
		/// that state decides whether ChangeUserId may still be set directly.
		/// </summary>
		private EntityRef<T_User> _T_User;
		
		/// <summary>
		/// Second reference into the same user table, following the nullable BlockerUserId.
		/// </summary>
		private EntityRef<T_User> _BlockerUser;
		
		private EntitySet<T_SROMemberLicence> _T_SROMemberLicence;
		/// <summary>
		/// Not mapped to any column, so LINQ to SQL neither loads nor saves it; it starts as an
		/// empty list and travels only as a data member.
		/// </summary>
		private List<DataContracts.V_DocumentBindingDetail> _documentDetails = new List<DataContracts.V_DocumentBindingDetail>();

        /// <summary>
        /// Builds the entity sets before any property can be touched; both collection setters call
        /// Assign on them and would throw on null.
        /// </summary>
        public T_LinkedDocumentHeader()
        {
            this.Initialize();
        }
		
		/// <summary>
		/// IDENTITY key set by the database: AutoSync.OnInsert reads the generated value back into
		/// _Id after the insert is submitted, so a new, unsaved header holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
                // Equal values return early, here and in every column setter below, so re-setting
                // a column raises no change notifications.
                if ((this._Id != value))
				{
                    this.SendPropertyChanging();
					this._Id = value;
                    this.SendPropertyChanged("Id");
				}
			}
		}
		
		
		/// <summary>
		/// rowversion column marked IsVersion: the database issues a new value on every write and
		/// LINQ to SQL compares it on update and delete, which is why every other column uses
		/// UpdateCheck.Never.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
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
					// Once T_User is loaded or assigned, the key changes only through that
					// property, which writes _ChangeUserId itself; setting the int here would
					// leave the two out of step, so it throws instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkStereoTypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
		public int LinkStereoTypeId
		{
			get
			{
				return this._LinkStereoTypeId;
			}
			set
			{
                if ((this._LinkStereoTypeId != value))
				{
                    this.SendPropertyChanging();
					this._LinkStereoTypeId = value;
                    this.SendPropertyChanged("LinkStereoTypeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
                if ((this._RowId != value))
				{
                    this.SendPropertyChanging();
					this._RowId = value;
                    this.SendPropertyChanged("RowId");
				}
			}
		}
		
		/// <summary>
		/// Column holds at most 255 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InternalName", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
		public string InternalName
		{
			get
			{
				return this._InternalName;
			}
			set
			{
                if ((this._InternalName != value))
				{
                    this.SendPropertyChanging();
					this._InternalName = value;
                    this.SendPropertyChanged("InternalName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentVersion", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
		public int CurrentVersion
		{
			get
			{
				return this._CurrentVersion;
			}
			set
			{
                if ((this._CurrentVersion != value))
				{
                    this.SendPropertyChanging();
					this._CurrentVersion = value;
                    this.SendPropertyChanged("CurrentVersion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDeleted", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
		public bool IsDeleted
		{
			get
			{
				return this._IsDeleted;
			}
			set
			{
                if ((this._IsDeleted != value))
				{
                    this.SendPropertyChanging();
					this._IsDeleted = value;
                    this.SendPropertyChanged("IsDeleted");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContextId", DbType="UniqueIdentifier", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
		public System.Nullable<System.Guid> ContextId
		{
			get
			{
				return this._ContextId;
			}
			set
			{
                if ((this._ContextId != value))
				{
                    this.SendPropertyChanging();
					this._ContextId = value;
                    this.SendPropertyChanged("ContextId");
				}
			}
		}
		
		/// <summary>
		/// Null leaves BlockerUser empty; the same guard as for ChangeUserId applies, here against
		/// BlockerUser.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BlockerUserId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
		public System.Nullable<int> BlockerUserId
		{
			get
			{
				return this._BlockerUserId;
			}
			set
			{
                if ((this._BlockerUserId != value))
				{
					if (this._BlockerUser.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
					this._BlockerUserId = value;
                    this.SendPropertyChanged("BlockerUserId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 12)]
		public System.Nullable<System.DateTime> CreationDate
		{
			get
			{
				return this._CreationDate;
			}
			set
			{
                if ((this._CreationDate != value))
				{
                    this.SendPropertyChanging();
					this._CreationDate = value;
                    this.SendPropertyChanged("CreationDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 13)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MigrationDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 14)]
		public System.Nullable<System.DateTime> MigrationDate
		{
			get
			{
				return this._MigrationDate;
			}
			set
			{
                if ((this._MigrationDate != value))
				{
                    this.SendPropertyChanging();
					this._MigrationDate = value;
                    this.SendPropertyChanged("MigrationDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_LINKED_45_T_LINKED", Storage="_T_LinkedDocumentDetail", OtherKey="DocumentHeaderId", DeleteRule="NO ACTION")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 15, EmitDefaultValue=false)]
		public EntitySet<T_LinkedDocumentDetail> T_LinkedDocumentDetail
		{
			get
			{
				// While serializing, a set that was never loaded or assigned returns null; with
				// EmitDefaultValue=false the member is then left out instead of being enumerated,
				// which would start a deferred load.
				if ((this.serializing 
							&& (this._T_LinkedDocumentDetail.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._T_LinkedDocumentDetail;
			}
			set
			{
				// Assign replaces the set's contents; removed and added rows pass through the
				// detach and attach callbacks below.
				this._T_LinkedDocumentDetail.Assign(value);
			}
		}
		
		/// <summary>
		/// Not a data member, so the change user never goes out with the header; only ChangeUserId
		/// does.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_LINKED_47_T_USER", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				T_User previousValue = this._T_User.Entity;
				// Runs when the user differs or the reference is still untouched, so even a first
				// assignment of null marks it as assigned and from then on locks ChangeUserId
				// against direct changes.
				if (((previousValue != value) 
							|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove so that, while the old user's collection is
						// updated, this side already reads null.
						this._T_User.Entity = null;
						previousValue.T_LinkedDocumentHeader.Remove(this);
					}
					this._T_User.Entity = value;
					// The key is copied from the new user; for null it falls back to 0, e.g.
					// setting T_User to null after user 7 leaves ChangeUserId at 0, not 7.
					if ((value != null))
					{
						value.T_LinkedDocumentHeader.Add(this);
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
		/// Not a data member either; clients see only BlockerUserId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_LINKED_48_T_USER", Storage="_BlockerUser", ThisKey="BlockerUserId", IsForeignKey=true)]
		public T_User BlockerUser
		{
			get
			{
				return this._BlockerUser.Entity;
			}
			set
			{
				T_User previousValue = this._BlockerUser.Entity;
				if (((previousValue != value) 
							|| (this._BlockerUser.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._BlockerUser.Entity = null;
						// Blocking users keep these headers in T_LINKED_48_T_USER, a collection
						// separate from the T_LinkedDocumentHeader collection used for the change
						// user.
						previousValue.T_LINKED_48_T_USER.Remove(this);
					}
					this._BlockerUser.Entity = value;
					if ((value != null))
					{
						value.T_LINKED_48_T_USER.Add(this);
						this._BlockerUserId = value.Id;
					}
					else
					{
						// Unlike T_User, clearing BlockerUser leaves a null key rather than 0.
						this._BlockerUserId = default(Nullable<int>);
					}
					this.SendPropertyChanged("BlockerUser");
				}
			}
		}
		
		/// <summary>
		/// Licence rows whose LinkedDocumentId points at this header; serialized by the same rule
		/// as the detail rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLicence_T_LinkedDocumentHeader", Storage="_T_SROMemberLicence", OtherKey="LinkedDocumentId", DeleteRule="NO ACTION")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 16, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberLicence> T_SROMemberLicence
		{
			get
			{
				if ((this.serializing 
							&& (this._T_SROMemberLicence.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._T_SROMemberLicence;
			}
			set
			{
				this._T_SROMemberLicence.Assign(value);
			}
		}
		
		/// <summary>
		/// Called by the detail set when a row is added; SendPropertyChanging marks this header as
		/// changing before the child's back-reference is pointed here.
		/// </summary>
		private void attach_T_LinkedDocumentDetail(T_LinkedDocumentDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_LinkedDocumentHeader = this;
		}
		
		/// <summary>
		/// Called when a row leaves the set; the child's back-reference is cleared.
		/// </summary>
		private void detach_T_LinkedDocumentDetail(T_LinkedDocumentDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_LinkedDocumentHeader = null;
		}
		
		/// <summary>
		/// Licence rows follow the same attach and detach pattern as the detail rows.
		/// </summary>
		private void attach_T_SROMemberLicence(T_SROMemberLicence entity)
		{
			this.SendPropertyChanging();
			entity.T_LinkedDocumentHeader = this;
		}
		
		private void detach_T_SROMemberLicence(T_SROMemberLicence entity)
		{
			this.SendPropertyChanging();
			entity.T_LinkedDocumentHeader = null;
		}

        /// <summary>
        /// Shared by the constructor and OnDeserializing: builds both entity sets with their
        /// callbacks and resets both references to empty EntityRef values, whose
        /// HasLoadedOrAssignedValue is false.
        /// </summary>
        private void Initialize()
        {
            this._T_LinkedDocumentDetail = new EntitySet<T_LinkedDocumentDetail>(new Action<T_LinkedDocumentDetail>(this.attach_T_LinkedDocumentDetail), new Action<T_LinkedDocumentDetail>(this.detach_T_LinkedDocumentDetail));
            this._T_User = default(EntityRef<T_User>);
            this._BlockerUser = default(EntityRef<T_User>);
            this._T_SROMemberLicence = new EntitySet<T_SROMemberLicence>(new Action<T_SROMemberLicence>(this.attach_T_SROMemberLicence), new Action<T_SROMemberLicence>(this.detach_T_SROMemberLicence));
        }

        /// <summary>
        /// True only between OnSerializing and OnSerialized; read solely by the two collection
        /// getters.
        /// </summary>
        private bool serializing = false;

        /// <summary>
        /// DataContractSerializer creates the object without running the constructor, so the sets
        /// are built here before members are filled; otherwise the collection setters would call
        /// Assign on null.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing()]
        [global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
            this.Initialize();
        }
       
        /// <summary>
        /// Raised before the serializer reads any member, so the collection getters already see the
        /// flag.
        /// </summary>
        [global::System.Runtime.Serialization.OnSerializing()]
        [global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerializing(System.Runtime.Serialization.StreamingContext context)
        {
            this.serializing = true;
        }
        
        /// <summary>
        /// Cleared afterwards so other code again gets the live sets, and reading an unloaded set
        /// loads it.
        /// </summary>
        [global::System.Runtime.Serialization.OnSerialized()]
        [global::System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerialized(System.Runtime.Serialization.StreamingContext context)
        {
            this.serializing = false;
        }

        /// <summary>
        /// Has no Order, so the serializer writes it before the ordered members; the setter stores
        /// whatever list it gets, null included, with no change notification.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public List<DataContracts.V_DocumentBindingDetail> DocumentDetails
        {
            get { return _documentDetails; }
            set { _documentDetails = value; }
        }
	}
}
#pragma warning restore 1591
