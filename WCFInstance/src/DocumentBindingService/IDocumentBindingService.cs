/*
 * Declares the operations a WCF client channel or proxy uses to call the document-linking service.
 * No member has a body: each call becomes a request message whose Action picks the service
 * operation, and the reply is deserialized into a new object of the declared return type. Document
 * content travels as a MemoryStream in both directions. Header, binding, count and dictionary data
 * come back wrapped in ServiceResult of T. Most operations take a UserContext first, while
 * AddDocument and UpdateDocument take only the stream. The contract holds no state, so the
 * compiler accepts LockDocument, the write reads and UnlockDocument in any order.
 */
namespace WCFInstance.ServiceReference.DocumentBindingService
{
    using System;
    
    
    /// <summary>
    /// ConfigurationName is the string WCF compares with the contract attribute of a client
    /// endpoint in configuration. A ChannelFactory or ClientBase built from configuration finds its
    /// endpoint only when the two match exactly. Renaming the interface or its namespace does not
    /// change that lookup, but editing this string does. No Namespace is given, so the contract
    /// uses the WCF default namespace, and that namespace begins every Action string below.
    /// GeneratedCodeAttribute marks the interface as tool output, so analyzers and coverage tools
    /// can skip it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference.DocumentBindingService.IDocumentBindingService")]
    public interface IDocumentBindingService
    {
        
        /// <summary>
        /// The service dispatcher matches the Action string to choose the operation, so a value
        /// that differs from the service's by even one character gets the request rejected.
        /// ReplyAction is the Action with Response appended. Delete sends headerId, an int the
        /// compiler cannot tell apart from the docId, userId and id arguments elsewhere, and
        /// returns ServiceResult&lt;bool&gt;. The known-type list names every data type the
        /// contract uses, including ServiceResult closed over each result type. It leaves out only
        /// this operation's own return type, which the serializer already knows from the signature.
        /// Every ServiceKnownType list below follows the same rule, in a different order, and order
        /// has no effect.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentBindingService/Delete", ReplyAction="http://tempuri.org/IDocumentBindingService/DeleteResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.UserContext))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentHeader))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Guid>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.MarshalByRefObject))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ForwardedMailAttachment>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_ForwardedMailAttachment))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberLicence>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_SROMemberLicence))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.UserDocument))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingView))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.MemoryStream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.Stream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.Consts.DocumentStereotypes))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.DictionaryProperty))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<int>))]
        TelreDor.Common.ServiceResult<bool> Delete(TelreDor.Common.UserContext userContext, int headerId);
        
        /// <summary>
        /// Returns the content as a bare MemoryStream rather than a ServiceResult, and this
        /// operation has no ServiceKnownType list. The only types in play are UserContext, int and
        /// the stream. There is no status wrapper, so a service-side error reaches the caller as a
        /// FaultException or another communication exception. The whole stream is serialized into
        /// one reply message, so document size is bounded by the binding's received-message quota.
        /// The caller gets a fresh stream object that it owns and must dispose.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentBindingService/GetLastDocumentForRead", ReplyAction="http://tempuri.org/IDocumentBindingService/GetLastDocumentForReadResponse")]
        System.IO.MemoryStream GetLastDocumentForRead(TelreDor.Common.UserContext userContext, int docId);
        
        /// <summary>
        /// Has the same message shape as GetLastDocumentForRead plus a trailing userId. Both ids
        /// are int, so GetLastDocumentForWrite(ctx, 7, 42) and GetLastDocumentForWrite(ctx, 42, 7)
        /// both compile and both send valid but different requests. Arguments travel by parameter
        /// name inside the request wrapper element. If docId or userId is renamed here but not on
        /// the service, the service's parameter silently receives its default, 0.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentBindingService/GetLastDocumentForWrite", ReplyAction="http://tempuri.org/IDocumentBindingService/GetLastDocumentForWriteResponse")]
        System.IO.MemoryStream GetLastDocumentForWrite(TelreDor.Common.UserContext userContext, int docId, int userId);
        
        /// <summary>
        /// Takes docHistoryId, not docId, but the signature shape (UserContext, int) to
        /// MemoryStream is the same as GetLastDocumentForRead. Passing a document id here, or a
        /// history id there, therefore compiles, and only the Action tells the service which kind
        /// of id it received. Like the other stream getters, this one returns no status wrapper and
        /// buffers the full content in one reply.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentBindingService/GetDocumentForRead", ReplyAction="http://tempuri.org/IDocumentBindingService/GetDocumentForReadResponse")]
        System.IO.MemoryStream GetDocumentForRead(TelreDor.Common.UserContext userContext, int docHistoryId);
        
        /// <summary>
        /// Differs from GetDocumentForRead only by the extra userId and its own Action. As with
        /// GetLastDocumentForWrite, docHistoryId and userId are both int, so a swapped call such as
        /// (ctx, userId, historyId) compiles. Renaming either parameter without the matching change
        /// on the service makes that argument arrive as 0.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentBindingService/GetDocumentForWrite", ReplyAction="http://tempuri.org/IDocumentBindingService/GetDocumentForWriteResponse")]
        System.IO.MemoryStream GetDocumentForWrite(TelreDor.Common.UserContext userContext, int docHistoryId, int userId);
        
        /// <summary>
        /// Six filters are nullable, so each can be sent as null, which travels as a nil element;
        /// how null narrows the query is decided by the service. withDeleted is a plain bool and
        /// always has a value, false if the caller passes false. The stereotype is serialized by
        /// member name, so an integer cast to DocumentStereotypes that matches no named member
        /// fails to serialize on the client before anything is sent, unless the enum is a flags
        /// type and the value is a valid combination. The headers come back as
        /// List&lt;T_LinkedDocumentHeader&gt; inside ServiceResult.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentBindingService/GetDocuments", ReplyAction="http://tempuri.org/IDocumentBindingService/GetDocumentsResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentHeader))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingView))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.MemoryStream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.Stream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.Consts.DocumentStereotypes))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.DictionaryProperty))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.MarshalByRefObject))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ForwardedMailAttachment>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_ForwardedMailAttachment))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberLicence>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_SROMemberLicence))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.UserDocument))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Guid>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.UserContext))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<bool>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>>))]
        TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>> GetDocuments(TelreDor.Common.UserContext userContext, System.Nullable<System.Guid> contextId, System.Nullable<TelreDor.Common.Consts.DocumentStereotypes> stereotype, System.Nullable<int> rowId, System.Nullable<int> filterBlockerUserId, System.Nullable<int> filterChangeUserId, bool withDeleted);
        
        /// <summary>
        /// Returns, for one docId, a list of V_DocumentBindingView rows inside ServiceResult. Its
        /// return type, ServiceResult&lt;List&lt;V_DocumentBindingView&gt;&gt;, is the only one
        /// left out of this list and appears on the others. The rows are new deserialized objects,
        /// so changing them alters nothing on the service until they are sent back, for example
        /// through SaveLinkedDocumentHeaderSoursable, which takes lists of this same view type.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentBindingService/GetDocumentHistory", ReplyAction="http://tempuri.org/IDocumentBindingService/GetDocumentHistoryResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_ForwardedMailAttachment))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberLicence>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_SROMemberLicence))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.UserDocument))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingView))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.MemoryStream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.Stream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.Consts.DocumentStereotypes))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.DictionaryProperty))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.UserContext))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<bool>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Guid>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.MarshalByRefObject))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentHeader))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ForwardedMailAttachment>))]
        TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>> GetDocumentHistory(TelreDor.Common.UserContext userContext, int docId);
        
        /// <summary>
        /// Sends docId and userId, both int, so LockDocument(ctx, 5, 9) and LockDocument(ctx, 9, 5)
        /// compile alike. The outcome comes back as ServiceResult&lt;bool&gt;. The release
        /// operation, UnlockDocument, takes docId without any userId, so the two calls are not
        /// symmetric in what they send. As with every operation here, the wire parameter names must
        /// stay docId and userId to bind on the service.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentBindingService/LockDocument", ReplyAction="http://tempuri.org/IDocumentBindingService/LockDocumentResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentHeader))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_ForwardedMailAttachment))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberLicence>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_SROMemberLicence))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.UserDocument))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingView))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.MemoryStream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.Stream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.Consts.DocumentStereotypes))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.DictionaryProperty))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.UserContext))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Guid>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.MarshalByRefObject))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ForwardedMailAttachment>))]
        TelreDor.Common.ServiceResult<bool> LockDocument(TelreDor.Common.UserContext userContext, int docId, int userId);
        
        /// <summary>
        /// Carries only UserContext and docId. The message names no user beyond what UserContext
        /// holds, unlike LockDocument, which passes userId explicitly. The result is
        /// ServiceResult&lt;bool&gt;. Calling it for a document that was never locked is accepted
        /// by the contract; what the service returns then is not visible here.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentBindingService/UnlockDocument", ReplyAction="http://tempuri.org/IDocumentBindingService/UnlockDocumentResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.MemoryStream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingView))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.Stream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.Consts.DocumentStereotypes))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.DictionaryProperty))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.UserContext))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Guid>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.MarshalByRefObject))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentHeader))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ForwardedMailAttachment>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_ForwardedMailAttachment))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberLicence>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_SROMemberLicence))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.UserDocument))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail))]
        TelreDor.Common.ServiceResult<bool> UnlockDocument(TelreDor.Common.UserContext userContext, int docId);
        
        /// <summary>
        /// Has no UserContext parameter: the request body holds only the MemoryStream named
        /// userDoc, so any caller or document identity the service uses must travel inside the
        /// stream's bytes. The stream is serialized whole into one request message, so its length
        /// counts against the binding's message size quota. The caller keeps ownership of the
        /// stream it passes. The result is ServiceResult&lt;bool&gt;.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentBindingService/UpdateDocument", ReplyAction="http://tempuri.org/IDocumentBindingService/UpdateDocumentResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.MemoryStream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.UserContext))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Guid>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.MarshalByRefObject))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentHeader))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ForwardedMailAttachment>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_ForwardedMailAttachment))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberLicence>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_SROMemberLicence))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.UserDocument))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingView))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.Stream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.Consts.DocumentStereotypes))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.DictionaryProperty))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<int>))]
        TelreDor.Common.ServiceResult<bool> UpdateDocument(System.IO.MemoryStream userDoc);
        
        /// <summary>
        /// Has the same request shape as UpdateDocument, a single MemoryStream named userDoc. The
        /// two uploads differ on the wire only by Action and by reply type, so sending content
        /// through the wrong one compiles without complaint. The reply is ServiceResult&lt;int&gt;.
        /// Its known-type list omits ServiceResult&lt;int&gt; and keeps ServiceResult&lt;bool&gt;,
        /// the reverse of UpdateDocument's list.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentBindingService/AddDocument", ReplyAction="http://tempuri.org/IDocumentBindingService/AddDocumentResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.MemoryStream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.Stream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.Consts.DocumentStereotypes))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.DictionaryProperty))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingView))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.UserContext))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<bool>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Guid>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.MarshalByRefObject))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentHeader))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ForwardedMailAttachment>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_ForwardedMailAttachment))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberLicence>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_SROMemberLicence))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.UserDocument))]
        TelreDor.Common.ServiceResult<int> AddDocument(System.IO.MemoryStream userDoc);
        
        /// <summary>
        /// Needs only a UserContext and returns a List&lt;DictionaryProperty&gt; inside
        /// ServiceResult. DictionaryProperty and its list are also on every known-type list, so
        /// this shape can appear as a member of other replies too.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentBindingService/GetUsersDictionary", ReplyAction="http://tempuri.org/IDocumentBindingService/GetUsersDictionaryResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.MemoryStream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberLicence>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.UserContext))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<bool>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Guid>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.MarshalByRefObject))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentHeader))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ForwardedMailAttachment>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_ForwardedMailAttachment))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_SROMemberLicence))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.UserDocument))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingView))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.Stream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.Consts.DocumentStereotypes))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.DictionaryProperty))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<int>))]
        TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetUsersDictionary(TelreDor.Common.UserContext userContext);
        
        /// <summary>
        /// Both filters are nullable ints sent by name, and null travels as nil. The result has the
        /// same type as GetDocuments, ServiceResult&lt;List&lt;T_LinkedDocumentHeader&gt;&gt;.
        /// GetDocuments also has filterBlockerUserId and filterChangeUserId among its parameters,
        /// but here the wire names are blockerUserId and changeUserId, and renaming either on one
        /// side alone makes that argument arrive as null.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentBindingService/LoadLinkedDocumentHeaderByFilter", ReplyAction="http://tempuri.org/IDocumentBindingService/LoadLinkedDocumentHeaderByFilterResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_SROMemberLicence))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.UserDocument))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingView))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.MemoryStream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.Stream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.Consts.DocumentStereotypes))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.DictionaryProperty))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberLicence>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.UserContext))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<bool>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Guid>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.MarshalByRefObject))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentHeader))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ForwardedMailAttachment>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_ForwardedMailAttachment))]
        TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>> LoadLinkedDocumentHeaderByFilter(TelreDor.Common.UserContext userContext, System.Nullable<int> blockerUserId, System.Nullable<int> changeUserId);
        
        /// <summary>
        /// Sends all the header modifications in one
        /// S_ListModifications&lt;T_LinkedDocumentHeader&gt; object and returns a single
        /// ServiceResult&lt;bool&gt; for the whole batch. The generic is closed over
        /// T_LinkedDocumentHeader, and that closed form is the one listed as a known type on every
        /// operation. A modification list closed over another element type would need its own
        /// known-type entry before it could appear in a message.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentBindingService/SaveLinkedDocumentHeaderLists", ReplyAction="http://tempuri.org/IDocumentBindingService/SaveLinkedDocumentHeaderListsResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingView))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.MemoryStream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.Stream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.Consts.DocumentStereotypes))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.DictionaryProperty))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.UserContext))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Guid>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.MarshalByRefObject))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentHeader))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ForwardedMailAttachment>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_ForwardedMailAttachment))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberLicence>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_SROMemberLicence))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.UserDocument))]
        TelreDor.Common.ServiceResult<bool> SaveLinkedDocumentHeaderLists(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader> modificationList);
        
        /// <summary>
        /// Fetches one header by an int id and returns it inside
        /// ServiceResult&lt;T_LinkedDocumentHeader&gt;, the same result type as both save
        /// operations. The parameter is named id rather than headerId as in Delete, so code that
        /// forwards arguments by name between the two must use the right name for each.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentBindingService/GetLinkedDocumentHeaderById", ReplyAction="http://tempuri.org/IDocumentBindingService/GetLinkedDocumentHeaderByIdResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_SROMemberLicence))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingView))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.MemoryStream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.Stream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.Consts.DocumentStereotypes))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.DictionaryProperty))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.UserContext))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<bool>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Guid>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.MarshalByRefObject))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentHeader))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ForwardedMailAttachment>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_ForwardedMailAttachment))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberLicence>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.UserDocument))]
        TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader> GetLinkedDocumentHeaderById(TelreDor.Common.UserContext userContext, int id);
        
        /// <summary>
        /// The ReplyAction is written as two string literals joined with +. C# folds them into one
        /// constant at compile time, and the joined text is what must match the service. The call
        /// sends one header together with three lists of V_DocumentBindingView for added, updated
        /// and deleted bindings, all in one message. A null list travels as nil while an empty list
        /// travels as an empty element, so the service can tell the two apart. The saved header
        /// returns inside ServiceResult.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentBindingService/SaveLinkedDocumentHeaderSoursable", ReplyAction="http://tempuri.org/IDocumentBindingService/SaveLinkedDocumentHeaderSoursableRespo" +
            "nse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberLicence>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingView))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.MemoryStream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.Stream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.Consts.DocumentStereotypes))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.DictionaryProperty))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_SROMemberLicence))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.UserDocument))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.UserContext))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<bool>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Guid>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.MarshalByRefObject))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentHeader))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ForwardedMailAttachment>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_ForwardedMailAttachment))]
        TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader> SaveLinkedDocumentHeaderSoursable(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_LinkedDocumentHeader linkedDocumentHeader, System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView> addedDocumentBindingViewList, System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView> updatedDocumentBindingViewList, System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView> deletedDocumentBindingViewList);
        
        /// <summary>
        /// Takes a whole UserDocument object, not an id, as the thing to count, and returns
        /// ServiceResult&lt;int&gt;. Every public data member of the object is serialized into the
        /// request, so its size grows with whatever that document instance carries. UserDocument is
        /// also the element type returned by GetLastVersionDocumentsForRead.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentBindingService/GetDocumentsCount", ReplyAction="http://tempuri.org/IDocumentBindingService/GetDocumentsCountResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_SROMemberLicence))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingView))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.MemoryStream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.Stream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.Consts.DocumentStereotypes))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.DictionaryProperty))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.UserDocument))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.UserContext))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<bool>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Guid>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.MarshalByRefObject))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentHeader))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ForwardedMailAttachment>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_ForwardedMailAttachment))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberLicence>))]
        TelreDor.Common.ServiceResult<int> GetDocumentsCount(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.UserDocument document);
        
        /// <summary>
        /// Unlike GetDocuments, stereotype is not nullable here and comes after rowId instead of
        /// before it. The compiler catches most mix-ups between the two orders, because int and
        /// DocumentStereotypes do not convert into each other. The exception is a literal 0, which
        /// converts implicitly both to int? and to the enum. So a call written as (ctx, id, 0, x,
        /// false) fits either signature. The result is a List&lt;UserDocument&gt; inside
        /// ServiceResult.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentBindingService/GetLastVersionDocumentsForRead", ReplyAction="http://tempuri.org/IDocumentBindingService/GetLastVersionDocumentsForReadResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_SROMemberLicence))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.UserDocument))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingView))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.MemoryStream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.Stream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.Consts.DocumentStereotypes))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.DictionaryProperty))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.UserContext))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<bool>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Guid>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.MarshalByRefObject))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentHeader))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ForwardedMailAttachment>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_ForwardedMailAttachment))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberLicence>))]
        TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>> GetLastVersionDocumentsForRead(TelreDor.Common.UserContext userContext, System.Nullable<System.Guid> contextId, System.Nullable<int> rowId, TelreDor.Common.Consts.DocumentStereotypes stereotype, bool withDeleted);
        
        /// <summary>
        /// Sends only the header, with no binding lists, and gets a header back inside
        /// ServiceResult&lt;T_LinkedDocumentHeader&gt;. The returned header is a new deserialized
        /// object, not the instance passed in. Any value the service assigns during the save is
        /// therefore visible only on the returned object, and code that keeps using the original
        /// instance will not see it.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentBindingService/SaveLinkedDocumentHeader", ReplyAction="http://tempuri.org/IDocumentBindingService/SaveLinkedDocumentHeaderResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.Stream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_ForwardedMailAttachment))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.UserDocument))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingView))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.MemoryStream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.Consts.DocumentStereotypes))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.DictionaryProperty))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberLicence>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_SROMemberLicence))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.UserContext))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<bool>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Guid>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.MarshalByRefObject))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentHeader))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ForwardedMailAttachment>))]
        TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader> SaveLinkedDocumentHeader(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DAL.T_LinkedDocumentHeader header);
        
        /// <summary>
        /// Returns a Guid inside ServiceResult for a stereotype and rowId. Guid is the same type as
        /// the contextId parameter of GetDocuments and GetLastVersionDocumentsForRead, and both of
        /// those operations also take a stereotype and a rowId. Here both inputs are required, so
        /// the enum rule from GetDocuments applies: a value that matches no named member fails to
        /// serialize before the call is sent.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDocumentBindingService/GetSavedContextId", ReplyAction="http://tempuri.org/IDocumentBindingService/GetSavedContextIdResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingView))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberLicence>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_SROMemberLicence))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.UserDocument))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.V_DocumentBindingDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_ForwardedMailAttachment))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.UserContext))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.MemoryStream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.IO.Stream))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.Consts.DocumentStereotypes))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DataContracts.Base.DictionaryProperty))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<bool>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.V_DocumentBindingView>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.UserDocument>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.MarshalByRefObject))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentHeader>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentHeader))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ForwardedMailAttachment>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::TelreDor.WCFServer.DAL.T_LinkedDocumentDetail))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_LinkedDocumentDetail>))]
        TelreDor.Common.ServiceResult<System.Guid> GetSavedContextId(TelreDor.Common.UserContext userContext, TelreDor.Common.Consts.DocumentStereotypes stereotype, int rowId);
    }
}
