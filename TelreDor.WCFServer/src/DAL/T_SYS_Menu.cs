/*
 * Maps one row of dbo.T_SYS_Menu, a self-referencing menu tree, to a LINQ to SQL entity that is
 * also serialized as a WCF data contract. Each column property raises SendPropertyChanging before
 * and SendPropertyChanged after a write, and only when the value differs, naming the property with
 * the string constants below. Foreign key columns are paired with EntityRef associations: the
 * owning user, the changing user, the system object, the item type and the parent item. Each
 * association setter keeps its key column and the other side's collection in step, and the child
 * collection's attach/detach callbacks route back through ParentMenuItem. Serialization hooks set
 * a flag that keeps unloaded children from being pulled in, and association storage is rebuilt on
 * deserialization because no constructor runs then.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common;

namespace TelreDor.WCFServer.DAL
{
	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SYS_Menu")]
	public class T_SYS_Menu : StateEntity
	{
		
		/// <summary>
		/// These names are passed to SendPropertyChanged and match the property or association
		/// names exactly, so renaming a property means renaming its constant too.
		/// </summary>
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string ChangeUserIdField = "ChangeUserId";
		
		public const string ChangeDateField = "ChangeDate";
		
		public const string UserIdField = "UserId";
		
		public const string DisplayNameField = "DisplayName";
		
		public const string ParentMenuItemIdField = "ParentMenuItemId";
		
		public const string MenuItemTypeIdField = "MenuItemTypeId";
		
		public const string URIField = "URI";
		
		public const string SysObjectIdField = "SysObjectId";
		
		public const string GidField = "Gid";
		
		public const string T_UserField = "T_User";
		
		public const string ChangeUserField = "ChangeUser";
		
		public const string T_SYS_ObjectsField = "T_SYS_Objects";
		
		public const string T_SYS_MenuItemTypeField = "T_SYS_MenuItemType";
		
		public const string ParentMenuItemField = "ParentMenuItem";
		
		public const string T_SYS_ME_44_T_SYS_MEField = "T_SYS_ME_44_T_SYS_ME";
		
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private global::System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private global::System.DateTime _ChangeDate;
		
		private global::System.Nullable<int> _UserId;
		
		private string _DisplayName;
		
		private global::System.Nullable<int> _ParentMenuItemId;
		
		private global::System.Nullable<int> _MenuItemTypeId;
		
		private string _URI;
		
		private global::System.Nullable<int> _SysObjectId;
		
		private global::System.Guid _Gid;
		
		/// <summary>
		/// Each EntityRef starts unloaded and unassigned; its HasLoadedOrAssignedValue decides
		/// whether the matching key column may still be set directly.
		/// </summary>
		private EntityRef<T_User> _T_User;

        private EntityRef<T_User> _ChangeUser;

        private EntityRef<T_SYS_Objects> _T_SYS_Objects;
		
		private EntityRef<T_SYS_MenuItemType> _T_SYS_MenuItemType;
		
		private EntityRef<T_SYS_Menu> _ParentMenuItem;
		
		/// <summary>
		/// Rows whose ParentMenuItemId points at this row. Initialize creates it with attach/detach
		/// callbacks, and the public setter only refills it through Assign.
		/// </summary>
		private EntitySet<T_SYS_Menu> _T_SYS_ME_44_T_SYS_ME;

		/// <summary>
		/// True only between OnSerializing and OnSerialized; the children getter reads it.
		/// </summary>
		private bool serializing;

        /// <summary>
        /// Has no ColumnAttribute, so LINQ to SQL does not map or write it; it travels only in the
        /// data contract and OnLoaded fills it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SysObjectName
        {
            get;
            set;
        }
        /// <summary>
        /// LINQ to SQL calls a parameterless method with this name after materializing a row.
        /// Reading _T_SYS_Objects.Entity may load the related object on demand; when SysObjectId is
        /// null the entity is null and SysObjectName stays unset.
        /// </summary>
        private void OnLoaded()
        {
            if (_T_SYS_Objects.Entity != null)
            {
                this.SysObjectName = this._T_SYS_Objects.Entity.ObjectName;
            }
        }
        public T_SYS_Menu()
		{
			// Sets up association storage. OnDeserializing repeats the call because
			// deserialization skips this constructor.
			Initialize();
		}
		
		/// <summary>
		/// The database assigns this identity key on insert, and AutoSync.OnInsert copies it back
		/// after SubmitChanges, so a new entity reads 0 until then.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Equal values return early, so no change notification fires for a no-op
				// assignment.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged(IdField);
				}
			}
		}
		
		/// <summary>
		/// The rowversion column is marked IsVersion, so LINQ to SQL uses it alone for optimistic
		/// concurrency; this is why every other column has UpdateCheck.Never. The new value is read
		/// back after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
		public global::System.Data.Linq.Binary Timestamp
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// Once ChangeUser has been loaded or assigned, the key can only change through
					// that association, and a direct change throws. UserId, ParentMenuItemId,
					// MenuItemTypeId and SysObjectId follow the same rule.
					if (this._ChangeUser.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged(ChangeUserIdField);
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public global::System.DateTime ChangeDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
		public global::System.Nullable<int> UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged(UserIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayName", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
		public string DisplayName
		{
			get
			{
				return this._DisplayName;
			}
			set
			{
				if ((this._DisplayName != value))
				{
					this.SendPropertyChanging();
					this._DisplayName = value;
					this.SendPropertyChanged(DisplayNameField);
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentMenuItemId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public global::System.Nullable<int> ParentMenuItemId
		{
			get
			{
				return this._ParentMenuItemId;
			}
			set
			{
				// The nullable comparison is lifted: null against 5 counts as a change, null
				// against null does not.
				if ((this._ParentMenuItemId != value))
				{
					if (this._ParentMenuItem.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ParentMenuItemId = value;
					this.SendPropertyChanged(ParentMenuItemIdField);
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuItemTypeId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public global::System.Nullable<int> MenuItemTypeId
		{
			get
			{
				return this._MenuItemTypeId;
			}
			set
			{
				if ((this._MenuItemTypeId != value))
				{
					if (this._T_SYS_MenuItemType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MenuItemTypeId = value;
					this.SendPropertyChanged(MenuItemTypeIdField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URI", DbType="VarChar(1024)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
		public string URI
		{
			get
			{
				return this._URI;
			}
			set
			{
				if ((this._URI != value))
				{
					this.SendPropertyChanging();
					this._URI = value;
					this.SendPropertyChanged(URIField);
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysObjectId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public global::System.Nullable<int> SysObjectId
		{
			get
			{
				return this._SysObjectId;
			}
			set
			{
				if ((this._SysObjectId != value))
				{
					if (this._T_SYS_Objects.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SysObjectId = value;
					this.SendPropertyChanged(SysObjectIdField);
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public global::System.Guid Gid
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SYS_ME_40_T_USER", Storage="_T_User", ThisKey="UserId", IsForeignKey=true)]
		public T_User T_User
		{
			get
			{
				return this._T_User.Entity;
			}
			set
			{
				T_User previousValue = this._T_User.Entity;
				// The second condition lets the first assignment through even when it equals the
				// current value, as with null on a new entity. That assignment marks the reference
				// as assigned, and after it setting UserId directly throws.
				if (((previousValue != value) 
							|| (this._T_User.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so any call back into this
						// setter from the old user's collection finds nothing left to change.
						this._T_User.Entity = null;
						previousValue.T_SYS_Menu.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_SYS_Menu.Add(this);
						// Writes the key field directly, bypassing the UserId setter, whose guard
						// would throw now that the reference is assigned; no separate UserId
						// notification is raised.
						this._UserId = value.Id;
					}
					else
					{
						this._UserId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_UserField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SYS_ME_41_T_USER", Storage="_ChangeUser", ThisKey="ChangeUserId", IsForeignKey=true)]
		public T_User ChangeUser
		{
			get
			{
				return this._ChangeUser.Entity;
			}
			set
			{
				T_User previousValue = this._ChangeUser.Entity;
				if (((previousValue != value) 
							|| (this._ChangeUser.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ChangeUser.Entity = null;
						previousValue.T_SYS_ME_41_T_USER.Remove(this);
					}
					this._ChangeUser.Entity = value;
					if ((value != null))
					{
						value.T_SYS_ME_41_T_USER.Add(this);
						this._ChangeUserId = value.Id;
					}
					else
					{
						// ChangeUserId is NOT NULL, so clearing the change user stores 0 rather
						// than null. For example, ChangeUser = null on a row with ChangeUserId 12
						// leaves 0 until another user is assigned.
						this._ChangeUserId = default(int);
					}
					this.SendPropertyChanged(ChangeUserField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SYS_ME_42_T_SYS_OB", Storage="_T_SYS_Objects", ThisKey="SysObjectId", IsForeignKey=true)]
		public T_SYS_Objects T_SYS_Objects
		{
			get
			{
				return this._T_SYS_Objects.Entity;
			}
			set
			{
				T_SYS_Objects previousValue = this._T_SYS_Objects.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_Objects.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_Objects.Entity = null;
						previousValue.T_SYS_Menu.Remove(this);
					}
					this._T_SYS_Objects.Entity = value;
					if ((value != null))
					{
						value.T_SYS_Menu.Add(this);
						// Follows the same pattern keyed by SysObjectId. SysObjectName is not
						// refreshed here; only OnLoaded sets it.
						this._SysObjectId = value.Id;
					}
					else
					{
						this._SysObjectId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_SYS_ObjectsField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SYS_ME_43_T_SYS_ME", Storage="_T_SYS_MenuItemType", ThisKey="MenuItemTypeId", IsForeignKey=true)]
		public T_SYS_MenuItemType T_SYS_MenuItemType
		{
			get
			{
				return this._T_SYS_MenuItemType.Entity;
			}
			set
			{
				T_SYS_MenuItemType previousValue = this._T_SYS_MenuItemType.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_MenuItemType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_MenuItemType.Entity = null;
						previousValue.T_SYS_Menu.Remove(this);
					}
					this._T_SYS_MenuItemType.Entity = value;
					if ((value != null))
					{
						value.T_SYS_Menu.Add(this);
						this._MenuItemTypeId = value.Id;
					}
					else
					{
						this._MenuItemTypeId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_SYS_MenuItemTypeField);
				}
			}
		}
		
		/// <summary>
		/// Setting the parent removes the item from the old parent's children and adds it to the
		/// new parent's. Moving an item from parent 3 to parent 7 drops it from 3's set, adds it to
		/// 7's, and makes ParentMenuItemId 7.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SYS_ME_44_T_SYS_ME", Storage="_ParentMenuItem", ThisKey="ParentMenuItemId", IsForeignKey=true)]
		public T_SYS_Menu ParentMenuItem
		{
			get
			{
				return this._ParentMenuItem.Entity;
			}
			set
			{
				T_SYS_Menu previousValue = this._ParentMenuItem.Entity;
				if (((previousValue != value) 
							|| (this._ParentMenuItem.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ParentMenuItem.Entity = null;
						previousValue.T_SYS_ME_44_T_SYS_ME.Remove(this);
					}
					this._ParentMenuItem.Entity = value;
					if ((value != null))
					{
						value.T_SYS_ME_44_T_SYS_ME.Add(this);
						this._ParentMenuItemId = value.Id;
					}
					else
					{
						this._ParentMenuItemId = default(Nullable<int>);
					}
					this.SendPropertyChanged(ParentMenuItemField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SYS_ME_44_T_SYS_ME", Storage="_T_SYS_ME_44_T_SYS_ME", OtherKey="ParentMenuItemId", DeleteRule="NO ACTION")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 12, EmitDefaultValue=false)]
		public EntitySet<T_SYS_Menu> T_SYS_ME_44_T_SYS_ME
		{
			get
			{
				// During serialization, a set that was never loaded or assigned returns null. This
				// keeps serialization from lazily loading the whole subtree, and with
				// EmitDefaultValue=false the member is then left out.
				if ((this.serializing && (this._T_SYS_ME_44_T_SYS_ME.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._T_SYS_ME_44_T_SYS_ME;
			}
			set
			{
				// Assign replaces the set's contents; the set calls detach for each removed item
				// and attach for each added one.
				this._T_SYS_ME_44_T_SYS_ME.Assign(value);
			}
		}
		
		/// <summary>
		/// The EntitySet calls this when a child is added. Routing through ParentMenuItem updates
		/// the child's key and its reference together.
		/// </summary>
		private void attach_T_SYS_ME_44_T_SYS_ME(T_SYS_Menu entity)
		{
			this.SendPropertyChanging();
			entity.ParentMenuItem = this;
		}
		
		/// <summary>
		/// Called when a child is removed; the child's ParentMenuItemId becomes null and its
		/// reference counts as assigned.
		/// </summary>
		private void detach_T_SYS_ME_44_T_SYS_ME(T_SYS_Menu entity)
		{
			this.SendPropertyChanging();
			entity.ParentMenuItem = null;
		}
		
		/// <summary>
		/// Default EntityRefs are unloaded and unassigned, so the key setters stay usable until a
		/// reference is set or loaded.
		/// </summary>
		private void Initialize()
		{
			this._T_User = default(EntityRef<T_User>);
			this._ChangeUser = default(EntityRef<T_User>);

			this._T_SYS_Objects = default(EntityRef<T_SYS_Objects>);
			this._T_SYS_MenuItemType = default(EntityRef<T_SYS_MenuItemType>);
			this._ParentMenuItem = default(EntityRef<T_SYS_Menu>);
			// Without these callbacks, adding to or removing from the set would not update the
			// child's ParentMenuItem or key.
			this._T_SYS_ME_44_T_SYS_ME = new EntitySet<T_SYS_Menu>(new Action<T_SYS_Menu>(this.attach_T_SYS_ME_44_T_SYS_ME), new Action<T_SYS_Menu>(this.detach_T_SYS_ME_44_T_SYS_ME));

		}
		
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			// DataContractSerializer creates the object without running the constructor. Without
			// this call the EntitySet would be a default value with no callbacks.
			this.Initialize();
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerializing()]
		public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			// Lets the children getter return null instead of loading unloaded children while the
			// contract is written.
			this.serializing = true;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerialized()]
		public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
		{
			// Restores normal getter behaviour, so later reads of the children set may load it
			// again.
			this.serializing = false;
		}
	}
}
#pragma warning restore 1591
