using System;
using System.Collections.Generic;
using System.Linq;

namespace TelreDor.WCFServer.DAL
{
    using TelreDor.Common;
    using TelreDor.WCFServer.DAL.Base;
    using TelreDor.WCFServer.DataContracts;
    using TelreDor.WCFServer.DAL.Enums;
    using System.Data.Linq;

    /// <summary>
    /// Менеджер таблицы "проверка входящих документов".
    /// </summary>
    public class IncomingDocumentsVerificationNoteManager : BaseDataManager<T_SYS_IncomingDocumentsVerificationNote, T_SYS_IncomingDocumentsVerificationNote>
    {
        public IncomingDocumentsVerificationNoteManager(UserContext userContext) : base(userContext)
        {
        }

        /// <summary>
        /// Загружает список записей проверки входящих документов по заданному фильтру
        /// </summary>
        /// <param name="value">Описание</param>
        /// <returns>Возвращает список записей.</returns>
        public List<T_SYS_IncomingDocumentsVerificationNote> LoadIncomingDocumentsVerificationNoteByFilter(string value)
        {
            using (MainDataClassesDataContext dataContext = this.CreateDataContext())
            {
                IQueryable<T_SYS_IncomingDocumentsVerificationNote> query = dataContext.T_SYS_IncomingDocumentsVerificationNote;

                query = query.Where(p => p.Value.Contains(value));

                return query.ToList();
            }
        }

        /// <summary>
        /// Сохраняет записи проверки входящих документов.
        /// </summary>
        /// <param name="incomingDocumentsVerificationNote">Список проверки входящих документов.</param>
        /// <returns>Возвращает true если данные сохранились, иначе возвращает false.</returns>
        public bool SaveIncomingDocumentsVerificationNoteLists(
            S_ListModifications<T_SYS_IncomingDocumentsVerificationNote> incomingDocumentsVerificationNote)
        {
            if (base.SaveEntityList(incomingDocumentsVerificationNote, false))
                return true;
            return false;
        }
    }
}
