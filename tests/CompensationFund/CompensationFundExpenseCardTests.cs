/*
 * End-to-end tests of the compensation fund management form. The shared Client adds members and
 * runs SQL, and Client.Run gives a Scenario in the client domain that logs in as admin through
 * MainPresenter and drives the form. AddPayout chooses SRO 15 and reads the payouts and fact
 * figures. It adds a payout through the grid's card while an Answerer records the boxes shown,
 * saves, and reads the figures again. The test then checks the stored row and that both figures
 * moved by the amount. ChooseAndClear reads the total before choosing, with SRO 15 and after
 * clearing. The unpaid-fee test calls the server-side manager directly.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.ZenraLin;
using Xunit;
using AuthorizationAccess = TelreDor.LORREVIA.FormPlugins.Core.Authorization.DataAccess;

namespace Tests.CompensationFund
{
    using Client = Shared.Client;

    /// <summary>
    /// "Управление компенсационным фондом" (012): a payout added through the payouts grid's Добавить and its card
    /// ("Внесение информации по выплатам из компенсационного фонда"), saved by the grid's Сохранить, as the client runs it.
    /// </summary>
    public class CompensationFundExpenseCardTests
    {
        [Fact]
        public void PayoutAddedThroughTheCardIsSavedForTheSROAndCountsInTheFigures()
        {
            // The last ten digits of Ticks, zero-padded, serve as both the INN and the tag that
            // marks this run's texts; for example, Ticks ending in 0000012345 give "0000012345".
            string inn = (DateTime.Now.Ticks % 10000000000).ToString("D10");
            // AddMember gives the new member's id.
            int member = Client.AddMember(inn, "member@localhost");

            var scenario = Client.Run<Scenario>(Client.Folder, AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            decimal[] figures = scenario.AddPayout(member, inn, "1234");

            Assert.Empty(scenario.Seen);
            // The row must match SRO 15, the member, the three tagged texts and today's date, and
            // its amount must be 1234; the values reach the query as @p0 to @p3.
            Assert.Equal(1234m, Convert.ToDecimal(Client.Sql(@"SELECT amount FROM t_companycompensationfundexpense WHERE companyid = 15
                AND sromemberid = @p0 AND description = @p1 AND lawinfo = @p2 AND internalcompanyinfo = @p3 AND date = current_date",
                member, "Ущерб " + inn, "Дело " + inn, "Записка " + inn)));
            // The figures are, in order, payouts before, fact before, payouts after and fact
            // after: the expense total grows by 1234 and the fact volume falls by 1234.
            Assert.Equal(figures[0] + 1234, figures[2]); // Совокупный расход
            Assert.Equal(figures[1] - 1234, figures[3]); // Фактический объем
        }

        [Fact]
        public void ClearedSROKeepsNoFiguresOfTheOneChosenBefore()
        {
            int member = Client.AddMember((DateTime.Now.Ticks % 10000000000).ToString("D10"), "member@localhost");
            // A payout of 1234 is inserted directly for SRO 15, so that the SRO's total differs
            // from the total with no SRO chosen.
            Client.Sql(@"INSERT INTO t_companycompensationfundexpense (changeuserid, changedate, amount, date, iscancelled, sromemberid, companyid, gid)
                VALUES (1, now(), 1234, now(), false, @p0, 15, gen_random_uuid())", member);

            string[] payouts = Client.Run<Scenario>(Client.Folder, AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).ChooseAndClear();

            // payouts[0] is read before choosing, [1] with SRO 15 and [2] after clearing; clearing
            // must bring back the first text.
            Assert.NotEqual(payouts[0], payouts[1]);
            Assert.Equal(payouts[0], payouts[2]);
        }

        [Fact]
        public void UnpaidFeeSearchByNameLeavesOutTheOtherMembersWithoutCharges()
        {
            // the "Неоплаченные взносы" search of the management form: members of the SRO without any charge operation
            string tag = (DateTime.Now.Ticks % 10000000000).ToString("D10");
            // The second member's INN is the tag with a leading 1. Both members get a fellowship
            // and an entry application of SRO 15 but no charge, and the search by "ООО " + tag
            // must give only the first.
            int[] members = { Client.AddMember(tag, "member@localhost"), Client.AddMember("1" + tag, "member@localhost") };
            // For each member, one statement inserts the fellowship row and feeds its id, through
            // the CTE, into the entry application.
            foreach (int member in members)
                Client.Sql(@"WITH f AS (INSERT INTO t_memberfellow (changeuserid, changedate, sroid, registrationdate, number, decisiontypeid, decisiondate,
                    decisionuserid, isdeleted, sromemberformid, isexclude, gid, isregistrationdateautomaticrecovery, isregistrationdateapproved)
                    VALUES (1, now(), 15, now(), 'С-' || @p0, 2, now(), 1, false, @p0, false, gen_random_uuid(), false, false) RETURNING id)
                    INSERT INTO t_entryapplication (changeuserid, changedate, memberfellowid, number, registrationdate, sroid, receiveuserid, statusid,
                    sromemberid, entryapplicationdate, typeid, periodid, isdeleted, gid)
                    SELECT 1, now(), f.id, '1', now(), 15, 1, 1, @p0, now(), 1, 1, false, gen_random_uuid() FROM f", member);
            var admin = new TelreDor.WCFServer.DAL.AuthorizationManager(new TelreDor.Common.UserContext()).LogIn("admin", HashHelper.ComputeHash("admin"));

            var found = new TelreDor.WCFServer.DAL.CompanyCompensationFundExpenseManager(admin).LoadSROMemberUnpaidFee(15, "ООО " + tag, null, null);

            // The result must be exactly the first member's id, as a one-element sequence.
            Assert.Equal(new[] { members[0] }, found.Select(f => f.Id));
        }

        public class Scenario : MarshalByRefObject
        {
            /// <summary>The payouts figure before an SRO is chosen, with the SRO with id 15, and once the choice is cleared.</summary>
            public string[] ChooseAndClear()
            {
                var presenter = new MainPresenter();
                presenter.LogIn();
                var access = presenter.ProvideSingleService<AuthorizationAccess>();
                access.Login = "admin";
                access.HashPassword = HashHelper.ComputeHash("admin");
                Assert.True(access.Authentication());
                presenter.Show(new FormParameterList(FormKeys.MainForm));

                var list = (Form)presenter.Show(new FormParameterList("Управление компенсационным фондом"));
                // The total is read right after each change of SelectedValue, so the form must
                // update it when the choice changes.
                var company = (LightLookUp)Client.Find(list, "lluCompanyId");
                string before = Client.Find(list, "vtbTotalAmount").Text;
                company.SelectedValue = 15;
                string chosen = Client.Find(list, "vtbTotalAmount").Text;
                company.SelectedValue = null;
                // The totals are compared as the shown text, not parsed.
                string[] payouts = { before, chosen, Client.Find(list, "vtbTotalAmount").Text };
                Client.CloseAll();
                return payouts;
            }

            /// <summary>The message boxes the steps brought up.</summary>
            public string[] Seen { get; private set; }

            private static decimal Figure(Form list, string name)
            {
                // The text is parsed with the Number style in the current culture, so the
                // culture's group separators and decimal mark are accepted.
                return decimal.Parse(Client.Find(list, name).Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            }

            /// <summary>
            /// The SRO with id 15 chosen, a payout of the member entered in the card the payouts grid's Добавить opens, the grid
            /// saved; the payouts and fact figures before and after.
            /// </summary>
            public decimal[] AddPayout(int member, string tag, string amount)
            {
                var presenter = new MainPresenter();
                presenter.LogIn();
                var access = presenter.ProvideSingleService<AuthorizationAccess>();
                access.Login = "admin";
                access.HashPassword = HashHelper.ComputeHash("admin");
                Assert.True(access.Authentication());
                presenter.Show(new FormParameterList(FormKeys.MainForm));

                var list = (Form)presenter.Show(new FormParameterList("Управление компенсационным фондом"));
                ((LightLookUp)Client.Find(list, "lluCompanyId")).SelectedValue = 15;
                // Both figures are read after SRO 15 is chosen, so the "before" values are the
                // SRO's own.
                decimal payouts = Figure(list, "vtbTotalAmount"), fact = Figure(list, "vtbFactAmount");
                ((TabControl)Client.Find(list, "vkTabControl1")).SelectedTab = (TabPage)Client.Find(list, "tabPageEX2");
                Control toolbar = Client.Find(list, "dataToolbar1");
                using (var answerer = new Shared.Answerer())
                {
                    // The answerer is started before the clicks, because the card and Сохранить
                    // may bring up modal boxes that would otherwise block the calls.
                    answerer.Start(DialogResult.OK, null);
                    ((IButtonControl)Client.Find(Client.Find(toolbar, "cmdAdd"), "btn")).PerformClick();
                    // SingleOrDefault leaves card null if Добавить opened no card; the card steps
                    // are then skipped, and the test's assertions on the stored row fail instead.
                    Form card = Application.OpenForms.Cast<Form>().SingleOrDefault(f => f.GetType().Name == "FRMCompensationFundExpenseCard");
                    if (card != null)
                    {
                        ((LightLookUp)Client.Find(card, "lluSROMemberId")).SelectedValue = member;
                        Client.Find(card, "vtbDescription").Text = "Ущерб " + tag;
                        Client.Find(card, "vtbLawInfo").Text = "Дело " + tag;
                        Client.Find(card, "vtbInternalCompanyInfo").Text = "Записка " + tag;
                        Client.Find(card, "vtbAmount").Text = amount;
                        ((IButtonControl)Client.Find(card, "btnOK")).PerformClick();
                    }
                    ((IButtonControl)Client.Find(Client.Find(toolbar, "cmdSave"), "btn")).PerformClick();
                    // Seen is read inside the using block, before the answerer is disposed.
                    Seen = answerer.Seen;
                }
                // The order here is what the test's figures[0] to figures[3] rely on.
                decimal[] figures = { payouts, fact, Figure(list, "vtbTotalAmount"), Figure(list, "vtbFactAmount") };
                Client.CloseAll();
                return figures;
            }
        }
    }
}
