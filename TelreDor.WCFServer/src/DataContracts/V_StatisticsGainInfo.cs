/*
 * Data contract for one statistics row about an SRO member organization. It holds ids linking the
 * member form, fellow, entry application, decision type and SRO, along with the SRO name,
 * organization and INN. It also carries a simple-service count, general and advanced flags,
 * nullable Dimension and Charge amounts split into simple, general, advanced and total, and Simple
 * and Total integer counts for Ruc, Itr, Lin and KRab. All members are plain auto-properties, and
 * the string constants name them for code that addresses columns by string.
 */
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;


namespace TelreDor.WCFServer.DataContracts
{
    [DataContract]
    public class V_StatisticsGainInfo : StateEntity
    {
        /// <summary>
        /// Each constant must match its property's name exactly.
        /// </summary>
        public const string IdField = "Id";
        public const string SROMemberFormIdField = "SROMemberFormId";
        public const string MemberFellowIdField = "MemberFellowId";
        public const string EntryApplicationIdField = "EntryApplicationId";
        public const string DecisionTypeIdField = "DecisionTypeId";
        public const string SROIdField = "SROId";
        public const string SRONameField = "SROName";
        public const string OrganizationField = "Organization";
        public const string INNField = "INN";
        public const string SimpleServiceCountField = "SimpleServiceCount";
        public const string IsGeneralField = "IsGeneral";
        public const string IsAdvancedField = "IsAdvanced";
        public const string DimensionSimpleField = "DimensionSimple";
        public const string DimensionGeneralField = "DimensionGeneral";
        public const string DimensionAdvancedField = "DimensionAdvanced";
        public const string DimensionTotalField = "DimensionTotal";
        public const string ChargeSimpleField = "ChargeSimple";
        public const string ChargeGeneralField = "ChargeGeneral";
        public const string ChargeAdvancedField = "ChargeAdvanced";
        public const string ChargeTotalField = "ChargeTotal";
        public const string SimpleRucCountField = "SimpleRucCount";
        public const string SimpleItrCountField = "SimpleItrCount";
        public const string SimpleLinCountField = "SimpleLinCount";
        public const string SimpleKRabCountField = "SimpleKRabCount";
        public const string TotalRucCountField = "TotalRucCount";
        public const string TotalItrCountField = "TotalItrCount";
        public const string TotalLinCountField = "TotalLinCount";
        public const string TotalKRabCountField = "TotalKRabCount";
        /// <summary>
        /// These four Filter names, unlike the other constants, have no matching property in this
        /// class.
        /// </summary>
        public const string FilterMemberCategoryIdField = "FilterMemberCategoryId";
        public const string FilterCategoryIdField = "FilterCategoryId";
        public const string FilterServiceIdField = "FilterServiceId";
        public const string FilterIsIncludeAllServiceField = "FilterIsIncludeAllService";

        /// <summary>
        /// Auto-properties marked DataMember, so each one is serialized and applies no checks.
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int SROMemberFormId { get; set; }

        /// <summary>
        /// Unlike the debt contract, the fellow id here is a non-nullable int, so an unset value
        /// reads as 0.
        /// </summary>
        [DataMember]
        public int MemberFellowId { get; set; }

        [DataMember]
        public int EntryApplicationId { get; set; }

        [DataMember]
        public int DecisionTypeId { get; set; }

        [DataMember]
        public int SROId { get; set; }

        [DataMember]
        public string SROName { get; set; }

        [DataMember]
        public string Organization { get; set; }

        [DataMember]
        public string INN { get; set; }

        [DataMember]
        public int SimpleServiceCount { get; set; }

        /// <summary>
        /// General and advanced work are flags, while simple work is counted in SimpleServiceCount.
        /// </summary>
        [DataMember]
        public bool IsGeneral { get; set; }

        [DataMember]
        public bool IsAdvanced { get; set; }

        /// <summary>
        /// Dimension and Charge values are nullable decimals, so null means no value rather than
        /// zero. The Total amounts are stored values, and nothing in this class computes them from
        /// the simple, general and advanced parts.
        /// </summary>
        [DataMember]
        public decimal? DimensionSimple { get; set; }

        [DataMember]
        public decimal? DimensionGeneral { get; set; }

        [DataMember]
        public decimal? DimensionAdvanced { get; set; }

        [DataMember]
        public decimal? DimensionTotal { get; set; }

        [DataMember]
        public decimal? ChargeSimple { get; set; }

        [DataMember]
        public decimal? ChargeGeneral { get; set; }

        [DataMember]
        public decimal? ChargeAdvanced { get; set; }

        [DataMember]
        public decimal? ChargeTotal { get; set; }

        /// <summary>
        /// The Simple and Total counts are separate stored integers that this class never
        /// cross-checks, so a Simple count is not guaranteed to be no larger than its Total.
        /// </summary>
        [DataMember]
        public int SimpleRucCount { get; set; }

        [DataMember]
        public int SimpleItrCount { get; set; }

        [DataMember]
        public int SimpleLinCount { get; set; }

        [DataMember]
        public int SimpleKRabCount { get; set; }

        [DataMember]
        public int TotalRucCount { get; set; }

        [DataMember]
        public int TotalItrCount { get; set; }

        [DataMember]
        public int TotalLinCount { get; set; }

        [DataMember]
        public int TotalKRabCount { get; set; }
    }
}
