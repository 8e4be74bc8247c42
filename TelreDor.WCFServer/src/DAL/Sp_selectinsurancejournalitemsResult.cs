/*
 * Carries one result row of identifiers, names, money amounts, counts and date ranges as a data
 * contract. LINQ to SQL maps each column onto a private field through the Column attribute's
 * Storage name, and column names default to the property names because no attribute sets Name.
 * WCF's DataContract serializer exchanges the 37 DataMember properties in Order 1 to 37. Nullable
 * value types and strings let any column be NULL without a substitute default. The type has no
 * logic beyond guarded setters, so ranges, date ordering and amounts are exactly what the query
 * returned.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
	[DataContract]
	public class Sp_selectinsurancejournalitemsResult
	{
		
		private System.Nullable<int> _Id;
		
		private System.Nullable<int> _InsuranceCompanyId;
		
		private System.Nullable<int> _SROId;
		
		private string _SROName;
		
		private string _ShortName;
		
		private string _FullName;
		
		private string _INN;
		
		private string _Director;
		
		private string _Representative;
		
		private System.Nullable<int> _ApprovedServiceCategoryCount;
		
		private string _InsuranceCompanyName;
		
		/// <summary>
		/// Money columns map to decimal?, so amounts keep the database's four decimal places
		/// without floating-point rounding; 1500.2500 reads back exactly.
		/// </summary>
		private System.Nullable<decimal> _RequiredInsuranceAmount;
		
		private System.Nullable<decimal> _InsuranceAmount;
		
		private System.Nullable<decimal> _InsuranceBonus;
		
		private string _InsuranceNumber;
		
		private string _InsuranceRemark;
		
		private string _ReviseInsuranceRemark;
		
		private System.Nullable<int> _InsuranceId;
		
		/// <summary>
		/// A Bit column read into bool? has three states, so callers must handle null separately
		/// rather than treat it as false.
		/// </summary>
		private System.Nullable<bool> _DZO;

		/// <summary>
		/// StartDate and EndDate come straight from the row; nothing here checks that EndDate is
		/// not earlier than StartDate.
		/// </summary>
		private System.Nullable<System.DateTime> _StartDate;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private string _InsuranceType;
		
		private System.Nullable<int> _InsuranceSODId;
		
		private string _InsuranceSODNumber;
		
		private System.Nullable<System.DateTime> _InsuranceSODIssueDate;
		
		private System.Nullable<int> _MemberFellowId;
		
		private System.Nullable<int> _LastSODId;
		
		private string _LastSODNumber;
		
		private System.Nullable<System.DateTime> _LastSODIssueDate;
		
		private System.Nullable<int> _GainLastYear;
		
		private System.Nullable<int> _GainInclusiveCount;
		
		private System.Nullable<decimal> _GainDimensionSimple;
		
		private System.Nullable<decimal> _GainDimensionAdvanced;
		
		private System.Nullable<decimal> _GainDimensionGeneral;
		
		private System.Nullable<decimal> _GainDimensionAll;
		
		private System.Nullable<System.DateTime> _GainDateFrom;
		
		private System.Nullable<System.DateTime> _GainDateTo;

        /// <summary>
        /// Leaves every field null until the mapper or the deserializer sets it.
        /// </summary>
        public Sp_selectinsurancejournalitemsResult()
		{
		}
		
		
		
        /// <summary>
        /// Every property follows the same setter pattern. The lifted != on Nullable treats null
        /// and null as equal, so null over null or 7 over 7 skips the write, while null over 7 or 7
        /// over 8 assigns. No change notification follows, so the guard only avoids a redundant
        /// store.
        /// </summary>
        [DataMember(Order = 1)]
        [Column(Storage = "_Id", DbType = "Int")]
        public System.Nullable<int> Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		
		
        [DataMember(Order = 2)]
        [Column(Storage = "_InsuranceCompanyId", DbType = "Int")]
        public System.Nullable<int> InsuranceCompanyId
		{
			get
			{
				return this._InsuranceCompanyId;
			}
			set
			{
				if ((this._InsuranceCompanyId != value))
				{
					this._InsuranceCompanyId = value;
				}
			}
		}
		
		
		
        [DataMember(Order = 3)]
        [Column(Storage = "_SROId", DbType = "Int")]
        public System.Nullable<int> SROId
		{
			get
			{
				return this._SROId;
			}
			set
			{
				if ((this._SROId != value))
				{
					this._SROId = value;
				}
			}
		}
		
		
		
        /// <summary>
        /// String setters use string value equality, which is ordinal and case-sensitive: "ABC"
        /// over "abc" assigns, but an equal string built separately does not.
        /// </summary>
        [DataMember(Order = 4)]
        [Column(Storage = "_SROName", DbType = "NVarChar(512)")]
        public string SROName
		{
			get
			{
				return this._SROName;
			}
			set
			{
				if ((this._SROName != value))
				{
					this._SROName = value;
				}
			}
		}
		
		
		
        [DataMember(Order = 5)]
        [Column(Storage = "_ShortName", DbType = "NVarChar(512)")]
        public string ShortName
		{
			get
			{
				return this._ShortName;
			}
			set
			{
				if ((this._ShortName != value))
				{
                    this._ShortName = value;
				}
			}
		}
		
		
		
        [DataMember(Order = 6)]
        [Column(Storage = "_FullName", DbType = "NVarChar(512)")]
        public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this._FullName = value;
				}
			}
		}
		
		
		
        /// <summary>
        /// Like the other text columns, this is declared NVarChar(512). The width is mapping
        /// metadata only, and this setter does no length check.
        /// </summary>
        [DataMember(Order = 7)]
        [Column(Storage = "_INN", DbType = "NVarChar(512)")]
        public string INN
		{
			get
			{
				return this._INN;
			}
			set
			{
				if ((this._INN != value))
				{
                    this._INN = value;
				}
			}
		}
		
		
		
        [DataMember(Order = 8)]
        [Column(Storage = "_Director", DbType = "NVarChar(512)")]
        public string Director
		{
			get
			{
				return this._Director;
			}
			set
			{
				if ((this._Director != value))
				{
					this._Director = value;
				}
			}
		}
		
		
		
        [DataMember(Order = 9)]
        [Column(Storage = "_Representative", DbType = "NVarChar(512)")]
        public string Representative
		{
			get
			{
				return this._Representative;
			}
			set
			{
				if ((this._Representative != value))
				{
					this._Representative = value;
				}
			}
		}
		
		
		
        /// <summary>
        /// Count columns are Int and map to int?, so a zero count and a NULL count stay
        /// distinguishable.
        /// </summary>
        [DataMember(Order = 10)]
        [Column(Storage = "_ApprovedServiceCategoryCount", DbType = "Int")]
        public System.Nullable<int> ApprovedServiceCategoryCount
		{
			get
			{
				return this._ApprovedServiceCategoryCount;
			}
			set
			{
				if ((this._ApprovedServiceCategoryCount != value))
				{
					this._ApprovedServiceCategoryCount = value;
				}
			}
		}
		
		
		
        [DataMember(Order = 11)]
        [Column(Storage = "_InsuranceCompanyName", DbType = "NVarChar(512)")]
        public string InsuranceCompanyName
		{
			get
			{
				return this._InsuranceCompanyName;
			}
			set
			{
				if ((this._InsuranceCompanyName != value))
				{
					this._InsuranceCompanyName = value;
				}
			}
		}
		
		
		
        /// <summary>
        /// RequiredInsuranceAmount and InsuranceAmount are separate columns, and the class derives
        /// nothing from them. A shortfall such as 2000.0000, when 10000.0000 is required and
        /// 8000.0000 held, must be computed by callers.
        /// </summary>
        [DataMember(Order = 12)]
        [Column(Storage = "_RequiredInsuranceAmount", DbType = "Money")]
        public System.Nullable<decimal> RequiredInsuranceAmount
		{
			get
			{
				return this._RequiredInsuranceAmount;
			}
			set
			{
				if ((this._RequiredInsuranceAmount != value))
				{
					this._RequiredInsuranceAmount = value;
				}
			}
		}
		
		
		
        [DataMember(Order = 13)]
        [Column(Storage = "_InsuranceAmount", DbType = "Money")]
        public System.Nullable<decimal> InsuranceAmount
		{
			get
			{
				return this._InsuranceAmount;
			}
			set
			{
				if ((this._InsuranceAmount != value))
				{
					this._InsuranceAmount = value;
				}
			}
		}
		
		
		
        [DataMember(Order = 14)]
        [Column(Storage = "_InsuranceBonus", DbType = "Money")]
        public System.Nullable<decimal> InsuranceBonus
		{
			get
			{
				return this._InsuranceBonus;
			}
			set
			{
				if ((this._InsuranceBonus != value))
				{
					this._InsuranceBonus = value;
				}
			}
		}
		
		
		
        [DataMember(Order = 15)]
        [Column(Storage = "_InsuranceNumber", DbType = "NVarChar(512)")]
        public string InsuranceNumber
		{
			get
			{
				return this._InsuranceNumber;
			}
			set
			{
				if ((this._InsuranceNumber != value))
				{
					this._InsuranceNumber = value;
				}
			}
		}
		
		
		
        /// <summary>
        /// NVarChar(MAX) has no fixed length, so both remark members can hold strings of any size.
        /// </summary>
        [DataMember(Order = 16)]
        [Column(Storage = "_InsuranceRemark", DbType = "NVarChar(MAX)")]
        public string InsuranceRemark
		{
			get
			{
				return this._InsuranceRemark;
			}
			set
			{
				if ((this._InsuranceRemark != value))
				{
					this._InsuranceRemark = value;
				}
			}
		}
		
		
		
        [DataMember(Order = 17)]
        [Column(Storage = "_ReviseInsuranceRemark", DbType = "NVarChar(MAX)")]
        public string ReviseInsuranceRemark
		{
			get
			{
				return this._ReviseInsuranceRemark;
			}
			set
			{
				if ((this._ReviseInsuranceRemark != value))
				{
					this._ReviseInsuranceRemark = value;
				}
			}
        }
        /// <summary>
        /// Order 18 continues the sequence after ReviseInsuranceRemark. DataContractSerializer
        /// writes members by ascending Order, so unique values fix the member order in every
        /// message.
        /// </summary>
        [DataMember(Order = 18)]
        [Column(Storage = "_InsuranceId", DbType = "Int")]
        public System.Nullable<int> InsuranceId
        {
            get
            {
                return this._InsuranceId;
            }
            set
            {
                if ((this._InsuranceId != value))
                {
                    this._InsuranceId = value;
                }
            }
        }
		
		
		
        [DataMember(Order = 19)]
		[Column(Storage="_DZO", DbType="Bit")]
		public System.Nullable<bool> DZO
		{
			get
			{
				return this._DZO;
			}
			set
			{
				if ((this._DZO != value))
				{
					this._DZO = value;
				}
			}
		}

        /// <summary>
        /// No conversion or time-zone adjustment happens in this property; the value passes through
        /// as read.
        /// </summary>
        [DataMember(Order = 20)]
        [Column(Storage = "_StartDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                if ((this._StartDate != value))
                {
                    this._StartDate = value;
                }
            }
        }
		
		
		
        [DataMember(Order = 21)]
        [Column(Storage = "_EndDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> EndDate
        {
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this._EndDate = value;
				}
			}
		}
		
		
		
        [DataMember(Order = 22)]
        [Column(Storage = "_InsuranceType", DbType = "NVarChar(512)")]
        public string InsuranceType
		{
			get
			{
				return this._InsuranceType;
			}
			set
			{
				if ((this._InsuranceType != value))
				{
					this._InsuranceType = value;
				}
			}
		}
		
		
		
        /// <summary>
        /// InsuranceSODId, InsuranceSODNumber and InsuranceSODIssueDate form a group of three
        /// columns, as do LastSODId, LastSODNumber and LastSODIssueDate. The class does not require
        /// a group's members to be all null or all set.
        /// </summary>
        [DataMember(Order = 23)]
        [Column(Storage = "_InsuranceSODId", DbType = "Int")]
        public System.Nullable<int> InsuranceSODId
		{
			get
			{
				return this._InsuranceSODId;
			}
			set
			{
				if ((this._InsuranceSODId != value))
				{
					this._InsuranceSODId = value;
				}
			}
		}
		
		
		
        /// <summary>
        /// NVarChar(50) is narrower than the 512-wide text columns. That width is mapping metadata
        /// only, and the setter accepts longer strings.
        /// </summary>
        [DataMember(Order = 24)]
        [Column(Storage = "_InsuranceSODNumber", DbType = "NVarChar(50)")]
        public string InsuranceSODNumber
		{
			get
			{
				return this._InsuranceSODNumber;
			}
			set
			{
				if ((this._InsuranceSODNumber != value))
				{
					this._InsuranceSODNumber = value;
				}
			}
		}
		
		
		
        [DataMember(Order = 25)]
        [Column(Storage = "_InsuranceSODIssueDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> InsuranceSODIssueDate
		{
			get
			{
				return this._InsuranceSODIssueDate;
			}
			set
			{
				if ((this._InsuranceSODIssueDate != value))
				{
					this._InsuranceSODIssueDate = value;
				}
			}
		}
		
		
		
        [DataMember(Order = 26)]
        [Column(Storage = "_MemberFellowId", DbType = "Int")]
        public System.Nullable<int> MemberFellowId
		{
			get
			{
				return this._MemberFellowId;
			}
			set
			{
				if ((this._MemberFellowId != value))
				{
					this._MemberFellowId = value;
				}
			}
		}
		
		
		
        [DataMember(Order = 27)]
        [Column(Storage = "_LastSODId", DbType = "Int")]
        public System.Nullable<int> LastSODId
		{
			get
			{
				return this._LastSODId;
			}
			set
			{
				if ((this._LastSODId != value))
				{
					this._LastSODId = value;
				}
			}
		}
		
		
		
        [DataMember(Order = 28)]
        [Column(Storage = "_LastSODNumber", DbType = "NVarChar(50)")]
        public string LastSODNumber
		{
			get
			{
				return this._LastSODNumber;
			}
			set
			{
				if ((this._LastSODNumber != value))
				{
					this._LastSODNumber = value;
				}
			}
		}
		
		
		
        [DataMember(Order = 29)]
        [Column(Storage = "_LastSODIssueDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> LastSODIssueDate
		{
			get
			{
				return this._LastSODIssueDate;
			}
			set
			{
				if ((this._LastSODIssueDate != value))
				{
					this._LastSODIssueDate = value;
				}
			}
		}
		
		
		
        /// <summary>
        /// GainLastYear and GainInclusiveCount are Int columns, while the four GainDimension
        /// members are Money. The first two therefore arrive as int? and the rest as decimal?.
        /// </summary>
        [DataMember(Order = 30)]
        [Column(Storage = "_GainLastYear", DbType = "Int")]
        public System.Nullable<int> GainLastYear
		{
			get
			{
				return this._GainLastYear;
			}
			set
			{
				if ((this._GainLastYear != value))
				{
					this._GainLastYear = value;
				}
			}
		}
		
		
		
        [DataMember(Order = 31)]
        [Column(Storage = "_GainInclusiveCount", DbType = "Int")]
        public System.Nullable<int> GainInclusiveCount
		{
			get
			{
				return this._GainInclusiveCount;
			}
			set
			{
				if ((this._GainInclusiveCount != value))
				{
					this._GainInclusiveCount = value;
				}
			}
		}
		
		
		
        [DataMember(Order = 32)]
        [Column(Storage = "_GainDimensionSimple", DbType = "Money")]
        public System.Nullable<decimal> GainDimensionSimple
		{
			get
			{
				return this._GainDimensionSimple;
			}
			set
			{
				if ((this._GainDimensionSimple != value))
				{
					this._GainDimensionSimple = value;
				}
			}
		}
		
		
		
        [DataMember(Order = 33)]
        [Column(Storage = "_GainDimensionAdvanced", DbType = "Money")]
        public System.Nullable<decimal> GainDimensionAdvanced
		{
			get
			{
				return this._GainDimensionAdvanced;
			}
			set
			{
				if ((this._GainDimensionAdvanced != value))
				{
					this._GainDimensionAdvanced = value;
				}
			}
		}
		
		
		
        [DataMember(Order = 34)]
        [Column(Storage = "_GainDimensionGeneral", DbType = "Money")]
        public System.Nullable<decimal> GainDimensionGeneral
		{
			get
			{
				return this._GainDimensionGeneral;
			}
			set
			{
				if ((this._GainDimensionGeneral != value))
				{
					this._GainDimensionGeneral = value;
				}
			}
		}
		
		
		
        /// <summary>
        /// GainDimensionAll is its own column, and the class never sums Simple, Advanced and
        /// General into it. The returned value is kept even if it differs from their total.
        /// </summary>
        [DataMember(Order = 35)]
        [Column(Storage = "_GainDimensionAll", DbType = "Money")]
        public System.Nullable<decimal> GainDimensionAll
		{
			get
			{
				return this._GainDimensionAll;
			}
			set
			{
				if ((this._GainDimensionAll != value))
				{
					this._GainDimensionAll = value;
				}
			}
		}
		
		
		
        /// <summary>
        /// GainDateFrom and GainDateTo bound nothing in this class; a From later than To passes
        /// through unchanged.
        /// </summary>
        [DataMember(Order = 36)]
        [Column(Storage = "_GainDateFrom", DbType = "DateTime")]
        public System.Nullable<System.DateTime> GainDateFrom
        {
			get
			{
				return this._GainDateFrom;
			}
			set
			{
				if ((this._GainDateFrom != value))
				{
					this._GainDateFrom = value;
				}
			}
		}
		
		
		
        /// <summary>
        /// Order 37 is the last member. A new member needs an unused Order value, or its position
        /// among the others falls to the serializer's alphabetical tie-break.
        /// </summary>
        [DataMember(Order = 37)]
        [Column(Storage = "_GainDateTo", DbType = "DateTime")]
        public System.Nullable<System.DateTime> GainDateTo
        {
			get
			{
				return this._GainDateTo;
			}
			set
			{
				if ((this._GainDateTo != value))
				{
					this._GainDateTo = value;
				}
			}
		}
	}
}
