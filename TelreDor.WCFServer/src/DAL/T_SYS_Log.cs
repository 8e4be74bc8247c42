/*
 * Maps one application log row to a WCF data contract. Unlike the other records, it has no linked
 * records and calls no change notification. Every setter stores the value only when it differs and
 * raises nothing.
 */
using System; 
using System.Data; 
using System.Data.Linq; 
using System.Data.Linq.Mapping; 
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{ 
	[Table(Name="dbo.T_SYS_Log")]
    [global::System.Runtime.Serialization.DataContractAttribute]
    public class T_SYS_Log : StateEntity
	{
		
		private int _Id;
		
		private System.DateTime _Date;
		
		private string _UserId;
		
		private string _Level;
		
		private string _Logger;
		
		private string _Message;
		
		private System.Guid _Gid;
		
		public T_SYS_Log()
		{
		}
		
		/// <summary>
		/// The database generates this identity. AutoSync.Always reads the value back after both
		/// inserts and updates, so a value set by the caller is not written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this._Id = value;
				}
			}
		}
		
		/// <summary>
		/// Date maps to a SQL DateTime column, whose range does not reach DateTime.MinValue, so an
		/// unset Date fails on insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="DateTime NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public System.DateTime Date
		{
			get
			{
				return this._Date;
			}
			set
			{
				if ((this._Date != value))
				{
					this._Date = value;
				}
			}
		}
		
		[Column(Storage="_UserId", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public string UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					this._UserId = value;
				}
			}
		}
		
		/// <summary>
		/// Level and Logger map to non-Unicode VarChar columns of 20 and 255 characters, while
		/// UserId is an NVarChar column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Level", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public string Level
		{
			get
			{
				return this._Level;
			}
			set
			{
				if ((this._Level != value))
				{
					this._Level = value;
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Logger", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public string Logger
		{
			get
			{
				return this._Logger;
			}
			set
			{
				if ((this._Logger != value))
				{
					this._Logger = value;
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps the unlimited-length Message out of the conflict check that LINQ
		/// to SQL builds for updates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Message", DbType="VarChar(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public string Message
		{
			get
			{
				return this._Message;
			}
			set
			{
				if ((this._Message != value))
				{
					this._Message = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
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
					this._Gid = value;
				}
			}
		}
	}
}
