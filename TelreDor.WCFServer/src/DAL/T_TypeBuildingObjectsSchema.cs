/*
 * Maps one row of the dbo.T_TypeBuildingObjectsSchema table to a LINQ to SQL entity that is also
 * sent over WCF as a data contract. Each scalar property wraps a private field and raises changing
 * and changed notifications around every real write. Each association property keeps a foreign-key
 * field, its EntityRef and the other entity's collection in step. Rows form a tree through
 * ParentId and Parent, with the child EntitySet as the inverse side, plus a one-to-one self link
 * that shares the Id key. Initialize builds the reference holders both on construction and on
 * deserialization, and the serializing flag makes the two inverse-side getters return null while
 * serializing if nothing is loaded.
 */
namespace TelreDor.WCFServer.DAL
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Runtime.Serialization;
	
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_TypeBuildingObjectsSchema")]
	[DataContract()]
	public partial class T_TypeBuildingObjectsSchema : DataContracts.Base.StateEntity, Interfaces.ICodeComparsion<T_TypeBuildingObjectsSchema>
	{
        #region fieldsname
        /// <summary>
        /// Each constant holds the exact name of a property of this class, so renaming a property
        /// means updating its constant too.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string ChangeUserIdField = "ChangeUserId";
        public const string ChangeDateField = "ChangeDate";
        public const string ParentIdField = "ParentId";
        public const string CodeField = "Code";
        public const string DateFromField = "DateFrom";
        public const string DateToField = "DateTo";
        public const string SROMemberFormIdField = "SROMemberFormId";
        public const string ContractLevelIdField = "ContractLevelId";
        public const string LevelIdField = "LevelId";
        public const string BuildingObjectIdField = "BuildingObjectId";
        public const string GidField = "Gid";
        public const string T_SROMemberFormField = "T_SROMemberForm";
        public const string T_TypeBuildingObjectsField = "T_TypeBuildingObjects";
        public const string ParentField = "Parent";
        public const string T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchemaField = "T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema";
        public const string T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema1Field = "T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema1";
        public const string T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema11Field = "T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema11";
        public const string T_TypeContractLevelField = "T_TypeContractLevel";
        public const string T_UserField = "T_User";
        #endregion

        #region Private fields

        /// <summary>
        /// Primary key, assigned by the database on insert; the one-to-one self association also
        /// writes this field directly.
        /// </summary>
        private int _Id;

        /// <summary>
        /// Row version that LINQ to SQL compares on update; every other column has
        /// UpdateCheck.Never, so this is the only value used for the concurrency check.
        /// </summary>
        private System.Data.Linq.Binary _Timestamp;

        private int _ChangeUserId;

        private System.DateTime _ChangeDate;

        /// <summary>
        /// Nullable: a null ParentId marks a root row of the self-referencing tree.
        /// </summary>
        private System.Nullable<int> _ParentId;

        private string _Code;

        private System.DateTime _DateFrom;

        private System.DateTime _DateTo;

        private int _SROMemberFormId;

        private int _ContractLevelId;

        private int _LevelId;

        private int _BuildingObjectId;

        private System.Guid _Gid;

        /// <summary>
        /// An EntityRef holds the related entity together with a flag saying whether it was loaded
        /// or assigned; the key setters check that flag before letting the raw key change.
        /// </summary>
        private System.Data.Linq.EntityRef<T_SROMemberForm> _T_SROMemberForm;

        private System.Data.Linq.EntityRef<T_TypeBuildingObjects> _T_TypeBuildingObjects;

        private EntityRef<T_TypeBuildingObjectsSchema> _Parent;

        /// <summary>
        /// Child rows whose ParentId equals this Id; built in Initialize with attach and detach
        /// callbacks, so it is never null after construction or deserialization.
        /// </summary>
        private EntitySet<T_TypeBuildingObjectsSchema> _T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema;

        /// <summary>
        /// Both one-to-one references join on Id: this one is the side that owns the key, and the
        /// next one is its inverse.
        /// </summary>
        private EntityRef<T_TypeBuildingObjectsSchema> _T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema1;

        private EntityRef<T_TypeBuildingObjectsSchema> _T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema11;

        private System.Data.Linq.EntityRef<T_TypeContractLevel> _T_TypeContractLevel;

        private EntityRef<T_User> _T_User;

        #endregion

        #region Extensibility Method Definitions

        /// <summary>
        /// Partial hooks: if no other part of the class implements one, the C# compiler removes
        /// both the declaration and every call to it, so they cost nothing.
        /// </summary>
        partial void OnCreated();
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnTimestampChanging(System.Data.Linq.Binary value);
        partial void OnTimestampChanged();
        partial void OnChangeUserIdChanging(int value);
        partial void OnChangeUserIdChanged();
        partial void OnChangeDateChanging(System.DateTime value);
        partial void OnChangeDateChanged();
        partial void OnParentIdChanging(System.Nullable<int> value);
        partial void OnParentIdChanged();
        partial void OnCodeChanging(string value);
        partial void OnCodeChanged();
        partial void OnDateFromChanging(System.DateTime value);
        partial void OnDateFromChanged();
        partial void OnDateToChanging(System.DateTime value);
        partial void OnDateToChanged();
        partial void OnSROMemberFormIdChanging(int value);
        partial void OnSROMemberFormIdChanged();
        partial void OnContractLevelIdChanging(int value);
        partial void OnContractLevelIdChanged();
        partial void OnLevelIdChanging(int value);
        partial void OnLevelIdChanged();
        partial void OnBuildingObjectIdChanging(int value);
        partial void OnBuildingObjectIdChanged();
        partial void OnGidChanging(System.Guid value);
        partial void OnGidChanged();

        #endregion

        #region Constructors

        public T_TypeBuildingObjectsSchema()
        {
            // All reference holders and the child set are created in Initialize, which
            // deserialization also calls.
            this.Initialize();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// IsDbGenerated with AutoSync.OnInsert means the identity value is read back into _Id
        /// after SubmitChanges inserts the row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 1)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
                // Assigning the current value returns at once, so no notifications or hooks fire.
                if ((this._Id != value))
                {
					// The Id of a row linked one-to-one cannot be changed directly; assigning the
					// T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema1 reference sets _Id
					// instead.
					if (this._T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Fixed order: partial hook, change-tracking notification, field write,
					// changed notification, partial hook; the changing notification has to fire
					// before the write so the old state is recorded first.
					this.OnIdChanging(value);
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                    this.OnIdChanged();
                }
			}
		}
		
		/// <summary>
		/// IsVersion with a rowversion type makes the database produce a new value on each write,
		/// read back after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
                    this.OnTimestampChanging(value);
                    this.SendPropertyChanging();
                    this._Timestamp = value;
                    this.SendPropertyChanged("Timestamp");
                    this.OnTimestampChanged();
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 3)]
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
					// Once a T_User is loaded or assigned, the user key can only change by
					// assigning the T_User property, which keeps the key and the reference
					// consistent.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 4)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 5)]
		public System.Nullable<int> ParentId
		{
			get
			{
				return this._ParentId;
			}
			set
			{
				// Nullable comparison: null against null counts as equal, so clearing an already
				// null ParentId does nothing.
				if ((this._ParentId != value))
				{
					// The parent key is locked while the Parent reference is loaded or assigned;
					// move the row by assigning Parent.
					if (this._Parent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnParentIdChanging(value);
					this.SendPropertyChanging();
					this._ParentId = value;
					this.SendPropertyChanged("ParentId");
					this.OnParentIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Maps to NVarChar(1024) NOT NULL, so a null Code fails on submit and text over 1024
		/// characters does not fit the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(1024) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 6)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateFrom", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 7)]
		public System.DateTime DateFrom
		{
			get
			{
				return this._DateFrom;
			}
			set
			{
                if ((this._DateFrom != value))
                {
                    this.OnDateFromChanging(value);
                    this.SendPropertyChanging();
                    this._DateFrom = value;
                    this.SendPropertyChanged("DateFrom");
                    this.OnDateFromChanged();
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTo", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 8)]
		public System.DateTime DateTo
		{
			get
			{
				return this._DateTo;
			}
			set
			{
                if ((this._DateTo != value))
                {
                    this.OnDateToChanging(value);
                    this.SendPropertyChanging();
                    this._DateTo = value;
                    this.SendPropertyChanged("DateTo");
                    this.OnDateToChanged();
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 9)]
        public int SROMemberFormId
		{
			get
			{
                return this._SROMemberFormId;
			}
			set
			{
                if ((this._SROMemberFormId != value))
                {
                    // The guard is skipped when Common.Consts.ClientSettings.IsQuicklyClient is
                    // true, so on that kind of client the key may be overwritten even with
                    // T_SROMemberForm loaded, and the key and the reference can then differ.
                    if (this._T_SROMemberForm.HasLoadedOrAssignedValue && !Common.Consts.ClientSettings.IsQuicklyClient)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnSROMemberFormIdChanging(value);
                    this.SendPropertyChanging();
                    this._SROMemberFormId = value;
                    this.SendPropertyChanged("SROMemberFormId");
                    this.OnSROMemberFormIdChanged();
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractLevelId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 10)]
        public int ContractLevelId
		{
			get
			{
                return this._ContractLevelId;
			}
			set
			{
                if ((this._ContractLevelId != value))
                {
                    // The contract level key is locked while T_TypeContractLevel is loaded or
                    // assigned; change it through that property.
                    if (this._T_TypeContractLevel.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnContractLevelIdChanging(value);
                    this.SendPropertyChanging();
                    this._ContractLevelId = value;
                    this.SendPropertyChanged("ContractLevelId");
                    this.OnContractLevelIdChanged();
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevelId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 11)]
        public int LevelId
		{
			get
			{
                return this._LevelId;
			}
			set
			{
                // LevelId has no association in this class, so no reference guard applies and any
                // int is accepted.
                if ((this._LevelId != value))
                {
                    this.OnLevelIdChanging(value);
                    this.SendPropertyChanging();
                    this._LevelId = value;
                    this.SendPropertyChanged("LevelId");
                    this.OnLevelIdChanged();
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildingObjectId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 12)]
        public int BuildingObjectId
		{
			get
			{
                return this._BuildingObjectId;
			}
			set
			{
                if ((this._BuildingObjectId != value))
                {
                    if (this._T_TypeBuildingObjects.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnBuildingObjectIdChanging(value);
                    this.SendPropertyChanging();
                    this._BuildingObjectId = value;
                    this.SendPropertyChanged("BuildingObjectId");
                    this.OnBuildingObjectIdChanged();
                }
			}
		}
		
		/// <summary>
		/// Not the primary key and not database-generated; whatever value is assigned is stored as
		/// is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 13)]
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
		/// Foreign-key side of the link to T_SROMemberForm, keyed by SROMemberFormId; not marked
		/// DataMember, so it is not serialized.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_TypeBuildingObjectsSchema_T_SROMemberForm", Storage="_T_SROMemberForm", ThisKey="SROMemberFormId", IsForeignKey=true)]
        public T_SROMemberForm T_SROMemberForm
        {
            get
            {
                return this._T_SROMemberForm.Entity;
            }
            set
            {
                T_SROMemberForm previousValue = this._T_SROMemberForm.Entity;
                // The setter also runs when the value is unchanged but the reference was never
                // loaded or assigned, so assigning null to a fresh entity still marks the
                // reference as assigned.
                if (((previousValue != value) 
                            || (this._T_SROMemberForm.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before removing this row from the old entity's
                        // collection; if that removal assigns back into this property, the
                        // re-entry finds null and an assigned flag and returns without doing
                        // anything.
                        this._T_SROMemberForm.Entity = null;
                        previousValue.T_TypeBuildingObjectsSchema.Remove(this);
                    }
                    this._T_SROMemberForm.Entity = value;
                    if ((value != null))
                    {
                        // The new entity is stored before adding to its collection, so an
                        // assign-back from the collection sees the same value and stops.
                        value.T_TypeBuildingObjectsSchema.Add(this);
                        // Writes the backing field directly because the SROMemberFormId setter
                        // would throw now that the reference holds a value. Example: assigning a
                        // form with Id 7 sets SROMemberFormId to 7; assigning null sets it to 0.
                        this._SROMemberFormId = value.Id;
                    }
                    else
                    {
                        this._SROMemberFormId = default(int);
                    }
                    this.SendPropertyChanged("T_SROMemberForm");
                }
            }
        }
		
		/// <summary>
		/// Same pattern as T_SROMemberForm, keyed by BuildingObjectId and listed in
		/// T_TypeBuildingObjects.T_TypeBuildingObjectsSchema.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_TypeBuildingObjectsSchema_T_TypeBuildingObjects", Storage="_T_TypeBuildingObjects", ThisKey="BuildingObjectId", IsForeignKey=true)]
        public T_TypeBuildingObjects T_TypeBuildingObjects
        {
            get
            {
                return this._T_TypeBuildingObjects.Entity;
            }
            set
            {
                T_TypeBuildingObjects previousValue = this._T_TypeBuildingObjects.Entity;
                if (((previousValue != value) 
                            || (this._T_TypeBuildingObjects.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_TypeBuildingObjects.Entity = null;
                        previousValue.T_TypeBuildingObjectsSchema.Remove(this);
                    }
                    this._T_TypeBuildingObjects.Entity = value;
                    if ((value != null))
                    {
                        value.T_TypeBuildingObjectsSchema.Add(this);
                        this._BuildingObjectId = value.Id;
                    }
                    else
                    {
                        this._BuildingObjectId = default(int);
                    }
                    this.SendPropertyChanged("T_TypeBuildingObjects");
                }
            }
        }
		
		/// <summary>
		/// Child-to-parent side of the tree; it shares the association name with the child
		/// EntitySet below, which is its inverse.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema", Storage="_Parent", ThisKey="ParentId", IsForeignKey=true)]
        public T_TypeBuildingObjectsSchema Parent
        {
            get
            {
                return this._Parent.Entity;
            }
            set
            {
                T_TypeBuildingObjectsSchema previousValue = this._Parent.Entity;
                if (((previousValue != value) 
                            || (this._Parent.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Parent.Entity = null;
                        // Removing from the old parent's child set runs that parent's detach
                        // callback, which assigns Parent = null here; since _Parent.Entity is
                        // already null, that nested call does nothing.
                        previousValue.T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema.Remove(this);
                    }
                    this._Parent.Entity = value;
                    if ((value != null))
                    {
                        // Adding runs the new parent's attach callback, which assigns Parent =
                        // value here again; the nested call sees the same value and stops.
                        value.T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema.Add(this);
                        // Example: moving a row under a parent with Id 12 sets ParentId to 12, and
                        // assigning null sets ParentId back to null, which makes the row a root.
                        this._ParentId = value.Id;
                    }
                    else
                    {
                        this._ParentId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Parent");
                }
            }
        }
		
		/// <summary>
		/// Parent-to-children side, matched on the children's ParentId; DeleteRule NO ACTION means
		/// deleting a parent does not delete its children.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema", Storage="_T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema", OtherKey="ParentId", DeleteRule="NO ACTION")]
        [DataMember(EmitDefaultValue=false, Order=14)]
        public EntitySet<T_TypeBuildingObjectsSchema> T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema
		{
			get
			{
                // While serializing, a set that was never loaded or assigned is returned as null,
                // so with EmitDefaultValue=false the serializer leaves the member out and does not
                // enumerate the set, which could start a deferred load.
                if (serializing && !_T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema.HasLoadedOrAssignedValues)
                    return null;

                return this._T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema;
			}
			set
			{
                // Assign replaces the contents of the existing set instead of swapping the
                // instance, so the attach and detach callbacks still run for each entity added or
                // removed.
                this._T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema.Assign(value);
			}
		}
		
		/// <summary>
		/// One-to-one self link joined on Id: this side is the foreign key, so linking another row
		/// copies that row's Id into this row's primary key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema1", Storage="_T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema1", ThisKey="Id", IsForeignKey=true)]
        public T_TypeBuildingObjectsSchema T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema1
        {
            get
            {
                return this._T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema1.Entity;
            }
            set
            {
                T_TypeBuildingObjectsSchema previousValue = this._T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema1.Entity;
                if (((previousValue != value) 
                            || (this._T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema1.Entity = null;
                        // Clearing the old partner's inverse reference keeps both sides from
                        // pointing at different rows.
                        previousValue.T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema11 = null;
                    }
                    this._T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema1.Entity = value;
                    if ((value != null))
                    {
                        // Assigning back the inverse side sets the partner's inverse field to this
                        // row, and that setter assigns this property again; because _Entity
                        // already holds value, the nested call stops. Trace: a.X1 = b sets a's ref
                        // to b, then b.X11 = a sets b's ref to a, then a.X1 = b finds b already
                        // set and returns.
                        value.T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema11 = this;
                        // Writes _Id directly, bypassing the Id setter, which would throw because
                        // this reference now holds a value; unlinking resets _Id to 0.
                        this._Id = value.Id;
                    }
                    else
                    {
                        this._Id = default(int);
                    }
                    this.SendPropertyChanged("T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema1");
                }
            }
        }

        /// <summary>
        /// Inverse side of the one-to-one link (IsForeignKey = false, IsUnique = true); it is
        /// serialized, unlike the owning side.
        /// </summary>
        [DataMember(EmitDefaultValue = false, Order = 15)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema1", Storage = "_T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema11", ThisKey = "Id", IsUnique = true, IsForeignKey = false, DeleteRule = "NO ACTION")]
        public T_TypeBuildingObjectsSchema T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema11
        {
            get
            {
                // Same serialization guard as the child set: an unloaded inverse reference is sent
                // as null and left out of the message.
                if (serializing && !_T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema11.HasLoadedOrAssignedValue)
                    return null;

                return this._T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema11.Entity;
            }
            set
            {
                T_TypeBuildingObjectsSchema previousValue = this._T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema11.Entity;
                if (((previousValue != value) 
                            || (this._T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema11.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema11.Entity = null;
                        previousValue.T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema1 = null;
                    }
                    this._T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema11.Entity = value;
                    // Only the owning side copies the key; setting this side changes the partner's
                    // Id through its own setter, not this row's Id.
                    if ((value != null))
                    {
                        value.T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema1 = this;
                    }
                    this.SendPropertyChanged("T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema11");
                }
            }
        }

        /// <summary>
        /// Same pattern as T_SROMemberForm, keyed by ContractLevelId and listed in
        /// T_TypeContractLevel.T_TypeBuildingObjectsSchema.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_TypeBuildingObjectsSchema_T_TypeContractLevel", Storage="_T_TypeContractLevel", ThisKey="ContractLevelId", IsForeignKey=true)]
        public T_TypeContractLevel T_TypeContractLevel
        {
            get
            {
                return this._T_TypeContractLevel.Entity;
            }
            set
            {
                T_TypeContractLevel previousValue = this._T_TypeContractLevel.Entity;
                if (((previousValue != value) 
                            || (this._T_TypeContractLevel.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_TypeContractLevel.Entity = null;
                        previousValue.T_TypeBuildingObjectsSchema.Remove(this);
                    }
                    this._T_TypeContractLevel.Entity = value;
                    if ((value != null))
                    {
                        value.T_TypeBuildingObjectsSchema.Add(this);
                        this._ContractLevelId = value.Id;
                    }
                    else
                    {
                        this._ContractLevelId = default(int);
                    }
                    this.SendPropertyChanged("T_TypeContractLevel");
                }
            }
        }
		
		/// <summary>
		/// Same pattern, linking the row to the user in ChangeUserId and listing it in
		/// T_User.T_TypeBuildingObjectsSchema.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_TypeBuildingObjectsSchema_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
        public T_User T_User
        {
            get
            {
                return this._T_User.Entity;
            }
            set
            {
                T_User previousValue = this._T_User.Entity;
                if (((previousValue != value) 
                            || (this._T_User.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._T_User.Entity = null;
                        previousValue.T_TypeBuildingObjectsSchema.Remove(this);
                    }
                    this._T_User.Entity = value;
                    if ((value != null))
                    {
                        value.T_TypeBuildingObjectsSchema.Add(this);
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
		#endregion

        #region Public Event Handlers

        /// <summary>
        /// Called by the child EntitySet when an entity is added; setting the child's Parent to
        /// this also sets the child's ParentId to this Id.
        /// </summary>
        private void attach_T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema(T_TypeBuildingObjectsSchema entity)
		{
			this.SendPropertyChanging();
			entity.Parent = this;
		}
		
		/// <summary>
		/// Called by the child EntitySet when an entity is removed; clearing the child's Parent
		/// sets its ParentId to null, which makes it a root instead of deleting it.
		/// </summary>
		private void detach_T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema(T_TypeBuildingObjectsSchema entity)
		{
			this.SendPropertyChanging();
			entity.Parent = null;
		}

        #endregion

        #region Private Initializing Method

        /// <summary>
        /// Shared by the constructor and OnDeserializing, so every instance starts with empty,
        /// unloaded references and a child set wired to this object's callbacks.
        /// </summary>
        private void Initialize()
        {
            this._T_SROMemberForm = default(EntityRef<T_SROMemberForm>);
            this._T_TypeBuildingObjects = default(EntityRef<T_TypeBuildingObjects>);
            this._Parent = default(EntityRef<T_TypeBuildingObjectsSchema>);
            // The child set has to be created with these callbacks; an EntitySet without them
            // would not keep each child's Parent and ParentId in step.
            this._T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema = new EntitySet<T_TypeBuildingObjectsSchema>(new Action<T_TypeBuildingObjectsSchema>(this.attach_T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema), new Action<T_TypeBuildingObjectsSchema>(this.detach_T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema));
            this._T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema1 = default(EntityRef<T_TypeBuildingObjectsSchema>);
            this._T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema11 = default(EntityRef<T_TypeBuildingObjectsSchema>);
            this._T_TypeContractLevel = default(System.Data.Linq.EntityRef<T_TypeContractLevel>);
            this._T_User = default(EntityRef<T_User>);

            // Runs last, so an OnCreated implementation sees fully initialized reference holders.
            OnCreated();
        }

        #endregion

        #region custom Serialize Deserialize

        /// <summary>
        /// DataContractSerializer does not run constructors, so without this callback a
        /// deserialized instance would have a null child set and uninitialized references.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.Initialize();
        }

        /// <summary>
        /// True only between the OnSerializing and OnSerialized callbacks; it makes the two
        /// inverse-side getters return null for data that was never loaded.
        /// </summary>
        private bool serializing;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.Serialization.OnSerializing]
        public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            // Raised by the serializer before it reads any members, so the getters already see the
            // flag.
            this.serializing = true;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.Serialization.OnSerialized]
        public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
        {
            // Reset after serialization, so normal reads of the child set and the inverse
            // reference return the real objects again.
            this.serializing = false;
        }
        #endregion

        #region переходник для совместимости .Net 4 и Silverlight

        /// <summary>
        /// Read-only alias for the child EntitySet; it goes through the public getter, so it also
        /// returns null while serializing if the set was never loaded.
        /// </summary>
        public EntitySet<T_TypeBuildingObjectsSchema> SelfReference
        {
            get
            {
                return T_TypeBuildingObjectsSchema_T_TypeBuildingObjectsSchema;
            }
        }

        #endregion переходник для совместимости .Net 4 и Silverlight
        static PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Returns "Code", the name of the property that holds this entity's code.
        /// </summary>
        public string GetCodeFieldName
        {
            get
            {
                return T_TypeBuildingObjectsSchema.CodeField;
            }
        }
    }
}
