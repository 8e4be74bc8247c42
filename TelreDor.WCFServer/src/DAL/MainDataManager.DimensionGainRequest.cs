/*
 * Builds the XML data for a request template whose file name is made from a given year and the
 * SRO, for one SRO member. GetDimensionGainRequest reads the year, ids, signatory texts, appendix
 * number and board date from the form parameters. It returns null when the year, member form or
 * SRO is missing, then lets the SRO id choose the template name, board date and appendix number. A
 * fee amount for the current month's fee period is computed in the database and printed with its
 * amount in words. Case properties override the default grammatical forms of the member's name and
 * director, as in GetDebtsInfo, and the result is the serialized template element.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Net.Mail;
using System.Net.Mime;
using System.Transactions;
using System.Linq.Expressions;
using System.Xml.Linq;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DAL.Enums;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DAL
{
    /// <summary>
    /// Класс управляющий доступом к данным в БД основанная на LinqToSql
    /// </summary>
    public partial class MainDataManager : BaseDataManager<StateEntity, StateEntity>
    {

        #region PrivateMethods

        private string GetDimensionGainRequest(MainDataClassesDataContext dc, FormParameterList parameters)
        {
            // A year of 0 marks a missing Year parameter and makes the method return null. The
            // accountant texts are fixed defaults, and appendix number 3 applies unless a
            // parameter overrides it.
            var year = 0;
            var memberId = 0;
            var sroId = 0;
            var postBuh = string.Format("И.О. главного бухгалтера");
            var mainBuh = string.Format("А.Б. Примеров");
            DateTime? boardDate = null;
            int appendixNumber = 3;

            if (parameters.HasValue("Year"))
            {
                year = parameters["Year"].Parse<int>();
            }

            if (parameters.HasValue("SROMemberFormId"))
            {
                memberId = parameters["SROMemberFormId"].Parse<int>();
            }

            if (parameters.HasValue("SROId"))
            {
                sroId = parameters["SROId"].Parse<int>();
            }

            if (parameters.HasValue("BuhPos"))
            {
                postBuh = parameters["BuhPos"].Parse<string>();
            }

            if (parameters.HasValue("MainBuh"))
            {
                mainBuh = parameters["MainBuh"].Parse<string>();
            }

            if (parameters.HasValue("AppendixNumber"))
            {
                appendixNumber = parameters["AppendixNumber"].Parse<int>();
            }

            // CommiteeDate is parsed as a DateTime here. However, each of the three SRO branches
            // below sets its own board date and appendix number, so for every SRO that reaches the
            // output these parameter values are replaced.
            if (parameters.HasValue("CommiteeDate"))
            {
                boardDate = parameters["CommiteeDate"].Parse<DateTime>();
            }

            // The checks run in order: year, then member form, then SRO. Any failure yields null
            // rather than an exception.
            if (year == 0) return null;

            var member = dc.T_SROMemberForm.Where(p => p.Id == memberId).FirstOrDefault();
            if (member == null) return null;

            var sro = dc.T_Company.Where(p => p.Id == sroId).FirstOrDefault();

            if (sro == null) return null;

            var templateName = string.Empty;

            // sro.Id equals sroId because the SRO was fetched by that id, so the cast used in the
            // template name refers to the same SRO. An id outside the three cases leaves
            // templateName empty, and the method returns null below.
            switch (sro.Id)
            {
                case (int)SROEnum.DEV:
                    boardDate = new DateTime(2012, 02, 17);
                    appendixNumber = 3;
                    // The template file name combines the year with the SRO's description string
                    // obtained from ToDescriptionString.
                    templateName = string.Format("Запрос на предоставление информации о выручке {0} - {1}.dot", year, ((SROEnum)sroId).ToDescriptionString());
                    break;

                case (int)SROEnum.PRJ:
                    boardDate = new DateTime(2010, 09, 16);
                    appendixNumber = 3;
                    templateName = string.Format("Запрос на предоставление информации о выручке {0} - {1}.dot", year, ((SROEnum)sroId).ToDescriptionString());
                    break;

                case (int)SROEnum.GEO:
                    boardDate = new DateTime(2010, 09, 16);
                    appendixNumber = 2;
                    templateName = string.Format("Запрос на предоставление информации о выручке {0} - {1}.dot", year, ((SROEnum)sroId).ToDescriptionString());
                    break;
            }

            // Both checks stand before the formatting below, which reads boardDate.Value and needs
            // a template name for the root attribute.
            if (string.IsNullOrEmpty(templateName)) return null;
            if (boardDate == null) return null;


            var bDate = boardDate.Value;
            var sroFullName = NameQuotesReplacer(sro.ShortName);
            var organizationNameIme = member.FullName;
            var organizationNameRod = member.FullName;
            var postDirIme = string.Format("Генеральный директор");
            var postDirDat = string.Format("Генеральному директору");
            var fioDirIme = string.Format("{0} {1} {2}", member.DirectorSurname, member.DirectorName, member.DirectorMiddleName);
            var fioDirDat = string.Format("{0} {1} {2}", member.DirectorSurname, member.DirectorName, member.DirectorMiddleName);
            var iOdir = string.Format("{0} {1}", member.DirectorName, member.DirectorMiddleName);
            // The request period is the two years after the requested year: a Year of N gives
            // YearPeriodFrom N+1 and YearPeriodTo N+2.
            var periodFrom = year + 1;
            var periodTo = year + 2;
            // _monthList is zero-based, hence Month - 1. The text reads as day, month name, year
            // and the " г." suffix.
            var commiteeDate = string.Format("{0} {1} {2} г.", bDate.Day, _monthList[bDate.Month - 1], bDate.Year);
            // Spaces are trimmed and then hyphens, so an address made only of dashes such as " --
            // " leaves JurAddress empty.
            var jurAddress = string.Empty;
            if (!string.IsNullOrEmpty(member.JurAddress))
            {
                if (!string.IsNullOrEmpty(member.JurAddress.Trim().Trim(new char[] { '-' })))
                    jurAddress = string.Format("{0}", member.JurAddress.Trim().Trim(new char[] { '-' }));
            }

            // The e-mail gets the same trimming, and the "e-mail: " prefix only when something
            // remains.
            var emailStr = string.Empty;
            if (!string.IsNullOrEmpty(member.DeliveryMail) &&
                !string.IsNullOrEmpty(member.DeliveryMail.Trim().Trim(new char[] { '-' })))
                emailStr = string.Format("e-mail: {0}", member.DeliveryMail.Trim().Trim(new char[] { '-' }));          

            // Takes the first fee period operation whose DateFrom lies between midnight on the 1st
            // and midnight on the 28th of the current month. A period starting later than that is
            // not matched, and with no match the amount stays 0.
            var feeOperation = dc.T_FeePeriodOperation.Where(p =>
            p.DateFrom >= new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1)
            &&
            p.DateFrom <= new DateTime(DateTime.Today.Year, DateTime.Today.Month, 28)).FirstOrDefault();

            var mediumMonthAmount = 0M;
            var inWords = string.Empty;

            if (feeOperation != null)
            {
                // CalculateFeeAmount runs in the database with fee type 3 for this member, SRO and
                // period. A null result counts as 0, and the amount in words comes from
                // ConvertMoneyToNvarchar, lowercased.
                mediumMonthAmount = dc.CalculateFeeAmount(member.Id, 3, sroId, feeOperation.Id) ?? 0M;
                inWords = dc.ConvertMoneyToNvarchar(mediumMonthAmount).ToLower();
            }
                                    
            // A positive amount prints as a whole number with grouping followed by its words in
            // brackets, e.g. 15000 becomes "15,000 (words)" under an English culture. Zero or less
            // prints a line of underscores instead.
            var maxGainStr = mediumMonthAmount > 0 ?
                string.Format("{0:N0} ({1})", mediumMonthAmount, inWords) : "_______________";

            // Only the member's first case record is consulted; without one, the defaults from the
            // member form remain. Each property is matched by case id, grammatical case and
            // property name.
            var memberCase = dc.T_Case.FirstOrDefault(p =>
                p.SROMemberFormId == member.Id);
            if (memberCase != null)
            {
                // для члена
                var member1 = dc.T_CasePropertyItem.FirstOrDefault(
                    p => p.CaseId == memberCase.Id &&
                        p.CaseTypeId == (int)CaseTypes.Nominative &&
                        p.PropertyName == "FullName");
                if (member1 != null) organizationNameIme = string.Format("{0}", member1.Value);

                // Наименование в родительном падеже
                var member2 = dc.T_CasePropertyItem.FirstOrDefault(
                    p => p.CaseId == memberCase.Id &&
                        p.CaseTypeId == (int)CaseTypes.Genitive &&
                        p.PropertyName == "FullName");
                if (member2 != null) organizationNameRod = string.Format("{0}", member2.Value);

                // Для члена должность ИМ
                var member3 = dc.T_CasePropertyItem.FirstOrDefault(
                    p => p.CaseId == memberCase.Id &&
                        p.CaseTypeId == (int)CaseTypes.Nominative &&
                        p.PropertyName == "DirectorPost");
                if (member3 != null) postDirIme = string.Format("{0}", member3.Value);

                // Должность ДТ
                var member4 = dc.T_CasePropertyItem.FirstOrDefault(
                    p => p.CaseId == memberCase.Id &&
                        p.CaseTypeId == (int)CaseTypes.Dative &&
                        p.PropertyName == "DirectorPost");
                if (member4 != null) postDirDat = string.Format("{0}", member4.Value);

                // The dative name parts are read separately, and fioDirDat is replaced only when
                // all three are non-empty.
                string LastName = string.Empty;
                string FirstName = string.Empty;
                string MiddleName = string.Empty;

                #region Полные ФИО Dative

                var specProp0 = dc.T_CasePropertyItem.FirstOrDefault(
                    p => p.CaseId == memberCase.Id &&
                        p.CaseTypeId == (int)CaseTypes.Dative &&
                        p.PropertyName == "DirectorSurname");

                if (specProp0 != null)
                    LastName = string.Format("{0}", specProp0.Value);

                var specProp1 = dc.T_CasePropertyItem.FirstOrDefault(
                    p => p.CaseId == memberCase.Id &&
                        p.CaseTypeId == (int)CaseTypes.Dative &&
                        p.PropertyName == "DirectorName");

                if (specProp1 != null)
                    FirstName = string.Format("{0}", specProp1.Value);

                var specProp2 = dc.T_CasePropertyItem.FirstOrDefault(
                    p => p.CaseId == memberCase.Id &&
                        p.CaseTypeId == (int)CaseTypes.Dative &&
                        p.PropertyName == "DirectorMiddleName");

                if (specProp2 != null)
                    MiddleName = string.Format("{0}", specProp2.Value);

                if (!string.IsNullOrEmpty(LastName) && !string.IsNullOrEmpty(FirstName) && !string.IsNullOrEmpty(MiddleName))
                {
                    fioDirDat = string.Format("{0} {1} {2}", LastName, FirstName, MiddleName);
                }
                #endregion
               
                #region Полные ФИО Nominative

                // The nominative parts replace iOdir and fioDirIme together, and only when all
                // three are present, so a partial set never mixes with the member form's name.
                var _LastName = string.Empty;
                var _FirstName = string.Empty;
                var _MiddleName = string.Empty;

                var _specProp0 = dc.T_CasePropertyItem.FirstOrDefault(
                    p => p.CaseId == memberCase.Id &&
                        p.CaseTypeId == (int)CaseTypes.Nominative &&
                        p.PropertyName == "DirectorSurname");

                if (_specProp0 != null)
                    _LastName = string.Format("{0}", _specProp0.Value);

                var _specProp1 = dc.T_CasePropertyItem.FirstOrDefault(
                    p => p.CaseId == memberCase.Id &&
                        p.CaseTypeId == (int)CaseTypes.Nominative &&
                        p.PropertyName == "DirectorName");

                if (_specProp1 != null)
                    _FirstName = string.Format("{0}", _specProp1.Value);

                var _specProp2 = dc.T_CasePropertyItem.FirstOrDefault(
                    p => p.CaseId == memberCase.Id &&
                        p.CaseTypeId == (int)CaseTypes.Nominative &&
                        p.PropertyName == "DirectorMiddleName");

                if (_specProp2 != null)
                    _MiddleName = string.Format("{0}", _specProp2.Value);

                if (!string.IsNullOrEmpty(_FirstName) && !string.IsNullOrEmpty(_MiddleName) && !string.IsNullOrEmpty(_LastName))
                {
                    iOdir = string.Format("{0} {1}", _FirstName, _MiddleName);
                    fioDirIme = string.Format("{0} {1} {2}", _LastName, _FirstName, _MiddleName);
                }
                #endregion
            }

            // The template element carries the chosen template name and one child per value, with
            // no tables. Its ToString output, indented XML, is returned directly.
            return new XElement("template",
                new XAttribute("name", templateName),
                new XElement("SROFullName", sroFullName),
                new XElement("OrganizationNameIme", organizationNameIme),
                new XElement("PostDirIme", postDirIme),
                new XElement("FIODirIme", fioDirIme),
                new XElement("OrganizationNameRod", organizationNameRod),
                new XElement("PostDirDat", postDirDat),
                new XElement("FIODirDat", fioDirDat),
                new XElement("IODir", iOdir),
                new XElement("CommiteeDate", commiteeDate),
                new XElement("GainYear", string.Format("{0}", year)),
                new XElement("YearPeriodFrom", string.Format("{0}", periodFrom)),
                new XElement("YearPeriodTo", string.Format("{0}", periodTo)),
                new XElement("AppendixNumber", string.Format("{0}", appendixNumber)),
                new XElement("JurAddress", string.Format("{0}", jurAddress)),
                new XElement("Email", string.Format("{0}", emailStr)),
                new XElement("BuhPosition", string.Format("{0}", postBuh)),
                new XElement("MainBuh", string.Format("{0}", mainBuh)),
                new XElement("MaxGain", maxGainStr)
                ).ToString();
        }
        #endregion

      
    }

}
