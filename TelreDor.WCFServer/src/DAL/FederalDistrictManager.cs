/*
 * Loads all federal district rows without filtering and saves a set of list modifications through
 * the inherited routine; the save parameter is named region but carries federal district changes.
 */
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.Common.Core.Attributes;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
    public class FederalDistrictManager : BaseDataManager<T_FederalDistrict, T_FederalDistrict>
    {
        public FederalDistrictManager(UserContext userContext)
            : base(userContext)
        {

        }

        public List<T_FederalDistrict> LoadFederalDistrictByFilter()
        {
            using (var dc = CreateDataContext())
            {
                var q = dc.T_FederalDistrict;

                // The list is built before the context is disposed.
                return q.ToList();
            }
        }

        public bool SaveFederalDistrictLists(S_ListModifications<T_FederalDistrict> region)
        {
            return SaveEntityList(region, false);
        }


    }
}
