/*
 * Maps one row of the dbo.T_ServiceCategory table to an object that LINQ to SQL can track and WCF
 * can send as a data contract. Each column property raises change notifications around a real
 * change. The two parent references keep their integer foreign keys in step with the assigned
 * entity. The child collections are built in Initialize with attach and detach callbacks that set
 * or clear each child's back-reference. A serializing flag, raised by the serialization hooks,
 * makes unloaded collections go out as absent. After the mapped members come in-memory values and
 * tri-state flags that summarize or overwrite the matching flags of every linked service.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// The Table attribute binds the class to dbo.T_ServiceCategory. Members without a Column or
	/// Association attribute are never read from or written to that table. Only members marked
	/// DataMember travel to WCF clients.
	/// </summary>
	[Table(Name="dbo.T_ServiceCategory")]
	[DataContract]
	public class T_ServiceCategory : TelreDor.WCFServer.DataContracts.Base.StateEntity, TelreDor.WCFServer.DAL.Interfaces.IRangeEntity
	{
		/// <summary>
		/// Marked DataMember but has no Column attribute, so it is sent to clients yet never loaded
		/// from or saved to the table. Nothing in this class assigns it, so it stays 0 unless a
		/// caller fills it.
		/// </summary>
		[DataMember]
		public int ServicesCount { get; set; }

		/// <summary>
		/// Initialize must run before any collection property is read. Every EntitySet field starts
		/// as null, and the getters below dereference those fields without a check.
		/// </summary>
		public T_ServiceCategory()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Each *Field constant holds the exact name of its property, so callers can name a member
		/// through a constant instead of a loose literal. The Nullable flag setters further down
		/// raise their notifications through these constants, for example IsSimpleField.
		/// </summary>
		public const string IdField = "Id"; 
		private int _Id;
		/// <summary>
		/// IsDbGenerated together with AutoSync.OnInsert means the database assigns the identity
		/// value and LINQ to SQL copies it back into _Id once the insert has run. Until
		/// SubmitChanges completes, a new entity reads 0 here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=1)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			// Every column setter below follows the same pattern. A value equal to the current one
			// is ignored and raises nothing. SendPropertyChanging runs before the field is
			// written, so a change tracker can capture the old state. SendPropertyChanged runs
			// after the write and names the property.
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
		
		public const string TimestampField = "Timestamp"; 
		private System.Data.Linq.Binary _Timestamp;
		/// <summary>
		/// IsVersion marks this rowversion column as the concurrency token, and every other column
		/// sets UpdateCheck.Never. As a result, conflict detection on update or delete compares
		/// only this value. AutoSync.OnInsert copies the value the database generated back into the
		/// field after an insert.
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
		
		public const string ChangeUserIdField = "ChangeUserId"; 
		private int _ChangeUserId;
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
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged("ChangeUserId");
				}
			}
		}
		
		public const string ChangeDateField = "ChangeDate"; 
		/// <summary>
		/// A non-nullable DateTime that a new entity holds as DateTime.MinValue until it is
		/// assigned. That value lies below the range of the SQL Server datetime type, so it must be
		/// set before the row is inserted.
		/// </summary>
		private System.DateTime _ChangeDate;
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
		
		public const string CodeField = "Code"; 
		private string _Code;
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column is non-nullable, but _Code starts as null
		/// on a new entity. Callers must therefore assign it before insert, or the NOT NULL column
		/// rejects the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
		
		public const string FullNameField = "FullName"; 
		private string _FullName;
		/// <summary>
		/// Same precondition as Code: non-null before insert, in a column limited to 500
		/// characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="NVarChar(500) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=6)]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this.SendPropertyChanging();
					this._FullName = value;
					this.SendPropertyChanged("FullName");
				}
			}
		}
		
		public const string CompanyIdField = "CompanyId"; 
		private int _CompanyId;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=7)]
		public int CompanyId
		{
			get
			{
				return this._CompanyId;
			}
			// Once T_Company has been loaded or assigned, the raw key is locked, and changing it
			// here throws ForeignKeyReferenceAlreadyHasValueException. To move such an entity to
			// another company, assign T_Company instead; its setter writes _CompanyId directly and
			// so skips this check.
			set
			{
				if ((this._CompanyId != value))
				{
					if (this._T_Company.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CompanyId = value;
					this.SendPropertyChanged("CompanyId");
				}
			}
		}
		
		public const string RangeField = "Range"; 
		/// <summary>
		/// The column is nullable, and null is stored as null rather than as 0. Comparing null with
		/// null through != yields false, so assigning null over null raises no notification.
		/// </summary>
		private System.Nullable<int> _Range;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Range", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=8)]
		public System.Nullable<int> Range
		{
			get
			{
				return this._Range;
			}
			set
			{
				if ((this._Range != value))
				{
					this.SendPropertyChanging();
					this._Range = value;
					this.SendPropertyChanged("Range");
				}
			}
		}
		
		public const string PeriodIdField = "PeriodId"; 
		private int _PeriodId;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=9)]
		public int PeriodId
		{
			get
			{
				return this._PeriodId;
			}
			// Same lock as CompanyId, tied to T_ServiceCategoryPeriod. After that reference is
			// loaded or assigned, the period can only be changed through the reference, never
			// through this key.
			set
			{
				if ((this._PeriodId != value))
				{
					if (this._T_ServiceCategoryPeriod.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PeriodId = value;
					this.SendPropertyChanged("PeriodId");
				}
			}
		}
		
		public const string IsSimpleField = "IsSimple"; 
		private bool _IsSimple;
		/// <summary>
		/// IsSimple is the category's own stored flag. IsSimpleNullable further down can report a
		/// different value, because it checks the linked services first and falls back to this
		/// column only when there are none.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSimple", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=10)]
		public bool IsSimple
		{
			get
			{
				return this._IsSimple;
			}
			set
			{
				if ((this._IsSimple != value))
				{
					this.SendPropertyChanging();
					this._IsSimple = value;
					this.SendPropertyChanged("IsSimple");
				}
			}
		}
		
		public const string IsDangerousField = "IsDangerous"; 
		private bool _IsDangerous;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDangerous", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=11)]
		public bool IsDangerous
		{
			get
			{
				return this._IsDangerous;
			}
			set
			{
				if ((this._IsDangerous != value))
				{
					this.SendPropertyChanging();
					this._IsDangerous = value;
					this.SendPropertyChanged("IsDangerous");
				}
			}
		}
		
		public const string IsGeneralField = "IsGeneral"; 
		private bool _IsGeneral;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsGeneral", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=12)]
		public bool IsGeneral
		{
			get
			{
				return this._IsGeneral;
			}
			set
			{
				if ((this._IsGeneral != value))
				{
					this.SendPropertyChanging();
					this._IsGeneral = value;
					this.SendPropertyChanged("IsGeneral");
				}
			}
		}
		
		public const string IsUniqueField = "IsUnique"; 
		private bool _IsUnique;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsUnique", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=13)]
		public bool IsUnique
		{
			get
			{
				return this._IsUnique;
			}
			set
			{
				if ((this._IsUnique != value))
				{
					this.SendPropertyChanging();
					this._IsUnique = value;
					this.SendPropertyChanged("IsUnique");
				}
			}
		}
		
		public const string IsAtomField = "IsAtom"; 
		private bool _IsAtom;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAtom", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=14)]
		public bool IsAtom
		{
			get
			{
				return this._IsAtom;
			}
			set
			{
				if ((this._IsAtom != value))
				{
					this.SendPropertyChanging();
					this._IsAtom = value;
					this.SendPropertyChanged("IsAtom");
				}
			}
		}
		
		public const string GidField = "Gid"; 
		private System.Guid _Gid;
		/// <summary>
		/// A non-nullable uniqueidentifier column that nothing in this class fills. It is separate
		/// from the Guid property near the end, which is neither stored nor serialized.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=15)]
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
		
		public const string IsStructuralOSRField = "IsStructuralOSR"; 
		private bool _IsStructuralOSR;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsStructuralOSR", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=16)]
		public bool IsStructuralOSR
		{
			get
			{
				return this._IsStructuralOSR;
			}
			set
			{
				if ((this._IsStructuralOSR != value))
				{
					this.SendPropertyChanging();
					this._IsStructuralOSR = value;
					this.SendPropertyChanged("IsStructuralOSR");
				}
			}
		}
		
		public const string IsBuildingOrganizeOSField = "IsBuildingOrganizeOS"; 
		private bool _IsBuildingOrganizeOS;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBuildingOrganizeOS", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=17)]
		public bool IsBuildingOrganizeOS
		{
			get
			{
				return this._IsBuildingOrganizeOS;
			}
			set
			{
				if ((this._IsBuildingOrganizeOS != value))
				{
					this.SendPropertyChanging();
					this._IsBuildingOrganizeOS = value;
					this.SendPropertyChanged("IsBuildingOrganizeOS");
				}
			}
		}
		
		public const string IsAdvancedField = "IsAdvanced"; 
		private bool _IsAdvanced;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAdvanced", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=18)]
		public bool IsAdvanced
		{
			get
			{
				return this._IsAdvanced;
			}
			set
			{
				if ((this._IsAdvanced != value))
				{
					this.SendPropertyChanging();
					this._IsAdvanced = value;
					this.SendPropertyChanged("IsAdvanced");
				}
			}
		}
		
		public const string T_EntryApplicationServiceField = "T_EntryApplicationService"; 
		private EntitySet<T_EntryApplicationService> _T_EntryApplicationService;
		/// <summary>
		/// OtherKey names the column on the child table that points back here, CategoryId in this
		/// case. Some sets below use ServiceCategoryId instead, so any rename must match the column
		/// on the child class.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EntryApplicationService_T_ServiceCategory", Storage="_T_EntryApplicationService", OtherKey="CategoryId", DeleteRule="NO ACTION")]
		[DataMember(Order=19, EmitDefaultValue=false)]
		public EntitySet<T_EntryApplicationService> T_EntryApplicationService
		{
			get
			{
				// While this object is being serialized, a set that was never loaded or assigned
				// is returned as null. EmitDefaultValue=false then leaves the member out of the
				// message. HasLoadedOrAssignedValues only inspects the set's state, so
				// serialization does not trigger a database load here.
				if (serializing && !this._T_EntryApplicationService.HasLoadedOrAssignedValues)
					return null;
				return this._T_EntryApplicationService;
			}
			set
			{
				// Assign replaces the set's contents with the given sequence instead of swapping
				// the EntitySet instance. The set therefore keeps the attach and detach callbacks
				// wired up in Initialize.
				this._T_EntryApplicationService.Assign(value);
			}
		}
		
		public const string T_EntryApplicationServiceDetailField = "T_EntryApplicationServiceDetail"; 
		private EntitySet<T_EntryApplicationServiceDetail> _T_EntryApplicationServiceDetail;
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EntryApplicationServiceDetail_T_ServiceCategory", Storage="_T_EntryApplicationServiceDetail", OtherKey="ServiceCategoryId", DeleteRule="NO ACTION")]
		[DataMember(Order=20, EmitDefaultValue=false)]
		public EntitySet<T_EntryApplicationServiceDetail> T_EntryApplicationServiceDetail
		{
			get
			{
				if (serializing && !this._T_EntryApplicationServiceDetail.HasLoadedOrAssignedValues)
					return null;
				return this._T_EntryApplicationServiceDetail;
			}
			set
			{
				this._T_EntryApplicationServiceDetail.Assign(value);
			}
		}
		
		public const string T_FeePeriodSizeField = "T_FeePeriodSize"; 
		private EntitySet<T_FeePeriodSize> _T_FeePeriodSize;
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_FeePeriodSize_T_ServiceCategory", Storage="_T_FeePeriodSize", OtherKey="ServiceCategoryId", DeleteRule="NO ACTION")]
		[DataMember(Order=21, EmitDefaultValue=false)]
		public EntitySet<T_FeePeriodSize> T_FeePeriodSize
		{
			get
			{
				if (serializing && !this._T_FeePeriodSize.HasLoadedOrAssignedValues)
					return null;
				return this._T_FeePeriodSize;
			}
			set
			{
				this._T_FeePeriodSize.Assign(value);
			}
		}
		
		public const string T_InspectionMemberWorkerServiceField = "T_InspectionMemberWorkerService"; 
		private EntitySet<T_InspectionMemberWorkerService> _T_InspectionMemberWorkerService;
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionMemberWorkerService_T_ServiceCategory", Storage="_T_InspectionMemberWorkerService", OtherKey="CategoryId", DeleteRule="NO ACTION")]
		[DataMember(Order=22, EmitDefaultValue=false)]
		public EntitySet<T_InspectionMemberWorkerService> T_InspectionMemberWorkerService
		{
			get
			{
				if (serializing && !this._T_InspectionMemberWorkerService.HasLoadedOrAssignedValues)
					return null;
				return this._T_InspectionMemberWorkerService;
			}
			set
			{
				this._T_InspectionMemberWorkerService.Assign(value);
			}
		}
		
		public const string T_InspectionRequirementServiceField = "T_InspectionRequirementService"; 
		private EntitySet<T_InspectionRequirementService> _T_InspectionRequirementService;
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionRequirementService_T_ServiceCategory", Storage="_T_InspectionRequirementService", OtherKey="CategoryId", DeleteRule="NO ACTION")]
		[DataMember(Order=23, EmitDefaultValue=false)]
		public EntitySet<T_InspectionRequirementService> T_InspectionRequirementService
		{
			get
			{
				if (serializing && !this._T_InspectionRequirementService.HasLoadedOrAssignedValues)
					return null;
				return this._T_InspectionRequirementService;
			}
			set
			{
				this._T_InspectionRequirementService.Assign(value);
			}
		}
		
		public const string T_InspectionStandardServiceField = "T_InspectionStandardService"; 
		private EntitySet<T_InspectionStandardService> _T_InspectionStandardService;
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionStandardService_T_ServiceCategory", Storage="_T_InspectionStandardService", OtherKey="CategoryId", DeleteRule="NO ACTION")]
		[DataMember(Order=24, EmitDefaultValue=false)]
		public EntitySet<T_InspectionStandardService> T_InspectionStandardService
		{
			get
			{
				if (serializing && !this._T_InspectionStandardService.HasLoadedOrAssignedValues)
					return null;
				return this._T_InspectionStandardService;
			}
			set
			{
				this._T_InspectionStandardService.Assign(value);
			}
		}
		
		public const string T_InspectionTypeRequirementServiceField = "T_InspectionTypeRequirementService"; 
		private EntitySet<T_InspectionTypeRequirementService> _T_InspectionTypeRequirementService;
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionTypeRequirementService_T_ServiceCategory", Storage="_T_InspectionTypeRequirementService", OtherKey="CategoryId", DeleteRule="NO ACTION")]
		[DataMember(Order=25, EmitDefaultValue=false)]
		public EntitySet<T_InspectionTypeRequirementService> T_InspectionTypeRequirementService
		{
			get
			{
				if (serializing && !this._T_InspectionTypeRequirementService.HasLoadedOrAssignedValues)
					return null;
				return this._T_InspectionTypeRequirementService;
			}
			set
			{
				this._T_InspectionTypeRequirementService.Assign(value);
			}
		}
		
		public const string T_InspectionTypeStandardServiceField = "T_InspectionTypeStandardService"; 
		private EntitySet<T_InspectionTypeStandardService> _T_InspectionTypeStandardService;
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionTypeStandardService_T_ServiceCategory", Storage="_T_InspectionTypeStandardService", OtherKey="CategoryId", DeleteRule="NO ACTION")]
		[DataMember(Order=26, EmitDefaultValue=false)]
		public EntitySet<T_InspectionTypeStandardService> T_InspectionTypeStandardService
		{
			get
			{
				if (serializing && !this._T_InspectionTypeStandardService.HasLoadedOrAssignedValues)
					return null;
				return this._T_InspectionTypeStandardService;
			}
			set
			{
				this._T_InspectionTypeStandardService.Assign(value);
			}
		}
		
		public const string T_ServiceField = "T_Service"; 
		private EntitySet<T_Service> _T_Service;
		/// <summary>
		/// This is the collection that IsServicesUpdated and every Nullable flag property read.
		/// Services added or removed here change what those members report.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_Service_T_ServiceCategory", Storage="_T_Service", OtherKey="ServiceCategoryId", DeleteRule="NO ACTION")]
		[DataMember(Order=27, EmitDefaultValue=false)]
		public EntitySet<T_Service> T_Service
		{
			get
			{
				if (serializing && !this._T_Service.HasLoadedOrAssignedValues)
					return null;
				return this._T_Service;
			}
			set
			{
				this._T_Service.Assign(value);
			}
		}
		
		public const string T_CompanyField = "T_Company"; 
		private EntityRef<T_Company> _T_Company;
		/// <summary>
		/// This reference has no DataMember attribute, so the parent company never travels with the
		/// category; only CompanyId is serialized. ThisKey ties the reference to CompanyId, which
		/// is why that key's setter locks once the reference is loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_ServiceCategory_T_Company", Storage="_T_Company", ThisKey="CompanyId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get
			{
				return this._T_Company.Entity;
			}
			set
			{
				TelreDor.WCFServer.DAL.T_Company previousValue = this._T_Company.Entity;
				// The second test lets the first assignment run even when the new value equals the
				// current null. That first run marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this category is removed from the old
						// company's collection. If that removal calls back into this setter with
						// null, the callback finds null equal to null on an already assigned
						// reference and stops, instead of recursing.
						this._T_Company.Entity = null;
						previousValue.T_ServiceCategory.Remove(this);
					}
					this._T_Company.Entity = value;
					if ((value != null))
					{
						// The category is added to the new company's collection and the company's
						// current Id is copied into the key, so both sides and the key agree. An
						// unsaved company whose Id is still 0 gives a key of 0 at this moment.
						value.T_ServiceCategory.Add(this);
						this._CompanyId = value.Id;
					}
					else
					{
						// Clearing the reference resets the key to 0, since default(int) is 0.
						// This bypasses the CompanyId setter and its lock.
						this._CompanyId = default(int);
					}
					this.SendPropertyChanged("T_Company");
				}
			}
		}
		
		public const string T_ServiceCategoryPeriodField = "T_ServiceCategoryPeriod"; 
		private EntityRef<T_ServiceCategoryPeriod> _T_ServiceCategoryPeriod;
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_ServiceCategory_T_ServiceCategoryPeriod", Storage="_T_ServiceCategoryPeriod", ThisKey="PeriodId", IsForeignKey=true)]
		public T_ServiceCategoryPeriod T_ServiceCategoryPeriod
		{
			get
			{
				return this._T_ServiceCategoryPeriod.Entity;
			}
			set
			{
				// Same steps as the T_Company setter, applied to the period reference and the
				// PeriodId key, with the same guard against recursion through the period's
				// collection.
				TelreDor.WCFServer.DAL.T_ServiceCategoryPeriod previousValue = this._T_ServiceCategoryPeriod.Entity;
				if (((previousValue != value) 
							|| (this._T_ServiceCategoryPeriod.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_ServiceCategoryPeriod.Entity = null;
						previousValue.T_ServiceCategory.Remove(this);
					}
					this._T_ServiceCategoryPeriod.Entity = value;
					if ((value != null))
					{
						value.T_ServiceCategory.Add(this);
						this._PeriodId = value.Id;
					}
					else
					{
						this._PeriodId = default(int);
					}
					this.SendPropertyChanged("T_ServiceCategoryPeriod");
				}
			}
		}
		
		public const string T_TypeActivityField = "T_TypeActivity"; 
		private EntitySet<T_TypeActivity> _T_TypeActivity;
		/// <summary>
		/// Activity types are matched to this category by their CategoryId column. This set is
		/// serialized with the same rule as the others: absent when it was never loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_ServiceCategory_T_TypeActivity", Storage="_T_TypeActivity", OtherKey="CategoryId", DeleteRule="NO ACTION")]
		[DataMember(Order=28, EmitDefaultValue=false)]
		public EntitySet<T_TypeActivity> T_TypeActivity
		{
			get
			{
				if (serializing && !this._T_TypeActivity.HasLoadedOrAssignedValues)
					return null;
				return this._T_TypeActivity;
			}
			set
			{
				this._T_TypeActivity.Assign(value);
			}
		}
		
		public const string T_ServiceDetailField = "T_ServiceDetail"; 
		private EntitySet<T_ServiceDetail> _T_ServiceDetail;
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_ServiceDetail_T_ServiceCategory", Storage="_T_ServiceDetail", OtherKey="ServiceCategoryId", DeleteRule="NO ACTION")]
		[DataMember(Order=29, EmitDefaultValue=false)]
		public EntitySet<T_ServiceDetail> T_ServiceDetail
		{
			get
			{
				if (serializing && !this._T_ServiceDetail.HasLoadedOrAssignedValues)
					return null;
				return this._T_ServiceDetail;
			}
			set
			{
				this._T_ServiceDetail.Assign(value);
			}
		}
		
		public const string T_SROMemberFormDeveloperObjectServiceCategoryField = "T_SROMemberFormDeveloperObjectServiceCategory"; 
		private EntitySet<T_SROMemberFormDeveloperObjectServiceCategory> _T_SROMemberFormDeveloperObjectServiceCategory;
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormDeveloperObjectServiceCategory_T_ServiceCategory", Storage="_T_SROMemberFormDeveloperObjectServiceCategory", OtherKey="ServiceCategoryId", DeleteRule="NO ACTION")]
		[DataMember(Order=30, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberFormDeveloperObjectServiceCategory> T_SROMemberFormDeveloperObjectServiceCategory
		{
			get
			{
				if (serializing && !this._T_SROMemberFormDeveloperObjectServiceCategory.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberFormDeveloperObjectServiceCategory;
			}
			set
			{
				this._T_SROMemberFormDeveloperObjectServiceCategory.Assign(value);
			}
		}
		
		public const string T_SROMemberFormMTBServiceCategoryField = "T_SROMemberFormMTBServiceCategory"; 
		private EntitySet<T_SROMemberFormMTBServiceCategory> _T_SROMemberFormMTBServiceCategory;
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormMTBServiceCategory_T_ServiceCategory", Storage="_T_SROMemberFormMTBServiceCategory", OtherKey="ServiceCategoryId", DeleteRule="NO ACTION")]
		[DataMember(Order=31, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberFormMTBServiceCategory> T_SROMemberFormMTBServiceCategory
		{
			get
			{
				if (serializing && !this._T_SROMemberFormMTBServiceCategory.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberFormMTBServiceCategory;
			}
			set
			{
				this._T_SROMemberFormMTBServiceCategory.Assign(value);
			}
		}
		
		/// <summary>
		/// The EntitySet calls this when an entity is added to the set. It signals that this
		/// category is changing, then points the child's T_ServiceCategory reference at this
		/// category, so the child side matches the collection.
		/// </summary>
		private void attach_T_EntryApplicationService(T_EntryApplicationService entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceCategory = this;
		}
		
		/// <summary>
		/// The EntitySet calls this when an entity is removed from the set. It signals a change and
		/// clears the child's reference; what a null parent then means for the child's key is
		/// decided by the child's own setter.
		/// </summary>
		private void detach_T_EntryApplicationService(T_EntryApplicationService entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceCategory = null;
		}
		
		private void attach_T_EntryApplicationServiceDetail(T_EntryApplicationServiceDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceCategory = this;
		}
		
		private void detach_T_EntryApplicationServiceDetail(T_EntryApplicationServiceDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceCategory = null;
		}
		
		private void attach_T_FeePeriodSize(T_FeePeriodSize entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceCategory = this;
		}
		
		private void detach_T_FeePeriodSize(T_FeePeriodSize entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceCategory = null;
		}
		
		private void attach_T_InspectionMemberWorkerService(T_InspectionMemberWorkerService entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceCategory = this;
		}
		
		private void detach_T_InspectionMemberWorkerService(T_InspectionMemberWorkerService entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceCategory = null;
		}
		
		private void attach_T_InspectionRequirementService(T_InspectionRequirementService entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceCategory = this;
		}
		
		private void detach_T_InspectionRequirementService(T_InspectionRequirementService entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceCategory = null;
		}
		
		private void attach_T_InspectionStandardService(T_InspectionStandardService entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceCategory = this;
		}
		
		private void detach_T_InspectionStandardService(T_InspectionStandardService entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceCategory = null;
		}
		
		private void attach_T_InspectionTypeRequirementService(T_InspectionTypeRequirementService entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceCategory = this;
		}
		
		private void detach_T_InspectionTypeRequirementService(T_InspectionTypeRequirementService entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceCategory = null;
		}
		
		private void attach_T_InspectionTypeStandardService(T_InspectionTypeStandardService entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceCategory = this;
		}
		
		private void detach_T_InspectionTypeStandardService(T_InspectionTypeStandardService entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceCategory = null;
		}
		
		private void attach_T_Service(T_Service entity)
		{
			// Adding a service through this path is what makes it count toward the Nullable flag
			// getters and IsServicesUpdated. The flag setters also push their values onto it from
			// then on.
			this.SendPropertyChanging();
			entity.T_ServiceCategory = this;
		}
		
		private void detach_T_Service(T_Service entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceCategory = null;
		}
		
		private void attach_T_TypeActivity(T_TypeActivity entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceCategory = this;
		}
		
		private void detach_T_TypeActivity(T_TypeActivity entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceCategory = null;
		}
		
		private void attach_T_ServiceDetail(T_ServiceDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceCategory = this;
		}
		
		private void detach_T_ServiceDetail(T_ServiceDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceCategory = null;
		}
		
		private void attach_T_SROMemberFormDeveloperObjectServiceCategory(T_SROMemberFormDeveloperObjectServiceCategory entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceCategory = this;
		}
		
		private void detach_T_SROMemberFormDeveloperObjectServiceCategory(T_SROMemberFormDeveloperObjectServiceCategory entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceCategory = null;
		}
		
		private void attach_T_SROMemberFormMTBServiceCategory(T_SROMemberFormMTBServiceCategory entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceCategory = this;
		}
		
		private void detach_T_SROMemberFormMTBServiceCategory(T_SROMemberFormMTBServiceCategory entity)
		{
			this.SendPropertyChanging();
			entity.T_ServiceCategory = null;
		}

		/// <summary>
		/// Set only between OnSerializing and OnSerialized for this instance. The collection
		/// getters read it to hide sets that were never loaded. It is neither mapped nor
		/// serialized.
		/// </summary>
		private bool serializing;
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Each EntitySet is built with its matching attach and detach callbacks, so adding or
		/// removing children keeps back-references in step. The EntityRefs are reset to their
		/// default unloaded state.
		/// </summary>
		private void Initialize()
		{
			this._T_EntryApplicationService = new EntitySet<T_EntryApplicationService>(new Action<T_EntryApplicationService>(this.attach_T_EntryApplicationService), new Action<T_EntryApplicationService>(this.detach_T_EntryApplicationService));
			this._T_EntryApplicationServiceDetail = new EntitySet<T_EntryApplicationServiceDetail>(new Action<T_EntryApplicationServiceDetail>(this.attach_T_EntryApplicationServiceDetail), new Action<T_EntryApplicationServiceDetail>(this.detach_T_EntryApplicationServiceDetail));
			this._T_FeePeriodSize = new EntitySet<T_FeePeriodSize>(new Action<T_FeePeriodSize>(this.attach_T_FeePeriodSize), new Action<T_FeePeriodSize>(this.detach_T_FeePeriodSize));
			this._T_InspectionMemberWorkerService = new EntitySet<T_InspectionMemberWorkerService>(new Action<T_InspectionMemberWorkerService>(this.attach_T_InspectionMemberWorkerService), new Action<T_InspectionMemberWorkerService>(this.detach_T_InspectionMemberWorkerService));
			this._T_InspectionRequirementService = new EntitySet<T_InspectionRequirementService>(new Action<T_InspectionRequirementService>(this.attach_T_InspectionRequirementService), new Action<T_InspectionRequirementService>(this.detach_T_InspectionRequirementService));
			this._T_InspectionStandardService = new EntitySet<T_InspectionStandardService>(new Action<T_InspectionStandardService>(this.attach_T_InspectionStandardService), new Action<T_InspectionStandardService>(this.detach_T_InspectionStandardService));
			this._T_InspectionTypeRequirementService = new EntitySet<T_InspectionTypeRequirementService>(new Action<T_InspectionTypeRequirementService>(this.attach_T_InspectionTypeRequirementService), new Action<T_InspectionTypeRequirementService>(this.detach_T_InspectionTypeRequirementService));
			this._T_InspectionTypeStandardService = new EntitySet<T_InspectionTypeStandardService>(new Action<T_InspectionTypeStandardService>(this.attach_T_InspectionTypeStandardService), new Action<T_InspectionTypeStandardService>(this.detach_T_InspectionTypeStandardService));
			this._T_Service = new EntitySet<T_Service>(new Action<T_Service>(this.attach_T_Service), new Action<T_Service>(this.detach_T_Service));
			// A default EntityRef reports HasLoadedOrAssignedValue as false. That keeps the
			// CompanyId and PeriodId setters usable until a parent is loaded or assigned.
			this._T_Company = default(EntityRef<T_Company>);
			this._T_ServiceCategoryPeriod = default(EntityRef<T_ServiceCategoryPeriod>);
			this._T_TypeActivity = new EntitySet<T_TypeActivity>(new Action<T_TypeActivity>(this.attach_T_TypeActivity), new Action<T_TypeActivity>(this.detach_T_TypeActivity));
			this._T_ServiceDetail = new EntitySet<T_ServiceDetail>(new Action<T_ServiceDetail>(this.attach_T_ServiceDetail), new Action<T_ServiceDetail>(this.detach_T_ServiceDetail));
			this._T_SROMemberFormDeveloperObjectServiceCategory = new EntitySet<T_SROMemberFormDeveloperObjectServiceCategory>(new Action<T_SROMemberFormDeveloperObjectServiceCategory>(this.attach_T_SROMemberFormDeveloperObjectServiceCategory), new Action<T_SROMemberFormDeveloperObjectServiceCategory>(this.detach_T_SROMemberFormDeveloperObjectServiceCategory));
			this._T_SROMemberFormMTBServiceCategory = new EntitySet<T_SROMemberFormMTBServiceCategory>(new Action<T_SROMemberFormMTBServiceCategory>(this.attach_T_SROMemberFormMTBServiceCategory), new Action<T_SROMemberFormMTBServiceCategory>(this.detach_T_SROMemberFormMTBServiceCategory));
		}
		
		[global::System.Runtime.Serialization.OnDeserializing()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			// DataContractSerializer creates objects without running their constructors. Without
			// this hook, a received entity would have null EntitySet fields and every collection
			// getter would throw. Running Initialize first gives empty sets for the incoming data
			// to fill.
			Initialize();
		}
		
		[global::System.Runtime.Serialization.OnSerializing()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerializing(StreamingContext context)
		{
			// Raised just before this object is written, so the collection getters return null for
			// sets that were never loaded.
			serializing = true;
		}
		
		[global::System.Runtime.Serialization.OnSerialized()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnSerialized(StreamingContext context)
		{
			// Cleared once writing finishes, so that later code reading the collections gets the
			// real sets again rather than null.
			serializing = false;
		}

        public const string ServiceDetailField = "ServiceDetail";
        /// <summary>
        /// An unserialized alias that returns the same EntitySet as T_ServiceDetail. Adding or
        /// removing through it changes that one set and fires the same callbacks.
        /// </summary>
        public EntitySet<T_ServiceDetail> ServiceDetail
        {
            get { return this.T_ServiceDetail; }
        }

        public const string CategoryDetailField = "CategoryDetail";
        /// <summary>
        /// A second alias for the same T_ServiceDetail set, identical in behavior to ServiceDetail.
        /// </summary>
        public EntitySet<T_ServiceDetail> CategoryDetail
        {
            get { return this.T_ServiceDetail; }
        }

        public const string ApplicatedField = "Applicated";
        private Nullable<Boolean> _applicated;
        /// <summary>
        /// Has neither a Column nor a DataMember attribute, so the value lives only in this
        /// server-side object. It is lost when the entity is reloaded or sent to a client, yet it
        /// still raises change notifications.
        /// </summary>
        public Nullable<Boolean> Applicated
        {
            get
            {
                return this._applicated;
            }
            set
            {
                if ((this._applicated != value))
                {
                    this.SendPropertyChanging();
                    this._applicated = value;
                    this.SendPropertyChanged("Applicated");
                }
            }
        }

        public override bool IsUpdated
        {
            // Reports a change when the base type does or when any linked service reports
            // IsUpdated. Reading it enumerates T_Service, which can load the services from the
            // database when deferred loading is available.
            get { return base.IsUpdated || IsServicesUpdated(); }
        }

        public Nullable<Boolean> IsSimpleNullable
        {
            get
            {
                // With no linked services, the category's own stored flag is the answer.
                // EntitySet.Count loads the set first when it is deferred, so an unloaded but
                // non-empty set is not mistaken for an empty one. The field is read directly,
                // bypassing the serializing check in the public getter.
                if (_T_Service == null || _T_Service.Count == 0)
                    return IsSimple;

                // Every service simple gives true. Example: 3 services, all 3 simple, so 3 equals
                // 3 and the result is true.
                if (_T_Service.Count( p => p.IsSimple) == _T_Service.Count())
                    return true;

                // Some but not all simple gives null, read as mixed. Example: 2 of 3 simple, so
                // the count 2 differs from 3 but is above 0, and the result is null.
                if (_T_Service.Count(p => p.IsSimple) > 0)
                    return null;

                // Reached only when no linked service is simple, for example 0 of 3.
                return false;
            }
            set
            {
                // A null value stores false on the category but leaves every service untouched. A
                // category with mixed services therefore still reads null afterwards, and one with
                // no services reads false. A true or false value is stored on the category and
                // copied to every service, so the getter then returns exactly that value.
                IsSimple = value ?? false;
                if (value != null)
                    foreach (var t_Service in T_Service)
                    {
                        t_Service.IsSimple = value ?? false;
                    }
                // The notification names IsSimple rather than IsSimpleNullable. It is raised on
                // every assignment, even when nothing changed.
                SendPropertyChanged(IsSimpleField);
            }
        }

        public Nullable<Boolean> IsDangerousNullable
        {
            // The same three-way summary over IsDangerous: no services gives the stored flag, all
            // dangerous gives true, some gives null, none gives false. Example: 4 services with 1
            // dangerous gives null.
            get
            {
                if (_T_Service == null || _T_Service.Count == 0)
                    return IsDangerous;

                if (_T_Service.Count(p => p.IsDangerous) == _T_Service.Count())
                    return true;

                if (_T_Service.Count(p => p.IsDangerous) > 0)
                    return null;

                return false;
            }
            set
            {
                // Setting null clears only the category's own flag. Setting a concrete value
                // overwrites the flag on every linked service, so per-service differences are
                // lost.
                IsDangerous = value ?? false;
                if (value != null)
                    foreach (var t_Service in T_Service)
                    {
                        t_Service.IsDangerous = value ?? false;
                    }
                SendPropertyChanged(IsDangerousField);
            }
        }

        public Nullable<Boolean> IsUniqueNullable
        {
            // The same summary over IsUnique. Example: 2 services, both unique, gives true; 2
            // services with neither unique gives false.
            get
            {
                if (_T_Service == null || _T_Service.Count == 0)
                    return IsUnique;

                if (_T_Service.Count(p => p.IsUnique) == _T_Service.Count())
                    return true;

                if (_T_Service.Count(p => p.IsUnique) > 0)
                    return null;

                return false;
            }
            set
            {
                IsUnique = value ?? false;
                if (value != null)
                    foreach (var t_Service in T_Service)
                    {
                        t_Service.IsUnique = value ?? false;
                    }
                SendPropertyChanged(IsUniqueField);
            }
        }

        public Nullable<Boolean> IsAtomNullable
        {
            // The same summary over IsAtom. The Count(...) calls each enumerate the loaded set
            // again, so a large set is walked up to three times per read.
            get
            {
                if (_T_Service == null || _T_Service.Count == 0)
                    return IsAtom;

                if (_T_Service.Count(p => p.IsAtom) == _T_Service.Count())
                    return true;

                if (_T_Service.Count(p => p.IsAtom) > 0)
                    return null;

                return false;
            }
            set
            {
                IsAtom = value ?? false;
                if (value != null)
                    foreach (var t_Service in T_Service)
                    {
                        t_Service.IsAtom = value ?? false;
                    }
                SendPropertyChanged(IsAtomField);
            }
        }

        public Nullable<Boolean> IsGeneralNullable
        {
            // The same summary over IsGeneral. Example: 5 services with 5 general gives true, and
            // 4 of 5 gives null.
            get
            {
                if (_T_Service == null || _T_Service.Count == 0)
                    return IsGeneral;

                if (_T_Service.Count(p => p.IsGeneral) == _T_Service.Count())
                    return true;

                if (_T_Service.Count(p => p.IsGeneral) > 0)
                    return null;

                return false;
            }
            set
            {
                IsGeneral = value ?? false;
                if (value != null)
                    foreach (var t_Service in T_Service)
                    {
                        t_Service.IsGeneral = value ?? false;
                    }
                SendPropertyChanged(IsGeneralField);
            }
        }

        public Nullable<Boolean> IsAdvancedNullable
        {
            // The same summary over IsAdvanced. The null result signals a mixed state and never
            // comes from the stored column, which is a non-nullable bit.
            get
            {
                if (_T_Service == null || _T_Service.Count == 0)
                    return IsAdvanced;

                if (_T_Service.Count(p => p.IsAdvanced) == _T_Service.Count())
                    return true;

                if (_T_Service.Count(p => p.IsAdvanced) > 0)
                    return null;

                return false;
            }
            set
            {
                IsAdvanced = value ?? false;
                if (value != null)
                    foreach (var t_Service in T_Service)
                    {
                        t_Service.IsAdvanced = value ?? false;
                    }
                SendPropertyChanged(IsAdvancedField);
            }
        }

        public Nullable<Boolean> IsStructuralOSRNullable
        {
            // The same summary over IsStructuralOSR. With services present, the category's own
            // stored value is ignored by this getter.
            get
            {
                if (_T_Service == null || _T_Service.Count == 0)
                    return IsStructuralOSR;

                if (_T_Service.Count(p => p.IsStructuralOSR) == _T_Service.Count())
                    return true;

                if (_T_Service.Count(p => p.IsStructuralOSR) > 0)
                    return null;

                return false;
            }
            set
            {
                IsStructuralOSR = value ?? false;
                if (value != null)
                    foreach (var t_Service in T_Service)
                    {
                        t_Service.IsStructuralOSR = value ?? false;
                    }
                SendPropertyChanged(IsStructuralOSRField);
            }
        }

        public Nullable<Boolean> IsBuildingOrganizeOSNullable
        {
            // The same summary over IsBuildingOrganizeOS. The matching setter writes the category
            // first, then each service, then raises a notification named with
            // IsBuildingOrganizeOSField.
            get
            {
                if (_T_Service == null || _T_Service.Count == 0)
                    return IsBuildingOrganizeOS;

                if (_T_Service.Count(p => p.IsBuildingOrganizeOS) == _T_Service.Count())
                    return true;

                if (_T_Service.Count(p => p.IsBuildingOrganizeOS) > 0)
                    return null;

                return false;
            }
            set
            {
                IsBuildingOrganizeOS = value ?? false;
                if (value != null)
                    foreach (var t_Service in T_Service)
                    {
                        t_Service.IsBuildingOrganizeOS = value ?? false;
                    }
                SendPropertyChanged(IsBuildingOrganizeOSField);
            }
        }

        public const string ApprovedField = "Approved";
        /// <summary>
        /// Has neither a Column nor a DataMember attribute, so the value is kept only in server
        /// memory. Its backing field is declared below the property.
        /// </summary>
        public Nullable<Boolean> Approved
        {
            get
            {
                return this._approved;
            }
            set
            {
                if ((this._approved != value))
                {
                    this.SendPropertyChanging();
                    this._approved = value;
                    this.SendPropertyChanged("Approved");
                }
            }
        }

        private Nullable<Boolean> _approved;

        private bool IsServicesUpdated()
        {
            // Stops at the first service whose IsUpdated is true and returns true, the same result
            // as Any. The check runs in memory over the EntitySet, not as a database query.
            return this.T_Service.Where(w => w.IsUpdated).FirstOrDefault() != null;
        }

        /// <summary>
        /// A plain auto-property with no mapping or DataMember attribute, so it is neither stored
        /// nor sent to clients. It is separate from the Gid column.
        /// </summary>
        public Guid Guid { get; set; }

        public const string ServiceCategoryIdsField = "ServiceCategoryIds";

        public const string MemberFellowIdField = "MemberFellowId";
        /// <summary>
        /// Marked DataMember but not mapped, so it reaches clients without being stored in this
        /// table. Null means no value was supplied.
        /// </summary>
        [DataMember]
        public Nullable<int> MemberFellowId { get; set; }

        public const string RecommendedField = "Recommended";
        private Nullable<Boolean> _recommended;

        /// <summary>
        /// Another in-memory value like Approved: not mapped, not serialized, and raising
        /// notifications only on a real change.
        /// </summary>
        public Nullable<Boolean> Recommended
        {
            get
            {
                return this._recommended;
            }
            set
            {
                if ((this._recommended != value))
                {
                    this.SendPropertyChanging();
                    this._recommended = value;
                    this.SendPropertyChanged("Recommended");
                }
            }
        }
    }
}
