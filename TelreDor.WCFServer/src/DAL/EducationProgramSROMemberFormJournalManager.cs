/*
 * Builds the journal or report of SRO members' education programs from optional form filters. Each
 * filter is read from the parameter list with a default when absent. The stored procedure
 * Sp_EducationProgramSROMemberFormJournal is called once without a program type, or once per
 * requested type with the rows concatenated. Its nullable columns are projected into
 * V_EducationProgramSROMemberForm rows. The rows can then be collapsed into one summary row per
 * member, filtered on a zero or non-zero Total, and sorted by program code or by member.
 */
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Data manager whose single query method returns the view rows directly, so both generic
    /// arguments of the base class are the same view type.
    /// </summary>
    public class EducationProgramSROMemberFormJournalManager : BaseDataManager<V_EducationProgramSROMemberForm, V_EducationProgramSROMemberForm>
    {
        /// <summary>
        /// The user context is only handed to the base class, which supplies CreateDataContext
        /// below.
        /// </summary>
        public EducationProgramSROMemberFormJournalManager(UserContext userContext) : base(userContext)
        {
        }

        /// <summary>
        /// Получить список программ по альтернативному фильтру
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public List<V_EducationProgramSROMemberForm> LoadEducationProgramSROMemberFormByFilter(FormParameterList parameters)
        {
            // Every query result is materialized with ToList inside this block, so the returned
            // list no longer depends on the context that is disposed at its end.
            using (MainDataClassesDataContext context = CreateDataContext())
            {
                #region Параметры
                
                // идентификатор СРО
                int? sroId = null;
                // Each filter follows the same pattern: a key that is absent or has no value
                // leaves the local at its default, which is null for the scalar filters passed to
                // the procedure.
                if (parameters["SROId"].HasValue)
                {
                    sroId = parameters["SROId"].Parse<int>();
                }

                // идентификатор члена СРО
                int? sroMemberFormId = null;
                if (parameters["SROMemberFormId"].HasValue)
                {
                    sroMemberFormId = parameters["SROMemberFormId"].Parse<int>();
                }

                // сокращенное полное наименование члена СРО
                string shortName = null;
                if (parameters["ShortName"].HasValue)
                {
                    shortName = parameters["ShortName"].Parse<string>();
                }

                // ИНН
                string inn = null;
                if (parameters["INN"].HasValue)
                {
                    inn = parameters["INN"].Parse<string>();
                }
                
                // идентификатор типа программы
                List<int> educationProgramTypeId = new List<int>();
                // Starts as an empty list rather than null, so an absent key selects the single
                // unfiltered procedure call below.
                if (parameters["EducationProgramTypeId"].HasValue)
                {
                    // Parse may yield null here, which is why the branch test below checks for
                    // null as well as for an empty list.
                    educationProgramTypeId = parameters["EducationProgramTypeId"].Parse<List<int>>();
                }

                // идентификатор организации, осуществляющей образовательную деятельность
                int? educationProgramOrganizationId = null;
                if (parameters["EducationProgramOrganizationId"].HasValue)
                {
                    educationProgramOrganizationId = parameters["EducationProgramOrganizationId"].Parse<int>();
                }

                // дата начала программы
                System.DateTime? educationProgramDateBegin = null;
                if (parameters["EducationProgramDateBegin"].HasValue)
                {
                    educationProgramDateBegin = parameters["EducationProgramDateBegin"].Parse<System.DateTime>();
                }

                // дата окончания программы
                System.DateTime? educationProgramDateEnd = null;
                if (parameters["EducationProgramDateEnd"].HasValue)
                {
                    educationProgramDateEnd = parameters["EducationProgramDateEnd"].Parse<System.DateTime>();
                }

                // признак необходимости вывода информации с разбивкой по членам СРО (для Журнала: без разбивки, для Отчета: с разбивкой)
                bool isTotalInformation = true;
                // Defaults to true, so unless the caller sends false the result is one aggregated
                // row per member and the program type filter is not applied.
                if (parameters["IsTotalInformation"].HasValue)
                {
                    isTotalInformation = parameters["IsTotalInformation"].Parse<bool>();
                }
                
                // признак сортировки (1: по кодам программ, 2: по членам СРО)
                int sortOrder = 1;
                // The sort mode is read from the EducationGroupTypeId key; only the values 1 and 2
                // are acted on by the switch at the end.
                if (parameters["EducationGroupTypeId"].HasValue)
                {
                    sortOrder = parameters["EducationGroupTypeId"].Parse<int>();
                }

                // отбор по количеству обучаемых (нулевое / ненулевое)
                int? totalZero = null;
                // Compared against the TotalZero enum values; when the key is absent no filtering
                // by Total happens.
                if (parameters["TotalZero"].HasValue)
                {
                    totalZero = parameters["TotalZero"].Parse<int>();
                }

                #endregion
                
                // Both branches fill this list. In the per-type branch it is the accumulator for
                // AddRange.
                List<V_EducationProgramSROMemberForm> result = new List<V_EducationProgramSROMemberForm>();

                // если выбираются все программы
                if (isTotalInformation || educationProgramTypeId == null || educationProgramTypeId.Count == 0)
                {
                    // Passing null for the program type asks the procedure for all types. Null
                    // numeric columns become 0 through default(int), while EducationProgramId
                    // keeps null because its default is the nullable type.
                    result = (
                        from s in context.Sp_EducationProgramSROMemberFormJournal(
                            sroId,
                            sroMemberFormId,
                            shortName,
                            inn,
                            null,
                            educationProgramOrganizationId,
                            educationProgramDateBegin,
                            educationProgramDateEnd
                            )
                        select new V_EducationProgramSROMemberForm
                        {
                            Id = s.Id ?? default(int),
                            SROMemberFormId = s.SROMemberFormId ?? default(int),
                            EducationProgramId = s.EducationProgramId ?? default(int?),
                            ShortName = s.ShortName,
                            INN = s.INN,
                            EducationProgramCode = s.EducationProgramCode,
                            EducationProgramOrganizationShortName = s.EducationProgramOrganizationShortName,
                            EducationProgramOrganizationCity = s.EducationProgramOrganizationCity,
                            EducationProgramDateBegin = s.EducationProgramDateBegin,
                            EducationProgramDateEnd = s.EducationProgramDateEnd,
                            Quote = s.Quote ?? default(int),
                            QuoteUsedTotal = s.QuoteUsedTotal ?? default(int),
                            QuoteUsedByEducationProgram = s.QuoteUsedByEducationProgram ?? default(int),
                            Total = s.Total ?? default(int),
                            Local = s.Local ?? default(int),
                            Fact = s.Fact ?? default(int)
                        }
                    ).ToList();
                }
                // если выбран фильтр; перебираются варианты типа программы
                else
                {
                    // One procedure call per requested type, appended in list order. If the same
                    // type id appears twice, its rows are added twice.
                    foreach (int p in educationProgramTypeId)
                    {
                        result.AddRange(
                            (from s in context.Sp_EducationProgramSROMemberFormJournal(
                                sroId,
                                sroMemberFormId,
                                shortName,
                                inn,
                                p,
                                educationProgramOrganizationId,
                                educationProgramDateBegin,
                                educationProgramDateEnd
                                )
                                select new V_EducationProgramSROMemberForm
                                {
                                    Id = s.Id ?? default(int),
                                    SROMemberFormId = s.SROMemberFormId ?? default(int),
                                    EducationProgramId = s.EducationProgramId ?? default(int?),
                                    ShortName = s.ShortName,
                                    INN = s.INN,
                                    EducationProgramCode = s.EducationProgramCode,
                                    EducationProgramOrganizationShortName = s.EducationProgramOrganizationShortName,
                                    EducationProgramOrganizationCity = s.EducationProgramOrganizationCity,
                                    EducationProgramDateBegin = s.EducationProgramDateBegin,
                                    EducationProgramDateEnd = s.EducationProgramDateEnd,
                                    Quote = s.Quote ?? default(int),
                                    QuoteUsedTotal = s.QuoteUsedTotal ?? default(int),
                                    QuoteUsedByEducationProgram = s.QuoteUsedByEducationProgram ?? default(int),
                                    Total = s.Total ?? default(int),
                                    Local = s.Local ?? default(int),
                                    Fact = s.Fact ?? default(int)
                                }
                            )
                            .ToList()
                        );
                    }
                }

                // итоговая информация по каждому члену СРО
                if (isTotalInformation)
                {
                    // Replaces the detail rows entirely, so program-level columns such as
                    // organization and dates are null in the summary output.
                    List<V_EducationProgramSROMemberForm> totalResult = new List<V_EducationProgramSROMemberForm>();

                    // массив идентификаторов членов СРО
                    List<int> memberIds = result.Select(s => s.SROMemberFormId).Distinct().ToList();

                    for (int i = 0; i < memberIds.Count; i++)
                    {
                        // Member ids come from result itself, so this list always holds at least
                        // one row. Rows whose SROMemberFormId was null in the database were mapped
                        // to 0 and are grouped together under id 0.
                        List<V_EducationProgramSROMemberForm> memberPrograms = result.Where(p => p.SROMemberFormId == memberIds[i]).ToList();
                        if (memberPrograms != null && memberPrograms.Count > 0)
                        {
                            // Id is a 1-based position in first-appearance order, not a database
                            // key. Quote and QuoteUsedTotal are copied from the member's first
                            // row, treating them as per-member values, while the per-program
                            // counts are summed. For example, two rows with Total 3 and 5 give a
                            // summary Total of 8.
                            V_EducationProgramSROMemberForm item = new V_EducationProgramSROMemberForm
                            {
                                Id = i + 1,
                                SROMemberFormId = memberIds[i],
                                EducationProgramId = null,
                                ShortName = memberPrograms[0] != null ? memberPrograms[0].ShortName : null,
                                INN = memberPrograms[0] != null ? memberPrograms[0].INN : null,
                                EducationProgramCode = " – ",
                                EducationProgramOrganizationShortName = null,
                                EducationProgramOrganizationCity = null,
                                EducationProgramDateBegin = null,
                                EducationProgramDateEnd = null,
                                Quote = memberPrograms[0] != null ? memberPrograms[0].Quote : 0,
                                QuoteUsedTotal = memberPrograms[0] != null ? memberPrograms[0].QuoteUsedTotal : 0,
                                QuoteUsedByEducationProgram = memberPrograms.Sum(s => s.QuoteUsedByEducationProgram),
                                Total = memberPrograms.Sum(s => s.Total),
                                Local = memberPrograms.Sum(s => s.Local),
                                Fact = memberPrograms.Sum(s => s.Fact)
                            };
                            totalResult.Add(item);
                        }
                    }

                    result = totalResult;
                }

                // отбор по количеству обучаемых (нулевое / ненулевое)
                if (totalZero.HasValue)
                {
                    // Runs after aggregation, so in summary mode it tests each member's summed
                    // Total. A row passes when Total is above 0 and NotZero was requested, or
                    // Total is exactly 0 and Zero was requested. Any other TotalZero value, or a
                    // negative Total, removes the row.
                    result = result.Where(p => (p.Total > 0 && totalZero.Value == (int)TotalZero.NotZero) || (p.Total == 0 && totalZero.Value == (int)TotalZero.Zero)).ToList();
                }

                // A sort value other than 1 or 2 leaves rows in the order built above: procedure
                // order for details, first-appearance order for summaries.
                switch (sortOrder)
                {
                    // сортировка: по кодам программ
                    case 1: 
                        // LINQ OrderBy is stable, so rows tied on every key keep their prior
                        // order. EducationProgramOrganizationFullName is never assigned in the
                        // projections here, so it sorts every row alike. In summary mode every
                        // code is " – " and every date is null, so this ordering reduces to
                        // SROMemberFormId.
                        result = result.OrderBy(o => o.EducationProgramCode).ThenBy(o1 => o1.EducationProgramOrganizationFullName).
                            ThenBy(o2 => o2.EducationProgramDateBegin).ThenBy(o3 => o3.EducationProgramDateEnd).ThenBy(o4 => o4.SROMemberFormId).ToList();
                        break;
                    // сортировка: по членам СРО
                    case 2: 
                        // Groups each member's rows together, then orders within a member by
                        // program code and dates, using the same unassigned organization key as
                        // mode 1.
                        result = result.OrderBy(o => o.SROMemberFormId).ThenBy(o1 => o1.EducationProgramCode).ThenBy(o2 => o2.EducationProgramOrganizationFullName).
                            ThenBy(o3 => o3.EducationProgramDateBegin).ThenBy(o4 => o4.EducationProgramDateEnd).ToList();
                        break;
                }

                // The list may be empty when the procedure returns nothing or the TotalZero filter
                // removes every row; it is never null.
                return result;
            }
        }
    }
}
