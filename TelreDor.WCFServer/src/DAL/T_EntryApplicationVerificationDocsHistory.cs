/*
 * Maps one history entry of a document check: a user id, a creation date, a name and a foreign key
 * to the check record, kept in step with an EntityRef. The reference setter is the only path that
 * changes both the key and the parent's history set. It is also what the parent's attach and
 * detach callbacks call when entries are added to or removed from that set. The reference carries
 * no DataMember, so serializing an entry never leads back to its parent and round again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL;

namespace TelreDor.WCFServer.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_EntryApplicationVerificationDocsHistory")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
    public class T_EntryApplicationVerificationDocsHistory : StateEntity
	{
		public const string IdField = "Id";

		public const string TimestampField = "Timestamp";

		public const string EntryApplicationVerificationDocsIdField = "EntryApplicationVerificationDocsId";

		public const string UserIdField = "UserId";

		public const string CreateDateField = "CreateDate";

		public const string NameField = "Name";

		public const string GidField = "Gid";

		public const string T_EntryApplicationVerificationDocsField = "T_EntryApplicationVerificationDocs";

		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _EntryApplicationVerificationDocsId;
		
		private int _UserId;
		
		private System.DateTime _CreateDate;
		
		private string _Name;
		
		private System.Guid _Gid;

        /// <summary>
        /// The parent check record. It stays empty until it is loaded or assigned, and it is never
        /// serialized.
        /// </summary>
        private EntityRef<T_EntryApplicationVerificationDocs> _T_EntryApplicationVerificationDocs;

		public T_EntryApplicationVerificationDocsHistory()
		{
			this.Initialize();
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public int Id
		{
			// The database identity fills this on insert and it is read back afterwards, so a new
			// entry holds 0 before its changes are submitted.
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
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public System.Data.Linq.Binary Timestamp
		{
			// The server sets this rowversion. Since all columns use UpdateCheck.Never, it alone
			// decides whether an update meets a change conflict.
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
		
        [Column(Storage = "_EntryApplicationVerificationDocsId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public int EntryApplicationVerificationDocsId
		{
			get
			{
				return this._EntryApplicationVerificationDocsId;
			}
			set
			{
				if ((this._EntryApplicationVerificationDocsId != value))
				{
					// Once the parent reference is loaded or assigned, the key may change only
					// through T_EntryApplicationVerificationDocs; setting it directly then throws.
					if (this._T_EntryApplicationVerificationDocs.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EntryApplicationVerificationDocsId = value;
					this.SendPropertyChanged("EntryApplicationVerificationDocsId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public int UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public System.DateTime CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
		
        /// <summary>
        /// The column rejects null, so a new entry needs a Name of at most 250 characters before it
        /// is written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Name", DbType = "NVarChar(250) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Gid = value;
					this.SendPropertyChanged("Gid");
				}
			}
		}
		
        [Association(Name = "FK_T_EntryApplicationVerificationDocsHistory_T_EntryApplicationVerificationDocs", Storage = "_T_EntryApplicationVerificationDocs", ThisKey = "EntryApplicationVerificationDocsId", IsForeignKey = true)]
        public T_EntryApplicationVerificationDocs T_EntryApplicationVerificationDocs
		{
			get
			{
                return this._T_EntryApplicationVerificationDocs.Entity;
			}
			set
			{
				T_EntryApplicationVerificationDocs previousValue = this._T_EntryApplicationVerificationDocs.Entity;
                // The body also runs for an equal value while the reference was never loaded or
                // assigned, so the first assignment is always recorded along with its key.
                if (((previousValue != value)
                    || (this._T_EntryApplicationVerificationDocs.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
                        // The reference is cleared before the removal. When the parent's detach
                        // callback sets this property to null again, the setter sees null on both
                        // sides and stops.
                        this._T_EntryApplicationVerificationDocs.Entity = null;
						previousValue.T_EntryApplicationVerificationDocsHistory.Remove(this);
					}
                    this._T_EntryApplicationVerificationDocs.Entity = value;
					if ((value != null))
					{
                        value.T_EntryApplicationVerificationDocsHistory.Add(this);
                        // The parent's Id is copied into the key. If the parent is unsaved, that
                        // Id is still 0 at this point.
                        this._EntryApplicationVerificationDocsId = value.Id;
					}
					else
					{
                        // Setting the parent to null resets the key to 0.
                        this._EntryApplicationVerificationDocsId = default(int);
					}
                    this.SendPropertyChanged("T_EntryApplicationVerificationDocs");
				}
			}
        }

        private void Initialize()
        {
            // Only the parent reference needs resetting, because this entry holds no child sets.
            this._T_EntryApplicationVerificationDocs = default(EntityRef<T_EntryApplicationVerificationDocs>);}

        /// <summary>
        /// The serializer skips the constructor, so the reference is reset here before members are
        /// filled in.
        /// </summary>
        [OnDeserializing()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }

        /// <summary>
        /// This property has a DataMember but no Column, so it travels to clients but is never read
        /// from or written to the table. Because it has no Order, it is serialized ahead of the
        /// ordered members.
        /// </summary>
        [DataMember]
        public int DocumentCount { get; set; }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
