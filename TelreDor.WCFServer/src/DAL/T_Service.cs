/*
 * Maps one row of dbo.T_Service to an object that LINQ to SQL can track and that DataContract
 * serialization can send over WCF. Each scalar property holds one column, and its setter raises
 * the changing/changed pair only when the value really differs. The two foreign-key ids are kept
 * in step with their reference properties. The child collections are EntitySets whose
 * attach/detach callbacks point each child back at this service. Initialize must build those sets
 * before any use, both on construction and before deserialization. While serializing, a flag makes
 * unloaded collections read as null so they are left out of the message.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DAL.Interfaces;

namespace TelreDor.WCFServer.DAL
{
	[Table(Name="dbo.T_Service")]
	[DataContract]
	public class T_Service : StateEntity, IRangeEntity
	{
		/// <summary>
		/// Each constant holds the text of the matching member's name, so callers can refer to a
		/// column or association without a bare string literal; a renamed property needs its
		/// constant updated by hand.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string CodeField = "Code";
		public const string FullNameField = "FullName";
		public const string ServiceCategoryIdField = "ServiceCategoryId";
		public const string CompanyIdField = "CompanyId";
		public const string RangeField = "Range";
		public const string IsSimpleField = "IsSimple";
		public const string IsDangerousField = "IsDangerous";
		public const string IsGeneralField = "IsGeneral";
		public const string IsUniqueField = "IsUnique";
		public const string IsAtomField = "IsAtom";
		public const string GidField = "Gid";
		public const string IsStructuralOSRField = "IsStructuralOSR";
		public const string IsBuildingOrganizeOSField = "IsBuildingOrganizeOS";
		public const string IsAdvancedField = "IsAdvanced";
		public const string T_EducationProgramTypeDetailField = "T_EducationProgramTypeDetail";
		public const string T_EntryApplicationServiceField = "T_EntryApplicationService";
		public const string T_EntryApplicationServiceDetailField = "T_EntryApplicationServiceDetail";
		public const string T_InspectionMemberWorkerServiceField = "T_InspectionMemberWorkerService";
		public const string T_InspectionRequirementServiceField = "T_InspectionRequirementService";
		public const string T_InspectionStandardServiceField = "T_InspectionStandardService";
		public const string T_InspectionTypeRequirementServiceField = "T_InspectionTypeRequirementService";
		public const string T_InspectionTypeStandardServiceField = "T_InspectionTypeStandardService";
		public const string T_MemberFellowServiceField = "T_MemberFellowService";
		public const string T_RequirementWorkerServiceField = "T_RequirementWorkerService";
		public const string T_CompanyField = "T_Company";
		public const string T_ServiceCategoryField = "T_ServiceCategory";
		public const string T_TypeActivityField = "T_TypeActivity";
		public const string T_ServiceDetailField = "T_ServiceDetail";
		public const string ServiceCategoryIdsListField = "ServiceCategoryIdsListField";
		public const string ServiceIdsListField = "ServiceIdsListField";

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Backing fields named in each Column or Association Storage setting; LINQ to SQL reads
		/// and writes these directly when materializing rows, bypassing the setters and their
		/// notifications.
		/// </summary>
		private int _Id;
		/// <summary>
		/// Holds the row version read back from the database; it is the value used to detect
		/// concurrent edits.
		/// </summary>
		private System.Data.Linq.Binary _Timestamp;
		private int _ChangeUserId;
		private System.DateTime _ChangeDate;
		private string _Code;
		private string _FullName;
		private int _ServiceCategoryId;
		private int _CompanyId;
		private System.Nullable<int> _Range;
		private bool _IsSimple;
		private bool _IsDangerous;
		private bool _IsGeneral;
		private bool _IsUnique;
		private bool _IsAtom;
		private System.Guid _Gid;
		private bool _IsStructuralOSR;
		private bool _IsBuildingOrganizeOS;
		private bool _IsAdvanced;
		/// <summary>
		/// Collection of child rows whose ServiceId points at this service; it is created in
		/// Initialize with this class's attach/detach callbacks, and is null until Initialize runs.
		/// </summary>
		private EntitySet<T_EducationProgramTypeDetail> _T_EducationProgramTypeDetail;
		private EntitySet<T_EntryApplicationService> _T_EntryApplicationService;
		private EntitySet<T_EntryApplicationServiceDetail> _T_EntryApplicationServiceDetail;
		private EntitySet<T_InspectionMemberWorkerService> _T_InspectionMemberWorkerService;
		private EntitySet<T_InspectionRequirementService> _T_InspectionRequirementService;
		private EntitySet<T_InspectionStandardService> _T_InspectionStandardService;
		private EntitySet<T_InspectionTypeRequirementService> _T_InspectionTypeRequirementService;
		private EntitySet<T_InspectionTypeStandardService> _T_InspectionTypeStandardService;
		private EntitySet<T_MemberFellowService> _T_MemberFellowService;
		private EntitySet<T_RequirementWorkerService> _T_RequirementWorkerService;
		/// <summary>
		/// Single parent reference; it stays empty and unassigned until LINQ to SQL loads the
		/// company or the T_Company setter assigns one.
		/// </summary>
		private EntityRef<T_Company> _T_Company;
		private EntityRef<T_ServiceCategory> _T_ServiceCategory;
		private EntitySet<T_TypeActivity> _T_TypeActivity;
		private EntitySet<T_ServiceDetail> _T_ServiceDetail;
		/// <summary>
		/// True only between OnSerializing and OnSerialized; the collection getters read it to
		/// decide whether to hide collections that were never loaded.
		/// </summary>
		private bool serializing;

		/// <summary>
		/// Sets up the association containers through the same Initialize used by deserialization,
		/// so both paths start from identical state.
		/// </summary>
		public T_Service()
		{
			this.Initialize();
		}

        /// <summary>
        /// Identity primary key filled by the database: a new object keeps 0 until insert, and
        /// AutoSync.OnInsert copies the generated value back afterwards. Every column here uses
        /// UpdateCheck.Never, so concurrency checks rest on Timestamp alone.
        /// </summary>
        [DataMember(Order = 1)]
		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Assigning the current value does nothing, so no notifications fire and the
				// entity is not reported as changing; the same guard appears in every scalar
				// setter below.
				if ((this._Id != value))
				{
					// Changing is raised before the field is written and Changed after it, so
					// listeners see the old value first and the new value second.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

        /// <summary>
        /// Row version column: IsVersion makes it the value compared on update and delete,
        /// IsDbGenerated means the database writes it, and AutoSync.OnInsert refreshes it after an
        /// insert.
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
                    this.SendPropertyChanging();
                    this._Timestamp = value;
                    this.SendPropertyChanged("Timestamp");
                }
            }
        }

		[DataMember(Order=3)]
		[Column(Storage="_ChangeUserId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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

		[DataMember(Order=4)]
		[Column(Storage="_ChangeDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		/// Nullable column of at most 50 characters; the setter does no length check, so only the
		/// database enforces the limit.
		/// </summary>
		[DataMember(Order=5)]
		[Column(Storage="_Code", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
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

		/// <summary>
		/// Non-null column: CanBeNull=false describes the mapping, but the setter itself still
		/// accepts null without complaint.
		/// </summary>
		[DataMember(Order=6)]
		[Column(Storage="_FullName", DbType="NVarChar(500) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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

		/// <summary>
		/// Foreign key to the service category. It can be set directly only while no category
		/// object has been loaded or assigned; after that, change the link through
		/// T_ServiceCategory.
		/// </summary>
		[DataMember(Order=7)]
		[Column(Storage="_ServiceCategoryId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ServiceCategoryId
		{
			get
			{
				return this._ServiceCategoryId;
			}
			set
			{
				if ((this._ServiceCategoryId != value))
				{
					// Once the reference holds a category, changing the raw id would make the two
					// disagree, so the setter throws instead. Example: load a service with its
					// category (id 3), then set ServiceCategoryId = 4: the exception is thrown and
					// 3 is kept.
					if (this._T_ServiceCategory.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ServiceCategoryId = value;
					this.SendPropertyChanged("ServiceCategoryId");
				}
			}
		}

		/// <summary>
		/// Foreign key to the owning company; the same rule as ServiceCategoryId applies, checked
		/// against the T_Company reference.
		/// </summary>
		[DataMember(Order=8)]
		[Column(Storage="_CompanyId", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int CompanyId
		{
			get
			{
				return this._CompanyId;
			}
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

		/// <summary>
		/// Nullable ordering rank. The lifted != makes null-to-null a no-op, while null-to-5 or
		/// 5-to-null both count as changes and raise the notifications.
		/// </summary>
		[DataMember(Order=9)]
		[Column(Storage="_Range", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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

		/// <summary>
		/// Non-null bit column; a new object starts at false until it is set.
		/// </summary>
		[DataMember(Order=10)]
		[Column(Storage="_IsSimple", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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

		[DataMember(Order=11)]
		[Column(Storage="_IsDangerous", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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

		[DataMember(Order=12)]
		[Column(Storage="_IsGeneral", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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

		[DataMember(Order=13)]
		[Column(Storage="_IsUnique", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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

		[DataMember(Order=14)]
		[Column(Storage="_IsAtom", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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

		/// <summary>
		/// Not marked IsDbGenerated, so the database does not fill this column; the caller must
		/// assign a value before insert.
		/// </summary>
		[DataMember(Order=15)]
		[Column(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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

		[DataMember(Order=16)]
		[Column(Storage="_IsStructuralOSR", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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

		[DataMember(Order=17)]
		[Column(Storage="_IsBuildingOrganizeOS", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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

		[DataMember(Order=18)]
		[Column(Storage="_IsAdvanced", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
        /// <summary>
        /// One-to-many link to rows whose ServiceId equals this Id. EmitDefaultValue=false together
        /// with the null returned while serializing means an unloaded set is left out of the
        /// message entirely.
        /// </summary>
        [DataMember(Order = 19, EmitDefaultValue = false)]
		[Association(Name="FK_T_EducationProgramTypeDetail_T_Service", Storage="_T_EducationProgramTypeDetail", OtherKey="ServiceId", DeleteRule="NO ACTION")]
		public EntitySet<T_EducationProgramTypeDetail> T_EducationProgramTypeDetail
		{
			get
            {
                // Returning null here also keeps the serializer from enumerating the set, which on
                // an entity attached to a context would trigger a deferred load of every child
                // row.
                if (serializing && !this._T_EducationProgramTypeDetail.HasLoadedOrAssignedValues)
					return null;
				return this._T_EducationProgramTypeDetail;
			}
			set
			{
				// Assign replaces the whole contents: items removed from the set go through the
				// detach callback and items added go through the attach callback, so each child's
				// back-reference follows.
				this._T_EducationProgramTypeDetail.Assign(value);
			}
		}

        [DataMember(Order = 20, EmitDefaultValue = false)]
		[Association(Name="FK_T_EntryApplicationService_T_Service", Storage="_T_EntryApplicationService", OtherKey="ServiceId", DeleteRule="NO ACTION")]
		public EntitySet<T_EntryApplicationService> T_EntryApplicationService
		{
			get
            {
                if (serializing && !this._T_EntryApplicationService.HasLoadedOrAssignedValues)
					return null;
				return this._T_EntryApplicationService;
			}
			set
			{
				this._T_EntryApplicationService.Assign(value);
			}
		}

        [DataMember(Order = 21, EmitDefaultValue = false)]
		[Association(Name="FK_T_EntryApplicationServiceDetail_T_Service", Storage="_T_EntryApplicationServiceDetail", OtherKey="ServiceId", DeleteRule="NO ACTION")]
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

        [DataMember(Order = 22, EmitDefaultValue = false)]
		[Association(Name="FK_T_InspectionMemberWorkerService_T_Service", Storage="_T_InspectionMemberWorkerService", OtherKey="ServiceId", DeleteRule="NO ACTION")]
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

        [DataMember(Order = 23, EmitDefaultValue = false)]
		[Association(Name="FK_T_InspectionRequirementService_T_Service", Storage="_T_InspectionRequirementService", OtherKey="ServiceId", DeleteRule="NO ACTION")]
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

        [DataMember(Order = 24, EmitDefaultValue = false)]
		[Association(Name="FK_T_InspectionStandardService_T_Service", Storage="_T_InspectionStandardService", OtherKey="ServiceId", DeleteRule="NO ACTION")]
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

        [DataMember(Order = 25, EmitDefaultValue = false)]
		[Association(Name="FK_T_InspectionTypeRequirementService_T_Service", Storage="_T_InspectionTypeRequirementService", OtherKey="ServiceId", DeleteRule="NO ACTION")]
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

        [DataMember(Order = 26, EmitDefaultValue = false)]
		[Association(Name="FK_T_InspectionTypeStandardService_T_Service", Storage="_T_InspectionTypeStandardService", OtherKey="ServiceId", DeleteRule="NO ACTION")]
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

        [DataMember(Order = 27, EmitDefaultValue = false)]
		[Association(Name="FK_T_MemberFellowService_T_Service", Storage="_T_MemberFellowService", OtherKey="ServiceId", DeleteRule="NO ACTION")]
		public EntitySet<T_MemberFellowService> T_MemberFellowService
		{
			get
            {
                if (serializing && !this._T_MemberFellowService.HasLoadedOrAssignedValues)
					return null;
				return this._T_MemberFellowService;
			}
			set
			{
				this._T_MemberFellowService.Assign(value);
			}
		}

        [DataMember(Order = 28, EmitDefaultValue = false)]
		[Association(Name="FK_T_RequirementWorkerService_T_Service", Storage="_T_RequirementWorkerService", OtherKey="ServiceId", DeleteRule="NO ACTION")]
		public EntitySet<T_RequirementWorkerService> T_RequirementWorkerService
		{
			get
            {
                if (serializing && !this._T_RequirementWorkerService.HasLoadedOrAssignedValues)
					return null;
				return this._T_RequirementWorkerService;
			}
			set
			{
				this._T_RequirementWorkerService.Assign(value);
			}
		}
		
		/// <summary>
		/// Parent company reference. It has no DataMember, so it is never serialized and only
		/// CompanyId travels to clients.
		/// </summary>
		[Association(Name="FK_T_Service_T_Company", Storage="_T_Company", ThisKey="CompanyId", IsForeignKey=true)]
		public T_Company T_Company
		{
			get
			{
				return this._T_Company.Entity;
			}
			set
			{
				T_Company previousValue = this._T_Company.Entity;
				// The second test lets the first assignment go through even when the value equals
				// the current one. Example: assigning null to a reference that was never loaded
				// still runs the body, marks it assigned and sets CompanyId to 0.
				if (((previousValue != value) 
							|| (this._T_Company.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before the service is removed from the old
					// company's collection. If that removal calls back into this setter, the check
					// above then finds nothing to change and returns, which prevents endless
					// re-entry.
					if ((previousValue != null))
					{
						this._T_Company.Entity = null;
						previousValue.T_Service.Remove(this);
					}
					this._T_Company.Entity = value;
					if ((value != null))
					{
						// Adds this service to the new company's collection and copies that
						// company's Id straight into the field. Writing the field bypasses the
						// CompanyId setter, which would throw now that the reference is set.
						// Example: a company with Id 7 gives CompanyId 7.
						value.T_Service.Add(this);
						this._CompanyId = value.Id;
					}
					else
					{
						// Clearing the reference resets the key to 0. Only the T_Company change is
						// announced, not a separate CompanyId change.
						this._CompanyId = default(int);
					}
					this.SendPropertyChanged("T_Company");
				}
			}
		}
		
		/// <summary>
		/// Parent category reference. It works exactly like T_Company but keeps ServiceCategoryId
		/// in step, and it is likewise not serialized.
		/// </summary>
		[Association(Name="FK_T_Service_T_ServiceCategory", Storage="_T_ServiceCategory", ThisKey="ServiceCategoryId", IsForeignKey=true)]
		public T_ServiceCategory T_ServiceCategory
		{
			get
			{
				return this._T_ServiceCategory.Entity;
			}
			set
			{
				// Same order as in T_Company: clear the old link, then remove from the old
				// category's collection, then assign and add to the new one.
				T_ServiceCategory previousValue = this._T_ServiceCategory.Entity;
				if (((previousValue != value) 
							|| (this._T_ServiceCategory.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_ServiceCategory.Entity = null;
						previousValue.T_Service.Remove(this);
					}
					this._T_ServiceCategory.Entity = value;
					if ((value != null))
					{
						value.T_Service.Add(this);
						// Copies the category's key directly, avoiding the ServiceCategoryId
						// setter that would reject the change once the reference is set.
						this._ServiceCategoryId = value.Id;
					}
					else
					{
						this._ServiceCategoryId = default(int);
					}
					this.SendPropertyChanged("T_ServiceCategory");
				}
			}
		}

        /// <summary>
        /// Another child collection keyed by ServiceId, with the same null-while-serializing rule
        /// and Assign behaviour as the ones above.
        /// </summary>
        [DataMember(Order = 29, EmitDefaultValue = false)]
		[Association(Name="FK_T_Service_T_TypeActivity", Storage="_T_TypeActivity", OtherKey="ServiceId", DeleteRule="NO ACTION")]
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

        /// <summary>
        /// Child detail rows for this service; it follows the same serialization and assignment
        /// rules as the other collections.
        /// </summary>
        [DataMember(Order = 30, EmitDefaultValue = false)]
		[Association(Name="FK_T_ServiceDetail_T_Service", Storage="_T_ServiceDetail", OtherKey="ServiceId", DeleteRule="NO ACTION")]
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
		
		/// <summary>
		/// The EntitySet calls this when an entity is added to the collection. It reports this
		/// service as changing, then points the child at this service so both sides of the link
		/// agree.
		/// </summary>
		private void attach_T_EducationProgramTypeDetail(T_EducationProgramTypeDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_Service = this;
		}
		
		/// <summary>
		/// The EntitySet calls this when an entity is removed from the collection. It reports the
		/// change, then clears the child's reference to this service.
		/// </summary>
		private void detach_T_EducationProgramTypeDetail(T_EducationProgramTypeDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_Service = null;
		}
		
		private void attach_T_EntryApplicationService(T_EntryApplicationService entity)
		{
			this.SendPropertyChanging();
			entity.T_Service = this;
		}
		
		private void detach_T_EntryApplicationService(T_EntryApplicationService entity)
		{
			this.SendPropertyChanging();
			entity.T_Service = null;
		}
		
		private void attach_T_EntryApplicationServiceDetail(T_EntryApplicationServiceDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_Service = this;
		}
		
		private void detach_T_EntryApplicationServiceDetail(T_EntryApplicationServiceDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_Service = null;
		}
		
		private void attach_T_InspectionMemberWorkerService(T_InspectionMemberWorkerService entity)
		{
			this.SendPropertyChanging();
			entity.T_Service = this;
		}
		
		private void detach_T_InspectionMemberWorkerService(T_InspectionMemberWorkerService entity)
		{
			this.SendPropertyChanging();
			entity.T_Service = null;
		}
		
		private void attach_T_InspectionRequirementService(T_InspectionRequirementService entity)
		{
			this.SendPropertyChanging();
			entity.T_Service = this;
		}
		
		private void detach_T_InspectionRequirementService(T_InspectionRequirementService entity)
		{
			this.SendPropertyChanging();
			entity.T_Service = null;
		}
		
		private void attach_T_InspectionStandardService(T_InspectionStandardService entity)
		{
			this.SendPropertyChanging();
			entity.T_Service = this;
		}
		
		private void detach_T_InspectionStandardService(T_InspectionStandardService entity)
		{
			this.SendPropertyChanging();
			entity.T_Service = null;
		}
		
		private void attach_T_InspectionTypeRequirementService(T_InspectionTypeRequirementService entity)
		{
			this.SendPropertyChanging();
			entity.T_Service = this;
		}
		
		private void detach_T_InspectionTypeRequirementService(T_InspectionTypeRequirementService entity)
		{
			this.SendPropertyChanging();
			entity.T_Service = null;
		}
		
		private void attach_T_InspectionTypeStandardService(T_InspectionTypeStandardService entity)
		{
			this.SendPropertyChanging();
			entity.T_Service = this;
		}
		
		private void detach_T_InspectionTypeStandardService(T_InspectionTypeStandardService entity)
		{
			this.SendPropertyChanging();
			entity.T_Service = null;
		}
		
		private void attach_T_MemberFellowService(T_MemberFellowService entity)
		{
			this.SendPropertyChanging();
			entity.T_Service = this;
		}
		
		private void detach_T_MemberFellowService(T_MemberFellowService entity)
		{
			this.SendPropertyChanging();
			entity.T_Service = null;
		}
		
		private void attach_T_RequirementWorkerService(T_RequirementWorkerService entity)
		{
			this.SendPropertyChanging();
			entity.T_Service = this;
		}
		
		private void detach_T_RequirementWorkerService(T_RequirementWorkerService entity)
		{
			this.SendPropertyChanging();
			entity.T_Service = null;
		}
		
		private void attach_T_TypeActivity(T_TypeActivity entity)
		{
			this.SendPropertyChanging();
			entity.T_Service = this;
		}
		
		private void detach_T_TypeActivity(T_TypeActivity entity)
		{
			this.SendPropertyChanging();
			entity.T_Service = null;
		}
		
		private void attach_T_ServiceDetail(T_ServiceDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_Service = this;
		}
		
		private void detach_T_ServiceDetail(T_ServiceDetail entity)
		{
			this.SendPropertyChanging();
			entity.T_Service = null;
		}

        /// <summary>
        /// Builds every child collection with its paired attach/detach callbacks and resets both
        /// parent references to their empty, unassigned state. Until this runs the collection
        /// fields are null, and any collection getter or setter would fail with a null reference.
        /// </summary>
        private void Initialize()
        {
            this._T_EducationProgramTypeDetail = new EntitySet<T_EducationProgramTypeDetail>(new Action<T_EducationProgramTypeDetail>(this.attach_T_EducationProgramTypeDetail), new Action<T_EducationProgramTypeDetail>(this.detach_T_EducationProgramTypeDetail));
            this._T_EntryApplicationService = new EntitySet<T_EntryApplicationService>(new Action<T_EntryApplicationService>(this.attach_T_EntryApplicationService), new Action<T_EntryApplicationService>(this.detach_T_EntryApplicationService));
            this._T_EntryApplicationServiceDetail = new EntitySet<T_EntryApplicationServiceDetail>(new Action<T_EntryApplicationServiceDetail>(this.attach_T_EntryApplicationServiceDetail), new Action<T_EntryApplicationServiceDetail>(this.detach_T_EntryApplicationServiceDetail));
            this._T_InspectionMemberWorkerService = new EntitySet<T_InspectionMemberWorkerService>(new Action<T_InspectionMemberWorkerService>(this.attach_T_InspectionMemberWorkerService), new Action<T_InspectionMemberWorkerService>(this.detach_T_InspectionMemberWorkerService));
            this._T_InspectionRequirementService = new EntitySet<T_InspectionRequirementService>(new Action<T_InspectionRequirementService>(this.attach_T_InspectionRequirementService), new Action<T_InspectionRequirementService>(this.detach_T_InspectionRequirementService));
            this._T_InspectionStandardService = new EntitySet<T_InspectionStandardService>(new Action<T_InspectionStandardService>(this.attach_T_InspectionStandardService), new Action<T_InspectionStandardService>(this.detach_T_InspectionStandardService));
            this._T_InspectionTypeRequirementService = new EntitySet<T_InspectionTypeRequirementService>(new Action<T_InspectionTypeRequirementService>(this.attach_T_InspectionTypeRequirementService), new Action<T_InspectionTypeRequirementService>(this.detach_T_InspectionTypeRequirementService));
            this._T_InspectionTypeStandardService = new EntitySet<T_InspectionTypeStandardService>(new Action<T_InspectionTypeStandardService>(this.attach_T_InspectionTypeStandardService), new Action<T_InspectionTypeStandardService>(this.detach_T_InspectionTypeStandardService));
            this._T_MemberFellowService = new EntitySet<T_MemberFellowService>(new Action<T_MemberFellowService>(this.attach_T_MemberFellowService), new Action<T_MemberFellowService>(this.detach_T_MemberFellowService));
            this._T_RequirementWorkerService = new EntitySet<T_RequirementWorkerService>(new Action<T_RequirementWorkerService>(this.attach_T_RequirementWorkerService), new Action<T_RequirementWorkerService>(this.detach_T_RequirementWorkerService));
            // A default EntityRef reports no loaded or assigned value, so CompanyId and
            // ServiceCategoryId stay writable until a parent object is set.
            this._T_Company = default(EntityRef<T_Company>);
            this._T_ServiceCategory = default(EntityRef<T_ServiceCategory>);
            this._T_TypeActivity = new EntitySet<T_TypeActivity>(new Action<T_TypeActivity>(this.attach_T_TypeActivity), new Action<T_TypeActivity>(this.detach_T_TypeActivity));
            this._T_ServiceDetail = new EntitySet<T_ServiceDetail>(new Action<T_ServiceDetail>(this.attach_T_ServiceDetail), new Action<T_ServiceDetail>(this.detach_T_ServiceDetail));
        }

        /// <summary>
        /// DataContract deserialization does not run the constructor, so the collections would
        /// otherwise be null. Initializing here, before members are read, lets the collection
        /// setters call Assign on real sets.
        /// </summary>
        [OnDeserializing, EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        /// <summary>
        /// Turns on the flag that makes unloaded collections return null, so that while the
        /// serializer reads them it neither emits them nor loads them.
        /// </summary>
        [OnSerializing, EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerializing(StreamingContext context)
        {
            this.serializing = true;
        }

        /// <summary>
        /// Clears the flag after writing, so normal code once again sees the real, possibly lazily
        /// loaded, collections.
        /// </summary>
        [OnSerialized, EditorBrowsable(EditorBrowsableState.Never)]
        public void OnSerialized(StreamingContext context)
        {
            this.serializing = false;
        }

        /// <summary>
        /// Only forwards to the base implementation and adds no rule of its own.
        /// </summary>
        public override bool IsModified
        {
            get
            {
                return base.IsModified;
            }
        }

        /// <summary>
        /// Carries neither Column nor DataMember, so it is neither stored in the table nor included
        /// in messages; it lives only on the server-side instance.
        /// </summary>
        public System.Guid ParentCategoryGuid { get; set; }
   }
}
