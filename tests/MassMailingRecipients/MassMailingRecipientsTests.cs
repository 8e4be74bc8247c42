using System;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.ZenraLin;
using Xunit;
using AuthorizationAccess = TelreDor.LORREVIA.FormPlugins.Core.Authorization.DataAccess;

namespace Tests.MassMailingRecipients
{
    using Client = Shared.Client;

    /// <summary>
    /// Карточка рассылки → the recipients' Добавить opens "Выбор адресата" (038): it lists the members of the SRO chosen in it
    /// that are not recipients yet; those chosen come back to the card, which adds them (FillRecipients), and the mail goes to each.
    /// </summary>
    public class MassMailingRecipientsTests
    {
        /// <summary>A member of the SRO with id 15 (an approved entry application of an admitted fellow); its INN.</summary>
        private static string AddSROMember(string inn, string mail)
        {
            int member = Client.AddMember(inn, mail);
            Client.Sql(@"WITH f AS (INSERT INTO t_memberfellow (changeuserid, changedate, sroid, registrationdate, number, decisiontypeid, decisiondate,
                    decisionuserid, isdeleted, sromemberformid, isexclude, gid, isregistrationdateautomaticrecovery, isregistrationdateapproved)
                VALUES (1, now(), 15, now(), '1', 2, now(), 1, false, @p0, false, gen_random_uuid(), false, false) RETURNING id)
                INSERT INTO t_entryapplication (changeuserid, changedate, memberfellowid, number, registrationdate, sroid, receiveuserid, statusid,
                    sromemberid, entryapplicationdate, typeid, periodid, isdeleted, gid)
                SELECT 1, now(), f.id, '1', now(), 15, 1, 4, @p0, now(), 1, 3, false, gen_random_uuid() FROM f", member);
            return inn;
        }

        [Fact]
        public void MembersChosenInTheDialogBecomeRecipientsAreNotOfferedAgainAndGetTheMail()
        {
            string tag = DateTime.Now.Ticks.ToString();
            string[] mails = { "h20d-1-" + tag + "@example.test", "h20d-2-" + tag + "@example.test" };
            string[] inns = mails.Select((m, i) => AddSROMember(tag.Substring(tag.Length - 9) + i, m)).ToArray();

            string[][] seen = Client.Run<Scenario>(Client.Folder, AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Run(inns, "Subject " + tag);

            Assert.Equal(inns, seen[0]);                     // both offered by the dialog
            Assert.Equal(mails, seen[1]);                    // both recipients of the card
            Assert.Empty(seen[2]);                           // not offered again
            Assert.Contains("Рассылка сообщений выполнена", seen[3]);
            Client.WaitFor(() => mails.All(m => Delivered(m, tag)), 20);
            Assert.All(mails, m => Assert.True(Delivered(m, tag)));
        }

        private static bool Delivered(string mail, string tag)
        {
            return Mail.MailTests.Delivered(mail).Any(m => m.Contains("Body " + tag));
        }

        public class Scenario : MarshalByRefObject
        {
            /// <summary>
            /// A new mailing of the SRO with id 15; Добавить, the SRO chosen in the dialog and the members of the INNs; Добавить again;
            /// Отправить. Gives the INNs the dialog offered, the card's recipients, the INNs offered the second time, the messages.
            /// </summary>
            public string[][] Run(string[] inns, string subject)
            {
                var presenter = new MainPresenter();
                presenter.LogIn();
                var access = presenter.ProvideSingleService<AuthorizationAccess>();
                access.Login = "admin";
                access.HashPassword = HashHelper.ComputeHash("admin");
                Assert.True(access.Authentication());
                presenter.Show(new FormParameterList(FormKeys.MainForm));
                var card = (Form)presenter.Show(new FormParameterList("Карточка рассылки", new[]
                {
                    new Parameter("SROId", 15), new Parameter("MailingHeader", subject), new Parameter("MailingType", MailingTypes.EMail)
                }));
                Client.Find(card, "vtbMailSubject").Text = subject;
                Client.Find(card, "vtbMailBody").Text = subject.Replace("Subject", "Body");

                DataGridView members = OpenDialog(card);
                foreach (DataGridViewRow row in members.Rows)
                    row.Selected = inns.Contains(row.Cells["colINN"].Value);
                string[] offered = Offered(members, inns);
                Assert.Empty(Client.Click(members.FindForm(), "btnOK", DialogResult.OK));
                string[] recipients = ((DataGridView)Client.Find(card, "dgvChildMassMailingRecipient")).Rows.Cast<DataGridViewRow>()
                    .Select(r => (string)r.Cells["colMassMailingRecipientEmail"].Value).ToArray();

                members = OpenDialog(card);
                string[] offeredAgain = Offered(members, inns);
                Client.Click(members.FindForm(), "btnCancel", DialogResult.OK);

                string[] messages = Client.Click(card, "btnSendEmail", DialogResult.Yes).ToArray();
                Client.CloseAll();
                return new[] { offered, recipients, offeredAgain, messages };
            }

            private static DataGridView OpenDialog(Form card)
            {
                Assert.Empty(Client.Click(card, "cmdAdd", DialogResult.OK));
                Form dialog = Application.OpenForms.Cast<Form>().Last(f => f.Text == "Выбор адресата");
                Control sro = Client.Find(dialog, "lluSROId");
                sro.GetType().GetProperty("SelectedValue").SetValue(sro, 15);
                return (DataGridView)Client.Find(dialog, "dgvMembers");
            }

            private static string[] Offered(DataGridView members, string[] inns)
            {
                return members.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["colINN"].Value).Where(inns.Contains).ToArray();
            }
        }
    }
}
