namespace WCFInstance.ServiceReference.UsersService
{
    using System.Collections.Generic;
    using System.ServiceModel;
    using TelreDor.Common;
    using TelreDor.WCFServer.DAL;
    using TelreDor.WCFServer.DataContracts;
    using TelreDor.WCFServer.DataContracts.Base;
    using TelreDor.WCFServer.DataContracts.Base.Info;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="ServiceReference.UsersService.IUsersService")]
    [ServiceKnownTypeAttribute(typeof(UserContext))]
    [ServiceKnownTypeAttribute(typeof(T_User))]
    [ServiceKnownTypeAttribute(typeof(V_UserSync))]
    [ServiceKnownTypeAttribute(typeof(StateEntity))]
    [ServiceKnownTypeAttribute(typeof(ItemInfo))]
    [ServiceKnownTypeAttribute(typeof(List<ItemInfo>))]
    [ServiceKnownTypeAttribute(typeof(Binary))]
    public interface IUsersService
    {
        [OperationContractAttribute(Action="http://tempuri.org/IUsersService/IsUniqueLogin", ReplyAction="http://tempuri.org/IUsersService/IsUniqueLoginResponse")]
        ServiceResult<bool> IsUniqueLogin(UserContext userContext, int userId, string login);

        [OperationContractAttribute(Action="http://tempuri.org/IUsersService/LoadUserByFilter", ReplyAction="http://tempuri.org/IUsersService/LoadUserByFilterResponse")]
        ServiceResult<List<T_User>> LoadUserByFilter(UserContext userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IUsersService/SaveUserLists", ReplyAction="http://tempuri.org/IUsersService/SaveUserListsResponse")]
        ServiceResult<bool> SaveUserLists(UserContext userContext, List<T_User> addedList, List<T_User> updatedList, List<T_User> deletedList);

        [OperationContractAttribute(Action="http://tempuri.org/IUsersService/GetUserById", ReplyAction="http://tempuri.org/IUsersService/GetUserByIdResponse")]
        ServiceResult<T_User> GetUserById(UserContext userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IUsersService/SaveUserEditCard", ReplyAction="http://tempuri.org/IUsersService/SaveUserEditCardResponse")]
        ServiceResult<T_User> SaveUserEditCard(UserContext userContext, T_User user);

        [OperationContractAttribute(Action="http://tempuri.org/IUsersService/ChangePassword", ReplyAction="http://tempuri.org/IUsersService/ChangePasswordResponse")]
        ServiceResult<bool> ChangePassword(UserContext userContext, int userID, string lastPWD, string newPDW);

        [OperationContractAttribute(Action="http://tempuri.org/IUsersService/LoadUserSyncByFilter", ReplyAction="http://tempuri.org/IUsersService/LoadUserSyncByFilterResponse")]
        ServiceResult<List<V_UserSync>> LoadUserSyncByFilter(UserContext _userContext);

        [OperationContractAttribute(Action="http://tempuri.org/IUsersService/SaveUserSyncLists", ReplyAction="http://tempuri.org/IUsersService/SaveUserSyncListsResponse")]
        ServiceResult<bool> SaveUserSyncLists(UserContext _userContext, S_ListModifications<V_UserSync> userSync);

        [OperationContractAttribute(Action="http://tempuri.org/IUsersService/GetUserSyncById", ReplyAction="http://tempuri.org/IUsersService/GetUserSyncByIdResponse")]
        ServiceResult<V_UserSync> GetUserSyncById(UserContext _userContext, int id);

        [OperationContractAttribute(Action="http://tempuri.org/IUsersService/SaveUserSyncSoursable", ReplyAction="http://tempuri.org/IUsersService/SaveUserSyncSoursableResponse")]
        ServiceResult<V_UserSync> SaveUserSyncSoursable(UserContext _userContext, V_UserSync userSync);

        [OperationContractAttribute(Action="http://tempuri.org/IUsersService/SaveUserSyncEditCard", ReplyAction="http://tempuri.org/IUsersService/SaveUserSyncEditCardResponse")]
        ServiceResult<V_UserSync> SaveUserSyncEditCard(UserContext userContext, V_UserSync user);

        [OperationContractAttribute(Action="http://tempuri.org/IUsersService/SyncUsersBlocking", ReplyAction="http://tempuri.org/IUsersService/SyncUsersBlockingResponse")]
        ServiceResult<bool> SyncUsersBlocking(UserContext userContext, List<V_UserSync> users, bool isBlock);
    }
}
