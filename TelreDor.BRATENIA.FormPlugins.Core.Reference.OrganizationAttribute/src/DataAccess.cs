/*
 * Gives the organization attribute form two operations: loading the attribute list and saving a
 * set of list modifications. Each method wraps two alternatives in lambdas and returns whatever
 * the inherited ExecuteMethod yields for them. One alternative calls the service client, and the
 * other calls an OrganizationAttributeManager built with the current UserContext.
 */
using System.Collections.Generic;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using WCFInstance.ServiceReference.OrganizationAttributeService;
using TelreDor.Common;
using TelreDor.Common.Core.Attributes;


namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.OrganizationAttribute
{
    /// <summary>
    /// Работа с данными
    /// </summary>
    [DataAccessService(typeof(OrganizationAttributeServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        internal List<T_OrganizationAttribute> LoadOrganizationAttributeByFilter()
        {
            // The first lambda uses the client from GetClient and the second runs the manager
            // in-process. UserContext is the only argument either one gets.
            return ExecuteMethod(
                           () =>
                               GetClient<OrganizationAttributeServiceClient>().LoadOrganizationAttributeByFilter(UserContext),
                           () =>
                               new OrganizationAttributeManager(UserContext).LoadOrganizationAttributeByFilter());
        }


        /// <summary>
        /// сохранение
        /// </summary>
        internal bool SaveOrganizationAttributeLists(S_ListModifications<T_OrganizationAttribute> organizationAttribute)
        {
            // The same modification set goes unchanged to either path, and the bool result is
            // returned as is.
            return ExecuteMethod(() => GetClient<OrganizationAttributeServiceClient>().SaveOrganizationAttributeLists(UserContext, organizationAttribute),
                                                        () => new OrganizationAttributeManager(UserContext).SaveOrganizationAttributeLists(organizationAttribute));
        }
    }
}
