namespace WCFInstance.ServiceReference.SROMemberJournalService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SROMemberJurnalServiceClient : System.ServiceModel.ClientBase<ISROMemberJurnalService>, ISROMemberJurnalService {
        
        public SROMemberJurnalServiceClient() {
        }
        
        public SROMemberJurnalServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SROMemberJurnalServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SROMemberJurnalServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SROMemberJurnalServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetEducationTypeDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetEducationTypeDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetEducationDirectedDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetEducationDirectedDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetEducationKindDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetEducationKindDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<string>> GetProfessionStrings(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetProfessionStrings(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<string>> GetPositionStrings(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetPositionStrings(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberWorker>> LoadSROMemberWorkerByFilter(TelreDor.Common.UserContext _userContext, System.Nullable<int> clusterId, System.Nullable<int> sROMemberForm, string profession, System.Nullable<int> educationType, string workerPosition, System.Nullable<int> memberCategory, System.Nullable<decimal> experience, System.Nullable<System.DateTime> FilterDateEndPK, System.Nullable<bool> FilterDZO, System.Nullable<int> FilterSROId) {
            return base.Channel.LoadSROMemberWorkerByFilter(_userContext, clusterId, sROMemberForm, profession, educationType, workerPosition, memberCategory, experience, FilterDateEndPK, FilterDZO, FilterSROId);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveSROMemberWorkerLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_SROMemberWorker> sROMemberWorker) {
            return base.Channel.SaveSROMemberWorkerLists(_userContext, sROMemberWorker);
        }
        
        public TelreDor.Common.ServiceResult<bool> SendToTraining(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberWorker> memberWorkerlist, int educationProgramTypeId, int educationalOrganizationId, int directId, System.DateTime dateplan) {
            return base.Channel.SendToTraining(_userContext, memberWorkerlist, educationProgramTypeId, educationalOrganizationId, directId, dateplan);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetDZODictionary(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetDZODictionary(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetMemberWorkerCategoryDictionary(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetMemberWorkerCategoryDictionary(userContext);
        }
    }
}
