namespace WCFInstance.ServiceReference.SROMeetingService
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using TelreDor.Common;
    using TelreDor.Common.Core.Parameters;
    using TelreDor.WCFServer.DAL;
    using TelreDor.WCFServer.DataContracts;
    using TelreDor.WCFServer.DataContracts.Base;
    using TelreDor.WCFServer.DataContracts.Base.Info;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="ServiceReference.SROMeetingService.ISROMeetingService")]
    [ServiceKnownTypeAttribute(typeof(T_PresidiumMeetingUser))]
    [ServiceKnownTypeAttribute(typeof(UserContext))]
    [ServiceKnownTypeAttribute(typeof(T_EntryApplication))]
    [ServiceKnownTypeAttribute(typeof(T_ServiceCategory))]
    [ServiceKnownTypeAttribute(typeof(T_EntryApplicationService))]
    [ServiceKnownTypeAttribute(typeof(DictionaryProperty))]
    [ServiceKnownTypeAttribute(typeof(T_PresidiumMeeting))]
    [ServiceKnownTypeAttribute(typeof(T_User))]
    [ServiceKnownTypeAttribute(typeof(V_MemberEntryApplication))]
    [ServiceKnownTypeAttribute(typeof(T_PresidiumMeetingMember))]
    [ServiceKnownTypeAttribute(typeof(Parameter))]
    [ServiceKnownTypeAttribute(typeof(StateEntity))]
    [ServiceKnownTypeAttribute(typeof(ItemInfo))]
    [ServiceKnownTypeAttribute(typeof(List<ItemInfo>))]
    [ServiceKnownTypeAttribute(typeof(Binary))]
    public interface ISROMeetingService
    {
        [OperationContractAttribute(Action="http://tempuri.org/ISROMeetingService/GetMeetingUserBySROId", ReplyAction="http://tempuri.org/ISROMeetingService/GetMeetingUserBySROIdResponse")]
        ServiceResult<List<T_PresidiumMeetingUser>> GetMeetingUserBySROId(UserContext _userContext, int sroId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMeetingService/GetMeetengMemberEntryApplicationById", ReplyAction="http://tempuri.org/ISROMeetingService/GetMeetengMemberEntryApplicationByIdResponse")]
        ServiceResult<T_EntryApplication> GetMeetengMemberEntryApplicationById(UserContext _userContext, int entryId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMeetingService/GetServiceCategoryList", ReplyAction="http://tempuri.org/ISROMeetingService/GetServiceCategoryListResponse")]
        ServiceResult<List<T_ServiceCategory>> GetServiceCategoryList(UserContext _userContext, int? companyId, int? periodId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMeetingService/GetEntryApplicationServices", ReplyAction="http://tempuri.org/ISROMeetingService/GetEntryApplicationServicesResponse")]
        ServiceResult<List<T_EntryApplicationService>> GetEntryApplicationServices(UserContext _userContext, int entryApplicationId, int companyId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMeetingService/GetMeetingStatusDictionary", ReplyAction="http://tempuri.org/ISROMeetingService/GetMeetingStatusDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetMeetingStatusDictionary(UserContext _userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMeetingService/LoadPresidiumMeetingByFilter", ReplyAction="http://tempuri.org/ISROMeetingService/LoadPresidiumMeetingByFilterResponse")]
        ServiceResult<List<T_PresidiumMeeting>> LoadPresidiumMeetingByFilter(UserContext _userContext, DateTime? beginDate, DateTime? endDate, int? sroId, string sroMemberName, string inn, int? meetingStatusId);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMeetingService/SavePresidiumMeetingLists", ReplyAction="http://tempuri.org/ISROMeetingService/SavePresidiumMeetingListsResponse")]
        ServiceResult<bool> SavePresidiumMeetingLists(UserContext _userContext, S_ListModifications<T_PresidiumMeeting> presidiumMeeting);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMeetingService/GetPresidiumMeetingById", ReplyAction="http://tempuri.org/ISROMeetingService/GetPresidiumMeetingByIdResponse")]
        ServiceResult<T_PresidiumMeeting> GetPresidiumMeetingById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMeetingService/SavePresidiumMeetingSoursable", ReplyAction="http://tempuri.org/ISROMeetingService/SavePresidiumMeetingSoursableResponse")]
        ServiceResult<T_PresidiumMeeting> SavePresidiumMeetingSoursable(UserContext _userContext, T_PresidiumMeeting presidiumMeeting);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMeetingService/GetUsers", ReplyAction="http://tempuri.org/ISROMeetingService/GetUsersResponse")]
        ServiceResult<List<T_User>> GetUsers(UserContext _userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMeetingService/GetEntryApplications", ReplyAction="http://tempuri.org/ISROMeetingService/GetEntryApplicationsResponse")]
        ServiceResult<List<V_MemberEntryApplication>> GetEntryApplications(UserContext _userContext, int? sroMemberId, bool approved);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMeetingService/GetEntryApplicationById", ReplyAction="http://tempuri.org/ISROMeetingService/GetEntryApplicationByIdResponse")]
        ServiceResult<T_EntryApplication> GetEntryApplicationById(UserContext _userContext, int Id, bool approved);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMeetingService/GetNextMeetingNumber", ReplyAction="http://tempuri.org/ISROMeetingService/GetNextMeetingNumberResponse")]
        ServiceResult<int> GetNextMeetingNumber(UserContext _userContext);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMeetingService/GetPresidiumMeetingMemberById", ReplyAction="http://tempuri.org/ISROMeetingService/GetPresidiumMeetingMemberByIdResponse")]
        ServiceResult<T_PresidiumMeetingMember> GetPresidiumMeetingMemberById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMeetingService/SavePresidiumMeetingMemberSoursable", ReplyAction="http://tempuri.org/ISROMeetingService/SavePresidiumMeetingMemberSoursableResponse")]
        ServiceResult<T_PresidiumMeetingMember> SavePresidiumMeetingMemberSoursable(UserContext _userContext, T_PresidiumMeetingMember presidiumMeetingMember);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMeetingService/GetInfoPathReportData", ReplyAction="http://tempuri.org/ISROMeetingService/GetInfoPathReportDataResponse")]
        ServiceResult<string> GetInfoPathReportData(UserContext userContext, int reportTypeId, List<Parameter> parameters);

        [OperationContractAttribute(Action="http://tempuri.org/ISROMeetingService/GetGeneralValueDictionary", ReplyAction="http://tempuri.org/ISROMeetingService/GetGeneralValueDictionaryResponse")]
        ServiceResult<List<DictionaryProperty>> GetGeneralValueDictionary(UserContext userContext, int? sroId);
    }
}
