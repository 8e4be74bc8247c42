/*
 * Supplies a report's display name and server path, and fills its parameters from the calling
 * print form without showing any window.
 */
using TelreDor.Common;
using TelreDor.Common.Core;
using TelreDor.Common.Core.Reports;
using TelreDor.Common.Core.Parameters;
using System.Windows.Forms;

namespace SROTaxPlugin
{
    public class SROTaxPlugin: BaseReportPlugin
    {
        public override string ReportName
        {
            get
            {
                return "Счёт на оплату членского взноса";
            }
        }

        public override string ReportPath
        {
            get
            {
                return "/CYNEVO_Reports_IO/SROTaxReport";
            }
        }

        public override DialogResult ShowDialog(IReportPrint formReport)
        {
            // The form's TaxId and TaxPrint values are passed on as taxId and taxPrint; each call
            // appends both to _reportParameters.
            _reportParameters.Add(new CoreReportParameter("taxId", formReport.GetParameter("TaxId")));
            _reportParameters.Add(new CoreReportParameter("taxPrint", formReport.GetParameter("TaxPrint")));
            // OK is returned unconditionally; no input is asked of the user.
            return DialogResult.OK;
        }
    }
}
