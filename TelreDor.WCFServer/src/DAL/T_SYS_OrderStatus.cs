/*
 * Maps dbo.T_SYS_OrderStatus rows and their one-to-many link to T_SROMemberFormOrder rows, whose
 * OrderStatusId points back here. Scalar setters send change notifications only when the value
 * really differs. The child collection is an EntitySet built in Initialize with attach and detach
 * callbacks that keep each child's back-reference in step. A serializing flag, set and cleared by
 * the OnSerializing and OnSerialized hooks, lets the collection getter hide children that were
 * never loaded while WCF writes the object.
 */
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

	[global::System.Runtime.Serialization.DataContractAttribute()]
	[Table(Name="dbo.T_SYS_OrderStatus")]
	public class T_SYS_OrderStatus : StateEntity
	{
		
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string ValueField = "Value";
		
		public const string GidField = "Gid";
		
		public const string T_SROMemberFormOrderField = "T_SROMemberFormOrder";
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private string _Value;
		
		private System.Guid _Gid;
		
		private EntitySet<T_SROMemberFormOrder> _T_SROMemberFormOrder;
		
		private bool serializing;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public T_SYS_OrderStatus()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Unlike the other lookup tables, Id here is neither an identity nor database-generated,
		/// so the caller must set a unique key before inserting a new status.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[Column(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		/// <summary>
		/// Value holds up to 255 characters and cannot be null.
		/// </summary>
		[DataMember(Order = 3)]
		[Column(Storage="_Value", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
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
					this.SendPropertyChanging();
					this._Gid = value;
					this.SendPropertyChanged("Gid");
				}
			}
		}
		
		/// <summary>
		/// While serializing, a set that was never loaded or assigned is returned as null. Because
		/// EmitDefaultValue is false, the member is then left out, so sending a status does not
		/// pull its orders from the database. Outside serialization the live set is always
		/// returned.
		/// </summary>
		[Association(Name="FK_T_SROMemberFormOrder_T_SYS_OrderStatus", Storage="_T_SROMemberFormOrder", OtherKey="OrderStatusId", DeleteRule="NO ACTION")]
		[DataMember(Order = 5, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberFormOrder> T_SROMemberFormOrder
		{
			get
			{
				if (this.serializing && !this._T_SROMemberFormOrder.HasLoadedOrAssignedValues)
					return null;

				return this._T_SROMemberFormOrder;
			}
			set
			{
				// Assign replaces the set's contents, and each item added or removed passes
				// through the attach or detach callback below.
				this._T_SROMemberFormOrder.Assign(value);
			}
		}
		
		/// <summary>
		/// Runs when an order joins this set and points the order's T_SYS_OrderStatus reference at
		/// this status. SendPropertyChanging is called first so the change is signalled before the
		/// link moves.
		/// </summary>
		private void attach_T_SROMemberFormOrder(T_SROMemberFormOrder entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_OrderStatus = this;
		}
		
		/// <summary>
		/// Runs when an order leaves the set and clears the order's reference to this status.
		/// </summary>
		private void detach_T_SROMemberFormOrder(T_SROMemberFormOrder entity)
		{
			this.SendPropertyChanging();
			entity.T_SYS_OrderStatus = null;
		}
		
		private void Initialize()
		{
			// The set must exist before any property touches it. Both the constructor and
			// OnDeserializing call this, because the serializer skips constructors.
			this._T_SROMemberFormOrder = new EntitySet<T_SROMemberFormOrder>(new Action<T_SROMemberFormOrder>(this.attach_T_SROMemberFormOrder), new Action<T_SROMemberFormOrder>(this.detach_T_SROMemberFormOrder));
		}

		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerializingAttribute()]
		public void OnSerializing(StreamingContext context)
		{
			// The flag is true only between this hook and OnSerialized, so the getter's null
			// shortcut applies only while this object is being written.
			this.serializing = true;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerializedAttribute()]
		public void OnSerialized(StreamingContext context)
		{
			this.serializing = false;
		}
	}
}
