/*
 * Data access for operation groups, court cases, member fellows, entry-application recommendations
 * and verification documents of SRO members. Most methods open their own data context through
 * CreateDataContext and dispose it before returning. Entities therefore leave a method detached,
 * and only associations loaded eagerly through DataLoadOptions, or copied into the result, are
 * safe to read afterwards. Save methods either delegate to SaveEntity or SaveEntityList, or queue
 * deletes, attaches and inserts and finish with one SubmitChangesAndProcessConflicts call. Several
 * of them then re-read the saved record through a getter that opens a fresh context.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.ServiceModel;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;
using TelreDor.Common.Helpers;
using System.Data.Linq;


namespace TelreDor.WCFServer.DAL
{
    public partial class SROMemberManager : BaseDataManager<T_SROMemberForm, T_SROMemberForm>
    {

        /// <summary>
        /// Applies a client-side edited operation group in one submit. Operations named in
        /// DeletedItemList under the entity set "OperationList" are deleted, existing operations
        /// and guarantees are attached as modified, and new ones are inserted. The result comes
        /// from GetOperationGroupById for the same Id, called after the changes are saved.
        /// </summary>
        public V_OperationGroup SaveOperationGroupSoursable(V_OperationGroup operationGroup)
        {
            using (var dataContext = CreateDataContext())
            {
                // DeletedItemList entries from other entity sets are ignored here, so guarantees
                // are never deleted by this method. Each Id is cast to int before it is used in
                // the query.
                var operationIdList = operationGroup.DeletedItemList
                    .Where(p => p.EntitySetName == "OperationList")
                    .Select(p => (int) p.Id).ToList();

                // Skips the delete query entirely when nothing was removed.
                if(operationIdList.Count > 0)
                {
                    dataContext.T_SROMemberFormOperation.DeleteAllOnSubmit(dataContext.T_SROMemberFormOperation.Where(p => operationIdList.Contains(p.Id)));
                }

                // AttachAll with asModified true marks every non-new row as changed, whether or
                // not the client edited it. IsNew decides between this path and the insert below.
                dataContext.T_SROMemberFormOperation.AttachAll(
                        operationGroup.OperationList.Where(p => !p.IsNew()), true);
                    dataContext.T_SROMemberFormOperation.InsertAllOnSubmit(
                        operationGroup.OperationList.Where(p => p.IsNew()));

                dataContext.T_SROMemberFormOperationGuarantee.AttachAll(
                        operationGroup.GuaranteeList.Where(p => !p.IsNew()), true);
                    dataContext.T_SROMemberFormOperationGuarantee.InsertAllOnSubmit(
                        operationGroup.GuaranteeList.Where(p => p.IsNew()));

                // All queued deletes, updates and inserts are sent in this one call; nothing
                // reaches the database before it.
                dataContext.SubmitChangesAndProcessConflicts();
                return GetOperationGroupById(operationGroup.Id);
            }
        }

        /// <summary>
        /// Returns the court cases and court case history of one member form. Both lists are
        /// materialized with ToList before the context is disposed in finally, so they stay
        /// readable afterwards. Single throws when no form has memberId, so callers get an
        /// exception rather than null.
        /// </summary>
        public V_SROMemberCourtCase GetSROMemberCourtCase(int memberId)
        {
            MainDataClassesDataContext dc1 = CreateDataContext();
            try
            {
                var memberForm = dc1.T_SROMemberForm.Single(s => s.Id == memberId);

                V_SROMemberCourtCase v = new V_SROMemberCourtCase
                {
                    CourtCase = memberForm.T_SROMemberLawCourtCase.ToList(),
                    CourtCaseHistory = memberForm.T_SROMemberLawCourtCaseHistory.ToList()
                };

                return v;
            }
            finally
            {
                if (dc1 != null)
                    dc1.Dispose();
            }
        }

        /// <summary>
        /// Returns null when no operation has the Id. No associations are loaded eagerly and the
        /// context is disposed on return, so only the row's own columns should be relied on.
        /// </summary>
        public T_SROMemberFormOperation GetSROMemberFormOperationById(int id)
        {
            var dataContext = CreateDataContext();
            try
            {
                return dataContext.T_SROMemberFormOperation.FirstOrDefault(p => p.Id == id);
            }
            finally
            {
                if (dataContext != null)
                    dataContext.Dispose();
            }
        }

        /// <summary>
        /// Save Company member form operation
        /// </summary>
        public T_SROMemberFormOperation SaveSROMemberFormOperationEditCard(T_SROMemberFormOperation sROMemberFormOperation)
        {
            return SaveEntity<T_SROMemberFormOperation>(sROMemberFormOperation, false, true);
        }

        /// <summary>
        /// Decides from the member's entry applications to the given SRO, with companyId compared
        /// against SROId. The result is true only when at least one such application has a
        /// MemberFellowId and none has both TypeId 4 and StatusId 4. An unknown member, or a member
        /// with no applications to that SRO, gives false. Example: applications {MemberFellowId=12,
        /// TypeId 1} and {TypeId 4, StatusId 4} give result1 false and result2 true, so the result
        /// is false.
        /// </summary>
        public bool IsMemberFellow(int sroMemberId, int companyId)
        {
            using (var dataContext = CreateDataContext())
            {
                var sroMember = dataContext.T_SROMemberForm.FirstOrDefault(w => w.Id == sroMemberId);
                if (sroMember == null)
                    return false;
                
                // result1 is true when no application to this SRO carries a MemberFellowId.
                var result1 = sroMember.T_EntryApplication
                    .Where(w => w.SROId == companyId)
                    .Where(w => w.MemberFellowId != null).FirstOrDefault() == null;

                var result2 = sroMember.T_EntryApplication
                    .Where(w => w.SROId == companyId)
                    .Where(w => w.TypeId == 4 && w.StatusId == 4).FirstOrDefault() != null;

                return !result1 && !result2;
            }
        }

        /// <summary>
        /// Sends the selected recommendation rows through MailManager, then marks the same rows as
        /// sent. The flags are set only after SendMessages returns, so if it throws, no IsSent
        /// change is submitted. The rows are flagged regardless of what the returned mail info
        /// contains.
        /// </summary>
        public V_MailInfo SendRecomendations(List<int> rowIds, List<string> recipients)
        {
            var dataContext = CreateDataContext();
            try
            {
                var manager = new MailManager(UserContext);
                var result = manager.SendMessages(dataContext, SendMessageType.EntryApplicationRecomendation, rowIds, recipients);
                
                // Row ids that match no recommendation are skipped without error.
                foreach (var item in dataContext.T_EntryApplicationRecomendation.Where(w => rowIds.Contains(w.Id)))
                {
                    item.IsSent = true;
                }

                dataContext.SubmitChangesAndProcessConflicts();

                return result;
            }
            finally
            {
                if (dataContext != null)
                    dataContext.Dispose();
            }
        }

            /// <summary>
            /// Returns null for an unknown Id. No associations are loaded eagerly before the
            /// context is disposed.
            /// </summary>
            public T_MemberFellow GetMemberFellowById(int id)
            {
                var dataContext = CreateDataContext();
                try
                {
                    return dataContext.T_MemberFellow.FirstOrDefault(p => p.Id == id);
                }
                finally
                {
                    if (dataContext != null)
                        dataContext.Dispose();
                }
            }

            public T_MemberFellow SaveMemberFellowEditCard(T_MemberFellow memberFellow)
            {
                return SaveEntity<T_MemberFellow>(memberFellow, false, true);
            }

            /// <summary>
            /// Returns every row of the verification-document history table, with no filtering.
            /// </summary>
            public List<T_EntryApplicationVerificationDocsHistory> LoadEntryApplicationVerificationDocsHistoryByFilter()
            {
                using (var dataContext = CreateDataContext())
                {
                    var baseQuery = dataContext.T_EntryApplicationVerificationDocsHistory.AsQueryable();

                    return baseQuery.ToList();
                }
            }

            /// <summary>
            /// Applies the modification list through SaveEntityList and submits once. Returns true
            /// whenever the submit completes; exceptions propagate to the caller.
            /// </summary>
            public bool SaveEntryApplicationVerificationDocsHistoryLists(S_ListModifications<T_EntryApplicationVerificationDocsHistory> entryApplicationVerificationDocsHistory)
            {
                using (var dataContext = CreateDataContext())
                {
                    SaveEntityList(dataContext, entryApplicationVerificationDocsHistory);
                    dataContext.SubmitChangesAndProcessConflicts();
                    return true;
                }
            }

            /// <summary>
            /// LoadOptions must be set before the first query on the context. Here it loads the
            /// owning T_EntryApplication together with the history row, so that link is still
            /// readable after the context is disposed.
            /// </summary>
            public T_MemberFellowDocumentHistory GetMemberFellowDocumentHistoryById(int id)
            {
                var dataContext = CreateDataContext();
                try
                {
                    var dlo = new DataLoadOptions();
                    dlo.LoadWith<T_MemberFellowDocumentHistory>(p => p.T_EntryApplication);
                    dataContext.LoadOptions = dlo;
                
                    return dataContext.T_MemberFellowDocumentHistory.FirstOrDefault(p => p.Id == id);
                }
                finally
                {
                    if (dataContext != null)
                        dataContext.Dispose();
                }
            }

            /// <summary>
            /// Saves a fellow's document history record and, when it is the fellow's newest record,
            /// copies its certificate data onto the T_MemberFellow row in the same submit. "Newest"
            /// means the highest Id among that fellow's history rows. Example: with rows 10, 14 and
            /// 17, only saving row 17 updates the fellow. The record is returned re-read through
            /// GetMemberFellowDocumentHistoryById, so its T_EntryApplication is loaded.
            /// </summary>
            public T_MemberFellowDocumentHistory SaveMemberFellowDocumentHistorySoursable(T_MemberFellowDocumentHistory memberFellowDocumentHistory)
            {
                var dataContext = CreateDataContext();
                try
                {
                    memberFellowDocumentHistory.CommitChanges(dataContext, true);
                    if (memberFellowDocumentHistory.Id == dataContext.T_MemberFellowDocumentHistory.Where(p => p.MemberFellowId == memberFellowDocumentHistory.MemberFellowId).Max(p => p.Id))
                    {
                        // First throws if the fellow row is missing.
                        var memberFellow = dataContext.T_MemberFellow.First(p => p.Id == memberFellowDocumentHistory.MemberFellowId);
                        memberFellow.CertificateDate = memberFellowDocumentHistory.Date;
                        memberFellow.CertificateIssueDate = memberFellowDocumentHistory.IssueDate;
                        // A missing DecisionDate leaves the fellow's current decision date
                        // unchanged. The other four fields are copied unconditionally.
                        if(memberFellowDocumentHistory.DecisionDate.HasValue) memberFellow.DecisionDate = memberFellowDocumentHistory.DecisionDate.Value;
                        memberFellow.CertificateNumber = memberFellowDocumentHistory.Number;
                        memberFellow.OrderNumber = memberFellowDocumentHistory.DecisionNumber;
                    }
                    dataContext.SubmitChangesAndProcessConflicts();
                
                    return GetMemberFellowDocumentHistoryById(memberFellowDocumentHistory.Id);
                }
                finally
                {
                    if (dataContext != null)
                        dataContext.Dispose();
                }
            }

            public T_EntryApplicationVerificationDocs GetEntryApplicationVerificationDocsById(int id)
            {
                var dataContext = CreateDataContext();
                try
                {
                    return dataContext.T_EntryApplicationVerificationDocs.FirstOrDefault(p => p.Id == id);
                }
                finally
                {
                    if (dataContext != null)
                        dataContext.Dispose();
                }
            }

            public T_EntryApplicationVerificationDocs SaveEntryApplicationVerificationDocsSoursable(T_EntryApplicationVerificationDocs entryApplicationVerificationDocs)
            {
                return SaveEntity<T_EntryApplicationVerificationDocs>(entryApplicationVerificationDocs, false, true);
            }

            /// <summary>
            /// Loads one verification-document record with its history rows eagerly and returns
            /// null for an unknown Id. Each history row's DocumentCount is set to the number of
            /// non-deleted file headers whose RowId is that row's Gid and whose stereotype is
            /// EntryApplicationVerificationDocsHistory. The counts run one query per history row
            /// while the context is still open.
            /// </summary>
            public T_EntryApplicationVerificationDocs GetEntryApplicationVerificationDocsHistById(int id)
            {
                var dataContext = CreateDataContext();
                try
                {
                    var dlo = new DataLoadOptions();
                    dlo.LoadWith<T_EntryApplicationVerificationDocs>(p => p.T_EntryApplicationVerificationDocsHistory);
                    dataContext.LoadOptions = dlo;
                
                    var entryApplicationVerificationDocs = dataContext.T_EntryApplicationVerificationDocs.FirstOrDefault(p => p.Id == id);
                
                    if(entryApplicationVerificationDocs != null)
                    {
                        foreach (var item in entryApplicationVerificationDocs.T_EntryApplicationVerificationDocsHistory)
                        {
                            dataContext.T_LinkedDocumentHeader.Count(p => p.RowId == item.Id && p.LinkStereoTypeId == (int)Common.Consts.DocumentStereotypes.EntryApplicationVerificationDocsHistory && p.IsDeleted == false);
                            var documentCount = dataContext.T_Main_FileHeader.Count(p => p.RowId == item.Gid && p.StereoTypeId == (int)Common.Consts.DocumentStereotypes.EntryApplicationVerificationDocsHistory && p.IsDeleted == false);
                        
                            item.DocumentCount = documentCount;
                        }
                    }

                    return entryApplicationVerificationDocs;
                }
                finally
                {
                    if (dataContext != null)
                        dataContext.Dispose();
                }
            }

            public T_EntryApplicationVerificationDocs SaveEntryApplicationVerificationDocsHistSoursable(T_EntryApplicationVerificationDocs entryApplicationVerificationDocs)
            {
                return SaveEntity<T_EntryApplicationVerificationDocs>(entryApplicationVerificationDocs, false, true);
            }

            /// <summary>
            /// Creates a history row through Sp_CreateEntryApplicationVerificationDocHistory and
            /// returns it re-read from the same context. Each absent parameter falls back to a
            /// default: an empty name, the current local time, user 0 and document id 0. Example:
            /// supplying only Name and EntryApplicationVerificationDocsId=5 produces the call (5,
            /// name, 0, now).
            /// </summary>
            public T_EntryApplicationVerificationDocsHistory CreateEntryApplicationVerificationDocsHistory(FormParameterList parameterList)
            {
                using (var dataContext = CreateDataContext())
                {
                    // Passed to the procedure by ref; afterwards it holds the new row's Id, or
                    // null when the procedure leaves it unset.
                    int? id = 0;
                    var name = string.Empty;
                    var createDate = DateTime.Now;
                    var userId = 0;
                    var entryApplicationVerificationDocsId = 0;

                    if (parameterList.HasValue("Name"))
                        name = parameterList["Name"].Parse<string>();
                    if (parameterList.HasValue("CreateDate"))
                        createDate = parameterList["CreateDate"].Parse<DateTime>();
                    if (parameterList.HasValue("UserId"))
                        userId = parameterList["UserId"].Parse<int>();
                    if (parameterList.HasValue("EntryApplicationVerificationDocsId"))
                        entryApplicationVerificationDocsId = parameterList["EntryApplicationVerificationDocsId"].Parse<int>();

                    var result = dataContext.Sp_CreateEntryApplicationVerificationDocHistory(entryApplicationVerificationDocsId, name, userId, createDate, ref id);

                    // A null Id from the procedure makes the method return null without querying.
                    if (!id.HasValue)
                        return null;
                    
                    return dataContext.T_EntryApplicationVerificationDocsHistory.FirstOrDefault(p => p.Id == id.Value);
                }
            }

        /// <summary>
        /// Finds the fellow record tied to an entry application by matching the application's
        /// SROMemberId and SROId. Returns null when either the application or a matching fellow is
        /// missing. If several fellows match, whichever row the database returns first is used.
        /// </summary>
        public T_MemberFellow GetMemberFellowByEntryApplicationId(int id)
        {
            var dataContext = CreateDataContext();
            try
            {
                T_MemberFellow entity = null;
                var entryApplication = dataContext.T_EntryApplication.FirstOrDefault(p => p.Id == id);
                if (entryApplication != null)
                   entity = dataContext.T_MemberFellow.FirstOrDefault(p => p.SROMemberFormId == entryApplication.SROMemberId && p.SROId == entryApplication.SROId);
                return entity;
            }
            finally
            {
                if (dataContext != null)
                    dataContext.Dispose();
            }
        }
        
        /// <summary>
        /// Получение последней заявки члена СРО
        /// </summary>
        /// <param name="id">Id member</param>
        public T_EntryApplication GetLastEntryApplicationByMemberId(int id, int? sroId)
        {
            // Picks the member's entry application with the latest EntryApplicationDate and skips
            // NotConfirmed ones. A null sroId matches every SRO, because the filter then compares
            // SROId with itself. The strict comparison keeps the first application met when dates
            // tie. Example: dates D, E and D, with D later than E, pick the first D row. With no
            // matching rows the result is null.
            using (var dataContext = CreateDataContext())
            {
                var dlo = new DataLoadOptions();
                dlo.LoadWith<T_EntryApplication>(p => p.T_EntryApplicationService);
                dataContext.LoadOptions = dlo;

                // The start value is DateTime's minimum, so any later date replaces it.
                var lastDate = new DateTime(1,1,1);
                T_EntryApplication app = null;
                foreach (var entryApplication in dataContext.T_EntryApplication.Where(p => p.SROMemberId == id && p.SROId == (sroId ?? p.SROId) && p.StatusId != (int)EntryApplicationStatus.NotConfirmed))
                {
                    if (entryApplication.EntryApplicationDate > lastDate)
                    {
                        app = entryApplication;
                        lastDate = (DateTime)entryApplication.EntryApplicationDate;
                    }
                }

                return app;
            }
        }

        /// <summary>
        /// Перечень видов деятельности от СРО в прошлом отчетном периоде
        /// </summary>
        public List<int> LastPeriodServiceCategoryIds(int? sroId)
        {
            // Returns the ids of the latest period's service categories, limited to one SRO's
            // categories (CompanyId) when sroId is given. A null sroId or a null latest period
            // drops that condition; with both null, every category id is returned.
            using (var dataContext = CreateDataContext())
            {
                var lastPeriod = dataContext.GetLatestPeriodId();

                var result = new List<int>();
                result.AddRange(dataContext.T_ServiceCategory.Where(
                    p => (sroId == null || p.CompanyId == sroId) && (lastPeriod == null || p.PeriodId == lastPeriod)
                    ).Select(s => s.Id).ToList());
                
                return result;
            }
        }

        /// <summary>
        /// Applies the fellow modification list and submits. The returned value is SaveEntityList's
        /// own result, while exceptions from the submit propagate.
        /// </summary>
        public bool SaveSROMemberFellowList(S_ListModifications<T_MemberFellow> modificationList)
        {
            using (var dataContext = CreateDataContext())
            {
              bool result = SaveEntityList(dataContext, modificationList);
              dataContext.SubmitChangesAndProcessConflicts();
              return result;
            }
        }

        /// <summary>
        /// Classifies the categories of the given worker services among the latest period's service
        /// categories. It returns 0 when none is flagged, 1 when some are structural
        /// (IsStructuralOSR) but none are building (IsBuildingOrganizeOS), 2 for building only and
        /// 3 for both. A null latest period lets categories of any period count. Example: category
        /// A flagged IsStructuralOSR and category B flagged IsBuildingOrganizeOS give 3; an empty
        /// list gives 0.
        /// </summary>
        public int CheckSROMemberWorkerServiceListTypes(List<T_SROMemberWorkerService> workerServices)
        {
            int result = 0;

            using (var cur = CreateDataContext())
            {
                var latestPeriodId = cur.GetLatestPeriodId();

                // The CategoryId list is sent to the database as an IN list through Contains.
                var workerServiceCategoryIds = workerServices.Select(s => s.CategoryId).ToList();

                var isBuilding = cur.T_ServiceCategory.Where(p => 
                                                              (latestPeriodId == null || (latestPeriodId != null && p.PeriodId == (int)latestPeriodId)) &&
                                                              workerServiceCategoryIds.Contains(p.Id))
                                                      .Any(a => a.IsBuildingOrganizeOS);

                var isStructural = cur.T_ServiceCategory.Where(p => 
                                                              (latestPeriodId == null || (latestPeriodId != null && p.PeriodId == (int)latestPeriodId)) &&
                                                               workerServiceCategoryIds.Contains(p.Id))
                                                        .Any(a => a.IsStructuralOSR);

                // The three checks are mutually exclusive, so at most one assignment runs, and 0
                // remains when neither flag is found.
                if (isStructural && !isBuilding)
                    result = 1; // Only Structural

                if (!isStructural)
                    if (isBuilding)
                        result = 2; // Only Building

                if (isStructural)
                    if (isBuilding)
                        result = 3; // Structural + Building
            }

            return result;
        }

        /// <summary>
        /// Counts every file header whose RowId is the Gid, with no filter on IsDeleted or
        /// stereotype, unlike the per-record counts elsewhere in this class.
        /// </summary>
        public int GetCountOfLinkedDocumentsByGid(Guid gid)
        {
            var dataContext = CreateDataContext();
            try
            {
                return dataContext.T_Main_FileHeader.Count(p => p.RowId == gid);
            }
            finally
            {
                if (dataContext != null)
                    dataContext.Dispose();
            }
        }
        

    }
}
