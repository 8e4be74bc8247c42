/*
 * Maps a row of dbo.T_SYS_Taxmethod, a short text value with an identity key and a Gid, for LINQ
 * to SQL and as a WCF data contract. Each setter ignores a value equal to the current one;
 * otherwise it calls SendPropertyChanging, writes the field, then calls SendPropertyChanged with
 * the property name. Concurrency rests on the Timestamp row version, because every other column is
 * marked UpdateCheck.Never. The type has no associations, so Initialize is empty; the constructor
 * and OnDeserializing still call it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL {
	/// <summary>
	/// Методы налогообложения
	/// </summary>
	[Table(Name="dbo.T_SYS_Taxmethod")]
	[DataContract]
	public class T_SYS_Taxmethod : StateEntity
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string ValueField = "Value";
		
		public const string GidField = "Gid";

		private int _Id;
		
		private Binary _Timestamp;
		
		private string _Value;
		
		private System.Guid _Gid;
		#region Конструкторы

		public T_SYS_Taxmethod()
		{
			Initialize();
		}
		#endregion

		/// <summary>
		/// Assigned by the database on insert and synced back through AutoSync.OnInsert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 1)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Both change calls are skipped when the value is unchanged.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Row version used alone for conflict detection on update and delete. The database fills
		/// it, and it is read back after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 2)]
		public Binary Timestamp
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
		/// Required text of at most 20 characters; CanBeNull=false rejects null when changes are
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(20) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanged(ValueField);
				}
			}
		}
		
		/// <summary>
		/// Supplied by the caller, since the database does not generate it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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

		private void Initialize()
		{
		}

		/// <summary>
		/// Runs before deserialization, when no constructor has run, so the object passes through
		/// Initialize just as a constructed one does.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
	
}
