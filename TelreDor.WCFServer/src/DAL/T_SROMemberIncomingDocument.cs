/*
 * Maps one row of dbo.T_SROMemberIncomingDocument for LINQ to SQL and carries it as a WCF data
 * contract; the row links an SRO member form, an incoming document type and a company through
 * three foreign keys. Each foreign key has both an int id property and an EntityRef-backed
 * association property. The id setters refuse changes once the related entity is loaded or
 * assigned, while the association setters keep the id, the reference and the other side's
 * collection in step. Only ids and plain values are serialized, not the related entities, and five
 * extra auto-properties exist only in the contract, not in the table.
 */
using System;
using System.ServiceModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ComponentModel;
using TelreDor.WCFServer;
using TelreDor.WCFServer.DataContracts.Base;
using log4net;
using TelreDor.Common.Consts;

namespace TelreDor.WCFServer.DAL
{
    [Table(Name = "dbo.T_SROMemberIncomingDocument")]
    [DataContract]
    public class T_SROMemberIncomingDocument : StateEntity
    {
        /// <summary>
        /// String names of the columns and associations, passed to SendPropertyChanged; the Id and
        /// Gid setters use literals that must stay equal to IdField and GidField.
        /// </summary>
        public const string IdField = "Id";

        public const string TimestampField = "Timestamp";

        public const string ChangeUserIdField = "ChangeUserId";

        public const string ChangeDateField = "ChangeDate";

        public const string ReceivedAmountField = "ReceivedAmount";

        public const string StoragePlaceField = "StoragePlace";

        public const string CommentField = "Comment";

        public const string IncomingDocumentIdField = "IncomingDocumentId";

        public const string SROMemberFormIdField = "SROMemberFormId";

        public const string IncomingDocumentsCountField = "IncomingDocumentsCount";

        public const string SROIdField = "SROId";

        public const string GidField = "Gid";

        public const string T_CompanyField = "T_Company";

        public const string T_IncomingDocumentsTypeField = "T_IncomingDocumentsType";

        public const string T_SROMemberFormField = "T_SROMemberForm";

        public const string DocumentNameField = "DocumentName";
        public const string IsRequiredField = "IsRequired";
        public const string OrderField = "Order";

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _Id;

        private System.Data.Linq.Binary _Timestamp;

        private int _ChangeUserId;

        private System.DateTime _ChangeDate;

        private System.Nullable<int> _ReceivedAmount;

        private string _StoragePlace;

        private string _Comment;

        private int _IncomingDocumentId;

        private int _SROMemberFormId;

        private int _IncomingDocumentsCount;

        private int _SROId;

        private System.Guid _Gid;

        /// <summary>
        /// References to the rows behind SROId, IncomingDocumentId and SROMemberFormId; their
        /// HasLoadedOrAssignedValue flag decides whether the matching id setter may change the key.
        /// </summary>
        private EntityRef<T_Company> _T_Company;

        private EntityRef<T_IncomingDocumentsType> _T_IncomingDocumentsType;

        private EntityRef<T_SROMemberForm> _T_SROMemberForm;

        public T_SROMemberIncomingDocument()
        {
            Initialize();
        }

        /// <summary>
        /// Identity primary key: IsDbGenerated with AutoSync.OnInsert makes LINQ to SQL read the
        /// generated value back after insert, so a new entity holds 0 until SubmitChanges stores
        /// it.
        /// </summary>
        [Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 1)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Reassigning the current value is a no-op, so no changing/changed pair is sent.
                if (this._Id != value)
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// A rowversion column marked IsVersion drives LINQ to SQL's optimistic concurrency check,
        /// which is why every other column sets UpdateCheck.Never.
        /// </summary>
        [Column(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 2)]
        public System.Data.Linq.Binary Timestamp
        {
            get
            {
                return this._Timestamp;
            }
            set
            {
                if (this._Timestamp != value)
                {
                    this.SendPropertyChanging();
                    this._Timestamp = value;
                    this.SendPropertyChanged(TimestampField);
                }
            }
        }

        [Column(Storage = "_ChangeUserId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 3)]
        public int ChangeUserId
        {
            get
            {
                return this._ChangeUserId;
            }
            set
            {
                if (this._ChangeUserId != value)
                {
                    this.SendPropertyChanging();
                    this._ChangeUserId = value;
                    this.SendPropertyChanged(ChangeUserIdField);
                }
            }
        }

        [Column(Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 4)]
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

        /// <summary>
        /// Nullable count: the lifted != treats two nulls as equal, so only a move between null and
        /// a number, or between two numbers, is reported.
        /// </summary>
        [Column(Storage = "_ReceivedAmount", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 5)]
        public System.Nullable<int> ReceivedAmount
        {
            get
            {
                return this._ReceivedAmount;
            }

            set
            {
                if ((this._ReceivedAmount != value))
                {
                    this.SendPropertyChanging();
                    this._ReceivedAmount = value;
                    this.SendPropertyChanged(ReceivedAmountField);
                }
            }
        }

        [Column(Storage = "_StoragePlace", DbType = "NVarChar(255)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 6)]
        public string StoragePlace
        {
            get
            {
                return this._StoragePlace;
            }

            set
            {
                // The string != compares contents, so assigning an equal string sends nothing;
                // null and an empty string still count as different.
                if ((this._StoragePlace != value))
                {
                    this.SendPropertyChanging();
                    this._StoragePlace = value;
                    this.SendPropertyChanged(StoragePlaceField);
                }
            }
        }

        [Column(Storage = "_Comment", DbType = "NVarChar(255)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 7)]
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
        /// This is the key of the FK_T_SROMemberIncomingDocument_T_IncomingDocumentsType
        /// association, so its setter is guarded by that reference.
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
                    // Once the document type entity is loaded or assigned, changing the raw id
                    // would let it disagree with the reference, so the change is refused with an
                    // exception; assign T_IncomingDocumentsType instead, which updates the id
                    // itself.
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

        [Column(Storage = "_SROMemberFormId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 9)]
        public int SROMemberFormId
        {
            get
            {
                return this._SROMemberFormId;
            }

            set
            {
                if ((this._SROMemberFormId != value))
                {
                    // Same guard as IncomingDocumentId, except that when
                    // ClientSettings.IsQuicklyClient is true the id is accepted even with a form
                    // loaded, and _SROMemberFormId can then differ from the Id of T_SROMemberForm.
                    if (this._T_SROMemberForm.HasLoadedOrAssignedValue && !ClientSettings.IsQuicklyClient)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._SROMemberFormId = value;
                    this.SendPropertyChanged(SROMemberFormIdField);
                }
            }
        }

        [Column(Storage = "_IncomingDocumentsCount", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 10)]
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

        [Column(Storage = "_SROId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 11)]
        public int SROId
        {
            get
            {
                return this._SROId;
            }
            set
            {
                if (this._SROId != value)
                {
                    // Guarded by the T_Company reference, because SROId is the key of the
                    // FK_T_SROMemberIncomingDocument_T_Company association.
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

        [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 12)]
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
        /// Has no DataMember, so the company itself is not serialized; a client receives only
        /// SROId.
        /// </summary>
        [Association(Name = "FK_T_SROMemberIncomingDocument_T_Company", Storage = "_T_Company", ThisKey = "SROId", IsForeignKey = true)]
        public T_Company T_Company
        {
            get
            {
                return this._T_Company.Entity;
            }
            set
            {
                T_Company previousValue = this._T_Company.Entity;
                // The block runs when the entity changes or when the reference was never loaded or
                // assigned, so assigning null to a fresh object still marks the reference as
                // assigned and locks the SROId setter.
                if (((previousValue != value)
                            || (this._T_Company.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove. If removal comes back into this
                        // setter with null, previousValue is then null and the reference counts as
                        // assigned, so the guard stops a second pass.
                        this._T_Company.Entity = null;
                        previousValue.T_SROMemberIncomingDocument.Remove(this);
                    }
                    this._T_Company.Entity = value;
                    if ((value != null))
                    {
                        // Writes the backing field, not SROId, because the SROId setter would
                        // throw now that the reference is assigned. For example, a company with Id
                        // 42 leaves SROId at 42, and null resets it to 0.
                        value.T_SROMemberIncomingDocument.Add(this);
                        this._SROId = value.Id;
                    }
                    else
                    {
                        this._SROId = default(int);
                    }
                    // Only the association name is reported; the SROId change made alongside it
                    // sends no notice of its own.
                    this.SendPropertyChanged(T_CompanyField);
                }
            }
        }

        [Association(Name = "FK_T_SROMemberIncomingDocument_T_IncomingDocumentsType", Storage = "_T_IncomingDocumentsType", ThisKey = "IncomingDocumentId", IsForeignKey = true)]
        public T_IncomingDocumentsType T_IncomingDocumentsType
        {
            get
            {
                return this._T_IncomingDocumentsType.Entity;
            }
            set
            {
                T_IncomingDocumentsType previousValue = this._T_IncomingDocumentsType.Entity;
                // Same pattern as T_Company: detach from the old type's collection, attach to the
                // new one, and copy its Id into _IncomingDocumentId, or 0 when the value is null.
                if (((previousValue != value)
                            || (this._T_IncomingDocumentsType.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_IncomingDocumentsType.Entity = null;
                        previousValue.T_SROMemberIncomingDocument.Remove(this);
                    }
                    this._T_IncomingDocumentsType.Entity = value;
                    if ((value != null))
                    {
                        value.T_SROMemberIncomingDocument.Add(this);
                        this._IncomingDocumentId = value.Id;
                    }
                    else
                    {
                        this._IncomingDocumentId = default(int);
                    }
                    this.SendPropertyChanged(T_IncomingDocumentsTypeField);
                }
            }
        }

        [Association(Name = "FK_T_SROMemberIncomingDocument_T_SROMemberForm", Storage = "_T_SROMemberForm", ThisKey = "SROMemberFormId", IsForeignKey = true)]
        public T_SROMemberForm T_SROMemberForm
        {
            get
            {
                return this._T_SROMemberForm.Entity;
            }
            set
            {
                T_SROMemberForm previousValue = this._T_SROMemberForm.Entity;
                // Same pattern again for the member form: the backing field is written directly,
                // so the IsQuicklyClient exception in the SROMemberFormId setter plays no part
                // here.
                if (((previousValue != value)
                            || (this._T_SROMemberForm.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_SROMemberForm.Entity = null;
                        previousValue.T_SROMemberIncomingDocument.Remove(this);
                    }
                    this._T_SROMemberForm.Entity = value;
                    if ((value != null))
                    {
                        value.T_SROMemberIncomingDocument.Add(this);
                        this._SROMemberFormId = value.Id;
                    }
                    else
                    {
                        this._SROMemberFormId = default(int);
                    }
                    this.SendPropertyChanged(T_SROMemberFormField);
                }
            }
        }

        /// <summary>
        /// Resets the three references to empty, so HasLoadedOrAssignedValue is false and the id
        /// setters accept values without throwing.
        /// </summary>
        private void Initialize()
        {
            this._T_Company = default(EntityRef<T_Company>);
            this._T_IncomingDocumentsType = default(EntityRef<T_IncomingDocumentsType>);
            this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
        }

        /// <summary>
        /// DataContractSerializer skips constructors, so this runs Initialize before members are
        /// read. The three id properties are then set through their setters while the references
        /// are empty, so the foreign-key guards do not fire.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }

        /// <summary>
        /// The properties from here on have no Column attribute, so LINQ to SQL neither loads nor
        /// saves them; they exist only in the data contract, and having no Order, they are not part
        /// of the numbered sequence of the mapped members.
        /// </summary>
        [DataMember]
        public string DocumentName { get; set; }

        [DataMember]
        public bool IsRequired { get; set; }

        [DataMember]
        public int Order { get; set; }

        [DataMember]
        public int DocumentCount { get; set; }

        [DataMember]
        public int CommitmentDocumentCount { get; set; }
    }
}
