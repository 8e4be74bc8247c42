/*
 * Maps one row of the table of document checks to an object that LINQ to SQL tracks and that WCF
 * sends to clients. Each column property calls the StateEntity change hooks only when the new
 * value differs from the old one. Two EntitySet fields hold the child note records and history
 * records, and an EntityRef holds the parent application. Initialize builds these containers and
 * must run before any association is used, so both the constructor and the deserialization hook
 * call it. A serializing flag is raised only between the serialization callbacks, and while it is
 * up the child-set getters return null for sets that were never loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL;

namespace TelreDor.WCFServer.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_EntryApplicationVerificationDocs")]
	[DataContract]
	public class T_EntryApplicationVerificationDocs : StateEntity
	{
		/// <summary>
		/// Each constant holds a property name as a string, equal to the member it names. Callers
		/// can then name a column or association without literal text, but renaming a property
		/// means updating its constant too. The last two name the RequiredDocumentsNotes and
		/// NotRequiredDocumentsNotes properties, which are not columns.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string EntryApplicationIdField = "EntryApplicationId";
		public const string NumberField = "Number";
		public const string DateField = "Date";
		public const string RequiredDocumentsMatchField = "RequiredDocumentsMatch";
		public const string NotRequiredDocumentsMatchField = "NotRequiredDocumentsMatch";
		public const string TypeRequestField = "TypeRequest";
		public const string PPhoneField = "PPhone";
		public const string PDateField = "PDate";
		public const string PExpertNoteField = "PExpertNote";
		public const string PIsOkField = "PIsOk";
		public const string TDateSendField = "TDateSend";
		public const string TDateReceiptField = "TDateReceipt";
		public const string TExpertNoteField = "TExpertNote";
		public const string TIsOkField = "TIsOk";
		public const string GidField = "Gid";
		public const string T_EntryApplicationIncomingDocumentsNotesField = "T_EntryApplicationIncomingDocumentsNotes";
        public const string T_EntryApplicationField = "T_EntryApplication";
        public const string T_EntryApplicationVerificationDocsHistoryField = "T_EntryApplicationVerificationDocsHistory";
		public const string RequiredDocumentsField = "RequiredDocumentsNotes";
		public const string NotRequiredDocumentsField = "NotRequiredDocumentsNotes";

		/// <summary>
		/// The Storage setting on each column names one of these fields, so LINQ to SQL writes them
		/// directly when it loads a row and skips the setters below.
		/// </summary>
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private int _EntryApplicationId;
		
		private string _Number;
		
		private System.DateTime _Date;
		
		private bool _RequiredDocumentsMatch;
		
		private bool _NotRequiredDocumentsMatch;
		
		private int _TypeRequest;
		
		private string _PPhone;
		
		private System.Nullable<System.DateTime> _PDate;
		
		private string _PExpertNote;
		
		private bool _PIsOk;
		
		private System.Nullable<System.DateTime> _TDateSend;
		
		private System.Nullable<System.DateTime> _TDateReceipt;
		
		private string _TExpertNote;
		
		private bool _TIsOk;
		
		private System.Guid _Gid;

        /// <summary>
        /// Holds the note records whose EntryApplicationVerificationDocsId points at this record.
        /// Initialize creates it with attach and detach callbacks, so adding or removing a note
        /// updates that note's own reference.
        /// </summary>
        private EntitySet<T_EntryApplicationIncomingDocumentsNotes> _T_EntryApplicationIncomingDocumentsNotes;

        /// <summary>
        /// The parent application. A default EntityRef holds no value and no loader until a
        /// DataContext loads it or the T_EntryApplication setter assigns it.
        /// </summary>
        private EntityRef<T_EntryApplication> _T_EntryApplication;

        /// <summary>
        /// Holds the history records whose EntryApplicationVerificationDocsId points at this
        /// record. It is wired to the attach and detach callbacks in the same way as the notes.
        /// </summary>
        private EntitySet<T_EntryApplicationVerificationDocsHistory> _T_EntryApplicationVerificationDocsHistory;

		/// <summary>
		/// True only between OnSerializing and OnSerialized; only the two child-set getters read
		/// it.
		/// </summary>
		private bool serializing;

		/// <summary>
		/// The EntitySet fields have no initializers, so without this call both child-set getters
		/// and setters would act on null.
		/// </summary>
		public T_EntryApplicationVerificationDocs()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Код записи
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public int Id
		{
			// The value comes from the database identity column and is read back after insert
			// (AutoSync.OnInsert), so a new record holds 0 until its changes are submitted.
			get
			{
				return this._Id;
			}
			set
			{
				// An equal value returns at once, so assigning the current value calls neither
				// SendPropertyChanging nor SendPropertyChanged. Every setter below follows the
				// same rule.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Код версии
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public System.Data.Linq.Binary Timestamp
		{
			// The server sets this rowversion. Every other column uses UpdateCheck.Never, so on
			// update LINQ to SQL compares only this value with the row, and a stale value makes
			// the update fail with a change conflict.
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
		
		/// <summary>
		/// Код пользователя
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
		
		/// <summary>
		/// Дата изменения
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
		/// Код заявления на въезд
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryApplicationId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public int EntryApplicationId
		{
			get
			{
				return this._EntryApplicationId;
			}
			set
			{
				if ((this._EntryApplicationId != value))
				{
					// Once the parent reference has been loaded or assigned, the key may change
					// only through T_EntryApplication, which keeps key and object in step. Setting
					// the number directly at that point throws.
					if (this._T_EntryApplication.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EntryApplicationId = value;
					this.SendPropertyChanged("EntryApplicationId");
				}
			}
		}
		
		/// <summary>
		/// Номер
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Number", DbType="NVarChar(16)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public string Number
		{
			get
			{
				return this._Number;
			}
			// The column holds at most 16 characters; this setter does not check the length.
			set
			{
				if ((this._Number != value))
				{
					this.SendPropertyChanging();
					this._Number = value;
					this.SendPropertyChanged("Number");
				}
			}
		}
		
		/// <summary>
		/// Дата выдачи
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public System.DateTime Date
		{
			get
			{
				return this._Date;
			}
			// The field is not nullable, so a record whose Date was never set carries
			// DateTime.MinValue. That value lies before the earliest SQL Server datetime and is
			// rejected when written; the same holds for ChangeDate.
			set
			{
				if ((this._Date != value))
				{
					this.SendPropertyChanging();
					this._Date = value;
					this.SendPropertyChanged("Date");
				}
			}
		}
		
		/// <summary>
		/// Документы в п. 1 заявления соответствуют ПП РФ №410
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequiredDocumentsMatch", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public bool RequiredDocumentsMatch
		{
			get
			{
				return this._RequiredDocumentsMatch;
			}
			set
			{
				if ((this._RequiredDocumentsMatch != value))
				{
					this.SendPropertyChanging();
					this._RequiredDocumentsMatch = value;
					this.SendPropertyChanged("RequiredDocumentsMatch");
				}
			}
		}
		
		/// <summary>
		/// Документы в п. 3 заявления соответствуют ПП РФ №410
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotRequiredDocumentsMatch", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public bool NotRequiredDocumentsMatch
		{
			get
			{
				return this._NotRequiredDocumentsMatch;
			}
			set
			{
				if ((this._NotRequiredDocumentsMatch != value))
				{
					this.SendPropertyChanging();
					this._NotRequiredDocumentsMatch = value;
					this.SendPropertyChanged("NotRequiredDocumentsMatch");
				}
			}
		}
		
		/// <summary>
		/// Тип запроса
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeRequest", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		public int TypeRequest
		{
			get
			{
				return this._TypeRequest;
			}
			set
			{
				if ((this._TypeRequest != value))
				{
					this.SendPropertyChanging();
					this._TypeRequest = value;
					this.SendPropertyChanged("TypeRequest");
				}
			}
		}
		
		/// <summary>
		/// Телефон
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PPhone", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 11)]
        public string PPhone
		{
			get
			{
				return this._PPhone;
			}
			set
			{
				if ((this._PPhone != value))
				{
					this.SendPropertyChanging();
					this._PPhone = value;
					this.SendPropertyChanged("PPhone");
				}
			}
		}
		
		/// <summary>
		/// Дата связи
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		public System.Nullable<System.DateTime> PDate
		{
			get
			{
				return this._PDate;
			}
			set
			{
				// The nullable comparison treats null to a date, or a date to null, as a change,
				// but null to null as no change.
				if ((this._PDate != value))
				{
					this.SendPropertyChanging();
					this._PDate = value;
					this.SendPropertyChanged("PDate");
				}
			}
		}
		
		/// <summary>
		/// Заметка эксперта
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PExpertNote", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		public string PExpertNote
		{
			get
			{
				return this._PExpertNote;
			}
			set
			{
				if ((this._PExpertNote != value))
				{
					this.SendPropertyChanging();
					this._PExpertNote = value;
					this.SendPropertyChanged("PExpertNote");
				}
			}
		}
		
		/// <summary>
		/// Заметка эксперта корректна
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PIsOk", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		public bool PIsOk
		{
			get
			{
				return this._PIsOk;
			}
			set
			{
				if ((this._PIsOk != value))
				{
					this.SendPropertyChanging();
					this._PIsOk = value;
					this.SendPropertyChanged("PIsOk");
				}
			}
		}
		
		/// <summary>
		/// Дата отправки(с)
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TDateSend", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
		public System.Nullable<System.DateTime> TDateSend
		{
			get
			{
				return this._TDateSend;
			}
			set
			{
				// Like PDate, this may stay null; the comparison follows the same nullable rule.
				if ((this._TDateSend != value))
				{
					this.SendPropertyChanging();
					this._TDateSend = value;
					this.SendPropertyChanged("TDateSend");
				}
			}
		}
		
		/// <summary>
		/// Дата получения(по)
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TDateReceipt", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
		public System.Nullable<System.DateTime> TDateReceipt
		{
			get
			{
				return this._TDateReceipt;
			}
			set
			{
				if ((this._TDateReceipt != value))
				{
					this.SendPropertyChanging();
					this._TDateReceipt = value;
					this.SendPropertyChanged("TDateReceipt");
				}
			}
		}
		
		/// <summary>
		/// Заметка эксперта
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TExpertNote", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
		public string TExpertNote
		{
			get
			{
				return this._TExpertNote;
			}
			set
			{
				if ((this._TExpertNote != value))
				{
					this.SendPropertyChanging();
					this._TExpertNote = value;
					this.SendPropertyChanged("TExpertNote");
				}
			}
		}
		
		/// <summary>
		/// Заметка эксперта корректна
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIsOk", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
		public bool TIsOk
		{
			get
			{
				return this._TIsOk;
			}
			set
			{
				if ((this._TIsOk != value))
				{
					this.SendPropertyChanging();
					this._TIsOk = value;
					this.SendPropertyChanged("TIsOk");
				}
			}
		}
		
		/// <summary>
		/// Глобальный идентификатор
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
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
		/// Документы
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EntryApplicationIncomingDocumentsNotes_T_EntryApplicationVerificationDocs", Storage="_T_EntryApplicationIncomingDocumentsNotes", OtherKey="EntryApplicationVerificationDocsId", DeleteRule="NO ACTION")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order = 20, EmitDefaultValue = false)]
		public EntitySet<T_EntryApplicationIncomingDocumentsNotes> T_EntryApplicationIncomingDocumentsNotes
		{
			get
			{
                // While serializing, a set that was never loaded or assigned yields null, and
                // EmitDefaultValue false then leaves the member out of the message. As a result,
                // serializing a record does not trigger a deferred load of its notes.
                if (this.serializing && !this._T_EntryApplicationIncomingDocumentsNotes.HasLoadedOrAssignedValues)
                {
                    return null;
                }
                // Outside serialization the getter returns the set itself. When the record is
                // attached to a DataContext, the first enumeration may load the set.
                return this._T_EntryApplicationIncomingDocumentsNotes;
			}
			set
			{
				// Assign replaces the whole contents of the set. Removed items pass through the
				// detach callback and added items through the attach callback, so their
				// back-references follow.
				this._T_EntryApplicationIncomingDocumentsNotes.Assign(value);
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_EntryApplicationVerificationDocs_T_EntryApplication", Storage = "_T_EntryApplication", ThisKey = "EntryApplicationId", IsForeignKey = true)]
        public T_EntryApplication T_EntryApplication
        {
            get
            {
                return this._T_EntryApplication.Entity;
            }
            set
            {
                T_EntryApplication previousValue = this._T_EntryApplication.Entity;
                // The body also runs for an equal value if the reference was never loaded or
                // assigned. The first assignment, even of null, is therefore recorded and the key
                // is synced.
                if (((previousValue != value)
                    || (this._T_EntryApplication.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the removal. If the removal comes back
                        // into this setter with null, it finds no previous value and an equal
                        // value, so it stops instead of removing again.
                        this._T_EntryApplication.Entity = null;
                        previousValue.T_EntryApplicationVerificationDocs.Remove(this);
                    }
                    this._T_EntryApplication.Entity = value;
                    if ((value != null))
                    {
                        value.T_EntryApplicationVerificationDocs.Add(this);
                        // The parent's current Id is copied. If the parent is new and unsaved,
                        // that Id is still 0 at this point.
                        this._EntryApplicationId = value.Id;
                    }
                    else
                    {
                        // Clearing the parent resets the key to 0.
                        this._EntryApplicationId = default(int);
                    }
                    this.SendPropertyChanged("T_EntryApplication");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EntryApplicationVerificationDocsHistory_T_EntryApplicationVerificationDocs", Storage="_T_EntryApplicationVerificationDocsHistory", OtherKey="EntryApplicationVerificationDocsId", DeleteRule="NO ACTION")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 21, EmitDefaultValue = false)]
        public EntitySet<T_EntryApplicationVerificationDocsHistory> T_EntryApplicationVerificationDocsHistory
		{
			get
			{
                // Uses the same rule as the notes getter: while serializing, a history set that
                // was never loaded is left out of the message rather than fetched.
                if (this.serializing && !this._T_EntryApplicationVerificationDocsHistory.HasLoadedOrAssignedValues)
                {
                    return null;
                }
				return this._T_EntryApplicationVerificationDocsHistory;
			}
			set
			{
				this._T_EntryApplicationVerificationDocsHistory.Assign(value);
			}
		}
		
		/// <summary>
		/// The notes set calls this when a note is added. It points the note back at this record so
		/// that both sides agree, and it calls SendPropertyChanging on this record before the
		/// change.
		/// </summary>
		private void attach_T_EntryApplicationIncomingDocumentsNotes(T_EntryApplicationIncomingDocumentsNotes entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplicationVerificationDocs = this;
		}
		
		/// <summary>
		/// The notes set calls this when a note is removed. It clears the note's reference to this
		/// record.
		/// </summary>
		private void detach_T_EntryApplicationIncomingDocumentsNotes(T_EntryApplicationIncomingDocumentsNotes entity)
		{
			this.SendPropertyChanging();
			entity.T_EntryApplicationVerificationDocs = null;
		}

        /// <summary>
        /// Example of the round trip: adding history entry h to the set calls this method, which
        /// sets h.T_EntryApplicationVerificationDocs to this record. That setter removes h from any
        /// previous owner's set and then copies this.Id into h's key.
        /// </summary>
        private void attach_T_EntryApplicationVerificationDocsHistory(T_EntryApplicationVerificationDocsHistory entity)
        {
            this.SendPropertyChanging();
            entity.T_EntryApplicationVerificationDocs = this;
        }

        /// <summary>
        /// Removing h from the set calls this method, which clears h's reference. h's setter then
        /// resets h's key to 0.
        /// </summary>
        private void detach_T_EntryApplicationVerificationDocsHistory(T_EntryApplicationVerificationDocsHistory entity)
        {
            this.SendPropertyChanging();
            entity.T_EntryApplicationVerificationDocs = null;
        }

        /// <summary>
        /// Creates fresh, empty child sets and an empty parent reference. Calling it on a record
        /// that is in use would drop the children it holds, so it runs only in the constructor and
        /// before deserialization.
        /// </summary>
        private void Initialize()
        {
            this._T_EntryApplicationIncomingDocumentsNotes = new EntitySet<T_EntryApplicationIncomingDocumentsNotes>(new Action<T_EntryApplicationIncomingDocumentsNotes>(this.attach_T_EntryApplicationIncomingDocumentsNotes), new Action<T_EntryApplicationIncomingDocumentsNotes>(this.detach_T_EntryApplicationIncomingDocumentsNotes));
            this._T_EntryApplication = default(EntityRef<T_EntryApplication>);
            this._T_EntryApplicationVerificationDocsHistory = new EntitySet<T_EntryApplicationVerificationDocsHistory>(new Action<T_EntryApplicationVerificationDocsHistory>(this.attach_T_EntryApplicationVerificationDocsHistory), new Action<T_EntryApplicationVerificationDocsHistory>(this.detach_T_EntryApplicationVerificationDocsHistory));}

        /// <summary>
        /// DataContractSerializer creates the object without running its constructor. The
        /// containers are therefore built here, before incoming members are assigned through the
        /// child-set setters that call Assign.
        /// </summary>
        [OnDeserializing()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }

        /// <summary>
        /// Raises the flag so that the child-set getters can leave out unloaded sets during this
        /// object's serialization.
        /// </summary>
        [OnSerializing()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerializing(StreamingContext context)
        {
            this.serializing = true;
        }

        /// <summary>
        /// Lowers the flag, so later reads return the sets and may load them again.
        /// </summary>
        [OnSerialized()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerialized(StreamingContext context)
        {
            this.serializing = false;
        }

        /// <summary>
        /// Counts an edit to any note record as an edit to this record, but not an edit to a
        /// history record. Reading this property enumerates the notes, which may load them from the
        /// database.
        /// </summary>
        public override bool IsModified { get { return base.IsModified || T_EntryApplicationIncomingDocumentsNotes.Any(p => p.IsModified); } }

		/// <summary>
		/// This property and NotRequiredDocumentsNotes both return the notes set under another
		/// name. They carry no Column and no DataMember, so they are neither mapped nor serialized.
		/// </summary>
		public EntitySet<T_EntryApplicationIncomingDocumentsNotes> RequiredDocumentsNotes { get { return this.T_EntryApplicationIncomingDocumentsNotes; } }

		public EntitySet<T_EntryApplicationIncomingDocumentsNotes> NotRequiredDocumentsNotes { get { return this.T_EntryApplicationIncomingDocumentsNotes; } }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
