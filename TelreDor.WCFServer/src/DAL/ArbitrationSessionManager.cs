/*
 * Data access for arbitration cases and their sessions, built on BaseDataManager. Reads open a
 * data context, query T_ArbitrationCase and pass each loaded case to ACaseFormat. ACaseFormat
 * fills display fields from related rows while the context is still open. Saving a case goes
 * through the base class and then reloads the case by Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.Common;
using System.Data.Linq;
using TelreDor.WCFServer.Constants;



namespace TelreDor.WCFServer.DAL
{
    public class ArbitrationSessionManager : BaseDataManager<T_ArbitrationSession, T_ArbitrationSession>
    {
        public ArbitrationSessionManager(UserContext userContext)
            : base(userContext) 
        {
        }

        /// <summary>
        /// Each null argument drops its condition, so all nulls return every case. Date bounds are
        /// inclusive and compare full date-time values.
        /// </summary>
        public List<T_ArbitrationCase> LoadArbitrationSessionByFilter(int? memberPlaintif, int? memberDefendant, int? status, DateTime? beginDate, DateTime? endDate)
        {
            using (MainDataClassesDataContext db = CreateDataContext())
            {
                IQueryable<T_ArbitrationCase> query = db.T_ArbitrationCase;

                if (memberPlaintif.HasValue)
                    query = query.Where(p => p.MemberPlaintiffId == memberPlaintif);

                if (memberDefendant.HasValue)
                    query = query.Where(p => p.MemberDefendantId == memberDefendant);

                if (status.HasValue)
                    query = query.Where(p => p.StatusId == status);

                if (beginDate.HasValue)
                    query = query.Where(p => p.DateApplication >= beginDate);

                if (endDate.HasValue)
                    query = query.Where(p => p.DateApplication <= endDate);

                // Formatting reads navigation properties, so it runs inside the using block,
                // before the context is disposed.
                foreach (var p in query)
                {
                    ACaseFormat(p);
                }

                return query.ToList(); 
            }
        }

        private static void ACaseFormat(T_ArbitrationCase p)
        {
            p.MemberPlaintiffName = p.T_ParticipantAgreement.SignOrganization;
            p.MemberDefendantName = p.MemberDefendant.SignOrganization;
            // Takes the earliest session dated today or later. A session earlier today still
            // counts, because only Date is compared. The cast to DateTime? makes Min return null,
            // rather than throw, when no session qualifies.
            p.DateNextMeeting = p.T_ArbitrationSession.Where(s => s.DateAndTime.Date >= DateTime.Today).Select(s => (DateTime ?)(s.DateAndTime)).Min();
            p.Status = p.T_SYS_AribitrationStatus.Value;
            // Comma-joined numbers of the linked cases, such as "12,15"; empty when the case has
            // no links.
            p.LinkNumbers = String.Join(",", p.T_ArbitrationCaseLink.Select(l => l.CaseLink.Number.ToString()).ToArray());
        }


        public bool SaveArbitrationSessionLists(S_ListModifications<T_ArbitrationSession> arbitrationSession)
        {
            return this.SaveEntityList(arbitrationSession, false);
        }


        public T_ArbitrationCase GetArbitrationCaseById(int id)
        {
            using (var db = CreateDataContext())
            {
                // Load options must be set before the first query on this context.
                var dataLoadOptions = new DataLoadOptions();
                dataLoadOptions.LoadWith<T_ArbitrationCase>(p => p.T_ArbitrationSession);
                dataLoadOptions.LoadWith<T_ArbitrationCase>(p => p.T_ArbitrationCaseLink);
                db.LoadOptions = dataLoadOptions;

                var res = db.T_ArbitrationCase.FirstOrDefault(p => p.Id == id);
                // An unknown id returns null.
                if (res == null)
                    return null;

                ACaseFormat(res);

                // Copies the linked case's number, party names and short description onto each
                // link row.
                foreach (var cl in res.T_ArbitrationCaseLink.ToList())
                {
                    cl.Number = cl.CaseLink.Number;
                    cl.MemberPlaintiffName = cl.CaseLink.T_ParticipantAgreement.SignOrganization;
                    cl.MemberDefendantName = cl.CaseLink.MemberDefendant.SignOrganization;
                    cl.DescribeShort = cl.CaseLink.DescribeShort;                    
                }
                return res;
            }
        }


        public T_ArbitrationCase SaveArbitrationCaseSoursable(T_ArbitrationCase arbitrationCase)
        {
            var saveSession = this.SaveEntity(arbitrationCase, false, true);
            // Reloads the case so the returned object carries the formatted fields.
            return GetArbitrationCaseById(saveSession.Id);
        }

        public Int32 GetArbitrationCaseNextNumber()
        {
            using (MainDataClassesDataContext db = CreateDataContext())
            {
                // Max over a nullable projection gives null on an empty table, so the first number
                // is 1. Otherwise the result is max plus one: 41 gives 42.
                return 1 + (db.T_ArbitrationCase.Max(p => (Int32?)p.Number) ?? 0);
            }
        }


        public Int32 GetArbitrationSessionNextNumber()
        {
            using (MainDataClassesDataContext db = CreateDataContext())
            {
                // Same rule as case numbering, applied to sessions.
                return 1 + (db.T_ArbitrationSession.Max(p => (Int32?)p.Number) ?? 0);
            }
        }

        
 
    }
}
