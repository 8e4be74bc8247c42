/*
 * Holds one row of a stored procedure's result set, with three integer keys and four money
 * amounts, read through LINQ to SQL and sent over WCF as a data contract. Each property's
 * ColumnAttribute names its backing field as Storage, and each DataMember has a fixed Order from 1
 * to 7. All values are nullable, and each setter assigns only when the new value differs.
 */
using System;
using System.Linq.Expressions;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
	[DataContract]
	public class Sp_selectoperationbalanceResult
	{
		
		private System.Nullable<int> _Id;
		
		private System.Nullable<int> _SROId;
		
		private System.Nullable<int> _FeeTypeId;
		
		/// <summary>
		/// Money columns map to decimal, which keeps the four fractional digits SQL Server money
		/// stores without binary rounding.
		/// </summary>
		private System.Nullable<decimal> _AmountBegin;
		
		private System.Nullable<decimal> _AmountCarge;
		
		private System.Nullable<decimal> _AmountPayd;
		
		private System.Nullable<decimal> _AmountEnd;
		
		/// <summary>
		/// Runs no code, so all seven fields start as null until a row or a received message
		/// supplies them.
		/// </summary>
		public Sp_selectoperationbalanceResult()
		{
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int")]
		public System.Nullable<int> Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Two null Ids compare equal and skip the write; null against a number assigns.
				if ((this._Id != value))
				{
                    this._Id = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROId", DbType="Int")]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeeTypeId", DbType="Int")]
		public System.Nullable<int> FeeTypeId
		{
			get
			{
				return this._FeeTypeId;
			}
			set
			{
				if ((this._FeeTypeId != value))
				{
                    this._FeeTypeId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountBegin", DbType="Money")]
		public System.Nullable<decimal> AmountBegin
		{
			get
			{
				return this._AmountBegin;
			}
			set
			{
				// Decimal equality ignores scale, so assigning 1.00m over a stored 1.0m counts as
				// equal and the field keeps 1.0m, which shows when the value is formatted as text.
				if ((this._AmountBegin != value))
				{
                    this._AmountBegin = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountCarge", DbType="Money")]
		public System.Nullable<decimal> AmountCarge
		{
			get
			{
				return this._AmountCarge;
			}
			set
			{
				if ((this._AmountCarge != value))
				{
                    this._AmountCarge = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountPayd", DbType="Money")]
		public System.Nullable<decimal> AmountPayd
		{
			get
			{
				return this._AmountPayd;
			}
			set
			{
				if ((this._AmountPayd != value))
				{
                    this._AmountPayd = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountEnd", DbType="Money")]
		public System.Nullable<decimal> AmountEnd
		{
			get
			{
				return this._AmountEnd;
			}
			set
			{
				if ((this._AmountEnd != value))
				{
                    this._AmountEnd = value;
				}
			}
		}
	}
}
