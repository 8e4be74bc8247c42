/*
 * Client-side data access for the service reference forms. Each method hands ExecuteMethod two
 * delegates that produce the same result. One calls the WCF ServicesServiceClient with the current
 * UserContext; the other builds a DAL manager with that UserContext and calls it directly.
 * BaseDataAccess decides which one runs, and arguments reach either path unchanged.
 */
using System.Collections.Generic;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DataContracts;
using TelreDor.Common;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL;
using WCFInstance.ServiceReference.ServicesService;

namespace TelreDor.LORREVIA.FormPlugins.Core.References.Services
{
    public class DataAccess : BaseDataAccess
    {

        #region Категории услуг

        /// <summary>
        /// Period entries used to fill the period selector; the direct path reads them from
        /// MainDataManager rather than ServicesManager.
        /// </summary>
        internal List<DictionaryProperty> GetServicePeriodDictionary()
        {
            return ExecuteMethod(() =>
            {
                return GetClient<ServicesServiceClient>()
                            .GetServicePeriodDictionary(UserContext);
            },
               () =>
               {
                   return new TelreDor.WCFServer.DAL.MainDataManager(UserContext)
                           .GetServicePeriodDictionary();
               });
        }

        /// <summary>
        /// Saves a category modification set; the direct path goes through the generic
        /// SaveEntityList with false as its second argument.
        /// </summary>
        internal bool SaveServiceCategory(S_ListModifications<T_ServiceCategory> modification)

        {
            return ExecuteMethod(() =>
            {
                return GetClient<ServicesServiceClient>()
                            .SaveServiceCategory(UserContext, modification);
            },
               () =>
               {
                   return new TelreDor.WCFServer.DAL.ServicesManager(UserContext)
                           .SaveEntityList(modification, false);
               });
        }


        /// <summary>
        /// Both filters are nullable and passed on as given; the service or manager decides how
        /// null is treated.
        /// </summary>
        internal List<T_ServiceCategory> LoadServiceCategoryByFilter(int?companyId, int?periodId)

        {
            return ExecuteMethod(() =>
            {
                return GetClient<ServicesServiceClient>()
                            .  LoadServiceCategoryByFilter(UserContext, companyId, periodId);
            },
               () =>
               {
                   return new TelreDor.WCFServer.DAL.ServicesManager(UserContext)
                            .LoadServiceCategoryByFilter( companyId,  periodId);
               });
        }

        /// <summary>
        /// Saves categories and their services in one call, each split into added, updated and
        /// deleted lists, together with the deleteFromSystem flag.
        /// </summary>
        internal bool SaveServiceCategoryLists(bool deleteFromSystem, List<T_ServiceCategory> addedCategoryList, List<T_ServiceCategory> updatedCategoryList, List<T_ServiceCategory> deletedCategoryList, List<T_Service> addedServiceList, List<T_Service> modifiedServiceList, List<T_Service> deletedServiceList)
        {
            return ExecuteMethod(() =>
            {
                return GetClient<ServicesServiceClient>()
                         .SaveServiceCategoryLists(UserContext, deleteFromSystem, addedCategoryList, updatedCategoryList, deletedCategoryList, addedServiceList, modifiedServiceList, deletedServiceList);
            },
               () =>
               {
                   return new TelreDor.WCFServer.DAL.ServicesManager(UserContext)
                        .SaveServiceCategoryLists(deleteFromSystem, addedCategoryList, updatedCategoryList, deletedCategoryList, addedServiceList, modifiedServiceList, deletedServiceList);
               });
        }
        #endregion


        #region Услуги отчета
        
        /// <summary>
        /// Takes no filter at all; the service or manager decides which detail rows come back.
        /// </summary>
        internal List<T_ServiceDetail> LoadServiceDetailByFilter()

        {
            return ExecuteMethod(() =>
            {
                return GetClient<ServicesServiceClient>()
                            .LoadServiceDetailByFilter(UserContext);
            },
               () =>
               {
                   return new TelreDor.WCFServer.DAL.ServicesManager(UserContext)
                            .LoadServiceDetailByFilter();
               });
        }

        /// <summary>
        /// Saves one modification set of service detail rows in a single call, returning the
        /// service's boolean answer.
        /// </summary>
        internal bool SaveServiceDetailLists(S_ListModifications<T_ServiceDetail>serviceDetail)
        {
            return ExecuteMethod(() =>
            {
                return GetClient<ServicesServiceClient>()
                         .SaveServiceDetailLists(UserContext, serviceDetail);
            },
               () =>
               {
                   return new TelreDor.WCFServer.DAL.ServicesManager(UserContext).
                       SaveServiceDetailLists(serviceDetail);
               });
        }


        #endregion
    }
}
