/*
 * Per-organization row of financial discipline data for clients: SRO, organization, INN,
 * overpayment and a list of monthly entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;
using TelreDor.WCFServer.DAL;

namespace TelreDor.WCFServer.DataContracts
{
	[DataContract]
	public class V_FinancialDiscipleOrganization : StateEntity
	{
		public const string IdField = "Id";
		public const string SROMemberFormIdField = "SROMemberFormId";
		public const string SROIdField = "SROId";
		public const string SRONameField = "SROName";
		public const string OrganizationField = "Organization";
		public const string INNField = "INN";
		public const string FinancialDiscipleMonthListField = "FinancialDiscipleMonthList";
		public const string ReportTypeIdField = "ReportTypeId";
		public const string DecisionTypeIdField = "DecisionTypeId";
		public const string OverpaidField = "Overpaid";
		public const string RowTotalField = "RowTotal";

		/// <summary>
		/// Format templates: the year ones take one argument and the month ones take two, giving
		/// names such as MonthPlan_{0}_{1} filled with a year and a month.
		/// </summary>
		public const string TemplateYearPlanField = "YearPlan_{0}";
		public const string TemplateYearFactField = "YearFact_{0}";
		public const string TemplateMonthPlanField = "MonthPlan_{0}_{1}";
		public const string TemplateMonthFactField = "MonthFact_{0}_{1}";

		[DataMember]
		public int Id { get; set; }

		[DataMember]
		public int SROMemberFormId { get; set; }

		[DataMember]
		public int SROId { get; set; }

		[DataMember]
		public string SROName { get; set; }

		[DataMember]
		public string Organization { get; set; }

		[DataMember]
		public string INN { get; set; }

		[DataMember]
		public decimal? Overpaid { get; set; }

		/// <summary>
		/// Not initialized here, so it is null until assigned.
		/// </summary>
		[DataMember]
		public List<V_FinancialDiscipleMonth> FinancialDiscipleMonthList { get; set; }
	}
}
