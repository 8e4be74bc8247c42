/*
 * Seeds an SRO, an admitted member and a pending application placed on a council meeting with raw
 * SQL, then loads the meeting through SROMeetingManager, marks the application as voted for and
 * saves it, and checks what the save wrote to the member's fellow record. SendToMeeting builds the
 * rows and VoteFor adds the load, detach, change and save round trip on top of it. The tests cover
 * permit increase and change, exclusion, entry without an issue date, and the loaded meeting's
 * count of works applied for as dangerous.
 */
using System;
using TelreDor.Common;
using TelreDor.Common.Helpers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DAL.Enums;
using Xunit;

namespace Tests.Database
{
    /// <summary>
    /// A meeting of an SRO's council (062, "Заседание") on the database: an application sent to it, voted for on the meeting's card,
    /// saved through the manager its DataAccess calls two-tier.
    /// </summary>
    public class SROMeetingTests
    {
        private static UserContext LogInAdmin()
        {
            return new AuthorizationManager(new UserContext()).LogIn("admin", HashHelper.ComputeHash("admin"));
        }

        /// <summary>
        /// Runs the statement and converts its single result, the id from RETURNING, to an int.
        /// </summary>
        private static int Id(string sql, params object[] values)
        {
            return Convert.ToInt32(Shared.Client.Sql(sql, values));
        }

        /// <summary>
        /// A new SRO, an admitted member of it (fellow and confirmed entry application), and an application of the type sent to a
        /// meeting, applying for one category of works approved. The meeting's id, the fellow's and the category's.
        /// </summary>
        private static Tuple<int, int, int> SendToMeeting(EntryApplicationTypes type)
        {
            // A fresh SRO under parent company 14, so the fellows and applications of each call
            // belong to it alone.
            int sroId = Id(@"INSERT INTO t_company (changeuserid, changedate, shortname, fullname, parentcompanyid, isroute, numbercurrentvalue, billday,
                memberfellownumber, ispresidiummeetingrequired, isdefault, educationprogramsromemberformnotificationnumber, feesignedbillnumber,
                companyprefix, rusengineeringcode, gid) VALUES (1, now(), 'СРО', 'СРО', 14, false, 0, 1, 0, false, false, 0, 0, 'С', '001',
                gen_random_uuid()) RETURNING id");
            // The last ten digits of the ticks, zero-padded, serve as the member's INN.
            int memberId = Shared.Client.AddMember((DateTime.Now.Ticks % 10000000000).ToString("D10"), "member@localhost");
            // The member's fellow record in the new SRO, decided as Assign, with number '00001'
            // and not excluded.
            int fellowId = Id(@"INSERT INTO t_memberfellow (changeuserid, changedate, sroid, registrationdate, number, decisiontypeid, decisiondate,
                decisionuserid, isdeleted, sromemberformid, isexclude, gid, isregistrationdateautomaticrecovery, isregistrationdateapproved)
                VALUES (1, now(), @p0, now(), '00001', @p1, now(), 1, false, @p2, false, gen_random_uuid(), false, false) RETURNING id",
                sroId, (int)DecisionType.Assign, memberId);
            string application = @"INSERT INTO t_entryapplication (changeuserid, changedate, memberfellowid, number, registrationdate, sroid, receiveuserid,
                statusid, sromemberid, entryapplicationdate, typeid, periodid, isdeleted, gid)
                VALUES (1, now(), @p0, '1', now(), @p1, 1, @p2, @p3, now(), @p4, 3, false, gen_random_uuid()) RETURNING id";
            // The confirmed entry application links the fellow to the member; its own id is not
            // needed later.
            Id(application, fellowId, sroId, (int)EntryApplicationStatus.Confirmed, memberId, (int)EntryApplicationTypes.Entry);
            // The application under test has no fellow of its own, waits to be confirmed and takes
            // its type from the parameter.
            int applicationId = Id(application, null, sroId, (int)EntryApplicationStatus.ToConfirm, memberId, (int)type);
            int categoryId = Id(@"INSERT INTO t_servicecategory (changeuserid, changedate, isadvanced, isbuildingorganizeos, companyid, periodid, issimple,
                isdangerous, isgeneral, isunique, isatom, isstructuralosr, code, fullname, gid) VALUES (1, now(), false, false, @p0, 3, true, false, false,
                false, false, false, '1', 'Работы', gen_random_uuid()) RETURNING id", sroId);
            // One service row with applicated, recommended and approved all true, for a category
            // created for this SRO.
            Shared.Client.Sql(@"INSERT INTO t_entryapplicationservice (changeuserid, changedate, categoryid, entryapplicationid, applicated, recommended,
                approved, gid) VALUES (1, now(), @p0, @p1, true, true, true, gen_random_uuid())", categoryId, applicationId);
            int meetingId = Id(@"INSERT INTO t_presidiummeeting (changeuserid, changedate, number, meetingdate, meetingstatusid, sroid, decisionnumber, gid)
                VALUES (1, now(), 1, now(), 1, @p0, 'Р-1', gen_random_uuid()) RETURNING id", sroId);
            // The application joins the meeting with one vote for, none against, no abstentions
            // and no fellow created yet.
            Shared.Client.Sql(@"INSERT INTO t_presidiummeetingmember (changeuserid, changedate, presidiummeetingid, entryapplicationid, no, yes, abstention,
                ismemberfellowcreated, gid) VALUES (1, now(), @p0, @p1, 0, 1, 0, false, gen_random_uuid())", meetingId, applicationId);
            // Item1 is the meeting, Item2 the fellow and Item3 the category.
            return Tuple.Create(meetingId, fellowId, categoryId);
        }

        /// <summary>
        /// <see cref="SendToMeeting"/>; the meeting's card is loaded, the application voted for with the certificate's issue date given
        /// and saved. The fellow's id and the category's.
        /// </summary>
        private static Tuple<int, int> VoteFor(EntryApplicationTypes type, DateTime? issueDate)
        {
            Tuple<int, int, int> ids = SendToMeeting(type);
            SROMeetingManager manager = new SROMeetingManager(LogInAdmin());
            T_PresidiumMeeting meeting = manager.GetPresidiumMeetingById(ids.Item1);
            meeting.Detach(); // as the client's BaseDataAccess does with every result
            // The meeting holds exactly the one member row inserted by SendToMeeting.
            T_PresidiumMeetingMember member = Assert.Single(meeting.T_PresidiumMeetingMember);
            // The row is changed the way the vote on the meeting's card changes it: fellow
            // created, registered today, and the issue date as given, which is null in the entry
            // test.
            member.IsMemberFellowCreated = true;
            member.MemberFellowRegistrationDate = DateTime.Today;
            member.MemberFellowIssueDate = issueDate;
            // The whole detached meeting is saved, with its changed member row inside it.
            manager.SavePresidiumMeetingSoursable(meeting);
            return Tuple.Create(ids.Item2, ids.Item3);
        }

        [Fact]
        public void LoadedMeetingCountsWorksAppliedForAsDangerous()
        {
            Tuple<int, int, int> ids = SendToMeeting(EntryApplicationTypes.PermitIncrease);
            // Moves the category from applied to applied as dangerous, so the count below has to
            // include dangerous works.
            Shared.Client.Sql("UPDATE t_entryapplicationservice SET applicated = false, applicateddangerous = true WHERE categoryid = @p0", ids.Item3);

            T_PresidiumMeeting meeting = new SROMeetingManager(LogInAdmin()).GetPresidiumMeetingById(ids.Item1);

            Assert.Equal(1, Assert.Single(meeting.T_PresidiumMeetingMember).ApplicatedServicesCount);
        }

        [Theory]
        [InlineData(EntryApplicationTypes.PermitIncrease)]
        [InlineData(EntryApplicationTypes.PermitChange)]
        public void ApprovedPermitApplicationGivesTheFellowItsWorks(EntryApplicationTypes type)
        {
            Tuple<int, int> fellowAndCategory = VoteFor(type, DateTime.Today);

            // The save must have written a fellow service row for this fellow and category, with
            // approved set.
            Assert.Equal(true, Shared.Client.Sql("SELECT approved FROM t_memberfellowservice WHERE memberfellowid = @p0 AND categoryid = @p1",
                fellowAndCategory.Item1, fellowAndCategory.Item2));
        }

        [Fact]
        public void ApprovedExclusionMarksTheFellowExcluded()
        {
            int fellowId = VoteFor(EntryApplicationTypes.Exclude, DateTime.Today).Item1;

            // Exclusion changes the fellow's decision type to Excluded and also sets its isexclude
            // flag.
            Assert.Equal((int)DecisionType.Excluded, Shared.Client.Sql("SELECT decisiontypeid FROM t_memberfellow WHERE id = @p0", fellowId));
            Assert.Equal(true, Shared.Client.Sql("SELECT isexclude FROM t_memberfellow WHERE id = @p0", fellowId));
        }

        [Fact]
        public void ApprovedEntryWithoutIssueDateAdmitsTheMember()
        {
            int categoryId = VoteFor(EntryApplicationTypes.Entry, null).Item2;

            // The query uses only the category, which is unique to this run.
            Assert.Equal(true, Shared.Client.Sql("SELECT approved FROM t_memberfellowservice WHERE categoryid = @p0", categoryId));
        }
    }
}
