/*
 * Reads and writes organization attributes. Loading returns every row of the attribute table, and
 * saving passes a set of list modifications to the inherited save routine with the same false flag
 * the other list managers use, returning its result.
 */
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.LookUpViews;

namespace TelreDor.WCFServer.DAL
{
    public class OrganizationAttributeManager : BaseDataManager<T_OrganizationAttribute, T_OrganizationAttribute>
    {
        public OrganizationAttributeManager(UserContext userContext)
            : base(userContext)
        {

        }

        public List<T_OrganizationAttribute> LoadOrganizationAttributeByFilter()
        {
            using (var dc = CreateDataContext())
            {
                var q = dc.T_OrganizationAttribute;

                // Materialized here because the context is disposed on leaving the using block.
                return q.ToList();
            }
        }

        public bool SaveOrganizationAttributeLists(S_ListModifications<T_OrganizationAttribute> organizationAttribute)
        {
            return SaveEntityList(organizationAttribute, false);
        }


    }
}
