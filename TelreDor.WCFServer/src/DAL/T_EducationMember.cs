/*
 * Maps one row of the dbo.T_EducationMember table for LINQ to SQL and also serves as a WCF data
 * contract, so the same object is both queried and sent to clients. Each column property setter
 * skips equal values and otherwise calls SendPropertyChanging, stores the field, then calls
 * SendPropertyChanged with the property's name. Four foreign-key ints are paired with EntityRef
 * associations. Assigning an entity copies its Id into the matching key field, and changing a key
 * while its entity is loaded or assigned throws. The unnumbered properties have DataMember but no
 * Column attribute, so LINQ to SQL never reads or writes them and they exist only in the
 * serialized contract.
 */
namespace TelreDor.WCFServer.DAL
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using TelreDor.WCFServer.DataContracts.Base;

    /// <summary>
    /// Persisted members carry explicit DataMember orders 1 to 13. DataContractSerializer writes
    /// members without an Order, such as the extra descriptive properties, first and
    /// alphabetically, then the ordered ones.
    /// </summary>
    [Table(Name="dbo.T_EducationMember")]
    [DataContract]
    public class T_EducationMember : StateEntity
    {
        /// <summary>
        /// Sets the four association references to their starting state; deserialization bypasses
        /// this constructor and repeats the same call in OnDeserializing.
        /// </summary>
        public T_EducationMember()
        {
            this.Initialize();
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        /// <summary>
        /// Property names as string constants; their values match the literals passed to
        /// SendPropertyChanged, so callers can refer to a property without hard-coding its name.
        /// </summary>
        public const string SROMemberWorkerIdField = "SROMemberWorkerId";
        public const string EducationDirectedIdField = "EducationDirectedId";
        public const string EducationalOrganizationIdField = "EducationalOrganizationId";
        public const string EducationProgramВуDetailIdField = "EducationProgramВуDetailId";
        public const string BeginDateField = "BeginDate";
        public const string EndDateField = "EndDate";
        public const string GroupNumberField = "GroupNumber";
        public const string NoteField = "Note";
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string ChangeUserIdField = "ChangeUserId";
        public const string ChangeDateField = "ChangeDate";
        public const string GidField = "Gid";

        /// <summary>
        /// Backing fields named in each Column's Storage, so LINQ to SQL fills these directly when
        /// materializing rows rather than going through the setters.
        /// </summary>
        private int _Id;
        private Binary _Timestamp;
        private int _ChangeUserId;
        private DateTime _ChangeDate;
        private int _SROMemberWorkerId;
        private int _EducationDirectedId;
        private int _EducationalOrganizationId;
        private int _EducationProgramВуDetailId;
        private DateTime _BeginDate;
        private DateTime? _EndDate;
        private int? _GroupNumber;
        private string _Note;
        private Guid _Gid;

        public const string T_EducationalOrganizationField = "T_EducationalOrganization";
        public const string T_EducationProgramDetailField = "T_EducationProgramDetail";
        public const string T_SROMemberWorkerField = "T_SROMemberWorker";
        public const string T_SYS_EducationDirectedField = "T_SYS_EducationDirected";

        /// <summary>
        /// Holds the related entity for each foreign key; a default EntityRef reports
        /// HasLoadedOrAssignedValue as false until an entity is loaded or assigned.
        /// </summary>
        private EntityRef<T_EducationalOrganization> _T_EducationalOrganization;
        private EntityRef<T_EducationProgramDetail> _T_EducationProgramDetail;
        private EntityRef<T_SROMemberWorker> _T_SROMemberWorker;
        private EntityRef<T_SYS_EducationDirected> _T_SYS_EducationDirected;

        /// <summary>
        /// Identity primary key produced by the database; AutoSync.OnInsert makes LINQ to SQL read
        /// the generated value back into _Id after an insert, so a new object has 0 until it is
        /// submitted.
        /// </summary>
        [Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 1)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Equal values return early, so reassigning the current Id sends no change calls.
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// rowversion column marked IsVersion, which LINQ to SQL uses to detect a concurrent change
        /// when it updates or deletes the row; the database regenerates it and AutoSync.OnInsert
        /// refreshes it after an insert.
        /// </summary>
        [DataMember(Order = 2)]
        [Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
                    this.SendPropertyChanged("Timestamp");
                }
            }
        }

        /// <summary>
        /// Plain NOT NULL int with no association; every column here has UpdateCheck.Never, so only
        /// the version column takes part in the conflict check.
        /// </summary>
        [DataMember(Order = 3)]
        [Column(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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

        [DataMember(Order = 4)]
        [Column(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
                    this.SendPropertyChanged("ChangeDate");
                }
            }
        }

        /// <summary>
        /// Foreign key behind the T_SROMemberWorker association (its ThisKey).
        /// </summary>
        [DataMember(Order = 5)]
        [Column(Storage="_SROMemberWorkerId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int SROMemberWorkerId
        {
            get
            {
                return this._SROMemberWorkerId;
            }
            set
            {
                if ((this._SROMemberWorkerId != value))
                {
                    // Once a worker entity is loaded or assigned, the key may only change through
                    // the association. For example, with a worker loaded and the key 5, setting 7
                    // throws, while setting 5 again passes because the equality check comes first.
                    if (_T_SROMemberWorker.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._SROMemberWorkerId = value;
                    this.SendPropertyChanged("SROMemberWorkerId");
                }
            }
        }

        /// <summary>
        /// Foreign key behind the T_SYS_EducationDirected association; it has the same guard,
        /// throwing if that reference is loaded or assigned.
        /// </summary>
        [DataMember(Order = 6)]
        [Column(Storage="_EducationDirectedId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int EducationDirectedId
        {
            get
            {
                return this._EducationDirectedId;
            }
            set
            {
                if ((this._EducationDirectedId != value))
                {
                    if (_T_SYS_EducationDirected.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._EducationDirectedId = value;
                    this.SendPropertyChanged("EducationDirectedId");
                }
            }
        }

        /// <summary>
        /// Foreign key behind the T_EducationalOrganization association; it throws under the same
        /// condition as the other keys.
        /// </summary>
        [DataMember(Order = 7)]
        [Column(Storage="_EducationalOrganizationId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int EducationalOrganizationId
        {
            get
            {
                return this._EducationalOrganizationId;
            }
            set
            {
                if ((this._EducationalOrganizationId != value))
                {
                    if (_T_EducationalOrganization.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._EducationalOrganizationId = value;
                    this.SendPropertyChanged("EducationalOrganizationId");
                }
            }
        }

        /// <summary>
        /// Foreign key for the T_EducationProgramDetail association, whose ThisKey names this
        /// property exactly as spelled here.
        /// </summary>
        [DataMember(Order = 8)]
        [Column(Storage="_EducationProgramВуDetailId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int EducationProgramВуDetailId
        {
            get
            {
                return this._EducationProgramВуDetailId;
            }
            set
            {
                if ((this._EducationProgramВуDetailId != value))
                {
                    if (_T_EducationProgramDetail.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._EducationProgramВуDetailId = value;
                    this.SendPropertyChanged("EducationProgramВуDetailId");
                }
            }
        }

        /// <summary>
        /// Required start date; DateTime NOT NULL, so an unset value stays default(DateTime) and is
        /// written as that.
        /// </summary>
        [DataMember(Order = 9)]
        [Column(Storage="_BeginDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public DateTime BeginDate
        {
            get
            {
                return this._BeginDate;
            }
            set
            {
                if ((this._BeginDate != value))
                {
                    this.SendPropertyChanging();
                    this._BeginDate = value;
                    this.SendPropertyChanged("BeginDate");
                }
            }
        }

        /// <summary>
        /// Nullable column; the lifted != treats null and a date as different, so clearing a set
        /// date sends the change calls.
        /// </summary>
        [DataMember(Order = 10)]
        [Column(Storage="_EndDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public DateTime? EndDate
        {
            get
            {
                return this._EndDate;
            }
            set
            {
                if ((this._EndDate != value))
                {
                    this.SendPropertyChanging();
                    this._EndDate = value;
                    this.SendPropertyChanged("EndDate");
                }
            }
        }

        /// <summary>
        /// Nullable int; null maps to a database NULL.
        /// </summary>
        [DataMember(Order = 11)]
        [Column(Storage="_GroupNumber", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public int? GroupNumber
        {
            get
            {
                return this._GroupNumber;
            }
            set
            {
                if ((this._GroupNumber != value))
                {
                    this.SendPropertyChanging();
                    this._GroupNumber = value;
                    this.SendPropertyChanged("GroupNumber");
                }
            }
        }

        /// <summary>
        /// The setter does not check length; the column holds at most 4000 characters.
        /// </summary>
        [DataMember(Order = 12)]
        [Column(Storage="_Note", DbType="NVarChar(4000)", UpdateCheck=UpdateCheck.Never)]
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

        /// <summary>
        /// Required uniqueidentifier that the database does not generate, so it must be assigned
        /// before insert.
        /// </summary>
        [DataMember(Order = 13)]
        [Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
                    this.SendPropertyChanged("Gid");
                }
            }
        }

        /// <summary>
        /// Navigation to the organization, kept in step with EducationalOrganizationId and with the
        /// organization's T_EducationMember collection.
        /// </summary>
        [Association(Name="FK_T_EducationMember_T_EducationalOrganization", Storage="_T_EducationalOrganization", ThisKey="EducationalOrganizationId", IsForeignKey=true)]
        public T_EducationalOrganization T_EducationalOrganization
        {
            get
            {
                return this._T_EducationalOrganization.Entity;
            }
            set
            {
                T_EducationalOrganization previousValue = this._T_EducationalOrganization.Entity;
                // Proceeds when the entity differs, or when the reference was never loaded or
                // assigned, so a first assignment, even of null, still marks it assigned.
                if (((previousValue != value) 
                            || (this._T_EducationalOrganization.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // Detaches from the old organization: the reference is cleared first, then
                    // this member is removed from that organization's collection.
                    if ((previousValue != null))
                    {
                        this._T_EducationalOrganization.Entity = null;
                        previousValue.T_EducationMember.Remove(this);
                    }
                    // Assigning Entity makes HasLoadedOrAssignedValue true, so from here on the
                    // public key setter would throw.
                    this._T_EducationalOrganization.Entity = value;
                    if ((value != null))
                    {
                        value.T_EducationMember.Add(this);
                        // Writes the private field rather than the EducationalOrganizationId
                        // property, which would throw now that the reference is assigned. For
                        // example, an organization with Id 12 leaves the key 12.
                        this._EducationalOrganizationId = value.Id;
                    }
                    else
                    {
                        // Assigning null resets the key to 0.
                        this._EducationalOrganizationId = default(int);
                    }
                    this.SendPropertyChanged("T_EducationalOrganization");
                }
            }
        }

        /// <summary>
        /// Same pattern for the program detail; the key copied is _EducationProgramВуDetailId, and
        /// this member is added to or removed from the detail's T_EducationMember collection.
        /// </summary>
        [Association(Name="FK_T_EducationMember_T_EducationProgramDetail", Storage="_T_EducationProgramDetail", ThisKey="EducationProgramВуDetailId", IsForeignKey=true)]
        public T_EducationProgramDetail T_EducationProgramDetail
        {
            get
            {
                return this._T_EducationProgramDetail.Entity;
            }
            set
            {
                T_EducationProgramDetail previousValue = this._T_EducationProgramDetail.Entity;
                if (((previousValue != value) 
                            || (this._T_EducationProgramDetail.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_EducationProgramDetail.Entity = null;
                        previousValue.T_EducationMember.Remove(this);
                    }
                    this._T_EducationProgramDetail.Entity = value;
                    if ((value != null))
                    {
                        value.T_EducationMember.Add(this);
                        this._EducationProgramВуDetailId = value.Id;
                    }
                    else
                    {
                        this._EducationProgramВуDetailId = default(int);
                    }
                    this.SendPropertyChanged("T_EducationProgramDetail");
                }
            }
        }

        /// <summary>
        /// Same pattern for the worker, keeping SROMemberWorkerId and the worker's
        /// T_EducationMember collection in step.
        /// </summary>
        [Association(Name="FK_T_EducationMember_T_SROMemberWorker", Storage="_T_SROMemberWorker", ThisKey="SROMemberWorkerId", IsForeignKey=true)]
        public T_SROMemberWorker T_SROMemberWorker
        {
            get
            {
                return this._T_SROMemberWorker.Entity;
            }
            set
            {
                T_SROMemberWorker previousValue = this._T_SROMemberWorker.Entity;
                if (((previousValue != value) 
                            || (this._T_SROMemberWorker.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_SROMemberWorker.Entity = null;
                        previousValue.T_EducationMember.Remove(this);
                    }
                    this._T_SROMemberWorker.Entity = value;
                    if ((value != null))
                    {
                        value.T_EducationMember.Add(this);
                        this._SROMemberWorkerId = value.Id;
                    }
                    else
                    {
                        this._SROMemberWorkerId = default(int);
                    }
                    this.SendPropertyChanged("T_SROMemberWorker");
                }
            }
        }

        /// <summary>
        /// Same pattern for T_SYS_EducationDirected, writing its Id into EducationDirectedId or 0
        /// on null.
        /// </summary>
        [Association(Name="FK_T_EducationMember_T_SYS_EducationDirected", Storage="_T_SYS_EducationDirected", ThisKey="EducationDirectedId", IsForeignKey=true)]
        public T_SYS_EducationDirected T_SYS_EducationDirected
        {
            get
            {
                return this._T_SYS_EducationDirected.Entity;
            }
            set
            {
                T_SYS_EducationDirected previousValue = this._T_SYS_EducationDirected.Entity;
                if (((previousValue != value) 
                            || (this._T_SYS_EducationDirected.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_SYS_EducationDirected.Entity = null;
                        previousValue.T_EducationMember.Remove(this);
                    }
                    this._T_SYS_EducationDirected.Entity = value;
                    if ((value != null))
                    {
                        value.T_EducationMember.Add(this);
                        this._EducationDirectedId = value.Id;
                    }
                    else
                    {
                        this._EducationDirectedId = default(int);
                    }
                    this.SendPropertyChanged("T_SYS_EducationDirected");
                }
            }
        }

        /// <summary>
        /// Номер формы СРО
        /// </summary>
        [DataMember]
        public int SROMemberFormNumber { get; set; }

        /// <summary>
        /// Регион членства СРО
        /// </summary>
        [DataMember]
        public string SROMemberFormRegion { get; set; }

        /// <summary>
        /// Краткое имя СРО членства
        /// </summary>
        [DataMember]
        public string SROMemberFormShortName { get; set; }

        /// <summary>
        /// Полное имя образовательной организации
        /// </summary>
        [DataMember]
        public string EducationalOrganizationName { get; set; }

        /// <summary>
        /// ФИО
        /// </summary>
        [DataMember]
        public string FIO { get; set; }

        /// <summary>
        /// Разряд
        /// </summary>
        [DataMember]
        public string Category { get; set; }

        /// <summary>
        /// Должность
        /// </summary>
        [DataMember]
        public string WorkerPosition { get; set; }

        /// <summary>
        /// Стаж работы в определенным видах работ
        /// </summary>
        [DataMember]
        public decimal Experience { get; set; }

        /// <summary>
        /// Профессия
        /// </summary>
        [DataMember]
        public string Profession { get; set; }

        /// <summary>
        /// Вид работы
        /// </summary>
        [DataMember]
        public string KindWork { get; set; }


        /// <summary>
        /// Код по доп профессиональной программе
        /// </summary>
        [DataMember]
        public string EducationDirected { get; set; }

        /// <summary>
        /// Название кластера
        /// </summary>
        [DataMember]
        public string ClusterName { get; set; }

        /// <summary>
        /// Код типа образовательного учреждения
        /// </summary>
        [DataMember]
        public string EducationProgramTypeCode { get; set; }

        /// <summary>
        /// Название типа образовательного учреждения
        /// </summary>
        [DataMember]
        public string EducationProgramTypeName { get; set; }

        /// <summary>
        /// Стоимость обучения
        /// </summary>
        [DataMember]
        public decimal EducationalProgramCostExt { get; set; }

        /// <summary>
        /// Resets each EntityRef to default, so no association counts as loaded or assigned and the
        /// foreign-key setters accept changes.
        /// </summary>
        private void Initialize()
        {
            this._T_EducationalOrganization = default(EntityRef<T_EducationalOrganization>);
            this._T_EducationProgramDetail = default(EntityRef<T_EducationProgramDetail>);
            this._T_SROMemberWorker = default(EntityRef<T_SROMemberWorker>);
            this._T_SYS_EducationDirected = default(EntityRef<T_SYS_EducationDirected>);
        }

        /// <summary>
        /// DataContractSerializer does not run constructors, so this callback, invoked before
        /// members are read, gives deserialized objects the same association state as new ones.
        /// </summary>
        [OnDeserializing()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }
    }
}
