namespace WCFInstance.ServiceReference.PresidiumMeetingStructureService {
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference.PresidiumMeetingStructureService.IPresidiumMeetingStructureService" +
        "")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IPresidiumMeetingStructureService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPresidiumMeetingStructureService/LoadPresidiumMeetingStructureBy" +
            "Filter", ReplyAction="http://tempuri.org/IPresidiumMeetingStructureService/LoadPresidiumMeetingStructureBy" +
            "FilterResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_PresidiumMeetingStructure>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<int>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_PresidiumMeetingStructure>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.UserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<bool>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_PresidiumMeetingStructure))]
        TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_PresidiumMeetingStructure>> LoadPresidiumMeetingStructureByFilter(TelreDor.Common.UserContext _userContext, System.Nullable<int> sROId, bool isOnlyActive);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IPresidiumMeetingStructureService/SavePresidiumMeetingStructur" +
            "eLists", ReplyAction="http://tempuri.org/IPresidiumMeetingStructureService/SavePresidiumMeetingStructur" +
            "eListsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_PresidiumMeetingStructure>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_PresidiumMeetingStructure>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_PresidiumMeetingStructure))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<int>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_PresidiumMeetingStructure>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.UserContext))]
        TelreDor.Common.ServiceResult<bool> SavePresidiumMeetingStructureLists(TelreDor.Common.UserContext _userContext, TelreDor.WCFServer.DataContracts.S_ListModifications<TelreDor.WCFServer.DAL.T_PresidiumMeetingStructure> presidiumMeetingStructure);
    }
}
