/*
 * Serves the forms that plan and record inspections of SRO members. It filters inspection and
 * order lists, loads one inspection with its child records, saves inspections and their free-form
 * reports, and prepares the opening points of an inspection act. Read methods set eager loading on
 * a fresh data context and run the query. They then fill calculated fields on the loaded entities,
 * such as document counts, descriptions and addresses, often with one extra query per child row.
 * Saves go through the base manager's entity helpers and
 * MainDataClassestHelper.SubmitChangesAndProcessConflicts. CreateInspectionActPoints relies on the
 * lookup methods further down, each of which opens its own context, and on named rows of
 * T_SYS_Parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.Helpers;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base.Info;
using System.Xml.Linq;
using TelreDor.Common.Core.Parameters;
using System.Data.Linq;

namespace TelreDor.WCFServer.DAL
{
    public class InspectionSROMemberFormManager : BaseDataManager<T_SROMemberFormInspection, T_SROMemberFormInspection>
    {
        public InspectionSROMemberFormManager(Common.UserContext userContext) : base(userContext)
        {
        }

        /// <summary>
        /// Получить файлы для проверки
        /// </summary>
        public List<T_SROMFOrderDocs> GetSROMemberFormOrderDocs(int inspectionId)
        {
            using (var context = CreateDataContext())
            {
                // Each order document gets its DocumentCount from a separate query that counts the
                // non-deleted file headers of stereotype 33 attached to the document's Gid.
                var result = context.T_SROMFOrderDocs.Where(p => p.SROMemberFormInspectionId == inspectionId).ToList();
                foreach (var item in result)
                {
                    var item1 = context.T_LinkedDocumentHeader.Count(p => p.RowId == item.Id && p.LinkStereoTypeId == 33 && p.IsDeleted == false);
                    var count = context.T_Main_FileHeader.Count(p => p.RowId == item.Gid && p.StereoTypeId == 33 && p.IsDeleted == false);
                    item.DocumentCount = count;
                }
                return result;
            }
        }

        /// <summary>
        /// Загрузка списка проверок по фильтру
        /// </summary>
        public List<T_SROMemberFormInspection> LoadSROMemberFormInspectionByFilter(FormParameterList formParameterList)
        {
            using (var context = CreateDataContext())
            {
                // Stages, inspectors, requirements, violation rules and orders are loaded with
                // each inspection, so the returned list still carries them after the context is
                // disposed.
                var dlo = new DataLoadOptions();
                dlo.LoadWith((T_SROMemberFormInspection p) => p.T_SROMemberFormInspectionStage);
                dlo.LoadWith((T_SROMemberFormInspection p) => p.T_Inspector);
                dlo.LoadWith((T_SROMemberFormInspection p) => p.T_InspectionRequirement);
                dlo.LoadWith((T_SROMemberFormInspection p) => p.T_SROMFIAViolationRule);
                dlo.LoadWith((T_SROMemberFormInspection p) => p.T_SROMemberFormOrder);
                context.LoadOptions = dlo;

                var query = context.T_SROMemberFormInspection.AsQueryable();

                #region Фильтрация по региону
                // The region parameter is an id, but inspections are matched by the region's name
                // against the member form's RegionName. An id with no region row leaves the query
                // unfiltered.
                if (formParameterList.HasValue("Region"))
                {
                    int? region = formParameterList["Region"].Parse<int?>();
                    if (region.HasValue)
                    {
                        var rgitem = context.T_SYS_Region
                            .FirstOrDefault(p => p.Id == region.Value);
                        if (rgitem != null)
                            query = query.Where(p => rgitem.Name.Equals(p.T_SROMemberForm.RegionName));
                    }
                }
                #endregion
                #region Фильтрация по городу
                // Works like the region filter: the city id is turned into its name and compared
                // with the member form's City, and an unknown id adds no condition.
                if (formParameterList.HasValue("City"))
                {
                    int? city = formParameterList["City"].Parse<int?>();
                    if (city.HasValue)
                    {
                        var сеitem = context.T_SYS_City
                            .FirstOrDefault(p => p.Id == city.Value);
                        if (сеitem != null)
                            query = query.Where(p => сеitem.Name.Equals(p.T_SROMemberForm.City));
                    }
                }
                #endregion
                #region Фильтрация по организации
                if (formParameterList.HasValue("SROMemberForm"))
                {
                    // Keeps inspections whose member's short or full name, lowercased, contains
                    // the given text.
                    string sROMemberForm = formParameterList["SROMemberForm"].Parse<string>();
                    if (sROMemberForm != null)
                        query = query.Where(p =>
                            p.T_SROMemberForm.ShortName.ToLower().Contains(sROMemberForm) ||
                            p.T_SROMemberForm.FullName.ToLower().Contains(sROMemberForm));
                }
                #endregion
                #region Фильтрация по дате проверки
                DateTime? datePlanBegin = null, datePlanEnd = null;
                // YearOnly takes precedence over the explicit dates. A year Y gives the range 1
                // January to 31 December of Y, and DatePlanBegin and DatePlanEnd are then not
                // read.
                if (formParameterList.HasValue("YearOnly"))
                {
                    int year = formParameterList["YearOnly"].Parse<int>();
                    datePlanBegin = new DateTime(year, 1, 1);
                    datePlanEnd = new DateTime(year, 12, 31);
                }
                else
                {
                    if (formParameterList.HasValue("DatePlanBegin"))
                    {
                        datePlanBegin = formParameterList["DatePlanBegin"].Parse<DateTime?>();
                    }
                    if (formParameterList.HasValue("DatePlanEnd"))
                    {
                        datePlanEnd = formParameterList["DatePlanEnd"].Parse<DateTime?>();
                    }
                }

                // The two bounds are separate conditions, and each needs some stage whose DateFrom
                // lies on its side. With both set, an inspection passes when one stage starts
                // after the begin date and a possibly different stage starts before the end date.
                if (datePlanBegin.HasValue)
                {
                    query = query.Where(p => p.T_SROMemberFormInspectionStage
                        .Count(q => q.DateFrom >= datePlanBegin) > 0);
                }
                if (datePlanEnd.HasValue)
                {
                    query = query.Where(p => p.T_SROMemberFormInspectionStage
                        .Count(q => q.DateFrom <= datePlanEnd) > 0);
                }
                #endregion
                #region Фильтрация по Объекту проверки
                // Keeps inspections that have at least one stage whose building object has the
                // given id.
                if (formParameterList.HasValue("BuildingObject"))
                {
                    int? buildingObject = formParameterList["BuildingObject"].Parse<int?>();
                    if (buildingObject.HasValue)
                        query = query.Where(p => p.T_SROMemberFormInspectionStage
                            .Count(s => s.T_TypeBuildingObjects.Id == buildingObject) > 0);
                }
                #endregion
                #region Фильтрация по статусу проверки
                if (formParameterList.HasValue("InspectionStatus"))
                {
                    int? inspectionStatus = formParameterList["InspectionStatus"].Parse<int?>();
                    if (inspectionStatus.HasValue)
                    {
                        query = query.Where(p => p.StatusId == inspectionStatus);
                    }
                }
                #endregion
                #region Фильтрация по автоматически сформированым проверкам
                if (formParameterList.HasValue("ShowOnlyAutoloaded"))
                {
                    bool isAutoloaded = formParameterList["ShowOnlyAutoloaded"].Parse<bool>();
                    if (isAutoloaded)
                    {
                        query = query.Where(p => p.IsAutoGenerated);
                    }
                }
                #endregion
                #region Фильтрация по СРО
                if (formParameterList.HasValue("SROId"))
                {
                    int? sroId = formParameterList["SROId"].Parse<int?>();
                    if (sroId.HasValue)
                    {
                        query = query.Where(p => p.SROId == sroId);
                    }
                }
                #endregion
                #region Фильтрация по типу проверки
                if (formParameterList.HasValue("TypeId"))
                {
                    int? typeId = formParameterList["TypeId"].Parse<int?>();
                    if (typeId.HasValue)
                    {
                        query = query.Where(p => p.TypeId == typeId);
                    }
                }
                #endregion
                #region Подсчет документов  в проверке
                // Document counts use the stereotypes of file stereotype group 1. Without that
                // group row the method throws NullReferenceException.
                var doc = context.T_SYS_FileStereotypeGroup.FirstOrDefault(p => p.Id == 1);
                if (doc == null)
                    throw new NullReferenceException();

                var groupStereos = doc.T_SYS_FileStereotypeToGroup.Select(p => p.StereotypeId).ToList();
                // Enumerating the query here runs it, then runs one count query per inspection.
                // Each count sets InspectionDocumentCount to the number of non-deleted file
                // headers attached to the inspection's Gid whose stereotype belongs to the group.
                foreach (var current in query)
                {
                    current.InspectionDocumentCount = context.T_Main_FileHeader.Where(p =>
                        p.RowId == current.Gid &&
                        groupStereos.Contains(p.StereoTypeId) &&
                        !p.IsDeleted).Count();
                }
                #endregion
                // The query runs again here, ordered by the member's short name, and the returned
                // list is built from this second run.
                return query.OrderBy(p => p.T_SROMemberForm.ShortName).ToList();
            }
        }
        #region Работа с реестром проверок (заявками)
        /// <summary>
        /// Загрузка списка заявок на проверку по фильтру
        /// </summary>
        /// <param name="formParams">Параметры фильтра</param>
        public List<T_SROMemberFormInspection> LoadSROMemberFormOrderByFilter(FormParameterList formParams)
        {
            using (var context = CreateDataContext())
            {
                // Each inspection comes with its member form and stages, which the stage filters
                // below also use.
                var dlo = new DataLoadOptions();
                dlo.LoadWith<T_SROMemberFormInspection>(p => p.T_SROMemberForm);
                dlo.LoadWith<T_SROMemberFormInspection>(p => p.T_SROMemberFormInspectionStage);
                context.LoadOptions = dlo;
                var query = context.T_SROMemberFormInspection.AsQueryable();
                #region Фильтрация по id члена СРО
                // Each filter below applies only when the parameter has a value that parses to a
                // non-null result; otherwise it adds no condition.
                if (formParams.HasValue("SROMemberFormId"))
                {
                    var sroMemberFormId = formParams["SROMemberFormId"].Parse<int?>();
                    if (sroMemberFormId.HasValue)
                        query = query.Where(p => p.SROMemberFormId == sroMemberFormId);
                }
                #endregion
                #region Фильтрация по ИНН члена СРО
                if (formParams.HasValue("INN"))
                {
                    string INN = formParams["INN"].Parse<string>();
                    // The INN must match exactly; null or empty text adds no condition.
                    if (INN != null && INN != String.Empty)
                    {
                        query = query.Where(p => p.T_SROMemberForm.INN == INN);
                    }
                }
                #endregion
                #region Фильтрация по объекту мероприятия
                if (formParams.HasValue("BuildingObjectId"))
                {
                    int? buildingObjectId = formParams["BuildingObjectId"].Parse<int?>();
                    if (buildingObjectId.HasValue)
                        query = query.Where(p => p.T_SROMemberFormInspectionStage
                            .Count(s => s.T_TypeBuildingObjects.Id == buildingObjectId) > 0);
                }
                #endregion
                #region Фильтрация по дате стадии исполнения
                // The from-date is compared with the stages' DateFrom and the to-date with their
                // DateTo. Each bound can be met by any stage, not necessarily the same one.
                if (formParams.HasValue("StageDateFrom"))
                {
                    DateTime? stageDateFrom = formParams["StageDateFrom"].Parse<DateTime?>();
                    if (stageDateFrom.HasValue)
                    {
                        query = query.Where(p => p.T_SROMemberFormInspectionStage
                            .Count(q => q.DateFrom >= stageDateFrom) > 0);
                    }
                }
                if (formParams.HasValue("StageDateTo"))
                {
                    DateTime? stageDateTo = formParams["StageDateTo"].Parse<DateTime?>();
                    if (stageDateTo.HasValue)
                    {
                        query = query.Where(p => p.T_SROMemberFormInspectionStage
                            .Count(q => q.DateTo <= stageDateTo) > 0);
                    }
                }
                #endregion
                #region Фильтрация по состоянию закрытия предписания
                // A true or false value keeps the inspections whose IsPrescriptionExecuted equals
                // it.
                if (formParams.HasValue("OrderClosureStatus"))
                {
                    bool? closureStatus = formParams["OrderClosureStatus"].Parse<bool?>();
                    if (closureStatus.HasValue)
                    {
                        query = query.Where(p => p.IsPrescriptionExecuted == closureStatus);
                    }
                }
                #endregion
                #region Фильтрация по дате закрытия предписания
                if (formParams.HasValue("OrderCloseDateFrom"))
                {
                    DateTime? orderCloseFrom = formParams["OrderCloseDateFrom"].Parse<DateTime?>();
                    if (orderCloseFrom.HasValue)
                    {
                        query = query.Where(p => p.PrescriptionExecutedDate >= orderCloseFrom);
                    }
                }
                if (formParams.HasValue("OrderCloseDateTo"))
                {
                    DateTime? orderCloseTo = formParams["OrderCloseDateTo"].Parse<DateTime?>();
                    if (orderCloseTo.HasValue)
                    {
                        query = query.Where(p => p.PrescriptionExecutedDate <= orderCloseTo);
                    }
                }
                #endregion
                // This list is returned in the order the database gives, without sorting.
                return query.ToList();
            }
        }

        /// <summary>
        /// Сохранение списка проверок
        /// </summary>
        public bool SaveSROMemberFormInspectionLists(S_ListModifications<T_SROMemberFormInspection> sROMemberFormInspection)
        {
            using (var context = CreateDataContext())
            {
                // The violation rules of inspections marked for deletion are removed and submitted
                // first; SaveEntityList then processes the modification lists, inspections
                // included.
                if (sROMemberFormInspection.DeletedIdList != null && sROMemberFormInspection.DeletedIdList.Count > 0)
                {
                    var dlo = new DataLoadOptions();
                    dlo.LoadWith((T_SROMemberFormInspection p) => p.T_SROMFIAViolationRule);
                    context.LoadOptions = dlo;
                    // The deleted ids are cast to int and sent as one list, so a single query
                    // loads all the inspections being deleted, together with their violation
                    // rules.
                    var inspections = context.T_SROMemberFormInspection
                        .Where(p => sROMemberFormInspection.DeletedIdList.Select(s => (int)s).ToList().Contains(p.Id))
                        .ToList();
                    if (inspections != null)
                    {
                        foreach (var item in inspections)
                        {
                            if (item.T_SROMFIAViolationRule != null)
                            {
                                // All rule ids of the inspection are passed to DeleteEntity in one
                                // call.
                                item.DeleteEntity<T_SROMFIAViolationRule>(
                                    context,
                                    item.T_SROMFIAViolationRule.Select(s => (object)s.Id).ToList(), false);
                            }
                        }
                    }
                }
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(context);
                // SaveEntityList is called without the context opened here.
                return SaveEntityList(sROMemberFormInspection);
            }
        }
        /// <summary>
        /// Получить проверку по id
        /// </summary>
        public T_SROMemberFormInspection GetSROMemberFormInspectionById(int id)
        {
            using (var context = CreateDataContext())
            {
                // Inspectors, stages, free-form reports and execution history are loaded with the
                // inspection. Requirements, standards, violation rules and orders are replaced
                // below by sorted lists.
                var dlo = new DataLoadOptions();
                dlo.LoadWith<T_SROMemberFormInspection>(p => p.T_Inspector);
                dlo.LoadWith<T_SROMemberFormInspection>(p => p.T_SROMemberFormInspectionStage);
                dlo.LoadWith<T_SROMemberFormInspection>(p => p.T_InspectionFreeFormReports);
                dlo.LoadWith<T_SROMemberFormInspection>(p => p.T_InspectionOrderExecutionHistory);
                context.LoadOptions = dlo;
                var current = context.T_SROMemberFormInspection.FirstOrDefault(p => p.Id == id);
                if (current != null)
                {
                    #region Проверка на сода
                    var doc = context.T_SYS_FileStereotypeGroup.FirstOrDefault(p => p.Id == 1);
                    if (doc == null)
                        throw new NullReferenceException();

                    var groupStereos = doc.T_SYS_FileStereotypeToGroup.Select(p => p.StereotypeId).ToList();
                    var serviceComparer = new ServiceCodeComparer();
                    // Each child list is read with ToList before sorting, because LINQ to SQL
                    // cannot translate a custom comparer. The sort on Code with
                    // ServiceCodeComparer then runs in memory, and the collection is cleared and
                    // refilled in that order.
                    current.T_InspectionRequirement.Clear();
                    current.T_InspectionRequirement.AddRange(
                        context.T_InspectionRequirement
                            .Where(p => p.InspectionId == current.Id)
                            .ToList()
                            .OrderBy(p => p.Code, serviceComparer)
                            .ToList());
                    current.T_InspectionStandard.Clear();
                    current.T_InspectionStandard.AddRange(
                        context.T_InspectionStandard
                            .Where(p => p.InspectionId == current.Id)
                            .ToList()
                            .OrderBy(p => p.Code, serviceComparer)
                            .ToList());
                    current.T_SROMFIAViolationRule.Clear();
                    current.T_SROMFIAViolationRule.AddRange(
                        context.T_SROMFIAViolationRule
                            .Where(p => p.SROMemberFormInspectionId == current.Id)
                            .ToList()
                            .OrderBy(p => p.Code, serviceComparer)
                            .ToList());
                    current.T_SROMemberFormOrder.Clear();
                    current.T_SROMemberFormOrder.AddRange(
                        context.T_SROMemberFormOrder
                            .Where(p => p.SROMemberFormInspectionId == current.Id)
                            .ToList()
                            .OrderBy(p => p.Code, serviceComparer)
                            .ToList());
                    if (current.T_SROMFOrderDocs != null)
                    {
                        // Order documents take their DocumentCount from the files of stereotype 33
                        // attached to their Gid, one query per document.
                        foreach (var item in current.T_SROMFOrderDocs)
                        {
                            var item1 = context.T_LinkedDocumentHeader.Count(p => p.RowId == item.Id && p.LinkStereoTypeId == 33
                                && p.IsDeleted == false);
                            var count = context.T_Main_FileHeader.Count(p => p.RowId == item.Gid && p.StereoTypeId == 33
                                && p.IsDeleted == false);
                            item.DocumentCount = count;
                        }
                    }
                    if (current.T_SROMemberFormOrder != null)
                    {
                        // Activity and violation descriptions are copied onto each order when the
                        // related record is present, so callers can read them without the
                        // relations.
                        foreach (var item in current.T_SROMemberFormOrder)
                        {
                            if (item.T_SROMFInspectionActivity != null)
                                item.ActivityDesc = item.T_SROMFInspectionActivity.Description;
                            if (item.T_SROMFIAViolationRule != null)
                                item.ViolationDesc = item.T_SROMFIAViolationRule.Description;
                        }
                    }
                    if (current.T_SROMemberFormInspectionStage != null)
                    {
                        // Each stage gets its object's address through a separate lookup on
                        // InspectionObjectId. A stage whose object is not found keeps its address
                        // unchanged.
                        foreach (var curStage in current.T_SROMemberFormInspectionStage)
                        {
                            var obj = context.T_TypeBuildingObjects.FirstOrDefault(p => p.Id == curStage.InspectionObjectId);
                            if (obj != null)
                            {
                                curStage.InspectionObjectAddress = obj.Address;
                            }
                        }
                    }
                    if (current.T_InspectionOrderExecutionHistory != null)
                    {
                        // History entries count the files of stereotype 35 attached to their Gid,
                        // one query per entry.
                        foreach (var curOrderExec in current.T_InspectionOrderExecutionHistory)
                        {
                            var item1 = context.T_LinkedDocumentHeader.Count(p => p.RowId == curOrderExec.Id && p.LinkStereoTypeId == 35
                                && p.IsDeleted == false);
                            var count = context.T_Main_FileHeader.Count(p => p.RowId == curOrderExec.Gid && p.StereoTypeId == 35
                                && p.IsDeleted == false);
                            curOrderExec.DocumentCount = count;
                        }
                    }

                    // The inspection's own count includes files of any stereotype in group 1, by
                    // the same rule as in the list method.
                    current.InspectionDocumentCount = context.T_Main_FileHeader.Where(p =>
                        p.RowId == current.Gid &&
                        groupStereos.Contains(p.StereoTypeId) &&
                        !p.IsDeleted).Count();
                    #endregion
                }
                return current;
            }
        }
        /// <summary>
        /// Получить заявку на проверку по id
        /// </summary>
        public T_SROMemberFormInspection GetSROMemberInspectionOrderById(int id)
        {
            using (var context = CreateDataContext())
            {
                // Activities are loaded with the inspection and violation rules with each
                // activity, so the loop below walks both levels without further loading.
                var dlo = new DataLoadOptions();
                dlo.LoadWith<T_SROMemberFormInspection>(p => p.T_SROMemberFormOrder);
                dlo.LoadWith<T_SROMemberFormInspection>(p => p.T_SROMFInspectionActivity);
                dlo.LoadWith<T_SROMFInspectionActivity>(p => p.T_SROMFIAViolationRule);
                context.LoadOptions = dlo;
                var current = context.T_SROMemberFormInspection.FirstOrDefault(p => p.Id == id);
                if (current != null)
                {
                    #region Проверка на сода
                    var options = current.T_SROMFInspectionActivity;
                    if (options != null && options.Count > 0)
                    {
                        // Activities that are null or have no violation rules are skipped.
                        foreach (var violationRules in options.Where(p => p != null && p.T_SROMFIAViolationRule != null && p.T_SROMFIAViolationRule.Count > 0))
                        {
                            // All type violation ids of one activity are gathered so that their
                            // T_TypeViolation rows come back in one query. Rules without an id are
                            // left out of that query.
                            var typeViolationIdsList = violationRules.T_SROMFIAViolationRule.Where(p => p.TypeViolationId.HasValue).Select(s => s.TypeViolationId != null ? (int)s.TypeViolationId : 0).ToList();
                            var currentTypeViolation = context.T_TypeViolation.Where(p => typeViolationIdsList.Contains(p.Id)).ToList();
                            foreach (var violationRule in violationRules.T_SROMFIAViolationRule)
                            {
                                // A rule takes the ResultTypeId of its type violation. Rules with
                                // no type violation, or whose type violation is not found, keep
                                // their own value.
                                var curvio = currentTypeViolation.Where(p => p.Id == violationRule.TypeViolationId).FirstOrDefault();
                                if (curvio != null)
                                    violationRule.ResultTypeId = curvio.ResultTypeId;
                            }
                        }
                    }
                    // The document count follows the same group 1 rule as
                    // GetSROMemberFormInspectionById and throws in the same way when the group is
                    // missing.
                    var doc = context.T_SYS_FileStereotypeGroup.FirstOrDefault(p => p.Id == 1);
                    if (doc == null)
                    throw new NullReferenceException();
                    var groupStereos = doc.T_SYS_FileStereotypeToGroup.Select(p => p.StereotypeId).ToList();
                    current.InspectionDocumentCount = context.T_Main_FileHeader.Where(p =>
                        p.RowId == current.Gid &&
                        groupStereos.Contains(p.StereoTypeId) &&
                        !p.IsDeleted).Count();
                    #endregion
                }
                return current;
            }
        }

        /// <summary>
        /// Сохранение заявки
        /// </summary>
        public T_SROMemberFormInspection SaveSROMemberFormInspectionSoursable(T_SROMemberFormInspection sROMemberFormInspection)
        {
            using (var context = CreateDataContext())
            {
                // CommitChanges runs on this context first, so the dependent deletes queued below
                // go into the same submit.
                sROMemberFormInspection.CommitChanges(context);
                if (sROMemberFormInspection.DeletedItemList != null && sROMemberFormInspection.DeletedItemList.Count > 0)
                {
                    // Deleted items are told apart by EntitySetName, compared with the entity type
                    // name, so only entries for T_InspectionRequirement that carry an id are taken
                    // here.
                    var reqIds = sROMemberFormInspection.DeletedItemList
                        .Where(p => p.EntitySetName == typeof(T_InspectionRequirement).Name && p.Id != null)
                        .Select(s => (int)(s.Id ?? 0)).ToList();
                    if (reqIds != null && reqIds.Count > 0)
                    {
                        // Law items and services that point at a deleted requirement are removed
                        // in the same submit.
                        context.T_InspectionRequirementLawItem
                            .DeleteAllOnSubmit(context.T_InspectionRequirementLawItem
                                .Where(p => reqIds.Contains(p.RequirementId)));
                        context.T_InspectionRequirementService
                            .DeleteAllOnSubmit(context.T_InspectionRequirementService
                                .Where(p => reqIds.Contains(p.RequirementId)));
                    }
                    // Standards get the same treatment through their StandardId links.
                    var stanIds = sROMemberFormInspection.DeletedItemList
                        .Where(p => p.EntitySetName == typeof(T_InspectionStandard).Name && p.Id != null)
                        .Select(s => (int)(s.Id ?? 0)).ToList();
                    if (stanIds != null && stanIds.Count > 0)
                    {
                        context.T_InspectionStandardLawItem
                            .DeleteAllOnSubmit(context.T_InspectionStandardLawItem
                                .Where(p => stanIds.Contains(p.StandardId)));
                        context.T_InspectionStandardService
                            .DeleteAllOnSubmit(context.T_InspectionStandardService
                                .Where(p => stanIds.Contains(p.StandardId)));
                    }
                }
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(context);

                // Codes are filled after the submit. This query covers every inspection in the
                // table that has a requirement with a null or empty code, not only the one just
                // saved.
                var reqInspecs = context.T_InspectionRequirement
                    .Where(p => p.Code == null || p.Code == string.Empty)
                    .Select(p => p.InspectionId)
                    .Distinct();
                foreach (var curId in reqInspecs)
                {
                    // FillEntityListEmptyCodes receives all requirements of one inspection at a
                    // time, with the prefix "0.".
                    MainDataManager.FillEntityListEmptyCodes(
                        context,
                        context.T_InspectionRequirement
                            .Where(p => p.InspectionId == curId),
                        true,
                        "0.");
                }
                // Standards with empty codes are handled the same way, one inspection at a time.
                var staInspecs = context.T_InspectionStandard
                    .Where(p => p.Code == null || p.Code == string.Empty)
                    .Select(p => p.InspectionId)
                    .Distinct();
                foreach (var curId in staInspecs)
                {
                    MainDataManager.FillEntityListEmptyCodes(
                        context,
                        context.T_InspectionStandard
                            .Where(p => p.InspectionId == curId),
                        true,
                        "0.");
                }
            }
            // The saved inspection is read back after this context is disposed, through a new
            // context, so the caller gets sorted child lists and recalculated counts.
            return this.GetSROMemberFormInspectionById(sROMemberFormInspection.Id);
        }
        #endregion

        #region Рабочие методы для проверки
        /// <summary>
        /// Получить список членов комитета с заданным фильтром
        /// </summary>
        /// <returns>Список членов комитета данной группы (если есть)</returns>
        public List<V_OversightComitteeUserInspector> GetOversightComitteeUserInspector(int? groupId)
        {
            using (var context = CreateDataContext())
            {
                // Without a group id every committee member is returned. IsChosen starts as false
                // for each member.
                var query = context.T_TypeOversightCommitteeUser.AsQueryable();
                if (groupId.HasValue) query = query.Where(p => p.GroupId == (int)groupId);
                return query.Select(s => new V_OversightComitteeUserInspector
                {
                    Id = s.Id,
                    UserName = s.UserName,
                    PositionId = s.PositionId,
                    IsHead = s.IsHead,
                    IsCoHead = s.IsCoHead,
                    GroupId = s.GroupId,
                    IsChosen = false,
                    IsResponsible = s.IsResponsible,
                    Email = s.Email,
                    Phone = s.Phone
                }).ToList();
            }
        }

        /// <summary>
        /// Получить список групп комитетов с заданным фильтром
        /// </summary>
        /// <returns>Список групп комитетов данного СРО (если есть)</returns>
        public List<T_TypeOversightCommitteeGroup> GetOversightComitteeGroup(int? sroId)
        {
            using (var context = CreateDataContext())
            {
                // A null SRO id returns the groups of every SRO.
                var query = context.T_TypeOversightCommitteeGroup.AsQueryable();
                if (sroId.HasValue) query = query.Where(p => p.SROId == (int)sroId);
                return query.ToList();
            }
        }

        /// <summary>
        /// Загрузка списка обзорных актов по фильтру
        /// </summary>
        public List<T_InspectionFreeFormReports> LoadInspectionFreeFormReportsByFilter(int? sROId, int? organizationId, DateTime? reportDateFrom, DateTime? reportDateTo, int? authorId)
        {
            using (var context = CreateDataContext())
            {
                // Each null argument adds no condition, and the two dates bound ReportDate
                // inclusively.
                var query = context.T_InspectionFreeFormReports.AsQueryable();
                if (sROId.HasValue) query = query.Where(p => p.SROId == sROId);
                if (organizationId.HasValue) query = query.Where(p => p.OrganizationId == organizationId);
                if (reportDateFrom.HasValue) query = query.Where(p => p.ReportDate >= reportDateFrom);
                if (reportDateTo.HasValue) query = query.Where(p => p.ReportDate <= reportDateTo);
                if (authorId.HasValue) query = query.Where(p => p.AuthorId == authorId);
                return query.ToList();
            }
        }

        /// <summary>
        /// Сохранение списка обзорных актов
        /// </summary>
        public bool SaveInspectionFreeFormReportsLists(S_ListModifications<T_InspectionFreeFormReports> inspectionFreeFormReports)
        {
            using (var context = CreateDataContext())
            {
                // Saving goes through the base SaveEntityList with this context.
                return base.SaveEntityList<T_InspectionFreeFormReports>(context, inspectionFreeFormReports, false);
            }
        }

        /// <summary>
        /// Получить обзорный акт по id
        /// </summary>
        public T_InspectionFreeFormReports GetInspectionFreeFormReportsById(int id)
        {
            using (var context = CreateDataContext())
            {
                return context.T_InspectionFreeFormReports
                    .FirstOrDefault(p => p.Id == id);
            }
        }

        /// <summary>
        /// Сохранение обзорного акта
        /// </summary>
        public T_InspectionFreeFormReports SaveInspectionFreeFormReportsSoursable(T_InspectionFreeFormReports inspectionFreeFormReports)
        {
            using (var context = CreateDataContext())
            {
                return base.SaveEntity<T_InspectionFreeFormReports>(context, inspectionFreeFormReports, false, true);
            }
        }

        /// <summary>
        /// Получить список обзорных актов по записи проверки
        /// </summary>
        public List<T_InspectionFreeFormReports> GetFreeFormReportsByInspectionId(int inspectionId)
        {
            using (var context = CreateDataContext())
            {
                return context.T_InspectionFreeFormReports
                    .Where(p => p.InspectionId == inspectionId)
                    .ToList();
            }
        }

        /// <summary>
        /// Получить объект проверки по id
        /// </summary>
        public T_TypeBuildingObjects GetTypeBuildingObjectById(int id)
        {
            using (var context = CreateDataContext())
            {
                return context.T_TypeBuildingObjects
                    .FirstOrDefault(p => p.Id == id);
            }
        }

        /// <summary>
        /// Проверка является ли организация членом ОС и/или ОСР
        /// </summary>
        /// <param name="sroMemberFormId">id члена СРО</param>
        /// <param name="SROId">id выбранного СРО</param>
        public V_OsOsrPair GetOsOsrStatusByMemberFormId(int sroMemberFormId, int SROId)
        {
            using (var context = CreateDataContext())
            {
                var osOsrPair = new V_OsOsrPair();
                // The membership is looked up by SRO and member form without regard to deletion.
                // No membership means neither OS nor OSR.
                var memberFellow = context.T_MemberFellow.FirstOrDefault(p =>
                    p.SROId == SROId &&
                    p.SROMemberFormId == sroMemberFormId);
                if (memberFellow == null)
                {
                    osOsrPair.IsOS = false;
                    osOsrPair.IsOSR = false;
                    return osOsrPair;
                }

                // The flags accumulate over the member's services. A service whose category is
                // IsBuildingOrganizeOS sets IsOS, one whose category is IsStructuralOSR sets
                // IsOSR, and the loop stops once both are set.
                var memberFellowServices = memberFellow.T_MemberFellowService.ToList();
                foreach (var curSevice in memberFellowServices)
                {
                    var curCategory = context.T_ServiceCategory
                        .FirstOrDefault(p => p.Id == curSevice.CategoryId);
                    // A service whose category row is missing throws instead of being skipped.
                    if (curCategory == null)
                    {
                        throw new NullReferenceException(
                            "Запись T_MemberFellowService связана с несуществующей категорией.");
                    }
                    osOsrPair.IsOS = osOsrPair.IsOS || curCategory.IsBuildingOrganizeOS;
                    osOsrPair.IsOSR = osOsrPair.IsOSR || curCategory.IsStructuralOSR;

                    if (osOsrPair.IsOS && osOsrPair.IsOSR)
                        break;
                }
                return osOsrPair;
            }
        }

        /// <summary>
        /// Существует ли фирма в T_MemberFellow для заданного SRO
        /// </summary>
        /// <param name="memberFormId">id члена СРО</param>
        /// <param name="SROId">id выбранного СРО</param>
        public bool IsMemberFellowExist(int memberFormId, int SROId)
        {
            using (var context = CreateDataContext())
            {
                // Any membership row counts, whether deleted or not.
                var memberFellow = context.T_MemberFellow.FirstOrDefault(p =>
                    p.SROId == SROId &&
                    p.SROMemberFormId == memberFormId);
                return !(memberFellow == null);
            }
        }

        /// <summary>
        /// Получить последний прикреплённый документ в разделе для указанной проверки
        /// </summary>
        /// <param name="inspectionId">id проверки</param>
        /// <param name="docType">id вида документа</param>
        public T_InspectionOrderExecutionHistory GetLastAttachedInspectionHistoryDocument(int inspectionId, EInspectionDocType docType)
        {
            using (var context = CreateDataContext())
            {
                // Returns the most recent entry by Date for the given document type, or null when
                // the inspection has none.
                return context.T_InspectionOrderExecutionHistory
                    .Where(p => p.InspectionId == inspectionId && p.DocTypeId == (int)docType)
                    .OrderByDescending(s => s.Date)
                    .FirstOrDefault();
            }
        }

        /// <summary>
        /// Метод возвращает услуги из последней Зявки на ввод для этого ОСР/ОС.
        /// Если Заявки по данному ОСР/ОС не существует - можно выполнить проверку на все услуги, разрешённые в СРО.
        /// </summary>
        public List<T_EntryApplicationService> GetLastSodServiceList(int sroMemberFormId, int SROId)
        {
            using (var context = CreateDataContext())
            {
                // Returns null, not an empty list, when the member has no membership in this SRO
                // or no document history. An empty list means the last application has no approved
                // service.
                var memberFellow = context.T_MemberFellow
                    .Where(p => p.SROMemberFormId == sroMemberFormId &&
                        p.SROId == SROId)
                    .FirstOrDefault();
                if (memberFellow == null) return null;

                // The last application is found through the membership's document history entry
                // with the highest Id.
                var memberFellowDocuments = memberFellow.T_MemberFellowDocumentHistory
                    .OrderByDescending(p => p.Id)
                    .FirstOrDefault();
                if (memberFellowDocuments == null) return null;

                int entryAppId = memberFellowDocuments.EntryApplicationId;
                // A service is included when any of its four approval flags is true.
                var services = context.T_EntryApplicationService
                    .Where(p => p.EntryApplicationId == entryAppId &&
                        (p.Approved == true ||
                        p.ApprovedAtom == true ||
                        p.ApprovedDangerous == true ||
                        p.ApprovedUnique == true))
                    .ToList();
                return services;
            }
        }

        /// <summary>
        /// Метод возвращает последнюю Зявку на ввод для этого ОСР/ОС
        /// </summary>
        public T_EntryApplication GetLastSodEntryApplication(int sroMemberFormId, int SROId)
        {
            using (var context = CreateDataContext())
            {
                // Services are loaded with the application because they are regrouped below.
                var dlo = new DataLoadOptions();
                dlo.LoadWith((T_EntryApplication p) => p.T_EntryApplicationService);
                context.LoadOptions = dlo;

                var memberFellow = context.T_MemberFellow
                    .Where(p => p.SROMemberFormId == sroMemberFormId &&
                        p.SROId == SROId)
                    .FirstOrDefault();
                if (memberFellow == null) return null;

                var memberFellowDocuments = memberFellow.T_MemberFellowDocumentHistory
                    .OrderByDescending(p => p.Id)
                    .FirstOrDefault();
                if (memberFellowDocuments == null) return null;

                int entryAppId = memberFellowDocuments.EntryApplicationId;
                // The application is fetched by the id from the history entry, and its services
                // are read directly afterwards.
                var entryApplication = context.T_EntryApplication
                    .FirstOrDefault(p => p.Id == entryAppId);
                // Only rows tied to a service are kept, sorted by category so that each category's
                // services sit together. An application with none is returned with its services
                // unchanged.
                var selectedServices = entryApplication.T_EntryApplicationService
                    .Where(p => p.ServiceId != null)
                    .OrderBy(p => p.CategoryId)
                    .ToList();
                if (selectedServices.Count == 0)
                {
                    return entryApplication;
                }

                // The regrouped list gains a heading row, with CategoryId set and no ServiceId,
                // each time the category rises.
                var groupedEntryService = new EntitySet<T_EntryApplicationService>();
                // Starting one below the lowest category makes the first service open a heading.
                // For categories 3, 3 and 5 the start is 2, and the list becomes heading 3,
                // service, service, heading 5, service.
                int lastCategoryId = selectedServices.Min(p => p.CategoryId) - 1;
                foreach (var curEntryService in selectedServices)
                {
                    if (curEntryService.CategoryId > lastCategoryId)
                    {
                        lastCategoryId = curEntryService.CategoryId;
                        groupedEntryService.Add(new T_EntryApplicationService
                        {
                            CategoryId = lastCategoryId,
                            ServiceId = null
                        });
                    }

                    groupedEntryService.Add(curEntryService);
                }
                // Every row, heading or service, has Applicated and ApplicatedDangerous cleared.
                // Headings take their code and full name from T_ServiceCategory, and services take
                // theirs from T_Service.
                foreach (var curEntryService in groupedEntryService)
                {
                    curEntryService.ApplicatedDangerous = false;
                    curEntryService.Applicated = false;
                    if (curEntryService.ServiceId == null)
                    {
                        var category = context.T_ServiceCategory
                            .FirstOrDefault(p => p.Id == curEntryService.CategoryId);
                        curEntryService.CategoryCode = category.Code;
                        curEntryService.CategoryName = category.FullName;
                    }
                    else
                    {
                        if (curEntryService.T_Service == null)
                        {
                            // A service row whose T_Service cannot be loaded throws with a message
                            // about the broken link.
                            throw new NullReferenceException("Потеряна целостность связи T_EntryApplicationService <-> T_Service.");
                        }
                        curEntryService.ServiceName = curEntryService.T_Service.FullName;
                        curEntryService.ServiceCode = curEntryService.T_Service.Code;
                    }
                }
                // The application's own service collection is replaced by the regrouped one, so
                // the caller sees the heading rows mixed in with the services.
                entryApplication.T_EntryApplicationService = groupedEntryService;
                return entryApplication;
            }
        }

        /// <summary>
        /// Получаем предупреждения по событиям проверок
        /// </summary>
        public List<T_InspectionOrderExecutionHistory> GetWarningsByInspectionId(int inspectionId)
        {
            using (var context = CreateDataContext())
            {
                // Warnings are the history entries with DocTypeId 3, filtered in memory over the
                // inspection's collection.
                return context.T_SROMemberFormInspection.FirstOrDefault(p => p.Id == inspectionId)
                    .T_InspectionOrderExecutionHistory
                    .Where(p => p.DocTypeId == 3)
                    .ToList();
            }
        }

        /// <summary>
        /// Получить событие проверки по id
        /// </summary>
        public T_InspectionOrderExecutionHistory GetInspectionOrderHistoryById(int id)
        {
            using (var context = CreateDataContext())
            {
                return context.T_InspectionOrderExecutionHistory
                    .FirstOrDefault(p => p.Id == id);
            }
        }

        /// <summary>
        /// Получить вид деятельности по id
        /// </summary>
        public T_TypeActivity GetTypeActivityById(int id)
        {
            using (var context = CreateDataContext())
            {
                return context.T_TypeActivity
                    .FirstOrDefault(p => p.Id == id);
            }
        }

        /// <summary>
        /// Получить типовое нарушение по id
        /// </summary>
        public T_TypeViolation GetTypeViolationById(int id)
        {
            using (var context = CreateDataContext())
            {
                return context.T_TypeViolation
                    .FirstOrDefault(p => p.Id == id);
            }
        }

        /// <summary>
        /// Получить типовое требование по id
        /// </summary>
        public T_TypeRequirement GetTypeRequirmentById(int id)
        {
            using (var context = CreateDataContext())
            {
                return context.T_TypeRequirement
                    .FirstOrDefault(p => p.Id == id);
            }
        }

        /// <summary>
        /// Получить системный параметр по имени
        /// </summary>
        public T_SYS_Parameters GetParametrBySysName(string sysName)
        {
            using (var context = CreateDataContext())
            {
                return context.T_SYS_Parameters
                    .FirstOrDefault(p => p.SysName == sysName);
            }
        }

        /// <summary>
        /// Сгенерировать текстовый блок Акта
        /// </summary>
        /// <param name="rtf">значение текстового блока</param>
        /// <param name="code">код текстового блока</param>
        /// <param name="blockType">Тип результата проверки</param>
        private T_SROMFIAViolationRule GenerateActTextBlock(string rtf, string code, EInspectionResultType blockType, int sroId)
        {
            // Null or empty text throws NullReferenceException, so every text block carries Rtf.
            if (String.IsNullOrEmpty(rtf))
            {
                throw new NullReferenceException();
            }

            // The nesting level is the number of dots in the code: "1." gives 1 and "2.1." gives
            // 2.
            int level = code.Count(p => p == '.');
            // Generated blocks have no type violation, are not part of an order, are marked new
            // and take the current time as their creation date.
            var textBlock = new T_SROMFIAViolationRule
            {
                IsGrid = false,
                CreationDate = DateTime.Now,
                ResultTypeId = (int)blockType,
                TypeViolationId = null,
                SROId = sroId,
                InOrder = false,
                IsMarkedNew = true,
                Code = code,
                LevelId = level
            };
            if (!String.IsNullOrEmpty(rtf)) textBlock.Rtf = rtf;
            return textBlock;
        }

        /// <summary>
        /// Сгенерировать табличный блок Акта
        /// </summary>
        /// <param name="rtfBeforeGrid">значение текстового блока</param>
        /// <param name="serializedValue">сериализованый список</param>
        /// <param name="rtfAfterGrid">значение текстового блока</param>
        private T_SROMFIAViolationRule GenerateActGridBlock(string rtfBeforeGrid, string serializedValue, string rtfAfterGrid, string code, EInspectionResultType blockType, int sroId)
        {
            // The serialized grid value is required. The text before and after the grid is
            // optional and is set only when non-empty.
            if (String.IsNullOrEmpty(serializedValue))
            {
                throw new NullReferenceException();
            }

            int level = code.Count(p => p == '.');
            var gridBlock = new T_SROMFIAViolationRule
            {
                IsGrid = true,
                CreationDate = DateTime.Now,
                ResultTypeId = (int)blockType,
                TypeViolationId = null,
                SROId = sroId,
                InOrder = false,
                IsMarkedNew = true,
                Code = code,
                LevelId = level
            };
            if (!String.IsNullOrEmpty(rtfBeforeGrid)) gridBlock.Beforegridrtf = rtfBeforeGrid;
            if (!String.IsNullOrEmpty(serializedValue)) gridBlock.GridSerialize = serializedValue;
            if (!String.IsNullOrEmpty(rtfAfterGrid)) gridBlock.Aftergridrtf = rtfAfterGrid;
            gridBlock.Description = "Таблица";
            return gridBlock;
        }

        /// <summary>
        /// Генерация пунктов акта для выполняемой проверки
        /// </summary>
        public T_SROMemberFormInspection CreateInspectionActPoints(T_SROMemberFormInspection inspection)
        {
            // Only the inspection's member form and SRO are read. The texts come from system
            // parameters through the lookup methods, each opening its own context. The generated
            // blocks are added to the passed inspection's rule collection and returned; this
            // method does not submit them.
            using (var context = CreateDataContext())
            {
                if (inspection == null)
                {
                    throw new NullReferenceException("Проверка не задана");
                }
                // Zero ids count as unset and are rejected before any lookup.
                int memberFormId = inspection.SROMemberFormId;
                if (memberFormId == 0)
                {
                    throw new NullReferenceException("Проверка не привязана к организации");
                }
                int sroId = inspection.SROId;
                if (sroId == 0)
                {
                    throw new NullReferenceException("Проверка не привязана к СРО.");
                }

                string states = String.Empty;
                string staffCount = String.Empty;
                string staffCountOS = String.Empty;
                string staffCountOSR = String.Empty;

                // The text of point 1 depends on whether the organization has a membership in this
                // SRO: InspectionActHasCertificate for members, InspectionActHasNoCertificate
                // otherwise. A missing parameter row throws.
                if (this.IsMemberFellowExist(memberFormId, sroId))
                {
                    //берём системный параметр: пункт 1, для членства
                    var paramHasCertificate = this.GetParametrBySysName("InspectionActHasCertificate");
                    if (paramHasCertificate == null)
                    {
                        throw new NullReferenceException("Необходимый системный параметр не найден. Проверьте БД.");
                    }
                    states = paramHasCertificate.Value;
                }
                else
                {
                    //берём системный параметр: пункт 1, для не члена
                    var paramHasNotCertificate = this.GetParametrBySysName("InspectionActHasNoCertificate");
                    if (paramHasNotCertificate == null)
                    {
                        throw new NullReferenceException("Необходимый системный параметр не найден. Проверьте БД.");
                    }
                    states = paramHasNotCertificate.Value;
                }

                //берём системный параметр: заголовок пункта 2
                var paramStaffCount = this.GetParametrBySysName("InspectionActPersonalCountHeader");
                if (paramStaffCount == null)
                {
                    throw new NullReferenceException("Необходимый системный параметр не найден. Проверьте БД.");
                }
                staffCount = paramStaffCount.Value;

                //является ли организация членом ОС или ОСР
                var entryRights = this.GetOsOsrStatusByMemberFormId(memberFormId, sroId);
                bool isOS = entryRights.IsOS;
                bool isOSR = entryRights.IsOSR;

                // The slots fill as follows. OS only gives 2.1 from InspectionActPersonalCountOS.
                // OSR only puts InspectionActPersonalCountOSR into the 2.1 slot. Both give 2.1
                // from OS and 2.2 from OSR, and neither leaves point 2 out.
                if (isOS)
                {
                    //берём системный параметр: содержание пункта 2.1 для членов ОС
                    var paramStaffCountOS = this.GetParametrBySysName("InspectionActPersonalCountOS");
                    if (paramStaffCountOS == null)
                    {
                        throw new NullReferenceException("Необходимый системный параметр не найден. Проверьте БД.");
                    }
                    staffCountOS = paramStaffCountOS.Value;
                }
                if (isOSR)
                {
                    //берём системный параметр: содержание пункта 2.1 или 2.2 для членов ОСР
                    var paramStaffCountOSR = this.GetParametrBySysName("InspectionActPersonalCountOSR");
                    if (paramStaffCountOSR == null)
                    {
                        throw new NullReferenceException("Необходимый системный параметр не найден. Проверьте БД.");
                    }
                    // Without OS, the OSR text moves into staffCountOS so that it is numbered 2.1
                    // instead of 2.2.
                    if (isOS)
                    {
                        staffCountOSR = paramStaffCountOSR.Value;
                    }
                    else
                    {
                        staffCountOS = paramStaffCountOSR.Value;
                    }
                }

                // Point 1 is always added; the "2." header is added only when a staff table
                // follows it.
                inspection.T_SROMFIAViolationRule.Add(
                    GenerateActTextBlock(states, "1.", EInspectionResultType.Information, inspection.SROId));
                if (!String.IsNullOrEmpty(staffCountOS) || !String.IsNullOrEmpty(staffCountOSR))
                {
                    inspection.T_SROMFIAViolationRule.Add(
                        GenerateActTextBlock(staffCount, "2.", EInspectionResultType.Information, inspection.SROId));
                }
                // Point 2.2 can only appear when 2.1 exists, which the slot assignment above
                // guarantees for an organization that is OSR only.
                if (!String.IsNullOrEmpty(staffCountOS))
                {
                    inspection.T_SROMFIAViolationRule.Add(
                        GenerateActGridBlock(String.Empty, staffCountOS, String.Empty, "2.1.", EInspectionResultType.Information, inspection.SROId));
                    if (!String.IsNullOrEmpty(staffCountOSR))
                    {
                        inspection.T_SROMFIAViolationRule.Add(
                            GenerateActGridBlock(String.Empty, staffCountOSR, String.Empty, "2.2.", EInspectionResultType.Information, inspection.SROId));
                    }
                }
                return inspection;
            }
        }

        /// <summary>
        /// Дублирование проверки
        /// </summary>
        public bool AddInspectionCopy(int inspectionId)
        {
            using (var context = CreateDataContext())
            {
                // A missing source inspection throws NullReferenceException.
                var inspection = context.T_SROMemberFormInspection.FirstOrDefault(p => p.Id == inspectionId);
                if (inspection == null)
                {
                    throw new NullReferenceException();
                }

                // The copy takes the member, SRO, region, city, type and planned date, and its
                // status is reset to 1. Requirements, standards, violation rules, orders and
                // documents are not copied.
                var inspectionCopy = new T_SROMemberFormInspection
                {
                    SROId = inspection.SROId,
                    SROMemberFormId = inspection.SROMemberFormId,
                    RegionName = inspection.RegionName,
                    CityName = inspection.CityName,
                    TypeId = inspection.TypeId,
                    StatusId = 1,
                    DatePlanned = inspection.DatePlanned
                };

                // Stages and inspectors are copied as new rows holding only their values, so the
                // copy shares no child records with the source.
                inspectionCopy.T_SROMemberFormInspectionStage.AddRange(
                    inspection.T_SROMemberFormInspectionStage.Select(p => new T_SROMemberFormInspectionStage
                    {
                        DateFrom = p.DateFrom,
                        DateTo = p.DateTo,
                        InspectionObjectId = p.InspectionObjectId
                    }));
                inspectionCopy.T_Inspector.AddRange(
                    inspection.T_Inspector.Select(p => new T_Inspector
                    {
                        UserName = p.UserName,
                        PositionId = p.PositionId,
                        IsLeader = p.IsLeader,
                        IsCoLeader = p.IsCoLeader,
                        GroupId = p.GroupId,
                        IsResponsible = p.IsResponsible,
                        Email = p.Email,
                        Phone = p.Phone
                    }));

                // SetAsNew marks the copy as new before SaveEntity, and the submit that follows
                // writes the changes.
                inspectionCopy.SetAsNew();
                this.SaveEntity(context, inspectionCopy, false, false);
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(context);

                return true;
            }
        }
        #endregion
    }
}
