namespace WCFInstance.ServiceReference.ParameterAgreementTypeService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ParameterAgreementTypeServiceClient : System.ServiceModel.ClientBase<IParameterAgreementTypeService>, IParameterAgreementTypeService {
        
        public ParameterAgreementTypeServiceClient() {
        }
        
        public ParameterAgreementTypeServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ParameterAgreementTypeServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ParameterAgreementTypeServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ParameterAgreementTypeServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetEntryApplicationTypeDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetEntryApplicationTypeDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetUsersDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetUsersDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ParameterAgreementType>> LoadParameterAgreementTypeByFilter(TelreDor.Common.UserContext _userContext) {
            return base.Channel.LoadParameterAgreementTypeByFilter(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveParameterAgreementTypeLists(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ParameterAgreementType> addedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ParameterAgreementType> updatedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ParameterAgreementType> deletedList) {
            return base.Channel.SaveParameterAgreementTypeLists(_userContext, addedList, updatedList, deletedList);
        }
    }
}
