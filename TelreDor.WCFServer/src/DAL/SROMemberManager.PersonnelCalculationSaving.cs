/*
 * Builds a personnel figure for an entry application through a stored procedure and stores planned
 * or actual worker counts per member category. CalculateFactPersonelOnlyAndWithout21 gathers the
 * application's flagged services and the member's worker-service rows. When the caller did not
 * supply either of these, it reads them from the database, then sends both to the procedure as one
 * XML document. The two private save methods share one upsert pattern over T_SROMemberWorkerCalc
 * rows keyed by member form, entry application and category. One writes PlanCount and the other
 * FactCount, so one category row can carry both. Each method opens and disposes its own data
 * context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.Common;
using System.Xml.Linq;

namespace TelreDor.WCFServer.DAL
{
    public partial class SROMemberManager : BaseDataManager<T_SROMemberForm, T_SROMemberForm>
    {
        public List<Sp_calculatefactpersonelonlyandwithout21Result> CalculateFactPersonelOnlyAndWithout21(T_EntryApplication application, List<V_SROMemberWorkerFactCount> workerFactInfo)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                // A null application yields null; the context created above is disposed without
                // being used.
                if (application == null)
                {
                    return null;
                }
                int sroId = application.SROId;
                int sroMemberFormId = application.SROMemberId;
                // When the services collection was not loaded, it is replaced with a new set
                // filled from the database for this application id, so the filter below works on
                // the stored services.
                if (application.T_EntryApplicationService == null)
                {
                    application.T_EntryApplicationService = new System.Data.Linq.EntitySet<T_EntryApplicationService>();
                    application.T_EntryApplicationService.AddRange(dataContext.T_EntryApplicationService.Where(p => p.EntryApplicationId == application.Id).ToList());
                }
                var entryApplicationServices = new List<T_EntryApplicationService>();
                // Keeps a service when at least one of the four flags is true; a null flag counts
                // as false, so a service with all four flags null is dropped.
                entryApplicationServices.AddRange(application.T_EntryApplicationService.Where(p => p.Applicated.GetValueOrDefault(false) || p.ApplicatedDangerous.GetValueOrDefault(false) || p.ApplicatedUnique.GetValueOrDefault(false) || p.ApplicatedAtom.GetValueOrDefault(false)));
                // An empty list is treated like null: the worker data is rebuilt from every
                // service row of the workers that belong to this SRO and member form. Only the
                // local parameter is replaced, so the caller's list object is left untouched.
                if (workerFactInfo == null || workerFactInfo.Count == 0)
                {
                    workerFactInfo = new List<V_SROMemberWorkerFactCount>();
                    var workerIds = dataContext.T_SROMemberWorker.Where(p => p.SROId == sroId && p.SROMemberFormId == sroMemberFormId).Select(s => s.Id).ToList();
                    workerFactInfo.AddRange(dataContext.T_SROMemberWorkerService.Where(p => workerIds.Contains(p.SROMemberWorkerId))
                        .Select(s => new V_SROMemberWorkerFactCount()
                        {
                            ServiceId = s.ServiceId,
                            ServiceCategoryId = s.CategoryId,
                            WorkerGid = s.T_SROMemberWorker.Gid,
                            WorkerCategoryId = s.T_SROMemberWorker.MemberCategoryId,
                        }).ToList());
                }
                // XElement skips null content, so a service without ServiceId is written as, for
                // example, <Service CategoryId="5" />. All Service elements come before all
                // WorkerService elements under ROOT.
                var entryServicesXml = new XElement("ROOT",
                    entryApplicationServices.Select(p => new XElement("Service",
                        p.ServiceId == null ? null : new XAttribute("ServiceId", p.ServiceId),
                        new XAttribute("CategoryId", p.CategoryId))
                    ),
                    workerFactInfo.Select(q => new XElement("WorkerService",
                        q.ServiceId == null ? null : new XAttribute("ServiceId", q.ServiceId),
                        new XAttribute("ServiceCategoryId", q.ServiceCategoryId),
                        new XAttribute("WorkerCategoryId", q.WorkerCategoryId),
                        new XAttribute("WorkerGid", q.WorkerGid)))
                    );
                // ToList runs the procedure while the context is still open.
                var result = dataContext.Sp_calculatefactpersonelonlyandwithout21(sroId, sroMemberFormId, entryServicesXml).ToList();
                return result;
            }
        }

        /// <summary>
        /// Upserts planned counts: rows already stored for the application's member form and this
        /// application are matched by category, and an unmatched category gets a new row. Returns
        /// true even when the application id is not found, in which case nothing is written.
        /// </summary>
        private bool SaveSROMemberWorkerCalcPlan(int entryApplicationId, List<Sp_calculatepersonelResult> calculation)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                var entry = dataContext.T_EntryApplication.Where(p => p.Id == entryApplicationId).FirstOrDefault();
                if (entry != null)
                {
                    // Loaded once before the loop, so rows created in the loop are not in this
                    // list; two calculation rows with the same unmatched category each create
                    // their own row.
                    var existCalc = dataContext.T_SROMemberWorkerCalc.Where(p => p.SROMemberFormId == entry.SROMemberId && p.EntryApplicationId == entryApplicationId).ToList();
                    foreach (var calc in calculation)
                    {
                        T_SROMemberWorkerCalc dbCalc = existCalc.Where(p => p.CategoryId == calc.SROMemberCategoryId).FirstOrDefault();
                        if (dbCalc != null)
                        {
                            // PlanCount is only assigned when it differs; a null Count is stored
                            // as 0.
                            if (dbCalc.PlanCount != calc.Count.GetValueOrDefault())
                            {
                                dbCalc.PlanCount = calc.Count.GetValueOrDefault();
                            }
                        }
                        else
                        {
                            dbCalc = new T_SROMemberWorkerCalc()
                            {
                                EntryApplicationId = entry.Id,
                                CategoryId = calc.SROMemberCategoryId.GetValueOrDefault(),
                                SROMemberFormId = entry.SROMemberId,
                                SROId = entry.SROId,
                                PlanCount = calc.Count.GetValueOrDefault(),
                                IsGeneral = calc.IsGeneral.GetValueOrDefault(false)
                            };
                        }
                        // Every row, found or new, goes through CommitChanges on this context; all
                        // changes are then submitted together once after the loop.
                        dbCalc.CommitChanges(dataContext);
                    }
                    MainDataClassestHelper.SubmitChangesAndProcessConflicts(dataContext);
                }
                return true;
            }
        }

        /// <summary>
        /// Same upsert as SaveSROMemberWorkerCalcPlan, but matches on WorkerCategoryId and writes
        /// FactCount, leaving the PlanCount of an existing row as it was.
        /// </summary>
        private bool SaveSROMemberWorkerCalcFact(int entryApplicationId, List<Sp_calculatefactpersonelResult> calculation)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                var entry = dataContext.T_EntryApplication.Where(p => p.Id == entryApplicationId).FirstOrDefault();
                if (entry != null)
                {
                    var existCalc = dataContext.T_SROMemberWorkerCalc.Where(p => p.SROMemberFormId == entry.SROMemberId && p.EntryApplicationId == entryApplicationId).ToList();
                    foreach (var calc in calculation)
                    {
                        T_SROMemberWorkerCalc dbCalc = existCalc.Where(p => p.CategoryId == calc.WorkerCategoryId).FirstOrDefault();
                        if (dbCalc != null)
                        {
                            if (dbCalc.FactCount != calc.Count.GetValueOrDefault())
                            {
                                dbCalc.FactCount = calc.Count.GetValueOrDefault();
                            }
                        }
                        else
                        {
                            dbCalc = new T_SROMemberWorkerCalc()
                            {
                                EntryApplicationId = entry.Id,
                                CategoryId = calc.WorkerCategoryId.GetValueOrDefault(),
                                SROMemberFormId = entry.SROMemberId,
                                SROId = entry.SROId,
                                FactCount = calc.Count.GetValueOrDefault(),
                                IsGeneral = calc.IsGeneral.GetValueOrDefault(false)
                            };
                        }
                        dbCalc.CommitChanges(dataContext);
                    }
                    MainDataClassestHelper.SubmitChangesAndProcessConflicts(dataContext);
                }
                return true;
            }
        }
    }
}
