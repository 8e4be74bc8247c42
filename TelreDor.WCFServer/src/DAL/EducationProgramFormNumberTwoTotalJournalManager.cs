/*
 * Loads the journal of education programs for form 2, either as a filtered list or as one program
 * with its per-member detail. The list method turns form parameters into arguments for the stored
 * procedure Sp_EducationProgramFormNumberTwoTotalJournal. The parameters are keyed by the names of
 * the journal's properties. Each returned row is mapped to a
 * V_EducationProgramFormNumberTwoTotalJournal, and program types are then filtered in memory. The
 * by-id method reads the T_EducationProgram row with its related records eagerly loaded, adds the
 * rows of Sp_EducationProgramFormNumberTwoTotalJournalDetail and sums their student counts.
 */
using TelreDor.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.Common.Core.Parameters;
using System.Data.Linq;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Реализует бизнес-логику для конструктора журнала "Образовательные программы"
    /// </summary>
    public class EducationProgramFormNumberTwoTotalJournalManager : BaseDataManager<V_EducationProgramFormNumberTwoTotalJournal, V_EducationProgramFormNumberTwoTotalJournal>
    {
        public EducationProgramFormNumberTwoTotalJournalManager(UserContext userContext) : base(userContext) { }

        /// <summary>
        /// Имя свойства из лямбда-выражения
        /// </summary>
        private static string L2N<T>(System.Linq.Expressions.Expression<Func<T, object>> property)
        {
            // A value-type property such as int? SROId is boxed to object, so the lambda body is a
            // Convert UnaryExpression that wraps the member access. A reference-type property
            // gives the MemberExpression directly. For p => p.SROId the operand is unwrapped and
            // "SROId" is returned. Any other body, such as a method call, makes the cast throw
            // InvalidCastException.
            var body = property.Body as System.Linq.Expressions.UnaryExpression;
            return ((System.Linq.Expressions.MemberExpression)(body != null ? body.Operand : property.Body)).Member.Name;
        }

        /// <summary>
        /// Получить записи формы 2 по общей основной образовательной программе по условию
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public List<V_EducationProgramFormNumberTwoTotalJournal> LoadEducationProgramFormNumberTwoTotalJournalByFilter(FormParameterList parameters)
        {
            using (var db = CreateDataContext())
            {
                // Each filter starts as null, which means "not restricted" for the procedure. No
                // parameter sets spoId, so it is passed as null on every call.
                int?
                    sroId = null,
                    spoId = null,
                    vuzId = null,
                    programCountTypeId = null
                    ;

                DateTime?
                    dateBegin = null,
                    dateEnd = null;

                // Parameter keys are the journal property names produced by L2N, so a key that is
                // missing or has no value leaves the matching procedure argument null.
                if (parameters.HasValue(L2N<V_EducationProgramFormNumberTwoTotalJournal>(p => p.SROId)))
                    sroId = parameters[L2N<V_EducationProgramFormNumberTwoTotalJournal>(p => p.SROId)].Parse<int>();

                if (parameters.HasValue(L2N<V_EducationProgramFormNumberTwoTotalJournal>(p => p.EducationOrganizationId)))
                    vuzId = parameters[L2N<V_EducationProgramFormNumberTwoTotalJournal>(p => p.EducationOrganizationId)].Parse<int>();

                // Both dates are cut to their Date part, so a value of 14:30 on some day is passed
                // as 00:00 of that day.
                if (parameters.HasValue(L2N<V_EducationProgramFormNumberTwoTotalJournal>(p => p.DateBegin)))
                {
                    var date = parameters[L2N<V_EducationProgramFormNumberTwoTotalJournal>(p => p.DateBegin)].Parse<DateTime>();
                    dateBegin = date.Date;
                }

                if (parameters.HasValue(L2N<V_EducationProgramFormNumberTwoTotalJournal>(p => p.DateEnd)))
                    dateEnd = parameters[L2N<V_EducationProgramFormNumberTwoTotalJournal>(p => p.DateEnd)].Parse<DateTime>().Date;

                if (parameters.HasValue(L2N<V_EducationProgramFormNumberTwoTotalJournal>(p => p.ProgramCountTypeId)))
                    programCountTypeId = parameters[L2N<V_EducationProgramFormNumberTwoTotalJournal>(p => p.ProgramCountTypeId)].Parse<int>();

                // The procedure applies the SRO, organization, date and count-type filters.
                // Nullable columns are replaced here: ids and counts become 0, and missing dates
                // become DateTime.Now, so a row without dates shows the time of the call. Id is
                // set to the program id, so rows are keyed by program.
                var result = db.Sp_EducationProgramFormNumberTwoTotalJournal(sroId, spoId, vuzId, dateBegin, dateEnd, programCountTypeId)
                .Select(s => new V_EducationProgramFormNumberTwoTotalJournal()
                {
                    Id = s.EducationProgramId ?? 0,
                    EducationProgramId = s.EducationProgramId ?? 0,
                    EducationProgramTypeId = s.EducationalProgramTypeId ?? 0,
                    EducationOrganizationId = s.EducationalOrganizationId ?? 0,
                    SROId = s.SROId,
                    Code = s.ProgramTypeCode,
                    ProgramName = s.ProgramTypeName,
                    OrganizationName = s.OrganizationName,
                    OrganizationCity = s.OrganizationCity,
                    DateBegin = s.DateBegin ?? DateTime.Now,
                    DateEnd = s.DateEnd ?? DateTime.Now,
                    StudentCount = s.StudentCount ?? 0
                }).ToList();

                // Program types are filtered after the procedure has run, on the materialized
                // list. The parameter holds a list of ids, and a row is kept when its
                // EducationProgramTypeId is any of them. An empty list removes every row.
                if (parameters.HasValue(L2N<V_EducationProgramFormNumberTwoTotalJournal>(p => p.EducationProgramTypeId)))
                {
                    var educationProgramTypeIds = parameters[L2N<V_EducationProgramFormNumberTwoTotalJournal>(p => p.EducationProgramTypeId)].Parse<List<int>>();
                    result = result.Where(p => educationProgramTypeIds.Contains(p.EducationProgramTypeId)).ToList();
                }

                return result;
            }

        }

        /// <summary>
        /// Получить записи по методу ОО и Итоги конкретной основной образовательной программы по id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public V_EducationProgramFormNumberTwoTotalJournal GetEducationProgramFormNumberTwoTotalJournalById(int id)
        {
            using (var db = CreateDataContext())
            {
                // The program type, educational organization and company are loaded together with
                // the program, so the reads of T_EducationProgramType and
                // T_EducationalOrganization below need no further queries.
                var loadOpt = new DataLoadOptions();
                loadOpt.LoadWith<T_EducationProgram>(p => p.T_Company);
                loadOpt.LoadWith<T_EducationProgram>(p => p.T_EducationProgramType);
                loadOpt.LoadWith<T_EducationProgram>(p => p.T_EducationalOrganization);
                db.LoadOptions = loadOpt;

                // When no program has the given id, this empty object is returned instead of null,
                // with default ids and no detail list.
                var educationProgramFormNumberTwoTotalJournal = new V_EducationProgramFormNumberTwoTotalJournal();
                var educationProgram = db.T_EducationProgram.Where(p => p.Id == id).FirstOrDefault();
                if (educationProgram != null)
                {
                    // Detail rows come from a second procedure keyed by the program id. Missing
                    // ids and counts become 0.
                    var educationProgramFormNumberTwoTotalJournalDetail = db.Sp_EducationProgramFormNumberTwoTotalJournalDetail(educationProgram.Id)
                        .Select(s => new V_EducationProgramFormNumberTwoTotalJournalDetail()
                        {
                            Id = s.Id ?? 0,
                            SROMemberFormId = s.SROMemberFormId ?? 0,
                            SROMemberFormName = s.OrganizationName,
                            SROMemberFormINN = s.OrganizationINN,
                            StudentCount = s.StudentCount ?? 0
                        }).ToList();

                    educationProgramFormNumberTwoTotalJournal.Id = educationProgram.Id;
                    educationProgramFormNumberTwoTotalJournal.EducationProgramId = educationProgram.Id;
                    educationProgramFormNumberTwoTotalJournal.EducationProgramTypeId = educationProgram.EducationalProgramTypeId;
                    educationProgramFormNumberTwoTotalJournal.EducationOrganizationId = educationProgram.EducationalOrganizationId;
                    educationProgramFormNumberTwoTotalJournal.SROId = educationProgram.SROId;
                    educationProgramFormNumberTwoTotalJournal.Code = educationProgram.T_EducationProgramType.Code;
                    educationProgramFormNumberTwoTotalJournal.ProgramName = educationProgram.T_EducationProgramType.Name;
                    educationProgramFormNumberTwoTotalJournal.OrganizationName = educationProgram.T_EducationalOrganization.Name;
                    educationProgramFormNumberTwoTotalJournal.OrganizationCity = educationProgram.T_EducationalOrganization.City;
                    educationProgramFormNumberTwoTotalJournal.DateBegin = educationProgram.DateBegin;
                    educationProgramFormNumberTwoTotalJournal.DateEnd = educationProgram.DateEnd;
                    // The total is the sum of the detail rows' StudentCount: rows with 12, 0 and 8
                    // students give 20, and no rows give 0.
                    educationProgramFormNumberTwoTotalJournal.StudentCount = educationProgramFormNumberTwoTotalJournalDetail.Sum(s => s.StudentCount);

                    educationProgramFormNumberTwoTotalJournal.EducationProgramFormNumberTwoTotalJournalDetail = educationProgramFormNumberTwoTotalJournalDetail;
                }

                return educationProgramFormNumberTwoTotalJournal;
            }
        }

    }
}
