/*
 * Turns dates, quoted names and decision numbers into text for printed Russian-language documents,
 * and builds the XML for the inventory report template. The date helpers take the data context
 * because the month name comes from dc.Months, and a null date becomes a blank to fill in by hand.
 * GetInventoryReportData reads its ids from the form parameters and calls the inventory stored
 * procedure once. It passes that one result list to GetXElemntForInventoryReportData twice, once
 * for required documents and once for the rest, and SelectRows turns the chosen records into rows
 * elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Linq;
using System.Transactions;
using System.Xml.Linq;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Core;

namespace TelreDor.WCFServer.DAL
{
    public partial class MainDataManager : BaseDataManager<StateEntity, StateEntity>
    {
        String VerbalDate(MainDataClassesDataContext dc, DateTime? date)
        {
            // A value goes to the DateTime overload. Null gives a blank with guillemets and
            // underscores, so the printed form leaves room for a handwritten date.
            if (date.HasValue)
            {
                return VerbalDate(dc, date.Value);
            }
            return string.Format("«         » ________________ 20__ г.");
        }

        string VerbalDate(MainDataClassesDataContext dc, DateTime date)
        {
            // The day is padded to two digits by hand, so day 5 prints as «05». The month text
            // from dc.Months is lowercased and followed by the year and "г.".
            return string.Format("«{0}» {1} {2} г.", (date.Day < 10 ? "0" : string.Empty) + date.Day, dc.Months(date.Month, 2).ToLowerInvariant(), date.Year);
        }

        string ShortDateG(DateTime date)
        {
            // The short date pattern comes from the current thread's culture, so the output
            // follows the server's culture settings.
            return string.Format("{0} г.", date.ToShortDateString());
        }


        private String NameQuotesReplacer(string name)
        {
            char quot1 = '«';
            char quot2 = '»';
            var tempName = string.Empty;
            // A null name makes Count throw ArgumentNullException. A name with no straight quotes
            // is returned unchanged.
            var quotCount = name.Count(p => p == '"');
            if (quotCount > 0)
            {
                int q;
                // q is half the quote count rounded up. The first q quotes become « and the rest
                // ». With 2 quotes the name becomes «…». With 3, the first two become « and the
                // third ».
                q = quotCount / 2;
                if (quotCount % 2 == 1) 
                    q++;
                
                var i = 1;
                foreach (var ch in name)
                {
                    if (ch == '"')
                    {
                        if (i <= q)
                            tempName = string.Format("{0}{1}", tempName, quot1);
                        else
                            tempName = string.Format("{0}{1}", tempName, quot2);
                        i++;
                    }
                    else
                    {
                        tempName = string.Format("{0}{1}", tempName, ch);
                    }
                }
            }
            else
            {
                tempName = name;
            }
            return tempName;
        }


        String GetDecisionNumberPrefix(String number)
        {
            return GetDecisionNumberPart(number, 1);
        }

        String GetDecisionNumberShortNumber(String number)
        {
            return GetDecisionNumberPart(number, 2);
        }

        String GetDecisionNumberissueDate(String number)
        {
            return GetDecisionNumberPart(number, 3);
        }

        /// <summary>
        /// Splits on '-' and drops empty pieces, so a doubled dash counts as one separator. Only a
        /// number with exactly five pieces gives a result. Any other count, or a part other than 1
        /// to 3, returns an empty string. For "A-B-C-D-E", part 1 gives "A-B-C", part 2 gives "D"
        /// and part 3 gives "E".
        /// </summary>
        private String GetDecisionNumberPart(String number, int part)
        {
            String result = String.Empty;
            if (String.IsNullOrEmpty(number))
                return String.Empty;
            String[] parts = number.Split(new char[1]{'-'}, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 5)
            {
                switch (part)
                {
                    case 1:
                        result = String.Format("{0}-{1}-{2}", parts[0], parts[1], parts[2]);
                        break;

                    case 2:
                        result = String.Format("{0}", parts[3]);
                        break;

                    case 3:
                        result = String.Format("{0}", parts[4]);
                        break;

                    default:
                        break;
                }
            }

            return result;
        }

        private string GetInventoryReportData(MainDataClassesDataContext dc, FormParameterList parameters)
        {

            int sroMemberFormId = parameters["SROMemberFormId"].Parse<Int32>();
            int sroId = parameters["SROId"].Parse<Int32>();

            int entryApplicationId = parameters["EntryApplicationId"].Parse<Int32>();

            var sro = dc.T_Company.FirstOrDefault(p => p.Id == sroId);
            var sroMemberForm = dc.T_SROMemberForm.FirstOrDefault(p => p.Id == sroMemberFormId);

            // A missing company or member form is reported as NullReferenceException rather than
            // as an argument exception.
            if (sroMemberForm == null || sro == null)
                throw new NullReferenceException();

            var user = dc.T_User.FirstOrDefault(p => p.Id == dc.UserContext.UserId);
            var reportName = "Опись.dot";

            // ToList runs the stored procedure once, so both tables below filter the same loaded
            // rows.
            var journallistDoc = dc.Sp_selectInventoryData(entryApplicationId).ToList().ToList();

            // Table 2 gets the required documents and table 3 the others. Date is the server's
            // current date in the culture's long format.
            var result = new XElement("template"
                                      , new XAttribute("name", reportName)
                                      , new XElement("CompanyFullName", sroMemberForm.FullName)
                                      , new XElement("CompanyShortName", sroMemberForm.ShortName)
                                      , new XElement("SROFullName", sro.FullName)
                                      , new XElement("SROShortName", sro.ShortName)
                                      , new XElement("ExpertFIO", user.FIO)
                                      , new XElement("Date", DateTime.Now.Date.ToLongDateString())
                                      , new XElement("table", new XAttribute("number",2), new XAttribute("IsChangeCellBorderVisible", false), GetXElemntForInventoryReportData(journallistDoc,true))
                                      , new XElement("table", new XAttribute("number", 3), new XAttribute("IsChangeCellBorderVisible", false), GetXElemntForInventoryReportData(journallistDoc, false))
                                      , new XElement("empty", String.Empty)
                                     );


            return result.ToString();
        }


        private IEnumerable<XElement> SelectRows(List<Sp_selectInventoryDataResult> list)
        {
            return list.Select(p => new XElement("rows"
                                         , new XElement("N",p.I)
                                         , new XElement("DocName", p.DocName)
                                         , new XElement("DocIs", p.DocIs.Value?"есть":"нет")
                                         , new XElement("DocKind", p.DocKindCode)
                                         , new XElement("IsPrintAvailable", p.IsPrintAvailable.Value ? "есть" : "нет")
                                         , new XElement("Count", p.DocumentCount)
                                         ));
        }

        private IEnumerable<XElement> GetXElemntForInventoryReportData(List<Sp_selectInventoryDataResult> list,bool isRequired)
        {
        
            // IsRequired is also read with .Value, so a null there throws too.
            if (isRequired)
            {
                if (list.Any(p => p.IsRequired.Value))
                    return SelectRows(list.Where(w => w.IsRequired.Value).ToList());
            }
            else
            {
                if (list.Any(p => !p.IsRequired.Value))
                    return SelectRows(list.Where(w => !w.IsRequired.Value).ToList());
            }
            // When no record falls into the requested group, one rows element with empty cells is
            // returned, so the template table still receives a row.
            return new List<XElement> 
            { 
                new XElement("rows"
                                , new XElement("N", string.Empty)
                                , new XElement("DocName", string.Empty)
                                , new XElement("DocIs", string.Empty)
                                , new XElement("DocKind", string.Empty)
                                , new XElement("IsPrintAvailable", string.Empty)
                                , new XElement("Count", string.Empty)
                                )
            };
        }



        private string GetActVerification1ReportData(MainDataClassesDataContext dc, FormParameterList parameters)
        {
            var reportName = string.Empty;

            var result = new XElement("template", new XAttribute("name", reportName));

            return result.ToString();
        }

        private string GetActVerification2ReportData(MainDataClassesDataContext dc, FormParameterList parameters)
        {
            var reportName = string.Empty;

            var result = new XElement("template", new XAttribute("name", reportName));

            return result.ToString();
        }




    }
}
