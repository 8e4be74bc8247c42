/*
 * Tests the university directory through its real forms, then checks the results in the database.
 * Each test seeds rows named with a tick-based tag, calls one Scenario method, and asserts on the
 * arrays it returns and on SQL run through Client.Sql. Scenario logs in as admin and opens the
 * list. It presses toolbar buttons by name through the protected OnClick and reads grid cells,
 * keeping only cells that contain the tag so rows from earlier runs do not count. Each Scenario
 * method closes every form with Client.CloseAll before returning.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.ZenraLin;
using Xunit;
using AuthorizationAccess = TelreDor.LORREVIA.FormPlugins.Core.Authorization.DataAccess;

namespace Tests.EducationOrganizations
{
    using Client = Shared.Client;

    /// <summary>
    /// Справочник ВУЗов (017): a university saved through Карточка ВУЗа with its town and the specialities picked in
    /// "Диалог выбора специальности"; the list's city filter.
    /// </summary>
    public class EducationOrganizationsTests
    {
        /// <summary>
        /// Looks up the id of a town by its exact name; the town must already exist, since
        /// Convert.ToInt32 of a missing result does not give a usable id.
        /// </summary>
        private static int Town(string name)
        {
            return Convert.ToInt32(Client.Sql("SELECT id FROM t_sys_town WHERE name = @p0", name));
        }

        [Fact]
        public void SpecialitiesPickedInTheDialogAreSavedWithTheUniversityAndNotOfferedAgain()
        {
            // The tick count makes every name of this run unique, and Names later keeps only grid
            // rows containing it.
            string tag = DateTime.Now.Ticks.ToString();
            // Three professions of type 1 and one of type 2. The card is set to type 1 later, so
            // only А, Б and В should be offered and Г should not. Each row's code is its letter
            // and its name is letter plus tag, for example "А" + tag.
            foreach (var profession in new[] { new { Type = 1, Name = "А" }, new { Type = 1, Name = "Б" }, new { Type = 1, Name = "В" }, new { Type = 2, Name = "Г" } })
                Client.Sql(@"INSERT INTO t_profession (codeokco, educationtypeid, name, gid) VALUES (@p1, @p0, @p1 || @p2, gen_random_uuid())",
                    profession.Type, profession.Name, tag);

            // Picks А and В in the dialog, which leaves Б as the only one offered on the second
            // opening.
            string[][] seen = Client.Run<Scenario>(Client.Folder, AppDomain.CurrentDomain.SetupInformation.ConfigurationFile)
                .AddUniversity("ВУЗ " + tag, Town("Казань"), tag, new[] { "А" + tag, "В" + tag });

            Assert.Equal(new[] { "А" + tag, "Б" + tag, "В" + tag }, seen[0]);   // the professions of the card's type
            Assert.Equal(new[] { "А" + tag, "В" + tag }, seen[1]);              // the card's specialities
            Assert.Equal(new[] { "Б" + tag }, seen[2]);                         // those chosen are not offered again
            Assert.Empty(seen[3]);                                              // no message on OK and Сохранить
            // The saved university must point at the town chosen in the card.
            Assert.Equal("Казань", Client.Sql("SELECT t.name FROM t_educationalorganization e JOIN t_sys_town t ON t.id = e.townid WHERE e.name = @p0", "ВУЗ " + tag));
            // string_agg ordered by name joins the two saved specialities as "А<tag>,В<tag>", so
            // the order of picking does not matter.
            Assert.Equal("А" + tag + ",В" + tag, Client.Sql(@"SELECT string_agg(p.name, ',' ORDER BY p.name) FROM t_educationprofession ep
                JOIN t_profession p ON p.id = ep.professionid JOIN t_educationalorganization e ON e.id = ep.educationalorganizationid WHERE e.name = @p0", "ВУЗ " + tag));
        }

        [Fact]
        public void NewUniversityTakesTheEducationTypeOfTheFirstProfession()
        {
            // code "0" comes before the letters the other cases give, so this profession (or one of its earlier runs) is the first
            Client.Sql("INSERT INTO t_profession (codeokco, educationtypeid, name, gid) VALUES ('0', 2, @p0, gen_random_uuid())", "Первая " + DateTime.Now.Ticks);

            // Opens a new card without saving anything and returns the education type it starts
            // with.
            object type = Client.Run<Scenario>(Client.Folder, AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).NewUniversityType();

            // Whatever profession has the lowest code, whether this run's "0" row or an older one,
            // its education type must be the card's default.
            Assert.Equal(Client.Sql("SELECT educationtypeid FROM t_profession ORDER BY codeokco LIMIT 1"), type);
        }

        [Fact]
        public void CityFilterListsOnlyTheUniversitiesOfThatTown()
        {
            string tag = DateTime.Now.Ticks.ToString();
            // One university in Казань and one in Москва, both with the same tag, so the filter
            // must drop exactly the Москва row.
            foreach (string town in new[] { "Казань", "Москва" })
                Client.Sql(@"INSERT INTO t_educationalorganization (changeuserid, changedate, educationtypeid, townid, city, name, fullname, gid)
                    VALUES (1, now(), 1, @p0, @p1, @p2, @p2, gen_random_uuid())", Town(town), town, "ВУЗ " + town + " " + tag);

            // Filter returns rows as "town|name", and only those containing the tag.
            string[] listed = Client.Run<Scenario>(Client.Folder, AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Filter(Town("Казань"), tag);

            Assert.Equal(new[] { "Казань|ВУЗ Казань " + tag }, listed);
        }

        /// <summary>
        /// Derives from MarshalByRefObject so an instance created in another application domain can
        /// be called through a proxy.
        /// </summary>
        public class Scenario : MarshalByRefObject
        {
            /// <summary>
            /// Logs in as admin with the hashed password and fails if authentication is refused. It
            /// then shows the main form before the directory, and returns the directory form for
            /// the caller to drive.
            /// </summary>
            private Form OpenList()
            {
                var presenter = new MainPresenter();
                presenter.LogIn();
                var access = presenter.ProvideSingleService<AuthorizationAccess>();
                access.Login = "admin";
                access.HashPassword = HashHelper.ComputeHash("admin");
                Assert.True(access.Authentication());
                presenter.Show(new FormParameterList(FormKeys.MainForm));
                return (Form)presenter.Show(new FormParameterList("Справочник ВУЗов"));
            }

            /// <summary>Clicks a toolbar button of the control; the message boxes it brings up get OK. Gives their text.</summary>
            private static string[] Press(Control parent, string name)
            {
                // The answerer is disposed when the using block ends, so it only answers boxes
                // raised by this one click.
                using (var answerer = new Shared.Answerer())
                {
                    answerer.Start(DialogResult.OK, null);
                    Control button = Client.Find(parent, name);
                    // OnClick is protected on Control, so it is reached by reflection with
                    // NonPublic; the click runs synchronously, and any box it raises is answered
                    // before Seen is read.
                    button.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
                    return answerer.Seen;
                }
            }

            private static string[] Names(DataGridView grid, string column, string tag)
            {
                // Reads the displayed text of a column and drops rows without the tag. An empty
                // grid gives an empty array.
                return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].FormattedValue)).Where(n => n.Contains(tag)).ToArray();
            }

            /// <summary>
            /// Справочник ВУЗов → Добавить: the card's town, type Высшее, names; Специальности → Добавить, the professions named picked, ОК;
            /// Добавить again, Отмена; Сохранить. Gives the professions offered, the card's specialities, those offered the second time,
            /// the messages of ОК and Сохранить.
            /// </summary>
            public string[][] AddUniversity(string name, int townId, string tag, string[] picked)
            {
                Form list = OpenList();
                Press(list, "cmdAdd");
                // Last takes the most recent form in OpenForms with this caption, the card that
                // Добавить just opened.
                Form card = Application.OpenForms.Cast<Form>().Last(f => f.Text == "Карточка ВУЗа");
                Control city = Client.Find(card, "lluCityId");
                // The town lookup's type is not referenced here, so its SelectedValue is set
                // through reflection.
                city.GetType().GetProperty("SelectedValue").SetValue(city, townId);
                ((ComboBox)Client.Find(card, "vcbEducationTypeId")).SelectedValue = 1;
                Client.Find(card, "vtbName").Text = name;
                Client.Find(card, "vtbFullName").Text = name;

                // Keeps the text of any box raised by Добавить, so a missing dialog can report why
                // it did not open.
                string[] messages = Press(Client.Find(card, "dataToolbar2"), "cmdAdd");
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Text == "Выбор специальности");
                if (dialog == null)
                    throw new InvalidOperationException("Специальности → Добавить: " + string.Join(" ", messages));
                var professions = (DataGridView)Client.Find(dialog, "dgvProfessions");
                string[] offered = Names(professions, "colName", tag);
                // Every row is either selected or explicitly deselected, so only the named
                // professions end up chosen.
                foreach (DataGridViewRow row in professions.Rows)
                    row.Selected = picked.Contains(row.Cells["colName"].Value);
                // Replaces the earlier messages with those raised by ОК; the Сохранить messages
                // are appended to them later.
                messages = Client.Click(dialog, "btnOK", DialogResult.OK).ToArray();
                string[] specialities = Names((DataGridView)Client.Find(card, "dgvChildEducationProfession"), "colName", tag);

                // Opening the dialog a second time shows what remains offered after the first
                // pick.
                Press(Client.Find(card, "dataToolbar2"), "cmdAdd");
                dialog = Application.OpenForms.Cast<Form>().Last(f => f.Text == "Выбор специальности");
                string[] offeredAgain = Names((DataGridView)Client.Find(dialog, "dgvProfessions"), "colName", tag);
                Client.Click(dialog, "btnCancel", DialogResult.OK);

                // Сохранить is answered with Yes; the array returned in this position must stay
                // empty for the first test to pass.
                messages = messages.Concat(Client.Click(card, "btnSave", DialogResult.Yes)).ToArray();
                Client.CloseAll();
                // The order here matches seen[0] to seen[3] in the test.
                return new[] { offered, specialities, offeredAgain, messages };
            }

            /// <summary>Справочник ВУЗов → Добавить. Gives the education type the new card shows.</summary>
            public object NewUniversityType()
            {
                Press(OpenList(), "cmdAdd");
                Form card = Application.OpenForms.Cast<Form>().Last(f => f.Text == "Карточка ВУЗа");
                // Read before CloseAll, while the card still exists.
                object type = ((ComboBox)Client.Find(card, "vcbEducationTypeId")).SelectedValue;
                Client.CloseAll();
                return type;
            }

            /// <summary>Справочник ВУЗов: the town chosen in the city filter, Обновить. Gives the town and name of each university listed.</summary>
            public string[] Filter(int townId, string tag)
            {
                Form list = OpenList();
                Control city = Client.Find(list, "lluCity");
                // Same reflection route as the card's town lookup, here on the list's city filter.
                city.GetType().GetProperty("SelectedValue").SetValue(city, townId);
                Press(list, "cmdRefresh");
                var grid = (DataGridView)Client.Find(list, "dgvItems");
                string[] listed = grid.Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["colEducationalOrganizationCity"].FormattedValue + "|" + r.Cells["colEducationalOrganizationName"].FormattedValue)
                    .Where(n => n.Contains(tag)).ToArray();
                Client.CloseAll();
                return listed;
            }
        }
    }
}
