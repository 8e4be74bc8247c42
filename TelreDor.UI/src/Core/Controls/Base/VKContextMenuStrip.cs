/*
 * Context menu strip that takes its look from the color schema. Both constructors let the schema's
 * painter for ContextMenuStrip initialize the control, and WndProc repaints through the same
 * painter after the base class handles any of three window messages. When the schema has no
 * painter, the standard look is kept.
 */
using System.Drawing;
using System.Windows.Forms;
using TelreDor.UI.Core.ControlPaint;
using TelreDor.UI.Core.ControlPaint.Controls;

namespace TelreDor.UI.Core.Controls.Base
{
    public class VKContextMenuStrip: ContextMenuStrip
    {
        /// <summary>
        /// Custom paint context menu strip.
        /// </summary>
        public VKContextMenuStrip()
        {
            ControlPainter painter = ColorSchema.GetPainter(typeof(ContextMenuStrip));
            if (painter != null)
            {
                painter.Init(this);
            }
        }

        /// <summary>
        /// Custom paint context menu strip.
        /// </summary>
        /// <param name="c"></param>
        public VKContextMenuStrip(System.ComponentModel.IContainer c)
            : base(c)
        {
            ControlPainter painter = ColorSchema.GetPainter(typeof(ContextMenuStrip));
            if (painter != null)
            {
                painter.Init(this);
            }
        }

        /// <summary>
        /// При необходимости перерисовывать.
        /// </summary>
        /// <param name="message"></param>
        protected override void WndProc(ref Message message)
        {
            // The base handler draws first and the custom paint goes over it. The painter is
            // looked up on every message, so a schema change shows at the next repaint.
            base.WndProc(ref message);

            // Ensure our custom paint is done every time anything is drawn
            if (message.Msg == Winmessages.WM_NCPAINT || message.Msg == Winmessages.WM_ERASEBKGND || message.Msg == Winmessages.WM_PAINT)
            {
                // A new Graphics is created for the control, and the painter gets a rectangle
                // covering its full Width and Height.
                Graphics g = CreateGraphics();
                ControlPainter painter = ColorSchema.GetPainter(typeof(ContextMenuStrip));

                if (painter != null)
                {
                    painter.Paint(this, new PaintEventArgs(g, new Rectangle(0, 0, Width, Height)));
                }
                g.Dispose();
            }
        }
    }
}
