/*
 * Reads audit and history records for display, each method opening its own data context and
 * disposing it before returning. LoadAuditLogByFilter narrows a LINQ query over T_AuditLog with
 * optional filters and runs it. LoadHistoryByFilter builds raw SQL against a caller-named history
 * table. It checks that name against TableNameRegex before putting it into the command text and
 * passes the date bounds through AddDateParameter. It then copies the reader into an untyped
 * DataTable. In both methods the date bounds cover whole days.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Data.Common;
using System.Security.Cryptography;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Helpers;
using System.ServiceModel;
using System.Data;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{   
    public class HistoryAuditManager : BaseDataManager<T_AuditLog,T_AuditLog>
    {
        /// <summary>
        /// Accepts one or more letters, digits, underscores, dots or square brackets, so
        /// "dbo.[H_Org]" matches while a name holding a space, quote or semicolon does not.
        /// </summary>
        private static readonly Regex TableNameRegex = new Regex(@"^[A-Za-z0-9_\.\[\]]+$");

        public HistoryAuditManager(UserContext userContext) : base(userContext)
        {
        }

        /// <summary>
        /// Filters are joined with AND and a null argument leaves its filter out, so all nulls
        /// return every audit row.
        /// </summary>
        public List<T_AuditLog> LoadAuditLogByFilter(DateTime? dateFrom, DateTime? dateTo,int? userId, int? auditActionType)
        {
            using (MainDataClassesDataContext db = CreateDataContext())
            {
                var query =  (from p in db.T_AuditLog select p);

                if (dateFrom.HasValue)
                {
                    // The time part is dropped, so a dateFrom of 14:30 on some day starts the
                    // range at midnight of that day.
                    query = query.Where(p => p.ActionDate >= dateFrom.Value.Date);
                }
                if (dateTo.HasValue)
                {
                    // Midnight of the next day minus one second gives 23:59:59 of the dateTo day,
                    // so the whole day is included.
                    query = query.Where(p => p.ActionDate <= dateTo.Value.Date.AddDays(1).AddSeconds(-1));
                }
                if (userId.HasValue)
                {
                    query = query.Where(p => p.UserId == userId);
                }
                if (auditActionType.HasValue)
                {
                    query = query.Where(p => p.AuditActionTypeId == auditActionType);
                }

                // ToList runs the query while the context is still open; returning the bare query
                // would try to execute after the context is disposed.
                return query.ToList();
            }
        }

        /// <summary>
        /// Returns a DataTable named after the history table, with columns taken from the result
        /// set and rows ordered by hid.
        /// </summary>
        public DataTable LoadHistoryByFilter(string historyTableName, DateTime? dateFrom, DateTime? dateTo, int? userId)
        {       
            using (MainDataClassesDataContext db = CreateDataContext())
            {
                // The command is created on the context's own connection, so it runs through the
                // same connection the context disposes.
                DbCommand cmd = db.Connection.CreateCommand();

                // A null or non-matching name throws before any SQL is built.
                if (historyTableName == null || !TableNameRegex.IsMatch(historyTableName))
                    throw new ArgumentException("Invalid history table name", "historyTableName");

                // A table name cannot be bound as a parameter, which is why it is inserted into
                // the text only after the check above.
                cmd.CommandText = string.Format("select * from {0}", historyTableName);

                string whereString = string.Empty; 

                if (userId.HasValue)
                {
                    // An int is formatted straight into the text; this clause always comes first,
                    // so it never needs a leading "and".
                    whereString += string.Format("ChangeUserId = {0}", userId.Value);
                }
                if (dateFrom.HasValue)
                {
                    // The joiner is added only when an earlier clause exists, so user 5 plus
                    // dateFrom gives "ChangeUserId = 5 and ChangeDate >= @dateFrom".
                    if (!string.IsNullOrEmpty(whereString))
                        whereString += " and";
                    whereString += " ChangeDate >= @dateFrom";
                    AddDateParameter(cmd, "@dateFrom", dateFrom.Value.Date);
                }
                if (dateTo.HasValue)
                {
                    if (!string.IsNullOrEmpty(whereString))
                        whereString += " and";                    
                    whereString += " ChangeDate <= @dateTo";
                    // Same end-of-day widening as in LoadAuditLogByFilter: the bound becomes
                    // 23:59:59 of the dateTo day.
                    AddDateParameter(cmd, "@dateTo", dateTo.Value.Date.AddDays(1).AddSeconds(-1));
                }
                // With no filters the statement stays "select * from X order by hid" and returns
                // every row.
                if(!string.IsNullOrEmpty(whereString))
                {
                    cmd.CommandText += string.Format(" where {0}", whereString);
                }

                // Every history table queried here must have a hid column, or the statement fails.
                cmd.CommandText += " order by hid";

                // The connection is opened explicitly because the command runs directly rather
                // than through a LINQ query.
                db.Connection.Open();

                using (DbDataReader dr = cmd.ExecuteReader())
                {
                    DataTable tbl = new DataTable(historyTableName);
                    // Column names and CLR types come from the reader, so the table mirrors
                    // whatever columns the history table has.
                    for (int i = 0; i < dr.FieldCount; ++i)
                        tbl.Columns.Add(dr.GetName(i), dr.GetFieldType(i));

                    while (dr.Read())
                    {
                        object[] values = new object[dr.FieldCount];
                        // GetValues fills the array in reader column order, which matches the
                        // column order added above; database nulls arrive as DBNull.
                        dr.GetValues(values);
                        tbl.Rows.Add(values);
                    }
                    return tbl;            
                }
            }
        }

        /// <summary>
        /// Builds the parameter through the command so it matches the connection's provider, and
        /// types it as DateTime.
        /// </summary>
        private static void AddDateParameter(DbCommand cmd, string name, DateTime value)
        {
            DbParameter parameter = cmd.CreateParameter();
            parameter.ParameterName = name;
            parameter.DbType = DbType.DateTime;
            parameter.Value = value;
            cmd.Parameters.Add(parameter);
        }
    }
}
