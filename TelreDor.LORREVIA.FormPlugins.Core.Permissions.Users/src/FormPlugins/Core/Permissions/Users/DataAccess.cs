/*
 * Wraps the users service operations for the permissions forms. Each internal method hands
 * ExecuteMethod two delegates for the same operation: one goes through a UsersServiceClient and
 * the other through a new UsersManager, and both pass the current UserContext. ExecuteMethod in
 * the base class decides which delegate runs. The methods keep no state of their own, so they can
 * be called in any order.
 */
using TelreDor.Common.Core.Attributes;
using TelreDor.UI.Core.Components;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using WCFInstance.ServiceReference.UsersService;
using System.Collections.Generic;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.FormPlugins.Core.Permissions.Users
{
    /// <summary>
    /// Declares UsersServiceClient as this class's service type, the same client every method
    /// requests through GetClient.
    /// </summary>
    [DataAccessService(typeof(UsersServiceClient))]
    public class DataAccess : BaseDataAccess
    {
        #region User

        /// <summary>
        /// Both delegates get the same userId and login, and the boolean comes from whichever one
        /// ExecuteMethod runs.
        /// </summary>
        internal bool IsUniqueLogin(int userId, string login)
        {
            return ExecuteMethod(
                () => GetClient<UsersServiceClient>().IsUniqueLogin(UserContext, userId, login),
                () => new UsersManager(UserContext).IsUniqueLogin(userId, login));
        }

        internal List<T_User> LoadUserByFilter()
        {
            return ExecuteMethod(() => GetClient<UsersServiceClient>().LoadUserByFilter(UserContext),
                () => new UsersManager(UserContext).LoadUserByFilter());
        }

        /// <summary>
        /// The three lists are forwarded together in one call, so adds, updates and deletes reach
        /// the service as a single request.
        /// </summary>
        internal bool SaveUserLists(List<T_User> addedList, List<T_User> updatedList, List<T_User> deletedList)
        {
            return ExecuteMethod(
                () =>
                    GetClient<UsersServiceClient>()
                        .SaveUserLists(UserContext, addedList, updatedList, deletedList),
                () =>
                    new UsersManager(UserContext).SaveUserLists(addedList, updatedList, deletedList));
        }

        internal T_User GetUserById(int id)
        {
            return ExecuteMethod(() => GetClient<UsersServiceClient>().GetUserById(UserContext, id),
                () => new UsersManager(UserContext).GetUserById(id));
        }

        /// <summary>
        /// The T_User returned by the save call comes back to the caller, so callers should use it
        /// instead of the argument.
        /// </summary>
        internal T_User SaveUserEditCard(T_User user)
        {
            return ExecuteMethod(() => GetClient<UsersServiceClient>().SaveUserEditCard(UserContext, user),
                () => new UsersManager(UserContext).SaveUserEditCard(user));

        }

        /// <summary>
        /// This method does no password check of its own and passes the old and new values straight
        /// through.
        /// </summary>
        internal bool ChangePassword(int userID, string lastPWD, string newPDW)
        {
            return ExecuteMethod(() => GetClient<UsersServiceClient>().ChangePassword(UserContext, userID, lastPWD, newPDW),
                () => new UsersManager(UserContext).ChangePassword(userID, lastPWD, newPDW));
        }

        #endregion

        #region User Sync

        internal List<V_UserSync> LoadUserSyncByFilter()
        {
            return ExecuteMethod(() => GetClient<UsersServiceClient>().LoadUserSyncByFilter(UserContext),
                () => new UsersManager(UserContext).LoadUserSyncByFilter());
        }

        /// <summary>
        /// Unlike SaveUserLists, the changes arrive already bundled in one S_ListModifications
        /// object.
        /// </summary>
        internal bool SaveUserSyncLists(S_ListModifications<V_UserSync> userSync)
        {
            return ExecuteMethod(
                () =>
                    GetClient<UsersServiceClient>().SaveUserSyncLists(UserContext, userSync),
                () =>
                    new UsersManager(UserContext).SaveUserSyncLists(userSync));
        }

        internal V_UserSync SaveUserSyncEditCard(V_UserSync user) 
        {
            return ExecuteMethod(() => GetClient<UsersServiceClient>().SaveUserSyncEditCard(
                UserContext, user), () => new UsersManager(UserContext).SaveUserSyncEditCard(user));
        }

        /// <summary>
        /// One isBlock flag applies to every user in the list, so this single method handles both
        /// blocking and unblocking.
        /// </summary>
        internal bool SyncUsersBlocking(List<V_UserSync> users, bool isBlock)
        {
            return ExecuteMethod(()=> GetClient<UsersServiceClient>().SyncUsersBlocking(
                UserContext, users, isBlock), () => new UsersManager(UserContext).SyncUsersBlocking(users, isBlock)); 
        }

        #endregion


        
    }

}
