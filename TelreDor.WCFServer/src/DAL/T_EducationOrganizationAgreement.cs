/*
 * Maps one row of dbo.T_EducationOrganizationAgreement for LINQ to SQL and exposes it as a WCF
 * data contract. The column setters ignore equal values and otherwise call SendPropertyChanging,
 * store the field, then call SendPropertyChanged. EducationalOrganizationId is tied to the
 * T_EducationalOrganization association, and assigning that entity copies its Id into the key.
 * SROId is a plain column with no association.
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
    /// Every member here is a mapped column or association, so the serialized contract and the
    /// stored row carry the same data.
    /// </summary>
    [Table(Name="dbo.T_EducationOrganizationAgreement")]
    [DataContract]
    public class T_EducationOrganizationAgreement : StateEntity
    {

        /// <summary>
        /// Resets the organization reference; OnDeserializing repeats this because deserialization
        /// skips constructors.
        /// </summary>
        public T_EducationOrganizationAgreement()
        {
            this.Initialize();
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        /// <summary>
        /// String forms of the property names, matching the names passed to SendPropertyChanged.
        /// </summary>
        public const string EducationalOrganizationIdField = "EducationalOrganizationId";
        public const string SROIdField = "SROId";
        public const string AgreementField = "Agreement";
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string GidField = "Gid";

        private int _Id;
        private Binary _Timestamp;
        private int _EducationalOrganizationId;
        private int _SROId;
        private string _Agreement;
        private Guid _Gid;


        public const string T_EducationalOrganizationField = "T_EducationalOrganization";


        /// <summary>
        /// Related organization; it stays unloaded and unassigned until an entity is loaded or set.
        /// </summary>
        private EntityRef<T_EducationalOrganization> _T_EducationalOrganization;

        /// <summary>
        /// Database identity key, read back into _Id after insert by AutoSync.OnInsert.
        /// </summary>
        [DataMember(Order = 1)]
        [Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
        /// rowversion used by LINQ to SQL as the version for conflict detection on update and
        /// delete; refreshed after insert.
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
                    this.SendPropertyChanged("Timestamp");
                }
            }
        }

        /// <summary>
        /// Foreign key to the organization, which the association setter also writes.
        /// </summary>
        [Column(Storage="_EducationalOrganizationId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=3)]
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
                    // Throws if an organization is loaded or assigned, so the key cannot disagree
                    // with the referenced entity; the change has to go through
                    // T_EducationalOrganization.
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
        /// Required int with no association or guard, so any value is accepted without checks.
        /// </summary>
        [Column(Storage="_SROId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=4)]
        public int SROId
        {
            get
            {
                return this._SROId;
            }
            set
            {
                if ((this._SROId != value))
                {
                    this.SendPropertyChanging();
                    this._SROId = value;
                    this.SendPropertyChanged("SROId");
                }
            }
        }

        /// <summary>
        /// Nullable text limited to 1024 characters by the column; the setter does not enforce the
        /// limit.
        /// </summary>
        [Column(Storage="_Agreement", DbType="NVarChar(1024)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=5)]
        public string Agreement
        {
            get
            {
                return this._Agreement;
            }
            set
            {
                if ((this._Agreement != value))
                {
                    this.SendPropertyChanging();
                    this._Agreement = value;
                    this.SendPropertyChanged("Agreement");
                }
            }
        }

        /// <summary>
        /// Required GUID that the database does not generate; callers must set it.
        /// </summary>
        [Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order=6)]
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
        /// Keeps the organization reference, its T_EducationOrganizationAgreement collection and
        /// EducationalOrganizationId consistent.
        /// </summary>
        [Association(Name="FK_T_EducationOrganizationAgreement_T_EducationalOrganization", Storage="_T_EducationalOrganization", ThisKey="EducationalOrganizationId", IsForeignKey=true)]
        public T_EducationalOrganization T_EducationalOrganization
        {
            get
            {
                return this._T_EducationalOrganization.Entity;
            }
            set
            {
                T_EducationalOrganization previousValue = this._T_EducationalOrganization.Entity;
                // A first assignment goes through even if equal, because the reference is not yet
                // loaded or assigned.
                if (((previousValue != value) 
                            || (this._T_EducationalOrganization.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_EducationalOrganization.Entity = null;
                        // Leaves the old organization's collection after the reference is cleared.
                        previousValue.T_EducationOrganizationAgreement.Remove(this);
                    }
                    this._T_EducationalOrganization.Entity = value;
                    if ((value != null))
                    {
                        value.T_EducationOrganizationAgreement.Add(this);
                        // Writes the field directly, since the property setter would throw once
                        // the reference is assigned.
                        this._EducationalOrganizationId = value.Id;
                    }
                    else
                    {
                        // A null organization leaves the key at 0.
                        this._EducationalOrganizationId = default(int);
                    }
                    this.SendPropertyChanged("T_EducationalOrganization");
                }
            }
        }

        /// <summary>
        /// Starts the association as unloaded and unassigned.
        /// </summary>
        private void Initialize()
        {
            this._T_EducationalOrganization = default(EntityRef<T_EducationalOrganization>);
        }

        /// <summary>
        /// Runs before DataContractSerializer fills the members, giving the EntityRef the same
        /// state a constructed object has.
        /// </summary>
        [OnDeserializing()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }
    }
}
