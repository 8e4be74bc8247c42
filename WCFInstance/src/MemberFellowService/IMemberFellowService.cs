namespace WCFInstance.ServiceReference.MemberFellowService
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using TelreDor.Common;
    using TelreDor.WCFServer.DAL;
    using TelreDor.WCFServer.DataContracts;
    using TelreDor.WCFServer.DataContracts.Base;
    using TelreDor.WCFServer.DataContracts.Base.Info;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="ServiceReference.MemberFellowService.IMemberFellowService")]
    [ServiceKnownTypeAttribute(typeof(T_MemberFellow))]
    [ServiceKnownTypeAttribute(typeof(UserContext))]
    [ServiceKnownTypeAttribute(typeof(V_OrderInfo))]
    [ServiceKnownTypeAttribute(typeof(T_EntryApplication))]
    [ServiceKnownTypeAttribute(typeof(DictionaryProperty))]
    [ServiceKnownTypeAttribute(typeof(V_MemberFellow))]
    [ServiceKnownTypeAttribute(typeof(StateEntity))]
    [ServiceKnownTypeAttribute(typeof(ItemInfo))]
    [ServiceKnownTypeAttribute(typeof(List<ItemInfo>))]
    [ServiceKnownTypeAttribute(typeof(Binary))]
    public interface IMemberFellowService
    {
        [OperationContractAttribute(Action="http://tempuri.org/IMemberFellowService/LoadMemberFellowToExcludeList", ReplyAction="http://tempuri.org/IMemberFellowService/LoadMemberFellowToExcludeListResponse")]
        ServiceResult<List<T_MemberFellow>> LoadMemberFellowToExcludeList(UserContext userContext, int? sroCompanyId, string organizationName, string number, string inn, bool isExclude);

        [OperationContractAttribute(Action="http://tempuri.org/IMemberFellowService/CreateOrderInfo", ReplyAction="http://tempuri.org/IMemberFellowService/CreateOrderInfoResponse")]
        ServiceResult<bool> CreateOrderInfo(UserContext userContext, List<T_MemberFellow> memberFellows);

        [OperationContractAttribute(Action="http://tempuri.org/IMemberFellowService/GenerateOrderInfo", ReplyAction="http://tempuri.org/IMemberFellowService/GenerateOrderInfoResponse")]
        ServiceResult<List<V_OrderInfo>> GenerateOrderInfo(UserContext userContext, List<V_OrderInfo> orderList);

        [OperationContractAttribute(Action="http://tempuri.org/IMemberFellowService/IsUniquerMemberNumbers", ReplyAction="http://tempuri.org/IMemberFellowService/IsUniquerMemberNumbersResponse")]
        ServiceResult<string> IsUniquerMemberNumbers(UserContext userContext, List<int> numberList);

        [OperationContractAttribute(Action="http://tempuri.org/IMemberFellowService/IsMaxNumber", ReplyAction="http://tempuri.org/IMemberFellowService/IsMaxNumberResponse")]
        ServiceResult<string> IsMaxNumber(UserContext userContext, int number, int count);

        [OperationContractAttribute(Action="http://tempuri.org/IMemberFellowService/AssignApplications", ReplyAction="http://tempuri.org/IMemberFellowService/AssignApplicationsResponse")]
        ServiceResult<List<T_MemberFellow>> AssignApplications(UserContext userContext, DateTime assignDate, string comment, List<T_EntryApplication> applicationsToAssign);

        [OperationContractAttribute(Action="http://tempuri.org/IMemberFellowService/LoadApplicationToAssigs", ReplyAction="http://tempuri.org/IMemberFellowService/LoadApplicationToAssigsResponse")]
        ServiceResult<List<T_EntryApplication>> LoadApplicationToAssigs(UserContext userContext, string number, int? sroId, DateTime? dateFrom, DateTime? dateTo, int? registratorId, string director, string company, int? acceptUser, DateTime? acceptFrom, DateTime? acceptTo);

        [OperationContractAttribute(Action="http://tempuri.org/IMemberFellowService/GetDecisionTypes", ReplyAction="http://tempuri.org/IMemberFellowService/GetDecisionTypesResponse")]
        ServiceResult<List<DictionaryProperty>> GetDecisionTypes(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IMemberFellowService/GetNextMemberFellowNumber", ReplyAction="http://tempuri.org/IMemberFellowService/GetNextMemberFellowNumberResponse")]
        ServiceResult<string> GetNextMemberFellowNumber(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IMemberFellowService/LoadMemberFellowByFilter", ReplyAction="http://tempuri.org/IMemberFellowService/LoadMemberFellowByFilterResponse")]
        ServiceResult<List<V_MemberFellow>> LoadMemberFellowByFilter(UserContext userContext, int? sroCompanyId, string organizationName, DateTime? dateFrom, DateTime? dateTo, string number, int? decisionTypeId, int? decisionUserId, string inn, string applicationNumber);

        [OperationContractAttribute(Action="http://tempuri.org/IMemberFellowService/SaveMemberFellowLists", ReplyAction="http://tempuri.org/IMemberFellowService/SaveMemberFellowListsResponse")]
        ServiceResult<bool> SaveMemberFellowLists(UserContext userContext, List<T_MemberFellow> addedList, List<T_MemberFellow> updatedList, List<T_MemberFellow> deletedList);

        [OperationContractAttribute(Action="http://tempuri.org/IMemberFellowService/GetMemberFellowById", ReplyAction="http://tempuri.org/IMemberFellowService/GetMemberFellowByIdResponse")]
        ServiceResult<T_MemberFellow> GetMemberFellowById(UserContext userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IMemberFellowService/SaveMemberFellowSoursable", ReplyAction="http://tempuri.org/IMemberFellowService/SaveMemberFellowSoursableResponse")]
        ServiceResult<T_MemberFellow> SaveMemberFellowSoursable(UserContext userContext, T_MemberFellow memberFellow);
    }
}
