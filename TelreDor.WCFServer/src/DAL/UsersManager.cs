/*
 * Reads and writes user records through LINQ to SQL data contexts obtained from the base class's
 * CreateDataContext. Each public method opens its own context and disposes it before returning, so
 * entities it returns are detached. It works with two kinds of data: rows of the T_User table, and
 * V_UserSync rows built from a stored procedure that compares each account's registry (Q) and
 * portal (P) records. Saving a sync row calls a stored procedure and then reloads the whole sync
 * list to find the stored result by INN. Table changes are committed with
 * SubmitChangesAndProcessConflicts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using System.Data.Linq;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Клас для роботи з юзерами
    /// </summary>
    public class UsersManager : BaseDataManager<T_User, T_User>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="userContext">User context</param>
        public UsersManager(UserContext userContext)
            : base(userContext)
        {
        }

        /// <summary>
        /// Перевіряє унікальність логіну користувача
        /// </summary>
        /// <param name="userId">Ідентифікатор користувача</param>
        /// <param name="login">Логін</param>
        /// <returns>true - логін унікалєн</returns>
        public bool IsUniqueLogin(int userId, string login)
        {
            // Other users are counted, not the given id, so a user may keep their own login: if
            // only user 5 has login "a", IsUniqueLogin(5, "a") counts 0 and returns true.
            using (var dataContext = CreateDataContext())
                return dataContext.T_User.Count(p => p.Id != userId && p.Login == login) == 0;
        }

        /// <summary>
        /// Завантаження списку користувачів
        /// </summary>
        /// <returns>Список користувачів</returns>
        public List<T_User> LoadUserByFilter()
        {
            using (var dataContext = CreateDataContext())
            {
                // No filter is applied, so every user row is loaded.
                IQueryable<T_User> users = dataContext.T_User;

                List<T_User> result = users.ToList();
                // Runs a separate count query for each user, inside the same open context. It
                // counts non-deleted document headers whose RowId is the user's Id and whose
                // LinkStereoTypeId equals 3.
                foreach (var user in result)
                    user.DocumentCount = dataContext.T_LinkedDocumentHeader.Count(
                        p => p.IsDeleted == false && p.RowId == user.Id &&
                            p.LinkStereoTypeId == 3);
                return result;
            }
        }

        /// <summary>
        /// Изменить пароль пользователя
        /// </summary>
        /// <param name="userID">Ид. пользователя</param>
        /// <param name="lastPWD">Старый пароль</param>
        /// <param name="newPDW">Новый пароль</param>
        /// <returns>true - выполнилось успешно</returns>
        public bool ChangePassword(int userID, string lastPWD, string newPDW)
        {
            using (var dataContext = CreateDataContext())
            {
                // Returns false both for an unknown id and for a wrong old password. The ordinal
                // comparison is case-sensitive, so "abc" does not match "ABC".
                var user = dataContext.T_User
                    .FirstOrDefault(p => p.Id == userID);
                if (user == null)
                    return false;
                if (!string.Equals(user.Password, lastPWD, StringComparison.Ordinal))
                    return false;
                user.Password = newPDW;
                // The user entity is tracked by this context, so assigning Password is enough for
                // the submit to write it.
                dataContext.SubmitChangesAndProcessConflicts();
            }
            return true;
        }

        /// <summary>
        /// Сохранить списки пользователей
        /// </summary>
        /// <param name="addedList">Список добавленных пользователей</param>
        /// <param name="updatedList">Список сохраненных (обновленных) пользователей</param>
        /// <param name="deletedList">Список удаленных пользователей</param>
        /// <returns>true - выполнилось успешно</returns>
        public bool SaveUserLists(List<T_User> addedList,
            List<T_User> updatedList, List<T_User> deletedList)
        {
            using (var dataContext = CreateDataContext())
            {
                // Insert, update and delete are queued first and then sent in a single submit.
                dataContext.T_User.InsertAllOnSubmit(addedList);
                // With asModified set to true, the detached users are attached as changed, so
                // their current values are written on submit.
                dataContext.T_User.AttachAll(updatedList, true);
                // The delete query runs only when there are ids to delete. The rows to delete are
                // selected in the database by matching Id against the ids in deletedList.
                if (deletedList.Count > 0)
                {
                    Table<T_User> user = dataContext.T_User;
                    user.DeleteAllOnSubmit(user.Where(q => 
                        deletedList.Select(t => t.Id).Contains(q.Id)));
                }
                // Returns true whenever the submit does not throw.
                dataContext.SubmitChangesAndProcessConflicts();
            }
            return true;
        }

        /// <summary>
        /// Получить пользователя по ид.
        /// </summary>
        /// <param name="id">Ид. пользователя</param>
        /// <returns>Пользователь</returns>
        public T_User GetUserById(int id)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
                return dataContext.T_User.FirstOrDefault(p => p.Id == id);
        }

        /// <summary>
        /// Сохранить карточку пользователя
        /// </summary>
        /// <param name="user">Пользователь</param>
        /// <returns>Пользователь</returns>
        public T_User SaveUserEditCard(T_User user)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                // IsNew chooses between inserting a new row and attaching an existing one as
                // modified.
                if (user.IsNew())
                    dataContext.T_User.InsertOnSubmit(user);
                else
                    dataContext.T_User.Attach(user, true);
                dataContext.SubmitChangesAndProcessConflicts();
                // GetUserById opens a second context, so the returned user is read back fresh from
                // the database after the submit. For an insert, user.Id holds the key that the
                // submit assigned.
                return GetUserById(user.Id);
            }
        }

        /// <summary>
        /// Сохранить карточку отношений по регистрации и на сайте
        /// </summary>
        /// <param name="user">Пользователь</param>
        /// <returns>Пользователь</returns>
        public V_UserSync SaveUserSyncEditCard(V_UserSync user)
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                // Passes the current user's id from the context's UserContext along with the
                // edited INN, registry password, organization name and flags.
                dataContext.Sp_setnewpassword(user.INN, user.PassportPassword, dataContext.UserContext.UserId,
                    user.OrgName, user.IsBlockedAtPassport, user.IsOrganizationNameChangeOnly);
                // Rebuilds the whole sync list to find the saved row. The result is null if no row
                // has this INN, and its Id may differ from the one passed in because Ids are
                // renumbered on every load.
                List<V_UserSync> list = LoadUserSyncByFilter();
                user = list.FirstOrDefault(p => p.INN == user.INN);
                return user;
            }
        }

        /// <summary>
        /// Отообразить статус синхронизации
        /// </summary>
        /// <param name="passportLogin">Логин в реестре</param>
        /// <param name="passportPass">Пароль в реестре</param>
        /// <param name="portalLogin">Логин на сайте</param>
        /// <param name="portalPass">Пароль на сайте</param>
        private string GetUserSyncStatus(string passportLogin, string passportPass, string portalLogin,
            string portalPass)
        {
            // Builds status text from the Q and P credentials, or "ОК" when no branch sets
            // legitimacy. Missing in both gives "Нет в ЭП/Нет на портале", and missing only on the
            // portal gives "Нет на портале". The password branch runs only when both logins are
            // present, so the first two branches cannot have run. Passwords are compared as
            // strings, so null and "" count as different.
            string statusStr = string.Empty;
            bool legitimacy = false;
            if (string.IsNullOrEmpty(passportLogin))
            {
                legitimacy = true;
                if (!string.IsNullOrEmpty(statusStr))
                    statusStr += "/";
                statusStr = "Нет в ЭП";
            }
            if (string.IsNullOrEmpty(portalLogin))
            {
                legitimacy = true;
                if (!string.IsNullOrEmpty(statusStr))
                    statusStr += "/";
                statusStr += "Нет на портале";
            }
            if (!string.IsNullOrEmpty(passportLogin) && !string.IsNullOrEmpty(portalLogin)
                && passportPass != portalPass)
            {
                legitimacy = true;
                if (!string.IsNullOrEmpty(statusStr))
                    statusStr += "/";
                statusStr = "Пароли в ЭП и на сайте не совпадают";
            }
            if (!legitimacy)
                statusStr = "ОК";
            return statusStr;
        }

        /// <summary>
        /// Завантаження списку користувачів
        /// </summary>
        /// <returns>Список користувачів</returns>
        public List<V_UserSync> LoadUserSyncByFilter()
        {
            using (MainDataClassesDataContext dataContext = CreateDataContext())
            {
                List<V_UserSync> list = new List<V_UserSync>();
                // i gives each row a sequential Id, 1, 2, 3 and so on, in the order the procedure
                // returns them. These Ids are not database keys.
                int i = 0;
                // INN falls back to PLogin only when QLogin is null; an empty QLogin is kept as it
                // is. Null blocked flags become false, and an empty organization name is shown as
                // "Не указана".
                list.AddRange(dataContext.Sp_selectUsersPortalAndQ().Select(s => new V_UserSync()
                {
                    Id = ++i,
                    INN = s.QLogin ?? s.PLogin,
                    OrgName = string.IsNullOrEmpty(s.QOrgName) ? "Не указана" : s.QOrgName,
                    PassportPassword = s.QPassword,
                    PortalPassword = s.PPassword,
                    ExistsAtPassport = !string.IsNullOrEmpty(s.QLogin),
                    ExistsAtPortal = !string.IsNullOrEmpty(s.PLogin),
                    Status = GetUserSyncStatus(s.QLogin, s.QPassword, s.PLogin, s.PPassword),
                    IsBlockedAtPassport = s.QIsBlocked ?? false,
                    IsBlockedAtPortal = s.PIsBlocked ?? false,
                    IsOrganizationNameChangeOnly = false
                }).ToList());
                return list;
            }
        }

        /// <summary>
        /// Сохранить измененные записи отношений по регистрации и на сайте
        /// </summary>
        public bool SaveUserSyncLists(S_ListModifications<V_UserSync> userSync)
        {
            // Only ModifiedList is processed. Each row makes its own stored procedure call and
            // full reload, and none of them share a transaction.
            foreach (V_UserSync user in userSync.ModifiedList)
                SaveUserSyncEditCard(user);
            return true;
        }

        /// <summary>
        /// Заблокировать пользователей
        /// </summary>
        /// <param name="users">Список пользователей</param>
        /// <param name="isBlock">true - заблокировать, false - разблокировать</param>
        public bool SyncUsersBlocking(List<V_UserSync> users, bool isBlock)
        {
            using (var dataContext = CreateDataContext())
            {
                // The same isBlock value is applied to every listed INN, with one procedure call
                // per user.
                foreach (var user in users)
                    dataContext.Sp_BlockUserPortalAndQ(user.INN, isBlock);
                return true;
            }
        }

        /// <summary>
        /// Получить пользователя по ид.
        /// </summary>
        /// <param name="id">Ид. пользователя</param>
        /// <returns>Пользователь</returns>
        public V_UserSync GetUserSyncById(int id)
        {
            return null;
        }

        /// <summary>
        /// Сохранить карточку отношений по регистрации и на сайте
        /// </summary>
        /// <param name="userSync">Пользователь</param>
        /// <returns>Пользователь</returns>
        public V_UserSync SaveUserSyncSoursable(V_UserSync userSync)
        {
            // Delegates to the base class's SaveEntity, passing false and true as its two flags.
            return SaveEntity(userSync, false, true);
        }
    }
}
