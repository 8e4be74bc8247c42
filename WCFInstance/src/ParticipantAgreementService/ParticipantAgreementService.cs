namespace WCFInstance.ServiceReference.ParticipantAgreementService {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ParticipantAgreementServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.ParticipantAgreementService.IParticipantAgreementService>, WCFInstance.ServiceReference.ParticipantAgreementService.IParticipantAgreementService {

        public ParticipantAgreementServiceClient() {
        }
        
        public ParticipantAgreementServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ParticipantAgreementServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ParticipantAgreementServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ParticipantAgreementServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<bool> IsCompanyExisting(TelreDor.Common.UserContext userContext, int id, TelreDor.WCFServer.DAL.Enums.FirmType firmType, System.Nullable<int> sroId, string companyName) {
            return base.Channel.IsCompanyExisting(userContext, id, firmType, sroId, companyName);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ParticipantAgreement>> LoadParticipantAgreementByFilter(TelreDor.Common.UserContext _userContext, System.Nullable<int> sROMemberForm, System.Nullable<int> company, System.Nullable<System.DateTime> beginDateSign, System.Nullable<System.DateTime> endDateSign) {
            return base.Channel.LoadParticipantAgreementByFilter(_userContext, sROMemberForm, company, beginDateSign, endDateSign);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveParticipantAgreementLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_ParticipantAgreement> participantAgreement) {
            return base.Channel.SaveParticipantAgreementLists(_userContext, participantAgreement);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_ParticipantAgreement> GetParticipantAgreementById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetParticipantAgreementById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_ParticipantAgreement> SaveParticipantAgreementEditCard(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_ParticipantAgreement participantAgreement) {
            return base.Channel.SaveParticipantAgreementEditCard(_userContext, participantAgreement);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetFirmTypeDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetFirmTypeDictionary(_userContext);
        }
    }
}
