/*
 * Drives the client's WinForms cards end to end. Each UI test hands a static scenario to InClient,
 * which runs it in a second application domain. There, Scenario logs in as admin through
 * MainPresenter, opens the main form and keeps a timer that records and closes modal boxes.
 * Scenarios find controls by name with a recursive search, raise clicks through the protected
 * OnClick and fill in cards. They then check the saved rows through the server-side managers with
 * a fresh admin login. The last test runs in the runner's own domain: it scans the plugin
 * assemblies for edit-form keys and checks that each key has a form row.
 */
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
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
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
        /// <summary>
        /// The scenarios handed here are static methods, so the delegate crosses the domain
        /// boundary by value and is invoked inside the client domain, not the runner's.
        /// </summary>
        private static void InClient(Action<MainPresenter> scenario)
        {
            // The base directory is given exactly one trailing "/", and the client domain reads
            // the same configuration file as the runner's domain.
            AppDomainSetup setup = new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/",
                ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile
            };
            AppDomain client = AppDomain.CreateDomain("client", null, setup);
            // Left loaded: under Mono a domain made after an unloaded one aborts in the forms' generic code
            Scenario run = (Scenario)client.CreateInstanceAndUnwrap(typeof(Scenario).Assembly.FullName, typeof(Scenario).FullName);
            // Scenario derives from MarshalByRefObject, so run is a proxy and Run, with the
            // scenario it calls, executes in the client domain.
            run.Run(scenario);
        }

        /// <summary>
        /// Deriving from MarshalByRefObject makes CreateInstanceAndUnwrap return a proxy to the
        /// instance in the client domain rather than a copy.
        /// </summary>
        public class Scenario : MarshalByRefObject
        {
            public void Run(Action<MainPresenter> scenario)
            {
                MainPresenter presenter = new MainPresenter();
                // The logon form is kept so that the finally block can close it.
                Form logon = (Form)presenter.LogIn();
                AuthorizationAccess access = presenter.ProvideSingleService<AuthorizationAccess>();
                access.Login = "admin";
                // The password is set as its hash, the upper-case hex MD5 that CommonHelperTests
                // expects of HashHelper.ComputeHash.
                access.HashPassword = HashHelper.ComputeHash("admin");
                Assert.True(access.Authentication());
                Form main = (Form)presenter.Show(new FormParameterList(FormKeys.MainForm));
                // An error box is modal: it is read and closed, so that a broken form fails the test instead of waiting.
                List<string> messages = new List<string>();
                // This is the Windows Forms timer, so Tick runs on the UI thread every 3000 ms
                // whenever messages are pumped, including inside a modal dialog's own loop.
                Timer closer = new Timer { Interval = 3000 };
                closer.Tick += (s, e) =>
                {
                    // The modal forms are copied with ToList before any is closed, because closing
                    // one changes Application.OpenForms while it is being enumerated.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // A box's message is the Text of its direct child controls joined with
                        // spaces.
                        messages.Add(string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)));
                        box.Close();
                    }
                };
                closer.Start();
                try
                {
                    scenario(presenter);
                    // Any box recorded during the scenario fails the test and shows the box's
                    // text.
                    Assert.Empty(messages);
                }
                finally
                {
                    // This runs even when the scenario or an assertion throws, so the timer stops
                    // and both forms close.
                    closer.Dispose();
                    main.Close();
                    logon.Close();
                }
            }
        }

        /// <summary>
        /// Depth-first search, checking a control before its children and the children in Controls
        /// order; gives null when no control has the name. Names such as cmdAdd repeat across
        /// toolbars, so callers first find the toolbar and search inside it.
        /// </summary>
        private static Control Find(Control parent, string name)
        {
            if (parent.Name == name)
                return parent;
            return parent.Controls.Cast<Control>().Select(c => Find(c, name)).FirstOrDefault(c => c != null);
        }

        private static void Click(Control control)
        {
            // OnClick is protected, so it is fetched by reflection. Invoke dispatches virtually,
            // so a control's override runs and Click is raised for any control type, not only
            // buttons.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void GroupAddedThroughTheCardOfTheGroupsListIsSaved()
        {
            InClient(GroupScenario);
        }

        private static void GroupScenario(MainPresenter presenter)
        {
            // Ticks make the name unique per run, so that Assert.Single below matches only the
            // group added now and none left by earlier runs.
            string name = "Группа " + DateTime.Now.Ticks;
            Form list = (Form)presenter.Show(new FormParameterList("Журнал групп"));

            Click(Find(list, "cmdAdd"));
            // Single throws unless Добавить left exactly one open form of that type name.
            Form card = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "FRMGroupAdvancedCard");
            Find(card, "vtbGroupName").Text = name;
            ((Button)Find(card, "btnOK")).PerformClick();

            // A disposed card means OK closed it, which happens only once saving went through.
            Assert.True(card.IsDisposed);
            // The check logs in through the server-side managers, so it reads what reached the
            // database rather than the client's state.
            UserContext admin = new AuthorizationManager(new UserContext()).LogIn("admin", HashHelper.ComputeHash("admin"));
            Assert.Single(new GroupsManager(admin).LoadGroupByFilter(), g => g.GroupName == name && !g.IsBlocked);
            list.Close();
        }

        [Fact]
        public void SeededSROIsSavedThroughTheCompaniesCardWithAFeePeriodSize()
        {
            InClient(CompanyScenario);
        }

        private static void CompanyScenario(MainPresenter presenter)
        {
            Form card = OpenSro(presenter);
            TabControl tabs = (TabControl)Find(card, "vkTabControl1");
            // Взносы, ЧВ: a period and a size row of it
            tabs.SelectedTab = (TabPage)Find(card, "_tpServicesTaxes");
            ((TabControl)Find(card, "tcFee")).SelectedTab = (TabPage)Find(card, "tpMemberFee");
            // Добавить on the periods toolbar adds a period. The first row is then selected so
            // that Добавить on the sizes toolbar adds its size row to that period.
            Click(Find(Find(card, "tbChildFeePeriod"), "cmdAdd"));
            ((DataGridView)Find(card, "dgvChildFeePeriod")).Rows[0].Selected = true;
            Click(Find(Find(card, "tbChildFeePeriodSize"), "cmdAdd"));
            // The card is saved through its own toolbar and stays open, so it is closed at the
            // end.
            Click(Find(Find(card, "dataToolbar1"), "cmdSave"));

            UserContext admin = new AuthorizationManager(new UserContext()).LogIn("admin", HashHelper.ComputeHash("admin"));
            // 15 is the seeded SRO that OpenSro selected; its prefix and code are the values
            // OpenSro typed.
            T_Company sro = new CompaniesManager(admin).GetCompanyById(15);
            Assert.Equal("С", sro.CompanyPrefix);
            Assert.Equal("001", sro.RusEngineeringCode);
            Assert.Contains(new CompaniesManager(admin).LoadFeePeriods(15), p => p.T_FeePeriodSize.Any(s => s.FeePeriodSizeTypeId == 1));
            card.Close();
        }

        /// <summary>
        /// Under Mono the grid edits a CalendarColumn's cell in a text box: a fee period's "Действует с..." and "Действует по..." typed
        /// into their cells are saved.
        /// </summary>
        [Fact]
        public void FeePeriodDatesTypedIntoTheirCellsAreSaved()
        {
            InClient(FeePeriodDatesScenario);
        }

        private static void FeePeriodDatesScenario(MainPresenter presenter)
        {
            // The offset is Ticks % 30000 days past 1 January 2100, at most about 82 years, so
            // each run gets its own pair. For example, an offset of 100 gives 11 April 2100 and,
            // 30 days later, 11 May 2100.
            DateTime from = new DateTime(2100, 1, 1).AddDays(DateTime.Now.Ticks % 30000), to = from.AddDays(30);
            Form card = OpenSro(presenter);
            ((TabControl)Find(card, "vkTabControl1")).SelectedTab = (TabPage)Find(card, "_tpServicesTaxes");
            ((TabControl)Find(card, "tcFee")).SelectedTab = (TabPage)Find(card, "tpMemberFee");
            Click(Find(Find(card, "tbChildFeePeriod"), "cmdAdd"));
            DataGridView grid = (DataGridView)Find(card, "dgvChildFeePeriod");
            foreach (var typed in new[] { Tuple.Create("colChildFeePeriodDateStart", from), Tuple.Create("colChildFeePeriodDateEnd", to) })
            {
                // The named column's cell in the last row is made current, because BeginEdit edits
                // the current cell.
                grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[typed.Item1];
                // BeginEdit(true) selects the cell's whole text and returns false if the cell
                // cannot be edited.
                Assert.True(grid.BeginEdit(true));
                // The date is typed in the current culture's short date pattern.
                grid.EditingControl.Text = typed.Item2.ToString("d");
                // EndEdit commits the editing control's text to the cell and returns false if the
                // value is rejected.
                Assert.True(grid.EndEdit());
            }
            Click(Find(Find(card, "dataToolbar1"), "cmdSave"));

            UserContext admin = new AuthorizationManager(new UserContext()).LogIn("admin", HashHelper.ComputeHash("admin"));
            // Both dates must come back exactly as set; they have no time part.
            Assert.Contains(new CompaniesManager(admin).LoadFeePeriods(15), p => p.DateStart == from && p.DateEnd == to);
            card.Close();
        }

        /// <summary>The companies card on the seeded SRO with id 15, its details filled as the card requires them for saving.</summary>
        private static Form OpenSro(MainPresenter presenter)
        {
            Form card = (Form)presenter.Show(new FormParameterList("Компании"));
            SourcableTreeView tree = (SourcableTreeView)Find(card, "stvCompanies");
            // Setting SelectedValue selects the tree node whose value is 15, and the node text
            // confirms that it is the seeded SRO.
            tree.SelectedValue = 15;
            Assert.Equal("СТРОЙ", tree.SelectedNode.Text);

            TabControl tabs = (TabControl)Find(card, "vkTabControl1");
            // The details are filled tab by tab, with each tab selected before its fields are set.
            tabs.SelectedTab = (TabPage)Find(card, "_tpCompanyData");
            Find(card, "vtbLeaderName").Text = "Иванов И.И.";
            ((AddressLookup)Find(card, "lluJuridicalAddress")).Value = "Москва, ул. Тверская, 1";
            ((AddressLookup)Find(card, "lluPostAddress")).Value = "Москва, ул. Тверская, 1";
            // The identifiers have the lengths the card expects: INN 10 digits, KPP 9, OGRN 13,
            // OKPO 8, and 20 digits for each account number.
            Find(card, "vtbINN").Text = "7701000001";
            Find(card, "vtbKPP").Text = "770101001";
            Find(card, "vtbOGRN").Text = "1027700000001";
            Find(card, "vtbOKPO").Text = "12345678";
            ((LightLookUp)Find(card, "lluBIK")).SelectedValue = "044525225";
            Find(card, "vtbBank").Text = "Банк";
            Find(card, "vtbCorrespondingAccount").Text = "30101810400000000225";
            Find(card, "vtbSettlementAccount").Text = "40702810000000000001";
            tabs.SelectedTab = (TabPage)Find(card, "_tpAdditional");
            // CompanyScenario reads this prefix and code back after saving.
            Find(card, "vtbCompanyPrefix").Text = "С";
            Find(card, "vtbRusEngineeringCode").Text = "001";
            return card;
        }

        [Fact]
        public void NewlyRegisteredListOpensByItsMenuKey()
        {
            InClient(ClusterScenario);
        }

        private static void ClusterScenario(MainPresenter presenter)
        {
            // The menu key alone must resolve to the clusters list type of its plugin.
            IView clusters = presenter.Show(new FormParameterList("Кластеры"));
            Assert.Equal("TelreDor.BRATENIA.FormPlugins.Core.Reference.Clusters.FRMClusterList", clusters.GetType().FullName);
            ((Form)clusters).Close();
        }

        [Fact]
        public void EveryCardThatAListOfThePluginsNamesHasItsFormRow()
        {
            // This test runs in the runner's own domain, with no client.
            UserContext admin = new AuthorizationManager(new UserContext()).LogIn("admin", HashHelper.ComputeHash("admin"));
            // The names of every form and report system object go into a set for lookup.
            HashSet<string> rows = new HashSet<string>(new MainDataManager(admin).GetFormAndReportSysObjects().Select(o => o.ObjectName));
            List<string> missing = new List<string>();
            // Every plugin assembly in the runner's folder that matches the pattern is scanned.
            foreach (string dll in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "TelreDor.*FormPlugins*.dll"))
            {
                Type[] types;
                try
                {
                    types = Assembly.LoadFrom(dll).GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    // When some types fail to load, the types that did load are still checked; the
                    // failed ones appear as null entries.
                    types = e.Types.Where(t => t != null).ToArray();
                }
                // The keys of all edit-form attributes that have no row are collected, so one
                // failure lists every missing key at once.
                missing.AddRange(types.Select(t => Attribute.GetCustomAttribute(t, typeof(EditFormAttribute)) as EditFormAttribute)
                    .Where(a => a != null && !rows.Contains(a.Key)).Select(a => a.Key));
            }
            Assert.Empty(missing);
        }
    }
}
