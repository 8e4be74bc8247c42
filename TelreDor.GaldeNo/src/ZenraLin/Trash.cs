/*
 * Reads tab-separated member lines whose first column lists certificate numbers with their work
 * codes, and turns them into T-SQL insert script text. ServiceBD.ConvertToForm cuts each line at
 * the certificate numbers, gives each piece a period from its decision date, and matches its codes
 * against static lookup tables chosen by GetServices. MemberForm.GenerateInserts and the
 * EntryApplication builders then chain statements through the T-SQL variables @sromemberFormId,
 * @memberFellowId and @entryapplicationId, so the header that declares them must come first and
 * the statements must keep their order. Other helpers build category and service insert batches
 * from text lists and read registration rows from Excel workbooks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.IO;
using TelreDor.Common.Helpers;
using System.Security.Cryptography;
using System.Text;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DAL;

namespace TelreDor.ZenraLin
{
    /// <summary>
    /// Static holder for the nested data types, the code lookup tables and the script builders. Its
    /// only shared state is the static lists in ServiceBD, which GetServices hands out by
    /// reference.
    /// </summary>
    public static class Trash
    {
        /// <summary>
        /// One organisation, keyed by INN, with its entries in the order their certificate numbers
        /// appear in the source line. That order matters: EntryApplication finds its predecessor by
        /// list index, and TypeId 1 is given only to an entry added while the list is still empty.
        /// </summary>
        public class MemberForm
        {
            /// <summary>
            /// Set by ConvertToForm with all spaces removed. GenerateInserts doubles any single
            /// quote before it embeds the value in the SQL literal.
            /// </summary>
            public string INN { get; set; }

            /// <summary>
            /// Filled by ConvertToForm. Each entry reads its siblings through Parent to work out
            /// the exclusion columns, the last certificate and its predecessor, so the entries must
            /// be added to this list and to no other.
            /// </summary>
            public List<EntryApplication> EntryApplicationList { get; set; }

            /// <summary>
            /// Returns one select followed by the statements for every entry, in list order. The
            /// text declares no variables, so the caller must put the declare header in front of
            /// the combined output.
            /// </summary>
            public string GenerateInserts()
            {
                // A SELECT that assigns a variable leaves it unchanged when no row matches, so an
                // unknown INN keeps the form id from the previous form. A null INN is formatted as
                // an empty string, which gives INN = ''.
                string query = string.Format("select @sromemberFormId = Id from dbo.T_SROMemberForm where INN = '{0}' and IsDeleted = 0", this.INN == null ? null : this.INN.Replace("'", "''"));
                query += "\r\n";

                foreach (EntryApplication item in EntryApplicationList)
                {
                    // At most one entry per form has TypeId 1: the first one, when it is not
                    // excluded. Its fellow insert runs before its own entry insert, so
                    // @memberFellowId is set before CreateEntryApplication reads it for this entry
                    // and for the entries after it.
                    if (item.TypeId == 1)
                    {
                        query += item.CreateFellow();
                    }

                    // CreateFellow's output does not end with a line break, so this keeps the
                    // entry insert on a line of its own.
                    query += "\r\n";

                    query += item.CreateEntryApplication();
                }

                return query;
            }
        }

        /// <summary>
        /// One certificate number with the text that follows it. Most members return ready SQL
        /// fragments: the literal null, a quoted value or a convert(datetime, ..., 104) expression.
        /// Several of them read sibling entries through Parent, so they only work after the whole
        /// form has been built.
        /// </summary>
        public class EntryApplication
        {
            /// <summary>
            /// Every derived property that looks at siblings dereferences this. ConvertToForm sets
            /// it before the entry is used.
            /// </summary>
            public MemberForm Parent { get; set; }

            /// <summary>
            /// Only 15, 17 and 18 are handled. Any other value throws NotImplementedException in
            /// GetServices and in ConvertToForm's regex choice.
            /// </summary>
            public int SROId { get; set; }

            /// <summary>
            /// Text of the running counter passed by ref into ConvertToForm. It is written quoted
            /// as the Number column and is also what ExcludeNumber returns.
            /// </summary>
            public string EntryNumber { get; set; }

            /// <summary>
            /// The full regex match, for example of the shape prefix-letter-digits-digits-digits.
            /// DecisionDate and FellowNumber split it on dashes and read the fifth and fourth
            /// pieces.
            /// </summary>
            public string CertificateNumber { get; set; }

            /// <summary>
            /// Assigned in ConvertToForm from IsExcluded and the entry's position in the list. It
            /// controls DecisionTypeId, whether CreateFellow emits anything, and whether service
            /// rows are inserted for the entry.
            /// </summary>
            public int TypeId //1 - обычная 5 - корректирующая 4 - исключена
            { get; set; }

            /// <summary>
            /// Set to 1, 2 or 3 by comparing DecisionDate with two cutoff dates. It picks the
            /// lookup table in GetServices and is the grouping key for fellow services in
            /// CreateFellow.
            /// </summary>
            public int PeriodId { get; set; }

            /// <summary>
            /// True when the text after the certificate contains the exclusion word. Such entries
            /// get TypeId 4 and leave Categories null, because code parsing is skipped for them.
            /// </summary>
            public bool IsExcluded { get; set; }

            /// <summary>
            /// Null for excluded entries and a list, possibly empty, for every other entry.
            /// CreateFellow skips entries where it is null, and CreateEntryApplication checks both
            /// null and Count.
            /// </summary>
            public List<Serv> Categories { get; set; }

            /// <summary>
            /// Uses the last entry of the whole form that is not excluded, not the last one before
            /// this entry. Every entry of a form therefore gets the same value. Style 104 expects
            /// dd.mm.yyyy, so ToShortDateString must give that shape in the current culture.
            /// </summary>
            public string LastCertificateDate
            {
                get
                {
                    // Last scans the entire list, so entries later than this one can supply the
                    // date.
                    EntryApplication item = Parent.EntryApplicationList.Last(p => p.TypeId != 4);

                    if (item == null)
                    {
                        return "null";
                    }

                    return string.Format("convert(datetime, '{0}', 104)", item.DecisionDate.Value.ToShortDateString());
                }
            }

            /// <summary>
            /// Uses the same entry as LastCertificateDate but returns the certificate text without
            /// quotes. CreateFellow wraps it in quotes inside its format string.
            /// </summary>
            public string LastCertificateNumber
            {
                get
                {
                    EntryApplication item = Parent.EntryApplicationList.Last(p => p.TypeId != 4);

                    if (item == null)
                    {
                        return "null";
                    }

                    return item.CertificateNumber;
                }
            }

            /// <summary>
            /// Returns SQL null unless some entry of the form is excluded; in that case it returns
            /// the same constant id used for every ChangeUserId column in these scripts.
            /// </summary>
            public string ExcludeUserId
            {
                get
                {
                    // FirstOrDefault gives null when no entry has TypeId 4, which turns into the
                    // SQL null literal.
                    EntryApplication item = Parent.EntryApplicationList.FirstOrDefault(p => p.TypeId == 4);

                    if (item == null)
                    {
                        return "null";
                    }

                    return "35";
                }
            }

            /// <summary>
            /// The decision date of the first excluded entry in the form as a style-104 convert
            /// expression, or SQL null when the form has no excluded entry.
            /// </summary>
            public string ExcludeDate
            {
                get
                {
                    EntryApplication item = Parent.EntryApplicationList.FirstOrDefault(p => p.TypeId == 4);

                    if (item == null)
                    {
                        return "null";
                    }

                    return string.Format("convert(datetime, '{0}', 104)", item.DecisionDate.Value.ToShortDateString());
                }
            }

            /// <summary>
            /// Returns the quoted EntryNumber of the first excluded entry, which is the running
            /// counter value, not its certificate number. It returns SQL null when nothing is
            /// excluded.
            /// </summary>
            public string ExcludeNumber
            {
                get
                {
                    EntryApplication item = Parent.EntryApplicationList.FirstOrDefault(p => p.TypeId == 4);

                    if (item == null)
                    {
                        return "null";
                    }

                    return "'" + item.EntryNumber + "'";
                }
            }

            /// <summary>
            /// Maps an excluded entry to 4 and every other TypeId, including 1 and 5, to 2.
            /// </summary>
            public int DecisionTypeId
            {
                get
                {
                    if (this.TypeId == 4)//4 - Исключают
                    {
                        return 4;
                    }

                    return 2;//1 - Предварительное решение 2 - Окончательное решение
                }
            }

            /// <summary>
            /// Built from the fifth dash-separated piece of CertificateNumber. It is null when
            /// there are fewer than five pieces or when the rebuilt text does not parse.
            /// </summary>
            public DateTime? DecisionDate
            {
                get
                {
                    // RemoveEmptyEntries drops empty pieces, so doubled dashes do not shift the
                    // piece indexes.
                    string[] strings = this.CertificateNumber.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);

                    if (strings.Length < 5)
                    {
                        return null;
                    }

                    // Inserts dots after the second and fourth characters. A piece shaped ddMMyyyy
                    // becomes dd.MM.yyyy, and everything after the fourth character goes into the
                    // year part unchanged.
                    string dateString = strings[4].Substring(0, 2) + "." + strings[4].Substring(2, 2) + "." + strings[4].Substring(4);

                    // The initial value is always overwritten by TryParse, which sets it to
                    // default on failure.
                    DateTime result = DateTime.Now;

                    // Parsing uses the current culture, so the dotted day-month-year form must be
                    // valid there.
                    if (!DateTime.TryParse(dateString, out result))
                    {
                        return null;
                    }

                    return result;
                }
            }

            /// <summary>
            /// The fourth piece parsed as an integer and turned back into text. For example, "0045"
            /// gives "45". A piece like "12/3", which the certificate regex also accepts, fails to
            /// parse and gives null.
            /// </summary>
            public string FellowNumber
            {
                get
                {
                    string[] strings = this.CertificateNumber.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);

                    if (strings.Length < 5)
                    {
                        return null;
                    }

                    int result = 0;

                    if (!Int32.TryParse(strings[3], out result))
                    {
                        return null;
                    }

                    return result.ToString();
                }
            }

            public string CreateFellow()
            {
                if (this.TypeId != 1)
                {
                    return String.Empty;
                }

                // Decision date, decision user and the fixed comment describe this entry. The
                // exclusion columns come from the form's first excluded entry. The certificate
                // number and both certificate dates come from the form's last entry that is not
                // excluded. {3} uses the full DateTime.ToString text inside a style-104 convert.
                // @@identity then captures the new row's id for the entry inserts that follow.
                string query = string.Format("INSERT INTO [dbo].[T_MemberFellow] ([ChangeUserId], [ChangeDate], [SROId], [RegistrationDate], [Number], [DecisionTypeId], [DecisionDate], [DecisionUserId], [DecisionComment], [ExcludeDate], [ExcludeNumber], [ExcludeUserId], [CertificateNumber], [CertificateDate], [CertificateIssueDate], [SROMemberFormId]) VALUES (35, getdate(), {0}, getdate(), '{1}', {2}, {3}, 35, 'Создан автоматически, сверьте правильность с архивными данными.', {4}, {5}, {6}, '{7}', {8}, {9}, @sroMemberFormId)  set @memberFellowId = @@identity",
                    SROId, FellowNumber, DecisionTypeId, "convert(datetime, '" + DecisionDate.Value.ToString() + "', 104)", ExcludeDate, ExcludeNumber, ExcludeUserId, LastCertificateNumber, LastCertificateDate, LastCertificateDate);
                query += "\r\n";

                // Excluded entries have null Categories, so they drop out here. GroupBy keeps
                // groups in the order their keys first appear and keeps elements in list order.
                // For entries with periods 2, 2 and 3, there are two groups: the second period-2
                // entry and the period-3 entry supply the rows.
                var groups = Parent.EntryApplicationList.Where(p => (p.Categories != null)).GroupBy(p => p.PeriodId);

                foreach (var group in groups)
                {
                    // Only the last entry of each period contributes. Statements inside a group
                    // are separated by line breaks, but one group's text is appended directly
                    // after the previous group's.
                    query += string.Join("\r\n", group.Last().Categories.Select(p => p.InsertServiceToFellow()).ToArray());
                }

                return query;
            }

            public string CreateEntryApplication()
            {
                string query = string.Empty;

                // Uses @memberFellowId and @sromemberFormId, which earlier statements in the same
                // script must have set. Status, decision type, IsDeleted and the user ids are
                // fixed constants. Only Number, SROId, TypeId and PeriodId come from this entry.
                query = string.Format("INSERT INTO [dbo].[T_EntryApplication] ([ChangeUserId], [ChangeDate], [MemberFellowId], [Number], [RegistrationDate], [SROId], [ReceiveUserId], [ProcessUserId], [ProcessDate], [ApplicantFIO], [ApplicantPosition], [ApplicantReason], [StatusId], [ReviewDate], [ReviewResult], [SROMemberId], [EntryApplicationDate], [OfficeId], [MemberDecisionTypeId], [Description], [TypeId], [PeriodId], [IsDeleted], [GeneralValueId]) VALUES (35, getdate(), @memberFellowId, '{0}', getdate(), {1}, 35, 35, getdate(), null, null, null, 4, getdate(), 'Утверждена автоматически, сверьте правильность с архивными данными.', @sroMemberFormId, getdate(), null, 1, 'Создана автоматически, сверьте правильность с архивными данными.', {2}, {3}, 0, null) set @entryapplicationId = @@identity",
                    this.EntryNumber, this.SROId, this.TypeId, this.PeriodId);
                query += "\r\n";

                // These stay as the SQL null literal for the first entry of a form, which has no
                // predecessor.
                string prevNumber = "null";
                string prevDate = "null";

                // EntryApplication does not override Equals, so IndexOf finds this exact instance.
                // For the first entry, index 0 becomes -1 and the predecessor values stay null.
                // For the third entry, index 2 becomes 1.
                int index = this.Parent.EntryApplicationList.IndexOf(this);
                index--;

                if (index >= 0)
                {
                    // The predecessor may be an excluded entry. Only its certificate number and
                    // decision date are used.
                    prevNumber = "'" + Parent.EntryApplicationList[index].CertificateNumber + "'";
                    prevDate = string.Format("convert(datetime, '{0}', 104)", Parent.EntryApplicationList[index].DecisionDate.Value.ToShortDateString());
                }

                // The document type is the literal 1. The decision date and issue date are both
                // this entry's DecisionDate ({2} appears twice). The instead-date and
                // instead-issue-date columns both receive prevDate.
                query += string.Format("INSERT INTO [dbo].[T_MemberFellowDocumentHistory] ([ChangeUserId], [ChangeDate], [EntryApplicationId], [TypeId], [Number], [Date], [DecisionDate], [IssueDate], [InsteadNumber], [InsteadDate], [InsteadIssueDate]) VALUES (35, getdate(), @entryapplicationId, {0}, '{1}', getdate(), convert(datetime, '{2}', 104), convert(datetime, '{2}', 104), {3}, {4}, {4})",
                    1, this.CertificateNumber, this.DecisionDate.Value.ToShortDateString(), prevNumber, prevDate);
                query += "\r\n";

                // Excluded entries get no service rows even if Categories were filled. An empty
                // list adds nothing, including no trailing line break.
                if ((this.Categories != null) && (this.Categories.Count > 0) && (this.TypeId != 4))
                {
                    query += string.Join("\r\n", this.Categories.Select(p => p.InsertServiceToEntryApplication()).ToArray());
                }

                return query;
            }
        }

        /// <summary>
        /// Links a catalogue code pair (CatCode, ServCode) as written in source text to the
        /// database ids (CatId, ServId). A null ServId marks a category row with no sub-item, and
        /// it is written as SQL null.
        /// </summary>
        public class Serv
        {
            public string InsertServiceToEntryApplication()
            {
                return string.Format("INSERT INTO [dbo].[T_EntryApplicationService]([ChangeUserId], [ChangeDate], [ApprovedDangerous], [CategoryId], [ServiceId], [EntryApplicationId], [ApplicatedDangerous], [RecommendedDangerous], [Approved], [Applicated], [Recommended]) VALUES (35, getdate(), 1, {0}, {1}, @entryApplicationId, 1, 1, null, null, null)", Convert.ToString(this.CatId), this.ServId == null ? "null" : Convert.ToString(this.ServId));
            }

            public string InsertServiceToFellow()
            {
                return string.Format("INSERT INTO [dbo].[T_MemberFellowService] ([ChangeUserId], [ChangeDate], [ApprovedDangerous], [CategoryId], [ServiceId], [MemberFellowId], [Approved]) VALUES (35, getdate(),1, {0}, {1}, @memberfellowId, null)", CatId, ServId == null ? "null" : Convert.ToString(this.ServId));
            }

            public Serv(string catCode, string servCode, int catId, int? servId)
            {
                this.CatCode = catCode;
                this.ServCode = servCode;
                this.CatId = catId;
                this.ServId = servId;
            }

            /// <summary>
            /// A dotted sub-code such as "4.2.", a seven-digit code in the period-1 construction
            /// table, or null for a category without sub-items.
            /// </summary>
            public string ServCode { get; set; }

            /// <summary>
            /// A top-level code of the form "n." with a trailing period. The one-argument matching
            /// and the servicesRegex results compare against this exact text.
            /// </summary>
            public string CatCode { get; set; }

            public int? ServId { get; set; }

            public int CatId { get; set; }
        }

        /// <summary>
        /// Holds the lookup tables and the parsing that turns free text into Serv rows. Each table
        /// is chosen by a period and SRO pair, and every lookup compares codes as exact strings.
        /// </summary>
        public static class ServiceBD
        {   
            public static string[] GEOWithoutServiceCodes = new string[] { "6.", "7." };

            public static string[] ProektWithoutServiceCodes = new string[] { "3.", "11.", "12.", "9.", "10.", "13.", "8.", "2." };

            /// <summary>
            /// Parallel to WithoutServices: entry i here is the code for name i there, so both
            /// arrays must keep the same order and length. ConvertToForm also accepts a period-1
            /// construction category from this array even when it lists no seven-digit codes.
            /// </summary>
            public static string[] WithoutServiceCodes = new string[] { "11.", "13.", "19.", "36.", "37.", "38." };

            /// <summary>
            /// Long names compared after removing commas, periods and spaces, so punctuation and
            /// spacing differences in the source text do not prevent a match.
            /// </summary>
            public static string[] WithoutServices = new string[] { "Монтаж деревянных конструкций", "Устройство кровель", "Устройство наружных сетей газоснабжения, кроме магистральных", "Работы по осуществлению строительного контроля застройщиком",
                "Работы по осуществлению строительного контроля привлекаемым застройщиком или заказчиком на основании договора юридическим лицом или индивидуальным предпринимателем", "Работы по организации строительства, реконструкции и капитального ремонта привлекаемым застройщиком или заказчиком на основании договора юридическим лицом или индивидуальным предпринимателем (генеральным подрядчиком)"};

            /// <summary>
            /// Period-1 table for SRO 18. It holds one category row per code, each with a null
            /// ServId, so matching a top-level code yields exactly one row.
            /// </summary>
            private static List<Serv> proektList = new List<Serv> 
            { 
                new Serv("1.", null, 618, null),
                new Serv("2.", null, 619, null),
                new Serv("3.", null, 620, null),
                new Serv("4.", null, 621, null),
                new Serv("5.", null, 622, null),
                new Serv("6.", null, 623, null),
                new Serv("7.", null, 624, null),
                new Serv("8.", null, 625, null),
                new Serv("9.", null, 626, null),
                new Serv("10.", null, 627, null),
                new Serv("11.", null, 628, null),
                new Serv("12.", null, 629, null),
                new Serv("13.", null, 630, null),
                new Serv("14.", null, 631, null)
            };

            /// <summary>
            /// Period-2 table for SRO 18, and GetServices also returns it for period 3. Some
            /// categories have dotted sub-codes and others have a single category row.
            /// </summary>
            private static List<Serv> proekt_nList = new List<Serv> 
            { 
                new Serv("1.", "1.1.", 574, 7194),
                new Serv("1.", "1.2.", 574, 7195),
                new Serv("1.", "1.3.", 574, 7196),
                new Serv("2.", null, 575, null),
                new Serv("3.", null, 576, null),
                new Serv("4.", "4.1.", 577, 7197),
                new Serv("4.", "4.2.", 577, 7198),
                new Serv("4.", "4.3.", 577, 7199),
                new Serv("4.", "4.4.", 577, 7200),
                new Serv("4.", "4.5.", 577, 7201),
                new Serv("4.", "4.6.", 577, 7202),
                new Serv("5.", "5.1.", 578, 7203),
                new Serv("5.", "5.2.", 578, 7204),
                new Serv("5.", "5.3.", 578, 7205),
                new Serv("5.", "5.4.", 578, 7206),
                new Serv("5.", "5.5.", 578, 7207),
                new Serv("5.", "5.6.", 578, 7208),
                new Serv("5.", "5.7.", 578, 7209),
                new Serv("6.", "6.1.", 579, 7210),
                new Serv("6.", "6.2.", 579, 7211),
                new Serv("6.", "6.3.", 579, 7212),
                new Serv("6.", "6.4.", 579, 7213),
                new Serv("6.", "6.5.", 579, 7214),
                new Serv("6.", "6.6.", 579, 7215),
                new Serv("6.", "6.7.", 579, 7216),
                new Serv("6.", "6.8.", 579, 7217),
                new Serv("6.", "6.9.", 579, 7218),
                new Serv("6.", "6.10.", 579, 7219),
                new Serv("6.", "6.11.", 579, 7220),
                new Serv("6.", "6.12.", 579, 7221),
                new Serv("6.", "6.13.", 579, 7222),
                new Serv("7.", "7.1.", 580, 7223),
                new Serv("7.", "7.2.", 580, 7224),
                new Serv("7.", "7.3.", 580, 7225),
                new Serv("7.", "7.4.", 580, 7226),
                new Serv("7.", "7.5.", 580, 7227),
                new Serv("8.", null, 581, null),
                new Serv("9.", null, 582, null),
                new Serv("10.", null, 583, null),
                new Serv("11.", null, 584, null),
                new Serv("12.", null, 585, null),
                new Serv("13.", null, 586, null)
            };

            private static List<Serv> proekt_3List = new List<Serv> 
            { 
            };

            /// <summary>
            /// Period-1 table for SRO 17. Lookups filter by code, so the row order here has no
            /// effect.
            /// </summary>
            private static List<Serv> geoList = new List<Serv> 
            { 
                new Serv("5.", null, 616, null),
                new Serv("2.", null, 613, null),
                new Serv("3.", null, 614, null),
                new Serv("6.", null, 617, null),
                new Serv("1.", null, 612, null),
                new Serv("4.", null, 615, null)
            };

            /// <summary>
            /// Period-2 table for SRO 17. Categories "1." to "5." have dotted sub-codes, while "6."
            /// and "7." are single category rows.
            /// </summary>
            private static List<Serv> geo_nList = new List<Serv> 
            { 
                new Serv("1.", "1.1.", 587, 7228),
                new Serv("1.", "1.2.", 587, 7229),
                new Serv("1.", "1.3.", 587, 7230),
                new Serv("1.", "1.4.", 587, 7231),
                new Serv("1.", "1.5.", 587, 7232),
                new Serv("1.", "1.6.", 587, 7233),
                new Serv("2.", "2.1.", 588, 7234),
                new Serv("2.", "2.2.", 588, 7235),
                new Serv("2.", "2.3.", 588, 7236),
                new Serv("2.", "2.4.", 588, 7237),
                new Serv("2.", "2.5.", 588, 7238),
                new Serv("2.", "2.6.", 588, 7239),
                new Serv("2.", "2.7.", 588, 7240),
                new Serv("3.", "3.1.", 589, 7241),
                new Serv("3.", "3.2.", 589, 7242),
                new Serv("3.", "3.3.", 589, 7243),
                new Serv("3.", "3.4.", 589, 7244),
                new Serv("4.", "4.1.", 590, 7245),
                new Serv("4.", "4.2.", 590, 7246),
                new Serv("4.", "4.3.", 590, 7247),
                new Serv("4.", "4.4.", 590, 7248),
                new Serv("4.", "4.5.", 590, 7249),
                new Serv("5.", "5.1.", 591, 7250),
                new Serv("5.", "5.2.", 591, 7251),
                new Serv("5.", "5.3.", 591, 7252),
                new Serv("5.", "5.4.", 591, 7253),
                new Serv("5.", "5.5.", 591, 7254),
                new Serv("5.", "5.6.", 591, 7255),
                new Serv("7.", null, 593, null),
                new Serv("6.", null, 592, null)
            };

            private static List<Serv> geo_3List = new List<Serv> 
            { 
            };

            /// <summary>
            /// Period-1 table for SRO 15, keyed by seven-digit codes. Some codes appear under
            /// several categories; for example, 4510502 is listed under "14.", "20." and "22.".
            /// That is why the construction parser matches codes scoped by category. The last six
            /// rows are exactly the categories listed in WithoutServiceCodes.
            /// </summary>
            private static List<Serv> stroyList = new List<Serv> 
            { 
                new Serv("1.", "4510214", 502, 6108),
                new Serv("1.", "4510215", 502, 6109),
                new Serv("1.", "4510223", 502, 6110),
                new Serv("1.", "4510224", 502, 6111),

                new Serv("2.", "4510301", 503, 6112),
                new Serv("2.", "4510302", 503, 6113),
                new Serv("2.", "4510303", 503, 6114),
                new Serv("2.", "4510304", 503, 6115),
                new Serv("2.", "4510305", 503, 6116),
                new Serv("2.", "4510306", 503, 6117),
                new Serv("2.", "4510307", 503, 6118),
                new Serv("2.", "4510316", 503, 6119),
                new Serv("2.", "4510317", 503, 6120),

                new Serv("3.", "4510205", 504, 6121),
                new Serv("3.", "4510206", 504, 6122),
                new Serv("3.", "4510207", 504, 6123),
                new Serv("3.", "4510208", 504, 6124),
                new Serv("3.", "4510209", 504, 6125),
                new Serv("3.", "4510461", 504, 6126),
                new Serv("3.", "4510462", 504, 6127),
                new Serv("3.", "4510463", 504, 6128),
                new Serv("3.", "4510464", 504, 6129),
                new Serv("3.", "4510465", 504, 6130),
                new Serv("3.", "4510466", 504, 6131),
                new Serv("3.", "4510467", 504, 6132),

                new Serv("4.", "4510411", 505, 6133),
                new Serv("4.", "4510412", 505, 6134),
                new Serv("4.", "4510413", 505, 6135),
                new Serv("4.", "4510414", 505, 6136),
                new Serv("4.", "4510417", 505, 6137),
                new Serv("4.", "4510419", 505, 6138),
                new Serv("4.", "4510433", 505, 6139),
                new Serv("4.", "4510434", 505, 6140),

                new Serv("5.", "4510427", 506, 6141),

                new Serv("6.", "4510415", 507, 6142),
                new Serv("6.", "4510423", 507, 6143),
                new Serv("6.", "4510424", 507, 6144),
                new Serv("6.", "4510425", 507, 6145),
                new Serv("6.", "4510426", 507, 6146),

                new Serv("7.", "4510441", 508, 6147),
                new Serv("7.", "4510442", 508, 6148),
                new Serv("7.", "4510443", 508, 6149),
                new Serv("7.", "4510444", 508, 6150),
                new Serv("7.", "4510445", 508, 6151),

                new Serv("8.", "4520161", 509, 6152),
                new Serv("8.", "4520162", 509, 6153),
                new Serv("8.", "4520163", 509, 6154),
                new Serv("8.", "4520164", 509, 6155),
                new Serv("8.", "4520165", 509, 6156),
                new Serv("8.", "4520166", 509, 6157),
                new Serv("8.", "4520167", 509, 6158),
                new Serv("8.", "4510507", 509, 6159),

                new Serv("9.", "4510404", 510, 6160),
                new Serv("9.", "4510431", 510, 6161),
                new Serv("9.", "4510432", 510, 6162),

                new Serv("10.", "4510421", 511, 6163),
                new Serv("10.", "4510422", 511, 6164),

                new Serv("12.", "4510437", 513, 6165),
                new Serv("12.", "4510438", 513, 6166),
                new Serv("12.", "4510439", 513, 6167),


                new Serv("14.", "4510501", 515, 6168),
                new Serv("14.", "4510502", 515, 6169),
                new Serv("14.", "4510503", 515, 6170),
                new Serv("14.", "4510506", 515, 6171),
                new Serv("14.", "4520115", 515, 6172),
                new Serv("14.", "4520117", 515, 6173),
                new Serv("14.", "4520118", 515, 6174),
                new Serv("14.", "4520131", 515, 6175),
                new Serv("14.", "4520132", 515, 6176),
                new Serv("14.", "4520133", 515, 6177),
                new Serv("14.", "4520134", 515, 6178),
                new Serv("14.", "4520135", 515, 6179),
                new Serv("14.", "4520136", 515, 6180),
                new Serv("14.", "4520137", 515, 6181),
                new Serv("14.", "4520138", 515, 6182),
                new Serv("14.", "4520139", 515, 6183),
                new Serv("14.", "4520141", 515, 6184),
                new Serv("14.", "4520142", 515, 6185),
                new Serv("14.", "4520143", 515, 6186),
                new Serv("14.", "4520144", 515, 6187),
                new Serv("14.", "4520145", 515, 6188),
                new Serv("14.", "4520146", 515, 6189),
                new Serv("14.", "4520147", 515, 6190),
                new Serv("14.", "4520148", 515, 6191),
                new Serv("14.", "4520149", 515, 6192),
                new Serv("14.", "4520151", 515, 6193),
                new Serv("14.", "4520152", 515, 6194),
                new Serv("14.", "4520153", 515, 6195),

                new Serv("15.", "4520202", 516, 6196),
                new Serv("15.", "4520203", 516, 6197),
                new Serv("15.", "4520204", 516, 6198),
                new Serv("15.", "4520205", 516, 6199),
                new Serv("15.", "4520206", 516, 6200),
                new Serv("15.", "4520207", 516, 6201),
                new Serv("15.", "4520211", 516, 6202),
                new Serv("15.", "4520212", 516, 6203),
                new Serv("15.", "4520213", 516, 6204),
                new Serv("15.", "4520214", 516, 6205),
                new Serv("15.", "4520215", 516, 6206),
                new Serv("15.", "4520216", 516, 6207),
                new Serv("15.", "4520217", 516, 6208),
                new Serv("15.", "4520218", 516, 6209),
                new Serv("15.", "4520219", 516, 6210),
                new Serv("15.", "4520221", 516, 6211),
                new Serv("15.", "4520222", 516, 6212),
                new Serv("15.", "4520223", 516, 6213),
                new Serv("15.", "4520224", 516, 6214),
                new Serv("15.", "4520225", 516, 6215),
                new Serv("15.", "4520226", 516, 6216),
                new Serv("15.", "4520227", 516, 6217),
                new Serv("15.", "4520228", 516, 6218),
                new Serv("15.", "4520229", 516, 6219),
                new Serv("15.", "4520231", 516, 6220),
                new Serv("15.", "4520232", 516, 6221),
                new Serv("15.", "4520233", 516, 6222),
                new Serv("15.", "4520234", 516, 6223),
                new Serv("15.", "4520235", 516, 6224),
                new Serv("15.", "4520236", 516, 6225),
                new Serv("15.", "4520237", 516, 6226),
                new Serv("15.", "4520238", 516, 6227),
                new Serv("15.", "4520239", 516, 6228),
                new Serv("15.", "4520241", 516, 6229),
                new Serv("15.", "4520242", 516, 6230),
                new Serv("15.", "4520243", 516, 6231),
                new Serv("15.", "4520244", 516, 6232),
                new Serv("15.", "4520245", 516, 6233),
                new Serv("15.", "4520246", 516, 6234),
                new Serv("15.", "4520402", 516, 6235),

                new Serv("16.", "4520101", 517, 6236),
                new Serv("16.", "4520102", 517, 6237),
                new Serv("16.", "4520103", 517, 6238),
                new Serv("16.", "4520104", 517, 6239),
                new Serv("16.", "4520105", 517, 6240),
                new Serv("16.", "4520106", 517, 6241),
                new Serv("16.", "4520107", 517, 6242),
                new Serv("16.", "4520108", 517, 6243),
                new Serv("16.", "4520109", 517, 6244),
                new Serv("16.", "4520111", 517, 6245),
                new Serv("16.", "4520112", 517, 6246),
                new Serv("16.", "4520113", 517, 6247),
                new Serv("16.", "4520114", 517, 6248),
                new Serv("16.", "4520116", 517, 6249),
                new Serv("16.", "4520119", 517, 6250),
                new Serv("16.", "4520121", 517, 6251),
                new Serv("16.", "4520122", 517, 6252),
                new Serv("16.", "4520123", 517, 6253),
                new Serv("16.", "4520124", 517, 6254),
                new Serv("16.", "4520125", 517, 6255),
                new Serv("16.", "4520126", 517, 6256),
                new Serv("16.", "4520127", 517, 6257),
                new Serv("16.", "4520128", 517, 6258),
                new Serv("16.", "4520129", 517, 6259),

                new Serv("17.", "4540201", 518, 6260),
                new Serv("17.", "4540202", 518, 6261),
                new Serv("17.", "4540204", 518, 6262),
                new Serv("17.", "4540205", 518, 6263),
                new Serv("17.", "4540206", 518, 6264),
                new Serv("17.", "4540207", 518, 6265),
                new Serv("17.", "4540208", 518, 6266),
                new Serv("17.", "4540209", 518, 6267),
                new Serv("17.", "4540211", 518, 6268),
                new Serv("17.", "4540216", 518, 6269),

                new Serv("18.", "4520401", 519, 6270),
                new Serv("18.", "4520405", 519, 6271),
                new Serv("18.", "4520407", 519, 6272),

                new Serv("20.", "4510502", 521, 6273),
                new Serv("20.", "4510505", 521, 6274),
                new Serv("20.", "4520213", 521, 6275),
                new Serv("20.", "4520301", 521, 6276),
                new Serv("20.", "4520302", 521, 6277),
                new Serv("20.", "4520304", 521, 6278),
                new Serv("20.", "4520305", 521, 6279),
                new Serv("20.", "4520306", 521, 6280),
                new Serv("20.", "4520307", 521, 6281),
                new Serv("20.", "4520308", 521, 6282),
                new Serv("20.", "4520309", 521, 6283),
                new Serv("20.", "4520312", 521, 6284),
                new Serv("20.", "4520406", 521, 6285),

                new Serv("21.", "4540171", 522, 6286),
                new Serv("21.", "4540172", 522, 6287),
                new Serv("21.", "4540173", 522, 6288),
                new Serv("21.", "4540174", 522, 6289),
                new Serv("21.", "4540175", 522, 6290),
                new Serv("21.", "4540176", 522, 6291),
                new Serv("21.", "4540177", 522, 6292),

                new Serv("22.", "4510502", 523, 6293),
                new Serv("22.", "4520303", 523, 6294),
                new Serv("22.", "4520411", 523, 6295),
                new Serv("22.", "4520412", 523, 6296),
                new Serv("22.", "4520413", 523, 6297),
                new Serv("22.", "4520414", 523, 6298),

                new Serv("23.", "4540121", 524, 6299),
                new Serv("23.", "4540122", 524, 6300),
                new Serv("23.", "4540123", 524, 6301),
                new Serv("23.", "4540124", 524, 6302),
                new Serv("23.", "4540125", 524, 6303),
                new Serv("23.", "4540126", 524, 6304),
                new Serv("23.", "4540127", 524, 6305),

                new Serv("24.", "4540101", 525, 6306),
                new Serv("24.", "4540102", 525, 6307),
                new Serv("24.", "4540103", 525, 6308),
                new Serv("24.", "4540104", 525, 6309),
                new Serv("24.", "4540105", 525, 6310),
                new Serv("24.", "4540106", 525, 6311),
                new Serv("24.", "4540107", 525, 6312),
                new Serv("24.", "4540108", 525, 6313),
                new Serv("24.", "4540109", 525, 6314),
                new Serv("24.", "4540111", 525, 6315),
                new Serv("24.", "4540112", 525, 6316),
                new Serv("24.", "4540113", 525, 6317),

                new Serv("25.", "4540151", 526, 6318),
                new Serv("25.", "4540152", 526, 6319),
                new Serv("25.", "4540153", 526, 6320),
                new Serv("25.", "4540154", 526, 6321),
                new Serv("25.", "4540155", 526, 6322),
                new Serv("25.", "4540156", 526, 6323),
                new Serv("25.", "4540157", 526, 6324),
                new Serv("25.", "4540158", 526, 6325),
                new Serv("25.", "4540159", 526, 6326),
                new Serv("25.", "4540161", 526, 6327),
                new Serv("25.", "4540162", 526, 6328),
                new Serv("25.", "4540163", 526, 6329),
                new Serv("25.", "4540164", 526, 6330),

                new Serv("26.", "4540133", 527, 6331),
                new Serv("26.", "4540141", 527, 6332),
                new Serv("26.", "4540142", 527, 6333),
                new Serv("26.", "4540143", 527, 6334),
                new Serv("26.", "4540144", 527, 6335),
                new Serv("26.", "4540146", 527, 6336),
                new Serv("26.", "4540147", 527, 6337),
                new Serv("26.", "4540148", 527, 6338),

                new Serv("27.", "4530107", 528, 6339),
                new Serv("27.", "4530109", 528, 6340),
                new Serv("27.", "4530156", 528, 6341),
                new Serv("27.", "4530186", 528, 6342),
                new Serv("27.", "4530187", 528, 6343),
                new Serv("27.", "4530195", 528, 6344),
                new Serv("27.", "4530201", 528, 6345),
                new Serv("27.", "4530202", 528, 6346),
                new Serv("27.", "4530204", 528, 6347),
                new Serv("27.", "4530221", 528, 6348),
                new Serv("27.", "4530224", 528, 6349),
                new Serv("27.", "4530225", 528, 6350),
                new Serv("27.", "4530226", 528, 6351),
                new Serv("27.", "4530228", 528, 6352),
                new Serv("27.", "4530229", 528, 6353),
                new Serv("27.", "4530231", 528, 6354),
                new Serv("27.", "4530232", 528, 6355),
                new Serv("27.", "4530233", 528, 6356),
                new Serv("27.", "4530234", 528, 6357),
                new Serv("27.", "4530235", 528, 6358),
                new Serv("27.", "4530239", 528, 6359),
                new Serv("27.", "4530241", 528, 6360),
                new Serv("27.", "4530243", 528, 6361),
                new Serv("27.", "4530244", 528, 6362),
                new Serv("27.", "4530245", 528, 6363),
                new Serv("27.", "4530246", 528, 6364),
                new Serv("27.", "4530247", 528, 6365),
                new Serv("27.", "4530271", 528, 6366),
                new Serv("27.", "4530272", 528, 6367),
                new Serv("27.", "4530274", 528, 6368),
                new Serv("27.", "4530275", 528, 6369),
                new Serv("27.", "4530276", 528, 6370),
                new Serv("27.", "4530277", 528, 6371),
                new Serv("27.", "4530278", 528, 6372),
                new Serv("27.", "4530279", 528, 6373),
                new Serv("27.", "4530291", 528, 6374),
                new Serv("27.", "4530295", 528, 6375),
                new Serv("27.", "4530451", 528, 6376),
                new Serv("27.", "4530452", 528, 6377),
                new Serv("27.", "4530455", 528, 6378),
                new Serv("27.", "4530456", 528, 6379),
                new Serv("27.", "4530457", 528, 6380),
                new Serv("27.", "4530458", 528, 6381),
                new Serv("27.", "4530459", 528, 6382),
                new Serv("27.", "4530461", 528, 6383),
                new Serv("27.", "4530463", 528, 6384),
                new Serv("27.", "4530464", 528, 6385),
                new Serv("27.", "4530465", 528, 6386),
                new Serv("27.", "4530466", 528, 6387),
                new Serv("27.", "4530467", 528, 6388),
                new Serv("27.", "4530468", 528, 6389),
                new Serv("27.", "4530469", 528, 6390),
                new Serv("27.", "4530634", 528, 6391),
                new Serv("27.", "4530637", 528, 6392),
                new Serv("27.", "4530638", 528, 6393),
                new Serv("27.", "4530639", 528, 6394),
                new Serv("27.", "4530641", 528, 6395),
                new Serv("27.", "4530642", 528, 6396),
                new Serv("27.", "4530643", 528, 6397),
                new Serv("27.", "4530644", 528, 6398),
                new Serv("27.", "4530645", 528, 6399),
                new Serv("27.", "4530646", 528, 6400),
                new Serv("27.", "4530651", 528, 6401),
                new Serv("27.", "4530658", 528, 6402),

                new Serv("28.", "4530111", 529, 6403),
                new Serv("28.", "4530112", 529, 6404),
                new Serv("28.", "4530113", 529, 6405),
                new Serv("28.", "4530114", 529, 6406),
                new Serv("28.", "4530115", 529, 6407),
                new Serv("28.", "4530116", 529, 6408),
                new Serv("28.", "4530117", 529, 6409),
                new Serv("28.", "4530118", 529, 6410),
                new Serv("28.", "4530121", 529, 6411),
                new Serv("28.", "4530122", 529, 6412),
                new Serv("28.", "4530123", 529, 6413),
                new Serv("28.", "4530124", 529, 6414),
                new Serv("28.", "4530125", 529, 6415),
                new Serv("28.", "4530126", 529, 6416),
                new Serv("28.", "4530127", 529, 6417),
                new Serv("28.", "4530128", 529, 6418),
                new Serv("28.", "4530129", 529, 6419),
                new Serv("28.", "4530131", 529, 6420),
                new Serv("28.", "4530132", 529, 6421),
                new Serv("28.", "4530133", 529, 6422),
                new Serv("28.", "4530134", 529, 6423),
                new Serv("28.", "4530135", 529, 6424),
                new Serv("28.", "4530136", 529, 6425),
                new Serv("28.", "4530137", 529, 6426),
                new Serv("28.", "4530138", 529, 6427),
                new Serv("28.", "4530139", 529, 6428),
                new Serv("28.", "4530141", 529, 6429),
                new Serv("28.", "4530142", 529, 6430),
                new Serv("28.", "4530151", 529, 6431),
                new Serv("28.", "4530152", 529, 6432),
                new Serv("28.", "4530153", 529, 6433),
                new Serv("28.", "4530154", 529, 6434),
                new Serv("28.", "4530155", 529, 6435),
                new Serv("28.", "4530156", 529, 6436),
                new Serv("28.", "4530158", 529, 6437),
                new Serv("28.", "4530159", 529, 6438),
                new Serv("28.", "4530173", 529, 6439),
                new Serv("28.", "4530175", 529, 6440),
                new Serv("28.", "4530176", 529, 6441),
                new Serv("28.", "4530177", 529, 6442),
                new Serv("28.", "4530179", 529, 6443),
                new Serv("28.", "4530181", 529, 6444),
                new Serv("28.", "4530186", 529, 6445),
                new Serv("28.", "4530187", 529, 6446),
                new Serv("28.", "4530188", 529, 6447),
                new Serv("28.", "4530191", 529, 6448),
                new Serv("28.", "4530192", 529, 6449),
                new Serv("28.", "4530193", 529, 6450),
                new Serv("28.", "4530194", 529, 6451),
                new Serv("28.", "4530195", 529, 6452),
                new Serv("28.", "4530202", 529, 6453),
                new Serv("28.", "4530203", 529, 6454),
                new Serv("28.", "4530204", 529, 6455),
                new Serv("28.", "4530221", 529, 6456),
                new Serv("28.", "4530222", 529, 6457),
                new Serv("28.", "4530223", 529, 6458),
                new Serv("28.", "4530225", 529, 6459),
                new Serv("28.", "4530226", 529, 6460),
                new Serv("28.", "4530227", 529, 6461),
                new Serv("28.", "4530228", 529, 6462),
                new Serv("28.", "4530229", 529, 6463),
                new Serv("28.", "4530231", 529, 6464),
                new Serv("28.", "4530232", 529, 6465),
                new Serv("28.", "4530234", 529, 6466),
                new Serv("28.", "4530239", 529, 6467),
                new Serv("28.", "4530247", 529, 6468),
                new Serv("28.", "4530248", 529, 6469),
                new Serv("28.", "4530274", 529, 6470),
                new Serv("28.", "4530275", 529, 6471),
                new Serv("28.", "4530276", 529, 6472),
                new Serv("28.", "4530283", 529, 6473),
                new Serv("28.", "4530291", 529, 6474),
                new Serv("28.", "4530292", 529, 6475),
                new Serv("28.", "4530451", 529, 6476),
                new Serv("28.", "4530452", 529, 6477),
                new Serv("28.", "4530453", 529, 6478),
                new Serv("28.", "4530454", 529, 6479),
                new Serv("28.", "4530455", 529, 6480),
                new Serv("28.", "4530456", 529, 6481),
                new Serv("28.", "4530457", 529, 6482),
                new Serv("28.", "4530458", 529, 6483),
                new Serv("28.", "4530459", 529, 6484),
                new Serv("28.", "4530461", 529, 6485),
                new Serv("28.", "4530462", 529, 6486),
                new Serv("28.", "4530463", 529, 6487),
                new Serv("28.", "4530464", 529, 6488),
                new Serv("28.", "4530465", 529, 6489),
                new Serv("28.", "4530466", 529, 6490),
                new Serv("28.", "4530467", 529, 6491),
                new Serv("28.", "4530468", 529, 6492),
                new Serv("28.", "4530469", 529, 6493),

                new Serv("29.", "4530300", 530, 6494),
                new Serv("29.", "4530301", 530, 6495),
                new Serv("29.", "4530302", 530, 6496),
                new Serv("29.", "4530303", 530, 6497),
                new Serv("29.", "4530304", 530, 6498),
                new Serv("29.", "4530305", 530, 6499),
                new Serv("29.", "4530310", 530, 6500),
                new Serv("29.", "4530320", 530, 6501),
                new Serv("29.", "4530321", 530, 6502),
                new Serv("29.", "4530322", 530, 6503),
                new Serv("29.", "4530323", 530, 6504),
                new Serv("29.", "4530324", 530, 6505),
                new Serv("29.", "4530325", 530, 6506),
                new Serv("29.", "4530326", 530, 6507),
                new Serv("29.", "4530330", 530, 6508),
                new Serv("29.", "4530331", 530, 6509),
                new Serv("29.", "4530332", 530, 6510),
                new Serv("29.", "4530333", 530, 6511),
                new Serv("29.", "4530334", 530, 6512),
                new Serv("29.", "4530340", 530, 6513),
                new Serv("29.", "4530341", 530, 6514),
                new Serv("29.", "4530342", 530, 6515),
                new Serv("29.", "4530343", 530, 6516),
                new Serv("29.", "4530350", 530, 6517),
                new Serv("29.", "4530351", 530, 6518),
                new Serv("29.", "4530352", 530, 6519),
                new Serv("29.", "4530353", 530, 6520),
                new Serv("29.", "4530354", 530, 6521),
                new Serv("29.", "4530355", 530, 6522),
                new Serv("29.", "4530356", 530, 6523),
                new Serv("29.", "4530357", 530, 6524),
                new Serv("29.", "4530358", 530, 6525),
                new Serv("29.", "4530370", 530, 6526),
                new Serv("29.", "4530371", 530, 6527),
                new Serv("29.", "4530372", 530, 6528),
                new Serv("29.", "4530373", 530, 6529),
                new Serv("29.", "4530374", 530, 6530),
                new Serv("29.", "4530375", 530, 6531),
                new Serv("29.", "4530376", 530, 6532),
                new Serv("29.", "4530377", 530, 6533),
                new Serv("29.", "4530378", 530, 6534),
                new Serv("29.", "4530379", 530, 6535),
                new Serv("29.", "4530380", 530, 6536),
                new Serv("29.", "4530381", 530, 6537),
                new Serv("29.", "4530382", 530, 6538),
                new Serv("29.", "4530383", 530, 6539),
                new Serv("29.", "4530384", 530, 6540),
                new Serv("29.", "4530390", 530, 6541),
                new Serv("29.", "4530391", 530, 6542),
                new Serv("29.", "4530392", 530, 6543),
                new Serv("29.", "4530393", 530, 6544),
                new Serv("29.", "4530394", 530, 6545),
                new Serv("29.", "4530400", 530, 6546),
                new Serv("29.", "4530401", 530, 6547),
                new Serv("29.", "4530402", 530, 6548),
                new Serv("29.", "4530403", 530, 6549),
                new Serv("29.", "4530404", 530, 6550),
                new Serv("29.", "4530410", 530, 6551),
                new Serv("29.", "4530411", 530, 6552),
                new Serv("29.", "4530412", 530, 6553),
                new Serv("29.", "4530413", 530, 6554),
                new Serv("29.", "4530414", 530, 6555),
                new Serv("29.", "4530415", 530, 6556),
                new Serv("29.", "4530416", 530, 6557),
                new Serv("29.", "4530420", 530, 6558),
                new Serv("29.", "4530421", 530, 6559),
                new Serv("29.", "4530422", 530, 6560),
                new Serv("29.", "4530423", 530, 6561),
                new Serv("29.", "4530424", 530, 6562),
                new Serv("29.", "4530425", 530, 6563),
                new Serv("29.", "4530426", 530, 6564),
                new Serv("29.", "4530427", 530, 6565),
                new Serv("29.", "4530428", 530, 6566),
                new Serv("29.", "4530429", 530, 6567),
                new Serv("29.", "4530431", 530, 6568),
                new Serv("29.", "4530440", 530, 6569),
                new Serv("29.", "4530441", 530, 6570),
                new Serv("29.", "4530442", 530, 6571),
                new Serv("29.", "4530443", 530, 6572),
                new Serv("29.", "4530444", 530, 6573),
                new Serv("29.", "4530445", 530, 6574),
                new Serv("29.", "4530446", 530, 6575),
                new Serv("29.", "4530447", 530, 6576),
                new Serv("29.", "4530448", 530, 6577),
                new Serv("29.", "4530450", 530, 6578),
                new Serv("29.", "4530451", 530, 6579),
                new Serv("29.", "4530452", 530, 6580),
                new Serv("29.", "4530453", 530, 6581),
                new Serv("29.", "4530454", 530, 6582),
                new Serv("29.", "4530455", 530, 6583),
                new Serv("29.", "4530456", 530, 6584),
                new Serv("29.", "4530457", 530, 6585),
                new Serv("29.", "4530458", 530, 6586),
                new Serv("29.", "4530459", 530, 6587),
                new Serv("29.", "4530461", 530, 6588),
                new Serv("29.", "4530462", 530, 6589),
                new Serv("29.", "4530463", 530, 6590),
                new Serv("29.", "4530464", 530, 6591),
                new Serv("29.", "4530465", 530, 6592),
                new Serv("29.", "4530466", 530, 6593),
                new Serv("29.", "4530467", 530, 6594),
                new Serv("29.", "4530468", 530, 6595),
                new Serv("29.", "4530469", 530, 6596),
                new Serv("29.", "4530470", 530, 6597),
                new Serv("29.", "4530471", 530, 6598),
                new Serv("29.", "4530472", 530, 6599),
                new Serv("29.", "4530473", 530, 6600),
                new Serv("29.", "4530474", 530, 6601),
                new Serv("29.", "4530475", 530, 6602),
                new Serv("29.", "4530476", 530, 6603),
                new Serv("29.", "4530477", 530, 6604),
                new Serv("29.", "4530478", 530, 6605),
                new Serv("29.", "4530479", 530, 6606),
                new Serv("29.", "4530481", 530, 6607),
                new Serv("29.", "4530482", 530, 6608),
                new Serv("29.", "4530483", 530, 6609),
                new Serv("29.", "4530484", 530, 6610),
                new Serv("29.", "4530485", 530, 6611),
                new Serv("29.", "4530490", 530, 6612),
                new Serv("29.", "4530491", 530, 6613),
                new Serv("29.", "4530492", 530, 6614),
                new Serv("29.", "4530493", 530, 6615),
                new Serv("29.", "4530500", 530, 6616),
                new Serv("29.", "4530501", 530, 6617),
                new Serv("29.", "4530502", 530, 6618),
                new Serv("29.", "4530503", 530, 6619),
                new Serv("29.", "4530520", 530, 6620),
                new Serv("29.", "4530521", 530, 6621),
                new Serv("29.", "4530522", 530, 6622),
                new Serv("29.", "4530523", 530, 6623),
                new Serv("29.", "4530524", 530, 6624),
                new Serv("29.", "4530525", 530, 6625),
                new Serv("29.", "4530526", 530, 6626),
                new Serv("29.", "4530527", 530, 6627),
                new Serv("29.", "4530528", 530, 6628),
                new Serv("29.", "4530529", 530, 6629),
                new Serv("29.", "4530530", 530, 6630),
                new Serv("29.", "4530531", 530, 6631),
                new Serv("29.", "4530532", 530, 6632),
                new Serv("29.", "4530533", 530, 6633),
                new Serv("29.", "4530534", 530, 6634),
                new Serv("29.", "4530535", 530, 6635),
                new Serv("29.", "4530536", 530, 6636),
                new Serv("29.", "4530539", 530, 6637),
                new Serv("29.", "4530540", 530, 6638),
                new Serv("29.", "4530550", 530, 6639),
                new Serv("29.", "4530551", 530, 6640),
                new Serv("29.", "4530552", 530, 6641),
                new Serv("29.", "4530553", 530, 6642),
                new Serv("29.", "4530554", 530, 6643),
                new Serv("29.", "4530555", 530, 6644),
                new Serv("29.", "4530556", 530, 6645),
                new Serv("29.", "4530557", 530, 6646),
                new Serv("29.", "4530558", 530, 6647),
                new Serv("29.", "4530559", 530, 6648),
                new Serv("29.", "4530561", 530, 6649),
                new Serv("29.", "4530562", 530, 6650),
                new Serv("29.", "4530563", 530, 6651),
                new Serv("29.", "4530564", 530, 6652),
                new Serv("29.", "4530565", 530, 6653),
                new Serv("29.", "4530566", 530, 6654),
                new Serv("29.", "4530570", 530, 6655),
                new Serv("29.", "4530571", 530, 6656),
                new Serv("29.", "4530572", 530, 6657),
                new Serv("29.", "4530573", 530, 6658),
                new Serv("29.", "4530574", 530, 6659),
                new Serv("29.", "4530580", 530, 6660),
                new Serv("29.", "4530581", 530, 6661),
                new Serv("29.", "4530582", 530, 6662),
                new Serv("29.", "4530583", 530, 6663),
                new Serv("29.", "4530584", 530, 6664),
                new Serv("29.", "4530585", 530, 6665),
                new Serv("29.", "4530586", 530, 6666),
                new Serv("29.", "4530587", 530, 6667),
                new Serv("29.", "4530588", 530, 6668),
                new Serv("29.", "4530589", 530, 6669),
                new Serv("29.", "4530591", 530, 6670),
                new Serv("29.", "4530592", 530, 6671),
                new Serv("29.", "4530593", 530, 6672),
                new Serv("29.", "4530600", 530, 6673),
                new Serv("29.", "4530601", 530, 6674),
                new Serv("29.", "4530602", 530, 6675),
                new Serv("29.", "4530603", 530, 6676),
                new Serv("29.", "4530620", 530, 6677),
                new Serv("29.", "4530621", 530, 6678),
                new Serv("29.", "4530622", 530, 6679),
                new Serv("29.", "4530623", 530, 6680),
                new Serv("29.", "4530624", 530, 6681),
                new Serv("29.", "4530625", 530, 6682),
                new Serv("29.", "4530626", 530, 6683),
                new Serv("29.", "4530627", 530, 6684),
                new Serv("29.", "4530630", 530, 6685),
                new Serv("29.", "4530631", 530, 6686),
                new Serv("29.", "4530632", 530, 6687),
                new Serv("29.", "4530633", 530, 6688),
                new Serv("29.", "4530634", 530, 6689),
                new Serv("29.", "4530635", 530, 6690),
                new Serv("29.", "4530636", 530, 6691),
                new Serv("29.", "4530637", 530, 6692),
                new Serv("29.", "4530638", 530, 6693),
                new Serv("29.", "4530639", 530, 6694),
                new Serv("29.", "4530641", 530, 6695),
                new Serv("29.", "4530642", 530, 6696),
                new Serv("29.", "4530643", 530, 6697),
                new Serv("29.", "4530644", 530, 6698),
                new Serv("29.", "4530645", 530, 6699),
                new Serv("29.", "4530646", 530, 6700),
                new Serv("29.", "4530647", 530, 6701),
                new Serv("29.", "4530648", 530, 6702),
                new Serv("29.", "4530649", 530, 6703),
                new Serv("29.", "4530651", 530, 6704),
                new Serv("29.", "4530652", 530, 6705),
                new Serv("29.", "4530653", 530, 6706),
                new Serv("29.", "4530654", 530, 6707),
                new Serv("29.", "4530655", 530, 6708),
                new Serv("29.", "4530656", 530, 6709),
                new Serv("29.", "4530657", 530, 6710),
                new Serv("29.", "4530658", 530, 6711),
                new Serv("29.", "4530659", 530, 6712),
                new Serv("29.", "4530661", 530, 6713),
                new Serv("29.", "4530662", 530, 6714),
                new Serv("29.", "4530663", 530, 6715),
                new Serv("29.", "4530670", 530, 6716),
                new Serv("29.", "4530671", 530, 6717),
                new Serv("29.", "4530672", 530, 6718),
                new Serv("29.", "4530673", 530, 6719),
                new Serv("29.", "4530680", 530, 6720),
                new Serv("29.", "4530681", 530, 6721),
                new Serv("29.", "4530682", 530, 6722),
                new Serv("29.", "4530690", 530, 6723),
                new Serv("29.", "4530691", 530, 6724),
                new Serv("29.", "4530692", 530, 6725),
                new Serv("29.", "4530693", 530, 6726),
                new Serv("29.", "4530700", 530, 6727),
                new Serv("29.", "4530701", 530, 6728),
                new Serv("29.", "4530702", 530, 6729),
                new Serv("29.", "4530720", 530, 6730),
                new Serv("29.", "4530721", 530, 6731),
                new Serv("29.", "4530722", 530, 6732),
                new Serv("29.", "4530723", 530, 6733),
                new Serv("29.", "4530724", 530, 6734),
                new Serv("29.", "4530725", 530, 6735),
                new Serv("29.", "4530726", 530, 6736),
                new Serv("29.", "4530727", 530, 6737),
                new Serv("29.", "4530728", 530, 6738),
                new Serv("29.", "4530729", 530, 6739),
                new Serv("29.", "4530730", 530, 6740),
                new Serv("29.", "4530731", 530, 6741),
                new Serv("29.", "4530732", 530, 6742),
                new Serv("29.", "4530733", 530, 6743),
                new Serv("29.", "4530734", 530, 6744),
                new Serv("29.", "4530740", 530, 6745),
                new Serv("29.", "4530741", 530, 6746),
                new Serv("29.", "4530742", 530, 6747),
                new Serv("29.", "4530743", 530, 6748),
                new Serv("29.", "4530744", 530, 6749),
                new Serv("29.", "4530745", 530, 6750),
                new Serv("29.", "4530746", 530, 6751),
                new Serv("29.", "4530747", 530, 6752),
                new Serv("29.", "4530748", 530, 6753),
                new Serv("29.", "4530749", 530, 6754),
                new Serv("29.", "4530750", 530, 6755),
                new Serv("29.", "4530751", 530, 6756),
                new Serv("29.", "4530752", 530, 6757),
                new Serv("29.", "4530753", 530, 6758),
                new Serv("29.", "4530761", 530, 6759),
                new Serv("29.", "4530762", 530, 6760),
                new Serv("29.", "4530763", 530, 6761),
                new Serv("29.", "4530764", 530, 6762),
                new Serv("29.", "4530765", 530, 6763),
                new Serv("29.", "4530766", 530, 6764),
                new Serv("29.", "4530767", 530, 6765),
                new Serv("29.", "4530768", 530, 6766),
                new Serv("29.", "4530769", 530, 6767),
                new Serv("29.", "4530771", 530, 6768),
                new Serv("29.", "4530772", 530, 6769),
                new Serv("29.", "4530780", 530, 6770),
                new Serv("29.", "4530781", 530, 6771),
                new Serv("29.", "4530782", 530, 6772),
                new Serv("29.", "4530783", 530, 6773),
                new Serv("29.", "4530784", 530, 6774),
                new Serv("29.", "4530785", 530, 6775),
                new Serv("29.", "4530786", 530, 6776),
                new Serv("29.", "4530787", 530, 6777),
                new Serv("29.", "4530788", 530, 6778),
                new Serv("29.", "4530789", 530, 6779),
                new Serv("29.", "4530791", 530, 6780),
                new Serv("29.", "4530800", 530, 6781),
                new Serv("29.", "4530801", 530, 6782),
                new Serv("29.", "4530802", 530, 6783),
                new Serv("29.", "4530803", 530, 6784),
                new Serv("29.", "4530804", 530, 6785),
                new Serv("29.", "4530805", 530, 6786),
                new Serv("29.", "4530806", 530, 6787),
                new Serv("29.", "4530807", 530, 6788),
                new Serv("29.", "4530808", 530, 6789),
                new Serv("29.", "4530809", 530, 6790),
                new Serv("29.", "4530811", 530, 6791),

                new Serv("29.", "4530820", 530, 6792),
                new Serv("29.", "4530821", 530, 6793),
                new Serv("29.", "4530822", 530, 6794),
                new Serv("29.", "4530823", 530, 6795),
                new Serv("29.", "4530824", 530, 6796),

                new Serv("29.", "4530830", 530, 6797),

                new Serv("30.", "4530850", 531, 6798),
                new Serv("30.", "4530851", 531, 6799),
                new Serv("30.", "4530852", 531, 6800),
                new Serv("30.", "4530853", 531, 6801),
                new Serv("30.", "4530854", 531, 6802),
                new Serv("30.", "4530855", 531, 6803),
                new Serv("30.", "4530856", 531, 6804),
                new Serv("30.", "4530857", 531, 6805),
                new Serv("30.", "4530858", 531, 6806),
                new Serv("30.", "4530860", 531, 6807),
                new Serv("30.", "4530861", 531, 6808),
                new Serv("30.", "4530862", 531, 6809),
                new Serv("30.", "4530863", 531, 6810),
                new Serv("30.", "4530864", 531, 6811),
                new Serv("30.", "4530865", 531, 6812),
                new Serv("30.", "4530870", 531, 6813),
                new Serv("30.", "4530871", 531, 6814),
                new Serv("30.", "4530872", 531, 6815),
                new Serv("30.", "4530880", 531, 6816),
                new Serv("30.", "4530881", 531, 6817),
                new Serv("30.", "4530882", 531, 6818),
                new Serv("30.", "4530890", 531, 6819),
                new Serv("30.", "4530891", 531, 6820),
                new Serv("30.", "4530893", 531, 6821),
                new Serv("30.", "4530894", 531, 6822),
                new Serv("30.", "4530895", 531, 6823),
                new Serv("30.", "4530899", 531, 6824),
                new Serv("30.", "4530900", 531, 6825),
                new Serv("30.", "4530901", 531, 6826),
                new Serv("30.", "4530902", 531, 6827),
                new Serv("30.", "4530910", 531, 6828),
                new Serv("30.", "4530911", 531, 6829),
                new Serv("30.", "4530912", 531, 6830),
                new Serv("30.", "4530913", 531, 6831),
                new Serv("30.", "4530914", 531, 6832),
                new Serv("30.", "4530915", 531, 6833),
                new Serv("30.", "4530916", 531, 6834),
                new Serv("30.", "4530917", 531, 6835),
                new Serv("30.", "4530920", 531, 6836),
                new Serv("30.", "4530921", 531, 6837),
                new Serv("30.", "4530922", 531, 6838),
                new Serv("30.", "4530923", 531, 6839),
                new Serv("30.", "4530930", 531, 6840),

                new Serv("31.", "4510221", 532, 6841),
                new Serv("31.", "4540243", 532, 6842),
                new Serv("31.", "4540244", 532, 6843),
                new Serv("31.", "4540245", 532, 6844),
                new Serv("31.", "4540246", 532, 6845),
                new Serv("31.", "4540382", 532, 6846),
                new Serv("31.", "4540383", 532, 6847),
                new Serv("31.", "4540384", 532, 6848),
                new Serv("31.", "4540385", 532, 6849),

                new Serv("32.", "4540391", 533, 6850),
                new Serv("32.", "4540392", 533, 6851),
                new Serv("32.", "4540393", 533, 6852),
                new Serv("32.", "4540394", 533, 6853),
                new Serv("32.", "4540395", 533, 6854),
                new Serv("32.", "4540396", 533, 6855),
                new Serv("32.", "4540397", 533, 6856),
                new Serv("32.", "4540398", 533, 6857),
                new Serv("32.", "4540399", 533, 6858),
                new Serv("32.", "4540401", 533, 6859),
                new Serv("32.", "4540402", 533, 6860),
                new Serv("32.", "4540403", 533, 6861),
                new Serv("32.", "4540404", 533, 6862),
                new Serv("32.", "4540405", 533, 6863),
                new Serv("32.", "4540406", 533, 6864),
                new Serv("32.", "4540407", 533, 6865),
                new Serv("32.", "4540408", 533, 6866),
                new Serv("32.", "4540409", 533, 6867),
                new Serv("32.", "4540411", 533, 6868),
                new Serv("32.", "4540412", 533, 6869),
                new Serv("32.", "4540413", 533, 6870),
                new Serv("32.", "4540414", 533, 6871),
                new Serv("32.", "4540415", 533, 6872),

                new Serv("33.", "4510521", 534, 6873),
                new Serv("33.", "4510522", 534, 6874),
                new Serv("33.", "4510523", 534, 6875),
                new Serv("33.", "4510524", 534, 6876),
                new Serv("33.", "4510525", 534, 6877),

                new Serv("34.", "4510530", 535, 6878),
                new Serv("34.", "4510531", 535, 6879),
                new Serv("34.", "4510532", 535, 6880),
                new Serv("34.", "4510533", 535, 6881),
                new Serv("34.", "4510534", 535, 6882),
                new Serv("34.", "4510535", 535, 6883),
                new Serv("34.", "4510536", 535, 6884),
                new Serv("34.", "4510537", 535, 6885),
                new Serv("34.", "4510538", 535, 6886),
                new Serv("34.", "4510539", 535, 6887),
                new Serv("34.", "4510541", 535, 6888),
                new Serv("34.", "4510542", 535, 6889),
                new Serv("34.", "4510543", 535, 6890),

                new Serv("35.", "4510551", 536, 6891),
                new Serv("35.", "4510553", 536, 6892),
                new Serv("35.", "4510554", 536, 6893),
                new Serv("35.", "4510555", 536, 6894),
                new Serv("35.", "4510556", 536, 6895),
                new Serv("35.", "4510557", 536, 6896),
                new Serv("35.", "4510558", 536, 6897),
                new Serv("35.", "4510559", 536, 6898),
                new Serv("35.", "4510561", 536, 6899),
                new Serv("35.", "4510562", 536, 6900),

                new Serv("38.", null, 539, null),
                new Serv("13.", null, 514, null),
                new Serv("19.", null, 520, null),
                new Serv("36.", null, 537, null),
                new Serv("37.", null, 538, null),
                new Serv("11.", null, 512, null),
            };

            /// <summary>
            /// Period-2 table for SRO 15 with dotted codes. Category "33." goes three levels deep
            /// (for example "33.1.2."), which catTypeRegex covers with its longest alternative.
            /// Category "8." is a single row listed after category 24.
            /// </summary>
            private static List<Serv> stroy_nList = new List<Serv> 
            { 
                new Serv("1.", "1.1.", 540, 6901),
                new Serv("1.", "1.2.", 540, 6902),
                
                new Serv("2.", "2.1.", 541, 6903),
                new Serv("2.", "2.2.", 541, 6904),
                new Serv("2.", "2.3.", 541, 6905),
                new Serv("2.", "2.4.", 541, 6906),

                new Serv("3.", "3.1.", 542, 6907),
                new Serv("3.", "3.2.", 542, 6908),
                new Serv("3.", "3.3.", 542, 6909),
                new Serv("3.", "3.4.", 542, 6910),
                new Serv("3.", "3.5.", 542, 6911),
                new Serv("3.", "3.6.", 542, 6912),
                new Serv("3.", "3.7.", 542, 6913),

                new Serv("4.", "4.1.", 543, 6914),
                new Serv("4.", "4.2.", 543, 6915),
                new Serv("4.", "4.3.", 543, 6916),
                new Serv("4.", "4.4.", 543, 6917),
                new Serv("4.", "4.5.", 543, 6918),

                new Serv("5.", "5.1.", 544, 6919),
                new Serv("5.", "5.2.", 544, 6920),
                new Serv("5.", "5.3.", 544, 6921),
                new Serv("5.", "5.4.", 544, 6922),
                new Serv("5.", "5.5.", 544, 6923),
                new Serv("5.", "5.6.", 544, 6924),
                new Serv("5.", "5.7.", 544, 6925),
                new Serv("5.", "5.8.", 544, 6926),
                new Serv("5.", "5.9.", 544, 6927),

                new Serv("6.", "6.1.", 545, 6928),
                new Serv("6.", "6.2.", 545, 6929),
                new Serv("6.", "6.3.", 545, 6930),

                new Serv("7.", "7.1.", 546, 6931),
                new Serv("7.", "7.2.", 546, 6932),
                new Serv("7.", "7.3.", 546, 6933),

                new Serv("9.", "9.1.", 548, 6934),
                new Serv("9.", "9.2.", 548, 6935),
                new Serv("9.", "9.3.", 548, 6936),

                new Serv("10.", "10.1.", 549, 6937),
                new Serv("10.", "10.2.", 549, 6938),
                new Serv("10.", "10.3.", 549, 6939),
                new Serv("10.", "10.4.", 549, 6940),
                new Serv("10.", "10.5.", 549, 6941),
                new Serv("10.", "10.6.", 549, 6942),

                new Serv("11.", "11.1.", 550, 6943),
                new Serv("11.", "11.2.", 550, 6944),

                new Serv("12.", "12.1.", 551, 6945),
                new Serv("12.", "12.2.", 551, 6946),
                new Serv("12.", "12.3.", 551, 6947),
                new Serv("12.", "12.4.", 551, 6948),
                new Serv("12.", "12.5.", 551, 6949),
                new Serv("12.", "12.6.", 551, 6950),
                new Serv("12.", "12.7.", 551, 6951),
                new Serv("12.", "12.8.", 551, 6952),
                new Serv("12.", "12.9.", 551, 6953),
                new Serv("12.", "12.10.", 551, 6954),
                new Serv("12.", "12.11.", 551, 6955),
                new Serv("12.", "12.12.", 551, 6956),

                new Serv("13.", "13.1.", 552, 6957),
                new Serv("13.", "13.2.", 552, 6958),
                new Serv("13.", "13.3.", 552, 6959),

                new Serv("14.", "14.1.", 553, 6960),
                new Serv("14.", "14.2.", 553, 6961),

                new Serv("15.", "15.1.", 554, 6962),
                new Serv("15.", "15.2.", 554, 6963),
                new Serv("15.", "15.3.", 554, 6964),
                new Serv("15.", "15.4.", 554, 6965),
                new Serv("15.", "15.5.", 554, 6966),
                new Serv("15.", "15.6.", 554, 6967),

                new Serv("16.", "16.1.", 555, 6968),
                new Serv("16.", "16.2.", 555, 6969),
                new Serv("16.", "16.3.", 555, 6970),
                new Serv("16.", "16.4.", 555, 6971),

                new Serv("17.", "17.1.", 556, 6972),
                new Serv("17.", "17.2.", 556, 6973),
                new Serv("17.", "17.3.", 556, 6974),
                new Serv("17.", "17.4.", 556, 6975),
                new Serv("17.", "17.5.", 556, 6976),
                new Serv("17.", "17.6.", 556, 6977),
                new Serv("17.", "17.7.", 556, 6978),

                new Serv("18.", "18.1.", 557, 6979),
                new Serv("18.", "18.2.", 557, 6980),
                new Serv("18.", "18.3.", 557, 6981),
                new Serv("18.", "18.4.", 557, 6982),
                new Serv("18.", "18.5.", 557, 6983),

                new Serv("19.", "19.1.", 558, 6984),
                new Serv("19.", "19.2.", 558, 6985),
                new Serv("19.", "19.3.", 558, 6986),
                new Serv("19.", "19.4.", 558, 6987),
                new Serv("19.", "19.5.", 558, 6988),
                new Serv("19.", "19.6.", 558, 6989),
                new Serv("19.", "19.7.", 558, 6990),
                new Serv("19.", "19.8.", 558, 6991),
                new Serv("19.", "19.9.", 558, 6992),
                new Serv("19.", "19.10.", 558, 6993),

                new Serv("20.", "20.1.", 559, 6994),
                new Serv("20.", "20.2.", 559, 6995),
                new Serv("20.", "20.3.", 559, 6996),
                new Serv("20.", "20.4.", 559, 6997),
                new Serv("20.", "20.5.", 559, 6998),
                new Serv("20.", "20.6.", 559, 6999),
                new Serv("20.", "20.7.", 559, 7000),
                new Serv("20.", "20.8.", 559, 7001),
                new Serv("20.", "20.9.", 559, 7002),
                new Serv("20.", "20.10.", 559, 7003),
                new Serv("20.", "20.11.", 559, 7004),
                new Serv("20.", "20.12.", 559, 7005),
                new Serv("20.", "20.13.", 559, 7185),

                new Serv("21.", "21.1.", 560, 7186),
                new Serv("21.", "21.2.", 560, 7187),
                new Serv("21.", "21.3.", 560, 7188),
                new Serv("21.", "21.4.", 560, 7189),
                new Serv("21.", "21.5.", 560, 7190),
                new Serv("21.", "21.6.", 560, 7191),
                new Serv("21.", "21.7.", 560, 7192),

                new Serv("22.", "22.1.", 561, 7006),
                new Serv("22.", "22.2.", 561, 7007),
                new Serv("22.", "22.3.", 561, 7008),
                new Serv("22.", "22.4.", 561, 7009),
                new Serv("22.", "22.5.", 561, 7010),
                new Serv("22.", "22.6.", 561, 7011),
                new Serv("22.", "22.7.", 561, 7012),
                new Serv("22.", "22.8.", 561, 7013),
                new Serv("22.", "22.9.", 561, 7014),
                new Serv("22.", "22.10.", 561, 7015),
                new Serv("22.", "22.11.", 561, 7016),
                new Serv("22.", "22.12.", 561, 7017),

                new Serv("23.", "23.1.", 562, 7018),
                new Serv("23.", "23.2.", 562, 7019),
                new Serv("23.", "23.3.", 562, 7020),
                new Serv("23.", "23.4.", 562, 7021),
                new Serv("23.", "23.5.", 562, 7022),
                new Serv("23.", "23.6.", 562, 7023),
                new Serv("23.", "23.7.", 562, 7024),
                new Serv("23.", "23.8.", 562, 7025),
                new Serv("23.", "23.9.", 562, 7026),
                new Serv("23.", "23.10.", 562, 7027),
                new Serv("23.", "23.11.", 562, 7028),
                new Serv("23.", "23.12.", 562, 7029),
                new Serv("23.", "23.13.", 562, 7030),
                new Serv("23.", "23.14.", 562, 7031),
                new Serv("23.", "23.15.", 562, 7032),
                new Serv("23.", "23.16.", 562, 7033),
                new Serv("23.", "23.17.", 562, 7034),
                new Serv("23.", "23.18.", 562, 7035),
                new Serv("23.", "23.19.", 562, 7036),
                new Serv("23.", "23.20.", 562, 7037),
                new Serv("23.", "23.21.", 562, 7038),
                new Serv("23.", "23.22.", 562, 7039),
                new Serv("23.", "23.23.", 562, 7040),
                new Serv("23.", "23.24.", 562, 7041),
                new Serv("23.", "23.25.", 562, 7042),
                new Serv("23.", "23.26.", 562, 7043),
                new Serv("23.", "23.27.", 562, 7044),
                new Serv("23.", "23.28.", 562, 7045),
                new Serv("23.", "23.29.", 562, 7046),
                new Serv("23.", "23.30.", 562, 7047),
                new Serv("23.", "23.31.", 562, 7048),
                new Serv("23.", "23.32.", 562, 7049),
                new Serv("23.", "23.33.", 562, 7050),
                new Serv("23.", "23.34.", 562, 7051),
                new Serv("23.", "23.35.", 562, 7052),
                new Serv("23.", "23.36.", 562, 7053),

                new Serv("24.", "24.1.", 563, 7054),
                new Serv("24.", "24.2.", 563, 7055),
                new Serv("24.", "24.3.", 563, 7056),
                new Serv("24.", "24.4.", 563, 7057),
                new Serv("24.", "24.5.", 563, 7058),
                new Serv("24.", "24.6.", 563, 7059),
                new Serv("24.", "24.7.", 563, 7060),
                new Serv("24.", "24.8.", 563, 7061),
                new Serv("24.", "24.9.", 563, 7062),
                new Serv("24.", "24.10.", 563, 7063),
                new Serv("24.", "24.11.", 563, 7064),
                new Serv("24.", "24.12.", 563, 7065),
                new Serv("24.", "24.13.", 563, 7066),
                new Serv("24.", "24.14.", 563, 7067),
                new Serv("24.", "24.15.", 563, 7068),
                new Serv("24.", "24.16.", 563, 7069),
                new Serv("24.", "24.17.", 563, 7070),
                new Serv("24.", "24.18.", 563, 7071),
                new Serv("24.", "24.19.", 563, 7072),
                new Serv("24.", "24.20.", 563, 7073),
                new Serv("24.", "24.21.", 563, 7074),
                new Serv("24.", "24.22.", 563, 7075),
                new Serv("24.", "24.23.", 563, 7076),
                new Serv("24.", "24.24.", 563, 7077),
                new Serv("24.", "24.25.", 563, 7078),
                new Serv("24.", "24.26.", 563, 7079),
                new Serv("24.", "24.27.", 563, 7080),
                new Serv("24.", "24.28.", 563, 7081),
                new Serv("24.", "24.29.", 563, 7082),
                new Serv("24.", "24.30.", 563, 7083),
                new Serv("24.", "24.31.", 563, 7084),
                new Serv("24.", "24.32.", 563, 7193),
                new Serv("8.", null, 547, null),

                new Serv("25.", "25.1.", 564, 7085),
                new Serv("25.", "25.2.", 564, 7086),
                new Serv("25.", "25.3.", 564, 7087),
                new Serv("25.", "25.4.", 564, 7088),
                new Serv("25.", "25.5.", 564, 7089),
                new Serv("25.", "25.6.", 564, 7090),
                new Serv("25.", "25.7.", 564, 7091),
                new Serv("25.", "25.8.", 564, 7092),

                new Serv("26.", "26.1.", 565, 7093),
                new Serv("26.", "26.2.", 565, 7094),
                new Serv("26.", "26.3.", 565, 7095),
                new Serv("26.", "26.4.", 565, 7096),
                new Serv("26.", "26.5.", 565, 7097),
                new Serv("26.", "26.6.", 565, 7098),
                new Serv("26.", "26.7.", 565, 7099),
                new Serv("26.", "26.8.", 565, 7100),

                new Serv("27.", "27.1.", 566, 7101),
                new Serv("27.", "27.2.", 566, 7102),
                new Serv("27.", "27.3.", 566, 7103),
                new Serv("27.", "27.4.", 566, 7104),
                new Serv("27.", "27.5.", 566, 7105),
                new Serv("27.", "27.6.", 566, 7106),
                new Serv("27.", "27.7.", 566, 7107),

                new Serv("28.", "28.1.", 567, 7108),
                new Serv("28.", "28.2.", 567, 7109),
                new Serv("28.", "28.3.", 567, 7110),
                new Serv("28.", "28.4.", 567, 7111),
                new Serv("28.", "28.5.", 567, 7112),

                new Serv("29.", "29.1.", 568, 7113),
                new Serv("29.", "29.2.", 568, 7114),
                new Serv("29.", "29.3.", 568, 7115),
                new Serv("29.", "29.4.", 568, 7116),
                new Serv("29.", "29.5.", 568, 7117),
                new Serv("29.", "29.6.", 568, 7118),
                new Serv("29.", "29.7.", 568, 7119),

                new Serv("30.", "30.1.", 569, 7120),
                new Serv("30.", "30.2.", 569, 7121),
                new Serv("30.", "30.3.", 569, 7122),
                new Serv("30.", "30.4.", 569, 7123),
                new Serv("30.", "30.5.", 569, 7124),
                new Serv("30.", "30.6.", 569, 7125),
                new Serv("30.", "30.7.", 569, 7126),
                new Serv("30.", "30.8.", 569, 7127),
                new Serv("30.", "30.9.", 569, 7128),
                new Serv("30.", "30.10.", 569, 7129),
                new Serv("30.", "30.11.", 569, 7130),

                new Serv("31.", "31.1.", 570, 7131),
                new Serv("31.", "31.2.", 570, 7132),
                new Serv("31.", "31.3.", 570, 7133),
                new Serv("31.", "31.4.", 570, 7134),
                new Serv("31.", "31.5.", 570, 7135),

                new Serv("32.", "32.1.", 571, 7136),
                new Serv("32.", "32.2.", 571, 7137),
                new Serv("32.", "32.3.", 571, 7138),
                new Serv("32.", "32.4.", 571, 7139),
                new Serv("32.", "32.5.", 571, 7140),
                new Serv("32.", "32.6.", 571, 7141),
                new Serv("32.", "32.7.", 571, 7142),
                new Serv("32.", "32.8.", 571, 7143),
                new Serv("32.", "32.9.", 571, 7144),
                new Serv("32.", "32.10.", 571, 7145),
                new Serv("32.", "32.11.", 571, 7146),
                new Serv("32.", "32.12.", 571, 7147),
                new Serv("32.", "32.13.", 571, 7148),
                new Serv("32.", "32.14.", 571, 7149),
                new Serv("32.", "32.15.", 571, 7150),

                new Serv("33.", "33.1.", 572, 7151),
                new Serv("33.", "33.1.1.", 572, 7152),
                new Serv("33.", "33.1.2.", 572, 7153),
                new Serv("33.", "33.1.3.", 572, 7154),
                new Serv("33.", "33.1.4.", 572, 7155),
                new Serv("33.", "33.1.5.", 572, 7156),
                new Serv("33.", "33.1.6.", 572, 7157),
                new Serv("33.", "33.1.7.", 572, 7158),
                new Serv("33.", "33.1.8.", 572, 7159),
                new Serv("33.", "33.1.9.", 572, 7160),
                new Serv("33.", "33.1.10.", 572, 7161),
                new Serv("33.", "33.1.11.", 572, 7162),
                new Serv("33.", "33.1.12.", 572, 7163),
                new Serv("33.", "33.1.13.", 572, 7164),
                new Serv("33.", "33.1.14.", 572, 7165),
                new Serv("33.", "33.2.", 572, 7166),
                new Serv("33.", "33.2.1.", 572, 7167),
                new Serv("33.", "33.2.2.", 572, 7168),
                new Serv("33.", "33.2.3.", 572, 7169),
                new Serv("33.", "33.2.4.", 572, 7170),
                new Serv("33.", "33.2.5.", 572, 7171),
                new Serv("33.", "33.2.6.", 572, 7172),
                new Serv("33.", "33.2.7.", 572, 7173),
                new Serv("33.", "33.3.", 572, 7174),
                new Serv("33.", "33.4.", 572, 7175),
                new Serv("33.", "33.5.", 572, 7176),
                new Serv("33.", "33.6.", 572, 7177),
                new Serv("33.", "33.7.", 572, 7178),
                new Serv("33.", "33.8.", 572, 7179),
                new Serv("33.", "33.9.", 572, 7180),
                new Serv("33.", "33.10.", 572, 7181),
                new Serv("33.", "33.11.", 572, 7182),
                new Serv("33.", "33.12.", 572, 7183),
                new Serv("33.", "33.13.", 572, 7184),

                new Serv("34.", null, 573, null),
            };

            private static List<Serv> stroy_3List = new List<Serv> 
            { 
            };

            /// <summary>
            /// For each code, returns the rows whose CatCode equals catCode and whose ServCode
            /// equals the code. In the period-1 SRO 15 table, catCode "14." with code "4510502"
            /// gives only ServId 6169, while the other overload would also return the rows under
            /// "20." and "22.". Repeated codes repeat rows, and unknown codes add nothing.
            /// </summary>
            public static List<Serv> ConvertToServList(int sroId, int periodId, string catCode, string[] services)
            {
                List<Serv> res = new List<Serv>();

                foreach (string code in services)
                {
                    // GetServices returns the shared static list itself. Where(...).ToList copies
                    // the matching references, so res never aliases the table.
                    var servList = GetServices(sroId, periodId);
                    var servList2 = servList.Where(p => p.CatCode == catCode && p.ServCode == code).ToList();
                    res.AddRange(servList2);
                }

                return res;
            }

            /// <summary>
            /// Matches either field, so a top-level code pulls in every row of that category. In
            /// the period-2 SRO 17 table, "1." returns the six rows with CatId 587, while "1.3."
            /// returns just one row. Duplicates are kept.
            /// </summary>
            public static List<Serv> ConvertToServList(int sroId, int periodId, string[] services)
            {
                List<Serv> res = new List<Serv>();

                foreach (string code in services)
                {
                    var servList = GetServices(sroId, periodId);
                    var servList2 = servList.Where(p => (p.CatCode == code || p.ServCode == code)).ToList();
                    res.AddRange(servList2);
                }

                return res;
            }

            /// <summary>
            /// True when any row of the selected table has the value as its CatCode or its
            /// ServCode. The comparison is exact, so "1." and "1.1." are different values.
            /// </summary>
            public static bool IsContainsInServices(int sroId, int periodId, string value)
            {
                var servList = GetServices(sroId, periodId);

                int count = servList.Count(p => p.CatCode == value || p.ServCode == value);

                return (count > 0);
            }

            /// <summary>
            /// Both sides are normalised the same way, then compared with ordinal, case-sensitive
            /// Contains. The result lists codes in WithoutServices order, one for each name found
            /// anywhere in the entry text.
            /// </summary>
            public static List<string> GetLastCategoriesWithoutServices(string entry)
            {
                List<string> lastCategoriesWithoutServices = new List<string>();
                for (int i = 0; i < WithoutServices.Length; ++i)
                {
                    if (entry.Replace(",", "").Replace(".", "").Replace(" ", "").Contains(WithoutServices[i].Replace(",", "").Replace(".", "").Replace(" ", "")))
                    {
                        lastCategoriesWithoutServices.Add(WithoutServiceCodes[i]);
                    }
                }
                return lastCategoriesWithoutServices;
            }

            /// <summary>
            /// True when at least one name from WithoutServices appears in the normalised entry.
            /// </summary>
            public static bool ContainsLastCategoriesWithoutServices(string entry)
            {
                return (GetLastCategoriesWithoutServices(entry).Count > 0);
            }

            /// <summary>
            /// Keeps the input order and any duplicates, and checks each code against both columns
            /// of the table.
            /// </summary>
            public static List<string> NotContainsInServices(int sroId, int periodId, string[] services)
            {
                return services.Where(p => !IsContainsInServices(sroId, periodId, p)).ToList();
            }

            /// <summary>
            /// Appends one "INN&lt;tab&gt;code" line to the caller's list for each code the table
            /// does not know. The list is changed in place and nothing is returned.
            /// </summary>
            public static void AddNotContains(int sroId, int periodId, string inn, List<string> notMatches, List<string> services)
            {
                notMatches.AddRange(NotContainsInServices(sroId, periodId, services.ToArray()).Select(p => string.Format("{0}\t{1}", inn, p)).ToList());
            }

            /// <summary>
            /// True when no code falls outside WithoutServiceCodes, which also makes an empty array
            /// true. For example, {"11.","13."} gives true and {"11.","12."} gives false.
            /// </summary>
            public static bool AllContainsInWithoutServiceCodes(string[] serviceCodes)
            {
                return (serviceCodes.Count(p => (WithoutServiceCodes.Count(q => q == p) == 0)) == 0);
            }

            /// <summary>
            /// Chooses the table by period first and then by SRO. An unsupported combination throws
            /// NotImplementedException. Each call returns the same list instance, so callers must
            /// only read it.
            /// </summary>
            public static List<Serv> GetServices(int sroId, int periodId)
            {
                switch (periodId)
                {
                    case 1:
                        switch (sroId)
                        {
                            case 15: return stroyList;
                            case 17: return geoList;
                            case 18: return proektList;
                            default: throw new NotImplementedException();
                        }
                    case 2:
                        switch (sroId)
                        {
                            case 15: return stroy_nList;
                            case 17: return geo_nList;
                            case 18: return proekt_nList;
                            default: throw new NotImplementedException();
                        }
                    case 3:
                        switch (sroId)
                        {
                            case 15: return stroy_3List;
                            case 17: return geo_3List;
                            // Period 3 for SRO 18 reuses the period-2 table instead of a table of
                            // its own.
                            case 18: return proekt_nList;
                            default: throw new NotImplementedException();
                        }
                    default:
                        throw new NotImplementedException();
                }
            }

            /// <summary>
            /// Reads the file and builds one MemberForm per line that contains at least one
            /// certificate number. entryNumber is increased once per certificate across all lines,
            /// so the caller sees the last number used. notMatches collects "INN&lt;tab&gt;code"
            /// lines for codes or ranges the tables do not know.
            /// </summary>
            public static List<MemberForm> ConvertToForm(string fileName, int sroId, ref int entryNumber, out List<string> notMatches)
            {
                // The file is decoded with Encoding.Default, so it must be in the encoding that
                // resolves to on the running platform.
                string[] strings = File.ReadAllLines(fileName, Encoding.Default);

                notMatches = new List<string>();

                List<MemberForm> list = new List<MemberForm>();

                foreach (string line in strings)
                {
                    // RemoveEmptyEntries drops empty columns, so later columns shift left. Lines
                    // with fewer than two non-empty columns are skipped silently.
                    string[] data = line.Split(new string[] { "\t" }, StringSplitOptions.RemoveEmptyEntries);
                    if (data.Length < 2)
                    {
                        continue;
                    }
                    string INN = data[1];
                    // The first column holds the certificate text, and the second holds the INN.
                    string values = data[0].Trim();

                    MemberForm memberForm = new MemberForm();
                    memberForm.INN = INN.Replace(" ", "");
                    memberForm.EntryApplicationList = new List<EntryApplication>();

                    Regex entryRegex = null;

                    // The three patterns differ only in the letter after the first dash. The
                    // middle group accepts either digits or digits/digits, which is why
                    // FellowNumber can fail to parse.
                    switch (sroId)
                    {
                        case 15://Строй
                            entryRegex = new Regex("СРО-С-\\d*-(\\d*|\\d*/\\d*)-\\d*");
                            break;
                        case 17://Гео
                            entryRegex = new Regex("СРО-И-\\d*-(\\d*|\\d*/\\d*)-\\d*");
                            break;
                        case 18://Проект
                            entryRegex = new Regex("СРО-П-\\d*-(\\d*|\\d*/\\d*)-\\d*");
                            break;
                        default:
                            throw new NotImplementedException();
                    }
                    
                    // Each match is one certificate. Its Value becomes CertificateNumber, and the
                    // matches also act as the split points for the text.
                    var regexMatches = entryRegex.Matches(values);
                    
                    if (regexMatches.Count > 0)
                    {
                        // Index into regexMatches, kept in step with the split pieces so piece i
                        // is paired with match i.
                        int current = 0;

                        // Splitting on the certificate texts leaves the text after each number.
                        // For "N1 a N2 b", the pieces are " a " and " b", paired with N1 and N2.
                        // Pairing by position only lines up when the column starts with a
                        // certificate number.
                        foreach (string item in SplitForMatch(values, regexMatches))
                        {
                            // Increased before it is used, so a caller passing 100 gets "101" for
                            // the first entry.
                            entryNumber++;

                            // Throws when the split gives more pieces than matches, for example
                            // when text comes before the first certificate number.
                            if (current >= regexMatches.Count)
                            {
                                throw new ArgumentOutOfRangeException();
                            }

                            EntryApplication entryApplication = new EntryApplication();
                            entryApplication.Parent = memberForm;
                            entryApplication.SROId = sroId;
                            entryApplication.EntryNumber = entryNumber.ToString();

                            entryApplication.CertificateNumber = regexMatches[current].Value;

                            // Only the text after this certificate number is checked, lower-cased,
                            // so the exclusion word affects just this entry.
                            if (!item.ToLower().Contains("исключен"))
                            {
                                #region Обычный

                                // Finds a non-digit, one to three digits, then a character that is
                                // neither a digit nor a period, and inserts a period before that
                                // last character. So " 5 " becomes " 5. " and "(12)" becomes
                                // "(12.)". Matches do not overlap: in " 5 6 " only the 5 is fixed,
                                // because the space after it is consumed.
                                Regex fixRegex = new Regex("[^\\d]\\d{1,3}[^.\\d]");
                                string fixedString = fixRegex.Replace(item, new System.Text.RegularExpressions.MatchEvaluator(ReplaceMatch));

                                // Removes everything from each "(" up to the next ")", then
                                // removes all ")". For example, "12. (note) 4510214" becomes "12.
                                // 4510214". An unclosed "(" removes the rest of the text.
                                Regex maskRegex = new Regex("\\([^\\)]*");
                                string r = maskRegex.Replace(fixedString, new System.Text.RegularExpressions.MatchEvaluator(ReplaceMatchToEmpty)).Replace(")", "");

                                // Finds top-level codes such as " 12. ". A space is required on
                                // both sides, so a code at the very start or end of the text, or
                                // one followed by punctuation, is not found.
                                Regex servicesRegex = new Regex(" \\d{1,3}\\. ");
                                // Two seven-digit codes joined by an en dash (U+2013, not a
                                // hyphen), with optional spaces around it. Groups 1 and 2 hold the
                                // start and end codes.
                                Regex catDiapazonRegex = new Regex("(\\d{7}) *\\– *(\\d{7})");
                                // Matches any seven-digit run, including both ends of every range.
                                // The range handling below therefore removes and then re-adds the
                                // endpoints.
                                Regex catRegex = new Regex("\\d{7}");
                                // Dotted codes with four, three or two levels. The alternatives
                                // are tried in that order, so "33.1.2." is taken whole instead of
                                // stopping at "33.1.". A single-level code like "5." is not
                                // matched.
                                Regex catTypeRegex = new Regex("\\d{1,3}\\.\\d{1,3}\\.\\d{1,3}\\.\\d{1,3}\\.|\\d{1,3}\\.\\d{1,3}\\.\\d{1,3}\\.|\\d{1,3}\\.\\d{1,3}\\.");

                                var dia = catDiapazonRegex.Matches(r);
                                var css = catRegex.Matches(r);
                                var gcs = catTypeRegex.Matches(r);
                                var ss = servicesRegex.Matches(r);

                                // Holds the accepted codes in the order they were found. In the
                                // construction branch, its positions line up with the split pieces
                                // through n.
                                List<string> services = new List<string>();

                                // Non-excluded entries always get a list here, even if nothing is
                                // matched later. The null and Count checks in the SQL builders
                                // rely on this.
                                entryApplication.Categories = new List<Serv>();

                                // Value requires the certificate to carry a parseable date. When
                                // it does not, DecisionDate is null, Value throws
                                // InvalidOperationException, and the rest of the file is not
                                // converted.
                                if (entryApplication.DecisionDate.Value < new DateTime(2010, 7, 1))
                                {
                                    entryApplication.PeriodId = 1;

                                    // For SRO 15 in period 1, the text is read as a code followed
                                    // by the seven-digit codes and ranges that belong to it, so
                                    // codes are matched within their category.
                                    if (sroId == 15)
                                    {
                                        // Only dotted codes known to the table become separators.
                                        // Unknown codes are reported on the next line and do not
                                        // split the text.
                                        services.AddRange(gcs.OfType<Match>().Select(p => p.Value).Where(p => IsContainsInServices(entryApplication.SROId, entryApplication.PeriodId, p)));

                                        AddNotContains(entryApplication.SROId, entryApplication.PeriodId, INN, notMatches, gcs.OfType<Match>().Select(p => p.Value).ToList());

                                        // Piece 0 is the text before the first known code and is
                                        // skipped. Take(services.Count) pairs each following piece
                                        // with services[n], in order.
                                        var array = r.Trim().Split(services.ToArray(), StringSplitOptions.None);
                                        int n = 0;
                                        foreach (string i in array.Skip(1).Take(services.Count))
                                        {
                                            var s2 = catDiapazonRegex.Matches(i);
                                            var s3 = catRegex.Matches(i);

                                            // A piece with no seven-digit codes names a bare
                                            // category. It is accepted only if its code is in
                                            // WithoutServiceCodes; in that case First takes the
                                            // category row, because those categories have only one
                                            // row.
                                            if ((s2.Count == 0) && (s3.Count == 0))
                                            {
                                                if (!WithoutServiceCodes.Contains(services[n]))
                                                {
                                                    // n must also advance on this early exit, because
                                                    // the n++ at the end of the loop is skipped by
                                                    // continue. Without it, every later piece would be
                                                    // paired with the wrong code.
                                                    n++;
                                                    continue;
                                                }
                                                entryApplication.Categories.Add(GetServices(entryApplication.SROId, entryApplication.PeriodId).First(p => p.CatCode == services[n]));
                                            }
                                            else
                                            {
                                                var s4 = s3.OfType<Match>().Select(p => p.Value);

                                                // Single seven-digit codes known anywhere in the
                                                // table. Category scoping happens later, in
                                                // ConvertToServList.
                                                var fs = s4.Where(p => IsContainsInServices(entryApplication.SROId, entryApplication.PeriodId, p)).ToList();

                                                // Reports every seven-digit code the table lacks,
                                                // range endpoints included.
                                                AddNotContains(entryApplication.SROId, entryApplication.PeriodId, INN, notMatches, s3.OfType<Match>().Select(p => p.Value).ToList());

                                                foreach (Match s5 in s2)
                                                {
                                                    int s6 = 0;
                                                    // Both groups are exactly seven digits, so the parse
                                                    // succeeds for any match. The throw only protects
                                                    // the conversion.
                                                    if (!Int32.TryParse(s5.Groups[1].Value, out s6))
                                                    {
                                                        throw new ArgumentOutOfRangeException();
                                                    }
                                                    int s7 = 0;
                                                    if (!Int32.TryParse(s5.Groups[2].Value, out s7))
                                                    {
                                                        throw new ArgumentOutOfRangeException();
                                                    }

                                                    // Fixed substitutions of specific start values, one
                                                    // of them only for a single INN. They run before the
                                                    // order check, so the rewritten start is the one
                                                    // that gets validated and expanded.
                                                    if (s6 == 5201151)
                                                    {
                                                        s6 = 4520151;
                                                    }

                                                    if ((INN == "6916012975") && (s6 == 4520141) && (s7 == 4220143))
                                                    {
                                                        s6 = 4220141;
                                                    }

                                                    if ((s6 == 5304274) && (s7 == 4530276))
                                                    {
                                                        s6 = 4530274;
                                                    }

                                                    // A range whose start is above its end stops the
                                                    // whole conversion with ArgumentOutOfRangeException.
                                                    if (s6 > s7)
                                                    {
                                                        throw new ArgumentOutOfRangeException();
                                                    }

                                                    // catRegex also matched both endpoints as single
                                                    // codes. List.Remove drops the first copy of each,
                                                    // and the loop below adds them back if the range is
                                                    // valid.
                                                    fs.Remove(s6.ToString());
                                                    fs.Remove(s7.ToString());

                                                    // If either endpoint is unknown, the whole range is
                                                    // reported as "INN<tab>start-end" and contributes no
                                                    // codes.
                                                    if (!IsContainsInServices(entryApplication.SROId, entryApplication.PeriodId, s6.ToString()) || (!IsContainsInServices(entryApplication.SROId, entryApplication.PeriodId, s7.ToString())))
                                                    {
                                                        notMatches.Add(string.Format("{0}\t{1}-{2}", INN, s6, s7));
                                                    }
                                                    else
                                                    {
                                                        // Every integer between the endpoints that exists as
                                                        // a code is added. For example, 4510301–4510307 adds
                                                        // seven codes, all under category "2.". A number
                                                        // inside the range that is missing from the table is
                                                        // skipped without being reported.
                                                        for (int i2 = s6; i2 < (s7 + 1); ++i2)
                                                        {
                                                            if (IsContainsInServices(entryApplication.SROId, entryApplication.PeriodId, i2.ToString()))
                                                            {
                                                                fs.Add(i2.ToString());
                                                            }
                                                        }
                                                    }
                                                }

                                                // The category-scoped overload keeps only rows under
                                                // services[n], so codes that appear in several
                                                // categories resolve to the right CatId.
                                                entryApplication.Categories.AddRange(ConvertToServList(entryApplication.SROId, entryApplication.PeriodId, services[n], fs.ToArray()));
                                            }

                                            // Moves to the code that goes with the next piece.
                                            n++;
                                        }
                                    }
                                    else
                                    {
                                        // For the other SROs in period 1, only top-level codes are
                                        // used. With the one-argument overload, each code pulls
                                        // the category rows, which in these tables are single rows
                                        // with a null ServId.
                                        var s4 = ss.OfType<Match>().Select(p => p.Value.Trim()).Where(p => IsContainsInServices(entryApplication.SROId, entryApplication.PeriodId, p)).ToList();
                                        services.AddRange(s4);
                                        AddNotContains(entryApplication.SROId, entryApplication.PeriodId, INN, notMatches, ss.OfType<Match>().Select(p => p.Value.Trim()).ToList());

                                        entryApplication.Categories.AddRange(ConvertToServList(entryApplication.SROId, entryApplication.PeriodId, services.ToArray()));
                                    }
                                }
                                else
                                {
                                    // Period 2 runs up to the second cutoff date. Anything on or
                                    // after it is period 3.
                                    if (entryApplication.DecisionDate.Value < new DateTime(2011, 2, 23))
                                    {
                                        entryApplication.PeriodId = 2;
                                    }
                                    else
                                    {
                                        entryApplication.PeriodId = 3;
                                    }

                                    // Dotted sub-codes and top-level codes are both looked up in
                                    // the period table. Results are concatenated without removing
                                    // duplicates, so a text that has both "4." and "4.2." yields
                                    // the 4.2 row twice.
                                    var s4 = gcs.OfType<Match>().Select(p => p.Value.Trim()).Where(p => IsContainsInServices(entryApplication.SROId, entryApplication.PeriodId, p)).ToList();
                                    var s5 = ss.OfType<Match>().Select(p => p.Value.Trim()).Where(p => IsContainsInServices(entryApplication.SROId, entryApplication.PeriodId, p)).ToList();

                                    s4.AddRange(s5);

                                    services.AddRange(s4);

                                    // Unknown top-level codes and unknown dotted codes are both
                                    // reported to notMatches, top-level ones first.
                                    AddNotContains(entryApplication.SROId, entryApplication.PeriodId, INN, notMatches, ss.OfType<Match>().Select(p => p.Value.Trim()).ToList());
                                    AddNotContains(entryApplication.SROId, entryApplication.PeriodId, INN, notMatches, gcs.OfType<Match>().Select(p => p.Value.Trim()).ToList());

                                    // The one-argument overload expands top-level codes to their
                                    // whole category and maps each dotted code to its own row.
                                    entryApplication.Categories.AddRange(ConvertToServList(entryApplication.SROId, entryApplication.PeriodId, services.ToArray()));
                                }
                                #endregion
                            }
                            else
                            {
                                // Excluded entries skip all code parsing, so Categories stays
                                // null.
                                entryApplication.IsExcluded = true;

                                // Uses nullable comparisons instead of Value, so a null
                                // DecisionDate does not throw here. Both comparisons are then
                                // false, and the expression yields period 3.
                                entryApplication.PeriodId = (!(entryApplication.DecisionDate < new DateTime(2010, 7, 1)) ? ((entryApplication.DecisionDate < new DateTime(2011, 2, 23)) ? 2 : 3) : 1);
                            }

                            // The type depends on the list size before this entry is added. If the
                            // first entry is excluded, it takes 4 and the next one gets 5, so such
                            // a form has no TypeId 1 entry.
                            if (entryApplication.IsExcluded)
                            {
                                entryApplication.TypeId = 4;
                            }
                            else if (memberForm.EntryApplicationList.Count == 0)
                            {
                                entryApplication.TypeId = 1;//Обычная
                            }
                            else
                            {
                                entryApplication.TypeId = 5;//Корректирующая
                            }

                            // Adding after TypeId is set keeps the Count check above relative to
                            // the entries before this one.
                            memberForm.EntryApplicationList.Add(entryApplication);

                            // Keeps the match index in step with the piece loop for the next
                            // certificate.
                            current++;
                        }

                        // Reached only when the line had at least one certificate number. A line
                        // without one produces no form and does not advance entryNumber.
                        list.Add(memberForm);
                    }
                }

                return list;
            }
        }

        /// <summary>
        /// One workbook row: columns A to E as text, F as the registration date and G as the SRO
        /// id.
        /// </summary>
        public class RegistrationDateInfo
        {
            public string Name { get; set; }

            public string FinLeader { get; set; }

            public string Address { get; set; }

            public string Contact { get; set; }

            public string FinContact { get; set; }

            public DateTime? RegistrationDate { get; set; }

            public int? SROId { get; set; }
        }

        #region privateMethods

        /// <summary>
        /// Uses the trimmed match texts as separators and removes empty pieces. When two
        /// certificate numbers are adjacent, the piece between them disappears and later pieces no
        /// longer line up with their matches.
        /// </summary>
        private static string[] SplitForMatch(string entry, MatchCollection matchCollection)
        {
            return entry.Split(matchCollection.OfType<Match>().Select(p => p.Value.Trim()).ToArray(), StringSplitOptions.RemoveEmptyEntries);
        }

        private static string[] SelectValues(MatchCollection matchCollection)
        {
            return matchCollection.OfType<Match>().Select(p => p.Value.Trim()).ToArray();
        }
        #endregion

        /// <summary>
        /// Получить строку с инсертами заявок изыскательской организации
        /// </summary>
        /// <param name="filename">Путь к файлу</param>
        /// <param name="entryApplicationNumber">Приблизительный номер заявки для экземпляра-продолжения</param>
        /// <returns>Строка с инсерт запросами</returns>
        public static string GetEntryApplicationsGEOInserts(string filename, ref int entryApplicationNumber)
        {
            List<string> notMatches;
            // SRO 17 selects the regex with that letter and the SRO 17 tables. The entry counter
            // passed by ref continues from the caller's value.
            var forms = ServiceBD.ConvertToForm(filename, 17, ref entryApplicationNumber, out notMatches);

            // Declares the three variables once for the whole script. Each form's statements
            // assign and read them in turn, so the header must come before all of them.
            string result = "declare @sromemberFormId int\r\ndeclare @entryapplicationId int\r\ndeclare @memberFellowId int\r\n";

            for (int i = 0; i < forms.Count; ++i)
            {
                // Each form's text is followed by a line break, so the next form's select starts
                // on a new line.
                result += forms[i].GenerateInserts() + "\r\n";
            }

            // The script is also written to a fixed file, replacing earlier contents. The GEO,
            // Proekt and Stroy builders all write to the same file, so only the last run remains
            // there.
            System.IO.File.WriteAllText(@"c:\batch_1.sql", result);

            return result;
        }

        /// <summary>
        /// Получить строку с инсертами заявок проектной организации
        /// </summary>
        /// <param name="filename">Путь к файлу</param>
        /// <param name="entryApplicationNumber">Приблизительный номер заявки для экземпляра-продолжения</param>
        /// <returns>Строка с инсерт запросами</returns>
        public static string GetEntryApplicationsProektInserts(string filename, ref int entryApplicationNumber)
        {
            List<string> notMatches;
            // SRO 18 selects the design regex and tables. The rest of the process matches the
            // other two builders.
            var forms = ServiceBD.ConvertToForm(filename, 18, ref entryApplicationNumber, out notMatches);

            string result = "declare @sromemberFormId int\r\ndeclare @entryapplicationId int\r\ndeclare @memberFellowId int\r\n";

            for (int i = 0; i < forms.Count; ++i)
            {
                result += forms[i].GenerateInserts() + "\r\n";
            }

            // Writes to the same fixed file as the other two builders and overwrites their output.
            System.IO.File.WriteAllText(@"c:\batch_1.sql", result);

            return result;
        }

        /// <summary>
        /// Получить строку с инсертами заявок строительной организации
        /// </summary>
        /// <param name="filename">Путь к файлу</param>
        /// <param name="entryApplicationNumber">Приблизительный номер заявки для экземпляра-продолжения</param>
        /// <returns>Строка с инсерт запросами</returns>
        public static string GetEntryApplicationsStroyInserts(string filename, ref int entryApplicationNumber)
        {
            List<string> notMatches;
            // SRO 15 is the only SRO that goes through the category-scoped seven-digit parsing for
            // period-1 entries.
            var forms = ServiceBD.ConvertToForm(filename, 15, ref entryApplicationNumber, out notMatches);
            string result = "declare @sromemberFormId int\r\ndeclare @entryapplicationId int\r\ndeclare @memberFellowId int\r\n";

            for (int i = 0; i < forms.Count; ++i)
            {
                result += forms[i].GenerateInserts() + "\r\n";
            }

            // Writes to the same fixed file as the other builders and replaces whatever was there.
            System.IO.File.WriteAllText(@"c:\batch_1.sql", result);

            return result;
        }

        /// <summary>
        /// Regex.Replace calls the evaluator only for successful matches, so this always deletes
        /// the matched text.
        /// </summary>
        private static string ReplaceMatchToEmpty(Match match)
        {
            if (match.Success)
            {
                return string.Empty;
            }
            return match.Value;
        }

        /// <summary>
        /// Inserts a period before the last character of the match. For example, " 7," becomes "
        /// 7.,". The character after the digits is kept, so surrounding spacing is preserved.
        /// </summary>
        private static string ReplaceMatch(Match match)
        {
            if (match.Success)
            {
                return match.Value.Substring(0, match.Value.Length - 1) + "." + match.Value.Substring(match.Value.Length - 1, 1);
            }
            return match.Value;
        }

        /// <summary>
        /// Decodes the file as Windows-1251 and closes the reader when the using block ends, even
        /// if reading fails.
        /// </summary>
        private static string ReturnString(string fileName)
        {
            using (StreamReader sr = new StreamReader(fileName, Encoding.GetEncoding(1251)))
            {
                return sr.ReadToEnd();
            }
        }

        /// <summary>
        /// Builds period-1 category and service inserts from a text list. A trimmed line longer
        /// than seven characters is a category "code text"; a shorter line is a service code, so a
        /// seven-digit code counts as a service. The range counters are passed by ref so numbering
        /// continues across calls.
        /// </summary>
        private static string GetBatch(string fileName, bool withServices, ref int categoryRange, ref int serviceRange, int companyId)
        {
            string content = ReturnString(fileName);
            // Empty entries are removed, and whitespace-only lines are also skipped by the check
            // below.
            string[] strings = content.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            string result = string.Empty;
            foreach (string item in strings)
            {
                string trimmedItem = item.Trim();
                if (!string.IsNullOrEmpty(trimmedItem))
                {
                    if (trimmedItem.Length > 7)
                    {
                        categoryRange++;
                        // The code is everything before the first space, and the text is the rest.
                        // For example, "1. Some text:" gives code "1." and text "Some text:".
                        string code = trimmedItem.Substring(0, trimmedItem.IndexOf(" ")).Trim();
                        string text = trimmedItem.Substring(trimmedItem.IndexOf(" "), trimmedItem.Length - trimmedItem.IndexOf(" ")).Trim();

                        // A trailing colon is replaced with a period, so "Some text:" is stored as
                        // "Some text.".
                        if (text[text.Length - 1] == ':')
                        {
                            text = text.Substring(0, text.Length - 1) + ".";
                        }

                        result += string.Format("INSERT INTO [dbo].[T_ServiceCategory] ([ChangeUserId], [ChangeDate], [Code], [FullName], [CompanyId], [Range], [PeriodId]) VALUES (35,getdate(), '{0}', '{1}', {2}, {3}, 1)\r\n", code.Replace("'", "''"), text.Replace("'", "''"), companyId, categoryRange);

                        // Stores the new category id in @categoryId so the service lines after it
                        // attach to this category. The caller must declare @categoryId, as
                        // CreateInsertLastServices does.
                        if (withServices)
                        {
                            result += "set @categoryId = @@identity\r\n";
                        }
                    }
                    else
                    {
                        serviceRange++;
                        // The service row takes the current @categoryId, which is the last
                        // category inserted before it in the same batch. The full name is an empty
                        // string.
                        result += string.Format("INSERT INTO [dbo].[T_Service] ([ChangeUserId], [ChangeDate], [Code], [FullName], [ServiceCategoryId], [CompanyId], [Range]) VALUES (35, getdate(), '{0}', '', @categoryId, {1}, {2})\r\n", trimmedItem.Replace("'", "''"), companyId, serviceRange);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Delegates to HashHelper.ComputeHash and returns its result unchanged.
        /// </summary>
        public static string GetHash(string pwd)
        {

            return HashHelper.ComputeHash(pwd);

        }

        public static string CreateInsertLastServices()
        {
            string text = "declare @categoryId int\r\n";

            return text;
        }

        /// <summary>
        /// Builds period-2 category and service inserts. A line containing "&lt;*&gt;" sets
        /// IsDangerous to 1, and a leading "№" is stripped. A code with exactly one period is a
        /// category; any other code is a service under the last category before it.
        /// </summary>
        private static string GetNewBatch(string fileName, bool withServices, ref int categoryRange, ref int serviceRange, int companyId)
        {
            string content = ReturnString(fileName);
            string[] strings = content.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            string result = string.Empty;
            foreach (string item in strings)
            {
                string trimmedItem = item.Trim();
                if (!string.IsNullOrEmpty(trimmedItem))
                {
                    // The flag is taken before any trimming, so "<*>" anywhere in the line marks
                    // the row.
                    bool flag = trimmedItem.Contains("<*>");

                    if (trimmedItem.Substring(0, 1) == "№")
                    {
                        trimmedItem = trimmedItem.Substring(1, trimmedItem.Length - 1).Trim();
                    }

                    int ind = trimmedItem.IndexOf(" ");

                    // If there is no space, or the first space comes after the character following
                    // the last period, the code is cut just after the last period. For example,
                    // "1.2.Text here" gives code "1.2." and text "Text here".
                    if ((ind == -1) || (trimmedItem.LastIndexOf(".") != -1) && (ind > (trimmedItem.LastIndexOf(".") + 1)))
                    {
                        ind = trimmedItem.LastIndexOf(".") + 1;
                    }
                    
                    string code = trimmedItem.Substring(0, ind).Trim();
                    string text = trimmedItem.Substring(ind, trimmedItem.Length - ind).Trim();

                    // "12." has one period and becomes a category; "12.3." or "33.1.2." has more
                    // and becomes a service.
                    if (code.ToCharArray().Count(p => p == '.') == 1)
                    {
                        categoryRange++;

                        if (text[text.Length - 1] == ':')
                        {
                            text = text.Substring(0, text.Length - 1) + ".";
                        }

                        if (flag)
                        {
                            result += string.Format("INSERT INTO [dbo].[T_ServiceCategory] ([ChangeUserId], [ChangeDate], [Code], [FullName], [CompanyId], [Range], [PeriodId], [IsDangerous]) VALUES (35,getdate(), '{0}', '{1}', {2}, {3}, 2, 1)\r\n", code.Replace("'", "''"), text.Replace("'", "''"), companyId, categoryRange);
                        }
                        else
                        {
                            result += string.Format("INSERT INTO [dbo].[T_ServiceCategory] ([ChangeUserId], [ChangeDate], [Code], [FullName], [CompanyId], [Range], [PeriodId]) VALUES (35,getdate(), '{0}', '{1}', {2}, {3}, 2)\r\n", code.Replace("'", "''"), text.Replace("'", "''"), companyId, categoryRange);
                        }

                        // The category id is captured only when services follow, so the service
                        // inserts after it link to this category.
                        if (withServices)
                        {
                            result += "set @categoryId = @@identity\r\n";
                        }
                    }
                    else
                    {
                        // Service numbering is shared across all categories and, through the ref
                        // parameter, across calls.
                        serviceRange++;
                        if (flag)
                        {
                            result += string.Format("INSERT INTO [dbo].[T_Service] ([ChangeUserId], [ChangeDate], [Code], [FullName], [ServiceCategoryId], [CompanyId], [Range], [IsDangerous]) VALUES (35, getdate(), '{0}', '{1}', @categoryId, {2}, {3}, 1)\r\n", code.Replace("'", "''"), text.Replace("'", "''"), companyId, serviceRange);
                        }
                        else
                        {
                            result += string.Format("INSERT INTO [dbo].[T_Service] ([ChangeUserId], [ChangeDate], [Code], [FullName], [ServiceCategoryId], [CompanyId], [Range]) VALUES (35, getdate(), '{0}', '{1}', @categoryId, {2}, {3})\r\n", code.Replace("'", "''"), text.Replace("'", "''"), companyId, serviceRange);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Processes the construction, design and survey lists in that order, with company ids 15,
        /// 18 and 17. Both range counters start at 1000 and continue across all three files, so
        /// numbering never restarts between them.
        /// </summary>
        public static string CreateInsertNewServices()
        {
            int sroGeoCategoryRange = 1000;
            int sroGeoServiceRange = 1000;

            // Declared once, before all three batches, because each batch assigns @categoryId and
            // its service rows read it.
            string text = "declare @categoryId int\r\n";

            text += GetNewBatch(@"C:\Documents and Settings\clerk\Мои документы\СРО\Загрузки\АТОМ\Новые работы\Строй.txt", true, ref sroGeoCategoryRange, ref sroGeoServiceRange, 15);
            text += GetNewBatch(@"C:\Documents and Settings\clerk\Мои документы\СРО\Загрузки\АТОМ\Новые работы\Проект.txt", true, ref sroGeoCategoryRange, ref sroGeoServiceRange, 18);
            text += GetNewBatch(@"C:\Documents and Settings\clerk\Мои документы\СРО\Загрузки\АТОМ\Новые работы\ГЕО.txt", true, ref sroGeoCategoryRange, ref sroGeoServiceRange, 17);

            return text;
        }

        /// <summary>
        /// Copies each RegistrationDateInfo to the temporary entity. FinLeader goes to FinDirector,
        /// and the other fields keep their names.
        /// </summary>
        public static List<T_Temp_SROMemberFormRegistration> ReadSROMemberFormRegistrationFromExcel()
        {
            return
                ReadRegistrationDateFromExcel().Select(s => new T_Temp_SROMemberFormRegistration
                                                                {
                                                                    Name = s.Name,
                                                                    FinDirector = s.FinLeader,
                                                                    Address = s.Address,
                                                                    Contact = s.Contact,
                                                                    FinContact = s.FinContact,
                                                                    RegistrationDate = s.RegistrationDate,
                                                                    SROId = s.SROId,
                                                                }).ToList();

        }

        private static List<RegistrationDateInfo> ReadRegistrationDateFromExcel()
        {
            var list = new List<RegistrationDateInfo>();

            // Reads the workbooks in the order 15, 18, 17, and the combined list keeps that order.
            list.AddRange(ReadSRORegistrationDateFromExcel(15));
            list.AddRange(ReadSRORegistrationDateFromExcel(18));
            list.AddRange(ReadSRORegistrationDateFromExcel(17));

            return list;
        }

        /// <summary>
        /// Opens the workbook for the given SRO and reads rows starting at row 3 until column G is
        /// blank. An unsupported SRO returns an empty list without opening anything.
        /// </summary>
        private static List<RegistrationDateInfo> ReadSRORegistrationDateFromExcel(int sroId)
        {
            var list = new List<RegistrationDateInfo>();

            ExcelHelper excelHelper = new ExcelHelper();

            switch (sroId)
            {
                case 15:
                    excelHelper.OpenDocument("D:\\Operator\\Projects\\Atom\\organization_db_stroy.xlsx");
                    break;
                case 18:
                    excelHelper.OpenDocument("D:\\Operator\\Projects\\Atom\\organization_db_project.xlsx");
                    break;
                case 17:
                    excelHelper.OpenDocument("D:\\Operator\\Projects\\Atom\\organization_db_geo.xlsx");
                    break;
                default:
                    return list;
            }

            bool end = false;
            // Row 3 is the first row read. Rows 1 and 2 are never read.
            int count = 3;

            // The finally block closes the document and the application even when a date or number
            // conversion throws partway through.
            try
            {
            while (!end)
            {
                RegistrationDateInfo item = new RegistrationDateInfo();
                
                item.Name = excelHelper.GetValue("A" + count);
                item.FinLeader = excelHelper.GetValue("B" + count);
                item.Address = excelHelper.GetValue("C" + count);
                item.Contact = excelHelper.GetValue("D" + count);
                item.FinContact = excelHelper.GetValue("E" + count);
                
                string helper1 = excelHelper.GetValue("F" + count);
                string helper2 = excelHelper.GetValue("G" + count);
                
                // A whitespace-only cell counts as empty. Otherwise Convert.ToDateTime parses with
                // the current culture and throws on text it cannot read.
                if (!string.IsNullOrEmpty(helper1) && !string.IsNullOrEmpty(helper1.Trim()))
                {
                    item.RegistrationDate = Convert.ToDateTime(helper1.Trim());
                }
                else
                {
                    item.RegistrationDate = null;
                }

                if (!string.IsNullOrEmpty(helper2) && !string.IsNullOrEmpty(helper2.Trim()))
                {
                    // Convert.ToInt32 throws on non-numeric text, which goes straight to the
                    // finally block and drops the rows read so far.
                    item.SROId = Convert.ToInt32(helper2.Trim());
                }
                else
                {
                    item.SROId = null;
                }

                // The first row with no SRO id ends the sheet. Rows with an SRO id but empty other
                // cells are still added.
                if (item.SROId.HasValue)
                {
                    list.Add(item);
                    count++;
                }
                else
                {
                    end = true;
                }
            }

            }
            finally
            {
                excelHelper.CloseDocument();
                excelHelper.CloseApplication();
            }

            return list;
        }
    }
}
