using System;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.ZenraLin;
using Xunit;
using AuthorizationAccess = TelreDor.LORREVIA.FormPlugins.Core.Authorization.DataAccess;

namespace Tests.Client
{
    /// <summary>
    /// The client's start as Program joins it: MainPresenter, the login of Authorization.dll, the main window and a plugin form
    /// opened by its key (on the database of db/create.sh, under Xvfb).
    /// </summary>
    public class ClientStartTests
    {
        [Fact]
        public void AdministratorLogsInAndOpensTheMainWindowAndTheBanksList()
        {
            // MainPresenter loads plugins from the client's folder, whose path ends with a separator; the runner's does not.
            AppDomainSetup setup = new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/",
                ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile
            };
            AppDomain client = AppDomain.CreateDomain("client", null, setup);
            // not unloaded: under Mono, a domain made after another was unloaded aborts in the forms' generic code
            ((Scenario)client.CreateInstanceAndUnwrap(typeof(Scenario).Assembly.FullName, typeof(Scenario).FullName)).Run();
        }

        public class Scenario : MarshalByRefObject
        {
            public void Run()
            {
                MainPresenter presenter = new MainPresenter();

                IView logon = presenter.LogIn();
                Assert.Equal("TelreDor.LORREVIA.FormPlugins.Core.Authorization.FRMLogon", logon.GetType().FullName);

                AuthorizationAccess access = presenter.ProvideSingleService<AuthorizationAccess>();
                access.Login = "admin";
                access.HashPassword = HashHelper.ComputeHash("wrong");
                Assert.False(access.Authentication());

                access.HashPassword = HashHelper.ComputeHash("admin");
                Assert.True(access.Authentication());
                UserContextService users = presenter.ProvideSingleService<UserContextService>();
                Assert.Equal("admin", users.UserContext.Login);
                Assert.Equal(PermissionValue.FullAccess, users.GetPermissionForForm("Справочник банков"));

                IView main = presenter.Show(new FormParameterList(FormKeys.MainForm));
                IView banks = presenter.Show(new FormParameterList("Справочник банков"));
                Assert.Equal("TelreDor.LORREVIA.FormPlugins.Core.Authorization.FRMMain", main.GetType().FullName);
                Assert.Equal("TelreDor.LORREVIA.FormPlugins.Core.References.Banks.FRMBanksList", banks.GetType().FullName);

                ((Form)banks).Close();
                ((Form)main).Close();
                ((Form)logon).Close();
            }
        }
    }
}
