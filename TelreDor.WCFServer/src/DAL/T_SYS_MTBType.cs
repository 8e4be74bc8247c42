/*
 * Maps a row of the T_SYS_MTBType table, holding a name, three bit flags and two optional integer
 * references, and sends it to clients as a data contract in DataMember order. Unlike the other
 * records here, the key is not an identity column and no associations exist, so Initialize is
 * empty and no serialization flag is kept. Every setter stores and notifies only when the new
 * value differs from the old one.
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

	[Table(Name="dbo.T_SYS_MTBType")]
	[DataContract]
	public class T_SYS_MTBType : global::TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
		
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string NameField = "Name";
		
		public const string IsGeneralField = "IsGeneral";
		
		public const string GidField = "Gid";
		
		public const string SROIdField = "SROId";
		
		public const string IsOSField = "IsOS";
		
		public const string IsOSRField = "IsOSR";
		
		public const string BaseIdField = "BaseId";
		
		private int _Id;
		
		private Binary _Timestamp;
		
		private string _Name;
		
		private bool _IsGeneral;
		
		private System.Guid _Gid;
		
		private System.Nullable<int> _SROId;
		
		private bool _IsOS;
		
		private bool _IsOSR;
		
		private System.Nullable<int> _BaseId;
		public T_SYS_MTBType()
		{
			Initialize();
		}

		/// <summary>
		/// Plain primary key with no IDENTITY or IsDbGenerated. The database will not assign it, so
		/// the caller must choose a unique Id before insert, and nothing copies a value back.
		/// </summary>
		[Column(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never), DataMember(Order = 1)]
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
		/// Rowversion read back after insert. Because every other column has UpdateCheck.Never, an
		/// update or delete succeeds only if this value still matches the stored row.
		/// </summary>
		[Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never), DataMember(Order = 2)]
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
		/// NOT NULL, up to 1024 characters. A new instance holds null, so Name must be set before
		/// insert.
		/// </summary>
		[Column(Storage="_Name", DbType="NVarChar(1024) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never), DataMember(Order = 3)]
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
		/// Bit NOT NULL columns map to plain bool and hold false when left unset, so a new row is
		/// inserted with all three flags off unless they are set.
		/// </summary>
		[Column(Storage="_IsGeneral", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never), DataMember(Order = 4)]
		public bool IsGeneral
		{
			get
			{
				return this._IsGeneral;
			}
			set
			{
				if ((this._IsGeneral != value))
				{
					this.SendPropertyChanging();
					this._IsGeneral = value;
					this.SendPropertyChanged(IsGeneralField);
				}
			}
		}
		
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never), DataMember(Order = 5)]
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
		/// Nullable int column. Comparing two Nullable&lt;int&gt; values treats null as equal to
		/// null, so setting null on a null field does nothing, while going from null to 3 or from 3
		/// to null notifies.
		/// </summary>
		[Column(Storage="_SROId", DbType="Int", UpdateCheck=UpdateCheck.Never), DataMember(Order = 6)]
		public System.Nullable<int> SROId
		{
			get
			{
				return this._SROId;
			}
			set
			{
				if ((this._SROId != value))
				{
					this.SendPropertyChanging();
					this._SROId = value;
					this.SendPropertyChanged(SROIdField);
				}
			}
		}
		
		[Column(Storage="_IsOS", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never), DataMember(Order = 7)]
		public bool IsOS
		{
			get
			{
				return this._IsOS;
			}
			set
			{
				if ((this._IsOS != value))
				{
					this.SendPropertyChanging();
					this._IsOS = value;
					this.SendPropertyChanged(IsOSField);
				}
			}
		}
		
		[Column(Storage="_IsOSR", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never), DataMember(Order = 8)]
		public bool IsOSR
		{
			get
			{
				return this._IsOSR;
			}
			set
			{
				if ((this._IsOSR != value))
				{
					this.SendPropertyChanging();
					this._IsOSR = value;
					this.SendPropertyChanged(IsOSRField);
				}
			}
		}
		
		/// <summary>
		/// Follows the same nullable rule as SROId. No association is mapped for it, so it is read
		/// and written as a bare number.
		/// </summary>
		[Column(Storage="_BaseId", DbType="Int", UpdateCheck=UpdateCheck.Never), DataMember(Order = 9)]
		public System.Nullable<int> BaseId
		{
			get
			{
				return this._BaseId;
			}
			set
			{
				if ((this._BaseId != value))
				{
					this.SendPropertyChanging();
					this._BaseId = value;
					this.SendPropertyChanged(BaseIdField);
				}
			}
		}

		private void Initialize() {
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			// Runs the same setup as the constructor, since deserialization does not call the
			// constructor; the body is empty for this type.
			Initialize();
		}
		
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
	}
}
