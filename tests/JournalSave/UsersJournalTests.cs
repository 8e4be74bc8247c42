/*
 * Inserts an unblocked user whose login is unique and whose password is the hash of that login. In
 * another application domain it then logs in as admin and opens the users journal. Operate
 * refreshes the journal, selects the user's row, presses a button and checks the confirmation
 * text. After Удалить the row must be blocked with a block date, and logging in with the user's
 * credentials must fail. After deleted users are shown and Восстановить is pressed, the row must
 * be unblocked with no block date, and the login must succeed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.WCFServer.DAL;
using TelreDor.ZenraLin;
using Xunit;
using AuthorizationAccess = TelreDor.LORREVIA.FormPlugins.Core.Authorization.DataAccess;

namespace Tests.JournalSave
{
    using Client = Tests.Shared.Client;

    /// <summary>
    /// The users journal (069) as the client opens it by its key: a journal that saves after the operation stores Удалить
    /// as the user blocked, whose login is then refused, and Восстановить as unblocked (on the database, under Xvfb).
    /// </summary>
    public class UsersJournalTests
    {
        [Fact]
        public void DeletedUserIsStoredBlockedAndRestoredUnblocked()
        {
            // Unique per run, so the Single lookup in Operate and the WHERE login queries match
            // exactly one user.
            string login = "journal" + DateTime.Now.Ticks;
            // The stored password is HashHelper.ComputeHash of the login, the same value the
            // scenario passes when it logs in as this user.
            Client.Sql(@"INSERT INTO t_user (changeuserid, changedate, login, password, workstarteddate, isblocked, name, isorganization, gid)
                VALUES (1, now(), @p0, @p1, now(), false, @p0, false, gen_random_uuid())", login, HashHelper.ComputeHash(login));
            Client.Run<Scenario>(Client.Folder, AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Run(login);
        }

        public class Scenario : MarshalByRefObject
        {
            public void Run(string login)
            {
                try
                {
                    Body(login);
                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException(ex.ToString()); // an assertion's exception does not cross domains
                }
            }

            private static void Body(string login)
            {
                MainPresenter presenter = new MainPresenter();
                Form logon = (Form)presenter.LogIn();
                AuthorizationAccess access = presenter.ProvideSingleService<AuthorizationAccess>();
                access.Login = "admin";
                access.HashPassword = HashHelper.ComputeHash("admin");
                Assert.True(access.Authentication());
                Form main = (Form)presenter.Show(new FormParameterList(FormKeys.MainForm));
                Form journal = (Form)presenter.Show(new FormParameterList("Журнал пользователей"));

                Operate(journal, login, "cmdDelete");
                // Both conditions are checked in one boolean: isblocked true and blockdate set.
                Assert.Equal(true, Client.Sql("SELECT isblocked AND blockdate IS NOT NULL FROM t_user WHERE login = @p0", login));
                // A fresh AuthorizationManager on an empty UserContext checks the credentials
                // directly, apart from the admin session held by the presenter.
                Assert.False(new AuthorizationManager(new UserContext()).LogIn(login, HashHelper.ComputeHash(login)).AuthSuccess);

                ((CheckBox)Client.Find(journal, "chkShowDeleted")).Checked = true;
                // Operate's Single throws unless the refreshed list holds exactly one row with
                // this login, so the blocked user must be listed here; chkShowDeleted is checked
                // just before.
                Operate(journal, login, "cmdUndelete");
                // The reverse of the check after deletion: not blocked and no block date.
                Assert.Equal(true, Client.Sql("SELECT NOT isblocked AND blockdate IS NULL FROM t_user WHERE login = @p0", login));
                Assert.True(new AuthorizationManager(new UserContext()).LogIn(login, HashHelper.ComputeHash(login)).AuthSuccess);

                Client.CloseAll();
            }

            /// <summary>Refreshes the journal, selects the user's row and presses the button, answering "Да".</summary>
            private static void Operate(Form journal, string login, string button)
            {
                // Refreshed first, so the grid reflects the database after the previous operation.
                Client.Click(journal, "cmdRefresh", DialogResult.Yes);
                DataGridView grid = (DataGridView)Client.Find(journal, "dgvItems");
                // Rows are bound to T_User objects; Single throws if no row or more than one row
                // has the login.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => ((T_User)r.DataBoundItem).Login == login);
                // A hidden cell cannot be made current in a DataGridView, so the row's first
                // visible cell is used.
                grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                row.Selected = true;
                // The texts returned by the click are joined, and the confirmation question must
                // be among them.
                Assert.Contains("Вы действительно хотите", string.Join(" ", Client.Click(journal, button, DialogResult.Yes)));
            }
        }
    }
}
