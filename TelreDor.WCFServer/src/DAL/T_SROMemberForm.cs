/*
 * Maps one row of dbo.T_SROMemberForm to an object that is both a LINQ to SQL entity and a WCF
 * data contract. The same instance can be loaded by a DataContext, edited, serialized to a client
 * and submitted back. Every scalar setter notifies the StateEntity base before and after the
 * write. Each foreign-key id is kept in step with its parent reference, and each child collection
 * is an EntitySet whose attach/detach callbacks point the child back at this form. While a
 * serialization pass runs, a flag makes unloaded collections read as null, so they are left out
 * instead of being queried. Below the mapped members sit computed and transient properties, a
 * history copy, lookups by field-name constant, and the property descriptions the UI layer reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DAL.Interfaces;
using TelreDor.WCFServer.DataContracts.Interfaces;
using TelreDor.WCFServer.DataContracts.Base.Enums;
using TelreDor.WCFServer.DataContracts.Base.Attributes;
using TelreDor.WCFServer.DataContracts.Base.Info;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.WCFServer.DAL
{
	/// <summary>
	/// Table binds the class to dbo.T_SROMemberForm. IsReference = true makes
	/// DataContractSerializer keep object identity, so the cycles formed by children pointing back
	/// at this form are written as references instead of being followed forever.
	/// SendPropertyChanging, SendPropertyChanged, IsModified and the property-description hooks are
	/// not defined in this class and come from StateEntity, which is the only type it inherits.
	/// Clone and GetRecommendationInfo meet the two interfaces.
	/// </summary>
	[DataContract(IsReference = true), Table(Name = "dbo.T_SROMemberForm")]
	public class T_SROMemberForm : StateEntity, IHistory<T_SROMemberForm>, IEntityRecommendationInfo
	{
		#region Constants
		/// <summary>
		/// Each constant holds the exact name of the member it labels. The constants are the case
		/// labels of GetFieldDesc, FieldValueEqual, FieldValue, CreatePropertyDescription and
		/// GetPropertyDescription, and most setters also pass them as the changed-property name. If
		/// a property is renamed without its constant, those switches quietly fall to their default
		/// branch and listeners receive a name that no longer exists.
		/// </summary>
		public const string IdField = "Id";
		public const string TimestampField = "Timestamp";
		public const string ChangeUserIdField = "ChangeUserId";
		public const string ChangeDateField = "ChangeDate";
		public const string NameField = "Name";
		public const string ShortNameField = "ShortName";
		public const string FullNameField = "FullName";
		public const string JurAddressField = "JurAddress";
		public const string FactAddressField = "FactAddress";
		public const string PostAddressField = "PostAddress";
		public const string INNField = "INN";
		public const string KPPField = "KPP";
		public const string OGRNField = "OGRN";
		public const string OGRNDateField = "OGRNDate";
		public const string BIKField = "BIK";
		public const string BankNameField = "BankName";
		public const string CashDeskField = "CashDesk";
		public const string BankAccountField = "BankAccount";
		public const string DirectorSurnameField = "DirectorSurname";
		public const string DirectorNameField = "DirectorName";
		public const string DirectorMiddleNameField = "DirectorMiddleName";
		public const string DirectorPostField = "DirectorPost";
		public const string DirectorPhoneField = "DirectorPhone";
		public const string DirectorMobilePhoneField = "DirectorMobilePhone";
		public const string DirectorEmaiField = "DirectorEmai";
		public const string DirectorWebSiteField = "DirectorWebSite";
		public const string BussinessOrganizationIdField = "BussinessOrganizationId";
		public const string RepresentativeField = "Representative";
		public const string RepresentativePhoneField = "RepresentativePhone";
		public const string RepresentativeEmailField = "RepresentativeEmail";
		public const string CreationDateField = "CreationDate";
		public const string DescriptionField = "Description";
		public const string AbbreviationField = "Abbreviation";
		public const string NumberField = "Number";
		public const string RegionIdField = "RegionId";
		public const string IndustrialTypeIdField = "IndustrialTypeId";
		public const string RecommendationField = "Recommendation";
		public const string PostIndexField = "PostIndex";
		public const string DistrictField = "District";
		public const string CityField = "City";
		public const string SettlementField = "Settlement";
		public const string StreetField = "Street";
		public const string HouseNumberField = "HouseNumber";
		public const string HouseBuildingField = "HouseBuilding";
		public const string HouseFlatField = "HouseFlat";
		public const string HouseCorpusField = "HouseCorpus";
		public const string RegionNameField = "RegionName";
		public const string PostIndexJurField = "PostIndexJur";
		public const string DistrictJurField = "DistrictJur";
		public const string CityJurField = "CityJur";
		public const string SettlementJurField = "SettlementJur";
		public const string StreetJurField = "StreetJur";
		public const string HouseNumberJurField = "HouseNumberJur";
		public const string HouseBuildingJurField = "HouseBuildingJur";
		public const string HouseFlatJurField = "HouseFlatJur";
		public const string HouseCorpusJurField = "HouseCorpusJur";
		public const string RegionNameJurField = "RegionNameJur";
		public const string ResponsibleDirectorIdField = "ResponsibleDirectorId";
		public const string ResponsibleUserIdField = "ResponsibleUserId";
		public const string DirectorField = "Director";
		public const string DeliveryMailField = "DeliveryMail";
		public const string DeliveryFaxField = "DeliveryFax";
		public const string IsDeletedField = "IsDeleted";
		public const string BirthdayIPField = "BirthdayIP";
		public const string ArchieveFileNumberField = "ArchieveFileNumber";
		public const string LastCertificateNumberField = "LastCertificateNumber";
		public const string IsNotResidentField = "IsNotResident";
		public const string CalculateFeeTypeIdField = "CalculateFeeTypeId";
		public const string ResidentOGRNNameField = "ResidentOGRNName";
		public const string GidField = "Gid";
		public const string DZOField = "DZO";

		/// <summary>
		/// These are the names of the association properties. Only those listed in
		/// CreatePropertyDescription get a caption, an order number and a relation type there.
		/// Every other name, including T_Case and the parent references, falls to that method's
		/// hidden, read-only default.
		/// </summary>
		public const string T_CaseField = "T_Case";
		public const string T_CompanyCompensationFundExpenseField = "T_CompanyCompensationFundExpense";
		public const string T_EducationProgramFactEducationField = "T_EducationProgramFactEducation";
		public const string T_EducationProgramFormNumberTwoLocalField = "T_EducationProgramFormNumberTwoLocal";
		public const string T_EducationProgramFormNumberTwoTotalField = "T_EducationProgramFormNumberTwoTotal";
		public const string T_EducationProgramSROMemberFormNotificationPrintHistoryField = "T_EducationProgramSROMemberFormNotificationPrintHistory";
		public const string T_EntryApplicationField = "T_EntryApplication";
		public const string T_InspectionFreeFormReportsField = "T_InspectionFreeFormReports";
		public const string T_MassMailingRecipientField = "T_MassMailingRecipient";
		public const string T_ParticipantAgreementField = "T_ParticipantAgreement";
		public const string T_OrganizationFormField = "T_OrganizationForm";
		public const string T_SYS_IndustrialTypeField = "T_SYS_IndustrialType";
		public const string T_SYS_RegionField = "T_SYS_Region";
		public const string T_UserField = "T_User";
		public const string ResponsibleUserField = "ResponsibleUser";
		public const string T_SROMemberFormActivityField = "T_SROMemberFormActivity";
		public const string T_SROMemberFormContactField = "T_SROMemberFormContact";
		public const string T_SROMemberFormDeveloperObjectField = "T_SROMemberFormDeveloperObject";
		public const string T_SROMemberFormDimensionGainField = "T_SROMemberFormDimensionGain";
		public const string T_SROMemberFormEntityRecommendationField = "T_SROMemberFormEntityRecommendation";
		public const string T_SROMemberFormInformationDocumentField = "T_SROMemberFormInformationDocument";
		public const string T_SROMemberFormInspectionField = "T_SROMemberFormInspection";
		public const string T_SROMemberFormMTBField = "T_SROMemberFormMTB";
		public const string T_SROMemberFormOperationField = "T_SROMemberFormOperation";
		public const string T_SROMemberFormPromoterField = "T_SROMemberFormPromoter";
		public const string T_SROMemberFormPromoterAffiliateField = "T_SROMemberFormPromoterAffiliate";
		public const string T_SROMemberIncomingDocumentField = "T_SROMemberIncomingDocument";
		public const string T_SROMemberInsuranceField = "T_SROMemberInsurance";
		public const string T_SROMemberLawActivityCategoryField = "T_SROMemberLawActivityCategory";
		public const string T_SROMemberLawBranchField = "T_SROMemberLawBranch";
		public const string T_SROMemberLawCourtCaseField = "T_SROMemberLawCourtCase";
		public const string T_SROMemberLawCourtCaseHistoryField = "T_SROMemberLawCourtCaseHistory";
		public const string T_SROMemberLawDeveloperObjectsField = "T_SROMemberLawDeveloperObjects";
		public const string T_SROMemberLawHistoryField = "T_SROMemberLawHistory";
		public const string T_SROMemberLawInfoField = "T_SROMemberLawInfo";
		public const string T_SROMemberLawJurFunctionField = "T_SROMemberLawJurFunction";
		public const string T_SROMemberLawJurInfoField = "T_SROMemberLawJurInfo";
		public const string T_SROMemberLawJurLeaderField = "T_SROMemberLawJurLeader";
		public const string T_SROMemberLawJurPartnersField = "T_SROMemberLawJurPartners";
		public const string T_SROMemberLawJurWorkerField = "T_SROMemberLawJurWorker";
		public const string T_SROMemberLawReorganizationField = "T_SROMemberLawReorganization";
		public const string T_SROMemberLicenceField = "T_SROMemberLicence";
		public const string T_SROMemberWorkerField = "T_SROMemberWorker";
		public const string T_SROMemberWorkerCalcField = "T_SROMemberWorkerCalc";
		public const string T_TypeBuildingObjectsSchemaField = "T_TypeBuildingObjectsSchema";
		
		/// <summary>
		/// These name members that have no column. They are transient lists, computed values and
		/// the two properties that pick or create a single child record (CurrentLawJurInfo,
		/// SP_T_SROMemberLawInfo). None of them has a case in the switch methods below, so
		/// FieldValue returns string.Empty for them and FieldValueEqual returns false.
		/// </summary>
		public const string SROMemberFellowDocumentHistoryListField = "SROMemberFellowDocumentHistoryList";
		public const string SROMemberMTBServiceCategoriesField = "SROMemberMTBServiceCategories";
		public const string SROMemberFormOperationGroupsField = "SROMemberFormOperationGroups";
		public const string SROMemberFormOperationBalanceField = "SROMemberFormOperationBalance";
		public const string SROMemberFellowListField = "SROMemberFellowList";
		public const string SROMemberFellowServiceListField = "SROMemberFellowServiceList";
		public const string EntryApplicationsDimensionGainTotalField = "EntryApplicationsDimensionGainTotal";
		public const string CalcWithoutGeneralField = "CalcWithoutGeneral";
		public const string CalcWithGeneralField = "CalcWithGeneral";
		public const string IsCalcOnDimensionGainField = "IsCalcOnDimensionGain";
		public const string CurrentLawJurInfoField = "CurrentLawJurInfo";
		public const string SP_T_SROMemberLawInfoField = "SP_T_SROMemberLawInfo";
		
		#endregion
		#region Private fields
		/// <summary>
		/// These are backing fields for the mapped columns, named in each Column attribute's
		/// Storage. LINQ to SQL writes these fields directly when it materializes a row and
		/// bypasses the setters, so loading from the database raises no change notifications and
		/// hits none of the foreign-key guards.
		/// </summary>
		private int _Id;
		/// <summary>
		/// Holds the rowversion the server assigns. It is the only value used for conflict
		/// detection, because every other column is mapped with UpdateCheck.Never.
		/// </summary>
		private System.Data.Linq.Binary _Timestamp;
		private int _ChangeUserId;
		private DateTime _ChangeDate;
		private string _Name;
		private string _ShortName;
		private string _FullName;
		private string _JurAddress;
		private string _FactAddress;
		private string _PostAddress;
		private string _INN;
		private string _KPP;
		private string _OGRN;
		/// <summary>
		/// System.Nullable fields back columns declared without NOT NULL, and a null here is
		/// written as SQL NULL. The plain value-type fields always carry a value, which on a new
		/// instance is their type's default.
		/// </summary>
		private System.Nullable<DateTime> _OGRNDate;
		private string _BIK;
		private string _BankName;
		private string _CashDesk;
		private string _BankAccount;
		private string _DirectorSurname;
		private string _DirectorName;
		private string _DirectorMiddleName;
		private string _DirectorPost;
		private string _DirectorPhone;
		private string _DirectorMobilePhone;
		private string _DirectorEmai;
		private string _DirectorWebSite;
		/// <summary>
		/// This is the key column of the T_OrganizationForm reference. That reference's setter
		/// writes this field directly, while the public BussinessOrganizationId setter refuses to
		/// change it once the reference is loaded, so the id and the entity cannot disagree.
		/// </summary>
		private System.Nullable<int> _BussinessOrganizationId;
		private string _Representative;
		private string _RepresentativePhone;
		private string _RepresentativeEmail;
		private DateTime _CreationDate;
		private string _Description;
		private string _Abbreviation;
		private System.Nullable<int> _Number;
		private System.Nullable<int> _RegionId;
		private System.Nullable<int> _IndustrialTypeId;
		private System.Nullable<bool> _Recommendation;
		private string _PostIndex;
		private string _District;
		private string _City;
		private string _Settlement;
		private string _Street;
		private string _HouseNumber;
		private string _HouseBuilding;
		private string _HouseFlat;
		private string _HouseCorpus;
		private string _RegionName;
		private string _PostIndexJur;
		private string _DistrictJur;
		private string _CityJur;
		private string _SettlementJur;
		private string _StreetJur;
		private string _HouseNumberJur;
		private string _HouseBuildingJur;
		private string _HouseFlatJur;
		private string _HouseCorpusJur;
		private string _RegionNameJur;
		/// <summary>
		/// Both fields hold user ids but feed different references. _ResponsibleDirectorId is the
		/// key of _T_User, and _ResponsibleUserId is the key of _ResponsibleUser.
		/// </summary>
		private System.Nullable<int> _ResponsibleDirectorId;
		private System.Nullable<int> _ResponsibleUserId;
		private string _Director;
		private string _DeliveryMail;
		private string _DeliveryFax;
		/// <summary>
		/// The bool fields back Bit NOT NULL columns. Neither the constructor nor Initialize sets
		/// them, so a new form starts with IsDeleted, IsNotResident and DZO all false until a
		/// caller assigns them.
		/// </summary>
		private bool _IsDeleted;
		private System.Nullable<DateTime> _BirthdayIP;
		private string _ArchieveFileNumber;
		private string _LastCertificateNumber;
		private bool _IsNotResident;
		private System.Nullable<int> _CalculateFeeTypeId;
		private string _ResidentOGRNName;
		/// <summary>
		/// The mapping does not mark this column as generated by the database, so the value
		/// inserted is whatever the caller has set on the instance before SubmitChanges.
		/// </summary>
		private System.Guid _Gid;
		private bool _DZO;
		/// <summary>
		/// These are child collections, each matched on this form's Id through the OtherKey of its
		/// association. Initialize creates them with attach/detach callbacks. When this form is
		/// tracked by a DataContext, a set that has not been enumerated yet loads from the database
		/// on first access.
		/// </summary>
		private EntitySet<T_Case> _T_Case;
		private EntitySet<T_CompanyCompensationFundExpense> _T_CompanyCompensationFundExpense;
		private EntitySet<T_EducationProgramFactEducation> _T_EducationProgramFactEducation;
		private EntitySet<T_EducationProgramFormNumberTwoLocal> _T_EducationProgramFormNumberTwoLocal;
		private EntitySet<T_EducationProgramFormNumberTwoTotal> _T_EducationProgramFormNumberTwoTotal;
		private EntitySet<T_EducationProgramSROMemberFormNotificationPrintHistory> _T_EducationProgramSROMemberFormNotificationPrintHistory;
		private EntitySet<T_EntryApplication> _T_EntryApplication;
		private EntitySet<T_InspectionFreeFormReports> _T_InspectionFreeFormReports;
		private EntitySet<T_MassMailingRecipient> _T_MassMailingRecipient;
		private EntitySet<T_ParticipantAgreement> _T_ParticipantAgreement;
		/// <summary>
		/// These are the parent references for the five foreign keys. default(EntityRef&lt;T&gt;)
		/// holds no entity, and HasLoadedOrAssignedValue stays false until the row's parent is
		/// loaded or a value is assigned. The id setters check exactly that state before allowing a
		/// raw key change.
		/// </summary>
		private EntityRef<T_OrganizationForm> _T_OrganizationForm;
		private EntityRef<T_SYS_IndustrialType> _T_SYS_IndustrialType;
		private EntityRef<T_SYS_Region> _T_SYS_Region;
		/// <summary>
		/// Two references point to T_User. Each registers this form in a different collection on
		/// the user: T_SROMemberForm for _T_User and T_SROMemberForm_T_User1 for _ResponsibleUser.
		/// </summary>
		private EntityRef<T_User> _T_User;
		private EntityRef<T_User> _ResponsibleUser;
		private EntitySet<T_SROMemberFormActivity> _T_SROMemberFormActivity;
		private EntitySet<T_SROMemberFormContact> _T_SROMemberFormContact;
		private EntitySet<T_SROMemberFormDeveloperObject> _T_SROMemberFormDeveloperObject;
		private EntitySet<T_SROMemberFormDimensionGain> _T_SROMemberFormDimensionGain;
		private EntitySet<T_SROMemberFormEntityRecommendation> _T_SROMemberFormEntityRecommendation;
		private EntitySet<T_SROMemberFormInformationDocument> _T_SROMemberFormInformationDocument;
		private EntitySet<T_SROMemberFormInspection> _T_SROMemberFormInspection;
		private EntitySet<T_SROMemberFormMTB> _T_SROMemberFormMTB;
		private EntitySet<T_SROMemberFormOperation> _T_SROMemberFormOperation;
		private EntitySet<T_SROMemberFormPromoter> _T_SROMemberFormPromoter;
		private EntitySet<T_SROMemberFormPromoterAffiliate> _T_SROMemberFormPromoterAffiliate;
		private EntitySet<T_SROMemberIncomingDocument> _T_SROMemberIncomingDocument;
		private EntitySet<T_SROMemberInsurance> _T_SROMemberInsurance;
		private EntitySet<T_SROMemberLawActivityCategory> _T_SROMemberLawActivityCategory;
		private EntitySet<T_SROMemberLawBranch> _T_SROMemberLawBranch;
		private EntitySet<T_SROMemberLawCourtCase> _T_SROMemberLawCourtCase;
		private EntitySet<T_SROMemberLawCourtCaseHistory> _T_SROMemberLawCourtCaseHistory;
		private EntitySet<T_SROMemberLawDeveloperObjects> _T_SROMemberLawDeveloperObjects;
		private EntitySet<T_SROMemberLawHistory> _T_SROMemberLawHistory;
		private EntitySet<T_SROMemberLawInfo> _T_SROMemberLawInfo;
		private EntitySet<T_SROMemberLawJurFunction> _T_SROMemberLawJurFunction;
		private EntitySet<T_SROMemberLawJurInfo> _T_SROMemberLawJurInfo;
		private EntitySet<T_SROMemberLawJurLeader> _T_SROMemberLawJurLeader;
		private EntitySet<T_SROMemberLawJurPartners> _T_SROMemberLawJurPartners;
		private EntitySet<T_SROMemberLawJurWorker> _T_SROMemberLawJurWorker;
		private EntitySet<T_SROMemberLawReorganization> _T_SROMemberLawReorganization;
		private EntitySet<T_SROMemberLicence> _T_SROMemberLicence;
		private EntitySet<T_SROMemberWorker> _T_SROMemberWorker;
		private EntitySet<T_SROMemberWorkerCalc> _T_SROMemberWorkerCalc;
		private EntitySet<T_TypeBuildingObjectsSchema> _T_TypeBuildingObjectsSchema;
		/// <summary>
		/// This is true only between OnSerializing and OnSerialized. While it is set, each
		/// collection getter returns null for a set that was never loaded or assigned. With
		/// EmitDefaultValue = false that member is left out of the message, instead of the
		/// serializer triggering one deferred query per collection.
		/// </summary>
		private bool serializing;
		/// <summary>
		/// Receives whatever is written to DirectorFIO, DirectorContacts or ReprisentativeContacts,
		/// for example during deserialization. Nothing reads it back, because those getters rebuild
		/// their text from the underlying columns each time.
		/// </summary>
		private string _unusedVar;
		#endregion
		#region Constructors
		/// <summary>
		/// Sets up the EntitySets and empty references. Deserialization reaches the same setup
		/// through OnDeserializing, because DataContractSerializer does not run constructors.
		/// </summary>
		public T_SROMemberForm()
		{
			this.Initialize();
		}
		#endregion
		#region Public properties
		/// <summary>
		/// This is the identity primary key, generated by the database. AutoSync.OnInsert reads the
		/// new value back after SubmitChanges inserts the row, so a new instance keeps 0 here until
		/// then. Order on the DataMember attributes fixes element order in the contract.
		/// DataContractSerializer reads elements in that order, so new members should take numbers
		/// after the existing ones.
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
				// The guard stops a write of the same value from raising notifications, so
				// re-assigning an unchanged value does not mark the entity as edited.
				if (this._Id != value)
				{
					// SendPropertyChanging runs before the field changes so that a tracking
					// DataContext can keep the original values. SendPropertyChanged follows once
					// the new value is in place. Every mapped setter keeps this order.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

        /// <summary>
        /// This is a rowversion column marked IsVersion, set by the server whenever the row is
        /// written. LINQ to SQL compares it when it updates or deletes the row. If another writer
        /// changed the row after this value was read, SubmitChanges raises a change conflict
        /// instead of overwriting the other change.
        /// </summary>
        [Column(Storage = "_Timestamp", AutoSync = AutoSync.OnInsert, DbType = "rowversion NOT NULL", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 2)]
        public System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				if (this._Timestamp != value)
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(TimestampField);
				}
			}
		}

        /// <summary>
        /// The column is Int NOT NULL, so a new form carries 0 until a caller assigns it. In this
        /// class only Clone copies it. FieldValueEqual and FieldValue handle it near the end of
        /// their switches rather than next to ChangeDate.
        /// </summary>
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
				if (this._ChangeUserId != value)
				{
					this.SendPropertyChanging();
					this._ChangeUserId = value;
					this.SendPropertyChanged(ChangeUserIdField);
				}
			}
		}

        /// <summary>
        /// The column is DateTime NOT NULL. default(DateTime) lies before the earliest date the SQL
        /// Server datetime type accepts (1753), so a new form must get a real value here before it
        /// is inserted. The same holds for CreationDate.
        /// </summary>
        [DataMember(Order = 4)]
		[Column(Storage = "_ChangeDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public DateTime ChangeDate
		{
			get
			{
				return this._ChangeDate;
			}
			set
			{
				if (this._ChangeDate != value)
				{
					this.SendPropertyChanging();
					this._ChangeDate = value;
					this.SendPropertyChanged(ChangeDateField);
				}
			}
		}

        /// <summary>
        /// The column is NVarChar(500) NOT NULL with CanBeNull = false, so a form submitted with a
        /// null Name is refused. CreatePropertyDescription limits input to the same 500 characters.
        /// </summary>
        [Column(Storage = "_Name", DbType = "NVarChar(500) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 5)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if (this._Name != value)
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged(NameField);
				}
			}
		}

        /// <summary>
        /// Besides its column, ShortName is the first value GetDescription puts into the form's
        /// caption. A null ShortName leaves a blank in that text rather than throwing.
        /// </summary>
        [DataMember(Order = 6)]
		[Column(Storage = "_ShortName", DbType = "NVarChar(500) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public string ShortName
		{
			get
			{
				return this._ShortName;
			}
			set
			{
				if (this._ShortName != value)
				{
					this.SendPropertyChanging();
					this._ShortName = value;
					this.SendPropertyChanged(ShortNameField);
				}
			}
		}

        /// <summary>
        /// FullName is one of five NVarChar(500) NOT NULL text columns, together with Name,
        /// ShortName, JurAddress and FactAddress. CreatePropertyDescription caps each at 500
        /// characters but sets no IsNullable for them.
        /// </summary>
        [Column(Storage = "_FullName", DbType = "NVarChar(500) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 7)]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if (this._FullName != value)
				{
					this.SendPropertyChanging();
					this._FullName = value;
					this.SendPropertyChanged(FullNameField);
				}
			}
		}

        /// <summary>
        /// Free-text legal address, kept next to the itemized *Jur columns further down. Nothing in
        /// this class builds one from the other, so editing the parts leaves this text as it was.
        /// </summary>
        [DataMember(Order = 8)]
		[Column(Storage = "_JurAddress", DbType = "NVarChar(500) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public string JurAddress
		{
			get
			{
				return this._JurAddress;
			}
			set
			{
				if (this._JurAddress != value)
				{
					this.SendPropertyChanging();
					this._JurAddress = value;
					this.SendPropertyChanged(JurAddressField);
				}
			}
		}

        /// <summary>
        /// Free-text actual address, also NOT NULL. It sits beside the itemized PostIndex to
        /// HouseCorpus columns, with no code linking the two.
        /// </summary>
        [DataMember(Order = 9)]
		[Column(Storage = "_FactAddress", DbType = "NVarChar(500) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public string FactAddress
		{
			get
			{
				return this._FactAddress;
			}
			set
			{
				if (this._FactAddress != value)
				{
					this.SendPropertyChanging();
					this._FactAddress = value;
					this.SendPropertyChanged(FactAddressField);
				}
			}
		}

		/// <summary>
		/// The only address text column that allows NULL, which matches IsNullable = true in
		/// CreatePropertyDescription. FieldValue returns it. GetFieldDesc has no case for it and
		/// returns null, and FieldValueEqual has no case either and returns false.
		/// </summary>
		[Column(Storage = "_PostAddress", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 10)]
		public string PostAddress
		{
			get
			{
				return this._PostAddress;
			}
			set
			{
				if (this._PostAddress != value)
				{
					this.SendPropertyChanging();
					this._PostAddress = value;
					this.SendPropertyChanged(PostAddressField);
				}
			}
		}

        /// <summary>
        /// The column is NVarChar(20) NOT NULL. INN matters beyond its column: DBEquals counts two
        /// forms with the same INN as the same record, GetRecommendationInfo returns it, and
        /// GetDescription prints it.
        /// </summary>
        [DataMember(Order = 11)]
		[Column(Storage = "_INN", DbType = "NVarChar(20) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public string INN
		{
			get
			{
				return this._INN;
			}
			set
			{
				if (this._INN != value)
				{
					this.SendPropertyChanging();
					this._INN = value;
					this.SendPropertyChanged(INNField);
				}
			}
		}

        /// <summary>
        /// The column is NVarChar(9) and nullable. CreatePropertyDescription uses the same
        /// 9-character limit and marks the field nullable.
        /// </summary>
        [DataMember(Order = 12)]
		[Column(Storage = "_KPP", DbType = "NVarChar(9)", UpdateCheck = UpdateCheck.Never)]
		public string KPP
		{
			get
			{
				return this._KPP;
			}
			set
			{
				if (this._KPP != value)
				{
					this.SendPropertyChanging();
					this._KPP = value;
					this.SendPropertyChanged(KPPField);
				}
			}
		}

        /// <summary>
        /// The column is NVarChar(50) NOT NULL. CreatePropertyDescription caps entry at 15
        /// characters, so input through the UI stays well inside the column.
        /// </summary>
        [Column(Storage = "_OGRN", DbType = "NVarChar(50) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 13)]
		public string OGRN
		{
			get
			{
				return this._OGRN;
			}
			set
			{
				if (this._OGRN != value)
				{
					this.SendPropertyChanging();
					this._OGRN = value;
					this.SendPropertyChanged(OGRNField);
				}
			}
		}

        /// <summary>
        /// Nullable date. FieldValue boxes a null OGRNDate to a null reference, and FieldValueEqual
        /// treats two null dates as equal through lifted ==.
        /// </summary>
        [DataMember(Order = 14)]
		[Column(Storage = "_OGRNDate", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<DateTime> OGRNDate
		{
			get
			{
				return this._OGRNDate;
			}
			set
			{
				if (this._OGRNDate != value)
				{
					this.SendPropertyChanging();
					this._OGRNDate = value;
					this.SendPropertyChanged(OGRNDateField);
				}
			}
		}

        /// <summary>
        /// The column is NVarChar(11) and nullable. The UI limit in CreatePropertyDescription is
        /// the same 11 characters.
        /// </summary>
        [Column(Storage = "_BIK", DbType = "NVarChar(11)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 15)]
		public string BIK
		{
			get
			{
				return this._BIK;
			}
			set
			{
				if (this._BIK != value)
				{
					this.SendPropertyChanging();
					this._BIK = value;
					this.SendPropertyChanged(BIKField);
				}
			}
		}

        [Column(Storage = "_BankName", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 16)]
		public string BankName
		{
			get
			{
				return this._BankName;
			}
			set
			{
				if (this._BankName != value)
				{
					this.SendPropertyChanging();
					this._BankName = value;
					this.SendPropertyChanged(BankNameField);
				}
			}
		}

        /// <summary>
        /// CashDesk and BankAccount are NVarChar(20) strings rather than numbers, so leading zeros
        /// survive. Equality in FieldValueEqual is plain ordinal string comparison.
        /// </summary>
        [Column(Storage = "_CashDesk", DbType = "NVarChar(20)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 17)]
		public string CashDesk
		{
			get
			{
				return this._CashDesk;
			}
			set
			{
				if (this._CashDesk != value)
				{
					this.SendPropertyChanging();
					this._CashDesk = value;
					this.SendPropertyChanged(CashDeskField);
				}
			}
		}

        [DataMember(Order = 18)]
		[Column(Storage = "_BankAccount", DbType = "NVarChar(20)", UpdateCheck = UpdateCheck.Never)]
		public string BankAccount
		{
			get
			{
				return this._BankAccount;
			}
			set
			{
				if (this._BankAccount != value)
				{
					this.SendPropertyChanging();
					this._BankAccount = value;
					this.SendPropertyChanged(BankAccountField);
				}
			}
		}

        /// <summary>
        /// DirectorSurname, DirectorName and DirectorMiddleName are joined by DirectorFIO in that
        /// order, separated by single spaces. The free-text Director column further down is stored
        /// separately and is not derived from them.
        /// </summary>
        [DataMember(Order = 19)]
		[Column(Storage = "_DirectorSurname", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
		public string DirectorSurname
		{
			get
			{
				return this._DirectorSurname;
			}
			set
			{
				if (this._DirectorSurname != value)
				{
					this.SendPropertyChanging();
					this._DirectorSurname = value;
					this.SendPropertyChanged(DirectorSurnameField);
				}
			}
		}

        [DataMember(Order = 20)]
		[Column(Storage = "_DirectorName", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
		public string DirectorName
		{
			get
			{
				return this._DirectorName;
			}
			set
			{
				if (this._DirectorName != value)
				{
					this.SendPropertyChanging();
					this._DirectorName = value;
					this.SendPropertyChanged(DirectorNameField);
				}
			}
		}

		[Column(Storage = "_DirectorMiddleName", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 21)]
		public string DirectorMiddleName
		{
			get
			{
				return this._DirectorMiddleName;
			}
			set
			{
				if (this._DirectorMiddleName != value)
				{
					this.SendPropertyChanging();
					this._DirectorMiddleName = value;
					this.SendPropertyChanged(DirectorMiddleNameField);
				}
			}
		}

        [DataMember(Order = 22)]
		[Column(Storage = "_DirectorPost", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
		public string DirectorPost
		{
			get
			{
				return this._DirectorPost;
			}
			set
			{
				if (this._DirectorPost != value)
				{
					this.SendPropertyChanging();
					this._DirectorPost = value;
					this.SendPropertyChanged(DirectorPostField);
				}
			}
		}

        /// <summary>
        /// DirectorPhone is not part of DirectorContacts, which joins only the e-mail, mobile phone
        /// and web site.
        /// </summary>
        [DataMember(Order = 23)]
		[Column(Storage = "_DirectorPhone", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
		public string DirectorPhone
		{
			get
			{
				return this._DirectorPhone;
			}
			set
			{
				if (this._DirectorPhone != value)
				{
					this.SendPropertyChanging();
					this._DirectorPhone = value;
					this.SendPropertyChanged(DirectorPhoneField);
				}
			}
		}

		/// <summary>
		/// This is the second line of DirectorContacts. Clone copies it near the end of its
		/// initializer, not next to DirectorPhone, and that order does not matter.
		/// </summary>
		[Column(Storage = "_DirectorMobilePhone", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 24)]
		public string DirectorMobilePhone
		{
			get
			{
				return this._DirectorMobilePhone;
			}
			set
			{
				if (this._DirectorMobilePhone != value)
				{
					this.SendPropertyChanging();
					this._DirectorMobilePhone = value;
					this.SendPropertyChanged(DirectorMobilePhoneField);
				}
			}
		}

        [DataMember(Order = 25)]
		[Column(Storage = "_DirectorEmai", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
		public string DirectorEmai
		{
			get
			{
				return this._DirectorEmai;
			}
			set
			{
				if (this._DirectorEmai != value)
				{
					this.SendPropertyChanging();
					this._DirectorEmai = value;
					this.SendPropertyChanged(DirectorEmaiField);
				}
			}
		}

        /// <summary>
        /// This is the third and last line of DirectorContacts. A null value leaves an empty final
        /// line after the second line break.
        /// </summary>
        [DataMember(Order = 26)]
		[Column(Storage = "_DirectorWebSite", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
		public string DirectorWebSite
		{
			get
			{
				return this._DirectorWebSite;
			}
			set
			{
				if (this._DirectorWebSite != value)
				{
					this.SendPropertyChanging();
					this._DirectorWebSite = value;
					this.SendPropertyChanged(DirectorWebSiteField);
				}
			}
		}

		/// <summary>
		/// Nullable key of the T_OrganizationForm parent. GetPropertyDescription gives it the
		/// OrganizationForm lookup, and CreatePropertyDescription marks it IsFK.
		/// </summary>
		[Column(Storage = "_BussinessOrganizationId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 27)]
		public System.Nullable<int> BussinessOrganizationId
		{
			get
			{
				return this._BussinessOrganizationId;
			}
			set
			{
				if (this._BussinessOrganizationId != value)
				{
					// Once the parent entity is loaded or assigned, changing the raw id would
					// leave the key and the entity disagreeing, so the setter throws
					// ForeignKeyReferenceAlreadyHasValueException. Assign T_OrganizationForm
					// instead, which rewrites this id itself.
					if (this._T_OrganizationForm.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._BussinessOrganizationId = value;
					this.SendPropertyChanged(BussinessOrganizationIdField);
				}
			}
		}

        /// <summary>
        /// Plain text, not a key to any table. ReprisentativeContacts uses only the
        /// representative's e-mail and phone.
        /// </summary>
        [DataMember(Order = 28)]
		[Column(Storage = "_Representative", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
		public string Representative
		{
			get
			{
				return this._Representative;
			}
			set
			{
				if (this._Representative != value)
				{
					this.SendPropertyChanging();
					this._Representative = value;
					this.SendPropertyChanged(RepresentativeField);
				}
			}
		}

		[Column(Storage = "_RepresentativePhone", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 29)]
		public string RepresentativePhone
		{
			get
			{
				return this._RepresentativePhone;
			}
			set
			{
				if (this._RepresentativePhone != value)
				{
					this.SendPropertyChanging();
					this._RepresentativePhone = value;
					this.SendPropertyChanged(RepresentativePhoneField);
				}
			}
		}

		[Column(Storage = "_RepresentativeEmail", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 30)]
		public string RepresentativeEmail
		{
			get
			{
				return this._RepresentativeEmail;
			}
			set
			{
				if (this._RepresentativeEmail != value)
				{
					this.SendPropertyChanging();
					this._RepresentativeEmail = value;
					this.SendPropertyChanged(RepresentativeEmailField);
				}
			}
		}

        /// <summary>
        /// The column is DateTime NOT NULL, with the same range rule as ChangeDate. Its caption in
        /// CreatePropertyDescription ends with an asterisk and sets IsCheckPass, the pattern every
        /// starred caption there follows.
        /// </summary>
        [DataMember(Order = 31)]
		[Column(Storage = "_CreationDate", DbType = "DateTime NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public DateTime CreationDate
		{
			get
			{
				return this._CreationDate;
			}
			set
			{
				if (this._CreationDate != value)
				{
					this.SendPropertyChanging();
					this._CreationDate = value;
					this.SendPropertyChanged(CreationDateField);
				}
			}
		}

        /// <summary>
        /// The column is NVarChar(MAX). CreatePropertyDescription sets no MaxLength for it, only a
        /// caption and IsNullable.
        /// </summary>
        [DataMember(Order = 32)]
		[Column(Storage = "_Description", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if (this._Description != value)
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged(DescriptionField);
				}
			}
		}

		[Column(Storage = "_Abbreviation", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 33)]
		public string Abbreviation
		{
			get
			{
				return this._Abbreviation;
			}
			set
			{
				if (this._Abbreviation != value)
				{
					this.SendPropertyChanging();
					this._Abbreviation = value;
					this.SendPropertyChanged(AbbreviationField);
				}
			}
		}

		/// <summary>
		/// Nullable int with no association. CreatePropertyDescription has no case for it, so it is
		/// hidden and read-only in the description.
		/// </summary>
		[Column(Storage = "_Number", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 34)]
		public System.Nullable<int> Number
		{
			get
			{
				return this._Number;
			}
			set
			{
				if (this._Number != value)
				{
					this.SendPropertyChanging();
					this._Number = value;
					this.SendPropertyChanged(NumberField);
				}
			}
		}

		/// <summary>
		/// Nullable key of T_SYS_Region. Like the other key setters, it throws once the
		/// T_SYS_Region reference has a value. The RegionName text columns are stored apart and are
		/// not filled from this id.
		/// </summary>
		[Column(Storage = "_RegionId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 35)]
		public System.Nullable<int> RegionId
		{
			get
			{
				return this._RegionId;
			}
			set
			{
				if (this._RegionId != value)
				{
					// Same guard as BussinessOrganizationId. Change the region through the
					// T_SYS_Region property after the reference is loaded.
					if (this._T_SYS_Region.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RegionId = value;
					this.SendPropertyChanged(RegionIdField);
				}
			}
		}

        /// <summary>
        /// Nullable key of T_SYS_IndustrialType. It gets the IndustrialType lookup in
        /// GetPropertyDescription, and its setter is guarded like the other keys.
        /// </summary>
        [DataMember(Order = 36)]
		[Column(Storage = "_IndustrialTypeId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<int> IndustrialTypeId
		{
			get
			{
				return this._IndustrialTypeId;
			}
			set
			{
				if (this._IndustrialTypeId != value)
				{
					if (this._T_SYS_IndustrialType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IndustrialTypeId = value;
					this.SendPropertyChanged(IndustrialTypeIdField);
				}
			}
		}

		/// <summary>
		/// Nullable bit, so it has three states: null, false and true. FieldValueEqual counts null
		/// and false as different.
		/// </summary>
		[Column(Storage = "_Recommendation", DbType = "Bit", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 37)]
		public System.Nullable<bool> Recommendation
		{
			get
			{
				return this._Recommendation;
			}
			set
			{
				if (this._Recommendation != value)
				{
					this.SendPropertyChanging();
					this._Recommendation = value;
					this.SendPropertyChanged(RecommendationField);
				}
			}
		}

        /// <summary>
        /// First of the itemized actual-address columns (PostIndex, District, City, Settlement,
        /// Street, HouseNumber, HouseBuilding, HouseFlat, HouseCorpus, RegionName). PostIndex is
        /// NVarChar(100) and the rest are NVarChar(500). All are nullable.
        /// </summary>
        [Column(Storage = "_PostIndex", DbType = "NVarChar(100)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 38)]
		public string PostIndex
		{
			get
			{
				return this._PostIndex;
			}
			set
			{
				if (this._PostIndex != value)
				{
					this.SendPropertyChanging();
					this._PostIndex = value;
					this.SendPropertyChanged(PostIndexField);
				}
			}
		}

        [DataMember(Order = 39)]
		[Column(Storage = "_District", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
		public string District
		{
			get
			{
				return this._District;
			}
			set
			{
				if (this._District != value)
				{
					this.SendPropertyChanging();
					this._District = value;
					this.SendPropertyChanged(DistrictField);
				}
			}
		}

		[Column(Storage = "_City", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 40)]
		public string City
		{
			get
			{
				return this._City;
			}
			set
			{
				if (this._City != value)
				{
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged(CityField);
				}
			}
		}

        [Column(Storage = "_Settlement", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 41)]
		public string Settlement
		{
			get
			{
				return this._Settlement;
			}
			set
			{
				if (this._Settlement != value)
				{
					this.SendPropertyChanging();
					this._Settlement = value;
					this.SendPropertyChanged(SettlementField);
				}
			}
		}

        [DataMember(Order = 42)]
		[Column(Storage = "_Street", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
		public string Street
		{
			get
			{
				return this._Street;
			}
			set
			{
				if (this._Street != value)
				{
					this.SendPropertyChanging();
					this._Street = value;
					this.SendPropertyChanged(StreetField);
				}
			}
		}

		[Column(Storage = "_HouseNumber", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 43)]
		public string HouseNumber
		{
			get
			{
				return this._HouseNumber;
			}
			set
			{
				if (this._HouseNumber != value)
				{
					this.SendPropertyChanging();
					this._HouseNumber = value;
					this.SendPropertyChanged(HouseNumberField);
				}
			}
		}

        [DataMember(Order = 44)]
		[Column(Storage = "_HouseBuilding", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
		public string HouseBuilding
		{
			get
			{
				return this._HouseBuilding;
			}
			set
			{
				if (this._HouseBuilding != value)
				{
					this.SendPropertyChanging();
					this._HouseBuilding = value;
					this.SendPropertyChanged(HouseBuildingField);
				}
			}
		}

        [DataMember(Order = 45)]
		[Column(Storage = "_HouseFlat", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
		public string HouseFlat
		{
			get
			{
				return this._HouseFlat;
			}
			set
			{
				if (this._HouseFlat != value)
				{
					this.SendPropertyChanging();
					this._HouseFlat = value;
					this.SendPropertyChanged(HouseFlatField);
				}
			}
		}

        [Column(Storage = "_HouseCorpus", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 46)]
		public string HouseCorpus
		{
			get
			{
				return this._HouseCorpus;
			}
			set
			{
				if (this._HouseCorpus != value)
				{
					this.SendPropertyChanging();
					this._HouseCorpus = value;
					this.SendPropertyChanged(HouseCorpusField);
				}
			}
		}

        /// <summary>
        /// Region name as text, separate from RegionId. No code in this class copies one into the
        /// other.
        /// </summary>
        [DataMember(Order = 47)]
		[Column(Storage = "_RegionName", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
		public string RegionName
		{
			get
			{
				return this._RegionName;
			}
			set
			{
				if (this._RegionName != value)
				{
					this.SendPropertyChanging();
					this._RegionName = value;
					this.SendPropertyChanged(RegionNameField);
				}
			}
		}

        /// <summary>
        /// The *Jur columns repeat the actual-address set for the legal address, with the same
        /// sizes and nullability. CreatePropertyDescription gives each one a starred caption with
        /// IsCheckPass, including RegionNameJur, whose actual-address counterpart has neither.
        /// </summary>
        [DataMember(Order = 48)]
		[Column(Storage = "_PostIndexJur", DbType = "NVarChar(100)", UpdateCheck = UpdateCheck.Never)]
		public string PostIndexJur
		{
			get
			{
				return this._PostIndexJur;
			}
			set
			{
				if (this._PostIndexJur != value)
				{
					this.SendPropertyChanging();
					this._PostIndexJur = value;
					this.SendPropertyChanged(PostIndexJurField);
				}
			}
		}

        [DataMember(Order = 49)]
		[Column(Storage = "_DistrictJur", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
		public string DistrictJur
		{
			get
			{
				return this._DistrictJur;
			}
			set
			{
				if (this._DistrictJur != value)
				{
					this.SendPropertyChanging();
					this._DistrictJur = value;
					this.SendPropertyChanged(DistrictJurField);
				}
			}
		}

		[Column(Storage = "_CityJur", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 50)]
		public string CityJur
		{
			get
			{
				return this._CityJur;
			}
			set
			{
				if (this._CityJur != value)
				{
					this.SendPropertyChanging();
					this._CityJur = value;
					this.SendPropertyChanged(CityJurField);
				}
			}
		}

        [DataMember(Order = 51)]
		[Column(Storage = "_SettlementJur", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
		public string SettlementJur
		{
			get
			{
				return this._SettlementJur;
			}
			set
			{
				if (this._SettlementJur != value)
				{
					this.SendPropertyChanging();
					this._SettlementJur = value;
					this.SendPropertyChanged(SettlementJurField);
				}
			}
		}

        [DataMember(Order = 52)]
		[Column(Storage = "_StreetJur", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
		public string StreetJur
		{
			get
			{
				return this._StreetJur;
			}
			set
			{
				if (this._StreetJur != value)
				{
					this.SendPropertyChanging();
					this._StreetJur = value;
					this.SendPropertyChanged(StreetJurField);
				}
			}
		}

		[Column(Storage = "_HouseNumberJur", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 53)]
		public string HouseNumberJur
		{
			get
			{
				return this._HouseNumberJur;
			}
			set
			{
				if (this._HouseNumberJur != value)
				{
					this.SendPropertyChanging();
					this._HouseNumberJur = value;
					this.SendPropertyChanged(HouseNumberJurField);
				}
			}
		}

        [Column(Storage = "_HouseBuildingJur", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 54)]
		public string HouseBuildingJur
		{
			get
			{
				return this._HouseBuildingJur;
			}
			set
			{
				if (this._HouseBuildingJur != value)
				{
					this.SendPropertyChanging();
					this._HouseBuildingJur = value;
					this.SendPropertyChanged(HouseBuildingJurField);
				}
			}
		}

        [DataMember(Order = 55)]
		[Column(Storage = "_HouseFlatJur", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
		public string HouseFlatJur
		{
			get
			{
				return this._HouseFlatJur;
			}
			set
			{
				if (this._HouseFlatJur != value)
				{
					this.SendPropertyChanging();
					this._HouseFlatJur = value;
					this.SendPropertyChanged(HouseFlatJurField);
				}
			}
		}

        [DataMember(Order = 56)]
		[Column(Storage = "_HouseCorpusJur", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
		public string HouseCorpusJur
		{
			get
			{
				return this._HouseCorpusJur;
			}
			set
			{
				if (this._HouseCorpusJur != value)
				{
					this.SendPropertyChanging();
					this._HouseCorpusJur = value;
					this.SendPropertyChanged(HouseCorpusJurField);
				}
			}
		}

        [DataMember(Order = 57)]
		[Column(Storage = "_RegionNameJur", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
		public string RegionNameJur
		{
			get
			{
				return this._RegionNameJur;
			}
			set
			{
				if (this._RegionNameJur != value)
				{
					this.SendPropertyChanging();
					this._RegionNameJur = value;
					this.SendPropertyChanged(RegionNameJurField);
				}
			}
		}

        /// <summary>
        /// Key of the T_User reference, guarded like the other keys. GetPropertyDescription gives
        /// it the User lookup.
        /// </summary>
        [DataMember(Order = 58)]
		[Column(Storage = "_ResponsibleDirectorId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<int> ResponsibleDirectorId
		{
			get
			{
				return this._ResponsibleDirectorId;
			}
			set
			{
				if (this._ResponsibleDirectorId != value)
				{
					if (this._T_User.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ResponsibleDirectorId = value;
					this.SendPropertyChanged(ResponsibleDirectorIdField);
				}
			}
		}

        /// <summary>
        /// Key of the ResponsibleUser reference. It also points at T_User but through a separate
        /// association, so the two user ids can differ.
        /// </summary>
        [DataMember(Order = 59)]
		[Column(Storage = "_ResponsibleUserId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
		public System.Nullable<int> ResponsibleUserId
		{
			get
			{
				return this._ResponsibleUserId;
			}
			set
			{
				if (this._ResponsibleUserId != value)
				{
					if (this._ResponsibleUser.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ResponsibleUserId = value;
					this.SendPropertyChanged(ResponsibleUserIdField);
				}
			}
		}

        /// <summary>
        /// Free-text director field, stored apart from the split name parts that DirectorFIO joins.
        /// </summary>
        [DataMember(Order = 60)]
		[Column(Storage = "_Director", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
		public string Director
		{
			get
			{
				return this._Director;
			}
			set
			{
				if (this._Director != value)
				{
					this.SendPropertyChanging();
					this._Director = value;
					this.SendPropertyChanged(DirectorField);
				}
			}
		}

        /// <summary>
        /// Nullable NVarChar(500). CreatePropertyDescription caps it at 500 characters.
        /// </summary>
        [DataMember(Order = 61)]
		[Column(Storage = "_DeliveryMail", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
		public string DeliveryMail
		{
			get
			{
				return this._DeliveryMail;
			}
			set
			{
				if (this._DeliveryMail != value)
				{
					this.SendPropertyChanging();
					this._DeliveryMail = value;
					this.SendPropertyChanged(DeliveryMailField);
				}
			}
		}

        /// <summary>
        /// The column is NChar(500), a fixed-length type. SQL Server pads stored text with spaces
        /// to 500 characters, so a value read back is longer than the one written and compares
        /// unequal to it in FieldValueEqual.
        /// </summary>
        [Column(Storage = "_DeliveryFax", DbType = "NChar(500)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 62)]
		public string DeliveryFax
		{
			get
			{
				return this._DeliveryFax;
			}
			set
			{
				if (this._DeliveryFax != value)
				{
					this.SendPropertyChanging();
					this._DeliveryFax = value;
					this.SendPropertyChanged(DeliveryFaxField);
				}
			}
		}

		/// <summary>
		/// Flag stored with the row. Nothing in this class filters on it, and
		/// CreatePropertyDescription has no case for it, so it is described as hidden and
		/// read-only.
		/// </summary>
		[Column(Storage = "_IsDeleted", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 63)]
		public bool IsDeleted
		{
			get
			{
				return this._IsDeleted;
			}
			set
			{
				if (this._IsDeleted != value)
				{
					this.SendPropertyChanging();
					this._IsDeleted = value;
					this.SendPropertyChanged(IsDeletedField);
				}
			}
		}

        /// <summary>
        /// Nullable date with no other use in this class beyond the switches and Clone.
        /// </summary>
        [Column(Storage = "_BirthdayIP", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 64)]
        public System.Nullable<DateTime> BirthdayIP
		{
			get
			{
				return this._BirthdayIP;
			}
			set
			{
				if (this._BirthdayIP != value)
				{
					this.SendPropertyChanging();
					this._BirthdayIP = value;
					this.SendPropertyChanged(BirthdayIPField);
				}
			}
		}

        /// <summary>
        /// The column is NVarChar(100), and the description in CreatePropertyDescription allows the
        /// same 100 characters.
        /// </summary>
        [DataMember(Order = 65)]
		[Column(Storage = "_ArchieveFileNumber", DbType = "NVarChar(100)", UpdateCheck = UpdateCheck.Never)]
		public string ArchieveFileNumber
		{
			get
			{
				return this._ArchieveFileNumber;
			}
			set
			{
				if (this._ArchieveFileNumber != value)
				{
					this.SendPropertyChanging();
					this._ArchieveFileNumber = value;
					this.SendPropertyChanged(ArchieveFileNumberField);
				}
			}
		}

        /// <summary>
        /// The column is NVarChar(4000). No length is set for it in CreatePropertyDescription, so
        /// it falls to the hidden, read-only default there.
        /// </summary>
        [DataMember(Order = 66)]
		[Column(Storage = "_LastCertificateNumber", DbType = "NVarChar(4000)", UpdateCheck = UpdateCheck.Never)]
		public string LastCertificateNumber
		{
			get
			{
				return this._LastCertificateNumber;
			}
			set
			{
				if (this._LastCertificateNumber != value)
				{
					this.SendPropertyChanging();
					this._LastCertificateNumber = value;
					this.SendPropertyChanged(LastCertificateNumberField);
				}
			}
		}

        /// <summary>
        /// Bit NOT NULL. FieldValue and CreatePropertyDescription handle it, but GetFieldDesc
        /// returns null and FieldValueEqual returns false for its name.
        /// </summary>
        [DataMember(Order = 67)]
		[Column(Storage = "_IsNotResident", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
		public bool IsNotResident
		{
			get
			{
				return this._IsNotResident;
			}
			set
			{
				if (this._IsNotResident != value)
				{
					this.SendPropertyChanging();
					this._IsNotResident = value;
					this.SendPropertyChanged(IsNotResidentField);
				}
			}
		}

		/// <summary>
		/// Read by IsCalcOnDimensionGain, where only the value 2 counts as on and writing that
		/// property stores 1 or 2. No association is mapped, although GetPropertyDescription marks
		/// it IsFK.
		/// </summary>
		[Column(Storage = "_CalculateFeeTypeId", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 68)]
		public System.Nullable<int> CalculateFeeTypeId
		{
			get
			{
				return this._CalculateFeeTypeId;
			}
			set
			{
				if (this._CalculateFeeTypeId != value)
				{
					this.SendPropertyChanging();
					this._CalculateFeeTypeId = value;
					this.SendPropertyChanged(CalculateFeeTypeIdField);
				}
			}
		}

		/// <summary>
		/// Nullable NVarChar(500). CreatePropertyDescription gives it a caption and IsNullable but
		/// no length.
		/// </summary>
		[Column(Storage = "_ResidentOGRNName", DbType = "NVarChar(500)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 69)]
		public string ResidentOGRNName
		{
			get
			{
				return this._ResidentOGRNName;
			}
			set
			{
				if (this._ResidentOGRNName != value)
				{
					this.SendPropertyChanging();
					this._ResidentOGRNName = value;
					this.SendPropertyChanged(ResidentOGRNNameField);
				}
			}
		}

        /// <summary>
        /// UniqueIdentifier NOT NULL. Its setter passes the literal "Gid", which equals GidField.
        /// No switch method has a case for it.
        /// </summary>
        [Column(Storage = "_Gid", DbType = "UniqueIdentifier NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 70)]
		public System.Guid Gid
		{
			get
			{
				return this._Gid;
			}
			set
			{
				if (this._Gid != value)
				{
					this.SendPropertyChanging();
					this._Gid = value;
					this.SendPropertyChanged("Gid");
				}
			}
		}

        /// <summary>
        /// Bit NOT NULL. It has a caption in CreatePropertyDescription but no case in GetFieldDesc,
        /// FieldValueEqual or FieldValue.
        /// </summary>
        [Column(Storage = "_DZO", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 71)]
        public bool DZO
		{
			get
			{
				return this._DZO;
			}
			set
			{
				if (this._DZO != value)
				{
					this.SendPropertyChanging();
					this._DZO = value;
					this.SendPropertyChanged(DZOField);
				}
			}
		}

		/// <summary>
		/// One-to-many link to the T_Case rows whose SROMemberFormId equals this Id. DeleteRule NO
		/// ACTION leaves referential checks on delete to the database. The same getter/setter shape
		/// repeats for every collection below.
		/// </summary>
		[Association(Name = "FK_T_Case_T_SROMemberForm", Storage = "_T_Case", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 72, EmitDefaultValue = false)]
		public EntitySet<T_Case> T_Case
		{
			get
			{
				// Returns null only while serializing and only for a set never loaded or assigned.
				// Outside serialization the set itself is returned, and enumerating it may run a
				// deferred query.
				if (this.serializing && !this._T_Case.HasLoadedOrAssignedValues)
					return null;
				return this._T_Case;
			}
			set
			{
				// Assign replaces the set's contents. Items that leave go through the detach
				// callback and items that arrive go through attach, so their back references
				// follow.
				this._T_Case.Assign(value);
			}
		}

		/// <summary>
		/// This association matches on the child's SROMemberId column rather than SROMemberFormId.
		/// The same is true of T_EntryApplication and T_MassMailingRecipient.
		/// </summary>
		[Association(Name = "FK_T_CompanyCompensationFundExpense_T_SROMemberForm", Storage = "_T_CompanyCompensationFundExpense", OtherKey = "SROMemberId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 73, EmitDefaultValue = false)]
		public EntitySet<T_CompanyCompensationFundExpense> T_CompanyCompensationFundExpense
		{
			get
			{
				if (this.serializing && !this._T_CompanyCompensationFundExpense.HasLoadedOrAssignedValues)
					return null;
				return this._T_CompanyCompensationFundExpense;
			}
			set
			{
				this._T_CompanyCompensationFundExpense.Assign(value);
			}
		}

		[Association(Name = "FK_T_EducationProgramFactEducation_T_SROMemberForm", Storage = "_T_EducationProgramFactEducation", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 74, EmitDefaultValue = false)]
		public EntitySet<T_EducationProgramFactEducation> T_EducationProgramFactEducation
		{
			get
			{
				if (this.serializing && !this._T_EducationProgramFactEducation.HasLoadedOrAssignedValues)
					return null;
				return this._T_EducationProgramFactEducation;
			}
			set
			{
				this._T_EducationProgramFactEducation.Assign(value);
			}
		}

        [Association(Name = "FK_T_EducationProgramFormNumberTwoLocal_T_SROMemberForm", Storage = "_T_EducationProgramFormNumberTwoLocal", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 75, EmitDefaultValue = false)]
		public EntitySet<T_EducationProgramFormNumberTwoLocal> T_EducationProgramFormNumberTwoLocal
		{
			get
			{
				if (this.serializing && !this._T_EducationProgramFormNumberTwoLocal.HasLoadedOrAssignedValues)
					return null;
				return this._T_EducationProgramFormNumberTwoLocal;
			}
			set
			{
				this._T_EducationProgramFormNumberTwoLocal.Assign(value);
			}
		}

		[Association(Name = "FK_T_EducationProgramFormNumberTwoTotal_T_SROMemberForm", Storage = "_T_EducationProgramFormNumberTwoTotal", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 76, EmitDefaultValue = false)]
		public EntitySet<T_EducationProgramFormNumberTwoTotal> T_EducationProgramFormNumberTwoTotal
		{
			get
			{
				if (this.serializing && !this._T_EducationProgramFormNumberTwoTotal.HasLoadedOrAssignedValues)
					return null;
				return this._T_EducationProgramFormNumberTwoTotal;
			}
			set
			{
				this._T_EducationProgramFormNumberTwoTotal.Assign(value);
			}
		}

		[Association(Name = "FK_T_EducationProgramSROMemberFormNotificationPrintHistory_T_SROMemberForm", Storage = "_T_EducationProgramSROMemberFormNotificationPrintHistory", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 77, EmitDefaultValue = false)]
		public EntitySet<T_EducationProgramSROMemberFormNotificationPrintHistory> T_EducationProgramSROMemberFormNotificationPrintHistory
		{
			get
			{
				if (this.serializing && !this._T_EducationProgramSROMemberFormNotificationPrintHistory.HasLoadedOrAssignedValues)
					return null;
				return this._T_EducationProgramSROMemberFormNotificationPrintHistory;
			}
			set
			{
				this._T_EducationProgramSROMemberFormNotificationPrintHistory.Assign(value);
			}
		}

		/// <summary>
		/// Matched on SROMemberId. CreatePropertyDescription lists these as the first relation,
		/// with OrderNumber 1.
		/// </summary>
		[Association(Name = "FK_T_EntryApplication_T_SROMemberForm", Storage = "_T_EntryApplication", OtherKey = "SROMemberId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 78, EmitDefaultValue = false)]
		public EntitySet<T_EntryApplication> T_EntryApplication
		{
			get
			{
				if (this.serializing && !this._T_EntryApplication.HasLoadedOrAssignedValues)
					return null;
				return this._T_EntryApplication;
			}
			set
			{
				this._T_EntryApplication.Assign(value);
			}
		}

		/// <summary>
		/// Matched on the child's OrganizationId column.
		/// </summary>
		[Association(Name = "FK_T_InspectionFreeFormReports_T_SROMemberForm", Storage = "_T_InspectionFreeFormReports", OtherKey = "OrganizationId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 79, EmitDefaultValue = false)]
		public EntitySet<T_InspectionFreeFormReports> T_InspectionFreeFormReports
		{
			get
			{
				if (this.serializing && !this._T_InspectionFreeFormReports.HasLoadedOrAssignedValues)
					return null;
				return this._T_InspectionFreeFormReports;
			}
			set
			{
				this._T_InspectionFreeFormReports.Assign(value);
			}
		}

		[Association(Name = "FK_T_MassMailingRecipient_T_SROMemberForm", Storage = "_T_MassMailingRecipient", OtherKey = "SROMemberId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 80, EmitDefaultValue = false)]
		public EntitySet<T_MassMailingRecipient> T_MassMailingRecipient
		{
			get
			{
				if (this.serializing && !this._T_MassMailingRecipient.HasLoadedOrAssignedValues)
					return null;
				return this._T_MassMailingRecipient;
			}
			set
			{
				this._T_MassMailingRecipient.Assign(value);
			}
		}

		/// <summary>
		/// Matched on the child's SignOrganizationId column.
		/// </summary>
		[Association(Name = "FK_T_ParticipantAgreement_T_SROMemberForm", Storage = "_T_ParticipantAgreement", OtherKey = "SignOrganizationId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 81, EmitDefaultValue = false)]
		public EntitySet<T_ParticipantAgreement> T_ParticipantAgreement
		{
			get
			{
				if (this.serializing && !this._T_ParticipantAgreement.HasLoadedOrAssignedValues)
					return null;
				return this._T_ParticipantAgreement;
			}
			set
			{
				this._T_ParticipantAgreement.Assign(value);
			}
		}

		/// <summary>
		/// Parent reference through BussinessOrganizationId. The setter keeps three things
		/// consistent: the old parent's collection, the new parent's collection and the raw key.
		/// There is no DataMember, so the reference itself is not sent to clients.
		/// </summary>
		[Association(Name = "FK_T_SROMemberForm_T_OrganizationForm", Storage = "_T_OrganizationForm", ThisKey = "BussinessOrganizationId", IsForeignKey = true)]
		public T_OrganizationForm T_OrganizationForm
		{
			get
			{
				return this._T_OrganizationForm.Entity;
			}
			set
			{
				// The old parent is captured first so the form can be removed from its collection
				// after the reference is cleared.
				T_OrganizationForm previousValue = this._T_OrganizationForm.Entity;
				// The second condition lets an assignment through even when the value equals the
				// current one, as long as nothing was loaded or assigned yet. Assigning null to an
				// unloaded reference therefore still records that null.
				if (((previousValue != value) 
							|| (this._T_OrganizationForm.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If the parent's detach callback
						// assigns null back to this property, it then finds the value already null
						// with HasLoadedOrAssignedValue true and changes nothing.
						this._T_OrganizationForm.Entity = null;
						previousValue.T_SROMemberForm.Remove(this);
					}
					this._T_OrganizationForm.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's collection finds this reference already set,
						// for the same reason. The id is then copied from the parent. For example,
						// assigning a form whose Id is 4 leaves BussinessOrganizationId at 4.
						value.T_SROMemberForm.Add(this);
						this._BussinessOrganizationId = value.Id;
					}
					else
					{
						// Clearing the reference clears the key too, so a submit writes NULL to
						// the column.
						this._BussinessOrganizationId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_OrganizationFormField);
				}
			}
		}

		/// <summary>
		/// Same pattern as T_OrganizationForm, keyed by IndustrialTypeId, with this form kept in
		/// the parent's T_SROMemberForm collection.
		/// </summary>
		[Association(Name = "FK_T_SROMemberForm_T_SYS_IndustrialType", Storage = "_T_SYS_IndustrialType", ThisKey = "IndustrialTypeId", IsForeignKey = true)]
		public T_SYS_IndustrialType T_SYS_IndustrialType
		{
			get
			{
				return this._T_SYS_IndustrialType.Entity;
			}
			set
			{
				T_SYS_IndustrialType previousValue = this._T_SYS_IndustrialType.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_IndustrialType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_IndustrialType.Entity = null;
						previousValue.T_SROMemberForm.Remove(this);
					}
					this._T_SYS_IndustrialType.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberForm.Add(this);
						this._IndustrialTypeId = value.Id;
					}
					else
					{
						this._IndustrialTypeId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_SYS_IndustrialTypeField);
				}
			}
		}

		/// <summary>
		/// Same pattern, keyed by RegionId.
		/// </summary>
		[Association(Name = "FK_T_SROMemberForm_T_SYS_Region", Storage = "_T_SYS_Region", ThisKey = "RegionId", IsForeignKey = true)]
		public T_SYS_Region T_SYS_Region
		{
			get
			{
				return this._T_SYS_Region.Entity;
			}
			set
			{
				T_SYS_Region previousValue = this._T_SYS_Region.Entity;
				if (((previousValue != value) 
							|| (this._T_SYS_Region.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._T_SYS_Region.Entity = null;
						previousValue.T_SROMemberForm.Remove(this);
					}
					this._T_SYS_Region.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberForm.Add(this);
						this._RegionId = value.Id;
					}
					else
					{
						this._RegionId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_SYS_RegionField);
				}
			}
		}

		/// <summary>
		/// Keyed by ResponsibleDirectorId, even though the property is named after the user type.
		/// This form is kept in the user's T_SROMemberForm collection.
		/// </summary>
		[Association(Name = "FK_T_SROMemberForm_T_User", Storage = "_T_User", ThisKey = "ResponsibleDirectorId", IsForeignKey = true)]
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
						previousValue.T_SROMemberForm.Remove(this);
					}
					this._T_User.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberForm.Add(this);
						this._ResponsibleDirectorId = value.Id;
					}
					else
					{
						this._ResponsibleDirectorId = default(Nullable<int>);
					}
					this.SendPropertyChanged(T_UserField);
				}
			}
		}

		/// <summary>
		/// Keyed by ResponsibleUserId through the FK_T_SROMemberForm_T_User1 association.
		/// </summary>
		[Association(Name = "FK_T_SROMemberForm_T_User1", Storage = "_ResponsibleUser", ThisKey = "ResponsibleUserId", IsForeignKey = true)]
		public T_User ResponsibleUser
		{
			get
			{
				return this._ResponsibleUser.Entity;
			}
			set
			{
				T_User previousValue = this._ResponsibleUser.Entity;
				if (((previousValue != value) 
							|| (this._ResponsibleUser.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ResponsibleUser.Entity = null;
						// This reference uses the user's T_SROMemberForm_T_User1 collection, so it
						// never touches the collection the T_User reference maintains, even when
						// both point at the same user.
						previousValue.T_SROMemberForm_T_User1.Remove(this);
					}
					this._ResponsibleUser.Entity = value;
					if ((value != null))
					{
						value.T_SROMemberForm_T_User1.Add(this);
						this._ResponsibleUserId = value.Id;
					}
					else
					{
						this._ResponsibleUserId = default(Nullable<int>);
					}
					this.SendPropertyChanged(ResponsibleUserField);
				}
			}
		}

		[Association(Name = "FK_T_SROMemberFormActivity_T_SROMemberForm", Storage = "_T_SROMemberFormActivity", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 82, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberFormActivity> T_SROMemberFormActivity
		{
			get
			{
				if (this.serializing && !this._T_SROMemberFormActivity.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberFormActivity;
			}
			set
			{
				this._T_SROMemberFormActivity.Assign(value);
			}
		}

		[Association(Name = "FK_T_SROMemberFormContact_T_SROMemberForm", Storage = "_T_SROMemberFormContact", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 83, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberFormContact> T_SROMemberFormContact
		{
			get
			{
				if (this.serializing && !this._T_SROMemberFormContact.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberFormContact;
			}
			set
			{
				this._T_SROMemberFormContact.Assign(value);
			}
		}

		[Association(Name = "FK_T_SROMemberFormDeveloperObject_T_SROMemberForm", Storage = "_T_SROMemberFormDeveloperObject", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 84, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberFormDeveloperObject> T_SROMemberFormDeveloperObject
		{
			get
			{
				if (this.serializing && !this._T_SROMemberFormDeveloperObject.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberFormDeveloperObject;
			}
			set
			{
				this._T_SROMemberFormDeveloperObject.Assign(value);
			}
		}

		/// <summary>
		/// Rows listed here belong to this form by SROMemberFormId. The IsCalcOnDimensionGain flag
		/// and the transient EntryApplicationsDimensionGainTotal list are not computed from this
		/// set in this class.
		/// </summary>
		[Association(Name = "FK_T_SROMemberFormDimensionGain_T_SROMemberForm", Storage = "_T_SROMemberFormDimensionGain", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 85, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberFormDimensionGain> T_SROMemberFormDimensionGain
		{
			get
			{
				if (this.serializing && !this._T_SROMemberFormDimensionGain.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberFormDimensionGain;
			}
			set
			{
				this._T_SROMemberFormDimensionGain.Assign(value);
			}
		}

		[Association(Name = "FK_T_SROMemberFormEntityRecommendation_T_SROMemberForm", Storage = "_T_SROMemberFormEntityRecommendation", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 86, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberFormEntityRecommendation> T_SROMemberFormEntityRecommendation
		{
			get
			{
				if (this.serializing && !this._T_SROMemberFormEntityRecommendation.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberFormEntityRecommendation;
			}
			set
			{
				this._T_SROMemberFormEntityRecommendation.Assign(value);
			}
		}

		[Association(Name = "FK_T_SROMemberFormInformationDocument_T_SROMemberForm", Storage = "_T_SROMemberFormInformationDocument", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 87, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberFormInformationDocument> T_SROMemberFormInformationDocument
		{
			get
			{
				if (this.serializing && !this._T_SROMemberFormInformationDocument.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberFormInformationDocument;
			}
			set
			{
				this._T_SROMemberFormInformationDocument.Assign(value);
			}
		}

        [Association(Name = "FK_T_SROMemberFormInspection_T_SROMemberForm", Storage = "_T_SROMemberFormInspection", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 88, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberFormInspection> T_SROMemberFormInspection
		{
			get
			{
				if (this.serializing && !this._T_SROMemberFormInspection.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberFormInspection;
			}
			set
			{
				this._T_SROMemberFormInspection.Assign(value);
			}
		}

		[Association(Name = "FK_T_SROMemberFormMTB_T_SROMemberForm", Storage = "_T_SROMemberFormMTB", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 89, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberFormMTB> T_SROMemberFormMTB
		{
			get
			{
				if (this.serializing && !this._T_SROMemberFormMTB.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberFormMTB;
			}
			set
			{
				this._T_SROMemberFormMTB.Assign(value);
			}
		}

		[Association(Name = "FK_T_SROMemberFormOperation_T_SROMemberForm", Storage = "_T_SROMemberFormOperation", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 90, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberFormOperation> T_SROMemberFormOperation
		{
			get
			{
				if (this.serializing && !this._T_SROMemberFormOperation.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberFormOperation;
			}
			set
			{
				this._T_SROMemberFormOperation.Assign(value);
			}
		}

		[Association(Name = "FK_T_SROMemberFormPromoter_T_SROMemberForm", Storage = "_T_SROMemberFormPromoter", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 91, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberFormPromoter> T_SROMemberFormPromoter
		{
			get
			{
				if (this.serializing && !this._T_SROMemberFormPromoter.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberFormPromoter;
			}
			set
			{
				this._T_SROMemberFormPromoter.Assign(value);
			}
		}

		/// <summary>
		/// Matched on the child's AffiliateOrganizationId column, not SROMemberFormId.
		/// </summary>
		[Association(Name = "FK_T_SROMemberFormPromoterAffiliate_T_SROMemberForm", Storage = "_T_SROMemberFormPromoterAffiliate", OtherKey = "AffiliateOrganizationId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 92, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberFormPromoterAffiliate> T_SROMemberFormPromoterAffiliate
		{
			get
			{
				if (this.serializing && !this._T_SROMemberFormPromoterAffiliate.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberFormPromoterAffiliate;
			}
			set
			{
				this._T_SROMemberFormPromoterAffiliate.Assign(value);
			}
		}

		[Association(Name = "FK_T_SROMemberIncomingDocument_T_SROMemberForm", Storage = "_T_SROMemberIncomingDocument", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 93, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberIncomingDocument> T_SROMemberIncomingDocument
		{
			get
			{
				if (this.serializing && !this._T_SROMemberIncomingDocument.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberIncomingDocument;
			}
			set
			{
				this._T_SROMemberIncomingDocument.Assign(value);
			}
		}

		[Association(Name = "FK_T_SROMemberInsurance_T_SROMemberInsurance", Storage = "_T_SROMemberInsurance", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 94, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberInsurance> T_SROMemberInsurance
		{
			get
			{
				if (this.serializing && !this._T_SROMemberInsurance.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberInsurance;
			}
			set
			{
				this._T_SROMemberInsurance.Assign(value);
			}
		}

		[Association(Name = "FK_T_SROMemberLawActivityCategory_T_SROMemberForm", Storage = "_T_SROMemberLawActivityCategory", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 95, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberLawActivityCategory> T_SROMemberLawActivityCategory
		{
			get
			{
				if (this.serializing && !this._T_SROMemberLawActivityCategory.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberLawActivityCategory;
			}
			set
			{
				this._T_SROMemberLawActivityCategory.Assign(value);
			}
		}

		[Association(Name = "FK_T_SROMemberLawBranch_T_SROMemberForm", Storage = "_T_SROMemberLawBranch", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 96, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberLawBranch> T_SROMemberLawBranch
		{
			get
			{
				if (this.serializing && !this._T_SROMemberLawBranch.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberLawBranch;
			}
			set
			{
				this._T_SROMemberLawBranch.Assign(value);
			}
		}

		[Association(Name = "FK_T_SROMemberLawCourtCase_T_SROMemberForm", Storage = "_T_SROMemberLawCourtCase", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 97, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberLawCourtCase> T_SROMemberLawCourtCase
		{
			get
			{
				if (this.serializing && !this._T_SROMemberLawCourtCase.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberLawCourtCase;
			}
			set
			{
				this._T_SROMemberLawCourtCase.Assign(value);
			}
		}

        [Association(Name = "FK_T_SROMemberLawCourtCaseHistory_T_SROMemberForm", Storage = "_T_SROMemberLawCourtCaseHistory", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 98, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberLawCourtCaseHistory> T_SROMemberLawCourtCaseHistory
		{
			get
			{
				if (this.serializing && !this._T_SROMemberLawCourtCaseHistory.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberLawCourtCaseHistory;
			}
			set
			{
				this._T_SROMemberLawCourtCaseHistory.Assign(value);
			}
		}

        [Association(Name = "FK_T_SROMemberLawDeveloperObjects_T_SROMemberForm", Storage = "_T_SROMemberLawDeveloperObjects", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 99, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberLawDeveloperObjects> T_SROMemberLawDeveloperObjects
		{
			get
			{
				if (this.serializing && !this._T_SROMemberLawDeveloperObjects.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberLawDeveloperObjects;
			}
			set
			{
				this._T_SROMemberLawDeveloperObjects.Assign(value);
			}
		}

		[Association(Name = "FK_T_SROMemberLawHistory_T_SROMemberForm", Storage = "_T_SROMemberLawHistory", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 100, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberLawHistory> T_SROMemberLawHistory
		{
			get
			{
				if (this.serializing && !this._T_SROMemberLawHistory.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberLawHistory;
			}
			set
			{
				this._T_SROMemberLawHistory.Assign(value);
			}
		}

		/// <summary>
		/// Read through SP_T_SROMemberLawInfo as a single record: the first element is used and an
		/// empty one is added when the set is empty. CreatePropertyDescription describes it as
		/// OneToOneInArray.
		/// </summary>
		[Association(Name = "FK_T_SROMemberLawInfo_T_SROMemberForm", Storage = "_T_SROMemberLawInfo", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 101, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberLawInfo> T_SROMemberLawInfo
		{
			get
			{
				if (this.serializing && !this._T_SROMemberLawInfo.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberLawInfo;
			}
			set
			{
				this._T_SROMemberLawInfo.Assign(value);
			}
		}

		[Association(Name = "FK_T_SROMemberLawJurFunction_T_SROMemberForm", Storage = "_T_SROMemberLawJurFunction", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 102, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberLawJurFunction> T_SROMemberLawJurFunction
		{
			get
			{
				if (this.serializing && !this._T_SROMemberLawJurFunction.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberLawJurFunction;
			}
			set
			{
				this._T_SROMemberLawJurFunction.Assign(value);
			}
		}

        /// <summary>
        /// Can hold several records, told apart by their SROId. SetCurrentLawJurDepartment picks or
        /// creates one of them and keeps it in CurrentLawJurInfo.
        /// </summary>
        [Association(Name = "FK_T_SROMemberLawJurInfo_T_SROMemberForm", Storage = "_T_SROMemberLawJurInfo", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 103, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberLawJurInfo> T_SROMemberLawJurInfo
		{
			get
			{
				if (this.serializing && !this._T_SROMemberLawJurInfo.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberLawJurInfo;
			}
			set
			{
				this._T_SROMemberLawJurInfo.Assign(value);
			}
		}

		[Association(Name = "FK_T_SROMemberLawJurLeader_T_SROMemberForm", Storage = "_T_SROMemberLawJurLeader", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 104, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberLawJurLeader> T_SROMemberLawJurLeader
		{
			get
			{
				if (this.serializing && !this._T_SROMemberLawJurLeader.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberLawJurLeader;
			}
			set
			{
				this._T_SROMemberLawJurLeader.Assign(value);
			}
		}

		[Association(Name = "FK_T_SROMemberLawJurPartners_T_SROMemberForm", Storage = "_T_SROMemberLawJurPartners", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 105, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberLawJurPartners> T_SROMemberLawJurPartners
		{
			get
			{
				if (this.serializing && !this._T_SROMemberLawJurPartners.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberLawJurPartners;
			}
			set
			{
				this._T_SROMemberLawJurPartners.Assign(value);
			}
		}

		[Association(Name = "FK_T_SROMemberLawJurWorker_T_SROMemberForm", Storage = "_T_SROMemberLawJurWorker", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 106, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberLawJurWorker> T_SROMemberLawJurWorker
		{
			get
			{
				if (this.serializing && !this._T_SROMemberLawJurWorker.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberLawJurWorker;
			}
			set
			{
				this._T_SROMemberLawJurWorker.Assign(value);
			}
		}

        [Association(Name = "FK_T_SROMemberLawReorganization_T_SROMemberForm", Storage = "_T_SROMemberLawReorganization", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 107, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberLawReorganization> T_SROMemberLawReorganization
		{
			get
			{
				if (this.serializing && !this._T_SROMemberLawReorganization.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberLawReorganization;
			}
			set
			{
				this._T_SROMemberLawReorganization.Assign(value);
			}
		}

		[Association(Name = "FK_T_SROMemberLicence_T_SROMemberForm", Storage = "_T_SROMemberLicence", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 108, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberLicence> T_SROMemberLicence
		{
			get
			{
				if (this.serializing && !this._T_SROMemberLicence.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberLicence;
			}
			set
			{
				this._T_SROMemberLicence.Assign(value);
			}
		}

		/// <summary>
		/// Split by the worker's IsGeneral flag into T_SROMemberWorkerSimple and
		/// T_SROMemberWorkerGeneral.
		/// </summary>
		[Association(Name = "FK_T_SROMemberWorker_T_SROMemberForm", Storage = "_T_SROMemberWorker", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 109, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberWorker> T_SROMemberWorker
		{
			get
			{
				if (this.serializing && !this._T_SROMemberWorker.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberWorker;
			}
			set
			{
				this._T_SROMemberWorker.Assign(value);
			}
		}

		/// <summary>
		/// Split by IsGeneral into CalcWithoutGeneral and CalcWithGeneral.
		/// </summary>
		[Association(Name = "FK_T_SROMemberWorkerCalc_T_SROMemberForm", Storage = "_T_SROMemberWorkerCalc", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 110, EmitDefaultValue = false)]
		public EntitySet<T_SROMemberWorkerCalc> T_SROMemberWorkerCalc
		{
			get
			{
				if (this.serializing && !this._T_SROMemberWorkerCalc.HasLoadedOrAssignedValues)
					return null;
				return this._T_SROMemberWorkerCalc;
			}
			set
			{
				this._T_SROMemberWorkerCalc.Assign(value);
			}
		}

		[Association(Name = "FK_T_TypeBuildingObjectsSchema_T_SROMemberForm", Storage = "_T_TypeBuildingObjectsSchema", OtherKey = "SROMemberFormId", DeleteRule = "NO ACTION")]
        [DataMember(Order = 111, EmitDefaultValue = false)]
		public EntitySet<T_TypeBuildingObjectsSchema> T_TypeBuildingObjectsSchema
		{
			get
			{
				if (this.serializing && !this._T_TypeBuildingObjectsSchema.HasLoadedOrAssignedValues)
					return null;
				return this._T_TypeBuildingObjectsSchema;
			}
			set
			{
				this._T_TypeBuildingObjectsSchema.Assign(value);
			}
		}
		#endregion
		/// <summary>
		/// Called by the EntitySet whenever a case is added, including through Assign. The changing
		/// notice lets a tracking DataContext record this form's state before the graph changes.
		/// The child's back reference is then pointed at this form.
		/// </summary>
		private void attach_T_Case(T_Case entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        /// <summary>
        /// Called when a case is removed. The child's back reference is set to null. Nothing here
        /// deletes the child row.
        /// </summary>
        private void detach_T_Case(T_Case entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        /// <summary>
        /// Every attach_/detach_ pair below has this shape for its own child type. Each pair is
        /// bound to its set in Initialize, and a new collection needs both a pair and an entry
        /// there.
        /// </summary>
        private void attach_T_CompanyCompensationFundExpense(T_CompanyCompensationFundExpense entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_CompanyCompensationFundExpense(T_CompanyCompensationFundExpense entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_EducationProgramFactEducation(T_EducationProgramFactEducation entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_EducationProgramFactEducation(T_EducationProgramFactEducation entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_EducationProgramFormNumberTwoLocal(T_EducationProgramFormNumberTwoLocal entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_EducationProgramFormNumberTwoLocal(T_EducationProgramFormNumberTwoLocal entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_EducationProgramFormNumberTwoTotal(T_EducationProgramFormNumberTwoTotal entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_EducationProgramFormNumberTwoTotal(T_EducationProgramFormNumberTwoTotal entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_EducationProgramSROMemberFormNotificationPrintHistory(T_EducationProgramSROMemberFormNotificationPrintHistory entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_EducationProgramSROMemberFormNotificationPrintHistory(T_EducationProgramSROMemberFormNotificationPrintHistory entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_EntryApplication(T_EntryApplication entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_EntryApplication(T_EntryApplication entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_InspectionFreeFormReports(T_InspectionFreeFormReports entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_InspectionFreeFormReports(T_InspectionFreeFormReports entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_MassMailingRecipient(T_MassMailingRecipient entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_MassMailingRecipient(T_MassMailingRecipient entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_ParticipantAgreement(T_ParticipantAgreement entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_ParticipantAgreement(T_ParticipantAgreement entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberFormActivity(T_SROMemberFormActivity entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberFormActivity(T_SROMemberFormActivity entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberFormContact(T_SROMemberFormContact entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberFormContact(T_SROMemberFormContact entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberFormDeveloperObject(T_SROMemberFormDeveloperObject entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberFormDeveloperObject(T_SROMemberFormDeveloperObject entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberFormDimensionGain(T_SROMemberFormDimensionGain entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberFormDimensionGain(T_SROMemberFormDimensionGain entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberFormEntityRecommendation(T_SROMemberFormEntityRecommendation entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberFormEntityRecommendation(T_SROMemberFormEntityRecommendation entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberFormInformationDocument(T_SROMemberFormInformationDocument entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberFormInformationDocument(T_SROMemberFormInformationDocument entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberFormInspection(T_SROMemberFormInspection entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberFormInspection(T_SROMemberFormInspection entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberFormMTB(T_SROMemberFormMTB entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberFormMTB(T_SROMemberFormMTB entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberFormOperation(T_SROMemberFormOperation entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberFormOperation(T_SROMemberFormOperation entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberFormPromoter(T_SROMemberFormPromoter entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberFormPromoter(T_SROMemberFormPromoter entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberFormPromoterAffiliate(T_SROMemberFormPromoterAffiliate entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberFormPromoterAffiliate(T_SROMemberFormPromoterAffiliate entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberIncomingDocument(T_SROMemberIncomingDocument entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberIncomingDocument(T_SROMemberIncomingDocument entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberInsurance(T_SROMemberInsurance entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberInsurance(T_SROMemberInsurance entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberLawActivityCategory(T_SROMemberLawActivityCategory entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberLawActivityCategory(T_SROMemberLawActivityCategory entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberLawBranch(T_SROMemberLawBranch entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberLawBranch(T_SROMemberLawBranch entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberLawCourtCase(T_SROMemberLawCourtCase entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberLawCourtCase(T_SROMemberLawCourtCase entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberLawCourtCaseHistory(T_SROMemberLawCourtCaseHistory entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberLawCourtCaseHistory(T_SROMemberLawCourtCaseHistory entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberLawDeveloperObjects(T_SROMemberLawDeveloperObjects entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberLawDeveloperObjects(T_SROMemberLawDeveloperObjects entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberLawHistory(T_SROMemberLawHistory entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberLawHistory(T_SROMemberLawHistory entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        /// <summary>
        /// Also reached when SP_T_SROMemberLawInfo adds an empty record, so that new record already
        /// points at this form before any save.
        /// </summary>
        private void attach_T_SROMemberLawInfo(T_SROMemberLawInfo entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberLawInfo(T_SROMemberLawInfo entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberLawJurFunction(T_SROMemberLawJurFunction entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberLawJurFunction(T_SROMemberLawJurFunction entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        /// <summary>
        /// Also reached from SetCurrentLawJurDepartment when no record for the requested SROId
        /// exists, so the created record points at this form.
        /// </summary>
        private void attach_T_SROMemberLawJurInfo(T_SROMemberLawJurInfo entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberLawJurInfo(T_SROMemberLawJurInfo entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberLawJurLeader(T_SROMemberLawJurLeader entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberLawJurLeader(T_SROMemberLawJurLeader entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberLawJurPartners(T_SROMemberLawJurPartners entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberLawJurPartners(T_SROMemberLawJurPartners entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberLawJurWorker(T_SROMemberLawJurWorker entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberLawJurWorker(T_SROMemberLawJurWorker entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberLawReorganization(T_SROMemberLawReorganization entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberLawReorganization(T_SROMemberLawReorganization entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberLicence(T_SROMemberLicence entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberLicence(T_SROMemberLicence entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberWorker(T_SROMemberWorker entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberWorker(T_SROMemberWorker entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_SROMemberWorkerCalc(T_SROMemberWorkerCalc entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_SROMemberWorkerCalc(T_SROMemberWorkerCalc entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        private void attach_T_TypeBuildingObjectsSchema(T_TypeBuildingObjectsSchema entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = this;
		}

        private void detach_T_TypeBuildingObjectsSchema(T_TypeBuildingObjectsSchema entity)
		{
			this.SendPropertyChanging();
			entity.T_SROMemberForm = null;
		}

        /// <summary>
        /// Gives every EntitySet its attach/detach delegates bound to this instance and resets the
        /// five references to empty. It runs from the constructor and from OnDeserializing, so
        /// member setters that call Assign during deserialization always find a set to fill.
        /// </summary>
        private void Initialize()
		{
			// The delegates capture this instance, so each form owns its sets and callbacks. Sets
			// are never shared between forms.
			_T_Case = new EntitySet<T_Case>(new Action<T_Case>(this.attach_T_Case), new Action<T_Case>(this.detach_T_Case));
			_T_CompanyCompensationFundExpense = new EntitySet<T_CompanyCompensationFundExpense>(new Action<T_CompanyCompensationFundExpense>(this.attach_T_CompanyCompensationFundExpense), new Action<T_CompanyCompensationFundExpense>(this.detach_T_CompanyCompensationFundExpense));
			_T_EducationProgramFactEducation = new EntitySet<T_EducationProgramFactEducation>(new Action<T_EducationProgramFactEducation>(this.attach_T_EducationProgramFactEducation), new Action<T_EducationProgramFactEducation>(this.detach_T_EducationProgramFactEducation));
			_T_EducationProgramFormNumberTwoLocal = new EntitySet<T_EducationProgramFormNumberTwoLocal>(new Action<T_EducationProgramFormNumberTwoLocal>(this.attach_T_EducationProgramFormNumberTwoLocal), new Action<T_EducationProgramFormNumberTwoLocal>(this.detach_T_EducationProgramFormNumberTwoLocal));
			_T_EducationProgramFormNumberTwoTotal = new EntitySet<T_EducationProgramFormNumberTwoTotal>(new Action<T_EducationProgramFormNumberTwoTotal>(this.attach_T_EducationProgramFormNumberTwoTotal), new Action<T_EducationProgramFormNumberTwoTotal>(this.detach_T_EducationProgramFormNumberTwoTotal));
			_T_EducationProgramSROMemberFormNotificationPrintHistory = new EntitySet<T_EducationProgramSROMemberFormNotificationPrintHistory>(new Action<T_EducationProgramSROMemberFormNotificationPrintHistory>(this.attach_T_EducationProgramSROMemberFormNotificationPrintHistory), new Action<T_EducationProgramSROMemberFormNotificationPrintHistory>(this.detach_T_EducationProgramSROMemberFormNotificationPrintHistory));
			_T_EntryApplication = new EntitySet<T_EntryApplication>(new Action<T_EntryApplication>(this.attach_T_EntryApplication), new Action<T_EntryApplication>(this.detach_T_EntryApplication));
			_T_InspectionFreeFormReports = new EntitySet<T_InspectionFreeFormReports>(new Action<T_InspectionFreeFormReports>(this.attach_T_InspectionFreeFormReports), new Action<T_InspectionFreeFormReports>(this.detach_T_InspectionFreeFormReports));
			_T_MassMailingRecipient = new EntitySet<T_MassMailingRecipient>(new Action<T_MassMailingRecipient>(this.attach_T_MassMailingRecipient), new Action<T_MassMailingRecipient>(this.detach_T_MassMailingRecipient));
			_T_ParticipantAgreement = new EntitySet<T_ParticipantAgreement>(new Action<T_ParticipantAgreement>(this.attach_T_ParticipantAgreement), new Action<T_ParticipantAgreement>(this.detach_T_ParticipantAgreement));
			// Resetting the references gives both construction paths the same starting point, with
			// no parent loaded or assigned. That lets the key setters accept a first value.
			_T_OrganizationForm = default(EntityRef<T_OrganizationForm>);
			_T_SYS_IndustrialType = default(EntityRef<T_SYS_IndustrialType>);
			_T_SYS_Region = default(EntityRef<T_SYS_Region>);
			_T_User = default(EntityRef<T_User>);
			_ResponsibleUser = default(EntityRef<T_User>);
			_T_SROMemberFormActivity = new EntitySet<T_SROMemberFormActivity>(new Action<T_SROMemberFormActivity>(this.attach_T_SROMemberFormActivity), new Action<T_SROMemberFormActivity>(this.detach_T_SROMemberFormActivity));
			_T_SROMemberFormContact = new EntitySet<T_SROMemberFormContact>(new Action<T_SROMemberFormContact>(this.attach_T_SROMemberFormContact), new Action<T_SROMemberFormContact>(this.detach_T_SROMemberFormContact));
			_T_SROMemberFormDeveloperObject = new EntitySet<T_SROMemberFormDeveloperObject>(new Action<T_SROMemberFormDeveloperObject>(this.attach_T_SROMemberFormDeveloperObject), new Action<T_SROMemberFormDeveloperObject>(this.detach_T_SROMemberFormDeveloperObject));
			_T_SROMemberFormDimensionGain = new EntitySet<T_SROMemberFormDimensionGain>(new Action<T_SROMemberFormDimensionGain>(this.attach_T_SROMemberFormDimensionGain), new Action<T_SROMemberFormDimensionGain>(this.detach_T_SROMemberFormDimensionGain));
			_T_SROMemberFormEntityRecommendation = new EntitySet<T_SROMemberFormEntityRecommendation>(new Action<T_SROMemberFormEntityRecommendation>(this.attach_T_SROMemberFormEntityRecommendation), new Action<T_SROMemberFormEntityRecommendation>(this.detach_T_SROMemberFormEntityRecommendation));
			_T_SROMemberFormInformationDocument = new EntitySet<T_SROMemberFormInformationDocument>(new Action<T_SROMemberFormInformationDocument>(this.attach_T_SROMemberFormInformationDocument), new Action<T_SROMemberFormInformationDocument>(this.detach_T_SROMemberFormInformationDocument));
			_T_SROMemberFormInspection = new EntitySet<T_SROMemberFormInspection>(new Action<T_SROMemberFormInspection>(this.attach_T_SROMemberFormInspection), new Action<T_SROMemberFormInspection>(this.detach_T_SROMemberFormInspection));
			_T_SROMemberFormMTB = new EntitySet<T_SROMemberFormMTB>(new Action<T_SROMemberFormMTB>(this.attach_T_SROMemberFormMTB), new Action<T_SROMemberFormMTB>(this.detach_T_SROMemberFormMTB));
			_T_SROMemberFormOperation = new EntitySet<T_SROMemberFormOperation>(new Action<T_SROMemberFormOperation>(this.attach_T_SROMemberFormOperation), new Action<T_SROMemberFormOperation>(this.detach_T_SROMemberFormOperation));
			_T_SROMemberFormPromoter = new EntitySet<T_SROMemberFormPromoter>(new Action<T_SROMemberFormPromoter>(this.attach_T_SROMemberFormPromoter), new Action<T_SROMemberFormPromoter>(this.detach_T_SROMemberFormPromoter));
			_T_SROMemberFormPromoterAffiliate = new EntitySet<T_SROMemberFormPromoterAffiliate>(new Action<T_SROMemberFormPromoterAffiliate>(this.attach_T_SROMemberFormPromoterAffiliate), new Action<T_SROMemberFormPromoterAffiliate>(this.detach_T_SROMemberFormPromoterAffiliate));
			_T_SROMemberIncomingDocument = new EntitySet<T_SROMemberIncomingDocument>(new Action<T_SROMemberIncomingDocument>(this.attach_T_SROMemberIncomingDocument), new Action<T_SROMemberIncomingDocument>(this.detach_T_SROMemberIncomingDocument));
			_T_SROMemberInsurance = new EntitySet<T_SROMemberInsurance>(new Action<T_SROMemberInsurance>(this.attach_T_SROMemberInsurance), new Action<T_SROMemberInsurance>(this.detach_T_SROMemberInsurance));
			_T_SROMemberLawActivityCategory = new EntitySet<T_SROMemberLawActivityCategory>(new Action<T_SROMemberLawActivityCategory>(this.attach_T_SROMemberLawActivityCategory), new Action<T_SROMemberLawActivityCategory>(this.detach_T_SROMemberLawActivityCategory));
			_T_SROMemberLawBranch = new EntitySet<T_SROMemberLawBranch>(new Action<T_SROMemberLawBranch>(this.attach_T_SROMemberLawBranch), new Action<T_SROMemberLawBranch>(this.detach_T_SROMemberLawBranch));
			_T_SROMemberLawCourtCase = new EntitySet<T_SROMemberLawCourtCase>(new Action<T_SROMemberLawCourtCase>(this.attach_T_SROMemberLawCourtCase), new Action<T_SROMemberLawCourtCase>(this.detach_T_SROMemberLawCourtCase));
			_T_SROMemberLawCourtCaseHistory = new EntitySet<T_SROMemberLawCourtCaseHistory>(new Action<T_SROMemberLawCourtCaseHistory>(this.attach_T_SROMemberLawCourtCaseHistory), new Action<T_SROMemberLawCourtCaseHistory>(this.detach_T_SROMemberLawCourtCaseHistory));
			_T_SROMemberLawDeveloperObjects = new EntitySet<T_SROMemberLawDeveloperObjects>(new Action<T_SROMemberLawDeveloperObjects>(this.attach_T_SROMemberLawDeveloperObjects), new Action<T_SROMemberLawDeveloperObjects>(this.detach_T_SROMemberLawDeveloperObjects));
			_T_SROMemberLawHistory = new EntitySet<T_SROMemberLawHistory>(new Action<T_SROMemberLawHistory>(this.attach_T_SROMemberLawHistory), new Action<T_SROMemberLawHistory>(this.detach_T_SROMemberLawHistory));
			_T_SROMemberLawInfo = new EntitySet<T_SROMemberLawInfo>(new Action<T_SROMemberLawInfo>(this.attach_T_SROMemberLawInfo), new Action<T_SROMemberLawInfo>(this.detach_T_SROMemberLawInfo));
			_T_SROMemberLawJurFunction = new EntitySet<T_SROMemberLawJurFunction>(new Action<T_SROMemberLawJurFunction>(this.attach_T_SROMemberLawJurFunction), new Action<T_SROMemberLawJurFunction>(this.detach_T_SROMemberLawJurFunction));
			_T_SROMemberLawJurInfo = new EntitySet<T_SROMemberLawJurInfo>(new Action<T_SROMemberLawJurInfo>(this.attach_T_SROMemberLawJurInfo), new Action<T_SROMemberLawJurInfo>(this.detach_T_SROMemberLawJurInfo));
			_T_SROMemberLawJurLeader = new EntitySet<T_SROMemberLawJurLeader>(new Action<T_SROMemberLawJurLeader>(this.attach_T_SROMemberLawJurLeader), new Action<T_SROMemberLawJurLeader>(this.detach_T_SROMemberLawJurLeader));
			_T_SROMemberLawJurPartners = new EntitySet<T_SROMemberLawJurPartners>(new Action<T_SROMemberLawJurPartners>(this.attach_T_SROMemberLawJurPartners), new Action<T_SROMemberLawJurPartners>(this.detach_T_SROMemberLawJurPartners));
			_T_SROMemberLawJurWorker = new EntitySet<T_SROMemberLawJurWorker>(new Action<T_SROMemberLawJurWorker>(this.attach_T_SROMemberLawJurWorker), new Action<T_SROMemberLawJurWorker>(this.detach_T_SROMemberLawJurWorker));
			_T_SROMemberLawReorganization = new EntitySet<T_SROMemberLawReorganization>(new Action<T_SROMemberLawReorganization>(this.attach_T_SROMemberLawReorganization), new Action<T_SROMemberLawReorganization>(this.detach_T_SROMemberLawReorganization));
			_T_SROMemberLicence = new EntitySet<T_SROMemberLicence>(new Action<T_SROMemberLicence>(this.attach_T_SROMemberLicence), new Action<T_SROMemberLicence>(this.detach_T_SROMemberLicence));
			_T_SROMemberWorker = new EntitySet<T_SROMemberWorker>(new Action<T_SROMemberWorker>(this.attach_T_SROMemberWorker), new Action<T_SROMemberWorker>(this.detach_T_SROMemberWorker));
			_T_SROMemberWorkerCalc = new EntitySet<T_SROMemberWorkerCalc>(new Action<T_SROMemberWorkerCalc>(this.attach_T_SROMemberWorkerCalc), new Action<T_SROMemberWorkerCalc>(this.detach_T_SROMemberWorkerCalc));
			_T_TypeBuildingObjectsSchema = new EntitySet<T_TypeBuildingObjectsSchema>(new Action<T_TypeBuildingObjectsSchema>(this.attach_T_TypeBuildingObjectsSchema), new Action<T_TypeBuildingObjectsSchema>(this.detach_T_TypeBuildingObjectsSchema));
		}
        #region Обработка сериализации/вызова конструкторов
        /// <summary>
        /// DataContractSerializer creates the object without running a constructor. Without this
        /// call the EntitySet fields would be null when the collection setters call Assign on them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }

        /// <summary>
        /// Raises the flag that the collection getters check, so that for this pass unloaded sets
        /// read as null and are left out.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), OnSerializing]
        public void OnSerializing(StreamingContext context) { serializing = true; }

        /// <summary>
        /// Lowers the flag after the object is written, so ordinary reads go back to loading
        /// collections on demand.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), OnSerialized]
        public void OnSerialized(StreamingContext context) { serializing = false; }
        #endregion

        #region Non-database properrties
        /// <summary>
        /// Transient values sent to clients but backed by no column. Nothing in this class sets
        /// SROStatus, CompanyName, ContactFIO, ContactPhone or DecisionDate.
        /// </summary>
        [DataMember]
        public string SROStatus { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public string ContactFIO { get; set; }
        [DataMember]
        public string ContactPhone { get; set; }
        /// <summary>
        /// Rebuilt on every read. For example, surname "A", name "B" and a null middle name give "A
        /// B " with a trailing space, because String.Format writes null as nothing. The setter
        /// exists only so deserialization has something to call.
        /// </summary>
        [DataMember]
        public string DirectorFIO 
        {
            get { return String.Format("{0} {1} {2}", DirectorSurname, DirectorName, DirectorMiddleName); }
            set { _unusedVar = value; }
        }
        [DataMember]
        public DateTime? DecisionDate { get; set; }

        /// <summary>
        /// Участники СРО (Сотрудники)
        /// </summary>
        public List<T_SROMemberWorker> T_SROMemberWorkerSimple
        {
            // Has no DataMember, so it is not serialized.
            get
            {
                // The property returns null only during serialization for an unloaded set, and in
                // that case this list is null as well.
                if (T_SROMemberWorker == null)
                    return null;

                // Builds a new list on each read. Adding to or removing from the returned list
                // leaves the underlying set unchanged.
                return (from w in T_SROMemberWorker where w.IsGeneral == false select w).ToList();
            }
        }
        /// <summary>
        /// Участник СРО умолчанию
        /// </summary>
        public List<T_SROMemberWorker> T_SROMemberWorkerGeneral
        {
            // Same as T_SROMemberWorkerSimple but keeps only workers whose IsGeneral is true.
            // Again a fresh list is built on every read.
            get
            {
                if (T_SROMemberWorker == null)
                    return null;

                return (from w in T_SROMemberWorker where w.IsGeneral select w).ToList();
            }
        }
        /// <summary>
        /// Joins the director's e-mail, mobile phone and web site with Environment.NewLine. With
        /// e-mail "e", mobile "m" and site "w" the result is "e", newline, "m", newline, "w". Null
        /// parts leave empty lines but keep both line breaks.
        /// </summary>
        [DataMember]
        public string DirectorContacts
        {
            get { return string.Format("{0}{3}{1}{3}{2}", DirectorEmai, DirectorMobilePhone, DirectorWebSite, Environment.NewLine); }
            set { _unusedVar = value; }
        }
        /// <summary>
        /// Joins the representative's e-mail and phone with one line break. Like the other computed
        /// texts, any incoming value is discarded.
        /// </summary>
        [DataMember]
        public string ReprisentativeContacts
        {
            get { return string.Format("{0}{2}{1}", RepresentativeEmail, RepresentativePhone, Environment.NewLine); }
            set { _unusedVar = value; }
        }

        /// <summary>
        /// Сведения о юридическом паспорте (объект)
        /// </summary>
        [NotTruncated]
        public T_SROMemberLawInfo SP_T_SROMemberLawInfo
        {
            // Reading this property can change the form. When no law-info record exists, one is
            // created and added, so the getter never returns null.
            get 
            {
                // Reads the field rather than the property, so the serializing null guard does not
                // apply. FirstOrDefault enumerates the set, loading it first if needed.
                T_SROMemberLawInfo result = _T_SROMemberLawInfo.FirstOrDefault();
                if (result == null)
                {
                    result = new T_SROMemberLawInfo();
                    // Adding goes through attach_T_SROMemberLawInfo. On a form tracked by a
                    // DataContext, the new record is then reachable and is inserted on the next
                    // SubmitChanges.
                    T_SROMemberLawInfo.Add(result);
                }
                return result;
            }
        }

        /// <summary>
        /// Reports the form as changed if its own columns changed, if its law-info record changed,
        /// or if any case or any case's property item changed. The checks run in that order and
        /// stop at the first hit.
        /// </summary>
        public override bool IsModified
        {
            get
            {
                bool result = base.IsModified;

                // SP_T_SROMemberLawInfo never returns null, so this reads that record's
                // IsModified. On a form without a record it first adds an empty one.
                if (result == false)
                    result = SP_T_SROMemberLawInfo != null && SP_T_SROMemberLawInfo.IsModified;

                // The case checks run only when at least one case exists. Reading T_Case through
                // the property loads the set on first use.
                if (result == false && this.T_Case.Count > 0)
                {
                    result = this.T_Case.Count(p => p.IsModified) > 0;
                    // The deeper pass counts a form as modified when only one case's
                    // T_CasePropertyItem entries changed, even if the case itself did not.
                    if (result == false)
                        result = this.T_Case.Count(p => p.T_CasePropertyItem.Count(q => q.IsModified) > 0) > 0;
                }

                return result;
            }
        }
        
        #endregion
        #region Non-Service properties (Properties with Sematicble Sence)
        
        /// <summary>
        /// True only when CalculateFeeTypeId is exactly 2. Null, 1 or any other number reads as
        /// false.
        /// </summary>
        public bool IsCalcOnDimensionGain
        {
            get
            {
                // A null id compares unequal to 2 under lifted comparison, so null yields false
                // here.
                return CalculateFeeTypeId == 2 && CalculateFeeTypeId != null;
            }
            set
            {
                // Writing true stores 2 and writing false stores 1. For example, an id of 3 reads
                // as false, and writing false replaces it with 1.
                if (value)
                    CalculateFeeTypeId = 2;
                else
                    CalculateFeeTypeId = 1;
            }
        }

        /// <summary>
        /// Последняя нотификация без генерального
        /// </summary>
        public List<T_SROMemberWorkerCalc> CalcWithoutGeneral
        {
            // Reads the T_SROMemberWorkerCalc property and builds a new list from the entries
            // whose IsGeneral is false. The first call on a tracked form loads the set.
            get { return T_SROMemberWorkerCalc.Where(p => p.IsGeneral == false).ToList(); }
        }

        /// <summary>
        /// Последняя нотификация С генеральным
        /// </summary>
        public List<T_SROMemberWorkerCalc> CalcWithGeneral
        {
            // Keeps the entries whose IsGeneral is true. The comparison with true is written
            // explicitly, and the result is again a fresh list.
            get { return T_SROMemberWorkerCalc.Where(p => p.IsGeneral == true).ToList(); }
        }

        /// <summary>
        /// These lists have no column and, apart from SROMemberFellowList, no DataMember. They are
        /// neither stored nor sent to clients, and nothing in this class fills them.
        /// </summary>
        public List<T_MemberFellowDocumentHistory> SROMemberFellowDocumentHistoryList { get; set; }
        public List<T_EntryApplicationService> SROMemberFellowServiceList { get; set; }

        /// <summary>
        /// Список участников СРО. 
        /// </summary>
        [DataMember]
        public List<T_MemberFellow> SROMemberFellowList { get; set; }
        public List<T_ServiceCategory> SROMemberMTBServiceCategories { get; set; }
        public List<V_OperationBalance> SROMemberFormOperationBalance { get; set; }
        public List<V_OperationGroup> SROMemberFormOperationGroups { get; set; }

        [NotTruncated]
        public List<T_EntryApplicationDimesionGain> EntryApplicationsDimensionGainTotal { get; set; }

        /// <summary>
        /// Backs CurrentLawJurInfo. It is neither mapped nor a DataMember, so it is null after
        /// loading or deserialization until SetCurrentLawJurDepartment runs.
        /// </summary>
        T_SROMemberLawJurInfo _currentJurInfo;

        /// <summary>
        /// Последний актуальный - не преставляет интереса с точки зрения хранения. Используется для удобного представления в приложениях
        /// </summary>
        [NotTruncated]
        public T_SROMemberLawJurInfo CurrentLawJurInfo
        {
            // Has no public setter. The only way to change it is SetCurrentLawJurDepartment.
            get
            {
                return _currentJurInfo;
            }
            private set
            {
                // The guard only skips a same-value write. No change notification is raised either
                // way.
                if (_currentJurInfo != value)
                {
                    _currentJurInfo = value;
                }
            }
        }

        /// <summary>
        /// Выбирает из списка последнюю по ID запись для выборки к Текущему
        /// </summary>
        public void SetCurrentLawJurDepartment(int sroId)
        {
            // Sorts by Id from highest to lowest and then takes the first record with the
            // requested SROId, which is the matching record with the highest Id. For example,
            // records Id 5/SROId 1, Id 9/SROId 2 and Id 7/SROId 1 with sroId 1 give the record
            // with Id 7.
            T_SROMemberLawJurInfo result = T_SROMemberLawJurInfo
                .OrderByDescending(p => p.Id)
                .FirstOrDefault(s => s.SROId == sroId);

            // When no record carries this SROId, a new one is created and added. Selecting a
            // department can therefore grow the collection by one unsaved record.
            if (result == null)
            {
                // The new record gets only SROId. Adding it runs attach_T_SROMemberLawJurInfo, so
                // its back reference points at this form.
                result = new T_SROMemberLawJurInfo() { SROId = sroId };
                T_SROMemberLawJurInfo.Add(result);
            }
            // The chosen or created record becomes the cached current one for later reads of
            // CurrentLawJurInfo.
            CurrentLawJurInfo = result;
        }

        #endregion
        #region IHistory Members
        
        /// <summary>
        /// Builds a new, detached form from the argument, not from this instance, whose own values
        /// are ignored. Only the columns named in the initializer are copied. Collections and
        /// parent references start empty.
        /// </summary>
        public T_SROMemberForm Clone(T_SROMemberForm entityCurrent)
        {
            // Each value goes through its public setter, so notifications fire on the new object.
            // The key setters do not throw because the new object's references have never been
            // loaded or assigned.
            return new T_SROMemberForm()
            {
                Id = entityCurrent.Id,
                ChangeUserId = entityCurrent.ChangeUserId,
                ChangeDate = entityCurrent.ChangeDate,
                Name = entityCurrent.Name,
                ShortName = entityCurrent.ShortName,
                FullName = entityCurrent.FullName,
                JurAddress = entityCurrent.JurAddress,
                FactAddress = entityCurrent.FactAddress,
                INN = entityCurrent.INN,
                KPP = entityCurrent.KPP,
                OGRN = entityCurrent.OGRN,
                OGRNDate = entityCurrent.OGRNDate,
                BIK = entityCurrent.BIK,
                BankName = entityCurrent.BankName,
                CashDesk = entityCurrent.CashDesk,
                BankAccount = entityCurrent.BankAccount,
                DirectorSurname = entityCurrent.DirectorSurname,
                DirectorName = entityCurrent.DirectorName,
                DirectorMiddleName = entityCurrent.DirectorMiddleName,
                DirectorPost = entityCurrent.DirectorPost,
                DirectorPhone = entityCurrent.DirectorPhone,
                DirectorEmai = entityCurrent.DirectorEmai,
                DirectorWebSite = entityCurrent.DirectorWebSite,
                BussinessOrganizationId = entityCurrent.BussinessOrganizationId,
                Representative = entityCurrent.Representative,
                RepresentativePhone = entityCurrent.RepresentativePhone,
                RepresentativeEmail = entityCurrent.RepresentativeEmail,
                CreationDate = entityCurrent.CreationDate,
                Description = entityCurrent.Description,
                Abbreviation = entityCurrent.Abbreviation,
                Number = entityCurrent.Number,
                RegionId = entityCurrent.RegionId,
                IndustrialTypeId = entityCurrent.IndustrialTypeId,
                Recommendation = entityCurrent.Recommendation,
                PostIndex = entityCurrent.PostIndex,
                District = entityCurrent.District,
                City = entityCurrent.City,
                Settlement = entityCurrent.Settlement,
                Street = entityCurrent.Street,
                HouseNumber = entityCurrent.HouseNumber,
                HouseBuilding = entityCurrent.HouseBuilding,
                HouseFlat = entityCurrent.HouseFlat,
                RegionName = entityCurrent.RegionName,
                PostIndexJur = entityCurrent.PostIndexJur,
                DistrictJur = entityCurrent.DistrictJur,
                CityJur = entityCurrent.CityJur,
                SettlementJur = entityCurrent.SettlementJur,
                StreetJur = entityCurrent.StreetJur,
                HouseNumberJur = entityCurrent.HouseNumberJur,
                HouseBuildingJur = entityCurrent.HouseBuildingJur,
                HouseFlatJur = entityCurrent.HouseFlatJur,
                RegionNameJur = entityCurrent.RegionNameJur,
                ResponsibleDirectorId = entityCurrent.ResponsibleDirectorId,
                ResponsibleUserId = entityCurrent.ResponsibleUserId,
                Director = entityCurrent.Director,
                DeliveryMail = entityCurrent.DeliveryMail,
                DeliveryFax = entityCurrent.DeliveryFax,
                IsDeleted = entityCurrent.IsDeleted,
                HouseCorpus = entityCurrent.HouseCorpus,
                HouseCorpusJur = entityCurrent.HouseCorpusJur,
                BirthdayIP = entityCurrent.BirthdayIP,
                ArchieveFileNumber = entityCurrent.ArchieveFileNumber,
                DirectorMobilePhone = entityCurrent.DirectorMobilePhone,
                LastCertificateNumber = entityCurrent.LastCertificateNumber
            };
        }

        #endregion
        #region IEntityDescription Members

        /// <summary>
        /// Maps a field-name constant to a short display label. These labels are separate from the
        /// captions in CreatePropertyDescription, and several are worded differently. Names without
        /// a case, such as PostAddress, IsNotResident, CalculateFeeTypeId, ResidentOGRNName, Gid,
        /// DZO and all associations, give null.
        /// </summary>
        public string GetFieldDesc(string fieldName)
        {
            switch (fieldName)
            {
                case IdField:
                    return "Идентификатор";
                case TimestampField:
                    return "Метка";
                case ChangeUserIdField:
                    return "Пользователь совершивший последнее изменение";
                case ChangeDateField:
                    return "Дата последнего изменения";
                case NameField:
                    return "Наименование";
                case ShortNameField:
                    return "Короткое наименование";
                case FullNameField:
                    return "Полное наименование";
                case JurAddressField:
                    return "Юр. Адрес";            
                case FactAddressField:
                    return "Фактический адрес";
                case INNField:
                    return "ИНН";
                case KPPField:
                    return "КПП";
                case OGRNField:
                    return "ОГРН";
                case OGRNDateField:
                    return "Даа ОГРН";
                case BIKField:
                    return "БИК";
                case BankNameField:
                    return "Наименование банка";
                case CashDeskField:
                    return "к/с";
                case BankAccountField:
                    return "р/с";
                case DirectorSurnameField:
                    return "Фамилия руководителя";
                case DirectorNameField:
                    return "Имя руководителя";
                case DirectorMiddleNameField:
                    return "Отчество руководителя";
                case DirectorPostField:
                    return "Должность руководителя";
                case DirectorPhoneField:
                    return "Телефон руководителя";
                case DirectorEmaiField:
                    return "Email руководителя";
                case DirectorWebSiteField:
                    return "WEB";
                case BussinessOrganizationIdField:
                    return "Орг. форма";
                case RepresentativeField:
                    return "Представитель";
                case RepresentativePhoneField:
                    return "Телефон представителя";
                case RepresentativeEmailField:
                    return "EMail представителя";
                case CreationDateField:
                    return "Дата создания";
                case DescriptionField:
                    return "Описание";
                case AbbreviationField:
                    return "Абревиатура";
                case NumberField:
                    return "Номер";
                case RegionIdField:
                    return "Регион";
                case IndustrialTypeIdField:
                    return IndustrialTypeIdField;
                case RecommendationField:
                    return "Рекомендация";
                case PostIndexField:
                    return "Индекс";
                case DistrictField:
                    return "Область";
                case CityField:
                    return "Город";
                case SettlementField:
                    return "Нас. пункт";
                case StreetField:
                    return "Улица";
                case HouseNumberField:
                    return "Дом";
                case HouseBuildingField:
                    return "Строение";
                case HouseFlatField:
                    return "Квартира";
                case RegionNameField:
                    return "Наименование региона";
                case PostIndexJurField:
                    return "Индекс Юр.";
                case DistrictJurField:
                    return "Область Юр.";
                case CityJurField:
                    return "Город Юр.";
                case SettlementJurField:
                    return "Нас. пункт Юр.";
                case StreetJurField:
                    return "Улица Юр.";
                case HouseNumberJurField:
                    return "Дом Юр.";
                case HouseBuildingJurField:
                    return "Строение Юр.";
                case HouseFlatJurField:
                    return "Квартира Юр.";
                case RegionNameJurField:
                    return "Наименование региона Юр.";
                case ResponsibleDirectorIdField:
                    return "Отв. руководитель";
                case ResponsibleUserIdField:
                    return "Отв. исполнитель";
                case DirectorField:
                    return "Руководитель";
                case DeliveryMailField:
                    return "Email для рассылки";
                case DeliveryFaxField:
                    return "Факс для рассылки";
                case IsDeletedField:
                    return "Удален?";
                case HouseCorpusField:
                    return "Корпус";
                case HouseCorpusJurField:
                    return "Корпус Юр.";
                case BirthdayIPField:
                    return "День рождения";
                case ArchieveFileNumberField:
                    return "Номер дела";
                case DirectorMobilePhoneField:
                    return "Моб. телефон руководителя";
                case LastCertificateNumberField:
                    return "Старый номер допуска";
                // Unknown names and association names return null, not an empty string, so callers
                // must handle null.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Compares one named field of this form with the same field of the argument. Strings use
        /// ordinal ==, so two nulls match but null and an empty string do not. Nullable values use
        /// lifted ==, where two nulls are equal.
        /// </summary>
        public bool FieldValueEqual(string fieldName, T_SROMemberForm entity)
        {
            // For any handled name the argument is dereferenced, so a null entity throws. For an
            // unhandled name the method returns false without touching the argument.
            switch (fieldName)
            {
                case IdField:
                    return this.Id == entity.Id;
                case TimestampField:
                    return this.Timestamp == entity.Timestamp;
                case ChangeDateField:
                    return this.ChangeDate == entity.ChangeDate;
                case NameField:
                    return this.Name == entity.Name;
                case ShortNameField:
                    return this.ShortName == entity.ShortName;
                case FullNameField:
                    return this.FullName == entity.FullName;
                case JurAddressField:
                    return this.JurAddress == entity.JurAddress;
                case FactAddressField:
                    return this.FactAddress == entity.FactAddress;
                case INNField:
                    return this.INN == entity.INN;
                case KPPField:
                    return this.KPP == entity.KPP;
                case OGRNField:
                    return this.OGRN == entity.OGRN;
                case OGRNDateField:
                    return this.OGRNDate == entity.OGRNDate;
                case BIKField:
                    return this.BIK == entity.BIK;
                case BankNameField:
                    return this.BankName == entity.BankName;
                case CashDeskField:
                    return this.CashDesk == entity.CashDesk;
                case BankAccountField:
                    return this.BankAccount == entity.BankAccount;
                case DirectorSurnameField:
                    return this.DirectorSurname == entity.DirectorSurname;
                case DirectorNameField:
                    return this.DirectorName == entity.DirectorName;
                case DirectorMiddleNameField:
                    return this.DirectorMiddleName == entity.DirectorMiddleName;
                case DirectorPostField:
                    return this.DirectorPost == entity.DirectorPost;
                case DirectorPhoneField:
                    return this.DirectorPhone == entity.DirectorPhone;
                case DirectorEmaiField:
                    return this.DirectorEmai == entity.DirectorEmai;
                case DirectorWebSiteField:
                    return this.DirectorWebSite == entity.DirectorWebSite;
                case RepresentativeField:
                    return this.Representative == entity.Representative;
                case RepresentativePhoneField:
                    return this.RepresentativePhone == entity.RepresentativePhone;
                case RepresentativeEmailField:
                    return this.RepresentativeEmail == entity.RepresentativeEmail;
                case CreationDateField:
                    return this.CreationDate == entity.CreationDate;
                case DescriptionField:
                    return this.Description == entity.Description;
                case AbbreviationField:
                    return this.Abbreviation == entity.Abbreviation;
                case NumberField:
                    return this.Number == entity.Number;
                case RecommendationField:
                    return this.Recommendation == entity.Recommendation;
                case PostIndexField:
                    return this.PostIndex == entity.PostIndex;
                case DistrictField:
                    return this.District == entity.District;
                case CityField:
                    return this.City == entity.City;
                case SettlementField:
                    return this.Settlement == entity.Settlement;
                case StreetField:
                    return this.Street == entity.Street;
                case HouseNumberField:
                    return this.HouseNumber == entity.HouseNumber;
                case HouseBuildingField:
                    return this.HouseBuilding == entity.HouseBuilding;
                case HouseFlatField:
                    return this.HouseFlat == entity.HouseFlat;
                case RegionNameField:
                    return this.RegionName == entity.RegionName;
                case PostIndexJurField:
                    return this.PostIndexJur == entity.PostIndexJur;
                case DistrictJurField:
                    return this.DistrictJur == entity.DistrictJur;
                case CityJurField:
                    return this.CityJur == entity.CityJur;
                case SettlementJurField:
                    return this.SettlementJur == entity.SettlementJur;
                case StreetJurField:
                    return this.StreetJur == entity.StreetJur;
                case HouseNumberJurField:
                    return this.HouseNumberJur == entity.HouseNumberJur;
                case HouseBuildingJurField:
                    return this.HouseBuildingJur == entity.HouseBuildingJur;
                case HouseFlatJurField:
                    return this.HouseFlatJur == entity.HouseFlatJur;
                case RegionNameJurField:
                    return this.RegionNameJur == entity.RegionNameJur;
                case DirectorField:
                    return this.Director == entity.Director;
                case DeliveryMailField:
                    return this.DeliveryMail == entity.DeliveryMail;
                case DeliveryFaxField:
                    return this.DeliveryFax == entity.DeliveryFax;
                case IsDeletedField:
                    return this.IsDeleted == entity.IsDeleted;
                case HouseCorpusField:
                    return this.HouseCorpus == entity.HouseCorpus;
                case HouseCorpusJurField:
                    return this.HouseCorpusJur == entity.HouseCorpusJur;
                case BirthdayIPField:
                    return this.BirthdayIP == entity.BirthdayIP;
                case ArchieveFileNumberField:
                    return this.ArchieveFileNumber == entity.ArchieveFileNumber;
                case DirectorMobilePhoneField:
                    return this.DirectorMobilePhone == entity.DirectorMobilePhone;
                case LastCertificateNumberField:
                    return this.LastCertificateNumber == entity.LastCertificateNumber;
                case ChangeUserIdField:
                    return this.ChangeUserId == entity.ChangeUserId;
                case BussinessOrganizationIdField:
                    return this.BussinessOrganizationId == entity.BussinessOrganizationId;
                case RegionIdField:
                    return this.RegionId == entity.RegionId;
                case IndustrialTypeIdField:
                    return this.IndustrialTypeId == entity.IndustrialTypeId;
                case ResponsibleDirectorIdField:
                    return this.ResponsibleDirectorId == entity.ResponsibleDirectorId;
                case ResponsibleUserIdField:
                    return this.ResponsibleUserId == entity.ResponsibleUserId;
                // Unhandled names report a difference. PostAddress, IsNotResident,
                // CalculateFeeTypeId, ResidentOGRNName, Gid and DZO therefore always compare as
                // unequal here.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns the named field boxed as object. Value types arrive boxed, and null nullables
        /// arrive as null references. It covers PostAddress and IsNotResident, which
        /// FieldValueEqual does not.
        /// </summary>
        public object FieldValue(string fieldName)
        {
            switch (fieldName)
            {
                case IdField:
                    return this.Id;
                case TimestampField:
                    return this.Timestamp;
                case ChangeDateField:
                    return this.ChangeDate;
                case NameField:
                    return this.Name;
                case ShortNameField:
                    return this.ShortName;
                case FullNameField:
                    return this.FullName;
                case JurAddressField:
                    return this.JurAddress;
                case FactAddressField:
                    return this.FactAddress;
                case INNField:
                    return this.INN;
                case KPPField:
                    return this.KPP;
                case OGRNField:
                    return this.OGRN;
                case OGRNDateField:
                    // A null OGRNDate boxes to a plain null, not to an empty Nullable, so callers
                    // cannot tell the field's type from the value in that case.
                    return this.OGRNDate;
                case BIKField:
                    return this.BIK;
                case BankNameField:
                    return this.BankName;
                case CashDeskField:
                    return this.CashDesk;
                case BankAccountField:
                    return this.BankAccount;
                case DirectorSurnameField:
                    return this.DirectorSurname;
                case DirectorNameField:
                    return this.DirectorName;
                case DirectorMiddleNameField:
                    return this.DirectorMiddleName;
                case DirectorPostField:
                    return this.DirectorPost;
                case DirectorPhoneField:
                    return this.DirectorPhone;
                case DirectorEmaiField:
                    return this.DirectorEmai;
                case DirectorWebSiteField:
                    return this.DirectorWebSite;
                case RepresentativeField:
                    return this.Representative;
                case RepresentativePhoneField:
                    return this.RepresentativePhone;
                case RepresentativeEmailField:
                    return this.RepresentativeEmail;
                case CreationDateField:
                    return this.CreationDate;
                case DescriptionField:
                    return this.Description;
                case AbbreviationField:
                    return this.Abbreviation;
                case NumberField:
                    return this.Number;
                case RecommendationField:
                    return this.Recommendation;
                case PostIndexField:
                    return this.PostIndex;
                case DistrictField:
                    return this.District;
                case CityField:
                    return this.City;
                case SettlementField:
                    return this.Settlement;
                case StreetField:
                    return this.Street;
                case HouseNumberField:
                    return this.HouseNumber;
                case HouseBuildingField:
                    return this.HouseBuilding;
                case HouseFlatField:
                    return this.HouseFlat;
                case RegionNameField:
                    return this.RegionName;
                case PostIndexJurField:
                    return this.PostIndexJur;
                case DistrictJurField:
                    return this.DistrictJur;
                case CityJurField:
                    return this.CityJur;
                case SettlementJurField:
                    return this.SettlementJur;
                case StreetJurField:
                    return this.StreetJur;
                case HouseNumberJurField:
                    return this.HouseNumberJur;
                case HouseBuildingJurField:
                    return this.HouseBuildingJur;
                case HouseFlatJurField:
                    return this.HouseFlatJur;
                case RegionNameJurField:
                    return this.RegionNameJur;
                case DirectorField:
                    return this.Director;
                case DeliveryMailField:
                    return this.DeliveryMail;
                case DeliveryFaxField:
                    return this.DeliveryFax;
                case IsDeletedField:
                    return this.IsDeleted;
                case HouseCorpusField:
                    return this.HouseCorpus;
                case HouseCorpusJurField:
                    return this.HouseCorpusJur;
                case BirthdayIPField:
                    return this.BirthdayIP;
                case ArchieveFileNumberField:
                    return this.ArchieveFileNumber;
                case DirectorMobilePhoneField:
                    return this.DirectorMobilePhone;
                case LastCertificateNumberField:
                    return this.LastCertificateNumber;
                case ChangeUserIdField:
                    return this.ChangeUserId;
                case BussinessOrganizationIdField:
                    return this.BussinessOrganizationId;
                case RegionIdField:
                    return this.RegionId;
                case IndustrialTypeIdField:
                    return this.IndustrialTypeId;
                case ResponsibleDirectorIdField:
                    return this.ResponsibleDirectorId;
                case ResponsibleUserIdField:
                    return this.ResponsibleUserId;
                case PostAddressField:
                    return this.PostAddress;
                case IsNotResidentField:
                    return this.IsNotResident;
                // Unknown names give string.Empty rather than null, so from the result alone a
                // caller cannot tell an unknown name from a string field that holds an empty
                // value.
                default:
                    return string.Empty;
            }
        }

        #endregion

        #region IEntityRecommendationInfo implementation
        /// <summary>
        /// The form is identified by its INN for recommendation purposes, and a null INN is
        /// returned as null.
        /// </summary>
        public string GetRecommendationInfo()
        {
            return INN;
        }
        #endregion

        #region IDBEntityInfo Members

        /// <summary>
        /// Starts from the base description and then, by field name, sets the caption, length
        /// limit, nullability, foreign-key and check flags, and for collections an order number and
        /// relation type. Any name without a case ends up hidden and read-only.
        /// </summary>
        public override EntityPropertyInfo CreatePropertyDescription(string propertyName)
        {
            // The base result is changed in place and returned. The switch sets only the fields
            // each case names, and everything else keeps what the base produced.
            EntityPropertyInfo propertyDesc = base.CreatePropertyDescription(propertyName);

            switch (propertyName)
            {
                case NameField:
                    propertyDesc.Caption = "Наименование";
                    propertyDesc.MaxLength = 500;
                    break;
                case ShortNameField:
                    propertyDesc.Caption = "Краткое наименование";
                    propertyDesc.MaxLength = 500;
                    break;
                case FullNameField:
                    propertyDesc.Caption = "Полное название";
                    propertyDesc.MaxLength = 500;
                    break;
                case JurAddressField:
                    propertyDesc.Caption = "Юридический адрес";
                    propertyDesc.MaxLength = 500;
                    break;
                case FactAddressField:
                    propertyDesc.Caption = "Фактический адрес";
                    propertyDesc.MaxLength = 500;
                    break;
                case PostAddressField:
                    propertyDesc.Caption = "Почтовый адрес";
                    propertyDesc.MaxLength = 500;
                    // Among the address text fields, only PostAddress is marked nullable here,
                    // matching its column. The NOT NULL text fields above it get a caption and
                    // length only.
                    propertyDesc.IsNullable = true;
                    break;
                case INNField:
                    propertyDesc.Caption = "ИНН";
                    // Input for INN and OGRN is capped at 15 characters, while their columns allow
                    // 20 and 50.
                    propertyDesc.MaxLength = 15;
                    break;
                case KPPField:
                    propertyDesc.Caption = "КПП";
                    propertyDesc.MaxLength = 9;
                    propertyDesc.IsNullable = true;
                    break;
                case OGRNField:
                    propertyDesc.Caption = "ОГРН";
                    propertyDesc.MaxLength = 15;
                    break;
                case OGRNDateField:
                    propertyDesc.Caption = "Дата ОГРН";
                    propertyDesc.IsNullable = true;
                    break;
                case BIKField:
                    propertyDesc.Caption = "БИК";
                    propertyDesc.MaxLength = 11;
                    propertyDesc.IsNullable = true;
                    break;
                case BankNameField:
                    propertyDesc.Caption = "Название банка";
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case CashDeskField:
                    propertyDesc.Caption = "Кассовый счет";
                    propertyDesc.MaxLength = 20;
                    propertyDesc.IsNullable = true;
                    break;
                case BankAccountField:
                    propertyDesc.Caption = "Расчетный счет";
                    propertyDesc.MaxLength = 20;
                    propertyDesc.IsNullable = true;
                    break;
                case DirectorSurnameField:
                    propertyDesc.Caption = "Фамилия руководителя";
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case DirectorNameField:
                    propertyDesc.Caption = "Имя руководителя";
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case DirectorMiddleNameField:
                    propertyDesc.Caption = "Отчество руководителя";
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case DirectorPostField:
                    propertyDesc.Caption = "Должность руководителя";
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case DirectorPhoneField:
                    propertyDesc.Caption = "Телефон руководителя";
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case DirectorMobilePhoneField:
                    propertyDesc.Caption = "Мобильный телефон руководителя";
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case DirectorEmaiField:
                    propertyDesc.Caption = "Электронная почта руководителя";
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case DirectorWebSiteField:
                    propertyDesc.Caption = "Веб-сайт руководителя";
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case BussinessOrganizationIdField:
                    propertyDesc.Caption = "Организационная форма";
                    propertyDesc.IsNullable = true;
                    propertyDesc.IsFK = true;
                    break;
                case RepresentativeField:
                    propertyDesc.Caption = "ФИО представителя";
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case RepresentativePhoneField:
                    propertyDesc.Caption = "Телефон представителя";
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case RepresentativeEmailField:
                    propertyDesc.Caption = "Электронная поста представителя";
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case CreationDateField:
                    // Every caption ending in an asterisk is paired with IsCheckPass = true. That
                    // pattern covers CreationDate and all the itemized address parts except
                    // RegionName.
                    propertyDesc.Caption = "Дата создания*";
                    propertyDesc.IsCheckPass = true;
                    break;
                case DescriptionField:
                    propertyDesc.Caption = "Комментарий";
                    propertyDesc.IsNullable = true;
                    break;
                case IndustrialTypeIdField:
                    propertyDesc.Caption = "Признак";
                    propertyDesc.IsNullable = true;
                    propertyDesc.IsFK = true;
                    break;
                case RecommendationField:
                    propertyDesc.Caption = "Отсутствуют рекомендации";
                    propertyDesc.IsNullable = true;
                    break;
                case PostIndexField:
                    propertyDesc.Caption = "Индекс*";
                    propertyDesc.IsCheckPass = true;
                    propertyDesc.MaxLength = 100;
                    propertyDesc.IsNullable = true;
                    break;
                case DistrictField:
                    propertyDesc.Caption = "Район*";
                    propertyDesc.IsCheckPass = true;
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case CityField:
                    propertyDesc.Caption = "Город*";
                    propertyDesc.IsCheckPass = true;
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case SettlementField:
                    propertyDesc.Caption = "Населённый пункт*";
                    propertyDesc.IsCheckPass = true;
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case StreetField:
                    propertyDesc.Caption = "Улица*";
                    propertyDesc.IsCheckPass = true;
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case HouseNumberField:
                    propertyDesc.Caption = "Номер дома*";
                    propertyDesc.IsCheckPass = true;
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case HouseBuildingField:
                    propertyDesc.Caption = "Номер здания*";
                    propertyDesc.IsCheckPass = true;
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case HouseFlatField:
                    propertyDesc.Caption = "Номер квартиры*";
                    propertyDesc.IsCheckPass = true;
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case HouseCorpusField:
                    propertyDesc.Caption = "Номер корпуса*";
                    propertyDesc.IsCheckPass = true;
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case RegionNameField:
                    propertyDesc.Caption = "Регион";
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case PostIndexJurField:
                    propertyDesc.Caption = "Индекс ю.а.*";
                    propertyDesc.IsCheckPass = true;
                    propertyDesc.MaxLength = 100;
                    propertyDesc.IsNullable = true;
                    break;
                case DistrictJurField:
                    propertyDesc.Caption = "Район ю.а.*";
                    propertyDesc.IsCheckPass = true;
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case CityJurField:
                    propertyDesc.Caption = "Город ю.а.*";
                    propertyDesc.IsCheckPass = true;
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case SettlementJurField:
                    propertyDesc.Caption = "Населённый пункт ю.а.*";
                    propertyDesc.IsCheckPass = true;
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case StreetJurField:
                    propertyDesc.Caption = "Улица ю.а.*";
                    propertyDesc.IsCheckPass = true;
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case HouseNumberJurField:
                    propertyDesc.Caption = "Номер дома ю.а.*";
                    propertyDesc.IsCheckPass = true;
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case HouseBuildingJurField:
                    propertyDesc.Caption = "Номер здания ю.а.*";
                    propertyDesc.IsCheckPass = true;
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case HouseFlatJurField:
                    propertyDesc.Caption = "Номер квартиры ю.а.*";
                    propertyDesc.IsCheckPass = true;
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case HouseCorpusJurField:
                    propertyDesc.Caption = "Номер корпуса ю.а.*";
                    propertyDesc.IsCheckPass = true;
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case RegionNameJurField:
                    propertyDesc.Caption = "Регион ю.а.*";
                    propertyDesc.IsCheckPass = true;
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case ResponsibleDirectorIdField:
                    propertyDesc.Caption = "Ответственный руководитель";
                    propertyDesc.IsNullable = true;
                    propertyDesc.IsFK = true;
                    break;
                case ResponsibleUserIdField:
                    propertyDesc.Caption = "Ответственный пользователь";
                    propertyDesc.IsNullable = true;
                    propertyDesc.IsFK = true;
                    break;
                case DeliveryMailField:
                    propertyDesc.Caption = "Эл. почта для рассылок";
                    propertyDesc.MaxLength = 500;
                    propertyDesc.IsNullable = true;
                    break;
                case DeliveryFaxField:
                    // DeliveryFax gets no MaxLength, although its column is fixed at 500
                    // characters.
                    propertyDesc.Caption = "Факс для рассылок";
                    propertyDesc.IsNullable = true;
                    break;
                case BirthdayIPField:
                    propertyDesc.Caption = "День рождения ИП";
                    propertyDesc.IsNullable = true;
                    break;
                case ArchieveFileNumberField:
                    propertyDesc.Caption = "Номер дела";
                    propertyDesc.MaxLength = 100;
                    propertyDesc.IsNullable = true;
                    break;
                // IsNotResident and DZO get only a caption, since their Bit NOT NULL columns
                // cannot be null.
                case IsNotResidentField:
                    propertyDesc.Caption = "Это нерезидент";
                    break;
                case DZOField:
                    propertyDesc.Caption = "ДЗО";
                    break;
                case ResidentOGRNNameField:
                    propertyDesc.Caption = "Префикс ОГРН для нерезидента";
                    propertyDesc.IsNullable = true;
                    break;
                // The collection cases give OrderNumber values 1 to 19 in the order relations are
                // listed. A new relation needs the next free number to keep that sequence.
                case T_EntryApplicationField:
                    propertyDesc.OrderNumber = 1;
                    propertyDesc.Caption = "Заявки организации";
                    propertyDesc.RelationType = EntityRelationType.OneToMany;
                    break;
                case T_SROMemberLicenceField:
                    propertyDesc.OrderNumber = 2;
                    propertyDesc.Caption = "Лицензии";
                    propertyDesc.RelationType = EntityRelationType.OneToMany;
                    break;
                case T_SROMemberFormPromoterField:
                    propertyDesc.OrderNumber = 3;
                    propertyDesc.Caption = "Учредители";
                    propertyDesc.RelationType = EntityRelationType.OneToMany;
                    break;
                case T_SROMemberWorkerField:
                    propertyDesc.OrderNumber = 4;
                    propertyDesc.Caption = "Кадры";
                    propertyDesc.RelationType = EntityRelationType.OneToMany;
                    break;
                case T_SROMemberInsuranceField:
                    propertyDesc.OrderNumber = 5;
                    propertyDesc.Caption = "Страхование";
                    propertyDesc.RelationType = EntityRelationType.OneToMany;
                    break;
                case T_SROMemberFormMTBField:
                    propertyDesc.OrderNumber = 6;
                    propertyDesc.Caption = "МТБ";
                    propertyDesc.RelationType = EntityRelationType.OneToMany;
                    break;

                case T_SROMemberLawInfoField:
                    propertyDesc.OrderNumber = 7;
                    propertyDesc.Caption = "Юридический паспорт";
                    // The law-info relation is the only one described as OneToOneInArray, which
                    // matches SP_T_SROMemberLawInfo using just the first element of its set.
                    propertyDesc.RelationType = EntityRelationType.OneToOneInArray;
                    break;

                case T_SROMemberLawActivityCategoryField:
                    propertyDesc.OrderNumber = 8;
                    propertyDesc.Caption = "Юридический паспорт: Виды деятельности";
                    propertyDesc.RelationType = EntityRelationType.OneToMany;
                    break;
                case T_SROMemberLawReorganizationField:
                    propertyDesc.OrderNumber = 9;
                    propertyDesc.Caption = "Юридический паспорт: Реорганизации";
                    propertyDesc.RelationType = EntityRelationType.OneToMany;
                    break;
                case T_SROMemberLawHistoryField:
                    propertyDesc.OrderNumber = 10;
                    propertyDesc.Caption = "Юридический паспорт: История";
                    propertyDesc.RelationType = EntityRelationType.OneToMany;
                    break;
                case T_SROMemberLawBranchField:
                    propertyDesc.OrderNumber = 11;
                    propertyDesc.Caption = "Юридический паспорт: Филиалы";
                    propertyDesc.RelationType = EntityRelationType.OneToMany;
                    break;

                // The legal-department records are described as OneToMany, even though
                // CurrentLawJurInfo exposes one of them at a time.
                case T_SROMemberLawJurInfoField:
                    propertyDesc.OrderNumber = 12;
                    propertyDesc.Caption = "Юридический паспорт: Юр. отдел - общая информация";
                    propertyDesc.RelationType = EntityRelationType.OneToMany;
                    break;
                case T_SROMemberLawJurLeaderField:
                    propertyDesc.OrderNumber = 13;
                    propertyDesc.Caption = "Юридический паспорт: Юр. отдел - руководители";
                    propertyDesc.RelationType = EntityRelationType.OneToMany;
                    break;
                case T_SROMemberLawJurWorkerField:
                    propertyDesc.OrderNumber = 14;
                    propertyDesc.Caption = "Юридический паспорт: Юр. отдел - сотрудники";
                    propertyDesc.RelationType = EntityRelationType.OneToMany;
                    break;
                case T_SROMemberLawJurFunctionField:
                    propertyDesc.OrderNumber = 15;
                    propertyDesc.Caption = "Юридический паспорт: Юр. отдел - функции";
                    propertyDesc.RelationType = EntityRelationType.OneToMany;
                    break;
                case T_SROMemberLawCourtCaseField:
                    propertyDesc.OrderNumber = 16;
                    propertyDesc.Caption = "Юридический паспорт: Судебные дела - текущие";
                    propertyDesc.RelationType = EntityRelationType.OneToMany;
                    break;
                case T_SROMemberLawCourtCaseHistoryField:
                    propertyDesc.OrderNumber = 17;
                    propertyDesc.Caption = "Юридический паспорт: Судебные дела - за последние три года";
                    propertyDesc.RelationType = EntityRelationType.OneToMany;
                    break;


                case T_SROMemberFormInformationDocumentField:
                    propertyDesc.OrderNumber = 18;
                    propertyDesc.Caption = "Рекомендации";
                    propertyDesc.RelationType = EntityRelationType.OneToMany;
                    break;
                case T_SROMemberFormDeveloperObjectField:
                    propertyDesc.OrderNumber = 19;
                    propertyDesc.Caption = "Строительные объекты";
                    propertyDesc.RelationType = EntityRelationType.OneToMany;
                    break;
                // Every other name, including Id, Timestamp, RegionId, Number, IsDeleted and the
                // unlisted collections, is marked hidden and read-only.
                default:
                    propertyDesc.IsHidden = true;
                    propertyDesc.IsOnlyRead = true;
                    break;

            }
            return propertyDesc;
        }

        /// <summary>
        /// Adds lookup sources to the base description. The two user keys both use the User source.
        /// CalculateFeeTypeId is marked IsFK without a lookup type.
        /// </summary>
        public override EntityPropertyInfo GetPropertyDescription(string propertyName)
        {
            // Unlike CreatePropertyDescription, this sets nothing for names without a case and
            // returns the base result unchanged.
            EntityPropertyInfo propertyDesc = base.GetPropertyDescription(propertyName);
            switch (propertyName)
            {
                case BussinessOrganizationIdField:
                    propertyDesc.LookUpType = LookUpSourceType.OrganizationForm;
                    break;
                case RegionIdField:
                    propertyDesc.LookUpType = LookUpSourceType.Region;
                    break;
                case IndustrialTypeIdField:
                    propertyDesc.LookUpType = LookUpSourceType.IndustrialType;
                    break;
                case ResponsibleDirectorIdField:
                    propertyDesc.LookUpType = LookUpSourceType.User;
                    break;
                case ResponsibleUserIdField:
                    propertyDesc.LookUpType = LookUpSourceType.User;
                    break;
                case CalculateFeeTypeIdField:
                    propertyDesc.IsFK = true;
                    break;
            }

            return propertyDesc;
        }

        /// <summary>
        /// Builds a caption from ShortName and INN. For ShortName "X" and INN "1" the text ends
        /// with "X ИНН 1". Null values print as nothing.
        /// </summary>
        public override string GetDescription()
        {
            return String.Format("Электронный паспорт компании {0} ИНН {1}", ShortName, INN);
        }

        /// <summary>
        /// Two forms count as the same record when the base comparison says so or when their INN
        /// values are equal. Two forms whose INN are both null also match, because string == treats
        /// two nulls as equal.
        /// </summary>
        public override bool DBEquals(StateEntity objEntity)
        {
            // The as cast gives null for another entity type. Then only the base comparison can
            // return true, and the INN check is skipped without throwing.
            T_SROMemberForm member = (objEntity as T_SROMemberForm);

            return (base.DBEquals(objEntity) || (member != null && this.INN == member.INN));
        }
        #endregion
    }
}
