using System;
using System.Data;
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

namespace Tests.History
{
    using Client = Tests.Shared.Client;

    /// <summary>
    /// Журнал изменений (027) as the client opens it by its key: after a member is saved and saved again (through the DAL
    /// manager the member card's DataAccess calls), its table T_H_SROMemberForm lists the insert and the update, the
    /// history's own columns hidden (on the database, under Xvfb).
    /// </summary>
    public class HistoryJournalTests
    {
        [Fact]
        public void MembersSavesAreListedInTheirHistoryTable()
        {
            Client.Run<Scenario>(Client.Folder, AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Run();
        }

        public class Scenario : MarshalByRefObject
        {
            public void Run()
            {
                try
                {
                    Body();
                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException(ex.ToString()); // an assertion's exception does not cross domains
                }
            }

            private static void Body()
            {
                MainPresenter presenter = new MainPresenter();
                ((Form)presenter.LogIn()).Close();
                AuthorizationAccess access = presenter.ProvideSingleService<AuthorizationAccess>();
                access.Login = "admin";
                access.HashPassword = HashHelper.ComputeHash("admin");
                Assert.True(access.Authentication());
                UserContext admin = presenter.ProvideSingleService<UserContextService>().UserContext;

                string inn = "78" + (DateTime.Now.Ticks % 100000000).ToString("D8");
                SROMemberManager members = new SROMemberManager(admin);
                T_SROMemberForm member = members.SaveSROMemberFormSoursable(new T_SROMemberForm { Name = "ООО " + inn, ShortName = "ООО " + inn,
                    FullName = "ООО " + inn, JurAddress = "Москва", FactAddress = "Москва", INN = inn, OGRN = "1", CreationDate = DateTime.Now, Gid = Guid.NewGuid() });
                member.Detach(); // as the client's DataAccess hands on what the manager gives
                member.Representative = "Представитель";
                members.SaveSROMemberFormSoursable(member);

                presenter.Show(new FormParameterList(FormKeys.MainForm));
                Form journal = (Form)presenter.Show(new FormParameterList("Журнал изменений"));
                ((ComboBox)Client.Find(journal, "ncbUserId")).SelectedValue = admin.UserId; // the users come unordered: the first one is any
                Client.Click(journal, "cmdRefresh", DialogResult.OK);
                DataGridView grid = (DataGridView)Client.Find(journal, "dgvItems");
                Assert.Equal(new[] { "1 ", "2 Представитель" }, ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Where(r => (int)r["id"] == member.Id)
                    .Select(r => r["TransactionTypeId"] + " " + r["Representative"]));
                // HID and TransactionTypeId hidden, and the dates formatted after them
                Assert.Equal("id", grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Name);
                Assert.Equal("G", grid.Columns["changedate"].DefaultCellStyle.Format);
                Client.CloseAll();
            }
        }
    }
}
