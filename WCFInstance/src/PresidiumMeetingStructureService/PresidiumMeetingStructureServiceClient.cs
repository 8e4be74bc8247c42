namespace WCFInstance.ServiceReference.PresidiumMeetingStructureService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PresidiumMeetingStructureServiceClient : System.ServiceModel.ClientBase<IPresidiumMeetingStructureService>, IPresidiumMeetingStructureService {
        
        public PresidiumMeetingStructureServiceClient() {
        }
        
        public PresidiumMeetingStructureServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PresidiumMeetingStructureServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PresidiumMeetingStructureServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PresidiumMeetingStructureServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_PresidiumMeetingStructure>> LoadPresidiumMeetingStructureByFilter(TelreDor.Common.UserContext _userContext, System.Nullable<int> sROId, bool isOnlyActive) {
            return base.Channel.LoadPresidiumMeetingStructureByFilter(_userContext, sROId, isOnlyActive);
        }
        
        public TelreDor.Common.ServiceResult<bool> SavePresidiumMeetingStructureLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_PresidiumMeetingStructure> presidiumMeetingStructure) {
            return base.Channel.SavePresidiumMeetingStructureLists(_userContext, presidiumMeetingStructure);
        }
    }
}
