/*
 * Each method sends one group or permission operation to ExecuteMethod as two delegates. One
 * delegate calls GroupsServiceClient with the current UserContext. The other calls MainDataManager
 * or GroupsManager built on that same context. Both delegates take identical arguments and return
 * the same type, so any signature change must be made on both paths.
 */
using System.Collections.Generic;
using TelreDor.WCFServer.DAL;
using TelreDor.Common;
using TelreDor.UI.Core.Components;
using WCFInstance.ServiceReference.GroupsService;

namespace TelreDor.LORREVIA.FormPlugins.Core.Permissions.Groups
{
    public class DataAccess : BaseDataAccess
    {
        /// <summary>
        /// A new manager is built on every call, so the local path keeps no state between calls.
        /// </summary>
        internal List<T_SYS_PermissionValue> GetPermissionValues()
        {
            return ExecuteMethod(() =>
                GetClient<GroupsServiceClient>().GetPermissionValues(UserContext),
                () => new MainDataManager(UserContext).GetPermissionValues());
        }

        /// <summary>
        /// Only the local path passes the two fixed flags to SaveEntity; the service call takes the
        /// group alone.
        /// </summary>
        internal T_Group SaveGroup(T_Group group)
        {
            return ExecuteMethod(() =>
                GetClient<GroupsServiceClient>().SaveGroup(UserContext, group),
                () => new GroupsManager(UserContext).SaveEntity(group, false, true));
        }

        internal List<T_SYS_Permissions> GetPermissions()
        {
            return ExecuteMethod(() =>
                GetClient<GroupsServiceClient>().GetPermissions(UserContext),
                () => new MainDataManager(UserContext).GetPermissions());
        }

        internal List<T_Group> LoadGroupByFilter()
        {
            return ExecuteMethod(() =>
                GetClient<GroupsServiceClient>().LoadGroupByFilter(UserContext),
                () => new GroupsManager(UserContext).LoadGroupByFilter());
        }

        /// <summary>
        /// All three change lists go in one call, and the bool result comes straight back from
        /// whichever path ran.
        /// </summary>
        internal bool SaveGroupLists(List<T_Group> addedList, List<T_Group> updatedList, List<T_Group> deletedList)
        {
            return ExecuteMethod(() =>
                GetClient<GroupsServiceClient>().SaveGroupLists(UserContext, addedList, updatedList, deletedList),
                () => new GroupsManager(UserContext).SaveGroupLists(addedList, updatedList, deletedList));
        }

        internal T_Group GetGroupById(int id)
        {
            return ExecuteMethod(() =>
                GetClient<GroupsServiceClient>().GetGroupById(UserContext, id),
                () => new GroupsManager(UserContext).GetGroupById(id));
        }

        /// <summary>
        /// Permission changes are split into added, updated and deleted lists and sent alongside
        /// the group itself.
        /// </summary>
        internal int SaveGroupSoursable(T_Group group, List<T_GroupPermisson> addedGroupPermissonList, List<T_GroupPermisson> updatedGroupPermissonList, List<T_GroupPermisson> deletedGroupPermissonList)
        {
            return ExecuteMethod(() =>
                GetClient<GroupsServiceClient>().SaveGroupSoursable(UserContext, group, addedGroupPermissonList, updatedGroupPermissonList, deletedGroupPermissonList),
                () => new GroupsManager(UserContext).SaveGroupSoursable(group, addedGroupPermissonList, updatedGroupPermissonList, deletedGroupPermissonList));
        }
    }
}
