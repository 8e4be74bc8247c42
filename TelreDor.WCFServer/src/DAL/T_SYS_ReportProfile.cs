/*
 * Maps the dbo.T_SYS_ReportProfile table for LINQ to SQL and as a WCF data contract. Each row
 * belongs to one T_SYS_Report through ReportId. The ReportId column and the T_SYS_Report reference
 * are kept consistent: the reference setter rewrites the key, and the key setter refuses to change
 * once a reference is present. Id and Timestamp are generated by the database and read back on
 * insert. The reference is not a data member, so only the four columns travel over WCF.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
    [Table(Name = "dbo.T_SYS_ReportProfile")]
    [DataContract]
    public partial class T_SYS_ReportProfile : TelreDor.WCFServer.DataContracts.Base.StateEntity
    {
        #region Private Fields

        private int _Id;

        private Binary _Timestamp;

        private int _ReportId;

        private Guid _Gid;

        /// <summary>
        /// Holds the parent report; default(EntityRef) means nothing has been loaded or assigned
        /// yet.
        /// </summary>
        private EntityRef<T_SYS_Report> _T_SYS_Report;

        #endregion

        public T_SYS_ReportProfile()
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

        public const string ReportIdField = "ReportId";

        [DataMember(Order = 3)]
        [Column(Storage = "_ReportId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int ReportId
        {
            get
            {
                return this._ReportId;
            }
            set
            {
                if ((this._ReportId != value))
                {
                    // Once a report object has been loaded or assigned, the key may change only
                    // through T_SYS_Report; changing it here throws.
                    if (this._T_SYS_Report.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ReportId = value;
                    this.SendPropertyChanged(ReportIdField);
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

        public const string T_SYS_ReportField = "T_SYS_Report";

        [Association(Name = "FK_T_SYS_ReportParam_T_SYS_Report", Storage = "_T_SYS_Report", ThisKey = "ReportId", IsForeignKey = true)]
        public T_SYS_Report T_SYS_Report
        {
            get
            {
                return this._T_SYS_Report.Entity;
            }
            set
            {
                T_SYS_Report previousValue = this._T_SYS_Report.Entity;
                // The second test lets the first assignment through even when it equals the
                // current (empty) value, so the reference becomes marked as assigned.
                if (((previousValue != value)
                            || (this._T_SYS_Report.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old report's collection is updated,
                        // so a callback from that collection re-entering this setter finds
                        // previousValue null.
                        this._T_SYS_Report.Entity = null;
                        previousValue.T_SYS_ReportProfile.Remove(this);
                    }
                    this._T_SYS_Report.Entity = value;
                    if ((value != null))
                    {
                        value.T_SYS_ReportProfile.Add(this);
                        // The key is written to the field directly, bypassing the ReportId setter
                        // that would throw now that a reference is assigned; for example, a report
                        // with Id 7 makes ReportId 7.
                        this._ReportId = value.Id;
                    }
                    else
                    {
                        // Clearing the report sets ReportId to 0; no ReportIdField notification is
                        // sent, only T_SYS_ReportField.
                        this._ReportId = default(int);
                    }
                    this.SendPropertyChanged(T_SYS_ReportField);
                }
            }
        }

        private void Initialize()
        {
            // Resets the reference to its empty state; deserialization relies on this because
            // constructors are not run.
            this._T_SYS_Report = default(EntityRef<T_SYS_Report>);
        }

        [global::System.Runtime.Serialization.OnDeserializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        #endregion
    }
}
