/*
 * Maps one row of dbo.T_EntryApplicationIncomingDocumentsNotes to an object that LINQ to SQL can
 * load and track and that WCF can send as a data contract. Each column setter returns early when
 * the value is unchanged. Otherwise it wraps the store in the base class's SendPropertyChanging
 * and SendPropertyChanged calls. A note belongs to two parents, an incoming document and a
 * verification-docs record, and each link is held both as an integer key and as an EntityRef; the
 * navigation setters keep the key, the reference and the parent's note collection in step.
 * Initialize resets both references, both on construction and before WCF deserialization.
 */
#pragma warning disable 1591

namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
    using TelreDor.WCFServer.DataContracts.Base;
    using System.Runtime.Serialization;

	/// <summary>
	/// [Serializable] is applied here as well as the data contract. DataMember Order fixes the wire
	/// order of the ten column properties. The two navigation properties have no DataMember, so
	/// they are not sent with the note.
	/// </summary>
	[global::System.Serializable]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_EntryApplicationIncomingDocumentsNotes")]
	public class T_EntryApplicationIncomingDocumentsNotes : StateEntity
	{

		/// <summary>
		/// These constants hold property names as strings, one for each column and each navigation
		/// property; IsRequired has no constant.
		/// </summary>
		public const string IdField = "Id";

		public const string TimestampField = "Timestamp";

		public const string ChangeUserIdField = "ChangeUserId";

		public const string ChangeDateField = "ChangeDate";

		public const string EntryApplicationVerificationDocsIdField = "EntryApplicationVerificationDocsId";

		public const string EntryApplicationIncomingDocumentIdField = "EntryApplicationIncomingDocumentId";

		public const string NoteTextField = "NoteText";

		public const string NoteCloseTextField = "NoteCloseText";

		public const string IsClosedField = "IsClosed";

		public const string GidField = "Gid";

		public const string T_EntryApplicationIncomingDocumentField = "T_EntryApplicationIncomingDocument";

		public const string T_EntryApplicationVerificationDocsField = "T_EntryApplicationVerificationDocs";
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private int _EntryApplicationVerificationDocsId;
		
		private int _EntryApplicationIncomingDocumentId;
		
		private string _NoteText;
		
		private string _NoteCloseText;
		
		private bool _IsClosed;
		
		private System.Guid _Gid;

		/// <summary>
		/// This reference stays unloaded until it is fetched or assigned. Its
		/// HasLoadedOrAssignedValue flag is what the key setters check before they allow a change.
		/// </summary>
		private EntityRef<T_EntryApplicationIncomingDocument> _T_EntryApplicationIncomingDocument;
		
		private EntityRef<T_EntryApplicationVerificationDocs> _T_EntryApplicationVerificationDocs;
		
		public T_EntryApplicationIncomingDocumentsNotes()
		{
			this.Initialize();
		}

		/// <summary>
		/// The identity column generates this key, and AutoSync.OnInsert reads it back into the
		/// object after an insert. A new note therefore holds whatever was set, 0 by default, until
		/// it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=1)]
        public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// An assignment of the same value returns here, so no change notifications are
				// raised for it.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// This rowversion column is flagged IsVersion, so LINQ to SQL compares it on update and
		/// delete to detect concurrent edits. Because every other column has UpdateCheck.Never,
		/// this is the only value in that comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryApplicationVerificationDocsId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=5)]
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
					// Once the verification-docs record has been loaded or assigned, the raw key
					// can no longer change here. To change the link, assign
					// T_EntryApplicationVerificationDocs instead, which writes this key itself.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryApplicationIncomingDocumentId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=6)]
        public int EntryApplicationIncomingDocumentId
		{
			get
			{
				return this._EntryApplicationIncomingDocumentId;
			}
			set
			{
				if ((this._EntryApplicationIncomingDocumentId != value))
				{
					// The same freeze applies to the incoming-document key; reassign
					// T_EntryApplicationIncomingDocument to move the note to another document.
					if (this._T_EntryApplicationIncomingDocument.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EntryApplicationIncomingDocumentId = value;
					this.SendPropertyChanged("EntryApplicationIncomingDocumentId");
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL and CanBeNull=false, so the database refuses a note whose
		/// NoteText is null. NoteCloseText below does accept null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteText", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=7)]
        public string NoteText
		{
			get
			{
				return this._NoteText;
			}
			set
			{
				if ((this._NoteText != value))
				{
					this.SendPropertyChanging();
					this._NoteText = value;
					this.SendPropertyChanged("NoteText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteCloseText", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=8)]
        public string NoteCloseText
		{
			get
			{
				return this._NoteCloseText;
			}
			set
			{
				if ((this._NoteCloseText != value))
				{
					this.SendPropertyChanging();
					this._NoteCloseText = value;
					this.SendPropertyChanged("NoteCloseText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsClosed", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=9)]
        public bool IsClosed
		{
			get
			{
				return this._IsClosed;
			}
			set
			{
				if ((this._IsClosed != value))
				{
					this.SendPropertyChanging();
					this._IsClosed = value;
					this.SendPropertyChanged("IsClosed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=10)]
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
		/// ThisKey ties this association to EntryApplicationIncomingDocumentId, and the parent
		/// keeps the matching T_EntryApplicationIncomingDocumentsNotes collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EntryApplicationIncomingDocumentsNotes_T_EntryApplicationIncomingDocument", Storage="_T_EntryApplicationIncomingDocument", ThisKey="EntryApplicationIncomingDocumentId", IsForeignKey=true)]
		public T_EntryApplicationIncomingDocument T_EntryApplicationIncomingDocument
		{
			get
			{
				return this._T_EntryApplicationIncomingDocument.Entity;
			}
			set
			{
				T_EntryApplicationIncomingDocument previousValue = this._T_EntryApplicationIncomingDocument.Entity;
				// The second test lets the first assignment through even when it equals the
				// current Entity, for example null on a fresh note. That first assignment marks
				// the reference as assigned.
				if (((previousValue != value) 
							|| (this._T_EntryApplicationIncomingDocument.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before the old parent's collection is updated, so
					// it no longer points at previousValue while Remove runs.
					if ((previousValue != null))
					{
						this._T_EntryApplicationIncomingDocument.Entity = null;
						previousValue.T_EntryApplicationIncomingDocumentsNotes.Remove(this);
					}
					this._T_EntryApplicationIncomingDocument.Entity = value;
					if ((value != null))
					{
						value.T_EntryApplicationIncomingDocumentsNotes.Add(this);
						// The key goes straight into the backing field because the key property's
						// setter would now throw, since the reference holds a value. For example,
						// assigning a document whose Id is 42 sets the key to 42, and a document
						// not yet inserted passes on whatever its Id currently holds.
						this._EntryApplicationIncomingDocumentId = value.Id;
					}
					else
					{
						// Assigning null detaches the note and resets the key to 0.
						this._EntryApplicationIncomingDocumentId = default(int);
					}
					this.SendPropertyChanged("T_EntryApplicationIncomingDocument");
				}
			}
		}
		
		/// <summary>
		/// This follows the same detach, attach and key-sync steps as the incoming-document link,
		/// for the verification-docs parent and EntryApplicationVerificationDocsId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EntryApplicationIncomingDocumentsNotes_T_EntryApplicationVerificationDocs", Storage="_T_EntryApplicationVerificationDocs", ThisKey="EntryApplicationVerificationDocsId", IsForeignKey=true)]
		public T_EntryApplicationVerificationDocs T_EntryApplicationVerificationDocs
		{
			get
			{
				return this._T_EntryApplicationVerificationDocs.Entity;
			}
			set
			{
				T_EntryApplicationVerificationDocs previousValue = this._T_EntryApplicationVerificationDocs.Entity;
				if (((previousValue != value) 
							|| (this._T_EntryApplicationVerificationDocs.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_EntryApplicationVerificationDocs.Entity = null;
						previousValue.T_EntryApplicationIncomingDocumentsNotes.Remove(this);
					}
					this._T_EntryApplicationVerificationDocs.Entity = value;
					if ((value != null))
					{
						value.T_EntryApplicationIncomingDocumentsNotes.Add(this);
						this._EntryApplicationVerificationDocsId = value.Id;
					}
					else
					{
						this._EntryApplicationVerificationDocsId = default(int);
					}
					this.SendPropertyChanged("T_EntryApplicationVerificationDocs");
				}
			}
		}
		
		/// <summary>
		/// Puts both EntityRefs back into their empty, unloaded state.
		/// </summary>
		private void Initialize()
		{
			this._T_EntryApplicationIncomingDocument = default(EntityRef<T_EntryApplicationIncomingDocument>);
			this._T_EntryApplicationVerificationDocs = default(EntityRef<T_EntryApplicationVerificationDocs>);
		}

        /// <summary>
        /// The data contract serializer creates the object without running its constructor, so this
        /// hook redoes Initialize before any members are read in.
        /// </summary>
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        /// <summary>
        /// This property has a DataMember but no ColumnAttribute, so it travels over WCF but is
        /// never stored in or loaded from the table.
        /// </summary>
        [DataMember]
        public bool IsRequired { get; set; }

	}
}
#pragma warning restore 1591
