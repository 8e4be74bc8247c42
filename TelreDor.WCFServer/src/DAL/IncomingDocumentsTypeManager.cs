/*
 * Reads and saves the T_IncomingDocumentsType reference list. One method returns every row; the
 * other applies the added, changed and deleted rows in a single submit through
 * MainDataClassestHelper. Each call opens and disposes its own data context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using TelreDor.WCFServer.DataContracts;
using System.Data.SqlClient;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using System.Transactions;
using System.Web;


namespace TelreDor.WCFServer.DAL
{
    public class IncomingDocumentsTypeManager : BaseDataManager<T_IncomingDocumentsType, T_IncomingDocumentsType>
    {
        public IncomingDocumentsTypeManager(UserContext userContext)
            : base(userContext)
        { }

        #region List methods
        /// <summary>
        /// Получить список типов входящих документов
        /// </summary>
        /// <returns>Список типов входящих документов</returns>
        public List<T_IncomingDocumentsType> LoadIncomingDocumentsTypeByFilter()
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                IQueryable<T_IncomingDocumentsType> q = dataContext.T_IncomingDocumentsType;
                return q.ToList();
            }
        }

        /// <summary>
        /// Сохранить списки типов входящих документов
        /// </summary>
        /// <param name="addedList">Список добавленных</param>
        /// <param name="updatedList">Список измененных</param>
        /// <param name="deletedList">Список удаленных</param>
        /// <returns>Результат действия</returns>
        public bool SaveIncomingDocumentsTypeLists(List<T_IncomingDocumentsType> addedList,
                                                            List<T_IncomingDocumentsType> updatedList,
                                                            List<T_IncomingDocumentsType> deletedList)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                dataContext.T_IncomingDocumentsType.InsertAllOnSubmit(addedList);
                // AttachAll with true attaches the updated rows as modified, so their values are
                // written on submit without being loaded first.
                dataContext.T_IncomingDocumentsType.AttachAll(updatedList, true);
                if (deletedList.Count > 0)
                {
                    // Deleted rows are looked up again in the table by Id, so only the ids in
                    // deletedList matter and ids not in the table are ignored. An empty list skips
                    // this query.
                    dataContext.T_IncomingDocumentsType.DeleteAllOnSubmit(
                        dataContext.T_IncomingDocumentsType.Where(p => deletedList.Select(q => q.Id).Contains(p.Id)));
                }
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dataContext);
                // The method returns true whenever the submit finishes without throwing.
                return true;
            }
        }
        #endregion

    }
}
