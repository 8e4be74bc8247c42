/*
 * Maps one row of dbo.T_Temp_SROMemberFormRegistration, holding an organisation's name, finance
 * director, address, contact details, registration date and SRO id, for LINQ to SQL, and marks it
 * as a WCF data contract so the same object travels to clients. Each property getter reads a
 * private storage field; each setter compares, and only on a real change wraps the write between
 * the inherited SendPropertyChanging and SendPropertyChanged calls. Because the Column attributes
 * name those fields as storage, rows loaded by LINQ to SQL are filled without passing through the
 * setters. Construction and deserialization both end in Initialize.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// The Table attribute fixes the mapped table name, while the class name doubles as the default
    /// data contract name, so both names are part of the external contract.
    /// </summary>
    [Table(Name = "dbo.T_Temp_SROMemberFormRegistration")]
    [DataContract()]
    public class T_Temp_SROMemberFormRegistration :
       StateEntity
    {

        /// <summary>
        /// Property name strings raised in change notifications; they must stay identical to the
        /// property names they accompany.
        /// </summary>
        public const string IdField = "Id";

        public const string TimestampField = "Timestamp";

        public const string NameField = "Name";

        public const string FinDirectorField = "FinDirector";

        public const string AddressField = "Address";

        public const string ContactField = "Contact";

        public const string FinContactField = "FinContact";

        public const string RegistrationDateField = "RegistrationDate";

        public const string SROIdField = "SROId";

        public const string GidField = "Gid";

        /// <summary>
        /// Shares Initialize with OnDeserializing, since serializer-created instances skip this
        /// constructor.
        /// </summary>
        public T_Temp_SROMemberFormRegistration()
        {
            Initialize();
        }

        /// <summary>
        /// Storage fields for the Column mappings; LINQ to SQL sets them directly when reading
        /// rows, so these assignments never notify.
        /// </summary>
        private int _Id;

        private System.Data.Linq.Binary _Timestamp;

        private string _Name;

        private string _FinDirector;

        private string _Address;

        private string _Contact;

        private string _FinContact;

        private System.Nullable<System.DateTime> _RegistrationDate;

        private System.Nullable<int> _SROId;

        private System.Guid _Gid;

        /// <summary>
        /// The database assigns the identity value on insert; AutoSync.OnInsert copies it back into
        /// _Id, so a new object only carries its real key after SubmitChanges.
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
                // Unchanged assignments are filtered out here, so setting Id to its current value
                // raises no notifications.
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged(nameof(Id));
                }
            }
        }

        /// <summary>
        /// IsVersion makes this rowversion the optimistic concurrency token: an update or delete
        /// matches on it, and with UpdateCheck.Never on every other column, a row changed meanwhile
        /// is detected only through it.
        /// </summary>
        [Column(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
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

        /// <summary>
        /// The 2048-character limit belongs to the column; the setter does not check length, so
        /// longer names are accepted here and only the database rejects them.
        /// </summary>
        [Column(Storage = "_Name", DbType = "NVarChar(2048)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 3)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                // String inequality is ordinal and case-sensitive, so changing only the letter
                // case of a name still raises both events.
                if ((this._Name != value))
                {
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged(NameField);
                }
            }
        }

        [Column(Storage = "_FinDirector", DbType = "NVarChar(2048)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 4)]
        public string FinDirector
        {
            get
            {
                return this._FinDirector;
            }
            set
            {
                if ((this._FinDirector != value))
                {
                    this.SendPropertyChanging();
                    this._FinDirector = value;
                    this.SendPropertyChanged(FinDirectorField);
                }
            }
        }

        /// <summary>
        /// Address is the one NVarChar(MAX) text column here, while the other text columns are
        /// capped at 2048.
        /// </summary>
        [Column(Storage = "_Address", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 5)]
        public string Address
        {
            get
            {
                return this._Address;
            }
            set
            {
                if ((this._Address != value))
                {
                    this.SendPropertyChanging();
                    this._Address = value;
                    this.SendPropertyChanged(AddressField);
                }
            }
        }

        [Column(Storage = "_Contact", DbType = "NVarChar(2048)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 6)]
        public string Contact
        {
            get
            {
                return this._Contact;
            }
            set
            {
                if ((this._Contact != value))
                {
                    this.SendPropertyChanging();
                    this._Contact = value;
                    this.SendPropertyChanged(ContactField);
                }
            }
        }

        [Column(Storage = "_FinContact", DbType = "NVarChar(2048)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 7)]
        public string FinContact
        {
            get
            {
                return this._FinContact;
            }
            set
            {
                if ((this._FinContact != value))
                {
                    this.SendPropertyChanging();
                    this._FinContact = value;
                    this.SendPropertyChanged(FinContactField);
                }
            }
        }

        /// <summary>
        /// SQL DateTime starts at the year 1753, so a RegistrationDate such as DateTime.MinValue
        /// passes the setter but fails when written; null is stored as NULL.
        /// </summary>
        [Column(Storage = "_RegistrationDate", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 8)]
        public System.Nullable<System.DateTime> RegistrationDate
        {
            get
            {
                return this._RegistrationDate;
            }
            set
            {
                // Nullable DateTime comparison treats two nulls as equal and null versus a date as
                // different, so clearing a set date raises both events.
                if ((this._RegistrationDate != value))
                {
                    this.SendPropertyChanging();
                    this._RegistrationDate = value;
                    this.SendPropertyChanged(RegistrationDateField);
                }
            }
        }

        /// <summary>
        /// Nullable int column; going from null to 12 notifies, while setting 12 again does not.
        /// </summary>
        [Column(Storage = "_SROId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 9)]
        public System.Nullable<int> SROId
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
        /// Gid is NOT NULL and not database-generated, so whatever value the object holds is what
        /// gets inserted.
        /// </summary>
        [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanged(GidField);
                }
            }
        }

        /// <summary>
        /// Setup shared by the constructor and OnDeserializing; with an empty body, both leave
        /// every field at its default value.
        /// </summary>
        private void Initialize()
        {

        }

        /// <summary>
        /// Runs before DataContractSerializer fills the members of an incoming object, which
        /// bypasses constructors, so Initialize still gets called; EditorBrowsable Never keeps it
        /// out of IntelliSense.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [OnDeserializing()]
        public void OnDeserializing (StreamingContext context)
        {
            Initialize();
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
    }

}
