/*
 * Maps one row of dbo.T_Main_FileDetail to a LINQ to SQL entity that is also a WCF data contract,
 * so the same object is queried, change-tracked and sent to clients. Each mapped setter compares
 * first and, only on a real change, calls SendPropertyChanging, stores the value, then calls
 * SendPropertyChanged with the property name. FileHeaderId and T_Main_FileHeader share one foreign
 * key: the reference setter writes the key and moves this detail between headers' collections,
 * while the key setter refuses changes once the reference is loaded or assigned.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	[Table(Name="dbo.T_Main_FileDetail")]
	[DataContract]
	public class T_Main_FileDetail : StateEntity
	{
		
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string FileHeaderIdField = "FileHeaderId";
		
		public const string DocumentBodyField = "DocumentBody";
		
		public const string VersionField = "Version";
		
		public const string CreationDateField = "CreationDate";
		
		public const string DownloadedDateField = "DownloadedDate";
		
		public const string PageCountField = "PageCount";
		
		public const string GidField = "Gid";
		
		public const string T_Main_FileHeaderField = "T_Main_FileHeader";
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private System.Guid _FileHeaderId;
		
		private System.Data.Linq.Binary _DocumentBody;
		
		private int _Version;
		
		private System.DateTime _CreationDate;
		
		private System.Nullable<System.DateTime> _DownloadedDate;
		
		private int _PageCount;
		
		private System.Guid _Gid;
		
		private EntityRef<T_Main_FileHeader> _T_Main_FileHeader;
		
		public T_Main_FileDetail()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Id is the primary key but is not database generated, so the value held here is the one
		/// inserted; DataMember Order fixes each member's position in the serialized contract, so
		/// renumbering changes the wire format.
		/// </summary>
		[Column(Storage="_Id", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=1)]
		public System.Guid Id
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
		/// The rowversion column is the only concurrency check, since every other column has
		/// UpdateCheck.Never; the database generates it, and AutoSync.OnInsert reads it back after
		/// an insert so a later update is matched against the current version.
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
		
		[Column(Storage="_FileHeaderId", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=3)]
		public System.Guid FileHeaderId
		{
			get
			{
				return this._FileHeaderId;
			}
			set
			{
				if ((this._FileHeaderId != value))
				{
					// Throws once the header reference has been loaded or assigned, because the
					// key would then disagree with the referenced header; change the header
					// through the T_Main_FileHeader property, which rewrites this key itself.
					if (this._T_Main_FileHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FileHeaderId = value;
					this.SendPropertyChanged("FileHeaderId");
				}
			}
		}
		
		[Column(Storage="_DocumentBody", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=4)]
		public System.Data.Linq.Binary DocumentBody
		{
			get
			{
				return this._DocumentBody;
			}
			set
			{
				if ((this._DocumentBody != value))
				{
					this.SendPropertyChanging();
					this._DocumentBody = value;
					this.SendPropertyChanged("DocumentBody");
				}
			}
		}
		
		[Column(Storage="_Version", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=5)]
		public int Version
		{
			get
			{
				return this._Version;
			}
			set
			{
				if ((this._Version != value))
				{
					this.SendPropertyChanging();
					this._Version = value;
					this.SendPropertyChanged("Version");
				}
			}
		}
		
		[Column(Storage="_CreationDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=6)]
		public System.DateTime CreationDate
		{
			get
			{
				return this._CreationDate;
			}
			set
			{
				if ((this._CreationDate != value))
				{
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("CreationDate");
				}
			}
		}
		
		[Column(Storage="_DownloadedDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=7)]
		public System.Nullable<System.DateTime> DownloadedDate
		{
			get
			{
				return this._DownloadedDate;
			}
			set
			{
				if ((this._DownloadedDate != value))
				{
					this.SendPropertyChanging();
					this._DownloadedDate = value;
					this.SendPropertyChanged("DownloadedDate");
				}
			}
		}
		
		[Column(Storage="_PageCount", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=8)]
		public int PageCount
		{
			get
			{
				return this._PageCount;
			}
			set
			{
				if ((this._PageCount != value))
				{
					this.SendPropertyChanging();
					this._PageCount = value;
					this.SendPropertyChanged("PageCount");
				}
			}
		}
		
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=9)]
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
		
		[Association(Name="FK_T_Main_FileDetail_T_Main_FileHeader", Storage="_T_Main_FileHeader", ThisKey="FileHeaderId", IsForeignKey=true)]
		public T_Main_FileHeader T_Main_FileHeader
		{
			get
			{
				return this._T_Main_FileHeader.Entity;
			}
			set
			{
				T_Main_FileHeader previousValue = this._T_Main_FileHeader.Entity;
				// Also runs when the values are equal but nothing has been loaded or assigned yet,
				// so assigning null to a fresh detail still marks the reference as assigned and
				// resets FileHeaderId to its default.
				if (((previousValue != value) 
							|| (this._T_Main_FileHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing this detail from the old header's
						// collection means that if the removal re-enters this setter, it finds no
						// previous header and does no further work.
						this._T_Main_FileHeader.Entity = null;
						previousValue.T_Main_FileDetail.Remove(this);
					}
					this._T_Main_FileHeader.Entity = value;
					if ((value != null))
					{
						value.T_Main_FileDetail.Add(this);
						this._FileHeaderId = value.Id;
					}
					else
					{
						this._FileHeaderId = default(System.Guid);
					}
					this.SendPropertyChanged("T_Main_FileHeader");
				}
			}
		}
		
		private void Initialize()
		{
			this._T_Main_FileHeader = default(EntityRef<T_Main_FileHeader>);
		}

        /// <summary>
        /// DataContractSerializer builds the object without running the constructor, so Initialize
        /// is repeated here to set the reference field before any member is read.
        /// </summary>
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }

        /// <summary>
        /// Gets or sets StereoTypeId.
        /// </summary>
        [DataMember]
        public int StereoTypeId { get; set; }
	}
}
