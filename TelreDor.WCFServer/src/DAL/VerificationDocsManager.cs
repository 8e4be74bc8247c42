/*
 * Reads and saves the verification-document records of an entry application through a LINQ to SQL
 * data context that each method creates and disposes itself. A filter method builds a query from
 * whichever criteria are given. Two loaders fetch one record by application id or by record id,
 * with its notes, their incoming documents and the document kinds. Both loaders pass the record
 * through PrepareItem, which copies each note's required flag from its document type. The save
 * methods hand the work to the base manager, and two lookups read incoming documents of an
 * application by their required flag.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Класс для работы с подтверждающими документами (заявка на ВНЖ/вид на жительство))
    /// </summary>
    public class VerificationDocsManager : BaseDataManager<T_EntryApplicationVerificationDocs, T_EntryApplicationVerificationDocs>
    {
        /// <summary>
        /// Passes the user context on to the base manager, which creates the data contexts used
        /// below.
        /// </summary>
        public VerificationDocsManager(UserContext userContext) 
            : base(userContext)
        {

        }

        /// <summary>
        /// Загрузить список подтверждающих документов заявки по условиям
        /// </summary>
        /// <param name="number">Номер заявки</param>
        /// <param name="dateFrom">Дата создания с</param>
        /// <param name="changeDateFrom">Дата последнего изменения с</param>
        /// <param name="userId">Id автора</param>
        /// <param name="dateTo">Дата создания по</param>
        /// <param name="changeDateTo">Дата последнего изменения по</param>
        /// <param name="entryApplicationId">Id заявки</param>
        /// <returns></returns>
        public List<T_EntryApplicationVerificationDocs> LoadEntryApplicationVerificationDocsByFilter(string number, DateTime? dateFrom, DateTime? changeDateFrom, int? userId, DateTime? dateTo, DateTime? changeDateTo, int? entryApplicationId)
        {
            using (MainDataClassesDataContext db = CreateDataContext())
            {
                // The query starts as the whole table, and each given criterion narrows it with
                // one more Where; nothing runs against the database until ToList.
                IQueryable<T_EntryApplicationVerificationDocs> result = db.T_EntryApplicationVerificationDocs;

                // A null or empty number adds no filter, and any other value matches as a
                // substring of the record number.
                if (!string.IsNullOrEmpty(number))
                {
                    result = result.Where(p => p.Number.Contains(number));
                }

                // Zero counts the same as no value, and the match is on ChangeUserId.
                if (userId.HasValue && userId.Value != 0)
                {
                    result = result.Where(p => p.ChangeUserId == userId);
                }

                if (dateFrom.HasValue)
                {
                    // Only the calendar day of the bound counts, so a dateFrom at 15:30 on the 2nd
                    // still includes records from 00:00 on the 2nd.
                    result = result.Where(p => p.Date >= dateFrom.Value.Date);
                }

                if (dateTo.HasValue)
                {
                    // The upper bound takes in the whole day: a dateTo on the 5th keeps dates
                    // strictly before 00:00 on the 6th.
                    result = result.Where(p => p.Date < dateTo.Value.Date.AddDays(1));
                }

                if (changeDateFrom.HasValue)
                {
                    result = result.Where(p => p.ChangeDate >= changeDateFrom.Value.Date);
                }

                if (changeDateTo.HasValue)
                {
                    result = result.Where(p => p.ChangeDate < changeDateTo.Value.Date.AddDays(1));
                }

                // As with userId, an application id of zero adds no filter.
                if (entryApplicationId.HasValue && entryApplicationId.Value != 0)
                {
                    result = result.Where(p => p.EntryApplicationId == entryApplicationId.Value);
                }

                // The query must run here, inside the using block, because the context is disposed
                // when the method returns.
                return result.ToList();
            }
        }

        /// <summary>
        /// Сохранить список подтверждающих документов заявки
        /// </summary>
        /// <param name="entryApplicationVerificationDocs">Объект с для сохранения и списком для удаления</param>
        /// <returns></returns>
        public bool SaveEntryApplicationVerificationDocsLists(S_ListModifications<T_EntryApplicationVerificationDocs> entryApplicationVerificationDocs)
        {
            // Hands the saved and deleted items to the base list save and returns its result.
            return this.SaveEntityList(entryApplicationVerificationDocs, false);

        }

        /// <summary>
        /// Получить подтверждающие документы по Id заявки
        /// </summary>
        /// <param name="entryApplicationId">Id заявки</param>
        /// <returns></returns>
        public T_EntryApplicationVerificationDocs GetEntryApplicationVerificationDocsByEntryApplicationId(int entryApplicationId)
        {
            using (MainDataClassesDataContext db = CreateDataContext())
            {
                // Eager loading brings the notes, each note's incoming document and that
                // document's kind in with the record, so they can be read after the context is
                // disposed.
                DataLoadOptions options = new DataLoadOptions();
                options.LoadWith<T_EntryApplicationVerificationDocs>(p => p.T_EntryApplicationIncomingDocumentsNotes);
                options.LoadWith<T_EntryApplicationIncomingDocumentsNotes>(p => p.T_EntryApplicationIncomingDocument);
                options.LoadWith<T_EntryApplicationIncomingDocument>(p => p.T_SYS_IncomingDocumentKind);

                // LINQ to SQL accepts LoadOptions only before the context runs its first query, so
                // it is set before the lookup.
                db.LoadOptions = options;
                // Returns null when the application has no record, and only the first record when
                // it has several.
                T_EntryApplicationVerificationDocs item = db.T_EntryApplicationVerificationDocs.FirstOrDefault(p => p.EntryApplicationId == entryApplicationId);

                // PrepareItem runs inside the using block, so the document type it reads, which
                // the load options do not include, can still be loaded from the open context.
                return this.PrepareItem(item);
            }
        }

        /// <summary>
        /// Подготавливает элемент
        /// </summary>
        /// <param name="entity">Подтверждающие документы заявки</param>
        /// <returns></returns>
        private T_EntryApplicationVerificationDocs PrepareItem(T_EntryApplicationVerificationDocs entity)
        {
            // A null entity is passed back unchanged.
            if (entity != null)
            {
                foreach (var itemA in entity.T_EntryApplicationIncomingDocumentsNotes)
                {
                    // Each note takes its required flag from the type of its incoming document, so
                    // the flag follows the type and not any value stored on the note.
                    itemA.IsRequired = itemA.T_EntryApplicationIncomingDocument.T_IncomingDocumentsType.IsRequired;
                }
            }

            return entity;
        }


        /// <summary>
        /// Получает подтверждающие документы по Id
        /// </summary>
        /// <param name="id">Id подтверждающих документов заявки</param>
        /// <returns></returns>
        public T_EntryApplicationVerificationDocs GetEntryApplicationVerificationDocsById(int id)
        {
            using (MainDataClassesDataContext db = CreateDataContext())
            {
                DataLoadOptions options = new DataLoadOptions();
                options.LoadWith<T_EntryApplicationVerificationDocs>(p => p.T_EntryApplicationIncomingDocumentsNotes);
                options.LoadWith<T_EntryApplicationIncomingDocumentsNotes>(p => p.T_EntryApplicationIncomingDocument);
                options.LoadWith<T_EntryApplicationIncomingDocument>(p => p.T_SYS_IncomingDocumentKind);

                db.LoadOptions = options;

                // Loads with the same options as the load by application id, and gives null if the
                // id does not exist.
                var item = db.T_EntryApplicationVerificationDocs.FirstOrDefault(p => p.Id == id);
                return this.PrepareItem(item);
            }
        }

        /// <summary>
        /// Сохранить подтверждающие документы заявки
        /// </summary>
        /// <param name="entryApplicationVerificationDocs">Подтверждающие документы заявки</param>
        /// <returns></returns>
        public T_EntryApplicationVerificationDocs SaveEntryApplicationVerificationDocsSoursable(T_EntryApplicationVerificationDocs entryApplicationVerificationDocs)
        {
            // Hands the single entity to the base save and returns the entity that call gives
            // back.
            return this.SaveEntity(entryApplicationVerificationDocs, false, true);
        }

        /// <summary>
        /// Возвращает Id  входящих документов. В зависимости от признака обязательности.
        /// </summary>
        /// <param name="entryApplicationId">Id заявки</param>
        /// <param name="isRequired">Признак обязательности</param>
        /// <returns></returns>
        public List<DictionaryProperty> GetIncomingDocuments(int entryApplicationId, bool isRequired)
        {
            using (MainDataClassesDataContext db = CreateDataContext())
            {
                // The projection runs in SQL: each incoming document of the application whose
                // type's required flag equals isRequired becomes an entry with its id and its
                // type's name.
                var items = (from w in db.T_EntryApplicationIncomingDocument
                             where w.EntryApplicationId == entryApplicationId && w.T_IncomingDocumentsType.IsRequired == isRequired
                             select new DictionaryProperty
                             {
                                 // Id and NullableId both carry the incoming document's id.
                                 Id = w.Id,
                                 NullableId = w.Id,
                                 Value = w.T_IncomingDocumentsType.Name
                             }).ToList();

               return items;
            }
        }

        /// <summary>
        /// Метод возвращает признак обязательности входящего документа по Id
        /// </summary>
        /// <param name="entryApplicationIncomingDocumentId">Id типа входящего документа заявки</param>
        /// <returns></returns>
        public bool IncomingDocumentIsRequired(int entryApplicationIncomingDocumentId)
        {
            using (MainDataClassesDataContext db = CreateDataContext())
            {
                // An id with no matching row makes FirstOrDefault return null, and reading its
                // type then throws NullReferenceException.
                return db.T_EntryApplicationIncomingDocument.FirstOrDefault(p => p.Id == entryApplicationIncomingDocumentId).T_IncomingDocumentsType.IsRequired;
            }
        }
    }
}
