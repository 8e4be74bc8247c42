using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;
using Xunit;

namespace Tests.MembersAndBalance
{
    /// <summary>
    /// The members' journal (041, "Журнал членов СРО") on the seeded period of works, and the finance report's balance
    /// (024, "Отчет по финансовым операциям"), through the managers their DataAccess calls two-tier.
    /// </summary>
    public class MembersAndBalanceTests
    {
        private static UserContext LogInAdmin()
        {
            return new AuthorizationManager(new UserContext()).LogIn("admin", HashHelper.ComputeHash("admin"));
        }

        private static string NewInn()
        {
            return (DateTime.Now.Ticks % 10000000000).ToString("D10");
        }

        [Fact]
        public void JournalListsAnAdmittedMemberOnTheSeededPeriod()
        {
            string inn = NewInn();
            int memberId = Jobs15.Client.AddMember(inn, "member@localhost");
            Jobs15.Client.Sql(@"INSERT INTO t_memberfellow (changeuserid, changedate, sroid, registrationdate, number, decisiontypeid, decisiondate,
                decisionuserid, isdeleted, sromemberformid, isexclude, gid, isregistrationdateautomaticrecovery, isregistrationdateapproved)
                VALUES (1, now(), 15, now(), '00001', @p0, now(), 1, false, @p1, false, gen_random_uuid(), false, false)", (int)DecisionType.Assign, memberId);

            List<V_MemberFellowJournalItem> items = new MemberFellowJournalManager(LogInAdmin()).LoadMemberFellowJournalItemByFilter(
                new FormParameterList { new Parameter { Name = "SROId", Value = 15 }, new Parameter { Name = "INN", Value = inn } });

            V_MemberFellowJournalItem item = Assert.Single(items);
            Assert.Equal(memberId, item.SROMemberFormId);
            Assert.Equal("ООО " + inn, item.MemberShortName);
            Assert.Equal("СТРОЙ", item.SROName);   // the SRO's ShortCode
        }

        [Fact]
        public void ReportEndBalanceIsTheStartLessChargesPlusPaymentsAndStartsTheNextPeriod()
        {
            UserContext admin = LogInAdmin();
            int memberId = Jobs15.Client.AddMember(NewInn(), "member@localhost");
            SROMemberManager manager = new SROMemberManager(admin);
            Action<string, FeeType, OperationType, decimal> save = (date, fee, type, amount) =>
            {
                // as the operation card: the type first, then the amount entered (AmountView stores a charge negative)
                T_SROMemberFormOperation operation = new T_SROMemberFormOperation { SROId = 15, SROMemberFormId = memberId, Date = DateTime.Parse(date),
                    FeeTypeId = (int)fee, OperationTypeId = (int)type, ChangeUserId = admin.UserId, ChangeDate = DateTime.Now };
                operation.AmountView = amount;
                manager.SaveSROMemberFormOperationEditCard(operation);
            };
            save("2023-06-01", FeeType.MemberFee, OperationType.Carge, 1000);
            save("2024-02-01", FeeType.MemberFee, OperationType.Carge, 5000);
            save("2024-03-01", FeeType.MemberFee, OperationType.Payd, 2000);
            save("2024-03-01", FeeType.EnterFee, OperationType.Carge, 7000);
            save("2024-03-05", FeeType.EnterFee, OperationType.Payd, 7000);

            List<V_OperationBalance> year2023 = manager.GetSROMemberFormOperationBalance(memberId, null, new DateTime(2023, 1, 1), new DateTime(2023, 12, 31), null, null);
            List<V_OperationBalance> year2024 = manager.GetSROMemberFormOperationBalance(memberId, null, new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), null, null);

            V_OperationBalance memberFee = year2024.Single(p => p.FeeTypeId == (int)FeeType.MemberFee);
            Assert.Equal(new[] { -1000m, 5000m, 2000m, -4000m }, new[] { memberFee.AmountBegin, memberFee.AmountCarge, memberFee.AmountPayd, memberFee.AmountEnd });
            V_OperationBalance enterFee = year2024.Single(p => p.FeeTypeId == (int)FeeType.EnterFee);
            Assert.Equal(new[] { 0m, 7000m, 7000m, 0m }, new[] { enterFee.AmountBegin, enterFee.AmountCarge, enterFee.AmountPayd, enterFee.AmountEnd });
            Assert.Equal(memberFee.AmountBegin, year2023.Single(p => p.FeeTypeId == (int)FeeType.MemberFee).AmountEnd);
        }
    }
}
