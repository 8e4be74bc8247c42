/*
 * Maps one mail message kind row to a WCF data contract whose identity and row version are filled
 * in by the database. Scalar setters call the base class's SendPropertyChanging before each real
 * change and SendPropertyChanged after it. Forwarded mails that reference the kind through
 * MailMessageTypeId are kept in an EntitySet built by Initialize. Its add and remove callbacks
 * keep each mail's back-reference in step. The serializing flag is set only between the
 * OnSerializing and OnSerialized callbacks, and during that time it makes the set getter hide
 * unloaded mails.
 */
using System; 
using System.Data; 
using System.Data.Linq; 
using System.Data.Linq.Mapping; 
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
    [Table(Name = "dbo.T_SYS_MailMessageType")]
    [DataContract]
    public class T_SYS_MailMessageType : StateEntity
    {
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string ValueField = "Value";
        public const string GidField = "Gid";
        public const string T_ForwardedMailField = "T_ForwardedMail";

        private int _Id;

        private Binary _Timestamp;

        private string _Value;

        private Guid _Gid;

        private EntitySet<T_ForwardedMail> _T_ForwardedMail;

        /// <summary>
        /// True only while the DataContractSerializer is writing this object. It defaults to false,
        /// including on a freshly deserialized instance.
        /// </summary>
        private bool serializing;
        
        public T_SYS_MailMessageType()
        {
            this.Initialize();
        }

        /// <summary>
        /// IsDbGenerated leaves Id out of the INSERT, and AutoSync.OnInsert copies the new identity
        /// back after submit, so a new object reads 0 until then.
        /// </summary>
        [Column(Storage = "_Id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true,
            IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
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

		/// <summary>
		/// As the version member, this rowversion is the only column LINQ to SQL checks on update
		/// and delete, so an update from a copy whose Timestamp is stale raises a change conflict.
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

		/// <summary>
		/// Unlike the leader kind's Value, this column holds only 50 characters, and it may not be
		/// null.
		/// </summary>
		[Column(Storage = "_Value", DbType = "NVarChar(50) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 3)]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                if ((this._Value != value))
                {
                    this.SendPropertyChanging();
                    this._Value = value;
                    this.SendPropertyChanged(ValueField);
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 4)]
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

        [Association(Name="FK_T_ForwardedMail_T_SYS_MailMessageType", Storage="_T_ForwardedMail", OtherKey="MailMessageTypeId", DeleteRule="NO ACTION")]
        [DataMember(Order = 5, EmitDefaultValue = false)]
        public EntitySet<T_ForwardedMail> T_ForwardedMail
        {
            get
            {
                // An unloaded set yields null while serializing, so EmitDefaultValue false omits
                // it. A set that is already loaded or assigned is sent with its mails.
                if (this.serializing && !this._T_ForwardedMail.HasLoadedOrAssignedValues)
                    return null;
                return this._T_ForwardedMail;
            }
            set
            {
                this._T_ForwardedMail.Assign(value);
            }
        }

        /// <summary>
        /// The EntitySet calls this for every mail added to it, so adding a mail also sets that
        /// mail's T_SYS_MailMessageType to this kind.
        /// </summary>
        private void attach_T_ForwardedMail(T_ForwardedMail entity)
        {
            this.SendPropertyChanging();
            entity.T_SYS_MailMessageType = this;
        }
        private void detach_T_ForwardedMail(T_ForwardedMail entity)
        {
            this.SendPropertyChanging();
            entity.T_SYS_MailMessageType = null;
        }

        /// <summary>
        /// The set must be created with both callbacks before T_ForwardedMail is read or assigned.
        /// The constructor and OnDeserializing are the two places that do this.
        /// </summary>
        private void Initialize()
        {
            this._T_ForwardedMail = new EntitySet<T_ForwardedMail>(new Action<T_ForwardedMail>(this.attach_T_ForwardedMail), new Action<T_ForwardedMail>(this.detach_T_ForwardedMail));
        }

        [global::System.Runtime.Serialization.OnDeserializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            // Deserialized objects are built without running the constructor, so skipping this
            // call would leave the set field null.
            this.Initialize();
        }

        [global::System.Runtime.Serialization.OnSerializing()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.serializing = true;
        }

        [global::System.Runtime.Serialization.OnSerialized()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.serializing = false;
        }

        static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
