namespace WCFInstance.ServiceReference.ParameterAgreementTypeService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference.ParameterAgreementTypeService.IParameterAgreementTypeService")]
    public interface IParameterAgreementTypeService {
        
        [System.ServiceModel.ServiceKnownType(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ParameterAgreementType>>))]
        [System.ServiceModel.ServiceKnownType(typeof(System.Data.Linq.Binary))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.Common.UserContext))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.Common.ServiceResult<bool>))]
        [System.ServiceModel.ServiceKnownType(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.WCFServer.DataContracts.Base.DictionaryProperty))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [System.ServiceModel.ServiceKnownType(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ParameterAgreementType>))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.WCFServer.DAL.T_ParameterAgreementType))]
        [System.ServiceModel.ServiceKnownType(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EntryApplicationParameterAgreement>))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.WCFServer.DAL.T_EntryApplicationParameterAgreement))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IParameterAgreementTypeService/GetEntryApplicationTypeDictionary", ReplyAction="http://tempuri.org/IParameterAgreementTypeService/GetEntryApplicationTypeDictionaryRespo" +
            "nse")]
        TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetEntryApplicationTypeDictionary(TelreDor.Common.UserContext _userContext);
        
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.WCFServer.DAL.T_ParameterAgreementType))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [System.ServiceModel.ServiceKnownType(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EntryApplicationParameterAgreement>))]
        [System.ServiceModel.ServiceKnownType(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ParameterAgreementType>))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.WCFServer.DAL.T_EntryApplicationParameterAgreement))]
        [System.ServiceModel.ServiceKnownType(typeof(System.Data.Linq.Binary))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.Common.UserContext))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ParameterAgreementType>>))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.Common.ServiceResult<bool>))]
        [System.ServiceModel.ServiceKnownType(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.WCFServer.DataContracts.Base.DictionaryProperty))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [System.ServiceModel.ServiceKnownType(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IParameterAgreementTypeService/GetUsersDictionary", ReplyAction="http://tempuri.org/IParameterAgreementTypeService/GetUsersDictionaryResponse")]
        TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetUsersDictionary(TelreDor.Common.UserContext _userContext);
        
        [System.ServiceModel.ServiceKnownType(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ParameterAgreementType>))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.WCFServer.DataContracts.Base.DictionaryProperty))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [System.ServiceModel.ServiceKnownType(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.WCFServer.DAL.T_ParameterAgreementType))]
        [System.ServiceModel.ServiceKnownType(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EntryApplicationParameterAgreement>))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.WCFServer.DAL.T_EntryApplicationParameterAgreement))]
        [System.ServiceModel.ServiceKnownType(typeof(System.Data.Linq.Binary))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.Common.UserContext))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.Common.ServiceResult<bool>))]
        [System.ServiceModel.ServiceKnownType(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IParameterAgreementTypeService/LoadParameterAgreementTypeByFilter", ReplyAction="http://tempuri.org/IParameterAgreementTypeService/LoadParameterAgreementTypeByFilterRespo" +
            "nse")]
        TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ParameterAgreementType>> LoadParameterAgreementTypeByFilter(TelreDor.Common.UserContext _userContext);
        
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.Common.UserContext))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ParameterAgreementType>>))]
        [System.ServiceModel.ServiceKnownType(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.WCFServer.DataContracts.Base.DictionaryProperty))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [System.ServiceModel.ServiceKnownType(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [System.ServiceModel.ServiceKnownType(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ParameterAgreementType>))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.WCFServer.DAL.T_ParameterAgreementType))]
        [System.ServiceModel.ServiceKnownType(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_EntryApplicationParameterAgreement>))]
        [System.ServiceModel.ServiceKnownType(typeof(TelreDor.WCFServer.DAL.T_EntryApplicationParameterAgreement))]
        [System.ServiceModel.ServiceKnownType(typeof(System.Data.Linq.Binary))]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IParameterAgreementTypeService/SaveParameterAgreementTypeLists", ReplyAction="http://tempuri.org/IParameterAgreementTypeService/SaveParameterAgreementTypeListsResponse" +
            "")]
        TelreDor.Common.ServiceResult<bool> SaveParameterAgreementTypeLists(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ParameterAgreementType> addedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ParameterAgreementType> updatedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_ParameterAgreementType> deletedList);
    }
}
