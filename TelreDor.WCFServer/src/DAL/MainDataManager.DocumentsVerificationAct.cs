/*
 * Builds the XML data for the document-verification act template from one verification record.
 * GetActVerificationDocumentsReportData follows the verification to its entry application, the
 * applicant's member form and the SRO company, and takes the expert from the data context's
 * current user. Notes raised during the verification are split into two numbered lists by whether
 * their document type is required; each list falls back to a single no-defects row when empty. The
 * lists become tables 2 and 4 of the template, alongside paired check-mark fields for each yes/no
 * result, and the serialized XML is returned.
 */
namespace TelreDor.WCFServer.DAL
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;
    using System.Transactions;
    using System.Xml.Linq;
    using System.Xml.Schema;

    using TelreDor.Common.Core;
    using TelreDor.Common.Core.Attributes;
    using TelreDor.Common.Core.Parameters;
    using TelreDor.WCFServer.DAL.Base;
    using TelreDor.WCFServer.DataContracts;
    using TelreDor.WCFServer.DataContracts.Base;

    #endregion

    /// <summary>
    ///   Класс, предназначенный для дополнительных дейтвий с базой данных.
    /// </summary>
    public partial class MainDataManager : BaseDataManager<StateEntity, StateEntity>
    {
        /// <summary>
        /// Получение данных для проверки документов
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
        private string GetActVerificationDocumentsReportData(MainDataClassesDataContext dc, FormParameterList parameters)
        {
            // The id is read without a HasValue check, so the parameter is required. If no
            // verification record matches, a NullReferenceException is thrown instead of returning
            // null as the other template builders do.
            var entryApplicationVerificationDocsId = parameters["EntryApplicationVerificationDocsId"].Parse<int>();

            var verification =
                dc.T_EntryApplicationVerificationDocs.FirstOrDefault(p => p.Id == entryApplicationVerificationDocsId);
            if (verification == null)
            {
                throw new NullReferenceException();
            }

            // The application, member form and SRO company are fetched by id in turn. Their fields
            // are read only when the XML is built.
            var entryApplicationId = verification.EntryApplicationId;
            var application = dc.T_EntryApplication.FirstOrDefault(p => p.Id == entryApplicationId);

            var sroMemberId = application.SROMemberId;
            var sroMember = dc.T_SROMemberForm.FirstOrDefault(p => p.Id == sroMemberId);

            // The expert named in the act is whichever user the data context's UserContext
            // identifies, not a value stored with the verification.
            var expert = dc.T_User.FirstOrDefault(p => p.Id == dc.UserContext.UserId);
            var sroId = application.SROId;
            var company = dc.T_Company.FirstOrDefault(p => p.Id == sroId);

            // Required-document notes are those belonging to this verification whose incoming
            // document links to a document type with IsRequired true. The link is tested through
            // the nested Any subqueries.
            var notes = new List<V_VerificationDocsNotes>();
            notes.AddRange(
                from w in dc.T_EntryApplicationIncomingDocumentsNotes
                where (w.EntryApplicationVerificationDocsId == verification.Id) &&
                      (from a in dc.T_EntryApplicationIncomingDocument
                       where (from p in dc.T_IncomingDocumentsType
                              where (p.Id == a.IncomingDocumentId)
                                    && (p.IsRequired == true)
                              select p).Any()
                             && (a.Id == w.EntryApplicationIncomingDocumentId)
                       select a).Any()
                select new V_VerificationDocsNotes
                           {
                               // IsClosed true shows as "Исправлено"; false or null shows as "Не
                               // исправлено".
                               Note = w.NoteText,
                               Comment = w.NoteCloseText,
                               IsClosedStr = w.IsClosed == true ? "Исправлено" : "Не исправлено"
                           });

            // Numbers the notes in query order, so three notes become "1. ...", "2. ..." and "3.
            // ...".
            int counter = 1;

            foreach (var note in notes)
            {
                note.Note = string.Format("{0}. {1}", counter, note.Note);
                counter++;
            }

            // With no notes, one row saying no defects were found is added, so table 2 always has
            // at least one row.
            if (notes.Count == 0)
            {
                notes.Add(new V_VerificationDocsNotes { Note = "Недостатков не выявлено", Comment = string.Empty, IsClosedStr = string.Empty });
            }

            // The same query for document types with IsRequired false fills the
            // additional-documents list for table 4.
            var notes1 = new List<V_VerificationDocsNotes>();
                notes1.AddRange(
                from w in dc.T_EntryApplicationIncomingDocumentsNotes
                    where (w.EntryApplicationVerificationDocsId == verification.Id) &&
                          (from a in dc.T_EntryApplicationIncomingDocument
                           where (from p in dc.T_IncomingDocumentsType
                                  where (p.Id == a.IncomingDocumentId)
                                        && (p.IsRequired == false)
                                  select p).Any()
                                 && (a.Id == w.EntryApplicationIncomingDocumentId)
                           select a).Any()
                select new V_VerificationDocsNotes
                           {
                               Note = w.NoteText,
                               Comment = w.NoteCloseText,
                               IsClosedStr = w.IsClosed == true ? "Исправлено" : "Не исправлено"
                           });

            // The counter restarts so that the additional list is numbered from 1 on its own.
            counter = 1;

            foreach (var note in notes1)
            {
                note.Note = string.Format("{0}. {1}", counter, note.Note);
                counter++;
            }

            // The same one-row fallback keeps table 4 from being empty.
            if (notes1.Count == 0)
            {
                notes1.Add(new V_VerificationDocsNotes { Note = "Недостатков не выявлено", Comment = string.Empty, IsClosedStr = string.Empty });
            }

            // Each yes/no result is split into two fields so that exactly one gets a check mark:
            // true marks the field ending in 1 and false the field ending in 2. Nullable dates
            // print in long date form, or as empty text when missing.
            var template = "Акт проверки документов.dot";
            var dataDoc = new XElement(
                "template",
                new XAttribute("name", template),
                new XElement("CompanyFullName", sroMember.FullName),
                new XElement("CompanyShortName", sroMember.ShortName),
                new XElement("SROFullName", company.FullName),
                new XElement("SROShortName", company.ShortName),
                new XElement("ExpertFIO", expert.FIO),
                new XElement("Date", verification.Date.Date.ToLongDateString()),
                new XElement("RequiredDocumentsIsMeet1", verification.RequiredDocumentsMatch ? "✓" : " "),
                new XElement("RequiredDocumentsIsMeet2", verification.RequiredDocumentsMatch ? " " : "✓"),
                new XElement("AdditionalDocumentsIsMeet1", verification.NotRequiredDocumentsMatch ? "✓" : " "),
                new XElement("AdditionalDocumentsIsMeet2", verification.NotRequiredDocumentsMatch ? " " : "✓"),
                new XElement("ContactPhoneNumber", !string.IsNullOrEmpty(verification.PPhone) ? verification.PPhone : string.Empty),
                new XElement("ContactPhoneDate", verification.PDate == null ? string.Empty : verification.PDate.Value.ToLongDateString()),
                new XElement("ContactPhoneIsAre1", verification.PIsOk ? "✓" : " "),
                new XElement("ContactPhoneIsAre2", verification.PIsOk ? " " : "✓"),
                new XElement("ContactPhoneExpertNote", !string.IsNullOrEmpty(verification.PExpertNote) ? verification.PExpertNote : string.Empty),
                new XElement("TelegramSendDate", verification.TDateSend == null ? string.Empty : verification.TDateSend.Value.ToLongDateString()),
                new XElement("TelegramGetDate", verification.TDateReceipt == null ? string.Empty : verification.TDateReceipt.Value.ToLongDateString()),
                new XElement("TelegramIsConfirm1", verification.TIsOk ? "✓" : " "),
                new XElement("TelegramIsConfirm2", verification.TIsOk ? " " : "✓"),
                new XElement("TelegramExpertNote", !string.IsNullOrEmpty(verification.TExpertNote) ? verification.TExpertNote : string.Empty),
                new XElement(
                    "table",
                    new XAttribute("number", 2),
                    new XAttribute("IsChangeCellBorderVisible", false),
                    from p in notes
                    select new XElement("rows",
                                        new XElement("NecessarilyDocsFailures", p.Note),
                                        new XElement("Comments", p.Comment ?? ""),
                                        new XElement("IsClosed", p.IsClosedStr ?? ""))),
                new XElement(
                    "table",
                    new XAttribute("number", 4),
                    new XAttribute("IsChangeCellBorderVisible", false),
                    from p in notes1
                    select new XElement("rows",
                                        new XElement("AdditionalDocsFailures", p.Note),
                                        new XElement("Comments", p.Comment ?? ""),
                                        new XElement("IsClosed", p.IsClosedStr ?? ""))),
                new XElement("empty", string.Empty));
            // Tables 2 and 4 hold the required and additional note lists with cell borders flagged
            // off. Null comments and status texts become empty strings, and the template is
            // returned as indented XML text.
            return dataDoc.ToString();
        }
    }
}
