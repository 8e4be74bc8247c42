#pragma warning disable 1591

namespace WCFInstance.ServiceReference.TablesHistoryService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TablesHistoryServiceClient : System.ServiceModel.ClientBase<WCFInstance.ServiceReference.TablesHistoryService.ITablesHistoryService>, WCFInstance.ServiceReference.TablesHistoryService.ITablesHistoryService {
        
        public TablesHistoryServiceClient() {
        }
        
        public TablesHistoryServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TablesHistoryServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TablesHistoryServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TablesHistoryServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_TablesHistory>> LoadTablesHistoryByFilter(TelreDor.Common.UserContext _userContext, int tableType, System.Nullable<int> rowId, System.Nullable<int> userId, string fieldDesc, string oldValueDesc, string newValueDesc, System.Nullable<System.DateTime> dateFrom, System.Nullable<System.DateTime> dateTo) {
            return base.Channel.LoadTablesHistoryByFilter(_userContext, tableType, rowId, userId, fieldDesc, oldValueDesc, newValueDesc, dateFrom, dateTo);
        }
        
        public TelreDor.Common.ServiceResult<bool> SaveTablesHistoryLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_TablesHistory> tablesHistory) {
            return base.Channel.SaveTablesHistoryLists(_userContext, tablesHistory);
        }
    }
}

#pragma warning restore 1591
