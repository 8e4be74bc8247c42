/*
 * Report plugin that forwards the calling form's MemberId to a report without showing any dialog.
 */
using TelreDor.Common;

using TelreDor.Common.Core.Reports;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;

namespace SROMemberIncomingDocumentPlugin
{
    public class SROMemberIncomingDocumentPlugin : BaseReportPlugin
    {
        public override DialogResult ShowDialog(IReportPrint formReport)
        {
            // The value comes from formReport unchanged, whatever it is; the method then returns
            // OK straight away, so the report always proceeds.
            _reportParameters.Add(new CoreReportParameter("MemberId", formReport.GetParameter("MemberId")));
            return DialogResult.OK;
        }

        public override string ReportName
        {
            get
            {
                return "Опись предоставляемых документов";
            }
        }

        public override string ReportPath
        {
            get { return "/CYNEVO_Reports_IO/SROMemberIncomingDocumentReport"; }
        }

    }
}
