/*
 * Maps rows of dbo.T_Temp_Syneria for LINQ to SQL and is also serialized as a WCF data contract. A
 * row holds an identity key, six nullable text columns and a Guid. Each setter calls
 * SendPropertyChanging, assigns, and calls SendPropertyChanged only when the value actually
 * differs. Initialize runs both from the constructor and from the OnDeserializing callback.
 */
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// DataContract exposes only the DataMember properties on the wire, and Table binds the class
    /// to dbo.T_Temp_Syneria.
    /// </summary>
    [DataContract]
    [Table(Name = "dbo.T_Temp_Syneria")]
    public class T_Temp_Syneria : StateEntity
    {
        /// <summary>
        /// Here every constant equals its property's name. The text setters pass them to
        /// SendPropertyChanged, while Id and Gid pass equal literal strings.
        /// </summary>
        public const string IdField = "Id";
        public const string INNField = "INN";
        public const string FullNameField = "FullName";
        public const string CertificateNumberField = "CertificateNumber";
        public const string OrderNumberField = "OrderNumber";
        public const string ServicesField = "Services";
        public const string DecisionDateField = "DecisionDate";
        public const string GidField = "Gid";
        private int _Id;
        private string _INN;
        private string _FullName;
        private string _CertificateNumber;
        private string _OrderNumber;
        private string _Services;
        private string _DecisionDate;
        private System.Guid _Gid;
        public T_Temp_Syneria()
        {
            this.Initialize();
        }

        /// <summary>
        /// SQL Server assigns the identity key, and LINQ to SQL copies it back into _Id after
        /// insert because of AutoSync.OnInsert.
        /// </summary>
        [Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        [DataMember(Order = 1)]
        public int Id
        {
            get { return _Id; }
            set
            {
                if ((_Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged(@"Id");
                }
            }
        }

        /// <summary>
        /// INN is a nullable NVarChar(500) here, wider than the 50-character INN column in
        /// T_Temp_Atom.
        /// </summary>
        [Column(Storage = "_INN", DbType = "NVarChar(500)")]
        [DataMember(Order = 2)]
        public string INN
        {
            get { return _INN; }
            set
            {
                // string != compares contents, so re-assigning an equal string or null over null
                // raises no notifications.
                if ((_INN != value))
                {
                    this.SendPropertyChanging();
                    this._INN = value;
                    this.SendPropertyChanged(INNField);
                }
            }
        }

        [Column(Storage = "_FullName", DbType = "NVarChar(500)")]
        [DataMember(Order = 3)]
        public string FullName
        {
            get { return _FullName; }
            set
            {
                if ((_FullName != value))
                {
                    this.SendPropertyChanging();
                    this._FullName = value;
                    this.SendPropertyChanged(FullNameField);
                }
            }
        }

        [Column(Storage = "_CertificateNumber", DbType = "NVarChar(500)")]
        [DataMember(Order = 4)]
        public string CertificateNumber
        {
            get { return _CertificateNumber; }
            set
            {
                if ((_CertificateNumber != value))
                {
                    this.SendPropertyChanging();
                    this._CertificateNumber = value;
                    this.SendPropertyChanged(CertificateNumberField);
                }
            }
        }

        [Column(Storage = "_OrderNumber", DbType = "NVarChar(500)")]
        [DataMember(Order = 5)]
        public string OrderNumber
        {
            get { return _OrderNumber; }
            set
            {
                if ((_OrderNumber != value))
                {
                    this.SendPropertyChanging();
                    this._OrderNumber = value;
                    this.SendPropertyChanged(OrderNumberField);
                }
            }
        }

        /// <summary>
        /// UpdateCheck.Never leaves this NVarChar(MAX) column out of LINQ to SQL's optimistic
        /// concurrency check on update. A concurrent change to Services alone therefore does not
        /// cause a change conflict. Every other column here keeps the default check.
        /// </summary>
        [Column(Storage = "_Services", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 6)]
        public string Services
        {
            get { return _Services; }
            set
            {
                if ((_Services != value))
                {
                    this.SendPropertyChanging();
                    this._Services = value;
                    this.SendPropertyChanged(ServicesField);
                }
            }
        }

        /// <summary>
        /// DecisionDate is stored as NVarChar(500) text, not a date type. It is held and serialized
        /// as whatever string was supplied, and no parsing happens in this class.
        /// </summary>
        [Column(Storage = "_DecisionDate", DbType = "NVarChar(500)")]
        [DataMember(Order = 7)]
        public string DecisionDate
        {
            get { return _DecisionDate; }
            set
            {
                if ((_DecisionDate != value))
                {
                    this.SendPropertyChanging();
                    this._DecisionDate = value;
                    this.SendPropertyChanged(DecisionDateField);
                }
            }
        }

        /// <summary>
        /// Gid is not database-generated, so the inserted value is whatever the property holds at
        /// submit. It is serialized last, at Order 8.
        /// </summary>
        [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL")]
        [DataMember(Order = 8)]
        public System.Guid Gid
        {
            get { return _Gid; }
            set
            {
                if ((_Gid != value))
                {
                    this.SendPropertyChanging();
                    this._Gid = value;
                    this.SendPropertyChanged(@"Gid");
                }
            }
        }

        private void Initialize()
        {
        }

        /// <summary>
        /// The DataContractSerializer calls this before filling members and skips the constructor,
        /// so this is how deserialized instances run Initialize.
        /// </summary>
        [OnDeserializing()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
    }
}
