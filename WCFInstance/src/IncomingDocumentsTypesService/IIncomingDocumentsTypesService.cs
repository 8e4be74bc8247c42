namespace WCFInstance.ServiceReference.IncomingDocumentsTypesService {
    using System.Data.Linq;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference.IncomingDocumentsTypesService.IIncomingDocumentsTypesService")]
    public interface IIncomingDocumentsTypesService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIncomingDocumentsTypesService/LoadIncomingDocumentsTypeByFilter", ReplyAction="http://tempuri.org/IIncomingDocumentsTypesService/LoadIncomingDocumentsTypeByFilterResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.DictionaryProperty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.UserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<bool>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_IncomingDocumentsType>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_IncomingDocumentsType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberIncomingDocument>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_SROMemberIncomingDocument))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_IncomingDocumentsType>> LoadIncomingDocumentsTypeByFilter(TelreDor.Common.UserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIncomingDocumentsTypesService/SaveIncomingDocumentsTypeLists", ReplyAction="http://tempuri.org/IIncomingDocumentsTypesService/SaveIncomingDocumentsTypeListsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.DictionaryProperty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_IncomingDocumentsType>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_IncomingDocumentsType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberIncomingDocument>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_SROMemberIncomingDocument))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.UserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_IncomingDocumentsType>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>>))]
        TelreDor.Common.ServiceResult<bool> SaveIncomingDocumentsTypeLists(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_IncomingDocumentsType> addedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_IncomingDocumentsType> updatedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_IncomingDocumentsType> deletedList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIncomingDocumentsTypesService/GetEntryApplicationTypeDictionary", ReplyAction="http://tempuri.org/IIncomingDocumentsTypesService/GetEntryApplicationTypeDictionaryResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.DictionaryProperty))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.UserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_IncomingDocumentsType>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<bool>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_IncomingDocumentsType>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_IncomingDocumentsType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberIncomingDocument>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_SROMemberIncomingDocument))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.DictionaryProperty>> GetEntryApplicationTypeDictionary(TelreDor.Common.UserContext userContext);
    }
}
