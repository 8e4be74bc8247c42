/*
 * Builds the XML data for the Debts.dot debt-notice template for one SRO member. GetDebtsInfo
 * reads the ids, signatory texts, fee type and period bounds from the form parameters. It then
 * loads the member form, the SRO company and the membership row linking them, and returns null if
 * any of the three is missing. Grammatical-case variants of the member's name, director post and
 * director name, stored as case properties, override defaults built from the member form. Debt
 * totals and the two row tables come from SROMemberManager.CheckingActExtendedData, and all values
 * are assembled into one template element serialized to a string.
 */
using System;
using System.Linq.Expressions;
using System.Web;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
    using System.Linq;
    using System.Xml.Linq;
    using TelreDor.WCFServer.DataContracts;
    using Enums;
    public partial class MainDataManager : BaseDataManager<StateEntity, StateEntity>
    {
    private string GetDebtsInfo(MainDataClassesDataContext dc, FormParameterList parameters)
        {
            // Defaults used when the matching parameter is absent: fee type id 3, plus fixed text
            // for the accountant's position and name. FeeTypeId, BuhPos and MainBuh replace them.
            int feeTypeId = 3;
            string buhPos = string.Format("И.О. главного бухгалтера");
            string mainBuh = string.Format("А.Б. Иванов");
            // The debt date printed on the notice is yesterday, not today. It feeds the DebtDate
            // element built in the template below.
            DateTime currDate = DateTime.Today.AddDays(-1);
            // The period bounds stay null unless PeriodOperationFromId or PeriodOperationToId is
            // given. They are parsed as int and passed on unchanged, as nullable values, to
            // CheckingActExtendedData.
            int? dateFrom = null;
            int? dateTo = null;
            // A zero id remains when SROMemberFormId or SROId is absent. The lookups below then
            // search for Id 0, and the method returns null if nothing matches.
            int memberId = 0;
            int sroId = 0;
            if (parameters.HasValue("SROMemberFormId"))
                memberId = parameters["SROMemberFormId"].Parse<int>();

            if (parameters.HasValue("SROId"))
                sroId = parameters["SROId"].Parse<int>();

            if (parameters.HasValue("BuhPos"))
                buhPos = parameters["BuhPos"].Parse<string>();

            if (parameters.HasValue("MainBuh"))
                mainBuh = parameters["MainBuh"].Parse<string>();

            if (parameters.HasValue("FeeTypeId"))
                feeTypeId = parameters["FeeTypeId"].Parse<int>();

            if (parameters.HasValue("PeriodOperationFromId"))
                dateFrom = parameters["PeriodOperationFromId"].Parse<int>();
            if (parameters.HasValue("PeriodOperationToId"))
                dateTo = parameters["PeriodOperationToId"].Parse<int>();

            // Each of the three lookups must succeed, otherwise the method returns null rather
            // than throwing. The membership row ties this member form to this SRO and later
            // supplies the registration date.
            var FormMember = dc.T_SROMemberForm.Where(p => p.Id == memberId).FirstOrDefault();
            if (FormMember == null)
                return null;
            var SRO = dc.T_Company.Where(p => p.Id == sroId).FirstOrDefault();
            if (SRO == null)
                return null;
            var memberSRO = dc.T_MemberFellow.Where(p => p.SROMemberFormId == FormMember.Id && p.SROId == SRO.Id).FirstOrDefault();
            if (memberSRO == null)
                return null;

            // The SRO's short name, after NameQuotesReplacer, is what fills the SROFullName
            // element.
            string orgShortName = NameQuotesReplacer(SRO.ShortName);

            // These defaults come from the member form. Nominative and genitive names both start
            // as FullName, and both director names start in surname, name, patronymic order. The
            // case properties loaded below may replace each of them.
            string orgFullNameIme = FormMember.FullName;
            string orgFullNameRod = FormMember.FullName;
            string postDir = string.Format("Генеральный директор");
            string postDirDat = string.Format("Генеральному директору");
            string fioDir = string.Format("{0} {1} {2}", FormMember.DirectorSurname, FormMember.DirectorName, FormMember.DirectorMiddleName);
            string fioDirDat = string.Format("{0} {1} {2}", FormMember.DirectorSurname, FormMember.DirectorName, FormMember.DirectorMiddleName);
            // Holds the director's name and patronymic without the surname, for the IOIme element.
            string IO_ime = string.Format("{0} {1}", FormMember.DirectorName, FormMember.DirectorMiddleName);

            string jurAdress = string.Empty;
            // Spaces are trimmed first, then hyphens, so an address of only dashes such as " -- "
            // leaves jurAdress empty instead of printing a dash.
            if (!string.IsNullOrEmpty(FormMember.JurAddress))
                if (!string.IsNullOrEmpty(FormMember.JurAddress.Trim().Trim(new char[] { '-' })))
                    jurAdress = string.Format("{0}", FormMember.JurAddress.Trim().Trim(new char[] { '-' }));
            string email = string.Empty;
            // Uses the same two-step trimming as the address. Only a non-empty result gets the
            // "e-mail: " prefix; otherwise the Email element is empty.
            if (!string.IsNullOrEmpty(FormMember.DeliveryMail))
                if (!string.IsNullOrEmpty(FormMember.DeliveryMail.Trim().Trim(new char[] { '-' })))
                    email = string.Format("e-mail: {0}", FormMember.DeliveryMail.Trim().Trim(new char[] { '-' }));

            string desc = string.Empty;
            string perfomer = string.Empty;
            // Outer whitespace and then double quotes are stripped from the SRO code for the
            // SROName element, so a code stored as "ABC" with quotes becomes ABC.
            string shortNamefixed = string.Format("{0}", SRO.Code.Trim().Trim(new char[] { '"' }));
            // The SRO id selects the description text and the executor contact text, whose three
            // parts are joined with ^p separators. An id that exists in T_Company but is none of
            // the three enum members handled here ends in NotImplementedException.
            switch ((SROEnum)sroId)
            {
                case SROEnum.DEV:
                    desc = "Объединение организаций выполняющих строительство, реконструкцию и капитальный ремонт объектов атомной отрасли";
                    perfomer = string.Format("{0}^p{1}^p{2}", "Исп. Петрова А.А.", "тел. (000) 000-00-00", "petrova@sro.example");
                    break;
                case SROEnum.GEO:
                    desc = "Объединение организаций выполняющих инженерные изыскания при архитектурно-строительном проектировании, строительстве, реконструкции и капитальном ремонте объектов атомной отрасли";
                    perfomer = string.Format("{0}^p{1}^p{2}", "Исп. Сидорова Е.И.", "тел. (000) 000-00-00", "sidorova@sro.example");
                    break;
                case SROEnum.PRJ:
                    desc = "Объединение организаций выполняющих архитектурно-строительное проектирование объектов атомной отрасли";
                    perfomer = string.Format("{0}^p{1}^p{2}", "Исп. Сидорова Е.И.", "тел. (000) 000-00-00", "sidorova@sro.example");
                    break;
                default:
                    throw new NotImplementedException();
            }

            // The registration date comes from the membership row for this SRO, not from the
            // member form. It is printed in short date form.
            DateTime dateReception = memberSRO.RegistrationDate;

            // Only the member's first case record is used; with none, every default above stays.
            // Each property is matched by case id, grammatical case and property name, and the
            // first match wins.
            var caseInfo = dc.T_Case.Where(p => p.SROMemberFormId == FormMember.Id).FirstOrDefault();
            if (caseInfo != null)
            {
                var cp = dc.T_CasePropertyItem.Where(p => p.CaseId == caseInfo.Id && p.CaseTypeId == (int)CaseTypes.Nominative && p.PropertyName == "FullName").FirstOrDefault();
                if (cp != null)
                    orgFullNameIme = string.Format("{0}", cp.Value);

                var cp1 = dc.T_CasePropertyItem.Where(p => p.CaseId == caseInfo.Id && p.CaseTypeId == (int)CaseTypes.Genitive && p.PropertyName == "FullName").FirstOrDefault();
                if (cp1 != null)
                    orgFullNameRod = string.Format("{0}", cp1.Value);

                var cp2 = dc.T_CasePropertyItem.Where(p => p.CaseId == caseInfo.Id && p.CaseTypeId == (int)CaseTypes.Nominative && p.PropertyName == "DirectorPost").FirstOrDefault();
                if (cp2 != null)
                    postDir = string.Format("{0}", cp2.Value);

                var cp3 = dc.T_CasePropertyItem.Where(p => p.CaseId == caseInfo.Id && p.CaseTypeId == (int)CaseTypes.Dative && p.PropertyName == "DirectorPost").FirstOrDefault();
                if (cp3 != null)
                    postDirDat = string.Format("{0}", cp3.Value);


                // The dative director name is replaced only when surname, name and patronymic are
                // all non-empty. A partial set keeps the member-form name rather than mixing
                // sources.
                string directorSurname = string.Empty;
                string directorName = string.Empty;
                string directorMiddleName = string.Empty;

                var cp4 = dc.T_CasePropertyItem.Where(p => p.CaseId == caseInfo.Id && p.CaseTypeId == (int)CaseTypes.Dative && p.PropertyName == "DirectorSurname").FirstOrDefault();
                if (cp4 != null)
                    directorSurname = string.Format("{0}", cp4.Value);
                var cp5 = dc.T_CasePropertyItem.Where(p => p.CaseId == caseInfo.Id && p.CaseTypeId == (int)CaseTypes.Dative && p.PropertyName == "DirectorName").FirstOrDefault();
                if (cp5 != null)
                    directorName = string.Format("{0}", cp5.Value);
                var cp6 = dc.T_CasePropertyItem.Where(p => p.CaseId == caseInfo.Id && p.CaseTypeId == (int)CaseTypes.Dative && p.PropertyName == "DirectorMiddleName").FirstOrDefault();
                if (cp6 != null)
                    directorMiddleName = string.Format("{0}", cp6.Value);
                if (!string.IsNullOrEmpty(directorSurname) && !string.IsNullOrEmpty(directorName) && !string.IsNullOrEmpty(directorMiddleName))
                    fioDirDat = string.Format("{0} {1} {2}", directorSurname, directorName, directorMiddleName);

                // The nominative parts work the same way: IO_ime and fioDir are updated together,
                // and only when all three parts are present.
                string directorSurname1 = string.Empty;
                string directorName1 = string.Empty;
                string directorMiddleName1 = string.Empty;

                var cp7 = dc.T_CasePropertyItem.Where(p => p.CaseId == caseInfo.Id && p.CaseTypeId == (int)CaseTypes.Nominative && p.PropertyName == "DirectorSurname").FirstOrDefault();
                if (cp7 != null)
                    directorSurname1 = string.Format("{0}", cp7.Value);
                var cp8 = dc.T_CasePropertyItem.Where(p => p.CaseId == caseInfo.Id && p.CaseTypeId == (int)CaseTypes.Nominative && p.PropertyName == "DirectorName").FirstOrDefault();
                if (cp8 != null)
                    directorName1 = string.Format("{0}", cp8.Value);
                var cp9 = dc.T_CasePropertyItem.Where(p => p.CaseId == caseInfo.Id && p.CaseTypeId == (int)CaseTypes.Nominative && p.PropertyName == "DirectorMiddleName").FirstOrDefault();
                if (cp9 != null)
                    directorMiddleName1 = string.Format("{0}", cp9.Value);

                if (!string.IsNullOrEmpty(directorName1) && !string.IsNullOrEmpty(directorMiddleName1) && !string.IsNullOrEmpty(directorSurname1))
                {
                    IO_ime = string.Format("{0} {1}", directorName1, directorMiddleName1);
                    fioDir = string.Format("{0} {1} {2}", directorSurname1, directorName1, directorMiddleName1);
                }
            }

            // The payment report is built by SROMemberManager under this manager's UserContext. It
            // receives the SRO, the member, the optional period bounds and the fee type gathered
            // above.
            SROMemberManager mm = new SROMemberManager(UserContext);

            var payReport = mm.CheckingActExtendedData(sroId, memberId, dateFrom, dateTo, feeTypeId);

            // N2 gives two decimals with the current culture's grouping, e.g. 1234.5 becomes
            // 1,234.50 under an English culture. The debt in words is lowercased.
            var debtSum = string.Format("{0:N2}", payReport.DebtSum);
            var debtSumByWord = string.Format("{0}", payReport.DebtSumByWord.ToLower());


            // Table 3 gets one rows element per gain unit. IssueDate is "от " plus the short date,
            // or empty when the unit has no date. The three Gain columns use two decimals, while
            // counts and amounts use default formatting.
            XElement first = new XElement(
                "table",
                new XAttribute("number", 3),
                payReport.GainUnits.Select(s =>
                {
                    return new XElement(
                         "rows",
                         new XElement("Num", string.Format("{0}", s.Id)),
                         new XElement("IssueDate", string.Format("{0}", s.IssueDate.HasValue ? ("от " + s.IssueDate.Value.ToShortDateString()) : string.Empty)),
                         new XElement("TotalAmount", string.Format("{0}", s.TotalAmount)),
                         new XElement("SimpleCount", string.Format("{0}", s.InclusiveCountSimple)),
                         new XElement("SimpleGain", string.Format("{0:N2}", s.DimensionSimple)),
                         new XElement("SimpleAmount", string.Format("{0}", s.SimpleAmount)),
                         new XElement("GeneralCount", string.Format("{0}", s.InclusiveCountGeneral)),
                         new XElement("GeneralGain", string.Format("{0:N2}", s.DimensionGeneral)),
                         new XElement("GeneralAmount", string.Format("{0}", s.GeneralAmount)),
                         new XElement("AdvancedCount", string.Format("{0}", s.InclusiveCountAdvanced)),
                         new XElement("AdvancedGain", string.Format("{0:N2}", s.DimensionAdvanced)),
                         new XElement("AdvancedAmount", string.Format("{0}", s.AdvancedAmount)));
                }
                ));

            // Table 4 gets one rows element per debt unit. Month, planned sum, paid sum and debt
            // are all formatted N0, which rounds to whole numbers with group separators.
            XElement second = new XElement(
                "table",
                new XAttribute("number", 4),
                payReport.DebtUnits.Select(s =>
                {
                    return new XElement(
                         "rows",
                         new XElement("Month", string.Format("{0:N0}", s.Month)),
                         new XElement("PlanSum", string.Format("{0:N0}", s.Amount)),
                         new XElement("FactSum", string.Format("{0:N0}", s.Payd)),
                         new XElement("Debt", string.Format("{0:N0}", s.Debt)));
                }
                ));

            // The root names the Debts.dot template, and each child carries one value by element
            // name, with the two tables nested last. Values formatted with {0} turn null into
            // empty text. DebtDate indexes the zero-based _monthList with Month - 1, so the 5th
            // day of the third month reads as 5, _monthList[2], the year and " г.".
            var Xml = new XElement("template",
                new XAttribute("name", "Debts.dot"),
                new XElement("SROFullName", orgShortName),
                new XElement("SROName", shortNamefixed),
                new XElement("Desc1", desc),
                new XElement("OrganizationNameIme", orgFullNameIme),
                new XElement("PostDirIme", postDir),
                new XElement("FIODirIme", fioDir),
                new XElement("OrganizationNameRod", orgFullNameRod),
                new XElement("PositionDat", postDirDat),
                new XElement("FIODat", fioDirDat),
                new XElement("IOIme", IO_ime),
                new XElement("DebtDate", string.Format("{0} {1} {2} г.", currDate.Day, _monthList[currDate.Month - 1], currDate.Year)),
                new XElement("JurAddress", string.Format("{0}", jurAdress)),
                new XElement("Email", string.Format("{0}", email)),
                new XElement("BuhPosition", string.Format("{0}", buhPos)),
                new XElement("MainBuh", string.Format("{0}", mainBuh)),

                new XElement("SRORSch", string.Format("{0}", SRO.SettlementAccount)),
                new XElement("SROOKPO", string.Format("{0}", SRO.OKPO)),
                new XElement("SROKPP", string.Format("{0}", SRO.KPP)),
                new XElement("SROOGRN", string.Format("{0}", SRO.OGRN)),
                new XElement("SROINN", string.Format("{0}", SRO.INN)),

                 new XElement("INN", string.Format("{0}", FormMember.INN)),
                new XElement("RegistrationDate", string.Format("{0}", dateReception.ToShortDateString())),
                new XElement("Executor", perfomer),
                new XElement("DebtSum", debtSum),
                new XElement("DebtSumWord", debtSumByWord),
                first,
                second);


            // XElement.ToString returns indented XML. The caller receives this string, or null
            // from the early exits above.
            var rtn = Xml.ToString();

            return rtn;

        }
    }
}
