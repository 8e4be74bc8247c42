namespace WCFInstance.ServiceReference.ClustersService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference.ClustersService.IClustersService")]
    public interface IClustersService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClustersService/LoadClusterByFilter", ReplyAction="http://tempuri.org/IClustersService/LoadClusterByFilterResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_Cluster))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_Cluster>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Data.Linq.Binary))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Cluster>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.UserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<bool>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<int>))]
        TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Cluster>> LoadClusterByFilter(TelreDor.Common.UserContext _userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IClustersService/SaveClusterLists", ReplyAction="http://tempuri.org/IClustersService/SaveClusterListsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<int>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Data.Linq.Binary))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_Cluster>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Cluster>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_Cluster))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.UserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Cluster>>))]
        TelreDor.Common.ServiceResult<bool> SaveClusterLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_Cluster> cluster);
    }
}
