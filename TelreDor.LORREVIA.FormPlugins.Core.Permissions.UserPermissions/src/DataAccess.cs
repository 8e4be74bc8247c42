/*
 * Data access for the user-permission cards. Each method gives ExecuteMethod two ways to do the
 * same work: a call through UserPermissionsServiceClient with the current UserContext, and a
 * direct call to a local manager (MainDataManager or UserPermissionsManager) built with that
 * context. ExecuteMethod in BaseDataAccess decides which of the two runs. Both return the same
 * type, so callers get the same lists or saved user either way.
 */
using System.Collections.Generic;
using TelreDor.WCFServer.DAL;
using WCFInstance;
using TelreDor.Common;
using TelreDor.UI.Core.Components;
using WCFInstance.ServiceReference.UserPermissionsService;
using TelreDor.WCFServer.DAL.Base;

namespace TelreDor.LORREVIA.FormPlugins.Core.Permissions.UserPermissions
{
    public class DataAccess : BaseDataAccess
    {
        /// <summary>
        /// Lists the permission values offered next to each permission in the permissions grid.
        /// </summary>
        internal List<T_SYS_PermissionValue> GetPermissionValues()
        {
            return ExecuteMethod(() =>
                GetClient<UserPermissionsServiceClient>().GetPermissionValues(UserContext),
                () => new MainDataManager(UserContext).GetPermissionValues());
        }

        /// <summary>
        /// The two paths differ in shape: the service takes the user alone, while the local
        /// SaveEntity also takes two flags.
        /// </summary>
        internal T_User SaveUser(T_User user)
        {
            return ExecuteMethod(() =>
                GetClient<UserPermissionsServiceClient>().SaveUser(UserContext, user),
                () => new UserPermissionsManager(UserContext).SaveEntity(user, false, true));
        }

        internal List<T_SYS_Permissions> GetPermissions()
        {
            return ExecuteMethod(() =>
                GetClient<UserPermissionsServiceClient>().GetPermissions(UserContext),
                () => new MainDataManager(UserContext).GetPermissions());
        }


        internal List<T_Group> GetGroups()
        {
            return ExecuteMethod(() =>
                GetClient<UserPermissionsServiceClient>().GetGroups(UserContext),
                () => new MainDataManager(UserContext).GetGroups());
        }

        /// <summary>
        /// Takes the user's group rows as three lists, added, updated and deleted, as the card's
        /// content adapter collects them; the card reloads from the returned user.
        /// </summary>
        internal T_User SaveUserGroupSoursable(T_User user, List<T_UserGroup> addedUserPermissionList, List<T_UserGroup> updatedUserPermissionList, List<T_UserGroup> deletedUserPermissionList)
        {
            return ExecuteMethod(() =>
               GetClient<UserPermissionsServiceClient>().SaveUserGroupSoursable(UserContext, user, addedUserPermissionList, updatedUserPermissionList, deletedUserPermissionList),
               () => new UserPermissionsManager(UserContext).SaveUserGroupSoursable(user, addedUserPermissionList, updatedUserPermissionList, deletedUserPermissionList));
        }

        /// <summary>
        /// Loads one user; the cards' GetById overrides use it.
        /// </summary>
        internal T_User GetUserById(int id)
        {
            return ExecuteMethod(() =>
                GetClient<UserPermissionsServiceClient>().GetUserById(UserContext,id),
                () => new UserPermissionsManager(UserContext).GetUserById(id));
        }


        /// <summary>
        /// Same three-list shape as SaveUserGroupSoursable, but for the user's own permission rows.
        /// </summary>
        internal T_User SaveUserPermissionsSoursable(T_User user, List<T_UserPermission> addedUserPermissionList, List<T_UserPermission> updatedUserPermissionList, List<T_UserPermission> deletedUserPermissionList)
        {
            return ExecuteMethod(() =>
                GetClient<UserPermissionsServiceClient>().SaveUserPermissionsSoursable(UserContext, user, addedUserPermissionList, updatedUserPermissionList, deletedUserPermissionList),
                () => new UserPermissionsManager(UserContext).SaveUserPermissionsSoursable(user,addedUserPermissionList, updatedUserPermissionList,deletedUserPermissionList));

            
        }

    }
}
