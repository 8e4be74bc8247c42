/*
 * Computes personnel figures by sending service and worker data as XML to stored procedures and
 * returning the rows they produce. The fact calculations pair services with worker-service
 * records, and when the caller gives no worker data they load every worker-service of the member
 * form within the SRO. One fact overload takes the services directly, while another takes them
 * from the last entry application of the latest period. The only21 and without21 calculations send
 * only the flagged services of one application together with its general value and period.
 * Overloads that take an id load the application first and return null when it does not exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Linq;
using System.Data.Linq.SqlClient;

using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.Common;

namespace TelreDor.WCFServer.DAL
{
    public partial class SROMemberManager : BaseDataManager<T_SROMemberForm, T_SROMemberForm>
    {
        /// <summary>
        /// Returns null when there are no services, before any query runs.
        /// </summary>
        public List<Sp_calculatefactpersonelResult> CalculateFactPersonel(List<V_ServiceCode> services, List<V_SROMemberWorkerFactCount> workerFactInfo, Int32 sroMemberFormId, Int32 sroId, Int32 generalValueId, Int32 periodId)
        {
            using (MainDataClassesDataContext db = CreateDataContext())
            {
                if (services == null || services.Count == 0)
                {
                    return null;
                }

                // Without worker data supplied, every worker-service record of the member form's
                // workers in this SRO is loaded instead.
                if (workerFactInfo == null || workerFactInfo.Count == 0)
                {
                    workerFactInfo = new List<V_SROMemberWorkerFactCount>();
                    List<Int32> workerIds = db.T_SROMemberWorker.Where(p => p.SROId == sroId && p.SROMemberFormId == sroMemberFormId).Select(s => s.Id).ToList();
                    // Each row becomes one worker-service pair carrying the worker's Gid and
                    // member category, so a worker with three services gives three entries.
                    workerFactInfo.AddRange(db.T_SROMemberWorkerService.Where(p => workerIds.Contains(p.SROMemberWorkerId))
                                                .Select(s => new V_SROMemberWorkerFactCount
                                                {
                                                    ServiceId = s.ServiceId,
                                                    ServiceCategoryId = s.CategoryId,
                                                    WorkerGid = s.T_SROMemberWorker.Gid,
                                                    WorkerCategoryId = s.T_SROMemberWorker.MemberCategoryId,
                                                }).ToList()
                                               );
                }

                // ROOT holds one Service element per service, followed by one WorkerService
                // element per worker entry; ServiceId is left out when it is null, because
                // XElement ignores null content, so a service with no id and category 5 gives a
                // Service element with only CategoryId="5".
                XElement xInput = new XElement("ROOT", services.Select(p => new XElement("Service", !p.ServiceId.HasValue ? null : new XAttribute("ServiceId", p.ServiceId), new XAttribute("CategoryId", p.ServiceCategoryId)))
                                                          , workerFactInfo.Select(q => new XElement("WorkerService", !q.ServiceId.HasValue ? null : new XAttribute("ServiceId", q.ServiceId), new XAttribute("ServiceCategoryId", q.ServiceCategoryId), new XAttribute("WorkerCategoryId", q.WorkerCategoryId), new XAttribute("WorkerGid", q.WorkerGid)))
                                                );

                // The procedure receives the SRO id, the member form id and the XML.
                List<Sp_calculatefactpersonelResult> factPersonelResult = db.Sp_calculatefactpersonel(sroId, sroMemberFormId, xInput).ToList();

                return factPersonelResult;
            }
        }

        //فراخوانی سرویس شرایط احراز اشخاص.ورودی از درخواست جدید و کارگاه هاست
        public List<Sp_calculatefactpersonelResult> CalculateFactPersonel(List<T_EntryApplication> newApplications, Int32 sroMemberFormId, Int32 sroId)
        {
            // Passing null as worker data makes the overload below load it from the database.
            return CalculateFactPersonel(newApplications, null, sroMemberFormId, sroId);
        }
        
        /// <summary>
        /// Services come from the last entry application in the latest period, counting both the
        /// stored applications and the new ones passed in.
        /// </summary>
        public List<Sp_calculatefactpersonelResult> CalculateFactPersonel(List<T_EntryApplication> newApplications, List<V_SROMemberWorkerFactCount> workerFactInfo
                                                                        , Int32 sroMemberFormId, Int32 sroId)
        {
            using (MainDataClassesDataContext db = CreateDataContext())
            {
                List<T_EntryApplication> applications = new List<T_EntryApplication>();
                // Stored, non-deleted applications ordered by Id come first, then the new ones
                // ordered by Number read as an integer, so newApplications must not be null and
                // each Number must convert to an integer.
                applications.AddRange(db.T_EntryApplication.Where(p => p.SROMemberId == sroMemberFormId && p.SROId == sroId && p.IsDeleted == false).OrderBy(p => p.Id).ToList());
                applications.AddRange(newApplications.OrderBy(p => Convert.ToInt32(p.Number)));

                // Max ignores null periods, and when any period exists only applications of the
                // highest one are kept; for example, periods 3, 5 and 5 leave the two applications
                // with period 5, and if every period is null, none is removed.
                Int32? maxPeriodId = applications.Max(p => (Int32?)p.PeriodId);
                if (maxPeriodId != null)
                    applications.RemoveAll(p => p.PeriodId != maxPeriodId);

                // Because of the order above, this is the last new application in the kept period
                // if there is one, otherwise the stored one with the highest Id.
                T_EntryApplication lastEntryApplication = applications.LastOrDefault();

                // Null when there are no applications at all.
                if (lastEntryApplication == null)
                    return null;

                // An application whose service set is null gets one filled from the services
                // stored under its Id.
                if (lastEntryApplication.T_EntryApplicationService == null)
                {
                    lastEntryApplication.T_EntryApplicationService = new System.Data.Linq.EntitySet<T_EntryApplicationService>();
                    lastEntryApplication.T_EntryApplicationService.AddRange(db.T_EntryApplicationService.Where(p => p.EntryApplicationId == lastEntryApplication.Id).ToList());
                }

                List<T_EntryApplicationService> applicationServices = new List<T_EntryApplicationService>();
                // A service counts only when at least one of its four Applicated flags is true.
                applicationServices.AddRange(lastEntryApplication.T_EntryApplicationService.Where(p => (p.Applicated == true || p.ApplicatedDangerous == true || p.ApplicatedUnique == true || p.ApplicatedAtom == true)));

                Int32? generalValueId = null;
                Int32? periodId = null;
                if (lastEntryApplication != null)
                {
                    generalValueId = lastEntryApplication.GeneralValueId;
                    periodId = lastEntryApplication.PeriodId;
                }

                // The same worker-data fallback as in the overload that takes services directly.
                if (workerFactInfo == null || workerFactInfo.Count == 0)
                {
                    workerFactInfo = new List<V_SROMemberWorkerFactCount>();
                    List<Int32> workerIds = db.T_SROMemberWorker.Where(p => p.SROId == sroId && p.SROMemberFormId == sroMemberFormId).Select(s => s.Id).ToList();
                    workerFactInfo.AddRange(db.T_SROMemberWorkerService.Where(p => workerIds.Contains(p.SROMemberWorkerId))
                                                .Select(s => new V_SROMemberWorkerFactCount
                                                {
                                                    ServiceId = s.ServiceId,
                                                    ServiceCategoryId = s.CategoryId,
                                                    WorkerGid = s.T_SROMemberWorker.Gid,
                                                    WorkerCategoryId= s.T_SROMemberWorker.MemberCategoryId,
                                                }).ToList()
                                               );
                }
                
                // Same XML shape as above, with CategoryId taken from each application service.
                XElement xInput = new XElement("ROOT", applicationServices.Select(p => new XElement("Service", !p.ServiceId.HasValue ? null : new XAttribute("ServiceId", p.ServiceId), new XAttribute("CategoryId", p.CategoryId)))
                                                          , workerFactInfo.Select(q => new XElement("WorkerService", !q.ServiceId.HasValue ? null : new XAttribute("ServiceId", q.ServiceId), new XAttribute("ServiceCategoryId", q.ServiceCategoryId), new XAttribute("WorkerCategoryId", q.WorkerCategoryId), new XAttribute("WorkerGid", q.WorkerGid)))
                                                );

                // The procedure receives the SRO id, the member form id and the XML.
                List<Sp_calculatefactpersonelResult> factPersonelResult = db.Sp_calculatefactpersonel(sroId, sroMemberFormId, xInput).ToList();

                return factPersonelResult;
            }
        }

        
        /// <summary>
        /// Returns null when no application has this id; otherwise the loaded application is passed
        /// to the overload below.
        /// </summary>
        public List<Sp_calculategeneralpersonelonly21Result> CalculatePersonelOnly21(Int32 entryApplicationId)
        {
            using (MainDataClassesDataContext db = CreateDataContext())
            {
                T_EntryApplication application = db.T_EntryApplication.Where(p => p.Id == entryApplicationId).FirstOrDefault();

                if (application == null)
                    return null;

                return CalculatePersonelOnly21(application);
            }
        }


        /// <summary>
        /// The application may also be a new, unsaved one; a null application gives null.
        /// </summary>
        public List<Sp_calculategeneralpersonelonly21Result> CalculatePersonelOnly21(T_EntryApplication application)
        {
            using (MainDataClassesDataContext db = CreateDataContext())
            {
                if (application == null)
                    return null;

                Int32 sroId = application.SROId;
                Int32 sroMemberFormId = application.SROMemberId;

                // An application whose service set is null gets one filled from the services
                // stored under its Id.
                if (application.T_EntryApplicationService == null)
                {
                    application.T_EntryApplicationService = new System.Data.Linq.EntitySet<T_EntryApplicationService>();
                    application.T_EntryApplicationService.AddRange(db.T_EntryApplicationService.Where(p => p.EntryApplicationId == application.Id).ToList());
                }

                List<T_EntryApplicationService> applicationServices = new List<T_EntryApplicationService>();
                // A service counts only when at least one of its four Applicated flags is true.
                applicationServices.AddRange(application.T_EntryApplicationService.Where(p => (p.Applicated == true || p.ApplicatedDangerous == true || p.ApplicatedUnique == true || p.ApplicatedAtom == true)));


                Int32? generalValueId = null;
                Int32? periodId = null;
                if (application != null)
                {
                    generalValueId = application.GeneralValueId;
                    periodId = application.PeriodId;
                }

                // This XML has Service elements only, with no worker data.
                XElement xInput = new XElement("ROOT",
                                                              applicationServices.Select(p => new XElement("Service", !p.ServiceId.HasValue ? null : new XAttribute("ServiceId", p.ServiceId), new XAttribute("CategoryId", p.CategoryId)))
                                                );

                // The procedure receives the SRO id, the general value, the XML and the period,
                // the last two taken from the application.
                List<Sp_calculategeneralpersonelonly21Result> only21Results = db.Sp_calculategeneralpersonelonly21(sroId, generalValueId, xInput, periodId).ToList();

                return only21Results;
            }
        }

        /// <summary>
        /// Returns null when no application has this id; otherwise the loaded application is passed
        /// to the overload below.
        /// </summary>
        public List<Sp_calculategeneralpersonelwithout21Result> CalculatePersonelWithout21(Int32 entryApplicationId)
        {
            using (MainDataClassesDataContext db = CreateDataContext())
            {
                T_EntryApplication application = db.T_EntryApplication.Where(p => p.Id == entryApplicationId).FirstOrDefault();

                if (application == null)
                    return null;

                return CalculatePersonelWithout21(application);
            }
        }

        /// <summary>
        /// Builds the same input as the only21 calculation but calls the without21 procedure; a
        /// null application gives null.
        /// </summary>
        public List<Sp_calculategeneralpersonelwithout21Result> CalculatePersonelWithout21(T_EntryApplication application)
        {
            using (MainDataClassesDataContext db = CreateDataContext())
            {
                if (application == null)
                    return null;

                Int32 sroId = application.SROId;
                Int32 sroMemberFormId = application.SROMemberId;

                // An application whose service set is null gets one filled from the services
                // stored under its Id.
                if (application.T_EntryApplicationService == null)
                {
                    application.T_EntryApplicationService = new System.Data.Linq.EntitySet<T_EntryApplicationService>();
                    application.T_EntryApplicationService.AddRange(db.T_EntryApplicationService.Where(p => p.EntryApplicationId == application.Id).ToList());
                }

                List<T_EntryApplicationService> applicationServices = new List<T_EntryApplicationService>();
                applicationServices.AddRange(application.T_EntryApplicationService.Where(p => (p.Applicated == true || p.ApplicatedDangerous == true || p.ApplicatedUnique == true || p.ApplicatedAtom == true)));


                Int32? generalValueId = null;
                Int32? periodId = null;
                if (application != null)
                {
                    generalValueId = application.GeneralValueId;
                    periodId = application.PeriodId;
                }

                // This XML has Service elements only, built from the flagged services.
                XElement xInput = new XElement("ROOT",
                                      applicationServices.Select(p => new XElement("Service", !p.ServiceId.HasValue ? null : new XAttribute("ServiceId", p.ServiceId), new XAttribute("CategoryId", p.CategoryId)))
                                );

                // The procedure receives the SRO id, the general value, the XML and the period.
                List<Sp_calculategeneralpersonelwithout21Result> without21Results = db.Sp_calculategeneralpersonelwithout21(sroId, generalValueId, xInput, periodId).ToList();

                return without21Results;
            }
        }

        /// <summary>
        /// Returns null when no application has this id; otherwise the loaded application and the
        /// given worker data go to the overload that takes the application.
        /// </summary>
        public List<Sp_calculatefactpersonelonlyandwithout21Result> CalculateFactPersonelOnlyAndWithout21(Int32 entryApplicationId, List<V_SROMemberWorkerFactCount> workerFactInfo)
        {
            using (MainDataClassesDataContext db = CreateDataContext())
            {
                T_EntryApplication application = db.T_EntryApplication.Where(p => p.Id == entryApplicationId).FirstOrDefault();

                if (application == null)
                    return null;

                return CalculateFactPersonelOnlyAndWithout21(application, workerFactInfo);
            }
        }
    }    
}
