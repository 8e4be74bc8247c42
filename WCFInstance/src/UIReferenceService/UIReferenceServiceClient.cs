namespace WCFInstance.ServiceReference.UIReferenceService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UIReferenceServiceClient : System.ServiceModel.ClientBase<IUIReferenceService>, IUIReferenceService {
        
        public UIReferenceServiceClient() {
        }
        
        public UIReferenceServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UIReferenceServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UIReferenceServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UIReferenceServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<string> GetWordReportData(TelreDor.Common.UserContext userContext, int reportTypeId, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.GetWordReportData(userContext, reportTypeId, parameters);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetCaseTypeDictionary(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetCaseTypeDictionary(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetFeePeriodOperation(TelreDor.Common.UserContext userContext, int sroId, int year) {
            return base.Channel.GetFeePeriodOperation(userContext, sroId, year);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetInsuranceCompanies(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetInsuranceCompanies(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetTaxPeriods(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetTaxPeriods(userContext);
        }
        
        public TelreDor.Common.ServiceResult<bool> IsBindableDocumentForm(TelreDor.Common.UserContext userContext, string formKey) {
            return base.Channel.IsBindableDocumentForm(userContext, formKey);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SYS_Objects>> GetFormAndReportSysObjects(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetFormAndReportSysObjects(userContext);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_SYS_Parameters> GetParametrBySysName(TelreDor.Common.UserContext userContext, string sysName) {
            return base.Channel.GetParametrBySysName(userContext, sysName);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetVATCodeDictionary(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetVATCodeDictionary(userContext);
        }
        
        public TelreDor.Common.ServiceResult<bool> HandleClientException(TelreDor.Common.UserContext userContext, string message, string stackTrace) {
            return base.Channel.HandleClientException(userContext, message, stackTrace);
        }
        
        public TelreDor.Common.ServiceResult<int> GetNextIdentity(TelreDor.Common.UserContext userContext, string settingName) {
            return base.Channel.GetNextIdentity(userContext, settingName);
        }
        
        public TelreDor.Common.ServiceResult<object> GetLookupItemById(TelreDor.Common.UserContext userContext, System.Nullable<int> id, object lookupItemType, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> formParameterList) {
            return base.Channel.GetLookupItemById(userContext, id, lookupItemType, formParameterList);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<object>> GetLookupItems(TelreDor.Common.UserContext userContext, object lookupItemType, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> formParameterList) {
            return base.Channel.GetLookupItems(userContext, lookupItemType, formParameterList);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<object>> GetLookupItemsNew(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DataContracts.LightLookUpView.Enums.LookUpEnum lookupType, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> formParameterList) {
            return base.Channel.GetLookupItemsNew(userContext, lookupType, formParameterList);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<object>> GetTComboBoxSource(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.Enums.TComboBoxEnum comboBoxType, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameterList) {
            return base.Channel.GetTComboBoxSource(userContext, comboBoxType, parameterList);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_Address>> FindAddress(TelreDor.Common.UserContext userContext, string index) {
            return base.Channel.FindAddress(userContext, index);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetBussinessOrganizationDictionary(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetBussinessOrganizationDictionary(userContext);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.LookUpViews.V_AddressItem> FindAddressItemByName(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.Enums.AddressItemEnum type, string name, TelreDor.WCFServer.DataContracts.LookUpViews.V_AddressItemId addressItemsId) {
            return base.Channel.FindAddressItemByName(userContext, type, name, addressItemsId);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.V_Dictionary> GetDictionary(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetDictionary(userContext);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.Common.Core.Enums.PermissionValue> GetPermission(TelreDor.Common.UserContext userContext, int userId, string sysObjectName) {
            return base.Channel.GetPermission(userContext, userId, sysObjectName);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.Common.MainFileInfo> GetDescriptor(TelreDor.Common.UserContext userContext, TelreDor.Common.Core.Enums.FileTransferType transferType, System.Nullable<System.Guid> headerId, System.Guid rowId, int version) {
            return base.Channel.GetDescriptor(userContext, transferType, headerId, rowId, version);
        }
        
        public TelreDor.Common.ServiceResult<System.Nullable<System.Guid>> GetDocumentHeaderId(TelreDor.Common.UserContext userContext, System.Guid rowId, TelreDor.Common.Consts.DocumentStereotypes stereotype) {
            return base.Channel.GetDocumentHeaderId(userContext, rowId, stereotype);
        }
        
        public TelreDor.Common.ServiceResult<bool> CreateHeaderAndDetail(TelreDor.Common.UserContext userContext, TelreDor.Common.Consts.DocumentStereotypes stereotype, System.Nullable<System.Guid> headerId, System.Guid rowId, int version, string fileCaption, string fileExt, System.Nullable<int> userId, int pageCount) {
            return base.Channel.CreateHeaderAndDetail(userContext, stereotype, headerId, rowId, version, fileCaption, fileExt, userId, pageCount);
        }
        
        public TelreDor.Common.ServiceResult<int> GetLatestFileVersion(TelreDor.Common.UserContext userContext, System.Guid headerId) {
            return base.Channel.GetLatestFileVersion(userContext, headerId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_CaseTableItem>> LoadCaseTableItemsByFilter(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.LoadCaseTableItemsByFilter(userContext, parameters);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveCaseTableItemLists(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_CaseTableItem> addedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_CaseTableItem> updatedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_CaseTableItem> deletedList) {
            return base.Channel.SaveCaseTableItemLists(userContext, addedList, updatedList, deletedList);
        }
    }
}
