/*
 * Loads member fellows together with their form's short name and INN, and saves registration-date
 * edits and temporary import rows. It also moves fee operation dates onto each fellow's
 * registration date and reassigns Identification on other fellows that share an INN. Every method
 * opens its own data context. Write methods stage their changes and then call
 * SubmitChangesAndProcessConflicts once, so a batch is submitted together.
 */
#region Using Directives

using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;

using System;
using System.Transactions;

using TelreDor.Common.Core.Parameters;

#endregion

namespace TelreDor.WCFServer.DAL
{
    public class MemberRegistrationDateManager : BaseDataManager<T_MemberFellow,T_MemberFellow>
    {
        public MemberRegistrationDateManager(UserContext userContext)
            : base(userContext)
        {
        }

        public List<T_MemberFellow> LoadMemberFellowRegistrationDateByFilter(FormParameterList parameters)
        {
            using (MainDataClassesDataContext flowContext = CreateDataContext())
            {
                // This is an inner join, so fellows with no matching form are dropped. The int?
                // cast lets the nullable key compare with form.Id, and deleted fellows are
                // excluded.
                var query = from fellow in flowContext.T_MemberFellow
                            join form in flowContext.T_SROMemberForm on fellow.SROMemberFormId equals (int?)form.Id
                            where !fellow.IsDeleted
                            select new { Fellow = fellow, form.ShortName, form.INN };

                // Each parameter that is present adds another Where, so the filters combine with
                // AND. With SROId "5" and INN "77", only fellows of SRO 5 whose form INN contains
                // 77 remain.
                if (parameters.HasValue("SROId"))
                {
                    int sroId = parameters["SROId"].Parse<int>();
                    query = query.Where(p => p.Fellow.SROId == sroId);
                }

                // The name and INN filters are substring matches, and an empty or missing value
                // skips them.
                string organizationName = parameters.GetValue<string>("OrganizationName", null);
                if (!string.IsNullOrEmpty(organizationName))
                    query = query.Where(p => p.ShortName.Contains(organizationName));

                string inn = parameters.GetValue<string>("INN", null);
                if (!string.IsNullOrEmpty(inn))
                    query = query.Where(p => p.INN.Contains(inn));

                if (parameters.HasValue("IsRegistrationDateAutomaticRecovery"))
                {
                    bool isAutomaticRecovery = parameters["IsRegistrationDateAutomaticRecovery"].Parse<bool>();
                    query = query.Where(p => p.Fellow.IsRegistrationDateAutomaticRecovery == isAutomaticRecovery);
                }

                if (parameters.HasValue("IsRegistrationDateApproved"))
                {
                    bool isApproved = parameters["IsRegistrationDateApproved"].Parse<bool>();
                    query = query.Where(p => p.Fellow.IsRegistrationDateApproved == isApproved);
                }

                // Sorting by short name runs before the rows are loaded. The loop then copies the
                // form's name and INN onto each fellow, so callers get plain fellows.
                var rows = query.OrderBy(p => p.ShortName).ToList();
                foreach (var row in rows)
                {
                    row.Fellow.OrganizationName = row.ShortName;
                    row.Fellow.INN = row.INN;
                }

                return rows.Select(p => p.Fellow).ToList();
            }
        }

        public bool SaveMemberFellowRegistrationDateLists(S_ListModifications<T_MemberFellow> memberFellow)
        {
            return SaveEntityList(memberFellow, false);
        }

        /// <summary>
        /// Each row stages itself in the shared context through CommitChanges, and one submit
        /// writes the batch. The WithINN method below works the same way.
        /// </summary>
        public bool SaveTempRegistrationDateData(List<T_Temp_SROMemberFormRegistration> registrations)
        {
            using (MainDataClassesDataContext flowContext = CreateDataContext())
            {
                foreach (T_Temp_SROMemberFormRegistration registration in registrations)
                {
                    registration.CommitChanges(flowContext, false);
                }

                MainDataClassestHelper.SubmitChangesAndProcessConflicts(flowContext);
                return true;
            }
        }

        public bool SaveTempRegistrationDateWithINNData(List<T_Temp_SROMemberFormRegistrationWithINN> registrations)
        {
            using (MainDataClassesDataContext flowContext = CreateDataContext())
            {
                foreach (T_Temp_SROMemberFormRegistrationWithINN registration in registrations)
                {
                    registration.CommitChanges(flowContext, false);
                }

                MainDataClassestHelper.SubmitChangesAndProcessConflicts(flowContext);
                return true;
            }
        }

        /// <summary>
        /// For each requested fellow, this selects operations with the fellow's form and SRO,
        /// operation type 1 and fee type 1 or 2. Those operations take the fellow's
        /// RegistrationDate.
        /// </summary>
        public bool RecalculateCharges(List<int> fellowIds)
        {
            using (MainDataClassesDataContext flowContext = CreateDataContext())
            {
                List<T_MemberFellow> fellows = flowContext.T_MemberFellow.Where(p => fellowIds.Contains(p.Id)).ToList();
                foreach (T_MemberFellow fellow in fellows)
                {
                    // There is one query per fellow. Ids that are absent from the table are simply
                    // never loaded.
                    List<T_SROMemberFormOperation> operations = flowContext.T_SROMemberFormOperation.Where(p => p.SROMemberFormId == fellow.SROMemberFormId && p.SROId == fellow.SROId && p.OperationTypeId == 1 && (p.FeeTypeId == 1 || p.FeeTypeId == 2)).ToList();
                    if (operations != null && operations.Count>0 )
                    {
                        foreach (T_SROMemberFormOperation operation in operations)
                        {
                            // Only changed operations are staged. An operation whose date already
                            // equals the registration date gets no CommitChanges call.
                            if (operation.Date != fellow.RegistrationDate)
                            {
                                operation.Date = fellow.RegistrationDate;
                                operation.CommitChanges(flowContext, false);
                            }
                        }
                    }
                }
                
                // All date changes across all fellows are submitted once, after the loop.
                MainDataClassestHelper.SubmitChangesAndProcessConflicts(flowContext);
                return true;
            }
        }

        /// <summary>
        /// For each member id that has a fellow and a form, this runs an UPDATE. It sets
        /// Identification to dbo.T_Const_FakeIdentification() on other fellows whose
        /// Identification, or whose concatenated passport series, number and issued string, equals
        /// the form's INN.
        /// </summary>
        public List<int> InnTest(List<int> memberIds)
        {
            FormParameterList parameters = new FormParameterList();
            using (MainDataClassesDataContext flowContext = CreateDataContext())
            {

                List<int> ret = new List<int>();

                foreach (int memberId in memberIds)
                {
                    T_MemberFellow fellow = flowContext.T_MemberFellow.FirstOrDefault(p => p.Id == memberId);
                    if (fellow != null)
                    {
                        T_SROMemberForm smForm = flowContext.T_SROMemberForm.FirstOrDefault(p => p.Id == fellow.SROMemberFormId);
                        if (smForm != null)
                        {
                            // One parameter list is reused across iterations, and AddOrUpdateValue
                            // replaces the previous member's values.
                            parameters.AddOrUpdateValue("@INN", smForm.INN);
                            parameters.AddOrUpdateValue("@FELLOW_ID", fellow.Id);

                            // An id is returned only when its update changed at least one row.
                            // Missing fellows or forms are skipped without error.
                            if (flowContext.ExecuteCommand(@"UPDATE T_MemberFellow SET Identification=dbo.T_Const_FakeIdentification() 
							WHERE Id <> @FELLOW_ID AND (Identification = @INN OR PassportSeries + PassportNumber + PassportIssuedString = @INN)", parameters.ToArray()) > 0)
                                ret.Add(fellow.Id);
                        }
                    }
                }
                return ret;
            }
        }
    }
}
