/*
 * Maps one row of dbo.T_PresidiumMeetingUser, a record of whether a member of the presidium
 * structure attended a meeting, to a LINQ to SQL entity that is also a WCF data contract. Column
 * properties notify through the StateEntity base. PresidiumMeetingId and StructureUserId are
 * guarded by their associations, whose setters keep the parents' T_PresidiumMeetingUser
 * collections and the key fields in step. OnLoaded fills three display-only fields from the linked
 * structure entry and its user, and Initialize resets the references on construction and before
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

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Представляет сведения с участиием в заседании
    /// </summary>
    [DataContract]
    [Table(Name = "dbo.T_PresidiumMeetingUser")]
    public class T_PresidiumMeetingUser : StateEntity
    {

        /// <summary>
        /// Member-name constants. PresidiumMeetingIdField and the two association names are passed
        /// to SendPropertyChanged; the other setters pass matching string literals.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string ChangeUserIdField = "ChangeUserId";
        public const string ChangeDateField = "ChangeDate";
        public const string PresidiumMeetingIdField = "PresidiumMeetingId";
        public const string IsPresentField = "IsPresent";
        public const string StructureUserIdField = "StructureUserId";
        public const string GidField = "Gid";
        public const string T_PresidiumMeetingField = "T_PresidiumMeeting";
        public const string T_PresidiumMeetingStructureField = "T_PresidiumMeetingStructure";
        /// <summary>
        /// ФИО
        /// </summary>
        [DataMember]
        public string FIO { get; set; }

        /// <summary>
        /// Должность
        /// </summary>
        [DataMember]
        public string Position { get; set; }

        /// <summary>
        /// FIO, Position and PositinPresidium carry [DataMember] but no Column, so they go to
        /// clients and are never stored. OnLoaded is the only place in this class that sets them.
        /// </summary>
        [DataMember]
        public string PositinPresidium { get; set; }
        /// <summary>
        /// Builds a short name from the structure entry's user: Firstname, a space, then the first
        /// letter of Name and of Surname, each followed by a dot. The position comes from the user,
        /// and the presidium post comes from the structure entry.
        /// </summary>
        private void OnLoaded()
        {
            // With no structure entry attached, the method returns early and all three display
            // fields keep their previous values.
            if (T_PresidiumMeetingStructure == null) { return; }
            // Example: Firstname "Ab", Name "Cd" and Surname "Ef" give "Ab C.E.". An empty or null
            // Name drops its part and gives "Ab E.". If both Name and Surname are empty, the
            // result is "Ab" followed by a trailing space.
            FIO = T_PresidiumMeetingStructure.T_User.Firstname + " " 
                + (string.IsNullOrEmpty(T_PresidiumMeetingStructure.T_User.Name) ? string.Empty: T_PresidiumMeetingStructure.T_User.Name.Substring(0, 1) + ".") 
                + (string.IsNullOrEmpty(T_PresidiumMeetingStructure.T_User.Surname) ? string.Empty : T_PresidiumMeetingStructure.T_User.Surname.Substring(0, 1) + ".");
            Position = T_PresidiumMeetingStructure.T_User.Position;
            PositinPresidium = T_PresidiumMeetingStructure.Post;
        }

        public T_PresidiumMeetingUser()
        {
            this.Initialize();
        }

        /// <summary>
        /// Backing fields named by each Column attribute's Storage. LINQ to SQL sets these directly
        /// when materializing rows, without calling the setters.
        /// </summary>
        private int _Id;

        private System.Data.Linq.Binary _Timestamp;

        private int _ChangeUserId;

        private System.DateTime _ChangeDate;

        private int _PresidiumMeetingId;

        private bool _IsPresent;

        private int _StructureUserId;

        private System.Guid _Gid;

        private EntityRef<T_PresidiumMeeting> _T_PresidiumMeeting;

        private EntityRef<T_PresidiumMeetingStructure> _T_PresidiumMeetingStructure;

        /// <summary>
        /// Identity key generated by the database and written back after insert through
        /// AutoSync.OnInsert, so a new record holds 0 until it is saved.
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
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Rowversion column marked IsVersion. Every column uses UpdateCheck.Never, so this value
        /// alone is compared on update to detect a concurrent edit.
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
                // This class maps no association for ChangeUserId, so unlike the other keys it has
                // no guard and can always be set directly.
                if ((this._ChangeUserId != value))
                {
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
                    // Once the meeting reference has been loaded or assigned, a direct key change
                    // throws; assign T_PresidiumMeeting instead.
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

        /// <summary>
        /// Attendance flag. The setter notifies only when the flag actually flips.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsPresent", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 6)]
        public bool IsPresent
        {
            get
            {
                return this._IsPresent;
            }
            set
            {
                if ((this._IsPresent != value))
                {
                    this.SendPropertyChanging();
                    this._IsPresent = value;
                    this.SendPropertyChanged("IsPresent");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StructureUserId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 7)]
        public int StructureUserId
        {
            get
            {
                return this._StructureUserId;
            }
            set
            {
                if ((this._StructureUserId != value))
                {
                    // Same guard as PresidiumMeetingId, tied to the T_PresidiumMeetingStructure
                    // reference.
                    if (this._T_PresidiumMeetingStructure.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._StructureUserId = value;
                    this.SendPropertyChanged("StructureUserId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 8)]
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

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_PresidiumMeetingUser_T_PresidiumMeeting", Storage = "_T_PresidiumMeeting", ThisKey = "PresidiumMeetingId", IsForeignKey = true)]
        public T_PresidiumMeeting T_PresidiumMeeting
        {
            get
            {
                return this._T_PresidiumMeeting.Entity;
            }
            set
            {
                T_PresidiumMeeting previousValue = this._T_PresidiumMeeting.Entity;
                // Also runs when the same value is assigned to a reference not yet loaded. The
                // first assignment therefore always records the reference and adds this record to
                // the meeting's collection.
                if (((previousValue != value) || (this._T_PresidiumMeeting.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove, so a callback from the removal
                        // that sets this property to null finds nothing to change.
                        this._T_PresidiumMeeting.Entity = null;
                        previousValue.T_PresidiumMeetingUser.Remove(this);
                    }
                    this._T_PresidiumMeeting.Entity = value;
                    if ((value != null))
                    {
                        value.T_PresidiumMeetingUser.Add(this);
                        // Copies the meeting's Id into the key: a meeting with Id 10 sets
                        // PresidiumMeetingId to 10, and null sets it to 0.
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

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_PresidiumMeetingUser_T_PresidiumMeetingStructure", Storage = "_T_PresidiumMeetingStructure", ThisKey = "StructureUserId", IsForeignKey = true)]
        public T_PresidiumMeetingStructure T_PresidiumMeetingStructure
        {
            get
            {
                return this._T_PresidiumMeetingStructure.Entity;
            }
            set
            {
                T_PresidiumMeetingStructure previousValue = this._T_PresidiumMeetingStructure.Entity;
                if (((previousValue != value) || (this._T_PresidiumMeetingStructure.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_PresidiumMeetingStructure.Entity = null;
                        previousValue.T_PresidiumMeetingUser.Remove(this);
                    }
                    this._T_PresidiumMeetingStructure.Entity = value;
                    if ((value != null))
                    {
                        value.T_PresidiumMeetingUser.Add(this);
                        // The key receives the Id of the T_PresidiumMeetingStructure entity, and
                        // clearing the reference sets it to 0.
                        this._StructureUserId = value.Id;
                    }
                    else
                    {
                        this._StructureUserId = default(int);
                    }
                    this.SendPropertyChanged(T_PresidiumMeetingStructureField);
                }
            }
        }

        /// <summary>
        /// Puts both references in the empty, unloaded state, in which the guarded key setters
        /// still accept plain values.
        /// </summary>
        private void Initialize()
        {
            this._T_PresidiumMeeting = default(EntityRef<T_PresidiumMeeting>);
            this._T_PresidiumMeetingStructure = default(EntityRef<T_PresidiumMeetingStructure>);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.Serialization.OnDeserializing()]
        public void OnDeserializing(StreamingContext context)
        {
            // DataContractSerializer skips the constructor, so this hook, which runs before the
            // members are read, gives the references the same starting state.
            this.Initialize();
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
