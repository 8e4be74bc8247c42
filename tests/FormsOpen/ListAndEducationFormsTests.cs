/*
 * Drives the desktop client's forms end to end from xUnit. Each test runs a Scenario inside a
 * second application domain. There it logs in through MainPresenter, opens forms by key, fills and
 * clicks their controls, and checks the rows through MainDataClassesDataContext. A timer started
 * at login closes each modal form it finds, keeping message-box text in _messages and other
 * dialogs' type names in _dialogs, which the scenarios assert on after each step. Every scenario
 * starts with LogIn, which creates the presenter and timer that Open and CloseAll use, and
 * RunInClient closes all forms afterwards so the shared domain begins the next test clean.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.WCFServer.DAL;
using TelreDor.ZenraLin;
using Xunit;
using AuthorizationAccess = TelreDor.LORREVIA.FormPlugins.Core.Authorization.DataAccess;

namespace Tests.FormsOpen
{
    /// <summary>
    /// Forms that ended in the client's error box: each opened by its key through MainPresenter as its menu item
    /// does, and the education cards reached and saved as their lists reach them (database of db/create.sh, under Xvfb).
    /// </summary>
    public class ListAndEducationFormsTests
    {
        [Fact]
        public void ListsOpenByKeyAndTheEducationCardsSave()
        {
            // The lambda runs in the test's own domain, but s is a proxy, so Run itself executes
            // in the client domain, along with every form it opens.
            RunInClient(s => s.Run());
        }

        [Fact]
        public void ConverterWritesTheWorkbooksQuestionsAsXml()
        {
            RunInClient(s => s.Convert());
        }

        [Fact]
        public void ClassifierShowsTheSavedRemarksOfAFieldAndKeepsTheField()
        {
            RunInClient(s => s.Remarks());
        }

        [Fact]
        public void ClassifierDeleteOnAStereotypeWithoutFieldsDoesNothing()
        {
            RunInClient(s => s.DeleteWithoutFields());
        }

        /// <summary>
        /// One application domain whose base folder ends with a separator, as MainPresenter needs to find the plugins; left
        /// loaded, since under Mono a domain made after an unloaded one crashes now and then
        /// </summary>
        private static readonly Lazy<Scenario> Client = new Lazy<Scenario>(() =>
        {
            // TrimEnd then appending gives exactly one trailing separator: "/bin/Debug" and
            // "/bin/Debug/" both become "/bin/Debug/"; the client domain also reads the same
            // configuration file as the test domain.
            AppDomainSetup setup = new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/",
                ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile
            };
            AppDomain client = AppDomain.CreateDomain("forms", null, setup);
            // CreateInstanceAndUnwrap builds Scenario inside the new domain and hands back a
            // proxy, which works only because Scenario derives from MarshalByRefObject.
            return (Scenario)client.CreateInstanceAndUnwrap(typeof(Scenario).Assembly.FullName, typeof(Scenario).FullName);
        });

        private static void RunInClient(Action<Scenario> run)
        {
            try
            {
                // The first access creates the domain; later tests reuse the same Scenario
                // instance, so its fields carry over between tests.
                run(Client.Value);
            }
            finally
            {
                // Runs even when the scenario throws, so a failed test leaves no open window
                // behind for the next one.
                Client.Value.CloseAll();
            }
        }

        /// <summary>
        /// All state here belongs to the client domain: the presenter, the timer and
        /// Application.OpenForms there, not in the test domain.
        /// </summary>
        public class Scenario : MarshalByRefObject
        {
            /// <summary>
            /// Label text of every message box the timer closed; Open asserts this is empty, so an
            /// error box raised while a form loads fails the test.
            /// </summary>
            private readonly List<string> _messages = new List<string>();
            /// <summary>
            /// Type names of non-message modal forms the timer closed, used to prove that a button
            /// opened its dialog.
            /// </summary>
            private readonly List<string> _dialogs = new List<string>();
            private MainPresenter _presenter;
            /// <summary>
            /// A Windows Forms timer, so its Tick runs on the UI thread through whatever message
            /// loop is pumping, including a modal one.
            /// </summary>
            private Timer _closer;

            /// <summary>
            /// The administrator logs in and the main window opens; message boxes and dialogs are modal: their own loop runs the
            /// timer, which notes and closes them
            /// </summary>
            private void LogIn()
            {
                // Cleared so a message left over from an earlier scenario on this shared instance
                // does not fail the first Open.
                _messages.Clear();
                _presenter = new MainPresenter();
                _presenter.LogIn();
                AuthorizationAccess access = _presenter.ProvideSingleService<AuthorizationAccess>();
                access.Login = "admin";
                access.HashPassword = HashHelper.ComputeHash("admin");
                // The main form is shown only after the admin credentials pass Authentication.
                Assert.True(access.Authentication());
                _presenter.Show(new FormParameterList(FormKeys.MainForm));
                // With a 300 ms interval a modal form lives at most about one tick; a PerformClick
                // that opens one returns only after the timer has closed it, so the asserts that
                // follow already see its entry.
                _closer = new Timer { Interval = 300 };
                _closer.Tick += (s, e) => CloseModals();
                _closer.Start();
            }

            public void Run()
            {
                LogIn();
                // Each key is opened as its menu item would open it and closed at once; the check
                // is Open's assertion that no message box appeared and the form is visible.
                foreach (string key in new[] { "Отчет по финансовым операциям", "Журнал страхования", "Журнал задолженностей организаций",
                    "Журнал исключенных организаций с несписанной задолженностью", "Журнал организаций со списанной безнадежной задолженностью",
                    "Журнал членов СРО", "Структурные подразделения", "Требования к сотрудникам", "Категории сотрудников", "История изменений",
                    "Справочник ВУЗов", "Журнал годового плана ПК", "Журнал формирования и проведения учебных потоков" })
                    Close(Open(new FormParameterList(key)));

                // Классификатор замечаний по анкете/заявке opens on the anketa's stereotype, a seeded level-1 row; the others are there too
                Form classifier = Open(new FormParameterList("Классификатор замечаний по анкете/заявке"));
                LightLookUp stereotype = Find<LightLookUp>(classifier, "lluStereotype");
                // The classifier must open on this stereotype by default; setting SelectedValue to
                // 9 must then switch the lookup to the text asserted next.
                Assert.Equal("Рекомендации к анкете члена СРО", stereotype.SelectedText);
                stereotype.SelectedValue = 9;
                Assert.Equal("Рекомендации к заявке на вступление (приём)", stereotype.SelectedText);
                Close(classifier);

                int cityId, programId;
                // The tick count makes the name unique across runs, so the Single lookup below
                // finds exactly this row.
                string name = "ВУЗ " + DateTime.Now.Ticks;
                using (var dc = new MainDataClassesDataContext(new UserContext()))
                    cityId = Prerequisites(dc);

                // Справочник ВУЗов -> Добавить -> Карточка ВУЗа, saved
                Form list = Open(new FormParameterList("Справочник ВУЗов"));
                // Add on the list's first DataToolbar opens the card as a separate form, which
                // Newest then picks up by type name.
                Find<DataToolbar>(list).AddButtonPerformClick();
                Form card = Newest("FRMEducationalOrganizationAdvancedCard");
                Find<Control>(card, "vtbName").Text = name;
                Find<Control>(card, "vtbFullName").Text = name + " полное";
                Find<LightLookUp>(card, "lluCityId").SelectedValue = cityId;
                Find<Button>(card, "btnSave").PerformClick();
                // The save must finish without any message box.
                Assert.Empty(_messages);
                using (var dc = new MainDataClassesDataContext(new UserContext()))
                {
                    T_EducationalOrganization saved = dc.T_EducationalOrganization.Single(p => p.Name == name);
                    Assert.Equal(cityId, saved.TownId);
                    // Prerequisites guarantees at least one T_Profession row, so First has a row
                    // to read.
                    Assert.Equal(dc.T_Profession.OrderBy(p => p.CodeOKCO).First().EducationTypeId, saved.EducationTypeId);
                    T_EducationProgramType type = new T_EducationProgramType { Code = "T", Name = "Программа " + name, IsActive = true, Gid = Guid.NewGuid() };
                    dc.T_EducationProgramType.InsertOnSubmit(type);
                    // The type is submitted first so its generated Id exists before the program
                    // that refers to it is built.
                    dc.SubmitChanges();
                    T_EducationProgram program = new T_EducationProgram { EducationalProgramTypeId = type.Id, EducationalOrganizationId = saved.Id,
                        DateBegin = DateTime.Today, DateEnd = DateTime.Today, StatusId = 1, Gid = Guid.NewGuid() };
                    dc.T_EducationProgram.InsertOnSubmit(program);
                    dc.SubmitChanges();
                    // The program's Id is read after the second SubmitChanges, once it has been
                    // assigned.
                    programId = program.Id;
                }
                Close(list);

                // the stream cards as their journals open them (by Id): the annual plan's card reads, the other saves and opens its dialog
                Close(Open(Edit("Карточка учебного потока", programId)));
                card = Open(Edit("Карточка формирования и проведения учебного потока", programId));
                ((ComboBox)Find<Control>(card, "cmbStatus")).SelectedValue = 2;
                Find<Control>(card, "vktbPrintGroupNumber").Text = "7";
                // The button opens a modal dialog; the timer records its type name and closes it,
                // so the assertion after it can run.
                Find<Button>(card, "btnEducationOrganizationNotification").PerformClick();
                Assert.Contains("FRMEducationProgramEducationOrganizationNotificationDialog", _dialogs);
                // OK saves the card; the print group number is then read back from the database.
                Find<Button>(card, "btnOK").PerformClick();
                Assert.Empty(_messages);
                using (var dc = new MainDataClassesDataContext(new UserContext()))
                    Assert.Equal(7, dc.T_EducationProgram.Single(p => p.Id == programId).PrintGroupNumber);

            }

            /// <summary>
            /// A field of the anketa's stereotype with two saved remarks: the classifier lists them under it and refuses to delete it
            /// </summary>
            public void Remarks()
            {
                LogIn();
                string field = "Поле " + DateTime.Now.Ticks;
                using (var dc = new MainDataClassesDataContext(new UserContext()))
                {
                    // The two remarks are added through the association collection, so one
                    // SubmitChanges inserts the field and both children and links them to it.
                    T_EntityRecommendation saved = new T_EntityRecommendation { ParentId = 8, LevelId = 2, EntityStereotypeId = 8, Value = field, Gid = Guid.NewGuid() };
                    for (int i = 1; i <= 2; i++)
                        saved.T_EntityRecommendation_T_EntityRecommendation.Add(new T_EntityRecommendation { LevelId = 3, EntityStereotypeId = 8, Value = "Замечание " + i, Gid = Guid.NewGuid() });
                    dc.T_EntityRecommendation.InsertOnSubmit(saved);
                    dc.SubmitChanges();
                }

                Form classifier = Open(new FormParameterList("Классификатор замечаний по анкете/заявке"));
                DataGridView fields = Find<DataGridView>(classifier, "dgvItems");
                // A DataGridView will not take an invisible cell as CurrentCell, so the first
                // visible cell of the field's row is chosen; making that row current is what
                // brings its remarks into the second grid.
                fields.CurrentCell = fields.Rows.Cast<DataGridViewRow>().Single(r => ((T_EntityRecommendation)r.DataBoundItem).Value == field)
                    .Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Assert.Equal(new[] { "Замечание 1", "Замечание 2" }, Find<DataGridView>(classifier, "dgvRecommendations").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.DataBoundItem).OfType<T_EntityRecommendation>().Select(r => r.Value).OrderBy(v => v));
                Find<DataToolbar>(classifier, "dataToolbar1").DeleteButtonPerformClick();
                // Assert.Single also requires that exactly one message box appeared.
                Assert.Contains("Невозможно удалить поле", Assert.Single(_messages));
                Close(classifier);
            }

            /// <summary>
            /// The МТБ stereotype has no fields: Удалить of the fields' toolbar finds no current field and leaves the classifier as it is
            /// </summary>
            public void DeleteWithoutFields()
            {
                LogIn();
                Form classifier = Open(new FormParameterList("Классификатор замечаний по анкете/заявке"));
                Find<LightLookUp>(classifier, "lluStereotype").SelectedValue = 11;
                // With SelectedValue 11 the fields grid must be empty before Delete is pressed.
                Assert.Equal(0, Find<DataGridView>(classifier, "dgvItems").Rows.Count);
                Find<DataToolbar>(classifier, "dataToolbar1").DeleteButtonPerformClick();
                Assert.Empty(_messages);
                Close(classifier);
            }

            public void Convert()
            {
                LogIn();
                // A folder unique to this run keeps files from earlier runs out of the converter's
                // path.
                string folder = Path.Combine(Path.GetTempPath(), "questions" + DateTime.Now.Ticks);
                Directory.CreateDirectory(folder);
                string workbook = Path.Combine(folder, "questions.xlsx"), xml = Path.Combine(folder, "questions.xml");
                WriteWorkbook(workbook,
                    new[] { new[] { "№", "Раздел", "Тип", "Вид", "Категория", "Вопрос", "Ответ", "Обоснование", "Ответы" },
                        new[] { "1", "1", "2", "1.1", "А", "Что такое СРО?", "2", "Закон", "Банк", "Саморегулируемая организация", "Завод" },
                        new[] { "2", "1", "2", "1.1", "А", "Кто член СРО?", "1", "Устав", "Организация", "Никто" } },
                    new[] { new string[0], new[] { "1", "Общие положения" }, new string[0], new[] { "2", "Один ответ" }, new string[0],
                        new[] { "1", "2", "1.1", "Подготовка участка", "30" } });

                Form form = Open(new FormParameterList("Конвертер тестовых вопросов"));
                // The controller type is found by reflection from the form's namespace, with its
                // name used as it stands.
                Type controllerType = form.GetType().Assembly.GetType(form.GetType().Namespace.Replace(".Dialog", ".Controllers.ExcelToXMLConverterContoller"));
                object controller = form.GetType().GetMethod("ProvideController").MakeGenericMethod(controllerType).Invoke(form, null);
                // The arguments are passed as they stand; 17 comes back as the SROId attribute of
                // the XML, and the two sheet names match those WriteWorkbook creates.
                Assert.True((bool)controllerType.GetMethod("QuestionsExcelToXMLConverter").Invoke(controller,
                    new object[] { 17, workbook, "Вопросы", 2, "Справка", 2, 4, 6, xml }));
                Assert.Empty(_messages);

                XmlDocument document = new XmlDocument();
                document.Load(xml);
                Assert.Equal("17", document.DocumentElement.GetAttribute("SROId"));
                Assert.Equal("Общие положения", document.SelectSingleNode("//Sections/Section/Name").InnerText);
                Assert.Equal("Один ответ", document.SelectSingleNode("//Types/Type[Number=2]/Name").InnerText);
                // The service row of the Справка sheet (code "1.1", count "30") must come out as a
                // Service element keyed by Code.
                Assert.Equal("30", document.SelectSingleNode("//Services/Service[Code='1.1']/TestCount").InnerText);
                XmlNodeList questions = document.SelectNodes("//Questions/Question");
                Assert.Equal(2, questions.Count);
                Assert.Equal("Что такое СРО?", questions[0]["Question"].InnerText);
                Assert.Equal("2", questions[0]["CorrectAnswerId"].InnerText);
                // Answer order must follow the workbook's columns, and the second question keeps
                // exactly its two answers.
                Assert.Equal(new[] { "Банк", "Саморегулируемая организация", "Завод" },
                    questions[0]["AnswerList"].ChildNodes.Cast<XmlNode>().Select(n => n.InnerText));
                Assert.Equal(2, questions[1]["AnswerList"].ChildNodes.Count);
                Close(form);
            }

            /// <summary>
            /// A workbook of two sheets, "Вопросы" and "Справка", with a row of cells for each array (numbers as numbers)
            /// </summary>
            private static void WriteWorkbook(string path, string[][] questions, string[][] help)
            {
                // Namespaces of the SpreadsheetML schema and of the Open XML relationships, shared
                // by the parts below.
                const string main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main", rel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
                using (var zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
                {
                    // Each part is written and its stream closed before the next CreateEntry,
                    // since a ZipArchive in Create mode lets only one entry be open at a time.
                    Action<string, string> entry = (name, text) => { using (var w = new StreamWriter(zip.CreateEntry(name).Open())) w.Write(text); };
                    // The content types map the package parts so that a reader accepts the file as
                    // a workbook with two worksheets.
                    entry("[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                        "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                        "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>" +
                        "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>" +
                        "<Override PartName=\"/xl/worksheets/sheet2.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                    entry("_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" " +
                        "Type=\"" + rel + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                    // rId1 and rId2 tie the two sheet names to sheet1.xml and sheet2.xml through
                    // the workbook's relationships part below.
                    entry("xl/workbook.xml", "<workbook xmlns=\"" + main + "\" xmlns:r=\"" + rel + "\"><sheets><sheet name=\"Вопросы\" sheetId=\"1\" r:id=\"rId1\"/>" +
                        "<sheet name=\"Справка\" sheetId=\"2\" r:id=\"rId2\"/></sheets></workbook>");
                    entry("xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                        "<Relationship Id=\"rId1\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet1.xml\"/>" +
                        "<Relationship Id=\"rId2\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet2.xml\"/></Relationships>");
                    string[][][] sheets = { questions, help };
                    for (int s = 0; s < 2; s++)
                        entry("xl/worksheets/sheet" + (s + 1) + ".xml", "<worksheet xmlns=\"" + main + "\"><sheetData>" + string.Concat(sheets[s].Select((row, r) =>
                            "<row r=\"" + (r + 1) + "\">" + string.Concat(row.Select((cell, c) => "<c r=\"" + (char)('A' + c) + (r + 1) + "\"" +
                                (double.TryParse(cell, out double number) && !cell.Contains(".") ? "><v>" + cell + "</v></c>" :
                                " t=\"inlineStr\"><is><t>" + System.Security.SecurityElement.Escape(cell) + "</t></is></c>"))) + "</row>")) + "</sheetData></worksheet>");
                }
            }

            /// <summary>
            /// What adding a VUZ needs and no form enters: a town (seeded) and a specialty
            /// </summary>
            private static int Prerequisites(MainDataClassesDataContext dc)
            {
                // The lowest Id of the seeded towns serves as the VUZ's city.
                int id = dc.ExecuteQuery<int>("SELECT MIN(Id) FROM T_SYS_Town").Single();
                // A specialty is inserted only when the table has none, so repeated runs add at
                // most one.
                if (!dc.T_Profession.Any())
                {
                    dc.T_Profession.InsertOnSubmit(new T_Profession { EducationTypeId = 2, CodeOKCO = "08.02.01", Name = "Строительство", Gid = Guid.NewGuid() });
                    dc.SubmitChanges();
                }
                return id;
            }

            private static FormParameterList Edit(string key, int id)
            {
                FormParameterList parameters = new FormParameterList(key);
                parameters["Action"].Value = ParameterActionEnum.Edit;
                parameters["Id"].Value = id;
                return parameters;
            }

            private Form Open(FormParameterList parameters)
            {
                // Show returns the opened form as an object; the asserts make a form that failed
                // to open or stayed hidden fail the test.
                Form form = (Form)_presenter.Show(parameters);
                Assert.Empty(_messages);
                Assert.NotNull(form);
                Assert.True(form.Visible);
                return form;
            }

            public void CloseAll()
            {
                _closer.Stop();
                // Copied with ToList because closing a form changes OpenForms during the loop;
                // reversed so the most recently opened forms close before the main window.
                foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                    form.Close();
            }

            private static void Close(Form form)
            {
                form.Close();
            }

            private void CloseModals()
            {
                // Only modal forms are touched; modeless cards and lists stay open for the
                // scenario to drive.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (form is TelreDor.UI.Core.Forms.UIMessage)
                        _messages.Add(string.Join(" ", Controls(form).OfType<Label>().Select(l => l.Text)));
                    else
                        _dialogs.Add(form.GetType().Name);
                    form.Close();
                }
            }

            private static Form Newest(string typeName)
            {
                // OpenForms keeps opening order, so Last gives the most recently opened form of
                // that type.
                return Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == typeName);
            }

            private static IEnumerable<Control> Controls(Control parent)
            {
                // Walks the tree depth first, each control before its own children, so Find
                // returns the first match in that order.
                foreach (Control child in parent.Controls)
                {
                    yield return child;
                    foreach (Control grandChild in Controls(child))
                        yield return grandChild;
                }
            }

            private static T Find<T>(Control parent, string name = null) where T : Control
            {
                // With no name the first control of type T wins; when nothing matches, First
                // throws and the test fails at that step.
                return Controls(parent).OfType<T>().First(c => name == null || c.Name == name);
            }
        }
    }
}
