/*
 * Loads, saves and recalculates the workers recorded for an inspection, together with the planned
 * and actual staff counts kept for it per member category. LoadInspectionMemberWorkerById can
 * first refresh the worker rows and their document lists through stored procedures, then caches
 * each worker's document list as XML so later loads without a refresh can read it back.
 * CalculatePersonelForInspection picks an entry application, builds a zero-filled template of
 * count rows with GetCalculatePersonalResultTemplate, and fills Plan and Fact from
 * SROMemberManager calculations. It then either updates the stored calculation record or creates
 * one through CreateInspectionMemberWorkerCalcEntryApplicationInfo. Methods that take a
 * MainDataClassesDataContext work inside the caller's context; the others open their own and
 * dispose it before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using TelreDor.Common;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Interfaces;
using TelreDor.WCFServer.DAL.Enums;
using System.IO;
using System.Transactions;
using System.Runtime.Serialization;
using System.Xml.Linq;
using System.Data.SqlClient;
using System.Data.Linq;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Data manager for T_InspectionMemberWorker rows and the calculation records tied to an
    /// inspection; the user id stamped on saved rows comes from the UserContext given at
    /// construction.
    /// </summary>
    public class InspectionMemberWorkerManager : BaseDataManager<T_InspectionMemberWorker, T_InspectionMemberWorker>
    {
        #region constructor
        public InspectionMemberWorkerManager(UserContext userContext)
            : base(userContext)
        { }

        #endregion

        #region public methods

        /// <summary>
        /// Returns all workers of the given inspection with their services, service categories and
        /// document lists filled in. With withFullReload false, nothing is rebuilt: document lists
        /// come only from each worker's stored DocumentInfoXML.
        /// </summary>
        public List<T_InspectionMemberWorker> LoadInspectionMemberWorkerById(int inspectionId, bool withFullReload)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // Eager loading pulls each worker's services with their category and service in
                // the same query, so the service string below needs no extra round trips. LINQ to
                // SQL accepts LoadOptions only before the context runs its first query, so this
                // must come first.
                DataLoadOptions dlOptions = new DataLoadOptions();
                dlOptions.LoadWith<T_InspectionMemberWorker>(p => p.T_InspectionMemberWorkerService);
                dlOptions.LoadWith<T_InspectionMemberWorkerService>(p => p.T_ServiceCategory);
                dlOptions.LoadWith<T_InspectionMemberWorkerService>(p => p.T_Service);
                
                dc.LoadOptions = dlOptions;

                if (withFullReload)
                {
                    // Runs before the worker query so that the query below sees whatever rows this
                    // procedure writes for the inspection and user.
                    dc.Sp_MemberWorkerToInspectionMemberWorkerLoad(inspectionId, UserContext.UserId);
                }

                List<T_InspectionMemberWorker> result = dc.T_InspectionMemberWorker.Where(p => p.SROMemberInspectionId == inspectionId).ToList();


                List<V_DocumentInfo> docInfos = new List<V_DocumentInfo>();

                if (withFullReload)
                {
                    // Null columns from the procedure become 0, Guid.Empty or false, so later
                    // comparisons on EntityId and IsEmptyBody never meet nulls; Id is left at 0
                    // for every row.
                    docInfos.AddRange(dc.Sp_GetInspectionMemberWorkerDocumentInfo(inspectionId, null)
                                                .Select(s => new V_DocumentInfo()
                                                             {
                                                                 Id = 0,
                                                                 EntityId = s.InspectionMemberWorkerId ?? 0,
                                                                 DocumentStereotypeId = s.DocumentStereotypeId ?? 0,
                                                                 FileHeaderGid = s.FileHeaderGid ?? Guid.Empty,
                                                                 FileDetailGid = s.FileDetailGid ?? Guid.Empty,
                                                                 FileCaption = s.FileCaption,
                                                                 IsEmptyBody = s.IsEmptyBody ?? false
                                                             })
                                                .ToList()
                        );
                }

                foreach (T_InspectionMemberWorker worker in result)
                {
                    // Builds the display string from the services loaded eagerly above; it is
                    // rebuilt on every call, whatever withFullReload says.
                    worker.WorkerServiceString = MainDataManager.GetServiceString(dc, worker.T_InspectionMemberWorkerService.Cast<IConnectedService>());

                    // Only workers with an SROMemberWorkerId get fresh documents from the
                    // procedure; all other workers, and every worker on a plain load, fall back to
                    // the cached XML.
                    if (withFullReload && worker.SROMemberWorkerId != null)
                    {
                        // Documents belong to a worker when their EntityId matches the worker's
                        // Id, which the procedure fills from InspectionMemberWorkerId.
                        worker.DocumentInfoList = docInfos.Where(p => p.EntityId == worker.Id).ToList();

                        for (int i = 0; i < worker.DocumentInfoList.Count; i++)
                        {
                            // Groups the list by equal captions so that duplicate file names can
                            // be told apart in the list.
                            List<V_DocumentInfo> docGroup = worker.DocumentInfoList.Where(p => p.FileCaption == worker.DocumentInfoList[i].FileCaption).ToList();
                            if (docGroup.Count > 1)
                            {
                                for (int docInfoIdx = 0; docInfoIdx < docGroup.Count; docInfoIdx++)
                                {
                                    // Renames in place, since the group holds the same objects as
                                    // the list. Two captions "Act.pdf" become "1_Act.pdf" and
                                    // "2_Act.pdf"; when the outer loop reaches the second one its
                                    // caption is now unique, so it is not prefixed again.
                                    docGroup[docInfoIdx].FileCaption = String.Format("{0}_{1}", docInfoIdx + 1, docGroup[docInfoIdx].FileCaption);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (worker.DocumentInfoXML != null)
                        {
                            string xmlString = worker.DocumentInfoXML.ToString();
                            if (!String.IsNullOrEmpty(xmlString))
                            {
                                // Reads back the list written by the DataContractSerializer branch
                                // below, encoded as UTF-8 so the bytes match what XElement holds.
                                var serializer = new DataContractSerializer(typeof(List<V_DocumentInfo>));
                                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(xmlString)))
                                {
                                    worker.DocumentInfoList = serializer.ReadObject(stream) as List<V_DocumentInfo>;
                                }
                            }
                        }
                        else
                        {
                            // A missing XML cache means the worker has no documents; the empty
                            // list lets the count check below take its else branch.
                            worker.DocumentInfoList = new List<V_DocumentInfo>();
                        }
                    }

                    if (worker.DocumentInfoList.Count > 0)
                    {
                        if (withFullReload)
                        {
                            if (worker.SROMemberWorkerId != null)
                            {
                                // Caches the freshly built list as XML on the worker so that a
                                // later load with withFullReload false can read it without calling
                                // the procedure.
                                DataContractSerializer formulirDocumentSerializer = new DataContractSerializer(typeof(List<V_DocumentInfo>));
                                using (MemoryStream stream = new MemoryStream())
                                {
                                    formulirDocumentSerializer.WriteObject(stream, worker.DocumentInfoList);

                                    worker.DocumentInfoXML = XElement.Parse(Encoding.UTF8.GetString(stream.ToArray()));
                                }
                            }
                        }

                        // Counts only documents whose body was uploaded; rows flagged IsEmptyBody
                        // are listed but not counted, so three documents with one empty give
                        // DocumentCount 2.
                        worker.DocumentCount = worker.DocumentInfoList.Where(p => p.IsEmptyBody == false).Count();
                        if (worker.DocumentInfoList.Where(p => p.IsEmptyBody == true).Any())
                        {
                            // Appends the fixed warning to an existing message with ". " between
                            // them, or sets it as the whole message when none exists. Nothing here
                            // checks whether the warning is already present.
                            if (!String.IsNullOrEmpty(worker.ChangeMessage))
                            {
                                worker.ChangeMessage += ". Не все файлы были корректно загружены на сервер!";
                            }
                            else
                            {
                                worker.ChangeMessage = "Не все файлы были корректно загружены на сервер!";
                            }
                        }
                    }
                    else
                    {
                        // Clears the cache and count so a worker whose documents are gone no
                        // longer shows stale values.
                        worker.DocumentInfoXML = null;
                        worker.DocumentCount = 0;
                    }
                }
                // Submits the context so that changes made to the tracked worker entities in the
                // loop are written back before the list is returned.
                dc.SubmitChangesAndProcessConflicts();

                return result;
            }
        }

        /// <summary>
        /// Applies a set of list modifications to worker rows in one context and one submit; the
        /// return value is true whenever no exception is thrown.
        /// </summary>
        public bool SaveInspectionMemberWorkerLists(S_ListModifications<T_InspectionMemberWorker> inspectionMemberWorkers)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                SaveEntityList(dc, inspectionMemberWorkers, false);
                dc.SubmitChangesAndProcessConflicts();

                return true;
            }
        }

        /// <summary>
        /// Reports whether any worker rows exist yet for the inspection; the count is taken in the
        /// database rather than by loading rows.
        /// </summary>
        public bool IsInspectionMemberWorkerLoaded(int inspectionId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
                {
                    int result = dc.T_InspectionMemberWorker.Where(p => p.SROMemberInspectionId == inspectionId).Count();

                    if (result > 0)
                    {
                        return true;
                    }

                    return false;
                }
        }

        public T_InspectionMemberWorkerCalcEntryApplicationInfo GetInspectionMemberWorkerCalcEntryApplicationInfoById(int inspectionMemberWorkerCalcEntryApplicationInfoId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // Eager loading of the calculation rows lets callers read
                // T_InspectionMemberWorkerCalcResult after this method has disposed the context.
                DataLoadOptions dlOptions = new DataLoadOptions();
                dlOptions.LoadWith<T_InspectionMemberWorkerCalcEntryApplicationInfo>(p => p.T_InspectionMemberWorkerCalcResult);
                
                dc.LoadOptions = dlOptions;

                return GetInspectionMemberWorkerCalcEntryApplicationInfoById(dc, inspectionMemberWorkerCalcEntryApplicationInfoId);
            }
        }

        /// <summary>
        /// Looks the record up by its own Id; returns null when no row matches.
        /// </summary>
        public T_InspectionMemberWorkerCalcEntryApplicationInfo GetInspectionMemberWorkerCalcEntryApplicationInfoById(MainDataClassesDataContext dc, int inspectionMemberWorkerCalcEntryApplicationInfoId)
        {
            T_InspectionMemberWorkerCalcEntryApplicationInfo result = dc.T_InspectionMemberWorkerCalcEntryApplicationInfo.Where(p => p.Id == inspectionMemberWorkerCalcEntryApplicationInfoId).FirstOrDefault();

            return result;
        }

        /// <summary>
        /// Looks up the calculation record by inspection rather than by its own Id, with its result
        /// rows loaded eagerly for use after the context is gone.
        /// </summary>
        public T_InspectionMemberWorkerCalcEntryApplicationInfo LoadInspectionMemberWorkerCalcEntryApplicationInfoById(int inspectionId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                DataLoadOptions dlOptions = new DataLoadOptions();
                dlOptions.LoadWith<T_InspectionMemberWorkerCalcEntryApplicationInfo>(p => p.T_InspectionMemberWorkerCalcResult);
                
                dc.LoadOptions = dlOptions;

                return LoadInspectionMemberWorkerCalcEntryApplicationInfoById(dc, inspectionId);
            }
        }

        /// <summary>
        /// Returns the first record whose SROMemberFormInspectionId equals the inspection id, or
        /// null; the surrounding code expects at most one record per inspection.
        /// </summary>
        public T_InspectionMemberWorkerCalcEntryApplicationInfo LoadInspectionMemberWorkerCalcEntryApplicationInfoById(MainDataClassesDataContext dc, int inspectionId)
        {
            T_InspectionMemberWorkerCalcEntryApplicationInfo result = dc.T_InspectionMemberWorkerCalcEntryApplicationInfo.Where(p => p.SROMemberFormInspectionId == inspectionId).FirstOrDefault();

            return result;
        }

        /// <summary>
        /// Builds, without saving, a calculation record with zeroed counts for the entry
        /// application that fits the inspection. Returns null if the inspection is missing, if
        /// isSOD is set and no member fellow exists, or if no entry application is found.
        /// </summary>
        public T_InspectionMemberWorkerCalcEntryApplicationInfo CreateInspectionMemberWorkerCalcEntryApplicationInfo(MainDataClassesDataContext dc, int inspectionId, bool isSOD)
        {
            // Changes the LoadOptions of the caller's context, so the caller must not have run a
            // query on it yet; LINQ to SQL rejects the change after that.
            DataLoadOptions dlOptions = new DataLoadOptions();
            dlOptions.LoadWith<T_EntryApplication>(p => p.T_EntryApplicationService);
                
            dc.LoadOptions = dlOptions;

            int entryApplicationId = 0;
            
            T_SROMemberFormInspection inspection = dc.T_SROMemberFormInspection.Where(p => p.Id == inspectionId).FirstOrDefault();
            if (inspection == null)
            {
                return null;
            }

            // The member fellow is matched by SRO and member form of the inspection; it may be
            // null, which is allowed only when isSOD is false.
            T_MemberFellow fellow = dc.T_MemberFellow.Where(p => p.SROId == inspection.SROId && p.SROMemberFormId == inspection.SROMemberFormId).FirstOrDefault();
            if (fellow == null)
            {
                if (isSOD)
                {
                    return null;
                }
            }
            
            if (isSOD)
            {
                // For SOD the newest non-excluded entry application in the fellow's document
                // history is taken. Casting to int? makes Max return null on an empty set, which
                // becomes 0.
                entryApplicationId = dc.T_MemberFellowDocumentHistory.Where(p => p.MemberFellowId == fellow.Id && p.IsExclude == false).Max(m => (int?)m.EntryApplicationId) ?? 0;
            }
            else
            {
                // Without a fellow there is no history, so no entry application is excluded.
                List<int> excludedEntryApplicationIds = fellow != null
                    ? dc.T_MemberFellowDocumentHistory.Where(p => p.MemberFellowId == fellow.Id && p.IsExclude).Select(s => s.EntryApplicationId).ToList()
                    : new List<int>();
                // Otherwise the highest entry application Id of the member in this SRO is chosen,
                // skipping those the history marks as excluded; ids 3, 8 and 12 with 12 excluded
                // give 8.
                entryApplicationId = dc.T_EntryApplication.Where(p => p.SROId == inspection.SROId
                                                                && p.SROMemberId == inspection.SROMemberFormId
                                                                && excludedEntryApplicationIds.Contains(p.Id) == false).Max(m => (int?)m.Id) ?? 0;
            }
            
            
            // Loads the chosen entry by Id; a value of 0 from an empty Max ends here with null
            // when no row has that Id.
            T_EntryApplication entry = dc.T_EntryApplication.Where(p => p.Id == entryApplicationId).FirstOrDefault();
            if (entry == null)
            {
                return null;
            }

            // The count rows start from the zero-filled template for the entry's SRO, member and
            // application.
            T_InspectionMemberWorkerCalcEntryApplicationInfo result = CreateInspectionMemberWorkerCalcEntryApplicationInfo(dc, inspectionId, isSOD, entry, GetCalculatePersonalResultTemplate( dc, entry.SROId, entry.SROMemberId, entry.Id));

            return result;
        }

        /// <summary>
        /// Creates a new calculation record for an already chosen entry and copies Plan and Fact of
        /// each template row into a result row; nothing is submitted here.
        /// </summary>
        public T_InspectionMemberWorkerCalcEntryApplicationInfo CreateInspectionMemberWorkerCalcEntryApplicationInfo(MainDataClassesDataContext dc, int inspectionId, bool isSOD, T_EntryApplication entry, List<V_CalculatePersonelResult> vCalcResults)
        {
            // The service string uses approved or applied services depending on isSOD and the
            // entry's status, as CreateServiceString decides.
            T_InspectionMemberWorkerCalcEntryApplicationInfo result = new T_InspectionMemberWorkerCalcEntryApplicationInfo()
            {
                ChangeUserId = this.UserContext.UserId,
                ChangeDate = DateTime.Now,
                SROMemberFormInspectionId = inspectionId,
                EntryApplicationId = entry.Id,
                IsSOD = isSOD,
                ServiceString = CreateServiceString(dc, entry, isSOD)
            };

            
            // Each template row becomes one result row keyed by IsGeneral, Is21 and
            // MemberCategoryId; these three keys are what CalculatePersonelForInspection matches
            // on when it updates a stored record.
            List<T_InspectionMemberWorkerCalcResult> calcResult = vCalcResults.Select(s => new T_InspectionMemberWorkerCalcResult()
                                                                            {
                                                                                ChangeUserId = this.UserContext.UserId,
                                                                                ChangeDate = DateTime.Now,
                                                                                IsGeneral = s.IsGeneral,
                                                                                Is21 = s.Is21,
                                                                                PlanCount = s.Plan,
                                                                                FactCount = s.Fact,
                                                                                MemberCategoryId = s.MemberCategoryId
                                                                            }).ToList();
            result.T_InspectionMemberWorkerCalcResult.AddRange(calcResult);

            return result;
        }

        /// <summary>
        /// Returns null when the entry has no services; otherwise the display string of the
        /// services selected by approval or application flags.
        /// </summary>
        private string CreateServiceString(MainDataClassesDataContext dc, T_EntryApplication entry, bool isSOD)
        {
            if (entry == null || entry.T_EntryApplicationService == null || entry.T_EntryApplicationService.Count == 0)
            {
                return null;
            }
            
            List<T_EntryApplicationService> targetService = new List<T_EntryApplicationService>();
            // Status 4 is treated like SOD, so for such entries the approved flags are used even
            // when isSOD is false.
            bool isSROApproveEntry = entry.StatusId == 4;

            if (isSOD || isSROApproveEntry)
            {
                // A service counts as soon as any one of its four approval flags is true; a null
                // flag does not count.
                targetService = entry.T_EntryApplicationService.Where(p => p.Approved == true 
                                                                        || p.ApprovedAtom == true
                                                                        || p.ApprovedDangerous == true
                                                                        || p.ApprovedUnique == true)
                                                            .ToList();
            }
            else
            {
                // Applications not yet approved use the four application flags the same way.
                targetService = entry.T_EntryApplicationService.Where(p => p.Applicated == true 
                                                                        || p.ApplicatedAtom == true
                                                                        || p.ApplicatedDangerous == true
                                                                        || p.ApplicatedUnique == true)
                                                            .ToList();
            }
            
            string result = MainDataManager.GetServiceString(dc, targetService.Cast<IConnectedService>());

            return result;
        }

        /// <summary>
        /// Recalculates planned and actual staff counts for the inspection from the given worker
        /// ids, stores them on the inspection's calculation record (creating it if needed), submits
        /// and returns it. Returns null under the same conditions as
        /// CreateInspectionMemberWorkerCalcEntryApplicationInfo.
        /// </summary>
        public T_InspectionMemberWorkerCalcEntryApplicationInfo CalculatePersonelForInspection(int inspectionId, bool isSodEntry, List<int> workerIds)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // Loads entry services for CreateServiceString and the stored result rows for the
                // update loop, both in the same queries that fetch their parents.
                DataLoadOptions dlOptions = new DataLoadOptions();
                dlOptions.LoadWith<T_EntryApplication>(p => p.T_EntryApplicationService);
                dlOptions.LoadWith<T_InspectionMemberWorkerCalcEntryApplicationInfo>(p => p.T_InspectionMemberWorkerCalcResult);
                
                dc.LoadOptions = dlOptions;

                int entryApplicationId = 0;
                
                // The choice of entry application from here on follows the same rules as
                // CreateInspectionMemberWorkerCalcEntryApplicationInfo.
                T_SROMemberFormInspection inspection = dc.T_SROMemberFormInspection.Where(p => p.Id == inspectionId).FirstOrDefault();
                if (inspection == null)
                {
                    return null;
                }

                T_MemberFellow fellow = dc.T_MemberFellow.Where(p => p.SROId == inspection.SROId && p.SROMemberFormId == inspection.SROMemberFormId).FirstOrDefault();
                if (fellow == null)
                {
                    if (isSodEntry)
                    {
                        return null;
                    }
                }
                
                if (isSodEntry)
                {
                    entryApplicationId = dc.T_MemberFellowDocumentHistory.Where(p => p.MemberFellowId == fellow.Id && p.IsExclude == false).Max(m => (int?)m.EntryApplicationId) ?? 0;
                }
                else
                {
                    List<int> excludedEntryApplicationIds = fellow != null
                        ? dc.T_MemberFellowDocumentHistory.Where(p => p.MemberFellowId == fellow.Id && p.IsExclude).Select(s => s.EntryApplicationId).ToList()
                        : new List<int>();
                    entryApplicationId = dc.T_EntryApplication.Where(p => p.SROId == inspection.SROId
                                                                    && p.SROMemberId == inspection.SROMemberFormId
                                                                    && excludedEntryApplicationIds.Contains(p.Id) == false).Max(m => (int?)m.Id) ?? 0;
                }
                
                
                T_EntryApplication entry = dc.T_EntryApplication.Where(p => p.Id == entryApplicationId).FirstOrDefault();
                if (entry == null)
                {
                    return null;
                }


                // Joins the worker ids into a comma-separated list for the stored procedure; ids
                // 5, 7 and 9 give "5,7,9", and an empty list gives an empty string.
                string workers = String.Empty;
                for(int i=0; i<workerIds.Count; i++)
                {
                    if (i > 0)
                    {
                        workers += ",";
                    }
                    workers += workerIds[i];
                }
                
                // Fact rows per worker and service category, with nulls turned into Guid.Empty, 0
                // or false; an empty result later makes every Fact 0.
                List<V_SROMemberWorkerFactCount> factCount = dc.Sp_WorkerFactCountInfo(workers)
                                .Select(s => new V_SROMemberWorkerFactCount()
                                {
                                    WorkerGid = s.WorkerGid ?? Guid.Empty,
                                    ServiceCategoryId = s.CategoryId ?? 0, 
                                    ServiceId = s.ServiceId, 
                                    IsGeneral = s.IsGeneral ?? false, 
                                    WorkerCategoryId = s.MemberCategoryId 
                                }).ToList();


                // Every category starts at Plan 0 and Fact 0, so a category with no calculated
                // value is stored as zero.
                List<V_CalculatePersonelResult> calcResultTemp = GetCalculatePersonalResultTemplate(dc, inspection.SROId, inspection.SROMemberFormId, entry.Id);

                SROMemberManager manager = new SROMemberManager(dc.UserContext);

                // The general calculation is run for every SRO; in the DEV case it feeds only
                // non-general rows, in GEO and PRJ both kinds.
                List<Sp_calculatepersonelResult> generalNotOnly21Test = manager.CalculatePersonel(entry);

                // SRO ids matching no case leave the template at zero, and the record is still
                // saved with those zeros.
                switch (inspection.SROId)
                {
                    case (int)SROEnum.DEV:
                        {
                            // DEV splits general categories into rows with and without Is21, each
                            // with its own plan calculation.
                            List<Sp_calculategeneralpersonelonly21Result> generalOnly21Test = manager.CalculatePersonelOnly21(entry);
                            List<Sp_calculategeneralpersonelwithout21Result> generalWithout21Test = manager.CalculatePersonelWithout21(entry);
                            // The fact calculation is skipped when there are no fact rows; null
                            // then sends every row into the else branch that sets Fact to 0.
                            List<Sp_calculatefactpersonelonlyandwithout21Result> factTest = factCount.Count > 0 ? manager.CalculateFactPersonelOnlyAndWithout21(entry, factCount) : null;

                            foreach (V_CalculatePersonelResult personel in calcResultTemp)
                            {
                                if (generalOnly21Test != null && generalOnly21Test.Count > 0)
                                {
                                    // Only general rows with Is21 true take their plan from the
                                    // only-21 result, matched by IsGeneral and category.
                                    if (personel.Is21 != null && personel.Is21.Value == true && personel.IsGeneral == true)
                                    {
                                        Sp_calculategeneralpersonelonly21Result generalOnly21Val = generalOnly21Test.Where(p => (p.IsGeneral ?? false) == personel.IsGeneral && p.SROMemberCategoryId == personel.MemberCategoryId).FirstOrDefault();
                                        if (generalOnly21Val != null)
                                        {
                                            personel.Plan = generalOnly21Val.Count ?? 0;
                                        }
                                    }
                                }

                                if (generalWithout21Test != null && generalWithout21Test.Count > 0)
                                {
                                    // General rows with Is21 false take their plan from the
                                    // without-21 result.
                                    if (personel.Is21 != null && personel.Is21.Value == false && personel.IsGeneral == true)
                                    {
                                        Sp_calculategeneralpersonelwithout21Result generalWithout21Val = generalWithout21Test.Where(p => (p.IsGeneral ?? false) == personel.IsGeneral && p.SROMemberCategoryId == personel.MemberCategoryId).FirstOrDefault();
                                        if (generalWithout21Val != null)
                                        {
                                            personel.Plan = generalWithout21Val.Count ?? 0;
                                        }
                                    }
                                }

                                // Non-general rows, which carry Is21 null, take their plan from
                                // the general calculation.
                                if (generalNotOnly21Test != null && generalNotOnly21Test.Count > 0 && personel.IsGeneral == false)
                                {
                                    Sp_calculatepersonelResult notGeneralTestVal = generalNotOnly21Test.Where(p => (p.IsGeneral ?? false) == personel.IsGeneral && p.SROMemberCategoryId == personel.MemberCategoryId).FirstOrDefault();
                                    if (notGeneralTestVal != null)
                                    {
                                        personel.Plan = notGeneralTestVal.Count ?? 0;
                                    }
                                }

                                if (factTest != null && factTest.Count > 0)
                                {
                                    // Null Is21 on either side counts as false, so a non-general
                                    // row with Is21 null matches a fact row with Is21 null or
                                    // false. Without a matching fact row, Fact keeps its template
                                    // value of 0.
                                    Sp_calculatefactpersonelonlyandwithout21Result factTestVal = factTest.Where(p => (p.IsGeneral ?? false) == personel.IsGeneral
                                                                                                                    && p.WorkerCategoryId == personel.MemberCategoryId
                                                                                                                    && (p.Is21 ?? false) == (personel.Is21 ?? false)).FirstOrDefault();
                                    if (factTestVal != null)
                                    {
                                        personel.Fact = factTestVal.Count ?? 0;
                                    }
                                }
                                else
                                {
                                    personel.Fact = 0;
                                }
                            }

                            break;
                        }
                    case (int)SROEnum.GEO:
                    case (int)SROEnum.PRJ:
                        {
                            // GEO and PRJ use one fact calculation without the 21 split, again
                            // skipped when there are no fact rows.
                            List<Sp_calculatefactpersonelResult> factCountTest = factCount.Count > 0 ? manager.CalculateFactPersonel(new List<T_EntryApplication>() { entry }, factCount, inspection.SROMemberFormId, inspection.SROId) : null;

                            // All rows GEO and PRJ templates build carry Is21 null, so this filter
                            // visits each of them.
                            foreach (V_CalculatePersonelResult personel in calcResultTemp.Where(p => p.Is21 == null))
                            {
                                if (generalNotOnly21Test != null && generalNotOnly21Test.Count > 0)
                                {
                                    Sp_calculatepersonelResult generalNotOnly21TestVal = generalNotOnly21Test.Where(p => (p.IsGeneral ?? false) == personel.IsGeneral && p.SROMemberCategoryId == personel.MemberCategoryId).FirstOrDefault();
                                    if (generalNotOnly21TestVal != null)
                                    {
                                        personel.Plan = generalNotOnly21TestVal.Count ?? 0;
                                    }
                                }

                                // Fact rows match on IsGeneral and category only; when the
                                // calculation was skipped or returned nothing, Fact is set to 0.
                                if (factCountTest != null && factCountTest.Count > 0)
                                {
                                    Sp_calculatefactpersonelResult factCountTestVal = factCountTest.Where(p => (p.IsGeneral ?? false) == personel.IsGeneral && p.WorkerCategoryId == personel.MemberCategoryId).FirstOrDefault();
                                    if (factCountTestVal != null)
                                    {
                                        personel.Fact = factCountTestVal.Count ?? 0;
                                    }
                                }
                                else
                                {
                                    personel.Fact = 0;
                                }
                            }
                            break;
                        }
                }


                // Reuses the inspection's stored record when one exists, so repeated calculations
                // update it rather than adding another.
                T_InspectionMemberWorkerCalcEntryApplicationInfo result = LoadInspectionMemberWorkerCalcEntryApplicationInfoById(dc, inspectionId);
                if (result != null)
                {
                    result.ChangeDate = DateTime.Now;
                    result.ChangeUserId = this.UserContext.UserId;
                    result.IsSOD = isSodEntry;
                    result.EntryApplicationId = entryApplicationId;
                    result.ServiceString = CreateServiceString(dc, entry, isSodEntry);
                    
                    // Each stored result row is matched to a template row by IsGeneral, Is21 (null
                    // as false) and category. Stored rows without a match keep their old counts,
                    // and template rows without a stored row are not added here.
                    foreach (T_InspectionMemberWorkerCalcResult calc in result.T_InspectionMemberWorkerCalcResult)
                    {
                        V_CalculatePersonelResult persCalc = calcResultTemp.Where(p => p.IsGeneral == calc.IsGeneral && (p.Is21 ?? false) == (calc.Is21 ?? false) && p.MemberCategoryId == calc.MemberCategoryId).FirstOrDefault();
                        if (persCalc != null)
                        {
                            calc.PlanCount = persCalc.Plan;
                            calc.FactCount = persCalc.Fact;
                        }
                    }
                }
                else
                {
                    // With no stored record, a new one is built straight from the filled template.
                    result = CreateInspectionMemberWorkerCalcEntryApplicationInfo(dc, inspectionId, isSodEntry, entry, calcResultTemp);
                }
                // Passes the record to the base class save with true, covering both the updated
                // and the newly created record.
                SaveEntity(result, true);

                // A single submit writes the record and its result rows together.
                dc.SubmitChangesAndProcessConflicts();

                return result;
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// Builds the list of zero-filled count rows for an SRO, one or more per member category of
        /// that SRO. Nothing is written to the database.
        /// </summary>
        private List<V_CalculatePersonelResult> GetCalculatePersonalResultTemplate(MainDataClassesDataContext dc, int sroId, int sroMemberFormId, int entryApplicationId)
        {
            List<V_CalculatePersonelResult> result;
            
            List<T_SROMemberCategory> categories = dc.T_SROMemberCategory.Where(p => p.SROId == sroId).ToList();

            result = new List<V_CalculatePersonelResult>();
            // Every category gets a non-general row with Is21 null, whatever its own IsGeneral
            // flag.
            result.AddRange(categories.Select(s => new V_CalculatePersonelResult()
            {
                Id = 0,
                SROId = sroId,
                SROMemberFormId = sroMemberFormId,
                EntryApplicationId = entryApplicationId,
                MemberCategoryId = s.Id,
                IsGeneral = false,
                Is21 = null,
                Plan = 0,
                Fact = 0
            }).ToList());

            // SRO ids matching no case keep only the rows above.
            switch (sroId)
            {
                case (int)SROEnum.DEV:
                    // DEV adds two rows per general category, one with Is21 true and one false;
                    // three categories with two general ones give 3 + 2 + 2 = 7 rows.
                    result.AddRange(categories.Where(p => p.IsGeneral == true).Select(s => new V_CalculatePersonelResult()
                    {
                        Id = 0,
                        SROId = sroId,
                        SROMemberFormId = sroMemberFormId,
                        EntryApplicationId = entryApplicationId,
                        MemberCategoryId = s.Id,
                        IsGeneral = true,
                        Is21 = true,
                        Plan = 0,
                        Fact = 0
                    }).ToList());

                    result.AddRange(categories.Where(p => p.IsGeneral == true).Select(s => new V_CalculatePersonelResult()
                    {
                        Id = 0,
                        SROId = sroId,
                        SROMemberFormId = sroMemberFormId,
                        EntryApplicationId = entryApplicationId,
                        MemberCategoryId = s.Id,
                        IsGeneral = true,
                        Is21 = false,
                        Plan = 0,
                        Fact = 0
                    }).ToList());
                    break;
                case (int)SROEnum.GEO:
                case (int)SROEnum.PRJ:
                    // GEO and PRJ add one general row per general category with Is21 null, so the
                    // same three categories give 5 rows.
                    result.AddRange(categories.Where(p => p.IsGeneral == true).Select(s => new V_CalculatePersonelResult()
                    {
                        Id = 0,
                        SROId = sroId,
                        SROMemberFormId = sroMemberFormId,
                        EntryApplicationId = entryApplicationId,
                        MemberCategoryId = s.Id,
                        IsGeneral = true,
                        Is21 = null,
                        Plan = 0,
                        Fact = 0
                    }).ToList());
                    break;
            }

            return result;
        }
        #endregion
    }
}
