/*
 * Wraps the main database in a LINQ to SQL DataContext. The constructor builds an unopened
 * connection from the application configuration and passes it, with one static attribute mapping,
 * to the base class; it also keeps the caller's UserContext for later reads. Table<T> properties
 * expose the mapped tables. For three entities the plain name is a query that hides rows whose
 * IsDeleted is true, while the T_IUD_ name reaches the whole table. The methods wrap database
 * functions and stored procedures: each hands its own MethodInfo and its arguments to the base
 * class, which reads the Function and Parameter attributes to build the SQL call.
 */
namespace TelreDor.WCFServer.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Data.Common;
	using System.Configuration;
	using System.Reflection;
	using System.Linq;
	using System;
	using TelreDor.Common;
	using TelreDor.WCFServer.DataContracts;
	
	
	public partial class MainDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Shared by every instance, so the mapping model is built once from the mapping attributes
		/// on the entity types and on the methods below, then reused instead of being rebuilt per
		/// context. It must be static because the constructor hands it to the base constructor,
		/// before any instance field exists.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Set once in the constructor and never reassigned. No null check is made, so a null
		/// passed in is simply handed back by UserContext.
		/// </summary>
		private UserContext _userContext;
		
		/// <summary>
		/// The connection comes from a static factory because a base-constructor argument cannot
		/// use instance members. The base class receives it unopened and opens it itself when a
		/// query or call needs the database. A missing or broken configuration entry therefore
		/// fails here, at construction, before userContext is stored.
		/// </summary>
		public MainDataClassesDataContext(UserContext userContext) : 
				base(CreateConnection(), mappingSource)
		{
			this._userContext = userContext;
		}
		
		/// <summary>
		/// Соединение по строке подключения "MainDataClassesDataContext" через фабрику её провайдера
		/// </summary>
		private static IDbConnection CreateConnection()
		{
			// The entry must exist under exactly this key, because the next line reads
			// settings.ProviderName with no fallback.
			ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["MainDataClassesDataContext"];
			// The provider is chosen by the entry's providerName invariant name, so switching
			// database drivers is a configuration change. GetFactory throws if that name is not
			// registered with DbProviderFactories; otherwise the factory returns a new, closed
			// connection.
			DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
			// Setting the string does not connect, so an unreachable server is only noticed when
			// the context runs its first query or call.
			connection.ConnectionString = settings.ConnectionString;
			return connection;
		}
		
		/// <summary>
		/// Returns the value given to the constructor, so code that receives only the context can
		/// find the UserContext it was created for.
		/// </summary>
		public UserContext UserContext
		{
			get
			{
				return this._userContext;
			}
		}
		
		/// <summary>
		/// Each table property calls GetTable&lt;T&gt;, which returns the context's Table&lt;T&gt;
		/// for that entity type without touching the database. A query runs only when the table, or
		/// a query built on it, is enumerated, and inserts or deletes queued on it are sent by
		/// SubmitChanges. The type argument must be mapped as a table, otherwise GetTable throws.
		/// </summary>
		public Table<T_AffiliateType> T_AffiliateType { get { return this.GetTable<T_AffiliateType>(); } }
		public Table<T_ArbitrationCase> T_ArbitrationCase { get { return this.GetTable<T_ArbitrationCase>(); } }
		public Table<T_ArbitrationSession> T_ArbitrationSession { get { return this.GetTable<T_ArbitrationSession>(); } }
		public Table<T_AttachedWordTemplate> T_AttachedWordTemplate { get { return this.GetTable<T_AttachedWordTemplate>(); } }
		public Table<T_AuditLog> T_AuditLog { get { return this.GetTable<T_AuditLog>(); } }
		public Table<T_Bank> T_Bank { get { return this.GetTable<T_Bank>(); } }
		public Table<T_Case> T_Case { get { return this.GetTable<T_Case>(); } }
		public Table<T_CasePropertyItem> T_CasePropertyItem { get { return this.GetTable<T_CasePropertyItem>(); } }
		public Table<T_CaseTableItem> T_CaseTableItem { get { return this.GetTable<T_CaseTableItem>(); } }
		public Table<T_Cluster> T_Cluster { get { return this.GetTable<T_Cluster>(); } }
		public Table<T_Company> T_Company { get { return this.GetTable<T_Company>(); } }
		public Table<T_CompanyCompensationFundExpense> T_CompanyCompensationFundExpense { get { return this.GetTable<T_CompanyCompensationFundExpense>(); } }
		public Table<T_EducationMember> T_EducationMember { get { return this.GetTable<T_EducationMember>(); } }
		public Table<T_EducationProgram> T_EducationProgram { get { return this.GetTable<T_EducationProgram>(); } }
		public Table<T_EducationProgramDetail> T_EducationProgramDetail { get { return this.GetTable<T_EducationProgramDetail>(); } }
		public Table<T_EducationProgramFactEducation> T_EducationProgramFactEducation { get { return this.GetTable<T_EducationProgramFactEducation>(); } }
		public Table<T_EducationProgramFormNumberTwoLocal> T_EducationProgramFormNumberTwoLocal { get { return this.GetTable<T_EducationProgramFormNumberTwoLocal>(); } }
		public Table<T_EducationProgramFormNumberTwoTotal> T_EducationProgramFormNumberTwoTotal { get { return this.GetTable<T_EducationProgramFormNumberTwoTotal>(); } }
		public Table<T_EducationProgramFormNumberTwoTotalDetail> T_EducationProgramFormNumberTwoTotalDetail { get { return this.GetTable<T_EducationProgramFormNumberTwoTotalDetail>(); } }
		public Table<T_EducationProgramSROMemberFormNotificationPrintHistory> T_EducationProgramSROMemberFormNotificationPrintHistory { get { return this.GetTable<T_EducationProgramSROMemberFormNotificationPrintHistory>(); } }
		public Table<T_EducationProgramType> T_EducationProgramType { get { return this.GetTable<T_EducationProgramType>(); } }
		public Table<T_EducationProgramTypeDetail> T_EducationProgramTypeDetail { get { return this.GetTable<T_EducationProgramTypeDetail>(); } }
		public Table<T_EducationalOrganization> T_EducationalOrganization { get { return this.GetTable<T_EducationalOrganization>(); } }
		public Table<T_EntityRecommendation> T_EntityRecommendation { get { return this.GetTable<T_EntityRecommendation>(); } }
		public Table<T_EntryApplicationDimesionGain> T_EntryApplicationDimesionGain { get { return this.GetTable<T_EntryApplicationDimesionGain>(); } }
		public Table<T_EntryApplicationIncomingDocument> T_EntryApplicationIncomingDocument { get { return this.GetTable<T_EntryApplicationIncomingDocument>(); } }
		public Table<T_EntryApplicationIncomingDocumentsNotes> T_EntryApplicationIncomingDocumentsNotes { get { return this.GetTable<T_EntryApplicationIncomingDocumentsNotes>(); } }
		public Table<T_EntryApplicationParameterAgreement> T_EntryApplicationParameterAgreement { get { return this.GetTable<T_EntryApplicationParameterAgreement>(); } }
		public Table<T_EntryApplicationRecomendation> T_EntryApplicationRecomendation { get { return this.GetTable<T_EntryApplicationRecomendation>(); } }
		public Table<T_EntryApplicationService> T_EntryApplicationService { get { return this.GetTable<T_EntryApplicationService>(); } }
		public Table<T_EntryApplicationServiceDetail> T_EntryApplicationServiceDetail { get { return this.GetTable<T_EntryApplicationServiceDetail>(); } }
		public Table<T_EntryApplicationVerificationDocs> T_EntryApplicationVerificationDocs { get { return this.GetTable<T_EntryApplicationVerificationDocs>(); } }
		public Table<T_EntryApplicationVerificationDocsHistory> T_EntryApplicationVerificationDocsHistory { get { return this.GetTable<T_EntryApplicationVerificationDocsHistory>(); } }
		public Table<T_FederalDistrict> T_FederalDistrict { get { return this.GetTable<T_FederalDistrict>(); } }
		public Table<T_FeePeriod> T_FeePeriod { get { return this.GetTable<T_FeePeriod>(); } }
		public Table<T_FeePeriodInterval> T_FeePeriodInterval { get { return this.GetTable<T_FeePeriodInterval>(); } }
		public Table<T_FeePeriodOperation> T_FeePeriodOperation { get { return this.GetTable<T_FeePeriodOperation>(); } }
		public Table<T_FeeSignedBill> T_FeeSignedBill { get { return this.GetTable<T_FeeSignedBill>(); } }
		public Table<T_ForwardedMail> T_ForwardedMail { get { return this.GetTable<T_ForwardedMail>(); } }
		public Table<T_Group> T_Group { get { return this.GetTable<T_Group>(); } }
		public Table<T_GroupPermisson> T_GroupPermisson { get { return this.GetTable<T_GroupPermisson>(); } }
		public Table<T_H_SROMemberForm> T_H_SROMemberForm { get { return this.GetTable<T_H_SROMemberForm>(); } }
		public Table<T_IncomingDocumentsType> T_IncomingDocumentsType { get { return this.GetTable<T_IncomingDocumentsType>(); } }
		public Table<T_InfoPathReport> T_InfoPathReport { get { return this.GetTable<T_InfoPathReport>(); } }
		public Table<T_InspectionFreeFormReports> T_InspectionFreeFormReports { get { return this.GetTable<T_InspectionFreeFormReports>(); } }
		public Table<T_InspectionMemberWorker> T_InspectionMemberWorker { get { return this.GetTable<T_InspectionMemberWorker>(); } }
		public Table<T_InspectionMemberWorkerCalcEntryApplicationInfo> T_InspectionMemberWorkerCalcEntryApplicationInfo { get { return this.GetTable<T_InspectionMemberWorkerCalcEntryApplicationInfo>(); } }
		public Table<T_InspectionOrderExecutionHistory> T_InspectionOrderExecutionHistory { get { return this.GetTable<T_InspectionOrderExecutionHistory>(); } }
		public Table<T_InspectionPlanLoadEntry> T_InspectionPlanLoadEntry { get { return this.GetTable<T_InspectionPlanLoadEntry>(); } }
		public Table<T_InspectionRequirement> T_InspectionRequirement { get { return this.GetTable<T_InspectionRequirement>(); } }
		public Table<T_InspectionRequirementLawItem> T_InspectionRequirementLawItem { get { return this.GetTable<T_InspectionRequirementLawItem>(); } }
		public Table<T_InspectionRequirementService> T_InspectionRequirementService { get { return this.GetTable<T_InspectionRequirementService>(); } }
		public Table<T_InspectionStandard> T_InspectionStandard { get { return this.GetTable<T_InspectionStandard>(); } }
		public Table<T_InspectionStandardLawItem> T_InspectionStandardLawItem { get { return this.GetTable<T_InspectionStandardLawItem>(); } }
		public Table<T_InspectionStandardService> T_InspectionStandardService { get { return this.GetTable<T_InspectionStandardService>(); } }
		public Table<T_InspectionTypeRequirement> T_InspectionTypeRequirement { get { return this.GetTable<T_InspectionTypeRequirement>(); } }
		public Table<T_InspectionTypeRequirementLawItem> T_InspectionTypeRequirementLawItem { get { return this.GetTable<T_InspectionTypeRequirementLawItem>(); } }
		public Table<T_InspectionTypeRequirementService> T_InspectionTypeRequirementService { get { return this.GetTable<T_InspectionTypeRequirementService>(); } }
		public Table<T_InspectionTypeStandard> T_InspectionTypeStandard { get { return this.GetTable<T_InspectionTypeStandard>(); } }
		public Table<T_InspectionTypeStandardLawItem> T_InspectionTypeStandardLawItem { get { return this.GetTable<T_InspectionTypeStandardLawItem>(); } }
		public Table<T_InspectionTypeStandardService> T_InspectionTypeStandardService { get { return this.GetTable<T_InspectionTypeStandardService>(); } }
		public Table<T_Inspector> T_Inspector { get { return this.GetTable<T_Inspector>(); } }
		public Table<T_InsuranceClassProgram> T_InsuranceClassProgram { get { return this.GetTable<T_InsuranceClassProgram>(); } }
		public Table<T_InsuranceCompany> T_InsuranceCompany { get { return this.GetTable<T_InsuranceCompany>(); } }
		public Table<T_InsuranceType> T_InsuranceType { get { return this.GetTable<T_InsuranceType>(); } }
		public Table<T_LinkedDocumentDetail> T_LinkedDocumentDetail { get { return this.GetTable<T_LinkedDocumentDetail>(); } }
		public Table<T_LinkedDocumentHeader> T_LinkedDocumentHeader { get { return this.GetTable<T_LinkedDocumentHeader>(); } }
		public Table<T_MailText> T_MailText { get { return this.GetTable<T_MailText>(); } }
		public Table<T_Main_FileDetail> T_Main_FileDetail { get { return this.GetTable<T_Main_FileDetail>(); } }
		public Table<T_Main_FileHeader> T_Main_FileHeader { get { return this.GetTable<T_Main_FileHeader>(); } }
		public Table<T_MassMailing> T_MassMailing { get { return this.GetTable<T_MassMailing>(); } }
		public Table<T_MassMailingRecipient> T_MassMailingRecipient { get { return this.GetTable<T_MassMailingRecipient>(); } }
		public Table<T_MemberDivision> T_MemberDivision { get { return this.GetTable<T_MemberDivision>(); } }
		public Table<T_MemberFellowDocumentHistory> T_MemberFellowDocumentHistory { get { return this.GetTable<T_MemberFellowDocumentHistory>(); } }
		public Table<T_MemberFellowService> T_MemberFellowService { get { return this.GetTable<T_MemberFellowService>(); } }
		public Table<T_Newsletter> T_Newsletter { get { return this.GetTable<T_Newsletter>(); } }
		public Table<T_OrganizationAttribute> T_OrganizationAttribute { get { return this.GetTable<T_OrganizationAttribute>(); } }
		public Table<T_OrganizationForm> T_OrganizationForm { get { return this.GetTable<T_OrganizationForm>(); } }
		public Table<T_P_EntryApplication> T_P_EntryApplication { get { return this.GetTable<T_P_EntryApplication>(); } }
		public Table<T_ParameterAgreementType> T_ParameterAgreementType { get { return this.GetTable<T_ParameterAgreementType>(); } }
		public Table<T_ParticipantAgreement> T_ParticipantAgreement { get { return this.GetTable<T_ParticipantAgreement>(); } }
		public Table<T_Payments> T_Payments { get { return this.GetTable<T_Payments>(); } }
		public Table<T_PaymentsError> T_PaymentsError { get { return this.GetTable<T_PaymentsError>(); } }
		public Table<T_PresidiumMeeting> T_PresidiumMeeting { get { return this.GetTable<T_PresidiumMeeting>(); } }
		public Table<T_PresidiumMeetingMember> T_PresidiumMeetingMember { get { return this.GetTable<T_PresidiumMeetingMember>(); } }
		public Table<T_PresidiumMeetingOther> T_PresidiumMeetingOther { get { return this.GetTable<T_PresidiumMeetingOther>(); } }
		public Table<T_PresidiumMeetingStructure> T_PresidiumMeetingStructure { get { return this.GetTable<T_PresidiumMeetingStructure>(); } }
		public Table<T_PresidiumMeetingUser> T_PresidiumMeetingUser { get { return this.GetTable<T_PresidiumMeetingUser>(); } }
		public Table<T_Profession> T_Profession { get { return this.GetTable<T_Profession>(); } }
		public Table<T_Region> T_Region { get { return this.GetTable<T_Region>(); } }
		public Table<T_RegionType> T_RegionType { get { return this.GetTable<T_RegionType>(); } }
		public Table<T_RequirementWorker> T_RequirementWorker { get { return this.GetTable<T_RequirementWorker>(); } }
		public Table<T_RequirementWorkerDetail> T_RequirementWorkerDetail { get { return this.GetTable<T_RequirementWorkerDetail>(); } }
		public Table<T_RequirementWorkerService> T_RequirementWorkerService { get { return this.GetTable<T_RequirementWorkerService>(); } }
		public Table<T_SROMFIAViolationRule> T_SROMFIAViolationRule { get { return this.GetTable<T_SROMFIAViolationRule>(); } }
		public Table<T_SROMFInspectionActivity> T_SROMFInspectionActivity { get { return this.GetTable<T_SROMFInspectionActivity>(); } }
		public Table<T_SROMFOrderDocs> T_SROMFOrderDocs { get { return this.GetTable<T_SROMFOrderDocs>(); } }
		public Table<T_SROMemberCategory> T_SROMemberCategory { get { return this.GetTable<T_SROMemberCategory>(); } }
		public Table<T_SROMemberFormActivity> T_SROMemberFormActivity { get { return this.GetTable<T_SROMemberFormActivity>(); } }
		public Table<T_SROMemberFormDeveloperObject> T_SROMemberFormDeveloperObject { get { return this.GetTable<T_SROMemberFormDeveloperObject>(); } }
		public Table<T_SROMemberFormDeveloperObjectServiceCategory> T_SROMemberFormDeveloperObjectServiceCategory { get { return this.GetTable<T_SROMemberFormDeveloperObjectServiceCategory>(); } }
		public Table<T_SROMemberFormDimensionGain> T_SROMemberFormDimensionGain { get { return this.GetTable<T_SROMemberFormDimensionGain>(); } }
		public Table<T_SROMemberFormEntityRecommendation> T_SROMemberFormEntityRecommendation { get { return this.GetTable<T_SROMemberFormEntityRecommendation>(); } }
		public Table<T_SROMemberFormInformationDocument> T_SROMemberFormInformationDocument { get { return this.GetTable<T_SROMemberFormInformationDocument>(); } }
		public Table<T_SROMemberFormInspection> T_SROMemberFormInspection { get { return this.GetTable<T_SROMemberFormInspection>(); } }
		public Table<T_SROMemberFormInspectionStage> T_SROMemberFormInspectionStage { get { return this.GetTable<T_SROMemberFormInspectionStage>(); } }
		public Table<T_SROMemberFormMTB> T_SROMemberFormMTB { get { return this.GetTable<T_SROMemberFormMTB>(); } }
		public Table<T_SROMemberFormMTBServiceCategory> T_SROMemberFormMTBServiceCategory { get { return this.GetTable<T_SROMemberFormMTBServiceCategory>(); } }
		public Table<T_SROMemberFormOperation> T_SROMemberFormOperation { get { return this.GetTable<T_SROMemberFormOperation>(); } }
		public Table<T_SROMemberFormOperationGuarantee> T_SROMemberFormOperationGuarantee { get { return this.GetTable<T_SROMemberFormOperationGuarantee>(); } }
		public Table<T_SROMemberFormOrder> T_SROMemberFormOrder { get { return this.GetTable<T_SROMemberFormOrder>(); } }
		public Table<T_SROMemberFormPromoter> T_SROMemberFormPromoter { get { return this.GetTable<T_SROMemberFormPromoter>(); } }
		public Table<T_SROMemberFormQuickly> T_SROMemberFormQuickly { get { return this.GetTable<T_SROMemberFormQuickly>(); } }
		public Table<T_SROMemberFormRTNHistory> T_SROMemberFormRTNHistory { get { return this.GetTable<T_SROMemberFormRTNHistory>(); } }
		public Table<T_SROMemberInsurance> T_SROMemberInsurance { get { return this.GetTable<T_SROMemberInsurance>(); } }
		public Table<T_SROMemberLawActivityCategory> T_SROMemberLawActivityCategory { get { return this.GetTable<T_SROMemberLawActivityCategory>(); } }
		public Table<T_SROMemberLawBranch> T_SROMemberLawBranch { get { return this.GetTable<T_SROMemberLawBranch>(); } }
		public Table<T_SROMemberLawDeveloperObjects> T_SROMemberLawDeveloperObjects { get { return this.GetTable<T_SROMemberLawDeveloperObjects>(); } }
		public Table<T_SROMemberLawHistory> T_SROMemberLawHistory { get { return this.GetTable<T_SROMemberLawHistory>(); } }
		public Table<T_SROMemberLawInfo> T_SROMemberLawInfo { get { return this.GetTable<T_SROMemberLawInfo>(); } }
		public Table<T_SROMemberLawReorganization> T_SROMemberLawReorganization { get { return this.GetTable<T_SROMemberLawReorganization>(); } }
		public Table<T_SROMemberOrderInfoType> T_SROMemberOrderInfoType { get { return this.GetTable<T_SROMemberOrderInfoType>(); } }
		public Table<T_SROMemberWorker> T_SROMemberWorker { get { return this.GetTable<T_SROMemberWorker>(); } }
		public Table<T_SROMemberWorkerCalc> T_SROMemberWorkerCalc { get { return this.GetTable<T_SROMemberWorkerCalc>(); } }
		public Table<T_SROMemberWorkerDivision> T_SROMemberWorkerDivision { get { return this.GetTable<T_SROMemberWorkerDivision>(); } }
		public Table<T_SROMemberWorkerEducation> T_SROMemberWorkerEducation { get { return this.GetTable<T_SROMemberWorkerEducation>(); } }
		public Table<T_SROMemberWorkerService> T_SROMemberWorkerService { get { return this.GetTable<T_SROMemberWorkerService>(); } }
		public Table<T_SROMemberWorkerTraining> T_SROMemberWorkerTraining { get { return this.GetTable<T_SROMemberWorkerTraining>(); } }
		public Table<T_SYS_ActivityCategory> T_SYS_ActivityCategory { get { return this.GetTable<T_SYS_ActivityCategory>(); } }
		public Table<T_SYS_ActivityStatus> T_SYS_ActivityStatus { get { return this.GetTable<T_SYS_ActivityStatus>(); } }
		public Table<T_SYS_AribitrationStatus> T_SYS_AribitrationStatus { get { return this.GetTable<T_SYS_AribitrationStatus>(); } }
		public Table<T_SYS_BranchType> T_SYS_BranchType { get { return this.GetTable<T_SYS_BranchType>(); } }
		public Table<T_SYS_BusinessOrganization> T_SYS_BusinessOrganization { get { return this.GetTable<T_SYS_BusinessOrganization>(); } }
		public Table<T_SYS_CaseType> T_SYS_CaseType { get { return this.GetTable<T_SYS_CaseType>(); } }
		public Table<T_SYS_City> T_SYS_City { get { return this.GetTable<T_SYS_City>(); } }
		public Table<T_SYS_DecisionType> T_SYS_DecisionType { get { return this.GetTable<T_SYS_DecisionType>(); } }
		public Table<T_SYS_District> T_SYS_District { get { return this.GetTable<T_SYS_District>(); } }
		public Table<T_SYS_EducationDirected> T_SYS_EducationDirected { get { return this.GetTable<T_SYS_EducationDirected>(); } }
		public Table<T_SYS_EducationKind> T_SYS_EducationKind { get { return this.GetTable<T_SYS_EducationKind>(); } }
		public Table<T_SYS_EducationTrainingType> T_SYS_EducationTrainingType { get { return this.GetTable<T_SYS_EducationTrainingType>(); } }
		public Table<T_SYS_EducationType> T_SYS_EducationType { get { return this.GetTable<T_SYS_EducationType>(); } }
		public Table<T_SYS_EntityStereotype> T_SYS_EntityStereotype { get { return this.GetTable<T_SYS_EntityStereotype>(); } }
		public Table<T_SYS_EntryApplicationStatus> T_SYS_EntryApplicationStatus { get { return this.GetTable<T_SYS_EntryApplicationStatus>(); } }
		public Table<T_SYS_EntryApplicationType> T_SYS_EntryApplicationType { get { return this.GetTable<T_SYS_EntryApplicationType>(); } }
		public Table<T_SYS_FeeSignedBillStatus> T_SYS_FeeSignedBillStatus { get { return this.GetTable<T_SYS_FeeSignedBillStatus>(); } }
		public Table<T_SYS_FeeType> T_SYS_FeeType { get { return this.GetTable<T_SYS_FeeType>(); } }
		public Table<T_SYS_FileStereotypeGroup> T_SYS_FileStereotypeGroup { get { return this.GetTable<T_SYS_FileStereotypeGroup>(); } }
		public Table<T_SYS_FirmType> T_SYS_FirmType { get { return this.GetTable<T_SYS_FirmType>(); } }
		public Table<T_SYS_GainType> T_SYS_GainType { get { return this.GetTable<T_SYS_GainType>(); } }
		public Table<T_SYS_GeneralValue> T_SYS_GeneralValue { get { return this.GetTable<T_SYS_GeneralValue>(); } }
		public Table<T_SYS_HistoryTransactionType> T_SYS_HistoryTransactionType { get { return this.GetTable<T_SYS_HistoryTransactionType>(); } }
		public Table<T_SYS_IncomingDocumentKind> T_SYS_IncomingDocumentKind { get { return this.GetTable<T_SYS_IncomingDocumentKind>(); } }
		public Table<T_SYS_IncomingDocumentsVerificationNote> T_SYS_IncomingDocumentsVerificationNote { get { return this.GetTable<T_SYS_IncomingDocumentsVerificationNote>(); } }
		public Table<T_SYS_IndustrialType> T_SYS_IndustrialType { get { return this.GetTable<T_SYS_IndustrialType>(); } }
		public Table<T_SYS_InspectionActivityStatus> T_SYS_InspectionActivityStatus { get { return this.GetTable<T_SYS_InspectionActivityStatus>(); } }
		public Table<T_SYS_InspectionResultType> T_SYS_InspectionResultType { get { return this.GetTable<T_SYS_InspectionResultType>(); } }
		public Table<T_SYS_InspectionStatus> T_SYS_InspectionStatus { get { return this.GetTable<T_SYS_InspectionStatus>(); } }
		public Table<T_SYS_InspectionType> T_SYS_InspectionType { get { return this.GetTable<T_SYS_InspectionType>(); } }
		public Table<T_SYS_LeaderType> T_SYS_LeaderType { get { return this.GetTable<T_SYS_LeaderType>(); } }
		public Table<T_SYS_LicenceType> T_SYS_LicenceType { get { return this.GetTable<T_SYS_LicenceType>(); } }
		public Table<T_SYS_MassMailingStatus> T_SYS_MassMailingStatus { get { return this.GetTable<T_SYS_MassMailingStatus>(); } }
		public Table<T_SYS_Menu> T_SYS_Menu { get { return this.GetTable<T_SYS_Menu>(); } }
		public Table<T_SYS_Objects> T_SYS_Objects { get { return this.GetTable<T_SYS_Objects>(); } }
		public Table<T_SYS_OperationType> T_SYS_OperationType { get { return this.GetTable<T_SYS_OperationType>(); } }
		public Table<T_SYS_OrderStatus> T_SYS_OrderStatus { get { return this.GetTable<T_SYS_OrderStatus>(); } }
		public Table<T_SYS_Parameters> T_SYS_Parameters { get { return this.GetTable<T_SYS_Parameters>(); } }
		public Table<T_SYS_PartyType> T_SYS_PartyType { get { return this.GetTable<T_SYS_PartyType>(); } }
		public Table<T_SYS_PermissionValue> T_SYS_PermissionValue { get { return this.GetTable<T_SYS_PermissionValue>(); } }
		public Table<T_SYS_Permissions> T_SYS_Permissions { get { return this.GetTable<T_SYS_Permissions>(); } }
		public Table<T_SYS_PresidiumMeetingStatus> T_SYS_PresidiumMeetingStatus { get { return this.GetTable<T_SYS_PresidiumMeetingStatus>(); } }
		public Table<T_SYS_RecomendationType> T_SYS_RecomendationType { get { return this.GetTable<T_SYS_RecomendationType>(); } }
		public Table<T_SYS_Region> T_SYS_Region { get { return this.GetTable<T_SYS_Region>(); } }
		public Table<T_SYS_Report> T_SYS_Report { get { return this.GetTable<T_SYS_Report>(); } }
		public Table<T_SYS_ReportForm> T_SYS_ReportForm { get { return this.GetTable<T_SYS_ReportForm>(); } }
		public Table<T_SYS_ReportProfile> T_SYS_ReportProfile { get { return this.GetTable<T_SYS_ReportProfile>(); } }
		public Table<T_SYS_SROMemberFormQuicklyStatus> T_SYS_SROMemberFormQuicklyStatus { get { return this.GetTable<T_SYS_SROMemberFormQuicklyStatus>(); } }
		public Table<T_SYS_Settlement> T_SYS_Settlement { get { return this.GetTable<T_SYS_Settlement>(); } }
		public Table<T_SYS_Street> T_SYS_Street { get { return this.GetTable<T_SYS_Street>(); } }
		public Table<T_SYS_TaxPeriod> T_SYS_TaxPeriod { get { return this.GetTable<T_SYS_TaxPeriod>(); } }
		public Table<T_SYS_Town> T_SYS_Town { get { return this.GetTable<T_SYS_Town>(); } }
		public Table<T_SYS_WorkType> T_SYS_WorkType { get { return this.GetTable<T_SYS_WorkType>(); } }
		public Table<T_Service> T_Service { get { return this.GetTable<T_Service>(); } }
		public Table<T_ServiceCategory> T_ServiceCategory { get { return this.GetTable<T_ServiceCategory>(); } }
		public Table<T_ServiceCategoryPeriod> T_ServiceCategoryPeriod { get { return this.GetTable<T_ServiceCategoryPeriod>(); } }
		public Table<T_ServiceDetail> T_ServiceDetail { get { return this.GetTable<T_ServiceDetail>(); } }
		public Table<T_StockCategory> T_StockCategory { get { return this.GetTable<T_StockCategory>(); } }
		public Table<T_StockItem> T_StockItem { get { return this.GetTable<T_StockItem>(); } }
		public Table<T_TablesHistory> T_TablesHistory { get { return this.GetTable<T_TablesHistory>(); } }
		public Table<T_TypeActivity> T_TypeActivity { get { return this.GetTable<T_TypeActivity>(); } }
		public Table<T_TypeBuildingObjects> T_TypeBuildingObjects { get { return this.GetTable<T_TypeBuildingObjects>(); } }
		public Table<T_TypeBuildingObjectsSchema> T_TypeBuildingObjectsSchema { get { return this.GetTable<T_TypeBuildingObjectsSchema>(); } }
		public Table<T_TypeBuildingProjects> T_TypeBuildingProjects { get { return this.GetTable<T_TypeBuildingProjects>(); } }
		public Table<T_TypeContractLevel> T_TypeContractLevel { get { return this.GetTable<T_TypeContractLevel>(); } }
		public Table<T_TypeLawActs> T_TypeLawActs { get { return this.GetTable<T_TypeLawActs>(); } }
		public Table<T_TypeLawActsItem> T_TypeLawActsItem { get { return this.GetTable<T_TypeLawActsItem>(); } }
		public Table<T_TypeOversightCommitteeGroup> T_TypeOversightCommitteeGroup { get { return this.GetTable<T_TypeOversightCommitteeGroup>(); } }
		public Table<T_TypeOversightCommitteeUser> T_TypeOversightCommitteeUser { get { return this.GetTable<T_TypeOversightCommitteeUser>(); } }
		public Table<T_TypePosition> T_TypePosition { get { return this.GetTable<T_TypePosition>(); } }
		public Table<T_TypeRequirement> T_TypeRequirement { get { return this.GetTable<T_TypeRequirement>(); } }
		public Table<T_TypeViolation> T_TypeViolation { get { return this.GetTable<T_TypeViolation>(); } }
		public Table<T_User> T_User { get { return this.GetTable<T_User>(); } }
		public Table<T_UserCompany> T_UserCompany { get { return this.GetTable<T_UserCompany>(); } }
		public Table<T_UserGroup> T_UserGroup { get { return this.GetTable<T_UserGroup>(); } }
		public Table<T_UserPermission> T_UserPermission { get { return this.GetTable<T_UserPermission>(); } }
		public Table<T_Vat> T_Vat { get { return this.GetTable<T_Vat>(); } }
		
		/// <summary>
		/// Unlike the plain properties, the T_IUD_ ones are typed Table&lt;T&gt; over the full
		/// table, including rows with IsDeleted set. For these three entities they are the only
		/// route to InsertOnSubmit or DeleteOnSubmit. The same-named filtered properties are
		/// IQueryable and expose no such methods.
		/// </summary>
		public Table<T_EntryApplication> T_IUD_EntryApplication { get { return this.GetTable<T_EntryApplication>(); } }
		/// <summary>
		/// Reading through this property returns deleted MemberFellow rows as well, so lookups that
		/// must ignore them belong on T_MemberFellow.
		/// </summary>
		public Table<T_MemberFellow> T_IUD_MemberFellow { get { return this.GetTable<T_MemberFellow>(); } }
		/// <summary>
		/// A DeleteOnSubmit queued here removes the row physically when SubmitChanges runs.
		/// IsDeleted is only a column, and nothing in this property sets it.
		/// </summary>
		public Table<T_SROMemberForm> T_IUD_SROMemberForm { get { return this.GetTable<T_SROMemberForm>(); } }
		
		/// <summary>
		/// Неудалённые строки; изменения идут через таблицы T_IUD_
		/// </summary>
		public IQueryable<T_EntryApplication> T_EntryApplication { get { return this.T_IUD_EntryApplication.Where(p => !p.IsDeleted); } }
		/// <summary>
		/// Each access builds a fresh query on T_IUD_MemberFellow with the IsDeleted test. LINQ to
		/// SQL turns the lambda into a SQL WHERE clause, so further Where, OrderBy or join
		/// operators composed on it still run as one statement, and deleted rows never leave the
		/// database. Entities fetched this way are tracked by the context like any other.
		/// </summary>
		public IQueryable<T_MemberFellow> T_MemberFellow { get { return this.T_IUD_MemberFellow.Where(p => !p.IsDeleted); } }
		/// <summary>
		/// A row whose IsDeleted is true is invisible here even when looked up by key. Code that
		/// must find such a row has to query T_IUD_SROMemberForm.
		/// </summary>
		public IQueryable<T_SROMemberForm> T_SROMemberForm { get { return this.T_IUD_SROMemberForm.Where(p => !p.IsDeleted); } }
		
		/// <summary>
		/// Scalar database function marked IsComposable. Called directly, it runs at once as its
		/// own database round trip and returns the value, with a SQL NULL arriving as a null
		/// decimal?. Used inside a LINQ query, the body is not executed; the call is translated
		/// into the generated SQL instead. Arguments travel positionally, so the list passed to
		/// ExecuteMethodCall must stay in the method's parameter order.
		/// </summary>
		[Function(Name="dbo.CalculateDebtAmount", IsComposable=true)]
		public decimal? CalculateDebtAmount([Parameter(DbType="Int")] int? memberFormId, [Parameter(DbType="Int")] int? sroId, [Parameter(DbType="DateTime")] DateTime? feeDebtOnDate, [Parameter(DbType="DateTime")] DateTime? includePaymentsTo, [Parameter(DbType="Int")] int? feeTypeId)
		{
			return ((decimal?)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), memberFormId, sroId, feeDebtOnDate, includePaymentsTo, feeTypeId).ReturnValue));
		}
		
		/// <summary>
		/// The order here is memberFormId, feeTypeId, sroId, whereas CalculateDebtAmount puts sroId
		/// second; with every argument an int?, the compiler cannot catch a swap. periodId defaults
		/// to null, so omitting it still sends an explicit NULL, since a SQL scalar function call
		/// needs a value for each parameter.
		/// </summary>
		[Function(Name="dbo.CalculateFeeAmount", IsComposable=true)]
		public decimal? CalculateFeeAmount([Parameter(DbType="Int")] int? memberFormId, [Parameter(DbType="Int")] int? feeTypeId, [Parameter(DbType="Int")] int? sroId, [Parameter(DbType="Int")] int? periodId = null)
		{
			return ((decimal?)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), memberFormId, feeTypeId, sroId, periodId).ReturnValue));
		}
		
		/// <summary>
		/// Same signature and argument order as CalculateDebtAmount but bound to a different
		/// database function. Both wrappers only forward their five arguments, so choosing one is
		/// choosing which function computes the amount.
		/// </summary>
		[Function(Name="dbo.CalculateFullPaymentDebtAmount", IsComposable=true)]
		public decimal? CalculateFullPaymentDebtAmount([Parameter(DbType="Int")] int? memberFormId, [Parameter(DbType="Int")] int? sroId, [Parameter(DbType="DateTime")] DateTime? feeDebtOnDate, [Parameter(DbType="DateTime")] DateTime? includePaymentsTo, [Parameter(DbType="Int")] int? feeTypeId)
		{
			return ((decimal?)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), memberFormId, sroId, feeDebtOnDate, includePaymentsTo, feeTypeId).ReturnValue));
		}
		
		/// <summary>
		/// Table-valued function. CreateMethodCallQuery returns a deferred IQueryable, so nothing
		/// runs until enumeration. Filters, projections or joins the caller adds are folded into
		/// the same SQL statement, with the function as a FROM source. Rows are materialised
		/// through the column mapping of CalculateMemberFeeAmountForEachWorkTypeResult.
		/// </summary>
		[Function(Name="dbo.CalculateMemberFeeAmountForEachWorkType", IsComposable=true)]
		public IQueryable<CalculateMemberFeeAmountForEachWorkTypeResult> CalculateMemberFeeAmountForEachWorkType([Parameter(DbType="Int")] int? sroMemberFormId, [Parameter(DbType="Int")] int? feeOperationTypeId, [Parameter(DbType="Int")] int? sroId, [Parameter(DbType="DateTime")] DateTime? dateFrom, [Parameter(DbType="DateTime")] DateTime? dateTo)
		{
			return this.CreateMethodCallQuery<CalculateMemberFeeAmountForEachWorkTypeResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroMemberFormId, feeOperationTypeId, sroId, dateFrom, dateTo);
		}
		
		/// <summary>
		/// Returns the function's int result as int?, or null when it yields NULL. The wrapper adds
		/// no interpretation, so the meaning of the number is defined by the database function.
		/// </summary>
		[Function(Name="dbo.CheckOnUnReliefDebts", IsComposable=true)]
		public int? CheckOnUnReliefDebts([Parameter(DbType="Int")] int? memberId)
		{
			return ((int?)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), memberId).ReturnValue));
		}
		
		/// <summary>
		/// The date is sent as a SQL DateTime and the text comes back exactly as the function
		/// formats it. The formatting happens in the database, not under the client's culture; a
		/// null date is passed as NULL.
		/// </summary>
		[Function(Name="dbo.ConvertDateTimeToString", IsComposable=true)]
		public string ConvertDateTimeToString([Parameter(DbType="DateTime")] DateTime? date)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), date).ReturnValue));
		}
		
		/// <summary>
		/// The amount is sent typed as Money, so it is subject to that SQL type's four-decimal
		/// scale and range before the function sees it. The returned string is built server-side,
		/// independent of client culture.
		/// </summary>
		[Function(Name="dbo.ConvertMoneyToNvarchar", IsComposable=true)]
		public string ConvertMoneyToNvarchar([Parameter(DbType="Money")] decimal? amount)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), amount).ReturnValue));
		}
		
		/// <summary>
		/// Table-valued: inn is declared NVarChar(20) and year Int. Because the result is a query,
		/// operators such as Count or Any applied to it run as smaller SQL statements than
		/// materialising every row.
		/// </summary>
		[Function(Name="dbo.EducationProgramFormNumberTwoTotalCheck", IsComposable=true)]
		public IQueryable<EducationProgramFormNumberTwoTotalCheckResult> EducationProgramFormNumberTwoTotalCheck([Parameter(DbType="NVarChar(20)")] string inn, [Parameter(DbType="Int")] int? year)
		{
			return this.CreateMethodCallQuery<EducationProgramFormNumberTwoTotalCheckResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), inn, year);
		}
		
		/// <summary>
		/// Because this is an IQueryable rather than a procedure result, the rows of
		/// F_selectEntryApplicationServiceResult can be joined to table properties such as
		/// T_IUD_EntryApplication inside one SQL statement, instead of in memory.
		/// </summary>
		[Function(Name="dbo.F_selectEntryApplicationService", IsComposable=true)]
		public IQueryable<F_selectEntryApplicationServiceResult> F_selectEntryApplicationService([Parameter(DbType="Int")] int? entryApplicationId, [Parameter(DbType="Int")] int? typeId)
		{
			return this.CreateMethodCallQuery<F_selectEntryApplicationServiceResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), entryApplicationId, typeId);
		}
		
		/// <summary>
		/// Takes no arguments, so only the context and the MethodInfo are forwarded. The query is
		/// still deferred and runs again each time it is enumerated.
		/// </summary>
		[Function(Name="dbo.F_selectloginsfromremote", IsComposable=true)]
		public IQueryable<F_selectloginsfromremoteResult> F_selectloginsfromremote()
		{
			return this.CreateMethodCallQuery<F_selectloginsfromremoteResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
		}
		
		/// <summary>
		/// Every wrapper parameter is nullable, so a null memberId reaches the function as NULL
		/// rather than being rejected here; what comes back for it is decided by the function.
		/// </summary>
		[Function(Name="dbo.F_selectsroexcludeout", IsComposable=true)]
		public IQueryable<F_selectsroexcludeoutResult> F_selectsroexcludeout([Parameter(DbType="Int")] int? memberId)
		{
			return this.CreateMethodCallQuery<F_selectsroexcludeoutResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), memberId);
		}
		
		/// <summary>
		/// The query is deferred, so keeping the IQueryable and enumerating it later reads the
		/// permissions as they are at that later moment, not when this method was called.
		/// </summary>
		[Function(Name="dbo.F_selectuserpermissions", IsComposable=true)]
		public IQueryable<F_selectuserpermissionsResult> F_selectuserpermissions([Parameter(DbType="Int")] int? userId)
		{
			return this.CreateMethodCallQuery<F_selectuserpermissionsResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId);
		}
		
		/// <summary>
		/// fieldName, declared NVarChar(100), is sent as a parameter value and is not spliced into
		/// SQL text by this wrapper. The function receives it with the two ids and returns one
		/// string, or null when it yields NULL.
		/// </summary>
		[Function(Name="dbo.GetCaseValue", IsComposable=true)]
		public string GetCaseValue([Parameter(DbType="NVarChar(100)")] string fieldName, [Parameter(DbType="Int")] int? sroMemberFormId, [Parameter(DbType="Int")] int? caseId)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), fieldName, sroMemberFormId, caseId).ReturnValue));
		}
		
		/// <summary>
		/// The cast to decimal? lets a NULL from the function reach the caller as null instead of
		/// failing to unbox.
		/// </summary>
		[Function(Name="dbo.GetDefaultTaxAmount", IsComposable=true)]
		public decimal? GetDefaultTaxAmount([Parameter(DbType="Int")] int? entryApplicationId)
		{
			return ((decimal?)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), entryApplicationId).ReturnValue));
		}
		
		/// <summary>
		/// GetEducationProgramFactSum, GetEducationProgramLocalSum and GetEducationProgramTotalSum
		/// share one shape: one int? id in, one int? out, differing only in the bound function
		/// name. Inside a LINQ projection, all three can be evaluated per row within a single SQL
		/// statement.
		/// </summary>
		[Function(Name="dbo.GetEducationProgramFactSum", IsComposable=true)]
		public int? GetEducationProgramFactSum([Parameter(DbType="Int")] int? educationProgramId)
		{
			return ((int?)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), educationProgramId).ReturnValue));
		}
		
		/// <summary>
		/// Outside a query each call is a separate round trip, so looping over 100 program ids
		/// issues 100 statements. Embedding the call in a query over T_EducationProgram evaluates
		/// it in one.
		/// </summary>
		[Function(Name="dbo.GetEducationProgramLocalSum", IsComposable=true)]
		public int? GetEducationProgramLocalSum([Parameter(DbType="Int")] int? educationProgramId)
		{
			return ((int?)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), educationProgramId).ReturnValue));
		}
		
		/// <summary>
		/// Enumeration happens later on the context's connection, so the context must not be
		/// disposed before the caller has iterated the GetEducationProgramSROMemberResult rows.
		/// </summary>
		[Function(Name="dbo.GetEducationProgramSROMember", IsComposable=true)]
		public IQueryable<GetEducationProgramSROMemberResult> GetEducationProgramSROMember([Parameter(DbType="Int")] int? educationProgramId, [Parameter(DbType="Int")] int? educationProgramSROMemberId)
		{
			return this.CreateMethodCallQuery<GetEducationProgramSROMemberResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), educationProgramId, educationProgramSROMemberId);
		}
		
		/// <summary>
		/// The wrapper does not coalesce NULL to zero, so a caller comparing totals receives null
		/// where the function yields no value.
		/// </summary>
		[Function(Name="dbo.GetEducationProgramTotalSum", IsComposable=true)]
		public int? GetEducationProgramTotalSum([Parameter(DbType="Int")] int? educationProgramId)
		{
			return ((int?)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), educationProgramId).ReturnValue));
		}
		
		/// <summary>
		/// The bool? isDeleted goes to the function as a Bit, or NULL when null; the int? result is
		/// returned unchanged.
		/// </summary>
		[Function(Name="dbo.GetLastActiveEntryApplication", IsComposable=true)]
		public int? GetLastActiveEntryApplication([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="Int")] int? sroMemberId, [Parameter(DbType="Bit")] bool? isDeleted)
		{
			return ((int?)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, sroMemberId, isDeleted).ReturnValue));
		}
		
		/// <summary>
		/// Parameterless scalar function. Called directly it runs a new statement every time, so a
		/// caller needing the value repeatedly should keep the result rather than call again.
		/// </summary>
		[Function(Name="dbo.GetLatestPeriodId", IsComposable=true)]
		public int? GetLatestPeriodId()
		{
			return ((int?)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod()))).ReturnValue));
		}
		
		/// <summary>
		/// rowIds is one NVarChar(MAX) string rather than a collection, so a caller with several
		/// ids must pack them into a single string in the form the function parses. The wrapper
		/// passes it through untouched.
		/// </summary>
		[Function(Name="dbo.GetLinkedDocumentCount", IsComposable=true)]
		public IQueryable<GetLinkedDocumentCountResult> GetLinkedDocumentCount([Parameter(DbType="NVarChar(MAX)")] string rowIds)
		{
			return this.CreateMethodCallQuery<GetLinkedDocumentCountResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), rowIds);
		}
		
		/// <summary>
		/// There is no range check on month here, so any int, including 0 or 13, reaches the
		/// function as given along with caseId.
		/// </summary>
		[Function(Name="dbo.Months", IsComposable=true)]
		public string Months([Parameter(DbType="Int")] int? month, [Parameter(DbType="Int")] int? caseId)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), month, caseId).ReturnValue));
		}
		
		/// <summary>
		/// categories and serviceIds are NVarChar(MAX) strings passed unchanged. Rows come back as
		/// ServiceCategoryCodePeriodTransformationResult in a deferred, composable query.
		/// </summary>
		[Function(Name="dbo.ServiceCategoryCodePeriodTransformation", IsComposable=true)]
		public IQueryable<ServiceCategoryCodePeriodTransformationResult> ServiceCategoryCodePeriodTransformation([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="Int")] int? periodId, [Parameter(DbType="NVarChar(MAX)")] string categories, [Parameter(DbType="NVarChar(MAX)")] string serviceIds)
		{
			return this.CreateMethodCallQuery<ServiceCategoryCodePeriodTransformationResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, periodId, categories, serviceIds);
		}
		
		/// <summary>
		/// Stored procedures lack IsComposable, so the call executes immediately, outside any query
		/// and independently of SubmitChanges. Entities the context has already loaded keep their
		/// cached values even if the procedure changes their rows, until they are refreshed or
		/// queried into a new context.
		/// </summary>
		[Function(Name="dbo.Sp_BlockUserPortalAndQ")]
		public int Sp_BlockUserPortalAndQ([Parameter(DbType="NVarChar(50)")] string inn, [Parameter(DbType="Bit")] bool? isBlock)
		{
			// Runs the procedure now, with inn typed NVarChar(50) and isBlock Bit;
			// GetCurrentMethod supplies the attributes that name the procedure.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), inn, isBlock);
			// ReturnValue holds the procedure's return status boxed as an object, and is unboxed
			// to the int the signature promises.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// ISingleResult is one result set, read from the open reader as the caller enumerates. It
		/// can be enumerated only once, so a caller needing the rows twice should copy them with
		/// ToList first.
		/// </summary>
		[Function(Name="dbo.Sp_CategoryAddedServiceCount")]
		public ISingleResult<Sp_CategoryAddedServiceCountResult> Sp_CategoryAddedServiceCount([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="NVarChar(500)")] string organization, [Parameter(DbType="NVarChar(20)")] string inn)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, organization, inn);
			// The cast holds because the method's declared return type tells LINQ to SQL to
			// materialise the rows as Sp_CategoryAddedServiceCountResult.
			return ((ISingleResult<Sp_CategoryAddedServiceCountResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Declaring id as ref makes LINQ to SQL send it as an in-out parameter. The caller's value
		/// goes in, and the value the procedure leaves comes back.
		/// </summary>
		[Function(Name="dbo.Sp_CreateEntryApplicationVerificationDocHistory")]
		public int Sp_CreateEntryApplicationVerificationDocHistory([Parameter(DbType="Int")] int? entryApplicationVerificationDocsId, [Parameter(DbType="NVarChar(500)")] string name, [Parameter(DbType="Int")] int? userId, [Parameter(DbType="DateTime")] DateTime? createDate, [Parameter(DbType="Int")] ref int? id)
		{
			// The current id is passed as the fifth argument; after execution the result holds
			// parameter values by position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), entryApplicationVerificationDocsId, name, userId, createDate, id);
			// GetParameterValue counts from zero in declaration order:
			// entryApplicationVerificationDocsId 0, name 1, userId 2, createDate 3, id 4, so index
			// 4 reads id back. Adding or moving a parameter before id shifts that index, and the
			// index must be changed with it.
			id = ((int?)(result.GetParameterValue(4)));
			// The status is returned separately from id; the caller receives the id the procedure
			// produced only through the ref argument.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same three filters as Sp_CategoryAddedServiceCount (sroId, organization as
		/// NVarChar(500), inn as NVarChar(20)), each sent as given with null as NULL. Rows arrive
		/// as a one-pass Sp_DimensionGainPercentResult sequence.
		/// </summary>
		[Function(Name="dbo.Sp_DimensionGainPercent")]
		public ISingleResult<Sp_DimensionGainPercentResult> Sp_DimensionGainPercent([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="NVarChar(500)")] string organization, [Parameter(DbType="NVarChar(20)")] string inn)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, organization, inn);
			return ((ISingleResult<Sp_DimensionGainPercentResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Six filters, including a date range passed as given; the wrapper makes no check of its
		/// own that dateBegin precedes dateEnd.
		/// </summary>
		[Function(Name="dbo.Sp_EducationProgramFormNumberTwoTotalJournal")]
		public ISingleResult<Sp_EducationProgramFormNumberTwoTotalJournalResult> Sp_EducationProgramFormNumberTwoTotalJournal([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="Int")] int? spoId, [Parameter(DbType="Int")] int? vuzId, [Parameter(DbType="DateTime")] DateTime? dateBegin, [Parameter(DbType="DateTime")] DateTime? dateEnd, [Parameter(DbType="Int")] int? programCountTypeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, spoId, vuzId, dateBegin, dateEnd, programCountTypeId);
			return ((ISingleResult<Sp_EducationProgramFormNumberTwoTotalJournalResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Single-id variant returning detail rows. As with every ISingleResult here, the rows
		/// stream from the connection during enumeration, so the context must outlive that
		/// enumeration.
		/// </summary>
		[Function(Name="dbo.Sp_EducationProgramFormNumberTwoTotalJournalDetail")]
		public ISingleResult<Sp_EducationProgramFormNumberTwoTotalJournalDetailResult> Sp_EducationProgramFormNumberTwoTotalJournalDetail([Parameter(DbType="Int")] int? educationProgramId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), educationProgramId);
			return ((ISingleResult<Sp_EducationProgramFormNumberTwoTotalJournalDetailResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The argument list in the call below must mirror the parameter list exactly, because
		/// ExecuteMethodCall binds by position. Swapping the two DateTime arguments would compile
		/// and silently exchange the range ends.
		/// </summary>
		[Function(Name="dbo.Sp_EducationProgramSROMemberFormJournal")]
		public ISingleResult<Sp_EducationProgramSROMemberFormJournalResult> Sp_EducationProgramSROMemberFormJournal([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="Int")] int? sroMemberFormId, [Parameter(DbType="NVarChar(500)")] string shortName, [Parameter(DbType="NVarChar(20)")] string inn, [Parameter(DbType="Int")] int? educationProgramTypeId, [Parameter(DbType="Int")] int? educationProgramOrganizationId, [Parameter(DbType="DateTime")] DateTime? educationProgramDateBegin, [Parameter(DbType="DateTime")] DateTime? educationProgramDateEnd)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, sroMemberFormId, shortName, inn, educationProgramTypeId, educationProgramOrganizationId, educationProgramDateBegin, educationProgramDateEnd);
			return ((ISingleResult<Sp_EducationProgramSROMemberFormJournalResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same eight filters as Sp_EducationProgramSROMemberFormJournal, but bound to a different
		/// procedure and result type, so a change to one signature does not carry over to the
		/// other.
		/// </summary>
		[Function(Name="dbo.Sp_EducationProgramSROMemberFormStudentJournal")]
		public ISingleResult<Sp_EducationProgramSROMemberFormStudentJournalResult> Sp_EducationProgramSROMemberFormStudentJournal([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="Int")] int? sroMemberFormId, [Parameter(DbType="NVarChar(500)")] string shortName, [Parameter(DbType="NVarChar(20)")] string inn, [Parameter(DbType="Int")] int? educationProgramTypeId, [Parameter(DbType="Int")] int? educationProgramOrganizationId, [Parameter(DbType="DateTime")] DateTime? educationProgramDateBegin, [Parameter(DbType="DateTime")] DateTime? educationProgramDateEnd)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, sroMemberFormId, shortName, inn, educationProgramTypeId, educationProgramOrganizationId, educationProgramDateBegin, educationProgramDateEnd);
			return ((ISingleResult<Sp_EducationProgramSROMemberFormStudentJournalResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// One educationProgramId in, rows of Sp_EducationProgramStudentsForEducationGroupResult
		/// out, readable once.
		/// </summary>
		[Function(Name="dbo.Sp_EducationProgramStudentsForEducationGroup")]
		public ISingleResult<Sp_EducationProgramStudentsForEducationGroupResult> Sp_EducationProgramStudentsForEducationGroup([Parameter(DbType="Int")] int? educationProgramId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), educationProgramId);
			return ((ISingleResult<Sp_EducationProgramStudentsForEducationGroupResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Nine filters, including two period ids and a date range. organizationName and
		/// organizationINN are NVarChar(500) and NVarChar(20), and a null feeSignedBillStatusId is
		/// forwarded as NULL.
		/// </summary>
		[Function(Name="dbo.Sp_FeeSignedBillJournal")]
		public ISingleResult<Sp_FeeSignedBillJournalResult> Sp_FeeSignedBillJournal([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="NVarChar(500)")] string organizationName, [Parameter(DbType="NVarChar(20)")] string organizationINN, [Parameter(DbType="Int")] int? feeTypeId, [Parameter(DbType="Int")] int? periodIdFrom, [Parameter(DbType="Int")] int? periodIdTo, [Parameter(DbType="DateTime")] DateTime? billMailDateFrom, [Parameter(DbType="DateTime")] DateTime? billMailDateTo, [Parameter(DbType="Int")] int? feeSignedBillStatusId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, organizationName, organizationINN, feeTypeId, periodIdFrom, periodIdTo, billMailDateFrom, billMailDateTo, feeSignedBillStatusId);
			return ((ISingleResult<Sp_FeeSignedBillJournalResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// rowId travels as UniqueIdentifier and isOld as Bit. Only the int status comes back, so
		/// the caller learns the outcome from that code or by querying again.
		/// </summary>
		[Function(Name="dbo.Sp_FileSynchronization")]
		public int Sp_FileSynchronization([Parameter(DbType="Int")] int? count, [Parameter(DbType="Int")] int? stereoTypeId, [Parameter(DbType="UniqueIdentifier")] Guid? rowId, [Parameter(DbType="Bit")] bool? isOld)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), count, stereoTypeId, rowId, isOld);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// reportTypeId comes first, ahead of sroId, unlike most procedures here, which start with
		/// sroId. Positional int? arguments make a mixed-up call compile without error.
		/// </summary>
		[Function(Name="dbo.Sp_FinancialDisciplineMonthInfo")]
		public ISingleResult<Sp_FinancialDisciplineMonthInfoResult> Sp_FinancialDisciplineMonthInfo([Parameter(DbType="Int")] int? reportTypeId, [Parameter(DbType="Int")] int? sroId, [Parameter(DbType="NVarChar(500)")] string organization, [Parameter(DbType="NVarChar(20)")] string inn, [Parameter(DbType="Int")] int? decisionTypeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), reportTypeId, sroId, organization, inn, decisionTypeId);
			return ((ISingleResult<Sp_FinancialDisciplineMonthInfoResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Both ids are nullable and forwarded as given; all filtering happens in the procedure,
		/// none in .NET.
		/// </summary>
		[Function(Name="dbo.Sp_GetInspectionMemberWorkerDocumentInfo")]
		public ISingleResult<Sp_GetInspectionMemberWorkerDocumentInfoResult> Sp_GetInspectionMemberWorkerDocumentInfo([Parameter(DbType="Int")] int? inspectionId, [Parameter(DbType="Int")] int? inspectionMemberWorkerId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), inspectionId, inspectionMemberWorkerId);
			return ((ISingleResult<Sp_GetInspectionMemberWorkerDocumentInfoResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Runs at the moment of the call, not at SubmitChanges. Its database work is therefore not
		/// part of the context's pending changes and shares a transaction only if one has been set
		/// on the context. The rows are read once.
		/// </summary>
		[Function(Name="dbo.Sp_GetOrCreateNextFeeSignedBillNumber")]
		public ISingleResult<Sp_GetOrCreateNextFeeSignedBillNumberResult> Sp_GetOrCreateNextFeeSignedBillNumber([Parameter(DbType="Int")] int? sroId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId);
			return ((ISingleResult<Sp_GetOrCreateNextFeeSignedBillNumberResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// kpp is declared NVarChar(9), narrower than inn at NVarChar(20); each of the five filters
		/// may be null and is sent as NULL.
		/// </summary>
		[Function(Name="dbo.Sp_GetSROMemberFormQuicklyWithoutXML")]
		public ISingleResult<Sp_GetSROMemberFormQuicklyWithoutXMLResult> Sp_GetSROMemberFormQuicklyWithoutXML([Parameter(DbType="NVarChar(20)")] string inn, [Parameter(DbType="NVarChar(9)")] string kpp, [Parameter(DbType="NVarChar(500)")] string shortName, [Parameter(DbType="Int")] int? statusId, [Parameter(DbType="Int")] int? sroId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), inn, kpp, shortName, statusId, sroId);
			return ((ISingleResult<Sp_GetSROMemberFormQuicklyWithoutXMLResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The services travel as one XElement typed Xml, so the caller must build XML in the shape
		/// the procedure reads. Only an int status returns, and that integer is the whole answer.
		/// </summary>
		[Function(Name="dbo.Sp_IsGeneralValueRequiredForServices")]
		public int Sp_IsGeneralValueRequiredForServices([Parameter(DbType="Xml")] System.Xml.Linq.XElement items)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), items);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Uses the same sroId, organization and inn filters as several report procedures above;
		/// rows of Sp_MemberEntryServiceCountResult are streamed once.
		/// </summary>
		[Function(Name="dbo.Sp_MemberEntryServiceCount")]
		public ISingleResult<Sp_MemberEntryServiceCountResult> Sp_MemberEntryServiceCount([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="NVarChar(500)")] string organization, [Parameter(DbType="NVarChar(20)")] string inn)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, organization, inn);
			return ((ISingleResult<Sp_MemberEntryServiceCountResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Adds memberStatus and serviceChange int filters after the shared three; both pass
		/// through untouched.
		/// </summary>
		[Function(Name="dbo.Sp_MemberEntryServiceDifference")]
		public ISingleResult<Sp_MemberEntryServiceDifferenceResult> Sp_MemberEntryServiceDifference([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="NVarChar(500)")] string organization, [Parameter(DbType="NVarChar(20)")] string inn, [Parameter(DbType="Int")] int? memberStatus, [Parameter(DbType="Int")] int? serviceChange)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, organization, inn, memberStatus, serviceChange);
			return ((ISingleResult<Sp_MemberEntryServiceDifferenceResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Like Sp_MemberEntryServiceDifference, but with a dateBegin and dateEnd pair inserted
		/// before memberStatus and serviceChange, which therefore sit at positions six and seven.
		/// </summary>
		[Function(Name="dbo.Sp_MemberFeeDifference")]
		public ISingleResult<Sp_MemberFeeDifferenceResult> Sp_MemberFeeDifference([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="NVarChar(500)")] string organization, [Parameter(DbType="NVarChar(20)")] string inn, [Parameter(DbType="DateTime")] DateTime? dateBegin, [Parameter(DbType="DateTime")] DateTime? dateEnd, [Parameter(DbType="Int")] int? memberStatus, [Parameter(DbType="Int")] int? serviceChange)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, organization, inn, dateBegin, dateEnd, memberStatus, serviceChange);
			return ((ISingleResult<Sp_MemberFeeDifferenceResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes an inspection id and a userId and returns only a status. Rows it writes are not
		/// reflected in entities this context has already cached until they are queried again or
		/// refreshed.
		/// </summary>
		[Function(Name="dbo.Sp_MemberWorkerToInspectionMemberWorkerLoad")]
		public int Sp_MemberWorkerToInspectionMemberWorkerLoad([Parameter(DbType="Int")] int? inspectionId, [Parameter(DbType="Int")] int? userId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), inspectionId, userId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// items is a single NVarChar(MAX) string, so the whole batch goes to the procedure in one
		/// call and one int status comes back.
		/// </summary>
		[Function(Name="dbo.Sp_OldPassportFileSynchronization")]
		public int Sp_OldPassportFileSynchronization([Parameter(DbType="NVarChar(MAX)")] string items)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), items);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the date range first and sroId last, unlike most procedures here where sroId
		/// leads; rows of Sp_RTNResult are read once.
		/// </summary>
		[Function(Name="dbo.Sp_RTN")]
		public ISingleResult<Sp_RTNResult> Sp_RTN([Parameter(DbType="DateTime")] DateTime? dateFrom, [Parameter(DbType="DateTime")] DateTime? dateTo, [Parameter(DbType="Int")] int? sroId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dateFrom, dateTo, sroId);
			return ((ISingleResult<Sp_RTNResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// memberId and inn are both nullable and forwarded as given; how they combine is decided
		/// by the procedure.
		/// </summary>
		[Function(Name="dbo.Sp_SROMemberFormTBToPassport")]
		public ISingleResult<Sp_SROMemberFormTBToPassportResult> Sp_SROMemberFormTBToPassport([Parameter(DbType="Int")] int? memberId, [Parameter(DbType="NVarChar(20)")] string inn)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), memberId, inn);
			return ((ISingleResult<Sp_SROMemberFormTBToPassportResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Eight arguments, ending in categoryIds and serviceIds as NVarChar(MAX) strings and
		/// isIncludeAllService as Bit. The wrapper does not reconcile the flag with the id lists.
		/// </summary>
		[Function(Name="dbo.Sp_StatisticDimensionGainAnalyze")]
		public ISingleResult<Sp_StatisticDimensionGainAnalyzeResult> Sp_StatisticDimensionGainAnalyze([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="NVarChar(500)")] string organization, [Parameter(DbType="NVarChar(20)")] string inn, [Parameter(DbType="Int")] int? decisionTypeId, [Parameter(DbType="Int")] int? memberCategoryId, [Parameter(DbType="NVarChar(MAX)")] string categoryIds, [Parameter(DbType="NVarChar(MAX)")] string serviceIds, [Parameter(DbType="Bit")] bool? isIncludeAllService)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, organization, inn, decisionTypeId, memberCategoryId, categoryIds, serviceIds, isIncludeAllService);
			return ((ISingleResult<Sp_StatisticDimensionGainAnalyzeResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// workers is one NVarChar(MAX) string; result rows come back as
		/// Sp_WorkerFactCountInfoResult and can be enumerated once.
		/// </summary>
		[Function(Name="dbo.Sp_WorkerFactCountInfo")]
		public ISingleResult<Sp_WorkerFactCountInfoResult> Sp_WorkerFactCountInfo([Parameter(DbType="NVarChar(MAX)")] string workers)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), workers);
			return ((ISingleResult<Sp_WorkerFactCountInfoResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends sroId, sroMemberFormId and an XElement typed Xml; the XML is serialised and
		/// carried as a single parameter.
		/// </summary>
		[Function(Name="dbo.Sp_calculatefactpersonel")]
		public ISingleResult<Sp_calculatefactpersonelResult> Sp_calculatefactpersonel([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="Int")] int? sroMemberFormId, [Parameter(DbType="Xml")] System.Xml.Linq.XElement xml)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, sroMemberFormId, xml);
			return ((ISingleResult<Sp_calculatefactpersonelResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same three arguments as Sp_calculatefactpersonel; only the procedure name and the result
		/// class differ, so each keeps its own column mapping.
		/// </summary>
		[Function(Name="dbo.Sp_calculatefactpersonelonlyandwithout21")]
		public ISingleResult<Sp_calculatefactpersonelonlyandwithout21Result> Sp_calculatefactpersonelonlyandwithout21([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="Int")] int? sroMemberFormId, [Parameter(DbType="Xml")] System.Xml.Linq.XElement xml)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, sroMemberFormId, xml);
			return ((ISingleResult<Sp_calculatefactpersonelonlyandwithout21Result>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Declares Sp_calculatepersonelResult as its row type, the same class Sp_calculatepersonel
		/// uses. Both procedures' result columns map through that one class, and a change to it
		/// affects both calls.
		/// </summary>
		[Function(Name="dbo.Sp_calculategeneralpersonel")]
		public ISingleResult<Sp_calculatepersonelResult> Sp_calculategeneralpersonel([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="Int")] int? generalValueId, [Parameter(DbType="Xml")] System.Xml.Linq.XElement xml, [Parameter(DbType="Int")] int? periodId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, generalValueId, xml, periodId);
			return ((ISingleResult<Sp_calculatepersonelResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same four arguments as Sp_calculategeneralpersonel, in the same order, but with its own
		/// result class.
		/// </summary>
		[Function(Name="dbo.Sp_calculategeneralpersonelonly21")]
		public ISingleResult<Sp_calculategeneralpersonelonly21Result> Sp_calculategeneralpersonelonly21([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="Int")] int? generalValueId, [Parameter(DbType="Xml")] System.Xml.Linq.XElement xml, [Parameter(DbType="Int")] int? periodId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, generalValueId, xml, periodId);
			return ((ISingleResult<Sp_calculategeneralpersonelonly21Result>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same arguments again with its own result class. The three general procedures differ only
		/// in the procedure they call and the class their rows map to.
		/// </summary>
		[Function(Name="dbo.Sp_calculategeneralpersonelwithout21")]
		public ISingleResult<Sp_calculategeneralpersonelwithout21Result> Sp_calculategeneralpersonelwithout21([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="Int")] int? generalValueId, [Parameter(DbType="Xml")] System.Xml.Linq.XElement xml, [Parameter(DbType="Int")] int? periodId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, generalValueId, xml, periodId);
			return ((ISingleResult<Sp_calculategeneralpersonelwithout21Result>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Three arguments, with xml between sroId and periodId and no generalValueId. Rows map to
		/// Sp_calculatepersonelResult, the class shared with Sp_calculategeneralpersonel.
		/// </summary>
		[Function(Name="dbo.Sp_calculatepersonel")]
		public ISingleResult<Sp_calculatepersonelResult> Sp_calculatepersonel([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="Xml")] System.Xml.Linq.XElement xml, [Parameter(DbType="Int")] int? periodId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, xml, periodId);
			return ((ISingleResult<Sp_calculatepersonelResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// One entryApplicationId in; returned rows are read lazily and only once.
		/// </summary>
		[Function(Name="dbo.Sp_selectInventoryData")]
		public ISingleResult<Sp_selectInventoryDataResult> Sp_selectInventoryData([Parameter(DbType="Int")] int? entryApplicationId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), entryApplicationId);
			return ((ISingleResult<Sp_selectInventoryDataResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// No parameters, so only the context and the MethodInfo are passed; the procedure's
		/// selected rows map to Sp_selectUsersPortalAndQResult.
		/// </summary>
		[Function(Name="dbo.Sp_selectUsersPortalAndQ")]
		public ISingleResult<Sp_selectUsersPortalAndQResult> Sp_selectUsersPortalAndQ()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<Sp_selectUsersPortalAndQResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// periodOperationFrom and periodOperationTo are int ids, not dates; a null trailing
		/// feeTypeId is forwarded as NULL.
		/// </summary>
		[Function(Name="dbo.Sp_selectcheckingactextendeddebt")]
		public ISingleResult<Sp_selectcheckingactextendeddebtResult> Sp_selectcheckingactextendeddebt([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="Int")] int? sroMemberFormId, [Parameter(DbType="Int")] int? periodOperationFrom, [Parameter(DbType="Int")] int? periodOperationTo, [Parameter(DbType="Int")] int? feeTypeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, sroMemberFormId, periodOperationFrom, periodOperationTo, feeTypeId);
			return ((ISingleResult<Sp_selectcheckingactextendeddebtResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same as Sp_selectcheckingactextendeddebt without feeTypeId: four arguments in the same
		/// order.
		/// </summary>
		[Function(Name="dbo.Sp_selectcheckingactextendedgain")]
		public ISingleResult<Sp_selectcheckingactextendedgainResult> Sp_selectcheckingactextendedgain([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="Int")] int? sroMemberFormId, [Parameter(DbType="Int")] int? periodOperationFrom, [Parameter(DbType="Int")] int? periodOperationTo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, sroMemberFormId, periodOperationFrom, periodOperationTo);
			return ((ISingleResult<Sp_selectcheckingactextendedgainResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// sroMemberFormId precedes sroId here, the reverse of the two checking-act procedures
		/// above, and the range is given as DateTime values instead of period ids.
		/// </summary>
		[Function(Name="dbo.Sp_selectcheckingactunits")]
		public ISingleResult<Sp_selectcheckingactunitsResult> Sp_selectcheckingactunits([Parameter(DbType="Int")] int? sroMemberFormId, [Parameter(DbType="Int")] int? sroId, [Parameter(DbType="DateTime")] DateTime? dateFrom, [Parameter(DbType="DateTime")] DateTime? dateTo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroMemberFormId, sroId, dateFrom, dateTo);
			return ((ISingleResult<Sp_selectcheckingactunitsResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// entryApplicationId, sroId, periodId and sroMemberFormId are nullable ints passed in that
		/// order, followed by isAll as a Bit.
		/// </summary>
		[Function(Name="dbo.Sp_selectentryapplicationservices")]
		public ISingleResult<Sp_selectentryapplicationservicesResult> Sp_selectentryapplicationservices([Parameter(DbType="Int")] int? entryApplicationId, [Parameter(DbType="Int")] int? sroId, [Parameter(DbType="Int")] int? periodId, [Parameter(DbType="Int")] int? sroMemberFormId, [Parameter(DbType="Bit")] bool? isAll)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), entryApplicationId, sroId, periodId, sroMemberFormId, isAll);
			return ((ISingleResult<Sp_selectentryapplicationservicesResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Twenty-seven filters forwarded in declaration order, and the argument list below repeats
		/// them exactly. Many share a type (int?, DateTime? or bool?), so reordering either list
		/// compiles and silently misroutes values. Each null is sent as NULL.
		/// </summary>
		[Function(Name="dbo.Sp_selectfellowjournalitems")]
		public ISingleResult<Sp_selectfellowjournalitemsResult> Sp_selectfellowjournalitems([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="Int")] int? statusId, [Parameter(DbType="NVarChar(500)")] string shortName, [Parameter(DbType="NVarChar(20)")] string inn, [Parameter(DbType="Int")] int? gainTypeId, [Parameter(DbType="DateTime")] DateTime? decisionDateFrom, [Parameter(DbType="DateTime")] DateTime? decisionDateTo, [Parameter(DbType="DateTime")] DateTime? registrationDateFrom, [Parameter(DbType="DateTime")] DateTime? registrationDateTo, [Parameter(DbType="DateTime")] DateTime? certificateDateFrom, [Parameter(DbType="DateTime")] DateTime? certificateDateTo, [Parameter(DbType="Int")] int? year, [Parameter(DbType="Money")] decimal? dimensionGainFrom, [Parameter(DbType="Money")] decimal? dimensionGainTo, [Parameter(DbType="Int")] int? responsibleDirectorId, [Parameter(DbType="Int")] int? responsibleUserId, [Parameter(DbType="NVarChar(500)")] string directorName, [Parameter(DbType="Bit")] bool? isEnterFeeDebt, [Parameter(DbType="Bit")] bool? isCompensationFondFeeDebt, [Parameter(DbType="Bit")] bool? isMemberFeeDebt, [Parameter(DbType="NVarChar(500)")] string regionName, [Parameter(DbType="Int")] int? userId, [Parameter(DbType="NVarChar(50)")] string archieveFileNumber, [Parameter(DbType="Bit")] bool? dzo, [Parameter(DbType="Bit")] bool? isAllService, [Parameter(DbType="NVarChar(MAX)")] string categoryIds, [Parameter(DbType="NVarChar(MAX)")] string serviceIds)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, statusId, shortName, inn, gainTypeId, decisionDateFrom, decisionDateTo, registrationDateFrom, registrationDateTo, certificateDateFrom, certificateDateTo, year, dimensionGainFrom, dimensionGainTo, responsibleDirectorId, responsibleUserId, directorName, isEnterFeeDebt, isCompensationFondFeeDebt, isMemberFeeDebt, regionName, userId, archieveFileNumber, dzo, isAllService, categoryIds, serviceIds);
			return ((ISingleResult<Sp_selectfellowjournalitemsResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Thirteen filters, ending in startDate and endDate. As with the other journal procedures,
		/// the rows are read once from the result set.
		/// </summary>
		[Function(Name="dbo.Sp_selectinsurancejournalitems")]
		public ISingleResult<Sp_selectinsurancejournalitemsResult> Sp_selectinsurancejournalitems([Parameter(DbType="Int")] int? insuranceCompanyId, [Parameter(DbType="Int")] int? organizationId, [Parameter(DbType="Int")] int? sroId, [Parameter(DbType="NVarChar(500)")] string directorName, [Parameter(DbType="NVarChar(500)")] string representativeName, [Parameter(DbType="NVarChar(20)")] string inn, [Parameter(DbType="NVarChar(100)")] string insuranceNumber, [Parameter(DbType="Int")] int? regionId, [Parameter(DbType="Int")] int? insuranceTypeId, [Parameter(DbType="Bit")] bool? isOnlyErrorInsuranceAmount, [Parameter(DbType="Bit")] bool? dzo, [Parameter(DbType="DateTime")] DateTime? startDate, [Parameter(DbType="DateTime")] DateTime? endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), insuranceCompanyId, organizationId, sroId, directorName, representativeName, inn, insuranceNumber, regionId, insuranceTypeId, isOnlyErrorInsuranceAmount, dzo, startDate, endDate);
			return ((ISingleResult<Sp_selectinsurancejournalitemsResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Shares the sroId, organization, inn filter triple; rows map to
		/// Sp_selectmemberdebtreliefsResult.
		/// </summary>
		[Function(Name="dbo.Sp_selectmemberdebtreliefs")]
		public ISingleResult<Sp_selectmemberdebtreliefsResult> Sp_selectmemberdebtreliefs([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="NVarChar(500)")] string organization, [Parameter(DbType="NVarChar(20)")] string inn)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, organization, inn);
			return ((ISingleResult<Sp_selectmemberdebtreliefsResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Extends the triple with a decision date range, feeDebtOnDate, includePaymentsTo and a
		/// status int, eight arguments in all. feeDebtOnDate and includePaymentsTo also appear
		/// under the same names on CalculateDebtAmount.
		/// </summary>
		[Function(Name="dbo.Sp_selectmemberdebts")]
		public ISingleResult<Sp_selectmemberdebtsResult> Sp_selectmemberdebts([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="NVarChar(500)")] string organization, [Parameter(DbType="NVarChar(20)")] string inn, [Parameter(DbType="DateTime")] DateTime? decisionDateFrom, [Parameter(DbType="DateTime")] DateTime? decisionDateTo, [Parameter(DbType="DateTime")] DateTime? feeDebtOnDate, [Parameter(DbType="DateTime")] DateTime? includePaymentsTo, [Parameter(DbType="Int")] int? status)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, organization, inn, decisionDateFrom, decisionDateTo, feeDebtOnDate, includePaymentsTo, status);
			return ((ISingleResult<Sp_selectmemberdebtsResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Identical parameters to Sp_selectmemberdebtreliefs; only the procedure and the result
		/// class differ.
		/// </summary>
		[Function(Name="dbo.Sp_selectmemberdebtunreliefs")]
		public ISingleResult<Sp_selectmemberdebtunreliefsResult> Sp_selectmemberdebtunreliefs([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="NVarChar(500)")] string organization, [Parameter(DbType="NVarChar(20)")] string inn)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, organization, inn);
			return ((ISingleResult<Sp_selectmemberdebtunreliefsResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// yearPeriodFrom and yearPeriodTo are plain ints passed as given, with no range validation
		/// in the wrapper.
		/// </summary>
		[Function(Name="dbo.Sp_selectmemberdimensiongainmissinginfo")]
		public ISingleResult<Sp_selectmemberdimensiongainmissinginfoResult> Sp_selectmemberdimensiongainmissinginfo([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="NVarChar(500)")] string organization, [Parameter(DbType="NVarChar(20)")] string inn, [Parameter(DbType="Int")] int? yearPeriodFrom, [Parameter(DbType="Int")] int? yearPeriodTo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, organization, inn, yearPeriodFrom, yearPeriodTo);
			return ((ISingleResult<Sp_selectmemberdimensiongainmissinginfoResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// direction, orderColumnName and filterColumnName are sent as parameter values
		/// (NVarChar(50), NVarChar(100), NVarChar(100)), not composed into SQL here. pageNumber and
		/// pageSize are forwarded unchanged, so their base and limits are defined by the procedure.
		/// </summary>
		[Function(Name="dbo.Sp_selectmemberinfoshort")]
		public ISingleResult<Sp_selectmemberinfoshortResult> Sp_selectmemberinfoshort([Parameter(DbType="Int")] int? sroTypeId, [Parameter(DbType="Int")] int? pageNumber, [Parameter(DbType="Int")] int? pageSize, [Parameter(DbType="NVarChar(50)")] string direction, [Parameter(DbType="NVarChar(100)")] string orderColumnName, [Parameter(DbType="NVarChar(100)")] string filterColumnName, [Parameter(DbType="NVarChar(500)")] string filterValue)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroTypeId, pageNumber, pageSize, direction, orderColumnName, filterColumnName, filterValue);
			return ((ISingleResult<Sp_selectmemberinfoshortResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Six filters, sent in this order: sroId, a DateTime range, sroMemberId, feeTypeId and
		/// feePeriodTypeId.
		/// </summary>
		[Function(Name="dbo.Sp_selectoperationbalance")]
		public ISingleResult<Sp_selectoperationbalanceResult> Sp_selectoperationbalance([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="DateTime")] DateTime? dateFrom, [Parameter(DbType="DateTime")] DateTime? dateTo, [Parameter(DbType="Int")] int? sroMemberId, [Parameter(DbType="Int")] int? feeTypeId, [Parameter(DbType="Int")] int? feePeriodTypeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, dateFrom, dateTo, sroMemberId, feeTypeId, feePeriodTypeId);
			return ((ISingleResult<Sp_selectoperationbalanceResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// withoutPeriod is a Bit placed between periodTo and sroMemberId; the period bounds are
		/// int ids.
		/// </summary>
		[Function(Name="dbo.Sp_selectoperationcharge")]
		public ISingleResult<Sp_selectoperationchargeResult> Sp_selectoperationcharge([Parameter(DbType="Int")] int? sroId, [Parameter(DbType="Int")] int? feeTypeId, [Parameter(DbType="Int")] int? operationId, [Parameter(DbType="Int")] int? periodFrom, [Parameter(DbType="Int")] int? periodTo, [Parameter(DbType="Bit")] bool? withoutPeriod, [Parameter(DbType="Int")] int? sroMemberId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sroId, feeTypeId, operationId, periodFrom, periodTo, withoutPeriod, sroMemberId);
			return ((ISingleResult<Sp_selectoperationchargeResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Two ints, requirementWorkerId then sroId; rows map to
		/// Sp_selectrequirementworkermembercategoriesResult.
		/// </summary>
		[Function(Name="dbo.Sp_selectrequirementworkermembercategories")]
		public ISingleResult<Sp_selectrequirementworkermembercategoriesResult> Sp_selectrequirementworkermembercategories([Parameter(DbType="Int")] int? requirementWorkerId, [Parameter(DbType="Int")] int? sroId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), requirementWorkerId, sroId);
			return ((ISingleResult<Sp_selectrequirementworkermembercategoriesResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The same two ints plus periodId, bound to a separate procedure with its own result
		/// class.
		/// </summary>
		[Function(Name="dbo.Sp_selectrequirementworkerservices")]
		public ISingleResult<Sp_selectrequirementworkerservicesResult> Sp_selectrequirementworkerservices([Parameter(DbType="Int")] int? requirementWorkerId, [Parameter(DbType="Int")] int? sroId, [Parameter(DbType="Int")] int? periodId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), requirementWorkerId, sroId, periodId);
			return ((ISingleResult<Sp_selectrequirementworkerservicesResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Six arguments, including password as NVarChar(255), forwarded as given. Only the
		/// procedure's int status comes back, so success or failure is judged from that code alone.
		/// </summary>
		[Function(Name="dbo.Sp_setnewpassword")]
		public int Sp_setnewpassword([Parameter(DbType="NVarChar(50)")] string inn, [Parameter(DbType="NVarChar(255)")] string password, [Parameter(DbType="Int")] int? userId, [Parameter(DbType="NVarChar(500)")] string orgName, [Parameter(DbType="Bit")] bool? isBlocked, [Parameter(DbType="Bit")] bool? isOrganizationNameChangeOnly)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), inn, password, userId, orgName, isBlocked, isOrganizationNameChangeOnly);
			return ((int)(result.ReturnValue));
		}
	}
}
