using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Npgsql;
using TelreDor.UI.Core.Forms;

namespace Tests.Shared
{
    /// <summary>
    /// What the tests of the updater, mailing and conversion jobs share: the test database, the client in an application
    /// domain of its own folder (as ClientStartTests runs it), its controls by name, and the answers to its message boxes.
    /// </summary>
    internal static class Client
    {
        public static string Folder
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/"; }
        }

        /// <summary>Runs SQL with the values as @p0, @p1… on the database of the client's connection string; the first value read.</summary>
        public static object Sql(string sql, params object[] values)
        {
            using (var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["MainDataClassesDataContext"].ConnectionString))
            using (var command = new NpgsqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        /// <summary>A member of an SRO with the e-mail its mail goes to; its id.</summary>
        public static int AddMember(string inn, string mail)
        {
            return Convert.ToInt32(Sql(@"INSERT INTO t_sromemberform (changeuserid, changedate, name, shortname, fullname, juraddress, factaddress, inn,
                ogrn, creationdate, isdeleted, isnotresident, gid, dzo, deliverymail)
                VALUES (1, now(), @p0, @p0, @p0, 'Москва', 'Москва', @p1, '1', now(), false, false, gen_random_uuid(), false, @p2) RETURNING id", "ООО " + inn, inn, mail));
        }

        /// <summary>
        /// The scenario in a domain of the client's folder and configuration. The domain is left to the end of the run: Mono's
        /// JIT was seen to abort in a domain made after one that had shown these forms was unloaded.
        /// </summary>
        public static T Run<T>(string baseDirectory, string configurationFile) where T : MarshalByRefObject
        {
            AppDomain domain = AppDomain.CreateDomain("client", null, new AppDomainSetup { ApplicationBase = baseDirectory, ConfigurationFile = configurationFile });
            return (T)domain.CreateInstanceAndUnwrap(typeof(T).Assembly.FullName, typeof(T).FullName);
        }

        /// <summary>Waits until 127.0.0.1:port takes a connection, or no longer does.</summary>
        public static void WaitForPort(int port, bool open)
        {
            WaitFor(() =>
            {
                try
                {
                    using (new System.Net.Sockets.TcpClient("127.0.0.1", port)) return open;
                }
                catch (System.Net.Sockets.SocketException)
                {
                    return !open;
                }
            }, 30);
        }

        /// <summary>Closes every form, answering "No" to saving changes.</summary>
        public static void CloseAll()
        {
            using (var answerer = new Answerer())
            {
                answerer.Start(DialogResult.No, null);
                foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                    form.Close();
            }
        }

        public static Control Find(Control control, string name)
        {
            if (control.Name == name) return control;
            return control.Controls.Cast<Control>().Select(c => Find(c, name)).FirstOrDefault(c => c != null);
        }

        /// <summary>Clicks a button of an open form; the message boxes it brings up get the answer.</summary>
        public static List<string> Click(Form form, string button, DialogResult answer)
        {
            using (var answerer = new Answerer())
            {
                answerer.Start(answer, null);
                Control target = Find(form, button);
                try
                {
                    if (target is IButtonControl) ((IButtonControl)target).PerformClick();
                    else target.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { EventArgs.Empty });
                }
                catch (Exception e)
                {
                    throw new InvalidOperationException(e.ToString()); // the client's exception types do not cross to the test's domain
                }
                return answerer.Seen.ToList();
            }
        }

        public static void WaitFor(Func<bool> condition, int seconds)
        {
            for (int i = 0; i < seconds * 4 && !condition(); i++)
                Thread.Sleep(250);
        }
    }

    /// <summary>
    /// Notes the text of each of the client's message boxes (UIMessage) and gives it the answer (OK where that is the only
    /// button); notes and closes an open form of the type named. Works from a timer of the UI thread it is started on.
    /// </summary>
    public class Answerer : MarshalByRefObject, IDisposable
    {
        private readonly List<string> _seen = new List<string>();
        private System.Windows.Forms.Timer _timer;

        public string[] Seen
        {
            get { return _seen.ToArray(); }
        }

        public void Start(DialogResult answer, string formToClose)
        {
            _timer = new System.Windows.Forms.Timer { Interval = 300 };
            _timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    if (form is UIMessage)
                    {
                        _seen.Add(string.Join(" ", form.Controls.OfType<Label>().Select(l => l.Text)));
                        bool hasAnswer = form.AcceptButton != null && ((Button)form.AcceptButton).DialogResult == answer || form.CancelButton != null && ((Button)form.CancelButton).DialogResult == answer;
                        form.DialogResult = hasAnswer ? answer : DialogResult.OK;
                    }
                    else if (form.GetType().Name == formToClose)
                    {
                        _seen.Add(formToClose);
                        form.Close();
                    }
                }
            };
            _timer.Start();
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
