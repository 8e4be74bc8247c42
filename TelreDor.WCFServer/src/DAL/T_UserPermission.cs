/*
 * Maps one row of dbo.T_UserPermission for LINQ to SQL and also serves as a WCF data contract. The
 * row ties a user and a permission to a permission value, and records which user made the last
 * change and when. Each integer foreign key has a matching EntityRef. Setting a reference object
 * copies its Id into the key and adds this row to that object's collection. Setting a key by hand
 * is refused once its reference is loaded or assigned. Initialize resets the four references, and
 * it runs both from the constructor and before deserialization.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
    [Table(Name = "dbo.T_UserPermission")]
    [DataContract]
    public partial class T_UserPermission : TelreDor.WCFServer.DataContracts.Base.StateEntity
    {
        #region Private Fields

        /// <summary>
        /// Identity primary key produced by the database; AutoSync.OnInsert copies the new value
        /// back into this field after the insert is submitted.
        /// </summary>
        private int _Id;

        /// <summary>
        /// Rowversion column marked IsVersion. Every column here is UpdateCheck.Never, so this
        /// value is what LINQ to SQL compares to detect concurrent edits, and it is refreshed on
        /// insert.
        /// </summary>
        private Binary _Timestamp;

        /// <summary>
        /// Key behind the association exposed as T_User, not behind User. Kept in step with _T_User
        /// by that property's setter.
        /// </summary>
        private int _ChangeUserId;

        private DateTime _ChangeDate;

        /// <summary>
        /// Key behind the association exposed as User, kept in step with _User.
        /// </summary>
        private int _UserId;

        /// <summary>
        /// Key behind T_SYS_Permissions, kept in step with _T_SYS_Permissions.
        /// </summary>
        private int _PermissionId;

        /// <summary>
        /// Key behind T_SYS_PermissionValue, kept in step with _T_SYS_PermissionValue.
        /// </summary>
        private int _PermissionValueId;

        /// <summary>
        /// Not marked as database-generated, so whatever Guid the object holds when it is inserted
        /// is the value that gets stored.
        /// </summary>
        private Guid _Gid;

        /// <summary>
        /// Lazy reference to the user that ChangeUserId points to. Two references target T_User,
        /// and they differ only by their key column.
        /// </summary>
        private EntityRef<T_User> _T_User;

        /// <summary>
        /// Lazy reference to the user that UserId points to.
        /// </summary>
        private EntityRef<T_User> _User;

        private EntityRef<T_SYS_Permissions> _T_SYS_Permissions;

        private EntityRef<T_SYS_PermissionValue> _T_SYS_PermissionValue;

        #endregion

        /// <summary>
        /// The references must be set up before any property is used, so construction goes through
        /// Initialize.
        /// </summary>
        public T_UserPermission()
        {
            this.Initialize();
        }

        #region Database mapped properties

        public const string IdField = "Id";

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
                // Notifications fire only on a real change: SendPropertyChanging runs before the
                // field is written and SendPropertyChanged runs after, with the name constant.
                // Every mapped setter below follows this order.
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
        /// None of the association properties carries DataMember, so a serialized instance carries
        /// only the key integers and scalar columns like this one.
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
                    // Once T_User has been loaded or assigned, changing the raw key throws
                    // ForeignKeyReferenceAlreadyHasValueException. For example, after reading
                    // T_User, setting ChangeUserId = 5 throws; assign a different T_User object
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

        public const string UserIdField = "UserId";

        [DataMember(Order = 5)]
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
                    // The same guard applies against the User reference.
                    if (this._User.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._UserId = value;
                    this.SendPropertyChanged(UserIdField);
                }
            }
        }

        public const string PermissionIdField = "PermissionId";

        [DataMember(Order = 6)]
        [Column(Storage = "_PermissionId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int PermissionId
        {
            get
            {
                return this._PermissionId;
            }
            set
            {
                if ((this._PermissionId != value))
                {
                    // The same guard applies against the T_SYS_Permissions reference.
                    if (this._T_SYS_Permissions.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PermissionId = value;
                    this.SendPropertyChanged(PermissionIdField);
                }
            }
        }

        public const string PermissionValueIdField = "PermissionValueId";

        [DataMember(Order = 7)]
        [Column(Storage = "_PermissionValueId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int PermissionValueId
        {
            get
            {
                return this._PermissionValueId;
            }
            set
            {
                if ((this._PermissionValueId != value))
                {
                    // The same guard applies against the T_SYS_PermissionValue reference.
                    if (this._T_SYS_PermissionValue.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PermissionValueId = value;
                    this.SendPropertyChanged(PermissionValueIdField);
                }
            }
        }

        public const string GidField = "Gid";

        [DataMember(Order = 8)]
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

        /// <summary>
        /// Foreign-key side of the link to T_User through ChangeUserId. On the T_User side this row
        /// appears in its T_UserPermission collection.
        /// </summary>
        [Association(Name = "FK_T_USERPE_12_T_USER", Storage = "_T_User", ThisKey = "ChangeUserId", IsForeignKey = true)]
        public T_User T_User
        {
            get
            {
                return this._T_User.Entity;
            }
            set
            {
                T_User previousValue = this._T_User.Entity;
                // The second test lets the first assignment run even when the value is unchanged.
                // For example, on a new object, assigning null has previousValue == value == null,
                // but HasLoadedOrAssignedValue is false, so the block still runs, marks the
                // reference as assigned and sets the key to 0.
                if (((previousValue != value)
                            || (this._T_User.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before removing from the old owner's
                        // collection. A callback from that collection that sets this property back
                        // to null then finds previousValue null and does nothing, instead of
                        // re-entering this block.
                        this._T_User.Entity = null;
                        previousValue.T_UserPermission.Remove(this);
                    }
                    this._T_User.Entity = value;
                    if ((value != null))
                    {
                        value.T_UserPermission.Add(this);
                        // The key field is written directly because going through ChangeUserId
                        // would now throw, since the reference has just been assigned.
                        this._ChangeUserId = value.Id;
                    }
                    else
                    {
                        // Clearing the reference resets the key to 0 rather than leaving the old
                        // owner's Id behind.
                        this._ChangeUserId = default(int);
                    }
                    this.SendPropertyChanged(T_UserField);
                }
            }
        }

        public const string UserField = "User";

        /// <summary>
        /// Foreign-key side of the second link to T_User, through UserId. On that side this row
        /// appears in the collection named T_USERPE_13_T_USER.
        /// </summary>
        [Association(Name = "FK_T_USERPE_13_T_USER", Storage = "_User", ThisKey = "UserId", IsForeignKey = true)]
        public T_User User
        {
            get
            {
                return this._User.Entity;
            }
            set
            {
                T_User previousValue = this._User.Entity;
                if (((previousValue != value)
                            || (this._User.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._User.Entity = null;
                        // Same clear-then-remove order as in T_User. Here the owner's collection
                        // is T_USERPE_13_T_USER.
                        previousValue.T_USERPE_13_T_USER.Remove(this);
                    }
                    this._User.Entity = value;
                    if ((value != null))
                    {
                        value.T_USERPE_13_T_USER.Add(this);
                        // Direct write for the same reason as in T_User: the UserId setter would
                        // throw once _User is assigned.
                        this._UserId = value.Id;
                    }
                    else
                    {
                        this._UserId = default(int);
                    }
                    this.SendPropertyChanged(UserField);
                }
            }
        }

        public const string T_SYS_PermissionsField = "T_SYS_Permissions";

        /// <summary>
        /// Foreign-key side of the link to T_SYS_Permissions through PermissionId. It uses the same
        /// sync steps as the user references.
        /// </summary>
        [Association(Name = "FK_T_USERPE_10_T_SYS_PE", Storage = "_T_SYS_Permissions", ThisKey = "PermissionId", IsForeignKey = true)]
        public T_SYS_Permissions T_SYS_Permissions
        {
            get
            {
                return this._T_SYS_Permissions.Entity;
            }
            set
            {
                T_SYS_Permissions previousValue = this._T_SYS_Permissions.Entity;
                if (((previousValue != value)
                            || (this._T_SYS_Permissions.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_SYS_Permissions.Entity = null;
                        previousValue.T_UserPermission.Remove(this);
                    }
                    this._T_SYS_Permissions.Entity = value;
                    if ((value != null))
                    {
                        value.T_UserPermission.Add(this);
                        this._PermissionId = value.Id;
                    }
                    else
                    {
                        this._PermissionId = default(int);
                    }
                    this.SendPropertyChanged(T_SYS_PermissionsField);
                }
            }
        }

        public const string T_SYS_PermissionValueField = "T_SYS_PermissionValue";

        /// <summary>
        /// Foreign-key side of the link to T_SYS_PermissionValue through PermissionValueId. It uses
        /// the same sync steps.
        /// </summary>
        [Association(Name = "FK_T_USERPE_11_T_SYS_PE", Storage = "_T_SYS_PermissionValue", ThisKey = "PermissionValueId", IsForeignKey = true)]
        public T_SYS_PermissionValue T_SYS_PermissionValue
        {
            get
            {
                return this._T_SYS_PermissionValue.Entity;
            }
            set
            {
                T_SYS_PermissionValue previousValue = this._T_SYS_PermissionValue.Entity;
                if (((previousValue != value)
                            || (this._T_SYS_PermissionValue.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_SYS_PermissionValue.Entity = null;
                        previousValue.T_UserPermission.Remove(this);
                    }
                    this._T_SYS_PermissionValue.Entity = value;
                    if ((value != null))
                    {
                        value.T_UserPermission.Add(this);
                        this._PermissionValueId = value.Id;
                    }
                    else
                    {
                        this._PermissionValueId = default(int);
                    }
                    this.SendPropertyChanged(T_SYS_PermissionValueField);
                }
            }
        }

        /// <summary>
        /// Resets all four references to empty, unloaded EntityRef values. Both the constructor and
        /// OnDeserializing depend on this.
        /// </summary>
        private void Initialize()
        {
            this._T_User = default(EntityRef<T_User>);
            this._User = default(EntityRef<T_User>);
            this._T_SYS_Permissions = default(EntityRef<T_SYS_Permissions>);
            this._T_SYS_PermissionValue = default(EntityRef<T_SYS_PermissionValue>);
        }

        /// <summary>
        /// DataContractSerializer does not run constructors, so without this hook the references of
        /// a deserialized object would never pass through Initialize.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        #endregion
    }
}
