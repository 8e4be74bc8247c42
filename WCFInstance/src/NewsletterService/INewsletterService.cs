/*
 * Declares the client-side WCF contract for a newsletter service with two request-reply
 * operations. One loads a list of T_Newsletter records for a caller's UserContext. The other sends
 * an S_ListModifications of T_Newsletter and gets back a boolean ServiceResult. A channel or proxy
 * built on this interface turns each call into a SOAP message whose action header is the
 * operation's Action value, and it matches the response by ReplyAction. Nothing is kept between
 * calls, so every call passes its UserContext again.
 */
namespace WCFInstance.ServiceReference.NewsletterService {
    /// <summary>
    /// ConfigurationName is the contract name that client endpoint entries in configuration must
    /// use. Renaming the interface does not change it, but changing this string breaks the endpoint
    /// lookup.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference.NewsletterService.INewsletterService")]
    public interface INewsletterService {
        
        /// <summary>
        /// Action and ReplyAction must equal the service's values exactly, or the request is not
        /// dispatched and the reply is not matched. Each ServiceKnownType tells the
        /// DataContractSerializer about a concrete type that may appear in the message, including
        /// the generic List and ServiceResult types. A type that arrives in the message but is
        /// missing from this list fails at deserialization.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INewsletterService/LoadNewsletterByFilter", ReplyAction="http://tempuri.org/INewsletterService/LoadNewsletterByFilterResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_Newsletter>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Newsletter>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_Newsletter))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.UserContext))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<bool>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Data.Linq.Binary))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Newsletter>> LoadNewsletterByFilter(TelreDor.Common.UserContext _userContext);
        
        /// <summary>
        /// The whole S_ListModifications argument travels in one message, and the bool in the
        /// result is the only outcome the caller gets back. The known-type list matches the load
        /// operation's, except that ServiceResult of List&lt;T_Newsletter&gt; takes the place of
        /// ServiceResult&lt;bool&gt;.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/INewsletterService/SaveNewsletterLists", ReplyAction="http://tempuri.org/INewsletterService/SaveNewsletterListsResponse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Data.Linq.Binary))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_Newsletter>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Newsletter>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_Newsletter))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.UserContext))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Newsletter>>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        TelreDor.Common.ServiceResult<bool> SaveNewsletterLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_Newsletter> newsletter);
    }
}
