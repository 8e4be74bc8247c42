/*
 * Reads and writes file headers and their versioned file details through LINQ to SQL, including
 * soft delete, document locking, filtered listing and fetching document bodies. Nearly every
 * method opens its own data context from CreateDataContext and disposes it before returning, so
 * entities come back detached; writes go through
 * MainDataClassestHelper.SubmitChangesAndProcessConflicts or the base SaveEntity/SaveEntityList
 * helpers. DeletedUserId carries two meanings: Delete writes the current user into it, while
 * LockDocument and UnlockDocument set and clear it, and the "blocker" filters match on it. A
 * header's Version is not stored on the row but filled in after loading, from the count or the
 * highest version of its details. The "ForWrite" getters first read the body and then lock the
 * header in a separate context.
 */
namespace TelreDor.WCFServer.DAL
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;

    using TelreDor.Common;
    using TelreDor.Common.Consts;
    using TelreDor.Common.Core.Parameters;
    using TelreDor.WCFServer.DAL.Base;
    using TelreDor.WCFServer.DataContracts;

    /// <summary>
    /// Manager for T_Main_FileHeader rows that plugs into BaseDataManager by overriding its load
    /// options and query filter, and adds custom document, lock and history operations on top.
    /// </summary>
    public class DocumentBindingCustomManager : BaseDataManager<T_Main_FileHeader, T_Main_FileHeader>
    {
        public DocumentBindingCustomManager(UserContext userContext)
            : base(userContext)
        {
        }

        public T_Main_FileHeader InsertFileHeader(T_Main_FileHeader header)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // The header is inserted as given; any details attached to it through its
                // association are inserted in the same submit.
                dc.T_Main_FileHeader.InsertOnSubmit(header);
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);

                // Reloads through GetLinkedDocumentHeaderById, which uses a fresh context, so the
                // caller gets the header with Version and FileDatailList filled in rather than the
                // inserted instance.
                return GetLinkedDocumentHeaderById(header.Id);
            }
        }

        /// <summary>
        /// Soft delete: the row stays and only IsDeleted and DeletedUserId change. The return is
        /// false when no header has this id and true after the submit.
        /// </summary>
        public bool Delete(Guid headerId)
        {
            MainDataClassesDataContext dc = CreateDataContext();
            try
            {
                T_Main_FileHeader header = dc.T_Main_FileHeader.FirstOrDefault(p => p.Id == headerId);
                if (header == null)
                {
                    return false;
                }

                header.IsDeleted = true;
                // DeletedUserId is the same column LockDocument writes, so a deleted header also
                // reads as held by the deleting user in the blocker filters.
                header.DeletedUserId = UserContext.UserId;
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);
                return true;
            }
            finally
            {
                if (dc != null)
                {
                    dc.Dispose();
                }
            }
        }
        /// <summary>
        /// Clears IsDeleted only. DeletedUserId keeps the user set by Delete or by a lock, so
        /// blocker filters still match the header after restoring.
        /// </summary>
        public bool UnDelete(Guid headerId)
        {
            MainDataClassesDataContext dc = CreateDataContext();
            try
            {
                T_Main_FileHeader header = dc.T_Main_FileHeader.FirstOrDefault(p => p.Id == headerId);
                if (header == null)
                {
                    return false;
                }

                header.IsDeleted = false;
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);
                return true;
            }
            finally
            {
                if (dc != null)
                {
                    dc.Dispose();
                }
            }
        }

        /// <summary>
        /// Each null argument drops its filter, so passing two nulls returns every header, deleted
        /// ones included. No Version or detail list is computed here.
        /// </summary>
        public List<T_Main_FileHeader> LoadLinkedDocumentHeaderByFilter(int? deletedUserId, int? creationUserId)
        {
            MainDataClassesDataContext dc = CreateDataContext();
            try
            {
                IQueryable<T_Main_FileHeader> documentList = dc.T_Main_FileHeader;

                if (deletedUserId.HasValue)
                {
                    // Comparing against the nullable parameter is translated into SQL together
                    // with the other filters; nothing is evaluated in memory before ToList.
                    documentList = documentList.Where(p => p.DeletedUserId == deletedUserId);
                }

                if (creationUserId.HasValue)
                {
                    documentList = documentList.Where(p => p.CreationUserId == creationUserId);
                }

                return documentList.ToList();
            }
            finally
            {
                if (dc != null)
                {
                    dc.Dispose();
                }
            }
        }

        /// <summary>
        /// Applies added, updated and deleted headers in one submit. Returns true once the submit
        /// call has returned.
        /// </summary>
        public bool SaveLinkedDocumentHeaderLists(List<T_Main_FileHeader> addedList, List<T_Main_FileHeader> updatedList, List<T_Main_FileHeader> deletedList)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                dc.T_Main_FileHeader.InsertAllOnSubmit(addedList);
                // Attaching with asModified true marks each updated header as changed without
                // loading it first. LINQ to SQL accepts this only when the entity has a version or
                // timestamp member or no update check on its columns.
                dc.T_Main_FileHeader.AttachAll(updatedList, true);
                // Deleted headers must be attached before DeleteAllOnSubmit, since a detached
                // entity cannot be deleted by this context.
                dc.T_Main_FileHeader.AttachAll(deletedList);
                dc.T_Main_FileHeader.DeleteAllOnSubmit(deletedList);
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);

                return true;
            }
        }

        /// <summary>
        /// Loads one header and fills its computed members: Version and FileDatailList, sorted by
        /// version ascending.
        /// </summary>
        public T_Main_FileHeader GetLinkedDocumentHeaderById(Guid id)
        {
            MainDataClassesDataContext dc = CreateDataContext();
            try
            {
                T_Main_FileHeader header = dc.T_Main_FileHeader.FirstOrDefault(p => p.Id == id);
                // Version here is the number of detail rows, not the highest version number. For
                // details with versions 1, 2 and 5 this yields 3, whereas GetDocuments would yield
                // 5.
                header.Version = dc.T_Main_FileDetail.Count(p => p.FileHeaderId == id);

                // The projection reads the details association lazily while the context is still
                // open; every V_FileDetail gets the parent's StereoTypeId, and RowId is read
                // through each detail's header reference.
                header.FileDatailList = header.T_Main_FileDetail.Select(p => new V_FileDetail
                {
                    CreationDate = p.CreationDate,
                    DownloadedDate = p.DownloadedDate,
                    Id = p.Id,
                    PageCount = p.PageCount,
                    Timestamp = p.Timestamp,
                    Version = p.Version,
                    HeaderId = p.FileHeaderId,
                    RowId = p.T_Main_FileHeader.RowId,
                    StereoTypeId = header.StereoTypeId
                }).OrderBy(p => p.Version).ToList();

                return header;
            }
            finally
            {
                if (dc != null)
                {
                    dc.Dispose();
                }
            }
        }

        /// <summary>
        /// Inserts a new header or attaches an existing one as modified, decided by IsNew, submits,
        /// then reloads it with computed members through GetLinkedDocumentHeaderById.
        /// </summary>
        public T_Main_FileHeader SaveLinkedDocumentHeaderSoursable(
            T_Main_FileHeader linkedDocumentHeader, 
            List<V_DocumentBindingView> addedDocumentBindingViewList, 
            List<V_DocumentBindingView> updatedDocumentBindingViewList,
            List<V_DocumentBindingView> deletedDocumentBindingViewList)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                if (linkedDocumentHeader.IsNew())
                {
                    dc.T_Main_FileHeader.InsertOnSubmit(linkedDocumentHeader);
                }
                else
                {
                    // Attaching as modified writes every column on submit; the header must carry
                    // the values the row is meant to have.
                    dc.T_Main_FileHeader.Attach(linkedDocumentHeader, true);
                }

                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);

                return GetLinkedDocumentHeaderById(linkedDocumentHeader.Id);
            }
        }

        /// <summary>
        /// Returns the body of the highest-versioned detail of a header. First throws
        /// InvalidOperationException when the header does not exist or has no details.
        /// </summary>
        public UserDocumentCustom GetLastDocumentForRead(Guid docId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                T_Main_FileHeader documentHeader =
                dc.T_Main_FileHeader.
                Where(docHeader => docHeader.Id == docId).
                First();

                // The details collection is loaded through the association and then sorted in
                // memory; the Where on FileHeaderId matches all of them, since they already belong
                // to this header.
                UserDocumentCustom userDocument =
                    documentHeader.T_Main_FileDetail.
                    Where(docDetails => docDetails.FileHeaderId == docId).
                    OrderByDescending(docDetails => docDetails.Version).
                    Select(docDetails => new UserDocumentCustom { Document = docDetails.DocumentBody.ToArray() }).
                    First();

                return userDocument;
            }
        }

        /// <summary>
        /// Reads the latest body first and locks afterwards, in separate contexts; if the read
        /// throws, no lock is set.
        /// </summary>
        public UserDocumentCustom GetLastDocumentForWrite(Guid docId, int? userId)
        {
            UserDocumentCustom userDocument = GetLastDocumentForRead(docId);

            LockDocument(docId, userId);

            return userDocument;
        }

        /// <summary>
        /// Looks a header up by owning row and stereotype instead of by header id. First takes
        /// whichever matching header the query returns first, since no ordering is applied; it
        /// throws when none match.
        /// </summary>
        public UserDocumentCustom GetDocumentForRead(Guid rowId, DocumentStereotypes stereoType)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                T_Main_FileHeader documentHeader =
                dc.T_Main_FileHeader.
                Where(docHeader => docHeader.RowId == rowId && docHeader.StereoTypeId == (int)stereoType).
                First();

                UserDocumentCustom userDocument =
                    documentHeader.T_Main_FileDetail.
                    Where(docDetails => docDetails.FileHeaderId == documentHeader.Id).
                    OrderByDescending(docDetails => docDetails.Version).
                    Select(docDetails => new UserDocumentCustom { Document = docDetails.DocumentBody.ToArray() }).
                    First();

                return userDocument;
            }
        }

        /// <summary>
        /// Fetches one exact detail (one version) by its own id, regardless of whether it is the
        /// latest. Throws when the id does not exist.
        /// </summary>
        public UserDocumentCustom GetDocumentForRead(Guid docHistoryId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                UserDocumentCustom userDocument =
                    dc.T_Main_FileDetail.
                    Where(docDetails => docDetails.Id == docHistoryId).
                    Select(docDetails => new UserDocumentCustom { Document = docDetails.DocumentBody.ToArray() }).
                    First();

                return userDocument;
            }
        }

        /// <summary>
        /// Locks the header that owns the requested version, not the version itself; the header id
        /// is resolved with a query of its own after the body has been read.
        /// </summary>
        public UserDocumentCustom GetDocumentForWrite(Guid docHistoryId, int? userId)
        {
            UserDocumentCustom userDocument = GetDocumentForRead(docHistoryId);

            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                LockDocument(dc.T_Main_FileDetail.Where(docDetails => docDetails.Id == docHistoryId).Select(docDetails => docDetails.FileHeaderId).First(), userId);
            }

            return userDocument;
        }

        /// <summary>
        /// DocumentStereotypes.Invalid means any stereotype. Each null argument drops its filter;
        /// deleted headers are included.
        /// </summary>
        public List<T_Main_FileHeader> GetDocuments(DocumentStereotypes stereotype, Guid? objId, int? filterBlockerUserId, int? filterChangeUserId)
        {
            int? stereotypeId = stereotype == DocumentStereotypes.Invalid ? null : (int?)stereotype;

            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                IQueryable<T_Main_FileHeader> headerList = dc.T_Main_FileHeader;

                if(stereotypeId != null)
                {
                    headerList = headerList.Where(p => p.StereoTypeId == stereotypeId);
                }

                if (objId != null)
                {
                    headerList = headerList.Where(p => p.RowId == objId);
                }

                if(filterBlockerUserId != null)
                {
                    // The blocker filter matches DeletedUserId, the column LockDocument sets, so
                    // it finds headers locked or deleted by that user.
                    headerList = headerList.Where(p => p.DeletedUserId == filterBlockerUserId);
                }

                if(filterChangeUserId != null)
                {
                    headerList = headerList.Where(p => p.CreationUserId == filterChangeUserId);
                }

                List<T_Main_FileHeader> headers = headerList.ToList();
                foreach (T_Main_FileHeader current in headers)
                {
                    T_Main_FileHeader header = current;
                    // Runs one MAX query per header. The nullable cast makes MAX over no rows
                    // return null instead of throwing, so a header without details gets Version 0.
                    // For details with versions 1, 2 and 5 the result is 5.
                    header.Version = dc.T_Main_FileDetail.Where(p => p.FileHeaderId == current.Id).Max(p => (int?)p.Version) ?? 0;
                }

                return headers;
            }
        }

        /// <summary>
        /// Deleted headers are removed in memory after the full query has run, so Version is still
        /// computed for them. With withDeleted true the result equals the four-argument overload.
        /// </summary>
        public List<T_Main_FileHeader> GetDocuments(DocumentStereotypes stereotype, Guid? objId, int? filterBlockerUserId, int? filterChangeUserId, bool withDeleted)
        {
            List<T_Main_FileHeader> headers = GetDocuments(stereotype, objId, filterBlockerUserId, filterChangeUserId).Where(p=>withDeleted || !p.IsDeleted).ToList();

            return headers;
        }

        public List<V_DocumentBindingView> GetDocumentHistory(Guid docId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Builds the filter from named form parameters; a key that is missing or parses to null or
        /// zero adds no condition.
        /// </summary>
        public List<T_Main_FileHeader> GetHeaders(FormParameterList parameters)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                IQueryable<T_Main_FileHeader> headerList = dc.T_Main_FileHeader;

                if (parameters.HasValue("RowId"))
                {
                    Guid? rowId = parameters["RowId"].Parse<Guid?>();
                    if (rowId != null)
                    {
                        headerList = headerList.Where(p => p.RowId == rowId);
                    }
                }

                // FilterStereotypeId wins over GroupId: the group is consulted only when no
                // FilterStereotypeId value is present.
                if (parameters.HasValue("FilterStereotypeId"))
                {
                    int? stereotypeId = parameters["FilterStereotypeId"].Parse<int?>();
                    if (stereotypeId != null)
                    {
                        headerList = headerList.Where(p => p.StereoTypeId == stereotypeId.Value);
                    }
                }
                else if (parameters.HasValue("GroupId"))
                {
                    // A GroupId of 0 means no group filter. Unlike the other keys it is parsed as
                    // a non-nullable int.
                    int groupId = parameters["GroupId"].Parse<int>();
                    if (groupId != 0)
                    {
                        // An unknown group id ends the call with NullReferenceException instead of
                        // returning an empty list.
                        T_SYS_FileStereotypeGroup docGroup = dc.T_SYS_FileStereotypeGroup.FirstOrDefault(p => p.Id == groupId);
                        if (docGroup == null)
                        {
                            throw new NullReferenceException();
                        }

                        List<int> stereoIds = docGroup.T_SYS_FileStereotypeToGroup.Select(p => p.StereotypeId).ToList();
                        if (stereoIds == null)
                        {
                            throw new NullReferenceException();
                        }

                        // The in-memory list of stereotype ids is translated into a SQL IN clause;
                        // a group with no stereotypes matches no headers.
                        headerList = headerList.Where(p => stereoIds.Contains(p.StereoTypeId));
                    }
                }

                if (parameters.HasValue("BlockUserId"))
                {
                    int? blockUserId = parameters["BlockUserId"].Parse<int?>();
                    if (blockUserId != null)
                    {
                        headerList = headerList.Where(p => p.DeletedUserId == blockUserId);
                    }
                }

                if (parameters.HasValue("CreateUserId"))
                {
                    int? createUserId = parameters["CreateUserId"].Parse<int?>();
                    if (createUserId != null)
                    {
                        headerList = headerList.Where(p => p.CreationUserId == createUserId);
                    }
                }

                List<T_Main_FileHeader> headers = headerList.ToList();
                foreach (T_Main_FileHeader current in headers)
                {
                    T_Main_FileHeader header = current;
                    // Same per-header MAX query as GetDocuments, so headers without details get
                    // Version 0.
                    header.Version = dc.T_Main_FileDetail.Where(p => p.FileHeaderId == current.Id).Max(p => (int?)p.Version) ?? 0;
                }

                return headers;
            }
        }

        public bool IsDocumentLocked(object obj, Guid docId)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                return false;
            }
        }

        /// <summary>
        /// Locking records the user in DeletedUserId; it does not check whether another user
        /// already holds the header, and the previous value is overwritten. Returns true whenever
        /// SetDocumentLockedStatus returns.
        /// </summary>
        public bool LockDocument(Guid docId, int? userId)
        {
            SetDocumentLockedStatus(docId, userId, true);
            return true;
        }

        /// <summary>
        /// Clears DeletedUserId for any holder; the caller's identity is not checked.
        /// </summary>
        public bool UnlockDocument(Guid docId)
        {
            SetDocumentLockedStatus(docId, null, false);
            return true;
        }

        public bool UpdateDocument(UserDocumentCustom document)
        {
            throw new NotImplementedException();
        }

        public Guid AddDocument(UserDocumentCustom document)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Counts live, non-deleted headers of the given stereotype bound to document.ObjectId.
        /// DocumentStereotypes.None is rejected with ApplicationException before any query.
        /// </summary>
        public int GetDocumentsCount(UserDocumentCustom document)
        {
            if (document.Sterotype == DocumentStereotypes.None)
                throw new ApplicationException("Не задан стереотип документа");

            int stereotypeId = (int)document.Sterotype;

            MainDataClassesDataContext dc = CreateDataContext();
            try
            {
                return dc.T_Main_FileHeader.Where(w => w.StereoTypeId == stereotypeId && w.RowId == document.ObjectId && !w.IsDeleted).Count();                
            }
            finally
            {
                if (dc != null)
                {
                    dc.Dispose();
                }
            }
        }

        /// <summary>
        /// Turns each incoming header and its details into new detached entities and hands them,
        /// with the ids to delete, to the base SaveEntityList.
        /// </summary>
        public bool SaveDocumentBindings(S_DocumentBindingModificationCustom modifications)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                List<T_Main_FileHeader> modifiedList = new List<T_Main_FileHeader>();
                foreach (S_DocumentBindingHeaderCustom modified in modifications.ModifiedList)
                {
                    T_Main_FileHeader header = new T_Main_FileHeader
                                                   {
                                                        Id = modified.Id,
                                                        Timestamp = modified.Timestamp,
                                                        CreationDate = DateTime.Now,
                                                        IsDeleted = modified.IsDeleted,
                                                        StereoTypeId = modified.LinkStereoTypeId,
                                                        RowId = modified.RowId,
                                                        DeletedItemList = modified.DeletedItemList
                                                   };
                    header.T_Main_FileDetail.AddRange(modified.Details.Select(s => new T_Main_FileDetail
                                                                                       {
                                                                                            Id = s.Id,
                                                                                            Timestamp = s.Timestamp,
                                                                                            CreationDate = DateTime.Now,
                                                                                            DocumentBody = s.DocumentBody == null ? new Binary(new byte[0]) : (Binary)s.DocumentBody,
                                                                                            FileHeaderId = s.DocumentHeaderId,
                                                                                            Version = s.Version
                                                                                       }));
                    modifiedList.Add(header);
                }
                // The DeletedIdList is passed through unchanged; the base class handles the
                // deletes.
                SaveEntityList(new S_ListModifications<T_Main_FileHeader> { ModifiedList = modifiedList, DeletedIdList = modifications.DeletedIdList }, false);
                return true;
            }
        }

        /// <summary>
        /// Shared by LockDocument and UnlockDocument. First throws InvalidOperationException when
        /// the header id does not exist, so both callers fail for unknown ids.
        /// </summary>
        private bool SetDocumentLockedStatus(Guid docId, int? userId, bool isLock)
        {
            MainDataClassesDataContext dc = CreateDataContext();
            try
            {
                T_Main_FileHeader documentHeader =
                    dc.T_Main_FileHeader.
                        Where(p => p.Id == docId).
                        First();

                // When locking, a null userId also leaves the column null, the same state an
                // unlock produces.
                documentHeader.DeletedUserId = isLock ? userId : null;

                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);
                return true;
            }
            finally
            {
                if (dc != null)
                {
                    dc.Dispose();
                }
            }
        }

        private Guid GetObjectId(object obj)
        {
            PropertyInfo property = obj.GetType().GetProperty("Id");
            if (property == null)
            {
                property = obj.GetType().GetProperty("ID");
            }
            if (property == null)
            {
                return Guid.Empty;
            }

            object idValue = property.GetValue(obj, null);

            return new Guid(idValue.ToString());
        }

        /// <summary>
        /// Makes the details association load as an empty collection whenever the base class loads
        /// entity lists, so listed headers carry no file bodies.
        /// </summary>
        protected override DataLoadOptions GetEntityListLoadOptions()
        {
            DataLoadOptions options = new DataLoadOptions();
            options.AssociateWith<T_Main_FileHeader>(l => l.T_Main_FileDetail.Where(w => false));

            return options;
        }

        /// <summary>
        /// Filter hook for the base class's list loading. Each key parses to a nullable value and
        /// only non-null values add a condition.
        /// </summary>
        protected override IQueryable<T_Main_FileHeader> FilterLoadQuery(MainDataClassesDataContext dc,
                                                                         IQueryable<T_Main_FileHeader> loadQuery,
                                                                         FormParameterList filter)
        {
            // Keys are read with the indexer and no HasValue check, unlike GetHeaders.
            int? stereotypeId = filter["stereotypeId"].Parse<int?>();
            Guid? objId = filter["objId"].Parse<Guid?>();
            int? filterBlockerUserId = filter["filterBlockerUserId"].Parse<int?>();

            if (stereotypeId != null)
            {
                loadQuery = loadQuery.Where(p => p.StereoTypeId == stereotypeId.Value);
            }

            if (objId != null)
            {
                loadQuery = loadQuery.Where(p => p.RowId == objId.Value);
            }

            if (filterBlockerUserId != null)
            {
                loadQuery = loadQuery.Where(p => p.DeletedUserId == filterBlockerUserId);
            }
            return loadQuery;
        }

        protected override List<T_Main_FileHeader> StartQuery(MainDataClassesDataContext dc,
                                                              IQueryable<T_Main_FileHeader> loadQuery)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Reads a system setting by its SysName; null when the row is absent.
        /// </summary>
        public string GetMODIApplicationPath()
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                T_SYS_Parameters modiPath = dc.T_SYS_Parameters.FirstOrDefault(f => f.SysName == "MODIApplicationPath");
                if (modiPath == null)
                {
                    return null;    
                }

                return modiPath.Value;
            }
        }

        /// <summary>
        /// Returns the id of one header for the row and stereotype, or null when none exists. The
        /// count and the fetch are two separate queries.
        /// </summary>
        public Guid? GetDocumentHeaderId(Guid rowId, DocumentStereotypes stereotype)
        {
            MainDataClassesDataContext dc = CreateDataContext();
            try
            {
                IQueryable<T_Main_FileHeader> documentList = dc.T_Main_FileHeader.Where(p => p.RowId == rowId && p.StereoTypeId == (int)stereotype);
                if (documentList.Count() == 0)
                {
                    return null;
                }

                // Ordering by Id descending picks the header with the largest Guid in the
                // database's own uniqueidentifier ordering.
                documentList = documentList.OrderByDescending(p => p.Id);
                T_Main_FileHeader document = documentList.First();

                return document != null ? document.Id : (Guid?)null;
            }
            finally
            {
                if (dc != null)
                {
                    dc.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns the highest Version among the header's details. A header with no details ends
        /// the call with NullReferenceException, not 0 as in GetDocuments.
        /// </summary>
        public int GetLatestFileVersion(Guid headerId)
        {
            MainDataClassesDataContext dc = CreateDataContext();
            try
            {
                T_Main_FileDetail lastDetail = dc.T_Main_FileDetail.Where(p => p.FileHeaderId == headerId).OrderByDescending(p => p.Version).FirstOrDefault();

                if (lastDetail == null)
                {
                    throw new NullReferenceException();
                }

                return lastDetail.Version;
            }
            finally
            {
                if (dc != null)
                {
                    dc.Dispose();
                }
            }
        }

        /// <summary>
        /// Saves through the base SaveEntity; the returned header is whatever that method gives
        /// back.
        /// </summary>
        public T_Main_FileHeader SaveMainFileHeaderSoursable(T_Main_FileHeader header)
        {
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                T_Main_FileHeader saveHeader = SaveEntity(header, false, true);
                return saveHeader;
            }
        }
    }
}
