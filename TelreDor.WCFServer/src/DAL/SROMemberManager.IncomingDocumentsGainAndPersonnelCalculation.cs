/*
 * Reads and assembles a member's data for the service layer: incoming-document checklists,
 * document and service history, annual gain figures and personnel calculations. Each public method
 * opens its own data context and disposes it before returning. The document-list methods merge
 * saved rows with unsaved placeholder rows built from the active document types that apply, so
 * callers get one complete checklist. The CalculatePersonel overloads narrow their input to a
 * single entry application. They turn its applied services into an XML list and pass it to the
 * personnel stored procedures, returning the standard and general results in one list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base.Info;

namespace TelreDor.WCFServer.DAL
{
    public partial class SROMemberManager : BaseDataManager<T_SROMemberForm, T_SROMemberForm>
    {
        #region IncomingDocument

        /// <summary>
        /// Works inside a context the caller owns, so it can run within a larger operation on the
        /// same context. Saved rows come first, with display fields copied from their document type
        /// and counts of attached files. Types that have no saved row yet are then appended as new,
        /// unsaved rows with zero counts.
        /// </summary>
        internal static List<T_EntryApplicationIncomingDocument> GetEntryApplicationIncomingDocumentFromDC(
            MainDataClassesDataContext dc, int entryApplicationId, int sroId, int entryApplicationTypeId,
            bool isNotResident)
        {
            List<T_EntryApplicationIncomingDocument> documentList =
                dc.T_EntryApplicationIncomingDocument.Where(p => p.EntryApplicationId == entryApplicationId)
                    .ToList();
            foreach (T_EntryApplicationIncomingDocument p in documentList)
            {
                // These values are copied from the linked document type on every read, so the row
                // always shows the type's current name, order and required flag.
                p.IsRequired = p.T_IncomingDocumentsType.IsRequired;
                p.DocumentName = p.T_IncomingDocumentsType.Name;
                p.Order = p.T_IncomingDocumentsType.Order;
                dc.T_LinkedDocumentHeader.Count(
                    d => d.RowId == p.Id && d.LinkStereoTypeId == (int)Common.Consts.DocumentStereotypes.EntryApplicationIncomingDocuments &&
                        d.IsDeleted == false);
                // Counts only non-deleted file headers whose RowId matches the document's Gid and
                // whose stereotype is IncomingDocuments.
                int docCount =
                    dc.T_Main_FileHeader.Count(
                        d =>
                        d.RowId == p.Gid && d.StereoTypeId == (int)Common.Consts.DocumentStereotypes.IncomingDocuments && 
                            d.IsDeleted == false);
                p.DocumentCount = docCount;
                dc.T_LinkedDocumentHeader.Count(
                    d =>
                    d.RowId == p.Id && d.LinkStereoTypeId == (int)Common.Consts.DocumentStereotypes.EntryApplicationIncomingCommitmentDocuments && d.IsDeleted == false);
                // The commitment count uses the same Gid link, but with the
                // IncomingCommitmentDocuments stereotype, so the two counts never overlap.
                int docCommitmentCount =
                    dc.T_Main_FileHeader.Count(
                        d =>
                        d.RowId == p.Gid && d.StereoTypeId == (int)Common.Consts.DocumentStereotypes.IncomingCommitmentDocuments &&
                        d.IsDeleted == false);
                p.CommitmentDocumentCount = docCommitmentCount;
            }

            // Ids of the types already saved for this application; a type in this list is not
            // added again as a placeholder.
            List<int> documentIdList = documentList.Select(p => p.IncomingDocumentId).ToList();
            // All document types are loaded into memory before filtering. A type qualifies when it
            // is active, belongs to this SRO and matches the application type. A null
            // EntryApplicationTypeId matches every application type. It must also match residency:
            // IsForResident for residents, IsForNotResident otherwise.
            documentList.AddRange(dc.T_IncomingDocumentsType.ToList().Where(
                p =>
                !documentIdList.Contains(p.Id) && p.IsActive && p.SROId == sroId &&
                ((p.EntryApplicationTypeId == null || p.EntryApplicationTypeId == entryApplicationTypeId) &&
                ((!isNotResident && p.IsForResident) || (isNotResident && p.IsForNotResident)))).Select(
                    p =>
                    new T_EntryApplicationIncomingDocument
                        {
                            EntryApplicationId = entryApplicationId,
                            IncomingDocumentId = p.Id,
                            SROId = sroId,
                            IsRequired = p.IsRequired,
                            DocumentName = p.Name,
                            Order = p.Order,
                            DocumentCount = 0,
                            CommitmentDocumentCount = 0
                        }));
            // Saved rows come first, then placeholders; no sorting is applied here.
            return documentList;
        }

        /// <summary>
        /// Принимаемые документы анкеты: сохраненные и новые (по активным типам документов СРО, в которых состоит член)
        /// </summary>
        public List<T_SROMemberIncomingDocument> GetOrCreateNewIncomingDocuments(int memberId)
        {
            // First throws when no form has this id, so an unknown member fails here and never
            // returns an empty list.
            using (var dc = CreateDataContext())
            {
                T_SROMemberForm form = dc.T_SROMemberForm.First(p => p.Id == memberId);
                // These are the saved rows; display fields and the file count are filled from the
                // document type and the file headers.
                List<T_SROMemberIncomingDocument> documentList = dc.GetTable<T_SROMemberIncomingDocument>().Where(p => p.SROMemberFormId == memberId).ToList();
                foreach (T_SROMemberIncomingDocument p in documentList)
                {
                    p.IsRequired = p.T_IncomingDocumentsType.IsRequired;
                    p.DocumentName = p.T_IncomingDocumentsType.Name;
                    p.Order = p.T_IncomingDocumentsType.Order;
                    p.DocumentCount = dc.T_Main_FileHeader.Count(d => d.RowId == p.Gid && d.StereoTypeId == (int)Common.Consts.DocumentStereotypes.IncomingDocuments && d.IsDeleted == false);
                }

                // Only SROs linked through non-deleted fellowship rows count. Distinct keeps one
                // id per SRO even when the member has several rows for it.
                List<int> sroIdList = dc.T_MemberFellow.Where(p => p.SROMemberFormId == memberId && !p.IsDeleted).Select(p => p.SROId).Distinct().ToList();
                // The database filters types by active flag and SRO; the rest runs in memory. A
                // type is skipped when a saved row already has the same type id and SRO. It must
                // also match the form's residency flag. For example, a saved row for type 7 in SRO
                // 2 does not block type 7 in SRO 3.
                documentList.AddRange(dc.T_IncomingDocumentsType.Where(p => p.IsActive && sroIdList.Contains(p.SROId)).ToList()
                    .Where(p => !documentList.Any(d => d.IncomingDocumentId == p.Id && d.SROId == p.SROId)
                        && ((!form.IsNotResident && p.IsForResident) || (form.IsNotResident && p.IsForNotResident)))
                    .Select(p => new T_SROMemberIncomingDocument
                    {
                        SROMemberFormId = memberId,
                        IncomingDocumentId = p.Id,
                        SROId = p.SROId,
                        IsRequired = p.IsRequired,
                        DocumentName = p.Name,
                        Order = p.Order,
                        DocumentCount = 0
                    }));

                // Sorted by SRO, then by the type's Order, so saved and new rows interleave in one
                // sequence per SRO.
                return documentList.OrderBy(p => p.SROId).ThenBy(p => p.Order).ToList();
            }
        }

        /// <summary>
        /// История документов (договоров, свидетельств) по заявлениям члена
        /// </summary>
        public List<V_MemberInfoHistory> GetSROMemberInfoHistory(int memberId, Enums.OrderInfoType infoType)
        {
            using (var dc = CreateDataContext())
            {
                // Picks the link stereotype for the attached document: Agreement for Agreement,
                // Certificate for Certificate, and CertificatePartner for any other info type.
                int stereotypeId = (int)(infoType == Enums.OrderInfoType.Agreement ? Common.Consts.DocumentStereotypes.Agreement
                    : infoType == Enums.OrderInfoType.Certificate ? Common.Consts.DocumentStereotypes.Certificate
                    : Common.Consts.DocumentStereotypes.CertificatePartner);

                // History rows are tied to the member through their entry application and filtered
                // by the numeric value of infoType. Newest dates come first.
                return (from h in dc.T_MemberFellowDocumentHistory
                        join e in dc.T_EntryApplication on h.EntryApplicationId equals e.Id
                        where e.SROMemberId == memberId && h.TypeId == (int)infoType
                        orderby h.Date descending
                        select new V_MemberInfoHistory
                        {
                            Id = h.Id,
                            EntryApplicationId = h.EntryApplicationId,
                            EntryApplicationNumber = e.Number,
                            TypeId = h.TypeId,
                            Number = h.Number,
                            Date = h.Date,
                            DecisionDate = h.DecisionDate,
                            InsteadNumber = h.InsteadNumber,
                            InsteadDate = h.InsteadDate,
                            DocumentId = dc.T_LinkedDocumentHeader.Where(d => d.RowId == h.Id && d.LinkStereoTypeId == stereotypeId && !d.IsDeleted).Select(d => (int?)d.Id).FirstOrDefault()
                        }).ToList();
            }
        }

        /// <summary>
        /// Виды работ по заявлениям члена
        /// </summary>
        public List<V_MemberService> GetSROMemberServices(int memberId)
        {
            using (var dc = CreateDataContext())
            {
                // Includes services from every non-deleted application of the member, sorted by
                // application registration date and then by category code.
                return (from s in dc.T_EntryApplicationService
                        join e in dc.T_EntryApplication on s.EntryApplicationId equals e.Id
                        join c in dc.T_ServiceCategory on s.CategoryId equals c.Id
                        where e.SROMemberId == memberId && !e.IsDeleted
                        orderby e.RegistrationDate, c.Code
                        select new V_MemberService
                        {
                            Id = s.Id,
                            ServiceId = s.ServiceId ?? 0,
                            ServiceCategoryId = s.CategoryId,
                            EntryApplicationId = e.Id,
                            EntryApplicationNumber = e.Number,
                            ServiceCode = s.ServiceId != null ? s.T_Service.Code : c.Code,
                            ServiceName = s.ServiceId != null ? s.T_Service.FullName : c.FullName,
                            Applicated = s.Applicated ?? false,
                            Approved = s.Approved ?? false,
                            Recommended = s.Recommended ?? false
                        }).ToList();
            }
        }

        /// <summary>
        /// Opens and disposes its own context around the shared document-list builder.
        /// </summary>
        public List<T_EntryApplicationIncomingDocument> GetEntryApplicationIncomingDocument(int entryApplicationId, int sroId, int entryApplicationTypeId,
            bool isNotResident)
        {
            using (var dc = CreateDataContext())
            {
                return GetEntryApplicationIncomingDocumentFromDC(dc, entryApplicationId, sroId, entryApplicationTypeId,
                                                                 isNotResident);
            }
        }

        #endregion

        #region SROGain

        /// <summary>
        /// Merges the gain rows of all of the member's non-deleted applications into one row per
        /// year and SRO.
        /// </summary>
        public List<T_EntryApplicationDimesionGain> CalcEntryApplicationDimesionGainTotal(int sroMemberFormId)
        {
            using (var dc = CreateDataContext())
            {
                List<T_EntryApplicationDimesionGain> result = new List<T_EntryApplicationDimesionGain>();
                foreach (T_EntryApplication p in dc.T_EntryApplication.Where(p => p.SROMemberId == sroMemberFormId && p.IsDeleted == false))
                {
                    foreach (T_EntryApplicationDimesionGain gain in p.T_EntryApplicationDimesionGain)
                    {
                        // Any row already held for the same year and SRO is removed before adding.
                        // The gain seen last while enumerating applications wins. For example, if
                        // two applications both hold the SRO 1 row for one year, only the second
                        // one enumerated stays.
                        result.RemoveAll(p2 => p2.Year == gain.Year && p2.SROId == gain.SROId);
                        result.Add(gain);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Returns only the stored gain rows of one application, unmerged.
        /// </summary>
        public List<T_EntryApplicationDimesionGain> GetEntryApplicationDimesionGain(int entryApplicationId)
        {
            using (var dc = CreateDataContext())
            {
                return dc.T_EntryApplicationDimesionGain.Where(p => p.EntryApplicationId == entryApplicationId).ToList();
            }
        }

        #endregion

        #region Synchronize

        public bool SincronizeBindingDocuments()
        {
            using (var dc = CreateDataContext())
            {
                // Runs the file synchronization stored procedure with fixed arguments. True is
                // returned whenever the call does not throw.
                dc.Sp_FileSynchronization(10, 4, null, false);
                return true;
            }
        }

        #endregion

        #region Сalculate

        /// <summary>
        /// Loads one application by id and calculates for it alone. An unknown id gives null.
        /// </summary>
        public List<Sp_calculatepersonelResult> CalculatePersonel(int entryApplicationId)
        {
            using (var dc = CreateDataContext())
            {
                T_EntryApplication entryApplication = dc.T_EntryApplication.Where(p => p.Id == entryApplicationId).FirstOrDefault();
                if (entryApplication == null)
                {
                    return null;
                }
                return CalculatePersonel(entryApplication);
            }
        }

        /// <summary>
        /// Ids with no matching application are dropped silently. The loaded applications are then
        /// treated as new ones in the member/SRO overload.
        /// </summary>
        public List<Sp_calculatepersonelResult> CalculatePersonel(List<int> entryApplicationIds, int sroMemberFormId, int sroId)
        {
            using (var dc = CreateDataContext())
            {
                List<T_EntryApplication> entryApplications = new List<T_EntryApplication>();
                entryApplications.AddRange(dc.T_EntryApplication.Where(p => entryApplicationIds.Contains(p.Id)).ToList());
                return CalculatePersonel(entryApplications, sroMemberFormId, sroId);
            }
        }

        /// <summary>
        /// With no new applications, the calculation uses only those already stored for the member
        /// and SRO.
        /// </summary>
        public List<Sp_calculatepersonelResult> CalculatePersonel(int sroMemberFormId, int sroId)
        {
            return CalculatePersonel(new List<T_EntryApplication>(), sroMemberFormId, sroId);
        }

        /// <summary>
        /// Calculates from an explicit list of services instead of an application. Null or empty
        /// input gives null and no procedure is called.
        /// </summary>
        public List<Sp_calculatepersonelResult> CalculatePersonel(List<V_ServiceCode> services, int sroMemberFormId, int sroId, int generalValueId, int periodId)
        {
            using (var dc = CreateDataContext())
            {
                if (services == null || services.Count == 0)
                {
                    return null;
                }
                // Builds <ROOT><Service CategoryId=".." ServiceId=".."/></ROOT>. A null ServiceId
                // leaves the attribute out, because XElement ignores null content.
                XElement serviceXml =
                    new XElement("ROOT",
                                 from p in services
                                 select
                                     new XElement("Service",
                                                  p.ServiceId == null ? null : new XAttribute("ServiceId", p.ServiceId),
                                                  new XAttribute("CategoryId", p.ServiceCategoryId)));
                List<Sp_calculatepersonelResult> result = dc.Sp_calculatepersonel(sroId, serviceXml, periodId).ToList();
                // General-personnel rows are converted to the standard result type, copying only
                // Count, IsGeneral and SROMemberCategoryId, and appended after the standard rows.
                result.AddRange(dc.Sp_calculategeneralpersonel(sroId, generalValueId, serviceXml, periodId).Select(p => new Sp_calculatepersonelResult{Count = p.Count, IsGeneral = p.IsGeneral, SROMemberCategoryId = p.SROMemberCategoryId  }));
                return result;
            }
        }
        
        /// <summary>
        /// Chooses the one application to calculate for. Stored applications of the member and SRO
        /// come first, ordered by Id, followed by the new ones in numeric Number order. Only
        /// applications in the highest period are kept.
        /// </summary>
        public List<Sp_calculatepersonelResult> CalculatePersonel(List<T_EntryApplication> newApplications,
                                                                  int sroMemberFormId, int sroId)
        {
            using (var dc = CreateDataContext())
            {
                List<T_EntryApplication> entryApplications = new List<T_EntryApplication>();
                entryApplications.AddRange(dc.T_EntryApplication.Where(p => p.SROMemberId == sroMemberFormId && p.SROId == sroId && p.IsDeleted == false).OrderBy(p => p.Id).ToList());
                // Number is converted to int so that 10 sorts after 9. A value that is not numeric
                // makes Convert.ToInt32 throw.
                entryApplications.AddRange(newApplications.OrderBy(p => Convert.ToInt32(p.Number)));
                // Max over nullable values gives null for an empty list or when every PeriodId is
                // null. In that case no filtering is done.
                int? maxPeriodId = entryApplications.Max(p => (int?)p.PeriodId);
                if (maxPeriodId != null)
                {
                    // Rows with a null PeriodId are removed too, since null differs from the
                    // maximum. For periods 3, 5 and 5, only the two period-5 rows remain.
                    entryApplications.RemoveAll(p => p.PeriodId != maxPeriodId);
                }

                // The last row is the final new application when any exist in the top period,
                // otherwise the stored one with the highest Id. An empty list gives null, and the
                // calculation then returns null.
                T_EntryApplication lastEntryApplication = entryApplications.LastOrDefault();
                return CalculatePersonel(lastEntryApplication);
            }
        }

        public List<Sp_calculatepersonelResult> CalculatePersonel(T_EntryApplication application)
        {
            using (var dc = CreateDataContext())
            {
                T_EntryApplication lastEntryApplication = application;
                if (lastEntryApplication == null)
                {
                    return null;
                }
                int sroId = application.SROId;
                int sroMemberFormId = application.SROMemberId;
                // An application built outside this context may have no service set. Its services
                // are then loaded from the database by its Id, and the set is attached to the
                // entity.
                if (lastEntryApplication.T_EntryApplicationService == null)
                { 
                    lastEntryApplication.T_EntryApplicationService = new System.Data.Linq.EntitySet<T_EntryApplicationService>();
                    lastEntryApplication.T_EntryApplicationService.AddRange(
                        dc.T_EntryApplicationService.Where(p => p.EntryApplicationId == lastEntryApplication.Id).ToList());
                }
                List<T_EntryApplicationService> services = new List<T_EntryApplicationService>();
                // A service counts when any of its Applicated, ApplicatedDangerous,
                // ApplicatedUnique or ApplicatedAtom flags is true; null flags do not count.
                services.AddRange(lastEntryApplication.T_EntryApplicationService.Where(p => p.Applicated == true ||
                                                                                              p.ApplicatedDangerous ==
                                                                                              true ||
                                                                                              p.ApplicatedUnique == true ||
                                                                                              p.ApplicatedAtom == true));
                int? generalValueId = null;
                int? periodId = null;
                if (lastEntryApplication != null)
                {
                    generalValueId = lastEntryApplication.GeneralValueId;
                    periodId = lastEntryApplication.PeriodId;
                }
                // The XML has the same shape as in the service-list overload, but takes CategoryId
                // from the application's service rows.
                XElement serviceXml =
                    new XElement("ROOT",
                                 from p in services
                                 select
                                     new XElement("Service",
                                                  p.ServiceId == null ? null : new XAttribute("ServiceId", p.ServiceId),
                                                  new XAttribute("CategoryId", p.CategoryId)));
                // The procedures receive the application's SRO, its period and, for the general
                // calculation, its GeneralValueId. General rows are appended after the standard
                // ones.
                List<Sp_calculatepersonelResult> result = dc.Sp_calculatepersonel(sroId, serviceXml, periodId).ToList();
                result.AddRange(dc.Sp_calculategeneralpersonel(sroId , generalValueId, serviceXml, periodId).Select(p => new Sp_calculatepersonelResult{Count = p.Count, IsGeneral = p.IsGeneral, SROMemberCategoryId = p.SROMemberCategoryId  }));
                return result;
            }
        }

        /// <summary>
        /// Wraps the loaded application in a one-item list and uses its own member and SRO ids. An
        /// unknown id gives null.
        /// </summary>
        public List<Sp_calculatefactpersonelResult> CalculateFactPersonel(int entryApplicationId)
        {
            using (var dc = CreateDataContext())
            {
                T_EntryApplication entryApplication = dc.T_EntryApplication.Where(p => p.Id == entryApplicationId).FirstOrDefault();
                if (entryApplication == null)
                {
                    return null;
                }
                return CalculateFactPersonel(new List<T_EntryApplication>{entryApplication}, entryApplication.SROMemberId, entryApplication.SROId);
            }
        }

        /// <summary>
        /// Ids with no matching application are ignored. The loaded applications go to the
        /// list-based fact-personnel overload.
        /// </summary>
        public List<Sp_calculatefactpersonelResult> CalculateFactPersonel(List<int> entryApplicationIds, int sroMemberFormId, int sroId)
        {
            using (var dc = CreateDataContext())
            {
                List<T_EntryApplication> entryApplications = new List<T_EntryApplication>();
                entryApplications.AddRange(dc.T_EntryApplication.Where(p => entryApplicationIds.Contains(p.Id)).ToList());
                return CalculateFactPersonel(entryApplications, sroMemberFormId, sroId);
            }
        }

        /// <summary>
        /// Runs the fact-personnel calculation with no new applications, so only stored data for
        /// the member and SRO is used.
        /// </summary>
        public List<Sp_calculatefactpersonelResult> CalculateFactPersonel(int sroMemberFormId, int sroId)
        {
            return CalculateFactPersonel(new List<T_EntryApplication>(), sroMemberFormId, sroId);
        }


        #endregion
    }
}
