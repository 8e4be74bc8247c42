/*
 * Without showing any window, the plugin copies the form's EntryApplicationId parameter into the
 * report parameters and supplies the report's title and server path.
 */
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Core.Reports;

namespace SROMemberServicesPlugin
{
    public class SROMemberServicesPlugin : BaseReportPlugin
    {
        public override DialogResult ShowDialog(IReportPrint formReport)
        {
            // The value is passed on exactly as formReport returns it, with no check for null or
            // absence.
            _reportParameters.Add(new CoreReportParameter("EntryApplicationId",
                                                          formReport.GetParameter("EntryApplicationId")));

            // OK is returned unconditionally, since no user input is requested.
            return DialogResult.OK;
        }

        public override string ReportName
        {
            get { return "Выписка из реестра членов некоммерческого партнёрства саморегулируемой организации"; }
        }

        public override string ReportPath
        {
            get { return "/CYNEVO_Reports_IO/SROMemberList"; }
        }
    }
}
