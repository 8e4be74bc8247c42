/*
 * Wraps the history-audit data calls for this form plugin. Each loader hands ExecuteMethod two
 * delegates with the same arguments. One goes through the service client with UserContext and the
 * other through a local data manager built from UserContext, and ExecuteMethod decides which of
 * them runs. The audit-type list is the one exception, built in memory with no call at all.
 */
namespace TelreDor.LORREVIA.FormPlugins.Core.Permissions.HistoryAudit
{
    using System;
    using System.Collections.Generic;
    using System.Data;

    using TelreDor.UI.Core.Components;
    using TelreDor.Common;
    using TelreDor.WCFServer.DAL;
    using TelreDor.WCFServer.DataContracts.Base;

    using Client = WCFInstance.ServiceReference.HistoryAuditService.HistoryAuditServiceClient;

    public class DataAccess : BaseDataAccess
    {
        #region Section: history audit
        internal List<string> GetHistoryTables()
        {
            return ExecuteMethod(
                () => GetClient<Client>().GetHistoryTables(UserContext),
                () => new MainDataManager(UserContext).GetHistoryTables());
        }

        /// <summary>
        /// The list is rebuilt on every call. Entries 1 to 3 carry a NullableId equal to their Id.
        /// The first entry has Id 0 but a null NullableId, so a caller reading NullableId gets null
        /// for the "all" choice.
        /// </summary>
        internal List<DictionaryProperty> GetAuditTypes()
        {
            return new List<DictionaryProperty>()
                {
                    new DictionaryProperty(){Id = 0, NullableId = null, Value = "Все"},
                    new DictionaryProperty(){Id = 1, NullableId = 1, Value = "Вставка"},
                    new DictionaryProperty(){Id = 2, NullableId = 2, Value = "Изменение"},
                    new DictionaryProperty(){Id = 3, NullableId = 3, Value = "Удаление"},
                };
        }

        internal List<T_SYS_HistoryTransactionType> GetTransactionTypes()
        {
            return ExecuteMethod(
                () => GetClient<Client>().GetTransactionTypes(UserContext),
                () => new MainDataManager(UserContext).GetTransactionTypes());
        }

        internal List<DictionaryProperty> GetUsersDictionary()
        {
            return ExecuteMethod(
                () => GetClient<Client>().GetUsersDictionary(UserContext),
                () => new MainDataManager(UserContext).GetUsersDictionary());
        }

        internal List<T_AuditLog> LoadAuditLogByFilter(DateTime? dateFrom, DateTime? dateTo, int? userId, int? actionAuditType)
        {
            return ExecuteMethod(
                () => GetClient<Client>().LoadAuditLogByFilter(UserContext, dateFrom, dateTo, userId, actionAuditType),
                () => new HistoryAuditManager(UserContext).LoadAuditLogByFilter(dateFrom, dateTo, userId, actionAuditType));
        }

        /// <summary>
        /// The audit log comes back as typed T_AuditLog rows, but history rows come back as an
        /// untyped DataTable, with historyTableName selecting the source table.
        /// </summary>
        internal DataTable LoadHistoryByFilter(string historyTableName, DateTime? dateFrom, DateTime? dateTo, int? userId)
        {
            return ExecuteMethod(
                () => GetClient<Client>().LoadHistoryByFilter(UserContext, historyTableName, dateFrom, dateTo, userId),
                () => new HistoryAuditManager(UserContext).LoadHistoryByFilter(historyTableName, dateFrom, dateTo, userId));
        }
        #endregion
    }
}
