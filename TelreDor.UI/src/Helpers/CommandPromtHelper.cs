/*
 * Runs a command line through cmd.exe, with or without a console window, and blocks until it
 * exits; it also keeps the presenter it is given, as the other adapters do.
 */
using System.Diagnostics;
using TelreDor.Common.Core.Interfaces;

namespace TelreDor.UI.Helpers
{
    /// <summary>
    /// Выполнение команды командной строки
    /// </summary>
    public class CommandPromtHelper : IAdapter
    {
        private IMainPresenter _presenter;

        public void ExecuteCommand(string command, bool showWindow)
        {
            // /c makes cmd exit after the command; CreateNoWindow only takes effect because
            // UseShellExecute is false.
            var startInfo = new ProcessStartInfo("cmd.exe", "/c " + command) { UseShellExecute = false, CreateNoWindow = !showWindow };
            using (var process = Process.Start(startInfo))
                process.WaitForExit();
        }

        public void SetPresenter(IMainPresenter presenter) { _presenter = presenter; }

        public bool IsSingle { get { return true; } }

        public IMainPresenter ProvidePresenter() { return _presenter; }

        public void Dispose() { }
    }
}
