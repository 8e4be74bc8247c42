namespace WCFInstance.ServiceReference.UIReferenceService
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using TelreDor.Common;
    using TelreDor.Common.Consts;
    using TelreDor.Common.Core.Enums;
    using TelreDor.Common.Core.Parameters;
    using TelreDor.WCFServer.DAL;
    using TelreDor.WCFServer.DAL.Enums;
    using TelreDor.WCFServer.DataContracts;
    using TelreDor.WCFServer.DataContracts.Base;
    using TelreDor.WCFServer.DataContracts.Base.Info;
    using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
    using TelreDor.WCFServer.DataContracts.LookUpViews;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="ServiceReference.UIReferenceService.IUIReferenceService")]
    [ServiceKnownTypeAttribute(typeof(UserContext))]
    [ServiceKnownTypeAttribute(typeof(Parameter))]
    [ServiceKnownTypeAttribute(typeof(DictionaryProperty))]
    [ServiceKnownTypeAttribute(typeof(T_SYS_Objects))]
    [ServiceKnownTypeAttribute(typeof(T_SYS_Parameters))]
    [ServiceKnownTypeAttribute(typeof(LookUpEnum))]
    [ServiceKnownTypeAttribute(typeof(TComboBoxEnum))]
    [ServiceKnownTypeAttribute(typeof(V_Address))]
    [ServiceKnownTypeAttribute(typeof(V_AddressItem))]
    [ServiceKnownTypeAttribute(typeof(AddressItemEnum))]
    [ServiceKnownTypeAttribute(typeof(V_AddressItemId))]
    [ServiceKnownTypeAttribute(typeof(V_Dictionary))]
    [ServiceKnownTypeAttribute(typeof(PermissionValue))]
    [ServiceKnownTypeAttribute(typeof(MainFileInfo))]
    [ServiceKnownTypeAttribute(typeof(FileTransferType))]
    [ServiceKnownTypeAttribute(typeof(DocumentStereotypes))]
    [ServiceKnownTypeAttribute(typeof(T_CaseTableItem))]
    [ServiceKnownTypeAttribute(typeof(StateEntity))]
    [ServiceKnownTypeAttribute(typeof(ItemInfo))]
    [ServiceKnownTypeAttribute(typeof(List<ItemInfo>))]
    [ServiceKnownTypeAttribute(typeof(Binary))]
    public interface IUIReferenceService
    {
        [OperationContractAttribute(Action="http://tempuri.org/IUIReferenceService/GetWordReportData", ReplyAction="http://tempuri.org/IUIReferenceService/GetWordReportDataResponse")]
        ServiceResult<string> GetWordReportData(UserContext userContext, int reportTypeId, List<Parameter> parameters);

        [OperationContractAttribute(Action="http://tempuri.org/IUIReferenceService/GetCaseTypeDictionary", ReplyAction="http://tempuri.org/IUIReferenceService/GetCaseTypeDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetCaseTypeDictionary(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IUIReferenceService/GetFeePeriodOperation", ReplyAction="http://tempuri.org/IUIReferenceService/GetFeePeriodOperationResponse")]
        ServiceResult<List<DictionaryProperty>> GetFeePeriodOperation(UserContext userContext, int sroId, int year);

        [OperationContractAttribute(Action="http://tempuri.org/IUIReferenceService/GetInsuranceCompanies", ReplyAction="http://tempuri.org/IUIReferenceService/GetInsuranceCompaniesResponse")]
        ServiceResult<List<DictionaryProperty>> GetInsuranceCompanies(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IUIReferenceService/GetTaxPeriods", ReplyAction="http://tempuri.org/IUIReferenceService/GetTaxPeriodsResponse")]
        ServiceResult<List<DictionaryProperty>> GetTaxPeriods(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IUIReferenceService/IsBindableDocumentForm", ReplyAction="http://tempuri.org/IUIReferenceService/IsBindableDocumentFormResponse")]
        ServiceResult<bool> IsBindableDocumentForm(UserContext userContext, string formKey);

        [OperationContractAttribute(Action="http://tempuri.org/IUIReferenceService/GetFormAndReportSysObjects", ReplyAction="http://tempuri.org/IUIReferenceService/GetFormAndReportSysObjectsResponse")]
        ServiceResult<List<T_SYS_Objects>> GetFormAndReportSysObjects(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IUIReferenceService/GetParametrBySysName", ReplyAction="http://tempuri.org/IUIReferenceService/GetParametrBySysNameResponse")]
        ServiceResult<T_SYS_Parameters> GetParametrBySysName(UserContext userContext, string sysName);

        [OperationContractAttribute(Action="http://tempuri.org/IUIReferenceService/GetVATCodeDictionary", ReplyAction="http://tempuri.org/IUIReferenceService/GetVATCodeDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetVATCodeDictionary(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IUIReferenceService/HandleClientException", ReplyAction="http://tempuri.org/IUIReferenceService/HandleClientExceptionResponse")]
        ServiceResult<bool> HandleClientException(UserContext userContext, string message, string stackTrace);

        [OperationContractAttribute(Action="http://tempuri.org/IUIReferenceService/GetNextIdentity", ReplyAction="http://tempuri.org/IUIReferenceService/GetNextIdentityResponse")]
        ServiceResult<int> GetNextIdentity(UserContext userContext, string settingName);

        [OperationContractAttribute(Action="http://tempuri.org/IUIReferenceService/GetLookupItemById", ReplyAction="http://tempuri.org/IUIReferenceService/GetLookupItemByIdResponse")]
        ServiceResult<object> GetLookupItemById(UserContext userContext, int? id, object lookupItemType, List<Parameter> formParameterList);

        [OperationContractAttribute(Action="http://tempuri.org/IUIReferenceService/GetLookupItems", ReplyAction="http://tempuri.org/IUIReferenceService/GetLookupItemsResponse")]
        ServiceResult<List<object>> GetLookupItems(UserContext userContext, object lookupItemType, List<Parameter> formParameterList);

        [OperationContractAttribute(Action="http://tempuri.org/IUIReferenceService/GetLookupItemsNew", ReplyAction="http://tempuri.org/IUIReferenceService/GetLookupItemsNewResponse")]
        ServiceResult<List<object>> GetLookupItemsNew(UserContext userContext, LookUpEnum lookupType, List<Parameter> formParameterList);

        [OperationContractAttribute(Action="http://tempuri.org/IUIReferenceService/GetTComboBoxSource", ReplyAction="http://tempuri.org/IUIReferenceService/GetTComboBoxSourceResponse")]
        ServiceResult<List<object>> GetTComboBoxSource(UserContext userContext, TComboBoxEnum comboBoxType, List<Parameter> parameterList);

        [OperationContractAttribute(Action="http://tempuri.org/IUIReferenceService/FindAddress", ReplyAction="http://tempuri.org/IUIReferenceService/FindAddressResponse")]
        ServiceResult<List<V_Address>> FindAddress(UserContext userContext, string index);

        [OperationContractAttribute(Action="http://tempuri.org/IUIReferenceService/GetBussinessOrganizationDictionary", ReplyAction="http://tempuri.org/IUIReferenceService/GetBussinessOrganizationDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetBussinessOrganizationDictionary(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IUIReferenceService/FindAddressItemByName", ReplyAction="http://tempuri.org/IUIReferenceService/FindAddressItemByNameResponse")]
        ServiceResult<V_AddressItem> FindAddressItemByName(UserContext userContext, AddressItemEnum type, string name, V_AddressItemId addressItemsId);

        [OperationContractAttribute(Action="http://tempuri.org/IUIReferenceService/GetDictionary", ReplyAction="http://tempuri.org/IUIReferenceService/GetDictionaryResponse")]
        ServiceResult<V_Dictionary> GetDictionary(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IUIReferenceService/GetPermission", ReplyAction="http://tempuri.org/IUIReferenceService/GetPermissionResponse")]
        ServiceResult<PermissionValue> GetPermission(UserContext userContext, int userId, string sysObjectName);

        [OperationContractAttribute(Action="http://tempuri.org/IUIReferenceService/GetDescriptor", ReplyAction="http://tempuri.org/IUIReferenceService/GetDescriptorResponse")]
        ServiceResult<MainFileInfo> GetDescriptor(UserContext userContext, FileTransferType transferType, Guid? headerId, Guid rowId, int version);

        [OperationContractAttribute(Action="http://tempuri.org/IUIReferenceService/GetDocumentHeaderId", ReplyAction="http://tempuri.org/IUIReferenceService/GetDocumentHeaderIdResponse")]
        ServiceResult<Guid?> GetDocumentHeaderId(UserContext userContext, Guid rowId, DocumentStereotypes stereotype);

        [OperationContractAttribute(Action="http://tempuri.org/IUIReferenceService/CreateHeaderAndDetail", ReplyAction="http://tempuri.org/IUIReferenceService/CreateHeaderAndDetailResponse")]
        ServiceResult<bool> CreateHeaderAndDetail(UserContext userContext, DocumentStereotypes stereotype, Guid? headerId, Guid rowId, int version, string fileCaption, string fileExt, int? userId, int pageCount);

        [OperationContractAttribute(Action="http://tempuri.org/IUIReferenceService/GetLatestFileVersion", ReplyAction="http://tempuri.org/IUIReferenceService/GetLatestFileVersionResponse")]
        ServiceResult<int> GetLatestFileVersion(UserContext userContext, Guid headerId);

        [OperationContractAttribute(Action="http://tempuri.org/IUIReferenceService/LoadCaseTableItemsByFilter", ReplyAction="http://tempuri.org/IUIReferenceService/LoadCaseTableItemsByFilterResponse")]
        ServiceResult<List<T_CaseTableItem>> LoadCaseTableItemsByFilter(UserContext userContext, List<Parameter> parameters);

        [OperationContractAttribute(Action="http://tempuri.org/IUIReferenceService/SaveCaseTableItemLists", ReplyAction="http://tempuri.org/IUIReferenceService/SaveCaseTableItemListsResponse")]
        ServiceResult<bool> SaveCaseTableItemLists(UserContext userContext, List<T_CaseTableItem> addedList, List<T_CaseTableItem> updatedList, List<T_CaseTableItem> deletedList);
    }
}
