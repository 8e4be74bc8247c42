/*
 * Maps one row of dbo.T_RequirementWorkerService for LINQ to SQL and WCF, linking a
 * T_RequirementWorker to a CategoryId, to an optional T_Service through a nullable ServiceId, and
 * to an Applicated flag. Mapped properties use the same change pattern as the other entities:
 * equal values are skipped, and otherwise SendPropertyChanging, the store and SendPropertyChanged
 * run in that order. The association setters keep each id in step with its EntityRef and with the
 * parent's T_RequirementWorkerService collection. The unmapped data members at the end carry
 * codes, names and positions that LINQ to SQL does not load from this table; CodeName builds a
 * label from them, and IsModified ignores new rows that are not Applicated.
 */
namespace TelreDor.WCFServer.DAL
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The association properties have no DataMember, so they are not serialized; only the ids and
    /// the plain data members reach a client.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute()]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_RequirementWorkerService")]
    public class T_RequirementWorkerService : global::TelreDor.WCFServer.DataContracts.Base.StateEntity
    {

        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Each string equals a property name. The ServiceCode, ServiceName and position names
        /// refer to unmapped properties, not to columns.
        /// </summary>
        public const string IdField = "Id";

        public const string TimestampField = "Timestamp";

        public const string ChangeUserIdField = "ChangeUserId";

        public const string ChangeDateField = "ChangeDate";

        public const string ServiceIdField = "ServiceId";

        public const string CategoryIdField = "CategoryId";

        public const string RequirementWorkerIdField = "RequirementWorkerId";

        public const string ApplicatedField = "Applicated";

        public const string GidField = "Gid";

        public const string T_RequirementWorkerField = "T_RequirementWorker";

        public const string T_ServiceField = "T_Service";

        public const string ServiceCodeField = "ServiceCode";

        public const string ServiceNameField = "ServiceName";

        public const string ServiceCategoryPositionField = "ServiceCategoryPosition";

        public const string ServicePositionField = "ServicePosition";

        /// <summary>
        /// Backing fields that LINQ to SQL fills directly through each column's Storage name when
        /// it loads a row.
        /// </summary>
        private int _Id;

        private System.Data.Linq.Binary _Timestamp;

        private int _ChangeUserId;

        private System.DateTime _ChangeDate;

        private System.Nullable<int> _ServiceId;

        private int _CategoryId;

        private int _RequirementWorkerId;

        private bool _Applicated;

        private System.Guid _Gid;

        /// <summary>
        /// Deferred parent references. Once one is loaded or assigned, even to null, the matching
        /// id setter throws.
        /// </summary>
        private EntityRef<T_RequirementWorker> _T_RequirementWorker;

        private EntityRef<T_Service> _T_Service;

        /// <summary>
        /// Runs before deserialization fills in members, because DataContractSerializer skips the
        /// constructor, so the EntityRef fields still start empty.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }
        
        public T_RequirementWorkerService()
        {
            this.Initialize();
        }

        /// <summary>
        /// Identity key. It is omitted from the INSERT and read back through AutoSync.OnInsert, so
        /// it stays 0 on a new object until that object is inserted.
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
                // Skips equal values so that no change calls are made; every scalar setter repeats
                // this.
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Row version used by LINQ to SQL for the optimistic-concurrency check on update and
        /// delete; all other columns are UpdateCheck.Never, so they stay out of that check.
        /// Binary's != compares the bytes.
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
                if ((this._Timestamp != value))
                {
                    this.SendPropertyChanging();
                    this._Timestamp = value;
                    this.SendPropertyChanged("Timestamp");
                }
            }
        }
        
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
        
        /// <summary>
        /// Nullable foreign key: null means no T_Service row is linked, and CodeName then falls
        /// back to the category fields.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> ServiceId
        {
            get
            {
                return this._ServiceId;
            }
            set
            {
                if ((this._ServiceId != value))
                {
                    // After T_Service has been loaded or assigned, the id can change only through
                    // that association; changing the id alone would desynchronise the two, so the
                    // setter throws.
                    if (this._T_Service.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ServiceId = value;
                    this.SendPropertyChanged("ServiceId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int CategoryId
        {
            get
            {
                return this._CategoryId;
            }
            set
            {
                if ((this._CategoryId != value))
                {
                    this.SendPropertyChanging();
                    this._CategoryId = value;
                    this.SendPropertyChanged("CategoryId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequirementWorkerId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int RequirementWorkerId
        {
            get
            {
                return this._RequirementWorkerId;
            }
            set
            {
                // Follows the same rule as ServiceId, tied to the T_RequirementWorker reference.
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
        
        /// <summary>
        /// Read by IsModified: while the row is new, this flag decides whether it reports changes
        /// at all.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Applicated", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Applicated
        {
            get
            {
                return this._Applicated;
            }
            set
            {
                if ((this._Applicated != value))
                {
                    this.SendPropertyChanging();
                    this._Applicated = value;
                    this.SendPropertyChanged("Applicated");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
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
        /// Moves this row from the old worker's T_RequirementWorkerService collection to the new
        /// worker's collection and copies the new worker's Id, between one SendPropertyChanging
        /// call and one SendPropertyChanged call.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_RequirementWorkerService_T_RequirementWorker", Storage="_T_RequirementWorker", ThisKey="RequirementWorkerId", IsForeignKey=true)]
        public T_RequirementWorker T_RequirementWorker
        {
            get
            {
                return this._T_RequirementWorker.Entity;
            }
            set
            {
                T_RequirementWorker previousValue = this._T_RequirementWorker.Entity;
                // The second test lets a first assignment go ahead even when both sides are null,
                // so assigning null to a fresh object still marks the reference as assigned and
                // sets RequirementWorkerId to 0.
                if (((previousValue != value) 
                            || (this._T_RequirementWorker.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clearing the reference before Remove means that, if the removal sets
                        // this property to null, the re-entered setter finds null on both sides
                        // and returns without recursing.
                        this._T_RequirementWorker.Entity = null;
                        previousValue.T_RequirementWorkerService.Remove(this);
                    }
                    this._T_RequirementWorker.Entity = value;
                    if ((value != null))
                    {
                        value.T_RequirementWorkerService.Add(this);
                        // Copies the parent's Id as it is now; this setter does not update it
                        // later.
                        this._RequirementWorkerId = value.Id;
                    }
                    else
                    {
                        // RequirementWorkerId is not nullable, so detaching the worker stores 0.
                        this._RequirementWorkerId = default(int);
                    }
                    this.SendPropertyChanged("T_RequirementWorker");
                }
            }
        }
        
        /// <summary>
        /// Uses the same steps as T_RequirementWorker, but the key is nullable.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_RequirementWorkerService_T_Service", Storage="_T_Service", ThisKey="ServiceId", IsForeignKey=true)]
        public T_Service T_Service
        {
            get
            {
                return this._T_Service.Entity;
            }
            set
            {
                T_Service previousValue = this._T_Service.Entity;
                if (((previousValue != value) 
                            || (this._T_Service.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_Service.Entity = null;
                        previousValue.T_RequirementWorkerService.Remove(this);
                    }
                    this._T_Service.Entity = value;
                    if ((value != null))
                    {
                        value.T_RequirementWorkerService.Add(this);
                        this._ServiceId = value.Id;
                    }
                    else
                    {
                        // Unlike the int keys, assigning null here leaves ServiceId null rather
                        // than 0, so CodeName switches to the category label.
                        this._ServiceId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("T_Service");
                }
            }
        }
        
        /// <summary>
        /// Both references return to the default EntityRef state, holding no entity and counting as
        /// neither loaded nor assigned.
        /// </summary>
        private void Initialize()
        {
            this._T_RequirementWorker = default(EntityRef<T_RequirementWorker>);
            this._T_Service = default(EntityRef<T_Service>);
        }

        public override bool IsModified
        {
            get
            {
                // A new row that is not Applicated reports false whatever the base class tracks.
                // For example, a new row with Applicated false gives false, and setting Applicated
                // to true hands the answer to base.IsModified.
                if (this.IsNew() && !Applicated)
                    return false;

                return base.IsModified;
            }
        }

        public string CodeName
        {
            get
            {                
                // Without a service, the label is built from the category fields. For example,
                // CategoryCode "A1" and CategoryName "Pumps" give "A1 Pumps". C# turns null
                // strings into empty ones here, so a null name leaves "A1 ".
                if (!ServiceId.HasValue)
                    return CategoryCode + " " + CategoryName;
                return ServiceCode + " " + ServiceName;
            }
        }

        /// <summary>
        /// These properties have no Column attribute, so LINQ to SQL neither reads nor writes them
        /// for this table, but they are serialized. Having no Order, they come before the ordered
        /// members in the data contract.
        /// </summary>
        [DataMember]
        public string CategoryCode { get; set; }

        [DataMember]
        public string CategoryName { get; set; }

        [DataMember]
        public int? ServiceCategoryPosition { get; set; }

        [DataMember]
        public int? ServicePosition { get; set; }

        [DataMember]
        public string ServiceCode { get; set; }

        [DataMember]
        public string ServiceName { get; set; }

        [DataMember]
        public int ServiceCategoryPeriodId { get; set; }

        [DataMember]
        public bool IsGeneral { get; set; }

    }
}
