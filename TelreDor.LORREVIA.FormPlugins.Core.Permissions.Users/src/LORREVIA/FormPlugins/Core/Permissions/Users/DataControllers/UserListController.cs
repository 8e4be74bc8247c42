/*
 * Backs the users journal. SaveList sends the added, updated and deleted users to SaveUserLists.
 * The two Show methods open the group card or the permission card for the selected user by form
 * key, passing its Id with the ViewModel action.
 */
using TelreDor.FormPlugins.Core.Permissions.Users;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.WCFServer.DAL;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.LORREVIA.FormPlugins.Core.Permissions.Users.DataControllers
{
    /// <summary>
    /// Контроллер журнала пользователей
    /// </summary>
    public class UserListController : JournalContentAdapter
    {
        private DataAccess DataAccess
        {
            get { return GetDataAccess<DataAccess>(); }
        }

        public void SaveList()
        {
            DataAccess.SaveUserLists(GetAddedList<T_User>(SimpleBindingForm),
                                     GetUpdatedList<T_User>(SimpleBindingForm),
                                     GetDeletedList<T_User>(SimpleBindingForm));
        }

        public void ShowCurrentUserGroups()
        {
            ShowForCurrentUser("Группы пользователя");
        }

        public void ShowCurrentUserPermissions()
        {
            ShowForCurrentUser("Доступы пользователя");
        }

        private void ShowForCurrentUser(string formKey)
        {
            T_User currentUser = GetCurrentItem<T_User>();

            // Nothing opens without a selected user, or for a new user that is not yet saved and
            // so has no Id for the card to load.
            if (currentUser == null || currentUser.IsNew())
                return;

            _presenter.Show(new FormParameterList(new[]
            {
                new Parameter {Name = "FormKey", Value = formKey},
                new Parameter {Name = "Action", Value = ParameterActionEnum.ViewModel},
                new Parameter {Name = "Id", Value = currentUser.Id},
            }));
        }
    }
}
