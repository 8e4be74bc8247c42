/*
 * Builds its controls in code and fills a report list once parameters arrive. On Print it turns
 * the chosen report into an MHTML file that the shell opens. OnInitializeParams has to run before
 * Print, because it sets both the list's data source and the _formReport value handed to plugins.
 * Print calls the static Render, which builds a URL-access query and downloads the bytes with
 * credentials from the client settings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using TelreDor.Common.Consts;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Core.Reports;
using TelreDor.UI.Core.Attributes;
using TelreDor.UI.Core.Controls.Base;
using TelreDor.UI.Core.Forms.ContentAdapters;
using TelreDor.UI.Core.Forms.WinForm;
using TelreDor.WCFServer.DAL;

namespace TelreDor.LORREVIA.FormPlugins.Core.Reports
{
    /// <summary>
    /// Печать отчётов формы: список отчётов формы FormName; отчёт с плагином сначала собирает параметры своим диалогом
    /// (из формы FormReport), затем сервер отчётов формирует документ, который сохраняется во временную папку и открывается.
    /// </summary>
    [FormKey(FormKeys.ReportPrint)]
    public class FRMReportPrint : BaseForm
    {
        private VKListBox vlbReports;
        /// <summary>
        /// Handed unchanged to each plugin's ShowDialog; it stays null until OnInitializeParams
        /// runs.
        /// </summary>
        private IReportPrint _formReport;

        public FRMReportPrint()
        {
            Text = "Печать отчётов";
            vlbReports = new VKListBox { Name = "vlbReports", Dock = DockStyle.Fill, DisplayMember = "Name" };
            var btnPrint = new BaseButton { Name = "btnPrint", Text = "Печать", Dock = DockStyle.Right };
            var btnCancel = new BaseButton { Name = "btnCancel", Text = "Отмена", Dock = DockStyle.Right };
            btnPrint.Click += delegate { Print(); };
            // Cancel closes with DialogResult.Cancel; Print sets OK only after a file has been
            // written.
            btnCancel.Click += delegate { DialogResult = DialogResult.Cancel; Close(); };
            var layButtons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            layButtons.Controls.Add(btnPrint);
            layButtons.Controls.Add(btnCancel);
            Controls.Add(vlbReports);
            Controls.Add(layButtons);
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(640, 250);
        }

        public override void OnInitializeParams(FormParameterList parameterList)
        {
            base.OnInitializeParams(parameterList);
            _formReport = parameterList["FormReport"].Parse<IReportPrint>();
            // Lists the reports for the FormName parameter, and DisplayMember shows each item's
            // Name.
            vlbReports.DataSource = GetDataAccess<DataAccess>().GetReportsByForm(parameterList["FormName"].Parse<string>());
        }

        private void Print()
        {
            // With no selection, or an item that is not a T_SYS_Report, Print returns without
            // doing anything.
            var report = vlbReports.SelectedItem as T_SYS_Report;
            if (report == null)
                return;

            string reportPath = report.ReportPath;
            IList<CoreReportParameter> parameters = new List<CoreReportParameter>();
            // Only reports with a FilePath go through a plugin; otherwise the stored ReportPath is
            // rendered with an empty parameter list.
            if (!string.IsNullOrEmpty(report.FilePath))
            {
                // FilePath is joined to the base directory by plain concatenation, so it must be a
                // path relative to it.
                Assembly assembly = Assembly.LoadFrom(AppDomain.CurrentDomain.BaseDirectory + report.FilePath);
                // Creates the first type assignable to IReportPlugin. First throws when there is
                // none, and CreateInstance needs a public parameterless constructor.
                var plugin = (IReportPlugin)Activator.CreateInstance(assembly.GetTypes().First(p => typeof(IReportPlugin).IsAssignableFrom(p)));
                ((IAdapted)plugin).SetAdapter(ProvideController<BaseContentAdapter>());
                // Any result other than OK abandons printing and leaves this form open.
                if (plugin.ShowDialog(_formReport) != DialogResult.OK)
                    return;
                // The plugin supplies both the report path and the parameters, replacing the
                // stored path.
                reportPath = plugin.ReportPath;
                parameters = plugin.ReportParameters;
            }

            // An earlier file with the same report name is overwritten by WriteAllBytes.
            string file = Path.Combine(Path.GetTempPath(), report.Name + ".mhtml");
            File.WriteAllBytes(file, Render(reportPath, parameters));
            try
            {
                // Opens the file with the default program for .mhtml. If none can start, the
                // Win32Exception is caught, the path is shown instead, and the form still closes
                // with OK.
                Process.Start(file);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                ProvideMessageHelper().Information(Text, "Отчёт сохранён в файл " + file);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Формирование отчёта сервером отчётов (доступ по URL): путь отчёта, команда, формат и значения параметров.
        /// </summary>
        private static byte[] Render(string reportPath, IEnumerable<CoreReportParameter> parameters)
        {
            // Example: path /Sales/Monthly with parameter Region set to North and South gives
            // ReportServerUrl?/Sales/Monthly&rs:Command=Render&rs:Format=MHTML&Region=North&Region=South.
            var url = new StringBuilder(ClientSettings.ReportServerUrl).Append('?').Append(Uri.EscapeUriString(reportPath))
                .Append("&rs:Command=Render&rs:Format=MHTML");
            // A multi-valued parameter repeats its name once per value, and a null value is sent
            // as an empty string rather than skipped. Names and values are data-escaped, while the
            // path is only URI-escaped so its slashes survive.
            foreach (var parameter in parameters)
                foreach (var value in parameter.Values)
                    url.Append('&').Append(Uri.EscapeDataString(parameter.Name)).Append('=').Append(Uri.EscapeDataString(value ?? string.Empty));

            using (var client = new WebClient())
            {
                // DownloadData blocks, and an HTTP error surfaces as a WebException that
                // propagates out of Print.
                client.Credentials = new NetworkCredential(ClientSettings.ReportServerLogin, ClientSettings.ReportServerPassword);
                return client.DownloadData(url.ToString());
            }
        }
    }
}
