/*
 * Maps one row of dbo.T_SROMemberFormRTNHistory for LINQ to SQL and also serves as a WCF data
 * contract, so the same object is read from the database and sent over the service. Each column
 * has a const name field, a private backing field and a property. A setter writes only when the
 * new value differs, and it wraps the write in the SendPropertyChanging/SendPropertyChanged pair.
 * Id and Timestamp are produced by the database. The remaining columns are plain data with no
 * association to other entities, and DataMember orders 1 to 9 fix the serialized sequence.
 */
using System;
using System.ServiceModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ComponentModel;
using TelreDor.WCFServer;
using TelreDor.WCFServer.DataContracts.Base;
using log4net;

namespace TelreDor.WCFServer.DAL
{
    [Table(Name = "dbo.T_SROMemberFormRTNHistory")]
    [DataContract]
    public class T_SROMemberFormRTNHistory : StateEntity
    {
        /// <summary>
        /// String names of the columns, passed to SendPropertyChanged by most setters; the Id and
        /// Gid setters pass literals instead, which must stay equal to IdField and GidField.
        /// </summary>
        public const string IdField = "Id";

        public const string TimestampField = "Timestamp";

        public const string ChangeDateField = "ChangeDate";

        public const string ChangeUserIdField = "ChangeUserId";

        public const string DecisionDateFromField = "DecisionDateFrom";

        public const string DecisionDateToField = "DecisionDateTo";

        public const string SROIdField = "SROId";

        public const string PeriodIdField = "PeriodId";

        public const string GidField = "Gid";

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _Id;

        private System.Data.Linq.Binary _Timestamp;

        private System.DateTime _ChangeDate;

        private int _ChangeUserId;

        private System.Nullable<System.DateTime> _DecisionDateFrom;

        private System.Nullable<System.DateTime> _DecisionDateTo;

        private int _SROId;

        private System.Nullable<int> _PeriodId;

        private System.Guid _Gid;
    
    	/// <summary>
    	/// DataContractSerializer does not run this constructor, so OnDeserializing repeats the
    	/// Initialize call for objects that arrive over the wire.
    	/// </summary>
    	public T_SROMemberFormRTNHistory()
    	{
    		this.Initialize();
    	}

        /// <summary>
        /// Identity primary key: IsDbGenerated with AutoSync.OnInsert makes LINQ to SQL read the
        /// generated value back after insert, so a new entity holds 0 until SubmitChanges stores
        /// it.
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
                // The equality guard means reassigning the current value raises neither
                // notification; setting Id to 5 twice sends the changing/changed pair only on the
                // first assignment.
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// A rowversion column marked IsVersion, which LINQ to SQL uses for optimistic concurrency
        /// on update and delete; that is why every other column sets UpdateCheck.Never and is left
        /// out of conflict checks.
        /// </summary>
        [DataMember(Order = 2)]
        [Column(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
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

        [DataMember(Order = 3)]
        [Column(Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public System.DateTime ChangeDate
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
                    this.SendPropertyChanged(ChangeDateField);
                }
            }
        }

        [DataMember(Order = 4)]
        [Column(Storage = "_ChangeUserId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanged(ChangeUserIdField);
                }
            }
        }

        /// <summary>
        /// Nullable date: the lifted != treats two nulls as equal, so clearing an already empty
        /// value sends nothing, while null to a date or a date to null counts as a change.
        /// </summary>
        [Column(Storage = "_DecisionDateFrom", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 5)]
        public System.Nullable<System.DateTime> DecisionDateFrom
        {
            get
            {
                return this._DecisionDateFrom;
            }

            set
            {
                if ((this._DecisionDateFrom != value))
                {
                    this.SendPropertyChanging();
                    this._DecisionDateFrom = value;
                    this.SendPropertyChanged(DecisionDateFromField);
                }
            }
        }

        [Column(Storage = "_DecisionDateTo", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 6)]
        public System.Nullable<System.DateTime> DecisionDateTo
        {
            get
            {
                return this._DecisionDateTo;
            }

            set
            {
                if ((this._DecisionDateTo != value))
                {
                    this.SendPropertyChanging();
                    this._DecisionDateTo = value;
                    this.SendPropertyChanged(DecisionDateToField);
                }
            }
        }

        [Column(Storage = "_SROId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 7)]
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
                    this.SendPropertyChanged(SROIdField);
                }
            }
        }

        /// <summary>
        /// Nullable like the decision dates, and the same lifted comparison decides whether a
        /// change is reported.
        /// </summary>
        [DataMember(Order = 8)]
        [Column(Storage = "_PeriodId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        public System.Nullable<int> PeriodId
        {
            get
            {
                return this._PeriodId;
            }

            set
            {
                if ((this._PeriodId != value))
                {
                    this.SendPropertyChanging();
                    this._PeriodId = value;
                    this.SendPropertyChanged(PeriodIdField);
                }
            }
        }

        [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 9)]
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

        private void Initialize()
        {
        }

        /// <summary>
        /// Runs before any DataMember is filled during deserialization, standing in for the
        /// constructor that the serializer skips.
        /// </summary>
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }
    }
}
