/*
 * Maps one row of dbo.T_ForwardedMailAttachment for LINQ to SQL and for WCF data-contract
 * serialization, linking a forwarded mail to a linked document detail. Each scalar setter follows
 * the same steps: it returns early if the value is unchanged, then calls the partial Changing hook
 * and raises the changing notification. It then stores the field, raises the changed notification
 * with the matching name constant and calls the Changed hook. Each foreign-key id and its
 * EntityRef describe the same link and are kept in step. The association setters write the ids,
 * and the id setters refuse a change once the reference is loaded or assigned.
 */
using System;
using System.Runtime.Serialization;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using TelreDor.WCFServer.DataContracts;
using System.Collections.Generic;

namespace TelreDor.WCFServer.DAL
{
    [Table(Name = "dbo.T_ForwardedMailAttachment")]
    [DataContract()]
    public partial class T_ForwardedMailAttachment : TelreDor.WCFServer.DataContracts.Base.StateEntity
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// C# drops every call to a partial method that has no implementation anywhere in the
        /// class, so these hooks cost nothing unless another part of the class implements them.
        /// </summary>
        partial void OnChangeDateChanging(DateTime value);
        partial void OnChangeDateChanged();
        partial void OnChangeUserIdChanging(int value);
        partial void OnChangeUserIdChanged();
        partial void OnForwardedMailIdChanging(int value);
        partial void OnForwardedMailIdChanged();
        partial void OnGidChanging(System.Guid value);
        partial void OnGidChanged();
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnLinkedDocumentDetailIdChanging(int value);
        partial void OnLinkedDocumentDetailIdChanged();
        partial void OnTimestampChanging(Binary value);
        partial void OnTimestampChanged();
        #endregion


        #region Private Fields

        /// <summary>
        /// These are the fields named in each Column's Storage, so LINQ to SQL reads and writes
        /// them directly when materializing rows and bypasses the setters and their notifications.
        /// </summary>
        private int _Id;

        private Binary _Timestamp;

        private int _ChangeUserId;

        private DateTime _ChangeDate;

        private int _ForwardedMailId;

        private int _LinkedDocumentDetailId;

        private System.Guid _Gid;

        /// <summary>
        /// A default EntityRef is empty and reports HasLoadedOrAssignedValue as false until an
        /// entity is loaded or assigned; the id setters below depend on that flag.
        /// </summary>
        private EntityRef<T_ForwardedMail> _T_ForwardedMail;

        private EntityRef<T_LinkedDocumentDetail> _T_LinkedDocumentDetail;

        #endregion
        /// <summary>
        /// Initialize is shared with OnDeserializing, so constructed and deserialized instances
        /// start with the same empty references.
        /// </summary>
        public T_ForwardedMailAttachment()
        {
            this.Initialize();
        }
        #region Database mapped properties

        /// <summary>
        /// The name constants passed to SendPropertyChanged match the property names, so listeners
        /// can compare against them.
        /// </summary>
        public const string IdField = "Id";

        /// <summary>
        /// This is the identity primary key filled by the database. AutoSync.OnInsert copies the
        /// generated value back into _Id after an insert, so a new object reports 0 until then.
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
                    this.SendPropertyChanged(IdField);
                    this.OnIdChanged();
                }
            }
        }
        public const string TimestampField = "Timestamp";

        /// <summary>
        /// This is a rowversion column marked IsVersion and produced by the database. Every other
        /// column uses UpdateCheck.Never, so update conflicts are detected by comparing this value
        /// alone.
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

        public const string ForwardedMailIdField = "ForwardedMailId";

        [DataMember(Order = 5)]
        [Column(Storage = "_ForwardedMailId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int ForwardedMailId
        {
            get
            {
                return this._ForwardedMailId;
            }
            set
            {
                // Changing the raw id while the reference holds an entity would leave the two in
                // disagreement, so the setter throws ForeignKeyReferenceAlreadyHasValueException.
                // Once T_ForwardedMail is loaded or assigned, change the link through that
                // property instead. Setting the same id returns before this check.
                if ((this._ForwardedMailId != value))
                {
                    if (this._T_ForwardedMail.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnForwardedMailIdChanging(value);
                    this.SendPropertyChanging();
                    this._ForwardedMailId = value;
                    this.SendPropertyChanged(ForwardedMailIdField);
                    this.OnForwardedMailIdChanged();
                }
            }
        }

        public const string LinkedDocumentDetailIdField = "LinkedDocumentDetailId";

        [DataMember(Order = 6)]
        [Column(Storage = "_LinkedDocumentDetailId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int LinkedDocumentDetailId
        {
            get
            {
                return this._LinkedDocumentDetailId;
            }
            set
            {
                if ((this._LinkedDocumentDetailId != value))
                {
                    // This is the same guard as ForwardedMailId, tested against the
                    // T_LinkedDocumentDetail reference.
                    if (this._T_LinkedDocumentDetail.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnLinkedDocumentDetailIdChanging(value);
                    this.SendPropertyChanging();
                    this._LinkedDocumentDetailId = value;
                    this.SendPropertyChanged(LinkedDocumentDetailIdField);
                    this.OnLinkedDocumentDetailIdChanged();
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
        public const string T_ForwardedMailField = "T_ForwardedMail";

        /// <summary>
        /// Navigation goes through ThisKey ForwardedMailId. This setter changes the reference, the
        /// id and the parent's collection together.
        /// </summary>
        [Association(Name = "FK_T_ForwardedMailAttachment_T_ForwardedMail", Storage = "_T_ForwardedMail", ThisKey = "ForwardedMailId", IsForeignKey = true)]
        public TelreDor.WCFServer.DAL.T_ForwardedMail T_ForwardedMail
        {
            get
            {
                return this._T_ForwardedMail.Entity;
            }
            set
            {
                TelreDor.WCFServer.DAL.T_ForwardedMail previousValue = this._T_ForwardedMail.Entity;
                // The second test lets an assignment through even when the value matches, as long
                // as the reference was never loaded or assigned. For example, assigning null on a
                // fresh object still marks the reference as assigned and resets the id to 0.
                if (((previousValue != value)
                            || (this._T_ForwardedMail.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before this row is removed from the old
                        // parent's collection. If that removal calls back into this setter, the
                        // setter finds the previous value already null and does nothing.
                        this._T_ForwardedMail.Entity = null;
                        previousValue.T_ForwardedMailAttachment.Remove(this);
                    }
                    // Entity is set before Add for the same reason: a callback that assigns this
                    // property again sees the value already in place and stops.
                    this._T_ForwardedMail.Entity = value;
                    if ((value != null))
                    {
                        value.T_ForwardedMailAttachment.Add(this);
                        // The id is copied from value.Id at the moment of assignment, so it
                        // reflects the parent's Id as it stands then.
                        this._ForwardedMailId = value.Id;
                    }
                    else
                    {
                        // Clearing the reference resets the id to 0, because the int column cannot
                        // hold null.
                        this._ForwardedMailId = default(int);
                    }
                    this.SendPropertyChanged(T_ForwardedMailField);
                }
            }
        }

        public const string T_LinkedDocumentDetailField = "T_LinkedDocumentDetail";

        /// <summary>
        /// This follows the same pattern as T_ForwardedMail, keyed on LinkedDocumentDetailId. The
        /// detail entity also keeps a T_ForwardedMailAttachment collection, which this setter
        /// updates.
        /// </summary>
        [Association(Name = "FK_T_ForwardedMailAttachment_T_LinkedDocumentDetail", Storage = "_T_LinkedDocumentDetail", ThisKey = "LinkedDocumentDetailId", IsForeignKey = true)]
        public TelreDor.WCFServer.DAL.T_LinkedDocumentDetail T_LinkedDocumentDetail
        {
            get
            {
                return this._T_LinkedDocumentDetail.Entity;
            }
            set
            {
                TelreDor.WCFServer.DAL.T_LinkedDocumentDetail previousValue = this._T_LinkedDocumentDetail.Entity;
                if (((previousValue != value)
                            || (this._T_LinkedDocumentDetail.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_LinkedDocumentDetail.Entity = null;
                        previousValue.T_ForwardedMailAttachment.Remove(this);
                    }
                    this._T_LinkedDocumentDetail.Entity = value;
                    if ((value != null))
                    {
                        value.T_ForwardedMailAttachment.Add(this);
                        this._LinkedDocumentDetailId = value.Id;
                    }
                    else
                    {
                        this._LinkedDocumentDetailId = default(int);
                    }
                    this.SendPropertyChanged(T_LinkedDocumentDetailField);
                }
            }
        }

        /// <summary>
        /// Initialize resets both references to empty. OnDeserializing calls it because
        /// DataContractSerializer creates objects without running a constructor.
        /// </summary>
        private void Initialize()
        {
            this._T_ForwardedMail = default(EntityRef<TelreDor.WCFServer.DAL.T_ForwardedMail>);
            this._T_LinkedDocumentDetail = default(EntityRef<TelreDor.WCFServer.DAL.T_LinkedDocumentDetail>);
        }

        /// <summary>
        /// This runs before WCF fills the data members, so deserialized instances start in the same
        /// state as constructed ones.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }
        #endregion

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
    }
}
