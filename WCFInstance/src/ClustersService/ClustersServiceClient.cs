namespace WCFInstance.ServiceReference.ClustersService
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using TelreDor.Common;
    using TelreDor.WCFServer.DAL;
    using TelreDor.WCFServer.DataContracts;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ClustersServiceClient : ClientBase<IClustersService>, IClustersService
    {
        public ClustersServiceClient()
        {
        }

        public ClustersServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public ClustersServiceClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ClustersServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ClustersServiceClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public ServiceResult<List<T_Cluster>> LoadClusterByFilter(UserContext _userContext)
        {
            return base.Channel.LoadClusterByFilter(_userContext);
        }

        public ServiceResult<bool> SaveClusterLists(UserContext _userContext, S_ListModifications<T_Cluster> cluster)
        {
            return base.Channel.SaveClusterLists(_userContext, cluster);
        }
    }
}
