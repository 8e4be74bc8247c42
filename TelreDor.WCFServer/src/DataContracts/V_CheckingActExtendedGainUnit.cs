/*
 * WCF data contract that carries one row of gain figures for a checking act. Three groups of
 * values each have a Simple, Advanced and General part and a combined value. The groups are
 * dimensions, inclusive counts and amounts. Each property wraps a private field with no logic, and
 * string constants repeat the property names for code that refers to members by name.
 */
namespace TelreDor.WCFServer.DataContracts
{
    using System;
    using System.Runtime.Serialization;
    using TelreDor.WCFServer.DataContracts.Base;

    /// <summary>
    /// DataContract makes serialization opt-in, so only members marked DataMember cross the wire.
    /// </summary>
    [DataContract]
    public class V_CheckingActExtendedGainUnit : StateEntity
    {
        #region Constants

        /// <summary>
        /// Each constant holds the exact property name as a literal, so a renamed property leaves
        /// its constant stale without any compile error.
        /// </summary>
        public const string IdField = "Id";
        public const string MemberFormIdField = "MemberFormId";
        public const string MemberFellowIdField = "MemberFellowId";
        public const string MemberFellowDocumentHistoryIdField = "MemberFellowDocumentHistoryId";
        public const string SROMemberFormDimensionGainIdField = "SROMemberFormDimensionGainId";
        public const string SROIdField = "SROId";
        public const string IssueDateField = "IssueDate";
        public const string DecisionDateField = "DecisionDate";
        public const string DimensionAllField = "DimensionAll";
        public const string DimensionSimpleField = "DimensionSimple";
        public const string DimensionAdvancedField = "DimensionAdvanced";
        public const string DimensionGeneralField = "DimensionGeneral";
        public const string InclusiveCountSimpleField = "InclusiveCountSimple";
        public const string InclusiveCountAdvancedField = "InclusiveCountAdvanced";
        public const string InclusiveCountGeneralField = "InclusiveCountGeneral";
        public const string InclusiveCountField = "InclusiveCount";
        public const string SimpleAmountField = "SimpleAmount";
        public const string AdvancedAmountField = "AdvancedAmount";
        public const string GeneralAmountField = "GeneralAmount";
        public const string TotalAmountField = "TotalAmount";

        #endregion

        #region Fields

        /// <summary>
        /// Id, MemberFormId and SROId are non-nullable and default to 0 when unset. Every other
        /// field is nullable and stays null when no value was supplied.
        /// </summary>
        private int _Id;
        private int _memberFormId;
        /// <summary>
        /// The nullable ids may be absent, unlike MemberFormId and SROId.
        /// </summary>
        private int? _memberFellowId;
        private int? _memberFellowDocumentHistoryId;
        private int? _sroMemberFormDimensionGainId;
        private int _sroId;
        private DateTime? _issueDate;
        private DateTime? _decisionDate;
        private decimal? _dimensionAll;
        private decimal? _dimensionSimple;
        private decimal? _dimensionAdvanced;
        private decimal? _dimensionGeneral;
        private decimal? _simpleAmount;
        private decimal? _advancedAmount;
        private decimal? _generalAmount;
        private decimal? _totalAmount;
        private int? _inclusiveCountSimple;
        private int? _inclusiveCountAdvanced;
        private int? _inclusiveCountGeneral;
        private int? _inclusiveCount;

        #endregion

        #region Properties
        /// <summary>
        /// DataMember sits on the properties, not the fields, so the wire names are the property
        /// names and renaming a property changes the contract.
        /// </summary>
        [DataMember]
        public int Id
        {
            // Accessors store and return the value unchanged, with no validation or range check.
            get { return _Id; }
            set { _Id = value; }
        }

        [DataMember]
        public int MemberFormId
        {
            get { return _memberFormId; }
            set { _memberFormId = value; }
        }

        [DataMember]
        public int? MemberFellowId
        {
            get { return _memberFellowId; }
            set { _memberFellowId = value; }
        }

        [DataMember]
        public int? MemberFellowDocumentHistoryId
        {
            get { return _memberFellowDocumentHistoryId; }
            set { _memberFellowDocumentHistoryId = value; }
        }

        [DataMember]
        public int? SROMemberFormDimensionGainId
        {
            get { return _sroMemberFormDimensionGainId; }
            set { _sroMemberFormDimensionGainId = value; }
        }

        [DataMember]
        public int SROId
        {
            get { return _sroId; }
            set { _sroId = value; }
        }

        [DataMember]
        public DateTime? IssueDate
        {
            get { return _issueDate; }
            set { _issueDate = value; }
        }

        [DataMember]
        public DateTime? DecisionDate
        {
            get { return _decisionDate; }
            set { _decisionDate = value; }
        }

        /// <summary>
        /// DimensionAll is held as given; nothing here adds the Simple, Advanced and General
        /// dimensions to produce it.
        /// </summary>
        [DataMember]
        public decimal? DimensionAll
        {
            get { return _dimensionAll; }
            set { _dimensionAll = value; }
        }

        [DataMember]
        public decimal? DimensionSimple
        {
            get { return _dimensionSimple; }
            set { _dimensionSimple = value; }
        }

        /// <summary>
        /// Declaration order does not set wire order. Without an Order value,
        /// DataContractSerializer writes members alphabetically, so reordering properties has no
        /// effect on the contract.
        /// </summary>
        [DataMember]
        public decimal? DimensionGeneral
        {
            get { return _dimensionGeneral; }
            set { _dimensionGeneral = value; }
        }

        [DataMember]
        public decimal? DimensionAdvanced
        {
            get { return _dimensionAdvanced; }
            set { _dimensionAdvanced = value; }
        }

        /// <summary>
        /// TotalAmount is stored independently of SimpleAmount, AdvancedAmount and GeneralAmount,
        /// so the class does not keep them consistent. For example, parts 10, 20 and 30 may arrive
        /// with a total of null.
        /// </summary>
        [DataMember]
        public decimal? TotalAmount
        {
            get { return _totalAmount; }
            set { _totalAmount = value; }
        }

        [DataMember]
        public decimal? SimpleAmount
        {
            get { return _simpleAmount; }
            set { _simpleAmount = value; }
        }

        [DataMember]
        public decimal? AdvancedAmount
        {
            get { return _advancedAmount; }
            set { _advancedAmount = value; }
        }

        [DataMember]
        public decimal? GeneralAmount
        {
            get { return _generalAmount; }
            set { _generalAmount = value; }
        }

        /// <summary>
        /// InclusiveCount is likewise not derived from the three per-category counts; any of the
        /// four may be null on its own.
        /// </summary>
        [DataMember]
        public int? InclusiveCount
        {
            get { return _inclusiveCount; }
            set { _inclusiveCount = value; }
        }

        [DataMember]
        public int? InclusiveCountSimple
        {
            get { return _inclusiveCountSimple; }
            set { _inclusiveCountSimple = value; }
        }

        [DataMember]
        public int? InclusiveCountGeneral
        {
            get { return _inclusiveCountGeneral; }
            set { _inclusiveCountGeneral = value; }
        }

        [DataMember]
        public int? InclusiveCountAdvanced
        {
            get { return _inclusiveCountAdvanced; }
            set { _inclusiveCountAdvanced = value; }
        }
        #endregion
    }
}
