/*
 * These tests check client-side rules of the interface layer, from validation and filtering
 * helpers to grids, fee mapping and users' lookups, mostly against in-memory controls and values.
 * The two lookup tests first insert a blocked user into the database through Client.Sql. They then
 * run LookupScenario in the client's own domain through Client.Run, passing the client folder and
 * this domain's configuration file, and only plain values such as a bool or a string array come
 * back. The fee test switches ClientSettings.NPCase, which is global, and puts the saved value
 * back in a finally block so other tests see it unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BLL.Declension;
using FSLib.Declension;
using DeclensionCase = BLL.Declension.DeclensionCase;
using TelreDor.UI.Core.Attributes.ValidationAttributes;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.UI.Core.Controls;
using TelreDor.UI.Core.Controls.Columns;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Events;
using TelreDor.UI.Core.Filters;
using TelreDor.UI.Adapters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using TelreDor.WCFServer.DataContracts.LookUpViews;
using TelreDor.ZenraLin;
using Xunit;
using AuthorizationAccess = TelreDor.LORREVIA.FormPlugins.Core.Authorization.DataAccess;

namespace Tests.UI
{
    using Client = Shared.Client;

    public class UiRulesTests
    {
        [Fact]
        public void FullNamesDeclineByGender()
        {
            // Surname, name and patronymic are declined together and joined by single spaces, and
            // the gender argument chooses the endings: the feminine Петрова/Анна/Сергеевна in
            // Datel becomes Петровой Анне Сергеевне.
            Assert.Equal("Иванова Ивана Ивановича",
                DeclensionBLL.GetSNPDeclension("Иванов", "Иван", "Иванович", Gender.MasculineGender, DeclensionCase.Rodit));
            Assert.Equal("Петровой Анне Сергеевне",
                DeclensionBLL.GetSNPDeclension("Петрова", "Анна", "Сергеевна", Gender.FeminineGender, DeclensionCase.Datel));
            // A null patronymic is dropped without leaving a trailing space, and Imenit gives the
            // words back unchanged.
            Assert.Equal("Иванов Иван", DeclensionBLL.GetSNPDeclension("Иванов", "Иван", null, Gender.MasculineGender, DeclensionCase.Imenit));
        }

        [Fact]
        public void FieldLengthAcceptsOnlyTextWithinItsBounds()
        {
            // With bounds 2 and 4, "abc" (length 3) lies between them, while "a" (1) and "abcde"
            // (5) fall outside.
            var length = new FieldLengthAttribute { MinLenght = 2, MaxLenght = 4 };

            Assert.True(length.IsValid("abc"));
            Assert.False(length.IsValid("a"));
            Assert.False(length.IsValid("abcde"));
            // A null value counts as invalid rather than as an empty field that is skipped.
            Assert.False(length.IsValid(null));
            // A non-string value is rejected by throwing, not by returning false, and
            // Assert.Throws matches the exact type Exception, so a derived exception type would
            // not satisfy it.
            Assert.Throws<Exception>(() => length.IsValid(5));
            // The required-field message puts the field's display name after a fixed text.
            Assert.Equal("Требуется заполнение поля: ИНН", new FieldRequiredAttribute().FormatErrorMessage("ИНН"));
        }

        [Fact]
        public void TextFilterReportsEditsAndUndoRestoresTheAcceptedText()
        {
            var box = new VKTextBox { Text = "ООО" };
            var filters = new FilterList();
            var changes = new List<string>();
            // The handler is attached before the filter is added, so any event raised while the
            // filter is registered is recorded as well.
            filters.FilterChanged += (sender, e) => changes.Add(e.FilterName);
            // The box already holds "ООО" when the filter is added, and Undo below brings back
            // exactly that text.
            filters.Add<TextBoxFilter>("Name", box, false, true);

            box.Text = "ООО Ромашка";
            filters["Name"].Undo();

            // Across the edit and the Undo together, exactly one FilterChanged is expected, and it
            // carries the filter's name "Name".
            Assert.Equal(new[] { "Name" }, changes);
            Assert.Equal("ООО", box.Text);
        }

        [Fact]
        public void GridColumnMenuAndExportChoiceCoverEveryTitledColumn()
        {
            using (var form = new Form())
            {
                // IsAllowChangeColumnsVisible is switched on before ContextMenuInitialize, which
                // builds the context menu that is read below.
                var grid = new CoreDataGridView { Name = "dgvItems", IsAllowChangeColumnsVisible = true };
                form.Controls.Add(grid);
                // The check column has an empty header, and the menu is expected to list only
                // Наименование and ИНН, so a column without header text gets no menu item.
                grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Check", HeaderText = "" });
                grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Name", HeaderText = "Наименование", DataPropertyName = "Name" });
                grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "INN", HeaderText = "ИНН", DataPropertyName = "INN" });

                grid.ContextMenuInitialize();
                // Column items are picked out of the menu by a Tag holding a DataGridViewColumn,
                // so any other entries the menu has are ignored.
                Assert.Equal(new[] { "Наименование", "ИНН" }, grid.ContextMenuStrip.Items.OfType<ToolStripMenuItem>().Where(i => i.Tag is DataGridViewColumn).Select(i => i.Text));

                // Each pair holds a header text and the column's name.
                grid.SaveSelectedForExportToExcelColumns(new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("Наименование", "Name"), new KeyValuePair<string, string>("ИНН", "INN") });
                // The second call lists only ИНН, and afterwards Name is no longer selected, so
                // each save replaces the whole export selection instead of adding to it.
                grid.SaveSelectedForExportToExcelColumns(new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("ИНН", "INN") });
                // Settings are looked up by the column's Name, not by its header text.
                Assert.False(grid.GetColumnSettings("Name").IsSelectedForExportToExcel);
                Assert.True(grid.GetColumnSettings("INN").IsSelectedForExportToExcel);
            }
        }

        [Fact]
        public void LinksOfTheFirstRowArePaintedUnderTheMouse()
        {
            using (var form = new Form { Width = 400, Height = 300 })
            {
                var grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
                grid.Columns.Add(new MultiLinkColumnCustom { Width = 300 });
                form.Controls.Add(grid);
                // The form is shown before the rectangle is read, because GetCellDisplayRectangle
                // returns an empty rectangle for a cell that is not displayed.
                form.Show();
                grid.Rows.Add();
                // A 60-pixel row leaves vertical room for both link texts in the one cell.
                grid.Rows[0].Height = 60;
                grid.Rows[0].Cells[0].Value = new List<MultiLinkColumnCustomData> { new MultiLinkColumnCustomData("Диплом", Guid.NewGuid()), new MultiLinkColumnCustomData("Удостоверение", Guid.NewGuid()) };
                // The real system cursor is moved 5 pixels right and down from the cell's top-left
                // corner, so painting happens with the mouse over the cell.
                Cursor.Position = grid.PointToScreen(grid.GetCellDisplayRectangle(0, 0, true).Location + new System.Drawing.Size(5, 5));

                // Refresh repaints at once and DoEvents handles the pending messages; without an
                // assertion, the test passes as long as neither raises an exception.
                grid.Refresh();
                Application.DoEvents();
            }
        }

        [Fact]
        public void PaymentSourceGivesTheSameFeeTypeInBothImportFormats()
        {
            // The global import format is saved here so the finally block can restore it.
            int npCase = ClientSettings.NPCase;
            try
            {
                foreach (NPCaseEnum format in new[] { NPCaseEnum.ATOM, NPCaseEnum.Syneria })
                {
                    ClientSettings.NPCase = (int)format;
                    // Select is lazy, and Assert.Equal below enumerates it while NPCase still
                    // holds this loop's format, so every mapping runs under that format.
                    var fees = new[] { "Вступительный взнос", "Взнос в компенсационный фонд", "Членские взносы" }.Select(source =>
                    {
                        var payment = new T_Payments();
                        string exceptions = string.Empty;
                        // The same three source texts go into the "НКО_Источник" field, and each
                        // one is expected to set PaymentFeeTypeId on the fresh payment.
                        new IntegrationModule().SetPaymentValue(payment, "НКО_Источник", source, ref exceptions);
                        return (FeeType?)payment.PaymentFeeTypeId;
                    });
                    // The expected fee types follow the order of the source texts: entry,
                    // compensation, member.
                    Assert.Equal(new FeeType?[] { FeeType.EnterFee, FeeType.CompensationFee, FeeType.MemberFee }, fees);
                }
            }
            finally
            {
                ClientSettings.NPCase = npCase;
            }
        }

        [Fact]
        public void LookupRefreshedWithAFilterSelectsTheFirstItemWithinIt()
        {
            // Inserting a blocked user guarantees that the blocked-users filter has at least one
            // row to select.
            BlockedUser();
            Assert.True(Client.Run<LookupScenario>(Client.Folder, AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).FirstOfBlockedUsersIsBlocked());
        }

        [Fact]
        public void OldLookupDialogListsOnlyTheItemsTheClientFilterLetsThrough()
        {
            string login = BlockedUser();
            // The login is unique to this run, so a client filter that lets only it through must
            // list exactly that one login.
            Assert.Equal(new[] { login }, Client.Run<LookupScenario>(Client.Folder, AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).UsersListedUnderClientFilter(login));
        }

        private static string BlockedUser()
        {
            // The tick count makes each run's login unique, so rows left behind by earlier runs do
            // not collide with it.
            string login = "blocked" + DateTime.Now.Ticks;
            // @p0 is used for both the login and the name, and the password is the hash of the
            // login itself.
            Client.Sql(@"INSERT INTO t_user (changeuserid, changedate, login, password, workstarteddate, isblocked, name, isorganization, gid)
                VALUES (1, now(), @p0, @p1, now(), true, @p0, false, gen_random_uuid())", login, HashHelper.ComputeHash(login));
            return login;
        }

        /// <summary>A users' lookup put on the main window of the administrator's client, in the client's own domain.</summary>
        public class LookupScenario : MarshalByRefObject
        {
            /// <summary>
            /// Logs the presenter in, authenticates as admin through the authorization service, and
            /// shows the main form; the Assert stops the scenario if authentication fails.
            /// </summary>
            private static BaseForm MainWindow()
            {
                var presenter = new MainPresenter();
                presenter.LogIn();
                var access = presenter.ProvideSingleService<AuthorizationAccess>();
                access.Login = "admin";
                access.HashPassword = HashHelper.ComputeHash("admin");
                Assert.True(access.Authentication());
                return (BaseForm)presenter.Show(new FormParameterList(FormKeys.MainForm));
            }

            /// <summary>Whether the user the lookup selects once refreshed with the filter of blocked users is blocked.</summary>
            public bool FirstOfBlockedUsersIsBlocked()
            {
                BaseForm main = MainWindow();
                var users = new LightLookUp { LookUpType = LookUpEnum.User };
                main.Controls.Add(users);
                // InitializeControlsAdapter is called only after the lookup has joined the form's
                // controls.
                main.InitializeControlsAdapter();
                // The parameter asks for users whose blocked field is true, and the lookup is
                // expected to select the first item within that filter.
                users.RefreshFilters(new FormParameterList(new Parameter { Name = UserLookUpItem.IsBlockedField, Value = true }));
                // If nothing is selected, the cast yields null, reading IsBlocked throws, and the
                // test fails.
                bool blocked = ((UserLookUpItem)users.SelectedItem).IsBlocked;
                // The flag is read before all windows are closed, and only the bool crosses back
                // to the test's domain.
                Client.CloseAll();
                return blocked;
            }

            /// <summary>The logins the old lookup's dialog lists when the client filter lets only the one login through.</summary>
            public string[] UsersListedUnderClientFilter(string login)
            {
                BaseForm main = MainWindow();
                var users = new LightLookUpOld { LookUpType = LightLookUpType.User };
                main.Controls.Add(users);
                main.InitializeControlsAdapter();
                // The client filter keeps only items whose Login equals the given login.
                users.BeforeLookUpClientFilter += (s, e) => e.Data = item => ((UserLookUpItem)item).Login == login;
                var listed = new List<string>();
                // This is the Windows Forms timer, so its Tick runs on the UI thread through the
                // message loop that the modal ShowDialog keeps running.
                var timer = new Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    LightLookUpDialog dialog = Application.OpenForms.OfType<LightLookUpDialog>().FirstOrDefault();
                    // Until the dialog has opened, each tick (every 300 ms) finds nothing and
                    // returns.
                    if (dialog == null)
                        return;
                    // The timer is stopped before the dialog closes, so no later tick reads a
                    // closed dialog.
                    timer.Stop();
                    listed.AddRange(dialog.DataSource.Cast<UserLookUpItem>().Select(u => u.Login));
                    dialog.Close();
                };
                timer.Start();
                // ShowDialog blocks until the timer closes the dialog, after the listed logins
                // have been copied.
                users.ShowDialog();
                Client.CloseAll();
                return listed.ToArray();
            }
        }
    }
}
