namespace WCFInstance.ServiceReference.AffiliateTypeService
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using TelreDor.Common;
    using TelreDor.WCFServer.DAL;
    using TelreDor.WCFServer.DataContracts;
    using TelreDor.WCFServer.DataContracts.Base;
    using TelreDor.WCFServer.DataContracts.Base.Info;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="ServiceReference.AffiliateTypeService.IAffiliateTypeService")]
    [ServiceKnownTypeAttribute(typeof(UserContext))]
    [ServiceKnownTypeAttribute(typeof(T_AffiliateType))]
    [ServiceKnownTypeAttribute(typeof(StateEntity))]
    [ServiceKnownTypeAttribute(typeof(ItemInfo))]
    [ServiceKnownTypeAttribute(typeof(List<ItemInfo>))]
    [ServiceKnownTypeAttribute(typeof(Binary))]
    public interface IAffiliateTypeService
    {
        [OperationContractAttribute(Action="http://tempuri.org/IAffiliateTypeService/SaveAffiliateTypeLists", ReplyAction="http://tempuri.org/IAffiliateTypeService/SaveAffiliateTypeListsResponse")]
        ServiceResult<bool> SaveAffiliateTypeLists(UserContext userContext, S_ListModifications<T_AffiliateType> modifications);

        [OperationContractAttribute(Action="http://tempuri.org/IAffiliateTypeService/LoadAffiliateTypeByFilter", ReplyAction="http://tempuri.org/IAffiliateTypeService/LoadAffiliateTypeByFilterResponse")]
        ServiceResult<List<T_AffiliateType>> LoadAffiliateTypeByFilter(UserContext userContext);
    }
}
