namespace WCFInstance.ServiceReference.InspectionReferenceService
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using TelreDor.Common;
    using TelreDor.Common.Core.Parameters;
    using TelreDor.WCFServer.DAL;
    using TelreDor.WCFServer.DataContracts;
    using TelreDor.WCFServer.DataContracts.Base;
    using TelreDor.WCFServer.DataContracts.Base.Info;
    using TelreDor.WCFServer.DataContracts.LookUpViews;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="ServiceReference.InspectionReferenceService.IInspectionReferenceService")]
    [ServiceKnownTypeAttribute(typeof(UserContext))]
    [ServiceKnownTypeAttribute(typeof(T_InspectionTypeRequirement))]
    [ServiceKnownTypeAttribute(typeof(Parameter))]
    [ServiceKnownTypeAttribute(typeof(T_InspectionTypeRequirementService))]
    [ServiceKnownTypeAttribute(typeof(T_InspectionTypeStandard))]
    [ServiceKnownTypeAttribute(typeof(T_InspectionTypeStandardService))]
    [ServiceKnownTypeAttribute(typeof(DictionaryProperty))]
    [ServiceKnownTypeAttribute(typeof(T_TypeRequirement))]
    [ServiceKnownTypeAttribute(typeof(T_TypeOversightCommitteeGroup))]
    [ServiceKnownTypeAttribute(typeof(T_TypePosition))]
    [ServiceKnownTypeAttribute(typeof(T_TypeContractLevel))]
    [ServiceKnownTypeAttribute(typeof(T_TypeLawActs))]
    [ServiceKnownTypeAttribute(typeof(T_TypeBuildingObjects))]
    [ServiceKnownTypeAttribute(typeof(T_SYS_Parameters))]
    [ServiceKnownTypeAttribute(typeof(T_TypeBuildingProjects))]
    [ServiceKnownTypeAttribute(typeof(ServiceCategoryLookUpItem))]
    [ServiceKnownTypeAttribute(typeof(ServiceLookUpItem))]
    [ServiceKnownTypeAttribute(typeof(StateEntity))]
    [ServiceKnownTypeAttribute(typeof(ItemInfo))]
    [ServiceKnownTypeAttribute(typeof(List<ItemInfo>))]
    [ServiceKnownTypeAttribute(typeof(Binary))]
    public interface IInspectionReferenceService
    {
        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/FillInspectionTypeRequirementsEmptyCodes", ReplyAction="http://tempuri.org/IInspectionReferenceService/FillInspectionTypeRequirementsEmptyCodesResponse")]
        ServiceResult<bool> FillInspectionTypeRequirementsEmptyCodes(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/GetFirstInspectionTypeRequirement", ReplyAction="http://tempuri.org/IInspectionReferenceService/GetFirstInspectionTypeRequirementResponse")]
        ServiceResult<T_InspectionTypeRequirement> GetFirstInspectionTypeRequirement(UserContext userContext, List<Parameter> parameterList);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/IsInspectionTypeRequirementExist", ReplyAction="http://tempuri.org/IInspectionReferenceService/IsInspectionTypeRequirementExistResponse")]
        ServiceResult<bool> IsInspectionTypeRequirementExist(UserContext userContext, string name, int sroId);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/GetTypeRequirementServices", ReplyAction="http://tempuri.org/IInspectionReferenceService/GetTypeRequirementServicesResponse")]
        ServiceResult<List<T_InspectionTypeRequirementService>> GetTypeRequirementServices(UserContext userContext, string services);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/GetServiceString", ReplyAction="http://tempuri.org/IInspectionReferenceService/GetServiceStringResponse")]
        ServiceResult<string> GetServiceString(UserContext userContext, List<object> list);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/LoadInspectionTypeStandardByFilter", ReplyAction="http://tempuri.org/IInspectionReferenceService/LoadInspectionTypeStandardByFilterResponse")]
        ServiceResult<List<T_InspectionTypeStandard>> LoadInspectionTypeStandardByFilter(UserContext userContext, List<Parameter> parameters);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/SaveInspectionTypeStandardList", ReplyAction="http://tempuri.org/IInspectionReferenceService/SaveInspectionTypeStandardListResponse")]
        ServiceResult<bool> SaveInspectionTypeStandardList(UserContext userContext, S_ListModifications<T_InspectionTypeStandard> modifications);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/GetInspectionTypeStandardById", ReplyAction="http://tempuri.org/IInspectionReferenceService/GetInspectionTypeStandardByIdResponse")]
        ServiceResult<T_InspectionTypeStandard> GetInspectionTypeStandardById(UserContext userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/SaveInspectionTypeStandard", ReplyAction="http://tempuri.org/IInspectionReferenceService/SaveInspectionTypeStandardResponse")]
        ServiceResult<T_InspectionTypeStandard> SaveInspectionTypeStandard(UserContext userContext, T_InspectionTypeStandard item);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/FillInspectionTypeStandardsEmptyCodes", ReplyAction="http://tempuri.org/IInspectionReferenceService/FillInspectionTypeStandardsEmptyCodesResponse")]
        ServiceResult<bool> FillInspectionTypeStandardsEmptyCodes(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/GetFirstInspectionTypeStandard", ReplyAction="http://tempuri.org/IInspectionReferenceService/GetFirstInspectionTypeStandardResponse")]
        ServiceResult<T_InspectionTypeStandard> GetFirstInspectionTypeStandard(UserContext userContext, List<Parameter> parameterList);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/IsInspectionTypeStandardExist", ReplyAction="http://tempuri.org/IInspectionReferenceService/IsInspectionTypeStandardExistResponse")]
        ServiceResult<bool> IsInspectionTypeStandardExist(UserContext userContext, string name, int sroId);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/GetTypeStandardServices", ReplyAction="http://tempuri.org/IInspectionReferenceService/GetTypeStandardServicesResponse")]
        ServiceResult<List<T_InspectionTypeStandardService>> GetTypeStandardServices(UserContext userContext, string services);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/GetTypeActivityDictionary", ReplyAction="http://tempuri.org/IInspectionReferenceService/GetTypeActivityDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetTypeActivityDictionary(UserContext _userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/GetTypeViolationDictionary", ReplyAction="http://tempuri.org/IInspectionReferenceService/GetTypeViolationDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetTypeViolationDictionary(UserContext _userContext, int? typeActivityId);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/LoadTypeRequirementByFilter", ReplyAction="http://tempuri.org/IInspectionReferenceService/LoadTypeRequirementByFilterResponse")]
        ServiceResult<List<T_TypeRequirement>> LoadTypeRequirementByFilter(UserContext _userContext, int? typeActivity);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/SaveTypeRequirementLists", ReplyAction="http://tempuri.org/IInspectionReferenceService/SaveTypeRequirementListsResponse")]
        ServiceResult<bool> SaveTypeRequirementLists(UserContext _userContext, S_ListModifications<T_TypeRequirement> typeRequirement);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/SaveRequirementSoursable", ReplyAction="http://tempuri.org/IInspectionReferenceService/SaveRequirementSoursableResponse")]
        ServiceResult<T_TypeRequirement> SaveRequirementSoursable(UserContext _userContext, T_TypeRequirement item);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/GetTypeRequirementById", ReplyAction="http://tempuri.org/IInspectionReferenceService/GetTypeRequirementByIdResponse")]
        ServiceResult<T_TypeRequirement> GetTypeRequirementById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/LoadTypeOversightCommitteeGroupByFilter", ReplyAction="http://tempuri.org/IInspectionReferenceService/LoadTypeOversightCommitteeGroupByFilterResponse")]
        ServiceResult<List<T_TypeOversightCommitteeGroup>> LoadTypeOversightCommitteeGroupByFilter(UserContext _userContext, int? sROId);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/SaveTypeOversightCommitteeGroupLists", ReplyAction="http://tempuri.org/IInspectionReferenceService/SaveTypeOversightCommitteeGroupListsResponse")]
        ServiceResult<bool> SaveTypeOversightCommitteeGroupLists(UserContext _userContext, S_ListModifications<T_TypeOversightCommitteeGroup> typeOversightCommitteeGroup);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/GetTypeOversightCommitteeGroupById", ReplyAction="http://tempuri.org/IInspectionReferenceService/GetTypeOversightCommitteeGroupByIdResponse")]
        ServiceResult<T_TypeOversightCommitteeGroup> GetTypeOversightCommitteeGroupById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/SaveTypeOversightCommitteeGroupSoursable", ReplyAction="http://tempuri.org/IInspectionReferenceService/SaveTypeOversightCommitteeGroupSoursableResponse")]
        ServiceResult<T_TypeOversightCommitteeGroup> SaveTypeOversightCommitteeGroupSoursable(UserContext _userContext, T_TypeOversightCommitteeGroup typeOversightCommitteeGroup);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/GetLatestPeriodId", ReplyAction="http://tempuri.org/IInspectionReferenceService/GetLatestPeriodIdResponse")]
        ServiceResult<int?> GetLatestPeriodId(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/GetInspectionResultTypeDictionary", ReplyAction="http://tempuri.org/IInspectionReferenceService/GetInspectionResultTypeDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetInspectionResultTypeDictionary(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/LoadTypePositionByFilter", ReplyAction="http://tempuri.org/IInspectionReferenceService/LoadTypePositionByFilterResponse")]
        ServiceResult<List<T_TypePosition>> LoadTypePositionByFilter(UserContext _userContext, List<Parameter> parameters);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/SaveTypePositionLists", ReplyAction="http://tempuri.org/IInspectionReferenceService/SaveTypePositionListsResponse")]
        ServiceResult<bool> SaveTypePositionLists(UserContext _userContext, S_ListModifications<T_TypePosition> typePosition);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/LoadTypeContractLevelByFilter", ReplyAction="http://tempuri.org/IInspectionReferenceService/LoadTypeContractLevelByFilterResponse")]
        ServiceResult<List<T_TypeContractLevel>> LoadTypeContractLevelByFilter(UserContext _userContext, List<Parameter> parameters);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/SaveTypeContractLevelLists", ReplyAction="http://tempuri.org/IInspectionReferenceService/SaveTypeContractLevelListsResponse")]
        ServiceResult<bool> SaveTypeContractLevelLists(UserContext _userContext, S_ListModifications<T_TypeContractLevel> typeContractLevel);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/LoadTypeLawActsByFilter", ReplyAction="http://tempuri.org/IInspectionReferenceService/LoadTypeLawActsByFilterResponse")]
        ServiceResult<List<T_TypeLawActs>> LoadTypeLawActsByFilter(UserContext _userContext, List<Parameter> parameters);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/SaveTypeLawActsLists", ReplyAction="http://tempuri.org/IInspectionReferenceService/SaveTypeLawActsListsResponse")]
        ServiceResult<bool> SaveTypeLawActsLists(UserContext _userContext, S_ListModifications<T_TypeLawActs> typeLawActs);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/LoadTypeBuildingObjectsByFilter", ReplyAction="http://tempuri.org/IInspectionReferenceService/LoadTypeBuildingObjectsByFilterResponse")]
        ServiceResult<List<T_TypeBuildingObjects>> LoadTypeBuildingObjectsByFilter(UserContext _userContext, List<Parameter> formParameters);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/SaveTypeBuildingObjectsLists", ReplyAction="http://tempuri.org/IInspectionReferenceService/SaveTypeBuildingObjectsListsResponse")]
        ServiceResult<bool> SaveTypeBuildingObjectsLists(UserContext _userContext, S_ListModifications<T_TypeBuildingObjects> typeBuildingObjects);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/GetTypeBuildingObjectsById", ReplyAction="http://tempuri.org/IInspectionReferenceService/GetTypeBuildingObjectsByIdResponse")]
        ServiceResult<T_TypeBuildingObjects> GetTypeBuildingObjectsById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/SaveTypeBuildingObjectsEditCard", ReplyAction="http://tempuri.org/IInspectionReferenceService/SaveTypeBuildingObjectsEditCardResponse")]
        ServiceResult<T_TypeBuildingObjects> SaveTypeBuildingObjectsEditCard(UserContext _userContext, T_TypeBuildingObjects typeBuildingObjects);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/GetContractLevelCount", ReplyAction="http://tempuri.org/IInspectionReferenceService/GetContractLevelCountResponse")]
        ServiceResult<int> GetContractLevelCount(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/GetTypeLawActsById", ReplyAction="http://tempuri.org/IInspectionReferenceService/GetTypeLawActsByIdResponse")]
        ServiceResult<T_TypeLawActs> GetTypeLawActsById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/SaveTypeLawActsSoursable", ReplyAction="http://tempuri.org/IInspectionReferenceService/SaveTypeLawActsSoursableResponse")]
        ServiceResult<T_TypeLawActs> SaveTypeLawActsSoursable(UserContext _userContext, T_TypeLawActs typeLawActs);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/GetParametrBySysName", ReplyAction="http://tempuri.org/IInspectionReferenceService/GetParametrBySysNameResponse")]
        ServiceResult<T_SYS_Parameters> GetParametrBySysName(UserContext userContext, string sysName);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/LoadTypeBuildingObjectsProjectsByFilter", ReplyAction="http://tempuri.org/IInspectionReferenceService/LoadTypeBuildingObjectsProjectsByFilterResponse")]
        ServiceResult<List<T_TypeBuildingProjects>> LoadTypeBuildingObjectsProjectsByFilter(UserContext _userContext, List<Parameter> formParams);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/SaveTypeBuildingObjectsProjectsLists", ReplyAction="http://tempuri.org/IInspectionReferenceService/SaveTypeBuildingObjectsProjectsListsResponse")]
        ServiceResult<bool> SaveTypeBuildingObjectsProjectsLists(UserContext _userContext, S_ListModifications<T_TypeBuildingProjects> typeBuildingObjectsProjects);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/GetTypeBuildingProjectsById", ReplyAction="http://tempuri.org/IInspectionReferenceService/GetTypeBuildingProjectsByIdResponse")]
        ServiceResult<T_TypeBuildingProjects> GetTypeBuildingProjectsById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/SaveTypeBuildingProjectsSoursable", ReplyAction="http://tempuri.org/IInspectionReferenceService/SaveTypeBuildingProjectsSoursableResponse")]
        ServiceResult<T_TypeBuildingProjects> SaveTypeBuildingProjectsSoursable(UserContext _userContext, T_TypeBuildingProjects typeBuildingProjects);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/LoadInspectionTypeRequirementByFilter", ReplyAction="http://tempuri.org/IInspectionReferenceService/LoadInspectionTypeRequirementByFilterResponse")]
        ServiceResult<List<T_InspectionTypeRequirement>> LoadInspectionTypeRequirementByFilter(UserContext userContext, List<Parameter> parameters);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/SaveInspectionTypeRequirementList", ReplyAction="http://tempuri.org/IInspectionReferenceService/SaveInspectionTypeRequirementListResponse")]
        ServiceResult<bool> SaveInspectionTypeRequirementList(UserContext userContext, S_ListModifications<T_InspectionTypeRequirement> modifications);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/GetInspectionTypeRequirementById", ReplyAction="http://tempuri.org/IInspectionReferenceService/GetInspectionTypeRequirementByIdResponse")]
        ServiceResult<T_InspectionTypeRequirement> GetInspectionTypeRequirementById(UserContext userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/SaveInspectionTypeRequirement", ReplyAction="http://tempuri.org/IInspectionReferenceService/SaveInspectionTypeRequirementResponse")]
        ServiceResult<T_InspectionTypeRequirement> SaveInspectionTypeRequirement(UserContext userContext, T_InspectionTypeRequirement item);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/GetServiceCategoryLookupById", ReplyAction="http://tempuri.org/IInspectionReferenceService/GetServiceCategoryLookupByIdResponse")]
        ServiceResult<ServiceCategoryLookUpItem> GetServiceCategoryLookupById(UserContext userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IInspectionReferenceService/GetServiceLookupById", ReplyAction="http://tempuri.org/IInspectionReferenceService/GetServiceLookupByIdResponse")]
        ServiceResult<ServiceLookUpItem> GetServiceLookupById(UserContext userContext, int id);
    }
}
