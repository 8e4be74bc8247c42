/*
 * Reads and saves rows of the T_TablesHistory change log through the shared BaseDataManager base,
 * which supplies the data context and the list save. LoadTablesHistoryByFilter opens its own
 * context and narrows one IQueryable step by step, adding only the filters the caller supplied. It
 * runs the query before the context is disposed. SaveTablesHistoryLists passes a modification set
 * straight to the base class.
 */
namespace TelreDor.WCFServer.DAL
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using TelreDor.WCFServer.DAL.Base;
    using TelreDor.WCFServer.DataContracts;

    #endregion

    public class TablesHistoryManager : BaseDataManager<T_TablesHistory, T_TablesHistory>
    {
        #region Constructors
        public TablesHistoryManager(Common.UserContext userContext)
            : base(userContext)
        { }
        #endregion

        #region Методы
        #region LoadTablesHistoryByFilter
        /// <summary>
        /// Возвращает историю изменений по фильтрам
        /// </summary>
        public List<T_TablesHistory> LoadTablesHistoryByFilter(Int32 tableType, Int32? rowId, Int32? userId, string fieldDesc, string oldValueDesc, string newValueDesc, DateTime? dateFrom, DateTime? dateTo)
        {
            // The context lives only for this call, so no deferred query may escape the using
            // block.
            using (var dataContext = CreateDataContext())
            {
                IQueryable<T_TablesHistory> tablesHistory = dataContext.T_TablesHistory;

                // The table type filter is the one filter that is always applied; every other
                // filter is optional.
                tablesHistory = tablesHistory.Where(p => p.TableType == tableType);

                if (rowId.HasValue)
                {
                    tablesHistory = tablesHistory.Where(w => w.RowId == rowId.Value);
                }

                if (userId.HasValue)
                {
                    // Reached only when userId has a value, so the nullable comparison never
                    // compares against null here.
                    tablesHistory = tablesHistory.Where(p => p.ChangeUserId == userId);
                }

                if (!string.IsNullOrEmpty(fieldDesc))
                {
                    // Contains gives a substring match; null or empty text skips the filter rather
                    // than matching empty values.
                    tablesHistory = tablesHistory.Where(p => p.FieldDesc.Contains(fieldDesc));
                }

                if (!string.IsNullOrEmpty(oldValueDesc))
                {
                    tablesHistory = tablesHistory.Where(p => p.OldValueDesc.Contains(oldValueDesc));
                }

                if (!string.IsNullOrEmpty(newValueDesc))
                {
                    tablesHistory = tablesHistory.Where(p => p.NewValueDesc.Contains(newValueDesc));
                }

                if (dateFrom.HasValue)
                {
                    // Time of day is dropped, so a dateFrom taken in the afternoon still admits
                    // changes from that day's midnight onward.
                    tablesHistory = tablesHistory.Where(p => p.ChangeDate >= dateFrom.Value.Date);
                }

                if (dateTo.HasValue)
                {
                    // The upper bound is the start of the day after dateTo, so the whole dateTo
                    // day is included whatever time it carries.
                    tablesHistory = tablesHistory.Where(p => p.ChangeDate < dateTo.Value.Date.AddDays(1));
                }

                // ToList forces execution while the context is still open; returning the bare
                // query would fail once the context is disposed.
                return tablesHistory.ToList();
            }
        }
        #endregion

        #region SaveTablesHistoryLists
        /// <summary>
        /// Сохранение списка объектов TablesHistory
        /// </summary>
        /// <param name="tablesHistory">объект, который необходимо сохранить</param>
        public bool SaveTablesHistoryLists(S_ListModifications<T_TablesHistory> tablesHistory)
        {
            // Passes false as the second argument, where TypePositionManager passes true for the
            // same call.
            return SaveEntityList(tablesHistory, false);
        }
        #endregion

        #endregion Методы
    }
}
