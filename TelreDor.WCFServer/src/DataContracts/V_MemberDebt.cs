/*
 * Data contract for one member's debt row sent over WCF. It holds the ids of the member form,
 * fellow and SRO, the organization's details and representative contacts, a decision date,
 * dimension and fee amounts, and debt figures. Every property is a DataMember backed by a private
 * field with no logic, so values come back exactly as they were set. Nothing here derives one
 * figure from another.
 */
using System;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.Common;
using TelreDor.WCFServer.DataContracts;
using System.Data.Linq.Mapping;

namespace TelreDor.WCFServer.DataContracts
{
    [DataContract]
    public class V_MemberDebt : StateEntity
    {
        /// <summary>
        /// These field-name constants give property names as strings so that columns can be
        /// referred to by name.
        /// </summary>
        public const string IdField = "Id";
        public const string MemberFormIdField = "MemberFormId";
        public const string MemberFellowIdField = "MemberFellowId";
        public const string SROIdField = "SROId";
        public const string SRONameField = "SROName";
        public const string OrganizationField = "Organization";
        public const string INNField = "INN";
        public const string JurAddressField = "JurAddress";
        public const string RepresentativeField = "Representative";
        public const string RepresentativePhoneField = "RepresentativePhone";
        public const string RepresentativeEmailField = "RepresentativeEmail";
        public const string DecisionDateField = "DecisionDate";
        public const string DimensionSimpleField = "DimensionSimple";
        public const string DimensionAdvancedField = "DimensionAdvanced";
        public const string DimensionGeneralField = "DimensionGeneral";
        public const string DimensionAllField = "DimensionAll";
        /// <summary>
        /// The four fee constants have names that differ from their values. The values match the
        /// property names, such as SimpleMemberAmountFee, so matching by name must use the value,
        /// not the constant's name.
        /// </summary>
        public const string SimpleMemberFeeAmountField = "SimpleMemberAmountFee";
        public const string GeneralMemberFeeAmountField = "GeneralMemberAmountFee";
        public const string AdvancedMemberFeeAmountField = "AdvancedMemberAmountFee";
        public const string TotalMemberFeeAmountField = "TotalMemberAmountFee";
        public const string InclusiveCountField = "InclusiveCount";
        public const string DebtField = "Debt";
        public const string DebtMonthField = "DebtMonth";
        public const string PayFailureField = "PayFailure";

        int _Id;
        [DataMember]
        public int Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        int _memberFormId;
        [DataMember]
        public int MemberFormId
        {
            get { return this._memberFormId; }
            set { this._memberFormId = value; }
        }

        /// <summary>
        /// Nullable, while MemberFormId and SROId are not. A row can therefore lack a fellow id but
        /// always carries the other two, which default to 0 when unset.
        /// </summary>
        int? _memberFellowId;
        [DataMember]
        public int? MemberFellowId
        {
            get { return this._memberFellowId; }
            set { this._memberFellowId = value; }
        }

        int _sroId;
        [DataMember]
        public int SROId
        {
            get { return this._sroId; }
            set { this._sroId = value; }
        }

        string _sroName;
        [DataMember]
        public string SROName
        {
            get { return this._sroName; }
            set { this._sroName = value; }
        }

        string _organization;
        [DataMember]
        public string Organization
        {
            get { return this._organization; }
            set { this._organization = value; }
        }

        /// <summary>
        /// Held as a string, so any leading zeros or formatting survive as given.
        /// </summary>
        string _inn;
        [DataMember]
        public string INN
        {
            get { return this._inn; }
            set { this._inn = value; }
        }

        string _jurAddress;
        [DataMember]
        public string JurAddress
        {
            get { return this._jurAddress; }
            set { this._jurAddress = value; }
        }

        string _representative;
        [DataMember]
        public string Representative
        {
            get { return this._representative; }
            set { this._representative = value; }
        }

        /// <summary>
        /// Email is declared before phone here, the reverse of the constant order. DataContract
        /// serialization orders members alphabetically by default, so declaration order has no
        /// effect.
        /// </summary>
        string _representativeEmail;
        [DataMember]
        public string RepresentativeEmail
        {
            get { return this._representativeEmail; }
            set { this._representativeEmail = value; }
        }

        string _representativePhone;
        [DataMember]
        public string RepresentativePhone
        {
            get { return this._representativePhone; }
            set { this._representativePhone = value; }
        }

        /// <summary>
        /// Nullable, so a missing decision date can be told apart from any real date.
        /// </summary>
        DateTime? _decisionDate;
        [DataMember]
        public DateTime? DecisionDate
        {
            get { return this._decisionDate; }
            set { this._decisionDate = value; }
        }

        /// <summary>
        /// The dimension values are nullable decimals. DimensionAll is stored on its own and is not
        /// computed from the simple, advanced and general values, so they can disagree.
        /// </summary>
        decimal? _dimensionSimple;
        [DataMember]
        public decimal? DimensionSimple
        {
            get { return this._dimensionSimple; }
            set { this._dimensionSimple = value; }
        }

        decimal? _dimensionAdvanced;
        [DataMember]
        public decimal? DimensionAdvanced
        {
            get { return this._dimensionAdvanced; }
            set { this._dimensionAdvanced = value; }
        }

        decimal? _dimensionGeneral;
        [DataMember]
        public decimal? DimensionGeneral
        {
            get { return this._dimensionGeneral; }
            set { this._dimensionGeneral = value; }
        }

        decimal? _dimensionAll;
        [DataMember]
        public decimal? DimensionAll
        {
            get { return this._dimensionAll; }
            set { this._dimensionAll = value; }
        }

        /// <summary>
        /// The backing fields use "FeeAmount" while the serialized properties use "AmountFee";
        /// DataContract serialization writes the property names.
        /// </summary>
        decimal? _simpleMemberFeeAmount;
        [DataMember]
        public decimal? SimpleMemberAmountFee
        {
            get { return this._simpleMemberFeeAmount; }
            set { this._simpleMemberFeeAmount = value; }
        }

        decimal? _advancedMemberFeeAmount;
        [DataMember]
        public decimal? AdvancedMemberAmountFee
        {
            get { return this._advancedMemberFeeAmount; }
            set { this._advancedMemberFeeAmount = value; }
        }

        decimal? _generalMemberFeeAmount;
        [DataMember]
        public decimal? GeneralMemberAmountFee
        {
            get { return this._generalMemberFeeAmount; }
            set { this._generalMemberFeeAmount = value; }
        }

        /// <summary>
        /// Set independently; no code here sums the three fee amounts into it.
        /// </summary>
        decimal? _totalMemberFeeAmount;
        [DataMember]
        public decimal? TotalMemberAmountFee
        {
            get { return this._totalMemberFeeAmount; }
            set { this._totalMemberFeeAmount = value; }
        }

        /// <summary>
        /// Not nullable, so an unset count reads as 0 rather than as missing.
        /// </summary>
        int _inclusiveCount;
        [DataMember]
        public int InclusiveCount
        {
            get { return this._inclusiveCount; }
            set { this._inclusiveCount = value; }
        }

        /// <summary>
        /// Debt and DebtMonth are nullable, so null means no figure was supplied, which differs
        /// from a debt of 0.
        /// </summary>
        decimal? _debt;
        [DataMember]
        public decimal? Debt
        {
            get { return this._debt; }
            set { this._debt = value; }
        }

        decimal? _debtMonth;
        [DataMember]
        public decimal? DebtMonth
        {
            get { return this._debtMonth; }
            set { this._debtMonth = value; }
        }

        /// <summary>
        /// Held as free text rather than as a flag or number, so any value the sender supplies
        /// passes through unchanged.
        /// </summary>
        string _payFailure;
        [DataMember]
        public string PayFailure
        {
            get { return this._payFailure; }
            set { this._payFailure = value; }
        }
    }
}
