/*
 * Maps one row of dbo.T_InspectionStandard to an object that LINQ to SQL can track and that WCF
 * can send as a data contract. Scalar properties wrap backing fields and raise changing and
 * changed notifications only when the value really differs. Each foreign-key id is paired with a
 * reference property, so the two cannot be set against each other. Child collections are
 * EntitySets whose attach and detach callbacks keep each child's back-reference in step, and the
 * self-referencing Parent and children pair forms a tree of standards. Initialize must run both on
 * construction and before deserialization, and a serializing flag makes unloaded collections read
 * as null so they are left out of the message.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DAL.Interfaces;
using System.Collections.Generic;

namespace TelreDor.WCFServer.DAL
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_InspectionStandard")]
	[DataContract()]
	public partial class T_InspectionStandard : DataContracts.Base.StateEntity, ICodeComparsion<T_InspectionStandard>, IHasSROId
	{
		/// <summary>
		/// Each constant equals the name of one property below. Renaming a property without its
		/// constant leaves the two out of step. The last six name association properties, not
		/// columns.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string CodeField = "Code";
		public const string LevelIdField = "LevelId";
		public const string ParentIdField = "ParentId";
		public const string NameTextField = "NameText";
		public const string NameRtfField = "NameRtf";
		public const string ViolationTextField = "ViolationText";
		public const string ViolationRtfField = "ViolationRtf";
		public const string NonViolationTextField = "NonViolationText";
		public const string NonViolationRtfField = "NonViolationRtf";
		public const string InspectionIdField = "InspectionId";
		public const string ActItemField = "ActItem";
		public const string ServiceStringField = "ServiceString";
		public const string IsObeyingStandardField = "IsObeyingStandard";
		public const string TypeStandardIdField = "TypeStandardId";
		public const string GidField = "Gid";
		public const string ParentField = "Parent";
		public const string T_InspectionStandard_T_InspectionStandardField = "T_InspectionStandard_T_InspectionStandard";
		public const string T_InspectionTypeStandardField = "T_InspectionTypeStandard";
		public const string T_SROMemberFormInspectionField = "T_SROMemberFormInspection";
		public const string T_UserField = "T_User";
		public const string T_InspectionStandardLawItemField = "T_InspectionStandardLawItem";
		public const string T_InspectionStandardServiceField = "T_InspectionStandardService";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// These backing fields are written straight by LINQ to SQL through the Storage setting on
		/// each Column attribute. Loading a row therefore runs no setter, hook or notification.
		/// </summary>
		private int _Id;
		private System.Data.Linq.Binary _Timestamp;
		private int _ChangeUserId;
		private System.DateTime _ChangeDate;
		private string _Code;
		private int _LevelId;
		private System.Nullable<int> _ParentId;
		private string _NameText;
		private string _NameRtf;
		private string _ViolationText;
		private string _ViolationRtf;
		private string _NonViolationText;
		private string _NonViolationRtf;
		private int _InspectionId;
		private string _ActItem;
		private string _ServiceString;
		private bool _IsObeyingStandard;
		private System.Nullable<int> _TypeStandardId;
		private System.Guid _Gid;
		/// <summary>
		/// EntityRef fields hold the single end of an association, and each one pairs with a
		/// foreign-key id field above. Once an EntityRef has a loaded or assigned value, the
		/// matching id setter refuses direct changes.
		/// </summary>
		private EntityRef<T_InspectionStandard> _Parent;
		/// <summary>
		/// EntitySet fields hold the many end of an association. They are created in Initialize
		/// together with their callbacks, so they stay null until Initialize has run.
		/// </summary>
		private EntitySet<T_InspectionStandard> _T_InspectionStandard_T_InspectionStandard;
		private EntityRef<T_InspectionTypeStandard> _T_InspectionTypeStandard;
		private EntityRef<T_SROMemberFormInspection> _T_SROMemberFormInspection;
		private EntityRef<T_User> _T_User;
		private EntitySet<T_InspectionStandardLawItem> _T_InspectionStandardLawItem;
		private EntitySet<T_InspectionStandardService> _T_InspectionStandardService;

	#region Extensibility Method Definitions
	/// <summary>
	/// Partial hooks with no body in this file; if no other part of the class implements one, its
	/// calls compile away. A Changing hook receives the new value before the field is written. A
	/// Changed hook runs after the change notification.
	/// </summary>
	partial void OnIdChanging(int value);
	partial void OnIdChanged();
	partial void OnTimestampChanging(System.Data.Linq.Binary value);
	partial void OnTimestampChanged();
	partial void OnChangeUserIdChanging(int value);
	partial void OnChangeUserIdChanged();
	partial void OnChangeDateChanging(System.DateTime value);
	partial void OnChangeDateChanged();
	partial void OnCodeChanging(string value);
	partial void OnCodeChanged();
	partial void OnLevelIdChanging(int value);
	partial void OnLevelIdChanged();
	partial void OnParentIdChanging(System.Nullable<int> value);
	partial void OnParentIdChanged();
	partial void OnNameTextChanging(string value);
	partial void OnNameTextChanged();
	partial void OnNameRtfChanging(string value);
	partial void OnNameRtfChanged();
	partial void OnViolationTextChanging(string value);
	partial void OnViolationTextChanged();
	partial void OnViolationRtfChanging(string value);
	partial void OnViolationRtfChanged();
	partial void OnNonViolationTextChanging(string value);
	partial void OnNonViolationTextChanged();
	partial void OnNonViolationRtfChanging(string value);
	partial void OnNonViolationRtfChanged();
	partial void OnInspectionIdChanging(int value);
	partial void OnInspectionIdChanged();
	partial void OnActItemChanging(string value);
	partial void OnActItemChanged();
	partial void OnServiceStringChanging(string value);
	partial void OnServiceStringChanged();
	partial void OnIsObeyingStandardChanging(bool value);
	partial void OnIsObeyingStandardChanged();
	partial void OnTypeStandardIdChanging(System.Nullable<int> value);
	partial void OnTypeStandardIdChanged();
	partial void OnGidChanging(System.Guid value);
	partial void OnGidChanged();
	#endregion
		
		public T_InspectionStandard()
		{
			// Creates the association fields. Without this call the EntitySet fields stay null and
			// every collection property fails on first use.
			this.Initialize();
		}
		
		/// <summary>
		/// Identity key: the database assigns it on insert and AutoSync.OnInsert copies it back, so
		/// a new entity reads 0 until submitted. The DataMember Order values fix the element order
		/// of the serialized contract, and renumbering them changes what clients receive.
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
				// Every scalar setter has this shape. An equal value does nothing. Otherwise it
				// runs the Changing hook, the changing notification, the write, the changed
				// notification and the Changed hook, in that order, so tracking sees the old state
				// before the field moves.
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
		/// A rowversion column marked IsVersion, so LINQ to SQL compares it with the stored row on
		/// update and delete. Every other column has UpdateCheck.Never, which makes this the only
		/// concurrency check: if the row changed elsewhere after loading, the submit fails with a
		/// conflict.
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
		
		/// <summary>
		/// Foreign key to T_User, kept in step with the T_User reference property.
		/// </summary>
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
					// Once T_User has been loaded or assigned, the id may change only through that
					// reference, which updates both together; a different id set here throws
					// instead. The same guard protects ParentId, InspectionId and TypeStandardId.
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
		
		/// <summary>
		/// Nothing in this class sets ChangeDate. default(DateTime) lies below the range of the SQL
		/// datetime type, so the caller must assign a value before inserting.
		/// </summary>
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

        /// <summary>
        /// Nullable column limited to 20 characters; a longer value does not fit it.
        /// GetCodeFieldName reports this property's name.
        /// </summary>
        [Column(Storage = "_Code", DbType = "NVarChar(20)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 5)]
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

        /// <summary>
        /// A plain int with no association in this class; a new object holds 0 until it is set.
        /// </summary>
        [Column(Storage = "_LevelId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 6)]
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
                    this.OnLevelIdChanging(value);
                    this.SendPropertyChanging();
                    this._LevelId = value;
                    this.SendPropertyChanged("LevelId");
                    this.OnLevelIdChanged();
                }
            }
        }

        /// <summary>
        /// Null marks a standard without a parent, i.e. the top of a tree. Otherwise it holds the
        /// Id of another row in this same table.
        /// </summary>
        [Column(Storage = "_ParentId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 7)]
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
        /// The only text column declared NOT NULL with CanBeNull false, so a null NameText cannot
        /// be stored while the other texts may be null. The Text property reads and writes this
        /// field.
        /// </summary>
        [Column(Storage = "_NameText", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 8)]
        public string NameText
        {
            get
            {
                return this._NameText;
            }
            set
            {
                if ((this._NameText != value))
                {
                    this.OnNameTextChanging(value);
                    this.SendPropertyChanging();
                    this._NameText = value;
                    this.SendPropertyChanged("NameText");
                    this.OnNameTextChanged();
                }
            }
        }

        /// <summary>
        /// The Rtf property reads and writes this field.
        /// </summary>
        [Column(Storage = "_NameRtf", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 9)]
        public string NameRtf
        {
            get
            {
                return this._NameRtf;
            }
            set
            {
                if ((this._NameRtf != value))
                {
                    this.OnNameRtfChanging(value);
                    this.SendPropertyChanging();
                    this._NameRtf = value;
                    this.SendPropertyChanged("NameRtf");
                    this.OnNameRtfChanged();
                }
            }
        }

        /// <summary>
        /// Plain and RTF forms live in separate columns, and nothing here keeps them in step: each
        /// setter changes only its own field. The same holds for the non-violation pair below.
        /// </summary>
        [Column(Storage = "_ViolationText", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 10)]
        public string ViolationText
        {
            get
            {
                return this._ViolationText;
            }
            set
            {
                if ((this._ViolationText != value))
                {
                    this.OnViolationTextChanging(value);
                    this.SendPropertyChanging();
                    this._ViolationText = value;
                    this.SendPropertyChanged("ViolationText");
                    this.OnViolationTextChanged();
                }
            }
        }

        [Column(Storage = "_ViolationRtf", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 11)]
        public string ViolationRtf
        {
            get
            {
                return this._ViolationRtf;
            }
            set
            {
                if ((this._ViolationRtf != value))
                {
                    this.OnViolationRtfChanging(value);
                    this.SendPropertyChanging();
                    this._ViolationRtf = value;
                    this.SendPropertyChanged("ViolationRtf");
                    this.OnViolationRtfChanged();
                }
            }
        }

        [Column(Storage = "_NonViolationText", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 12)]
        public string NonViolationText
        {
            get
            {
                return this._NonViolationText;
            }
            set
            {
                if ((this._NonViolationText != value))
                {
                    this.OnNonViolationTextChanging(value);
                    this.SendPropertyChanging();
                    this._NonViolationText = value;
                    this.SendPropertyChanged("NonViolationText");
                    this.OnNonViolationTextChanged();
                }
            }
        }

        [Column(Storage = "_NonViolationRtf", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 13)]
        public string NonViolationRtf
        {
            get
            {
                return this._NonViolationRtf;
            }
            set
            {
                if ((this._NonViolationRtf != value))
                {
                    this.OnNonViolationRtfChanging(value);
                    this.SendPropertyChanging();
                    this._NonViolationRtf = value;
                    this.SendPropertyChanged("NonViolationRtf");
                    this.OnNonViolationRtfChanged();
                }
            }
        }

        /// <summary>
        /// NOT NULL foreign key to the inspection. Setting T_SROMemberFormInspection to null writes
        /// 0 here rather than null.
        /// </summary>
        [Column(Storage = "_InspectionId", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 14)]
        public int InspectionId
		{
			get
			{
				return this._InspectionId;
			}
			set
			{
				if ((this._InspectionId != value))
				{
					if (this._T_SROMemberFormInspection.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnInspectionIdChanging(value);
					this.SendPropertyChanging();
					this._InspectionId = value;
					this.SendPropertyChanged("InspectionId");
					this.OnInspectionIdChanged();
				}
			}
		}

        /// <summary>
        /// Limited to 20 characters, like Code.
        /// </summary>
        [Column(Storage = "_ActItem", DbType = "NVarChar(20)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 15)]
        public string ActItem
        {
            get
            {
                return this._ActItem;
            }
            set
            {
                if ((this._ActItem != value))
                {
                    this.OnActItemChanging(value);
                    this.SendPropertyChanging();
                    this._ActItem = value;
                    this.SendPropertyChanged("ActItem");
                    this.OnActItemChanged();
                }
            }
        }

        /// <summary>
        /// Free text stored on its own. Nothing in this class derives it from the
        /// T_InspectionStandardService set or the reverse.
        /// </summary>
        [Column(Storage = "_ServiceString", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 16)]
        public string ServiceString
        {
            get
            {
                return this._ServiceString;
            }
            set
            {
                if ((this._ServiceString != value))
                {
                    this.OnServiceStringChanging(value);
                    this.SendPropertyChanging();
                    this._ServiceString = value;
                    this.SendPropertyChanged("ServiceString");
                    this.OnServiceStringChanged();
                }
            }
        }

        /// <summary>
        /// NOT NULL bit; a new object starts as false.
        /// </summary>
        [Column(Storage = "_IsObeyingStandard", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 17)]
        public bool IsObeyingStandard
        {
            get
            {
                return this._IsObeyingStandard;
            }
            set
            {
                if ((this._IsObeyingStandard != value))
                {
                    this.OnIsObeyingStandardChanging(value);
                    this.SendPropertyChanging();
                    this._IsObeyingStandard = value;
                    this.SendPropertyChanged("IsObeyingStandard");
                    this.OnIsObeyingStandardChanged();
                }
            }
        }

        /// <summary>
        /// Nullable foreign key to T_InspectionTypeStandard; null means no type standard is linked.
        /// </summary>
        [Column(Storage = "_TypeStandardId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 18)]
        public System.Nullable<int> TypeStandardId
		{
			get
			{
				return this._TypeStandardId;
			}
			set
			{
				if ((this._TypeStandardId != value))
				{
					if (this._T_InspectionTypeStandard.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTypeStandardIdChanging(value);
					this.SendPropertyChanging();
					this._TypeStandardId = value;
					this.SendPropertyChanged("TypeStandardId");
					this.OnTypeStandardIdChanged();
				}
			}
		}

        /// <summary>
        /// Not generated by the database, and nothing in this class assigns it, so the caller
        /// supplies the value.
        /// </summary>
        [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 19)]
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
		/// Not a DataMember, so clients receive only ParentId and never the parent object itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionStandard_T_InspectionStandard", Storage="_Parent", ThisKey="ParentId", IsForeignKey=true)]
		public T_InspectionStandard Parent
		{
			get
			{
				return this._Parent.Entity;
			}
			set
			{
				T_InspectionStandard previousValue = this._Parent.Entity;
				// Runs when the entity differs, and also when the reference was never loaded or
				// assigned. So even assigning null to an untouched reference marks it assigned and
				// locks ParentId against direct change.
				if (((previousValue != value) 
							|| (this._Parent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove because Remove calls the old parent's
						// detach callback, which sets this.Parent to null again. At that point
						// previousValue is already null and the reference counts as assigned, so
						// the nested call does nothing instead of recursing.
						this._Parent.Entity = null;
						previousValue.T_InspectionStandard_T_InspectionStandard.Remove(this);
					}
					// Entity is set before Add so the attach callback's own Parent assignment
					// finds the same value in place and returns at once. Example: moving a child
					// from A to B removes it from A's set, points it at B, adds it to B's set and
					// copies B.Id into ParentId.
					this._Parent.Entity = value;
					if ((value != null))
					{
						value.T_InspectionStandard_T_InspectionStandard.Add(this);
						// Copies the parent's Id as it stands at this moment. A parent not yet
						// inserted still reads 0 here.
						this._ParentId = value.Id;
					}
					else
					{
						this._ParentId = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("Parent");
				}
			}
		}
		
		/// <summary>
		/// Children: the rows whose ParentId equals this Id. No cascade is declared, so deleting a
		/// parent does not remove its children.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionStandard_T_InspectionStandard", Storage="_T_InspectionStandard_T_InspectionStandard", OtherKey="ParentId", DeleteRule="NO ACTION")]
        [DataMember(Order = 20, EmitDefaultValue = false)]
		public EntitySet<T_InspectionStandard> T_InspectionStandard_T_InspectionStandard
		{
			get
			{
                // While this object is being serialized and the set was never loaded or assigned,
                // the getter returns null. With EmitDefaultValue false the member is then left out
                // of the message. Otherwise the serializer would enumerate the set, loading it
                // from the database or sending an empty list that reads as no children. The other
                // two sets use the same test.
                if (this.serializing && !this._T_InspectionStandard_T_InspectionStandard.HasLoadedOrAssignedValues)
                    return null;
                return this._T_InspectionStandard_T_InspectionStandard;
			}
			set
			{
				// Assign replaces the contents. Each item removed or added passes through the
				// detach or attach callback, so back-references follow.
				this._T_InspectionStandard_T_InspectionStandard.Assign(value);
			}
		}
		
		/// <summary>
		/// Same pattern as Parent, tied to TypeStandardId. The other side's T_InspectionStandard
		/// collection is updated through Remove and Add.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionStandard_T_InspectionTypeStandard", Storage="_T_InspectionTypeStandard", ThisKey="TypeStandardId", IsForeignKey=true)]
		public T_InspectionTypeStandard T_InspectionTypeStandard
		{
			get
			{
				return this._T_InspectionTypeStandard.Entity;
			}
			set
			{
				T_InspectionTypeStandard previousValue = this._T_InspectionTypeStandard.Entity;
				if (((previousValue != value) 
							|| (this._T_InspectionTypeStandard.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_InspectionTypeStandard.Entity = null;
						previousValue.T_InspectionStandard.Remove(this);
					}
					this._T_InspectionTypeStandard.Entity = value;
					if ((value != null))
					{
						value.T_InspectionStandard.Add(this);
						this._TypeStandardId = value.Id;
					}
					else
					{
						this._TypeStandardId = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("T_InspectionTypeStandard");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, tied to InspectionId. Not a DataMember, so only the id is sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionStandard_T_SROMemberFormInspection", Storage="_T_SROMemberFormInspection", ThisKey="InspectionId", IsForeignKey=true)]
		public T_SROMemberFormInspection T_SROMemberFormInspection
		{
			get
			{
				return this._T_SROMemberFormInspection.Entity;
			}
			set
			{
				T_SROMemberFormInspection previousValue = this._T_SROMemberFormInspection.Entity;
				if (((previousValue != value) 
							|| (this._T_SROMemberFormInspection.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SROMemberFormInspection.Entity = null;
						previousValue.T_InspectionStandard.Remove(this);
					}
					this._T_SROMemberFormInspection.Entity = value;
					if ((value != null))
					{
						value.T_InspectionStandard.Add(this);
						this._InspectionId = value.Id;
					}
					else
					{
						// InspectionId is a non-null int, so clearing the reference leaves 0
						// rather than null.
						this._InspectionId = default(int);
					}
					this.SendPropertyChanged("T_SROMemberFormInspection");
				}
			}
		}
		
		/// <summary>
		/// Same pattern, tied to ChangeUserId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionStandard_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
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
						previousValue.T_InspectionStandard.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_InspectionStandard.Add(this);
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
		/// Law items whose StandardId equals this Id. The set is null in the message when unloaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionStandardLawAct_T_InspectionStandard", Storage="_T_InspectionStandardLawItem", OtherKey="StandardId", DeleteRule="NO ACTION")]
        [DataMember(Order = 21, EmitDefaultValue = false)]
        public EntitySet<T_InspectionStandardLawItem> T_InspectionStandardLawItem
		{
			get
			{
                if (this.serializing && !this._T_InspectionStandardLawItem.HasLoadedOrAssignedValues)
                    return null;
                return this._T_InspectionStandardLawItem;
			}
			set
			{
				this._T_InspectionStandardLawItem.Assign(value);
			}
		}
		
		/// <summary>
		/// Service rows whose StandardId equals this Id. The set is null in the message when
		/// unloaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionStandardService_T_InspectionStandard", Storage="_T_InspectionStandardService", OtherKey="StandardId", DeleteRule="NO ACTION")]
        [DataMember(Order = 22, EmitDefaultValue = false)]
        public EntitySet<T_InspectionStandardService> T_InspectionStandardService
		{
			get
			{
                if (this.serializing && !this._T_InspectionStandardService.HasLoadedOrAssignedValues)
                    return null;
                return this._T_InspectionStandardService;
			}
			set
			{
				this._T_InspectionStandardService.Assign(value);
			}
		}
		
		/// <summary>
		/// Called by the children EntitySet on Add. Setting the child's Parent makes its Parent and
		/// ParentId agree with the set. The changing notification on this object comes first so
		/// tracking registers it as touched.
		/// </summary>
		private void attach_T_InspectionStandard_T_InspectionStandard(T_InspectionStandard entity)
		{
			this.SendPropertyChanging();
			entity.Parent = this;
		}
		
		/// <summary>
		/// Called on Remove. Clearing the child's Parent also sets its ParentId to null, leaving it
		/// top-level unless it is attached elsewhere.
		/// </summary>
		private void detach_T_InspectionStandard_T_InspectionStandard(T_InspectionStandard entity)
		{
			this.SendPropertyChanging();
			entity.Parent = null;
		}
		
		/// <summary>
		/// Called when a law item is added; points the item's T_InspectionStandard reference at
		/// this object.
		/// </summary>
		private void attach_T_InspectionStandardLawItem(T_InspectionStandardLawItem entity)
		{
			this.SendPropertyChanging();
			entity.T_InspectionStandard = this;
		}
		
		/// <summary>
		/// Called when a law item is removed; clears the item's T_InspectionStandard reference.
		/// </summary>
		private void detach_T_InspectionStandardLawItem(T_InspectionStandardLawItem entity)
		{
            this.SendPropertyChanging();
            entity.T_InspectionStandard = null;
		}
		
		/// <summary>
		/// Called when a service row is added; points its T_InspectionStandard reference at this
		/// object.
		/// </summary>
		private void attach_T_InspectionStandardService(T_InspectionStandardService entity)
		{
			this.SendPropertyChanging();
			entity.T_InspectionStandard = this;
		}
		
		/// <summary>
		/// Called when a service row is removed; clears its T_InspectionStandard reference.
		/// </summary>
		private void detach_T_InspectionStandardService(T_InspectionStandardService entity)
		{
			this.SendPropertyChanging();
			entity.T_InspectionStandard = null;
		}

        /// <summary>
        /// Shared by the constructor and OnDeserializing, so both start from empty, unloaded
        /// references and sets bound to this instance's callbacks. Calling it again on a live
        /// object would replace the sets and drop their contents and loaded state.
        /// </summary>
        private void Initialize()
        {
            this._Parent = default(EntityRef<T_InspectionStandard>);
            this._T_InspectionStandard_T_InspectionStandard = new EntitySet<T_InspectionStandard>(new Action<T_InspectionStandard>(this.attach_T_InspectionStandard_T_InspectionStandard), new Action<T_InspectionStandard>(this.detach_T_InspectionStandard_T_InspectionStandard));
            this._T_InspectionTypeStandard = default(EntityRef<T_InspectionTypeStandard>);
            this._T_SROMemberFormInspection = default(EntityRef<T_SROMemberFormInspection>);
            this._T_User = default(EntityRef<T_User>);
            this._T_InspectionStandardLawItem = new EntitySet<T_InspectionStandardLawItem>(new Action<T_InspectionStandardLawItem>(this.attach_T_InspectionStandardLawItem), new Action<T_InspectionStandardLawItem>(this.detach_T_InspectionStandardLawItem));
            this._T_InspectionStandardService = new EntitySet<T_InspectionStandardService>(new Action<T_InspectionStandardService>(this.attach_T_InspectionStandardService), new Action<T_InspectionStandardService>(this.detach_T_InspectionStandardService));
        }

        [System.Runtime.Serialization.OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
            // DataContractSerializer does not run constructors. This callback is therefore where
            // the sets are created before members are read into them; without it the collection
            // setters would call Assign on null.
            this.Initialize();
        }

        /// <summary>
        /// True only between OnSerializing and OnSerialized for this instance. The three collection
        /// getters read it.
        /// </summary>
        private bool serializing;
        [System.Runtime.Serialization.OnSerializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerializing(System.Runtime.Serialization.StreamingContext context)
        {
            this.serializing = true;
        }

        [System.Runtime.Serialization.OnSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerialized(System.Runtime.Serialization.StreamingContext context)
        {
            this.serializing = false;
        }

        #region ICodeComparsion<T_InspectionStandard> Members

       
        /// <summary>
        /// RTF-версия
        /// </summary>
        public string Rtf
        {
            get
            {
                // The interface's RTF text is served by NameRtf, so a set here raises NameRtf's
                // notifications and marks that column changed.
                return this.NameRtf;
            }
            set
            {
                this.NameRtf = value;
            }
        }

        /// <summary>
        /// Текстовая версия
        /// </summary>
        public string Text
        {
            get
            {
                // The interface's plain text is served by NameText, and the same NOT NULL rule
                // applies.
                return this.NameText;
            }
            set
            {
                this.NameText = value;
            }
        }

        /// <summary>
        /// This standard reports no grid. The five grid texts always read as empty and IsGrid as
        /// false, and any value assigned to them is discarded, so none of them survives a round
        /// trip.
        /// </summary>
        public string BeforeGridText
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        public string BeforeGridRtf
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        public string GridSerialize
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        public string AfterGridText
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        public string AfterGridRtf
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        public bool IsGrid
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Ссылка на себя
        /// </summary>
        public EntitySet<T_InspectionStandard> SelfReference
        {
            get
            {
                // Goes through the children getter, so during serialization it also reads null
                // when that set is unloaded.
                return this.T_InspectionStandard_T_InspectionStandard;
            }
        }

        public string GetCodeFieldName
        {
            get
            {
                // Returns the value of CodeField, which names the Code property.
                return T_InspectionStandard.CodeField;
            }
        }

        #endregion

        #region IHasSROId Members

        /// <summary>
        /// Has no Column attribute, so LINQ to SQL neither loads nor saves it; the value travels
        /// only in the data contract. With no Order given, the serializer writes it before all
        /// ordered members.
        /// </summary>
        [DataMember]
        public int SROId { get; set; }

        #endregion
    }
}
