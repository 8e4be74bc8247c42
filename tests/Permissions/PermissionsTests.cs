/*
 * Rights are checked three ways. Admin scenarios edit group and user rights through the WinForms
 * cards, run by the presenter in a separate domain, and the results are checked by SQL or by the
 * user's own UserContextService. BanksService exercises ServiceBase.RunService's permission check
 * directly. The Scenario base class gives the domain-side code a shared login and turns an
 * assertion failure into an exception whose text crosses back to the test. The Grant test needs
 * Grant to finish before Check logs in as the new user.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.WCFServer.DAL;
using TelreDor.ZenraLin;
using Xunit;
using AuthorizationAccess = TelreDor.LORREVIA.FormPlugins.Core.Authorization.DataAccess;

namespace Tests.Permissions
{
    using Client = Tests.Shared.Client;

    /// <summary>
    /// A group's rights (the group card, 026), a user's groups and own rights (the cards "Группы пользователя" and "Доступы
    /// пользователя", 068, opened from the users journal) and what the presenter then lets that user open.
    /// </summary>
    public class PermissionsTests
    {
        /// <summary>
        /// Looks up a permission's id by its name in t_sys_permissions.
        /// </summary>
        private static int PermissionId(string name)
        {
            return Convert.ToInt32(Client.Sql("SELECT id FROM t_sys_permissions WHERE permissionname = @p0", name));
        }

        [Fact]
        public void RightOfTheUsersGroupAndHisOwnRightLetHimOpenThoseFormsOnly()
        {
            string login = "user" + DateTime.Now.Ticks;
            // A plain user whose password column holds upper(md5('pass')), the value the user
            // scenarios log in with as "pass"; the id comes back from RETURNING.
            int userId = Convert.ToInt32(Client.Sql(@"INSERT INTO t_user (changeuserid, changedate, login, password, workstarteddate, isblocked,
                name, isorganization, gid) VALUES (1, now(), @p0, upper(md5('pass')), now(), false, @p0, false, gen_random_uuid()) RETURNING id", login));
            // Grant runs as admin in one domain; only after it finishes does Check log in as the
            // user in another.
            Client.Run<AdminScenario>(Client.Folder, AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Grant(login, userId);
            Client.Run<UserScenario>(Client.Folder, AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Check(login);
        }

        [Fact]
        public void RightRemovedFromAndRightAddedToAnExistingGroupAreSaved()
        {
            string name = "Группа " + DateTime.Now.Ticks;
            int groupId = Convert.ToInt32(Client.Sql(@"INSERT INTO t_group (changeuserid, changedate, groupname, isblocked, gid)
                VALUES (1, now(), @p0, false, gen_random_uuid()) RETURNING id", name));
            // Two seeded rights, each with permission value 3.
            foreach (string form in new[] { "Справочник банков", "LORREVIA" })
                Client.Sql(@"INSERT INTO t_grouppermisson (changeuserid, changedate, groupid, permissionid, permissionvalueid, gid)
                    VALUES (1, now(), @p0, @p1, 3, gen_random_uuid())", groupId, PermissionId(form));
            Client.Run<AdminScenario>(Client.Folder, AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).ReplaceRight(groupId);
            // The expected string implies that the card's Удалить removed the banks right, kept
            // LORREVIA at 3 and stored the added ReadOnly right on Журнал групп as 2, listed in
            // permission id order.
            Assert.Equal(PermissionId("Журнал групп") + ":2," + PermissionId("LORREVIA") + ":3", Client.Sql(@"SELECT string_agg(permissionid || ':' ||
                permissionvalueid, ',' ORDER BY permissionid) FROM t_grouppermisson WHERE groupid = @p0", groupId));
        }

        /// <summary>A service of the banks list as the server's services are made: on ServiceBase, named after its form</summary>
        private class BanksService : TelreDor.WCFServer.Helpers.ServiceBase
        {
            public BanksService()
            {
                // FormName is the form on which RunService checks the caller's right.
                FormName = "Справочник банков";
            }

            public bool Runs(UserContext userContext, PermissionValue permissionValue)
            {
                // IsSuccess is true only when the right check passes and the delegate runs and
                // returns.
                return RunService(userContext, permissionValue, () => true).IsSuccess;
            }

            public string Fails(UserContext userContext)
            {
                // Asks for no right, so only the delegate's exception can fail the call; returns
                // the result's error message.
                return RunService<bool>(userContext, PermissionValue.None, () => { throw new InvalidOperationException(); }).ErrorMessage;
            }
        }

        [Fact]
        public void ServiceAskingARightOnItsFormRunsForAUserHoldingItOnly()
        {
            string login = "user" + DateTime.Now.Ticks;
            Client.Sql(@"INSERT INTO t_user (changeuserid, changedate, login, password, workstarteddate, isblocked, name, isorganization, gid)
                VALUES (1, now(), @p0, upper(md5('pass')), now(), false, @p0, false, gen_random_uuid())", login);
            UserContext admin = new AuthorizationManager(new UserContext()).LogIn("admin", HashHelper.ComputeHash("admin"));
            UserContext user = new AuthorizationManager(new UserContext()).LogIn(login, HashHelper.ComputeHash("pass"));
            var service = new BanksService();

            // Admin holds full access.
            Assert.True(service.Runs(admin, PermissionValue.FullAccess));
            // A user with no rights runs a service that asks for none.
            Assert.True(service.Runs(user, PermissionValue.None));
            Assert.True(service.Runs(new UserContext(), PermissionValue.None)); // asks no right: runs before the login, as the login does
            // ReadOnly is refused to a user holding no right on the form, to an empty context and
            // to a null context.
            Assert.False(service.Runs(user, PermissionValue.ReadOnly));
            Assert.False(service.Runs(new UserContext(), PermissionValue.ReadOnly));
            Assert.False(service.Runs(null, PermissionValue.ReadOnly));
        }

        [Fact]
        public void ServiceFailingWithoutAUserReportsItsError()
        {
            var service = new BanksService();
            // A failure with a null context must carry the service's own ErrorMessage as the
            // result's error message.
            Assert.Equal(service.ErrorMessage, service.Fails(null));
        }

        public abstract class Scenario : MarshalByRefObject
        {
            /// <summary>
            /// The login form returned by presenter.LogIn is closed; the presenter's authorization
            /// service is then filled and authenticated directly.
            /// </summary>
            protected static MainPresenter LogIn(string login, string password)
            {
                MainPresenter presenter = new MainPresenter();
                ((Form)presenter.LogIn()).Close();
                AuthorizationAccess access = presenter.ProvideSingleService<AuthorizationAccess>();
                access.Login = login;
                access.HashPassword = HashHelper.ComputeHash(password);
                Assert.True(access.Authentication());
                return presenter;
            }

            /// <summary>An assertion's exception does not cross to the test's domain: its text does</summary>
            protected static void Run(Action body)
            {
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    // ex.ToString keeps the original type, message and stack in the new message.
                    throw new InvalidOperationException(ex.ToString());
                }
            }
        }

        public class AdminScenario : Scenario
        {
            private static Form OpenForm(string typeName)
            {
                // Last picks the most recently opened form of that type, which is the card the
                // previous click just opened.
                return Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == typeName);
            }

            /// <summary>The card's Добавить; the new row, as the grid holds it</summary>
            private static T AddRow<T>(Form card, string grid) where T : class
            {
                Client.Click(card, "cmdAdd", DialogResult.OK);
                // The grid's bound item is returned, so setting its properties edits the row the
                // card saves on OK.
                return ((DataGridView)Client.Find(card, grid)).Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<T>().Last();
            }

            private static void SelectRow(Form list, Func<object, bool> item)
            {
                DataGridView grid = (DataGridView)Client.Find(list, "dgvItems");
                // Making the row's first cell current selects it for the following button; Single
                // throws if no row or more than one matches.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => item(r.DataBoundItem)).Cells[0];
            }

            private static void Ok(Form card)
            {
                // No messages from OK and a disposed card mean the card saved and closed.
                Assert.Empty(Client.Click(card, "btnOK", DialogResult.OK));
                Assert.True(card.IsDisposed);
            }

            public void Grant(string login, int userId)
            {
                Run(() =>
                {
                    MainPresenter presenter = LogIn("admin", "admin");
                    // Журнал групп → Добавить: a group with one right, the banks list
                    Form groups = (Form)presenter.Show(new FormParameterList("Журнал групп"));
                    Client.Click(groups, "cmdAdd", DialogResult.OK);
                    Form card = OpenForm("FRMGroupAdvancedCard");
                    Client.Find(card, "vtbGroupName").Text = "Группа " + login;
                    T_GroupPermisson right = AddRow<T_GroupPermisson>(card, "dgvPermissions");
                    right.PermissionId = PermissionId("Справочник банков");
                    right.PermissionValueId = (int)PermissionValue.FullAccess;
                    Ok(card);
                    groups.Close();

                    // Журнал пользователей → the user → Группы: that group; Доступы: the users journal itself
                    Form users = (Form)presenter.Show(new FormParameterList("Журнал пользователей"));
                    // Refresh first, so the user inserted by SQL appears in the grid.
                    Client.Click(users, "cmdRefresh", DialogResult.OK);
                    SelectRow(users, u => ((T_User)u).Id == userId);
                    Client.Click(users, "btnGroups", DialogResult.OK);
                    card = OpenForm("FRMUserGroupAdvancedCard");
                    // The group's id is read back by name, since the card that saved it just
                    // closed.
                    AddRow<T_UserGroup>(card, "dgvUserGroup").GroupId =
                        Convert.ToInt32(Client.Sql("SELECT id FROM t_group WHERE groupname = @p0", "Группа " + login));
                    Ok(card);
                    Client.Click(users, "btnPermissions", DialogResult.OK);
                    card = OpenForm("FRMUserPermissionsAdvancedCard");
                    T_UserPermission own = AddRow<T_UserPermission>(card, "dgvPermissions");
                    own.PermissionId = PermissionId("Журнал пользователей");
                    own.PermissionValueId = (int)PermissionValue.FullAccess;
                    Ok(card);
                    users.Close();
                });
            }

            public void ReplaceRight(int groupId)
            {
                Run(() =>
                {
                    Form groups = (Form)LogIn("admin", "admin").Show(new FormParameterList("Журнал групп"));
                    // Each edit refreshes the journal and reopens the card, so the second edit
                    // sees what the first saved.
                    Func<Form> edit = () =>
                    {
                        Client.Click(groups, "cmdRefresh", DialogResult.OK);
                        SelectRow(groups, g => ((T_Group)g).Id == groupId);
                        Client.Click(groups, "cmdEdit", DialogResult.OK);
                        return OpenForm("FRMGroupAdvancedCard");
                    };
                    // the first right removed, the other left as it was
                    Form card = edit();
                    // Yes answers the delete confirmation; the right removed is the current row of
                    // the permissions grid.
                    Client.Click(card, "cmdDelete", DialogResult.Yes);
                    Ok(card);
                    card = edit();
                    T_GroupPermisson right = AddRow<T_GroupPermisson>(card, "dgvPermissions");
                    right.PermissionId = PermissionId("Журнал групп");
                    right.PermissionValueId = (int)PermissionValue.ReadOnly;
                    Ok(card);
                    groups.Close();
                });
            }
        }

        public class UserScenario : Scenario
        {
            public void Check(string login)
            {
                Run(() =>
                {
                    // Logs in as the new user; the rights service reports what the presenter
                    // allows that user to open.
                    UserContextService rights = LogIn(login, "pass").ProvideSingleService<UserContextService>();
                    Assert.Equal(PermissionValue.FullAccess, rights.GetPermissionForForm("Справочник банков"));
                    Assert.Equal(PermissionValue.FullAccess, rights.GetPermissionForForm("Журнал пользователей"));
                    // A form granted neither through the group nor directly is denied.
                    Assert.Equal(PermissionValue.Denied, rights.GetPermissionForForm("Журнал групп"));
                });
            }
        }
    }
}
