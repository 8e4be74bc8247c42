/*
 * A report plugin exposes its path, its name and its parameter list, and shows its own dialog,
 * reading values through the given IReportPrint.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;

namespace TelreDor.Common.Core.Reports
{
    public interface IReportPlugin
    {
        string ReportPath { get; }
        string ReportName { get; }

        IList<CoreReportParameter> ReportParameters{get;}

        DialogResult ShowDialog(IReportPrint formReport);
    }
}
