/*
 * Data contract for the amounts an organization was charged and paid in one year and month.
 * IsOverpaid is a separate flag, not computed here.
 */
using System.Runtime.Serialization;

namespace TelreDor.WCFServer.DataContracts
{
	/// <summary>
	/// Начислено/оплачено организацией за месяц
	/// </summary>
	[DataContract]
	public class V_FinancialDiscipleMonth
	{
		[DataMember]
		public int Id { get; set; }

		[DataMember]
		public decimal? Charge { get; set; }

		[DataMember]
		public decimal? Paid { get; set; }

		[DataMember]
		public int? Year { get; set; }

		[DataMember]
		public int? Month { get; set; }

		[DataMember]
		public bool IsOverpaid { get; set; }
	}
}
