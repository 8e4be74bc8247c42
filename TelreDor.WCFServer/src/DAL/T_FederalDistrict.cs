/*
 * Maps one row of the dbo.T_FederalDistrict table for LINQ to SQL and carries it through WCF
 * data-contract serialization in member order Id, Timestamp, Code, Name, Gid. Each setter compares
 * the new value with the stored field. Only when they differ does it call SendPropertyChanging
 * before the assignment and SendPropertyChanged with the matching name constant after it.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Федеральные округа
	/// </summary>
	[DataContract()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_FederalDistrict")]
	public class T_FederalDistrict : StateEntity
	{
		/// <summary>
		/// The setters pass these name constants to SendPropertyChanged, so each one must stay
		/// equal to its property's name.
		/// </summary>
		public const string IdField = "Id";

		public const string TimestampField = "Timestamp";

		public const string CodeField = "Code";

		public const string NameField = "Name";

		public const string GidField = "Gid";

		private int _Id;

		private System.Data.Linq.Binary _Timestamp;

		private string _Code;

		private string _Name;

		private System.Guid _Gid;

		public T_FederalDistrict()
		{
			this.Initialize();
		}

		/// <summary>
		/// The database assigns the identity on insert and AutoSync.OnInsert reads it back into
		/// _Id, so a value set before insertion is replaced.
		/// </summary>
		[DataMember(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanged(IdField);
				}
			}
		}

		/// <summary>
		/// Because this rowversion is the IsVersion column, LINQ to SQL compares it on update and
		/// delete for optimistic concurrency. The other columns opt out of that check with
		/// UpdateCheck.Never.
		/// </summary>
		[DataMember(Order=2)]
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
					this.SendPropertyChanged(TimestampField);
				}
			}
		}

		/// <summary>
		/// Code maps to a nullable column of at most 50 characters, whereas Name below is required.
		/// </summary>
		[DataMember(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged(CodeField);
				}
			}
		}

		[DataMember(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanged(NameField);
				}
			}
		}

		[DataMember(Order=5)]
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
					this.SendPropertyChanged(GidField);
				}
			}
		}

		private void Initialize()
		{
		}

		/// <summary>
		/// DataContract deserialization creates the object without running the constructor, so this
		/// hook repeats the constructor's Initialize call.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
}
