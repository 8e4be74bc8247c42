namespace WCFInstance.ServiceReference.SROMemberService
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.ServiceModel;
    using TelreDor.Common;
    using TelreDor.Common.Core.Parameters;
    using TelreDor.Common.Helpers;
    using TelreDor.WCFServer.DAL;
    using TelreDor.WCFServer.DAL.Enums;
    using TelreDor.WCFServer.DataContracts;
    using TelreDor.WCFServer.DataContracts.Base;
    using TelreDor.WCFServer.DataContracts.Base.Info;
    using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
    using TelreDor.WCFServer.DataContracts.LookUpViews;
    using TelreDor.WCFServer.DataContracts.Transfer;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="ServiceReference.SROMemberService.ISROMemberService")]
    [ServiceKnownTypeAttribute(typeof(UserContext))]
    [ServiceKnownTypeAttribute(typeof(T_MemberFellow))]
    [ServiceKnownTypeAttribute(typeof(T_ServiceDetail))]
    [ServiceKnownTypeAttribute(typeof(T_Company))]
    [ServiceKnownTypeAttribute(typeof(V_CheckingAct))]
    [ServiceKnownTypeAttribute(typeof(V_CheckingActExtended))]
    [ServiceKnownTypeAttribute(typeof(LinkedDocumentMigrationContextDataItem))]
    [ServiceKnownTypeAttribute(typeof(T_EntryApplication))]
    [ServiceKnownTypeAttribute(typeof(Sp_calculatefactpersonelResult))]
    [ServiceKnownTypeAttribute(typeof(V_SROMemberWorkerFactCount))]
    [ServiceKnownTypeAttribute(typeof(V_ServiceCode))]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberWorkerCalc))]
    [ServiceKnownTypeAttribute(typeof(T_EntryApplicationService))]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberWorkerService))]
    [ServiceKnownTypeAttribute(typeof(LinkedDocumentCount))]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberFormDimensionGain))]
    [ServiceKnownTypeAttribute(typeof(V_SROMemberFormView))]
    [ServiceKnownTypeAttribute(typeof(T_EntryApplicationDimesionGain))]
    [ServiceKnownTypeAttribute(typeof(T_EntryApplicationIncomingDocument))]
    [ServiceKnownTypeAttribute(typeof(T_TablesHistory))]
    [ServiceKnownTypeAttribute(typeof(TablesHistoryEnum))]
    [ServiceKnownTypeAttribute(typeof(T_User))]
    [ServiceKnownTypeAttribute(typeof(T_OrganizationForm))]
    [ServiceKnownTypeAttribute(typeof(T_Region))]
    [ServiceKnownTypeAttribute(typeof(T_SYS_IndustrialType))]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberLawInfo))]
    [ServiceKnownTypeAttribute(typeof(DictionaryProperty))]
    [ServiceKnownTypeAttribute(typeof(T_EntryApplicationVerificationDocs))]
    [ServiceKnownTypeAttribute(typeof(T_EntryApplicationVerificationDocsHistory))]
    [ServiceKnownTypeAttribute(typeof(T_MemberFellowDocumentHistory))]
    [ServiceKnownTypeAttribute(typeof(S_DocumentBindingModification))]
    [ServiceKnownTypeAttribute(typeof(Parameter))]
    [ServiceKnownTypeAttribute(typeof(LookUpEnum))]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberWorker))]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberWorkerEducation))]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberWorkerTraining))]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberFormMTB))]
    [ServiceKnownTypeAttribute(typeof(DictionaryPropertyChild))]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberFormDeveloperObject))]
    [ServiceKnownTypeAttribute(typeof(V_OperationGroup))]
    [ServiceKnownTypeAttribute(typeof(V_SROMemberCourtCase))]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberFormOperation))]
    [ServiceKnownTypeAttribute(typeof(V_MailInfo))]
    [ServiceKnownTypeAttribute(typeof(Sp_calculatepersonelResult))]
    [ServiceKnownTypeAttribute(typeof(EnumeratorType))]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberFormPromoter))]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberLawActivityCategory))]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberLawHistory))]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberLawReorganization))]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberLawDeveloperObjects))]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberLawBranch))]
    [ServiceKnownTypeAttribute(typeof(V_SROMemberLawJur))]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberIncomingDocument))]
    [ServiceKnownTypeAttribute(typeof(V_MemberService))]
    [ServiceKnownTypeAttribute(typeof(V_MemberInfoHistory))]
    [ServiceKnownTypeAttribute(typeof(OrderInfoType))]
    [ServiceKnownTypeAttribute(typeof(T_EntryApplicationRecomendation))]
    [ServiceKnownTypeAttribute(typeof(T_ServiceCategory))]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberForm))]
    [ServiceKnownTypeAttribute(typeof(T_EntryApplicationParameterAgreement))]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberInsurance))]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberFormQuickly))]
    [ServiceKnownTypeAttribute(typeof(V_SROMemberValidateResult))]
    [ServiceKnownTypeAttribute(typeof(V_MemberFellowServices))]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberFormOperationGuarantee))]
    [ServiceKnownTypeAttribute(typeof(V_OperationBalance))]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberFormDeveloperObjectServiceCategory))]
    [ServiceKnownTypeAttribute(typeof(BankLookUpItem))]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberFormInformationDocument))]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberFormMTBServiceCategory))]
    [ServiceKnownTypeAttribute(typeof(DictionaryPropertyAdvanced))]
    [ServiceKnownTypeAttribute(typeof(StateEntity))]
    [ServiceKnownTypeAttribute(typeof(ItemInfo))]
    [ServiceKnownTypeAttribute(typeof(List<ItemInfo>))]
    [ServiceKnownTypeAttribute(typeof(Binary))]
    public interface ISROMemberService
    {
        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SendEntryApplicationToAggreeByPresidiummeetingId", ReplyAction="http://tempuri.org/ISROMemberService/SendEntryApplicationToAggreeByPresidiummeetingIdResponse")]
        ServiceResult<bool> SendEntryApplicationToAggreeByPresidiummeetingId(UserContext userContext, int entryApplicationId, int presidiumMeetingId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetMemberFellowByEntryApplicationId", ReplyAction="http://tempuri.org/ISROMemberService/GetMemberFellowByEntryApplicationIdResponse")]
        ServiceResult<T_MemberFellow> GetMemberFellowByEntryApplicationId(UserContext userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetServiceDetailList", ReplyAction="http://tempuri.org/ISROMemberService/GetServiceDetailListResponse")]
        ServiceResult<List<T_ServiceDetail>> GetServiceDetailList(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetServiceDetailListByCategoryAndService", ReplyAction="http://tempuri.org/ISROMemberService/GetServiceDetailListByCategoryAndServiceResponse")]
        ServiceResult<List<T_ServiceDetail>> GetServiceDetailListByCategoryAndService(UserContext userContext, int categoryId, int? serviceId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/CalculateDebtAmount", ReplyAction="http://tempuri.org/ISROMemberService/CalculateDebtAmountResponse")]
        ServiceResult<decimal?> CalculateDebtAmount(UserContext userContext, int memberFormId, int sroId, int? feeTypeId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/CheckOnUnReliefDebts", ReplyAction="http://tempuri.org/ISROMemberService/CheckOnUnReliefDebtsResponse")]
        ServiceResult<bool> CheckOnUnReliefDebts(UserContext userContext, int memberId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SROExcludeOut", ReplyAction="http://tempuri.org/ISROMemberService/SROExcludeOutResponse")]
        ServiceResult<List<T_Company>> SROExcludeOut(UserContext userContext, int memberId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/CheckingActData", ReplyAction="http://tempuri.org/ISROMemberService/CheckingActDataResponse")]
        ServiceResult<V_CheckingAct> CheckingActData(UserContext userContext, int sroId, int memberId, int? periodOperationFrom, int? periodOperationTo);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/CheckingActExtendedData", ReplyAction="http://tempuri.org/ISROMemberService/CheckingActExtendedDataResponse")]
        ServiceResult<V_CheckingActExtended> CheckingActExtendedData(UserContext userContext, int sroId, int memberId, int? periodOperationFrom, int? periodOperationTo, int? feeTypeId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/EntityLinkedDocumentMigration", ReplyAction="http://tempuri.org/ISROMemberService/EntityLinkedDocumentMigrationResponse")]
        ServiceResult<bool> EntityLinkedDocumentMigration(UserContext userContext, List<LinkedDocumentMigrationContextDataItem> migrationItems);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetLastEntryApplicationByMemberId", ReplyAction="http://tempuri.org/ISROMemberService/GetLastEntryApplicationByMemberIdResponse")]
        ServiceResult<T_EntryApplication> GetLastEntryApplicationByMemberId(UserContext userContext, int id, int? sroId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/CalculateFactPersonel", ReplyAction="http://tempuri.org/ISROMemberService/CalculateFactPersonelResponse")]
        ServiceResult<List<Sp_calculatefactpersonelResult>> CalculateFactPersonel(UserContext userContext, List<T_EntryApplication> applications, int sroMemberFormId, int sroId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/CalculateFactPersonelWithQuickly", ReplyAction="http://tempuri.org/ISROMemberService/CalculateFactPersonelWithQuicklyResponse")]
        ServiceResult<List<Sp_calculatefactpersonelResult>> CalculateFactPersonelWithQuickly(UserContext userContext, List<T_EntryApplication> applications, List<V_SROMemberWorkerFactCount> workerFactCounts, int sroMemberFormId, int sroId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/CalculateFactPersonelByEntryApplication", ReplyAction="http://tempuri.org/ISROMemberService/CalculateFactPersonelByEntryApplicationResponse")]
        ServiceResult<List<Sp_calculatefactpersonelResult>> CalculateFactPersonelByEntryApplication(UserContext userContext, int entryApplicationId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/CalculateFactPersonelByEntryApplicationList", ReplyAction="http://tempuri.org/ISROMemberService/CalculateFactPersonelByEntryApplicationListResponse")]
        ServiceResult<List<Sp_calculatefactpersonelResult>> CalculateFactPersonelByEntryApplicationList(UserContext userContext, List<int> entryApplicationIds, int sroMemberFormId, int sroId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/CalculateFactPersonelByMember", ReplyAction="http://tempuri.org/ISROMemberService/CalculateFactPersonelByMemberResponse")]
        ServiceResult<List<Sp_calculatefactpersonelResult>> CalculateFactPersonelByMember(UserContext userContext, int sroMemberFormId, int sroId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/CalculateFactPersonelByServices", ReplyAction="http://tempuri.org/ISROMemberService/CalculateFactPersonelByServicesResponse")]
        ServiceResult<List<Sp_calculatefactpersonelResult>> CalculateFactPersonelByServices(UserContext userContext, List<V_ServiceCode> services, List<V_SROMemberWorkerFactCount> workerFactInfo, int sroMemberFormId, int sroId, int generalValueId, int periodId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetEntryApplicationsByMemberId", ReplyAction="http://tempuri.org/ISROMemberService/GetEntryApplicationsByMemberIdResponse")]
        ServiceResult<List<T_EntryApplication>> GetEntryApplicationsByMemberId(UserContext userContext, int memberId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberWorkerCalcsFromSROMemberCategory", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberWorkerCalcsFromSROMemberCategoryResponse")]
        ServiceResult<List<T_SROMemberWorkerCalc>> GetSROMemberWorkerCalcsFromSROMemberCategory(UserContext userContext, int sroMemberId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetEntryApplicationsByMemberINN", ReplyAction="http://tempuri.org/ISROMemberService/GetEntryApplicationsByMemberINNResponse")]
        ServiceResult<List<T_EntryApplication>> GetEntryApplicationsByMemberINN(UserContext userContext, string memberINN);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetLatestPeriodId", ReplyAction="http://tempuri.org/ISROMemberService/GetLatestPeriodIdResponse")]
        ServiceResult<int?> GetLatestPeriodId(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/IsGeneralValueRequiredForServices", ReplyAction="http://tempuri.org/ISROMemberService/IsGeneralValueRequiredForServicesResponse")]
        ServiceResult<bool> IsGeneralValueRequiredForServices(UserContext userContext, List<T_EntryApplicationService> services);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/LastPeriodServiceCategoryIds", ReplyAction="http://tempuri.org/ISROMemberService/LastPeriodServiceCategoryIdsResponse")]
        ServiceResult<List<int>> LastPeriodServiceCategoryIds(UserContext userContext, int? sroId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SaveSROMemberFellowList", ReplyAction="http://tempuri.org/ISROMemberService/SaveSROMemberFellowListResponse")]
        ServiceResult<bool> SaveSROMemberFellowList(UserContext userContext, S_ListModifications<T_MemberFellow> modificationList);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/CheckSROMemberWorkerServiceListTypes", ReplyAction="http://tempuri.org/ISROMemberService/CheckSROMemberWorkerServiceListTypesResponse")]
        ServiceResult<int> CheckSROMemberWorkerServiceListTypes(UserContext userContext, List<T_SROMemberWorkerService> workerServices);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetCountOfLinkedDocumentsByGid", ReplyAction="http://tempuri.org/ISROMemberService/GetCountOfLinkedDocumentsByGidResponse")]
        ServiceResult<int> GetCountOfLinkedDocumentsByGid(UserContext userContext, Guid gid);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetCountOfLinkedDocumentsByGidString", ReplyAction="http://tempuri.org/ISROMemberService/GetCountOfLinkedDocumentsByGidStringResponse")]
        ServiceResult<List<LinkedDocumentCount>> GetCountOfLinkedDocumentsByGidString(UserContext userContext, string rowIds);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberFormDimensionGainsWithComparsionResult", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberFormDimensionGainsWithComparsionResultResponse")]
        ServiceResult<List<T_SROMemberFormDimensionGain>> GetSROMemberFormDimensionGainsWithComparsionResult(UserContext userContext, int memberId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberFormViewFromTB", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberFormViewFromTBResponse")]
        ServiceResult<V_SROMemberFormView> GetSROMemberFormViewFromTB(UserContext userContext, int? memberId, string inn);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetServicesFromOtherPeriod", ReplyAction="http://tempuri.org/ISROMemberService/GetServicesFromOtherPeriodResponse")]
        ServiceResult<List<V_ServiceCode>> GetServicesFromOtherPeriod(UserContext userContext, int sroId, int periodId, List<V_ServiceCode> services);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetEntryApplicationDimesionGain", ReplyAction="http://tempuri.org/ISROMemberService/GetEntryApplicationDimesionGainResponse")]
        ServiceResult<List<T_EntryApplicationDimesionGain>> GetEntryApplicationDimesionGain(UserContext userContext, int entryApplicationId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/CalcEntryApplicationDimesionGainTotal", ReplyAction="http://tempuri.org/ISROMemberService/CalcEntryApplicationDimesionGainTotalResponse")]
        ServiceResult<List<T_EntryApplicationDimesionGain>> CalcEntryApplicationDimesionGainTotal(UserContext userContext, int sroMemberFormId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetEntryApplicationIncomingDocument", ReplyAction="http://tempuri.org/ISROMemberService/GetEntryApplicationIncomingDocumentResponse")]
        ServiceResult<List<T_EntryApplicationIncomingDocument>> GetEntryApplicationIncomingDocument(UserContext userContext, int entryApplicationId, int sroId, int entryApplicationTypeId, bool isNotResident);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SaveTableHistory", ReplyAction="http://tempuri.org/ISROMemberService/SaveTableHistoryResponse")]
        ServiceResult<bool> SaveTableHistory(UserContext userContext, T_TablesHistory entity);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SaveHistory", ReplyAction="http://tempuri.org/ISROMemberService/SaveHistoryResponse")]
        ServiceResult<bool> SaveHistory(UserContext userContext, TablesHistoryEnum tableType, int rowId, string fieldName, string fieldDesc, string oldValue, string newValue, int userId, DateTime date);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetUserById", ReplyAction="http://tempuri.org/ISROMemberService/GetUserByIdResponse")]
        ServiceResult<T_User> GetUserById(UserContext userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetBusinessOrganizationById", ReplyAction="http://tempuri.org/ISROMemberService/GetBusinessOrganizationByIdResponse")]
        ServiceResult<T_OrganizationForm> GetBusinessOrganizationById(UserContext userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetRegionById", ReplyAction="http://tempuri.org/ISROMemberService/GetRegionByIdResponse")]
        ServiceResult<T_Region> GetRegionById(UserContext userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetIndustrialTypeById", ReplyAction="http://tempuri.org/ISROMemberService/GetIndustrialTypeByIdResponse")]
        ServiceResult<T_SYS_IndustrialType> GetIndustrialTypeById(UserContext userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetLawInfoById", ReplyAction="http://tempuri.org/ISROMemberService/GetLawInfoByIdResponse")]
        ServiceResult<T_SROMemberLawInfo> GetLawInfoById(UserContext userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetIncomingDocumentKindDictionary", ReplyAction="http://tempuri.org/ISROMemberService/GetIncomingDocumentKindDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetIncomingDocumentKindDictionary(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetMemberFellowById", ReplyAction="http://tempuri.org/ISROMemberService/GetMemberFellowByIdResponse")]
        ServiceResult<T_MemberFellow> GetMemberFellowById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SaveMemberFellowEditCard", ReplyAction="http://tempuri.org/ISROMemberService/SaveMemberFellowEditCardResponse")]
        ServiceResult<T_MemberFellow> SaveMemberFellowEditCard(UserContext _userContext, T_MemberFellow memberFellow);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/LoadEntryApplicationVerificationDocsByFilter", ReplyAction="http://tempuri.org/ISROMemberService/LoadEntryApplicationVerificationDocsByFilterResponse")]
        ServiceResult<List<T_EntryApplicationVerificationDocs>> LoadEntryApplicationVerificationDocsByFilter(UserContext _userContext, string number, DateTime? dateFrom, DateTime? changeDateFrom, int? userId, DateTime? dateTo, DateTime? changeDateTo, int? entryApplicationId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SaveEntryApplicationVerificationDocsLists", ReplyAction="http://tempuri.org/ISROMemberService/SaveEntryApplicationVerificationDocsListsResponse")]
        ServiceResult<bool> SaveEntryApplicationVerificationDocsLists(UserContext _userContext, S_ListModifications<T_EntryApplicationVerificationDocs> entryApplicationVerificationDocs);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetEntryApplicationVerificationDocsById", ReplyAction="http://tempuri.org/ISROMemberService/GetEntryApplicationVerificationDocsByIdResponse")]
        ServiceResult<T_EntryApplicationVerificationDocs> GetEntryApplicationVerificationDocsById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SaveEntryApplicationVerificationDocsSoursable", ReplyAction="http://tempuri.org/ISROMemberService/SaveEntryApplicationVerificationDocsSoursableResponse")]
        ServiceResult<T_EntryApplicationVerificationDocs> SaveEntryApplicationVerificationDocsSoursable(UserContext _userContext, T_EntryApplicationVerificationDocs entryApplicationVerificationDocs);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetEntryApplication", ReplyAction="http://tempuri.org/ISROMemberService/GetEntryApplicationResponse")]
        ServiceResult<T_EntryApplication> GetEntryApplication(UserContext userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetIncomingDocuments", ReplyAction="http://tempuri.org/ISROMemberService/GetIncomingDocumentsResponse")]
        ServiceResult<List<DictionaryProperty>> GetIncomingDocuments(UserContext userContext, int entryApplicationId, bool isRequired);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/IncomingDocumentIsRequired", ReplyAction="http://tempuri.org/ISROMemberService/IncomingDocumentIsRequiredResponse")]
        ServiceResult<bool> IncomingDocumentIsRequired(UserContext userContext, int entryApplicationIncomingDocumentId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetEntryApplicationVerificationDocsByEntryApplicationId", ReplyAction="http://tempuri.org/ISROMemberService/GetEntryApplicationVerificationDocsByEntryApplicationIdResponse")]
        ServiceResult<T_EntryApplicationVerificationDocs> GetEntryApplicationVerificationDocsByEntryApplicationId(UserContext userContext, int entryApplicationId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/LoadEntryApplicationVerificationDocsHistoryByFilter", ReplyAction="http://tempuri.org/ISROMemberService/LoadEntryApplicationVerificationDocsHistoryByFilterResponse")]
        ServiceResult<List<T_EntryApplicationVerificationDocsHistory>> LoadEntryApplicationVerificationDocsHistoryByFilter(UserContext _userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SaveEntryApplicationVerificationDocsHistoryLists", ReplyAction="http://tempuri.org/ISROMemberService/SaveEntryApplicationVerificationDocsHistoryListsResponse")]
        ServiceResult<bool> SaveEntryApplicationVerificationDocsHistoryLists(UserContext _userContext, S_ListModifications<T_EntryApplicationVerificationDocsHistory> entryApplicationVerificationDocsHistory);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetEntryApplicationServicesByTypeId", ReplyAction="http://tempuri.org/ISROMemberService/GetEntryApplicationServicesByTypeIdResponse")]
        ServiceResult<List<T_EntryApplicationService>> GetEntryApplicationServicesByTypeId(UserContext userContext, int entryApplicationId, int? typeId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/LazyLoadMemberFellowList", ReplyAction="http://tempuri.org/ISROMemberService/LazyLoadMemberFellowListResponse")]
        ServiceResult<List<T_MemberFellow>> LazyLoadMemberFellowList(UserContext userContext, int memberFormId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetMemberFellowDocumentHistoryById", ReplyAction="http://tempuri.org/ISROMemberService/GetMemberFellowDocumentHistoryByIdResponse")]
        ServiceResult<T_MemberFellowDocumentHistory> GetMemberFellowDocumentHistoryById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SaveMemberFellowDocumentHistorySoursable", ReplyAction="http://tempuri.org/ISROMemberService/SaveMemberFellowDocumentHistorySoursableResponse")]
        ServiceResult<T_MemberFellowDocumentHistory> SaveMemberFellowDocumentHistorySoursable(UserContext _userContext, T_MemberFellowDocumentHistory memberFellowDocumentHistory);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetEntryApplicationVerificationDocsHistById", ReplyAction="http://tempuri.org/ISROMemberService/GetEntryApplicationVerificationDocsHistByIdResponse")]
        ServiceResult<T_EntryApplicationVerificationDocs> GetEntryApplicationVerificationDocsHistById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SaveEntryApplicationVerificationDocsHistSoursable", ReplyAction="http://tempuri.org/ISROMemberService/SaveEntryApplicationVerificationDocsHistSoursableResponse")]
        ServiceResult<T_EntryApplicationVerificationDocs> SaveEntryApplicationVerificationDocsHistSoursable(UserContext _userContext, T_EntryApplicationVerificationDocs entryApplicationVerificationDocs);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SaveDocumentBindings", ReplyAction="http://tempuri.org/ISROMemberService/SaveDocumentBindingsResponse")]
        ServiceResult<bool> SaveDocumentBindings(UserContext userContext, S_DocumentBindingModification modifications);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/CreateEntryApplicationVerificationDocsHistory", ReplyAction="http://tempuri.org/ISROMemberService/CreateEntryApplicationVerificationDocsHistoryResponse")]
        ServiceResult<T_EntryApplicationVerificationDocsHistory> CreateEntryApplicationVerificationDocsHistory(UserContext userContext, List<Parameter> parameterList);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetLookupItems", ReplyAction="http://tempuri.org/ISROMemberService/GetLookupItemsResponse")]
        ServiceResult<List<object>> GetLookupItems(UserContext userContext, LookUpEnum lookUpEnum, List<Parameter> parameterList);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetEducationTypeDictionary", ReplyAction="http://tempuri.org/ISROMemberService/GetEducationTypeDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetEducationTypeDictionary(UserContext _userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberWorkerById", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberWorkerByIdResponse")]
        ServiceResult<T_SROMemberWorker> GetSROMemberWorkerById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SaveSROMemberWorkerSoursable", ReplyAction="http://tempuri.org/ISROMemberService/SaveSROMemberWorkerSoursableResponse")]
        ServiceResult<T_SROMemberWorker> SaveSROMemberWorkerSoursable(UserContext _userContext, T_SROMemberWorker sROMemberWorker);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberWorkerEducationById", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberWorkerEducationByIdResponse")]
        ServiceResult<T_SROMemberWorkerEducation> GetSROMemberWorkerEducationById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SaveSROMemberWorkerEducationEditCard", ReplyAction="http://tempuri.org/ISROMemberService/SaveSROMemberWorkerEducationEditCardResponse")]
        ServiceResult<T_SROMemberWorkerEducation> SaveSROMemberWorkerEducationEditCard(UserContext _userContext, T_SROMemberWorkerEducation sROMemberWorkerEducation);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberWorkerTrainingById", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberWorkerTrainingByIdResponse")]
        ServiceResult<T_SROMemberWorkerTraining> GetSROMemberWorkerTrainingById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetRecomendationTypeDictionary", ReplyAction="http://tempuri.org/ISROMemberService/GetRecomendationTypeDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetRecomendationTypeDictionary(UserContext _userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SaveSROMemberWorkerTrainingEditCard", ReplyAction="http://tempuri.org/ISROMemberService/SaveSROMemberWorkerTrainingEditCardResponse")]
        ServiceResult<T_SROMemberWorkerTraining> SaveSROMemberWorkerTrainingEditCard(UserContext _userContext, T_SROMemberWorkerTraining sROMemberWorkerTraining);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSRODictionary", ReplyAction="http://tempuri.org/ISROMemberService/GetSRODictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetSRODictionary(UserContext _userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberFormMTBById", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberFormMTBByIdResponse")]
        ServiceResult<T_SROMemberFormMTB> GetSROMemberFormMTBById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetNextIdentity", ReplyAction="http://tempuri.org/ISROMemberService/GetNextIdentityResponse")]
        ServiceResult<int> GetNextIdentity(UserContext userContext, string settingName);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetRegionDictionary", ReplyAction="http://tempuri.org/ISROMemberService/GetRegionDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetRegionDictionary(UserContext _userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetCityDictionary", ReplyAction="http://tempuri.org/ISROMemberService/GetCityDictionaryResponse")]
        ServiceResult<List<DictionaryPropertyChild>> GetCityDictionary(UserContext _userContext, int? regionId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberFormDeveloperObjectById", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberFormDeveloperObjectByIdResponse")]
        ServiceResult<T_SROMemberFormDeveloperObject> GetSROMemberFormDeveloperObjectById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SaveSROMemberFormDeveloperObjectSoursable", ReplyAction="http://tempuri.org/ISROMemberService/SaveSROMemberFormDeveloperObjectSoursableResponse")]
        ServiceResult<T_SROMemberFormDeveloperObject> SaveSROMemberFormDeveloperObjectSoursable(UserContext _userContext, T_SROMemberFormDeveloperObject sROMemberFormDeveloperObject);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetOperationGroupById", ReplyAction="http://tempuri.org/ISROMemberService/GetOperationGroupByIdResponse")]
        ServiceResult<V_OperationGroup> GetOperationGroupById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SaveOperationGroupSoursable", ReplyAction="http://tempuri.org/ISROMemberService/SaveOperationGroupSoursableResponse")]
        ServiceResult<V_OperationGroup> SaveOperationGroupSoursable(UserContext _userContext, V_OperationGroup operationGroup);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberCourtCase", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberCourtCaseResponse")]
        ServiceResult<V_SROMemberCourtCase> GetSROMemberCourtCase(UserContext _userContext, int memberId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberFormOperationById", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberFormOperationByIdResponse")]
        ServiceResult<T_SROMemberFormOperation> GetSROMemberFormOperationById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SendEntryApplicationToAggree", ReplyAction="http://tempuri.org/ISROMemberService/SendEntryApplicationToAggreeResponse")]
        ServiceResult<bool> SendEntryApplicationToAggree(UserContext userContext, int entryApplicationId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SaveSROMemberFormOperationEditCard", ReplyAction="http://tempuri.org/ISROMemberService/SaveSROMemberFormOperationEditCardResponse")]
        ServiceResult<T_SROMemberFormOperation> SaveSROMemberFormOperationEditCard(UserContext _userContext, T_SROMemberFormOperation sROMemberFormOperation);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetInfoPathReportData", ReplyAction="http://tempuri.org/ISROMemberService/GetInfoPathReportDataResponse")]
        ServiceResult<string> GetInfoPathReportData(UserContext userContext, int reportTypeId, List<Parameter> parameters);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/IsMemberFellow", ReplyAction="http://tempuri.org/ISROMemberService/IsMemberFellowResponse")]
        ServiceResult<bool> IsMemberFellow(UserContext userContext, int sroMemberId, int companyId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/ChangeFellowServicesPermition", ReplyAction="http://tempuri.org/ISROMemberService/ChangeFellowServicesPermitionResponse")]
        ServiceResult<bool> ChangeFellowServicesPermition(UserContext userContext, int entryApplicationId, string decisionNumber, DateTime decisionDate, DateTime? certificateDate, DateTime? certificateIssueDate, int orderNumber, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SendRecomendations", ReplyAction="http://tempuri.org/ISROMemberService/SendRecomendationsResponse")]
        ServiceResult<V_MailInfo> SendRecomendations(UserContext userContext, List<int> rowIds, List<string> recipients);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetGeneralValueDictionary", ReplyAction="http://tempuri.org/ISROMemberService/GetGeneralValueDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetGeneralValueDictionary(UserContext userContext, int? sroId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/CalculatePersonel", ReplyAction="http://tempuri.org/ISROMemberService/CalculatePersonelResponse")]
        ServiceResult<List<Sp_calculatepersonelResult>> CalculatePersonel(UserContext userContext, List<T_EntryApplication> newApplications, int sroMemberFormId, int sroId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/CalculatePersonelByEntryApplication", ReplyAction="http://tempuri.org/ISROMemberService/CalculatePersonelByEntryApplicationResponse")]
        ServiceResult<List<Sp_calculatepersonelResult>> CalculatePersonelByEntryApplication(UserContext userContext, int entryApplicationId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/CalculatePersonelByEntryApplicationList", ReplyAction="http://tempuri.org/ISROMemberService/CalculatePersonelByEntryApplicationListResponse")]
        ServiceResult<List<Sp_calculatepersonelResult>> CalculatePersonelByEntryApplicationList(UserContext userContext, List<int> entryApplicationIds, int sroMemberFormId, int sroId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/CalculatePersonelByMember", ReplyAction="http://tempuri.org/ISROMemberService/CalculatePersonelByMemberResponse")]
        ServiceResult<List<Sp_calculatepersonelResult>> CalculatePersonelByMember(UserContext userContext, int sroMemberFormId, int sroId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/CalculatePersonelByServices", ReplyAction="http://tempuri.org/ISROMemberService/CalculatePersonelByServicesResponse")]
        ServiceResult<List<Sp_calculatepersonelResult>> CalculatePersonelByServices(UserContext userContext, List<V_ServiceCode> services, int sroMemberFormId, int sroId, int generalValueId, int periodId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SincronizeBindingDocuments", ReplyAction="http://tempuri.org/ISROMemberService/SincronizeBindingDocumentsResponse")]
        ServiceResult<bool> SincronizeBindingDocuments(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetJurLeaderTypesDictionary", ReplyAction="http://tempuri.org/ISROMemberService/GetJurLeaderTypesDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetJurLeaderTypesDictionary(UserContext _userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetTrainingTypeDictionary", ReplyAction="http://tempuri.org/ISROMemberService/GetTrainingTypeDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetTrainingTypeDictionary(UserContext _userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetEntryApplicationTypeDictionary", ReplyAction="http://tempuri.org/ISROMemberService/GetEntryApplicationTypeDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetEntryApplicationTypeDictionary(UserContext _userContext, int sroMemberId, int companyId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetEntryApplicationStatusDictionary", ReplyAction="http://tempuri.org/ISROMemberService/GetEntryApplicationStatusDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetEntryApplicationStatusDictionary(UserContext _userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/CreateNextNumber", ReplyAction="http://tempuri.org/ISROMemberService/CreateNextNumberResponse")]
        ServiceResult<string> CreateNextNumber(UserContext _userContext, EnumeratorType type, int? sroMemberId, string opt);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberFormPromoters", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberFormPromotersResponse")]
        ServiceResult<List<T_SROMemberFormPromoter>> GetSROMemberFormPromoters(UserContext _userContext, int memberId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberLawActivityCategory", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberLawActivityCategoryResponse")]
        ServiceResult<List<T_SROMemberLawActivityCategory>> GetSROMemberLawActivityCategory(UserContext _userContext, int memberId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberLawHistoryForm", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberLawHistoryFormResponse")]
        ServiceResult<List<T_SROMemberLawHistory>> GetSROMemberLawHistoryForm(UserContext _userContext, int memberId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberLawReorganization", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberLawReorganizationResponse")]
        ServiceResult<List<T_SROMemberLawReorganization>> GetSROMemberLawReorganization(UserContext _userContext, int memberId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberLawDeveloperObjects", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberLawDeveloperObjectsResponse")]
        ServiceResult<List<T_SROMemberLawDeveloperObjects>> GetSROMemberLawDeveloperObjects(UserContext _userContext, int memberId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberLawBranches", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberLawBranchesResponse")]
        ServiceResult<List<T_SROMemberLawBranch>> GetSROMemberLawBranches(UserContext _userContext, int memberId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberLawJur", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberLawJurResponse")]
        ServiceResult<V_SROMemberLawJur> GetSROMemberLawJur(UserContext _userContext, int memberId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetOrCreateNewIncomingDocuments", ReplyAction="http://tempuri.org/ISROMemberService/GetOrCreateNewIncomingDocumentsResponse")]
        ServiceResult<List<T_SROMemberIncomingDocument>> GetOrCreateNewIncomingDocuments(UserContext _userContext, int memberId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberServices", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberServicesResponse")]
        ServiceResult<List<V_MemberService>> GetSROMemberServices(UserContext _userContext, int memberId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberInfoHistory", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberInfoHistoryResponse")]
        ServiceResult<List<V_MemberInfoHistory>> GetSROMemberInfoHistory(UserContext _userContext, int memberId, OrderInfoType infoType);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetEntryApplicationServices", ReplyAction="http://tempuri.org/ISROMemberService/GetEntryApplicationServicesResponse")]
        ServiceResult<List<T_EntryApplicationService>> GetEntryApplicationServices(UserContext _userContext, int entryApplicationId, int companyId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetEntryApplicationRecomendations", ReplyAction="http://tempuri.org/ISROMemberService/GetEntryApplicationRecomendationsResponse")]
        ServiceResult<List<T_EntryApplicationRecomendation>> GetEntryApplicationRecomendations(UserContext _userContext, int entryApplicationId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetEntryApplicationServicesByCompany", ReplyAction="http://tempuri.org/ISROMemberService/GetEntryApplicationServicesByCompanyResponse")]
        ServiceResult<List<T_EntryApplicationService>> GetEntryApplicationServicesByCompany(UserContext _userContext, int sroMemberFormId, int sroId, int entryApplicationTypeId, int periodId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetServiceCategoryList", ReplyAction="http://tempuri.org/ISROMemberService/GetServiceCategoryListResponse")]
        ServiceResult<List<T_ServiceCategory>> GetServiceCategoryList(UserContext _userContext, int? companyId, int? periodId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberFormById", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberFormByIdResponse")]
        ServiceResult<T_SROMemberForm> GetSROMemberFormById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SaveSROMemberFormSoursable", ReplyAction="http://tempuri.org/ISROMemberService/SaveSROMemberFormSoursableResponse")]
        ServiceResult<T_SROMemberForm> SaveSROMemberFormSoursable(UserContext _userContext, T_SROMemberForm sROMemberForm);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetEntryApplicationById", ReplyAction="http://tempuri.org/ISROMemberService/GetEntryApplicationByIdResponse")]
        ServiceResult<T_EntryApplication> GetEntryApplicationById(UserContext userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SaveEntryApplication", ReplyAction="http://tempuri.org/ISROMemberService/SaveEntryApplicationResponse")]
        ServiceResult<T_EntryApplication> SaveEntryApplication(UserContext userContext, T_EntryApplication entryApplication);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetParameterAgreements", ReplyAction="http://tempuri.org/ISROMemberService/GetParameterAgreementsResponse")]
        ServiceResult<List<T_EntryApplicationParameterAgreement>> GetParameterAgreements(UserContext userContext, int entryApplicationId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetAffiliateTypeDictionary", ReplyAction="http://tempuri.org/ISROMemberService/GetAffiliateTypeDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetAffiliateTypeDictionary(UserContext _userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetPartyTypeDictionary", ReplyAction="http://tempuri.org/ISROMemberService/GetPartyTypeDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetPartyTypeDictionary(UserContext _userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberFormPromoterById", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberFormPromoterByIdResponse")]
        ServiceResult<T_SROMemberFormPromoter> GetSROMemberFormPromoterById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetInsuranceTypes", ReplyAction="http://tempuri.org/ISROMemberService/GetInsuranceTypesResponse")]
        ServiceResult<List<DictionaryProperty>> GetInsuranceTypes(UserContext _userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetInsuranceClassProgramms", ReplyAction="http://tempuri.org/ISROMemberService/GetInsuranceClassProgrammsResponse")]
        ServiceResult<List<DictionaryProperty>> GetInsuranceClassProgramms(UserContext _userContext, int? insuranceCompanyId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberInsuranceById", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberInsuranceByIdResponse")]
        ServiceResult<T_SROMemberInsurance> GetSROMemberInsuranceById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SaveSROMemberInsuranceEditCard", ReplyAction="http://tempuri.org/ISROMemberService/SaveSROMemberInsuranceEditCardResponse")]
        ServiceResult<T_SROMemberInsurance> SaveSROMemberInsuranceEditCard(UserContext _userContext, T_SROMemberInsurance sROMemberInsurance);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetWorkTypeDictionary", ReplyAction="http://tempuri.org/ISROMemberService/GetWorkTypeDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetWorkTypeDictionary(UserContext _userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberWorkerCalcs", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberWorkerCalcsResponse")]
        ServiceResult<List<T_SROMemberWorkerCalc>> GetSROMemberWorkerCalcs(UserContext userContext, int sroMemberId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberFormByINN", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberFormByINNResponse")]
        ServiceResult<T_SROMemberForm> GetSROMemberFormByINN(UserContext userContext, string INN);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberFormQuickly", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberFormQuicklyResponse")]
        ServiceResult<T_SROMemberFormQuickly> GetSROMemberFormQuickly(UserContext userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SaveSROMemberFormQuicklySourcable", ReplyAction="http://tempuri.org/ISROMemberService/SaveSROMemberFormQuicklySourcableResponse")]
        ServiceResult<T_SROMemberFormQuickly> SaveSROMemberFormQuicklySourcable(UserContext userContext, T_SROMemberFormQuickly quickly);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetGainsTypeDictionary", ReplyAction="http://tempuri.org/ISROMemberService/GetGainsTypeDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetGainsTypeDictionary(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetServicePeriodDictionary", ReplyAction="http://tempuri.org/ISROMemberService/GetServicePeriodDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetServicePeriodDictionary(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/CalculateFeeAmount", ReplyAction="http://tempuri.org/ISROMemberService/CalculateFeeAmountResponse")]
        ServiceResult<decimal?> CalculateFeeAmount(UserContext userContext, int memberFormId, int feeTypeId, int sroId, int? periodId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberFormValidateResult", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberFormValidateResultResponse")]
        ServiceResult<V_SROMemberValidateResult> GetSROMemberFormValidateResult(UserContext userContext, V_SROMemberValidateResult validateResult);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetMemberFellowDocumentHistory", ReplyAction="http://tempuri.org/ISROMemberService/GetMemberFellowDocumentHistoryResponse")]
        ServiceResult<List<T_MemberFellowDocumentHistory>> GetMemberFellowDocumentHistory(UserContext userContext, int memberFormId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetLicenceTypeDictionary", ReplyAction="http://tempuri.org/ISROMemberService/GetLicenceTypeDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetLicenceTypeDictionary(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetDecisionTypes", ReplyAction="http://tempuri.org/ISROMemberService/GetDecisionTypesResponse")]
        ServiceResult<List<DictionaryProperty>> GetDecisionTypes(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetMemberFellowServices", ReplyAction="http://tempuri.org/ISROMemberService/GetMemberFellowServicesResponse")]
        ServiceResult<V_MemberFellowServices> GetMemberFellowServices(UserContext userContext, int memberFormId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberFormOperations", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberFormOperationsResponse")]
        ServiceResult<List<T_SROMemberFormOperation>> GetSROMemberFormOperations(UserContext userContext, int sroId, int memberFormId, int? periodId, int feeTypeId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SaveOperationModifications", ReplyAction="http://tempuri.org/ISROMemberService/SaveOperationModificationsResponse")]
        ServiceResult<bool> SaveOperationModifications(UserContext userContext, S_ListModifications<T_SROMemberFormOperation> modificationList);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/SaveGuaranteeModifications", ReplyAction="http://tempuri.org/ISROMemberService/SaveGuaranteeModificationsResponse")]
        ServiceResult<bool> SaveGuaranteeModifications(UserContext userContext, S_ListModifications<T_SROMemberFormOperationGuarantee> modificationList);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberFormOperationGuarantee", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberFormOperationGuaranteeResponse")]
        ServiceResult<List<T_SROMemberFormOperationGuarantee>> GetSROMemberFormOperationGuarantee(UserContext userContext, int operationId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberFormOperationBalance", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberFormOperationBalanceResponse")]
        ServiceResult<List<V_OperationBalance>> GetSROMemberFormOperationBalance(UserContext userContext, int? sromemberId, int? sroId, DateTime? dateFrom, DateTime? dateTo);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetFeeTypeDictionary", ReplyAction="http://tempuri.org/ISROMemberService/GetFeeTypeDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetFeeTypeDictionary(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetOperationTypeDictionary", ReplyAction="http://tempuri.org/ISROMemberService/GetOperationTypeDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetOperationTypeDictionary(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberFormOperationGroups", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberFormOperationGroupsResponse")]
        ServiceResult<List<V_OperationGroup>> GetSROMemberFormOperationGroups(UserContext _userContext, int? sroMemberId, int? sroId, int? feeTypeId, int? operationId, int? periodFrom, int? periodTo, bool withoutPeriod);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberFormDimensionGains", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberFormDimensionGainsResponse")]
        ServiceResult<List<T_SROMemberFormDimensionGain>> GetSROMemberFormDimensionGains(UserContext _userContext, int memberId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberFormDeveloperObjectServiceCategories", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberFormDeveloperObjectServiceCategoriesResponse")]
        ServiceResult<List<T_SROMemberFormDeveloperObjectServiceCategory>> GetSROMemberFormDeveloperObjectServiceCategories(UserContext _userContext, int memberDeveloperObjectId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberFormDeveloperObjects", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberFormDeveloperObjectsResponse")]
        ServiceResult<List<T_SROMemberFormDeveloperObject>> GetSROMemberFormDeveloperObjects(UserContext _userContext, int memberId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberFormInsurances", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberFormInsurancesResponse")]
        ServiceResult<List<T_SROMemberInsurance>> GetSROMemberFormInsurances(UserContext _userContext, int memberId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetBankByBIK", ReplyAction="http://tempuri.org/ISROMemberService/GetBankByBIKResponse")]
        ServiceResult<BankLookUpItem> GetBankByBIK(UserContext _userContext, string bik);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberFormInformationDocuments", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberFormInformationDocumentsResponse")]
        ServiceResult<List<T_SROMemberFormInformationDocument>> GetSROMemberFormInformationDocuments(UserContext _userContext, int memberId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberFormMTBServiceCategories", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberFormMTBServiceCategoriesResponse")]
        ServiceResult<List<T_SROMemberFormMTBServiceCategory>> GetSROMemberFormMTBServiceCategories(UserContext _userContext, int memberMTBId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberFormMTB", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberFormMTBResponse")]
        ServiceResult<List<T_SROMemberFormMTB>> GetSROMemberFormMTB(UserContext _userContext, int memberId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetSROMemberFormWorkers", ReplyAction="http://tempuri.org/ISROMemberService/GetSROMemberFormWorkersResponse")]
        ServiceResult<List<T_SROMemberWorker>> GetSROMemberFormWorkers(UserContext _userContext, int memberId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetProfessionDictionary", ReplyAction="http://tempuri.org/ISROMemberService/GetProfessionDictionaryResponse")]
        ServiceResult<List<DictionaryPropertyAdvanced>> GetProfessionDictionary(UserContext _userContext, int? educationOrganizationId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetActivityCategoryDictionary", ReplyAction="http://tempuri.org/ISROMemberService/GetActivityCategoryDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetActivityCategoryDictionary(UserContext _userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberService/GetBranchTypesDictionary", ReplyAction="http://tempuri.org/ISROMemberService/GetBranchTypesDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetBranchTypesDictionary(UserContext _userContext);
    }
}
