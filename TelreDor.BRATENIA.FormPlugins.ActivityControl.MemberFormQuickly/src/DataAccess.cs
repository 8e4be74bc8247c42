/*
 * Provides the plugin's data calls, and each one hands the base class's ExecuteMethod two routes
 * to the same result. One route is a call through the MemberFormQuicklyService client carrying
 * UserContext, and the other is a direct call to a data-layer manager built with the same
 * UserContext. ExecuteMethod decides which route runs. The methods hold no state and pass their
 * arguments on unchanged. Most routes use MemberFormQuicklyManager, while lookup items go to
 * MainDataManager and document synchronisation goes to SROMemberManager.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.Base.Info;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DAL;
using WCFInstance.ServiceReference.MemberFormQuicklyService;

namespace TelreDor.BRATENIA.FormPlugins.ActivityControl.MemberFormQuickly
{
    public class DataAccess : BaseDataAccess
    {
        #region - Member -

        #region - GetQuicklyStatuses -
        /// <summary>  
        /// нужны все статусы заявлений
        /// </summary>
        internal List<TelreDor.WCFServer.DAL.T_SYS_SROMemberFormQuicklyStatus> GetQuicklyStatuses()
        {
            // Both routes are lambdas with no arguments, so neither call is made until
            // ExecuteMethod invokes one of them.
            return ExecuteMethod(() => GetClient<MemberFormQuicklyServiceClient>().GetQuicklyStatuses(UserContext),
                        () => new MemberFormQuicklyManager(UserContext).GetQuicklyStatuses());
        }

        #endregion - GetQuicklyStatuses -

        #region - LoadSROMemberFormQuicklyByFilter -
        /// <summary>  
        /// загрузка карточки заявлений 
        /// </summary>
        internal List<TelreDor.WCFServer.DAL.T_SROMemberFormQuickly> LoadSROMemberFormQuicklyByFilter(string iNN, string kPP, string shortName, System.Nullable<int> statusId, System.Nullable<int> filterSroId, System.Nullable<bool> isMemberFellow)
        {
            // Null filter values are passed through as null to both routes, and the service or
            // manager decides what a null or empty filter matches.
            return ExecuteMethod(() => GetClient<MemberFormQuicklyServiceClient>().LoadSROMemberFormQuicklyByFilter(UserContext, iNN, kPP, shortName, statusId, filterSroId, isMemberFellow),
                        () => new MemberFormQuicklyManager(UserContext).LoadSROMemberFormQuicklyByFilter(iNN, kPP, shortName, statusId, filterSroId, isMemberFellow));
        }
        #endregion - LoadSROMemberFormQuicklyByFilter -
        #region - SaveSROMemberFormQuicklyLists -
        /// <summary>  
        /// Актуализация записи
        /// </summary>
        internal bool SaveSROMemberFormQuicklyLists(S_ListModifications<T_SROMemberFormQuickly> sROMemberFormQuickly)
        {
            // Sends the whole set of modifications in one call and returns the bool result of
            // whichever route runs.
            return ExecuteMethod(() => GetClient<MemberFormQuicklyServiceClient>().SaveSROMemberFormQuicklyLists(UserContext, sROMemberFormQuickly),
                        () => new MemberFormQuicklyManager(UserContext).SaveSROMemberFormQuicklyLists(sROMemberFormQuickly));
        }
        #endregion - SaveSROMemberFormQuicklyLists -
        #region - GetLookUpSourceItems -
        public List<object> GetLookUpSourceItems(FormParameterList parameterList)
        {
            // On the service route, the parameter list is cast to List<Parameter> and the reply is
            // cast to ServiceResult<List<object>>. The local route casts the MainDataManager
            // result to List<object>, so both routes yield the same list type.
            return ExecuteMethod(() => (ServiceResult<List<object>>)GetClient<MemberFormQuicklyServiceClient>().GetLookUpSourceItems(UserContext, (List<Parameter>)parameterList),
                                 () => (List<object>)new MainDataManager(UserContext).GetLookUpSourceItems(parameterList));
        }

        #endregion - GetLookUpSourceItems -

        #region - CheckLinkContextFileExists -
        /// <summary>  
        /// Значения для проверки наличия активного физического файла
        /// </summary>
        internal List<bool> CheckLinkContextFileExists(List<System.Guid> contextList)
        {
            // Forwards the GUID list unchanged to either route and returns that route's list of
            // flags.
            return ExecuteMethod(() => GetClient<MemberFormQuicklyServiceClient>().CheckLinkContextFileExists(UserContext, contextList),
                        () => new MemberFormQuicklyManager(UserContext).CheckLinkContextFileExists(contextList));
        }
        #endregion - CheckLinkContextFileExists -
        #region - SincronizeBindingDocuments -
        /// <summary>  
        /// Синхронизация документов
        /// </summary>
        internal bool SincronizeBindingDocuments()
        {
            // Takes no arguments besides UserContext, and the local route uses SROMemberManager
            // rather than MemberFormQuicklyManager.
            return ExecuteMethod(() => GetClient<MemberFormQuicklyServiceClient>().SincronizeBindingDocuments(UserContext),
                        () => new SROMemberManager(UserContext).SincronizeBindingDocuments());
        }
        #endregion - SincronizeBindingDocuments -
        #region - GetSROMemberFormQuicklyByID -
        internal T_SROMemberFormQuickly GetSROMemberFormQuicklyById(int id)
        {
            return ExecuteMethod(() => GetClient<MemberFormQuicklyServiceClient>().GetSROMemberFormQuicklyById(UserContext, id),
                        () => new MemberFormQuicklyManager(UserContext).GetSROMemberFormQuicklyById(id));
        }
        #endregion - GetSROMemberFormQuicklyByID -
        #region - GetSROMemberFormQuicklyByINN -
        internal T_SROMemberFormQuickly GetSROMemberFormQuicklyByINN(string iNN)
        {
            // Follows the same pattern as the lookup by id, but the key is the INN string.
            return ExecuteMethod(() => GetClient<MemberFormQuicklyServiceClient>().GetSROMemberFormQuicklyByINN(UserContext, iNN),
                        () => new MemberFormQuicklyManager(UserContext).GetSROMemberFormQuicklyByINN(iNN));
        }
        #endregion - GetSROMemberFormQuicklyByINN -

        #region - IsReferenceIdValueExists -
        internal bool IsReferenceIdValueExists(EntityPropertyInfo info, object value)
        {
            // Only the table and property names from info are sent, not the info object itself.
            // Because info is read inside the lambdas, a null info fails only when ExecuteMethod
            // runs one of them.
            return ExecuteMethod(() => GetClient<MemberFormQuicklyServiceClient>().IsReferenceIdValueExists(UserContext, info.TableName, info.PropertyName, value),
                                 () => new MemberFormQuicklyManager(UserContext).IsReferenceIdValueExists(info.TableName, info.PropertyName, value));
        }
        #endregion - IsReferenceIdValueExists -
        #endregion - Member -
    }
}
