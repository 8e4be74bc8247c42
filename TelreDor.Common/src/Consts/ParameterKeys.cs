/*
 * Collects the string keys under which named settings and identifiers are looked up, and each
 * value is spelled exactly like its constant's name. Const values are copied into each assembly
 * that uses them at build time, so a changed value reaches a caller only after that caller is
 * rebuilt.
 */
namespace TelreDor.Common.Consts
{
    public class ParameterKeys
    {
        /// <summary>
        /// These keys carry the Identity suffix in their text as well as in their names.
        /// </summary>
        public const string EntryApplicationNumberIdentity = "EntryApplicationNumberIdentity";
        public const string SROIncomingDocumentIdIdentity = "SROIncomingDocumentIdIdentity";
        public const string SROWorkerIdIdentity = "SROWorkerIdIdentity";
        public const string SROInsuranceIdIdentity = "SROInsuranceIdIdentity";
        public const string CertificateNumberIdentity = "CertificateNumberIdentity";
        public const string AggreementNumberIdentity = "AggreementNumberIdentity";
        public const string DocumentNumberIdentity = "DocumentNumberIdentity";
        public const string FakeIdIdentity = "FakeIdIdentity";
        public const string ParticipantAgreementIdentity = "ParticipantAgreementIdentity";
        public const string ArbitrationCaseIdentity = "ArbitrationCaseIdentity";
        public const string ArbitrationSessionIdentity = "ArbitrationSessionIdentity";
        public const string PresidiumMeetingIdentity = "PresidiumMeetingIdentity";
        public const string MassMailingIdentity = "MassMailingIdentity";
        /// <summary>
        /// Two parallel groups of mail settings follow, the second prefixed SMTPFinance, and each
        /// has a base key plus login, password, port and SSL keys.
        /// </summary>
        public const string SMTP = "SMTP";
        public const string SMTPLogin = "SMTPLogin";
        public const string SMTPPassword = "SMTPPassword";
        public const string SMTPPort = "SMTPPort";
        public const string SMTPEnableSsl = "SMTPEnableSsl";
        public const string SMTPFinance = "SMTPFinance";
        public const string SMTPFinanceLogin = "SMTPFinanceLogin";
        public const string SMTPFinancePassword = "SMTPFinancePassword";
        public const string SMTPFinancePort = "SMTPFinancePort";
        public const string SMTPFinanceEnableSsl = "SMTPFinanceEnableSsl";
        /// <summary>
        /// Login, password and domain keys for the FAX user.
        /// </summary>
        public const string FAXUserLogin = "FAXUserLogin";
        public const string FAXUserPassword = "FAXUserPassword";
        public const string FAXUserDomain = "FAXUserDomain";
        /// <summary>
        /// Keys for mail body texts.
        /// </summary>
        public const string CompensationMailBody = "CompensationMailBody";
        public const string TaxMailBody = "TaxMailBody";
        public const string VersionNumber = "VersionNumber";
        public const string NPCase = "NPCase";
        public const string MODIApplicationPath = "MODIApplicationPath";
        public const string FeeSignedBillPath = "FeeSignedBillPath";
    }
}
