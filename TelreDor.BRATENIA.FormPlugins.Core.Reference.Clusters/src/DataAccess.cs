/*
 * Gives the cluster form two operations, loading clusters and saving edits. Each one hands
 * ExecuteMethod two delegates for the same work: one calls ClustersServiceClient with UserContext,
 * and the other calls a local ClustersManager built from UserContext.
 */
using System.Collections.Generic;

using TelreDor.Common.Core.Attributes;
using TelreDor.UI.Core.Components;
using WCFInstance.ServiceReference.ClustersService;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.Clusters
{
    [DataAccessService(typeof(ClustersServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        /// <summary>
        /// The service call takes UserContext as an argument, while the local ClustersManager
        /// receives it through its constructor.
        /// </summary>
        internal List<T_Cluster> LoadClusterByFilter()
        {
            return ExecuteMethod(
                () => GetClient<ClustersServiceClient>().LoadClusterByFilter(UserContext),
                () => new ClustersManager(UserContext).LoadClusterByFilter());
        }

        /// <summary>
        /// Returns the bool produced by whichever delegate ExecuteMethod runs.
        /// </summary>
        internal bool SaveClusterLists(S_ListModifications<T_Cluster> cluster)
        {
            return ExecuteMethod(
                () => GetClient<ClustersServiceClient>().SaveClusterLists(UserContext, cluster),
                () => new ClustersManager(UserContext).SaveClusterLists(cluster));
        }
    }
}
