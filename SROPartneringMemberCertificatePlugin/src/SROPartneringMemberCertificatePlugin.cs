/*
 * Report plugin that passes the form's EntryApplicationId and PrintCover values on as its own
 * parameters without showing a dialog, and supplies the report's name and server path.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Core.Reports;
namespace SROPartneringMemberCertificatePlugin
{
    public class SROPartneringMemberCertificatePlugin : BaseReportPlugin
    {
		public override DialogResult ShowDialog(IReportPrint formReport)
		{
		// Values are copied under the same names the form used and appended to the inherited list.
		_reportParameters.AddRange(new List<CoreReportParameter>
            {
				new CoreReportParameter("EntryApplicationId", formReport.GetParameter("EntryApplicationId")),

				new CoreReportParameter("PrintCover", formReport.GetParameter("PrintCover"))		
		
			});			
		return DialogResult.OK;
			
		}
		
		 public override string ReportName
		{
			get
			{
				return "Свидетельство членства";
			}
		}

		 public override string ReportPath
		 {
			 get
			 {
				 return "/CYNEVO_Reports_IO/SROPartneringMemberCertificate";
		}
		 }
    }
}
