namespace WCFInstance.ServiceReference.AuthorizationService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AuthorizationServiceClient : System.ServiceModel.ClientBase<IAuthorizationService>, IAuthorizationService {
        
        public AuthorizationServiceClient() {
        }
        
        public AuthorizationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AuthorizationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AuthorizationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AuthorizationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Nullable<int>> GetQuicklyId(TelreDor.Common.UserContext userContext, string INN) {
            return base.Channel.GetQuicklyId(userContext, INN);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.Common.UserContext> LogIn(string login1, string password) {
            return base.Channel.LogIn(login1, password);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.Dictionary<string, TelreDor.Common.Core.Enums.PermissionValue>> GetPermissions(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetPermissions(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SYS_Menu>> GetMenu(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetMenu(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<string>> GetReportsObjectNames(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetReportsObjectNames(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.DateTime> GetServerDate(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetServerDate(userContext);
        }
        
        public TelreDor.Common.ServiceResult<string> GetWordReportData(TelreDor.Common.UserContext userContext, int reportTypeId, System.Collections.Generic.List<TelreDor.Common.Core.Parameters.Parameter> parameters) {
            return base.Channel.GetWordReportData(userContext, reportTypeId, parameters);
        }
    }
}
