/*
 * Maps a row of dbo.T_SYS_TaxPeriod, a numbered, named record with a Gid, for LINQ to SQL and as a
 * WCF data contract. Setters skip unchanged values and otherwise call SendPropertyChanging before
 * the write and SendPropertyChanged after it. None of the columns set UpdateCheck and there is no
 * version column, so LINQ to SQL's default check compares the original values of all of them when
 * updating or deleting.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL {
	[Table(Name="dbo.T_SYS_TaxPeriod")]
	[DataContract]
	public class T_SYS_TaxPeriod : StateEntity
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public const string IdField = "Id";
		
		public const string NameField = "Name";
		
		public const string GidField = "Gid";

		private int _Id;
		
		private string _Name;
		
		private System.Guid _Gid;
		#region Конструкторы

		public T_SYS_TaxPeriod()
		{
			Initialize();
		}

		#endregion
		
		/// <summary>
		/// Identity value assigned by the database and read back into _Id after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		[DataMember(Order = 1)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Unchanged values cause no change calls.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Required name of at most 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		[DataMember(Order = 2)]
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
		
		/// <summary>
		/// Not database-generated; the caller supplies it before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL")]
		[DataMember(Order = 3)]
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
		/// Holds no state to reset; the constructor and OnDeserializing call it anyway.
		/// </summary>
		private void Initialize()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}

}
