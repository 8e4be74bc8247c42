/*
 * Shows the program's modal message boxes through UIMessage, with overloads that fall back to the
 * fixed Title when no title is given. Every message goes through ShowMessage, which stops the
 * ProgressBarHandle service taken from the presenter for the length of the dialog and starts it
 * again afterwards only if Stop returned true. SetPresenter must therefore be called before any
 * message, or ProvidePresenter returns null and the call fails.
 */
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
            ShowMessage(Title, message, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public void Information(string title,string message)
        {
            ShowMessage(title, message, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public void Error(string message)
        {
            ShowMessage(Title, message, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public void Error(string title, string message)
        {
            ShowMessage(title, message, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public void Warning(string message)
        {
            ShowMessage(Title, message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void Warning(string title, string message)
        {
            ShowMessage(title, message, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Returns Yes or No; Escape does nothing here because UIMessage sets no cancel button for
        /// a two-button Yes/No set.
        /// </summary>
        public DialogResult Question(string message)
        {
            return ShowMessage(Title, message, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        public DialogResult Question(string title, string message)
        {
            return ShowMessage(title, message, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        /// <summary>
        /// Adds a Cancel button that Escape also triggers, so callers must handle three results.
        /// </summary>
        public DialogResult QuestionCancel(string message)
        {
            return ShowMessage(Title, message, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }
        public DialogResult QuestionCancel(string title, string message)
        {
            return ShowMessage(title, message, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }
        /// <summary>
        /// Unlike the other question methods it has no overload without a title; Enter picks OK and
        /// Escape picks Cancel.
        /// </summary>
        public DialogResult OKCancel(string title, string message)
        {
            return ShowMessage(title, message, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }
        #endregion

        private DialogResult ShowMessage(string title, string message, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Keeping Stop's result means the progress bar is restarted only when this call was
            // the one that stopped it.
            bool isStarted = ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Stop();
            DialogResult res;
            // The using block disposes the form once ShowDialog returns, since a form shown
            // modally is not disposed when it closes.
            using (UIMessage msg = new UIMessage(title, message, buttons, icon))
                res = msg.ShowDialog();
            if (isStarted) ProvidePresenter().ProvideSingleService<ProgressBarHandle>().Start();
            return res;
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

        /// <summary>
        /// There is nothing to release; the presenter reference is simply dropped with the object.
        /// </summary>
        public void Dispose()
        {
            
        }

        #endregion
    }
}
