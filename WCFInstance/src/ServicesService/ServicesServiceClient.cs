namespace WCFInstance.ServiceReference.ServicesService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServicesServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.ServicesService.IServicesService>, WCFInstance.ServiceReference.ServicesService.IServicesService {

        public ServicesServiceClient() {
        }
        
        public ServicesServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServicesServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServicesServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServicesServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetServicePeriodDictionary(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetServicePeriodDictionary(userContext);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveServiceCategory(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_ServiceCategory> modification) {
            return base.Channel.SaveServiceCategory(userContext, modification);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ServiceCategory>> LoadServiceCategoryByFilter(TelreDor.Common.UserContext userContext, System.Nullable<int> companyId, System.Nullable<int> periodId) {
            return base.Channel.LoadServiceCategoryByFilter(userContext, companyId, periodId);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveServiceCategoryLists(TelreDor.Common.UserContext userContext, bool deleteFromSystem, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ServiceCategory> addedCategoryList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ServiceCategory> updatedCategoryList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ServiceCategory> deletedCategoryList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Service> addedServiceList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Service> modifiedServiceList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Service> deletedServiceList) {
            return base.Channel.SaveServiceCategoryLists(userContext, deleteFromSystem, addedCategoryList, updatedCategoryList, deletedCategoryList, addedServiceList, modifiedServiceList, deletedServiceList);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ServiceDetail>> LoadServiceDetailByFilter(TelreDor.Common.UserContext _userContext) {
            return base.Channel.LoadServiceDetailByFilter(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveServiceDetailLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_ServiceDetail> serviceDetail) {
            return base.Channel.SaveServiceDetailLists(_userContext, serviceDetail);
        }
    }
}
