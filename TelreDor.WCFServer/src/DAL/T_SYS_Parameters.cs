/*
 * Maps dbo.T_SYS_Parameters rows. Each row carries a SysName, a Name, a Type and a Value as text,
 * plus an optional Description, alongside the usual identity Id, rowversion Timestamp and Gid. The
 * class has no links to other entities. Every setter compares the old and new values and, only on
 * a difference, calls SendPropertyChanging, writes the backing field and then calls
 * SendPropertyChanged with the property name. Initialize is empty, but both the constructor and
 * the deserialization hook still call it.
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
	[Table(Name="dbo.T_SYS_Parameters")]
	public class T_SYS_Parameters : StateEntity
	{
		
		/// <summary>
		/// These constants hold each mapped property's name as a string, the same names the setters
		/// pass to SendPropertyChanged.
		/// </summary>
		public const string IdField = "Id";
		
		public const string SysNameField = "SysName";
		
		public const string NameField = "Name";
		
		public const string TypeField = "Type";
		
		public const string TimestampField = "Timestamp";
		
		public const string ValueField = "Value";
		
		public const string DescriptionField = "Description";
		
		public const string GidField = "Gid";
		
		private int _Id;
		
		private string _SysName;
		
		private string _Name;
		
		private string _Type;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private string _Value;
		
		private string _Description;
		
		private System.Guid _Gid;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public T_SYS_Parameters()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// The DataMember orders 1 to 8 fix the sequence of members in the serialized contract, so
		/// renumbering them changes what clients receive. Id is an identity column whose generated
		/// value is copied back after insert by AutoSync.OnInsert, and it reads 0 before that.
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
		
		/// <summary>
		/// SysName holds at most 50 characters, and the database rejects null.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[Column(Storage="_SysName", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string SysName
		{
			get
			{
				return this._SysName;
			}
			set
			{
				if ((this._SysName != value))
				{
					this.SendPropertyChanging();
					this._SysName = value;
					this.SendPropertyChanged("SysName");
				}
			}
		}
		
		/// <summary>
		/// Name allows up to 1024 characters, which is far longer than SysName.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[Column(Storage="_Name", DbType="NVarChar(1024) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
		/// Type is stored as plain text of up to 50 characters, not as a key to another table.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[Column(Storage="_Type", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		/// <summary>
		/// The database, not this class, produces Timestamp. It is the IsVersion column that LINQ
		/// to SQL compares to detect conflicting updates, and it is refreshed after insert.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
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
		/// Value is NVarChar(MAX), so unlike the other text columns it has no fixed length limit.
		/// String inequality compares contents, so assigning an equal string raises no
		/// notifications.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		[Column(Storage="_Value", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Description is the only column here without NOT NULL, so null is an allowed value.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		[Column(Storage="_Description", DbType="NVarChar(256)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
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
		/// The serializer creates the object without its constructor, so this hook calls Initialize
		/// instead.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
}
