/*
 * Maps one row of dbo.T_EducationProgramDetail to a LINQ to SQL entity that is also a WCF data
 * contract. Column values live in private backing fields, and their setters skip equal values and
 * call the StateEntity base's SendPropertyChanging and SendPropertyChanged around each write. Each
 * foreign-key id is kept in step with its navigation property: the id can be set directly only
 * while that reference is neither loaded nor assigned, and assigning the reference rewrites the
 * id. The T_EducationMember collection uses attach/detach callbacks that set each member's
 * back-reference, and the serialization hooks rebuild these wrappers and hide an unloaded
 * collection. Two extra data members carry the program type's code and name beside the mapped
 * columns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using System.ServiceModel;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
    [Table(Name = "dbo.T_EducationProgramDetail")]
    [DataContract]
    public class T_EducationProgramDetail : StateEntity
    {
        #region Public properties
        #region Field names

        /// <summary>
        /// Property names that the setters pass to SendPropertyChanged, so code that listens for
        /// notifications can compare against these constants instead of literals.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string EducationProgramIdField = "EducationProgramId";
        public const string EducationProgramTypeIdField = "EducationProgramTypeId";
        public const string CostField = "Cost";
        public const string GidField = "Gid";
        public const string T_EducationMemberField = "T_EducationMember";
        public const string T_EducationProgramField = "T_EducationProgram";
        public const string T_EducationProgramTypeField = "T_EducationProgramType";

        #endregion

        private int _Id;

        private Binary _Timestamp;

        private int _EducationProgramId;

        private int _EducationProgramTypeId;

        private decimal _Cost;

        private Guid _Gid;

        /// <summary>
        /// Child T_EducationMember rows that point at this detail; Initialize builds it with the
        /// attach/detach callbacks below.
        /// </summary>
        private EntitySet<T_EducationMember> _T_EducationMember;

        /// <summary>
        /// A default EntityRef reports HasLoadedOrAssignedValue as false until a row is loaded or
        /// an entity is assigned, and that flag decides whether the matching id setter may run.
        /// </summary>
        private EntityRef<T_EducationProgram> _T_EducationProgram;

        private EntityRef<T_EducationProgramType> _T_EducationProgramType;

        /// <summary>
        /// True only between OnSerializing and OnSerialized; the T_EducationMember getter reads it
        /// to hide an unloaded collection.
        /// </summary>
        private bool serializing;
        #endregion
        public T_EducationProgramDetail()
        {
            // The collection and references must exist before any association property is touched,
            // so Initialize runs first.
            this.Initialize();
        }

        /// <summary>
        /// Identity key generated by the database; AutoSync.OnInsert makes LINQ to SQL copy the new
        /// value back into _Id once the insert is submitted.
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
                // An equal value returns early, so writing the same id raises no notifications;
                // every setter below follows this pattern.
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Version column: every other column in this class has UpdateCheck.Never, so LINQ to SQL
        /// detects a conflicting update only by comparing this rowversion value.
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

        [Column(Storage = "_EducationProgramId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 3)]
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
                    // Once T_EducationProgram is loaded or assigned, the id may change only
                    // through that property; LINQ to SQL's
                    // ForeignKeyReferenceAlreadyHasValueException stops the key and the reference
                    // from being set to different parents.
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

        [DataMember(Order = 4)]
        [Column(Storage = "_EducationProgramTypeId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int EducationProgramTypeId
        {
            get
            {
                return this._EducationProgramTypeId;
            }
            set
            {
                if ((this._EducationProgramTypeId != value))
                {
                    // Same gate for the program type reference and its key.
                    if (this._T_EducationProgramType.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._EducationProgramTypeId = value;
                    this.SendPropertyChanged(EducationProgramTypeIdField);
                }
            }
        }

        /// <summary>
        /// Money column mapped to decimal; the setter applies no range check.
        /// </summary>
        [Column(Storage = "_Cost", DbType = "Money NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 5)]
        public decimal Cost
        {
            get
            {
                return this._Cost;
            }
            set
            {
                if ((this._Cost != value))
                {
                    this.SendPropertyChanging();
                    this._Cost = value;
                    this.SendPropertyChanged(CostField);
                }
            }
        }

        [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 6)]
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

        [Association(Name = "FK_T_EducationMember_T_EducationProgramDetail", Storage = "_T_EducationMember", OtherKey = "EducationProgramВуDetailId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 7, EmitDefaultValue = false)]
        public EntitySet<T_EducationMember> T_EducationMember
        {
            get
            {
                // While serializing, a collection that was never loaded or assigned is returned as
                // null, so the serializer does not enumerate it (which would load it), and
                // EmitDefaultValue = false leaves the member out of the message.
                if (serializing && !_T_EducationMember.HasLoadedOrAssignedValues)
                    return null;
                return this._T_EducationMember;
            }
            set
            {
                // Assign copies the items into the existing set instead of replacing the field, so
                // the callbacks wired in Initialize stay in place.
                this._T_EducationMember.Assign(value);
            }
        }

        [Association(Name = "FK_T_EducationProgramDetail_T_EducationProgram", Storage = "_T_EducationProgram", ThisKey = "EducationProgramId", IsForeignKey = true)]
        public T_EducationProgram T_EducationProgram
        {
            get
            {
                return this._T_EducationProgram.Entity;
            }
            set
            {
                T_EducationProgram previousValue = this._T_EducationProgram.Entity;
                // Proceeds when a different entity is given, or when the reference has never been
                // loaded or assigned; assigning the same entity to a reference that is already set
                // changes nothing.
                if (((previousValue != value)
                                || (this._T_EducationProgram.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove, so if the old parent's
                        // collection calls back into this setter on removal (as this class's own
                        // detach handler does for its members), that nested call finds nothing
                        // changed and returns.
                        this._T_EducationProgram.Entity = null;
                        previousValue.T_EducationProgramDetail.Remove(this);
                    }
                    this._T_EducationProgram.Entity = value;
                    if ((value != null))
                    {
                        value.T_EducationProgramDetail.Add(this);
                        // The backing field is written directly because the public
                        // EducationProgramId setter would now throw; assigning a program whose Id
                        // is 7 leaves EducationProgramId at 7.
                        this._EducationProgramId = value.Id;
                    }
                    else
                    {
                        // Clearing the program resets the key to 0, the default for this
                        // non-nullable int.
                        this._EducationProgramId = default(int);
                    }
                    this.SendPropertyChanged(T_EducationProgramField);
                }
            }
        }

        [Association(Name = "FK_T_EducationProgramDetail_T_EducationProgramType", Storage = "_T_EducationProgramType", ThisKey = "EducationProgramTypeId", IsForeignKey = true)]
        public T_EducationProgramType T_EducationProgramType
        {
            get
            {
                return this._T_EducationProgramType.Entity;
            }
            set
            {
                T_EducationProgramType previousValue = this._T_EducationProgramType.Entity;
                // Same pairing as T_EducationProgram, here for the program type and
                // EducationProgramTypeId.
                if (((previousValue != value)
                                || (this._T_EducationProgramType.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_EducationProgramType.Entity = null;
                        previousValue.T_EducationProgramDetail.Remove(this);
                    }
                    this._T_EducationProgramType.Entity = value;
                    if ((value != null))
                    {
                        value.T_EducationProgramDetail.Add(this);
                        this._EducationProgramTypeId = value.Id;
                    }
                    else
                    {
                        this._EducationProgramTypeId = default(int);
                    }
                    this.SendPropertyChanged(T_EducationProgramTypeField);
                }
            }
        }

        /// <summary>
        /// Runs when a member is added to T_EducationMember: SendPropertyChanging is called for
        /// this entity, then the member's back-reference is pointed here.
        /// </summary>
        private void attach_T_EducationMember(T_EducationMember entity)
        {
            this.SendPropertyChanging();
            entity.T_EducationProgramDetail = this;
        }

        /// <summary>
        /// Runs when a member is removed from the collection; the member's back-reference is set to
        /// null.
        /// </summary>
        private void detach_T_EducationMember(T_EducationMember entity)
        {
            this.SendPropertyChanging();
            entity.T_EducationProgramDetail = null;
        }

        /// <summary>
        /// Called from the constructor and from OnDeserializing, because DataContractSerializer
        /// does not run constructors; without it the collection would be null and the references
        /// would not be in their unloaded state after a message is read.
        /// </summary>
        private void Initialize()
        {
            this._T_EducationMember = new EntitySet<T_EducationMember>(new Action<T_EducationMember>(this.attach_T_EducationMember), new Action<T_EducationMember>(this.detach_T_EducationMember));
            this._T_EducationProgram = default(EntityRef<T_EducationProgram>);
            this._T_EducationProgramType = default(EntityRef<T_EducationProgramType>);
        }

        #region Serialization handling

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnSerializing]
        public void OnSerializing(StreamingContext context)
        {
            // Set before the serializer reads any member, so the T_EducationMember getter can
            // return null for an unloaded set; OnSerialized clears it again.
            this.serializing = true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnSerialized]
        public void OnSerialized(StreamingContext context)
        {
            this.serializing = false;
        }
        #endregion

        #region Implement IcdObject

        /// <summary>
        /// These have no Column attribute, so LINQ to SQL neither loads nor saves them and they
        /// travel only in the data contract; without an Order they are serialized before the
        /// ordered members.
        /// </summary>
        [DataMember]
        public string EducationProgramTypeCode { get; set; }

        [DataMember]
        public string EducationProgramTypeName { get; set; }

        #endregion

        #region Overriding

        /// <summary>
        /// Copies the program type's Code and Name into the two contract-only properties and leaves
        /// them unchanged when there is no type; reading T_EducationProgramType goes through the
        /// EntityRef, which can load it on demand.
        /// </summary>
        private void OnLoaded()
        {
            if (T_EducationProgramType == null) return;
            EducationProgramTypeCode = T_EducationProgramType.Code;
            EducationProgramTypeName = T_EducationProgramType.Name;
        }

        #endregion

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
         
    }
}
