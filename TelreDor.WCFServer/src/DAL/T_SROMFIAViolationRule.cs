/*
 * Maps one row of dbo.T_SROMFIAViolationRule for LINQ to SQL and carries it as a WCF data
 * contract. Each column property raises change notifications through
 * SendPropertyChanging/SendPropertyChanged before and after it writes its field. Each foreign-key
 * scalar is kept in step with its EntityRef navigation property, and the two EntitySets use
 * attach/detach callbacks so that both sides of a link agree. Initialize builds the association
 * holders, and it runs from the constructor and again before deserialization. The serializing flag
 * spans a serialization pass and makes child sets that were never loaded serialize as null. The
 * entity also offers the report-block and code-comparison views that its interfaces require.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Interfaces;
using TelreDor.WCFServer.DAL.Interfaces;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Only members marked [DataMember] cross the WCF boundary, so the single-entity navigation
	/// properties below are never sent and only their key values are.
	/// </summary>
	[Table(Name="dbo.T_SROMFIAViolationRule")]
	[DataContract]
	public class T_SROMFIAViolationRule : StateEntity, IReportBlockData, ICodeComparsion<T_SROMFIAViolationRule>
	{
		#region Constants
		
		/// <summary>
		/// String names of the mapped properties and associations, spelled exactly like the
		/// members. A renamed property needs its constant renamed too. GetCodeFieldName returns
		/// CodeField.
		/// </summary>
		public const string IdField = "Id";
		
		public const string TimestampField = "Timestamp";
		
		public const string ChangeUserIdField = "ChangeUserId";
		
		public const string ChangeDateField = "ChangeDate";
		
		public const string ParentIdField = "ParentId";
		
		public const string LevelIdField = "LevelId";
		
		public const string SROIdField = "SROId";
		
		public const string ResultTypeIdField = "ResultTypeId";
		
		public const string InspectionActivityIdField = "InspectionActivityId";
		
		public const string SROMemberFormInspectionIdField = "SROMemberFormInspectionId";
		
		public const string LawActIdField = "LawActId";
		
		public const string LawActItemIdField = "LawActItemId";
		
		public const string CreationDateField = "CreationDate";
		
		public const string NumberField = "Number";
		
		public const string CodeField = "Code";
		
		public const string DescriptionField = "Description";
		
		public const string TextField = "Text";
		
		public const string RtfField = "Rtf";
		
		public const string BeforegridtextField = "Beforegridtext";
		
		public const string BeforegridrtfField = "Beforegridrtf";
		
		public const string GridField = "Grid";
		
		public const string AftergridtextField = "Aftergridtext";
		
		public const string AftergridrtfField = "Aftergridrtf";
		
		public const string TypeViolationIdField = "TypeViolationId";
		
		public const string IsGridField = "IsGrid";
		
		public const string InOrderField = "InOrder";
		
		public const string GidField = "Gid";
		
		public const string T_SROMemberFormOrderField = "T_SROMemberFormOrder";
		
		public const string T_SROMemberFormInspectionField = "T_SROMemberFormInspection";
		
		public const string ParentField = "Parent";
		
		public const string T_SROMFIAViolationRule_T_SROMFIAViolationRuleField = "T_SROMFIAViolationRule_T_SROMFIAViolationRule";
		
		public const string T_SYS_InspectionResultTypeField = "T_SYS_InspectionResultType";
		
		public const string T_TypeLawActsField = "T_TypeLawActs";
		
		public const string T_TypeLawActsItemField = "T_TypeLawActsItem";
		
		public const string T_SROMFInspectionActivityField = "T_SROMFInspectionActivity";
		
		public const string T_TypeViolationField = "T_TypeViolation";
		
		/// <summary>
		/// Names the unmapped IsPositiveResult property, which has no table column.
		/// </summary>
		public const string IsPositiveResultField = "IsPositiveResult";
		#endregion
		#region Private Fields
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;

		private Binary _Timestamp;

		private int _ChangeUserId;

		private System.DateTime _ChangeDate;

		private System.Nullable<int> _ParentId;

		private int _LevelId;

		private System.Nullable<int> _SROId;

		private int _ResultTypeId;

		private System.Nullable<int> _InspectionActivityId;

		private int _SROMemberFormInspectionId;

		private System.Nullable<int> _LawActId;

		private System.Nullable<int> _LawActItemId;

		private System.DateTime _CreationDate;

		private string _Number;

		private string _Code;

		private string _Description;

		private string _Text;

		private string _Rtf;

		private string _Beforegridtext;

		private string _Beforegridrtf;

		private string _Grid;

		private string _Aftergridtext;

		private string _Aftergridrtf;

		private System.Nullable<int> _TypeViolationId;

		private bool _IsGrid;

		private bool _InOrder;

		private System.Guid _Gid;

		/// <summary>
		/// Association holders. The EntitySets get their attach/detach callbacks in Initialize, and
		/// the EntityRefs start empty, with no loaded or assigned value.
		/// </summary>
		private EntitySet<T_SROMemberFormOrder> _T_SROMemberFormOrder;

		private EntityRef<T_SROMemberFormInspection> _T_SROMemberFormInspection;

		private EntityRef<T_SROMFIAViolationRule> _Parent;

		private EntitySet<T_SROMFIAViolationRule> _T_SROMFIAViolationRule_T_SROMFIAViolationRule;

		private EntityRef<T_SYS_InspectionResultType> _T_SYS_InspectionResultType;

		private EntityRef<T_TypeLawActs> _T_TypeLawActs;

		private EntityRef<T_TypeLawActsItem> _T_TypeLawActsItem;

		private EntityRef<T_SROMFInspectionActivity> _T_SROMFInspectionActivity;

		private EntityRef<T_TypeViolation> _T_TypeViolation;

		/// <summary>
		/// True only between OnSerializing and OnSerialized. While it is set, the child-set getters
		/// return null for sets that were never loaded.
		/// </summary>
		private bool serializing;
		#endregion

		#region Constructors
		/// <summary>
		/// Initialize must run before any association property is touched, because the EntitySet
		/// fields are null until it does.
		/// </summary>
		public T_SROMFIAViolationRule()
		{
			this.Initialize();
		}
		#endregion
		#region Table Mapping properties

		/// <summary>
		/// Identity key generated by the database and written back after insert through AutoSync.
		/// Every column has UpdateCheck.Never, so optimistic concurrency rests on the Timestamp
		/// version column.
		/// </summary>
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=1)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// All column setters follow this pattern. Nothing happens when the value is
				// unchanged, and otherwise SendPropertyChanging runs before the write and
				// SendPropertyChanged after it.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Row version produced by the server and refreshed on insert. IsVersion makes it the
		/// concurrency token for updates and deletes.
		/// </summary>
		[Column(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=2)]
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
					this.SendPropertyChanged("Timestamp");
				}
			}
		}
		
		[Column(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged("ChangeUserId");
				}
			}
		}
		
		[Column(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		/// Nullable self-reference key; null means this rule has no parent row.
		/// </summary>
		[Column(Storage="_ParentId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=5)]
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
					// After Parent has been loaded or assigned, the key can no longer be changed
					// directly and this throws. Assign Parent instead, which updates the key
					// itself. The other foreign-key setters below follow the same rule with their
					// own references.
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
		
		[Column(Storage="_LevelId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_SROId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=7)]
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
					this.SendPropertyChanged("SROId");
				}
			}
		}
		
		[Column(Storage="_ResultTypeId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=8)]
		public int ResultTypeId
		{
			get
			{
				return this._ResultTypeId;
			}
			set
			{
				if ((this._ResultTypeId != value))
				{
					// Guarded by the T_SYS_InspectionResultType reference; once that is loaded or
					// assigned, change the link through the navigation property.
					if (this._T_SYS_InspectionResultType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ResultTypeId = value;
					this.SendPropertyChanged("ResultTypeId");
				}
			}
		}
		
		[Column(Storage="_InspectionActivityId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=9)]
		public System.Nullable<int> InspectionActivityId
		{
			get
			{
				return this._InspectionActivityId;
			}
			set
			{
				if ((this._InspectionActivityId != value))
				{
					if (this._T_SROMFInspectionActivity.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InspectionActivityId = value;
					this.SendPropertyChanged("InspectionActivityId");
				}
			}
		}
		
		[Column(Storage="_SROMemberFormInspectionId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=10)]
		public int SROMemberFormInspectionId
		{
			get
			{
				return this._SROMemberFormInspectionId;
			}
			set
			{
				if ((this._SROMemberFormInspectionId != value))
				{
					// Locked once T_SROMemberFormInspection has been loaded or assigned.
					if (this._T_SROMemberFormInspection.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SROMemberFormInspectionId = value;
					this.SendPropertyChanged("SROMemberFormInspectionId");
				}
			}
		}
		
		[Column(Storage="_LawActId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=11)]
		public System.Nullable<int> LawActId
		{
			get
			{
				return this._LawActId;
			}
			set
			{
				if ((this._LawActId != value))
				{
					if (this._T_TypeLawActs.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LawActId = value;
					this.SendPropertyChanged("LawActId");
				}
			}
		}
		
		[Column(Storage="_LawActItemId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=12)]
		public System.Nullable<int> LawActItemId
		{
			get
			{
				return this._LawActItemId;
			}
			set
			{
				if ((this._LawActItemId != value))
				{
					if (this._T_TypeLawActsItem.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LawActItemId = value;
					this.SendPropertyChanged("LawActItemId");
				}
			}
		}
		
		[Column(Storage="_CreationDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=13)]
		public System.DateTime CreationDate
		{
			get
			{
				return this._CreationDate;
			}
			set
			{
				if ((this._CreationDate != value))
				{
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged("CreationDate");
				}
			}
		}
		
		[Column(Storage="_Number", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=14)]
		public string Number
		{
			get
			{
				return this._Number;
			}
			set
			{
				if ((this._Number != value))
				{
					this.SendPropertyChanging();
					this._Number = value;
					this.SendPropertyChanged("Number");
				}
			}
		}
		
		[Column(Storage="_Code", DbType="NVarChar(20)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=15)]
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
		
		[Column(Storage="_Description", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=16)]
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
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		/// <summary>
		/// Maps to the lower-case column "text". The grid and rtf columns below also use lower-case
		/// names that differ from their property names.
		/// </summary>
		[Column(Storage="_Text", Name="text", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=17)]
		public string Text
		{
			get
			{
				return this._Text;
			}
			set
			{
				if ((this._Text != value))
				{
					this.SendPropertyChanging();
					this._Text = value;
					this.SendPropertyChanged("Text");
				}
			}
		}
		
		[Column(Storage="_Rtf", Name="rtf", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=18)]
		public string Rtf
		{
			get
			{
				return this._Rtf;
			}
			set
			{
				if ((this._Rtf != value))
				{
					this.SendPropertyChanging();
					this._Rtf = value;
					this.SendPropertyChanged("Rtf");
				}
			}
		}
		
		/// <summary>
		/// The five before/after grid columns are exposed again under the IReportBlockData names at
		/// the end of the class.
		/// </summary>
		[Column(Storage="_Beforegridtext", Name="beforegridtext", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=19)]
		public string Beforegridtext
		{
			get
			{
				return this._Beforegridtext;
			}
			set
			{
				if ((this._Beforegridtext != value))
				{
					this.SendPropertyChanging();
					this._Beforegridtext = value;
					this.SendPropertyChanged("Beforegridtext");
				}
			}
		}
		
		[Column(Storage="_Beforegridrtf", Name="beforegridrtf", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=20)]
		public string Beforegridrtf
		{
			get
			{
				return this._Beforegridrtf;
			}
			set
			{
				if ((this._Beforegridrtf != value))
				{
					this.SendPropertyChanging();
					this._Beforegridrtf = value;
					this.SendPropertyChanged("Beforegridrtf");
				}
			}
		}
		
		[Column(Storage="_Grid", Name="grid", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=21)]
		public string Grid
		{
			get
			{
				return this._Grid;
			}
			set
			{
				if ((this._Grid != value))
				{
					this.SendPropertyChanging();
					this._Grid = value;
					this.SendPropertyChanged("Grid");
				}
			}
		}
		
		[Column(Storage="_Aftergridtext", Name="aftergridtext", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=22)]
		public string Aftergridtext
		{
			get
			{
				return this._Aftergridtext;
			}
			set
			{
				if ((this._Aftergridtext != value))
				{
					this.SendPropertyChanging();
					this._Aftergridtext = value;
					this.SendPropertyChanged("Aftergridtext");
				}
			}
		}
		
		[Column(Storage="_Aftergridrtf", Name="aftergridrtf", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=23)]
		public string Aftergridrtf
		{
			get
			{
				return this._Aftergridrtf;
			}
			set
			{
				if ((this._Aftergridrtf != value))
				{
					this.SendPropertyChanging();
					this._Aftergridrtf = value;
					this.SendPropertyChanged("Aftergridrtf");
				}
			}
		}
		
		[Column(Storage="_TypeViolationId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=24)]
		public System.Nullable<int> TypeViolationId
		{
			get
			{
				return this._TypeViolationId;
			}
			set
			{
				if ((this._TypeViolationId != value))
				{
					if (this._T_TypeViolation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TypeViolationId = value;
					this.SendPropertyChanged("TypeViolationId");
				}
			}
		}
		
		/// <summary>
		/// Stored as a non-null bit, so a new entity holds false until it is set.
		/// </summary>
		[Column(Storage="_IsGrid", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=25)]
		public bool IsGrid
		{
			get
			{
				return this._IsGrid;
			}
			set
			{
				if ((this._IsGrid != value))
				{
					this.SendPropertyChanging();
					this._IsGrid = value;
					this.SendPropertyChanged("IsGrid");
				}
			}
		}
		
		[Column(Storage="_InOrder", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=26)]
		public bool InOrder
		{
			get
			{
				return this._InOrder;
			}
			set
			{
				if ((this._InOrder != value))
				{
					this.SendPropertyChanging();
					this._InOrder = value;
					this.SendPropertyChanged("InOrder");
				}
			}
		}
		
		/// <summary>
		/// Non-null uniqueidentifier with no database generation in this mapping. A new entity
		/// keeps Guid.Empty unless the caller sets it.
		/// </summary>
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=27)]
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
		/// T_SROMemberFormOrder rows whose SROMFIAViolationRuleId equals this Id.
		/// EmitDefaultValue=false leaves a null set out of the payload.
		/// </summary>
		[Association(Name="FK_T_SROMemberFormOrder_T_SROMFIAViolationRule", Storage="_T_SROMemberFormOrder", OtherKey="SROMFIAViolationRuleId", DeleteRule="NO ACTION")]
		[DataMember(Order=28, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberFormOrder> T_SROMemberFormOrder
		{
			get
			{
				// While serializing, a set that was never loaded or assigned is reported as null
				// rather than enumerated, since enumerating it could fetch it from the database.
				// The child data then travels only when it was already present.
				if ((this.serializing && (this._T_SROMemberFormOrder.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._T_SROMemberFormOrder;
			}
			set
			{
				// Assign replaces the set's contents, so every removed and added entity passes
				// through the detach and attach callbacks.
				this._T_SROMemberFormOrder.Assign(value);
			}
		}
		
		[Association(Name="FK_T_SROMFIAViolationRule_T_SROMemberFormInspection", Storage="_T_SROMemberFormInspection", ThisKey="SROMemberFormInspectionId", IsForeignKey=true)]
		public T_SROMemberFormInspection T_SROMemberFormInspection
		{
			get
			{
				return this._T_SROMemberFormInspection.Entity;
			}
			set
			{
				// The setter proceeds when the value differs, or when nothing has been loaded or
				// assigned yet, so a first assignment of null is still recorded.
				T_SROMemberFormInspection previousValue = this._T_SROMemberFormInspection.Entity;
				if (((previousValue != value) 
							|| (this._T_SROMemberFormInspection.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old parent's set. A removal
						// callback there that sets this property to null then finds no change and
						// does not recurse.
						this._T_SROMemberFormInspection.Entity = null;
						previousValue.T_SROMFIAViolationRule.Remove(this);
					}
					this._T_SROMemberFormInspection.Entity = value;
					if ((value != null))
					{
						value.T_SROMFIAViolationRule.Add(this);
						// The key field is written directly, which bypasses the key setter's lock
						// check and its change events.
						this._SROMemberFormInspectionId = value.Id;
					}
					else
					{
						// The key is an int for a NOT NULL column, so clearing the link stores 0
						// rather than null.
						this._SROMemberFormInspectionId = default(int);
					}
					this.SendPropertyChanged("T_SROMemberFormInspection");
				}
			}
		}
		
		[Association(Name="FK_T_SROMFIAViolationRule_T_SROMFIAViolationRule", Storage="_Parent", ThisKey="ParentId", IsForeignKey=true)]
		public T_SROMFIAViolationRule Parent
		{
			get
			{
				return this._Parent.Entity;
			}
			set
			{
				// Self-referencing link to the parent rule. Setting child.Parent = p removes child
				// from its old parent's children, adds it to p's children and sets ParentId to
				// p.Id.
				T_SROMFIAViolationRule previousValue = this._Parent.Entity;
				if (((previousValue != value) 
							|| (this._Parent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Parent.Entity = null;
						previousValue.T_SROMFIAViolationRule_T_SROMFIAViolationRule.Remove(this);
					}
					// Entity is assigned before the Add below. The children set's attach callback
					// then sets Parent back to this same value, sees previousValue equal to value
					// with a loaded reference, and stops.
					this._Parent.Entity = value;
					if ((value != null))
					{
						value.T_SROMFIAViolationRule_T_SROMFIAViolationRule.Add(this);
						this._ParentId = value.Id;
					}
					else
					{
						// The key is nullable, so an unlinked rule stores null.
						this._ParentId = default(Nullable<int>);
					}
					this.SendPropertyChanged("Parent");
				}
			}
		}
		
		/// <summary>
		/// Child rules whose ParentId equals this Id. Unlike Parent it is a DataMember, so a loaded
		/// tree serializes downward from the root.
		/// </summary>
		[Association(Name="FK_T_SROMFIAViolationRule_T_SROMFIAViolationRule", Storage="_T_SROMFIAViolationRule_T_SROMFIAViolationRule", OtherKey="ParentId", DeleteRule="NO ACTION")]
		[DataMember(Order=29, EmitDefaultValue=false)]
		public EntitySet<T_SROMFIAViolationRule> T_SROMFIAViolationRule_T_SROMFIAViolationRule
		{
			get
			{
				if ((this.serializing && (this._T_SROMFIAViolationRule_T_SROMFIAViolationRule.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._T_SROMFIAViolationRule_T_SROMFIAViolationRule;
			}
			set
			{
				this._T_SROMFIAViolationRule_T_SROMFIAViolationRule.Assign(value);
			}
		}
		
		[Association(Name="FK_T_SROMFIAViolationRule_T_SYS_InspectionResultType", Storage="_T_SYS_InspectionResultType", ThisKey="ResultTypeId", IsForeignKey=true)]
		public T_SYS_InspectionResultType T_SYS_InspectionResultType
		{
			get
			{
				return this._T_SYS_InspectionResultType.Entity;
			}
			set
			{
				// Same synchronization as above. ResultTypeId is a non-null int, so null stores 0.
				T_SYS_InspectionResultType previousValue = this._T_SYS_InspectionResultType.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_InspectionResultType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_InspectionResultType.Entity = null;
						previousValue.T_SROMFIAViolationRule.Remove(this);
					}
					this._T_SYS_InspectionResultType.Entity = value;
					if ((value != null))
					{
						value.T_SROMFIAViolationRule.Add(this);
						this._ResultTypeId = value.Id;
					}
					else
					{
						this._ResultTypeId = default(int);
					}
					this.SendPropertyChanged("T_SYS_InspectionResultType");
				}
			}
		}
		
		[Association(Name="FK_T_SROMFIAViolationRule_T_TypeLawActs", Storage="_T_TypeLawActs", ThisKey="LawActId", IsForeignKey=true)]
		public T_TypeLawActs T_TypeLawActs
		{
			get
			{
				return this._T_TypeLawActs.Entity;
			}
			set
			{
				// Nullable key, so clearing the reference stores null in LawActId.
				T_TypeLawActs previousValue = this._T_TypeLawActs.Entity;
				if (((previousValue != value) 
							|| (this._T_TypeLawActs.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_TypeLawActs.Entity = null;
						previousValue.T_SROMFIAViolationRule.Remove(this);
					}
					this._T_TypeLawActs.Entity = value;
					if ((value != null))
					{
						value.T_SROMFIAViolationRule.Add(this);
						this._LawActId = value.Id;
					}
					else
					{
						this._LawActId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_TypeLawActs");
				}
			}
		}
		
		[Association(Name="FK_T_SROMFIAViolationRule_T_TypeLawActsItem", Storage="_T_TypeLawActsItem", ThisKey="LawActItemId", IsForeignKey=true)]
		public T_TypeLawActsItem T_TypeLawActsItem
		{
			get
			{
				return this._T_TypeLawActsItem.Entity;
			}
			set
			{
				// Nullable key, so clearing the reference stores null in LawActItemId.
				T_TypeLawActsItem previousValue = this._T_TypeLawActsItem.Entity;
				if (((previousValue != value) 
							|| (this._T_TypeLawActsItem.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_TypeLawActsItem.Entity = null;
						previousValue.T_SROMFIAViolationRule.Remove(this);
					}
					this._T_TypeLawActsItem.Entity = value;
					if ((value != null))
					{
						value.T_SROMFIAViolationRule.Add(this);
						this._LawActItemId = value.Id;
					}
					else
					{
						this._LawActItemId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_TypeLawActsItem");
				}
			}
		}
		
		[Association(Name="FK_T_ViolationRule_T_InspectionActivity", Storage="_T_SROMFInspectionActivity", ThisKey="InspectionActivityId", IsForeignKey=true)]
		public T_SROMFInspectionActivity T_SROMFInspectionActivity
		{
			get
			{
				return this._T_SROMFInspectionActivity.Entity;
			}
			set
			{
				// Nullable key, so clearing the reference stores null in InspectionActivityId.
				T_SROMFInspectionActivity previousValue = this._T_SROMFInspectionActivity.Entity;
				if (((previousValue != value) 
							|| (this._T_SROMFInspectionActivity.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SROMFInspectionActivity.Entity = null;
						previousValue.T_SROMFIAViolationRule.Remove(this);
					}
					this._T_SROMFInspectionActivity.Entity = value;
					if ((value != null))
					{
						value.T_SROMFIAViolationRule.Add(this);
						this._InspectionActivityId = value.Id;
					}
					else
					{
						this._InspectionActivityId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_SROMFInspectionActivity");
				}
			}
		}
		
		[Association(Name="FK_T_ViolationRule_T_TypeViolation", Storage="_T_TypeViolation", ThisKey="TypeViolationId", IsForeignKey=true)]
		public T_TypeViolation T_TypeViolation
		{
			get
			{
				return this._T_TypeViolation.Entity;
			}
			set
			{
				// Nullable key, so clearing the reference stores null in TypeViolationId.
				T_TypeViolation previousValue = this._T_TypeViolation.Entity;
				if (((previousValue != value) 
							|| (this._T_TypeViolation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_TypeViolation.Entity = null;
						previousValue.T_SROMFIAViolationRule.Remove(this);
					}
					this._T_TypeViolation.Entity = value;
					if ((value != null))
					{
						value.T_SROMFIAViolationRule.Add(this);
						this._TypeViolationId = value.Id;
					}
					else
					{
						this._TypeViolationId = default(Nullable<int>);
					}
					this.SendPropertyChanged("T_TypeViolation");
				}
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when an order is added. It signals a change on this entity, then
		/// sets the order's back-reference, which fills in the order's key.
		/// </summary>
		private void attach_T_SROMemberFormOrder(T_SROMemberFormOrder entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMFIAViolationRule = this;
		}
		
		/// <summary>
		/// Called when an order is removed from the set. It nulls the order's back-reference.
		/// </summary>
		private void detach_T_SROMemberFormOrder(T_SROMemberFormOrder entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMFIAViolationRule = null;
		}
		
		/// <summary>
		/// Called when a rule is added to the children set. Setting entity.Parent updates the
		/// child's ParentId and leaves the set unchanged, because Parent's setter finds the
		/// reference already equal.
		/// </summary>
		private void attach_T_SROMFIAViolationRule_T_SROMFIAViolationRule(T_SROMFIAViolationRule entity)
		{
			this.SendPropertyChanging();
			entity.Parent = this;
		}
		
		/// <summary>
		/// Called when a child is removed. Its Parent is cleared, so its ParentId becomes null.
		/// </summary>
		private void detach_T_SROMFIAViolationRule_T_SROMFIAViolationRule(T_SROMFIAViolationRule entity)
		{
			this.SendPropertyChanging();
			entity.Parent = null;
		}
		#endregion
		
		/// <summary>
		/// Builds both EntitySets with their callbacks and resets every EntityRef to empty. If it
		/// were skipped, assigning a deserialized child set would fail on a null field.
		/// </summary>
		private void Initialize()
		{
			this._T_SROMemberFormOrder = new EntitySet<T_SROMemberFormOrder>(new Action<T_SROMemberFormOrder>(this.attach_T_SROMemberFormOrder), new Action<T_SROMemberFormOrder>(this.detach_T_SROMemberFormOrder));
			this._T_SROMemberFormInspection = default(EntityRef<T_SROMemberFormInspection>);
			this._Parent = default(EntityRef<T_SROMFIAViolationRule>);
			this._T_SROMFIAViolationRule_T_SROMFIAViolationRule = new EntitySet<T_SROMFIAViolationRule>(new Action<T_SROMFIAViolationRule>(this.attach_T_SROMFIAViolationRule_T_SROMFIAViolationRule), new Action<T_SROMFIAViolationRule>(this.detach_T_SROMFIAViolationRule_T_SROMFIAViolationRule));
			this._T_SYS_InspectionResultType = default(EntityRef<T_SYS_InspectionResultType>);
			this._T_TypeLawActs = default(EntityRef<T_TypeLawActs>);
			this._T_TypeLawActsItem = default(EntityRef<T_TypeLawActsItem>);
			this._T_SROMFInspectionActivity = default(EntityRef<T_SROMFInspectionActivity>);
			this._T_TypeViolation = default(EntityRef<T_TypeViolation>);
		}
		
		/// <summary>
		/// DataContractSerializer does not run constructors, so the association holders are rebuilt
		/// here before any member is assigned.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}
		
		/// <summary>
		/// Marks the start of a serialization pass for the child-set getters.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerializing()]
		public void OnSerializing(StreamingContext context)
		{
			serializing = true;
		}
		
		/// <summary>
		/// Resets the flag so that later reads of the child sets load and return them normally.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Serialization.OnSerializedAttribute()]
		public void OnSerialized(StreamingContext context)
		{
			serializing = false;
		}
		#region Child Serialization Fields

		/// <summary>
		/// Not a mapped column, so it is never stored in the table and travels only in the data
		/// contract. With no Order given, the serializer writes it before the ordered members.
		/// </summary>
		[DataMember]
		public bool IsPositiveResult { get; set; }
		#endregion
		
		#region IReportBlockData Members

		/// <summary>
		/// The IReportBlockData members forward to the mapped properties. Writes through them
		/// therefore raise the same change notifications and mark the row as modified.
		/// </summary>
		public string BeforeGridText
		{
			get { return Beforegridtext; }
			set { Beforegridtext = value; }
		}

		public string BeforeGridRtf
		{
			get { return Beforegridrtf; }
			set { Beforegridrtf = value; }
		}

		/// <summary>
		/// Forwards to the grid column under the name the interface expects.
		/// </summary>
		public string GridSerialize
		{
			get { return Grid; }
			set { Grid = value; }
		}

		public string AfterGridText
		{
			get { return Aftergridtext; }
			set { Aftergridtext = value; }
		}

		public string AfterGridRtf
		{
			get { return Aftergridrtf; }
			set { Aftergridrtf = value; }
		}
		#endregion
		
		#region ICodeComparsion<T_SROMFIAViolationRule> Members

		/// <summary>
		/// Returns "Code", the property name used for code comparisons.
		/// </summary>
		public string GetCodeFieldName
		{
			get { return CodeField; }
		}

		/// <summary>
		/// Returns the child-rule set through its public getter, so it yields null while
		/// serializing if the set was never loaded.
		/// </summary>
		public EntitySet<T_SROMFIAViolationRule> SelfReference
		{
			get { return this.T_SROMFIAViolationRule_T_SROMFIAViolationRule; }
		}
		#endregion
	}
}
