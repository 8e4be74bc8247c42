/*
 * Maps dbo.T_Newsletter for LINQ to SQL and also serves as a WCF data contract. Each mapped
 * property keeps its value in a private field. Its setter raises the changing and changed
 * notifications only when the value really differs, which tells the change tracker what to update.
 * Id and Timestamp are produced by the database and read back after insert.
 * ElectronicDocumentCount has no column mapping and is filled in by the code that loads the rows.
 * Initialize runs both from the constructor and before deserialization, because the data contract
 * serializer does not call constructors.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{	
    [DataContract]
	[Table(Name="dbo.T_Newsletter")]
	public class T_Newsletter : TelreDor.WCFServer.DataContracts.Base.StateEntity
	{
        /// <summary>
        /// These names match the property names, for code that refers to fields by string.
        /// </summary>
        public const string ElectronicDocumentCountField = "ElectronicDocumentCount";
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string ShortNameField = "ShortName";
		public const string GidField = "Gid";

        /// <summary>
        /// Without a Column attribute LINQ to SQL neither reads nor writes this value; it exists
        /// only to be set in code and serialized.
        /// </summary>
        [DataMember]
        public int ElectronicDocumentCount { get; set; }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private string _ShortName;
		
		private System.Guid _Gid;
		
		public T_Newsletter()
		{
			Initialize();
		}
		
		/// <summary>
		/// An identity primary key: the database assigns it, and AutoSync.OnInsert copies it back
		/// into the object after an insert.
		/// </summary>
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=1)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// The changing notification is raised before the field changes and the changed one
				// after it, and only when the value differs, so setting the same value marks
				// nothing as modified.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// IsVersion marks the rowversion column, which LINQ to SQL compares on update and delete
		/// to detect concurrent changes; the other columns use UpdateCheck.Never and are not
		/// compared.
		/// </summary>
		[Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=2)]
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
		
		[Column(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=3)]
		public int ChangeUserId
		{
			get
			{
				return this._ChangeUserId;
			}
			set
			{
				if ((this._ChangeUserId != value))
				{
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged("ChangeUserId");
				}
			}
		}
		
		[Column(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=4)]
		public System.DateTime ChangeDate
		{
			get
			{
				return this._ChangeDate;
			}
			set
			{
				if ((this._ChangeDate != value))
				{
					this.SendPropertyChanging();
					this._ChangeDate = value;
					this.SendPropertyChanged("ChangeDate");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL with CanBeNull=false, up to 255 characters.
		/// </summary>
		[Column(Storage="_ShortName", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=5)]
		public string ShortName
		{
			get
			{
				return this._ShortName;
			}
			set
			{
				if ((this._ShortName != value))
				{
					this.SendPropertyChanging();
					this._ShortName = value;
					this.SendPropertyChanged("ShortName");
				}
			}
		}
		
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=6)]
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
		/// Runs before WCF fills the members of an incoming object, replacing the constructor that
		/// deserialization skips; EditorBrowsable hides it from code completion.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnDeserializing]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}
		
		/// <summary>
		/// Empty, but both creation paths call it, so setup placed here runs for new and
		/// deserialized objects alike.
		/// </summary>
		private void Initialize()
		{
		}        
	}
}
