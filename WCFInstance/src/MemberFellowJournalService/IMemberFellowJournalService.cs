namespace WCFInstance.ServiceReference.MemberFellowJournalService
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using TelreDor.Common;
    using TelreDor.Common.Core.Parameters;
    using TelreDor.WCFServer.DAL;
    using TelreDor.WCFServer.DataContracts;
    using TelreDor.WCFServer.DataContracts.Base;
    using TelreDor.WCFServer.DataContracts.Base.Info;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="ServiceReference.MemberFellowJournalService.IMemberFellowJournalService")]
    [ServiceKnownTypeAttribute(typeof(UserContext))]
    [ServiceKnownTypeAttribute(typeof(DictionaryProperty))]
    [ServiceKnownTypeAttribute(typeof(V_MemberFellowJournalItem))]
    [ServiceKnownTypeAttribute(typeof(Parameter))]
    [ServiceKnownTypeAttribute(typeof(T_MemberFellow))]
    [ServiceKnownTypeAttribute(typeof(T_Temp_SROMemberFormRegistration))]
    [ServiceKnownTypeAttribute(typeof(T_Temp_SROMemberFormRegistrationWithINN))]
    [ServiceKnownTypeAttribute(typeof(StateEntity))]
    [ServiceKnownTypeAttribute(typeof(ItemInfo))]
    [ServiceKnownTypeAttribute(typeof(List<ItemInfo>))]
    [ServiceKnownTypeAttribute(typeof(Binary))]
    public interface IMemberFellowJournalService
    {
        [OperationContractAttribute(Action="http://tempuri.org/IMemberFellowJournalService/DeleteFellows", ReplyAction="http://tempuri.org/IMemberFellowJournalService/DeleteFellowsResponse")]
        ServiceResult<bool> DeleteFellows(UserContext userContext, List<int> deletedList);

        [OperationContractAttribute(Action="http://tempuri.org/IMemberFellowJournalService/GetDecisionTypes", ReplyAction="http://tempuri.org/IMemberFellowJournalService/GetDecisionTypesResponse")]
        ServiceResult<List<DictionaryProperty>> GetDecisionTypes(UserContext _userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IMemberFellowJournalService/LoadMemberFellowJournalItemByFilter", ReplyAction="http://tempuri.org/IMemberFellowJournalService/LoadMemberFellowJournalItemByFilterResponse")]
        ServiceResult<List<V_MemberFellowJournalItem>> LoadMemberFellowJournalItemByFilter(UserContext _userContext, List<Parameter> parameterList);

        [OperationContractAttribute(Action="http://tempuri.org/IMemberFellowJournalService/GetInfoPathReportData", ReplyAction="http://tempuri.org/IMemberFellowJournalService/GetInfoPathReportDataResponse")]
        ServiceResult<string> GetInfoPathReportData(UserContext userContext, int reportTypeId, List<Parameter> parameters);

        [OperationContractAttribute(Action="http://tempuri.org/IMemberFellowJournalService/GetDZODictionary", ReplyAction="http://tempuri.org/IMemberFellowJournalService/GetDZODictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetDZODictionary(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IMemberFellowJournalService/GetLatestPeriodId", ReplyAction="http://tempuri.org/IMemberFellowJournalService/GetLatestPeriodIdResponse")]
        ServiceResult<int?> GetLatestPeriodId(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IMemberFellowJournalService/LoadMemberFellowRegistrationDateByFilter", ReplyAction="http://tempuri.org/IMemberFellowJournalService/LoadMemberFellowRegistrationDateByFilterResponse")]
        ServiceResult<List<T_MemberFellow>> LoadMemberFellowRegistrationDateByFilter(UserContext _userContext, List<Parameter> parameters);

        [OperationContractAttribute(Action="http://tempuri.org/IMemberFellowJournalService/SaveMemberFellowRegistrationDateLists", ReplyAction="http://tempuri.org/IMemberFellowJournalService/SaveMemberFellowRegistrationDateListsResponse")]
        ServiceResult<bool> SaveMemberFellowRegistrationDateLists(UserContext _userContext, S_ListModifications<T_MemberFellow> memberFellow);

        [OperationContractAttribute(Action="http://tempuri.org/IMemberFellowJournalService/SaveTempRegistrationDateData", ReplyAction="http://tempuri.org/IMemberFellowJournalService/SaveTempRegistrationDateDataResponse")]
        ServiceResult<bool> SaveTempRegistrationDateData(UserContext userContext, List<T_Temp_SROMemberFormRegistration> registrations);

        [OperationContractAttribute(Action="http://tempuri.org/IMemberFellowJournalService/RecalculateCharges", ReplyAction="http://tempuri.org/IMemberFellowJournalService/RecalculateChargesResponse")]
        ServiceResult<bool> RecalculateCharges(UserContext userContext, List<int> fellowIds);

        [OperationContractAttribute(Action="http://tempuri.org/IMemberFellowJournalService/SaveTempRegistrationDateWithINNData", ReplyAction="http://tempuri.org/IMemberFellowJournalService/SaveTempRegistrationDateWithINNDataResponse")]
        ServiceResult<bool> SaveTempRegistrationDateWithINNData(UserContext userContext, List<T_Temp_SROMemberFormRegistrationWithINN> registrations);
    }
}
