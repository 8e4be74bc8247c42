#pragma warning disable 1591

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
	using TelreDor.WCFServer.DataContracts;
	using TelreDor.WCFServer.DataContracts.Base;

	/// <summary>
	/// Entity for dbo.T_Company, derived from StateEntity, which supplies the SendPropertyChanging
	/// and SendPropertyChanged hooks every setter calls. The TableAttribute name must match the
	/// database table. DataContract puts only members marked DataMember on the wire, so
	/// ParentCompany and CompanyFromUserList never reach a client.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.T_Company")]
	[DataContract]
	public class T_Company : StateEntity
	{
		/// <summary>
		/// Each constant holds the exact name of a property. Most setters pass their constant to
		/// SendPropertyChanged, so renaming a property without renaming its constant makes
		/// listeners receive a name that no longer exists on the type.
		/// </summary>
		public const string CompanyFromUserListField = "CompanyFromUserList";

		/// <summary>
		/// The Id and Gid setters pass the literals "Id" and "Gid" instead of IdField and GidField.
		/// The strings are equal today, so a rename has to touch the literal and the constant
		/// together.
		/// </summary>
		public const string IdField = "Id";

		public const string TimestampField = "Timestamp";

		public const string ChangeUserIdField = "ChangeUserId";

		public const string ChangeDateField = "ChangeDate";

		public const string CodeField = "Code";

		public const string ShortNameField = "ShortName";

		public const string FullNameField = "FullName";

		public const string LeaderNameField = "LeaderName";

		public const string BookkeeperNameField = "BookkeeperName";

		public const string JuridicalAddressField = "JuridicalAddress";

		public const string PostAddressField = "PostAddress";

		public const string PhoneField = "Phone";

		public const string EmailField = "Email";

		public const string WebField = "Web";

		public const string INNField = "INN";

		public const string KPPField = "KPP";

		public const string OGRNField = "OGRN";

		public const string OKPOField = "OKPO";

		public const string BIKField = "BIK";

		public const string BankField = "Bank";

		public const string CorrespondingAccountField = "CorrespondingAccount";

		public const string SettlementAccountField = "SettlementAccount";

		public const string ParentCompanyIdField = "ParentCompanyId";

		public const string PurposeCompensationField = "PurposeCompensation";

		public const string PurposeTaxField = "PurposeTax";

		public const string CompensationAmountField = "CompensationAmount";

		public const string TaxAmountField = "TaxAmount";

		public const string NumberCurrentValueField = "NumberCurrentValue";

		public const string PublicRegisterNumberField = "PublicRegisterNumber";

		public const string RegistrationNumberField = "RegistrationNumber";

		public const string ShortActivityTypeStringField = "ShortActivityTypeString";

		public const string ShortRegistrationNumberField = "ShortRegistrationNumber";

		public const string ActivityTypeStringField = "ActivityTypeString";

		public const string ActivityType2StringField = "ActivityType2String";

		public const string ActivityType3StringField = "ActivityType3String";

		public const string RusEngineeringCodeField = "RusEngineeringCode";

		public const string RegionIndexCodeField = "RegionIndexCode";

		public const string CompanyPrefixField = "CompanyPrefix";

		public const string DOJRegistrationNumberField = "DOJRegistrationNumber";

		public const string IsRouteField = "IsRoute";

		public const string BillDayField = "BillDay";

		public const string PresidentFullNameField = "PresidentFullName";

		public const string AgreementNumberField = "AgreementNumber";

		public const string CertificateNumberField = "CertificateNumber";

		public const string WarrantNumberField = "WarrantNumber";

		public const string WarrantDateField = "WarrantDate";

		public const string StampNumberField = "StampNumber";

		public const string MemberFellowNumberField = "MemberFellowNumber";

		public const string IsPresidiumMeetingRequiredField = "IsPresidiumMeetingRequired";

		public const string IsDefaultField = "IsDefault";

		public const string PresidentPostField = "PresidentPost";

		public const string ActivityType4StringField = "ActivityType4String";

		public const string SMTPField = "SMTP";

		public const string SMTPLoginField = "SMTPLogin";

		public const string SMTPPasswordField = "SMTPPassword";

		public const string SMTPPortField = "SMTPPort";

		public const string SMTPEnableSslField = "SMTPEnableSsl";

		public const string GidField = "Gid";

		public const string EntityRecommendationEmailField = "EntityRecommendationEmail";

		public const string ShortCodeField = "ShortCode";

		public const string EducationProgramSROMemberFormNotificationNumberField = "EducationProgramSROMemberFormNotificationNumber";

		public const string FeeSignedBillNumberField = "FeeSignedBillNumber";

		/// <summary>
		/// From here the constants name navigation properties rather than columns.
		/// ParentCompanyField is the name the ParentCompany setter raises; the rest match the child
		/// collection properties further down.
		/// </summary>
		public const string ParentCompanyField = "ParentCompany";

		public const string T_Company_T_CompanyField = "T_Company_T_Company";

		public const string T_CompanyCompensationFundExpenseField = "T_CompanyCompensationFundExpense";

		public const string T_CompensationFundFeeField = "T_CompensationFundFee";

		public const string T_EducationProgramField = "T_EducationProgram";

		public const string T_EntryApplicationField = "T_EntryApplication";

		public const string T_EntryApplicationIncomingDocumentField = "T_EntryApplicationIncomingDocument";

		public const string T_FeePeriodField = "T_FeePeriod";

		public const string T_FeePeriodOperationField = "T_FeePeriodOperation";

		public const string T_IncomingDocumentsTypeField = "T_IncomingDocumentsType";

		public const string T_InspectionFreeFormReportsField = "T_InspectionFreeFormReports";

		public const string T_InspectionPlanLoadEntryField = "T_InspectionPlanLoadEntry";

		public const string T_InspectionTypeRequirementField = "T_InspectionTypeRequirement";

		public const string T_InspectionTypeStandardField = "T_InspectionTypeStandard";

		public const string T_MassMailingField = "T_MassMailing";

		public const string T_MemberDivisionField = "T_MemberDivision";

		public const string T_MemberFellowField = "T_MemberFellow";

		public const string T_P_EntryApplicationField = "T_P_EntryApplication";

		public const string T_PresidiumMeetingField = "T_PresidiumMeeting";

		public const string T_PresidiumMeetingOtherField = "T_PresidiumMeetingOther";

		public const string T_PresidiumMeetingStructureField = "T_PresidiumMeetingStructure";

		public const string T_RequirementWorkerField = "T_RequirementWorker";

		public const string T_ServiceField = "T_Service";

		public const string T_ServiceCategoryField = "T_ServiceCategory";

		public const string T_SROMemberCategoryField = "T_SROMemberCategory";

		public const string T_SROMemberFormDeveloperObjectField = "T_SROMemberFormDeveloperObject";

		public const string T_SROMemberFormInspectionField = "T_SROMemberFormInspection";

		public const string T_SROMemberFormOperationField = "T_SROMemberFormOperation";

		public const string T_SROMemberIncomingDocumentField = "T_SROMemberIncomingDocument";

		public const string T_SROMemberInsuranceField = "T_SROMemberInsurance";

		public const string T_SROMemberLawActivityCategoryField = "T_SROMemberLawActivityCategory";

		public const string T_SROMemberLawBranchField = "T_SROMemberLawBranch";

		public const string T_SROMemberLawCourtCaseField = "T_SROMemberLawCourtCase";

		public const string T_SROMemberLawCourtCaseHistoryField = "T_SROMemberLawCourtCaseHistory";

		public const string T_SROMemberLawDeveloperObjectsField = "T_SROMemberLawDeveloperObjects";

		public const string T_SROMemberLawHistoryField = "T_SROMemberLawHistory";

		public const string T_SROMemberLawJurFunctionField = "T_SROMemberLawJurFunction";

		public const string T_SROMemberLawJurInfoField = "T_SROMemberLawJurInfo";

		public const string T_SROMemberLawJurLeaderField = "T_SROMemberLawJurLeader";

		public const string T_SROMemberLawJurPartnersField = "T_SROMemberLawJurPartners";

		public const string T_SROMemberLawJurWorkerField = "T_SROMemberLawJurWorker";

		public const string T_SROMemberLawReorganizationField = "T_SROMemberLawReorganization";

		public const string T_SROMemberWorkerField = "T_SROMemberWorker";

		public const string T_TypeActivityField = "T_TypeActivity";

		public const string T_TypeOversightCommitteeGroupField = "T_TypeOversightCommitteeGroup";

		public const string T_TypeViolationField = "T_TypeViolation";

		public const string T_UserCompanyField = "T_UserCompany";
		
		/// <summary>
		/// Has no column or DataMember attribute, so LINQ to SQL never loads or saves it and
		/// clients never receive it. It is null on a new or deserialized instance until code
		/// assigns a list.
		/// </summary>
		public List<T_User> CompanyFromUserList { get; set; }
		
		/// <summary>
		/// LINQ to SQL fills these backing fields directly through the Storage names in each
		/// ColumnAttribute, bypassing the setters, so reading a row raises no change notifications.
		/// Other code should write only through the properties, or the base hooks are skipped.
		/// </summary>
		private int _Id;
		
		/// <summary>
		/// Holds the rowversion read from the database. Every other column is marked
		/// UpdateCheck.Never, so this is the only value LINQ to SQL compares when it checks an
		/// update against the stored row.
		/// </summary>
		private System.Data.Linq.Binary _Timestamp;
		
		private int _ChangeUserId;
		
		/// <summary>
		/// A DateTime field starts at DateTime.MinValue, which lies below the SQL datetime range
		/// that begins in 1753. A new record must therefore get a ChangeDate before insert, or the
		/// submit fails with a date overflow.
		/// </summary>
		private System.DateTime _ChangeDate;
		
		private string _Code;
		
		private string _ShortName;
		
		private string _FullName;
		
		private string _LeaderName;
		
		private string _BookkeeperName;
		
		private string _JuridicalAddress;
		
		private string _PostAddress;
		
		private string _Phone;
		
		private string _Email;
		
		private string _Web;
		
		private string _INN;
		
		private string _KPP;
		
		private string _OGRN;
		
		private string _OKPO;
		
		private string _BIK;
		
		private string _Bank;
		
		private string _CorrespondingAccount;
		
		private string _SettlementAccount;
		
		/// <summary>
		/// A null value means the company has no parent. This key must agree with _ParentCompany;
		/// the ParentCompany setter keeps the two in step, and the ParentCompanyId setter refuses
		/// to break that link once the reference is loaded.
		/// </summary>
		private System.Nullable<int> _ParentCompanyId;
		
		private string _PurposeCompensation;
		
		private string _PurposeTax;
		
		/// <summary>
		/// Both amounts map to Money columns, which keep four decimal places. A decimal with more
		/// fractional digits cannot round-trip unchanged. Null is kept distinct from zero.
		/// </summary>
		private System.Nullable<decimal> _CompensationAmount;
		
		private System.Nullable<decimal> _TaxAmount;
		
		/// <summary>
		/// No member of this class ever changes this counter, or the other int counters below; each
		/// moves only when a caller assigns it. A new instance holds 0, and that 0 is what an
		/// insert writes.
		/// </summary>
		private int _NumberCurrentValue;
		
		private string _PublicRegisterNumber;
		
		private string _RegistrationNumber;
		
		private string _ShortActivityTypeString;
		
		private string _ShortRegistrationNumber;
		
		private string _ActivityTypeString;
		
		private string _ActivityType2String;
		
		private string _ActivityType3String;
		
		private string _RusEngineeringCode;
		
		private string _RegionIndexCode;
		
		private string _CompanyPrefix;
		
		private string _DOJRegistrationNumber;
		
		private bool _IsRoute;
		
		/// <summary>
		/// The column is Decimal(18,0) and has no fractional digits. A CLR value such as 10.5
		/// cannot be stored with its fraction, even though the field holds it until the row is
		/// written.
		/// </summary>
		private decimal _BillDay;
		
		private string _PresidentFullName;
		
		private System.Nullable<int> _AgreementNumber;
		
		private System.Nullable<int> _CertificateNumber;
		
		private string _WarrantNumber;
		
		private System.Nullable<System.DateTime> _WarrantDate;
		
		private System.Nullable<int> _StampNumber;
		
		private int _MemberFellowNumber;
		
		private bool _IsPresidiumMeetingRequired;
		
		private bool _IsDefault;
		
		private string _PresidentPost;
		
		private string _ActivityType4String;
		
		private string _SMTP;
		
		private string _SMTPLogin;
		
		private string _SMTPPassword;
		
		private System.Nullable<int> _SMTPPort;
		
		private System.Nullable<bool> _SMTPEnableSsl;
		
		/// <summary>
		/// Unlike Id, this column is not database-generated. The caller has to assign a value
		/// before insert, because the NOT NULL column receives whatever this field holds.
		/// </summary>
		private System.Guid _Gid;
		
		private string _EntityRecommendationEmail;
		
		private string _ShortCode;
		
		private int _EducationProgramSROMemberFormNotificationNumber;
		
		private int _FeeSignedBillNumber;
		
		/// <summary>
		/// A default EntityRef has nothing loaded or assigned. The ParentCompanyId setter checks
		/// exactly that state before it allows a raw key change.
		/// </summary>
		private EntityRef<T_Company> _ParentCompany;
		
		/// <summary>
		/// Holds the companies whose ParentCompanyId points at this row. It is the other end of the
		/// self-reference that ParentCompany holds on each child.
		/// </summary>
		private EntitySet<T_Company> _T_Company_T_Company;
		
		/// <summary>
		/// Each EntitySet from here on holds the rows of one child table whose key column points at
		/// this company. Initialize creates every set with its matching attach and detach
		/// callbacks; until it runs, these fields are null.
		/// </summary>
		private EntitySet<T_CompanyCompensationFundExpense> _T_CompanyCompensationFundExpense;
		
		private EntitySet<T_CompensationFundFee> _T_CompensationFundFee;
		
		private EntitySet<T_EducationProgram> _T_EducationProgram;
		
		private EntitySet<T_EntryApplication> _T_EntryApplication;
		
		private EntitySet<T_EntryApplicationIncomingDocument> _T_EntryApplicationIncomingDocument;
		
		private EntitySet<T_FeePeriod> _T_FeePeriod;
		
		private EntitySet<T_FeePeriodOperation> _T_FeePeriodOperation;
		
		private EntitySet<T_IncomingDocumentsType> _T_IncomingDocumentsType;
		
		private EntitySet<T_InspectionFreeFormReports> _T_InspectionFreeFormReports;
		
		private EntitySet<T_InspectionPlanLoadEntry> _T_InspectionPlanLoadEntry;
		
		private EntitySet<T_InspectionTypeRequirement> _T_InspectionTypeRequirement;
		
		private EntitySet<T_InspectionTypeStandard> _T_InspectionTypeStandard;
		
		private EntitySet<T_MassMailing> _T_MassMailing;
		
		private EntitySet<T_MemberDivision> _T_MemberDivision;
		
		private EntitySet<T_MemberFellow> _T_MemberFellow;
		
		private EntitySet<T_P_EntryApplication> _T_P_EntryApplication;
		
		private EntitySet<T_PresidiumMeeting> _T_PresidiumMeeting;
		
		private EntitySet<T_PresidiumMeetingOther> _T_PresidiumMeetingOther;
		
		private EntitySet<T_PresidiumMeetingStructure> _T_PresidiumMeetingStructure;
		
		private EntitySet<T_RequirementWorker> _T_RequirementWorker;
		
		private EntitySet<T_Service> _T_Service;
		
		private EntitySet<T_ServiceCategory> _T_ServiceCategory;
		
		private EntitySet<T_SROMemberCategory> _T_SROMemberCategory;
		
		private EntitySet<T_SROMemberFormDeveloperObject> _T_SROMemberFormDeveloperObject;
		
		private EntitySet<T_SROMemberFormInspection> _T_SROMemberFormInspection;
		
		private EntitySet<T_SROMemberFormOperation> _T_SROMemberFormOperation;
		
		private EntitySet<T_SROMemberIncomingDocument> _T_SROMemberIncomingDocument;
		
		private EntitySet<T_SROMemberInsurance> _T_SROMemberInsurance;
		
		private EntitySet<T_SROMemberLawActivityCategory> _T_SROMemberLawActivityCategory;
		
		private EntitySet<T_SROMemberLawBranch> _T_SROMemberLawBranch;
		
		private EntitySet<T_SROMemberLawCourtCase> _T_SROMemberLawCourtCase;
		
		private EntitySet<T_SROMemberLawCourtCaseHistory> _T_SROMemberLawCourtCaseHistory;
		
		private EntitySet<T_SROMemberLawDeveloperObjects> _T_SROMemberLawDeveloperObjects;
		
		private EntitySet<T_SROMemberLawHistory> _T_SROMemberLawHistory;
		
		private EntitySet<T_SROMemberLawJurFunction> _T_SROMemberLawJurFunction;
		
		private EntitySet<T_SROMemberLawJurInfo> _T_SROMemberLawJurInfo;
		
		private EntitySet<T_SROMemberLawJurLeader> _T_SROMemberLawJurLeader;
		
		private EntitySet<T_SROMemberLawJurPartners> _T_SROMemberLawJurPartners;
		
		private EntitySet<T_SROMemberLawJurWorker> _T_SROMemberLawJurWorker;
		
		private EntitySet<T_SROMemberLawReorganization> _T_SROMemberLawReorganization;
		
		private EntitySet<T_SROMemberWorker> _T_SROMemberWorker;
		
		private EntitySet<T_TypeActivity> _T_TypeActivity;
		
		private EntitySet<T_TypeOversightCommitteeGroup> _T_TypeOversightCommitteeGroup;
		
		private EntitySet<T_TypeViolation> _T_TypeViolation;
		
		private EntitySet<T_UserCompany> _T_UserCompany;
	
		/// <summary>
		/// LINQ to SQL materialization and direct callers both go through this constructor, so the
		/// collections exist before any property is read. DataContractSerializer bypasses
		/// constructors, which is why OnDeserializing repeats the Initialize call.
		/// </summary>
		public T_Company()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Identity primary key generated by the database. AutoSync.OnInsert makes LINQ to SQL read
		/// the new value back after the insert, so Id is 0 on an unsaved instance and holds the
		/// real key after SubmitChanges. DataMember Order fixes each member's position in the
		/// serialized contract, running from 1 here up to 108 for the last collection.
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
				// This equality guard makes assigning the current value a no-op. Neither base hook
				// fires, so repeated assignments of the same key produce no notifications.
				if ((this._Id != value))
				{
					// SendPropertyChanging runs while the field still holds the old value, and
					// SendPropertyChanged runs after the write. Every setter in this class keeps
					// that order.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// A rowversion column that the database generates and that is marked IsVersion.
		/// AutoSync.OnInsert refreshes it after an insert. A client that sends the record back must
		/// keep the bytes it received, because LINQ to SQL uses them to detect that another writer
		/// changed the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timestamp", AutoSync=AutoSync.OnInsert, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=2)]
		public global::System.Data.Linq.Binary Timestamp
		{
			get
			{
				return this._Timestamp;
			}
			set
			{
				// Binary defines != by content, so a new Binary wrapping the same bytes counts as
				// equal and raises no notification.
				if ((this._Timestamp != value))
				{
					this.SendPropertyChanging();
					this._Timestamp = value;
					this.SendPropertyChanged(T_Company.TimestampField);
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL int with no database default in the mapping. A new instance holds 0 until
		/// set, and an insert writes that 0 as the user id.
		/// </summary>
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
					this.SendPropertyChanged(T_Company.ChangeUserIdField);
				}
			}
		}
		
		/// <summary>
		/// The value is never stamped automatically; the caller sets it on every save that should
		/// record a change time. See the note on _ChangeDate about the default value.
		/// </summary>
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
				// DateTime equality compares ticks and ignores Kind. Two values with equal ticks,
				// one Local and one Utc, therefore count as no change and raise nothing.
				if ((this._ChangeDate != value))
				{
					this.SendPropertyChanging();
					this._ChangeDate = value;
					this.SendPropertyChanged(T_Company.ChangeDateField);
				}
			}
		}
		
		/// <summary>
		/// Nothing in this class enforces the 150-character limit. The limit matters only when SQL
		/// Server writes the row, so a longer string passes every setter and fails at submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(150)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=5)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				// String inequality here is ordinal and case-sensitive. Changing "abc" to "ABC"
				// counts as a change, while assigning a separate string with the same characters
				// does not.
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged(T_Company.CodeField);
				}
			}
		}
		
		/// <summary>
		/// The column is nullable, so a null assigned here is written as NULL. The setter treats
		/// null and any string as different, so switching between them raises a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShortName", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=6)]
		public string ShortName
		{
			get
			{
				return this._ShortName;
			}
			set
			{
				if ((this._ShortName != value))
				{
					this.SendPropertyChanging();
					this._ShortName = value;
					this.SendPropertyChanged(T_Company.ShortNameField);
				}
			}
		}
		
		/// <summary>
		/// Shares the 500-character limit with ShortName. Nothing links the two, so setting one
		/// never updates the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=7)]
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
					this.SendPropertyChanged(T_Company.FullNameField);
				}
			}
		}
		
		/// <summary>
		/// A nullable NVarChar(500). Like the other name fields it is free text that this class
		/// neither trims nor validates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaderName", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=8)]
		public string LeaderName
		{
			get
			{
				return this._LeaderName;
			}
			set
			{
				if ((this._LeaderName != value))
				{
					this.SendPropertyChanging();
					this._LeaderName = value;
					this.SendPropertyChanged(T_Company.LeaderNameField);
				}
			}
		}
		
		/// <summary>
		/// Same shape as LeaderName: nullable, up to 500 characters, stored exactly as assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookkeeperName", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=9)]
		public string BookkeeperName
		{
			get
			{
				return this._BookkeeperName;
			}
			set
			{
				if ((this._BookkeeperName != value))
				{
					this.SendPropertyChanging();
					this._BookkeeperName = value;
					this.SendPropertyChanged(T_Company.BookkeeperNameField);
				}
			}
		}
		
		/// <summary>
		/// Kept separately from PostAddress. No code here copies one into the other when one is
		/// null, so readers must handle each independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JuridicalAddress", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=10)]
		public string JuridicalAddress
		{
			get
			{
				return this._JuridicalAddress;
			}
			set
			{
				if ((this._JuridicalAddress != value))
				{
					this.SendPropertyChanging();
					this._JuridicalAddress = value;
					this.SendPropertyChanged(T_Company.JuridicalAddressField);
				}
			}
		}
		
		/// <summary>
		/// A nullable NVarChar(500) that is independent of JuridicalAddress; see the note there.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostAddress", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=11)]
		public string PostAddress
		{
			get
			{
				return this._PostAddress;
			}
			set
			{
				if ((this._PostAddress != value))
				{
					this.SendPropertyChanging();
					this._PostAddress = value;
					this.SendPropertyChanged(T_Company.PostAddressField);
				}
			}
		}
		
		/// <summary>
		/// Limited to 100 characters and stored as text, so any formatting the caller uses is kept
		/// as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=12)]
		public string Phone
		{
			get
			{
				return this._Phone;
			}
			set
			{
				if ((this._Phone != value))
				{
					this.SendPropertyChanging();
					this._Phone = value;
					this.SendPropertyChanged(T_Company.PhoneField);
				}
			}
		}
		
		/// <summary>
		/// Limited to 50 characters, the same limit as Web and EntityRecommendationEmail. No
		/// address format is checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=13)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged(T_Company.EmailField);
				}
			}
		}
		
		/// <summary>
		/// Limited to 50 characters; the value is stored exactly as assigned, with no
		/// normalisation.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Web", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=14)]
		public string Web
		{
			get
			{
				return this._Web;
			}
			set
			{
				if ((this._Web != value))
				{
					this.SendPropertyChanging();
					this._Web = value;
					this.SendPropertyChanged(T_Company.WebField);
				}
			}
		}
		
		/// <summary>
		/// Held as a string rather than a number, so leading zeros survive. The column allows up to
		/// 15 characters, and nothing here checks length or digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INN", DbType="NVarChar(15)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=15)]
		public string INN
		{
			get
			{
				return this._INN;
			}
			set
			{
				if ((this._INN != value))
				{
					this.SendPropertyChanging();
					this._INN = value;
					this.SendPropertyChanged(T_Company.INNField);
				}
			}
		}
		
		/// <summary>
		/// The column allows 9 characters. Like INN it is text, so leading zeros are kept and no
		/// format is enforced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KPP", DbType="NVarChar(9)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=16)]
		public string KPP
		{
			get
			{
				return this._KPP;
			}
			set
			{
				if ((this._KPP != value))
				{
					this.SendPropertyChanging();
					this._KPP = value;
					this.SendPropertyChanged(T_Company.KPPField);
				}
			}
		}
		
		/// <summary>
		/// Limited to 13 characters; it is stored as text with no check of its content.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OGRN", DbType="NVarChar(13)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=17)]
		public string OGRN
		{
			get
			{
				return this._OGRN;
			}
			set
			{
				if ((this._OGRN != value))
				{
					this.SendPropertyChanging();
					this._OGRN = value;
					this.SendPropertyChanged(T_Company.OGRNField);
				}
			}
		}
		
		/// <summary>
		/// The column allows 11 characters, the same limit as BIK; no format is checked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OKPO", DbType="NVarChar(11)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=18)]
		public string OKPO
		{
			get
			{
				return this._OKPO;
			}
			set
			{
				if ((this._OKPO != value))
				{
					this.SendPropertyChanging();
					this._OKPO = value;
					this.SendPropertyChanged(T_Company.OKPOField);
				}
			}
		}
		
		/// <summary>
		/// Up to 11 characters, kept as text so leading zeros are not lost.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BIK", DbType="NVarChar(11)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=19)]
		public string BIK
		{
			get
			{
				return this._BIK;
			}
			set
			{
				if ((this._BIK != value))
				{
					this.SendPropertyChanging();
					this._BIK = value;
					this.SendPropertyChanged(T_Company.BIKField);
				}
			}
		}
		
		/// <summary>
		/// Free-text bank name of up to 500 characters, independent of BIK and the account numbers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bank", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=20)]
		public string Bank
		{
			get
			{
				return this._Bank;
			}
			set
			{
				if ((this._Bank != value))
				{
					this.SendPropertyChanging();
					this._Bank = value;
					this.SendPropertyChanged(T_Company.BankField);
				}
			}
		}
		
		/// <summary>
		/// Limited to 20 characters, the same limit as SettlementAccount. Holding it as text
		/// preserves leading zeros that a numeric type would drop.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrespondingAccount", DbType="NVarChar(20)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=21)]
		public string CorrespondingAccount
		{
			get
			{
				return this._CorrespondingAccount;
			}
			set
			{
				if ((this._CorrespondingAccount != value))
				{
					this.SendPropertyChanging();
					this._CorrespondingAccount = value;
					this.SendPropertyChanged(T_Company.CorrespondingAccountField);
				}
			}
		}
		
		/// <summary>
		/// The column allows 20 characters. Nothing ties it to CorrespondingAccount or BIK in this
		/// class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettlementAccount", DbType="NVarChar(20)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=22)]
		public string SettlementAccount
		{
			get
			{
				return this._SettlementAccount;
			}
			set
			{
				if ((this._SettlementAccount != value))
				{
					this.SendPropertyChanging();
					this._SettlementAccount = value;
					this.SendPropertyChanged(T_Company.SettlementAccountField);
				}
			}
		}
		
		/// <summary>
		/// A raw foreign key. It is also written by the ParentCompany setter, which bypasses this
		/// property and so raises only ParentCompanyField.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentCompanyId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=23)]
		public global::System.Nullable<int> ParentCompanyId
		{
			get
			{
				return this._ParentCompanyId;
			}
			set
			{
				// Assigning the same key again returns here, before the exception check, so it
				// never throws.
				if ((this._ParentCompanyId != value))
				{
					// Once ParentCompany has been loaded or assigned, changing only the key would
					// leave the two out of step, so the setter throws
					// ForeignKeyReferenceAlreadyHasValueException. For example, after reading
					// company.ParentCompany, setting ParentCompanyId to 7 throws, while setting
					// ParentCompany to the row whose Id is 7 succeeds.
					if (this._ParentCompany.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ParentCompanyId = value;
					this.SendPropertyChanged(T_Company.ParentCompanyIdField);
				}
			}
		}
		
		/// <summary>
		/// Nullable free text of up to 500 characters. It is stored alongside CompensationAmount
		/// but not checked against it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurposeCompensation", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=24)]
		public string PurposeCompensation
		{
			get
			{
				return this._PurposeCompensation;
			}
			set
			{
				if ((this._PurposeCompensation != value))
				{
					this.SendPropertyChanging();
					this._PurposeCompensation = value;
					this.SendPropertyChanged(T_Company.PurposeCompensationField);
				}
			}
		}
		
		/// <summary>
		/// Same limits as PurposeCompensation: nullable and up to 500 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurposeTax", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=25)]
		public string PurposeTax
		{
			get
			{
				return this._PurposeTax;
			}
			set
			{
				if ((this._PurposeTax != value))
				{
					this.SendPropertyChanging();
					this._PurposeTax = value;
					this.SendPropertyChanged(T_Company.PurposeTaxField);
				}
			}
		}
		
		/// <summary>
		/// A nullable Money amount. Null means no amount is stored, which is distinct from zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompensationAmount", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=26)]
		public global::System.Nullable<decimal> CompensationAmount
		{
			get
			{
				return this._CompensationAmount;
			}
			set
			{
				// Nullable inequality is lifted. Null against 0 counts as different, so changing 0
				// to null raises a change, while null against null and 5 against 5 do not.
				if ((this._CompensationAmount != value))
				{
					this.SendPropertyChanging();
					this._CompensationAmount = value;
					this.SendPropertyChanged(T_Company.CompensationAmountField);
				}
			}
		}
		
		/// <summary>
		/// Same rules as CompensationAmount: Money precision of four decimal places, and null kept
		/// distinct from zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxAmount", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=27)]
		public global::System.Nullable<decimal> TaxAmount
		{
			get
			{
				return this._TaxAmount;
			}
			set
			{
				if ((this._TaxAmount != value))
				{
					this.SendPropertyChanging();
					this._TaxAmount = value;
					this.SendPropertyChanged(T_Company.TaxAmountField);
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL int. Because nothing in this class increments it, any caller that uses it as
		/// a sequence must read it, change it and save the row itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberCurrentValue", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=28)]
		public int NumberCurrentValue
		{
			get
			{
				return this._NumberCurrentValue;
			}
			set
			{
				if ((this._NumberCurrentValue != value))
				{
					this.SendPropertyChanging();
					this._NumberCurrentValue = value;
					this.SendPropertyChanged(T_Company.NumberCurrentValueField);
				}
			}
		}
		
		/// <summary>
		/// A nullable NVarChar(100) that is independent of RegistrationNumber and
		/// ShortRegistrationNumber.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicRegisterNumber", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=29)]
		public string PublicRegisterNumber
		{
			get
			{
				return this._PublicRegisterNumber;
			}
			set
			{
				if ((this._PublicRegisterNumber != value))
				{
					this.SendPropertyChanging();
					this._PublicRegisterNumber = value;
					this.SendPropertyChanged(T_Company.PublicRegisterNumberField);
				}
			}
		}
		
		/// <summary>
		/// Up to 100 characters. Nothing here derives ShortRegistrationNumber from it, so the two
		/// can disagree unless callers keep them aligned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegistrationNumber", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=30)]
		public string RegistrationNumber
		{
			get
			{
				return this._RegistrationNumber;
			}
			set
			{
				if ((this._RegistrationNumber != value))
				{
					this.SendPropertyChanging();
					this._RegistrationNumber = value;
					this.SendPropertyChanged(T_Company.RegistrationNumberField);
				}
			}
		}
		
		/// <summary>
		/// Limited to 60 characters, shorter than the 255 allowed for the ActivityType strings, so
		/// a value copied from one of those can exceed this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShortActivityTypeString", DbType="NVarChar(60)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=31)]
		public string ShortActivityTypeString
		{
			get
			{
				return this._ShortActivityTypeString;
			}
			set
			{
				if ((this._ShortActivityTypeString != value))
				{
					this.SendPropertyChanging();
					this._ShortActivityTypeString = value;
					this.SendPropertyChanged(T_Company.ShortActivityTypeStringField);
				}
			}
		}
		
		/// <summary>
		/// A nullable NVarChar(100) that is stored independently and not computed from
		/// RegistrationNumber.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShortRegistrationNumber", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=32)]
		public string ShortRegistrationNumber
		{
			get
			{
				return this._ShortRegistrationNumber;
			}
			set
			{
				if ((this._ShortRegistrationNumber != value))
				{
					this.SendPropertyChanging();
					this._ShortRegistrationNumber = value;
					this.SendPropertyChanged(T_Company.ShortRegistrationNumberField);
				}
			}
		}
		
		/// <summary>
		/// ActivityTypeString, ActivityType2String, ActivityType3String and ActivityType4String
		/// each allow 255 characters and are set independently. Note that the fourth one sits much
		/// later in the contract, at Order 52.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityTypeString", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=33)]
		public string ActivityTypeString
		{
			get
			{
				return this._ActivityTypeString;
			}
			set
			{
				if ((this._ActivityTypeString != value))
				{
					this.SendPropertyChanging();
					this._ActivityTypeString = value;
					this.SendPropertyChanged(T_Company.ActivityTypeStringField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityType2String", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=34)]
		public string ActivityType2String
		{
			get
			{
				return this._ActivityType2String;
			}
			set
			{
				if ((this._ActivityType2String != value))
				{
					this.SendPropertyChanging();
					this._ActivityType2String = value;
					this.SendPropertyChanged(T_Company.ActivityType2StringField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityType3String", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=35)]
		public string ActivityType3String
		{
			get
			{
				return this._ActivityType3String;
			}
			set
			{
				if ((this._ActivityType3String != value))
				{
					this.SendPropertyChanging();
					this._ActivityType3String = value;
					this.SendPropertyChanged(T_Company.ActivityType3StringField);
				}
			}
		}
		
		/// <summary>
		/// The column allows only 10 characters, as does RegionIndexCode.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RusEngineeringCode", DbType="NVarChar(10)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=36)]
		public string RusEngineeringCode
		{
			get
			{
				return this._RusEngineeringCode;
			}
			set
			{
				if ((this._RusEngineeringCode != value))
				{
					this.SendPropertyChanging();
					this._RusEngineeringCode = value;
					this.SendPropertyChanged(T_Company.RusEngineeringCodeField);
				}
			}
		}
		
		/// <summary>
		/// Limited to 10 characters; the text is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegionIndexCode", DbType="NVarChar(10)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=37)]
		public string RegionIndexCode
		{
			get
			{
				return this._RegionIndexCode;
			}
			set
			{
				if ((this._RegionIndexCode != value))
				{
					this.SendPropertyChanging();
					this._RegionIndexCode = value;
					this.SendPropertyChanged(T_Company.RegionIndexCodeField);
				}
			}
		}
		
		/// <summary>
		/// NChar(1) is a fixed-width single character. A longer string cannot be stored, yet the
		/// CLR property accepts any length until the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyPrefix", DbType="NChar(1)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=38)]
		public string CompanyPrefix
		{
			get
			{
				return this._CompanyPrefix;
			}
			set
			{
				if ((this._CompanyPrefix != value))
				{
					this.SendPropertyChanging();
					this._CompanyPrefix = value;
					this.SendPropertyChanged(T_Company.CompanyPrefixField);
				}
			}
		}
		
		/// <summary>
		/// A nullable NVarChar(100) that is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOJRegistrationNumber", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=39)]
		public string DOJRegistrationNumber
		{
			get
			{
				return this._DOJRegistrationNumber;
			}
			set
			{
				if ((this._DOJRegistrationNumber != value))
				{
					this.SendPropertyChanging();
					this._DOJRegistrationNumber = value;
					this.SendPropertyChanged(T_Company.DOJRegistrationNumberField);
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL bit. A new instance starts false, and an insert writes false unless the
		/// caller sets it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRoute", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=40)]
		public bool IsRoute
		{
			get
			{
				return this._IsRoute;
			}
			set
			{
				if ((this._IsRoute != value))
				{
					this.SendPropertyChanging();
					this._IsRoute = value;
					this.SendPropertyChanged(T_Company.IsRouteField);
				}
			}
		}
		
		/// <summary>
		/// NOT NULL with no fractional digits; see the note on _BillDay.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDay", DbType="Decimal(18,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=41)]
		public decimal BillDay
		{
			get
			{
				return this._BillDay;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so 10 and 10.0 compare equal and
				// assigning one over the other raises nothing.
				if ((this._BillDay != value))
				{
					this.SendPropertyChanging();
					this._BillDay = value;
					this.SendPropertyChanged(T_Company.BillDayField);
				}
			}
		}
		
		/// <summary>
		/// A nullable NVarChar(500) that is independent of LeaderName. Nothing here copies one into
		/// the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PresidentFullName", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=42)]
		public string PresidentFullName
		{
			get
			{
				return this._PresidentFullName;
			}
			set
			{
				if ((this._PresidentFullName != value))
				{
					this.SendPropertyChanging();
					this._PresidentFullName = value;
					this.SendPropertyChanged(T_Company.PresidentFullNameField);
				}
			}
		}
		
		/// <summary>
		/// Nullable, unlike the NOT NULL counters. Null means no number has been set, which is
		/// distinct from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgreementNumber", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=43)]
		public global::System.Nullable<int> AgreementNumber
		{
			get
			{
				return this._AgreementNumber;
			}
			set
			{
				if ((this._AgreementNumber != value))
				{
					this.SendPropertyChanging();
					this._AgreementNumber = value;
					this.SendPropertyChanged(T_Company.AgreementNumberField);
				}
			}
		}
		
		/// <summary>
		/// A nullable int with the same null-versus-zero distinction as AgreementNumber.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertificateNumber", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=44)]
		public global::System.Nullable<int> CertificateNumber
		{
			get
			{
				return this._CertificateNumber;
			}
			set
			{
				if ((this._CertificateNumber != value))
				{
					this.SendPropertyChanging();
					this._CertificateNumber = value;
					this.SendPropertyChanged(T_Company.CertificateNumberField);
				}
			}
		}
		
		/// <summary>
		/// Text of up to 50 characters. It is not tied to WarrantDate, so either may be set without
		/// the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WarrantNumber", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=45)]
		public string WarrantNumber
		{
			get
			{
				return this._WarrantNumber;
			}
			set
			{
				if ((this._WarrantNumber != value))
				{
					this.SendPropertyChanging();
					this._WarrantNumber = value;
					this.SendPropertyChanged(T_Company.WarrantNumberField);
				}
			}
		}
		
		/// <summary>
		/// Nullable, so it can stay unset. When it is set, it must fall within the SQL datetime
		/// range that begins in 1753, or the write fails.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WarrantDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=46)]
		public global::System.Nullable<System.DateTime> WarrantDate
		{
			get
			{
				return this._WarrantDate;
			}
			set
			{
				if ((this._WarrantDate != value))
				{
					this.SendPropertyChanging();
					this._WarrantDate = value;
					this.SendPropertyChanged(T_Company.WarrantDateField);
				}
			}
		}
		
		/// <summary>
		/// A nullable int, with null distinct from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StampNumber", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=47)]
		public global::System.Nullable<int> StampNumber
		{
			get
			{
				return this._StampNumber;
			}
			set
			{
				if ((this._StampNumber != value))
				{
					this.SendPropertyChanging();
					this._StampNumber = value;
					this.SendPropertyChanged(T_Company.StampNumberField);
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL counter that starts at 0 on a new instance. No member here increments it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberFellowNumber", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=48)]
		public int MemberFellowNumber
		{
			get
			{
				return this._MemberFellowNumber;
			}
			set
			{
				if ((this._MemberFellowNumber != value))
				{
					this.SendPropertyChanging();
					this._MemberFellowNumber = value;
					this.SendPropertyChanged(T_Company.MemberFellowNumberField);
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL bit that defaults to false on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPresidiumMeetingRequired", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=49)]
		public bool IsPresidiumMeetingRequired
		{
			get
			{
				return this._IsPresidiumMeetingRequired;
			}
			set
			{
				if ((this._IsPresidiumMeetingRequired != value))
				{
					this.SendPropertyChanging();
					this._IsPresidiumMeetingRequired = value;
					this.SendPropertyChanged(T_Company.IsPresidiumMeetingRequiredField);
				}
			}
		}
		
		/// <summary>
		/// This class does nothing to keep a single default row. Setting this flag true on one
		/// record leaves other records unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefault", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=50)]
		public bool IsDefault
		{
			get
			{
				return this._IsDefault;
			}
			set
			{
				if ((this._IsDefault != value))
				{
					this.SendPropertyChanging();
					this._IsDefault = value;
					this.SendPropertyChanged(T_Company.IsDefaultField);
				}
			}
		}
		
		/// <summary>
		/// Up to 250 characters. It sits beside PresidentFullName but is stored separately.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PresidentPost", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=51)]
		public string PresidentPost
		{
			get
			{
				return this._PresidentPost;
			}
			set
			{
				if ((this._PresidentPost != value))
				{
					this.SendPropertyChanging();
					this._PresidentPost = value;
					this.SendPropertyChanged(T_Company.PresidentPostField);
				}
			}
		}
		
		/// <summary>
		/// Defined like the other ActivityType strings, with a 255-character limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityType4String", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=52)]
		public string ActivityType4String
		{
			get
			{
				return this._ActivityType4String;
			}
			set
			{
				if ((this._ActivityType4String != value))
				{
					this.SendPropertyChanging();
					this._ActivityType4String = value;
					this.SendPropertyChanged(T_Company.ActivityType4StringField);
				}
			}
		}
		
		/// <summary>
		/// Host text of up to 255 characters. The related login, password, port and SSL values are
		/// separate properties that change independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMTP", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=53)]
		public string SMTP
		{
			get
			{
				return this._SMTP;
			}
			set
			{
				if ((this._SMTP != value))
				{
					this.SendPropertyChanging();
					this._SMTP = value;
					this.SendPropertyChanged(T_Company.SMTPField);
				}
			}
		}
		
		/// <summary>
		/// Up to 255 characters, and nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMTPLogin", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=54)]
		public string SMTPLogin
		{
			get
			{
				return this._SMTPLogin;
			}
			set
			{
				if ((this._SMTPLogin != value))
				{
					this.SendPropertyChanging();
					this._SMTPLogin = value;
					this.SendPropertyChanged(T_Company.SMTPLoginField);
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMTPPassword", DbType="NVarChar(255)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=55)]
		public string SMTPPassword
		{
			get
			{
				return this._SMTPPassword;
			}
			set
			{
				if ((this._SMTPPassword != value))
				{
					this.SendPropertyChanging();
					this._SMTPPassword = value;
					this.SendPropertyChanged(T_Company.SMTPPasswordField);
				}
			}
		}
		
		/// <summary>
		/// Nullable. Null means no port is stored, and the setter treats null and any number as
		/// different values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMTPPort", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=56)]
		public global::System.Nullable<int> SMTPPort
		{
			get
			{
				return this._SMTPPort;
			}
			set
			{
				if ((this._SMTPPort != value))
				{
					this.SendPropertyChanging();
					this._SMTPPort = value;
					this.SendPropertyChanged(T_Company.SMTPPortField);
				}
			}
		}
		
		/// <summary>
		/// Has three states: true, false and null. Null is distinct from false, so changing false
		/// to null raises a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMTPEnableSsl", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=57)]
		public global::System.Nullable<bool> SMTPEnableSsl
		{
			get
			{
				return this._SMTPEnableSsl;
			}
			set
			{
				if ((this._SMTPEnableSsl != value))
				{
					this.SendPropertyChanging();
					this._SMTPEnableSsl = value;
					this.SendPropertyChanged(T_Company.SMTPEnableSslField);
				}
			}
		}
		
		/// <summary>
		/// NOT NULL and not generated by the database; see the note on _Gid. The setter raises the
		/// literal name instead of GidField.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gid", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=58)]
		public System.Guid Gid
		{
			get
			{
				return this._Gid;
			}
			set
			{
				// Guid inequality compares all 16 bytes, so any different value raises a change.
				if ((this._Gid != value))
				{
					this.SendPropertyChanging();
					this._Gid = value;
					this.SendPropertyChanged("Gid");
				}
			}
		}
		
		/// <summary>
		/// Has the same 50-character limit as Email and is set independently of it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityRecommendationEmail", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=59)]
		public string EntityRecommendationEmail
		{
			get
			{
				return this._EntityRecommendationEmail;
			}
			set
			{
				if ((this._EntityRecommendationEmail != value))
				{
					this.SendPropertyChanging();
					this._EntityRecommendationEmail = value;
					this.SendPropertyChanged(T_Company.EntityRecommendationEmailField);
				}
			}
		}
		
		/// <summary>
		/// Limited to 150 characters, like Code. Nothing derives one from the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShortCode", DbType="NVarChar(150)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=60)]
		public string ShortCode
		{
			get
			{
				return this._ShortCode;
			}
			set
			{
				if ((this._ShortCode != value))
				{
					this.SendPropertyChanging();
					this._ShortCode = value;
					this.SendPropertyChanged(T_Company.ShortCodeField);
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL counter that starts at 0. Like the other counters it changes only when
		/// assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EducationProgramSROMemberFormNotificationNumber", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=61)]
		public int EducationProgramSROMemberFormNotificationNumber
		{
			get
			{
				return this._EducationProgramSROMemberFormNotificationNumber;
			}
			set
			{
				if ((this._EducationProgramSROMemberFormNotificationNumber != value))
				{
					this.SendPropertyChanging();
					this._EducationProgramSROMemberFormNotificationNumber = value;
					this.SendPropertyChanged(T_Company.EducationProgramSROMemberFormNotificationNumberField);
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL int with no fractional part. It starts at 0 and changes only when a caller
		/// assigns it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeSignedBillNumber", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=62)]
		public int FeeSignedBillNumber
		{
			get
			{
				return this._FeeSignedBillNumber;
			}
			set
			{
				if ((this._FeeSignedBillNumber != value))
				{
					this.SendPropertyChanging();
					this._FeeSignedBillNumber = value;
					this.SendPropertyChanged(T_Company.FeeSignedBillNumberField);
				}
			}
		}
		
		/// <summary>
		/// Not a DataMember, so only ParentCompanyId crosses the service boundary. On a
		/// deserialized record this reference is unassigned even when the key is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_Company_T_Company", Storage="_ParentCompany", ThisKey="ParentCompanyId", IsForeignKey=true)]
		public T_Company ParentCompany
		{
			get
			{
				// On an entity attached to a DataContext, the first read may load the parent
				// lazily. On a new or deserialized instance it returns null.
				return this._ParentCompany.Entity;
			}
			set
			{
				T_Company previousValue = this._ParentCompany.Entity;
				// The second condition lets the first assignment through even when it is null. On
				// an unloaded reference, setting null therefore still clears ParentCompanyId and
				// marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._ParentCompany.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove on purpose. The old parent's detach
						// callback sets this ParentCompany to null, which re-enters this setter;
						// it finds the previous value already null on an assigned reference and
						// returns without recursing.
						this._ParentCompany.Entity = null;
						previousValue.T_Company_T_Company.Remove(this);
					}
					this._ParentCompany.Entity = value;
					if ((value != null))
					{
						// Add calls the new parent's attach callback, which assigns this
						// ParentCompany again. Because Entity already equals value at that point,
						// the nested call changes nothing, and EntitySet ignores the repeated add
						// of the same entity.
						value.T_Company_T_Company.Add(this);
						// The key is copied from value.Id at this moment. For a parent that has
						// not been inserted, Id is still 0 here.
						this._ParentCompanyId = value.Id;
					}
					else
					{
						// A null parent clears the key to null, which turns this row into a
						// top-level company rather than deleting it.
						this._ParentCompanyId = default(global::System.Nullable<int>);
					}
					// Only ParentCompanyField is raised, even though ParentCompanyId also changed,
					// because the key was written to its field directly.
					this.SendPropertyChanged(T_Company.ParentCompanyField);
				}
			}
		}
		
		/// <summary>
		/// Holds the child companies whose ParentCompanyId equals this Id. With DeleteRule NO
		/// ACTION, LINQ to SQL does not delete or re-point them, so they must be moved or removed
		/// before this company is deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_Company_T_Company", Storage="_T_Company_T_Company", OtherKey="ParentCompanyId", DeleteRule="NO ACTION")]
		[DataMember(Order=63, EmitDefaultValue=false)]
		public EntitySet<T_Company> T_Company_T_Company
		{
			get
			{
				// While serializing, a set that was neither loaded nor assigned returns null
				// instead of itself. With EmitDefaultValue=false the member is then left out, and
				// the serializer never enumerates the set, which would otherwise try a deferred
				// load. Outside serialization the set itself is returned.
				if (serializing && !_T_Company_T_Company.HasLoadedOrAssignedValues)
					return null;

				return this._T_Company_T_Company;
			}
			 
			set
			{
				// Assign replaces the whole contents. Detach runs for each entry dropped and
				// attach for each entry added, so every child's back-reference follows the new
				// list.
				this._T_Company_T_Company.Assign(value);
			}
		}
		
		/// <summary>
		/// Holds the expense rows whose CompanyId equals this Id. The getter and setter follow the
		/// same null-while-serializing and Assign rules as T_Company_T_Company.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_CompanyCompensationFundExpense_T_Company", Storage="_T_CompanyCompensationFundExpense", OtherKey="CompanyId", DeleteRule="NO ACTION")]
		[DataMember(Order=64, EmitDefaultValue=false)]
		public EntitySet<T_CompanyCompensationFundExpense> T_CompanyCompensationFundExpense
		{
			get
			{
				if (serializing && !_T_CompanyCompensationFundExpense.HasLoadedOrAssignedValues)
					return null;

				return this._T_CompanyCompensationFundExpense;
			}
			 
			set
			{
				this._T_CompanyCompensationFundExpense.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by the child's ParentCompanyId column rather than CompanyId or SROId, so queries
		/// joining these fees must use that column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_CompensationFundFee_T_Company", Storage="_T_CompensationFundFee", OtherKey="ParentCompanyId", DeleteRule="NO ACTION")]
		[DataMember(Order=65, EmitDefaultValue=false)]
		public EntitySet<T_CompensationFundFee> T_CompensationFundFee
		{
			get
			{
				if (serializing && !_T_CompensationFundFee.HasLoadedOrAssignedValues)
					return null;

				return this._T_CompensationFundFee;
			}
			 
			set
			{
				this._T_CompensationFundFee.Assign(value);
			}
		}
		
		/// <summary>
		/// Holds the rows whose SROId equals this Id. Most collections from here on use SROId as
		/// their key column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EducationProgram_T_Company", Storage="_T_EducationProgram", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=66, EmitDefaultValue=false)]
		public EntitySet<T_EducationProgram> T_EducationProgram
		{
			get
			{
				if (serializing && !_T_EducationProgram.HasLoadedOrAssignedValues)
					return null;

				return this._T_EducationProgram;
			}
			 
			set
			{
				this._T_EducationProgram.Assign(value);
			}
		}
		
		/// <summary>
		/// Holds the entry applications keyed by SROId. An unloaded set is omitted from the
		/// serialized record.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EntryApplication_T_Company", Storage="_T_EntryApplication", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=67, EmitDefaultValue=false)]
		public EntitySet<T_EntryApplication> T_EntryApplication
		{
			get
			{
				if (serializing && !_T_EntryApplication.HasLoadedOrAssignedValues)
					return null;

				return this._T_EntryApplication;
			}
			 
			set
			{
				this._T_EntryApplication.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId. Assigning a new collection re-points each added document to this company
		/// through attach.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_EntryApplicationIncomingDocument_T_Company", Storage="_T_EntryApplicationIncomingDocument", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=68, EmitDefaultValue=false)]
		public EntitySet<T_EntryApplicationIncomingDocument> T_EntryApplicationIncomingDocument
		{
			get
			{
				if (serializing && !_T_EntryApplicationIncomingDocument.HasLoadedOrAssignedValues)
					return null;

				return this._T_EntryApplicationIncomingDocument;
			}
			 
			set
			{
				this._T_EntryApplicationIncomingDocument.Assign(value);
			}
		}
		
		/// <summary>
		/// Holds the fee periods keyed by CompanyId, one of the few sets here that use CompanyId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_FeePeriod_T_Company", Storage="_T_FeePeriod", OtherKey="CompanyId", DeleteRule="NO ACTION")]
		[DataMember(Order=69, EmitDefaultValue=false)]
		public EntitySet<T_FeePeriod> T_FeePeriod
		{
			get
			{
				if (serializing && !_T_FeePeriod.HasLoadedOrAssignedValues)
					return null;

				return this._T_FeePeriod;
			}
			 
			set
			{
				this._T_FeePeriod.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId, unlike T_FeePeriod, which uses CompanyId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_FeePeriodOperation_T_Company", Storage="_T_FeePeriodOperation", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=70, EmitDefaultValue=false)]
		public EntitySet<T_FeePeriodOperation> T_FeePeriodOperation
		{
			get
			{
				if (serializing && !_T_FeePeriodOperation.HasLoadedOrAssignedValues)
					return null;

				return this._T_FeePeriodOperation;
			}
			 
			set
			{
				this._T_FeePeriodOperation.Assign(value);
			}
		}
		
		/// <summary>
		/// Holds the document types keyed by SROId. Like every set here it is empty, not null, on a
		/// new instance outside serialization.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_IncomingDocumentsType_T_Company", Storage="_T_IncomingDocumentsType", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=71, EmitDefaultValue=false)]
		public EntitySet<T_IncomingDocumentsType> T_IncomingDocumentsType
		{
			get
			{
				if (serializing && !_T_IncomingDocumentsType.HasLoadedOrAssignedValues)
					return null;

				return this._T_IncomingDocumentsType;
			}
			 
			set
			{
				this._T_IncomingDocumentsType.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId; follows the shared serializing and Assign rules.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionFreeFormReports_T_Company", Storage="_T_InspectionFreeFormReports", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=72, EmitDefaultValue=false)]
		public EntitySet<T_InspectionFreeFormReports> T_InspectionFreeFormReports
		{
			get
			{
				if (serializing && !_T_InspectionFreeFormReports.HasLoadedOrAssignedValues)
					return null;

				return this._T_InspectionFreeFormReports;
			}
			 
			set
			{
				this._T_InspectionFreeFormReports.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId. With DeleteRule NO ACTION these rows must be handled before the company
		/// is deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionPlanLoadEntry_T_Company", Storage="_T_InspectionPlanLoadEntry", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=73, EmitDefaultValue=false)]
		public EntitySet<T_InspectionPlanLoadEntry> T_InspectionPlanLoadEntry
		{
			get
			{
				if (serializing && !_T_InspectionPlanLoadEntry.HasLoadedOrAssignedValues)
					return null;

				return this._T_InspectionPlanLoadEntry;
			}
			 
			set
			{
				this._T_InspectionPlanLoadEntry.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId, like the other inspection-type collections.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionTypeRequirement_T_Company", Storage="_T_InspectionTypeRequirement", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=74, EmitDefaultValue=false)]
		public EntitySet<T_InspectionTypeRequirement> T_InspectionTypeRequirement
		{
			get
			{
				if (serializing && !_T_InspectionTypeRequirement.HasLoadedOrAssignedValues)
					return null;

				return this._T_InspectionTypeRequirement;
			}
			 
			set
			{
				this._T_InspectionTypeRequirement.Assign(value);
			}
		}
		
		/// <summary>
		/// Holds the rows whose SROId equals this Id; same accessors as the other sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_InspectionTypeStandard_T_Company", Storage="_T_InspectionTypeStandard", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=75, EmitDefaultValue=false)]
		public EntitySet<T_InspectionTypeStandard> T_InspectionTypeStandard
		{
			get
			{
				if (serializing && !_T_InspectionTypeStandard.HasLoadedOrAssignedValues)
					return null;

				return this._T_InspectionTypeStandard;
			}
			 
			set
			{
				this._T_InspectionTypeStandard.Assign(value);
			}
		}
		
		/// <summary>
		/// Holds the mailings keyed by CompanyId. An unloaded set is left out of the serialized
		/// record.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_MassMailing_T_Company", Storage="_T_MassMailing", OtherKey="CompanyId", DeleteRule="NO ACTION")]
		[DataMember(Order=76, EmitDefaultValue=false)]
		public EntitySet<T_MassMailing> T_MassMailing
		{
			get
			{
				if (serializing && !_T_MassMailing.HasLoadedOrAssignedValues)
					return null;

				return this._T_MassMailing;
			}
			 
			set
			{
				this._T_MassMailing.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId. Assign replaces the contents and updates each division's back-reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_MemberDivision_T_Company", Storage="_T_MemberDivision", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=77, EmitDefaultValue=false)]
		public EntitySet<T_MemberDivision> T_MemberDivision
		{
			get
			{
				if (serializing && !_T_MemberDivision.HasLoadedOrAssignedValues)
					return null;

				return this._T_MemberDivision;
			}
			 
			set
			{
				this._T_MemberDivision.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId. Nothing here ties the size of this set to MemberFellowNumber.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_MemberFellow_T_Company", Storage="_T_MemberFellow", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=78, EmitDefaultValue=false)]
		public EntitySet<T_MemberFellow> T_MemberFellow
		{
			get
			{
				if (serializing && !_T_MemberFellow.HasLoadedOrAssignedValues)
					return null;

				return this._T_MemberFellow;
			}
			 
			set
			{
				this._T_MemberFellow.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by CompanyId, unlike T_EntryApplication, which uses SROId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_P_EntryApplication_T_Company", Storage="_T_P_EntryApplication", OtherKey="CompanyId", DeleteRule="NO ACTION")]
		[DataMember(Order=79, EmitDefaultValue=false)]
		public EntitySet<T_P_EntryApplication> T_P_EntryApplication
		{
			get
			{
				if (serializing && !_T_P_EntryApplication.HasLoadedOrAssignedValues)
					return null;

				return this._T_P_EntryApplication;
			}
			 
			set
			{
				this._T_P_EntryApplication.Assign(value);
			}
		}
		
		/// <summary>
		/// Holds the meetings keyed by SROId. Nothing here links this set to
		/// IsPresidiumMeetingRequired.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_PresidiumMeeting_T_Company", Storage="_T_PresidiumMeeting", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=80, EmitDefaultValue=false)]
		public EntitySet<T_PresidiumMeeting> T_PresidiumMeeting
		{
			get
			{
				if (serializing && !_T_PresidiumMeeting.HasLoadedOrAssignedValues)
					return null;

				return this._T_PresidiumMeeting;
			}
			 
			set
			{
				this._T_PresidiumMeeting.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId; same accessors as T_PresidiumMeeting.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_PresidiumMeetingOther_T_Company", Storage="_T_PresidiumMeetingOther", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=81, EmitDefaultValue=false)]
		public EntitySet<T_PresidiumMeetingOther> T_PresidiumMeetingOther
		{
			get
			{
				if (serializing && !_T_PresidiumMeetingOther.HasLoadedOrAssignedValues)
					return null;

				return this._T_PresidiumMeetingOther;
			}
			 
			set
			{
				this._T_PresidiumMeetingOther.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId; follows the shared serializing and Assign rules.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_PresidiumMeetingStructure_T_Company", Storage="_T_PresidiumMeetingStructure", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=82, EmitDefaultValue=false)]
		public EntitySet<T_PresidiumMeetingStructure> T_PresidiumMeetingStructure
		{
			get
			{
				if (serializing && !_T_PresidiumMeetingStructure.HasLoadedOrAssignedValues)
					return null;

				return this._T_PresidiumMeetingStructure;
			}
			 
			set
			{
				this._T_PresidiumMeetingStructure.Assign(value);
			}
		}
		
		/// <summary>
		/// Holds the rows keyed by SROId. Deleting the company does not remove them.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_RequirementWorker_T_Company", Storage="_T_RequirementWorker", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=83, EmitDefaultValue=false)]
		public EntitySet<T_RequirementWorker> T_RequirementWorker
		{
			get
			{
				if (serializing && !_T_RequirementWorker.HasLoadedOrAssignedValues)
					return null;

				return this._T_RequirementWorker;
			}
			 
			set
			{
				this._T_RequirementWorker.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by CompanyId, as is T_ServiceCategory.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_Service_T_Company", Storage="_T_Service", OtherKey="CompanyId", DeleteRule="NO ACTION")]
		[DataMember(Order=84, EmitDefaultValue=false)]
		public EntitySet<T_Service> T_Service
		{
			get
			{
				if (serializing && !_T_Service.HasLoadedOrAssignedValues)
					return null;

				return this._T_Service;
			}
			 
			set
			{
				this._T_Service.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by CompanyId. An unloaded set is omitted while serializing.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_ServiceCategory_T_Company", Storage="_T_ServiceCategory", OtherKey="CompanyId", DeleteRule="NO ACTION")]
		[DataMember(Order=85, EmitDefaultValue=false)]
		public EntitySet<T_ServiceCategory> T_ServiceCategory
		{
			get
			{
				if (serializing && !_T_ServiceCategory.HasLoadedOrAssignedValues)
					return null;

				return this._T_ServiceCategory;
			}
			 
			set
			{
				this._T_ServiceCategory.Assign(value);
			}
		}
		
		/// <summary>
		/// Holds the rows keyed by SROId. The SROMember sets from here to T_SROMemberWorker all use
		/// SROId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberCategory_T_Company", Storage="_T_SROMemberCategory", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=86, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberCategory> T_SROMemberCategory
		{
			get
			{
				if (serializing && !_T_SROMemberCategory.HasLoadedOrAssignedValues)
					return null;

				return this._T_SROMemberCategory;
			}
			 
			set
			{
				this._T_SROMemberCategory.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId; same accessors as the other sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormDeveloperObject_T_Company", Storage="_T_SROMemberFormDeveloperObject", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=87, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberFormDeveloperObject> T_SROMemberFormDeveloperObject
		{
			get
			{
				if (serializing && !_T_SROMemberFormDeveloperObject.HasLoadedOrAssignedValues)
					return null;

				return this._T_SROMemberFormDeveloperObject;
			}
			 
			set
			{
				this._T_SROMemberFormDeveloperObject.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId. Assign re-points each added row through attach.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormInspection_T_Company", Storage="_T_SROMemberFormInspection", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=88, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberFormInspection> T_SROMemberFormInspection
		{
			get
			{
				if (serializing && !_T_SROMemberFormInspection.HasLoadedOrAssignedValues)
					return null;

				return this._T_SROMemberFormInspection;
			}
			 
			set
			{
				this._T_SROMemberFormInspection.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId. Its association name carries a trailing 1 and must stay exactly as
		/// written to match the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberFormOperation_T_Company1", Storage="_T_SROMemberFormOperation", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=89, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberFormOperation> T_SROMemberFormOperation
		{
			get
			{
				if (serializing && !_T_SROMemberFormOperation.HasLoadedOrAssignedValues)
					return null;

				return this._T_SROMemberFormOperation;
			}
			 
			set
			{
				this._T_SROMemberFormOperation.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId; follows the shared serializing and Assign rules.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberIncomingDocument_T_Company", Storage="_T_SROMemberIncomingDocument", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=90, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberIncomingDocument> T_SROMemberIncomingDocument
		{
			get
			{
				if (serializing && !_T_SROMemberIncomingDocument.HasLoadedOrAssignedValues)
					return null;

				return this._T_SROMemberIncomingDocument;
			}
			 
			set
			{
				this._T_SROMemberIncomingDocument.Assign(value);
			}
		}
		
		/// <summary>
		/// Holds the insurance rows keyed by SROId. They must be handled before the company is
		/// deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberInsurance_T_Company", Storage="_T_SROMemberInsurance", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=91, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberInsurance> T_SROMemberInsurance
		{
			get
			{
				if (serializing && !_T_SROMemberInsurance.HasLoadedOrAssignedValues)
					return null;

				return this._T_SROMemberInsurance;
			}
			 
			set
			{
				this._T_SROMemberInsurance.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId. The SROMemberLaw sets below share this shape.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawActivityCategory_T_Company", Storage="_T_SROMemberLawActivityCategory", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=92, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberLawActivityCategory> T_SROMemberLawActivityCategory
		{
			get
			{
				if (serializing && !_T_SROMemberLawActivityCategory.HasLoadedOrAssignedValues)
					return null;

				return this._T_SROMemberLawActivityCategory;
			}
			 
			set
			{
				this._T_SROMemberLawActivityCategory.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId; same accessors as the other law sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawBranch_T_Company", Storage="_T_SROMemberLawBranch", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=93, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberLawBranch> T_SROMemberLawBranch
		{
			get
			{
				if (serializing && !_T_SROMemberLawBranch.HasLoadedOrAssignedValues)
					return null;

				return this._T_SROMemberLawBranch;
			}
			 
			set
			{
				this._T_SROMemberLawBranch.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId. An unloaded set is left out while serializing.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawCourtCase_T_Company", Storage="_T_SROMemberLawCourtCase", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=94, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberLawCourtCase> T_SROMemberLawCourtCase
		{
			get
			{
				if (serializing && !_T_SROMemberLawCourtCase.HasLoadedOrAssignedValues)
					return null;

				return this._T_SROMemberLawCourtCase;
			}
			 
			set
			{
				this._T_SROMemberLawCourtCase.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId. This set is separate from T_SROMemberLawCourtCase, and nothing here
		/// links the two.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawCourtCaseHistory_T_Company", Storage="_T_SROMemberLawCourtCaseHistory", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=95, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberLawCourtCaseHistory> T_SROMemberLawCourtCaseHistory
		{
			get
			{
				if (serializing && !_T_SROMemberLawCourtCaseHistory.HasLoadedOrAssignedValues)
					return null;

				return this._T_SROMemberLawCourtCaseHistory;
			}
			 
			set
			{
				this._T_SROMemberLawCourtCaseHistory.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId; follows the shared rules.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawDeveloperObjects_T_Company", Storage="_T_SROMemberLawDeveloperObjects", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=96, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberLawDeveloperObjects> T_SROMemberLawDeveloperObjects
		{
			get
			{
				if (serializing && !_T_SROMemberLawDeveloperObjects.HasLoadedOrAssignedValues)
					return null;

				return this._T_SROMemberLawDeveloperObjects;
			}
			 
			set
			{
				this._T_SROMemberLawDeveloperObjects.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId. Assign replaces the contents and fixes each back-reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawHistory_T_Company", Storage="_T_SROMemberLawHistory", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=97, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberLawHistory> T_SROMemberLawHistory
		{
			get
			{
				if (serializing && !_T_SROMemberLawHistory.HasLoadedOrAssignedValues)
					return null;

				return this._T_SROMemberLawHistory;
			}
			 
			set
			{
				this._T_SROMemberLawHistory.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId; same accessors as the other sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawJurFunction_T_Company", Storage="_T_SROMemberLawJurFunction", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=98, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberLawJurFunction> T_SROMemberLawJurFunction
		{
			get
			{
				if (serializing && !_T_SROMemberLawJurFunction.HasLoadedOrAssignedValues)
					return null;

				return this._T_SROMemberLawJurFunction;
			}
			 
			set
			{
				this._T_SROMemberLawJurFunction.Assign(value);
			}
		}
		
		/// <summary>
		/// Holds the rows keyed by SROId, with the same serializing guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawJurInfo_T_Company", Storage="_T_SROMemberLawJurInfo", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=99, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberLawJurInfo> T_SROMemberLawJurInfo
		{
			get
			{
				if (serializing && !_T_SROMemberLawJurInfo.HasLoadedOrAssignedValues)
					return null;

				return this._T_SROMemberLawJurInfo;
			}
			 
			set
			{
				this._T_SROMemberLawJurInfo.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId; follows the shared rules.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawJurLeader_T_Company", Storage="_T_SROMemberLawJurLeader", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=100, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberLawJurLeader> T_SROMemberLawJurLeader
		{
			get
			{
				if (serializing && !_T_SROMemberLawJurLeader.HasLoadedOrAssignedValues)
					return null;

				return this._T_SROMemberLawJurLeader;
			}
			 
			set
			{
				this._T_SROMemberLawJurLeader.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId. With DeleteRule NO ACTION these rows must be handled before a company
		/// delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawJurPartners_T_Company", Storage="_T_SROMemberLawJurPartners", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=101, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberLawJurPartners> T_SROMemberLawJurPartners
		{
			get
			{
				if (serializing && !_T_SROMemberLawJurPartners.HasLoadedOrAssignedValues)
					return null;

				return this._T_SROMemberLawJurPartners;
			}
			 
			set
			{
				this._T_SROMemberLawJurPartners.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId; same accessors as the other law sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawJurWorker_T_Company", Storage="_T_SROMemberLawJurWorker", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=102, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberLawJurWorker> T_SROMemberLawJurWorker
		{
			get
			{
				if (serializing && !_T_SROMemberLawJurWorker.HasLoadedOrAssignedValues)
					return null;

				return this._T_SROMemberLawJurWorker;
			}
			 
			set
			{
				this._T_SROMemberLawJurWorker.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId; the last of the SROMemberLaw sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberLawReorganization_T_Company", Storage="_T_SROMemberLawReorganization", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=103, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberLawReorganization> T_SROMemberLawReorganization
		{
			get
			{
				if (serializing && !_T_SROMemberLawReorganization.HasLoadedOrAssignedValues)
					return null;

				return this._T_SROMemberLawReorganization;
			}
			 
			set
			{
				this._T_SROMemberLawReorganization.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId. It is a separate set from T_SROMemberLawJurWorker.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_SROMemberWorker_T_Company", Storage="_T_SROMemberWorker", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=104, EmitDefaultValue=false)]
		public EntitySet<T_SROMemberWorker> T_SROMemberWorker
		{
			get
			{
				if (serializing && !_T_SROMemberWorker.HasLoadedOrAssignedValues)
					return null;

				return this._T_SROMemberWorker;
			}
			 
			set
			{
				this._T_SROMemberWorker.Assign(value);
			}
		}
		
		/// <summary>
		/// Holds the activity types keyed by SROId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_TypeActivity_T_Company", Storage="_T_TypeActivity", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=105, EmitDefaultValue=false)]
		public EntitySet<T_TypeActivity> T_TypeActivity
		{
			get
			{
				if (serializing && !_T_TypeActivity.HasLoadedOrAssignedValues)
					return null;

				return this._T_TypeActivity;
			}
			 
			set
			{
				this._T_TypeActivity.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId; follows the shared serializing and Assign rules.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_TypeOversightCommitteeGroup_T_Company", Storage="_T_TypeOversightCommitteeGroup", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=106, EmitDefaultValue=false)]
		public EntitySet<T_TypeOversightCommitteeGroup> T_TypeOversightCommitteeGroup
		{
			get
			{
				if (serializing && !_T_TypeOversightCommitteeGroup.HasLoadedOrAssignedValues)
					return null;

				return this._T_TypeOversightCommitteeGroup;
			}
			 
			set
			{
				this._T_TypeOversightCommitteeGroup.Assign(value);
			}
		}
		
		/// <summary>
		/// Keyed by SROId; same accessors as the other sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_TypeViolation_T_Company", Storage="_T_TypeViolation", OtherKey="SROId", DeleteRule="NO ACTION")]
		[DataMember(Order=107, EmitDefaultValue=false)]
		public EntitySet<T_TypeViolation> T_TypeViolation
		{
			get
			{
				if (serializing && !_T_TypeViolation.HasLoadedOrAssignedValues)
					return null;

				return this._T_TypeViolation;
			}
			 
			set
			{
				this._T_TypeViolation.Assign(value);
			}
		}
		
		/// <summary>
		/// Holds the user links keyed by CompanyId. It is serialized when loaded, while
		/// CompanyFromUserList never is.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_T_UserCompany_T_Company", Storage="_T_UserCompany", OtherKey="CompanyId", DeleteRule="NO ACTION")]
		[DataMember(Order=108, EmitDefaultValue=false)]
		public EntitySet<T_UserCompany> T_UserCompany
		{
			get
			{
				if (serializing && !_T_UserCompany.HasLoadedOrAssignedValues)
					return null;

				return this._T_UserCompany;
			}
			 
			set
			{
				this._T_UserCompany.Assign(value);
			}
		}
		
		/// <summary>
		/// The child set calls this when a company is added to it. The change hook fires on this
		/// parent first, then the child's ParentCompany setter records this parent and copies this
		/// Id into its key.
		/// </summary>
		private void attach_T_Company_T_Company(T_Company entity)
		{
			this.SendPropertyChanging();
			entity.ParentCompany = this;
		}
		
		/// <summary>
		/// The child set calls this when a company is removed from it. The child's ParentCompany
		/// setter then clears its key to null, so the child becomes top-level rather than being
		/// deleted.
		/// </summary>
		private void detach_T_Company_T_Company(T_Company entity)
		{
			this.SendPropertyChanging();
			entity.ParentCompany = null;
		}
		
		/// <summary>
		/// The remaining attach and detach pairs follow the same pattern for their child types.
		/// Each notifies this company, then sets or clears the child's T_Company reference so that
		/// the child's end agrees with the set it was added to or removed from.
		/// </summary>
		private void attach_T_CompanyCompensationFundExpense(T_CompanyCompensationFundExpense entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_CompanyCompensationFundExpense(T_CompanyCompensationFundExpense entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_CompensationFundFee(T_CompensationFundFee entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_CompensationFundFee(T_CompensationFundFee entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_EducationProgram(T_EducationProgram entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_EducationProgram(T_EducationProgram entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_EntryApplication(T_EntryApplication entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_EntryApplication(T_EntryApplication entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_EntryApplicationIncomingDocument(T_EntryApplicationIncomingDocument entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_EntryApplicationIncomingDocument(T_EntryApplicationIncomingDocument entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_FeePeriod(T_FeePeriod entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_FeePeriod(T_FeePeriod entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_FeePeriodOperation(T_FeePeriodOperation entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_FeePeriodOperation(T_FeePeriodOperation entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_IncomingDocumentsType(T_IncomingDocumentsType entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_IncomingDocumentsType(T_IncomingDocumentsType entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_InspectionFreeFormReports(T_InspectionFreeFormReports entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_InspectionFreeFormReports(T_InspectionFreeFormReports entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_InspectionPlanLoadEntry(T_InspectionPlanLoadEntry entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_InspectionPlanLoadEntry(T_InspectionPlanLoadEntry entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_InspectionTypeRequirement(T_InspectionTypeRequirement entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_InspectionTypeRequirement(T_InspectionTypeRequirement entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_InspectionTypeStandard(T_InspectionTypeStandard entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_InspectionTypeStandard(T_InspectionTypeStandard entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_MassMailing(T_MassMailing entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_MassMailing(T_MassMailing entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_MemberDivision(T_MemberDivision entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_MemberDivision(T_MemberDivision entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_MemberFellow(T_MemberFellow entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_MemberFellow(T_MemberFellow entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_P_EntryApplication(T_P_EntryApplication entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_P_EntryApplication(T_P_EntryApplication entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_PresidiumMeeting(T_PresidiumMeeting entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_PresidiumMeeting(T_PresidiumMeeting entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_PresidiumMeetingOther(T_PresidiumMeetingOther entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_PresidiumMeetingOther(T_PresidiumMeetingOther entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_PresidiumMeetingStructure(T_PresidiumMeetingStructure entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_PresidiumMeetingStructure(T_PresidiumMeetingStructure entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_RequirementWorker(T_RequirementWorker entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_RequirementWorker(T_RequirementWorker entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_Service(T_Service entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_Service(T_Service entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_ServiceCategory(T_ServiceCategory entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_ServiceCategory(T_ServiceCategory entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_SROMemberCategory(T_SROMemberCategory entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_SROMemberCategory(T_SROMemberCategory entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_SROMemberFormDeveloperObject(T_SROMemberFormDeveloperObject entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_SROMemberFormDeveloperObject(T_SROMemberFormDeveloperObject entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_SROMemberFormInspection(T_SROMemberFormInspection entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_SROMemberFormInspection(T_SROMemberFormInspection entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_SROMemberFormOperation(T_SROMemberFormOperation entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_SROMemberFormOperation(T_SROMemberFormOperation entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_SROMemberIncomingDocument(T_SROMemberIncomingDocument entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_SROMemberIncomingDocument(T_SROMemberIncomingDocument entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_SROMemberInsurance(T_SROMemberInsurance entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_SROMemberInsurance(T_SROMemberInsurance entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_SROMemberLawActivityCategory(T_SROMemberLawActivityCategory entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_SROMemberLawActivityCategory(T_SROMemberLawActivityCategory entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_SROMemberLawBranch(T_SROMemberLawBranch entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_SROMemberLawBranch(T_SROMemberLawBranch entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_SROMemberLawCourtCase(T_SROMemberLawCourtCase entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_SROMemberLawCourtCase(T_SROMemberLawCourtCase entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_SROMemberLawCourtCaseHistory(T_SROMemberLawCourtCaseHistory entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_SROMemberLawCourtCaseHistory(T_SROMemberLawCourtCaseHistory entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_SROMemberLawDeveloperObjects(T_SROMemberLawDeveloperObjects entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_SROMemberLawDeveloperObjects(T_SROMemberLawDeveloperObjects entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_SROMemberLawHistory(T_SROMemberLawHistory entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_SROMemberLawHistory(T_SROMemberLawHistory entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_SROMemberLawJurFunction(T_SROMemberLawJurFunction entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_SROMemberLawJurFunction(T_SROMemberLawJurFunction entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_SROMemberLawJurInfo(T_SROMemberLawJurInfo entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_SROMemberLawJurInfo(T_SROMemberLawJurInfo entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_SROMemberLawJurLeader(T_SROMemberLawJurLeader entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_SROMemberLawJurLeader(T_SROMemberLawJurLeader entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_SROMemberLawJurPartners(T_SROMemberLawJurPartners entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_SROMemberLawJurPartners(T_SROMemberLawJurPartners entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_SROMemberLawJurWorker(T_SROMemberLawJurWorker entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_SROMemberLawJurWorker(T_SROMemberLawJurWorker entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_SROMemberLawReorganization(T_SROMemberLawReorganization entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_SROMemberLawReorganization(T_SROMemberLawReorganization entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_SROMemberWorker(T_SROMemberWorker entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_SROMemberWorker(T_SROMemberWorker entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_TypeActivity(T_TypeActivity entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_TypeActivity(T_TypeActivity entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_TypeOversightCommitteeGroup(T_TypeOversightCommitteeGroup entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_TypeOversightCommitteeGroup(T_TypeOversightCommitteeGroup entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_TypeViolation(T_TypeViolation entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_TypeViolation(T_TypeViolation entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		private void attach_T_UserCompany(T_UserCompany entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = this;
		}
		
		private void detach_T_UserCompany(T_UserCompany entity)
		{
			this.SendPropertyChanging();
			entity.T_Company = null;
		}
		
		/// <summary>
		/// Resets _ParentCompany to the unassigned state and creates every EntitySet with its
		/// attach and detach pair. Because it replaces all sets with empty ones, calling it on a
		/// populated instance would drop loaded children, so only the constructor and
		/// OnDeserializing call it.
		/// </summary>
		private void Initialize()
		{
			this._ParentCompany = default(EntityRef<T_Company>);
			// The callbacks are bound to this instance, so each set reports to the company that
			// owns it. A set created without them would not update its children's back-references.
			this._T_Company_T_Company = new EntitySet<T_Company>(new System.Action<T_Company>(this.attach_T_Company_T_Company), new System.Action<T_Company>(this.detach_T_Company_T_Company));
			this._T_CompanyCompensationFundExpense = new EntitySet<T_CompanyCompensationFundExpense>(new System.Action<T_CompanyCompensationFundExpense>(this.attach_T_CompanyCompensationFundExpense), new System.Action<T_CompanyCompensationFundExpense>(this.detach_T_CompanyCompensationFundExpense));
			this._T_CompensationFundFee = new EntitySet<T_CompensationFundFee>(new System.Action<T_CompensationFundFee>(this.attach_T_CompensationFundFee), new System.Action<T_CompensationFundFee>(this.detach_T_CompensationFundFee));
			this._T_EducationProgram = new EntitySet<T_EducationProgram>(new System.Action<T_EducationProgram>(this.attach_T_EducationProgram), new System.Action<T_EducationProgram>(this.detach_T_EducationProgram));
			this._T_EntryApplication = new EntitySet<T_EntryApplication>(new System.Action<T_EntryApplication>(this.attach_T_EntryApplication), new System.Action<T_EntryApplication>(this.detach_T_EntryApplication));
			this._T_EntryApplicationIncomingDocument = new EntitySet<T_EntryApplicationIncomingDocument>(new System.Action<T_EntryApplicationIncomingDocument>(this.attach_T_EntryApplicationIncomingDocument), new System.Action<T_EntryApplicationIncomingDocument>(this.detach_T_EntryApplicationIncomingDocument));
			this._T_FeePeriod = new EntitySet<T_FeePeriod>(new System.Action<T_FeePeriod>(this.attach_T_FeePeriod), new System.Action<T_FeePeriod>(this.detach_T_FeePeriod));
			this._T_FeePeriodOperation = new EntitySet<T_FeePeriodOperation>(new System.Action<T_FeePeriodOperation>(this.attach_T_FeePeriodOperation), new System.Action<T_FeePeriodOperation>(this.detach_T_FeePeriodOperation));
			this._T_IncomingDocumentsType = new EntitySet<T_IncomingDocumentsType>(new System.Action<T_IncomingDocumentsType>(this.attach_T_IncomingDocumentsType), new System.Action<T_IncomingDocumentsType>(this.detach_T_IncomingDocumentsType));
			this._T_InspectionFreeFormReports = new EntitySet<T_InspectionFreeFormReports>(new System.Action<T_InspectionFreeFormReports>(this.attach_T_InspectionFreeFormReports), new System.Action<T_InspectionFreeFormReports>(this.detach_T_InspectionFreeFormReports));
			this._T_InspectionPlanLoadEntry = new EntitySet<T_InspectionPlanLoadEntry>(new System.Action<T_InspectionPlanLoadEntry>(this.attach_T_InspectionPlanLoadEntry), new System.Action<T_InspectionPlanLoadEntry>(this.detach_T_InspectionPlanLoadEntry));
			this._T_InspectionTypeRequirement = new EntitySet<T_InspectionTypeRequirement>(new System.Action<T_InspectionTypeRequirement>(this.attach_T_InspectionTypeRequirement), new System.Action<T_InspectionTypeRequirement>(this.detach_T_InspectionTypeRequirement));
			this._T_InspectionTypeStandard = new EntitySet<T_InspectionTypeStandard>(new System.Action<T_InspectionTypeStandard>(this.attach_T_InspectionTypeStandard), new System.Action<T_InspectionTypeStandard>(this.detach_T_InspectionTypeStandard));
			this._T_MassMailing = new EntitySet<T_MassMailing>(new System.Action<T_MassMailing>(this.attach_T_MassMailing), new System.Action<T_MassMailing>(this.detach_T_MassMailing));
			this._T_MemberDivision = new EntitySet<T_MemberDivision>(new System.Action<T_MemberDivision>(this.attach_T_MemberDivision), new System.Action<T_MemberDivision>(this.detach_T_MemberDivision));
			this._T_MemberFellow = new EntitySet<T_MemberFellow>(new System.Action<T_MemberFellow>(this.attach_T_MemberFellow), new System.Action<T_MemberFellow>(this.detach_T_MemberFellow));
			this._T_P_EntryApplication = new EntitySet<T_P_EntryApplication>(new System.Action<T_P_EntryApplication>(this.attach_T_P_EntryApplication), new System.Action<T_P_EntryApplication>(this.detach_T_P_EntryApplication));
			this._T_PresidiumMeeting = new EntitySet<T_PresidiumMeeting>(new System.Action<T_PresidiumMeeting>(this.attach_T_PresidiumMeeting), new System.Action<T_PresidiumMeeting>(this.detach_T_PresidiumMeeting));
			this._T_PresidiumMeetingOther = new EntitySet<T_PresidiumMeetingOther>(new System.Action<T_PresidiumMeetingOther>(this.attach_T_PresidiumMeetingOther), new System.Action<T_PresidiumMeetingOther>(this.detach_T_PresidiumMeetingOther));
			this._T_PresidiumMeetingStructure = new EntitySet<T_PresidiumMeetingStructure>(new System.Action<T_PresidiumMeetingStructure>(this.attach_T_PresidiumMeetingStructure), new System.Action<T_PresidiumMeetingStructure>(this.detach_T_PresidiumMeetingStructure));
			this._T_RequirementWorker = new EntitySet<T_RequirementWorker>(new System.Action<T_RequirementWorker>(this.attach_T_RequirementWorker), new System.Action<T_RequirementWorker>(this.detach_T_RequirementWorker));
			this._T_Service = new EntitySet<T_Service>(new System.Action<T_Service>(this.attach_T_Service), new System.Action<T_Service>(this.detach_T_Service));
			this._T_ServiceCategory = new EntitySet<T_ServiceCategory>(new System.Action<T_ServiceCategory>(this.attach_T_ServiceCategory), new System.Action<T_ServiceCategory>(this.detach_T_ServiceCategory));
			this._T_SROMemberCategory = new EntitySet<T_SROMemberCategory>(new System.Action<T_SROMemberCategory>(this.attach_T_SROMemberCategory), new System.Action<T_SROMemberCategory>(this.detach_T_SROMemberCategory));
			this._T_SROMemberFormDeveloperObject = new EntitySet<T_SROMemberFormDeveloperObject>(new System.Action<T_SROMemberFormDeveloperObject>(this.attach_T_SROMemberFormDeveloperObject), new System.Action<T_SROMemberFormDeveloperObject>(this.detach_T_SROMemberFormDeveloperObject));
			this._T_SROMemberFormInspection = new EntitySet<T_SROMemberFormInspection>(new System.Action<T_SROMemberFormInspection>(this.attach_T_SROMemberFormInspection), new System.Action<T_SROMemberFormInspection>(this.detach_T_SROMemberFormInspection));
			this._T_SROMemberFormOperation = new EntitySet<T_SROMemberFormOperation>(new System.Action<T_SROMemberFormOperation>(this.attach_T_SROMemberFormOperation), new System.Action<T_SROMemberFormOperation>(this.detach_T_SROMemberFormOperation));
			this._T_SROMemberIncomingDocument = new EntitySet<T_SROMemberIncomingDocument>(new System.Action<T_SROMemberIncomingDocument>(this.attach_T_SROMemberIncomingDocument), new System.Action<T_SROMemberIncomingDocument>(this.detach_T_SROMemberIncomingDocument));
			this._T_SROMemberInsurance = new EntitySet<T_SROMemberInsurance>(new System.Action<T_SROMemberInsurance>(this.attach_T_SROMemberInsurance), new System.Action<T_SROMemberInsurance>(this.detach_T_SROMemberInsurance));
			this._T_SROMemberLawActivityCategory = new EntitySet<T_SROMemberLawActivityCategory>(new System.Action<T_SROMemberLawActivityCategory>(this.attach_T_SROMemberLawActivityCategory), new System.Action<T_SROMemberLawActivityCategory>(this.detach_T_SROMemberLawActivityCategory));
			this._T_SROMemberLawBranch = new EntitySet<T_SROMemberLawBranch>(new System.Action<T_SROMemberLawBranch>(this.attach_T_SROMemberLawBranch), new System.Action<T_SROMemberLawBranch>(this.detach_T_SROMemberLawBranch));
			this._T_SROMemberLawCourtCase = new EntitySet<T_SROMemberLawCourtCase>(new System.Action<T_SROMemberLawCourtCase>(this.attach_T_SROMemberLawCourtCase), new System.Action<T_SROMemberLawCourtCase>(this.detach_T_SROMemberLawCourtCase));
			this._T_SROMemberLawCourtCaseHistory = new EntitySet<T_SROMemberLawCourtCaseHistory>(new System.Action<T_SROMemberLawCourtCaseHistory>(this.attach_T_SROMemberLawCourtCaseHistory), new System.Action<T_SROMemberLawCourtCaseHistory>(this.detach_T_SROMemberLawCourtCaseHistory));
			this._T_SROMemberLawDeveloperObjects = new EntitySet<T_SROMemberLawDeveloperObjects>(new System.Action<T_SROMemberLawDeveloperObjects>(this.attach_T_SROMemberLawDeveloperObjects), new System.Action<T_SROMemberLawDeveloperObjects>(this.detach_T_SROMemberLawDeveloperObjects));
			this._T_SROMemberLawHistory = new EntitySet<T_SROMemberLawHistory>(new System.Action<T_SROMemberLawHistory>(this.attach_T_SROMemberLawHistory), new System.Action<T_SROMemberLawHistory>(this.detach_T_SROMemberLawHistory));
			this._T_SROMemberLawJurFunction = new EntitySet<T_SROMemberLawJurFunction>(new System.Action<T_SROMemberLawJurFunction>(this.attach_T_SROMemberLawJurFunction), new System.Action<T_SROMemberLawJurFunction>(this.detach_T_SROMemberLawJurFunction));
			this._T_SROMemberLawJurInfo = new EntitySet<T_SROMemberLawJurInfo>(new System.Action<T_SROMemberLawJurInfo>(this.attach_T_SROMemberLawJurInfo), new System.Action<T_SROMemberLawJurInfo>(this.detach_T_SROMemberLawJurInfo));
			this._T_SROMemberLawJurLeader = new EntitySet<T_SROMemberLawJurLeader>(new System.Action<T_SROMemberLawJurLeader>(this.attach_T_SROMemberLawJurLeader), new System.Action<T_SROMemberLawJurLeader>(this.detach_T_SROMemberLawJurLeader));
			this._T_SROMemberLawJurPartners = new EntitySet<T_SROMemberLawJurPartners>(new System.Action<T_SROMemberLawJurPartners>(this.attach_T_SROMemberLawJurPartners), new System.Action<T_SROMemberLawJurPartners>(this.detach_T_SROMemberLawJurPartners));
			this._T_SROMemberLawJurWorker = new EntitySet<T_SROMemberLawJurWorker>(new System.Action<T_SROMemberLawJurWorker>(this.attach_T_SROMemberLawJurWorker), new System.Action<T_SROMemberLawJurWorker>(this.detach_T_SROMemberLawJurWorker));
			this._T_SROMemberLawReorganization = new EntitySet<T_SROMemberLawReorganization>(new System.Action<T_SROMemberLawReorganization>(this.attach_T_SROMemberLawReorganization), new System.Action<T_SROMemberLawReorganization>(this.detach_T_SROMemberLawReorganization));
			this._T_SROMemberWorker = new EntitySet<T_SROMemberWorker>(new System.Action<T_SROMemberWorker>(this.attach_T_SROMemberWorker), new System.Action<T_SROMemberWorker>(this.detach_T_SROMemberWorker));
			this._T_TypeActivity = new EntitySet<T_TypeActivity>(new System.Action<T_TypeActivity>(this.attach_T_TypeActivity), new System.Action<T_TypeActivity>(this.detach_T_TypeActivity));
			this._T_TypeOversightCommitteeGroup = new EntitySet<T_TypeOversightCommitteeGroup>(new System.Action<T_TypeOversightCommitteeGroup>(this.attach_T_TypeOversightCommitteeGroup), new System.Action<T_TypeOversightCommitteeGroup>(this.detach_T_TypeOversightCommitteeGroup));
			this._T_TypeViolation = new EntitySet<T_TypeViolation>(new System.Action<T_TypeViolation>(this.attach_T_TypeViolation), new System.Action<T_TypeViolation>(this.detach_T_TypeViolation));
			this._T_UserCompany = new EntitySet<T_UserCompany>(new System.Action<T_UserCompany>(this.attach_T_UserCompany), new System.Action<T_UserCompany>(this.detach_T_UserCompany));
		}
		
		/// <summary>
		/// A per-instance flag read by every collection getter. It is true only between this
		/// object's OnSerializing and OnSerialized, is not a DataMember, and is not reset by
		/// Initialize.
		/// </summary>
		bool serializing;
		/// <summary>
		/// DataContractSerializer creates the object without running its constructor, so the
		/// EntitySets would be null and any collection the serializer sets would fail. Calling
		/// Initialize here, before members are read, gives them live sets. EditorBrowsable(Never)
		/// hides these hooks from IntelliSense.
		/// </summary>
		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}

		/// <summary>
		/// Runs before any member is written. From then on, unloaded collections read as null and
		/// are skipped.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerializing]
		public void OnSerializing(StreamingContext context)
		{
			serializing = true;
		}

		/// <summary>
		/// Runs after the object is written. The getters return the sets again, so later code sees
		/// empty sets rather than null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[OnSerialized]
		public void OnSerialized(StreamingContext context)
		{
			serializing = false;
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
	}
}
#pragma warning restore 1591
