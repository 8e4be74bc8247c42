/*
 * Provides loading and saving for the form that lists typical deficiency values. Each method
 * passes ExecuteMethod two routes to the same operation: a call through the service client that
 * carries UserContext, and a direct call on a manager built with that context. The form's
 * RefreshView loads rows with the text typed in the filter box, and its Save sends the collected
 * list changes.
 */
using System.Collections.Generic;
using WCFInstance.ServiceReference.IncomingDocumentsVerificationNoteService;
using TelreDor.Common.Core.Attributes;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;


namespace TelreDor.BRATENIA.FormPlugins.Core.Reference.IncomingDocumentsVerificationNote
{
    /// <summary>
    /// Доступ к данным
    /// </summary>
    [DataAccessService(typeof(IncomingDocumentsVerificationNoteServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        #region Чтение

        /// <summary>
        /// Загрузить данные по фильтру значения
        /// </summary>
        /// <param name="value">фильтр значения</param>
        /// <returns>Данные</returns>
        internal List<T_SYS_IncomingDocumentsVerificationNote> LoadIncomingDocumentsVerificationNoteByFilter(string value)
        {
            // Both routes get the same filter string unchanged, so either one filters by the same
            // value.
            return this.ExecuteMethod(
                () => this.GetClient<IncomingDocumentsVerificationNoteServiceClient>().LoadIncomingDocumentsVerificationNoteByFilter(this.UserContext, value),
                () => new IncomingDocumentsVerificationNoteManager(this.UserContext).LoadIncomingDocumentsVerificationNoteByFilter(value));
        }

        #endregion

        #region Сохранение

        /// <summary>
        /// Сохранить списки справочника типовых значений недостатков
        /// </summary>
        /// <param name="incomingDocumentsVerificationNote">Изменения списка</param>
        /// <returns>Все ли было сохранено</returns>
        internal bool SaveIncomingDocumentsVerificationNoteLists(S_ListModifications<T_SYS_IncomingDocumentsVerificationNote> incomingDocumentsVerificationNote)
        {
            // The argument comes from the form's TruncateDataSources call and is passed unchanged
            // to whichever route ExecuteMethod runs.
            return ExecuteMethod(
              () => GetClient<IncomingDocumentsVerificationNoteServiceClient>().SaveIncomingDocumentsVerificationNoteLists(UserContext, incomingDocumentsVerificationNote),
              () => new IncomingDocumentsVerificationNoteManager(UserContext).SaveIncomingDocumentsVerificationNoteLists(incomingDocumentsVerificationNote));
        }

        #endregion
    }
}
