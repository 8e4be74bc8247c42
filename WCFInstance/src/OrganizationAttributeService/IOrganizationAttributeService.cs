/*
 * Declares the client-side WCF contract for organization attributes, following the same
 * load-and-save pattern as the newsletter contract. LoadOrganizationAttributeByFilter returns a
 * ServiceResult wrapping a List of T_OrganizationAttribute for the given UserContext.
 * SaveOrganizationAttributeLists sends an S_ListModifications of T_OrganizationAttribute and
 * returns ServiceResult<bool>. Each call is a single request-reply SOAP exchange, and nothing is
 * kept between calls.
 */
namespace WCFInstance.ServiceReference.OrganizationAttributeService {
    /// <summary>
    /// ConfigurationName links this contract to its client endpoint in configuration, so it must
    /// match the contract value of that endpoint entry exactly.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference.OrganizationAttributeService.IOrganizationAttributeService")]
    public interface IOrganizationAttributeService {
        
        /// <summary>
        /// The ReplyAction is built from two string literals joined with +, which only splits the
        /// source line. The joined value is the single action name that must match the service's
        /// reply. The known types cover the entity, its List and its S_ListModifications wrapper,
        /// along with ItemInfo and its list, StateEntity, Binary and List&lt;int&gt;. With these
        /// listed, the serializer can resolve each of them wherever it appears in the message.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrganizationAttributeService/LoadOrganizationAttributeByFilter", ReplyAction="http://tempuri.org/IOrganizationAttributeService/LoadOrganizationAttributeByFilterResp" +
            "onse")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_OrganizationAttribute))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Data.Linq.Binary))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.UserContext))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<bool>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_OrganizationAttribute>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_OrganizationAttribute>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_OrganizationAttribute>> LoadOrganizationAttributeByFilter(TelreDor.Common.UserContext _userContext);
        
        /// <summary>
        /// The ReplyAction is again joined from two literals, and the second one adds no
        /// characters. This operation lists ServiceResult of the entity List among its known types
        /// in place of ServiceResult&lt;bool&gt;. ServiceResult&lt;bool&gt; is still handled,
        /// because it is the declared return type in the signature.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOrganizationAttributeService/SaveOrganizationAttributeLists", ReplyAction="http://tempuri.org/IOrganizationAttributeService/SaveOrganizationAttributeListsResponse" +
            "")]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_OrganizationAttribute))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(global::System.Data.Linq.Binary))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.UserContext))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<int>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_OrganizationAttribute>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_OrganizationAttribute>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [global::System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_OrganizationAttribute>>))]
        TelreDor.Common.ServiceResult<bool> SaveOrganizationAttributeLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_OrganizationAttribute> organizationAttribute);
    }
}
