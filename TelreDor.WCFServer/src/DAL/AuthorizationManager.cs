using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common;
using TelreDor.Common.Core.Enums;
using System.Security;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Менеджер для авторизации и проверки прав пользователей
    /// </summary>
    public class AuthorizationManager : BaseDataManager<StateEntity, StateEntity>
    {

        /// <summary>
        /// Обязательный параметр для BaseDataManager
        /// </summary>
        public AuthorizationManager(UserContext userContext)
            : base(userContext)
        {
        }

        /// <summary>
        /// поиск записи в очереди на регистрацию(список заявок) по ИНН
        /// </summary>
        /// <param name="INN">ИНН</param>
        /// <returns>ID записи</returns>
        public int? GetQuicklyId(string INN)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                T_SROMemberFormQuickly quicklyItem = dataContext.T_SROMemberFormQuickly.FirstOrDefault(p => p.INN == INN);
                if (quicklyItem == null)
                    return null;
                else return quicklyItem.Id;
            }
        }

        /// <summary>
        /// Список имен отчетов
        /// </summary>
        /// <returns>список имен отчетов</returns>
        public List<string> GetReportsObjectNames()
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                return dataContext.T_SYS_ReportForm.Select(p => p.T_SYS_Objects.ObjectName).Distinct().ToList();
            }
        }

        /// <summary>
        /// Проверка прав для текущего пользователя по текущему объекту с определенным значением разрешения
        /// </summary>
        /// <param name="permissionValue">Запрашиваемое разрешение</param>
        /// <returns></returns>
        public bool PermissionSuccess(string login, string password, string objectName, PermissionValue permissionValue)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                T_User user = dataContext.T_User.FirstOrDefault(users => users.Login == login && users.Password == password && users.IsBlocked == false);
                if (user == null)
                {
                    return false;
                }
                //находим данные по разрещению
                var permission = dataContext.T_SYS_Permissions.FirstOrDefault(p => p.T_SYS_Objects == null ? p.PermissionName == objectName
                    : p.T_SYS_Objects.ObjectName == objectName);
                if (permission == null)
                    throw new SecurityException(string.Format("Доступ к объекту {0} не заведён в системе", objectName));
                T_GroupPermisson groupPermission = user.T_GroupPermisson.FirstOrDefault(p => p.PermissionId == permission.Id);
                if (groupPermission != null)
                {
                    return groupPermission.PermissionValueId >= (int)permissionValue && groupPermission.PermissionValueId != null;
                }
                var userPermission = user.T_UserPermission.FirstOrDefault(p => p.PermissionId == permission.Id);
                if (userPermission != null)
                    return userPermission.PermissionValueId >= (int)permissionValue;

                return false;
            }
        }

        /// <summary>
        /// Проверка логина и пароля
        /// <para>Метод доступен анонимно</para>
        /// </summary>
        /// <param name="login">Логин</param>
        /// <param name="password">Пароль</param>
        /// <returns>UserContext, если логин и пароль верный и null, если не верный</returns>
        public UserContext LogIn(string login, string password)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                T_User user = dataContext.T_User.FirstOrDefault(users => users.Login == login && users.Password == password);
                var userContext = new UserContext();
                if (user == null || user.IsBlocked)
                {
                    userContext.AuthSuccess = false;
                    return userContext;
                }
                var userCompany = dataContext.T_UserCompany.FirstOrDefault(p=>p.UserId == user.Id);

                userContext.UserId = user.Id;
                userContext.UserName = user.Name;
                userContext.UserFIO = user.FIO;
                userContext.CompanyId = userCompany == null ? null : (int?)userCompany.CompanyId;
                userContext.Login = login;
                userContext.Password = password;
                userContext.NPCase = Convert.ToInt32(dataContext.T_SYS_Parameters.First(p=>p.SysName == "NPCase").Value);

                userContext.AuthSuccess = true;
                
                return userContext;
            }
        }

        /// <summary>
        /// Возвращает словарь с объектами по которым разрешены действия текущему пользователю.
        /// В качестве ключа выступает код объекта, а в качестве значения уровень доступа для этого 
        /// пользователя к соответствующему объекту.
        /// </summary>
        /// <param name="userContext">Контекст пользователя. 
        /// Если пользователь с такими логином и паролем не найден или заблокирован, 
        /// то никаких объектов не будет возвращено</param>
        /// <returns>Экземпляр словаря, содержащий сведения о доступных пользователю объектах</returns>
        public Dictionary<string, PermissionValue> GetPermissions(UserContext userContext)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                Dictionary<string, PermissionValue> dict = new Dictionary<string, PermissionValue>();

                T_User user = dataContext.T_User.FirstOrDefault(users => users.Login == userContext.Login && users.Password == userContext.Password);

                if (user == null || user.IsBlocked)
                    return dict;

                foreach (F_selectuserpermissionsResult func in dataContext.F_selectuserpermissions(user.Id))
                {
                    dict.Add(func.PermissionName, (PermissionValue)func.PermissionValueId.GetValueOrDefault(1));
                }
                return dict;
            }
        }
    }
}
