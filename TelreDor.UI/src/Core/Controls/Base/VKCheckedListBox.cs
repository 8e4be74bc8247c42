/*
 * A checked list box that takes its look from the painter that ColorSchema registers for ListBox.
 * The painter initialises the control once at construction and then draws over the whole control
 * after every paint-related window message.
 */
using System.Windows.Forms;
using System.Drawing;
using TelreDor.Common.Core.Attributes;
using TelreDor.UI.Core.ControlPaint;
using TelreDor.UI.Core.ControlPaint.Controls;

namespace TelreDor.UI.Core.Controls.Base
{
    [BindingControlAttribute("vchklb")]
    [BindingControlSelectedValue("SelectedValue")]
    public class VKCheckedListBox : CheckedListBox
    {
        public VKCheckedListBox()
        {
            ControlPainter painter = ColorSchema.GetPainter(typeof(ListBox));
            if (painter != null)
                painter.Init(this);
        }

        /// <summary>
        /// Layout is suspended for every message, not only paint messages, and resumed after the
        /// base handling and any custom drawing.
        /// </summary>
        protected override void WndProc(ref Message message)
        {
            this.SuspendLayout();
            base.WndProc(ref message);
            // The base handler runs first, so the painter draws on top of the system rendering for
            // non-client paint, paint and erase-background messages.
            if (message.Msg == Winmessages.WM_NCPAINT ||
                    message.Msg == Winmessages.WM_PAINT ||
                    message.Msg == Winmessages.WM_ERASEBKGND)
            {
                using (Graphics graphics = CreateGraphics())
                {
                    // The painter is looked up again on each message, so a schema change takes
                    // effect at the next repaint; no painter means plain system drawing.
                    ControlPainter painter = ColorSchema.GetPainter(typeof (ListBox));
                    if (painter != null) 
                        painter.Paint(this, new PaintEventArgs(graphics, new Rectangle(0, 0, Width, Height)));
                }
            }
            this.ResumeLayout();
        }
    }
}
