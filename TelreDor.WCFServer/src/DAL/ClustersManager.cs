/*
 * Data access for cluster records: one method reads every row of the T_Cluster table into a list,
 * and the other hands a batch of list changes to the inherited SaveEntityList.
 */
using System.Collections.Generic;
using System.Linq;
using System.Dynamic;

using TelreDor.Common.Core;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.Exceptions;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DAL.Base;

namespace TelreDor.WCFServer.DAL
{
    public class ClustersManager : BaseDataManager<T_Cluster, T_Cluster>
    {
        public ClustersManager(TelreDor.Common.UserContext userContext)
            : base(userContext)
        { }

        public List<T_Cluster> LoadClusterByFilter()
        {
            using (var context = CreateDataContext())
            {
                // No Where clause is added, so every cluster row is returned.
                var query = context.T_Cluster.AsQueryable();
                return query.ToList();
            }
        }

        public bool SaveClusterLists(S_ListModifications<T_Cluster> cluster)
        {
            return SaveEntityList(cluster, false);
        } 
        
    }
}
