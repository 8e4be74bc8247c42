/*
 * Maps one row of dbo.T_PresidiumMeetingMember, a voting record that links an entry application to
 * a presidium meeting, to a LINQ to SQL entity that is also a WCF data contract. Column properties
 * raise change notifications through the StateEntity base. The foreign-key properties refuse a
 * direct change once the matching association has been loaded or assigned. The three association
 * setters keep both ends in step: they move this object between the parents' collections and copy
 * the parent's Id into the key field. Extra unmapped members expose or cache values from the
 * attached entry application, and Initialize resets the references both on construction and before
 * deserialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ServiceModel;
using System.Runtime.Serialization;

using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Attributes;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Представляет голосование на заседании Президиума
    /// </summary>
    [DataContract(IsReference = true)]
    [Table(Name = "dbo.T_PresidiumMeetingMember")]
    public class T_PresidiumMeetingMember : StateEntity
    {

        /// <summary>
        /// String constants holding member names. Some setters pass them to SendPropertyChanged in
        /// place of literals, and the values must stay equal to the property names that listeners
        /// compare against.
        /// </summary>
        public const string ApplicationNameField = "ApplicationName";

        public const string SROIdField = "SROId";

        public const string SROMemberFormIdField = "SROMemberFormId";

        public const string ApplicatedServicesCountField = "ApplicatedServicesCount";

        public const string RecommendedServicesCountField = "RecommendedServicesCount";

        public const string ApprovedServicesCountField = "ApprovedServicesCount";

        public const string DirectorNameField = "DirectorName";

        public const string IdField = "Id";

        public const string TimestampField = "Timestamp";

        public const string ChangeUserIdField = "ChangeUserId";

        public const string ChangeDateField = "ChangeDate";

        public const string PresidiumMeetingIdField = "PresidiumMeetingId";

        public const string EntryApplicationIdField = "EntryApplicationId";

        public const string NoField = "No";

        public const string YesField = "Yes";

        public const string AbstentionField = "Abstention";

        public const string NoteField = "Note";

        public const string IsMemberFellowCreatedField = "IsMemberFellowCreated";

        public const string MemberFellowRegistrationDateField = "MemberFellowRegistrationDate";

        public const string MemberFellowIssueDateField = "MemberFellowIssueDate";

        public const string OrderNumberField = "OrderNumber";

        public const string GidField = "Gid";

        public const string T_EntryApplicationField = "T_EntryApplication";

        public const string T_PresidiumMeetingField = "T_PresidiumMeeting";

        public const string T_UserField = "T_User";
        /// <summary>
        /// Заявление о вступлении
        /// </summary>
        [DataMember]
        [NotTruncated]
        public T_EntryApplication SP_EntryApplication
        {
            // Reads the EntityRef directly, so it returns null when no application has been loaded
            // or assigned. SP_EntryApplication carries [DataMember] while T_EntryApplication does
            // not, so the attached application travels over WCF only through this property.
            get { return _T_EntryApplication.Entity; }
            set
            {
                // Goes through the mapped association setter, so the application's back-collection
                // and EntryApplicationId are updated exactly as a direct assignment would update
                // them.
                this.T_EntryApplication = value;
            }
        }

        /// <summary>
        /// Reports a change either on this entity, as StateEntity tracks it, or on the attached
        /// entry application. An edit made only to the nested application therefore still marks
        /// this record as modified.
        /// </summary>
        public override bool IsModified
        {
            get
            {
                bool modified = base.IsModified;

                // Consulted only when the base reports no change and an application is actually
                // present. An unloaded or null reference leaves the base result as it is.
                if ((!modified) && (this._T_EntryApplication.HasLoadedOrAssignedValue) && (this._T_EntryApplication.Entity != null))
                    modified = this.T_EntryApplication.IsModified;

                return modified;
            }
        }

        /// <summary>
        /// Cache behind SROId. Null means not yet known, so the getter may still fill it from the
        /// entry application.
        /// </summary>
        private Nullable<int> _sroId;
        /// <summary>
        /// Id СРО
        /// </summary>
        public int SROId
        {
            get
            {
                // Lazy fill: the first read with an application attached copies that application's
                // SROId. Later reads return the cache even if another application is attached
                // afterwards. With no application and no cached value, the getter returns 0.
                if ((!_sroId.HasValue) && (this._T_EntryApplication.HasLoadedOrAssignedValue) && (this._T_EntryApplication.Entity != null))
                    _sroId = this.T_EntryApplication.SROId;
                

                return _sroId.GetValueOrDefault(default(int));
            }
            set
            {
                // Compares against the cached value, treating an empty cache as 0. Assigning 0
                // before anything was cached is therefore a no-op and leaves the cache empty.
                if (_sroId.GetValueOrDefault(default(int)) == value)
                    return;

                this.SendPropertyChanging();

                _sroId = value;

                // If the new SRO differs from the attached application's SRO, the application is
                // detached through the association setter, which also zeroes EntryApplicationId
                // and removes this record from the application's collection. Example: with an
                // application whose SROId is 5, setting SROId to 7 caches 7, clears the
                // application and sets EntryApplicationId to 0; setting SROId to 5 keeps the
                // application.
                if ((this._T_EntryApplication.HasLoadedOrAssignedValue) && (this._T_EntryApplication.Entity != null)
                    && (_sroId.GetValueOrDefault(default(int)) != this.T_EntryApplication.SROId))
                    this.T_EntryApplication = null;

                this.SendPropertyChanged(SROIdField);
            }
        }

        /// <summary>
        /// Id заявления на членство
        /// </summary>
        public int SROMemberFormId
        {
            get
            {
                // Computed on every read, with no cache and no setter. Returns 0 when no
                // application is loaded or the reference is null; otherwise returns the
                // application's SROMemberId. It has no [DataMember], so it is not sent to clients.
                if ((!this._T_EntryApplication.HasLoadedOrAssignedValue) || (this._T_EntryApplication.Entity == null))
                    return default(int);

                return this.T_EntryApplication.SROMemberId;
            }
        }

        /// <summary>
        /// ФИО руководителя Организации
        /// </summary>
        [DataMember]
        public String DirectorName { get; set; }

        /// <summary>
        /// DirectorName and the three counts carry [DataMember] but no Column attribute. They are
        /// sent to WCF clients but are neither loaded from nor saved to the table, and nothing in
        /// this class sets them.
        /// </summary>
        [DataMember]
        public int ApplicatedServicesCount { get; set; }

        [DataMember]
        public int RecommendedServicesCount { get; set; }

        [DataMember]
        public int ApprovedServicesCount { get; set; }

        public T_PresidiumMeetingMember()
        {
            // Leaves the three association references empty. In that state
            // HasLoadedOrAssignedValue is false, so the foreign-key setters still accept plain key
            // values.
            this.Initialize();
        }
                  
        /// <summary>
        /// Backing fields named by each Column attribute's Storage. LINQ to SQL reads and writes
        /// these directly when materializing rows, bypassing the property setters and their
        /// notifications.
        /// </summary>
        private int _Id;

        private System.Data.Linq.Binary _Timestamp;

        private int _ChangeUserId;

        private System.DateTime _ChangeDate;

        private int _PresidiumMeetingId;

        private int _EntryApplicationId;

        private int _No;

        private int _Yes;

        private int _Abstention;

        private string _Note;

        private bool _IsMemberFellowCreated;

        private System.Nullable<System.DateTime> _MemberFellowRegistrationDate;

        private System.Nullable<System.DateTime> _MemberFellowIssueDate;

        private string _OrderNumber;

        private System.Guid _Gid;

        /// <summary>
        /// Lazy references for the three foreign keys. Each one pairs with an int key field above,
        /// and the association setters keep the two consistent.
        /// </summary>
        private EntityRef<T_EntryApplication> _T_EntryApplication;

        private EntityRef<T_PresidiumMeeting> _T_PresidiumMeeting;

        private EntityRef<T_User> _T_User;

        /// <summary>
        /// Identity primary key generated by the database. AutoSync.OnInsert makes LINQ to SQL
        /// write the new value back here after an insert, so a new, unsaved record holds 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 1)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Every setter in this class notifies only when the value really differs, so
                // assigning the same value raises no changing or changed event.
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Rowversion column marked IsVersion. Every column uses UpdateCheck.Never, so this version
        /// value is what LINQ to SQL compares on update to detect a concurrent edit; it is read
        /// back after an insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 2)]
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
                    this.SendPropertyChanged("Timestamp");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChangeUserId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 3)]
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
                    // Once the T_User reference has been loaded or assigned, a direct key change
                    // throws. Assign T_User instead; its setter writes _ChangeUserId itself.
                    if (this._T_User.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ChangeUserId = value;
                    this.SendPropertyChanged("ChangeUserId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanged("ChangeDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PresidiumMeetingId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 5)]
        public int PresidiumMeetingId
        {
            get
            {
                return this._PresidiumMeetingId;
            }
            set
            {
                if ((this._PresidiumMeetingId != value))
                {
                    // Same guard as ChangeUserId, tied to the T_PresidiumMeeting reference.
                    if (this._T_PresidiumMeeting.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PresidiumMeetingId = value;
                    this.SendPropertyChanged(PresidiumMeetingIdField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EntryApplicationId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 6)]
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
                    // Same guard for the entry application. Once SP_EntryApplication or
                    // T_EntryApplication has been assigned or loaded, switch applications through
                    // the association rather than through this key.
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

        /// <summary>
        /// The No, Yes and Abstention tallies are plain integers. The setters make no range or sum
        /// check on them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_No", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 7)]
        public int No
        {
            get
            {
                return this._No;
            }
            set
            {
                if ((this._No != value))
                {
                    this.SendPropertyChanging();
                    this._No = value;
                    this.SendPropertyChanged("No");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Yes", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 8)]
        public int Yes
        {
            get
            {
                return this._Yes;
            }
            set
            {
                if ((this._Yes != value))
                {
                    this.SendPropertyChanging();
                    this._Yes = value;
                    this.SendPropertyChanged("Yes");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Abstention", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 9)]
        public int Abstention
        {
            get
            {
                return this._Abstention;
            }
            set
            {
                if ((this._Abstention != value))
                {
                    this.SendPropertyChanging();
                    this._Abstention = value;
                    this.SendPropertyChanged("Abstention");
                }
            }
        }

        /// <summary>
        /// The NVarChar(500) limit is not checked in the setter; it is left to the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Note", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 10)]
        public string Note
        {
            get
            {
                return this._Note;
            }
            set
            {
                if ((this._Note != value))
                {
                    this.SendPropertyChanging();
                    this._Note = value;
                    this.SendPropertyChanged("Note");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsMemberFellowCreated", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 11)]
        public bool IsMemberFellowCreated
        {
            get
            {
                return this._IsMemberFellowCreated;
            }
            set
            {
                if ((this._IsMemberFellowCreated != value))
                {
                    this.SendPropertyChanging();
                    this._IsMemberFellowCreated = value;
                    this.SendPropertyChanged("IsMemberFellowCreated");
                }
            }
        }

        /// <summary>
        /// A null date means none is recorded. The != comparison on Nullable&lt;DateTime&gt; treats
        /// null and any value as different, so changing from null to a date, or from a date to
        /// null, both raise notifications.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MemberFellowRegistrationDate", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 12)]
        public System.Nullable<System.DateTime> MemberFellowRegistrationDate
        {
            get
            {
                return this._MemberFellowRegistrationDate;
            }
            set
            {
                if ((this._MemberFellowRegistrationDate != value))
                {
                    this.SendPropertyChanging();
                    this._MemberFellowRegistrationDate = value;
                    this.SendPropertyChanged("MemberFellowRegistrationDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MemberFellowIssueDate", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 13)]
        public System.Nullable<System.DateTime> MemberFellowIssueDate
        {
            get
            {
                return this._MemberFellowIssueDate;
            }
            set
            {
                if ((this._MemberFellowIssueDate != value))
                {
                    this.SendPropertyChanging();
                    this._MemberFellowIssueDate = value;
                    this.SendPropertyChanged("MemberFellowIssueDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OrderNumber", DbType = "NVarChar(50)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 14)]
        public string OrderNumber
        {
            get
            {
                return this._OrderNumber;
            }
            set
            {
                if ((this._OrderNumber != value))
                {
                    this.SendPropertyChanging();
                    this._OrderNumber = value;
                    this.SendPropertyChanged("OrderNumber");
                }
            }
        }

        /// <summary>
        /// Unlike Id, this value is not generated by the database or by this class; callers supply
        /// it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 15)]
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
        /// Mapped through ThisKey = EntryApplicationId and carries no [DataMember], so this
        /// property itself is not serialized; SP_EntryApplication exposes the same reference to
        /// clients.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_PresidiumMeetingMember_T_EntryApplication", Storage = "_T_EntryApplication", ThisKey = "EntryApplicationId", IsForeignKey = true)]
        public T_EntryApplication T_EntryApplication
        {
            get
            {
                return this._T_EntryApplication.Entity;
            }
            set
            {
                T_EntryApplication previousValue = this._T_EntryApplication.Entity;
                // Also runs when the same value is assigned to a reference that is not yet loaded.
                // The first assignment therefore always records the reference and links the
                // back-collection.
                if (((previousValue != value) || (this._T_EntryApplication.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove. If removal from the collection
                        // calls back into this setter with null, the setter finds nothing to
                        // change.
                        this._T_EntryApplication.Entity = null;
                        previousValue.T_PresidiumMeetingMember.Remove(this);
                    }
                    this._T_EntryApplication.Entity = value;
                    if ((value != null))
                    {
                        value.T_PresidiumMeetingMember.Add(this);
                        // Keeps the key column in step with the reference. An application with Id
                        // 42 sets EntryApplicationId to 42, and assigning null sets it to 0. A
                        // parent that has not been inserted yet still has Id 0.
                        this._EntryApplicationId = value.Id;
                    }
                    else
                    {
                        this._EntryApplicationId = default(int);
                    }
                    this.SendPropertyChanged(T_EntryApplicationField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_PresidiumMeetingMember_T_PresidiumMeeting", Storage = "_T_PresidiumMeeting", ThisKey = "PresidiumMeetingId", IsForeignKey = true)]
        public T_PresidiumMeeting T_PresidiumMeeting
        {
            get
            {
                return this._T_PresidiumMeeting.Entity;
            }
            set
            {
                T_PresidiumMeeting previousValue = this._T_PresidiumMeeting.Entity;
                // Same linking as T_EntryApplication, here using the meeting's
                // T_PresidiumMeetingMember collection and PresidiumMeetingId.
                if (((previousValue != value) || (this._T_PresidiumMeeting.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_PresidiumMeeting.Entity = null;
                        previousValue.T_PresidiumMeetingMember.Remove(this);
                    }
                    this._T_PresidiumMeeting.Entity = value;
                    if ((value != null))
                    {
                        value.T_PresidiumMeetingMember.Add(this);
                        this._PresidiumMeetingId = value.Id;
                    }
                    else
                    {
                        this._PresidiumMeetingId = default(int);
                    }
                    this.SendPropertyChanged(T_PresidiumMeetingField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_PresidiumMeetingMember_T_User", Storage = "_T_User", ThisKey = "ChangeUserId", IsForeignKey = true)]
        public T_User T_User
        {
            get
            {
                return this._T_User.Entity;
            }
            set
            {
                T_User previousValue = this._T_User.Entity;
                // Same pattern for the user reference: the user's Id becomes ChangeUserId, and
                // null resets it to 0.
                if (((previousValue != value) || (this._T_User.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_User.Entity = null;
                        previousValue.T_PresidiumMeetingMember.Remove(this);
                    }
                    this._T_User.Entity = value;
                    if ((value != null))
                    {
                        value.T_PresidiumMeetingMember.Add(this);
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
        /// Resets all three references to empty, unloaded EntityRefs; both the constructor and
        /// OnDeserializing call it.
        /// </summary>
        private void Initialize()
        {
            this._T_EntryApplication = default(EntityRef<T_EntryApplication>);
            this._T_PresidiumMeeting = default(EntityRef<T_PresidiumMeeting>);
            this._T_User = default(EntityRef<T_User>);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializing(StreamingContext context)
        {
            // DataContractSerializer creates the object without running the constructor. This hook
            // runs before the members are read and puts the references in the same state the
            // constructor would.
            this.Initialize();
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
