/*
 * Loads journal rows for students linked to SRO member forms through a stored procedure on the
 * data context, then narrows and sorts them in memory. The single public method reads optional
 * filter values from a FormParameterList and calls the procedure. It makes one call with no
 * program type when none is given, or one call per requested type, with the results concatenated.
 * It then applies the IsInLocal and IsInFact filters and orders the list by the requested
 * grouping. The sorting runs after the data context is disposed, which works because the rows are
 * already materialized into a list by then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Менеджер СП студентов членов СРО (журнал учета)
    /// </summary>
    public class EducationProgramSROMemberFormStudentJournalManager : BaseDataManager<V_EducationProgramSROMemberFormStudent, V_EducationProgramSROMemberFormStudent>
    {
        #region Constructor

        /// <summary>
        /// Инициализация нового экземпляра класса
        /// </summary>
        public EducationProgramSROMemberFormStudentJournalManager(UserContext userContext)
            : base(userContext)
        { }

        #endregion [ Constructor ]

        #region Public Methods

        /// <summary>
        /// Получить список СП студентов членов СРО (журнал учета) по фильтру
        /// </summary>
        /// <param name="parameters">Параметры</param>
        /// <returns>Список СП студентов членов СРО (журнал учета)</returns>
        public List<V_EducationProgramSROMemberFormStudent> LoadEducationProgramSROMemberFormStudentByFilter(FormParameterList parameters)
        {
            // Declared outside the using block so that the sorting switch after the block can
            // still reach the rows once the context is disposed.
            List<V_EducationProgramSROMemberFormStudent> items = null;
            // Defaults to 1, so a request without EducationGroupTypeId gets the ordering that
            // starts with the program code.
            int EducationGroupTypeId = 1;
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                #region Filters

                // Each filter keeps its default when its parameter has no value; the nullable ones
                // then reach the stored procedure as null.
                int? sroId = null;
                int? sroMemberFormId = null;
                string shortName = null;
                string iNN = null;
                // Starts as an empty list, so when the parameter is missing the single untyped
                // call below is made.
                List<int> educationProgramTypeId = new List<int>();
                int? educationProgramOrganizationId = null;
                DateTime? educationProgramDateBegin = null;
                DateTime? educationProgramDateEnd = null;
                // Both flags use 0 for no filter, 1 to keep rows whose flag is true and 2 to keep
                // rows whose flag is false. A value of 3 or more removes every row, because the
                // predicate falls through to a comparison with 2 that fails.
                int isInLocal = 0;
                int isInFact = 0;

                if (parameters["SROId"].HasValue)
                    sroId = parameters["SROId"].Parse<int>();

                if (parameters["SROMemberFormId"].HasValue)
                    sroMemberFormId = parameters["SROMemberFormId"].Parse<int>();

                if (parameters["ShortName"].HasValue)
                    shortName = parameters["ShortName"].Parse<string>();

                if (parameters["INN"].HasValue)
                    iNN = parameters["INN"].Parse<string>();

                // Parsed as a whole list of ids. If the result is null or empty, the code queries
                // once without a type rather than per id.
                if (parameters["EducationProgramTypeId"].HasValue)
                    educationProgramTypeId = parameters["EducationProgramTypeId"].Parse<List<int>>();

                if (parameters["EducationProgramOrganizationId"].HasValue)
                    educationProgramOrganizationId = parameters["EducationProgramOrganizationId"].Parse<int>();

                if (parameters["EducationProgramDateBegin"].HasValue)
                    educationProgramDateBegin = parameters["EducationProgramDateBegin"].Parse<DateTime>();

                if (parameters["EducationProgramDateEnd"].HasValue)
                    educationProgramDateEnd = parameters["EducationProgramDateEnd"].Parse<DateTime>();

                if (parameters["IsInLocal"].HasValue)
                    isInLocal = parameters["IsInLocal"].Parse<int>();

                if (parameters["IsInFact"].HasValue)
                    isInFact = parameters["IsInFact"].Parse<int>();

                // A value other than 1 or 2 here is accepted and simply leaves the procedure's row
                // order in place.
                if (parameters["EducationGroupTypeId"].HasValue)
                    EducationGroupTypeId = parameters["EducationGroupTypeId"].Parse<int>();
                #endregion Filters

                // Created empty so that the per-type branch has a list to AddRange into.
                items = new List<V_EducationProgramSROMemberFormStudent>();

                if (educationProgramTypeId == null || educationProgramTypeId.Count == 0)
                {
                    // With no type ids, the fifth procedure argument is null. The projection turns
                    // null Id, SROMemberFormId, EducationProgramId and EducationStatusId into 0,
                    // while the local and fact ids are copied as they come.
                    items = dc
                        .Sp_EducationProgramSROMemberFormStudentJournal
                        (
                            sroId
                            , sroMemberFormId
                            , shortName
                            , iNN
                            , null
                            , educationProgramOrganizationId
                            , educationProgramDateBegin
                            , educationProgramDateEnd
                        )
                        .Select(s => new V_EducationProgramSROMemberFormStudent()
                        {
                            #region Data
                            Id = s.Id ?? 0
                            , EducationProgramLocalId = s.EducationProgramLocalId
                            , EducationProgramFactId = s.EducationProgramFactId
                            , SROMemberFormId = s.SROMemberFormId ?? 0
                            , EducationProgramId = s.EducationProgramId ?? 0
                            , ShortName = s.ShortName
                            , INN = s.INN
                            , EducationProgramCode = s.EducationProgramCode
                            , EducationProgramOrganizationShortName = s.EducationProgramOrganizationShortName
                            , EducationProgramOrganizationCity = s.EducationProgramOrganizationCity
                            , EducationProgramDateBegin = s.EducationProgramDateBegin
                            , EducationProgramDateEnd = s.EducationProgramDateEnd
                            , StudentFIO = s.StudentFIO
                            , StudentPosition = s.StudentPosition
                            , EducationStatusId = s.EducationStatusId ?? 0
                            #endregion Data
                        })
                        .ToList();
                }
                else
                {
                    // Makes one procedure call per id, and results are appended in the order of
                    // the id list. A list such as [3, 3] calls twice and yields every matching row
                    // twice, because nothing removes duplicates.
                    foreach (var id in educationProgramTypeId)
                    {
                        // ToList runs each call's query before AddRange, so every call's rows are
                        // read while the context is still open.
                        items
                            .AddRange(dc
                                              .Sp_EducationProgramSROMemberFormStudentJournal
                                              (
                                                  sroId
                                                  , sroMemberFormId
                                                  , shortName
                                                  , iNN
                                                  , id
                                                  , educationProgramOrganizationId
                                                  , educationProgramDateBegin
                                                  , educationProgramDateEnd
                                              )
                                              .Select(s => new V_EducationProgramSROMemberFormStudent()
                                              {
                                                  #region Data
                                                  Id = s.Id ?? 0
                                                  , EducationProgramLocalId = s.EducationProgramLocalId
                                                  , EducationProgramFactId = s.EducationProgramFactId
                                                  , SROMemberFormId = s.SROMemberFormId ?? 0
                                                  , EducationProgramId = s.EducationProgramId ?? 0
                                                  , ShortName = s.ShortName
                                                  , INN = s.INN
                                                  , EducationProgramCode = s.EducationProgramCode
                                                  , EducationProgramOrganizationShortName = s.EducationProgramOrganizationShortName
                                                  , EducationProgramOrganizationCity = s.EducationProgramOrganizationCity
                                                  , EducationProgramDateBegin = s.EducationProgramDateBegin
                                                  , EducationProgramDateEnd = s.EducationProgramDateEnd
                                                  , StudentFIO = s.StudentFIO
                                                  , StudentPosition = s.StudentPosition
                                                  , EducationStatusId = s.EducationStatusId ?? 0
                                        #endregion Data
                                              })
                                              .ToList());
                    }
                }


                // Applied after all calls, so it narrows the combined list. For example, IsInLocal
                // = 2 keeps only rows whose IsInLocal is false.
                if (isInLocal > 0)
                {
                    items = items.Where(p =>
                            (isInLocal == 0 ? true : (isInLocal == 1 ? p.IsInLocal == true : isInLocal == 2 && p.IsInLocal == false))).ToList();
                }

                // Works the same way as the local filter and runs on the list already narrowed by
                // it, so the two filters combine as AND.
                if (isInFact > 0)
                {
                    items = items.Where(p =>
                            (isInFact == 0 ? true : (isInFact == 1 ? p.IsInFact == true : isInFact == 2 && p.IsInFact == false))).ToList();
                }
            }

            // Runs on the in-memory list after the context has been disposed. OrderBy and ThenBy
            // are stable, so rows with equal keys keep the order the procedure calls produced.
            switch (EducationGroupTypeId)
            {
                // Groups by program code, then by organization full name, begin date, end date and
                // member form.
                case 1:
                    {
                        // The organization full name used as a sort key is not set in the
                        // projection above, so it comes from whatever the type itself supplies.
                        return items
                            .OrderBy(o => o.EducationProgramCode)
                            .ThenBy(o1 => o1.EducationProgramOrganizationFullName)
                            .ThenBy(o2 => o2.EducationProgramDateBegin)
                            .ThenBy(o3 => o3.EducationProgramDateEnd)
                            .ThenBy(o4 => o4.SROMemberFormId)
                            .ToList();
                    }

                // Puts the member form first. All rows of one form stay together and are then
                // ordered by program code, organization, begin date and end date.
                case 2:
                    {
                        return items
                            .OrderBy(o => o.SROMemberFormId)
                            .ThenBy(o1 => o1.EducationProgramCode)
                            .ThenBy(o2 => o2.EducationProgramOrganizationFullName)
                            .ThenBy(o3 => o3.EducationProgramDateBegin)
                            .ThenBy(o4 => o4.EducationProgramDateEnd)
                            .ToList();
                    }

                // Any other grouping value returns the rows unsorted. With several type ids, they
                // come back in blocks per type in the order of the id list.
                default:
                    return items;
            }

        }

        #endregion [ Public Methods ]
    }
}
