/*
 * Returns the value of one report parameter, looked up by its name, as a string.
 */
namespace TelreDor.Common.Core.Reports
{
    public interface IReportPrint
    {
        string GetParameter(string parameterName);
    }
}
