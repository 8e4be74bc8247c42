/*
 * Loads and saves case-table items through a data context from the base manager. The loader
 * filters by table and column, and optionally by row key. The saver queues inserts, modified
 * attachments and deletes, then submits them together. Each call opens and disposes its own
 * context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.Common;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.WCFServer.DAL
{
    public class CaseTableItemManager : BaseDataManager<T_CaseTableItem, T_CaseTableItem>
    {
        public CaseTableItemManager(UserContext userContext)
            : base(userContext)
        {

        }


        /// <summary>
        /// TableName and ColumnName default to null when absent. If both RowId and RowGid are
        /// given, they are combined with AND. If neither is given, only items with both row keys
        /// null are returned, so row-specific items are left out. Example: passing only RowId=5
        /// keeps rows with RowId 5 whatever their RowGid.
        /// </summary>
        public List<T_CaseTableItem> LoadCaseTableItemsByFilter(FormParameterList parameters)
        {
            using (var ctx = CreateDataContext())
            {
                string tableName = parameters.GetValue<string>("TableName", null);
                string columnName = parameters.GetValue<string>("ColumnName", null);
                IQueryable<T_CaseTableItem> query = ctx.T_CaseTableItem.Where(p => p.TableName == tableName && p.ColumnName == columnName);

                if (parameters.HasValue("RowId"))
                {
                    int rowId = parameters["RowId"].Parse<int>();
                    query = query.Where(p => p.RowId == rowId);
                }

                if (parameters.HasValue("RowGid"))
                {
                    Guid rowGid = parameters["RowGid"].Parse<Guid>();
                    query = query.Where(p => p.RowGid == rowGid);
                }

                if (!parameters.HasValue("RowId") && !parameters.HasValue("RowGid"))
                {
                    query = query.Where(p => p.RowId == null && p.RowGid == null);
                }

                // ToList runs the query while the context is still open, before it is disposed.
                return query.OrderBy(p => p.CaseTypeId).ToList();
            }
        }

        public bool SaveCaseTableItemLists(List<T_CaseTableItem> addedList, List<T_CaseTableItem> updatedList, List<T_CaseTableItem> deletedList)
        {
            using (var ctx = CreateDataContext())
            {
                if (addedList != null && addedList.Count > 0)
                {
                    ctx.T_CaseTableItem.InsertAllOnSubmit(addedList);
                }

                if (updatedList != null && updatedList.Count > 0)
                {
                    ctx.T_CaseTableItem.AttachAll(updatedList, true);
                }

                if (deletedList != null && deletedList.Count > 0)
                {
                    // The rows to delete are reloaded from the database by the ids of the given
                    // items, so those items need not be attached; ids that are not found are
                    // ignored.
                    ctx.T_CaseTableItem.DeleteAllOnSubmit(ctx.T_CaseTableItem.Where(p => deletedList.Select(q => q.Id).Contains(p.Id)));
                }

                MainDataClassestHelper.SubmitChangesAndProcessConflicts(ctx);
                return true;
            }
        }
    }
}
