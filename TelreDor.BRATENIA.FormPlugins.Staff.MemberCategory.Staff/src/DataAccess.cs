/*
 * Loads and saves employee category records for the category list form; each call gives
 * ExecuteMethod both a StaffServiceClient call and an equivalent StaffManager call built from the
 * same UserContext.
 */
using System.Collections.Generic;
using WCFInstance.ServiceReference;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DAL;
using TelreDor.Common;
using WCFInstance.ServiceReference.StaffService;

namespace TelreDor.BRATENIA.FormPlugins.Staff.MemberCategory.Staff
{
    /// <summary>
    /// Declares no state of its own; the form reaches it through GetDataAccess, and UserContext
    /// comes from BaseDataAccess.
    /// </summary>
    public class DataAccess : BaseDataAccess
    {
        #region Категории сотрудников Staff

        #region SROMemberCategory SROMemberCategoryList

        /// <summary>
        /// Сохранение списков категорий сотрудников
        /// </summary>
        /// <param name="addedList">Список добавленных категорий сотрудников</param>
        /// <param name="updatedList">Список измененных категорий сотрудников</param>
        /// <param name="deletedList">Список удаленных категорий сотрудников</param>
        /// <returns></returns>
        internal bool SaveSROMemberCategoryLists(List<T_SROMemberCategory> addedList,
                                                 List<T_SROMemberCategory> updatedList,
                                                 List<T_SROMemberCategory> deletedList)
        {
            // All three change lists go in a single call; the form treats any exception from here
            // as a failed save and returns false.
            return this.ExecuteMethod<bool>(
                () => this.GetClient<StaffServiceClient>().SaveSROMemberCategoryLists(this.UserContext, addedList, updatedList, deletedList),
                () => new StaffManager(this.UserContext).SaveSROMemberCategoryLists(addedList, updatedList, deletedList));
        }

        /// <summary>
        /// Sends only the user context and no filter value, so narrowing to one SRO happens
        /// afterwards in the form, which filters the grid by SROId.
        /// </summary>
        internal List<T_SROMemberCategory> LoadSROMemberCategoryByFilter()
        {
            return this.ExecuteMethod<List<T_SROMemberCategory>>(
                () => this.GetClient<StaffServiceClient>().LoadSROMemberCategoryByFilter(this.UserContext),
                () => new StaffManager(this.UserContext).LoadSROMemberCategoryByFilter());
        }

        #endregion SROMemberCategory SROMemberCategoryList

        #endregion Категории сотрудников Staff
    }
}
