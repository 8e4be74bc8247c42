/*
 * Reads a member form's material base, workers, promoters and legal detail tables for display.
 * Where related rows are needed, DataLoadOptions is set on a fresh context before the first query.
 * The related rows are then fetched with their parent and stay readable after the context is
 * disposed. GetSROMemberFormWorkers also fills display-only fields: document counts on each
 * education and training summary, and text descriptions of each service and division taken from
 * full lookup tables read once. The law methods each return one table filtered by member form id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using TelreDor.Common.Helpers;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.WCFServer.DAL
{
    public partial class SROMemberManager : BaseDataManager<T_SROMemberForm, T_SROMemberForm>
    {
        public List<T_SROMemberFormMTB> GetSROMemberFormMTB(int memberId, int? categoryId, int? mtbTypeId,int? sroId, int? periodId)
        {
            using (var ctx = CreateDataContext())
            {
                // LoadOptions has to be assigned before ctx runs any query; each MTB then comes
                // back with its category links and their service categories.
                var lo = new DataLoadOptions();
                lo.LoadWith<T_SROMemberFormMTB>(p => p.T_SROMemberFormMTBServiceCategory);
                lo.LoadWith<T_SROMemberFormMTBServiceCategory>(p => p.T_ServiceCategory);
                ctx.LoadOptions = lo;

                // A null filter becomes 0, and 0 means the query below does not filter on that
                // value.
                int intCategoryId = categoryId ?? 0;
                int intMtbTypeId = mtbTypeId ?? 0;
                int intSROId = sroId ?? 0;
                int intPeriodId = periodId ?? 0;

                // When categoryId is positive, only that category decides, and sroId and periodId
                // are ignored. When it is 0, an MTB needs at least one linked category that
                // matches the SRO and period filters. So an MTB with no linked categories is never
                // returned, even with every filter empty. A negative categoryId matches neither
                // branch and gives an empty list.
                var items = ctx.T_SROMemberFormMTB
                                .Where(p => (p.SROMemberFormId == memberId)
                                            &&
                                            (
                                                (intMtbTypeId == 0) ||
                                                (p.MTBTypeId == intMtbTypeId)
                                            )
                                            &&
                                            (
                                                (intCategoryId > 0 && p.T_SROMemberFormMTBServiceCategory.Any(q => q.T_ServiceCategory.Id == intCategoryId))
                                                ||
                                                (intCategoryId == 0 && p.T_SROMemberFormMTBServiceCategory.Any(q => (intSROId == 0 || q.T_ServiceCategory.CompanyId == intSROId) && (intPeriodId == 0 || q.T_ServiceCategory.PeriodId == intPeriodId)))
                                            )
                                     ).ToList();

                return items;
            }
        }

        public List<T_SROMemberWorker> GetSROMemberFormWorkers(int memberId)
        {
            using (var ctx = CreateDataContext())
            {
            // Education, training, services and divisions are fetched with each worker, plus the
            // education type of each education and training row, so all of them can be read after
            // ctx is disposed.
            var loadService = new DataLoadOptions();
            loadService.LoadWith<T_SROMemberWorker>(p => p.T_SROMemberWorkerEducation);
            loadService.LoadWith<T_SROMemberWorker>(p => p.T_SROMemberWorkerTraining);
            loadService.LoadWith<T_SROMemberWorker>(p => p.T_SROMemberWorkerService);
            loadService.LoadWith<T_SROMemberWorker>(p => p.T_SROMemberWorkerDivision);
            loadService.LoadWith<T_SROMemberWorkerEducation>(p => p.T_SYS_EducationType);
            loadService.LoadWith<T_SROMemberWorkerTraining>(p => p.T_SYS_EducationType);
            ctx.LoadOptions = loadService;

            var workers = ctx.T_SROMemberWorker.Where(p => p.SROMemberFormId == memberId)
                .Select(s => s.WithEducationSummary().WithTrainingSummary()).ToList();

            foreach (var itm in workers)
            {
                List<Guid> educationGids = itm.T_SROMemberWorkerEducation.Select(s => s.Gid).ToList();
                List<Guid> trainingGids = itm.T_SROMemberWorkerTraining.Select(s => s.Gid).ToList();

                // One query per worker, returning all file headers whose RowId equals the Gid of
                // any of that worker's education or training rows.
                var linkedFiles = ctx.T_Main_FileHeader.Where(p => (educationGids.Contains(p.RowId)) || (trainingGids.Contains(p.RowId))).ToList();

                    for (int i = 0; i < itm.EducationSummaryCustom.Count; i++)
                    {
                        // Each summary item gets the number of those files whose RowId equals its
                        // Gid. The item is written back into the list so the count is kept even if
                        // the element type is a value type.
                        MultiLinkColumnCustomData linkData = itm.EducationSummaryCustom[i];
                        linkData.LinkedDocumentsCount = linkedFiles.Count(c => c.RowId == linkData.Gid);
                        itm.EducationSummaryCustom[i] = linkData;
                    }
                    for (int i = 0; i < itm.TrainingSummaryCustom.Count; i++)
                    {
                        MultiLinkColumnCustomData linkData = itm.TrainingSummaryCustom[i];
                        linkData.LinkedDocumentsCount = linkedFiles.Count(c => c.RowId == linkData.Gid);
                        itm.TrainingSummaryCustom[i] = linkData;
                    }
            }

            if (workers != null && workers.Count > 0)
            {
                // The whole service category, service and division tables are read once and
                // searched in memory for every worker.
                var lstServiceCategory = ctx.T_ServiceCategory.ToList();
                var lstService = ctx.T_Service.ToList();

                var lstMemberDivision = ctx.T_MemberDivision.ToList();

                foreach (var wor in workers)
                {
                    if (wor.T_SROMemberWorkerService != null && wor.T_SROMemberWorkerService.Count > 0)
                    {
                        foreach (var service in wor.T_SROMemberWorkerService)
                        {
                            T_ServiceCategory category = lstServiceCategory.FirstOrDefault(p => p.Id == service.CategoryId);
                            T_Service serv = lstService.FirstOrDefault(p => p.Id == service.ServiceId);

                            // A found category sets the description to its Code, and a found
                            // service appends its Code in brackets: category "K1" with service
                            // "S2" gives "K1(S2)". If only the service is found, its bracketed
                            // code is appended to the earlier description, giving "(S2)" when that
                            // was null.
                            if (category != null)
                                service.ServiceCategoryDescription = category.Code;

                            if (serv != null)
                                service.ServiceCategoryDescription = service.ServiceCategoryDescription + "(" + serv.Code + ")";
                                
                        }
                    }

                    if (wor.T_SROMemberWorkerDivision != null && wor.T_SROMemberWorkerDivision.Count > 0)
                    {
                        foreach (var div in wor.T_SROMemberWorkerDivision)
                        {
                            T_MemberDivision divis = lstMemberDivision.FirstOrDefault(p => p.Id == div.MemberDivisionId);

                            if (divis != null)
                            {
                                // The division's ShortName is preferred, and an empty or null
                                // ShortName falls back to Name. A division id with no match leaves
                                // the description unchanged.
                                div.MemberDivisionDescription = (!String.IsNullOrEmpty(divis.ShortName)) ? divis.ShortName : divis.Name;
                            }
                        }
                    }
                }
            }

            return workers;
            }
        }

        public List<T_SROMemberFormPromoter> GetSROMemberFormPromoters(int memberId)
        {
            using (var ctx = CreateDataContext())
            {
            // Promoters come back with their affiliate rows already loaded.
            var lo = new DataLoadOptions();
            lo.LoadWith<T_SROMemberFormPromoter>(p => p.T_SROMemberFormPromoterAffiliate);
            ctx.LoadOptions = lo;
            var items = ctx.T_SROMemberFormPromoter.Where(p => p.SROMemberFormId == memberId).ToList();

            return items;
            }
        }

        public List<T_SROMemberLawActivityCategory> GetSROMemberLawActivityCategory(int memberId)
        {
            using (var ctx = CreateDataContext())
            {
            // Like the other law getters below, returns every row of one table for the member
            // form, or an empty list.
            return ctx.T_SROMemberLawActivityCategory.Where(p => p.SROMemberFormId == memberId).ToList();
            }
        }

        public List<T_SROMemberLawHistory> GetSROMemberLawHistoryForm(int memberId)
        {
            using (var ctx = CreateDataContext())
            {
            return ctx.T_SROMemberLawHistory.Where(p => p.SROMemberFormId == memberId).ToList();
            }
        }

        public List<T_SROMemberLawReorganization> GetSROMemberLawReorganization(int memberId)
        {
            using (var ctx = CreateDataContext())
            {
            return ctx.T_SROMemberLawReorganization.Where(p => p.SROMemberFormId == memberId).ToList();
            }
        }

        public List<T_SROMemberLawDeveloperObjects> GetSROMemberLawDeveloperObjects(int memberId)
        {
            using (var ctx = CreateDataContext())
            {
            return ctx.T_SROMemberLawDeveloperObjects.Where(p => p.SROMemberFormId == memberId).ToList();
            }
        }

        public List<T_SROMemberLawBranch> GetSROMemberLawBranches(int memberId)
        {
            using (var ctx = CreateDataContext())
            {
            return ctx.T_SROMemberLawBranch.Where(p => p.SROMemberFormId == memberId).ToList();
            }
        }

        public V_SROMemberLawJur GetSROMemberLawJur(int memberId)
        {
            using (var ctx = CreateDataContext())
            {
                // SingleOrDefault throws when more than one form has this id.
                var entity = ctx.T_SROMemberForm.SingleOrDefault(s => s.Id == memberId);

                if (entity == null)
                {
                    // An unknown id gives empty lists rather than nulls, so callers can read every
                    // part without null checks.
                    return new V_SROMemberLawJur()
                    {
                        Info = new List<T_SROMemberLawJurInfo>(),
                        Functions = new List<T_SROMemberLawJurFunction>(),
                        Leaders = new List<T_SROMemberLawJurLeader>(),
                        Partners = new List<T_SROMemberLawJurPartners>(),
                        Workers = new List<T_SROMemberLawJurWorker>()
                    };
                }

                // Each child set is read lazily and copied with ToList while ctx is still open.
                return new V_SROMemberLawJur()
                {
                    Info = entity.T_SROMemberLawJurInfo.ToList(),
                    Functions = entity.T_SROMemberLawJurFunction.ToList(),
                    Leaders = entity.T_SROMemberLawJurLeader.ToList(),
                    Partners = entity.T_SROMemberLawJurPartners.ToList(),
                    Workers = entity.T_SROMemberLawJurWorker.ToList()
                };
            }
        }
    }
}
