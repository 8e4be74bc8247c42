/*
 * Maps a dbo.T_Group row for LINQ to SQL and WCF, together with the user who last changed it and
 * two child collections, group permissions and user-group links, both joined on GroupId. Scalar
 * setters return early if unchanged, otherwise they call the Changing hook, notify, store, notify,
 * then call the Changed hook. Initialize builds the EntitySet fields with attach and detach
 * callbacks that set the child's T_Group, so adding or removing a child keeps both sides linked.
 * While serializing, the collection getters return null for sets never loaded or assigned, so
 * those children are left out of the message. Permissions is an extra in-memory list that is
 * mapped to neither the database nor the data contract.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
    [Table(Name = "dbo.T_Group")]
    [DataContract]
    public partial class T_Group : TelreDor.WCFServer.DataContracts.Base.StateEntity
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// C# drops calls to a partial hook that has no implementation in any part of the class.
        /// </summary>
        partial void OnChangeDateChanging(DateTime value);
        partial void OnChangeDateChanged();
        partial void OnChangeUserIdChanging(int value);
        partial void OnChangeUserIdChanged();
        partial void OnGidChanging(System.Guid value);
        partial void OnGidChanged();
        partial void OnGroupNameChanging(string value);
        partial void OnGroupNameChanged();
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnIsBlockedChanging(bool value);
        partial void OnIsBlockedChanged();
        partial void OnTimestampChanging(Binary value);
        partial void OnTimestampChanged();
        #endregion

        #region Private Fields

        private int _Id;

        private Binary _Timestamp;

        private int _ChangeUserId;

        private DateTime _ChangeDate;

        private string _GroupName;

        private bool _IsBlocked;

        private System.Guid _Gid;

        /// <summary>
        /// _T_User backs the link on ChangeUserId. The two EntitySets hold children that point back
        /// to this group through their GroupId.
        /// </summary>
        private EntityRef<T_User> _T_User;

        private EntitySet<TelreDor.WCFServer.DAL.T_GroupPermisson> _T_GroupPermisson;

        private EntitySet<TelreDor.WCFServer.DAL.T_UserGroup> _T_UserGroup;

        #endregion


        #region(De)Serialize members

        /// <summary>
        /// This flag is true only between OnSerializing and OnSerialized. The collection getters
        /// read it to decide whether to hide unloaded sets.
        /// </summary>
        private bool serializing;
        
        #endregion

        /// <summary>
        /// Initialize must run before any collection is touched, because the EntitySet fields start
        /// as null.
        /// </summary>
        public T_Group()
        {
            this.Initialize();
        }

        #region Database mapped properties

        public const string IdField = "Id";

        /// <summary>
        /// This is the identity key; AutoSync.OnInsert writes the generated value back after
        /// insert, so a new group reports 0 until it is saved.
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
        /// This is the rowversion column; since every other column uses UpdateCheck.Never, it alone
        /// decides update conflicts.
        /// </summary>
        [Column(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 2)]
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
                    // ChangeUserId is also the foreign key to T_User. Once that reference is
                    // loaded or assigned, the id can only change through T_User, and a direct set
                    // throws.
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

        public const string GroupNameField = "GroupName";

        /// <summary>
        /// This maps to NVarChar(255) NOT NULL, but the setter itself accepts any string, including
        /// null.
        /// </summary>
        [DataMember(Order = 5)]
        [Column(Storage = "_GroupName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string GroupName
        {
            get
            {
                return this._GroupName;
            }
            set
            {
                if ((this._GroupName != value))
                {
                    this.OnGroupNameChanging(value);
                    this.SendPropertyChanging();
                    this._GroupName = value;
                    this.SendPropertyChanged(GroupNameField);
                    this.OnGroupNameChanged();
                }
            }
        }

        public const string IsBlockedField = "IsBlocked";

        /// <summary>
        /// The column is mapped with Name = "isBlocked", so the database column name differs in
        /// case from the property name.
        /// </summary>
        [DataMember(Order = 6)]
        [Column(Name = "isBlocked", Storage = "_IsBlocked", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool IsBlocked
        {
            get
            {
                return this._IsBlocked;
            }
            set
            {
                if ((this._IsBlocked != value))
                {
                    this.OnIsBlockedChanging(value);
                    this.SendPropertyChanging();
                    this._IsBlocked = value;
                    this.SendPropertyChanged(IsBlockedField);
                    this.OnIsBlockedChanged();
                }
            }
        }

        public const string GidField = "Gid";

        [DataMember(Order = 7)]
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
        public const string T_UserField = "T_User";

        [Association(Name = "FK_T_GROUP_5_T_USER", Storage = "_T_User", ThisKey = "ChangeUserId", IsForeignKey = true)]
        public TelreDor.WCFServer.DAL.T_User T_User
        {
            get
            {
                return this._T_User.Entity;
            }
            set
            {
                TelreDor.WCFServer.DAL.T_User previousValue = this._T_User.Entity;
                // This uses the same pattern as the other association setters. The user's T_Group
                // collection is updated on both sides, and ChangeUserId follows the assigned
                // user's Id or drops to 0 for null.
                if (((previousValue != value)
                            || (this._T_User.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_User.Entity = null;
                        previousValue.T_Group.Remove(this);
                    }
                    this._T_User.Entity = value;
                    if ((value != null))
                    {
                        value.T_Group.Add(this);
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

        public const string T_GroupPermissonField = "T_GroupPermisson";

        /// <summary>
        /// EmitDefaultValue = false works with the getter. While serializing, the getter returns
        /// null for a set never loaded or assigned, and the member is then left out of the message
        /// instead of being enumerated.
        /// </summary>
        [DataMember(Order = 8, EmitDefaultValue=false)]    
        [Association(Name = "FK_T_GROUPP_1_T_GROUP", Storage = "_T_GroupPermisson", OtherKey = "GroupId", DeleteRule = "NO ACTION")]
        public EntitySet<TelreDor.WCFServer.DAL.T_GroupPermisson> T_GroupPermisson
        {
            get
            {
                // Outside serialization the set is always returned, so ordinary code can enumerate
                // it or add to it.
                if (serializing) {
                    if (!_T_GroupPermisson.HasLoadedOrAssignedValues) {
                        return null;
                    }
                }
                return this._T_GroupPermisson;
            }
            set
            {
                // Assign replaces the set's contents. Entries that leave or enter the set go
                // through detach_T_GroupPermisson and attach_T_GroupPermisson.
                this._T_GroupPermisson.Assign(value);
            }
        }

        public const string T_UserGroupField = "T_UserGroup";

        /// <summary>
        /// This follows the same serialization rule as T_GroupPermisson, applied to the user-group
        /// links keyed on GroupId.
        /// </summary>
        [Association(Name = "FK_T_USERGR_9_T_GROUP", Storage = "_T_UserGroup", OtherKey = "GroupId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 9, EmitDefaultValue=false)]    
        public EntitySet<TelreDor.WCFServer.DAL.T_UserGroup> T_UserGroup
        {
            get
            {
                if (serializing) {
                    if (!_T_UserGroup.HasLoadedOrAssignedValues) {
                        return null;
                    }
                }
                return this._T_UserGroup;
            }
            set
            {
                this._T_UserGroup.Assign(value);
            }
        }

        /// <summary>
        /// The EntitySet calls this when a permission is added; setting entity.T_Group makes the
        /// child take this group's Id as its GroupId. T_GroupPermisson.T_Group sets its reference
        /// before calling Add, so a call that starts in that setter finds the value already
        /// assigned and stops there.
        /// </summary>
        private void attach_T_GroupPermisson(TelreDor.WCFServer.DAL.T_GroupPermisson entity)
        {
            this.SendPropertyChanging();
            entity.T_Group = this;
        }

        /// <summary>
        /// This is called on removal; entity.T_Group = null resets the child's GroupId to 0. When
        /// the removal came from the child's own setter, its reference is already null, so this
        /// assignment changes nothing.
        /// </summary>
        private void detach_T_GroupPermisson(TelreDor.WCFServer.DAL.T_GroupPermisson entity)
        {
            this.SendPropertyChanging();
            entity.T_Group = null;
        }

        /// <summary>
        /// This plays the same role for T_UserGroup children: adding one sets its T_Group to this
        /// group, and removing one clears it.
        /// </summary>
        private void attach_T_UserGroup(TelreDor.WCFServer.DAL.T_UserGroup entity)
        {
            this.SendPropertyChanging();
            entity.T_Group = this;
        }

        private void detach_T_UserGroup(TelreDor.WCFServer.DAL.T_UserGroup entity)
        {
            this.SendPropertyChanging();
            entity.T_Group = null;
        }

        /// <summary>
        /// Initialize creates fresh EntitySets wired to the attach and detach callbacks.
        /// OnDeserializing also calls it because DataContractSerializer skips constructors; without
        /// it, the collection setters would call Assign on a null field.
        /// </summary>
        private void Initialize()
        {
            this._T_User = default(EntityRef<TelreDor.WCFServer.DAL.T_User>);
            this._T_GroupPermisson = new EntitySet<TelreDor.WCFServer.DAL.T_GroupPermisson>(new System.Action<TelreDor.WCFServer.DAL.T_GroupPermisson>(this.attach_T_GroupPermisson), new System.Action<TelreDor.WCFServer.DAL.T_GroupPermisson>(this.detach_T_GroupPermisson));
            this._T_UserGroup = new EntitySet<TelreDor.WCFServer.DAL.T_UserGroup>(new System.Action<TelreDor.WCFServer.DAL.T_UserGroup>(this.attach_T_UserGroup), new System.Action<TelreDor.WCFServer.DAL.T_UserGroup>(this.detach_T_UserGroup));
        }

        /// <summary>
        /// This runs before WCF assigns the collection members, so the incoming sets are assigned
        /// into wired EntitySets.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        #endregion

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.Serialization.OnSerializing()]
        public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            // The flag is raised before DataContractSerializer reads the members, so the getters
            // above hide unloaded sets.
            serializing = true;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.Serialization.OnSerialized()]
        public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
        {
            // The flag is lowered afterwards, so normal access returns the sets again.
            serializing = false;
        }

        public const string PermissionsField = "Permissions";

        /// <summary>
        /// This list has no DataMember or Column attribute, so it is neither persisted nor sent
        /// over WCF. The getter creates an empty list on first read, and again after the setter
        /// stores null, so readers never get null.
        /// </summary>
        List<T_SYS_Permissions> _permissions = null;
        public List<T_SYS_Permissions> Permissions {
            get
            {
                if (_permissions == null)
                {
                    _permissions = new List<T_SYS_Permissions>();
                }
                return _permissions;
            }
            set
            {
                _permissions = value;
            }
        }

        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);

    }
}
