namespace WCFInstance.ServiceReference.MassMailingService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MassMailingServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.MassMailingService.IMassMailingService>, WCFInstance.ServiceReference.MassMailingService.IMassMailingService {
        
        public MassMailingServiceClient() {
        }
        
        public MassMailingServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MassMailingServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MassMailingServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MassMailingServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_MassMailingRecipient>> LoadRecipientByType(TelreDor.Common.UserContext userContext, System.Nullable<int> sroId, TelreDor.WCFServer.DAL.Enums.FillRecipientType recipientType) {
            return base.Channel.LoadRecipientByType(userContext, sroId, recipientType);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetMassMailingStstusDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetMassMailingStstusDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetTemplatesDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetTemplatesDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_MassMailing>> LoadMassMailingByFilter(TelreDor.Common.UserContext _userContext, System.Nullable<int> companyId) {
            return base.Channel.LoadMassMailingByFilter(_userContext, companyId);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveMassMailingLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DataContracts.V_MassMailing> massMailing) {
            return base.Channel.SaveMassMailingLists(_userContext, massMailing);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_MassMailing> GetMassMailingById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetMassMailingById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_MassMailing> SaveMassMailingSoursable(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_MassMailing massMailing) {
            return base.Channel.SaveMassMailingSoursable(_userContext, massMailing);
        }
        
        public TelreDor.Common.ServiceResult<int> GetNextIdentity(TelreDor.Common.UserContext userContext, string settingName) {
            return base.Channel.GetNextIdentity(userContext, settingName);
        }
        
        public TelreDor.Common.ServiceResult<string> GetSROMemberEmail(TelreDor.Common.UserContext userContext, int sroMemberId) {
            return base.Channel.GetSROMemberEmail(userContext, sroMemberId);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.V_MailInfo> SendMessages(TelreDor.Common.UserContext userContext, int massMailingId) {
            return base.Channel.SendMessages(userContext, massMailingId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>> GetTeplateAttachmentsHeaders(TelreDor.Common.UserContext userContext, int attachedWordTemplateId) {
            return base.Channel.GetTeplateAttachmentsHeaders(userContext, attachedWordTemplateId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_MassMailingRecipient>> LoadRecipientByMemberIds(TelreDor.Common.UserContext userContext, System.Nullable<int> sroId, System.Collections.Generic.List<int> memberIds) {
            return base.Channel.LoadRecipientByMemberIds(userContext, sroId, memberIds);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DataContracts.V_SMTPSettings> CreateSMTPSettings(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.Enums.ESMTPSettings settingsType) {
            return base.Channel.CreateSMTPSettings(userContext, settingsType);
        }
    }
}
