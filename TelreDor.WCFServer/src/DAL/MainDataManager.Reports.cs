/*
 * Prepares the XML data for printed Word forms about inspections and SRO members. The wrappers at
 * the end each bind a .dot template name and call one of two builders. A builder reads the rows
 * named by the incoming parameters and returns a "template" element that carries that name as an
 * attribute and holds the form's field values as children. Dates go through FormatReportDate,
 * which writes the Russian long form or a blank to be filled in by hand. The member builder can
 * also produce one template per admitted member of a Presidium meeting, collected under a "root"
 * element.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Данные печатных форм Word: проверки и документы члена СРО
    /// </summary>
    public partial class MainDataManager : BaseDataManager<StateEntity, StateEntity>
    {
        /// <summary>
        /// The day is padded to two digits and the month name is taken from _monthList at index
        /// Month - 1, so _monthList must be zero-based with twelve entries. Day 5 of month 3 prints
        /// as «05» followed by _monthList[2], the year and "г."; null gives the underscore blank.
        /// </summary>
        private string FormatReportDate(DateTime? date)
        {
            return date != null
                ? "«" + date.Value.Day.ToString("00") + "» " + _monthList[date.Value.Month - 1] + " " + date.Value.Year + " г."
                : "«____» _______________ _______ г.";
        }

        /// <summary>
        /// Поля проверки (параметр "SROmemberFormInspectionId"); остальные параметры передаются в шаблон как есть
        /// </summary>
        private string GetInspectionReport(MainDataClassesDataContext dc, FormParameterList parameters, string templateName)
        {
            int inspectionId = parameters["SROmemberFormInspectionId"].Parse<int>();
            // First throws when no inspection has this id.
            T_SROMemberFormInspection inspection = dc.T_SROMemberFormInspection.First(p => p.Id == inspectionId);
            T_SROMemberForm form = inspection.T_SROMemberForm;
            // With no inspector marked IsLeader, LeaderFIO is empty; if several are marked, the
            // first one returned is used.
            T_Inspector leader = inspection.T_Inspector.FirstOrDefault(p => p.IsLeader);

            // Every other parameter is appended after the fixed fields as an element named after
            // the parameter, so those names must be valid XML names or XElement throws. DateTime
            // values get the report date format and the rest go through Convert.ToString.
            // Inspectors are listed by UserName, joined with ", ".
            var template = new XElement("template",
                new XAttribute("name", templateName),
                new XElement("SROName", InfoPathReportsManager.ReplaceQuotes(inspection.T_Company.Code)),
                new XElement("OrganizationShortName", form.ShortName),
                new XElement("OrganizationFullName", form.FullName),
                new XElement("OrganizationAddress", form.FactAddress),
                new XElement("INN", form.INN),
                new XElement("OGRN", form.OGRN),
                new XElement("DirectorPost", form.DirectorPost),
                new XElement("DirectorFIO", form.DirectorSurname + " " + form.DirectorName + " " + form.DirectorMiddleName),
                new XElement("InspectionType", inspection.T_SYS_InspectionType.Name),
                new XElement("OrderNumber", inspection.OrderNumber),
                new XElement("OrderDate", FormatReportDate(inspection.OrderDate)),
                new XElement("ActNumber", inspection.ActNumber),
                new XElement("ActDate", FormatReportDate(inspection.ActDate)),
                new XElement("DatePlanned", FormatReportDate(inspection.DatePlanned)),
                new XElement("DateReal", FormatReportDate(inspection.DateReal)),
                new XElement("Result", inspection.Result),
                new XElement("LeaderFIO", leader != null ? leader.UserName : string.Empty),
                new XElement("Inspectors", string.Join(", ", inspection.T_Inspector.Select(p => p.UserName).ToArray())),
                new XElement("CurrentDate", FormatReportDate(DateTime.Now)),
                parameters.Where(p => p.Name != "SROmemberFormInspectionId")
                    .Select(p => new XElement(p.Name, p.Value is DateTime ? FormatReportDate((DateTime)p.Value) : Convert.ToString(p.Value))));
            return template.ToString();
        }

        /// <summary>
        /// Поля члена СРО: по допуску ("MemberFellowId"), по заявлению ("EntryApplicationId"), по свидетельству
        /// ("MemberFellowDocumentHistoryId") или по анкете ("SROMemberFormId", СРО - "SROId");
        /// по заседанию Президиума ("PresidiumMeetingId") - документ на каждого члена, которому создан допуск
        /// </summary>
        private string GetMemberFormReport(MainDataClassesDataContext dc, FormParameterList parameters, string templateName)
        {
            // Meeting mode builds one template for each meeting member whose IsMemberFellowCreated
            // is set. Each comes from calling this method again with only that member's
            // EntryApplicationId, is parsed back from text and is gathered under "root"; all other
            // parameters are dropped.
            if (parameters.HasValue("PresidiumMeetingId"))
            {
                int meetingId = parameters["PresidiumMeetingId"].Parse<int>();
                // ToList fetches the ids before the recursive calls begin issuing their own
                // queries on the same context.
                return new XElement("root", dc.T_PresidiumMeetingMember.Where(p => p.PresidiumMeetingId == meetingId && p.IsMemberFellowCreated)
                    .Select(p => p.EntryApplicationId).ToList()
                    .Select(id => XElement.Parse(GetMemberFormReport(dc, new FormParameterList { new Parameter("EntryApplicationId", id) }, templateName)))).ToString();
            }

            T_MemberFellowDocumentHistory history = null;
            T_MemberFellow fellow = null;
            // Defaults for when none of the id parameters below is given: form id 0 and no SRO
            // filter.
            int sroMemberFormId = parameters.GetValue<int>("SROMemberFormId", 0);
            int? sroId = parameters.GetValue<int?>("SROId", null);
            // Only one source is used, checked in this order: certificate history, member, entry
            // application. A history row also supplies its member.
            if (parameters.HasValue("MemberFellowDocumentHistoryId"))
            {
                int historyId = parameters["MemberFellowDocumentHistoryId"].Parse<int>();
                history = dc.T_MemberFellowDocumentHistory.First(p => p.Id == historyId);
                fellow = history.T_MemberFellow;
            }
            else if (parameters.HasValue("MemberFellowId"))
            {
                int fellowId = parameters["MemberFellowId"].Parse<int>();
                fellow = dc.T_MemberFellow.First(p => p.Id == fellowId);
            }
            else if (parameters.HasValue("EntryApplicationId"))
            {
                int entryApplicationId = parameters["EntryApplicationId"].Parse<int>();
                T_EntryApplication entryApplication = dc.T_EntryApplication.First(p => p.Id == entryApplicationId);
                fellow = entryApplication.T_MemberFellow;
                // The application sets the form and SRO ids; below, these are replaced by the
                // member's own when the application is linked to one.
                sroMemberFormId = entryApplication.SROMemberId;
                sroId = entryApplication.SROId;
            }

            // A found member always decides the form and the SRO, overriding any SROMemberFormId
            // and SROId passed in.
            if (fellow != null)
            {
                sroMemberFormId = fellow.SROMemberFormId.Value;
                sroId = fellow.SROId;
            }
            else
            {
                // Otherwise looks for a non-deleted member of the form, in the given SRO when
                // sroId is set or in any SRO when it is null; if none is found, the member fields
                // stay empty.
                fellow = dc.T_MemberFellow.FirstOrDefault(p => p.SROMemberFormId == sroMemberFormId && !p.IsDeleted && (sroId == null || p.SROId == sroId));
            }

            T_SROMemberForm form = dc.T_SROMemberForm.First(p => p.Id == sroMemberFormId);
            // The SRO comes from the member's company when there is a member, else from a lookup
            // by sroId; with no company found, SROName is empty.
            T_Company sro = fellow != null ? fellow.T_Company : dc.T_Company.FirstOrDefault(p => p.Id == sroId);

            // RDirectorFIO asks the context's GetCaseValue for the genitive of each name part, by
            // field name and form id. The certificate number and date and the decision number and
            // date take the history values first, then the member's, then a blank.
            var template = new XElement("template",
                new XAttribute("name", templateName),
                new XElement("SROName", sro != null ? InfoPathReportsManager.ReplaceQuotes(sro.Code) : string.Empty),
                new XElement("OrganizationShortName", form.ShortName),
                new XElement("OrganizationFullName", form.FullName),
                new XElement("OrganizationAddress", form.FactAddress),
                new XElement("OrganizationJurAddress", form.JurAddress),
                new XElement("INN", form.INN),
                new XElement("OGRN", form.OGRN),
                new XElement("DirectorPost", form.DirectorPost),
                new XElement("DirectorFIO", form.DirectorSurname + " " + form.DirectorName + " " + form.DirectorMiddleName),
                new XElement("RDirectorFIO", dc.GetCaseValue("DirectorSurname", sroMemberFormId, (int)CaseTypes.Genitive)
                                             + " " + dc.GetCaseValue("DirectorName", sroMemberFormId, (int)CaseTypes.Genitive)
                                             + " " + dc.GetCaseValue("DirectorMiddleName", sroMemberFormId, (int)CaseTypes.Genitive)),
                new XElement("MemberFellowNumber", fellow != null ? fellow.Number : string.Empty),
                new XElement("RegistrationDate", FormatReportDate(fellow != null ? fellow.RegistrationDate : (DateTime?)null)),
                new XElement("CertificateNumber", history != null ? history.Number : fellow != null ? fellow.CertificateNumber : string.Empty),
                new XElement("CertificateDate", FormatReportDate(history != null ? history.IssueDate : fellow != null ? fellow.CertificateIssueDate : null)),
                new XElement("DecisionNumber", history != null ? history.DecisionNumber : fellow != null ? fellow.OrderNumber : string.Empty),
                new XElement("DecisionDate", FormatReportDate(history != null ? history.DecisionDate : fellow != null ? fellow.DecisionDate : (DateTime?)null)),
                new XElement("CurrentDate", FormatReportDate(DateTime.Now)));
            // Returned as text; the meeting branch above parses each such string back with
            // XElement.Parse.
            return template.ToString();
        }

        /// <summary>
        /// The inspection wrappers differ only in the template name and pass the parameters through
        /// unchanged.
        /// </summary>
        private string GetInspectionOrder(MainDataClassesDataContext dc, FormParameterList parameters) { return GetInspectionReport(dc, parameters, "InspectionOrder.dot"); }
        private string GetInspectionNotification(MainDataClassesDataContext dc, FormParameterList parameters) { return GetInspectionReport(dc, parameters, "InspectionNotification.dot"); }
        private string GetInspectionIndividualProgram(MainDataClassesDataContext dc, FormParameterList parameters) { return GetInspectionReport(dc, parameters, "InspectionIndividualProgram.dot"); }
        private string GetInspectionAct(MainDataClassesDataContext dc, FormParameterList parameters) { return GetInspectionReport(dc, parameters, "InspectionAct.dot"); }
        private string GetInspectionDirection(MainDataClassesDataContext dc, FormParameterList parameters) { return GetInspectionReport(dc, parameters, "InspectionDirection.dot"); }
        private string GetInspectionConclusion(MainDataClassesDataContext dc, FormParameterList parameters) { return GetInspectionReport(dc, parameters, "InspectionConclusion.dot"); }
        private string GetInspectionWarning(MainDataClassesDataContext dc, FormParameterList parameters) { return GetInspectionReport(dc, parameters, "InspectionWarning.dot"); }
        private string GetInspectionExcludeOrder(MainDataClassesDataContext dc, FormParameterList parameters) { return GetInspectionReport(dc, parameters, "InspectionExcludeOrder.dot"); }
        private string GetInspectionSoDStopNotification(MainDataClassesDataContext dc, FormParameterList parameters) { return GetInspectionReport(dc, parameters, "InspectionSoDStopNotification.dot"); }

        /// <summary>
        /// These wrappers go through GetMemberFormReport, so each one can also take
        /// PresidiumMeetingId and return a root holding several templates.
        /// </summary>
        private string GetRosterExtract(MainDataClassesDataContext dc, FormParameterList parameters) { return GetMemberFormReport(dc, parameters, "RosterExtract.dot"); }
        private string GetJustification(MainDataClassesDataContext dc, FormParameterList parameters) { return GetMemberFormReport(dc, parameters, "Justification.dot"); }
        private string GetPresidentDecision(MainDataClassesDataContext dc, FormParameterList parameters) { return GetMemberFormReport(dc, parameters, "PresidentDecision.dot"); }
        private string GetGeneralMeetingImplementationDecision(MainDataClassesDataContext dc, FormParameterList parameters) { return GetMemberFormReport(dc, parameters, "GeneralMeetingImplementationDecision.dot"); }
        private string GetInvitationPriceCommittee(MainDataClassesDataContext dc, FormParameterList parameters) { return GetMemberFormReport(dc, parameters, "InvitationPriceCommittee.dot"); }
        private string GetNewCertificateListAtom(MainDataClassesDataContext dc, int reportTypeId, FormParameterList parameters) { return GetMemberFormReport(dc, parameters, "SROMemberConformanceCertificate.dot"); }
        private string GetCertificateListAlliance(MainDataClassesDataContext dc, int reportTypeId, FormParameterList parameters) { return GetMemberFormReport(dc, parameters, "SROMemberCertificate-a.dot"); }
        private string GetCertificateListAtom(MainDataClassesDataContext dc, int reportTypeId, FormParameterList parameters) { return GetMemberFormReport(dc, parameters, "SROMemberCertificate-atom.dot"); }
        private string GetCertificateListDS(MainDataClassesDataContext dc, int reportTypeId, FormParameterList parameters) { return GetMemberFormReport(dc, parameters, "SROMemberCertificate-d.dot"); }
    }
}
