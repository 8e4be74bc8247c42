/*
 * Stand-in for DevExpress.XtraSplashScreen.SplashScreenManager and DevExpress.XtraWaitForm.WaitForm,
 * written from the callers in this project. The manager shows a wait form of the given type over
 * its parent form while the caller works on the UI thread, and repaints it at once whenever the
 * caller changes its caption or description.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraForm
    {
        private readonly Label _caption = new Label();
        private readonly Label _description = new Label();

        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(300, 74);
            _caption.SetBounds(12, 8, 276, 20);
            _caption.Font = new Font(Font, FontStyle.Bold);
            _description.SetBounds(12, 28, 276, 20);
            var progress = new ProgressBar { Style = ProgressBarStyle.Marquee };
            progress.SetBounds(12, 50, 276, 14);
            Controls.AddRange(new Control[] { _caption, _description, progress });
        }

        public virtual void SetCaption(string caption)
        {
            _caption.Text = caption;
        }

        public virtual void SetDescription(string description)
        {
            _description.Text = description;
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    using DevExpress.XtraWaitForm;

    public class SplashScreenManager : Component
    {
        private readonly Form _parentForm;
        private readonly Type _waitFormType;
        private Form _waitForm;

        /// <summary>
        /// useFadeIn and useFadeOut are ignored here, while the library's manager fades the wait
        /// form in and out when they are true.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type waitFormType, bool useFadeIn, bool useFadeOut)
        {
            _parentForm = parentForm;
            _waitFormType = waitFormType;
        }

        public bool IsSplashFormVisible
        {
            get { return _waitForm != null && _waitForm.Visible; }
        }

        /// <summary>
        /// The wait form is created and shown on the calling thread, so it repaints only when
        /// Refresh is called; the library's manager runs the wait form on a thread of its own, so
        /// it keeps animating while the caller works.
        /// </summary>
        public void ShowWaitForm()
        {
            if (_waitForm != null) return;
            _waitForm = (Form)Activator.CreateInstance(_waitFormType);
            _waitForm.StartPosition = FormStartPosition.Manual;
            Rectangle area = _parentForm != null && _parentForm.Visible
                ? _parentForm.Bounds
                : Screen.PrimaryScreen.WorkingArea;
            _waitForm.Location = new Point(area.X + (area.Width - _waitForm.Width) / 2, area.Y + (area.Height - _waitForm.Height) / 2);
            if (_parentForm != null && _parentForm.Visible) _waitForm.Show(_parentForm);
            else _waitForm.Show();
            _waitForm.Refresh();
        }

        public void CloseWaitForm()
        {
            if (_waitForm == null) return;
            _waitForm.Close();
            _waitForm.Dispose();
            _waitForm = null;
        }

        public void SetWaitFormCaption(string caption)
        {
            if (_waitForm == null) return;
            var waitForm = _waitForm as WaitForm;
            if (waitForm != null) waitForm.SetCaption(caption);
            else _waitForm.Text = caption;
            _waitForm.Refresh();
        }

        public void SetWaitFormDescription(string description)
        {
            if (_waitForm == null) return;
            var waitForm = _waitForm as WaitForm;
            if (waitForm != null) waitForm.SetDescription(description);
            else _waitForm.Text = description;
            _waitForm.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) CloseWaitForm();
            base.Dispose(disposing);
        }
    }
}
