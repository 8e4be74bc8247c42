namespace WCFInstance.ServiceReference.AffiliateTypeService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AffiliateTypeServiceClient : System.ServiceModel.ClientBase<IAffiliateTypeService>, IAffiliateTypeService {
        
        public AffiliateTypeServiceClient() {
        }
        
        public AffiliateTypeServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AffiliateTypeServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AffiliateTypeServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AffiliateTypeServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveAffiliateTypeLists(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_AffiliateType> modifications) {
            return base.Channel.SaveAffiliateTypeLists(userContext, modifications);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_AffiliateType>> LoadAffiliateTypeByFilter(TelreDor.Common.UserContext userContext) {
            return base.Channel.LoadAffiliateTypeByFilter(userContext);
        }
    }
}
