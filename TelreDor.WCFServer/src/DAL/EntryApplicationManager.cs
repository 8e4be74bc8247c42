/*
 * Reads and updates entry applications, their member forms, requested services, bank lookups,
 * presidium meeting assignments and agreement and certificate numbers through LINQ to SQL. Each
 * public method opens its own data context with CreateDataContext, runs queries or stored
 * procedures, and returns entities after the context is disposed, so associations not loaded
 * before disposal cannot be fetched by callers. LoadEntity, GetMemberFormByApplicationId and
 * GetEntryApplicationById share one private helper that fills document counts on the member form's
 * child rows and reorders its incoming documents. Service lists come from the
 * Sp_selectentryapplicationservices procedure and are reshaped per application type, with an extra
 * pass that attaches service details when the user context's NPCase is Aliance. Agreement numbers
 * draw on a per-SRO counter that is incremented and submitted at once, so every call that builds a
 * number advances it.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.ServiceModel;
using System.Transactions;
using System.Xml.Linq;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DataContracts.LookUpViews;

namespace TelreDor.WCFServer.DAL
{
    public partial class EntryApplicationManager : BaseDataManager<T_EntryApplication, T_EntryApplication>
    {
        /// <summary>
        /// The user context goes to the base manager; its NPCase value is read later to choose how
        /// service lists are filtered and whether service details are attached.
        /// </summary>
        public EntryApplicationManager(UserContext userContext)
            : base(userContext)
        {

        }

        /// <summary>
        /// Loads one application with its member form and five child collections of that form
        /// eagerly in a single query context, then adds document counts. Returns null when no
        /// application has the id, and the helper is skipped in that case.
        /// </summary>
        public override T_EntryApplication LoadEntity(int entityId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // Load options must be assigned before the first query runs on this context; LINQ
                // to SQL rejects changes to LoadOptions once results have been returned.
                DataLoadOptions options = new DataLoadOptions();
                options.LoadWith<T_EntryApplication>(l => l.T_SROMemberForm);
                options.LoadWith<T_SROMemberForm>(l => l.T_SROMemberLicence);
                options.LoadWith<T_SROMemberForm>(l => l.T_SROMemberIncomingDocument);
                options.LoadWith<T_SROMemberForm>(l => l.T_SROMemberFormPromoter);
                options.LoadWith<T_SROMemberForm>(l => l.T_SROMemberWorker);
                options.LoadWith<T_SROMemberForm>(l => l.T_SROMemberInsurance);
                dc.LoadOptions = options;
                T_EntryApplication result = dc.T_EntryApplication.FirstOrDefault(p => p.Id == entityId);
                if (result != null)
                {
                    // The return value is ignored because the helper changes the loaded member
                    // form in place, so result already carries the counts and the sorted incoming
                    // documents.
                    GetMemberFormByApplicationId(dc, result);
                }
                return result;
            }
        }

        /// <summary>
        /// The projection runs in SQL, so only the four bank columns are read; when no bank has the
        /// BIK the result is null, and when several do, the first one is returned.
        /// </summary>
        public BankLookUpItem GetBankByBIK(string bik)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                return dc.T_Bank.Where(p => p.BIK == bik).Select(p => new BankLookUpItem()
                    {
                        BIK = p.BIK,
                        CorrAccount = p.CorrAccount,
                        FullName = p.FullName,
                        Id = p.Id
                    }).FirstOrDefault();
            }
        }

        /// <summary>
        /// Sets both flags on the passed object and returns that same instance. A flag is true when
        /// another application in the same SRO has a member form with the same INN or OGRN; the
        /// member form whose Id equals entry.Id is skipped, so a form being edited does not match
        /// itself.
        /// </summary>
        public V_EntryUniq ExistsInSRO(V_EntryUniq entry)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                entry.INNExists = dc.T_EntryApplication.Where(p => p.SROId == entry.SROId && p.T_SROMemberForm.INN == entry.INN && p.T_SROMemberForm.Id != entry.Id).Count() > 0;
                entry.OGRNExists = dc.T_EntryApplication.Where(p => p.SROId == entry.SROId && p.T_SROMemberForm.OGRN == entry.OGRN && p.T_SROMemberForm.Id != entry.Id).Count() > 0;
                return entry;
            }
        }

        /// <summary>
        /// With a null userId every company is returned. Otherwise only companies linked to the
        /// user are returned, and only those that are not route companies and whose parent exists
        /// and is not a route company either. A company with no parent is therefore left out. Id
        /// and NullableId both receive the company id, and Value receives its Code.
        /// </summary>
        public List<DictionaryProperty> GetUserOffices(int? userId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                IQueryable<T_Company> query = null;
                if (userId == null)
                {
                    query = dc.T_Company;
                }
                else
                {
                    query = dc.T_UserCompany.Where(p => p.UserId == userId && p.T_Company.IsRoute == false && p.T_Company.ParentCompany != null && !p.T_Company.ParentCompany.IsRoute).Select(p => p.T_Company);
                }

                return query.Select(p => new DictionaryProperty() { Id = p.Id, NullableId = p.Id, Value = p.Code }).ToList();
            }
        }

        /// <summary>
        /// Single throws when no application or more than one application has this number, so
        /// callers must pass an existing, unique number.
        /// </summary>
        public int GetStatusEntryByNumber(string entryNumber)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                return dc.T_EntryApplication.Single(i => i.Number == entryNumber).StatusId;
            }
        }

        /// <summary>
        /// Only deletedList is acted on here: the T_P_EntryApplication rows whose EntryId is in it
        /// are marked for deletion and submitted together. A null deletedList throws at Count. The
        /// method returns true whenever it finishes, and a submit failure surfaces as an exception
        /// from the helper.
        /// </summary>
        public bool SaveEntryApplicationLists(List<V_EntryApplication> addedList, List<V_EntryApplication> updatedList, List<V_EntryApplication> deletedList)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                if (deletedList.Count > 0)
                {
                    // The local list of ids inside Contains is turned by LINQ to SQL into an IN
                    // clause, so all matching rows are removed in one submit.
                    dc.T_P_EntryApplication.DeleteAllOnSubmit(dc.T_P_EntryApplication.Where(p => deletedList.Select(q => q.Id).Contains(p.EntryId)));
                }

                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);
                return true;
            }
        }

        public decimal GetTaxDefaultAmount(int applicationId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // When the procedure returns null for the application, 5000 is returned instead.
                return dc.GetDefaultTaxAmount(applicationId) ?? 5000;
            }
        }

        /// <summary>
        /// Uses the same eager loading as LoadEntity, but a missing application is not checked
        /// here: the helper receives null and throws NullReferenceException instead of returning
        /// null.
        /// </summary>
        public T_SROMemberForm GetMemberFormByApplicationId(int applicationId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                DataLoadOptions options = new DataLoadOptions();
                options.LoadWith<T_EntryApplication>(l => l.T_SROMemberForm);
                options.LoadWith<T_SROMemberForm>(l => l.T_SROMemberLicence);
                options.LoadWith<T_SROMemberForm>(l => l.T_SROMemberIncomingDocument);
                options.LoadWith<T_SROMemberForm>(l => l.T_SROMemberFormPromoter);
                options.LoadWith<T_SROMemberForm>(l => l.T_SROMemberWorker);
                options.LoadWith<T_SROMemberForm>(l => l.T_SROMemberInsurance);
                dc.LoadOptions = options;

                T_EntryApplication entryApplicationIncluded = dc.T_EntryApplication.FirstOrDefault(p => p.Id == applicationId);
                return GetMemberFormByApplicationId(dc, entryApplicationIncluded);
            }
        }

        /// <summary>
        /// Finds the member-fellow service that matches a stored application service by following
        /// service, then application, then member fellow. Returns null as soon as one link is
        /// missing. The match requires equal CategoryId and ServiceCategoryPeriodId and an equal
        /// ServiceId, where two null ServiceIds also count as equal. The navigation properties are
        /// read while the context is still open.
        /// </summary>
        private T_MemberFellowService GetMemberFellowServiceByEntryApplicationServiceId(int entryApplicationServiceId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                T_MemberFellowService result = null;
                T_EntryApplicationService entryApplicationService = dc.T_EntryApplicationService.Where(p => p.Id == entryApplicationServiceId).FirstOrDefault();
                if (entryApplicationService != null)
                {
                    T_EntryApplication entryApplication = entryApplicationService.T_EntryApplication;
                    if (entryApplication != null)
                    {
                        T_MemberFellow memberFellow = entryApplication.T_MemberFellow;
                        if (memberFellow != null)
                        {
                            result = memberFellow.T_MemberFellowService.Where(p => p.CategoryId == entryApplicationService.CategoryId && p.ServiceCategoryPeriodId == entryApplicationService.ServiceCategoryPeriodId && (p.ServiceId == entryApplicationService.ServiceId || (p.ServiceId == null && entryApplicationService.ServiceId == null))).FirstOrDefault();
                        }
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Works on a context supplied by the caller, so it can run inside that caller's unit of
        /// work. A missing application throws NullReferenceException with the id in the message,
        /// and an application TypeId outside the handled enum values throws
        /// NotImplementedException.
        /// </summary>
        internal static List<T_EntryApplicationService> GetEntryApplicationServicesFromDC(MainDataClassesDataContext dc, UserContext userContext, int entryApplicationId, int sroId)
        {
            T_EntryApplication entryApplication = dc.T_EntryApplication.FirstOrDefault(p => p.Id == entryApplicationId);
            if (entryApplication == null)
            {
                throw new NullReferenceException(String.Format("GetEntryApplicationServices.T_EntryApplication id = {0}", entryApplicationId));
            }

            int entryApplicationTypeId = entryApplication.TypeId;
            List<T_EntryApplicationService> result = null;

            switch ((EntryApplicationTypes)entryApplicationTypeId)
            {
                case EntryApplicationTypes.Entry:
                    // For Entry every procedure row is converted, with true passed as the second
                    // argument of ConvertFromView.
                    result = dc.Sp_selectentryapplicationservices(entryApplicationId, sroId, null, null, false).ToList().Select(p => T_EntryApplicationService.ConvertFromView(p, true)).ToList();
                    break;
                case EntryApplicationTypes.PermitDecrease:
                    // For PermitDecrease the Where keeps category rows (null ServiceId) and
                    // service rows with a non-zero Id, so service rows with Id 0 are dropped. The
                    // RemoveAll then drops category rows with Id 0 that have no service row left
                    // in their category. For example, a category 7 row with Id 0 stays only if
                    // some surviving row has CategoryId 7 and a ServiceId.
                    result = dc.Sp_selectentryapplicationservices(entryApplicationId, sroId, null, null, false).Where(p => p.ServiceId == null || p.Id != 0).Select(p => T_EntryApplicationService.ConvertFromView(p, true)).ToList();
                    result.RemoveAll(p => p.ServiceId == null && p.Id == 0 && result.Where(q => q.CategoryId == p.CategoryId && q.ServiceId != null).Count() == 0);
                    break;
                case EntryApplicationTypes.PermitIncrease:
                case EntryApplicationTypes.PermitChange:
                    // PermitIncrease and PermitChange both keep every procedure row unchanged.
                    result = dc.Sp_selectentryapplicationservices(entryApplicationId, sroId, null, null, false).Select(p => T_EntryApplicationService.ConvertFromView(p, true)).ToList();
                    break;
                case EntryApplicationTypes.Exclude:
                    // Exclude yields an empty list, so the detail pass below has nothing to
                    // process.
                    result = new List<T_EntryApplicationService>();
                    break;
                default:
                    throw new NotImplementedException();
            }

            // в альянсе получаем название и код услуги по её id
            if ((NPCaseEnum)userContext.NPCase == NPCaseEnum.Aliance)
            {
                // In the Aliance case the whole service detail table is read into memory once to
                // supply Code and FullName by id. Each service then gets a fresh detail set filled
                // from the database, using two queries per service. A ServiceDetailId that has no
                // row in T_ServiceDetail throws NullReferenceException when Code is read.
                var allServicesDetails = dc.T_ServiceDetail.ToList();
                foreach (var item in result)
                {
                    item.T_EntryApplicationServiceDetail = new EntitySet<T_EntryApplicationServiceDetail>();
                    if (dc.T_EntryApplicationServiceDetail.Any(p => p.EntryApplicationServiceId == item.Id))
                    {
                        var items = dc.T_EntryApplicationServiceDetail.Where(p => p.EntryApplicationServiceId == item.Id).ToList();
                        for (int i = 0; i < items.Count; i++)
                        {
                            items[i].Code = allServicesDetails.FirstOrDefault(p => p.Id == items[i].ServiceDetailId).Code;
                            items[i].FullName = allServicesDetails.FirstOrDefault(p => p.Id == items[i].ServiceDetailId).FullName;
                        }
                        item.T_EntryApplicationServiceDetail.AddRange(items);
                    }
                }
            }

            return result;
        }

        public List<T_EntryApplicationService> GetEntryApplicationServices(int entryApplicationId, int sroId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                return GetEntryApplicationServicesFromDC(dc, UserContext, entryApplicationId, sroId);
            }
        }

        /// <summary>
        /// Builds the service list for an application of the given type for an existing member,
        /// starting from procedure rows for the SRO, period and member form. Approval flags from
        /// the member's latest earlier application are merged in where the type uses them. Results
        /// are converted with false as the second argument of ConvertFromView.
        /// </summary>
        public List<T_EntryApplicationService> GetEntryApplicationServicesByCompany(int memberFormId, int sroId, int entryApplicationTypeId, int periodId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                List<T_EntryApplicationService> result = null;
                List<T_EntryApplicationServiceDetail> resultDetail = new List<T_EntryApplicationServiceDetail>();
                List<T_EntryApplicationService> serviceItems = null;

                // Only non-deleted applications of this member in this SRO and period that have a
                // MemberFellowId are considered. They are sorted by RegistrationDate descending,
                // and only the newest is used.
                List<T_EntryApplication> lastEntryApplications = dc.T_EntryApplication.Where(p => p.SROId == sroId && p.SROMemberId == memberFormId && p.PeriodId == periodId && !p.IsDeleted && p.MemberFellowId != null).OrderByDescending(q => q.RegistrationDate).ToList();
                T_EntryApplication entry = lastEntryApplications.FirstOrDefault();
                if (entry != null)
                {
                    // serviceItems stays null when the member has no such application, and every
                    // later use checks for that.
                    serviceItems = dc.T_EntryApplicationService.Where(p => p.EntryApplicationId == entry.Id).ToList();
                }

                // In the Aliance case the detail rows of the earlier application's services are
                // collected here; they are attached later to matching services of the new list.
                if ((NPCaseEnum)UserContext.NPCase == NPCaseEnum.Aliance && serviceItems != null)
                {
                    foreach (var service in serviceItems)
                    {
                        List<T_EntryApplicationServiceDetail> details = dc.T_EntryApplicationServiceDetail.Where(p => p.EntryApplicationServiceId == service.Id).ToList();
                        if (details != null && details.Count > 0)
                        {
                            resultDetail.AddRange(details);
                        }
                    }
                }

                switch ((EntryApplicationTypes)entryApplicationTypeId)
                {
                    case EntryApplicationTypes.Entry:
                        // For Entry the procedure receives no member form id, so the rows do not
                        // depend on the member's earlier approvals.
                        result = dc.Sp_selectentryapplicationservices(null, sroId, periodId, null, false).ToList().Select(p => T_EntryApplicationService.ConvertFromView(p, false)).ToList();
                        break;
                    case EntryApplicationTypes.PermitDecrease:
                        // For PermitDecrease the filter keeps category rows and service rows where
                        // at least one of the four approval flags is true, that is, only services
                        // the member may drop.
                        result = dc.Sp_selectentryapplicationservices(null, sroId, periodId, memberFormId, false)
                            .Where(p => p.ServiceId == null || (p.Approved ?? false) || (p.ApprovedDangerous ?? false) || (p.ApprovedUnique ?? false) || (p.ApprovedAtom ?? false))
                            .Select(p => T_EntryApplicationService.ConvertFromView(p, false)).ToList();
                        
                        // Category rows with no approval of their own are removed when no service
                        // row remains in their category. For example, an unapproved category 3 row
                        // is removed unless some row with CategoryId 3 and a ServiceId survived
                        // the filter.
                        result.RemoveAll(p => p.ServiceId == null && !((p.Approved ?? false) || (p.ApprovedDangerous ?? false) || (p.ApprovedUnique ?? false) || (p.ApprovedAtom ?? false)) && result.Where(q => q.CategoryId == p.CategoryId && q.ServiceId != null).Count() == 0);

                        // Each remaining row is marked as a decrease service, and every applied or
                        // approved flag that holds a value is reset to false while null flags stay
                        // null. For example, Approved true becomes false and ApprovedAtom null
                        // stays null.
                        foreach (T_EntryApplicationService item in result)
                        {
                            item.IsDecreaseService = true;
                            item.Applicated = (item.Applicated == null ? (bool?)null : false);
                            item.ApplicatedDangerous = (item.ApplicatedDangerous == null ? (bool?)null : false);
                            item.ApplicatedUnique = (item.ApplicatedUnique == null ? (bool?)null : false);
                            item.ApplicatedAtom = (item.ApplicatedAtom == null ? (bool?)null : false);

                            item.Approved = (item.Approved == null ? (bool?)null : false);
                            item.ApprovedDangerous = (item.ApprovedDangerous == null ? (bool?)null : false);
                            item.ApprovedUnique = (item.ApprovedUnique == null ? (bool?)null : false);
                            item.ApprovedAtom = (item.ApprovedAtom == null ? (bool?)null : false);
                        }
                        break;
                    case EntryApplicationTypes.PermitChange:
                        {
                            // For PermitChange every procedure row is kept. Each of the four
                            // approval kinds is handled on its own: a true approval sets the
                            // matching Applicated and Recommended flags, and false or null leaves
                            // them as ConvertFromView set them.
                            result = dc.Sp_selectentryapplicationservices(null, sroId, periodId, memberFormId, false).Select(p => T_EntryApplicationService.ConvertFromView(p, false)).ToList();

                            foreach (T_EntryApplicationService current in result)
                            {
                                if ((current.Approved ?? false) && current.Approved == true)
                                {
                                    current.Applicated = true;
                                    current.Recommended = true;
                                }

                                if ((current.ApprovedDangerous ?? false) && current.ApprovedDangerous == true)
                                {
                                    current.ApplicatedDangerous = true;
                                    current.RecommendedDangerous = true;
                                }

                                if ((current.ApprovedUnique ?? false) && current.ApprovedUnique == true)
                                {
                                    current.ApplicatedUnique = true;
                                    current.RecommendedUnique = true;
                                }

                                if ((current.ApprovedAtom ?? false) && current.ApprovedAtom == true)
                                {
                                    current.ApplicatedAtom = true;
                                    current.RecommendedAtom = true;
                                }

                                // Approvals from the matching service of the latest earlier
                                // application are merged in. The match uses CategoryId and
                                // ServiceId, and two null ServiceIds count as equal. Flags are
                                // only ever set to true here and never cleared, so a service is
                                // applied when either source approved it.
                                if (serviceItems != null)
                                {
                                    T_EntryApplicationService service = serviceItems.Where(p => p.CategoryId == current.CategoryId && (p.ServiceId == current.ServiceId || (p.ServiceId == null && current.ServiceId == null))).FirstOrDefault();
                                    if (service != null)
                                    {
                                        if ((service.Approved ?? false) && service.Approved == true)
                                        {
                                            current.Applicated = true;
                                            current.Recommended = true;
                                        }
                                        if ((service.ApprovedDangerous ?? false) && service.ApprovedDangerous == true)
                                        {
                                            current.ApplicatedDangerous = true;
                                            current.RecommendedDangerous = true;
                                        }
                                        if ((service.ApprovedUnique ?? false) && service.ApprovedUnique == true)
                                        {
                                            current.ApplicatedUnique = true;
                                            current.RecommendedUnique = true;
                                        }
                                        if ((service.ApprovedAtom ?? false) && service.ApprovedAtom == true)
                                        {
                                            current.ApplicatedAtom = true;
                                            current.RecommendedAtom = true;
                                        }
                                    }
                                }
                            }
                            break;
                        }
                    case EntryApplicationTypes.PermitIncrease:
                        // For PermitIncrease, ATOM and Syneria keep rows where Approved or
                        // ApprovedDangerous is false, and Aliance also checks ApprovedUnique and
                        // ApprovedAtom. A null flag does not count as false, so rows without that
                        // kind are not kept on its account. Any other NPCase throws
                        // NotImplementedException.
                        switch ((NPCaseEnum)UserContext.NPCase)
                        {
                            case NPCaseEnum.ATOM:
                            case NPCaseEnum.Syneria:
                                result = dc.Sp_selectentryapplicationservices(null, sroId, periodId, memberFormId, false).Where(p => p.Approved == false || p.ApprovedDangerous == false).ToList().Select(p => T_EntryApplicationService.ConvertFromView(p, false)).ToList();
                                break;
                            case NPCaseEnum.Aliance:
                                result = dc.Sp_selectentryapplicationservices(null, sroId, periodId, memberFormId, false).Where(p => p.Approved == false || p.ApprovedDangerous == false || p.ApprovedUnique == false || p.ApprovedAtom == false).ToList().Select(p => T_EntryApplicationService.ConvertFromView(p, false)).ToList();
                                break;
                            default:
                                throw new NotImplementedException();
                        }

                        // Only the plain Approved flag is copied into Applicated and Recommended
                        // here; the dangerous, unique and atom approvals are left as converted.
                        foreach (T_EntryApplicationService item in result)
                        {
                            if ((item.Approved ?? false) && item.Approved == true)
                            {
                                item.Applicated = true;
                                item.Recommended = true;
                            }
                        }
                        break;
                    case EntryApplicationTypes.Exclude:
                        result = new List<T_EntryApplicationService>();
                        break;
                    default:
                        throw new NotImplementedException();
                }

                // Each service gets a new detail set made of the earlier application's details
                // with the same ServiceCategoryId and ServiceId (two nulls count as equal). Code
                // and FullName are filled from the in-memory detail table, and SetAsNew is called
                // on each detail before it is attached. A ServiceDetailId missing from
                // T_ServiceDetail throws NullReferenceException.
                if ((NPCaseEnum)UserContext.NPCase == NPCaseEnum.Aliance)
                {
                    List<T_ServiceDetail> allServicesDetails = dc.T_ServiceDetail.ToList();
                    foreach (var item in result)
                    {
                        item.T_EntryApplicationServiceDetail = new EntitySet<T_EntryApplicationServiceDetail>();
                        List<T_EntryApplicationServiceDetail> detailItems = resultDetail.Where(p => p.ServiceCategoryId == item.CategoryId && (p.ServiceId == item.ServiceId || (p.ServiceId == null && item.ServiceId == null))).ToList();
                        if (detailItems != null && detailItems.Count > 0)
                        {
                            for (int i = 0; i < detailItems.Count; i++)
                            {
                                detailItems[i].Code = allServicesDetails.FirstOrDefault(p => p.Id == detailItems[i].ServiceDetailId).Code;
                                detailItems[i].FullName = allServicesDetails.FirstOrDefault(p => p.Id == detailItems[i].ServiceDetailId).FullName;
                                detailItems[i].SetAsNew();
                            }
                            item.T_EntryApplicationServiceDetail.AddRange(detailItems);
                        }
                    }
                }

                return result;
            }
        }

        public List<T_ServiceDetail> GetServiceDetailList()
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                return dc.T_ServiceDetail.ToList();
            }
        }
        /// <summary>
        /// A null serviceId selects only details with a null ServiceId in the category, because of
        /// the explicit null pair in the filter.
        /// </summary>
        public List<T_ServiceDetail> GetServiceDetailListByCategoryAndService(int categoryId, int? serviceId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                return dc.T_ServiceDetail.Where(p => p.ServiceCategoryId == categoryId && (p.ServiceId == serviceId || (p.ServiceId == null && serviceId == null))).ToList();
            }
        }

        /// <summary>
        /// Each recommendation's DocumentCount is the number of non-deleted T_Main_FileHeader rows
        /// whose RowId equals the recommendation's Gid and whose StereoTypeId is 15. These counts
        /// take one query per recommendation.
        /// </summary>
        public List<T_EntryApplicationRecomendation> GetEntryApplicationRecomendations(int entryApplicationId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                var recomendations = dc.T_EntryApplicationRecomendation
                        .Where(w => w.EntryApplicationId == entryApplicationId).ToList();
                foreach (T_EntryApplicationRecomendation item in recomendations)
                {
                    dc.T_LinkedDocumentHeader.Where(p => p.RowId == item.Id && p.LinkStereoTypeId == 15 && p.IsDeleted == false).Count();
                    int docs = dc.T_Main_FileHeader.Where(p => p.RowId == item.Gid && p.StereoTypeId == 15 && p.IsDeleted == false).Count();
                    item.DocumentCount = docs;
                }
                return recomendations;
            }
        }

        /// <summary>
        /// Throws NullReferenceException for a null application and returns null when the
        /// application has no member form. Otherwise it sets DocumentCount on each insurance row
        /// from file headers with StereoTypeId 6 and IncomingDocumentsCount on each incoming
        /// document from StereoTypeId 4, matching RowId to the row's Gid. It then reorders the
        /// incoming documents by Order. The form is changed in place and also returned.
        /// </summary>
        private T_SROMemberForm GetMemberFormByApplicationId(MainDataClassesDataContext dc, T_EntryApplication application)
        {
            if (application == null)
                throw new NullReferenceException();

            T_SROMemberForm memberForm = application.T_SROMemberForm;
            if (memberForm != null)
            {
                int count = 0;

                foreach (var item in memberForm.T_SROMemberInsurance)
                {
                    dc.T_LinkedDocumentHeader.Where(p => p.RowId == item.Id && p.LinkStereoTypeId == 6 && p.IsDeleted == false).Count();
                    count = dc.T_Main_FileHeader.Where(p => p.RowId == item.Gid && p.StereoTypeId == 6 && p.IsDeleted == false).Count();
                    item.DocumentCount = count;
                }

                foreach (var item in memberForm.T_SROMemberIncomingDocument)
                {
                    dc.T_LinkedDocumentHeader.Where(p => p.RowId == item.Id && p.LinkStereoTypeId == 4 && p.IsDeleted == false).Count();
                    count = dc.T_Main_FileHeader.Where(p => p.RowId == item.Gid && p.StereoTypeId == 4 && p.IsDeleted == false).Count();
                    item.IncomingDocumentsCount = count;
                }

                // ToList fixes the sorted copy before Clear; OrderBy is deferred over the same
                // collection, so clearing first would leave nothing to add back.
                var incomingDocs = memberForm.T_SROMemberIncomingDocument.OrderBy(p => p.Order).ToList();
                memberForm.T_SROMemberIncomingDocument.Clear();
                memberForm.T_SROMemberIncomingDocument.AddRange(incomingDocs);
            }

            return memberForm;
        }

        public T_MemberFellow GetMemberFellowById(int id)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                T_MemberFellow memberFellow = dc.T_MemberFellow.Where(w => w.Id == id).FirstOrDefault();
                return memberFellow;
            }
        }

        public T_EntryApplication GetEntryApplication(int id)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                T_EntryApplication ea = GetEntryApplicationById(dc, id);
                return ea;
            }
        }

        /// <summary>
        /// This overload sets no load options, so the member form and its collections are loaded
        /// lazily through the caller's context, which must still be open while they are read.
        /// </summary>
        public T_EntryApplication GetEntryApplicationById(MainDataClassesDataContext dc, int id)
        {
            T_EntryApplication ea = dc.T_EntryApplication.Where(p => p.Id == id).FirstOrDefault();
            if (ea != null)
                GetMemberFormByApplicationId(dc, ea);
            return ea;
        }

        /// <summary>
        /// Сохраняет заявку на вступление в саморегулируемую организацию
        /// </summary>
        public T_EntryApplication SaveEntryApplicationSoursable(T_EntryApplication entryApplication, S_SROMember sroMember)
        {
            // After the base SaveEntity call the application is read again by its id through
            // LoadEntity, so the caller receives the stored state with the member form, its
            // collections and the document counts.
            SaveEntity(entryApplication, false, false);
            return LoadEntity(entryApplication.Id);
        }

        /// <summary>
        /// Both filters are optional and are applied only when given, and the categories are
        /// ordered by Range. A non-empty result gets an extra category with Id -1, Code " - " and
        /// the name "Без группировки" appended after sorting; an empty result stays empty.
        /// </summary>
        public List<T_ServiceCategory> GetServiceCategoryList(int? companyId, int? periodId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                IQueryable<T_ServiceCategory> serviceCategories = dc.T_ServiceCategory;
                if (companyId != null)
                {
                    serviceCategories = serviceCategories.Where(p => p.CompanyId == companyId);
                }

                if (periodId != null)
                {
                    serviceCategories = serviceCategories.Where(p => p.PeriodId == periodId);
                }

                List<T_ServiceCategory> result = serviceCategories.OrderBy(p => p.Range).ToList();
                if (result.Count() > 0)
                {
                    result.Add(new T_ServiceCategory() { Id = -1, Code = " - ", FullName = "Без группировки" });
                }

                return result;
            }
        }

        /// <summary>
        /// Agreement numbers use the office (the application's OfficeId, or the SRO company when it
        /// is null) to pick a format, and always use the SRO's counter. Each branch calls
        /// GetNextIdentity, which stores the incremented counter before the string is built. A
        /// missing application, office or SRO throws NullReferenceException.
        /// </summary>
        private string GenerateNextAgreementNumber(MainDataClassesDataContext dc, T_EntryApplication application, DateTime certificateDate)
        {
            if (application == null) throw new NullReferenceException();

            T_Company office = application.OfficeId == null ? dc.T_Company.FirstOrDefault(p => p.Id == application.SROId) : dc.T_Company.FirstOrDefault(p => p.Id == application.OfficeId);
            if (office == null) throw new NullReferenceException();

            T_Company sro = dc.T_Company.FirstOrDefault(p => p.Id == application.SROId);
            if (sro == null) throw new NullReferenceException();

            /////ключ А Центральное подразделение
            /////формат номера: порядковый номер / месяц - год + ключ А + ключ М
            if (office.IsRoute || (office.ParentCompanyId != null && office.ParentCompany.IsRoute))
            {
                // Route offices, or offices with a route parent, get counter/month-two-digit-year
                // plus the office prefix in lower case. For example, counter 42 in month 3 with
                // office prefix AB gives 42/03- followed by the two-digit year and ab.
                return String.Format("{0}/{1}-{2}{3}", GetNextIdentity(dc, sro, "AggreementNumberIdentity"),
                    String.Format("{0:00}", certificateDate.Month), certificateDate.ToString("yy"), office.CompanyPrefix.ToLower());
            }
            else
            {
                ////ключ Б ОМ,филиаса,регион. представительства
                ////формат номера: порядковый номер - код региона из справочника регионов / месяц - год + ключ В (table States.Code) + ключ М
                return String.Format("{0}-{1}/{2}-{3}{4}", GetNextIdentity(dc, sro, "AggreementNumberIdentity"),
                    office.RegionIndexCode, String.Format("{0:00}", certificateDate.Month), certificateDate.ToString("yy"), sro.CompanyPrefix.ToLower());
            }


        }

        /// <summary>
        /// The certificate number uses the SRO company only, in the form
        /// counter/month-two-digit-year plus the SRO prefix in lower case; a missing application or
        /// SRO throws NullReferenceException.
        /// </summary>
        private string GenerateNextCertificateNumber(MainDataClassesDataContext dc, T_EntryApplication application, DateTime certificateDate)
        {
            if (application == null) throw new NullReferenceException();

            T_Company sro = dc.T_Company.FirstOrDefault(p => p.Id == application.SROId);
            if (sro == null) throw new NullReferenceException();

            ////формат номера: порядковый номер / месяц - год + ключ М
            return String.Format("{0}/{1}-{2}{3}", GetNextIdentity(dc, sro, "CertificateNumberIdentity"),
                String.Format("{0:00}", certificateDate.Month), certificateDate.ToString("yy"), sro.CompanyPrefix.ToLower());
        }

        /// <summary>
        /// For the agreement key the company's AgreementNumber is treated as 0 when null, increased
        /// by one and submitted at once. A first call therefore returns 1, and later calls return
        /// one more than the stored value. An unknown key throws ArgumentOutOfRangeException.
        /// </summary>
        private int GetNextIdentity(MainDataClassesDataContext dc, T_Company company, string key)
        {
            switch (key)
            {
                case "AggreementNumberIdentity":
                    company.AgreementNumber = (company.AgreementNumber ?? 0)+1;
                    // SubmitChanges writes every pending change tracked by this context, not only
                    // the counter.
                    dc.SubmitChanges();
                    return company.AgreementNumber.Value;
                case "CertificateNumberIdentity":
                    return 0;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Numbers are generated only for items that ask for them and do not have one yet. A null
        /// CertificateDate falls back to the current time, and First throws when the item's
        /// application does not exist. All items share one context, so two agreement items for the
        /// same SRO receive consecutive counter values. The input list is changed in place and
        /// returned.
        /// </summary>
        public List<V_OrderInfo> GenerateOrderInfo(List<V_OrderInfo> orderList)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                foreach (V_OrderInfo item in orderList)
                {
                    if (item.IsCreateAggreement && String.IsNullOrEmpty(item.AggreementNumber))
                    {
                        item.AggreementNumber = GenerateNextAgreementNumber(dc,
                            dc.T_EntryApplication.First(p => p.Id == item.EntryApplicationId),
                            item.CertificateDate ?? DateTime.Now);
                    }

                    if (item.IsCreateCertificate && String.IsNullOrEmpty(item.CertificateNumber))
                    {
                        item.CertificateNumber = GenerateNextCertificateNumber(dc,
                            dc.T_EntryApplication.First(p => p.Id == item.EntryApplicationId),
                            item.CertificateDate ?? DateTime.Now);
                    }
                }

                return orderList;
            }
        }

        /// <summary>
        /// Returns a two-element list: the bank's full name at index 0 and its correspondent
        /// account at index 1, both null when no bank has the BIK. SingleOrDefault throws when more
        /// than one bank shares it.
        /// </summary>
        public List<string> GetBankAndCorrAccount(string bik)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                List<string> parametrs = new List<string>();
                //получаем по БИК наименование банка и корреспондентский счет
                var search1 = dc.T_Bank.Where(w => w.BIK == bik).ToList();
                var search2 = search1.Select(s => new { sFullName = s.FullName, sAccordNumber = s.CorrAccount }).SingleOrDefault();
                parametrs.Add(search2 == null ? null : search2.sFullName);
                parametrs.Add(search2 == null ? null : search2.sAccordNumber);
                return parametrs;
            }
        }

        /// <summary>
        /// Returns the short name at index 0, an empty string at index 1 and the full name at index
        /// 2. Each value comes from the first member form with the given INN, and First throws when
        /// there is none. CompanyId is not used by the queries.
        /// </summary>
        public List<string> GetFullInfoAboutMember(string INN, int CompanyId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                List<string> parametrs = new List<string>();
                string Num = "";
                //по выбранному ИНН получаем полное имя
                string namefull = dc.T_SROMemberForm.Where(w => w.INN == INN).Select(s2 => s2.FullName).First();
                //по ИНН получаем его имя
                string name = dc.T_SROMemberForm.Where(w => w.INN == INN).Select(s2 => s2.Name).First();
                parametrs.Add(name); //0
                parametrs.Add(Num); //1

                parametrs.Add(namefull);//2
                return parametrs;
            }
        }
        ///////вывод номерка в форму
        public string GenerateNextCertificateNumber(int sroMemberFormId, DateTime certificateDate)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                return GenerateNextCertificateNumber(dc, dc.T_EntryApplication.FirstOrDefault(p => p.SROMemberId==sroMemberFormId), certificateDate);
            }
        }

        /// <summary>
        /// As with the certificate variant, but GetNextIdentity saves the incremented agreement
        /// counter, so each call, even one made only to show a number, uses up a value.
        /// </summary>
        public string GenerateNextAggreementNumber(int sroMemberFormId, DateTime certificateDate)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                return GenerateNextAgreementNumber(dc, dc.T_EntryApplication.FirstOrDefault(p => p.SROMemberId == sroMemberFormId), certificateDate);
            }
        }

        /// <summary>
        /// SingleOrDefault throws when several applications share the number and returns null when
        /// none has it. The member form is read before the context closes, but its child
        /// collections are not loaded.
        /// </summary>
        public T_SROMemberForm GetSROMemberForm(string number)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                T_EntryApplication app = dc.T_IUD_EntryApplication.SingleOrDefault(i => i.Number == number);
                if (app == null) return null;

                return app.T_SROMemberForm;
            }
        }

        /// <summary>
        /// Runs in a TransactionScope and returns false, without committing, when the application
        /// is missing, when it is already in a meeting with MeetingStatusId 1, or when the meeting
        /// id does not exist. Otherwise it adds the application to the given meeting, sets the
        /// application's StatusId to 3 and commits both together.
        /// </summary>
        public Boolean SendEntryApplicationToAggreeByPresidiummeetingId(Int32 entryApplicationId, Int32 presidiumMeetingId)
        {
            using (var scope = new TransactionScope())
            {
                using (MainDataClassesDataContext dc = CreateDataContext())
                {
                    var entry = dc.T_IUD_EntryApplication.FirstOrDefault(p => p.Id == entryApplicationId);

                    if (entry == null)
                    {
                        return false;
                    }

                    // This check keeps an application from being placed twice in meetings whose
                    // MeetingStatusId is 1.
                    if (dc.T_PresidiumMeetingMember.Where(p => p.T_PresidiumMeeting.MeetingStatusId == 1 && p.EntryApplicationId == entryApplicationId).Count() > 0)
                    {
                        return false;
                    }

                    var presidiumMeeting = dc.T_PresidiumMeeting.FirstOrDefault(p => p.Id == presidiumMeetingId);

                    if (presidiumMeeting == null)
                    {
                        return false;
                    }

                    presidiumMeeting.T_PresidiumMeetingMember.Add(new T_PresidiumMeetingMember()
                        {
                            EntryApplicationId = entryApplicationId
                        });

                    entry.StatusId = 3;

                    MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);
                    // Complete is called only after a successful submit; if the scope is disposed
                    // without it, the submitted changes are rolled back.
                    scope.Complete();

                    return true;
                }
            }
        }

        /// <summary>
        /// Same steps as the variant above, except the meeting is chosen automatically: the
        /// earliest meeting of the application's SRO with MeetingStatusId 1 whose date is strictly
        /// after today. A meeting dated today is skipped, and false is returned when no such
        /// meeting exists.
        /// </summary>
        public Boolean SendEntryApplicationToAggree(Int32 entryApplicationId)
        {
            using (var scope = new TransactionScope())
            {
                using (MainDataClassesDataContext dc = CreateDataContext())
                {
                    var entry = dc.T_IUD_EntryApplication.FirstOrDefault(p => p.Id == entryApplicationId);

                    if (entry == null)
                    {
                        return false;
                    }

                    if (dc.T_PresidiumMeetingMember.Where(p => p.T_PresidiumMeeting.MeetingStatusId == 1 && p.EntryApplicationId == entryApplicationId).Count() > 0)
                    {
                        return false;
                    }

                    var topMeetings = dc.T_PresidiumMeeting.OrderBy(p => p.MeetingDate);
                    // The ordering by MeetingDate comes first, so FirstOrDefault picks the
                    // earliest qualifying meeting; only the date part is compared, and the time of
                    // day is ignored.
                    var presidiumMeeting = topMeetings.FirstOrDefault(p => p.SROId == entry.SROId && p.MeetingStatusId == 1 && p.MeetingDate.Date > DateTime.Now.Date);

                    if (presidiumMeeting == null)
                    {
                        return false;
                    }

                    presidiumMeeting.T_PresidiumMeetingMember.Add(new T_PresidiumMeetingMember()
                    {
                        EntryApplicationId = entryApplicationId
                    });

                    entry.StatusId = 3;

                    MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);
                    scope.Complete();

                    return true;
                }
            }
        }

        public List<T_EntryApplication> GetEntryApplicationsByMemberINN(String memberINN)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // Filters through the member form association in SQL; applications without a
                // member form never match.
                List<T_EntryApplication> result = dc.T_EntryApplication.Where(p => p.T_SROMemberForm.INN == memberINN).ToList();
                return result;
            }
        }

        public List<T_EntryApplication> GetEntryApplicationsByMemberId(Int32 memberId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                List<T_EntryApplication> result = dc.T_EntryApplication.Where(p => p.SROMemberId == memberId).ToList();
                return result;
            }
        }

        public Int32? GetLatestPeriodId()
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // The procedure's result is passed on as it is, so null is possible when it yields
                // no period.
                var result = dc.GetLatestPeriodId();

                return result;
            }
        }

        /// <summary>
        /// Returns false for a null or empty list and when no general service has any applied flag
        /// set. Otherwise it sends the filtered services as XML to a procedure and returns true
        /// only when the procedure returns 1, which is what Convert.ToInt32(true) gives.
        /// </summary>
        public Boolean IsGeneralValueRequiredForServices(List<T_EntryApplicationService> services)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                if (services == null || services.Count == 0)
                {
                    return false;
                }

                List<T_EntryApplicationService> filteredServices = new List<T_EntryApplicationService>();
                filteredServices.AddRange(services.Where(p => p.IsGeneral && ((p.Applicated ?? false) || (p.ApplicatedAtom ?? false) || (p.ApplicatedDangerous ?? false) || (p.ApplicatedUnique ?? false))).ToList());

                if (filteredServices == null || filteredServices.Count == 0)
                {
                    return false;
                }

                // Each service becomes a Service element under ROOT, for example ServiceId 5 and
                // CategoryId 2 give a Service element with ServiceId="5" CategoryId="2"
                // IsGeneral="1". A null ServiceId omits that attribute because XElement ignores
                // null content, and IsGeneral is always 1 after the filter.
                XElement items = new XElement("ROOT", filteredServices.Select(p => new XElement("Service",
                    p.ServiceId == null ? null : new XAttribute("ServiceId", p.ServiceId),
                    new XAttribute("CategoryId", p.CategoryId),
                    new XAttribute("IsGeneral", p.IsGeneral == true ? 1 : 0)
                    )));

                return dc.Sp_IsGeneralValueRequiredForServices(items) == Convert.ToInt32(true);
            }
        }

        /// <summary>
        /// Null or empty input returns an empty list without opening a context. Otherwise the input
        /// is split into comma-separated service ids and category ids for the procedure, and rows
        /// with a null CategoryId come back with ServiceCategoryId 0.
        /// </summary>
        public List<V_ServiceCode> GetServicesFromOtherPeriod(int sroId, int periodId, List<V_ServiceCode> services)
        {
            List<V_ServiceCode> result = new List<V_ServiceCode>();

            if (services != null && services.Count > 0)
            {
                using (MainDataClassesDataContext dc = CreateDataContext())
                {
                    string categories = String.Empty;
                    string serviceIds = String.Empty;

                    foreach (V_ServiceCode item in services)
                    {
                        // Items with a null, zero or negative ServiceId are sent by category
                        // instead. For example, inputs with ServiceId 5, with a null ServiceId in
                        // category 2, and with ServiceId 7 give serviceIds "5,7" and categories
                        // "2".
                        if (item.ServiceId != null && item.ServiceId > 0)
                        {
                            if (!String.IsNullOrEmpty(serviceIds))
                            {
                                serviceIds += ",";
                            }
                            serviceIds += item.ServiceId.ToString();
                        }
                        else
                        {
                            if (!String.IsNullOrEmpty(categories))
                            {
                                categories += ",";
                            }
                            categories += item.ServiceCategoryId.ToString();
                        }
                    }

                    result.AddRange(dc.ServiceCategoryCodePeriodTransformation(sroId, periodId, categories, serviceIds).Select(s => new V_ServiceCode()
                    {
                        ServiceId = s.ServiceId,
                        ServiceCategoryId = s.CategoryId ?? 0,
                        Code = s.Code
                    }).ToList());
                }
            }

            return result;
        }
    }
}
