namespace WCFInstance.ServiceReference.IncomingDocumentsVerificationNoteService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference.IncomingDocumentsVerificationNoteService.IIncomingDocumentsVeri" +
        "ficationNoteService")]
    public interface IIncomingDocumentsVerificationNoteService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIncomingDocumentsVerificationNoteService/LoadIncomingDocuments" +
            "VerificationNoteByFilter", ReplyAction="http://tempuri.org/IIncomingDocumentsVerificationNoteService/LoadIncomingDocuments" +
            "VerificationNoteByFilterResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<int>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SYS_IncomingDocumentsVerificationNote>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_SYS_IncomingDocumentsVerificationNote))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.UserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<bool>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_SYS_IncomingDocumentsVerificationNote>))]
        TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SYS_IncomingDocumentsVerificationNote>> LoadIncomingDocumentsVerificationNoteByFilter(TelreDor.Common.UserContext _userContext, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIncomingDocumentsVerificationNoteService/SaveIncomingDocuments" +
            "VerificationNoteLists", ReplyAction="http://tempuri.org/IIncomingDocumentsVerificationNoteService/SaveIncomingDocuments" +
            "VerificationNoteListsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SYS_IncomingDocumentsVerificationNote>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_SYS_IncomingDocumentsVerificationNote))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.UserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SYS_IncomingDocumentsVerificationNote>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_SYS_IncomingDocumentsVerificationNote>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<int>))]
        TelreDor.Common.ServiceResult<bool> SaveIncomingDocumentsVerificationNoteLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_SYS_IncomingDocumentsVerificationNote> incomingDocumentsVerificationNote);
    }
}
