/*
 * Maps one row of dbo.T_InspectionTypeRequirementLawItem to a LINQ to SQL entity that is also a
 * WCF data contract, holding a law item's name, text and comment under an inspection type
 * requirement. Scalar properties carry the column values. Two association properties keep each
 * foreign key id in step with its loaded parent object, and keep that parent's collection in step
 * with this object. Every setter does nothing when the value is unchanged; otherwise it calls
 * SendPropertyChanging before the write and SendPropertyChanged after it. Initialize empties both
 * references, on construction and again before deserialization.
 */
namespace TelreDor.WCFServer.DAL
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Runtime.Serialization;

    /// <summary>
    /// Only members marked DataMember are serialized. The two association properties are not, so
    /// across the wire the links to the parents travel only as TypeRequirementId and ChangeUserId.
    /// </summary>
    [DataContract]
    [Table(Name="dbo.T_InspectionTypeRequirementLawItem")]
    public class T_InspectionTypeRequirementLawItem : TelreDor.WCFServer.DataContracts.Base.StateEntity
    {
        /// <summary>
        /// Property-name constants. Most setters pass them to SendPropertyChanged, and callers can
        /// use them to refer to members by name.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string ChangeUserIdField = "ChangeUserId";
        public const string ChangeDateField = "ChangeDate";
        public const string LawItemNameField = "LawItemName";
        public const string LawItemTextField = "LawItemText";
        public const string CommentField = "Comment";
        public const string TypeRequirementIdField = "TypeRequirementId";
        public const string GidField = "Gid";
        public const string T_InspectionTypeRequirementField = "T_InspectionTypeRequirement";
        public const string T_UserField = "T_User";
        #region Private Fields
        
        private int _Id;
        
        private Binary _Timestamp;
        
        private int _ChangeUserId;
        
        private System.DateTime _ChangeDate;
        
        private string _LawItemName;
        
        private string _LawItemText;
        
        private string _Comment;
        
        private int _TypeRequirementId;
        
        private System.Guid _Gid;
        
        /// <summary>
        /// Parent references for the two foreign keys. HasLoadedOrAssignedValue on each one decides
        /// whether the matching id setter may still be used.
        /// </summary>
        private EntityRef<T_InspectionTypeRequirement> _T_InspectionTypeRequirement;
        
        private EntityRef<T_User> _T_User;

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        #endregion

        /// <summary>
        /// Empties the association references so that a new entity starts with neither parent
        /// loaded nor assigned.
        /// </summary>
        public T_InspectionTypeRequirementLawItem()
        {
            this.Initialize();
        }
        /// <summary>
        /// Identity primary key. The database generates it, and AutoSync.OnInsert copies the new
        /// value back into this property after an insert, so it is 0 until then.
        /// </summary>
        [Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=1)]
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
        /// Row version. IsVersion makes LINQ to SQL use it for optimistic concurrency on update and
        /// delete, which is why every other column sets UpdateCheck.Never. AutoSync refreshes it
        /// from the database after an insert.
        /// </summary>
        [Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=2)]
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
        
        [Column(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=3)]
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
                    // Once T_User has been loaded or assigned, the id comes from that object, and
                    // changing it here would make the two disagree. Change the T_User property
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
        
        [Column(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=4)]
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
                    this.SendPropertyChanged(ChangeDateField);
                }
            }
        }
        
        /// <summary>
        /// NOT NULL with CanBeNull=false, so LawItemName must be set before the row is submitted.
        /// LawItemText and Comment below may stay null.
        /// </summary>
        [Column(Storage="_LawItemName", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=5)]
        public string LawItemName
        {
            get
            {
                return this._LawItemName;
            }
            set
            {
                // String inequality compares by value, so assigning equal text raises no
                // notifications.
                if ((this._LawItemName != value))
                {
                    this.SendPropertyChanging();
                    this._LawItemName = value;
                    this.SendPropertyChanged(LawItemNameField);
                }
            }
        }
        
        [Column(Storage="_LawItemText", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=6)]
        public string LawItemText
        {
            get
            {
                return this._LawItemText;
            }
            set
            {
                if ((this._LawItemText != value))
                {
                    this.SendPropertyChanging();
                    this._LawItemText = value;
                    this.SendPropertyChanged(LawItemTextField);
                }
            }
        }
        
        [Column(Storage="_Comment", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=7)]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if ((this._Comment != value))
                {
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged(CommentField);
                }
            }
        }
        
        [Column(Storage="_TypeRequirementId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=8)]
        public int TypeRequirementId
        {
            get
            {
                return this._TypeRequirementId;
            }
            set
            {
                if ((this._TypeRequirementId != value))
                {
                    // Same guard as ChangeUserId: once T_InspectionTypeRequirement is loaded or
                    // assigned, set the parent object rather than the id.
                    if (this._T_InspectionTypeRequirement.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._TypeRequirementId = value;
                    this.SendPropertyChanged(TypeRequirementIdField);
                }
            }
        }
        
        /// <summary>
        /// Nothing in this class assigns Gid, so callers supply it before the row is inserted.
        /// </summary>
        [Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=9)]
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
        /// Foreign-key side of the link to the owning requirement, joined on TypeRequirementId. The
        /// requirement keeps these items in its T_InspectionTypeRequirementLawItem collection.
        /// </summary>
        [Association(Name="FK_T_InspectionTypeRequirementLawAct_T_InspectionTypeRequirement", Storage="_T_InspectionTypeRequirement", ThisKey="TypeRequirementId", IsForeignKey=true)]
        public T_InspectionTypeRequirement T_InspectionTypeRequirement
        {
            get
            {
                return this._T_InspectionTypeRequirement.Entity;
            }
            set
            {
                T_InspectionTypeRequirement previousValue = this._T_InspectionTypeRequirement.Entity;
                // Runs when the parent actually changes. It also runs on the first assignment even
                // when that assignment is null, so an unloaded reference becomes explicitly
                // assigned.
                if (((previousValue != value) 
                            || (this._T_InspectionTypeRequirement.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before this item is removed from the old
                        // parent's collection. If that removal calls back into this setter with
                        // null, previousValue is then null and the reference already counts as
                        // assigned, so the call does nothing and cannot loop.
                        this._T_InspectionTypeRequirement.Entity = null;
                        previousValue.T_InspectionTypeRequirementLawItem.Remove(this);
                    }
                    this._T_InspectionTypeRequirement.Entity = value;
                    if ((value != null))
                    {
                        // Joins the new parent's collection, then copies its Id into the private
                        // field, bypassing the id setter's guard. For example, a parent with Id 42
                        // makes TypeRequirementId 42.
                        value.T_InspectionTypeRequirementLawItem.Add(this);
                        this._TypeRequirementId = value.Id;
                    }
                    else
                    {
                        // Clearing the parent sets the id to 0, not to null, because the column is
                        // a non-nullable int.
                        this._TypeRequirementId = default(int);
                    }
                    this.SendPropertyChanged(T_InspectionTypeRequirementField);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as T_InspectionTypeRequirement, applied to the user in ChangeUserId. T_User
        /// also keeps a collection of these items and is updated the same way.
        /// </summary>
        [Association(Name="FK_T_InspectionTypeRequirementLawAct_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
        public T_User T_User
        {
            get
            {
                return this._T_User.Entity;
            }
            set
            {
                T_User previousValue = this._T_User.Entity;
                if (((previousValue != value) 
                            || (this._T_User.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_User.Entity = null;
                        previousValue.T_InspectionTypeRequirementLawItem.Remove(this);
                    }
                    this._T_User.Entity = value;
                    if ((value != null))
                    {
                        value.T_InspectionTypeRequirementLawItem.Add(this);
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
        /// Resets both references to empty. This is needed on deserialization too, because
        /// DataContractSerializer does not run the constructor.
        /// </summary>
        private void Initialize()
        {
            this._T_InspectionTypeRequirement = default(EntityRef<T_InspectionTypeRequirement>);
            this._T_User = default(EntityRef<T_User>);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            // Runs before member values are read in, so the references start empty and the id
            // setters accept the incoming ids.
            this.Initialize();
        }
    }
}
