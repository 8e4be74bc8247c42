/*
 * Reads and writes linked-document headers and their versioned detail rows through LINQ to SQL, on
 * top of the base manager's list-saving and loading path. Each public method opens its own data
 * context with CreateDataContext and disposes it before returning, so composite calls such as
 * GetLastDocumentForWrite or SaveLinkedDocumentHeaderSoursable span two separate contexts. A
 * header groups the versions of one document and is found by RowId, ContextId and
 * LinkStereoTypeId. Each detail row holds one version's body, and the newest version is the one
 * with the highest Version. Headers are soft-deleted through IsDeleted, and locking only writes or
 * clears BlockerUserId, while the protected overrides shape how the base class loads header lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Reflection;

using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DAL.Base;

namespace TelreDor.WCFServer.DAL
{

    public class DocumentBindingManager : BaseDataManager<T_LinkedDocumentHeader, T_LinkedDocumentHeader>
    {
       
        /// <summary>
        /// Hands the whole modification list to the base class's SaveEntityList, passing false as
        /// its second argument, and returns its result.
        /// </summary>
        public bool SaveLinkedDocumentHeaderLists(S_ListModifications<T_LinkedDocumentHeader> modificationList)
        {
            return SaveEntityList(modificationList, false);
        }
      
        /// <summary>
        /// Merges the detail rows of a header view into the stored header in one context and one
        /// SubmitChanges. Rows with Id 0 are inserted and rows with other ids are updated in place.
        /// Returns true, or throws if the header or an updated detail is not found.
        /// </summary>
        public bool SaveHeader(V_DocumentHeader headerView)
        {

            using (var dc = CreateDataContext())
            {
                // The header must already exist; its loaded T_LinkedDocumentDetail collection is
                // the only place where existing detail ids are looked up further down.
                var editedHeader = dc.T_LinkedDocumentHeader.FirstOrDefault(p => p.Id == headerView.Id);

                // if editedHeader not exist somehing went wrong - scema of entities are't correspond database
                if (editedHeader == null)
                {
                    throw new NullReferenceException();
                }

                foreach (var document in headerView.DocumentDetails)
                {
                    // A detail without a body is neither inserted nor updated, so a view can carry
                    // metadata-only rows without touching the stored ones.
                    if (document.DocumentBody == null)
                    {
                        continue;
                    }

                    T_LinkedDocumentDetail docItem = null;

                    if (document.Id == 0)  // if new document
                    {
                        docItem = new T_LinkedDocumentDetail();
                        // Adding the row to the header's collection links it to the header and
                        // makes it count towards CurrentVersion below; InsertOnSubmit schedules
                        // the INSERT.
                        editedHeader.T_LinkedDocumentDetail.Add(docItem);
                        dc.T_LinkedDocumentDetail.InsertOnSubmit(docItem);
                    }
                    else
                    {
                        // Only details that already belong to this header are matched, so an id
                        // from another header ends in the exception below.
                        docItem = editedHeader.T_LinkedDocumentDetail.FirstOrDefault(p => p.Id == document.Id);
                        // if new document not exist somehing went wrong - scema of entities are't correspond database
                        if (docItem == null)
                            throw new NullReferenceException();
                    }

                    // Copies the view's properties onto the new or tracked entity, so the change
                    // is written on submit.
                    document.SetPropertiesTo(docItem);
                }

                // CurrentVersion becomes the number of detail rows, including ones added in this
                // call but not yet submitted: a header with 3 stored details and 1 new one ends
                // with 4.
                editedHeader.CurrentVersion = editedHeader.T_LinkedDocumentDetail.Count();

                dc.SubmitChanges();
            }

            return true;


        }

        /// <summary>
        /// Inserts a new header or attaches an existing one as modified, so all its columns are
        /// written on submit; conflicts are handled by the shared helper. Returns the same instance
        /// it was given.
        /// </summary>
        public T_LinkedDocumentHeader SaveLinkedDocumentHeader(T_LinkedDocumentHeader header)
        {
            using (var dc = CreateDataContext())
            {
                if (header.IsNew())
                {
                    dc.T_LinkedDocumentHeader.InsertOnSubmit(header);
                }
                else
                {
                    dc.T_LinkedDocumentHeader.Attach(header, true);
                }
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);
            }

            return header;
        }
      
        /// <summary>
        /// Loads one header and fills DocumentDetails with a lightweight view of each detail row,
        /// leaving out the body. The id must exist, because the result is dereferenced without a
        /// check.
        /// </summary>
        public T_LinkedDocumentHeader GetLinkedDocumentHeaderById(int id)
        {
            using (var dc = CreateDataContext())
            {
                var header = dc.T_LinkedDocumentHeader.FirstOrDefault(p => p.Id == id);
                // Runs in memory over the header's detail collection while the context is still
                // open; a null ContextId is reported as Guid.Empty in every detail view.
                header.DocumentDetails = header.T_LinkedDocumentDetail.Select(s => new V_DocumentBindingDetail
                {
                    CreationDate = s.CreationDate,
                    ChangedUserId = s.ChangeUserId,
                    HeaderContextId = header.ContextId ?? Guid.Empty,
                    DocumentHeaderId = header.Id,
                    FileExt = s.FileExt,
                    FileName = s.FileName,
                    Id = s.Id,
                    Version = s.Version
                }).ToList();

                return header;
            }
        }

        /// <summary>
        /// Returns the newest version of every matching document, with its body, as UserDocument
        /// objects.
        /// </summary>
        public List<UserDocument> GetLastVersionDocumentsForRead(Guid? contextId, int? rowId, DocumentStereotypes stereotype, bool withDeleted)
        {
            using (var dc = CreateDataContext())
            {
                // A null or 0 rowId and a null or empty contextId each switch that filter off,
                // while the stereotype always applies. For example, rowId 0 with contextId G
                // matches every header of that stereotype in context G; deleted headers are kept
                // only when withDeleted is true.
                var headerList = dc.T_LinkedDocumentHeader.Where(docHeader => ((rowId ?? 0) == 0 || docHeader.RowId == rowId)
                                                                                && ((contextId ?? Guid.Empty) == Guid.Empty || docHeader.ContextId == contextId)
                                                                                && (docHeader.LinkStereoTypeId == (int)stereotype)
                                                                                && ((withDeleted == true) || (docHeader.IsDeleted == false)));

                // For each header, picks the detail with the highest Version, so a header with
                // versions 1, 2 and 3 yields only version 3.
                var docDetails = headerList.Select(docHeader => docHeader.T_LinkedDocumentDetail.OrderByDescending(p => p.Version).First());

                // The whole chain is translated to one SQL query and run by ToList inside the
                // using block; DocumentBody is copied to a byte array.
                var result = docDetails.Select(p => new UserDocument
                {
                    DocumentBody = p.DocumentBody.ToArray(),
                    FileName = p.FileName,
                    FileExt = p.FileExt,
                    ChangedUserId = p.ChangeUserId,
                    CreationDate = p.CreationDate,
                    DocumentHeaderId = p.DocumentHeaderId,
                    Id = p.Id,
                    Version = p.Version,
                }).ToList();

                return result;
            }
        }


        /// <summary>
        /// Builds the header query step by step, adding each filter only when its argument is
        /// given. Returns headers without filling DocumentDetails.
        /// </summary>
        public List<T_LinkedDocumentHeader> GetDocuments(Guid? contextId, DocumentStereotypes? stereotype, int? rowId, 
                                                        int? filterBlockerUserId, int? filterChangeUserId, bool withDeleted)
        {
            using (var dc = CreateDataContext())
            {
                IQueryable<T_LinkedDocumentHeader> query = dc.T_LinkedDocumentHeader;
                if (contextId.HasValue)
                {
                    var emptyGuid = Guid.Empty;

                    // ContextId is filtered only when it is non-empty and no rowId is given, so a
                    // rowId takes over: contextId G with rowId 5 filters only on RowId 5.
                    if (contextId != emptyGuid && rowId.GetValueOrDefault(0) == 0)
                        query = query.Where(p => p.ContextId == contextId);
                }

                if (stereotype.HasValue)
                    query = query.Where(p => p.LinkStereoTypeId == (int)stereotype.Value);

                // A rowId of 0 counts as absent, the same as null.
                if (rowId.GetValueOrDefault(0) != 0)
                    query = query.Where(p => p.RowId == rowId);

                if (filterBlockerUserId.HasValue)
                    query = query.Where(p => p.BlockerUserId == filterBlockerUserId);

                if (filterChangeUserId.HasValue)
                    query = query.Where(p => p.ChangeUserId == filterChangeUserId);

                // Soft-deleted headers are left out unless the caller asks for them.
                if (!withDeleted)
                    query = query.Where(p => p.IsDeleted == false);



                return query.ToList();
            }
        }

        public DocumentBindingManager(UserContext userContext) : base(userContext) { }

        /// <summary> Get or Generate ContextId for DataContainerForm </summary>
        public Guid GetSavedContextId(DocumentStereotypes stereotype, int rowId)
        {
            using (var dc = CreateDataContext())
            {
                // Any stored header for the same row and stereotype that carries a ContextId
                // supplies it. Otherwise a fresh Guid is returned, and it is not stored here.
                var existingHeader = dc.T_LinkedDocumentHeader.FirstOrDefault(p => p.RowId == rowId && p.LinkStereoTypeId == (int)stereotype && p.ContextId != null);

                if (existingHeader == null)
                    return Guid.NewGuid();
                else
                    return existingHeader.ContextId.Value;
            }
        }
       
        /// <summary>
        /// Soft-deletes a header by setting IsDeleted, leaving its detail rows in place. Returns
        /// false when no header has that id.
        /// </summary>
        public Boolean Delete(int headerId)
        {
            using (var dc = CreateDataContext())
            {
                var linkedDocumentHeader = dc.T_LinkedDocumentHeader.FirstOrDefault(p => p.Id == headerId);
                if (linkedDocumentHeader == null)
                    return false;

                linkedDocumentHeader.IsDeleted = true;
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);
                return true;
            }
        }


        /// <summary>
        /// Loads headers filtered by blocker and changing user, each with DocumentDetails filled
        /// from a body-less view of its details.
        /// </summary>
        public List<T_LinkedDocumentHeader> LoadLinkedDocumentHeaderByFilter(int? blockerUserId, int? changeUserId)
        {
            using (var dc = CreateDataContext())
            {
                IQueryable<T_LinkedDocumentHeader> query = dc.T_LinkedDocumentHeader;

                if (blockerUserId.HasValue)
                    query = query.Where(p => p.BlockerUserId == blockerUserId);

                if (changeUserId.HasValue)
                    query = query.Where(p => p.ChangeUserId == changeUserId);

                // Header and detail views are projected together so the details come from the
                // database query rather than from lazy loading.
                var withDetails = query.Select(s => new 
                { 
                    Header = s, 
                    Details = s.T_LinkedDocumentDetail.Select(s1 => new V_DocumentBindingDetail
                    {
                        Id = s1.Id,
                        FileName = s1.FileName,
                        FileExt = s1.FileExt,
                        Version = s1.Version,
                        CreationDate = s1.CreationDate,
                        ChangedUserId = s1.ChangeUserId,
                        DocumentHeaderId = s1.DocumentHeaderId
                    }) 
                });

                // Enumerating here runs the query and sets DocumentDetails on each header. The
                // final ToList runs it again, and the assignments survive only if the context
                // returns the same tracked header instances.
                foreach (var h in withDetails)
                {
                    h.Header.DocumentDetails = h.Details.ToList();
                }

                return withDetails.ToList().Select(s => s.Header).ToList();
            }
        }
        /// <summary>
        /// Inserts or attaches the header, submits it through the conflict-handling helper, then
        /// reloads it through GetLinkedDocumentHeaderById, which opens a second context.
        /// </summary>
        public T_LinkedDocumentHeader SaveLinkedDocumentHeaderSoursable(T_LinkedDocumentHeader linkedDocumentHeader, List<V_DocumentBindingView> addedDocumentBindingViewList, List<V_DocumentBindingView> updatedDocumentBindingViewList, List<V_DocumentBindingView> deletedDocumentBindingViewList)
        {
          
            using (var dc = this.CreateDataContext())
            {
              
                if (linkedDocumentHeader.IsNew())
                {
                    dc.T_LinkedDocumentHeader.InsertOnSubmit(linkedDocumentHeader);
                }
                else
                {
                    dc.T_LinkedDocumentHeader.Attach(linkedDocumentHeader, true);
                }

                MainDataClassestHelper.SubmitChangesAndProcessConflicts(dc);

                // The reload returns a new instance with DocumentDetails filled, not the object
                // that was passed in.
                return this.GetLinkedDocumentHeaderById(linkedDocumentHeader.Id);
            }

        }

        
        /// <summary>
        /// Returns the highest version of one header's document, body included. First throws if the
        /// header is missing or has no detail rows.
        /// </summary>
        public UserDocument GetLastDocumentForRead(int docId)
        {
            using (var dc = CreateDataContext())
            {
                T_LinkedDocumentHeader linkedDocumentHeader = dc.T_LinkedDocumentHeader.Where(documentHeader => documentHeader.Id == docId).First();
                // Sorting and selection run in memory over the header's loaded detail collection,
                // before the context is disposed.
                return linkedDocumentHeader.T_LinkedDocumentDetail.Where(docDetails => docDetails.DocumentHeaderId == docId).OrderByDescending(docDetails => docDetails.Version).Select(docDetails => new UserDocument { DocumentBody = docDetails.DocumentBody.ToArray(), FileName = docDetails.FileName, FileExt = docDetails.FileExt, ChangedUserId = docDetails.ChangeUserId, CreationDate = docDetails.CreationDate, DocumentHeaderId = docDetails.DocumentHeaderId, Id = docDetails.Id, Version = docDetails.Version }).First();
            }
        }

        /// <summary>
        /// Reads first and locks second, each in its own context; a missing document throws before
        /// any lock is written. The lock overwrites any BlockerUserId already set.
        /// </summary>
        public UserDocument GetLastDocumentForWrite(int docId, int userId)
        {
            UserDocument document = GetLastDocumentForRead(docId);
            LockDocument(docId, userId);
            return document;
        }

        /// <summary>
        /// Fetches one specific stored version by its detail id, not by header id; First throws
        /// when the id is unknown.
        /// </summary>
        public UserDocument GetDocumentForRead(int docHistoryId)
        {
            using (var dc = CreateDataContext())
            {
                return dc.T_LinkedDocumentDetail.Where(docDetails => docDetails.Id == docHistoryId).Select(docDetails => new UserDocument { DocumentBody = docDetails.DocumentBody.ToArray(), FileName = docDetails.FileName, FileExt = docDetails.FileExt, ChangedUserId = docDetails.ChangeUserId, CreationDate = docDetails.CreationDate, DocumentHeaderId = docDetails.DocumentHeaderId, Id = docDetails.Id, Version = docDetails.Version }).First();
            }
        }

        /// <summary>
        /// The lock is placed on the header that owns the requested version, found through the
        /// DocumentHeaderId of the loaded document.
        /// </summary>
        public UserDocument GetDocumentForWrite(int docHistoryId, int userId)
        {
            UserDocument document = GetDocumentForRead(docHistoryId);
            LockDocument(document.DocumentHeaderId, userId);
            return document;
        }

        /// <summary>
        /// Counts the non-deleted headers that share the document header's RowId and stereotype,
        /// including that header itself when it is not deleted. For example, 3 headers on row 7,
        /// one of them deleted, give 2.
        /// </summary>
        public int GetDocumentsCount(UserDocument document)
        {
            using (var dc = CreateDataContext())
            {
                T_LinkedDocumentHeader linkedDocumentHeader = dc.T_LinkedDocumentHeader.Where(documentHeader => documentHeader.Id == document.DocumentHeaderId).First();
                return dc.T_LinkedDocumentHeader.Count(p => p.RowId == linkedDocumentHeader.RowId && p.LinkStereoTypeId == linkedDocumentHeader.LinkStereoTypeId && !p.IsDeleted);
            }
        }

        /// <summary>
        /// Lists every version of a header without bodies, in whatever order the detail collection
        /// yields them. FileName and FileExt are joined with no separator.
        /// </summary>
        public List<V_DocumentBindingView> GetDocumentHistory(int docId)
        {
            using (var dc = CreateDataContext())
            {
                T_LinkedDocumentHeader linkedDocumentHeader = dc.T_LinkedDocumentHeader.Where(documentHeader => documentHeader.Id == docId).First();
                return linkedDocumentHeader.T_LinkedDocumentDetail.Select(documentDetail => new V_DocumentBindingView
                                                                                            {
                                                                                                Id = documentDetail.Id,
                                                                                                FileName = documentDetail.FileName + documentDetail.FileExt,
                                                                                                Version = documentDetail.Version,
                                                                                                CreationDate = documentDetail.CreationDate
                                                                                            }
                                                ).ToList();
            }
        }

        /// <summary>
        /// Writes userId into BlockerUserId through SetDocumentLockedStatus and always returns true
        /// when no exception is thrown.
        /// </summary>
        public bool LockDocument(int docId, int userId)
        {
            SetDocumentLockedStatus(docId, userId, true);
            return true;
        }

        /// <summary>
        /// Clears BlockerUserId whoever set it and always returns true when no exception is thrown.
        /// </summary>
        public bool UnlockDocument(int docId)
        {
            SetDocumentLockedStatus(docId, null, false);
            return true;
        }

        /// <summary>
        /// Stores the document as a new detail row with Version one above the current maximum; for
        /// example, versions 1 to 3 lead to version 4. Existing rows, the header's CurrentVersion
        /// and its lock are left untouched.
        /// </summary>
        public bool UpdateDocument(UserDocument document)
        {
            using (var dc = CreateDataContext())
            {
                // Max over the header's versions needs at least one existing detail row for that
                // header.
                int version = dc.T_LinkedDocumentDetail.Where(documentDetail => documentDetail.DocumentHeaderId == document.DocumentHeaderId).Select(documentDetail => documentDetail.Version).Max();
                dc.T_LinkedDocumentDetail.InsertOnSubmit(new T_LinkedDocumentDetail { DocumentHeaderId = document.DocumentHeaderId, ChangeUserId = document.ChangedUserId, DocumentBody = document.DocumentBody, FileName = document.FileName, FileExt = document.FileExt, Version = version + 1, CreationDate = DateTime.Now, ChangeDate = DateTime.Now });
                dc.SubmitChanges();
                return true;
            }
        }

        /// <summary>
        /// Converts incoming header and detail modifications into new, detached
        /// T_LinkedDocumentHeader entities and saves them together with the deleted ids through the
        /// base SaveEntityList. Returns true when no exception is thrown.
        /// </summary>
        public bool SaveDocumentBindings(S_DocumentBindingModification modifications)
        {
            using (var dc = CreateDataContext())
            {
                var dataList = new List<T_LinkedDocumentHeader>();

                foreach (var m in modifications.ModifiedList)
                {
                    // CreationDate is set to the current local time on every saved header,
                    // including ones that already exist.
                    var d = new T_LinkedDocumentHeader
                    {
                        Id = m.Id,
                        Timestamp = m.Timestamp,
                        CreationDate = DateTime.Now,
                        InternalName = m.InternalName,
                        IsDeleted = m.IsDeleted,
                        LinkStereoTypeId = m.LinkStereoTypeId,
                        RowId = m.RowId,
                        DeletedItemList = m.DeletedItemList
                    };

                    d.T_LinkedDocumentDetail.AddRange(m.Details.Select(s => new T_LinkedDocumentDetail
                    {
                        Id = s.Id,
                        Timestamp = s.Timestamp,
                        CreationDate = DateTime.Now,
                        DocumentBody = s.DocumentBody == null ? new Binary(new byte[0]) : (Binary)s.DocumentBody,
                        DocumentHeaderId = s.DocumentHeaderId,
                        FileExt = s.FileExt,
                        FileName = s.FileName,
                        Version = s.Version
                    }));

                    dataList.Add(d);
                }

                SaveEntityList(new S_ListModifications<T_LinkedDocumentHeader> { ModifiedList = dataList, DeletedIdList = modifications.DeletedIdList }, false);

                return true;
            }
        }


        #region Private methods
        /// <summary>
        /// Sets or clears the lock on one header and submits it at once. First throws if the header
        /// id does not exist.
        /// </summary>
        private bool SetDocumentLockedStatus(int docId, int? userId, bool isLock)
        {
            using (var dc = CreateDataContext())
            {
                T_LinkedDocumentHeader linkedDocumentHeader = dc.T_LinkedDocumentHeader.Where(documentHeader => documentHeader.Id == docId).First();
                // When isLock is false, null is written whatever userId was passed.
                linkedDocumentHeader.BlockerUserId = isLock ? userId : null;
                dc.SubmitChanges();
                return true;
            }
        }

        /// <summary>
        /// Reads an integer id from any object by reflection, looking for a property named "Id"
        /// first and then "ID". Returns -1 when neither exists or the value's text does not parse
        /// as an int.
        /// </summary>
        private int GetObjectId(object obj)
        {
            PropertyInfo property = obj.GetType().GetProperty("Id");
            if (property == null)
            {
                property = obj.GetType().GetProperty("ID");
            }

            if (property == null)
            {
                return -1;
            }

            object value = property.GetValue(obj, null);
            int id;
            if (int.TryParse(value.ToString(), out id))
            {
                return id;
            }

            return -1;
        }
        #endregion

        #region IEntityManager Members
        /// <summary>
        /// Load options for the base class's list loading. The always-false predicate limits each
        /// header's T_LinkedDocumentDetail association to no rows, so detail rows and their bodies
        /// are not loaded with the list; StartQuery supplies the detail views instead.
        /// </summary>
        protected override DataLoadOptions GetEntityListLoadOptions()
        {
            DataLoadOptions options = new DataLoadOptions();
            options.AssociateWith<T_LinkedDocumentHeader>(l => l.T_LinkedDocumentDetail.Where(w => 1 == 0));
            return options;
        }

        /// <summary>
        /// Narrows the base load query with optional form parameters. The key "objId" filters on
        /// RowId, and each filter applies only when its parsed value is not null.
        /// </summary>
        protected override IQueryable<T_LinkedDocumentHeader> FilterLoadQuery(MainDataClassesDataContext dc, IQueryable<T_LinkedDocumentHeader> loadQuery, FormParameterList filter)
        {
            int? stereotypeId = filter["stereotypeId"].Parse<int?>();
            int? objId = filter["objId"].Parse<int?>();
            int? filterBlockerUserId = filter["filterBlockerUserId"].Parse<int?>();
            int? filterChangeUserId = filter["filterChangeUserId"].Parse<int?>();

            if (stereotypeId.HasValue)
            {
                loadQuery = loadQuery.Where(p => p.LinkStereoTypeId == stereotypeId.Value);
            }

            if (objId.HasValue)
            {
                loadQuery = loadQuery.Where(p => p.RowId == objId.Value);
            }

            if (filterBlockerUserId.HasValue)
            {
                loadQuery = loadQuery.Where(p => p.BlockerUserId == filterBlockerUserId.Value);
            }

            if (filterChangeUserId.HasValue)
            {
                loadQuery = loadQuery.Where(p => p.ChangeUserId == filterChangeUserId.Value);
            }

            return loadQuery;
        }

        /// <summary>
        /// Runs the filtered load query and fills each header's DocumentDetails with body-less
        /// detail views read through subqueries on the detail table.
        /// </summary>
        protected override List<T_LinkedDocumentHeader> StartQuery(MainDataClassesDataContext dc, IQueryable<T_LinkedDocumentHeader> loadQuery)
        {
            var withDetail = loadQuery.Select(s => new 
            { 
                Header = s, 
                Version = dc.T_LinkedDocumentDetail.Where(w => w.DocumentHeaderId == s.Id).Count(),
                Details = dc.T_LinkedDocumentDetail.Where(w => w.DocumentHeaderId == s.Id).Select(s2 => new V_DocumentBindingDetail
                    {
                        CreationDate = s2.CreationDate,
                        DocumentHeaderId = s.Id,
                        FileExt = s2.FileExt,
                        FileName = s2.FileName,
                        Id = s2.Id,
                        Version = s2.Version
                    })
            });

            // As in LoadLinkedDocumentHeaderByFilter, this loop runs the query once to assign
            // details, and the ToList below runs it again. The assignments survive only if the
            // same tracked header instances come back.
            foreach (var h in withDetail)
            {
                h.Header.DocumentDetails = h.Details.ToList();
            }

            return withDetail.ToList().Select(s => s.Header).ToList();
        }
        #endregion
    }
}
