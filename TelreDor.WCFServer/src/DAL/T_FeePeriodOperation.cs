/*
 * Maps a row of dbo.T_FeePeriodOperation for LINQ to SQL and exposes it to WCF serialization.
 * Scalar columns hold the key, the version, the change audit, the SRO company key, the name and
 * the date range. Two foreign-key references (company via SROId, user via ChangeUserId) and one
 * child collection of T_SROMemberFormOperation keyed by PeriodId link it to other entities.
 * Reference setters keep the key column, this object and the parent's collection consistent, while
 * the key setters refuse changes once a reference is loaded or assigned. Initialize builds the
 * EntityRef and EntitySet wrappers and runs from the constructor and before deserialization. A
 * serializing flag set between OnSerializing and OnSerialized keeps unloaded children out of the
 * output.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
    [Table(Name = "dbo.T_FeePeriodOperation")]
    [DataContract]
    public partial class T_FeePeriodOperation : TelreDor.WCFServer.DataContracts.Base.StateEntity
    {
        #region Private Fields

        private int _Id;

        private Binary _Timestamp;

        private int _ChangeUserId;

        private DateTime _ChangeDate;

        private int _SROId;

        private string _Name;

        private DateTime _DateFrom;

        private DateTime _DateTo;

        private Guid _Gid;

        /// <summary>
        /// Only the foreign-key values carry DataMember, not these references, so a serialized copy
        /// holds SROId and ChangeUserId but no company or user object.
        /// </summary>
        private EntityRef<T_Company> _T_Company;

        private EntityRef<T_User> _T_User;

        /// <summary>
        /// Holds the child rows whose PeriodId points at this Id. The EntitySet is created in
        /// Initialize with the attach and detach callbacks below.
        /// </summary>
        private EntitySet<T_SROMemberFormOperation> _T_SROMemberFormOperation;

        #endregion

        /// <summary>
        /// True only between OnSerializing and OnSerialized, and read by the child collection
        /// getter.
        /// </summary>
        private bool serializing;

        public T_FeePeriodOperation()
        {
            this.Initialize();
        }

        #region Database mapped properties

        public const string IdField = "Id";

        /// <summary>
        /// The database identity fills this on insert, and AutoSync.OnInsert copies it back.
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
        /// Rowversion that LINQ to SQL uses as the concurrency check on update and delete, since
        /// every other column has UpdateCheck.Never. It is refreshed after insert.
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

        public const string ChangeUserIdField = "ChangeUserId";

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
                    // Once the user reference has been loaded or assigned, changing the raw key
                    // would leave it pointing at a different row than the reference. LINQ to SQL's
                    // exception is thrown here instead, so change T_User rather than this key.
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

        public const string ChangeDateField = "ChangeDate";

        [DataMember(Order = 4)]
        [Column(Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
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

        public const string SROIdField = "SROId";

        [DataMember(Order = 5)]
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
                    // Same guard as ChangeUserId: with T_Company loaded or assigned, the key can
                    // change only through the T_Company setter.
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

        public const string NameField = "Name";

        [DataMember(Order = 6)]
        [Column(Storage = "_Name", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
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

        public const string DateFromField = "DateFrom";

        [DataMember(Order = 7)]
        [Column(Storage = "_DateFrom", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public DateTime DateFrom
        {
            get
            {
                return this._DateFrom;
            }
            set
            {
                if ((this._DateFrom != value))
                {
                    this.SendPropertyChanging();
                    this._DateFrom = value;
                    this.SendPropertyChanged(DateFromField);
                }
            }
        }

        public const string DateToField = "DateTo";

        [DataMember(Order = 8)]
        [Column(Storage = "_DateTo", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public DateTime DateTo
        {
            get
            {
                return this._DateTo;
            }
            set
            {
                if ((this._DateTo != value))
                {
                    this.SendPropertyChanging();
                    this._DateTo = value;
                    this.SendPropertyChanged(DateToField);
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

        public const string T_CompanyField = "T_Company";

        [Association(Name = "FK_T_FeePeriodOperation_T_Company", Storage = "_T_Company", ThisKey = "SROId", IsForeignKey = true)]
        public T_Company T_Company
        {
            get
            {
                return this._T_Company.Entity;
            }
            set
            {
                T_Company previousValue = this._T_Company.Entity;
                // The second condition lets the first assignment run even when the value equals
                // the current null. That way the reference becomes marked as assigned and SROId is
                // set.
                if (((previousValue != value)
                            || (this._T_Company.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before this leaves the old company's
                        // collection. A detach callback on that side that sets this property to
                        // null then finds previousValue and value both null with a value already
                        // assigned, and changes nothing.
                        this._T_Company.Entity = null;
                        previousValue.T_FeePeriodOperation.Remove(this);
                    }
                    this._T_Company.Entity = value;
                    if ((value != null))
                    {
                        value.T_FeePeriodOperation.Add(this);
                        // The key is written to the field, not through SROId, whose setter would
                        // throw now that the reference is assigned. Assigning a company with Id 7
                        // leaves SROId at 7, and assigning null below leaves 0.
                        this._SROId = value.Id;
                    }
                    else
                    {
                        this._SROId = default(int);
                    }
                    this.SendPropertyChanged(T_CompanyField);
                }
            }
        }

        public const string T_UserField = "T_User";

        [Association(Name = "FK_T_FeePeriodOperation_T_User", Storage = "_T_User", ThisKey = "ChangeUserId", IsForeignKey = true)]
        public T_User T_User
        {
            get
            {
                return this._T_User.Entity;
            }
            set
            {
                T_User previousValue = this._T_User.Entity;
                // Same sequence as T_Company, with ChangeUserId as the key and the user's
                // T_FeePeriodOperation collection as the other side.
                if (((previousValue != value)
                            || (this._T_User.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_User.Entity = null;
                        previousValue.T_FeePeriodOperation.Remove(this);
                    }
                    this._T_User.Entity = value;
                    if ((value != null))
                    {
                        value.T_FeePeriodOperation.Add(this);
                        this._ChangeUserId = value.Id;
                    }
                    else
                    {
                        this._ChangeUserId = default(int);
                    }
                    this.SendPropertyChanged(T_UserField);
                }
            }
        }

        public const string T_SROMemberFormOperationField = "T_SROMemberFormOperation";

        [DataMember(Order = 10, EmitDefaultValue = false)]
        [Association(Name = "FK_T_SROMemberFormOperation_T_FeePeriodOperation", Storage = "_T_SROMemberFormOperation", OtherKey = "PeriodId", DeleteRule = "NO ACTION")]
        public EntitySet<T_SROMemberFormOperation> T_SROMemberFormOperation
        {
            get
            {
                // While serializing, an EntitySet that has never been loaded or assigned is
                // returned as null instead of being enumerated, so serialization does not trigger
                // a deferred load. EmitDefaultValue = false then leaves the member out.
                if (serializing && !_T_SROMemberFormOperation.HasLoadedOrAssignedValues)
                {
                    return null;
                }
                return this._T_SROMemberFormOperation;
            }
            set
            {
                // Assign replaces the set's contents with the given items, which runs the detach
                // and attach callbacks for removed and added children.
                this._T_SROMemberFormOperation.Assign(value);
            }
        }

        /// <summary>
        /// The EntitySet invokes this when a child is added, pointing the child's
        /// T_FeePeriodOperation reference back at this operation.
        /// </summary>
        private void attach_T_SROMemberFormOperation(T_SROMemberFormOperation entity)
        {
            this.SendPropertyChanging();
            entity.T_FeePeriodOperation = this;
        }

        /// <summary>
        /// Invoked when a child is removed from the set, clearing its reference to this operation.
        /// </summary>
        private void detach_T_SROMemberFormOperation(T_SROMemberFormOperation entity)
        {
            this.SendPropertyChanging();
            entity.T_FeePeriodOperation = null;
        }

        private void Initialize()
        {
            this._T_Company = default(EntityRef<T_Company>);
            this._T_User = default(EntityRef<T_User>);
            // The collection must exist before the getter, the setter or the child callbacks use
            // it. A default EntityRef starts with nothing loaded or assigned.
            this._T_SROMemberFormOperation = new EntitySet<T_SROMemberFormOperation>(new Action<T_SROMemberFormOperation>(this.attach_T_SROMemberFormOperation), new Action<T_SROMemberFormOperation>(this.detach_T_SROMemberFormOperation));
        }

        [global::System.Runtime.Serialization.OnDeserializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            // Deserialization does not run the constructor, so without this call the EntitySet
            // would be null.
            this.Initialize();
        }

        [global::System.Runtime.Serialization.OnSerializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerializing(StreamingContext context)
        {
            // Set before any member is written, so the collection getter can withhold an unloaded
            // set.
            serializing = true;
        }

        [global::System.Runtime.Serialization.OnSerialized()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerialized(StreamingContext context)
        {
            // Reset afterwards so that ordinary reads of T_SROMemberFormOperation return the set
            // again.
            serializing = false;
        }

        #endregion
    }
}
