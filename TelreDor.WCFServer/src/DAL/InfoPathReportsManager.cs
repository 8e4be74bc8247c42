/*
 * Builds InfoPath form XML for report types stored in T_InfoPathReport, and loads and saves those
 * report rows through the base data manager. GetInfoPathReportData finds the report row by type
 * id. It fills the template itself for type 1 and hands types 2 to 7 to builders that take only
 * the id and parameters. Each document built here starts from GetInfoPathTemplate, which writes
 * the two mso processing instructions and an empty root with the my prefix bound to the report's
 * namespace. Builders then append elements in that namespace, and must do so while their data
 * context is still open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelreDor.Common;
using TelreDor.Common.Core.Parameters;
using System.Data.Linq;
using TelreDor.Common.Helpers;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DAL.Helpers;
using TelreDor.Common.Properties;
using System.Globalization;
using System.Xml.Linq;
using System.Transactions;

namespace TelreDor.WCFServer.DAL
{
    public partial class InfoPathReportsManager : BaseDataManager<T_InfoPathReport, T_InfoPathReport>
    {
        public const bool IsSyneRia = true;

        /// <summary>
        /// Used by the bulletin's date format: with a day before MMMM, .NET ru-RU gives the
        /// genitive month, so 5 March 2010 renders as "05 марта 2010 г.".
        /// </summary>
        CultureInfo _culture = new CultureInfo("ru-RU");
        /// <summary>
        /// Genitive Russian month names, where index 0 is January and index 11 is December.
        /// </summary>
        List<string> _monthList = new List<string>() { "января", "февраля", "марта", "апреля", "мая", "июня", "июля", "августа", "сентября", "октября", "ноября", "декабря" };

        XNamespace xhtml = (XNamespace)"http://www.w3.org/1999/xhtml";
        public InfoPathReportsManager(UserContext userContext) : base(userContext)
        {
        }

        /// <summary>
        /// Takes no arguments and passes null straight through to the base LoadEntityList,
        /// returning its list as is.
        /// </summary>
        public List<T_InfoPathReport> LoadInfoPathReportByFilter()
        {
            return LoadEntityList(null);
        }

        /// <summary>
        /// Hands the whole modification set to the base SaveEntityList and returns its result
        /// unchanged.
        /// </summary>
        public bool SaveInfoPathReportLists(S_ListModifications<T_InfoPathReport> infoPathReport)
        {
            return SaveEntityList(infoPathReport);
        }


        /// <summary>
        /// Result is the complete InfoPath XML as a string, or an empty string from the bulletin
        /// builder when its parameter is absent.
        /// </summary>
        public string GetInfoPathReportData(int reportTypeId, FormParameterList parameters)
        {
            using (MainDataClassesDataContext db = CreateDataContext())
            {


                // If no row has this TypeId, FirstOrDefault gives null and the next line throws
                // NullReferenceException. The switch, including its default branch, is then never
                // reached.
                T_InfoPathReport reportInfo = db.T_InfoPathReport.FirstOrDefault(w => w.TypeId == reportTypeId);
                // The namespace string converts implicitly to XNamespace, and every element name
                // below is formed as my + "LocalName" so it lands in the report's schema.
                XNamespace my = reportInfo.Namespace;

                XDocument newDoc = GetInfoPathTemplate(reportInfo, my);

                switch (reportTypeId)
                {
                    case 1:
                        #region Справка о составе членов СРО
                        // ToArray forces the element sequence to be built now, while db is still
                        // open; a deferred query enumerated after the using block would run
                        // against a disposed context.
                        newDoc.Root.Add(GetSROMemberCertificateDataDOR(db, my, reportTypeId, parameters).ToArray());
                        return newDoc.ToString();
                    case 2:
                        // Types 2 to 7 return their builder's string directly; the template built
                        // above is discarded for them, and each builder opens its own data
                        // context.
                        return GetSROMemberConformanceСertificateData(reportTypeId, parameters);
                    case 3:
                        return GetSROMemberСouncilInvitationData(reportTypeId, parameters);
                    case 4:
                        return GetCompanyRegisterAppendixData(reportTypeId, parameters);
                    case 5:
                        return GetSROMemberFeeData(reportTypeId, parameters);
                    case 6:
                        return GetBulletinData(reportTypeId, parameters);
                    case 7:
                        return GetRNTInvoiceData(reportTypeId, parameters);
                    default:
                        // Reached only for a type id that has a T_InfoPathReport row but no case
                        // here.
                        throw new NotImplementedException();
                        #endregion
                }
            }
        }
        
        /// <summary>
        /// Produces one T_PresidiumMeeting element per distinct company and entry-application pair,
        /// repeated for every presidium user, so 2 applications and 3 users give 6 elements.
        /// </summary>
        private string GetBulletinData(int reportTypeId, FormParameterList parameters)
        {
            #region Бюллютень
            // A missing meeting id yields an empty string rather than an XML document, so callers
            // get no template at all.
            if (!parameters.ContainsKey("PresidiumMeetingId"))
            {
                return "";
            }

            int presidiumMeetingId = parameters["PresidiumMeetingId"].Parse<int>();
            using (MainDataClassesDataContext db = CreateDataContext())
            {


                // Repeats the dispatcher's lookup because this method works in its own data
                // context.
                T_InfoPathReport reportInfo = db.T_InfoPathReport.FirstOrDefault(w => w.TypeId == reportTypeId);
                XNamespace my = reportInfo.Namespace;

                XDocument newDoc = GetInfoPathTemplate(reportInfo, my);
                #region parameters
               

                // Single throws if no meeting has this id, so a stale or wrong parameter surfaces
                // as an exception rather than an empty bulletin.
                T_PresidiumMeeting presidiumMeeting = db.T_PresidiumMeeting.Single(w => w.Id == presidiumMeetingId);
                // Distinct on the anonymous type compares both properties by value, so several
                // members of the same application collapse into one pair.
                var ranges = presidiumMeeting.T_PresidiumMeetingMember.Select(s => new { cShortName = s.T_EntryApplication.T_Company.ShortName, entryApplicationId = s.EntryApplicationId }).Distinct().ToList();
                // The nested query stays deferred until Root.Add enumerates it. Inside each user's
                // element, member rows are filtered to the current application, while all
                // T_PresidiumMeetingOther questions are repeated unfiltered. The vote fields
                // (MYes, MNo, MAbstention and the O variants) are written empty. MNumber and
                // ONumber come from IndexOf + 1 over the meeting's full list, not the filtered
                // group. With members A1, B1, A2 in that order, application A's rows are numbered
                // 1 and 3.
                var resultElement = ranges.Select(s => 
                    from su2 in presidiumMeeting.T_PresidiumMeetingUser select new XElement(my + "T_PresidiumMeeting",
                                                        new XElement(my + "CShortName", s.cShortName),
                                                        new XElement(my + "MeetingDate", presidiumMeeting.MeetingDate.ToString("dd MMMM yyyy г.", _culture)),
                                new XElement(my + "PresidiumMeetingUser", su2.FIO),
                                presidiumMeeting.T_PresidiumMeetingMember.Where(w => w.EntryApplicationId == s.entryApplicationId).Select(s3 => 
                            new XElement(my + "T_PresidiumMeetingMember",
                                                        new XElement(my + "MYes", ""),
                                                        new XElement(my + "MAbstention", ""),
                                    new XElement(my + "MName", s3.T_EntryApplication.T_SROMemberForm.ShortName),
                                    new XElement(my + "MNo", ""),
                                        new XElement(my + "MNumber", presidiumMeeting.T_PresidiumMeetingMember.IndexOf(s3) + 1)
                                                                )
                                                                ),
                                presidiumMeeting.T_PresidiumMeetingOther.Select(s3 =>
                                        new XElement(my + "T_PresidiumMeetingOther",
                                                        new XElement(my + "OYes", ""),
                                                        new XElement(my + "ONo", ""),
                                                        new XElement(my + "OAbstention", ""),
                                        new XElement(my + "OQuestion", s3.Question),
                                        new XElement(my + "ONumber", presidiumMeeting.T_PresidiumMeetingOther.IndexOf(s3) + 1))
                                       )
                               )
                           );
                
               // XContainer.Add flattens the nested sequences into direct children of the root. It
               // is also where the deferred query actually runs, which is why it must stay inside
               // the using block.
               newDoc.Root.Add(resultElement);

               // XDocument.ToString writes the processing instructions before the root; no XML
               // declaration is emitted.
               return newDoc.ToString();
#endregion
            }
            #endregion
        }

        #region Help methods
        /// <summary>
        /// Static pass-through to StringExtension.ReplaceQuotes, returning its result unchanged.
        /// </summary>
        public static string ReplaceQuotes(string input)
        {
            return StringExtension.ReplaceQuotes(input);
        }
        /// <summary>
        /// Default root element is Main in the report's own namespace.
        /// </summary>
        private XDocument GetInfoPathTemplate(T_InfoPathReport reportInfo, XNamespace myNamespace)
        {
            return GetInfoPathTemplate(reportInfo, myNamespace, myNamespace + "Main");
        }
        /// <summary>
        /// rootNamespace is the full root element name, namespace plus local name. The xmlns:my
        /// attribute on the root makes the serializer write elements as my:Name instead of
        /// inventing a prefix. The mso-infoPathSolution instruction carries the row's
        /// InfoPathTemplateId and SolutionVersion, and mso-application names the InfoPath document
        /// progid.
        /// </summary>
        private XDocument GetInfoPathTemplate(T_InfoPathReport reportInfo, XNamespace myNamespace,XName rootNamespace)
        {
            XProcessingInstruction startProcessingInstruction = new XProcessingInstruction("mso-infoPathSolution", string.Format("productVersion=\"12.0.0\" PIVersion=\"1.0.0.0\" name=\"{0}\" solutionVersion=\"{1}\"", reportInfo.InfoPathTemplateId, reportInfo.SolutionVersion));

            XProcessingInstruction startDocumentInfo = new XProcessingInstruction("mso-application", "progid=\"InfoPath.Document\" versionProgid=\"InfoPath.Document.2\"");
            return new XDocument(startProcessingInstruction, startDocumentInfo, new XElement(rootNamespace, new XAttribute(XNamespace.Xmlns + "my", myNamespace)));
        }

        /// <summary>
        /// Maps a region name to a numeric id by exact, case-sensitive match, so "Москва" gives 78
        /// but "г. Москва" gives 0. Several names also return 0 explicitly, so 0 cannot tell an
        /// unknown name from those.
        /// </summary>
        int GetRegionId(string region)
        {
            switch (region)
            {
                case "Адыгея":
                    return 1;
                case "Башкортостан":
                    return 2;
                case "Алтай":
                    return 4;
                case "Ингушетия":
                    return 6;
                case "Кабардино-Балкарская":
                    return 7;
                case "Карачаево-Черкесская":
                    return 9;
                case "Карелия":
                    return 10;
                case "Коми":
                    return 11;
                case "Марий Эл":
                    return 12;
                case "Мордовия":
                    return 13;
                case "Саха /Якутия/":
                    return 14;
                case "Татарстан":
                    return 16;
                case "Тыва":
                    return 17;
                case "Удмуртская":
                    return 18;
                case "Хакасия":
                    return 19;
                case "Чувашская - Чувашия":
                    return 21;
                case "Алтайский":
                    return 22;
                case "Краснодарский":
                    return 26;
                case "Приморский":
                    return 30;
                case "Ставропольский":
                    return 31;
                case "Хабаровский":
                    return 32;
                case "Амурская":
                    return 33;
                case "Архангельская":
                    return 0;
                case "Астраханская":
                    return 34;
                case "Белгородская":
                    return 35;
                case "Брянская":
                    return 36;
                case "Владимирская":
                    return 37;
                case "Волгоградская":
                    return 38;
                case "Вологодская":
                    return 39;
                case "Воронежская":
                    return 40;
                case "Ивановская":
                    return 41;
                case "Иркутская":
                    return 42;
                case "Калининградская":
                    return 43;
                case "Калужская":
                    return 44;
                case "Камчатский":
                    return 25;
                case "Кемеровская":
                    return 45;
                case "Кировская":
                    return 46;
                case "Костромская":
                    return 47;
                case "Курганская":
                    return 48;
                case "Курская":
                    return 49;
                case "Ленинградская":
                    return 50;
                case "Липецкая":
                    return 51;
                case "Магаданская":
                    return 52;
                case "Московская":
                    return 53;
                case "Мурманская":
                    return 54;
                case "Нижегородская":
                    return 55;
                case "Новосибирская":
                    return 57;
                case "Омская":
                    return 58;
                case "Оренбургская":
                    return 59;
                case "Орловская":
                    return 60;
                case "Пензенская":
                    return 61;
                case "Пермский":
                    return 28;
                case "Псковская":
                    return 62;
                case "Ростовская":
                    return 63;
                case "Рязанская":
                    return 64;
                case "Самарская":
                    return 65;
                case "Саратовская":
                    return 66;
                case "Сахалинская":
                    return 67;
                case "Смоленская":
                    return 69;
                case "Тамбовская":
                    return 70;
                case "Тверская":
                    return 71;
                case "Томская":
                    return 72;
                case "Тульская":
                    return 73;
                case "Тюменская":
                    return 74;
                case "Ульяновская":
                    return 75;
                case "Челябинская":
                    return 76;
                case "Забайкальский":
                    return 23;
                case "Ярославская":
                    return 77;
                case "Еврейская":
                    return 80;
                case "Забайкальский край Агинский Бурятский":
                    return 24;
                case "Ненецкий":
                    return 81;
                case "Иркутская обл Усть-Ордынский Бурятский":
                    return 0;
                case "Ханты-Мансийский Автономный округ - Югра":
                    return 82;
                case "Чукотский":
                    return 83;
                case "Ямало-Ненецкий":
                    return 84;
                case "Байконур":
                    return 0;
                case "Чеченская":
                    return 20;
                case "Свердловская":
                    return 68;
                case "Новгородская":
                    return 56;
                case "Санкт-Петербург":
                    return 79;
                case "Бурятия":
                    return 3;
                case "Красноярский":
                    return 27;
                case "Северная Осетия - Алания":
                    return 15;
                case "Калмыкия":
                    return 8;
                case "Москва":
                    return 78;
                case "Дагестан":
                    return 5;
            }
            // Reached for any string that matches no case, including null, since a switch on a
            // null string selects no case label.
            return 0;
        }
        /// <summary>
        /// Concatenates labeled parts in a fixed order: district, city, settlement, street, house,
        /// building, flat, then phone, website and email. Each part ends with a space, so City
        /// "Тула" and HouseNumber "5" give "город: Тула номер дома (владение): 5 " with a trailing
        /// space.
        /// </summary>
        private string GetAddressStr(T_SROMemberForm sroMember)
        {
            string result = "";
            // Null and empty fields are both skipped, so a form with every field blank yields an
            // empty string.
            if (!string.IsNullOrEmpty(sroMember.District))
            {
                result += "район: " + sroMember.District + " ";
            }
            if (!string.IsNullOrEmpty(sroMember.City))
            {
                result += "город: " + sroMember.City + " ";
            }
            if (!string.IsNullOrEmpty(sroMember.Settlement))
            {
                result += "населенный пункт: " + sroMember.Settlement + " ";
            }
            if (!string.IsNullOrEmpty(sroMember.Street))
            {
                result += "улица (проспект, переулок): " + sroMember.Street + " ";
            }
            if (!string.IsNullOrEmpty(sroMember.HouseNumber))
            {
                result += "номер дома (владение): " + sroMember.HouseNumber + " ";
            }
            if (!string.IsNullOrEmpty(sroMember.HouseBuilding))
            {
                result += "корпус (строение): " + sroMember.HouseBuilding + " ";
            }
            if (!string.IsNullOrEmpty(sroMember.HouseFlat))
            {
                result += "квартира (офис): " + sroMember.HouseFlat + " ";
            }
            if (!string.IsNullOrEmpty(sroMember.DirectorPhone))
            {
                result += "телефон: " + sroMember.DirectorPhone + " ";
            }
            if (!string.IsNullOrEmpty(sroMember.DirectorWebSite))
            {
                result += "эл. адрес: " + sroMember.DirectorWebSite + " ";
            }
            if (!string.IsNullOrEmpty(sroMember.DirectorEmai))
            {
                result += "эл. почта: " + sroMember.DirectorEmai + " ";
            }
            return result;
        }
        #endregion
    }
}
