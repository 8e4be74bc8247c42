using System;
using System.ComponentModel;


namespace TelreDor.WCFServer.DataContracts.LightLookUpView.Enums
{
    [Serializable]
    public class LV_MemberFellowDocumentHistory
    {
        public const string IdField = "Id";
        public const string MemberFellowDocumentHistoryAllField = "MemberFellowDocumentHistoryAll";
        public const string MemberFellowDocumentHistoryIdField = "MemberFellowDocumentHistoryId";
        public const string MemberFellowIdField = "MemberFellowId";
        public const string SROMemberFormIdField = "SROMemberFormId";
        public const string SROIdField = "SROId";

        public const string IsLastSODIdField = "IsLastSODId";
        public const string NumberField = "Number";
        public const string DateField = "Date";
        public const string IssueDateField = "IssueDate";
        public const string DecisionDateField = "DecisionDate";

        /// <summary>
        /// Идентификатор документа о приеме.
        /// </summary>
        [Browsable(false)]
        public int Id { get; set; }

        /// <summary>
        /// Последний ли документ о выдаче свидетельства о допуске.
        /// </summary>
        [Browsable(false)]
        public bool IsLastSODId { get; set; }

        /// <summary>
        /// Номер свидетельства о допуске.
        /// </summary>
        [DisplayName("Номер свидетельства о допуске")]
        public string Number { get; set; }

        /// <summary>
        /// Дата свидетельства о допуске.
        /// </summary>
        [DisplayName("Дата свидетельства о допуске")]
        public DateTime? Date { get; set; }

        /// <summary>
        /// Дата выдачи.
        /// </summary>
        [DisplayName("Дата дата выдачи")]
        public DateTime? IssueDate { get; set; }

        /// <summary>
        /// Дата решения Совета.
        /// </summary>
        [DisplayName("Дата решения Совета")]
        public DateTime? DecisionDate { get; set; }

    }
}
