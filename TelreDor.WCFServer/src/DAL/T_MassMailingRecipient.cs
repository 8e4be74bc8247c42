/*
 * Maps one row of dbo.T_MassMailingRecipient for LINQ to SQL and for data-contract serialization.
 * Each column property keeps a private field. The setter does nothing when the value is equal;
 * otherwise it wraps the write between SendPropertyChanging and SendPropertyChanged. MassMailingId
 * and SROMemberId are foreign keys, each paired with an EntityRef-backed reference property.
 * Setting a reference updates the key and the parent's T_MassMailingRecipient collection together,
 * while writing the raw key is refused once the reference holds an entity. Initialize runs on
 * construction and again before deserialization, so both paths start with empty references.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.SqlClient;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
    using System.Data.Linq.Mapping;
    using System.Runtime.Serialization;
    using TelreDor.WCFServer.DataContracts.Base;

    /// <summary>
    /// () Table 'T_MassMailingRecipient'
    /// </summary>
    [DataContract]
    [Table(Name = "dbo.T_MassMailingRecipient")]
    public partial class T_MassMailingRecipient : StateEntity
    {
        #region Constructors

        /// <summary>
        /// Construction and deserialization both go through Initialize, so both end with empty
        /// references and OnCreated called.
        /// </summary>
        public T_MassMailingRecipient()
        {
            this.Initialize();
        }

        #endregion

        #region Properties

        /// <summary>
        /// () id
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int Id
        {
            get { return this._Id; }
            set
            {
                // The database generates this identity value, and AutoSync.OnInsert writes it back
                // here after an insert. Writing the same value again returns without any
                // notification.
                if ((this._Id != value))
                {
                    // Changing is sent while the old value is still in the field, and Changed is
                    // sent only after the new value is stored.
                    this.SendPropertyChanging();
                    this._Id = value;
                    // The literal "Id" matches the text of IdField.
                    this.SendPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// () TIMESTAMP
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        public global::System.Data.Linq.Binary Timestamp
        {
            get { return this._Timestamp; }
            set
            {
                // Timestamp is the rowversion column marked IsVersion. Every other column uses
                // UpdateCheck.Never, so this is the only value LINQ to SQL compares to detect a
                // concurrent update. It must come back from the client unchanged.
                if ((this._Timestamp != value))
                {
                    this.SendPropertyChanging();
                    this._Timestamp = value;
                    this.SendPropertyChanged(TimestampField);
                }
            }
        }

        /// <summary>
        /// () ChangeUserId
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChangeUserId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public int ChangeUserId
        {
            get { return this._ChangeUserId; }
            set
            {
                if ((this._ChangeUserId != value))
                {
                    this.SendPropertyChanging();
                    this._ChangeUserId = value;
                    this.SendPropertyChanged(ChangeUserIdField);
                }
            }
        }

        /// <summary>
        /// () ChangeDate
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public System.DateTime ChangeDate
        {
            get { return this._ChangeDate; }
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
        /// () Ссылка на T_MassMailing
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MassMailingId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int MassMailingId
        {
            get { return this._MassMailingId; }
            set
            {
                if ((this._MassMailingId != value))
                {
                    // Once the T_MassMailing reference is loaded or assigned, the key can change
                    // only through that reference, so the two cannot disagree. Example: after
                    // T_MassMailing = m where m.Id is 5, setting MassMailingId = 5 returns early
                    // because the value is equal, but MassMailingId = 7 throws
                    // ForeignKeyReferenceAlreadyHasValueException.
                    if (this._T_MassMailing.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }


                    this.SendPropertyChanging();
                    this._MassMailingId = value;
                    this.SendPropertyChanged(MassMailingIdField);
                }
            }
        }

        /// <summary>
        /// () Ссылка на T_SROMemberForm
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SROMemberId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        public int SROMemberId
        {
            get { return this._SROMemberId; }
            set
            {
                // Uses the same guard as MassMailingId, except when ClientSettings.IsQuicklyClient
                // is true. In that case the key may be overwritten even while T_SROMemberForm
                // holds an entity, so the key and the reference can then differ.
                if ((this._SROMemberId != value))
                {

                    // и для Quickly не проверяем
                    if (this._T_SROMemberForm.HasLoadedOrAssignedValue && !global::TelreDor.Common.Consts.ClientSettings.IsQuicklyClient)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._SROMemberId = value;
                    this.SendPropertyChanged(SROMemberIdField);
                }
            }
        }

        /// <summary>
        /// () Email
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Email", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        public string Email
        {
            get { return this._Email; }
            set
            {
                // Email is a nullable NVarChar(500) column. Strings are compared by value, so
                // changing null to an empty string counts as a change.
                if ((this._Email != value))
                {
                    this.SendPropertyChanging();
                    this._Email = value;
                    this.SendPropertyChanged(EmailField);
                }
            }
        }

        /// <summary>
        /// () Fax
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Fax", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        public string Fax
        {
            get { return this._Fax; }
            set
            {
                if ((this._Fax != value))
                {
                    this.SendPropertyChanging();
                    this._Fax = value;
                    this.SendPropertyChanged(FaxField);
                }
            }
        }

        /// <summary>
        /// () Gid
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public System.Guid Gid
        {
            get { return this._Gid; }
            set
            {
                // Gid is not generated by the database, unlike Id, so it stores whatever the
                // caller assigns.
                if ((this._Gid != value))
                {
                    this.SendPropertyChanging();
                    this._Gid = value;
                    this.SendPropertyChanged("Gid");
                }
            }
        }

        /// <summary>
        /// Parent mailing reference. ThisKey binds it to MassMailingId.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_MassMailingRecipient_T_MassMailing", Storage = "_T_MassMailing", ThisKey = "MassMailingId", IsForeignKey = true)]
        public T_MassMailing T_MassMailing
        {
            get { return this._T_MassMailing.Entity; }
            set
            {
                var previousValue = this._T_MassMailing.Entity;
                // The HasLoadedOrAssignedValue test lets the first assignment through even when
                // the value equals the current one. Example: setting null on a new recipient still
                // runs, sets MassMailingId to 0 and marks the reference as assigned.
                if (((previousValue != value) 
                            || (this._T_MassMailing.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove. If removal from the old parent's
                        // collection calls back into this setter with null, the setter then finds
                        // no previous value and does nothing more.
                        this._T_MassMailing.Entity = null;
                        previousValue.T_MassMailingRecipient.Remove(this);
                    }
                    this._T_MassMailing.Entity = value;
                    if ((value != null))
                    {
                        // Example: assigning a mailing whose Id is 12 adds this recipient to that
                        // mailing's collection and stores 12 straight into the field. This skips
                        // the MassMailingId setter and its guard.
                        value.T_MassMailingRecipient.Add(this);
                        this._MassMailingId = value.Id;
                    }
                    else
                    {
                        // Clearing the reference resets the key to 0, so the old parent's id is
                        // not kept.
                        this._MassMailingId = default(int);
                    }
                    this.SendPropertyChanged(T_MassMailingField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_MassMailingRecipient_T_SROMemberForm", Storage = "_T_SROMemberForm", ThisKey = "SROMemberId", IsForeignKey = true)]
        public T_SROMemberForm T_SROMemberForm
        {
            get { return this._T_SROMemberForm.Entity; }
            set
            {
                var previousValue = this._T_SROMemberForm.Entity;
                // Follows the same steps as T_MassMailing: unlink from the old member form's
                // collection, link to the new one, and copy its Id (or 0 when cleared). The field
                // is written directly, so the IsQuicklyClient rule in the SROMemberId setter plays
                // no part here.
                if (((previousValue != value) 
                            || (this._T_SROMemberForm.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_SROMemberForm.Entity = null;
                        previousValue.T_MassMailingRecipient.Remove(this);
                    }
                    this._T_SROMemberForm.Entity = value;
                    if ((value != null))
                    {
                        value.T_MassMailingRecipient.Add(this);
                        this._SROMemberId = value.Id;
                    }
                    else
                    {
                        this._SROMemberId = default(int);
                    }
                    this.SendPropertyChanged(T_SROMemberFormField);
                }
            }
        }

        #endregion
        #region Extensibility Method Definitions

        /// <summary>
        /// Optional hook run at the end of Initialize. If no part of the class gives it a body, the
        /// call does nothing.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Resets both references to empty EntityRef values, then calls OnCreated. The
        /// data-contract serializer skips constructors, so OnDeserializing calls this to give
        /// deserialized objects the same starting state.
        /// </summary>
        private void Initialize()
        {
            this._T_MassMailing = default(EntityRef<T_MassMailing>);
            this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
            OnCreated();
        }

        /// <summary>
        /// Runs before any data member is read in. The incoming MassMailingId and SROMemberId are
        /// therefore written while both references are still empty, and their guards do not throw.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Property-name constants passed to SendPropertyChanged. The Id and Gid setters use
        /// literals with the same text.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string ChangeUserIdField = "ChangeUserId";
        public const string ChangeDateField = "ChangeDate";
        public const string MassMailingIdField = "MassMailingId";
        public const string SROMemberIdField = "SROMemberId";
        public const string EmailField = "Email";
        public const string FaxField = "Fax";
        public const string GidField = "Gid";
        public const string T_MassMailingField = "T_MassMailing";
        public const string T_SROMemberFormField = "T_SROMemberForm";

        private int _Id;
        private global::System.Data.Linq.Binary _Timestamp;
        private int _ChangeUserId;
        private System.DateTime _ChangeDate;
        private int _MassMailingId;
        private int _SROMemberId;
        private string _Email;
        private string _Fax;
        private global::System.Guid _Gid;
        /// <summary>
        /// HasLoadedOrAssignedValue on this EntityRef decides both the MassMailingId guard and
        /// whether the reference setter lets its first assignment through.
        /// </summary>
        private EntityRef<T_MassMailing> _T_MassMailing;
        private EntityRef<T_SROMemberForm> _T_SROMemberForm;

    }
}
#pragma warning restore 1591
