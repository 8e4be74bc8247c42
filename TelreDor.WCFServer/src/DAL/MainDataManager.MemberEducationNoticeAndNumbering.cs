/*
 * Produces the XML data for an education program notification print, plus a database-backed
 * counter and a few dictionary readers. GetEducationProgramSROMemberFormNotification reads a print
 * history record from the parameters and loads the program with its related rows. It builds
 * company details, a print number, a date period, contact text and a student table, and returns
 * them as a template element string. GetOrCreateIdentity keeps a named counter in
 * T_SYS_Parameters, created at 0 on first use, and CreateNextNumber increments it under a static
 * lock. The other public methods each open their own data context and map one table to
 * DictionaryProperty items.
 */
namespace TelreDor.WCFServer.DAL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Linq;
    using System.Linq;
    using System.Security.Cryptography;
    using System.ServiceModel;
    using System.Transactions;
    using System.Xml.Linq;
    using Common;
    using Common.Core.Attributes;
    using Common.Core.Interfaces;
    using Common.Core.Parameters;

    using TelreDor.WCFServer.DAL.Base;
    using TelreDor.WCFServer.DAL.Enums;
    using TelreDor.WCFServer.DataContracts;
    using TelreDor.WCFServer.DataContracts.Base;

    public partial class MainDataManager : BaseDataManager<StateEntity, StateEntity>
    {
        /// <summary>
        /// Requires the print history entity in the parameters; when it is missing or null,
        /// ArgumentException is thrown before any query runs.
        /// </summary>
        private string GetEducationProgramSROMemberFormNotification(MainDataClassesDataContext dc, FormParameterList parameters)
        {
            T_EducationProgramSROMemberFormNotificationPrintHistory history = null;
            if (parameters.HasValue("T_EducationProgramSROMemberFormNotificationPrintHistory"))
            {
                history = parameters["T_EducationProgramSROMemberFormNotificationPrintHistory"].Parse<T_EducationProgramSROMemberFormNotificationPrintHistory>();
            }

            if (history == null)
            {
                throw new ArgumentException();
            }

            // Load options are set before the first query on dc, because LINQ to SQL rejects
            // changes to LoadOptions once results have been returned. They fetch the organization
            // with its agreements and contacts, the program type, the company, and the attended
            // students with their member forms together with the program.
            var options = new DataLoadOptions();
            options.LoadWith<T_EducationProgram>(p => p.T_EducationalOrganization);
            options.LoadWith<T_EducationProgram>(p => p.T_EducationProgramType);
            options.LoadWith<T_EducationProgram>(p => p.T_Company);
            options.LoadWith<T_EducationalOrganization>(p => p.T_EducationOrganizationAgreement);
            options.LoadWith<T_EducationalOrganization>(p => p.T_EducationOrganizationContact);
            options.LoadWith<T_EducationProgram>(p => p.T_EducationProgramFactEducation);
            options.LoadWith<T_EducationProgramFactEducation>(p => p.T_SROMemberForm);
            dc.LoadOptions = options;
            var program = dc.T_EducationProgram.Where(p => p.Id == history.EducationProgramId).FirstOrDefault();
            if (program == null)
            {
                // A history pointing at a program or member form that no longer exists stops the
                // print with InvalidOperationException.
                throw new InvalidOperationException();
            }

            var sroMemberForm = dc.T_SROMemberForm.Where(p => p.Id == history.SROMemberFormId).FirstOrDefault();
            if (sroMemberForm == null)
            {
                throw new InvalidOperationException();
            }

            // Without a linked company the id is 0, which matches no switch case, so the full
            // name, second description and number letter stay empty.
            var companyId = program.T_Company != null ? program.T_Company.Id : 0;

            var sroShortName = program.T_Company != null ? program.T_Company.ShortName : string.Empty;
            var sroFullName = string.Empty;
            var sroDesc2 = string.Empty;
            var oksoPart = string.Empty;
            // Each known SRO value sets the full name, a second header text and the letter used
            // inside the print number.
            switch ((SROEnum)companyId)
            {
                case SROEnum.DEV:
                    sroFullName = "Объединение организаций выполняющих строительство, реконструкцию и капитальный ремонт объектов атомной отрасли";
                    sroDesc2 = "СОЮЗАТОМСТРОЙ";
                    oksoPart = "С";
                    break;
                case SROEnum.GEO:
                    sroFullName = "Объединение организаций выполняющих инженерные изыскания при архитектурно-строительном проектировании, строительстве, реконструкции и капитальном ремонте объектов атомной отрасли";
                    sroDesc2 = "СОЮЗАТОМГЕО";
                    oksoPart = "И";
                    break;
                case SROEnum.PRJ:
                    sroFullName = "Объединение организаций выполняющих архитектурно-строительное проектирование объектов атомной отрасли";
                    sroDesc2 = "СОЮЗАТОМПРОЕКТ";
                    oksoPart = "П";
                    break;
            }

            var sroCompanyOKPO = program.T_Company != null ? program.T_Company.OKPO : string.Empty;
            var sroCompanyKPP = program.T_Company != null ? program.T_Company.KPP : string.Empty;
            var sroCompanyOGRN = program.T_Company != null ? program.T_Company.OGRN : string.Empty;
            var sroCompanyINN = program.T_Company != null ? program.T_Company.INN : string.Empty;
            var documentDate = this.VerbalDate(dc, history.PrintDocumentDate);
            // The print month is padded to two digits for the number.
            var padKey = history.PrintDocumentDate.Month.ToString();
            if (padKey.Length == 1)
            {
                padKey = string.Format("0{0}", padKey);
            }

            var padKey2 = history.PrintNumber.ToString();
            // PrintNumber is left-padded with zeros to four digits, and longer numbers stay whole;
            // PrintNumber 37 printed in month 3 under PRJ gives "Ос-П-03/0037".
            for (var i = padKey2.Length; i < 4; i++)
            {
                padKey2 = string.Format("0{0}", padKey2);
            }

            padKey2 = string.Format("Ос-{0}-{1}/{2}", oksoPart, padKey, padKey2);
            // Month words come from dc.Months and are lowercased. Days are padded to two digits,
            // so a program from day 5 to day 12 reads "с 05 … по 12 … <year> г.", with the year
            // taken from DateEnd only.
            var moduleStart = dc.Months(program.DateBegin.Month, 2).ToLowerInvariant();
            var moduleEnd = dc.Months(program.DateEnd.Month, 2).ToLowerInvariant();
            var ds1 = program.DateBegin.Day.ToString();
            if (ds1.Length == 1)
            {
                ds1 = string.Format("0{0}", ds1);
            }

            var ds2 = program.DateEnd.Day.ToString();
            if (ds2.Length == 1)
            {
                ds2 = string.Format("0{0}", ds2);
            }

            var datePeriod = string.Format("с {0} {1} по {2} {3} {4} г.", ds1, moduleStart, ds2, moduleEnd, program.DateEnd.Year);

            var educationOrganizationShortName = program.T_EducationalOrganization != null ? program.T_EducationalOrganization.Name : string.Empty;
            var educationOrganizationCity = program.T_EducationalOrganization != null ? program.T_EducationalOrganization.City : string.Empty;
            var educationProgramTypeName = program.T_EducationProgramType != null ? program.T_EducationProgramType.Name : string.Empty;
            var educationProgramTypeCode = program.T_EducationProgramType != null ? program.T_EducationProgramType.Code : string.Empty;
            var educationOrganizationContactInfo = string.Empty;
            // Contact text is built only when the program names a contact, and that contact is
            // searched among the organization's eager-loaded contacts.
            if (program.EducationOrganizationContactId.HasValue)
            {
                var contact = program.T_EducationalOrganization == null
                               ? null
                               : program.T_EducationalOrganization.T_EducationOrganizationContact == null
                               ? null
                               : program.T_EducationalOrganization.T_EducationOrganizationContact.Where(p => p.Id == program.EducationOrganizationContactId).FirstOrDefault();
                if (contact != null)
                {
                    // A T_CaseTableItem value for this contact's FIO column, matched by row id or
                    // row gid with CaseTypeId 3, replaces the stored FIO when present.
                    var caseContact = dc.T_CaseTableItem.Where(p => p.TableName == "T_EducationOrganizationContact" && p.ColumnName == "FIO" && (p.RowId == contact.Id || p.RowGid == contact.Gid) && p.CaseTypeId == 3).FirstOrDefault();
                    educationOrganizationContactInfo += caseContact != null ? caseContact.Value : contact.FIO;
                    if (!string.IsNullOrEmpty(contact.Phone1) || !string.IsNullOrEmpty(contact.Phone2))
                    {
                        // Separators are added only after existing text: FIO F with phones P1, P2
                        // and email E gives "F, тел:P1, P2 e-mail:E", while without FIO the text
                        // starts with "P1, P2".
                        educationOrganizationContactInfo += !string.IsNullOrEmpty(educationOrganizationContactInfo) ? ", тел:" : string.Empty;
                        if (!string.IsNullOrEmpty(contact.Phone1))
                        {
                            educationOrganizationContactInfo += contact.Phone1;
                        }

                        if (!string.IsNullOrEmpty(contact.Phone2))
                        {
                            if (!string.IsNullOrEmpty(contact.Phone1))
                            {
                                educationOrganizationContactInfo += ", ";
                            }

                            educationOrganizationContactInfo += contact.Phone2;
                        }
                    }

                    if (!string.IsNullOrEmpty(contact.Email))
                    {
                        educationOrganizationContactInfo += !string.IsNullOrEmpty(educationOrganizationContactInfo) ? " e-mail:" : string.Empty;
                        educationOrganizationContactInfo += contact.Email;
                    }
                }
            }

            var student = new XElement("table", new XAttribute("number", 2), new XAttribute("IsChangeCellBorderVisible", true));
            if (program.T_EducationProgramFactEducation != null)
            {
                // Only students of the history's member form are listed, ordered by FIO and then
                // position.
                var students = program.T_EducationProgramFactEducation.Where(p => p.SROMemberFormId == history.SROMemberFormId).OrderBy(o => o.SROMemberFormId).ThenBy(o1 => o1.StudentFIO).ThenBy(o2 => o2.StudentPosition).ToList();
                for (int i = 0; i < students.Count; i++)
                {
                    var item = students[i];
                    // Every line ends with ";" except the last, which ends with "."; a position
                    // longer than one character gets its first letter lowercased.
                    var postfix = i == students.Count - 1 ? "." : ";";
                    var studenPosition = item.StudentPosition;
                    if (!string.IsNullOrEmpty(studenPosition)
                        && studenPosition.Length > 1)
                    {
                        studenPosition = string.Concat(studenPosition.Substring(0, 1).ToLower(), studenPosition.Substring(1));
                    }

                    // Each row carries a single cell with all four border attributes set to false.
                    student.Add(new XElement("rows", new XElement("StudentInfo", string.Format("– {0}, {1}{2}", item.StudentFIO, studenPosition, postfix), new XAttribute[] { new XAttribute("top", false), new XAttribute("left", false), new XAttribute("bottom", false), new XAttribute("right", false) })));
                }
            }

            // The company short name goes into SROFullName and the switch's full name into Desc1;
            // the student table is appended last.
            return new XElement(
                "template",
                new XAttribute("name", "EducationProgramSROMemberFormNotification.dot"),
                new XElement("SROFullName", sroShortName),
                new XElement("Desc1", sroFullName),
                new XElement("Desc2", sroDesc2),
                new XElement("OKPO", sroCompanyOKPO),
                new XElement("KPP", sroCompanyKPP),
                new XElement("OGRN", sroCompanyOGRN),
                new XElement("INN", sroCompanyINN),
                new XElement("DocumentDate", documentDate),
                new XElement("PrintGroupNumber", padKey2),
                new XElement("DatePeriod", datePeriod),
                new XElement("EducationOrganizationShortName", educationOrganizationShortName),
                new XElement("EducationOrganizationCity", educationOrganizationCity),
                new XElement("EducationProgramTypeName", educationProgramTypeName),
                new XElement("EducationProgramTypeCode", educationProgramTypeCode),
                new XElement("EducationOrganizationContactInfo", educationOrganizationContactInfo),
                student).ToString();
        }

        /// <summary>
        /// Returns the counter row for the key. A missing row is inserted with Value "0" and
        /// submitted at once, so the caller receives an entity tracked by dc whose later edits go
        /// out with the next SubmitChanges.
        /// </summary>
        private T_SYS_Parameters GetOrCreateIdentity(MainDataClassesDataContext dc, string parameterKey)
        {
            var result = dc.T_SYS_Parameters.Where(p => p.SysName == parameterKey).FirstOrDefault();
            if (result == null)
            {
                result = new T_SYS_Parameters
                {
                    Name = "Инкримент",
                    SysName = parameterKey,
                    Type = "System.Int32",
                    Value = "0"
                };
                dc.T_SYS_Parameters.InsertOnSubmit(result);
                dc.SubmitChanges();
            }

            return result;
        }

        public List<DictionaryProperty> GetInsuranceTypes()
        {
            var result = new List<DictionaryProperty>();
            // Each insurance type becomes a DictionaryProperty whose Id and NullableId both hold
            // the key.
            using (MainDataClassesDataContext dc = this.CreateDataContext())
            {
                result = dc.T_InsuranceType.Select(p => new DictionaryProperty
                {
                    Id = p.Id,
                    NullableId = p.Id,
                    Value = p.Name
                }).ToList();
            }

            return result;
        }

        public List<DictionaryProperty> GetInsuranceClassProgramms(int? insuranceCompanyId)
        {
            var result = new List<DictionaryProperty>();
            using (var dc = this.CreateDataContext())
            {
                // Classes are limited to the given insurance company before mapping to
                // DictionaryProperty items.
                var prog = dc.T_InsuranceClassProgram.Where(p => p.InsuranceCompanyId == insuranceCompanyId);
                result = prog.Select(p => new DictionaryProperty { Id = p.Id, NullableId = p.Id, Value = p.FullName }).ToList();
            }

            return result;
        }

        /// <summary>
        /// Static lock object shared by every MainDataManager; a lock on it coordinates threads of
        /// one process.
        /// </summary>
        private static readonly object CreateNextNumberSync = new object();

        /// <summary>
        /// Only EnumeratorType.SROMember is handled; any other type throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public string CreateNextNumber(TelreDor.WCFServer.DAL.Enums.EnumeratorType type, int? sroMemberId, string opt)
        {
            string result;
            using (var dc = this.CreateDataContext())
            {
                switch (type)
                {
                    case EnumeratorType.SROMember:
                        // Read, increment and save happen inside the lock, so two callers in this
                        // process cannot receive the same number. A stored "41" yields "42"; a
                        // value that does not parse as an int counts as 0 and yields "1".
                        lock (CreateNextNumberSync)
                        {
                            var identity = this.GetOrCreateIdentity(dc, "EntryApplicationNumberIdentity");
                            int keyValue = 0;
                            int.TryParse(identity.Value, out keyValue);
                            keyValue++;
                            identity.Value = keyValue.ToString();
                            dc.SubmitChanges();
                            result = keyValue.ToString();
                        }

                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }

            return result;
        }

        public List<DictionaryProperty> GetSROCheckStatus()
        {
            List<DictionaryProperty> result = null;
            using (var dc = CreateDataContext())
            {
                // Inspection statuses map to DictionaryProperty items with Id and NullableId both
                // set to the key.
                result = dc.T_SYS_InspectionStatus.Select(p => new DictionaryProperty
                {
                    Id = p.Id,
                    NullableId = p.Id,
                    Value = p.Value
                }).ToList();
            }

            return result;
        }
    }
}
