/*
 * Builds the XML that report templates are filled from and returns each as a string. The
 * verification and member letter methods produce a template element with an empty name attribute.
 * GetEducationProgramEducationOrganizationNotification takes a notification object from the form
 * parameters and sets eager-loading options on the caller's data context. It then loads the
 * education program with its organization, program type, company, agreements and fact education
 * records. From these it writes header fields and one bordered table row per student, formatting
 * dates with the VerbalDate helpers of this class.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Xml.Linq;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.WCFServer.DAL
{
    public partial class MainDataManager : BaseDataManager<StateEntity, StateEntity>
    {
        #region VerificationReportDocuments

        /// <summary>
        /// The get annex to the notice of verification report data.
        /// </summary>
        /// <param name="dc">
        /// The dc.
        /// </param>
        /// <param name="parameters">
        /// The parameters.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        private string GetAnnexToTheNoticeOfVerificationReportData(MainDataClassesDataContext dc, FormParameterList parameters)
        {
            string res = string.Empty;
            XElement xReport = new XElement("template", new XAttribute("name", res));
            return xReport.ToString();
        }

        /// <summary>
        /// The get individual program of routine inspection report data.
        /// </summary>
        /// <param name="dc">
        /// The dc.
        /// </param>
        /// <param name="parameters">
        /// The parameters.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        private string GetIndividualProgramOfRoutineInspectionReportData(MainDataClassesDataContext dc, FormParameterList parameters)
        {
            string res = string.Empty;
            XElement xReport = new XElement("template", new XAttribute("name", res));
            return xReport.ToString();
        }

        /// <summary>
        /// The get order verification report data.
        /// </summary>
        /// <param name="dc">
        /// The dc.
        /// </param>
        /// <param name="parameters">
        /// The parameters.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        private string GetOrderVerificationReportData(MainDataClassesDataContext dc, FormParameterList parameters)
        {
            string res = string.Empty;
            XElement xReport = new XElement("template", new XAttribute("name", res));
            return xReport.ToString();
        }

        #endregion VerificationReportDocuments

        #region MemberLetterDocuments

        /// <summary>
        /// The get request a university report data.
        /// </summary>
        /// <param name="dc">
        /// The dc.
        /// </param>
        /// <param name="parameters">
        /// The parameters.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        private string GetRequestAUniversityReportData(MainDataClassesDataContext dc, FormParameterList parameters)
        {
            string res = string.Empty;
            XElement xReport = new XElement("template", new XAttribute("name", res));
            return xReport.ToString();
        }

        /// <summary>
        /// The get request certificate report data.
        /// </summary>
        /// <param name="dc">
        /// The dc.
        /// </param>
        /// <param name="parameters">
        /// The parameters.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        private string GetRequestCertificateReportData(MainDataClassesDataContext dc, FormParameterList parameters)
        {
            string res = string.Empty;
            XElement xReport = new XElement("template", new XAttribute("name", res));
            return xReport.ToString();
        }
        
        /// <summary>
        /// The get consent report data.
        /// </summary>
        /// <param name="dc">
        /// The dc.
        /// </param>
        /// <param name="parameters">
        /// The parameters.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        private string GetConsentReportData(MainDataClassesDataContext dc, FormParameterList parameters)
        {
            string res = string.Empty;
            XElement xReport = new XElement("template", new XAttribute("name", res));
            return xReport.ToString();
        }

        /// <summary>
        /// The get request for the issuance of diplomas and the pk report data.
        /// </summary>
        /// <param name="dc">
        /// The dc.
        /// </param>
        /// <param name="parameters">
        /// The parameters.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        private string GetRequestForTheIssuanceOfDiplomasAndThePKReportData(MainDataClassesDataContext dc, FormParameterList parameters)
        {
            string res = string.Empty;
            XElement xReport = new XElement("template", new XAttribute("name", res));
            return xReport.ToString();
        }

        #endregion MemberLetterDocuments

        #region Letters

        private string GetEducationProgramEducationOrganizationNotification(MainDataClassesDataContext dc, FormParameterList parameters)
        {
            V_EducationProgramEducationOrganizationNotification notification = null;
            // The notification is parsed from the parameter list under this key. HasValue guards
            // the lookup, so a missing key leaves notification null.
            if (parameters.HasValue("EducationProgramEducationOrganizationNotification"))
            {
                notification = parameters["EducationProgramEducationOrganizationNotification"].Parse<V_EducationProgramEducationOrganizationNotification>();
            }

            // A missing notification is reported as NotImplementedException, the same exception
            // used below when the program is not found.
            if (notification == null)
            {
                throw new NotImplementedException();
            }

            // LINQ to SQL rejects a change to LoadOptions once the context has run a query, so
            // these options must be set before the first query on dc. They then stay on the
            // caller's context for its later queries. Loading these associations together with the
            // program lets the code below read them without a separate load per record.
            var options = new DataLoadOptions();
            options.LoadWith<T_EducationProgram>(p => p.T_EducationalOrganization);
            options.LoadWith<T_EducationProgram>(p => p.T_EducationProgramType);
            options.LoadWith<T_EducationProgram>(p => p.T_Company);
            options.LoadWith<T_EducationalOrganization>(p => p.T_EducationOrganizationAgreement);
            options.LoadWith<T_EducationProgram>(p => p.T_EducationProgramFactEducation);
            // This second-level option brings in each fact education record's member form, whose
            // ShortName fills the last cell of every row.
            options.LoadWith<T_EducationProgramFactEducation>(p => p.T_SROMemberForm);
            dc.LoadOptions = options;

            // Returns the program matching the notification's EducationProgramId, or null when
            // there is none.
            var ent = dc.T_EducationProgram.Where(p => p.Id == notification.EducationProgramId).FirstOrDefault();
            if (ent == null)
            {
                throw new NotImplementedException();
            }

            // Without a company, sroId stays 0 and the short name stays empty. The agreement
            // lookup below then matches on SROId 0.
            int sroId = ent.T_Company != null ? ent.T_Company.Id : 0; 
            var sroShortName = ent.T_Company != null ? ent.T_Company.ShortName : string.Empty;
            // PrintGroupNumber is written with ToString when set and as an empty string otherwise.
            var orgGrNumber = ent.PrintGroupNumber != null ? ent.PrintGroupNumber.ToString() : string.Empty;

            var docAgr = string.Empty;
            if (ent.T_EducationalOrganization != null && ent.T_EducationalOrganization.T_EducationOrganizationAgreement != null)
            {
                // The agreement is the organization's first one whose SROId equals the program's
                // company. With no match, the agreement number stays empty.
                var docAgreement = ent.T_EducationalOrganization.T_EducationOrganizationAgreement.Where(p => p.SROId == sroId).FirstOrDefault();
                if (docAgreement != null)
                {
                    docAgr = docAgreement.Agreement;
                }
            }
            
            // Each date goes through VerbalDate. The property's type decides which overload runs,
            // and the nullable overload prints a blank for null.
            var retentionEndDateLong = this.VerbalDate(dc, notification.DocumentDate);
            var eoShortName = ent.T_EducationalOrganization != null ? ent.T_EducationalOrganization.Name : string.Empty;
            var eoTypeName = ent.T_EducationProgramType != null ? ent.T_EducationProgramType.Name : string.Empty;
            // CurrentYear is the server's current year, independent of the notification's dates.
            var currYear = DateTime.Today.Year.ToString();
            var FirstStageDateBeginLong = this.VerbalDate(dc, notification.FirstStageDateBegin);
            var FirstStageDateEndLong = this.VerbalDate(dc, notification.FirstStageDateEnd);
            var SecondStageDateBeginLong = this.VerbalDate(dc, notification.SecondStageDateBegin);
            var SecondStageDateEndLong = this.VerbalDate(dc, notification.SecondStageDateEnd);
            var FirstStageTotalHours = notification.FirstStageTotalHours.ToString();
            var SecondStageTotalHours = notification.SecondStageTotalHours.ToString();

            // The name attribute gives the .dot template that this data fills.
            XElement xReport = new XElement("template", new XAttribute("name", "EducationProgramEducationOrganizationNotification.dot"));
            xReport.Add(new XElement("EducationOrganizationAgreementNumber", docAgr));
            xReport.Add(new XElement("OrganizationGroupNumber", orgGrNumber));
            // The SROFullName element is filled with the company's ShortName.
            xReport.Add(new XElement("SROFullName", sroShortName));
            xReport.Add(new XElement("DocumentDateLong", retentionEndDateLong));
            xReport.Add(new XElement("EducationOrganizationShortName", eoShortName));
            xReport.Add(new XElement("EducationProgramTypeName", eoTypeName));
            xReport.Add(new XElement("FirstStageDateBeginLong", FirstStageDateBeginLong));
            xReport.Add(new XElement("FirstStageDateEndLong", FirstStageDateEndLong));
            xReport.Add(new XElement("SecondStageDateBeginLong", SecondStageDateBeginLong));
            xReport.Add(new XElement("SecondStageDateEndLong", SecondStageDateEndLong));
            xReport.Add(new XElement("FirstStageTotalHours", FirstStageTotalHours));
            xReport.Add(new XElement("SecondStageTotalHours", SecondStageTotalHours));
            xReport.Add(new XElement("CurrentYear", currYear));
            
            // Table 1 is the student list. Rows are added below only when the program's fact
            // education collection is not null.
            XElement xTable = new XElement("table",
                new XAttribute("number", 1),
                new XAttribute("IsChangeCellBorderVisible", true),
                new XAttribute("endrowrange", 1));

            if (ent.T_EducationProgramFactEducation != null)
            {
                // Rows are ordered by member form id, then student name, then position. Num is the
                // 1-based position in this order, so the first sorted record gets "1".
                var list = ent.T_EducationProgramFactEducation
                    .OrderBy(o => o.SROMemberFormId)
                    .ThenBy(o1 => o1.StudentFIO)
                    .ThenBy(o2 => o2.StudentPosition)
                    .ToList();
                for (int i = 0; i < list.Count; i++)
                {
                    T_EducationProgramFactEducation ent1 = list[i];
                    // XElement flattens the nested object and XAttribute arrays, so each cell gets
                    // its text plus top, left, bottom and right attributes set to true.
                    // ent1.T_SROMemberForm is dereferenced directly, so a record without a member
                    // form throws NullReferenceException.
                    xTable.Add(new XElement("rows",
                        new XElement("Num", new object[] { (i + 1).ToString(), new XAttribute[] { new XAttribute("top", true), new XAttribute("left", true), new XAttribute("bottom", true), new XAttribute("right", true) } }),
                        new XElement("StudentFIO", new object[] { ent1.StudentFIO, new XAttribute[] { new XAttribute("top", true), new XAttribute("left", true), new XAttribute("bottom", true), new XAttribute("right", true) } }),
                        new XElement("StudentPosition", new object[] { ent1.StudentPosition, new XAttribute[] { new XAttribute("top", true), new XAttribute("left", true), new XAttribute("bottom", true), new XAttribute("right", true) } }),
                        new XElement("SROMemberFormShortName", new object[] { ent1.T_SROMemberForm.ShortName, new XAttribute[] { new XAttribute("top", true), new XAttribute("left", true), new XAttribute("bottom", true), new XAttribute("right", true) } })));
                }
            }
            // The table is added even when it has no rows, so the template always receives table
            // 1.
            xReport.Add(xTable);

            return xReport.ToString();
        }
        #endregion Letters
    }
}
