/*
 * Maps one row of dbo.T_TypeLawActs for LINQ to SQL and also acts as a WCF data contract, so the
 * same object is queried, change-tracked and sent to clients. Scalar setters call
 * SendPropertyChanging before and SendPropertyChanged after a real change. The ChangeUserId key is
 * kept in step with the T_User reference, and three child collections point each child's
 * back-reference at this row through attach and detach callbacks. Initialize builds those
 * collections and must run before any association is touched, so both the constructor and
 * OnDeserializing call it. A serializing flag, set and cleared around serialization, makes
 * never-loaded collections read as null so they are left out of the message.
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
	using System.Runtime.Serialization;
	using TelreDor.WCFServer.DataContracts.Base;

    [Table(Name = "dbo.T_TypeLawActs")]
    [DataContract]
    public class T_TypeLawActs : StateEntity {
        /// <summary>
        /// Property names passed to SendPropertyChanged by the setters below; each constant's text
        /// equals the name of the property it stands for.
        /// </summary>
        public const string IdField = "Id";
        public const string TimestampField = "Timestamp";
        public const string ChangeUserIdField = "ChangeUserId";
        public const string ChangeDateField = "ChangeDate";
        public const string NameField = "Name";
        public const string DescriptionField = "Description";
        public const string CodeField = "Code";
        public const string GidField = "Gid";
        public const string T_SROMFIAViolationRuleField = "T_SROMFIAViolationRule";
        public const string T_UserField = "T_User";
        public const string T_TypeLawActsItemField = "T_TypeLawActsItem";
        public const string T_TypeViolationField = "T_TypeViolation";
        /// <summary>
        /// Travels with the contract only: it has no Column attribute, so LINQ to SQL neither reads
        /// nor writes it. It has no Order, so the serializer writes it before the ordered members.
        /// </summary>
        [DataMember]
        public Int32 DocumentCount { get; set; }
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private string _Name;
		
		private string _Description;

        private string _Code;
		
		private System.Guid _Gid;

        private EntitySet<T_SROMFIAViolationRule> _T_SROMFIAViolationRule;

		private EntityRef<T_User> _T_User;

		private EntitySet<T_TypeLawActsItem> _T_TypeLawActsItem;

		private EntitySet<T_TypeViolation> _T_TypeViolation;

		/// <summary>
		/// True only between OnSerializing and OnSerialized; the collection getters read it to hide
		/// sets that were never loaded.
		/// </summary>
		private bool serializing;
		
		/// <summary>
		/// Builds the collection fields; without this the collection setters would call Assign on a
		/// null set.
		/// </summary>
		public T_TypeLawActs() {
			this.Initialize();
		}
		
		/// <summary>
		/// The database generates Id on insert and AutoSync copies it back, so a new object reads 0
		/// until it is saved.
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
		/// Rowversion column marked IsVersion: every other column uses UpdateCheck.Never, so LINQ
		/// to SQL detects a concurrent edit by comparing only this value.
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
					// Once T_User has been loaded or assigned, the key may change only through
					// that reference; writing a different number here throws, while writing the
					// same number does nothing.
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
		
		/// <summary>
		/// Limited to 512 characters and never null in the table; Description below is the only
		/// nullable text column.
		/// </summary>
		[Column(Storage="_Name", DbType="NVarChar(512) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged(NameField);
				}
			}
		}
		
		[Column(Storage="_Description", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 6)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged(DescriptionField);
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
					this.SendPropertyChanged("Gid");
				}
			}
		}

        /// <summary>
        /// Rules whose LawActId points at this row. While serializing, a set that was never loaded
        /// reads as null, so EmitDefaultValue=false drops it instead of the serializer enumerating
        /// it and possibly starting a deferred load.
        /// </summary>
        [Association(Name = "FK_T_SROMFIAViolationRule_T_TypeLawActs", Storage = "_T_SROMFIAViolationRule", OtherKey = "LawActId", DeleteRule = "NO ACTION")]
		[DataMember(Order = 9, EmitDefaultValue = false)]
        public EntitySet<T_SROMFIAViolationRule> T_SROMFIAViolationRule
		{
			get
			{
                if ((this.serializing
                            && (this._T_SROMFIAViolationRule.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
                return this._T_SROMFIAViolationRule;
			}
			set
			{
                // Assign replaces the set's contents, so removed and added rules pass through the
                // detach and attach callbacks below.
                this._T_SROMFIAViolationRule.Assign(value);
			}
		}

        /// <summary>
        /// Not a data member, so the user object never travels with the contract; only ChangeUserId
        /// does.
        /// </summary>
        [Association(Name = "FK_T_TypeLawActs_T_User", Storage = "_T_User", ThisKey = "ChangeUserId", IsForeignKey = true)]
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
					// The reference is cleared before the old user's collection drops this row, so
					// a callback that sets this property back to null finds nothing left to
					// change.
					if ((previousValue != null))
					{
						this._T_User.Entity = null;
						previousValue.T_TypeLawActs.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_TypeLawActs.Add(this);
						// The key is written to the field, not through ChangeUserId, whose setter
						// would throw now that the reference is assigned. A user with Id 7 gives
						// ChangeUserId 7; null gives 0.
						this._ChangeUserId = value.Id;
					}
					else
					{
						this._ChangeUserId = default(int);
					}
					this.SendPropertyChanged(T_UserField);
				}
			}
		}

        /// <summary>
        /// Items whose TypeLawActId points here; adding one to this set runs
        /// attach_T_TypeLawActsItem, which sets the item's T_TypeLawActs and therefore its
        /// TypeLawActId.
        /// </summary>
        [Association(Name = "FK_T_TypeLawActsItem_T_TypeLawActs", Storage = "_T_TypeLawActsItem", OtherKey = "TypeLawActId", DeleteRule = "NO ACTION")]
		[DataMember(Order = 10, EmitDefaultValue = false)]
        public EntitySet<T_TypeLawActsItem> T_TypeLawActsItem
		{
			get
			{
                if ((this.serializing
                            && (this._T_TypeLawActsItem.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
                return this._T_TypeLawActsItem;
			}
			set
			{
                this._T_TypeLawActsItem.Assign(value);
			}
		}
		
		/// <summary>
		/// Violation types linked by their LawActId; same null-while-serializing rule as the other
		/// sets.
		/// </summary>
		[Association(Name="FK_T_TypeViolation_T_TypeLawActs", Storage="_T_TypeViolation", OtherKey="LawActId", DeleteRule="NO ACTION")]
        [DataMember(Order = 11, EmitDefaultValue = false)]
		public EntitySet<T_TypeViolation> T_TypeViolation
		{
			get
			{
                if ((this.serializing
                            && (this._T_TypeViolation.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
                return this._T_TypeViolation;
			}
			set
			{
                this._T_TypeViolation.Assign(value);
			}
		}
		
		/// <summary>
		/// Callbacks given to the EntitySets in Initialize: adding a child points the child's
		/// reference at this row and removing it clears that reference, so both ends of the link
		/// stay in step.
		/// </summary>
		private void attach_T_SROMFIAViolationRule(T_SROMFIAViolationRule entity)
		{
			this.SendPropertyChanging();
			entity.T_TypeLawActs = this;
		}
		
		private void detach_T_SROMFIAViolationRule(T_SROMFIAViolationRule entity)
		{
			this.SendPropertyChanging();
			entity.T_TypeLawActs = null;
		}

        private void attach_T_TypeLawActsItem(T_TypeLawActsItem entity) {
            this.SendPropertyChanging();
            entity.T_TypeLawActs = this;
        }

        private void detach_T_TypeLawActsItem(T_TypeLawActsItem entity) {
            this.SendPropertyChanging();
            entity.T_TypeLawActs = null;
        }

        private void attach_T_TypeViolation(T_TypeViolation entity) {
            this.SendPropertyChanging();
            entity.T_TypeLawActs = this;
        }

        private void detach_T_TypeViolation(T_TypeViolation entity) {
            this.SendPropertyChanging();
            entity.T_TypeLawActs = null;
        }

        /// <summary>
        /// Each EntitySet gets its attach and detach callbacks; the EntityRef starts empty, so
        /// HasLoadedOrAssignedValue is false until a user is loaded or assigned.
        /// </summary>
        private void Initialize() {
            this._T_SROMFIAViolationRule = new EntitySet<T_SROMFIAViolationRule>(new Action<T_SROMFIAViolationRule>(this.attach_T_SROMFIAViolationRule), new Action<T_SROMFIAViolationRule>(this.detach_T_SROMFIAViolationRule));
            this._T_User = default(EntityRef<T_User>);
            this._T_TypeLawActsItem = new EntitySet<T_TypeLawActsItem>(new Action<T_TypeLawActsItem>(this.attach_T_TypeLawActsItem), new Action<T_TypeLawActsItem>(this.detach_T_TypeLawActsItem));
            this._T_TypeViolation = new EntitySet<T_TypeViolation>(new Action<T_TypeViolation>(this.attach_T_TypeViolation), new Action<T_TypeViolation>(this.detach_T_TypeViolation));
        }
        /// <summary>
        /// The data contract serializer does not run constructors, so without this call the sets
        /// would be null when incoming members are assigned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnDeserializing]
        public void OnDeserializing(StreamingContext context) {
            Initialize();
        }
        /// <summary>
        /// Declared new, so it hides an inherited member of the same name; the serializer calls it
        /// before writing, which turns on the null-for-unloaded-sets rule.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnSerializing]
        public new void OnSerializing(StreamingContext context)
        {
            this.serializing = true;
        }
        /// <summary>
        /// Turns the rule off after writing, so ordinary code sees the real sets again.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OnSerialized]
        public new void OnSerialized(StreamingContext context)
        {
            this.serializing = false;
        }
    }
}
