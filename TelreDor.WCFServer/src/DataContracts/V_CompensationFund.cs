/*
 * Compensation fund totals for transfer to clients. Stored amounts raise change notifications only
 * when their value differs. FactAmount, UnpaidAmount and Percentage are derived on read, have
 * no-op setters and are not data members. Example: paid 1000, expense 200 and calculated 1600 give
 * fact 800, unpaid 800 and 50 percent.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DAL;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts
{
	[DataContract]
	public class V_CompensationFund : StateEntity
	{
		public const string CalculatedAmountField = "CalculatedAmount";
		public const string FactAmountField = "FactAmount";
		public const string UnpaidAmountField = "UnpaidAmount";
		public const string PercentageField = "Percentage";
		/// <summary>
		/// The value matches the ExpenseAmount property, whose setter raises it.
		/// </summary>
		public const string TotalAmountField = "ExpenseAmount";
		public const string IdField = "Id";
		public const string UnpaidFeesField = "UnpaidFees";
		public const string CompensationFundExpensesField = "CompensationFundExpenses";

		private decimal _calculatedamount;
		private decimal _paidAmount;
		private decimal _totalamount;
		private int _id;

		private List<V_SROMemberUnpaidFee> _unpaidFees;
		private List<T_CompanyCompensationFundExpense> _compensationFundExpenses;

		[DataMember]
		public int Id
		{
			get
			{
				return _id;
			}

			set
			{
				if (_id != value)
				{
					SendPropertyChanging();
					_id = value;
					SendPropertyChanged("Id");
				}
			}
		}

		[DataMember]
		public decimal CalculatedAmount
		{
			get
			{
				return _calculatedamount;
			}
			set
			{
				if (_calculatedamount != value)
				{
					SendPropertyChanging();
					_calculatedamount = value;
					SendPropertyChanged(CalculatedAmountField);
				}
			}
		}

		/// <summary>
		/// Paid amount less expenses; the setter ignores any value.
		/// </summary>
		public decimal FactAmount
		{
			get { return PaidAmount - ExpenseAmount; }
			set { }
		}

		[DataMember]
		public decimal PaidAmount
		{
			get
			{
				return _paidAmount;
			}

			set
			{
				if (_paidAmount != value)
				{
					SendPropertyChanging();
					_paidAmount = value;
					SendPropertyChanged("PaidAmount");
				}
			}
		}

		public decimal UnpaidAmount { get { return CalculatedAmount - FactAmount; } set { } }
		/// <summary>
		/// Zero calculated amount yields zero instead of a division by zero.
		/// </summary>
		public decimal Percentage { get { return CalculatedAmount == 0 ? 0 : ((FactAmount * 100) / CalculatedAmount); } set { } }

		[DataMember]
		public decimal ExpenseAmount
		{
			get
			{
				return _totalamount;
			}
			set
			{
				if (_totalamount != value)
				{
					SendPropertyChanging();
					_totalamount = value;
					SendPropertyChanged(TotalAmountField);
				}
			}
		}

		/// <summary>
		/// Created empty on first read, so the getter never returns null; not a data member, so it
		/// is not serialized.
		/// </summary>
		public List<V_SROMemberUnpaidFee> UnpaidFees
		{
			get
			{
				if (_unpaidFees == null) _unpaidFees = new List<V_SROMemberUnpaidFee>();
				return _unpaidFees;
			}
			set
			{
				_unpaidFees = value;
			}
		}

		public List<T_CompanyCompensationFundExpense> CompensationFundExpenses
		{
			get
			{
				if (_compensationFundExpenses == null)
					_compensationFundExpenses = new List<T_CompanyCompensationFundExpense>();
				return _compensationFundExpenses;
			}
			set
			{
				_compensationFundExpenses = value;
			}
		}

	}
}
