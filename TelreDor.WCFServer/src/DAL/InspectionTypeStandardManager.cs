/*
 * Data access for inspection type standards, which form a tree through ParentId and Parent and own
 * service and law-item child rows. Readers open a short-lived context, eager-load the child
 * collections and return entities that outlive it. Writers clear dependent rows in their own
 * context before passing the rest to the inherited SaveEntityList or to CommitChanges. Lookups
 * filter by SRO, level, trimmed lowercase name or a slash-separated path matched against the
 * parent chain.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Linq;

using TelreDor.Common.Core;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.Exceptions;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DAL.Interfaces;
using TelreDor.WCFServer.Helpers;

namespace TelreDor.WCFServer.DAL
{
    public class InspectionTypeStandardManager : BaseDataManager<T_InspectionTypeStandard, T_InspectionTypeStandard>
    {
        public InspectionTypeStandardManager(TelreDor.Common.UserContext userContext)
            : base(userContext)
        { }

        public List<T_InspectionTypeStandard> LoadInspectionTypeStandardByFilter(FormParameterList parameters)
        {
            using (var context = CreateDataContext())
            {
                //встраиваем изменения структуры БД
                DataLoadOptions opt = new DataLoadOptions();
                // The child collections are loaded eagerly because the context is disposed on
                // return; LoadOptions has to be assigned before the first query runs on this
                // context.
                opt.LoadWith<T_InspectionTypeStandard>(p => p.T_InspectionTypeStandardService);
                opt.LoadWith<T_InspectionTypeStandard>(p => p.T_InspectionTypeStandardLawItem);
                context.LoadOptions = opt;

                var query = context.T_InspectionTypeStandard.AsQueryable();
                // The SRO filter applies only when the parameter is present and parses to a
                // number; otherwise every standard is returned.
                if (parameters.HasValue("SROId"))
                {
                    int? sroId = parameters["SROId"].Parse<int?>();
                    if (sroId.HasValue)
                    { query = query.Where(p => p.SROId == sroId.Value); }
                }
                List<T_InspectionTypeStandard> resultList = query.ToList();
                // Sorting runs in memory after ToList, so the ServiceCodeComparer ordering of Code
                // happens in .NET rather than in SQL.
                var comparer = new ServiceCodeComparer();
                resultList = resultList.OrderBy(o => o.Code, comparer).ToList();
                return resultList;
            }
        }

        public bool SaveInspectionTypeStandardList(S_ListModifications<T_InspectionTypeStandard> modifications)
        {
            // Set once any deleted id is still referenced by an inspection standard; it then
            // forces a false return even if the remaining save succeeds.
            bool result = false;
            using (var context = CreateDataContext())
            {
                //Удаление из сохарняемого списка дисциплин, которые относятся к стандартам, которые должны быть удалены
                List<int> idRemoveFromNotModified = new List<int>();
                // Each id marked for deletion that a T_InspectionStandard row still references is
                // withheld together with every ancestor up the ParentId chain. Example:
                // DeletedIdList [5, 7], with 5 referenced and its parent 2 a root, collects [5, 2]
                // and leaves [7] to delete.
                foreach (var cur in modifications.DeletedIdList)
                {
                    var stn = context.T_InspectionStandard.FirstOrDefault(p => p.TypeStandardId == (int?)cur);
                    if (stn != null)
                    {
                        result = true;
                        int? curId = (int?)cur;
                        while (curId != null)
                        {
                            var current = context.T_InspectionTypeStandard.FirstOrDefault(p => p.Id == curId);
                            idRemoveFromNotModified.Add(current.Id);
                            curId = current.ParentId;
                        }
                    }
                }
                // The deletion list is rebuilt as a copy and assigned back, so SaveEntityList sees
                // only deletions that were not withheld; Remove ignores ancestor ids that were
                // never in it.
                var deletedIdList = modifications.DeletedIdList.ToList();
                foreach (var d in idRemoveFromNotModified)
                { deletedIdList.Remove(d); }
                modifications.DeletedIdList = deletedIdList;

                //Удаление необходимых учитываемых дисциплин и проверяемых услуг
                foreach (int curStnId in modifications.DeletedIdList.Cast<int>())
                {
                    // Law-item and service rows of each standard still being deleted are removed
                    // and submitted here, before SaveEntityList handles the standards themselves.
                    context.T_InspectionTypeStandardLawItem.DeleteAllOnSubmit(context.T_InspectionTypeStandardLawItem.Where(p => p.TypeStandardId == curStnId));
                    context.T_InspectionTypeStandardService.DeleteAllOnSubmit(context.T_InspectionTypeStandardService.Where(p => p.TypeStandardId == curStnId));
                }
                
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(context);
            }
            // Modified entries reach SaveEntityList in reverse of their received order.
            modifications.ModifiedList = modifications.ModifiedList.Reverse().ToList();
            var resultSaved = SaveEntityList(modifications, false);

            if (result)
            { return false; }
            else
            { return resultSaved; }

        }

        public T_InspectionTypeStandard GetInspectionTypeStandardById(int id)
        {
            using (var context = CreateDataContext())
            {
                //встраиваем изменения структуры БД
                DataLoadOptions opt = new DataLoadOptions();
                // Same eager loading as in the filtered load; null is returned when no row has the
                // id.
                opt.LoadWith<T_InspectionTypeStandard>(p => p.T_InspectionTypeStandardService);
                opt.LoadWith<T_InspectionTypeStandard>(p => p.T_InspectionTypeStandardLawItem);
                context.LoadOptions = opt;
                
                var result = context.T_InspectionTypeStandard.FirstOrDefault(p => p.Id == id);
                return result;
            }
        }

        public T_InspectionTypeStandard SaveInspectionTypeStandard(T_InspectionTypeStandard item)
        {
            using (var context = CreateDataContext())
            {
                // ServiceString is built only from services not flagged IsDeleted, matching the
                // links removed below.
                item.ServiceString = MainDataManager.GetServiceString(context, item.T_InspectionTypeStandardService.Where(p => !p.IsDeleted).Cast<IConnectedService>());
                item.CommitChanges(context, true);
                var toDelete = item.T_InspectionTypeStandardService.Where(p => p.IsDeleted).Select(p => p.Id);
                foreach (int cur in toDelete)
                {
                    context.T_InspectionTypeStandardService.DeleteOnSubmit(context.T_InspectionTypeStandardService.First(p => p.Id == cur));
                }
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(context);
            }
            // The standard is reread in a fresh context so the caller gets the saved row with its
            // current children.
            return GetInspectionTypeStandardById(item.Id);
        }

        //Метод, заполняющий пустые коды вопросов
        public bool FillInspectionTypeStandardsEmptyCodes()
        {
            using (var context = CreateDataContext())
            {
                // Each SROEnum value is handled separately, passing only that SRO's standards with
                // true and "0." to FillEntityListEmptyCodes.
                foreach (SROEnum curSRO in Enum.GetValues(typeof(SROEnum)))
                {
                    MainDataManager.FillEntityListEmptyCodes(context, context.T_InspectionTypeStandard.Where(p => p.SROId == (int)curSRO) , true, "0.");
                }
            }
            return true;
        }

        //Метод, получающий первый нужный нам вид проверки
        public T_InspectionTypeStandard GetFirstInspectionTypeStandard(FormParameterList parameterList)
        {
            using (var context = CreateDataContext())
            {
                var query = context.T_InspectionTypeStandard.AsQueryable();
                if (parameterList.HasValue("SROId"))
                {
                    int sroId = parameterList["SROId"].Parse<int>();
                    query = query.Where(p => p.SROId == sroId);
                }
                if (parameterList.HasValue("LevelId"))
                {
                    int levelId = parameterList["LevelId"].Parse<int>();
                    query = query.Where(p => p.LevelId == levelId);
                }
                if (parameterList.HasValue("NameTrimmed"))
                {
                    // The match trims and lowercases both sides, so " Road " equals "road"; an
                    // empty value adds no filter.
                    string name = parameterList["NameTrimmed"].Parse<string>();
                    if (!String.IsNullOrEmpty(name))
                    {
                        name = name.Trim().ToLower();
                        query = query.Where(p => p.NameText.Trim().ToLower() == name);
                    }
                }
                if (parameterList.HasValue("FullPath"))
                {
                    var path = parameterList["FullPath"].Parse<string>();
                    if (!String.IsNullOrEmpty(path))
                    {
                        // The path is reversed so element 0 is the leaf: "A/B/C" becomes [C, B,
                        // A], and a candidate matches when it is named C, its parent B and its
                        // grandparent A.
                        var nameList = path.Split('/').Reverse().ToList();
                        foreach (var cur in query)
                        {
                            var current = cur;
                            bool returnCur = true;
                            for (int i = 0; i < nameList.Count; i++)
                            {
                                // A chain shorter than the path leaves current null and rejects
                                // the candidate; a longer chain still matches, since only as many
                                // levels as the path holds are compared.
                                if (current == null)
                                {
                                    returnCur = false;
                                    break;
                                }
                                else if (current.NameText.Trim().ToLower() != nameList[i].Trim().ToLower())
                                {
                                    returnCur = false;
                                    break;
                                }
                                current = current.Parent;
                            }
                            if (returnCur)
                            { return cur; }
                        }
                        // With a non-empty FullPath the result comes only from this walk: the
                        // first matching row in query order, or null.
                        return null;
                    }
                }
                return query.FirstOrDefault();
            }
        }

        public bool IsInspectionTypeStandardExist(string name, int sroId)
        {
            // Each pair of spaces becomes one in a single pass on both sides, so "a  b" equals "a
            // b", while three spaces become two.
            var name2 = name.Replace("  ", " ");
            using (var context = CreateDataContext())
            {
                var result = context.T_InspectionTypeStandard.FirstOrDefault(p => p.NameText.Replace("  ", " ") == name2 && p.SROId == sroId);
                return result != null;
            }
        }

        //Метод, получающий список услуг, относящихся к стандартам проверок
        public List<T_InspectionTypeStandardService> GetTypeStandardServices(string services)
        {
            using (var context = CreateDataContext())
            {
                return MainDataManager.GetConnectedServicesFromString<T_InspectionTypeStandardService>(context, services);
            }
        }
        
    }
}
