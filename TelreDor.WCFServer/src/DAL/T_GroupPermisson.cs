/*
 * Maps one dbo.T_GroupPermisson row, linking a group to a permission with an optional permission
 * value, for LINQ to SQL and WCF. It carries four foreign keys, GroupId, PermissionId, the
 * nullable PermissionValueId and ChangeUserId, each paired with an EntityRef. The association
 * setters update the reference, the matching id and the parent's T_GroupPermisson collection
 * together, and the id setters throw once the reference is loaded or assigned. T_Group wires its
 * copy of this collection to attach and detach callbacks that call back into T_Group here, so
 * linking from either end gives the same result. PermissionName is an extra data member that
 * OnLoaded copies from the permission entity; no column maps it.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
    [Table(Name = "dbo.T_GroupPermisson")]
    [DataContract]
    public partial class T_GroupPermisson : TelreDor.WCFServer.DataContracts.Base.StateEntity
    {
        #region Extensibility Method Definitions
        partial void OnChangeDateChanging(DateTime value);
        partial void OnChangeDateChanged();
        partial void OnChangeUserIdChanging(int value);
        partial void OnChangeUserIdChanged();
        partial void OnGidChanging(System.Guid value);
        partial void OnGidChanged();
        partial void OnGroupIdChanging(int value);
        partial void OnGroupIdChanged();
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnPermissionIdChanging(int value);
        partial void OnPermissionIdChanged();
        /// <summary>
        /// PermissionValueId is the only nullable key, so its hooks take int?.
        /// </summary>
        partial void OnPermissionValueIdChanging(int? value);
        partial void OnPermissionValueIdChanged();
        partial void OnTimestampChanging(Binary value);
        partial void OnTimestampChanged();
        #endregion

        #region Private Fields

        private int _Id;

        private Binary _Timestamp;

        private int _ChangeUserId;

        private DateTime _ChangeDate;

        private int _GroupId;

        private int _PermissionId;

        /// <summary>
        /// Null here means no permission value; the column is a plain Int without NOT NULL.
        /// </summary>
        private int? _PermissionValueId;

        private System.Guid _Gid;

        /// <summary>
        /// There is one reference per foreign key, and Initialize starts each of them empty.
        /// </summary>
        private EntityRef<T_Group> _T_Group;

        private EntityRef<T_SYS_Permissions> _T_SYS_Permissions;

        private EntityRef<T_SYS_PermissionValue> _T_SYS_PermissionValue;

        private EntityRef<T_User> _T_User;

        #endregion
        public T_GroupPermisson()
        {
            this.Initialize();
        }
        #region Database mapped properties

        public const string IdField = "Id";

        /// <summary>
        /// This is the identity key; AutoSync.OnInsert writes the generated value back after
        /// insert, so a new row reports 0 until it is saved.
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
                    this.OnIdChanging(value);
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }

        public const string TimestampField = "Timestamp";

        /// <summary>
        /// This is the rowversion column; with UpdateCheck.Never on every other column, update
        /// conflicts are judged by this value alone.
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
                    this.OnTimestampChanging(value);
                    this.SendPropertyChanging();
                    this._Timestamp = value;
                    this.SendPropertyChanged(TimestampField);
                    this.OnTimestampChanged();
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
                    // ChangeUserId is guarded by _T_User, so once a user is loaded or assigned,
                    // the id changes only through T_User.
                    if (this._T_User.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnChangeUserIdChanging(value);
                    this.SendPropertyChanging();
                    this._ChangeUserId = value;
                    this.SendPropertyChanged(ChangeUserIdField);
                    this.OnChangeUserIdChanged();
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
                    this.OnChangeDateChanging(value);
                    this.SendPropertyChanging();
                    this._ChangeDate = value;
                    this.SendPropertyChanged(ChangeDateField);
                    this.OnChangeDateChanged();
                }
            }
        }

        public const string GroupIdField = "GroupId";

        [DataMember(Order = 5)]
        [Column(Storage = "_GroupId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int GroupId
        {
            get
            {
                return this._GroupId;
            }
            set
            {
                if ((this._GroupId != value))
                {
                    // Once a group is loaded or assigned, move the row to another group through
                    // T_Group. That path also moves the row between the two groups' collections,
                    // while this setter throws.
                    if (this._T_Group.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnGroupIdChanging(value);
                    this.SendPropertyChanging();
                    this._GroupId = value;
                    this.SendPropertyChanged(GroupIdField);
                    this.OnGroupIdChanged();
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
                    // This is the same guard, tested against the T_SYS_Permissions reference.
                    if (this._T_SYS_Permissions.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnPermissionIdChanging(value);
                    this.SendPropertyChanging();
                    this._PermissionId = value;
                    this.SendPropertyChanged(PermissionIdField);
                    this.OnPermissionIdChanged();
                }
            }
        }

        public const string PermissionValueIdField = "PermissionValueId";

        [DataMember(Order = 7)]
        [Column(Storage = "_PermissionValueId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public int? PermissionValueId
        {
            get
            {
                return this._PermissionValueId;
            }
            set
            {
                // For int?, != treats null against null as equal, so the setter returns early.
                // Null against 5, or 5 against null, counts as a change.
                if ((this._PermissionValueId != value))
                {
                    // This is the same guard, tested against the T_SYS_PermissionValue reference.
                    if (this._T_SYS_PermissionValue.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnPermissionValueIdChanging(value);
                    this.SendPropertyChanging();
                    this._PermissionValueId = value;
                    this.SendPropertyChanged(PermissionValueIdField);
                    this.OnPermissionValueIdChanged();
                }
            }
        }

        public const string GidField = "Gid";

        [DataMember(Order = 8)]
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
                    this.OnGidChanging(value);
                    this.SendPropertyChanging();
                    this._Gid = value;
                    this.SendPropertyChanged(GidField);
                    this.OnGidChanged();
                }
            }
        }

        #endregion

        #region Association mapped properties
        public const string T_GroupField = "T_Group";

        [Association(Name = "FK_T_GROUPP_1_T_GROUP", Storage = "_T_Group", ThisKey = "GroupId", IsForeignKey = true)]
        public TelreDor.WCFServer.DAL.T_Group T_Group
        {
            get
            {
                return this._T_Group.Entity;
            }
            set
            {
                TelreDor.WCFServer.DAL.T_Group previousValue = this._T_Group.Entity;
                // Worked example, moving a permission from group A to group B: Entity becomes
                // null, then A.T_GroupPermisson.Remove runs A's detach callback, which assigns
                // null here. The previous value is null and the reference is assigned, so that
                // call returns. Entity then becomes B, and B.T_GroupPermisson.Add runs B's attach
                // callback, which assigns B here. The previous value equals B, so that call also
                // returns, and GroupId ends as B's Id.
                if (((previousValue != value)
                            || (this._T_Group.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_Group.Entity = null;
                        previousValue.T_GroupPermisson.Remove(this);
                    }
                    this._T_Group.Entity = value;
                    if ((value != null))
                    {
                        value.T_GroupPermisson.Add(this);
                        // GroupId takes the group's Id at this moment. For a new T_Group whose Id
                        // has not been set, that is 0 at this point.
                        this._GroupId = value.Id;
                    }
                    else
                    {
                        this._GroupId = default(int);
                    }
                    this.SendPropertyChanged(T_GroupField);
                }
            }
        }

        public const string T_SYS_PermissionsField = "T_SYS_Permissions";

        /// <summary>
        /// PermissionId follows the assigned permission entity and drops to 0 when the reference is
        /// cleared. The permission entity also lists this row in its T_GroupPermisson collection.
        /// </summary>
        [Association(Name = "FK_T_GROUPP_2_T_SYS_PE", Storage = "_T_SYS_Permissions", ThisKey = "PermissionId", IsForeignKey = true)]
        public TelreDor.WCFServer.DAL.T_SYS_Permissions T_SYS_Permissions
        {
            get
            {
                return this._T_SYS_Permissions.Entity;
            }
            set
            {
                TelreDor.WCFServer.DAL.T_SYS_Permissions previousValue = this._T_SYS_Permissions.Entity;
                if (((previousValue != value)
                            || (this._T_SYS_Permissions.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_SYS_Permissions.Entity = null;
                        previousValue.T_GroupPermisson.Remove(this);
                    }
                    this._T_SYS_Permissions.Entity = value;
                    if ((value != null))
                    {
                        value.T_GroupPermisson.Add(this);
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

        [Association(Name = "FK_T_GROUPP_3_T_SYS_PE", Storage = "_T_SYS_PermissionValue", ThisKey = "PermissionValueId", IsForeignKey = true)]
        public TelreDor.WCFServer.DAL.T_SYS_PermissionValue T_SYS_PermissionValue
        {
            get
            {
                return this._T_SYS_PermissionValue.Entity;
            }
            set
            {
                TelreDor.WCFServer.DAL.T_SYS_PermissionValue previousValue = this._T_SYS_PermissionValue.Entity;
                // The same two-part test applies here: a fresh row assigned null still marks the
                // reference as assigned.
                if (((previousValue != value)
                            || (this._T_SYS_PermissionValue.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_SYS_PermissionValue.Entity = null;
                        previousValue.T_GroupPermisson.Remove(this);
                    }
                    this._T_SYS_PermissionValue.Entity = value;
                    if ((value != null))
                    {
                        value.T_GroupPermisson.Add(this);
                        this._PermissionValueId = value.Id;
                    }
                    else
                    {
                        // Clearing the value reference sets PermissionValueId to null, unlike the
                        // int keys, which drop to 0. The row is then left with no permission
                        // value.
                        this._PermissionValueId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged(T_SYS_PermissionValueField);
                }
            }
        }

        public const string T_UserField = "T_User";

        /// <summary>
        /// This is tied to ChangeUserId, and the user's own T_GroupPermisson collection is kept in
        /// step.
        /// </summary>
        [Association(Name = "FK_T_GROUPP_4_T_USER", Storage = "_T_User", ThisKey = "ChangeUserId", IsForeignKey = true)]
        public TelreDor.WCFServer.DAL.T_User T_User
        {
            get
            {
                return this._T_User.Entity;
            }
            set
            {
                TelreDor.WCFServer.DAL.T_User previousValue = this._T_User.Entity;
                if (((previousValue != value)
                            || (this._T_User.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_User.Entity = null;
                        previousValue.T_GroupPermisson.Remove(this);
                    }
                    this._T_User.Entity = value;
                    if ((value != null))
                    {
                        value.T_GroupPermisson.Add(this);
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

        /// <summary>
        /// Initialize resets all four references to empty. OnDeserializing reuses it because
        /// DataContractSerializer does not run the constructor.
        /// </summary>
        private void Initialize()
        {
            this._T_Group = default(EntityRef<TelreDor.WCFServer.DAL.T_Group>);
            this._T_SYS_Permissions = default(EntityRef<TelreDor.WCFServer.DAL.T_SYS_Permissions>);
            this._T_SYS_PermissionValue = default(EntityRef<TelreDor.WCFServer.DAL.T_SYS_PermissionValue>);
            this._T_User = default(EntityRef<TelreDor.WCFServer.DAL.T_User>);
        }

        /// <summary>
        /// This runs before WCF fills the members, so deserialized rows start like constructed
        /// ones.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }
        #endregion

        public const string PermissionNameField = "PermissionName";

        /// <summary>
        /// PermissionName is not a Column, so LINQ to SQL neither loads nor saves it. As a
        /// DataMember with no Order, it is written before the ordered members under data-contract
        /// ordering rules.
        /// </summary>
        [DataMember]
        public string PermissionName { get; set; }

        /// <summary>
        /// This copies PermissionName from the permission entity when that reference holds one. If
        /// the reference is empty, the name keeps its current value.
        /// </summary>
        void OnLoaded()
        {
            if (_T_SYS_Permissions.Entity != null)
            {
                PermissionName = _T_SYS_Permissions.Entity.PermissionName;
            }
        }

        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
    }
}
