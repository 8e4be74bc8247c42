namespace WCFInstance.ServiceReference.MemberFellowService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MemberFellowServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.MemberFellowService.IMemberFellowService>, WCFInstance.ServiceReference.MemberFellowService.IMemberFellowService {
        
        public MemberFellowServiceClient() {
        }
        
        public MemberFellowServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MemberFellowServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MemberFellowServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MemberFellowServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_MemberFellow>> LoadMemberFellowToExcludeList(TelreDor.Common.UserContext userContext, System.Nullable<int> sroCompanyId, string organizationName, string number, string inn, bool isExclude) {
            return base.Channel.LoadMemberFellowToExcludeList(userContext, sroCompanyId, organizationName, number, inn, isExclude);
        }
        
        public TelreDor.Common.ServiceResult<bool> CreateOrderInfo(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_MemberFellow> memberFellows) {
            return base.Channel.CreateOrderInfo(userContext, memberFellows);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_OrderInfo>> GenerateOrderInfo(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_OrderInfo> orderList) {
            return base.Channel.GenerateOrderInfo(userContext, orderList);
        }
        
        public TelreDor.Common.ServiceResult<string> IsUniquerMemberNumbers(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<int> numberList) {
            return base.Channel.IsUniquerMemberNumbers(userContext, numberList);
        }
        
        public TelreDor.Common.ServiceResult<string> IsMaxNumber(TelreDor.Common.UserContext userContext, int number, int count) {
            return base.Channel.IsMaxNumber(userContext, number, count);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_MemberFellow>> AssignApplications(TelreDor.Common.UserContext userContext, System.DateTime assignDate, string comment, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EntryApplication> applicationsToAssign) {
            return base.Channel.AssignApplications(userContext, assignDate, comment, applicationsToAssign);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EntryApplication>> LoadApplicationToAssigs(TelreDor.Common.UserContext userContext, string number, System.Nullable<int> sroId, System.Nullable<System.DateTime> dateFrom, System.Nullable<System.DateTime> dateTo, System.Nullable<int> registratorId, string director, string company, System.Nullable<int> acceptUser, System.Nullable<System.DateTime> acceptFrom, System.Nullable<System.DateTime> acceptTo) {
            return base.Channel.LoadApplicationToAssigs(userContext, number, sroId, dateFrom, dateTo, registratorId, director, company, acceptUser, acceptFrom, acceptTo);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetDecisionTypes(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetDecisionTypes(userContext);
        }
        
        public TelreDor.Common.ServiceResult<string> GetNextMemberFellowNumber(TelreDor.Common.UserContext userContext) {
            return base.Channel.GetNextMemberFellowNumber(userContext);
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_MemberFellow>> LoadMemberFellowByFilter(TelreDor.Common.UserContext userContext, System.Nullable<int> sroCompanyId, string organizationName, System.Nullable<System.DateTime> dateFrom, System.Nullable<System.DateTime> dateTo, string number, System.Nullable<int> decisionTypeId, System.Nullable<int> decisionUserId, string inn, string applicationNumber) {
            return base.Channel.LoadMemberFellowByFilter(userContext, sroCompanyId, organizationName, dateFrom, dateTo, number, decisionTypeId, decisionUserId, inn, applicationNumber);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveMemberFellowLists(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_MemberFellow> addedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_MemberFellow> updatedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_MemberFellow> deletedList) {
            return base.Channel.SaveMemberFellowLists(userContext, addedList, updatedList, deletedList);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_MemberFellow> GetMemberFellowById(TelreDor.Common.UserContext userContext, int id) {
            return base.Channel.GetMemberFellowById(userContext, id);
        }
        
        public TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_MemberFellow> SaveMemberFellowSoursable(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_MemberFellow memberFellow) {
            return base.Channel.SaveMemberFellowSoursable(userContext, memberFellow);
        }
    }
}
