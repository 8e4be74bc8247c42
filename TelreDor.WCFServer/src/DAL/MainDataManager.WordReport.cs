/*
 * Turns a numeric report type and a form parameter list into an XML string that names a Word
 * template (.dot) and carries the values and table rows to fill it. GetWordReportData is the
 * single entry point: it opens one data context, picks a builder by report type and passes that
 * context along. Each builder reads its inputs from the parameter list, queries the context, and
 * returns the serialized root/template element tree. Tables are written as "table" elements with a
 * number and border attributes, holding one "rows" element per row whose children are the cells.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Xml.Linq;
using TelreDor.Common.Core.Enums;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
    public partial class MainDataManager : BaseDataManager<StateEntity, StateEntity>
    {
        public string GetWordReportData(int reportTypeId, FormParameterList parameters)
        {
            // One data context serves the whole call and is disposed when the chosen builder
            // returns, so builders must finish all queries and materialize their results before
            // returning the string.
            using (MainDataClassesDataContext dc = CreateDataContext())
            {
                // The integer is cast to InfoPathTypes without a range check, so a value with no
                // matching case falls to the default branch and throws NotImplementedException.
                // Some builders also receive reportTypeId, while others get only the context and
                // parameters.
                switch ((InfoPathTypes)reportTypeId)
                {
                    case InfoPathTypes.Test:
                        return GetTestData(dc, parameters);
                    case InfoPathTypes.SROMemberCertificate:
                        return GetCertificateList(dc, reportTypeId, parameters);
                    case InfoPathTypes.SROMemberConformanceСertificate:
                        return GetNewCertificateListAtom(dc, reportTypeId, parameters);
                    case InfoPathTypes.InsuranceNotice:
                        return GetInsuranceNotice(dc, reportTypeId, parameters);
                    case InfoPathTypes.SROMemberСouncilInvitation:
                        return GetSROMemberСouncilInvitation(dc, reportTypeId, parameters);
                    case InfoPathTypes.WorkerTrainingNotice:
                        return GetWorkerTrainingNotice(dc, reportTypeId, parameters);
                    case InfoPathTypes.RTNInvoice:
                        return GetRNTReportData(dc, parameters);
                    case InfoPathTypes.PaymentNotice:
                        return GetPaymentNotice(dc, parameters);
                    case InfoPathTypes.InspectionOrder:
                        return GetInspectionOrder(dc, parameters);
                    case InfoPathTypes.InspectionNotification:
                        return GetInspectionNotification(dc, parameters);
                    case InfoPathTypes.InspectionIndividualProgram:
                        return GetInspectionIndividualProgram(dc, parameters);
                    case InfoPathTypes.InspectionAct:
                        return GetInspectionAct(dc, parameters);
                    case InfoPathTypes.InspectionDirection:
                        return GetInspectionDirection(dc, parameters);
                    case InfoPathTypes.InspectionConclusion:
                        return GetInspectionConclusion(dc, parameters);
                    case InfoPathTypes.RosterExtract:
                        return GetRosterExtract(dc, parameters);
                    case InfoPathTypes.Justification:
                        return GetJustification(dc, parameters);
                    case InfoPathTypes.InspectionWarning:
                        return GetInspectionWarning(dc, parameters);
                    case InfoPathTypes.InspectionExcludeOrder:
                        return GetInspectionExcludeOrder(dc, parameters);
                    case InfoPathTypes.InspectionSoDStopNotification:
                        return GetInspectionSoDStopNotification(dc, parameters);
                    case InfoPathTypes.DimensionGainRequest:
                        return GetDimensionGainRequest(dc, parameters);
                    case InfoPathTypes.DebtsInfo:
                        return GetDebtsInfo(dc, parameters);
                    case InfoPathTypes.PresidentDecision:
                        return GetPresidentDecision(dc, parameters);
                    case InfoPathTypes.EducationProgramEducationOrganizationNotification:
                        return GetEducationProgramEducationOrganizationNotification(dc, parameters);
                    case InfoPathTypes.EducationProgramSROMemberFormNotification:
                        return GetEducationProgramSROMemberFormNotification(dc, parameters);
                    case InfoPathTypes.GeneralMeetingImplementationDecision:
                        return GetGeneralMeetingImplementationDecision(dc, parameters);
                    case InfoPathTypes.InvitationPriceCommittee:
                        return GetInvitationPriceCommittee(dc, parameters);
                    case InfoPathTypes.Inventory:
                        return GetInventoryReportData(dc, parameters);
                    case InfoPathTypes.ActVerification1:
                        return GetActVerification1ReportData(dc, parameters);
                    case InfoPathTypes.ActVerification2:
                        return GetActVerification2ReportData(dc, parameters);
                    case InfoPathTypes.ActVerificationDocuments:
                        return GetActVerificationDocumentsReportData(dc, parameters);
                    case InfoPathTypes.AnnexToTheNoticeOfVerification:
                        return GetAnnexToTheNoticeOfVerificationReportData(dc, parameters);
                    case InfoPathTypes.IndividualProgramOfRoutineInspection:
                        return GetIndividualProgramOfRoutineInspectionReportData(dc, parameters);
                    case InfoPathTypes.OrderVerification:
                        return GetOrderVerificationReportData(dc, parameters);
                    case InfoPathTypes.RequestAUniversity:
                        return GetRequestAUniversityReportData(dc, parameters);
                    case InfoPathTypes.RequestCertificate:
                        return GetRequestCertificateReportData(dc, parameters);
                    case InfoPathTypes.Consent:
                        return GetConsentReportData(dc, parameters);
                    case InfoPathTypes.RequestForTheIssuanceOfDiplomasAndThePK:
                        return GetRequestForTheIssuanceOfDiplomasAndThePKReportData(dc, parameters);
                    default:
                        throw new NotImplementedException();
                }
            }
        }

        /// <summary>
        /// Builds a fixed sample document from four hard-coded id/name pairs and ignores both the
        /// context and the parameters, so its output never varies between calls.
        /// </summary>
        private string GetTestData(MainDataClassesDataContext dc, FormParameterList parameters)
        {
            List<KeyValuePair<int, string>> items = new List<KeyValuePair<int, string>>();
            // The same four pairs feed both tables below, so the two tables differ only in their
            // IsChangeCellBorderVisible flag.
            items.AddRange(new[]
            {
                new KeyValuePair<int, string>(1, "Первый"),
                new KeyValuePair<int, string>(2, "Второй"),
                new KeyValuePair<int, string>(3, "Третий"),
                new KeyValuePair<int, string>(4, "Четвертый")
            });

            // The "manual" text is passed as a plain string, so LINQ to XML escapes its angle
            // brackets and the bold/italic/underline tags are serialized as literal text, not as
            // child elements.
            XElement root = new XElement("root",

                new XElement("template",
                    new XAttribute("name", "Test.dot"),
                    new XElement("caption", "Тестовый шаблон"),
                    new XElement("manual", "Пример ручного <bold><italic><underline>выделения</underline></italic></bold> текста"),
                        new XElement("table", new XAttribute("number", 1),
                            new XAttribute("IsChangeCellBorderVisible", false),
                            items.Select(p => 
                                new XElement("rows",
                                    new XElement("id", p.Key,
                                        new XAttribute("top", false),
                                        new XAttribute("left", false),
                                        new XAttribute("right", false),
                                        new XAttribute("bottom", true)),
                                    new XElement("name", p.Value,
                                        new XAttribute("top", false),
                                        new XAttribute("left", false),
                                        new XAttribute("right", false),
                                        new XAttribute("bottom", true))
                                    )
                                )
                        ),
                        new XElement("table", new XAttribute("number", 2),
                            new XAttribute("IsChangeCellBorderVisible", true),
                            items.Select(p =>
                                new XElement("rows",
                                    new XElement("id", p.Key,
                                        new XAttribute("top", false),
                                        new XAttribute("left", false),
                                        new XAttribute("right", false),
                                        new XAttribute("bottom", true)),
                                    new XElement("name", p.Value,
                                        new XAttribute("top", false),
                                        new XAttribute("left", false),
                                        new XAttribute("right", false),
                                        new XAttribute("bottom", true))
                                    )
                                )
                        )
                    )
                );

            return root.ToString();
        }

        /// <summary>
        /// Builds the payment-notice data for one member form within one SRO. Default values come
        /// from the form itself and are replaced by data from the linked case and the membership
        /// record when those exist. SRO-specific wording and amounts are chosen last.
        /// </summary>
        private string GetPaymentNotice(MainDataClassesDataContext dc, FormParameterList parameters)
        {
            // Both ids are required. Their parsing goes through the parameter list's Parse<T>
            // helper before any query runs.
            var sroId = parameters["SROId"].Parse<int>();
            var sroMemberFormId = parameters["SROMemberFormId"].Parse<int>();

            T_SROMemberForm sroMemberForm = dc.T_SROMemberForm.FirstOrDefault(p => p.Id == sroMemberFormId);
            // A missing form is reported as NullReferenceException, not as a null result, so
            // callers see a failure for an unknown SROMemberFormId.
            if (sroMemberForm == null)
            {
                throw new NullReferenceException();
            }

            String z1 = string.Empty;
            String sro_name = string.Empty;
            string surnameDirector = string.Empty;
            string directorName = string.Empty;
            string orgname_short = sroMemberForm.ShortName;
            string orgname_full = sroMemberForm.FullName;
            string juraddress = sroMemberForm.JurAddress;
            string email = sroMemberForm.DirectorEmai;
            // Director first and middle names are upper-cased for the template, and a null name
            // becomes an empty string so ToUpper is never called on null.
            string name = sroMemberForm.DirectorName == null ? string.Empty : sroMemberForm.DirectorName.ToUpper();
            string middlename = sroMemberForm.DirectorMiddleName == null ? string.Empty : sroMemberForm.DirectorMiddleName.ToUpper();
            string simpleName = string.Empty;

            //#############################################################
            // Основные данные
            //#############################################################
            string decisiondate = string.Format("«____» ______________ {0} г.", sroMemberForm.CreationDate.Year);

            //#############################################################
            // Для компаний, не являющихся членами СРО, - статусная информация из анкеты
            //#############################################################
            string polkfdate = string.Format("«____» ______________ {0} г.", sroMemberForm.CreationDate.Year);
            // yearpol is the year before the reference year, e.g. a form created in 2015 yields
            // "2014". The membership branch below recomputes it from the decision date.
            string yearpol = (sroMemberForm.CreationDate.Year - 1).ToString();
            // DateTime.Month runs from 1 to 12 while the month list is indexed from zero, hence
            // the minus one. For example, March (3) reads _monthList[2].
            string mfstring = string.Format("{0} {1} г.", _monthList[sroMemberForm.CreationDate.Month - 1], sroMemberForm.CreationDate.Year);

            //#############################################################
            // Данные из кейса
            //#############################################################
            var fCase = dc.T_Case.FirstOrDefault(p => p.SROMemberFormId == sroMemberFormId);
            String post_d = string.Empty;
            String surname_d = string.Empty;
            string DirectorFirstLetter2 = string.Empty;
            string DirectorFirstLetter3 = string.Empty;

            // Initials are built from the form's director name and middle name, not from the case,
            // e.g. "Ivan" and "Petrovich" give "I." and "P.". An empty or null part contributes
            // nothing.
            if (!String.IsNullOrEmpty(sroMemberForm.DirectorName))
            {
                DirectorFirstLetter2 = sroMemberForm.DirectorName[0] + ".";
            }
            if (!String.IsNullOrEmpty(sroMemberForm.DirectorMiddleName))
            {
                DirectorFirstLetter3 = sroMemberForm.DirectorMiddleName[0] + ".";
            }

            if (fCase != null)
            {
                // Both case properties are looked up by name, restricted to CaseTypeId 3, and the
                // first match wins if there are several.
                T_CasePropertyItem cpi1 = fCase.T_CasePropertyItem
                    .FirstOrDefault(p => p.PropertyName == "DirectorPost" && p.CaseTypeId == 3);

                T_CasePropertyItem cpi2 = fCase.T_CasePropertyItem
                    .FirstOrDefault(p => p.PropertyName == "DirectorSurname" && p.CaseTypeId == 3);

                if (cpi1 != null)
                {
                    post_d = cpi1.Value;
                }

                if (cpi2 != null)
                {
                    // The result is initials plus surname, e.g. "I.P. Smith". Because the format
                    // always inserts a space, surname_d is non-empty whenever the DirectorSurname
                    // item exists, even if its value is empty.
                    surname_d = string.Format("{0}{1} {2}", DirectorFirstLetter2, DirectorFirstLetter3, cpi2.Value);
                }
            }

            // The form's own DirectorSurname is used only when there is no case or the case has no
            // DirectorSurname item, since an existing item always leaves surname_d non-empty.
            if (string.IsNullOrEmpty(surname_d))
            {
                surname_d = string.Format("{0}{1} {2}", DirectorFirstLetter2, DirectorFirstLetter3, sroMemberForm.DirectorSurname);
            }
            //#############################################################
            // Для членов СРО - дополнительная информация с анкеты
            //#############################################################
            T_MemberFellow t_MemberFellow = dc.T_MemberFellow.FirstOrDefault(p => p.SROMemberFormId == sroMemberFormId && p.SROId == sroId);
            if (t_MemberFellow != null)
            {
                decisiondate = dc.ConvertDateTimeToString(t_MemberFellow.DecisionDate);
                yearpol = (t_MemberFellow.DecisionDate.Year - 1).ToString();
                // The month name here comes from _monthList_i, a different list from the default
                // branch's _monthList, with the same zero-based index adjustment.
                mfstring = string.Format("{0} {1} г.", _monthList_i[t_MemberFellow.DecisionDate.Month - 1], t_MemberFellow.DecisionDate.Year);

                // polkfdate is picked by comparing the decision date against two fixed cut-offs
                // checked in ascending order. A date before the first gets the first string, a
                // date between them gets the second, and anything on or after the second cut-off
                // gets the third.
                if (t_MemberFellow.DecisionDate < new DateTime(2009, 4, 28))
                {
                    polkfdate = "«12» февраля 2009 г.";
                }
                else if (t_MemberFellow.DecisionDate < new DateTime(2009, 12, 4))
                {
                    polkfdate = "«28» апреля 2009 г.";
                }
                else
                {
                    polkfdate = "«16» сентября 2009 г.";
                }
            }
            // Each fee is kept twice, as a digit string with a space as thousands separator and as
            // words, and the two are set together in every SRO branch below.
            var vv = string.Empty;
            var vvi = string.Empty;
            var kf = string.Empty;
            var kfi = string.Empty;

            // The SRO switch runs after all database lookups, so an SRO id outside the three
            // handled values still performs those queries and then throws NotImplementedException.
            switch ((SROEnum)sroId)
            {
                case SROEnum.DEV:
                    z1 = "Объединение организаций выполняющих строительство, реконструкцию и капитальный ремонт объектов атомной отрасли";
                    sro_name = "ELMERO";
                    simpleName = @"по строительству, реконструкции, капитальному ремонту";
                    // In this branch vv is "200 000" and kf is "300 000". The other branches use
                    // different pairs, so the digits and the words must be changed together.
                    vv = "200 000";
                    vvi = "двести тысяч";
                    kf = "300 000";
                    kfi = "триста тысяч";
                    break;
                case SROEnum.GEO:
                    z1 = "Объединение организаций выполняющих инженерные изыскания при архитектурно-строительном проектировании, строительстве, реконструкции и капитальном ремонте объектов атомной отрасли";
                    sro_name = "JALNEVO";
                    simpleName = @"по инженерным изысканиям при архитектурно-строительном проектировании, строительстве, реконструкции и капитальном ремонте";
                    vv = "50 000";
                    vvi = "пятьдесят тысяч";
                    kf = "150 000";
                    kfi = "сто пятьдесят тысяч";
                    break;
                case SROEnum.PRJ:
                    z1 = @"Объединение организаций выполняющих архитектурно-строительное проектирование объектов атомной отрасли";
                    sro_name = "ALVEDOR";
                    simpleName = @"по архитектурно-строительному проектированию";
                    vv = "100 000";
                    vvi = "сто тысяч";
                    kf = "150 000";
                    kfi = "сто пятьдесят тысяч";
                    break;
                default:
                    throw new NotImplementedException();
            }

            // Element names and the template name are the output of this method. Changing any of
            // them changes the XML produced for the notice.
            XElement root = new XElement("root",
                new XElement("template",
                    new XAttribute("name", "Уведомление_об_оплате.dot"),
                    new XElement("vv", vv),
                    new XElement("vvString", vvi),
                    new XElement("kf", kf),
                    new XElement("kfString", kfi),
                    new XElement("desc1", z1),
                    new XElement("sroname", sro_name),
                    new XElement("post_d", post_d),
                    new XElement("surname_d", surname_d),
                    new XElement("orgshortname", orgname_short),
                    new XElement("orgfullname", orgname_full),
                    new XElement("juraddress", juraddress),
                    new XElement("email", email),
                    new XElement("name", name),
                    new XElement("middlename", middlename),
                    new XElement("simplename", simpleName),
                    new XElement("decisiondate", decisiondate),
                    new XElement("polkfdate", polkfdate),
                    new XElement("yearpol", yearpol),
                    new XElement("desc1", z1),
                    new XElement("mfstring", mfstring)
                    )
                );

            return root.ToString();
        }

        /// <summary>
        /// Builds the tabular report for one SRO over an optional decision-date range. The header
        /// comes from a company record, and the rows come from the Sp_RTN stored procedure.
        /// </summary>
        private string GetRNTReportData(MainDataClassesDataContext dc, FormParameterList parameters)
        {
            // The SRO id is also used as the T_Company key below. The date bounds are nullable and
            // are passed to the stored procedure unchanged.
            int sroId = parameters["SROId"].Parse<int>();
            DateTime? dateFrom = parameters["DecisionDateFrom"].Parse<DateTime?>();
            DateTime? dateTo = parameters["DecisionDateTo"].Parse<DateTime?>();

            // If no company has this id, t_Company is null and reading FullName while building the
            // XML throws NullReferenceException.
            T_Company t_Company = dc.T_Company.FirstOrDefault(p => p.Id == sroId);

            // Unlike the sample tables, this table sets all four outer border flags to true at
            // table level instead of per cell.
            XElement root = new XElement("root",
                new XElement("template",
                    new XAttribute("name", "RTN-a.dot"),
                    new XElement("SROFullName", t_Company.FullName),
                        new XElement("table", new XAttribute("number", 1),
                        new XAttribute("IsChangeCellBorderVisible", true),
                            new XAttribute("top", true),
                            new XAttribute("left", true),
                            new XAttribute("bottom", true),
                            new XAttribute("right", true),
                            dc.Sp_RTN(dateFrom, dateTo, sroId).ToList().ToList().Select(p =>
                                new XElement("rows",
                                    new XElement("Number", p.Number),
                                    new XElement("ActivityTypeString", p.ActivityTypeString),
                                    new XElement("Services", p.JoinedCertificates == null ? string.Empty : p.JoinedCertificates.Replace("[enter]", "\r\n")),
                                    new XElement("OrgName", p.OrgName),
                                    new XElement("CompanyFullName", p.CompanyFullName),
                                    new XElement("INN", p.INN),
                                    new XElement("OGRN", p.OGRN),
                                    new XElement("Licences", p.Licences),
                                    new XElement("Affiliate", p.Affiliate),
                                    new XElement("Adress", p.Adress)
                                    )
                                )
                            )
                        )
                        );
            // The serialized tree has one "rows" element per procedure result, in the order the
            // procedure returns them, and an empty result gives a table with no rows.
            return root.ToString();
        }

    }
}
