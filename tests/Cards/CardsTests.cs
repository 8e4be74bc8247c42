using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.UI.Core.Attributes;
using TelreDor.WCFServer.DAL;
using TelreDor.ZenraLin;
using Xunit;
using AuthorizationAccess = TelreDor.LORREVIA.FormPlugins.Core.Authorization.DataAccess;

namespace Tests.Cards
{
    /// <summary>
    /// The edit cards that the lists name and the forms that the menu reaches, as the client opens them: MainPresenter,
    /// the form key, the list's Добавить (on the database of db/create.sh, under Xvfb).
    /// </summary>
    public class CardsTests
    {
        private static void InClient(Action<MainPresenter> scenario)
        {
            AppDomainSetup setup = new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/",
                ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile
            };
            AppDomain client = AppDomain.CreateDomain("client", null, setup);
            try
            {
                Scenario run = (Scenario)client.CreateInstanceAndUnwrap(typeof(Scenario).Assembly.FullName, typeof(Scenario).FullName);
                run.Run(scenario);
            }
            finally
            {
                AppDomain.Unload(client);
            }
        }

        public class Scenario : MarshalByRefObject
        {
            public void Run(Action<MainPresenter> scenario)
            {
                MainPresenter presenter = new MainPresenter();
                Form logon = (Form)presenter.LogIn();
                AuthorizationAccess access = presenter.ProvideSingleService<AuthorizationAccess>();
                access.Login = "admin";
                access.HashPassword = HashHelper.ComputeHash("admin");
                Assert.True(access.Authentication());
                Form main = (Form)presenter.Show(new FormParameterList(FormKeys.MainForm));
                // An error box is modal: it is read and closed, so that a broken form fails the test instead of waiting.
                List<string> messages = new List<string>();
                Timer closer = new Timer { Interval = 3000 };
                closer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        messages.Add(string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)));
                        box.Close();
                    }
                };
                closer.Start();
                try
                {
                    scenario(presenter);
                    Assert.Empty(messages);
                }
                finally
                {
                    closer.Dispose();
                    main.Close();
                    logon.Close();
                }
            }
        }

        private static Control Find(Control parent, string name)
        {
            if (parent.Name == name)
                return parent;
            return parent.Controls.Cast<Control>().Select(c => Find(c, name)).FirstOrDefault(c => c != null);
        }

        private static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void GroupAddedThroughTheCardOfTheGroupsListIsSaved()
        {
            InClient(GroupScenario);
        }

        private static void GroupScenario(MainPresenter presenter)
        {
            string name = "Группа " + DateTime.Now.Ticks;
            Form list = (Form)presenter.Show(new FormParameterList("Журнал групп"));

            Click(Find(list, "cmdAdd"));
            Form card = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "FRMGroupAdvancedCard");
            Find(card, "vtbGroupName").Text = name;
            ((Button)Find(card, "btnOK")).PerformClick();

            Assert.True(card.IsDisposed);
            UserContext admin = new AuthorizationManager(new UserContext()).LogIn("admin", HashHelper.ComputeHash("admin"));
            Assert.Single(new GroupsManager(admin).LoadGroupByFilter(), g => g.GroupName == name && !g.IsBlocked);
            list.Close();
        }

        [Fact]
        public void NewlyRegisteredListOpensByItsMenuKey()
        {
            InClient(ClusterScenario);
        }

        private static void ClusterScenario(MainPresenter presenter)
        {
            IView clusters = presenter.Show(new FormParameterList("Кластеры"));
            Assert.Equal("TelreDor.BRATENIA.FormPlugins.Core.Reference.Clusters.FRMClusterList", clusters.GetType().FullName);
            ((Form)clusters).Close();
        }

        [Fact]
        public void EveryCardThatAListOfThePluginsNamesHasItsFormRow()
        {
            UserContext admin = new AuthorizationManager(new UserContext()).LogIn("admin", HashHelper.ComputeHash("admin"));
            HashSet<string> rows = new HashSet<string>(new MainDataManager(admin).GetFormAndReportSysObjects().Select(o => o.ObjectName));
            List<string> missing = new List<string>();
            foreach (string dll in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "TelreDor.*FormPlugins*.dll"))
            {
                Type[] types;
                try
                {
                    types = Assembly.LoadFrom(dll).GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                missing.AddRange(types.Select(t => Attribute.GetCustomAttribute(t, typeof(EditFormAttribute)) as EditFormAttribute)
                    .Where(a => a != null && !rows.Contains(a.Key)).Select(a => a.Key));
            }
            Assert.Empty(missing);
        }
    }
}
