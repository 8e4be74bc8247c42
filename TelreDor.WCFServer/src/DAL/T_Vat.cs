/*
 * Maps dbo.T_Vat for LINQ to SQL and WCF: a VAT code row with a Guid and the set of T_StockItem
 * rows whose VatId points to it. The EntitySet's attach and detach callbacks set or clear each
 * stock item's T_Vat reference, so both sides stay linked. A serializing flag, set by
 * OnSerializing and cleared by OnSerialized, makes the set read as null while it is unloaded, so
 * serialization neither loads nor sends it.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
    [Table(Name = "dbo.T_Vat")]
    [DataContract]
    public partial class T_Vat : TelreDor.WCFServer.DataContracts.Base.StateEntity
    {
        #region Private Fields

        /// <summary>
        /// Identity primary key; AutoSync.OnInsert copies the generated value back after insert.
        /// </summary>
        private int _Id;

        /// <summary>
        /// Version column used for optimistic concurrency, since every column is UpdateCheck.Never.
        /// </summary>
        private Binary _Timestamp;

        private string _VatCode;

        private Guid _Gid;

        /// <summary>
        /// One-to-many side of FK_T_StockItem_T_Vat, matched on T_StockItem.VatId. It is rebuilt by
        /// Initialize with the attach and detach callbacks.
        /// </summary>
        private EntitySet<T_StockItem> _T_StockItem;

        #endregion

        /// <summary>
        /// True only between OnSerializing and OnSerialized; the T_StockItem getter reads it.
        /// </summary>
        private bool serializing;

        public T_Vat()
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

        public const string VatCodeField = "VatCode";

        /// <summary>
        /// Required NVarChar(50). The != check in the setter is C# string value equality, so
        /// assigning an equal string raises no notifications.
        /// </summary>
        [DataMember(Order = 3)]
        [Column(Storage = "_VatCode", DbType = "NVarChar(50) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string VatCode
        {
            get
            {
                return this._VatCode;
            }
            set
            {
                if ((this._VatCode != value))
                {
                    this.SendPropertyChanging();
                    this._VatCode = value;
                    this.SendPropertyChanged(VatCodeField);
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

        public const string T_StockItemField = "T_StockItem";

        /// <summary>
        /// EmitDefaultValue = false combined with the getter's null return leaves this member out
        /// of the message entirely when the set was never loaded.
        /// </summary>
        [DataMember(Order = 5, EmitDefaultValue = false)]
        [Association(Name = "FK_T_StockItem_T_Vat", Storage = "_T_StockItem", OtherKey = "VatId", DeleteRule = "NO ACTION")]
        public EntitySet<T_StockItem> T_StockItem
        {
            get
            {
                // During serialization an unloaded set is reported as null, so the serializer does
                // not enumerate it and trigger a deferred load. At any other time the live set is
                // returned, even when it is empty.
                if (serializing && !_T_StockItem.HasLoadedOrAssignedValues)
                {
                    return null;
                }
                return this._T_StockItem;
            }
            set
            {
                // Assign replaces the set's contents with the given items, and the attach and
                // detach callbacks run for the items that enter or leave.
                this._T_StockItem.Assign(value);
            }
        }

        /// <summary>
        /// Runs when a stock item enters the set. It points the item's T_Vat at this row, and that
        /// item's association setter handles its side of the link.
        /// </summary>
        private void attach_T_StockItem(T_StockItem entity)
        {
            this.SendPropertyChanging();
            entity.T_Vat = this;
        }

        /// <summary>
        /// Runs when a stock item leaves the set. It clears the item's T_Vat.
        /// </summary>
        private void detach_T_StockItem(T_StockItem entity)
        {
            this.SendPropertyChanging();
            entity.T_Vat = null;
        }

        private void Initialize()
        {
            // A fresh set is needed both after construction and after deserialization, because
            // constructors are skipped then.
            this._T_StockItem = new EntitySet<T_StockItem>(new Action<T_StockItem>(this.attach_T_StockItem), new Action<T_StockItem>(this.detach_T_StockItem));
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
            // Turns on the null-for-unloaded behaviour of T_StockItem for the length of this
            // serialization pass.
            serializing = true;
        }

        [global::System.Runtime.Serialization.OnSerialized()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnSerialized(StreamingContext context)
        {
            // Restores normal getter behaviour once serialization ends.
            serializing = false;
        }

        #endregion
    }
}
