namespace WCFInstance.ServiceReference.BanksService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference.BanksService.IBanksService")]
    public interface IBanksService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBanksService/LoadBankByFilter", ReplyAction="http://tempuri.org/IBanksService/LoadBankByFilterResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Bank>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_Bank))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.UserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<bool>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<int>))]
        TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Bank>> LoadBankByFilter(TelreDor.Common.UserContext userContext, string bIK, string bankFullName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBanksService/SaveBankLists", ReplyAction="http://tempuri.org/IBanksService/SaveBankListsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Bank>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_Bank))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.UserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Bank>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<int>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        TelreDor.Common.ServiceResult<bool> SaveBankLists(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Bank> addedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Bank> updatedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Bank> deletedList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBanksService/ImportBanks", ReplyAction="http://tempuri.org/IBanksService/ImportBanksResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Bank>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_Bank))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.UserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Bank>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<bool>))]
        TelreDor.Common.ServiceResult<int> ImportBanks(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_Bank> banks);
    }
}
