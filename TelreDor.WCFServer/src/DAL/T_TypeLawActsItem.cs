/*
 * Maps one row of dbo.T_TypeLawActsItem for LINQ to SQL and as a WCF data contract. Each item
 * belongs to one T_TypeLawActs row through TypeLawActId and may sit under another item through the
 * nullable ParentId, so items form a tree per law act. The keys ChangeUserId, ParentId and
 * TypeLawActId can be set directly until their entity reference is set; after that, the reference
 * setters own them and keep key, reference and the other side's collection in step. Child
 * collections use attach and detach callbacks to point each child back here. Initialize must build
 * the collections before use, so the constructor and OnDeserializing both call it, and the
 * serializing flag hides never-loaded collections while the item is written out.
 */
namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using TelreDor.WCFServer.DataContracts.Base;
	using System.Runtime.Serialization;
	using TelreDor.WCFServer.DAL.Interfaces;

	/// <summary>
	/// Follows the same mapping and serialization pattern as T_TypeLawActs, plus a parent–child
	/// link to itself and the two ICodeComparsion members.
	/// </summary>
	[Table(Name = "dbo.T_TypeLawActsItem")]
	[DataContract]
	public class T_TypeLawActsItem : StateEntity, ICodeComparsion<T_TypeLawActsItem>
	{
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string ParentIdField = "ParentId";
		public const string NameField = "Name";
        public const string CodeField = "Code";
        public const string LevelIdField = "LevelId";
        public const string TypeLawActIdField = "TypeLawActId";
		public const string GidField = "Gid";
		public const string T_SROMFIAViolationRuleField = "T_SROMFIAViolationRule";
        public const string T_TypeLawActsField = "T_TypeLawActs";
        public const string ParentField = "Parent";
		public const string T_TypeLawActsItem_T_TypeLawActsItemField = "T_TypeLawActsItem_T_TypeLawActsItem";
		public const string T_UserField = "T_User";
		public const string T_TypeViolationField = "T_TypeViolation";
        /// <summary>
        /// SelfReference hands out the child-item set, which itself reads null while serializing if
        /// never loaded; GetCodeFieldName returns the name of the Code property.
        /// </summary>
        public EntitySet<T_TypeLawActsItem> SelfReference { get { return T_TypeLawActsItem_T_TypeLawActsItem; } }
        public string GetCodeFieldName { get { return CodeField; } }

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		/// <summary>
		/// Null means the item has no parent item; this is the only nullable key on the class.
		/// </summary>
		private System.Nullable<int> _ParentId;
		
		private string _Name;

        private string _Code;

        private int _LevelId;

        private int _TypeLawActId;

        private System.Guid _Gid;

		
		private EntitySet<T_SROMFIAViolationRule> _T_SROMFIAViolationRule;

        private EntityRef<T_TypeLawActs> _T_TypeLawActs;

        /// <summary>
        /// _Parent and the child set below are the two ends of one self-association, both named
        /// FK_T_TypeLawActsItem_T_TypeLawActsItem.
        /// </summary>
        private EntityRef<T_TypeLawActsItem> _Parent;
		
		private EntitySet<T_TypeLawActsItem> _T_TypeLawActsItem_T_TypeLawActsItem;
		
		private EntityRef<T_User> _T_User;
		
		private EntitySet<T_TypeViolation> _T_TypeViolation;

		private bool serializing;
		
		public T_TypeLawActsItem()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Generated by the database and copied back on insert; a new item reads 0 until saved, so
		/// the Parent, T_TypeLawActs and T_User setters copy 0 into the key when given an unsaved
		/// entity.
		/// </summary>
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
		/// Rowversion marked IsVersion; with UpdateCheck.Never everywhere else, it alone is
		/// compared to detect concurrent edits.
		/// </summary>
		[Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// Once T_User is loaded or assigned, change the user through that property
					// instead; a different number written here throws.
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged(ChangeUserIdField);
				}
			}
		}
		
		[Column(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._ChangeDate = value;
					this.SendPropertyChanged(ChangeDateField);
				}
			}
		}
		
		[Column(Storage="_ParentId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 5)]
		public System.Nullable<int> ParentId
		{
			get
			{
				return this._ParentId;
			}
			set
			{
				if ((this._ParentId != value))
				{
					// Same rule for ParentId: after Parent is loaded or assigned, only the Parent
					// setter may change it.
					if (this._Parent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ParentId = value;
					this.SendPropertyChanged(ParentIdField);
				}
			}
		}
		
		/// <summary>
		/// Unlike the law act's Name, an item's Name is NVarChar(MAX).
		/// </summary>
		[Column(Storage="_Name", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 6)]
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
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged(NameField);
				}
			}
		}

        [Column(Storage = "_Code", DbType = "NVarChar(128) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 7)]
        public string Code {
            get {
                return this._Code;
            }
            set {
                if ((this._Code != value)) {
                    this.SendPropertyChanging();
                    this._Code = value;
                    this.SendPropertyChanged(CodeField);
                }
            }
        }
		
		/// <summary>
		/// Stored as given; no code here links it to the Parent chain.
		/// </summary>
		[Column(Storage="_LevelId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 8)]
		public int LevelId
		{
			get
			{
				return this._LevelId;
			}
			set
			{
				if ((this._LevelId != value))
				{
					this.SendPropertyChanging();
					this._LevelId = value;
					this.SendPropertyChanged(LevelIdField);
				}
			}
		}
		
		[Column(Storage="_TypeLawActId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 9)]
		public int TypeLawActId
		{
			get
			{
				return this._TypeLawActId;
			}
			set
			{
				if ((this._TypeLawActId != value))
				{
					// After T_TypeLawActs is loaded or assigned, the owner can change only through
					// that reference, or this throws.
					if (this._T_TypeLawActs.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TypeLawActId = value;
					this.SendPropertyChanged(TypeLawActIdField);
				}
			}
		}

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
					this.SendPropertyChanged("Gid");
				}
			}
		}

        /// <summary>
        /// Rules whose LawActItemId points here; read as null while serializing if never loaded, so
        /// EmitDefaultValue=false leaves it out.
        /// </summary>
        [Association(Name = "FK_T_SROMFIAViolationRule_T_TypeLawActsItem", Storage = "_T_SROMFIAViolationRule", OtherKey = "LawActItemId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 11, EmitDefaultValue = false)]
        public EntitySet<T_SROMFIAViolationRule> T_SROMFIAViolationRule {
            get {
                if ((this.serializing
                            && (this._T_SROMFIAViolationRule.HasLoadedOrAssignedValues == false))) {
                    return null;
                }
                return this._T_SROMFIAViolationRule;
            }
            set {
                this._T_SROMFIAViolationRule.Assign(value);
            }
        }

        /// <summary>
        /// Not a data member, so the owning law act is not sent with the item; TypeLawActId carries
        /// the link.
        /// </summary>
        [Association(Name = "FK_T_TypeLawActsItem_T_TypeLawActs", Storage = "_T_TypeLawActs", ThisKey = "TypeLawActId", IsForeignKey = true)]
        public T_TypeLawActs T_TypeLawActs {
            get {
                return this._T_TypeLawActs.Entity;
            }
            set {
                T_TypeLawActs previousValue = this._T_TypeLawActs.Entity;
                // Proceeds when the owner changes, or when the reference was never set even if the
                // value matches, so a first assignment of null still marks the reference as
                // assigned.
                if (((previousValue != value)
                            || (this._T_TypeLawActs.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    // Clearing the reference before Remove matters: Remove runs
                    // detach_T_TypeLawActsItem on the old owner, which sets this property to null
                    // again, and that nested call finds nothing changed and returns.
                    if ((previousValue != null)) {
                        this._T_TypeLawActs.Entity = null;
                        previousValue.T_TypeLawActsItem.Remove(this);
                    }
                    this._T_TypeLawActs.Entity = value;
                    // Add runs attach_T_TypeLawActsItem on the new owner, which assigns this
                    // property the same owner; the reference already holds it, so the nested call
                    // does nothing. An owner with Id 5 then gives TypeLawActId 5; null gives 0.
                    if ((value != null)) {
                        value.T_TypeLawActsItem.Add(this);
                        this._TypeLawActId = value.Id;
                    }
                    else {
                        this._TypeLawActId = default(int);
                    }
                    this.SendPropertyChanged(T_TypeLawActsField);
                }
            }
        }

        /// <summary>
        /// Not a data member: only ParentId is sent, never the parent object.
        /// </summary>
        [Association(Name = "FK_T_TypeLawActsItem_T_TypeLawActsItem", Storage = "_Parent", ThisKey = "ParentId", IsForeignKey = true)]
        public T_TypeLawActsItem Parent {
            get {
                return this._Parent.Entity;
            }
            set {
                T_TypeLawActsItem previousValue = this._Parent.Entity;
                if (((previousValue != value)
                            || (this._Parent.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    // Remove on the old parent fires its detach callback, which assigns Parent =
                    // null; the reference was cleared first, so that nested call changes nothing.
                    if ((previousValue != null)) {
                        this._Parent.Entity = null;
                        previousValue.T_TypeLawActsItem_T_TypeLawActsItem.Remove(this);
                    }
                    this._Parent.Entity = value;
                    // Add fires the new parent's attach callback, which sets Parent to the same
                    // item and returns at once. A parent with Id 12 gives ParentId 12, while null
                    // gives ParentId null rather than 0.
                    if ((value != null)) {
                        value.T_TypeLawActsItem_T_TypeLawActsItem.Add(this);
                        this._ParentId = value.Id;
                    }
                    else {
                        this._ParentId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged(ParentField);
                }
            }
        }
		
		/// <summary>
		/// Items whose ParentId equals this item's Id.
		/// </summary>
		[Association(Name="FK_T_TypeLawActsItem_T_TypeLawActsItem", Storage="_T_TypeLawActsItem_T_TypeLawActsItem", OtherKey="ParentId", DeleteRule="NO ACTION")]
        [DataMember(Order = 12, EmitDefaultValue = false)]
		public EntitySet<T_TypeLawActsItem> T_TypeLawActsItem_T_TypeLawActsItem
		{
			get
			{
				if ((this.serializing 
							&& (this._T_TypeLawActsItem_T_TypeLawActsItem.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._T_TypeLawActsItem_T_TypeLawActsItem;
			}
			set
			{
				this._T_TypeLawActsItem_T_TypeLawActsItem.Assign(value);
			}
		}
        /// <summary>
        /// previousValue.T_TypeLawActsItem is the user's collection of items, so changing the user
        /// moves this item from one user's collection to the other's; the key is copied into the
        /// field to avoid the throwing ChangeUserId setter.
        /// </summary>
        [Association(Name = "FK_T_TypeLawActsItem_T_User", Storage = "_T_User", ThisKey = "ChangeUserId", IsForeignKey = true)]
        public T_User T_User {
            get {
                return this._T_User.Entity;
            }
            set {
                T_User previousValue = this._T_User.Entity;
                if (((previousValue != value)
                            || (this._T_User.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._T_User.Entity = null;
                        previousValue.T_TypeLawActsItem.Remove(this);
                    }
                    this._T_User.Entity = value;
                    if ((value != null)) {
                        value.T_TypeLawActsItem.Add(this);
                        this._ChangeUserId = value.Id;
                    }
                    else {
                        this._ChangeUserId = default(int);
                    }
                    this.SendPropertyChanged(T_UserField);
                }
            }
        }

        /// <summary>
        /// Violation types whose LawActItemId points here; same null-while-serializing rule.
        /// </summary>
        [Association(Name = "FK_T_TypeViolation_T_TypeLawActsItem", Storage = "_T_TypeViolation", OtherKey = "LawActItemId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 13, EmitDefaultValue = false)]
        public EntitySet<T_TypeViolation> T_TypeViolation {
            get {
                if ((this.serializing
                            && (this._T_TypeViolation.HasLoadedOrAssignedValues == false))) {
                    return null;
                }
                return this._T_TypeViolation;
            }
            set {
                this._T_TypeViolation.Assign(value);
            }
        }
		
		/// <summary>
		/// Callbacks wired in Initialize; each points the child's reference at this item on add and
		/// clears it on remove. For child items the reference is Parent, so adding to
		/// T_TypeLawActsItem_T_TypeLawActsItem also sets the child's ParentId.
		/// </summary>
		private void attach_T_SROMFIAViolationRule(T_SROMFIAViolationRule entity)
		{
			this.SendPropertyChanging();
			entity.T_TypeLawActsItem = this;
		}
		
		private void detach_T_SROMFIAViolationRule(T_SROMFIAViolationRule entity)
		{
			this.SendPropertyChanging();
			entity.T_TypeLawActsItem = null;
		}

		private void attach_T_TypeLawActsItem_T_TypeLawActsItem(T_TypeLawActsItem entity)
		{
			this.SendPropertyChanging();
			entity.Parent = this;
		}
		
		private void detach_T_TypeLawActsItem_T_TypeLawActsItem(T_TypeLawActsItem entity)
		{
			this.SendPropertyChanging();
			entity.Parent = null;
		}
		
		private void attach_T_TypeViolation(T_TypeViolation entity)
		{
			this.SendPropertyChanging();
			entity.T_TypeLawActsItem = this;
		}
		
		private void detach_T_TypeViolation(T_TypeViolation entity)
		{
			this.SendPropertyChanging();
			entity.T_TypeLawActsItem = null;
		}
		
		/// <summary>
		/// Creates the three sets with their callbacks and resets the three references to empty;
		/// running it again drops any loaded children, and in this class it runs only from the
		/// constructor and before deserialization.
		/// </summary>
		private void Initialize()
		{
			this._T_SROMFIAViolationRule = new EntitySet<T_SROMFIAViolationRule>(new Action<T_SROMFIAViolationRule>(this.attach_T_SROMFIAViolationRule), new Action<T_SROMFIAViolationRule>(this.detach_T_SROMFIAViolationRule));
            this._T_TypeLawActs = default(EntityRef<T_TypeLawActs>);
            this._Parent = default(EntityRef<T_TypeLawActsItem>);
			this._T_TypeLawActsItem_T_TypeLawActsItem = new EntitySet<T_TypeLawActsItem>(new Action<T_TypeLawActsItem>(this.attach_T_TypeLawActsItem_T_TypeLawActsItem), new Action<T_TypeLawActsItem>(this.detach_T_TypeLawActsItem_T_TypeLawActsItem));
			this._T_User = default(EntityRef<T_User>);
			this._T_TypeViolation = new EntitySet<T_TypeViolation>(new Action<T_TypeViolation>(this.attach_T_TypeViolation), new Action<T_TypeViolation>(this.detach_T_TypeViolation));
        }

        /// <summary>
        /// Declared new, hiding an inherited member; the serializer calls it before reading
        /// members, since no constructor runs during deserialization.
        /// </summary>
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void OnDeserializing(StreamingContext context) {
            this.Initialize();
        }

        /// <summary>
        /// Turns on the rule that never-loaded sets read as null while the item is written.
        /// </summary>
        [OnSerializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void OnSerializing(StreamingContext context) {
            this.serializing = true;
        }

        /// <summary>
        /// Turns the rule off once writing ends, so ordinary code sees the real sets again.
        /// </summary>
        [OnSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new void OnSerialized(StreamingContext context) {
            this.serializing = false;
        }
    }
}
