/*
 * Serves the short journal of form-two total records: it loads a filtered list with newest first,
 * loads one record with its detail rows and their education program data, saves a batch of list
 * changes or a single record, and finds a member's latest record. Each read opens its own data
 * context, sets eager-load options before querying, and then fills the display fields
 * OrganizationName and StudentCount on the loaded entities. StudentCount is the sum over detail
 * rows whose IsDeleted is null or false. GetLastEducationProgramFormNumberTwoTotalByMemberId
 * reuses GetEducationProgramFormNumberTwoTotalById for the full load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using TelreDor.Common;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.WCFServer.DAL
{
    public class EducationProgramFormNumberTwoTotalShortJournalManager : BaseDataManager<T_EducationProgramFormNumberTwoTotal, T_EducationProgramFormNumberTwoTotal>
    {
        public EducationProgramFormNumberTwoTotalShortJournalManager(UserContext userContext)
            : base(userContext)
        {
        }

        /// <summary>
        /// Each filter is applied only when parameters.HasValue reports its key, so with no filter
        /// values the query returns every record, deleted or not.
        /// </summary>
        public List<T_EducationProgramFormNumberTwoTotal> LoadEducationProgramFormNumberTwoTotalShortJournalByFilter(FormParameterList parameters)
        {
            using (var db = CreateDataContext())
            {
                // Eager loading of the member form and detail rows is set before the first query,
                // so the loop after ToList reads them from the same load instead of querying once
                // per record.
                var dbLoadOptions = new System.Data.Linq.DataLoadOptions();
                dbLoadOptions.LoadWith<T_EducationProgramFormNumberTwoTotal>(p => p.T_SROMemberForm);
                dbLoadOptions.LoadWith<T_EducationProgramFormNumberTwoTotal>(p => p.T_EducationProgramFormNumberTwoTotalDetail);
                db.LoadOptions = dbLoadOptions;

                IQueryable<T_EducationProgramFormNumberTwoTotal> query = db.T_EducationProgramFormNumberTwoTotal;

                if (parameters.HasValue("OrganizationName"))
                {
                    string organizationName = parameters["OrganizationName"].Parse<string>();
                    // Substring match on the member form's short name; the INN filter below
                    // matches the same way.
                    query = query.Where(p => p.T_SROMemberForm.ShortName.Contains(organizationName));
                }

                if (parameters.HasValue("INN"))
                {
                    string inn = parameters["INN"].Parse<string>();
                    query = query.Where(p => p.INN.Contains(inn));
                }

                if (parameters.HasValue("SubmitDateFrom"))
                {
                    // The From bound is cut to midnight, and the To bound below moves to the next
                    // midnight with a strict comparison, so both ends cover whole days: a To of
                    // day D at 14:30 gives the bound D+1 00:00, and all of day D passes.
                    DateTime submitDateFrom = parameters["SubmitDateFrom"].Parse<DateTime>().Date;
                    query = query.Where(p => p.SubmitDate >= submitDateFrom);
                }

                if (parameters.HasValue("SubmitDateTo"))
                {
                    DateTime submitDateTo = parameters["SubmitDateTo"].Parse<DateTime>().Date.AddDays(1);
                    query = query.Where(p => p.SubmitDate < submitDateTo);
                }

                if (parameters.HasValue("Status"))
                {
                    // Status 2 keeps only deleted rows; any other number keeps rows that are not
                    // deleted, and a null IsDeleted counts as not deleted.
                    bool isDeleted = parameters["Status"].Parse<int>() == 2;
                    query = query.Where(p => (p.IsDeleted ?? false) == isDeleted);
                }

                var result = query.OrderByDescending(p => p.SubmitDate).ToList();
                // OrganizationName copies the form's short name, and StudentCount adds up the
                // counts of non-deleted details, where a null count adds nothing and no such rows
                // give 0.
                foreach (var entity in result)
                {
                    entity.OrganizationName = entity.T_SROMemberForm.ShortName;
                    entity.StudentCount = entity.T_EducationProgramFormNumberTwoTotalDetail.Where(p => !(p.IsDeleted ?? false)).Sum(s => s.StudentCount) ?? 0;
                }

                return result;
            }
        }

        /// <summary>
        /// Hands the whole change set to the base SaveEntityList with false as its second argument
        /// and returns its result.
        /// </summary>
        public bool SaveEducationProgramFormNumberTwoTotalShortJournalLists(S_ListModifications<T_EducationProgramFormNumberTwoTotal> educationProgramFormNumberTwoTotal)
        {
            return SaveEntityList(educationProgramFormNumberTwoTotal, false);
        }

        /// <summary>
        /// Returns null when no record has this Id. The chained LoadWith calls reach from the
        /// record through its details to each detail's program, program type and educational
        /// organization, so the flattening loop below needs no further queries.
        /// </summary>
        public T_EducationProgramFormNumberTwoTotal GetEducationProgramFormNumberTwoTotalById(int id)
        {
            using (var db = CreateDataContext())
            {
                var dbLoadOptions = new System.Data.Linq.DataLoadOptions();

                dbLoadOptions.LoadWith<T_EducationProgramFormNumberTwoTotal>(p => p.T_SROMemberForm);
                dbLoadOptions.LoadWith<T_EducationProgramFormNumberTwoTotal>(p => p.T_EducationProgramFormNumberTwoTotalDetail);

                dbLoadOptions.LoadWith<T_EducationProgramFormNumberTwoTotalDetail>(p => p.T_EducationProgram);
                dbLoadOptions.LoadWith<T_EducationProgram>(p => p.T_EducationProgramType);
                dbLoadOptions.LoadWith<T_EducationProgram>(p => p.T_EducationalOrganization);

                db.LoadOptions = dbLoadOptions;

                var entity = db.T_EducationProgramFormNumberTwoTotal.FirstOrDefault(p => p.Id == id);
                if (entity == null)
                {
                    return null;
                }

                entity.OrganizationName = entity.T_SROMemberForm.ShortName;
                entity.StudentCount = entity.T_EducationProgramFormNumberTwoTotalDetail.Where(p => !p.IsDeleted.HasValue || p.IsDeleted.HasValue && !p.IsDeleted.Value).Sum(s => s.StudentCount) ?? 0;
                // Every detail, deleted ones included, gets the program type's code and name, the
                // educational organization's name and city, and the program's dates copied onto
                // flat fields.
                foreach (var detail in entity.T_EducationProgramFormNumberTwoTotalDetail)
                {
                    detail.Code = detail.T_EducationProgram.T_EducationProgramType.Code;
                    detail.ProgramName = detail.T_EducationProgram.T_EducationProgramType.Name;
                    detail.OrganizationName = detail.T_EducationProgram.T_EducationalOrganization.Name;
                    detail.OrganizationCity = detail.T_EducationProgram.T_EducationalOrganization.City;
                    detail.DateBegin = detail.T_EducationProgram.DateBegin;
                    detail.DateEnd = detail.T_EducationProgram.DateEnd;
                }
                return entity;
            }
        }

        /// <summary>
        /// Saves through the base SaveEntity, then uses the saved entity's ids to read the member
        /// form and detail rows in a separate context and fill the display fields on the returned
        /// entity.
        /// </summary>
        public T_EducationProgramFormNumberTwoTotal SaveEducationProgramFormNumberTwoTotalSoursable(T_EducationProgramFormNumberTwoTotal educationProgramFormNumberTwoTotal)
        {
            using (var db = CreateDataContext())
            {
                var entity = SaveEntity(educationProgramFormNumberTwoTotal, false, true);
                var sroMemberForm = db.T_SROMemberForm.Where(p => p.Id == entity.SROMemberFormId).FirstOrDefault();
                var educationProgramFormNumberTwoTotalDetailList = db.T_EducationProgramFormNumberTwoTotalDetail.Where(p => p.EducationProgramFormNumberTwoTotalId == entity.Id).ToList();
                if (sroMemberForm != null)
                {
                    entity.OrganizationName = sroMemberForm.ShortName;
                }
                if (educationProgramFormNumberTwoTotalDetailList != null)
                {
                    entity.StudentCount = educationProgramFormNumberTwoTotalDetailList.Where(p => !p.IsDeleted.HasValue || p.IsDeleted.HasValue && !p.IsDeleted.Value).Sum(s => s.StudentCount) ?? 0;
                }
                else
                {
                    entity.StudentCount = 0;
                }
                return entity;
            }
        }

        /// <summary>
        /// The latest record is the one with the highest Id for this member, not the latest
        /// SubmitDate; it is reloaded in full by id, or null is returned when the member has none.
        /// </summary>
        public T_EducationProgramFormNumberTwoTotal GetLastEducationProgramFormNumberTwoTotalByMemberId(int memberId)
        {
            using (var db = CreateDataContext())
            {
                var lastEducationProgramFormNumberTwoTotal = db.T_EducationProgramFormNumberTwoTotal.Where(p => p.SROMemberFormId == memberId).OrderByDescending(o => o.Id).FirstOrDefault();
                if (lastEducationProgramFormNumberTwoTotal == null)
                {
                    return null;
                }
                else
                {
                    return GetEducationProgramFormNumberTwoTotalById(lastEducationProgramFormNumberTwoTotal.Id);
                }
            }
        }
    }
}
