/*
 * Each test seeds its own rows by raw SQL through Shared.Client and reads them back through the
 * server managers, built on an admin UserContext from LogInAdmin. The one exception is the
 * journal's revenue search, which MembersJournal drives in its WinForms form inside a separate
 * domain that Shared.Client.Run creates. A fresh INN from NewInn, used as the filter, keeps rows
 * left by other runs out of the results. The balance test saves operations through
 * SROMemberManager and compares the per-fee-type balances of two consecutive years. The last test
 * checks by reflection that V_MemberDebt's field-name constants match its properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;
using TelreDor.ZenraLin;
using Xunit;
using AuthorizationAccess = TelreDor.LORREVIA.FormPlugins.Core.Authorization.DataAccess;

namespace Tests.MembersAndBalance
{
    /// <summary>
    /// The members' journal (041, "Журнал членов СРО") on the seeded period of works, and the finance report's balance
    /// (024, "Отчет по финансовым операциям"), through the managers their DataAccess calls two-tier.
    /// </summary>
    public class MembersAndBalanceTests
    {
        /// <summary>
        /// Each call logs in anew and returns the UserContext that every manager here is
        /// constructed with.
        /// </summary>
        private static UserContext LogInAdmin()
        {
            return new AuthorizationManager(new UserContext()).LogIn("admin", HashHelper.ComputeHash("admin"));
        }

        private static string NewInn()
        {
            // Ticks modulo ten billion, padded by D10 to exactly ten digits: ticks ending in
            // 0000012345 give "0000012345".
            return (DateTime.Now.Ticks % 10000000000).ToString("D10");
        }

        [Fact]
        public void JournalListsAnAdmittedMemberOnTheSeededPeriod()
        {
            string inn = NewInn();
            // The member's id goes into sromemberformid below, so the journal item can be traced
            // back to it.
            int memberId = Shared.Client.AddMember(inn, "member@localhost");
            // A fellow of the SRO with id 15, with an Assign decision, which makes it an admitted
            // member for the journal.
            Shared.Client.Sql(@"INSERT INTO t_memberfellow (changeuserid, changedate, sroid, registrationdate, number, decisiontypeid, decisiondate,
                decisionuserid, isdeleted, sromemberformid, isexclude, gid, isregistrationdateautomaticrecovery, isregistrationdateapproved)
                VALUES (1, now(), 15, now(), '00001', @p0, now(), 1, false, @p1, false, gen_random_uuid(), false, false)", (int)DecisionType.Assign, memberId);

            // Filtered by SRO and by the fresh INN, so only this run's member can match.
            List<V_MemberFellowJournalItem> items = new MemberFellowJournalManager(LogInAdmin()).LoadMemberFellowJournalItemByFilter(
                new FormParameterList { new Parameter { Name = "SROId", Value = 15 }, new Parameter { Name = "INN", Value = inn } });

            V_MemberFellowJournalItem item = Assert.Single(items);
            Assert.Equal(memberId, item.SROMemberFormId);
            Assert.Equal("ООО " + inn, item.MemberShortName);
            Assert.Equal("СТРОЙ", item.SROName);   // the SRO's ShortCode
        }

        [Fact]
        public void JournalFilteredByOrderNumberPassesOverFellowsWithoutOne()
        {
            // The second INN is prefixed with "1", giving eleven characters, so it differs from
            // the first even if both calls read the same ticks.
            string[] inns = { NewInn(), "1" + NewInn() };
            // The first fellow gets a null order number and the second gets "П-" followed by its
            // INN.
            foreach (string inn in inns)
                Shared.Client.Sql(@"INSERT INTO t_memberfellow (changeuserid, changedate, sroid, registrationdate, number, decisiontypeid, decisiondate,
                    decisionuserid, isdeleted, sromemberformid, isexclude, gid, isregistrationdateautomaticrecovery, isregistrationdateapproved, ordernumber)
                    VALUES (1, now(), 15, now(), '00001', @p0, now(), 1, false, @p1, false, gen_random_uuid(), false, false, @p2)",
                    (int)DecisionType.Assign, Shared.Client.AddMember(inn, "member@localhost"), inn == inns[0] ? null : "П-" + inn);

            // Only the second fellow's order number is searched for; a single result shows that
            // the fellow with a null order number is passed over rather than matched.
            List<V_MemberFellowJournalItem> items = new MemberFellowJournalManager(LogInAdmin()).LoadMemberFellowJournalItemByFilter(
                new FormParameterList { new Parameter { Name = "SROId", Value = 15 }, new Parameter { Name = "OrderNumber", Value = "П-" + inns[1] } });

            Assert.Equal("ООО " + inns[1], Assert.Single(items).MemberShortName);
        }

        [Fact]
        public void PaymentsOfAPayerInnThatNoMemberHasAreNone()
        {
            string inn = NewInn();
            // A payment whose payer INN is the fresh INN, linked to a new member.
            Shared.Client.Sql(@"INSERT INTO t_payments (changeuserid, changedate, number, date, amount, ischanged, gid, payerinn, sromemberformid)
                VALUES (1, now(), '1', now(), 100, false, gen_random_uuid(), @p0, @p1)", inn, Shared.Client.AddMember(inn, "member@localhost"));

            // The INN passed is the fresh one prefixed with "9", which no payment has; every other
            // filter argument is left null or false.
            Assert.Empty(new PaymentsManager(LogInAdmin()).LoadPaymentsByFilter(null, null, null, null, "9" + inn, null, null, null, null, null, false, null, null));
        }

        /// <summary>
        /// Журнал членов СРО: revenue bounds entered, then the revenue search unchecked; Обновить lists the admitted member, as
        /// the bounds are not sent while the search is off (like the revenue's type and year)
        /// </summary>
        [Fact]
        public void JournalSendsNoRevenueBoundsWhileTheRevenueSearchIsOff()
        {
            string inn = NewInn();
            int memberId = Shared.Client.AddMember(inn, "member@localhost");
            Shared.Client.Sql(@"INSERT INTO t_memberfellow (changeuserid, changedate, sroid, registrationdate, number, decisiontypeid, decisiondate,
                decisionuserid, isdeleted, sromemberformid, isexclude, gid, isregistrationdateautomaticrecovery, isregistrationdateapproved)
                VALUES (1, now(), 15, now(), '00001', @p0, now(), 1, false, @p1, false, gen_random_uuid(), false, false)", (int)DecisionType.Assign, memberId);

            // The separate domain returns only the row count; 1 means the member is listed even
            // though a lower revenue bound of 1000000 was typed in.
            Assert.Equal(1, Shared.Client.Run<MembersJournal>(Shared.Client.Folder, AppDomain.CurrentDomain.SetupInformation.ConfigurationFile)
                .RowsAfterRevenueSearchTurnedOff(inn));
        }

        [Fact]
        public void ReportEndBalanceIsTheStartLessChargesPlusPaymentsAndStartsTheNextPeriod()
        {
            UserContext admin = LogInAdmin();
            int memberId = Shared.Client.AddMember(NewInn(), "member@localhost");
            SROMemberManager manager = new SROMemberManager(admin);
            // Saves one operation of the member through the same manager call the operation card
            // uses.
            Action<string, FeeType, OperationType, decimal> save = (date, fee, type, amount) =>
            {
                // as the operation card: the type first, then the amount entered (AmountView stores a charge negative)
                T_SROMemberFormOperation operation = new T_SROMemberFormOperation { SROId = 15, SROMemberFormId = memberId, Date = DateTime.Parse(date),
                    FeeTypeId = (int)fee, OperationTypeId = (int)type, ChangeUserId = admin.UserId, ChangeDate = DateTime.Now };
                operation.AmountView = amount;
                manager.SaveSROMemberFormOperationEditCard(operation);
            };
            // Worked totals: 2023 charges 1000 for the member fee, so it ends at -1000. In 2024 it
            // starts at -1000, is charged 5000 and paid 2000, and ends at -1000 - 5000 + 2000 =
            // -4000. The entry fee is charged and paid 7000, both in 2024.
            save("2023-06-01", FeeType.MemberFee, OperationType.Carge, 1000);
            save("2024-02-01", FeeType.MemberFee, OperationType.Carge, 5000);
            save("2024-03-01", FeeType.MemberFee, OperationType.Payd, 2000);
            save("2024-03-01", FeeType.EnterFee, OperationType.Carge, 7000);
            save("2024-03-05", FeeType.EnterFee, OperationType.Payd, 7000);

            // The null arguments leave the remaining filters unset; only the member and the date
            // range restrict the balance.
            List<V_OperationBalance> year2023 = manager.GetSROMemberFormOperationBalance(memberId, null, new DateTime(2023, 1, 1), new DateTime(2023, 12, 31), null, null);
            List<V_OperationBalance> year2024 = manager.GetSROMemberFormOperationBalance(memberId, null, new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), null, null);

            V_OperationBalance memberFee = year2024.Single(p => p.FeeTypeId == (int)FeeType.MemberFee);
            // Charges and payments are reported as positive sums, while the begin and end balances
            // carry the sign.
            Assert.Equal(new[] { -1000m, 5000m, 2000m, -4000m }, new[] { memberFee.AmountBegin, memberFee.AmountCarge, memberFee.AmountPayd, memberFee.AmountEnd });
            V_OperationBalance enterFee = year2024.Single(p => p.FeeTypeId == (int)FeeType.EnterFee);
            Assert.Equal(new[] { 0m, 7000m, 7000m, 0m }, new[] { enterFee.AmountBegin, enterFee.AmountCarge, enterFee.AmountPayd, enterFee.AmountEnd });
            // The 2024 opening balance must equal the 2023 closing balance.
            Assert.Equal(memberFee.AmountBegin, year2023.Single(p => p.FeeTypeId == (int)FeeType.MemberFee).AmountEnd);
        }

        [Fact]
        public void EveryFieldNameOfTheDebtRowNamesItsProperty()
        {
            // IsLiteral picks out const fields. Each value is read as a string and must name a
            // public property of V_MemberDebt; if no field matches, nothing is asserted.
            foreach (var field in typeof(V_MemberDebt).GetFields().Where(p => p.IsLiteral && p.Name.EndsWith("Field")))
                Assert.NotNull(typeof(V_MemberDebt).GetProperty((string)field.GetValue(null)));
        }

        /// <summary>
        /// Derives from MarshalByRefObject so Shared.Client.Run can create it in its own domain and
        /// the test can call it across that boundary.
        /// </summary>
        public class MembersJournal : MarshalByRefObject
        {
            /// <summary>The journal of the SRO with id 15 filtered by INN, a lower revenue bound entered and the revenue search turned off; its rows after Обновить.</summary>
            public int RowsAfterRevenueSearchTurnedOff(string inn)
            {
                var presenter = new MainPresenter();
                presenter.LogIn();
                var access = presenter.ProvideSingleService<AuthorizationAccess>();
                access.Login = "admin";
                access.HashPassword = HashHelper.ComputeHash("admin");
                // The result of Authentication is not asserted here, unlike in the other
                // scenarios.
                access.Authentication();
                presenter.Show(new FormParameterList(FormKeys.MainForm));
                var journal = (Form)presenter.Show(new FormParameterList("Журнал членов СРО"));
                Control sro = Shared.Client.Find(journal, "lluSROId");
                // The lookup's value is set through reflection on its SelectedValue property,
                // which selects the SRO with id 15.
                sro.GetType().GetProperty("SelectedValue").SetValue(sro, 15);
                Shared.Client.Find(journal, "vtbINN").Text = inn;
                var revenueSearch = (CheckBox)Shared.Client.Find(journal, "vchkGainFind");
                // Order matters: the search is turned on, the bound is typed, and the search is
                // turned off, so the bound stays in the text box while the search is off.
                revenueSearch.Checked = true;
                Shared.Client.Find(journal, "vtbGainFrom").Text = "1000000";
                revenueSearch.Checked = false;
                Shared.Client.Click(journal, "cmdRefresh", DialogResult.OK);
                // The rows are counted before CloseAll closes the journal.
                int rows = ((DataGridView)Shared.Client.Find(journal, "dgvItems")).Rows.Count;
                Shared.Client.CloseAll();
                return rows;
            }
        }
    }
}
