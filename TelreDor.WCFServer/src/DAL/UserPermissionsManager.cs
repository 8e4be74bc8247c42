/*
 * Reads system parameters by name, works out a user's permission value, and loads or saves a user
 * together with the user's permission and group links. Each method opens and disposes its own data
 * context. A permission is found by name, and the user's own entry for it wins over the entry of
 * the user's group. Both save methods insert or attach the user, queue the link changes, submit,
 * and then reload the user through GetUserById so the caller gets the stored state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using TelreDor.Common.Helpers;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.Common;

namespace TelreDor.WCFServer.DAL
{
    public class UserPermissionsManager : BaseDataManager<T_User, T_User>
    {

        public UserPermissionsManager(UserContext userContext)
            : base(userContext)
        {
        }
		
		/// <summary>
		/// A missing parameter gives an empty string here, while GetParametrBySysName returns null
		/// for the same case.
		/// </summary>
		public string GetParametrValueBySysName(string sysName)
        {
            using (MainDataClassesDataContext dataContext = this.CreateDataContext())
            {                
                var param = dataContext.T_SYS_Parameters.FirstOrDefault(p => p.SysName == sysName);
                if (param == null)
                    return string.Empty;
                    
                return param.Value;
            }
        }
        
        public T_SYS_Parameters GetParametrBySysName(string sysName)
        {
            using (MainDataClassesDataContext dataContext = this.CreateDataContext())
            {
                return dataContext.T_SYS_Parameters.FirstOrDefault(p => p.SysName == sysName);
            }
        }
		
        public TelreDor.Common.Core.Enums.PermissionValue GetPermission(int userId, string sysObjectName)
        {
            using (MainDataClassesDataContext dataContext = this.CreateDataContext())
            {
                // A permission with a linked system object is matched by that object's ObjectName;
                // one without a linked object is matched by its own PermissionName.
                var permission = dataContext.T_SYS_Permissions
                    .FirstOrDefault(p => p.T_SYS_Objects == null ? p.PermissionName == sysObjectName :
                        p.T_SYS_Objects.ObjectName == sysObjectName);
                // An unknown name throws instead of returning None, so callers must pass a name
                // that exists.
                if (permission == null)
                    throw new NullReferenceException("Доступа " + sysObjectName + " не обнаружено");
                var userPermission = dataContext.T_UserPermission
                    .FirstOrDefault(p => p.PermissionId == permission.Id && p.UserId == userId);
                    
                T_GroupPermisson groupPermission = null;
                // Only the first group row found for the user is checked, and the query sets no
                // order, so any other groups of that user are ignored.
                var userGroup = dataContext.T_UserGroup.Where(p => p.UserId == userId).FirstOrDefault();
                if (userGroup != null)
                {
                    groupPermission = dataContext.T_GroupPermisson.Where(p => p.GroupId == userGroup.GroupId
                        && p.PermissionId == permission.Id).FirstOrDefault();
                }                    
                // Resolution order: no user entry and no group entry gives None, a group entry
                // alone gives the group's value, and a user entry always beats the group's. For
                // example, a user entry and a group entry for the same permission yield the user
                // entry's value.
                if (userPermission == null && groupPermission == null)
                    return TelreDor.Common.Core.Enums.PermissionValue.None;
                if (userPermission == null)
                    return (TelreDor.Common.Core.Enums.PermissionValue)groupPermission.PermissionValueId.Value;
                    
                return (TelreDor.Common.Core.Enums.PermissionValue)(userPermission.PermissionValueId);
            }
        }
        
        public T_User GetUserById(int id)
        {
            using (MainDataClassesDataContext dataContext = this.CreateDataContext())
            {
                // Eager loading fills these collections before the context is disposed, so the
                // returned user can be used without a live context.
                DataLoadOptions options = new DataLoadOptions();
                options.LoadWith<T_User>(p => p.T_UserPermission);
                options.LoadWith<T_User>(p => p.T_UserGroup);
                options.LoadWith<T_User>(p => p.T_Group);
                dataContext.LoadOptions = options;
                T_User result = dataContext.T_User.FirstOrDefault(p => p.Id == id);
                if (result == null)
                    return null;
                // The loaded T_Group collection is cleared and refilled with every group whose
                // IsBlocked is false. Which groups end up here does not depend on this user.
                result.T_Group.Clear();
                result.T_Group.AddRange(dataContext.T_Group.Where(p => p.IsBlocked == false));                               
                return result;
            }            
        }

        public T_User SaveUserPermissionsSoursable(T_User user, List<T_UserPermission> addedUserPermissionList, List<T_UserPermission> updatedUserPermissionList, List<T_UserPermission> deletedUserPermissionList)
        {
            using (MainDataClassesDataContext dataContext = this.CreateDataContext())
            {
                // A new user is queued for insert, and an existing one is attached as modified so
                // all its fields are written.
                if (user.IsNew())
                    dataContext.T_User.InsertOnSubmit(user);
                else
                    dataContext.T_User.Attach(user, true);
                // The added links join the user's collection. For a new user, this is the only way
                // they are saved, and the updated and deleted lists are ignored.
                user.T_UserPermission.AddRange(addedUserPermissionList);
                if (!user.IsNew()) 
                {
                    dataContext.T_UserPermission.InsertAllOnSubmit(addedUserPermissionList);
                    dataContext.T_UserPermission.AttachAll(updatedUserPermissionList, true);                
                    // Deleted links are found again by Id in this context, because the passed
                    // objects are not attached to it.
                    dataContext.T_UserPermission.DeleteAllOnSubmit(dataContext.T_UserPermission.Where(p => deletedUserPermissionList.Select(q => q.Id).Contains(p.Id)));
                }                
                dataContext.SubmitChangesAndProcessConflicts();
                // The reload runs in a new context from GetUserById, so the result carries the
                // saved Id and freshly loaded collections.
                return GetUserById(user.Id);
            }
        }
        
        public T_User SaveUserGroupSoursable(T_User user, List<T_UserGroup> addedUserGroupList, List<T_UserGroup> updatedUserGroupList, List<T_UserGroup> deletedUserGroupList)
        {
            using (MainDataClassesDataContext dataContext = this.CreateDataContext())
            {
                if (user.IsNew())
                    dataContext.T_User.InsertOnSubmit(user);
                else
                    dataContext.T_User.Attach(user, true);
                // Follows the same pattern as the permission save: a new user gets only the added
                // group links, through its collection.
                user.T_UserGroup.AddRange(addedUserGroupList);
                if (!user.IsNew()) 
                {
                    dataContext.T_UserGroup.InsertAllOnSubmit(addedUserGroupList);
                    dataContext.T_UserGroup.AttachAll(updatedUserGroupList, true);                
                    dataContext.T_UserGroup.DeleteAllOnSubmit(dataContext.T_UserGroup.Where(p => deletedUserGroupList.Select(q => q.Id).Contains(p.Id)));
                }                
                dataContext.SubmitChangesAndProcessConflicts();
                return GetUserById(user.Id);
            }
        }
    }
}
