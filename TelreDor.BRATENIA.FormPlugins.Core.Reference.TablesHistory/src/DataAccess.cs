/*
 * Reads and saves change-history records for a table type. Each method hands two equivalent calls
 * to the inherited ExecuteMethod: one through the WCF service client with the current UserContext,
 * and one through a TablesHistoryManager built from the same UserContext. The inherited
 * ExecuteMethod decides which call runs.
 */
using System;
using System.Collections.Generic;
using TelreDor.Common.Core.Attributes;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using WCFInstance.ServiceReference.TablesHistoryService;

namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.TablesHistory
{
	/// <summary>
	/// Ties this data access class to the TablesHistoryServiceClient, which GetClient resolves in
	/// both methods.
	/// </summary>
	[DataAccessService(typeof (TablesHistoryServiceClient))]
	public class DataAccess : BaseDataAccess
	{
		/// <summary>
		/// All eight filter values are passed unchanged and in the same order to both the remote
		/// and the local path.
		/// </summary>
		internal List<T_TablesHistory> LoadTablesHistoryByFilter(int tableType, int? rowId, int? userId, string fieldDesc, string oldValueDesc, string newValueDesc, DateTime? dateFrom, DateTime? dateTo)
		{
			return ExecuteMethod(()=> GetClient<TablesHistoryServiceClient>().LoadTablesHistoryByFilter(UserContext, tableType, rowId, userId, fieldDesc, oldValueDesc, newValueDesc, dateFrom, dateTo),
				() => new TablesHistoryManager(UserContext).LoadTablesHistoryByFilter(tableType, rowId, userId, fieldDesc, oldValueDesc, newValueDesc, dateFrom, dateTo));
		}

		/// <summary>
		/// The modification set goes unchanged to whichever path runs. The bool result is that
		/// call's result.
		/// </summary>
		internal bool SaveTablesHistoryLists(S_ListModifications<T_TablesHistory> tablesHistory)
		{
			return ExecuteMethod(() => GetClient<TablesHistoryServiceClient>().SaveTablesHistoryLists(UserContext, tablesHistory),
									() => new TablesHistoryManager(UserContext).SaveTablesHistoryLists(tablesHistory));
		}
	}
}
