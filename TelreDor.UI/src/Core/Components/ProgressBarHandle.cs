/*
 * Keeps at most one progress window open. Start(message) creates and shows a ProgressForm on first
 * use and only updates its message on later calls; Stop and Dispose close and release the window.
 * IsRunning reflects a flag set by both Start overloads and cleared only by Stop, and the
 * parameterless Start sets it without showing any window. A shared instance is exposed through
 * Instanse, but the public constructor allows separate instances.
 */
using TelreDor.UI.Core.Forms;
using TelreDor.Common.Core.Interfaces;

namespace TelreDor.UI.Core.Components
{
    public class ProgressBarHandle : IAdapter
    {
        private static ProgressBarHandle _instanse = new ProgressBarHandle();

        public static ProgressBarHandle Instanse
        {
            get { return _instanse; }
        }

        bool _isStarted;
        string _message;
        ProgressForm form;
        IMainPresenter _presenter;

        public bool IsRunning
        {
            get { return _isStarted; }
        }

        #region Constructors

        public ProgressBarHandle()
        {
        }
        #endregion

        #region Methods

        public void Start()
        {
            _isStarted = true;
        }

        public void Start(string message)
        {
            _message = message;

            if (form == null)
            {
                form = new ProgressForm();
                form.SetMessage(_message);
                form.Show();
            }
            else
                form.SetMessage(_message);

            Start();
        }

        public bool Stop()
        {
            // Returns whether the handle was running. For example, Start("a"), then Stop(), then
            // Stop() again gives true and then false.
            bool result = _isStarted;

            _isStarted = false;

            if (form != null)
            {
                form.Close();
                form.Dispose();
                form = null;
            }

            return result;
        }

        public void Dispose()
        {
            if (form != null)
            {
                form.Close();
                form.Dispose();
                form = null;
            }
        }

        public void SetPresenter(IMainPresenter presenter)
        {
            _presenter = presenter;
        }

        public IMainPresenter ProvidePresenter()
        {
            return _presenter;
        }

        public bool IsSingle
        {
            get { return true; }
        }

        #endregion

    }
}
