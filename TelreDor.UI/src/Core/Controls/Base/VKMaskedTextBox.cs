/*
 * A masked text box that uses the color schema's text-box painter. The constructor lets the
 * painter prepare the control, and after each paint-related window message the painter draws over
 * what Windows drew; the back color follows Enabled and ReadOnly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelreDor.Common;
using TelreDor.UI.Core.ControlPaint;
using TelreDor.UI.Helpers;
using TelreDor.Common.Core.Attributes;

namespace TelreDor.UI.Core.Controls.Base
{
    [BindingControlAttribute("vmtb")]
    [BindingControlSelectedValueAttribute("Text")]
    public class VKMaskedTextBox : MaskedTextBox
    {
        private const int WM_NCPAINT = 0x85;
        private const int WM_ERASEBKGND = 0x14;
        private const int WM_PAINT = 0x0F;

        public VKMaskedTextBox()
        {
            ControlPainter painter = ColorSchema.GetPainter(typeof(TextBoxBase));
            if (painter != null)
            {
                painter.Init(this);
            }
        }
        /// <summary>
        /// Base processing runs first so the painter's border and colors end up on top of the
        /// native rendering instead of being painted over by it; when no painter is registered
        /// nothing extra is drawn.
        /// </summary>
        protected override void WndProc(ref Message message)
        {
            base.WndProc(ref message);
            if (message.Msg == WM_NCPAINT || message.Msg == WM_ERASEBKGND || message.Msg == WM_PAINT)
            {
                using (Graphics g = CreateGraphics())
                {
                    ControlPainter painter = ColorSchema.GetPainter(typeof(TextBoxBase));
                    PaintEventArgs e = new PaintEventArgs(g, new Rectangle(0, 0, Width, Height));
                    if (painter != null)
                    {
                        painter.Paint(this, e);
                    }
                }
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            ControlStyleHelper.SetBackColor(this, Enabled);
        }

        /// <summary>
        /// A read-only box is styled like a disabled one: false is passed exactly when ReadOnly is
        /// set.
        /// </summary>
        protected override void OnReadOnlyChanged(EventArgs e)
        {
            base.OnReadOnlyChanged(e);
            ControlStyleHelper.SetBackColor(this, !ReadOnly);
        }
    }
}
