/*
 * Reads service categories and form objects, and converts between linked-service records and
 * compact code strings such as "1. (1.1., 1.2.), 2.". GetServiceString writes that format and
 * GetConnectedServicesFromString reads it back, also accepting dash ranges. The instance methods
 * create and dispose their own data context. The static helpers work inside a data context the
 * caller passes in and owns. FillEntityListEmptyCodes assigns codes to entities that have none,
 * building each one from the parent's code and the codes of its siblings, and can submit the
 * changes. AddParentItemsForEachEntity adds every ancestor that is not already in a list.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel;
using System.Transactions;
using TelreDor.Common.Core.Attributes;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DAL.Interfaces;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.Helpers;

namespace TelreDor.WCFServer.DAL
{
    public partial class MainDataManager : BaseDataManager<StateEntity, StateEntity>
    {   
        /// <summary>
        /// A null company returns the categories of every company; otherwise only that company's
        /// categories are returned, in both cases sorted by Code.
        /// </summary>
        public List<T_ServiceCategory> GetServiceCategories(int? company)
        {
            using (var dc = CreateDataContext())
            {
                var cats = dc.T_ServiceCategory.AsQueryable();
                if (company.HasValue)
                {
                    cats = cats.Where(p => p.CompanyId == company.Value);
                }

                // ToList runs the query before the using block disposes the context, so callers
                // get loaded objects rather than a query bound to a closed context.
                return cats.OrderBy(p => p.Code).ToList();
            }
        }

        /// <summary>
        /// Возвращает список форм и отчетов, определенных в системе
        /// </summary>
        /// <returns></returns>
        public List<T_SYS_Objects> GetFormAndReportSysObjects()
        {
            using (var dc = CreateDataContext())
            {
                // Only objects whose ObjectType equals SystemObjectTypes.Form are returned,
                // whatever the summary says.
                return dc.T_SYS_Objects.Where(p => p.ObjectType == (int)SystemObjectTypes.Form).ToList();
            }
        }

        /// <summary>
        /// Возвращает выборку всех связанных записей для hasParents сущностей. Строка подбирается по Code, 
        /// поэтому должна быть строгой. Для заполнения только родителей,  нужно создавать новый список, не вызывая этот метод
        /// </summary>
        /// <param name="entities"></param>
        /// <param name="startCode"></param>
        /// <returns></returns>
        public static IQueryable<T> GetAllChildrenFromEntityList<T>(IQueryable<T> entities, string startCode)
            where T : class, ICodeComparsion<T>
        {
            // Both a null source and an empty start code throw NullReferenceException rather than
            // an argument exception.
            if (entities == null)
                throw new NullReferenceException();

            if (startCode == string.Empty)
                throw new NullReferenceException();

            // выбираем все предыдущие элементы для родителей из базы
            var prevItems = entities.Where(p => p.Code.StartsWith(startCode));
            // The query is deferred and runs when the caller enumerates it. With startCode "1.2."
            // it matches "1.2." itself and every code beneath it, such as "1.2.3.".
            return prevItems;
        }

        public bool IsBindableDocumentForm(string formKey)
        {
            return false;
        }

        /// <summary>
        /// Returns an empty string for null or empty input. Each category code is written once,
        /// followed by its services in parentheses, and entries are separated by ", ". For example,
        /// a bare category 1, services 1.1 and 1.2, and a bare category 2 give "1. (1.1., 1.2.),
        /// 2.". Codes are read from the database with one query per item.
        /// </summary>
        public static string GetServiceString(MainDataClassesDataContext dc, IEnumerable<IConnectedService> items)
        {
            if (items == null)
                return string.Empty;

            if (items.Count() == 0)
                return string.Empty;
            
            // A null ServiceId sorts before any value, so a category's bare entry comes before its
            // services.
            items = items.OrderBy(p => p.CategoryId).ThenBy(p => p.ServiceId);
            
            var result = "";
            var started = false;
            foreach (var item in items)
            {
                var category = dc.T_ServiceCategory.FirstOrDefault(p => p.Id == item.CategoryId);
                
                var t = item.ServiceId;

                // A category code is written for every bare category, and for a service whose
                // category does not yet appear in the string. Writing it closes any open
                // parenthesis group first.
                if (!t.HasValue || !CheckCategoryCodeIsInServiceString(result, category.Code))
                {
                    if (started)
                    {
                        // Removes the trailing ", " left by the previous code before the group is
                        // closed.
                        result = result.Remove(result.Length - 2, 2);
                        result += "), ";
                        started = false;
                    }

                    result += category.Code.Trim();
                    result += ", ";
                }

                if (item.ServiceId.HasValue)
                {
                    if (!started)
                    {
                        // Swaps the trailing ", " after the category code for " (" to open the
                        // service group.
                        result = result.Remove(result.Length - 2, 2);
                        result += " (";
                        started = true;
                    }
                    var service = dc.T_Service.FirstOrDefault(p => p.Id == item.ServiceId);
                    result += service.Code.Trim();
                    result += ", ";
                }
            }

            // Drops the final ", " and closes the group if it is still open. The input is
            // non-empty, so the string holds at least one entry here.
            result = result.Remove(result.Length - 2, 2);
            if (started)
                result += ")";

            return result;
        }

        /// <summary>
        /// Checks whether the category code already sits in the middle of the string, before a
        /// service group, or at its very start.
        /// </summary>
        private static bool CheckCategoryCodeIsInServiceString(string result, string categoryCode)
        {
            // не работает при некорректных входных данных

            var catCode = categoryCode.Trim();

            if (result.Contains(string.Format(", {0}, ", catCode)))
                return true;

            if (result.Contains(string.Format(", {0} (", catCode)))
                return true;

            if (result.IndexOf(catCode) == 0)
                return true;

            return false;
        }

        /// <summary>
        /// Получение списка услуг из строки статей доходов/расходов
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dc"></param>
        /// <param name="services"></param>
        /// <returns></returns>
        public static List<T> GetConnectedServicesFromString<T>(MainDataClassesDataContext dc, string services)
            where T : StateEntity, IConnectedService, new()
        {
            // All lookups are limited to the latest PeriodId among categories, so codes from older
            // periods are ignored. A token that matches nothing is skipped silently, and each
            // record found is marked as new.
            var result = new List<T>();
            
            // получение последнего периода для статей
            var lastPeriodId = dc.T_ServiceCategory.Max(p => p.PeriodId);

            #region Замена

            // Normalises the separators, so "1. (1.1.; 1.2.)" becomes the tokens "1.", "1.1." and
            // "1.2.". RemoveEmptyEntries ensures no token is empty.
            services = services.Replace(" ", "");
            services = services.Replace(";", ",");
            services = services.Replace("(", ",");
            services = services.Replace(")", ",");
            var split = services.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);

            #endregion

            for (int i = 0; i < split.Count(); i++)
            {
                var curServ = split[i];
                if (!curServ.Contains('-'))
                {
                    // если нет тире, то это услуга
                    if (curServ.Last() != '.')
                    {
                        // Stored codes end with a dot, so "1.1" is looked up as "1.1.".
                        curServ += '.';
                    }
                    // A single token is tried as a service first and as a category only if no
                    // service matches.
                    var service =
                        dc.T_Service.FirstOrDefault(
                            p => p.Code.Trim() == curServ && p.T_ServiceCategory.PeriodId == lastPeriodId);

                    if (service != null)
                    {
                        var connected = new T {ServiceId = service.Id, CategoryId = service.ServiceCategoryId};
                        connected.SetAsNew();
                        result.Add(connected);
                        
                    }
                    else
                    {
                        //ищем возможно статья
                        var category =
                            dc.T_ServiceCategory.FirstOrDefault(
                                p => p.Code.Trim() == curServ && p.PeriodId == lastPeriodId);

                        if (category != null)
                        {
                            var connected = new T {ServiceId = null, CategoryId = category.Id};
                            connected.SetAsNew();
                            result.Add(connected);
                        }
                    }
                }
                else
                {
                    // A range token such as "1.3-1.5" is expanded. A token containing more than
                    // one dash is ignored.
                    var split2 = curServ.Split('-');

                    if (split2.Length == 2)
                    {
                        var ss1 = split2[0];
                        var ss2 = split2[1];

                        // A trailing dot is stripped so that the last dot-separated part is the
                        // number to step.
                        if (ss1.Last() == '.')
                        {
                            ss1 = ss1.Remove(ss1.Count() - 1, 1);
                        }
                        var ss1i = ss1.LastIndexOf('.');

                        var ss1bernot = string.Empty;
                        var ss1last = string.Empty;

                        if (ss1i == -1) // значит в строке только число: 121
                        {
                            ss1last = ss1;
                        }
                        else
                        {
                            // For "1.3" the prefix is "1." and the last part is "3". A token with
                            // no dot, such as "121", has an empty prefix.
                            ss1bernot = ss1.Remove(ss1i + 1, ss1.Length - ss1i - 1);
                            ss1last = ss1.Remove(0, ss1.LastIndexOf('.') + 1);
                        }

                        if (ss2.Last() == '.')
                        {
                            ss2 = ss2.Remove(ss2.Count() - 1, 1);
                        }
                        var ss2i = ss2.LastIndexOf('.');

                        var ss2bernot = string.Empty;
                        var ss2last = string.Empty;

                        if (ss2i == -1) // значит в строке только число: 121
                        {
                            ss2last = ss2;
                        }
                        else
                        {
                            ss2bernot = ss2.Remove(ss2i + 1, ss2.Length - ss2i - 1);
                            ss2last = ss2.Remove(0, ss2.LastIndexOf('.') + 1);
                        }

                        // Ranges whose two ends have different prefixes, such as "1.3-2.5", add
                        // nothing.
                        if (ss1bernot == ss2bernot)
                        {
                            // A non-numeric last part makes int.Parse throw FormatException. If
                            // the start is greater than the end, the loop adds nothing.
                            var int1 = int.Parse(ss1last);
                            var int2 = int.Parse(ss2last);

                            for (var j = int1; j <= int2; j++)
                            {
                                var curCode = ss1bernot + j.ToString() + '.';

                                // Within a range a category is tried before a service, the
                                // opposite order to single tokens. "1.3-1.5" looks up "1.3.",
                                // "1.4." and "1.5.".
                                var category =
                                    dc.T_ServiceCategory.FirstOrDefault(
                                        p => p.Code.Trim() == curCode && p.PeriodId == lastPeriodId);

                                if (category != null)
                                {
                                    var connected = new T {ServiceId = null, CategoryId = category.Id};
                                    connected.SetAsNew();
                                    result.Add(connected);
                                }
                                else
                                {
                                    var service =
                                        dc.T_Service.FirstOrDefault(
                                            p => p.Code.Trim() == curCode && p.T_ServiceCategory.PeriodId == lastPeriodId);

                                    if (service != null)
                                    {
                                        var connected = new T
                                                           {
                                                               ServiceId = service.Id,
                                                               CategoryId = service.ServiceCategoryId
                                                           };
                                        connected.SetAsNew();
                                        result.Add(connected);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Заполняет пустые коды сущностей
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dc"></param>
        /// <param name="entities"></param>
        /// <param name="submit"></param>
        /// <param name="defaultCode"></param>
        /// <returns></returns>
        public static List<T> FillEntityListEmptyCodes<T>(MainDataClassesDataContext dc, IEnumerable<T> entities, bool submit = true, string defaultCode = "0.")
            where T : StateEntity, ICodeComparsion<T>, IHasSROId
        {
            // The sort is deferred and runs again each time entities is enumerated. Lower LevelId
            // entries are coded first, so a parent with a lower level already has its code when
            // its child uses it as a prefix.
            entities = entities.OrderBy(p => p.LevelId);

            foreach (var curEntity in entities.Where(p=> string.IsNullOrEmpty(p.Code)))
            {
                // Siblings share ParentId and LevelId and have a code. Entities coded in earlier
                // loop passes are included, so each new code follows the one just assigned.
                var curSearchList = from q in entities
                                    where q.ParentId == curEntity.ParentId &&
                                          q.LevelId == curEntity.LevelId && !string.IsNullOrEmpty(q.Code)
                                    select q;

                var enumerable = curSearchList.ToList();

                var prevCode = string.Empty;

                if (curEntity.Parent != null)
                    prevCode += curEntity.Parent.Code;

                // With no siblings the seed is the parent's code plus "0.", or defaultCode if that
                // prefix has no dot. Otherwise the seed is the last sibling code chosen by
                // ServiceCodeHelper.GetLastCode.
                if (enumerable.Count == 0)
                {
                    if (prevCode.Count(p => p == '.') == 0)
                    {
                        prevCode += defaultCode;
                    }
                    else
                    {
                        prevCode += "0."; 
                    }
                }
                else
                    prevCode = ServiceCodeHelper.GetLastCode(enumerable);
                

                // The seed is passed to ServiceCodeHelper.CodeIncrement to get the next code, and
                // the entity is flagged as modified so the change is saved.
                var resultCode = ServiceCodeHelper.CodeIncrement(prevCode);
                
                
                curEntity.Code = resultCode;
                curEntity.SetAsModified();
            }

            // Pass submit false to batch these changes with other work in the same context.
            if (submit)
            {
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);
            }

            // The returned list is ordered by LevelId, not by input order.
            return entities.ToList();
        }

        /// <summary>
        /// Walks each item's Parent chain up to the root and collects each ancestor once, skipping
        /// those already in the input list. Mode 1 returns only these ancestors. Any other mode
        /// returns the input items followed by the ancestors in the order they were found.
        /// </summary>
        private static List<T> AddParentItemsForEachEntity<T>(MainDataClassesDataContext dc, List<T> list, int mode = 0)
            where T : StateEntity, IHasParent<T>
        {
            var result = new List<T>();
            
            var parents = new List<T>();

            foreach (var item in list)
            {
                var parent = item.Parent;

                while (parent != null)
                {
                    // Contains uses the entities' equality, so an ancestor shared by several items
                    // is added once.
                    if (!parents.Contains(parent) && !list.Contains(parent))
                        parents.Add(parent);

                    parent = parent.Parent;
                }
            }
            result.AddRange(list);
            result.AddRange(parents);

            switch (mode)
            {
                case 0:
                    return result;
                case 1:
                    return parents;
                default:
                    return result;
            }
        }
    }
}
