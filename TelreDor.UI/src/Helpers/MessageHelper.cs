using System;
using System.Windows.Forms;
using TelreDor.UI.Helpers;
using TelreDor.Common.Core.Interfaces;
using TelreDor.Common.Core.Enums;
using TelreDor.UI.Core.Forms;
using TelreDor.UI.Core.Components;


namespace TelreDor.UI.Helpers
{
    public class MessageHelper : IAdapter, IDisposable
    {
        private const string Title = "АИС НП СРО";

        private IMainPresenter _presenter;

        #region IMessageHelper Members

        public void AccessDenied()
        {
            Warning("У вас нет прав доступа к данной форме.");
        }

        public void Information(string message)
        {
            bool isStarted = ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
            ShowMessage(Title, message, MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (isStarted) ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Start();
        }
        public void Information(string title,string message)
        {
            bool isStarted = ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
            ShowMessage(title, message, MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (isStarted) ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Start();
        }
        public void Error(string message)
        {
            bool isStarted = ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
            ShowMessage(Title, message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (isStarted) ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Start();
        }
        public void Error(string title, string message)
        {
            bool isStarted = ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
            ShowMessage(title, message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (isStarted) ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Start();
        }
        public void Warning(string message)
        {
            bool isStarted = ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
            ShowMessage(Title, message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            if (isStarted) ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Start();
        }

        public void Warning(string title, string message)
        {
            bool isStarted = ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
            ShowMessage(title, message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            if (isStarted) ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Start();
        }

        public DialogResult Question(string message)
        {
            bool isStarted = ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
            DialogResult res = ShowMessage(Title, message, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (isStarted) ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Start();
            return res;
        }
        public DialogResult Question(string title, string message)
        {
            bool isStarted = ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
            DialogResult res = ShowMessage(title, message, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (isStarted) ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Start();
            return res;
        }
        public DialogResult QuestionCancel(string message)
        {
            bool isStarted = ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
            DialogResult res = ShowMessage(Title, message, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (isStarted) ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Start();
            return res;
        }
        public DialogResult QuestionCancel(string title, string message)
        {
            bool isStarted = ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
            DialogResult res = ShowMessage(title, message, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (isStarted) ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Start();
            return res;
        }
        public DialogResult OKCancel(string title, string message)
        {
            bool isStarted = ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
            DialogResult res = ShowMessage(title, message, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (isStarted) ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Start();
            return res;
        }
        #endregion

        private static DialogResult ShowMessage(string title, string message, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (UIMessage msg = new UIMessage(title, message, buttons, icon))
                return msg.ShowDialog();
        }

        #region IAdapter Members

        public void SetPresenter(IMainPresenter presenter)
        {
            _presenter = presenter;
        }

        public IMainPresenter ProvidePresenter()
        {
            return _presenter;
        }

        public bool IsSingle{get{return true;}}

        #endregion


        #region IDisposable Members

        public void Dispose()
        {
            
        }

        #endregion
    }
}
