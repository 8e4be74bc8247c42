/*
 * Entry point of the updater: parses the command-line switches, then either opens the admin
 * console or performs an update. In update mode it waits for the client program to close, can
 * clear its xml files, and downloads and installs the version through UpdaterHelper. It then
 * starts the client again, and any exception in that sequence ends in a message box.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using UpdateLauncher.Helpers;

namespace UpdateLauncher
{
	internal static class Program
	{
		// Arguments as UpdateLauncher.Execute of the client writes them: \update \fromPath=... \versionNumber=... \downloadVersion=... \clientfilename=... [\toPath=...] [\isquickly] [\isdeletexml]
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Dictionary<string, string> arguments = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			foreach (string arg in args)
			{
				// The leading slash is dropped and the text is split at the first '=' only, so
				// \fromPath=C:\a=b gives the key fromPath and the value C:\a=b; a repeated switch
				// keeps its last value.
				string[] pair = arg.TrimStart('\\', '/').Split(new char[1] { '=' }, 2);
				arguments[pair[0]] = pair.Length > 1 ? pair[1] : string.Empty;
			}
			string fromPath;
			arguments.TryGetValue("fromPath", out fromPath);
			string toPath;
			if (!arguments.TryGetValue("toPath", out toPath))
			{
				toPath = AppDomain.CurrentDomain.BaseDirectory;
			}
			string clientName;
			arguments.TryGetValue("clientfilename", out clientName);
			// Without the update switch, the admin console opens with whatever paths were given,
			// which may be null.
			if (!arguments.ContainsKey("update"))
			{
				AdminConsoleForm adminConsoleForm = new AdminConsoleForm();
				adminConsoleForm.SetAdditionalData(fromPath, toPath, clientName);
				Application.Run(adminConsoleForm);
				return;
			}
			try
			{
				if (!string.IsNullOrEmpty(clientName))
				{
					foreach (Process process in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(clientName)))
					{
						// Waits for each running copy of the client to exit so its files are free
						// to be replaced.
						process.WaitForExit();
					}
				}
				if (arguments.ContainsKey("isdeletexml"))
				{
					foreach (string fileName in Directory.GetFiles(toPath, "*.xml"))
					{
						File.Delete(fileName);
					}
				}
				// With no downloadVersion, a full install of versionNumber is done; a missing
				// versionNumber throws KeyNotFoundException, which the catch below reports.
				bool fullInstall = !arguments.ContainsKey("downloadVersion");
				Version currentVersion = new Version(arguments["versionNumber"]);
				Version downloadVersion = fullInstall ? currentVersion : new Version(arguments["downloadVersion"]);
				new UpdaterHelper().DownloadVersion(downloadVersion, currentVersion, toPath, fromPath, clientName, fullInstall, arguments.ContainsKey("isquickly"));
				if (!string.IsNullOrEmpty(clientName))
				{
					Process.Start(Path.Combine(toPath, clientName));
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show($"Обновление завершилось ошибкой: {ex.Message}");
			}
		}
	}
}
