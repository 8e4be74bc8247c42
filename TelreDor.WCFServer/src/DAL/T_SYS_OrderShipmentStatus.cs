/*
 * Maps one row of the dbo.T_SYS_OrderShipmentStatus table to an object that LINQ to SQL can query
 * and save, and that the WCF data contract serializer can send. Each property setter first
 * compares the new value with the stored one. Only when they differ does it call
 * SendPropertyChanging, write the backing field, and then call SendPropertyChanged with the
 * property name, so the inherited change tracking sees only real edits.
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
	[Table(Name="dbo.T_SYS_OrderShipmentStatus")]
	public class T_SYS_OrderShipmentStatus : StateEntity
	{
		
		/// <summary>
		/// These constants hold each mapped property's name as a string, matching the names passed
		/// to SendPropertyChanged.
		/// </summary>
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string ValueField = "Value";
		
		public const string GidField = "Gid";
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private string _Value;
		
		private System.Guid _Gid;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public T_SYS_OrderShipmentStatus()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Id is an identity column. The database assigns it, and AutoSync.OnInsert copies the
		/// generated value back into _Id after an insert, so a new object reads 0 until it is
		/// submitted.
		/// </summary>
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// The rowversion column is marked IsVersion, so the server produces a new value on every
		/// write and LINQ to SQL compares it to detect conflicting updates. That is why the other
		/// columns can use UpdateCheck.Never.
		/// </summary>
		[DataMember(Order = 2)]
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
		
		/// <summary>
		/// Value holds at most 20 characters, and the database rejects null.
		/// </summary>
		[Column(Storage="_Value", DbType="NVarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 3)]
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
		
		[DataMember(Order = 4)]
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
		
		private void Initialize()
		{
		}
		
		/// <summary>
		/// The data contract serializer builds objects without running the constructor, so this
		/// hook calls Initialize in its place.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
}
