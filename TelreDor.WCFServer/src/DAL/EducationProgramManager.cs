/*
 * Reads and saves education programs and their related records. Each method opens its own data
 * context from the base manager and disposes it before returning. Reads load a program with
 * eager-loaded relations, then fill display-only fields such as names, status text and sums while
 * the context is still open. Saves adjust the publish and print-group fields, then pass the
 * program to the base entity save. Print numbering has a fixed order:
 * GetEducationProgramSROMemberFormNotificationPrintNumbers proposes notification numbers without
 * storing them, and SaveEducationProgramSROMemberFormNotificationHistory later stores them and
 * advances the company's counter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Transactions;
using TelreDor.Common;
using TelreDor.Common.Core;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Both generic arguments of the base manager are T_EducationProgram. CreateDataContext,
    /// SaveEntity and SaveEntityList come from that base.
    /// </summary>
    public class EducationProgramManager : BaseDataManager<T_EducationProgram, T_EducationProgram>
    {
        public EducationProgramManager(UserContext userContext) : base(userContext)
        {
        }

        /// <summary>
        /// Gets education program types.
        /// </summary>
        /// <returns>List of education program types.</returns>
        public List<T_EducationProgramType> GetEducationProgramTypes()
        {
            // ToList runs the query before the using block disposes the context, so the caller
            // receives fully loaded objects.
            using (var dataContext = CreateDataContext())
            {
                var educationProgramTypes = dataContext.T_EducationProgramType.OrderBy(p => p.Code);
                return educationProgramTypes.ToList();
            }
        }

        /// <summary>
        /// Sets modified education program list.
        /// </summary>
        /// <param name="educationProgram">s_educationProgram</param>
        public bool SaveEducationProgramLists(S_ListModifications<T_EducationProgram> educationProgram)
        {
            // Only items in ModifiedList are adjusted, using the same two rules as
            // SaveEducationProgramSoursable.
            foreach (var program in educationProgram.ModifiedList)
            {
                // WasPublished is set whenever the program is public and is never cleared here, so
                // it records that the program has ever been public.
                if (program.IsPublic)
                {
                    program.WasPublished = true;
                }

                // A planned program loses its print group number.
                // GetEducationProgramPrintDogovorNumberById also gives no new number to a planned
                // program.
                if (program.StatusId == (int)EEducationProgramStatus.Planned)
                {
                    program.PrintGroupNumber = null;
                }
            }

            return SaveEntityList(educationProgram, false);
        }

        /// <summary>
        /// Gets education program by identifier.
        /// </summary>
        /// <param name="id">Identificator.</param>
        /// <returns>Education program</returns>
        public T_EducationProgram GetEducationProgramById(int id)
        {
            using (var dataContext = CreateDataContext())
            {
                // LINQ to SQL requires LoadOptions to be assigned before the context runs its
                // first query, so the options are set up here, ahead of the lookup.
                DataLoadOptions loadOptions = new DataLoadOptions();

                loadOptions.LoadWith<T_EducationProgram>(p => p.T_EducationProgramDetail);
                loadOptions.LoadWith<T_EducationProgram>(p => p.T_EducationalOrganization);
                loadOptions.LoadWith<T_EducationProgram>(p => p.T_EducationProgramType);
                loadOptions.LoadWith<T_EducationProgram>(p => p.T_Company);
                // These two nested options load the organization's contacts and each
                // fact-education record's member form. The loop below reads the member form's
                // ShortName and INN.
                loadOptions.LoadWith<T_EducationalOrganization>(p => p.T_EducationOrganizationContact);
                loadOptions.LoadWith<T_EducationProgramFactEducation>(p => p.T_SROMemberForm);

                dataContext.LoadOptions = loadOptions;

                // A missing id returns null before any of the extra queries run.
                var program = dataContext.T_EducationProgram.FirstOrDefault(p => p.Id == id);
                if (program == null)
                {
                    return null;
                }

                List<V_EducationProgramStudent> educationProgramStudentList = new List<V_EducationProgramStudent>();
                // The stored procedure returns nullable numeric columns, and each null becomes 0.
                // The rows are then sorted in memory by member form, student name and position.
                educationProgramStudentList.AddRange(dataContext.Sp_EducationProgramStudentsForEducationGroup(program.Id)
                .Select(s => new V_EducationProgramStudent
                {
                    Id = s.Id != null ? (int)s.Id : 0,
                    EducationProgramId = s.EducationProgramId != null ? (int)s.EducationProgramId : 0,
                    SROMemberFormId = s.SROMemberFormId != null ? (int)s.SROMemberFormId : 0,
                    SROMemberFormINN = s.SROMemberFormINN,
                    SROMemberFormShortName = s.SROMemberFormShortName,
                    SROMemberFormQuote = s.SROMemberFormQuote != null ? (int)s.SROMemberFormQuote : 0,
                    SROMemberFormQuoteUsed = s.SROMemberFormQuoteUsed != null ? (int)s.SROMemberFormQuoteUsed : 0,
                    StudentFIO = s.StudentFIO,
                    StudentPosition = s.StudentPosition
                })
                .OrderBy(o => o.SROMemberFormId)
                .ThenBy(o1 => o1.StudentFIO)
                .ThenBy(o2 => o2.StudentPosition));

                program.EducationProgramStudentList = educationProgramStudentList;

                // The relation is replaced with a new EntitySet filled by its own query. This
                // keeps the fact-education records in the same order as the student list above.
                program.T_EducationProgramFactEducation = new EntitySet<T_EducationProgramFactEducation>();
                program.T_EducationProgramFactEducation.AddRange(dataContext.T_EducationProgramFactEducation
                    .Where(p => p.EducationProgramId == program.Id)
                    .OrderBy(o => o.SROMemberFormId)
                    .ThenBy(o1 => o1.StudentFIO)
                    .ThenBy(o2 => o2.StudentPosition)
                    .ToList());

                // Each record gets its member form's short name and INN copied onto it, plus a
                // completed flag.
                if ((program.T_EducationProgramFactEducation != null) && (program.T_EducationProgramFactEducation.Count > 0))
                {
                    foreach (T_EducationProgramFactEducation ep in program.T_EducationProgramFactEducation)
                    {
                        ep.SROMemberFormShortName = ep.T_SROMemberForm.ShortName;
                        ep.SROMemberFormINN = ep.T_SROMemberForm.INN;
                        // The completed flag is true only when the record's status equals Succeed;
                        // every other status gives false.
                        ep.EducationProgramStudentEducationStatusCompleted = ep.EducationProgramStudentEducationStatusId == (int)EEducationProgramStudentEducationStatus.Succeed ? true : false;
                    }
                }

                // Both helpers run while the context is open. SetSums calls database functions
                // through it.
                SetAdditionalProperties(dataContext, program);
                SetSums(dataContext, program);

                return program;
            }
        }

        /// <summary>
        /// Gets programm detail.
        /// </summary>
        /// <param name="programmDetailId">Programm detail identifier.</param>
        /// <returns>Programm details.</returns>
        public List<T_EducationProgramDetail> GetProgrammDetail(int programmDetailId)
        {
            using (var dataContext = CreateDataContext())
            {
                // Returns every detail row whose EducationProgramId equals the argument, or an
                // empty list if there are none.
                var programmDetails = dataContext.T_EducationProgramDetail
                    .Where(p => p.EducationProgramId == programmDetailId)
                    .ToList();

                return programmDetails;
            }
        }

        /// <summary>
        /// Loads the entity.
        /// </summary>
        /// <typeparam name="TEntity"></typeparam>
        /// <param name="entityId">Entity identificator.</param>
        /// <returns>Entity.</returns>
        protected override TEntity LoadEntity<TEntity>(int entityId)
        {
            return base.LoadEntity<TEntity>(entityId);
        }

        /// <summary>
        /// Saves the education program soursable.
        /// </summary>
        /// <param name="educationProgram">Education program.</param>
        /// <returns>Education program.</returns>
        public T_EducationProgram SaveEducationProgramSoursable(T_EducationProgram educationProgram)
        {
            // Applies the same publish and print-group rules that SaveEducationProgramLists
            // applies to a modified list.
            if (educationProgram.IsPublic)
            {
                educationProgram.WasPublished = true;
            }

            if (educationProgram.StatusId == (int)EEducationProgramStatus.Planned)
            {
                educationProgram.PrintGroupNumber = null;
            }

            base.SaveEntity(educationProgram, false, true);

            // After the save, the program is reloaded by its Id. The caller therefore gets the
            // full object graph with display fields and sums filled in, not the object that was
            // passed in.
            return GetEducationProgramById(educationProgram.Id);
        }

        /// <summary>
        /// Sets the additional properties.
        /// </summary>
        /// <param name="dc">Data context.</param>
        /// <param name="current">Current education program.</param>
        /// <returns>Current education program.</returns>
        private T_EducationProgram SetAdditionalProperties(MainDataClassesDataContext dc, T_EducationProgram current)
        {
            // Each display field is null when its relation is null, so an unlinked company, type
            // or organization leaves blanks instead of failing.
            current.SROFullName = current.T_Company != null ? current.T_Company.FullName : null;
            current.SROCode = current.T_Company != null ? current.T_Company.ShortCode : null;
            current.EducationProgramTypeCode = current.T_EducationProgramType != null ? current.T_EducationProgramType.Code : null;
            current.EducationProgramTypeName = current.T_EducationProgramType != null ? current.T_EducationProgramType.Name : null;
            current.EducationOrganizationName = current.T_EducationalOrganization != null ? current.T_EducationalOrganization.FullName : null;
            current.EducationOrganizationShortName = current.T_EducationalOrganization != null ? current.T_EducationalOrganization.Name : null;
            current.EducationOrganizationCity = current.T_EducationalOrganization != null ? current.T_EducationalOrganization.City : null;
            // The status text is the enum description of StatusId.
            current.Status = ((EEducationProgramStatus)current.StatusId).ToDescriptionString();
            return current;
        }

        /// <summary>
        /// Sets the sums.
        /// </summary>
        /// <param name="dc">Data context.</param>
        /// <param name="current">Current education program.</param>
        /// <returns>Current education program.</returns>
        private T_EducationProgram SetSums(MainDataClassesDataContext dc, T_EducationProgram current)
        {
            // Each of the three database functions can return null, and null becomes 0. These are
            // three extra calls per program, which is why LoadEducationProgramByFilter runs this
            // only when IsSumLoad is set.
            current.TotalSum = dc.GetEducationProgramTotalSum(current.Id) ?? 0;
            current.LocalSum = dc.GetEducationProgramLocalSum(current.Id) ?? 0;
            current.FactSum = dc.GetEducationProgramFactSum(current.Id) ?? 0;

            return current;
        }

        /// <summary>
        /// Gets the education organization contact phones string.
        /// </summary>
        /// <param name="contact">The contact.</param>
        /// <returns>Phones string.</returns>
        private string GetEducationOrganizationContactPhonesString(T_EducationOrganizationContact contact)
        {
            // Builds a phone fragment that starts with a comma so it can be appended to other
            // text. With Phone1 "111" and Phone2 "222" it gives ", тел.: 111, 222". With only
            // Phone2 it gives ", тел.: 222". With neither it gives an empty string.
            string result = String.Empty;
            if (!String.IsNullOrEmpty(contact.Phone1) || !String.IsNullOrEmpty(contact.Phone2))
            {
                if (!String.IsNullOrEmpty(contact.Phone1))
                {
                    result += String.Format(", тел.: {0}", contact.Phone1);
                }

                if (!String.IsNullOrEmpty(contact.Phone2))
                {
                    // The result is non-empty exactly when Phone1 was added, and that decides
                    // whether Phone2 needs the label.
                    if (!String.IsNullOrEmpty(result))
                    {
                        result += String.Format(", {0}", contact.Phone2);
                    }
                    else
                    {
                        result += String.Format(", тел.: {0}", contact.Phone2);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the education organization contact email string.
        /// </summary>
        /// <param name="contact">The contact.</param>
        /// <returns>Email string.</returns>
        private string GetEducationOrganizationContactEmailString(T_EducationOrganizationContact contact)
        {
            // Gives ", email: " followed by the address, or an empty string when Email is null or
            // empty.
            string result = String.Empty;
            if (!String.IsNullOrEmpty(contact.Email))
            {
                result += String.Format(", email: {0}", contact.Email);
            }

            return result;
        }

        /// <summary>
        /// Gets education programs by filter.
        /// </summary>
        /// <param name="parameters">Parameters.</param>
        /// <returns>Education programs.</returns>
        public List<T_EducationProgram> LoadEducationProgramByFilter(FormParameterList parameters)
        {
            using (var dataContext = CreateDataContext())
            {
                DataLoadOptions loadOptions = new DataLoadOptions();
                // Only the organization, type and company are loaded eagerly, which is enough for
                // SetAdditionalProperties. Details and students are not loaded here.
                loadOptions.LoadWith<T_EducationProgram>(p => p.T_EducationalOrganization);
                loadOptions.LoadWith<T_EducationProgram>(p => p.T_EducationProgramType);
                loadOptions.LoadWith<T_EducationProgram>(p => p.T_Company);
                dataContext.LoadOptions = loadOptions;

                IQueryable<T_EducationProgram> query = dataContext.T_EducationProgram;

                // Each parameter that is present narrows the query with AND, and each absent
                // parameter adds no condition.
                if (parameters.HasValue("SROId"))
                {
                    int sroId = parameters["SROId"].Parse<int>();
                    query = query.Where(p => p.SROId == sroId);
                }

                if (parameters.HasValue("EducationalOrganizationId"))
                {
                    int educationalOrganizationId = parameters["EducationalOrganizationId"].Parse<int>();
                    query = query.Where(p => p.EducationalOrganizationId == educationalOrganizationId);
                }

                // A missing or empty type list applies no type filter. A non-empty list keeps only
                // programs whose type id is in it.
                List<int> educationalProgramTypeIds = parameters.HasValue("EducationalProgramTypeId") ? parameters["EducationalProgramTypeId"].Parse<List<int>>() : null;
                if (educationalProgramTypeIds != null && educationalProgramTypeIds.Count > 0)
                {
                    query = query.Where(p => educationalProgramTypeIds.Contains(p.EducationalProgramTypeId));
                }

                if (parameters.HasValue("DateBegin"))
                {
                    // Both date bounds are cut to midnight by .Date. The start bound is inclusive
                    // on DateBegin and the end bound is inclusive on DateEnd.
                    DateTime dateBegin = parameters["DateBegin"].Parse<DateTime>().Date;
                    query = query.Where(p => p.DateBegin >= dateBegin);
                }

                if (parameters.HasValue("DateEnd"))
                {
                    DateTime dateEnd = parameters["DateEnd"].Parse<DateTime>().Date;
                    query = query.Where(p => p.DateEnd <= dateEnd);
                }

                if (parameters.HasValue("IsPublic"))
                {
                    bool isPublic = parameters["IsPublic"].Parse<bool>();
                    query = query.Where(p => p.IsPublic == isPublic);
                }

                if (parameters.HasValue("IsOutsideProgram"))
                {
                    bool isOutsideProgram = parameters["IsOutsideProgram"].Parse<bool>();
                    // A null IsOutsideProgram counts as false, so filtering for false also returns
                    // programs where the value is null.
                    query = query.Where(p => (p.IsOutsideProgram ?? false) == isOutsideProgram);
                }

                if (parameters.HasValue("StatusId"))
                {
                    int statusId = parameters["StatusId"].Parse<int>();
                    query = query.Where(p => p.StatusId == statusId);
                }

                // IsSumLoad is false when the parameter is absent.
                bool isSumLoad = parameters.HasValue("IsSumLoad") && parameters["IsSumLoad"].Parse<bool>();

                // Programs are ordered by DateBegin. Each one gets its display fields, and its
                // sums only when requested, before the context closes.
                List<T_EducationProgram> programs = query.OrderBy(p => p.DateBegin).ToList();
                foreach (var program in programs)
                {
                    SetAdditionalProperties(dataContext, program);
                    if (isSumLoad)
                    {
                        SetSums(dataContext, program);
                    }
                }

                return programs;
            }
        }

        /// <summary>
        /// Gets the date periods of education programs.
        /// </summary>
        /// <param name="parameters">Parameters.</param>
        /// <returns>Periods "DateBegin – DateEnd".</returns>
        public List<DictionaryProperty> EducationProgramDatePeriods(FormParameterList parameters)
        {
            using (var dataContext = CreateDataContext())
            {
                // Only the SROId filter applies here. Every other parameter is ignored.
                IQueryable<T_EducationProgram> query = dataContext.T_EducationProgram;

                if (parameters.HasValue("SROId"))
                {
                    int sroId = parameters["SROId"].Parse<int>();
                    query = query.Where(p => p.SROId == sroId);
                }

                // Distinct runs in SQL on the (DateBegin, DateEnd) pairs. The sorting by start
                // date and then end date runs in memory.
                var periods = query.Select(p => new { p.DateBegin, p.DateEnd }).Distinct().ToList()
                    .OrderBy(p => p.DateBegin).ThenBy(p => p.DateEnd).ToList();

                // Id and NullableId are 1-based positions in the sorted list, not database ids.
                // With three periods they are 1, 2 and 3, and a new earlier period shifts every
                // later id by one. Value shows both dates as day.month.year separated by a dash.
                return periods.Select((p, i) => new DictionaryProperty
                {
                    Id = i + 1,
                    NullableId = i + 1,
                    Value = string.Format("{0:dd.MM.yyyy} – {1:dd.MM.yyyy}", p.DateBegin, p.DateEnd)
                }).ToList();
            }
        }

        #region Form 2

        /// <summary>
        /// Gets education program form number two total check.
        /// </summary>
        /// <param name="parameters">Parameters.</param>
        /// <returns>Education program form number two total check.</returns>
        public V_EducationProgramFormNumberTwoTotalCheck EducationProgramFormNumberTwoTotalCheck(FormParameterList parameters)
        {
            using (var dataContext = CreateDataContext())
            {
                // The check year is the current year of the server's clock.
                int currentYear = DateTime.Today.Year;

                // try to initialize the inital INN filter
                string sroMemberFormINN = null;
                // Without an INN parameter, the method returns FormTwoTotalMissed without querying
                // the database.
                if (parameters.HasValue("SROMemberFormINN"))
                {
                    sroMemberFormINN = parameters["SROMemberFormINN"].Parse<string>();
                }
                else
                {
                    return new V_EducationProgramFormNumberTwoTotalCheck { Status = (int)EEducationProgramFormNumberTwoCheckStatuses.FormTwoTotalMissed, Year = currentYear };
                }

                // Only the first row returned by the database function is used. No row means the
                // organization was not found.
                var result = dataContext.EducationProgramFormNumberTwoTotalCheck(sroMemberFormINN, currentYear).FirstOrDefault();
                if (result == null)
                {
                    return new V_EducationProgramFormNumberTwoTotalCheck { Status = (int)EEducationProgramFormNumberTwoCheckStatuses.OrganizationNotFound, Year = currentYear };
                }
                // Collects the distinct SRO ids where this member form has membership rows that
                // are not excluded.
                List<int> sroIdList = dataContext.T_MemberFellow
                    .Where(p => p.SROMemberFormId == result.SROMemberFormId && !p.IsExclude)
                    .Select(s => s.SROId)
                    .Distinct()
                    .ToList();

                // A null status from the database falls back to FormTwoTotalMissed, and a null
                // year falls back to the current year.
                V_EducationProgramFormNumberTwoTotalCheck check = new V_EducationProgramFormNumberTwoTotalCheck
                {
                    SROMemberFormId = result.SROMemberFormId,
                    SROMemberFormFullName = result.SROMemberFormFullName,
                    SROMemberFormINN = result.INN,
                    Status = result.Status ?? (int)EEducationProgramFormNumberTwoCheckStatuses.FormTwoTotalMissed,
                    Year = result.Year ?? currentYear,
                    SROIdList = sroIdList
                };

                return check;
            }
        }

        /// <summary>
        /// Saves education program form number two total.
        /// </summary>
        /// <param name="total">Total.</param>
        /// <returns>Education program form number two total identifier.</returns>
        public int SaveEducationProgramFormNumberTwoTotal(T_EducationProgramFormNumberTwoTotal total)
        {
            // Returns the Id of the entity that SaveEntity returns. The local-form save below does
            // the same with the same flags.
            var result = SaveEntity(total, true, true);
            return result.Id;
        }

        /// <summary>
        /// Saves education program form number two local.
        /// </summary>
        /// <param name="local">Local.</param>
        /// <returns>Education program form number two local identifier.</returns>
        public int SaveEducationProgramFormNumberTwoLocal(T_EducationProgramFormNumberTwoLocal local)
        {
            var result = SaveEntity(local, true, true);
            return result.Id;
        }

        #endregion

        #region Print news

        /// <summary>
        /// Gets education program print dogovor number.
        /// </summary>
        /// <param name="educationProgramId">Education program identifier.</param>
        /// <returns>Dogovor number.</returns>
        public int? GetEducationProgramPrintDogovorNumberById(int educationProgramId)
        {
            using (var dataContext = CreateDataContext())
            {
                var educationProgram = dataContext.T_EducationProgram
                    .Where(p => p.Id == educationProgramId)
                    .FirstOrDefault();

                if (educationProgram == null)
                {
                    return null;
                }

                // A program that already has a print group number returns it unchanged.
                int? result = educationProgram.PrintGroupNumber;

                // A non-planned program without a number gets the next number in its group. The
                // group is the same organization, the same SRO (a null SRO counts as 0, so such
                // programs group together) and the same start year. With existing numbers 3 and 5
                // the result is 6. With none, Max gives null and the result is 1. The number is
                // not stored here, and a planned program without a number returns null.
                if (result == null && educationProgram.StatusId != (int)EEducationProgramStatus.Planned)
                {
                    result = dataContext.T_EducationProgram.Where(
                        p => p.EducationalOrganizationId == educationProgram.EducationalOrganizationId
                        && (p.SROId ?? 0) == (educationProgram.SROId ?? 0)
                        && p.PrintGroupNumber != null
                        && p.DateBegin.Year == educationProgram.DateBegin.Year)
                        .Max(m => m.PrintGroupNumber);
                    result = (result ?? 0) + 1;
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the education program SRO member form notification print numbers.
        /// </summary>
        /// <param name="educationProgramId">The education program id.</param>
        /// <param name="sroMemberFormIds">The sro member form ids.</param>
        /// <returns>List of T_EducationProgramSROMemberFormNotificationPrintHistory.</returns>
        public List<T_EducationProgramSROMemberFormNotificationPrintHistory> GetEducationProgramSROMemberFormNotificationPrintNumbers(
            int educationProgramId,
            List<int> sroMemberFormIds)
        {
            using (var dataContext = CreateDataContext())
            {
                List<T_EducationProgramSROMemberFormNotificationPrintHistory> result = new List<T_EducationProgramSROMemberFormNotificationPrintHistory>();

                // A null id list, a missing program or a missing company each return an empty
                // list.
                if (sroMemberFormIds == null)
                {
                    return result;
                }

                var educationProgram = dataContext.T_EducationProgram.Where(p => p.Id == educationProgramId).FirstOrDefault();
                if (educationProgram == null)
                {
                    return result;
                }

                // The company is looked up by the program's SROId, with a fixed fallback id when
                // SROId is null. The save method uses the same lookup, so both touch the same
                // counter.
                var educationOrganization = dataContext.T_Company.Where(p => p.Id == (educationProgram.SROId ?? 14)).FirstOrDefault();
                if (educationOrganization == null)
                {
                    return result;
                }

                // The company's counter is copied into a local and only incremented here. Nothing
                // is written back to the database.
                int educationProgramSROMemberFormNotificationNumber = educationOrganization.EducationProgramSROMemberFormNotificationNumber;

                List<T_EducationProgramSROMemberFormNotificationPrintHistory> histories = dataContext.T_EducationProgramSROMemberFormNotificationPrintHistory
                    .Where(p => p.EducationProgramId == educationProgramId && sroMemberFormIds.Contains(p.SROMemberFormId))
                    .ToList();

                List<T_SROMemberForm> sroMemberForms = dataContext.T_SROMemberForm.Where(p => sroMemberFormIds.Contains(p.Id)).ToList();
                // The result has one entry per id, in the order given. With a counter of 10 and
                // ids a, b, c, where only b has a history row, a gets 11, b keeps its stored
                // number and c gets 12. A repeated id with no history gets a new number each time
                // it appears.
                foreach (var sroMemberFormId in sroMemberFormIds)
                {
                    var h = histories.Where(p => p.SROMemberFormId == sroMemberFormId).FirstOrDefault();
                    var s = sroMemberForms.Where(p => p.Id == sroMemberFormId).FirstOrDefault();

                    if (h == null)
                    {
                        educationProgramSROMemberFormNotificationNumber++;
                        h = new T_EducationProgramSROMemberFormNotificationPrintHistory
                        {
                            EducationProgramId = educationProgramId,
                            SROMemberFormId = sroMemberFormId,
                            PrintNumber = educationProgramSROMemberFormNotificationNumber,
                            Date = DateTime.Now,
                            PrintDocumentDate = DateTime.Now
                        };
                    }

                    // When the member form is not found, a fixed placeholder name is used instead
                    // of its short name.
                    h.SROMemberFormShortName = s != null ? s.ShortName : "Организация";

                    result.Add(h);
                }

                return result;
            }
        }

        /// <summary>
        /// Saves the education program SRO member form notification history.
        /// </summary>
        /// <param name="histories">The notification print histories.</param>
        /// <returns>True.</returns>
        public bool SaveEducationProgramSROMemberFormNotificationHistory(List<T_EducationProgramSROMemberFormNotificationPrintHistory> histories)
        {
            using (var dataContext = CreateDataContext())
            {
                // A null or empty list saves nothing and still returns true.
                if (histories != null && histories.Count > 0)
                {
                    foreach (var h in histories)
                    {
                        // Each history is passed to the context through CommitChanges with false.
                        // The actual write happens in the single submit at the end.
                        h.CommitChanges(dataContext, false);
                    }

                    // The highest print number among the histories is found so that the company
                    // counter can be raised to it.
                    int maxPrintNumber = histories.Max(m => m.PrintNumber);

                    // The counter updated belongs to the company of the first history's program.
                    var educationProgram = dataContext.T_EducationProgram.Where(p => p.Id == histories.First().EducationProgramId).FirstOrDefault();
                    if (educationProgram != null)
                    {
                        var educationOrganization = dataContext.T_Company.Where(p => p.Id == (educationProgram.SROId ?? 14)).FirstOrDefault();
                        if (educationOrganization != null)
                        {
                            // The counter is only raised, never lowered. Numbers below the current
                            // counter leave it unchanged.
                            if (educationOrganization.EducationProgramSROMemberFormNotificationNumber < maxPrintNumber)
                            {
                                educationOrganization.EducationProgramSROMemberFormNotificationNumber = maxPrintNumber;
                            }
                        }
                    }

                    // One submit writes the histories and the raised counter together.
                    MainDataClassestHelper.SubmitChangesAndProcessConflicts(dataContext);
                }

                return true;
            }
        }

        #endregion
    }
}
