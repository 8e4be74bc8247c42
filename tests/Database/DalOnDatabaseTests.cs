/*
 * Runs the server's data managers against the database made by db/create.sh, logging in as admin
 * for each test and seeding rows with raw SQL through Shared.Client.Sql, whose @p0, @p1 and
 * following placeholders take its further arguments in order. The tests cover login and
 * permissions, saving banks, fee periods, lookups by id and as lists, agreement and requirement
 * filters, notification numbering, activity times, coalesced nullable bits and the deletion of
 * detached rows. Names, INNs and BIKs are built from DateTime.Now.Ticks so that rows left by
 * earlier runs do not match a test's filters.
 */
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.Helpers;
using TelreDor.WCFServer.DataContracts.LookUpViews;
using Xunit;

namespace Tests.Database
{
    /// <summary>
    /// The data layer on the database that db/create.sh makes, through SQL Server's replacement (stubs/SqlServer).
    /// </summary>
    public class DalOnDatabaseTests
    {
        /// <summary>
        /// Every manager and data context below is constructed with the UserContext this login
        /// returns.
        /// </summary>
        private static UserContext LogInAdmin()
        {
            // The password goes to LogIn already hashed by HashHelper, not as plain text.
            return new AuthorizationManager(new UserContext()).LogIn("admin", HashHelper.ComputeHash("admin"));
        }

        [Fact]
        public void AdministratorLogsInWithTheRightPasswordOnly()
        {
            AuthorizationManager manager = new AuthorizationManager(new UserContext());

            // The hash of "admin" has to match the stored password of the seeded admin account.
            UserContext admin = manager.LogIn("admin", HashHelper.ComputeHash("admin"));
            Assert.True(admin.AuthSuccess);
            // The admin's id is 1, the same user id that the seeding SQL in these tests writes
            // into changeuserid.
            Assert.Equal(1, admin.UserId);

            // A wrong hash has to give AuthSuccess false rather than throw.
            Assert.False(manager.LogIn("admin", HashHelper.ComputeHash("wrong")).AuthSuccess);
        }

        [Fact]
        public void BankIsSavedChangedReadBackAndDeleted()
        {
            BanksManager manager = new BanksManager(LogInAdmin());
            // The ticks modulo 10^9, zero-padded to nine digits, give a BIK unique to this run;
            // for example, ticks ending in …000012345 give "000012345".
            string bik = (System.DateTime.Now.Ticks % 1000000000).ToString("D9");
            T_Bank bank = new T_Bank { Code = "T1", FullName = "Тестовый банк " + bik, BIK = bik, CorrAccount = "30101810000000000001" };

            // SaveBankLists takes the added, changed and deleted lists in that order; the three
            // calls in this test differ only in which list holds the bank.
            manager.SaveBankLists(new List<T_Bank> { bank }, new List<T_Bank>(), new List<T_Bank>());
            // Filtering by the run's unique BIK must find exactly this bank, with the Id and
            // Timestamp that the save filled in.
            T_Bank saved = Assert.Single(manager.LoadBankByFilter(bik, null));
            Assert.True(saved.Id > 0);
            Assert.NotNull(saved.Timestamp);
            saved.Detach(); // as the client's BaseDataAccess does with every result

            // The renamed detached copy goes back in the changed list, so the update has to find
            // its row without the context it was loaded in.
            saved.FullName = "Банк переименован " + bik;
            manager.SaveBankLists(new List<T_Bank>(), new List<T_Bank> { saved }, new List<T_Bank>());
            // The second filter argument matches on the name, and a part of the new name has to be
            // enough to find the bank.
            Assert.Equal("Банк переименован " + bik, Assert.Single(manager.LoadBankByFilter(null, "переименован " + bik)).FullName);

            // Once the bank is in the deleted list, filtering by its BIK must find nothing.
            manager.SaveBankLists(new List<T_Bank>(), new List<T_Bank>(), new List<T_Bank> { saved });
            Assert.Empty(manager.LoadBankByFilter(bik, null));
        }

        [Fact]
        public void FeePeriodValidThroughTodayGivesTheFeeAllDay()
        {
            // the companies card gives a new period today as its start and its end ("Действует по...", that day included)
            object periodId = Shared.Client.Sql(@"INSERT INTO t_feeperiod (changeuserid, changedate, feetypeid, companyid, datestart, dateend,
                amount, gid) VALUES (1, now(), 1, 18, current_date, current_date, 50000, gen_random_uuid()) RETURNING id");
            // The finally block removes the period even when the assertion fails, so the row does
            // not stay behind for company 18.
            try
            {
                // The null first argument, fee type 1 and company 18 match the inserted row. The
                // whole 50000 must come back on a day that is both the period's start and its end.
                using (var dc = new MainDataClassesDataContext(LogInAdmin()))
                    Assert.Equal(50000M, dc.CalculateFeeAmount(null, 1, 18));
            }
            finally
            {
                // The id returned by RETURNING is passed straight back as the delete's parameter.
                Shared.Client.Sql("DELETE FROM t_feeperiod WHERE id = @p0", periodId);
            }
        }

        [Fact]
        public void HeadCategoryOfASavedWorkerIsReadAsHead()
        {
            // the worker card selects the saved worker's category by its id and refuses both groups of works to a non-head one
            string tag = System.DateTime.Now.Ticks.ToString();
            // A head category (ishead true) for SRO 15, its name made unique by the ticks.
            object id = Shared.Client.Sql(@"INSERT INTO t_sromembercategory (gid, sroid, isgeneral, ishead, category, description)
                VALUES (gen_random_uuid(), 15, false, true, @p0, '') RETURNING id", "Руководитель " + tag);

            // GetLookupItemById fills the given MemberCategoryLookUpItem for that id; the cast is
            // needed to reach IsHead.
            var category = (MemberCategoryLookUpItem)new MainDataManager(LogInAdmin()).GetLookupItemById((int)id, new MemberCategoryLookUpItem(), new FormParameterList());
            Assert.True(category.IsHead);
        }

        [Fact]
        public void MailingLookupOfACityFindsTheMembersOfItsRegionOnly()
        {
            // the mailing's member lookup takes a city: members of the region the city lies in, not of every region of the same type
            string tag = System.DateTime.Now.Ticks.ToString(), inn = tag.Substring(tag.Length - 10);
            // Two members share one INN, taken from the last ten digits of the ticks. AddMember
            // returns each new member's id.
            int near = Shared.Client.AddMember(inn, "near" + tag + "@corpmail.example"), far = Shared.Client.AddMember(inn, "far" + tag + "@corpmail.example");
            // One statement creates a region type, two regions of that type with the same name,
            // moves the near member into the first region and the far one into the second, and
            // adds a city in the first region; it returns the city's id. Because both regions
            // share their name and type, only the city's regionid can tell them apart.
            int city = System.Convert.ToInt32(Shared.Client.Sql(@"WITH t AS (INSERT INTO t_sys_adressobjecttype (fullname, shortname, level, gid) VALUES ('область', 'обл', 1, gen_random_uuid()) RETURNING id),
                r1 AS (INSERT INTO t_sys_region (name, regiontypeid, gid) SELECT @p0, t.id, gen_random_uuid() FROM t RETURNING id),
                r2 AS (INSERT INTO t_sys_region (name, regiontypeid, gid) SELECT @p0, t.id, gen_random_uuid() FROM t RETURNING id),
                m AS (UPDATE t_sromemberform f SET regionid = CASE f.id WHEN @p1 THEN r1.id ELSE r2.id END FROM r1, r2 WHERE f.id IN (@p1, @p2))
                INSERT INTO t_sys_city (name, addresstypeid, regionid, gid) SELECT @p0, t.id, r1.id, gen_random_uuid() FROM t, r1 RETURNING id", "Город " + tag, near, far));
            MainDataManager manager = new MainDataManager(LogInAdmin());
            // CityId is the parameter that the mailing lookup filters by.
            FormParameterList byCity = new FormParameterList(new Parameter("CityId", city));

            // A null result means the lookup's filter left that member out.
            Assert.NotNull(manager.GetLookupItemById(near, new SROMemberMailingLookUpItem(), byCity));
            Assert.Null(manager.GetLookupItemById(far, new SROMemberMailingLookUpItem(), byCity));
        }

        [Fact]
        public void ParticipantAgreementsAreFilteredByTheSigningCompany()
        {
            // the agreements' journal passes a company beside its member and dates: the agreements that company signed
            string tag = System.DateTime.Now.Ticks.ToString(), inn = tag.Substring(tag.Length - 10);
            // Two members with one INN, so only the signing company's id can separate their
            // agreements.
            int first = Shared.Client.AddMember(inn, "first" + tag + "@corpmail.example"), second = Shared.Client.AddMember(inn, "second" + tag + "@corpmail.example");
            ParticipantAgreementManager manager = new ParticipantAgreementManager(LogInAdmin());
            // Each member signs one agreement dated today, so the date range alone would return
            // both.
            foreach (int member in new[] { first, second })
                manager.SaveParticipantAgreementEditCard(new T_ParticipantAgreement { FirmTypeId = 1, DateSign = System.DateTime.Today, SignOrganization = "ООО " + inn, SignOrganizationId = member });

            // The member argument is null, the first member is the signing company, and today is
            // both ends of the range.
            T_ParticipantAgreement loaded = Assert.Single(manager.LoadParticipantAgreementByFilter(null, first, System.DateTime.Today, System.DateTime.Today));
            Assert.Equal(first, loaded.SignOrganizationId);
        }

        [Fact]
        public void RequirementWorkersAreFilteredByTheAppliedServiceCategory()
        {
            // the requirements of an SRO in a category of works: those whose row of that category is applied
            string tag = System.DateTime.Now.Ticks.ToString();
            // The SELECT with max(id) ties the new category to the service category period with
            // the highest id.
            object category = Shared.Client.Sql(@"INSERT INTO t_servicecategory (changeuserid, changedate, code, fullname, companyid, periodid, issimple,
                isdangerous, isgeneral, isunique, isatom, gid, isstructuralosr, isbuildingorganizeos, isadvanced) SELECT 1, now(), @p0, @p0, 15,
                max(id), false, false, false, false, false, gen_random_uuid(), false, false, false FROM t_servicecategoryperiod RETURNING id", "Категория " + tag);
            // This statement runs twice. Each run inserts a requirement worker of SRO 15 with one
            // service row for the category, @p2 sets that row's applicated flag, and the worker's
            // id is returned.
            string requirement = @"WITH w AS (INSERT INTO t_requirementworker (changeuserid, changedate, name, sroid, isactive, gid)
                VALUES (1, now(), @p0, 15, true, gen_random_uuid()) RETURNING id) INSERT INTO t_requirementworkerservice (changeuserid, changedate,
                categoryid, requirementworkerid, applicated, gid) SELECT 1, now(), @p1, w.id, @p2, gen_random_uuid() FROM w RETURNING requirementworkerid";
            // The first requirement has its row applied and the second does not.
            object applied = Shared.Client.Sql(requirement, "Требование " + tag, category, true);
            Shared.Client.Sql(requirement, "Требование " + tag, category, false);

            // The category is new in this run, so the only requirements that can match are the two
            // inserted here; filtering has to keep just the applied one.
            T_RequirementWorker loaded = Assert.Single(new RequirementWorkerManager(LogInAdmin()).LoadRequirementWorkerByFilter(15, (int)category));
            Assert.Equal(applied, loaded.Id);
        }

        [Fact]
        public void AddressDialogListsSettlementsAndStreets()
        {
            // the address dialog's lookups read their lists through the table of their lookup item
            string tag = System.DateTime.Now.Ticks.ToString();
            // One street-level address type is used for both a settlement and a street, each named
            // with the tag.
            Shared.Client.Sql(@"WITH t AS (INSERT INTO t_sys_adressobjecttype (fullname, shortname, level, gid) VALUES ('улица', 'ул', 5, gen_random_uuid()) RETURNING id),
                s AS (INSERT INTO t_sys_settlement (name, addresstypeid, gid) SELECT @p0, t.id, gen_random_uuid() FROM t)
                INSERT INTO t_sys_street (name, addresstypeid, gid) SELECT @p0, t.id, gen_random_uuid() FROM t", "Выселки " + tag);
            MainDataManager manager = new MainDataManager(LogInAdmin());

            // GetLookupItems returns the items as their base type, so each is cast to reach its
            // name.
            Assert.Contains(manager.GetLookupItems(new SettlementLookUpItem(), new FormParameterList()), p => ((SettlementLookUpItem)p).Name == "Выселки " + tag);
            Assert.Contains(manager.GetLookupItems(new StreetLookUpItem(), new FormParameterList()), p => ((StreetLookUpItem)p).Name == "Выселки " + tag);
        }

        [Fact]
        public void NotificationNumbersOfAProgrammeWithoutSROGoOnAfterTheSave()
        {
            // the programme card's notification print: numbers handed out, the history saved, the next member's number after them
            string tag = System.DateTime.Now.Ticks.ToString(), inn = tag.Substring(tag.Length - 10);
            int first = Shared.Client.AddMember(inn, "first" + tag + "@corpmail.example"), second = Shared.Client.AddMember(inn, "second" + tag + "@corpmail.example");
            // Inserts a programme type, an educational organisation and a non-public programme
            // built from them, with no SRO column set, and returns the programme's id.
            int programme = System.Convert.ToInt32(Shared.Client.Sql(@"WITH t AS (INSERT INTO t_educationprogramtype (code, name, isactive, gid)
                VALUES (@p0, @p0, true, gen_random_uuid()) RETURNING id), o AS (INSERT INTO t_educationalorganization (changeuserid,
                changedate, educationtypeid, townid, name, fullname, gid) VALUES (1, now(), 1, 1, @p0, @p0, gen_random_uuid()) RETURNING id)
                INSERT INTO t_educationprogram (educationalprogramtypeid, educationalorganizationid, datebegin, dateend, ispublic, statusid, gid)
                SELECT t.id, o.id, now(), now(), false, 1, gen_random_uuid() FROM t, o RETURNING id", "Программа " + tag));
            EducationProgramManager manager = new EducationProgramManager(LogInAdmin());

            // Numbers are handed out for the first member; saving them into the history is what
            // the next call has to count on from.
            var printed = manager.GetEducationProgramSROMemberFormNotificationPrintNumbers(programme, new List<int> { first });
            Assert.True(manager.SaveEducationProgramSROMemberFormNotificationHistory(printed));

            var next = manager.GetEducationProgramSROMemberFormNotificationPrintNumbers(programme, new List<int> { second });
            // Each call for one member gives one entry, and the second number must be the first
            // plus one; for example, 7 is followed by 8.
            Assert.Equal(Assert.Single(printed).PrintNumber + 1, Assert.Single(next).PrintNumber);
        }

        [Fact]
        public void ActivityLoadedKeepsTheMillisecondsOfItsTime()
        {
            // loading an activity sets its TimeAction from DateAction, which rebuilds DateAction from that time
            string tag = System.DateTime.Now.Ticks.ToString(), inn = tag.Substring(tag.Length - 10);
            int member = Shared.Client.AddMember(inn, "activity" + tag + "@corpmail.example");
            // Status 1 is added only when it is missing, so the activity below can refer to it
            // however often the test runs.
            Shared.Client.Sql("INSERT INTO t_sys_activitystatus (id, name, gid) VALUES (1, 'Запланировано', gen_random_uuid()) ON CONFLICT (id) DO NOTHING");
            // The 250 milliseconds are part of the time, so losing them on load fails the equality
            // check below.
            System.DateTime time = new System.DateTime(2024, 3, 5, 10, 15, 30, 250);
            int activity = System.Convert.ToInt32(Shared.Client.Sql(@"INSERT INTO t_sromemberformactivity (changeuserid, changedate, sromemberformid,
                dateaction, activitystatusid, themeevent, gid) VALUES (1, now(), @p0, @p1, 1, 'Звонок', gen_random_uuid()) RETURNING id", member, time));

            T_SROMemberFormActivity loaded = new SROMemberShortJournalManager(LogInAdmin()).GetSROMemberFormActivityById(activity);

            // DateTime equality compares ticks, so the milliseconds have to survive the round trip
            // through TimeAction.
            Assert.Equal(time, loaded.DateAction);
        }

        [Fact]
        public void NullableBitCoalescedWithFalseOrTrueIsReadBack()
        {
            // LINQ to SQL sends bool? ?? false as COALESCE([SMTPEnableSsl], @p0) with @p0 an int 0, as T-SQL takes a bit;
            // an int column's ?? 1 beside it stays an int
            using (var dc = new MainDataClassesDataContext(LogInAdmin()))
            {
                // The assertions hold when company 14's SSL flag is null: false and true then come
                // from the two fallbacks, while the int fallback has to come back as the int 1.
                var company = dc.T_Company.Where(c => c.Id == 14)
                    .Select(c => new { Ssl = c.SMTPEnableSsl ?? false, SslOrTrue = c.SMTPEnableSsl ?? true, Parent = c.ParentCompanyId ?? 1 }).Single();

                Assert.False(company.Ssl);
                Assert.True(company.SslOrTrue);
                Assert.Equal(1, company.Parent);
            }
        }

        [Fact]
        public void BanksGivenWithoutTheirContextAreDeleted()
        {
            // the table's delete helpers find a detached entity's row by its Id
            string sql = "INSERT INTO t_bank (changeuserid, changedate, code, fullname, bik, gid) VALUES (1, now(), 'T1', 'Банк на удаление', @p0, gen_random_uuid()) RETURNING id";
            string bik = (System.DateTime.Now.Ticks % 1000000000).ToString("D9");
            // Three banks share one BIK, so the final count covers all of them; the casts unbox
            // the id returned by each insert.
            int first = (int)Shared.Client.Sql(sql, bik), second = (int)Shared.Client.Sql(sql, bik), third = (int)Shared.Client.Sql(sql, bik);
            using (var dc = new MainDataClassesDataContext(LogInAdmin()))
            {
                // These T_Bank objects carry only an Id and were never attached to dc.
                dc.T_Bank.DeleteOnSubmitWithoutContext(new T_Bank { Id = first });
                dc.T_Bank.DeleteAllOnSubmitWithoutContext(new List<T_Bank> { new T_Bank { Id = second }, new T_Bank { Id = third } });
                // One SubmitChanges sends all three deletes.
                dc.SubmitChanges();
            }

            // count(*) comes back as a bigint, so the expected value is written as a long; boxed
            // values of different types are not equal.
            Assert.Equal(0L, Shared.Client.Sql("SELECT count(*) FROM t_bank WHERE bik = @p0", bik));
        }

        [Fact]
        public void PermissionsComeFromTheMappedFunction()
        {
            UserContext admin = LogInAdmin();

            // The admin's own context gets the full dictionary of permissions.
            Dictionary<string, TelreDor.Common.Core.Enums.PermissionValue> permissions = new AuthorizationManager(admin).GetPermissions(admin);

            Assert.Equal(TelreDor.Common.Core.Enums.PermissionValue.FullAccess, permissions["Справочник банков"]);
            // A context with the login "admin" but a wrong password gets an empty dictionary, so
            // the result depends on the context's credentials and not on the login alone.
            Assert.Empty(new AuthorizationManager(admin).GetPermissions(new UserContext { Login = "admin", Password = "x" }));
        }
    }
}
