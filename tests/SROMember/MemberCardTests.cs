/*
 * Exercises the member card and the quick client in client application domains on the database.
 * Each test passes a Scenario subtype and a configuration file to RunInClient, which creates a
 * domain rooted at the test folder and calls Run through a proxy; Run turns Body's failure into an
 * InvalidOperationException carrying its text. Scenarios log in as admin, open cards by form key
 * with an Action parameter, fill fields through FillMember and Find, and drive modal dialogs with
 * WhileModal, whose timer hands each visible modal form to a callback and answers the card's
 * closing question. Results are read back through SROMemberManager or the data context, keyed by a
 * fresh INN from NewInn.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base.Case;
using TelreDor.WCFServer.DAL;
using TelreDor.ZenraLin;
using Xunit;
using AuthorizationAccess = TelreDor.LORREVIA.FormPlugins.Core.Authorization.DataAccess;

namespace Tests.SROMember
{
    /// <summary>
    /// The member card (053, "Информация о члене СРО") as the client opens it by its key, on the database, under Xvfb;
    /// and the quick client, whose login opens the member's own card from its local passport file.
    /// </summary>
    public class MemberCardTests
    {
        /// <summary>
        /// Adds a member with Action New and checks the saved row by its INN. It then reopens the
        /// member with Action Edit by id, visits every tab, and checks that an edited field is
        /// saved.
        /// </summary>
        [Fact]
        public void MemberEnteredInTheCardIsSavedAndReopenedWithItsTabs()
        {
            RunInClient(typeof(CardScenario), AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
        }

        /// <summary>
        /// A new member whose ОГРН was typed and then cleared: Сохранить всё shows the view's message and saves nothing.
        /// </summary>
        [Fact]
        public void MemberWithAnEmptyRequiredFieldIsNotSaved()
        {
            RunInClient(typeof(EmptyFieldScenario), AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
        }

        /// <summary>
        /// A saved member whose legal address has a settlement: the address dialog of the card, OK, gives an address with it.
        /// </summary>
        [Fact]
        public void AddressConfirmedInItsDialogKeepsTheSettlement()
        {
            RunInClient(typeof(SettlementScenario), AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
        }

        /// <summary>
        /// Typing a charge and then clearing it must leave the court case entity's Charge null.
        /// </summary>
        [Fact]
        public void ChargeTypedAndErasedInTheCourtCaseCardIsNoCharge()
        {
            RunInClient(typeof(CourtCaseScenario), AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
        }

        /// <summary>
        /// Выручка -> Запрос на предоставление информации о выручке, with the year's template in the client's folder and another
        /// working directory (as a file dialog leaves it): the request is printed.
        /// </summary>
        [Fact]
        public void RevenueRequestIsPrintedFromTheTemplateInTheClientsFolder()
        {
            RunInClient(typeof(RevenueRequestScenario), AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
        }

        /// <summary>
        /// Creates a member login in the database, then drives the quick logon three times: a wrong
        /// password, a first login that saves the card, and a login that reopens it.
        /// </summary>
        [Fact]
        public void QuickClientOpensTheMembersOwnCardAndRefusesAWrongPassword()
        {
            // A temporary copy of the runner's configuration, so the setting below affects only
            // this test's domain.
            string config = Path.GetTempFileName();
            // The setting is inserted right after the opening appSettings tag; if the tag were
            // absent the copy would be unchanged and QuickScenario's first assertion would fail.
            File.WriteAllText(config, File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile)
                .Replace("<appSettings>", "<appSettings>\n    <add key=\"IsQuicklyClient\" value=\"true\" />"));
            try
            {
                RunInClient(typeof(QuickScenario), config);
            }
            finally
            {
                // Deleted even when the scenario fails.
                File.Delete(config);
            }
        }

        /// <summary>
        /// A new domain is created on each call; a failure comes back as the
        /// InvalidOperationException that Scenario.Run builds.
        /// </summary>
        private static void RunInClient(Type scenario, string configurationFile)
        {
            // MainPresenter loads plugins from the client's folder, whose path ends with a separator; the runner's does not.
            AppDomainSetup setup = new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/",
                ConfigurationFile = configurationFile
            };
            // not unloaded: Mono aborts (SIGSEGV in BindingList) when a second client domain binds its lists after the first is gone
            AppDomain client = AppDomain.CreateDomain("client", null, setup);
            ((Scenario)client.CreateInstanceAndUnwrap(scenario.Assembly.FullName, scenario.FullName)).Run();
        }

        /// <summary>
        /// Runs in the client's domain; an assertion's exception is not serializable, so its text is passed back.
        /// </summary>
        public abstract class Scenario : MarshalByRefObject
        {
            public void Run()
            {
                try
                {
                    Body();
                }
                catch (Exception ex)
                {
                    // Only the string crosses the domain boundary; the original type and stack
                    // trace survive as text in the message.
                    throw new InvalidOperationException(ex.ToString());
                }
            }

            protected abstract void Body();
        }

        /// <summary>
        /// Single throws when the name is missing or repeated among the descendants, so a renamed
        /// or duplicated control stops the scenario at once.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static string NewInn()
        {
            // Ticks modulo 10^8 padded to eight digits after "77" gives ten characters; for
            // example, ticks ending in 12345 give "7700012345".
            return "77" + (DateTime.Now.Ticks % 100000000).ToString("D8");
        }

        /// <summary>
        /// Fills the card's required fields as a user types them.
        /// </summary>
        private static void FillMember(Form card, string inn)
        {
            // Both names contain the INN, so rows from different runs differ; the saved ShortName
            // is later compared with this text.
            Find<VKDeclensionCaseTextBox>(card, "vtbShortName").Text = "ООО Тест " + inn;
            Find<VKDeclensionCaseTextBox>(card, "vtbFullName").Text = "Общество Тест " + inn;
            // The addresses are set through the lookup's Value, not through its dialog.
            Find<AddressLookup>(card, "alJurAddress").Value = "г. Москва, ул. Тверская, 1";
            Find<AddressLookup>(card, "alFactAddress").Value = "г. Москва, ул. Тверская, 1";
            Find<Control>(card, "vtbINN").Text = inn;
            // The OGRN is the same in every run; only the INN varies.
            Find<Control>(card, "vtbOGRN").Text = "1027700000001";
        }

        /// <summary>
        /// Runs action, which opens a modal form; each open modal form is handed to handle (on the same thread, from a timer,
        /// so what handle starts that may open another modal form goes through BeginInvoke) until action returns.
        /// </summary>
        private static void WhileModal(Action action, Action<Form> handle)
        {
            // The timer ticks on the UI thread inside the modal loop that action starts.
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (sender, e) =>
            {
                // ToList takes a snapshot because handle may close forms while the loop runs.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.Visible && form.Modal)
                    {
                        // Handle is called on every tick for every visible modal form, so a
                        // handler must cope with seeing the same form again, as the filled flag in
                        // QuickScenario does.
                        handle(form);
                        // the card's question on closing ("Изменения данных будут утеряны. Продолжить?"): Да
                        Button yes = Descendants(form).OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.Yes && form.GetType().Name == "UIMessage");
                        // Visible is checked again because handle may have closed the form; yes is
                        // only found on UIMessage forms, and its click is posted so the tick
                        // returns.
                        if (form.Visible && yes != null)
                            form.BeginInvoke((Action)yes.PerformClick);
                    }
            };
            timer.Start();
            try
            {
                // Blocks until the modal chain ends; the timer is stopped in finally so it never
                // answers forms opened after a failure.
                action();
            }
            finally
            {
                timer.Stop();
            }
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control control)
        {
            // Depth-first and pre-order: each child comes before its own descendants.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        /// <summary>
        /// The logon form is closed unused and authentication runs directly on the service; the
        /// returned presenter holds the logged-in session.
        /// </summary>
        private static MainPresenter LogInAdmin()
        {
            MainPresenter presenter = new MainPresenter();
            ((Form)presenter.LogIn()).Close();
            AuthorizationAccess access = presenter.ProvideSingleService<AuthorizationAccess>();
            access.Login = "admin";
            access.HashPassword = HashHelper.ComputeHash("admin");
            Assert.True(access.Authentication());
            return presenter;
        }

        public class CardScenario : Scenario
        {
            protected override void Body()
            {
                MainPresenter presenter = LogInAdmin();
                // The admin's context lets the manager and data context read what the card saved.
                UserContext admin = presenter.ProvideSingleService<UserContextService>().UserContext;
                string inn = NewInn();

                // Добавить: the journals open the card by its key with Action New
                Form card = (Form)presenter.Show(new FormParameterList(FormKeys.T_SROMemberCard,
                    new[] { new Parameter { Name = "Action", Value = ParameterActionEnum.New } }));
                // Confirms that the form key resolves to the member card's plugin class.
                Assert.Equal("TelreDor.BRATENIA.FormPlugins.SROMemberForm.SROMember.FRMSROMemberCard", card.GetType().FullName);
                FillMember(card, inn);
                Find<Button>(card, "btnSaveAll").PerformClick();

                T_SROMemberForm saved = new SROMemberManager(admin).GetSROMemberFormByINN(inn);
                Assert.NotNull(saved);
                Assert.Equal("ООО Тест " + inn, saved.ShortName);
                // After saving, Name is expected to equal ShortName.
                Assert.Equal(saved.ShortName, saved.Name);
                card.Close();

                // Редактировать: by the member's id; every tab loads, a change is saved
                card = (Form)presenter.Show(new FormParameterList(FormKeys.T_SROMemberCard, new[]
                    {
                        new Parameter { Name = "Action", Value = ParameterActionEnum.Edit },
                        new Parameter("Id", saved.Id)
                    }));
                Assert.Contains(inn, card.Text);
                TabControl tabs = Find<TabControl>(card, "vtcMain");
                // Each page is selected in turn so its content loads, and an exception there ends
                // the scenario; ToList snapshots the pages first.
                foreach (TabPage page in tabs.TabPages.Cast<TabPage>().ToList())
                    tabs.SelectedTab = page;
                // Returns to the first page before the edit.
                tabs.SelectedTab = tabs.TabPages[0];
                Find<Control>(card, "vtbRepresentative").Text = "Представитель " + inn;
                Find<Button>(card, "btnSaveAll").PerformClick();
                card.Close();

                // A new manager reads the row again, so the value comes from the database, not the
                // card.
                Assert.Equal("Представитель " + inn, new SROMemberManager(admin).GetSROMemberFormByINN(inn).Representative);
            }
        }

        public class CourtCaseScenario : Scenario
        {
            protected override void Body()
            {
                MainPresenter presenter = LogInAdmin();
                // Судебные дела, Добавить: the card opens by its key with Action New
                Form card = (Form)presenter.Show(new FormParameterList(FormKeys.T_SROMemberFormCourtCaseCard,
                    new[] { new Parameter { Name = "Action", Value = ParameterActionEnum.New } }));
                Control charge = Find<Control>(card, "vtbCharge");
                charge.Text = "1500";
                charge.Text = string.Empty;
                // The card's non-public generic GetParentEntity is invoked by reflection to get
                // the entity bound to the card's fields.
                T_SROMemberLawCourtCase courtCase = (T_SROMemberLawCourtCase)card.GetType().GetMethod("GetParentEntity",
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .MakeGenericMethod(typeof(T_SROMemberLawCourtCase)).Invoke(card, null);
                Assert.Null(courtCase.Charge);
                // Closing through WhileModal answers Yes to the card's question about losing
                // changes; the handler itself does nothing.
                WhileModal(card.Close, form => { });
            }
        }

        public class EmptyFieldScenario : Scenario
        {
            protected override void Body()
            {
                MainPresenter presenter = LogInAdmin();
                UserContext admin = presenter.ProvideSingleService<UserContextService>().UserContext;
                string inn = NewInn();
                Form card = (Form)presenter.Show(new FormParameterList(FormKeys.T_SROMemberCard,
                    new[] { new Parameter { Name = "Action", Value = ParameterActionEnum.New } }));
                FillMember(card, inn);
                // Cleared after FillMember typed it, so the field was first set and then emptied.
                Find<Control>(card, "vtbOGRN").Text = "";
                string message = null;
                WhileModal(() => Find<Button>(card, "btnSaveAll").PerformClick(), form =>
                {
                    if (form.GetType().Name != "UIMessage") return;
                    // The ?? keeps the first matching text across repeated ticks.
                    message = message ?? Descendants(form).Select(c => c.Text).FirstOrDefault(t => t.Contains("не может быть пустым"));
                    // The close is posted so that the tick returns before the message's modal loop
                    // ends.
                    form.BeginInvoke((Action)form.Close);
                });

                Assert.Contains("Данное поле не может быть пустым", message);
                // No row with this INN means the save was refused.
                Assert.Null(new SROMemberManager(admin).GetSROMemberFormByINN(inn));
            }
        }

        public class SettlementScenario : Scenario
        {
            protected override void Body()
            {
                MainPresenter presenter = LogInAdmin();
                UserContext admin = presenter.ProvideSingleService<UserContextService>().UserContext;
                string inn = NewInn();
                Form card = (Form)presenter.Show(new FormParameterList(FormKeys.T_SROMemberCard,
                    new[] { new Parameter { Name = "Action", Value = ParameterActionEnum.New } }));
                FillMember(card, inn);
                Find<Button>(card, "btnSaveAll").PerformClick();
                card.Close();
                int id;
                // The settlement is written straight into the saved row, so the reopened card
                // loads it from the database.
                using (MainDataClassesDataContext dc = new MainDataClassesDataContext(admin))
                {
                    T_SROMemberForm member = dc.T_SROMemberForm.Single(p => p.INN == inn);
                    member.SettlementJur = "Выселки";
                    dc.SubmitChanges();
                    id = member.Id;
                }

                card = (Form)presenter.Show(new FormParameterList(FormKeys.T_SROMemberCard, new[]
                    {
                        new Parameter { Name = "Action", Value = ParameterActionEnum.Edit },
                        new Parameter("Id", id)
                    }));
                AddressLookup address = Find<AddressLookup>(card, "alJurAddress");
                // The lookup's own btnOpen button opens the address dialog, which OK confirms
                // unchanged.
                WhileModal(() => Find<Button>(address, "btnOpen").PerformClick(), form =>
                {
                    if (form.GetType().Name == "FRMAddAddress")
                        form.BeginInvoke((Action)Find<Button>(form, "btnOK").PerformClick);
                });

                // The lookup's value after OK must still hold the settlement from the row.
                Assert.Contains("Выселки", address.Value);
            }
        }

        public class RevenueRequestScenario : Scenario
        {
            protected override void Body()
            {
                MainPresenter presenter = LogInAdmin();
                string inn = NewInn();
                Form card = (Form)presenter.Show(new FormParameterList(FormKeys.T_SROMemberCard,
                    new[] { new Parameter { Name = "Action", Value = ParameterActionEnum.New } }));
                FillMember(card, inn);
                Find<Button>(card, "btnSaveAll").PerformClick();
                // the last year the request's dialog offers
                int year = DateTime.Today < new DateTime(DateTime.Today.Year, 4, 1) ? DateTime.Today.Year - 2 : DateTime.Today.Year - 1;
                // The template is placed in the client's folder under a name that includes that
                // year.
                string template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Запрос на предоставление информации о выручке " + year + " - СТРОЙ.dot");
                // A minimal RTF with one placeholder; the output is then searched for the INN,
                // which FillMember put into the member's names.
                File.WriteAllText(template, @"{\rtf1\ansi\deff0{\fonttbl{\f0 Times New Roman;}}\pard [OrganizationNameIme]\par}");
                string folder = Environment.CurrentDirectory;
                // Moving the working directory to the temp folder means a lookup relative to it
                // would not find the template; the directory is restored in finally.
                Environment.CurrentDirectory = Path.GetTempPath();
                // Only documents written at or after this moment count in the check below.
                DateTime start = DateTime.Now;
                string message = null;
                try
                {
                    // the tab "Заявленный объём выручки организации" and the tabs that hold it
                    for (Control page = Find<TabPage>(card, "tpOrganizationDimensionGain"); page != card; page = page.Parent)
                        if (page is TabPage)
                            ((TabControl)page.Parent).SelectedTab = (TabPage)page;
                    ((TelreDor.UI.Core.Controls.Base.LightLookUp)Find<Control>(card, "lluDimensionGainSROId")).SelectedValue = 15;
                    // The request dialog's print is posted; any message box's text is kept and the
                    // box closed.
                    WhileModal(() => Find<Button>(card, "btnDimensionGainRequest").PerformClick(), form =>
                    {
                        if (form.GetType().Name == "FRMDimensionGainRequest")
                            form.BeginInvoke((Action)Find<Button>(form, "btnPrint").PerformClick);
                        else if (form.GetType().Name == "UIMessage")
                        {
                            // The text of every control on the first message box is joined, so any
                            // message at all fails the null check below.
                            message = message ?? string.Join(" ", Descendants(form).Select(c => c.Text));
                            form.BeginInvoke((Action)form.Close);
                        }
                    });
                }
                finally
                {
                    Environment.CurrentDirectory = folder;
                    File.Delete(template);
                }

                Assert.Null(message);
                // Looks for a document in the temp folder that was written during this run and
                // contains the INN.
                Assert.Contains(Directory.GetFiles(Path.GetTempPath(), "Document*.rtf"), f => File.GetLastWriteTime(f) >= start && File.ReadAllText(f).Contains(inn));
                // Closing answers Yes to the card's question.
                WhileModal(card.Close, form => { });
            }
        }

        public class QuickScenario : Scenario
        {
            protected override void Body()
            {
                // Confirms that the domain read the temporary configuration.
                Assert.True(ClientSettings.IsQuicklyClient);
                string inn = NewInn();
                // The admin logs in through AuthorizationManager directly, without any form.
                UserContext admin = new AuthorizationManager(new UserContext()).LogIn("admin", HashHelper.ComputeHash("admin"));
                using (MainDataClassesDataContext dc = new MainDataClassesDataContext(admin))
                {
                    // the member's own login: its INN, in a group that may open the member card
                    T_User member = new T_User { Login = inn, Password = HashHelper.ComputeHash("member"), Name = "Член " + inn,
                        IsOrganization = true, WorkStartedDate = DateTime.Today, ChangeUserId = admin.UserId, ChangeDate = DateTime.Now, Gid = Guid.NewGuid() };
                    // Submitted first so that member.Id exists for the group row that follows.
                    dc.T_User.InsertOnSubmit(member);
                    dc.SubmitChanges();
                    dc.T_UserGroup.InsertOnSubmit(new T_UserGroup { UserId = member.Id, GroupId = 1, ChangeUserId = admin.UserId, ChangeDate = DateTime.Now, Gid = Guid.NewGuid() });
                    dc.SubmitChanges();
                }
                // The passport is expected in a temp subfolder of the client's folder, named after
                // the INN.
                string passport = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "temp"), inn + ".dat");
                try
                {
                    // a wrong password is refused with the form's message
                    string message = null;
                    // Handle receives every modal form; it records the message box's text and
                    // posts its close.
                    Form logon = LogOn(inn, "wrong", form => { message = Descendants(form).Select(c => c.Text).FirstOrDefault(t => t.Contains("Неверное")); form.BeginInvoke((Action)form.Close); });
                    Assert.Equal("Неверное имя пользователя или пароль", message);
                    logon.Close();

                    // the first login finds no passport: the card opens empty, and Сохранить всё writes the passport
                    bool filled = false;
                    // Each tick calls the handler: the first time the card appears it is filled
                    // and saved, and on later ticks it is closed only once the passport file
                    // exists.
                    LogOn(inn, "member", form =>
                    {
                        if (form.GetType().Name != "FRMSROMemberCard") return;
                        if (!filled)
                        {
                            filled = true;
                            FillMember(form, inn);
                            form.BeginInvoke((Action)Find<Button>(form, "btnSaveAll").PerformClick);
                        }
                        else if (File.Exists(passport))
                            form.BeginInvoke((Action)form.Close);
                    });
                    Assert.True(File.Exists(passport));

                    // the next login opens the member's own card from it
                    string innShown = null, shortName = null;
                    // Reads the INN and short name from the card that the second login opens, then
                    // closes it.
                    LogOn(inn, "member", form =>
                    {
                        if (form.GetType().Name != "FRMSROMemberCard") return;
                        innShown = Find<Control>(form, "vtbINN").Text;
                        shortName = Find<VKDeclensionCaseTextBox>(form, "vtbShortName").Text;
                        form.BeginInvoke((Action)form.Close);
                    });
                    Assert.Equal(inn, innShown);
                    Assert.Equal("ООО Тест " + inn, shortName);
                }
                finally
                {
                    // Removes every .dat file whose name starts with the INN, the passport
                    // included.
                    if (Directory.Exists(Path.GetDirectoryName(passport)))
                        foreach (string file in Directory.GetFiles(Path.GetDirectoryName(passport), inn + "*.dat"))
                            File.Delete(file);
                }
            }

            /// <summary>
            /// The start of the quick client: FRMQuicklyLogon ("Вход клиента"), the INN and the password, Вход.
            /// </summary>
            private static Form LogOn(string login, string password, Action<Form> handle)
            {
                // A new presenter for each login; with the quick setting, LogIn returns the quick
                // logon form, as the next assertion checks.
                Form logon = (Form)new MainPresenter().LogIn();
                Assert.Equal("TelreDor.LORREVIA.FormPlugins.Core.Authorization.FRMQuicklyLogon", logon.GetType().FullName);
                Find<Control>(logon, "txtLogin").Text = login;
                Find<Control>(logon, "txtPassword").Text = password;
                // Clicking OK starts the login's modal chain, whose forms go to handle until it
                // ends.
                WhileModal(() => Find<Button>(logon, "cmdOK").PerformClick(), handle);
                return logon;
            }
        }
    }
}
