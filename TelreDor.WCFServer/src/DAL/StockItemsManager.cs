/*
 * Stock categories and stock items are read, checked for uniqueness and saved here, each method
 * opening its own data context. Category deletion is the one multi-step path: stock items and
 * child categories are moved to a replacement category and submitted first, then inserts, updates
 * and deletes are submitted, all inside one explicit transaction. Item saves and category
 * edit-card saves use a single submit. The checking methods answer with true when no conflicting
 * row is found.
 */
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
    public class StockItemsManager : BaseDataManager<T_StockCategory, T_StockCategory>
    {
        public StockItemsManager(UserContext userContext) : base(userContext)
        {
        }

        public List<T_StockCategory> LoadStockCategoryByFilter()
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                IQueryable<T_StockCategory> query = dataContext.T_StockCategory;

                return query.ToList();
            }
        }

        /// <summary>
        /// True when no stock item other than the one with stockId has this code; passing an item's
        /// own Id lets an unchanged code on an existing item pass the check.
        /// </summary>
        public bool IsStockCodeUnique(int stockId, int supplierId, string code)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                return dataContext.T_StockItem.FirstOrDefault(p => (p.Id != stockId) && (p.Code == code)) == null;
            }
        }

        /// <summary>
        /// Same rule as the code check, applied to the name: another row with Id different from
        /// stockId and an equal name makes the result false.
        /// </summary>
        public bool IsStockNameUnique(int stockId, int supplierId, string name)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                return dataContext.T_StockItem.FirstOrDefault(p => (p.Id != stockId) && (p.Name == name)) == null;
            }
        }

        /// <summary>
        /// Returns true only after the transaction is committed; every deleted category must carry
        /// a ReplaceDeletedInCategoryId naming a stored category.
        /// </summary>
        public bool SaveStockCategoryLists(List<T_StockCategory> addedList, List<T_StockCategory> updatedList,
                                           List<T_StockCategory> deletedList)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                // The connection is opened and a transaction begun so that both submits below run
                // in one transaction, and the commit is reached only if both submits return.
                dataContext.Connection.Open();
                dataContext.Transaction = dataContext.Connection.BeginTransaction();

                foreach (T_StockCategory current in deletedList)
                {
                    // Example: deleting category 5 with ReplaceDeletedInCategoryId 2 moves every
                    // item with StockCategoryId 5 to category 2; First throws if category 2 is not
                    // found.
                    foreach (T_StockItem item in dataContext.T_StockItem.Where(item => item.StockCategoryId == current.Id).ToList())
                    {
                        item.T_StockCategory = dataContext.T_StockCategory.Where(d => d.Id == current.ReplaceDeletedInCategoryId).First();
                    }
                    // Child categories of the deleted one are re-parented the same way, so with
                    // the example above a child with ParentId 5 gets ParentId 2.
                    foreach (T_StockCategory child in dataContext.T_StockCategory.Where(item => item.ParentId == current.Id).ToList())
                    {
                        child.ParentId = current.ReplaceDeletedInCategoryId;
                    }
                }

                // This first submit stores the moved items and children before any category row is
                // deleted in the second submit.
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dataContext);

                dataContext.T_StockCategory.InsertAllOnSubmit(addedList);

                dataContext.T_StockCategory.AttachAll(updatedList, true);

                if (deletedList.Count > 0)
                {
                    dataContext.T_StockCategory.DeleteAllOnSubmit(dataContext.T_StockCategory.Where(p => deletedList.Select(q => q.Id).Contains(p.Id)));
                }

                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dataContext);
                dataContext.Transaction.Commit();
                dataContext.Connection.Close();
                return true;
            }
        }

        /// <summary>
        /// Returns null when no category has this Id.
        /// </summary>
        public T_StockCategory GetStockCategoryById(int id)
        {
            MainDataClassesDataContext dataContext = CreateDataContext();
            using (dataContext)
            {
                return dataContext.T_StockCategory.FirstOrDefault(p => p.Id == id);
            }
        }

        public T_StockCategory SaveStockCategoryEditCard(T_StockCategory stockCategory)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                // IsNew chooses between inserting the category and attaching it as modified; the
                // same instance is returned after the submit.
                if (stockCategory.IsNew())
                {
                    dataContext.T_StockCategory.InsertOnSubmit(stockCategory);
                }
                else
                {
                    dataContext.T_StockCategory.Attach(stockCategory, true);
                }

                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dataContext);

                return stockCategory;
            }
        }

        /// <summary>
        /// Each filter is added only when given: a null category or an empty name leaves that
        /// condition out, so with neither all items are returned; the name condition is a substring
        /// match.
        /// </summary>
        public List<T_StockItem> LoadStockItemByFilter(int? categoryId, int? suplierId, string stockName)
        {
            MainDataClassesDataContext dataContext = CreateDataContext();
            using (dataContext)
            {
                IQueryable<T_StockItem> query = dataContext.T_StockItem;
                if (categoryId != null)
                {
                    query = query.Where(p => p.StockCategoryId == categoryId);
                }
                if (!string.IsNullOrEmpty(stockName))
                {
                    query = query.Where(p => p.Name.Contains(stockName));
                }
                return query.ToList();

            }
        }

        /// <summary>
        /// Only stock items are looked at: true when no item references the category.
        /// </summary>
        public bool IsAllowCategoryDelete(int categoryId)
        {
            MainDataClassesDataContext dataContext = CreateDataContext();
            using (dataContext)
            {
                return dataContext.T_StockItem.FirstOrDefault(c => c.StockCategoryId == categoryId) == null;
            }
        }

        /// <summary>
        /// Same single-submit pattern as the category lists: insert, attach as modified, then
        /// delete stored rows matched by Id.
        /// </summary>
        public bool SaveStockItemLists(List<T_StockItem> addedList, List<T_StockItem> updatedList, List<T_StockItem> deletedList)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                dataContext.T_StockItem.InsertAllOnSubmit(addedList);
                dataContext.T_StockItem.AttachAll(updatedList, true);

                if (deletedList.Count > 0)
                {
                    dataContext.T_StockItem.DeleteAllOnSubmit(dataContext.T_StockItem.Where(p => deletedList.Select(q => q.Id).Contains(p.Id)));
                }

                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dataContext);

                return true;
            }
        }
    }
}
