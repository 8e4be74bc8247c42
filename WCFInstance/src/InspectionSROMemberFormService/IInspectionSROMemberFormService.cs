namespace WCFInstance.ServiceReference.InspectionSROMemberFormService
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.ServiceModel;
    using TelreDor.Common;
    using TelreDor.Common.Core.Parameters;
    using TelreDor.WCFServer.DAL;
    using TelreDor.WCFServer.DAL.Enums;
    using TelreDor.WCFServer.DataContracts;
    using TelreDor.WCFServer.DataContracts.Base;
    using TelreDor.WCFServer.DataContracts.Base.Info;
    using TelreDor.WCFServer.DataContracts.LookUpViews;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="ServiceReference.InspectionSROMemberFormService.IInspectionSROMemberFormService")]
    [ServiceKnownTypeAttribute(typeof(T_TypeActivity))]
    [ServiceKnownTypeAttribute(typeof(UserContext))]
    [ServiceKnownTypeAttribute(typeof(T_TypeViolation))]
    [ServiceKnownTypeAttribute(typeof(T_TypeRequirement))]
    [ServiceKnownTypeAttribute(typeof(T_InspectionPlanLoadEntry))]
    [ServiceKnownTypeAttribute(typeof(Parameter))]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberFormInspection))]
    [ServiceKnownTypeAttribute(typeof(T_InspectionRequirement))]
    [ServiceKnownTypeAttribute(typeof(T_InspectionRequirementService))]
    [ServiceKnownTypeAttribute(typeof(ServiceCategoryLookUpItem))]
    [ServiceKnownTypeAttribute(typeof(ServiceLookUpItem))]
    [ServiceKnownTypeAttribute(typeof(T_InspectionTypeRequirement))]
    [ServiceKnownTypeAttribute(typeof(T_InspectionTypeStandard))]
    [ServiceKnownTypeAttribute(typeof(T_InspectionStandard))]
    [ServiceKnownTypeAttribute(typeof(T_InspectionMemberWorker))]
    [ServiceKnownTypeAttribute(typeof(T_InspectionMemberWorkerCalcEntryApplicationInfo))]
    [ServiceKnownTypeAttribute(typeof(DictionaryProperty))]
    [ServiceKnownTypeAttribute(typeof(V_OversightComitteeUserInspector))]
    [ServiceKnownTypeAttribute(typeof(T_TypeOversightCommitteeGroup))]
    [ServiceKnownTypeAttribute(typeof(T_InspectionFreeFormReports))]
    [ServiceKnownTypeAttribute(typeof(T_SROMFOrderDocs))]
    [ServiceKnownTypeAttribute(typeof(T_SYS_Parameters))]
    [ServiceKnownTypeAttribute(typeof(T_TypeBuildingObjects))]
    [ServiceKnownTypeAttribute(typeof(V_OsOsrPair))]
    [ServiceKnownTypeAttribute(typeof(T_InspectionOrderExecutionHistory))]
    [ServiceKnownTypeAttribute(typeof(EInspectionDocType))]
    [ServiceKnownTypeAttribute(typeof(T_EntryApplicationService))]
    [ServiceKnownTypeAttribute(typeof(T_EntryApplication))]
    [ServiceKnownTypeAttribute(typeof(StateEntity))]
    [ServiceKnownTypeAttribute(typeof(ItemInfo))]
    [ServiceKnownTypeAttribute(typeof(List<ItemInfo>))]
    [ServiceKnownTypeAttribute(typeof(Binary))]
    public interface IInspectionSROMemberFormService
    {
        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetTypeActivityById", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetTypeActivityByIdResponse")]
        ServiceResult<T_TypeActivity> GetTypeActivityById(UserContext userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetTypeViolationById", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetTypeViolationByIdResponse")]
        ServiceResult<T_TypeViolation> GetTypeViolationById(UserContext userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetTypeRequirmentById", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetTypeRequirmentByIdResponse")]
        ServiceResult<T_TypeRequirement> GetTypeRequirmentById(UserContext userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/LoadInspectionPlanLoadEntryByFilter", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/LoadInspectionPlanLoadEntryByFilterResponse")]
        ServiceResult<List<T_InspectionPlanLoadEntry>> LoadInspectionPlanLoadEntryByFilter(UserContext _userContext, List<Parameter> formParams);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/SaveInspectionPlanLoadEntryLists", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/SaveInspectionPlanLoadEntryListsResponse")]
        ServiceResult<bool> SaveInspectionPlanLoadEntryLists(UserContext _userContext, S_ListModifications<T_InspectionPlanLoadEntry> inspectionPlanLoadEntry);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/ParseInspectionEntries", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/ParseInspectionEntriesResponse")]
        ServiceResult<bool> ParseInspectionEntries(UserContext _userContext, List<T_InspectionPlanLoadEntry> entries);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/CreateInspectionActPoints", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/CreateInspectionActPointsResponse")]
        ServiceResult<T_SROMemberFormInspection> CreateInspectionActPoints(UserContext userContext, T_SROMemberFormInspection inspection);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/AddInspectionCopy", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/AddInspectionCopyResponse")]
        ServiceResult<bool> AddInspectionCopy(UserContext userContext, int inspectionId);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetInspectionRequirementById", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetInspectionRequirementByIdResponse")]
        ServiceResult<T_InspectionRequirement> GetInspectionRequirementById(UserContext userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/SaveInspectionRequirement", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/SaveInspectionRequirementResponse")]
        ServiceResult<T_InspectionRequirement> SaveInspectionRequirement(UserContext userContext, T_InspectionRequirement item);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/FillInspectionRequirementsEmptyCodes", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/FillInspectionRequirementsEmptyCodesResponse")]
        ServiceResult<bool> FillInspectionRequirementsEmptyCodes(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetFirstInspectionRequirement", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetFirstInspectionRequirementResponse")]
        ServiceResult<T_InspectionRequirement> GetFirstInspectionRequirement(UserContext userContext, List<Parameter> parameterList);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/IsInspectionRequirementExist", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/IsInspectionRequirementExistResponse")]
        ServiceResult<bool> IsInspectionRequirementExist(UserContext userContext, string name, int sroId);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetRequirementServices", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetRequirementServicesResponse")]
        ServiceResult<List<T_InspectionRequirementService>> GetRequirementServices(UserContext userContext, string services);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetServiceCategoryLookupById", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetServiceCategoryLookupByIdResponse")]
        ServiceResult<ServiceCategoryLookUpItem> GetServiceCategoryLookupById(UserContext userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetServiceLookupById", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetServiceLookupByIdResponse")]
        ServiceResult<ServiceLookUpItem> GetServiceLookupById(UserContext userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetLatestPeriodId", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetLatestPeriodIdResponse")]
        ServiceResult<int?> GetLatestPeriodId(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/LoadInspectionTypeRequirementByFilter", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/LoadInspectionTypeRequirementByFilterResponse")]
        ServiceResult<List<T_InspectionTypeRequirement>> LoadInspectionTypeRequirementByFilter(UserContext userContext, List<Parameter> parameters);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GenerateRequirementsFromReference", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GenerateRequirementsFromReferenceResponse")]
        ServiceResult<List<T_InspectionRequirement>> GenerateRequirementsFromReference(UserContext userContext, int sroMemberFormId, int sroId);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/LoadInspectionTypeStandardByFilter", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/LoadInspectionTypeStandardByFilterResponse")]
        ServiceResult<List<T_InspectionTypeStandard>> LoadInspectionTypeStandardByFilter(UserContext userContext, List<Parameter> parameters);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GenerateStandardsFromReference", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GenerateStandardsFromReferenceResponse")]
        ServiceResult<List<T_InspectionStandard>> GenerateStandardsFromReference(UserContext userContext, int sroMemberFormId, int sroId);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetInspectionStandardById", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetInspectionStandardByIdResponse")]
        ServiceResult<T_InspectionStandard> GetInspectionStandardById(UserContext userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/SaveInspectionStandard", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/SaveInspectionStandardResponse")]
        ServiceResult<T_InspectionStandard> SaveInspectionStandard(UserContext userContext, T_InspectionStandard item);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/LoadInspectionMemberWorkerById", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/LoadInspectionMemberWorkerByIdResponse")]
        ServiceResult<List<T_InspectionMemberWorker>> LoadInspectionMemberWorkerById(UserContext _userContext, int inspectionId, bool withFullReload);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/SaveInspectionMemberWorkerLists", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/SaveInspectionMemberWorkerListsResponse")]
        ServiceResult<bool> SaveInspectionMemberWorkerLists(UserContext _userContext, S_ListModifications<T_InspectionMemberWorker> inspectionMemberWorkers);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/IsInspectionMemberWorkerLoaded", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/IsInspectionMemberWorkerLoadedResponse")]
        ServiceResult<bool> IsInspectionMemberWorkerLoaded(UserContext userContext, int inspectionId);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/CalculatePersonelForInspection", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/CalculatePersonelForInspectionResponse")]
        ServiceResult<T_InspectionMemberWorkerCalcEntryApplicationInfo> CalculatePersonelForInspection(UserContext userContext, int inspectionId, bool isSodEntry, List<int> workerIds);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/LoadInspectionMemberWorkerCalcEntryApplicationInfoById", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/LoadInspectionMemberWorkerCalcEntryApplicationInfoByIdResponse")]
        ServiceResult<T_InspectionMemberWorkerCalcEntryApplicationInfo> LoadInspectionMemberWorkerCalcEntryApplicationInfoById(UserContext userContext, int inspectionId);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetInspectionTypeDictionary", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetInspectionTypeDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetInspectionTypeDictionary(UserContext _userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetSROCheckStatus", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetSROCheckStatusResponse")]
        ServiceResult<List<DictionaryProperty>> GetSROCheckStatus(UserContext _userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetUsersDictionary", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetUsersDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetUsersDictionary(UserContext _userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetTypeActivityDictionary", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetTypeActivityDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetTypeActivityDictionary(UserContext _userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetTypeViolationDictionary", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetTypeViolationDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetTypeViolationDictionary(UserContext _userContext, int? typeActivityId);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetOrderStatusDictionary", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetOrderStatusDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetOrderStatusDictionary(UserContext _userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetTypeRequirementDictionary", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetTypeRequirementDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetTypeRequirementDictionary(UserContext _userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/LoadSROMemberFormInspectionByFilter", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/LoadSROMemberFormInspectionByFilterResponse")]
        ServiceResult<List<T_SROMemberFormInspection>> LoadSROMemberFormInspectionByFilter(UserContext _userContext, List<Parameter> formParameterList);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/LoadSROMemberFormOrderByFilter", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/LoadSROMemberFormOrderByFilterResponse")]
        ServiceResult<List<T_SROMemberFormInspection>> LoadSROMemberFormOrderByFilter(UserContext _userContext, List<Parameter> formParams);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/SaveSROMemberFormInspectionLists", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/SaveSROMemberFormInspectionListsResponse")]
        ServiceResult<bool> SaveSROMemberFormInspectionLists(UserContext _userContext, S_ListModifications<T_SROMemberFormInspection> sROMemberFormInspection);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetSROMemberFormInspectionById", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetSROMemberFormInspectionByIdResponse")]
        ServiceResult<T_SROMemberFormInspection> GetSROMemberFormInspectionById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/SaveSROMemberFormInspectionSoursable", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/SaveSROMemberFormInspectionSoursableResponse")]
        ServiceResult<T_SROMemberFormInspection> SaveSROMemberFormInspectionSoursable(UserContext _userContext, T_SROMemberFormInspection sROMemberFormInspection);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetSROMemberInspectionOrderById", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetSROMemberInspectionOrderByIdResponse")]
        ServiceResult<T_SROMemberFormInspection> GetSROMemberInspectionOrderById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetOversightComitteeUserInspector", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetOversightComitteeUserInspectorResponse")]
        ServiceResult<List<V_OversightComitteeUserInspector>> GetOversightComitteeUserInspector(UserContext userContext, int? groupId);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetOversightComitteeGroup", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetOversightComitteeGroupResponse")]
        ServiceResult<List<T_TypeOversightCommitteeGroup>> GetOversightComitteeGroup(UserContext userContext, int? sroId);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetInspectionActivityStatusDictionary", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetInspectionActivityStatusDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetInspectionActivityStatusDictionary(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetWordReportData", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetWordReportDataResponse")]
        ServiceResult<string> GetWordReportData(UserContext userContext, int reportTypeId, List<Parameter> parameters);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/LoadInspectionFreeFormReportsByFilter", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/LoadInspectionFreeFormReportsByFilterResponse")]
        ServiceResult<List<T_InspectionFreeFormReports>> LoadInspectionFreeFormReportsByFilter(UserContext _userContext, int? sROId, int? organizationId, DateTime? reportDateFrom, DateTime? reportDateTo, int? authorId);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/SaveInspectionFreeFormReportsLists", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/SaveInspectionFreeFormReportsListsResponse")]
        ServiceResult<bool> SaveInspectionFreeFormReportsLists(UserContext _userContext, S_ListModifications<T_InspectionFreeFormReports> inspectionFreeFormReports);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetInspectionFreeFormReportsById", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetInspectionFreeFormReportsByIdResponse")]
        ServiceResult<T_InspectionFreeFormReports> GetInspectionFreeFormReportsById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/SaveInspectionFreeFormReportsSoursable", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/SaveInspectionFreeFormReportsSoursableResponse")]
        ServiceResult<T_InspectionFreeFormReports> SaveInspectionFreeFormReportsSoursable(UserContext _userContext, T_InspectionFreeFormReports inspectionFreeFormReports);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetSROMemberFormOrderDocs", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetSROMemberFormOrderDocsResponse")]
        ServiceResult<List<T_SROMFOrderDocs>> GetSROMemberFormOrderDocs(UserContext userContext, int inspectionId);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetFreeFormReportsByInspectionId", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetFreeFormReportsByInspectionIdResponse")]
        ServiceResult<List<T_InspectionFreeFormReports>> GetFreeFormReportsByInspectionId(UserContext userContext, int inspectionId);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetParametrBySysName", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetParametrBySysNameResponse")]
        ServiceResult<T_SYS_Parameters> GetParametrBySysName(UserContext userContext, string sysName);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetTypeBuildingObjectById", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetTypeBuildingObjectByIdResponse")]
        ServiceResult<T_TypeBuildingObjects> GetTypeBuildingObjectById(UserContext userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetOsOsrStatusByMemberFormId", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetOsOsrStatusByMemberFormIdResponse")]
        ServiceResult<V_OsOsrPair> GetOsOsrStatusByMemberFormId(UserContext userContext, int sroMemberFormId, int SROId);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/IsMemberFellowExist", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/IsMemberFellowExistResponse")]
        ServiceResult<bool> IsMemberFellowExist(UserContext userContext, int memberFormId, int SROId);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetLastAttachedInspectionHistoryDocument", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetLastAttachedInspectionHistoryDocumentResponse")]
        ServiceResult<T_InspectionOrderExecutionHistory> GetLastAttachedInspectionHistoryDocument(UserContext userContext, int inspectionId, EInspectionDocType docType);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetLastSodServiceList", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetLastSodServiceListResponse")]
        ServiceResult<List<T_EntryApplicationService>> GetLastSodServiceList(UserContext userContext, int sroMemberFormId, int SROId);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetLastSodEntryApplication", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetLastSodEntryApplicationResponse")]
        ServiceResult<T_EntryApplication> GetLastSodEntryApplication(UserContext userContext, int sroMemberFormId, int SROId);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetWarningsByInspectionId", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetWarningsByInspectionIdResponse")]
        ServiceResult<List<T_InspectionOrderExecutionHistory>> GetWarningsByInspectionId(UserContext userContext, int inspectionId);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionSROMemberFormService/GetInspectionOrderHistoryById", ReplyAction="http://tempuri.org/IInspectionSROMemberFormService/GetInspectionOrderHistoryByIdResponse")]
        ServiceResult<T_InspectionOrderExecutionHistory> GetInspectionOrderHistoryById(UserContext userContext, int id);
    }
}
