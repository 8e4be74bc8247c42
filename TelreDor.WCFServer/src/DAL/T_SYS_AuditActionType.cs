/*
 * Maps dbo.T_SYS_AuditActionType for LINQ to SQL and exposes it as a WCF data contract, with the
 * T_AuditLog rows whose AuditActionTypeId points at it. The database generates Id and a rowversion
 * Timestamp, and both are read back after insert. Every column sets UpdateCheck.Never, so the
 * version column carries the concurrency check. Scalar setters skip equal values and otherwise
 * wrap the store between SendPropertyChanging and SendPropertyChanged. Initialize creates the
 * audit-log set and runs again before deserialization, because constructors are skipped then.
 * OnSerializing and OnSerialized toggle the flag that hides an unloaded set.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
    [Table(Name = "dbo.T_SYS_AuditActionType")]
    [DataContract]
    public partial class T_SYS_AuditActionType : TelreDor.WCFServer.DataContracts.Base.StateEntity
    {
        #region Private Fields

        private int _Id;

        private Binary _Timestamp;

        private Guid _Gid;

        private EntitySet<T_AuditLog> _T_AuditLog;

        #endregion

        /// <summary>
        /// True only between OnSerializing and OnSerialized; read by the T_AuditLog getter.
        /// </summary>
        private bool serializing;

        public T_SYS_AuditActionType()
        {
            this.Initialize();
        }

        #region Database mapped properties

        public const string IdField = "Id";

        /// <summary>
        /// IDENTITY key: the generated value is copied here once the insert is submitted, so a new
        /// row holds Id 0 until then.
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
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged(IdField);
                }
            }
        }

        public const string TimestampField = "Timestamp";

        /// <summary>
        /// rowversion column that LINQ to SQL compares on update and delete; a mismatch means the
        /// row changed since it was read. Its value comes from the database and is copied back
        /// after insert.
        /// </summary>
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

        public const string GidField = "Gid";

        [DataMember(Order = 3)]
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

        public const string T_AuditLogField = "T_AuditLog";

        [DataMember(Order = 4, EmitDefaultValue = false)]
        [Association(Name = "FK_T_AUDITL_14_T_SYS_AU", Storage = "_T_AuditLog", OtherKey = "AuditActionTypeId", DeleteRule = "NO ACTION")]
        public EntitySet<T_AuditLog> T_AuditLog
        {
            get
            {
                // An unloaded set is reported as null while serializing, so EmitDefaultValue=false
                // omits it and no lazy load of audit logs is started.
                if (serializing && !_T_AuditLog.HasLoadedOrAssignedValues)
                {
                    return null;
                }
                return this._T_AuditLog;
            }
            set
            {
                // Fills the existing set so the attach and detach callbacks remain attached.
                this._T_AuditLog.Assign(value);
            }
        }

        /// <summary>
        /// Runs when a log is added to the set and points the log back at this action type, keeping
        /// both ends of the link consistent.
        /// </summary>
        private void attach_T_AuditLog(T_AuditLog entity)
        {
            this.SendPropertyChanging();
            entity.T_SYS_AuditActionType = this;
        }

        /// <summary>
        /// Runs on removal from the set and clears the log's back reference.
        /// </summary>
        private void detach_T_AuditLog(T_AuditLog entity)
        {
            this.SendPropertyChanging();
            entity.T_SYS_AuditActionType = null;
        }

        private void Initialize()
        {
            this._T_AuditLog = new EntitySet<T_AuditLog>(new Action<T_AuditLog>(this.attach_T_AuditLog), new Action<T_AuditLog>(this.detach_T_AuditLog));
        }

        [global::System.Runtime.Serialization.OnDeserializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        [global::System.Runtime.Serialization.OnSerializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerializing(StreamingContext context)
        {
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
