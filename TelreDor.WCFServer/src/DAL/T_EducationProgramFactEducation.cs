/*
 * Maps one row of dbo.T_EducationProgramFactEducation to a LINQ to SQL entity that is also a WCF
 * data contract. It holds a program id, student text fields, a status id and two optional links to
 * a form-two detail and an SRO member form. Each of the four parent references is paired with its
 * id column. An id setter refuses to change the id while its reference is loaded or assigned, with
 * one exception: SROMemberFormId when ClientSettings.IsQuicklyClient is set. Assigning a
 * navigation property moves this entity from the old parent's collection to the new one and copies
 * the parent's Id into the key field. Initialize resets the references in the constructor and
 * again before deserialization, and three members that are not columns carry extra values in the
 * contract only.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using System.ServiceModel;
using TelreDor.Common.Consts;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
    [Table(Name = "dbo.T_EducationProgramFactEducation")]
    [DataContract]
    public class T_EducationProgramFactEducation : StateEntity
    {
        #region Public properties
        #region Field names
        /// <summary>
        /// Property names that the setters pass to SendPropertyChanged, so code that listens for
        /// notifications can compare against these constants instead of literals.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string EducationProgramFormNumberTwoLocalDetailIdField = "EducationProgramFormNumberTwoLocalDetailId";
        public const string EducationProgramIdField = "EducationProgramId";
        public const string SROMemberFormIdField = "SROMemberFormId";
        public const string StudentFIOField = "StudentFIO";
        public const string StudentPositionField = "StudentPosition";
        public const string EducationProgramStudentEducationStatusIdField = "EducationProgramStudentEducationStatusId";
        public const string GidField = "Gid";
        public const string T_EducationProgramField = "T_EducationProgram";
        public const string T_EducationProgramFormNumberTwoLocalDetailField = "T_EducationProgramFormNumberTwoLocalDetail";
        public const string T_SROMemberFormField = "T_SROMemberForm";
        public const string T_SYS_EducationProgramStudentEducationStatusField = "T_SYS_EducationProgramStudentEducationStatus";
        public const string SROMemberFormShortNameField = "SROMemberFormShortName";
        public const string SROMemberFormINNField = "SROMemberFormINN";
        public const string EducationProgramStudentEducationStatusCompletedField = "EducationProgramStudentEducationStatusCompleted";
        #endregion

        private int _Id;

        private Binary _Timestamp;

        /// <summary>
        /// Nullable because this link is optional (its column is plain Int), unlike
        /// EducationProgramId and the status id, which are Int NOT NULL.
        /// </summary>
        private int? _EducationProgramFormNumberTwoLocalDetailId;

        private int _EducationProgramId;

        /// <summary>
        /// Also optional; this is the one key whose setter can skip the loaded-reference check,
        /// depending on ClientSettings.IsQuicklyClient.
        /// </summary>
        private int? _SROMemberFormId;

        private string _StudentFIO;

        private string _StudentPosition;

        private int _EducationProgramStudentEducationStatusId;

        private Guid _Gid;
        #endregion

        #region Entity references

        /// <summary>
        /// A default EntityRef reports HasLoadedOrAssignedValue as false until a row is loaded or
        /// an entity is assigned; the id setters and navigation setters both read that flag.
        /// </summary>
        private EntityRef<T_EducationProgram> _T_EducationProgram;

        private EntityRef<T_EducationProgramFormNumberTwoLocalDetail> _T_EducationProgramFormNumberTwoLocalDetail;

        private EntityRef<T_SROMemberForm> _T_SROMemberForm;

        private EntityRef<T_SYS_EducationProgramStudentEducationStatus> _T_SYS_EducationProgramStudentEducationStatus;
        #endregion
        
        public T_EducationProgramFactEducation()
        {
            // The references must be in their default, unloaded state before any property is used,
            // so Initialize runs first.
            this.Initialize();
        }

        /// <summary>
        /// Identity key generated by the database; AutoSync.OnInsert copies the new value back into
        /// _Id after the insert is submitted.
        /// </summary>
        [Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 1)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // An equal value returns early, so no notifications are raised; every setter below
                // follows this pattern.
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Version column: every other column here has UpdateCheck.Never, so LINQ to SQL detects a
        /// conflicting update only by comparing this rowversion.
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
                    this.SendPropertyChanging();
                    this._Timestamp = value;
                    this.SendPropertyChanged(TimestampField);
                }
            }
        }

        [Column(Storage = "_EducationProgramFormNumberTwoLocalDetailId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 3)]
        public int? EducationProgramFormNumberTwoLocalDetailId
        {
            get
            {
                return this._EducationProgramFormNumberTwoLocalDetailId;
            }
            set
            {
                // With int?, null and a number compare as different, so clearing a set id to null,
                // or setting one from null, counts as a change.
                if ((this._EducationProgramFormNumberTwoLocalDetailId != value))
                {
                    // Once the form-two detail reference is loaded or assigned, this id may change
                    // only by assigning T_EducationProgramFormNumberTwoLocalDetail; LINQ to SQL's
                    // ForeignKeyReferenceAlreadyHasValueException enforces that.
                    if (this._T_EducationProgramFormNumberTwoLocalDetail.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._EducationProgramFormNumberTwoLocalDetailId = value;
                    this.SendPropertyChanged(EducationProgramFormNumberTwoLocalDetailIdField);
                }
            }
        }

        [Column(Storage = "_EducationProgramId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 4)]
        public int EducationProgramId
        {
            get
            {
                return this._EducationProgramId;
            }
            set
            {
                if ((this._EducationProgramId != value))
                {
                    // Same gate for the program reference and its required key.
                    if (this._T_EducationProgram.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._EducationProgramId = value;
                    this.SendPropertyChanged(EducationProgramIdField);
                }
            }
        }

        [Column(Storage = "_SROMemberFormId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 5)]
        public int? SROMemberFormId
        {
            get
            {
                return this._SROMemberFormId;
            }
            set
            {
                if ((this._SROMemberFormId != value))
                {
                    // When ClientSettings.IsQuicklyClient is true the check is skipped: the id
                    // changes while the loaded T_SROMemberForm reference keeps its entity, so the
                    // key and the reference can point at different forms until the reference is
                    // reassigned.
                    if (this._T_SROMemberForm.HasLoadedOrAssignedValue && !ClientSettings.IsQuicklyClient)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._SROMemberFormId = value;
                    this.SendPropertyChanged(SROMemberFormIdField);
                }
            }
        }

        /// <summary>
        /// The column is NOT NULL and mapped with CanBeNull = false, so a null name cannot be
        /// stored; the setter itself does not check length or null.
        /// </summary>
        [Column(Storage = "_StudentFIO", DbType = "NVarChar(2048) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 6)]
        public string StudentFIO
        {
            get
            {
                return this._StudentFIO;
            }
            set
            {
                if ((this._StudentFIO != value))
                {
                    this.SendPropertyChanging();
                    this._StudentFIO = value;
                    this.SendPropertyChanged(StudentFIOField);
                }
            }
        }

        /// <summary>
        /// Same constraints as StudentFIO: NOT NULL, up to 2048 characters in the column.
        /// </summary>
        [Column(Storage = "_StudentPosition", DbType = "NVarChar(2048) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 7)]
        public string StudentPosition
        {
            get
            {
                return this._StudentPosition;
            }
            set
            {
                if ((this._StudentPosition != value))
                {
                    this.SendPropertyChanging();
                    this._StudentPosition = value;
                    this.SendPropertyChanged(StudentPositionField);
                }
            }
        }

        /// <summary>
        /// Required status key, gated like the other keys by whether its reference is loaded or
        /// assigned.
        /// </summary>
        [Column(Storage = "_EducationProgramStudentEducationStatusId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 8)]
        public int EducationProgramStudentEducationStatusId
        {
            get
            {
                return this._EducationProgramStudentEducationStatusId;
            }
            set
            {
                if ((this._EducationProgramStudentEducationStatusId != value))
                {
                    if (this._T_SYS_EducationProgramStudentEducationStatus.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._EducationProgramStudentEducationStatusId = value;
                    this.SendPropertyChanged(EducationProgramStudentEducationStatusIdField);
                }
            }
        }

        /// <summary>
        /// Not generated by the database, so the caller must set it before insert; the column is
        /// NOT NULL.
        /// </summary>
        [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 9)]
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

        [Association(Name = "FK_T_EducationProgramFactEducation_T_EducationProgram", Storage = "_T_EducationProgram", ThisKey = "EducationProgramId", IsForeignKey = true)]
        public T_EducationProgram T_EducationProgram
        {
            get
            {
                return this._T_EducationProgram.Entity;
            }
            set
            {
                T_EducationProgram previousValue = this._T_EducationProgram.Entity;
                // Proceeds when a different program is given, or when the reference was never
                // loaded or assigned; assigning the same program to a reference that is already
                // set changes nothing.
                if (((previousValue != value)
                            || (this._T_EducationProgram.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old program's collection drops this
                        // entity, so a removal callback that sets this property back to null finds
                        // nothing changed and returns.
                        this._T_EducationProgram.Entity = null;
                        previousValue.T_EducationProgramFactEducation.Remove(this);
                    }
                    this._T_EducationProgram.Entity = value;
                    if ((value != null))
                    {
                        value.T_EducationProgramFactEducation.Add(this);
                        // The key field is written directly because the public EducationProgramId
                        // setter would now throw; assigning a program with Id 12 makes
                        // EducationProgramId 12.
                        this._EducationProgramId = value.Id;
                    }
                    else
                    {
                        // Clearing the program writes 0, the default for this non-nullable key.
                        this._EducationProgramId = default(int);
                    }
                    this.SendPropertyChanged(T_EducationProgramField);
                }
            }
        }

        [Association(Name = "FK_T_EducationProgramFactEducation_T_EducationProgramFormNumberTwoLocalDetail", Storage = "_T_EducationProgramFormNumberTwoLocalDetail", ThisKey = "EducationProgramFormNumberTwoLocalDetailId", IsForeignKey = true)]
        public T_EducationProgramFormNumberTwoLocalDetail T_EducationProgramFormNumberTwoLocalDetail
        {
            get
            {
                return this._T_EducationProgramFormNumberTwoLocalDetail.Entity;
            }
            set
            {
                T_EducationProgramFormNumberTwoLocalDetail previousValue = this._T_EducationProgramFormNumberTwoLocalDetail.Entity;
                // Same move-between-parents sequence as T_EducationProgram, for the optional
                // form-two detail.
                if (((previousValue != value)
                            || (this._T_EducationProgramFormNumberTwoLocalDetail.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_EducationProgramFormNumberTwoLocalDetail.Entity = null;
                        previousValue.T_EducationProgramFactEducation.Remove(this);
                    }
                    this._T_EducationProgramFormNumberTwoLocalDetail.Entity = value;
                    if ((value != null))
                    {
                        value.T_EducationProgramFactEducation.Add(this);
                        this._EducationProgramFormNumberTwoLocalDetailId = value.Id;
                    }
                    else
                    {
                        // Clearing this optional link sets the key to null instead of 0, which the
                        // nullable Int column accepts.
                        this._EducationProgramFormNumberTwoLocalDetailId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged(T_EducationProgramFormNumberTwoLocalDetailField);
                }
            }
        }

        [Association(Name = "FK_T_EducationProgramFactEducation_T_SROMemberForm", Storage = "_T_SROMemberForm", ThisKey = "SROMemberFormId", IsForeignKey = true)]
        public T_SROMemberForm T_SROMemberForm
        {
            get
            {
                return this._T_SROMemberForm.Entity;
            }
            set
            {
                T_SROMemberForm previousValue = this._T_SROMemberForm.Entity;
                // Same sequence for the SRO member form. Unlike the SROMemberFormId setter, it
                // never consults ClientSettings.
                if (((previousValue != value)
                            || (this._T_SROMemberForm.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_SROMemberForm.Entity = null;
                        previousValue.T_EducationProgramFactEducation.Remove(this);
                    }
                    this._T_SROMemberForm.Entity = value;
                    if ((value != null))
                    {
                        value.T_EducationProgramFactEducation.Add(this);
                        this._SROMemberFormId = value.Id;
                    }
                    else
                    {
                        // A null form clears the optional key to null.
                        this._SROMemberFormId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged(T_SROMemberFormField);
                }
            }
        }

        [Association(Name = "FK_T_EducationProgramFactEducation_T_SYS_EducationProgramStudentEducationStatus", Storage = "_T_SYS_EducationProgramStudentEducationStatus", ThisKey = "EducationProgramStudentEducationStatusId", IsForeignKey = true)]
        public T_SYS_EducationProgramStudentEducationStatus T_SYS_EducationProgramStudentEducationStatus
        {
            get
            {
                return this._T_SYS_EducationProgramStudentEducationStatus.Entity;
            }
            set
            {
                T_SYS_EducationProgramStudentEducationStatus previousValue = this._T_SYS_EducationProgramStudentEducationStatus.Entity;
                // Same sequence for the required status reference.
                if (((previousValue != value)
                            || (this._T_SYS_EducationProgramStudentEducationStatus.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_SYS_EducationProgramStudentEducationStatus.Entity = null;
                        previousValue.T_EducationProgramFactEducation.Remove(this);
                    }
                    this._T_SYS_EducationProgramStudentEducationStatus.Entity = value;
                    if ((value != null))
                    {
                        value.T_EducationProgramFactEducation.Add(this);
                        this._EducationProgramStudentEducationStatusId = value.Id;
                    }
                    else
                    {
                        // Clearing the status writes 0, the default for this non-nullable key.
                        this._EducationProgramStudentEducationStatusId = default(int);
                    }
                    this.SendPropertyChanged(T_SYS_EducationProgramStudentEducationStatusField);
                }
            }
        }

        /// <summary>
        /// Called from the constructor and from OnDeserializing, because DataContractSerializer
        /// does not run constructors; it resets all four references to the default, unloaded state.
        /// This class has no child collection to build.
        /// </summary>
        private void Initialize()
        {
            this._T_EducationProgram = default(EntityRef<T_EducationProgram>);
            this._T_EducationProgramFormNumberTwoLocalDetail = default(EntityRef<T_EducationProgramFormNumberTwoLocalDetail>);
            this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
            this._T_SYS_EducationProgramStudentEducationStatus = default(EntityRef<T_SYS_EducationProgramStudentEducationStatus>);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            // Puts the references back to their default state before the serializer fills the data
            // members.
            this.Initialize();
        }

        #region Implement IcdObject
        /// <summary>
        /// These have no Column attribute, so LINQ to SQL neither loads nor saves them and they
        /// exist only in the data contract; without an Order they are serialized before the ordered
        /// members.
        /// </summary>
        [DataMember]
        public string SROMemberFormShortName { get; set; }
        [DataMember]
        public string SROMemberFormINN { get; set; }
        /// <summary>
        /// Backing field for the one contract-only member that raises change notifications.
        /// </summary>
        private bool _educationProgramStudentEducationStatusCompleted;
        [DataMember]

        public bool EducationProgramStudentEducationStatusCompleted
        {
            get { return _educationProgramStudentEducationStatusCompleted; }
            set
            {
                // Unlike the two auto-properties above it, this setter skips equal values and
                // calls the change notifications, so assigning it counts as a property change on
                // this entity.
                if (_educationProgramStudentEducationStatusCompleted != value)
                {
                    SendPropertyChanging();
                    _educationProgramStudentEducationStatusCompleted = value;
                    SendPropertyChanged(EducationProgramStudentEducationStatusCompletedField);
                }
            }
        }
        #endregion

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

    }
}
