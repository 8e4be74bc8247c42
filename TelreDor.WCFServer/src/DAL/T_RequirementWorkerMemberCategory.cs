/*
 * Maps one row of dbo.T_RequirementWorkerMemberCategory for LINQ to SQL and for WCF data-contract
 * serialization, linking a T_RequirementWorker row to a T_SROMemberCategory row and carrying
 * MinCount, ExperienceCountPercent and an optional Experience. Every scalar setter skips equal
 * values; otherwise it calls SendPropertyChanging, stores the field, then calls
 * SendPropertyChanged with the property name. Each foreign key is held twice, as an int id and as
 * an EntityRef. The association setters keep the id and the reference in step and update the
 * parent's child collection, while the id setters throw once the reference has been loaded or
 * assigned.
 */
namespace TelreDor.WCFServer.DAL
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Only members marked DataMember are serialized, and the two association properties have none,
    /// so a WCF client receives the foreign-key ids but not the related entities.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute()]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_RequirementWorkerMemberCategory")]
    public class T_RequirementWorkerMemberCategory : global::TelreDor.WCFServer.DataContracts.Base.StateEntity
    {

        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Each string equals the name of the property it is named after, which is the same name
        /// the setters pass to SendPropertyChanged.
        /// </summary>
        public const string IdField = "Id";

        public const string TimestampField = "Timestamp";

        public const string ChangeUserIdField = "ChangeUserId";

        public const string ChangeDateField = "ChangeDate";

        public const string SROMemberCategoryIdField = "SROMemberCategoryId";

        public const string MinCountField = "MinCount";

        public const string ExperienceCountPercentField = "ExperienceCountPercent";

        public const string ExperienceField = "Experience";

        public const string RequirementWorkerIdField = "RequirementWorkerId";

        public const string GidField = "Gid";

        public const string T_RequirementWorkerField = "T_RequirementWorker";

        public const string T_SROMemberCategoryField = "T_SROMemberCategory";

        /// <summary>
        /// Backing fields for the properties below; through each column's Storage name, LINQ to SQL
        /// writes these directly when it loads a row, without going through the setters.
        /// </summary>
        private int _Id;

        private System.Data.Linq.Binary _Timestamp;

        private int _ChangeUserId;

        private System.DateTime _ChangeDate;

        private int _SROMemberCategoryId;

        private int _MinCount;

        private int _ExperienceCountPercent;

        private System.Nullable<int> _Experience;

        private int _RequirementWorkerId;

        private System.Guid _Gid;

        /// <summary>
        /// Holds the parent entity with deferred loading. HasLoadedOrAssignedValue becomes true
        /// once LINQ to SQL loads it or a setter assigns it, even when the value is null, and from
        /// then on the matching id setter throws.
        /// </summary>
        private EntityRef<T_RequirementWorker> _T_RequirementWorker;

        private EntityRef<T_SROMemberCategory> _T_SROMemberCategory;

        /// <summary>
        /// DataContractSerializer does not run constructors, so this callback runs before the
        /// members are filled in and gives the EntityRef fields the same empty state the
        /// constructor gives them.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }
        
        /// <summary>
        /// Both references start unloaded, so the id properties can be set freely until an
        /// association is assigned.
        /// </summary>
        public T_RequirementWorkerMemberCategory()
        {
            this.Initialize();
        }
        
        /// <summary>
        /// Identity primary key. LINQ to SQL leaves it out of the INSERT and, through
        /// AutoSync.OnInsert, writes the generated value back here afterwards, so a new object
        /// holds 0 until it has been inserted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // An unchanged value returns early, so assigning the current value makes no change
                // calls; every scalar setter below repeats this pattern.
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Row version kept by SQL Server. IsVersion makes LINQ to SQL use it for the
        /// optimistic-concurrency check on update and delete, and the value is read back after an
        /// insert.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        public System.Data.Linq.Binary Timestamp
        {
            get
            {
                return this._Timestamp;
            }
            set
            {
                // Binary's equality operator compares the bytes, so assigning an equal copy does
                // not count as a change.
                if ((this._Timestamp != value))
                {
                    this.SendPropertyChanging();
                    this._Timestamp = value;
                    this.SendPropertyChanged("Timestamp");
                }
            }
        }
        
        /// <summary>
        /// UpdateCheck.Never keeps this column out of the WHERE clause of generated UPDATE and
        /// DELETE statements; the version column does the concurrency check for the whole row.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._ChangeUserId = value;
                    this.SendPropertyChanged("ChangeUserId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberCategoryId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int SROMemberCategoryId
        {
            get
            {
                return this._SROMemberCategoryId;
            }
            set
            {
                if ((this._SROMemberCategoryId != value))
                {
                    // Once T_SROMemberCategory has been loaded or assigned, that reference owns
                    // the id. Changing the id alone would leave the two disagreeing, so the setter
                    // throws ForeignKeyReferenceAlreadyHasValueException; to switch categories,
                    // assign the association property instead.
                    if (this._T_SROMemberCategory.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._SROMemberCategoryId = value;
                    this.SendPropertyChanged("SROMemberCategoryId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinCount", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int MinCount
        {
            get
            {
                return this._MinCount;
            }
            set
            {
                if ((this._MinCount != value))
                {
                    this.SendPropertyChanging();
                    this._MinCount = value;
                    this.SendPropertyChanged("MinCount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExperienceCountPercent", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int ExperienceCountPercent
        {
            get
            {
                return this._ExperienceCountPercent;
            }
            set
            {
                if ((this._ExperienceCountPercent != value))
                {
                    this.SendPropertyChanging();
                    this._ExperienceCountPercent = value;
                    this.SendPropertyChanged("ExperienceCountPercent");
                }
            }
        }
        
        /// <summary>
        /// Nullable column. The lifted != treats two nulls as equal and null versus a number as
        /// different, so a change from 5 to null counts as a change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Experience", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> Experience
        {
            get
            {
                return this._Experience;
            }
            set
            {
                if ((this._Experience != value))
                {
                    this.SendPropertyChanging();
                    this._Experience = value;
                    this.SendPropertyChanged("Experience");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequirementWorkerId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int RequirementWorkerId
        {
            get
            {
                return this._RequirementWorkerId;
            }
            set
            {
                if ((this._RequirementWorkerId != value))
                {
                    if (this._T_RequirementWorker.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._RequirementWorkerId = value;
                    this.SendPropertyChanged("RequirementWorkerId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
        /// Detaches this row from the old worker's T_RequirementWorkerMemberCategory collection,
        /// attaches it to the new one and copies the new worker's Id into RequirementWorkerId, all
        /// between one SendPropertyChanging call and one SendPropertyChanged call.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_RequirementWorkerMemberCategory_T_RequirementWorker", Storage="_T_RequirementWorker", ThisKey="RequirementWorkerId", IsForeignKey=true)]
        public T_RequirementWorker T_RequirementWorker
        {
            get
            {
                return this._T_RequirementWorker.Entity;
            }
            set
            {
                T_RequirementWorker previousValue = this._T_RequirementWorker.Entity;
                // The second test lets a first assignment proceed even when both sides are null.
                // Assigning null to a fresh object therefore still marks the reference as assigned
                // and sets the id to 0.
                if (((previousValue != value) 
                            || (this._T_RequirementWorker.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove. If the removal sets this
                        // property back to null, the setter then sees null on both sides with a
                        // value already assigned, and it returns without recursing.
                        this._T_RequirementWorker.Entity = null;
                        previousValue.T_RequirementWorkerMemberCategory.Remove(this);
                    }
                    this._T_RequirementWorker.Entity = value;
                    if ((value != null))
                    {
                        value.T_RequirementWorkerMemberCategory.Add(this);
                        // Copies the parent's Id as it stands at this moment; this setter does not
                        // refresh it later.
                        this._RequirementWorkerId = value.Id;
                    }
                    else
                    {
                        this._RequirementWorkerId = default(int);
                    }
                    this.SendPropertyChanged("T_RequirementWorker");
                }
            }
        }
        
        /// <summary>
        /// Follows the same steps for the category side: the row moves between T_SROMemberCategory
        /// collections, and SROMemberCategoryId takes value.Id, or 0 for null.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_RequirementWorkerMemberCategory_T_SROMemberCategory", Storage="_T_SROMemberCategory", ThisKey="SROMemberCategoryId", IsForeignKey=true)]
        public T_SROMemberCategory T_SROMemberCategory
        {
            get
            {
                return this._T_SROMemberCategory.Entity;
            }
            set
            {
                T_SROMemberCategory previousValue = this._T_SROMemberCategory.Entity;
                if (((previousValue != value) 
                            || (this._T_SROMemberCategory.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_SROMemberCategory.Entity = null;
                        previousValue.T_RequirementWorkerMemberCategory.Remove(this);
                    }
                    this._T_SROMemberCategory.Entity = value;
                    if ((value != null))
                    {
                        value.T_RequirementWorkerMemberCategory.Add(this);
                        this._SROMemberCategoryId = value.Id;
                    }
                    else
                    {
                        this._SROMemberCategoryId = default(int);
                    }
                    this.SendPropertyChanged("T_SROMemberCategory");
                }
            }
        }
        
        /// <summary>
        /// Default EntityRef values hold no entity and count as neither loaded nor assigned.
        /// </summary>
        private void Initialize()
        {
            this._T_RequirementWorker = default(EntityRef<T_RequirementWorker>);
            this._T_SROMemberCategory = default(EntityRef<T_SROMemberCategory>);
        }
    }
}
