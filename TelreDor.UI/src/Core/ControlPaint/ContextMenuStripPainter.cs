/*
 * Paints a ContextMenuStrip: Init sets the strip's background to the painter's BackColor, and
 * Paint draws a solid frame in BorderColor around the strip's full width and height.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TelreDor.UI.Core.ControlPaint
{
    public class ContextMenuStripPainter : ControlPainter
    {
        public ContextMenuStripPainter()
        {
            ControlType = typeof(ContextMenuStrip);
        }

        public override void Init(Control sender)
        {
            var strip = (ContextMenuStrip)sender;
            strip.BackColor = BackColor;
        }

        public override void Paint(object sender, PaintEventArgs e)
        {
            var strip = (ContextMenuStrip)sender;
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, new Rectangle(0, 0, strip.Width, strip.Height), BorderColor, ButtonBorderStyle.Solid);
        }
    }
}
