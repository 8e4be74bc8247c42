/*
 * Gives list forms load and save operations for three geographic reference lists: federal
 * subjects, their types and federal districts. Every method passes ExecuteMethod a pair of
 * delegates. One calls GeographicalDistributionServiceClient with UserContext; the other builds
 * the matching local manager with the same context. BaseDataAccess chooses which delegate runs.
 * Despite their names, the load methods take no filter arguments and return the full list the
 * chosen path gives. Save methods take one S_ListModifications batch and return its bool result.
 */
using TelreDor.UI.Core.Components;
using TelreDor.Common.Core.Attributes;
using System.Collections.Generic;
using WCFInstance.ServiceReference.GeographicalDistributionService;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DAL;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.GeographicalDistribution
{
    /// <summary>
    /// Локальный клиент для доступа к сервисам
    /// </summary>
    [DataAccessService(typeof(GeographicalDistributionServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        #region Реализация методов списков
        /// <summary>
        /// Список субъектов федерации
        /// </summary>
        internal List<T_Region> LoadRegionByFilter()
        {
            // The explicit type argument fixes the return type to List<T_Region> for both
            // delegates.
            return this.ExecuteMethod<List<T_Region>>(
                delegate
                {
                    // The client is requested inside the delegate, so GetClient runs only when the
                    // service path is chosen.
                    return
                        GetClient<GeographicalDistributionServiceClient>().LoadRegionByFilter(this.UserContext);
                },
                delegate
                {
                    // A new RegionManager is created on every call with the current UserContext.
                    return
                        new RegionManager(this.UserContext).LoadRegionByFilter();
                }
            );
        }
        /// <summary>
        /// Сохранить субъектов федерации
        /// </summary>
        internal bool SaveRegionLists(S_ListModifications<T_Region> region)
        {
            // The same S_ListModifications object goes to whichever path runs. The caller reads
            // success from the bool.
            return this.ExecuteMethod<bool>(
                delegate
                {
                    return
                        GetClient<GeographicalDistributionServiceClient>().SaveRegionLists(this.UserContext, region);
                },
                delegate
                {
                    return
                        new RegionManager(this.UserContext).SaveRegionLists(region);
                }
            );
        }
        /// <summary>
        /// Список типов субъектов федерации
        /// </summary>
        internal List<T_RegionType> LoadRegionTypeByFilter()
        {
            // Same pair as for regions, with RegionTypeManager on the local path.
            return this.ExecuteMethod<List<T_RegionType>>(
                delegate
                {
                    return
                        GetClient<GeographicalDistributionServiceClient>().LoadRegionTypeByFilter(this.UserContext);
                },
                delegate
                {
                    return
                        new RegionTypeManager(this.UserContext).LoadRegionTypeByFilter();
                }
            );
        }
        /// <summary>
        /// Сохранить типы субъектов федерации
        /// </summary>
        internal bool SaveRegionTypeLists(S_ListModifications<T_RegionType> regionType)
        {
            // Saves region-type changes as one batch, through the service or through
            // RegionTypeManager.
            return this.ExecuteMethod<bool>(
                delegate
                {
                    return
                        GetClient<GeographicalDistributionServiceClient>().SaveRegionTypeLists(this.UserContext, regionType);
                },
                delegate
                {
                    return
                        new RegionTypeManager(this.UserContext).SaveRegionTypeLists(regionType);
                }
            );
        }
        /// <summary>
        /// Список федеральных округов
        /// </summary>
        internal List<T_FederalDistrict> LoadFederalDistrictByFilter()
        {
            // Federal districts use FederalDistrictManager on the local path.
            return this.ExecuteMethod<List<T_FederalDistrict>>(
                delegate
                {
                    return
                        GetClient<GeographicalDistributionServiceClient>().LoadFederalDistrictByFilter(this.UserContext);
                },
                delegate
                {
                    return
                        new FederalDistrictManager(this.UserContext).LoadFederalDistrictByFilter();
                }
            );
        }
        /// <summary>
        /// Сохранить федеральные округа
        /// </summary>
        internal bool SaveFederalDistrictLists(S_ListModifications<T_FederalDistrict> federalDistrict)
        {
            // Saves federal-district changes as one batch, returning the bool of the path that
            // ran.
            return this.ExecuteMethod<bool>(
                delegate
                {
                    return
                        GetClient<GeographicalDistributionServiceClient>().SaveFederalDistrictLists(this.UserContext, federalDistrict);
                },
                delegate
                {
                    return
                        new FederalDistrictManager(this.UserContext).SaveFederalDistrictLists(federalDistrict);
                }
            );
        }
        #endregion
    }
}
