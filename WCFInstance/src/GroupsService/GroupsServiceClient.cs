namespace WCFInstance.ServiceReference.GroupsService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GroupsServiceClient : System.ServiceModel.ClientBase<IGroupsService>, IGroupsService {
        
        public GroupsServiceClient() {
        }
        
        public GroupsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public GroupsServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GroupsServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public GroupsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_Group> SaveGroup(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_Group group) {
            return base.Channel.SaveGroup(userContext, group);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SYS_PermissionValue>> GetPermissionValues(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetPermissionValues(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SYS_Permissions>> GetPermissions(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetPermissions(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Group>> LoadGroupByFilter(TelreDor.Common.UserContext userContext) {
            return base.Channel.LoadGroupByFilter(userContext);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveGroupLists(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Group> addedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Group> updatedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Group> deletedList) {
            return base.Channel.SaveGroupLists(userContext, addedList, updatedList, deletedList);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_Group> GetGroupById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetGroupById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<int> SaveGroupSoursable(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_Group group, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_GroupPermisson> addedGroupPermissonList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_GroupPermisson> updatedGroupPermissonList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_GroupPermisson> deletedGroupPermissonList) {
            return base.Channel.SaveGroupSoursable(userContext, group, addedGroupPermissonList, updatedGroupPermissonList, deletedGroupPermissonList);
        }
    }
}
