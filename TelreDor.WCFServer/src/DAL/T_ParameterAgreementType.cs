/*
 * Maps dbo.T_ParameterAgreementType for LINQ to SQL and WCF data contracts. Each row holds a name,
 * two flags, an owning user, optional SROId and EntryApplicationTypeId values, and the
 * T_EntryApplicationParameterAgreement rows that refer to it. Scalar setters skip unchanged values
 * and bracket each write with SendPropertyChanging and SendPropertyChanged. The T_User setter
 * keeps UserId in step with the reference. The child EntitySet is built in Initialize with attach
 * and detach handlers that set each child's back reference. OnSerializing and OnSerialized raise
 * and lower the serializing flag, and while it is raised the child set getter returns null for an
 * unloaded set, so that member is left out of the message.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
    [Table(Name = "dbo.T_ParameterAgreementType")]
    [DataContract]
    public partial class T_ParameterAgreementType : TelreDor.WCFServer.DataContracts.Base.StateEntity
    {
        #region Private Fields

        private int _Id;

        private Binary _Timestamp;

        private string _Name;

        private int _UserId;

        private bool _IsMandatory;

        private bool _IsRequiredDocument;

        /// <summary>
        /// Nullable and tied to no association in this class, so any value, including null, is
        /// stored without a reference check.
        /// </summary>
        private int? _SROId;

        private int? _EntryApplicationTypeId;

        private Guid _Gid;

        /// <summary>
        /// Deferred reference to the owning user; UserId may only be changed directly while this is
        /// neither loaded nor assigned.
        /// </summary>
        private EntityRef<T_User> _T_User;

        /// <summary>
        /// Children whose ParameterAggreementId matches this Id; created with attach and detach
        /// callbacks in Initialize.
        /// </summary>
        private EntitySet<T_EntryApplicationParameterAgreement> _T_EntryApplicationParameterAgreement;

        #endregion

        /// <summary>
        /// True only between OnSerializing and OnSerialized; read by the child set getter.
        /// </summary>
        private bool serializing;

        public T_ParameterAgreementType()
        {
            this.Initialize();
        }

        #region Database mapped properties

        public const string IdField = "Id";

        /// <summary>
        /// Identity primary key generated by the database and copied back after insert;
        /// UpdateCheck.Never keeps it out of concurrency checks.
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
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged(IdField);
                }
            }
        }

        public const string TimestampField = "Timestamp";

        /// <summary>
        /// Row version used by LINQ to SQL for optimistic concurrency; refreshed from the database
        /// after insert.
        /// </summary>
        [DataMember(Order = 2)]
        [Column(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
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

        public const string NameField = "Name";

        /// <summary>
        /// The setter accepts null; the NOT NULL rule is expressed only in the column mapping.
        /// </summary>
        [DataMember(Order = 3)]
        [Column(Storage = "_Name", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string raises no
                // notifications.
                if ((this._Name != value))
                {
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged(NameField);
                }
            }
        }

        public const string UserIdField = "UserId";

        [DataMember(Order = 4)]
        [Column(Storage = "_UserId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    // Once T_User is loaded or assigned, UserId must follow it, so a direct change
                    // throws instead of letting the key and the reference disagree.
                    if (this._T_User.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._UserId = value;
                    this.SendPropertyChanged(UserIdField);
                }
            }
        }

        public const string IsMandatoryField = "IsMandatory";

        [DataMember(Order = 5)]
        [Column(Storage = "_IsMandatory", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool IsMandatory
        {
            get
            {
                return this._IsMandatory;
            }
            set
            {
                if ((this._IsMandatory != value))
                {
                    this.SendPropertyChanging();
                    this._IsMandatory = value;
                    this.SendPropertyChanged(IsMandatoryField);
                }
            }
        }

        public const string IsRequiredDocumentField = "IsRequiredDocument";

        [DataMember(Order = 6)]
        [Column(Storage = "_IsRequiredDocument", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool IsRequiredDocument
        {
            get
            {
                return this._IsRequiredDocument;
            }
            set
            {
                if ((this._IsRequiredDocument != value))
                {
                    this.SendPropertyChanging();
                    this._IsRequiredDocument = value;
                    this.SendPropertyChanged(IsRequiredDocumentField);
                }
            }
        }

        public const string SROIdField = "SROId";

        [DataMember(Order = 7)]
        [Column(Storage = "_SROId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? SROId
        {
            get
            {
                return this._SROId;
            }
            set
            {
                // Nullable comparison treats null and 0 as different, so going from null to 0
                // counts as a change and raises the notifications.
                if ((this._SROId != value))
                {
                    this.SendPropertyChanging();
                    this._SROId = value;
                    this.SendPropertyChanged(SROIdField);
                }
            }
        }

        public const string EntryApplicationTypeIdField = "EntryApplicationTypeId";

        [DataMember(Order = 8)]
        [Column(Storage = "_EntryApplicationTypeId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? EntryApplicationTypeId
        {
            get
            {
                return this._EntryApplicationTypeId;
            }
            set
            {
                if ((this._EntryApplicationTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._EntryApplicationTypeId = value;
                    this.SendPropertyChanged(EntryApplicationTypeIdField);
                }
            }
        }

        public const string GidField = "Gid";

        [DataMember(Order = 9)]
        [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public Guid Gid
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

        #endregion

        #region Association mapped properties

        public const string T_UserField = "T_User";

        [Association(Name = "FK_T_ParameterAgreementType_T_User", Storage = "_T_User", ThisKey = "UserId", IsForeignKey = true)]
        public T_User T_User
        {
            get
            {
                return this._T_User.Entity;
            }
            set
            {
                T_User previousValue = this._T_User.Entity;
                // Also proceeds when the values match but the reference was never loaded, so the
                // first assignment of null still marks it assigned and sets UserId to 0.
                if (((previousValue != value)
                            || (this._T_User.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Cleared before removal from the old user's collection, so a callback
                        // that sets this property back to null finds no change and does not
                        // recurse.
                        this._T_User.Entity = null;
                        previousValue.T_ParameterAgreementType.Remove(this);
                    }
                    this._T_User.Entity = value;
                    if ((value != null))
                    {
                        value.T_ParameterAgreementType.Add(this);
                        // Written to the field because the UserId setter would throw once the
                        // reference is assigned; a user with Id 5 gives UserId 5.
                        this._UserId = value.Id;
                    }
                    else
                    {
                        this._UserId = default(int);
                    }
                    this.SendPropertyChanged(T_UserField);
                }
            }
        }

        public const string T_EntryApplicationParameterAgreementField = "T_EntryApplicationParameterAgreement";

        /// <summary>
        /// EmitDefaultValue=false drops the member from the message whenever the getter returns
        /// null.
        /// </summary>
        [DataMember(Order = 10, EmitDefaultValue = false)]
        [Association(Name = "FK_T_EntryApplicationParameterAgreement_T_ParameterAgreementType", Storage = "_T_EntryApplicationParameterAgreement", OtherKey = "ParameterAggreementId", DeleteRule = "NO ACTION")]
        public EntitySet<T_EntryApplicationParameterAgreement> T_EntryApplicationParameterAgreement
        {
            get
            {
                // During serialization an unloaded set is reported as null, so the serializer does
                // not enumerate it and possibly start a deferred load.
                if (serializing && !_T_EntryApplicationParameterAgreement.HasLoadedOrAssignedValues)
                {
                    return null;
                }
                return this._T_EntryApplicationParameterAgreement;
            }
            set
            {
                // Assign replaces the contents of the existing set, not the set object, so the
                // attach and detach handlers wired in Initialize stay in place.
                this._T_EntryApplicationParameterAgreement.Assign(value);
            }
        }

        /// <summary>
        /// Invoked by the EntitySet when a child is added; sets the child's back reference to this
        /// row.
        /// </summary>
        private void attach_T_EntryApplicationParameterAgreement(T_EntryApplicationParameterAgreement entity)
        {
            this.SendPropertyChanging();
            entity.T_ParameterAgreementType = this;
        }

        /// <summary>
        /// Invoked by the EntitySet when a child is removed; clears the child's back reference.
        /// </summary>
        private void detach_T_EntryApplicationParameterAgreement(T_EntryApplicationParameterAgreement entity)
        {
            this.SendPropertyChanging();
            entity.T_ParameterAgreementType = null;
        }

        private void Initialize()
        {
            this._T_User = default(EntityRef<T_User>);
            // The handlers are bound to this instance, so the set must be built again for every
            // new or deserialized object.
            this._T_EntryApplicationParameterAgreement = new EntitySet<T_EntryApplicationParameterAgreement>(new Action<T_EntryApplicationParameterAgreement>(this.attach_T_EntryApplicationParameterAgreement), new Action<T_EntryApplicationParameterAgreement>(this.detach_T_EntryApplicationParameterAgreement));
        }

        [global::System.Runtime.Serialization.OnDeserializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            // DataContractSerializer skips the constructor, so the reference and the child set are
            // recreated here before members are read in.
            this.Initialize();
        }

        [global::System.Runtime.Serialization.OnSerializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerializing(StreamingContext context)
        {
            // Raised for the duration of serialization so the child set getter can hide an
            // unloaded set.
            serializing = true;
        }

        [global::System.Runtime.Serialization.OnSerialized()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerialized(StreamingContext context)
        {
            // Lowered after serialization so normal reads of the child set return the set again.
            serializing = false;
        }

        #endregion
    }
}
