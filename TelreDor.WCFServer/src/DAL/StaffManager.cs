/*
 * Reads and saves member categories through a data context created per call and disposed when the
 * call ends. Loading returns every category row, and saving applies a caller's added, updated and
 * deleted lists in one submit.
 */
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
    public class StaffManager : BaseDataManager<T_SROMemberCategory, T_SROMemberCategory>
    {
        public StaffManager(UserContext userContext) : base(userContext)
        {
        }

        /// <summary>
        /// No filter is applied: the whole table is read and returned as a list before the context
        /// is disposed.
        /// </summary>
        public List<T_SROMemberCategory> LoadSROMemberCategoryByFilter()
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                IQueryable<T_SROMemberCategory> query = dataContext.T_SROMemberCategory;

                return query.ToList();
            }
        }

        /// <summary>
        /// Returns true once the helper's submit returns; deleted rows are matched to stored rows
        /// by Id only.
        /// </summary>
        public bool SaveSROMemberCategoryLists(List<T_SROMemberCategory> addedList,
                                           List<T_SROMemberCategory> updatedList, List<T_SROMemberCategory> deletedList)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                dataContext.T_SROMemberCategory.InsertAllOnSubmit(addedList);
                dataContext.T_SROMemberCategory.AttachAll(updatedList, true);
                // Skipping an empty list avoids building the Id lookup query; Ids not found in the
                // table match nothing and are ignored.
                if (deletedList.Count > 0)
                {
                    dataContext.T_SROMemberCategory.DeleteAllOnSubmit(dataContext.T_SROMemberCategory.Where(p => deletedList.Select(q => q.Id).Contains(p.Id)));
                }
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dataContext);
                return true;
            }
        }
    }
}
