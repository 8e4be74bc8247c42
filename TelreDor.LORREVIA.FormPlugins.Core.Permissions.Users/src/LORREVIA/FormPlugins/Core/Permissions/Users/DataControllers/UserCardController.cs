/*
 * Edit-card adapter that opens related forms for the user being edited. Each public method reads
 * the parent T_User and returns without action if there is none or it is new. Otherwise it asks
 * the presenter to show the form named by FormKey, in ViewModel mode, with the user's Id.
 */
using System;
using System.Windows.Forms;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.WCFServer.DAL;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.LORREVIA.FormPlugins.Core.Permissions.Users.DataControllers
{
    public class UserCardController : EditContentAdapter
    {
        public void ShowCurrentUserGroups()
        {
            T_User currentUser = GetParentEntity<T_User>();

            // A new user is skipped because the opened form takes currentUser.Id as its key.
            if (currentUser == null || currentUser.IsNew())
                return;

            _presenter.Show(new FormParameterList(new[]
            {
                new Parameter {Name = "FormKey", Value = "Группы пользователя"},
                new Parameter {Name = "Action", Value = ParameterActionEnum.ViewModel},
                new Parameter {Name = "Id", Value = currentUser.Id},
            }));
        }

        public void ShowCurrentUserPermissions()
        {
            T_User currentUser = GetParentEntity<T_User>();

            if (currentUser == null || currentUser.IsNew())
                return;

            // This differs from ShowCurrentUserGroups only in the FormKey value.
            _presenter.Show(new FormParameterList(new[]
            {
                new Parameter {Name = "FormKey", Value = "Доступы пользователя"},
                new Parameter {Name = "Action", Value = ParameterActionEnum.ViewModel},
                new Parameter {Name = "Id", Value = currentUser.Id},
            }));
        }

    }
}
