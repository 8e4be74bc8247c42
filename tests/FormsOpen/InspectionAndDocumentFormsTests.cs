/*
 * Tests the inspection, document and staff plugin forms, mostly by driving them in a separate
 * application domain and then checking the database. InClient creates that domain and calls Run on
 * a Scenario subclass inside it. Run logs in as admin, opens the main form and starts a timer that
 * closes message boxes and keeps their label text; it then calls Steps and rewraps any exception
 * as an InvalidOperationException. Steps opens forms through Show, which fails if a box appeared
 * or the form class differs from the one expected. Two tests call entity and server classes
 * directly without forms, and all seed data is inserted with raw SQL under tick-derived names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.WCFServer.DAL;
using TelreDor.ZenraLin;
using Xunit;
using AuthorizationAccess = TelreDor.LORREVIA.FormPlugins.Core.Authorization.DataAccess;

// One test at a time: the client's forms share one X display, and Mono's WinForms driver is not made for two UI threads
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests.FormsOpen
{
    /// <summary>
    /// The document, inspection and staff forms (plugins 015, 016, 031, 032, 058) as the client opens them: MainPresenter,
    /// the administrator's login, then presenter.Show by form key (on the database of db/create.sh, under Xvfb).
    /// </summary>
    public class InspectionAndDocumentFormsTests
    {
        /// <summary>
        /// Opens every form listed in OpenScenario by key, then checks the header rows the new
        /// document cards write.
        /// </summary>
        [Fact]
        public void FormsOpenByTheirKeysAndTheDocumentCardsAddTheirFile()
        {
            InClient(typeof(OpenScenario));
        }

        [Fact]
        public void InspectionIsSavedAndItsStaffCheckSavesTheCheckedWorker()
        {
            InClient(typeof(InspectionScenario));
        }

        [Fact]
        public void InspectionEditedInTheJournalIsSentWithItsUnchangedActivity()
        {
            // the journal's Save sends only the rows whose Truncate() is true (ListDataSource.TruncateDataSources)
            var activity = new T_SROMFInspectionActivity { Id = 2 };
            // Both objects are reset to unmodified and only the parent is marked again, so the
            // activity stays unchanged while the inspection still has to be sent.
            var inspection = new T_SROMemberFormInspection { Id = 3 };
            inspection.T_SROMFInspectionActivity.Add(activity);
            activity.ResetModified();
            inspection.ResetModified();
            inspection.SetAsModified();

            Assert.True(inspection.Truncate());
        }

        [Fact]
        public void PlanWithAMemberTwiceAndADayFebruaryLacksGivesOneInspection()
        {
            // Загрузка плана проверок: the file names the member on two rows; February's "29-3" of 2027 is no date
            string inn = (DateTime.Now.Ticks % 10000000000).ToString("D10");
            // Logs in through AuthorizationManager directly; this test uses the server managers,
            // not the client forms.
            UserContext admin = new AuthorizationManager(new UserContext()).LogIn("admin", HashHelper.ComputeHash("admin"));
            using (var dc = new MainDataClassesDataContext(admin))
            {
                // The {0}..{3} placeholders take the arguments that follow in order: a one-byte
                // timestamp, the name used for all three name columns, the INN and a new gid.
                dc.ExecuteCommand("INSERT INTO t_sromemberform (timestamp, changeuserid, changedate, name, shortname, fullname, juraddress, factaddress, " +
                    "inn, ogrn, creationdate, isdeleted, isnotresident, gid, dzo) VALUES ({0}, 1, now(), {1}, {1}, {1}, '', '', {2}, '', now(), false, false, {3}, false)",
                    new byte[1], "План " + inn, inn, Guid.NewGuid());
                // A committee group for SRO 15, the same SRO the plan lines use.
                dc.ExecuteCommand("INSERT INTO t_typeoversightcommitteegroup (timestamp, changeuserid, changedate, groupname, sroid, gid) VALUES ({0}, 1, now(), {1}, 15, {2})",
                    new byte[1], "Комиссия " + inn, Guid.NewGuid());
            }
            var manager = new TelreDor.WCFServer.InspectionPlanLoadEntryManager(admin);
            var file = new TelreDor.WCFServer.DataContracts.S_ListModifications<T_InspectionPlanLoadEntry>();
            // Two lines for the same INN with different '@'-separated date fields. The first holds
            // "29-3", and 2027 is not a leap year, so no 29 February exists.
            foreach (string dates in new[] { "К@29-3@@@@@@@@@@", "@@@@10-12@@@@@@@" })
            {
                var line = new T_InspectionPlanLoadEntry { INN = inn, FormName = "План " + inn, RegionName = "", Address = "", SROId = 15,
                    DateString = dates, Year = 2027, InspectionParseStatusId = (int)TelreDor.WCFServer.DAL.Enums.EInspectionPlanLoadStatus.NotParsed };
                // Marked as new so that the save below inserts it.
                line.SetAsNew();
                file.ModifiedList.Add(line);
            }
            manager.SaveInspectionPlanLoadEntryLists(file);
            // Reloads the saved lines for 2027 and keeps only this run's INN, so lines from other
            // runs are not parsed.
            List<T_InspectionPlanLoadEntry> entries = manager.LoadInspectionPlanLoadEntryByFilter(new FormParameterList { new Parameter("Year", 2027) })
                .Where(p => p.INN == inn).ToList();
            // The entries are detached from the context that loaded them before being passed on
            // for parsing.
            entries.ForEach(p => p.Detach());

            manager.ParseInspectionEntries(entries);

            using (var dc = new MainDataClassesDataContext(admin))
            {
                // Assert.Single fails on zero or on two inspections, so both lines must merge into
                // one inspection of the member.
                T_SROMemberFormInspection inspection = Assert.Single(dc.T_SROMemberFormInspection.Where(p => p.T_SROMemberForm.INN == inn));
                Assert.Equal(new DateTime(2027, 1, 1), inspection.DatePlanned);
                // Ordered by Id, the first saved line must end with status 2 and the second with
                // status 9.
                Assert.Equal(new[] { 2, 9 }, dc.T_InspectionPlanLoadEntry.Where(p => p.INN == inn).OrderBy(p => p.Id).Select(p => p.InspectionParseStatusId).ToArray());
            }
        }

        private static void InClient(Type scenario)
        {
            // MainPresenter loads plugins from the client's folder, whose path ends with a separator; the runner's does not.
            // The domain is not unloaded: under Mono, a domain made after another was unloaded aborts in the forms' generic code.
            AppDomainSetup setup = new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/",
                ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile
            };
            // The scenario is created inside the new domain by assembly and type name; the proxy
            // returned lets Run execute there, with its own forms and static state.
            AppDomain client = AppDomain.CreateDomain("client", null, setup);
            ((Scenario)client.CreateInstanceAndUnwrap(scenario.Assembly.FullName, scenario.FullName)).Run();
        }

        /// <summary>
        /// Subclasses supply Steps only; Run owns login, the message-box timer and the closing of
        /// the main and logon forms.
        /// </summary>
        public abstract class Scenario : MarshalByRefObject
        {
            /// <summary>
            /// Set at the start of Run and used by Show; it is null until Run has been called.
            /// </summary>
            protected MainPresenter Presenter;
            /// <summary>
            /// Filled by the timer with the label text of each closed box, and emptied by Show
            /// before each form is shown.
            /// </summary>
            private readonly List<string> _errors = new List<string>();

            public void Run()
            {
                Presenter = new MainPresenter();
                // The logon form is kept so the finally block can close it after the main form.
                Form logon = (Form)Presenter.LogIn();
                AuthorizationAccess access = Presenter.ProvideSingleService<AuthorizationAccess>();
                access.Login = "admin";
                access.HashPassword = HashHelper.ComputeHash("admin");
                Assert.True(access.Authentication());
                Form main = (Form)Presenter.Show(new FormParameterList(FormKeys.MainForm));
                // A message box is modal: close it and keep its text, so that a failing form fails the test, not hangs it
                Timer closer = new Timer { Interval = 300 };
                // A Windows Forms timer ticks on the UI thread, including inside a modal loop, so
                // it can close a box while the code that raised it is blocked.
                closer.Tick += (s, e) =>
                {
                    // ToList copies the matching forms first, because closing a box changes
                    // Application.OpenForms while it is being enumerated.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f is TelreDor.UI.Core.Forms.UIMessage).ToList())
                    {
                        _errors.Add(string.Join(" ", Labels(box)));
                        box.Close();
                    }
                };
                // Started before Steps, so boxes raised by any step are closed. Only Show asserts
                // on the recorded text.
                closer.Start();
                try
                {
                    Steps();
                }
                catch (Exception e)   // xunit's assertion exceptions do not cross the AppDomain
                {
                    throw new InvalidOperationException(e.ToString());
                }
                finally
                {
                    // The timer is stopped first, so it does not tick while the main and logon
                    // forms are closing.
                    closer.Stop();
                    main.Close();
                    logon.Close();
                }
            }

            protected abstract void Steps();

            /// <summary>
            /// Adds each parameter to the list that starts with the form key, shows the form and
            /// returns the view for the caller to cast or close.
            /// </summary>
            protected IView Show(string key, string expectedClass, params Parameter[] parameters)
            {
                FormParameterList list = new FormParameterList(key);
                foreach (Parameter parameter in parameters)
                    list.Add(parameter);
                _errors.Clear();   // what closing the forms before asked
                IView view = Presenter.Show(list);
                // Processes pending window messages before the check, so the form's own start-up
                // work runs before _errors is read.
                Application.DoEvents();
                // The failure message carries the key and every recorded box text, separated by
                // semicolons.
                Assert.True(_errors.Count == 0, key + ": " + string.Join("; ", _errors));
                // Compares only the type's short name, without namespace.
                Assert.Equal(expectedClass, view.GetType().Name);
                return view;
            }

            protected static T Find<T>(Control control, string name) where T : Control
            {
                // Checks the control itself before its children, so the search is depth-first and
                // a parent with the name wins over a child with the same name.
                if (control.Name == name && control is T) return (T)control;
                // Select is lazy and FirstOrDefault stops at the first non-null result, so later
                // branches are not searched. Gives null if nothing matches.
                return control.Controls.Cast<Control>().Select(c => Find<T>(c, name)).FirstOrDefault(c => c != null);
            }

            private static IEnumerable<string> Labels(Control control)
            {
                // Collects the text of every Label at any depth. Each child's own text comes
                // before the texts of its descendants.
                return control.Controls.Cast<Control>().SelectMany(c => (c is Label ? new[] { c.Text } : new string[0]).Concat(Labels(c)));
            }

            protected static MainDataClassesDataContext Data()
            {
                // A fresh context for user id 1; callers dispose it with using and read the
                // current database state through it.
                return new MainDataClassesDataContext(new UserContext { UserId = 1 });
            }
        }

        public class OpenScenario : Scenario
        {
            protected override void Steps()
            {
                // Form key mapped to the class name Show expects for it.
                var byKey = new Dictionary<string, string>
                {
                    { "Карточка схемы подряда объекта выполнения работ", "FRMTypeBuildingObjectsCard" },
                    { "Классификатор видов предписаний", "FRMTypeRequirementList" },
                    { "Классификатор объектов выполнения работ", "FRMTypeBuildingObjectsList" },
                    { "Справочник \"Соответствие стандартам\"", "FRMInspectionTypeStandardList" },
                    { "Справочник \"Соответствие требованиям\"", "FRMInspectionTypeRequirementList" },
                    { "Журнал предписаний", "FRMSROMemberFormOrderList" },
                    { "Журнал проверок", "FRMSROMemberFormInspectionList" },
                    { "Загрузка плана проверок", "FRMInspectionPlanLoadEntryList" },
                    { "Карточка проверки", "FRMSROMemberFormInspectionAdvancedCard" },
                    { "Карточка свободных отчётов о проверке", "FRMInspectionFreeFormReportsAdvancedCard" },
                    { "Карточка стандарта", "FRMInspectionStandardAdvancedCard" },
                    { "Карточка требования", "FRMInspectionRequirementAdvancedCard" },
                    { "Проверка кадрового состава", "FRMInspectionMemberWorkerCheckList" },
                    { "Журнал сотрудников организации", "FRMSROMemberWorkerList" },
                    { "Присоединенные документы (новый)", "FRMDocumentBindingList" }
                };
                // Each form is shown, checked for boxes and class name, and closed before the next
                // one.
                foreach (var form in byKey)
                    Show(form.Key, form.Value).Close();

                // The document cards open with what their callers hand them; a new one saves its header at once
                string file = Path.GetTempFileName();
                // Separate row ids let each new card's header row be counted on its own.
                Guid rowId = Guid.NewGuid(), multiRowId = Guid.NewGuid();
                Show("Карточка присоединенного документа (новый)", "FRMDocumentBindingAdvancedCard", new Parameter("Action", ParameterActionEnum.New),
                    new Parameter("Stereotype", DocumentStereotypes.InspectionDocuments), new Parameter("RowId", rowId), new Parameter("AddedFileName", file));
                Show("Карточка присоединенного документа (мультистерео)", "FRMDocumentBindingAdvancedCardMultiStereo",
                    new Parameter("Action", ParameterActionEnum.New), new Parameter("NewFileStereotypeId", (int)DocumentStereotypes.InspectionDocuments),
                    new Parameter("RowId", multiRowId), new Parameter("AddedFileName", file));
                Show("Карточка присоединенного документа", "FRMDocumentBindingAdvancedCard", new Parameter("Action", ParameterActionEnum.New),
                    new Parameter("FileName", file), new Parameter("ContextId", Guid.NewGuid()), new Parameter("RowId", 1),
                    new Parameter("DocumentStereotype", DocumentStereotypes.InspectionDocuments)).Close();
                using (MainDataClassesDataContext dc = Data())
                {
                    // Exactly one header for the first card's row id with the inspection-documents
                    // stereotype; a second save would make this fail.
                    Assert.Equal(1, dc.T_Main_FileHeader.Count(p => p.RowId == rowId && p.StereoTypeId == (int)DocumentStereotypes.InspectionDocuments));
                    // The multi-stereotype card is matched only by its row id.
                    Assert.Equal(1, dc.T_Main_FileHeader.Count(p => p.RowId == multiRowId));
                }
                // GetTempFileName created an empty file, which the three cards were given and
                // which is removed here.
                File.Delete(file);
            }
        }

        [Fact]
        public void InspectionWithRegionAndCityOpensFromItsJournal()
        {
            InClient(typeof(RegionScenario));
        }

        public class RegionScenario : Scenario
        {
            protected override void Steps()
            {
                // Ticks modulo 10^10, padded to ten digits; for example 1234 gives "0000001234".
                // This gives an INN unlikely to clash with earlier runs.
                string inn = (DateTime.Now.Ticks % 10000000000).ToString("D10");
                using (MainDataClassesDataContext dc = Data())
                {
                    dc.ExecuteCommand("INSERT INTO t_sromemberform (timestamp, changeuserid, changedate, name, shortname, fullname, juraddress, factaddress, " +
                        "inn, ogrn, creationdate, isdeleted, isnotresident, gid, dzo) VALUES ({0}, 1, now(), {1}, {1}, {1}, '', '', {2}, '', now(), false, false, {3}, false)",
                        new byte[1], "Регион " + inn, inn, Guid.NewGuid());
                    // The member's id is read back by INN, because ExecuteCommand returns no
                    // generated key.
                    int memberId = dc.T_SROMemberForm.Single(p => p.INN == inn).Id;
                    // An inspection of SRO 15 for that member, with the region and city text the
                    // card must show.
                    dc.ExecuteCommand("INSERT INTO t_sromemberforminspection (timestamp, changeuserid, changedate, sroid, sromemberformid, regionname, cityname, " +
                        "isactapproved, isorderapproved, typeid, statusid, isautogenerated, isprescriptionexecuted, gid) " +
                        "VALUES ({0}, 1, now(), 15, {1}, 'Московская область', 'Химки', false, false, 1, 1, false, false, {2})", new byte[1], memberId, Guid.NewGuid());
                }

                // Журнал проверок -> Изменить on the inspection: the card opens with its region and city
                Form list = (Form)Show("Журнал проверок", "FRMSROMemberFormInspectionList");
                // Refresh reloads the journal so the inspection inserted by SQL is listed.
                Find<TelreDor.UI.Core.Controls.Base.ToolbarButton>(list, "cmdRefresh").PerformClick();
                DataGridView grid = Find<DataGridView>(list, "dgvItems");
                // Selects the single row with a cell showing the member name; Single fails on none
                // or on duplicates.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>()
                    .Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.FormattedValue) == "Регион " + inn)).Cells[0];
                Find<TelreDor.UI.Core.Controls.Base.ToolbarButton>(list, "cmdEdit").PerformClick();
                // Lets the card that Изменить opens finish appearing before it is looked up.
                Application.DoEvents();
                // Single also fails if another inspection card was left open.
                Form card = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "FRMSROMemberFormInspectionAdvancedCard");
                // The lookups are private fields of the card, so they are read by reflection and
                // cast to LightLookUp to get the displayed text.
                Func<string, string> shown = name => ((TelreDor.UI.Core.Controls.Base.LightLookUp)card.GetType()
                    .GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(card)).SelectedText;
                Assert.Equal("Московская область", shown("lluRegion"));
                Assert.Equal("Химки", shown("lluCity"));
                card.Close();
                list.Close();
            }
        }

        [Fact]
        public void InspectionResultSetInTheJournalKeepsItsActualDate()
        {
            InClient(typeof(ResultScenario));
        }

        public class ResultScenario : Scenario
        {
            protected override void Steps()
            {
                string inn = (DateTime.Now.Ticks % 10000000000).ToString("D10");
                using (MainDataClassesDataContext dc = Data())
                {
                    dc.ExecuteCommand("INSERT INTO t_sromemberform (timestamp, changeuserid, changedate, name, shortname, fullname, juraddress, factaddress, " +
                        "inn, ogrn, creationdate, isdeleted, isnotresident, gid, dzo) VALUES ({0}, 1, now(), {1}, {1}, {1}, '', '', {2}, '', now(), false, false, {3}, false)",
                        new byte[1], "Результат " + inn, inn, Guid.NewGuid());
                    // No region or city here; the inspection starts with status 1.
                    dc.ExecuteCommand("INSERT INTO t_sromemberforminspection (timestamp, changeuserid, changedate, sroid, sromemberformid, " +
                        "isactapproved, isorderapproved, typeid, statusid, isautogenerated, isprescriptionexecuted, gid) " +
                        "VALUES ({0}, 1, now(), 15, {1}, false, false, 1, 1, false, false, {2})", new byte[1], dc.T_SROMemberForm.Single(p => p.INN == inn).Id, Guid.NewGuid());
                }

                // Журнал проверок -> Выставить результаты поверки on the planned inspection: the date and status of "Результат проверки" are saved
                Form list = (Form)Show("Журнал проверок", "FRMSROMemberFormInspectionList");
                Find<TelreDor.UI.Core.Controls.Base.ToolbarButton>(list, "cmdRefresh").PerformClick();
                DataGridView grid = Find<DataGridView>(list, "dgvItems");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>()
                    .Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.FormattedValue) == "Результат " + inn)).Cells[0];
                // The result dialog is modal, so the click below blocks until it closes. This
                // timer, started before the click, fills the dialog in from inside the modal loop.
                Timer answer = new Timer { Interval = 300 };
                answer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Результат проверки");
                    // Keeps polling every 300 ms until a visible dialog with this caption exists.
                    if (dialog == null) return;
                    // Stopped before filling in, so the dialog is answered only once.
                    answer.Stop();
                    // The dialog must have exactly one TableLayoutPanel, containing one
                    // DateTimePicker and one ComboBox; any other layout makes Single throw.
                    dialog.Controls.OfType<TableLayoutPanel>().Single().Controls.OfType<DateTimePicker>().Single().Value = new DateTime(2026, 3, 14);
                    dialog.Controls.OfType<TableLayoutPanel>().Single().Controls.OfType<ComboBox>().Single().SelectedValue = 2;
                    // Setting DialogResult closes the modal dialog and lets the click return.
                    dialog.DialogResult = DialogResult.Yes;
                };
                answer.Start();
                Control button = Find<Control>(list, "baseButton2");
                button.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
                // Read after the click returns, through a new context: the status and date set in
                // the dialog must be stored.
                using (MainDataClassesDataContext dc = Data())
                {
                    T_SROMemberFormInspection inspection = dc.T_SROMemberFormInspection.Single(p => p.T_SROMemberForm.INN == inn);
                    Assert.Equal(2, inspection.StatusId);
                    Assert.Equal(new DateTime(2026, 3, 14), inspection.DateReal);
                }
                list.Close();
            }
        }

        [Fact]
        public void PrintInTheJournalWithNoInspectionShownDoesNothing()
        {
            InClient(typeof(EmptyPrintScenario));
        }

        public class EmptyPrintScenario : Scenario
        {
            protected override void Steps()
            {
                // Журнал проверок filtered to a member it has no inspection of -> Предупреждение: no row, nothing to print
                Form list = (Form)Show("Журнал проверок", "FRMSROMemberFormInspectionList");
                // A company name no member has, so the refreshed journal is empty.
                Find<Control>(list, "vktbCompany").Text = "Нет такой " + DateTime.Now.Ticks;
                Find<TelreDor.UI.Core.Controls.Base.ToolbarButton>(list, "cmdRefresh").PerformClick();
                Assert.Equal(0, Find<DataGridView>(list, "dgvItems").Rows.Count);
                Control button = Find<Control>(list, "btnWarning");
                // Clicking the button with no row shown must not throw; an exception would reach
                // Run and fail the test.
                button.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
                list.Close();
            }
        }

        public class InspectionScenario : Scenario
        {
            protected override void Steps()
            {
                // Tick-based INN; the seeded names below carry it so lookups by name find only
                // this run's rows.
                string inn = (DateTime.Now.Ticks % 10000000000).ToString("D10");
                int memberId, positionId, generalCategoryId;
                using (MainDataClassesDataContext dc = Data())
                {
                    dc.ExecuteCommand("INSERT INTO t_sromemberform (timestamp, changeuserid, changedate, name, shortname, fullname, juraddress, factaddress, " +
                        "inn, ogrn, creationdate, isdeleted, isnotresident, gid, dzo) VALUES ({0}, 1, now(), {1}, {1}, {1}, '', '', {2}, '', now(), false, false, {3}, false)",
                        new byte[1], "Проверяемая " + inn, inn, Guid.NewGuid());
                    memberId = dc.T_SROMemberForm.Single(p => p.INN == inn).Id;
                    dc.ExecuteCommand("INSERT INTO t_typeposition (timestamp, changeuserid, changedate, name, gid) VALUES ({0}, 1, now(), {1}, {2})",
                        new byte[1], "Инспектор " + inn, Guid.NewGuid());
                    positionId = dc.T_TypePosition.Single(p => p.Name == "Инспектор " + inn).Id;
                    // A non-general category of SRO 15, used for the member's worker.
                    dc.ExecuteCommand("INSERT INTO t_sromembercategory (timestamp, gid, sroid, isgeneral, ishead, category, description) VALUES ({0}, {1}, 15, false, false, {2}, '')",
                        new byte[1], Guid.NewGuid(), "Категория " + inn);
                    int categoryId = dc.T_SROMemberCategory.Single(p => p.Category == "Категория " + inn).Id;
                    // The single worker of the member, expected later as the only row of the staff
                    // check.
                    dc.ExecuteCommand("INSERT INTO t_sromemberworker (timestamp, changeuserid, changedate, workerposition, experience, sromemberformid, sroid, " +
                        "membercategoryid, isgeneral, isos, isosr, lastname, firstname, gid) VALUES ({0}, 1, now(), '', 1, {1}, 15, {2}, false, false, false, {3}, '', {4})",
                        new byte[1], memberId, categoryId, "Работник " + inn, Guid.NewGuid());
                    // A general category and the member's last entry application, for the staff calculation
                    dc.ExecuteCommand("INSERT INTO t_sromembercategory (timestamp, gid, sroid, isgeneral, ishead, category, description) VALUES ({0}, {1}, 15, true, true, {2}, '')",
                        new byte[1], Guid.NewGuid(), "Руководитель " + inn);
                    generalCategoryId = dc.T_SROMemberCategory.Single(p => p.Category == "Руководитель " + inn).Id;
                    dc.ExecuteCommand("INSERT INTO t_entryapplication (timestamp, changeuserid, changedate, number, registrationdate, sroid, receiveuserid, statusid, " +
                        "sromemberid, entryapplicationdate, typeid, periodid, isdeleted, gid) VALUES ({0}, 1, now(), '1', now(), 15, 1, 1, {1}, now(), 1, 3, false, {2})",
                        new byte[1], memberId, Guid.NewGuid());
                }

                // Журнал проверок -> Добавить: a new inspection of the member with its leading inspector is saved
                Form card = (Form)Show("Карточка проверки", "FRMSROMemberFormInspectionAdvancedCard", new Parameter("Action", ParameterActionEnum.New));
                // The entity the new card edits; it is changed in place before Save.
                T_SROMemberFormInspection inspection = (T_SROMemberFormInspection)((IView)card).ResultParams["EditEntity"].Value;
                inspection.SROMemberFormId = memberId;
                inspection.TypeId = 1;
                T_Inspector leader = new T_Inspector { UserName = "Руководитель " + inn, PositionId = positionId, IsLeader = true };
                // Marked as new so that Save inserts the inspector with the inspection.
                leader.SetAsNew();
                inspection.T_Inspector.Add(leader);
                // Save returns true on success; false fails the test here.
                Assert.True(((TelreDor.UI.Core.Forms.WinForm.BaseForm)card).Save());
                // Read again from ResultParams after Save, and it must have a database Id.
                inspection = (T_SROMemberFormInspection)((IView)card).ResultParams["EditEntity"].Value;
                Assert.True(inspection.Id > 0);

                // The cards of its requirements and standards get the tree controllers they number new items by
                FormParameterList cardParameters = ((TelreDor.UI.Core.Forms.WinForm.ParentBindingForm)card).GetEditParametrList();
                // Both controllers must be present in the parameters the card hands to its child
                // cards.
                Assert.NotNull(cardParameters["RequirementTreeController"].Value);
                Assert.NotNull(cardParameters["StandardTreeController"].Value);

                // Проверка кадрового состава, as the card opens it: the member's worker is loaded, checked and saved
                Form check = (Form)Show("Проверка кадрового состава", "FRMInspectionMemberWorkerCheckList", new Parameter("Action", ParameterActionEnum.Edit),
                    new Parameter("SROMemberInspectionId", inspection.Id), new Parameter("SROId", 15), new Parameter("SROMemberFormId", memberId),
                    new Parameter("ShortName", "Проверяемая " + inn), new Parameter("IsInspectionMemberWorkerReloadRequired", true));
                // Single fails unless exactly one worker was loaded for the member. The row's
                // bound object is changed directly instead of through the grid cell.
                T_InspectionMemberWorker worker = (T_InspectionMemberWorker)Find<DataGridView>(check, "dgvItems").Rows.Cast<DataGridViewRow>().Single().DataBoundItem;
                worker.IsWorkerChecked = true;
                Find<TelreDor.UI.Core.Controls.Base.ToolbarButton>(check, "cmdSave").PerformClick();
                // Lets the save started by the toolbar click finish before the database is read.
                Application.DoEvents();
                using (MainDataClassesDataContext dc = Data())
                    Assert.True(dc.T_InspectionMemberWorker.Single(p => p.SROMemberInspectionId == inspection.Id).IsWorkerChecked);

                // Расчёт on the last entry application: SRO 15's general rows are split by Is21 between the two "Генподряд" tables
                TabPage calc = Find<TabPage>(check, "tpCalc");
                ((TabControl)calc.Parent).SelectedTab = calc;
                // Chooses the last entry application seeded above as the basis of the calculation.
                Find<RadioButton>(check, "rbEntryTypeLastEntry").Checked = true;
                Find<Button>(check, "btnCalc").PerformClick();
                Application.DoEvents();
                // Reads a grid's DataSource as calculation rows; the cast fails if the grid is
                // bound to anything else.
                Func<string, IEnumerable<T_InspectionMemberWorkerCalcResult>> rows = grid => (IEnumerable<T_InspectionMemberWorkerCalcResult>)Find<DataGridView>(check, grid).DataSource;
                // The same general category must appear in both grids, with Is21 false in one and
                // true in the other.
                Assert.False(rows("dgvWorkCalcGeneral").Single(p => p.MemberCategoryId == generalCategoryId).Is21);
                Assert.True(rows("dgvWorkCalc21").Single(p => p.MemberCategoryId == generalCategoryId).Is21);
                check.Close();
                card.Close();
            }
        }

        [Fact]
        public void InspectionStageWithoutItsObjectIsNotSaved()
        {
            InClient(typeof(StageScenario));
        }

        public class StageScenario : Scenario
        {
            protected override void Steps()
            {
                string inn = (DateTime.Now.Ticks % 10000000000).ToString("D10");
                using (MainDataClassesDataContext dc = Data())
                {
                    // A member and a position only; no inspection exists for this member before
                    // the save.
                    dc.ExecuteCommand("INSERT INTO t_sromemberform (timestamp, changeuserid, changedate, name, shortname, fullname, juraddress, factaddress, " +
                        "inn, ogrn, creationdate, isdeleted, isnotresident, gid, dzo) VALUES ({0}, 1, now(), {1}, {1}, {1}, '', '', {2}, '', now(), false, false, {3}, false)",
                        new byte[1], "Этапы " + inn, inn, Guid.NewGuid());
                    dc.ExecuteCommand("INSERT INTO t_typeposition (timestamp, changeuserid, changedate, name, gid) VALUES ({0}, 1, now(), {1}, {2})",
                        new byte[1], "Инспектор " + inn, Guid.NewGuid());
                }

                // Карточка проверки -> Этапы проверки -> Добавить, no object chosen -> Сохранить: the stage is refused, not saved
                Form card = (Form)Show("Карточка проверки", "FRMSROMemberFormInspectionAdvancedCard", new Parameter("Action", ParameterActionEnum.New));
                T_SROMemberFormInspection inspection = (T_SROMemberFormInspection)((IView)card).ResultParams["EditEntity"].Value;
                // The card's list adapter adds child rows the same way the card's own Добавить
                // would.
                var lists = ((TelreDor.UI.Core.Forms.WinForm.BaseForm)card).ProvideController<TelreDor.UI.Core.Forms.ContentAdapters.ParentEditContentAdapter>().ListContentAdapter;
                using (MainDataClassesDataContext dc = Data())
                {
                    inspection.SROMemberFormId = dc.T_SROMemberForm.Single(p => p.INN == inn).Id;
                    // The data context is only needed for the two id lookups; the ids are copied
                    // into the entities.
                    lists.Add("T_Inspector", new T_Inspector { UserName = "Руководитель " + inn, PositionId = dc.T_TypePosition.Single(p => p.Name == "Инспектор " + inn).Id, IsLeader = true });
                }
                inspection.TypeId = 1;
                // The stage has dates but no object, which is the case that must be refused.
                lists.Add("T_SROMemberFormInspectionStage", new T_SROMemberFormInspectionStage { DateFrom = DateTime.Today, DateTo = DateTime.Today });
                // SaveChanged is private and takes a bool, so it is found by that exact signature
                // and called with false; it returns a DialogResult.
                object saved = card.GetType().GetMethod("SaveChanged", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic,
                    null, new[] { typeof(bool) }, null).Invoke(card, new object[] { false });
                Assert.NotEqual(DialogResult.Yes, (DialogResult)saved);
                // Not only the stage is refused: no inspection of the member may exist in the
                // database.
                using (MainDataClassesDataContext dc = Data())
                    Assert.False(dc.T_SROMemberFormInspection.Any(p => p.SROMemberFormId == inspection.SROMemberFormId));
                card.Close();
            }
        }

        [Fact]
        public void StandardChosenWithItsGroupIsAddedOnce()
        {
            InClient(typeof(StandardChoiceScenario));
        }

        public class StandardChoiceScenario : Scenario
        {
            protected override void Steps()
            {
                // "7" plus six digits of the ticks plus a dot; for example ticks ending in 42 give
                // "7000042.", and the child gets "7000042.1.".
                string code = "7" + (DateTime.Now.Ticks % 1000000).ToString("D6") + ".";
                int childId;
                using (MainDataClassesDataContext dc = Data())
                {
                    // NULLIF turns a parent id of 0 into NULL, so the same statement inserts the
                    // top-level group and its child.
                    const string insert = "INSERT INTO t_inspectiontypestandard (timestamp, changeuserid, changedate, code, levelid, parentid, nametext, sroid, " +
                        "isaddtoinspection, isautogenerated, gid) VALUES ({0}, 1, now(), {1}, {2}, NULLIF({3}, 0), {1}, 15, true, false, {4})";
                    // Level 1 group with no parent.
                    dc.ExecuteCommand(insert, new byte[1], code, 1, 0, Guid.NewGuid());
                    // Level 2 standard under the group whose id was just read back by code.
                    dc.ExecuteCommand(insert, new byte[1], code + "1.", 2, dc.T_InspectionTypeStandard.Single(p => p.Code == code).Id, Guid.NewGuid());
                    childId = dc.T_InspectionTypeStandard.Single(p => p.Code == code + "1.").Id;
                }

                // Карточка проверки -> Выбрать стандарты: the group and its standard both marked give the standard once
                Form list = (Form)Show("Справочник \"Соответствие стандартам\"", "FRMInspectionTypeStandardList", new Parameter("FromInspectionCard", true),
                    new Parameter("SROId", 15), new Parameter("ExistingIds", new List<int>()));
                // Marks both the group and its standard, since both codes start with this run's
                // code.
                foreach (DataGridViewRow row in Find<DataGridView>(list, "dgvItems").Rows)
                    row.Selected = Convert.ToString(((T_InspectionTypeStandard)row.DataBoundItem).Code).StartsWith(code);
                // The chosen standards are read from ResultParams as soon as the rows are marked,
                // without pressing a button.
                var chosen = (List<T_InspectionStandard>)((IView)list).ResultParams["InspectionStandards"].Value;
                // The child must be present exactly once, even though both it and its group were
                // marked.
                Assert.Equal(1, chosen.Count(p => p.TypeStandardId == childId));
                list.Close();
            }
        }
    }
}
