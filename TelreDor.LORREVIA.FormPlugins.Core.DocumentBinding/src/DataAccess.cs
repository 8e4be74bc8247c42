/*
 * Gives the document-binding forms their calls for linked documents: saving headers, reading and
 * locking document versions, listing, history, counts and stored context ids. Every method hands
 * two delegates to a base-class executor. One delegate goes through a service client with the
 * current UserContext, and the other calls a local manager directly. Which one runs is decided by
 * BaseDataAccess. Plain results go through ExecuteMethod, and document contents go through
 * ExecuteBinaryStream.
 */
using System;
using TelreDor.UI.Core.Components;
using System.Collections.Generic;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common.Consts;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using TelreDor.Common.Core.Attributes;
using WCFInstance.ServiceReference.DocumentBindingService;
using WCFInstance.ServiceReference.StreamedModeService;

namespace TelreDor.LORREVIA.FormPlugins.Core.DocumentBinding
{
    /// <summary>
    /// The attribute names the default service client that the base class works with;
    /// StreamedModeServiceClient is also used by some methods here.
    /// </summary>
    [DataAccessService(typeof(DocumentBindingServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        internal T_LinkedDocumentHeader SaveLinkedDocumentHeader(T_LinkedDocumentHeader header)
        {
            return ExecuteMethod(
                 () => GetClient<DocumentBindingServiceClient>().SaveLinkedDocumentHeader(UserContext, header),
                  () => new DocumentBindingManager(UserContext).SaveLinkedDocumentHeader(header));
        }

        /// <summary>
        /// Saves a header in two steps. First it saves the header with an empty detail list. Then
        /// it sends only the new detail bodies in one serialized stream. Finally it returns a fresh
        /// copy of the header loaded by Id.
        /// </summary>
        internal T_LinkedDocumentHeader SaveLinkedDocumentHeaderWithDetailList(T_LinkedDocumentHeader header)
        {
            // The view is built before the header's details are cleared, and later steps work only
            // on the view's detail list.
            var headerView = V_DocumentHeader.ConvertFrom(header);
            header.DocumentDetails.Clear();
            header = SaveLinkedDocumentHeader(header);
            // The view takes the Id the first save assigned, so a brand-new header (Id 0) gets its
            // details attached to the right record.
            headerView.Id = header.Id;
            headerView.UserContext = UserContext;
            // Keeps only details that are new (Id 0) and have a body. For example, of three
            // details {Id 0 with a body, Id 5, Id 0 with no body}, only the first is sent.
            headerView.DocumentDetails.RemoveAll(p => p.Id != 0 || p.DocumentBody == null);
            // If nothing is left to send, the streamed call is skipped and the method just reloads
            // the header.
            if (headerView.DocumentDetails.Count > 0)
            {
                using (var stream = new MemoryStream())
                {
                    var binFormatter = new BinaryFormatter();
                    binFormatter.Serialize(stream, headerView);
                    // The stream is rewound after writing, so the reader starts at the serialized
                    // object and not at its end.
                    stream.Seek(0, SeekOrigin.Begin);

                    ExecuteMethod(() => GetClient<StreamedModeServiceClient>().SaveLinkedDocumentHeader(stream),
                        () => new DocumentBindingManager(UserContext).SaveHeader(headerView));


                }
            }
            return GetLinkedDocumentHeaderById(header.Id);
        }

        internal bool Delete(int headerId)
        {
            return ExecuteMethod(
                () => GetClient<DocumentBindingServiceClient>().Delete(UserContext, headerId),
                () => new DocumentBindingManager(UserContext).Delete(headerId));
        }

        /// <summary>
        /// The read variant passes only the document id, while the write variant also passes the
        /// current user's id to the service.
        /// </summary>
        internal UserDocument GetLastDocumentForRead(int docId)
        {
            return ExecuteBinaryStream(() => GetClient<DocumentBindingServiceClient>().GetLastDocumentForRead(UserContext, docId),
                   () => new DocumentBindingManager(UserContext).GetLastDocumentForRead(docId));
        }

        internal UserDocument GetLastDocumentForWrite(int docId)
        {
            return ExecuteBinaryStream(() => GetClient<DocumentBindingServiceClient>().GetLastDocumentForWrite(UserContext, docId, UserContext.UserId),
                  () => new DocumentBindingManager(UserContext).GetLastDocumentForWrite(docId, UserContext.UserId));
        }


        /// <summary>
        /// Unlike most other read calls here, this one goes through the streamed-mode client and
        /// looks up a history record id, not a document id.
        /// </summary>
        internal UserDocument GetDocumentForRead(int docHistoryId)
        {
            return ExecuteBinaryStream(() => GetClient<StreamedModeServiceClient>().GetDocumentForRead(UserContext, docHistoryId),
                  () => new DocumentBindingManager(UserContext).GetDocumentForRead(docHistoryId));
        }

        internal UserDocument GetDocumentForWrite(int docHistoryId)
        {
            return ExecuteBinaryStream(() => GetClient<DocumentBindingServiceClient>().GetDocumentForWrite(UserContext, docHistoryId, UserContext.UserId),
                () => new DocumentBindingManager(UserContext).GetDocumentForWrite(docHistoryId, UserContext.UserId));
        }

        /// <summary>
        /// Every filter is nullable, and withDeleted decides whether deleted headers are included.
        /// The same arguments go to both delegates.
        /// </summary>
        internal List<T_LinkedDocumentHeader> GetDocuments(Guid? contextId, DocumentStereotypes? stereotype, int? rowId, int? filterBlockerUserId, int? filterChangeUserId, bool withDeleted)
        {
            return ExecuteMethod(() => GetClient<DocumentBindingServiceClient>().GetDocuments(UserContext, contextId, stereotype, rowId, filterBlockerUserId, filterChangeUserId, withDeleted),
                () => new DocumentBindingManager(UserContext).GetDocuments(contextId, stereotype, rowId, filterBlockerUserId, filterChangeUserId, withDeleted));
        }

        internal List<V_DocumentBindingView> GetDocumentHistory(int docId)
        {
            return ExecuteMethod(() => GetClient<DocumentBindingServiceClient>().GetDocumentHistory(UserContext, docId),
                () => new DocumentBindingManager(UserContext).GetDocumentHistory(docId));
        }

        internal List<DictionaryProperty> GetUsersDictionary()
        {
            return ExecuteMethod(() => GetClient<DocumentBindingServiceClient>().GetUsersDictionary(UserContext),
                () => new MainDataManager(UserContext).GetUsersDictionary());
        }

        internal bool SaveLinkedDocumentHeaderLists(S_ListModifications<T_LinkedDocumentHeader> modificationList)
        {
            return ExecuteMethod(() => GetClient<DocumentBindingServiceClient>().SaveLinkedDocumentHeaderLists(UserContext, modificationList),
                () => new DocumentBindingManager(UserContext).SaveLinkedDocumentHeaderLists(modificationList));
        }

        internal List<T_LinkedDocumentHeader> LoadLinkedDocumentHeaderByFilter(int? blockerUserId, int? changeUserId)
        {
            return ExecuteMethod(() => GetClient<DocumentBindingServiceClient>().LoadLinkedDocumentHeaderByFilter(UserContext, blockerUserId, changeUserId),
                () => new DocumentBindingManager(UserContext).LoadLinkedDocumentHeaderByFilter(blockerUserId, changeUserId));
        }

        internal T_LinkedDocumentHeader GetLinkedDocumentHeaderById(int id)
        {
            return ExecuteMethod(() => GetClient<DocumentBindingServiceClient>().GetLinkedDocumentHeaderById(UserContext, id),
                () => new DocumentBindingManager(UserContext).GetLinkedDocumentHeaderById(id));
        }

        /// <summary>
        /// Saves a header together with separate added, updated and deleted detail lists in a
        /// single call.
        /// </summary>
        internal T_LinkedDocumentHeader SaveLinkedDocumentHeaderSoursable(T_LinkedDocumentHeader documentHeader, List<V_DocumentBindingView> addedList, List<V_DocumentBindingView> updatedList, List<V_DocumentBindingView> deletedList)
        {
            return ExecuteMethod(() => GetClient<DocumentBindingServiceClient>().SaveLinkedDocumentHeaderSoursable(
                UserContext, documentHeader, addedList, updatedList, deletedList),
                () => new DocumentBindingManager(UserContext).SaveLinkedDocumentHeaderSoursable(
                documentHeader, addedList, updatedList, deletedList));
        }

        internal int GetDocumentsCount(UserDocument document)
        {
            return ExecuteMethod(() => GetClient<DocumentBindingServiceClient>().GetDocumentsCount(UserContext, document),
                () => new DocumentBindingManager(UserContext).GetDocumentsCount(document));
        }



        /// <summary>
        /// Looks up a context id that was stored for a stereotype and row pair.
        /// </summary>
        internal Guid GetSavedContextId(DocumentStereotypes stereotype, int rowId)
        {
            return ExecuteMethod(() => GetClient<DocumentBindingServiceClient>().GetSavedContextId(UserContext, stereotype, rowId),
                  () => new DocumentBindingManager(UserContext).GetSavedContextId(stereotype, rowId));
        }
    }
}
