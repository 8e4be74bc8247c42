/*
 * Loads every region row unfiltered and saves a batch of list changes through the inherited save
 * routine, returning its boolean result.
 */
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.Common.Core.Attributes;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
    public class RegionManager : BaseDataManager<T_Region, T_Region>
    {
        public RegionManager(UserContext userContext)
            : base(userContext)
        {

        }

        public List <T_Region> LoadRegionByFilter()
        {
            using (var dc = CreateDataContext())
            {
                var q = dc.T_Region;

            // ToList runs the query while the context is still open, before the using block
            // disposes it.
            return q.ToList();
            }
        }

        public bool SaveRegionLists(S_ListModifications<T_Region> region)
        {
            return SaveEntityList(region, false);
        }

       
    }
}
