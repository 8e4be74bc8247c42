/*
 * Gives the incoming document types reference form its server calls: loading the types, saving the
 * changes a user made to them, and loading the document kind dictionary. Each method builds two
 * delegates and hands both to the inherited ExecuteMethod, returning its result. One delegate
 * calls the service client through GetClient, and the other creates a server-side manager
 * directly. Both paths receive the same UserContext.
 */
using System.Collections.Generic;
using TelreDor.Common;
using TelreDor.Common.Core.Attributes;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DataContracts;
using WCFInstance.ServiceReference.IncomingDocumentsTypesService;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.BRATENIA.FormPlugins.Reference.DicIncomingDocumentsType.IncomingDocumentsType
{
    /// <summary>
    /// Слой взаимодействия с сервером.
    /// </summary>
    [DataAccessService(typeof(IncomingDocumentsTypesServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        /// <summary>
        /// Получение классификатора принимаемых документов по примеренным фильтрам.
        /// </summary>
        /// <returns></returns>
        internal List<T_IncomingDocumentsType> LoadIncomingDocumentsTypeByFilter()
        {
			// No filter values are passed as parameters. Both paths get only UserContext, so
			// whatever filtering applies has to come from it or from the server side.
			return ExecuteMethod(
                () => { return GetClient<IncomingDocumentsTypesServiceClient>().LoadIncomingDocumentsTypeByFilter(UserContext); },
                () => { return new IncomingDocumentsTypeManager(UserContext).LoadIncomingDocumentsTypeByFilter(); });
        }

        /// <summary>
        /// Сохранение документов в классификаторе принимаемых документов
        /// </summary>
        /// <param name="addedList">Добавленные документы</param>
        /// <param name="updatedList">Обновленные документы</param>
        /// <param name="deletedList">Удаленные документы</param>
        /// <returns></returns>
        internal bool SaveIncomingDocumentsTypeLists(List<T_IncomingDocumentsType> addedList,
            List<T_IncomingDocumentsType> updatedList, List<T_IncomingDocumentsType> deletedList)
        {
			// The three lists go to both paths unchanged and in the same order: added, then
			// updated, then deleted. Any signature change must keep that order on both sides. The
			// bool comes from whichever delegate runs.
			return ExecuteMethod(
                () => { return GetClient<IncomingDocumentsTypesServiceClient>().SaveIncomingDocumentsTypeLists(UserContext, addedList, updatedList, deletedList); },
                () => { return new IncomingDocumentsTypeManager(UserContext).SaveIncomingDocumentsTypeLists(addedList, updatedList, deletedList); });
        }

        /// <summary>
        /// Получение справочника видов документов.
        /// </summary>
        /// <returns></returns>
        internal List<DictionaryProperty> GetEntryApplicationTypeDictionary()
        {
            // The direct path uses MainDataManager instead of IncomingDocumentsTypeManager, while
            // the remote path still goes through the incoming documents types service client.
            return ExecuteMethod(
                () => { return GetClient<IncomingDocumentsTypesServiceClient>().GetEntryApplicationTypeDictionary(UserContext); },
                () => { return new MainDataManager(UserContext).GetEntryApplicationTypeDictionary(); });
        }
    }
}
