/*
 * Maps one row of dbo.T_SYS_PermissionValue for LINQ to SQL and WCF. Its scalar setters skip equal
 * values and call SendPropertyChanging before and SendPropertyChanged after each write. It holds
 * two child collections, group permissions and user permissions, and both are keyed on the child's
 * PermissionValueId. Each collection's attach and detach callbacks set or clear the child's
 * T_SYS_PermissionValue reference. The serialization hooks let an unloaded collection be left out
 * while the record is written, and rebuild both collections before a received record is filled in.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

using System.Data.Linq;
using System.Data.Linq.Mapping;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SYS_PermissionValue")]
	[System.Runtime.Serialization.DataContractAttribute]
	public class T_SYS_PermissionValue : StateEntity
	{
					
		public T_SYS_PermissionValue()
		{
			this.Initialize();
		}
		
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string ValueNameField = "ValueName";
		
		public const string GidField = "Gid";
		
		public const string T_GroupPermissonField = "T_GroupPermisson";
		
		public const string T_UserPermissionField = "T_UserPermission";
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private string _ValueName;
		
		private System.Guid _Gid;

		private EntitySet<T_GroupPermisson> _T_GroupPermisson;
		
		private EntitySet<T_UserPermission> _T_UserPermission;

		private bool serializing;
		
		/// <summary>
		/// Generated as an identity and copied back after insert by AutoSync.OnInsert, so a new
		/// record reads 0 until it is saved. With UpdateCheck.Never it is not compared on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[System.Runtime.Serialization.DataMemberAttribute(Order=1)]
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
		/// Acts as the row's version: LINQ to SQL checks this rowversion alone when updating or
		/// deleting, and refreshes it after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
		
		/// <summary>
		/// The database column is limited to 255 characters and is NOT NULL, and CanBeNull=false
		/// tells LINQ to SQL the same.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValueName", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public string ValueName
		{
			get
			{
				return this._ValueName;
			}
			set
			{
				if ((this._ValueName != value))
				{
					this.SendPropertyChanging();
					this._ValueName = value;
					this.SendPropertyChanged(ValueNameField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
		/// Holds the group permissions whose PermissionValueId equals this Id. During serialization
		/// a set that was never loaded or assigned yields null, and EmitDefaultValue=false omits
		/// it, so the record goes out without the children and no query runs.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_GROUPP_3_T_SYS_PE", Storage="_T_GroupPermisson", OtherKey="PermissionValueId", DeleteRule="NO ACTION")]
		[System.Runtime.Serialization.DataMemberAttribute(Order=5, EmitDefaultValue=false)]
		public EntitySet<T_GroupPermisson> T_GroupPermisson
		{
			get
			{
				if ((serializing && (this._T_GroupPermisson.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._T_GroupPermisson;
			}
			set
			{
				this._T_GroupPermisson.Assign(value);
			}
		}
		
		/// <summary>
		/// Works like the group collection, keyed on the same PermissionValueId but holding user
		/// permissions. Either collection can be present in the output without the other: for
		/// example, a record with only user permissions loaded is serialized with member 6 and
		/// without member 5.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_USERPE_11_T_SYS_PE", Storage="_T_UserPermission", OtherKey="PermissionValueId", DeleteRule="NO ACTION")]
		[System.Runtime.Serialization.DataMemberAttribute(Order=6, EmitDefaultValue=false)]
		public EntitySet<T_UserPermission> T_UserPermission
		{
			get
			{
				if ((serializing && (this._T_UserPermission.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._T_UserPermission;
			}
			set
			{
				// Assign replaces the set's contents, so it depends on Initialize having created
				// the set.
				this._T_UserPermission.Assign(value);
			}
		}

		/// <summary>
		/// Called when a group permission enters the set. It raises SendPropertyChanging on this
		/// record first, then points the child at it.
		/// </summary>
		private void attach_T_GroupPermisson(T_GroupPermisson entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_PermissionValue = this;
		}
		
		/// <summary>
		/// Called when a group permission leaves the set. It clears the child's reference so the
		/// child no longer names this value.
		/// </summary>
		private void detach_T_GroupPermisson(T_GroupPermisson entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_PermissionValue = null;
		}

		private void attach_T_UserPermission(T_UserPermission entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_PermissionValue = this;
		}
		
		private void detach_T_UserPermission(T_UserPermission entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_PermissionValue = null;
		}

		/// <summary>
		/// Both sets are created together here, by the constructor and again before
		/// deserialization. Each set gets its own attach and detach pair.
		/// </summary>
		private void Initialize()
		{
			this._T_GroupPermisson = new EntitySet<T_GroupPermisson>(new Action<T_GroupPermisson>(this.attach_T_GroupPermisson), new Action<T_GroupPermisson>(this.detach_T_GroupPermisson));
			this._T_UserPermission = new EntitySet<T_UserPermission>(new Action<T_UserPermission>(this.attach_T_UserPermission), new Action<T_UserPermission>(this.detach_T_UserPermission));
		}
		
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			// The serializer skips constructors, so without this call both sets would be null and
			// assigning a received collection would throw.
			this.Initialize();
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[OnSerializing]
		public void OnSerializing(StreamingContext context)
		{
			// Stays true until OnSerialized clears it. While true, the collection getters return
			// null for sets that were never loaded.
			this.serializing = true;
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[OnSerialized]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}
	}
}
