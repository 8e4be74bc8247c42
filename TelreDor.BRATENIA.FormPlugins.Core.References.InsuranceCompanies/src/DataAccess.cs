/*
 * Loads and saves insurance company records. Each method hands ExecuteMethod two equivalent
 * delegates: one calls the InsuranceCompaniesService client, the other calls
 * InsuranceCompaniesManager directly. Both pass the inherited UserContext, and ExecuteMethod
 * decides which delegate runs.
 */
using System.Collections.Generic;
using TelreDor.WCFServer.DAL;
using TelreDor.UI.Core.Components;
using WCFInstance.ServiceReference.InsuranceCompaniesService;

namespace TelreDor.BRATENIA.FormPlugins.Core.References.InsuranceCompanies
{
    public class DataAccess : BaseDataAccess
    {
        internal List<T_InsuranceCompany> LoadInsuranceCompanyByFilter()
        {

            return ExecuteMethod(() =>
            {
                return GetClient<InsuranceCompaniesServiceClient>().LoadInsuranceCompanyByFilter(UserContext);
            }, () =>
            {
                return new InsuranceCompaniesManager(UserContext).LoadInsuranceCompanyByFilter();
            });
        }

        /// <summary>
        /// The three lists reach whichever path runs unchanged, so additions, updates and deletions
        /// travel in a single call.
        /// </summary>
        internal bool SaveInsuranceCompanyLists(List<T_InsuranceCompany> addedList, List<T_InsuranceCompany> updatedList, List<T_InsuranceCompany> deletedList)
        {
            return ExecuteMethod(() =>
            {
                return GetClient<InsuranceCompaniesServiceClient>().SaveInsuranceCompanyLists(UserContext, addedList, updatedList, deletedList);
            }, () => new InsuranceCompaniesManager(UserContext).SaveInsuranceCompanyLists(addedList, updatedList, deletedList));
        }

    }
}
