/*
 * Holds one row of a stored procedure's result set with keys, a date, three money amounts, a
 * period, a letter count and two more dates, read through LINQ to SQL and sent over WCF as a data
 * contract. Each property's ColumnAttribute names a private field as Storage, and each DataMember
 * carries an Order from 1 to 13 that fixes the element's position in the message. Every field is
 * nullable, and each setter compares before it assigns. The class computes nothing: Debt and
 * PaydAmound arrive as returned, and no member checks them against Amount.
 */
using System;
using System.Linq.Expressions;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DAL
{
	[DataContract]
	public class Sp_selectoperationchargeResult
	{
		
		private System.Nullable<int> _Id;
		
		private System.Nullable<int> _SROMemberFormId;
		
		private System.Nullable<int> _SROId;
		
		/// <summary>
		/// Date, PlannedClosingDate and MaturityDate are independent nullable values; nothing here
		/// requires them to be in any order.
		/// </summary>
		private System.Nullable<System.DateTime> _Date;
		
		private System.Nullable<int> _FeeTypeId;
		
		/// <summary>
		/// FeeTypeId and OperationTypeId are bare integers whose meanings are not defined in this
		/// class.
		/// </summary>
		private System.Nullable<int> _OperationTypeId;
		
		private System.Nullable<decimal> _Amount;
		
		private System.Nullable<int> _PeriodId;
		
		/// <summary>
		/// GuaranteeLetterCount is a count but is stored as int? with no lower bound, so a negative
		/// or null value passes through unchanged.
		/// </summary>
		private System.Nullable<int> _GuaranteeLetterCount;
		
		private System.Nullable<System.DateTime> _PlannedClosingDate;
		
		private System.Nullable<decimal> _PaydAmound;
		
		private System.Nullable<System.DateTime> _MaturityDate;
		
		private System.Nullable<decimal> _Debt;
		
		/// <summary>
		/// Runs no code; all thirteen fields start as null until a row or a received message sets
		/// them.
		/// </summary>
		public Sp_selectoperationchargeResult()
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
				if ((this._Id != value))
				{
                    this._Id = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SROMemberFormId", DbType="Int")]
		public System.Nullable<int> SROMemberFormId
		{
			get
			{
				return this._SROMemberFormId;
			}
			set
			{
				if ((this._SROMemberFormId != value))
				{
                    this._SROMemberFormId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> Date
		{
			get
			{
				return this._Date;
			}
			set
			{
				// DateTime comparison looks at ticks only, so a value equal in ticks but with
				// another Kind is skipped and the old Kind stays.
				if ((this._Date != value))
				{
                    this._Date = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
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
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperationTypeId", DbType="Int")]
		public System.Nullable<int> OperationTypeId
		{
			get
			{
				return this._OperationTypeId;
			}
			set
			{
				if ((this._OperationTypeId != value))
				{
                    this._OperationTypeId = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Money")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				// Lifted decimal != ignores scale: 100.0m over 100.00m counts as equal and is not
				// written, while null over 100.00m counts as unequal and clears the field.
				if ((this._Amount != value))
				{
                    this._Amount = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodId", DbType="Int")]
		public System.Nullable<int> PeriodId
		{
			get
			{
				return this._PeriodId;
			}
			set
			{
				if ((this._PeriodId != value))
				{
                    this._PeriodId = value;
				}
			}
		}
		
		/// <summary>
		/// Int maps to int? with the full 32-bit range, matching SQL Server int.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuaranteeLetterCount", DbType="Int")]
		public System.Nullable<int> GuaranteeLetterCount
		{
			get
			{
				return this._GuaranteeLetterCount;
			}
			set
			{
				if ((this._GuaranteeLetterCount != value))
				{
                    this._GuaranteeLetterCount = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlannedClosingDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PlannedClosingDate
		{
			get
			{
				return this._PlannedClosingDate;
			}
			set
			{
				if ((this._PlannedClosingDate != value))
				{
                    this._PlannedClosingDate = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaydAmound", DbType="Money")]
		public System.Nullable<decimal> PaydAmound
		{
			get
			{
				return this._PaydAmound;
			}
			set
			{
				if ((this._PaydAmound != value))
				{
                    this._PaydAmound = value;
				}
			}
		}
		
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaturityDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> MaturityDate
		{
			get
			{
				return this._MaturityDate;
			}
			set
			{
				if ((this._MaturityDate != value))
				{
                    this._MaturityDate = value;
				}
			}
		}
		
		/// <summary>
		/// Debt is mapped like the other money columns, as decimal backed by a column with four
		/// fractional digits.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Debt", DbType="Money")]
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
	}
}
