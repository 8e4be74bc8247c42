namespace WCFInstance.ServiceReference.InsuranceClassProgramService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference.InsuranceClassProgramService.IInsuranceClassProgramService")]
    public interface IInsuranceClassProgramService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInsuranceClassProgramService/LoadInsuranceClassProgramByFilter", ReplyAction="http://tempuri.org/IInsuranceClassProgramService/LoadInsuranceClassProgramByFilte" +
            "rResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Data.Linq.Binary))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InsuranceClassProgram>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_InsuranceClassProgram))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.UserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<bool>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InsuranceClassProgram>> LoadInsuranceClassProgramByFilter(TelreDor.Common.UserContext _userContext, int company);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInsuranceClassProgramService/SaveInsuranceClassProgramLists", ReplyAction="http://tempuri.org/IInsuranceClassProgramService/SaveInsuranceClassProgramListsRespon" +
            "se")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InsuranceClassProgram>>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InsuranceClassProgram>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_InsuranceClassProgram))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Data.Linq.Binary))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.UserContext))]
        TelreDor.Common.ServiceResult<bool> SaveInsuranceClassProgramLists(TelreDor.Common.UserContext _userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InsuranceClassProgram> addedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InsuranceClassProgram> updatedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InsuranceClassProgram> deletedList);
    }
}
