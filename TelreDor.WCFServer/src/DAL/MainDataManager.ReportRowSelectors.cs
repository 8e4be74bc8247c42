/*
 * Holds small static helpers for building report data: XElement row builders, single-field
 * selectors and address assemblers. Each row builder returns a "rows" element whose children are
 * named after the columns of a report table and hold formatted text; several also set the top,
 * left, bottom and right attributes to false, and one sets bold. Each selector returns one field
 * of a row, in the shape of a LINQ key or filter delegate. Each address builder turns one level of
 * the address hierarchy into a V_Address, with that level and every level above it filled in.
 */
using System;
using System.Web;
using System.Xml.Linq;
using TelreDor.Common.Core.Attributes;
using TelreDor.Common.Core.Parameters;
using TelreDor.WCFServer.DAL.Base;
using TelreDor.WCFServer.DataContracts;
using TelreDor.WCFServer.DataContracts.Base;
using System.Transactions;
using System.Data.Linq.SqlClient;
using TelreDor.WCFServer.DataContracts.LightLookUpView.Enums;
using TelreDor.WCFServer.DataContracts.LookUpViews;


namespace TelreDor.WCFServer.DAL
{
    public partial class MainDataManager : BaseDataManager<StateEntity, StateEntity>
    {
        /// <summary>
        /// Plain holder of a code, a name and a law text, with no logic of its own.
        /// </summary>
        private class IPEntry
        {
            public string Code { get; set; }

            public string Name { get; set; }

            public string LawText { get; set; }
        }

        /// <summary>
        /// Plain holder of a code with an IsCategory flag and independent Top and Bottom flags.
        /// </summary>
        private class GeneralValueItem
        {
            public bool IsCategory { get; set; }

            public string Code { get; set; }

            public bool Top { get; set; }

            public bool Bottom { get; set; }
        }

        #region Анкетные данные

        /// <summary>
        /// Row for the gain report of a checking act. IssueDate becomes "от " plus the short date,
        /// or an empty string when absent. The three Gain values use N2 (two decimals with culture
        /// group separators), while counts and amounts use the default format.
        /// </summary>
        private static XElement GetReportForm(V_CheckingActExtendedGainUnit s)
        {
            return new XElement("rows",
                new XElement("Num", string.Format("{0}", s.Id)),
                new XElement("IssueDate", string.Format("{0}", s.IssueDate.HasValue ? "от " + s.IssueDate.Value.ToShortDateString() : string.Empty)),
                new XElement("TotalAmount", string.Format("{0}", s.TotalAmount)),
                new XElement("SimpleCount", string.Format("{0}", s.InclusiveCountSimple)),
                new XElement("SimpleGain", string.Format("{0:N2}", s.DimensionSimple)),
                new XElement("SimpleAmount", string.Format("{0}", s.SimpleAmount)),
                new XElement("GeneralCount", string.Format("{0}", s.InclusiveCountGeneral)),
                new XElement("GeneralGain", string.Format("{0:N2}", s.DimensionGeneral)),
                new XElement("GeneralAmount", string.Format("{0}", s.GeneralAmount)),
                new XElement("AdvancedCount", string.Format("{0}", s.InclusiveCountAdvanced)),
                new XElement("AdvancedGain", string.Format("{0:N2}", s.DimensionAdvanced)),
                new XElement("AdvancedAmount", string.Format("{0}", s.AdvancedAmount))
                );
        }

        /// <summary>
        /// N0 rounds every value to a whole number, Month included; a Debt of 1234.56 prints as
        /// 1,235 under an English culture, with separators following the current culture.
        /// </summary>
        private static XElement GetReportForm(V_CheckingActExtendedDebtUnit s)
        {
            return new XElement("rows",
                new XElement("Month", string.Format("{0:N0}", s.Month)),
                new XElement("PlanSum", string.Format("{0:N0}", s.Amount)),
                new XElement("FactSum", string.Format("{0:N0}", s.Payd)),
                new XElement("Debt", string.Format("{0:N0}", s.Debt))
                );
        }

        /// <summary>
        /// Matches the rows whose ServiceId is null and rejects rows tied to a service.
        /// </summary>
        private static bool GetCategoryPred(F_selectEntryApplicationServiceResult s2)
        {
            return !s2.ServiceId.HasValue;
        }

        /// <summary>
        /// Both this key and the next return Code, so grouping or joining on them pairs rows that
        /// share a code.
        /// </summary>
        private static string GetCategoryKeySelector(F_selectEntryApplicationServiceResult o)
        {
            return o.Code;
        }

        private static string GetCategoryKey(F_selectEntryApplicationServiceResult o)
        {
            return o.Code;
        }

        #endregion

        #region Заявка на вступление

        /// <summary>
        /// Null Comment and IsClosedStr become empty strings; Note is written as is.
        /// </summary>
        private static XElement GetReportForm(V_VerificationDocsNotes p)
        {
            return new XElement("rows",
                new XElement("NecessarilyDocsFailures", p.Note),
                new XElement("Comments", p.Comment ?? ""),
                new XElement("IsClosed", p.IsClosedStr ?? ""));
        }

        /// <summary>
        /// Same as the builder above except that the note goes under AdditionalDocsFailures, so one
        /// view can fill two report tables.
        /// </summary>
        private static XElement GetReportForm2(V_VerificationDocsNotes p)
        {
            return new XElement("rows",
                new XElement("AdditionalDocsFailures", p.Note),
                new XElement("Comments", p.Comment ?? ""),
                new XElement("IsClosed", p.IsClosedStr ?? ""));
        }

        #endregion

        #region Отчет по специалистам

        /// <summary>
        /// Builds "start-end: name; description. ". A missing start prints a Russian not-given text
        /// and a missing end prints an until-now text; the trailing space lets several such strings
        /// run together in one line.
        /// </summary>
        private static string GetDeveloperObjectString(T_SROMemberFormDeveloperObject s)
        {
            return string.Format(
                "{0}-{1}: {2}; {3}. ",
                s.DateStart.HasValue ? s.DateStart.Value.ToShortDateString() : "Дата начала не указана",
                s.DateEnd.HasValue ? s.DateEnd.Value.ToShortDateString() : "по настоящее время",
                s.Name,
                s.Description);
        }

        #endregion

        #region Генеральная таблица

        private static int GetYear(T_SROMemberFormDimensionGain s)
        {
            return s.Year;
        }

        private static int GetKeyFunc(int o)
        {
            return o;
        }

        /// <summary>
        /// Returns the nullable DateTo, so a filter can separate rows that have an end date from
        /// those that do not.
        /// </summary>
        private static DateTime? GetWhereFunc(T_SROMemberFormDimensionGain o)
        {
            return o.DateTo;
        }

        private static int GetOThFunc(T_SROMemberFormDimensionGain o)
        {
            return o.Id;
        }

        #endregion

        #region Категории МСО

        private static int? GetWhereOOpF(Sp_calculatepersonelResult m)
        {
            return m.Count;
        }

        private static int? GetWhereAOpF(Sp_calculatepersonelResult m)
        {
            return m.Count;
        }

        /// <summary>
        /// Wraps the given text in one MemberCategoryWithCount cell with all four border attributes
        /// false.
        /// </summary>
        private static XElement GetGto(string s)
        {
            return new XElement("rows",
                new XElement("MemberCategoryWithCount", s, new XAttribute("top", false), new XAttribute("left", false), new XAttribute("bottom", false), new XAttribute("right", false))
                );
        }

        #endregion

        #region Члены совета, председатели комиссий, состоящие в СРО

        #endregion

        #region Очная заочная отчет

        private static bool GetSelectPred(F_selectEntryApplicationServiceResult s2)
        {
            return !s2.ServiceId.HasValue;
        }

        private static string GetKeySelector(F_selectEntryApplicationServiceResult o)
        {
            return o.Code;
        }

        private static string GetKey(F_selectEntryApplicationServiceResult o)
        {
            return o.Code;
        }

        private static XElement GetReportForm(F_selectEntryApplicationServiceResult q)
        {
            // Code and Name are trimmed and joined by one space, in bold with no borders; Code
            // "1.2 " and Name " Works" give "1.2 Works".
            return new XElement("rows", new XElement("JName", q.Code.Trim() + " " + q.Name.Trim(), new XAttribute("bold", true), new XAttribute("top", false), new XAttribute("left", false), new XAttribute("bottom", false), new XAttribute("right", false)));
        }

        #endregion

        #region Отчет возможность участия в гос закупках

        /// <summary>
        /// Three selectors over education records return the member form id, the student name and
        /// the position, usable as nested grouping keys.
        /// </summary>
        private static int? GetGKeySel(T_EducationProgramFactEducation o)
        {
            return o.SROMemberFormId;
        }

        private static string GetGKey(T_EducationProgramFactEducation o1)
        {
            return o1.StudentFIO;
        }

        private static string GetGKeySel1(T_EducationProgramFactEducation o2)
        {
            return o2.StudentPosition;
        }

        #endregion

        #region Поиск адреса из Settlement

        /// <summary>
        /// Each address builder fills the level it receives and, through that entity's
        /// associations, every level above it; the following builders each go one level shorter,
        /// down to a region alone.
        /// </summary>
        private static V_Address GetTagArr3(T_SYS_Settlement p)
        {
            return new V_Address
            {
                Region = p.T_SYS_Region,
                District = p.T_SYS_District,
                City = p.T_SYS_City,
                Settlement = p
            };
        }

        private static V_Address GetTagArr2(T_SYS_City p)
        {
            return new V_Address
            {
                Region = p.T_SYS_Region,
                District = p.T_SYS_District,
                City = p
            };
        }

        private static V_Address GetTagArr1(T_SYS_District p)
        {
            return new V_Address
            {
                Region = p.T_SYS_Region,
                District = p
            };
        }

        private static V_Address GetFullAddr(T_SYS_Region p)
        {
            return new V_Address
            {
                Region = p
            };
        }

        /// <summary>
        /// A street fills all five levels, including its settlement.
        /// </summary>
        private static V_Address GetTagArrLam(T_SYS_Street p)
        {
            return new V_Address
            {
                Region = p.T_SYS_Region,
                District = p.T_SYS_District,
                City = p.T_SYS_City,
                Settlement = p.T_SYS_Settlement,
                Street = p
            };
        }
        #endregion
    }
}
