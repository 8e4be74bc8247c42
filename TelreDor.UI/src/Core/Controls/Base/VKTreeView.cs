/*
 * Tree view that hands its drawing to the painter registered for TreeView in ColorSchema. The
 * constructor lets that painter initialise the control, and WndProc repaints with it.
 */
using System.Drawing;
using System.Windows.Forms;
using TelreDor.UI.Core.ControlPaint;
using TelreDor.UI.Core.ControlPaint.Controls;

namespace TelreDor.UI.Core.Controls.Base
{
    public class VKTreeView : TreeView
    {
        public VKTreeView()
        {

            ControlPainter controlPainter = ColorSchema.GetPainter(typeof(TreeView));
            if (controlPainter != null)
            {
                controlPainter.Init(this);
            }
        }

        protected override void WndProc(ref Message message)
        {
            
            base.WndProc(ref message);
            // Runs after default processing, so the painter draws over the whole control on top of
            // the standard drawing.
            if (message.Msg == Winmessages.WM_NCPAINT || message.Msg == Winmessages.WM_ERASEBKGND || message.Msg == Winmessages.WM_PAINT)
            {
                Graphics gr = CreateGraphics();
                ControlPainter painter = ColorSchema.GetPainter(typeof(TreeView));
                if (painter != null)
                {
                    painter.Paint(this, new PaintEventArgs(gr, new Rectangle(0, 0, Width, Height)));
                }
                gr.Dispose();
            }
            else
            {
                // Scroll messages only invalidate, which later brings paint messages back through
                // the branch above.
                if (message.Msg == VKStatic.WM_VSCROLL || message.Msg == VKStatic.WM_HSCROLL)
                {
                    Invalidate();
                }
            }
        }
    }
}
