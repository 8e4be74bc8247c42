namespace WCFInstance.ServiceReference.InsuranceCompaniesService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference.InsuranceCompaniesService.IInsuranceCompaniesService")]
    public interface IInsuranceCompaniesService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInsuranceCompaniesService/LoadInsuranceCompanyByFilter", ReplyAction="http://tempuri.org/IInsuranceCompaniesService/LoadInsuranceCompanyByFilterRespons" +
            "e")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InsuranceCompany>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_InsuranceCompany))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InsuranceClassProgram>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_InsuranceClassProgram))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberInsurance>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_SROMemberInsurance))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Data.Linq.Binary))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.UserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<bool>))]
        TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InsuranceCompany>> LoadInsuranceCompanyByFilter(TelreDor.Common.UserContext userContext);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInsuranceCompaniesService/SaveInsuranceCompanyLists", ReplyAction="http://tempuri.org/IInsuranceCompaniesService/SaveInsuranceCompanyListsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DataContracts.Base.Info.ItemInfo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InsuranceCompany>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_InsuranceCompany))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InsuranceClassProgram>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_InsuranceClassProgram))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_SROMemberInsurance>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.WCFServer.DAL.T_SROMemberInsurance))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Data.Linq.Binary))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.UserContext))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TelreDor.Common.ServiceResult<System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InsuranceCompany>>))]
        TelreDor.Common.ServiceResult<bool> SaveInsuranceCompanyLists(TelreDor.Common.UserContext userContext, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InsuranceCompany> addedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InsuranceCompany> updatedList, System.Collections.Generic.List<TelreDor.WCFServer.DAL.T_InsuranceCompany> deletedList);
    }
}
