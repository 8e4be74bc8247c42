#pragma warning disable 1591

namespace WCFInstance.ServiceReference.InspectionSROMemberFormService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class InspectionSROMemberFormServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.InspectionSROMemberFormService.IInspectionSROMemberFormService>, WCFInstance.ServiceReference.InspectionSROMemberFormService.IInspectionSROMemberFormService {
        
        public InspectionSROMemberFormServiceClient() {
        }
        
        public InspectionSROMemberFormServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public InspectionSROMemberFormServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InspectionSROMemberFormServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InspectionSROMemberFormServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_TypeActivity> GetTypeActivityById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetTypeActivityById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_TypeViolation> GetTypeViolationById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetTypeViolationById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_TypeRequirement> GetTypeRequirmentById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetTypeRequirmentById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InspectionPlanLoadEntry>> LoadInspectionPlanLoadEntryByFilter(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> formParams) {
            return base.Channel.LoadInspectionPlanLoadEntryByFilter(_userContext, formParams);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveInspectionPlanLoadEntryLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_InspectionPlanLoadEntry> inspectionPlanLoadEntry) {
            return base.Channel.SaveInspectionPlanLoadEntryLists(_userContext, inspectionPlanLoadEntry);
        }
        
        public TelreDor.Common.ServiceResult<bool> ParseInspectionEntries(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InspectionPlanLoadEntry> entries) {
            return base.Channel.ParseInspectionEntries(_userContext, entries);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberFormInspection> CreateInspectionActPoints(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_SROMemberFormInspection inspection) {
            return base.Channel.CreateInspectionActPoints(userContext, inspection);
        }
        
        public TelreDor.Common.ServiceResult<bool> AddInspectionCopy(TelreDor.Common.UserContext userContext, int inspectionId) {
            return base.Channel.AddInspectionCopy(userContext, inspectionId);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_InspectionRequirement> GetInspectionRequirementById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetInspectionRequirementById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_InspectionRequirement> SaveInspectionRequirement(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_InspectionRequirement item) {
            return base.Channel.SaveInspectionRequirement(userContext, item);
        }
        
        public TelreDor.Common.ServiceResult<bool> FillInspectionRequirementsEmptyCodes(TelreDor.Common.UserContext userContext) {
            return base.Channel.FillInspectionRequirementsEmptyCodes(userContext);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_InspectionRequirement> GetFirstInspectionRequirement(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameterList) {
            return base.Channel.GetFirstInspectionRequirement(userContext, parameterList);
        }
        
        public TelreDor.Common.ServiceResult<bool> IsInspectionRequirementExist(TelreDor.Common.UserContext userContext, string name, int sroId) {
            return base.Channel.IsInspectionRequirementExist(userContext, name, sroId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InspectionRequirementService>> GetRequirementServices(TelreDor.Common.UserContext userContext, string services) {
            return base.Channel.GetRequirementServices(userContext, services);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.LookUpViews.ServiceCategoryLookUpItem> GetServiceCategoryLookupById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetServiceCategoryLookupById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.LookUpViews.ServiceLookUpItem> GetServiceLookupById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetServiceLookupById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<System.Nullable<int>> GetLatestPeriodId(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetLatestPeriodId(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InspectionTypeRequirement>> LoadInspectionTypeRequirementByFilter(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.LoadInspectionTypeRequirementByFilter(userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InspectionRequirement>> GenerateRequirementsFromReference(TelreDor.Common.UserContext userContext, int sroMemberFormId, int sroId) {
            return base.Channel.GenerateRequirementsFromReference(userContext, sroMemberFormId, sroId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InspectionTypeStandard>> LoadInspectionTypeStandardByFilter(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.LoadInspectionTypeStandardByFilter(userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InspectionStandard>> GenerateStandardsFromReference(TelreDor.Common.UserContext userContext, int sroMemberFormId, int sroId) {
            return base.Channel.GenerateStandardsFromReference(userContext, sroMemberFormId, sroId);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_InspectionStandard> GetInspectionStandardById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetInspectionStandardById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_InspectionStandard> SaveInspectionStandard(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_InspectionStandard item) {
            return base.Channel.SaveInspectionStandard(userContext, item);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InspectionMemberWorker>> LoadInspectionMemberWorkerById(TelreDor.Common.UserContext _userContext, int inspectionId, bool withFullReload) {
            return base.Channel.LoadInspectionMemberWorkerById(_userContext, inspectionId, withFullReload);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveInspectionMemberWorkerLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_InspectionMemberWorker> inspectionMemberWorkers) {
            return base.Channel.SaveInspectionMemberWorkerLists(_userContext, inspectionMemberWorkers);
        }
        
        public TelreDor.Common.ServiceResult<bool> IsInspectionMemberWorkerLoaded(TelreDor.Common.UserContext userContext, int inspectionId) {
            return base.Channel.IsInspectionMemberWorkerLoaded(userContext, inspectionId);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_InspectionMemberWorkerCalcEntryApplicationInfo> CalculatePersonelForInspection(TelreDor.Common.UserContext userContext, int inspectionId, bool isSodEntry, System.Collections.Generic.List<int> workerIds) {
            return base.Channel.CalculatePersonelForInspection(userContext, inspectionId, isSodEntry, workerIds);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_InspectionMemberWorkerCalcEntryApplicationInfo> LoadInspectionMemberWorkerCalcEntryApplicationInfoById(TelreDor.Common.UserContext userContext, int inspectionId) {
            return base.Channel.LoadInspectionMemberWorkerCalcEntryApplicationInfoById(userContext, inspectionId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetInspectionTypeDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetInspectionTypeDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetSROCheckStatus(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetSROCheckStatus(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetUsersDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetUsersDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetTypeActivityDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetTypeActivityDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetTypeViolationDictionary(TelreDor.Common.UserContext _userContext, System.Nullable<int> typeActivityId) {
            return base.Channel.GetTypeViolationDictionary(_userContext, typeActivityId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetOrderStatusDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetOrderStatusDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetTypeRequirementDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetTypeRequirementDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberFormInspection>> LoadSROMemberFormInspectionByFilter(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> formParameterList) {
            return base.Channel.LoadSROMemberFormInspectionByFilter(_userContext, formParameterList);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberFormInspection>> LoadSROMemberFormOrderByFilter(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> formParams) {
            return base.Channel.LoadSROMemberFormOrderByFilter(_userContext, formParams);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveSROMemberFormInspectionLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_SROMemberFormInspection> sROMemberFormInspection) {
            return base.Channel.SaveSROMemberFormInspectionLists(_userContext, sROMemberFormInspection);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberFormInspection> GetSROMemberFormInspectionById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetSROMemberFormInspectionById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberFormInspection> SaveSROMemberFormInspectionSoursable(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_SROMemberFormInspection sROMemberFormInspection) {
            return base.Channel.SaveSROMemberFormInspectionSoursable(_userContext, sROMemberFormInspection);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SROMemberFormInspection> GetSROMemberInspectionOrderById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetSROMemberInspectionOrderById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_OversightComitteeUserInspector>> GetOversightComitteeUserInspector(TelreDor.Common.UserContext userContext, System.Nullable<int> groupId) {
            return base.Channel.GetOversightComitteeUserInspector(userContext, groupId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_TypeOversightCommitteeGroup>> GetOversightComitteeGroup(TelreDor.Common.UserContext userContext, System.Nullable<int> sroId) {
            return base.Channel.GetOversightComitteeGroup(userContext, sroId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetInspectionActivityStatusDictionary(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetInspectionActivityStatusDictionary(userContext);
        }
        
        public TelreDor.Common.ServiceResult<string> GetWordReportData(TelreDor.Common.UserContext userContext, int reportTypeId, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.GetWordReportData(userContext, reportTypeId, parameters);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InspectionFreeFormReports>> LoadInspectionFreeFormReportsByFilter(TelreDor.Common.UserContext _userContext, System.Nullable<int> sROId, System.Nullable<int> organizationId, System.Nullable<System.DateTime> reportDateFrom, System.Nullable<System.DateTime> reportDateTo, System.Nullable<int> authorId) {
            return base.Channel.LoadInspectionFreeFormReportsByFilter(_userContext, sROId, organizationId, reportDateFrom, reportDateTo, authorId);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveInspectionFreeFormReportsLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_InspectionFreeFormReports> inspectionFreeFormReports) {
            return base.Channel.SaveInspectionFreeFormReportsLists(_userContext, inspectionFreeFormReports);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_InspectionFreeFormReports> GetInspectionFreeFormReportsById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetInspectionFreeFormReportsById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_InspectionFreeFormReports> SaveInspectionFreeFormReportsSoursable(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_InspectionFreeFormReports inspectionFreeFormReports) {
            return base.Channel.SaveInspectionFreeFormReportsSoursable(_userContext, inspectionFreeFormReports);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMFOrderDocs>> GetSROMemberFormOrderDocs(TelreDor.Common.UserContext userContext, int inspectionId) {
            return base.Channel.GetSROMemberFormOrderDocs(userContext, inspectionId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InspectionFreeFormReports>> GetFreeFormReportsByInspectionId(TelreDor.Common.UserContext userContext, int inspectionId) {
            return base.Channel.GetFreeFormReportsByInspectionId(userContext, inspectionId);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SYS_Parameters> GetParametrBySysName(TelreDor.Common.UserContext userContext, string sysName) {
            return base.Channel.GetParametrBySysName(userContext, sysName);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_TypeBuildingObjects> GetTypeBuildingObjectById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetTypeBuildingObjectById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.V_OsOsrPair> GetOsOsrStatusByMemberFormId(TelreDor.Common.UserContext userContext, int sroMemberFormId, int SROId) {
            return base.Channel.GetOsOsrStatusByMemberFormId(userContext, sroMemberFormId, SROId);
        }
        
        public TelreDor.Common.ServiceResult<bool> IsMemberFellowExist(TelreDor.Common.UserContext userContext, int memberFormId, int SROId) {
            return base.Channel.IsMemberFellowExist(userContext, memberFormId, SROId);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_InspectionOrderExecutionHistory> GetLastAttachedInspectionHistoryDocument(TelreDor.Common.UserContext userContext, int inspectionId, TelreDor.WCFServer.DAL.Enums.EInspectionDocType docType) {
            return base.Channel.GetLastAttachedInspectionHistoryDocument(userContext, inspectionId, docType);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EntryApplicationService>> GetLastSodServiceList(TelreDor.Common.UserContext userContext, int sroMemberFormId, int SROId) {
            return base.Channel.GetLastSodServiceList(userContext, sroMemberFormId, SROId);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_EntryApplication> GetLastSodEntryApplication(TelreDor.Common.UserContext userContext, int sroMemberFormId, int SROId) {
            return base.Channel.GetLastSodEntryApplication(userContext, sroMemberFormId, SROId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InspectionOrderExecutionHistory>> GetWarningsByInspectionId(TelreDor.Common.UserContext userContext, int inspectionId) {
            return base.Channel.GetWarningsByInspectionId(userContext, inspectionId);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_InspectionOrderExecutionHistory> GetInspectionOrderHistoryById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetInspectionOrderHistoryById(userContext, id);
        }
    }
}

#pragma warning restore 1591
