/*
 * Draws a checkbox with the painter that ColorSchema holds for the CheckBox type. The painter
 * prepares the control once in the constructor, then repaints it after every paint-related window
 * message. With no painter registered, the control behaves as a plain CheckBox.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using TelreDor.UI.Core;
using TelreDor.UI.Core.ControlPaint;
using TelreDor.UI.Core.ControlPaint.Controls;


namespace TelreDor.UI.Core.Controls.Base
{
    [TelreDor.Common.Core.Attributes.BindingControl("vchk")]
    [TelreDor.Common.Core.Attributes.BindingControlSelectedValue("Checked")]
    public class VKCheckBox : CheckBox
    {
        public VKCheckBox()
        {
            ControlPainter painter = ColorSchema.GetPainter(typeof(CheckBox));
            if (painter != null)
                painter.Init(this);
        }

        protected override void WndProc(ref Message message)
        {
            // The base runs first, so the painter draws over the default rendering. In the
            // designer only the default look is shown.
            base.WndProc(ref message);
            if (DesignMode)
                return;
            switch (message.Msg)
            {
                case Winmessages.WM_NCPAINT:
                case Winmessages.WM_ERASEBKGND:
                case Winmessages.WM_PAINT:
                    {
                        using (Graphics gr = CreateGraphics())
                        {
                            ControlPainter painter = ColorSchema.GetPainter(typeof(CheckBox));
                            if (painter != null)
                                painter.Paint(this, new PaintEventArgs(gr, new Rectangle(0, 0, Width, Height)));
                        }
                        break;
                    }
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);

        }
    }
}
