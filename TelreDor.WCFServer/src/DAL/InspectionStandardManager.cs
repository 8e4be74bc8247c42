/*
 * Loads, saves and builds inspection standard records through LINQ to SQL, and each public method
 * opens its own data context from CreateDataContext and disposes it before returning. Saving
 * writes the item and its service links, deletes links flagged IsDeleted, submits once, and then
 * reloads the standard by id so the caller gets an object with its services and law items already
 * loaded. Generation builds unsaved standards from an SRO's type-standard templates, picking those
 * flagged for every inspection plus those whose categories or services match approved services in
 * the member's latest entry application. The remaining helpers fill empty codes per SRO and look
 * up standards by SRO, level and name.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using TelreDor.Common;
using TelreDor.Common.Core;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DAL.Interfaces;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Both generic arguments of the base manager are the same table type, and the user context is
    /// passed straight to the base constructor.
    /// </summary>
    public class InspectionStandardManager : BaseDataManager<T_InspectionStandard, T_InspectionStandard>
    {
        public InspectionStandardManager(UserContext userContext)
            : base(userContext)
        {
        }

        #region Методы

        /// <summary>
        /// Получить Стандарт по идентификатору
        /// </summary>
        /// <param name="id">Идентификатор</param>
        /// <returns>T_InspectionStandard</returns>
        public T_InspectionStandard GetInspectionStandardById(int id)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                // Eager-loads the service links and law items so they can still be read after the
                // using block disposes the context, because lazy loading would need the open
                // context.
                DataLoadOptions loadOptions = new DataLoadOptions();
                loadOptions.LoadWith<T_InspectionStandard>(p => p.T_InspectionStandardService);
                loadOptions.LoadWith<T_InspectionStandard>(p => p.T_InspectionStandardLawItem);

                // LINQ to SQL only accepts LoadOptions before the first query runs on a context,
                // so this must stay above the FirstOrDefault call.
                dataContext.LoadOptions = loadOptions;

                T_InspectionStandard inspectionStandard = dataContext.T_InspectionStandard.FirstOrDefault(p => p.Id == id);
                if (inspectionStandard == null)
                {
                    return null;
                }

                // The member form inspection link is read here, inside the using block, because
                // lazy loading needs the open context; SROId is copied onto the standard so
                // callers get it without that navigation.
                inspectionStandard.SROId = inspectionStandard.T_SROMemberFormInspection.SROId;
                return inspectionStandard;
            }
        }

        /// <summary>
        /// Сохранить стандарт
        /// </summary>
        /// <param name="item">Стандарт организации</param>
        /// <returns>Стандарт организации</returns>
        public T_InspectionStandard SaveInspectionStandard(T_InspectionStandard item)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                // The service string is rebuilt only from links not flagged IsDeleted, and before
                // CommitChanges, so the stored string already leaves out the links removed below.
                item.ServiceString = MainDataManager.GetServiceString(dataContext, from p in item.T_InspectionStandardService where !p.IsDeleted select (IConnectedService)p);

                item.CommitChanges(dataContext, true);

                // Links flagged IsDeleted are deleted by id through a fresh lookup in this
                // context; First throws if a flagged id has no row.
                var deleteServices = from p in item.T_InspectionStandardService where p.IsDeleted select p.Id;
                foreach (int cur in deleteServices)
                {
                    dataContext.T_InspectionStandardService.DeleteOnSubmit(dataContext.T_InspectionStandardService.First(p => p.Id == cur));
                }

                // One submit covers the item's changes and the deletions together.
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dataContext);
            }

            // Runs after the first context is disposed and opens a new one, so the caller gets a
            // new instance read by item.Id as it stands after the submit, with services, law items
            // and SROId filled.
            return GetInspectionStandardById(item.Id);
        }

        /// <summary>
        /// Установить пустые коды
        /// </summary>
        /// <returns></returns>
        public bool FillInspectionStandardsEmptyCodes()
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                // Each SROEnum value gets its own call, so each call sees only one SRO's
                // standards; the true flag and the "0." prefix are passed through unchanged.
                foreach (SROEnum curSRO in Enum.GetValues(typeof(SROEnum)))
                {
                    MainDataManager.FillEntityListEmptyCodes(dataContext, from p in dataContext.T_InspectionStandard
                                                                          where p.SROId == (int)curSRO
                                                                          select p, true, "0.");
                }
            }

            // Returns true whatever the calls did; a failure shows only as an exception.
            return true;
        }

        /// <summary>
        /// Выбрать первый IS по значениям
        /// </summary>
        /// <param name="parameterList">Список параметров для выбора</param>
        /// <returns>T_InspectionStandard</returns>
        public T_InspectionStandard GetFirstInspectionStandard(Common.Core.Parameters.FormParameterList parameterList)
        {
            // Each filter is added only when its parameter has a value, so an empty parameter list
            // returns the first standard of the whole table in no set order.
            IQueryable<T_InspectionStandard> result;
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                result = dataContext.T_InspectionStandard;
                if (parameterList.HasValue("SROId"))
                {
                    int sroId = parameterList["SROId"].Parse<int>();
                    result = result.Where(p => p.T_SROMemberFormInspection.SROId == sroId);
                }
                if (parameterList.HasValue("LevelId"))
                {
                    int levelId = parameterList["LevelId"].Parse<int>();
                    result = result.Where(p => p.LevelId == levelId);
                }
                // Names are compared after Trim and ToLower on both sides, so "  Fire Safety "
                // matches a stored "fire safety"; an empty or null name skips the filter.
                if (parameterList.HasValue("NameTrimmed"))
                {
                    string name = parameterList["NameTrimmed"].Parse<string>();
                    if (!string.IsNullOrEmpty(name))
                    {
                        name = name.Trim().ToLower();
                        result = result.Where(p => p.NameText.Trim().ToLower() == name);
                    }
                }
                // Same rule as the name filter, applied to the parent's NameText, so standards
                // with no parent can never match.
                if (parameterList.HasValue("ParentNameTrimmed"))
                {
                    string parentName = parameterList["ParentNameTrimmed"].Parse<string>();
                    if (!string.IsNullOrEmpty(parentName))
                    {
                        parentName = parentName.Trim().ToLower();
                        result = result.Where(p => p.Parent.NameText.Trim().ToLower() == parentName);
                    }
                }
                // The query stays deferred until this call, which must run before the context is
                // disposed.
                return result.FirstOrDefault();
            }
        }

        /// <summary>
        /// Проверка наличия Стандарта
        /// </summary>
        /// <param name="name">Наименование</param>
        /// <param name="sroId">Идентификатор СРО</param>
        /// <returns>true-есть такие записи, false-нет</returns>
        public bool IsInspectionStandardExist(string name, int sroId)
        {
            T_InspectionStandard item;
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                // Matches the name exactly, with no trimming or lower-casing, unlike
                // GetFirstInspectionStandard.
                item = dataContext.T_InspectionStandard.FirstOrDefault(p => p.NameText == name && p.T_SROMemberFormInspection.SROId == sroId);
            }

            return item != null;
        }

        /// <summary>
        /// Parses a service string into T_InspectionStandardService objects, using a context that
        /// is disposed before the list reaches the caller.
        /// </summary>
        public List<T_InspectionStandardService> GetStandardServices(string services)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                return MainDataManager.GetConnectedServicesFromString<T_InspectionStandardService>(dataContext, services);
            }
        }

        /// <summary>
        /// Builds new standards for a member form in an SRO without saving them; templates flagged
        /// IsAddToInspection come first, then matched leaf templates.
        /// </summary>
        public List<T_InspectionStandard> GenerateStandardsFromReference(int sroMemberFormId, int sroId)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                List<T_InspectionStandard> result = new List<T_InspectionStandard>();

                List<T_InspectionTypeStandard> typeStandards = new List<T_InspectionTypeStandard>();
                // Seeds the list with templates flagged IsAddToInspection, but the early returns
                // below return the empty result, so these are dropped too when any lookup fails.
                typeStandards.AddRange(dataContext.T_InspectionTypeStandard.Where(p => p.SROId == sroId && p.IsAddToInspection));

                T_SROMemberForm sroMemberForm = dataContext.T_SROMemberForm.FirstOrDefault(p => p.Id == sroMemberFormId);
                if (sroMemberForm == null)
                {
                    return result;
                }

                // Takes the latest member fellow record by highest Id for this form and SRO.
                T_MemberFellow memberFellow = dataContext.T_MemberFellow.Where(p => p.SROMemberFormId == sroMemberFormId && p.SROId == sroId).OrderByDescending(p => p.Id).FirstOrDefault();
                if (memberFellow == null)
                {
                    return result;
                }

                // Takes the latest document history by highest Id, which supplies the entry
                // application to check.
                T_MemberFellowDocumentHistory documentHistory = (memberFellow.T_MemberFellowDocumentHistory.Where(p => p.MemberFellowId == memberFellow.Id)).OrderByDescending(p => p.Id).FirstOrDefault();
                if (documentHistory == null)
                {
                    return result;
                }

                // Services of that entry application with any of the four approval flags set,
                // where null counts as false; the sequence is deferred and is evaluated again
                // inside the loop for each template.
                IEnumerable<T_EntryApplicationService> entryApplicationLicenses = documentHistory.T_EntryApplicationService.Where(p => p.EntryApplicationId == documentHistory.EntryApplicationId && 
                                                                                                                                        (p.Approved.GetValueOrDefault(false) ||
                                                                                                                                        p.ApprovedUnique.GetValueOrDefault(false) ||
                                                                                                                                        p.ApprovedDangerous.GetValueOrDefault(false) ||
                                                                                                                                        p.ApprovedAtom.GetValueOrDefault(false))
                                                                                                                                        );

                foreach (T_InspectionTypeStandard cur in dataContext.T_InspectionTypeStandard.Where(p => p.SROId == sroId))
                {
                    // Only templates whose self-referencing
                    // T_InspectionTypeStandard_T_InspectionTypeStandard collection is empty and
                    // which were not already seeded are checked, so no template is added twice.
                    if (cur.T_InspectionTypeStandard_T_InspectionTypeStandard.Count == 0 && 
                        typeStandards.Any(p => p.Id == cur.Id) == false)
                    {
                        IEnumerable<T_InspectionTypeStandardService> typeStandardServices = cur.T_InspectionTypeStandardService;

                        // A template link with no ServiceId covers its whole category: a link with
                        // CategoryId 5 matches any approved service in category 5, while a link
                        // with ServiceId 12 matches only approved service 12.
                        IEnumerable<int> cats = typeStandardServices.Where(p => p.ServiceId == null).Select(p => p.CategoryId);
                        bool needStandard = entryApplicationLicenses.Any(p => cats.Contains(p.CategoryId));

                        IEnumerable<int> sers = typeStandardServices.Where(p => p.ServiceId != null).Select(p => p.ServiceId.Value);
                        bool needStandardBySer = entryApplicationLicenses.Where(p => p.ServiceId != null).Any(p => sers.Contains(p.ServiceId.Value));

                        if (needStandard || needStandardBySer)
                        {
                            typeStandards.Add(cur);
                        }
                    }
                }

                foreach (T_InspectionTypeStandard cur in typeStandards)
                {
                    // Text, RTF, act item and service string are copied from the template, Code is
                    // left null, LevelId is set to 1, and TypeStandardId points back to the source
                    // template.
                    var newStandard = new T_InspectionStandard
                    {
                        Code = null,
                        NameText = cur.NameText,
                        NameRtf = cur.NameRtf,
                        ViolationText = cur.ViolationText,
                        ViolationRtf = cur.ViolationRtf,
                        NonViolationText = cur.NonViolationText,
                        NonViolationRtf = cur.NonViolationRtf,
                        ActItem = cur.ActItem,
                        ServiceString = cur.ServiceString,
                        IsObeyingStandard = false,
                        TypeStandardId = cur.Id,
                        LevelId = 1
                    };

                    // Service links and law items are copied as new child objects rather than
                    // shared with the template.
                    foreach (T_InspectionTypeStandardService serviceTypeStandard in cur.T_InspectionTypeStandardService)
                    {
                        var newStandardService = new T_InspectionStandardService
                        {
                            CategoryId = serviceTypeStandard.CategoryId,
                            ServiceId = serviceTypeStandard.ServiceId,
                        };
                        newStandardService.SetAsNew();

                        newStandard.T_InspectionStandardService.Add(newStandardService);
                    }

                    foreach (T_InspectionTypeStandardLawItem typeStandardLaw in cur.T_InspectionTypeStandardLawItem)
                    {
                        var newStandardLawItem = new T_InspectionStandardLawItem
                        {
                            LawItemName = typeStandardLaw.LawItemName,
                            LawItemText = typeStandardLaw.LawItemText,
                            Comment = typeStandardLaw.Comment,
                        };
                        newStandardLawItem.SetAsNew();

                        newStandard.T_InspectionStandardLawItem.Add(newStandardLawItem);
                    }
                    newStandard.SetAsNew();
                    result.Add(newStandard);
                }

                // Nothing here is submitted; the caller receives detached objects marked with
                // SetAsNew.
                return result;
            }
        }

        #endregion

    }
}
