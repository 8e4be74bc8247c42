/*
 * Provides a tab page that the painter registered in ColorSchema for TabPage initialises on
 * construction. Its ReadOnly flag is pushed down to the page's child controls through
 * BaseForm.SetReadOnly. Setting the flag to the value it already has does nothing.
 */
namespace TelreDor.UI.Core.Controls.Base
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Dotnetrix.Controls;
    using TelreDor.UI.Core.ControlPaint;
    using TelreDor.UI.Core.Forms.WinForm;

    /// <summary>
    /// Клас Tab
    /// </summary>
    public class VKTabPage : TabPageEX
    {
        private bool _readOnly;

        public VKTabPage()
        {
            ControlPainter painter = TelreDor.UI.Core.ControlPaint.ColorSchema.GetPainter(typeof(TabPage));

            if (painter != null)
                painter.Init(this);
        }

        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                // Pushes the flag to the children only on a real change, so repeated assignments
                // don't walk the child controls again.
                if (_readOnly == value)
                    return;
                _readOnly = value;
                OnReadOnlyChanged();
            }
        }

        public System.Drawing.Font HeaderFont { get; set; }

        protected override void OnHandleCreated(EventArgs e)
        {
            try
            {
                // Any exception thrown while the base class creates the handle is caught here and
                // discarded.
                base.OnHandleCreated(e);
            }
            catch { }
        }

        private void OnReadOnlyChanged()
        {
            if (_readOnly)
            {
                BaseForm.SetReadOnly(true, Controls);
            }
            else
            {
                BaseForm.SetReadOnly(false, Controls);
            }
        }
    }
}
