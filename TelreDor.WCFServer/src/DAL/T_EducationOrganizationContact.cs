/*
 * Maps one row of dbo.T_EducationOrganizationContact for LINQ to SQL and also serializes it as a
 * WCF data contract. Each column property writes its field only when the value differs, calling
 * SendPropertyChanging before the write and SendPropertyChanged with the member name after it. The
 * parent organization reference and the EducationalOrganizationId key are kept in step with each
 * other and with the organization's contact collection. Child T_EducationProgram rows live in an
 * EntitySet whose attach and detach callbacks set each program's back-reference. The serialization
 * hooks rebuild the association holders on deserialization and keep unloaded children out of the
 * serialized output.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Runtime.Serialization;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// The table name binds this class to its database table, and DataContract makes only the
    /// members marked DataMember part of the WCF payload.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_EducationOrganizationContact")]    
    [DataContract]
    public class T_EducationOrganizationContact : DataContracts.Base.StateEntity
    {
        #region Fields
        /// <summary>
        /// These constants are the names most setters pass to SendPropertyChanged; the Id and Gid
        /// setters pass the same text as literals.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string EducationalOrganizationIdField = "EducationalOrganizationId";
        public const string FIOField = "FIO";
        public const string PositionField = "Position";
        public const string Phone1Field = "Phone1";
        public const string Phone2Field = "Phone2";
        public const string EmailField = "Email";
        public const string NoteField = "Note";
        public const string GidField = "Gid";

        /// <summary>
        /// Association member names, passed to SendPropertyChanged by the association setter.
        /// </summary>
        public const string T_EducationalOrganizationField = "T_EducationalOrganization";
        public const string T_EducationProgramField = "T_EducationProgram";

        private int _Id;

        private System.Data.Linq.Binary _Timestamp;

        private int _EducationalOrganizationId;

        private string _FIO;

        private string _Position;

        private string _Phone1;

        private string _Phone2;

        private string _Email;

        private string _Note;

        private System.Guid _Gid;

        /// <summary>
        /// Left at its default by Initialize, so it holds no loaded or assigned organization until
        /// the setter or a load fills it.
        /// </summary>
        private EntityRef<T_EducationalOrganization> _T_EducationalOrganization;

        /// <summary>
        /// Created in Initialize with the attach and detach callbacks; it is null until Initialize
        /// has run.
        /// </summary>
        private EntitySet<T_EducationProgram> _T_EducationProgram;

        /// <summary>
        /// True only between OnSerializing and OnSerialized; the T_EducationProgram getter reads
        /// it.
        /// </summary>
        private bool serializing;

        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
        #endregion

        public T_EducationOrganizationContact()
        {
            // Must run before any association is used, because _T_EducationProgram is null until
            // Initialize creates it.
            this.Initialize();
        }

        
        /// <summary>
        /// The database identity generates the value, and AutoSync.OnInsert writes the generated
        /// key back into this property after an insert.
        /// </summary>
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
                // Comparing first means assigning an equal value raises no notifications; every
                // scalar setter below follows the same pattern.
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// The version column is generated by the database and used by LINQ to SQL for optimistic
        /// concurrency; every other column is marked UpdateCheck.Never, so only this value is
        /// compared on update.
        /// </summary>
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
                    // Once the parent reference is loaded or assigned, the key cannot be changed
                    // directly and must be changed through the T_EducationalOrganization property,
                    // which updates both.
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
        
        /// <summary>
        /// Only FIO is NOT NULL among the text columns; the others allow null, up to 255 characters
        /// or 2048 for Note. The setter itself checks neither null nor length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FIO", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 4)]
        public string FIO
        {
            get
            {
                return this._FIO;
            }
            set
            {
                if ((this._FIO != value))
                {
                    this.SendPropertyChanging();
                    this._FIO = value;
                    this.SendPropertyChanged(FIOField);
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Position", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 5)]
        public string Position
        {
            get
            {
                return this._Position;
            }
            set
            {
                if ((this._Position != value))
                {
                    this.SendPropertyChanging();
                    this._Position = value;
                    this.SendPropertyChanged(PositionField);
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone1", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 6)]
        public string Phone1
        {
            get
            {
                return this._Phone1;
            }
            set
            {
                if ((this._Phone1 != value))
                {
                    this.SendPropertyChanging();
                    this._Phone1 = value;
                    this.SendPropertyChanged(Phone1Field);
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone2", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 7)]
        public string Phone2
        {
            get
            {
                return this._Phone2;
            }
            set
            {
                if ((this._Phone2 != value))
                {
                    this.SendPropertyChanging();
                    this._Phone2 = value;
                    this.SendPropertyChanged(Phone2Field);
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 8)]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                if ((this._Email != value))
                {
                    this.SendPropertyChanging();
                    this._Email = value;
                    this.SendPropertyChanged(EmailField);
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="NVarChar(2048)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 9)]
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
                    this.SendPropertyChanged(NoteField);
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 10)]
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

        #region Childs
        /// <summary>
        /// This association has no DataMember, so the parent organization is not part of the
        /// serialized contract; only its key is.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationOrganizationContact_T_EducationalOrganization", Storage="_T_EducationalOrganization", ThisKey="EducationalOrganizationId", IsForeignKey=true)]
        public T_EducationalOrganization T_EducationalOrganization
        {
            get
            {
                return this._T_EducationalOrganization.Entity;
            }
            set
            {
                T_EducationalOrganization previousValue = this._T_EducationalOrganization.Entity;
                // It also proceeds when the reference holds no loaded or assigned value, so
                // assigning null to a fresh object still runs and sets the key to 0.
                if (((previousValue != value) 
                            || (this._T_EducationalOrganization.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clearing the reference before Remove means a re-entrant call into this
                        // setter with null during Remove finds previousValue equal to value with a
                        // value assigned, and does nothing.
                        this._T_EducationalOrganization.Entity = null;
                        previousValue.T_EducationOrganizationContact.Remove(this);
                    }
                    this._T_EducationalOrganization.Entity = value;
                    if ((value != null))
                    {
                        // Moving from an organization with Id 5 to one with Id 7 removes this
                        // contact from the first collection, adds it to the second and sets
                        // EducationalOrganizationId to 7.
                        value.T_EducationOrganizationContact.Add(this);
                        this._EducationalOrganizationId = value.Id;
                    }
                    else
                    {
                        // With no organization the key becomes 0, which the NOT NULL column
                        // accepts but which may match no organization row.
                        this._EducationalOrganizationId = default(int);
                    }
                    this.SendPropertyChanged(T_EducationalOrganizationField);
                }
            }
        }
        
        /// <summary>
        /// EmitDefaultValue=false drops the member from the output whenever the getter returns
        /// null.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProgram_T_EducationOrganizationContact", Storage="_T_EducationProgram", OtherKey="EducationOrganizationContactId", DeleteRule="NO ACTION")]
        [DataMember(EmitDefaultValue=false, Order = 11)]
        public EntitySet<T_EducationProgram> T_EducationProgram
        {
            get
            {
                // During serialization an unloaded set is reported as null, so it is omitted
                // instead of being enumerated and loaded.
                if ((this.serializing && (this._T_EducationProgram.HasLoadedOrAssignedValues == false)))
                {
                    return null;
                }
                return this._T_EducationProgram;
            }
            set
            {
                // Assign replaces the set's contents, and each program added or removed passes
                // through the attach or detach callback.
                this._T_EducationProgram.Assign(value);
            }
        }
        #endregion

        #region Parents
        #endregion

        /// <summary>
        /// Called by the EntitySet when a program is added, so that the program's back-reference
        /// points to this contact.
        /// </summary>
        private void attach_T_EducationProgram(T_EducationProgram entity)
        {
            this.SendPropertyChanging();
            entity.T_EducationOrganizationContact = this;
        }
        
        /// <summary>
        /// Called when a program is removed from the set; it clears the program's reference to this
        /// contact.
        /// </summary>
        private void detach_T_EducationProgram(T_EducationProgram entity)
        {
            this.SendPropertyChanging();
            entity.T_EducationOrganizationContact = null;
        }
        private void Initialize()
        {
            this._T_EducationalOrganization = default(EntityRef<T_EducationalOrganization>);
            // Passing the callbacks ties every change to the collection to the matching change on
            // the child side.
            this._T_EducationProgram = new EntitySet<T_EducationProgram>(new Action<T_EducationProgram>(this.attach_T_EducationProgram), new Action<T_EducationProgram>(this.detach_T_EducationProgram));
        }

        #region Serializing
        [global::System.Runtime.Serialization.OnDeserializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            // DataContractSerializer does not run constructors, so this recreates the EntitySet
            // and the empty reference before the members are read in.
            this.Initialize();
        }
        
        [global::System.Runtime.Serialization.OnSerializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerializing(StreamingContext context)
        {
            // Set before members are written, so the T_EducationProgram getter can tell
            // serialization apart from normal access.
            this.serializing = true;
        }
        
        [global::System.Runtime.Serialization.OnSerialized()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerialized(StreamingContext context)
        {
            // Reset after writing, so later reads of T_EducationProgram return the set again.
            this.serializing = false;
        }
        #endregion
    }
}
