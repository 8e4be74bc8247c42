/*
 * Maps one row of dbo.T_SYS_PermissionType to an object that LINQ to SQL can load and save and
 * that WCF can send to clients. Each scalar setter writes its field only when the new value
 * differs, calling SendPropertyChanging before the write and SendPropertyChanged after it. The
 * T_SYS_Permissions collection is an EntitySet whose attach and detach callbacks keep each child's
 * back reference pointing at this record. The serialization hooks raise a flag while the record is
 * written, so an unloaded collection is left out, and rebuild the collection before a received
 * record is filled in.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

using System.Data.Linq;
using System.Data.Linq.Mapping;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_SYS_PermissionType")]
	[System.Runtime.Serialization.DataContractAttribute]
	public class T_SYS_PermissionType : StateEntity
	{
					
		public T_SYS_PermissionType()
		{
			this.Initialize();
		}
		
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string PermissionTypeNameField = "PermissionTypeName";
		
		public const string GidField = "Gid";
		
		public const string T_SYS_PermissionsField = "T_SYS_Permissions";
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private string _PermissionTypeName;
		
		private System.Guid _Gid;

		private EntitySet<T_SYS_Permissions> _T_SYS_Permissions;

		private bool serializing;
		
		/// <summary>
		/// The database assigns this identity value, and AutoSync.OnInsert makes LINQ to SQL copy
		/// it back after an insert, so a new record reads 0 until it is saved. Because UpdateCheck
		/// is Never, Id takes no part in the concurrency check.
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
		/// A rowversion column with IsVersion set, so LINQ to SQL compares only this value on
		/// update and delete to detect a row changed since it was read. AutoSync refreshes it after
		/// an insert.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PermissionTypeName", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public string PermissionTypeName
		{
			get
			{
				return this._PermissionTypeName;
			}
			set
			{
				if ((this._PermissionTypeName != value))
				{
					this.SendPropertyChanging();
					this._PermissionTypeName = value;
					this.SendPropertyChanged(PermissionTypeNameField);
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
		/// Holds the children whose PermissionTypeId equals this Id. While serializing, the getter
		/// returns null for a set that was never loaded or assigned, and EmitDefaultValue=false
		/// then drops the member. A type read without its permissions therefore goes out with four
		/// members, and no query runs to fill the set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SYS_PE_6_T_SYS_PE", Storage="_T_SYS_Permissions", OtherKey="PermissionTypeId", DeleteRule="NO ACTION")]
		[System.Runtime.Serialization.DataMemberAttribute(Order=5, EmitDefaultValue=false)]
		public EntitySet<T_SYS_Permissions> T_SYS_Permissions
		{
			get
			{
				if ((serializing && (this._T_SYS_Permissions.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._T_SYS_Permissions;
			}
			set
			{
				// Assign replaces the contents of the set that Initialize created, so that set
				// must already exist.
				this._T_SYS_Permissions.Assign(value);
			}
		}

		/// <summary>
		/// Runs when a child is added to the set: it points the child back at this record so both
		/// ends of the association agree.
		/// </summary>
		private void attach_T_SYS_Permissions(T_SYS_Permissions entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_PermissionType = this;
		}
		
		private void detach_T_SYS_Permissions(T_SYS_Permissions entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_PermissionType = null;
		}

		private void Initialize()
		{
			this._T_SYS_Permissions = new EntitySet<T_SYS_Permissions>(new Action<T_SYS_Permissions>(this.attach_T_SYS_Permissions), new Action<T_SYS_Permissions>(this.detach_T_SYS_Permissions));
		}
		
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			// The data contract serializer does not run the constructor, so the set is built here,
			// before members are read in. Without it the field stays null and the setter's Assign
			// throws.
			this.Initialize();
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[OnSerializing]
		public void OnSerializing(StreamingContext context)
		{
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
