namespace WCFInstance.ServiceReference.CompaniesService
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using TelreDor.Common;
    using TelreDor.WCFServer.DAL;
    using TelreDor.WCFServer.DataContracts;
    using TelreDor.WCFServer.DataContracts.Base;
    using TelreDor.WCFServer.DataContracts.Base.Info;
    using TelreDor.WCFServer.DataContracts.LightView;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="ServiceReference.CompaniesService.ICompaniesService")]
    [ServiceKnownTypeAttribute(typeof(DictionaryProperty))]
    [ServiceKnownTypeAttribute(typeof(UserContext))]
    [ServiceKnownTypeAttribute(typeof(T_FeePeriodOperation))]
    [ServiceKnownTypeAttribute(typeof(T_UserCompany))]
    [ServiceKnownTypeAttribute(typeof(T_FeePeriod))]
    [ServiceKnownTypeAttribute(typeof(T_User))]
    [ServiceKnownTypeAttribute(typeof(LightCompanyView))]
    [ServiceKnownTypeAttribute(typeof(T_Company))]
    [ServiceKnownTypeAttribute(typeof(T_FeePeriodInterval))]
    [ServiceKnownTypeAttribute(typeof(StateEntity))]
    [ServiceKnownTypeAttribute(typeof(ItemInfo))]
    [ServiceKnownTypeAttribute(typeof(List<ItemInfo>))]
    [ServiceKnownTypeAttribute(typeof(Binary))]
    public interface ICompaniesService
    {
        [OperationContractAttribute(Action="http://tempuri.org/ICompaniesService/GetInsuranceTypesDictionarty", ReplyAction="http://tempuri.org/ICompaniesService/GetInsuranceTypesDictionartyResponse")]
        ServiceResult<List<DictionaryProperty>> GetInsuranceTypesDictionarty(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ICompaniesService/GetFeePeriodOperations", ReplyAction="http://tempuri.org/ICompaniesService/GetFeePeriodOperationsResponse")]
        ServiceResult<List<T_FeePeriodOperation>> GetFeePeriodOperations(UserContext userContext, int sroId, int? year);

        [OperationContractAttribute(Action="http://tempuri.org/ICompaniesService/SaveFeePeriodOperations", ReplyAction="http://tempuri.org/ICompaniesService/SaveFeePeriodOperationsResponse")]
        ServiceResult<bool> SaveFeePeriodOperations(UserContext userContext, S_ListModifications<T_FeePeriodOperation> modification);

        [OperationContractAttribute(Action="http://tempuri.org/ICompaniesService/LoadUserCompanyList", ReplyAction="http://tempuri.org/ICompaniesService/LoadUserCompanyListResponse")]
        ServiceResult<List<T_UserCompany>> LoadUserCompanyList(UserContext userContext, int companyId);

        [OperationContractAttribute(Action="http://tempuri.org/ICompaniesService/LoadFeePeriods", ReplyAction="http://tempuri.org/ICompaniesService/LoadFeePeriodsResponse")]
        ServiceResult<List<T_FeePeriod>> LoadFeePeriods(UserContext userContext, int? companyId);

        [OperationContractAttribute(Action="http://tempuri.org/ICompaniesService/GetAllUsers", ReplyAction="http://tempuri.org/ICompaniesService/GetAllUsersResponse")]
        ServiceResult<List<T_User>> GetAllUsers(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ICompaniesService/IsUniqueCode", ReplyAction="http://tempuri.org/ICompaniesService/IsUniqueCodeResponse")]
        ServiceResult<bool> IsUniqueCode(UserContext userContext, int id, string code);

        [OperationContractAttribute(Action="http://tempuri.org/ICompaniesService/DeleteCompanyById", ReplyAction="http://tempuri.org/ICompaniesService/DeleteCompanyByIdResponse")]
        ServiceResult<bool> DeleteCompanyById(UserContext userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ICompaniesService/GetCompaniesLV", ReplyAction="http://tempuri.org/ICompaniesService/GetCompaniesLVResponse")]
        ServiceResult<List<LightCompanyView>> GetCompaniesLV(UserContext userContext, bool withFilials);

        [OperationContractAttribute(Action="http://tempuri.org/ICompaniesService/GetCompanyById", ReplyAction="http://tempuri.org/ICompaniesService/GetCompanyByIdResponse")]
        ServiceResult<T_Company> GetCompanyById(UserContext userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ICompaniesService/SaveCompanySoursable", ReplyAction="http://tempuri.org/ICompaniesService/SaveCompanySoursableResponse")]
        ServiceResult<T_Company> SaveCompanySoursable(UserContext userContext, T_Company company, List<T_UserCompany> addedCompanyList, List<T_UserCompany> updatedCompanyList, List<T_UserCompany> deletedCompanyList);

        [OperationContractAttribute(Action="http://tempuri.org/ICompaniesService/LoadFeePeriodIntervalByFilter", ReplyAction="http://tempuri.org/ICompaniesService/LoadFeePeriodIntervalByFilterResponse")]
        ServiceResult<List<T_FeePeriodInterval>> LoadFeePeriodIntervalByFilter(UserContext _userContext, int? periodId);

        [OperationContractAttribute(Action="http://tempuri.org/ICompaniesService/SaveFeePeriodIntervalLists", ReplyAction="http://tempuri.org/ICompaniesService/SaveFeePeriodIntervalListsResponse")]
        ServiceResult<bool> SaveFeePeriodIntervalLists(UserContext _userContext, S_ListModifications<T_FeePeriodInterval> feePeriodInterval);

        [OperationContractAttribute(Action="http://tempuri.org/ICompaniesService/GetGeneralValueDictionary", ReplyAction="http://tempuri.org/ICompaniesService/GetGeneralValueDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetGeneralValueDictionary(UserContext userContext, int? sroId);
    }
}
