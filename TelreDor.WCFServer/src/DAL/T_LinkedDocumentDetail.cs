/*
 * Maps one stored file version of a linked document for LINQ to SQL and a WCF data contract. It
 * holds the binary body, file name and extension, version number and dates. It also links to its
 * document header, to the user who changed it, and to the mail attachments that forward it. Each
 * foreign key id is kept in step with its reference: the reference setters move this detail
 * between the parents' collections and copy the parent Id, while the id setters refuse changes
 * once the reference is loaded. The attachment set is omitted from messages when never loaded. The
 * two references carry no DataMember, so clients receive only the ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	[Table(Name = "dbo.T_LinkedDocumentDetail")]
	[DataContract]
	public class T_LinkedDocumentDetail : StateEntity
	{
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string DocumentHeaderIdField = "DocumentHeaderId";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string DocumentBodyField = "DocumentBody";
		public const string FileNameField = "FileName";
		public const string FileExtField = "FileExt";
		public const string VersionField = "Version";
		public const string CreationDateField = "CreationDate";
		public const string ChangeDateField = "ChangeDate";
		public const string GidField = "Gid";
		public const string MigrationDateField = "MigrationDate";

        /// <summary>
        /// Association member names; the T_User setter passes T_UserField to its change
        /// notification.
        /// </summary>
        public const string T_ForwardedMailAttachmentField = "T_ForwardedMailAttachment";
        public const string T_LinkedDocumentHeaderField = "T_LinkedDocumentHeader";
        public const string T_UserField = "T_User";

		private int _Id;
		private Binary _Timestamp;
		private int _DocumentHeaderId;
		private int _ChangeUserId;
		private Binary _DocumentBody;
		private string _FileName;
		private string _FileExt;
		private int _Version;
		private Nullable<DateTime> _CreationDate;
		private DateTime _ChangeDate;
		private System.Guid _Gid;
		private Nullable<DateTime> _MigrationDate;

        /// <summary>
        /// Forwarded mail attachments whose LinkedDocumentDetailId equals this Id.
        /// </summary>
        private EntitySet<T_ForwardedMailAttachment> _T_ForwardedMailAttachment;
        /// <summary>
        /// Single references behind DocumentHeaderId and ChangeUserId. An unassigned EntityRef
        /// reports HasLoadedOrAssignedValue as false, which both the id setters and the reference
        /// setters test.
        /// </summary>
        private EntityRef<T_LinkedDocumentHeader> _T_LinkedDocumentHeader;
        private EntityRef<T_User> _T_User;

        /// <summary>
        /// True only between OnSerializing and OnSerialized; read by the attachment getter.
        /// </summary>
        private bool serializing;
        	
        public T_LinkedDocumentDetail()
		{
            this.Initialize();
        }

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
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Rowversion used for optimistic concurrency; it is the only column compared on update,
		/// since all others use UpdateCheck.Never.
		/// </summary>
		[Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=2)]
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
		
		[Column(Storage="_DocumentHeaderId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=3)]
		public int DocumentHeaderId
		{
			get
			{
				return this._DocumentHeaderId;
			}
			set
			{
				if ((this._DocumentHeaderId != value))
				{
					// Once the header reference is loaded or assigned, the key may change only
					// through T_LinkedDocumentHeader, so that key and header cannot disagree.
					// While the reference is unassigned, the id can be set directly from a known
					// header id.
					if (this._T_LinkedDocumentHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DocumentHeaderId = value;
					this.SendPropertyChanged(DocumentHeaderIdField);
				}
			}
		}
		
		[Column(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=4)]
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
					// Same rule as DocumentHeaderId: after T_User is loaded or assigned, change
					// the user through that property instead.
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged(ChangeUserIdField);
				}
			}
		}
		
		/// <summary>
		/// Whole file contents in a non-delay-loaded Image column. Loading or serializing this
		/// entity always carries the full body.
		/// </summary>
		[Column(Storage="_DocumentBody", DbType="Image NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=5)]
		public Binary DocumentBody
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
					this.SendPropertyChanged(DocumentBodyField);
				}
			}
		}
		
		[Column(Storage="_FileName", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=6)]
		public string FileName
		{
			get
			{
				return this._FileName;
			}
			set
			{
				if ((this._FileName != value))
				{
					this.SendPropertyChanging();
					this._FileName = value;
					this.SendPropertyChanged(FileNameField);
				}
			}
		}
		
		[Column(Storage="_FileExt", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=7)]
		public string FileExt
		{
			get
			{
				return this._FileExt;
			}
			set
			{
				if ((this._FileExt != value))
				{
					this.SendPropertyChanging();
					this._FileExt = value;
					this.SendPropertyChanged(FileExtField);
				}
			}
		}
		
		[Column(Storage="_Version", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=8)]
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
					this.SendPropertyChanged(VersionField);
				}
			}
		}
		
		/// <summary>
		/// Nullable, unlike ChangeDate; MigrationDate below is nullable in the same way.
		/// </summary>
		[Column(Storage="_CreationDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=9)]
		public Nullable<DateTime> CreationDate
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
					this.SendPropertyChanged(CreationDateField);
				}
			}
		}
		
		[Column(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=10)]
		public DateTime ChangeDate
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
					this.SendPropertyChanged(ChangeDateField);
				}
			}
		}
		
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=11)]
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
		
		[Column(Storage="_MigrationDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=12)]
		public Nullable<DateTime> MigrationDate
		{
			get
			{
				return this._MigrationDate;
			}
			set
			{
				if ((this._MigrationDate != value))
				{
					this.SendPropertyChanging();
					this._MigrationDate = value;
					this.SendPropertyChanged(MigrationDateField);
				}
			}
		}

        /// <summary>
        /// EmitDefaultValue=false together with the null returned below omits the attachments from
        /// the message when the set was never loaded.
        /// </summary>
        [Association(Name = "FK_T_ForwardedMailAttachment_T_LinkedDocumentDetail", Storage = "_T_ForwardedMailAttachment", OtherKey = "LinkedDocumentDetailId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 13, EmitDefaultValue = false)]
        public EntitySet<T_ForwardedMailAttachment> T_ForwardedMailAttachment
        {
            get
            {
                // Returning null here also keeps the serializer from enumerating the set, which
                // would start a deferred load on an attached entity.
                if ((this.serializing && (this._T_ForwardedMailAttachment.HasLoadedOrAssignedValues == false)))
                {
                    return null;
                }
                return this._T_ForwardedMailAttachment;
            }
            set
            {
                // Assign swaps contents, so the attach and detach callbacks run for each
                // attachment.
                this._T_ForwardedMailAttachment.Assign(value);
            }
        }

        /// <summary>
        /// No DataMember, so the header object never travels to clients; only DocumentHeaderId
        /// does.
        /// </summary>
        [Association(Name = "FK_T_LINKED_45_T_LINKED", Storage = "_T_LinkedDocumentHeader", ThisKey = "DocumentHeaderId", IsForeignKey = true)]
        public T_LinkedDocumentHeader T_LinkedDocumentHeader
        {
            get
            {
                return this._T_LinkedDocumentHeader.Entity;
            }
            set
            {
                T_LinkedDocumentHeader previousValue = this._T_LinkedDocumentHeader.Entity;
                // Proceeds when the header changes, and also when the reference was never loaded.
                // Assigning the current value, even null, to an unloaded reference therefore still
                // marks it as assigned and syncs the id.
                if (((previousValue != value) 
                            || (this._T_LinkedDocumentHeader.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before this detail leaves the old header's
                        // collection. If that removal sets this property back, the second call
                        // finds no previous header and does nothing more.
                        this._T_LinkedDocumentHeader.Entity = null;
                        previousValue.T_LinkedDocumentDetail.Remove(this);
                    }
                    // Example: moving from header 7 to header 9 removes this detail from 7's
                    // collection and adds it to 9's. It then writes 9 into _DocumentHeaderId
                    // directly, bypassing the id setter, which would throw now that the reference
                    // is assigned.
                    this._T_LinkedDocumentHeader.Entity = value;
                    if ((value != null))
                    {
                        value.T_LinkedDocumentDetail.Add(this);
                        this._DocumentHeaderId = value.Id;
                    }
                    else
                    {
                        // Clearing the header resets the key to 0 instead of keeping the old id.
                        this._DocumentHeaderId = default(int);
                    }
                    this.SendPropertyChanged("T_LinkedDocumentHeader");
                }
            }
        }

        /// <summary>
        /// No DataMember either. The setter below follows the header's scheme, but uses the user's
        /// T_LinkedDocumentDetail collection and ChangeUserId.
        /// </summary>
        [Association(Name = "FK_T_LINKED_46_T_USER", Storage = "_T_User", ThisKey = "ChangeUserId", IsForeignKey = true)]
        public T_User T_User
        {
            get
            {
                return this._T_User.Entity;
            }
            set
            {
                T_User previousValue = this._T_User.Entity;
                if (((previousValue != value) 
                            || (this._T_User.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_User.Entity = null;
                        previousValue.T_LinkedDocumentDetail.Remove(this);
                    }
                    this._T_User.Entity = value;
                    if ((value != null))
                    {
                        value.T_LinkedDocumentDetail.Add(this);
                        // The user's Id is copied straight into the key field, bypassing the id
                        // setter.
                        this._ChangeUserId = value.Id;
                    }
                    else
                    {
                        // With no user, ChangeUserId drops to 0.
                        this._ChangeUserId = default(int);
                    }
                    this.SendPropertyChanged(T_UserField);
                }
            }
        }

        /// <summary>
        /// The attachment set calls this on Add. It points the new attachment back at this detail
        /// after announcing the pending change; detach sets that reference to null.
        /// </summary>
        private void attach_T_ForwardedMailAttachment(T_ForwardedMailAttachment entity)
        {
            this.SendPropertyChanging();
            entity.T_LinkedDocumentDetail = this;
        }

        private void detach_T_ForwardedMailAttachment(T_ForwardedMailAttachment entity)
        {
            this.SendPropertyChanging();
            entity.T_LinkedDocumentDetail = null;
        }        
        
        /// <summary>
        /// Rebuilds the attachment set with its callbacks and resets both references to unassigned.
        /// Because OnDeserializing calls it, references are always unloaded right after
        /// deserialization, so the id setters accept the incoming ids without throwing.
        /// </summary>
        private void Initialize()
        {
            this._T_ForwardedMailAttachment = new EntitySet<T_ForwardedMailAttachment>(new Action<T_ForwardedMailAttachment>(attach_T_ForwardedMailAttachment), new Action<T_ForwardedMailAttachment>(detach_T_ForwardedMailAttachment));
            this._T_LinkedDocumentHeader = default(EntityRef<T_LinkedDocumentHeader>);
            this._T_User = default(EntityRef<T_User>);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [OnDeserializing()]
        public void OnDeserializing(StreamingContext context)
        {
            // The data contract serializer skips constructors; without this call the attachment
            // set would be null.
            this.Initialize();
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [OnSerializing()]
        public void OnSerializing(StreamingContext context)
        {
            this.serializing = true;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [OnSerialized()]
        public void OnSerialized(StreamingContext context)
        {
            this.serializing = false;
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
