/*
 * Maps dbo.T_SYS_Permissions rows and their four links. Two are child collections,
 * T_GroupPermisson and T_UserPermission, each keyed by PermissionId. Two are parent references:
 * T_SYS_Objects through the nullable ObjectId, and T_SYS_PermissionType through PermissionTypeId.
 * Each parent reference's setter keeps both ends and the key field in step, while each key
 * property's setter refuses a change once its reference is loaded. The child sets use attach and
 * detach callbacks and a serializing flag. Only the scalar columns and the two child sets are data
 * members, so the parent references are not serialized.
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
	using System.Runtime.Serialization;
	using TelreDor.WCFServer.DataContracts.Base;

	[global::System.Runtime.Serialization.DataContractAttribute()]
	[Table(Name="dbo.T_SYS_Permissions")]
	public class T_SYS_Permissions : StateEntity
	{
		
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string PermissionNameField = "PermissionName";
		
		public const string PermissionTypeIdField = "PermissionTypeId";
		
		public const string ObjectIdField = "ObjectId";
		
		public const string GidField = "Gid";
		
		public const string T_GroupPermissonField = "T_GroupPermisson";
		
		public const string T_SYS_ObjectsField = "T_SYS_Objects";
		
		public const string T_SYS_PermissionTypeField = "T_SYS_PermissionType";
		
		public const string T_UserPermissionField = "T_UserPermission";
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private string _PermissionName;
		
		private int _PermissionTypeId;
		
		private System.Nullable<int> _ObjectId;
		
		private System.Guid _Gid;
		
		private EntitySet<T_GroupPermisson> _T_GroupPermisson;
		
		private EntityRef<T_SYS_Objects> _T_SYS_Objects;
		
		private EntityRef<T_SYS_PermissionType> _T_SYS_PermissionType;
		
		private EntitySet<T_UserPermission> _T_UserPermission;
		
		private bool serializing;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public T_SYS_Permissions()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Id is an identity column. Its generated value is copied back after insert, and it reads
		/// 0 until then.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[Column(Storage="_PermissionName", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string PermissionName
		{
			get
			{
				return this._PermissionName;
			}
			set
			{
				if ((this._PermissionName != value))
				{
					this.SendPropertyChanging();
					this._PermissionName = value;
					this.SendPropertyChanged("PermissionName");
				}
			}
		}
		
		/// <summary>
		/// PermissionTypeId cannot be null in the database. The T_SYS_PermissionType setter writes
		/// its backing field directly rather than going through this property.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[Column(Storage="_PermissionTypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int PermissionTypeId
		{
			get
			{
				return this._PermissionTypeId;
			}
			set
			{
				if ((this._PermissionTypeId != value))
				{
					// Once the T_SYS_PermissionType reference has been loaded or assigned, the key
					// must be changed through that reference, so a differing id throws
					// ForeignKeyReferenceAlreadyHasValueException. Assigning the current value
					// skips this check entirely.
					if (this._T_SYS_PermissionType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PermissionTypeId = value;
					this.SendPropertyChanged("PermissionTypeId");
				}
			}
		}
		
		/// <summary>
		/// ObjectId is nullable, and null means the permission has no linked T_SYS_Objects row.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[Column(Storage="_ObjectId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ObjectId
		{
			get
			{
				return this._ObjectId;
			}
			set
			{
				if ((this._ObjectId != value))
				{
					// This applies the same guard as PermissionTypeId: after the T_SYS_Objects
					// reference is loaded or assigned, any new ObjectId throws.
					if (this._T_SYS_Objects.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ObjectId = value;
					this.SendPropertyChanged("ObjectId");
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		/// While serializing, an unloaded set returns null and is omitted because EmitDefaultValue
		/// is false. This avoids loading group links just to send the permission.
		/// </summary>
		[Association(Name="FK_T_GROUPP_2_T_SYS_PE", Storage="_T_GroupPermisson", OtherKey="PermissionId", DeleteRule="NO ACTION")]
		[DataMember(Order = 7, EmitDefaultValue = false)]
		public EntitySet<T_GroupPermisson> T_GroupPermisson
		{
			get
			{
				if (this.serializing && !this._T_GroupPermisson.HasLoadedOrAssignedValues)
					return null;

				return this._T_GroupPermisson;
			}
			set
			{
				this._T_GroupPermisson.Assign(value);
			}
		}
		
		/// <summary>
		/// This reference has no DataMember, so it is not sent over WCF. It is joined on this row's
		/// ObjectId.
		/// </summary>
		[Association(Name="FK_T_SYS_PE_39_T_SYS_OB", Storage="_T_SYS_Objects", ThisKey="ObjectId", IsForeignKey=true)]
		public T_SYS_Objects T_SYS_Objects
		{
			get
			{
				return this._T_SYS_Objects.Entity;
			}
			set
			{
				T_SYS_Objects previousValue = this._T_SYS_Objects.Entity;
				// The second condition lets the first assignment proceed even when both the old
				// and new values are null, which marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._T_SYS_Objects.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The own end is cleared before removing this row from the old parent's
						// set. Any re-entrant call to this setter with null then finds an equal,
						// already-assigned value and does nothing.
						this._T_SYS_Objects.Entity = null;
						previousValue.T_SYS_Permissions.Remove(this);
					}
					this._T_SYS_Objects.Entity = value;
					if ((value != null))
					{
						// This adds the row to the new parent's collection and copies the parent's
						// Id straight into _ObjectId, bypassing the ObjectId setter, which would
						// now throw. For example, an object with Id 7 gives _ObjectId 7.
						value.T_SYS_Permissions.Add(this);
						this._ObjectId = value.Id;
					}
					else
					{
						// Assigning null unlinks the row and sets ObjectId to null.
						this._ObjectId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_SYS_Objects");
				}
			}
		}
		
		[Association(Name="FK_T_SYS_PE_6_T_SYS_PE", Storage="_T_SYS_PermissionType", ThisKey="PermissionTypeId", IsForeignKey=true)]
		public T_SYS_PermissionType T_SYS_PermissionType
		{
			get
			{
				return this._T_SYS_PermissionType.Entity;
			}
			set
			{
				T_SYS_PermissionType previousValue = this._T_SYS_PermissionType.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_PermissionType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_PermissionType.Entity = null;
						previousValue.T_SYS_Permissions.Remove(this);
					}
					this._T_SYS_PermissionType.Entity = value;
					if ((value != null))
					{
						value.T_SYS_Permissions.Add(this);
						// The parent's Id goes directly into the backing field, so a type with Id
						// 3 leaves PermissionTypeId at 3 without tripping the guard in its setter.
						this._PermissionTypeId = value.Id;
					}
					else
					{
						// Assigning null resets PermissionTypeId to 0, the int default.
						this._PermissionTypeId = default(int);
					}
					this.SendPropertyChanged("T_SYS_PermissionType");
				}
			}
		}
		
		/// <summary>
		/// This follows the same pattern as T_GroupPermisson: during serialization an unloaded set
		/// is returned as null and left out.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 8, EmitDefaultValue = false)]
		[Association(Name="FK_T_USERPE_10_T_SYS_PE", Storage="_T_UserPermission", OtherKey="PermissionId", DeleteRule="NO ACTION")]
		public EntitySet<T_UserPermission> T_UserPermission
		{
			get
			{
				if (this.serializing && !this._T_UserPermission.HasLoadedOrAssignedValues)
					return null;

				return this._T_UserPermission;
			}
			set
			{
				this._T_UserPermission.Assign(value);
			}
		}
		
		/// <summary>
		/// Runs when a group link enters the set and points its T_SYS_Permissions reference at this
		/// row, after SendPropertyChanging.
		/// </summary>
		private void attach_T_GroupPermisson(T_GroupPermisson entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_Permissions = this;
		}
		
		/// <summary>
		/// Runs when a group link leaves the set and clears its reference to this row.
		/// </summary>
		private void detach_T_GroupPermisson(T_GroupPermisson entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_Permissions = null;
		}
		
		/// <summary>
		/// Runs when a user link enters the set and points its T_SYS_Permissions reference here.
		/// </summary>
		private void attach_T_UserPermission(T_UserPermission entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_Permissions = this;
		}
		
		/// <summary>
		/// Runs when a user link leaves the set and sets its reference to null.
		/// </summary>
		private void detach_T_UserPermission(T_UserPermission entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_Permissions = null;
		}
		
		private void Initialize()
		{
			this._T_GroupPermisson = new EntitySet<T_GroupPermisson>(new Action<T_GroupPermisson>(this.attach_T_GroupPermisson), new Action<T_GroupPermisson>(this.detach_T_GroupPermisson));
			// A default EntityRef has nothing loaded or assigned, so the key setters accept
			// changes until a reference is set.
			this._T_SYS_Objects = default(EntityRef<T_SYS_Objects>);
			this._T_SYS_PermissionType = default(EntityRef<T_SYS_PermissionType>);
			this._T_UserPermission = new EntitySet<T_UserPermission>(new Action<T_UserPermission>(this.attach_T_UserPermission), new Action<T_UserPermission>(this.detach_T_UserPermission));
		}

		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			// The serializer skips constructors, so the sets and references are rebuilt here
			// before members are read in.
			this.Initialize();
		}

		[global::System.Runtime.Serialization.OnSerializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnSerializing(StreamingContext context)
		{
			// The flag is true only until OnSerialized runs, so the null shortcut in the set
			// getters applies only while this object is written.
			this.serializing = true;
		}
		
		[global::System.Runtime.Serialization.OnSerializedAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}
	}
}
