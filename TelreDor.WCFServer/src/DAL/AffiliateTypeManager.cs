/*
 * Authenticates users by matching login and password against the user table, and answers
 * permission questions from group and per-user grants linked to permission records. LogIn builds a
 * UserContext that keeps the login and password, and GetPermissions later looks the user up again
 * with those two values. PermissionSuccess checks a single object, while GetPermissions builds the
 * whole name-to-value map, where the highest value wins when grants collide. Each method opens its
 * own data context and disposes it before returning.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Security;
using TelreDor.Common;
using TelreDor.Common.Core.Enums;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL {
  /// <summary>
  /// Manages user/pass + permissions list
  /// </summary>
  public class AffiliateTypeManager : BaseDataManager<T_AffiliateType, T_AffiliateType> {

    /// <summary>
    /// Constructs an affiliate type manager
    /// </summary>
    /// <param name="userContext">User context</param>
    public AffiliateTypeManager(UserContext userContext)
      : base(userContext) {
    }

    /// <summary>
    /// Выборка наименований отчётов из базы данных
    /// </summary>
    /// <returns>Список наименований</returns>
    public List<string> GetReportsObjectNames() {
      // ToList runs the query inside the using block, because a deferred query returned from here
      // would fail once the context is disposed. Distinct removes names repeated by several report
      // forms on one object.
      using (MainDataClassesDataContext dataContext = this.CreateDataContext()) {
        List<string> reportObjectNames = dataContext.T_SYS_ReportForm.Select(p => p.T_SYS_Objects.ObjectName).Distinct().ToList();

        return reportObjectNames;
      }
    }

    /// <summary>
    /// Check user/pass + check permission
    /// </summary>
    /// <param name="login">User name</param>
    /// <param name="password">User password</param>
    /// <param name="objectName">Object name</param>
    /// <param name="permissionValue">Permission value</param>
    /// <returns>Whether user has the required permission</returns>
    public bool PermissionSuccess(string login, string password, string objectName, PermissionValue permissionValue) {
      using (MainDataClassesDataContext dataContext = this.CreateDataContext()) {
        // Blocked users are filtered out in the query itself, so a blocked account gets false here
        // rather than an exception.
        T_User user = dataContext.T_User.FirstOrDefault(users => users.Login == login && users.Password == password && users.IsBlocked == false);

        if (user == null) {
          return false;
        }

        // Matches either a permission with no linked object whose own name equals objectName, or
        // one whose linked object has that name; the first match is used.
        T_SYS_Permissions permission = dataContext.T_SYS_Permissions.FirstOrDefault(p => (p.T_SYS_Objects == null
                                                                                          && p.PermissionName == objectName)
                                                                                         || (p.T_SYS_Objects.ObjectName == objectName));
        // An unknown name throws instead of returning false, so callers can tell a missing
        // permission record from a plain denial.
        if (permission == null) {
          throw new SecurityException(string.Format("Доступ к объекту {0} не заведён в системе", objectName));
        }

        // A group entry takes precedence: once one is found, the per-user entry is never
        // consulted, even when the group value is lower.
        T_GroupPermisson groupPermisson = user.T_GroupPermisson.FirstOrDefault(p => p.PermissionId == permission.Id);
        if (groupPermisson != null) {
          int? groupPermissonValue = groupPermisson.PermissionValueId;
          // A null value makes the lifted comparison false, so a group entry without a value
          // denies access; a stored 2 against a required value cast to 1 gives true.
          return groupPermissonValue >= (int)permissionValue && groupPermissonValue.HasValue;
        }

        T_UserPermission userPermission = user.T_UserPermission.FirstOrDefault(p => p.PermissionId == permission.Id);
        if (userPermission != null) {
          return userPermission.PermissionValueId >= (int)permissionValue;
        }

        return false;
      }
    }

    /// <summary>
    /// Loads user from the database
    /// </summary>
    /// <param name="login">User name</param>
    /// <param name="password">Password</param>
    /// <returns>User context if login successful; null otherwise</returns>
    public UserContext LogIn(string login, string password) {
      using (MainDataClassesDataContext dataContext = this.CreateDataContext()) {
        UserContext userContext = new UserContext();
        T_User user = dataContext.T_User.FirstOrDefault(users => users.Login == login && users.Password == password);

        // Failure returns a context with AuthSuccess false, never null, so callers must test that
        // flag.
        if (user == null || user.IsBlocked) {
          userContext.AuthSuccess = false;
          return userContext;
        }

        // Only the first company link is used; a user with no link gets a null CompanyId.
        T_UserCompany userCompany = dataContext.T_UserCompany.FirstOrDefault(p => p.UserId == user.Id);

        userContext.UserId = user.Id;
        userContext.UserName = user.Name;
        userContext.CompanyId = userCompany == null ? (int?)null : userCompany.CompanyId;
        userContext.Login = login;
        // The password is kept because GetPermissions finds the user again by login and password
        // from this context.
        userContext.Password = password;
        userContext.AuthSuccess = true;

        return userContext;
      }
    }

    /// <summary>
    /// Reads permissions for a user
    /// </summary>
    /// <param name="userContext">User context (includes login/pass)</param>
    /// <returns>Dictionary&lt;PermissionName, PermissionValue&gt;</returns>
    public IDictionary<string, PermissionValue> GetPermissions(UserContext userContext) {
      using (MainDataClassesDataContext dataContext = this.CreateDataContext()) {
        Dictionary<string, PermissionValue> permissions = new Dictionary<string, PermissionValue>();

        // A context whose credentials no longer match, or whose user is blocked, yields an empty
        // map rather than an error.
        T_User user = dataContext.T_User.FirstOrDefault(users => users.Login == userContext.Login && users.Password == userContext.Password);

        if (user == null || user.IsBlocked) {
          return permissions;
        }

        // Сначала проверим группы
        var groupPermissions = user.T_UserGroup
          .Where(userGroup => !userGroup.T_Group.IsBlocked)
          .Join(dataContext.T_GroupPermisson,
                userGroup => userGroup.GroupId,
                groupPerm => groupPerm.GroupId,
                (userGroup, groupPerm) => new {
                  PermissionId = groupPerm.PermissionId,
                  PermissionValueId = (PermissionValue)groupPerm.PermissionValueId,
                  // Если Id таблицы SYS_Objects равен нулю, значит это запись для доступа к объекту
                  PermissionName = groupPerm.T_SYS_Permissions.T_SYS_Objects != null ? groupPerm.T_SYS_Permissions.T_SYS_Objects.ObjectName : groupPerm.T_SYS_Permissions.PermissionName
                });

        // Blocked groups were dropped above. When several groups grant the same name, a value
        // lower than the stored one is skipped and an equal or higher one replaces it; for
        // example, values 1 then 3 leave 3.
        foreach (var f in groupPermissions) {
          if (permissions.ContainsKey(f.PermissionName)) {
            // Если пользователь является членом нескольких групп,
            // выбираем наибольшее значение разрешения
            if (f.PermissionValueId < permissions[f.PermissionName]) {
              continue;
            }

            permissions.Remove(f.PermissionName);
          }

          permissions.Add(f.PermissionName, f.PermissionValueId);
        }

        // Затем проверим доступ пользователей
        var userPermissions = user.T_UserPermission
          .Where(userpermissions => groupPermissions.FirstOrDefault(f => f.PermissionId == userpermissions.PermissionId) == null)
          .Select(userpermissions => new {
            // Если Id таблицы SYS_Objects равен нулю, значит это запись для доступа к объекту
            PermissionName = userpermissions.T_SYS_Permissions.T_SYS_Objects != null ? userpermissions.T_SYS_Permissions.T_SYS_Objects.ObjectName : userpermissions.T_SYS_Permissions.PermissionName,
            PermissionValueId = (PermissionValue)userpermissions.PermissionValueId
          });

        foreach (var f in userPermissions) {
          if (permissions.ContainsKey(f.PermissionName)) {
            // Если пользователь является членом нескольких групп,
            // выбираем наибольшее значение разрешения
            if (f.PermissionValueId < permissions[f.PermissionName]) {
              continue;
            }

            permissions.Remove(f.PermissionName);
          }

          permissions.Add(f.PermissionName, f.PermissionValueId);
        }

        return permissions;
      }
    }

    public ServiceResult<List<T_AffiliateType>> LoadAffiliateTypeByFilter() {
      return null;
    }

    public ServiceResult<bool> SaveAffiliateTypeLists(List<T_AffiliateType> addedList, List<T_AffiliateType> updatedList, List<T_AffiliateType> deletedList) {
      return null;
    }
  }
}
