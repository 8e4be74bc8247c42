/*
 * Maps one row of dbo.T_EducationProfession, which links an educational organization to a
 * profession by their two keys, for LINQ to SQL and WCF data contract serialization. The column
 * setters write only changed values and call SendPropertyChanging and SendPropertyChanged around
 * each write. Each parent reference setter keeps its key column and the parent's
 * T_EducationProfession collection in step, and each key setter refuses changes once its reference
 * is loaded or assigned. Four extra string properties travel in the contract but map to no column.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Runtime.Serialization;
using System.Data.Linq.Mapping;
using System.Data.Linq;


namespace TelreDor.WCFServer.DAL
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_EducationProfession")]
    [DataContract]
    public class T_EducationProfession : DataContracts.Base.StateEntity
    {
        #region Fields
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string EducationalOrganizationIdField = "EducationalOrganizationId";
        public const string ProfessionIdField = "ProfessionId";
        public const string GidField = "Gid";

        public const string T_EducationalOrganizationField = "T_EducationalOrganization";
        public const string T_ProfessionField = "T_Profession";

        private int _Id;

        private System.Data.Linq.Binary _Timestamp;

        private int _EducationalOrganizationId;

        private int _ProfessionId;

        private System.Guid _Gid;

        /// <summary>
        /// Both references start at their defaults, holding nothing loaded or assigned, until a
        /// setter or a load fills them.
        /// </summary>
        private EntityRef<T_EducationalOrganization> _T_EducationalOrganization;

        private EntityRef<T_Profession> _T_Profession;

        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
        #endregion

        public T_EducationProfession()
        {
            // Initialize sets the association holders to their empty state; the deserialization
            // hook calls it for the same purpose.
            this.Initialize();
        }
    
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
                    this.SendPropertyChanged(TimestampField);
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EducationalOrganizationId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 3)]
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
                    // After the organization reference is loaded or assigned, the key may change
                    // only through the T_EducationalOrganization property.
                    if (this._T_EducationalOrganization.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._EducationalOrganizationId = value;
                    this.SendPropertyChanged(EducationalOrganizationIdField);
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfessionId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 4)]
        public int ProfessionId
        {
            get
            {
                return this._ProfessionId;
            }
            set
            {
                if ((this._ProfessionId != value))
                {
                    // The profession key is guarded the same way by its reference, so it must be
                    // changed through the T_Profession property.
                    if (this._T_Profession.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ProfessionId = value;
                    this.SendPropertyChanged(ProfessionIdField);
                }
            }
        }
        
        /// <summary>
        /// Gid is NOT NULL, but nothing here generates it; an object that is never assigned keeps
        /// Guid.Empty.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 5)]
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

        #region Parents

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProfession_T_EducationalOrganization", Storage="_T_EducationalOrganization", ThisKey="EducationalOrganizationId", IsForeignKey=true)]
        public T_EducationalOrganization T_EducationalOrganization
        {
            get
            {
                return this._T_EducationalOrganization.Entity;
            }
            set
            {
                T_EducationalOrganization previousValue = this._T_EducationalOrganization.Entity;
                // This runs when the organization differs or when nothing was ever loaded or
                // assigned, so even assigning null on a new object sets the key.
                if (((previousValue != value) 
                            || (this._T_EducationalOrganization.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clearing first means a re-entrant call into this setter with null during
                        // Remove sees no change and does nothing.
                        this._T_EducationalOrganization.Entity = null;
                        previousValue.T_EducationProfession.Remove(this);
                    }
                    this._T_EducationalOrganization.Entity = value;
                    if ((value != null))
                    {
                        value.T_EducationProfession.Add(this);
                        // Assigning an organization with Id 12 adds this link to its collection
                        // and sets EducationalOrganizationId to 12; assigning null sets it to 0.
                        this._EducationalOrganizationId = value.Id;
                    }
                    else
                    {
                        this._EducationalOrganizationId = default(int);
                    }
                    this.SendPropertyChanged(T_EducationalOrganizationField);
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProfession_T_Profession", Storage="_T_Profession", ThisKey="ProfessionId", IsForeignKey=true)]
        public T_Profession T_Profession
        {
            get
            {
                return this._T_Profession.Entity;
            }
            set
            {
                T_Profession previousValue = this._T_Profession.Entity;
                // The same steps as for the organization, applied to the profession reference and
                // the ProfessionId key.
                if (((previousValue != value) 
                            || (this._T_Profession.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_Profession.Entity = null;
                        previousValue.T_EducationProfession.Remove(this);
                    }
                    this._T_Profession.Entity = value;
                    if ((value != null))
                    {
                        value.T_EducationProfession.Add(this);
                        // For example, a profession with Id 3 adds this link to its
                        // T_EducationProfession collection and sets ProfessionId to 3; null resets
                        // the key to 0.
                        this._ProfessionId = value.Id;
                    }
                    else
                    {
                        this._ProfessionId = default(int);
                    }
                    this.SendPropertyChanged(T_ProfessionField);
                }
            }
        }
        #endregion

        #region Childs
        #endregion

        /// <summary>
        /// Only references are reset here; this class holds no child collection, so no
        /// OnSerializing hook or serializing flag is needed.
        /// </summary>
        private void Initialize()
        {
            this._T_EducationalOrganization = default(EntityRef<T_EducationalOrganization>);
            this._T_Profession = default(EntityRef<T_Profession>);
        }

        [global::System.Runtime.Serialization.OnDeserializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {    
            // DataContractSerializer skips constructors, so the references are reset here before
            // members are read.
            this.Initialize();
        }

        /// <summary>
        /// The four properties below have no Column attribute, so LINQ to SQL neither loads nor
        /// saves them, and nothing in this class sets them. Having no Order, they are written
        /// before the ordered members under data contract ordering rules.
        /// </summary>
        [DataMember]
        public string CodeOKCO { get; set; }

        [DataMember]
        public string ProfessionName { get; set; }

        [DataMember]
        public string CodeQualification { get; set; }

        [DataMember]
        public string NameQualification { get; set; }
    }
}
