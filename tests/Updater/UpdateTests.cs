using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using UpdateLauncher.Helpers;
using Xunit;

namespace Tests.Updater
{
    using Tests.Shared;

    /// <summary>
    /// The updater (066) as the client starts it: a version folder gets its manifest and is published the way the admin
    /// console does it (UpdaterHelper.CreateManifest, PublicateVersion) to the update site's stand-in (stubs/UpdateSite),
    /// which stores it in the update folder; a copy of bin/ whose UpdatePath is that folder is run by its own Program.Main.
    /// </summary>
    public class UpdateTests
    {
        [Fact]
        public void NewerVersionReplacesTheFileAndRestartsTheClient_EqualVersionStartsItWithNoUpdate()
        {
            string work = Path.Combine(Path.GetTempPath(), "update" + DateTime.Now.Ticks);
            // The client and updates paths end with "/" because file names are later appended to
            // them directly.
            string client = Path.Combine(work, "client") + "/", updates = Path.Combine(work, "updates") + "/", version = Path.Combine(work, "1.0.0.1");
            string config = client + "TelreDor.GaldeNo.exe.config";
            foreach (string file in Directory.GetFiles(Client.Folder, "*", SearchOption.AllDirectories))
            {
                // Cutting off the Client.Folder prefix leaves each file's relative path, and that
                // path is recreated under the copy.
                Directory.CreateDirectory(Path.GetDirectoryName(client + file.Substring(Client.Folder.Length)));
                File.Copy(file, client + file.Substring(Client.Folder.Length));
            }
            // A plain text replacement fills the empty UpdatePath setting; if the config does not
            // contain exactly that empty entry, nothing changes.
            File.WriteAllText(config, File.ReadAllText(config).Replace("key=\"UpdatePath\" value=\"\"", "key=\"UpdatePath\" value=\"" + updates + "\""));
            Directory.CreateDirectory(version);
            // The new version's config differs only by a marker comment, which the assertion after
            // the restart looks for to prove the file was replaced.
            File.WriteAllText(Path.Combine(version, "TelreDor.GaldeNo.exe.config"), File.ReadAllText(config).Replace("<configuration>", "<configuration><!-- 1.0.0.1 -->"));
            Directory.CreateDirectory(updates);
            // Binding to port 0 lets the system choose a free loopback port, which is read and
            // then released for the site process.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Process site = Process.Start(new ProcessStartInfo("mono", $"{Client.Folder}UpdateSite.exe {updates} {port}") { UseShellExecute = false });
            try
            {
                var updater = new UpdaterHelper();
                updater.CreateManifest(version, Path.Combine(version, "1.0.0.0.uus"), "1.0.0.1", new[] { new CheckedFileItem { FileName = "TelreDor.GaldeNo.exe.config" } })
                    .Save(Path.Combine(version, "1.0.0.1.uus"));
                // Publishing waits until the site's port answers.
                Client.WaitForPort(port, true);
                updater.PublicateVersion(new Version("1.0.0.1"), version, new[] { $"http://127.0.0.1:{port}/" }, false);
                // Published files land under a folder named after the version, each with an .upd
                // suffix.
                Assert.True(File.Exists(updates + "1.0.0.1/TelreDor.GaldeNo.exe.config.upd"));

                Client.Sql("UPDATE t_sys_parameters SET value = @p0 WHERE sysname = 'VersionNumber'", "1.0.0.1");
                // Main returns the texts of the windows the answerer met while the copied client
                // ran.
                string[] seen = Client.Run<Program>(client, config).Main(client + "TelreDor.GaldeNo.exe");

                Assert.Equal(new[] { "Версия программы изменилась, скачать новую версию?" }, seen);
                // Scans /proc for numeric process folders whose command line contains the copied
                // executable's path; a process that ends during the scan throws an IOException,
                // and it is skipped.
                Func<int[]> restarted = () => Directory.GetDirectories("/proc").Select(d => Path.GetFileName(d)).Where(d => d.All(char.IsDigit))
                    .Where(d => { try { return File.ReadAllText("/proc/" + d + "/cmdline").Contains(client + "TelreDor.GaldeNo.exe"); } catch (IOException) { return false; } })
                    .Select(int.Parse).ToArray();
                Client.WaitFor(() => restarted().Length > 0, 60);
                int[] clients = restarted();
                // The restarted clients are killed before the assertions, so they do not outlive a
                // failed check.
                foreach (int pid in clients)
                    Process.GetProcessById(pid).Kill();
                Assert.NotEmpty(clients);
                Assert.Contains("<configuration><!-- 1.0.0.1 -->", File.ReadAllText(config));

                Client.Sql("UPDATE t_sys_parameters SET value = @p0 WHERE sysname = 'VersionNumber'", "1.0.0.0");
                seen = Client.Run<Program>(client, config).Main(client + "TelreDor.GaldeNo.exe");

                // At the equal version, the login window is the only window seen, and the
                // launcher's temporary copy is not left behind.
                Assert.Equal(new[] { "FRMLogon" }, seen);
                Assert.False(File.Exists(client + "UpdateLauncher_tmp.exe"));
            }
            finally
            {
                // The version is reset even after a failure, so later runs start from 1.0.0.0.
                Client.Sql("UPDATE t_sys_parameters SET value = @p0 WHERE sysname = 'VersionNumber'", "1.0.0.0");
                site.Kill();
                site.WaitForExit();
            }
            Directory.Delete(work, true);
        }

        /// <summary>The client's own Program.Main, its message boxes answered "Yes" and its login window closed when it opens.</summary>
        public class Program : MarshalByRefObject
        {
            /// <summary>
            /// The answerer is started before ExecuteAssembly, because the client's message boxes
            /// would otherwise block; it answers Yes, closes FRMLogon, and records what it met
            /// until Main returns.
            /// </summary>
            public string[] Main(string exe)
            {
                using (var answerer = new Answerer())
                {
                    answerer.Start(DialogResult.Yes, "FRMLogon");
                    AppDomain.CurrentDomain.ExecuteAssembly(exe);
                    return answerer.Seen;
                }
            }
        }
    }
}
