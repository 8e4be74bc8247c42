/*
 * Maps the dbo.T_SYS_SROMemberFormQuicklyStatus lookup table for LINQ to SQL and as a WCF data
 * contract. It holds a database-generated Id and rowversion Timestamp, a Name and a Gid. The child
 * set holds the T_SROMemberFormQuickly rows whose StatusId refers here, and it is built by
 * Initialize from both the constructor and OnDeserializing. OnSerializing and OnSerialized toggle
 * a flag so that a set never loaded from the database is omitted from serialized output rather
 * than loaded on demand.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
    [Table(Name = "dbo.T_SYS_SROMemberFormQuicklyStatus")]
    [DataContract]
    public partial class T_SYS_SROMemberFormQuicklyStatus : TelreDor.WCFServer.DataContracts.Base.StateEntity
    {
        #region Private Fields

        private int _Id;

        private Binary _Timestamp;

        private string _Name;

        private Guid _Gid;

        private EntitySet<T_SROMemberFormQuickly> _T_SROMemberFormQuickly;

        #endregion

        /// <summary>
        /// True only while serialization of this object is in progress.
        /// </summary>
        private bool serializing;

        public T_SYS_SROMemberFormQuicklyStatus()
        {
            this.Initialize();
        }

        #region Database mapped properties

        public const string IdField = "Id";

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
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged(IdField);
                }
            }
        }

        public const string TimestampField = "Timestamp";

        [DataMember(Order = 2)]
        [Column(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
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

        public const string NameField = "Name";

        [DataMember(Order = 3)]
        [Column(Storage = "_Name", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if ((this._Name != value))
                {
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged(NameField);
                }
            }
        }

        public const string GidField = "Gid";

        [DataMember(Order = 4)]
        [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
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

        #endregion

        #region Association mapped properties

        public const string T_SROMemberFormQuicklyField = "T_SROMemberFormQuickly";

        /// <summary>
        /// Order 5 places the set after the four columns in the contract, and
        /// EmitDefaultValue=false lets a null value be dropped entirely.
        /// </summary>
        [DataMember(Order = 5, EmitDefaultValue = false)]
        [Association(Name = "FK_T_SROMemberFormQuickly_T_SYS_SROMemberFormQuicklyStatus", Storage = "_T_SROMemberFormQuickly", OtherKey = "StatusId", DeleteRule = "NO ACTION")]
        public EntitySet<T_SROMemberFormQuickly> T_SROMemberFormQuickly
        {
            get
            {
                // A never-loaded set reads as null only during serialization, so sending the
                // status never fetches its forms; at all other times the live set is returned.
                if (serializing && !_T_SROMemberFormQuickly.HasLoadedOrAssignedValues)
                {
                    return null;
                }
                return this._T_SROMemberFormQuickly;
            }
            set
            {
                // Assign copies the items into the existing set, so the callbacks added in
                // Initialize keep running for each item.
                this._T_SROMemberFormQuickly.Assign(value);
            }
        }

        /// <summary>
        /// The set calls this on Add, so each form's status reference follows its membership.
        /// </summary>
        private void attach_T_SROMemberFormQuickly(T_SROMemberFormQuickly entity)
        {
            this.SendPropertyChanging();
            entity.T_SYS_SROMemberFormQuicklyStatus = this;
        }

        /// <summary>
        /// The set calls this on Remove, so the form's status reference is cleared.
        /// </summary>
        private void detach_T_SROMemberFormQuickly(T_SROMemberFormQuickly entity)
        {
            this.SendPropertyChanging();
            entity.T_SYS_SROMemberFormQuicklyStatus = null;
        }

        private void Initialize()
        {
            // The set is created with attach and detach callbacks; these are the only places where
            // set membership updates the child's reference.
            this._T_SROMemberFormQuickly = new EntitySet<T_SROMemberFormQuickly>(new Action<T_SROMemberFormQuickly>(this.attach_T_SROMemberFormQuickly), new Action<T_SROMemberFormQuickly>(this.detach_T_SROMemberFormQuickly));
        }

        [global::System.Runtime.Serialization.OnDeserializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            // DataContractSerializer does not call the constructor, so without this the set field
            // would be null after deserialization.
            this.Initialize();
        }

        [global::System.Runtime.Serialization.OnSerializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerializing(StreamingContext context)
        {
            // Switches the collection getter into its serialization mode until OnSerialized runs.
            serializing = true;
        }

        [global::System.Runtime.Serialization.OnSerialized()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerialized(StreamingContext context)
        {
            serializing = false;
        }

        #endregion
    }
}
