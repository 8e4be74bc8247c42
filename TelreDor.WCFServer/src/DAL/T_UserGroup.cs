/*
 * Maps dbo.T_UserGroup, a row joining a T_User and a T_Group, to a LINQ to SQL entity that is also
 * a WCF data contract. It holds two separate references to T_User: T_User through UserId and
 * ChangeUser through ChangeUserId. Each has its own association and its own collection on the user
 * side. Each foreign-key int is guarded against direct change while its reference is set, and each
 * reference setter rewrites the matching int and moves this row between the parents' collections.
 * Column setters notify the base only when the value actually changes.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
    [Table(Name = "dbo.T_UserGroup")]
    [DataContract]
    public partial class T_UserGroup : TelreDor.WCFServer.DataContracts.Base.StateEntity
    {
        #region Private Fields

        private int _Id;

        private Binary _Timestamp;

        private int _ChangeUserId;

        private DateTime _ChangeDate;

        private int _UserId;

        private int _GroupId;

        private Guid _Gid;

        /// <summary>
        /// Reference tied to UserId.
        /// </summary>
        private EntityRef<T_User> _T_User;

        /// <summary>
        /// Second reference into the same user table, tied to ChangeUserId; kept apart from _T_User
        /// so the two keys can name different users.
        /// </summary>
        private EntityRef<T_User> _ChangeUser;

        /// <summary>
        /// Reference tied to GroupId.
        /// </summary>
        private EntityRef<T_Group> _T_Group;

        #endregion

        public T_UserGroup()
        {
            // Sets up the three EntityRefs; the same work is repeated on deserialization, where
            // this constructor doesn't run.
            this.Initialize();
        }

        #region Database mapped properties

        /// <summary>
        /// Each property-name constant sits beside the property it names and is what
        /// SendPropertyChanged receives for it.
        /// </summary>
        public const string IdField = "Id";

        /// <summary>
        /// Identity key, 0 on a new object until the insert reads the generated value back.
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
        /// Row version used as the sole concurrency check, since every other column has
        /// UpdateCheck.Never; it is generated by the database and refreshed after insert.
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
                    // Guarded by ChangeUser, not T_User: once ChangeUser is loaded or assigned,
                    // setting a different id throws, so change it through the ChangeUser property.
                    if (this._ChangeUser.HasLoadedOrAssignedValue)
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
                    // UserId follows the same rule against the T_User reference.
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

        public const string GroupIdField = "GroupId";

        [DataMember(Order = 6)]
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
                    // GroupId follows the same rule against the T_Group reference.
                    if (this._T_Group.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._GroupId = value;
                    this.SendPropertyChanged(GroupIdField);
                }
            }
        }

        public const string GidField = "Gid";

        [DataMember(Order = 7)]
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
        /// None of the three associations carries DataMember, so over WCF only the UserId,
        /// ChangeUserId and GroupId ints are sent.
        /// </summary>
        [Association(Name = "FK_T_USERGR_7_T_USER", Storage = "_T_User", ThisKey = "UserId", IsForeignKey = true)]
        public T_User T_User
        {
            get
            {
                return this._T_User.Entity;
            }
            set
            {
                T_User previousValue = this._T_User.Entity;
                // Entered on a real change, or on a first assignment when nothing was loaded, even
                // if both old and new values are null.
                if (((previousValue != value)
                            || (this._T_User.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before removal from the old user's T_UserGroup
                        // set. A call back into this setter from that set then sees null against
                        // null on an assigned reference and returns without acting.
                        this._T_User.Entity = null;
                        previousValue.T_UserGroup.Remove(this);
                    }
                    this._T_User.Entity = value;
                    if ((value != null))
                    {
                        value.T_UserGroup.Add(this);
                        // Key copied from the new user: Id 7 makes UserId 7 and null makes it 0.
                        // It is written to the field, so the UserId guard is not hit.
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

        public const string ChangeUserField = "ChangeUser";

        [Association(Name = "FK_T_USERGR_8_T_USER", Storage = "_ChangeUser", ThisKey = "ChangeUserId", IsForeignKey = true)]
        public T_User ChangeUser
        {
            get
            {
                return this._ChangeUser.Entity;
            }
            set
            {
                T_User previousValue = this._ChangeUser.Entity;
                // Same entry test as the T_User setter, applied to the ChangeUser reference.
                if (((previousValue != value)
                            || (this._ChangeUser.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._ChangeUser.Entity = null;
                        // Uses the user's T_USERGR_8_T_USER collection, not T_UserGroup, so rows
                        // reached through ChangeUser stay apart from those reached through T_User
                        // on the same user.
                        previousValue.T_USERGR_8_T_USER.Remove(this);
                    }
                    this._ChangeUser.Entity = value;
                    if ((value != null))
                    {
                        value.T_USERGR_8_T_USER.Add(this);
                        // ChangeUserId follows ChangeUser the same way: a user with Id 3 gives 3,
                        // and null gives 0.
                        this._ChangeUserId = value.Id;
                    }
                    else
                    {
                        this._ChangeUserId = default(int);
                    }
                    this.SendPropertyChanged(ChangeUserField);
                }
            }
        }

        public const string T_GroupField = "T_Group";

        [Association(Name = "FK_T_USERGR_9_T_GROUP", Storage = "_T_Group", ThisKey = "GroupId", IsForeignKey = true)]
        public T_Group T_Group
        {
            get
            {
                return this._T_Group.Entity;
            }
            set
            {
                T_Group previousValue = this._T_Group.Entity;
                // Entered on a real change or on a first assignment to an unloaded reference.
                if (((previousValue != value)
                            || (this._T_Group.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_Group.Entity = null;
                        // Cleared just before, so a call back from the group's collection finds
                        // nothing left to detach.
                        previousValue.T_UserGroup.Remove(this);
                    }
                    this._T_Group.Entity = value;
                    if ((value != null))
                    {
                        value.T_UserGroup.Add(this);
                        // GroupId follows the assigned group, and null resets it to 0; the field
                        // is written directly, so the GroupId guard is not hit.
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

        /// <summary>
        /// Resets all three references to empty EntityRefs; called from the constructor and again
        /// before deserialization.
        /// </summary>
        private void Initialize()
        {
            this._T_User = default(EntityRef<T_User>);
            this._ChangeUser = default(EntityRef<T_User>);
            this._T_Group = default(EntityRef<T_Group>);
        }

        /// <summary>
        /// Needed because the data contract serializer builds the object without running the
        /// constructor.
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
