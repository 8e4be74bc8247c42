/*
 * Inserts a document template with a unique caption and writes a temp file. In another application
 * domain it opens the templates list, finds the template's row and invokes its document cell's
 * content click. A timer works through the forms that click opens in numbered stages: the bound
 * documents list and its Добавить, the file dialog, the card's OK, and closing the list once it
 * has one row. The scenario returns the cell's value afterwards, and the test expects 1. The test
 * also expects the file's bytes under the template, and one attachment named after the file on a
 * mass mailing that uses the template.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Reflection;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.Helpers;
using TelreDor.ZenraLin;
using Xunit;
using AuthorizationAccess = TelreDor.LORREVIA.FormPlugins.Core.Authorization.DataAccess;

namespace Tests.LinkedDocuments
{
    using Client = Shared.Client;

    /// <summary>
    /// Шаблоны документов (007): a saved template's document cell opens "Присоединенные документы" (015) through
    /// LinkedDocumentsController; a file added there through its card is stored under the template, and the cell gets the count;
    /// a mass mailing that uses the template sends the file with its mail.
    /// </summary>
    public class LinkedDocumentsTests
    {
        [Fact]
        public void FileAttachedToASavedTemplateIsStoredAndCounted()
        {
            // Ticks make the file name unique; the caption uses their last 8 digits, so ticks
            // ending in 12345678 give "Шаблон 12345678".
            string tag = DateTime.Now.Ticks.ToString(), caption = "Шаблон " + tag.Substring(tag.Length - 8);
            // RETURNING id gives the template's id, used below to find its linked document and to
            // link the mailing to it.
            int templateId = Convert.ToInt32(Client.Sql(@"INSERT INTO t_attachedwordtemplate (templatecaption, changeuserid, changedate, gid)
                VALUES (@p0, 1, now(), gen_random_uuid()) RETURNING id", caption));
            string file = Path.Combine(Path.GetTempPath(), "template" + tag + ".txt");
            File.WriteAllText(file, "attached " + tag);

            int count = Client.Run<Scenario>(Client.Folder, AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).AttachFile(caption, file);

            Assert.Equal(1, count);
            // The stored body must match the file byte for byte; its header is found by the
            // template stereotype and the template's id as row id, and deleted headers are
            // excluded.
            Assert.Equal(File.ReadAllBytes(file), (byte[])Client.Sql(@"SELECT d.documentbody FROM t_linkeddocumentheader h
                JOIN t_linkeddocumentdetail d ON d.documentheaderid = h.id WHERE h.linkstereotypeid = @p0 AND h.rowid = @p1 AND NOT h.isdeleted",
                (int)DocumentStereotypes.AttachedWordTemplateDocuments, templateId));

            // The mailing refers to the template through attachedtemplateid; its number and name
            // both take the caption.
            int mailingId = Convert.ToInt32(Client.Sql(@"INSERT INTO t_massmailing (changeuserid, changedate, number, creationdate, name, statusid,
                companyid, sendbymail, sendbyfax, attachedtemplateid, gid) VALUES (1, now(), @p0, now(), @p0, 1, 15, true, false, @p1, gen_random_uuid())
                RETURNING id", caption, templateId));
            using (var dc = new MainDataClassesDataContext(new UserContext { UserId = 1 }))
            {
                // MessageCast builds messages for the mass-mailing type from the given ids, and
                // the result is indexed by the mailing id.
                MailMessage mail = MessageHelper.MessageCast(dc, SendMessageType.SendMassMailing, new List<int> { mailingId })[mailingId];
                // Assert.Single demands exactly one attachment, and it must carry the temp file's
                // name.
                Assert.Equal(Path.GetFileName(file), Assert.Single(mail.Attachments).Name);
            }
            // Reached only when every assertion passes; a failure leaves the file in the temp
            // folder.
            File.Delete(file);
        }

        public class Scenario : MarshalByRefObject
        {
            /// <summary>
            /// The template's cell clicked; in the list that opens, Добавить, the file chosen in the file dialog, OK of the card,
            /// and the list closed. The count the cell then holds.
            /// </summary>
            public int AttachFile(string caption, string file)
            {
                var presenter = new MainPresenter();
                presenter.LogIn();
                var access = presenter.ProvideSingleService<AuthorizationAccess>();
                access.Login = "admin";
                access.HashPassword = HashHelper.ComputeHash("admin");
                Assert.True(access.Authentication());
                presenter.Show(new FormParameterList(FormKeys.MainForm));
                var templates = (Form)presenter.Show(new FormParameterList("Шаблоны документов"));
                Client.Click(templates, "cmdRefresh", DialogResult.OK);
                // The row is found by caption among rows bound to T_AttachedWordTemplate; Single
                // throws unless exactly one matches.
                DataGridViewCell cell = ((DataGridView)Client.Find(templates, "dgvItems")).Rows.Cast<DataGridViewRow>()
                    .Single(r => ((T_AttachedWordTemplate)r.DataBoundItem).TemplateCaption == caption).Cells["colAttachedDocumentName"];

                // stage counts the steps already posted; ticks counts timer ticks, so 120 ticks at
                // 500 ms is about a minute.
                int stage = 0, ticks = 0;
                var timer = new Timer { Interval = 500 };
                // The content click below blocks until the list closes, so every later step runs
                // from this handler on the UI thread.
                timer.Tick += (s, e) =>
                {
                    // The newest visible form is the one the next step acts on, and Last throws if
                    // none is visible; the list is looked up separately for the timeout.
                    Form newest = Application.OpenForms.Cast<Form>().Last(f => f.Visible);
                    Form list = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "FRMDocumentBindingList");
                    if (++ticks > 120 && list != null) { list.Close(); return; }   // not to hang when a step fails
                    string name = newest.GetType().Name;
                    if (name == "UIMessage") { newest.Close(); return; }   // e.g. a form refused: the cell keeps 0
                    // Each branch fires only when its stage matches and the newest form has the
                    // expected type name. Post raises the stage before the action runs, so a later
                    // tick cannot repeat a step that is still pending.
                    if (stage == 0 && name == "FRMDocumentBindingList")
                        Post(newest, () => Client.Click(newest, "cmdAdd", DialogResult.OK), ref stage);
                    else if (stage == 1 && name == "DialogForm")
                        Post(newest, () => ChooseFile(newest, file), ref stage);
                    else if (stage == 2 && name == "FRMDocumentBindingAdvancedCard")
                        Post(newest, () => Client.Click(newest, "btnOk", DialogResult.OK), ref stage);
                    else if (stage == 3 && name == "FRMDocumentBindingList" && ((DataGridView)Client.Find(newest, "dgvItems")).Rows.Count == 1)
                        Post(newest, newest.Close, ref stage);
                };
                timer.Start();
                try
                {
                    // the cell's content click, as a mouse click on it gives it; returns when the list is closed
                    typeof(DataGridViewCell).GetMethod("OnContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(cell, new object[] { new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex) });
                }
                finally
                {
                    // Stopped in finally, so the timer stops acting on forms even if the
                    // invocation throws.
                    timer.Stop();
                }
                // Convert.ToInt32 accepts the value in numeric or string form, and gives 0 for
                // null.
                int count = Convert.ToInt32(cell.Value);
                Client.CloseAll();
                return count;
            }

            /// <summary>
            /// Raises the stage at once and posts the action through BeginInvoke on the form, so
            /// the tick handler returns before the action opens any modal form.
            /// </summary>
            private static void Post(Form form, Action action, ref int stage)
            {
                stage++;
                form.BeginInvoke(action);
            }

            /// <summary>Mono's file dialog: its file name box and its Open button.</summary>
            private static void ChooseFile(Form dialogForm, string file)
            {
                // Instance fields of any visibility, used for both the hosting form's fields and
                // FileDialog's fields.
                const BindingFlags fields = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
                // Any field of the hosting form whose type is a CommonDialog is read, and the
                // first non-null value is taken as the dialog; First throws if none holds one.
                object dialog = dialogForm.GetType().GetFields(fields).Where(f => typeof(CommonDialog).IsAssignableFrom(f.FieldType))
                    .Select(f => f.GetValue(dialogForm)).First(d => d != null);
                ((Control)typeof(FileDialog).GetField("fileNameComboBox", fields).GetValue(dialog)).Text = file;
                ((Button)typeof(FileDialog).GetField("openSaveButton", fields).GetValue(dialog)).PerformClick();
            }
        }
    }
}
