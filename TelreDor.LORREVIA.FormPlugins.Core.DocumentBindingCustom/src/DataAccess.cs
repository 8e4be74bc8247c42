/*
 * Thin client-side gateway to the document-binding service. It covers file headers, their detail
 * and version lists, document content for reading and writing, document locks, bindings, and the
 * path of an external imaging application. Each method hands ExecuteMethod two delegates with the
 * same arguments. The first calls the generated DocumentBindingCustomServiceClient and also passes
 * the current UserContext. The second builds a DocumentBindingCustomManager from that UserContext
 * and calls it directly. ExecuteMethod's result is returned unchanged. The class holds no state of
 * its own, so calls need no fixed order; any ordering rules belong to the callers.
 */
#region using

using System;
using System.Collections.Generic;
using TelreDor.UI.Core.Components;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Attributes;

using WCFInstance.ServiceReference.DocumentBindingCustomService;

#endregion

namespace TelreDor.LORREVIA.FormPlugins.Core.DocumentBindingCustom
{
    /// <summary>
    /// The attribute ties this data-access class to the service client type that GetClient is asked
    /// for in every method below.
    /// </summary>
    [DataAccessService(typeof(DocumentBindingCustomServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        #region Загрузка из бд

        /// <summary>
        /// Вставка шапки документа в БД
        /// </summary>
        /// <param name="header">Шапка документа</param>
        /// <returns>Шапка с заполненнами полями идентификаторов из бд</returns>
        internal T_Main_FileHeader InsertFileHeader(T_Main_FileHeader header)
        {
            // Returns the header produced by the inserting side, not the argument. The card form
            // uses this returned object to replace its new, unsaved parent entity.
            return this.ExecuteMethod<T_Main_FileHeader>(
                () => this.GetClient<DocumentBindingCustomServiceClient>().InsertFileHeader(this.UserContext, header),
                () => new DocumentBindingCustomManager(UserContext).InsertFileHeader(header));
        }

        /// <summary>
        /// Takes the header's Guid, not the entity. The boolean comes back from whichever delegate
        /// ExecuteMethod runs.
        /// </summary>
        internal bool Delete(Guid headerId)
        {
            // The same headerId is passed to both delegates, so either path acts on one and the
            // same header.
            return this.ExecuteMethod<bool>(
                () => this.GetClient<DocumentBindingCustomServiceClient>().Delete(this.UserContext, headerId),
                () => new DocumentBindingCustomManager(UserContext).Delete(headerId));
        }

        /// <summary>
        /// Counterpart of Delete. It also takes the header Guid and returns the service or manager
        /// boolean as is.
        /// </summary>
        internal bool UnDelete(Guid headerId)
        {
            return this.ExecuteMethod<bool>(
                () => this.GetClient<DocumentBindingCustomServiceClient>().UnDelete(this.UserContext, headerId),
                () => new DocumentBindingCustomManager(UserContext).UnDelete(headerId));
        }

        /// <summary>
        /// Получить из БД список шапок, привязанных к объекту, без учета софт-делита записей, но с фильтром по пользователю
        /// </summary>
        internal List<T_Main_FileHeader> LoadLinkedDocumentHeaderByFilter(int? deletedUserId, int? creationUserId)
        {
            // Both user filters are nullable and are passed through untouched. Any meaning of a
            // null filter is decided on the service or manager side.
            return this.ExecuteMethod<List<T_Main_FileHeader>>(
                () => this.GetClient<DocumentBindingCustomServiceClient>().LoadLinkedDocumentHeaderByFilter(this.UserContext, deletedUserId, creationUserId),
                () => new DocumentBindingCustomManager(UserContext).LoadLinkedDocumentHeaderByFilter(deletedUserId, creationUserId));
        }

        /// <summary>
        /// Added, updated and deleted headers travel as three separate lists in a single call. The
        /// caller must sort its changes into these lists beforehand.
        /// </summary>
        internal bool SaveLinkedDocumentHeaderLists(List<T_Main_FileHeader> addedList,
            List<T_Main_FileHeader> updatedList, List<T_Main_FileHeader> deletedList)
        {
            return this.ExecuteMethod<bool>(
                () => this.GetClient<DocumentBindingCustomServiceClient>().SaveLinkedDocumentHeaderLists(this.UserContext, addedList, updatedList, deletedList),
                () => new DocumentBindingCustomManager(UserContext).SaveLinkedDocumentHeaderLists(addedList, updatedList, deletedList));
        }

        /// <summary>
        /// Used by the card form's GetById to load an existing header by its primary key.
        /// </summary>
        internal T_Main_FileHeader GetLinkedDocumentHeaderById(Guid id)
        {
            return this.ExecuteMethod<T_Main_FileHeader>(
                () => this.GetClient<DocumentBindingCustomServiceClient>().GetLinkedDocumentHeaderById(this.UserContext, id),
                () => new DocumentBindingCustomManager(UserContext).GetLinkedDocumentHeaderById(id));
        }

        /// <summary>
        /// Saves one header together with three lists of binding-view rows (added, updated,
        /// deleted) in one call. It returns the header that the other side sends back.
        /// </summary>
        internal T_Main_FileHeader SaveLinkedDocumentHeaderSoursable(T_Main_FileHeader linkedDocumentHeader, List<V_DocumentBindingView> addedDocumentBindingViewList, List<V_DocumentBindingView> updatedDocumentBindingViewList, List<V_DocumentBindingView> deletedDocumentBindingViewList)
        {
            return this.ExecuteMethod<T_Main_FileHeader>(
                () => this.GetClient<DocumentBindingCustomServiceClient>().SaveLinkedDocumentHeaderSoursable(this.UserContext, linkedDocumentHeader, addedDocumentBindingViewList, updatedDocumentBindingViewList,deletedDocumentBindingViewList),
                () => new DocumentBindingCustomManager(UserContext).SaveLinkedDocumentHeaderSoursable(linkedDocumentHeader, addedDocumentBindingViewList, updatedDocumentBindingViewList, deletedDocumentBindingViewList));
        }
        
        #endregion

        #region Загрузка из бд


        /// <summary>
        /// The "last document" variants take the document id. The non-"last" variants below take a
        /// history-entry id or a row id with a stereotype.
        /// </summary>
        internal UserDocumentCustom GetLastDocumentForRead(Guid docId)
        {
            return this.ExecuteMethod<UserDocumentCustom>(
                () => this.GetClient<DocumentBindingCustomServiceClient>().GetLastDocumentForRead(this.UserContext, docId),
                () => new DocumentBindingCustomManager(UserContext).GetLastDocumentForRead(docId));

        }

        /// <summary>
        /// The write variant also carries a nullable user id to the other side alongside the
        /// document id.
        /// </summary>
        internal UserDocumentCustom GetLastDocumentForWrite(Guid docId, int? userId)
        {
            return this.ExecuteMethod<UserDocumentCustom>(
                () => this.GetClient<DocumentBindingCustomServiceClient>().GetLastDocumentForWrite(this.UserContext, docId, userId),
                () => new DocumentBindingCustomManager(UserContext).GetLastDocumentForWrite(docId, userId));
        }

        /// <summary>
        /// Overload keyed by row id and stereotype. Its service operation keeps the plain name
        /// GetDocumentForRead.
        /// </summary>
        internal UserDocumentCustom GetDocumentForRead(Guid rowId, DocumentStereotypes stereoType)
        {
            return this.ExecuteMethod<UserDocumentCustom>(
                () => this.GetClient<DocumentBindingCustomServiceClient>().GetDocumentForRead(this.UserContext, rowId, stereoType),
                () => new DocumentBindingCustomManager(UserContext).GetDocumentForRead(rowId, stereoType));
        }

        /// <summary>
        /// WCF service operations cannot share a name, so this overload calls the client's
        /// GetDocumentForReadSimple. The local manager path still calls its own GetDocumentForRead
        /// overload.
        /// </summary>
        internal UserDocumentCustom GetDocumentForRead(Guid docHistoryId)
        {
            return this.ExecuteMethod<UserDocumentCustom>(
                () => this.GetClient<DocumentBindingCustomServiceClient>().GetDocumentForReadSimple(this.UserContext, docHistoryId),
                () => new DocumentBindingCustomManager(UserContext).GetDocumentForRead(docHistoryId));
        }

        /// <summary>
        /// Like GetDocumentForRead by history id, but it also passes a nullable user id.
        /// </summary>
        internal UserDocumentCustom GetDocumentForWrite(Guid docHistoryId, int? userId)
        {
            return this.ExecuteMethod<UserDocumentCustom>(
                () => this.GetClient<DocumentBindingCustomServiceClient>().GetDocumentForWrite(this.UserContext, docHistoryId, userId),
                () => new DocumentBindingCustomManager(UserContext).GetDocumentForWrite(docHistoryId, userId));
        }

        /// <summary>
        /// The objId argument is a nullable Guid. Both user filters go through as nullable ints
        /// without being checked here.
        /// </summary>
        internal List<T_Main_FileHeader> GetDocuments(DocumentStereotypes stereotype, Guid? objId,
            Nullable<int> filterBlockerUserId, Nullable<int> filterChangeUserId)
        {
            return this.ExecuteMethod<List<T_Main_FileHeader>>(
                () => this.GetClient<DocumentBindingCustomServiceClient>().GetDocuments(this.UserContext, stereotype, objId, filterBlockerUserId, filterChangeUserId),
                () => new DocumentBindingCustomManager(UserContext).GetDocuments(stereotype, objId, filterBlockerUserId, filterChangeUserId));
        }

        /// <summary>
        /// The withDeleted overload maps to the client's GetDocumentsWithDeleted operation, because
        /// WCF needs unique operation names. On the manager side it stays a GetDocuments overload.
        /// </summary>
        internal List<T_Main_FileHeader> GetDocuments(DocumentStereotypes stereotype, Guid? objId,
            Nullable<int> filterBlockerUserId, Nullable<int> filterChangeUserId, bool withDeleted)
        {
            return this.ExecuteMethod<List<T_Main_FileHeader>>(
                () => this.GetClient<DocumentBindingCustomServiceClient>().GetDocumentsWithDeleted(this.UserContext, stereotype, objId, filterBlockerUserId, filterChangeUserId, withDeleted),
                () => new DocumentBindingCustomManager(UserContext).GetDocuments(stereotype, objId, filterBlockerUserId, filterChangeUserId, withDeleted));
        }

        /// <summary>
        /// Returns the binding-view rows for the given document id, as the service or manager
        /// builds them.
        /// </summary>
        internal List<V_DocumentBindingView> GetDocumentHistory(Guid docId)
        {
            return this.ExecuteMethod<List<V_DocumentBindingView>>(
                () => this.GetClient<DocumentBindingCustomServiceClient>().GetDocumentHistory(this.UserContext, docId),
                () => new DocumentBindingCustomManager(UserContext).GetDocumentHistory(docId));
        }

        /// <summary>
        /// The first argument is typed as object and is forwarded unchanged to both delegates.
        /// </summary>
        internal bool IsDocumentLocked(object obj, Guid docId)
        {
            return this.ExecuteMethod<bool>(
                () => this.GetClient<DocumentBindingCustomServiceClient>().IsDocumentLocked(this.UserContext, obj, docId),
                () => new DocumentBindingCustomManager(UserContext).IsDocumentLocked(obj, docId));
        }

        /// <summary>
        /// The lock request carries the document id and a nullable user id. The boolean result is
        /// whatever the lock call reports.
        /// </summary>
        internal bool LockDocument(Guid docId, int? userId)
        {
            return this.ExecuteMethod<bool>(
                () => this.GetClient<DocumentBindingCustomServiceClient>().LockDocument(this.UserContext, docId, userId),
                () => new DocumentBindingCustomManager(UserContext).LockDocument(docId, userId));
        }

        /// <summary>
        /// Takes only the document id; no user id is sent with the unlock.
        /// </summary>
        internal bool UnlockDocument(Guid docId)
        {
            return this.ExecuteMethod<bool>(
                () => this.GetClient<DocumentBindingCustomServiceClient>().UnlockDocument(this.UserContext, docId),
                () => new DocumentBindingCustomManager(UserContext).UnlockDocument(docId));
        }

        /// <summary>
        /// Sends the whole UserDocumentCustom object and returns the success flag.
        /// </summary>
        internal bool UpdateDocument(UserDocumentCustom document)
        {
            return this.ExecuteMethod<bool>(
                () => this.GetClient<DocumentBindingCustomServiceClient>().UpdateDocument(this.UserContext, document),
                () => new DocumentBindingCustomManager(UserContext).UpdateDocument(document));
        }

        /// <summary>
        /// Returns the Guid that the other side assigns to the added document.
        /// </summary>
        internal Guid AddDocument(UserDocumentCustom document)
        {
            return this.ExecuteMethod<Guid>(
                 () => this.GetClient<DocumentBindingCustomServiceClient>().AddDocument(this.UserContext, document),
                 () => new DocumentBindingCustomManager(UserContext).AddDocument(document));
        }

        /// <summary>
        /// Counts documents based on a UserDocumentCustom passed in. This class places no limits on
        /// which of its fields are used.
        /// </summary>
        internal int GetDocumentsCount(UserDocumentCustom document)
        {
            return this.ExecuteMethod<int>(
                () => this.GetClient<DocumentBindingCustomServiceClient>().GetDocumentsCount(this.UserContext, document),
                () => new DocumentBindingCustomManager(UserContext).GetDocumentsCount(document));
        }

        /// <summary>
        /// All binding changes go through one S_DocumentBindingModificationCustom object in a
        /// single call.
        /// </summary>
        internal bool SaveDocumentBindings(S_DocumentBindingModificationCustom modifications)
        {
            return this.ExecuteMethod<bool>(
                () => this.GetClient<DocumentBindingCustomServiceClient>().SaveDocumentBindings(this.UserContext, modifications),
                () => new DocumentBindingCustomManager(UserContext).SaveDocumentBindings(modifications));
        }

        /// <summary>
        /// The card form's scan button passes this path straight to Process.Start. The path is
        /// supplied by the service or manager, not from local settings.
        /// </summary>
        internal string GetMODIApplicationPath()
        {
            return this.ExecuteMethod<string>(
                () => this.GetClient<DocumentBindingCustomServiceClient>().GetMODIApplicationPath(this.UserContext),
                () => new DocumentBindingCustomManager(UserContext).GetMODIApplicationPath());
        }

        /// <summary>
        /// Nullable result: the header id may be absent for the given row and stereotype.
        /// </summary>
        internal Guid? GetDocumentHeaderId(Guid rowId, DocumentStereotypes stereotype)
        {
            return this.ExecuteMethod<Guid?>(
                () => this.GetClient<DocumentBindingCustomServiceClient>().GetDocumentHeaderId(this.UserContext, rowId, stereotype),
                () => new DocumentBindingCustomManager(UserContext).GetDocumentHeaderId(rowId, stereotype));
        }
        #endregion

        #region Загрузка из бд


        /// <summary>
        /// The whole FormParameterList is forwarded, so the meaning of each parameter is defined on
        /// the other side.
        /// </summary>
        internal List<T_Main_FileHeader> GetHeaders(FormParameterList parameters)
        {
            return this.ExecuteMethod<List<T_Main_FileHeader>>(
                () => this.GetClient<DocumentBindingCustomServiceClient>().GetHeaders(this.UserContext, parameters),
                () => new DocumentBindingCustomManager(UserContext).GetHeaders(parameters));
        }

        /// <summary>
        /// Saves a single header and returns the header sent back by the service or manager.
        /// </summary>
        internal T_Main_FileHeader SaveMainFileHeaderSoursable(T_Main_FileHeader header)
        {
            return this.ExecuteMethod<T_Main_FileHeader>(
                () => this.GetClient<DocumentBindingCustomServiceClient>().SaveMainFileHeaderSoursable(this.UserContext, header),
                () => new DocumentBindingCustomManager(UserContext).SaveMainFileHeaderSoursable(header));
        }

        #endregion
    }
}
