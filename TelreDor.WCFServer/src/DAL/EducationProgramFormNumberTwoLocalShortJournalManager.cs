/*
 * Reads and saves local "form number two" records and their detail rows through data contexts made
 * by the base manager. The journal load turns optional filter parameters into one query, sorts it
 * newest first, and then fills display-only fields such as the organization name, the student
 * count and the outside-program flag. The by-id load eager-loads more levels and also copies each
 * detail's program data onto the detail. The single-record save and the last-by-member lookup both
 * return their result through the by-id load, so callers always get a fully filled record.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using TelreDor.Common;
using TelreDor.Common.Core;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
    public class EducationProgramFormNumberTwoLocalShortJournalManager : BaseDataManager<T_EducationProgramFormNumberTwoLocal, T_EducationProgramFormNumberTwoLocal>
    {
        public EducationProgramFormNumberTwoLocalShortJournalManager(UserContext userContext)
            : base(userContext)
        {
        }

        public List<T_EducationProgramFormNumberTwoLocal> LoadEducationProgramFormNumberTwoLocalShortJournalByFilter(FormParameterList parameters)
        {
            using (MainDataClassesDataContext mainContext = CreateDataContext())
            {
                DataLoadOptions dataOptions = new DataLoadOptions();
                dataOptions.LoadWith<T_EducationProgramFormNumberTwoLocal>(p => p.T_SROMemberForm);
                dataOptions.LoadWith<T_EducationProgramFormNumberTwoLocal>(p => p.T_EducationProgramFormNumberTwoLocalDetail);
                // LINQ to SQL requires LoadOptions to be set before the first query runs on a
                // context. Eager loading brings in the member form and the details with each row,
                // so the loop below reads them without a query per item.
                mainContext.LoadOptions = dataOptions;

                // The ids of outside programs are read into memory first; a null flag counts as
                // false. Contains on this list becomes a SQL IN in the filter below and a plain
                // in-memory check in the loop.
                var isOutsideProgramIds = mainContext.T_EducationProgram.Where(p => (p.IsOutsideProgram ?? false)).Select(s => s.Id).ToList();

                IQueryable<T_EducationProgramFormNumberTwoLocal> query = mainContext.T_EducationProgramFormNumberTwoLocal;

                if (parameters.HasValue("OrganizationName"))
                {
                    string organizationName = parameters["OrganizationName"].Parse<string>();
                    // Contains becomes a substring LIKE match, so any part of the short name will
                    // match.
                    query = query.Where(p => p.T_SROMemberForm.ShortName.Contains(organizationName));
                }

                if (parameters.HasValue("INN"))
                {
                    string inn = parameters["INN"].Parse<string>();
                    query = query.Where(p => p.INN.Contains(inn));
                }

                if (parameters.HasValue("SubmitDateFrom"))
                {
                    // Dropping the time part makes the range start at midnight of the given day.
                    DateTime submitDateFrom = parameters["SubmitDateFrom"].Parse<DateTime>().Date;
                    query = query.Where(p => p.SubmitDate >= submitDateFrom);
                }

                if (parameters.HasValue("SubmitDateTo"))
                {
                    // The upper bound is exclusive and set to the next midnight. A To value on day
                    // D, at any time, becomes midnight of D+1, so every submission made during D
                    // is kept.
                    DateTime submitDateTo = parameters["SubmitDateTo"].Parse<DateTime>().Date.AddDays(1);
                    query = query.Where(p => p.SubmitDate < submitDateTo);
                }

                if (parameters.HasValue("Status"))
                {
                    // A Status of 2 selects deleted records, and any other value selects records
                    // that are not deleted. A null IsDeleted counts as not deleted.
                    bool isDeleted = parameters["Status"].Parse<int>() == 2;
                    query = query.Where(p => (p.IsDeleted ?? false) == isDeleted);
                }

                if (parameters.HasValue("IsOutsideProgram"))
                {
                    bool isOutsideProgram = parameters["IsOutsideProgram"].Parse<bool>();
                    // A form counts as outside if any of its details points to an outside program.
                    // A form with no details counts as not outside.
                    query = query.Where(p => p.T_EducationProgramFormNumberTwoLocalDetail.Any(d => isOutsideProgramIds.Contains(d.EducationProgramId)) == isOutsideProgram);
                }

                var result = query.OrderByDescending(p => p.SubmitDate).ToList();
                foreach (var item in result)
                {
                    item.OrganizationName = item.T_SROMemberForm.ShortName;
                    // Details whose IsDeleted is null are counted as students; only those
                    // explicitly flagged as deleted are left out.
                    item.StudentCount = item.T_EducationProgramFormNumberTwoLocalDetail.Where(a => !(a.IsDeleted ?? false)).Count();
                    // This uses the same rule as the filter and looks at all details, deleted ones
                    // included.
                    item.IsOutsideProgram = item.T_EducationProgramFormNumberTwoLocalDetail.Any(d => isOutsideProgramIds.Contains(d.EducationProgramId));
                }

                return result;
            }
        }

        public bool SaveEducationProgramFormNumberTwoLocalShortJournalLists(S_ListModifications<T_EducationProgramFormNumberTwoLocal> educationProgramFormNumberTwoLocal)
        {
            return SaveEntityList(educationProgramFormNumberTwoLocal, false);
        }
        
        public T_EducationProgramFormNumberTwoLocal GetEducationProgramFormNumberTwoLocalById(int id)
        {
            using (MainDataClassesDataContext mainContext = CreateDataContext())
            {
                DataLoadOptions dataOptions = new DataLoadOptions();
                dataOptions.LoadWith<T_EducationProgramFormNumberTwoLocal>(p => p.T_SROMemberForm);
                dataOptions.LoadWith<T_EducationProgramFormNumberTwoLocal>(p => p.T_EducationProgramFormNumberTwoLocalDetail);
                // These extra levels let the loop below read each detail's program type and
                // educational organization from the rows already loaded.
                dataOptions.LoadWith<T_EducationProgramFormNumberTwoLocalDetail>(p => p.T_EducationProgram);
                dataOptions.LoadWith<T_EducationProgram>(p => p.T_EducationProgramType);
                dataOptions.LoadWith<T_EducationProgram>(p => p.T_EducationalOrganization);
                mainContext.LoadOptions = dataOptions;

                var isOutsideProgramIds = mainContext.T_EducationProgram.Where(p => (p.IsOutsideProgram ?? false)).Select(s => s.Id).ToList();

                // An unknown id returns null before any navigation property is touched.
                var result = mainContext.T_EducationProgramFormNumberTwoLocal.FirstOrDefault(p => p.Id == id);
                if (result == null)
                {
                    return null;
                }
                result.OrganizationName = result.T_SROMemberForm.ShortName;
                result.StudentCount = result.T_EducationProgramFormNumberTwoLocalDetail.Where(a => !(a.IsDeleted ?? false)).Count();
                // The record flag starts false and becomes true as soon as any detail refers to an
                // outside program, deleted details included.
                result.IsOutsideProgram = false;
                foreach (var item in result.T_EducationProgramFormNumberTwoLocalDetail)
                {
                    // Program values are copied onto the detail so callers get flat fields without
                    // walking the navigation chain.
                    item.Code = item.T_EducationProgram.T_EducationProgramType.Code;
                    item.ProgramName = item.T_EducationProgram.T_EducationProgramType.Name;
                    item.OrganizationName = item.T_EducationProgram.T_EducationalOrganization.Name;
                    item.OrganizationCity = item.T_EducationProgram.T_EducationalOrganization.City;
                    item.DateBegin = item.T_EducationProgram.DateBegin;
                    item.DateEnd = item.T_EducationProgram.DateEnd;
                    item.SROId = item.T_EducationProgram.SROId;

                    if (isOutsideProgramIds.Contains(item.EducationProgramId))
                    {
                        item.IsOutsideProgram = true;
                        result.IsOutsideProgram = true;
                    }
                    else
                    {
                        item.IsOutsideProgram = false;
                    }
                }

                return result;
            }
        }

        public T_EducationProgramFormNumberTwoLocal SaveEducationProgramFormNumberTwoLocalSoursable(T_EducationProgramFormNumberTwoLocal educationProgramFormNumberTwoLocal)
        {
            using (CreateDataContext())
            {
                var saved = SaveEntity(educationProgramFormNumberTwoLocal, false, true);
                // The record is reloaded by the saved id so the result carries the same computed
                // fields as a normal load.
                return GetEducationProgramFormNumberTwoLocalById(saved.Id);
            }
        }

        public T_EducationProgramFormNumberTwoLocal GetLastEducationProgramFormNumberTwoLocalByMemberId(int memberId)
        {
            using (MainDataClassesDataContext mp = CreateDataContext())
            {
                // The record with the highest Id is taken as the member's latest form. A member
                // with no forms gets null.
                var result = mp.T_EducationProgramFormNumberTwoLocal.Where(p => p.SROMemberFormId == memberId).OrderByDescending(o => o.Id).FirstOrDefault();
                if (result == null)
                {
                    return null;
                }
                else
                {
                    // A second load by id fills the related data and computed fields that this
                    // plain query does not load.
                    return GetEducationProgramFormNumberTwoLocalById(result.Id);
                }
            }
        }
    }
}
