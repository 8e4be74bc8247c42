/*
 * Maps one row of dbo.T_InspectionRequirement to an object that LINQ to SQL can track and that WCF
 * can send with the DataContractSerializer. Each column property raises change notifications
 * through the base class around the write to its field. Foreign-key columns refuse direct writes
 * once the matching reference has been loaded or assigned. The reference properties and the child
 * EntitySets keep both ends of each relation in step through attach and detach callbacks that
 * Initialize wires up. Initialize runs from both the constructor and the deserialization hook, and
 * a serializing flag stops unloaded child sets from being written or loaded.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Reflection.Emit;
using TelreDor.WCFServer.DAL.Interfaces;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Every column below is mapped with UpdateCheck.Never, so on update LINQ to SQL compares only
	/// the rowversion column to detect a concurrent edit. The DataMember Order values fix the order
	/// in which members are written to the wire.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_InspectionRequirement")]
	[DataContract]
	public class T_InspectionRequirement : StateEntity, ICodeComparsion<T_InspectionRequirement>, IHasSROId
	{
		/// <summary>
		/// Each constant equals the name of a property or relation below, so members can be named
		/// as strings. For example, GetCodeFieldName near the end returns CodeField, which is
		/// "Code".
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
		public const string IsObeyingRequirementField = "IsObeyingRequirement";
		public const string TypeRequirementIdField = "TypeRequirementId";
		public const string GidField = "Gid";
		public const string ParentField = "Parent";
		public const string T_InspectionRequirement_T_InspectionRequirementField = "T_InspectionRequirement_T_InspectionRequirement";
		public const string T_InspectionTypeRequirementField = "T_InspectionTypeRequirement";
		public const string T_SROMemberFormInspectionField = "T_SROMemberFormInspection";
		public const string T_UserField = "T_User";
		public const string T_InspectionRequirementLawItemField = "T_InspectionRequirementLawItem";
		public const string T_InspectionRequirementServiceField = "T_InspectionRequirementService";
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		private System.DateTime _ChangeDate;
		
		private string _Code;
		
		private int _LevelId;
		
		/// <summary>
		/// Null means the row has no parent requirement. Otherwise it holds the Id of another
		/// T_InspectionRequirement in the same table.
		/// </summary>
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
		
		private bool _IsObeyingRequirement;
		
		private System.Nullable<int> _TypeRequirementId;
		
		private System.Guid _Gid;
		
		/// <summary>
		/// EntityRef fields start as default: they hold no entity and report
		/// HasLoadedOrAssignedValue as false until a reference is loaded or assigned. The
		/// foreign-key column setters read that flag before allowing a change.
		/// </summary>
		private EntityRef<T_InspectionRequirement> _Parent;
		
		private EntitySet<T_InspectionRequirement> _T_InspectionRequirement_T_InspectionRequirement;
		
		private EntityRef<T_InspectionTypeRequirement> _T_InspectionTypeRequirement;
		
		private EntityRef<T_SROMemberFormInspection> _T_SROMemberFormInspection;
		
		private EntityRef<T_User> _T_User;
		
		private EntitySet<T_InspectionRequirementLawItem> _T_InspectionRequirementLawItem;
		
		private EntitySet<T_InspectionRequirementService> _T_InspectionRequirementService;
		
		/// <summary>
		/// True only between OnSerializing and OnSerialized. While it is set, the three EntitySet
		/// getters return null for sets that were never loaded or assigned.
		/// </summary>
		private bool serializing;
		public T_InspectionRequirement()
		{
			// Runs the same set-up as OnDeserializing, so both ways of creating an instance end
			// with the three child EntitySets wired to their attach and detach callbacks.
			this.Initialize();
		}
		
		/// <summary>
		/// The database generates the value as an identity, and AutoSync.OnInsert reads it back
		/// into _Id after the insert. A new, unsaved instance therefore holds 0 here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=1)]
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
		/// Marked IsVersion, so the server sets it on every write and LINQ to SQL uses it as the
		/// concurrency check on update and delete. It is read back after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=2)]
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
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=3)]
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
					// Once T_User has been loaded or assigned, this column can only change through
					// the T_User property, which writes _ChangeUserId directly. A direct write
					// here would leave the two out of step, so it throws instead.
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged("ChangeUserId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=4)]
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
					this.SendPropertyChanged("ChangeDate");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 20 characters. Code is also the field whose name
		/// GetCodeFieldName reports.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(20)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=5)]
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
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevelId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=6)]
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
					this.SendPropertyChanged("LevelId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=7)]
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
					// Same rule as ChangeUserId: after Parent is loaded or assigned, the link must
					// be changed through Parent.
					if (this._Parent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ParentId = value;
					this.SendPropertyChanged("ParentId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false, so the column must carry a value when the row is saved, even though the
		/// property accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameText", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=8)]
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
					this.SendPropertyChanging();
					this._NameText = value;
					this.SendPropertyChanged("NameText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameRtf", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=9)]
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
					this.SendPropertyChanging();
					this._NameRtf = value;
					this.SendPropertyChanged("NameRtf");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViolationText", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=10)]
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
					this.SendPropertyChanging();
					this._ViolationText = value;
					this.SendPropertyChanged("ViolationText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViolationRtf", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=11)]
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
					this.SendPropertyChanging();
					this._ViolationRtf = value;
					this.SendPropertyChanged("ViolationRtf");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NonViolationText", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=12)]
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
					this.SendPropertyChanging();
					this._NonViolationText = value;
					this.SendPropertyChanged("NonViolationText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NonViolationRtf", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=13)]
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
					this.SendPropertyChanging();
					this._NonViolationRtf = value;
					this.SendPropertyChanged("NonViolationRtf");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InspectionId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=14)]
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
					// After T_SROMemberFormInspection is loaded or assigned, InspectionId can only
					// change through that reference.
					if (this._T_SROMemberFormInspection.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InspectionId = value;
					this.SendPropertyChanged("InspectionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActItem", DbType="NVarChar(20)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=15)]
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
					this.SendPropertyChanging();
					this._ActItem = value;
					this.SendPropertyChanged("ActItem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceString", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=16)]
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
					this.SendPropertyChanging();
					this._ServiceString = value;
					this.SendPropertyChanged("ServiceString");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsObeyingRequirement", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=17)]
		public bool IsObeyingRequirement
		{
			get
			{
				return this._IsObeyingRequirement;
			}
			set
			{
				if ((this._IsObeyingRequirement != value))
				{
					this.SendPropertyChanging();
					this._IsObeyingRequirement = value;
					this.SendPropertyChanged("IsObeyingRequirement");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeRequirementId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=18)]
		public System.Nullable<int> TypeRequirementId
		{
			get
			{
				return this._TypeRequirementId;
			}
			set
			{
				if ((this._TypeRequirementId != value))
				{
					// After T_InspectionTypeRequirement is loaded or assigned, TypeRequirementId
					// can only change through that reference.
					if (this._T_InspectionTypeRequirement.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TypeRequirementId = value;
					this.SendPropertyChanged("TypeRequirementId");
				}
			}
		}
		
		/// <summary>
		/// Unlike Id, nothing in this class fills in Gid. A new instance keeps Guid.Empty until a
		/// value is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=19)]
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
		/// Has no DataMember attribute, so the parent itself is not sent to clients; only ParentId
		/// travels.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionRequirement_T_InspectionRequirement", Storage="_Parent", ThisKey="ParentId", IsForeignKey=true)]
		public T_InspectionRequirement Parent
		{
			get
			{
				return this._Parent.Entity;
			}
			set
			{
				T_InspectionRequirement previousValue = this._Parent.Entity;
				// The setter also proceeds when the same value is set on a reference that was
				// never loaded or assigned. This marks the EntityRef as assigned, even when the
				// value is null.
				if (((previousValue != value) 
							|| (this._Parent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. Remove calls the old parent's
						// detach callback, which sets this.Parent = null. Tracing that nested
						// call: previousValue is now null, value is null and the ref counts as
						// assigned, so the condition fails and nothing recurses.
						this._Parent.Entity = null;
						previousValue.T_InspectionRequirement_T_InspectionRequirement.Remove(this);
					}
					// The entity is stored before Add for the same reason. Add calls the new
					// parent's attach callback, which sets this.Parent = value. That nested call
					// finds previousValue equal to value on an assigned ref and returns at once.
					this._Parent.Entity = value;
					if ((value != null))
					{
						value.T_InspectionRequirement_T_InspectionRequirement.Add(this);
						// The field is written directly because the ParentId setter would throw
						// now that _Parent holds an assigned value. The key is copied from
						// value.Id as it stands at this moment.
						this._ParentId = value.Id;
					}
					else
					{
						// Clearing the parent makes ParentId null, so the row becomes one without
						// a parent.
						this._ParentId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Parent");
				}
			}
		}
		
		/// <summary>
		/// Child requirements are the rows whose ParentId equals this Id. With
		/// EmitDefaultValue=false, a null returned by the getter during serialization leaves the
		/// member out of the message.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionRequirement_T_InspectionRequirement", Storage="_T_InspectionRequirement_T_InspectionRequirement", ThisKey="Id", OtherKey="ParentId", DeleteRule="NO ACTION")]
		[DataMember(Order=20, EmitDefaultValue=false)]
		public EntitySet<T_InspectionRequirement> T_InspectionRequirement_T_InspectionRequirement
		{
			get
			{
				// Returning null here keeps the serializer from enumerating an unloaded set. That
				// enumeration could start a deferred load. It also means clients get no member for
				// children that were never fetched.
				if ((this.serializing && (this._T_InspectionRequirement_T_InspectionRequirement.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._T_InspectionRequirement_T_InspectionRequirement;
			}
			set
			{
				// Assign replaces the set's contents. Items removed and added go through the
				// detach and attach callbacks, which rewrite each child's Parent.
				this._T_InspectionRequirement_T_InspectionRequirement.Assign(value);
			}
		}
		
		/// <summary>
		/// Setting null makes TypeRequirementId null, because that column is nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionRequirement_T_InspectionTypeRequirement", Storage="_T_InspectionTypeRequirement", ThisKey="TypeRequirementId", IsForeignKey=true)]
		public T_InspectionTypeRequirement T_InspectionTypeRequirement
		{
			get
			{
				return this._T_InspectionTypeRequirement.Entity;
			}
			set
			{
				T_InspectionTypeRequirement previousValue = this._T_InspectionTypeRequirement.Entity;
				if (((previousValue != value) 
							|| (this._T_InspectionTypeRequirement.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_InspectionTypeRequirement.Entity = null;
						previousValue.T_InspectionRequirement.Remove(this);
					}
					this._T_InspectionTypeRequirement.Entity = value;
					if ((value != null))
					{
						value.T_InspectionRequirement.Add(this);
						this._TypeRequirementId = value.Id;
					}
					else
					{
						this._TypeRequirementId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_InspectionTypeRequirement");
				}
			}
		}
		
		/// <summary>
		/// Works like Parent: the reference is cleared before Remove and stored before Add, so the
		/// callbacks on T_SROMemberFormInspection do not recurse.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionRequirement_T_SROMemberFormInspection", Storage="_T_SROMemberFormInspection", ThisKey="InspectionId", IsForeignKey=true)]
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
						previousValue.T_InspectionRequirement.Remove(this);
					}
					this._T_SROMemberFormInspection.Entity = value;
					if ((value != null))
					{
						value.T_InspectionRequirement.Add(this);
						this._InspectionId = value.Id;
					}
					else
					{
						// InspectionId is a non-nullable int, so clearing the reference resets it
						// to 0 rather than to null.
						this._InspectionId = default(int);
					}
					this.SendPropertyChanged("T_SROMemberFormInspection");
				}
			}
		}
		
		/// <summary>
		/// Links the row to the user in ChangeUserId. The same clear-then-remove and store-then-add
		/// order keeps the user's T_InspectionRequirement set in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionRequirement_T_User", Storage="_T_User", ThisKey="ChangeUserId", IsForeignKey=true)]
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
						previousValue.T_InspectionRequirement.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_InspectionRequirement.Add(this);
						this._ChangeUserId = value.Id;
					}
					else
					{
						// ChangeUserId is non-nullable, so clearing the user resets it to 0.
						this._ChangeUserId = default(int);
					}
					this.SendPropertyChanged("T_User");
				}
			}
		}
		
		/// <summary>
		/// Law items whose RequirementId equals this Id. Like the other child sets, this getter
		/// returns null during serialization when the set was never loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionRequirementLawAct_T_InspectionRequirement", Storage="_T_InspectionRequirementLawItem", ThisKey="Id", OtherKey="RequirementId", DeleteRule="NO ACTION")]
		[DataMember(Order=21, EmitDefaultValue=false)]
		public EntitySet<T_InspectionRequirementLawItem> T_InspectionRequirementLawItem
		{
			get
			{
				if ((this.serializing && (this._T_InspectionRequirementLawItem.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._T_InspectionRequirementLawItem;
			}
			set
			{
				this._T_InspectionRequirementLawItem.Assign(value);
			}
		}
		
		/// <summary>
		/// Service links whose RequirementId equals this Id. This getter follows the same
		/// serialization rule as the other two child sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionRequirementService_T_InspectionRequirement", Storage="_T_InspectionRequirementService", ThisKey="Id", OtherKey="RequirementId", DeleteRule="NO ACTION")]
		[DataMember(Order=22, EmitDefaultValue=false)]
		public EntitySet<T_InspectionRequirementService> T_InspectionRequirementService
		{
			get
			{
				if ((this.serializing && (this._T_InspectionRequirementService.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._T_InspectionRequirementService;
			}
			set
			{
				this._T_InspectionRequirementService.Assign(value);
			}
		}
		
		/// <summary>
		/// The EntitySet calls this when a child is added. Setting the child's Parent to this makes
		/// the child's ParentId match, and the Parent setter finds the child already present and
		/// does not add it twice.
		/// </summary>
		private void attach_T_InspectionRequirement_T_InspectionRequirement(T_InspectionRequirement entity)
		{
			this.SendPropertyChanging();
			entity.Parent = this;
		}
		
		/// <summary>
		/// Called when a child leaves the set. Setting Parent to null sets the child's ParentId to
		/// null.
		/// </summary>
		private void detach_T_InspectionRequirement_T_InspectionRequirement(T_InspectionRequirement entity)
		{
			this.SendPropertyChanging();
			entity.Parent = null;
		}
		
		/// <summary>
		/// Makes an added law item point back at this requirement through its own
		/// T_InspectionRequirement reference.
		/// </summary>
		private void attach_T_InspectionRequirementLawItem(T_InspectionRequirementLawItem entity)
		{
			this.SendPropertyChanging();
			entity.T_InspectionRequirement = this;
		}
		
		/// <summary>
		/// Clears the back-reference of a law item removed from the set.
		/// </summary>
		private void detach_T_InspectionRequirementLawItem(T_InspectionRequirementLawItem entity)
		{
			this.SendPropertyChanging();
			entity.T_InspectionRequirement = null;
		}

		/// <summary>
		/// Makes an added service link point back at this requirement.
		/// </summary>
		private void attach_T_InspectionRequirementService(T_InspectionRequirementService entity)
		{
			this.SendPropertyChanging();
			entity.T_InspectionRequirement = this;
		}
		
		/// <summary>
		/// Clears the back-reference of a service link removed from the set.
		/// </summary>
		private void detach_T_InspectionRequirementService(T_InspectionRequirementService entity)
		{
			this.SendPropertyChanging();
			entity.T_InspectionRequirement = null;
		}

		
		/// <summary>
		/// Creates the three child EntitySets with their attach and detach callbacks and resets the
		/// four references. Without this step the child sets would be null after deserialization.
		/// </summary>
		private void Initialize()
		{
			this._Parent = default(EntityRef<T_InspectionRequirement>);
			this._T_InspectionRequirement_T_InspectionRequirement = new EntitySet<T_InspectionRequirement>(new Action<T_InspectionRequirement>(this.attach_T_InspectionRequirement_T_InspectionRequirement), new Action<T_InspectionRequirement>(this.detach_T_InspectionRequirement_T_InspectionRequirement));
			this._T_InspectionTypeRequirement = default(EntityRef<T_InspectionTypeRequirement>);
			this._T_SROMemberFormInspection = default(EntityRef<T_SROMemberFormInspection>);
			this._T_User = default(EntityRef<T_User>);
			this._T_InspectionRequirementLawItem = new EntitySet<T_InspectionRequirementLawItem>(new Action<T_InspectionRequirementLawItem>(this.attach_T_InspectionRequirementLawItem), new Action<T_InspectionRequirementLawItem>(this.detach_T_InspectionRequirementLawItem));
			this._T_InspectionRequirementService = new EntitySet<T_InspectionRequirementService>(new Action<T_InspectionRequirementService>(this.attach_T_InspectionRequirementService), new Action<T_InspectionRequirementService>(this.detach_T_InspectionRequirementService));
		}
		
		/// <summary>
		/// The DataContractSerializer does not run constructors, so this hook calls Initialize
		/// before member values are read in. The incoming child lists then land in wired EntitySets
		/// through their setters.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializing()]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerializing()]
		public void OnSerializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			// Turns on the null-for-unloaded behaviour of the child-set getters for the length of
			// one serialization pass.
			this.serializing = true;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerialized()]
		public void OnSerialized(global::System.Runtime.Serialization.StreamingContext context)
		{
			// Turns the flag back off, so later code sees the real EntitySets again, even the
			// unloaded ones.
			this.serializing = false;
		}

		#region ICodeComparsion<T_InspectionRequirement> Members
		/// <summary>
		/// Rtf and Text are other names for NameRtf and NameText. Writes go through those setters,
		/// so change notifications still fire.
		/// </summary>
		public string Rtf
		{
			get{return NameRtf;}
			set{NameRtf = value;}
		}

		public string Text
		{
			get{return NameText;}
			set{NameText = value;}
		}
		#endregion

		#region IHasBeforeAfterGrid Members

		/// <summary>
		/// This and the grid members below are fixed values. Each getter returns an empty string,
		/// or false for IsGrid, and each setter discards its value, so nothing about them is stored
		/// or sent.
		/// </summary>
		public string BeforeGridText
		{
			get { return string.Empty; }
			set { }
		}

		public string BeforeGridRtf
		{
			get { return string.Empty; }
			set { }
		}

		public string GridSerialize
		{
			get { return string.Empty; }
			set { }
		}

		public string AfterGridText
		{
			get { return string.Empty; }
			set { }
		}

		public string AfterGridRtf
		{
			get { return string.Empty; }
			set { }
		}

		public bool IsGrid
		{
			get { return false; }
			set { }
		}

		/// <summary>
		/// Gives the child requirements under a shared name. During serialization it can return
		/// null, as the underlying getter does.
		/// </summary>
		public EntitySet<T_InspectionRequirement> SelfReference 
		{ 
			get { return this.T_InspectionRequirement_T_InspectionRequirement; } 
		}

		#endregion

		#region ICodeComparsion<T_InspectionRequirement> Members


		/// <summary>
		/// Returns "Code", the name of the property holding the requirement code.
		/// </summary>
		public string GetCodeFieldName
		{
			get { return CodeField; }
		}


		#endregion


		#region IHasSROId Members
		/// <summary>
		/// Sent over the service but has no Column mapping, so it is never loaded from or saved to
		/// this table. Its DataMember has no Order, so it is written ahead of the ordered members.
		/// </summary>
		[DataMember]
        public int SROId { get; set; }
		#endregion
	}
}
