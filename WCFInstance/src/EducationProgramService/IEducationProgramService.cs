namespace WCFInstance.ServiceReference.EducationProgramService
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
    [ServiceContractAttribute(ConfigurationName="ServiceReference.EducationProgramService.IEducationProgramService")]
    [ServiceKnownTypeAttribute(typeof(T_EducationProgramDetail))]
    [ServiceKnownTypeAttribute(typeof(UserContext))]
    [ServiceKnownTypeAttribute(typeof(T_EducationProgram))]
    [ServiceKnownTypeAttribute(typeof(Parameter))]
    [ServiceKnownTypeAttribute(typeof(T_EducationProgramType))]
    [ServiceKnownTypeAttribute(typeof(V_EducationProgramFormNumberTwoTotalCheck))]
    [ServiceKnownTypeAttribute(typeof(T_EducationProgramFormNumberTwoTotal))]
    [ServiceKnownTypeAttribute(typeof(T_EducationProgramFormNumberTwoLocal))]
    [ServiceKnownTypeAttribute(typeof(V_EducationProgramFormNumberTwoTotalJournal))]
    [ServiceKnownTypeAttribute(typeof(DictionaryProperty))]
    [ServiceKnownTypeAttribute(typeof(V_EducationProgramSROMemberForm))]
    [ServiceKnownTypeAttribute(typeof(V_EducationProgramSROMemberFormStudent))]
    [ServiceKnownTypeAttribute(typeof(T_EducationProgramSROMemberFormNotificationPrintHistory))]
    [ServiceKnownTypeAttribute(typeof(StateEntity))]
    [ServiceKnownTypeAttribute(typeof(ItemInfo))]
    [ServiceKnownTypeAttribute(typeof(List<ItemInfo>))]
    [ServiceKnownTypeAttribute(typeof(Binary))]
    public interface IEducationProgramService
    {
        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/GetProgrammDetail", ReplyAction="http://tempuri.org/IEducationProgramService/GetProgrammDetailResponse")]
        ServiceResult<List<T_EducationProgramDetail>> GetProgrammDetail(UserContext _userContext, int programmDetailId);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/LoadEducationProgramByFilter", ReplyAction="http://tempuri.org/IEducationProgramService/LoadEducationProgramByFilterResponse")]
        ServiceResult<List<T_EducationProgram>> LoadEducationProgramByFilter(UserContext _userContext, List<Parameter> parameters);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/SaveEducationProgramLists", ReplyAction="http://tempuri.org/IEducationProgramService/SaveEducationProgramListsResponse")]
        ServiceResult<bool> SaveEducationProgramLists(UserContext _userContext, S_ListModifications<T_EducationProgram> educationProgram);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/GetEducationProgramById", ReplyAction="http://tempuri.org/IEducationProgramService/GetEducationProgramByIdResponse")]
        ServiceResult<T_EducationProgram> GetEducationProgramById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/SaveEducationProgramSoursable", ReplyAction="http://tempuri.org/IEducationProgramService/SaveEducationProgramSoursableResponse")]
        ServiceResult<T_EducationProgram> SaveEducationProgramSoursable(UserContext _userContext, T_EducationProgram educationProgram);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/GetEducationProgramTypes", ReplyAction="http://tempuri.org/IEducationProgramService/GetEducationProgramTypesResponse")]
        ServiceResult<List<T_EducationProgramType>> GetEducationProgramTypes(UserContext _userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/EducationProgramFormNumberTwoTotalCheck", ReplyAction="http://tempuri.org/IEducationProgramService/EducationProgramFormNumberTwoTotalCheckResponse")]
        ServiceResult<V_EducationProgramFormNumberTwoTotalCheck> EducationProgramFormNumberTwoTotalCheck(UserContext _userContext, List<Parameter> parameters);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/SaveEducationProgramFormNumberTwoTotal", ReplyAction="http://tempuri.org/IEducationProgramService/SaveEducationProgramFormNumberTwoTotalResponse")]
        ServiceResult<int> SaveEducationProgramFormNumberTwoTotal(UserContext _userContext, T_EducationProgramFormNumberTwoTotal total);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/SaveEducationProgramFormNumberTwoLocal", ReplyAction="http://tempuri.org/IEducationProgramService/SaveEducationProgramFormNumberTwoLocalResponse")]
        ServiceResult<int> SaveEducationProgramFormNumberTwoLocal(UserContext _userContext, T_EducationProgramFormNumberTwoLocal local);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/LoadEducationProgramFormNumberTwoTotalJournalByFilter", ReplyAction="http://tempuri.org/IEducationProgramService/LoadEducationProgramFormNumberTwoTotalJournalByFilterResponse")]
        ServiceResult<List<V_EducationProgramFormNumberTwoTotalJournal>> LoadEducationProgramFormNumberTwoTotalJournalByFilter(UserContext _userContext, List<Parameter> parameters);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/GetEducationProgramFormNumberTwoTotalJournalById", ReplyAction="http://tempuri.org/IEducationProgramService/GetEducationProgramFormNumberTwoTotalJournalByIdResponse")]
        ServiceResult<V_EducationProgramFormNumberTwoTotalJournal> GetEducationProgramFormNumberTwoTotalJournalById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/LoadEducationProgramFormNumberTwoTotalShortJournalByFilter", ReplyAction="http://tempuri.org/IEducationProgramService/LoadEducationProgramFormNumberTwoTotalShortJournalByFilterResponse")]
        ServiceResult<List<T_EducationProgramFormNumberTwoTotal>> LoadEducationProgramFormNumberTwoTotalShortJournalByFilter(UserContext _userContext, List<Parameter> parameters);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/SaveEducationProgramFormNumberTwoTotalShortJournalLists", ReplyAction="http://tempuri.org/IEducationProgramService/SaveEducationProgramFormNumberTwoTotalShortJournalListsResponse")]
        ServiceResult<bool> SaveEducationProgramFormNumberTwoTotalShortJournalLists(UserContext _userContext, S_ListModifications<T_EducationProgramFormNumberTwoTotal> educationProgramFormNumberTwoTotal);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/GetEducationProgramFormNumberTwoTotalById", ReplyAction="http://tempuri.org/IEducationProgramService/GetEducationProgramFormNumberTwoTotalByIdResponse")]
        ServiceResult<T_EducationProgramFormNumberTwoTotal> GetEducationProgramFormNumberTwoTotalById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/SaveEducationProgramFormNumberTwoTotalSoursable", ReplyAction="http://tempuri.org/IEducationProgramService/SaveEducationProgramFormNumberTwoTotalSoursableResponse")]
        ServiceResult<T_EducationProgramFormNumberTwoTotal> SaveEducationProgramFormNumberTwoTotalSoursable(UserContext _userContext, T_EducationProgramFormNumberTwoTotal educationProgramFormNumberTwoTotal);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/LoadEducationProgramFormNumberTwoLocalShortJournalByFilter", ReplyAction="http://tempuri.org/IEducationProgramService/LoadEducationProgramFormNumberTwoLocalShortJournalByFilterResponse")]
        ServiceResult<List<T_EducationProgramFormNumberTwoLocal>> LoadEducationProgramFormNumberTwoLocalShortJournalByFilter(UserContext _userContext, List<Parameter> parameters);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/SaveEducationProgramFormNumberTwoLocalShortJournalLists", ReplyAction="http://tempuri.org/IEducationProgramService/SaveEducationProgramFormNumberTwoLocalShortJournalListsResponse")]
        ServiceResult<bool> SaveEducationProgramFormNumberTwoLocalShortJournalLists(UserContext _userContext, S_ListModifications<T_EducationProgramFormNumberTwoLocal> educationProgramFormNumberTwoLocal);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/GetEducationProgramFormNumberTwoLocalById", ReplyAction="http://tempuri.org/IEducationProgramService/GetEducationProgramFormNumberTwoLocalByIdResponse")]
        ServiceResult<T_EducationProgramFormNumberTwoLocal> GetEducationProgramFormNumberTwoLocalById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/SaveEducationProgramFormNumberTwoLocalSoursable", ReplyAction="http://tempuri.org/IEducationProgramService/SaveEducationProgramFormNumberTwoLocalSoursableResponse")]
        ServiceResult<T_EducationProgramFormNumberTwoLocal> SaveEducationProgramFormNumberTwoLocalSoursable(UserContext _userContext, T_EducationProgramFormNumberTwoLocal educationProgramFormNumberTwoLocal);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/GetLastEducationProgramFormNumberTwoTotalByMemberId", ReplyAction="http://tempuri.org/IEducationProgramService/GetLastEducationProgramFormNumberTwoTotalByMemberIdResponse")]
        ServiceResult<T_EducationProgramFormNumberTwoTotal> GetLastEducationProgramFormNumberTwoTotalByMemberId(UserContext _userContext, int memberId);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/GetLastEducationProgramFormNumberTwoLocalByMemberId", ReplyAction="http://tempuri.org/IEducationProgramService/GetLastEducationProgramFormNumberTwoLocalByMemberIdResponse")]
        ServiceResult<T_EducationProgramFormNumberTwoLocal> GetLastEducationProgramFormNumberTwoLocalByMemberId(UserContext _userContext, int memberId);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/EducationProgramDatePeriods", ReplyAction="http://tempuri.org/IEducationProgramService/EducationProgramDatePeriodsResponse")]
        ServiceResult<List<DictionaryProperty>> EducationProgramDatePeriods(UserContext userContext, List<Parameter> parameters);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/LoadEducationProgramSROMemberFormByFilter", ReplyAction="http://tempuri.org/IEducationProgramService/LoadEducationProgramSROMemberFormByFilterResponse")]
        ServiceResult<List<V_EducationProgramSROMemberForm>> LoadEducationProgramSROMemberFormByFilter(UserContext _userContext, List<Parameter> parameters);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/LoadEducationProgramSROMemberFormStudentByFilter", ReplyAction="http://tempuri.org/IEducationProgramService/LoadEducationProgramSROMemberFormStudentByFilterResponse")]
        ServiceResult<List<V_EducationProgramSROMemberFormStudent>> LoadEducationProgramSROMemberFormStudentByFilter(UserContext _userContext, List<Parameter> parameters);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/GetEducationProgramPrintDogovorNumberById", ReplyAction="http://tempuri.org/IEducationProgramService/GetEducationProgramPrintDogovorNumberByIdResponse")]
        ServiceResult<int?> GetEducationProgramPrintDogovorNumberById(UserContext userContext, int educationProgramId);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/GetWordReportData", ReplyAction="http://tempuri.org/IEducationProgramService/GetWordReportDataResponse")]
        ServiceResult<string> GetWordReportData(UserContext userContext, int reportTypeId, List<Parameter> parameters);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/GetEducationProgramSROMemberFormNotificationPrintNumbers", ReplyAction="http://tempuri.org/IEducationProgramService/GetEducationProgramSROMemberFormNotificationPrintNumbersResponse")]
        ServiceResult<List<T_EducationProgramSROMemberFormNotificationPrintHistory>> GetEducationProgramSROMemberFormNotificationPrintNumbers(UserContext userContext, int educationProgramId, List<int> sroMemberFormIds);

        [OperationContractAttribute(Action="http://tempuri.org/IEducationProgramService/SaveEducationProgramSROMemberFormNotificationHistory", ReplyAction="http://tempuri.org/IEducationProgramService/SaveEducationProgramSROMemberFormNotificationHistoryResponse")]
        ServiceResult<bool> SaveEducationProgramSROMemberFormNotificationHistory(UserContext userContext, List<T_EducationProgramSROMemberFormNotificationPrintHistory> histories);
    }
}
