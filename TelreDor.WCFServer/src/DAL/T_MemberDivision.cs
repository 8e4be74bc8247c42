/*
 * Maps dbo.T_MemberDivision rows. Each row is tied to a company through SROId and to a member
 * category through MemberCategoryId, and exposes the T_SROMemberWorkerDivision rows that point
 * back at it. Column setters act only on a real change and wrap the write in SendPropertyChanging
 * and SendPropertyChanged. Foreign-key setters refuse a new key once the matching reference holds
 * an entity. Initialize builds the child EntitySet with callbacks that set or clear each child's
 * T_MemberDivision. OnSerializing and OnSerialized toggle a flag so an unloaded child set is left
 * out of serialized output.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.SqlClient;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
    using System.Data.Linq.Mapping;
    using System.Runtime.Serialization;
    using TelreDor.WCFServer.DataContracts.Base;

    /// <summary>
    /// () Котегории членов СРО
    /// </summary>
    [DataContract]
    [Table(Name = "dbo.T_MemberDivision")]
    public partial class T_MemberDivision : StateEntity
    {
        #region Serialization

        /// <summary>
        /// True only between OnSerializing and OnSerialized. Only the T_SROMemberWorkerDivision
        /// getter reads it.
        /// </summary>
        private bool serializing;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.Serialization.OnSerializing]
        public void OnSerializing(StreamingContext context)
        {
            // Set before the serializer reads any member, so the collection getter can return null
            // for an unloaded set.
            this.serializing = true;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.Serialization.OnSerialized]
        public void OnSerialized(StreamingContext context)
        {
            // Cleared after serialization, so ordinary callers get the EntitySet itself again
            // rather than null.
            this.serializing = false;
        }

        #endregion

        #region Constructors

        public T_MemberDivision()
        {
            this.Initialize();
        }

        #endregion

        #region Properties

        /// <summary>
        /// () ID
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int Id
        {
            get
            { 
                return this._Id; 
            }
            set
            {
                // The database generates this identity value, and AutoSync.OnInsert writes it back
                // after an insert. Writing an equal value returns without notifications.
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// () TIMESTAMP
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        public global::System.Data.Linq.Binary Timestamp
        {
            get
            { 
                return this._Timestamp; 
            }
            set
            {
                // Rowversion column marked IsVersion. It is the only column LINQ to SQL checks for
                // concurrent updates, because every other column uses UpdateCheck.Never.
                if ((this._Timestamp != value))
                {
                    this.SendPropertyChanging();
                    this._Timestamp = value;
                    this.SendPropertyChanged(TimestampField);
                }
            }
        }

        /// <summary>
        /// () Наименование
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Name", DbType = "NVarChar(1024) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public string Name
        {
            get 
            {
                return this._Name; 
            
            }
            set
            {
                // The column is NOT NULL (CanBeNull = false), but this setter itself accepts null
                // without complaint.
                if ((this._Name != value))
                {
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged(NameField);
                }
            }
        }

        /// <summary>
        /// () Краткое наименование
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ShortName", DbType = "NVarChar(1024)", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 4)]
        public string ShortName
        {
            get 
            {
                return this._ShortName; 
            
            }
            set
            {
                // ShortName is nullable, unlike Name.
                if ((this._ShortName != value))
                {
                    this.SendPropertyChanging();
                    this._ShortName = value;
                    this.SendPropertyChanged(ShortNameField);
                }
            }
        }

        /// <summary>
        /// () Ссылка на T_Company
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 5)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SROId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    // SROId can be written directly only while T_Company is empty. Once T_Company
                    // is loaded or assigned, a different key throws
                    // ForeignKeyReferenceAlreadyHasValueException. An equal key returns before the
                    // check, so writing the same id again is always allowed.
                    if (this._T_Company.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }


                    this.SendPropertyChanging();
                    this._SROId = value;
                    this.SendPropertyChanged(SROIdField);
                }
            }
        }

        /// <summary>
        /// () Ссылка на T_SROMemberCategory
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 6)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MemberCategoryId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int MemberCategoryId
        {
            get 
            {
                return this._MemberCategoryId; 
            
            }
            set
            {
                if ((this._MemberCategoryId != value))
                {
                    // Same rule for MemberCategoryId, checked against the T_SROMemberCategory
                    // reference. Example: with a category of Id 4 assigned, MemberCategoryId = 4
                    // returns early, but MemberCategoryId = 6 throws.
                    if (this._T_SROMemberCategory.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }


                    this.SendPropertyChanging();
                    this._MemberCategoryId = value;
                    this.SendPropertyChanged(MemberCategoryIdField);
                }
            }
        }

        /// <summary>
        /// () Вносын в реестр ОС
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsOS", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 7)]
        public bool IsOS
        {
            get 
            {
                return this._IsOS; 
            
            }
            set
            {
                if ((this._IsOS != value))
                {
                    this.SendPropertyChanging();
                    this._IsOS = value;
                    this.SendPropertyChanged(IsOSField);
                }
            }
        }

        /// <summary>
        /// () Внесен в реестр ОСР
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsOSR", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 8)]
        public bool IsOSR
        {
            get 
            {
                return this._IsOSR; 
            
            }
            set
            {
                if ((this._IsOSR != value))
                {
                    this.SendPropertyChanging();
                    this._IsOSR = value;
                    this.SendPropertyChanged(IsOSRField);
                }
            }
        }

        /// <summary>
        /// () Gid
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 9)]
        public System.Guid Gid
        {
            get 
            {
                return this._Gid; 
            
            }
            set
            {
                // Gid is not generated by the database, unlike Id, so it holds whatever the caller
                // assigns.
                if ((this._Gid != value))
                {
                    this.SendPropertyChanging();
                    this._Gid = value;
                    this.SendPropertyChanged("Gid");
                }
            }
        }

        /// <summary>
        /// Parent company reference. ThisKey binds it to SROId rather than to a column named after
        /// the company.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_MemberDivision_T_Company", Storage = "_T_Company", ThisKey = "SROId", IsForeignKey = true)]
        public T_Company T_Company
        {
            get 
            {
                return this._T_Company.Entity; 
            
            }
            set
            {
                var previousValue = this._T_Company.Entity;
                // The second test lets the first assignment through even when the value matches.
                // For example, assigning null to a new division still stores SROId 0 and marks the
                // reference as assigned.
                if (((previousValue != value) 
                            || (this._T_Company.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove on the company's T_MemberDivision
                        // collection. If that removal calls back into this setter with null, the
                        // setter sees no previous value and stops.
                        this._T_Company.Entity = null;
                        previousValue.T_MemberDivision.Remove(this);
                    }
                    this._T_Company.Entity = value;
                    if ((value != null))
                    {
                        value.T_MemberDivision.Add(this);
                        // Example: assigning a company whose Id is 3 sets SROId to 3 through the
                        // field, skipping the SROId guard. Assigning null instead resets SROId to
                        // 0.
                        this._SROId = value.Id;
                    }
                    else
                    {
                        this._SROId = default(int);
                    }
                    this.SendPropertyChanged(T_CompanyField);
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_MemberDivision_T_SROMemberCategory", Storage = "_T_SROMemberCategory", ThisKey = "MemberCategoryId", IsForeignKey = true)]
        public T_SROMemberCategory T_SROMemberCategory
        {
            get 
            {
                return this._T_SROMemberCategory.Entity; 
            
            }
            set
            {
                var previousValue = this._T_SROMemberCategory.Entity;
                // Same steps as T_Company, applied to the category: unlink from the old category's
                // T_MemberDivision collection, link to the new one, and copy its Id into
                // MemberCategoryId (0 when cleared).
                if (((previousValue != value) 
                            || (this._T_SROMemberCategory.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_SROMemberCategory.Entity = null;
                        previousValue.T_MemberDivision.Remove(this);
                    }
                    this._T_SROMemberCategory.Entity = value;
                    if ((value != null))
                    {
                        value.T_MemberDivision.Add(this);
                        this._MemberCategoryId = value.Id;
                    }
                    else
                    {
                        this._MemberCategoryId = default(int);
                    }
                    this.SendPropertyChanged(T_SROMemberCategoryField);
                }
            }
        }

        /// <summary>
        /// Child side of FK_T_SROMemberWorkerDivision_T_MemberDivision: the rows whose
        /// MemberDivisionId equals this Id. With EmitDefaultValue=false, the member is left out of
        /// serialized output whenever the getter returns null.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_SROMemberWorkerDivision_T_MemberDivision", Storage = "_T_SROMemberWorkerDivision", OtherKey = "MemberDivisionId", DeleteRule = "NO ACTION")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order = 10, EmitDefaultValue=false)]
        public EntitySet<T_SROMemberWorkerDivision> T_SROMemberWorkerDivision
        {
            get 
            {
                // During serialization an unloaded set returns null, so the serializer skips it
                // instead of enumerating it. Enumerating could start a deferred load or send an
                // empty list.
                if (serializing && !_T_SROMemberWorkerDivision.HasLoadedOrAssignedValues)
                {
                    return null;
                }
                return this._T_SROMemberWorkerDivision; 
            
            }
            set
            {
                // Assign replaces the set's contents with the given items. The attach and detach
                // callbacks run for each item added or removed.
                this._T_SROMemberWorkerDivision.Assign(value);
            }
        }

        #endregion
        #region Extensibility Method Definitions

        /// <summary>
        /// Optional hook run at the end of Initialize. If no part of the class gives it a body, the
        /// call does nothing.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// The EntitySet calls this when a worker division is added. It sends a changing notice for
        /// this division, then points the child's T_MemberDivision reference here.
        /// </summary>
        private void attach_T_SROMemberWorkerDivision(T_SROMemberWorkerDivision entity)
        {
            this.SendPropertyChanging();
            entity.T_MemberDivision = this;
        }

        /// <summary>
        /// The EntitySet calls this when a worker division is removed. It clears the child's
        /// T_MemberDivision reference after sending a changing notice for this division.
        /// </summary>
        private void detach_T_SROMemberWorkerDivision(T_SROMemberWorkerDivision entity)
        {
            this.SendPropertyChanging();
            entity.T_MemberDivision = null;
        }

        /// <summary>
        /// Creates the child EntitySet and wires in the attach and detach callbacks.
        /// Deserialization skips the constructor, so OnDeserializing calls this too. Without it,
        /// _T_SROMemberWorkerDivision would be null, and both Assign in the setter and the getter's
        /// HasLoadedOrAssignedValues check during serialization would throw.
        /// </summary>
        private void Initialize()
        {
            this._T_Company = default(EntityRef<T_Company>);
            this._T_SROMemberCategory = default(EntityRef<T_SROMemberCategory>);
            this._T_SROMemberWorkerDivision = new EntitySet<T_SROMemberWorkerDivision>(new Action<T_SROMemberWorkerDivision>(this.attach_T_SROMemberWorkerDivision), new Action<T_SROMemberWorkerDivision>(this.detach_T_SROMemberWorkerDivision));
            OnCreated();
        }

        /// <summary>
        /// Runs before data members are read in. The incoming keys are therefore set while both
        /// references are empty, and a serialized child list is assigned into a live EntitySet.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Property-name constants passed to SendPropertyChanged. The Id and Gid setters use
        /// literals with the same text.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string NameField = "Name";
        public const string ShortNameField = "ShortName";
        public const string SROIdField = "SROId";
        public const string MemberCategoryIdField = "MemberCategoryId";
        public const string IsOSField = "IsOS";
        public const string IsOSRField = "IsOSR";
        public const string GidField = "Gid";
        public const string T_CompanyField = "T_Company";
        public const string T_SROMemberCategoryField = "T_SROMemberCategory";
        public const string T_SROMemberWorkerDivisionField = "T_SROMemberWorkerDivision";

        private int _Id;
        private global::System.Data.Linq.Binary _Timestamp;
        private string _Name;
        private string _ShortName;
        private int _SROId;
        private int _MemberCategoryId;
        private bool _IsOS;
        private bool _IsOSR;
        private global::System.Guid _Gid;
        /// <summary>
        /// EntityRef that holds the company once it is loaded or assigned. Its
        /// HasLoadedOrAssignedValue drives the SROId guard.
        /// </summary>
        private EntityRef<T_Company> _T_Company;
        private EntityRef<T_SROMemberCategory> _T_SROMemberCategory;
        /// <summary>
        /// Created in Initialize. It is never null after construction or deserialization.
        /// </summary>
        private EntitySet<T_SROMemberWorkerDivision> _T_SROMemberWorkerDivision;
    }
}
#pragma warning restore 1591
