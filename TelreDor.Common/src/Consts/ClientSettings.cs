/*
 * Holds client-wide settings in two ways: plain static properties that other code assigns and
 * reads back, and read-only getters that look up a key in the application's appSettings section on
 * every access. Each lookup getter first checks that the key is among AllKeys and only then
 * converts the text. Booleans compare the lower-cased text with true, counts go through
 * Convert.ToInt32, and colors go through Color.FromName. A missing key or a conversion exception
 * never escapes: the getter returns a fixed default instead, which is false, 0 or White. The
 * string constants hold the key names, so the getters and any other code that addresses the same
 * entries share one spelling.
 */
#region

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;

#endregion

namespace TelreDor.Common.Consts
{
    /// <summary>
    /// Static only, so every value lives in static state shared by the whole AppDomain: a value one
    /// form assigns is what every other caller reads afterwards.
    /// </summary>
    public static class ClientSettings
    {
        /// <summary>
        /// Plain flag with no logic of its own; it stays false until some caller assigns it.
        /// </summary>
        public static bool IsSettingsInitialize { get; set; }

        /// <summary>
        /// Number of decimal places fed into MoneyFormat; it starts at 0, which yields the format
        /// N0 until a caller assigns a value.
        /// </summary>
        public static int DecimalCount { get; set; }

        /// <summary>
        /// DecimalCount does not look this key up itself; the constant only fixes the spelling of
        /// the entry for code that reads it.
        /// </summary>
        public const string DecimalCountField = "DecimalCount";

        /// <summary>
        /// Held as a long with no unit or range check applied here; it is 0 until assigned.
        /// </summary>
        public static long MaxLinkedDocumentSize { get; set; }

        /// <summary>
        /// Names of the report-server and document-size entries. The matching properties are plain
        /// setters, so these strings only fix the spelling of the entries.
        /// </summary>
        public const string ReportServerLoginField = "ReportServerLogin";
        public const string ReportServerPasswordField = "ReportServerPassword";
        public const string ReportServerUrlField = "ReportServerUrl";
        public const string MaxLinkedDocumentSizeField = "MaxLinkedDocumentSize";

        /// <summary>
        /// Key names for the mail, fax and paging entries. PageRowCountField and
        /// PageEntityCountField are read directly by their getters below; the others pair with
        /// plain assignable properties.
        /// </summary>
        public const string NPCaseField = "NPCase";
        public const string SMTPField = "SMTP";
        public const string SMTPLoginField = "SMTPLogin";
        public const string SMTPPasswordField = "SMTPPassword";
        public const string FaxServerNameField = "FaxServerName";
        public const string PageRowCountField = "PageRowCount";
        public const string PageEntityCountField = "PageEntityCount";
        /// <summary>
        /// Key names for the color getters. Each getter passes its constant both to List.Contains
        /// and to the AppSettings indexer, so the appSettings entry must match the constant
        /// exactly, letter case included, or the getter falls back to White.
        /// </summary>
        public const string InspectionPrescriptionExecutedColorField = "InspectionPrescriptionExecutedColor";
        public const string InspectionPrescriptionNotExecutedColorField = "InspectionPrescriptionNotExecutedColor";

        public const string InspectionConclusionConclusionColorField = "InspectionConclusionConclusionColor";
        public const string InspectionConclusionDocPackColorField = "InspectionConclusionDocPackColor";
        public const string InspectionConclusionWarningColorField = "InspectionConclusionWarningColor";
        public const string InspectionConclusionExclusionOrderColorField = "InspectionConclusionExclusionOrderColor";
        public const string InspectionConclusionSoDStopNotificationColorField = "InspectionConclusionSoDStopNotificationColor";

        /// <summary>
        /// Education program color keys; each one is read by the getter whose name is the
        /// constant's name without the Field suffix.
        /// </summary>
        public const string EducationProgramIsOutsideProgramColorField = "EducationProgramIsOutsideProgramColor";
        public const string EducationProgramWasPublishedColorField = "EducationProgramWasPublishedColor";
        public const string EducationProgramFactEducationAddedColorField = "EducationProgramFactEducationAddedColor";
        public const string EducationProgramSROMemberFormJournalTotalColumnColorField = "EducationProgramSROMemberFormJournalTotalColumnColor";
        public const string EducationProgramSROMemberFormJournalLocalColumnColorField = "EducationProgramSROMemberFormJournalLocalColumnColor";
        public const string EducationProgramSROMemberFormJournalFactColumnColorField = "EducationProgramSROMemberFormJournalFactColumnColor";
        public const string EducationProgramStatusSucceedColorField = "EducationProgramStatusSucceedColor";
        public const string EducationProgramStatusCanceledColorField = "EducationProgramStatusCanceledColor";

        /// <summary>
        /// Neither these keys nor their properties carry a Color suffix, yet each entry is read as
        /// a color name exactly like the ones above.
        /// </summary>
        public const string FeeSignedBillReadyToCreateBillField = "FeeSignedBillReadyToCreateBill";
        public const string FeeSignedBillBillCreatedReadyForSignField = "FeeSignedBillBillCreatedReadyForSign";
        public const string FeeSignedBillSignCreatedReadyForMailField = "FeeSignedBillSignCreatedReadyForMail";
        public const string FeeSignedBillSuccessField = "FeeSignedBillSuccess";
        public const string FeeSignedBillErrorExcelGenerationField = "FeeSignedBillErrorExcelGeneration";
        public const string FeeSignedBillErrorSignField = "FeeSignedBillErrorSign";
        public const string FeeSignedBillErrorMailField = "FeeSignedBillErrorMail";
        public const string FeeSignedBillErrorFeeField = "FeeSignedBillErrorFee";

        /// <summary>
        /// Member-worker keys follow the same pairing rule: one getter per key, with White as its
        /// fallback.
        /// </summary>
        public const string InspectionMemberWorkerCorrectField = "InspectionMemberWorkerCorrect";
        public const string InspectionMemberWorkerFailedField = "InspectionMemberWorkerFailed";
        public const string InspectionMemberWorkerFailedWithChangeMessageField = "InspectionMemberWorkerFailedWithChangeMessage";

        /// <summary>
        /// Plain holders. Unlike the getters below, these never touch the configuration file, and
        /// they return null (or 0 for NPCase) until assigned.
        /// </summary>
        public static string ReportServerLogin { get; set; }

        public static string ReportServerPassword { get; set; }

        public static string ReportServerUrl { get; set; }

        public static int NPCase { get; set; }

        public static string SMTP { get; set; }

        public static string SMTPLogin { get; set; }

        public static string SMTPPassword { get; set; }

        /// <summary>
        /// Switch read live from appSettings on every access rather than stored in a field.
        /// </summary>
        public static bool IsQuicklyClient
        {
            get
            {
                // Contains runs first, so the indexer is reached only for a key that exists, and
                // && returns false at once otherwise. The value is lower-cased before the
                // comparison, so True or TRUE count as true, while 1, yes or an empty value give
                // false.
                return new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains("IsQuicklyClient") &&
                    ConfigurationManager.AppSettings["IsQuicklyClient"].ToLower() == "true";
            }
        }

        /// <summary>
        /// Same rule as IsQuicklyClient applied to the IsDeleteXml entry: a missing key or any
        /// value other than true, in any letter case, gives false.
        /// </summary>
        public static bool IsDeleteXml
        {
            get
            {
                return new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains("IsDeleteXml") &&
                    ConfigurationManager.AppSettings["IsDeleteXml"].ToLower() == "true";
            }
        }

        public static string FaxServerName { get; set; }

        public static string MoneyFormat
        {
            // Builds a standard numeric format string from DecimalCount. With DecimalCount 2 the
            // result is N2, so 1234.5 prints as 1,234.50 under an English culture. Group and
            // decimal separators come from whichever culture the caller formats with.
            get { return "N" + DecimalCount; }
        }

        public static string UploadPath
        {
            // Rebuilt on every call from the application's base directory plus a fixed folder
            // name. Nothing here creates the folder, so a caller that writes to it must not assume
            // it exists.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UploadPath"); }
        }

        public static string DownloadPath
        {
            // Path.Combine inserts a separator only when BaseDirectory lacks a trailing one, so
            // the result is a single well-formed path such as C:\App\DownloadPath either way.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DownloadPath"); }
        }

        public static string TempPath
        {
            // A folder under the application directory, not the system temporary folder that
            // Path.GetTempPath returns.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TempPath"); }
        }

        /// <summary>
        /// The upload manager switches all share one rule: true only when the key is present and
        /// its value lower-cases to true. A missing key means false, so each of these behaviours is
        /// off unless it is configured.
        /// </summary>
        public static bool IsUploadManagerDeactivated
        {
            get
            {
                return new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains("IsUploadManagerDeactivated") &&
                    ConfigurationManager.AppSettings["IsUploadManagerDeactivated"].ToLower() == "true";
            }
        }

        public static bool IsUploadManagerCloseOnClientClose
        {
            get
            {
                return new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains("IsUploadManagerCloseOnClientClose") &&
                    ConfigurationManager.AppSettings["IsUploadManagerCloseOnClientClose"].ToLower() == "true";
            }
        }

        public static bool IsUploadManagerRestartOnClientLogon
        {
            get
            {
                return new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains("IsUploadManagerRestartOnClientLogon") &&
                    ConfigurationManager.AppSettings["IsUploadManagerRestartOnClientLogon"].ToLower() == "true";
            }
        }

        /// <summary>
        /// Page size read from appSettings on every access, falling back to 0.
        /// </summary>
        public static int PageRowCount
        {
            get
            {
                // The key check is exact-case, so a differently cased key is treated like a
                // missing one and goes straight to the 0 fallback.
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(PageRowCountField))
                {
                    try
                    {
                        // Convert.ToInt32 on the raw text: 50 gives 50, and -5 gives -5 because no
                        // range is enforced. The texts abc, an empty value, 12.5 and 3000000000
                        // all throw, and the empty catch swallows the exception.
                        return Convert.ToInt32(ConfigurationManager.AppSettings[PageRowCountField]);
                    }
                    catch
                    {
                    }
                }

                // 0 is the shared result for a missing key and for unparsable text, so callers
                // cannot tell either case apart from an entry that is explicitly set to 0.
                return 0;
            }
        }

        /// <summary>
        /// Same parsing and fallback rules as PageRowCount, applied to the PageEntityCount entry.
        /// </summary>
        public static int PageEntityCount
        {
            get
            {
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(PageEntityCountField))
                {
                    try
                    {
                        return Convert.ToInt32(ConfigurationManager.AppSettings[PageEntityCountField]);
                    }
                    catch
                    {
                    }
                }

                return 0;
            }
        }

        /// <summary>
        /// Every color getter below follows this same shape: if the key is present, its text is
        /// handed to Color.FromName; otherwise the result is White.
        /// </summary>
        public static Color InspectionPrescriptionExecutedColor
        {
            get
            {
                // The key array is copied into a new List on each call, so each access scans every
                // appSettings key. A color read inside a per-row loop repeats that scan for every
                // row.
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(InspectionPrescriptionExecutedColorField))
                {
                    try
                    {
                        // The text is passed through unchanged and without trimming, so the entry
                        // must hold a color name such as LightGreen.
                        return KnownColorOrWhite(Color.FromName(ConfigurationManager.AppSettings[InspectionPrescriptionExecutedColorField]));
                    }
                    catch
                    {
                    }
                }

                // White is returned when the key is missing, the lookup inside the try throws, or
                // the text is not a known color name.
                return Color.White;
            }
        }

        private static Color KnownColorOrWhite(Color color)
        {
            return color.IsKnownColor ? color : Color.White;
        }

        public static Color InspectionPrescriptionNotExecutedColor
        {
            get
            {
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(InspectionPrescriptionNotExecutedColorField))
                {
                    try
                    {
                        return KnownColorOrWhite(Color.FromName(ConfigurationManager.AppSettings[InspectionPrescriptionNotExecutedColorField]));
                    }
                    catch
                    {
                    }
                }

                return Color.White;
            }
        }

        /// <summary>
        /// Conclusion colors: one entry per conclusion kind, each with its own key and its own
        /// White fallback.
        /// </summary>
        public static Color InspectionConclusionConclusionColor
        {
            get
            {
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(InspectionConclusionConclusionColorField))
                {
                    // The try covers both the indexer and the conversion; an exception from either
                    // ends up at the White return below.
                    try
                    {
                        return KnownColorOrWhite(Color.FromName(ConfigurationManager.AppSettings[InspectionConclusionConclusionColorField]));
                    }
                    catch
                    {
                    }
                }

                return Color.White;
            }
        }

        public static Color InspectionConclusionDocPackColor
        {
            get
            {
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(InspectionConclusionDocPackColorField))
                {
                    try
                    {
                        return KnownColorOrWhite(Color.FromName(ConfigurationManager.AppSettings[InspectionConclusionDocPackColorField]));
                    }
                    catch
                    {
                    }
                }

                return Color.White;
            }
        }

        public static Color InspectionConclusionWarningColor
        {
            get
            {
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(InspectionConclusionWarningColorField))
                {
                    try
                    {
                        return KnownColorOrWhite(Color.FromName(ConfigurationManager.AppSettings[InspectionConclusionWarningColorField]));
                    }
                    catch
                    {
                    }
                }

                return Color.White;
            }
        }

        public static Color InspectionConclusionExclusionOrderColor
        {
            get
            {
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(InspectionConclusionExclusionOrderColorField))
                {
                    try
                    {
                        return KnownColorOrWhite(Color.FromName(ConfigurationManager.AppSettings[InspectionConclusionExclusionOrderColorField]));
                    }
                    catch
                    {
                    }
                }

                return Color.White;
            }
        }

        public static Color InspectionConclusionSoDStopNotificationColor
        {
            get
            {
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(InspectionConclusionSoDStopNotificationColorField))
                {
                    try
                    {
                        return KnownColorOrWhite(Color.FromName(ConfigurationManager.AppSettings[InspectionConclusionSoDStopNotificationColorField]));
                    }
                    catch
                    {
                    }
                }

                return Color.White;
            }
        }

        /// <summary>
        /// Education program colors, read in exactly the same way as the inspection colors above.
        /// </summary>
        public static Color EducationProgramIsOutsideProgramColor
        {
            get
            {
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(EducationProgramIsOutsideProgramColorField))
                {
                    try
                    {
                        return KnownColorOrWhite(Color.FromName(ConfigurationManager.AppSettings[EducationProgramIsOutsideProgramColorField]));
                    }
                    catch
                    {
                    }
                }

                return Color.White;
            }
        }

        public static Color EducationProgramWasPublishedColor
        {
            get
            {
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(EducationProgramWasPublishedColorField))
                {
                    try
                    {
                        return KnownColorOrWhite(Color.FromName(ConfigurationManager.AppSettings[EducationProgramWasPublishedColorField]));
                    }
                    catch
                    {
                    }
                }

                return Color.White;
            }
        }

        public static Color EducationProgramFactEducationAddedColor
        {
            get
            {
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(EducationProgramFactEducationAddedColorField))
                {
                    try
                    {
                        return KnownColorOrWhite(Color.FromName(ConfigurationManager.AppSettings[EducationProgramFactEducationAddedColorField]));
                    }
                    catch
                    {
                    }
                }

                return Color.White;
            }
        }

        public static Color EducationProgramSROMemberFormJournalTotalColumnColor
        {
            get
            {
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(EducationProgramSROMemberFormJournalTotalColumnColorField))
                {
                    try
                    {
                        return KnownColorOrWhite(Color.FromName(ConfigurationManager.AppSettings[EducationProgramSROMemberFormJournalTotalColumnColorField]));
                    }
                    catch
                    {
                    }
                }

                return Color.White;
            }
        }

        public static Color EducationProgramSROMemberFormJournalLocalColumnColor
        {
            get
            {
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(EducationProgramSROMemberFormJournalLocalColumnColorField))
                {
                    try
                    {
                        return KnownColorOrWhite(Color.FromName(ConfigurationManager.AppSettings[EducationProgramSROMemberFormJournalLocalColumnColorField]));
                    }
                    catch
                    {
                    }
                }

                return Color.White;
            }
        }

        public static Color EducationProgramSROMemberFormJournalFactColumnColor
        {
            get
            {
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(EducationProgramSROMemberFormJournalFactColumnColorField))
                {
                    try
                    {
                        return KnownColorOrWhite(Color.FromName(ConfigurationManager.AppSettings[EducationProgramSROMemberFormJournalFactColumnColorField]));
                    }
                    catch
                    {
                    }
                }

                return Color.White;
            }
        }

        public static Color EducationProgramStatusSucceedColor
        {
            get
            {
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(EducationProgramStatusSucceedColorField))
                {
                    try
                    {
                        return KnownColorOrWhite(Color.FromName(ConfigurationManager.AppSettings[EducationProgramStatusSucceedColorField]));
                    }
                    catch
                    {
                    }
                }

                return Color.White;
            }
        }

        public static Color EducationProgramStatusCanceledColor
        {
            get
            {
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(EducationProgramStatusCanceledColorField))
                {
                    try
                    {
                        return KnownColorOrWhite(Color.FromName(ConfigurationManager.AppSettings[EducationProgramStatusCanceledColorField]));
                    }
                    catch
                    {
                    }
                }

                return Color.White;
            }
        }

        /// <summary>
        /// Bill-status colors; each status has its own key, so two statuses show the same color
        /// only if both entries name it or both are missing.
        /// </summary>
        public static Color FeeSignedBillReadyToCreateBill
        {
            get
            {
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(FeeSignedBillReadyToCreateBillField))
                {
                    try
                    {
                        return KnownColorOrWhite(Color.FromName(ConfigurationManager.AppSettings[FeeSignedBillReadyToCreateBillField]));
                    }
                    catch
                    {
                    }
                }

                return Color.White;
            }
        }

        public static Color FeeSignedBillBillCreatedReadyForSign
        {
            get
            {
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(FeeSignedBillBillCreatedReadyForSignField))
                {
                    try
                    {
                        return KnownColorOrWhite(Color.FromName(ConfigurationManager.AppSettings[FeeSignedBillBillCreatedReadyForSignField]));
                    }
                    catch
                    {
                    }
                }

                return Color.White;
            }
        }

        public static Color FeeSignedBillSignCreatedReadyForMail
        {
            get
            {
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(FeeSignedBillSignCreatedReadyForMailField))
                {
                    try
                    {
                        return KnownColorOrWhite(Color.FromName(ConfigurationManager.AppSettings[FeeSignedBillSignCreatedReadyForMailField]));
                    }
                    catch
                    {
                    }
                }

                return Color.White;
            }
        }

        public static Color FeeSignedBillSuccess
        {
            get
            {
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(FeeSignedBillSuccessField))
                {
                    try
                    {
                        return KnownColorOrWhite(Color.FromName(ConfigurationManager.AppSettings[FeeSignedBillSuccessField]));
                    }
                    catch
                    {
                    }
                }

                return Color.White;
            }
        }

        public static Color FeeSignedBillErrorExcelGeneration
        {
            get
            {
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(FeeSignedBillErrorExcelGenerationField))
                {
                    try
                    {
                        return KnownColorOrWhite(Color.FromName(ConfigurationManager.AppSettings[FeeSignedBillErrorExcelGenerationField]));
                    }
                    catch
                    {
                    }
                }

                return Color.White;
            }
        }

        public static Color FeeSignedBillErrorSign
        {
            get
            {
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(FeeSignedBillErrorSignField))
                {
                    try
                    {
                        return KnownColorOrWhite(Color.FromName(ConfigurationManager.AppSettings[FeeSignedBillErrorSignField]));
                    }
                    catch
                    {
                    }
                }

                return Color.White;
            }
        }

        public static Color FeeSignedBillErrorMail
        {
            get
            {
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(FeeSignedBillErrorMailField))
                {
                    try
                    {
                        return KnownColorOrWhite(Color.FromName(ConfigurationManager.AppSettings[FeeSignedBillErrorMailField]));
                    }
                    catch
                    {
                    }
                }

                return Color.White;
            }
        }

        public static Color FeeSignedBillErrorFee
        {
            get
            {
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(FeeSignedBillErrorFeeField))
                {
                    try
                    {
                        return KnownColorOrWhite(Color.FromName(ConfigurationManager.AppSettings[FeeSignedBillErrorFeeField]));
                    }
                    catch
                    {
                    }
                }

                return Color.White;
            }
        }

        /// <summary>
        /// Member-worker colors, again with White when the entry is absent.
        /// </summary>
        public static Color InspectionMemberWorkerCorrect
        {
            get
            {
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(InspectionMemberWorkerCorrectField))
                {
                    try
                    {
                        return KnownColorOrWhite(Color.FromName(ConfigurationManager.AppSettings[InspectionMemberWorkerCorrectField]));
                    }
                    catch
                    {
                    }
                }

                return Color.White;
            }
        }

        public static Color InspectionMemberWorkerFailed
        {
            get
            {
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(InspectionMemberWorkerFailedField))
                {
                    try
                    {
                        return KnownColorOrWhite(Color.FromName(ConfigurationManager.AppSettings[InspectionMemberWorkerFailedField]));
                    }
                    catch
                    {
                    }
                }

                return Color.White;
            }
        }

        public static Color InspectionMemberWorkerFailedWithChangeMessage
        {
            get
            {
                // Like every getter above, this one reads appSettings anew on each access and
                // keeps no value in a field.
                if (new List<string>(ConfigurationManager.AppSettings.AllKeys).Contains(InspectionMemberWorkerFailedWithChangeMessageField))
                {
                    try
                    {
                        return KnownColorOrWhite(Color.FromName(ConfigurationManager.AppSettings[InspectionMemberWorkerFailedWithChangeMessageField]));
                    }
                    catch
                    {
                    }
                }

                return Color.White;
            }
        }
    }
}
