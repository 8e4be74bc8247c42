/*
 * Builds the XML content of InfoPath forms about SRO members and returns it as a string.
 * GetInfoPathDocument finds the report by its type id and takes its namespace and template. It
 * then appends the elements produced by a callback, using the same data context, and each report
 * method supplies such a callback built from its form parameters. Most callbacks rely on
 * GetMemberElement, which describes a member form together with its membership record, if any, in
 * one T_SROMemberForm element. Dates are written as long text in the class culture.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL.Enums;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Данные форм InfoPath по членам СРО
    /// </summary>
    public partial class InfoPathReportsManager
    {
        /// <summary>
        /// Writes the day, the full month name and the year followed by " г." in _culture. A null
        /// date becomes an empty string, so the element is still written.
        /// </summary>
        private string FormatInfoPathDate(DateTime? date)
        {
            return date != null ? date.Value.ToString("dd MMMM yyyy г.", _culture) : string.Empty;
        }

        /// <summary>
        /// Сведения о члене СРО
        /// </summary>
        private XElement GetMemberElement(MainDataClassesDataContext db, XNamespace my, T_SROMemberForm form, T_MemberFellow fellow)
        {
            // With no membership record, the SRO name, number, registration and certificate fields
            // are empty strings. The director's name joins surname, name and middle name with
            // single spaces, so a missing part leaves an extra space.
            return new XElement(my + "T_SROMemberForm",
                new XElement(my + "ShortName", form.ShortName),
                new XElement(my + "FullName", form.FullName),
                new XElement(my + "INN", form.INN),
                new XElement(my + "OGRN", form.OGRN),
                new XElement(my + "JurAddress", form.JurAddress),
                new XElement(my + "FactAddress", form.FactAddress),
                new XElement(my + "RegionId", GetRegionId(form.RegionName ?? string.Empty)),
                new XElement(my + "DirectorPost", form.DirectorPost),
                new XElement(my + "DirectorFIO", form.DirectorSurname + " " + form.DirectorName + " " + form.DirectorMiddleName),
                new XElement(my + "SROName", fellow != null ? ReplaceQuotes(fellow.T_Company.Code) : string.Empty),
                new XElement(my + "MemberFellowNumber", fellow != null ? fellow.Number : string.Empty),
                new XElement(my + "RegistrationDate", FormatInfoPathDate(fellow != null ? fellow.RegistrationDate : (DateTime?)null)),
                new XElement(my + "CertificateNumber", fellow != null ? fellow.CertificateNumber : string.Empty),
                new XElement(my + "CertificateDate", FormatInfoPathDate(fellow != null ? fellow.CertificateIssueDate : null)));
        }

        private XElement GetMemberElement(MainDataClassesDataContext db, XNamespace my, int sroMemberFormId, int? sroId)
        {
            // First throws when the member form does not exist, while a missing membership only
            // gives null. The membership chosen is the first one that is not deleted. With sroId
            // null it may belong to any SRO; otherwise it must belong to that SRO.
            return GetMemberElement(db, my, db.T_SROMemberForm.First(p => p.Id == sroMemberFormId),
                db.T_MemberFellow.FirstOrDefault(p => p.SROMemberFormId == sroMemberFormId && !p.IsDeleted && (sroId == null || p.SROId == sroId)));
        }

        private string GetInfoPathDocument(int reportTypeId, Func<MainDataClassesDataContext, XNamespace, IEnumerable<XElement>> content)
        {
            using (MainDataClassesDataContext db = CreateDataContext())
            {
                // The report row supplies both the XML namespace and the template. First throws
                // when no report has this type id.
                T_InfoPathReport reportInfo = db.T_InfoPathReport.First(w => w.TypeId == reportTypeId);
                XNamespace my = reportInfo.Namespace;
                XDocument newDoc = GetInfoPathTemplate(reportInfo, my);
                // ToArray enumerates the callback's elements here, while the context is still
                // open. Lazily built sequences, such as the one from
                // GetCompanyRegisterAppendixData, therefore run their queries before the context
                // is disposed.
                newDoc.Root.Add(content(db, my).ToArray());
                return newDoc.ToString();
            }
        }

        private IEnumerable<XElement> GetSROMemberCertificateDataDOR(MainDataClassesDataContext db, XNamespace my, int reportTypeId, FormParameterList parameters)
        {
            int memberFellowId = parameters["MemberFellowId"].Parse<int>();
            // The whole form rests on one membership record, found by MemberFellowId; the member
            // form is read through its SROMemberFormId.
            T_MemberFellow fellow = db.T_MemberFellow.First(p => p.Id == memberFellowId);
            yield return GetMemberElement(db, my, db.T_SROMemberForm.First(p => p.Id == fellow.SROMemberFormId), fellow);
        }

        private string GetSROMemberConformanceСertificateData(int reportTypeId, FormParameterList parameters)
        {
            int entryApplicationId = parameters["EntryApplicationId"].Parse<int>();
            return GetInfoPathDocument(reportTypeId, (db, my) =>
            {
                // The entry application supplies the member form and the SRO, so the membership
                // used is the one in that application's SRO.
                T_EntryApplication entry = db.T_EntryApplication.First(p => p.Id == entryApplicationId);
                return new[]
                {
                    GetMemberElement(db, my, entry.SROMemberId, entry.SROId),
                    new XElement(my + "EntryApplicationNumber", entry.Number),
                    new XElement(my + "EntryApplicationDate", FormatInfoPathDate(entry.RegistrationDate))
                };
            });
        }

        private string GetSROMemberСouncilInvitationData(int reportTypeId, FormParameterList parameters)
        {
            // SROId is optional here. Without it, the member's first undeleted membership in any
            // SRO is used.
            return GetInfoPathDocument(reportTypeId, (db, my) => new[]
            {
                GetMemberElement(db, my, parameters["SROMemberFormId"].Parse<int>(), parameters.GetValue<int?>("SROId", null))
            });
        }

        private string GetCompanyRegisterAppendixData(int reportTypeId, FormParameterList parameters)
        {
            int companyId = parameters["CompanyId"].Parse<int>();
            // ToList runs the membership query first, so GetMemberElement, which cannot be
            // translated to SQL, is then called in memory. It runs once for each active member
            // that is not excluded and has a member form, and each call costs a separate member
            // form query.
            return GetInfoPathDocument(reportTypeId, (db, my) => db.T_MemberFellow
                .Where(p => p.SROId == companyId && !p.IsDeleted && !p.IsExclude && p.SROMemberFormId != null).ToList()
                .Select(p => GetMemberElement(db, my, db.T_SROMemberForm.First(q => q.Id == p.SROMemberFormId), p)));
        }

        private string GetSROMemberFeeData(int reportTypeId, FormParameterList parameters)
        {
            int sroMemberFormId = parameters["SROMemberFormId"].Parse<int>();
            int? sroId = parameters.GetValue<int?>("SROId", null);
            // The fee comes from the database function CalculateFeeAmount for the member fee type.
            // A null result is written as 0.
            return GetInfoPathDocument(reportTypeId, (db, my) => new[]
            {
                GetMemberElement(db, my, sroMemberFormId, sroId),
                new XElement(my + "MemberFeeAmount", db.CalculateFeeAmount(sroMemberFormId, (int)FeeType.MemberFee, sroId, null) ?? 0)
            });
        }

        private string GetRNTInvoiceData(int reportTypeId, FormParameterList parameters)
        {
            int presidiumMeetingId = parameters["PresidiumMeetingId"].Parse<int>();
            return GetInfoPathDocument(reportTypeId, (db, my) =>
            {
                // Single throws unless exactly one meeting has this id. Each meeting member is
                // described through its entry application, and the meeting's SRO decides which
                // membership is used.
                T_PresidiumMeeting meeting = db.T_PresidiumMeeting.Single(w => w.Id == presidiumMeetingId);
                return new[]
                {
                    new XElement(my + "MeetingNumber", meeting.Number),
                    new XElement(my + "MeetingDate", FormatInfoPathDate(meeting.MeetingDate))
                }.Concat(meeting.T_PresidiumMeetingMember.Select(p => GetMemberElement(db, my, p.T_EntryApplication.SROMemberId, meeting.SROId)));
            });
        }
    }
}
