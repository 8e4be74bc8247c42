/*
 * Maps one row of the dbo.T_Temp_SROMemberFormOperationByMax table for LINQ to SQL and also
 * exposes it as a WCF data contract, so a single object can be read by a DataContext and
 * serialized to clients. Every mapped property follows one pattern: the getter returns a private
 * storage field, and the setter, only when the new value differs, calls the inherited
 * SendPropertyChanging before writing and SendPropertyChanged with the property name after. Column
 * attributes name the private fields as storage, so LINQ to SQL fills them directly when
 * materializing rows and no notifications fire then.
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
    /// The Table name binds the class to one fixed table, and a DataContract without a Name takes
    /// the class name, so renaming the class changes the wire contract.
    /// </summary>
    [Table(Name = "dbo.T_Temp_SROMemberFormOperationByMax")]
    [DataContract()]
    public class T_Temp_SROMemberFormOperationByMax :
       StateEntity
    {

        /// <summary>
        /// Name constants passed to SendPropertyChanged; each equals its property's name, so
        /// renaming a property means renaming its constant too.
        /// </summary>
        public const string IdField = "Id";

        public const string TimestampField = "Timestamp";

        public const string SROIdField = "SROId";

        public const string INNField = "INN";

        public const string AmountField = "Amount";

        public const string MonthField = "Month";

        public const string IsLoadedField = "IsLoaded";

        public const string GidField = "Gid";

        /// <summary>
        /// New instances and deserialized ones (see OnDeserializing) both go through Initialize, so
        /// setup placed there applies on either path.
        /// </summary>
        public T_Temp_SROMemberFormOperationByMax()
        {
            Initialize();
        }

        /// <summary>
        /// Backing fields named by the Column Storage settings; LINQ to SQL writes these directly
        /// when loading rows.
        /// </summary>
        private int _Id;

        private System.Data.Linq.Binary _Timestamp;

        private System.Nullable<int> _SROId;

        private string _INN;

        private System.Nullable<decimal> _Amount;

        private System.Nullable<int> _Month;

        private bool _IsLoaded;

        private System.Guid _Gid;

        /// <summary>
        /// Identity primary key: IsDbGenerated leaves the value to the database, and
        /// AutoSync.OnInsert has LINQ to SQL copy the generated number back into _Id once the
        /// insert is submitted.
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
                // The inequality test suppresses no-op writes: setting 7 over 7 raises nothing,
                // while 7 to 8 raises both notifications.
                if ((this._Id != value))
                {
                    // Changing is sent while the old value is still stored, and Changed only after
                    // the write; nameof(Id) gives the same "Id" string as IdField.
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged(nameof(Id));
                }
            }
        }

        /// <summary>
        /// A rowversion column flagged IsVersion is what LINQ to SQL compares for optimistic
        /// concurrency on update and delete; since every other column is UpdateCheck.Never, it is
        /// the only value checked.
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
        /// Comparing nullable ints treats null and null as equal, so assigning null to an unset
        /// SROId raises nothing, while null to 5 raises both events.
        /// </summary>
        [Column(Storage = "_SROId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 3)]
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
        /// NVarChar(20) limits length only in the database; the setter takes any string, and string
        /// inequality is ordinal, so "a" to "A" counts as a change.
        /// </summary>
        [Column(Storage = "_INN", DbType = "NVarChar(20)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 4)]
        public string INN
        {
            get
            {
                return this._INN;
            }
            set
            {
                if ((this._INN != value))
                {
                    this.SendPropertyChanging();
                    this._INN = value;
                    this.SendPropertyChanged(INNField);
                }
            }
        }

        /// <summary>
        /// Money maps to decimal?, and the setter applies no range check against the SQL money
        /// type.
        /// </summary>
        [Column(Storage = "_Amount", DbType = "Money", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 5)]
        public System.Nullable<decimal> Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                if ((this._Amount != value))
                {
                    this.SendPropertyChanging();
                    this._Amount = value;
                    this.SendPropertyChanged(AmountField);
                }
            }
        }

        [Column(Storage = "_Month", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 6)]
        public System.Nullable<int> Month
        {
            get
            {
                return this._Month;
            }
            set
            {
                if ((this._Month != value))
                {
                    this.SendPropertyChanging();
                    this._Month = value;
                    this.SendPropertyChanged(MonthField);
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a non-nullable bool, so a new object holds false until it is set.
        /// </summary>
        [Column(Storage = "_IsLoaded", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 7)]
        public bool IsLoaded
        {
            get
            {
                return this._IsLoaded;
            }
            set
            {
                if ((this._IsLoaded != value))
                {
                    this.SendPropertyChanging();
                    this._IsLoaded = value;
                    this.SendPropertyChanged(IsLoadedField);
                }
            }
        }

        /// <summary>
        /// No IsDbGenerated here, so the Gid sent on insert is whatever value was assigned to the
        /// object.
        /// </summary>
        [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 8)]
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
        /// Common setup hook for both construction paths; its body is empty, so both calls leave
        /// every field at its default.
        /// </summary>
        private void Initialize()
        {

        }

        /// <summary>
        /// DataContractSerializer does not run constructors, so this OnDeserializing callback is
        /// what calls Initialize for instances read off the wire; EditorBrowsable Never hides it
        /// from IntelliSense.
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
