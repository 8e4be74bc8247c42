/*
 * Drives the prescription types classifier in a second application domain. A scenario logs in as
 * admin and opens the list, then presses the add-table button while a timer fills the modal grid
 * dialog and presses its OK. The scenario returns the new grid's column headers joined by "|" and
 * its row count, then saves the list. The test checks those values and finds the saved
 * t_typerequirement row by the grid name in its grid text. That row must have isgrid true and an
 * xs:element for each column name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.ZenraLin;
using Xunit;
using AuthorizationAccess = TelreDor.LORREVIA.FormPlugins.Core.Authorization.DataAccess;

namespace Tests.GridDialog
{
    using Client = Shared.Client;

    /// <summary>
    /// Классификатор видов предписаний (031) → "Добавить таблицу" opens "Диалог конструктора гриды" through ControllerHelper.SetNewGrid:
    /// the table's name, rows, columns and their names given there become the new row's grid, saved in T_TypeRequirement.
    /// </summary>
    public class GridDialogTests
    {
        [Fact]
        public void TableOfThePrescriptionTypeIsBuiltByTheDialogAndSaved()
        {
            // Ticks make the name unique per run, so the LIKE queries below match only this run's
            // row even when earlier runs left rows behind.
            string gridName = "Нарушения" + DateTime.Now.Ticks;
            string[] columns = { "Нарушение", "Срок", "Отметка" };

            // Run executes inside the domain Client.Run sets up, and only the string array comes
            // back, so the grid has to be read there.
            string[] shown = Client.Run<Scenario>(Client.Folder, AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Run(gridName, columns);

            // Expected are the three headers in the order given, and "2" from the row count set in
            // the dialog.
            Assert.Equal(new[] { "Нарушение|Срок|Отметка", "2" }, shown);
            Assert.Equal(true, Client.Sql("SELECT isgrid FROM t_typerequirement WHERE grid LIKE '%' || @p0 || '%'", gridName));
            string grid = (string)Client.Sql("SELECT grid FROM t_typerequirement WHERE grid LIKE '%' || @p0 || '%'", gridName);
            // The stored grid is checked as text: each column name must appear as the name
            // attribute of an xs:element.
            Assert.All(columns, c => Assert.Contains("<xs:element name=\"" + c + "\"", grid));
        }

        /// <summary>
        /// Deriving from MarshalByRefObject lets calls on the scenario cross into the domain where
        /// the forms are created.
        /// </summary>
        public class Scenario : MarshalByRefObject
        {
            /// <summary>
            /// Добавить таблицу, the dialog filled in and OK, Сохранить. Gives the columns and the number of rows of the row's grid.
            /// </summary>
            public string[] Run(string gridName, string[] columns)
            {
                var presenter = new MainPresenter();
                presenter.LogIn();
                var access = presenter.ProvideSingleService<AuthorizationAccess>();
                access.Login = "admin";
                access.HashPassword = HashHelper.ComputeHash("admin");
                Assert.True(access.Authentication());
                presenter.Show(new FormParameterList(FormKeys.MainForm));
                var list = (Form)presenter.Show(new FormParameterList("Классификатор видов предписаний"));

                // The dialog is modal: a timer fills it in as the user would and presses OK
                var timer = new Timer { Interval = 300 };
                // Runs on the UI thread while the click below is blocked in the modal dialog; each
                // tick looks for the last visible FRMReportGridParam and does nothing until one
                // exists.
                timer.Tick += delegate
                {
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "FRMReportGridParam");
                    if (dialog == null) return;
                    // Stopped before filling in, so a later tick cannot fill the dialog again or
                    // press OK twice.
                    timer.Stop();
                    Client.Find(dialog, "vktbGridName").Text = gridName;
                    ((NumericUpDown)Client.Find(dialog, "vnudRowCount")).Value = 2;
                    ((NumericUpDown)Client.Find(dialog, "vnudColCount")).Value = columns.Length;
                    // The names go in after the column count is set; rows 0 to columns.Length - 1
                    // are indexed, so the list must have a row per column by then.
                    var names = (DataGridView)Client.Find(dialog, "dgvNameList");
                    for (int i = 0; i < columns.Length; i++)
                        names.Rows[i].Cells["colName"].Value = columns[i];
                    // The click is posted with BeginInvoke, so it runs after the tick handler has
                    // returned.
                    dialog.BeginInvoke((Action)((IButtonControl)Client.Find(dialog, "btnOK")).PerformClick);
                };
                timer.Start();
                // Blocks while the modal dialog is open; the OK posted by the timer ends it.
                Client.Click(list, "btAddTableOrder", DialogResult.OK);
                // Stopped again in case the dialog never appeared and the timer is still running.
                timer.Stop();

                // The new grid is shown in dgvGrid inside rgbDetail and is read before saving.
                DataGridView grid = (DataGridView)Client.Find(Client.Find(list, "rgbDetail"), "dgvGrid");
                string[] shown = { string.Join("|", grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)), grid.Rows.Count.ToString() };
                // The save comes after the grid is read, so the test's database checks see the row
                // as the dialog built it.
                Client.Click(list, "cmdSave", DialogResult.Yes);
                Client.CloseAll();
                return shown;
            }
        }
    }
}
