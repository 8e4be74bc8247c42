/*
 * Gives the education type reference form its load and save calls. Each call is built as a pair of
 * delegates handed to ExecuteMethod from BaseDataAccess. One delegate goes through
 * EducationTypeServiceClient with UserContext as the first argument. The other builds an
 * EducationTypeManager from the same UserContext and calls it in process with the same arguments,
 * so callers see one signature whichever path runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelreDor.WCFServer.DAL;
using WCFInstance.ServiceReference.EducationTypeService;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common.Core.Attributes;
using TelreDor.UI.Core.Components;
using TelreDor.Common;

namespace TelreDor.BRATENIA.FormPlugins.Reference.DicEducationType.EducationType
{
    /// <summary>
    /// The attribute names EducationTypeServiceClient, the same client type that each GetClient
    /// call below asks for.
    /// </summary>
    [DataAccessService(typeof (EducationTypeServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        #region Методы получения данных

        /// <summary>
        /// Получить данные
        /// </summary>
        /// <returns></returns>
        internal List<T_SYS_EducationType>
            LoadEducationTypeByFilter()
        {
            // No filter values are taken here; only UserContext reaches either path.
            return ExecuteMethod<List<T_SYS_EducationType>>(() =>
            {
                return GetClient<EducationTypeServiceClient>().LoadEducationTypeByFilter(UserContext);
            }, () =>
            {
                return new EducationTypeManager(UserContext).LoadEducationTypeByFilter();
            });
        }

        /// <summary>
        /// Сохранить
        /// </summary>
        /// <param name="addedList">Добавленные записи</param>
        /// <param name="updatedList">Обновленные записи</param>
        /// <param name="deletedList">Удаленные записи</param>
        /// <returns>Признак выполнения операции</returns>
        internal Boolean SaveEducationTypeLists(List<T_SYS_EducationType> addedList,
                                                List<T_SYS_EducationType> updatedList,
                                                List<T_SYS_EducationType> deletedList)
        {
            // The three lists reach both paths in the same order: added, updated, deleted. All
            // three are the same list type, so swapping two would still compile but would file
            // records under the wrong operation.
            return ExecuteMethod<bool>(() =>
            {
                return GetClient<EducationTypeServiceClient>().SaveEducationTypeLists(UserContext, addedList, updatedList,
                                                                          deletedList);
            }, () =>
            {
                return new EducationTypeManager(UserContext).SaveEducationTypeLists(addedList,
                                                                                    updatedList, deletedList);
            });
        }

        #endregion
    }
}
