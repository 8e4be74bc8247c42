namespace WCFInstance.ServiceReference.AttachedWordTemplateService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference.AttachedWordTemplateService.IAttachedWordTemplateService")]
    public interface IAttachedWordTemplateService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttachedWordTemplateService/LoadAttachedWordTemplates", ReplyAction="http://tempuri.org/IAttachedWordTemplateService/LoadAttachedWordTemplatesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<int>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_AttachedWordTemplate>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_AttachedWordTemplate))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_AttachedWordTemplate>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.UserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<bool>))]
        TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_AttachedWordTemplate>> LoadAttachedWordTemplates(TelreDor.Common.UserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttachedWordTemplateService/SaveAttachedWordTemplates", ReplyAction="http://tempuri.org/IAttachedWordTemplateService/SaveAttachedWordTemplatesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_AttachedWordTemplate))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<int>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_AttachedWordTemplate>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_AttachedWordTemplate>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.UserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_AttachedWordTemplate>>))]
        TelreDor.Common.ServiceResult<bool> SaveAttachedWordTemplates(TelreDor.Common.UserContext userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_AttachedWordTemplate> modificationList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAttachedWordTemplateService/HasAttachedDocuments", ReplyAction="http://tempuri.org/IAttachedWordTemplateService/HasAttachedDocumentsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_AttachedWordTemplate>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<int>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Binary))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_AttachedWordTemplate>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_AttachedWordTemplate))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_AttachedWordTemplate>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.UserContext))]
        TelreDor.Common.ServiceResult<bool> HasAttachedDocuments(TelreDor.Common.UserContext userContext, int wordTemplateId);
    }
}
