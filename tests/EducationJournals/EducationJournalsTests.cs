/*
 * Drives the WinForms client against the database in a second application domain. Each test calls
 * into one shared Scenario that seeds programmes, courses and a member's request, logs in through
 * MainPresenter, opens journals and cards by their form names and clicks their buttons. Modal
 * dialogs hold the calling code, so a timer started at login finds each new modal form and answers
 * it inside that form's loop: messages are recorded and closed, lookup dialogs record their
 * courses or pick the row given by _pick, and the transfer dialog is clicked through. The tests
 * then check grid rows, saved rows and the recorded messages and errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.LightLookUpView;
using TelreDor.ZenraLin;
using Xunit;
using AuthorizationAccess = TelreDor.LORREVIA.FormPlugins.Core.Authorization.DataAccess;

namespace Tests.EducationJournals
{
    /// <summary>
    /// The education journals: the programme filter of the courses' and the students' journals, the course list of
    /// "Перенос студентов в другой учебный поток" and the move; each form opened as the client opens it, its lookups through
    /// their dialogs (database of db/create.sh, under Xvfb)
    /// </summary>
    public class EducationJournalsTests
    {
        [Fact]
        public void ProgrammeFilterListsOnlyThatProgrammesCoursesInBothJournals()
        {
            RunInClient(s => s.ProgrammeFilter());
        }

        [Fact]
        public void TransferDialogListsTheOutsideCoursesWhenTickedAndAllCoursesWhenNotAndMovesTheStudent()
        {
            RunInClient(s => s.TransferCourses());
        }

        [Fact]
        public void SendToTrainingTakesTheCourseDetailOfTheChosenProgramme()
        {
            RunInClient(s => s.SendToTraining());
        }

        /// <summary>
        /// One application domain whose base folder ends with a separator, as MainPresenter needs to find the plugins; left
        /// loaded, since under Mono a domain made after an unloaded one crashes now and then
        /// </summary>
        private static readonly Lazy<Scenario> Client = new Lazy<Scenario>(() =>
        {
            // ApplicationBase gets exactly one trailing slash whether or not the current base
            // directory already ends with one.
            AppDomainSetup setup = new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/",
                ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile
            };
            // The client domain uses the same configuration file as the test domain.
            AppDomain client = AppDomain.CreateDomain("education", null, setup);
            // Scenario derives from MarshalByRefObject, so the test domain holds a proxy and every
            // call runs inside the client domain.
            return (Scenario)client.CreateInstanceAndUnwrap(typeof(Scenario).Assembly.FullName, typeof(Scenario).FullName);
        });

        /// <summary>
        /// CloseAll runs even after a failed assertion, so the next test starts in the shared
        /// domain with no forms open.
        /// </summary>
        private static void RunInClient(Action<Scenario> run)
        {
            try
            {
                run(Client.Value);
            }
            finally
            {
                Client.Value.CloseAll();
            }
        }

        public class Scenario : MarshalByRefObject
        {
            /// <summary>
            /// The SRO that every seeded row belongs to and that the journals are filtered by.
            /// </summary>
            private const int SROId = 15;
            /// <summary>
            /// The label text of every message box answered; the tests assert that none appeared.
            /// </summary>
            private readonly List<string> _messages = new List<string>();
            /// <summary>
            /// Exceptions raised while answering a modal, kept so the test can assert on them after
            /// its click returns.
            /// </summary>
            private readonly List<Exception> _errors = new List<Exception>();
            /// <summary>
            /// Forms already answered. A form stays open and modal while its answer runs, so
            /// without this set a later tick would answer it again.
            /// </summary>
            private readonly HashSet<Form> _handled = new HashSet<Form>();
            /// <summary>
            /// One list of listed courses for each opening of the course lookup, in the order of
            /// opening.
            /// </summary>
            private readonly List<List<LV_EducationProgram>> _courseLists = new List<List<LV_EducationProgram>>();
            private MainPresenter _presenter;
            private Timer _modals;
            /// <summary>
            /// The property name and its text value that a lookup dialog's row must have to be
            /// picked.
            /// </summary>
            private KeyValuePair<string, string> _pick;

            /// <summary>
            /// Two programmes of one SRO: Альфа with a course, an outside course and a third course, Бета with a course; a member's
            /// operative request with a student on Альфа's course and one on Бета's (this year's dates, as the students' journal
            /// opens on this year; contacts empty rather than null, which the card's boxes write back as empty when its save
            /// reloads it, leaving it modified)
            /// </summary>
            private static Seeded Seed()
            {
                // The code is "A" followed by at most eight digits of the ticks; it makes names,
                // the INN and programme codes unique to each run.
                Seeded seeded = new Seeded { Code = "A" + DateTime.Now.Ticks % 100000000 };
                // Rows are written directly through a data context built on an empty UserContext,
                // without a login.
                using (var dc = new MainDataClassesDataContext(new UserContext()))
                {
                    string city = "Город " + seeded.Code;
                    var organization = new T_EducationalOrganization { ChangeUserId = 1, ChangeDate = DateTime.Now, EducationTypeId = 3, City = city,
                        T_SYS_Town = new T_SYS_Town { Name = city, Gid = Guid.NewGuid() }, Name = "УЦ " + seeded.Code, FullName = "УЦ " + seeded.Code, Gid = Guid.NewGuid() };
                    var alpha = new T_EducationProgramType { SROId = SROId, Code = seeded.Code, Name = "Альфа " + seeded.Code, IsActive = true, Gid = Guid.NewGuid() };
                    var beta = new T_EducationProgramType { SROId = SROId, Code = "B" + seeded.Code, Name = "Бета " + seeded.Code, IsActive = true, Gid = Guid.NewGuid() };
                    // The organisation and the two types are submitted first, so their generated
                    // Ids exist before the courses use them.
                    dc.T_EducationalOrganization.InsertOnSubmit(organization);
                    dc.T_EducationProgramType.InsertAllOnSubmit(new[] { alpha, beta });
                    dc.SubmitChanges();
                    seeded.Alpha = alpha.Name;
                    // Courses 0, 1 and 3 are Альфа's and course 2 is Бета's; only course 1 is an
                    // outside course. Month 3+i gives each course its own span; for example,
                    // course 2 runs from 2 to 6 May.
                    var courses = new[] { alpha, alpha, beta, alpha }.Select((type, i) => new T_EducationProgram { SROId = SROId,
                        EducationalProgramTypeId = type.Id, EducationalOrganizationId = organization.Id, IsOutsideProgram = i == 1, StatusId = 1,
                        DateBegin = new DateTime(DateTime.Today.Year, 3 + i, 2), DateEnd = new DateTime(DateTime.Today.Year, 3 + i, 6), Gid = Guid.NewGuid() }).ToList();
                    dc.T_EducationProgram.InsertAllOnSubmit(courses);
                    var member = new T_SROMemberForm { ChangeUserId = 1, ChangeDate = DateTime.Now, Name = "ООО " + seeded.Code, ShortName = "ООО " + seeded.Code,
                        FullName = "ООО " + seeded.Code, JurAddress = "Москва", FactAddress = "Москва", INN = seeded.Code, OGRN = "1",
                        CreationDate = DateTime.Now, IsDeleted = false, Gid = Guid.NewGuid() };
                    dc.GetTable<T_SROMemberForm>().InsertOnSubmit(member);
                    dc.SubmitChanges();
                    // Created after the member's submit, because it needs member.Id.
                    var request = new T_EducationProgramFormNumberTwoLocal { SROMemberFormId = member.Id, INN = member.INN, SubmitDate = DateTime.Now,
                        Year = DateTime.Today.Year, ContactFIO = "Контакт", OfficialEmail = "", ContactEmail = "", ContactPhone = "", ContactFax = "",
                        IsDeleted = false, Gid = Guid.NewGuid() };
                    dc.T_EducationProgramFormNumberTwoLocal.InsertOnSubmit(request);
                    dc.SubmitChanges();
                    // Students go on courses 0 and 2, one for each programme, and are named
                    // Студент 0 and Студент 2 after the course index.
                    dc.GetTable<T_EducationProgramFormNumberTwoLocalDetail>().InsertAllOnSubmit(new[] { 0, 2 }.Select(i => new T_EducationProgramFormNumberTwoLocalDetail {
                        EducationProgramFormNumberTwoLocalId = request.Id, EducationProgramId = courses[i].Id, StudentFIO = "Студент " + i,
                        StudentPosition = "Инженер", IsDeleted = false, Gid = Guid.NewGuid() }));
                    dc.SubmitChanges();
                    // The ids keep the order of the array above, so Courses[i] is course i.
                    seeded.Courses = courses.Select(p => p.Id).ToArray();
                    seeded.RequestId = request.Id;
                }
                return seeded;
            }

            [Serializable]
            private class Seeded
            {
                public string Code, Alpha;
                public int[] Courses;
                public int RequestId;
            }

            /// <summary>
            /// Each journal: the SRO, then Альфа picked in the programme lookup's dialog, Обновить: only Альфа's courses and students
            /// </summary>
            public void ProgrammeFilter()
            {
                Seeded seeded = Seed();
                LogIn();
                // The programme lookup's dialog row is picked by its Name.
                _pick = new KeyValuePair<string, string>("Name", seeded.Alpha);

                Form courses = Open(new FormParameterList("Журнал формирования и проведения учебных потоков"));
                PickProgrammeAndRefresh(courses);
                List<T_EducationProgram> listed = Rows<T_EducationProgram>(courses).ToList();
                // Intersecting with the seeded ids ignores courses from other runs; all three of
                // Альфа's courses must be listed and Бета's must not.
                Assert.Equal(new[] { seeded.Courses[0], seeded.Courses[1], seeded.Courses[3] }.OrderBy(p => p), listed.Select(p => p.Id).Intersect(seeded.Courses).OrderBy(p => p));
                // Every listed course shares one programme type, so no other programme slips
                // through the filter.
                Assert.All(listed, p => Assert.Equal(listed[0].EducationalProgramTypeId, p.EducationalProgramTypeId));

                Form students = Open(new FormParameterList("Журнал сотрудников, отправленных на обучение"));
                PickProgrammeAndRefresh(students);
                List<V_EducationProgramSROMemberFormStudent> studentRows = Rows<V_EducationProgramSROMemberFormStudent>(students).ToList();
                // Only Студент 0 is on an Альфа course; Студент 2 of the same member has to be
                // filtered out.
                Assert.Equal("Студент 0", Assert.Single(studentRows, p => p.INN == seeded.Code).StudentFIO);
                Assert.All(studentRows, p => Assert.Equal(seeded.Code, p.EducationProgramCode));
                Assert.Empty(_messages);
                Assert.Empty(_errors);
            }

            /// <summary>
            /// The request's card, a student chosen, "Перенос студентов в другой учебный поток": the course lookup's dialog with
            /// "выездные" ticked, then not, then ticked again to pick the outside course; OK moves the student there and saves
            /// </summary>
            public void TransferCourses()
            {
                Seeded seeded = Seed();
                LogIn();
                // The outside course, index 1, is picked by its Id compared as text.
                _pick = new KeyValuePair<string, string>("Id", seeded.Courses[1].ToString());
                FormParameterList edit = new FormParameterList("Карточка оперативной заявки организации");
                // Edit mode on the seeded request.
                edit["Action"].Value = ParameterActionEnum.Edit;
                edit["Id"].Value = seeded.RequestId;
                Form card = Open(edit);
                DataGridView details = Find<DataGridView>(card, "dgvItems");
                // The row bound to Студент 0, the student on Альфа's first course.
                DataGridViewRow student = details.Rows.Cast<DataGridViewRow>().Single(r => ((T_EducationProgramFormNumberTwoLocalDetail)r.DataBoundItem).StudentFIO == "Студент 0");
                // CurrentCell has to be a visible cell; WinForms refuses a hidden one.
                details.CurrentCell = student.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                student.Selected = true;
                // The click opens the transfer dialog modally. The timer answers it and the
                // lookups it opens, so the call returns once the dialog has closed.
                Find<Button>(card, "btnChangeEducationProgram").PerformClick();

                Assert.Empty(_messages);
                Assert.Empty(_errors);
                // The course lookup opened three times: ticked, then unticked, then ticked again.
                Assert.Equal(3, _courseLists.Count);
                // With "выездные" ticked only outside courses are listed, and among the seeded
                // ones that is course 1 alone.
                Assert.Equal(new[] { seeded.Courses[1] }, _courseLists[0].Select(p => p.Id).Intersect(seeded.Courses));
                Assert.All(_courseLists[0], p => Assert.True(p.IsOutsideProgram));
                // Unticked, all four seeded courses are listed.
                Assert.Equal(seeded.Courses.OrderBy(p => p), _courseLists[1].Select(p => p.Id).Intersect(seeded.Courses).OrderBy(p => p));
                // Ordered by student name: Студент 0 is now on course 1 and Студент 2 is still on
                // course 2.
                using (var dc = new MainDataClassesDataContext(new UserContext()))
                    Assert.Equal(new[] { seeded.Courses[1], seeded.Courses[2] }, dc.GetTable<T_EducationProgramFormNumberTwoLocalDetail>()
                        .Where(p => p.EducationProgramFormNumberTwoLocalId == seeded.RequestId).OrderBy(p => p.StudentFIO).Select(p => p.EducationProgramId));
            }

            /// <summary>
            /// "Отправить на обучение" (058's workers' list) on Бета for a worker of the member, whose organisation's course of
            /// Альфа also holds a Бета detail after its Альфа one: the student's record takes the Бета detail
            /// </summary>
            public void SendToTraining()
            {
                Seeded seeded = Seed();
                T_EducationProgramDetail beta;
                T_SROMemberWorker worker;
                T_EducationProgram course;
                var directed = new T_SYS_EducationDirected { Value = "Д", Gid = Guid.NewGuid() };
                using (var dc = new MainDataClassesDataContext(new UserContext()))
                {
                    // Course 0 is Альфа's; both details are added to this course.
                    course = dc.T_EducationProgram.Single(p => p.Id == seeded.Courses[0]);
                    // The Бета detail takes its type from course 2, which is Бета's.
                    beta = new T_EducationProgramDetail { EducationProgramId = course.Id, Gid = Guid.NewGuid(),
                        EducationProgramTypeId = dc.T_EducationProgram.Single(p => p.Id == seeded.Courses[2]).EducationalProgramTypeId };
                    worker = new T_SROMemberWorker { ChangeUserId = 1, ChangeDate = DateTime.Now, WorkerPosition = "Инженер", Gid = Guid.NewGuid(),
                        SROMemberFormId = dc.GetTable<T_SROMemberForm>().Single(p => p.INN == seeded.Code).Id };
                    // The Альфа detail is inserted and submitted before the Бета one, so it comes
                    // first on the course.
                    dc.GetTable<T_EducationProgramDetail>().InsertOnSubmit(new T_EducationProgramDetail { EducationProgramId = course.Id,
                        EducationProgramTypeId = course.EducationalProgramTypeId, Gid = Guid.NewGuid() });
                    dc.SubmitChanges();
                    dc.GetTable<T_EducationProgramDetail>().InsertOnSubmit(beta);
                    dc.GetTable<T_SROMemberWorker>().InsertOnSubmit(worker);
                    dc.GetTable<T_SYS_EducationDirected>().InsertOnSubmit(directed);
                    dc.SubmitChanges();
                }
                UserContext admin = new AuthorizationManager(new UserContext()).LogIn("admin", HashHelper.ComputeHash("admin"));

                // The worker is passed by Id only, with Бета's type, the course's organisation,
                // the directed value and today.
                Assert.True(new SROMemberEducationJournalManager(admin).SendToTraining(new List<T_SROMemberWorker> { new T_SROMemberWorker { Id = worker.Id } },
                    beta.EducationProgramTypeId, course.EducationalOrganizationId, directed.Id, DateTime.Today));
                using (var dc = new MainDataClassesDataContext(new UserContext()))
                    Assert.Equal(beta.Id, dc.T_EducationMember.Single(p => p.SROMemberWorkerId == worker.Id).EducationProgramВуDetailId);
            }

            private void PickProgrammeAndRefresh(Form journal)
            {
                // Sets the SRO first, then opens the programme lookup's dialog, which the timer
                // answers with _pick, and then clicks the refresh control's inner button to reload
                // the grid.
                Find<LightLookUp>(journal, "lluSROId").SelectedValue = SROId;
                Find<Button>(Find<LightLookUp>(journal, "lluEducationProgramTypeId"), "btnExecute").PerformClick();
                Find<Button>(Find<Control>(journal, "cmdRefresh"), "btn").PerformClick();
            }

            private static IEnumerable<T> Rows<T>(Form journal)
            {
                // Rows whose bound item is not a T are skipped by OfType.
                return Find<DataGridView>(journal, "dgvItems").Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<T>();
            }

            /// <summary>
            /// The administrator logs in and the main window opens; modal forms run their own loop, which runs the timer that
            /// answers them
            /// </summary>
            private void LogIn()
            {
                // The Scenario is shared by every test, so what earlier tests recorded is cleared
                // here.
                _messages.Clear();
                _errors.Clear();
                _courseLists.Clear();
                // A new presenter for each test; the previous test's forms were closed by
                // CloseAll.
                _presenter = new MainPresenter();
                _presenter.LogIn();
                // The authorization service is given the credentials, and Authentication has to
                // succeed before the main form is shown.
                AuthorizationAccess access = _presenter.ProvideSingleService<AuthorizationAccess>();
                access.Login = "admin";
                access.HashPassword = HashHelper.ComputeHash("admin");
                Assert.True(access.Authentication());
                _presenter.Show(new FormParameterList(FormKeys.MainForm));
                // A WinForms timer ticks on the UI thread inside whichever message loop is
                // running, a modal form's included, every 300 ms.
                _modals = new Timer { Interval = 300 };
                _modals.Tick += (s, e) => AnswerModals();
                _modals.Start();
            }

            /// <summary>
            /// Each new modal form, once, after the timer's tick (a lookup opened from the transfer dialog runs its own loop):
            /// a message is noted and closed; the programme lookup picks _pick; the course lookup notes its courses and is
            /// cancelled, the third time it picks _pick; the transfer dialog opens its course lookup with "выездные" ticked,
            /// then not, then ticked, and is confirmed
            /// </summary>
            private void AnswerModals()
            {
                // ToList copies the open forms first, because answering them closes forms and
                // changes Application.OpenForms.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !_handled.Contains(f)).ToList())
                {
                    // Marked before the answer runs, so a tick inside a lookup opened by this
                    // answer skips this form.
                    _handled.Add(form);
                    Form modal = form;
                    // BeginInvoke runs the answer after the tick handler returns, so modal loops
                    // opened by the answer do not run inside the handler.
                    modal.BeginInvoke((MethodInvoker)(() =>
                    {
                        try
                        {
                            Answer(modal);
                        }
                        catch (Exception exception)
                        {
                            // The modal is closed after an error so the code waiting on it can go
                            // on and the test can fail on _errors.
                            _errors.Add(exception);
                            modal.Close();
                        }
                    }));
                }
            }

            private void Answer(Form modal)
            {
                if (modal is TelreDor.UI.Core.Forms.UIMessage)
                {
                    // The text of every label in the message box, nested ones included, joined
                    // with spaces.
                    _messages.Add(string.Join(" ", Controls(modal).OfType<Label>().Select(l => l.Text)));
                    modal.Close();
                }
                else if (modal is LightLookUpDialog)
                {
                    DataGridView items = Find<DataGridView>(modal, "dgvItems");
                    List<object> listed = items.Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).ToList();
                    // A course lookup is recognised by the type of its first row.
                    if (listed.FirstOrDefault() is LV_EducationProgram)
                    {
                        _courseLists.Add(listed.Cast<LV_EducationProgram>().ToList());
                        // The first two openings are cancelled once their courses are recorded;
                        // the third goes on to pick _pick.
                        if (_courseLists.Count < 3)
                        {
                            Find<Button>(modal, "btnCancel").PerformClick();
                            return;
                        }
                    }
                    // Finds the row whose property named _pick.Key, converted to text, equals
                    // _pick.Value; First throws when none matches, and the caller records that
                    // exception.
                    DataGridViewRow picked = items.Rows.Cast<DataGridViewRow>().First(r =>
                        Convert.ToString(r.DataBoundItem.GetType().GetProperty(_pick.Key).GetValue(r.DataBoundItem)) == _pick.Value);
                    // The selection is cleared and the current cell moved so that exactly the
                    // picked row is selected when OK is clicked.
                    items.ClearSelection();
                    items.CurrentCell = picked.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    picked.Selected = true;
                    Find<Button>(modal, "btnOK").PerformClick();
                }
                else if (modal.GetType().Name == "FRMChangeStudentEducationProgram")
                {
                    CheckBox outside = Find<CheckBox>(modal, "vkcbIsOutsideProgram");
                    Button courses = Find<Button>(Find<LightLookUp>(modal, "lluEducationProgram"), "btnExecute");
                    // Each click opens the course lookup modally and returns once the timer has
                    // answered it, so the three lists arrive in this order.
                    outside.Checked = true;
                    courses.PerformClick();
                    outside.Checked = false;
                    courses.PerformClick();
                    outside.Checked = true;
                    courses.PerformClick();
                    Find<Button>(modal, "btnOK").PerformClick();
                }
                else
                    modal.Close();
            }

            /// <summary>
            /// Show returns the form as an object, and a message raised while opening fails the
            /// test here.
            /// </summary>
            private Form Open(FormParameterList parameters)
            {
                Form form = (Form)_presenter.Show(parameters);
                Assert.Empty(_messages);
                Assert.NotNull(form);
                Assert.True(form.Visible);
                return form;
            }

            public void CloseAll()
            {
                // _modals is null when the scenario never logged in.
                if (_modals != null)
                    _modals.Stop();
                // Reversed so the forms opened last, the modal ones among them, close before the
                // forms that opened them.
                foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                    form.Close();
            }

            /// <summary>
            /// Depth-first: each control comes before its own children.
            /// </summary>
            private static IEnumerable<Control> Controls(Control parent)
            {
                foreach (Control child in parent.Controls)
                {
                    yield return child;
                    foreach (Control grandChild in Controls(child))
                        yield return grandChild;
                }
            }

            private static T Find<T>(Control parent, string name) where T : Control
            {
                // First throws when no control of that type and name exists under the parent.
                return Controls(parent).OfType<T>().First(c => c.Name == name);
            }
        }
    }
}
