/*
 * Wraps report operations so that every report method hands ExecuteMethod two delegates with the
 * same arguments. One delegate calls the ReportServiceClient proxy with UserContext, and the other
 * builds a ReportManager from UserContext and calls it directly. ExecuteMethod, inherited from
 * BaseDataAccess, decides which delegate runs and passes its result back. Callers get the same
 * return type whichever path is taken, so any new operation needs both delegates kept in step.
 */
using System.Collections.Generic;
using TelreDor.Common.Core.Interfaces;
using TelreDor.UI.Core.Components;
using TelreDor.UI.Helpers;
using TelreDor.WCFServer.DAL;
using ServiceReference = WCFInstance.ServiceReference;

namespace TelreDor.LORREVIA.FormPlugins.Core.Reports
{
    public class DataAccess : BaseDataAccess
    {
        /// <summary>
        /// The explicit cast throws InvalidCastException if the presenter does not implement
        /// IProvider; only then is the helper requested through ProvideSingleService.
        /// </summary>
        public MessageHelper ProvideMessageHelper()
        {
            return ((IProvider)ProvidePresenter()).ProvideSingleService<MessageHelper>();
        }

        public T_SYS_Report GetReportByReportName(string reportName)
        {
            // UserContext goes to the remote call as an argument but reaches the local path
            // through the ReportManager constructor, so a signature change must be made in both
            // lambdas.
            return ExecuteMethod(
                () => GetClient<ServiceReference.ReportService.ReportServiceClient>().GetReportByReportName(UserContext, reportName),
                () => new ReportManager(UserContext).GetReportByReportName(reportName)
                );
        }

        public List<T_SYS_Report> LoadView()
        {
            return ExecuteMethod(
                () =>
                    GetClient<ServiceReference.ReportService.ReportServiceClient>().GetReports(UserContext),
                () => new ReportManager(UserContext).GetReports());
        }

        /// <summary>
        /// Both paths return a report list rather than a flag, so callers get a list back from a
        /// delete.
        /// </summary>
        public List<T_SYS_Report> DeleteReport(int id)
        {
            return ExecuteMethod(
                () => GetClient<ServiceReference.ReportService.ReportServiceClient>().DeleteReport(UserContext, id),
                () => new ReportManager(UserContext).DeleteReport(id));
        }

        public List<T_SYS_Report> GetReportsByForm(string formName)
        {
            return ExecuteMethod(
                () => GetClient<ServiceReference.ReportService.ReportServiceClient>().GetReportsByForm(UserContext, formName),
                () => new ReportManager(UserContext).GetReportsByForm(formName)
                );
        }

        public List<T_SYS_ReportProfile> GetReportProfiles(int reportId)
        {
            return ExecuteMethod(
                () => GetClient<ServiceReference.ReportService.ReportServiceClient>().GetReportProfiles(UserContext, reportId),
                () => new ReportManager(UserContext).GetReportProfiles(reportId));
        }

        /// <summary>
        /// The remote method is GetClientForms while the local one is GetClientsForm, so a rename
        /// must follow each name separately.
        /// </summary>
        public List<T_SYS_Objects> GetClientForms()
        {
            return ExecuteMethod(
                () => GetClient<ServiceReference.ReportService.ReportServiceClient>().GetClientForms(UserContext),
                () => new ReportManager(UserContext).GetClientsForm());
        }

        public List<int> GetFormsIdForReport(int reportId)
        {
            return ExecuteMethod(
                () => GetClient<ServiceReference.ReportService.ReportServiceClient>().GetFormsIdForReport(UserContext, reportId),
                () => new ReportManager(UserContext).GetFormsIdForReport(reportId));
        }

        public T_SYS_Report CreateReport(T_SYS_Report report, string text)
        {
            return ExecuteMethod(
                () => GetClient<ServiceReference.ReportService.ReportServiceClient>().CreateReport(UserContext, report, text),
                () => new ReportManager(UserContext).CreateReport(report, text));
        }

        public void SaveClientForms(List<T_SYS_Objects> forms, int id)
        {
            // This call returns nothing, so it relies on a form of ExecuteMethod that accepts
            // delegates without a result.
            ExecuteMethod(
                () => GetClient<ServiceReference.ReportService.ReportServiceClient>().SaveClientForms(UserContext, forms, id),
                () => new ReportManager(UserContext).SaveClientForms(forms, id));
        }

        public T_SYS_Report UpdateReport(T_SYS_Report report, string text)
        {
            return ExecuteMethod(
                () => GetClient<ServiceReference.ReportService.ReportServiceClient>().UpdateReport(UserContext, report, text),
                () => new ReportManager(UserContext).UpdateReport(report, text));
        }

        /// <summary>
        /// The id comes first here but last in SaveClientForms, so argument order has to be checked
        /// for each method.
        /// </summary>
        public void SaveReportProfiles(int id, List<T_SYS_ReportProfile> profiles)
        {
            ExecuteMethod(
                () => GetClient<ServiceReference.ReportService.ReportServiceClient>().SaveReportProfiles(UserContext, id, profiles),
                () => new ReportManager(UserContext).SaveReportProfiles(id, profiles));
        }
    }
}
