/*
 * Makes a MenuStrip that the painter registered in ColorSchema for MenuStrip can style. The
 * constructor lets the painter initialise the strip once. After each paint-related window message,
 * the same painter draws over the whole strip.
 */
namespace TelreDor.UI.Core.Controls.Base
{
    using System.Drawing;
    using System.Windows.Forms;

    using TelreDor.UI.Core.ControlPaint;
    using TelreDor.UI.Core.ControlPaint.Controls;

    public class VKMenuStrip : MenuStrip
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public VKMenuStrip()
        {
            ControlPainter painter = ColorSchema.GetPainter(typeof(MenuStrip));
            if (painter != null)
                painter.Init(this);
        }

        protected override void WndProc(ref Message message)
        {
            // Base handling runs first, so the painter draws over the standard rendering rather
            // than under it.
            base.WndProc(ref message);
            if (message.Msg == Winmessages.WM_NCPAINT || message.Msg == Winmessages.WM_ERASEBKGND || message.Msg == Winmessages.WM_PAINT)
            {
                // A Graphics is created for each message and disposed after painting. The clip
                // rectangle spans the whole control, from (0,0) to Width by Height.
                Graphics graph = this.CreateGraphics();
                ControlPainter painter = ColorSchema.GetPainter(typeof(MenuStrip));
                if (painter != null)
                    painter.Paint(this, new PaintEventArgs(graph, new System.Drawing.Rectangle(0, 0, this.Width, this.Height)));                
                graph.Dispose();
            }
        }
    }
}
