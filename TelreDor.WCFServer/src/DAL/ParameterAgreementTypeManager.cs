/*
 * Reads and writes parameter agreement type rows through a LINQ to SQL data context that the base
 * manager creates for each call, disposed when the call ends. Saving takes three caller-supplied
 * lists of inserts, updates and deletes and sends them all in one submit.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Expressions;

namespace TelreDor.WCFServer.DAL
{
    public class ParameterAgreementTypeManager : BaseDataManager
        <T_ParameterAgreementType, T_ParameterAgreementType>
    {
        public ParameterAgreementTypeManager(UserContext userContext) 
            : base(userContext)
        {
        }

        /// <summary>
        ///     Загружает список типов согласования параметров.
        /// </summary>
        /// <returns>Список типов согласования параметров.</returns>
        public List<T_ParameterAgreementType> LoadParameterAgreementTypeByFilter()
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                IQueryable<T_ParameterAgreementType> result = dataContext.T_ParameterAgreementType;
                // ToList runs the query while the context is still open; a deferred query returned
                // past the using block would run against a disposed context.
                return result.ToList();
            }
        }

        /// <summary>
        ///     Сохраняет списки типов согласования параметров - добавляет новые записи, обновляет измененные и удаляет удаленные.
        /// </summary>
        /// <param name="addedList">Список добавленных записей.</param>
        /// <param name="updatedList">Список измененных записей.</param>
        /// <param name="deletedList">Список удаленных записей.</param>
        public bool SaveParameterAgreementTypeLists(List<T_ParameterAgreementType> addedList,
            List<T_ParameterAgreementType> updatedList,
                                               List<T_ParameterAgreementType> deletedList)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                dataContext.T_ParameterAgreementType.InsertAllOnSubmit(addedList);
                // Attaching with asModified set marks every updated entity as changed, so all are
                // written on submit without first loading the stored rows.
                dataContext.T_ParameterAgreementType.AttachAll(updatedList, true);

                // Deleted rows are fetched by the Id values of the passed objects, which becomes
                // an IN query; ids with no row are ignored, and an empty list skips the query.
                if (deletedList.Count > 0)
                    dataContext.T_ParameterAgreementType.DeleteAllOnSubmit(
                        dataContext.T_ParameterAgreementType.Where(p => deletedList.Select(q => q.Id).Contains(p.Id)));

                dataContext.SubmitChangesAndProcessConflicts();

                // Never returns false; a failure during submit surfaces as an exception instead.
                return true;
            }
        }
    }
}
