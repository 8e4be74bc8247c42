namespace WCFInstance.ServiceReference.InspectionReferenceService {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InspectionReferenceServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.InspectionReferenceService.IInspectionReferenceService>, WCFInstance.ServiceReference.InspectionReferenceService.IInspectionReferenceService {
        
        public InspectionReferenceServiceClient() {
        }
        
        public InspectionReferenceServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public InspectionReferenceServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InspectionReferenceServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InspectionReferenceServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<bool> FillInspectionTypeRequirementsEmptyCodes(TelreDor.Common.UserContext userContext) {
            return base.Channel.FillInspectionTypeRequirementsEmptyCodes(userContext);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_InspectionTypeRequirement> GetFirstInspectionTypeRequirement(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameterList) {
            return base.Channel.GetFirstInspectionTypeRequirement(userContext, parameterList);
        }
        
        public TelreDor.Common.ServiceResult<bool> IsInspectionTypeRequirementExist(TelreDor.Common.UserContext userContext, string name, int sroId) {
            return base.Channel.IsInspectionTypeRequirementExist(userContext, name, sroId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InspectionTypeRequirementService>> GetTypeRequirementServices(TelreDor.Common.UserContext userContext, string services) {
            return base.Channel.GetTypeRequirementServices(userContext, services);
        }
        
        public TelreDor.Common.ServiceResult<string> GetServiceString(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<object> list) {
            return base.Channel.GetServiceString(userContext, list);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InspectionTypeStandard>> LoadInspectionTypeStandardByFilter(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.LoadInspectionTypeStandardByFilter(userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveInspectionTypeStandardList(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_InspectionTypeStandard> modifications) {
            return base.Channel.SaveInspectionTypeStandardList(userContext, modifications);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_InspectionTypeStandard> GetInspectionTypeStandardById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetInspectionTypeStandardById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_InspectionTypeStandard> SaveInspectionTypeStandard(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_InspectionTypeStandard item) {
            return base.Channel.SaveInspectionTypeStandard(userContext, item);
        }
        
        public TelreDor.Common.ServiceResult<bool> FillInspectionTypeStandardsEmptyCodes(TelreDor.Common.UserContext userContext) {
            return base.Channel.FillInspectionTypeStandardsEmptyCodes(userContext);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_InspectionTypeStandard> GetFirstInspectionTypeStandard(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameterList) {
            return base.Channel.GetFirstInspectionTypeStandard(userContext, parameterList);
        }
        
        public TelreDor.Common.ServiceResult<bool> IsInspectionTypeStandardExist(TelreDor.Common.UserContext userContext, string name, int sroId) {
            return base.Channel.IsInspectionTypeStandardExist(userContext, name, sroId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InspectionTypeStandardService>> GetTypeStandardServices(TelreDor.Common.UserContext userContext, string services) {
            return base.Channel.GetTypeStandardServices(userContext, services);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetTypeActivityDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetTypeActivityDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetTypeViolationDictionary(TelreDor.Common.UserContext _userContext, System.Nullable<int> typeActivityId) {
            return base.Channel.GetTypeViolationDictionary(_userContext, typeActivityId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_TypeRequirement>> LoadTypeRequirementByFilter(TelreDor.Common.UserContext _userContext, System.Nullable<int> typeActivity) {
            return base.Channel.LoadTypeRequirementByFilter(_userContext, typeActivity);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveTypeRequirementLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_TypeRequirement> typeRequirement) {
            return base.Channel.SaveTypeRequirementLists(_userContext, typeRequirement);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_TypeRequirement> SaveRequirementSoursable(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_TypeRequirement item) {
            return base.Channel.SaveRequirementSoursable(_userContext, item);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_TypeRequirement> GetTypeRequirementById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetTypeRequirementById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_TypeOversightCommitteeGroup>> LoadTypeOversightCommitteeGroupByFilter(TelreDor.Common.UserContext _userContext, System.Nullable<int> sROId) {
            return base.Channel.LoadTypeOversightCommitteeGroupByFilter(_userContext, sROId);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveTypeOversightCommitteeGroupLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_TypeOversightCommitteeGroup> typeOversightCommitteeGroup) {
            return base.Channel.SaveTypeOversightCommitteeGroupLists(_userContext, typeOversightCommitteeGroup);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_TypeOversightCommitteeGroup> GetTypeOversightCommitteeGroupById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetTypeOversightCommitteeGroupById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_TypeOversightCommitteeGroup> SaveTypeOversightCommitteeGroupSoursable(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_TypeOversightCommitteeGroup typeOversightCommitteeGroup) {
            return base.Channel.SaveTypeOversightCommitteeGroupSoursable(_userContext, typeOversightCommitteeGroup);
        }
        
        public TelreDor.Common.ServiceResult<System.Nullable<int>> GetLatestPeriodId(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetLatestPeriodId(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetInspectionResultTypeDictionary(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetInspectionResultTypeDictionary(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_TypePosition>> LoadTypePositionByFilter(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.LoadTypePositionByFilter(_userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveTypePositionLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_TypePosition> typePosition) {
            return base.Channel.SaveTypePositionLists(_userContext, typePosition);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_TypeContractLevel>> LoadTypeContractLevelByFilter(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.LoadTypeContractLevelByFilter(_userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveTypeContractLevelLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_TypeContractLevel> typeContractLevel) {
            return base.Channel.SaveTypeContractLevelLists(_userContext, typeContractLevel);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_TypeLawActs>> LoadTypeLawActsByFilter(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.LoadTypeLawActsByFilter(_userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveTypeLawActsLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_TypeLawActs> typeLawActs) {
            return base.Channel.SaveTypeLawActsLists(_userContext, typeLawActs);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_TypeBuildingObjects>> LoadTypeBuildingObjectsByFilter(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> formParameters) {
            return base.Channel.LoadTypeBuildingObjectsByFilter(_userContext, formParameters);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveTypeBuildingObjectsLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_TypeBuildingObjects> typeBuildingObjects) {
            return base.Channel.SaveTypeBuildingObjectsLists(_userContext, typeBuildingObjects);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_TypeBuildingObjects> GetTypeBuildingObjectsById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetTypeBuildingObjectsById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_TypeBuildingObjects> SaveTypeBuildingObjectsEditCard(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_TypeBuildingObjects typeBuildingObjects) {
            return base.Channel.SaveTypeBuildingObjectsEditCard(_userContext, typeBuildingObjects);
        }
        
        public TelreDor.Common.ServiceResult<int> GetContractLevelCount(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetContractLevelCount(userContext);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_TypeLawActs> GetTypeLawActsById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetTypeLawActsById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_TypeLawActs> SaveTypeLawActsSoursable(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_TypeLawActs typeLawActs) {
            return base.Channel.SaveTypeLawActsSoursable(_userContext, typeLawActs);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SYS_Parameters> GetParametrBySysName(TelreDor.Common.UserContext userContext, string sysName) {
            return base.Channel.GetParametrBySysName(userContext, sysName);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_TypeBuildingProjects>> LoadTypeBuildingObjectsProjectsByFilter(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> formParams) {
            return base.Channel.LoadTypeBuildingObjectsProjectsByFilter(_userContext, formParams);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveTypeBuildingObjectsProjectsLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_TypeBuildingProjects> typeBuildingObjectsProjects) {
            return base.Channel.SaveTypeBuildingObjectsProjectsLists(_userContext, typeBuildingObjectsProjects);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_TypeBuildingProjects> GetTypeBuildingProjectsById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetTypeBuildingProjectsById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_TypeBuildingProjects> SaveTypeBuildingProjectsSoursable(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_TypeBuildingProjects typeBuildingProjects) {
            return base.Channel.SaveTypeBuildingProjectsSoursable(_userContext, typeBuildingProjects);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InspectionTypeRequirement>> LoadInspectionTypeRequirementByFilter(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.LoadInspectionTypeRequirementByFilter(userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveInspectionTypeRequirementList(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_InspectionTypeRequirement> modifications) {
            return base.Channel.SaveInspectionTypeRequirementList(userContext, modifications);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_InspectionTypeRequirement> GetInspectionTypeRequirementById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetInspectionTypeRequirementById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_InspectionTypeRequirement> SaveInspectionTypeRequirement(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_InspectionTypeRequirement item) {
            return base.Channel.SaveInspectionTypeRequirement(userContext, item);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.LookUpViews.ServiceCategoryLookUpItem> GetServiceCategoryLookupById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetServiceCategoryLookupById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.LookUpViews.ServiceLookUpItem> GetServiceLookupById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetServiceLookupById(userContext, id);
        }
    }
}
