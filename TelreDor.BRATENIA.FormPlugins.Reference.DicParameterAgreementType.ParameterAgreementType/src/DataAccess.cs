using System.Collections.Generic;

using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;
using WCFInstance.ServiceReference.ParameterAgreementTypeService;

namespace TelreDor.BRATENIA.FormPlugins.Reference.DicParameterAgreementType.ParameterAgreementType
{
    /// <summary>
    /// Слой взаимодействия с базой данных
    /// </summary>
    public class DataAccess : BaseDataAccess
    {
        #region Методы получения данных


        #region Справочники

        /// <summary>
        /// Получает cловарь типа заявки
        /// </summary>
        /// <returns>Список с данными словаря идентификатор - значение</returns>
        internal List<DictionaryProperty> GetEntryApplicationTypeDictionary()
        {
            return ExecuteMethod(
                () => GetClient<ParameterAgreementTypeServiceClient>().GetEntryApplicationTypeDictionary(UserContext),
                () => new MainDataManager(UserContext).GetEntryApplicationTypeDictionary()
                );
        }
        
        /// <summary>
        /// Получает cловарь пользователей
        /// </summary>
        /// <returns>Список с данными словаря идентификатор - значение</returns>
        internal List<DictionaryProperty> GetUsersDictionary()
        {
            return ExecuteMethod(
                () => GetClient<ParameterAgreementTypeServiceClient>().GetUsersDictionary(UserContext),
                () => new MainDataManager(UserContext).GetUsersDictionary()
                );
        }
        #endregion

        /// <summary>
        /// Получает список параметров согласования
        /// </summary>
        /// <returns>Список параметров согласования</returns>
        internal List<T_ParameterAgreementType> LoadParameterAgreementTypeByFilter()
        {
            return ExecuteMethod(
                    () => GetClient<ParameterAgreementTypeServiceClient>().LoadParameterAgreementTypeByFilter(UserContext),
                    () => new ParameterAgreementTypeManager(UserContext).LoadParameterAgreementTypeByFilter());
        }

        /// <summary>
        /// Сохраняет списки параметров согласования
        /// </summary>
        /// <param name="addedList">Список добавленных параметров согласования</param>
        /// <param name="updatedList">Список обновленных параметров согласования</param>
        /// <param name="deletedList">Список удаленных параметров согласования</param> 
        /// <returns>True - успешное окончание операции;<para/>False - неуспешная операция</returns>
        internal bool SaveParameterAgreementTypeLists(List<T_ParameterAgreementType> addedList, List<T_ParameterAgreementType> updatedList, List<T_ParameterAgreementType> deletedList)
        {
            return ExecuteMethod(() => GetClient<ParameterAgreementTypeServiceClient>().SaveParameterAgreementTypeLists(UserContext, addedList, updatedList, deletedList),
                () => new ParameterAgreementTypeManager(UserContext).SaveParameterAgreementTypeLists(addedList, updatedList, deletedList)
            );
        }

        #endregion
    }
}
