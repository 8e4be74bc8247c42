/*
 * Lookup row for a member's certificate history entry, holding the organization, its INN, the
 * certificate number and the SRO, set out for grid display.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace TelreDor.WCFServer.DataContracts.LightLookUpView
{
    /// <summary>
    /// Being a struct, it is copied on assignment, so changing a property on a copy does not reach
    /// the original.
    /// </summary>
    [Serializable]
    public struct LV_MemberFellowDocumentHistoryInfo
    {
        /// <summary>
        /// The Field constants spell out property names as strings for binding code that refers to
        /// columns by name.
        /// </summary>
        public const String IdField = "Id";
        public const String MemberFellowDocumentHistoryIdField = "MemberFellowDocumentHistoryId";
        public const String MemberFellowDocumentHistoryDecisionNumberField = "MemberFellowDocumentHistoryDecisionNumber";
        public const String MemberFellowIdField = "MemberFellowId";
        public const String OrganizationNameField = "OrganizationName";
        public const String OrganizationINNField = "OrganizationINN";
        public const String SROMemberFormIdField = "SROMemberFormId";
        public const String SROIdField = "SROId";
        public const String SRONameField = "SROName";

        /// <summary>
        /// Browsable(false) hides identifier columns from components that honor ComponentModel
        /// attributes; DisplayName gives Russian captions to the visible ones.
        /// </summary>
        [Browsable(false)]
        public Int32 Id { get; set; }

        [Browsable(false)]
        public Int32 MemberFellowId { get; set; }

        [Browsable(false)]
        public Int32 SROMemberFormId { get; set; }

        [Browsable(false)]
        public Int32 SROId { get; set; }

        [DisplayName("Организация")]
        public String OrganizationName { get; set; }

        [DisplayName("ИНН")]
        public String OrganizationINN { get; set; }

        [DisplayName("Номер свидетельства о допуске")]
        public String MemberFellowDocumentHistoryDecisionNumber { get; set; }

        [DisplayName("СРО")]
        public String SROName { get; set; }
    }
}
