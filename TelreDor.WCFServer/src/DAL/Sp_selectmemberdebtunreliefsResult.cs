/*
 * Holds one row of the member unpaid-debt stored procedure result, and the same object is filled
 * by LINQ to SQL and serialized by WCF. LINQ to SQL writes each column into the private field
 * named by its ColumnAttribute Storage, and DataMember Order 1 to 11 fixes the wire sequence.
 * Every member is nullable, and the setters store a value only when it differs, with no
 * notification.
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
	/// Only the 11 DataMember properties are serialized; the backing fields are not.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class Sp_selectmemberdebtunreliefsResult
	{
		
		/// <summary>
		/// LINQ to SQL fills this field directly through the Storage name, bypassing the setter, so
		/// the field name must match that string.
		/// </summary>
		private System.Nullable<int> _Id;
		
		private System.Nullable<int> _MemberFormId;
		
		private System.Nullable<int> _MemberFellowId;
		
		private System.Nullable<int> _SROId;
		
		private string _SROName;
		
		private string _Organization;
		
		private string _INN;
		
		private string _Representative;
		
		private string _RepresentativeEmail;
		
		private string _RepresentativePhone;
		
		/// <summary>
		/// The only amount in this row, mapped from a Money column into a nullable decimal.
		/// </summary>
		private System.Nullable<decimal> _DebtUnRelief;
		
		/// <summary>
		/// Required so LINQ to SQL can create the row before it fills the fields.
		/// </summary>
		public Sp_selectmemberdebtunreliefsResult()
		{
		}
		
		/// <summary>
		/// Orders 1 to 11 follow declaration order; changing one changes the serialized layout
		/// clients rely on.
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
				// A null compared with null counts as equal here, so no store happens; null
				// compared with 7 assigns.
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
		
		/// <summary>
		/// Unlike the matching member in the member-debts result, text columns here are NVarChar,
		/// so they hold Unicode data with a 500-character limit instead of VarChar(1024).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROName", DbType="NVarChar(500)")]
        [DataMember(Order=5)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Organization", DbType="NVarChar(500)")]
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
		/// NVarChar(20) keeps the same 20-character limit as the VarChar(20) INN elsewhere, only in
		/// Unicode.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INN", DbType="NVarChar(20)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Representative", DbType="NVarChar(500)")]
        [DataMember(Order=8)]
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
		/// Email and phone are NVarChar(500) here, wider than the VarChar(256) used in the other
		/// two results.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepresentativeEmail", DbType="NVarChar(500)")]
        [DataMember(Order=9)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepresentativePhone", DbType="NVarChar(500)")]
        [DataMember(Order=10)]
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
		/// DbType Money maps to decimal, keeping four fractional digits without floating-point
		/// rounding, and a NULL column gives null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtUnRelief", DbType="Money")]
        [DataMember(Order=11)]
		public System.Nullable<decimal> DebtUnRelief
		{
			get
			{
				return this._DebtUnRelief;
			}
			// As with the other members, the comparison only skips a redundant store, because
			// nothing observes the change.
			set
			{
				if ((this._DebtUnRelief != value))
				{
					this._DebtUnRelief = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
