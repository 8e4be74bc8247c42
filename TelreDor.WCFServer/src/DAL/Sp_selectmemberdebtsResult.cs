/*
 * Holds one row of the member-debts stored procedure result and moves it across both layers. LINQ
 * to SQL fills the private fields named in each ColumnAttribute Storage while it reads the result
 * set, and the DataContract attributes let WCF serialize the same object to clients. Every column
 * is mapped as nullable, so a database NULL arrives as null and not as a default such as 0. The
 * properties are plain pass-throughs with no change notification, so the object keeps no state
 * beyond its 24 values and needs no call order.
 */
#pragma warning disable 1591

namespace TelreDor.WCFServer.DAL
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;
	
	/// <summary>
	/// DataContract makes serialization opt-in, so only the 24 DataMember properties go on the wire
	/// and the private fields do not.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class Sp_selectmemberdebtsResult
	{
		
		/// <summary>
		/// LINQ to SQL writes this field directly during materialization because the Id column
		/// names it as Storage, so the setter is bypassed there. Renaming any backing field without
		/// updating its Storage string breaks that mapping.
		/// </summary>
		private System.Nullable<int> _Id;
		
		private System.Nullable<int> _MemberFormId;
		
		private System.Nullable<int> _MemberFellowId;
		
		private System.Nullable<int> _SROId;
		
		private string _SROName;
		
		private string _Organization;
		
		private string _INN;
		
		private string _JurAddress;
		
		private string _Representative;
		
		private string _RepresentativeEmail;
		
		private string _RepresentativePhone;
		
		private System.Nullable<System.DateTime> _DecisionDate;
		
		/// <summary>
		/// Money columns map to decimal, so amounts keep their four fractional digits with no
		/// binary floating-point rounding.
		/// </summary>
		private System.Nullable<decimal> _DimensionSimple;
		
		private System.Nullable<decimal> _DimensionAdvanced;
		
		private System.Nullable<decimal> _DimensionGeneral;
		
		private System.Nullable<decimal> _DimensionAll;
		
		/// <summary>
		/// An integer count, unlike the Money-mapped decimals around it.
		/// </summary>
		private System.Nullable<int> _InclusiveCount;
		
		private System.Nullable<decimal> _SimpleMemberAmountFee;
		
		private System.Nullable<decimal> _AdvancedMemberAmountFee;
		
		private System.Nullable<decimal> _GeneralMemberAmountFee;
		
		private System.Nullable<decimal> _TotalMemberAmountFee;
		
		private System.Nullable<decimal> _Debt;
		
		/// <summary>
		/// Its database type is Decimal(10,1), not Money, so values carry one fractional digit.
		/// </summary>
		private System.Nullable<decimal> _DebtMonth;
		
		/// <summary>
		/// Maps to a VarChar(10) text column, not a boolean flag.
		/// </summary>
		private string _PayFailure;
		
		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create each row before it fills
		/// the backing fields.
		/// </summary>
		public Sp_selectmemberdebtsResult()
		{
		}
		
		/// <summary>
		/// Storage sends database reads straight to _Id. DataMember Order fixes this member's
		/// position in the serialized sequence, and the numbering runs 1 to 24 in declaration
		/// order, so renumbering or inserting a member changes the contract clients see.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int")]
        [DataMember(Order=1)]
		public System.Nullable<int> Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// The lifted comparison treats two nulls as equal: null against null skips the
				// store, and null against 5 assigns. With no notification raised, the guard only
				// avoids a redundant write.
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberFormId", DbType="Int")]
        [DataMember(Order=2)]
		public System.Nullable<int> MemberFormId
		{
			get
			{
				return this._MemberFormId;
			}
			set
			{
				if ((this._MemberFormId != value))
				{
					this._MemberFormId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MemberFellowId", DbType="Int")]
        [DataMember(Order=3)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int")]
        [DataMember(Order=4)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROName", DbType="VarChar(1024)")]
        [DataMember(Order=5)]
		public string SROName
		{
			get
			{
				return this._SROName;
			}
			set
			{
				// String != compares contents, so assigning an equal string skips the store, while
				// null against any non-null string counts as a change.
				if ((this._SROName != value))
				{
					this._SROName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Organization", DbType="VarChar(1024)")]
        [DataMember(Order=6)]
		public string Organization
		{
			get
			{
				return this._Organization;
			}
			set
			{
				if ((this._Organization != value))
				{
					this._Organization = value;
				}
			}
		}
		
		/// <summary>
		/// Limited to 20 characters by its VarChar(20) column, the shortest text column here apart
		/// from PayFailure.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INN", DbType="VarChar(20)")]
        [DataMember(Order=7)]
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
		
		/// <summary>
		/// VarChar(2048) makes this the widest text column in the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JurAddress", DbType="VarChar(2048)")]
        [DataMember(Order=8)]
		public string JurAddress
		{
			get
			{
				return this._JurAddress;
			}
			set
			{
				if ((this._JurAddress != value))
				{
					this._JurAddress = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Representative", DbType="VarChar(1024)")]
        [DataMember(Order=9)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepresentativeEmail", DbType="VarChar(256)")]
        [DataMember(Order=10)]
		public string RepresentativeEmail
		{
			get
			{
				return this._RepresentativeEmail;
			}
			set
			{
				if ((this._RepresentativeEmail != value))
				{
					this._RepresentativeEmail = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepresentativePhone", DbType="VarChar(256)")]
        [DataMember(Order=11)]
		public string RepresentativePhone
		{
			get
			{
				return this._RepresentativePhone;
			}
			set
			{
				if ((this._RepresentativePhone != value))
				{
					this._RepresentativePhone = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime, so a row with no decision date yields null and not DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DecisionDate", DbType="DateTime")]
        [DataMember(Order=12)]
		public System.Nullable<System.DateTime> DecisionDate
		{
			get
			{
				return this._DecisionDate;
			}
			set
			{
				if ((this._DecisionDate != value))
				{
					this._DecisionDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionSimple", DbType="Money")]
        [DataMember(Order=13)]
		public System.Nullable<decimal> DimensionSimple
		{
			get
			{
				return this._DimensionSimple;
			}
			set
			{
				if ((this._DimensionSimple != value))
				{
					this._DimensionSimple = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionAdvanced", DbType="Money")]
        [DataMember(Order=14)]
		public System.Nullable<decimal> DimensionAdvanced
		{
			get
			{
				return this._DimensionAdvanced;
			}
			set
			{
				if ((this._DimensionAdvanced != value))
				{
					this._DimensionAdvanced = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionGeneral", DbType="Money")]
        [DataMember(Order=15)]
		public System.Nullable<decimal> DimensionGeneral
		{
			get
			{
				return this._DimensionGeneral;
			}
			set
			{
				if ((this._DimensionGeneral != value))
				{
					this._DimensionGeneral = value;
				}
			}
		}
		
		/// <summary>
		/// Mapped like the other three Dimension columns; nothing in this class relates their
		/// values, so any total comes from the procedure itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionAll", DbType="Money")]
        [DataMember(Order=16)]
		public System.Nullable<decimal> DimensionAll
		{
			get
			{
				return this._DimensionAll;
			}
			set
			{
				if ((this._DimensionAll != value))
				{
					this._DimensionAll = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InclusiveCount", DbType="Int")]
        [DataMember(Order=17)]
		public System.Nullable<int> InclusiveCount
		{
			get
			{
				return this._InclusiveCount;
			}
			set
			{
				if ((this._InclusiveCount != value))
				{
					this._InclusiveCount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SimpleMemberAmountFee", DbType="Money")]
        [DataMember(Order=18)]
		public System.Nullable<decimal> SimpleMemberAmountFee
		{
			get
			{
				return this._SimpleMemberAmountFee;
			}
			set
			{
				if ((this._SimpleMemberAmountFee != value))
				{
					this._SimpleMemberAmountFee = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdvancedMemberAmountFee", DbType="Money")]
        [DataMember(Order=19)]
		public System.Nullable<decimal> AdvancedMemberAmountFee
		{
			get
			{
				return this._AdvancedMemberAmountFee;
			}
			set
			{
				if ((this._AdvancedMemberAmountFee != value))
				{
					this._AdvancedMemberAmountFee = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralMemberAmountFee", DbType="Money")]
        [DataMember(Order=20)]
		public System.Nullable<decimal> GeneralMemberAmountFee
		{
			get
			{
				return this._GeneralMemberAmountFee;
			}
			set
			{
				if ((this._GeneralMemberAmountFee != value))
				{
					this._GeneralMemberAmountFee = value;
				}
			}
		}
		
		/// <summary>
		/// Filled as returned by the procedure; the class does not recompute it from the three fee
		/// members above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalMemberAmountFee", DbType="Money")]
        [DataMember(Order=21)]
		public System.Nullable<decimal> TotalMemberAmountFee
		{
			get
			{
				return this._TotalMemberAmountFee;
			}
			set
			{
				if ((this._TotalMemberAmountFee != value))
				{
					this._TotalMemberAmountFee = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Debt", DbType="Money")]
        [DataMember(Order=22)]
		public System.Nullable<decimal> Debt
		{
			get
			{
				return this._Debt;
			}
			set
			{
				if ((this._Debt != value))
				{
					this._Debt = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,1) allows up to nine integer digits and one fractional digit, so 2.5 fits and
		/// the largest value is 999999999.9.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtMonth", DbType="Decimal(10,1)")]
        [DataMember(Order=23)]
		public System.Nullable<decimal> DebtMonth
		{
			get
			{
				return this._DebtMonth;
			}
			set
			{
				if ((this._DebtMonth != value))
				{
					this._DebtMonth = value;
				}
			}
		}
		
		/// <summary>
		/// Holds text of up to 10 characters; callers must compare it as a string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayFailure", DbType="VarChar(10)")]
        [DataMember(Order=24)]
		public string PayFailure
		{
			get
			{
				return this._PayFailure;
			}
			set
			{
				if ((this._PayFailure != value))
				{
					this._PayFailure = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
