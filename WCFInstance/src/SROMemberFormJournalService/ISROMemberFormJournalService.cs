namespace WCFInstance.ServiceReference.SROMemberFormJournalService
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
    [ServiceContractAttribute(ConfigurationName="ServiceReference.SROMemberFormJournalService.ISROMemberFormJournalService")]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberForm))]
    [ServiceKnownTypeAttribute(typeof(UserContext))]
    [ServiceKnownTypeAttribute(typeof(DictionaryProperty))]
    [ServiceKnownTypeAttribute(typeof(V_SROMemberFormView))]
    [ServiceKnownTypeAttribute(typeof(Parameter))]
    [ServiceKnownTypeAttribute(typeof(T_SROMemberFormRTNHistory))]
    [ServiceKnownTypeAttribute(typeof(StateEntity))]
    [ServiceKnownTypeAttribute(typeof(ItemInfo))]
    [ServiceKnownTypeAttribute(typeof(List<ItemInfo>))]
    [ServiceKnownTypeAttribute(typeof(Binary))]
    public interface ISROMemberFormJournalService
    {
        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberFormJournalService/LoadFilledFormList", ReplyAction="http://tempuri.org/ISROMemberFormJournalService/LoadFilledFormListResponse")]
        ServiceResult<List<T_SROMemberForm>> LoadFilledFormList(UserContext userContext, List<int> formIdList);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberFormJournalService/GetMemberFellowDecisionDictionary", ReplyAction="http://tempuri.org/ISROMemberFormJournalService/GetMemberFellowDecisionDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetMemberFellowDecisionDictionary(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberFormJournalService/LoadSROMemberFormViewByFilter", ReplyAction="http://tempuri.org/ISROMemberFormJournalService/LoadSROMemberFormViewByFilterResponse")]
        ServiceResult<List<V_SROMemberFormView>> LoadSROMemberFormViewByFilter(UserContext _userContext, List<Parameter> parameters);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberFormJournalService/SaveSROMemberFormViewLists", ReplyAction="http://tempuri.org/ISROMemberFormJournalService/SaveSROMemberFormViewListsResponse")]
        ServiceResult<bool> SaveSROMemberFormViewLists(UserContext _userContext, S_ListModifications<V_SROMemberFormView> sROMemberFormView);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberFormJournalService/LoadSROMemberFormRTNHistoryByFilter", ReplyAction="http://tempuri.org/ISROMemberFormJournalService/LoadSROMemberFormRTNHistoryByFilterResponse")]
        ServiceResult<List<T_SROMemberFormRTNHistory>> LoadSROMemberFormRTNHistoryByFilter(UserContext userContext, int? changeUserId, int? sROId, int? periodId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberFormJournalService/SaveSROMemberFormRTNHistoryLists", ReplyAction="http://tempuri.org/ISROMemberFormJournalService/SaveSROMemberFormRTNHistoryListsResponse")]
        ServiceResult<bool> SaveSROMemberFormRTNHistoryLists(UserContext userContext, S_ListModifications<T_SROMemberFormRTNHistory> sROMemberFormRTNHistory);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberFormJournalService/GetSROMemberFormRTNHistoryById", ReplyAction="http://tempuri.org/ISROMemberFormJournalService/GetSROMemberFormRTNHistoryByIdResponse")]
        ServiceResult<T_SROMemberFormRTNHistory> GetSROMemberFormRTNHistoryById(UserContext userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberFormJournalService/SaveSROMemberFormRTNHistoryEditCard", ReplyAction="http://tempuri.org/ISROMemberFormJournalService/SaveSROMemberFormRTNHistoryEditCardResponse")]
        ServiceResult<T_SROMemberFormRTNHistory> SaveSROMemberFormRTNHistoryEditCard(UserContext userContext, T_SROMemberFormRTNHistory sROMemberFormRTNHistory);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberFormJournalService/GetDZODictionary", ReplyAction="http://tempuri.org/ISROMemberFormJournalService/GetDZODictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetDZODictionary(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberFormJournalService/GetLatestPeriodId", ReplyAction="http://tempuri.org/ISROMemberFormJournalService/GetLatestPeriodIdResponse")]
        ServiceResult<int?> GetLatestPeriodId(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMemberFormJournalService/GetWordReportData", ReplyAction="http://tempuri.org/ISROMemberFormJournalService/GetWordReportDataResponse")]
        ServiceResult<string> GetWordReportData(UserContext userContext, int reportTypeId, List<Parameter> parameters);
    }
}
