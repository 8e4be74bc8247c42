/*
 * Sends mail from the client through scenarios run in a second application domain, and checks what
 * arrives in a local Maildir inbox read by Delivered. Each test adds members whose addresses are
 * made unique by the current ticks, runs one scenario method and gets back the texts its clicks
 * returned. The scenario methods drive a mass mailing card, the bills journal or the remarks
 * journal. Two tests stop postfix through Postfix, repeat a send, and restart it in finally, so
 * that error texts and stored statuses can be checked.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.ZenraLin;
using Xunit;
using AuthorizationAccess = TelreDor.LORREVIA.FormPlugins.Core.Authorization.DataAccess;

namespace Tests.Mail
{
    using Tests.Shared;

    /// <summary>
    /// Mail through the SMTP settings of the database to this machine's receiver (.ci/smtp.sh: postfix on 127.0.0.1:25,
    /// a copy a recipient in one Maildir): the mass mailing card (038) through the DAL's MailManager, the bills journal (037)
    /// through 036's Mailer. One class: two tests stop the receiver for a while.
    /// </summary>
    public class MailTests
    {
        /// <summary>
        /// The Maildir folder where each delivered message appears as a file; Delivered reads every
        /// file in it.
        /// </summary>
        private const string Inbox = "/var/mail/backend/inbox/new";

        /// <summary>The messages delivered to the address, headers decoded.</summary>
        internal static List<string> Delivered(string address)
        {
            // The folder may not exist before any delivery, and an empty list makes the callers'
            // Count checks false instead of throwing.
            if (!Directory.Exists(Inbox)) return new List<string>();
            // A message matches when a Delivered-To line ends in a newline right after the
            // address, so an address that is a prefix of another does not match. Each Q-encoded
            // UTF-8 word is decoded: underscores become spaces, each =XX becomes that hex byte,
            // and any other character becomes its own byte. For example, =?utf-8?Q?Hi_=41?= gives
            // "Hi A".
            return Directory.GetFiles(Inbox).Select(File.ReadAllText)
                .Where(m => m.Contains("Delivered-To: " + address + "\n"))
                .Select(m => Regex.Replace(m, @"=\?utf-8\?Q\?(.*?)\?=", w => Encoding.UTF8.GetString(
                    Regex.Matches(w.Groups[1].Value.Replace('_', ' '), "=([0-9A-F]{2})|.").Cast<Match>()
                        .Select(c => c.Groups[1].Success ? Convert.ToByte(c.Groups[1].Value, 16) : (byte)c.Value[0]).ToArray()), RegexOptions.IgnoreCase))
                .ToList();
        }

        /// <summary>
        /// Runs postfix with the command, waits for the process to exit, then waits for port 25 to
        /// be listening or closed as listening says.
        /// </summary>
        private static void Postfix(string command, bool listening)
        {
            // UseShellExecute false starts the postfix executable directly; the process is
            // disposed once it has exited.
            using (Process postfix = Process.Start(new ProcessStartInfo("postfix", command) { UseShellExecute = false }))
                postfix.WaitForExit();
            Client.WaitForPort(25, listening);
        }

        [Fact]
        public void MailingWithTwoRecipientsSendsEachTheSubjectAndBody()
        {
            // The tag marks every address, subject and body of this run, so Delivered and the SQL
            // below match only this run's mail.
            string tag = DateTime.Now.Ticks.ToString();
            var recipients = new[] { "first" + tag + "@corpmail.example", "second" + tag + "@corpmail.example" };
            // Each member's first argument is the tag's last 9 digits plus its index, e.g. a tag
            // ending 123456789 gives 1234567890 and 1234567891; the returned values become the
            // recipients' SROMemberId.
            int[] members = recipients.Select((r, i) => Client.AddMember(tag.Substring(tag.Length - 9) + i, r)).ToArray();

            // seen holds the texts returned by the card's send click.
            string[] seen = Client.Run<Scenario>(Client.Folder, AppDomain.CurrentDomain.SetupInformation.ConfigurationFile)
                .SendMailing(members, recipients, "Subject " + tag, "Body " + tag);

            Assert.Contains("Рассылка сообщений выполнена", seen);
            // Delivery through postfix is not immediate, so Client.WaitFor polls until both
            // addresses have a message, with 20 as its limit.
            Client.WaitFor(() => recipients.All(r => Delivered(r).Count > 0), 20);
            foreach (string recipient in recipients)
            {
                // Exactly one message per recipient: each address is sent the mailing once, though
                // it has two recipients.
                string message = Assert.Single(Delivered(recipient));
                // The subject is checked up to its newline, so a longer subject would not pass.
                Assert.Contains("Subject: Subject " + tag + "\n", message);
                Assert.Contains("Body " + tag, message);
            }

            // a body never typed into: the message goes with an empty body, and its history row is written
            string silent = "silent" + tag + "@corpmail.example";
            // Index 9 after the same 9 digits keeps this member's first argument apart from the
            // first two.
            int member = Client.AddMember(tag.Substring(tag.Length - 9) + "9", silent);
            // A null body makes SendMailing skip the body box entirely.
            seen = Client.Run<Scenario>(Client.Folder, AppDomain.CurrentDomain.SetupInformation.ConfigurationFile)
                .SendMailing(new[] { member }, new[] { silent }, "Files only " + tag, null);
            Assert.Contains("Рассылка сообщений выполнена", seen);
            Client.WaitFor(() => Delivered(silent).Count > 0, 20);
            Assert.Contains("Subject: Files only " + tag + "\n", Assert.Single(Delivered(silent)));
            // The history row is found by this subject; its body must equal the empty string.
            Assert.Equal("", Client.Sql("SELECT body FROM t_forwardedmail WHERE subject = @p0", "Files only " + tag));
        }

        [Fact]
        public void MailingWithTheServerStoppedShowsTheRecipientsError()
        {
            // Here the member's first argument is the tag's last 10 digits.
            string tag = DateTime.Now.Ticks.ToString(), mail = "stopped" + tag + "@corpmail.example";
            int member = Client.AddMember(tag.Substring(tag.Length - 10), mail);
            string[] seen;

            // The receiver is stopped, and port 25 is awaited closed, before the card sends.
            Postfix("stop", false);
            try
            {
                // seen is assigned only here; if the scenario throws, the exception propagates
                // after the restart, so seen is never read unassigned.
                seen = Client.Run<Scenario>(Client.Folder, AppDomain.CurrentDomain.SetupInformation.ConfigurationFile)
                    .SendMailing(new[] { member }, new[] { mail }, "Stopped " + tag, "Body " + tag);
            }
            finally
            {
                // Restarted in finally, so later tests find the receiver listening even when the
                // scenario fails.
                Postfix("start", true);
            }
            Assert.DoesNotContain("Рассылка сообщений выполнена", seen);
            // The error is reported per recipient: one text starts with the address and "
            // Ошибка:".
            Assert.Contains(seen, s => s.StartsWith(mail + " Ошибка:"));
        }

        [Fact]
        public void BillIsMailedAndWithTheServerStoppedTheMailersErrorIsShown()
        {
            // inn, the tag's last 10 digits, is what the bills journal is filtered by below.
            string tag = DateTime.Now.Ticks.ToString(), inn = tag.Substring(tag.Length - 10), mail = "bill" + tag + "@corpmail.example";
            string folder = Path.Combine(Path.GetTempPath(), "bill" + tag);
            // A folder per run holds the bill and its signature file, and is deleted recursively
            // at the end.
            Directory.CreateDirectory(folder);
            string bill = Path.Combine(folder, "bill.xlsx");
            File.WriteAllText(bill, "bill");
            File.WriteAllText(bill + ".sig", "signature"); // what signing leaves beside the bill; signing itself does not run here
            int member = Client.AddMember(inn, mail);
            // One statement inserts the member's operation and, from its returned id, a bill with
            // status 3 that points at the bill file and the .sig file, with isdetachsign true.
            Client.Sql(@"WITH o AS (INSERT INTO t_sromemberformoperation (changeuserid, changedate, date, sroid, operationtypeid, feetypeid,
                    sromemberformid, amount, issend, gid) VALUES (1, now(), now(), 15, 1, 3, @p0, 1000, false, gen_random_uuid()) RETURNING id)
                INSERT INTO t_feesignedbill (changeuserid, changedate, sromemberformoperationid, feesignedstatusid, filepath, filesignpath,
                    billcreationdate, billsigndate, isdetachsign, gid)
                SELECT 1, now(), o.id, 3, @p1, @p2, now(), now(), true, gen_random_uuid() FROM o",
                member, bill, bill + ".sig");
            // Reused for both scenario runs below.
            string config = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;

            string[] seen = Client.Run<Scenario>(Client.Folder, config).MailBill(inn);

            Assert.Contains("Отправка счетов по E-mail завершена успешно!", seen);
            Client.WaitFor(() => Delivered(mail).Count > 0, 20);
            string message = Assert.Single(Delivered(mail));
            Assert.Contains("Subject: Счет на оплату взноса\n", message);
            // The file names are checked with their trailing newline, so bill.xlsx cannot be
            // satisfied by bill.xlsx.sig.
            Assert.Contains("filename=bill.xlsx\n", message);
            Assert.Contains("filename=bill.xlsx.sig\n", message);
            // After the successful send, the bill's status must be 4 instead of the 3 it was
            // inserted with.
            Assert.Equal(4, Convert.ToInt32(Client.Sql("SELECT feesignedstatusid FROM t_feesignedbill b JOIN t_sromemberformoperation o ON o.id = b.sromemberformoperationid WHERE o.sromemberformid = @p0", member)));

            // Second run with the receiver stopped: the same bill, now already sent, is mailed
            // again.
            Postfix("stop", false);
            try
            {
                seen = Client.Run<Scenario>(Client.Folder, config).MailBill(inn);
            }
            finally
            {
                Postfix("start", true);
            }
            // The bill was sent in the first run, so the resend question must appear among the
            // texts MailBill's click returned.
            Assert.Contains("В выбранном наборе присутствуют уже отправленные счета. Отправить их повторно?", seen);
            Assert.Contains(seen, s => s.StartsWith("Отправка счетов по E-mail завершена. Во время создания некоторых E-mail'ов произошли ошибки."));
            // Status and error message are joined by a space; with || a NULL errormessage makes
            // the whole value NULL, which cannot satisfy the pattern below.
            string status = (string)Client.Sql(@"SELECT b.feesignedstatusid || ' ' || b.errormessage FROM t_feesignedbill b
                JOIN t_sromemberformoperation o ON o.id = b.sromemberformoperationid WHERE o.sromemberformid = @p0", member);
            Assert.Matches("^7 .+", status); // BillSignMailError with MailResult's message (SmtpClient's own words)
            Directory.Delete(folder, true);
        }

        [Fact]
        public void AnketaRemarkOfAMemberOfTheChosenSROIsMailedFromTheRemarksJournal()
        {
            // The tag makes inn and the address unique; inn also fills the remarks' organization
            // and inn columns.
            string tag = DateTime.Now.Ticks.ToString(), inn = tag.Substring(tag.Length - 10), mail = "remarks" + tag + "@corpmail.example";
            int member = Client.AddMember(inn, mail);
            // The member's applications to the SROs with ids 15 and 17; a remark on its anketa and one on its application to 17
            Client.Sql(@"WITH a AS (INSERT INTO t_entryapplication (changeuserid, changedate, number, registrationdate, sroid, receiveuserid, statusid,
                    sromemberid, entryapplicationdate, typeid, periodid, isdeleted, gid) VALUES (1, now(), '15', now(), 15, 1, 4, @p0, now(), 1, 1, false,
                    gen_random_uuid()), (1, now(), '17', now(), 17, 1, 4, @p0, now(), 1, 1, false, gen_random_uuid()) RETURNING id, sroid),
                r AS (INSERT INTO t_entityrecommendation (levelid, ismanual, value, isgeneral, gid) VALUES (3, false, 'Замечание', true, gen_random_uuid()) RETURNING id)
                INSERT INTO t_sromemberformentityrecommendation (createdate, userid, entitystereotypeid, entitytypeid, entityrecommendationid, value,
                    sromemberformid, entryapplicationid, ischecked, isclosed, isgeneral, ismanual, issent, organization, inn, gid)
                SELECT now(), 1, x.s, x.s, r.id, x.v, @p0, (SELECT id FROM a WHERE a.sroid = x.sro), false, false, true, false, false, 'ООО ' || @p1, @p1,
                    gen_random_uuid() FROM r, (VALUES (8, 'Анкета не подписана', NULL), (9, 'Заявка не подписана', 17)) AS x (s, v, sro)", member, inn);

            // SendRemarks filters the remarks journal by inn and sends with SRO 15 chosen in the
            // dialog.
            string[] seen = Client.Run<Scenario>(Client.Folder, AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).SendRemarks(inn);

            Assert.Contains("Сообщение отправлено", seen);
            Client.WaitFor(() => Delivered(mail).Count > 0, 20);
            string message = Assert.Single(Delivered(mail));
            // The body after the first blank line is decoded from base64 as UTF-8 and must be only
            // the anketa remark, so the remark on the application to SRO 17 must be left out.
            Assert.Equal("Анкета не подписана", Encoding.UTF8.GetString(Convert.FromBase64String(message.Substring(message.IndexOf("\n\n") + 2))));
        }

        /// <summary>
        /// Each public method logs in afresh, drives one form and closes all forms before returning
        /// the texts its click produced.
        /// </summary>
        public class Scenario : MarshalByRefObject
        {
            /// <summary>
            /// Logs in as admin with the hash of "admin" and shows the main form before the caller
            /// opens its own form by key.
            /// </summary>
            private MainPresenter LogIn()
            {
                var presenter = new MainPresenter();
                presenter.LogIn();
                var access = presenter.ProvideSingleService<AuthorizationAccess>();
                access.Login = "admin";
                access.HashPassword = HashHelper.ComputeHash("admin");
                Assert.True(access.Authentication());
                presenter.Show(new FormParameterList(FormKeys.MainForm));
                return presenter;
            }

            /// <summary>A new card of the SRO with id 15 filled as a user fills it (the body left untouched when null), and sent by its "Отправить".</summary>
            public string[] SendMailing(int[] members, string[] recipients, string subject, string body)
            {
                // The card is opened by key with SRO id 15, the subject as its header and the
                // e-mail mailing type.
                var card = (Form)LogIn().Show(new FormParameterList("Карточка рассылки", new[]
                {
                    new Parameter("SROId", 15), new Parameter("MailingHeader", subject), new Parameter("MailingType", MailingTypes.EMail)
                }));
                // The subject is typed into the box as well as passed as a parameter.
                Client.Find(card, "vtbMailSubject").Text = subject;
                if (body != null)
                    Client.Find(card, "vtbMailBody").Text = body;
                // Recipients are added through the card's non-public Add(string, StateEntity),
                // found by reflection; members and recipients are paired by index, so recipients
                // must be at least as long as members.
                for (int i = 0; i < members.Length; i++)
                    card.GetType().GetMethod("Add", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new[] { typeof(string), typeof(TelreDor.WCFServer.DataContracts.Base.StateEntity) }, null)
                        .Invoke(card, new object[] { "T_MassMailingRecipient", new T_MassMailingRecipient { SROMemberId = members[i], Email = recipients[i] } });
                // The returned texts are copied to an array before CloseAll.
                string[] seen = Client.Click(card, "btnSendEmail", DialogResult.Yes).ToArray();
                Client.CloseAll();
                return seen;
            }

            /// <summary>The bills journal filtered to the SRO with id 15 and the organization's INN, its first bill mailed.</summary>
            public string[] MailBill(string inn)
            {
                var journal = (Form)LogIn().Show(new FormParameterList("Журнал выставления счетов"));
                // SelectedValue is set through reflection on the control's runtime type, choosing
                // SRO 15.
                Client.Find(journal, "lluSROId").GetType().GetProperty("SelectedValue").SetValue(Client.Find(journal, "lluSROId"), 15);
                Client.Find(journal, "vtbOrganizationINN").Text = inn;
                Client.Click(journal, "cmdRefresh", DialogResult.OK);
                var grid = (DataGridView)Client.Find(journal, "dgvItems");
                // The INN filter must leave exactly the one bill the test inserted.
                Assert.Equal(1, grid.Rows.Count);
                // The row is selected so that btnMailSign acts on it.
                grid.Rows[0].Selected = true;
                string[] seen = Client.Click(journal, "btnMailSign", DialogResult.Yes).ToArray();
                Client.CloseAll();
                return seen;
            }

            /// <summary>Журнал замечаний по анкете/заявке with the organization's INN, "Отправить по почте" with the SRO with id 15 chosen in its dialog.</summary>
            public string[] SendRemarks(string inn)
            {
                var journal = (Form)LogIn().Show(new FormParameterList("Журнал замечаний по анкете/заявке"));
                Client.Find(journal, "vtbINN").Text = inn;
                // The SRO dialog is modal, so a timer polls for it every 300 ms, chooses SRO 15
                // and presses OK.
                var chooser = new Timer { Interval = 300 };
                chooser.Tick += (s, e) =>
                {
                    // Looks for a visible FRMSROMemberFormEntityRecommendationSendDialog; until
                    // one exists the tick does nothing.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "FRMSROMemberFormEntityRecommendationSendDialog");
                    if (dialog == null) return;
                    Client.Find(dialog, "lluSROId").GetType().GetProperty("SelectedValue").SetValue(Client.Find(dialog, "lluSROId"), 15);
                    ((IButtonControl)Client.Find(dialog, "btnOK")).PerformClick();
                };
                chooser.Start();
                // An Answerer is started before the mail button's click, and its Seen is what the
                // method returns.
                using (var answerer = new Answerer())
                {
                    answerer.Start(DialogResult.OK, null);
                    ((IButtonControl)Client.Find(Client.Find(journal, "tbbMail"), "btn")).PerformClick();
                    // Stopped once the click returns, after the dialog has been handled.
                    chooser.Stop();
                    Client.CloseAll();
                    // Returned inside the using block, before the answerer is disposed.
                    return answerer.Seen;
                }
            }
        }
    }
}
