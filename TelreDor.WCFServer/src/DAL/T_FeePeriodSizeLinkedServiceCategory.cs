/*
 * Maps a row of dbo.T_FeePeriodSizeLinkedServiceCategory for LINQ to SQL and WCF serialization:
 * identity key, rowversion, change audit, the FeePeriodSizeId foreign key and Gid. Two references,
 * to T_FeePeriodSize through FeePeriodSizeId and to T_User through ChangeUserId, are backed by
 * EntityRef fields. Their setters keep the key, this object and the parent's
 * T_FeePeriodSizeLinkedServiceCategory collection in step, while the key setters refuse changes
 * once the matching reference is loaded or assigned. Initialize resets both references and runs
 * from the constructor and before deserialization.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
    [Table(Name = "dbo.T_FeePeriodSizeLinkedServiceCategory")]
    [DataContract]
    public partial class T_FeePeriodSizeLinkedServiceCategory : TelreDor.WCFServer.DataContracts.Base.StateEntity
    {
        #region Private Fields

        private int _Id;

        private Binary _Timestamp;

        private int _ChangeUserId;

        private DateTime _ChangeDate;

        private int _FeePeriodSizeId;

        private Guid _Gid;

        /// <summary>
        /// Neither reference is a DataMember, so serialized copies carry only FeePeriodSizeId and
        /// ChangeUserId.
        /// </summary>
        private EntityRef<T_FeePeriodSize> _T_FeePeriodSize;

        private EntityRef<T_User> _T_User;

        #endregion

        public T_FeePeriodSizeLinkedServiceCategory()
        {
            this.Initialize();
        }

        #region Database mapped properties

        public const string IdField = "Id";

        /// <summary>
        /// Assigned by the database identity on insert and read back through AutoSync.OnInsert.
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
        /// IsVersion makes this rowversion the concurrency check for updates and deletes, since all
        /// other columns use UpdateCheck.Never. AutoSync.OnInsert refreshes it after insert.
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
                    // Changing the raw key while T_User is loaded or assigned would split the key
                    // from the reference, so LINQ to SQL's
                    // ForeignKeyReferenceAlreadyHasValueException is thrown. Go through T_User
                    // instead.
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

        public const string FeePeriodSizeIdField = "FeePeriodSizeId";

        [DataMember(Order = 5)]
        [Column(Storage = "_FeePeriodSizeId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int FeePeriodSizeId
        {
            get
            {
                return this._FeePeriodSizeId;
            }
            set
            {
                if ((this._FeePeriodSizeId != value))
                {
                    // Same guard for the fee period size: once T_FeePeriodSize holds a loaded or
                    // assigned value, the key can change only through that reference's setter.
                    if (this._T_FeePeriodSize.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._FeePeriodSizeId = value;
                    this.SendPropertyChanged(FeePeriodSizeIdField);
                }
            }
        }

        public const string GidField = "Gid";

        /// <summary>
        /// Gid is not database-generated, so whatever is held here at insert is what the NOT NULL
        /// column receives.
        /// </summary>
        [DataMember(Order = 6)]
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

        /// <summary>
        /// The name constants double as the SendPropertyChanged arguments, so each must match its
        /// property name.
        /// </summary>
        public const string T_FeePeriodSizeField = "T_FeePeriodSize";

        [Association(Name = "FK_T_FeePeriodSizeLinkedServiceCategory_T_FeePeriodSize", Storage = "_T_FeePeriodSize", ThisKey = "FeePeriodSizeId", IsForeignKey = true)]
        public T_FeePeriodSize T_FeePeriodSize
        {
            get
            {
                return this._T_FeePeriodSize.Entity;
            }
            set
            {
                T_FeePeriodSize previousValue = this._T_FeePeriodSize.Entity;
                // Runs when the value differs, or on the first assignment even of null, so the
                // reference becomes marked as assigned and the key gets set.
                if (((previousValue != value)
                            || (this._T_FeePeriodSize.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clearing the reference before removing this from the old parent's
                        // collection means a detach callback there that sets this property to null
                        // finds nothing left to change.
                        this._T_FeePeriodSize.Entity = null;
                        previousValue.T_FeePeriodSizeLinkedServiceCategory.Remove(this);
                    }
                    this._T_FeePeriodSize.Entity = value;
                    if ((value != null))
                    {
                        value.T_FeePeriodSizeLinkedServiceCategory.Add(this);
                        // Written to the field directly because the FeePeriodSizeId setter would
                        // throw now that a reference is assigned. A size with Id 12 gives
                        // FeePeriodSizeId 12, and null gives 0.
                        this._FeePeriodSizeId = value.Id;
                    }
                    else
                    {
                        this._FeePeriodSizeId = default(int);
                    }
                    // The change notification names the reference property, not FeePeriodSizeId,
                    // even though the key changed too.
                    this.SendPropertyChanged(T_FeePeriodSizeField);
                }
            }
        }

        public const string T_UserField = "T_User";

        [Association(Name = "FK_T_FeePeriodSizeLinkedServiceCategory_T_User", Storage = "_T_User", ThisKey = "ChangeUserId", IsForeignKey = true)]
        public T_User T_User
        {
            get
            {
                return this._T_User.Entity;
            }
            set
            {
                T_User previousValue = this._T_User.Entity;
                // Same steps as T_FeePeriodSize, with ChangeUserId as the key and the user's
                // T_FeePeriodSizeLinkedServiceCategory collection as the other side.
                if (((previousValue != value)
                            || (this._T_User.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_User.Entity = null;
                        previousValue.T_FeePeriodSizeLinkedServiceCategory.Remove(this);
                    }
                    this._T_User.Entity = value;
                    if ((value != null))
                    {
                        value.T_FeePeriodSizeLinkedServiceCategory.Add(this);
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

        private void Initialize()
        {
            // Both references start with nothing loaded or assigned. That state lets the first
            // association assignment pass the change test and leaves the key setters unguarded.
            this._T_FeePeriodSize = default(EntityRef<T_FeePeriodSize>);
            this._T_User = default(EntityRef<T_User>);
        }

        [global::System.Runtime.Serialization.OnDeserializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            // Deserialization bypasses the constructor, so the references are reset here before
            // members are read.
            this.Initialize();
        }

        #endregion
    }
}
