/*
 * Maps one row of dbo.T_EntryApplicationIncomingDocument for LINQ to SQL and carries it over WCF
 * as a data contract. Scalar properties wrap backing fields and raise the base class's change
 * notifications only when the value differs. Four foreign-key ids are kept in step with EntityRef
 * associations, and a child EntitySet of notes links back to this record through attach/detach
 * callbacks. Initialize must run before any association is touched, so both the constructor and
 * the deserialization hook call it. A serializing flag, set only while serialization runs, keeps
 * an unloaded notes set out of the output. The PropertyDescription overrides supply captions,
 * lookup sources and visibility per column name, and DBEquals decides when two records count as
 * the same.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Base.Info;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Every column here is mapped with UpdateCheck.Never, and Timestamp is the rowversion marked
    /// IsVersion, so optimistic-concurrency checks on update rest on Timestamp alone.
    /// </summary>
    [Table(Name = "dbo.T_EntryApplicationIncomingDocument")]
    [DataContract]
    public class T_EntryApplicationIncomingDocument : StateEntity
    {
        /// <summary>
        /// These column names serve as switch labels in the description overrides and as names
        /// passed to SendPropertyChanged. The Id and Gid setters pass string literals with the same
        /// text instead.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string ChangeUserIdField = "ChangeUserId";
        public const string ChangeDateField = "ChangeDate";
        public const string ReceivedAmountField = "ReceivedAmount";
        public const string StoragePlaceField = "StoragePlace";
        public const string CommentField = "Comment";
        public const string IncomingDocumentIdField = "IncomingDocumentId";
        public const string IncomingDocumentsCountField = "IncomingDocumentsCount";
        public const string SROIdField = "SROId";
        public const string EntryApplicationIdField = "EntryApplicationId";
        public const string IsAvailabilityPrintField = "IsAvailabilityPrint";
        public const string IncomingDocumentKindIdField = "IncomingDocumentKindId";
        public const string IsAvailabilityField = "IsAvailability";
        public const string GidField = "Gid";
        /// <summary>
        /// These are association property names, not columns. CreatePropertyDescription lists none
        /// of them, so each one falls to its default branch and comes back hidden and read-only.
        /// </summary>
        public const string T_CompanyField = "T_Company";
        public const string T_EntryApplicationField = "T_EntryApplication";
        public const string T_IncomingDocumentsTypeField = "T_IncomingDocumentsType";
        public const string T_SYS_IncomingDocumentKindField = "T_SYS_IncomingDocumentKind";
        public const string T_EntryApplicationIncomingDocumentsNotesField = "T_EntryApplicationIncomingDocumentsNotes";


        private int _Id;
        private System.Data.Linq.Binary _Timestamp;
        private int _ChangeUserId;
        private System.DateTime _ChangeDate;
        private System.Nullable<int> _ReceivedAmount;
        private string _StoragePlace;
        private string _Comment;
        private int _IncomingDocumentId;
        private int _IncomingDocumentsCount;
        private int _SROId;
        private int _EntryApplicationId;
        private bool _IsAvailabilityPrint;
        private System.Nullable<int> _IncomingDocumentKindId;
        private bool _IsAvailability;
        private System.Guid _Gid;
        /// <summary>
        /// EntityRef is a struct. Its default instance holds no entity and reports
        /// HasLoadedOrAssignedValue false until an entity is loaded or assigned, which is the state
        /// the foreign-key id setters test.
        /// </summary>
        private EntityRef<T_Company> _T_Company;
        private EntityRef<T_EntryApplication> _T_EntryApplication;
        private EntityRef<T_IncomingDocumentsType> _T_IncomingDocumentsType;
        private EntityRef<T_SYS_IncomingDocumentKind> _T_SYS_IncomingDocumentKind;
        /// <summary>
        /// Holds the notes owned by this record. It is created in Initialize with callbacks bound
        /// to this instance, so it must be rebuilt for every new or deserialized object.
        /// </summary>
        private EntitySet<T_EntryApplicationIncomingDocumentsNotes> _T_EntryApplicationIncomingDocumentsNotes;
        /// <summary>
        /// True only between OnSerializing and OnSerialized. Only the notes getter reads it.
        /// </summary>
        private bool serializing;
        
    
        /// <summary>
        /// Initialize is needed here because the association fields, and the EntitySet in
        /// particular, must exist before any property is read or set.
        /// </summary>
        public T_EntryApplicationIncomingDocument()
        {
            this.Initialize();
        }

        /// <summary>
        /// The column is an IDENTITY, so the database assigns Id. AutoSync.OnInsert copies that
        /// value back after an insert; until then a new object holds 0.
        /// </summary>
        [DataMember(Order = 1)]
        [Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Assigning the value already held does nothing: no changing or changed
                // notification is raised. Every setter below follows the same pattern.
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// The database generates this rowversion and rewrites it on each update. IsVersion marks
        /// it as the value compared when an update is submitted.
        /// </summary>
        [DataMember(Order = 2)]
        [Column(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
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

        [DataMember(Order = 3)]
        [Column(Storage = "_ChangeUserId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanged(ChangeUserIdField);
                }
            }
        }
        
        [DataMember(Order = 4)]
        [Column(Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanged(ChangeDateField);
                }
            }
        }

        [DataMember(Order = 5)]
        [Column(Storage = "_ReceivedAmount", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public System.Nullable<int> ReceivedAmount
        {
            get
            {
                return this._ReceivedAmount;
            }
            set
            {
                // Nullable comparison treats null and 0 as different. Going from null to 0
                // therefore raises notifications, while going from 0 to 0 does not.
                if ((this._ReceivedAmount != value))
                {
                    this.SendPropertyChanging();
                    this._ReceivedAmount = value;
                    this.SendPropertyChanged(ReceivedAmountField);
                }
            }
        }

        /// <summary>
        /// The NVarChar(255) length matches the MaxLength 255 that CreatePropertyDescription
        /// reports for this field. Comment has the same pair.
        /// </summary>
        [DataMember(Order = 6)]
        [Column(Storage = "_StoragePlace", DbType = "NVarChar(255)", UpdateCheck = UpdateCheck.Never)]
        public string StoragePlace
        {
            get
            {
                return this._StoragePlace;
            }
            set
            {
                if ((this._StoragePlace != value))
                {
                    this.SendPropertyChanging();
                    this._StoragePlace = value;
                    this.SendPropertyChanged(StoragePlaceField);
                }
            }
        }

        [DataMember(Order = 7)]
        [Column(Storage = "_Comment", DbType = "NVarChar(255)", UpdateCheck = UpdateCheck.Never)]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if ((this._Comment != value))
                {
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged(CommentField);
                }
            }
        }

        /// <summary>
        /// This is the foreign key to T_IncomingDocumentsType and is also mirrored by the
        /// T_IncomingDocumentsType association property.
        /// </summary>
        [DataMember(Order = 8)]
        [Column(Storage = "_IncomingDocumentId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int IncomingDocumentId
        {
            get
            {
                return this._IncomingDocumentId;
            }
            set
            {
                if ((this._IncomingDocumentId != value))
                {
                    // Once the type reference is loaded or assigned, the raw id cannot be changed
                    // directly; LINQ to SQL's exception is thrown instead. To switch types, set
                    // T_IncomingDocumentsType, which rewrites the id itself.
                    if (this._T_IncomingDocumentsType.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IncomingDocumentId = value;
                    this.SendPropertyChanged(IncomingDocumentIdField);
                }
            }
        }

        [DataMember(Order = 9)]
        [Column(Storage = "_IncomingDocumentsCount", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int IncomingDocumentsCount
        {
            get
            {
                return this._IncomingDocumentsCount;
            }
            set
            {
                if ((this._IncomingDocumentsCount != value))
                {
                    this.SendPropertyChanging();
                    this._IncomingDocumentsCount = value;
                    this.SendPropertyChanged(IncomingDocumentsCountField);
                }
            }
        }

        [DataMember(Order = 10)]
        [Column(Storage = "_SROId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int SROId
        {
            get
            {
                return this._SROId;
            }
            set
            {
                if ((this._SROId != value))
                {
                    // The same guard applies to the T_Company reference keyed by SROId. After that
                    // reference is loaded or assigned, change the company through T_Company.
                    if (this._T_Company.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._SROId = value;
                    this.SendPropertyChanged(SROIdField);
                }
            }
        }

        [DataMember(Order = 11)]
        [Column(Storage = "_EntryApplicationId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    // The same guard applies to the T_EntryApplication reference keyed by
                    // EntryApplicationId.
                    if (this._T_EntryApplication.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._EntryApplicationId = value;
                    this.SendPropertyChanged(EntryApplicationIdField);
                }
            }
        }

        [DataMember(Order = 12)]
        [Column(Storage = "_IsAvailabilityPrint", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool IsAvailabilityPrint
        {
            get
            {
                return this._IsAvailabilityPrint;
            }
            set
            {
                if ((this._IsAvailabilityPrint != value))
                {
                    this.SendPropertyChanging();
                    this._IsAvailabilityPrint = value;
                    this.SendPropertyChanged(IsAvailabilityPrintField);
                }
            }
        }

        /// <summary>
        /// The key is nullable, so a record may have no kind. CreatePropertyDescription marks the
        /// field IsNullable to match.
        /// </summary>
        [DataMember(Order = 13)]
        [Column(Storage = "_IncomingDocumentKindId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public System.Nullable<int> IncomingDocumentKindId
        {
            get
            {
                return this._IncomingDocumentKindId;
            }
            set
            {
                if ((this._IncomingDocumentKindId != value))
                {
                    // The same guard applies to the T_SYS_IncomingDocumentKind reference.
                    if (this._T_SYS_IncomingDocumentKind.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IncomingDocumentKindId = value;
                    this.SendPropertyChanged(IncomingDocumentKindIdField);
                }
            }
        }

        [DataMember(Order = 14)]
        [Column(Storage = "_IsAvailability", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool IsAvailability
        {
            get
            {
                return this._IsAvailability;
            }
            set
            {
                if ((this._IsAvailability != value))
                {
                    this.SendPropertyChanging();
                    this._IsAvailability = value;
                    this.SendPropertyChanged(IsAvailabilityField);
                }
            }
        }

        /// <summary>
        /// This column is not database-generated, so whoever creates the row must set Gid.
        /// </summary>
        [DataMember(Order = 15)]
        [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
        /// ThisKey is SROId and IsForeignKey is true, so this side holds the key. The setter keeps
        /// SROId and the company's T_EntryApplicationIncomingDocument collection consistent with
        /// the reference.
        /// </summary>
        [Association(Name = "FK_T_EntryApplicationIncomingDocument_T_Company", Storage = "_T_Company", ThisKey = "SROId", IsForeignKey = true)]
        public T_Company T_Company
        {
            get
            {
                return this._T_Company.Entity;
            }
            set
            {
                T_Company previousValue = this._T_Company.Entity;
                // The second test lets the first assignment through even when it repeats the
                // current value, including null over an unloaded reference. That marks the
                // reference as assigned and syncs SROId.
                if (((previousValue != value) || (this._T_Company.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // Entity is cleared before Remove is called, so this reference already reads
                    // null while the old company's collection is being updated.
                    if ((previousValue != null))
                    {
                        this._T_Company.Entity = null;
                        previousValue.T_EntryApplicationIncomingDocument.Remove(this);
                    }
                    this._T_Company.Entity = value;
                    if ((value != null))
                    {
                        value.T_EntryApplicationIncomingDocument.Add(this);
                        // The backing field is written, not SROId, because the reference now holds
                        // a value and the SROId setter would throw
                        // ForeignKeyReferenceAlreadyHasValueException.
                        this._SROId = value.Id;
                    }
                    else
                    {
                        // Clearing the company leaves SROId at 0 rather than null, since the
                        // column is NOT NULL.
                        this._SROId = default(int);
                    }
                    this.SendPropertyChanged("T_Company");
                }
            }
        }
        
        /// <summary>
        /// This uses the same pattern as T_Company, keyed by EntryApplicationId. Setting null
        /// leaves EntryApplicationId at 0.
        /// </summary>
        [Association(Name = "FK_T_EntryApplicationIncomingDocument_T_EntryApplication", Storage = "_T_EntryApplication", ThisKey = "EntryApplicationId", IsForeignKey = true)]
        public T_EntryApplication T_EntryApplication
        {
            get
            {
                return this._T_EntryApplication.Entity;
            }
            set
            {
                T_EntryApplication previousValue = this._T_EntryApplication.Entity;
                if (((previousValue != value) || (this._T_EntryApplication.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_EntryApplication.Entity = null;
                        previousValue.T_EntryApplicationIncomingDocument.Remove(this);
                    }
                    this._T_EntryApplication.Entity = value;
                    if ((value != null))
                    {
                        value.T_EntryApplicationIncomingDocument.Add(this);
                        this._EntryApplicationId = value.Id;
                    }
                    else
                    {
                        this._EntryApplicationId = default(int);
                    }
                    this.SendPropertyChanged("T_EntryApplication");
                }
            }
        }
        
        /// <summary>
        /// This uses the same pattern, keyed by IncomingDocumentId. Assigning a type adds this
        /// record to that type's T_EntryApplicationIncomingDocument set and copies the type's Id
        /// into IncomingDocumentId.
        /// </summary>
        [Association(Name = "FK_T_EntryApplicationIncomingDocument_T_IncomingDocumentsType", Storage = "_T_IncomingDocumentsType", ThisKey = "IncomingDocumentId", IsForeignKey = true)]
        public T_IncomingDocumentsType T_IncomingDocumentsType
        {
            get
            {
                return this._T_IncomingDocumentsType.Entity;
            }
            set
            {
                T_IncomingDocumentsType previousValue = this._T_IncomingDocumentsType.Entity;
                if (((previousValue != value) || (this._T_IncomingDocumentsType.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_IncomingDocumentsType.Entity = null;
                        previousValue.T_EntryApplicationIncomingDocument.Remove(this);
                    }
                    this._T_IncomingDocumentsType.Entity = value;
                    if ((value != null))
                    {
                        value.T_EntryApplicationIncomingDocument.Add(this);
                        this._IncomingDocumentId = value.Id;
                    }
                    else
                    {
                        this._IncomingDocumentId = default(int);
                    }
                    this.SendPropertyChanged("T_IncomingDocumentsType");
                }
            }
        }
        
        /// <summary>
        /// This uses the same pattern, keyed by the nullable IncomingDocumentKindId.
        /// </summary>
        [Association(Name = "FK_T_EntryApplicationIncomingDocument_T_SYS_IncomingDocumentKind", Storage = "_T_SYS_IncomingDocumentKind", ThisKey = "IncomingDocumentKindId", IsForeignKey = true)]
        public T_SYS_IncomingDocumentKind T_SYS_IncomingDocumentKind
        {
            get
            {
                return this._T_SYS_IncomingDocumentKind.Entity;
            }
            set
            {
                T_SYS_IncomingDocumentKind previousValue = this._T_SYS_IncomingDocumentKind.Entity;
                if (((previousValue != value) || (this._T_SYS_IncomingDocumentKind.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_SYS_IncomingDocumentKind.Entity = null;
                        previousValue.T_EntryApplicationIncomingDocument.Remove(this);
                    }
                    this._T_SYS_IncomingDocumentKind.Entity = value;
                    if ((value != null))
                    {
                        value.T_EntryApplicationIncomingDocument.Add(this);
                        this._IncomingDocumentKindId = ((int?)(value.Id));
                    }
                    else
                    {
                        // Because the key is nullable, clearing the kind stores null rather than
                        // 0. After T_SYS_IncomingDocumentKind = null, IncomingDocumentKindId ==
                        // null.
                        this._IncomingDocumentKindId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("T_SYS_IncomingDocumentKind");
                }
            }
        }
        
        /// <summary>
        /// Each note holds this record's Id in its EntryApplicationIncomingDocumentId column.
        /// EmitDefaultValue=false means that when the getter returns null, the member is simply
        /// left out of the serialized data.
        /// </summary>
        [Association(Name = "FK_T_EntryApplicationIncomingDocumentsNotes_T_EntryApplicationIncomingDocument", Storage = "_T_EntryApplicationIncomingDocumentsNotes", OtherKey = "EntryApplicationIncomingDocumentId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 16, EmitDefaultValue = false)]
        public EntitySet<T_EntryApplicationIncomingDocumentsNotes> T_EntryApplicationIncomingDocumentsNotes
        {
            get
            {
                // During serialization, a set never loaded or assigned is reported as null. The
                // serializer therefore skips it rather than enumerating the set, which could start
                // a deferred load.
                if ((this.serializing && (this._T_EntryApplicationIncomingDocumentsNotes.HasLoadedOrAssignedValues == false)))
                {
                    return null;
                }
                return this._T_EntryApplicationIncomingDocumentsNotes;
            }
            set
            {
                // Assign replaces the set's contents. Notes added or removed this way pass through
                // the attach and detach callbacks below.
                this._T_EntryApplicationIncomingDocumentsNotes.Assign(value);
            }
        }
        
        /// <summary>
        /// The notes set calls this for each note added, pointing the note's back-reference at this
        /// record so both ends agree.
        /// </summary>
        private void attach_T_EntryApplicationIncomingDocumentsNotes(T_EntryApplicationIncomingDocumentsNotes entity)
        {
            this.SendPropertyChanging();
            entity.T_EntryApplicationIncomingDocument = this;
        }
        
        /// <summary>
        /// The notes set calls this for each note removed, clearing the note's back-reference to
        /// this record.
        /// </summary>
        private void detach_T_EntryApplicationIncomingDocumentsNotes(T_EntryApplicationIncomingDocumentsNotes entity)
        {
            this.SendPropertyChanging();
            entity.T_EntryApplicationIncomingDocument = null;
        }
        
        /// <summary>
        /// The EntityRef fields return to their empty state. The EntitySet is built fresh with
        /// delegates bound to this instance, which is why this runs per object.
        /// </summary>
        private void Initialize()
        {
            this._T_Company = default(EntityRef<T_Company>);
            this._T_EntryApplication = default(EntityRef<T_EntryApplication>);
            this._T_IncomingDocumentsType = default(EntityRef<T_IncomingDocumentsType>);
            this._T_SYS_IncomingDocumentKind = default(EntityRef<T_SYS_IncomingDocumentKind>);
            this._T_EntryApplicationIncomingDocumentsNotes = new EntitySet<T_EntryApplicationIncomingDocumentsNotes>(new Action<T_EntryApplicationIncomingDocumentsNotes>(this.attach_T_EntryApplicationIncomingDocumentsNotes), new Action<T_EntryApplicationIncomingDocumentsNotes>(this.detach_T_EntryApplicationIncomingDocumentsNotes));
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            // DataContractSerializer does not run constructors, so this hook rebuilds the
            // association fields before members are read. Without it the notes field would be
            // unset when the notes setter calls Assign.
            this.Initialize();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OnSerializing]
        public void OnSerializing(StreamingContext context)
        {
            // Set before any member is written, so the notes getter can return null for an
            // unloaded set.
            serializing = true;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OnSerialized]
        public void OnSerialized(StreamingContext context)
        {
            // Cleared afterwards, so later reads of the notes set return the real set again.
            serializing = false;
        }

        /// <summary>
        /// These five members have no Column attribute, so LINQ to SQL neither loads nor saves
        /// them. They exist only in the serialized data. This int Order is separate from the
        /// nullable Order column on T_IncomingDocumentsType.
        /// </summary>
        [DataMember]
        public int Order { get; set; }

        [DataMember]
        public string DocumentName { get; set; }

        [DataMember]
        public bool IsRequired { get; set; }

        [DataMember]
        public int DocumentCount { get; set; }

        [DataMember]
        public int CommitmentDocumentCount { get; set; }
        
        #region PropertyDescription

        /// <summary>
        /// Starts from the base description and overlays captions and flags for the user-editable
        /// fields only. For example, StoragePlace gets its caption, MaxLength 255 and IsNullable
        /// true.
        /// </summary>
        public override EntityPropertyInfo CreatePropertyDescription(string propertyName)
        {
            EntityPropertyInfo parametr = base.CreatePropertyDescription(propertyName);
            switch (propertyName)
            {
                case ReceivedAmountField:
                    parametr.Caption = "Колличество принятых листов";
                    parametr.IsNullable = true;
                    break;
                case StoragePlaceField:
                    parametr.Caption = "Место хранения документа";
                    parametr.MaxLength = 255;
                    parametr.IsNullable = true;
                    break;
                case CommentField:
                    parametr.Caption = "Примечание";
                    parametr.MaxLength = 255;
                    parametr.IsNullable = true;
                    break;
                case IncomingDocumentIdField:
                    parametr.Caption = "Тип принимаемого документа";
                    parametr.IsFK = true;
                    break;
                case IncomingDocumentsCountField:
                    parametr.Caption = "Количество прикрепленных документов";
                    break;
                case SROIdField:
                    parametr.Caption = "СРО";
                    parametr.IsFK = true;
                    break;
                case IsAvailabilityPrintField:
                    parametr.Caption = "Наличие печати";
                    break;
                case IncomingDocumentKindIdField:
                    parametr.Caption = "Вид";
                    parametr.IsNullable = true;
                    parametr.IsFK = true;
                    break;
                case IsAvailabilityField:
                    parametr.Caption = "Наличие документа";
                    break;
                // Every name not listed above, such as Id, Timestamp, ChangeDate,
                // EntryApplicationId, Gid or an association name, is hidden and made read-only.
                default: parametr.IsHidden = true;
                    parametr.IsOnlyRead = true;
                    break;
            }
            return parametr;
        }

        /// <summary>
        /// Adds the lookup source for the three foreign-key fields and leaves every other name as
        /// the base returned it.
        /// </summary>
        public override EntityPropertyInfo GetPropertyDescription(string propertyName)
        {
            EntityPropertyInfo parametr = base.GetPropertyDescription(propertyName);
            switch (propertyName)
            {
                case IncomingDocumentIdField:
                    parametr.LookUpType = LookUpSourceType.IncomingDocumentsType;
                    // Passes this record's current SROId (e.g. 3) as the value of the SROIdField
                    // filter, so the document-type lookup is narrowed to that SRO. The base
                    // description's FilterList must already contain an SROIdField entry. The value
                    // is read when the description is built, so a later change to SROId is not
                    // reflected.
                    parametr.FilterList[SROIdField].Value = SROId;
                    parametr.IsFK = true;
                    break;
                case SROIdField:
                    parametr.LookUpType = LookUpSourceType.SRO;
                    parametr.IsFK = true;
                    break;
                case IncomingDocumentKindIdField:
                    parametr.LookUpType = LookUpSourceType.IncomingDocumentKind;
                    parametr.IsFK = true;
                    break;
            }
            return parametr;
        }

        public override string GetDescription()
        {
            // string.Format with no arguments just returns the literal text.
            return string.Format("Принимаемый документ");
        }

        #endregion

        public override bool DBEquals(StateEntity objEntity)
        {
            var objDoc = objEntity as T_EntryApplicationIncomingDocument;
            // Records are equal if the base says so, or if both are this type with the same
            // document type, kind and SROId; EntryApplicationId, counts and flags are ignored.
            // Example: (type 5, kind null, SRO 3) equals (type 5, kind null, SRO 3) on another
            // application, because null == null is true for int?. A different entity type falls
            // back to the base result alone.
            return (base.DBEquals(objEntity) ||
                (objDoc != null &&
                IncomingDocumentId == objDoc.IncomingDocumentId &&
                IncomingDocumentKindId == objDoc.IncomingDocumentKindId &&
                SROId == objDoc.SROId ));
        }

        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
    }
}
