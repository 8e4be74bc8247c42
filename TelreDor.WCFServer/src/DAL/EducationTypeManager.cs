/*
 * Reads and writes the education type lookup table through a data context from the base manager.
 * The load method returns every row with no filter. The save method queues a client's added,
 * changed and removed rows on one context and submits them in a single call. Each method opens its
 * own context and disposes it before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;

namespace TelreDor.WCFServer.DAL
{
    public class EducationTypeManager
        : BaseDataManager<T_SYS_EducationType, T_SYS_EducationType>
    {
        public EducationTypeManager(UserContext userContext) : base(userContext)
        {

        }

        /// <summary>
        /// Загружает список T_SYS_EducationType
        /// </summary>
        /// <returns>Список T_SYS_EducationType</returns>
        public List<T_SYS_EducationType> LoadEducationTypeByFilter()
        {
            // The context is disposed at the end of the block, so results must be materialised
            // inside it.
            using (MainDataClassesDataContext db = CreateDataContext())
            {
                var data = from d in db.T_SYS_EducationType
                           select d;
                // ToList runs the query here, while the context is still open; returning the
                // deferred query would fail once the context is disposed.
                return data.ToList<T_SYS_EducationType>();
            }
        }

        /// <summary>
        /// Сохраняем изменения выполненные в списке объектов T_SYS_EducationType
        /// </summary>
        /// <param name="addedList">Добавленные записи</param>
        /// <param name="updatedList">Измененные записи</param>
        /// <param name="deletedList">Удаленные записи</param>
        /// <returns>Результат операции</returns>
        public bool SaveEducationTypeLists(List<T_SYS_EducationType> addedList, List<T_SYS_EducationType> updatedList, List<T_SYS_EducationType> deletedList)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                dataContext.T_SYS_EducationType.InsertAllOnSubmit(addedList);
                // The passed objects are attached as already modified, so the submit writes them
                // as updates without first reading the rows.
                dataContext.T_SYS_EducationType.AttachAll(updatedList, true);

                // An empty delete list skips the extra query. Rows to delete are re-read by
                // matching Id, so only the Ids of the passed objects matter.
                if (deletedList.Count > 0)
                {
                    dataContext.T_SYS_EducationType.DeleteAllOnSubmit(
                        dataContext.T_SYS_EducationType.Where(
                            p => deletedList.Select(q => q.Id).Contains(p.Id)));

                }
                // Inserts, updates and deletes all go out in this one submit.
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dataContext);

                // True comes back whenever no exception was thrown.
                return true;
            }
        }
    }
}
