/*
 * Runs the entry applications' journal through its print path end to end, in a separate
 * application domain, while a report server process runs beside it. The test method starts the
 * server and waits for its first output line. It then builds a client domain rooted at the test
 * folder and runs Scenario there, unloading the domain and killing the server afterwards. Scenario
 * logs in as admin and clicks the journal's print button. A WinForms timer answers the modal
 * dialogs in a fixed order of steps: print, cancel the certificate dialog, print again, then fill
 * and confirm. Finally it checks the saved document's text and that nothing was written after the
 * cancel.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelreDor.Common.Core.Parameters;
using TelreDor.Common.Helpers;
using TelreDor.ZenraLin;
using Xunit;
using AuthorizationAccess = TelreDor.LORREVIA.FormPlugins.Core.Authorization.DataAccess;

namespace Tests.Reports
{
    /// <summary>
    /// Печать in the entry applications' list as the client joins it: the list's print button opens "Печать отчётов",
    /// which loads the certificate report's plugin (054); its dialog collects the certificate's dates and number, and the
    /// report server's stand-in (stubs/ReportServer, started here) renders a document holding them. Cancel there prints nothing.
    /// </summary>
    public class ReportPrintTests
    {
        [Fact]
        public void CertificateIsPrintedWithTheValuesOfThePluginsDialogAndNotAfterCancel()
        {
            // Output is redirected so that the first line can be awaited; redirection requires
            // UseShellExecute to be false.
            var server = Process.Start(new ProcessStartInfo("mono", "ReportServer.exe")
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // ReadLine blocks until the server writes a line or closes its output, so the client
            // does not print before the server is ready.
            server.StandardOutput.ReadLine();   // listening (or gone, when one is running already)
            // The base directory gets exactly one trailing slash, and the client reads the same
            // configuration file as the runner.
            AppDomainSetup setup = new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/",
                ConfigurationFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile
            };
            // Scenario derives from MarshalByRefObject, so CreateInstanceAndUnwrap gives a proxy
            // and Run executes inside this domain.
            AppDomain client = AppDomain.CreateDomain("client", null, setup);
            try
            {
                ((Scenario)client.CreateInstanceAndUnwrap(typeof(Scenario).Assembly.FullName, typeof(Scenario).FullName)).Run();
            }
            finally
            {
                // HasExited is checked because the launched process may already have ended when
                // another server was listening.
                AppDomain.Unload(client);
                if (!server.HasExited)
                    server.Kill();
            }
        }

        /// <summary>
        /// Because the type is marshalled by reference, all the WinForms work in Run happens in the
        /// client domain that created it.
        /// </summary>
        public class Scenario : MarshalByRefObject
        {
            private static Control Find(Form form, string name)
            {
                // Searches every descendant; First throws when no control has the name, which ends
                // the scenario with that exception.
                return form.Controls.Find(name, true).First();
            }

            public void Run()
            {
                // The file is deleted first so that a document left from an earlier run can
                // neither pass the content checks nor make the cancel check true.
                string document = Path.Combine(Path.GetTempPath(), "Свидетельство члена СРО.mhtml");
                File.Delete(document);

                MainPresenter presenter = new MainPresenter();
                // The logon form is kept and closed at the end, after the journal.
                Form logon = (Form)presenter.LogIn();
                AuthorizationAccess access = presenter.ProvideSingleService<AuthorizationAccess>();
                access.Login = "admin";
                access.HashPassword = HashHelper.ComputeHash("admin");
                // Asserting here stops the scenario at a failed login rather than at the journal.
                Assert.True(access.Authentication());
                Form list = (Form)presenter.Show(new FormParameterList("Журнал заявок"));
                var print = (IButtonControl)Find(list, "cmdPrint");
                Assert.True(((Control)print).Enabled);

                // The dialogs are modal: a timer answers them, one step a tick, each click posted so that the tick returns.
                int step = 0, ticks = 0;
                // The last value is taken when the print form is on top again after the cancelled
                // dialog. At step 0 it is always false, because the document was just deleted.
                bool printedOnCancel = false;
                // A WinForms timer ticks on the UI thread, so it keeps running inside the modal
                // loops that the click starts.
                var timer = new Timer { Interval = 300 };
                timer.Tick += delegate
                {
                    // The last open form is taken as the one on top.
                    var forms = Application.OpenForms.Cast<Form>().ToList();
                    Form top = forms.Last();
                    string type = top.GetType().Name;
                    // After 200 ticks (about 60 seconds at 300 ms), the top form is closed on
                    // every tick so the modal loops unwind and the step assertion fails instead of
                    // hanging.
                    if (++ticks > 200)
                        top.Close();
                    else if (type == "FRMReportPrint" && (step == 0 || step == 2))
                    {
                        printedOnCancel = File.Exists(document);
                        ((ListBox)Find(top, "vlbReports")).Text = "Свидетельство члена СРО";
                        // The click is posted with BeginInvoke because it opens another modal
                        // dialog, which would otherwise block this tick.
                        top.BeginInvoke((Action)((IButtonControl)Find(top, "btnPrint")).PerformClick);
                        // Steps run 0 print, 1 cancel, 2 print again, 3 fill and OK, and end at 4.
                        step++;
                    }
                    else if (type == "FRMFillCertificateParameters" && step == 1)
                    {
                        // Cancelling returns to the print form, where step 2 records whether a
                        // document appeared.
                        top.BeginInvoke((Action)((IButtonControl)Find(top, "btnCancel")).PerformClick);
                        step++;
                    }
                    else if (type == "FRMFillCertificateParameters" && step == 3)
                    {
                        ((DateTimePicker)Find(top, "dtpFrom")).Value = new DateTime(2024, 5, 6);
                        ((DateTimePicker)Find(top, "dtpSolutionDate")).Value = new DateTime(2024, 4, 30);
                        // The number and both picker values are checked in the document's rows
                        // below.
                        Find(top, "vtbNumber").Text = "77/05.2024";
                        top.BeginInvoke((Action)((IButtonControl)Find(top, "btnOK")).PerformClick);
                        step++;
                    }
                    else if (type == "UIMessage")   // no program here opens the saved document: the form says where it is
                        top.Close();
                };
                timer.Start();
                // PerformClick returns only after the modal chain it opens has ended, so the timer
                // can be stopped right after.
                print.PerformClick();
                timer.Stop();

                // Step 4 means all four answers were given; a smaller value means a dialog never
                // appeared or the tick limit closed the forms.
                Assert.Equal(4, step);
                Assert.False(printedOnCancel);
                string text = File.ReadAllText(document);
                // The heading names the report's path, and each parameter appears as a name/value
                // table row: the short date as digits and the solution date spelled out.
                Assert.Contains("<h1>/CYNEVO_Reports_IO/SROMemberCertificate</h1>", text);
                Assert.Contains("<td>CertificateNumber</td><td>77/05.2024</td>", text);
                Assert.Contains("<td>CertificateDateShort</td><td>06.05.2024</td>", text);
                Assert.Contains("<td>CertificateSolutionDateFull</td><td>30 апреля 2024г.</td>", text);

                // Closed in the reverse order of opening.
                list.Close();
                logon.Close();
            }
        }
    }
}
