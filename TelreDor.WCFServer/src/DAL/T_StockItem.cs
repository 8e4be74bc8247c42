/*
 * Maps the dbo.T_StockItem table to a LINQ to SQL entity that is also a WCF data contract. Each
 * scalar property setter acts only on a real change, and then runs the partial Changing hook,
 * SendPropertyChanging, the field assignment, SendPropertyChanged and the Changed hook, in that
 * order. Foreign-key integers and their EntityRef associations are kept in step: setting an
 * association rewrites the key, and setting a key directly throws once the reference has a value.
 * The stock-on-warehouse child set calls back into attach and detach to set the child's back
 * reference. A serializing flag lets a child set that was never loaded serialize as null.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using System.ComponentModel;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
    [DataContract]
    [Table(Name = "dbo.T_StockItem")]
    public partial class T_StockItem : StateEntity
    {
        /// <summary>
        /// String names matching the mapped properties and associations, so other code can name
        /// members without repeating literals.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string ChangeUserIdField = "ChangeUserId";
        public const string ChangeDateField = "ChangeDate";
        public const string NameField = "Name";
        public const string IsDeletedField = "IsDeleted";
        public const string StockCategoryIdField = "StockCategoryId";
        public const string CodeField = "Code";
        public const string VatIdField = "VatId";
        public const string GidField = "Gid";
        public const string T_UserField = "T_User";
        public const string T_StockCategoryField = "T_StockCategory";
        public const string T_VatField = "T_Vat";
        public const string T_StockOnWarehouseField = "T_StockOnWarehouse";

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _Id;
        private System.Data.Linq.Binary _Timestamp;
        private int _ChangeUserId;
        private System.DateTime _ChangeDate;
        private string _Name;
        private bool _IsDeleted;
        private int _StockCategoryId;
        private string _Code;
        private int _VatId;
        private System.Guid _Gid;
        private EntityRef<T_User> _T_User;
        private EntityRef<T_StockCategory> _T_StockCategory;
        private EntityRef<T_Vat> _T_Vat;
        private EntitySet<T_StockOnWarehouse> _T_StockOnWarehouse;
        /// <summary>
        /// True only between OnSerializing and OnSerialized; read by the T_StockOnWarehouse getter
        /// to decide whether to hide an unloaded child set.
        /// </summary>
        private bool serializing;

        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnTimestampChanging(System.Data.Linq.Binary value);
        partial void OnTimestampChanged();
        partial void OnChangeUserIdChanging(int value);
        partial void OnChangeUserIdChanged();
        partial void OnChangeDateChanging(System.DateTime value);
        partial void OnChangeDateChanged();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        partial void OnIsDeletedChanging(bool value);
        partial void OnIsDeletedChanged();
        partial void OnStockCategoryIdChanging(int value);
        partial void OnStockCategoryIdChanged();
        partial void OnCodeChanging(string value);
        partial void OnCodeChanged();
        partial void OnVatIdChanging(int value);
        partial void OnVatIdChanged();
        partial void OnGidChanging(System.Guid value);
        partial void OnGidChanged();

        /// <summary>
        /// Has no Column attribute, so LINQ to SQL neither loads nor saves it; it exists only in
        /// the data contract and holds whatever was assigned to it.
        /// </summary>
        [DataMember]
        public int CurrentRest { get; set; }
        [DataMember]
        public DateTime DateFirstDelivery { get; set; }

        /// <summary>
        /// Initialize must run before any association is touched, because the child EntitySet is
        /// created there with its attach and detach callbacks.
        /// </summary>
        public T_StockItem()
        {
            this.Initialize();
        }

        /// <summary>
        /// Identity column: the database generates the value, and AutoSync.OnInsert reads it back
        /// into _Id after an insert, so a new item has Id 0 until it is submitted.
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
                // The equality guard stops hooks and notifications from firing when the same value
                // is assigned again.
                if ((this._Id != value))
                {
                    this.OnIdChanging(value);
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }

        /// <summary>
        /// A rowversion marked IsVersion, with every other column set to UpdateCheck.Never, so LINQ
        /// to SQL checks only this value for optimistic concurrency on update and delete.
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
                    this.OnTimestampChanging(value);
                    this.SendPropertyChanging();
                    this._Timestamp = value;
                    this.SendPropertyChanged("Timestamp");
                    this.OnTimestampChanged();
                }
            }
        }

        [DataMember(Order = 3)]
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
                    // Once the T_User reference is loaded or assigned, the key may change only
                    // through the T_User property; setting the integer here would leave key and
                    // reference disagreeing, so the setter throws instead.
                    if (this._T_User.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnChangeUserIdChanging(value);
                    this.SendPropertyChanging();
                    this._ChangeUserId = value;
                    this.SendPropertyChanged("ChangeUserId");
                    this.OnChangeUserIdChanged();
                }
            }
        }

        [DataMember(Order = 4)]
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
                    this.OnChangeDateChanging(value);
                    this.SendPropertyChanging();
                    this._ChangeDate = value;
                    this.SendPropertyChanged("ChangeDate");
                    this.OnChangeDateChanged();
                }
            }
        }

        [Column(Storage = "_Name", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 5)]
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
                    this.OnNameChanging(value);
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        /// <summary>
        /// The database column is named isDeleted, which differs from the property name only in
        /// case.
        /// </summary>
        [Column(Name="isDeleted", Storage="_IsDeleted", DbType="Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 6)]
        public bool IsDeleted
        {
            get
            {
                return this._IsDeleted;
            }
            set
            {
                if ((this._IsDeleted != value))
                {
                    this.OnIsDeletedChanging(value);
                    this.SendPropertyChanging();
                    this._IsDeleted = value;
                    this.SendPropertyChanged("IsDeleted");
                    this.OnIsDeletedChanged();
                }
            }
        }

        [Column(Storage = "_StockCategoryId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 7)]
        public int StockCategoryId
        {
            get
            {
                return this._StockCategoryId;
            }
            set
            {
                if ((this._StockCategoryId != value))
                {
                    // Same rule as ChangeUserId: after T_StockCategory is loaded or assigned,
                    // change the category through that property, not through this key.
                    if (this._T_StockCategory.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnStockCategoryIdChanging(value);
                    this.SendPropertyChanging();
                    this._StockCategoryId = value;
                    this.SendPropertyChanged("StockCategoryId");
                    this.OnStockCategoryIdChanged();
                }
            }
        }

        /// <summary>
        /// The only string column without CanBeNull = false, so Code may be null, and it holds at
        /// most 10 characters in the database.
        /// </summary>
        [DataMember(Order = 8)]
        [Column(Storage = "_Code", DbType = "NVarChar(10)", UpdateCheck = UpdateCheck.Never)]
        public string Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                if ((this._Code != value))
                {
                    this.OnCodeChanging(value);
                    this.SendPropertyChanging();
                    this._Code = value;
                    this.SendPropertyChanged("Code");
                    this.OnCodeChanged();
                }
            }
        }

        [DataMember(Order = 9)]
        [Column(Storage = "_VatId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int VatId
        {
            get
            {
                return this._VatId;
            }
            set
            {
                if ((this._VatId != value))
                {
                    // Same rule as the other keys: with T_Vat loaded or assigned, this setter
                    // throws rather than let VatId and T_Vat disagree.
                    if (this._T_Vat.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnVatIdChanging(value);
                    this.SendPropertyChanging();
                    this._VatId = value;
                    this.SendPropertyChanged("VatId");
                    this.OnVatIdChanged();
                }
            }
        }

        [DataMember(Order = 10)]
        [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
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
                    this.OnGidChanging(value);
                    this.SendPropertyChanging();
                    this._Gid = value;
                    this.SendPropertyChanged("Gid");
                    this.OnGidChanged();
                }
            }
        }

        /// <summary>
        /// Many-to-one link through ChangeUserId; the setter keeps this reference, the key and the
        /// user's T_StockItem collection consistent.
        /// </summary>
        [Association(Name = "FK_T_STOCKI_55_T_USER", Storage = "_T_User", ThisKey = "ChangeUserId", IsForeignKey = true)]
        public T_User T_User
        {
            get
            {
                return this._T_User.Entity;
            }
            set
            {
                T_User previousValue = this._T_User.Entity;
                // The block also runs when the reference was never loaded or assigned, even if the
                // value is unchanged; for example, assigning null to an item whose ChangeUserId is
                // 7 and whose reference was never set still marks the reference as set and resets
                // the key to 0.
                if (((previousValue != value) 
                            || (this._T_User.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove, so if the removal calls back
                        // into this setter with null, previousValue and value are both null and
                        // the reference counts as set, which stops the re-entry at the guard.
                        this._T_User.Entity = null;
                        previousValue.T_StockItem.Remove(this);
                    }
                    this._T_User.Entity = value;
                    if ((value != null))
                    {
                        // The item is added to the new user's collection and the key is then
                        // copied from value.Id; assigning null instead resets the key to 0, not to
                        // an earlier value.
                        value.T_StockItem.Add(this);
                        this._ChangeUserId = value.Id;
                    }
                    else
                    {
                        this._ChangeUserId = default(int);
                    }
                    this.SendPropertyChanged("T_User");
                }
            }
        }

        /// <summary>
        /// Works like T_User: assigning a category removes the item from the old category's
        /// collection, adds it to the new one, and copies that category's Id into StockCategoryId.
        /// </summary>
        [Association(Name = "FK_T_STOCKI_58_T_STOCKC", Storage = "_T_StockCategory", ThisKey = "StockCategoryId", IsForeignKey = true)]
        public T_StockCategory T_StockCategory
        {
            get
            {
                return this._T_StockCategory.Entity;
            }
            set
            {
                T_StockCategory previousValue = this._T_StockCategory.Entity;
                if (((previousValue != value) 
                            || (this._T_StockCategory.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_StockCategory.Entity = null;
                        previousValue.T_StockItem.Remove(this);
                    }
                    this._T_StockCategory.Entity = value;
                    if ((value != null))
                    {
                        value.T_StockItem.Add(this);
                        this._StockCategoryId = value.Id;
                    }
                    else
                    {
                        // With no category the key becomes 0; StockCategoryName from the partial
                        // class is not updated here.
                        this._StockCategoryId = default(int);
                    }
                    this.SendPropertyChanged("T_StockCategory");
                }
            }
        }

        /// <summary>
        /// Works like T_User for the VAT link: it moves the item between T_Vat collections and
        /// copies the VAT Id into VatId, or 0 for null.
        /// </summary>
        [Association(Name = "FK_T_StockItem_T_Vat", Storage = "_T_Vat", ThisKey = "VatId", IsForeignKey = true)]
        public T_Vat T_Vat
        {
            get
            {
                return this._T_Vat.Entity;
            }
            set
            {
                T_Vat previousValue = this._T_Vat.Entity;
                if (((previousValue != value) 
                            || (this._T_Vat.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_Vat.Entity = null;
                        previousValue.T_StockItem.Remove(this);
                    }
                    this._T_Vat.Entity = value;
                    if ((value != null))
                    {
                        value.T_StockItem.Add(this);
                        this._VatId = value.Id;
                    }
                    else
                    {
                        this._VatId = default(int);
                    }
                    this.SendPropertyChanged("T_Vat");
                }
            }
        }

        /// <summary>
        /// One-to-many link: the children's StockItemId points at this item. EmitDefaultValue =
        /// false makes the serializer omit the member when the getter returns null.
        /// </summary>
        [Association(Name = "FK_T_STOCKO_54_T_STOCKI", Storage = "_T_StockOnWarehouse", OtherKey = "StockItemId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 11, EmitDefaultValue = false)]
        public EntitySet<T_StockOnWarehouse> T_StockOnWarehouse
        {
            get
            {
                // While serializing, a set that was never loaded or assigned is returned as null
                // and so omitted, instead of being enumerated; enumerating a deferred EntitySet on
                // an attached entity would load its rows.
                if (serializing && !this._T_StockOnWarehouse.HasLoadedOrAssignedValues)
                {
                    return null;
                }

                return this._T_StockOnWarehouse;
            }
            set
            {
                // Assign replaces the contents of the existing EntitySet instead of swapping in
                // the given object, so the callbacks created in Initialize stay attached.
                this._T_StockOnWarehouse.Assign(value);
            }
        }

        /// <summary>
        /// Called by the EntitySet when a child is added; it points the child's T_StockItem
        /// reference at this item so both sides agree.
        /// </summary>
        private void attach_T_StockOnWarehouse(T_StockOnWarehouse entity)
        {
            this.SendPropertyChanging();
            entity.T_StockItem = this;
        }

        /// <summary>
        /// Called by the EntitySet when a child is removed; it clears the child's back reference.
        /// </summary>
        private void detach_T_StockOnWarehouse(T_StockOnWarehouse entity)
        {
            this.SendPropertyChanging();
            entity.T_StockItem = null;
        }

        /// <summary>
        /// Resets the three references to empty defaults and builds the child set wired to attach
        /// and detach. It runs from both the constructor and OnDeserializing, because the data
        /// contract serializer does not call constructors.
        /// </summary>
        private void Initialize()
        {
            this._T_User = default(EntityRef<T_User>);
            this._T_StockCategory = default(EntityRef<T_StockCategory>);
            this._T_Vat = default(EntityRef<T_Vat>);
            this._T_StockOnWarehouse = new EntitySet<T_StockOnWarehouse>(new Action<T_StockOnWarehouse>(this.attach_T_StockOnWarehouse), new Action<T_StockOnWarehouse>(this.detach_T_StockOnWarehouse));
        }

        /// <summary>
        /// Runs before the data contract serializer fills the fields, so the EntityRefs and the
        /// EntitySet exist before any member is assigned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnSerializing]
        public void OnSerializing(StreamingContext context)
        {
            // Set for the whole serialization pass and cleared in OnSerialized; if serialization
            // throws before OnSerialized runs, the flag stays true.
            serializing = true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnSerialized]
        public void OnSerialized(StreamingContext context)
        {
            serializing = false;
        }
    }
}
