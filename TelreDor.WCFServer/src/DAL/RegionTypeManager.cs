/*
 * Reads all region types, and saves a batch of region type changes through the base list save.
 */
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;

#region TSelectQuery, TItem

using TSelectQuery = TelreDor.WCFServer.DAL.T_RegionType;
using TItem = TelreDor.WCFServer.DAL.T_RegionType;
#endregion


namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Менеджер для работы с регионами
    /// </summary>
    public class RegionTypeManager : BaseDataManager<TItem, TSelectQuery>
    {
        #region Constructors

        public RegionTypeManager(UserContext userContext)
            : base(userContext)
        {
        }

        #endregion

        /// <summary>
        /// Получение списка областей
        /// </summary>
        /// <returns>список областей</returns>
        public List<T_RegionType> LoadRegionTypeByFilter()
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                // No filter is applied; every region type row is loaded in one query before the
                // context closes.
                IQueryable<T_RegionType> regions = dataContext.T_RegionType;
				return regions.ToList();
            }
        }

        public bool SaveRegionTypeLists(S_ListModifications<T_RegionType> region)
        {
            // The modification set goes to the base SaveEntityList with false, and its result is
            // returned.
            return SaveEntityList(region, false);
        }
    }
}
