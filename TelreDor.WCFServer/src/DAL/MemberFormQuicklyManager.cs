/*
 * Serves quick-link records of SRO member applicants from a LINQ to SQL data context and saves
 * them through the generic base manager. The filtered load first takes rows from a stored
 * procedure. When no status or status 3 is requested, it adds placeholder records for member forms
 * whose INN the procedure did not return. Every record then gets its SRO flags filled from entry
 * applications before the optional SRO and member-fellow filters run. Each read method opens its
 * own context and disposes it before returning, so returned entities are no longer attached to it.
 */
namespace TelreDor.WCFServer.DAL
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization.Json;
    using System.Transactions;
    using System.Data.Linq;
    using global::TelreDor.Common;
    using global::TelreDor.WCFServer.DAL.Base;
    using global::TelreDor.WCFServer.DataContracts;

    public class MemberFormQuicklyManager : BaseDataManager<T_SROMemberFormQuickly, T_SROMemberFormQuickly>
    {
        #region Конструкторы

        public MemberFormQuicklyManager(UserContext userContext) : base(userContext)
        {
        }

        #endregion

        /// <summary>
        /// Получить список статусов быстросвязок
        /// </summary>
        /// <returns></returns>
        public List<T_SYS_SROMemberFormQuicklyStatus> GetQuicklyStatuses()
        {
            // The status table is small and read whole; ToList runs the query before the context
            // is disposed, because a deferred query could not run after disposal.
            using (var dc = CreateDataContext())
            {
                return dc.T_SYS_SROMemberFormQuicklyStatus.ToList();
            }
        }

        /// <summary>
        /// Получить список силок
        /// по заданным фильтрам
        /// </summary>
        /// <param name="statusId"></param>
        /// <returns></returns>
        public List<T_SROMemberFormQuickly> LoadSROMemberFormQuicklyByFilter(string iNN, string kPP, string shortName, int? statusId, int? filterSroId, bool? isMemberFellow)
        {
            // The same context is used for the stored procedure, the member-form query, the flag
            // lookups and the per-record fellow checks, so it must stay open until the final list
            // is built.
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                //Загружаем выписки из АИС
                List<T_SROMemberFormQuickly> result = dc.Sp_GetSROMemberFormQuicklyWithoutXML(iNN, kPP, shortName, statusId, filterSroId)
                                                               .Select(s => new T_SROMemberFormQuickly()
                                                                   {
                                                                       Id = s.Id ?? 0,
                                                                       ShortName = s.ShortName,
                                                                       INN = s.INN,
                                                                       KPP = s.KPP,
                                                                       StatusId = s.StatusId ?? 0,
                                                                       SROMemberFormId = s.SROMemberFormId,
                                                                       Gid = s.Gid ?? Guid.Empty,
                                                                       LastLoadDate = s.LastLoadDate,
                                                                       AISSaveDate = s.AISSaveDate,
                                                                       IsDEV = s.IsDEV ?? false,
                                                                       IsGEO = s.IsGEO ?? false,
                                                                       IsPRJ = s.IsPRJ ?? false,
                                                                       IsDummyQuickly = false
                                                                   })
                                                               .ToList();
                // INNs of real quick-link rows, used to keep placeholders from duplicating them;
                // repeated INNs collapse into one entry.
                HashSet<string> sroMemberINNs = new HashSet<string>(result.Select(s => s.INN));


                // Filters are added only for non-empty arguments, so an empty INN, KPP or name
                // matches all member forms; the name filter is a substring match.
                var query = dc.T_SROMemberForm.AsQueryable();
                if (!string.IsNullOrEmpty(iNN))
                    query = query.Where(p => p.INN == iNN);
                if (!string.IsNullOrEmpty(kPP))
                    query = query.Where(p => p.KPP == kPP);
                if (!string.IsNullOrEmpty(shortName))
                    query = query.Where(p => p.ShortName.Contains(shortName));
                // Placeholders exist only as status 3. A request for any other status therefore
                // returns only procedure rows.
                if (statusId == null || statusId == 3)
                {
                    // AsEnumerable moves the INN exclusion into memory, because the HashSet is not
                    // part of the SQL; every member form that passes the string filters is loaded
                    // first.
                    var sroMemberForms = query.AsEnumerable().Where(p => !sroMemberINNs.Contains(p.INN)).ToList();
                    var dummiQuickly =
                        sroMemberForms.Select(s => new T_SROMemberFormQuickly()
                                                       {
                                                           ShortName = s.ShortName,
                                                           INN = s.INN,
                                                           KPP = s.KPP,
                                                           StatusId = 3,
                                                           SROMemberFormId = s.Id,
                                                           IsDummyQuickly = true
                                                       }
                            ).ToList();
                    // With no status filter, placeholders are appended to the real rows. With
                    // status 3, the list is replaced by placeholders alone, so procedure rows are
                    // dropped in that case.
                    if (statusId == null)
                        result.AddRange(dummiQuickly);
                    else
                        result = dummiQuickly;
                }
                // Must run before the SRO filter, since that filter reads IsDEV, IsPRJ and IsGEO,
                // which may only become true here.
                SetSROFlags(dc, result);
                if (filterSroId.HasValue)
                {
                    // Each SRO id is tied to one flag: 15 to IsDEV, 18 to IsPRJ, 17 to IsGEO. For
                    // example, filterSroId 18 keeps only records with IsPRJ true; any other id
                    // leaves an empty list.
                    result = result.Where(p => (filterSroId == 15 && p.IsDEV) || (filterSroId == 18 && p.IsPRJ) ||  (filterSroId == 17 && p.IsGEO)).ToList();
                }
                if (isMemberFellow.HasValue)
                {
                    var filteredResult = new List<T_SROMemberFormQuickly>();
                    // True keeps records whose member form has a non-excluded fellow row. When
                    // filterSroId is set, that row must also belong to that SRO. Records without a
                    // member form are dropped.
                    if (isMemberFellow.Value)
                    {
                        foreach (var curForm in result)
                        {
                            bool adminFilter = false;
                            // The member form is found by INN alone, and only the first match is
                            // checked if several share an INN.
                            var currentMemberForm = dc.T_SROMemberForm.FirstOrDefault(p => p.INN == curForm.INN);
                            if (currentMemberForm != null)
                            {
                                int curSROMemberFormID = currentMemberForm.Id;
                                if (!filterSroId.HasValue)
                                {
                                    adminFilter = dc.T_MemberFellow.Where(p => !p.IsExclude)
                                        .FirstOrDefault(p => p.SROMemberFormId == curSROMemberFormID) != null;
                                }
                                else
                                    adminFilter = dc.T_MemberFellow.Where(p => !p.IsExclude)
                                        .FirstOrDefault(p => p.SROMemberFormId == curSROMemberFormID && p.SROId == filterSroId.Value) != null;
                                if (adminFilter)
                                {
                                    filteredResult.Add(curForm);
                                }
                            }
                        }
                    }
                    else
                    {
                        // False keeps records with no member form, or whose member form has no
                        // non-excluded fellow row in any SRO; filterSroId is not applied in this
                        // branch.
                        foreach (var curForm in result)
                        {
                            var currentMemberForm = dc.T_SROMemberForm.FirstOrDefault(p => p.INN == curForm.INN);
                            if (currentMemberForm == null)
                            {
                                filteredResult.Add(curForm);
                                continue;
                            }
                            int curSROMemberFormID = currentMemberForm.Id;
                            var adminFilter = dc.T_MemberFellow
                                .Where(p => !p.IsExclude
                                    && p.SROMemberFormId == curSROMemberFormID)
                                    .FirstOrDefault() != null;
                            if (!adminFilter)
                                filteredResult.Add(curForm);
                        }
                    }
                    result = filteredResult;
                }
                return result;
            }

        }

        /// <summary>
        /// Установка признаков СРО для записи автосвязки
        /// </summary>
        /// <param name="quickly">запись автосвязки</param>
        private void SetSROFlags(MainDataClassesDataContext dc, List<T_SROMemberFormQuickly> quicklies)
        {
            // Runs one entry-application query per record, so the cost grows with the list length.
            foreach (var quickly in quicklies)
            {
                SetSROFlags(dc, quickly);
            }
        }

        /// <summary>
        /// Установка признаков СРО для записи автосвязки
        /// </summary>
        /// <param name="quickly">запись автосвязки</param>
        private void SetSROFlags(MainDataClassesDataContext dc, T_SROMemberFormQuickly quickly)
        {
            // Получение идентификаторов СРО, по принятым заявлениям
            List<int> sroIds = dc.T_EntryApplication
                .Where(p => p.T_SROMemberForm.INN == quickly.INN)
                .Select(s => s.SROId).ToList();

            // Признак членства в ССТРОЙ
            if (!quickly.IsDEV)
            {
                quickly.IsDEV = sroIds.Contains(15);
            }

            // Признак членства в САПРО
            if (!quickly.IsPRJ)
            {
                quickly.IsPRJ = sroIds.Contains(18);
            }

            // Признак членства в СРОСсоюзИЗ
            if (!quickly.IsGEO)
                quickly.IsGEO = sroIds.Contains(17);
        }

        /// <summary>
        /// Сохранение списка силок заявителей
        /// </summary>
        /// <param name="SROMemberFormQuickly"></param>
        /// <returns></returns>
        public bool SaveSROMemberFormQuicklyLists(
                      S_ListModifications<T_SROMemberFormQuickly> sROMemberFormQuickly)
        {
            // Delegates to the base manager's list save, which receives the added, changed and
            // removed items carried by the modifications object.
            return SaveEntityList(sROMemberFormQuickly, false);
        }

        /// <summary>
        /// Получить силку по ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public T_SROMemberFormQuickly GetSROMemberFormQuicklyById(int id)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // Returns null when no row has this id. A found record is marked as real and gets
                // its flags filled from entry applications, as in the filtered load.
                var result = dc.T_SROMemberFormQuickly.FirstOrDefault(p => p.Id == id);
                if (result != null)
                {
                    result.IsDummyQuickly = false;
                    SetSROFlags(dc, result);
                }
                return result;
            }
        }

        /// <summary>
        /// Получить силку по ИНН
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public T_SROMemberFormQuickly GetSROMemberFormQuicklyByINN(string iNN)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // Takes the first row with this INN if there are several; null INN or no match
                // gives null.
                var result = dc.T_SROMemberFormQuickly.FirstOrDefault(p => p.INN == iNN);
                if (result != null)
                {
                    result.IsDummyQuickly = false;
                    SetSROFlags(dc, result);
                }
                return result;
            }
        }

        /// <summary>
        /// Сохранение силки заявителя с записью в очередь Soursable из сервиса очередей Queue
        /// </summary>
        /// <param name="SROMemberFormQuickly"></param>
        /// <returns></returns>
        public T_SROMemberFormQuickly SaveSROMemberFormQuicklySoursable(T_SROMemberFormQuickly sROMemberFormQuickly)
        {
            // Delegates to the base manager's single-entity save and returns the entity that call
            // returns.
            return SaveEntity(sROMemberFormQuickly, false, true);
        }

        /// <summary>
        /// Returns one flag per input Guid in the same order, true when a linked document header
        /// has that context id. Duplicate Guids give duplicate entries, and an empty list gives an
        /// empty result.
        /// </summary>
        public List<bool> CheckLinkContextFileExists(List<Guid> contextList)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                var result = new List<bool>();
                // Each Guid costs a separate database query.
                foreach (var contextElem in contextList)
                {
                    result.Add(dc.T_LinkedDocumentHeader
                                        .FirstOrDefault(p => p.ContextId == contextElem) != null);
                }
                return result;
            }
        }

        /// <summary>
        /// Проверка присутствия списочного ReferenceId в актуальных списочных значениях
        /// </summary>
        /// <param name="tableName">Имя таблицы, в которой содержится значения</param>
        /// <param name="propertyName">Имя поля, в которое планируется сохранить значение</param>
        /// <param name="value">проверяемое значение</param>
        /// <returns></returns>
        public bool IsReferenceIdValueExists(string tableName, string propertyName, object value)
        {
            // Only one table and property pair is actually checked: the T_SROMemberWorker type
            // name with MemberCategoryId. For that pair, value must be a boxed int, and it is
            // looked up as a T_SROMemberWorker Id. Every other combination returns true without
            // touching the database.
            using (var dc = CreateDataContext())
            {
                if (tableName == typeof(T_SROMemberWorker).Name
                    && propertyName == "MemberCategoryId"
                    && !dc.T_SROMemberWorker.Any(p => p.Id == (int)value))
                {
                    return false;
                }
                return true;
            }
        }
    }
}
