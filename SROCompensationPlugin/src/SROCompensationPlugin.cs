/*
 * Supplies the name and server path of the compensation-fund payment invoice report, and when its
 * dialog is requested it copies two parameters from the calling form instead of showing a window.
 */
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.Common.Core.Reports;
using TelreDor.Common.Core.Parameters;

namespace SROCompensationPlugin
{
    public class SROCompensationPlugin : BaseReportPlugin
    {
        #region Public Override Properties

        /// <summary>
        /// Название отчёта
        /// </summary>
        public override string ReportName//Наименование
        {
            get
            {
                return "Счёт на оплату компенсационного фонда";
            }
        }

        public override string ReportPath
        {
            get
            {
                return "/CYNEVO_Reports_IO/SROCompensationReport";
            }
        }
        #endregion Public Override Properties

        #region Public Methods
        public override DialogResult ShowDialog(IReportPrint formReport)
        {
            // Each parameter keeps the same name on the form and in the report, so a rename on
            // either side must be made on both.
            _reportParameters.Add(new CoreReportParameter("CompensationId", formReport.GetParameter("CompensationId")));
            _reportParameters.Add(new CoreReportParameter("CompensationPrint", formReport.GetParameter("CompensationPrint")));
            // No dialog is shown and OK is returned at once.
            return DialogResult.OK;
        }
        #endregion Public Methods
    }
}
