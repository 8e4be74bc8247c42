namespace WCFInstance.ServiceReference.RequirementWorker {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class RequirementWorkerServiceClient : System.ServiceModel.ClientBase<IRequirementWorkerService>, IRequirementWorkerService {
        
        public RequirementWorkerServiceClient() {
        }
        
        public RequirementWorkerServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RequirementWorkerServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RequirementWorkerServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public RequirementWorkerServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<bool> IsUniqueMemberCategoryInServiceCategory(TelreDor.Common.UserContext _userContext, int requirementWorkerId, int sroMemberCategoryId, int serviceCategoryId) {
            return base.Channel.IsUniqueMemberCategoryInServiceCategory(_userContext, requirementWorkerId, sroMemberCategoryId, serviceCategoryId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetTrainingTypeDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetTrainingTypeDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetEducationTypeDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetEducationTypeDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryPropertyAdvanced>> GetProfessionDictionaryByEducationTypeId(TelreDor.Common.UserContext _userContext, System.Nullable<int> educationTypeId) {
            return base.Channel.GetProfessionDictionaryByEducationTypeId(_userContext, educationTypeId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetEducationKindDictionary(TelreDor.Common.UserContext _userContext) {
            return base.Channel.GetEducationKindDictionary(_userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_RequirementWorker>> LoadRequirementWorkerByFilter(TelreDor.Common.UserContext _userContext, System.Nullable<int> filterServiceCategory, System.Nullable<int> filterService) {
            return base.Channel.LoadRequirementWorkerByFilter(_userContext, filterServiceCategory, filterService);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveRequirementWorkerLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_RequirementWorker> requirementWorker) {
            return base.Channel.SaveRequirementWorkerLists(_userContext, requirementWorker);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_RequirementWorker> GetRequirementWorkerById(TelreDor.Common.UserContext _userContext, int id) {
            return base.Channel.GetRequirementWorkerById(_userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_RequirementWorker> SaveRequirementWorkerSoursable(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DAL.T_RequirementWorker requirementWorker) {
            return base.Channel.SaveRequirementWorkerSoursable(_userContext, requirementWorker);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_RequirementWorkerService>> GetRequirementWorkerServices(TelreDor.Common.UserContext userContext, System.Nullable<int> requirementWorkerId, int sroId) {
            return base.Channel.GetRequirementWorkerServices(userContext, requirementWorkerId, sroId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_RequirementWorkerMemberCategory>> GetRequirementWorkerMemberCategories(TelreDor.Common.UserContext userContext, System.Nullable<int> requirementWorkerId, int sroId) {
            return base.Channel.GetRequirementWorkerMemberCategories(userContext, requirementWorkerId, sroId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetGeneralValueDictionary(TelreDor.Common.UserContext userContext, System.Nullable<int> sroId) {
            return base.Channel.GetGeneralValueDictionary(userContext, sroId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Profession>> GetProfessions(TelreDor.Common.UserContext userContext, System.Nullable<int> educationTypeId) {
            return base.Channel.GetProfessions(userContext, educationTypeId);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_MemberDivision>> LoadSROMemberWorkerDivisionByFilter(TelreDor.Common.UserContext _userContext, System.Nullable<int> sROId, System.Nullable<int> memberCategoryId) {
            return base.Channel.LoadSROMemberWorkerDivisionByFilter(_userContext, sROId, memberCategoryId);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveSROMemberWorkerDivisionLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_MemberDivision> sROMemberWorkerDivision) {
            return base.Channel.SaveSROMemberWorkerDivisionLists(_userContext, sROMemberWorkerDivision);
        }
    }
}
