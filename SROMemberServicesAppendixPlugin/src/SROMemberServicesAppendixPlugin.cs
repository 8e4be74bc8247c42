/*
 * Report plugin that copies the host form's EntryApplicationId parameter into its report
 * parameters and supplies a fixed report name and report path.
 */
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Core.Reports;

namespace SROMemberServicesAppendixPlugin
{
    public class SROMemberServicesAppendixPlugin : BaseReportPlugin
    {
        public override DialogResult ShowDialog(IReportPrint formReport)
        {
            // No dialog is shown: the value is copied under the same parameter name and OK is
            // returned every time.
            _reportParameters.Add(new CoreReportParameter("EntryApplicationId", formReport.GetParameter("EntryApplicationId")));
            return DialogResult.OK;
        }

        public override string ReportName
        {
            get
            {
                return "Приложение к выписке из реестра членов некоммерческого партнёрства саморегулируемой организации";
            }
        }

        public override string ReportPath
        {
            get
            {
                return "/CYNEVO_Reports_IO/SROMemberList_appendix";
            }
        }
    }
}
